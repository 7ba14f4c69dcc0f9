/*
 * Lays out a WinForms screen for inventory count lists on top of TemplateForm and holds the state
 * that its event handlers share. The constructor builds every control through InitializeComponent
 * and only then creates the operation and in/out document objects kept in fields. There are three
 * content tabs: the inherited search tab with a filter panel and result grid, the inherited
 * add/edit tab with three sub-tabs, the grid dgdAdmn and a bottom button strip, and a detail tab
 * whose header fields are disabled. Control events are bound by name to handler methods of this
 * class, and the private fields at the end carry tables, flags, totals and theme settings between
 * those handlers.
 */
using System;
using System.Windows.Forms;
using Pritelor.Api;
using Pritelor.Api.Database;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Core;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class InventoryCountForm : TemplateForm
	{   
		/// <summary>
		/// Runs InitializeComponent before creating invCountOp, invOp, inOut and inOutLine, so
		/// those four fields are still null while the layout is being built. Code reached from a
		/// control event raised during InitializeComponent therefore cannot use them.
		/// </summary>
		public InventoryCountForm()
		{
			// Besides creating its own controls, this call suspends, resizes, relabels and wires
			// members inherited from TemplateForm, such as tabControlContent, dataGridResult and
			// buttonSearch. Those members must already exist when it runs, and the base
			// constructor, which C# executes before this body, is what has to provide them.
			InitializeComponent();

			// One instance of each is created per form, after the layout is built; nothing in the
			// layout code assigns them.
			invCountOp = new Pritelor.Suite.Core.Operations.InventoryCountOperation();
			invOp = new Pritelor.Suite.Core.Operations.InventoryOperation();
			inOut = new Pritelor.Suite.Core.Documents.InOut();
			inOutLine = new Pritelor.Suite.Core.Documents.InOutLine();
		}

		#region Components

		/// <summary>
		/// Follows the designer pattern: it creates every control, suspends layout on each
		/// container and calls BeginInit on each grid, sets properties, then resumes in the same
		/// shape so layout runs once at the end. Tab order comes from SetChildIndex(x, 0), which
		/// moves x to the front. On tabControlContent the calls for tabPageDet, tabPageDetail and
		/// tabPageMaster leave the order Master, Detail, Det. Each grid gets its own DataHelper
		/// with SqlConnection type, an in-memory result set and an empty query.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper5 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryCountForm));
			Pritelor.Api.Database.DataHelper dataHelper9 = new Pritelor.Api.Database.DataHelper();
			this.tabPageFilterSpecific = new System.Windows.Forms.TabPage();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.lblAdmnExchangeRates = new System.Windows.Forms.Label();
			this.dgdExchangeRates = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle130 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle126 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdDetExchangeRates = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle131 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle127 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle123 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.cmbLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblAdmnLocationID = new System.Windows.Forms.Label();
			this.cmbProductConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblAdmnProductCondition = new System.Windows.Forms.Label();
			this.cmbWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblAdmnWarehouse = new System.Windows.Forms.Label();
			this.lblAdmnCountData = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cmbAdmnStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblAdmnStatus = new System.Windows.Forms.Label();
			this.lblAdmnCode = new System.Windows.Forms.Label();
			this.mskTxtAdmnCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnDate = new System.Windows.Forms.Label();
			this.dtpAdmnDate = new System.Windows.Forms.DateTimePicker();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.cmbAdmnCategoryId = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdmnBrandId = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblAdmnCategory = new System.Windows.Forms.Label();
			this.lblAdmnBrand = new System.Windows.Forms.Label();
			this.cmbProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblAdmnProductStatus = new System.Windows.Forms.Label();
			this.mskTxtSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchProductSerialNumber = new System.Windows.Forms.Label();
			this.lblAdmnProductName = new System.Windows.Forms.Label();
			this.lblAdmnProductCode = new System.Windows.Forms.Label();
			this.lblBtnProductId = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblAdmnBasicInfo = new System.Windows.Forms.Label();
			this.separator1 = new System.Windows.Forms.GroupBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lblAdmnExpirationDateMax = new System.Windows.Forms.Label();
			this.lblAdmnIncomingDateMax = new System.Windows.Forms.Label();
			this.lblAdmnExpirationDate = new System.Windows.Forms.Label();
			this.lblAdmnIncomingDateMin = new System.Windows.Forms.Label();
			this.lblAdmnIncomingDate = new System.Windows.Forms.Label();
			this.mskTxtUnitCostMax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtUnitCostMin = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.dtpExpirationDateMax = new System.Windows.Forms.DateTimePicker();
			this.dtpIncomingDateMin = new System.Windows.Forms.DateTimePicker();
			this.lblAdmnUnitCostMax = new System.Windows.Forms.Label();
			this.lblAdmnUnitCost = new System.Windows.Forms.Label();
			this.lblAdmnExpirationDateMin = new System.Windows.Forms.Label();
			this.dtpExpirationDateMin = new System.Windows.Forms.DateTimePicker();
			this.dtpIncomingDateMax = new System.Windows.Forms.DateTimePicker();
			this.lblAdmnUnitCostMin = new System.Windows.Forms.Label();
			this.separator5 = new System.Windows.Forms.GroupBox();
			this.separator3 = new System.Windows.Forms.GroupBox();
			this.separator4 = new System.Windows.Forms.GroupBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.btnClean = new System.Windows.Forms.Button();
			this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdDet = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle132 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle124 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
			this.lblAdmnSearchResults = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lblSchGeneralData = new System.Windows.Forms.Label();
			this.lblSchProductCode = new System.Windows.Forms.Label();
			this.lblSchBtnProductId = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtSchProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchProductName = new System.Windows.Forms.Label();
			this.mskTxtSchProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchWarehouseId = new System.Windows.Forms.Label();
			this.lblSchLocationId = new System.Windows.Forms.Label();
			this.lblSchConditionId = new System.Windows.Forms.Label();
			this.lblSchStatusId = new System.Windows.Forms.Label();
			this.lblSchMinDate = new System.Windows.Forms.Label();
			this.lblSchMaxDate = new System.Windows.Forms.Label();
			this.dtpSchMinDate = new System.Windows.Forms.DateTimePicker();
			this.dtpSchMaxDate = new System.Windows.Forms.DateTimePicker();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCompareResults = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.panelCancel = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panelBarCode = new System.Windows.Forms.Panel();
			this.btnProductCosting = new System.Windows.Forms.Button();
			this.panelPrint = new System.Windows.Forms.Panel();
			this.panelAffectInventory = new System.Windows.Forms.Panel();
			this.btnAffectInventory = new System.Windows.Forms.Button();
			this.panelCompare = new System.Windows.Forms.Panel();
			this.panelSave = new System.Windows.Forms.Panel();
			this.cmbSchLocation = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbSchCondition = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbSchReportStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.tabPageDet = new System.Windows.Forms.TabPage();
			this.panelDetButtons = new System.Windows.Forms.Panel();
			this.panelDetBtnCancel = new System.Windows.Forms.Panel();
			this.btnDetCancel = new System.Windows.Forms.Button();
			this.panelDetBtnSendMail = new System.Windows.Forms.Panel();
			this.btnDetSendMail = new System.Windows.Forms.Button();
			this.panelDetBtnAcept = new System.Windows.Forms.Panel();
			this.btnDetAccept = new System.Windows.Forms.Button();
			this.mskTxtDetComments = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDetComments = new System.Windows.Forms.Label();
			this.lblDetSearchResults = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.tabControlDet = new System.Windows.Forms.TabControl();
			this.tabPage1Det = new System.Windows.Forms.TabPage();
			this.lblDetExchangeRates = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.cmbDetLocationId = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDetLocation = new System.Windows.Forms.Label();
			this.cmbDetConditionId = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDetCondition = new System.Windows.Forms.Label();
			this.cmbDetWarehouseId = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDetWarehouse = new System.Windows.Forms.Label();
			this.lblDetReportData = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cmbDetStatusId = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDetStatus = new System.Windows.Forms.Label();
			this.lblDetCode = new System.Windows.Forms.Label();
			this.mskTxtDetCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDetDate = new System.Windows.Forms.Label();
			this.dtpDetDate = new System.Windows.Forms.DateTimePicker();
			this.lblSchReport = new System.Windows.Forms.Label();
			this.mskTxtSchReportId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchReportCode = new System.Windows.Forms.Label();
			this.mskTxtSchReportCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.chkBoxSendMail = new System.Windows.Forms.CheckBox();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdAdmn = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle129 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.panelAdmnBottom = new System.Windows.Forms.Panel();
			this.lblAdmnComments = new System.Windows.Forms.Label();
			this.mskTxtAdmnComments = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbSchWarehouse = new Pritelor.Next.Windows.Forms.ComboBox();
			this.tabControlContent.SuspendLayout();
			this.tabPageDetail.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdExchangeRates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetExchangeRates)).BeginInit();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDet)).BeginInit();
			this.panelButtons.SuspendLayout();
			this.panelCancel.SuspendLayout();
			this.panelBarCode.SuspendLayout();
			this.panelPrint.SuspendLayout();
			this.panelAffectInventory.SuspendLayout();
			this.panelCompare.SuspendLayout();
			this.panelSave.SuspendLayout();
			this.tabPageDet.SuspendLayout();
			this.panelDetButtons.SuspendLayout();
			this.panelDetBtnCancel.SuspendLayout();
			this.panelDetBtnSendMail.SuspendLayout();
			this.panelDetBtnAcept.SuspendLayout();
			this.tabControlDet.SuspendLayout();
			this.tabPage1Det.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmn)).BeginInit();
			this.panelAdmnBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlContent
			// 
			this.tabControlContent.Controls.Add(this.tabPageDet);
			this.tabControlContent.Size = new System.Drawing.Size(794, 546);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageDet, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
			this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Size = new System.Drawing.Size(786, 520);
			this.tabPageMaster.Text = "Búsqueda";
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Controls.Add(this.panelAdmnBottom);
			this.tabPageDetail.Text = "Agregar/Editar";
			this.tabPageDetail.Controls.SetChildIndex(this.panelDetailContent, 0);
			this.tabPageDetail.Controls.SetChildIndex(this.panelAdmnBottom, 0);
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 520);
			this.panelBottom.Size = new System.Drawing.Size(786, 0);
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Controls.Add(this.tabPageFilterSpecific);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterSpecific, 0);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Text = "Búsqueda por Producto";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.cmbSchWarehouse);
			this.panelFilterGeneral.Controls.Add(this.mskTxtSchReportCode);
			this.panelFilterGeneral.Controls.Add(this.lblSchReportCode);
			this.panelFilterGeneral.Controls.Add(this.mskTxtSchReportId);
			this.panelFilterGeneral.Controls.Add(this.lblSchReport);
			this.panelFilterGeneral.Controls.Add(this.lblSchMaxDate);
			this.panelFilterGeneral.Controls.Add(this.lblSchMinDate);
			this.panelFilterGeneral.Controls.Add(this.lblSchStatusId);
			this.panelFilterGeneral.Controls.Add(this.lblSchConditionId);
			this.panelFilterGeneral.Controls.Add(this.lblSchLocationId);
			this.panelFilterGeneral.Controls.Add(this.lblSchWarehouseId);
			this.panelFilterGeneral.Controls.Add(this.mskTxtSchProductName);
			this.panelFilterGeneral.Controls.Add(this.lblSchProductName);
			this.panelFilterGeneral.Controls.Add(this.mskTxtSchProductCode);
			this.panelFilterGeneral.Controls.Add(this.mskTxtSchProductID);
			this.panelFilterGeneral.Controls.Add(this.lblSchProductCode);
			this.panelFilterGeneral.Controls.Add(this.lblSchGeneralData);
			this.panelFilterGeneral.Controls.Add(this.cmbSchReportStatus);
			this.panelFilterGeneral.Controls.Add(this.cmbSchCondition);
			this.panelFilterGeneral.Controls.Add(this.cmbSchLocation);
			this.panelFilterGeneral.Controls.Add(this.dtpSchMaxDate);
			this.panelFilterGeneral.Controls.Add(this.dtpSchMinDate);
			this.panelFilterGeneral.Controls.Add(this.lblSchBtnProductId);
			this.panelFilterGeneral.Controls.Add(this.groupBox3);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Size = new System.Drawing.Size(770, 128);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(786, 360);
			// 
			// buttonClear
			// 
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(698, 8);
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
			this.panelFilterTop.Size = new System.Drawing.Size(786, 128);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 328);
			this.panelResultContentBottom.Size = new System.Drawing.Size(786, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			((System.Windows.Forms.Control)(this.dataGridResult)).Size = new System.Drawing.Size(770, 304);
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
			// panelDetailContent
			// 
			this.panelDetailContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.panelDetailContent.Controls.Add(this.mskTxtAdmnComments);
			this.panelDetailContent.Controls.Add(this.lblAdmnComments);
			this.panelDetailContent.Controls.Add(this.lblAdmnSearchResults);
			this.panelDetailContent.Controls.Add(this.dgdAdmn);
			this.panelDetailContent.Controls.Add(this.tabControl1);
			this.panelDetailContent.Controls.Add(this.groupBox2);
			this.panelDetailContent.Controls.Add(this.btnSearch);
			this.panelDetailContent.Controls.Add(this.btnClean);
			this.panelDetailContent.Dock = System.Windows.Forms.DockStyle.None;
			this.panelDetailContent.Size = new System.Drawing.Size(788, 518);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(506, 8);
			this.buttonEdit.TabIndex = 2;
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(410, 8);
			this.buttonDelete.TabIndex = 3;
			this.buttonDelete.Text = "Borrar";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(602, 8);
			this.buttonAdd.TabIndex = 1;
			this.buttonAdd.Text = "Agregar";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(698, 8);
			this.buttonDetail.TabIndex = 0;
			this.buttonDetail.Text = "Detalle";
			this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
			// 
			// tabPageFilterSpecific
			// 
			this.tabPageFilterSpecific.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageFilterSpecific.Location = new System.Drawing.Point(4, 22);
			this.tabPageFilterSpecific.Name = "tabPageFilterSpecific";
			this.tabPageFilterSpecific.Size = new System.Drawing.Size(760, 110);
			this.tabPageFilterSpecific.TabIndex = 1;
			this.tabPageFilterSpecific.Text = "Búsqueda por Lote";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(788, 128);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage3.Controls.Add(this.lblAdmnExchangeRates);
			this.tabPage3.Controls.Add(this.dgdExchangeRates);
			this.tabPage3.Controls.Add(this.cmbLocationID);
			this.tabPage3.Controls.Add(this.lblAdmnLocationID);
			this.tabPage3.Controls.Add(this.cmbProductConditionID);
			this.tabPage3.Controls.Add(this.lblAdmnProductCondition);
			this.tabPage3.Controls.Add(this.cmbWarehouseID);
			this.tabPage3.Controls.Add(this.lblAdmnWarehouse);
			this.tabPage3.Controls.Add(this.lblAdmnCountData);
			this.tabPage3.Controls.Add(this.groupBox5);
			this.tabPage3.Controls.Add(this.cmbAdmnStatus);
			this.tabPage3.Controls.Add(this.lblAdmnStatus);
			this.tabPage3.Controls.Add(this.lblAdmnCode);
			this.tabPage3.Controls.Add(this.mskTxtAdmnCode);
			this.tabPage3.Controls.Add(this.lblAdmnDate);
			this.tabPage3.Controls.Add(this.dtpAdmnDate);
			this.tabPage3.Controls.Add(this.groupBox7);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(780, 102);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Datos del Listado";
			// 
			// lblAdmnExchangeRates
			// 
			this.lblAdmnExchangeRates.AutoSize = true;
			this.lblAdmnExchangeRates.Location = new System.Drawing.Point(516, 7);
			this.lblAdmnExchangeRates.Name = "lblAdmnExchangeRates";
			this.lblAdmnExchangeRates.Size = new System.Drawing.Size(86, 13);
			this.lblAdmnExchangeRates.TabIndex = 1251;
			this.lblAdmnExchangeRates.Text = "Tipos de Cambio";
			// 
			// dgdExchangeRates
			// 
			this.dgdExchangeRates.AllowExport = true;
			this.dgdExchangeRates.AllowImport = false;
			this.dgdExchangeRates.AllowNewRow = true;
			this.dgdExchangeRates.AllowPrint = false;
			this.dgdExchangeRates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdExchangeRates.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdExchangeRates.CaptionVisible = false;
			this.dgdExchangeRates.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlConnection;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.InMemoryDataSet;
			dataHelper1.Status = Pritelor.Api.Database.Status.Open;
			this.dgdExchangeRates.DataHelper = dataHelper1;
			this.dgdExchangeRates.DataMember = "";
			this.dgdExchangeRates.DefaultName = null;
			this.dgdExchangeRates.DeleteCommand = null;
			this.dgdExchangeRates.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdExchangeRates.InsertCommand = null;
			this.dgdExchangeRates.KeyColumnIndex = 0;
			this.dgdExchangeRates.Location = new System.Drawing.Point(520, 28);
			this.dgdExchangeRates.Name = "dgdExchangeRates";
			this.dgdExchangeRates.PrintTemplate = null;
			this.dgdExchangeRates.SingleSelect = false;
			this.dgdExchangeRates.Size = new System.Drawing.Size(252, 70);
			this.dgdExchangeRates.SqlCommand = null;
			this.dgdExchangeRates.TabIndex = 6;
			this.dgdExchangeRates.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle130,
            this.dataGridTableStyle126,
            this.dataGridTableStyle122,
            this.dataGridTableStyle116,
            this.dataGridTableStyle109,
            this.dataGridTableStyle105,
            this.dataGridTableStyle101,
            this.dataGridTableStyle97,
            this.dataGridTableStyle93,
            this.dataGridTableStyle89,
            this.dataGridTableStyle85,
            this.dataGridTableStyle81,
            this.dataGridTableStyle77,
            this.dataGridTableStyle73,
            this.dataGridTableStyle69,
            this.dataGridTableStyle65,
            this.dataGridTableStyle61,
            this.dataGridTableStyle57,
            this.dataGridTableStyle53,
            this.dataGridTableStyle48,
            this.dataGridTableStyle32,
            this.dataGridTableStyle12,
            this.dataGridTableStyle44,
            this.dataGridTableStyle38,
            this.dataGridTableStyle33,
            this.dataGridTableStyle28,
            this.dataGridTableStyle24,
            this.dataGridTableStyle23});
			this.dgdExchangeRates.UpdateCommand = null;
			this.dgdExchangeRates.UseCheckBoxColumn = false;
			this.dgdExchangeRates.VoidEdit = false;
			this.dgdExchangeRates.CurrentCellChanged += new System.EventHandler(this.dgdExchangeRates_CurrentCellChanged);
			this.dgdExchangeRates.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdExchangeRates_MouseDown);
			// 
			// dataGridTableStyle130
			// 
			this.dataGridTableStyle130.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle126
			// 
			this.dataGridTableStyle126.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle122
			// 
			this.dataGridTableStyle122.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle116
			// 
			this.dataGridTableStyle116.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle109
			// 
			this.dataGridTableStyle109.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle105
			// 
			this.dataGridTableStyle105.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle101
			// 
			this.dataGridTableStyle101.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle97
			// 
			this.dataGridTableStyle97.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle93
			// 
			this.dataGridTableStyle93.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle89
			// 
			this.dataGridTableStyle89.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle85
			// 
			this.dataGridTableStyle85.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle81
			// 
			this.dataGridTableStyle81.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle77
			// 
			this.dataGridTableStyle77.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle73
			// 
			this.dataGridTableStyle73.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle69
			// 
			this.dataGridTableStyle69.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle65
			// 
			this.dataGridTableStyle65.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle61
			// 
			this.dataGridTableStyle61.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle57
			// 
			this.dataGridTableStyle57.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle53
			// 
			this.dataGridTableStyle53.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle48
			// 
			this.dataGridTableStyle48.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle32
			// 
			this.dataGridTableStyle32.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle44
			// 
			this.dataGridTableStyle44.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle38
			// 
			this.dataGridTableStyle38.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle33
			// 
			this.dataGridTableStyle33.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle28
			// 
			this.dataGridTableStyle28.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle23
			// 
			this.dataGridTableStyle23.DataGrid = this.dgdExchangeRates;
			this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdDetExchangeRates
			// 
			this.dgdDetExchangeRates.AllowExport = true;
			this.dgdDetExchangeRates.AllowImport = false;
			this.dgdDetExchangeRates.AllowNewRow = true;
			this.dgdDetExchangeRates.AllowPrint = false;
			this.dgdDetExchangeRates.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDetExchangeRates.CaptionVisible = false;
			this.dgdDetExchangeRates.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlConnection;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.InMemoryDataSet;
			dataHelper2.Status = Pritelor.Api.Database.Status.Open;
			this.dgdDetExchangeRates.DataHelper = dataHelper2;
			this.dgdDetExchangeRates.DataMember = "";
			this.dgdDetExchangeRates.DefaultName = null;
			this.dgdDetExchangeRates.DeleteCommand = null;
			this.dgdDetExchangeRates.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetExchangeRates.InsertCommand = null;
			this.dgdDetExchangeRates.KeyColumnIndex = 0;
			this.dgdDetExchangeRates.Location = new System.Drawing.Point(520, 28);
			this.dgdDetExchangeRates.Name = "dgdDetExchangeRates";
			this.dgdDetExchangeRates.PrintTemplate = null;
			this.dgdDetExchangeRates.SingleSelect = false;
			this.dgdDetExchangeRates.Size = new System.Drawing.Size(248, 70);
			this.dgdDetExchangeRates.SqlCommand = null;
			this.dgdDetExchangeRates.TabIndex = 6;
			this.dgdDetExchangeRates.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle131,
            this.dataGridTableStyle127,
            this.dataGridTableStyle123,
            this.dataGridTableStyle117,
            this.dataGridTableStyle110,
            this.dataGridTableStyle106,
            this.dataGridTableStyle102,
            this.dataGridTableStyle98,
            this.dataGridTableStyle94,
            this.dataGridTableStyle90,
            this.dataGridTableStyle86,
            this.dataGridTableStyle82,
            this.dataGridTableStyle78,
            this.dataGridTableStyle74,
            this.dataGridTableStyle70,
            this.dataGridTableStyle66,
            this.dataGridTableStyle62,
            this.dataGridTableStyle58,
            this.dataGridTableStyle54,
            this.dataGridTableStyle50,
            this.dataGridTableStyle36,
            this.dataGridTableStyle21,
            this.dataGridTableStyle45,
            this.dataGridTableStyle39,
            this.dataGridTableStyle34,
            this.dataGridTableStyle29,
            this.dataGridTableStyle25,
            this.dataGridTableStyle22,
            this.dataGridTableStyle23});
			this.dgdDetExchangeRates.UpdateCommand = null;
			this.dgdDetExchangeRates.UseCheckBoxColumn = false;
			this.dgdDetExchangeRates.VoidEdit = false;
			// 
			// dataGridTableStyle131
			// 
			this.dataGridTableStyle131.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle127
			// 
			this.dataGridTableStyle127.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle123
			// 
			this.dataGridTableStyle123.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle117
			// 
			this.dataGridTableStyle117.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle110
			// 
			this.dataGridTableStyle110.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle106
			// 
			this.dataGridTableStyle106.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle102
			// 
			this.dataGridTableStyle102.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle98
			// 
			this.dataGridTableStyle98.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle94
			// 
			this.dataGridTableStyle94.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle90
			// 
			this.dataGridTableStyle90.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle86
			// 
			this.dataGridTableStyle86.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle82
			// 
			this.dataGridTableStyle82.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle78
			// 
			this.dataGridTableStyle78.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle74
			// 
			this.dataGridTableStyle74.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle70
			// 
			this.dataGridTableStyle70.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle66
			// 
			this.dataGridTableStyle66.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle62
			// 
			this.dataGridTableStyle62.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle58
			// 
			this.dataGridTableStyle58.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle54
			// 
			this.dataGridTableStyle54.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle50
			// 
			this.dataGridTableStyle50.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle36
			// 
			this.dataGridTableStyle36.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle45
			// 
			this.dataGridTableStyle45.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle34
			// 
			this.dataGridTableStyle34.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle29
			// 
			this.dataGridTableStyle29.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle25
			// 
			this.dataGridTableStyle25.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dgdDetExchangeRates;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// cmbLocationID
			// 
			this.cmbLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLocationID.ItemHeight = 13;
			this.cmbLocationID.Location = new System.Drawing.Point(112, 77);
			this.cmbLocationID.Name = "cmbLocationID";
			this.cmbLocationID.Size = new System.Drawing.Size(140, 21);
			this.cmbLocationID.TabIndex = 2;
			// 
			// lblAdmnLocationID
			// 
			this.lblAdmnLocationID.AutoSize = true;
			this.lblAdmnLocationID.Location = new System.Drawing.Point(12, 79);
			this.lblAdmnLocationID.Name = "lblAdmnLocationID";
			this.lblAdmnLocationID.Size = new System.Drawing.Size(69, 13);
			this.lblAdmnLocationID.TabIndex = 1248;
			this.lblAdmnLocationID.Text = "Localización:";
			// 
			// cmbProductConditionID
			// 
			this.cmbProductConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProductConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbProductConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProductConditionID.ItemHeight = 13;
			this.cmbProductConditionID.Location = new System.Drawing.Point(112, 53);
			this.cmbProductConditionID.Name = "cmbProductConditionID";
			this.cmbProductConditionID.Size = new System.Drawing.Size(140, 21);
			this.cmbProductConditionID.TabIndex = 1;
			// 
			// lblAdmnProductCondition
			// 
			this.lblAdmnProductCondition.AutoSize = true;
			this.lblAdmnProductCondition.Location = new System.Drawing.Point(12, 55);
			this.lblAdmnProductCondition.Name = "lblAdmnProductCondition";
			this.lblAdmnProductCondition.Size = new System.Drawing.Size(75, 13);
			this.lblAdmnProductCondition.TabIndex = 1246;
			this.lblAdmnProductCondition.Text = "Subinventario:";
			// 
			// cmbWarehouseID
			// 
			this.cmbWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWarehouseID.DropDownWidth = 280;
			this.cmbWarehouseID.ItemHeight = 13;
			this.cmbWarehouseID.Location = new System.Drawing.Point(112, 29);
			this.cmbWarehouseID.Name = "cmbWarehouseID";
			this.cmbWarehouseID.Size = new System.Drawing.Size(140, 21);
			this.cmbWarehouseID.TabIndex = 0;
			this.cmbWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbWarehouseID_SelectedIndexChanged);
			// 
			// lblAdmnWarehouse
			// 
			this.lblAdmnWarehouse.AutoSize = true;
			this.lblAdmnWarehouse.Location = new System.Drawing.Point(12, 31);
			this.lblAdmnWarehouse.Name = "lblAdmnWarehouse";
			this.lblAdmnWarehouse.Size = new System.Drawing.Size(51, 13);
			this.lblAdmnWarehouse.TabIndex = 1224;
			this.lblAdmnWarehouse.Text = "Almacén:";
			// 
			// lblAdmnCountData
			// 
			this.lblAdmnCountData.AutoSize = true;
			this.lblAdmnCountData.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnCountData.Name = "lblAdmnCountData";
			this.lblAdmnCountData.Size = new System.Drawing.Size(89, 13);
			this.lblAdmnCountData.TabIndex = 1214;
			this.lblAdmnCountData.Text = "Datos del Listado";
			// 
			// groupBox5
			// 
			this.groupBox5.Location = new System.Drawing.Point(12, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(492, 4);
			this.groupBox5.TabIndex = 1215;
			this.groupBox5.TabStop = false;
			// 
			// cmbAdmnStatus
			// 
			this.cmbAdmnStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnStatus.Location = new System.Drawing.Point(364, 53);
			this.cmbAdmnStatus.Name = "cmbAdmnStatus";
			this.cmbAdmnStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnStatus.TabIndex = 4;
			// 
			// lblAdmnStatus
			// 
			this.lblAdmnStatus.AutoSize = true;
			this.lblAdmnStatus.Location = new System.Drawing.Point(264, 55);
			this.lblAdmnStatus.Name = "lblAdmnStatus";
			this.lblAdmnStatus.Size = new System.Drawing.Size(45, 13);
			this.lblAdmnStatus.TabIndex = 1244;
			this.lblAdmnStatus.Text = "Estatus:";
			// 
			// lblAdmnCode
			// 
			this.lblAdmnCode.AutoSize = true;
			this.lblAdmnCode.Location = new System.Drawing.Point(264, 31);
			this.lblAdmnCode.Name = "lblAdmnCode";
			this.lblAdmnCode.Size = new System.Drawing.Size(43, 13);
			this.lblAdmnCode.TabIndex = 1240;
			this.lblAdmnCode.Text = "Código:";
			// 
			// mskTxtAdmnCode
			// 
			this.mskTxtAdmnCode.AllowBlank = true;
			this.mskTxtAdmnCode.AllowQuotes = false;
			this.mskTxtAdmnCode.Enabled = false;
			this.mskTxtAdmnCode.ExpErrorMessage = "";
			this.mskTxtAdmnCode.Expression = "";
			this.mskTxtAdmnCode.ForceValidation = false;
			this.mskTxtAdmnCode.Location = new System.Drawing.Point(364, 29);
			this.mskTxtAdmnCode.Masked = Pritelor.Next.Windows.Forms.Mask.IntegerGreatThanZero;
			this.mskTxtAdmnCode.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnCode.Min = 0;
			this.mskTxtAdmnCode.Name = "mskTxtAdmnCode";
			this.mskTxtAdmnCode.RangeValidator = false;
			this.mskTxtAdmnCode.ReadOnly = true;
			this.mskTxtAdmnCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnCode.TabIndex = 3;
			// 
			// lblAdmnDate
			// 
			this.lblAdmnDate.AutoSize = true;
			this.lblAdmnDate.Location = new System.Drawing.Point(264, 79);
			this.lblAdmnDate.Name = "lblAdmnDate";
			this.lblAdmnDate.Size = new System.Drawing.Size(85, 13);
			this.lblAdmnDate.TabIndex = 1242;
			this.lblAdmnDate.Text = "Fecha Creación:";
			// 
			// dtpAdmnDate
			// 
			this.dtpAdmnDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpAdmnDate.Enabled = false;
			this.dtpAdmnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpAdmnDate.Location = new System.Drawing.Point(364, 77);
			this.dtpAdmnDate.Name = "dtpAdmnDate";
			this.dtpAdmnDate.ShowCheckBox = true;
			this.dtpAdmnDate.Size = new System.Drawing.Size(140, 20);
			this.dtpAdmnDate.TabIndex = 5;
			this.dtpAdmnDate.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
			// 
			// groupBox7
			// 
			this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox7.Location = new System.Drawing.Point(536, 13);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(236, 4);
			this.groupBox7.TabIndex = 1252;
			this.groupBox7.TabStop = false;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage1.Controls.Add(this.cmbAdmnCategoryId);
			this.tabPage1.Controls.Add(this.cmbAdmnBrandId);
			this.tabPage1.Controls.Add(this.lblAdmnCategory);
			this.tabPage1.Controls.Add(this.lblAdmnBrand);
			this.tabPage1.Controls.Add(this.cmbProductStatusID);
			this.tabPage1.Controls.Add(this.lblAdmnProductStatus);
			this.tabPage1.Controls.Add(this.mskTxtSerialNumber);
			this.tabPage1.Controls.Add(this.mskTxtProductName);
			this.tabPage1.Controls.Add(this.mskTxtProductCode);
			this.tabPage1.Controls.Add(this.mskTxtProductID);
			this.tabPage1.Controls.Add(this.lblSchProductSerialNumber);
			this.tabPage1.Controls.Add(this.lblAdmnProductName);
			this.tabPage1.Controls.Add(this.lblAdmnProductCode);
			this.tabPage1.Controls.Add(this.lblBtnProductId);
			this.tabPage1.Controls.Add(this.lblAdmnBasicInfo);
			this.tabPage1.Controls.Add(this.separator1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(780, 102);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Búsqueda por Producto";
			// 
			// cmbAdmnCategoryId
			// 
			this.cmbAdmnCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnCategoryId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnCategoryId.ItemHeight = 13;
			this.cmbAdmnCategoryId.Location = new System.Drawing.Point(364, 77);
			this.cmbAdmnCategoryId.Name = "cmbAdmnCategoryId";
			this.cmbAdmnCategoryId.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnCategoryId.TabIndex = 6;
			// 
			// cmbAdmnBrandId
			// 
			this.cmbAdmnBrandId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnBrandId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnBrandId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnBrandId.ItemHeight = 13;
			this.cmbAdmnBrandId.Location = new System.Drawing.Point(112, 77);
			this.cmbAdmnBrandId.Name = "cmbAdmnBrandId";
			this.cmbAdmnBrandId.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnBrandId.TabIndex = 3;
			// 
			// lblAdmnCategory
			// 
			this.lblAdmnCategory.AutoSize = true;
			this.lblAdmnCategory.Location = new System.Drawing.Point(264, 77);
			this.lblAdmnCategory.Name = "lblAdmnCategory";
			this.lblAdmnCategory.Size = new System.Drawing.Size(57, 13);
			this.lblAdmnCategory.TabIndex = 1228;
			this.lblAdmnCategory.Text = "Categoría:";
			// 
			// lblAdmnBrand
			// 
			this.lblAdmnBrand.AutoSize = true;
			this.lblAdmnBrand.Location = new System.Drawing.Point(12, 79);
			this.lblAdmnBrand.Name = "lblAdmnBrand";
			this.lblAdmnBrand.Size = new System.Drawing.Size(40, 13);
			this.lblAdmnBrand.TabIndex = 1227;
			this.lblAdmnBrand.Text = "Marca:";
			// 
			// cmbProductStatusID
			// 
			this.cmbProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProductStatusID.ItemHeight = 13;
			this.cmbProductStatusID.Location = new System.Drawing.Point(364, 53);
			this.cmbProductStatusID.Name = "cmbProductStatusID";
			this.cmbProductStatusID.Size = new System.Drawing.Size(140, 21);
			this.cmbProductStatusID.TabIndex = 5;
			// 
			// lblAdmnProductStatus
			// 
			this.lblAdmnProductStatus.AutoSize = true;
			this.lblAdmnProductStatus.Location = new System.Drawing.Point(264, 55);
			this.lblAdmnProductStatus.Name = "lblAdmnProductStatus";
			this.lblAdmnProductStatus.Size = new System.Drawing.Size(87, 13);
			this.lblAdmnProductStatus.TabIndex = 1226;
			this.lblAdmnProductStatus.Text = "Estatus del Prod:";
			// 
			// mskTxtSerialNumber
			// 
			this.mskTxtSerialNumber.AllowBlank = true;
			this.mskTxtSerialNumber.AllowQuotes = false;
			this.mskTxtSerialNumber.ExpErrorMessage = "";
			this.mskTxtSerialNumber.Expression = "";
			this.mskTxtSerialNumber.ForceValidation = false;
			this.mskTxtSerialNumber.Location = new System.Drawing.Point(616, 53);
			this.mskTxtSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSerialNumber.Max = 1.7976931348623157E+308;
			this.mskTxtSerialNumber.Min = 0;
			this.mskTxtSerialNumber.Name = "mskTxtSerialNumber";
			this.mskTxtSerialNumber.RangeValidator = false;
			this.mskTxtSerialNumber.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSerialNumber.TabIndex = 7;
			// 
			// mskTxtProductName
			// 
			this.mskTxtProductName.AllowBlank = true;
			this.mskTxtProductName.AllowQuotes = false;
			this.mskTxtProductName.ExpErrorMessage = "";
			this.mskTxtProductName.Expression = "";
			this.mskTxtProductName.ForceValidation = false;
			this.mskTxtProductName.Location = new System.Drawing.Point(364, 29);
			this.mskTxtProductName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtProductName.Max = 1.7976931348623157E+308;
			this.mskTxtProductName.Min = 0;
			this.mskTxtProductName.Name = "mskTxtProductName";
			this.mskTxtProductName.RangeValidator = false;
			this.mskTxtProductName.Size = new System.Drawing.Size(392, 20);
			this.mskTxtProductName.TabIndex = 4;
			// 
			// mskTxtProductCode
			// 
			this.mskTxtProductCode.AllowBlank = true;
			this.mskTxtProductCode.AllowQuotes = false;
			this.mskTxtProductCode.ExpErrorMessage = "";
			this.mskTxtProductCode.Expression = "";
			this.mskTxtProductCode.ForceValidation = false;
			this.mskTxtProductCode.Location = new System.Drawing.Point(112, 53);
			this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtProductCode.Min = 0;
			this.mskTxtProductCode.Name = "mskTxtProductCode";
			this.mskTxtProductCode.RangeValidator = false;
			this.mskTxtProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtProductCode.TabIndex = 2;
			this.mskTxtProductCode.Leave += new System.EventHandler(this.mskTxtProductCode_Leave);
			// 
			// mskTxtProductID
			// 
			this.mskTxtProductID.AllowBlank = true;
			this.mskTxtProductID.AllowQuotes = false;
			this.mskTxtProductID.ExpErrorMessage = "";
			this.mskTxtProductID.Expression = "";
			this.mskTxtProductID.ForceValidation = false;
			this.mskTxtProductID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.IntegerGreatThanZero;
			this.mskTxtProductID.Max = 1.7976931348623157E+308;
			this.mskTxtProductID.Min = 0;
			this.mskTxtProductID.Name = "mskTxtProductID";
			this.mskTxtProductID.RangeValidator = false;
			this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtProductID.TabIndex = 1;
			this.mskTxtProductID.Leave += new System.EventHandler(this.mskTxtProductID_Leave);
			// 
			// lblSchProductSerialNumber
			// 
			this.lblSchProductSerialNumber.AutoSize = true;
			this.lblSchProductSerialNumber.Location = new System.Drawing.Point(516, 55);
			this.lblSchProductSerialNumber.Name = "lblSchProductSerialNumber";
			this.lblSchProductSerialNumber.Size = new System.Drawing.Size(89, 13);
			this.lblSchProductSerialNumber.TabIndex = 1217;
			this.lblSchProductSerialNumber.Text = "Número de Serie:";
			// 
			// lblAdmnProductName
			// 
			this.lblAdmnProductName.AutoSize = true;
			this.lblAdmnProductName.Location = new System.Drawing.Point(264, 31);
			this.lblAdmnProductName.Name = "lblAdmnProductName";
			this.lblAdmnProductName.Size = new System.Drawing.Size(89, 13);
			this.lblAdmnProductName.TabIndex = 1216;
			this.lblAdmnProductName.Text = "Nombre del Prod:";
			// 
			// lblAdmnProductCode
			// 
			this.lblAdmnProductCode.AutoSize = true;
			this.lblAdmnProductCode.Location = new System.Drawing.Point(12, 55);
			this.lblAdmnProductCode.Name = "lblAdmnProductCode";
			this.lblAdmnProductCode.Size = new System.Drawing.Size(85, 13);
			this.lblAdmnProductCode.TabIndex = 1215;
			this.lblAdmnProductCode.Text = "Código del Prod:";
			// 
			// lblBtnProductId
			// 
			this.lblBtnProductId.Cancel = false;
			this.lblBtnProductId.Control = null;
			this.lblBtnProductId.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnProductId.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnProductId.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnProductId.Location = new System.Drawing.Point(12, 29);
			this.lblBtnProductId.Name = "lblBtnProductId";
			this.lblBtnProductId.ParentForm = this;
			this.lblBtnProductId.Size = new System.Drawing.Size(90, 21);
			this.lblBtnProductId.TabIndex = 0;
			this.lblBtnProductId.Text = "Id Producto";
			// 
			// lblAdmnBasicInfo
			// 
			this.lblAdmnBasicInfo.AutoSize = true;
			this.lblAdmnBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnBasicInfo.Name = "lblAdmnBasicInfo";
			this.lblAdmnBasicInfo.Size = new System.Drawing.Size(86, 13);
			this.lblAdmnBasicInfo.TabIndex = 1212;
			this.lblAdmnBasicInfo.Text = "Datos Generales";
			// 
			// separator1
			// 
			this.separator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.separator1.Location = new System.Drawing.Point(12, 12);
			this.separator1.Name = "separator1";
			this.separator1.Size = new System.Drawing.Size(749, 4);
			this.separator1.TabIndex = 1213;
			this.separator1.TabStop = false;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage2.Controls.Add(this.lblAdmnExpirationDateMax);
			this.tabPage2.Controls.Add(this.lblAdmnIncomingDateMax);
			this.tabPage2.Controls.Add(this.lblAdmnExpirationDate);
			this.tabPage2.Controls.Add(this.lblAdmnIncomingDateMin);
			this.tabPage2.Controls.Add(this.lblAdmnIncomingDate);
			this.tabPage2.Controls.Add(this.mskTxtUnitCostMax);
			this.tabPage2.Controls.Add(this.mskTxtUnitCostMin);
			this.tabPage2.Controls.Add(this.dtpExpirationDateMax);
			this.tabPage2.Controls.Add(this.dtpIncomingDateMin);
			this.tabPage2.Controls.Add(this.lblAdmnUnitCostMax);
			this.tabPage2.Controls.Add(this.lblAdmnUnitCost);
			this.tabPage2.Controls.Add(this.lblAdmnExpirationDateMin);
			this.tabPage2.Controls.Add(this.dtpExpirationDateMin);
			this.tabPage2.Controls.Add(this.dtpIncomingDateMax);
			this.tabPage2.Controls.Add(this.lblAdmnUnitCostMin);
			this.tabPage2.Controls.Add(this.separator5);
			this.tabPage2.Controls.Add(this.separator3);
			this.tabPage2.Controls.Add(this.separator4);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(780, 102);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Búsqueda por Lote";
			// 
			// lblAdmnExpirationDateMax
			// 
			this.lblAdmnExpirationDateMax.AutoSize = true;
			this.lblAdmnExpirationDateMax.Location = new System.Drawing.Point(516, 55);
			this.lblAdmnExpirationDateMax.Name = "lblAdmnExpirationDateMax";
			this.lblAdmnExpirationDateMax.Size = new System.Drawing.Size(79, 13);
			this.lblAdmnExpirationDateMax.TabIndex = 1266;
			this.lblAdmnExpirationDateMax.Text = "Fecha Máxima:";
			// 
			// lblAdmnIncomingDateMax
			// 
			this.lblAdmnIncomingDateMax.AutoSize = true;
			this.lblAdmnIncomingDateMax.Location = new System.Drawing.Point(264, 55);
			this.lblAdmnIncomingDateMax.Name = "lblAdmnIncomingDateMax";
			this.lblAdmnIncomingDateMax.Size = new System.Drawing.Size(79, 13);
			this.lblAdmnIncomingDateMax.TabIndex = 1269;
			this.lblAdmnIncomingDateMax.Text = "Fecha Máxima:";
			// 
			// lblAdmnExpirationDate
			// 
			this.lblAdmnExpirationDate.AutoSize = true;
			this.lblAdmnExpirationDate.Location = new System.Drawing.Point(511, 7);
			this.lblAdmnExpirationDate.Name = "lblAdmnExpirationDate";
			this.lblAdmnExpirationDate.Size = new System.Drawing.Size(106, 13);
			this.lblAdmnExpirationDate.TabIndex = 1261;
			this.lblAdmnExpirationDate.Text = "Fecha de Caducidad";
			// 
			// lblAdmnIncomingDateMin
			// 
			this.lblAdmnIncomingDateMin.AutoSize = true;
			this.lblAdmnIncomingDateMin.Location = new System.Drawing.Point(264, 31);
			this.lblAdmnIncomingDateMin.Name = "lblAdmnIncomingDateMin";
			this.lblAdmnIncomingDateMin.Size = new System.Drawing.Size(78, 13);
			this.lblAdmnIncomingDateMin.TabIndex = 1264;
			this.lblAdmnIncomingDateMin.Text = "Fecha Mínima:";
			// 
			// lblAdmnIncomingDate
			// 
			this.lblAdmnIncomingDate.AutoSize = true;
			this.lblAdmnIncomingDate.Location = new System.Drawing.Point(259, 7);
			this.lblAdmnIncomingDate.Name = "lblAdmnIncomingDate";
			this.lblAdmnIncomingDate.Size = new System.Drawing.Size(151, 13);
			this.lblAdmnIncomingDate.TabIndex = 1253;
			this.lblAdmnIncomingDate.Text = "Fecha de Entrada a Inventario";
			// 
			// mskTxtUnitCostMax
			// 
			this.mskTxtUnitCostMax.AllowBlank = true;
			this.mskTxtUnitCostMax.AllowQuotes = false;
			this.mskTxtUnitCostMax.ExpErrorMessage = "";
			this.mskTxtUnitCostMax.Expression = "";
			this.mskTxtUnitCostMax.ForceValidation = false;
			this.mskTxtUnitCostMax.Location = new System.Drawing.Point(112, 53);
			this.mskTxtUnitCostMax.Masked = Pritelor.Next.Windows.Forms.Mask.DecimalGreatThanZero;
			this.mskTxtUnitCostMax.Max = 1.7976931348623157E+308;
			this.mskTxtUnitCostMax.Min = 0;
			this.mskTxtUnitCostMax.Name = "mskTxtUnitCostMax";
			this.mskTxtUnitCostMax.RangeValidator = false;
			this.mskTxtUnitCostMax.Size = new System.Drawing.Size(140, 20);
			this.mskTxtUnitCostMax.TabIndex = 1;
			// 
			// mskTxtUnitCostMin
			// 
			this.mskTxtUnitCostMin.AllowBlank = true;
			this.mskTxtUnitCostMin.AllowQuotes = false;
			this.mskTxtUnitCostMin.ExpErrorMessage = "";
			this.mskTxtUnitCostMin.Expression = "";
			this.mskTxtUnitCostMin.ForceValidation = false;
			this.mskTxtUnitCostMin.Location = new System.Drawing.Point(112, 29);
			this.mskTxtUnitCostMin.Masked = Pritelor.Next.Windows.Forms.Mask.DecimalGreatThanZero;
			this.mskTxtUnitCostMin.Max = 1.7976931348623157E+308;
			this.mskTxtUnitCostMin.Min = 0;
			this.mskTxtUnitCostMin.Name = "mskTxtUnitCostMin";
			this.mskTxtUnitCostMin.RangeValidator = false;
			this.mskTxtUnitCostMin.Size = new System.Drawing.Size(140, 20);
			this.mskTxtUnitCostMin.TabIndex = 0;
			// 
			// dtpExpirationDateMax
			// 
			this.dtpExpirationDateMax.Checked = false;
			this.dtpExpirationDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpExpirationDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpExpirationDateMax.Location = new System.Drawing.Point(616, 53);
			this.dtpExpirationDateMax.Name = "dtpExpirationDateMax";
			this.dtpExpirationDateMax.ShowCheckBox = true;
			this.dtpExpirationDateMax.Size = new System.Drawing.Size(140, 20);
			this.dtpExpirationDateMax.TabIndex = 5;
			this.dtpExpirationDateMax.Value = new System.DateTime(2005, 11, 18, 16, 2, 17, 626);
			// 
			// dtpIncomingDateMin
			// 
			this.dtpIncomingDateMin.Checked = false;
			this.dtpIncomingDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpIncomingDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpIncomingDateMin.Location = new System.Drawing.Point(364, 29);
			this.dtpIncomingDateMin.Name = "dtpIncomingDateMin";
			this.dtpIncomingDateMin.ShowCheckBox = true;
			this.dtpIncomingDateMin.Size = new System.Drawing.Size(140, 20);
			this.dtpIncomingDateMin.TabIndex = 2;
			this.dtpIncomingDateMin.Value = new System.DateTime(2005, 11, 18, 16, 2, 17, 666);
			// 
			// lblAdmnUnitCostMax
			// 
			this.lblAdmnUnitCostMax.AutoSize = true;
			this.lblAdmnUnitCostMax.Location = new System.Drawing.Point(12, 55);
			this.lblAdmnUnitCostMax.Name = "lblAdmnUnitCostMax";
			this.lblAdmnUnitCostMax.Size = new System.Drawing.Size(76, 13);
			this.lblAdmnUnitCostMax.TabIndex = 1265;
			this.lblAdmnUnitCostMax.Text = "Costo Máximo:";
			// 
			// lblAdmnUnitCost
			// 
			this.lblAdmnUnitCost.AutoSize = true;
			this.lblAdmnUnitCost.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnUnitCost.Name = "lblAdmnUnitCost";
			this.lblAdmnUnitCost.Size = new System.Drawing.Size(89, 13);
			this.lblAdmnUnitCost.TabIndex = 1260;
			this.lblAdmnUnitCost.Text = "Costo por Unidad";
			// 
			// lblAdmnExpirationDateMin
			// 
			this.lblAdmnExpirationDateMin.AutoSize = true;
			this.lblAdmnExpirationDateMin.Location = new System.Drawing.Point(516, 31);
			this.lblAdmnExpirationDateMin.Name = "lblAdmnExpirationDateMin";
			this.lblAdmnExpirationDateMin.Size = new System.Drawing.Size(78, 13);
			this.lblAdmnExpirationDateMin.TabIndex = 1271;
			this.lblAdmnExpirationDateMin.Text = "Fecha Mínima:";
			// 
			// dtpExpirationDateMin
			// 
			this.dtpExpirationDateMin.Checked = false;
			this.dtpExpirationDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpExpirationDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpExpirationDateMin.Location = new System.Drawing.Point(616, 29);
			this.dtpExpirationDateMin.Name = "dtpExpirationDateMin";
			this.dtpExpirationDateMin.ShowCheckBox = true;
			this.dtpExpirationDateMin.Size = new System.Drawing.Size(140, 20);
			this.dtpExpirationDateMin.TabIndex = 4;
			this.dtpExpirationDateMin.Value = new System.DateTime(2005, 11, 18, 16, 2, 17, 746);
			// 
			// dtpIncomingDateMax
			// 
			this.dtpIncomingDateMax.Checked = false;
			this.dtpIncomingDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpIncomingDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpIncomingDateMax.Location = new System.Drawing.Point(364, 53);
			this.dtpIncomingDateMax.Name = "dtpIncomingDateMax";
			this.dtpIncomingDateMax.ShowCheckBox = true;
			this.dtpIncomingDateMax.Size = new System.Drawing.Size(140, 20);
			this.dtpIncomingDateMax.TabIndex = 3;
			this.dtpIncomingDateMax.Value = new System.DateTime(2005, 11, 18, 16, 2, 17, 766);
			// 
			// lblAdmnUnitCostMin
			// 
			this.lblAdmnUnitCostMin.AutoSize = true;
			this.lblAdmnUnitCostMin.Location = new System.Drawing.Point(12, 31);
			this.lblAdmnUnitCostMin.Name = "lblAdmnUnitCostMin";
			this.lblAdmnUnitCostMin.Size = new System.Drawing.Size(75, 13);
			this.lblAdmnUnitCostMin.TabIndex = 1258;
			this.lblAdmnUnitCostMin.Text = "Costo Mínimo:";
			// 
			// separator5
			// 
			this.separator5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.separator5.Location = new System.Drawing.Point(544, 13);
			this.separator5.Name = "separator5";
			this.separator5.Size = new System.Drawing.Size(228, 4);
			this.separator5.TabIndex = 1262;
			this.separator5.TabStop = false;
			// 
			// separator3
			// 
			this.separator3.Location = new System.Drawing.Point(280, 13);
			this.separator3.Name = "separator3";
			this.separator3.Size = new System.Drawing.Size(224, 4);
			this.separator3.TabIndex = 1254;
			this.separator3.TabStop = false;
			// 
			// separator4
			// 
			this.separator4.Location = new System.Drawing.Point(32, 13);
			this.separator4.Name = "separator4";
			this.separator4.Size = new System.Drawing.Size(224, 4);
			this.separator4.TabIndex = 1263;
			this.separator4.TabStop = false;
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearch.Location = new System.Drawing.Point(698, 136);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(80, 25);
			this.btnSearch.TabIndex = 0;
			this.btnSearch.Text = "Buscar";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// btnClean
			// 
			this.btnClean.Location = new System.Drawing.Point(8, 132);
			this.btnClean.Name = "btnClean";
			this.btnClean.Size = new System.Drawing.Size(80, 25);
			this.btnClean.TabIndex = 1;
			this.btnClean.Text = "Limpiar";
			this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
			// 
			// dataGridTableStyle35
			// 
			this.dataGridTableStyle35.DataGrid = this.dgdDet;
			this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdDet
			// 
			this.dgdDet.AllowExport = true;
			this.dgdDet.AllowImport = false;
			this.dgdDet.AllowNewRow = true;
			this.dgdDet.AllowPrint = false;
			this.dgdDet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdDet.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDet.CaptionVisible = false;
			this.dgdDet.ColumnHashTable = null;
			dataHelper5.BxsqlDocument = null;
			dataHelper5.BxsqlFile = null;
			dataHelper5.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlConnection;
			dataHelper5.ConnectionUrl = null;
			dataHelper5.Description = null;
			dataHelper5.QueryCommand = "";
			dataHelper5.ResultSetMode = Pritelor.Api.Database.ResultSetMode.InMemoryDataSet;
			dataHelper5.Status = Pritelor.Api.Database.Status.Open;
			this.dgdDet.DataHelper = dataHelper5;
			this.dgdDet.DataMember = "";
			this.dgdDet.DefaultName = null;
			this.dgdDet.DeleteCommand = null;
			this.dgdDet.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDet.InsertCommand = null;
			this.dgdDet.KeyColumnIndex = 0;
			this.dgdDet.Location = new System.Drawing.Point(16, 160);
			this.dgdDet.Name = "dgdDet";
			this.dgdDet.PrintTemplate = null;
			this.dgdDet.SingleSelect = false;
			this.dgdDet.Size = new System.Drawing.Size(760, 296);
			this.dgdDet.SqlCommand = null;
			this.dgdDet.TabIndex = 0;
			this.dgdDet.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle132,
            this.dataGridTableStyle128,
            this.dataGridTableStyle124,
            this.dataGridTableStyle118,
            this.dataGridTableStyle111,
            this.dataGridTableStyle107,
            this.dataGridTableStyle103,
            this.dataGridTableStyle99,
            this.dataGridTableStyle95,
            this.dataGridTableStyle91,
            this.dataGridTableStyle87,
            this.dataGridTableStyle83,
            this.dataGridTableStyle79,
            this.dataGridTableStyle75,
            this.dataGridTableStyle71,
            this.dataGridTableStyle67,
            this.dataGridTableStyle63,
            this.dataGridTableStyle59,
            this.dataGridTableStyle55,
            this.dataGridTableStyle51,
            this.dataGridTableStyle41,
            this.dataGridTableStyle26,
            this.dataGridTableStyle46,
            this.dataGridTableStyle40,
            this.dataGridTableStyle35});
			this.dgdDet.UpdateCommand = null;
			this.dgdDet.UseCheckBoxColumn = false;
			this.dgdDet.VoidEdit = false;
			// 
			// dataGridTableStyle132
			// 
			this.dataGridTableStyle132.DataGrid = this.dgdDet;
			this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle128
			// 
			this.dataGridTableStyle128.DataGrid = this.dgdDet;
			this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle124
			// 
			this.dataGridTableStyle124.DataGrid = this.dgdDet;
			this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle118
			// 
			this.dataGridTableStyle118.DataGrid = this.dgdDet;
			this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle111
			// 
			this.dataGridTableStyle111.DataGrid = this.dgdDet;
			this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle107
			// 
			this.dataGridTableStyle107.DataGrid = this.dgdDet;
			this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle103
			// 
			this.dataGridTableStyle103.DataGrid = this.dgdDet;
			this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle99
			// 
			this.dataGridTableStyle99.DataGrid = this.dgdDet;
			this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle95
			// 
			this.dataGridTableStyle95.DataGrid = this.dgdDet;
			this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle91
			// 
			this.dataGridTableStyle91.DataGrid = this.dgdDet;
			this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle87
			// 
			this.dataGridTableStyle87.DataGrid = this.dgdDet;
			this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle83
			// 
			this.dataGridTableStyle83.DataGrid = this.dgdDet;
			this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle79
			// 
			this.dataGridTableStyle79.DataGrid = this.dgdDet;
			this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle75
			// 
			this.dataGridTableStyle75.DataGrid = this.dgdDet;
			this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle71
			// 
			this.dataGridTableStyle71.DataGrid = this.dgdDet;
			this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle67
			// 
			this.dataGridTableStyle67.DataGrid = this.dgdDet;
			this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle63
			// 
			this.dataGridTableStyle63.DataGrid = this.dgdDet;
			this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle59
			// 
			this.dataGridTableStyle59.DataGrid = this.dgdDet;
			this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle55
			// 
			this.dataGridTableStyle55.DataGrid = this.dgdDet;
			this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle51
			// 
			this.dataGridTableStyle51.DataGrid = this.dgdDet;
			this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle41
			// 
			this.dataGridTableStyle41.DataGrid = this.dgdDet;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.DataGrid = this.dgdDet;
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle46
			// 
			this.dataGridTableStyle46.DataGrid = this.dgdDet;
			this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle40
			// 
			this.dataGridTableStyle40.DataGrid = this.dgdDet;
			this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblAdmnSearchResults
			// 
			this.lblAdmnSearchResults.AutoSize = true;
			this.lblAdmnSearchResults.Location = new System.Drawing.Point(7, 164);
			this.lblAdmnSearchResults.Name = "lblAdmnSearchResults";
			this.lblAdmnSearchResults.Size = new System.Drawing.Size(140, 13);
			this.lblAdmnSearchResults.TabIndex = 2;
			this.lblAdmnSearchResults.Text = "Resultados de la Búsqueda:";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Location = new System.Drawing.Point(12, 172);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(766, 4);
			this.groupBox2.TabIndex = 1214;
			this.groupBox2.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(12, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(748, 4);
			this.groupBox3.TabIndex = 1214;
			this.groupBox3.TabStop = false;
			// 
			// lblSchGeneralData
			// 
			this.lblSchGeneralData.AutoSize = true;
			this.lblSchGeneralData.Location = new System.Drawing.Point(7, 7);
			this.lblSchGeneralData.Name = "lblSchGeneralData";
			this.lblSchGeneralData.Size = new System.Drawing.Size(103, 13);
			this.lblSchGeneralData.TabIndex = 1215;
			this.lblSchGeneralData.Text = "Datos del Generales";
			// 
			// lblSchProductCode
			// 
			this.lblSchProductCode.AutoSize = true;
			this.lblSchProductCode.Location = new System.Drawing.Point(264, 55);
			this.lblSchProductCode.Name = "lblSchProductCode";
			this.lblSchProductCode.Size = new System.Drawing.Size(85, 13);
			this.lblSchProductCode.TabIndex = 1216;
			this.lblSchProductCode.Text = "Código del Prod:";
			// 
			// lblSchBtnProductId
			// 
			this.lblSchBtnProductId.Cancel = false;
			this.lblSchBtnProductId.Control = null;
			this.lblSchBtnProductId.DialogAssemblyClass = "ProductSearchForm";
			this.lblSchBtnProductId.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblSchBtnProductId.DialogAssemblyMethod = "OpenToReturn";
			this.lblSchBtnProductId.Location = new System.Drawing.Point(264, 29);
			this.lblSchBtnProductId.Name = "lblSchBtnProductId";
			this.lblSchBtnProductId.ParentForm = this;
			this.lblSchBtnProductId.Size = new System.Drawing.Size(90, 21);
			this.lblSchBtnProductId.TabIndex = 4;
			this.lblSchBtnProductId.Text = "Id Producto";
			// 
			// mskTxtSchProductID
			// 
			this.mskTxtSchProductID.AllowBlank = true;
			this.mskTxtSchProductID.AllowQuotes = false;
			this.mskTxtSchProductID.ExpErrorMessage = "";
			this.mskTxtSchProductID.Expression = "";
			this.mskTxtSchProductID.ForceValidation = false;
			this.mskTxtSchProductID.Location = new System.Drawing.Point(364, 29);
			this.mskTxtSchProductID.Masked = Pritelor.Next.Windows.Forms.Mask.DecimalGreatThanZero;
			this.mskTxtSchProductID.Max = 1.7976931348623157E+308;
			this.mskTxtSchProductID.Min = 0;
			this.mskTxtSchProductID.Name = "mskTxtSchProductID";
			this.mskTxtSchProductID.RangeValidator = false;
			this.mskTxtSchProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchProductID.TabIndex = 5;
			// 
			// mskTxtSchProductCode
			// 
			this.mskTxtSchProductCode.AllowBlank = true;
			this.mskTxtSchProductCode.AllowQuotes = false;
			this.mskTxtSchProductCode.ExpErrorMessage = "";
			this.mskTxtSchProductCode.Expression = "";
			this.mskTxtSchProductCode.ForceValidation = false;
			this.mskTxtSchProductCode.Location = new System.Drawing.Point(364, 53);
			this.mskTxtSchProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchProductCode.Min = 0;
			this.mskTxtSchProductCode.Name = "mskTxtSchProductCode";
			this.mskTxtSchProductCode.RangeValidator = false;
			this.mskTxtSchProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchProductCode.TabIndex = 6;
			// 
			// lblSchProductName
			// 
			this.lblSchProductName.AutoSize = true;
			this.lblSchProductName.Location = new System.Drawing.Point(264, 79);
			this.lblSchProductName.Name = "lblSchProductName";
			this.lblSchProductName.Size = new System.Drawing.Size(89, 13);
			this.lblSchProductName.TabIndex = 1220;
			this.lblSchProductName.Text = "Nombre del Prod:";
			// 
			// mskTxtSchProductName
			// 
			this.mskTxtSchProductName.AllowBlank = true;
			this.mskTxtSchProductName.AllowQuotes = false;
			this.mskTxtSchProductName.ExpErrorMessage = "";
			this.mskTxtSchProductName.Expression = "";
			this.mskTxtSchProductName.ForceValidation = false;
			this.mskTxtSchProductName.Location = new System.Drawing.Point(364, 77);
			this.mskTxtSchProductName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchProductName.Max = 1.7976931348623157E+308;
			this.mskTxtSchProductName.Min = 0;
			this.mskTxtSchProductName.Name = "mskTxtSchProductName";
			this.mskTxtSchProductName.RangeValidator = false;
			this.mskTxtSchProductName.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchProductName.TabIndex = 7;
			// 
			// lblSchWarehouseId
			// 
			this.lblSchWarehouseId.AutoSize = true;
			this.lblSchWarehouseId.Location = new System.Drawing.Point(516, 31);
			this.lblSchWarehouseId.Name = "lblSchWarehouseId";
			this.lblSchWarehouseId.Size = new System.Drawing.Size(51, 13);
			this.lblSchWarehouseId.TabIndex = 1222;
			this.lblSchWarehouseId.Text = "Almacén:";
			// 
			// lblSchLocationId
			// 
			this.lblSchLocationId.AutoSize = true;
			this.lblSchLocationId.Location = new System.Drawing.Point(516, 55);
			this.lblSchLocationId.Name = "lblSchLocationId";
			this.lblSchLocationId.Size = new System.Drawing.Size(69, 13);
			this.lblSchLocationId.TabIndex = 1223;
			this.lblSchLocationId.Text = "Localización:";
			// 
			// lblSchConditionId
			// 
			this.lblSchConditionId.AutoSize = true;
			this.lblSchConditionId.Location = new System.Drawing.Point(516, 79);
			this.lblSchConditionId.Name = "lblSchConditionId";
			this.lblSchConditionId.Size = new System.Drawing.Size(75, 13);
			this.lblSchConditionId.TabIndex = 1224;
			this.lblSchConditionId.Text = "Subinventario:";
			// 
			// lblSchStatusId
			// 
			this.lblSchStatusId.AutoSize = true;
			this.lblSchStatusId.Location = new System.Drawing.Point(12, 79);
			this.lblSchStatusId.Name = "lblSchStatusId";
			this.lblSchStatusId.Size = new System.Drawing.Size(82, 13);
			this.lblSchStatusId.TabIndex = 1228;
			this.lblSchStatusId.Text = "Estatus Listado:";
			// 
			// lblSchMinDate
			// 
			this.lblSchMinDate.AutoSize = true;
			this.lblSchMinDate.Location = new System.Drawing.Point(12, 103);
			this.lblSchMinDate.Name = "lblSchMinDate";
			this.lblSchMinDate.Size = new System.Drawing.Size(90, 13);
			this.lblSchMinDate.TabIndex = 1230;
			this.lblSchMinDate.Text = "Creación Mínima:";
			// 
			// lblSchMaxDate
			// 
			this.lblSchMaxDate.AutoSize = true;
			this.lblSchMaxDate.Location = new System.Drawing.Point(264, 103);
			this.lblSchMaxDate.Name = "lblSchMaxDate";
			this.lblSchMaxDate.Size = new System.Drawing.Size(91, 13);
			this.lblSchMaxDate.TabIndex = 1231;
			this.lblSchMaxDate.Text = "Creación Máxima:";
			// 
			// dtpSchMinDate
			// 
			this.dtpSchMinDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchMinDate.Location = new System.Drawing.Point(112, 101);
			this.dtpSchMinDate.Name = "dtpSchMinDate";
			this.dtpSchMinDate.ShowCheckBox = true;
			this.dtpSchMinDate.Size = new System.Drawing.Size(140, 20);
			this.dtpSchMinDate.TabIndex = 3;
			this.dtpSchMinDate.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
			// 
			// dtpSchMaxDate
			// 
			this.dtpSchMaxDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpSchMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchMaxDate.Location = new System.Drawing.Point(364, 103);
			this.dtpSchMaxDate.Name = "dtpSchMaxDate";
			this.dtpSchMaxDate.ShowCheckBox = true;
			this.dtpSchMaxDate.Size = new System.Drawing.Size(140, 20);
			this.dtpSchMaxDate.TabIndex = 8;
			this.dtpSchMaxDate.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(2, 2);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 25);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Guardar";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCompareResults
			// 
			this.btnCompareResults.Location = new System.Drawing.Point(2, 2);
			this.btnCompareResults.Name = "btnCompareResults";
			this.btnCompareResults.Size = new System.Drawing.Size(80, 25);
			this.btnCompareResults.TabIndex = 0;
			this.btnCompareResults.Text = "Comparar";
			this.btnCompareResults.Click += new System.EventHandler(this.btnCompareResults_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(2, 2);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(80, 25);
			this.btnPrint.TabIndex = 0;
			this.btnPrint.Text = "Imprimir";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// panelButtons
			// 
			this.panelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.panelButtons.Controls.Add(this.panelCancel);
			this.panelButtons.Controls.Add(this.panelBarCode);
			this.panelButtons.Controls.Add(this.panelPrint);
			this.panelButtons.Controls.Add(this.panelAffectInventory);
			this.panelButtons.Controls.Add(this.panelCompare);
			this.panelButtons.Controls.Add(this.panelSave);
			this.panelButtons.Location = new System.Drawing.Point(142, 2);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(648, 28);
			this.panelButtons.TabIndex = 1237;
			// 
			// panelCancel
			// 
			this.panelCancel.Controls.Add(this.btnCancel);
			this.panelCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelCancel.Location = new System.Drawing.Point(0, 0);
			this.panelCancel.Name = "panelCancel";
			this.panelCancel.Size = new System.Drawing.Size(100, 28);
			this.panelCancel.TabIndex = 2;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(2, 2);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// panelBarCode
			// 
			this.panelBarCode.Controls.Add(this.btnProductCosting);
			this.panelBarCode.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelBarCode.Location = new System.Drawing.Point(100, 0);
			this.panelBarCode.Name = "panelBarCode";
			this.panelBarCode.Size = new System.Drawing.Size(124, 28);
			this.panelBarCode.TabIndex = 0;
			// 
			// btnProductCosting
			// 
			this.btnProductCosting.Location = new System.Drawing.Point(2, 2);
			this.btnProductCosting.Name = "btnProductCosting";
			this.btnProductCosting.Size = new System.Drawing.Size(104, 25);
			this.btnProductCosting.TabIndex = 0;
			this.btnProductCosting.Text = "Código de Barras";
			this.btnProductCosting.Click += new System.EventHandler(this.btnProductCosting_Click);
			// 
			// panelPrint
			// 
			this.panelPrint.Controls.Add(this.btnPrint);
			this.panelPrint.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelPrint.Location = new System.Drawing.Point(224, 0);
			this.panelPrint.Name = "panelPrint";
			this.panelPrint.Size = new System.Drawing.Size(100, 28);
			this.panelPrint.TabIndex = 1238;
			// 
			// panelAffectInventory
			// 
			this.panelAffectInventory.Controls.Add(this.btnAffectInventory);
			this.panelAffectInventory.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelAffectInventory.Location = new System.Drawing.Point(324, 0);
			this.panelAffectInventory.Name = "panelAffectInventory";
			this.panelAffectInventory.Size = new System.Drawing.Size(124, 28);
			this.panelAffectInventory.TabIndex = 1;
			// 
			// btnAffectInventory
			// 
			this.btnAffectInventory.Location = new System.Drawing.Point(2, 2);
			this.btnAffectInventory.Name = "btnAffectInventory";
			this.btnAffectInventory.Size = new System.Drawing.Size(104, 25);
			this.btnAffectInventory.TabIndex = 0;
			this.btnAffectInventory.Text = "Afectar Inventario";
			this.btnAffectInventory.Click += new System.EventHandler(this.btnAffectInventory_Click);
			// 
			// panelCompare
			// 
			this.panelCompare.Controls.Add(this.btnCompareResults);
			this.panelCompare.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelCompare.Location = new System.Drawing.Point(448, 0);
			this.panelCompare.Name = "panelCompare";
			this.panelCompare.Size = new System.Drawing.Size(100, 28);
			this.panelCompare.TabIndex = 1239;
			// 
			// panelSave
			// 
			this.panelSave.Controls.Add(this.btnSave);
			this.panelSave.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelSave.Location = new System.Drawing.Point(548, 0);
			this.panelSave.Name = "panelSave";
			this.panelSave.Size = new System.Drawing.Size(100, 28);
			this.panelSave.TabIndex = 1240;
			// 
			// cmbSchLocation
			// 
			this.cmbSchLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchLocation.Location = new System.Drawing.Point(616, 53);
			this.cmbSchLocation.Name = "cmbSchLocation";
			this.cmbSchLocation.Size = new System.Drawing.Size(140, 21);
			this.cmbSchLocation.TabIndex = 10;
			// 
			// cmbSchCondition
			// 
			this.cmbSchCondition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchCondition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchCondition.Location = new System.Drawing.Point(616, 77);
			this.cmbSchCondition.Name = "cmbSchCondition";
			this.cmbSchCondition.Size = new System.Drawing.Size(140, 21);
			this.cmbSchCondition.TabIndex = 11;
			// 
			// cmbSchReportStatus
			// 
			this.cmbSchReportStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchReportStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchReportStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchReportStatus.Location = new System.Drawing.Point(112, 77);
			this.cmbSchReportStatus.Name = "cmbSchReportStatus";
			this.cmbSchReportStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbSchReportStatus.TabIndex = 2;
			// 
			// tabPageDet
			// 
			this.tabPageDet.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageDet.Controls.Add(this.panelDetButtons);
			this.tabPageDet.Controls.Add(this.mskTxtDetComments);
			this.tabPageDet.Controls.Add(this.lblDetComments);
			this.tabPageDet.Controls.Add(this.lblDetSearchResults);
			this.tabPageDet.Controls.Add(this.dgdDet);
			this.tabPageDet.Controls.Add(this.groupBox6);
			this.tabPageDet.Controls.Add(this.tabControlDet);
			this.tabPageDet.Location = new System.Drawing.Point(4, 22);
			this.tabPageDet.Name = "tabPageDet";
			this.tabPageDet.Size = new System.Drawing.Size(786, 520);
			this.tabPageDet.TabIndex = 2;
			this.tabPageDet.Text = "Detalle";
			// 
			// panelDetButtons
			// 
			this.panelDetButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.panelDetButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelDetButtons.Controls.Add(this.panelDetBtnCancel);
			this.panelDetButtons.Controls.Add(this.panelDetBtnSendMail);
			this.panelDetButtons.Controls.Add(this.panelDetBtnAcept);
			this.panelDetButtons.Location = new System.Drawing.Point(488, 493);
			this.panelDetButtons.Name = "panelDetButtons";
			this.panelDetButtons.Size = new System.Drawing.Size(309, 26);
			this.panelDetButtons.TabIndex = 1229;
			// 
			// panelDetBtnCancel
			// 
			this.panelDetBtnCancel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelDetBtnCancel.Controls.Add(this.btnDetCancel);
			this.panelDetBtnCancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelDetBtnCancel.Location = new System.Drawing.Point(1, 0);
			this.panelDetBtnCancel.Name = "panelDetBtnCancel";
			this.panelDetBtnCancel.Size = new System.Drawing.Size(100, 26);
			this.panelDetBtnCancel.TabIndex = 1230;
			// 
			// btnDetCancel
			// 
			this.btnDetCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDetCancel.Location = new System.Drawing.Point(0, 0);
			this.btnDetCancel.Name = "btnDetCancel";
			this.btnDetCancel.Size = new System.Drawing.Size(80, 25);
			this.btnDetCancel.TabIndex = 0;
			this.btnDetCancel.Text = "Cancelar";
			this.btnDetCancel.Click += new System.EventHandler(this.btnDetCancel_Click);
			// 
			// panelDetBtnSendMail
			// 
			this.panelDetBtnSendMail.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelDetBtnSendMail.Controls.Add(this.btnDetSendMail);
			this.panelDetBtnSendMail.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelDetBtnSendMail.Location = new System.Drawing.Point(101, 0);
			this.panelDetBtnSendMail.Name = "panelDetBtnSendMail";
			this.panelDetBtnSendMail.Size = new System.Drawing.Size(108, 26);
			this.panelDetBtnSendMail.TabIndex = 1230;
			// 
			// btnDetSendMail
			// 
			this.btnDetSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDetSendMail.Location = new System.Drawing.Point(0, 0);
			this.btnDetSendMail.Name = "btnDetSendMail";
			this.btnDetSendMail.Size = new System.Drawing.Size(88, 25);
			this.btnDetSendMail.TabIndex = 0;
			this.btnDetSendMail.Text = "Enviar Correo";
			this.btnDetSendMail.Click += new System.EventHandler(this.btnDetSendMail_Click);
			// 
			// panelDetBtnAcept
			// 
			this.panelDetBtnAcept.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelDetBtnAcept.Controls.Add(this.btnDetAccept);
			this.panelDetBtnAcept.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelDetBtnAcept.Location = new System.Drawing.Point(209, 0);
			this.panelDetBtnAcept.Name = "panelDetBtnAcept";
			this.panelDetBtnAcept.Size = new System.Drawing.Size(100, 26);
			this.panelDetBtnAcept.TabIndex = 1230;
			// 
			// btnDetAccept
			// 
			this.btnDetAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDetAccept.Location = new System.Drawing.Point(0, 0);
			this.btnDetAccept.Name = "btnDetAccept";
			this.btnDetAccept.Size = new System.Drawing.Size(80, 25);
			this.btnDetAccept.TabIndex = 0;
			this.btnDetAccept.Text = "Aceptar";
			this.btnDetAccept.Click += new System.EventHandler(this.btnDetAccept_Click);
			// 
			// mskTxtDetComments
			// 
			this.mskTxtDetComments.AllowBlank = true;
			this.mskTxtDetComments.AllowQuotes = false;
			this.mskTxtDetComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.mskTxtDetComments.Enabled = false;
			this.mskTxtDetComments.ExpErrorMessage = "";
			this.mskTxtDetComments.Expression = "";
			this.mskTxtDetComments.ForceValidation = false;
			this.mskTxtDetComments.Location = new System.Drawing.Point(112, 465);
			this.mskTxtDetComments.Masked = Pritelor.Next.Windows.Forms.Mask.SimpleText;
			this.mskTxtDetComments.Max = 1.7976931348623157E+308;
			this.mskTxtDetComments.Min = 0;
			this.mskTxtDetComments.Name = "mskTxtDetComments";
			this.mskTxtDetComments.RangeValidator = false;
			this.mskTxtDetComments.ReadOnly = true;
			this.mskTxtDetComments.Size = new System.Drawing.Size(656, 20);
			this.mskTxtDetComments.TabIndex = 1;
			// 
			// lblDetComments
			// 
			this.lblDetComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDetComments.AutoSize = true;
			this.lblDetComments.Location = new System.Drawing.Point(16, 467);
			this.lblDetComments.Name = "lblDetComments";
			this.lblDetComments.Size = new System.Drawing.Size(68, 13);
			this.lblDetComments.TabIndex = 1227;
			this.lblDetComments.Text = "Comentarios:";
			// 
			// lblDetSearchResults
			// 
			this.lblDetSearchResults.AutoSize = true;
			this.lblDetSearchResults.Location = new System.Drawing.Point(8, 136);
			this.lblDetSearchResults.Name = "lblDetSearchResults";
			this.lblDetSearchResults.Size = new System.Drawing.Size(140, 13);
			this.lblDetSearchResults.TabIndex = 1216;
			this.lblDetSearchResults.Text = "Resultados de la Búsqueda:";
			// 
			// groupBox6
			// 
			this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox6.Location = new System.Drawing.Point(13, 144);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(764, 4);
			this.groupBox6.TabIndex = 1217;
			this.groupBox6.TabStop = false;
			// 
			// tabControlDet
			// 
			this.tabControlDet.Controls.Add(this.tabPage1Det);
			this.tabControlDet.Location = new System.Drawing.Point(0, 0);
			this.tabControlDet.Name = "tabControlDet";
			this.tabControlDet.SelectedIndex = 0;
			this.tabControlDet.Size = new System.Drawing.Size(784, 128);
			this.tabControlDet.TabIndex = 1;
			// 
			// tabPage1Det
			// 
			this.tabPage1Det.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage1Det.Controls.Add(this.lblDetExchangeRates);
			this.tabPage1Det.Controls.Add(this.dgdDetExchangeRates);
			this.tabPage1Det.Controls.Add(this.groupBox8);
			this.tabPage1Det.Controls.Add(this.cmbDetLocationId);
			this.tabPage1Det.Controls.Add(this.lblDetLocation);
			this.tabPage1Det.Controls.Add(this.cmbDetConditionId);
			this.tabPage1Det.Controls.Add(this.lblDetCondition);
			this.tabPage1Det.Controls.Add(this.cmbDetWarehouseId);
			this.tabPage1Det.Controls.Add(this.lblDetWarehouse);
			this.tabPage1Det.Controls.Add(this.lblDetReportData);
			this.tabPage1Det.Controls.Add(this.groupBox4);
			this.tabPage1Det.Controls.Add(this.cmbDetStatusId);
			this.tabPage1Det.Controls.Add(this.lblDetStatus);
			this.tabPage1Det.Controls.Add(this.lblDetCode);
			this.tabPage1Det.Controls.Add(this.mskTxtDetCode);
			this.tabPage1Det.Controls.Add(this.lblDetDate);
			this.tabPage1Det.Controls.Add(this.dtpDetDate);
			this.tabPage1Det.Location = new System.Drawing.Point(4, 22);
			this.tabPage1Det.Name = "tabPage1Det";
			this.tabPage1Det.Size = new System.Drawing.Size(776, 102);
			this.tabPage1Det.TabIndex = 2;
			this.tabPage1Det.Text = "Datos del Listado";
			// 
			// lblDetExchangeRates
			// 
			this.lblDetExchangeRates.AutoSize = true;
			this.lblDetExchangeRates.Location = new System.Drawing.Point(516, 7);
			this.lblDetExchangeRates.Name = "lblDetExchangeRates";
			this.lblDetExchangeRates.Size = new System.Drawing.Size(86, 13);
			this.lblDetExchangeRates.TabIndex = 1254;
			this.lblDetExchangeRates.Text = "Tipos de Cambio";
			// 
			// groupBox8
			// 
			this.groupBox8.Location = new System.Drawing.Point(544, 13);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(232, 4);
			this.groupBox8.TabIndex = 1255;
			this.groupBox8.TabStop = false;
			// 
			// cmbDetLocationId
			// 
			this.cmbDetLocationId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDetLocationId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDetLocationId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDetLocationId.Enabled = false;
			this.cmbDetLocationId.ItemHeight = 13;
			this.cmbDetLocationId.Location = new System.Drawing.Point(112, 77);
			this.cmbDetLocationId.Name = "cmbDetLocationId";
			this.cmbDetLocationId.Size = new System.Drawing.Size(140, 21);
			this.cmbDetLocationId.TabIndex = 2;
			// 
			// lblDetLocation
			// 
			this.lblDetLocation.AutoSize = true;
			this.lblDetLocation.Location = new System.Drawing.Point(12, 79);
			this.lblDetLocation.Name = "lblDetLocation";
			this.lblDetLocation.Size = new System.Drawing.Size(69, 13);
			this.lblDetLocation.TabIndex = 1248;
			this.lblDetLocation.Text = "Localización:";
			// 
			// cmbDetConditionId
			// 
			this.cmbDetConditionId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDetConditionId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDetConditionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDetConditionId.Enabled = false;
			this.cmbDetConditionId.ItemHeight = 13;
			this.cmbDetConditionId.Location = new System.Drawing.Point(112, 53);
			this.cmbDetConditionId.Name = "cmbDetConditionId";
			this.cmbDetConditionId.Size = new System.Drawing.Size(140, 21);
			this.cmbDetConditionId.TabIndex = 1;
			// 
			// lblDetCondition
			// 
			this.lblDetCondition.AutoSize = true;
			this.lblDetCondition.Location = new System.Drawing.Point(7, 55);
			this.lblDetCondition.Name = "lblDetCondition";
			this.lblDetCondition.Size = new System.Drawing.Size(75, 13);
			this.lblDetCondition.TabIndex = 1246;
			this.lblDetCondition.Text = "Subinventario:";
			// 
			// cmbDetWarehouseId
			// 
			this.cmbDetWarehouseId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDetWarehouseId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDetWarehouseId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDetWarehouseId.DropDownWidth = 280;
			this.cmbDetWarehouseId.Enabled = false;
			this.cmbDetWarehouseId.ItemHeight = 13;
			this.cmbDetWarehouseId.Location = new System.Drawing.Point(112, 29);
			this.cmbDetWarehouseId.Name = "cmbDetWarehouseId";
			this.cmbDetWarehouseId.Size = new System.Drawing.Size(140, 21);
			this.cmbDetWarehouseId.TabIndex = 0;
			this.cmbDetWarehouseId.SelectedIndexChanged += new System.EventHandler(this.cmbDetWarehouseId_SelectedIndexChanged);
			// 
			// lblDetWarehouse
			// 
			this.lblDetWarehouse.AutoSize = true;
			this.lblDetWarehouse.Location = new System.Drawing.Point(12, 31);
			this.lblDetWarehouse.Name = "lblDetWarehouse";
			this.lblDetWarehouse.Size = new System.Drawing.Size(51, 13);
			this.lblDetWarehouse.TabIndex = 1224;
			this.lblDetWarehouse.Text = "Almacén:";
			// 
			// lblDetReportData
			// 
			this.lblDetReportData.AutoSize = true;
			this.lblDetReportData.Location = new System.Drawing.Point(7, 7);
			this.lblDetReportData.Name = "lblDetReportData";
			this.lblDetReportData.Size = new System.Drawing.Size(89, 13);
			this.lblDetReportData.TabIndex = 1214;
			this.lblDetReportData.Text = "Datos del Listado";
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(12, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(492, 4);
			this.groupBox4.TabIndex = 1215;
			this.groupBox4.TabStop = false;
			// 
			// cmbDetStatusId
			// 
			this.cmbDetStatusId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDetStatusId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDetStatusId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDetStatusId.Enabled = false;
			this.cmbDetStatusId.Location = new System.Drawing.Point(364, 53);
			this.cmbDetStatusId.Name = "cmbDetStatusId";
			this.cmbDetStatusId.Size = new System.Drawing.Size(140, 21);
			this.cmbDetStatusId.TabIndex = 4;
			// 
			// lblDetStatus
			// 
			this.lblDetStatus.AutoSize = true;
			this.lblDetStatus.Location = new System.Drawing.Point(264, 55);
			this.lblDetStatus.Name = "lblDetStatus";
			this.lblDetStatus.Size = new System.Drawing.Size(45, 13);
			this.lblDetStatus.TabIndex = 1244;
			this.lblDetStatus.Text = "Estatus:";
			// 
			// lblDetCode
			// 
			this.lblDetCode.AutoSize = true;
			this.lblDetCode.Location = new System.Drawing.Point(264, 31);
			this.lblDetCode.Name = "lblDetCode";
			this.lblDetCode.Size = new System.Drawing.Size(43, 13);
			this.lblDetCode.TabIndex = 1240;
			this.lblDetCode.Text = "Código:";
			// 
			// mskTxtDetCode
			// 
			this.mskTxtDetCode.AllowBlank = true;
			this.mskTxtDetCode.AllowQuotes = false;
			this.mskTxtDetCode.Enabled = false;
			this.mskTxtDetCode.ExpErrorMessage = "";
			this.mskTxtDetCode.Expression = "";
			this.mskTxtDetCode.ForceValidation = false;
			this.mskTxtDetCode.Location = new System.Drawing.Point(364, 29);
			this.mskTxtDetCode.Masked = Pritelor.Next.Windows.Forms.Mask.IntegerGreatThanZero;
			this.mskTxtDetCode.Max = 1.7976931348623157E+308;
			this.mskTxtDetCode.Min = 0;
			this.mskTxtDetCode.Name = "mskTxtDetCode";
			this.mskTxtDetCode.RangeValidator = false;
			this.mskTxtDetCode.ReadOnly = true;
			this.mskTxtDetCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetCode.TabIndex = 3;
			// 
			// lblDetDate
			// 
			this.lblDetDate.AutoSize = true;
			this.lblDetDate.Location = new System.Drawing.Point(264, 79);
			this.lblDetDate.Name = "lblDetDate";
			this.lblDetDate.Size = new System.Drawing.Size(85, 13);
			this.lblDetDate.TabIndex = 1242;
			this.lblDetDate.Text = "Fecha Creación:";
			// 
			// dtpDetDate
			// 
			this.dtpDetDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpDetDate.Enabled = false;
			this.dtpDetDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDetDate.Location = new System.Drawing.Point(364, 77);
			this.dtpDetDate.Name = "dtpDetDate";
			this.dtpDetDate.ShowCheckBox = true;
			this.dtpDetDate.Size = new System.Drawing.Size(140, 20);
			this.dtpDetDate.TabIndex = 5;
			this.dtpDetDate.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
			// 
			// lblSchReport
			// 
			this.lblSchReport.AutoSize = true;
			this.lblSchReport.Location = new System.Drawing.Point(12, 31);
			this.lblSchReport.Name = "lblSchReport";
			this.lblSchReport.Size = new System.Drawing.Size(56, 13);
			this.lblSchReport.TabIndex = 1238;
			this.lblSchReport.Text = "Id Listado:";
			// 
			// mskTxtSchReportId
			// 
			this.mskTxtSchReportId.AllowBlank = true;
			this.mskTxtSchReportId.AllowQuotes = false;
			this.mskTxtSchReportId.ExpErrorMessage = "";
			this.mskTxtSchReportId.Expression = "";
			this.mskTxtSchReportId.ForceValidation = false;
			this.mskTxtSchReportId.Location = new System.Drawing.Point(112, 29);
			this.mskTxtSchReportId.Masked = Pritelor.Next.Windows.Forms.Mask.DecimalGreatThanZero;
			this.mskTxtSchReportId.Max = 1.7976931348623157E+308;
			this.mskTxtSchReportId.Min = 0;
			this.mskTxtSchReportId.Name = "mskTxtSchReportId";
			this.mskTxtSchReportId.RangeValidator = false;
			this.mskTxtSchReportId.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchReportId.TabIndex = 0;
			// 
			// lblSchReportCode
			// 
			this.lblSchReportCode.AutoSize = true;
			this.lblSchReportCode.Location = new System.Drawing.Point(12, 55);
			this.lblSchReportCode.Name = "lblSchReportCode";
			this.lblSchReportCode.Size = new System.Drawing.Size(80, 13);
			this.lblSchReportCode.TabIndex = 1240;
			this.lblSchReportCode.Text = "Código Listado:";
			// 
			// mskTxtSchReportCode
			// 
			this.mskTxtSchReportCode.AllowBlank = true;
			this.mskTxtSchReportCode.AllowQuotes = false;
			this.mskTxtSchReportCode.ExpErrorMessage = "";
			this.mskTxtSchReportCode.Expression = "";
			this.mskTxtSchReportCode.ForceValidation = false;
			this.mskTxtSchReportCode.Location = new System.Drawing.Point(112, 53);
			this.mskTxtSchReportCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchReportCode.Max = 1.7976931348623157E+308;
			this.mskTxtSchReportCode.Min = 0;
			this.mskTxtSchReportCode.Name = "mskTxtSchReportCode";
			this.mskTxtSchReportCode.RangeValidator = false;
			this.mskTxtSchReportCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchReportCode.TabIndex = 1;
			// 
			// chkBoxSendMail
			// 
			this.chkBoxSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkBoxSendMail.Location = new System.Drawing.Point(4, 6);
			this.chkBoxSendMail.Name = "chkBoxSendMail";
			this.chkBoxSendMail.Size = new System.Drawing.Size(104, 16);
			this.chkBoxSendMail.TabIndex = 0;
			this.chkBoxSendMail.Text = "Enviar Correo";
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdAdmn
			// 
			this.dgdAdmn.AllowExport = true;
			this.dgdAdmn.AllowImport = false;
			this.dgdAdmn.AllowNewRow = true;
			this.dgdAdmn.AllowPrint = false;
			this.dgdAdmn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmn.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmn.CaptionVisible = false;
			this.dgdAdmn.ColumnHashTable = null;
			dataHelper9.BxsqlDocument = null;
			dataHelper9.BxsqlFile = null;
			dataHelper9.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlConnection;
			dataHelper9.ConnectionUrl = null;
			dataHelper9.Description = null;
			dataHelper9.QueryCommand = "";
			dataHelper9.ResultSetMode = Pritelor.Api.Database.ResultSetMode.InMemoryDataSet;
			dataHelper9.Status = Pritelor.Api.Database.Status.Open;
			this.dgdAdmn.DataHelper = dataHelper9;
			this.dgdAdmn.DataMember = "";
			this.dgdAdmn.DefaultName = null;
			this.dgdAdmn.DeleteCommand = null;
			this.dgdAdmn.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmn.InsertCommand = null;
			this.dgdAdmn.KeyColumnIndex = 0;
			this.dgdAdmn.Location = new System.Drawing.Point(16, 184);
			this.dgdAdmn.Name = "dgdAdmn";
			this.dgdAdmn.PrintTemplate = null;
			this.dgdAdmn.SingleSelect = false;
			this.dgdAdmn.Size = new System.Drawing.Size(760, 285);
			this.dgdAdmn.SqlCommand = null;
			this.dgdAdmn.TabIndex = 2;
			this.dgdAdmn.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle133,
            this.dataGridTableStyle129,
            this.dataGridTableStyle125,
            this.dataGridTableStyle119,
            this.dataGridTableStyle112,
            this.dataGridTableStyle108,
            this.dataGridTableStyle104,
            this.dataGridTableStyle100,
            this.dataGridTableStyle96,
            this.dataGridTableStyle92,
            this.dataGridTableStyle88,
            this.dataGridTableStyle84,
            this.dataGridTableStyle80,
            this.dataGridTableStyle76,
            this.dataGridTableStyle72,
            this.dataGridTableStyle68,
            this.dataGridTableStyle64,
            this.dataGridTableStyle60,
            this.dataGridTableStyle56,
            this.dataGridTableStyle52,
            this.dataGridTableStyle43,
            this.dataGridTableStyle30,
            this.dataGridTableStyle49,
            this.dataGridTableStyle42,
            this.dataGridTableStyle37,
            this.dataGridTableStyle31,
            this.dataGridTableStyle27,
            this.dataGridTableStyle20,
            this.dataGridTableStyle13,
            this.dataGridTableStyle14,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16,
            this.dataGridTableStyle17,
            this.dataGridTableStyle18,
            this.dataGridTableStyle19});
			this.dgdAdmn.UpdateCommand = null;
			this.dgdAdmn.UseCheckBoxColumn = false;
			this.dgdAdmn.VoidEdit = false;
			this.dgdAdmn.CurrentCellChanged += new System.EventHandler(this.dgdAdmn_CurrentCellChanged);
			this.dgdAdmn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdAdmn_MouseDown);
			// 
			// dataGridTableStyle133
			// 
			this.dataGridTableStyle133.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle129
			// 
			this.dataGridTableStyle129.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle125
			// 
			this.dataGridTableStyle125.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle119
			// 
			this.dataGridTableStyle119.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle112
			// 
			this.dataGridTableStyle112.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle108
			// 
			this.dataGridTableStyle108.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle104
			// 
			this.dataGridTableStyle104.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle100
			// 
			this.dataGridTableStyle100.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle96
			// 
			this.dataGridTableStyle96.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle92
			// 
			this.dataGridTableStyle92.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle88
			// 
			this.dataGridTableStyle88.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle84
			// 
			this.dataGridTableStyle84.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle80
			// 
			this.dataGridTableStyle80.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle76
			// 
			this.dataGridTableStyle76.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle72
			// 
			this.dataGridTableStyle72.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle68
			// 
			this.dataGridTableStyle68.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle64
			// 
			this.dataGridTableStyle64.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle60
			// 
			this.dataGridTableStyle60.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle56
			// 
			this.dataGridTableStyle56.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle52
			// 
			this.dataGridTableStyle52.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle43
			// 
			this.dataGridTableStyle43.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle30
			// 
			this.dataGridTableStyle30.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle49
			// 
			this.dataGridTableStyle49.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle42
			// 
			this.dataGridTableStyle42.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle37
			// 
			this.dataGridTableStyle37.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle31
			// 
			this.dataGridTableStyle31.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle27
			// 
			this.dataGridTableStyle27.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdAdmn;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// panelAdmnBottom
			// 
			this.panelAdmnBottom.Controls.Add(this.panelButtons);
			this.panelAdmnBottom.Controls.Add(this.chkBoxSendMail);
			this.panelAdmnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelAdmnBottom.Location = new System.Drawing.Point(0, 473);
			this.panelAdmnBottom.Name = "panelAdmnBottom";
			this.panelAdmnBottom.Size = new System.Drawing.Size(784, 32);
			this.panelAdmnBottom.TabIndex = 1239;
			// 
			// lblAdmnComments
			// 
			this.lblAdmnComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblAdmnComments.AutoSize = true;
			this.lblAdmnComments.Location = new System.Drawing.Point(12, 482);
			this.lblAdmnComments.Name = "lblAdmnComments";
			this.lblAdmnComments.Size = new System.Drawing.Size(68, 13);
			this.lblAdmnComments.TabIndex = 1225;
			this.lblAdmnComments.Text = "Comentarios:";
			// 
			// mskTxtAdmnComments
			// 
			this.mskTxtAdmnComments.AllowBlank = true;
			this.mskTxtAdmnComments.AllowQuotes = false;
			this.mskTxtAdmnComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.mskTxtAdmnComments.ExpErrorMessage = "";
			this.mskTxtAdmnComments.Expression = "";
			this.mskTxtAdmnComments.ForceValidation = false;
			this.mskTxtAdmnComments.Location = new System.Drawing.Point(112, 480);
			this.mskTxtAdmnComments.Masked = Pritelor.Next.Windows.Forms.Mask.SimpleText;
			this.mskTxtAdmnComments.Max = 1.7976931348623157E+308;
			this.mskTxtAdmnComments.Min = 0;
			this.mskTxtAdmnComments.Name = "mskTxtAdmnComments";
			this.mskTxtAdmnComments.RangeValidator = false;
			this.mskTxtAdmnComments.Size = new System.Drawing.Size(660, 20);
			this.mskTxtAdmnComments.TabIndex = 3;
			// 
			// cmbSchWarehouse
			// 
			this.cmbSchWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSchWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSchWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSchWarehouse.Location = new System.Drawing.Point(616, 29);
			this.cmbSchWarehouse.Name = "cmbSchWarehouse";
			this.cmbSchWarehouse.Size = new System.Drawing.Size(140, 21);
			this.cmbSchWarehouse.TabIndex = 9;
			// 
			// InventoryCountForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(794, 568);
			this.HeightFilter = 160;
			this.Name = "InventoryCountForm";
			this.Share = true;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowMultipleFilter = false;
			this.Text = "Listados de Conteo";
			this.tabControlContent.ResumeLayout(false);
			this.tabPageDetail.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.PerformLayout();
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			this.panelDetailContent.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdExchangeRates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetExchangeRates)).EndInit();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDet)).EndInit();
			this.panelButtons.ResumeLayout(false);
			this.panelCancel.ResumeLayout(false);
			this.panelBarCode.ResumeLayout(false);
			this.panelPrint.ResumeLayout(false);
			this.panelAffectInventory.ResumeLayout(false);
			this.panelCompare.ResumeLayout(false);
			this.panelSave.ResumeLayout(false);
			this.tabPageDet.ResumeLayout(false);
			this.tabPageDet.PerformLayout();
			this.panelDetButtons.ResumeLayout(false);
			this.panelDetBtnCancel.ResumeLayout(false);
			this.panelDetBtnSendMail.ResumeLayout(false);
			this.panelDetBtnAcept.ResumeLayout(false);
			this.tabControlDet.ResumeLayout(false);
			this.tabPage1Det.ResumeLayout(false);
			this.tabPage1Det.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmn)).EndInit();
			this.panelAdmnBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Attributes
		
		/// <summary>
		/// Added to tabControlFilter but given no child controls here. The SetChildIndex calls
		/// place it after the general filter page.
		/// </summary>
		private System.Windows.Forms.TabPage tabPageFilterSpecific;
		/// <summary>
		/// Holds the add/edit tab's sub-tabs, added as tabPage3 (count data), tabPage1 (product
		/// filter) and tabPage2 (lot filter). With SelectedIndex 0, the count data page shows
		/// first. btnSearch and btnClean under it have their own handlers, separate from the
		/// inherited buttonSearch and buttonClear of the search tab.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private Pritelor.Next.Windows.Forms.LabelButton lblSchBtnProductId;
		/// <summary>
		/// Uses the DecimalGreatThanZero mask, as mskTxtSchReportId does, whereas mskTxtProductID
		/// on the add/edit tab uses IntegerGreatThanZero.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchProductCode;
		private System.Windows.Forms.Label lblSchProductName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchProductName;
		private System.Windows.Forms.Label lblSchWarehouseId;
		private System.Windows.Forms.Label lblSchLocationId;
		private System.Windows.Forms.Label lblSchConditionId;
		private System.Windows.Forms.Label lblSchStatusId;
		private System.Windows.Forms.Label lblSchMinDate;
		private System.Windows.Forms.Label lblSchMaxDate;
		/// <summary>
		/// Both creation-date pickers show a checkbox but leave Checked at its default. The lot
		/// pickers on tabPage2 instead start with Checked false, so each one begins unselected
		/// until ticked. The design-time Value is only a starting date.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpSchMinDate;
		private System.Windows.Forms.DateTimePicker dtpSchMaxDate;
		private System.Windows.Forms.Label lblAdmnBasicInfo;
		private System.Windows.Forms.GroupBox separator1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label lblAdmnExpirationDateMax;
		private System.Windows.Forms.Label lblAdmnIncomingDateMax;
		private System.Windows.Forms.Label lblAdmnExpirationDate;
		private System.Windows.Forms.Label lblAdmnIncomingDateMin;
		private System.Windows.Forms.Label lblAdmnIncomingDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtUnitCostMax;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtUnitCostMin;
		private System.Windows.Forms.DateTimePicker dtpExpirationDateMax;
		private System.Windows.Forms.DateTimePicker dtpIncomingDateMin;
		private System.Windows.Forms.Label lblAdmnUnitCostMax;
		private System.Windows.Forms.Label lblAdmnUnitCost;
		private System.Windows.Forms.Label lblAdmnExpirationDateMin;
		private System.Windows.Forms.DateTimePicker dtpExpirationDateMin;
		private System.Windows.Forms.DateTimePicker dtpIncomingDateMax;
		private System.Windows.Forms.Label lblAdmnUnitCostMin;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox separator5;
		private System.Windows.Forms.GroupBox separator3;
		private System.Windows.Forms.GroupBox separator4;
		private System.Windows.Forms.Label lblAdmnProductName;
		private System.Windows.Forms.Label lblAdmnProductCode;

		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Button btnClean;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
		/// <summary>
		/// Grid of the detail tab, anchored on all four sides so it grows with the tab. Unlike
		/// dgdAdmn, it has no event handlers bound here.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdDet;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
		private System.Windows.Forms.Label lblAdmnSearchResults;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label lblAdmnCountData;
		private System.Windows.Forms.GroupBox groupBox5;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnStatus;
		private System.Windows.Forms.Label lblAdmnStatus;
		private System.Windows.Forms.Label lblAdmnCode;
		/// <summary>
		/// Disabled and read-only, so the count's code is shown but never typed on the add/edit
		/// tab. The creation date picker beside it is disabled the same way.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnCode;
		private System.Windows.Forms.Label lblAdmnDate;
		private System.Windows.Forms.DateTimePicker dtpAdmnDate;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label lblSchGeneralData;
		private System.Windows.Forms.Label lblSchProductCode;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCompareResults;
		private System.Windows.Forms.Button btnPrint;
		/// <summary>
		/// Contains six right-docked panels, one button each. Docking starts from the last added
		/// control, so panelSave, added last, takes the right edge and panelCancel the left. The
		/// left edges fall at Cancel 0, BarCode 100, Print 224, AffectInventory 324, Compare 448
		/// and Save 548, and the widths 100+124+100+124+100+100 add up to 648, the panel's width.
		/// Hiding one inner panel lets the others close the gap.
		/// </summary>
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Panel panelBarCode;
		private System.Windows.Forms.Button btnProductCosting;
		private System.Windows.Forms.Panel panelPrint;
		private System.Windows.Forms.Panel panelCompare;
		private System.Windows.Forms.Panel panelSave;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchLocation;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchCondition;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchReportStatus;
		
		/// <summary>
		/// Third page of tabControlContent, placed last by the SetChildIndex calls. Its header
		/// fields on tabPage1Det mirror those on tabPage3 but are disabled.
		/// </summary>
		private System.Windows.Forms.TabPage tabPageDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetComments;
		private System.Windows.Forms.Label lblDetComments;
		private System.Windows.Forms.Label lblDetSearchResults;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TabControl tabControlDet;
		private System.Windows.Forms.TabPage tabPage1Det;
		/// <summary>
		/// The detail combos are disabled, yet cmbDetWarehouseId still has a SelectedIndexChanged
		/// handler. WinForms raises that event for programmatic selection changes as well as user
		/// ones.
		/// </summary>
		private Pritelor.Next.Windows.Forms.ComboBox cmbDetLocationId;
		private System.Windows.Forms.Label lblDetLocation;
		private Pritelor.Next.Windows.Forms.ComboBox cmbDetConditionId;
		private System.Windows.Forms.Label lblDetCondition;
		private Pritelor.Next.Windows.Forms.ComboBox cmbDetWarehouseId;
		private System.Windows.Forms.Label lblDetWarehouse;
		private System.Windows.Forms.Label lblDetReportData;
		private System.Windows.Forms.GroupBox groupBox4;
		private Pritelor.Next.Windows.Forms.ComboBox cmbDetStatusId;
		private System.Windows.Forms.Label lblDetStatus;
		private System.Windows.Forms.Label lblDetCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetCode;
		private System.Windows.Forms.Label lblDetDate;
		private System.Windows.Forms.DateTimePicker dtpDetDate;
		private System.Windows.Forms.Label lblSchReport;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchReportId;
		private System.Windows.Forms.Label lblSchReportCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchReportCode;
		/// <summary>
		/// Laid out the same way as panelButtons: Cancel at 1, SendMail at 101 and Accept at 209.
		/// Their widths, 100+108+100 = 308, fit inside a panel 309 wide that is anchored
		/// bottom-right.
		/// </summary>
		private System.Windows.Forms.Panel panelDetButtons;
		/// <summary>
		/// Sits in panelAdmnBottom, to the left of panelButtons, so it belongs to the add/edit tab
		/// and not to the detail tab's send-mail button.
		/// </summary>
		private System.Windows.Forms.CheckBox chkBoxSendMail;
		private System.Windows.Forms.Panel panelDetBtnCancel;
		private System.Windows.Forms.Button btnDetCancel;
		private System.Windows.Forms.Panel panelDetBtnSendMail;
		private System.Windows.Forms.Button btnDetSendMail;
		private System.Windows.Forms.Panel panelDetBtnAcept;
		private System.Windows.Forms.Button btnDetAccept;
		private System.Windows.Forms.Panel panelCancel;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Panel panelAffectInventory;
		private System.Windows.Forms.Button btnAffectInventory;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		/// <summary>
		/// Result grid of the add/edit tab, placed below the sub-tabs at y 184 and anchored on all
		/// sides. As on dgdExchangeRates, CurrentCellChanged and MouseDown are bound to handlers.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdAdmn;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle56;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle63;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle71;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle72;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle76;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle80;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle83;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle84;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle87;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle88;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle91;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle92;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle95;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle96;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle99;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle100;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle103;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle104;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle107;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle108;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle111;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle112;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle118;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle124;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle128;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle132;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle119;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle125;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle129;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle133;
		/// <summary>
		/// The only combo on the count data page with a SelectedIndexChanged handler. Its drop-down
		/// opens 280 pixels wide over a 140-pixel box.
		/// </summary>
		private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouseID;
		private System.Windows.Forms.Label lblAdmnWarehouse;
		private Pritelor.Next.Windows.Forms.ComboBox cmbProductConditionID;
		private System.Windows.Forms.Label lblAdmnProductCondition;
		private Pritelor.Next.Windows.Forms.ComboBox cmbLocationID;
		private System.Windows.Forms.Label lblAdmnLocationID;
		/// <summary>
		/// This box and mskTxtProductCode run their handlers on Leave, that is when focus leaves
		/// the box, not on each keystroke.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
		private System.Windows.Forms.Label lblAdmnBrand;
		private Pritelor.Next.Windows.Forms.ComboBox cmbProductStatusID;
		private System.Windows.Forms.Label lblAdmnProductStatus;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSerialNumber;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductCode;
		/// <summary>
		/// Configured by three strings naming an assembly file, a class and a method, with this
		/// form as ParentForm and no Control set. lblSchBtnProductId on the filter panel uses the
		/// same three strings.
		/// </summary>
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnProductId;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnBrandId;
		private System.Windows.Forms.Label lblAdmnCategory;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnCategoryId;
		private Pritelor.Next.Windows.Forms.DataGrid dgdExchangeRates;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle130;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle126;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle122;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle116;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle109;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle105;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle101;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle97;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle93;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle89;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle85;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle81;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle69;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle53;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
		private System.Windows.Forms.Label lblAdmnExchangeRates;
		private System.Windows.Forms.Label lblDetExchangeRates;
		private System.Windows.Forms.GroupBox groupBox8;
		/// <summary>
		/// Detail-tab counterpart of dgdExchangeRates, at the same position but 248 wide. No events
		/// are bound to it.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdDetExchangeRates;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle131;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle127;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle123;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle117;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle110;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle106;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle102;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle98;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle94;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle90;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle86;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle82;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle78;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle74;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle70;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle66;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle50;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		/// <summary>
		/// Docked to the bottom of tabPageDetail and brought to the front there by the last
		/// SetChildIndex call. panelDetailContent has Dock None and is anchored on all sides
		/// instead.
		/// </summary>
		private System.Windows.Forms.Panel panelAdmnBottom;
		private System.Windows.Forms.Label lblAdmnComments;
		/// <summary>
		/// Editable comments box with the SimpleText mask. Its detail-tab twin, mskTxtDetComments,
		/// is disabled and read-only.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnComments;
		private System.Windows.Forms.Label lblSchProductSerialNumber;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSchWarehouse;

		// The count being edited or shown, its lines (dataTable) and the results found (dataTableSch).
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Starts as an empty string rather than null, as do warehouseId and the in/out ids and
		/// codes below, so string calls on them before the first assignment do not throw.
		/// </summary>
		private string invDiffId = "";
		private string warehouseId = "";
		/// <summary>
		/// dataTable and dataTableExchangeRates exist from construction as empty tables.
		/// dataTableSch stays null until it is assigned.
		/// </summary>
		private System.Data.DataTable dataTable = new System.Data.DataTable();
		private System.Data.DataTable dataTableSch;
		private System.Data.DataTable dataTableExchangeRates = new System.Data.DataTable();
		private Pritelor.Suite.Core.Operations.InventoryCountOperation invCountOp;
		private Pritelor.Suite.Core.Operations.InventoryOperation invOp;
		private Pritelor.Suite.Core.Documents.InOut inOut;
		private Pritelor.Suite.Core.Documents.InOutLine inOutLine;
		// The entry and exit orders that adjust the stock to the count.
		private string inId = "";
		private string inCode = "";
		private string outId = "";
		private string outCode = "";
		/// <summary>
		/// These mode flags and the two that follow are all false when the form is created.
		/// </summary>
		private bool adding;
		private bool detail;
		private bool difRep;
		private bool columnsAdded;
		private bool firstSearch;
		/// <summary>
		/// Running totals, all zero at creation: totalRealQty and inventoryValue are double, and
		/// totalParts is int.
		/// </summary>
		private double totalRealQty;
		private int totalParts;
		private double inventoryValue;
		/// <summary>
		/// Starts at -1, while terminalID below starts at the int default of 0.
		/// </summary>
		private int wrhsID = -1;
		private int terminalID;
		// Settings of the form's theme (Common/themes/Pritelor.Suite.Erp.Forms.InventoryCountForm.config).
		private bool chkBoxSendMailChecked;
		private bool chkBoxSendMailEnabled;
		private bool chkBoxSendMailVisible;
		private bool btnSendMail;
		/// <summary>
		/// The only theme setting with a non-default start value, one copy. Every bool setting here
		/// starts false until it is assigned.
		/// </summary>
		private int copiesCountReport = 1;
		private bool showButtonAffectInventory;
		private bool showButtonCompare;
		private bool showButtonBarCode;
		private bool allowRealQuantityModify;
		private bool allowDecimalAsRealQuantity;
		private bool showInformationMessageBoxes;

		#endregion
	}
}
