/*
 * Lays out the form's search filters, totals grid and read-only detail tabs, and wires their
 * events to handlers elsewhere in the form.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Win32;

using Pritelor.Next;
using Pritelor.Api.Database;
using Pritelor.Suite.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
    public partial class AdvOutReportForm : TemplateForm
    {
        /// <summary>
        /// Layout is suspended and grid initialization begun before any properties are set, so each
        /// one must be resumed or ended at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvOutReportForm));
            Pritelor.Api.Database.DataHelper dataHelper9 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper11 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper12 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper13 = new Pritelor.Api.Database.DataHelper();
            this.tabPageProductInfo = new System.Windows.Forms.TabPage();
            this.panelDocumentProductsInt = new System.Windows.Forms.Panel();
            this.cmbSchLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchLocationID = new System.Windows.Forms.Label();
            this.chkBoxSchShowProducts = new System.Windows.Forms.CheckBox();
            this.lblBtnSchProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSchProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbSchProductConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSchProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchProductCondtionID = new System.Windows.Forms.Label();
            this.lblSchProductStatusID = new System.Windows.Forms.Label();
            this.mskTxtSchSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchExpirationDate = new System.Windows.Forms.Label();
            this.separator4 = new System.Windows.Forms.GroupBox();
            this.mskTxtSchProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchProductBasicInfo = new System.Windows.Forms.Label();
            this.separator5 = new System.Windows.Forms.GroupBox();
            this.lblSchExpirationDateMin = new System.Windows.Forms.Label();
            this.dtpSchExpirationDateMax = new System.Windows.Forms.DateTimePicker();
            this.lblSchProductCode = new System.Windows.Forms.Label();
            this.lblSchSerialNumber = new System.Windows.Forms.Label();
            this.dtpSchExpirationDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblSchExpirationDateMax = new System.Windows.Forms.Label();
            this.panelBasicInfoInt = new System.Windows.Forms.Panel();
            this.lblSchProjectName = new System.Windows.Forms.Label();
            this.mskTxtSchProjectName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchTransportDocNumber = new System.Windows.Forms.Label();
            this.mskTxtSchTransportDocNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchInvoiceCode = new System.Windows.Forms.Label();
            this.lblSchSourceWarehouse = new System.Windows.Forms.Label();
            this.lblBtnSchDestinationID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSchDestinationID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSchInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSchIODocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSchCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchBasicInfo = new System.Windows.Forms.Label();
            this.separator3 = new System.Windows.Forms.GroupBox();
            this.lblSchPromRecepDateMin = new System.Windows.Forms.Label();
            this.dtpSchPromRecepDateMax = new System.Windows.Forms.DateTimePicker();
            this.cmbSchStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchTransport = new System.Windows.Forms.Label();
            this.dtpSchPromRecepDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblSchPromRecepDateMax = new System.Windows.Forms.Label();
            this.lblSchCode = new System.Windows.Forms.Label();
            this.lblSchStatus = new System.Windows.Forms.Label();
            this.cmbSchTransportID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSchSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchDestinatedWarehouseID = new System.Windows.Forms.Label();
            this.cmbSchType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchType = new System.Windows.Forms.Label();
            this.lblSchSalesAgent = new System.Windows.Forms.Label();
            this.cmbSchDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSchSalesAgent = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchIODocCode = new System.Windows.Forms.Label();
            this.panelDetHeader = new System.Windows.Forms.Panel();
            this.tabControlDet = new System.Windows.Forms.TabControl();
            this.tabPageDetHeader = new System.Windows.Forms.TabPage();
            this.panelDetHeaderButtom = new System.Windows.Forms.Panel();
            this.panelDetHeaderDet = new System.Windows.Forms.Panel();
            this.lblDetProductListTemp = new System.Windows.Forms.Label();
            this.lblDetProductListTotalsTemp = new System.Windows.Forms.Label();
            this.dgdDetProductListTotalsTemp = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetProductTotal = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgdDetProductListTemp = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panelDetHeaderTop = new System.Windows.Forms.Panel();
            this.mskTxtDetProjectName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetProjectName = new System.Windows.Forms.Label();
            this.lblDetTransportDocNumber = new System.Windows.Forms.Label();
            this.mskTxtDetTransportDocNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDetIODocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetDocumentCode = new System.Windows.Forms.Label();
            this.mskTxtDetInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetInvoiceCode = new System.Windows.Forms.Label();
            this.cmbDetSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetSourceWarehouseID = new System.Windows.Forms.Label();
            this.mskTxtDetRemark = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetComments = new System.Windows.Forms.Label();
            this.lblBtnDetDestinationID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtDetDestinationID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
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
            this.lblDetDestinatedWarehouseID = new System.Windows.Forms.Label();
            this.cmbDetDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetSalesAgent = new System.Windows.Forms.Label();
            this.cmbDetSalesAgent = new Pritelor.Next.Windows.Forms.ComboBox();
            this.tabPageDetProductDetail = new System.Windows.Forms.TabPage();
            this.panelDetItems = new System.Windows.Forms.Panel();
            this.panelDetItemsTop = new System.Windows.Forms.Panel();
            this.lblDetProductTotal = new System.Windows.Forms.Label();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.lblDetProductDetail = new System.Windows.Forms.Label();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.panelDetAccept = new System.Windows.Forms.Panel();
            this.btnDetSendMail = new System.Windows.Forms.Button();
            this.btnDetPrint = new System.Windows.Forms.Button();
            this.btnDetAccept = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSchDetail = new System.Windows.Forms.Button();
            this.btnSchPrint = new System.Windows.Forms.Button();
            this.lblSchOutTotals = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbSchCustomer = new Pritelor.Next.Windows.Forms.ComboBox();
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
            this.panelDetHeader.SuspendLayout();
            this.tabControlDet.SuspendLayout();
            this.tabPageDetHeader.SuspendLayout();
            this.panelDetHeaderButtom.SuspendLayout();
            this.panelDetHeaderDet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTotalsTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTemp)).BeginInit();
            this.panelDetHeaderTop.SuspendLayout();
            this.tabPageDetProductDetail.SuspendLayout();
            this.panelDetItems.SuspendLayout();
            this.panelDetItemsTop.SuspendLayout();
            this.panelDetAccept.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Size = new System.Drawing.Size(800, 525);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Size = new System.Drawing.Size(792, 499);
            this.tabPageMaster.Text = "Búsqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Size = new System.Drawing.Size(792, 499);
            this.tabPageDetail.Text = "Detalle";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 499);
            this.panelBottom.Size = new System.Drawing.Size(792, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageProductInfo);
            this.tabControlFilter.Size = new System.Drawing.Size(776, 158);
            this.tabControlFilter.SelectedIndexChanged += new System.EventHandler(this.tabControlFilter_SelectedIndexChanged);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageProductInfo, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(768, 132);
            this.tabPageFilterGeneral.Text = "Datos Generales";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelBasicInfoInt);
            this.panelFilterGeneral.Size = new System.Drawing.Size(768, 132);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(792, 309);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(704, 8);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Size = new System.Drawing.Size(792, 158);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Controls.Add(this.panel1);
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 201);
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 108);
            this.panelResultContentBottom.Controls.SetChildIndex(this.panel1, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(776, 177);
            //
            // labelResult
            //
            this.labelResult.Size = new System.Drawing.Size(137, 13);
            this.labelResult.Text = "Resultados de la Búsqueda";
            //
            // buttonRefresh
            //
            this.buttonRefresh.Location = new System.Drawing.Point(8, 132);
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Refrescar";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(600, 112);
            this.buttonApply.Size = new System.Drawing.Size(80, 0);
            this.buttonApply.Text = "Aceptar";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(200, 112);
            this.buttonCancel.Size = new System.Drawing.Size(80, 0);
            this.buttonCancel.Text = "Cancelar";
            //
            // panelDetailContent
            //
            this.panelDetailContent.Controls.Add(this.panelDetAccept);
            this.panelDetailContent.Controls.Add(this.panelDetHeader);
            this.panelDetailContent.Size = new System.Drawing.Size(792, 499);
            //
            // buttonEdit
            //
            this.buttonEdit.Location = new System.Drawing.Point(360, 112);
            this.buttonEdit.Size = new System.Drawing.Size(80, 0);
            this.buttonEdit.TabIndex = 0;
            this.buttonEdit.Text = "Editar";
            //
            // buttonDelete
            //
            this.buttonDelete.Location = new System.Drawing.Point(280, 112);
            this.buttonDelete.Size = new System.Drawing.Size(80, 0);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "Borrar";
            //
            // buttonAdd
            //
            this.buttonAdd.Location = new System.Drawing.Point(440, 112);
            this.buttonAdd.Size = new System.Drawing.Size(80, 0);
            this.buttonAdd.Text = "Imprimir";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            //
            // buttonDetail
            //
            this.buttonDetail.Location = new System.Drawing.Point(520, 112);
            this.buttonDetail.Size = new System.Drawing.Size(80, 0);
            this.buttonDetail.TabIndex = 3;
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // tabPageProductInfo
            // 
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
            this.panelDocumentProductsInt.Controls.Add(this.cmbSchLocationID);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchLocationID);
            this.panelDocumentProductsInt.Controls.Add(this.chkBoxSchShowProducts);
            this.panelDocumentProductsInt.Controls.Add(this.lblBtnSchProductID);
            this.panelDocumentProductsInt.Controls.Add(this.cmbSchProductConditionID);
            this.panelDocumentProductsInt.Controls.Add(this.cmbSchProductStatusID);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchProductCondtionID);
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
            this.panelDocumentProductsInt.TabIndex = 0;
            //
            // cmbSchLocationID
            //
            this.cmbSchLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchLocationID.ItemHeight = 13;
            this.cmbSchLocationID.Location = new System.Drawing.Point(364, 29);
            this.cmbSchLocationID.Name = "cmbSchLocationID";
            this.cmbSchLocationID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchLocationID.TabIndex = 4;
            //
            // lblSchLocationID
            //
            this.lblSchLocationID.AutoSize = true;
            this.lblSchLocationID.Location = new System.Drawing.Point(264, 31);
            this.lblSchLocationID.Name = "lblSchLocationID";
            this.lblSchLocationID.Size = new System.Drawing.Size(69, 13);
            this.lblSchLocationID.TabIndex = 1211;
            this.lblSchLocationID.Text = "Localización:";
            //
            // chkBoxSchShowProducts
            //
            this.chkBoxSchShowProducts.AutoSize = true;
            this.chkBoxSchShowProducts.Location = new System.Drawing.Point(519, 81);
            this.chkBoxSchShowProducts.Name = "chkBoxSchShowProducts";
            this.chkBoxSchShowProducts.Size = new System.Drawing.Size(171, 17);
            this.chkBoxSchShowProducts.TabIndex = 9;
            this.chkBoxSchShowProducts.Text = "Desglosar Oden por Productos";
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
            this.mskTxtSchProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtSchProductID.Max = double.MaxValue;
            this.mskTxtSchProductID.Min = 0;
            this.mskTxtSchProductID.Name = "mskTxtSchProductID";
            this.mskTxtSchProductID.RangeValidator = false;
            this.mskTxtSchProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchProductID.TabIndex = 1;
            this.mskTxtSchProductID.KeyDown += new KeyEventHandler(mskTxtSchProductID_KeyDown);
            this.mskTxtSchProductID.Leave += new EventHandler(mskTxtSchProductID_Leave);
            //
            // cmbSchProductConditionID
            //
            this.cmbSchProductConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchProductConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchProductConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchProductConditionID.Location = new System.Drawing.Point(112, 77);
            this.cmbSchProductConditionID.Name = "cmbSchProductConditionID";
            this.cmbSchProductConditionID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchProductConditionID.TabIndex = 3;
            //
            // cmbSchProductStatusID
            //
            this.cmbSchProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchProductStatusID.Location = new System.Drawing.Point(364, 53);
            this.cmbSchProductStatusID.Name = "cmbSchProductStatusID";
            this.cmbSchProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchProductStatusID.TabIndex = 5;
            //
            // lblSchProductCondtionID
            //
            this.lblSchProductCondtionID.AutoSize = true;
            this.lblSchProductCondtionID.Location = new System.Drawing.Point(12, 79);
            this.lblSchProductCondtionID.Name = "lblSchProductCondtionID";
            this.lblSchProductCondtionID.Size = new System.Drawing.Size(75, 13);
            this.lblSchProductCondtionID.TabIndex = 92;
            this.lblSchProductCondtionID.Text = "Subinventario:";
            //
            // lblSchProductStatusID
            //
            this.lblSchProductStatusID.AutoSize = true;
            this.lblSchProductStatusID.Location = new System.Drawing.Point(264, 55);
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
            this.mskTxtSchSerialNumber.Location = new System.Drawing.Point(364, 77);
            this.mskTxtSchSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtSchSerialNumber.Max = double.MaxValue;
            this.mskTxtSchSerialNumber.Min = 0;
            this.mskTxtSchSerialNumber.Name = "mskTxtSchSerialNumber";
            this.mskTxtSchSerialNumber.RangeValidator = false;
            this.mskTxtSchSerialNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchSerialNumber.TabIndex = 6;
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
            this.separator4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)) ;
            this.separator4.Location = new System.Drawing.Point(559, 12);
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(192, 4);
            this.separator4.TabIndex = 0x52;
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
            this.mskTxtSchProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtSchProductCode.Max = double.MaxValue;
            this.mskTxtSchProductCode.Min = 0;
            this.mskTxtSchProductCode.Name = "mskTxtSchProductCode";
            this.mskTxtSchProductCode.RangeValidator = false;
            this.mskTxtSchProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchProductCode.TabIndex = 2;
            this.mskTxtSchProductCode.KeyDown += new KeyEventHandler(mskTxtSchProductCode_KeyDown);
            this.mskTxtSchProductCode.Leave += new EventHandler(mskTxtSchProductCode_Leave);
            //
            // lblSchProductBasicInfo
            //
            this.lblSchProductBasicInfo.AutoSize = true;
            this.lblSchProductBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblSchProductBasicInfo.Name = "lblSchProductBasicInfo";
            this.lblSchProductBasicInfo.Size = new System.Drawing.Size(149, 13);
            this.lblSchProductBasicInfo.TabIndex = 0x48;
            this.lblSchProductBasicInfo.Text = "Datos Generales del Producto";
            //
            // separator5
            //
            this.separator5.Location = new System.Drawing.Point(55, 12);
            this.separator5.Name = "separator5";
            this.separator5.Size = new System.Drawing.Size(449, 4);
            this.separator5.TabIndex = 0x47;
            this.separator5.TabStop = false;
            //
            // lblSchExpirationDateMin
            //
            this.lblSchExpirationDateMin.AutoSize = true;
            this.lblSchExpirationDateMin.Location = new System.Drawing.Point(516, 31);
            this.lblSchExpirationDateMin.Name = "lblSchExpirationDateMin";
            this.lblSchExpirationDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblSchExpirationDateMin.TabIndex = 0x53;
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
            this.dtpSchExpirationDateMax.TabIndex = 8;
            //
            // lblSchProductCode
            //
            this.lblSchProductCode.AutoSize = true;
            this.lblSchProductCode.Location = new System.Drawing.Point(12, 55);
            this.lblSchProductCode.Name = "lblSchProductCode";
            this.lblSchProductCode.Size = new System.Drawing.Size(43, 13);
            this.lblSchProductCode.TabIndex = 0x4c;
            this.lblSchProductCode.Text = "Código:";
            //
            // lblSchSerialNumber
            //
            this.lblSchSerialNumber.AutoSize = true;
            this.lblSchSerialNumber.Location = new System.Drawing.Point(264, 79);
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
            this.dtpSchExpirationDateMin.TabIndex = 7;
            this.dtpSchExpirationDateMin.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
            //
            // lblSchExpirationDateMax
            //
            this.lblSchExpirationDateMax.AutoSize = true;
            this.lblSchExpirationDateMax.Location = new System.Drawing.Point(516, 55);
            this.lblSchExpirationDateMax.Name = "lblSchExpirationDateMax";
            this.lblSchExpirationDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblSchExpirationDateMax.TabIndex = 0x54;
            this.lblSchExpirationDateMax.Text = "Fecha Máxima:";
            //
            // panelBasicInfoInt
            //
            this.panelBasicInfoInt.Controls.Add(this.cmbSchCustomer);
            this.panelBasicInfoInt.Controls.Add(this.lblSchProjectName);
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchProjectName);
            this.panelBasicInfoInt.Controls.Add(this.lblSchTransportDocNumber);
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchTransportDocNumber);
            this.panelBasicInfoInt.Controls.Add(this.lblSchInvoiceCode);
            this.panelBasicInfoInt.Controls.Add(this.lblSchSourceWarehouse);
            this.panelBasicInfoInt.Controls.Add(this.lblBtnSchDestinationID);
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchInvoiceCode);
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchIODocCode);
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
            this.panelBasicInfoInt.Controls.Add(this.lblSchDestinatedWarehouseID);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchType);
            this.panelBasicInfoInt.Controls.Add(this.lblSchType);
            this.panelBasicInfoInt.Controls.Add(this.lblSchSalesAgent);
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchDestinationID);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchDestinatedWarehouseID);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchSalesAgent);
            this.panelBasicInfoInt.Controls.Add(this.lblSchIODocCode);
            this.panelBasicInfoInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicInfoInt.Location = new System.Drawing.Point(0, 0);
            this.panelBasicInfoInt.Name = "panelBasicInfoInt";
            this.panelBasicInfoInt.Size = new System.Drawing.Size(768, 132);
            this.panelBasicInfoInt.TabIndex = 49;
            //
            // lblSchProjectName
            //
            this.lblSchProjectName.AutoSize = true;
            this.lblSchProjectName.Location = new System.Drawing.Point(264, 103);
            this.lblSchProjectName.Name = "lblSchProjectName";
            this.lblSchProjectName.Size = new System.Drawing.Size(42, 13);
            this.lblSchProjectName.TabIndex = 0xd2;
            this.lblSchProjectName.Text = "Cliente:";
            //
            // mskTxtSchProjectName
            //
            this.mskTxtSchProjectName.AllowBlank = true;
            this.mskTxtSchProjectName.AllowQuotes = false;
            this.mskTxtSchProjectName.ExpErrorMessage = "";
            this.mskTxtSchProjectName.Expression = "";
            this.mskTxtSchProjectName.ForceValidation = false;
            this.mskTxtSchProjectName.Location = new System.Drawing.Point(364, 101);
            this.mskTxtSchProjectName.Masked = Pritelor.Next.Windows.Forms.Mask.GeneralChar;
            this.mskTxtSchProjectName.Max = double.MaxValue;
            this.mskTxtSchProjectName.Min = 0;
            this.mskTxtSchProjectName.Name = "mskTxtSchProjectName";
            this.mskTxtSchProjectName.RangeValidator = false;
            this.mskTxtSchProjectName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchProjectName.TabIndex = 8;
            //
            // lblSchTransportDocNumber
            //
            this.lblSchTransportDocNumber.AutoSize = true;
            this.lblSchTransportDocNumber.Location = new System.Drawing.Point(516, 55);
            this.lblSchTransportDocNumber.Name = "lblSchTransportDocNumber";
            this.lblSchTransportDocNumber.Size = new System.Drawing.Size(89, 13);
            this.lblSchTransportDocNumber.TabIndex = 0xce;
            this.lblSchTransportDocNumber.Text = "Número de Guía:";
            //
            // mskTxtSchTransportDocNumber
            //
            this.mskTxtSchTransportDocNumber.AllowBlank = true;
            this.mskTxtSchTransportDocNumber.AllowQuotes = false;
            this.mskTxtSchTransportDocNumber.ExpErrorMessage = "";
            this.mskTxtSchTransportDocNumber.Expression = "";
            this.mskTxtSchTransportDocNumber.ForceValidation = false;
            this.mskTxtSchTransportDocNumber.Location = new System.Drawing.Point(616, 53);
            this.mskTxtSchTransportDocNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtSchTransportDocNumber.Max = double.MaxValue;
            this.mskTxtSchTransportDocNumber.Min = 0;
            this.mskTxtSchTransportDocNumber.Name = "mskTxtSchTransportDocNumber";
            this.mskTxtSchTransportDocNumber.RangeValidator = false;
            this.mskTxtSchTransportDocNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchTransportDocNumber.TabIndex = 10;
            //
            // lblSchInvoiceCode
            //
            this.lblSchInvoiceCode.AutoSize = true;
            this.lblSchInvoiceCode.Location = new System.Drawing.Point(264, 79);
            this.lblSchInvoiceCode.Name = "lblSchInvoiceCode";
            this.lblSchInvoiceCode.Size = new System.Drawing.Size(71, 13);
            this.lblSchInvoiceCode.TabIndex = 0xc9;
            this.lblSchInvoiceCode.Text = "Folio Factura:";
            //
            // lblSchSourceWarehouse
            //
            this.lblSchSourceWarehouse.AutoSize = true;
            this.lblSchSourceWarehouse.Location = new System.Drawing.Point(12, 79);
            this.lblSchSourceWarehouse.Name = "lblSchSourceWarehouse";
            this.lblSchSourceWarehouse.Size = new System.Drawing.Size(85, 13);
            this.lblSchSourceWarehouse.TabIndex = 0x4c;
            this.lblSchSourceWarehouse.Text = "Almacén Origen:";
            //
            // lblBtnSchDestinationID
            //
            this.lblBtnSchDestinationID.Cancel = false;
            this.lblBtnSchDestinationID.Control = this.mskTxtSchDestinationID;
            this.lblBtnSchDestinationID.DialogAssemblyClass = null;
            this.lblBtnSchDestinationID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSchDestinationID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSchDestinationID.Enabled = false;
            this.lblBtnSchDestinationID.Location = new System.Drawing.Point(12, 101);
            this.lblBtnSchDestinationID.Name = "lblBtnSchDestinationID";
            this.lblBtnSchDestinationID.ParentForm = this;
            this.lblBtnSchDestinationID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnSchDestinationID.TabIndex = 3;
            this.lblBtnSchDestinationID.Text = "Id Destino";
            this.lblBtnSchDestinationID.OpenToReturn += new EventHandler(lblBtnSchDestinationID_OpenToReturn);
            this.lblBtnSchDestinationID.Click += new EventHandler(this.lblBtnSchDestinationID_Click);
            //
            // mskTxtSchDestinationID
            //
            this.mskTxtSchDestinationID.AllowBlank = true;
            this.mskTxtSchDestinationID.AllowQuotes = false;
            this.mskTxtSchDestinationID.ExpErrorMessage = "";
            this.mskTxtSchDestinationID.Expression = "";
            this.mskTxtSchDestinationID.ForceValidation = false;
            this.mskTxtSchDestinationID.Location = new System.Drawing.Point(112, 101);
            this.mskTxtSchDestinationID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtSchDestinationID.Max = double.MaxValue;
            this.mskTxtSchDestinationID.Min = 0;
            this.mskTxtSchDestinationID.Name = "mskTxtSchDestinationID";
            this.mskTxtSchDestinationID.RangeValidator = false;
            this.mskTxtSchDestinationID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchDestinationID.TabIndex = 4;
            //
            // mskTxtSchInvoiceCode
            //
            this.mskTxtSchInvoiceCode.AllowBlank = true;
            this.mskTxtSchInvoiceCode.AllowQuotes = false;
            this.mskTxtSchInvoiceCode.ExpErrorMessage = "";
            this.mskTxtSchInvoiceCode.Expression = "";
            this.mskTxtSchInvoiceCode.ForceValidation = false;
            this.mskTxtSchInvoiceCode.Location = new System.Drawing.Point(364, 77);
            this.mskTxtSchInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtSchInvoiceCode.Max = double.MaxValue;
            this.mskTxtSchInvoiceCode.Min = 0;
            this.mskTxtSchInvoiceCode.Name = "mskTxtSchInvoiceCode";
            this.mskTxtSchInvoiceCode.RangeValidator = false;
            this.mskTxtSchInvoiceCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchInvoiceCode.TabIndex = 7;
            //
            // mskTxtSchIODocCode
            //
            this.mskTxtSchIODocCode.AllowBlank = true;
            this.mskTxtSchIODocCode.AllowQuotes = false;
            this.mskTxtSchIODocCode.ExpErrorMessage = "";
            this.mskTxtSchIODocCode.Expression = "";
            this.mskTxtSchIODocCode.ForceValidation = false;
            this.mskTxtSchIODocCode.Location = new System.Drawing.Point(364, 53);
            this.mskTxtSchIODocCode.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtSchIODocCode.Max = double.MaxValue;
            this.mskTxtSchIODocCode.Min = 0;
            this.mskTxtSchIODocCode.Name = "mskTxtSchIODocCode";
            this.mskTxtSchIODocCode.RangeValidator = false;
            this.mskTxtSchIODocCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchIODocCode.TabIndex = 6;
            //
            // mskTxtSchCode
            //
            this.mskTxtSchCode.AllowBlank = true;
            this.mskTxtSchCode.AllowQuotes = false;
            this.mskTxtSchCode.ExpErrorMessage = "";
            this.mskTxtSchCode.Expression = "";
            this.mskTxtSchCode.ForceValidation = false;
            this.mskTxtSchCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtSchCode.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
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
            this.lblSchBasicInfo.TabIndex = 0x31;
            this.lblSchBasicInfo.Text = "Datos Generales";
            //
            // separator3
            //
            this.separator3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)) ;
            this.separator3.Location = new System.Drawing.Point(44, 12);
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(716, 4);
            this.separator3.TabIndex = 0x30;
            this.separator3.TabStop = false;
            //
            // lblSchPromRecepDateMin
            //
            this.lblSchPromRecepDateMin.AutoSize = true;
            this.lblSchPromRecepDateMin.Location = new System.Drawing.Point(516, 79);
            this.lblSchPromRecepDateMin.Name = "lblSchPromRecepDateMin";
            this.lblSchPromRecepDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblSchPromRecepDateMin.TabIndex = 0x3e;
            this.lblSchPromRecepDateMin.Text = "Fecha Mínima:";
            //
            // dtpSchPromRecepDateMax
            //
            this.dtpSchPromRecepDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchPromRecepDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchPromRecepDateMax.Location = new System.Drawing.Point(616, 101);
            this.dtpSchPromRecepDateMax.Name = "dtpSchPromRecepDateMax";
            this.dtpSchPromRecepDateMax.ShowCheckBox = true;
            this.dtpSchPromRecepDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpSchPromRecepDateMax.TabIndex = 12;
            //
            // cmbSchStatus
            //
            this.cmbSchStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchStatus.Location = new System.Drawing.Point(364, 29);
            this.cmbSchStatus.Name = "cmbSchStatus";
            this.cmbSchStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbSchStatus.TabIndex = 5;
            //
            // lblSchTransport
            //
            this.lblSchTransport.AutoSize = true;
            this.lblSchTransport.Location = new System.Drawing.Point(516, 31);
            this.lblSchTransport.Name = "lblSchTransport";
            this.lblSchTransport.Size = new System.Drawing.Size(61, 13);
            this.lblSchTransport.TabIndex = 0x3a;
            this.lblSchTransport.Text = "Transporte:";
            //
            // dtpSchPromRecepDateMin
            //
            this.dtpSchPromRecepDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchPromRecepDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchPromRecepDateMin.Location = new System.Drawing.Point(616, 77);
            this.dtpSchPromRecepDateMin.Name = "dtpSchPromRecepDateMin";
            this.dtpSchPromRecepDateMin.ShowCheckBox = true;
            this.dtpSchPromRecepDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpSchPromRecepDateMin.TabIndex = 11;
            this.dtpSchPromRecepDateMin.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
            //
            // lblSchPromRecepDateMax
            //
            this.lblSchPromRecepDateMax.AutoSize = true;
            this.lblSchPromRecepDateMax.Location = new System.Drawing.Point(516, 103);
            this.lblSchPromRecepDateMax.Name = "lblSchPromRecepDateMax";
            this.lblSchPromRecepDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblSchPromRecepDateMax.TabIndex = 0x3f;
            this.lblSchPromRecepDateMax.Text = "Fecha Máxima:";
            //
            // lblSchCode
            //
            this.lblSchCode.AutoSize = true;
            this.lblSchCode.Location = new System.Drawing.Point(12, 31);
            this.lblSchCode.Name = "lblSchCode";
            this.lblSchCode.Size = new System.Drawing.Size(101, 13);
            this.lblSchCode.TabIndex = 0x33;
            this.lblSchCode.Text = "Código de la Orden:";
            //
            // lblSchStatus
            //
            this.lblSchStatus.AutoSize = true;
            this.lblSchStatus.Location = new System.Drawing.Point(264, 31);
            this.lblSchStatus.Name = "lblSchStatus";
            this.lblSchStatus.Size = new System.Drawing.Size(45, 13);
            this.lblSchStatus.TabIndex = 0x36;
            this.lblSchStatus.Text = "Estatus:";
            //
            // cmbSchTransportID
            //
            this.cmbSchTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchTransportID.Location = new System.Drawing.Point(616, 29);
            this.cmbSchTransportID.Name = "cmbSchTransportID";
            this.cmbSchTransportID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchTransportID.TabIndex = 9;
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
            this.cmbSchSourceWarehouseID.TabIndex = 2;
            this.cmbSchSourceWarehouseID.SelectedIndexChanged += new EventHandler(this.cmbSchSourceWarehouseID_SelectedIndexChanged);
            //
            // lblSchDestinatedWarehouseID
            //
            this.lblSchDestinatedWarehouseID.AutoSize = true;
            this.lblSchDestinatedWarehouseID.Location = new System.Drawing.Point(12, 103);
            this.lblSchDestinatedWarehouseID.Name = "lblSchDestinatedWarehouseID";
            this.lblSchDestinatedWarehouseID.Size = new System.Drawing.Size(90, 13);
            this.lblSchDestinatedWarehouseID.TabIndex = 6;
            this.lblSchDestinatedWarehouseID.Text = "Almacén Destino:";
            this.lblSchDestinatedWarehouseID.Visible = false;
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
            this.cmbSchType.SelectedIndexChanged += new EventHandler(this.cmbSchType_SelectedIndexChanged);
            //
            // lblSchType
            //
            this.lblSchType.AutoSize = true;
            this.lblSchType.Location = new System.Drawing.Point(12, 55);
            this.lblSchType.Name = "lblSchType";
            this.lblSchType.Size = new System.Drawing.Size(56, 13);
            this.lblSchType.TabIndex = 0x42;
            this.lblSchType.Text = "Concepto:";
            //
            // lblSchSalesAgent
            //
            this.lblSchSalesAgent.AutoSize = true;
            this.lblSchSalesAgent.Location = new System.Drawing.Point(12, 103);
            this.lblSchSalesAgent.Name = "lblSchSalesAgent";
            this.lblSchSalesAgent.Size = new System.Drawing.Size(95, 13);
            this.lblSchSalesAgent.TabIndex = 207;
            this.lblSchSalesAgent.Text = "Agente de Ventas:";
            //
            // cmbSchDestinatedWarehouseID
            //
            this.cmbSchDestinatedWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchDestinatedWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchDestinatedWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchDestinatedWarehouseID.DropDownWidth = 280;
            this.cmbSchDestinatedWarehouseID.Location = new System.Drawing.Point(112, 101);
            this.cmbSchDestinatedWarehouseID.Name = "cmbSchDestinatedWarehouseID";
            this.cmbSchDestinatedWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchDestinatedWarehouseID.TabIndex = 5;
            this.cmbSchDestinatedWarehouseID.Visible = false;
            //
            // cmbSchSalesAgent
            //
            this.cmbSchSalesAgent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchSalesAgent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchSalesAgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchSalesAgent.DropDownWidth = 280;
            this.cmbSchSalesAgent.Location = new System.Drawing.Point(112, 101);
            this.cmbSchSalesAgent.Name = "cmbSchSalesAgent";
            this.cmbSchSalesAgent.Size = new System.Drawing.Size(140, 21);
            this.cmbSchSalesAgent.TabIndex = 208;
            //
            // lblSchIODocCode
            //
            this.lblSchIODocCode.AutoSize = true;
            this.lblSchIODocCode.Location = new System.Drawing.Point(264, 55);
            this.lblSchIODocCode.Name = "lblSchIODocCode";
            this.lblSchIODocCode.Size = new System.Drawing.Size(99, 13);
            this.lblSchIODocCode.TabIndex = 0xc8;
            this.lblSchIODocCode.Text = "Doc.  Relacionado:";
            //
            // panelDetHeader
            //
            this.panelDetHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetHeader.Controls.Add(this.tabControlDet);
            this.panelDetHeader.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeader.Name = "panelDetHeader";
            this.panelDetHeader.Size = new System.Drawing.Size(796, 476);
            this.panelDetHeader.TabIndex = 7;
            //
            // tabControlDet
            //
            this.tabControlDet.Controls.Add(this.tabPageDetHeader);
            this.tabControlDet.Controls.Add(this.tabPageDetProductDetail);
            this.tabControlDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDet.Location = new System.Drawing.Point(0, 0);
            this.tabControlDet.Name = "tabControlDet";
            this.tabControlDet.SelectedIndex = 0;
            this.tabControlDet.Size = new System.Drawing.Size(796, 476);
            this.tabControlDet.TabIndex = 1;
            //
            // tabPageDetHeader
            //
            this.tabPageDetHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDetHeader.Controls.Add(this.panelDetHeaderButtom);
            this.tabPageDetHeader.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetHeader.Name = "tabPageDetHeader";
            this.tabPageDetHeader.Size = new System.Drawing.Size(788, 450);
            this.tabPageDetHeader.TabIndex = 0;
            this.tabPageDetHeader.Text = "Encabezado";
            //
            // panelDetHeaderButtom
            //
            this.panelDetHeaderButtom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDetHeaderButtom.Controls.Add(this.panelDetHeaderDet);
            this.panelDetHeaderButtom.Controls.Add(this.panelDetHeaderTop);
            this.panelDetHeaderButtom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetHeaderButtom.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeaderButtom.Name = "panelDetHeaderButtom";
            this.panelDetHeaderButtom.Size = new System.Drawing.Size(788, 450);
            this.panelDetHeaderButtom.TabIndex = 2;
            //
            // panelDetHeaderDet
            //
            this.panelDetHeaderDet.Controls.Add(this.lblDetProductListTemp);
            this.panelDetHeaderDet.Controls.Add(this.lblDetProductListTotalsTemp);
            this.panelDetHeaderDet.Controls.Add(this.dgdDetProductListTotalsTemp);
            this.panelDetHeaderDet.Controls.Add(this.groupBox3);
            this.panelDetHeaderDet.Controls.Add(this.dgdDetProductListTemp);
            this.panelDetHeaderDet.Controls.Add(this.groupBox5);
            this.panelDetHeaderDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetHeaderDet.Location = new System.Drawing.Point(0, 150);
            this.panelDetHeaderDet.Name = "panelDetHeaderDet";
            this.panelDetHeaderDet.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.panelDetHeaderDet.Size = new System.Drawing.Size(788, 300);
            this.panelDetHeaderDet.TabIndex = 0x5d;
            //
            // lblDetProductListTemp
            //
            this.lblDetProductListTemp.AutoSize = true;
            this.lblDetProductListTemp.Location = new System.Drawing.Point(7, 7);
            this.lblDetProductListTemp.Name = "lblDetProductListTemp";
            this.lblDetProductListTemp.Size = new System.Drawing.Size(107, 13);
            this.lblDetProductListTemp.TabIndex = 0xab;
            this.lblDetProductListTemp.Text = "Listado de Productos";
            //
            // lblDetProductListTotalsTemp
            //
            this.lblDetProductListTotalsTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblDetProductListTotalsTemp.AutoSize = true;
            this.lblDetProductListTotalsTemp.Location = new System.Drawing.Point(8, 228);
            this.lblDetProductListTotalsTemp.Name = "lblDetProductListTotalsTemp";
            this.lblDetProductListTotalsTemp.Size = new System.Drawing.Size(108, 13);
            this.lblDetProductListTotalsTemp.TabIndex = 0xa9;
            this.lblDetProductListTotalsTemp.Tag = "Datos Generales";
            this.lblDetProductListTotalsTemp.Text = "Totales de la Entrada";
            //
            // dgdDetProductListTotalsTemp
            //
            this.dgdDetProductListTotalsTemp.AllowExport = true;
            this.dgdDetProductListTotalsTemp.AllowImport = false;
            this.dgdDetProductListTotalsTemp.AllowNewRow = true;
            this.dgdDetProductListTotalsTemp.AllowPrint = false;
            this.dgdDetProductListTotalsTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductListTotalsTemp.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductListTotalsTemp.CaptionVisible = false;
            this.dgdDetProductListTotalsTemp.ColumnHashTable = null;
            dataHelper9.BxsqlDocument = null;
            dataHelper9.BxsqlFile = null;
            dataHelper9.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper9.ConnectionUrl = null;
            dataHelper9.Description = null;
            dataHelper9.QueryCommand = "";
            dataHelper9.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Virtual;
            dataHelper9.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdDetProductListTotalsTemp.DataHelper = dataHelper9;
            this.dgdDetProductListTotalsTemp.DataMember = "";
            this.dgdDetProductListTotalsTemp.DefaultName = null;
            this.dgdDetProductListTotalsTemp.DeleteCommand = null;
            this.dgdDetProductListTotalsTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductListTotalsTemp.InsertCommand = null;
            this.dgdDetProductListTotalsTemp.KeyColumnIndex = 0;
            this.dgdDetProductListTotalsTemp.Location = new System.Drawing.Point(12, 244);
            this.dgdDetProductListTotalsTemp.Name = "dgdDetProductListTotalsTemp";
            this.dgdDetProductListTotalsTemp.PrintTemplate = null;
            this.dgdDetProductListTotalsTemp.ReadOnly = true;
            this.dgdDetProductListTotalsTemp.SingleSelect = false;
            this.dgdDetProductListTotalsTemp.Size = new System.Drawing.Size(754, 48);
            this.dgdDetProductListTotalsTemp.SqlCommand = null;
            this.dgdDetProductListTotalsTemp.TabIndex = 1;
            this.dgdDetProductListTotalsTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle108,
            this.dataGridTableStyle102,
            this.dataGridTableStyle97,
            this.dataGridTableStyle92,
            this.dataGridTableStyle87,
            this.dataGridTableStyle82,
            this.dataGridTableStyle77,
            this.dataGridTableStyle67,
            this.dataGridTableStyle62,
            this.dataGridTableStyle57,
            this.dataGridTableStyle52,
            this.dataGridTableStyle47,
            this.dataGridTableStyle12,
            this.dataGridTableStyle13,
            this.dataGridTableStyle14,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16,
            this.dataGridTableStyle17,
            this.dataGridTableStyle18,
            this.dataGridTableStyle26,
            this.dataGridTableStyle42,
            this.dataGridTableStyle41,
            this.dataGridTableStyle40,
            this.dataGridTableStyle39,
            this.dataGridTableStyle38,
            this.dataGridTableStyle37,
            this.dataGridTableStyle35,
            this.dataGridTableStyle34,
            this.dataGridTableStyle33,
            this.dataGridTableStyle32,
            this.dataGridTableStyle31,
            this.dataGridTableStyle30,
            this.dataGridTableStyle28});
            this.dgdDetProductListTotalsTemp.UpdateCommand = null;
            this.dgdDetProductListTotalsTemp.UseCheckBoxColumn = false;
            this.dgdDetProductListTotalsTemp.VoidEdit = false;
            //
            // dataGridTableStyle108
            //
            this.dataGridTableStyle108.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle102
            // 
            this.dataGridTableStyle102.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle97
            // 
            this.dataGridTableStyle97.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle87
            // 
            this.dataGridTableStyle87.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle82
            // 
            this.dataGridTableStyle82.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdTotals
            // 
            this.dgdTotals.AllowExport = true;
            this.dgdTotals.AllowImport = false;
            this.dgdTotals.AllowNewRow = true;
            this.dgdTotals.AllowPrint = false;
            this.dgdTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdTotals.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdTotals.CaptionVisible = false;
            this.dgdTotals.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Virtual;
            dataHelper1.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdTotals.DataHelper = dataHelper1;
            this.dgdTotals.DataMember = "";
            this.dgdTotals.DefaultName = null;
            this.dgdTotals.DeleteCommand = null;
            this.dgdTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdTotals.InsertCommand = null;
            this.dgdTotals.KeyColumnIndex = 0;
            this.dgdTotals.Location = new System.Drawing.Point(0, 16);
            this.dgdTotals.Name = "dgdTotals";
            this.dgdTotals.PrintTemplate = null;
            this.dgdTotals.ReadOnly = true;
            this.dgdTotals.SingleSelect = false;
            this.dgdTotals.Size = new System.Drawing.Size(776, 56);
            this.dgdTotals.SqlCommand = null;
            this.dgdTotals.TabIndex = 0x7f;
            this.dgdTotals.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle109,
            this.dataGridTableStyle106,
            this.dataGridTableStyle98,
            this.dataGridTableStyle96,
            this.dataGridTableStyle88,
            this.dataGridTableStyle86,
            this.dataGridTableStyle78,
            this.dataGridTableStyle71,
            this.dataGridTableStyle63,
            this.dataGridTableStyle61,
            this.dataGridTableStyle53,
            this.dataGridTableStyle51,
            this.dataGridTableStyle44,
            this.dataGridTableStyle3,
            this.dataGridTableStyle13,
            this.dataGridTableStyle14,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16,
            this.dataGridTableStyle17,
            this.dataGridTableStyle18,
            this.dataGridTableStyle26,
            this.dataGridTableStyle21,
            this.dataGridTableStyle23,
            this.dataGridTableStyle24,
            this.dataGridTableStyle25,
            this.dataGridTableStyle27,
            this.dataGridTableStyle28,
            this.dataGridTableStyle31,
            this.dataGridTableStyle33,
            this.dataGridTableStyle35,
            this.dataGridTableStyle37,
            this.dataGridTableStyle36,
            this.dataGridTableStyle42});
            this.dgdTotals.UpdateCommand = null;
            this.dgdTotals.UseCheckBoxColumn = false;
            this.dgdTotals.VoidEdit = false;
            //
            // dataGridTableStyle109
            //
            this.dataGridTableStyle109.DataGrid = this.dgdTotals;
            this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle106
            //
            this.dataGridTableStyle106.DataGrid = this.dgdTotals;
            this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle98
            //
            this.dataGridTableStyle98.DataGrid = this.dgdTotals;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle96
            //
            this.dataGridTableStyle96.DataGrid = this.dgdTotals;
            this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle88
            //
            this.dataGridTableStyle88.DataGrid = this.dgdTotals;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle86
            //
            this.dataGridTableStyle86.DataGrid = this.dgdTotals;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle78
            //
            this.dataGridTableStyle78.DataGrid = this.dgdTotals;
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle71
            //
            this.dataGridTableStyle71.DataGrid = this.dgdTotals;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle63
            //
            this.dataGridTableStyle63.DataGrid = this.dgdTotals;
            this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle61
            //
            this.dataGridTableStyle61.DataGrid = this.dgdTotals;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle53
            //
            this.dataGridTableStyle53.DataGrid = this.dgdTotals;
            this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle51
            //
            this.dataGridTableStyle51.DataGrid = this.dgdTotals;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle44
            //
            this.dataGridTableStyle44.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle3
            //
            this.dataGridTableStyle3.DataGrid = this.dgdTotals;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle14
            //
            this.dataGridTableStyle14.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle16
            //
            this.dataGridTableStyle16.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle17
            //
            this.dataGridTableStyle17.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle18
            //
            this.dataGridTableStyle18.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle26
            //
            this.dataGridTableStyle26.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle21
            //
            this.dataGridTableStyle21.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle28
            //
            this.dataGridTableStyle28.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle31
            //
            this.dataGridTableStyle31.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle33
            //
            this.dataGridTableStyle33.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDetProductDetail
            //             
            this.dgdDetProductDetail.AllowExport = true;
            this.dgdDetProductDetail.AllowImport = false;
            this.dgdDetProductDetail.AllowNewRow = true;
            this.dgdDetProductDetail.AllowPrint = false;
            this.dgdDetProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductDetail.CaptionVisible = false;
            this.dgdDetProductDetail.ColumnHashTable = null;
            dataHelper11.BxsqlDocument = null;
            dataHelper11.BxsqlFile = null;
            dataHelper11.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper11.ConnectionUrl = null;
            dataHelper11.Description = null;
            dataHelper11.QueryCommand = "";
            dataHelper11.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Virtual;
            dataHelper11.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdDetProductDetail.DataHelper = dataHelper11;
            this.dgdDetProductDetail.DataMember = "";
            this.dgdDetProductDetail.DefaultName = null;
            this.dgdDetProductDetail.DeleteCommand = null;
            this.dgdDetProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductDetail.InsertCommand = null;
            this.dgdDetProductDetail.KeyColumnIndex = 0;
            this.dgdDetProductDetail.Location = new System.Drawing.Point(16, 24);
            this.dgdDetProductDetail.Name = "dgdDetProductDetail";
            this.dgdDetProductDetail.PrintTemplate = null;
            this.dgdDetProductDetail.ReadOnly = true;
            this.dgdDetProductDetail.SingleSelect = false;
            this.dgdDetProductDetail.Size = new System.Drawing.Size(750, 332);
            this.dgdDetProductDetail.SqlCommand = null;
            this.dgdDetProductDetail.TabIndex = 0x3d;
            this.dgdDetProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle110,
            this.dataGridTableStyle105,
            this.dataGridTableStyle99,
            this.dataGridTableStyle95,
            this.dataGridTableStyle89,
            this.dataGridTableStyle85,
            this.dataGridTableStyle79,
            this.dataGridTableStyle70,
            this.dataGridTableStyle64,
            this.dataGridTableStyle60,
            this.dataGridTableStyle54,
            this.dataGridTableStyle50,
            this.dataGridTableStyle45,
            this.dataGridTableStyle41,
            this.dataGridTableStyle39,
            this.dataGridTableStyle38,
            this.dataGridTableStyle36,
            this.dataGridTableStyle37,
            this.dataGridTableStyle35,
            this.dataGridTableStyle30,
            this.dataGridTableStyle33,
            this.dataGridTableStyle31,
            this.dataGridTableStyle28,
            this.dataGridTableStyle27,
            this.dataGridTableStyle25,
            this.dataGridTableStyle24,
            this.dataGridTableStyle19,
            this.dataGridTableStyle23,
            this.dataGridTableStyle21,
            this.dataGridTableStyle26,
            this.dataGridTableStyle18,
            this.dataGridTableStyle17,
            this.dataGridTableStyle16,
            this.dataGridTableStyle15,
            this.dataGridTableStyle20});
            this.dgdDetProductDetail.UpdateCommand = null;
            this.dgdDetProductDetail.UseCheckBoxColumn = false;
            this.dgdDetProductDetail.VoidEdit = false;
            // 
            // dataGridTableStyle110
            //             
            this.dataGridTableStyle110.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle105
            // 
            this.dataGridTableStyle105.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle99
            // 
            this.dataGridTableStyle99.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle95
            // 
            this.dataGridTableStyle95.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle89
            // 
            this.dataGridTableStyle89.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle85
            // 
            this.dataGridTableStyle85.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle79
            //
            this.dataGridTableStyle79.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle64
            //
            this.dataGridTableStyle64.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle54
            //
            this.dataGridTableStyle54.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle50
            //
            this.dataGridTableStyle50.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle45
            //
            this.dataGridTableStyle45.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle39
            //
            this.dataGridTableStyle39.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle38
            //
            this.dataGridTableStyle38.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle30
            //
            this.dataGridTableStyle30.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle19
            //
            this.dataGridTableStyle19.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle20
            //
            this.dataGridTableStyle20.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle40
            //
            this.dataGridTableStyle40.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDetProductTotal
            // 
            this.dgdDetProductTotal.AllowExport = true;
            this.dgdDetProductTotal.AllowImport = false;
            this.dgdDetProductTotal.AllowNewRow = true;
            this.dgdDetProductTotal.AllowPrint = false;
            this.dgdDetProductTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductTotal.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductTotal.CaptionVisible = false;
            this.dgdDetProductTotal.ColumnHashTable = null;
            dataHelper12.BxsqlDocument = null;
            dataHelper12.BxsqlFile = null;
            dataHelper12.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper12.ConnectionUrl = null;
            dataHelper12.Description = null;
            dataHelper12.QueryCommand = "";
            dataHelper12.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Virtual;
            dataHelper12.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdDetProductTotal.DataHelper = dataHelper12;
            this.dgdDetProductTotal.DataMember = "";
            this.dgdDetProductTotal.DefaultName = null;
            this.dgdDetProductTotal.DeleteCommand = null;
            this.dgdDetProductTotal.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductTotal.InsertCommand = null;
            this.dgdDetProductTotal.KeyColumnIndex = 0;
            this.dgdDetProductTotal.Location = new System.Drawing.Point(16, 376);
            this.dgdDetProductTotal.Name = "dgdDetProductTotal";
            this.dgdDetProductTotal.PrintTemplate = null;
            this.dgdDetProductTotal.ReadOnly = true;
            this.dgdDetProductTotal.SingleSelect = false;
            this.dgdDetProductTotal.Size = new System.Drawing.Size(750, 64);
            this.dgdDetProductTotal.SqlCommand = null;
            this.dgdDetProductTotal.TabIndex = 0x7f;
            this.dgdDetProductTotal.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle111,
            this.dataGridTableStyle104,
            this.dataGridTableStyle100,
            this.dataGridTableStyle94,
            this.dataGridTableStyle90,
            this.dataGridTableStyle84,
            this.dataGridTableStyle80,
            this.dataGridTableStyle69,
            this.dataGridTableStyle65,
            this.dataGridTableStyle59,
            this.dataGridTableStyle55,
            this.dataGridTableStyle49,
            this.dataGridTableStyle43,
            this.dataGridTableStyle40,
            this.dataGridTableStyle13,
            this.dataGridTableStyle42,
            this.dataGridTableStyle34,
            this.dataGridTableStyle32,
            this.dataGridTableStyle14,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16,
            this.dataGridTableStyle17,
            this.dataGridTableStyle18,
            this.dataGridTableStyle26,
            this.dataGridTableStyle21,
            this.dataGridTableStyle23,
            this.dataGridTableStyle19,
            this.dataGridTableStyle24,
            this.dataGridTableStyle25,
            this.dataGridTableStyle27,
            this.dataGridTableStyle28,
            this.dataGridTableStyle31,
            this.dataGridTableStyle33,
            this.dataGridTableStyle30,
            this.dataGridTableStyle35});
            this.dgdDetProductTotal.UpdateCommand = null;
            this.dgdDetProductTotal.UseCheckBoxColumn = false;
            this.dgdDetProductTotal.VoidEdit = false;
            // 
            // dataGridTableStyle111
            // 
            this.dataGridTableStyle111.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle104
            // 
            this.dataGridTableStyle104.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle100
            // 
            this.dataGridTableStyle100.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle94
            // 
            this.dataGridTableStyle94.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle90
            // 
            this.dataGridTableStyle90.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle84
            // 
            this.dataGridTableStyle84.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle80
            // 
            this.dataGridTableStyle80.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            //dataGridTableStyle69
            //
            this.dataGridTableStyle69.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            //dataGridTableStyle65
            //
            this.dataGridTableStyle65.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            //dataGridTableStyle59
            //
            this.dataGridTableStyle59.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            //dataGridTableStyle55
            //
            this.dataGridTableStyle55.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            //dataGridTableStyle49
            //
            this.dataGridTableStyle49.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            //dataGridTableStyle43
            //
            this.dataGridTableStyle43.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            //dataGridTableStyle34
            //
            this.dataGridTableStyle34.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            //dataGridTableStyle32
            //
            this.dataGridTableStyle32.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(12, 234);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(754, 4);
            this.groupBox3.TabIndex = 170;
            this.groupBox3.TabStop = false;
            // 
            // dgdDetProductListTemp
            // 
            this.dgdDetProductListTemp.AllowExport = true;
            this.dgdDetProductListTemp.AllowImport = false;
            this.dgdDetProductListTemp.AllowNewRow = true;
            this.dgdDetProductListTemp.AllowPrint = false;
            this.dgdDetProductListTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductListTemp.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductListTemp.CaptionVisible = false;
            this.dgdDetProductListTemp.ColumnHashTable = null;
            dataHelper13.BxsqlDocument = null;
            dataHelper13.BxsqlFile = null;
            dataHelper13.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper13.ConnectionUrl = null;
            dataHelper13.Description = null;
            dataHelper13.QueryCommand = "";
            dataHelper13.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Virtual;
            dataHelper13.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdDetProductListTemp.DataHelper = dataHelper13;
            this.dgdDetProductListTemp.DataMember = "";
            this.dgdDetProductListTemp.DefaultName = null;
            this.dgdDetProductListTemp.DeleteCommand = null;
            this.dgdDetProductListTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductListTemp.InsertCommand = null;
            this.dgdDetProductListTemp.KeyColumnIndex = 0;
            this.dgdDetProductListTemp.Location = new System.Drawing.Point(12, 24);
            this.dgdDetProductListTemp.Name = "dgdDetProductListTemp";
            this.dgdDetProductListTemp.PrintTemplate = null;
            this.dgdDetProductListTemp.ReadOnly = true;
            this.dgdDetProductListTemp.SingleSelect = false;
            this.dgdDetProductListTemp.Size = new System.Drawing.Size(754, 195);
            this.dgdDetProductListTemp.SqlCommand = null;
            this.dgdDetProductListTemp.TabIndex = 0;
            this.dgdDetProductListTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle112,
            this.dataGridTableStyle103,
            this.dataGridTableStyle101,
            this.dataGridTableStyle93,
            this.dataGridTableStyle91,
            this.dataGridTableStyle83,
            this.dataGridTableStyle81,
            this.dataGridTableStyle68,
            this.dataGridTableStyle66,
            this.dataGridTableStyle58,
            this.dataGridTableStyle56,
            this.dataGridTableStyle48,
            this.dataGridTableStyle2,
            this.dataGridTableStyle20,
            this.dataGridTableStyle21,
            this.dataGridTableStyle23,
            this.dataGridTableStyle24,
            this.dataGridTableStyle25,
            this.dataGridTableStyle27,
            this.dataGridTableStyle28,
            this.dataGridTableStyle30,
            this.dataGridTableStyle31,
            this.dataGridTableStyle32,
            this.dataGridTableStyle33,
            this.dataGridTableStyle34,
            this.dataGridTableStyle35,
            this.dataGridTableStyle37,
            this.dataGridTableStyle38,
            this.dataGridTableStyle39,
            this.dataGridTableStyle40,
            this.dataGridTableStyle41,
            this.dataGridTableStyle42,
            this.dataGridTableStyle43,
            this.dataGridTableStyle44,
            this.dataGridTableStyle45});
            this.dgdDetProductListTemp.UpdateCommand = null;
            this.dgdDetProductListTemp.UseCheckBoxColumn = false;
            this.dgdDetProductListTemp.VoidEdit = false;
            //
            // dataGridTableStyle112
            //
            this.dataGridTableStyle112.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle103
            //
            this.dataGridTableStyle103.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle101
            //
            this.dataGridTableStyle101.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle93
            //
            this.dataGridTableStyle93.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle91
            //
            this.dataGridTableStyle91.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle83
            //
            this.dataGridTableStyle83.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle81
            //
            this.dataGridTableStyle81.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle68
            //
            this.dataGridTableStyle68.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle66
            //
            this.dataGridTableStyle66.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle58
            //
            this.dataGridTableStyle58.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle56
            //
            this.dataGridTableStyle56.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle48
            //
            this.dataGridTableStyle48.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            //
            // dataGridTableStyle2
            //
            this.dataGridTableStyle2.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(754, 4);
            this.groupBox5.TabIndex = 0xac;
            this.groupBox5.TabStop = false;
            // 
            // panelDetHeaderTop
            // 
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetProjectName);
            this.panelDetHeaderTop.Controls.Add(this.lblDetProjectName);
            this.panelDetHeaderTop.Controls.Add(this.lblDetTransportDocNumber);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetTransportDocNumber);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetIODocCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetDocumentCode);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetInvoiceCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetInvoiceCode);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetSourceWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetSourceWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetRemark);
            this.panelDetHeaderTop.Controls.Add(this.lblDetComments);
            this.panelDetHeaderTop.Controls.Add(this.lblBtnDetDestinationID);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetType);
            this.panelDetHeaderTop.Controls.Add(this.lblDetType);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetDestinationID);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetBasicInfo);
            this.panelDetHeaderTop.Controls.Add(this.groupBox28);
            this.panelDetHeaderTop.Controls.Add(this.dtpDetPromissedReceptionDate);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetStatus);
            this.panelDetHeaderTop.Controls.Add(this.lblDetTransportID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetPromissedReceptionDate);
            this.panelDetHeaderTop.Controls.Add(this.lblDetCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetStatus);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetTransportID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetDestinatedWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetDestinatedWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetSalesAgent);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetSalesAgent);
            this.panelDetHeaderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetHeaderTop.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeaderTop.Name = "panelDetHeaderTop";
            this.panelDetHeaderTop.Size = new System.Drawing.Size(788, 150);
            this.panelDetHeaderTop.TabIndex = 0;
            // 
            // mskTxtDetProjectName
            // 
            this.mskTxtDetProjectName.AllowBlank = true;
            this.mskTxtDetProjectName.AllowQuotes = false;
            this.mskTxtDetProjectName.ExpErrorMessage = "";
            this.mskTxtDetProjectName.Expression = "";
            this.mskTxtDetProjectName.ForceValidation = false;
            this.mskTxtDetProjectName.Location = new System.Drawing.Point(112, 125);
            this.mskTxtDetProjectName.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtDetProjectName.Max = double.MaxValue;
            this.mskTxtDetProjectName.Min = 0;
            this.mskTxtDetProjectName.Name = "mskTxtDetProjectName";
            this.mskTxtDetProjectName.RangeValidator = false;
            this.mskTxtDetProjectName.ReadOnly = true;
            this.mskTxtDetProjectName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetProjectName.TabIndex = 4;
            // 
            // lblDetProjectName
            // 
            this.lblDetProjectName.AutoSize = true;
            this.lblDetProjectName.Location = new System.Drawing.Point(12, 127);
            this.lblDetProjectName.Name = "lblDetProjectName";
            this.lblDetProjectName.Size = new System.Drawing.Size(52, 13);
            this.lblDetProjectName.TabIndex = 0xd2;
            this.lblDetProjectName.Text = "Proyecto:";
            // 
            // lblDetTransportDocNumber
            // 
            this.lblDetTransportDocNumber.AutoSize = true;
            this.lblDetTransportDocNumber.Location = new System.Drawing.Point(516, 79);
            this.lblDetTransportDocNumber.Name = "lblDetTransportDocNumber";
            this.lblDetTransportDocNumber.Size = new System.Drawing.Size(89, 13);
            this.lblDetTransportDocNumber.TabIndex = 0xce;
            this.lblDetTransportDocNumber.Text = "Número de Guía:";
            // 
            // mskTxtDetTransportDocNumber
            // 
            this.mskTxtDetTransportDocNumber.AllowBlank = true;
            this.mskTxtDetTransportDocNumber.AllowQuotes = false;
            this.mskTxtDetTransportDocNumber.ExpErrorMessage = "";
            this.mskTxtDetTransportDocNumber.Expression = "";
            this.mskTxtDetTransportDocNumber.ForceValidation = false;
            this.mskTxtDetTransportDocNumber.Location = new System.Drawing.Point(616, 77);
            this.mskTxtDetTransportDocNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtDetTransportDocNumber.Max = double.MaxValue;
            this.mskTxtDetTransportDocNumber.Min = 0;
            this.mskTxtDetTransportDocNumber.Name = "mskTxtDetTransportDocNumber";
            this.mskTxtDetTransportDocNumber.RangeValidator = false;
            this.mskTxtDetTransportDocNumber.ReadOnly = true;
            this.mskTxtDetTransportDocNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetTransportDocNumber.TabIndex = 10;
            // 
            // mskTxtDetIODocCode
            // 
            this.mskTxtDetIODocCode.AllowBlank = true;
            this.mskTxtDetIODocCode.AllowQuotes = false;
            this.mskTxtDetIODocCode.ExpErrorMessage = "";
            this.mskTxtDetIODocCode.Expression = "";
            this.mskTxtDetIODocCode.ForceValidation = false;
            this.mskTxtDetIODocCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtDetIODocCode.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtDetIODocCode.Max = double.MaxValue;
            this.mskTxtDetIODocCode.Min = 0;
            this.mskTxtDetIODocCode.Name = "mskTxtDetIODocCode";
            this.mskTxtDetIODocCode.RangeValidator = false;
            this.mskTxtDetIODocCode.ReadOnly = true;
            this.mskTxtDetIODocCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetIODocCode.TabIndex = 0;
            // 
            // lblDetDocumentCode
            // 
            this.lblDetDocumentCode.AutoSize = true;
            this.lblDetDocumentCode.Location = new System.Drawing.Point(12, 31);
            this.lblDetDocumentCode.Name = "lblDetDocumentCode";
            this.lblDetDocumentCode.Size = new System.Drawing.Size(83, 13);
            this.lblDetDocumentCode.TabIndex = 0xc6;
            this.lblDetDocumentCode.Text = "Código del Doc:";
            // 
            // mskTxtDetInvoiceCode
            // 
            this.mskTxtDetInvoiceCode.AllowBlank = true;
            this.mskTxtDetInvoiceCode.AllowQuotes = false;
            this.mskTxtDetInvoiceCode.ExpErrorMessage = "";
            this.mskTxtDetInvoiceCode.Expression = "";
            this.mskTxtDetInvoiceCode.ForceValidation = false;
            this.mskTxtDetInvoiceCode.Location = new System.Drawing.Point(616, 53);
            this.mskTxtDetInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtDetInvoiceCode.Max = double.MaxValue;
            this.mskTxtDetInvoiceCode.Min = 0;
            this.mskTxtDetInvoiceCode.Name = "mskTxtDetInvoiceCode";
            this.mskTxtDetInvoiceCode.RangeValidator = false;
            this.mskTxtDetInvoiceCode.ReadOnly = true;
            this.mskTxtDetInvoiceCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetInvoiceCode.TabIndex = 9;
            // 
            // lblDetInvoiceCode
            // 
            this.lblDetInvoiceCode.AutoSize = true;
            this.lblDetInvoiceCode.Location = new System.Drawing.Point(516, 55);
            this.lblDetInvoiceCode.Name = "lblDetInvoiceCode";
            this.lblDetInvoiceCode.Size = new System.Drawing.Size(71, 13);
            this.lblDetInvoiceCode.TabIndex = 0xbe;
            this.lblDetInvoiceCode.Text = "Folio Factura:";
            // 
            // cmbDetSourceWarehouseID
            // 
            this.cmbDetSourceWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetSourceWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetSourceWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetSourceWarehouseID.DropDownWidth = 280;
            this.cmbDetSourceWarehouseID.Enabled = false;
            this.cmbDetSourceWarehouseID.Location = new System.Drawing.Point(364, 29);
            this.cmbDetSourceWarehouseID.Name = "cmbDetSourceWarehouseID";
            this.cmbDetSourceWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetSourceWarehouseID.TabIndex = 5;
            this.cmbDetSourceWarehouseID.SelectedIndexChanged += new EventHandler(this.cmbDetSourceWarehouseID_SelectedIndexChanged);
            // 
            // lblDetSourceWarehouseID
            // 
            this.lblDetSourceWarehouseID.AutoSize = true;
            this.lblDetSourceWarehouseID.Location = new System.Drawing.Point(264, 31);
            this.lblDetSourceWarehouseID.Name = "lblDetSourceWarehouseID";
            this.lblDetSourceWarehouseID.Size = new System.Drawing.Size(85, 13);
            this.lblDetSourceWarehouseID.TabIndex = 0xbb;
            this.lblDetSourceWarehouseID.Text = "Almacén Origen:";
            // 
            // mskTxtDetRemark
            // 
            this.mskTxtDetRemark.AllowBlank = true;
            this.mskTxtDetRemark.AllowQuotes = false;
            this.mskTxtDetRemark.ExpErrorMessage = "";
            this.mskTxtDetRemark.Expression = "";
            this.mskTxtDetRemark.ForceValidation = false;
            this.mskTxtDetRemark.Location = new System.Drawing.Point(364, 101);
            this.mskTxtDetRemark.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtDetRemark.Max = double.MaxValue;
            this.mskTxtDetRemark.Min = 0;
            this.mskTxtDetRemark.Multiline = true;
            this.mskTxtDetRemark.Name = "mskTxtDetRemark";
            this.mskTxtDetRemark.RangeValidator = false;
            this.mskTxtDetRemark.ReadOnly = true;
            this.mskTxtDetRemark.Size = new System.Drawing.Size(390, 39);
            this.mskTxtDetRemark.TabIndex = 11;
            // 
            // lblDetComments
            // 
            this.lblDetComments.AutoSize = true;
            this.lblDetComments.Location = new System.Drawing.Point(264, 103);
            this.lblDetComments.Name = "lblDetComments";
            this.lblDetComments.Size = new System.Drawing.Size(68, 13);
            this.lblDetComments.TabIndex = 0xb9;
            this.lblDetComments.Text = "Comentarios:";
            // 
            // lblBtnDetDestinationID
            // 
            this.lblBtnDetDestinationID.Cancel = false;
            this.lblBtnDetDestinationID.Control = this.mskTxtDetDestinationID;
            this.lblBtnDetDestinationID.DialogAssemblyClass = null;
            this.lblBtnDetDestinationID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnDetDestinationID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnDetDestinationID.Location = new System.Drawing.Point(264, 53);
            this.lblBtnDetDestinationID.Name = "lblBtnDetDestinationID";
            this.lblBtnDetDestinationID.ParentForm = null;
            this.lblBtnDetDestinationID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnDetDestinationID.TabIndex = 6;
            this.lblBtnDetDestinationID.Text = "Id Destino";
            this.lblBtnDetDestinationID.OpenToReturn += new EventHandler(lblBtnDetDestinationID_OpenToReturn);

            // 
            // mskTxtDetDestinationID
            // 
            this.mskTxtDetDestinationID.AllowBlank = false;
            this.mskTxtDetDestinationID.AllowQuotes = false;
            this.mskTxtDetDestinationID.ExpErrorMessage = "";
            this.mskTxtDetDestinationID.Expression = "";
            this.mskTxtDetDestinationID.ForceValidation = true;
            this.mskTxtDetDestinationID.Location = new System.Drawing.Point(364, 53);
            this.mskTxtDetDestinationID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtDetDestinationID.Max = double.MaxValue;
            this.mskTxtDetDestinationID.Min = 0;
            this.mskTxtDetDestinationID.Name = "mskTxtDetDestinationID";
            this.mskTxtDetDestinationID.RangeValidator = false;
            this.mskTxtDetDestinationID.ReadOnly = true;
            this.mskTxtDetDestinationID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetDestinationID.TabIndex = 6;
            // 
            // cmbDetType
            // 
            this.cmbDetType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetType.DropDownWidth = 280;
            this.cmbDetType.Enabled = false;
            this.cmbDetType.Location = new System.Drawing.Point(112, 77);
            this.cmbDetType.Name = "cmbDetType";
            this.cmbDetType.Size = new System.Drawing.Size(140, 21);
            this.cmbDetType.TabIndex = 2;
            this.cmbDetType.SelectedIndexChanged += new EventHandler(this.cmbDetType_SelectedIndexChanged);
            // 
            // lblDetType
            // 
            this.lblDetType.AutoSize = true;
            this.lblDetType.Location = new System.Drawing.Point(12, 79);
            this.lblDetType.Name = "lblDetType";
            this.lblDetType.Size = new System.Drawing.Size(31, 13);
            this.lblDetType.TabIndex = 0xb3;
            this.lblDetType.Text = "Tipo:";
            // 
            // mskTxtDetCode
            // 
            this.mskTxtDetCode.AllowBlank = true;
            this.mskTxtDetCode.AllowQuotes = false;
            this.mskTxtDetCode.ExpErrorMessage = "";
            this.mskTxtDetCode.Expression = "";
            this.mskTxtDetCode.ForceValidation = false;
            this.mskTxtDetCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDetCode.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.mskTxtDetCode.Max = double.MaxValue;
            this.mskTxtDetCode.Min = 0;
            this.mskTxtDetCode.Name = "mskTxtDetCode";
            this.mskTxtDetCode.RangeValidator = false;
            this.mskTxtDetCode.ReadOnly = true;
            this.mskTxtDetCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetCode.TabIndex = 1;
            // 
            // lblDetBasicInfo
            // 
            this.lblDetBasicInfo.AutoSize = true;
            this.lblDetBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblDetBasicInfo.Name = "lblDetBasicInfo";
            this.lblDetBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblDetBasicInfo.TabIndex = 0xa6;
            this.lblDetBasicInfo.Text = "Datos Generales";
            // 
            // groupBox28
            //
            this.groupBox28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox28.Location = new System.Drawing.Point(12, 12);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(750, 4);
            this.groupBox28.TabIndex = 0xa5;
            this.groupBox28.TabStop = false;
            // 
            // dtpDetPromissedReceptionDate
            // 
            this.dtpDetPromissedReceptionDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpDetPromissedReceptionDate.Enabled = false;
            this.dtpDetPromissedReceptionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDetPromissedReceptionDate.Location = new System.Drawing.Point(616, 29);
            this.dtpDetPromissedReceptionDate.Name = "dtpDetPromissedReceptionDate";
            this.dtpDetPromissedReceptionDate.Size = new System.Drawing.Size(140, 20);
            this.dtpDetPromissedReceptionDate.TabIndex = 8;
            // 
            // cmbDetStatus
            // 
            this.cmbDetStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetStatus.Enabled = false;
            this.cmbDetStatus.Location = new System.Drawing.Point(112, 101);
            this.cmbDetStatus.Name = "cmbDetStatus";
            this.cmbDetStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbDetStatus.TabIndex = 3;
            // 
            // lblDetTransportID
            // 
            this.lblDetTransportID.AutoSize = true;
            this.lblDetTransportID.Location = new System.Drawing.Point(264, 79);
            this.lblDetTransportID.Name = "lblDetTransportID";
            this.lblDetTransportID.Size = new System.Drawing.Size(61, 13);
            this.lblDetTransportID.TabIndex = 0xaf;
            this.lblDetTransportID.Text = "Transporte:";
            // 
            // lblDetPromissedReceptionDate
            // 
            this.lblDetPromissedReceptionDate.AutoSize = true;
            this.lblDetPromissedReceptionDate.Location = new System.Drawing.Point(516, 31);
            this.lblDetPromissedReceptionDate.Name = "lblDetPromissedReceptionDate";
            this.lblDetPromissedReceptionDate.Size = new System.Drawing.Size(95, 13);
            this.lblDetPromissedReceptionDate.TabIndex = 0xb1;
            this.lblDetPromissedReceptionDate.Text = "Entrega Esperada:";
            // 
            // lblDetCode
            // 
            this.lblDetCode.AutoSize = true;
            this.lblDetCode.Location = new System.Drawing.Point(12, 55);
            this.lblDetCode.Name = "lblDetCode";
            this.lblDetCode.Size = new System.Drawing.Size(101, 13);
            this.lblDetCode.TabIndex = 0xa8;
            this.lblDetCode.Text = "Código de la Orden:";
            // 
            // lblDetStatus
            // 
            this.lblDetStatus.AutoSize = true;
            this.lblDetStatus.Location = new System.Drawing.Point(12, 103);
            this.lblDetStatus.Name = "lblDetStatus";
            this.lblDetStatus.Size = new System.Drawing.Size(45, 13);
            this.lblDetStatus.TabIndex = 0xab;
            this.lblDetStatus.Text = "Estatus:";
            // 
            // cmbDetTransportID
            // 
            this.cmbDetTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetTransportID.Enabled = false;
            this.cmbDetTransportID.ItemHeight = 13;
            this.cmbDetTransportID.Location = new System.Drawing.Point(364, 77);
            this.cmbDetTransportID.Name = "cmbDetTransportID";
            this.cmbDetTransportID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetTransportID.TabIndex = 7;
            // 
            // lblDetDestinatedWarehouseID
            // 
            this.lblDetDestinatedWarehouseID.AutoSize = true;
            this.lblDetDestinatedWarehouseID.Location = new System.Drawing.Point(264, 55);
            this.lblDetDestinatedWarehouseID.Name = "lblDetDestinatedWarehouseID";
            this.lblDetDestinatedWarehouseID.Size = new System.Drawing.Size(90, 13);
            this.lblDetDestinatedWarehouseID.TabIndex = 200;
            this.lblDetDestinatedWarehouseID.Text = "Almacén Destino:";
            this.lblDetDestinatedWarehouseID.Visible = false;
            // 
            // cmbDetDestinatedWarehouseID
            // 
            this.cmbDetDestinatedWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetDestinatedWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetDestinatedWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetDestinatedWarehouseID.DropDownWidth = 280;
            this.cmbDetDestinatedWarehouseID.Enabled = false;
            this.cmbDetDestinatedWarehouseID.Location = new System.Drawing.Point(364, 53);
            this.cmbDetDestinatedWarehouseID.Name = "cmbDetDestinatedWarehouseID";
            this.cmbDetDestinatedWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetDestinatedWarehouseID.TabIndex = 0xc7;
            this.cmbDetDestinatedWarehouseID.Visible = false;
            // lblDetSalesAgent
            // 
            this.lblDetSalesAgent.AutoSize = true;
            this.lblDetSalesAgent.Location = new System.Drawing.Point(264, 55);
            this.lblDetSalesAgent.Name = "lblDetSalesAgent";
            this.lblDetSalesAgent.Size = new System.Drawing.Size(95, 13);
            this.lblDetSalesAgent.TabIndex = 207;
            this.lblDetSalesAgent.Text = "Agente de Ventas:";
            // 
            // cmbDetSalesAgent
            // 
            this.cmbDetSalesAgent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetSalesAgent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetSalesAgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetSalesAgent.DropDownWidth = 280;
            this.cmbDetSalesAgent.Enabled = false;
            this.cmbDetSalesAgent.Location = new System.Drawing.Point(364, 53);
            this.cmbDetSalesAgent.Name = "cmbDetSalesAgent";
            this.cmbDetSalesAgent.Size = new System.Drawing.Size(140, 21);
            this.cmbDetSalesAgent.TabIndex = 208;
            // 
            // tabPageDetProductDetail
            //             
            this.tabPageDetProductDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDetProductDetail.Controls.Add(this.panelDetItems);
            this.tabPageDetProductDetail.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetProductDetail.Name = "tabPageDetProductDetail";
            this.tabPageDetProductDetail.Size = new System.Drawing.Size(788, 450);
            this.tabPageDetProductDetail.TabIndex = 1;
            this.tabPageDetProductDetail.Text = "Listado de Productos";
            this.tabPageDetProductDetail.Visible = false;
            // 
            // panelDetItems
            // 
            this.panelDetItems.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDetItems.Controls.Add(this.panelDetItemsTop);
            this.panelDetItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetItems.Location = new System.Drawing.Point(0, 0);
            this.panelDetItems.Name = "panelDetItems";
            this.panelDetItems.Size = new System.Drawing.Size(788, 450);
            this.panelDetItems.TabIndex = 0;
            // 
            // panelDetItemsTop
            // 
            this.panelDetItemsTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetItemsTop.Controls.Add(this.lblDetProductTotal);
            this.panelDetItemsTop.Controls.Add(this.dgdDetProductTotal);
            this.panelDetItemsTop.Controls.Add(this.groupBox22);
            this.panelDetItemsTop.Controls.Add(this.lblDetProductDetail);
            this.panelDetItemsTop.Controls.Add(this.dgdDetProductDetail);
            this.panelDetItemsTop.Controls.Add(this.groupBox30);
            this.panelDetItemsTop.Location = new System.Drawing.Point(0, 0);
            this.panelDetItemsTop.Name = "panelDetItemsTop";
            this.panelDetItemsTop.Size = new System.Drawing.Size(788, 451);
            this.panelDetItemsTop.TabIndex = 0x42;
            // 
            // lblDetProductTotal
            // 
            this.lblDetProductTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDetProductTotal.AutoSize = true;
            this.lblDetProductTotal.Location = new System.Drawing.Point(6, 359);
            this.lblDetProductTotal.Name = "lblDetProductTotal";
            this.lblDetProductTotal.Size = new System.Drawing.Size(100, 13);
            this.lblDetProductTotal.TabIndex = 0x80;
            this.lblDetProductTotal.Tag = "Datos Generales";
            this.lblDetProductTotal.Text = "Totales de la Salida";
            // 
            // groupBox22
            //
            this.groupBox22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox22.Location = new System.Drawing.Point(12, 364);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(754, 4);
            this.groupBox22.TabIndex = 0x81;
            this.groupBox22.TabStop = false;
            // 
            // lblDetProductDetail
            // 
            this.lblDetProductDetail.AutoSize = true;
            this.lblDetProductDetail.Location = new System.Drawing.Point(6, 7);
            this.lblDetProductDetail.Name = "lblDetProductDetail";
            this.lblDetProductDetail.Size = new System.Drawing.Size(107, 13);
            this.lblDetProductDetail.TabIndex = 0x3e;
            this.lblDetProductDetail.Tag = "Datos Generales";
            this.lblDetProductDetail.Text = "Listado de Productos";
            // 
            // groupBox30
            // 
            this.groupBox30.Location = new System.Drawing.Point(12, 12);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(754, 4);
            this.groupBox30.TabIndex = 0x40;
            this.groupBox30.TabStop = false;
            // 
            // panelDetAccept
            // 
            this.panelDetAccept.Controls.Add(this.btnDetSendMail);
            this.panelDetAccept.Controls.Add(this.btnDetPrint);
            this.panelDetAccept.Controls.Add(this.btnDetAccept);
            this.panelDetAccept.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetAccept.Location = new System.Drawing.Point(0, 469);
            this.panelDetAccept.Name = "panelDetAccept";
            this.panelDetAccept.Size = new System.Drawing.Size(792, 30);
            this.panelDetAccept.TabIndex = 8;
            // 
            // btnDetSendMail
            // 
            this.btnDetSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnDetSendMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetSendMail.Location = new System.Drawing.Point(520, 5);
            this.btnDetSendMail.Name = "btnDetSendMail";
            this.btnDetSendMail.Size = new System.Drawing.Size(88, 24);
            this.btnDetSendMail.TabIndex = 2;
            this.btnDetSendMail.Text = "Enviar Correo";
            this.btnDetSendMail.Click += new EventHandler(this.btnDetSendMail_Click);
            // 
            // btnDetPrint
            // 
            this.btnDetPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnDetPrint.Location = new System.Drawing.Point(616, 5);
            this.btnDetPrint.Name = "btnDetPrint";
            this.btnDetPrint.Size = new System.Drawing.Size(80, 24);
            this.btnDetPrint.TabIndex = 1;
            this.btnDetPrint.Text = "Imprimir";
            this.btnDetPrint.Click += new EventHandler(this.btnDetPrint_Click);
            // 
            // btnDetAccept
            // 
            this.btnDetAccept.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnDetAccept.Location = new System.Drawing.Point(704, 5);
            this.btnDetAccept.Name = "btnDetAccept";
            this.btnDetAccept.Size = new System.Drawing.Size(80, 24);
            this.btnDetAccept.TabIndex = 0;
            this.btnDetAccept.Text = "Aceptar";
            this.btnDetAccept.Click += new EventHandler(this.btnDetAccept_Click);
            //
            // panel1
            //
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 104);
            this.panel1.TabIndex = 20;
            //
            // panel2
            //
            this.panel2.Controls.Add(this.btnSchDetail);
            this.panel2.Controls.Add(this.btnSchPrint);
            this.panel2.Controls.Add(this.lblSchOutTotals);
            this.panel2.Controls.Add(this.dgdTotals);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(776, 112);
            this.panel2.TabIndex = 21;
            //
            // btnSchDetail
            //
            this.btnSchDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSchDetail.Location = new System.Drawing.Point(694, 75);
            this.btnSchDetail.Name = "btnSchDetail";
            this.btnSchDetail.Size = new System.Drawing.Size(80, 24);
            this.btnSchDetail.TabIndex = 0;
            this.btnSchDetail.Text = "Detalle";
            this.btnSchDetail.Click += new EventHandler(this.buttonDetail_Click);
            //
            // btnSchPrint
            //
            this.btnSchPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSchPrint.Location = new System.Drawing.Point(598, 75);
            this.btnSchPrint.Name = "btnSchPrint"; 
            this.btnSchPrint.Size = new System.Drawing.Size(80, 24);
            this.btnSchPrint.TabIndex = 1;
            this.btnSchPrint.Text = "Imprimir";
            this.btnSchPrint.Click += new EventHandler(this.buttonAdd_Click);
            //
            // lblSchOutTotals
            //
            this.lblSchOutTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSchOutTotals.AutoSize = true;
            this.lblSchOutTotals.Location = new System.Drawing.Point(0, -2);
            this.lblSchOutTotals.Name = "lblSchOutTotals";
            this.lblSchOutTotals.Size = new System.Drawing.Size(100, 13);
            this.lblSchOutTotals.TabIndex = 0x80;
            this.lblSchOutTotals.Tag = "Datos Generales";
            this.lblSchOutTotals.Text = "Totales de la Salida";
            //
            // groupBox2
            //
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)))) ;
            this.groupBox2.Location = new System.Drawing.Point(8, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(768, 4);
            this.groupBox2.TabIndex = 0x81;
            this.groupBox2.TabStop = false;
            // 
            // cmbSchCustomer
            // 
            this.cmbSchCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchCustomer.DropDownWidth = 280;
            this.cmbSchCustomer.Location = new System.Drawing.Point(364, 100);
            this.cmbSchCustomer.Name = "cmbSchCustomer";
            this.cmbSchCustomer.Size = new System.Drawing.Size(140, 21);
            this.cmbSchCustomer.TabIndex = 211;
            // 
            // AdvOutReportForm
            //            
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightFilter = 190;
            this.Name = "AdvOutReportForm";
            this.Share = true;
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.Text = "Reporte de Salidas";
            this.tabControlContent.ResumeLayout(false);
            this.tabPageDetail.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.tabPageFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.tabPageProductInfo.ResumeLayout(false);
            this.panelDocumentProductsInt.ResumeLayout(false);
            this.panelDocumentProductsInt.PerformLayout();
            this.panelBasicInfoInt.ResumeLayout(false);
            this.panelBasicInfoInt.PerformLayout();
            this.panelDetHeader.ResumeLayout(false);
            this.tabControlDet.ResumeLayout(false);
            this.tabPageDetHeader.ResumeLayout(false);
            this.panelDetHeaderButtom.ResumeLayout(false);
            this.panelDetHeaderDet.ResumeLayout(false);
            this.panelDetHeaderDet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTotalsTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTemp)).EndInit();
            this.panelDetHeaderTop.ResumeLayout(false);
            this.panelDetHeaderTop.PerformLayout();
            this.tabPageDetProductDetail.ResumeLayout(false);
            this.panelDetItems.ResumeLayout(false);
            this.panelDetItemsTop.ResumeLayout(false);
            this.panelDetItemsTop.PerformLayout();
            this.panelDetAccept.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
