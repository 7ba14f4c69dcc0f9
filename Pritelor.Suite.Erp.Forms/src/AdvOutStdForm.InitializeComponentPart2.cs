#region Using directives

using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Security;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;


using excel = Microsoft.Office.Interop.Excel;

using CYVEVIK;

#endregion Using directives

namespace Pritelor.Suite.Erp.Forms {
	public partial class AdvOutStdForm : TemplateForm {
		#region InitializeComponentPart2
		/// <summary>
		/// InitializeComponentPart2
		///
		/// </summary>
		private void InitializeComponentPart2() {
			/*
			 * panelDocumentProductsInt
			 *
			 */
			panelDocumentProductsInt.Controls.Add( this.cmbSchProductConditionID );
			panelDocumentProductsInt.Controls.Add( this.cmbSchProductStatusID );
			panelDocumentProductsInt.Controls.Add( this.lblSchProductCondtionID );
			panelDocumentProductsInt.Controls.Add( this.lblSchProductStatusID );
			panelDocumentProductsInt.Controls.Add( this.mskTxtSchSerialNumber );
			panelDocumentProductsInt.Controls.Add( this.lblSchExpirationDate );
			panelDocumentProductsInt.Controls.Add( this.separator4 );
			panelDocumentProductsInt.Controls.Add( this.mskTxtSchProductCode );
			panelDocumentProductsInt.Controls.Add( this.mskTxtSchProductID );
			panelDocumentProductsInt.Controls.Add( this.lblSchProductBasicInfo );
			panelDocumentProductsInt.Controls.Add( this.separator5 );
			panelDocumentProductsInt.Controls.Add( this.lblSchExpirationDateMin );
			panelDocumentProductsInt.Controls.Add( this.dtpSchExpirationDateMax );
			panelDocumentProductsInt.Controls.Add( this.lblSchProductCode );
			panelDocumentProductsInt.Controls.Add( this.lblSchSerialNumber );
			panelDocumentProductsInt.Controls.Add( this.dtpSchExpirationDateMin );
			panelDocumentProductsInt.Controls.Add( this.lblSchExpirationDateMax );
			panelDocumentProductsInt.Dock = System.Windows.Forms.DockStyle.Fill;
			panelDocumentProductsInt.Location = new System.Drawing.Point( 0, 0 );
			panelDocumentProductsInt.Name = "panelDocumentProductsInt";
			panelDocumentProductsInt.Size = new System.Drawing.Size( 760, 110 );
			panelDocumentProductsInt.TabIndex = 2;
			/*
			 * cmbSchLocationID
			 *
			 */

			this.cmbSchLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchLocationID.ItemHeight = 13;
			this.cmbSchLocationID.Location = new System.Drawing.Point( 364, 29 );
			this.cmbSchLocationID.Name = "cmbSchLocationID";
			this.cmbSchLocationID.Size = new System.Drawing.Size( 140, 21 );
			this.cmbSchLocationID.TabIndex = 4;
			/*
			 * lblSchLocationID
			 *
			 */
			lblSchLocationID.AutoSize = true;
			lblSchLocationID.Location = new System.Drawing.Point( 264, 31 );
			lblSchLocationID.Name = "lblSchLocationID";
			lblSchLocationID.Size = new System.Drawing.Size( 69, 13 );
			lblSchLocationID.TabIndex = 1209;
			lblSchLocationID.Text = "Localización:";
			/*
			 * lblBtnSchProductID
			 *
			 */
			lblBtnSchProductID.Cancel = false;
			lblBtnSchProductID.Control = this.mskTxtSchProductID;
			lblBtnSchProductID.DialogAssemblyClass = "ProductSearchForm";
			lblBtnSchProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			lblBtnSchProductID.DialogAssemblyMethod = "OpenToReturn";
			lblBtnSchProductID.Location = new System.Drawing.Point( 12, 28 );
			lblBtnSchProductID.Name = "lblBtnSchProductID";
			lblBtnSchProductID.ParentForm = this;
			lblBtnSchProductID.Size = new System.Drawing.Size( 90, 21 );
			lblBtnSchProductID.TabIndex = 0;
			lblBtnSchProductID.Text = "Id  Producto";

			/*
			 * mskTxtSchProductID
			 *
			 */
			this.mskTxtSchProductID.AllowBlank = true;
			this.mskTxtSchProductID.AllowQuotes = false;
			this.mskTxtSchProductID.ExpErrorMessage = "";
			this.mskTxtSchProductID.Expression = "";
			this.mskTxtSchProductID.ForceValidation = false;
			this.mskTxtSchProductID.Location = new System.Drawing.Point( 112, 29 );
			this.mskTxtSchProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskTxtSchProductID.Max = 1.7976931348623157E+308;
			this.mskTxtSchProductID.Min = 0;
			this.mskTxtSchProductID.Name = "mskTxtSchProductID";
			this.mskTxtSchProductID.RangeValidator = false;
			this.mskTxtSchProductID.Size = new System.Drawing.Size( 140, 20 );
			this.mskTxtSchProductID.TabIndex = 1;
			this.mskTxtSchProductID.KeyDown += new System.Windows.Forms.KeyEventHandler( this.mskTxtSchProductID_KeyDown );
			this.mskTxtSchProductID.Leave += new EventHandler( this.mskTxtSchProductID_Leave );
			/*
			 * cmbSchProductConditionID
			 *
			 */
			this.cmbSchProductConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchProductConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchProductConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchProductConditionID.Location = new System.Drawing.Point( 112, 77 );
			this.cmbSchProductConditionID.Name = "cmbSchProductConditionID";
			this.cmbSchProductConditionID.Size = new System.Drawing.Size( 140, 21 );
			this.cmbSchProductConditionID.TabIndex = 3;
			/*
			 * cmbSchProductStatusID
			 *
			 */
			this.cmbSchProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchProductStatusID.Location = new System.Drawing.Point( 364, 53 );
			this.cmbSchProductStatusID.Name = "cmbSchProductStatusID";
			this.cmbSchProductStatusID.Size = new System.Drawing.Size( 140, 21 );
			this.cmbSchProductStatusID.TabIndex = 5;
			/*
			 * lblSchProductCondtionID
			 *
			 */
			lblSchProductCondtionID.AutoSize = true;
			lblSchProductCondtionID.Location = new System.Drawing.Point( 12, 79 );
			lblSchProductCondtionID.Name = "lblSchProductCondtionID";
			lblSchProductCondtionID.Size = new System.Drawing.Size( 75, 13 );
			lblSchProductCondtionID.TabIndex = 92;
			lblSchProductCondtionID.Text = "Subinventario:";
			/*
			 * lblSchProductStatusID
			 *
			 */
			lblSchProductStatusID.AutoSize = true;
			lblSchProductStatusID.Location = new System.Drawing.Point( 264, 55 );
			lblSchProductStatusID.Name = "lblSchProductStatusID";
			lblSchProductStatusID.Size = new System.Drawing.Size( 45, 13 );
			lblSchProductStatusID.TabIndex = 91;
			lblSchProductStatusID.Text = "Estatus:";
			/*
			 * mskTxtSchSerialNumber
			 *
			 */
			this.mskTxtSchSerialNumber.AllowBlank = true;
			this.mskTxtSchSerialNumber.AllowQuotes = false;
			this.mskTxtSchSerialNumber.ExpErrorMessage = "";
			this.mskTxtSchSerialNumber.Expression = "";
			this.mskTxtSchSerialNumber.ForceValidation = false;
			this.mskTxtSchSerialNumber.Location = new System.Drawing.Point( 364, 77 );
			this.mskTxtSchSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchSerialNumber.Max = 1.7976931348623157E+308;
			this.mskTxtSchSerialNumber.Min = 0;
			this.mskTxtSchSerialNumber.Name = "mskTxtSchSerialNumber";
			this.mskTxtSchSerialNumber.RangeValidator = false;
			this.mskTxtSchSerialNumber.Size = new System.Drawing.Size( 140, 20 );
			this.mskTxtSchSerialNumber.TabIndex = 6;
			/*
			 * lblSchExpirationDate
			 *
			 */
			lblSchExpirationDate.AutoSize = true;
			lblSchExpirationDate.Location = new System.Drawing.Point( 511, 7 );
			lblSchExpirationDate.Name = "lblSchExpirationDate";
			lblSchExpirationDate.Size = new System.Drawing.Size( 105, 13 );
			lblSchExpirationDate.TabIndex = 81;
			lblSchExpirationDate.Text = "Fecha de caducidad";
			/*
			 * separator4
			 *
			 */
			this.separator4.Location = new System.Drawing.Point( 559, 12 );
			this.separator4.Name = "separator4";
			this.separator4.Size = new System.Drawing.Size( 200, 4 );
			this.separator4.TabIndex = 82;
			this.separator4.TabStop = false;
			/*
			 * mskTxtSchProductCode
			 *
			 */
			this.mskTxtSchProductCode.AllowBlank = true;
			this.mskTxtSchProductCode.AllowQuotes = false;
			this.mskTxtSchProductCode.ExpErrorMessage = "";
			this.mskTxtSchProductCode.Expression = "";
			this.mskTxtSchProductCode.ForceValidation = false;
			this.mskTxtSchProductCode.Location = new System.Drawing.Point( 112, 53 );
			this.mskTxtSchProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchProductCode.Min = 0;
			this.mskTxtSchProductCode.Name = "mskTxtSchProductCode";
			this.mskTxtSchProductCode.RangeValidator = false;
			this.mskTxtSchProductCode.Size = new System.Drawing.Size( 140, 20 );
			this.mskTxtSchProductCode.TabIndex = 2;
			this.mskTxtSchProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler( this.mskTxtSchProductCode_KeyDown );
			this.mskTxtSchProductCode.Leave += new EventHandler( this.mskTxtSchProductCode_Leave );
			/*
			 * lblSchProductBasicInfo
			 *
			 */
			lblSchProductBasicInfo.AutoSize = true;
			lblSchProductBasicInfo.Location = new System.Drawing.Point( 7, 7 );
			lblSchProductBasicInfo.Name = "lblSchProductBasicInfo";
			lblSchProductBasicInfo.Size = new System.Drawing.Size( 149, 13 );
			lblSchProductBasicInfo.TabIndex = 72;
			lblSchProductBasicInfo.Text = "Datos Generales del Producto";
			/*
			 * separator5
			 *
			 */
			this.separator5.Location = new System.Drawing.Point( 55, 12 );
			this.separator5.Name = "separator5";
			this.separator5.Size = new System.Drawing.Size( 449, 4 );
			this.separator5.TabIndex = 71;
			this.separator5.TabStop = false;
			/*
			 * lblSchExpirationDateMin
			 *
			 */
			lblSchExpirationDateMin.AutoSize = true;
			lblSchExpirationDateMin.Location = new System.Drawing.Point( 516, 31 );
			lblSchExpirationDateMin.Name = "lblSchExpirationDateMin";
			lblSchExpirationDateMin.Size = new System.Drawing.Size( 78, 13 );
			lblSchExpirationDateMin.TabIndex = 83;
			lblSchExpirationDateMin.Text = "Fecha Mínima:";
			/*
			 * dtpSchExpirationDateMax
			 *
			 */
			this.dtpSchExpirationDateMax.Checked = false;
			this.dtpSchExpirationDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchExpirationDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchExpirationDateMax.Location = new System.Drawing.Point( 616, 53 );
			this.dtpSchExpirationDateMax.Name = "dtpSchExpirationDateMax";
			this.dtpSchExpirationDateMax.ShowCheckBox = true;
			this.dtpSchExpirationDateMax.Size = new System.Drawing.Size( 140, 20 );
			this.dtpSchExpirationDateMax.TabIndex = 8;
			/*
			 * lblSchProductCode
			 *
			 */
			lblSchProductCode.AutoSize = true;
			lblSchProductCode.Location = new System.Drawing.Point( 12, 55 );
			lblSchProductCode.Name = "lblSchProductCode";
			lblSchProductCode.Size = new System.Drawing.Size( 43, 13 );
			lblSchProductCode.TabIndex = 76;
			lblSchProductCode.Text = "Código:";
			/*
			 * lblSchSerialNumber
			 *
			 */
			lblSchSerialNumber.AutoSize = true;
			lblSchSerialNumber.Location = new System.Drawing.Point( 264, 79 );
			lblSchSerialNumber.Name = "lblSchSerialNumber";
			lblSchSerialNumber.Size = new System.Drawing.Size( 77, 13 );
			lblSchSerialNumber.TabIndex = 80;
			lblSchSerialNumber.Text = "Núm. de Serie:";
			/*
			 * dtpSchExpirationDateMin
			 *
			 */
			this.dtpSchExpirationDateMin.Checked = false;
			this.dtpSchExpirationDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchExpirationDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchExpirationDateMin.Location = new System.Drawing.Point( 616, 29 );
			this.dtpSchExpirationDateMin.Name = "dtpSchExpirationDateMin";
			this.dtpSchExpirationDateMin.ShowCheckBox = true;
			this.dtpSchExpirationDateMin.Size = new System.Drawing.Size( 140, 20 );
			this.dtpSchExpirationDateMin.TabIndex = 7;
			this.dtpSchExpirationDateMin.Value = new System.DateTime( 2004, 5, 20, 11, 45, 15, 703 );
			/*
			 * lblSchExpirationDateMax
			 *
			 */
			lblSchExpirationDateMax.AutoSize = true;
			lblSchExpirationDateMax.Location = new System.Drawing.Point( 516, 55 );
			lblSchExpirationDateMax.Name = "lblSchExpirationDateMax";
			lblSchExpirationDateMax.Size = new System.Drawing.Size( 79, 13 );
			lblSchExpirationDateMax.TabIndex = 84;
			lblSchExpirationDateMax.Text = "Fecha Máxima:";
			/*
			 * panelBasicInfoInt
			 *
			 */
			panelBasicInfoInt.Controls.Add( this.lblSchProject );
			panelBasicInfoInt.Controls.Add( this.cmbSchCustomer );
			panelBasicInfoInt.Controls.Add( this.lblSchTransportDocNumber );
			panelBasicInfoInt.Controls.Add( this.mskTxtSchTransportDocNumber );
			panelBasicInfoInt.Controls.Add( this.lblSchInvoiceCode );
			panelBasicInfoInt.Controls.Add( this.lblSchIODocCode );
			panelBasicInfoInt.Controls.Add( this.lblSchSourceWarehouse );
			panelBasicInfoInt.Controls.Add( this.lblBtnSchDestinationID );
			panelBasicInfoInt.Controls.Add( this.mskTxtSchInvoiceCode );
			panelBasicInfoInt.Controls.Add( this.mskTxtSchIODocCode );
			panelBasicInfoInt.Controls.Add( this.mskTxtSchCode );
			panelBasicInfoInt.Controls.Add( this.lblSchBasicInfo );
			panelBasicInfoInt.Controls.Add( this.separator3 );
			panelBasicInfoInt.Controls.Add( this.lblSchPromRecepDateMin );
			panelBasicInfoInt.Controls.Add( this.dtpSchPromRecepDateMax );
			panelBasicInfoInt.Controls.Add( this.cmbSchStatus );
			panelBasicInfoInt.Controls.Add( this.lblSchTransport );
			panelBasicInfoInt.Controls.Add( this.dtpSchPromRecepDateMin );
			panelBasicInfoInt.Controls.Add( this.lblSchPromRecepDateMax );
			panelBasicInfoInt.Controls.Add( this.lblSchCode );
			panelBasicInfoInt.Controls.Add( this.lblSchStatus );
			panelBasicInfoInt.Controls.Add( this.cmbSchTransportID );
			panelBasicInfoInt.Controls.Add( this.cmbSchSourceWarehouseID );
			panelBasicInfoInt.Controls.Add( this.lblSchDestinatedWarehouseID );
			panelBasicInfoInt.Controls.Add( this.cmbSchType );
			panelBasicInfoInt.Controls.Add( this.lblSchType );
			panelBasicInfoInt.Controls.Add( this.lblSchSalesAgent );
			panelBasicInfoInt.Controls.Add( this.mskTxtSchDestinationID );
			panelBasicInfoInt.Controls.Add( this.cmbSchDestinatedWarehouseID );
			panelBasicInfoInt.Controls.Add( this.cmbSchSalesAgent );
			panelBasicInfoInt.Dock = System.Windows.Forms.DockStyle.Fill;
			panelBasicInfoInt.Location = new System.Drawing.Point( 0, 0 );
			panelBasicInfoInt.Name = "panelBasicInfoInt";
			panelBasicInfoInt.Size = new System.Drawing.Size( 762, 127 );
			panelBasicInfoInt.TabIndex = 49;
			/*
			 * lblSchProject
			 *
			 */
			this.lblSchProject.AutoSize = true;
			this.lblSchProject.Location = new System.Drawing.Point( 264, 103 );
			this.lblSchProject.Name = "lblSchProject";
			this.lblSchProject.Size = new System.Drawing.Size( 42, 13 );
			this.lblSchProject.TabIndex = 207;
			this.lblSchProject.Text = "Cliente:";
			/*
			 * cmbSchCustomer
			 *
			 */
			this.cmbSchCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchCustomer.DropDownWidth = 280;
			this.cmbSchCustomer.Location = new System.Drawing.Point( 364, 101 );
			this.cmbSchCustomer.Name = "cmbSchCustomer";
			this.cmbSchCustomer.Size = new System.Drawing.Size( 140, 21 );
			this.cmbSchCustomer.TabIndex = 8;
			/*
			 * lblSchTransportDocNumber
			 *
			 */
			this.lblSchTransportDocNumber.AutoSize = true;
			this.lblSchTransportDocNumber.Location = new System.Drawing.Point( 516, 55 );
			this.lblSchTransportDocNumber.Name = "lblSchTransportDocNumber";
			this.lblSchTransportDocNumber.Size = new System.Drawing.Size( 89, 13 );
			this.lblSchTransportDocNumber.TabIndex = 204;
			this.lblSchTransportDocNumber.Text = "Número de Guía:";
			/*
			 * mskTxtSchTransportDocNumber
			 *
			 */
			this.mskTxtSchTransportDocNumber.AllowBlank = true;
			this.mskTxtSchTransportDocNumber.AllowQuotes = false;
			this.mskTxtSchTransportDocNumber.ExpErrorMessage = "";
			this.mskTxtSchTransportDocNumber.Expression = "";
			this.mskTxtSchTransportDocNumber.ForceValidation = false;
			this.mskTxtSchTransportDocNumber.Location = new System.Drawing.Point( 616, 53 );
			this.mskTxtSchTransportDocNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchTransportDocNumber.Max = 1.7976931348623157E+308;
			this.mskTxtSchTransportDocNumber.Min = 0;
			this.mskTxtSchTransportDocNumber.Name = "mskTxtSchTransportDocNumber";
			this.mskTxtSchTransportDocNumber.RangeValidator = false;
			this.mskTxtSchTransportDocNumber.Size = new System.Drawing.Size( 140, 20 );
			this.mskTxtSchTransportDocNumber.TabIndex = 10;
			/*
			 * lblSchInvoiceCode
			 *
			 */
			this.lblSchInvoiceCode.AutoSize = true;
			this.lblSchInvoiceCode.Location = new System.Drawing.Point( 264, 79 );
			this.lblSchInvoiceCode.Name = "lblSchInvoiceCode";
			this.lblSchInvoiceCode.Size = new System.Drawing.Size( 71, 13 );
			this.lblSchInvoiceCode.TabIndex = 201;
			this.lblSchInvoiceCode.Text = "Folio Factura:";
			/*
			 * lblSchIODocCode
			 *
			 */
			this.lblSchIODocCode.AutoSize = true;
			this.lblSchIODocCode.Location = new System.Drawing.Point( 264, 55 );
			this.lblSchIODocCode.Name = "lblSchIODocCode";
			this.lblSchIODocCode.Size = new System.Drawing.Size( 94, 13 );
			this.lblSchIODocCode.TabIndex = 200;
			this.lblSchIODocCode.Text = "Cód. Docum. Rel.:";
			/*
			 * lblSchSourceWarehouse
			 *
			 */
			this.lblSchSourceWarehouse.AutoSize = true;
			this.lblSchSourceWarehouse.Location = new System.Drawing.Point( 12, 79 );
			this.lblSchSourceWarehouse.Name = "lblSchSourceWarehouse";
			this.lblSchSourceWarehouse.Size = new System.Drawing.Size( 85, 13 );
			this.lblSchSourceWarehouse.TabIndex = 2;
			this.lblSchSourceWarehouse.Text = "Almacén Origen:";
			/*
			 * lblBtnSchDestinationID
			 *
			 */
			lblBtnSchDestinationID.Cancel = false;
			lblBtnSchDestinationID.Control = this.mskTxtSchDestinationID;
			lblBtnSchDestinationID.DialogAssemblyClass = null;
			lblBtnSchDestinationID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			lblBtnSchDestinationID.DialogAssemblyMethod = "OpenToReturn";
			lblBtnSchDestinationID.Enabled = false;
			lblBtnSchDestinationID.Location = new System.Drawing.Point( 12, 101 );
			lblBtnSchDestinationID.Name = "lblBtnSchDestinationID";
			lblBtnSchDestinationID.ParentForm = this;
			lblBtnSchDestinationID.Size = new System.Drawing.Size( 90, 21 );
			lblBtnSchDestinationID.TabIndex = 3;
			lblBtnSchDestinationID.Text = "Id Destino";
			lblBtnSchDestinationID.OpenToReturn += new System.EventHandler( this.lblBtnSchDestinationID_OpenToReturn );
			lblBtnSchDestinationID.Click += new System.EventHandler( this.lblBtnSchDestinationID_Click );

			/*
			 * mskTxtSchDestinationID
			 *
			 */
			this.mskTxtSchDestinationID.AllowBlank = true;
			this.mskTxtSchDestinationID.AllowQuotes = false;
			this.mskTxtSchDestinationID.ExpErrorMessage = "";
			this.mskTxtSchDestinationID.Expression = "";
			this.mskTxtSchDestinationID.ForceValidation = false;
			this.mskTxtSchDestinationID.Location = new System.Drawing.Point( 112, 101 );
			this.mskTxtSchDestinationID.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskTxtSchDestinationID.Max = 1.7976931348623157E+308;
			this.mskTxtSchDestinationID.Min = 0;
			this.mskTxtSchDestinationID.Name = "mskTxtSchDestinationID";
			this.mskTxtSchDestinationID.RangeValidator = false;
			this.mskTxtSchDestinationID.Size = new System.Drawing.Size( 140, 20 );
			this.mskTxtSchDestinationID.TabIndex = 4;
			/*
			 * mskTxtSchInvoiceCode
			 *
			 */
			this.mskTxtSchInvoiceCode.AllowBlank = true;
			this.mskTxtSchInvoiceCode.AllowQuotes = false;
			this.mskTxtSchInvoiceCode.ExpErrorMessage = "";
			this.mskTxtSchInvoiceCode.Expression = "";
			this.mskTxtSchInvoiceCode.ForceValidation = false;
			this.mskTxtSchInvoiceCode.Location = new System.Drawing.Point( 364, 77 );
			this.mskTxtSchInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskTxtSchInvoiceCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchInvoiceCode.Min = 0;
			this.mskTxtSchInvoiceCode.Name = "mskTxtSchInvoiceCode";
			this.mskTxtSchInvoiceCode.RangeValidator = false;
			this.mskTxtSchInvoiceCode.Size = new System.Drawing.Size( 140, 20 );
			this.mskTxtSchInvoiceCode.TabIndex = 7;
			/*
			 * mskTxtSchIODocCode
			 *
			 */
			this.mskTxtSchIODocCode.AllowBlank = true;
			this.mskTxtSchIODocCode.AllowQuotes = false;
			this.mskTxtSchIODocCode.ExpErrorMessage = "";
			this.mskTxtSchIODocCode.Expression = "";
			this.mskTxtSchIODocCode.ForceValidation = false;
			this.mskTxtSchIODocCode.Location = new System.Drawing.Point( 364, 53 );
			this.mskTxtSchIODocCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchIODocCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchIODocCode.Min = 0;
			this.mskTxtSchIODocCode.Name = "mskTxtSchIODocCode";
			this.mskTxtSchIODocCode.RangeValidator = false;
			this.mskTxtSchIODocCode.Size = new System.Drawing.Size( 140, 20 );
			this.mskTxtSchIODocCode.TabIndex = 6;
			/*
			 * mskTxtSchCode
			 *
			 */
			this.mskTxtSchCode.AllowBlank = true;
			this.mskTxtSchCode.AllowQuotes = false;
			this.mskTxtSchCode.ExpErrorMessage = "";
			this.mskTxtSchCode.Expression = "";
			this.mskTxtSchCode.ForceValidation = false;
			this.mskTxtSchCode.Location = new System.Drawing.Point( 112, 29 );
			this.mskTxtSchCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchCode.Min = 0;
			this.mskTxtSchCode.Name = "mskTxtSchCode";
			this.mskTxtSchCode.RangeValidator = false;
			this.mskTxtSchCode.Size = new System.Drawing.Size( 140, 20 );
			this.mskTxtSchCode.TabIndex = 0;
			/*
			 * lblSchBasicInfo
			 *
			 */
			lblSchBasicInfo.AutoSize = true;
			lblSchBasicInfo.Location = new System.Drawing.Point( 6, 7 );
			lblSchBasicInfo.Name = "lblSchBasicInfo";
			lblSchBasicInfo.Size = new System.Drawing.Size( 86, 13 );
			lblSchBasicInfo.TabIndex = 49;
			lblSchBasicInfo.Text = "Datos Generales";
			/*
			 * separator3
			 *
			 */
			this.separator3.Location = new System.Drawing.Point( 44, 12 );
			this.separator3.Name = "separator3";
			this.separator3.Size = new System.Drawing.Size( 716, 4 );
			this.separator3.TabIndex = 48;
			this.separator3.TabStop = false;
			/*
			 * lblSchPromRecepDateMin
			 *
			 */
			lblSchPromRecepDateMin.AutoSize = true;
			lblSchPromRecepDateMin.Location = new System.Drawing.Point( 516, 79 );
			lblSchPromRecepDateMin.Name = "lblSchPromRecepDateMin";
			lblSchPromRecepDateMin.Size = new System.Drawing.Size( 78, 13 );
			lblSchPromRecepDateMin.TabIndex = 62;
			lblSchPromRecepDateMin.Text = "Fecha Mínima:";
			/*
			 * dtpSchPromRecepDateMax
			 *
			 */
			this.dtpSchPromRecepDateMax.Checked = false;
			this.dtpSchPromRecepDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchPromRecepDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchPromRecepDateMax.Location = new System.Drawing.Point( 616, 101 );
			this.dtpSchPromRecepDateMax.Name = "dtpSchPromRecepDateMax";
			this.dtpSchPromRecepDateMax.ShowCheckBox = true;
			this.dtpSchPromRecepDateMax.Size = new System.Drawing.Size( 140, 20 );
			this.dtpSchPromRecepDateMax.TabIndex = 12;
			/*
			 * cmbSchStatus
			 *
			 */
			this.cmbSchStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchStatus.Location = new System.Drawing.Point( 364, 29 );
			this.cmbSchStatus.Name = "cmbSchStatus";
			this.cmbSchStatus.Size = new System.Drawing.Size( 140, 21 );
			this.cmbSchStatus.TabIndex = 5;
			/*
			 * lblSchTransport
			 *
			 */
			this.lblSchTransport.AutoSize = true;
			this.lblSchTransport.Location = new System.Drawing.Point( 516, 31 );
			this.lblSchTransport.Name = "lblSchTransport";
			this.lblSchTransport.Size = new System.Drawing.Size( 61, 13 );
			this.lblSchTransport.TabIndex = 58;
			this.lblSchTransport.Text = "Transporte:";
			/*
			 * dtpSchPromRecepDateMin
			 *
			 */
			this.dtpSchPromRecepDateMin.Checked = false;
			this.dtpSchPromRecepDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchPromRecepDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchPromRecepDateMin.Location = new System.Drawing.Point( 616, 77 );
			this.dtpSchPromRecepDateMin.Name = "dtpSchPromRecepDateMin";
			this.dtpSchPromRecepDateMin.ShowCheckBox = true;
			this.dtpSchPromRecepDateMin.Size = new System.Drawing.Size( 140, 20 );
			this.dtpSchPromRecepDateMin.TabIndex = 11;
			this.dtpSchPromRecepDateMin.Value = new System.DateTime( 2004, 5, 20, 11, 45, 15, 703 );
			/*
			 * lblSchPromRecepDateMax
			 *
			 */
			lblSchPromRecepDateMax.AutoSize = true;
			lblSchPromRecepDateMax.Location = new System.Drawing.Point( 516, 103 );
			lblSchPromRecepDateMax.Name = "lblSchPromRecepDateMax";
			lblSchPromRecepDateMax.Size = new System.Drawing.Size( 79, 13 );
			lblSchPromRecepDateMax.TabIndex = 63;
			lblSchPromRecepDateMax.Text = "Fecha Máxima:";
			/*
			 * lblSchCode
			 *
			 */
			lblSchCode.AutoSize = true;
			lblSchCode.Location = new System.Drawing.Point( 12, 31 );
			lblSchCode.Name = "lblSchCode";
			lblSchCode.Size = new System.Drawing.Size( 101, 13 );
			lblSchCode.TabIndex = 51;
			lblSchCode.Text = "Código de la Orden:";
			/*
			 * lblSchStatus
			 *
			 */
			lblSchStatus.AutoSize = true;
			lblSchStatus.Location = new System.Drawing.Point( 264, 31 );
			lblSchStatus.Name = "lblSchStatus";
			lblSchStatus.Size = new System.Drawing.Size( 45, 13 );
			lblSchStatus.TabIndex = 54;
			lblSchStatus.Text = "Estatus:";
			/*
			 * cmbSchTransportID
			 *
			 */
			this.cmbSchTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchTransportID.Location = new System.Drawing.Point( 616, 29 );
			this.cmbSchTransportID.Name = "cmbSchTransportID";
			this.cmbSchTransportID.Size = new System.Drawing.Size( 140, 21 );
			this.cmbSchTransportID.TabIndex = 9;
			/*
			 * cmbSchSourceWarehouseID
			 *
			 */
			this.cmbSchSourceWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchSourceWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchSourceWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchSourceWarehouseID.DropDownWidth = 280;
			this.cmbSchSourceWarehouseID.Location = new System.Drawing.Point( 112, 77 );
			this.cmbSchSourceWarehouseID.Name = "cmbSchSourceWarehouseID";
			this.cmbSchSourceWarehouseID.Size = new System.Drawing.Size( 140, 21 );
			this.cmbSchSourceWarehouseID.TabIndex = 2;
			this.cmbSchSourceWarehouseID.SelectedIndexChanged += new System.EventHandler( this.cmbSchSourceWarehouseID_SelectedIndexChanged );
			/*
			 * lblSchDestinatedWarehouseID
			 *
			 */
			this.lblSchDestinatedWarehouseID.AutoSize = true;
			this.lblSchDestinatedWarehouseID.Location = new System.Drawing.Point( 12, 103 );
			this.lblSchDestinatedWarehouseID.Name = "lblSchDestinatedWarehouseID";
			this.lblSchDestinatedWarehouseID.Size = new System.Drawing.Size( 90, 13 );
			this.lblSchDestinatedWarehouseID.TabIndex = 6;
			this.lblSchDestinatedWarehouseID.Text = "Almacén Destino:";
			this.lblSchDestinatedWarehouseID.Visible = false;
			/*
			 * cmbSchType
			 *
			 */
			this.cmbSchType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchType.DropDownWidth = 280;
			this.cmbSchType.Location = new System.Drawing.Point( 112, 53 );
			this.cmbSchType.Name = "cmbSchType";
			this.cmbSchType.Size = new System.Drawing.Size( 140, 21 );
			this.cmbSchType.TabIndex = 1;
			this.cmbSchType.SelectedIndexChanged += new System.EventHandler( this.cmbSchType_SelectedIndexChanged );
			/*
			 * lblSchType
			 *
			 */
			lblSchType.AutoSize = true;
			lblSchType.Location = new System.Drawing.Point( 12, 55 );
			lblSchType.Name = "lblSchType";
			lblSchType.Size = new System.Drawing.Size( 56, 13 );
			lblSchType.TabIndex = 66;
			lblSchType.Text = "Concepto:";
			/*
			 * lblSchSalesAgent
			 *
			 */
			this.lblSchSalesAgent.AutoSize = true;
			this.lblSchSalesAgent.Location = new System.Drawing.Point( 12, 103 );
			this.lblSchSalesAgent.Name = "lblSchSalesAgent";
			this.lblSchSalesAgent.Size = new System.Drawing.Size( 95, 13 );
			this.lblSchSalesAgent.TabIndex = 205;
			this.lblSchSalesAgent.Text = "Agente de Ventas:";
			/*
			 * cmbSchDestinatedWarehouseID
			 *
			 */
			this.cmbSchDestinatedWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchDestinatedWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchDestinatedWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchDestinatedWarehouseID.DropDownWidth = 280;
			this.cmbSchDestinatedWarehouseID.Location = new System.Drawing.Point( 112, 101 );
			this.cmbSchDestinatedWarehouseID.Name = "cmbSchDestinatedWarehouseID";
			this.cmbSchDestinatedWarehouseID.Size = new System.Drawing.Size( 140, 21 );
			this.cmbSchDestinatedWarehouseID.TabIndex = 5;
			this.cmbSchDestinatedWarehouseID.Visible = false;
			/*
			 * cmbSchSalesAgent
			 *
			 */
			this.cmbSchSalesAgent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchSalesAgent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchSalesAgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchSalesAgent.DropDownWidth = 280;
			this.cmbSchSalesAgent.Location = new System.Drawing.Point( 112, 101 );
			this.cmbSchSalesAgent.Name = "cmbSchSalesAgent";
			this.cmbSchSalesAgent.Size = new System.Drawing.Size( 140, 21 );
			this.cmbSchSalesAgent.TabIndex = 5;

			/*
			 * tabPageNewOut
			 *
			 */
			tabPageNewOut.BackColor = System.Drawing.Color.WhiteSmoke;
			tabPageNewOut.Controls.Add( this.panelAdmnMain );
			tabPageNewOut.Location = new System.Drawing.Point( 4, 22 );
			tabPageNewOut.Name = "tabPageNewOut";
			tabPageNewOut.Size = new System.Drawing.Size( 786, 520 );
			tabPageNewOut.TabIndex = 3;
			tabPageNewOut.Text = "Nueva";
			/*
			 * panelAdmnMain
			 *
			 */
			panelAdmnMain.BackColor = System.Drawing.Color.WhiteSmoke;
			panelAdmnMain.Controls.Add( panelAdmnSave );
			panelAdmnMain.Controls.Add( panelAdmnHeader );
			panelAdmnMain.Dock = System.Windows.Forms.DockStyle.Fill;
			panelAdmnMain.Location = new System.Drawing.Point( 0, 0 );
			panelAdmnMain.Name = "panelAdmnMain";
			panelAdmnMain.Size = new System.Drawing.Size( 786, 520 );
			panelAdmnMain.TabIndex = 0;

			/*
			 * panelAdmnSave
			 *
			 */
			panelAdmnSave.Controls.Add( btnAdmnSendMail );
			panelAdmnSave.Controls.Add( chkBoxAdmnSendMail );
			panelAdmnSave.Controls.Add( btnAdmnPrint );
			panelAdmnSave.Controls.Add( btnAdmnCancel );
			panelAdmnSave.Controls.Add( btnAdmnSave );
			panelAdmnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
			panelAdmnSave.Location = new System.Drawing.Point( 0, 492 );
			panelAdmnSave.Name = "panelAdmnSave";
			panelAdmnSave.Size = new System.Drawing.Size( 786, 28 );
			panelAdmnSave.TabIndex = 4;
			/*
			 * btnAdmnSendMail
			 *
			 */
			btnAdmnSendMail.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) );
			btnAdmnSendMail.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			btnAdmnSendMail.Location = new System.Drawing.Point( 418, 3 );
			btnAdmnSendMail.Name = "btnAdmnSendMail";
			btnAdmnSendMail.Size = new System.Drawing.Size( 88, 24 );
			btnAdmnSendMail.TabIndex = 3;
			btnAdmnSendMail.Text = "Enviar Correo";
			btnAdmnSendMail.Click += new System.EventHandler( this.btnAdmnSendMail_Click );
			/*
			 * chkBoxAdmnSendMail
			 *
			 */
			chkBoxAdmnSendMail.Location = new System.Drawing.Point( 16, 8 );
			chkBoxAdmnSendMail.Name = "chkBoxAdmnSendMail";
			chkBoxAdmnSendMail.Size = new System.Drawing.Size( 152, 16 );
			chkBoxAdmnSendMail.TabIndex = 4;
			chkBoxAdmnSendMail.Text = "Enviar Correo Electrónico";
			/*
			 * btnAdmnPrint
			 *
			 */
			btnAdmnPrint.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) );
			btnAdmnPrint.Location = new System.Drawing.Point( 514, 3 );
			btnAdmnPrint.Name = "btnAdmnPrint";
			btnAdmnPrint.Size = new System.Drawing.Size( 80, 24 );
			btnAdmnPrint.TabIndex = 2;
			btnAdmnPrint.Text = "Imprimir";
			btnAdmnPrint.Click += new System.EventHandler( this.btnAdmnPrint_Click );
			/*
			 * btnAdmnCancel
			 *
			 */
			btnAdmnCancel.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) );
			btnAdmnCancel.Location = new System.Drawing.Point( 602, 3 );
			btnAdmnCancel.Name = "btnAdmnCancel";
			btnAdmnCancel.Size = new System.Drawing.Size( 80, 24 );
			btnAdmnCancel.TabIndex = 1;
			btnAdmnCancel.Text = "Cancelar";
			btnAdmnCancel.Click += new System.EventHandler( this.btnAdmnCancel_Click );
			/*
			 * btnAdmnSave
			 *
			 */
			btnAdmnSave.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) );
			btnAdmnSave.Location = new System.Drawing.Point( 690, 3 );
			btnAdmnSave.Name = "btnAdmnSave";
			btnAdmnSave.Size = new System.Drawing.Size( 88, 24 );
			btnAdmnSave.TabIndex = 0;
			btnAdmnSave.Text = "Guardar Orden";
			btnAdmnSave.Click += new System.EventHandler( this.btnAdmnSave_Click );
			/*
			 * panelAdmnHeader
			 *
			 */
			panelAdmnHeader.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			panelAdmnHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			panelAdmnHeader.Controls.Add( tabControlAdmnOut );
			panelAdmnHeader.Location = new System.Drawing.Point( 0, 0 );
			panelAdmnHeader.Name = "panelAdmnHeader";
			panelAdmnHeader.Size = new System.Drawing.Size( 786, 480 );
			panelAdmnHeader.TabIndex = 3;
			/*
			 * tabControlAdmnOut
			 *
			 */
			tabControlAdmnOut.Controls.Add( tabPageAdmnHeader );
			tabControlAdmnOut.Controls.Add( tabPageAdmnProductDetail );
			tabControlAdmnOut.Dock = System.Windows.Forms.DockStyle.Fill;
			tabControlAdmnOut.Location = new System.Drawing.Point( 0, 0 );
			tabControlAdmnOut.Name = "tabControlAdmnOut";
			tabControlAdmnOut.SelectedIndex = 0;
			tabControlAdmnOut.Size = new System.Drawing.Size( 786, 480 );
			tabControlAdmnOut.TabIndex = 1;
			tabControlAdmnOut.SelectedIndexChanged += new EventHandler( this.tabControlAdmnOut_SelectedIndexChanged );

			/*
			 * tabPageAdmnHeader
			 *
			 */
			tabPageAdmnHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			tabPageAdmnHeader.Controls.Add( panelAdmnHeaderBottom );
			tabPageAdmnHeader.Location = new System.Drawing.Point( 4, 22 );
			tabPageAdmnHeader.Name = "tabPageAdmnHeader";
			tabPageAdmnHeader.Size = new System.Drawing.Size( 778, 454 );
			tabPageAdmnHeader.TabIndex = 0;
			tabPageAdmnHeader.Text = "Encabezado";
			/*
			 * panelAdmnHeaderBottom
			 *
			 */
			panelAdmnHeaderBottom.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			panelAdmnHeaderBottom.BackColor = System.Drawing.Color.WhiteSmoke;
			panelAdmnHeaderBottom.Controls.Add( this.panelAdmnHeaderDet );
			panelAdmnHeaderBottom.Controls.Add( this.panelAdmnHeaderTop );
			panelAdmnHeaderBottom.Location = new System.Drawing.Point( 0, 0 );
			panelAdmnHeaderBottom.Name = "panelAdmnHeaderBottom";
			panelAdmnHeaderBottom.Size = new System.Drawing.Size( 778, 455 );
			panelAdmnHeaderBottom.TabIndex = 2;
			/*
			 * panelAdmnHeaderDet
			 *
			 */
			this.panelAdmnHeaderDet.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
								| System.Windows.Forms.AnchorStyles.Left )
								| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.panelAdmnHeaderDet.Controls.Add( this.lblAdmnProductListTotalsTemp );
			this.panelAdmnHeaderDet.Controls.Add( this.dgdAdmnProductListTotalsTemp );
			this.panelAdmnHeaderDet.Controls.Add( this.groupBox5 );
			this.panelAdmnHeaderDet.Controls.Add( this.lblAdmnProductListTemp );
			this.panelAdmnHeaderDet.Controls.Add( this.dgdAdmnProductListTemp );
			this.panelAdmnHeaderDet.Controls.Add( this.groupBox4 );
			this.panelAdmnHeaderDet.Location = new System.Drawing.Point( 0, 152 );
			this.panelAdmnHeaderDet.Name = "panelAdmnHeaderDet";
			this.panelAdmnHeaderDet.Padding = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
			this.panelAdmnHeaderDet.Size = new System.Drawing.Size( 778, 302 );
			this.panelAdmnHeaderDet.TabIndex = 93;
			/*
			 * lblAdmnProductListTotalsTemp
			 *
			 */
			this.lblAdmnProductListTotalsTemp.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) );
			this.lblAdmnProductListTotalsTemp.AutoSize = true;
			this.lblAdmnProductListTotalsTemp.Location = new System.Drawing.Point( 7, 218 );
			this.lblAdmnProductListTotalsTemp.Name = "lblAdmnProductListTotalsTemp";
			this.lblAdmnProductListTotalsTemp.Size = new System.Drawing.Size( 108, 13 );
			this.lblAdmnProductListTotalsTemp.TabIndex = 131;
			this.lblAdmnProductListTotalsTemp.Tag = "Datos Generales";
			this.lblAdmnProductListTotalsTemp.Text = "Totales de la Entrada";
			/*
			 * dgdAdmnProductListTotalsTemp
			 *
			 */
			this.dgdAdmnProductListTotalsTemp.AllowExport = true;
			this.dgdAdmnProductListTotalsTemp.AllowImport = false;
			this.dgdAdmnProductListTotalsTemp.AllowNewRow = true;
			this.dgdAdmnProductListTotalsTemp.AllowPrint = false;
			this.dgdAdmnProductListTotalsTemp.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.dgdAdmnProductListTotalsTemp.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductListTotalsTemp.CaptionVisible = false;
			this.dgdAdmnProductListTotalsTemp.ColumnHashTable = null;
			this.dgdAdmnProductListTotalsTemp.DataHelper = ( new Pritelor.Api.Database.DataHelper() );
			this.dgdAdmnProductListTotalsTemp.DataHelper.BxsqlDocument = null;
			this.dgdAdmnProductListTotalsTemp.DataHelper.BxsqlFile = null;
			this.dgdAdmnProductListTotalsTemp.DataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
			this.dgdAdmnProductListTotalsTemp.DataHelper.ConnectionUrl = null;
			this.dgdAdmnProductListTotalsTemp.DataHelper.Description = null;
			this.dgdAdmnProductListTotalsTemp.DataHelper.QueryCommand = "";
			this.dgdAdmnProductListTotalsTemp.DataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Update;
			this.dgdAdmnProductListTotalsTemp.DataHelper.Status = Pritelor.Api.Database.Status.InConstruction;
			this.dgdAdmnProductListTotalsTemp.DataMember = "";
			this.dgdAdmnProductListTotalsTemp.DefaultName = null;
			this.dgdAdmnProductListTotalsTemp.DeleteCommand = null;
			this.dgdAdmnProductListTotalsTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductListTotalsTemp.InsertCommand = null;
			this.dgdAdmnProductListTotalsTemp.KeyColumnIndex = 0;
			this.dgdAdmnProductListTotalsTemp.Location = new System.Drawing.Point( 16, 236 );
			this.dgdAdmnProductListTotalsTemp.Name = "dgdAdmnProductListTotalsTemp";
			this.dgdAdmnProductListTotalsTemp.PrintTemplate = null;
			this.dgdAdmnProductListTotalsTemp.ReadOnly = true;
			this.dgdAdmnProductListTotalsTemp.SingleSelect = false;
			this.dgdAdmnProductListTotalsTemp.Size = new System.Drawing.Size( 752, 58 );
			this.dgdAdmnProductListTotalsTemp.SqlCommand = null;
			this.dgdAdmnProductListTotalsTemp.TabIndex = 130;
			this.dgdAdmnProductListTotalsTemp.AddStyles( new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle479,
            this.dataGridTableStyle471,
            this.dataGridTableStyle463,
            this.dataGridTableStyle454,
            this.dataGridTableStyle446,
            this.dataGridTableStyle438,
            this.dataGridTableStyle430,
            this.dataGridTableStyle422,
            this.dataGridTableStyle414,
            this.dataGridTableStyle406,
            this.dataGridTableStyle398,
            this.dataGridTableStyle390,
            this.dataGridTableStyle382,
            this.dataGridTableStyle374,
            this.dataGridTableStyle366,
            this.dataGridTableStyle353,
            this.dataGridTableStyle345,
            this.dataGridTableStyle337,
            this.dataGridTableStyle329,
            this.dataGridTableStyle321,
            this.dataGridTableStyle313,
            this.dataGridTableStyle305,
            this.dataGridTableStyle297,
            this.dataGridTableStyle289,
            this.dataGridTableStyle281,
            this.dataGridTableStyle273,
            this.dataGridTableStyle265,
            this.dataGridTableStyle256,
            this.dataGridTableStyle248,
            this.dataGridTableStyle240,
            this.dataGridTableStyle8,
            this.dataGridTableStyle9,
            this.dataGridTableStyle10,
            this.dataGridTableStyle11,
            this.dataGridTableStyle13,
            this.dataGridTableStyle14,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16,
            this.dataGridTableStyle17,
            this.dataGridTableStyle18,
            this.dataGridTableStyle19,
            this.dataGridTableStyle20,
            this.dataGridTableStyle21,
            this.dataGridTableStyle22,
            this.dataGridTableStyle23,
            this.dataGridTableStyle24,
            this.dataGridTableStyle25,
            this.dataGridTableStyle26,
            this.dataGridTableStyle27,
            this.dataGridTableStyle28,
            this.dataGridTableStyle29,
            this.dataGridTableStyle30,
            this.dataGridTableStyle31,
            this.dataGridTableStyle32,
            this.dataGridTableStyle33,
            this.dataGridTableStyle34,
            this.dataGridTableStyle36,
            this.dataGridTableStyle38,
            this.dataGridTableStyle40,
            this.dataGridTableStyle42,
            this.dataGridTableStyle44,
            this.dataGridTableStyle46,
            this.dataGridTableStyle48,
            this.dataGridTableStyle50,
            this.dataGridTableStyle54,
            this.dataGridTableStyle56,
            this.dataGridTableStyle58,
            this.dataGridTableStyle60,
            this.dataGridTableStyle62,
            this.dataGridTableStyle64,
            this.dataGridTableStyle66,
            this.dataGridTableStyle68,
            this.dataGridTableStyle70,
            this.dataGridTableStyle72,
            this.dataGridTableStyle74,
            this.dataGridTableStyle76,
            this.dataGridTableStyle80,
            this.dataGridTableStyle82,
            this.dataGridTableStyle84,
            this.dataGridTableStyle86,
            this.dataGridTableStyle147,
            this.dataGridTableStyle149,
            this.dataGridTableStyle152,
            this.dataGridTableStyle153,
            this.dataGridTableStyle154,
            this.dataGridTableStyle159,
            this.dataGridTableStyle160,
            this.dataGridTableStyle162,
            this.dataGridTableStyle164,
            this.dataGridTableStyle167,
            this.dataGridTableStyle168,
            this.dataGridTableStyle170,
            this.dataGridTableStyle172,
            this.dataGridTableStyle175,
            this.dataGridTableStyle176,
            this.dataGridTableStyle178,
            this.dataGridTableStyle180,
            this.dataGridTableStyle183,
            this.dataGridTableStyle184,
            this.dataGridTableStyle186,
            this.dataGridTableStyle188,
            this.dataGridTableStyle191,
            this.dataGridTableStyle192,
            this.dataGridTableStyle194,
            this.dataGridTableStyle196,
            this.dataGridTableStyle199,
            this.dataGridTableStyle200,
            this.dataGridTableStyle202,
            this.dataGridTableStyle204,
            this.dataGridTableStyle207,
            this.dataGridTableStyle212,
            this.dataGridTableStyle216,
            this.dataGridTableStyle220,
            this.dataGridTableStyle223,
            this.dataGridTableStyle224,
            this.dataGridTableStyle226,
            this.dataGridTableStyle228,
            this.dataGridTableStyle231,
            this.dataGridTableStyle232,
            this.dataGridTableStyle234,
            this.dataGridTableStyle236,
            this.dataGridTableStyle237,
            this.dataGridTableStyle238,
            this.dataGridTableStyle239} );
			this.dgdAdmnProductListTotalsTemp.UpdateCommand = null;
			this.dgdAdmnProductListTotalsTemp.UseCheckBoxColumn = false;
			this.dgdAdmnProductListTotalsTemp.VoidEdit = false;
			/*
			 * dataGridTableStyle479
			 *
			 */
			this.dataGridTableStyle479.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle479.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle471
			 *
			 */
			this.dataGridTableStyle471.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle471.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle463
			 *
			 */
			this.dataGridTableStyle463.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle463.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle454
			 *
			 */
			this.dataGridTableStyle454.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle454.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle446
			 *
			 */
			this.dataGridTableStyle446.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle446.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle438
			 *
			 */
			this.dataGridTableStyle438.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle438.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle430
			 *
			 */
			this.dataGridTableStyle430.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle430.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle422
			 *
			 */
			this.dataGridTableStyle422.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle422.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle414
			 *
			 */
			this.dataGridTableStyle414.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle414.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle406
			 *
			 */
			this.dataGridTableStyle406.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle406.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle398
			 *
			 */
			this.dataGridTableStyle398.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle398.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle390
			 *
			 */
			this.dataGridTableStyle390.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle390.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle382
			 *
			 */
			this.dataGridTableStyle382.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle382.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle374
			 *
			 */
			this.dataGridTableStyle374.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle374.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle366
			 *
			 */
			this.dataGridTableStyle366.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle366.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle353
			 *
			 */
			this.dataGridTableStyle353.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle353.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle345
			 *
			 */
			this.dataGridTableStyle345.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle345.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle337
			 *
			 */
			this.dataGridTableStyle337.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle337.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle329
			 *
			 */
			this.dataGridTableStyle329.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle329.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle321
			 *
			 */
			this.dataGridTableStyle321.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle321.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle313
			 *
			 */
			this.dataGridTableStyle313.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle313.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle305
			 *
			 */
			this.dataGridTableStyle305.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle305.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle297
			 *
			 */
			this.dataGridTableStyle297.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle297.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle289
			 *
			 */
			this.dataGridTableStyle289.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle289.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle281
			 *
			 */
			this.dataGridTableStyle281.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle281.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle273
			 *
			 */
			this.dataGridTableStyle273.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle273.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle265
			 *
			 */
			this.dataGridTableStyle265.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle265.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle256
			 *
			 */
			this.dataGridTableStyle256.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle256.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle248
			 *
			 */
			this.dataGridTableStyle248.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle248.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle240
			 *
			 */
			this.dataGridTableStyle240.DataGrid = this.dgdAdmnProductListTotalsTemp;
			this.dataGridTableStyle240.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle8
			 *
			 */
			this.dataGridTableStyle8.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dataGridTableStyle9
			 *
			 */
			this.dataGridTableStyle9.DataGrid = this.dgdDetProductListTotalsTemp;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			/*
			 * dgdAdmnProductTotal
			 *
			 */
			this.dgdAdmnProductTotal.AllowExport = true;
			this.dgdAdmnProductTotal.AllowImport = false;
			this.dgdAdmnProductTotal.AllowNewRow = true;
			this.dgdAdmnProductTotal.AllowPrint = false;
			this.dgdAdmnProductTotal.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.dgdAdmnProductTotal.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductTotal.CaptionVisible = false;
			this.dgdAdmnProductTotal.ColumnHashTable = null;
			this.dgdAdmnProductTotal.DataHelper = ( new Pritelor.Api.Database.DataHelper() );
			this.dgdAdmnProductTotal.DataHelper.BxsqlDocument = null;
			this.dgdAdmnProductTotal.DataHelper.BxsqlFile = null;
			this.dgdAdmnProductTotal.DataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
			this.dgdAdmnProductTotal.DataHelper.ConnectionUrl = null;
			this.dgdAdmnProductTotal.DataHelper.Description = null;
			this.dgdAdmnProductTotal.DataHelper.QueryCommand = "";
			this.dgdAdmnProductTotal.DataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Update;
			this.dgdAdmnProductTotal.DataHelper.Status = Pritelor.Api.Database.Status.InConstruction;
			this.dgdAdmnProductTotal.DataMember = "";
			this.dgdAdmnProductTotal.DefaultName = null;
			this.dgdAdmnProductTotal.DeleteCommand = null;
			this.dgdAdmnProductTotal.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductTotal.InsertCommand = null;
			this.dgdAdmnProductTotal.KeyColumnIndex = 0;
			this.dgdAdmnProductTotal.Location = new System.Drawing.Point( 16, 189 );
			this.dgdAdmnProductTotal.Name = "dgdAdmnProductTotal";
			this.dgdAdmnProductTotal.PrintTemplate = null;
			this.dgdAdmnProductTotal.ReadOnly = true;
			this.dgdAdmnProductTotal.SingleSelect = false;
			this.dgdAdmnProductTotal.Size = new System.Drawing.Size( 746, 64 );
			this.dgdAdmnProductTotal.SqlCommand = null;
			this.dgdAdmnProductTotal.TabIndex = 1;
		}
		#endregion InitializeComponentPart2
	}
}
