/*
 * Sets up the purchase order form's line editor fields, its order buttons and the detail panel's
 * product grid, hooks up leave and click handlers, and binds many table styles to that grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.XPath;

using wnvhtmlconvert;
using Microsoft.Office.Interop.Excel;

using Pritelor.Api.Database;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;


namespace Pritelor.Suite.Erp.Forms
{
	public partial class PurchaseOrderStd2Form : TemplateForm
	{
		/// <summary>
		/// Only sets properties on existing control fields, so those controls must already be
		/// created before this runs.
		/// </summary>
		private void InitializeComponentPart3()
		{

			this.mskTxtNPPrice.TabIndex = 4;
			// 
			// cmbNLPTaxesID
			// 
			this.cmbNLPTaxesID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbNLPTaxesID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbNLPTaxesID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNLPTaxesID.Location = new System.Drawing.Point(364, 77);
			this.cmbNLPTaxesID.Name = "cmbNLPTaxesID";
			this.cmbNLPTaxesID.Size = new System.Drawing.Size(140, 21);
			this.cmbNLPTaxesID.TabIndex = 6;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(264, 79);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 13);
			this.label6.TabIndex = 239;
			this.label6.Tag = "Datos Generales";
			this.label6.Text = "Impuesto:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 31);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(89, 13);
			this.label4.TabIndex = 238;
			this.label4.Tag = "Llave";
			this.label4.Text = "Código Producto:";
			// 
			// lblBtnNPProductID
			// 
			this.lblBtnNPProductID.Cancel = false;
			this.lblBtnNPProductID.Control = this.mskTxtNPProductID;
			this.lblBtnNPProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnNPProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnNPProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnNPProductID.Location = new System.Drawing.Point(12, 53);
			this.lblBtnNPProductID.Name = "lblBtnNPProductID";
			this.lblBtnNPProductID.ParentForm = this;
			this.lblBtnNPProductID.Size = new System.Drawing.Size(72, 20);
			this.lblBtnNPProductID.TabIndex = 223;
			this.lblBtnNPProductID.Tag = "Datos Generales";
			this.lblBtnNPProductID.Text = "Id Producto";
			this.lblBtnNPProductID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mskTxtNPProductID
			// 
			this.mskTxtNPProductID.AllowBlank = true;
			this.mskTxtNPProductID.AllowQuotes = false;
			this.mskTxtNPProductID.ExpErrorMessage = "";
			this.mskTxtNPProductID.Expression = "";
			this.mskTxtNPProductID.ForceValidation = false;
			this.mskTxtNPProductID.Location = new System.Drawing.Point(112, 53);
			this.mskTxtNPProductID.Masked = Pritelor.Next.Windows.Forms.Mask.UpperCase;
			this.mskTxtNPProductID.Max = 1.7976931348623157E+308;
			this.mskTxtNPProductID.Min = 0;
			this.mskTxtNPProductID.Name = "mskTxtNPProductID";
			this.mskTxtNPProductID.RangeValidator = false;
			this.mskTxtNPProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtNPProductID.TabIndex = 1;
			this.mskTxtNPProductID.Leave += new System.EventHandler(this.mskTxtNPProductID_Leave);
			// 
			// buttonNLPCancel
			// 
			this.buttonNLPCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNLPCancel.Location = new System.Drawing.Point(601, 107);
			this.buttonNLPCancel.Name = "buttonNLPCancel";
			this.buttonNLPCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonNLPCancel.TabIndex = 14;
			this.buttonNLPCancel.Text = "Cancelar";
			this.buttonNLPCancel.Click += new System.EventHandler(this.buttonNLPCancel_Click);
			// 
			// mskTxtNPDiscountPcnt
			// 
			this.mskTxtNPDiscountPcnt.AllowBlank = true;
			this.mskTxtNPDiscountPcnt.AllowQuotes = false;
			this.mskTxtNPDiscountPcnt.ExpErrorMessage = "";
			this.mskTxtNPDiscountPcnt.Expression = "";
			this.mskTxtNPDiscountPcnt.ForceValidation = false;
			this.mskTxtNPDiscountPcnt.Location = new System.Drawing.Point(364, 53);
			this.mskTxtNPDiscountPcnt.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
			this.mskTxtNPDiscountPcnt.Max = 1.7976931348623157E+308;
			this.mskTxtNPDiscountPcnt.Min = 0;
			this.mskTxtNPDiscountPcnt.Name = "mskTxtNPDiscountPcnt";
			this.mskTxtNPDiscountPcnt.RangeValidator = false;
			this.mskTxtNPDiscountPcnt.Size = new System.Drawing.Size(140, 20);
			this.mskTxtNPDiscountPcnt.TabIndex = 5;
			// 
			// lblNPDiscountPcnt
			// 
			this.lblNPDiscountPcnt.AutoSize = true;
			this.lblNPDiscountPcnt.Location = new System.Drawing.Point(264, 55);
			this.lblNPDiscountPcnt.Name = "lblNPDiscountPcnt";
			this.lblNPDiscountPcnt.Size = new System.Drawing.Size(73, 13);
			this.lblNPDiscountPcnt.TabIndex = 237;
			this.lblNPDiscountPcnt.Tag = "Datos Generales";
			this.lblNPDiscountPcnt.Text = "% Descuento:";
			// 
			// lblNPUnitaryPrice
			// 
			this.lblNPUnitaryPrice.AutoSize = true;
			this.lblNPUnitaryPrice.Location = new System.Drawing.Point(264, 31);
			this.lblNPUnitaryPrice.Name = "lblNPUnitaryPrice";
			this.lblNPUnitaryPrice.Size = new System.Drawing.Size(79, 13);
			this.lblNPUnitaryPrice.TabIndex = 236;
			this.lblNPUnitaryPrice.Tag = "Datos Generales";
			this.lblNPUnitaryPrice.Text = "Precio Unitario:";
			// 
			// lblNPLineStatus
			// 
			this.lblNPLineStatus.AutoSize = true;
			this.lblNPLineStatus.Location = new System.Drawing.Point(12, 79);
			this.lblNPLineStatus.Name = "lblNPLineStatus";
			this.lblNPLineStatus.Size = new System.Drawing.Size(45, 13);
			this.lblNPLineStatus.TabIndex = 235;
			this.lblNPLineStatus.Tag = "Llave";
			this.lblNPLineStatus.Text = "Estatus:";
			// 
			// cmbNPLineStatus
			// 
			this.cmbNPLineStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbNPLineStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbNPLineStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNPLineStatus.Location = new System.Drawing.Point(112, 77);
			this.cmbNPLineStatus.Name = "cmbNPLineStatus";
			this.cmbNPLineStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbNPLineStatus.TabIndex = 2;
			// 
			// mskTxtNPComment
			// 
			this.mskTxtNPComment.AllowBlank = true;
			this.mskTxtNPComment.AllowQuotes = false;
			this.mskTxtNPComment.ExpErrorMessage = "";
			this.mskTxtNPComment.Expression = "";
			this.mskTxtNPComment.ForceValidation = false;
			this.mskTxtNPComment.Location = new System.Drawing.Point(112, 101);
			this.mskTxtNPComment.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtNPComment.Max = 1.7976931348623157E+308;
			this.mskTxtNPComment.Min = 0;
			this.mskTxtNPComment.Multiline = true;
			this.mskTxtNPComment.Name = "mskTxtNPComment";
			this.mskTxtNPComment.RangeValidator = false;
			this.mskTxtNPComment.Size = new System.Drawing.Size(392, 20);
			this.mskTxtNPComment.TabIndex = 3;
			// 
			// lblNPComment
			// 
			this.lblNPComment.AutoSize = true;
			this.lblNPComment.Location = new System.Drawing.Point(12, 103);
			this.lblNPComment.Name = "lblNPComment";
			this.lblNPComment.Size = new System.Drawing.Size(68, 13);
			this.lblNPComment.TabIndex = 234;
			this.lblNPComment.Tag = "Datos Generales";
			this.lblNPComment.Text = "Comentarios:";
			// 
			// buttonNLPAcept
			// 
			this.buttonNLPAcept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNLPAcept.Location = new System.Drawing.Point(684, 107);
			this.buttonNLPAcept.Name = "buttonNLPAcept";
			this.buttonNLPAcept.Size = new System.Drawing.Size(80, 24);
			this.buttonNLPAcept.TabIndex = 13;
			this.buttonNLPAcept.Text = "Guardar";
			this.buttonNLPAcept.Click += new System.EventHandler(this.buttonNLPAcept_Click);
			// 
			// mskTxtNPRequestedQty
			// 
			this.mskTxtNPRequestedQty.AllowBlank = true;
			this.mskTxtNPRequestedQty.AllowQuotes = false;
			this.mskTxtNPRequestedQty.ExpErrorMessage = "";
			this.mskTxtNPRequestedQty.Expression = "";
			this.mskTxtNPRequestedQty.ForceValidation = false;
			this.mskTxtNPRequestedQty.Location = new System.Drawing.Point(616, 29);
			this.mskTxtNPRequestedQty.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
			this.mskTxtNPRequestedQty.Max = 1.7976931348623157E+308;
			this.mskTxtNPRequestedQty.Min = 0;
			this.mskTxtNPRequestedQty.Name = "mskTxtNPRequestedQty";
			this.mskTxtNPRequestedQty.RangeValidator = false;
			this.mskTxtNPRequestedQty.Size = new System.Drawing.Size(140, 20);
			this.mskTxtNPRequestedQty.TabIndex = 7;
			// 
			// lblNPRequestedQty
			// 
			this.lblNPRequestedQty.AutoSize = true;
			this.lblNPRequestedQty.Location = new System.Drawing.Point(516, 31);
			this.lblNPRequestedQty.Name = "lblNPRequestedQty";
			this.lblNPRequestedQty.Size = new System.Drawing.Size(88, 13);
			this.lblNPRequestedQty.TabIndex = 233;
			this.lblNPRequestedQty.Tag = "Datos Generales";
			this.lblNPRequestedQty.Text = "Cantidad Pedida:";
			// 
			// mskTxtNPProductCode
			// 
			this.mskTxtNPProductCode.AllowBlank = true;
			this.mskTxtNPProductCode.AllowQuotes = false;
			this.mskTxtNPProductCode.ExpErrorMessage = "";
			this.mskTxtNPProductCode.Expression = "";
			this.mskTxtNPProductCode.ForceValidation = false;
			this.mskTxtNPProductCode.Location = new System.Drawing.Point(112, 29);
			this.mskTxtNPProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
			this.mskTxtNPProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtNPProductCode.Min = 0;
			this.mskTxtNPProductCode.Name = "mskTxtNPProductCode";
			this.mskTxtNPProductCode.RangeValidator = false;
			this.mskTxtNPProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtNPProductCode.TabIndex = 0;
			this.mskTxtNPProductCode.Leave += new System.EventHandler(this.mskTxtNPProductCode_Leave);
			// 
			// lblNPLineList
			// 
			this.lblNPLineList.AutoSize = true;
			this.lblNPLineList.Location = new System.Drawing.Point(7, 7);
			this.lblNPLineList.Name = "lblNPLineList";
			this.lblNPLineList.Size = new System.Drawing.Size(65, 13);
			this.lblNPLineList.TabIndex = 231;
			this.lblNPLineList.Tag = "Datos Generales";
			this.lblNPLineList.Text = "Editar Línea";
			// 
			// separatorNPLineList
			// 
			this.separatorNPLineList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.separatorNPLineList.Location = new System.Drawing.Point(12, 12);
			this.separatorNPLineList.Name = "separatorNPLineList";
			this.separatorNPLineList.Size = new System.Drawing.Size(758, 4);
			this.separatorNPLineList.TabIndex = 232;
			this.separatorNPLineList.TabStop = false;
			// 
			// panelNPSeparator
			// 
			this.panelNPSeparator.Controls.Add(this.lblNPProductList);
			this.panelNPSeparator.Controls.Add(this.separatorNPLineListDet);
			this.panelNPSeparator.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelNPSeparator.Location = new System.Drawing.Point(0, 0);
			this.panelNPSeparator.Name = "panelNPSeparator";
			this.panelNPSeparator.Size = new System.Drawing.Size(778, 18);
			this.panelNPSeparator.TabIndex = 161;
			// 
			// lblNPProductList
			// 
			this.lblNPProductList.AutoSize = true;
			this.lblNPProductList.Location = new System.Drawing.Point(6, 2);
			this.lblNPProductList.Name = "lblNPProductList";
			this.lblNPProductList.Size = new System.Drawing.Size(107, 13);
			this.lblNPProductList.TabIndex = 109;
			this.lblNPProductList.Tag = "Datos Generales";
			this.lblNPProductList.Text = "Listado de Productos";
			// 
			// separatorNPLineListDet
			// 
			this.separatorNPLineListDet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.separatorNPLineListDet.Location = new System.Drawing.Point(12, 12);
			this.separatorNPLineListDet.Name = "separatorNPLineListDet";
			this.separatorNPLineListDet.Size = new System.Drawing.Size(758, 4);
			this.separatorNPLineListDet.TabIndex = 110;
			this.separatorNPLineListDet.TabStop = false;
			// 
			// panelNewButtons
			// 
			this.panelNewButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelNewButtons.Controls.Add(this.buttonPrint);
			this.panelNewButtons.Controls.Add(this.btnNPSolicitar);
			this.panelNewButtons.Controls.Add(this.buttonNPCancel);
			this.panelNewButtons.Controls.Add(this.buttonNPSave);
			this.panelNewButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelNewButtons.Location = new System.Drawing.Point(0, 473);
			this.panelNewButtons.Name = "panelNewButtons";
			this.panelNewButtons.Size = new System.Drawing.Size(784, 32);
			this.panelNewButtons.TabIndex = 111;
			// 
			// buttonPrint
			// 
			this.buttonPrint.Location = new System.Drawing.Point(422, 4);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(75, 24);
			this.buttonPrint.TabIndex = 3;
			this.buttonPrint.Text = "Imprimir";
			this.buttonPrint.Visible = false;
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// btnNPSolicitar
			// 
			this.btnNPSolicitar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNPSolicitar.Location = new System.Drawing.Point(599, 4);
			this.btnNPSolicitar.Name = "btnNPSolicitar";
			this.btnNPSolicitar.Size = new System.Drawing.Size(75, 24);
			this.btnNPSolicitar.TabIndex = 1;
			this.btnNPSolicitar.Text = "Solicitar";
			this.btnNPSolicitar.Click += new System.EventHandler(this.btnNPSolicitar_Click);
			// 
			// buttonNPCancel
			// 
			this.buttonNPCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNPCancel.Location = new System.Drawing.Point(508, 4);
			this.buttonNPCancel.Name = "buttonNPCancel";
			this.buttonNPCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonNPCancel.TabIndex = 2;
			this.buttonNPCancel.Text = "Cancelar";
			this.buttonNPCancel.Click += new System.EventHandler(this.buttonNPCancel_Click);
			// 
			// buttonNPSave
			// 
			this.buttonNPSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNPSave.Location = new System.Drawing.Point(685, 4);
			this.buttonNPSave.Name = "buttonNPSave";
			this.buttonNPSave.Size = new System.Drawing.Size(90, 24);
			this.buttonNPSave.TabIndex = 0;
			this.buttonNPSave.Text = "Guardar Órden";
			this.buttonNPSave.Click += new System.EventHandler(this.buttonNPSave_Click);
			this.dataGridTableStyle55.DataGrid = null;
			this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle52.DataGrid = null;
			this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle49.DataGrid = null;
			this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle46.DataGrid = null;
			this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle43.DataGrid = null;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle40.DataGrid = null;
			this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle37.DataGrid = null;
			this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle34.DataGrid = null;
			this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle31.DataGrid = null;
			this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle28.DataGrid = null;
			this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle25.DataGrid = null;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle22.DataGrid = null;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle19.DataGrid = null;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle16.DataGrid = null;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle12.DataGrid = null;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle9.DataGrid = null;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.DataGrid = null;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.DataGrid = null;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// panelPurchaseOrderDetail
			// 
			this.panelPurchaseOrderDetail.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailLineList);
			this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailHeader);
			this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailButtons);
			this.panelPurchaseOrderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPurchaseOrderDetail.Location = new System.Drawing.Point(0, 0);
			this.panelPurchaseOrderDetail.Name = "panelPurchaseOrderDetail";
			this.panelPurchaseOrderDetail.Padding = new System.Windows.Forms.Padding(8, 0, 4, 8);
			this.panelPurchaseOrderDetail.Size = new System.Drawing.Size(786, 520);
			this.panelPurchaseOrderDetail.TabIndex = 1;
			// 
			// panelDetailLineList
			// 
			this.panelDetailLineList.Controls.Add(this.lblDPProductList);
			this.panelDetailLineList.Controls.Add(this.separatorDPProductList);
			this.panelDetailLineList.Controls.Add(this.dgdDP);
			this.panelDetailLineList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDetailLineList.Location = new System.Drawing.Point(8, 304);
			this.panelDetailLineList.Name = "panelDetailLineList";
			this.panelDetailLineList.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.panelDetailLineList.Size = new System.Drawing.Size(774, 174);
			this.panelDetailLineList.TabIndex = 116;
			// 
			// lblDPProductList
			// 
			this.lblDPProductList.AutoSize = true;
			this.lblDPProductList.Location = new System.Drawing.Point(7, 7);
			this.lblDPProductList.Name = "lblDPProductList";
			this.lblDPProductList.Size = new System.Drawing.Size(94, 13);
			this.lblDPProductList.TabIndex = 59;
			this.lblDPProductList.Tag = "Datos Generales";
			this.lblDPProductList.Text = "Lista de productos";
			// 
			// separatorDPProductList
			// 
			this.separatorDPProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.separatorDPProductList.Location = new System.Drawing.Point(12, 12);
			this.separatorDPProductList.Name = "separatorDPProductList";
			this.separatorDPProductList.Size = new System.Drawing.Size(756, 4);
			this.separatorDPProductList.TabIndex = 60;
			this.separatorDPProductList.TabStop = false;
			// 
			// dgdDP
			// 
			this.dgdDP.AllowExport = true;
			this.dgdDP.AllowImport = false;
			this.dgdDP.AllowNewRow = true;
			this.dgdDP.AllowPrint = false;
			this.dgdDP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdDP.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDP.CaptionVisible = false;
			this.dgdDP.ColumnHashTable = null;
			this.dgdDP.DataHelper = new Pritelor.Api.Database.DataHelper
			{
				BxsqlDocument = null,
				BxsqlFile = null,
				ConnectionType = Pritelor.Api.Database.ConnectionType.Application,
				ConnectionUrl = null,
				Description = null,
				QueryCommand = "",
				ResultSetMode = Pritelor.Api.Database.ResultSetMode.Modifiable,
				Status = Pritelor.Api.Database.Status.Active
			};
			this.dgdDP.DataMember = "";
			this.dgdDP.DefaultName = null;
			this.dgdDP.DeleteCommand = null;
			this.dgdDP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDP.InsertCommand = null;
			this.dgdDP.KeyColumnIndex = 0;
			this.dgdDP.Location = new System.Drawing.Point(0, 24);
			this.dgdDP.Name = "dgdDP";
			this.dgdDP.PrintTemplate = null;
			this.dgdDP.ReadOnly = true;
			this.dgdDP.SingleSelect = false;
			this.dgdDP.Size = new System.Drawing.Size(768, 135);
			this.dgdDP.SqlCommand = null;
			this.dgdDP.TabIndex = 0;
#pragma warning disable CS0618 // Type or member is obsolete
			this.dgdDP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle322,
            this.dataGridTableStyle320,
            this.dataGridTableStyle318,
            this.dataGridTableStyle316,
            this.dataGridTableStyle313,
            this.dataGridTableStyle310,
            this.dataGridTableStyle307,
            this.dataGridTableStyle304,
            this.dataGridTableStyle301,
            this.dataGridTableStyle298,
            this.dataGridTableStyle294,
            this.dataGridTableStyle291,
            this.dataGridTableStyle288,
            this.dataGridTableStyle283,
            this.dataGridTableStyle276,
            this.dataGridTableStyle273,
            this.dataGridTableStyle270,
            this.dataGridTableStyle267,
            this.dataGridTableStyle264,
            this.dataGridTableStyle261,
            this.dataGridTableStyle258,
            this.dataGridTableStyle255,
            this.dataGridTableStyle252,
            this.dataGridTableStyle249,
            this.dataGridTableStyle246,
            this.dataGridTableStyle243,
            this.dataGridTableStyle240,
            this.dataGridTableStyle210,
            this.dataGridTableStyle75,
            this.dataGridTableStyle69,
            this.dataGridTableStyle63,
            this.dataGridTableStyle58,
            this.dataGridTableStyle53,
            this.dataGridTableStyle47,
            this.dataGridTableStyle41,
            this.dataGridTableStyle35,
            this.dataGridTableStyle237,
            this.dataGridTableStyle234,
            this.dataGridTableStyle231,
            this.dataGridTableStyle228,
            this.dataGridTableStyle225,
            this.dataGridTableStyle222,
            this.dataGridTableStyle219,
            this.dataGridTableStyle216,
            this.dataGridTableStyle213,
            this.dataGridTableStyle209,
            this.dataGridTableStyle206,
            this.dataGridTableStyle203,
            this.dataGridTableStyle200,
            this.dataGridTableStyle197,
            this.dataGridTableStyle194,
            this.dataGridTableStyle191,
            this.dataGridTableStyle188,
            this.dataGridTableStyle185,
            this.dataGridTableStyle182,
            this.dataGridTableStyle179,
            this.dataGridTableStyle176,
            this.dataGridTableStyle173,
            this.dataGridTableStyle170,
            this.dataGridTableStyle166,
            this.dataGridTableStyle161,
            this.dataGridTableStyle157,
            this.dataGridTableStyle152,
            this.dataGridTableStyle148,
            this.dataGridTableStyle143,
            this.dataGridTableStyle139,
            this.dataGridTableStyle134,
            this.dataGridTableStyle129,
            this.dataGridTableStyle125,
            this.dataGridTableStyle120,
            this.dataGridTableStyle115,
            this.dataGridTableStyle111,
            this.dataGridTableStyle106,
            this.dataGridTableStyle102,
            this.dataGridTableStyle93,
            this.dataGridTableStyle169,
            this.dataGridTableStyle160,
            this.dataGridTableStyle151,
            this.dataGridTableStyle142,
            this.dataGridTableStyle137,
            this.dataGridTableStyle128,
            this.dataGridTableStyle123,
            this.dataGridTableStyle114,
            this.dataGridTableStyle105,
            this.dataGridTableStyle96,
            this.dataGridTableStyle87,
            this.dataGridTableStyle314,
            this.dataGridTableStyle311,
            this.dataGridTableStyle308,
            this.dataGridTableStyle305,
            this.dataGridTableStyle302,
            this.dataGridTableStyle299,
            this.dataGridTableStyle296,
            this.dataGridTableStyle293,
            this.dataGridTableStyle290,
            this.dataGridTableStyle287,
            this.dataGridTableStyle284,
            this.dataGridTableStyle281,
            this.dataGridTableStyle278,
            this.dataGridTableStyle275,
            this.dataGridTableStyle272,
            this.dataGridTableStyle269,
            this.dataGridTableStyle266,
            this.dataGridTableStyle263,
            this.dataGridTableStyle260,
            this.dataGridTableStyle257,
            this.dataGridTableStyle253,
            this.dataGridTableStyle250,
            this.dataGridTableStyle247,
            this.dataGridTableStyle244,
            this.dataGridTableStyle241,
            this.dataGridTableStyle238,
            this.dataGridTableStyle235,
            this.dataGridTableStyle232,
            this.dataGridTableStyle229,
            this.dataGridTableStyle226,
            this.dataGridTableStyle223,
            this.dataGridTableStyle220,
            this.dataGridTableStyle217,
            this.dataGridTableStyle214,
            this.dataGridTableStyle211,
            this.dataGridTableStyle208,
            this.dataGridTableStyle205,
            this.dataGridTableStyle201,
            this.dataGridTableStyle198,
            this.dataGridTableStyle195,
            this.dataGridTableStyle192,
            this.dataGridTableStyle189,
            this.dataGridTableStyle186,
            this.dataGridTableStyle183,
            this.dataGridTableStyle180,
            this.dataGridTableStyle177,
            this.dataGridTableStyle174,
            this.dataGridTableStyle171,
            this.dataGridTableStyle168,
            this.dataGridTableStyle165,
            this.dataGridTableStyle162,
            this.dataGridTableStyle159,
            this.dataGridTableStyle156,
            this.dataGridTableStyle153,
            this.dataGridTableStyle150,
            this.dataGridTableStyle147,
            this.dataGridTableStyle144,
            this.dataGridTableStyle141,
            this.dataGridTableStyle136,
            this.dataGridTableStyle133,
            this.dataGridTableStyle130,
            this.dataGridTableStyle127,
            this.dataGridTableStyle122,
            this.dataGridTableStyle119,
            this.dataGridTableStyle116,
            this.dataGridTableStyle113,
            this.dataGridTableStyle110,
            this.dataGridTableStyle107,
            this.dataGridTableStyle104,
            this.dataGridTableStyle101,
            this.dataGridTableStyle98,
            this.dataGridTableStyle95,
            this.dataGridTableStyle92,
            this.dataGridTableStyle89,
            this.dataGridTableStyle86,
            this.dataGridTableStyle83,
            this.dataGridTableStyle80,
            this.dataGridTableStyle77,
            this.dataGridTableStyle74,
            this.dataGridTableStyle71,
            this.dataGridTableStyle68,
            this.dataGridTableStyle65,
            this.dataGridTableStyle62});
#pragma warning restore CS0618 // Type or member is obsolete
			this.dgdDP.UpdateCommand = null;
			this.dgdDP.UseCheckBoxColumn = false;
			this.dgdDP.VoidEdit = false;
			this.dataGridTableStyle322.DataGrid = this.dgdDP;
			this.dataGridTableStyle322.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle320.DataGrid = this.dgdDP;
			this.dataGridTableStyle320.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle318.DataGrid = this.dgdDP;
			this.dataGridTableStyle318.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle316.DataGrid = this.dgdDP;
			this.dataGridTableStyle316.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle313.DataGrid = this.dgdDP;
			this.dataGridTableStyle313.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle310.DataGrid = this.dgdDP;
			this.dataGridTableStyle310.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle307.DataGrid = this.dgdDP;
			this.dataGridTableStyle307.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle304.DataGrid = this.dgdDP;
			this.dataGridTableStyle304.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle301.DataGrid = this.dgdDP;
			this.dataGridTableStyle301.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle298.DataGrid = this.dgdDP;
			this.dataGridTableStyle298.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle294.DataGrid = this.dgdDP;
			this.dataGridTableStyle294.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle291.DataGrid = this.dgdDP;
			this.dataGridTableStyle291.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle288.DataGrid = this.dgdDP;
			this.dataGridTableStyle288.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle283.DataGrid = this.dgdDP;
			this.dataGridTableStyle283.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle276.DataGrid = this.dgdDP;
			this.dataGridTableStyle276.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle273.DataGrid = this.dgdDP;
			this.dataGridTableStyle273.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle270.DataGrid = this.dgdDP;
			this.dataGridTableStyle270.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle267.DataGrid = this.dgdDP;
			this.dataGridTableStyle267.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle264.DataGrid = this.dgdDP;
			this.dataGridTableStyle264.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle261.DataGrid = this.dgdDP;
			this.dataGridTableStyle261.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle258.DataGrid = this.dgdDP;
			this.dataGridTableStyle258.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle255.DataGrid = this.dgdDP;
			this.dataGridTableStyle255.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle252.DataGrid = this.dgdDP;
			this.dataGridTableStyle252.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle249.DataGrid = this.dgdDP;
			this.dataGridTableStyle249.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle246.DataGrid = this.dgdDP;
			this.dataGridTableStyle246.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle243.DataGrid = this.dgdDP;
			this.dataGridTableStyle243.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle240.DataGrid = this.dgdDP;
			this.dataGridTableStyle240.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle210.DataGrid = this.dgdDP;
			this.dataGridTableStyle210.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle75.DataGrid = this.dgdDP;
			this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle69.DataGrid = this.dgdDP;
			this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle63.DataGrid = this.dgdDP;
			this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle58.DataGrid = this.dgdDP;
			this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle53.DataGrid = this.dgdDP;
			this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle47.DataGrid = this.dgdDP;
			this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle41.DataGrid = this.dgdDP;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle35.DataGrid = this.dgdDP;
			this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle237.DataGrid = this.dgdDP;
			this.dataGridTableStyle237.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle234.DataGrid = this.dgdDP;
			this.dataGridTableStyle234.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle231.DataGrid = this.dgdDP;
			this.dataGridTableStyle231.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle228.DataGrid = this.dgdDP;
			this.dataGridTableStyle228.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle225.DataGrid = this.dgdDP;
			this.dataGridTableStyle225.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle222.DataGrid = this.dgdDP;
			this.dataGridTableStyle222.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle219.DataGrid = this.dgdDP;
			this.dataGridTableStyle219.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle216.DataGrid = this.dgdDP;
			this.dataGridTableStyle216.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle213.DataGrid = this.dgdDP;
			this.dataGridTableStyle213.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle209.DataGrid = this.dgdDP;
			this.dataGridTableStyle209.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle206.DataGrid = this.dgdDP;
			this.dataGridTableStyle206.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle203.DataGrid = this.dgdDP;
			this.dataGridTableStyle203.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle200.DataGrid = this.dgdDP;
			this.dataGridTableStyle200.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle197.DataGrid = this.dgdDP;
			this.dataGridTableStyle197.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle194.DataGrid = this.dgdDP;
			this.dataGridTableStyle194.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle191.DataGrid = this.dgdDP;
			this.dataGridTableStyle191.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle188.DataGrid = this.dgdDP;
			this.dataGridTableStyle188.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle185.DataGrid = this.dgdDP;
			this.dataGridTableStyle185.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle182.DataGrid = this.dgdDP;
			this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle179.DataGrid = this.dgdDP;
			this.dataGridTableStyle179.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle176.DataGrid = this.dgdDP;
			this.dataGridTableStyle176.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle173.DataGrid = this.dgdDP;
			this.dataGridTableStyle173.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle170.DataGrid = this.dgdDP;
			this.dataGridTableStyle170.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle166.DataGrid = this.dgdDP;
			this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle161.DataGrid = this.dgdDP;
			this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle157.DataGrid = this.dgdDP;
			this.dataGridTableStyle157.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle152.DataGrid = this.dgdDP;
			this.dataGridTableStyle152.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle148.DataGrid = this.dgdDP;
			this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle143.DataGrid = this.dgdDP;
			this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle139.DataGrid = this.dgdDP;
			this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle134.DataGrid = this.dgdDP;
			this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle129.DataGrid = this.dgdDP;
			this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle125.DataGrid = this.dgdDP;
			this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle120.DataGrid = this.dgdDP;
			this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle115.DataGrid = this.dgdDP;
			this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle111.DataGrid = this.dgdDP;
			this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle106.DataGrid = this.dgdDP;
			this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle102.DataGrid = this.dgdDP;
			this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle93.DataGrid = this.dgdDP;
			this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle169.DataGrid = this.dgdDP;
			this.dataGridTableStyle169.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle160.DataGrid = this.dgdDP;
			this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle151.DataGrid = this.dgdDP;
			this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle142.DataGrid = this.dgdDP;
			this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle137.DataGrid = this.dgdDP;
			this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle128.DataGrid = this.dgdDP;
			this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle123.DataGrid = this.dgdDP;
			this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle114.DataGrid = this.dgdDP;
			this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle105.DataGrid = this.dgdDP;
			this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle96.DataGrid = this.dgdDP;
			this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle87.DataGrid = this.dgdDP;
			this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle314.DataGrid = this.dgdDP;
			this.dataGridTableStyle314.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle311.DataGrid = this.dgdDP;
			this.dataGridTableStyle311.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle308.DataGrid = this.dgdDP;
			this.dataGridTableStyle308.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle305.DataGrid = this.dgdDP;
			this.dataGridTableStyle305.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle302.DataGrid = this.dgdDP;
			this.dataGridTableStyle302.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle299.DataGrid = this.dgdDP;
			this.dataGridTableStyle299.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle296.DataGrid = this.dgdDP;
			this.dataGridTableStyle296.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle293.DataGrid = this.dgdDP;
			this.dataGridTableStyle293.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle290.DataGrid = this.dgdDP;
			this.dataGridTableStyle290.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle287.DataGrid = this.dgdDP;
			this.dataGridTableStyle287.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle284.DataGrid = this.dgdDP;
			this.dataGridTableStyle284.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle281.DataGrid = this.dgdDP;
			this.dataGridTableStyle281.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle278.DataGrid = this.dgdDP;
			this.dataGridTableStyle278.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle275.DataGrid = this.dgdDP;
			this.dataGridTableStyle275.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle272.DataGrid = this.dgdDP;
			this.dataGridTableStyle272.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle269.DataGrid = this.dgdDP;
			this.dataGridTableStyle269.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle266.DataGrid = this.dgdDP;
			this.dataGridTableStyle266.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle263.DataGrid = this.dgdDP;
			this.dataGridTableStyle263.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle260.DataGrid = this.dgdDP;
			this.dataGridTableStyle260.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle257.DataGrid = this.dgdDP;
			this.dataGridTableStyle257.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle253.DataGrid = this.dgdDP;
			this.dataGridTableStyle253.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle250.DataGrid = this.dgdDP;
			this.dataGridTableStyle250.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle247.DataGrid = this.dgdDP;
			this.dataGridTableStyle247.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle244.DataGrid = this.dgdDP;
			this.dataGridTableStyle244.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle241.DataGrid = this.dgdDP;
			this.dataGridTableStyle241.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle238.DataGrid = this.dgdDP;
			this.dataGridTableStyle238.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle235.DataGrid = this.dgdDP;
			this.dataGridTableStyle235.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle232.DataGrid = this.dgdDP;
			this.dataGridTableStyle232.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle229.DataGrid = this.dgdDP;
			this.dataGridTableStyle229.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle226.DataGrid = this.dgdDP;
			this.dataGridTableStyle226.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle223.DataGrid = this.dgdDP;
			this.dataGridTableStyle223.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle220.DataGrid = this.dgdDP;
			this.dataGridTableStyle220.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle217.DataGrid = this.dgdDP;
			this.dataGridTableStyle217.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle214.DataGrid = this.dgdDP;
			this.dataGridTableStyle214.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle211.DataGrid = this.dgdDP;
			this.dataGridTableStyle211.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle208.DataGrid = this.dgdDP;
			this.dataGridTableStyle208.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle205.DataGrid = this.dgdDP;
			this.dataGridTableStyle205.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle201.DataGrid = this.dgdDP;
			this.dataGridTableStyle201.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle198.DataGrid = this.dgdDP;
			this.dataGridTableStyle198.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle195.DataGrid = this.dgdDP;
			this.dataGridTableStyle195.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle192.DataGrid = this.dgdDP;
			this.dataGridTableStyle192.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle189.DataGrid = this.dgdDP;
			this.dataGridTableStyle189.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle186.DataGrid = this.dgdDP;
			this.dataGridTableStyle186.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle183.DataGrid = this.dgdDP;
			this.dataGridTableStyle183.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle180.DataGrid = this.dgdDP;
			this.dataGridTableStyle180.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle177.DataGrid = this.dgdDP;
			this.dataGridTableStyle177.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle174.DataGrid = this.dgdDP;
			this.dataGridTableStyle174.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle171.DataGrid = this.dgdDP;
			this.dataGridTableStyle171.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle168.DataGrid = this.dgdDP;
			this.dataGridTableStyle168.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle165.DataGrid = this.dgdDP;
			this.dataGridTableStyle165.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle162.DataGrid = this.dgdDP;
			this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle159.DataGrid = this.dgdDP;
			this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle156.DataGrid = this.dgdDP;
			this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle153.DataGrid = this.dgdDP;
			this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle150.DataGrid = this.dgdDP;
			this.dataGridTableStyle150.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle147.DataGrid = this.dgdDP;
			this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle144.DataGrid = this.dgdDP;
			this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle141.DataGrid = this.dgdDP;
			this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle136.DataGrid = this.dgdDP;
			this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle133.DataGrid = this.dgdDP;
			this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle130.DataGrid = this.dgdDP;
			this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle127.DataGrid = this.dgdDP;
			this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle122.DataGrid = this.dgdDP;
			this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle119.DataGrid = this.dgdDP;
			this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle116.DataGrid = this.dgdDP;
			this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle113.DataGrid = this.dgdDP;
			this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle110.DataGrid = this.dgdDP;
			this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle107.DataGrid = this.dgdDP;
			this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle104.DataGrid = this.dgdDP;
			this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle101.DataGrid = this.dgdDP;
			this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle98.DataGrid = this.dgdDP;
			this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle95.DataGrid = this.dgdDP;
			this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle92.DataGrid = this.dgdDP;
			this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle89.DataGrid = this.dgdDP;
			this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle86.DataGrid = this.dgdDP;
			this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle83.DataGrid = this.dgdDP;
			this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle80.DataGrid = this.dgdDP;
			this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle77.DataGrid = this.dgdDP;
			this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle74.DataGrid = this.dgdDP;
			this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle71.DataGrid = this.dgdDP;
			this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle68.DataGrid = this.dgdDP;
			this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle65.DataGrid = this.dgdDP;
			this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle62.DataGrid = this.dgdDP;
			this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// panelDetailHeader
			// 
			this.panelDetailHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelDetailHeader.Controls.Add(this.mskTxtDetSendTo);
			this.panelDetailHeader.Controls.Add(this.label9);
			this.panelDetailHeader.Controls.Add(this.mskTxtDetFax);
		}
	}
}
