using System;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Api;
using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using LabelButton = Pritelor.Next.Windows.Forms.LabelButton;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class InventoryProcessesStdForm : TemplateForm
	{
		#region Designer generated code

		/// <summary>
		/// Required method for Designer support -- do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryProcessesStdForm));
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper5 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper6 = new Pritelor.Api.Database.DataHelper();
			this.tabPageSchInProductInfo = new System.Windows.Forms.TabPage();
			this.panelSchInProcducts = new System.Windows.Forms.Panel();
			this.lblBtnInSchProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtSchInProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchInProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchInProductBasicInfo = new System.Windows.Forms.Label();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.lblSchInProductCode = new System.Windows.Forms.Label();
			this.panelBasicInfoInt = new System.Windows.Forms.Panel();
			this.lblSchName = new System.Windows.Forms.Label();
			this.mskTxtSchName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchCode = new System.Windows.Forms.Label();
			this.rdbSchActiveProcess3 = new System.Windows.Forms.RadioButton();
			this.rdbSchActiveProcess2 = new System.Windows.Forms.RadioButton();
			this.rdbSchActiveProcess1 = new System.Windows.Forms.RadioButton();
			this.lblSchActiveProcess = new System.Windows.Forms.Label();
			this.cmbSchType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblSchType = new System.Windows.Forms.Label();
			this.lblSchBasicInfo = new System.Windows.Forms.Label();
			this.separator3 = new System.Windows.Forms.GroupBox();
			this.tabPageNewProc = new System.Windows.Forms.TabPage();
			this.panelAdmnMain = new System.Windows.Forms.Panel();
			this.panelAdmnAction = new System.Windows.Forms.Panel();
			this.tabControlAdmnProcessProducts = new System.Windows.Forms.TabControl();
			this.tabPageAdmnInProducts = new System.Windows.Forms.TabPage();
			this.btnAdmnInClear = new System.Windows.Forms.Button();
			this.btnAdmnInDeleteLine = new System.Windows.Forms.Button();
			this.btnAdmnInAddLine = new System.Windows.Forms.Button();
			this.dgdAdmnInProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.lblAdmnInData = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.mskTxtAdmnInQuantity = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnInQuantity = new System.Windows.Forms.Label();
			this.lblAdmnInProductCode = new System.Windows.Forms.Label();
			this.lblBtnAdmnInProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtAdmnInProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnInProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.tabPageAdmnOutProducts = new System.Windows.Forms.TabPage();
			this.btnAdmnOutClear = new System.Windows.Forms.Button();
			this.btnAdmnOutDeleteLine = new System.Windows.Forms.Button();
			this.btnAdmnOutAddLine = new System.Windows.Forms.Button();
			this.dgdAdmnOutProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdDetInProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.lblAdmnOutData = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.cmbAdmnOutCurrencyID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtAdmnOutQuantity = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnOutQuantity = new System.Windows.Forms.Label();
			this.mskTxtAdmnOutUnitaryCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnOutUnitaryCost = new System.Windows.Forms.Label();
			this.lblAdmnOutProductCode = new System.Windows.Forms.Label();
			this.lblAdmnOutProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtAdmnOutProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnOutProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.tabPageAdmnWateProducts = new System.Windows.Forms.TabPage();
			this.btnAdmnWasteClear = new System.Windows.Forms.Button();
			this.btnAdmnWasteDeleteLine = new System.Windows.Forms.Button();
			this.btnAdmnWasteAddLine = new System.Windows.Forms.Button();
			this.dgdAdmnWasteProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.lblAdmnWasteData = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.mskTxtAdmnWasteQuantity = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnWasteQuantity = new System.Windows.Forms.Label();
			this.lblAdmnWasteProductCode = new System.Windows.Forms.Label();
			this.lblAdmnWasteProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtAdmnWasteProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnWasteProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.panelAdmnData = new System.Windows.Forms.Panel();
			this.lblAdmnActiveProcess = new System.Windows.Forms.Label();
			this.rdbAdmnActiveProcess2 = new System.Windows.Forms.RadioButton();
			this.rdbAdmnActiveProcess1 = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.mskTxtAdmnRemark = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnName = new System.Windows.Forms.Label();
			this.mskTxtAdmnName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnCode = new System.Windows.Forms.Label();
			this.cmbAdmnType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblAdmnType = new System.Windows.Forms.Label();
			this.lblAdmnMandatoryFields = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.lblAdmnRemark = new System.Windows.Forms.Label();
			this.panelAdmonButton = new System.Windows.Forms.Panel();
			this.btnAdmnClear = new System.Windows.Forms.Button();
			this.btnAdmnCancel = new System.Windows.Forms.Button();
			this.btnAdmnSave = new System.Windows.Forms.Button();
			this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.tabPageEditProc = new System.Windows.Forms.TabPage();
			this.panelDetAccept = new System.Windows.Forms.Panel();
			this.btnDetAccept = new System.Windows.Forms.Button();
			this.panelDetHeader = new System.Windows.Forms.Panel();
			this.panelDetAction = new System.Windows.Forms.Panel();
			this.tabControlDetProcessProducts = new System.Windows.Forms.TabControl();
			this.tabPageDetInProducts = new System.Windows.Forms.TabPage();
			this.tabPageDetOutProducts = new System.Windows.Forms.TabPage();
			this.dgdDetOutProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.tabPageDetWateProducts = new System.Windows.Forms.TabPage();
			this.dgdDetWasteProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.panelDetData = new System.Windows.Forms.Panel();
			this.lblDetActiveProcess = new System.Windows.Forms.Label();
			this.rdbDetActiveProcess2 = new System.Windows.Forms.RadioButton();
			this.rdbDetActiveProcess1 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.mskTxtDetRemark = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDetName = new System.Windows.Forms.Label();
			this.mskTxtDetName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDetCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDetCode = new System.Windows.Forms.Label();
			this.cmbDetType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDetType = new System.Windows.Forms.Label();
			this.lblDetMandatoryFields = new System.Windows.Forms.Label();
			this.separator84 = new System.Windows.Forms.GroupBox();
			this.lblDetRemark = new System.Windows.Forms.Label();
			this.tabPageSchOutProductInfo = new System.Windows.Forms.TabPage();
			this.panelSchOutProcducts = new System.Windows.Forms.Panel();
			this.lblBtnOutSchProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtSchOutProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchOutProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchOutProductBasicInfo = new System.Windows.Forms.Label();
			this.separator5 = new System.Windows.Forms.GroupBox();
			this.lblSchOutProductCode = new System.Windows.Forms.Label();
			this.tabPageSchWasteProductInfo = new System.Windows.Forms.TabPage();
			this.panelSchWasteProcducts = new System.Windows.Forms.Panel();
			this.lblBtnSchWasteProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtSchWasteProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchWasteProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchWasteProductBasicInfo = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.lblSchWasteProductCode = new System.Windows.Forms.Label();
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
			this.tabPageSchInProductInfo.SuspendLayout();
			this.panelSchInProcducts.SuspendLayout();
			this.panelBasicInfoInt.SuspendLayout();
			this.tabPageNewProc.SuspendLayout();
			this.panelAdmnMain.SuspendLayout();
			this.panelAdmnAction.SuspendLayout();
			this.tabControlAdmnProcessProducts.SuspendLayout();
			this.tabPageAdmnInProducts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnInProductDetail)).BeginInit();
			this.tabPageAdmnOutProducts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnOutProductDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetInProductDetail)).BeginInit();
			this.tabPageAdmnWateProducts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnWasteProductDetail)).BeginInit();
			this.panelAdmnData.SuspendLayout();
			this.panelAdmonButton.SuspendLayout();
			this.panelDetAccept.SuspendLayout();
			this.panelDetHeader.SuspendLayout();
			this.panelDetAction.SuspendLayout();
			this.tabControlDetProcessProducts.SuspendLayout();
			this.tabPageDetInProducts.SuspendLayout();
			this.tabPageDetOutProducts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetOutProductDetail)).BeginInit();
			this.tabPageDetWateProducts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetWasteProductDetail)).BeginInit();
			this.panelDetData.SuspendLayout();
			this.tabPageSchOutProductInfo.SuspendLayout();
			this.panelSchOutProcducts.SuspendLayout();
			this.tabPageSchWasteProductInfo.SuspendLayout();
			this.panelSchWasteProcducts.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlContent
			// 
			this.tabControlContent.Controls.Add(this.tabPageNewProc);
			this.tabControlContent.Controls.Add(this.tabPageEditProc);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageEditProc, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageNewProc, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Text = "Búsqueda";
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Text = "Detalle";
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Controls.Add(this.tabPageSchInProductInfo);
			this.tabControlFilter.Controls.Add(this.tabPageSchOutProductInfo);
			this.tabControlFilter.Controls.Add(this.tabPageSchWasteProductInfo);
			this.tabControlFilter.Size = new System.Drawing.Size(768, 108);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageSchWasteProductInfo, 0);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageSchOutProductInfo, 0);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageSchInProductInfo, 0);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(760, 82);
			this.tabPageFilterGeneral.Text = "Datos Generales";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.panelBasicInfoInt);
			this.panelFilterGeneral.Size = new System.Drawing.Size(760, 82);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(784, 365);
			// 
			// buttonClear
			// 
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Size = new System.Drawing.Size(784, 108);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 333);
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.ReadOnly = true;
			this.dataGridResult.Size = new System.Drawing.Size(768, 309);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(137, 13);
			this.labelResult.Text = "Resultados de la Búsqueda";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.TabIndex = 4;
			this.buttonRefresh.Text = "Refrescar";
			// 
			// buttonApply
			// 
			this.buttonApply.Text = "Aceptar";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Text = "Cancelar";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.panelDetHeader);
			this.panelDetailContent.Controls.Add(this.panelDetAccept);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(504, 8);
			this.buttonEdit.TabIndex = 2;
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(408, 8);
			this.buttonDelete.TabIndex = 3;
			this.buttonDelete.Text = "Borrar";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(600, 8);
			this.buttonAdd.TabIndex = 1;
			this.buttonAdd.Text = "Nueva";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(696, 8);
			this.buttonDetail.TabIndex = 0;
			this.buttonDetail.Text = "Detalle";
			this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
			// 
			// tabPageSchInProductInfo
			// 
			this.tabPageSchInProductInfo.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageSchInProductInfo.Controls.Add(this.panelSchInProcducts);
			this.tabPageSchInProductInfo.Location = new System.Drawing.Point(4, 22);
			this.tabPageSchInProductInfo.Name = "tabPageSchInProductInfo";
			this.tabPageSchInProductInfo.Size = new System.Drawing.Size(760, 82);
			this.tabPageSchInProductInfo.TabIndex = 1;
			this.tabPageSchInProductInfo.Text = "Productos de Entrada";
			// 
			// panelSchInProcducts
			// 
			this.panelSchInProcducts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelSchInProcducts.Controls.Add(this.lblBtnInSchProductID);
			this.panelSchInProcducts.Controls.Add(this.mskTxtSchInProductCode);
			this.panelSchInProcducts.Controls.Add(this.mskTxtSchInProductID);
			this.panelSchInProcducts.Controls.Add(this.lblSchInProductBasicInfo);
			this.panelSchInProcducts.Controls.Add(this.groupBox12);
			this.panelSchInProcducts.Controls.Add(this.lblSchInProductCode);
			this.panelSchInProcducts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelSchInProcducts.Location = new System.Drawing.Point(0, 0);
			this.panelSchInProcducts.Name = "panelSchInProcducts";
			this.panelSchInProcducts.Size = new System.Drawing.Size(760, 82);
			this.panelSchInProcducts.TabIndex = 2;
			// 
			// lblBtnInSchProductID
			// 
			this.lblBtnInSchProductID.Cancel = false;
			this.lblBtnInSchProductID.Control = this.mskTxtSchInProductID;
			this.lblBtnInSchProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnInSchProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnInSchProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnInSchProductID.Location = new System.Drawing.Point(12, 29);
			this.lblBtnInSchProductID.Name = "lblBtnInSchProductID";
			this.lblBtnInSchProductID.ParentForm = this;
			this.lblBtnInSchProductID.Size = new System.Drawing.Size(90, 21);
			this.lblBtnInSchProductID.TabIndex = 0;
			this.lblBtnInSchProductID.Text = "Id Producto";
			// 
			// mskTxtSchInProductID
			// 
			this.mskTxtSchInProductID.AllowBlank = true;
			this.mskTxtSchInProductID.AllowQuotes = false;
			this.mskTxtSchInProductID.ExpErrorMessage = "";
			this.mskTxtSchInProductID.Expression = "";
			this.mskTxtSchInProductID.ForceValidation = false;
			this.mskTxtSchInProductID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtSchInProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtSchInProductID.Max = 1.7976931348623157E+308;
			this.mskTxtSchInProductID.Min = ((double)(0));
			this.mskTxtSchInProductID.Name = "mskTxtSchInProductID";
			this.mskTxtSchInProductID.RangeValidator = false;
			this.mskTxtSchInProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchInProductID.TabIndex = 1;
			this.mskTxtSchInProductID.Leave += new System.EventHandler(this.mskTxtSchInProductID_Leave);
			// 
			// mskTxtSchInProductCode
			// 
			this.mskTxtSchInProductCode.AllowBlank = true;
			this.mskTxtSchInProductCode.AllowQuotes = false;
			this.mskTxtSchInProductCode.ExpErrorMessage = "";
			this.mskTxtSchInProductCode.Expression = "";
			this.mskTxtSchInProductCode.ForceValidation = false;
			this.mskTxtSchInProductCode.Location = new System.Drawing.Point(364, 29);
			this.mskTxtSchInProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchInProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchInProductCode.Min = ((double)(0));
			this.mskTxtSchInProductCode.Name = "mskTxtSchInProductCode";
			this.mskTxtSchInProductCode.RangeValidator = false;
			this.mskTxtSchInProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchInProductCode.TabIndex = 2;
			this.mskTxtSchInProductCode.Leave += new System.EventHandler(this.mskTxtSchInProductCode_Leave);
			// 
			// lblSchInProductBasicInfo
			// 
			this.lblSchInProductBasicInfo.AutoSize = true;
			this.lblSchInProductBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblSchInProductBasicInfo.Name = "lblSchInProductBasicInfo";
			this.lblSchInProductBasicInfo.Size = new System.Drawing.Size(172, 13);
			this.lblSchInProductBasicInfo.TabIndex = 72;
			this.lblSchInProductBasicInfo.Text = "Datos de los Productos de Entrada";
			// 
			// groupBox12
			// 
			this.groupBox12.Location = new System.Drawing.Point(47, 12);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(705, 4);
			this.groupBox12.TabIndex = 71;
			this.groupBox12.TabStop = false;
			// 
			// lblSchInProductCode
			// 
			this.lblSchInProductCode.AutoSize = true;
			this.lblSchInProductCode.Location = new System.Drawing.Point(264, 31);
			this.lblSchInProductCode.Name = "lblSchInProductCode";
			this.lblSchInProductCode.Size = new System.Drawing.Size(88, 13);
			this.lblSchInProductCode.TabIndex = 76;
			this.lblSchInProductCode.Text = "Código del Prod.:";
			// 
			// panelBasicInfoInt
			// 
			this.panelBasicInfoInt.Controls.Add(this.lblSchName);
			this.panelBasicInfoInt.Controls.Add(this.mskTxtSchName);
			this.panelBasicInfoInt.Controls.Add(this.mskTxtSchCode);
			this.panelBasicInfoInt.Controls.Add(this.lblSchCode);
			this.panelBasicInfoInt.Controls.Add(this.rdbSchActiveProcess3);
			this.panelBasicInfoInt.Controls.Add(this.rdbSchActiveProcess2);
			this.panelBasicInfoInt.Controls.Add(this.rdbSchActiveProcess1);
			this.panelBasicInfoInt.Controls.Add(this.lblSchActiveProcess);
			this.panelBasicInfoInt.Controls.Add(this.cmbSchType);
			this.panelBasicInfoInt.Controls.Add(this.lblSchType);
			this.panelBasicInfoInt.Controls.Add(this.lblSchBasicInfo);
			this.panelBasicInfoInt.Controls.Add(this.separator3);
			this.panelBasicInfoInt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBasicInfoInt.Location = new System.Drawing.Point(0, 0);
			this.panelBasicInfoInt.Name = "panelBasicInfoInt";
			this.panelBasicInfoInt.Size = new System.Drawing.Size(760, 82);
			this.panelBasicInfoInt.TabIndex = 49;
			// 
			// lblSchName
			// 
			this.lblSchName.AutoSize = true;
			this.lblSchName.Location = new System.Drawing.Point(12, 55);
			this.lblSchName.Name = "lblSchName";
			this.lblSchName.Size = new System.Drawing.Size(92, 13);
			this.lblSchName.TabIndex = 1286;
			this.lblSchName.Tag = "Llave";
			this.lblSchName.Text = "Nombre del Proc.:";
			// 
			// mskTxtSchName
			// 
			this.mskTxtSchName.AllowBlank = true;
			this.mskTxtSchName.AllowQuotes = false;
			this.mskTxtSchName.ExpErrorMessage = "";
			this.mskTxtSchName.Expression = "";
			this.mskTxtSchName.ForceValidation = false;
			this.mskTxtSchName.Location = new System.Drawing.Point(112, 53);
			this.mskTxtSchName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchName.Max = 1.7976931348623157E+308;
			this.mskTxtSchName.Min = ((double)(0));
			this.mskTxtSchName.Name = "mskTxtSchName";
			this.mskTxtSchName.RangeValidator = false;
			this.mskTxtSchName.Size = new System.Drawing.Size(392, 20);
			this.mskTxtSchName.TabIndex = 5;
			// 
			// mskTxtSchCode
			// 
			this.mskTxtSchCode.AllowBlank = true;
			this.mskTxtSchCode.AllowQuotes = false;
			this.mskTxtSchCode.ExpErrorMessage = "";
			this.mskTxtSchCode.Expression = "";
			this.mskTxtSchCode.ForceValidation = false;
			this.mskTxtSchCode.Location = new System.Drawing.Point(112, 29);
			this.mskTxtSchCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchCode.Min = ((double)(0));
			this.mskTxtSchCode.Name = "mskTxtSchCode";
			this.mskTxtSchCode.RangeValidator = false;
			this.mskTxtSchCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchCode.TabIndex = 0;
			// 
			// lblSchCode
			// 
			this.lblSchCode.AutoSize = true;
			this.lblSchCode.Location = new System.Drawing.Point(12, 31);
			this.lblSchCode.Name = "lblSchCode";
			this.lblSchCode.Size = new System.Drawing.Size(85, 13);
			this.lblSchCode.TabIndex = 1262;
			this.lblSchCode.Text = "Codigo del Proc:";
			// 
			// rdbSchActiveProcess3
			// 
			this.rdbSchActiveProcess3.AutoSize = true;
			this.rdbSchActiveProcess3.Checked = true;
			this.rdbSchActiveProcess3.Location = new System.Drawing.Point(682, 31);
			this.rdbSchActiveProcess3.Name = "rdbSchActiveProcess3";
			this.rdbSchActiveProcess3.Size = new System.Drawing.Size(55, 17);
			this.rdbSchActiveProcess3.TabIndex = 4;
			this.rdbSchActiveProcess3.TabStop = true;
			this.rdbSchActiveProcess3.Text = "Todos";
			// 
			// rdbSchActiveProcess2
			// 
			this.rdbSchActiveProcess2.AutoSize = true;
			this.rdbSchActiveProcess2.Location = new System.Drawing.Point(642, 31);
			this.rdbSchActiveProcess2.Name = "rdbSchActiveProcess2";
			this.rdbSchActiveProcess2.Size = new System.Drawing.Size(39, 17);
			this.rdbSchActiveProcess2.TabIndex = 3;
			this.rdbSchActiveProcess2.Text = "No";
			// 
			// rdbSchActiveProcess1
			// 
			this.rdbSchActiveProcess1.AutoSize = true;
			this.rdbSchActiveProcess1.Location = new System.Drawing.Point(610, 31);
			this.rdbSchActiveProcess1.Name = "rdbSchActiveProcess1";
			this.rdbSchActiveProcess1.Size = new System.Drawing.Size(34, 17);
			this.rdbSchActiveProcess1.TabIndex = 2;
			this.rdbSchActiveProcess1.Text = "Si";
			// 
			// lblSchActiveProcess
			// 
			this.lblSchActiveProcess.AutoSize = true;
			this.lblSchActiveProcess.Location = new System.Drawing.Point(516, 31);
			this.lblSchActiveProcess.Name = "lblSchActiveProcess";
			this.lblSchActiveProcess.Size = new System.Drawing.Size(91, 13);
			this.lblSchActiveProcess.TabIndex = 1250;
			this.lblSchActiveProcess.Text = "¿Proceso Activo?";
			// 
			// cmbSchType
			// 
			this.cmbSchType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchType.ItemHeight = 13;
			this.cmbSchType.Location = new System.Drawing.Point(364, 29);
			this.cmbSchType.Name = "cmbSchType";
			this.cmbSchType.Size = new System.Drawing.Size(140, 21);
			this.cmbSchType.TabIndex = 1;
			this.cmbSchType.SelectedIndexChanged += new System.EventHandler(this.cmbSchType_SelectedIndexChanged);
			// 
			// lblSchType
			// 
			this.lblSchType.AutoSize = true;
			this.lblSchType.Location = new System.Drawing.Point(264, 31);
			this.lblSchType.Name = "lblSchType";
			this.lblSchType.Size = new System.Drawing.Size(74, 13);
			this.lblSchType.TabIndex = 1244;
			this.lblSchType.Text = "Tipo de Proc.:";
			// 
			// lblSchBasicInfo
			// 
			this.lblSchBasicInfo.AutoSize = true;
			this.lblSchBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblSchBasicInfo.Name = "lblSchBasicInfo";
			this.lblSchBasicInfo.Size = new System.Drawing.Size(86, 13);
			this.lblSchBasicInfo.TabIndex = 49;
			this.lblSchBasicInfo.Text = "Datos Generales";
			// 
			// separator3
			// 
			this.separator3.Location = new System.Drawing.Point(44, 12);
			this.separator3.Name = "separator3";
			this.separator3.Size = new System.Drawing.Size(708, 4);
			this.separator3.TabIndex = 48;
			this.separator3.TabStop = false;
			// 
			// tabPageNewProc
			// 
			this.tabPageNewProc.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageNewProc.Controls.Add(this.panelAdmnMain);
			this.tabPageNewProc.Location = new System.Drawing.Point(4, 22);
			this.tabPageNewProc.Name = "tabPageNewProc";
			this.tabPageNewProc.Size = new System.Drawing.Size(784, 505);
			this.tabPageNewProc.TabIndex = 3;
			this.tabPageNewProc.Text = "Nueva";
			// 
			// panelAdmnMain
			// 
			this.panelAdmnMain.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelAdmnMain.Controls.Add(this.panelAdmnAction);
			this.panelAdmnMain.Controls.Add(this.panelAdmnData);
			this.panelAdmnMain.Controls.Add(this.panelAdmonButton);
			this.panelAdmnMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAdmnMain.Location = new System.Drawing.Point(0, 0);
			this.panelAdmnMain.Name = "panelAdmnMain";
			this.panelAdmnMain.Size = new System.Drawing.Size(784, 505);
			this.panelAdmnMain.TabIndex = 0;
			// 
			// panelAdmnAction
			// 
			// Not held to the page's foot: on a page higher than the designer's it grew over the
			// save and cancel buttons under it (panelAdmonButton keeps its place from the top).
			this.panelAdmnAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdmnAction.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelAdmnAction.Controls.Add(this.tabControlAdmnProcessProducts);
			this.panelAdmnAction.Location = new System.Drawing.Point(0, 128);
			this.panelAdmnAction.Name = "panelAdmnAction";
			this.panelAdmnAction.Size = new System.Drawing.Size(784, 336);
			this.panelAdmnAction.TabIndex = 1235;
			// 
			// tabControlAdmnProcessProducts
			// 
			this.tabControlAdmnProcessProducts.Controls.Add(this.tabPageAdmnInProducts);
			this.tabControlAdmnProcessProducts.Controls.Add(this.tabPageAdmnOutProducts);
			this.tabControlAdmnProcessProducts.Controls.Add(this.tabPageAdmnWateProducts);
			this.tabControlAdmnProcessProducts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlAdmnProcessProducts.Location = new System.Drawing.Point(0, 0);
			this.tabControlAdmnProcessProducts.Name = "tabControlAdmnProcessProducts";
			this.tabControlAdmnProcessProducts.SelectedIndex = 0;
			this.tabControlAdmnProcessProducts.Size = new System.Drawing.Size(784, 336);
			this.tabControlAdmnProcessProducts.TabIndex = 0;
			// 
			// tabPageAdmnInProducts
			// 
			this.tabPageAdmnInProducts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageAdmnInProducts.Controls.Add(this.btnAdmnInClear);
			this.tabPageAdmnInProducts.Controls.Add(this.btnAdmnInDeleteLine);
			this.tabPageAdmnInProducts.Controls.Add(this.btnAdmnInAddLine);
			this.tabPageAdmnInProducts.Controls.Add(this.dgdAdmnInProductDetail);
			this.tabPageAdmnInProducts.Controls.Add(this.lblAdmnInData);
			this.tabPageAdmnInProducts.Controls.Add(this.groupBox8);
			this.tabPageAdmnInProducts.Controls.Add(this.mskTxtAdmnInQuantity);
			this.tabPageAdmnInProducts.Controls.Add(this.lblAdmnInQuantity);
			this.tabPageAdmnInProducts.Controls.Add(this.lblAdmnInProductCode);
			this.tabPageAdmnInProducts.Controls.Add(this.lblBtnAdmnInProductID);
			this.tabPageAdmnInProducts.Controls.Add(this.mskTxtAdmnInProductID);
			this.tabPageAdmnInProducts.Controls.Add(this.mskTxtAdmnInProductCode);
			this.tabPageAdmnInProducts.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdmnInProducts.Name = "tabPageAdmnInProducts";
			this.tabPageAdmnInProducts.Size = new System.Drawing.Size(776, 310);
			this.tabPageAdmnInProducts.TabIndex = 0;
			this.tabPageAdmnInProducts.Text = "Productos de Entrada";
			// 
			// btnAdmnInClear
			// 
			this.btnAdmnInClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdmnInClear.Location = new System.Drawing.Point(16, 64);
			this.btnAdmnInClear.Name = "btnAdmnInClear";
			this.btnAdmnInClear.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnInClear.TabIndex = 6;
			this.btnAdmnInClear.Text = "Limpiar";
			this.btnAdmnInClear.Click += new System.EventHandler(this.btnAdmnInClear_Click);
			// 
			// btnAdmnInDeleteLine
			// 
			this.btnAdmnInDeleteLine.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdmnInDeleteLine.Location = new System.Drawing.Point(592, 64);
			this.btnAdmnInDeleteLine.Name = "btnAdmnInDeleteLine";
			this.btnAdmnInDeleteLine.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnInDeleteLine.TabIndex = 5;
			this.btnAdmnInDeleteLine.Text = "Borrar";
			this.btnAdmnInDeleteLine.Click += new System.EventHandler(this.btnAdmnInDeleteLine_Click);
			// 
			// btnAdmnInAddLine
			// 
			this.btnAdmnInAddLine.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdmnInAddLine.Location = new System.Drawing.Point(680, 64);
			this.btnAdmnInAddLine.Name = "btnAdmnInAddLine";
			this.btnAdmnInAddLine.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnInAddLine.TabIndex = 4;
			this.btnAdmnInAddLine.Text = "Agregar";
			this.btnAdmnInAddLine.Click += new System.EventHandler(this.btnAdmnInAddLine_Click);
			// 
			// dgdAdmnInProductDetail
			// 
			this.dgdAdmnInProductDetail.AllowExport = true;
			this.dgdAdmnInProductDetail.AllowImport = false;
			this.dgdAdmnInProductDetail.AllowNewRow = true;
			this.dgdAdmnInProductDetail.AllowPrint = false;
			this.dgdAdmnInProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnInProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnInProductDetail.CaptionVisible = false;
			this.dgdAdmnInProductDetail.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Internal;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Unidirectional;
			dataHelper1.Status = Pritelor.Api.Database.Status.Normal;
			this.dgdAdmnInProductDetail.DataHelper = dataHelper1;
			this.dgdAdmnInProductDetail.DataMember = "";
			this.dgdAdmnInProductDetail.DefaultName = null;
			this.dgdAdmnInProductDetail.DeleteCommand = null;
			this.dgdAdmnInProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnInProductDetail.InsertCommand = null;
			this.dgdAdmnInProductDetail.KeyColumnIndex = 0;
			this.dgdAdmnInProductDetail.Location = new System.Drawing.Point(12, 96);
			this.dgdAdmnInProductDetail.Name = "dgdAdmnInProductDetail";
			this.dgdAdmnInProductDetail.PrintTemplate = null;
			this.dgdAdmnInProductDetail.ReadOnly = true;
			this.dgdAdmnInProductDetail.SingleSelect = false;
			this.dgdAdmnInProductDetail.Size = new System.Drawing.Size(752, 200);
			this.dgdAdmnInProductDetail.SqlCommand = null;
			this.dgdAdmnInProductDetail.TabIndex = 7;
			this.dgdAdmnInProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle96,
            this.dataGridTableStyle84,
            this.dataGridTableStyle60,
            this.dataGridTableStyle50,
            this.dataGridTableStyle38,
            this.dataGridTableStyle31,
            this.dataGridTableStyle25,
            this.dataGridTableStyle19,
            this.dataGridTableStyle9});
			this.dgdAdmnInProductDetail.UpdateCommand = null;
			this.dgdAdmnInProductDetail.UseCheckBoxColumn = false;
			this.dgdAdmnInProductDetail.VoidEdit = false;
			// 
			// dataGridTableStyle96
			// 
			this.dataGridTableStyle96.DataGrid = this.dgdAdmnInProductDetail;
			this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle84
			// 
			this.dataGridTableStyle84.DataGrid = this.dgdAdmnInProductDetail;
			this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle60
			// 
			this.dataGridTableStyle60.DataGrid = this.dgdAdmnInProductDetail;
			this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle50
			// 
			this.dataGridTableStyle50.DataGrid = this.dgdAdmnInProductDetail;
			this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle38
			// 
			this.dataGridTableStyle38.DataGrid = this.dgdAdmnInProductDetail;
			this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle31
			// 
			this.dataGridTableStyle31.DataGrid = this.dgdAdmnInProductDetail;
			this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle25
			// 
			this.dataGridTableStyle25.DataGrid = this.dgdAdmnInProductDetail;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdAdmnInProductDetail;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdAdmnInProductDetail;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblAdmnInData
			// 
			this.lblAdmnInData.AutoSize = true;
			this.lblAdmnInData.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnInData.Name = "lblAdmnInData";
			this.lblAdmnInData.Size = new System.Drawing.Size(98, 13);
			this.lblAdmnInData.TabIndex = 1277;
			this.lblAdmnInData.Text = "Datos del Producto";
			// 
			// groupBox8
			// 
			this.groupBox8.Location = new System.Drawing.Point(12, 12);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(754, 4);
			this.groupBox8.TabIndex = 1276;
			this.groupBox8.TabStop = false;
			// 
			// mskTxtAdmnInQuantity
			// 
			this.mskTxtAdmnInQuantity.AllowBlank = true;
			this.mskTxtAdmnInQuantity.AllowQuotes = false;
			this.mskTxtAdmnInQuantity.ExpErrorMessage = "";
			this.mskTxtAdmnInQuantity.Expression = "";
			this.mskTxtAdmnInQuantity.ForceValidation = false;
			this.mskTxtAdmnInQuantity.Location = new System.Drawing.Point(616, 29);
			this.mskTxtAdmnInQuantity.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
			this.mskTxtAdmnInQuantity.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnInQuantity.Min = ((double)(0));
			this.mskTxtAdmnInQuantity.Name = "mskTxtAdmnInQuantity";
			this.mskTxtAdmnInQuantity.RangeValidator = false;
			this.mskTxtAdmnInQuantity.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnInQuantity.TabIndex = 3;
			// 
			// lblAdmnInQuantity
			// 
			this.lblAdmnInQuantity.AutoSize = true;
			this.lblAdmnInQuantity.Location = new System.Drawing.Point(516, 31);
			this.lblAdmnInQuantity.Name = "lblAdmnInQuantity";
			this.lblAdmnInQuantity.Size = new System.Drawing.Size(52, 13);
			this.lblAdmnInQuantity.TabIndex = 1275;
			this.lblAdmnInQuantity.Tag = "Llave";
			this.lblAdmnInQuantity.Text = "Cantidad:";
			// 
			// lblAdmnInProductCode
			// 
			this.lblAdmnInProductCode.AutoSize = true;
			this.lblAdmnInProductCode.Location = new System.Drawing.Point(264, 31);
			this.lblAdmnInProductCode.Name = "lblAdmnInProductCode";
			this.lblAdmnInProductCode.Size = new System.Drawing.Size(89, 13);
			this.lblAdmnInProductCode.TabIndex = 1273;
			this.lblAdmnInProductCode.Tag = "Llave";
			this.lblAdmnInProductCode.Text = "Código Producto:";
			// 
			// lblBtnAdmnInProductID
			// 
			this.lblBtnAdmnInProductID.Cancel = false;
			this.lblBtnAdmnInProductID.Control = this.mskTxtAdmnInProductID;
			this.lblBtnAdmnInProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnAdmnInProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnAdmnInProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnAdmnInProductID.Location = new System.Drawing.Point(12, 29);
			this.lblBtnAdmnInProductID.Name = "lblBtnAdmnInProductID";
			this.lblBtnAdmnInProductID.ParentForm = this;
			this.lblBtnAdmnInProductID.Size = new System.Drawing.Size(90, 21);
			this.lblBtnAdmnInProductID.TabIndex = 0;
			this.lblBtnAdmnInProductID.Text = "Id Producto";
			// 
			// mskTxtAdmnInProductID
			// 
			this.mskTxtAdmnInProductID.AllowBlank = true;
			this.mskTxtAdmnInProductID.AllowQuotes = false;
			this.mskTxtAdmnInProductID.ExpErrorMessage = "";
			this.mskTxtAdmnInProductID.Expression = "";
			this.mskTxtAdmnInProductID.ForceValidation = false;
			this.mskTxtAdmnInProductID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtAdmnInProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtAdmnInProductID.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnInProductID.Min = ((double)(0));
			this.mskTxtAdmnInProductID.Name = "mskTxtAdmnInProductID";
			this.mskTxtAdmnInProductID.RangeValidator = false;
			this.mskTxtAdmnInProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnInProductID.TabIndex = 1;
			this.mskTxtAdmnInProductID.Leave += new System.EventHandler(this.mskTxtAdmnInProductID_Leave);
			// 
			// mskTxtAdmnInProductCode
			// 
			this.mskTxtAdmnInProductCode.AllowBlank = true;
			this.mskTxtAdmnInProductCode.AllowQuotes = false;
			this.mskTxtAdmnInProductCode.ExpErrorMessage = "";
			this.mskTxtAdmnInProductCode.Expression = "";
			this.mskTxtAdmnInProductCode.ForceValidation = false;
			this.mskTxtAdmnInProductCode.Location = new System.Drawing.Point(364, 29);
			this.mskTxtAdmnInProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAdmnInProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnInProductCode.Min = ((double)(0));
			this.mskTxtAdmnInProductCode.Name = "mskTxtAdmnInProductCode";
			this.mskTxtAdmnInProductCode.RangeValidator = false;
			this.mskTxtAdmnInProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnInProductCode.TabIndex = 2;
			this.mskTxtAdmnInProductCode.Leave += new System.EventHandler(this.mskTxtAdmnInProductCode_Leave);
			// 
			// tabPageAdmnOutProducts
			// 
			this.tabPageAdmnOutProducts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageAdmnOutProducts.Controls.Add(this.btnAdmnOutClear);
			this.tabPageAdmnOutProducts.Controls.Add(this.btnAdmnOutDeleteLine);
			this.tabPageAdmnOutProducts.Controls.Add(this.btnAdmnOutAddLine);
			this.tabPageAdmnOutProducts.Controls.Add(this.dgdAdmnOutProductDetail);
			this.tabPageAdmnOutProducts.Controls.Add(this.lblAdmnOutData);
			this.tabPageAdmnOutProducts.Controls.Add(this.groupBox9);
			this.tabPageAdmnOutProducts.Controls.Add(this.cmbAdmnOutCurrencyID);
			this.tabPageAdmnOutProducts.Controls.Add(this.mskTxtAdmnOutQuantity);
			this.tabPageAdmnOutProducts.Controls.Add(this.lblAdmnOutQuantity);
			this.tabPageAdmnOutProducts.Controls.Add(this.mskTxtAdmnOutUnitaryCost);
			this.tabPageAdmnOutProducts.Controls.Add(this.lblAdmnOutUnitaryCost);
			this.tabPageAdmnOutProducts.Controls.Add(this.lblAdmnOutProductCode);
			this.tabPageAdmnOutProducts.Controls.Add(this.lblAdmnOutProductID);
			this.tabPageAdmnOutProducts.Controls.Add(this.mskTxtAdmnOutProductID);
			this.tabPageAdmnOutProducts.Controls.Add(this.mskTxtAdmnOutProductCode);
			this.tabPageAdmnOutProducts.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdmnOutProducts.Name = "tabPageAdmnOutProducts";
			this.tabPageAdmnOutProducts.Size = new System.Drawing.Size(776, 310);
			this.tabPageAdmnOutProducts.TabIndex = 1;
			this.tabPageAdmnOutProducts.Text = "Productos de Salida";
			this.tabPageAdmnOutProducts.Visible = false;
			// 
			// btnAdmnOutClear
			// 
			this.btnAdmnOutClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdmnOutClear.Location = new System.Drawing.Point(16, 80);
			this.btnAdmnOutClear.Name = "btnAdmnOutClear";
			this.btnAdmnOutClear.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnOutClear.TabIndex = 8;
			this.btnAdmnOutClear.Text = "Limpiar";
			this.btnAdmnOutClear.Click += new System.EventHandler(this.btnAdmnOutClear_Click);
			// 
			// btnAdmnOutDeleteLine
			// 
			this.btnAdmnOutDeleteLine.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdmnOutDeleteLine.Location = new System.Drawing.Point(592, 80);
			this.btnAdmnOutDeleteLine.Name = "btnAdmnOutDeleteLine";
			this.btnAdmnOutDeleteLine.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnOutDeleteLine.TabIndex = 7;
			this.btnAdmnOutDeleteLine.Text = "Borrar";
			this.btnAdmnOutDeleteLine.Click += new System.EventHandler(this.btnAdmnOutDeleteLine_Click);
			// 
			// btnAdmnOutAddLine
			// 
			this.btnAdmnOutAddLine.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdmnOutAddLine.Location = new System.Drawing.Point(680, 80);
			this.btnAdmnOutAddLine.Name = "btnAdmnOutAddLine";
			this.btnAdmnOutAddLine.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnOutAddLine.TabIndex = 6;
			this.btnAdmnOutAddLine.Text = "Agregar";
			this.btnAdmnOutAddLine.Click += new System.EventHandler(this.btnAdmnOutAddLine_Click);
			// 
			// dgdAdmnOutProductDetail
			// 
			this.dgdAdmnOutProductDetail.AllowExport = true;
			this.dgdAdmnOutProductDetail.AllowImport = false;
			this.dgdAdmnOutProductDetail.AllowNewRow = true;
			this.dgdAdmnOutProductDetail.AllowPrint = false;
			this.dgdAdmnOutProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnOutProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnOutProductDetail.CaptionVisible = false;
			this.dgdAdmnOutProductDetail.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Internal;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Unidirectional;
			dataHelper2.Status = Pritelor.Api.Database.Status.Normal;
			this.dgdAdmnOutProductDetail.DataHelper = dataHelper2;
			this.dgdAdmnOutProductDetail.DataMember = "";
			this.dgdAdmnOutProductDetail.DefaultName = null;
			this.dgdAdmnOutProductDetail.DeleteCommand = null;
			this.dgdAdmnOutProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnOutProductDetail.InsertCommand = null;
			this.dgdAdmnOutProductDetail.KeyColumnIndex = 0;
			this.dgdAdmnOutProductDetail.Location = new System.Drawing.Point(12, 112);
			this.dgdAdmnOutProductDetail.Name = "dgdAdmnOutProductDetail";
			this.dgdAdmnOutProductDetail.PrintTemplate = null;
			this.dgdAdmnOutProductDetail.ReadOnly = true;
			this.dgdAdmnOutProductDetail.SingleSelect = false;
			this.dgdAdmnOutProductDetail.Size = new System.Drawing.Size(752, 184);
			this.dgdAdmnOutProductDetail.SqlCommand = null;
			this.dgdAdmnOutProductDetail.TabIndex = 1287;
			this.dgdAdmnOutProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle98,
            this.dataGridTableStyle86,
            this.dataGridTableStyle62,
            this.dataGridTableStyle52,
            this.dataGridTableStyle40,
            this.dataGridTableStyle32,
            this.dataGridTableStyle26,
            this.dataGridTableStyle20,
            this.dataGridTableStyle3,
            this.dataGridTableStyle10});
			this.dgdAdmnOutProductDetail.UpdateCommand = null;
			this.dgdAdmnOutProductDetail.UseCheckBoxColumn = false;
			this.dgdAdmnOutProductDetail.VoidEdit = false;
			// 
			// dataGridTableStyle98
			// 
			this.dataGridTableStyle98.DataGrid = this.dgdAdmnOutProductDetail;
			this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle86
			// 
			this.dataGridTableStyle86.DataGrid = this.dgdAdmnOutProductDetail;
			this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle62
			// 
			this.dataGridTableStyle62.DataGrid = this.dgdAdmnOutProductDetail;
			this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle52
			// 
			this.dataGridTableStyle52.DataGrid = this.dgdAdmnOutProductDetail;
			this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle40
			// 
			this.dataGridTableStyle40.DataGrid = this.dgdAdmnOutProductDetail;
			this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle32
			// 
			this.dataGridTableStyle32.DataGrid = this.dgdAdmnOutProductDetail;
			this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.DataGrid = this.dgdAdmnOutProductDetail;
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgdAdmnOutProductDetail;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdAdmnOutProductDetail;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdAdmnOutProductDetail;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdDetInProductDetail
			// 
			this.dgdDetInProductDetail.AllowExport = true;
			this.dgdDetInProductDetail.AllowImport = false;
			this.dgdDetInProductDetail.AllowNewRow = true;
			this.dgdDetInProductDetail.AllowPrint = false;
			this.dgdDetInProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdDetInProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDetInProductDetail.CaptionVisible = false;
			this.dgdDetInProductDetail.ColumnHashTable = null;
			dataHelper3.BxsqlDocument = null;
			dataHelper3.BxsqlFile = null;
			dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.Internal;
			dataHelper3.ConnectionUrl = null;
			dataHelper3.Description = null;
			dataHelper3.QueryCommand = "";
			dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Unidirectional;
			dataHelper3.Status = Pritelor.Api.Database.Status.Normal;
			this.dgdDetInProductDetail.DataHelper = dataHelper3;
			this.dgdDetInProductDetail.DataMember = "";
			this.dgdDetInProductDetail.DefaultName = null;
			this.dgdDetInProductDetail.DeleteCommand = null;
			this.dgdDetInProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetInProductDetail.InsertCommand = null;
			this.dgdDetInProductDetail.KeyColumnIndex = 0;
			this.dgdDetInProductDetail.Location = new System.Drawing.Point(12, 16);
			this.dgdDetInProductDetail.Name = "dgdDetInProductDetail";
			this.dgdDetInProductDetail.PrintTemplate = null;
			this.dgdDetInProductDetail.ReadOnly = true;
			this.dgdDetInProductDetail.SingleSelect = false;
			this.dgdDetInProductDetail.Size = new System.Drawing.Size(752, 280);
			this.dgdDetInProductDetail.SqlCommand = null;
			this.dgdDetInProductDetail.TabIndex = 0;
			this.dgdDetInProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle100,
            this.dataGridTableStyle90,
            this.dataGridTableStyle64,
            this.dataGridTableStyle54,
            this.dataGridTableStyle42,
            this.dataGridTableStyle34,
            this.dataGridTableStyle27,
            this.dataGridTableStyle22,
            this.dataGridTableStyle10});
			this.dgdDetInProductDetail.UpdateCommand = null;
			this.dgdDetInProductDetail.UseCheckBoxColumn = false;
			this.dgdDetInProductDetail.VoidEdit = false;
			// 
			// dataGridTableStyle100
			// 
			this.dataGridTableStyle100.DataGrid = this.dgdDetInProductDetail;
			this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle90
			// 
			this.dataGridTableStyle90.DataGrid = this.dgdDetInProductDetail;
			this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle64
			// 
			this.dataGridTableStyle64.DataGrid = this.dgdDetInProductDetail;
			this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle54
			// 
			this.dataGridTableStyle54.DataGrid = this.dgdDetInProductDetail;
			this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle42
			// 
			this.dataGridTableStyle42.DataGrid = this.dgdDetInProductDetail;
			this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle34
			// 
			this.dataGridTableStyle34.DataGrid = this.dgdDetInProductDetail;
			this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle27
			// 
			this.dataGridTableStyle27.DataGrid = this.dgdDetInProductDetail;
			this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dgdDetInProductDetail;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblAdmnOutData
			// 
			this.lblAdmnOutData.AutoSize = true;
			this.lblAdmnOutData.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnOutData.Name = "lblAdmnOutData";
			this.lblAdmnOutData.Size = new System.Drawing.Size(98, 13);
			this.lblAdmnOutData.TabIndex = 1286;
			this.lblAdmnOutData.Text = "Datos del Producto";
			// 
			// groupBox9
			// 
			this.groupBox9.Location = new System.Drawing.Point(12, 12);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(754, 4);
			this.groupBox9.TabIndex = 1285;
			this.groupBox9.TabStop = false;
			// 
			// cmbAdmnOutCurrencyID
			// 
			this.cmbAdmnOutCurrencyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnOutCurrencyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnOutCurrencyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnOutCurrencyID.DropDownWidth = 60;
			this.cmbAdmnOutCurrencyID.ItemHeight = 13;
			this.cmbAdmnOutCurrencyID.Location = new System.Drawing.Point(700, 29);
			this.cmbAdmnOutCurrencyID.Name = "cmbAdmnOutCurrencyID";
			this.cmbAdmnOutCurrencyID.Size = new System.Drawing.Size(56, 21);
			this.cmbAdmnOutCurrencyID.TabIndex = 4;
			// 
			// mskTxtAdmnOutQuantity
			// 
			this.mskTxtAdmnOutQuantity.AllowBlank = true;
			this.mskTxtAdmnOutQuantity.AllowQuotes = false;
			this.mskTxtAdmnOutQuantity.ExpErrorMessage = "";
			this.mskTxtAdmnOutQuantity.Expression = "";
			this.mskTxtAdmnOutQuantity.ForceValidation = false;
			this.mskTxtAdmnOutQuantity.Location = new System.Drawing.Point(112, 53);
			this.mskTxtAdmnOutQuantity.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAdmnOutQuantity.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnOutQuantity.Min = ((double)(0));
			this.mskTxtAdmnOutQuantity.Name = "mskTxtAdmnOutQuantity";
			this.mskTxtAdmnOutQuantity.RangeValidator = false;
			this.mskTxtAdmnOutQuantity.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnOutQuantity.TabIndex = 5;
			// 
			// lblAdmnOutQuantity
			// 
			this.lblAdmnOutQuantity.AutoSize = true;
			this.lblAdmnOutQuantity.Location = new System.Drawing.Point(12, 55);
			this.lblAdmnOutQuantity.Name = "lblAdmnOutQuantity";
			this.lblAdmnOutQuantity.Size = new System.Drawing.Size(52, 13);
			this.lblAdmnOutQuantity.TabIndex = 1284;
			this.lblAdmnOutQuantity.Tag = "Llave";
			this.lblAdmnOutQuantity.Text = "Cantidad:";
			// 
			// mskTxtAdmnOutUnitaryCost
			// 
			this.mskTxtAdmnOutUnitaryCost.AllowBlank = true;
			this.mskTxtAdmnOutUnitaryCost.AllowQuotes = false;
			this.mskTxtAdmnOutUnitaryCost.ExpErrorMessage = "";
			this.mskTxtAdmnOutUnitaryCost.Expression = "";
			this.mskTxtAdmnOutUnitaryCost.ForceValidation = false;
			this.mskTxtAdmnOutUnitaryCost.Location = new System.Drawing.Point(616, 29);
			this.mskTxtAdmnOutUnitaryCost.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
			this.mskTxtAdmnOutUnitaryCost.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnOutUnitaryCost.Min = ((double)(0));
			this.mskTxtAdmnOutUnitaryCost.Name = "mskTxtAdmnOutUnitaryCost";
			this.mskTxtAdmnOutUnitaryCost.RangeValidator = false;
			this.mskTxtAdmnOutUnitaryCost.Size = new System.Drawing.Size(80, 20);
			this.mskTxtAdmnOutUnitaryCost.TabIndex = 3;
			// 
			// lblAdmnOutUnitaryCost
			// 
			this.lblAdmnOutUnitaryCost.AutoSize = true;
			this.lblAdmnOutUnitaryCost.Location = new System.Drawing.Point(516, 31);
			this.lblAdmnOutUnitaryCost.Name = "lblAdmnOutUnitaryCost";
			this.lblAdmnOutUnitaryCost.Size = new System.Drawing.Size(76, 13);
			this.lblAdmnOutUnitaryCost.TabIndex = 1283;
			this.lblAdmnOutUnitaryCost.Text = "Costo Unitario:";
			// 
			// lblAdmnOutProductCode
			// 
			this.lblAdmnOutProductCode.AutoSize = true;
			this.lblAdmnOutProductCode.Location = new System.Drawing.Point(264, 31);
			this.lblAdmnOutProductCode.Name = "lblAdmnOutProductCode";
			this.lblAdmnOutProductCode.Size = new System.Drawing.Size(88, 13);
			this.lblAdmnOutProductCode.TabIndex = 1282;
			this.lblAdmnOutProductCode.Tag = "Llave";
			this.lblAdmnOutProductCode.Text = "Código del Prod.:";
			// 
			// lblAdmnOutProductID
			// 
			this.lblAdmnOutProductID.Cancel = false;
			this.lblAdmnOutProductID.Control = this.mskTxtAdmnOutProductID;
			this.lblAdmnOutProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblAdmnOutProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblAdmnOutProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblAdmnOutProductID.Location = new System.Drawing.Point(12, 29);
			this.lblAdmnOutProductID.Name = "lblAdmnOutProductID";
			this.lblAdmnOutProductID.ParentForm = this;
			this.lblAdmnOutProductID.Size = new System.Drawing.Size(90, 20);
			this.lblAdmnOutProductID.TabIndex = 1;
			this.lblAdmnOutProductID.Text = "Id del Prod.";
			// 
			// mskTxtAdmnOutProductID
			// 
			this.mskTxtAdmnOutProductID.AllowBlank = true;
			this.mskTxtAdmnOutProductID.AllowQuotes = false;
			this.mskTxtAdmnOutProductID.ExpErrorMessage = "";
			this.mskTxtAdmnOutProductID.Expression = "";
			this.mskTxtAdmnOutProductID.ForceValidation = false;
			this.mskTxtAdmnOutProductID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtAdmnOutProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtAdmnOutProductID.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnOutProductID.Min = ((double)(0));
			this.mskTxtAdmnOutProductID.Name = "mskTxtAdmnOutProductID";
			this.mskTxtAdmnOutProductID.RangeValidator = false;
			this.mskTxtAdmnOutProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnOutProductID.TabIndex = 0;
			this.mskTxtAdmnOutProductID.Leave += new System.EventHandler(this.mskTxtAdmnOutProductID_Leave);
			// 
			// mskTxtAdmnOutProductCode
			// 
			this.mskTxtAdmnOutProductCode.AllowBlank = true;
			this.mskTxtAdmnOutProductCode.AllowQuotes = false;
			this.mskTxtAdmnOutProductCode.ExpErrorMessage = "";
			this.mskTxtAdmnOutProductCode.Expression = "";
			this.mskTxtAdmnOutProductCode.ForceValidation = false;
			this.mskTxtAdmnOutProductCode.Location = new System.Drawing.Point(364, 29);
			this.mskTxtAdmnOutProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
			this.mskTxtAdmnOutProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnOutProductCode.Min = ((double)(0));
			this.mskTxtAdmnOutProductCode.Name = "mskTxtAdmnOutProductCode";
			this.mskTxtAdmnOutProductCode.RangeValidator = false;
			this.mskTxtAdmnOutProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnOutProductCode.TabIndex = 2;
			this.mskTxtAdmnOutProductCode.Leave += new System.EventHandler(this.mskTxtAdmnOutProductCode_Leave);
			// 
			// tabPageAdmnWateProducts
			// 
			this.tabPageAdmnWateProducts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageAdmnWateProducts.Controls.Add(this.btnAdmnWasteClear);
			this.tabPageAdmnWateProducts.Controls.Add(this.btnAdmnWasteDeleteLine);
			this.tabPageAdmnWateProducts.Controls.Add(this.btnAdmnWasteAddLine);
			this.tabPageAdmnWateProducts.Controls.Add(this.dgdAdmnWasteProductDetail);
			this.tabPageAdmnWateProducts.Controls.Add(this.lblAdmnWasteData);
			this.tabPageAdmnWateProducts.Controls.Add(this.groupBox11);
			this.tabPageAdmnWateProducts.Controls.Add(this.mskTxtAdmnWasteQuantity);
			this.tabPageAdmnWateProducts.Controls.Add(this.lblAdmnWasteQuantity);
			this.tabPageAdmnWateProducts.Controls.Add(this.lblAdmnWasteProductCode);
			this.tabPageAdmnWateProducts.Controls.Add(this.lblAdmnWasteProductID);
			this.tabPageAdmnWateProducts.Controls.Add(this.mskTxtAdmnWasteProductID);
			this.tabPageAdmnWateProducts.Controls.Add(this.mskTxtAdmnWasteProductCode);
			this.tabPageAdmnWateProducts.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdmnWateProducts.Name = "tabPageAdmnWateProducts";
			this.tabPageAdmnWateProducts.Size = new System.Drawing.Size(776, 310);
			this.tabPageAdmnWateProducts.TabIndex = 2;
			this.tabPageAdmnWateProducts.Text = "Merma del Proceso";
			this.tabPageAdmnWateProducts.Visible = false;
			// 
			// btnAdmnWasteClear
			// 
			this.btnAdmnWasteClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdmnWasteClear.Location = new System.Drawing.Point(16, 64);
			this.btnAdmnWasteClear.Name = "btnAdmnWasteClear";
			this.btnAdmnWasteClear.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnWasteClear.TabIndex = 6;
			this.btnAdmnWasteClear.Text = "Limpiar";
			this.btnAdmnWasteClear.Click += new System.EventHandler(this.btnAdmnWasteClear_Click);
			// 
			// btnAdmnWasteDeleteLine
			// 
			this.btnAdmnWasteDeleteLine.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdmnWasteDeleteLine.Location = new System.Drawing.Point(592, 64);
			this.btnAdmnWasteDeleteLine.Name = "btnAdmnWasteDeleteLine";
			this.btnAdmnWasteDeleteLine.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnWasteDeleteLine.TabIndex = 5;
			this.btnAdmnWasteDeleteLine.Text = "Borrar";
			this.btnAdmnWasteDeleteLine.Click += new System.EventHandler(this.btnAdmnWasteDeleteLine_Click);
			// 
			// btnAdmnWasteAddLine
			// 
			this.btnAdmnWasteAddLine.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdmnWasteAddLine.Location = new System.Drawing.Point(680, 64);
			this.btnAdmnWasteAddLine.Name = "btnAdmnWasteAddLine";
			this.btnAdmnWasteAddLine.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnWasteAddLine.TabIndex = 4;
			this.btnAdmnWasteAddLine.Text = "Agregar";
			this.btnAdmnWasteAddLine.Click += new System.EventHandler(this.btnAdmnWasteAddLine_Click);
			// 
			// dgdAdmnWasteProductDetail
			// 
			this.dgdAdmnWasteProductDetail.AllowExport = true;
			this.dgdAdmnWasteProductDetail.AllowImport = false;
			this.dgdAdmnWasteProductDetail.AllowNewRow = true;
			this.dgdAdmnWasteProductDetail.AllowPrint = false;
			this.dgdAdmnWasteProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnWasteProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnWasteProductDetail.CaptionVisible = false;
			this.dgdAdmnWasteProductDetail.ColumnHashTable = null;
			dataHelper4.BxsqlDocument = null;
			dataHelper4.BxsqlFile = null;
			dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.Internal;
			dataHelper4.ConnectionUrl = null;
			dataHelper4.Description = null;
			dataHelper4.QueryCommand = "";
			dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Unidirectional;
			dataHelper4.Status = Pritelor.Api.Database.Status.Normal;
			this.dgdAdmnWasteProductDetail.DataHelper = dataHelper4;
			this.dgdAdmnWasteProductDetail.DataMember = "";
			this.dgdAdmnWasteProductDetail.DefaultName = null;
			this.dgdAdmnWasteProductDetail.DeleteCommand = null;
			this.dgdAdmnWasteProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnWasteProductDetail.InsertCommand = null;
			this.dgdAdmnWasteProductDetail.KeyColumnIndex = 0;
			this.dgdAdmnWasteProductDetail.Location = new System.Drawing.Point(12, 96);
			this.dgdAdmnWasteProductDetail.Name = "dgdAdmnWasteProductDetail";
			this.dgdAdmnWasteProductDetail.PrintTemplate = null;
			this.dgdAdmnWasteProductDetail.ReadOnly = true;
			this.dgdAdmnWasteProductDetail.SingleSelect = false;
			this.dgdAdmnWasteProductDetail.Size = new System.Drawing.Size(752, 200);
			this.dgdAdmnWasteProductDetail.SqlCommand = null;
			this.dgdAdmnWasteProductDetail.TabIndex = 1296;
			this.dgdAdmnWasteProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle101,
            this.dataGridTableStyle88,
            this.dataGridTableStyle66,
            this.dataGridTableStyle53,
            this.dataGridTableStyle44,
            this.dataGridTableStyle33,
            this.dataGridTableStyle28,
            this.dataGridTableStyle21,
            this.dataGridTableStyle11});
			this.dgdAdmnWasteProductDetail.UpdateCommand = null;
			this.dgdAdmnWasteProductDetail.UseCheckBoxColumn = false;
			this.dgdAdmnWasteProductDetail.VoidEdit = false;
			// 
			// dataGridTableStyle101
			// 
			this.dataGridTableStyle101.DataGrid = this.dgdAdmnWasteProductDetail;
			this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle88
			// 
			this.dataGridTableStyle88.DataGrid = this.dgdAdmnWasteProductDetail;
			this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle66
			// 
			this.dataGridTableStyle66.DataGrid = this.dgdAdmnWasteProductDetail;
			this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle53
			// 
			this.dataGridTableStyle53.DataGrid = this.dgdAdmnWasteProductDetail;
			this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle44
			// 
			this.dataGridTableStyle44.DataGrid = this.dgdAdmnWasteProductDetail;
			this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle33
			// 
			this.dataGridTableStyle33.DataGrid = this.dgdAdmnWasteProductDetail;
			this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle28
			// 
			this.dataGridTableStyle28.DataGrid = this.dgdAdmnWasteProductDetail;
			this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgdAdmnWasteProductDetail;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdAdmnWasteProductDetail;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblAdmnWasteData
			// 
			this.lblAdmnWasteData.AutoSize = true;
			this.lblAdmnWasteData.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnWasteData.Name = "lblAdmnWasteData";
			this.lblAdmnWasteData.Size = new System.Drawing.Size(98, 13);
			this.lblAdmnWasteData.TabIndex = 1295;
			this.lblAdmnWasteData.Text = "Datos del Producto";
			// 
			// groupBox11
			// 
			this.groupBox11.Location = new System.Drawing.Point(12, 12);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(754, 4);
			this.groupBox11.TabIndex = 1294;
			this.groupBox11.TabStop = false;
			// 
			// mskTxtAdmnWasteQuantity
			// 
			this.mskTxtAdmnWasteQuantity.AllowBlank = true;
			this.mskTxtAdmnWasteQuantity.AllowQuotes = false;
			this.mskTxtAdmnWasteQuantity.ExpErrorMessage = "";
			this.mskTxtAdmnWasteQuantity.Expression = "";
			this.mskTxtAdmnWasteQuantity.ForceValidation = false;
			this.mskTxtAdmnWasteQuantity.Location = new System.Drawing.Point(616, 29);
			this.mskTxtAdmnWasteQuantity.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAdmnWasteQuantity.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnWasteQuantity.Min = ((double)(0));
			this.mskTxtAdmnWasteQuantity.Name = "mskTxtAdmnWasteQuantity";
			this.mskTxtAdmnWasteQuantity.RangeValidator = false;
			this.mskTxtAdmnWasteQuantity.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnWasteQuantity.TabIndex = 3;
			// 
			// lblAdmnWasteQuantity
			// 
			this.lblAdmnWasteQuantity.AutoSize = true;
			this.lblAdmnWasteQuantity.Location = new System.Drawing.Point(516, 31);
			this.lblAdmnWasteQuantity.Name = "lblAdmnWasteQuantity";
			this.lblAdmnWasteQuantity.Size = new System.Drawing.Size(52, 13);
			this.lblAdmnWasteQuantity.TabIndex = 1293;
			this.lblAdmnWasteQuantity.Tag = "Llave";
			this.lblAdmnWasteQuantity.Text = "Cantidad:";
			// 
			// lblAdmnWasteProductCode
			// 
			this.lblAdmnWasteProductCode.AutoSize = true;
			this.lblAdmnWasteProductCode.Location = new System.Drawing.Point(264, 31);
			this.lblAdmnWasteProductCode.Name = "lblAdmnWasteProductCode";
			this.lblAdmnWasteProductCode.Size = new System.Drawing.Size(88, 13);
			this.lblAdmnWasteProductCode.TabIndex = 1291;
			this.lblAdmnWasteProductCode.Tag = "Llave";
			this.lblAdmnWasteProductCode.Text = "Código del Prod.:";
			// 
			// lblAdmnWasteProductID
			// 
			this.lblAdmnWasteProductID.Cancel = false;
			this.lblAdmnWasteProductID.Control = this.mskTxtAdmnWasteProductID;
			this.lblAdmnWasteProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblAdmnWasteProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblAdmnWasteProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblAdmnWasteProductID.Location = new System.Drawing.Point(12, 29);
			this.lblAdmnWasteProductID.Name = "lblAdmnWasteProductID";
			this.lblAdmnWasteProductID.ParentForm = this;
			this.lblAdmnWasteProductID.Size = new System.Drawing.Size(90, 20);
			this.lblAdmnWasteProductID.TabIndex = 1;
			this.lblAdmnWasteProductID.Text = "Id del Prod.";
			// 
			// mskTxtAdmnWasteProductID
			// 
			this.mskTxtAdmnWasteProductID.AllowBlank = true;
			this.mskTxtAdmnWasteProductID.AllowQuotes = false;
			this.mskTxtAdmnWasteProductID.ExpErrorMessage = "";
			this.mskTxtAdmnWasteProductID.Expression = "";
			this.mskTxtAdmnWasteProductID.ForceValidation = false;
			this.mskTxtAdmnWasteProductID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtAdmnWasteProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtAdmnWasteProductID.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnWasteProductID.Min = ((double)(0));
			this.mskTxtAdmnWasteProductID.Name = "mskTxtAdmnWasteProductID";
			this.mskTxtAdmnWasteProductID.RangeValidator = false;
			this.mskTxtAdmnWasteProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnWasteProductID.TabIndex = 0;
			this.mskTxtAdmnWasteProductID.Leave += new System.EventHandler(this.mskTxtAdmnWasteProductID_Leave);
			// 
			// mskTxtAdmnWasteProductCode
			// 
			this.mskTxtAdmnWasteProductCode.AllowBlank = true;
			this.mskTxtAdmnWasteProductCode.AllowQuotes = false;
			this.mskTxtAdmnWasteProductCode.ExpErrorMessage = "";
			this.mskTxtAdmnWasteProductCode.Expression = "";
			this.mskTxtAdmnWasteProductCode.ForceValidation = false;
			this.mskTxtAdmnWasteProductCode.Location = new System.Drawing.Point(364, 29);
			this.mskTxtAdmnWasteProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAdmnWasteProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnWasteProductCode.Min = ((double)(0));
			this.mskTxtAdmnWasteProductCode.Name = "mskTxtAdmnWasteProductCode";
			this.mskTxtAdmnWasteProductCode.RangeValidator = false;
			this.mskTxtAdmnWasteProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnWasteProductCode.TabIndex = 2;
			this.mskTxtAdmnWasteProductCode.Leave += new System.EventHandler(this.mskTxtAdmnWasteProductCode_Leave);
			// 
			// panelAdmnData
			// 
			this.panelAdmnData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdmnData.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelAdmnData.Controls.Add(this.lblAdmnActiveProcess);
			this.panelAdmnData.Controls.Add(this.rdbAdmnActiveProcess2);
			this.panelAdmnData.Controls.Add(this.rdbAdmnActiveProcess1);
			this.panelAdmnData.Controls.Add(this.groupBox5);
			this.panelAdmnData.Controls.Add(this.mskTxtAdmnRemark);
			this.panelAdmnData.Controls.Add(this.lblAdmnName);
			this.panelAdmnData.Controls.Add(this.mskTxtAdmnName);
			this.panelAdmnData.Controls.Add(this.mskTxtAdmnCode);
			this.panelAdmnData.Controls.Add(this.lblAdmnCode);
			this.panelAdmnData.Controls.Add(this.cmbAdmnType);
			this.panelAdmnData.Controls.Add(this.lblAdmnType);
			this.panelAdmnData.Controls.Add(this.lblAdmnMandatoryFields);
			this.panelAdmnData.Controls.Add(this.groupBox7);
			this.panelAdmnData.Controls.Add(this.lblAdmnRemark);
			this.panelAdmnData.Location = new System.Drawing.Point(0, 0);
			this.panelAdmnData.Name = "panelAdmnData";
			this.panelAdmnData.Size = new System.Drawing.Size(784, 128);
			this.panelAdmnData.TabIndex = 1234;
			// 
			// lblAdmnActiveProcess
			// 
			this.lblAdmnActiveProcess.AutoSize = true;
			this.lblAdmnActiveProcess.Location = new System.Drawing.Point(506, 79);
			this.lblAdmnActiveProcess.Name = "lblAdmnActiveProcess";
			this.lblAdmnActiveProcess.Size = new System.Drawing.Size(90, 13);
			this.lblAdmnActiveProcess.TabIndex = 1288;
			this.lblAdmnActiveProcess.Text = "¿Proceso activo?";
			// 
			// rdbAdmnActiveProcess2
			// 
			this.rdbAdmnActiveProcess2.Location = new System.Drawing.Point(592, 100);
			this.rdbAdmnActiveProcess2.Name = "rdbAdmnActiveProcess2";
			this.rdbAdmnActiveProcess2.Size = new System.Drawing.Size(104, 16);
			this.rdbAdmnActiveProcess2.TabIndex = 5;
			this.rdbAdmnActiveProcess2.Text = "No";
			// 
			// rdbAdmnActiveProcess1
			// 
			this.rdbAdmnActiveProcess1.Location = new System.Drawing.Point(536, 100);
			this.rdbAdmnActiveProcess1.Name = "rdbAdmnActiveProcess1";
			this.rdbAdmnActiveProcess1.Size = new System.Drawing.Size(104, 16);
			this.rdbAdmnActiveProcess1.TabIndex = 4;
			this.rdbAdmnActiveProcess1.Text = "Si";
			// 
			// groupBox5
			// 
			this.groupBox5.Location = new System.Drawing.Point(514, 84);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(257, 4);
			this.groupBox5.TabIndex = 1289;
			this.groupBox5.TabStop = false;
			// 
			// mskTxtAdmnRemark
			// 
			this.mskTxtAdmnRemark.AllowBlank = true;
			this.mskTxtAdmnRemark.AllowQuotes = false;
			this.mskTxtAdmnRemark.ExpErrorMessage = "";
			this.mskTxtAdmnRemark.Expression = "";
			this.mskTxtAdmnRemark.ForceValidation = false;
			this.mskTxtAdmnRemark.Location = new System.Drawing.Point(112, 77);
			this.mskTxtAdmnRemark.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAdmnRemark.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnRemark.Min = ((double)(0));
			this.mskTxtAdmnRemark.Multiline = true;
			this.mskTxtAdmnRemark.Name = "mskTxtAdmnRemark";
			this.mskTxtAdmnRemark.RangeValidator = false;
			this.mskTxtAdmnRemark.Size = new System.Drawing.Size(391, 43);
			this.mskTxtAdmnRemark.TabIndex = 2;
			// 
			// lblAdmnName
			// 
			this.lblAdmnName.AutoSize = true;
			this.lblAdmnName.Location = new System.Drawing.Point(12, 55);
			this.lblAdmnName.Name = "lblAdmnName";
			this.lblAdmnName.Size = new System.Drawing.Size(92, 13);
			this.lblAdmnName.TabIndex = 1284;
			this.lblAdmnName.Tag = "Llave";
			this.lblAdmnName.Text = "Nombre del Proc.:";
			// 
			// mskTxtAdmnName
			// 
			this.mskTxtAdmnName.AllowBlank = true;
			this.mskTxtAdmnName.AllowQuotes = false;
			this.mskTxtAdmnName.ExpErrorMessage = "";
			this.mskTxtAdmnName.Expression = "";
			this.mskTxtAdmnName.ForceValidation = false;
			this.mskTxtAdmnName.Location = new System.Drawing.Point(112, 53);
			this.mskTxtAdmnName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAdmnName.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnName.Min = ((double)(0));
			this.mskTxtAdmnName.Name = "mskTxtAdmnName";
			this.mskTxtAdmnName.RangeValidator = false;
			this.mskTxtAdmnName.Size = new System.Drawing.Size(391, 20);
			this.mskTxtAdmnName.TabIndex = 1;
			// 
			// mskTxtAdmnCode
			// 
			this.mskTxtAdmnCode.AllowBlank = true;
			this.mskTxtAdmnCode.AllowQuotes = false;
			this.mskTxtAdmnCode.Enabled = false;
			this.mskTxtAdmnCode.ExpErrorMessage = "";
			this.mskTxtAdmnCode.Expression = "";
			this.mskTxtAdmnCode.ForceValidation = false;
			this.mskTxtAdmnCode.Location = new System.Drawing.Point(112, 8);
			this.mskTxtAdmnCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAdmnCode.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnCode.Min = ((double)(0));
			this.mskTxtAdmnCode.Name = "mskTxtAdmnCode";
			this.mskTxtAdmnCode.RangeValidator = false;
			this.mskTxtAdmnCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnCode.TabIndex = 0;
			// 
			// lblAdmnCode
			// 
			this.lblAdmnCode.AutoSize = true;
			this.lblAdmnCode.Location = new System.Drawing.Point(12, 10);
			this.lblAdmnCode.Name = "lblAdmnCode";
			this.lblAdmnCode.Size = new System.Drawing.Size(88, 13);
			this.lblAdmnCode.TabIndex = 1282;
			this.lblAdmnCode.Text = "Código del Proc.:";
			// 
			// cmbAdmnType
			// 
			this.cmbAdmnType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnType.ItemHeight = 13;
			this.cmbAdmnType.Location = new System.Drawing.Point(616, 53);
			this.cmbAdmnType.Name = "cmbAdmnType";
			this.cmbAdmnType.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnType.TabIndex = 3;
			this.cmbAdmnType.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnType_SelectedIndexChanged);
			// 
			// lblAdmnType
			// 
			this.lblAdmnType.AutoSize = true;
			this.lblAdmnType.Location = new System.Drawing.Point(516, 55);
			this.lblAdmnType.Name = "lblAdmnType";
			this.lblAdmnType.Size = new System.Drawing.Size(74, 13);
			this.lblAdmnType.TabIndex = 1237;
			this.lblAdmnType.Text = "Tipo de Proc.:";
			// 
			// lblAdmnMandatoryFields
			// 
			this.lblAdmnMandatoryFields.AutoSize = true;
			this.lblAdmnMandatoryFields.Location = new System.Drawing.Point(7, 31);
			this.lblAdmnMandatoryFields.Name = "lblAdmnMandatoryFields";
			this.lblAdmnMandatoryFields.Size = new System.Drawing.Size(93, 13);
			this.lblAdmnMandatoryFields.TabIndex = 1234;
			this.lblAdmnMandatoryFields.Text = "Datos Obligatorios";
			// 
			// groupBox7
			// 
			this.groupBox7.Location = new System.Drawing.Point(19, 36);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(752, 4);
			this.groupBox7.TabIndex = 1233;
			this.groupBox7.TabStop = false;
			// 
			// lblAdmnRemark
			// 
			this.lblAdmnRemark.AutoSize = true;
			this.lblAdmnRemark.Location = new System.Drawing.Point(12, 79);
			this.lblAdmnRemark.Name = "lblAdmnRemark";
			this.lblAdmnRemark.Size = new System.Drawing.Size(68, 13);
			this.lblAdmnRemark.TabIndex = 1232;
			this.lblAdmnRemark.Text = "Comentarios:";
			// 
			// panelAdmonButton
			// 
			this.panelAdmonButton.Controls.Add(this.btnAdmnClear);
			this.panelAdmonButton.Controls.Add(this.btnAdmnCancel);
			this.panelAdmonButton.Controls.Add(this.btnAdmnSave);
			this.panelAdmonButton.Location = new System.Drawing.Point(0, 464);
			this.panelAdmonButton.Name = "panelAdmonButton";
			this.panelAdmonButton.Size = new System.Drawing.Size(784, 40);
			this.panelAdmonButton.TabIndex = 1233;
			// 
			// btnAdmnClear
			// 
			this.btnAdmnClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdmnClear.Location = new System.Drawing.Point(24, 8);
			this.btnAdmnClear.Name = "btnAdmnClear";
			this.btnAdmnClear.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnClear.TabIndex = 2;
			this.btnAdmnClear.Text = "Limpiar";
			// 
			// btnAdmnCancel
			// 
			this.btnAdmnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdmnCancel.Location = new System.Drawing.Point(600, 8);
			this.btnAdmnCancel.Name = "btnAdmnCancel";
			this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnCancel.TabIndex = 1;
			this.btnAdmnCancel.Text = "Cancelar";
			this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
			// 
			// btnAdmnSave
			// 
			this.btnAdmnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAdmnSave.Location = new System.Drawing.Point(688, 8);
			this.btnAdmnSave.Name = "btnAdmnSave";
			this.btnAdmnSave.Size = new System.Drawing.Size(88, 24);
			this.btnAdmnSave.TabIndex = 0;
			this.btnAdmnSave.Text = "Guardar Proc.";
			this.btnAdmnSave.Click += new System.EventHandler(this.btnAdmnSave_Click);
			// 
			// dataGridTableStyle109
			// 
			this.dataGridTableStyle109.DataGrid = null;
			this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle107
			// 
			this.dataGridTableStyle107.DataGrid = null;
			this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle105
			// 
			this.dataGridTableStyle105.DataGrid = null;
			this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle103
			// 
			this.dataGridTableStyle103.DataGrid = null;
			this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle99
			// 
			this.dataGridTableStyle99.DataGrid = null;
			this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle97
			// 
			this.dataGridTableStyle97.DataGrid = null;
			this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle95
			// 
			this.dataGridTableStyle95.DataGrid = null;
			this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle93
			// 
			this.dataGridTableStyle93.DataGrid = null;
			this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle91
			// 
			this.dataGridTableStyle91.DataGrid = null;
			this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle89
			// 
			this.dataGridTableStyle89.DataGrid = null;
			this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle87
			// 
			this.dataGridTableStyle87.DataGrid = null;
			this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle85
			// 
			this.dataGridTableStyle85.DataGrid = null;
			this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle83
			// 
			this.dataGridTableStyle83.DataGrid = null;
			this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle81
			// 
			this.dataGridTableStyle81.DataGrid = null;
			this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle79
			// 
			this.dataGridTableStyle79.DataGrid = null;
			this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle77
			// 
			this.dataGridTableStyle77.DataGrid = null;
			this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle75
			// 
			this.dataGridTableStyle75.DataGrid = null;
			this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle73
			// 
			this.dataGridTableStyle73.DataGrid = null;
			this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle71
			// 
			this.dataGridTableStyle71.DataGrid = null;
			this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle69
			// 
			this.dataGridTableStyle69.DataGrid = null;
			this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle67
			// 
			this.dataGridTableStyle67.DataGrid = null;
			this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle65
			// 
			this.dataGridTableStyle65.DataGrid = null;
			this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle63
			// 
			this.dataGridTableStyle63.DataGrid = null;
			this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle61
			// 
			this.dataGridTableStyle61.DataGrid = null;
			this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle59
			// 
			this.dataGridTableStyle59.DataGrid = null;
			this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle57
			// 
			this.dataGridTableStyle57.DataGrid = null;
			this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle55
			// 
			this.dataGridTableStyle55.DataGrid = null;
			this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle51
			// 
			this.dataGridTableStyle51.DataGrid = null;
			this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle49
			// 
			this.dataGridTableStyle49.DataGrid = null;
			this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle47
			// 
			this.dataGridTableStyle47.DataGrid = null;
			this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle45
			// 
			this.dataGridTableStyle45.DataGrid = null;
			this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle43
			// 
			this.dataGridTableStyle43.DataGrid = null;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle41
			// 
			this.dataGridTableStyle41.DataGrid = null;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = null;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle37
			// 
			this.dataGridTableStyle37.DataGrid = null;
			this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = null;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// tabPageEditProc
			// 
			this.tabPageEditProc.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageEditProc.Location = new System.Drawing.Point(4, 22);
			this.tabPageEditProc.Name = "tabPageEditProc";
			this.tabPageEditProc.Size = new System.Drawing.Size(784, 505);
			this.tabPageEditProc.TabIndex = 4;
			this.tabPageEditProc.Text = "Editar";
			// 
			// panelDetAccept
			// 
			this.panelDetAccept.Controls.Add(this.btnDetAccept);
			this.panelDetAccept.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelDetAccept.Location = new System.Drawing.Point(0, 465);
			this.panelDetAccept.Name = "panelDetAccept";
			this.panelDetAccept.Size = new System.Drawing.Size(784, 40);
			this.panelDetAccept.TabIndex = 5;
			// 
			// btnDetAccept
			// 
			this.btnDetAccept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnDetAccept.Location = new System.Drawing.Point(696, 8);
			this.btnDetAccept.Name = "btnDetAccept";
			this.btnDetAccept.Size = new System.Drawing.Size(80, 24);
			this.btnDetAccept.TabIndex = 0;
			this.btnDetAccept.Text = "Aceptar";
			this.btnDetAccept.Click += new System.EventHandler(this.btnDetAccept_Click);
			// 
			// panelDetHeader
			// 
			// Not held to the page's foot either, so as not to grow over Aceptar (panelDetAccept).
			this.panelDetHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelDetHeader.Controls.Add(this.panelDetAction);
			this.panelDetHeader.Controls.Add(this.panelDetData);
			this.panelDetHeader.Location = new System.Drawing.Point(0, 0);
			this.panelDetHeader.Name = "panelDetHeader";
			this.panelDetHeader.Size = new System.Drawing.Size(784, 464);
			this.panelDetHeader.TabIndex = 6;
			// 
			// panelDetAction
			// 
			this.panelDetAction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelDetAction.Controls.Add(this.tabControlDetProcessProducts);
			this.panelDetAction.Location = new System.Drawing.Point(0, 128);
			this.panelDetAction.Name = "panelDetAction";
			this.panelDetAction.Size = new System.Drawing.Size(784, 336);
			this.panelDetAction.TabIndex = 1236;
			// 
			// tabControlDetProcessProducts
			// 
			this.tabControlDetProcessProducts.Controls.Add(this.tabPageDetInProducts);
			this.tabControlDetProcessProducts.Controls.Add(this.tabPageDetOutProducts);
			this.tabControlDetProcessProducts.Controls.Add(this.tabPageDetWateProducts);
			this.tabControlDetProcessProducts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlDetProcessProducts.Location = new System.Drawing.Point(0, 0);
			this.tabControlDetProcessProducts.Name = "tabControlDetProcessProducts";
			this.tabControlDetProcessProducts.SelectedIndex = 0;
			this.tabControlDetProcessProducts.Size = new System.Drawing.Size(784, 336);
			this.tabControlDetProcessProducts.TabIndex = 0;
			// 
			// tabPageDetInProducts
			// 
			this.tabPageDetInProducts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageDetInProducts.Controls.Add(this.dgdDetInProductDetail);
			this.tabPageDetInProducts.Location = new System.Drawing.Point(4, 22);
			this.tabPageDetInProducts.Name = "tabPageDetInProducts";
			this.tabPageDetInProducts.Size = new System.Drawing.Size(776, 310);
			this.tabPageDetInProducts.TabIndex = 0;
			this.tabPageDetInProducts.Text = "Productos de Entrada";
			// 
			// tabPageDetOutProducts
			// 
			this.tabPageDetOutProducts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageDetOutProducts.Controls.Add(this.dgdDetOutProductDetail);
			this.tabPageDetOutProducts.Location = new System.Drawing.Point(4, 22);
			this.tabPageDetOutProducts.Name = "tabPageDetOutProducts";
			this.tabPageDetOutProducts.Size = new System.Drawing.Size(776, 310);
			this.tabPageDetOutProducts.TabIndex = 1;
			this.tabPageDetOutProducts.Text = "Productos de Salida";
			this.tabPageDetOutProducts.Visible = false;
			// 
			// dgdDetOutProductDetail
			// 
			this.dgdDetOutProductDetail.AllowExport = true;
			this.dgdDetOutProductDetail.AllowImport = false;
			this.dgdDetOutProductDetail.AllowNewRow = true;
			this.dgdDetOutProductDetail.AllowPrint = false;
			this.dgdDetOutProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdDetOutProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDetOutProductDetail.CaptionVisible = false;
			this.dgdDetOutProductDetail.ColumnHashTable = null;
			dataHelper5.BxsqlDocument = null;
			dataHelper5.BxsqlFile = null;
			dataHelper5.ConnectionType = Pritelor.Api.Database.ConnectionType.Internal;
			dataHelper5.ConnectionUrl = null;
			dataHelper5.Description = null;
			dataHelper5.QueryCommand = "";
			dataHelper5.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Unidirectional;
			dataHelper5.Status = Pritelor.Api.Database.Status.Normal;
			this.dgdDetOutProductDetail.DataHelper = dataHelper5;
			this.dgdDetOutProductDetail.DataMember = "";
			this.dgdDetOutProductDetail.DefaultName = null;
			this.dgdDetOutProductDetail.DeleteCommand = null;
			this.dgdDetOutProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetOutProductDetail.InsertCommand = null;
			this.dgdDetOutProductDetail.KeyColumnIndex = 0;
			this.dgdDetOutProductDetail.Location = new System.Drawing.Point(12, 16);
			this.dgdDetOutProductDetail.Name = "dgdDetOutProductDetail";
			this.dgdDetOutProductDetail.PrintTemplate = null;
			this.dgdDetOutProductDetail.ReadOnly = true;
			this.dgdDetOutProductDetail.SingleSelect = false;
			this.dgdDetOutProductDetail.Size = new System.Drawing.Size(752, 280);
			this.dgdDetOutProductDetail.SqlCommand = null;
			this.dgdDetOutProductDetail.TabIndex = 1287;
			this.dgdDetOutProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle102,
            this.dataGridTableStyle92,
            this.dataGridTableStyle68,
            this.dataGridTableStyle56,
            this.dataGridTableStyle46,
            this.dataGridTableStyle35,
            this.dataGridTableStyle29,
            this.dataGridTableStyle23,
            this.dataGridTableStyle5});
			this.dgdDetOutProductDetail.UpdateCommand = null;
			this.dgdDetOutProductDetail.UseCheckBoxColumn = false;
			this.dgdDetOutProductDetail.VoidEdit = false;
			// 
			// dataGridTableStyle102
			// 
			this.dataGridTableStyle102.DataGrid = this.dgdDetOutProductDetail;
			this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle92
			// 
			this.dataGridTableStyle92.DataGrid = this.dgdDetOutProductDetail;
			this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle68
			// 
			this.dataGridTableStyle68.DataGrid = this.dgdDetOutProductDetail;
			this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle56
			// 
			this.dataGridTableStyle56.DataGrid = this.dgdDetOutProductDetail;
			this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle46
			// 
			this.dataGridTableStyle46.DataGrid = this.dgdDetOutProductDetail;
			this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle35
			// 
			this.dataGridTableStyle35.DataGrid = this.dgdDetOutProductDetail;
			this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle29
			// 
			this.dataGridTableStyle29.DataGrid = this.dgdDetOutProductDetail;
			this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle23
			// 
			this.dataGridTableStyle23.DataGrid = this.dgdDetOutProductDetail;
			this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdDetOutProductDetail;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// tabPageDetWateProducts
			// 
			this.tabPageDetWateProducts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageDetWateProducts.Controls.Add(this.dgdDetWasteProductDetail);
			this.tabPageDetWateProducts.Controls.Add(this.button1);
			this.tabPageDetWateProducts.Controls.Add(this.button2);
			this.tabPageDetWateProducts.Controls.Add(this.button3);
			this.tabPageDetWateProducts.Location = new System.Drawing.Point(4, 22);
			this.tabPageDetWateProducts.Name = "tabPageDetWateProducts";
			this.tabPageDetWateProducts.Size = new System.Drawing.Size(776, 310);
			this.tabPageDetWateProducts.TabIndex = 2;
			this.tabPageDetWateProducts.Text = "Merma del Proceso";
			this.tabPageDetWateProducts.Visible = false;
			// 
			// dgdDetWasteProductDetail
			// 
			this.dgdDetWasteProductDetail.AllowExport = true;
			this.dgdDetWasteProductDetail.AllowImport = false;
			this.dgdDetWasteProductDetail.AllowNewRow = true;
			this.dgdDetWasteProductDetail.AllowPrint = false;
			this.dgdDetWasteProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdDetWasteProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDetWasteProductDetail.CaptionVisible = false;
			this.dgdDetWasteProductDetail.ColumnHashTable = null;
			dataHelper6.BxsqlDocument = null;
			dataHelper6.BxsqlFile = null;
			dataHelper6.ConnectionType = Pritelor.Api.Database.ConnectionType.Internal;
			dataHelper6.ConnectionUrl = null;
			dataHelper6.Description = null;
			dataHelper6.QueryCommand = "";
			dataHelper6.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Unidirectional;
			dataHelper6.Status = Pritelor.Api.Database.Status.Normal;
			this.dgdDetWasteProductDetail.DataHelper = dataHelper6;
			this.dgdDetWasteProductDetail.DataMember = "";
			this.dgdDetWasteProductDetail.DefaultName = null;
			this.dgdDetWasteProductDetail.DeleteCommand = null;
			this.dgdDetWasteProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetWasteProductDetail.InsertCommand = null;
			this.dgdDetWasteProductDetail.KeyColumnIndex = 0;
			this.dgdDetWasteProductDetail.Location = new System.Drawing.Point(12, 16);
			this.dgdDetWasteProductDetail.Name = "dgdDetWasteProductDetail";
			this.dgdDetWasteProductDetail.PrintTemplate = null;
			this.dgdDetWasteProductDetail.ReadOnly = true;
			this.dgdDetWasteProductDetail.SingleSelect = false;
			this.dgdDetWasteProductDetail.Size = new System.Drawing.Size(752, 280);
			this.dgdDetWasteProductDetail.SqlCommand = null;
			this.dgdDetWasteProductDetail.TabIndex = 1296;
			this.dgdDetWasteProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle104,
            this.dataGridTableStyle94,
            this.dataGridTableStyle70,
            this.dataGridTableStyle58,
            this.dataGridTableStyle48,
            this.dataGridTableStyle36,
            this.dataGridTableStyle30,
            this.dataGridTableStyle24,
            this.dataGridTableStyle8});
			this.dgdDetWasteProductDetail.UpdateCommand = null;
			this.dgdDetWasteProductDetail.UseCheckBoxColumn = false;
			this.dgdDetWasteProductDetail.VoidEdit = false;
			// 
			// dataGridTableStyle104
			// 
			this.dataGridTableStyle104.DataGrid = this.dgdDetWasteProductDetail;
			this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle94
			// 
			this.dataGridTableStyle94.DataGrid = this.dgdDetWasteProductDetail;
			this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle70
			// 
			this.dataGridTableStyle70.DataGrid = this.dgdDetWasteProductDetail;
			this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle58
			// 
			this.dataGridTableStyle58.DataGrid = this.dgdDetWasteProductDetail;
			this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle48
			// 
			this.dataGridTableStyle48.DataGrid = this.dgdDetWasteProductDetail;
			this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle36
			// 
			this.dataGridTableStyle36.DataGrid = this.dgdDetWasteProductDetail;
			this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle30
			// 
			this.dataGridTableStyle30.DataGrid = this.dgdDetWasteProductDetail;
			this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dgdDetWasteProductDetail;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdDetWasteProductDetail;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// button1
			// 
			this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.button1.Location = new System.Drawing.Point(8, 120);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 1299;
			this.button1.Text = "Limpiar";
			// 
			// button2
			// 
			this.button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.button2.Location = new System.Drawing.Point(584, 120);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(80, 24);
			this.button2.TabIndex = 1298;
			this.button2.Text = "Borrar";
			// 
			// button3
			// 
			this.button3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.button3.Location = new System.Drawing.Point(672, 120);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(80, 24);
			this.button3.TabIndex = 1297;
			this.button3.Text = "Agregar";
			// 
			// panelDetData
			// 
			this.panelDetData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelDetData.Controls.Add(this.lblDetActiveProcess);
			this.panelDetData.Controls.Add(this.rdbDetActiveProcess2);
			this.panelDetData.Controls.Add(this.rdbDetActiveProcess1);
			this.panelDetData.Controls.Add(this.groupBox2);
			this.panelDetData.Controls.Add(this.mskTxtDetRemark);
			this.panelDetData.Controls.Add(this.lblDetName);
			this.panelDetData.Controls.Add(this.mskTxtDetName);
			this.panelDetData.Controls.Add(this.mskTxtDetCode);
			this.panelDetData.Controls.Add(this.lblDetCode);
			this.panelDetData.Controls.Add(this.cmbDetType);
			this.panelDetData.Controls.Add(this.lblDetType);
			this.panelDetData.Controls.Add(this.lblDetMandatoryFields);
			this.panelDetData.Controls.Add(this.separator84);
			this.panelDetData.Controls.Add(this.lblDetRemark);
			this.panelDetData.Location = new System.Drawing.Point(0, 0);
			this.panelDetData.Name = "panelDetData";
			this.panelDetData.Size = new System.Drawing.Size(784, 128);
			this.panelDetData.TabIndex = 1235;
			// 
			// lblDetActiveProcess
			// 
			this.lblDetActiveProcess.AutoSize = true;
			this.lblDetActiveProcess.Location = new System.Drawing.Point(506, 79);
			this.lblDetActiveProcess.Name = "lblDetActiveProcess";
			this.lblDetActiveProcess.Size = new System.Drawing.Size(90, 13);
			this.lblDetActiveProcess.TabIndex = 1288;
			this.lblDetActiveProcess.Text = "¿Proceso activo?";
			// 
			// rdbDetActiveProcess2
			// 
			this.rdbDetActiveProcess2.Enabled = false;
			this.rdbDetActiveProcess2.Location = new System.Drawing.Point(592, 100);
			this.rdbDetActiveProcess2.Name = "rdbDetActiveProcess2";
			this.rdbDetActiveProcess2.Size = new System.Drawing.Size(104, 16);
			this.rdbDetActiveProcess2.TabIndex = 5;
			this.rdbDetActiveProcess2.Text = "No";
			// 
			// rdbDetActiveProcess1
			// 
			this.rdbDetActiveProcess1.Enabled = false;
			this.rdbDetActiveProcess1.Location = new System.Drawing.Point(536, 100);
			this.rdbDetActiveProcess1.Name = "rdbDetActiveProcess1";
			this.rdbDetActiveProcess1.Size = new System.Drawing.Size(104, 16);
			this.rdbDetActiveProcess1.TabIndex = 4;
			this.rdbDetActiveProcess1.Text = "Si";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(514, 84);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(257, 4);
			this.groupBox2.TabIndex = 1289;
			this.groupBox2.TabStop = false;
			// 
			// mskTxtDetRemark
			// 
			this.mskTxtDetRemark.AllowBlank = true;
			this.mskTxtDetRemark.AllowQuotes = false;
			this.mskTxtDetRemark.ExpErrorMessage = "";
			this.mskTxtDetRemark.Expression = "";
			this.mskTxtDetRemark.ForceValidation = false;
			this.mskTxtDetRemark.Location = new System.Drawing.Point(112, 77);
			this.mskTxtDetRemark.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDetRemark.Max = 1.7976931348623157E+308;
			this.mskTxtDetRemark.Min = ((double)(0));
			this.mskTxtDetRemark.Multiline = true;
			this.mskTxtDetRemark.Name = "mskTxtDetRemark";
			this.mskTxtDetRemark.RangeValidator = false;
			this.mskTxtDetRemark.Size = new System.Drawing.Size(391, 43);
			this.mskTxtDetRemark.TabIndex = 2;
			// 
			// lblDetName
			// 
			this.lblDetName.AutoSize = true;
			this.lblDetName.Location = new System.Drawing.Point(12, 55);
			this.lblDetName.Name = "lblDetName";
			this.lblDetName.Size = new System.Drawing.Size(92, 13);
			this.lblDetName.TabIndex = 1284;
			this.lblDetName.Tag = "Llave";
			this.lblDetName.Text = "Nombre del Proc.:";
			// 
			// mskTxtDetName
			// 
			this.mskTxtDetName.AllowBlank = true;
			this.mskTxtDetName.AllowQuotes = false;
			this.mskTxtDetName.ExpErrorMessage = "";
			this.mskTxtDetName.Expression = "";
			this.mskTxtDetName.ForceValidation = false;
			this.mskTxtDetName.Location = new System.Drawing.Point(112, 53);
			this.mskTxtDetName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDetName.Max = 1.7976931348623157E+308;
			this.mskTxtDetName.Min = ((double)(0));
			this.mskTxtDetName.Name = "mskTxtDetName";
			this.mskTxtDetName.RangeValidator = false;
			this.mskTxtDetName.Size = new System.Drawing.Size(391, 20);
			this.mskTxtDetName.TabIndex = 1;
			// 
			// mskTxtDetCode
			// 
			this.mskTxtDetCode.AllowBlank = true;
			this.mskTxtDetCode.AllowQuotes = false;
			this.mskTxtDetCode.ExpErrorMessage = "";
			this.mskTxtDetCode.Expression = "";
			this.mskTxtDetCode.ForceValidation = false;
			this.mskTxtDetCode.Location = new System.Drawing.Point(112, 8);
			this.mskTxtDetCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDetCode.Max = 1.7976931348623157E+308;
			this.mskTxtDetCode.Min = ((double)(0));
			this.mskTxtDetCode.Name = "mskTxtDetCode";
			this.mskTxtDetCode.RangeValidator = false;
			this.mskTxtDetCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetCode.TabIndex = 0;
			// 
			// lblDetCode
			// 
			this.lblDetCode.AutoSize = true;
			this.lblDetCode.Location = new System.Drawing.Point(12, 10);
			this.lblDetCode.Name = "lblDetCode";
			this.lblDetCode.Size = new System.Drawing.Size(88, 13);
			this.lblDetCode.TabIndex = 1282;
			this.lblDetCode.Text = "Código del Proc.:";
			// 
			// cmbDetType
			// 
			this.cmbDetType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDetType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDetType.Enabled = false;
			this.cmbDetType.ItemHeight = 13;
			this.cmbDetType.Location = new System.Drawing.Point(616, 53);
			this.cmbDetType.Name = "cmbDetType";
			this.cmbDetType.Size = new System.Drawing.Size(140, 21);
			this.cmbDetType.TabIndex = 3;
			this.cmbDetType.SelectedIndexChanged += new System.EventHandler(this.cmbDetType_SelectedIndexChanged);
			// 
			// lblDetType
			// 
			this.lblDetType.AutoSize = true;
			this.lblDetType.Location = new System.Drawing.Point(516, 55);
			this.lblDetType.Name = "lblDetType";
			this.lblDetType.Size = new System.Drawing.Size(74, 13);
			this.lblDetType.TabIndex = 1237;
			this.lblDetType.Text = "Tipo de Proc.:";
			// 
			// lblDetMandatoryFields
			// 
			this.lblDetMandatoryFields.AutoSize = true;
			this.lblDetMandatoryFields.Location = new System.Drawing.Point(7, 31);
			this.lblDetMandatoryFields.Name = "lblDetMandatoryFields";
			this.lblDetMandatoryFields.Size = new System.Drawing.Size(93, 13);
			this.lblDetMandatoryFields.TabIndex = 1234;
			this.lblDetMandatoryFields.Text = "Datos Obligatorios";
			// 
			// separator84
			// 
			this.separator84.Location = new System.Drawing.Point(19, 36);
			this.separator84.Name = "separator84";
			this.separator84.Size = new System.Drawing.Size(752, 4);
			this.separator84.TabIndex = 1233;
			this.separator84.TabStop = false;
			// 
			// lblDetRemark
			// 
			this.lblDetRemark.AutoSize = true;
			this.lblDetRemark.Location = new System.Drawing.Point(12, 79);
			this.lblDetRemark.Name = "lblDetRemark";
			this.lblDetRemark.Size = new System.Drawing.Size(68, 13);
			this.lblDetRemark.TabIndex = 1232;
			this.lblDetRemark.Text = "Comentarios:";
			// 
			// tabPageSchOutProductInfo
			// 
			this.tabPageSchOutProductInfo.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageSchOutProductInfo.Controls.Add(this.panelSchOutProcducts);
			this.tabPageSchOutProductInfo.Location = new System.Drawing.Point(4, 22);
			this.tabPageSchOutProductInfo.Name = "tabPageSchOutProductInfo";
			this.tabPageSchOutProductInfo.Size = new System.Drawing.Size(760, 82);
			this.tabPageSchOutProductInfo.TabIndex = 2;
			this.tabPageSchOutProductInfo.Text = "Productos de Salida";
			// 
			// panelSchOutProcducts
			// 
			this.panelSchOutProcducts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelSchOutProcducts.Controls.Add(this.lblBtnOutSchProductID);
			this.panelSchOutProcducts.Controls.Add(this.mskTxtSchOutProductCode);
			this.panelSchOutProcducts.Controls.Add(this.mskTxtSchOutProductID);
			this.panelSchOutProcducts.Controls.Add(this.lblSchOutProductBasicInfo);
			this.panelSchOutProcducts.Controls.Add(this.separator5);
			this.panelSchOutProcducts.Controls.Add(this.lblSchOutProductCode);
			this.panelSchOutProcducts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelSchOutProcducts.Location = new System.Drawing.Point(0, 0);
			this.panelSchOutProcducts.Name = "panelSchOutProcducts";
			this.panelSchOutProcducts.Size = new System.Drawing.Size(760, 82);
			this.panelSchOutProcducts.TabIndex = 2;
			// 
			// lblBtnOutSchProductID
			// 
			this.lblBtnOutSchProductID.Cancel = false;
			this.lblBtnOutSchProductID.Control = this.mskTxtSchOutProductID;
			this.lblBtnOutSchProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnOutSchProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnOutSchProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnOutSchProductID.Location = new System.Drawing.Point(12, 29);
			this.lblBtnOutSchProductID.Name = "lblBtnOutSchProductID";
			this.lblBtnOutSchProductID.ParentForm = this;
			this.lblBtnOutSchProductID.Size = new System.Drawing.Size(90, 21);
			this.lblBtnOutSchProductID.TabIndex = 0;
			this.lblBtnOutSchProductID.Text = "Id Producto";
			// 
			// mskTxtSchOutProductID
			// 
			this.mskTxtSchOutProductID.AllowBlank = true;
			this.mskTxtSchOutProductID.AllowQuotes = false;
			this.mskTxtSchOutProductID.ExpErrorMessage = "";
			this.mskTxtSchOutProductID.Expression = "";
			this.mskTxtSchOutProductID.ForceValidation = false;
			this.mskTxtSchOutProductID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtSchOutProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtSchOutProductID.Max = 1.7976931348623157E+308;
			this.mskTxtSchOutProductID.Min = ((double)(0));
			this.mskTxtSchOutProductID.Name = "mskTxtSchOutProductID";
			this.mskTxtSchOutProductID.RangeValidator = false;
			this.mskTxtSchOutProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchOutProductID.TabIndex = 1;
			this.mskTxtSchOutProductID.Leave += new System.EventHandler(this.mskTxtSchOutProductID_Leave);
			// 
			// mskTxtSchOutProductCode
			// 
			this.mskTxtSchOutProductCode.AllowBlank = true;
			this.mskTxtSchOutProductCode.AllowQuotes = false;
			this.mskTxtSchOutProductCode.ExpErrorMessage = "";
			this.mskTxtSchOutProductCode.Expression = "";
			this.mskTxtSchOutProductCode.ForceValidation = false;
			this.mskTxtSchOutProductCode.Location = new System.Drawing.Point(364, 29);
			this.mskTxtSchOutProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchOutProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchOutProductCode.Min = ((double)(0));
			this.mskTxtSchOutProductCode.Name = "mskTxtSchOutProductCode";
			this.mskTxtSchOutProductCode.RangeValidator = false;
			this.mskTxtSchOutProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchOutProductCode.TabIndex = 2;
			this.mskTxtSchOutProductCode.Leave += new System.EventHandler(this.mskTxtSchOutProductCode_Leave);
			// 
			// lblSchOutProductBasicInfo
			// 
			this.lblSchOutProductBasicInfo.AutoSize = true;
			this.lblSchOutProductBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblSchOutProductBasicInfo.Name = "lblSchOutProductBasicInfo";
			this.lblSchOutProductBasicInfo.Size = new System.Drawing.Size(164, 13);
			this.lblSchOutProductBasicInfo.TabIndex = 72;
			this.lblSchOutProductBasicInfo.Text = "Datos de los Productos de Salida";
			// 
			// separator5
			// 
			this.separator5.Location = new System.Drawing.Point(47, 12);
			this.separator5.Name = "separator5";
			this.separator5.Size = new System.Drawing.Size(705, 4);
			this.separator5.TabIndex = 71;
			this.separator5.TabStop = false;
			// 
			// lblSchOutProductCode
			// 
			this.lblSchOutProductCode.AutoSize = true;
			this.lblSchOutProductCode.Location = new System.Drawing.Point(264, 31);
			this.lblSchOutProductCode.Name = "lblSchOutProductCode";
			this.lblSchOutProductCode.Size = new System.Drawing.Size(88, 13);
			this.lblSchOutProductCode.TabIndex = 76;
			this.lblSchOutProductCode.Text = "Código del Prod.:";
			// 
			// tabPageSchWasteProductInfo
			// 
			this.tabPageSchWasteProductInfo.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageSchWasteProductInfo.Controls.Add(this.panelSchWasteProcducts);
			this.tabPageSchWasteProductInfo.Location = new System.Drawing.Point(4, 22);
			this.tabPageSchWasteProductInfo.Name = "tabPageSchWasteProductInfo";
			this.tabPageSchWasteProductInfo.Size = new System.Drawing.Size(760, 82);
			this.tabPageSchWasteProductInfo.TabIndex = 3;
			this.tabPageSchWasteProductInfo.Text = "Merma del Proceso";
			// 
			// panelSchWasteProcducts
			// 
			this.panelSchWasteProcducts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelSchWasteProcducts.Controls.Add(this.lblBtnSchWasteProductID);
			this.panelSchWasteProcducts.Controls.Add(this.mskTxtSchWasteProductCode);
			this.panelSchWasteProcducts.Controls.Add(this.mskTxtSchWasteProductID);
			this.panelSchWasteProcducts.Controls.Add(this.lblSchWasteProductBasicInfo);
			this.panelSchWasteProcducts.Controls.Add(this.groupBox4);
			this.panelSchWasteProcducts.Controls.Add(this.lblSchWasteProductCode);
			this.panelSchWasteProcducts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelSchWasteProcducts.Location = new System.Drawing.Point(0, 0);
			this.panelSchWasteProcducts.Name = "panelSchWasteProcducts";
			this.panelSchWasteProcducts.Size = new System.Drawing.Size(760, 82);
			this.panelSchWasteProcducts.TabIndex = 2;
			// 
			// lblBtnSchWasteProductID
			// 
			this.lblBtnSchWasteProductID.Cancel = false;
			this.lblBtnSchWasteProductID.Control = this.mskTxtSchWasteProductID;
			this.lblBtnSchWasteProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnSchWasteProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnSchWasteProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnSchWasteProductID.Location = new System.Drawing.Point(12, 29);
			this.lblBtnSchWasteProductID.Name = "lblBtnSchWasteProductID";
			this.lblBtnSchWasteProductID.ParentForm = this;
			this.lblBtnSchWasteProductID.Size = new System.Drawing.Size(90, 21);
			this.lblBtnSchWasteProductID.TabIndex = 0;
			this.lblBtnSchWasteProductID.Text = "Id Producto";
			// 
			// mskTxtSchWasteProductID
			// 
			this.mskTxtSchWasteProductID.AllowBlank = true;
			this.mskTxtSchWasteProductID.AllowQuotes = false;
			this.mskTxtSchWasteProductID.ExpErrorMessage = "";
			this.mskTxtSchWasteProductID.Expression = "";
			this.mskTxtSchWasteProductID.ForceValidation = false;
			this.mskTxtSchWasteProductID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtSchWasteProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtSchWasteProductID.Max = 1.7976931348623157E+308;
			this.mskTxtSchWasteProductID.Min = ((double)(0));
			this.mskTxtSchWasteProductID.Name = "mskTxtSchWasteProductID";
			this.mskTxtSchWasteProductID.RangeValidator = false;
			this.mskTxtSchWasteProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchWasteProductID.TabIndex = 1;
			this.mskTxtSchWasteProductID.Leave += new System.EventHandler(this.mskTxtSchWasteProductID_Leave);
			// 
			// mskTxtSchWasteProductCode
			// 
			this.mskTxtSchWasteProductCode.AllowBlank = true;
			this.mskTxtSchWasteProductCode.AllowQuotes = false;
			this.mskTxtSchWasteProductCode.ExpErrorMessage = "";
			this.mskTxtSchWasteProductCode.Expression = "";
			this.mskTxtSchWasteProductCode.ForceValidation = false;
			this.mskTxtSchWasteProductCode.Location = new System.Drawing.Point(364, 29);
			this.mskTxtSchWasteProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchWasteProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchWasteProductCode.Min = ((double)(0));
			this.mskTxtSchWasteProductCode.Name = "mskTxtSchWasteProductCode";
			this.mskTxtSchWasteProductCode.RangeValidator = false;
			this.mskTxtSchWasteProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchWasteProductCode.TabIndex = 2;
			this.mskTxtSchWasteProductCode.Leave += new System.EventHandler(this.mskTxtSchWasteProductCode_Leave);
			// 
			// lblSchWasteProductBasicInfo
			// 
			this.lblSchWasteProductBasicInfo.AutoSize = true;
			this.lblSchWasteProductBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblSchWasteProductBasicInfo.Name = "lblSchWasteProductBasicInfo";
			this.lblSchWasteProductBasicInfo.Size = new System.Drawing.Size(167, 13);
			this.lblSchWasteProductBasicInfo.TabIndex = 72;
			this.lblSchWasteProductBasicInfo.Text = "Datos de los Productos de Merma";
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(47, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(705, 4);
			this.groupBox4.TabIndex = 71;
			this.groupBox4.TabStop = false;
			// 
			// lblSchWasteProductCode
			// 
			this.lblSchWasteProductCode.AutoSize = true;
			this.lblSchWasteProductCode.Location = new System.Drawing.Point(264, 31);
			this.lblSchWasteProductCode.Name = "lblSchWasteProductCode";
			this.lblSchWasteProductCode.Size = new System.Drawing.Size(88, 13);
			this.lblSchWasteProductCode.TabIndex = 76;
			this.lblSchWasteProductCode.Text = "Código del Prod.:";
			// 
			// InventoryProcessesStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.HeightFilter = 140;
			this.Name = "InventoryProcessesStdForm";
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.Text = "Procesos de Inventario";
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
			this.tabPageSchInProductInfo.ResumeLayout(false);
			this.panelSchInProcducts.ResumeLayout(false);
			this.panelSchInProcducts.PerformLayout();
			this.panelBasicInfoInt.ResumeLayout(false);
			this.panelBasicInfoInt.PerformLayout();
			this.tabPageNewProc.ResumeLayout(false);
			this.panelAdmnMain.ResumeLayout(false);
			this.panelAdmnAction.ResumeLayout(false);
			this.tabControlAdmnProcessProducts.ResumeLayout(false);
			this.tabPageAdmnInProducts.ResumeLayout(false);
			this.tabPageAdmnInProducts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnInProductDetail)).EndInit();
			this.tabPageAdmnOutProducts.ResumeLayout(false);
			this.tabPageAdmnOutProducts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnOutProductDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetInProductDetail)).EndInit();
			this.tabPageAdmnWateProducts.ResumeLayout(false);
			this.tabPageAdmnWateProducts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnWasteProductDetail)).EndInit();
			this.panelAdmnData.ResumeLayout(false);
			this.panelAdmnData.PerformLayout();
			this.panelAdmonButton.ResumeLayout(false);
			this.panelDetAccept.ResumeLayout(false);
			this.panelDetHeader.ResumeLayout(false);
			this.panelDetAction.ResumeLayout(false);
			this.tabControlDetProcessProducts.ResumeLayout(false);
			this.tabPageDetInProducts.ResumeLayout(false);
			this.tabPageDetOutProducts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdDetOutProductDetail)).EndInit();
			this.tabPageDetWateProducts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdDetWasteProductDetail)).EndInit();
			this.panelDetData.ResumeLayout(false);
			this.panelDetData.PerformLayout();
			this.tabPageSchOutProductInfo.ResumeLayout(false);
			this.panelSchOutProcducts.ResumeLayout(false);
			this.panelSchOutProcducts.PerformLayout();
			this.tabPageSchWasteProductInfo.ResumeLayout(false);
			this.panelSchWasteProcducts.ResumeLayout(false);
			this.panelSchWasteProcducts.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		public InventoryProcessesStdForm()
		{
			InitializeComponent();

			invProc = new Pritelor.Suite.Core.Documents.InventoryProcess();
			invOp = new Pritelor.Suite.Core.Operations.InventoryOperation();
		}

		// The process being edited, the one shown on the detail page and the line last touched; "" while none.
		private string procId = "";
		private string detProcId = "";
		private string procLineId = "";
		private bool adding;
		private bool editing;
		private bool watching;
		private int wrhsID;
		private int terminalID;
		private Pritelor.Suite.Core.Documents.InventoryProcess invProc;
		private Pritelor.Suite.Core.Operations.InventoryOperation invOp;
		private System.Data.DataTable DataTableAdmnInLines;
		private System.Data.DataTable DataTableAdmnOutLines;
		private System.Data.DataTable DataTableAdmnWasteLines;
		private System.Data.DataTable DataTableDetInLines;
		private System.Data.DataTable DataTableDetOutLines;
		private System.Data.DataTable DataTableDetWasteLines;

		private System.Windows.Forms.Button btnAdmnCancel;
		private System.Windows.Forms.Button btnAdmnClear;
		private System.Windows.Forms.Button btnAdmnInAddLine;
		private System.Windows.Forms.Button btnAdmnInClear;
		private System.Windows.Forms.Button btnAdmnInDeleteLine;
		private System.Windows.Forms.Button btnAdmnOutAddLine;
		private System.Windows.Forms.Button btnAdmnOutClear;
		private System.Windows.Forms.Button btnAdmnOutDeleteLine;
		private System.Windows.Forms.Button btnAdmnSave;
		private System.Windows.Forms.Button btnAdmnWasteAddLine;
		private System.Windows.Forms.Button btnAdmnWasteClear;
		private System.Windows.Forms.Button btnAdmnWasteDeleteLine;
		private System.Windows.Forms.Button btnDetAccept;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnOutCurrencyID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnType;
		private Pritelor.Next.Windows.Forms.ComboBox cmbDetType;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchType;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle100;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle101;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle102;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle103;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle104;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle105;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle107;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle109;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle50;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle53;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle56;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle63;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle66;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle69;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle70;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle71;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle81;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle83;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle84;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle85;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle86;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle87;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle88;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle89;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle90;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle91;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle92;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle93;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle94;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle95;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle96;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle97;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle98;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle99;
		private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnInProductDetail;
		private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnOutProductDetail;
		private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnWasteProductDetail;
		private Pritelor.Next.Windows.Forms.DataGrid dgdDetInProductDetail;
		private Pritelor.Next.Windows.Forms.DataGrid dgdDetOutProductDetail;
		private Pritelor.Next.Windows.Forms.DataGrid dgdDetWasteProductDetail;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label lblAdmnActiveProcess;
		private System.Windows.Forms.Label lblAdmnCode;
		private System.Windows.Forms.Label lblAdmnInData;
		private System.Windows.Forms.Label lblAdmnInProductCode;
		private System.Windows.Forms.Label lblAdmnInQuantity;
		private System.Windows.Forms.Label lblAdmnMandatoryFields;
		private System.Windows.Forms.Label lblAdmnName;
		private System.Windows.Forms.Label lblAdmnOutData;
		private System.Windows.Forms.Label lblAdmnOutProductCode;
		private Pritelor.Next.Windows.Forms.LabelButton lblAdmnOutProductID;
		private System.Windows.Forms.Label lblAdmnOutQuantity;
		private System.Windows.Forms.Label lblAdmnOutUnitaryCost;
		private System.Windows.Forms.Label lblAdmnRemark;
		private System.Windows.Forms.Label lblAdmnType;
		private System.Windows.Forms.Label lblAdmnWasteData;
		private System.Windows.Forms.Label lblAdmnWasteProductCode;
		private Pritelor.Next.Windows.Forms.LabelButton lblAdmnWasteProductID;
		private System.Windows.Forms.Label lblAdmnWasteQuantity;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnAdmnInProductID;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnInSchProductID;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnOutSchProductID;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnSchWasteProductID;
		private System.Windows.Forms.Label lblDetActiveProcess;
		private System.Windows.Forms.Label lblDetCode;
		private System.Windows.Forms.Label lblDetMandatoryFields;
		private System.Windows.Forms.Label lblDetName;
		private System.Windows.Forms.Label lblDetRemark;
		private System.Windows.Forms.Label lblDetType;
		private System.Windows.Forms.Label lblSchActiveProcess;
		private System.Windows.Forms.Label lblSchBasicInfo;
		private System.Windows.Forms.Label lblSchCode;
		private System.Windows.Forms.Label lblSchInProductBasicInfo;
		private System.Windows.Forms.Label lblSchInProductCode;
		private System.Windows.Forms.Label lblSchName;
		private System.Windows.Forms.Label lblSchOutProductBasicInfo;
		private System.Windows.Forms.Label lblSchOutProductCode;
		private System.Windows.Forms.Label lblSchType;
		private System.Windows.Forms.Label lblSchWasteProductBasicInfo;
		private System.Windows.Forms.Label lblSchWasteProductCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnInProductCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnInProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnInQuantity;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnOutProductCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnOutProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnOutQuantity;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnOutUnitaryCost;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnRemark;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnWasteProductCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnWasteProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnWasteQuantity;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetRemark;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchInProductCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchInProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchOutProductCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchOutProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchWasteProductCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchWasteProductID;
		private System.Windows.Forms.Panel panelAdmnAction;
		private System.Windows.Forms.Panel panelAdmnData;
		private System.Windows.Forms.Panel panelAdmnMain;
		private System.Windows.Forms.Panel panelAdmonButton;
		private System.Windows.Forms.Panel panelBasicInfoInt;
		private System.Windows.Forms.Panel panelDetAccept;
		private System.Windows.Forms.Panel panelDetAction;
		private System.Windows.Forms.Panel panelDetData;
		private System.Windows.Forms.Panel panelDetHeader;
		private System.Windows.Forms.Panel panelSchInProcducts;
		private System.Windows.Forms.Panel panelSchOutProcducts;
		private System.Windows.Forms.Panel panelSchWasteProcducts;
		private System.Windows.Forms.RadioButton rdbAdmnActiveProcess1;
		private System.Windows.Forms.RadioButton rdbAdmnActiveProcess2;
		private System.Windows.Forms.RadioButton rdbDetActiveProcess1;
		private System.Windows.Forms.RadioButton rdbDetActiveProcess2;
		private System.Windows.Forms.RadioButton rdbSchActiveProcess1;
		private System.Windows.Forms.RadioButton rdbSchActiveProcess2;
		private System.Windows.Forms.RadioButton rdbSchActiveProcess3;
		private System.Windows.Forms.GroupBox separator3;
		private System.Windows.Forms.GroupBox separator5;
		private System.Windows.Forms.GroupBox separator84;
		private System.Windows.Forms.TabControl tabControlAdmnProcessProducts;
		private System.Windows.Forms.TabControl tabControlDetProcessProducts;
		private System.Windows.Forms.TabPage tabPageAdmnInProducts;
		private System.Windows.Forms.TabPage tabPageAdmnOutProducts;
		private System.Windows.Forms.TabPage tabPageAdmnWateProducts;
		private System.Windows.Forms.TabPage tabPageDetInProducts;
		private System.Windows.Forms.TabPage tabPageDetOutProducts;
		private System.Windows.Forms.TabPage tabPageDetWateProducts;
		private System.Windows.Forms.TabPage tabPageEditProc;
		private System.Windows.Forms.TabPage tabPageNewProc;
		private System.Windows.Forms.TabPage tabPageSchInProductInfo;
		private System.Windows.Forms.TabPage tabPageSchOutProductInfo;
		private System.Windows.Forms.TabPage tabPageSchWasteProductInfo;
	}
}
