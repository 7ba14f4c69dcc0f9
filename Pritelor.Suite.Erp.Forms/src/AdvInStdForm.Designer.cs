#pragma warning disable 1591

namespace Pritelor.Suite.Erp.Forms
{
	partial class AdvInStdForm
	{
		public AdvInStdForm()
		{
			InitializeComponent();

			inOut = new Pritelor.Suite.Core.Documents.InOut();
			inOutLine = new Pritelor.Suite.Core.Documents.InOutLine();
			invOp = new Pritelor.Suite.Core.Operations.InventoryOperation();
			DataTableLines = new System.Data.DataTable();
			DataTableTotalLines = new System.Data.DataTable();
			DataTableReceivedQty = new System.Data.DataTable();
			LayOutBoxFields();
		}

		/// <summary>
		/// Creates the controls that InitializeComponentPart2 to Part7 lay out, then runs those
		/// parts in order; Part7 resumes the layout.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cmbSchProject = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblSchProject = new System.Windows.Forms.Label();
			this.cmbAdmnProjectID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblAdmnProject = new System.Windows.Forms.Label();
			this.mskTxtAdmnPedimento = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnPedimento = new System.Windows.Forms.Label();
			this.lblAdmnInvoiceDate = new System.Windows.Forms.Label();
			this.dtpAdmnInvoiceDate = new System.Windows.Forms.DateTimePicker();
			this.mskTxtAdmnExchangeRate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAdmnExchangeRate = new System.Windows.Forms.Label();
			this.panelAdmnInternational = new System.Windows.Forms.Panel();
			this.panelSchInternational = new System.Windows.Forms.Panel();
			this.dtpSchInvoiceDate = new System.Windows.Forms.DateTimePicker();
			this.lblSchInvoiceDate = new System.Windows.Forms.Label();
			this.lblSchPedimento = new System.Windows.Forms.Label();
			this.mskTxtSchPedimento = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchType = new System.Windows.Forms.Label();
			this.lblSchBasicInfo = new System.Windows.Forms.Label();
			this.lblSchTransport = new System.Windows.Forms.Label();
			this.lblSchCode = new System.Windows.Forms.Label();
			this.lblSchStatus = new System.Windows.Forms.Label();
			this.lblSchDestinatedWarehouse = new System.Windows.Forms.Label();
			this.lblSchSourceWarehouseID = new System.Windows.Forms.Label();
			this.lblSchIODocCode = new System.Windows.Forms.Label();
			this.lblSchInvoiceCode = new System.Windows.Forms.Label();
			this.lblSchPromRecepDateMin = new System.Windows.Forms.Label();
			this.lblSchPromRecepDateMax = new System.Windows.Forms.Label();
			this.lblSchProductStatusID = new System.Windows.Forms.Label();
			this.lblSchExpirationDate = new System.Windows.Forms.Label();
			this.lblSchProductBasicInfo = new System.Windows.Forms.Label();
			this.lblSchExpirationDateMin = new System.Windows.Forms.Label();
			this.lblSchProductCode = new System.Windows.Forms.Label();
			this.lblSchSerialNumber = new System.Windows.Forms.Label();
			this.lblSchExpirationDateMax = new System.Windows.Forms.Label();
			this.lblSchIncomingPort = new System.Windows.Forms.Label();
			this.lblSchInternalDocument = new System.Windows.Forms.Label();
			this.lblAdmnType = new System.Windows.Forms.Label();
			this.lblAdmnProductListTotals = new System.Windows.Forms.Label();
			this.lblAdmnProductList = new System.Windows.Forms.Label();
			this.lblAdmnInvoiceCode = new System.Windows.Forms.Label();
			this.lblAdmnDestinatedWarehouseID = new System.Windows.Forms.Label();
			this.lblAdmnComments = new System.Windows.Forms.Label();
			this.lblAdmnBasicInfo = new System.Windows.Forms.Label();
			this.lblAdmnTransportID = new System.Windows.Forms.Label();
			this.lblAdmnProductConditionStatus = new System.Windows.Forms.Label();
			this.lblAdmnPromissedReceptionDate = new System.Windows.Forms.Label();
			this.lblAdmnCode = new System.Windows.Forms.Label();
			this.lblAdmnStatus = new System.Windows.Forms.Label();
			this.lblAdmnProductDetail = new System.Windows.Forms.Label();
			this.lblAdmnLine = new System.Windows.Forms.Label();
			this.lblAdmnLineAtended = new System.Windows.Forms.Label();
			this.lblAdmnProductStatusID = new System.Windows.Forms.Label();
			this.lblAdmnProductQtyDelivered = new System.Windows.Forms.Label();
			this.lblAdmnProductCode = new System.Windows.Forms.Label();
			this.lblAdmnExpirationDate = new System.Windows.Forms.Label();
			this.lblAdmnProductQtyOrdered = new System.Windows.Forms.Label();
			this.lblAdmnIODocCode = new System.Windows.Forms.Label();
			this.lblAdmnSourceWarehouseID = new System.Windows.Forms.Label();
			this.lblAdmnUnitaryCost = new System.Windows.Forms.Label();
			this.lblAdmnProductTotal = new System.Windows.Forms.Label();
			this.lblAdmnBoxCode = new System.Windows.Forms.Label();
			this.lblAdmnIncomingPort = new System.Windows.Forms.Label();
			this.lblAdmnInternalDoc = new System.Windows.Forms.Label();
			this.panelAdmnItemsButtom = new System.Windows.Forms.Panel();
			this.panelAdmnItemsTop = new System.Windows.Forms.Panel();
			this.panelAdmnMain = new System.Windows.Forms.Panel();
			this.panelAdmnHeader = new System.Windows.Forms.Panel();
			this.panelAdmnHeaderDet = new System.Windows.Forms.Panel();
			this.panelAdmnItems = new System.Windows.Forms.Panel();
			this.panelAdmnSave = new System.Windows.Forms.Panel();
			this.panelAdmnHeaderBottom = new System.Windows.Forms.Panel();
			this.panelAdmnHeaderTop = new System.Windows.Forms.Panel();
			this.panelBasicInfoInt = new System.Windows.Forms.Panel();
			this.panelDocumentProductsInt = new System.Windows.Forms.Panel();
			this.cmbSchProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbSchIncomingPortID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbSchSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbSchType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbSchTransportID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbSchDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbSchStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdmnProductConditionStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdmnIncomingPortID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdmnCurrencyID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdmnSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdmnDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdmnType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdmnStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdmnTransportID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdmnProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtSchSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchIODocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchSourceID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchInternalDocument = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnRemark = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnSourceID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnQtyOrdered = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnQtyDelivered = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnIODocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnUnitaryCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnBoxCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAdmnInternalDoc = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.dgdAdmnProductTotal = new Pritelor.Next.Windows.Forms.DataGrid();
			this.dgdAdmnProductListTotalsTemp = new Pritelor.Next.Windows.Forms.DataGrid();
			this.dgdAdmnProductListTemp = new Pritelor.Next.Windows.Forms.DataGrid();
			this.dgdAdmnProductDetail = new Pritelor.Next.Windows.Forms.DataGrid();
			this.dgdDetProductTotal = new Pritelor.Next.Windows.Forms.DataGrid();
			this.dgdDetProductDetail = new Pritelor.Next.Windows.Forms.DataGrid();
			this.dgdDetProductListTemp = new Pritelor.Next.Windows.Forms.DataGrid();
			this.dgdDetProductListTotalsTemp = new Pritelor.Next.Windows.Forms.DataGrid();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.groupBox29 = new System.Windows.Forms.GroupBox();
			this.separator3 = new System.Windows.Forms.GroupBox();
			this.separator4 = new System.Windows.Forms.GroupBox();
			this.separator5 = new System.Windows.Forms.GroupBox();
			this.separator84 = new System.Windows.Forms.GroupBox();
			this.btnAdmnPrint = new System.Windows.Forms.Button();
			this.btnAdmnAddSerialToLine = new System.Windows.Forms.Button();
			this.btnAdmnSendMail = new System.Windows.Forms.Button();
			this.btnAdmnCancelLine = new System.Windows.Forms.Button();
			this.btnAdmnSaveLine = new System.Windows.Forms.Button();
			this.btnAdmnDeleteLine = new System.Windows.Forms.Button();
			this.btnAdmnEditLine = new System.Windows.Forms.Button();
			this.btnAdmnAddLine = new System.Windows.Forms.Button();
			this.btnAdmnLoadFromDocument = new System.Windows.Forms.Button();
			this.btnAdmnCancel = new System.Windows.Forms.Button();
			this.btnAdmnSave = new System.Windows.Forms.Button();
			this.btnAdmnCleanLineFields = new System.Windows.Forms.Button();
			this.btnAdmnBarCode = new System.Windows.Forms.Button();
			this.dtpSchExpirationDateMax = new System.Windows.Forms.DateTimePicker();
			this.dtpSchExpirationDateMin = new System.Windows.Forms.DateTimePicker();
			this.dtpSchPromRecepDateMax = new System.Windows.Forms.DateTimePicker();
			this.dtpSchPromRecepDateMin = new System.Windows.Forms.DateTimePicker();
			this.dtpAdmnPromissedReceptionDate = new System.Windows.Forms.DateTimePicker();
			this.dtpAdmnExpirationDate = new System.Windows.Forms.DateTimePicker();
			this.lblBtnSchProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblBtnSchSourceID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblBtnAdmnSourceID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblBtnAdmnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.tabControlAdmnIn = new System.Windows.Forms.TabControl();
			this.tabPageProductInfo = new System.Windows.Forms.TabPage();
			this.tabPageNewIn = new System.Windows.Forms.TabPage();
			this.tabPageAdmnHeader = new System.Windows.Forms.TabPage();
			this.tabPageAdmnProductDetail = new System.Windows.Forms.TabPage();
			this.rdbAdmnLineAttended2 = new System.Windows.Forms.RadioButton();
			this.rdbAdmnLineAttended1 = new System.Windows.Forms.RadioButton();
			this.chkBoxAdmnSendMail = new System.Windows.Forms.CheckBox();
			this.mskIEPS = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblIEPS = new System.Windows.Forms.Label();
			this.mskUnitC = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblUnitC = new System.Windows.Forms.Label();
			this.dataGridTableStyle582 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle583 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle584 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle581 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle580 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle592 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle589 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle586 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle588 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle587 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle560 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle557 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle554 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle556 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle555 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle566 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle567 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle568 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle565 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle564 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle576 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle573 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle570 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle572 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle571 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle437 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle438 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle439 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle440 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle443 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle452 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle453 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle454 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle451 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle450 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle464 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle461 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle458 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle460 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle459 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle470 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle471 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle472 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle469 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle468 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle480 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle477 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle474 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle476 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle475 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle486 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle487 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle488 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle485 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle484 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle496 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle493 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle490 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle492 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle491 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle502 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle503 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle504 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle501 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle500 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle512 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle509 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle506 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle508 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle507 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle518 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle519 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle520 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle517 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle516 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle528 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle525 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle522 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle524 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle523 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle534 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle535 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle536 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle533 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle532 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle544 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle541 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle538 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle540 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle539 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle550 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle551 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle552 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle549 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle548 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle114 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle115 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle121 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle123 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle124 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle126 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle127 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle129 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle130 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle131 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle132 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle134 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle136 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle137 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle138 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle139 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle140 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle141 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle142 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle143 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle144 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle145 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle147 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle148 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle149 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle151 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle152 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle153 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle154 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle155 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle156 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle158 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle159 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle160 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle162 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle163 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle164 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle166 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle167 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle168 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle170 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle171 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle172 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle174 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle175 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle176 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle178 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle179 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle180 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle182 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle183 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle184 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle186 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle187 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle188 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle190 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle191 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle192 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle194 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle195 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle196 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle198 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle199 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle200 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle202 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle203 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle204 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle206 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle207 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle208 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle210 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle211 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle212 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle214 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle215 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle216 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle218 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle219 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle220 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle222 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle223 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle224 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle226 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle227 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle228 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle230 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle231 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle232 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle234 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle235 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle236 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle238 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle239 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle240 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle242 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle243 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle244 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle246 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle247 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle248 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle250 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle251 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle252 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle254 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle255 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle256 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle257 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle258 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle260 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle261 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle262 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle263 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle264 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle265 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle266 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle268 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle270 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle271 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle272 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle274 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle276 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle277 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle278 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle281 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle282 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle286 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle287 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle288 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle289 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle290 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle293 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle294 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle296 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle298 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle299 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle302 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle303 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle304 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle305 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle306 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle309 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle310 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle312 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle314 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle315 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle318 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle319 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle320 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle321 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle322 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle325 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle326 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle328 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle330 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle331 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle334 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle335 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle336 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle337 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle338 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle341 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle342 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle344 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle346 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle347 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle350 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle351 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle352 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle353 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle354 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle357 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle358 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle360 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle362 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle363 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle366 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle367 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle368 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle369 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle370 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle373 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle374 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle376 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle378 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle379 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle382 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle383 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle384 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle385 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle386 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle389 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle390 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle391 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle392 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle394 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle395 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle398 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle399 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle400 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle401 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle402 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle403 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle405 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle406 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle407 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle408 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle410 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle411 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle415 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle416 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle417 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle418 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle419 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle421 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle422 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle423 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle424 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle427 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle431 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle432 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle433 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle434 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle435 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle598 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle599 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle600 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle597 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle596 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle608 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle605 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle602 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle604 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle603 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle615 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle616 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle617 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle614 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle613 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle625 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle622 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle619 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle621 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle620 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle631 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle632 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle633 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle630 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle629 = new System.Windows.Forms.DataGridTableStyle();
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
			this.InitializeComponentPart7();
		}

		/// <summary>
		/// The entry's lines (dgdAdmnProductDetail) and their totals per currency
		/// (dgdAdmnProductTotal) on the products page of a new or edited entry.
		/// </summary>
		private void InitializeComponentPart3()
		{
			this.dgdAdmnProductDetail.AllowExport = true;
			this.dgdAdmnProductDetail.AllowImport = false;
			this.dgdAdmnProductDetail.AllowNewRow = false;
			this.dgdAdmnProductDetail.AllowPrint = false;
			this.dgdAdmnProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductDetail.CaptionVisible = false;
			this.dgdAdmnProductDetail.DataMember = "";
			this.dgdAdmnProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductDetail.KeyColumnIndex = 0;
			this.dgdAdmnProductDetail.Location = new System.Drawing.Point(12, 24);
			this.dgdAdmnProductDetail.Name = "dgdAdmnProductDetail";
			this.dgdAdmnProductDetail.ReadOnly = true;
			this.dgdAdmnProductDetail.SingleSelect = false;
			this.dgdAdmnProductDetail.Size = new System.Drawing.Size(758, 186);
			this.dgdAdmnProductDetail.TabIndex = 61;
			this.dgdAdmnProductDetail.VoidEdit = true;
			this.dgdAdmnProductDetail.CurrentCellChanged += new System.EventHandler(this.dgdAdmnProductDetail_CurrentCellChanged);
			this.dgdAdmnProductDetail.DoubleClick += new System.EventHandler(this.btnAdmnEditLine_Click);
			this.dgdAdmnProductTotal.AllowExport = true;
			this.dgdAdmnProductTotal.AllowImport = false;
			this.dgdAdmnProductTotal.AllowNewRow = false;
			this.dgdAdmnProductTotal.AllowPrint = false;
			this.dgdAdmnProductTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnProductTotal.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductTotal.CaptionVisible = false;
			this.dgdAdmnProductTotal.DataMember = "";
			this.dgdAdmnProductTotal.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductTotal.KeyColumnIndex = 0;
			this.dgdAdmnProductTotal.Location = new System.Drawing.Point(12, 230);
			this.dgdAdmnProductTotal.Name = "dgdAdmnProductTotal";
			this.dgdAdmnProductTotal.ReadOnly = true;
			this.dgdAdmnProductTotal.SingleSelect = false;
			this.dgdAdmnProductTotal.Size = new System.Drawing.Size(758, 50);
			this.dgdAdmnProductTotal.TabIndex = 120;
			this.dgdAdmnProductTotal.VoidEdit = true;
		}

		private void InitializeComponentPart4()
		{
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			this.dataGridTableStyle410.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle410.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle398.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle398.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle394.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle394.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle382.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle382.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle378.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle378.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle366.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle366.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle362.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle362.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle350.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle350.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle346.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle346.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle334.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle334.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle330.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle330.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle318.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle318.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle314.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle314.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle302.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle302.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle298.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle298.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle286.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle286.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle281.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle281.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle270.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle270.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle261.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle261.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle254.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle254.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle251.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle251.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle246.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle246.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle243.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle243.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle238.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle238.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle235.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle235.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle230.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle230.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle227.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle227.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle222.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle222.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle219.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle219.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle214.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle214.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle211.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle211.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle206.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle206.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle203.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle203.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle198.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle198.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle195.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle195.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle190.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle190.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle187.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle187.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle182.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle179.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle179.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle174.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle174.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle171.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle171.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle166.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle163.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle163.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle158.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle155.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle155.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle151.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle148.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle48.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle50.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle54.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle56.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle58.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle60.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle62.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle64.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle66.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle68.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle70.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle72.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle74.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle76.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle80.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle82.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle84.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle86.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle147.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle149.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle149.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle152.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle152.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle153.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle154.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle156.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle159.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle160.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle162.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle164.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle164.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle167.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle167.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle168.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle168.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle170.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle170.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle172.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle172.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle175.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle175.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle176.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle176.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle178.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle178.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle180.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle180.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle183.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle183.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle184.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle184.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle186.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle186.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle188.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle188.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle191.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle191.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle192.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle192.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle194.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle194.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle196.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle196.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle199.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle199.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle200.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle200.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle202.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle202.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle204.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle204.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle207.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle207.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle212.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle212.HeaderForeColor = System.Drawing.SystemColors.ControlText;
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
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.MsSql;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Grid;
			dataHelper1.Status = Pritelor.Api.Database.Status.Testing;
			this.dgdDetProductDetail.DataHelper = dataHelper1;
			this.dgdDetProductDetail.DataMember = "";
			this.dgdDetProductDetail.DefaultName = null;
			this.dgdDetProductDetail.DeleteCommand = null;
			this.dgdDetProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetProductDetail.InsertCommand = null;
			this.dgdDetProductDetail.KeyColumnIndex = 0;
			this.dgdDetProductDetail.Location = new System.Drawing.Point(12, 24);
			this.dgdDetProductDetail.Name = "dgdDetProductDetail";
			this.dgdDetProductDetail.PrintTemplate = null;
			this.dgdDetProductDetail.ReadOnly = true;
			this.dgdDetProductDetail.SingleSelect = false;
			this.dgdDetProductDetail.Size = new System.Drawing.Size(758, 344);
			this.dgdDetProductDetail.SqlCommand = null;
			this.dgdDetProductDetail.TabIndex = 61;
			this.dgdDetProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle629,
            this.dataGridTableStyle625,
            this.dataGridTableStyle613,
            this.dataGridTableStyle608,
            this.dataGridTableStyle596,
            this.dataGridTableStyle592,
            this.dataGridTableStyle580,
            this.dataGridTableStyle576,
            this.dataGridTableStyle564,
            this.dataGridTableStyle560,
            this.dataGridTableStyle548,
            this.dataGridTableStyle544,
            this.dataGridTableStyle532,
            this.dataGridTableStyle528,
            this.dataGridTableStyle516,
            this.dataGridTableStyle512,
            this.dataGridTableStyle500,
            this.dataGridTableStyle496,
            this.dataGridTableStyle484,
            this.dataGridTableStyle480,
            this.dataGridTableStyle468,
            this.dataGridTableStyle464,
            this.dataGridTableStyle450,
            this.dataGridTableStyle443,
            this.dataGridTableStyle431,
            this.dataGridTableStyle427,
            this.dataGridTableStyle415,
            this.dataGridTableStyle411,
            this.dataGridTableStyle399,
            this.dataGridTableStyle395,
            this.dataGridTableStyle383,
            this.dataGridTableStyle379,
            this.dataGridTableStyle367,
            this.dataGridTableStyle363,
            this.dataGridTableStyle351,
            this.dataGridTableStyle347,
            this.dataGridTableStyle335,
            this.dataGridTableStyle331,
            this.dataGridTableStyle319,
            this.dataGridTableStyle315,
            this.dataGridTableStyle303,
            this.dataGridTableStyle299,
            this.dataGridTableStyle287,
            this.dataGridTableStyle282,
            this.dataGridTableStyle272,
            this.dataGridTableStyle262,
            this.dataGridTableStyle41,
            this.dataGridTableStyle43,
            this.dataGridTableStyle45,
            this.dataGridTableStyle47,
            this.dataGridTableStyle49,
            this.dataGridTableStyle51,
            this.dataGridTableStyle55,
            this.dataGridTableStyle57,
            this.dataGridTableStyle59,
            this.dataGridTableStyle61,
            this.dataGridTableStyle63,
            this.dataGridTableStyle65,
            this.dataGridTableStyle67,
            this.dataGridTableStyle69,
            this.dataGridTableStyle71,
            this.dataGridTableStyle73,
            this.dataGridTableStyle75,
            this.dataGridTableStyle77,
            this.dataGridTableStyle81,
            this.dataGridTableStyle83,
            this.dataGridTableStyle85,
            this.dataGridTableStyle87,
            this.dataGridTableStyle88,
            this.dataGridTableStyle89,
            this.dataGridTableStyle90,
            this.dataGridTableStyle91,
            this.dataGridTableStyle92,
            this.dataGridTableStyle93,
            this.dataGridTableStyle94,
            this.dataGridTableStyle95,
            this.dataGridTableStyle96,
            this.dataGridTableStyle97,
            this.dataGridTableStyle98,
            this.dataGridTableStyle99,
            this.dataGridTableStyle100,
            this.dataGridTableStyle101,
            this.dataGridTableStyle102,
            this.dataGridTableStyle103,
            this.dataGridTableStyle104,
            this.dataGridTableStyle105,
            this.dataGridTableStyle106,
            this.dataGridTableStyle107,
            this.dataGridTableStyle108,
            this.dataGridTableStyle109,
            this.dataGridTableStyle110,
            this.dataGridTableStyle111,
            this.dataGridTableStyle112,
            this.dataGridTableStyle113,
            this.dataGridTableStyle114,
            this.dataGridTableStyle115,
            this.dataGridTableStyle116,
            this.dataGridTableStyle117,
            this.dataGridTableStyle118,
            this.dataGridTableStyle119,
            this.dataGridTableStyle121,
            this.dataGridTableStyle122,
            this.dataGridTableStyle123,
            this.dataGridTableStyle124,
            this.dataGridTableStyle125,
            this.dataGridTableStyle126,
            this.dataGridTableStyle127,
            this.dataGridTableStyle128,
            this.dataGridTableStyle129,
            this.dataGridTableStyle130,
            this.dataGridTableStyle131,
            this.dataGridTableStyle132,
            this.dataGridTableStyle133,
            this.dataGridTableStyle134,
            this.dataGridTableStyle136,
            this.dataGridTableStyle137,
            this.dataGridTableStyle138,
            this.dataGridTableStyle139,
            this.dataGridTableStyle140,
            this.dataGridTableStyle141,
            this.dataGridTableStyle142,
            this.dataGridTableStyle143,
            this.dataGridTableStyle144,
            this.dataGridTableStyle145,
            this.dataGridTableStyle208,
            this.dataGridTableStyle210,
            this.dataGridTableStyle212,
            this.dataGridTableStyle215,
            this.dataGridTableStyle216,
            this.dataGridTableStyle218,
            this.dataGridTableStyle220,
            this.dataGridTableStyle223,
            this.dataGridTableStyle224,
            this.dataGridTableStyle226,
            this.dataGridTableStyle228,
            this.dataGridTableStyle231,
            this.dataGridTableStyle232,
            this.dataGridTableStyle234,
            this.dataGridTableStyle236,
            this.dataGridTableStyle239,
            this.dataGridTableStyle240,
            this.dataGridTableStyle242,
            this.dataGridTableStyle244,
            this.dataGridTableStyle247,
            this.dataGridTableStyle248,
            this.dataGridTableStyle250,
            this.dataGridTableStyle252,
            this.dataGridTableStyle255,
            this.dataGridTableStyle256,
            this.dataGridTableStyle257,
            this.dataGridTableStyle258,
            this.dataGridTableStyle260,
            this.dataGridTableStyle263,
            this.dataGridTableStyle265,
            this.dataGridTableStyle266});
			this.dgdDetProductDetail.UpdateCommand = null;
			this.dgdDetProductDetail.UseCheckBoxColumn = false;
			this.dgdDetProductDetail.VoidEdit = false;
      this.dataGridTableStyle629.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle629.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle625.DataGrid = this.dgdDetProductDetail;
			this.dataGridTableStyle625.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle613.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle613.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle608.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle608.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle596.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle596.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle592.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle592.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle580.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle580.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle576.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle576.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle564.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle564.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle560.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle560.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle548.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle548.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle544.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle544.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle532.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle532.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle528.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle528.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle516.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle516.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle512.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle512.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle500.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle500.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle496.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle496.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle484.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle484.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle480.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle480.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle468.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle468.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle464.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle464.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle450.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle450.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle443.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle443.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle431.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle431.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle427.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle427.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle415.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle415.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle411.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle411.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle399.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle399.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle395.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle395.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle383.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle383.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle379.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle379.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle367.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle367.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle363.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle363.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle351.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle351.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle347.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle347.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle335.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle335.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle331.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle331.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle319.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle319.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle315.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle315.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle303.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle303.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle299.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle299.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle287.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle287.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle282.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle282.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle272.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle272.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle262.DataGrid = this.dgdDetProductDetail;
      this.dataGridTableStyle262.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle41.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle43.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle45.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle47.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle49.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle51.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle55.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle57.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle59.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle61.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle63.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle65.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle67.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle69.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle71.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle73.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle75.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle77.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle81.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle83.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle85.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle87.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle88.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle89.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle90.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle91.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle92.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle93.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle94.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle95.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle96.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle97.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle98.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle99.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle100.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle101.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle102.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle103.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle104.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle105.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle106.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle107.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle108.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle109.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle110.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle111.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle112.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle113.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle114.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle115.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle116.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle117.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle118.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle119.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle121.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle122.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle123.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle124.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle125.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle126.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle127.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle128.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle129.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle130.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle131.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle132.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle133.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle134.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle136.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle137.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle138.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle139.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle140.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle141.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle142.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle143.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle144.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle145.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle208.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle208.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle210.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle210.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle215.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle215.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle216.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle216.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle218.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle218.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle220.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle220.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle223.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle223.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle224.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle224.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle226.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle226.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle228.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle228.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle231.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle231.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle232.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle232.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle234.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle234.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle236.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle236.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle239.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle239.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle240.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle240.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle242.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle242.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle244.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle244.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle247.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle247.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle248.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle248.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle250.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle250.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle252.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle252.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle255.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle255.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle256.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle256.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle257.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle257.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle258.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle258.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle260.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle260.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle263.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle263.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle265.DataGrid = this.dgdDetProductListTemp;
      this.dataGridTableStyle265.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle266.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle266.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox6.Location = new System.Drawing.Point(12, 232);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(754, 4);
			this.groupBox6.TabIndex = 132;
			this.groupBox6.TabStop = false;
			this.lblAdmnProductList.AutoSize = true;
			this.lblAdmnProductList.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnProductList.Name = "lblAdmnProductList";
			this.lblAdmnProductList.Size = new System.Drawing.Size(107, 13);
			this.lblAdmnProductList.TabIndex = 128;
			this.lblAdmnProductList.Tag = "Datos Generales";
			this.lblAdmnProductList.Text = "Listado de Productos";
			this.dgdAdmnProductListTemp.AllowExport = true;
			this.dgdAdmnProductListTemp.AllowImport = false;
			this.dgdAdmnProductListTemp.AllowNewRow = true;
			this.dgdAdmnProductListTemp.AllowPrint = false;
			this.dgdAdmnProductListTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnProductListTemp.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductListTemp.CaptionVisible = false;
			this.dgdAdmnProductListTemp.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.MsSql;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Grid;
			dataHelper2.Status = Pritelor.Api.Database.Status.Testing;
			this.dgdAdmnProductListTemp.DataHelper = dataHelper2;
			this.dgdAdmnProductListTemp.DataMember = "";
			this.dgdAdmnProductListTemp.DefaultName = null;
			this.dgdAdmnProductListTemp.DeleteCommand = null;
			this.dgdAdmnProductListTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductListTemp.InsertCommand = null;
			this.dgdAdmnProductListTemp.KeyColumnIndex = 0;
			this.dgdAdmnProductListTemp.Location = new System.Drawing.Point(16, 23);
			this.dgdAdmnProductListTemp.Name = "dgdAdmnProductListTemp";
			this.dgdAdmnProductListTemp.PrintTemplate = null;
			this.dgdAdmnProductListTemp.ReadOnly = true;
			this.dgdAdmnProductListTemp.SingleSelect = false;
			this.dgdAdmnProductListTemp.Size = new System.Drawing.Size(752, 196);
			this.dgdAdmnProductListTemp.SqlCommand = null;
			this.dgdAdmnProductListTemp.TabIndex = 0;
		}
	}
}

#pragma warning restore 1591
