/*
 * Builds the inventory-adjustment form's search, new-adjustment and detail tabs, and wires their
 * control events to form handlers.
 */
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Forma AdjustmentStdForm
	/// </summary>
	public partial class AdjustmentStdForm : TemplateForm
	{
		/// <summary>
		/// Layout stays suspended while controls are configured, then resumes so each panel lays
		/// out once.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdjustmentStdForm));
            this.tabPageProductInfo = new System.Windows.Forms.TabPage();
            this.panelDocumentProductsInt = new System.Windows.Forms.Panel();
            this.mskTxtSchUnitaryCostMax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSchUnitaryCostMin = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchUnitaryCostMax = new System.Windows.Forms.Label();
            this.lblSchUnitaryCost = new System.Windows.Forms.Label();
            this.lblSchUnitaryCostMin = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblBtnSchProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSchProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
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
            this.mskTxtSchCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchCode = new System.Windows.Forms.Label();
            this.cmbSchLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchLocationID = new System.Windows.Forms.Label();
            this.rdbSchExecuted3 = new System.Windows.Forms.RadioButton();
            this.rdbSchExecuted2 = new System.Windows.Forms.RadioButton();
            this.rdbSchExecuted1 = new System.Windows.Forms.RadioButton();
            this.lblSchExecuted = new System.Windows.Forms.Label();
            this.cmbSchMotiveID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchMotiveID = new System.Windows.Forms.Label();
            this.cmbSchType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchType = new System.Windows.Forms.Label();
            this.cmbSchWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchWarehouseID = new System.Windows.Forms.Label();
            this.cmbSchConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSchProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchCondtionID = new System.Windows.Forms.Label();
            this.lblSchProdStatusID = new System.Windows.Forms.Label();
            this.lblSchBasicInfo = new System.Windows.Forms.Label();
            this.separator3 = new System.Windows.Forms.GroupBox();
            this.tabPageNewOut = new System.Windows.Forms.TabPage();
            this.panelAdmnMain = new System.Windows.Forms.Panel();
            this.panelAdmnAction = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.mskTxtAdmnRemark = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnComments = new System.Windows.Forms.Label();
            this.panelAdmnAdjustQuantity = new System.Windows.Forms.Panel();
            this.lblAdmnFinaQuantity = new System.Windows.Forms.Label();
            this.mskTxtAdmnFinalQuantity = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.panelAdmnAdjustProductID = new System.Windows.Forms.Panel();
            this.cmbAdmnFinalCurrencyID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtAdmnFinalUnitaryCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnFinalUnitaryCost = new System.Windows.Forms.Label();
            this.mskTxtAdmnFinalProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnFinalProductCode = new System.Windows.Forms.Label();
            this.lblBtnAdmnFinalProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtAdmnFinalProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAdmnQuantityToChangeProduct = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnQuantityToChangeProductID = new System.Windows.Forms.Label();
            this.panelAdmnAdjustLocationID = new System.Windows.Forms.Panel();
            this.cmbAdmnFinalProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnFinalProductStatusID = new System.Windows.Forms.Label();
            this.cmbAdmnFinalLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnFinalLocatoinID = new System.Windows.Forms.Label();
            this.cmbAdmnFinalConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnFinalConditionID = new System.Windows.Forms.Label();
            this.cmbAdmnFinalWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnFinalWarehouseID = new System.Windows.Forms.Label();
            this.mskTxtAdmnQuantityToChangeLocation = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnQuantityToChangeLocationID = new System.Windows.Forms.Label();
            this.panelAdmonButton = new System.Windows.Forms.Panel();
            this.chkAdmnSendMail = new System.Windows.Forms.CheckBox();
            this.btnAdmnSaveAndExecute = new System.Windows.Forms.Button();
            this.btnAdmnCancel = new System.Windows.Forms.Button();
            this.btnAdmnSave = new System.Windows.Forms.Button();
            this.panelAdmnData = new System.Windows.Forms.Panel();
            this.mskTxtAdmnCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnCode = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.mskTxtAdmnQuantityAvailable = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnQuantityAvailable = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblAdmnSerialNumber = new System.Windows.Forms.Label();
            this.dtpAdmnExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.mskTxtAdmnSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnExpirationDate = new System.Windows.Forms.Label();
            this.separator84 = new System.Windows.Forms.GroupBox();
            this.lblAdmnProductName = new System.Windows.Forms.Label();
            this.mskTxtAdmnProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbAdmnProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnProductStatusID = new System.Windows.Forms.Label();
            this.lblAdmnProductCode = new System.Windows.Forms.Label();
            this.cmbAdmnCurrencyID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblBtnAdmnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtAdmnProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAdmnProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbAdmnLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnLocationID = new System.Windows.Forms.Label();
            this.cmbAdmnConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnConditionID = new System.Windows.Forms.Label();
            this.btnAdmnCheckAvailableStock = new System.Windows.Forms.Button();
            this.cmbAdmnMotiveID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnMotiveID = new System.Windows.Forms.Label();
            this.lblAdmnUnitaryCost = new System.Windows.Forms.Label();
            this.cmbAdmnType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnType = new System.Windows.Forms.Label();
            this.mskTxtAdmnUnitaryCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbAdmnWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnWarehouseID = new System.Windows.Forms.Label();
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
            this.tabPageEditOut = new System.Windows.Forms.TabPage();
            this.panelDetAccept = new System.Windows.Forms.Panel();
            this.btnDetPrint = new System.Windows.Forms.Button();
            this.btnDetAccept = new System.Windows.Forms.Button();
            this.panelDetHeader = new System.Windows.Forms.Panel();
            this.panelDetAction = new System.Windows.Forms.Panel();
            this.lblDetAdjustmentData = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.mskTxtDetRemark = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetComments = new System.Windows.Forms.Label();
            this.panelDetAdjustQuantity = new System.Windows.Forms.Panel();
            this.lblDetFinaQuantity = new System.Windows.Forms.Label();
            this.mskTxtDetFinaQuantity = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.panelDetAdjustLocationID = new System.Windows.Forms.Panel();
            this.cmbDetFinalProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetFinalProductStatusID = new System.Windows.Forms.Label();
            this.cmbDetFinalLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetFinalLocationID = new System.Windows.Forms.Label();
            this.cmbDetFinalConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetFinalConditionID = new System.Windows.Forms.Label();
            this.cmbDetFinalWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetFinalWarehouseID = new System.Windows.Forms.Label();
            this.mskTxtDetQuantityToChangeLocationID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetQuantityToChangeLocationID = new System.Windows.Forms.Label();
            this.panelDetAdjustProductID = new System.Windows.Forms.Panel();
            this.cmbDetFinalCurrencyID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtDetFinalUnitaryCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetFinalUnitaryCost = new System.Windows.Forms.Label();
            this.mskTxtDetFinalProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetFinalProductCode = new System.Windows.Forms.Label();
            this.lblBtnDetFinalProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtDetFinalProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDetQuantityToChangeProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetQuantityToChangeProductID = new System.Windows.Forms.Label();
            this.panelDetData = new System.Windows.Forms.Panel();
            this.lblDetProductName = new System.Windows.Forms.Label();
            this.mskTxtDetProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbDetCurrencyID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtDetCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetCode = new System.Windows.Forms.Label();
            this.cmbDetLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetLocationID = new System.Windows.Forms.Label();
            this.rdbDetExecuted2 = new System.Windows.Forms.RadioButton();
            this.rdbDetExecuted1 = new System.Windows.Forms.RadioButton();
            this.lblDetExecuted = new System.Windows.Forms.Label();
            this.lblDetAvailableStock = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblDetOpcionalFields = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.mskTxtDetQuantityAvailable = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetQuantityAvailable = new System.Windows.Forms.Label();
            this.mskTxtDetUnitaryCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetUnitaryCost = new System.Windows.Forms.Label();
            this.lblDetExpirationDate = new System.Windows.Forms.Label();
            this.dtpDetExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.mskTxtDetSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetSerialNumber = new System.Windows.Forms.Label();
            this.cmbDetProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetProductStatusID = new System.Windows.Forms.Label();
            this.lblDetProductCode = new System.Windows.Forms.Label();
            this.lblBtnDetProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtDetProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDetProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbDetConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetConditionID = new System.Windows.Forms.Label();
            this.cmbDetMotiveID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetMotiveID = new System.Windows.Forms.Label();
            this.cmbDetType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetType = new System.Windows.Forms.Label();
            this.cmbDetWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetWarehouseID = new System.Windows.Forms.Label();
            this.lblDetMandatoryFields = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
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
            this.tabPageNewOut.SuspendLayout();
            this.panelAdmnMain.SuspendLayout();
            this.panelAdmnAction.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panelAdmnAdjustQuantity.SuspendLayout();
            this.panelAdmnAdjustProductID.SuspendLayout();
            this.panelAdmnAdjustLocationID.SuspendLayout();
            this.panelAdmonButton.SuspendLayout();
            this.panelAdmnData.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.separator84.SuspendLayout();
            this.panelDetAccept.SuspendLayout();
            this.panelDetHeader.SuspendLayout();
            this.panelDetAction.SuspendLayout();
            this.panelDetAdjustQuantity.SuspendLayout();
            this.panelDetAdjustLocationID.SuspendLayout();
            this.panelDetAdjustProductID.SuspendLayout();
            this.panelDetData.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Controls.Add(this.tabPageNewOut);
            this.tabControlContent.Controls.Add(this.tabPageEditOut);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageEditOut, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageNewOut, 0);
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
            this.tabControlFilter.Controls.Add(this.tabPageProductInfo);
            this.tabControlFilter.Size = new System.Drawing.Size(768, 153);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageProductInfo, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(760, 127);
            this.tabPageFilterGeneral.Text = "Datos Generales";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelBasicInfoInt);
            this.panelFilterGeneral.Size = new System.Drawing.Size(760, 127);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(784, 320);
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
            this.panelFilterTop.Size = new System.Drawing.Size(784, 153);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 288);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(768, 264);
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
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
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
            // tabPageProductInfo
            // 
            this.tabPageProductInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageProductInfo.Controls.Add(this.panelDocumentProductsInt);
            this.tabPageProductInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageProductInfo.Name = "tabPageProductInfo";
            this.tabPageProductInfo.Size = new System.Drawing.Size(760, 127);
            this.tabPageProductInfo.TabIndex = 1;
            this.tabPageProductInfo.Text = "Productos del Documento";
            // 
            // panelDocumentProductsInt
            // 
            this.panelDocumentProductsInt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchUnitaryCostMax);
            this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchUnitaryCostMin);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchUnitaryCostMax);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchUnitaryCost);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchUnitaryCostMin);
            this.panelDocumentProductsInt.Controls.Add(this.groupBox4);
            this.panelDocumentProductsInt.Controls.Add(this.lblBtnSchProductID);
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
            this.panelDocumentProductsInt.Size = new System.Drawing.Size(760, 127);
            this.panelDocumentProductsInt.TabIndex = 1;
            // 
            // mskTxtSchUnitaryCostMax
            // 
            this.mskTxtSchUnitaryCostMax.AllowBlank = true;
            this.mskTxtSchUnitaryCostMax.AllowQuotes = false;
            this.mskTxtSchUnitaryCostMax.ExpErrorMessage = "";
            this.mskTxtSchUnitaryCostMax.Expression = "";
            this.mskTxtSchUnitaryCostMax.ForceValidation = false;
            this.mskTxtSchUnitaryCostMax.Location = new System.Drawing.Point(364, 53);
            this.mskTxtSchUnitaryCostMax.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtSchUnitaryCostMax.Max = 1.7976931348623157E+308D;
            this.mskTxtSchUnitaryCostMax.Min = 0D;
            this.mskTxtSchUnitaryCostMax.Name = "mskTxtSchUnitaryCostMax";
            this.mskTxtSchUnitaryCostMax.RangeValidator = false;
            this.mskTxtSchUnitaryCostMax.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchUnitaryCostMax.TabIndex = 5;
            // 
            // mskTxtSchUnitaryCostMin
            // 
            this.mskTxtSchUnitaryCostMin.AllowBlank = true;
            this.mskTxtSchUnitaryCostMin.AllowQuotes = false;
            this.mskTxtSchUnitaryCostMin.ExpErrorMessage = "";
            this.mskTxtSchUnitaryCostMin.Expression = "";
            this.mskTxtSchUnitaryCostMin.ForceValidation = false;
            this.mskTxtSchUnitaryCostMin.Location = new System.Drawing.Point(364, 29);
            this.mskTxtSchUnitaryCostMin.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtSchUnitaryCostMin.Max = 1.7976931348623157E+308D;
            this.mskTxtSchUnitaryCostMin.Min = 0D;
            this.mskTxtSchUnitaryCostMin.Name = "mskTxtSchUnitaryCostMin";
            this.mskTxtSchUnitaryCostMin.RangeValidator = false;
            this.mskTxtSchUnitaryCostMin.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchUnitaryCostMin.TabIndex = 4;
            // 
            // lblSchUnitaryCostMax
            // 
            this.lblSchUnitaryCostMax.AutoSize = true;
            this.lblSchUnitaryCostMax.Location = new System.Drawing.Point(264, 55);
            this.lblSchUnitaryCostMax.Name = "lblSchUnitaryCostMax";
            this.lblSchUnitaryCostMax.Size = new System.Drawing.Size(76, 13);
            this.lblSchUnitaryCostMax.TabIndex = 1212;
            this.lblSchUnitaryCostMax.Text = "Costo Máximo:";
            // 
            // lblSchUnitaryCost
            // 
            this.lblSchUnitaryCost.AutoSize = true;
            this.lblSchUnitaryCost.Location = new System.Drawing.Point(259, 8);
            this.lblSchUnitaryCost.Name = "lblSchUnitaryCost";
            this.lblSchUnitaryCost.Size = new System.Drawing.Size(89, 13);
            this.lblSchUnitaryCost.TabIndex = 1210;
            this.lblSchUnitaryCost.Text = "Costo por Unidad";
            // 
            // lblSchUnitaryCostMin
            // 
            this.lblSchUnitaryCostMin.AutoSize = true;
            this.lblSchUnitaryCostMin.Location = new System.Drawing.Point(264, 31);
            this.lblSchUnitaryCostMin.Name = "lblSchUnitaryCostMin";
            this.lblSchUnitaryCostMin.Size = new System.Drawing.Size(75, 13);
            this.lblSchUnitaryCostMin.TabIndex = 1209;
            this.lblSchUnitaryCostMin.Text = "Costo Mínimo:";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(280, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(229, 4);
            this.groupBox4.TabIndex = 1211;
            this.groupBox4.TabStop = false;
            // 
            // lblBtnSchProductID
            // 
            this.lblBtnSchProductID.Cancel = false;
            this.lblBtnSchProductID.Control = this.mskTxtSchProductID;
            this.lblBtnSchProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnSchProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSchProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSchProductID.Location = new System.Drawing.Point(12, 29);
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
            this.mskTxtSchProductID.Max = 1.7976931348623157E+308D;
            this.mskTxtSchProductID.Min = 0D;
            this.mskTxtSchProductID.Name = "mskTxtSchProductID";
            this.mskTxtSchProductID.RangeValidator = false;
            this.mskTxtSchProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchProductID.TabIndex = 1;
            // 
            // mskTxtSchSerialNumber
            // 
            this.mskTxtSchSerialNumber.AllowBlank = true;
            this.mskTxtSchSerialNumber.AllowQuotes = false;
            this.mskTxtSchSerialNumber.ExpErrorMessage = "";
            this.mskTxtSchSerialNumber.Expression = "";
            this.mskTxtSchSerialNumber.ForceValidation = false;
            this.mskTxtSchSerialNumber.Location = new System.Drawing.Point(112, 77);
            this.mskTxtSchSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchSerialNumber.Max = 1.7976931348623157E+308D;
            this.mskTxtSchSerialNumber.Min = 0D;
            this.mskTxtSchSerialNumber.Name = "mskTxtSchSerialNumber";
            this.mskTxtSchSerialNumber.RangeValidator = false;
            this.mskTxtSchSerialNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchSerialNumber.TabIndex = 3;
            // 
            // lblSchExpirationDate
            // 
            this.lblSchExpirationDate.AutoSize = true;
            this.lblSchExpirationDate.Location = new System.Drawing.Point(511, 8);
            this.lblSchExpirationDate.Name = "lblSchExpirationDate";
            this.lblSchExpirationDate.Size = new System.Drawing.Size(105, 13);
            this.lblSchExpirationDate.TabIndex = 81;
            this.lblSchExpirationDate.Text = "Fecha de caducidad";
            // 
            // separator4
            // 
            this.separator4.Location = new System.Drawing.Point(552, 12);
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
            this.mskTxtSchProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchProductCode.Max = 1.7976931348623157E+308D;
            this.mskTxtSchProductCode.Min = 0D;
            this.mskTxtSchProductCode.Name = "mskTxtSchProductCode";
            this.mskTxtSchProductCode.RangeValidator = false;
            this.mskTxtSchProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchProductCode.TabIndex = 2;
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
            this.separator5.Location = new System.Drawing.Point(47, 12);
            this.separator5.Name = "separator5";
            this.separator5.Size = new System.Drawing.Size(209, 4);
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
            this.dtpSchExpirationDateMax.TabIndex = 7;
            this.dtpSchExpirationDateMax.Value = new System.DateTime(2004, 11, 26, 0, 0, 0, 0);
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
            this.lblSchSerialNumber.Location = new System.Drawing.Point(12, 79);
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
            this.dtpSchExpirationDateMin.TabIndex = 6;
            this.dtpSchExpirationDateMin.Value = new System.DateTime(2004, 11, 26, 0, 0, 0, 0);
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
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchCode);
            this.panelBasicInfoInt.Controls.Add(this.lblSchCode);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchLocationID);
            this.panelBasicInfoInt.Controls.Add(this.lblSchLocationID);
            this.panelBasicInfoInt.Controls.Add(this.rdbSchExecuted3);
            this.panelBasicInfoInt.Controls.Add(this.rdbSchExecuted2);
            this.panelBasicInfoInt.Controls.Add(this.rdbSchExecuted1);
            this.panelBasicInfoInt.Controls.Add(this.lblSchExecuted);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchMotiveID);
            this.panelBasicInfoInt.Controls.Add(this.lblSchMotiveID);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchType);
            this.panelBasicInfoInt.Controls.Add(this.lblSchType);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchWarehouseID);
            this.panelBasicInfoInt.Controls.Add(this.lblSchWarehouseID);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchConditionID);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchProductStatusID);
            this.panelBasicInfoInt.Controls.Add(this.lblSchCondtionID);
            this.panelBasicInfoInt.Controls.Add(this.lblSchProdStatusID);
            this.panelBasicInfoInt.Controls.Add(this.lblSchBasicInfo);
            this.panelBasicInfoInt.Controls.Add(this.separator3);
            this.panelBasicInfoInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicInfoInt.Location = new System.Drawing.Point(0, 0);
            this.panelBasicInfoInt.Name = "panelBasicInfoInt";
            this.panelBasicInfoInt.Size = new System.Drawing.Size(760, 127);
            this.panelBasicInfoInt.TabIndex = 49;
            // 
            // mskTxtSchCode
            // 
            this.mskTxtSchCode.AllowBlank = true;
            this.mskTxtSchCode.AllowQuotes = false;
            this.mskTxtSchCode.ExpErrorMessage = "";
            this.mskTxtSchCode.Expression = "";
            this.mskTxtSchCode.ForceValidation = false;
            this.mskTxtSchCode.Location = new System.Drawing.Point(616, 101);
            this.mskTxtSchCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchCode.Max = 1.7976931348623157E+308D;
            this.mskTxtSchCode.Min = 0D;
            this.mskTxtSchCode.Name = "mskTxtSchCode";
            this.mskTxtSchCode.RangeValidator = false;
            this.mskTxtSchCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchCode.TabIndex = 9;
            // 
            // lblSchCode
            // 
            this.lblSchCode.AutoSize = true;
            this.lblSchCode.Location = new System.Drawing.Point(516, 103);
            this.lblSchCode.Name = "lblSchCode";
            this.lblSchCode.Size = new System.Drawing.Size(92, 13);
            this.lblSchCode.TabIndex = 1262;
            this.lblSchCode.Text = "Codigo del Ajuste:";
            // 
            // cmbSchLocationID
            // 
            this.cmbSchLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchLocationID.ItemHeight = 13;
            this.cmbSchLocationID.Location = new System.Drawing.Point(616, 77);
            this.cmbSchLocationID.Name = "cmbSchLocationID";
            this.cmbSchLocationID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchLocationID.TabIndex = 8;
            // 
            // lblSchLocationID
            // 
            this.lblSchLocationID.AutoSize = true;
            this.lblSchLocationID.Location = new System.Drawing.Point(516, 79);
            this.lblSchLocationID.Name = "lblSchLocationID";
            this.lblSchLocationID.Size = new System.Drawing.Size(69, 13);
            this.lblSchLocationID.TabIndex = 1253;
            this.lblSchLocationID.Text = "Localización:";
            // 
            // rdbSchExecuted3
            // 
            this.rdbSchExecuted3.Checked = true;
            this.rdbSchExecuted3.Location = new System.Drawing.Point(208, 103);
            this.rdbSchExecuted3.Name = "rdbSchExecuted3";
            this.rdbSchExecuted3.Size = new System.Drawing.Size(56, 21);
            this.rdbSchExecuted3.TabIndex = 5;
            this.rdbSchExecuted3.TabStop = true;
            this.rdbSchExecuted3.Text = "Todos";
            // 
            // rdbSchExecuted2
            // 
            this.rdbSchExecuted2.Location = new System.Drawing.Point(160, 103);
            this.rdbSchExecuted2.Name = "rdbSchExecuted2";
            this.rdbSchExecuted2.Size = new System.Drawing.Size(40, 18);
            this.rdbSchExecuted2.TabIndex = 4;
            this.rdbSchExecuted2.Text = "No";
            // 
            // rdbSchExecuted1
            // 
            this.rdbSchExecuted1.Location = new System.Drawing.Point(112, 103);
            this.rdbSchExecuted1.Name = "rdbSchExecuted1";
            this.rdbSchExecuted1.Size = new System.Drawing.Size(36, 21);
            this.rdbSchExecuted1.TabIndex = 3;
            this.rdbSchExecuted1.Text = "Si";
            // 
            // lblSchExecuted
            // 
            this.lblSchExecuted.AutoSize = true;
            this.lblSchExecuted.Location = new System.Drawing.Point(12, 103);
            this.lblSchExecuted.Name = "lblSchExecuted";
            this.lblSchExecuted.Size = new System.Drawing.Size(58, 13);
            this.lblSchExecuted.TabIndex = 1250;
            this.lblSchExecuted.Text = "Ejecutado:";
            // 
            // cmbSchMotiveID
            // 
            this.cmbSchMotiveID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchMotiveID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchMotiveID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchMotiveID.ItemHeight = 13;
            this.cmbSchMotiveID.Location = new System.Drawing.Point(112, 53);
            this.cmbSchMotiveID.Name = "cmbSchMotiveID";
            this.cmbSchMotiveID.Size = new System.Drawing.Size(391, 21);
            this.cmbSchMotiveID.TabIndex = 1;
            // 
            // lblSchMotiveID
            // 
            this.lblSchMotiveID.AutoSize = true;
            this.lblSchMotiveID.Location = new System.Drawing.Point(12, 55);
            this.lblSchMotiveID.Name = "lblSchMotiveID";
            this.lblSchMotiveID.Size = new System.Drawing.Size(42, 13);
            this.lblSchMotiveID.TabIndex = 1245;
            this.lblSchMotiveID.Text = "Motivo:";
            // 
            // cmbSchType
            // 
            this.cmbSchType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchType.ItemHeight = 13;
            this.cmbSchType.Location = new System.Drawing.Point(112, 29);
            this.cmbSchType.Name = "cmbSchType";
            this.cmbSchType.Size = new System.Drawing.Size(391, 21);
            this.cmbSchType.TabIndex = 0;
            // 
            // lblSchType
            // 
            this.lblSchType.AutoSize = true;
            this.lblSchType.Location = new System.Drawing.Point(12, 31);
            this.lblSchType.Name = "lblSchType";
            this.lblSchType.Size = new System.Drawing.Size(31, 13);
            this.lblSchType.TabIndex = 1244;
            this.lblSchType.Text = "Tipo:";
            // 
            // cmbSchWarehouseID
            // 
            this.cmbSchWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchWarehouseID.ItemHeight = 13;
            this.cmbSchWarehouseID.Location = new System.Drawing.Point(112, 77);
            this.cmbSchWarehouseID.Name = "cmbSchWarehouseID";
            this.cmbSchWarehouseID.Size = new System.Drawing.Size(391, 21);
            this.cmbSchWarehouseID.TabIndex = 2;
            this.cmbSchWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbSchWarehouseID_SelectedIndexChanged);
            // 
            // lblSchWarehouseID
            // 
            this.lblSchWarehouseID.AutoSize = true;
            this.lblSchWarehouseID.Location = new System.Drawing.Point(12, 79);
            this.lblSchWarehouseID.Name = "lblSchWarehouseID";
            this.lblSchWarehouseID.Size = new System.Drawing.Size(85, 13);
            this.lblSchWarehouseID.TabIndex = 1243;
            this.lblSchWarehouseID.Text = "Almacén Origen:";
            // 
            // cmbSchConditionID
            // 
            this.cmbSchConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchConditionID.Location = new System.Drawing.Point(616, 29);
            this.cmbSchConditionID.Name = "cmbSchConditionID";
            this.cmbSchConditionID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchConditionID.TabIndex = 6;
            // 
            // cmbSchProductStatusID
            // 
            this.cmbSchProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchProductStatusID.Location = new System.Drawing.Point(616, 53);
            this.cmbSchProductStatusID.Name = "cmbSchProductStatusID";
            this.cmbSchProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchProductStatusID.TabIndex = 7;
            // 
            // lblSchCondtionID
            // 
            this.lblSchCondtionID.AutoSize = true;
            this.lblSchCondtionID.Location = new System.Drawing.Point(516, 31);
            this.lblSchCondtionID.Name = "lblSchCondtionID";
            this.lblSchCondtionID.Size = new System.Drawing.Size(75, 13);
            this.lblSchCondtionID.TabIndex = 96;
            this.lblSchCondtionID.Text = "Subinventario:";
            // 
            // lblSchProdStatusID
            // 
            this.lblSchProdStatusID.AutoSize = true;
            this.lblSchProdStatusID.Location = new System.Drawing.Point(516, 55);
            this.lblSchProdStatusID.Name = "lblSchProdStatusID";
            this.lblSchProdStatusID.Size = new System.Drawing.Size(45, 13);
            this.lblSchProdStatusID.TabIndex = 95;
            this.lblSchProdStatusID.Text = "Estatus:";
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
            // tabPageNewOut
            // 
            this.tabPageNewOut.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageNewOut.Controls.Add(this.panelAdmnMain);
            this.tabPageNewOut.Location = new System.Drawing.Point(4, 22);
            this.tabPageNewOut.Name = "tabPageNewOut";
            this.tabPageNewOut.Size = new System.Drawing.Size(784, 505);
            this.tabPageNewOut.TabIndex = 3;
            this.tabPageNewOut.Text = "Nueva";
            // 
            // panelAdmnMain
            // 
            this.panelAdmnMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelAdmnMain.Controls.Add(this.panelAdmnAction);
            this.panelAdmnMain.Controls.Add(this.panelAdmonButton);
            this.panelAdmnMain.Controls.Add(this.panelAdmnData);
            this.panelAdmnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmnMain.Location = new System.Drawing.Point(0, 0);
            this.panelAdmnMain.Name = "panelAdmnMain";
            this.panelAdmnMain.Size = new System.Drawing.Size(784, 505);
            this.panelAdmnMain.TabIndex = 0;
            // 
            // panelAdmnAction
            // 
            this.panelAdmnAction.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelAdmnAction.Controls.Add(this.groupBox6);
            this.panelAdmnAction.Location = new System.Drawing.Point(0, 298);
            this.panelAdmnAction.Name = "panelAdmnAction";
            this.panelAdmnAction.Size = new System.Drawing.Size(784, 174);
            this.panelAdmnAction.TabIndex = 1232;
            this.panelAdmnAction.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.mskTxtAdmnRemark);
            this.groupBox6.Controls.Add(this.lblAdmnComments);
            this.groupBox6.Controls.Add(this.panelAdmnAdjustQuantity);
            this.groupBox6.Controls.Add(this.panelAdmnAdjustProductID);
            this.groupBox6.Controls.Add(this.panelAdmnAdjustLocationID);
            this.groupBox6.Location = new System.Drawing.Point(8, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(768, 168);
            this.groupBox6.TabIndex = 1233;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Datos del Ajuste";
            // 
            // mskTxtAdmnRemark
            // 
            this.mskTxtAdmnRemark.AllowBlank = true;
            this.mskTxtAdmnRemark.AllowQuotes = false;
            this.mskTxtAdmnRemark.ExpErrorMessage = "";
            this.mskTxtAdmnRemark.Expression = "";
            this.mskTxtAdmnRemark.ForceValidation = false;
            this.mskTxtAdmnRemark.Location = new System.Drawing.Point(112, 66);
            this.mskTxtAdmnRemark.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnRemark.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnRemark.Min = 0D;
            this.mskTxtAdmnRemark.Multiline = true;
            this.mskTxtAdmnRemark.Name = "mskTxtAdmnRemark";
            this.mskTxtAdmnRemark.RangeValidator = false;
            this.mskTxtAdmnRemark.Size = new System.Drawing.Size(391, 67);
            this.mskTxtAdmnRemark.TabIndex = 0;
            // 
            // lblAdmnComments
            // 
            this.lblAdmnComments.AutoSize = true;
            this.lblAdmnComments.Location = new System.Drawing.Point(12, 68);
            this.lblAdmnComments.Name = "lblAdmnComments";
            this.lblAdmnComments.Size = new System.Drawing.Size(68, 13);
            this.lblAdmnComments.TabIndex = 1232;
            this.lblAdmnComments.Text = "Comentarios:";
            // 
            // panelAdmnAdjustQuantity
            // 
            this.panelAdmnAdjustQuantity.Controls.Add(this.lblAdmnFinaQuantity);
            this.panelAdmnAdjustQuantity.Controls.Add(this.mskTxtAdmnFinalQuantity);
            this.panelAdmnAdjustQuantity.Location = new System.Drawing.Point(4, 12);
            this.panelAdmnAdjustQuantity.Name = "panelAdmnAdjustQuantity";
            this.panelAdmnAdjustQuantity.Size = new System.Drawing.Size(760, 28);
            this.panelAdmnAdjustQuantity.TabIndex = 1235;
            this.panelAdmnAdjustQuantity.Visible = false;
            // 
            // lblAdmnFinaQuantity
            // 
            this.lblAdmnFinaQuantity.AutoSize = true;
            this.lblAdmnFinaQuantity.Location = new System.Drawing.Point(8, 8);
            this.lblAdmnFinaQuantity.Name = "lblAdmnFinaQuantity";
            this.lblAdmnFinaQuantity.Size = new System.Drawing.Size(87, 13);
            this.lblAdmnFinaQuantity.TabIndex = 0;
            this.lblAdmnFinaQuantity.Tag = "Llave";
            this.lblAdmnFinaQuantity.Text = "Cantidad Nueva:";
            // 
            // mskTxtAdmnFinalQuantity
            // 
            this.mskTxtAdmnFinalQuantity.AllowBlank = true;
            this.mskTxtAdmnFinalQuantity.AllowQuotes = false;
            this.mskTxtAdmnFinalQuantity.ExpErrorMessage = "";
            this.mskTxtAdmnFinalQuantity.Expression = "";
            this.mskTxtAdmnFinalQuantity.ForceValidation = false;
            this.mskTxtAdmnFinalQuantity.Location = new System.Drawing.Point(108, 6);
            this.mskTxtAdmnFinalQuantity.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnFinalQuantity.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnFinalQuantity.Min = 0D;
            this.mskTxtAdmnFinalQuantity.Name = "mskTxtAdmnFinalQuantity";
            this.mskTxtAdmnFinalQuantity.RangeValidator = false;
            this.mskTxtAdmnFinalQuantity.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnFinalQuantity.TabIndex = 1;
            // 
            // panelAdmnAdjustProductID
            // 
            this.panelAdmnAdjustProductID.Controls.Add(this.cmbAdmnFinalCurrencyID);
            this.panelAdmnAdjustProductID.Controls.Add(this.mskTxtAdmnFinalUnitaryCost);
            this.panelAdmnAdjustProductID.Controls.Add(this.lblAdmnFinalUnitaryCost);
            this.panelAdmnAdjustProductID.Controls.Add(this.mskTxtAdmnFinalProductCode);
            this.panelAdmnAdjustProductID.Controls.Add(this.lblAdmnFinalProductCode);
            this.panelAdmnAdjustProductID.Controls.Add(this.lblBtnAdmnFinalProductID);
            this.panelAdmnAdjustProductID.Controls.Add(this.mskTxtAdmnFinalProductID);
            this.panelAdmnAdjustProductID.Controls.Add(this.mskTxtAdmnQuantityToChangeProduct);
            this.panelAdmnAdjustProductID.Controls.Add(this.lblAdmnQuantityToChangeProductID);
            this.panelAdmnAdjustProductID.Location = new System.Drawing.Point(4, 12);
            this.panelAdmnAdjustProductID.Name = "panelAdmnAdjustProductID";
            this.panelAdmnAdjustProductID.Size = new System.Drawing.Size(760, 52);
            this.panelAdmnAdjustProductID.TabIndex = 1236;
            this.panelAdmnAdjustProductID.Visible = false;
            // 
            // cmbAdmnFinalCurrencyID
            // 
            this.cmbAdmnFinalCurrencyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnFinalCurrencyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnFinalCurrencyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnFinalCurrencyID.DropDownWidth = 60;
            this.cmbAdmnFinalCurrencyID.ItemHeight = 13;
            this.cmbAdmnFinalCurrencyID.Location = new System.Drawing.Point(192, 30);
            this.cmbAdmnFinalCurrencyID.Name = "cmbAdmnFinalCurrencyID";
            this.cmbAdmnFinalCurrencyID.Size = new System.Drawing.Size(56, 21);
            this.cmbAdmnFinalCurrencyID.TabIndex = 0;
            // 
            // mskTxtAdmnFinalUnitaryCost
            // 
            this.mskTxtAdmnFinalUnitaryCost.AllowBlank = true;
            this.mskTxtAdmnFinalUnitaryCost.AllowQuotes = false;
            this.mskTxtAdmnFinalUnitaryCost.ExpErrorMessage = "";
            this.mskTxtAdmnFinalUnitaryCost.Expression = "";
            this.mskTxtAdmnFinalUnitaryCost.ForceValidation = false;
            this.mskTxtAdmnFinalUnitaryCost.Location = new System.Drawing.Point(108, 30);
            this.mskTxtAdmnFinalUnitaryCost.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtAdmnFinalUnitaryCost.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnFinalUnitaryCost.Min = 0D;
            this.mskTxtAdmnFinalUnitaryCost.Name = "mskTxtAdmnFinalUnitaryCost";
            this.mskTxtAdmnFinalUnitaryCost.RangeValidator = false;
            this.mskTxtAdmnFinalUnitaryCost.Size = new System.Drawing.Size(80, 20);
            this.mskTxtAdmnFinalUnitaryCost.TabIndex = 4;
            // 
            // lblAdmnFinalUnitaryCost
            // 
            this.lblAdmnFinalUnitaryCost.AutoSize = true;
            this.lblAdmnFinalUnitaryCost.Location = new System.Drawing.Point(8, 32);
            this.lblAdmnFinalUnitaryCost.Name = "lblAdmnFinalUnitaryCost";
            this.lblAdmnFinalUnitaryCost.Size = new System.Drawing.Size(99, 13);
            this.lblAdmnFinalUnitaryCost.TabIndex = 1285;
            this.lblAdmnFinalUnitaryCost.Text = "Nvo.Costo Unitario:";
            // 
            // mskTxtAdmnFinalProductCode
            // 
            this.mskTxtAdmnFinalProductCode.AllowBlank = true;
            this.mskTxtAdmnFinalProductCode.AllowQuotes = false;
            this.mskTxtAdmnFinalProductCode.ExpErrorMessage = "";
            this.mskTxtAdmnFinalProductCode.Expression = "";
            this.mskTxtAdmnFinalProductCode.ForceValidation = false;
            this.mskTxtAdmnFinalProductCode.Location = new System.Drawing.Point(612, 6);
            this.mskTxtAdmnFinalProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnFinalProductCode.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnFinalProductCode.Min = 0D;
            this.mskTxtAdmnFinalProductCode.Name = "mskTxtAdmnFinalProductCode";
            this.mskTxtAdmnFinalProductCode.RangeValidator = false;
            this.mskTxtAdmnFinalProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnFinalProductCode.TabIndex = 3;
            this.mskTxtAdmnFinalProductCode.Leave += new System.EventHandler(this.mskTxtAdmnFinalProductCode_Leave);
            // 
            // lblAdmnFinalProductCode
            // 
            this.lblAdmnFinalProductCode.AutoSize = true;
            this.lblAdmnFinalProductCode.Location = new System.Drawing.Point(512, 8);
            this.lblAdmnFinalProductCode.Name = "lblAdmnFinalProductCode";
            this.lblAdmnFinalProductCode.Size = new System.Drawing.Size(100, 13);
            this.lblAdmnFinalProductCode.TabIndex = 1226;
            this.lblAdmnFinalProductCode.Tag = "Llave";
            this.lblAdmnFinalProductCode.Text = "Nvo Cód. del Prod.:";
            // 
            // lblBtnAdmnFinalProductID
            // 
            this.lblBtnAdmnFinalProductID.Cancel = false;
            this.lblBtnAdmnFinalProductID.Control = this.mskTxtAdmnFinalProductID;
            this.lblBtnAdmnFinalProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnAdmnFinalProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAdmnFinalProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAdmnFinalProductID.Location = new System.Drawing.Point(260, 6);
            this.lblBtnAdmnFinalProductID.Name = "lblBtnAdmnFinalProductID";
            this.lblBtnAdmnFinalProductID.ParentForm = this;
            this.lblBtnAdmnFinalProductID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnAdmnFinalProductID.TabIndex = 1;
            this.lblBtnAdmnFinalProductID.Text = "Nvo Id del Prod.";
            // 
            // mskTxtAdmnFinalProductID
            // 
            this.mskTxtAdmnFinalProductID.AllowBlank = true;
            this.mskTxtAdmnFinalProductID.AllowQuotes = false;
            this.mskTxtAdmnFinalProductID.ExpErrorMessage = "";
            this.mskTxtAdmnFinalProductID.Expression = "";
            this.mskTxtAdmnFinalProductID.ForceValidation = false;
            this.mskTxtAdmnFinalProductID.Location = new System.Drawing.Point(360, 6);
            this.mskTxtAdmnFinalProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtAdmnFinalProductID.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnFinalProductID.Min = 0D;
            this.mskTxtAdmnFinalProductID.Name = "mskTxtAdmnFinalProductID";
            this.mskTxtAdmnFinalProductID.RangeValidator = false;
            this.mskTxtAdmnFinalProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnFinalProductID.TabIndex = 2;
            this.mskTxtAdmnFinalProductID.Leave += new System.EventHandler(this.mskTxtAdmnFinalProductID_Leave);
            // 
            // mskTxtAdmnQuantityToChangeProduct
            // 
            this.mskTxtAdmnQuantityToChangeProduct.AllowBlank = true;
            this.mskTxtAdmnQuantityToChangeProduct.AllowQuotes = false;
            this.mskTxtAdmnQuantityToChangeProduct.ExpErrorMessage = "";
            this.mskTxtAdmnQuantityToChangeProduct.Expression = "";
            this.mskTxtAdmnQuantityToChangeProduct.ForceValidation = false;
            this.mskTxtAdmnQuantityToChangeProduct.Location = new System.Drawing.Point(108, 6);
            this.mskTxtAdmnQuantityToChangeProduct.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnQuantityToChangeProduct.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnQuantityToChangeProduct.Min = 0D;
            this.mskTxtAdmnQuantityToChangeProduct.Name = "mskTxtAdmnQuantityToChangeProduct";
            this.mskTxtAdmnQuantityToChangeProduct.RangeValidator = false;
            this.mskTxtAdmnQuantityToChangeProduct.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnQuantityToChangeProduct.TabIndex = 0;
            // 
            // lblAdmnQuantityToChangeProductID
            // 
            this.lblAdmnQuantityToChangeProductID.AutoSize = true;
            this.lblAdmnQuantityToChangeProductID.Location = new System.Drawing.Point(8, 8);
            this.lblAdmnQuantityToChangeProductID.Name = "lblAdmnQuantityToChangeProductID";
            this.lblAdmnQuantityToChangeProductID.Size = new System.Drawing.Size(82, 13);
            this.lblAdmnQuantityToChangeProductID.TabIndex = 1222;
            this.lblAdmnQuantityToChangeProductID.Tag = "Llave";
            this.lblAdmnQuantityToChangeProductID.Text = "Cant a Cambiar:";
            // 
            // panelAdmnAdjustLocationID
            // 
            this.panelAdmnAdjustLocationID.Controls.Add(this.cmbAdmnFinalProductStatusID);
            this.panelAdmnAdjustLocationID.Controls.Add(this.lblAdmnFinalProductStatusID);
            this.panelAdmnAdjustLocationID.Controls.Add(this.cmbAdmnFinalLocationID);
            this.panelAdmnAdjustLocationID.Controls.Add(this.lblAdmnFinalLocatoinID);
            this.panelAdmnAdjustLocationID.Controls.Add(this.cmbAdmnFinalConditionID);
            this.panelAdmnAdjustLocationID.Controls.Add(this.lblAdmnFinalConditionID);
            this.panelAdmnAdjustLocationID.Controls.Add(this.cmbAdmnFinalWarehouseID);
            this.panelAdmnAdjustLocationID.Controls.Add(this.lblAdmnFinalWarehouseID);
            this.panelAdmnAdjustLocationID.Controls.Add(this.mskTxtAdmnQuantityToChangeLocation);
            this.panelAdmnAdjustLocationID.Controls.Add(this.lblAdmnQuantityToChangeLocationID);
            this.panelAdmnAdjustLocationID.Location = new System.Drawing.Point(4, 12);
            this.panelAdmnAdjustLocationID.Name = "panelAdmnAdjustLocationID";
            this.panelAdmnAdjustLocationID.Size = new System.Drawing.Size(760, 52);
            this.panelAdmnAdjustLocationID.TabIndex = 1237;
            this.panelAdmnAdjustLocationID.Visible = false;
            // 
            // cmbAdmnFinalProductStatusID
            // 
            this.cmbAdmnFinalProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnFinalProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnFinalProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnFinalProductStatusID.ItemHeight = 13;
            this.cmbAdmnFinalProductStatusID.Location = new System.Drawing.Point(612, 30);
            this.cmbAdmnFinalProductStatusID.Name = "cmbAdmnFinalProductStatusID";
            this.cmbAdmnFinalProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnFinalProductStatusID.TabIndex = 1252;
            // 
            // lblAdmnFinalProductStatusID
            // 
            this.lblAdmnFinalProductStatusID.AutoSize = true;
            this.lblAdmnFinalProductStatusID.Location = new System.Drawing.Point(512, 32);
            this.lblAdmnFinalProductStatusID.Name = "lblAdmnFinalProductStatusID";
            this.lblAdmnFinalProductStatusID.Size = new System.Drawing.Size(70, 13);
            this.lblAdmnFinalProductStatusID.TabIndex = 1253;
            this.lblAdmnFinalProductStatusID.Text = "Estatus Final:";
            // 
            // cmbAdmnFinalLocationID
            // 
            this.cmbAdmnFinalLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnFinalLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnFinalLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnFinalLocationID.ItemHeight = 13;
            this.cmbAdmnFinalLocationID.Location = new System.Drawing.Point(360, 30);
            this.cmbAdmnFinalLocationID.Name = "cmbAdmnFinalLocationID";
            this.cmbAdmnFinalLocationID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnFinalLocationID.TabIndex = 1228;
            // 
            // lblAdmnFinalLocatoinID
            // 
            this.lblAdmnFinalLocatoinID.AutoSize = true;
            this.lblAdmnFinalLocatoinID.Location = new System.Drawing.Point(260, 32);
            this.lblAdmnFinalLocatoinID.Name = "lblAdmnFinalLocatoinID";
            this.lblAdmnFinalLocatoinID.Size = new System.Drawing.Size(94, 13);
            this.lblAdmnFinalLocatoinID.TabIndex = 1229;
            this.lblAdmnFinalLocatoinID.Text = "Localización Final:";
            // 
            // cmbAdmnFinalConditionID
            // 
            this.cmbAdmnFinalConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnFinalConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnFinalConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnFinalConditionID.ItemHeight = 13;
            this.cmbAdmnFinalConditionID.Location = new System.Drawing.Point(108, 30);
            this.cmbAdmnFinalConditionID.Name = "cmbAdmnFinalConditionID";
            this.cmbAdmnFinalConditionID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnFinalConditionID.TabIndex = 1;
            // 
            // lblAdmnFinalConditionID
            // 
            this.lblAdmnFinalConditionID.AutoSize = true;
            this.lblAdmnFinalConditionID.Location = new System.Drawing.Point(8, 32);
            this.lblAdmnFinalConditionID.Name = "lblAdmnFinalConditionID";
            this.lblAdmnFinalConditionID.Size = new System.Drawing.Size(101, 13);
            this.lblAdmnFinalConditionID.TabIndex = 1227;
            this.lblAdmnFinalConditionID.Text = "Nvo. Subinventario:";
            // 
            // cmbAdmnFinalWarehouseID
            // 
            this.cmbAdmnFinalWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnFinalWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnFinalWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnFinalWarehouseID.ItemHeight = 13;
            this.cmbAdmnFinalWarehouseID.Location = new System.Drawing.Point(360, 6);
            this.cmbAdmnFinalWarehouseID.Name = "cmbAdmnFinalWarehouseID";
            this.cmbAdmnFinalWarehouseID.Size = new System.Drawing.Size(391, 21);
            this.cmbAdmnFinalWarehouseID.TabIndex = 2;
            this.cmbAdmnFinalWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnFinalWarehouseID_SelectedIndexChanged);
            // 
            // lblAdmnFinalWarehouseID
            // 
            this.lblAdmnFinalWarehouseID.AutoSize = true;
            this.lblAdmnFinalWarehouseID.Location = new System.Drawing.Point(260, 8);
            this.lblAdmnFinalWarehouseID.Name = "lblAdmnFinalWarehouseID";
            this.lblAdmnFinalWarehouseID.Size = new System.Drawing.Size(77, 13);
            this.lblAdmnFinalWarehouseID.TabIndex = 1226;
            this.lblAdmnFinalWarehouseID.Text = "Nvo. Almacén:";
            // 
            // mskTxtAdmnQuantityToChangeLocation
            // 
            this.mskTxtAdmnQuantityToChangeLocation.AllowBlank = true;
            this.mskTxtAdmnQuantityToChangeLocation.AllowQuotes = false;
            this.mskTxtAdmnQuantityToChangeLocation.ExpErrorMessage = "";
            this.mskTxtAdmnQuantityToChangeLocation.Expression = "";
            this.mskTxtAdmnQuantityToChangeLocation.ForceValidation = false;
            this.mskTxtAdmnQuantityToChangeLocation.Location = new System.Drawing.Point(108, 6);
            this.mskTxtAdmnQuantityToChangeLocation.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnQuantityToChangeLocation.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnQuantityToChangeLocation.Min = 0D;
            this.mskTxtAdmnQuantityToChangeLocation.Name = "mskTxtAdmnQuantityToChangeLocation";
            this.mskTxtAdmnQuantityToChangeLocation.RangeValidator = false;
            this.mskTxtAdmnQuantityToChangeLocation.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnQuantityToChangeLocation.TabIndex = 0;
            // 
            // lblAdmnQuantityToChangeLocationID
            // 
            this.lblAdmnQuantityToChangeLocationID.AutoSize = true;
            this.lblAdmnQuantityToChangeLocationID.Location = new System.Drawing.Point(8, 8);
            this.lblAdmnQuantityToChangeLocationID.Name = "lblAdmnQuantityToChangeLocationID";
            this.lblAdmnQuantityToChangeLocationID.Size = new System.Drawing.Size(82, 13);
            this.lblAdmnQuantityToChangeLocationID.TabIndex = 1222;
            this.lblAdmnQuantityToChangeLocationID.Tag = "Llave";
            this.lblAdmnQuantityToChangeLocationID.Text = "Cant a Cambiar:";
            // 
            // panelAdmonButton
            // 
            this.panelAdmonButton.Controls.Add(this.chkAdmnSendMail);
            this.panelAdmonButton.Controls.Add(this.btnAdmnSaveAndExecute);
            this.panelAdmonButton.Controls.Add(this.btnAdmnCancel);
            this.panelAdmonButton.Controls.Add(this.btnAdmnSave);
            this.panelAdmonButton.Location = new System.Drawing.Point(0, 472);
            this.panelAdmonButton.Name = "panelAdmonButton";
            this.panelAdmonButton.Size = new System.Drawing.Size(784, 32);
            this.panelAdmonButton.TabIndex = 1233;
            // 
            // chkAdmnSendMail
            // 
            this.chkAdmnSendMail.Location = new System.Drawing.Point(8, 6);
            this.chkAdmnSendMail.Name = "chkAdmnSendMail";
            this.chkAdmnSendMail.Size = new System.Drawing.Size(104, 24);
            this.chkAdmnSendMail.TabIndex = 3;
            this.chkAdmnSendMail.Text = "Enviar Correo";
            // 
            // btnAdmnSaveAndExecute
            // 
            this.btnAdmnSaveAndExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnSaveAndExecute.Enabled = false;
            this.btnAdmnSaveAndExecute.Location = new System.Drawing.Point(568, 6);
            this.btnAdmnSaveAndExecute.Name = "btnAdmnSaveAndExecute";
            this.btnAdmnSaveAndExecute.Size = new System.Drawing.Size(112, 24);
            this.btnAdmnSaveAndExecute.TabIndex = 1;
            this.btnAdmnSaveAndExecute.Text = "Guardar y Ejecutar";
            this.btnAdmnSaveAndExecute.Click += new System.EventHandler(this.btnAdmnSaveAndExecute_Click);
            // 
            // btnAdmnCancel
            // 
            this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnCancel.Location = new System.Drawing.Point(480, 6);
            this.btnAdmnCancel.Name = "btnAdmnCancel";
            this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnCancel.TabIndex = 2;
            this.btnAdmnCancel.Text = "Cancelar";
            this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
            // 
            // btnAdmnSave
            // 
            this.btnAdmnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnSave.Enabled = false;
            this.btnAdmnSave.Location = new System.Drawing.Point(688, 6);
            this.btnAdmnSave.Name = "btnAdmnSave";
            this.btnAdmnSave.Size = new System.Drawing.Size(88, 24);
            this.btnAdmnSave.TabIndex = 0;
            this.btnAdmnSave.Text = "Guardar Ajuste";
            this.btnAdmnSave.Click += new System.EventHandler(this.btnAdmnSave_Click);
            // 
            // panelAdmnData
            // 
            this.panelAdmnData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdmnData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelAdmnData.Controls.Add(this.mskTxtAdmnCode);
            this.panelAdmnData.Controls.Add(this.lblAdmnCode);
            this.panelAdmnData.Controls.Add(this.groupBox3);
            this.panelAdmnData.Controls.Add(this.groupBox2);
            this.panelAdmnData.Controls.Add(this.separator84);
            this.panelAdmnData.Location = new System.Drawing.Point(0, 0);
            this.panelAdmnData.Name = "panelAdmnData";
            this.panelAdmnData.Size = new System.Drawing.Size(784, 298);
            this.panelAdmnData.TabIndex = 1231;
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
            this.mskTxtAdmnCode.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnCode.Min = 0D;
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
            this.lblAdmnCode.Size = new System.Drawing.Size(92, 13);
            this.lblAdmnCode.TabIndex = 1282;
            this.lblAdmnCode.Text = "Codigo del Ajuste:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.mskTxtAdmnQuantityAvailable);
            this.groupBox3.Controls.Add(this.lblAdmnQuantityAvailable);
            this.groupBox3.Location = new System.Drawing.Point(8, 244);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(768, 48);
            this.groupBox3.TabIndex = 1269;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Existencias Disponibles";
            // 
            // mskTxtAdmnQuantityAvailable
            // 
            this.mskTxtAdmnQuantityAvailable.AllowBlank = true;
            this.mskTxtAdmnQuantityAvailable.AllowQuotes = false;
            this.mskTxtAdmnQuantityAvailable.Enabled = false;
            this.mskTxtAdmnQuantityAvailable.ExpErrorMessage = "";
            this.mskTxtAdmnQuantityAvailable.Expression = "";
            this.mskTxtAdmnQuantityAvailable.ForceValidation = false;
            this.mskTxtAdmnQuantityAvailable.Location = new System.Drawing.Point(112, 18);
            this.mskTxtAdmnQuantityAvailable.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnQuantityAvailable.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnQuantityAvailable.Min = 0D;
            this.mskTxtAdmnQuantityAvailable.Name = "mskTxtAdmnQuantityAvailable";
            this.mskTxtAdmnQuantityAvailable.RangeValidator = false;
            this.mskTxtAdmnQuantityAvailable.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnQuantityAvailable.TabIndex = 0;
            this.mskTxtAdmnQuantityAvailable.Text = "0";
            // 
            // lblAdmnQuantityAvailable
            // 
            this.lblAdmnQuantityAvailable.AutoSize = true;
            this.lblAdmnQuantityAvailable.Location = new System.Drawing.Point(12, 20);
            this.lblAdmnQuantityAvailable.Name = "lblAdmnQuantityAvailable";
            this.lblAdmnQuantityAvailable.Size = new System.Drawing.Size(100, 13);
            this.lblAdmnQuantityAvailable.TabIndex = 1266;
            this.lblAdmnQuantityAvailable.Tag = "Llave";
            this.lblAdmnQuantityAvailable.Text = "Cant. en Inventario:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblAdmnSerialNumber);
            this.groupBox2.Controls.Add(this.dtpAdmnExpirationDate);
            this.groupBox2.Controls.Add(this.mskTxtAdmnSerialNumber);
            this.groupBox2.Controls.Add(this.lblAdmnExpirationDate);
            this.groupBox2.Location = new System.Drawing.Point(8, 184);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(768, 52);
            this.groupBox2.TabIndex = 1267;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Campos Opcionales";
            // 
            // lblAdmnSerialNumber
            // 
            this.lblAdmnSerialNumber.AutoSize = true;
            this.lblAdmnSerialNumber.Location = new System.Drawing.Point(264, 20);
            this.lblAdmnSerialNumber.Name = "lblAdmnSerialNumber";
            this.lblAdmnSerialNumber.Size = new System.Drawing.Size(77, 13);
            this.lblAdmnSerialNumber.TabIndex = 1255;
            this.lblAdmnSerialNumber.Text = "Núm. de Serie:";
            // 
            // dtpAdmnExpirationDate
            // 
            this.dtpAdmnExpirationDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpAdmnExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdmnExpirationDate.Location = new System.Drawing.Point(112, 18);
            this.dtpAdmnExpirationDate.Name = "dtpAdmnExpirationDate";
            this.dtpAdmnExpirationDate.ShowCheckBox = true;
            this.dtpAdmnExpirationDate.Size = new System.Drawing.Size(140, 20);
            this.dtpAdmnExpirationDate.TabIndex = 0;
            this.dtpAdmnExpirationDate.Value = new System.DateTime(2004, 11, 7, 0, 0, 0, 0);
            this.dtpAdmnExpirationDate.Leave += new System.EventHandler(this.dtpAdmnExpirationDate_Leave);
            // 
            // mskTxtAdmnSerialNumber
            // 
            this.mskTxtAdmnSerialNumber.AllowBlank = true;
            this.mskTxtAdmnSerialNumber.AllowQuotes = false;
            this.mskTxtAdmnSerialNumber.ExpErrorMessage = "";
            this.mskTxtAdmnSerialNumber.Expression = "";
            this.mskTxtAdmnSerialNumber.ForceValidation = false;
            this.mskTxtAdmnSerialNumber.Location = new System.Drawing.Point(364, 18);
            this.mskTxtAdmnSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnSerialNumber.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnSerialNumber.Min = 0D;
            this.mskTxtAdmnSerialNumber.Name = "mskTxtAdmnSerialNumber";
            this.mskTxtAdmnSerialNumber.RangeValidator = false;
            this.mskTxtAdmnSerialNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnSerialNumber.TabIndex = 1;
            this.mskTxtAdmnSerialNumber.Leave += new System.EventHandler(this.mskTxtAdmnSerialNumber_Leave);
            // 
            // lblAdmnExpirationDate
            // 
            this.lblAdmnExpirationDate.AutoSize = true;
            this.lblAdmnExpirationDate.Location = new System.Drawing.Point(12, 20);
            this.lblAdmnExpirationDate.Name = "lblAdmnExpirationDate";
            this.lblAdmnExpirationDate.Size = new System.Drawing.Size(94, 13);
            this.lblAdmnExpirationDate.TabIndex = 1254;
            this.lblAdmnExpirationDate.Text = "Fecha Caducidad:";
            // 
            // separator84
            // 
            this.separator84.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.separator84.Controls.Add(this.lblAdmnProductName);
            this.separator84.Controls.Add(this.mskTxtAdmnProductName);
            this.separator84.Controls.Add(this.cmbAdmnProductStatusID);
            this.separator84.Controls.Add(this.lblAdmnProductStatusID);
            this.separator84.Controls.Add(this.lblAdmnProductCode);
            this.separator84.Controls.Add(this.cmbAdmnCurrencyID);
            this.separator84.Controls.Add(this.lblBtnAdmnProductID);
            this.separator84.Controls.Add(this.mskTxtAdmnProductID);
            this.separator84.Controls.Add(this.mskTxtAdmnProductCode);
            this.separator84.Controls.Add(this.cmbAdmnLocationID);
            this.separator84.Controls.Add(this.lblAdmnLocationID);
            this.separator84.Controls.Add(this.cmbAdmnConditionID);
            this.separator84.Controls.Add(this.lblAdmnConditionID);
            this.separator84.Controls.Add(this.btnAdmnCheckAvailableStock);
            this.separator84.Controls.Add(this.cmbAdmnMotiveID);
            this.separator84.Controls.Add(this.lblAdmnMotiveID);
            this.separator84.Controls.Add(this.lblAdmnUnitaryCost);
            this.separator84.Controls.Add(this.cmbAdmnType);
            this.separator84.Controls.Add(this.lblAdmnType);
            this.separator84.Controls.Add(this.mskTxtAdmnUnitaryCost);
            this.separator84.Controls.Add(this.cmbAdmnWarehouseID);
            this.separator84.Controls.Add(this.lblAdmnWarehouseID);
            this.separator84.Location = new System.Drawing.Point(8, 32);
            this.separator84.Name = "separator84";
            this.separator84.Size = new System.Drawing.Size(768, 144);
            this.separator84.TabIndex = 1233;
            this.separator84.TabStop = false;
            this.separator84.Text = "Campos Obligatorios";
            // 
            // lblAdmnProductName
            // 
            this.lblAdmnProductName.AutoSize = true;
            this.lblAdmnProductName.Location = new System.Drawing.Point(12, 116);
            this.lblAdmnProductName.Name = "lblAdmnProductName";
            this.lblAdmnProductName.Size = new System.Drawing.Size(93, 13);
            this.lblAdmnProductName.TabIndex = 1274;
            this.lblAdmnProductName.Text = "Nombre Producto:";
            // 
            // mskTxtAdmnProductName
            // 
            this.mskTxtAdmnProductName.AllowBlank = true;
            this.mskTxtAdmnProductName.AllowQuotes = false;
            this.mskTxtAdmnProductName.ExpErrorMessage = "";
            this.mskTxtAdmnProductName.Expression = "";
            this.mskTxtAdmnProductName.ForceValidation = false;
            this.mskTxtAdmnProductName.Location = new System.Drawing.Point(112, 114);
            this.mskTxtAdmnProductName.Masked = Pritelor.Next.Windows.Forms.Mask.Description;
            this.mskTxtAdmnProductName.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnProductName.Min = 0D;
            this.mskTxtAdmnProductName.Name = "mskTxtAdmnProductName";
            this.mskTxtAdmnProductName.RangeValidator = false;
            this.mskTxtAdmnProductName.ReadOnly = true;
            this.mskTxtAdmnProductName.Size = new System.Drawing.Size(392, 20);
            this.mskTxtAdmnProductName.TabIndex = 4;
            // 
            // cmbAdmnProductStatusID
            // 
            this.cmbAdmnProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnProductStatusID.Enabled = false;
            this.cmbAdmnProductStatusID.ItemHeight = 13;
            this.cmbAdmnProductStatusID.Location = new System.Drawing.Point(616, 66);
            this.cmbAdmnProductStatusID.Name = "cmbAdmnProductStatusID";
            this.cmbAdmnProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnProductStatusID.TabIndex = 9;
            this.cmbAdmnProductStatusID.Leave += new System.EventHandler(this.cmbAdmnProductStatusID_Leave);
            // 
            // lblAdmnProductStatusID
            // 
            this.lblAdmnProductStatusID.AutoSize = true;
            this.lblAdmnProductStatusID.Location = new System.Drawing.Point(516, 68);
            this.lblAdmnProductStatusID.Name = "lblAdmnProductStatusID";
            this.lblAdmnProductStatusID.Size = new System.Drawing.Size(45, 13);
            this.lblAdmnProductStatusID.TabIndex = 1249;
            this.lblAdmnProductStatusID.Text = "Estatus:";
            // 
            // lblAdmnProductCode
            // 
            this.lblAdmnProductCode.AutoSize = true;
            this.lblAdmnProductCode.Location = new System.Drawing.Point(264, 92);
            this.lblAdmnProductCode.Name = "lblAdmnProductCode";
            this.lblAdmnProductCode.Size = new System.Drawing.Size(89, 13);
            this.lblAdmnProductCode.TabIndex = 1248;
            this.lblAdmnProductCode.Tag = "Llave";
            this.lblAdmnProductCode.Text = "Código Producto:";
            // 
            // cmbAdmnCurrencyID
            // 
            this.cmbAdmnCurrencyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnCurrencyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnCurrencyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnCurrencyID.DropDownWidth = 60;
            this.cmbAdmnCurrencyID.Enabled = false;
            this.cmbAdmnCurrencyID.ItemHeight = 13;
            this.cmbAdmnCurrencyID.Location = new System.Drawing.Point(700, 90);
            this.cmbAdmnCurrencyID.Name = "cmbAdmnCurrencyID";
            this.cmbAdmnCurrencyID.Size = new System.Drawing.Size(56, 21);
            this.cmbAdmnCurrencyID.TabIndex = 11;
            // 
            // lblBtnAdmnProductID
            // 
            this.lblBtnAdmnProductID.Cancel = false;
            this.lblBtnAdmnProductID.Control = this.mskTxtAdmnProductID;
            this.lblBtnAdmnProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnAdmnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAdmnProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAdmnProductID.Location = new System.Drawing.Point(12, 90);
            this.lblBtnAdmnProductID.Name = "lblBtnAdmnProductID";
            this.lblBtnAdmnProductID.ParentForm = this;
            this.lblBtnAdmnProductID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnAdmnProductID.TabIndex = 5;
            this.lblBtnAdmnProductID.Text = "Id Producto";
            // 
            // mskTxtAdmnProductID
            // 
            this.mskTxtAdmnProductID.AllowBlank = true;
            this.mskTxtAdmnProductID.AllowQuotes = false;
            this.mskTxtAdmnProductID.ExpErrorMessage = "";
            this.mskTxtAdmnProductID.Expression = "";
            this.mskTxtAdmnProductID.ForceValidation = false;
            this.mskTxtAdmnProductID.Location = new System.Drawing.Point(112, 90);
            this.mskTxtAdmnProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtAdmnProductID.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnProductID.Min = 0D;
            this.mskTxtAdmnProductID.Name = "mskTxtAdmnProductID";
            this.mskTxtAdmnProductID.RangeValidator = false;
            this.mskTxtAdmnProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnProductID.TabIndex = 3;
            this.mskTxtAdmnProductID.Leave += new System.EventHandler(this.mskTxtAdmnProductID_Leave);
            // 
            // mskTxtAdmnProductCode
            // 
            this.mskTxtAdmnProductCode.AllowBlank = true;
            this.mskTxtAdmnProductCode.AllowQuotes = false;
            this.mskTxtAdmnProductCode.ExpErrorMessage = "";
            this.mskTxtAdmnProductCode.Expression = "";
            this.mskTxtAdmnProductCode.ForceValidation = false;
            this.mskTxtAdmnProductCode.Location = new System.Drawing.Point(364, 90);
            this.mskTxtAdmnProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnProductCode.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnProductCode.Min = 0D;
            this.mskTxtAdmnProductCode.Name = "mskTxtAdmnProductCode";
            this.mskTxtAdmnProductCode.RangeValidator = false;
            this.mskTxtAdmnProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnProductCode.TabIndex = 5;
            this.mskTxtAdmnProductCode.Leave += new System.EventHandler(this.mskTxtAdmnProductCode_Leave);
            // 
            // cmbAdmnLocationID
            // 
            this.cmbAdmnLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnLocationID.Enabled = false;
            this.cmbAdmnLocationID.ItemHeight = 13;
            this.cmbAdmnLocationID.Location = new System.Drawing.Point(616, 42);
            this.cmbAdmnLocationID.Name = "cmbAdmnLocationID";
            this.cmbAdmnLocationID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnLocationID.TabIndex = 8;
            this.cmbAdmnLocationID.Leave += new System.EventHandler(this.cmbAdmnLocationID_Leave);
            // 
            // lblAdmnLocationID
            // 
            this.lblAdmnLocationID.AutoSize = true;
            this.lblAdmnLocationID.Location = new System.Drawing.Point(516, 44);
            this.lblAdmnLocationID.Name = "lblAdmnLocationID";
            this.lblAdmnLocationID.Size = new System.Drawing.Size(69, 13);
            this.lblAdmnLocationID.TabIndex = 1272;
            this.lblAdmnLocationID.Text = "Localización:";
            // 
            // cmbAdmnConditionID
            // 
            this.cmbAdmnConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnConditionID.ItemHeight = 13;
            this.cmbAdmnConditionID.Location = new System.Drawing.Point(364, 66);
            this.cmbAdmnConditionID.Name = "cmbAdmnConditionID";
            this.cmbAdmnConditionID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnConditionID.TabIndex = 6;
            this.cmbAdmnConditionID.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnConditionID_SelectedIndexChanged);
            // 
            // lblAdmnConditionID
            // 
            this.lblAdmnConditionID.AutoSize = true;
            this.lblAdmnConditionID.Location = new System.Drawing.Point(264, 68);
            this.lblAdmnConditionID.Name = "lblAdmnConditionID";
            this.lblAdmnConditionID.Size = new System.Drawing.Size(75, 13);
            this.lblAdmnConditionID.TabIndex = 1240;
            this.lblAdmnConditionID.Text = "Subinventario:";
            // 
            // btnAdmnCheckAvailableStock
            // 
            this.btnAdmnCheckAvailableStock.Location = new System.Drawing.Point(516, 18);
            this.btnAdmnCheckAvailableStock.Name = "btnAdmnCheckAvailableStock";
            this.btnAdmnCheckAvailableStock.Size = new System.Drawing.Size(240, 20);
            this.btnAdmnCheckAvailableStock.TabIndex = 7;
            this.btnAdmnCheckAvailableStock.Text = "Verificar Existencias Disponibles";
            this.btnAdmnCheckAvailableStock.Click += new System.EventHandler(this.btnAdmnCheckAvailableStock_Click);
            // 
            // cmbAdmnMotiveID
            // 
            this.cmbAdmnMotiveID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnMotiveID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnMotiveID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnMotiveID.ItemHeight = 13;
            this.cmbAdmnMotiveID.Location = new System.Drawing.Point(112, 42);
            this.cmbAdmnMotiveID.Name = "cmbAdmnMotiveID";
            this.cmbAdmnMotiveID.Size = new System.Drawing.Size(392, 21);
            this.cmbAdmnMotiveID.TabIndex = 1;
            // 
            // lblAdmnMotiveID
            // 
            this.lblAdmnMotiveID.AutoSize = true;
            this.lblAdmnMotiveID.Location = new System.Drawing.Point(12, 44);
            this.lblAdmnMotiveID.Name = "lblAdmnMotiveID";
            this.lblAdmnMotiveID.Size = new System.Drawing.Size(42, 13);
            this.lblAdmnMotiveID.TabIndex = 1239;
            this.lblAdmnMotiveID.Text = "Motivo:";
            // 
            // lblAdmnUnitaryCost
            // 
            this.lblAdmnUnitaryCost.AutoSize = true;
            this.lblAdmnUnitaryCost.Location = new System.Drawing.Point(516, 92);
            this.lblAdmnUnitaryCost.Name = "lblAdmnUnitaryCost";
            this.lblAdmnUnitaryCost.Size = new System.Drawing.Size(76, 13);
            this.lblAdmnUnitaryCost.TabIndex = 1260;
            this.lblAdmnUnitaryCost.Text = "Costo Unitario:";
            // 
            // cmbAdmnType
            // 
            this.cmbAdmnType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnType.ItemHeight = 13;
            this.cmbAdmnType.Location = new System.Drawing.Point(112, 18);
            this.cmbAdmnType.Name = "cmbAdmnType";
            this.cmbAdmnType.Size = new System.Drawing.Size(392, 21);
            this.cmbAdmnType.TabIndex = 0;
            this.cmbAdmnType.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnType_SelectedIndexChanged);
            // 
            // lblAdmnType
            // 
            this.lblAdmnType.AutoSize = true;
            this.lblAdmnType.Location = new System.Drawing.Point(12, 20);
            this.lblAdmnType.Name = "lblAdmnType";
            this.lblAdmnType.Size = new System.Drawing.Size(31, 13);
            this.lblAdmnType.TabIndex = 1237;
            this.lblAdmnType.Text = "Tipo:";
            // 
            // mskTxtAdmnUnitaryCost
            // 
            this.mskTxtAdmnUnitaryCost.AllowBlank = true;
            this.mskTxtAdmnUnitaryCost.AllowQuotes = false;
            this.mskTxtAdmnUnitaryCost.Enabled = false;
            this.mskTxtAdmnUnitaryCost.ExpErrorMessage = "";
            this.mskTxtAdmnUnitaryCost.Expression = "";
            this.mskTxtAdmnUnitaryCost.ForceValidation = false;
            this.mskTxtAdmnUnitaryCost.Location = new System.Drawing.Point(616, 90);
            this.mskTxtAdmnUnitaryCost.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtAdmnUnitaryCost.Max = 1.7976931348623157E+308D;
            this.mskTxtAdmnUnitaryCost.Min = 0D;
            this.mskTxtAdmnUnitaryCost.Name = "mskTxtAdmnUnitaryCost";
            this.mskTxtAdmnUnitaryCost.RangeValidator = false;
            this.mskTxtAdmnUnitaryCost.Size = new System.Drawing.Size(82, 20);
            this.mskTxtAdmnUnitaryCost.TabIndex = 10;
            // 
            // cmbAdmnWarehouseID
            // 
            this.cmbAdmnWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnWarehouseID.DropDownWidth = 280;
            this.cmbAdmnWarehouseID.ItemHeight = 13;
            this.cmbAdmnWarehouseID.Location = new System.Drawing.Point(112, 66);
            this.cmbAdmnWarehouseID.Name = "cmbAdmnWarehouseID";
            this.cmbAdmnWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnWarehouseID.TabIndex = 2;
            this.cmbAdmnWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnWarehouseID_SelectedIndexChanged);
            // 
            // lblAdmnWarehouseID
            // 
            this.lblAdmnWarehouseID.AutoSize = true;
            this.lblAdmnWarehouseID.Location = new System.Drawing.Point(12, 68);
            this.lblAdmnWarehouseID.Name = "lblAdmnWarehouseID";
            this.lblAdmnWarehouseID.Size = new System.Drawing.Size(85, 13);
            this.lblAdmnWarehouseID.TabIndex = 1235;
            this.lblAdmnWarehouseID.Text = "Almacén Origen:";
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
            // tabPageEditOut
            // 
            this.tabPageEditOut.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageEditOut.Location = new System.Drawing.Point(4, 22);
            this.tabPageEditOut.Name = "tabPageEditOut";
            this.tabPageEditOut.Size = new System.Drawing.Size(784, 505);
            this.tabPageEditOut.TabIndex = 4;
            this.tabPageEditOut.Text = "Editar";
            // 
            // panelDetAccept
            // 
            this.panelDetAccept.Controls.Add(this.btnDetPrint);
            this.panelDetAccept.Controls.Add(this.btnDetAccept);
            this.panelDetAccept.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetAccept.Location = new System.Drawing.Point(0, 465);
            this.panelDetAccept.Name = "panelDetAccept";
            this.panelDetAccept.Size = new System.Drawing.Size(784, 40);
            this.panelDetAccept.TabIndex = 5;
            // 
            // btnDetPrint
            // 
            this.btnDetPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetPrint.Location = new System.Drawing.Point(608, 14);
            this.btnDetPrint.Name = "btnDetPrint";
            this.btnDetPrint.Size = new System.Drawing.Size(80, 24);
            this.btnDetPrint.TabIndex = 1;
            this.btnDetPrint.Text = "Imprimir";
            this.btnDetPrint.Click += new System.EventHandler(this.btnDetPrint_Click);
            // 
            // btnDetAccept
            // 
            this.btnDetAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetAccept.Location = new System.Drawing.Point(696, 14);
            this.btnDetAccept.Name = "btnDetAccept";
            this.btnDetAccept.Size = new System.Drawing.Size(80, 24);
            this.btnDetAccept.TabIndex = 0;
            this.btnDetAccept.Text = "Aceptar";
            this.btnDetAccept.Click += new System.EventHandler(this.btnDetAccept_Click);
            // 
            // panelDetHeader
            // 
            this.panelDetHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetHeader.Controls.Add(this.panelDetAction);
            this.panelDetHeader.Controls.Add(this.panelDetData);
            this.panelDetHeader.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeader.Name = "panelDetHeader";
            this.panelDetHeader.Size = new System.Drawing.Size(928, 464);
            this.panelDetHeader.TabIndex = 6;
            // 
            // panelDetAction
            // 
            this.panelDetAction.Controls.Add(this.lblDetAdjustmentData);
            this.panelDetAction.Controls.Add(this.groupBox9);
            this.panelDetAction.Controls.Add(this.mskTxtDetRemark);
            this.panelDetAction.Controls.Add(this.lblDetComments);
            this.panelDetAction.Controls.Add(this.panelDetAdjustQuantity);
            this.panelDetAction.Controls.Add(this.panelDetAdjustLocationID);
            this.panelDetAction.Controls.Add(this.panelDetAdjustProductID);
            this.panelDetAction.Location = new System.Drawing.Point(0, 272);
            this.panelDetAction.Name = "panelDetAction";
            this.panelDetAction.Size = new System.Drawing.Size(784, 192);
            this.panelDetAction.TabIndex = 1234;
            this.panelDetAction.Visible = false;
            // 
            // lblDetAdjustmentData
            // 
            this.lblDetAdjustmentData.AutoSize = true;
            this.lblDetAdjustmentData.Location = new System.Drawing.Point(7, 7);
            this.lblDetAdjustmentData.Name = "lblDetAdjustmentData";
            this.lblDetAdjustmentData.Size = new System.Drawing.Size(84, 13);
            this.lblDetAdjustmentData.TabIndex = 1234;
            this.lblDetAdjustmentData.Text = "Datos del Ajuste";
            // 
            // groupBox9
            // 
            this.groupBox9.Location = new System.Drawing.Point(12, 12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(764, 4);
            this.groupBox9.TabIndex = 1233;
            this.groupBox9.TabStop = false;
            // 
            // mskTxtDetRemark
            // 
            this.mskTxtDetRemark.AllowBlank = true;
            this.mskTxtDetRemark.AllowQuotes = false;
            this.mskTxtDetRemark.ExpErrorMessage = "";
            this.mskTxtDetRemark.Expression = "";
            this.mskTxtDetRemark.ForceValidation = false;
            this.mskTxtDetRemark.Location = new System.Drawing.Point(112, 78);
            this.mskTxtDetRemark.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetRemark.Max = 1.7976931348623157E+308D;
            this.mskTxtDetRemark.Min = 0D;
            this.mskTxtDetRemark.Multiline = true;
            this.mskTxtDetRemark.Name = "mskTxtDetRemark";
            this.mskTxtDetRemark.RangeValidator = false;
            this.mskTxtDetRemark.ReadOnly = true;
            this.mskTxtDetRemark.Size = new System.Drawing.Size(391, 67);
            this.mskTxtDetRemark.TabIndex = 0;
            // 
            // lblDetComments
            // 
            this.lblDetComments.AutoSize = true;
            this.lblDetComments.Location = new System.Drawing.Point(12, 80);
            this.lblDetComments.Name = "lblDetComments";
            this.lblDetComments.Size = new System.Drawing.Size(68, 13);
            this.lblDetComments.TabIndex = 1232;
            this.lblDetComments.Text = "Comentarios:";
            // 
            // panelDetAdjustQuantity
            // 
            this.panelDetAdjustQuantity.Controls.Add(this.lblDetFinaQuantity);
            this.panelDetAdjustQuantity.Controls.Add(this.mskTxtDetFinaQuantity);
            this.panelDetAdjustQuantity.Location = new System.Drawing.Point(0, 23);
            this.panelDetAdjustQuantity.Name = "panelDetAdjustQuantity";
            this.panelDetAdjustQuantity.Size = new System.Drawing.Size(768, 32);
            this.panelDetAdjustQuantity.TabIndex = 1235;
            this.panelDetAdjustQuantity.Visible = false;
            // 
            // lblDetFinaQuantity
            // 
            this.lblDetFinaQuantity.AutoSize = true;
            this.lblDetFinaQuantity.Location = new System.Drawing.Point(12, 8);
            this.lblDetFinaQuantity.Name = "lblDetFinaQuantity";
            this.lblDetFinaQuantity.Size = new System.Drawing.Size(87, 13);
            this.lblDetFinaQuantity.TabIndex = 1222;
            this.lblDetFinaQuantity.Tag = "Llave";
            this.lblDetFinaQuantity.Text = "Cantidad Nueva:";
            // 
            // mskTxtDetFinaQuantity
            // 
            this.mskTxtDetFinaQuantity.AllowBlank = true;
            this.mskTxtDetFinaQuantity.AllowQuotes = false;
            this.mskTxtDetFinaQuantity.ExpErrorMessage = "";
            this.mskTxtDetFinaQuantity.Expression = "";
            this.mskTxtDetFinaQuantity.ForceValidation = false;
            this.mskTxtDetFinaQuantity.Location = new System.Drawing.Point(112, 6);
            this.mskTxtDetFinaQuantity.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetFinaQuantity.Max = 1.7976931348623157E+308D;
            this.mskTxtDetFinaQuantity.Min = 0D;
            this.mskTxtDetFinaQuantity.Name = "mskTxtDetFinaQuantity";
            this.mskTxtDetFinaQuantity.RangeValidator = false;
            this.mskTxtDetFinaQuantity.ReadOnly = true;
            this.mskTxtDetFinaQuantity.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetFinaQuantity.TabIndex = 0;
            // 
            // panelDetAdjustLocationID
            // 
            this.panelDetAdjustLocationID.Controls.Add(this.cmbDetFinalProductStatusID);
            this.panelDetAdjustLocationID.Controls.Add(this.lblDetFinalProductStatusID);
            this.panelDetAdjustLocationID.Controls.Add(this.cmbDetFinalLocationID);
            this.panelDetAdjustLocationID.Controls.Add(this.lblDetFinalLocationID);
            this.panelDetAdjustLocationID.Controls.Add(this.cmbDetFinalConditionID);
            this.panelDetAdjustLocationID.Controls.Add(this.lblDetFinalConditionID);
            this.panelDetAdjustLocationID.Controls.Add(this.cmbDetFinalWarehouseID);
            this.panelDetAdjustLocationID.Controls.Add(this.lblDetFinalWarehouseID);
            this.panelDetAdjustLocationID.Controls.Add(this.mskTxtDetQuantityToChangeLocationID);
            this.panelDetAdjustLocationID.Controls.Add(this.lblDetQuantityToChangeLocationID);
            this.panelDetAdjustLocationID.Location = new System.Drawing.Point(0, 23);
            this.panelDetAdjustLocationID.Name = "panelDetAdjustLocationID";
            this.panelDetAdjustLocationID.Size = new System.Drawing.Size(768, 56);
            this.panelDetAdjustLocationID.TabIndex = 1237;
            this.panelDetAdjustLocationID.Visible = false;
            // 
            // cmbDetFinalProductStatusID
            // 
            this.cmbDetFinalProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetFinalProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetFinalProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetFinalProductStatusID.Enabled = false;
            this.cmbDetFinalProductStatusID.ItemHeight = 13;
            this.cmbDetFinalProductStatusID.Location = new System.Drawing.Point(616, 30);
            this.cmbDetFinalProductStatusID.Name = "cmbDetFinalProductStatusID";
            this.cmbDetFinalProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetFinalProductStatusID.TabIndex = 2;
            // 
            // lblDetFinalProductStatusID
            // 
            this.lblDetFinalProductStatusID.AutoSize = true;
            this.lblDetFinalProductStatusID.Location = new System.Drawing.Point(516, 32);
            this.lblDetFinalProductStatusID.Name = "lblDetFinalProductStatusID";
            this.lblDetFinalProductStatusID.Size = new System.Drawing.Size(70, 13);
            this.lblDetFinalProductStatusID.TabIndex = 3;
            this.lblDetFinalProductStatusID.Text = "Estatus Final:";
            // 
            // cmbDetFinalLocationID
            // 
            this.cmbDetFinalLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetFinalLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetFinalLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetFinalLocationID.Enabled = false;
            this.cmbDetFinalLocationID.ItemHeight = 13;
            this.cmbDetFinalLocationID.Location = new System.Drawing.Point(364, 30);
            this.cmbDetFinalLocationID.Name = "cmbDetFinalLocationID";
            this.cmbDetFinalLocationID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetFinalLocationID.TabIndex = 4;
            // 
            // lblDetFinalLocationID
            // 
            this.lblDetFinalLocationID.AutoSize = true;
            this.lblDetFinalLocationID.Location = new System.Drawing.Point(264, 32);
            this.lblDetFinalLocationID.Name = "lblDetFinalLocationID";
            this.lblDetFinalLocationID.Size = new System.Drawing.Size(94, 13);
            this.lblDetFinalLocationID.TabIndex = 5;
            this.lblDetFinalLocationID.Text = "Localización Final:";
            // 
            // cmbDetFinalConditionID
            // 
            this.cmbDetFinalConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetFinalConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetFinalConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetFinalConditionID.Enabled = false;
            this.cmbDetFinalConditionID.ItemHeight = 13;
            this.cmbDetFinalConditionID.Location = new System.Drawing.Point(112, 30);
            this.cmbDetFinalConditionID.Name = "cmbDetFinalConditionID";
            this.cmbDetFinalConditionID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetFinalConditionID.TabIndex = 6;
            // 
            // lblDetFinalConditionID
            // 
            this.lblDetFinalConditionID.AutoSize = true;
            this.lblDetFinalConditionID.Location = new System.Drawing.Point(12, 32);
            this.lblDetFinalConditionID.Name = "lblDetFinalConditionID";
            this.lblDetFinalConditionID.Size = new System.Drawing.Size(101, 13);
            this.lblDetFinalConditionID.TabIndex = 1227;
            this.lblDetFinalConditionID.Text = "Nvo. Subinventario:";
            // 
            // cmbDetFinalWarehouseID
            // 
            this.cmbDetFinalWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetFinalWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetFinalWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetFinalWarehouseID.Enabled = false;
            this.cmbDetFinalWarehouseID.ItemHeight = 13;
            this.cmbDetFinalWarehouseID.Location = new System.Drawing.Point(364, 6);
            this.cmbDetFinalWarehouseID.Name = "cmbDetFinalWarehouseID";
            this.cmbDetFinalWarehouseID.Size = new System.Drawing.Size(391, 21);
            this.cmbDetFinalWarehouseID.TabIndex = 1;
            this.cmbDetFinalWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbDetFinalWarehouseID_SelectedIndexChanged);
            // 
            // lblDetFinalWarehouseID
            // 
            this.lblDetFinalWarehouseID.AutoSize = true;
            this.lblDetFinalWarehouseID.Location = new System.Drawing.Point(264, 8);
            this.lblDetFinalWarehouseID.Name = "lblDetFinalWarehouseID";
            this.lblDetFinalWarehouseID.Size = new System.Drawing.Size(77, 13);
            this.lblDetFinalWarehouseID.TabIndex = 0;
            this.lblDetFinalWarehouseID.Text = "Nvo. Almacén:";
            // 
            // mskTxtDetQuantityToChangeLocationID
            // 
            this.mskTxtDetQuantityToChangeLocationID.AllowBlank = true;
            this.mskTxtDetQuantityToChangeLocationID.AllowQuotes = false;
            this.mskTxtDetQuantityToChangeLocationID.ExpErrorMessage = "";
            this.mskTxtDetQuantityToChangeLocationID.Expression = "";
            this.mskTxtDetQuantityToChangeLocationID.ForceValidation = false;
            this.mskTxtDetQuantityToChangeLocationID.Location = new System.Drawing.Point(112, 6);
            this.mskTxtDetQuantityToChangeLocationID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetQuantityToChangeLocationID.Max = 1.7976931348623157E+308D;
            this.mskTxtDetQuantityToChangeLocationID.Min = 0D;
            this.mskTxtDetQuantityToChangeLocationID.Name = "mskTxtDetQuantityToChangeLocationID";
            this.mskTxtDetQuantityToChangeLocationID.RangeValidator = false;
            this.mskTxtDetQuantityToChangeLocationID.ReadOnly = true;
            this.mskTxtDetQuantityToChangeLocationID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetQuantityToChangeLocationID.TabIndex = 0;
            // 
            // lblDetQuantityToChangeLocationID
            // 
            this.lblDetQuantityToChangeLocationID.AutoSize = true;
            this.lblDetQuantityToChangeLocationID.Location = new System.Drawing.Point(12, 8);
            this.lblDetQuantityToChangeLocationID.Name = "lblDetQuantityToChangeLocationID";
            this.lblDetQuantityToChangeLocationID.Size = new System.Drawing.Size(102, 13);
            this.lblDetQuantityToChangeLocationID.TabIndex = 1222;
            this.lblDetQuantityToChangeLocationID.Tag = "Llave";
            this.lblDetQuantityToChangeLocationID.Text = "Cantidad a Cambiar:";
            // 
            // panelDetAdjustProductID
            // 
            this.panelDetAdjustProductID.Controls.Add(this.cmbDetFinalCurrencyID);
            this.panelDetAdjustProductID.Controls.Add(this.mskTxtDetFinalUnitaryCost);
            this.panelDetAdjustProductID.Controls.Add(this.lblDetFinalUnitaryCost);
            this.panelDetAdjustProductID.Controls.Add(this.mskTxtDetFinalProductCode);
            this.panelDetAdjustProductID.Controls.Add(this.lblDetFinalProductCode);
            this.panelDetAdjustProductID.Controls.Add(this.lblBtnDetFinalProductID);
            this.panelDetAdjustProductID.Controls.Add(this.mskTxtDetFinalProductID);
            this.panelDetAdjustProductID.Controls.Add(this.mskTxtDetQuantityToChangeProductID);
            this.panelDetAdjustProductID.Controls.Add(this.lblDetQuantityToChangeProductID);
            this.panelDetAdjustProductID.Location = new System.Drawing.Point(0, 23);
            this.panelDetAdjustProductID.Name = "panelDetAdjustProductID";
            this.panelDetAdjustProductID.Size = new System.Drawing.Size(768, 56);
            this.panelDetAdjustProductID.TabIndex = 1236;
            this.panelDetAdjustProductID.Visible = false;
            // 
            // cmbDetFinalCurrencyID
            // 
            this.cmbDetFinalCurrencyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetFinalCurrencyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetFinalCurrencyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetFinalCurrencyID.DropDownWidth = 60;
            this.cmbDetFinalCurrencyID.Enabled = false;
            this.cmbDetFinalCurrencyID.ItemHeight = 13;
            this.cmbDetFinalCurrencyID.Location = new System.Drawing.Point(196, 30);
            this.cmbDetFinalCurrencyID.Name = "cmbDetFinalCurrencyID";
            this.cmbDetFinalCurrencyID.Size = new System.Drawing.Size(56, 21);
            this.cmbDetFinalCurrencyID.TabIndex = 1289;
            // 
            // mskTxtDetFinalUnitaryCost
            // 
            this.mskTxtDetFinalUnitaryCost.AllowBlank = true;
            this.mskTxtDetFinalUnitaryCost.AllowQuotes = false;
            this.mskTxtDetFinalUnitaryCost.ExpErrorMessage = "";
            this.mskTxtDetFinalUnitaryCost.Expression = "";
            this.mskTxtDetFinalUnitaryCost.ForceValidation = false;
            this.mskTxtDetFinalUnitaryCost.Location = new System.Drawing.Point(112, 30);
            this.mskTxtDetFinalUnitaryCost.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtDetFinalUnitaryCost.Max = 1.7976931348623157E+308D;
            this.mskTxtDetFinalUnitaryCost.Min = 0D;
            this.mskTxtDetFinalUnitaryCost.Name = "mskTxtDetFinalUnitaryCost";
            this.mskTxtDetFinalUnitaryCost.RangeValidator = false;
            this.mskTxtDetFinalUnitaryCost.ReadOnly = true;
            this.mskTxtDetFinalUnitaryCost.Size = new System.Drawing.Size(80, 20);
            this.mskTxtDetFinalUnitaryCost.TabIndex = 1287;
            // 
            // lblDetFinalUnitaryCost
            // 
            this.lblDetFinalUnitaryCost.AutoSize = true;
            this.lblDetFinalUnitaryCost.Location = new System.Drawing.Point(12, 32);
            this.lblDetFinalUnitaryCost.Name = "lblDetFinalUnitaryCost";
            this.lblDetFinalUnitaryCost.Size = new System.Drawing.Size(99, 13);
            this.lblDetFinalUnitaryCost.TabIndex = 1288;
            this.lblDetFinalUnitaryCost.Text = "Nvo.Costo Unitario:";
            // 
            // mskTxtDetFinalProductCode
            // 
            this.mskTxtDetFinalProductCode.AllowBlank = true;
            this.mskTxtDetFinalProductCode.AllowQuotes = false;
            this.mskTxtDetFinalProductCode.ExpErrorMessage = "";
            this.mskTxtDetFinalProductCode.Expression = "";
            this.mskTxtDetFinalProductCode.ForceValidation = false;
            this.mskTxtDetFinalProductCode.Location = new System.Drawing.Point(616, 6);
            this.mskTxtDetFinalProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetFinalProductCode.Max = 1.7976931348623157E+308D;
            this.mskTxtDetFinalProductCode.Min = 0D;
            this.mskTxtDetFinalProductCode.Name = "mskTxtDetFinalProductCode";
            this.mskTxtDetFinalProductCode.RangeValidator = false;
            this.mskTxtDetFinalProductCode.ReadOnly = true;
            this.mskTxtDetFinalProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetFinalProductCode.TabIndex = 1;
            // 
            // lblDetFinalProductCode
            // 
            this.lblDetFinalProductCode.AutoSize = true;
            this.lblDetFinalProductCode.Location = new System.Drawing.Point(516, 8);
            this.lblDetFinalProductCode.Name = "lblDetFinalProductCode";
            this.lblDetFinalProductCode.Size = new System.Drawing.Size(100, 13);
            this.lblDetFinalProductCode.TabIndex = 0;
            this.lblDetFinalProductCode.Tag = "Llave";
            this.lblDetFinalProductCode.Text = "Nvo Cód. del Prod.:";
            // 
            // lblBtnDetFinalProductID
            // 
            this.lblBtnDetFinalProductID.Cancel = false;
            this.lblBtnDetFinalProductID.Control = this.mskTxtDetFinalProductID;
            this.lblBtnDetFinalProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnDetFinalProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnDetFinalProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnDetFinalProductID.Location = new System.Drawing.Point(264, 6);
            this.lblBtnDetFinalProductID.Name = "lblBtnDetFinalProductID";
            this.lblBtnDetFinalProductID.ParentForm = this;
            this.lblBtnDetFinalProductID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnDetFinalProductID.TabIndex = 1223;
            this.lblBtnDetFinalProductID.Text = "Nvo Id del Prod.";
            // 
            // mskTxtDetFinalProductID
            // 
            this.mskTxtDetFinalProductID.AllowBlank = true;
            this.mskTxtDetFinalProductID.AllowQuotes = false;
            this.mskTxtDetFinalProductID.ExpErrorMessage = "";
            this.mskTxtDetFinalProductID.Expression = "";
            this.mskTxtDetFinalProductID.ForceValidation = false;
            this.mskTxtDetFinalProductID.Location = new System.Drawing.Point(364, 6);
            this.mskTxtDetFinalProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtDetFinalProductID.Max = 1.7976931348623157E+308D;
            this.mskTxtDetFinalProductID.Min = 0D;
            this.mskTxtDetFinalProductID.Name = "mskTxtDetFinalProductID";
            this.mskTxtDetFinalProductID.RangeValidator = false;
            this.mskTxtDetFinalProductID.ReadOnly = true;
            this.mskTxtDetFinalProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetFinalProductID.TabIndex = 1224;
            this.mskTxtDetFinalProductID.Leave += new System.EventHandler(this.mskTxtDetFinalProductID_Leave);
            // 
            // mskTxtDetQuantityToChangeProductID
            // 
            this.mskTxtDetQuantityToChangeProductID.AllowBlank = true;
            this.mskTxtDetQuantityToChangeProductID.AllowQuotes = false;
            this.mskTxtDetQuantityToChangeProductID.ExpErrorMessage = "";
            this.mskTxtDetQuantityToChangeProductID.Expression = "";
            this.mskTxtDetQuantityToChangeProductID.ForceValidation = false;
            this.mskTxtDetQuantityToChangeProductID.Location = new System.Drawing.Point(112, 6);
            this.mskTxtDetQuantityToChangeProductID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetQuantityToChangeProductID.Max = 1.7976931348623157E+308D;
            this.mskTxtDetQuantityToChangeProductID.Min = 0D;
            this.mskTxtDetQuantityToChangeProductID.Name = "mskTxtDetQuantityToChangeProductID";
            this.mskTxtDetQuantityToChangeProductID.RangeValidator = false;
            this.mskTxtDetQuantityToChangeProductID.ReadOnly = true;
            this.mskTxtDetQuantityToChangeProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetQuantityToChangeProductID.TabIndex = 1221;
            // 
            // lblDetQuantityToChangeProductID
            // 
            this.lblDetQuantityToChangeProductID.AutoSize = true;
            this.lblDetQuantityToChangeProductID.Location = new System.Drawing.Point(12, 8);
            this.lblDetQuantityToChangeProductID.Name = "lblDetQuantityToChangeProductID";
            this.lblDetQuantityToChangeProductID.Size = new System.Drawing.Size(102, 13);
            this.lblDetQuantityToChangeProductID.TabIndex = 1222;
            this.lblDetQuantityToChangeProductID.Tag = "Llave";
            this.lblDetQuantityToChangeProductID.Text = "Cantidad a Cambiar:";
            // 
            // panelDetData
            // 
            this.panelDetData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetData.Controls.Add(this.lblDetProductName);
            this.panelDetData.Controls.Add(this.mskTxtDetProductName);
            this.panelDetData.Controls.Add(this.cmbDetCurrencyID);
            this.panelDetData.Controls.Add(this.mskTxtDetCode);
            this.panelDetData.Controls.Add(this.lblDetCode);
            this.panelDetData.Controls.Add(this.cmbDetLocationID);
            this.panelDetData.Controls.Add(this.lblDetLocationID);
            this.panelDetData.Controls.Add(this.rdbDetExecuted2);
            this.panelDetData.Controls.Add(this.rdbDetExecuted1);
            this.panelDetData.Controls.Add(this.lblDetExecuted);
            this.panelDetData.Controls.Add(this.lblDetAvailableStock);
            this.panelDetData.Controls.Add(this.groupBox5);
            this.panelDetData.Controls.Add(this.lblDetOpcionalFields);
            this.panelDetData.Controls.Add(this.groupBox7);
            this.panelDetData.Controls.Add(this.mskTxtDetQuantityAvailable);
            this.panelDetData.Controls.Add(this.lblDetQuantityAvailable);
            this.panelDetData.Controls.Add(this.mskTxtDetUnitaryCost);
            this.panelDetData.Controls.Add(this.lblDetUnitaryCost);
            this.panelDetData.Controls.Add(this.lblDetExpirationDate);
            this.panelDetData.Controls.Add(this.dtpDetExpirationDate);
            this.panelDetData.Controls.Add(this.mskTxtDetSerialNumber);
            this.panelDetData.Controls.Add(this.lblDetSerialNumber);
            this.panelDetData.Controls.Add(this.cmbDetProductStatusID);
            this.panelDetData.Controls.Add(this.lblDetProductStatusID);
            this.panelDetData.Controls.Add(this.lblDetProductCode);
            this.panelDetData.Controls.Add(this.lblBtnDetProductID);
            this.panelDetData.Controls.Add(this.mskTxtDetProductID);
            this.panelDetData.Controls.Add(this.mskTxtDetProductCode);
            this.panelDetData.Controls.Add(this.cmbDetConditionID);
            this.panelDetData.Controls.Add(this.lblDetConditionID);
            this.panelDetData.Controls.Add(this.cmbDetMotiveID);
            this.panelDetData.Controls.Add(this.lblDetMotiveID);
            this.panelDetData.Controls.Add(this.cmbDetType);
            this.panelDetData.Controls.Add(this.lblDetType);
            this.panelDetData.Controls.Add(this.cmbDetWarehouseID);
            this.panelDetData.Controls.Add(this.lblDetWarehouseID);
            this.panelDetData.Controls.Add(this.lblDetMandatoryFields);
            this.panelDetData.Controls.Add(this.groupBox8);
            this.panelDetData.Location = new System.Drawing.Point(0, 0);
            this.panelDetData.Name = "panelDetData";
            this.panelDetData.Size = new System.Drawing.Size(784, 274);
            this.panelDetData.TabIndex = 1233;
            // 
            // lblDetProductName
            // 
            this.lblDetProductName.AutoSize = true;
            this.lblDetProductName.Location = new System.Drawing.Point(12, 151);
            this.lblDetProductName.Name = "lblDetProductName";
            this.lblDetProductName.Size = new System.Drawing.Size(93, 13);
            this.lblDetProductName.TabIndex = 1286;
            this.lblDetProductName.Text = "Nombre Producto:";
            // 
            // mskTxtDetProductName
            // 
            this.mskTxtDetProductName.AllowBlank = true;
            this.mskTxtDetProductName.AllowQuotes = false;
            this.mskTxtDetProductName.ExpErrorMessage = "";
            this.mskTxtDetProductName.Expression = "";
            this.mskTxtDetProductName.ForceValidation = false;
            this.mskTxtDetProductName.Location = new System.Drawing.Point(112, 149);
            this.mskTxtDetProductName.Masked = Pritelor.Next.Windows.Forms.Mask.Description;
            this.mskTxtDetProductName.Max = 1.7976931348623157E+308D;
            this.mskTxtDetProductName.Min = 0D;
            this.mskTxtDetProductName.Name = "mskTxtDetProductName";
            this.mskTxtDetProductName.RangeValidator = false;
            this.mskTxtDetProductName.ReadOnly = true;
            this.mskTxtDetProductName.Size = new System.Drawing.Size(392, 20);
            this.mskTxtDetProductName.TabIndex = 5;
            // 
            // cmbDetCurrencyID
            // 
            this.cmbDetCurrencyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetCurrencyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetCurrencyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetCurrencyID.DropDownWidth = 60;
            this.cmbDetCurrencyID.Enabled = false;
            this.cmbDetCurrencyID.ItemHeight = 13;
            this.cmbDetCurrencyID.Location = new System.Drawing.Point(700, 101);
            this.cmbDetCurrencyID.Name = "cmbDetCurrencyID";
            this.cmbDetCurrencyID.Size = new System.Drawing.Size(56, 21);
            this.cmbDetCurrencyID.TabIndex = 11;
            // 
            // mskTxtDetCode
            // 
            this.mskTxtDetCode.AllowBlank = true;
            this.mskTxtDetCode.AllowQuotes = false;
            this.mskTxtDetCode.Enabled = false;
            this.mskTxtDetCode.ExpErrorMessage = "";
            this.mskTxtDetCode.Expression = "";
            this.mskTxtDetCode.ForceValidation = false;
            this.mskTxtDetCode.Location = new System.Drawing.Point(112, 8);
            this.mskTxtDetCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetCode.Max = 1.7976931348623157E+308D;
            this.mskTxtDetCode.Min = 0D;
            this.mskTxtDetCode.Name = "mskTxtDetCode";
            this.mskTxtDetCode.RangeValidator = false;
            this.mskTxtDetCode.ReadOnly = true;
            this.mskTxtDetCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetCode.TabIndex = 0;
            // 
            // lblDetCode
            // 
            this.lblDetCode.AutoSize = true;
            this.lblDetCode.Location = new System.Drawing.Point(12, 10);
            this.lblDetCode.Name = "lblDetCode";
            this.lblDetCode.Size = new System.Drawing.Size(92, 13);
            this.lblDetCode.TabIndex = 1280;
            this.lblDetCode.Text = "Codigo del Ajuste:";
            // 
            // cmbDetLocationID
            // 
            this.cmbDetLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetLocationID.Enabled = false;
            this.cmbDetLocationID.ItemHeight = 13;
            this.cmbDetLocationID.Location = new System.Drawing.Point(616, 53);
            this.cmbDetLocationID.Name = "cmbDetLocationID";
            this.cmbDetLocationID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetLocationID.TabIndex = 8;
            // 
            // lblDetLocationID
            // 
            this.lblDetLocationID.AutoSize = true;
            this.lblDetLocationID.Location = new System.Drawing.Point(516, 55);
            this.lblDetLocationID.Name = "lblDetLocationID";
            this.lblDetLocationID.Size = new System.Drawing.Size(69, 13);
            this.lblDetLocationID.TabIndex = 1278;
            this.lblDetLocationID.Text = "Localización:";
            // 
            // rdbDetExecuted2
            // 
            this.rdbDetExecuted2.Enabled = false;
            this.rdbDetExecuted2.Location = new System.Drawing.Point(412, 247);
            this.rdbDetExecuted2.Name = "rdbDetExecuted2";
            this.rdbDetExecuted2.Size = new System.Drawing.Size(40, 13);
            this.rdbDetExecuted2.TabIndex = 16;
            this.rdbDetExecuted2.Text = "No";
            // 
            // rdbDetExecuted1
            // 
            this.rdbDetExecuted1.Enabled = false;
            this.rdbDetExecuted1.Location = new System.Drawing.Point(364, 247);
            this.rdbDetExecuted1.Name = "rdbDetExecuted1";
            this.rdbDetExecuted1.Size = new System.Drawing.Size(36, 13);
            this.rdbDetExecuted1.TabIndex = 15;
            this.rdbDetExecuted1.Text = "Si";
            // 
            // lblDetExecuted
            // 
            this.lblDetExecuted.AutoSize = true;
            this.lblDetExecuted.Location = new System.Drawing.Point(264, 247);
            this.lblDetExecuted.Name = "lblDetExecuted";
            this.lblDetExecuted.Size = new System.Drawing.Size(58, 13);
            this.lblDetExecuted.TabIndex = 1276;
            this.lblDetExecuted.Text = "Ejecutado:";
            // 
            // lblDetAvailableStock
            // 
            this.lblDetAvailableStock.AutoSize = true;
            this.lblDetAvailableStock.Location = new System.Drawing.Point(7, 223);
            this.lblDetAvailableStock.Name = "lblDetAvailableStock";
            this.lblDetAvailableStock.Size = new System.Drawing.Size(117, 13);
            this.lblDetAvailableStock.TabIndex = 1270;
            this.lblDetAvailableStock.Text = "Existencias Disponibles";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(12, 230);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(764, 4);
            this.groupBox5.TabIndex = 1269;
            this.groupBox5.TabStop = false;
            // 
            // lblDetOpcionalFields
            // 
            this.lblDetOpcionalFields.AutoSize = true;
            this.lblDetOpcionalFields.Location = new System.Drawing.Point(7, 175);
            this.lblDetOpcionalFields.Name = "lblDetOpcionalFields";
            this.lblDetOpcionalFields.Size = new System.Drawing.Size(91, 13);
            this.lblDetOpcionalFields.TabIndex = 1268;
            this.lblDetOpcionalFields.Text = "Datos Opcionales";
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(12, 180);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(764, 4);
            this.groupBox7.TabIndex = 1267;
            this.groupBox7.TabStop = false;
            // 
            // mskTxtDetQuantityAvailable
            // 
            this.mskTxtDetQuantityAvailable.AllowBlank = true;
            this.mskTxtDetQuantityAvailable.AllowQuotes = false;
            this.mskTxtDetQuantityAvailable.Enabled = false;
            this.mskTxtDetQuantityAvailable.ExpErrorMessage = "";
            this.mskTxtDetQuantityAvailable.Expression = "";
            this.mskTxtDetQuantityAvailable.ForceValidation = false;
            this.mskTxtDetQuantityAvailable.Location = new System.Drawing.Point(112, 245);
            this.mskTxtDetQuantityAvailable.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetQuantityAvailable.Max = 1.7976931348623157E+308D;
            this.mskTxtDetQuantityAvailable.Min = 0D;
            this.mskTxtDetQuantityAvailable.Name = "mskTxtDetQuantityAvailable";
            this.mskTxtDetQuantityAvailable.RangeValidator = false;
            this.mskTxtDetQuantityAvailable.ReadOnly = true;
            this.mskTxtDetQuantityAvailable.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetQuantityAvailable.TabIndex = 14;
            // 
            // lblDetQuantityAvailable
            // 
            this.lblDetQuantityAvailable.AutoSize = true;
            this.lblDetQuantityAvailable.Location = new System.Drawing.Point(12, 247);
            this.lblDetQuantityAvailable.Name = "lblDetQuantityAvailable";
            this.lblDetQuantityAvailable.Size = new System.Drawing.Size(100, 13);
            this.lblDetQuantityAvailable.TabIndex = 1266;
            this.lblDetQuantityAvailable.Tag = "Llave";
            this.lblDetQuantityAvailable.Text = "Cant. en Inventario:";
            // 
            // mskTxtDetUnitaryCost
            // 
            this.mskTxtDetUnitaryCost.AllowBlank = true;
            this.mskTxtDetUnitaryCost.AllowQuotes = false;
            this.mskTxtDetUnitaryCost.ExpErrorMessage = "";
            this.mskTxtDetUnitaryCost.Expression = "";
            this.mskTxtDetUnitaryCost.ForceValidation = false;
            this.mskTxtDetUnitaryCost.Location = new System.Drawing.Point(616, 101);
            this.mskTxtDetUnitaryCost.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtDetUnitaryCost.Max = 1.7976931348623157E+308D;
            this.mskTxtDetUnitaryCost.Min = 0D;
            this.mskTxtDetUnitaryCost.Name = "mskTxtDetUnitaryCost";
            this.mskTxtDetUnitaryCost.RangeValidator = false;
            this.mskTxtDetUnitaryCost.ReadOnly = true;
            this.mskTxtDetUnitaryCost.Size = new System.Drawing.Size(80, 20);
            this.mskTxtDetUnitaryCost.TabIndex = 10;
            // 
            // lblDetUnitaryCost
            // 
            this.lblDetUnitaryCost.AutoSize = true;
            this.lblDetUnitaryCost.Location = new System.Drawing.Point(516, 103);
            this.lblDetUnitaryCost.Name = "lblDetUnitaryCost";
            this.lblDetUnitaryCost.Size = new System.Drawing.Size(73, 13);
            this.lblDetUnitaryCost.TabIndex = 1260;
            this.lblDetUnitaryCost.Text = "Costo Unitario";
            // 
            // lblDetExpirationDate
            // 
            this.lblDetExpirationDate.AutoSize = true;
            this.lblDetExpirationDate.Location = new System.Drawing.Point(12, 199);
            this.lblDetExpirationDate.Name = "lblDetExpirationDate";
            this.lblDetExpirationDate.Size = new System.Drawing.Size(94, 13);
            this.lblDetExpirationDate.TabIndex = 1254;
            this.lblDetExpirationDate.Text = "Fecha Caducidad:";
            // 
            // dtpDetExpirationDate
            // 
            this.dtpDetExpirationDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpDetExpirationDate.Enabled = false;
            this.dtpDetExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDetExpirationDate.Location = new System.Drawing.Point(112, 197);
            this.dtpDetExpirationDate.Name = "dtpDetExpirationDate";
            this.dtpDetExpirationDate.ShowCheckBox = true;
            this.dtpDetExpirationDate.Size = new System.Drawing.Size(140, 20);
            this.dtpDetExpirationDate.TabIndex = 12;
            this.dtpDetExpirationDate.Value = new System.DateTime(2004, 11, 7, 0, 0, 0, 0);
            // 
            // mskTxtDetSerialNumber
            // 
            this.mskTxtDetSerialNumber.AllowBlank = true;
            this.mskTxtDetSerialNumber.AllowQuotes = false;
            this.mskTxtDetSerialNumber.ExpErrorMessage = "";
            this.mskTxtDetSerialNumber.Expression = "";
            this.mskTxtDetSerialNumber.ForceValidation = false;
            this.mskTxtDetSerialNumber.Location = new System.Drawing.Point(364, 197);
            this.mskTxtDetSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetSerialNumber.Max = 1.7976931348623157E+308D;
            this.mskTxtDetSerialNumber.Min = 0D;
            this.mskTxtDetSerialNumber.Name = "mskTxtDetSerialNumber";
            this.mskTxtDetSerialNumber.RangeValidator = false;
            this.mskTxtDetSerialNumber.ReadOnly = true;
            this.mskTxtDetSerialNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetSerialNumber.TabIndex = 13;
            // 
            // lblDetSerialNumber
            // 
            this.lblDetSerialNumber.AutoSize = true;
            this.lblDetSerialNumber.Location = new System.Drawing.Point(264, 199);
            this.lblDetSerialNumber.Name = "lblDetSerialNumber";
            this.lblDetSerialNumber.Size = new System.Drawing.Size(77, 13);
            this.lblDetSerialNumber.TabIndex = 1250;
            this.lblDetSerialNumber.Text = "Núm. de Serie:";
            // 
            // cmbDetProductStatusID
            // 
            this.cmbDetProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetProductStatusID.Enabled = false;
            this.cmbDetProductStatusID.ItemHeight = 13;
            this.cmbDetProductStatusID.Location = new System.Drawing.Point(616, 77);
            this.cmbDetProductStatusID.Name = "cmbDetProductStatusID";
            this.cmbDetProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetProductStatusID.TabIndex = 9;
            // 
            // lblDetProductStatusID
            // 
            this.lblDetProductStatusID.AutoSize = true;
            this.lblDetProductStatusID.Location = new System.Drawing.Point(516, 79);
            this.lblDetProductStatusID.Name = "lblDetProductStatusID";
            this.lblDetProductStatusID.Size = new System.Drawing.Size(45, 13);
            this.lblDetProductStatusID.TabIndex = 1249;
            this.lblDetProductStatusID.Text = "Estatus:";
            // 
            // lblDetProductCode
            // 
            this.lblDetProductCode.AutoSize = true;
            this.lblDetProductCode.Location = new System.Drawing.Point(264, 127);
            this.lblDetProductCode.Name = "lblDetProductCode";
            this.lblDetProductCode.Size = new System.Drawing.Size(88, 13);
            this.lblDetProductCode.TabIndex = 1248;
            this.lblDetProductCode.Tag = "Llave";
            this.lblDetProductCode.Text = "Código del Prod.:";
            // 
            // lblBtnDetProductID
            // 
            this.lblBtnDetProductID.Cancel = false;
            this.lblBtnDetProductID.Control = this.mskTxtDetProductID;
            this.lblBtnDetProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnDetProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnDetProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnDetProductID.Location = new System.Drawing.Point(12, 125);
            this.lblBtnDetProductID.Name = "lblBtnDetProductID";
            this.lblBtnDetProductID.ParentForm = this;
            this.lblBtnDetProductID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnDetProductID.TabIndex = 5;
            this.lblBtnDetProductID.Text = "Id Producto";
            // 
            // mskTxtDetProductID
            // 
            this.mskTxtDetProductID.AllowBlank = true;
            this.mskTxtDetProductID.AllowQuotes = false;
            this.mskTxtDetProductID.ExpErrorMessage = "";
            this.mskTxtDetProductID.Expression = "";
            this.mskTxtDetProductID.ForceValidation = false;
            this.mskTxtDetProductID.Location = new System.Drawing.Point(112, 125);
            this.mskTxtDetProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtDetProductID.Max = 1.7976931348623157E+308D;
            this.mskTxtDetProductID.Min = 0D;
            this.mskTxtDetProductID.Name = "mskTxtDetProductID";
            this.mskTxtDetProductID.RangeValidator = false;
            this.mskTxtDetProductID.ReadOnly = true;
            this.mskTxtDetProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetProductID.TabIndex = 4;
            this.mskTxtDetProductID.Leave += new System.EventHandler(this.mskTxtDetProductID_Leave);
            // 
            // mskTxtDetProductCode
            // 
            this.mskTxtDetProductCode.AllowBlank = true;
            this.mskTxtDetProductCode.AllowQuotes = false;
            this.mskTxtDetProductCode.ExpErrorMessage = "";
            this.mskTxtDetProductCode.Expression = "";
            this.mskTxtDetProductCode.ForceValidation = false;
            this.mskTxtDetProductCode.Location = new System.Drawing.Point(364, 125);
            this.mskTxtDetProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetProductCode.Max = 1.7976931348623157E+308D;
            this.mskTxtDetProductCode.Min = 0D;
            this.mskTxtDetProductCode.Name = "mskTxtDetProductCode";
            this.mskTxtDetProductCode.RangeValidator = false;
            this.mskTxtDetProductCode.ReadOnly = true;
            this.mskTxtDetProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetProductCode.TabIndex = 6;
            // 
            // cmbDetConditionID
            // 
            this.cmbDetConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetConditionID.Enabled = false;
            this.cmbDetConditionID.ItemHeight = 13;
            this.cmbDetConditionID.Location = new System.Drawing.Point(364, 101);
            this.cmbDetConditionID.Name = "cmbDetConditionID";
            this.cmbDetConditionID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetConditionID.TabIndex = 7;
            // 
            // lblDetConditionID
            // 
            this.lblDetConditionID.AutoSize = true;
            this.lblDetConditionID.Location = new System.Drawing.Point(264, 103);
            this.lblDetConditionID.Name = "lblDetConditionID";
            this.lblDetConditionID.Size = new System.Drawing.Size(75, 13);
            this.lblDetConditionID.TabIndex = 1240;
            this.lblDetConditionID.Text = "Subinventario:";
            // 
            // cmbDetMotiveID
            // 
            this.cmbDetMotiveID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetMotiveID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetMotiveID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetMotiveID.Enabled = false;
            this.cmbDetMotiveID.ItemHeight = 13;
            this.cmbDetMotiveID.Location = new System.Drawing.Point(112, 77);
            this.cmbDetMotiveID.Name = "cmbDetMotiveID";
            this.cmbDetMotiveID.Size = new System.Drawing.Size(392, 21);
            this.cmbDetMotiveID.TabIndex = 2;
            // 
            // lblDetMotiveID
            // 
            this.lblDetMotiveID.AutoSize = true;
            this.lblDetMotiveID.Location = new System.Drawing.Point(12, 79);
            this.lblDetMotiveID.Name = "lblDetMotiveID";
            this.lblDetMotiveID.Size = new System.Drawing.Size(42, 13);
            this.lblDetMotiveID.TabIndex = 1239;
            this.lblDetMotiveID.Text = "Motivo:";
            // 
            // cmbDetType
            // 
            this.cmbDetType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetType.Enabled = false;
            this.cmbDetType.ItemHeight = 13;
            this.cmbDetType.Location = new System.Drawing.Point(112, 53);
            this.cmbDetType.Name = "cmbDetType";
            this.cmbDetType.Size = new System.Drawing.Size(392, 21);
            this.cmbDetType.TabIndex = 1;
            this.cmbDetType.SelectedIndexChanged += new System.EventHandler(this.cmbDetType_SelectedIndexChanged);
            // 
            // lblDetType
            // 
            this.lblDetType.AutoSize = true;
            this.lblDetType.Location = new System.Drawing.Point(12, 55);
            this.lblDetType.Name = "lblDetType";
            this.lblDetType.Size = new System.Drawing.Size(31, 13);
            this.lblDetType.TabIndex = 1237;
            this.lblDetType.Text = "Tipo:";
            // 
            // cmbDetWarehouseID
            // 
            this.cmbDetWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetWarehouseID.Enabled = false;
            this.cmbDetWarehouseID.ItemHeight = 13;
            this.cmbDetWarehouseID.Location = new System.Drawing.Point(112, 101);
            this.cmbDetWarehouseID.Name = "cmbDetWarehouseID";
            this.cmbDetWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetWarehouseID.TabIndex = 3;
            this.cmbDetWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbDetWarehouseID_SelectedIndexChanged);
            // 
            // lblDetWarehouseID
            // 
            this.lblDetWarehouseID.AutoSize = true;
            this.lblDetWarehouseID.Location = new System.Drawing.Point(12, 103);
            this.lblDetWarehouseID.Name = "lblDetWarehouseID";
            this.lblDetWarehouseID.Size = new System.Drawing.Size(85, 13);
            this.lblDetWarehouseID.TabIndex = 1235;
            this.lblDetWarehouseID.Text = "Almacén Origen:";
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
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(12, 37);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(764, 4);
            this.groupBox8.TabIndex = 1233;
            this.groupBox8.TabStop = false;
            // 
            // AdjustmentStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.HeightFilter = 185;
            this.Name = "AdjustmentStdForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.Text = "Ajustes de Inventario";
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
            this.tabPageNewOut.ResumeLayout(false);
            this.panelAdmnMain.ResumeLayout(false);
            this.panelAdmnAction.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panelAdmnAdjustQuantity.ResumeLayout(false);
            this.panelAdmnAdjustQuantity.PerformLayout();
            this.panelAdmnAdjustProductID.ResumeLayout(false);
            this.panelAdmnAdjustProductID.PerformLayout();
            this.panelAdmnAdjustLocationID.ResumeLayout(false);
            this.panelAdmnAdjustLocationID.PerformLayout();
            this.panelAdmonButton.ResumeLayout(false);
            this.panelAdmnData.ResumeLayout(false);
            this.panelAdmnData.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.separator84.ResumeLayout(false);
            this.separator84.PerformLayout();
            this.panelDetAccept.ResumeLayout(false);
            this.panelDetHeader.ResumeLayout(false);
            this.panelDetAction.ResumeLayout(false);
            this.panelDetAction.PerformLayout();
            this.panelDetAdjustQuantity.ResumeLayout(false);
            this.panelDetAdjustQuantity.PerformLayout();
            this.panelDetAdjustLocationID.ResumeLayout(false);
            this.panelDetAdjustLocationID.PerformLayout();
            this.panelDetAdjustProductID.ResumeLayout(false);
            this.panelDetAdjustProductID.PerformLayout();
            this.panelDetData.ResumeLayout(false);
            this.panelDetData.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
