/*
 * Builds the invoicing screen: a header panel of customer, address and payment fields above an
 * editable line grid, plus customer-search and invoice-search tabs, with clicks and value changes
 * routed to handlers in the rest of the class.
 */
namespace Pritelor.Suite.Erp.Forms
{
    #region Libreries
    using System;
    using System.Drawing;
    using System.Net.Mail;
    using System.Windows.Forms;


    using Pritelor.Api.Database;
    using Pritelor.Next.Net;
    using Pritelor.Next.Windows.Forms;

    using Pritelor.Suite.Core;
    using Pritelor.Suite.Forms;
    using Pritelor.Suite.Decissions;
    using Pritelor.Suite.Core.Controls;
    using Pritelor.Suite.Erp;
    using Pritelor.Suite.Notifiers;

    using DPFP;
    using DPFP.Capture;
    using DPFP.Processing;
    using DPFP.Verification;
    using Microsoft.Office.Interop.Excel;
    using Microsoft.Win32;
    using System.ServiceProcess;
    using System.Data.SqlClient;

    using System.IO.Compression;
    using wnvhtmlconvert;


    #endregion

    public partial class InvoiceStdForm : TemplateForm2
    {

        /// <summary>
        /// Layout on the containers stays suspended until all properties are set, and the grids sit
        /// inside BeginInit/EndInit. The timer starts enabled, firing every 500 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceStdForm));
            this.panelItemsHeader = new System.Windows.Forms.Panel();
            this.mskPayCond = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbPMethod = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbUsage = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.chkConsume = new System.Windows.Forms.CheckBox();
            this.chkAddNote = new System.Windows.Forms.CheckBox();
            this.cmbPayMethod = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskCity = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.mskPostalCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.mskState = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.mskNeighborhood = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.mskNoInt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mskNoExt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskAccNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.mskPayMethod = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSuggestCode = new System.Windows.Forms.Button();
            this.mskCustomerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.dteExpDate = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.mskBpID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskVehicleInfo = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.dtpInvoiceDate = new System.Windows.Forms.DateTimePicker();
            this.lblCreditDays = new System.Windows.Forms.Label();
            this.mskTxtCreditDays = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.rdbtnHeaders = new System.Windows.Forms.RadioButton();
            this.rdbtnProducts = new System.Windows.Forms.RadioButton();
            this.mskTxtLoadSOData = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnLoadSOData = new System.Windows.Forms.Button();
            this.btnCustomerSearch = new System.Windows.Forms.Button();
            this.mskTxtInvoiceId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblInvoiceId = new System.Windows.Forms.Label();
            this.mskTxtTax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblInvoiceDate = new System.Windows.Forms.Label();
            this.mskTxtRfc = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblRfc = new System.Windows.Forms.Label();
            this.mskTxtAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.mskTxtAddress = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblCFD = new System.Windows.Forms.Label();
            this.btnInvoiceSearch = new System.Windows.Forms.Button();
            this.dgdInvoiceDetail = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
            this.mskTxtSubtotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.mskTxtTaxTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblTaxTotal = new System.Windows.Forms.Label();
            this.mskTxtTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnClearFields = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.tabSearchCustomers = new System.Windows.Forms.TabPage();
            this.btnAddCust = new System.Windows.Forms.Button();
            this.btnSchSearchCustomers = new System.Windows.Forms.Button();
            this.btnCancelCustomerSearch = new System.Windows.Forms.Button();
            this.btnSchApplyCustomer = new System.Windows.Forms.Button();
            this.dgdCustomers = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.mskTxtSchCustomer = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchCustomer = new System.Windows.Forms.Label();
            this.mskTxtCustomerSearchTaxCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabSearchInvoices = new System.Windows.Forms.TabPage();
            this.btnStatus = new System.Windows.Forms.Button();
            this.mskConvAddress = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.mskConvName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnCustomers = new System.Windows.Forms.Button();
            this.txtConvertRFC = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCharge = new System.Windows.Forms.Button();
            this.btnConvert = new System.Windows.Forms.Button();
            this.mskConvCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnInvoiceDetail = new System.Windows.Forms.Button();
            this.btnCancelInvoice = new System.Windows.Forms.Button();
            this.dgdInvoiceLines = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
            this.dgdInvoices = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtpSchDateMax = new System.Windows.Forms.DateTimePicker();
            this.lblSchDateMax = new System.Windows.Forms.Label();
            this.dtpSchDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblSchDateMin = new System.Windows.Forms.Label();
            this.mskSOID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblFilterStore = new System.Windows.Forms.Label();
            this.cmbFilterStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbDocType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSellerID = new System.Windows.Forms.Label();
            this.mskTxtSchInvoiceId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchInvoiceId = new System.Windows.Forms.Label();
            this.btnSchInvoices = new System.Windows.Forms.Button();
            this.mskTxtSchName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchName = new System.Windows.Forms.Label();
            this.mskTxtSchRfc = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchRfc = new System.Windows.Forms.Label();
            this.btnCancelInvoiceSearch = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.maskedTextBox1 = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.print = new System.Drawing.Printing.PrintDocument();
            this.btnDeleteLine = new System.Windows.Forms.Button();
            this.mskCopies = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.txtVehicleComments = new System.Windows.Forms.TextBox();
            this.chkComPrint = new System.Windows.Forms.CheckBox();
            this.mskDiscount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSaveChanges = new System.Windows.Forms.Button();
            this.btnCfd = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.mskEmail = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnSendMail = new System.Windows.Forms.Button();
            this.btnUploadCFD = new System.Windows.Forms.Button();
            this.btnRegen = new System.Windows.Forms.Button();
            this.btnNomina = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.lstNotes = new System.Windows.Forms.ListBox();
            this.chk3 = new System.Windows.Forms.CheckBox();
            this.btnConfig = new System.Windows.Forms.Button();
            this.textFilePrintDocument1 = new Pritelor.Suite.Core.Controls.TextFilePrintDocument();
            this.label7 = new System.Windows.Forms.Label();
            this.mskTip = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnPdfXml = new System.Windows.Forms.Button();
            this.mskIEPS = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panelFilterTop.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.tabPageFilterGeneral.SuspendLayout();
            this.panelDetailContent.SuspendLayout();
            this.tabPageDetail.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            this.tabControlContent.SuspendLayout();
            this.panelItemsHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdInvoiceDetail)).BeginInit();
            this.tabSearchCustomers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdCustomers)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabSearchInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdInvoiceLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdInvoices)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDelete
            // 
            this.buttonDelete.Size = new System.Drawing.Size(80, 28);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Size = new System.Drawing.Size(80, 28);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Size = new System.Drawing.Size(80, 28);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Size = new System.Drawing.Size(80, 28);
            // 
            // buttonApply
            // 
            this.buttonApply.Size = new System.Drawing.Size(80, 28);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.mskIEPS);
            this.panelDetailContent.Controls.Add(this.label28);
            this.panelDetailContent.Controls.Add(this.btnPdfXml);
            this.panelDetailContent.Controls.Add(this.mskTip);
            this.panelDetailContent.Controls.Add(this.label7);
            this.panelDetailContent.Controls.Add(this.btnConfig);
            this.panelDetailContent.Controls.Add(this.chk3);
            this.panelDetailContent.Controls.Add(this.lstNotes);
            this.panelDetailContent.Controls.Add(this.label24);
            this.panelDetailContent.Controls.Add(this.btnNomina);
            this.panelDetailContent.Controls.Add(this.btnRegen);
            this.panelDetailContent.Controls.Add(this.btnUploadCFD);
            this.panelDetailContent.Controls.Add(this.btnSendMail);
            this.panelDetailContent.Controls.Add(this.mskEmail);
            this.panelDetailContent.Controls.Add(this.label15);
            this.panelDetailContent.Controls.Add(this.btnCfd);
            this.panelDetailContent.Controls.Add(this.btnSaveChanges);
            this.panelDetailContent.Controls.Add(this.mskDiscount);
            this.panelDetailContent.Controls.Add(this.label9);
            this.panelDetailContent.Controls.Add(this.txtVehicleComments);
            this.panelDetailContent.Controls.Add(this.chkComPrint);
            this.panelDetailContent.Controls.Add(this.mskCopies);
            this.panelDetailContent.Controls.Add(this.btnDeleteLine);
            this.panelDetailContent.Controls.Add(this.btnClose);
            this.panelDetailContent.Controls.Add(this.btnPrint);
            this.panelDetailContent.Controls.Add(this.btnSave);
            this.panelDetailContent.Controls.Add(this.btnClearFields);
            this.panelDetailContent.Controls.Add(this.mskTxtTotal);
            this.panelDetailContent.Controls.Add(this.lblTotal);
            this.panelDetailContent.Controls.Add(this.mskTxtTaxTotal);
            this.panelDetailContent.Controls.Add(this.btnInvoiceSearch);
            this.panelDetailContent.Controls.Add(this.lblTaxTotal);
            this.panelDetailContent.Controls.Add(this.mskTxtSubtotal);
            this.panelDetailContent.Controls.Add(this.lblSubtotal);
            this.panelDetailContent.Controls.Add(this.dgdInvoiceDetail);
            this.panelDetailContent.Controls.Add(this.panelItemsHeader);
            this.panelDetailContent.Size = new System.Drawing.Size(944, 605);
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Size = new System.Drawing.Size(944, 605);
            this.tabPageDetail.Text = "Facturación";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Size = new System.Drawing.Size(80, 28);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 301);
            this.panelResultContentBottom.Size = new System.Drawing.Size(784, 36);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(8, 3);
            // 
            // tabControlContent
            // 
            this.tabControlContent.Controls.Add(this.tabSearchCustomers);
            this.tabControlContent.Controls.Add(this.tabSearchInvoices);
            this.tabControlContent.Size = new System.Drawing.Size(952, 631);
            this.tabControlContent.SelectedIndexChanged += new System.EventHandler(this.tabControlContent_SelectedIndexChanged);
            this.tabControlContent.Controls.SetChildIndex(this.tabSearchInvoices, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabSearchCustomers, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
            // 
            // panelResultContentCenter
            // 
            this.panelResultContentCenter.Size = new System.Drawing.Size(784, 277);
            // 
            // panelItemsHeader
            // 
            this.panelItemsHeader.Controls.Add(this.mskPayCond);
            this.panelItemsHeader.Controls.Add(this.label27);
            this.panelItemsHeader.Controls.Add(this.cmbPMethod);
            this.panelItemsHeader.Controls.Add(this.label25);
            this.panelItemsHeader.Controls.Add(this.cmbUsage);
            this.panelItemsHeader.Controls.Add(this.label26);
            this.panelItemsHeader.Controls.Add(this.chkConsume);
            this.panelItemsHeader.Controls.Add(this.chkAddNote);
            this.panelItemsHeader.Controls.Add(this.cmbPayMethod);
            this.panelItemsHeader.Controls.Add(this.mskCity);
            this.panelItemsHeader.Controls.Add(this.label23);
            this.panelItemsHeader.Controls.Add(this.mskPostalCode);
            this.panelItemsHeader.Controls.Add(this.label22);
            this.panelItemsHeader.Controls.Add(this.mskState);
            this.panelItemsHeader.Controls.Add(this.label21);
            this.panelItemsHeader.Controls.Add(this.label20);
            this.panelItemsHeader.Controls.Add(this.mskNeighborhood);
            this.panelItemsHeader.Controls.Add(this.label19);
            this.panelItemsHeader.Controls.Add(this.mskNoInt);
            this.panelItemsHeader.Controls.Add(this.label18);
            this.panelItemsHeader.Controls.Add(this.mskNoExt);
            this.panelItemsHeader.Controls.Add(this.mskAccNumber);
            this.panelItemsHeader.Controls.Add(this.label16);
            this.panelItemsHeader.Controls.Add(this.mskPayMethod);
            this.panelItemsHeader.Controls.Add(this.label17);
            this.panelItemsHeader.Controls.Add(this.label14);
            this.panelItemsHeader.Controls.Add(this.btnSuggestCode);
            this.panelItemsHeader.Controls.Add(this.mskCustomerID);
            this.panelItemsHeader.Controls.Add(this.label11);
            this.panelItemsHeader.Controls.Add(this.cmbStore);
            this.panelItemsHeader.Controls.Add(this.dteExpDate);
            this.panelItemsHeader.Controls.Add(this.label10);
            this.panelItemsHeader.Controls.Add(this.mskBpID);
            this.panelItemsHeader.Controls.Add(this.mskVehicleInfo);
            this.panelItemsHeader.Controls.Add(this.cmbType);
            this.panelItemsHeader.Controls.Add(this.dtpInvoiceDate);
            this.panelItemsHeader.Controls.Add(this.lblCreditDays);
            this.panelItemsHeader.Controls.Add(this.mskTxtCreditDays);
            this.panelItemsHeader.Controls.Add(this.rdbtnHeaders);
            this.panelItemsHeader.Controls.Add(this.rdbtnProducts);
            this.panelItemsHeader.Controls.Add(this.mskTxtLoadSOData);
            this.panelItemsHeader.Controls.Add(this.btnLoadSOData);
            this.panelItemsHeader.Controls.Add(this.btnCustomerSearch);
            this.panelItemsHeader.Controls.Add(this.mskTxtInvoiceId);
            this.panelItemsHeader.Controls.Add(this.lblInvoiceId);
            this.panelItemsHeader.Controls.Add(this.mskTxtTax);
            this.panelItemsHeader.Controls.Add(this.label4);
            this.panelItemsHeader.Controls.Add(this.lblInvoiceDate);
            this.panelItemsHeader.Controls.Add(this.mskTxtRfc);
            this.panelItemsHeader.Controls.Add(this.lblRfc);
            this.panelItemsHeader.Controls.Add(this.mskTxtAmount);
            this.panelItemsHeader.Controls.Add(this.lblAmount);
            this.panelItemsHeader.Controls.Add(this.mskTxtName);
            this.panelItemsHeader.Controls.Add(this.lblAddress);
            this.panelItemsHeader.Controls.Add(this.mskTxtAddress);
            this.panelItemsHeader.Controls.Add(this.lblName);
            this.panelItemsHeader.Controls.Add(this.lblCFD);
            this.panelItemsHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelItemsHeader.Location = new System.Drawing.Point(0, 0);
            this.panelItemsHeader.Name = "panelItemsHeader";
            this.panelItemsHeader.Size = new System.Drawing.Size(944, 181);
            this.panelItemsHeader.TabIndex = 1277;
            // 
            // mskPayCond
            // 
            this.mskPayCond.AllowBlank = true;
            this.mskPayCond.AllowQuotes = false;
            this.mskPayCond.BackColor = System.Drawing.SystemColors.Window;
            this.mskPayCond.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskPayCond.ExpErrorMessage = "";
            this.mskPayCond.Expression = "";
            this.mskPayCond.ForceValidation = false;
            this.mskPayCond.Location = new System.Drawing.Point(63, 157);
            this.mskPayCond.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskPayCond.Max = 1.7976931348623157E+308D;
            this.mskPayCond.MaxLength = 128;
            this.mskPayCond.Min = 0D;
            this.mskPayCond.Name = "mskPayCond";
            this.mskPayCond.RangeValidator = false;
            this.mskPayCond.Size = new System.Drawing.Size(129, 20);
            this.mskPayCond.TabIndex = 1376;
            this.mskPayCond.Text = "2002";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 160);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 13);
            this.label27.TabIndex = 1377;
            this.label27.Tag = "Llave";
            this.label27.Text = "Cond Pago:";
            // 
            // cmbPMethod
            // 
            this.cmbPMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPMethod.DropDownWidth = 150;
            this.cmbPMethod.ItemHeight = 13;
            this.cmbPMethod.Location = new System.Drawing.Point(776, 153);
            this.cmbPMethod.Name = "cmbPMethod";
            this.cmbPMethod.Size = new System.Drawing.Size(154, 21);
            this.cmbPMethod.TabIndex = 1375;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(711, 157);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(68, 13);
            this.label25.TabIndex = 1374;
            this.label25.Tag = "Llave";
            this.label25.Text = "Metod Pago:";
            // 
            // cmbUsage
            // 
            this.cmbUsage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUsage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUsage.DropDownWidth = 293;
            this.cmbUsage.ItemHeight = 13;
            this.cmbUsage.Location = new System.Drawing.Point(552, 154);
            this.cmbUsage.Name = "cmbUsage";
            this.cmbUsage.Size = new System.Drawing.Size(159, 21);
            this.cmbUsage.TabIndex = 1373;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(526, 158);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 13);
            this.label26.TabIndex = 1372;
            this.label26.Tag = "Datos Generales";
            this.label26.Text = "Uso:";
            // 
            // chkConsume
            // 
            this.chkConsume.AutoSize = true;
            this.chkConsume.Checked = true;
            this.chkConsume.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkConsume.Location = new System.Drawing.Point(9, 31);
            this.chkConsume.Name = "chkConsume";
            this.chkConsume.Size = new System.Drawing.Size(70, 17);
            this.chkConsume.TabIndex = 1366;
            this.chkConsume.Text = "Consumo";
            this.chkConsume.UseVisualStyleBackColor = true;
            // 
            // chkAddNote
            // 
            this.chkAddNote.AutoSize = true;
            this.chkAddNote.Location = new System.Drawing.Point(91, 30);
            this.chkAddNote.Name = "chkAddNote";
            this.chkAddNote.Size = new System.Drawing.Size(109, 17);
            this.chkAddNote.TabIndex = 1365;
            this.chkAddNote.Text = "Agregar Remisión";
            this.chkAddNote.UseVisualStyleBackColor = true;
            this.chkAddNote.Visible = false;
            // 
            // cmbPayMethod
            // 
            this.cmbPayMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPayMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPayMethod.ItemHeight = 13;
            this.cmbPayMethod.Location = new System.Drawing.Point(809, 82);
            this.cmbPayMethod.Name = "cmbPayMethod";
            this.cmbPayMethod.Size = new System.Drawing.Size(122, 21);
            this.cmbPayMethod.TabIndex = 1364;
            this.cmbPayMethod.SelectedIndexChanged += new System.EventHandler(this.cmbPayMethod_SelectedIndexChanged);
            // 
            // mskCity
            // 
            this.mskCity.AllowBlank = true;
            this.mskCity.AllowQuotes = false;
            this.mskCity.BackColor = System.Drawing.SystemColors.Window;
            this.mskCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskCity.ExpErrorMessage = "";
            this.mskCity.Expression = "";
            this.mskCity.ForceValidation = false;
            this.mskCity.Location = new System.Drawing.Point(461, 106);
            this.mskCity.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskCity.Max = 1.7976931348623157E+308D;
            this.mskCity.MaxLength = 128;
            this.mskCity.Min = 0D;
            this.mskCity.Name = "mskCity";
            this.mskCity.RangeValidator = false;
            this.mskCity.Size = new System.Drawing.Size(77, 20);
            this.mskCity.TabIndex = 1344;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(642, 109);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(24, 13);
            this.label23.TabIndex = 1349;
            this.label23.Tag = "Datos Generales";
            this.label23.Text = "CP:";
            // 
            // mskPostalCode
            // 
            this.mskPostalCode.AllowBlank = true;
            this.mskPostalCode.AllowQuotes = false;
            this.mskPostalCode.BackColor = System.Drawing.SystemColors.Window;
            this.mskPostalCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskPostalCode.ExpErrorMessage = "";
            this.mskPostalCode.Expression = "";
            this.mskPostalCode.ForceValidation = false;
            this.mskPostalCode.Location = new System.Drawing.Point(667, 105);
            this.mskPostalCode.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskPostalCode.Max = 1.7976931348623157E+308D;
            this.mskPostalCode.MaxLength = 128;
            this.mskPostalCode.Min = 0D;
            this.mskPostalCode.Name = "mskPostalCode";
            this.mskPostalCode.RangeValidator = false;
            this.mskPostalCode.Size = new System.Drawing.Size(45, 20);
            this.mskPostalCode.TabIndex = 1348;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(539, 110);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(25, 13);
            this.label22.TabIndex = 1347;
            this.label22.Tag = "Datos Generales";
            this.label22.Text = "Est:";
            // 
            // mskState
            // 
            this.mskState.AllowBlank = true;
            this.mskState.AllowQuotes = false;
            this.mskState.BackColor = System.Drawing.SystemColors.Window;
            this.mskState.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskState.ExpErrorMessage = "";
            this.mskState.Expression = "";
            this.mskState.ForceValidation = false;
            this.mskState.Location = new System.Drawing.Point(564, 106);
            this.mskState.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskState.Max = 1.7976931348623157E+308D;
            this.mskState.MaxLength = 128;
            this.mskState.Min = 0D;
            this.mskState.Name = "mskState";
            this.mskState.RangeValidator = false;
            this.mskState.Size = new System.Drawing.Size(77, 20);
            this.mskState.TabIndex = 1346;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(434, 110);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(31, 13);
            this.label21.TabIndex = 1345;
            this.label21.Tag = "Datos Generales";
            this.label21.Text = "Mun:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(327, 110);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(25, 13);
            this.label20.TabIndex = 1343;
            this.label20.Tag = "Datos Generales";
            this.label20.Text = "Col:";
            // 
            // mskNeighborhood
            // 
            this.mskNeighborhood.AllowBlank = true;
            this.mskNeighborhood.AllowQuotes = false;
            this.mskNeighborhood.BackColor = System.Drawing.SystemColors.Window;
            this.mskNeighborhood.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskNeighborhood.ExpErrorMessage = "";
            this.mskNeighborhood.Expression = "";
            this.mskNeighborhood.ForceValidation = false;
            this.mskNeighborhood.Location = new System.Drawing.Point(352, 106);
            this.mskNeighborhood.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskNeighborhood.Max = 1.7976931348623157E+308D;
            this.mskNeighborhood.MaxLength = 128;
            this.mskNeighborhood.Min = 0D;
            this.mskNeighborhood.Name = "mskNeighborhood";
            this.mskNeighborhood.RangeValidator = false;
            this.mskNeighborhood.Size = new System.Drawing.Size(82, 20);
            this.mskNeighborhood.TabIndex = 1342;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(259, 110);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(22, 13);
            this.label19.TabIndex = 1341;
            this.label19.Tag = "Datos Generales";
            this.label19.Text = "Int:";
            // 
            // mskNoInt
            // 
            this.mskNoInt.AllowBlank = true;
            this.mskNoInt.AllowQuotes = false;
            this.mskNoInt.BackColor = System.Drawing.SystemColors.Window;
            this.mskNoInt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskNoInt.ExpErrorMessage = "";
            this.mskNoInt.Expression = "";
            this.mskNoInt.ForceValidation = false;
            this.mskNoInt.Location = new System.Drawing.Point(284, 106);
            this.mskNoInt.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskNoInt.Max = 1.7976931348623157E+308D;
            this.mskNoInt.MaxLength = 128;
            this.mskNoInt.Min = 0D;
            this.mskNoInt.Name = "mskNoInt";
            this.mskNoInt.RangeValidator = false;
            this.mskNoInt.Size = new System.Drawing.Size(40, 20);
            this.mskNoInt.TabIndex = 1340;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(192, 110);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 13);
            this.label18.TabIndex = 1339;
            this.label18.Tag = "Datos Generales";
            this.label18.Text = "Ext:";
            // 
            // mskNoExt
            // 
            this.mskNoExt.AllowBlank = true;
            this.mskNoExt.AllowQuotes = false;
            this.mskNoExt.BackColor = System.Drawing.SystemColors.Window;
            this.mskNoExt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskNoExt.ExpErrorMessage = "";
            this.mskNoExt.Expression = "";
            this.mskNoExt.ForceValidation = false;
            this.mskNoExt.Location = new System.Drawing.Point(217, 106);
            this.mskNoExt.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskNoExt.Max = 1.7976931348623157E+308D;
            this.mskNoExt.MaxLength = 128;
            this.mskNoExt.Min = 0D;
            this.mskNoExt.Name = "mskNoExt";
            this.mskNoExt.RangeValidator = false;
            this.mskNoExt.Size = new System.Drawing.Size(40, 20);
            this.mskNoExt.TabIndex = 1338;
            // 
            // mskAccNumber
            // 
            this.mskAccNumber.AllowBlank = true;
            this.mskAccNumber.AllowQuotes = false;
            this.mskAccNumber.BackColor = System.Drawing.SystemColors.Window;
            this.mskAccNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskAccNumber.ExpErrorMessage = "";
            this.mskAccNumber.Expression = "";
            this.mskAccNumber.ForceValidation = false;
            this.mskAccNumber.Location = new System.Drawing.Point(777, 128);
            this.mskAccNumber.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskAccNumber.Max = 1.7976931348623157E+308D;
            this.mskAccNumber.MaxLength = 128;
            this.mskAccNumber.Min = 0D;
            this.mskAccNumber.Name = "mskAccNumber";
            this.mskAccNumber.RangeValidator = false;
            this.mskAccNumber.Size = new System.Drawing.Size(154, 20);
            this.mskAccNumber.TabIndex = 1337;
            this.mskAccNumber.Text = "NO IDENTIFICADO";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(718, 131);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(51, 13);
            this.label16.TabIndex = 1336;
            this.label16.Tag = "Llave";
            this.label16.Text = "Num Cta:";
            // 
            // mskPayMethod
            // 
            this.mskPayMethod.AllowBlank = true;
            this.mskPayMethod.AllowQuotes = false;
            this.mskPayMethod.BackColor = System.Drawing.SystemColors.Window;
            this.mskPayMethod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskPayMethod.ExpErrorMessage = "";
            this.mskPayMethod.Expression = "";
            this.mskPayMethod.ForceValidation = false;
            this.mskPayMethod.Location = new System.Drawing.Point(777, 105);
            this.mskPayMethod.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskPayMethod.Max = 1.7976931348623157E+308D;
            this.mskPayMethod.MaxLength = 128;
            this.mskPayMethod.Min = 0D;
            this.mskPayMethod.Name = "mskPayMethod";
            this.mskPayMethod.RangeValidator = false;
            this.mskPayMethod.Size = new System.Drawing.Size(154, 20);
            this.mskPayMethod.TabIndex = 1335;
            this.mskPayMethod.Text = "NO IDENTIFICADO";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(718, 108);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 13);
            this.label17.TabIndex = 1334;
            this.label17.Tag = "Llave";
            this.label17.Text = "Met. Pago:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(471, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 1327;
            this.label14.Tag = "Llave";
            this.label14.Text = "ID Cte:";
            // 
            // btnSuggestCode
            // 
            this.btnSuggestCode.Location = new System.Drawing.Point(809, -1);
            this.btnSuggestCode.Name = "btnSuggestCode";
            this.btnSuggestCode.Size = new System.Drawing.Size(127, 28);
            this.btnSuggestCode.TabIndex = 1326;
            this.btnSuggestCode.Text = "Sugerir Folio";
            this.btnSuggestCode.UseVisualStyleBackColor = true;
            this.btnSuggestCode.Click += new System.EventHandler(this.btnSuggestCode_Click);
            // 
            // mskCustomerID
            // 
            this.mskCustomerID.AllowBlank = true;
            this.mskCustomerID.AllowQuotes = false;
            this.mskCustomerID.BackColor = System.Drawing.SystemColors.Window;
            this.mskCustomerID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskCustomerID.ExpErrorMessage = "";
            this.mskCustomerID.Expression = "";
            this.mskCustomerID.ForceValidation = false;
            this.mskCustomerID.Location = new System.Drawing.Point(512, 54);
            this.mskCustomerID.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskCustomerID.Max = 1.7976931348623157E+308D;
            this.mskCustomerID.MaxLength = 128;
            this.mskCustomerID.Min = 0D;
            this.mskCustomerID.Name = "mskCustomerID";
            this.mskCustomerID.RangeValidator = false;
            this.mskCustomerID.Size = new System.Drawing.Size(47, 20);
            this.mskCustomerID.TabIndex = 1325;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(597, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 1324;
            this.label11.Tag = "Llave";
            this.label11.Text = "Sucursal:";
            // 
            // cmbStore
            // 
            this.cmbStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStore.Enabled = false;
            this.cmbStore.ItemHeight = 13;
            this.cmbStore.Location = new System.Drawing.Point(654, 27);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(149, 21);
            this.cmbStore.TabIndex = 1323;
            // 
            // dteExpDate
            // 
            this.dteExpDate.Checked = false;
            this.dteExpDate.CustomFormat = "dd/MMM/yyyy";
            this.dteExpDate.Enabled = false;
            this.dteExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteExpDate.Location = new System.Drawing.Point(251, 32);
            this.dteExpDate.Name = "dteExpDate";
            this.dteExpDate.Size = new System.Drawing.Size(133, 20);
            this.dteExpDate.TabIndex = 1293;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(205, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 1292;
            this.label10.Tag = "Llave";
            this.label10.Text = "Vence:";
            // 
            // mskBpID
            // 
            this.mskBpID.AllowBlank = true;
            this.mskBpID.AllowQuotes = false;
            this.mskBpID.BackColor = System.Drawing.SystemColors.Window;
            this.mskBpID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskBpID.ExpErrorMessage = "";
            this.mskBpID.Expression = "";
            this.mskBpID.ForceValidation = false;
            this.mskBpID.Location = new System.Drawing.Point(600, 52);
            this.mskBpID.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskBpID.Max = 1.7976931348623157E+308D;
            this.mskBpID.MaxLength = 128;
            this.mskBpID.Min = 0D;
            this.mskBpID.Name = "mskBpID";
            this.mskBpID.RangeValidator = false;
            this.mskBpID.Size = new System.Drawing.Size(47, 20);
            this.mskBpID.TabIndex = 1291;
            this.mskBpID.Visible = false;
            // 
            // mskVehicleInfo
            // 
            this.mskVehicleInfo.AllowBlank = true;
            this.mskVehicleInfo.AllowQuotes = false;
            this.mskVehicleInfo.BackColor = System.Drawing.SystemColors.Window;
            this.mskVehicleInfo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskVehicleInfo.ExpErrorMessage = "";
            this.mskVehicleInfo.Expression = "";
            this.mskVehicleInfo.ForceValidation = false;
            this.mskVehicleInfo.Location = new System.Drawing.Point(109, 53);
            this.mskVehicleInfo.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskVehicleInfo.Max = 1.7976931348623157E+308D;
            this.mskVehicleInfo.MaxLength = 128;
            this.mskVehicleInfo.Min = 0D;
            this.mskVehicleInfo.Name = "mskVehicleInfo";
            this.mskVehicleInfo.RangeValidator = false;
            this.mskVehicleInfo.Size = new System.Drawing.Size(356, 20);
            this.mskVehicleInfo.TabIndex = 1296;
            this.mskVehicleInfo.Visible = false;
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.ItemHeight = 13;
            this.cmbType.Location = new System.Drawing.Point(653, 52);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(150, 21);
            this.cmbType.TabIndex = 1290;
            this.cmbType.SelectedValueChanged += new System.EventHandler(this.cmbType_SelectedValueChanged);
            // 
            // dtpInvoiceDate
            // 
            this.dtpInvoiceDate.Checked = false;
            this.dtpInvoiceDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoiceDate.Location = new System.Drawing.Point(251, 8);
            this.dtpInvoiceDate.Name = "dtpInvoiceDate";
            this.dtpInvoiceDate.Size = new System.Drawing.Size(133, 20);
            this.dtpInvoiceDate.TabIndex = 1283;
            // 
            // lblCreditDays
            // 
            this.lblCreditDays.AutoSize = true;
            this.lblCreditDays.Location = new System.Drawing.Point(401, 11);
            this.lblCreditDays.Name = "lblCreditDays";
            this.lblCreditDays.Size = new System.Drawing.Size(81, 13);
            this.lblCreditDays.TabIndex = 1282;
            this.lblCreditDays.Tag = "Llave";
            this.lblCreditDays.Text = "Dias de credito:";
            // 
            // mskTxtCreditDays
            // 
            this.mskTxtCreditDays.AllowBlank = true;
            this.mskTxtCreditDays.AllowQuotes = false;
            this.mskTxtCreditDays.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtCreditDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtCreditDays.ExpErrorMessage = "";
            this.mskTxtCreditDays.Expression = "";
            this.mskTxtCreditDays.ForceValidation = false;
            this.mskTxtCreditDays.Location = new System.Drawing.Point(488, 8);
            this.mskTxtCreditDays.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtCreditDays.Max = 1.7976931348623157E+308D;
            this.mskTxtCreditDays.MaxLength = 128;
            this.mskTxtCreditDays.Min = 0D;
            this.mskTxtCreditDays.Name = "mskTxtCreditDays";
            this.mskTxtCreditDays.RangeValidator = false;
            this.mskTxtCreditDays.Size = new System.Drawing.Size(47, 20);
            this.mskTxtCreditDays.TabIndex = 1281;
            this.mskTxtCreditDays.TextChanged += new System.EventHandler(this.mskTxtCreditDays_TextChanged);
            // 
            // rdbtnHeaders
            // 
            this.rdbtnHeaders.AutoSize = true;
            this.rdbtnHeaders.Location = new System.Drawing.Point(11, 55);
            this.rdbtnHeaders.Name = "rdbtnHeaders";
            this.rdbtnHeaders.Size = new System.Drawing.Size(81, 17);
            this.rdbtnHeaders.TabIndex = 1280;
            this.rdbtnHeaders.Text = "Por partidas";
            this.rdbtnHeaders.UseVisualStyleBackColor = true;
            this.rdbtnHeaders.Visible = false;
            this.rdbtnHeaders.CheckedChanged += new System.EventHandler(this.rdbtnHeaders_CheckedChanged);
            // 
            // rdbtnProducts
            // 
            this.rdbtnProducts.AutoSize = true;
            this.rdbtnProducts.Checked = true;
            this.rdbtnProducts.Location = new System.Drawing.Point(11, 47);
            this.rdbtnProducts.Name = "rdbtnProducts";
            this.rdbtnProducts.Size = new System.Drawing.Size(91, 17);
            this.rdbtnProducts.TabIndex = 1279;
            this.rdbtnProducts.TabStop = true;
            this.rdbtnProducts.Text = "Por productos";
            this.rdbtnProducts.UseVisualStyleBackColor = true;
            this.rdbtnProducts.Visible = false;
            this.rdbtnProducts.CheckedChanged += new System.EventHandler(this.rdbtnProducts_CheckedChanged);
            // 
            // mskTxtLoadSOData
            // 
            this.mskTxtLoadSOData.AllowBlank = true;
            this.mskTxtLoadSOData.AllowQuotes = false;
            this.mskTxtLoadSOData.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtLoadSOData.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtLoadSOData.ExpErrorMessage = "";
            this.mskTxtLoadSOData.Expression = "";
            this.mskTxtLoadSOData.ForceValidation = false;
            this.mskTxtLoadSOData.Location = new System.Drawing.Point(145, 8);
            this.mskTxtLoadSOData.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtLoadSOData.Max = 1.7976931348623157E+308D;
            this.mskTxtLoadSOData.MaxLength = 128;
            this.mskTxtLoadSOData.Min = 0D;
            this.mskTxtLoadSOData.Name = "mskTxtLoadSOData";
            this.mskTxtLoadSOData.RangeValidator = false;
            this.mskTxtLoadSOData.Size = new System.Drawing.Size(47, 20);
            this.mskTxtLoadSOData.TabIndex = 1278;
            // 
            // btnLoadSOData
            // 
            this.btnLoadSOData.Location = new System.Drawing.Point(8, 6);
            this.btnLoadSOData.Name = "btnLoadSOData";
            this.btnLoadSOData.Size = new System.Drawing.Size(124, 23);
            this.btnLoadSOData.TabIndex = 1277;
            this.btnLoadSOData.Text = "Cargar desde Orden";
            this.btnLoadSOData.UseVisualStyleBackColor = true;
            this.btnLoadSOData.Click += new System.EventHandler(this.btnLoadSOData_Click);
            // 
            // btnCustomerSearch
            // 
            this.btnCustomerSearch.Location = new System.Drawing.Point(809, 28);
            this.btnCustomerSearch.Name = "btnCustomerSearch";
            this.btnCustomerSearch.Size = new System.Drawing.Size(127, 28);
            this.btnCustomerSearch.TabIndex = 1276;
            this.btnCustomerSearch.Text = "Buscar Cliente";
            this.btnCustomerSearch.UseVisualStyleBackColor = true;
            this.btnCustomerSearch.Click += new System.EventHandler(this.btnCustomerSearch_Click);
            // 
            // mskTxtInvoiceId
            // 
            this.mskTxtInvoiceId.AllowBlank = true;
            this.mskTxtInvoiceId.AllowQuotes = false;
            this.mskTxtInvoiceId.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtInvoiceId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtInvoiceId.ExpErrorMessage = "";
            this.mskTxtInvoiceId.Expression = "";
            this.mskTxtInvoiceId.ForceValidation = false;
            this.mskTxtInvoiceId.Location = new System.Drawing.Point(695, 3);
            this.mskTxtInvoiceId.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtInvoiceId.Max = 1.7976931348623157E+308D;
            this.mskTxtInvoiceId.MaxLength = 128;
            this.mskTxtInvoiceId.Min = 0D;
            this.mskTxtInvoiceId.Name = "mskTxtInvoiceId";
            this.mskTxtInvoiceId.RangeValidator = false;
            this.mskTxtInvoiceId.Size = new System.Drawing.Size(108, 20);
            this.mskTxtInvoiceId.TabIndex = 1274;
            this.mskTxtInvoiceId.Text = "0";
            // 
            // lblInvoiceId
            // 
            this.lblInvoiceId.AutoSize = true;
            this.lblInvoiceId.Location = new System.Drawing.Point(626, 6);
            this.lblInvoiceId.Name = "lblInvoiceId";
            this.lblInvoiceId.Size = new System.Drawing.Size(63, 13);
            this.lblInvoiceId.TabIndex = 1273;
            this.lblInvoiceId.Tag = "Llave";
            this.lblInvoiceId.Text = "No.Factura:";
            // 
            // mskTxtTax
            // 
            this.mskTxtTax.AllowBlank = true;
            this.mskTxtTax.AllowQuotes = false;
            this.mskTxtTax.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtTax.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtTax.ExpErrorMessage = "";
            this.mskTxtTax.Expression = "";
            this.mskTxtTax.ForceValidation = false;
            this.mskTxtTax.Location = new System.Drawing.Point(753, 79);
            this.mskTxtTax.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtTax.Max = 1.7976931348623157E+308D;
            this.mskTxtTax.MaxLength = 128;
            this.mskTxtTax.Min = 0D;
            this.mskTxtTax.Name = "mskTxtTax";
            this.mskTxtTax.RangeValidator = false;
            this.mskTxtTax.Size = new System.Drawing.Size(50, 20);
            this.mskTxtTax.TabIndex = 1272;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(716, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 1271;
            this.label4.Tag = "Llave";
            this.label4.Text = "IVA:";
            // 
            // lblInvoiceDate
            // 
            this.lblInvoiceDate.AutoSize = true;
            this.lblInvoiceDate.Location = new System.Drawing.Point(205, 11);
            this.lblInvoiceDate.Name = "lblInvoiceDate";
            this.lblInvoiceDate.Size = new System.Drawing.Size(40, 13);
            this.lblInvoiceDate.TabIndex = 1269;
            this.lblInvoiceDate.Tag = "Llave";
            this.lblInvoiceDate.Text = "Fecha:";
            // 
            // mskTxtRfc
            // 
            this.mskTxtRfc.AllowBlank = true;
            this.mskTxtRfc.AllowQuotes = false;
            this.mskTxtRfc.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtRfc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtRfc.ExpErrorMessage = "";
            this.mskTxtRfc.Expression = "";
            this.mskTxtRfc.ForceValidation = false;
            this.mskTxtRfc.Location = new System.Drawing.Point(512, 79);
            this.mskTxtRfc.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtRfc.Max = 1.7976931348623157E+308D;
            this.mskTxtRfc.MaxLength = 128;
            this.mskTxtRfc.Min = 0D;
            this.mskTxtRfc.Name = "mskTxtRfc";
            this.mskTxtRfc.RangeValidator = false;
            this.mskTxtRfc.Size = new System.Drawing.Size(200, 20);
            this.mskTxtRfc.TabIndex = 1268;
            // 
            // lblRfc
            // 
            this.lblRfc.AutoSize = true;
            this.lblRfc.Location = new System.Drawing.Point(472, 82);
            this.lblRfc.Name = "lblRfc";
            this.lblRfc.Size = new System.Drawing.Size(31, 13);
            this.lblRfc.TabIndex = 1267;
            this.lblRfc.Tag = "Llave";
            this.lblRfc.Text = "RFC:";
            // 
            // mskTxtAmount
            // 
            this.mskTxtAmount.AllowBlank = true;
            this.mskTxtAmount.AllowQuotes = false;
            this.mskTxtAmount.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtAmount.ExpErrorMessage = "";
            this.mskTxtAmount.Expression = "";
            this.mskTxtAmount.ForceValidation = false;
            this.mskTxtAmount.Location = new System.Drawing.Point(64, 131);
            this.mskTxtAmount.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtAmount.Max = 1.7976931348623157E+308D;
            this.mskTxtAmount.MaxLength = 128;
            this.mskTxtAmount.Min = 0D;
            this.mskTxtAmount.Name = "mskTxtAmount";
            this.mskTxtAmount.RangeValidator = false;
            this.mskTxtAmount.Size = new System.Drawing.Size(648, 20);
            this.mskTxtAmount.TabIndex = 1266;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(5, 134);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(52, 13);
            this.lblAmount.TabIndex = 1265;
            this.lblAmount.Tag = "Llave";
            this.lblAmount.Text = "Cantidad:";
            // 
            // mskTxtName
            // 
            this.mskTxtName.AllowBlank = true;
            this.mskTxtName.AllowQuotes = false;
            this.mskTxtName.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtName.ExpErrorMessage = "";
            this.mskTxtName.Expression = "";
            this.mskTxtName.ForceValidation = false;
            this.mskTxtName.Location = new System.Drawing.Point(65, 79);
            this.mskTxtName.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtName.Max = 1.7976931348623157E+308D;
            this.mskTxtName.MaxLength = 128;
            this.mskTxtName.Min = 0D;
            this.mskTxtName.Name = "mskTxtName";
            this.mskTxtName.RangeValidator = false;
            this.mskTxtName.Size = new System.Drawing.Size(401, 20);
            this.mskTxtName.TabIndex = 1261;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(6, 108);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(33, 13);
            this.lblAddress.TabIndex = 1256;
            this.lblAddress.Tag = "Datos Generales";
            this.lblAddress.Text = "Calle:";
            // 
            // mskTxtAddress
            // 
            this.mskTxtAddress.AllowBlank = true;
            this.mskTxtAddress.AllowQuotes = false;
            this.mskTxtAddress.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtAddress.ExpErrorMessage = "";
            this.mskTxtAddress.Expression = "";
            this.mskTxtAddress.ForceValidation = false;
            this.mskTxtAddress.Location = new System.Drawing.Point(64, 105);
            this.mskTxtAddress.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtAddress.Max = 1.7976931348623157E+308D;
            this.mskTxtAddress.MaxLength = 128;
            this.mskTxtAddress.Min = 0D;
            this.mskTxtAddress.Name = "mskTxtAddress";
            this.mskTxtAddress.RangeValidator = false;
            this.mskTxtAddress.Size = new System.Drawing.Size(128, 20);
            this.mskTxtAddress.TabIndex = 1253;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(6, 82);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(47, 13);
            this.lblName.TabIndex = 1255;
            this.lblName.Tag = "Llave";
            this.lblName.Text = "Nombre:";
            // 
            // lblCFD
            // 
            this.lblCFD.AutoSize = true;
            this.lblCFD.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCFD.Location = new System.Drawing.Point(873, 56);
            this.lblCFD.Name = "lblCFD";
            this.lblCFD.Size = new System.Drawing.Size(60, 25);
            this.lblCFD.TabIndex = 1328;
            this.lblCFD.Tag = "Llave";
            this.lblCFD.Text = "CFDi";
            this.lblCFD.Visible = false;
            // 
            // btnInvoiceSearch
            // 
            this.btnInvoiceSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInvoiceSearch.Location = new System.Drawing.Point(98, 578);
            this.btnInvoiceSearch.Name = "btnInvoiceSearch";
            this.btnInvoiceSearch.Size = new System.Drawing.Size(89, 23);
            this.btnInvoiceSearch.TabIndex = 1275;
            this.btnInvoiceSearch.Text = "Buscar";
            this.btnInvoiceSearch.UseVisualStyleBackColor = true;
            this.btnInvoiceSearch.Click += new System.EventHandler(this.btnInvoiceSearch_Click);
            // 
            // dgdInvoiceDetail
            // 
            this.dgdInvoiceDetail.AllowExport = true;
            this.dgdInvoiceDetail.AllowNewRow = true;
            this.dgdInvoiceDetail.AllowUserToResizeRows = false;
            this.dgdInvoiceDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdInvoiceDetail.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdInvoiceDetail.ColumnHashTable = null;
            this.dgdInvoiceDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgdInvoiceDetail.ColumnHeadersHeight = 18;
            this.dgdInvoiceDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgdInvoiceDetail.DataHelper = null;
            this.dgdInvoiceDetail.DefaultName = null;
            this.dgdInvoiceDetail.DeleteCommand = null;
            this.dgdInvoiceDetail.InsertCommand = null;
            this.dgdInvoiceDetail.Location = new System.Drawing.Point(3, 186);
            this.dgdInvoiceDetail.Name = "dgdInvoiceDetail";
            this.dgdInvoiceDetail.PrintTemplate = null;
            this.dgdInvoiceDetail.RowHeadersWidth = 18;
            this.dgdInvoiceDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgdInvoiceDetail.RowTemplate.Height = 18;
            this.dgdInvoiceDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgdInvoiceDetail.Size = new System.Drawing.Size(938, 299);
            this.dgdInvoiceDetail.TabIndex = 1278;
            this.dgdInvoiceDetail.UpdateCommand = null;
            this.dgdInvoiceDetail.VoidEdit = false;
            // 
            // mskTxtSubtotal
            // 
            this.mskTxtSubtotal.AllowBlank = true;
            this.mskTxtSubtotal.AllowQuotes = false;
            this.mskTxtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTxtSubtotal.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtSubtotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtSubtotal.ExpErrorMessage = "";
            this.mskTxtSubtotal.Expression = "";
            this.mskTxtSubtotal.ForceValidation = false;
            this.mskTxtSubtotal.Location = new System.Drawing.Point(806, 488);
            this.mskTxtSubtotal.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtSubtotal.Max = 1.7976931348623157E+308D;
            this.mskTxtSubtotal.MaxLength = 128;
            this.mskTxtSubtotal.Min = 0D;
            this.mskTxtSubtotal.Name = "mskTxtSubtotal";
            this.mskTxtSubtotal.RangeValidator = false;
            this.mskTxtSubtotal.Size = new System.Drawing.Size(130, 20);
            this.mskTxtSubtotal.TabIndex = 1280;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Location = new System.Drawing.Point(754, 491);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubtotal.TabIndex = 1279;
            this.lblSubtotal.Tag = "Llave";
            this.lblSubtotal.Text = "Subtotal:";
            // 
            // mskTxtTaxTotal
            // 
            this.mskTxtTaxTotal.AllowBlank = true;
            this.mskTxtTaxTotal.AllowQuotes = false;
            this.mskTxtTaxTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTxtTaxTotal.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtTaxTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtTaxTotal.ExpErrorMessage = "";
            this.mskTxtTaxTotal.Expression = "";
            this.mskTxtTaxTotal.ForceValidation = false;
            this.mskTxtTaxTotal.Location = new System.Drawing.Point(806, 510);
            this.mskTxtTaxTotal.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtTaxTotal.Max = 1.7976931348623157E+308D;
            this.mskTxtTaxTotal.MaxLength = 128;
            this.mskTxtTaxTotal.Min = 0D;
            this.mskTxtTaxTotal.Name = "mskTxtTaxTotal";
            this.mskTxtTaxTotal.RangeValidator = false;
            this.mskTxtTaxTotal.Size = new System.Drawing.Size(130, 20);
            this.mskTxtTaxTotal.TabIndex = 1282;
            // 
            // lblTaxTotal
            // 
            this.lblTaxTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTaxTotal.AutoSize = true;
            this.lblTaxTotal.Location = new System.Drawing.Point(772, 513);
            this.lblTaxTotal.Name = "lblTaxTotal";
            this.lblTaxTotal.Size = new System.Drawing.Size(27, 13);
            this.lblTaxTotal.TabIndex = 1281;
            this.lblTaxTotal.Tag = "Llave";
            this.lblTaxTotal.Text = "IVA:";
            // 
            // mskTxtTotal
            // 
            this.mskTxtTotal.AllowBlank = true;
            this.mskTxtTotal.AllowQuotes = false;
            this.mskTxtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTxtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtTotal.ExpErrorMessage = "";
            this.mskTxtTotal.Expression = "";
            this.mskTxtTotal.ForceValidation = false;
            this.mskTxtTotal.Location = new System.Drawing.Point(806, 554);
            this.mskTxtTotal.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtTotal.Max = 1.7976931348623157E+308D;
            this.mskTxtTotal.MaxLength = 128;
            this.mskTxtTotal.Min = 0D;
            this.mskTxtTotal.Name = "mskTxtTotal";
            this.mskTxtTotal.RangeValidator = false;
            this.mskTxtTotal.Size = new System.Drawing.Size(130, 20);
            this.mskTxtTotal.TabIndex = 1284;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(769, 556);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(34, 13);
            this.lblTotal.TabIndex = 1283;
            this.lblTotal.Tag = "Llave";
            this.lblTotal.Text = "Total:";
            // 
            // btnClearFields
            // 
            this.btnClearFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearFields.Location = new System.Drawing.Point(3, 578);
            this.btnClearFields.Name = "btnClearFields";
            this.btnClearFields.Size = new System.Drawing.Size(89, 23);
            this.btnClearFields.TabIndex = 1285;
            this.btnClearFields.Text = "Limpiar";
            this.btnClearFields.UseVisualStyleBackColor = true;
            this.btnClearFields.Click += new System.EventHandler(this.btnClearFields_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(851, 578);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 1286;
            this.btnSave.Text = "Guardar Nueva";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(377, 578);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(89, 23);
            this.btnPrint.TabIndex = 1287;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(523, 578);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1289;
            this.btnClose.Text = "Regresar";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tmr
            // 
            this.tmr.Enabled = true;
            this.tmr.Interval = 500;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // tabSearchCustomers
            // 
            this.tabSearchCustomers.Controls.Add(this.btnAddCust);
            this.tabSearchCustomers.Controls.Add(this.btnSchSearchCustomers);
            this.tabSearchCustomers.Controls.Add(this.btnCancelCustomerSearch);
            this.tabSearchCustomers.Controls.Add(this.btnSchApplyCustomer);
            this.tabSearchCustomers.Controls.Add(this.dgdCustomers);
            this.tabSearchCustomers.Controls.Add(this.panel1);
            this.tabSearchCustomers.Location = new System.Drawing.Point(4, 22);
            this.tabSearchCustomers.Name = "tabSearchCustomers";
            this.tabSearchCustomers.Size = new System.Drawing.Size(784, 505);
            this.tabSearchCustomers.TabIndex = 2;
            this.tabSearchCustomers.Text = "Busqueda Clientes";
            this.tabSearchCustomers.UseVisualStyleBackColor = true;
            // 
            // btnAddCust
            // 
            this.btnAddCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCust.Location = new System.Drawing.Point(350, 474);
            this.btnAddCust.Name = "btnAddCust";
            this.btnAddCust.Size = new System.Drawing.Size(102, 23);
            this.btnAddCust.TabIndex = 1281;
            this.btnAddCust.Text = "Agregar Cliente";
            this.btnAddCust.UseVisualStyleBackColor = true;
            this.btnAddCust.Click += new System.EventHandler(this.btnAddCust_Click);
            // 
            // btnSchSearchCustomers
            // 
            this.btnSchSearchCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchSearchCustomers.Location = new System.Drawing.Point(566, 474);
            this.btnSchSearchCustomers.Name = "btnSchSearchCustomers";
            this.btnSchSearchCustomers.Size = new System.Drawing.Size(102, 23);
            this.btnSchSearchCustomers.TabIndex = 1280;
            this.btnSchSearchCustomers.Text = "Buscar";
            this.btnSchSearchCustomers.UseVisualStyleBackColor = true;
            this.btnSchSearchCustomers.Click += new System.EventHandler(this.btnSchSearchCustomers_Click);
            // 
            // btnCancelCustomerSearch
            // 
            this.btnCancelCustomerSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelCustomerSearch.Location = new System.Drawing.Point(674, 474);
            this.btnCancelCustomerSearch.Name = "btnCancelCustomerSearch";
            this.btnCancelCustomerSearch.Size = new System.Drawing.Size(102, 23);
            this.btnCancelCustomerSearch.TabIndex = 1276;
            this.btnCancelCustomerSearch.Text = "Cerrar";
            this.btnCancelCustomerSearch.UseVisualStyleBackColor = true;
            this.btnCancelCustomerSearch.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSchApplyCustomer
            // 
            this.btnSchApplyCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchApplyCustomer.Location = new System.Drawing.Point(458, 474);
            this.btnSchApplyCustomer.Name = "btnSchApplyCustomer";
            this.btnSchApplyCustomer.Size = new System.Drawing.Size(102, 23);
            this.btnSchApplyCustomer.TabIndex = 1277;
            this.btnSchApplyCustomer.Text = "Usar datos";
            this.btnSchApplyCustomer.UseVisualStyleBackColor = true;
            this.btnSchApplyCustomer.Click += new System.EventHandler(this.btnSchApplyCustomer_Click);
            // 
            // dgdCustomers
            // 
            this.dgdCustomers.AllowExport = true;
            this.dgdCustomers.AllowNewRow = false;
            this.dgdCustomers.AllowUserToAddRows = false;
            this.dgdCustomers.AllowUserToDeleteRows = false;
            this.dgdCustomers.AllowUserToResizeRows = false;
            this.dgdCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdCustomers.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdCustomers.ColumnHashTable = null;
            this.dgdCustomers.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgdCustomers.ColumnHeadersHeight = 18;
            this.dgdCustomers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgdCustomers.DataHelper = null;
            this.dgdCustomers.DefaultName = null;
            this.dgdCustomers.DeleteCommand = null;
            this.dgdCustomers.InsertCommand = null;
            this.dgdCustomers.Location = new System.Drawing.Point(3, 58);
            this.dgdCustomers.Name = "dgdCustomers";
            this.dgdCustomers.PrintTemplate = null;
            this.dgdCustomers.RowHeadersWidth = 18;
            this.dgdCustomers.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgdCustomers.RowTemplate.Height = 18;
            this.dgdCustomers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgdCustomers.Size = new System.Drawing.Size(774, 408);
            this.dgdCustomers.TabIndex = 1279;
            this.dgdCustomers.UpdateCommand = null;
            this.dgdCustomers.VoidEdit = false;
            this.dgdCustomers.DoubleClick += new System.EventHandler(this.dgdCustomers_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mskTxtSchCustomer);
            this.panel1.Controls.Add(this.lblSchCustomer);
            this.panel1.Controls.Add(this.mskTxtCustomerSearchTaxCode);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 52);
            this.panel1.TabIndex = 1278;
            // 
            // mskTxtSchCustomer
            // 
            this.mskTxtSchCustomer.AllowBlank = true;
            this.mskTxtSchCustomer.AllowQuotes = false;
            this.mskTxtSchCustomer.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtSchCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtSchCustomer.ExpErrorMessage = "";
            this.mskTxtSchCustomer.Expression = "";
            this.mskTxtSchCustomer.ForceValidation = false;
            this.mskTxtSchCustomer.Location = new System.Drawing.Point(259, 14);
            this.mskTxtSchCustomer.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtSchCustomer.Max = 1.7976931348623157E+308D;
            this.mskTxtSchCustomer.MaxLength = 128;
            this.mskTxtSchCustomer.Min = 0D;
            this.mskTxtSchCustomer.Name = "mskTxtSchCustomer";
            this.mskTxtSchCustomer.RangeValidator = false;
            this.mskTxtSchCustomer.Size = new System.Drawing.Size(154, 20);
            this.mskTxtSchCustomer.TabIndex = 1280;
            // 
            // lblSchCustomer
            // 
            this.lblSchCustomer.AutoSize = true;
            this.lblSchCustomer.Location = new System.Drawing.Point(206, 17);
            this.lblSchCustomer.Name = "lblSchCustomer";
            this.lblSchCustomer.Size = new System.Drawing.Size(47, 13);
            this.lblSchCustomer.TabIndex = 1279;
            this.lblSchCustomer.Tag = "Llave";
            this.lblSchCustomer.Text = "Nombre:";
            // 
            // mskTxtCustomerSearchTaxCode
            // 
            this.mskTxtCustomerSearchTaxCode.AllowBlank = true;
            this.mskTxtCustomerSearchTaxCode.AllowQuotes = false;
            this.mskTxtCustomerSearchTaxCode.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtCustomerSearchTaxCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtCustomerSearchTaxCode.ExpErrorMessage = "";
            this.mskTxtCustomerSearchTaxCode.Expression = "";
            this.mskTxtCustomerSearchTaxCode.ForceValidation = false;
            this.mskTxtCustomerSearchTaxCode.Location = new System.Drawing.Point(47, 14);
            this.mskTxtCustomerSearchTaxCode.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtCustomerSearchTaxCode.Max = 1.7976931348623157E+308D;
            this.mskTxtCustomerSearchTaxCode.MaxLength = 128;
            this.mskTxtCustomerSearchTaxCode.Min = 0D;
            this.mskTxtCustomerSearchTaxCode.Name = "mskTxtCustomerSearchTaxCode";
            this.mskTxtCustomerSearchTaxCode.RangeValidator = false;
            this.mskTxtCustomerSearchTaxCode.Size = new System.Drawing.Size(154, 20);
            this.mskTxtCustomerSearchTaxCode.TabIndex = 1268;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 1267;
            this.label5.Tag = "Llave";
            this.label5.Text = "RFC:";
            // 
            // tabSearchInvoices
            // 
            this.tabSearchInvoices.Controls.Add(this.btnStatus);
            this.tabSearchInvoices.Controls.Add(this.mskConvAddress);
            this.tabSearchInvoices.Controls.Add(this.label13);
            this.tabSearchInvoices.Controls.Add(this.mskConvName);
            this.tabSearchInvoices.Controls.Add(this.label12);
            this.tabSearchInvoices.Controls.Add(this.btnCustomers);
            this.tabSearchInvoices.Controls.Add(this.txtConvertRFC);
            this.tabSearchInvoices.Controls.Add(this.label8);
            this.tabSearchInvoices.Controls.Add(this.btnCharge);
            this.tabSearchInvoices.Controls.Add(this.btnConvert);
            this.tabSearchInvoices.Controls.Add(this.mskConvCode);
            this.tabSearchInvoices.Controls.Add(this.label6);
            this.tabSearchInvoices.Controls.Add(this.btnInvoiceDetail);
            this.tabSearchInvoices.Controls.Add(this.btnCancelInvoice);
            this.tabSearchInvoices.Controls.Add(this.dgdInvoiceLines);
            this.tabSearchInvoices.Controls.Add(this.dgdInvoices);
            this.tabSearchInvoices.Controls.Add(this.panel2);
            this.tabSearchInvoices.Controls.Add(this.btnCancelInvoiceSearch);
            this.tabSearchInvoices.Location = new System.Drawing.Point(4, 22);
            this.tabSearchInvoices.Name = "tabSearchInvoices";
            this.tabSearchInvoices.Size = new System.Drawing.Size(784, 505);
            this.tabSearchInvoices.TabIndex = 3;
            this.tabSearchInvoices.Text = "Notas y Facturas";
            this.tabSearchInvoices.UseVisualStyleBackColor = true;
            // 
            // btnStatus
            // 
            this.btnStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStatus.Location = new System.Drawing.Point(588, 452);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(93, 23);
            this.btnStatus.TabIndex = 1298;
            this.btnStatus.Text = "Status Cancela";
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // mskConvAddress
            // 
            this.mskConvAddress.AllowBlank = true;
            this.mskConvAddress.AllowQuotes = false;
            this.mskConvAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mskConvAddress.BackColor = System.Drawing.SystemColors.Window;
            this.mskConvAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskConvAddress.ExpErrorMessage = "";
            this.mskConvAddress.Expression = "";
            this.mskConvAddress.ForceValidation = false;
            this.mskConvAddress.Location = new System.Drawing.Point(45, 477);
            this.mskConvAddress.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskConvAddress.Max = 1.7976931348623157E+308D;
            this.mskConvAddress.MaxLength = 128;
            this.mskConvAddress.Min = 0D;
            this.mskConvAddress.Name = "mskConvAddress";
            this.mskConvAddress.RangeValidator = false;
            this.mskConvAddress.Size = new System.Drawing.Size(504, 20);
            this.mskConvAddress.TabIndex = 1297;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 479);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 13);
            this.label13.TabIndex = 1296;
            this.label13.Tag = "Llave";
            this.label13.Text = "Dir:";
            // 
            // mskConvName
            // 
            this.mskConvName.AllowBlank = true;
            this.mskConvName.AllowQuotes = false;
            this.mskConvName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mskConvName.BackColor = System.Drawing.SystemColors.Window;
            this.mskConvName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskConvName.ExpErrorMessage = "";
            this.mskConvName.Expression = "";
            this.mskConvName.ForceValidation = false;
            this.mskConvName.Location = new System.Drawing.Point(354, 451);
            this.mskConvName.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskConvName.Max = 1.7976931348623157E+308D;
            this.mskConvName.MaxLength = 128;
            this.mskConvName.Min = 0D;
            this.mskConvName.Name = "mskConvName";
            this.mskConvName.RangeValidator = false;
            this.mskConvName.Size = new System.Drawing.Size(255, 20);
            this.mskConvName.TabIndex = 1295;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(303, 454);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 1294;
            this.label12.Tag = "Llave";
            this.label12.Text = "Nombre:";
            // 
            // btnCustomers
            // 
            this.btnCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCustomers.Location = new System.Drawing.Point(687, 451);
            this.btnCustomers.Name = "btnCustomers";
            this.btnCustomers.Size = new System.Drawing.Size(93, 23);
            this.btnCustomers.TabIndex = 1290;
            this.btnCustomers.Text = "Clientes";
            this.btnCustomers.UseVisualStyleBackColor = true;
            this.btnCustomers.Click += new System.EventHandler(this.btnCustomers_Click);
            // 
            // txtConvertRFC
            // 
            this.txtConvertRFC.AllowBlank = true;
            this.txtConvertRFC.AllowQuotes = false;
            this.txtConvertRFC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtConvertRFC.BackColor = System.Drawing.SystemColors.Window;
            this.txtConvertRFC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConvertRFC.ExpErrorMessage = "";
            this.txtConvertRFC.Expression = "";
            this.txtConvertRFC.ForceValidation = false;
            this.txtConvertRFC.Location = new System.Drawing.Point(167, 453);
            this.txtConvertRFC.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.txtConvertRFC.Max = 1.7976931348623157E+308D;
            this.txtConvertRFC.MaxLength = 128;
            this.txtConvertRFC.Min = 0D;
            this.txtConvertRFC.Name = "txtConvertRFC";
            this.txtConvertRFC.RangeValidator = false;
            this.txtConvertRFC.Size = new System.Drawing.Size(128, 20);
            this.txtConvertRFC.TabIndex = 1289;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(132, 456);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 1288;
            this.label8.Tag = "Llave";
            this.label8.Text = "RFC:";
            // 
            // btnCharge
            // 
            this.btnCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCharge.Location = new System.Drawing.Point(395, 478);
            this.btnCharge.Name = "btnCharge";
            this.btnCharge.Size = new System.Drawing.Size(93, 23);
            this.btnCharge.TabIndex = 1287;
            this.btnCharge.Text = "Cobrar";
            this.btnCharge.UseVisualStyleBackColor = true;
            this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConvert.Location = new System.Drawing.Point(615, 450);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(126, 23);
            this.btnConvert.TabIndex = 1286;
            this.btnConvert.Text = "Convertir a Factura";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Visible = false;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // mskConvCode
            // 
            this.mskConvCode.AllowBlank = true;
            this.mskConvCode.AllowQuotes = false;
            this.mskConvCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mskConvCode.BackColor = System.Drawing.SystemColors.Window;
            this.mskConvCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskConvCode.ExpErrorMessage = "";
            this.mskConvCode.Expression = "";
            this.mskConvCode.ForceValidation = false;
            this.mskConvCode.Location = new System.Drawing.Point(45, 452);
            this.mskConvCode.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskConvCode.Max = 1.7976931348623157E+308D;
            this.mskConvCode.MaxLength = 128;
            this.mskConvCode.Min = 0D;
            this.mskConvCode.Name = "mskConvCode";
            this.mskConvCode.RangeValidator = false;
            this.mskConvCode.Size = new System.Drawing.Size(79, 20);
            this.mskConvCode.TabIndex = 1285;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 455);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 1284;
            this.label6.Tag = "Llave";
            this.label6.Text = "Folio:";
            // 
            // btnInvoiceDetail
            // 
            this.btnInvoiceDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInvoiceDetail.Location = new System.Drawing.Point(686, 478);
            this.btnInvoiceDetail.Name = "btnInvoiceDetail";
            this.btnInvoiceDetail.Size = new System.Drawing.Size(93, 23);
            this.btnInvoiceDetail.TabIndex = 1283;
            this.btnInvoiceDetail.Text = "Detalle";
            this.btnInvoiceDetail.UseVisualStyleBackColor = true;
            this.btnInvoiceDetail.Click += new System.EventHandler(this.btnInvoiceDetail_Click);
            // 
            // btnCancelInvoice
            // 
            this.btnCancelInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelInvoice.Location = new System.Drawing.Point(491, 478);
            this.btnCancelInvoice.Name = "btnCancelInvoice";
            this.btnCancelInvoice.Size = new System.Drawing.Size(93, 23);
            this.btnCancelInvoice.TabIndex = 1282;
            this.btnCancelInvoice.Text = "Cancelar";
            this.btnCancelInvoice.UseVisualStyleBackColor = true;
            this.btnCancelInvoice.Click += new System.EventHandler(this.btnCancelInvoice_Click);
            // 
            // dgdInvoiceLines
            // 
            this.dgdInvoiceLines.AllowExport = true;
            this.dgdInvoiceLines.AllowNewRow = false;
            this.dgdInvoiceLines.AllowUserToAddRows = false;
            this.dgdInvoiceLines.AllowUserToDeleteRows = false;
            this.dgdInvoiceLines.AllowUserToResizeRows = false;
            this.dgdInvoiceLines.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdInvoiceLines.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdInvoiceLines.ColumnHashTable = null;
            this.dgdInvoiceLines.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgdInvoiceLines.ColumnHeadersHeight = 18;
            this.dgdInvoiceLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgdInvoiceLines.DataHelper = null;
            this.dgdInvoiceLines.DefaultName = null;
            this.dgdInvoiceLines.DeleteCommand = null;
            this.dgdInvoiceLines.InsertCommand = null;
            this.dgdInvoiceLines.Location = new System.Drawing.Point(3, 329);
            this.dgdInvoiceLines.Name = "dgdInvoiceLines";
            this.dgdInvoiceLines.PrintTemplate = null;
            this.dgdInvoiceLines.RowHeadersWidth = 18;
            this.dgdInvoiceLines.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgdInvoiceLines.RowTemplate.Height = 18;
            this.dgdInvoiceLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgdInvoiceLines.Size = new System.Drawing.Size(778, 115);
            this.dgdInvoiceLines.TabIndex = 1281;
            this.dgdInvoiceLines.UpdateCommand = null;
            this.dgdInvoiceLines.VoidEdit = false;
            // 
            // dgdInvoices
            // 
            this.dgdInvoices.AllowExport = true;
            this.dgdInvoices.AllowNewRow = false;
            this.dgdInvoices.AllowUserToAddRows = false;
            this.dgdInvoices.AllowUserToDeleteRows = false;
            this.dgdInvoices.AllowUserToResizeRows = false;
            this.dgdInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdInvoices.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdInvoices.ColumnHashTable = null;
            this.dgdInvoices.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgdInvoices.ColumnHeadersHeight = 18;
            this.dgdInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgdInvoices.DataHelper = null;
            this.dgdInvoices.DefaultName = null;
            this.dgdInvoices.DeleteCommand = null;
            this.dgdInvoices.InsertCommand = null;
            this.dgdInvoices.Location = new System.Drawing.Point(3, 79);
            this.dgdInvoices.Name = "dgdInvoices";
            this.dgdInvoices.PrintTemplate = null;
            this.dgdInvoices.RowHeadersWidth = 18;
            this.dgdInvoices.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgdInvoices.RowTemplate.Height = 18;
            this.dgdInvoices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgdInvoices.Size = new System.Drawing.Size(778, 244);
            this.dgdInvoices.TabIndex = 1280;
            this.dgdInvoices.UpdateCommand = null;
            this.dgdInvoices.VoidEdit = false;
            this.dgdInvoices.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgdInvoice_ColumnHeaderMouseClick);
            this.dgdInvoices.CurrentCellChanged += new System.EventHandler(this.dgdInvoices_CurrentCellChanged);
            this.dgdInvoices.DoubleClick += new System.EventHandler(this.dgdInvoices_DoubleClick);
            this.dgdInvoices.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgdInvoices_MouseClick);
            this.dgdInvoices.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdInvoices_MouseDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dtpSchDateMax);
            this.panel2.Controls.Add(this.lblSchDateMax);
            this.panel2.Controls.Add(this.dtpSchDateMin);
            this.panel2.Controls.Add(this.lblSchDateMin);
            this.panel2.Controls.Add(this.mskSOID);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbStatus);
            this.panel2.Controls.Add(this.lblFilterStore);
            this.panel2.Controls.Add(this.cmbFilterStore);
            this.panel2.Controls.Add(this.cmbDocType);
            this.panel2.Controls.Add(this.lblSellerID);
            this.panel2.Controls.Add(this.mskTxtSchInvoiceId);
            this.panel2.Controls.Add(this.lblSchInvoiceId);
            this.panel2.Controls.Add(this.btnSchInvoices);
            this.panel2.Controls.Add(this.mskTxtSchName);
            this.panel2.Controls.Add(this.lblSchName);
            this.panel2.Controls.Add(this.mskTxtSchRfc);
            this.panel2.Controls.Add(this.lblSchRfc);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 75);
            this.panel2.TabIndex = 1279;
            // 
            // dtpSchDateMax
            // 
            this.dtpSchDateMax.Checked = false;
            this.dtpSchDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchDateMax.Location = new System.Drawing.Point(812, 25);
            this.dtpSchDateMax.Name = "dtpSchDateMax";
            this.dtpSchDateMax.ShowCheckBox = true;
            this.dtpSchDateMax.Size = new System.Drawing.Size(124, 20);
            this.dtpSchDateMax.TabIndex = 1333;
            // 
            // lblSchDateMax
            // 
            this.lblSchDateMax.AutoSize = true;
            this.lblSchDateMax.Location = new System.Drawing.Point(713, 27);
            this.lblSchDateMax.Name = "lblSchDateMax";
            this.lblSchDateMax.Size = new System.Drawing.Size(89, 13);
            this.lblSchDateMax.TabIndex = 1334;
            this.lblSchDateMax.Text = "Facturación Max:";
            // 
            // dtpSchDateMin
            // 
            this.dtpSchDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchDateMin.Location = new System.Drawing.Point(812, 3);
            this.dtpSchDateMin.Name = "dtpSchDateMin";
            this.dtpSchDateMin.ShowCheckBox = true;
            this.dtpSchDateMin.Size = new System.Drawing.Size(124, 20);
            this.dtpSchDateMin.TabIndex = 1331;
            // 
            // lblSchDateMin
            // 
            this.lblSchDateMin.AutoSize = true;
            this.lblSchDateMin.Location = new System.Drawing.Point(712, 5);
            this.lblSchDateMin.Name = "lblSchDateMin";
            this.lblSchDateMin.Size = new System.Drawing.Size(86, 13);
            this.lblSchDateMin.TabIndex = 1332;
            this.lblSchDateMin.Text = "Facturación Min:";
            // 
            // mskSOID
            // 
            this.mskSOID.AllowBlank = true;
            this.mskSOID.AllowQuotes = false;
            this.mskSOID.BackColor = System.Drawing.SystemColors.Window;
            this.mskSOID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskSOID.ExpErrorMessage = "";
            this.mskSOID.Expression = "";
            this.mskSOID.ForceValidation = false;
            this.mskSOID.Location = new System.Drawing.Point(50, 2);
            this.mskSOID.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskSOID.Max = 1.7976931348623157E+308D;
            this.mskSOID.MaxLength = 128;
            this.mskSOID.Min = 0D;
            this.mskSOID.Name = "mskSOID";
            this.mskSOID.RangeValidator = false;
            this.mskSOID.Size = new System.Drawing.Size(86, 20);
            this.mskSOID.TabIndex = 1326;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 1325;
            this.label3.Tag = "Llave";
            this.label3.Text = "O. Serv";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(379, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 1324;
            this.label2.Tag = "Llave";
            this.label2.Text = "Status:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.ItemHeight = 13;
            this.cmbStatus.Location = new System.Drawing.Point(432, 34);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(130, 21);
            this.cmbStatus.TabIndex = 1323;
            // 
            // lblFilterStore
            // 
            this.lblFilterStore.AutoSize = true;
            this.lblFilterStore.Location = new System.Drawing.Point(137, 38);
            this.lblFilterStore.Name = "lblFilterStore";
            this.lblFilterStore.Size = new System.Drawing.Size(51, 13);
            this.lblFilterStore.TabIndex = 1322;
            this.lblFilterStore.Tag = "Llave";
            this.lblFilterStore.Text = "Sucursal:";
            // 
            // cmbFilterStore
            // 
            this.cmbFilterStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbFilterStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFilterStore.Enabled = false;
            this.cmbFilterStore.ItemHeight = 13;
            this.cmbFilterStore.Location = new System.Drawing.Point(220, 34);
            this.cmbFilterStore.Name = "cmbFilterStore";
            this.cmbFilterStore.Size = new System.Drawing.Size(157, 21);
            this.cmbFilterStore.TabIndex = 1321;
            // 
            // cmbDocType
            // 
            this.cmbDocType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDocType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocType.ItemHeight = 13;
            this.cmbDocType.Location = new System.Drawing.Point(50, 34);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Size = new System.Drawing.Size(85, 21);
            this.cmbDocType.TabIndex = 1301;
            // 
            // lblSellerID
            // 
            this.lblSellerID.AutoSize = true;
            this.lblSellerID.Location = new System.Drawing.Point(7, 40);
            this.lblSellerID.Name = "lblSellerID";
            this.lblSellerID.Size = new System.Drawing.Size(31, 13);
            this.lblSellerID.TabIndex = 1302;
            this.lblSellerID.Text = "Tipo:";
            // 
            // mskTxtSchInvoiceId
            // 
            this.mskTxtSchInvoiceId.AllowBlank = true;
            this.mskTxtSchInvoiceId.AllowQuotes = false;
            this.mskTxtSchInvoiceId.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtSchInvoiceId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtSchInvoiceId.ExpErrorMessage = "";
            this.mskTxtSchInvoiceId.Expression = "";
            this.mskTxtSchInvoiceId.ForceValidation = false;
            this.mskTxtSchInvoiceId.Location = new System.Drawing.Point(174, 5);
            this.mskTxtSchInvoiceId.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtSchInvoiceId.Max = 1.7976931348623157E+308D;
            this.mskTxtSchInvoiceId.MaxLength = 128;
            this.mskTxtSchInvoiceId.Min = 0D;
            this.mskTxtSchInvoiceId.Name = "mskTxtSchInvoiceId";
            this.mskTxtSchInvoiceId.RangeValidator = false;
            this.mskTxtSchInvoiceId.Size = new System.Drawing.Size(39, 20);
            this.mskTxtSchInvoiceId.TabIndex = 1280;
            // 
            // lblSchInvoiceId
            // 
            this.lblSchInvoiceId.AutoSize = true;
            this.lblSchInvoiceId.Location = new System.Drawing.Point(137, 8);
            this.lblSchInvoiceId.Name = "lblSchInvoiceId";
            this.lblSchInvoiceId.Size = new System.Drawing.Size(32, 13);
            this.lblSchInvoiceId.TabIndex = 1279;
            this.lblSchInvoiceId.Tag = "Llave";
            this.lblSchInvoiceId.Text = "Folio:";
            // 
            // btnSchInvoices
            // 
            this.btnSchInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchInvoices.Location = new System.Drawing.Point(675, 49);
            this.btnSchInvoices.Name = "btnSchInvoices";
            this.btnSchInvoices.Size = new System.Drawing.Size(102, 23);
            this.btnSchInvoices.TabIndex = 1281;
            this.btnSchInvoices.Text = "Buscar";
            this.btnSchInvoices.UseVisualStyleBackColor = true;
            this.btnSchInvoices.Click += new System.EventHandler(this.btnSchInvoices_Click);
            // 
            // mskTxtSchName
            // 
            this.mskTxtSchName.AllowBlank = true;
            this.mskTxtSchName.AllowQuotes = false;
            this.mskTxtSchName.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtSchName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtSchName.ExpErrorMessage = "";
            this.mskTxtSchName.Expression = "";
            this.mskTxtSchName.ForceValidation = false;
            this.mskTxtSchName.Location = new System.Drawing.Point(432, 5);
            this.mskTxtSchName.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtSchName.Max = 1.7976931348623157E+308D;
            this.mskTxtSchName.MaxLength = 128;
            this.mskTxtSchName.Min = 0D;
            this.mskTxtSchName.Name = "mskTxtSchName";
            this.mskTxtSchName.RangeValidator = false;
            this.mskTxtSchName.Size = new System.Drawing.Size(274, 20);
            this.mskTxtSchName.TabIndex = 1278;
            // 
            // lblSchName
            // 
            this.lblSchName.AutoSize = true;
            this.lblSchName.Location = new System.Drawing.Point(379, 8);
            this.lblSchName.Name = "lblSchName";
            this.lblSchName.Size = new System.Drawing.Size(47, 13);
            this.lblSchName.TabIndex = 1277;
            this.lblSchName.Tag = "Llave";
            this.lblSchName.Text = "Nombre:";
            // 
            // mskTxtSchRfc
            // 
            this.mskTxtSchRfc.AllowBlank = true;
            this.mskTxtSchRfc.AllowQuotes = false;
            this.mskTxtSchRfc.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtSchRfc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtSchRfc.ExpErrorMessage = "";
            this.mskTxtSchRfc.Expression = "";
            this.mskTxtSchRfc.ForceValidation = false;
            this.mskTxtSchRfc.Location = new System.Drawing.Point(254, 5);
            this.mskTxtSchRfc.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTxtSchRfc.Max = 1.7976931348623157E+308D;
            this.mskTxtSchRfc.MaxLength = 128;
            this.mskTxtSchRfc.Min = 0D;
            this.mskTxtSchRfc.Name = "mskTxtSchRfc";
            this.mskTxtSchRfc.RangeValidator = false;
            this.mskTxtSchRfc.Size = new System.Drawing.Size(123, 20);
            this.mskTxtSchRfc.TabIndex = 1268;
            // 
            // lblSchRfc
            // 
            this.lblSchRfc.AutoSize = true;
            this.lblSchRfc.Location = new System.Drawing.Point(217, 8);
            this.lblSchRfc.Name = "lblSchRfc";
            this.lblSchRfc.Size = new System.Drawing.Size(31, 13);
            this.lblSchRfc.TabIndex = 1267;
            this.lblSchRfc.Tag = "Llave";
            this.lblSchRfc.Text = "RFC:";
            // 
            // btnCancelInvoiceSearch
            // 
            this.btnCancelInvoiceSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelInvoiceSearch.Location = new System.Drawing.Point(588, 478);
            this.btnCancelInvoiceSearch.Name = "btnCancelInvoiceSearch";
            this.btnCancelInvoiceSearch.Size = new System.Drawing.Size(93, 23);
            this.btnCancelInvoiceSearch.TabIndex = 1276;
            this.btnCancelInvoiceSearch.Text = "Regresar";
            this.btnCancelInvoiceSearch.UseVisualStyleBackColor = true;
            this.btnCancelInvoiceSearch.Click += new System.EventHandler(this.btnCancelInvoiceSearch_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(674, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(102, 23);
            this.button1.TabIndex = 1276;
            this.button1.Text = "Cerrar";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.AllowBlank = true;
            this.maskedTextBox1.AllowQuotes = false;
            this.maskedTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.maskedTextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.maskedTextBox1.ExpErrorMessage = "";
            this.maskedTextBox1.Expression = "";
            this.maskedTextBox1.ForceValidation = false;
            this.maskedTextBox1.Location = new System.Drawing.Point(47, 14);
            this.maskedTextBox1.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.maskedTextBox1.Max = 1.7976931348623157E+308D;
            this.maskedTextBox1.MaxLength = 128;
            this.maskedTextBox1.Min = 0D;
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.RangeValidator = false;
            this.maskedTextBox1.Size = new System.Drawing.Size(154, 20);
            this.maskedTextBox1.TabIndex = 1268;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 1267;
            this.label1.Tag = "Llave";
            this.label1.Text = "RFC:";
            // 
            // printDialog
            // 
            this.printDialog.Document = this.print;
            this.printDialog.UseEXDialog = true;
            // 
            // print
            // 
            this.print.DocumentName = "\"Facturación\"";
            this.print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.docPrint);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteLine.Location = new System.Drawing.Point(193, 578);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(89, 23);
            this.btnDeleteLine.TabIndex = 1290;
            this.btnDeleteLine.Text = "Borrar Línea";
            this.btnDeleteLine.UseVisualStyleBackColor = true;
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // mskCopies
            // 
            this.mskCopies.AllowBlank = true;
            this.mskCopies.AllowQuotes = false;
            this.mskCopies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mskCopies.BackColor = System.Drawing.SystemColors.Window;
            this.mskCopies.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskCopies.ExpErrorMessage = "";
            this.mskCopies.Expression = "";
            this.mskCopies.ForceValidation = false;
            this.mskCopies.Location = new System.Drawing.Point(472, 579);
            this.mskCopies.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskCopies.Max = 1.7976931348623157E+308D;
            this.mskCopies.MaxLength = 128;
            this.mskCopies.Min = 0D;
            this.mskCopies.Name = "mskCopies";
            this.mskCopies.RangeValidator = false;
            this.mskCopies.Size = new System.Drawing.Size(37, 20);
            this.mskCopies.TabIndex = 1292;
            this.mskCopies.Text = "3";
            this.mskCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskCopies.Visible = false;
            // 
            // txtVehicleComments
            // 
            this.txtVehicleComments.AcceptsReturn = true;
            this.txtVehicleComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVehicleComments.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVehicleComments.Location = new System.Drawing.Point(111, 502);
            this.txtVehicleComments.Multiline = true;
            this.txtVehicleComments.Name = "txtVehicleComments";
            this.txtVehicleComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVehicleComments.Size = new System.Drawing.Size(213, 69);
            this.txtVehicleComments.TabIndex = 1293;
            this.txtVehicleComments.WordWrap = false;
            // 
            // chkComPrint
            // 
            this.chkComPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkComPrint.AutoSize = true;
            this.chkComPrint.Location = new System.Drawing.Point(5, 503);
            this.chkComPrint.Name = "chkComPrint";
            this.chkComPrint.Size = new System.Drawing.Size(107, 17);
            this.chkComPrint.TabIndex = 1295;
            this.chkComPrint.Text = "Imp. Comentarios";
            this.chkComPrint.UseVisualStyleBackColor = true;
            // 
            // mskDiscount
            // 
            this.mskDiscount.AllowBlank = true;
            this.mskDiscount.AllowQuotes = false;
            this.mskDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDiscount.BackColor = System.Drawing.SystemColors.Window;
            this.mskDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskDiscount.Enabled = false;
            this.mskDiscount.ExpErrorMessage = "";
            this.mskDiscount.Expression = "";
            this.mskDiscount.ForceValidation = false;
            this.mskDiscount.Location = new System.Drawing.Point(658, 500);
            this.mskDiscount.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskDiscount.Max = 1.7976931348623157E+308D;
            this.mskDiscount.MaxLength = 128;
            this.mskDiscount.Min = 0D;
            this.mskDiscount.Name = "mskDiscount";
            this.mskDiscount.RangeValidator = false;
            this.mskDiscount.Size = new System.Drawing.Size(90, 20);
            this.mskDiscount.TabIndex = 1298;
            this.mskDiscount.Text = "0.00";
            this.mskDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(603, 503);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 1297;
            this.label9.Tag = "Llave";
            this.label9.Text = "Desc:";
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveChanges.Location = new System.Drawing.Point(753, 578);
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new System.Drawing.Size(98, 23);
            this.btnSaveChanges.TabIndex = 1299;
            this.btnSaveChanges.Text = "Guardar Cambios";
            this.btnSaveChanges.UseVisualStyleBackColor = true;
            this.btnSaveChanges.Visible = false;
            this.btnSaveChanges.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCfd
            // 
            this.btnCfd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCfd.Location = new System.Drawing.Point(672, 578);
            this.btnCfd.Name = "btnCfd";
            this.btnCfd.Size = new System.Drawing.Size(82, 23);
            this.btnCfd.TabIndex = 1300;
            this.btnCfd.Text = "Generar CFDi";
            this.btnCfd.UseVisualStyleBackColor = true;
            this.btnCfd.Click += new System.EventHandler(this.btnCfd_Click);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(476, 504);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 13);
            this.label15.TabIndex = 1301;
            this.label15.Tag = "Llave";
            this.label15.Text = "Correo:";
            // 
            // mskEmail
            // 
            this.mskEmail.AllowBlank = true;
            this.mskEmail.AllowQuotes = false;
            this.mskEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mskEmail.BackColor = System.Drawing.SystemColors.Window;
            this.mskEmail.ExpErrorMessage = "";
            this.mskEmail.Expression = "";
            this.mskEmail.ForceValidation = false;
            this.mskEmail.Location = new System.Drawing.Point(476, 524);
            this.mskEmail.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskEmail.Max = 1.7976931348623157E+308D;
            this.mskEmail.MaxLength = 128;
            this.mskEmail.Min = 0D;
            this.mskEmail.Name = "mskEmail";
            this.mskEmail.RangeValidator = false;
            this.mskEmail.Size = new System.Drawing.Size(168, 20);
            this.mskEmail.TabIndex = 1302;
            // 
            // btnSendMail
            // 
            this.btnSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendMail.Location = new System.Drawing.Point(649, 522);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(111, 23);
            this.btnSendMail.TabIndex = 1303;
            this.btnSendMail.Text = "Enviar CFDi Correo";
            this.btnSendMail.UseVisualStyleBackColor = true;
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // btnUploadCFD
            // 
            this.btnUploadCFD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUploadCFD.Location = new System.Drawing.Point(600, 578);
            this.btnUploadCFD.Name = "btnUploadCFD";
            this.btnUploadCFD.Size = new System.Drawing.Size(71, 23);
            this.btnUploadCFD.TabIndex = 1304;
            this.btnUploadCFD.Text = "Subir CFDi";
            this.btnUploadCFD.UseVisualStyleBackColor = true;
            this.btnUploadCFD.Click += new System.EventHandler(this.btnUploadCFD_Click);
            // 
            // btnRegen
            // 
            this.btnRegen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegen.Location = new System.Drawing.Point(477, 550);
            this.btnRegen.Name = "btnRegen";
            this.btnRegen.Size = new System.Drawing.Size(62, 23);
            this.btnRegen.TabIndex = 1305;
            this.btnRegen.Text = "Re CFD";
            this.btnRegen.UseVisualStyleBackColor = true;
            this.btnRegen.Visible = false;
            this.btnRegen.Click += new System.EventHandler(this.btnRegen_Click);
            // 
            // btnNomina
            // 
            this.btnNomina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNomina.Location = new System.Drawing.Point(564, 551);
            this.btnNomina.Name = "btnNomina";
            this.btnNomina.Size = new System.Drawing.Size(46, 23);
            this.btnNomina.TabIndex = 1306;
            this.btnNomina.Text = "Nomina";
            this.btnNomina.UseVisualStyleBackColor = true;
            this.btnNomina.Visible = false;
            this.btnNomina.Click += new System.EventHandler(this.btnNomina_Click);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(327, 499);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 13);
            this.label24.TabIndex = 1308;
            this.label24.Tag = "Llave";
            this.label24.Text = "Rem:";
            // 
            // lstNotes
            // 
            this.lstNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lstNotes.FormattingEnabled = true;
            this.lstNotes.Location = new System.Drawing.Point(362, 495);
            this.lstNotes.Name = "lstNotes";
            this.lstNotes.Size = new System.Drawing.Size(109, 82);
            this.lstNotes.TabIndex = 1309;
            // 
            // chk3
            // 
            this.chk3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chk3.AutoSize = true;
            this.chk3.Checked = true;
            this.chk3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk3.Location = new System.Drawing.Point(512, 554);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(65, 17);
            this.chk3.TabIndex = 1310;
            this.chk3.Text = "CFD 3.3";
            this.chk3.UseVisualStyleBackColor = true;
            this.chk3.Visible = false;
            // 
            // btnConfig
            // 
            this.btnConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfig.Location = new System.Drawing.Point(288, 578);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(75, 23);
            this.btnConfig.TabIndex = 1311;
            this.btnConfig.Text = "Configurar";
            this.btnConfig.UseVisualStyleBackColor = true;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(603, 555);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 1312;
            this.label7.Tag = "Llave";
            this.label7.Text = "Propina:";
            // 
            // mskTip
            // 
            this.mskTip.AllowBlank = true;
            this.mskTip.AllowQuotes = false;
            this.mskTip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTip.BackColor = System.Drawing.SystemColors.Window;
            this.mskTip.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTip.Enabled = false;
            this.mskTip.ExpErrorMessage = "";
            this.mskTip.Expression = "";
            this.mskTip.ForceValidation = false;
            this.mskTip.Location = new System.Drawing.Point(658, 550);
            this.mskTip.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskTip.Max = 1.7976931348623157E+308D;
            this.mskTip.MaxLength = 128;
            this.mskTip.Min = 0D;
            this.mskTip.Name = "mskTip";
            this.mskTip.RangeValidator = false;
            this.mskTip.Size = new System.Drawing.Size(90, 20);
            this.mskTip.TabIndex = 1313;
            this.mskTip.Text = "0.00";
            this.mskTip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPdfXml
            // 
            this.btnPdfXml.Location = new System.Drawing.Point(6, 540);
            this.btnPdfXml.Name = "btnPdfXml";
            this.btnPdfXml.Size = new System.Drawing.Size(75, 23);
            this.btnPdfXml.TabIndex = 1314;
            this.btnPdfXml.Text = "A PDF";
            this.btnPdfXml.UseVisualStyleBackColor = true;
            this.btnPdfXml.Visible = false;
            this.btnPdfXml.Click += new System.EventHandler(this.btnPdfXml_Click);
            // 
            // mskIEPS
            // 
            this.mskIEPS.AllowBlank = true;
            this.mskIEPS.AllowQuotes = false;
            this.mskIEPS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mskIEPS.BackColor = System.Drawing.SystemColors.Window;
            this.mskIEPS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskIEPS.ExpErrorMessage = "";
            this.mskIEPS.Expression = "";
            this.mskIEPS.ForceValidation = false;
            this.mskIEPS.Location = new System.Drawing.Point(806, 532);
            this.mskIEPS.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNumeric;
            this.mskIEPS.Max = 1.7976931348623157E+308D;
            this.mskIEPS.MaxLength = 128;
            this.mskIEPS.Min = 0D;
            this.mskIEPS.Name = "mskIEPS";
            this.mskIEPS.RangeValidator = false;
            this.mskIEPS.Size = new System.Drawing.Size(130, 20);
            this.mskIEPS.TabIndex = 1316;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(771, 535);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(34, 13);
            this.label28.TabIndex = 1315;
            this.label28.Tag = "Llave";
            this.label28.Text = "IEPS:";
            // 
            // InvoiceStdForm
            // 
            this.AcceptButton = this.btnSchSearchCustomers;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 653);
            this.Name = "InvoiceStdForm";
            this.Share = true;
            this.Text = "Facturación";
            this.panelFilterTop.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.tabPageFilterGeneral.ResumeLayout(false);
            this.panelDetailContent.ResumeLayout(false);
            this.panelDetailContent.PerformLayout();
            this.tabPageDetail.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            this.tabControlContent.ResumeLayout(false);
            this.panelItemsHeader.ResumeLayout(false);
            this.panelItemsHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdInvoiceDetail)).EndInit();
            this.tabSearchCustomers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdCustomers)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabSearchInvoices.ResumeLayout(false);
            this.tabSearchInvoices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdInvoiceLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdInvoices)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
