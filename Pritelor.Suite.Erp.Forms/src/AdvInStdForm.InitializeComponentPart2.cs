/*
 * Builds part of the form's layout: it creates controls, suspends layout, then sets text,
 * positions, event handlers and a totals grid's data helper.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Xml.Serialization;

using Pritelor.Suite.Forms;
using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;

using Pritelor.Suite.Erp.Forms;

using DataGrid = Pritelor.Next.Windows.Forms.DataGrid;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class AdvInStdForm : TemplateForm
	{
		/// <summary>
		/// Layout is suspended and grid initialization begun before any property is set, so the
		/// control tree is configured without relayout after each change.
		/// </summary>
		private void InitializeComponentPart2()
		{
			Pritelor.Api.Database.DataHelper dataHelperTotalsTemp = new Pritelor.Api.Database.DataHelper();
	    	this.dataGridTableStyle387 = new DataGridTableStyle();
	    	this.dataGridTableStyle375 = new DataGridTableStyle();
	    	this.dataGridTableStyle371 = new DataGridTableStyle();
	    	this.dataGridTableStyle359 = new DataGridTableStyle();
	    	this.dataGridTableStyle355 = new DataGridTableStyle();
	    	this.dataGridTableStyle343 = new DataGridTableStyle();
	    	this.dataGridTableStyle339 = new DataGridTableStyle();
	    	this.dataGridTableStyle327 = new DataGridTableStyle();
	    	this.dataGridTableStyle323 = new DataGridTableStyle();
	    	this.dataGridTableStyle311 = new DataGridTableStyle();
	    	this.dataGridTableStyle307 = new DataGridTableStyle();	
	    	this.dataGridTableStyle295 = new DataGridTableStyle();	
	    	this.dataGridTableStyle291 = new DataGridTableStyle();
	    	this.dataGridTableStyle279 = new DataGridTableStyle();	
	    	this.dataGridTableStyle273 = new DataGridTableStyle();	    	
	    	this.tabPageEditIn = new System.Windows.Forms.TabPage();			
			this.panelDetAccept = new System.Windows.Forms.Panel();
			this.btnDetSendMail = new System.Windows.Forms.Button();
			this.btnDetPrint = new System.Windows.Forms.Button();
			this.btnDetAccept = new System.Windows.Forms.Button();
			this.panelDetHeader = new System.Windows.Forms.Panel();
			this.tabControlDet = new System.Windows.Forms.TabControl();
			this.tabPageDetHeader = new System.Windows.Forms.TabPage();
			this.panelDetHeaderButtom = new System.Windows.Forms.Panel();
			this.panelDetHeaderDet = new System.Windows.Forms.Panel();			
			this.lblDetProductListTotalsTemp = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.lblDetProductListTemp = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.panelDetHeaderTop = new System.Windows.Forms.Panel();
			this.panelDetInternational = new System.Windows.Forms.Panel();
			this.lblDetPedimento = new System.Windows.Forms.Label();
			this.mskTxtDetPedimento = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbDetIncomingPortID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDetIncomingPort = new System.Windows.Forms.Label();
			this.mskTxtDetExchangeRate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDetExchangeRate = new System.Windows.Forms.Label();
			this.lblDetInvoiceDate = new System.Windows.Forms.Label();
			this.dtpDetInvoiceDate = new System.Windows.Forms.DateTimePicker();
			this.lblDetProject = new System.Windows.Forms.Label();
			this.cmbDetProjectID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtDetInternalDocument = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDetIODocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDetIODocCode = new System.Windows.Forms.Label();
			this.mskTxtDetInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDetInvoiceCode = new System.Windows.Forms.Label();
			this.cmbDetDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDetDestinatedWarehouseID = new System.Windows.Forms.Label();
			this.lblBtnDetSourceID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtDetSourceID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbDetType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDetType = new System.Windows.Forms.Label();
			this.mskTxtDetCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDetBasicInfo = new System.Windows.Forms.Label();
			this.groupBox28 = new System.Windows.Forms.GroupBox();
			this.dtpDetPromissedReceptionDate = new System.Windows.Forms.DateTimePicker();
			this.cmbDetStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDetTransportID = new System.Windows.Forms.Label();
			this.lblDetPromissedReceptionDate = new System.Windows.Forms.Label();
			this.lblDetCode = new System.Windows.Forms.Label();
			this.lblDetStatus = new System.Windows.Forms.Label();
			this.cmbDetTransportID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbDetSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDetSourceWarehouseID = new System.Windows.Forms.Label();
			this.lblDetComments = new System.Windows.Forms.Label();
			this.mskTxtDetRemark = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDetInternalDocument = new System.Windows.Forms.Label();
			this.tabPageDetProductDetail = new System.Windows.Forms.TabPage();
			this.panelDetItems = new System.Windows.Forms.Panel();
			this.panelDetItemsTop = new System.Windows.Forms.Panel();
			this.lblDetProductTotal = new System.Windows.Forms.Label();
			this.groupBox31 = new System.Windows.Forms.GroupBox();
			this.lblDetProductDetail = new System.Windows.Forms.Label();
			this.groupBox30 = new System.Windows.Forms.GroupBox();
			this.print = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
			this.btnAdmnPrintLabel = new System.Windows.Forms.Button();
			this.btnDetPrintLabels = new System.Windows.Forms.Button();
			this.tabControlContent.SuspendLayout();
			this.tabPageDetail.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.tabPageFilterGeneral.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.tabPageProductInfo.SuspendLayout();
			this.panelDocumentProductsInt.SuspendLayout();
			this.panelBasicInfoInt.SuspendLayout();
			this.panelSchInternational.SuspendLayout();
			this.tabPageNewIn.SuspendLayout();
			this.panelAdmnMain.SuspendLayout();
			this.panelAdmnSave.SuspendLayout();
			this.panelAdmnHeader.SuspendLayout();			
			this.tabControlAdmnIn.SuspendLayout();
			this.tabPageAdmnHeader.SuspendLayout();
			this.panelAdmnHeaderBottom.SuspendLayout();
			this.panelAdmnHeaderDet.SuspendLayout();			
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductListTotalsTemp)).BeginInit();		
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetProductDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductListTemp)).BeginInit();
			this.panelAdmnHeaderTop.SuspendLayout();
			this.panelAdmnInternational.SuspendLayout();
			this.tabPageAdmnProductDetail.SuspendLayout();
			this.panelAdmnItems.SuspendLayout();
			this.panelAdmnItemsButtom.SuspendLayout();
			this.panelAdmnItemsTop.SuspendLayout();			
			((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTotalsTemp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetProductTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTemp)).BeginInit();
			this.panelDetHeader.SuspendLayout();
			this.tabControlDet.SuspendLayout();
			this.tabPageDetHeader.SuspendLayout();
			this.panelDetHeaderButtom.SuspendLayout();
			this.panelDetHeaderDet.SuspendLayout();
			this.panelDetHeaderTop.SuspendLayout();
			this.panelDetInternational.SuspendLayout();
			this.tabPageDetProductDetail.SuspendLayout();
			this.panelDetItems.SuspendLayout();
			this.panelDetItemsTop.SuspendLayout();		
			this.SuspendLayout();
			
			// tabControlContent
			this.tabControlContent.Controls.Add(this.tabPageNewIn);
			this.tabControlContent.Controls.Add(this.tabPageEditIn);
			this.tabControlContent.Size = new System.Drawing.Size(794, 546);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageEditIn, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageNewIn, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
			// tabPageMaster
			this.tabPageMaster.Size = new System.Drawing.Size(786, 520);
			this.tabPageMaster.Text = "Búsqueda";
			// tabPageDetail
			this.tabPageDetail.Size = new System.Drawing.Size(786, 520);
			this.tabPageDetail.Text = "Detalle";
			// panelBottom
			this.panelBottom.Location = new System.Drawing.Point(0, 520);
			this.panelBottom.Size = new System.Drawing.Size(786, 0);
			// tabControlFilter
			this.tabControlFilter.Controls.Add(this.tabPageProductInfo);
			this.tabControlFilter.Size = new System.Drawing.Size(770, 173);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageProductInfo, 0);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
			// tabPageFilterGeneral
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(762, 147);
			this.tabPageFilterGeneral.Text = "Datos Generales";
			// panelFilterGeneral
			this.panelFilterGeneral.Controls.Add(this.panelBasicInfoInt);
			this.panelFilterGeneral.Size = new System.Drawing.Size(762, 147);
			// panelResultContent
			this.panelResultContent.Size = new System.Drawing.Size(786, 315);
			// buttonClear
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);

			// buttonSearch
			this.buttonSearch.Location = new System.Drawing.Point(698, 8);
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// panelFilterTop
			this.panelFilterTop.Size = new System.Drawing.Size(786, 173);
			// panelResultContentBottom
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 283);
			this.panelResultContentBottom.Size = new System.Drawing.Size(786, 32);
			this.dataGridResult.PrintTemplate = "TemplateForm";
			// dataGridResult
			this.dataGridResult.ReadOnly = true;
			this.dataGridResult.Size = new System.Drawing.Size(770, 259);
			// labelResult
			this.labelResult.Size = new System.Drawing.Size(137, 13);
			this.labelResult.Text = "Resultados de la Búsqueda";
			// buttonRefresh
			this.buttonRefresh.TabIndex = 4;
			this.buttonRefresh.Text = "Refrescar";
			// buttonApply
			this.buttonApply.Text = "Cancelar";
			// buttonCancel
			this.buttonCancel.Location = new System.Drawing.Point(314, 8);
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// panelDetailContent
			this.panelDetailContent.Controls.Add(this.panelDetHeader);
			this.panelDetailContent.Controls.Add(this.panelDetAccept);

			this.panelDetailContent.Size = new System.Drawing.Size(786, 520);
			// buttonEdit
			this.buttonEdit.Location = new System.Drawing.Point(506, 8);
			this.buttonEdit.TabIndex = 2;
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// buttonDelete
			this.buttonDelete.Location = new System.Drawing.Point(410, 8);
			this.buttonDelete.TabIndex = 3;
			this.buttonDelete.Text = "Borrar";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// buttonAdd
			this.buttonAdd.Location = new System.Drawing.Point(602, 8);
			this.buttonAdd.TabIndex = 1;
			this.buttonAdd.Text = "Agregar";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// buttonDetail
			this.buttonDetail.Location = new System.Drawing.Point(698, 8);
			this.buttonDetail.TabIndex = 0;
			this.buttonDetail.Text = "Detalle";
			this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);

			this.tabPageProductInfo.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageProductInfo.Controls.Add(this.panelDocumentProductsInt);
			this.tabPageProductInfo.Location = new System.Drawing.Point(4, 22);
			this.tabPageProductInfo.Name = "tabPageProductInfo";
			this.tabPageProductInfo.Size = new System.Drawing.Size(760, 110);
			this.tabPageProductInfo.TabIndex = 1;
			this.tabPageProductInfo.Text = "Productos del Documento";
			// 			
			// panelDocumentProductsInt
			// 
			this.panelDocumentProductsInt.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelDocumentProductsInt.Controls.Add(this.lblBtnSchProductID);
			this.panelDocumentProductsInt.Controls.Add(this.cmbSchProductStatusID);
			this.panelDocumentProductsInt.Controls.Add(this.lblSchProductStatusID);
			this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchSerialNumber);
			this.panelDocumentProductsInt.Controls.Add(this.lblSchExpirationDate);
			this.panelDocumentProductsInt.Controls.Add(this.separator4);
			this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchProductCode);
			this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchProductID);
			this.panelDocumentProductsInt.Controls.Add(this.lblSchProductBasicInfo);
			this.panelDocumentProductsInt.Controls.Add(this.separator5);
			this.panelDocumentProductsInt.Controls.Add(this.lblSchExpirationDateMin);
			this.panelDocumentProductsInt.Controls.Add(this.dtpSchExpirationDateMax);
			this.panelDocumentProductsInt.Controls.Add(this.lblSchProductCode);
			this.panelDocumentProductsInt.Controls.Add(this.lblSchSerialNumber);
			this.panelDocumentProductsInt.Controls.Add(this.dtpSchExpirationDateMin);
			this.panelDocumentProductsInt.Controls.Add(this.lblSchExpirationDateMax);
			this.panelDocumentProductsInt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDocumentProductsInt.Location = new System.Drawing.Point(0, 0);
			this.panelDocumentProductsInt.Name = "panelDocumentProductsInt";
			this.panelDocumentProductsInt.Size = new System.Drawing.Size(760, 110);
			this.panelDocumentProductsInt.TabIndex = 3;
			// 
			// lblBtnSchProductID
			// 
			this.lblBtnSchProductID.Cancel = false;
			this.lblBtnSchProductID.Control = this.mskTxtSchProductID;
			this.lblBtnSchProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnSchProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnSchProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnSchProductID.Location = new System.Drawing.Point(12, 28);
			this.lblBtnSchProductID.Name = "lblBtnSchProductID";
			this.lblBtnSchProductID.ParentForm = this;
			this.lblBtnSchProductID.Size = new System.Drawing.Size(90, 21);
			this.lblBtnSchProductID.TabIndex = 0;
			this.lblBtnSchProductID.Text = "Id Producto";
			// 
			// mskTxtSchProductID
			// 
			this.mskTxtSchProductID.AllowBlank = true;
			this.mskTxtSchProductID.AllowQuotes = false;
			this.mskTxtSchProductID.ExpErrorMessage = "";
			this.mskTxtSchProductID.Expression = "";
			this.mskTxtSchProductID.ForceValidation = false;
			this.mskTxtSchProductID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtSchProductID.Masked = Pritelor.Next.Windows.Forms.Mask.RegularExpression;
			this.mskTxtSchProductID.Max = double.MaxValue;
			this.mskTxtSchProductID.Min = 0;
			this.mskTxtSchProductID.Name = "mskTxtSchProductID";
			this.mskTxtSchProductID.RangeValidator = false;
			this.mskTxtSchProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchProductID.TabIndex = 1;
			this.mskTxtSchProductID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtSchProductID_KeyDown);
			this.mskTxtSchProductID.Leave += new System.EventHandler(this.mskTxtSchProductID_Leave);
			// 
			// cmbSchProductStatusID
			// 
			this.cmbSchProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchProductStatusID.Location = new System.Drawing.Point(364, 29);
			this.cmbSchProductStatusID.Name = "cmbSchProductStatusID";
			this.cmbSchProductStatusID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchProductStatusID.TabIndex = 3;
			// 
			// lblSchProductStatusID
			// 
			this.lblSchProductStatusID.AutoSize = true;
			this.lblSchProductStatusID.Location = new System.Drawing.Point(264, 31);
			this.lblSchProductStatusID.Name = "lblSchProductStatusID";
			this.lblSchProductStatusID.Size = new System.Drawing.Size(45, 13);
			this.lblSchProductStatusID.TabIndex = 91;
			this.lblSchProductStatusID.Text = "Estatus:";
			//
			// mskTxtSchSerialNumber
			//
			this.mskTxtSchSerialNumber.AllowBlank = true;
			this.mskTxtSchSerialNumber.AllowQuotes = false;
			this.mskTxtSchSerialNumber.ExpErrorMessage = "";
			this.mskTxtSchSerialNumber.Expression = "";
			this.mskTxtSchSerialNumber.ForceValidation = false;
			this.mskTxtSchSerialNumber.Location = new System.Drawing.Point(364, 53);
			this.mskTxtSchSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Alfanumeric;
			this.mskTxtSchSerialNumber.Max = double.MaxValue;
			this.mskTxtSchSerialNumber.Min = 0;
			this.mskTxtSchSerialNumber.Name = "mskTxtSchSerialNumber";
			this.mskTxtSchSerialNumber.RangeValidator = false;
			this.mskTxtSchSerialNumber.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchSerialNumber.TabIndex = 4;
			// 
			// lblSchExpirationDate
			// 
			this.lblSchExpirationDate.AutoSize = true;
			this.lblSchExpirationDate.Location = new System.Drawing.Point(511, 7);
			this.lblSchExpirationDate.Name = "lblSchExpirationDate";
			this.lblSchExpirationDate.Size = new System.Drawing.Size(105, 13);
			this.lblSchExpirationDate.TabIndex = 81;
			this.lblSchExpirationDate.Text = "Fecha de caducidad";
			// 
			// separator4
			// 
			this.separator4.Location = new System.Drawing.Point(559, 12);
			this.separator4.Name = "separator4";
			this.separator4.Size = new System.Drawing.Size(200, 4);
			this.separator4.TabIndex = 82;
			this.separator4.TabStop = false;
			// 
			// mskTxtSchProductCode
			// 
			this.mskTxtSchProductCode.AllowBlank = true;
			this.mskTxtSchProductCode.AllowQuotes = false;
			this.mskTxtSchProductCode.ExpErrorMessage = "";
			this.mskTxtSchProductCode.Expression = "";
			this.mskTxtSchProductCode.ForceValidation = false;
			this.mskTxtSchProductCode.Location = new System.Drawing.Point(112, 53);
			this.mskTxtSchProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alfanumeric;
			this.mskTxtSchProductCode.Max = double.MaxValue;
			this.mskTxtSchProductCode.Min = 0;
			this.mskTxtSchProductCode.Name = "mskTxtSchProductCode";
			this.mskTxtSchProductCode.RangeValidator = false;
			this.mskTxtSchProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchProductCode.TabIndex = 2;
			this.mskTxtSchProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtSchProductCode_KeyDown);
			this.mskTxtSchProductCode.Leave += new System.EventHandler(this.mskTxtSchProductCode_Leave);
			// 
			// lblSchProductBasicInfo
			// 
			this.lblSchProductBasicInfo.AutoSize = true;
			this.lblSchProductBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblSchProductBasicInfo.Name = "lblSchProductBasicInfo";
			this.lblSchProductBasicInfo.Size = new System.Drawing.Size(149, 13);
			this.lblSchProductBasicInfo.TabIndex = 72;
			this.lblSchProductBasicInfo.Text = "Datos Generales del Producto";
			// 
			// separator5
			// 
			this.separator5.Location = new System.Drawing.Point(55, 12);
			this.separator5.Name = "separator5";
			this.separator5.Size = new System.Drawing.Size(449, 4);
			this.separator5.TabIndex = 71;
			this.separator5.TabStop = false;
			// 
			// lblSchExpirationDateMin
			// 
			this.lblSchExpirationDateMin.AutoSize = true;
			this.lblSchExpirationDateMin.Location = new System.Drawing.Point(516, 31);
			this.lblSchExpirationDateMin.Name = "lblSchExpirationDateMin";
			this.lblSchExpirationDateMin.Size = new System.Drawing.Size(78, 13);
			this.lblSchExpirationDateMin.TabIndex = 83;
			this.lblSchExpirationDateMin.Text = "Fecha Mínima:";
			// 
			// dtpSchExpirationDateMax
			// 
			this.dtpSchExpirationDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchExpirationDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchExpirationDateMax.Location = new System.Drawing.Point(616, 53);
			this.dtpSchExpirationDateMax.Name = "dtpSchExpirationDateMax";
			this.dtpSchExpirationDateMax.ShowCheckBox = true;
			this.dtpSchExpirationDateMax.Size = new System.Drawing.Size(140, 20);
			this.dtpSchExpirationDateMax.TabIndex = 6;
			// 
			// lblSchProductCode
			// 
			this.lblSchProductCode.AutoSize = true;
			this.lblSchProductCode.Location = new System.Drawing.Point(12, 55);
			this.lblSchProductCode.Name = "lblSchProductCode";
			this.lblSchProductCode.Size = new System.Drawing.Size(43, 13);
			this.lblSchProductCode.TabIndex = 76;
			this.lblSchProductCode.Text = "Código:";
			// 
			// lblSchSerialNumber
			// 
			this.lblSchSerialNumber.AutoSize = true;
			this.lblSchSerialNumber.Location = new System.Drawing.Point(264, 55);
			this.lblSchSerialNumber.Name = "lblSchSerialNumber";
			this.lblSchSerialNumber.Size = new System.Drawing.Size(77, 13);
			this.lblSchSerialNumber.TabIndex = 80;
			this.lblSchSerialNumber.Text = "Núm. de Serie:";
			// 
			// dtpSchExpirationDateMin
			// 
			this.dtpSchExpirationDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchExpirationDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchExpirationDateMin.Location = new System.Drawing.Point(616, 29);
			this.dtpSchExpirationDateMin.Name = "dtpSchExpirationDateMin";
			this.dtpSchExpirationDateMin.ShowCheckBox = true;
			this.dtpSchExpirationDateMin.Size = new System.Drawing.Size(140, 20);
			this.dtpSchExpirationDateMin.TabIndex = 5;
			this.dtpSchExpirationDateMin.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
			// 
			// lblSchExpirationDateMax
			// 
			this.lblSchExpirationDateMax.AutoSize = true;
			this.lblSchExpirationDateMax.Location = new System.Drawing.Point(516, 55);
			this.lblSchExpirationDateMax.Name = "lblSchExpirationDateMax";
			this.lblSchExpirationDateMax.Size = new System.Drawing.Size(79, 13);
			this.lblSchExpirationDateMax.TabIndex = 84;
			this.lblSchExpirationDateMax.Text = "Fecha Máxima:";
			// 
			// panelBasicInfoInt
			// 
			this.panelBasicInfoInt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelBasicInfoInt.Controls.Add(this.panelSchInternational);
			this.panelBasicInfoInt.Controls.Add(this.dtpSchInvoiceDate);
			this.panelBasicInfoInt.Controls.Add(this.lblSchInvoiceDate);
			this.panelBasicInfoInt.Controls.Add(this.cmbSchProject);
			this.panelBasicInfoInt.Controls.Add(this.lblSchProject);
			this.panelBasicInfoInt.Controls.Add(this.mskTxtSchInternalDocument);
			this.panelBasicInfoInt.Controls.Add(this.lblSchInvoiceCode);
			this.panelBasicInfoInt.Controls.Add(this.lblSchIODocCode);
			this.panelBasicInfoInt.Controls.Add(this.cmbSchDestinatedWarehouseID);
			this.panelBasicInfoInt.Controls.Add(this.lblSchDestinatedWarehouse);
			this.panelBasicInfoInt.Controls.Add(this.lblBtnSchSourceID);
			this.panelBasicInfoInt.Controls.Add(this.mskTxtSchInvoiceCode);
			this.panelBasicInfoInt.Controls.Add(this.mskTxtSchIODocCode);
			this.panelBasicInfoInt.Controls.Add(this.cmbSchType);
			this.panelBasicInfoInt.Controls.Add(this.lblSchType);
			this.panelBasicInfoInt.Controls.Add(this.mskTxtSchSourceID);
			this.panelBasicInfoInt.Controls.Add(this.mskTxtSchCode);
			this.panelBasicInfoInt.Controls.Add(this.lblSchBasicInfo);
			this.panelBasicInfoInt.Controls.Add(this.separator3);
			this.panelBasicInfoInt.Controls.Add(this.lblSchPromRecepDateMin);
			this.panelBasicInfoInt.Controls.Add(this.dtpSchPromRecepDateMax);
			this.panelBasicInfoInt.Controls.Add(this.cmbSchStatus);
			this.panelBasicInfoInt.Controls.Add(this.lblSchTransport);
			this.panelBasicInfoInt.Controls.Add(this.dtpSchPromRecepDateMin);
			this.panelBasicInfoInt.Controls.Add(this.lblSchPromRecepDateMax);
			this.panelBasicInfoInt.Controls.Add(this.lblSchCode);
			this.panelBasicInfoInt.Controls.Add(this.lblSchStatus);
			this.panelBasicInfoInt.Controls.Add(this.cmbSchTransportID);
			this.panelBasicInfoInt.Controls.Add(this.cmbSchSourceWarehouseID);
			this.panelBasicInfoInt.Controls.Add(this.lblSchSourceWarehouseID);
			this.panelBasicInfoInt.Controls.Add(this.lblSchInternalDocument);
			this.panelBasicInfoInt.Location = new System.Drawing.Point(0, 0);
			this.panelBasicInfoInt.Name = "panelBasicInfoInt";
			this.panelBasicInfoInt.Size = new System.Drawing.Size(794, 152);
			this.panelBasicInfoInt.TabIndex = 49;
			// 
			// panelSchInternational
			// 
			this.panelSchInternational.Controls.Add(this.lblSchPedimento);
			this.panelSchInternational.Controls.Add(this.mskTxtSchPedimento);
			this.panelSchInternational.Controls.Add(this.cmbSchIncomingPortID);
			this.panelSchInternational.Controls.Add(this.lblSchIncomingPort);
			this.panelSchInternational.Enabled = false;
			this.panelSchInternational.Location = new System.Drawing.Point(516, 76);
			this.panelSchInternational.Name = "panelSchInternational";
			this.panelSchInternational.Size = new System.Drawing.Size(242, 48);
			this.panelSchInternational.TabIndex = 209;
			// 
			// lblSchPedimento
			// 
			this.lblSchPedimento.AutoSize = true;
			this.lblSchPedimento.Location = new System.Drawing.Point(0, 3);
			this.lblSchPedimento.Name = "lblSchPedimento";
			this.lblSchPedimento.Size = new System.Drawing.Size(60, 13);
			this.lblSchPedimento.TabIndex = 204;
			this.lblSchPedimento.Text = "Pedimento:";
			// 
			// mskTxtSchPedimento
			// 
			this.mskTxtSchPedimento.AllowBlank = true;
			this.mskTxtSchPedimento.AllowQuotes = false;
			this.mskTxtSchPedimento.ExpErrorMessage = "";
			this.mskTxtSchPedimento.Expression = "";
			this.mskTxtSchPedimento.ForceValidation = false;
			this.mskTxtSchPedimento.Location = new System.Drawing.Point(100, 1);
			this.mskTxtSchPedimento.Masked = Pritelor.Next.Windows.Forms.Mask.Alfanumeric;
			this.mskTxtSchPedimento.Max = double.MaxValue;
			this.mskTxtSchPedimento.MaxLength = 32;
			this.mskTxtSchPedimento.Min = 0;
			this.mskTxtSchPedimento.Name = "mskTxtSchPedimento";
			this.mskTxtSchPedimento.RangeValidator = false;
			this.mskTxtSchPedimento.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchPedimento.TabIndex = 2;
			// 
			// cmbSchIncomingPortID
			// 
			this.cmbSchIncomingPortID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchIncomingPortID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchIncomingPortID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchIncomingPortID.Location = new System.Drawing.Point(100, 24);
			this.cmbSchIncomingPortID.Name = "cmbSchIncomingPortID";
			this.cmbSchIncomingPortID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchIncomingPortID.TabIndex = 3;
			// 
			// lblSchIncomingPort
			// 
			this.lblSchIncomingPort.AutoSize = true;
			this.lblSchIncomingPort.Location = new System.Drawing.Point(0, 26);
			this.lblSchIncomingPort.Name = "lblSchIncomingPort";
			this.lblSchIncomingPort.Size = new System.Drawing.Size(96, 13);
			this.lblSchIncomingPort.TabIndex = 202;
			this.lblSchIncomingPort.Text = "Puerto de Entrada:";
			// 
			// dtpSchInvoiceDate
			// 
			this.dtpSchInvoiceDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchInvoiceDate.Location = new System.Drawing.Point(616, 29);
			this.dtpSchInvoiceDate.Name = "dtpSchInvoiceDate";
			this.dtpSchInvoiceDate.ShowCheckBox = true;
			this.dtpSchInvoiceDate.Size = new System.Drawing.Size(140, 20);
			this.dtpSchInvoiceDate.TabIndex = 11;
			// 
			// lblSchInvoiceDate
			// 
			this.lblSchInvoiceDate.AutoSize = true;
			this.lblSchInvoiceDate.Location = new System.Drawing.Point(516, 31);
			this.lblSchInvoiceDate.Name = "lblSchInvoiceDate";
			this.lblSchInvoiceDate.Size = new System.Drawing.Size(79, 13);
			this.lblSchInvoiceDate.TabIndex = 208;
			this.lblSchInvoiceDate.Text = "Fecha Factura:";
			// 
			// cmbSchProject
			// 
			this.cmbSchProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchProject.DropDownWidth = 280;
			this.cmbSchProject.Location = new System.Drawing.Point(364, 53);
			this.cmbSchProject.Name = "cmbSchProject";
			this.cmbSchProject.Size = new System.Drawing.Size(140, 21);
			this.cmbSchProject.TabIndex = 7;
			// 
			// lblSchProject
			// 
			this.lblSchProject.AutoSize = true;
			this.lblSchProject.Location = new System.Drawing.Point(264, 55);
			this.lblSchProject.Name = "lblSchProject";
			this.lblSchProject.Size = new System.Drawing.Size(52, 13);
			this.lblSchProject.TabIndex = 206;
			this.lblSchProject.Text = "Proyecto:";
			// 
			// mskTxtSchInternalDocument
			// 
			this.mskTxtSchInternalDocument.AllowBlank = true;
			this.mskTxtSchInternalDocument.AllowQuotes = false;
			this.mskTxtSchInternalDocument.ExpErrorMessage = "";
			this.mskTxtSchInternalDocument.Expression = "";
			this.mskTxtSchInternalDocument.ForceValidation = false;
			this.mskTxtSchInternalDocument.Location = new System.Drawing.Point(112, 125);
			this.mskTxtSchInternalDocument.Masked = Pritelor.Next.Windows.Forms.Mask.Alfanumeric;
			this.mskTxtSchInternalDocument.Max = double.MaxValue;
			this.mskTxtSchInternalDocument.MaxLength = 32;
			this.mskTxtSchInternalDocument.Min = 0;
			this.mskTxtSchInternalDocument.Name = "mskTxtSchInternalDocument";
			this.mskTxtSchInternalDocument.RangeValidator = false;
			this.mskTxtSchInternalDocument.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchInternalDocument.TabIndex = 5;
			// 
			// lblSchInvoiceCode
			// 
			this.lblSchInvoiceCode.AutoSize = true;
			this.lblSchInvoiceCode.Location = new System.Drawing.Point(516, 55);
			this.lblSchInvoiceCode.Name = "lblSchInvoiceCode";
			this.lblSchInvoiceCode.Size = new System.Drawing.Size(71, 13);
			this.lblSchInvoiceCode.TabIndex = 200;
			this.lblSchInvoiceCode.Text = "Folio Factura:";
			// 
			// lblSchIODocCode
			// 
			this.lblSchIODocCode.AutoSize = true;
			this.lblSchIODocCode.Location = new System.Drawing.Point(264, 31);
			this.lblSchIODocCode.Name = "lblSchIODocCode";
			this.lblSchIODocCode.Size = new System.Drawing.Size(96, 13);
			this.lblSchIODocCode.TabIndex = 199;
			this.lblSchIODocCode.Text = "Doc. Relacionado:";
			// 
			// cmbSchDestinatedWarehouseID
			// 
			this.cmbSchDestinatedWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchDestinatedWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchDestinatedWarehouseID.DropDownWidth = 280;
			this.cmbSchDestinatedWarehouseID.Location = new System.Drawing.Point(112, 101);
			this.cmbSchDestinatedWarehouseID.Name = "cmbSchDestinatedWarehouseID";
			this.cmbSchDestinatedWarehouseID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchDestinatedWarehouseID.TabIndex = 4;
			this.cmbSchDestinatedWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbSchDestinatedWarehouseID_SelectedIndexChanged);
			// 
			// lblSchDestinatedWarehouse
			// 
			this.lblSchDestinatedWarehouse.AutoSize = true;
			this.lblSchDestinatedWarehouse.Location = new System.Drawing.Point(12, 103);
			this.lblSchDestinatedWarehouse.Name = "lblSchDestinatedWarehouse";
			this.lblSchDestinatedWarehouse.Size = new System.Drawing.Size(90, 13);
			this.lblSchDestinatedWarehouse.TabIndex = 76;
			this.lblSchDestinatedWarehouse.Text = "Almacén Destino:";
			// 
			// lblBtnSchSourceID
			// 
			this.lblBtnSchSourceID.Cancel = false;
			this.lblBtnSchSourceID.Control = this.mskTxtSchSourceID;
			this.lblBtnSchSourceID.DialogAssemblyClass = null;
			this.lblBtnSchSourceID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnSchSourceID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnSchSourceID.Enabled = false;
			this.lblBtnSchSourceID.Location = new System.Drawing.Point(12, 77);
			this.lblBtnSchSourceID.Name = "lblBtnSchSourceID";
			this.lblBtnSchSourceID.ParentForm = this;
			this.lblBtnSchSourceID.Size = new System.Drawing.Size(90, 21);
			this.lblBtnSchSourceID.TabIndex = 2;
			this.lblBtnSchSourceID.Text = "Id Origen";
			this.lblBtnSchSourceID.OpenToReturn += new System.EventHandler(this.lblBtnSchSourceID_OpenToReturn);
			this.lblBtnSchSourceID.Click += new System.EventHandler(this.lblBtnSchSourceID_Click);
			// 
			// mskTxtSchInvoiceCode
			// 
			this.mskTxtSchInvoiceCode.AllowBlank = true;
			this.mskTxtSchInvoiceCode.AllowQuotes = false;
			this.mskTxtSchInvoiceCode.ExpErrorMessage = "";
			this.mskTxtSchInvoiceCode.Expression = "";
			this.mskTxtSchInvoiceCode.ForceValidation = false;
			this.mskTxtSchInvoiceCode.Location = new System.Drawing.Point(616, 53);
			this.mskTxtSchInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alfanumeric;
			this.mskTxtSchInvoiceCode.Max = double.MaxValue;
			this.mskTxtSchInvoiceCode.MaxLength = 32;
			this.mskTxtSchInvoiceCode.Min = 0;
			this.mskTxtSchInvoiceCode.Name = "mskTxtSchInvoiceCode";
			this.mskTxtSchInvoiceCode.RangeValidator = false;
			this.mskTxtSchInvoiceCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchInvoiceCode.TabIndex = 12;
			// 
			// mskTxtSchIODocCode
			// 
			this.mskTxtSchIODocCode.AllowBlank = true;
			this.mskTxtSchIODocCode.AllowQuotes = false;
			this.mskTxtSchIODocCode.ExpErrorMessage = "";
			this.mskTxtSchIODocCode.Expression = "";
			this.mskTxtSchIODocCode.ForceValidation = false;
			this.mskTxtSchIODocCode.Location = new System.Drawing.Point(364, 29);
			this.mskTxtSchIODocCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alfanumeric;
			this.mskTxtSchIODocCode.Max = double.MaxValue;
			this.mskTxtSchIODocCode.Min = 0;
			this.mskTxtSchIODocCode.Name = "mskTxtSchIODocCode";
			this.mskTxtSchIODocCode.RangeValidator = false;
			this.mskTxtSchIODocCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchIODocCode.TabIndex = 6;
			// 
			// cmbSchType
			// 
			this.cmbSchType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchType.DropDownWidth = 280;
			this.cmbSchType.Location = new System.Drawing.Point(112, 53);
			this.cmbSchType.Name = "cmbSchType";
			this.cmbSchType.Size = new System.Drawing.Size(140, 21);
			this.cmbSchType.TabIndex = 1;
			this.cmbSchType.SelectedIndexChanged += new System.EventHandler(this.cmbSchType_SelectedIndexChanged);
			// 
			// lblSchType
			// 
			this.lblSchType.AutoSize = true;
			this.lblSchType.Location = new System.Drawing.Point(12, 55);
			this.lblSchType.Name = "lblSchType";
			this.lblSchType.Size = new System.Drawing.Size(56, 13);
			this.lblSchType.TabIndex = 66;
			this.lblSchType.Text = "Concepto:";
			// 
			// mskTxtSchSourceID
			// 
			this.mskTxtSchSourceID.AllowBlank = true;
			this.mskTxtSchSourceID.AllowQuotes = false;
			this.mskTxtSchSourceID.ExpErrorMessage = "";
			this.mskTxtSchSourceID.Expression = "";
			this.mskTxtSchSourceID.ForceValidation = false;
			this.mskTxtSchSourceID.Location = new System.Drawing.Point(112, 77);
			this.mskTxtSchSourceID.Masked = Pritelor.Next.Windows.Forms.Mask.RegularExpression;
			this.mskTxtSchSourceID.Max = double.MaxValue;
			this.mskTxtSchSourceID.Min = 0;
			this.mskTxtSchSourceID.Name = "mskTxtSchSourceID";
			this.mskTxtSchSourceID.RangeValidator = false;
			this.mskTxtSchSourceID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchSourceID.TabIndex = 3;
			// 
			// mskTxtSchCode
			// 
			this.mskTxtSchCode.AllowBlank = true;
			this.mskTxtSchCode.AllowQuotes = false;
			this.mskTxtSchCode.ExpErrorMessage = "";
			this.mskTxtSchCode.Expression = "";
			this.mskTxtSchCode.ForceValidation = false;
			this.mskTxtSchCode.Location = new System.Drawing.Point(112, 29);
			this.mskTxtSchCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alfanumeric;
			this.mskTxtSchCode.Max = double.MaxValue;
			this.mskTxtSchCode.Min = 0;
			this.mskTxtSchCode.Name = "mskTxtSchCode";
			this.mskTxtSchCode.RangeValidator = false;
			this.mskTxtSchCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchCode.TabIndex = 0;
			// 
			// lblSchBasicInfo
			// 
			this.lblSchBasicInfo.AutoSize = true;
			this.lblSchBasicInfo.Location = new System.Drawing.Point(6, 7);
			this.lblSchBasicInfo.Name = "lblSchBasicInfo";
			this.lblSchBasicInfo.Size = new System.Drawing.Size(86, 13);
			this.lblSchBasicInfo.TabIndex = 49;
			this.lblSchBasicInfo.Text = "Datos Generales";
			// 
			// separator3
			// 
			this.separator3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.separator3.Location = new System.Drawing.Point(44, 12);
			this.separator3.Name = "separator3";
			this.separator3.Size = new System.Drawing.Size(742, 4);
			this.separator3.TabIndex = 48;
			this.separator3.TabStop = false;
			//             
			// lblSchPromRecepDateMin
			// 
			this.lblSchPromRecepDateMin.AutoSize = true;
			this.lblSchPromRecepDateMin.Location = new System.Drawing.Point(264, 127);
			this.lblSchPromRecepDateMin.Name = "lblSchPromRecepDateMin";
			this.lblSchPromRecepDateMin.Size = new System.Drawing.Size(85, 13);
			this.lblSchPromRecepDateMin.TabIndex = 62;
			this.lblSchPromRecepDateMin.Text = "Entrada Mínima:";
			// 
			// dtpSchPromRecepDateMax
			// 
			this.dtpSchPromRecepDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchPromRecepDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchPromRecepDateMax.Location = new System.Drawing.Point(616, 125);
			this.dtpSchPromRecepDateMax.Name = "dtpSchPromRecepDateMax";
			this.dtpSchPromRecepDateMax.ShowCheckBox = true;
			this.dtpSchPromRecepDateMax.Size = new System.Drawing.Size(140, 20);
			this.dtpSchPromRecepDateMax.TabIndex = 14;
			// 
			// cmbSchStatus
			// 
			this.cmbSchStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchStatus.Location = new System.Drawing.Point(364, 101);
			this.cmbSchStatus.Name = "cmbSchStatus";
			this.cmbSchStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbSchStatus.TabIndex = 9;
			// 
			// lblSchTransport
			// 
			this.lblSchTransport.AutoSize = true;
			this.lblSchTransport.Location = new System.Drawing.Point(264, 79);
			this.lblSchTransport.Name = "lblSchTransport";
			this.lblSchTransport.Size = new System.Drawing.Size(61, 13);
			this.lblSchTransport.TabIndex = 58;
			this.lblSchTransport.Text = "Transporte:";
			// 
			// dtpSchPromRecepDateMin
			// 
			this.dtpSchPromRecepDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchPromRecepDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchPromRecepDateMin.Location = new System.Drawing.Point(364, 125);
			this.dtpSchPromRecepDateMin.Name = "dtpSchPromRecepDateMin";
			this.dtpSchPromRecepDateMin.ShowCheckBox = true;
			this.dtpSchPromRecepDateMin.Size = new System.Drawing.Size(140, 20);
			this.dtpSchPromRecepDateMin.TabIndex = 10;
			this.dtpSchPromRecepDateMin.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
			// 
			// lblSchPromRecepDateMax
			// 
			this.lblSchPromRecepDateMax.AutoSize = true;
			this.lblSchPromRecepDateMax.Location = new System.Drawing.Point(516, 127);
			this.lblSchPromRecepDateMax.Name = "lblSchPromRecepDateMax";
			this.lblSchPromRecepDateMax.Size = new System.Drawing.Size(86, 13);
			this.lblSchPromRecepDateMax.TabIndex = 63;
			this.lblSchPromRecepDateMax.Text = "Entrada Máxima:";
			// 
			// lblSchCode
			// 
			this.lblSchCode.AutoSize = true;
			this.lblSchCode.Location = new System.Drawing.Point(12, 31);
			this.lblSchCode.Name = "lblSchCode";
			this.lblSchCode.Size = new System.Drawing.Size(94, 13);
			this.lblSchCode.TabIndex = 51;
			this.lblSchCode.Text = "Número de Orden:";
			// 
			// lblSchStatus
			// 
			this.lblSchStatus.AutoSize = true;
			this.lblSchStatus.Location = new System.Drawing.Point(264, 103);
			this.lblSchStatus.Name = "lblSchStatus";
			this.lblSchStatus.Size = new System.Drawing.Size(45, 13);
			this.lblSchStatus.TabIndex = 54;
			this.lblSchStatus.Text = "Estatus:";
			// 
			// cmbSchTransportID
			// 
			this.cmbSchTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchTransportID.Location = new System.Drawing.Point(364, 77);
			this.cmbSchTransportID.Name = "cmbSchTransportID";
			this.cmbSchTransportID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchTransportID.TabIndex = 8;
			// 
			// cmbSchSourceWarehouseID
			// 
			this.cmbSchSourceWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchSourceWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchSourceWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchSourceWarehouseID.DropDownWidth = 280;
			this.cmbSchSourceWarehouseID.Location = new System.Drawing.Point(112, 77);
			this.cmbSchSourceWarehouseID.Name = "cmbSchSourceWarehouseID";
			this.cmbSchSourceWarehouseID.Size = new System.Drawing.Size(140, 21);
			this.cmbSchSourceWarehouseID.TabIndex = 4;
			this.cmbSchSourceWarehouseID.Visible = false;

			// 
			// lblSchSourceWarehouseID
			// 
			this.lblSchSourceWarehouseID.AutoSize = true;
			this.lblSchSourceWarehouseID.Location = new System.Drawing.Point(12, 79);
			this.lblSchSourceWarehouseID.Name = "lblSchSourceWarehouseID";
			this.lblSchSourceWarehouseID.Size = new System.Drawing.Size(85, 13);
			this.lblSchSourceWarehouseID.TabIndex = 198;
			this.lblSchSourceWarehouseID.Text = "Almacén Origen:";
			this.lblSchSourceWarehouseID.Visible = false;
			// 
			// lblSchInternalDocument
			// 
			this.lblSchInternalDocument.AutoSize = true;
			this.lblSchInternalDocument.Location = new System.Drawing.Point(12, 127);
			this.lblSchInternalDocument.Name = "lblSchInternalDocument";
			this.lblSchInternalDocument.Size = new System.Drawing.Size(101, 13);
			this.lblSchInternalDocument.TabIndex = 204;
			this.lblSchInternalDocument.Text = "Documento Interno:";

			this.tabPageNewIn.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageNewIn.Controls.Add(this.panelAdmnMain);
			this.tabPageNewIn.Location = new System.Drawing.Point(4, 22);
			this.tabPageNewIn.Name = "tabPageNewIn";
			this.tabPageNewIn.Size = new System.Drawing.Size(786, 520);
			this.tabPageNewIn.TabIndex = 3;
			this.tabPageNewIn.Text = "Nueva";
			// 
			// panelAdmnMain
			// 
			this.panelAdmnMain.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelAdmnMain.Controls.Add(this.panelAdmnSave);
			this.panelAdmnMain.Controls.Add(this.panelAdmnHeader);
			this.panelAdmnMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAdmnMain.Location = new System.Drawing.Point(0, 0);
			this.panelAdmnMain.Name = "panelAdmnMain";
			this.panelAdmnMain.Size = new System.Drawing.Size(786, 520);
			this.panelAdmnMain.TabIndex = 0;
			// 
			// panelAdmnSave
			// 
			this.panelAdmnSave.Controls.Add(this.btnAdmnPrintLabel);
			this.panelAdmnSave.Controls.Add(this.btnAdmnSendMail);
			this.panelAdmnSave.Controls.Add(this.chkBoxAdmnSendMail);
			this.panelAdmnSave.Controls.Add(this.btnAdmnPrint);
			this.panelAdmnSave.Controls.Add(this.btnAdmnCancel);
			this.panelAdmnSave.Controls.Add(this.btnAdmnSave);
			this.panelAdmnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelAdmnSave.Location = new System.Drawing.Point(0, 492);
			this.panelAdmnSave.Name = "panelAdmnSave";
			this.panelAdmnSave.Size = new System.Drawing.Size(786, 28);
			this.panelAdmnSave.TabIndex = 4;
			// 
			// btnAdmnSendMail
			// 
			this.btnAdmnSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnSendMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAdmnSendMail.Location = new System.Drawing.Point(412, 2);
			this.btnAdmnSendMail.Name = "btnAdmnSendMail";
			this.btnAdmnSendMail.Size = new System.Drawing.Size(88, 24);
			this.btnAdmnSendMail.TabIndex = 3;
			this.btnAdmnSendMail.Text = "Enviar Correo";
			this.btnAdmnSendMail.Click += new System.EventHandler(this.btnAdmnSendMail_Click);
			// 
			// chkBoxAdmnSendMail
			// 
			this.chkBoxAdmnSendMail.Location = new System.Drawing.Point(16, 8);
			this.chkBoxAdmnSendMail.Name = "chkBoxAdmnSendMail";
			this.chkBoxAdmnSendMail.Size = new System.Drawing.Size(152, 16);
			this.chkBoxAdmnSendMail.TabIndex = 4;
			this.chkBoxAdmnSendMail.Text = "Enviar Correo Electrónico";
			// 
			// btnAdmnPrint
			// 
			this.btnAdmnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnPrint.Location = new System.Drawing.Point(508, 2);
			this.btnAdmnPrint.Name = "btnAdmnPrint";
			this.btnAdmnPrint.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnPrint.TabIndex = 2;
			this.btnAdmnPrint.Text = "Imprimir";
			this.btnAdmnPrint.Click += new System.EventHandler(this.btnAdmnPrint_Click);
			// 
			// btnAdmnCancel
			// 
			this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnCancel.Location = new System.Drawing.Point(596, 2);
			this.btnAdmnCancel.Name = "btnAdmnCancel";
			this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnCancel.TabIndex = 1;
			this.btnAdmnCancel.Text = "Cancelar";
			this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
			// 
			// btnAdmnSave
			// 
			this.btnAdmnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnAdmnSave.Location = new System.Drawing.Point(684, 2);
			this.btnAdmnSave.Name = "btnAdmnSave";
			this.btnAdmnSave.Size = new System.Drawing.Size(88, 24);
			this.btnAdmnSave.TabIndex = 0;
			this.btnAdmnSave.Text = "Guardar Orden";
			this.btnAdmnSave.Click += new System.EventHandler(this.btnAdmnSave_Click);
			// 
			// panelAdmnHeader
			// 
			this.panelAdmnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdmnHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelAdmnHeader.Controls.Add(this.tabControlAdmnIn);
			this.panelAdmnHeader.Location = new System.Drawing.Point(0, 0);
			this.panelAdmnHeader.Name = "panelAdmnHeader";
			this.panelAdmnHeader.Size = new System.Drawing.Size(786, 488);
			this.panelAdmnHeader.TabIndex = 3;
			// 
			// tabControlAdmnIn
			// 
			this.tabControlAdmnIn.Controls.Add(this.tabPageAdmnHeader);
			this.tabControlAdmnIn.Controls.Add(this.tabPageAdmnProductDetail);
			this.tabControlAdmnIn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlAdmnIn.Location = new System.Drawing.Point(0, 0);
			this.tabControlAdmnIn.Name = "tabControlAdmnIn";
			this.tabControlAdmnIn.SelectedIndex = 0;
			this.tabControlAdmnIn.Size = new System.Drawing.Size(786, 488);
			this.tabControlAdmnIn.TabIndex = 1;
			this.tabControlAdmnIn.SelectedIndexChanged += new System.EventHandler(this.tabControlAdmnIn_SelectedIndexChanged);
			// 
			// tabPageAdmnHeader
			// 
			this.tabPageAdmnHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageAdmnHeader.Controls.Add(this.panelAdmnHeaderBottom);
			this.tabPageAdmnHeader.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdmnHeader.Name = "tabPageAdmnHeader";
			this.tabPageAdmnHeader.Size = new System.Drawing.Size(778, 462);
			this.tabPageAdmnHeader.TabIndex = 0;
			this.tabPageAdmnHeader.Text = "Encabezado";
			// 
			// panelAdmnHeaderBottom
			// 
			this.panelAdmnHeaderBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdmnHeaderBottom.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelAdmnHeaderBottom.Controls.Add(this.panelAdmnHeaderDet);
			this.panelAdmnHeaderBottom.Controls.Add(this.panelAdmnHeaderTop);
			this.panelAdmnHeaderBottom.Location = new System.Drawing.Point(0, 0);
			this.panelAdmnHeaderBottom.Name = "panelAdmnHeaderBottom";
			this.panelAdmnHeaderBottom.Size = new System.Drawing.Size(778, 483);
			this.panelAdmnHeaderBottom.TabIndex = 2;
			// 
			// panelAdmnHeaderDet
			// 
			this.panelAdmnHeaderDet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdmnHeaderDet.Controls.Add(this.lblAdmnProductListTotals);
			this.panelAdmnHeaderDet.Controls.Add(this.dgdAdmnProductListTotalsTemp);		
			this.panelAdmnHeaderDet.Controls.Add(this.groupBox6);
			this.panelAdmnHeaderDet.Controls.Add(this.lblAdmnProductList);
			this.panelAdmnHeaderDet.Controls.Add(this.dgdAdmnProductListTemp);
			this.panelAdmnHeaderDet.Controls.Add(this.groupBox7);
			this.panelAdmnHeaderDet.Location = new System.Drawing.Point(0, 172);
			this.panelAdmnHeaderDet.Name = "panelAdmnHeaderDet";
			this.panelAdmnHeaderDet.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.panelAdmnHeaderDet.Size = new System.Drawing.Size(776, 292);
			this.panelAdmnHeaderDet.TabIndex = 93;
			// 
			// lblAdmnProductListTotals
			// 
			this.lblAdmnProductListTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblAdmnProductListTotals.AutoSize = true;
			this.lblAdmnProductListTotals.Location = new System.Drawing.Point(12, 224);
			this.lblAdmnProductListTotals.Name = "lblAdmnProductListTotals";
			this.lblAdmnProductListTotals.Size = new System.Drawing.Size(108, 13);
			this.lblAdmnProductListTotals.TabIndex = 131;
			this.lblAdmnProductListTotals.Tag = "Datos Generales";
			this.lblAdmnProductListTotals.Text = "Totales de la Entrada";
			// 
			// dgdAdmnProductListTotalsTemp
			// 
			this.dgdAdmnProductListTotalsTemp.AllowExport = true;
			this.dgdAdmnProductListTotalsTemp.AllowImport = false;
			this.dgdAdmnProductListTotalsTemp.AllowNewRow = true;
			this.dgdAdmnProductListTotalsTemp.AllowPrint = false;
			this.dgdAdmnProductListTotalsTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnProductListTotalsTemp.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductListTotalsTemp.CaptionVisible = false;
			this.dgdAdmnProductListTotalsTemp.ColumnHashTable = null;
			dataHelperTotalsTemp.BxsqlDocument = null;
			dataHelperTotalsTemp.BxsqlFile = null;
			dataHelperTotalsTemp.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelperTotalsTemp.ConnectionUrl = null;
			dataHelperTotalsTemp.Description = null;
			dataHelperTotalsTemp.QueryCommand = "";
			dataHelperTotalsTemp.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSet;
			dataHelperTotalsTemp.Status = Pritelor.Api.Database.Status.Active;
			this.dgdAdmnProductListTotalsTemp.DataHelper = dataHelperTotalsTemp;
			this.dgdAdmnProductListTotalsTemp.DataMember = "";
			this.dgdAdmnProductListTotalsTemp.DefaultName = null;
			this.dgdAdmnProductListTotalsTemp.DeleteCommand = null;
			this.dgdAdmnProductListTotalsTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductListTotalsTemp.InsertCommand = null;
			this.dgdAdmnProductListTotalsTemp.KeyColumnIndex = 0;
			this.dgdAdmnProductListTotalsTemp.Location = new System.Drawing.Point(16, 242);
			this.dgdAdmnProductListTotalsTemp.Name = "dgdAdmnProductListTotalsTemp";
			this.dgdAdmnProductListTotalsTemp.PrintTemplate = null;
			this.dgdAdmnProductListTotalsTemp.ReadOnly = true;
			this.dgdAdmnProductListTotalsTemp.SingleSelect = false;
			this.dgdAdmnProductListTotalsTemp.Size = new System.Drawing.Size(752, 44);
			this.dgdAdmnProductListTotalsTemp.SqlCommand = null;
			this.dgdAdmnProductListTotalsTemp.TabIndex = 1;
		}
	}
}
