/*
 * Searches sales through filter controls, shows the chosen sale with its lines and payments, and
 * reprints a sale ticket. GetOrderDetail drives the form from code: it fills the sale ID and date
 * filters, runs the search handler, selects the first result and opens the detail. PrintReceipt
 * turns a Basket and a Payment into a 35-column ticket. It reads store settings from
 * store_variables and uses the form's shared state: headerLines filled by GetNewTicketHeaders,
 * hashPayments for payment names, and the store, POS, user, order ID and date fields.
 * GetNewTicketHeaders runs inside PrintReceipt before any headerLines index is read.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Api.IO.Devices;
using POS = Pritelor.Suite.Core.Operations.POS;

namespace Pritelor.Suite.Erp.Forms {
	public partial class OrderSearchForm : TemplateForm {
		#region Controls
		/// <summary>
		/// InitializeComponent creates, captions and places these controls. The filters go into the
		/// general filter panel, the actions into the result bar, and the sale grids into a
		/// top-down detail panel.
		/// </summary>
		private System.Windows.Forms.Label lblPOS;
		private System.Windows.Forms.Label lblStore;
		private System.Windows.Forms.Label lblToDate;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblOptions;
		private System.Windows.Forms.Label lblKeyWord;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Label lblInitDate;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.Label lblID;
		private System.Windows.Forms.Label lblOrder;
		private System.Windows.Forms.Label lblOptionsAdv;
		private System.Windows.Forms.Label lblOrderAdv;
		private System.Windows.Forms.Label lblDeliveryToDate;
		private System.Windows.Forms.Label lblDeliveryInitDate;
		private System.Windows.Forms.Label lblPromisedToDate;
		private System.Windows.Forms.Label lblPromisedInitDate;
		private System.Windows.Forms.Label lblCashier;
		private System.Windows.Forms.Label lblToPay;
		private System.Windows.Forms.Label lblTotalPayed;
		private System.Windows.Forms.Label lblTypeOfPaymentDate;
		private System.Windows.Forms.Label lblDiscount;
		private System.Windows.Forms.Label lblTotalSale;
		private System.Windows.Forms.Label lblToToPay;
		private System.Windows.Forms.Label lblToTotalPayed;
		private System.Windows.Forms.Label lblToTotalSale;
		private System.Windows.Forms.Label lblToDiscount;
		private System.Windows.Forms.Label lblOrderDet;
		private System.Windows.Forms.Label lblPaymentLineDet;
		private System.Windows.Forms.Label lblOrderLinesDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskProduct;
		public Pritelor.Next.Windows.Forms.MaskedTextBox mskCustomer;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskKeyWord;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskSupplier;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskToPay;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskInitToPay;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskToTotalPayed;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskInitTotalPayed;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskToTotalSale;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskInitTotalSale;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskToDiscount;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskInitDiscount;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCashier;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
		private Pritelor.Next.Windows.Forms.ComboBox cmbPOS;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbType;
		private Pritelor.Next.Windows.Forms.ComboBox cmbTypeOfPayment;
		public DateTimePicker dteToDate;
		public DateTimePicker dteInitDate;
		private DateTimePicker dteDeliveryInitDate;
		private DateTimePicker dtePromisedInitDate;
		private DateTimePicker dteDeliveryToDate;
		private DateTimePicker dtePromisedToDate;
		private Pritelor.Next.Windows.Forms.DataGrid dgdOrderLines;
		private Pritelor.Next.Windows.Forms.DataGrid dgdPayments;
		private Pritelor.Next.Windows.Forms.DataGrid dgdOrder;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnSupplier;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnProduct;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnCustomer;
		OrderOperation orderOp = new OrderOperation();
		protected Button btnPrint;
		StockLine stockLine = new StockLine();
		POS pos = new POS();
		DataTable dataTable = new DataTable();
		DataTable dataTableLines = new DataTable();
		DataTable dataTablePayments = new DataTable();
		/// <summary>
		/// Maps a payment type ID, used as a string key, to the name printed on each payment row of
		/// a reprint.
		/// </summary>
		Hashtable hashPayments = new Hashtable();
		/// <summary>
		/// These identify the store, POS and user on the reprint's location row. storeID also
		/// selects which store_variables rows PrintReceipt reads, and it starts the ticket's
		/// verification code.
		/// </summary>
		int posID = 0;
		int storeID = 0;
		int userID = 0;
		int terminalID = 0;
		int intTakeout = 0;
		int intOrderNumber = 0;
		string userName = "";
		/// <summary>
		/// Printed as text when header flag 17 is set. It is also parsed with Convert.ToDateTime
		/// for the verification code, so it must hold a parsable date before PrintReceipt runs.
		/// </summary>
		string orderDate = "";
		string store = "-1";
		string posName = "";
		string storeName = "";
		/// <summary>
		/// Printed after "ID Fact:", and its last character feeds the verification code. It must
		/// not be empty when a receipt is printed, or Substring receives -1 and throws.
		/// </summary>
		string orderID = "";
		string localCode = "";
		string creditNoteId = "0";
		string ticketHeader1 = "";
		string ticketHeader2 = "";
		string ticketHeader3 = "";
		string ticketFooter1 = "";
		string ticketFooter2 = "";
		ReceiptPrinter printer = new ReceiptPrinter();
		Basket saleBasket;
		/// <summary>
		/// Filled by GetNewTicketHeaders. PrintReceipt reads entries 0-7 as header rows and 18-24
		/// as footer rows. Entries 9, 10 and 13-17 must equal "True" to switch on the tax, total,
		/// discount, percent, article count, location and date rows, so the array needs at least 25
		/// entries.
		/// </summary>
		string[] headerLines;
		ArrayList arrayCreditNotes = new ArrayList();
		bool showOrderNumberOnTicket = false;
		bool printRemissionNote = false;
		string orderStatus = "-1";
		bool createCreditNotes = false;
		bool showButtonPrint = false;
		bool showButtonInvoice = false;
		ArrayList linesToDel = new ArrayList();
		double totalAdj = 0;
		double adjustAmt = 0;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Panel panelPrintReport;
		private System.Windows.Forms.Button btnPrintReport;
		private System.Windows.Forms.Button btnReturn;
		private System.Windows.Forms.Button btnDetail;
		public System.Windows.Forms.Button btnCancelSale;
		private System.Windows.Forms.Button btnDetCreateCreditNote;
		private System.Windows.Forms.Panel panelOrderSearch;
		private System.Windows.Forms.Panel panelOrderAdvancedFilter;
		private System.Windows.Forms.Panel panelTopContent;
		private System.Windows.Forms.Panel panelContent;
		private System.Windows.Forms.Panel panelHederContent;
		private System.Windows.Forms.Panel panelHeaderBotom;
		private System.Windows.Forms.Panel panelSaleDetail;
		private System.Windows.Forms.Panel panelPaymentContent;
		private System.Windows.Forms.Panel panelFooter;
		private System.Windows.Forms.Panel panelOrderDetailContent;
		private System.Windows.Forms.Panel panelSeparator;
		private System.Windows.Forms.Panel panelSeparator2;
		private System.Windows.Forms.Panel panelCancelSale;
		private System.Windows.Forms.Panel panelSchButtons;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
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
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle72;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle74;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle76;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle78;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle80;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle81;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle82;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle83;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle88;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle87;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle89;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle91;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle92;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle90;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle94;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle93;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle95;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle85;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle86;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle84;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelCreditNote;
		private System.Windows.Forms.Button btnCreatedCreditNote;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle102;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle103;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle101;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle105;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle104;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle106;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle108;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle109;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle107;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle111;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle110;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle112;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnAsignSale;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnDeAsignSale;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle115;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle116;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle114;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskPw2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle118;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle117;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle119;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle121;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle122;
		private System.Windows.Forms.Button btnHideReg;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle120;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle124;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle123;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle125;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle127;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle128;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle126;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle130;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle129;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle131;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSalesRep;
		private System.Windows.Forms.Label lblSalesRep;
		private System.Windows.Forms.Panel panelInvoice;
		private System.Windows.Forms.Button btnInvoice;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle133;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle134;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle132;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle136;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle135;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle137;
		private System.Windows.Forms.CheckBox chkInvoice;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle139;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle140;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle138;
		private System.Windows.Forms.Button btnDelProd;
		private System.Windows.Forms.Button btnProcessCab;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle142;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle141;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle143;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskAdjust;
		private System.Windows.Forms.Button btnAdjustment;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle145;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle146;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle144;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle148;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle147;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle149;
		private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnTotals;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.CheckBox chkTip;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle150;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle100;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle113;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle99;
		private DataGridTableStyle dataGridTableStyle154;
		private DataGridTableStyle dataGridTableStyle152;
		private DataGridTableStyle dataGridTableStyle151;
		private DataGridTableStyle dataGridTableStyle153;
		private DataGridTableStyle dataGridTableStyle158;
		private DataGridTableStyle dataGridTableStyle156;
		private DataGridTableStyle dataGridTableStyle157;
		private DataGridTableStyle dataGridTableStyle155;
		bool isPalacio = false, isAmigo = false;
		#endregion

		public bool fromPayReport = false;

		public bool autoAdjustment = false;
		string idMedCabrito = "398";

		public int adjustStore = 0;
		public bool ClothingPOS = false;
		public int daysAdjust = 7;

		private Next.Collections.Hashtable backColumnHash = new Next.Collections.Hashtable();

		#region Windows Form Designer generated code
		/// <summary>
		/// The search filters above the result grid; the detail tab holds the sale, its lines and its
		/// payments with the actions on them (print, cancel, credit notes, invoice).
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			SuspendLayout();
			lblID = PlainLayout.NewLabel("Venta:"); mskID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblCode = PlainLayout.NewLabel("Código:"); mskCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblName = PlainLayout.NewLabel("Nombre:"); mskName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblKeyWord = PlainLayout.NewLabel("Folio:"); mskKeyWord = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblStore = PlainLayout.NewLabel("Tienda:"); cmbStore = PlainLayout.NewCombo();
			lblPOS = PlainLayout.NewLabel("Caja:"); cmbPOS = PlainLayout.NewCombo();
			lblStatus = PlainLayout.NewLabel("Estatus:"); cmbStatus = PlainLayout.NewCombo();
			lblType = PlainLayout.NewLabel("Tipo:"); cmbType = PlainLayout.NewCombo();
			lblSalesRep = PlainLayout.NewLabel("Vendedor:"); cmbSalesRep = PlainLayout.NewCombo();
			lblCashier = PlainLayout.NewLabel("Cajero:"); cmbCashier = PlainLayout.NewCombo();
			lblTypeOfPaymentDate = PlainLayout.NewLabel("Forma de pago:"); cmbTypeOfPayment = PlainLayout.NewCombo();
			lblInitDate = PlainLayout.NewLabel("Desde:"); dteInitDate = PlainLayout.NewDate(DateTime.Today);
			lblToDate = PlainLayout.NewLabel("Hasta:"); dteToDate = PlainLayout.NewDate(DateTime.Today.AddDays(1).AddMinutes(-1));
			lblBtnCustomer = new Pritelor.Next.Windows.Forms.LabelButton(); lblBtnCustomer.Text = "Cliente:"; mskCustomer = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblBtnProduct = new Pritelor.Next.Windows.Forms.LabelButton(); lblBtnProduct.Text = "Producto:"; mskProduct = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblBtnSupplier = new Pritelor.Next.Windows.Forms.LabelButton(); lblBtnSupplier.Text = "Proveedor:"; mskSupplier = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblOptions = PlainLayout.NewLabel(""); lblOrder = PlainLayout.NewLabel(""); lblOptionsAdv = PlainLayout.NewLabel(""); lblOrderAdv = PlainLayout.NewLabel("");
			lblDeliveryInitDate = PlainLayout.NewLabel(""); lblDeliveryToDate = PlainLayout.NewLabel(""); lblPromisedInitDate = PlainLayout.NewLabel(""); lblPromisedToDate = PlainLayout.NewLabel("");
			dteDeliveryInitDate = PlainLayout.NewDate(DateTime.Today); dteDeliveryToDate = PlainLayout.NewDate(DateTime.Today);
			dtePromisedInitDate = PlainLayout.NewDate(DateTime.Today); dtePromisedToDate = PlainLayout.NewDate(DateTime.Today);
			lblToPay = PlainLayout.NewLabel("Por pagar:"); mskInitToPay = new Pritelor.Next.Windows.Forms.MaskedTextBox(); lblToToPay = PlainLayout.NewLabel("a"); mskToPay = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblTotalPayed = PlainLayout.NewLabel("Pagado:"); mskInitTotalPayed = new Pritelor.Next.Windows.Forms.MaskedTextBox(); lblToTotalPayed = PlainLayout.NewLabel("a"); mskToTotalPayed = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblTotalSale = PlainLayout.NewLabel("Total:"); mskInitTotalSale = new Pritelor.Next.Windows.Forms.MaskedTextBox(); lblToTotalSale = PlainLayout.NewLabel("a"); mskToTotalSale = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblDiscount = PlainLayout.NewLabel("Descuento:"); mskInitDiscount = new Pritelor.Next.Windows.Forms.MaskedTextBox(); lblToDiscount = PlainLayout.NewLabel("a"); mskToDiscount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			FlowLayoutPanel filters = new FlowLayoutPanel();
			filters.Dock = DockStyle.Fill;
			filters.AutoScroll = true;
			filters.Controls.AddRange(new Control[] {
				lblID, mskID, lblKeyWord, mskKeyWord, lblStore, cmbStore, lblPOS, cmbPOS, lblStatus, cmbStatus,
				lblType, cmbType, lblSalesRep, cmbSalesRep, lblInitDate, dteInitDate, lblToDate, dteToDate,
				lblBtnCustomer, mskCustomer });
			panelFilterGeneral.Controls.Add(filters);
			HeightFilter = 150;

			// The order, its lines and payments, and the actions on them
			lblOrderDet = PlainLayout.NewLabel("Venta"); lblOrderLinesDet = PlainLayout.NewLabel("Productos"); lblPaymentLineDet = PlainLayout.NewLabel("Pagos");
			dgdOrder = PlainLayout.NewGrid(70); dgdOrderLines = PlainLayout.NewGrid(200); dgdPayments = PlainLayout.NewGrid(100); dgdAdmnTotals = PlainLayout.NewGrid(70);
			dgdOrderLines.ReadOnly = false;
			dgdOrderLines.CurrentCellChanged += new EventHandler(dgdOrderLines_CurrentCellChanged);
			btnPrint = PlainLayout.NewButton("Reimprimir", new EventHandler(btnPrint_Click));
			btnCancelSale = PlainLayout.NewButton("Cancelar venta", new EventHandler(btnCancelSale_Click));
			btnDetCreateCreditNote = PlainLayout.NewButton("N. crédito productos", new EventHandler(btnDetCreateCreditNote_Click));
			btnCreatedCreditNote = PlainLayout.NewButton("N. crédito venta", new EventHandler(btnCreatedCreditNote_Click));
			btnInvoice = PlainLayout.NewButton("Facturar", new EventHandler(btnInvoice_Click));
			btnReturn = PlainLayout.NewButton("Regresar", new EventHandler(btnReturn_Click));
			btnPrintReport = PlainLayout.NewButton("Imprimir reporte", new EventHandler(btnPrintReport_Click));
			btnDetail = PlainLayout.NewButton("Detalle", new EventHandler(btnDetail_Click));
			btnAdjustment = PlainLayout.NewButton("Ajuste", new EventHandler(btnAdjustment_Click));
			btnDelProd = PlainLayout.NewButton("Quitar productos", new EventHandler(btnAdjustment_Click));
			btnProcessCab = PlainLayout.NewButton("Procesar", new EventHandler(btnAdjustment_Click));
			btnAsignSale = PlainLayout.NewButton("Asignar", null); btnDeAsignSale = PlainLayout.NewButton("Desasignar", null); btnHideReg = PlainLayout.NewButton("Ocultar", null);
			mskAdjust = new Pritelor.Next.Windows.Forms.MaskedTextBox(); mskPw2 = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			chkInvoice = new CheckBox(); chkInvoice.Text = "Seleccionar todas"; chkInvoice.AutoSize = true;
			chkInvoice.CheckedChanged += new EventHandler(chkInvoice_CheckedChanged);
			chkTip = new CheckBox(); chkTip.Visible = false;
			btnAdjustment.Visible = mskAdjust.Visible = btnDelProd.Visible = btnProcessCab.Visible = false;
			btnAsignSale.Visible = btnDeAsignSale.Visible = btnHideReg.Visible = mskPw2.Visible = false;
			panelCreditNote = PlainLayout.NewPanel(btnCreatedCreditNote);
			panelPrintReport = PlainLayout.NewPanel(btnPrintReport);
			panelInvoice = PlainLayout.NewPanel(chkInvoice, btnInvoice);
			panel1 = PlainLayout.NewPanel(btnAsignSale); panel2 = PlainLayout.NewPanel(btnDeAsignSale); panel3 = PlainLayout.NewPanel(); panel4 = PlainLayout.NewPanel(mskAdjust, btnAdjustment, btnDelProd, btnProcessCab, mskPw2, btnHideReg);
			panelSchButtons = PlainLayout.NewPanel(btnDetail);
			panelCancelSale = PlainLayout.NewPanel(btnPrint, btnCancelSale, btnDetCreateCreditNote, btnReturn);
			panelResultContentBottom.Controls.Add(panelSchButtons);
			panelSchButtons.Dock = DockStyle.Right;
			panelSchButtons.Width = 110;
			FlowLayoutPanel resultActions = new FlowLayoutPanel();
			resultActions.Dock = DockStyle.Fill;
			resultActions.Controls.AddRange(new Control[] { panelCreditNote, panelPrintReport, panelInvoice, panel1, panel2, panel4 });
			panelResultContentBottom.Controls.Add(resultActions);
			resultActions.BringToFront();
			panelResultContentBottom.Height = 36;
			FlowLayoutPanel detail = new FlowLayoutPanel();
			detail.Dock = DockStyle.Fill;
			detail.FlowDirection = FlowDirection.TopDown;
			detail.WrapContents = false;
			detail.AutoScroll = true;
			detail.Controls.AddRange(new Control[] { lblOrderDet, dgdOrder, lblOrderLinesDet, dgdOrderLines, lblPaymentLineDet, dgdPayments, dgdAdmnTotals, panelCancelSale });
			panelDetailContent.Controls.Add(detail);

			buttonSearch.Click += new EventHandler(buttonSearch_Click);
			buttonClear.Click += new EventHandler(buttonClear_Click);
			buttonRefresh.Click += new EventHandler(buttonSearch_Click);
			dataGridResult.DoubleClick += new EventHandler(btnDetail_Click);
			ClientSize = new System.Drawing.Size(900, 600);
			Name = "OrderSearchForm";
			Text = "Búsqueda de ventas";
			ResumeLayout(false);
		}

		#endregion

		#region Constructor, destructor, initialization code
		/// <summary>
		/// Builds all controls and wires the search, clear, refresh and detail handlers. The fields
		/// above already hold their initial values, because field initializers run before the
		/// constructor body.
		/// </summary>
		public OrderSearchForm() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only a managed dispose (disposing true) releases the container's components.
			// base.Dispose runs in both cases, so the base class cleanup always happens.
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Opens the detail of one sale from outside the form, the same way a user would by
		/// searching and double-clicking. It sets the sale ID and date range in the filter
		/// controls, runs the search button's handler, makes the first result row current and then
		/// runs the detail handler.
		/// </summary>
		public void GetOrderDetail(int order_id, DateTime init, DateTime to) {
			try {
				mskID.Text = order_id.ToString();
				dteInitDate.Value = init;
				dteToDate.Value = to;

				// Handlers are called here with a null sender and null arguments, so neither
				// handler may read them.
				buttonSearch_Click(null, null);

				// Row 0 is taken as the wanted sale. Any exception in these steps is swallowed by
				// the empty catch, leaving the form at whatever step it reached.
				dataGridResult.CurrentRowIndex = 0;

				btnDetail_Click(null, null);
			} catch {
			}
		}

		#region Buttons
		/// <summary>
		/// Builds a reprint of a sale ticket and sends it. It adds a copy banner, the store header
		/// rows, one 35-column row per basket line with its extras, and the discount, tax and total
		/// rows. Then come the count, location and date rows chosen by headerLines flags, one row
		/// per payment with reference or signature blocks, a reversed verification code and the
		/// footer rows.
		/// </summary>
		public void PrintReceipt(Pritelor.Suite.Core.Operations.Payment locPrintPayment, Pritelor.Suite.Core.Operations.Basket locPrintBasket) {

			// A local printer is used, so the form's own printer field and its buffer are not
			// touched. Clear makes sure this buffer starts empty.
			ReceiptPrinter myPrinter = new ReceiptPrinter();
			myPrinter.Buffer.Clear();

			string strLine = "";
			bool printOnBothPrinters = true;

			// Unlike the tax flag below, this read is not wrapped in try, so a value
			// Convert.ToBoolean cannot read stops the reprint before anything is sent. True
			// selects PrinterLPT2; anything else selects Printer4.
			printOnBothPrinters = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'CustomerTicketOnLPT1' AND store_id = " + storeID));

			if(printOnBothPrinters) {
				myPrinter.Printer = Pritelor.Api.IO.Devices.Printer.PrinterLPT2;
			} else {
				myPrinter.Printer = Pritelor.Api.IO.Devices.Printer.Printer4;
			}
			// The banner is the first buffered row, ahead of the header, so every reprint is
			// marked as a copy.
			myPrinter.Buffer.Add("      COPIA - REIMPRESION");
			myPrinter.Buffer.Add("");

			// Must run before the loops below, since it fills headerLines, from which every
			// header, flag and footer index is read.
			GetNewTicketHeaders();

			bool hasIVA = false;
			double ivaPorcent = 0.0;

			try {
				// Any failure while reading or converting ShowTaxOnTicket leaves hasIVA false.
				// That suppresses the T marks, the subtotal and tax rows, and the closing tax
				// note.
				hasIVA = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'ShowTaxOnTicket' AND store_id = " + storeID));
			} catch { }

			// Header rows 0-7: empty entries are skipped and a single "-" prints as a blank
			// separator row.
			for(int indexHeader = 0; indexHeader < 8; indexHeader++) {
				if(headerLines[indexHeader] != "") {
					if(headerLines[indexHeader] == "-") {
						myPrinter.Buffer.Add("");
					} else {
						myPrinter.Buffer.Add(headerLines[indexHeader]);
					}
				}
			}
			myPrinter.Buffer.Add("");

			double locNoArticles = 0.0;

			// The order number comes from the form's intOrderNumber, not from the basket, and
			// prints only when showOrderNumberOnTicket is set.
			if(showOrderNumberOnTicket) {
				myPrinter.Buffer.Add("ORDEN NO. " + Convert.ToString(intOrderNumber));
			}

			myPrinter.Buffer.Add("");
			foreach(Pritelor.Suite.Core.Operations.BasketLine locBLine in locPrintBasket) {
				// Lines of Mode 9 and 10 are left off the ticket entirely, together with their
				// extras, serial number and article count.
				if(locBLine.Mode != 9 && locBLine.Mode != 10) {
					strLine = locBLine.Quantity.ToString();
					// The pad-then-trim pair gives a fixed 5-character quantity column: pad to 6,
					// then cut back to 5. A quantity of 2 becomes "2" plus four spaces, and one
					// shown as 123456 is cut to 12345.
					while(!(strLine.Length > 5)) {
						strLine = strLine + " ";
					}

					for(; strLine.Length > 5; strLine = strLine.Remove(5, 1)) { }

					if(locBLine.Mode == 2)
						strLine = strLine + "   " + locBLine.ProductDescription.ToString();
					else if(locBLine.Mode == 3)
						strLine = strLine + "      " + locBLine.ProductDescription.ToString();
					else
						strLine = strLine + locBLine.ProductDescription.ToString();

					// The quantity and description are padded or cut to exactly 28 characters,
					// then padded to 36 so the price insert below has room.
					while(!(strLine.Length > 28)) {
						strLine = strLine + " ";
					}
					for(; strLine.Length > 28; strLine = strLine.Remove(28, 1)) { }

					while(!(strLine.Length > 35)) {
						strLine = strLine + " ";
					}

					// The price gets a D suffix when the line has a discount, and a T suffix when
					// it is taxed and hasIVA is on. ivaPorcent keeps the TaxPercent of the last
					// taxed line printed, for the closing tax note.
					string strPrice = locBLine.TotalCost.ToString("c");

					if(locBLine.DiscountPercent > 0)
						strPrice = locBLine.TotalCost.ToString("c") + "D";

					if(locBLine.TaxPercent > 0 && hasIVA) {
						ivaPorcent = locBLine.TaxPercent;
						strPrice = strPrice + "T";
					}

					// Inserting at 35 minus the price length and cutting at 35 makes the price end
					// exactly at column 35. With "$12.50" (6 characters) the insert goes at 29
					// into the 36-character row and pushes the padding right. The cut then leaves
					// 29 characters of text and padding followed by the price.
					strLine = strLine.Insert(35 - (strPrice.Length), strPrice);

					for(; strLine.Length > 35; strLine = strLine.Remove(35, 1)) { }

					myPrinter.Buffer.Add(strLine);

					// Extras print only under combo entries marked RemotePrint, and within those
					// only adding lines that are also marked RemotePrint.
					if(locBLine.Combo.HasElements) {
						foreach(Pritelor.Suite.Core.Operations.ComboLine locCombo in locBLine.Combo) {

							if(locCombo.RemotePrint) {
								foreach(Pritelor.Suite.Core.Operations.AddingLine locAddLine in locCombo) {
									if(locAddLine.RemotePrint) {
										// Every extra gets its own row text here, and the check
										// before adding the line decides which rows are printed.
										if(!locAddLine.IsActive && locAddLine.IsIngredient)
											strLine = "      SIN " + locAddLine.ProductDescription.ToString();
										else
											strLine = "      " + locAddLine.ProductDescription.ToString();
										while(!(strLine.Length > 35)) {
											strLine = strLine + " ";
										}
										for(; strLine.Length > 35; strLine = strLine.Remove(35, 1)) { }

										while(!(strLine.Length > 35)) {
											strLine = strLine + " ";
										}
											
										// True exactly when IsActive differs from IsIngredient. A
										// removed ingredient prints with the SIN prefix and an
										// active extra that is not an ingredient prints plain.
										// Active ingredients and inactive non-ingredients are left
										// off.
										if((!locAddLine.IsActive & locAddLine.IsIngredient) | (locAddLine.IsActive & !locAddLine.IsIngredient))
											myPrinter.Buffer.Add(strLine);
									}
								}
							}
						}
					}

					// Only Mode 1 lines add their quantity to the article count, so indented Mode
					// 2 and 3 lines and extras are not counted.
					if(locBLine.Mode == 1)
						locNoArticles = locNoArticles + locBLine.Quantity;

					// A serial number row follows the line only when the serial is neither null
					// nor empty.
					if(!(locBLine.SerialNumber == null || locBLine.SerialNumber == ""))
						myPrinter.Buffer.Add("      N/S: " + locBLine.SerialNumber);
				}
			}

			myPrinter.Buffer.Add("");

			int numChar = 0;
			// Discount rows appear only when the basket's total discount is positive, and each row
			// is also gated by its own headerLines flag.
			if(locPrintBasket.DiscountTotal > 0) {
				if(headerLines[13] == "True") {
					strLine = locPrintBasket.DiscountTotal.ToString("c");

					// Each amount row right-aligns its value to column 35. numChar is 35 minus the
					// text length, the insert shifts the label template's tail right, and
					// Remove(35, length) drops as many characters as were inserted. For "$50.00"
					// the value lands at 29-34. The template must be at least 35 characters long,
					// or Remove throws.
					numChar = 35 - strLine.Length;

					strLine = "     Descuento                      ";

					strLine = strLine.Insert(numChar, locPrintBasket.DiscountTotal.ToString("c"));
					strLine = strLine.Remove(35, locPrintBasket.DiscountTotal.ToString("c").Length);
					myPrinter.Buffer.Add(strLine);
				}

				if(headerLines[14] == "True") {
					// The "p" format multiplies the stored fraction by 100 and adds a percent
					// sign, so 0.1 prints as about 10 %.
					strLine = locPrintBasket.DiscountPercent.ToString("p");

					numChar = 35 - strLine.Length;

					strLine = "     % Descuento(D)                 ";

					strLine = strLine.Insert(numChar, locPrintBasket.DiscountPercent.ToString("p"));
					strLine = strLine.Remove(35, locPrintBasket.DiscountPercent.ToString("p").Length);
					myPrinter.Buffer.Add(strLine);

					myPrinter.Buffer.Add("");
				}
			}

			// The whole subtotal and tax block sits inside a try, so any exception here drops both
			// rows without stopping the ticket.
			try {
				if(hasIVA && headerLines[9] == "True") {
					double totalBankComission = locPrintPayment.TotalBankComision;
					// The bank commission is divided by 1.15; the quotient joins the subtotal and
					// the remainder joins the tax. A commission of 11.50 gives 10.00 and 1.50, so
					// a subtotal of 100 prints as 110.00 and a tax total of 16 prints as 17.50.
					double totalBankNoIVA = totalBankComission / 1.15;
					double totalBankIVA = (totalBankComission - totalBankNoIVA);
					double totalBasket = 0;
					double totalIVA = 0;

					totalBasket = locPrintBasket.SubTotal + totalBankNoIVA;
					totalIVA = locPrintBasket.TaxTotal + totalBankIVA;

					strLine = totalBasket.ToString("c");

					numChar = 35 - strLine.Length;

					strLine = "     Subtotal                      ";

					strLine = strLine.Insert(numChar, totalBasket.ToString("c"));
					strLine = strLine.Remove(35, totalBasket.ToString("c").Length);
					myPrinter.Buffer.Add(strLine);

					strLine = totalIVA.ToString("c");

					numChar = 35 - strLine.Length;

					strLine = "     IVA                           ";

					strLine = strLine.Insert(numChar, totalIVA.ToString("c"));
					strLine = strLine.Remove(35, totalIVA.ToString("c").Length);
					myPrinter.Buffer.Add(strLine);
				}
			} catch { }

			if(headerLines[10] == "True") {
				// The printed total adds the payment's bank commission to the basket total,
				// matching the split shown in the subtotal and tax rows.
				string strTotal = (locPrintBasket.Total + locPrintPayment.TotalBankComision).ToString("c");

				numChar = 35 - strTotal.Length;

				strLine = "     Total                         ";

				strLine = strLine.Insert(numChar, strTotal);
				strLine = strLine.Remove(35, strTotal.Length);
				myPrinter.Buffer.Add(strLine);
				myPrinter.Buffer.Add("");
			}

			if(headerLines[15] == "True") {
				// locNoArticles is the Mode 1 quantity sum gathered in the line loop, printed as a
				// plain number without currency formatting.
				myPrinter.Buffer.Add("Articulos " + locNoArticles);
				myPrinter.Buffer.Add("");
			}
			
			if(headerLines[16] == "True") {
				// storeName, posName and userName come from the form's fields, not from the basket
				// or payment.
				myPrinter.Buffer.Add("Tienda " + storeName + " (" + storeID + ") Caja " + posName + " (" + posID + ") Cajero: " + userName);
			}

			if(headerLines[17] == "True") {
				myPrinter.Buffer.Add(orderDate);
			}

			// The tax note uses ivaPorcent from the line loop, so it appears only if some printed
			// line was taxed while hasIVA was on.
			if(hasIVA && headerLines[9] == "True") {
				if(ivaPorcent > 0) {
					myPrinter.Buffer.Add("");
					myPrinter.Buffer.Add("T: Incluye " + ivaPorcent.ToString("p") + " de IVA");
				}
			}

			myPrinter.Buffer.Add("");

			int row = 0;
			// Each payment row prints the payment type's name on the left and its amount
			// right-aligned to column 35.
			foreach(Pritelor.Suite.Core.Operations.PaymentLine locPLine in locPrintPayment) {
				row++;

				// Every PaymentTypeID in the printed Payment needs an entry in hashPayments. A
				// missing key yields null from the Hashtable, and the ToString call then throws.
				string payType = hashPayments[locPLine.PaymentTypeID.ToString()].ToString();
				string locPrintLine = "";
				numChar = 0;

				locPrintLine = locPLine.Amount.ToString("c");
				// numChar is taken from the amount before locPrintLine is replaced by the type
				// name. After the name is padded and cut to 35, the amount is inserted and the row
				// cut back to 35, so only the name's first numChar characters remain. A "$250.00"
				// amount keeps 28 characters of the name.
				numChar = 35 - locPrintLine.Length;
				locPrintLine = payType.ToUpper();
				while(!(locPrintLine.Length > 35)) {
					locPrintLine = locPrintLine + " ";
				}
				for(; locPrintLine.Length > 35; locPrintLine = locPrintLine.Remove(35, 1)) { }

				locPrintLine = locPrintLine.Insert(numChar, locPLine.Amount.ToString("c"));
				locPrintLine = locPrintLine.Remove(35, locPLine.Amount.ToString("c").Length);
				myPrinter.Buffer.Add(locPrintLine);

				// Payment types 4, 3, 5 and 6 each add a reference row and a signature line. Type
				// 4 also asks for name, department and extension, and type 5 also prints the card
				// name and AccountReference.
				if(locPLine.PaymentTypeID == 4) {
					myPrinter.Buffer.Add("Referencia: " + locPLine.Reference);
					myPrinter.Buffer.Add("");
					myPrinter.Buffer.Add("FIRMA __________________");
					myPrinter.Buffer.Add("");
					myPrinter.Buffer.Add("NOMBRE _________________");
					myPrinter.Buffer.Add("DEPTO __________________");
					myPrinter.Buffer.Add("EXT.  __________________");
				}

                if (locPLine.PaymentTypeID == 3)
                {
                    myPrinter.Buffer.Add("Referencia: " + locPLine.Reference);
                    myPrinter.Buffer.Add("");
                    myPrinter.Buffer.Add("FIRMA __________________");
                }


                if (locPLine.PaymentTypeID == 5) {
					myPrinter.Buffer.Add("Referencia: " + locPLine.Reference);
					myPrinter.Buffer.Add("Nombre: " + locPLine.CardName);
					myPrinter.Buffer.Add("Condicion: " + locPLine.AccountReference);
					myPrinter.Buffer.Add("");
					myPrinter.Buffer.Add("FIRMA __________________");
				}

				if(locPLine.PaymentTypeID == 6) {
					myPrinter.Buffer.Add("Referencia: " + locPLine.Reference);
					myPrinter.Buffer.Add("");
					myPrinter.Buffer.Add("FIRMA __________________");
				}
			}

			myPrinter.Buffer.Add("");

			// The verification code is the store ID, a dash, the order date formatted as "ddhhmm"
			// (day, 12-hour hour, minute), and the last character of orderID, reversed as a whole.
			// Store 12, a formatted time of 050345 and order 8071 give 12-0503451, printed as
			// 1543050-21.
			string tmpVenta = orderID.ToString().Substring(orderID.ToString().Length - 1);
			string strCode = storeID + "-" + Convert.ToDateTime(orderDate).ToString("ddhhmm") + tmpVenta;
			char[] charArray = strCode.ToCharArray();
			Array.Reverse(charArray);
			strCode = new string(charArray);
			myPrinter.Buffer.Add("ID Fact:" + orderID + "  Codigo:" + strCode);
			myPrinter.Buffer.Add("");

			// Footer rows 18-24 follow the same rules as the header rows: empty entries are
			// skipped and "-" prints as a blank row.
			for(int indexFooter = 18; indexFooter < 25; indexFooter++) {
				if(headerLines[indexFooter] != "") {
					if(headerLines[indexFooter] == "-") {
						myPrinter.Buffer.Add("");
					} else {
						myPrinter.Buffer.Add(headerLines[indexFooter]);
					}
				}
			}

			myPrinter.Buffer.Add("");
			myPrinter.Buffer.Add("");

			// The buffer is stored, the cash drawer is opened and the ticket is printed, in that
			// order, on each call that gets this far.
			myPrinter.StoreBuffer();
			myPrinter.OpenCashDrawer();
			myPrinter.Print();
		}
		#endregion	
	}
}
