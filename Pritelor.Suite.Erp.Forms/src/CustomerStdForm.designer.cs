using System.Windows.Forms;
namespace Pritelor.Suite.Erp.Forms
{
  public partial class CustomerStdForm
  {
    private void InitializeComponentPart2()
    {
            this.lblEditExtraAmount = new System.Windows.Forms.Label();
            this.mskTxtEditNormalDays = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditNormalDays = new System.Windows.Forms.Label();
            this.mskTxtEditComments = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditComments = new System.Windows.Forms.Label();
            this.mskTxtEditExpiredCredit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtEditAvailableCredit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditExpiredCredit = new System.Windows.Forms.Label();
            this.lblEditAvailableCredit = new System.Windows.Forms.Label();
            this.mskTxtEditAllowedDays = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditAllowedDays = new System.Windows.Forms.Label();
            this.mskTxtEditCreditLimit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditCreditLimit = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmbEditCustomerBusinessLine = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblEditBusinessLine = new System.Windows.Forms.Label();
            this.cmbEditCustomerBusinessType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblEditBusinessType = new System.Windows.Forms.Label();
            this.lblEditCustomerTransportRexp = new System.Windows.Forms.Label();
            this.cmbEditCustomerTransportRexp = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtEditCustomerCURP = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditCustomerCURP = new System.Windows.Forms.Label();
            this.cmbEditDeliveryType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblEditDelivery = new System.Windows.Forms.Label();
            this.mskTxtEditClientSince = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditContacts = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.lblEditGeneralData = new System.Windows.Forms.Label();
            this.cmbEditCustomerOrigin = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblEditCustomerOrigin = new System.Windows.Forms.Label();
            this.mskTxtEditCustomerWebAdress = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditCustomerWebAdress = new System.Windows.Forms.Label();
            this.lblEditCustomerPaymentTransport = new System.Windows.Forms.Label();
            this.lblEditCustomerTransport = new System.Windows.Forms.Label();
            this.cmbEditCustomerPaymentTransport = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbEditCustomerTransport = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtEditCustomerName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtEditCustomerRFC = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditCustomerRFC = new System.Windows.Forms.Label();
            this.mskTxtEditCustomerId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditCustomerId = new System.Windows.Forms.Label();
            this.lblEditCustomerSince = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tabEditFiscalAdress = new System.Windows.Forms.TabPage();
            this.mskTxtEditFiscalName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditFiscalName = new System.Windows.Forms.Label();
            this.lblEditFiscalInformation = new System.Windows.Forms.Label();
            this.dgdEditFiscalEMail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle691 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle673 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle646 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle626 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle606 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle586 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle566 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle545 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle521 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle501 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle481 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle461 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle441 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle421 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle401 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle381 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle361 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle340 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle320 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle300 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle280 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle260 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle240 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle220 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle200 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle180 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle160 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle140 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle120 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.lblEditFax = new System.Windows.Forms.Label();
            this.lblEditTelephones = new System.Windows.Forms.Label();
            this.mskTxtEditNeighborhood = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditNeighborhood = new System.Windows.Forms.Label();
            this.lblEditFiscalAdress = new System.Windows.Forms.Label();
            this.mskTxtEditCustomerFiscalAdress = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditCustomerFiscalAdress = new System.Windows.Forms.Label();
            this.cmbEditCustomerFiscalCity = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblEditCustomerFiscalCity = new System.Windows.Forms.Label();
            this.lblEditCustomerFiscalCountry = new System.Windows.Forms.Label();
            this.cmbEditCustomerFiscalCountry = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbEditCustomerFiscalState = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblEditCustomerFiscalState = new System.Windows.Forms.Label();
            this.mskTxtEditCustomerFiscalPOBox = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditCustomerFiscalPOBox = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.tabEditShipmentAdress = new System.Windows.Forms.TabPage();
            this.panelEditDeliveryAddresses = new System.Windows.Forms.Panel();
            this.panelEditAddresses = new System.Windows.Forms.Panel();
            this.dataGridEditDeliveryAddresses = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle692 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle674 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle647 = new System.Windows.Forms.DataGridTableStyle();
            this.panelEditPhonesFaxesEmails = new System.Windows.Forms.Panel();
            this.dgdEditDevEmails = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle693 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle658 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle648 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle642 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle614 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle602 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle574 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle562 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle533 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle517 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle489 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle477 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle449 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle437 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle409 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle397 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle369 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle357 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle328 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle316 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle288 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle276 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle248 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle236 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle208 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle196 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle168 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle156 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.dgdEditDevFax = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle694 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle659 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle649 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle643 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle615 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle603 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle575 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle563 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle534 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle518 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle490 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle478 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle450 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle438 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle410 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle398 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle370 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle358 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle329 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle317 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle289 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle277 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle249 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle237 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle209 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle197 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle169 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle157 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle129 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdEditDevPhones = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle695 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle665 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle650 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle644 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle621 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle604 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle581 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle564 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle540 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle519 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle496 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle479 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle456 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle439 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle416 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle399 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle376 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle359 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle335 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle318 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle295 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle278 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle255 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle238 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle215 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle198 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle175 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle158 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle135 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.panelEditButtons = new System.Windows.Forms.Panel();
            this.btnEditOpenClosePhonesFaxesEmails = new System.Windows.Forms.Button();
            this.btnEditEditDeliveryAddress = new System.Windows.Forms.Button();
            this.btnEditAddDeliveryAddress = new System.Windows.Forms.Button();
            this.panelDeliveryAddressLine = new System.Windows.Forms.Panel();
            this.chkBoxEditDeliveryAdress = new System.Windows.Forms.CheckBox();
            this.btnEditCancelDeliveryAddress = new System.Windows.Forms.Button();
            this.btnEditSaveDeliveryAddress = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.dgdEditDeliveryEmail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle696 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle669 = new System.Windows.Forms.DataGridTableStyle();
            this.mskTxtEditDeliveryName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditDeliveryEMail = new System.Windows.Forms.Label();
            this.lblEditCustomerDeliveryPOBox = new System.Windows.Forms.Label();
            this.lblEditDeliveryFax = new System.Windows.Forms.Label();
            this.mskTxtEditCustomerDeliveryPOBox = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditDeliveryTelephones = new System.Windows.Forms.Label();
            this.lblEditCustomerDeliveryState = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.cmbEditCustomerDeliveryState = new Pritelor.Next.Windows.Forms.ComboBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.cmbEditCustomerDeliveryCountry = new Pritelor.Next.Windows.Forms.ComboBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.lblEditCustomerDeliveryCountry = new System.Windows.Forms.Label();
            this.dgdEditDeliveryFaxes = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle697 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle670 = new System.Windows.Forms.DataGridTableStyle();
            this.lblEditCustomerDeliveryCity = new System.Windows.Forms.Label();
            this.dgdEditDeliveryTelephones = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle698 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle671 = new System.Windows.Forms.DataGridTableStyle();
            this.cmbEditCustomerDeliveryCity = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtEditDeliveryNeighborhood = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditCustomerDeliveryAdress = new System.Windows.Forms.Label();
            this.lblEditDeliveyNeighborhood = new System.Windows.Forms.Label();
            this.mskTxtEditCustomerDeliveryAdress = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditDeliveryName = new System.Windows.Forms.Label();
            this.panelEditAddresses1 = new System.Windows.Forms.Panel();
            this.lblEditDeliveryAdress = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tabEditInvoiceAdress = new System.Windows.Forms.TabPage();
            this.lblEditInvoiceEMail = new System.Windows.Forms.Label();
            this.lblEditInvoiceFax = new System.Windows.Forms.Label();
            this.lblEditInvoiceTelephones = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.mskTxtEditInvoiceNeigborhood = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditInvoiceNeigborhood = new System.Windows.Forms.Label();
            this.mskTxtEditInvoiceName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditInvoiceName = new System.Windows.Forms.Label();
            this.lblEditInvoiceAdress = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkBoxEditInvoiceAdress = new System.Windows.Forms.CheckBox();
            this.lblEditCustomerInvoicePOBox = new System.Windows.Forms.Label();
            this.mskTxtEditCustomerInvoiceAdress = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblEditCustomerInvoiceAdress = new System.Windows.Forms.Label();
            this.cmbEditCustomerInvoiceCity = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblEditCustomerInvoiceCity = new System.Windows.Forms.Label();
            this.lblEditCustomerInvoiceCountry = new System.Windows.Forms.Label();
            this.cmbEditCustomerInvoiceCountry = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbEditCustomerInvoiceState = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblEditCustomerInvoiceState = new System.Windows.Forms.Label();
            this.mskTxtEditCustomerInvoicePOBox = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.tabPageAdvancedFilter = new System.Windows.Forms.TabPage();
            this.lblSearchOtherData = new System.Windows.Forms.Label();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.cmbSearchCustomerTransport = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSearchCustomerTransport = new System.Windows.Forms.Label();
            this.lblSearchSalesPersonName = new System.Windows.Forms.Label();
            this.mskTxtSearchSalesPersonName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnSearchSalesPersonId = new Pritelor.Next.Windows.Forms.LabelButton();
            this.cmbSearchCustomerZone = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSearchCustomerZone = new System.Windows.Forms.Label();
            this.mskTxtSearchSalesPersonId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbSearchCustomerPaymentType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSearchCustomerPaymentType = new System.Windows.Forms.Label();
            this.tabPageNew = new System.Windows.Forms.TabPage();
            this.gbNewAdditionalData = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbNewSalesRep = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbNewStoreID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.mskTxtNewRecommendation = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnCancelNew = new System.Windows.Forms.Button();
            this.btnSaveNew = new System.Windows.Forms.Button();
            this.gbNewInvoiceData = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.mskTxtNewInvoiceNeighborhood = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbNewInvoiceCity = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbNewInvoiceState = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbNewInvoiceCountry = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.mskTxtNewInvoiceAddress = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mskTxtNewInvoiceZip = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mskTxtNewInvoiceRFC = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtNewInvoiceName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.gbNewGeneralData = new System.Windows.Forms.GroupBox();
            this.mskTxtNewAreaCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.mskTxtNewID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskTxtNewCel = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbNewCity = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbNewState = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbNewCountry = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.mskTxtNewNeighborhood = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.dtpBirthDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mskTxtNewMail = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtNewPhone = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mskTxtNewZipCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mskTxtNewAddress = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mskTxtNewName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.gbNewCustomerProfile = new System.Windows.Forms.GroupBox();
            this.btnNewLoadPicture = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.mskTxtNewDetail = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.mskTxtNewWeight = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mskTxtNewHeight = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbNewSkinTone = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pbNewCustomer = new System.Windows.Forms.PictureBox();
            this.btnEditDeleteDeliveryAddress = new System.Windows.Forms.Button();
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
            this.panelBasicInfo.SuspendLayout();
            this.panelDet.SuspendLayout();
            this.groupBoxEdit.SuspendLayout();
            this.panelEditGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabDetailSalesInformation.SuspendLayout();
            this.tabDetailCreditInformation.SuspendLayout();
            this.tabDetailControl.SuspendLayout();
            this.tabDetailGeneralData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditContacts)).BeginInit();
            this.tabDetailFiscalAdress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetFiscalEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetFiscalFaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetFiscalTelephones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditFiscalTelephones)).BeginInit();
            this.tabDetailDeliveryAdress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetDeliveryEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetDeliveryFaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetInvoiceFaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetInvoiceTelephones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetDeliveryTelephones)).BeginInit();
            this.tabDetailInvoiceAdress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetInvoiceEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditInvoiceTelephones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditInvoiceEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditInvoiceFaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditFiscalFaxes)).BeginInit();
            this.tabPageEdit.SuspendLayout();
            this.panelEdit.SuspendLayout();
            this.tabEditControl.SuspendLayout();
            this.tabEditGeneralData.SuspendLayout();
            this.tabEditInformationControl.SuspendLayout();
            this.tabEditSalesInformation.SuspendLayout();
            this.tabEditCreditInformation.SuspendLayout();
            this.tabEditFiscalAdress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditFiscalEMail)).BeginInit();
            this.tabEditShipmentAdress.SuspendLayout();
            this.panelEditDeliveryAddresses.SuspendLayout();
            this.panelEditAddresses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEditDeliveryAddresses)).BeginInit();
            this.panelEditPhonesFaxesEmails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditDevEmails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditDevFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditDevPhones)).BeginInit();
            this.panelEditButtons.SuspendLayout();
            this.panelDeliveryAddressLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditDeliveryEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditDeliveryFaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEditDeliveryTelephones)).BeginInit();
            this.panelEditAddresses1.SuspendLayout();
            this.tabEditInvoiceAdress.SuspendLayout();
            this.tabPageAdvancedFilter.SuspendLayout();
            this.tabPageNew.SuspendLayout();
            this.gbNewAdditionalData.SuspendLayout();
            this.gbNewInvoiceData.SuspendLayout();
            this.gbNewGeneralData.SuspendLayout();
            this.gbNewCustomerProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Controls.Add(this.tabPageEdit);
            this.tabControlContent.Controls.Add(this.tabPageNew);
            this.tabControlContent.Size = new System.Drawing.Size(800, 525);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageNew, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageEdit, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Size = new System.Drawing.Size(792, 499);
            this.tabPageMaster.Text = "Búsqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Text = "Detalle";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 499);
            this.panelBottom.Size = new System.Drawing.Size(792, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageAdvancedFilter);
            this.tabControlFilter.Size = new System.Drawing.Size(776, 128);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageAdvancedFilter, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(768, 102);
            this.tabPageFilterGeneral.Text = "Filtros de Búsqueda";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelBasicInfo);
            this.panelFilterGeneral.Size = new System.Drawing.Size(768, 102);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(792, 339);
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
            this.panelFilterTop.Size = new System.Drawing.Size(792, 128);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 307);
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            ((System.Windows.Forms.Control)(this.dataGridResult)).Size = new System.Drawing.Size(776, 283);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(137, 13);
            this.labelResult.Text = "Resultados de la Búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 5;
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(704, 8);
            this.buttonApply.TabIndex = 0;
            this.buttonApply.Text = "Aceptar";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Text = "Cancelar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelDet);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(416, 8);
            this.buttonEdit.TabIndex = 3;
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(320, 8);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(512, 8);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(608, 8);
            this.buttonDetail.TabIndex = 1;
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // panelBasicInfo
            // 
            this.panelBasicInfo.Controls.Add(this.mskTxtSearchBussinesPartner);
            this.panelBasicInfo.Controls.Add(this.lblSearchBussinesPartner);
            this.panelBasicInfo.Controls.Add(this.cmbSearchCustomerCity);
            this.panelBasicInfo.Controls.Add(this.cmbSearchCustomerLocation);
            this.panelBasicInfo.Controls.Add(this.lblSearchCustomerCity);
            this.panelBasicInfo.Controls.Add(this.lblSearchCustomerCountry);
            this.panelBasicInfo.Controls.Add(this.cmbSearchCustomerCountry);
            this.panelBasicInfo.Controls.Add(this.cmbSearchCustomerState);
            this.panelBasicInfo.Controls.Add(this.lblSearchCustomerLocation);
            this.panelBasicInfo.Controls.Add(this.lblSearchCustomerState);
            this.panelBasicInfo.Controls.Add(this.mskTxtSearchCustomerName);
            this.panelBasicInfo.Controls.Add(this.lblSearchCustomerName);
            this.panelBasicInfo.Controls.Add(this.mskTxtSearchCustomerRFC);
            this.panelBasicInfo.Controls.Add(this.lblSearchCustomerRFC);
            this.panelBasicInfo.Controls.Add(this.mskTxtSearchCustomerId);
            this.panelBasicInfo.Controls.Add(this.lblSearchCustomerId);
            this.panelBasicInfo.Controls.Add(this.lblBasicInfo);
            this.panelBasicInfo.Controls.Add(this.separator1);
            this.panelBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.panelBasicInfo.Name = "panelBasicInfo";
            this.panelBasicInfo.Size = new System.Drawing.Size(768, 102);
            this.panelBasicInfo.TabIndex = 1;
            // 
            // mskTxtSearchBussinesPartner
            // 
            this.mskTxtSearchBussinesPartner.AllowBlank = true;
            this.mskTxtSearchBussinesPartner.AllowQuotes = false;
            this.mskTxtSearchBussinesPartner.ExpErrorMessage = "";
            this.mskTxtSearchBussinesPartner.Expression = "";
            this.mskTxtSearchBussinesPartner.ForceValidation = false;
            this.mskTxtSearchBussinesPartner.Location = new System.Drawing.Point(364, 29);
            this.mskTxtSearchBussinesPartner.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSearchBussinesPartner.Max = 1.7976931348623157E+308D;
            this.mskTxtSearchBussinesPartner.Min = 0D;
            this.mskTxtSearchBussinesPartner.Name = "mskTxtSearchBussinesPartner";
            this.mskTxtSearchBussinesPartner.RangeValidator = false;
            this.mskTxtSearchBussinesPartner.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSearchBussinesPartner.TabIndex = 3;
            // 
            // lblSearchBussinesPartner
            // 
            this.lblSearchBussinesPartner.AutoSize = true;
            this.lblSearchBussinesPartner.Location = new System.Drawing.Point(264, 31);
            this.lblSearchBussinesPartner.Name = "lblSearchBussinesPartner";
            this.lblSearchBussinesPartner.Size = new System.Drawing.Size(95, 13);
            this.lblSearchBussinesPartner.TabIndex = 115;
            this.lblSearchBussinesPartner.Text = "Socio de Negocio:";
            // 
            // cmbSearchCustomerCity
            // 
            this.cmbSearchCustomerCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSearchCustomerCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchCustomerCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchCustomerCity.Location = new System.Drawing.Point(616, 77);
            this.cmbSearchCustomerCity.Name = "cmbSearchCustomerCity";
            this.cmbSearchCustomerCity.Size = new System.Drawing.Size(140, 21);
            this.cmbSearchCustomerCity.TabIndex = 7;
            // 
            // cmbSearchCustomerLocation
            // 
            this.cmbSearchCustomerLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSearchCustomerLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchCustomerLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchCustomerLocation.ItemHeight = 13;
            this.cmbSearchCustomerLocation.Location = new System.Drawing.Point(364, 53);
            this.cmbSearchCustomerLocation.Name = "cmbSearchCustomerLocation";
            this.cmbSearchCustomerLocation.Size = new System.Drawing.Size(140, 21);
            this.cmbSearchCustomerLocation.TabIndex = 4;
            // 
            // lblSearchCustomerCity
            // 
            this.lblSearchCustomerCity.AutoSize = true;
            this.lblSearchCustomerCity.Location = new System.Drawing.Point(516, 79);
            this.lblSearchCustomerCity.Name = "lblSearchCustomerCity";
            this.lblSearchCustomerCity.Size = new System.Drawing.Size(43, 13);
            this.lblSearchCustomerCity.TabIndex = 111;
            this.lblSearchCustomerCity.Text = "Ciudad:";
            // 
            // lblSearchCustomerCountry
            // 
            this.lblSearchCustomerCountry.AutoSize = true;
            this.lblSearchCustomerCountry.Location = new System.Drawing.Point(516, 31);
            this.lblSearchCustomerCountry.Name = "lblSearchCustomerCountry";
            this.lblSearchCustomerCountry.Size = new System.Drawing.Size(32, 13);
            this.lblSearchCustomerCountry.TabIndex = 110;
            this.lblSearchCustomerCountry.Text = "País:";
            // 
            // cmbSearchCustomerCountry
            // 
            this.cmbSearchCustomerCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSearchCustomerCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchCustomerCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchCustomerCountry.Location = new System.Drawing.Point(616, 29);
            this.cmbSearchCustomerCountry.Name = "cmbSearchCustomerCountry";
            this.cmbSearchCustomerCountry.Size = new System.Drawing.Size(140, 21);
            this.cmbSearchCustomerCountry.TabIndex = 5;
            this.cmbSearchCustomerCountry.SelectedIndexChanged += new System.EventHandler(this.cmbSearchCustomerCountry_SelectedIndexChanged);
            // 
            // cmbSearchCustomerState
            // 
            this.cmbSearchCustomerState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSearchCustomerState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchCustomerState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchCustomerState.Location = new System.Drawing.Point(616, 53);
            this.cmbSearchCustomerState.Name = "cmbSearchCustomerState";
            this.cmbSearchCustomerState.Size = new System.Drawing.Size(140, 21);
            this.cmbSearchCustomerState.TabIndex = 6;
            this.cmbSearchCustomerState.SelectedIndexChanged += new System.EventHandler(this.cmbSearchCustomerState_SelectedIndexChanged);
            // 
            // lblSearchCustomerLocation
            // 
            this.lblSearchCustomerLocation.AutoSize = true;
            this.lblSearchCustomerLocation.Location = new System.Drawing.Point(264, 55);
            this.lblSearchCustomerLocation.Name = "lblSearchCustomerLocation";
            this.lblSearchCustomerLocation.Size = new System.Drawing.Size(41, 13);
            this.lblSearchCustomerLocation.TabIndex = 103;
            this.lblSearchCustomerLocation.Text = "Origen:";
            // 
            // lblSearchCustomerState
            // 
            this.lblSearchCustomerState.AutoSize = true;
            this.lblSearchCustomerState.Location = new System.Drawing.Point(516, 55);
            this.lblSearchCustomerState.Name = "lblSearchCustomerState";
            this.lblSearchCustomerState.Size = new System.Drawing.Size(43, 13);
            this.lblSearchCustomerState.TabIndex = 99;
            this.lblSearchCustomerState.Text = "Estado:";
            // 
            // mskTxtSearchCustomerName
            // 
            this.mskTxtSearchCustomerName.AllowBlank = true;
            this.mskTxtSearchCustomerName.AllowQuotes = false;
            this.mskTxtSearchCustomerName.ExpErrorMessage = "";
            this.mskTxtSearchCustomerName.Expression = "";
            this.mskTxtSearchCustomerName.ForceValidation = false;
            this.mskTxtSearchCustomerName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtSearchCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
            this.mskTxtSearchCustomerName.Max = 1.7976931348623157E+308D;
            this.mskTxtSearchCustomerName.Min = 0D;
            this.mskTxtSearchCustomerName.Name = "mskTxtSearchCustomerName";
            this.mskTxtSearchCustomerName.RangeValidator = false;
            this.mskTxtSearchCustomerName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSearchCustomerName.TabIndex = 1;
            // 
            // lblSearchCustomerName
            // 
            this.lblSearchCustomerName.AutoSize = true;
            this.lblSearchCustomerName.Location = new System.Drawing.Point(12, 55);
            this.lblSearchCustomerName.Name = "lblSearchCustomerName";
            this.lblSearchCustomerName.Size = new System.Drawing.Size(47, 13);
            this.lblSearchCustomerName.TabIndex = 95;
            this.lblSearchCustomerName.Text = "Nombre:";
            // 
            // mskTxtSearchCustomerRFC
            // 
            this.mskTxtSearchCustomerRFC.AllowBlank = true;
            this.mskTxtSearchCustomerRFC.AllowQuotes = false;
            this.mskTxtSearchCustomerRFC.ExpErrorMessage = "";
            this.mskTxtSearchCustomerRFC.Expression = "";
            this.mskTxtSearchCustomerRFC.ForceValidation = false;
            this.mskTxtSearchCustomerRFC.Location = new System.Drawing.Point(112, 77);
            this.mskTxtSearchCustomerRFC.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSearchCustomerRFC.Max = 1.7976931348623157E+308D;
            this.mskTxtSearchCustomerRFC.MaxLength = 15;
            this.mskTxtSearchCustomerRFC.Min = 0D;
            this.mskTxtSearchCustomerRFC.Name = "mskTxtSearchCustomerRFC";
            this.mskTxtSearchCustomerRFC.RangeValidator = false;
            this.mskTxtSearchCustomerRFC.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSearchCustomerRFC.TabIndex = 2;
            // 
            // lblSearchCustomerRFC
            // 
            this.lblSearchCustomerRFC.AutoSize = true;
            this.lblSearchCustomerRFC.Location = new System.Drawing.Point(12, 79);
            this.lblSearchCustomerRFC.Name = "lblSearchCustomerRFC";
            this.lblSearchCustomerRFC.Size = new System.Drawing.Size(31, 13);
            this.lblSearchCustomerRFC.TabIndex = 93;
            this.lblSearchCustomerRFC.Text = "RFC:";
            // 
            // mskTxtSearchCustomerId
            // 
            this.mskTxtSearchCustomerId.AllowBlank = true;
            this.mskTxtSearchCustomerId.AllowQuotes = false;
            this.mskTxtSearchCustomerId.ExpErrorMessage = "";
            this.mskTxtSearchCustomerId.Expression = "";
            this.mskTxtSearchCustomerId.ForceValidation = false;
            this.mskTxtSearchCustomerId.Location = new System.Drawing.Point(112, 29);
            this.mskTxtSearchCustomerId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSearchCustomerId.Max = 1.7976931348623157E+308D;
            this.mskTxtSearchCustomerId.Min = 0D;
            this.mskTxtSearchCustomerId.Name = "mskTxtSearchCustomerId";
            this.mskTxtSearchCustomerId.RangeValidator = false;
            this.mskTxtSearchCustomerId.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSearchCustomerId.TabIndex = 0;
            // 
            // lblSearchCustomerId
            // 
            this.lblSearchCustomerId.AutoSize = true;
            this.lblSearchCustomerId.Location = new System.Drawing.Point(12, 31);
            this.lblSearchCustomerId.Name = "lblSearchCustomerId";
            this.lblSearchCustomerId.Size = new System.Drawing.Size(54, 13);
            this.lblSearchCustomerId.TabIndex = 91;
            this.lblSearchCustomerId.Text = "Id Cliente:";
            // 
            // lblBasicInfo
            // 
            this.lblBasicInfo.AutoSize = true;
            this.lblBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblBasicInfo.Name = "lblBasicInfo";
            this.lblBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblBasicInfo.TabIndex = 90;
            this.lblBasicInfo.Text = "Datos Generales";
            // 
            // separator1
            // 
            this.separator1.Location = new System.Drawing.Point(48, 12);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(712, 4);
            this.separator1.TabIndex = 89;
            this.separator1.TabStop = false;
            // 
            // panelDet
            // 
            this.panelDet.Controls.Add(this.groupBoxEdit);
            this.panelDet.Controls.Add(this.btnDetOK);
            this.panelDet.Controls.Add(this.groupBox3);
            this.panelDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDet.Location = new System.Drawing.Point(0, 0);
            this.panelDet.Name = "panelDet";
            this.panelDet.Size = new System.Drawing.Size(784, 505);
            this.panelDet.TabIndex = 3;
            // 
            // groupBoxEdit
            // 
            this.groupBoxEdit.Controls.Add(this.panelEditGroupBox);
            this.groupBoxEdit.Location = new System.Drawing.Point(-32, -8);
            this.groupBoxEdit.Name = "groupBoxEdit";
            this.groupBoxEdit.Size = new System.Drawing.Size(832, 512);
            this.groupBoxEdit.TabIndex = 1230;
            this.groupBoxEdit.TabStop = false;
            // 
            // panelEditGroupBox
            // 
            this.panelEditGroupBox.Controls.Add(this.btnDetCancel);
            this.panelEditGroupBox.Controls.Add(this.btnDetAcept);
            this.panelEditGroupBox.Controls.Add(this.tabControl1);
            this.panelEditGroupBox.Controls.Add(this.tabDetailControl);
            this.panelEditGroupBox.Location = new System.Drawing.Point(24, 8);
            this.panelEditGroupBox.Name = "panelEditGroupBox";
            this.panelEditGroupBox.Size = new System.Drawing.Size(808, 512);
            this.panelEditGroupBox.TabIndex = 4;
            // 
            // btnDetCancel
            // 
            this.btnDetCancel.Location = new System.Drawing.Point(624, 474);
            this.btnDetCancel.Name = "btnDetCancel";
            this.btnDetCancel.Size = new System.Drawing.Size(80, 24);
            this.btnDetCancel.TabIndex = 1;
            this.btnDetCancel.Text = "Cancelar";
            this.btnDetCancel.Click += new System.EventHandler(this.btnDetCancel_Click);
            // 
            // btnDetAcept
            // 
            this.btnDetAcept.Location = new System.Drawing.Point(713, 474);
            this.btnDetAcept.Name = "btnDetAcept";
            this.btnDetAcept.Size = new System.Drawing.Size(80, 24);
            this.btnDetAcept.TabIndex = 0;
            this.btnDetAcept.Text = "Aceptar";
            this.btnDetAcept.Click += new System.EventHandler(this.btnDetAcept_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDetailSalesInformation);
            this.tabControl1.Controls.Add(this.tabDetailCreditInformation);
            this.tabControl1.Location = new System.Drawing.Point(8, 304);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(792, 160);
            this.tabControl1.TabIndex = 1;
            // 
            // tabDetailSalesInformation
            // 
            this.tabDetailSalesInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabDetailSalesInformation.Controls.Add(this.chkBoxDetExclusivePayment);
            this.tabDetailSalesInformation.Controls.Add(this.cmbDetSeller);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetSeller);
            this.tabDetailSalesInformation.Controls.Add(this.cmbDetSales);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetSalesInformation);
            this.tabDetailSalesInformation.Controls.Add(this.groupBox13);
            this.tabDetailSalesInformation.Controls.Add(this.mskTxtDetOrderDiscount);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetOrderDiscount);
            this.tabDetailSalesInformation.Controls.Add(this.mskTxtDetPOSDiscount);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetPOSDiscount);
            this.tabDetailSalesInformation.Controls.Add(this.cmbDetOrderPrice);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetOrderPrice);
            this.tabDetailSalesInformation.Controls.Add(this.cmbDetPOSPrice);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetPOSPrice);
            this.tabDetailSalesInformation.Controls.Add(this.cmbDetCheckupDay);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetCheckupDay);
            this.tabDetailSalesInformation.Controls.Add(this.cmbDetPaymentType);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetPaymentType);
            this.tabDetailSalesInformation.Controls.Add(this.cmbDetChargeDay);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetChargeDay);
            this.tabDetailSalesInformation.Controls.Add(this.mskTxtDetReference);
            this.tabDetailSalesInformation.Controls.Add(this.cmbDetAccount);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetReference);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetAccount);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetSalesPerson);
            this.tabDetailSalesInformation.Controls.Add(this.cmbDetZone);
            this.tabDetailSalesInformation.Controls.Add(this.lblDetZone);
            this.tabDetailSalesInformation.Location = new System.Drawing.Point(4, 22);
            this.tabDetailSalesInformation.Name = "tabDetailSalesInformation";
            this.tabDetailSalesInformation.Size = new System.Drawing.Size(784, 134);
            this.tabDetailSalesInformation.TabIndex = 0;
            this.tabDetailSalesInformation.Text = "Información de Ventas";
            // 
            // chkBoxDetExclusivePayment
            // 
            this.chkBoxDetExclusivePayment.AutoSize = true;
            this.chkBoxDetExclusivePayment.Location = new System.Drawing.Point(458, 55);
            this.chkBoxDetExclusivePayment.Name = "chkBoxDetExclusivePayment";
            this.chkBoxDetExclusivePayment.Size = new System.Drawing.Size(53, 17);
            this.chkBoxDetExclusivePayment.TabIndex = 6;
            this.chkBoxDetExclusivePayment.Text = "EXCL";
            // 
            // cmbDetSeller
            // 
            this.cmbDetSeller.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetSeller.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetSeller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetSeller.Location = new System.Drawing.Point(364, 29);
            this.cmbDetSeller.Name = "cmbDetSeller";
            this.cmbDetSeller.Size = new System.Drawing.Size(140, 21);
            this.cmbDetSeller.TabIndex = 4;
            // 
            // lblDetSeller
            // 
            this.lblDetSeller.AutoSize = true;
            this.lblDetSeller.Location = new System.Drawing.Point(264, 32);
            this.lblDetSeller.Name = "lblDetSeller";
            this.lblDetSeller.Size = new System.Drawing.Size(56, 13);
            this.lblDetSeller.TabIndex = 289;
            this.lblDetSeller.Text = "Vendedor:";
            // 
            // cmbDetSales
            // 
            this.cmbDetSales.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetSales.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetSales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetSales.Enabled = false;
            this.cmbDetSales.Location = new System.Drawing.Point(112, 29);
            this.cmbDetSales.Name = "cmbDetSales";
            this.cmbDetSales.Size = new System.Drawing.Size(140, 21);
            this.cmbDetSales.TabIndex = 0;
            // 
            // lblDetSalesInformation
            // 
            this.lblDetSalesInformation.AutoSize = true;
            this.lblDetSalesInformation.Location = new System.Drawing.Point(7, 7);
            this.lblDetSalesInformation.Name = "lblDetSalesInformation";
            this.lblDetSalesInformation.Size = new System.Drawing.Size(113, 13);
            this.lblDetSalesInformation.TabIndex = 286;
            this.lblDetSalesInformation.Text = "Información de Ventas";
            // 
            // groupBox13
            // 
            this.groupBox13.Location = new System.Drawing.Point(12, 12);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(764, 4);
            this.groupBox13.TabIndex = 287;
            this.groupBox13.TabStop = false;
            // 
            // mskTxtDetOrderDiscount
            // 
            this.mskTxtDetOrderDiscount.AllowBlank = true;
            this.mskTxtDetOrderDiscount.AllowQuotes = false;
            this.mskTxtDetOrderDiscount.ExpErrorMessage = "";
            this.mskTxtDetOrderDiscount.Expression = "";
            this.mskTxtDetOrderDiscount.ForceValidation = false;
            this.mskTxtDetOrderDiscount.Location = new System.Drawing.Point(616, 101);
            this.mskTxtDetOrderDiscount.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetOrderDiscount.Max = 1.7976931348623157E+308D;
            this.mskTxtDetOrderDiscount.Min = 0D;
            this.mskTxtDetOrderDiscount.Name = "mskTxtDetOrderDiscount";
            this.mskTxtDetOrderDiscount.RangeValidator = false;
            this.mskTxtDetOrderDiscount.ReadOnly = true;
            this.mskTxtDetOrderDiscount.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetOrderDiscount.TabIndex = 12;
            // 
            // lblDetOrderDiscount
            // 
            this.lblDetOrderDiscount.AutoSize = true;
            this.lblDetOrderDiscount.Location = new System.Drawing.Point(516, 103);
            this.lblDetOrderDiscount.Name = "lblDetOrderDiscount";
            this.lblDetOrderDiscount.Size = new System.Drawing.Size(79, 13);
            this.lblDetOrderDiscount.TabIndex = 284;
            this.lblDetOrderDiscount.Text = "Desc. Pedidos:";
            // 
            // mskTxtDetPOSDiscount
            // 
            this.mskTxtDetPOSDiscount.AllowBlank = true;
            this.mskTxtDetPOSDiscount.AllowQuotes = false;
            this.mskTxtDetPOSDiscount.ExpErrorMessage = "";
            this.mskTxtDetPOSDiscount.Expression = "";
            this.mskTxtDetPOSDiscount.ForceValidation = false;
            this.mskTxtDetPOSDiscount.Location = new System.Drawing.Point(616, 77);
            this.mskTxtDetPOSDiscount.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetPOSDiscount.Max = 1.7976931348623157E+308D;
            this.mskTxtDetPOSDiscount.Min = 0D;
            this.mskTxtDetPOSDiscount.Name = "mskTxtDetPOSDiscount";
            this.mskTxtDetPOSDiscount.RangeValidator = false;
            this.mskTxtDetPOSDiscount.ReadOnly = true;
            this.mskTxtDetPOSDiscount.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetPOSDiscount.TabIndex = 11;
            // 
            // lblDetPOSDiscount
            // 
            this.lblDetPOSDiscount.AutoSize = true;
            this.lblDetPOSDiscount.Location = new System.Drawing.Point(516, 79);
            this.lblDetPOSDiscount.Name = "lblDetPOSDiscount";
            this.lblDetPOSDiscount.Size = new System.Drawing.Size(88, 13);
            this.lblDetPOSDiscount.TabIndex = 282;
            this.lblDetPOSDiscount.Text = "Desc. Mostrador:";
        }
    }
}
