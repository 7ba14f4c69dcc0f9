/*
 * Runs a point-of-sale dispatch screen. A 500 ms timer reloads this terminal's unprocessed
 * dispatch_order_lines into dispatchTable and the left grid. A scanned code that matches one of
 * those lines opens the weight dialog, marks the line processed with the entered quantity, and
 * reloads the right grid and processTable. butProcessOrder_Click turns each processed row into a
 * "qty*code" text for ProcessCommand, which runs basket operations on pos, and then marks those
 * rows 2. Paying prints a receipt from pos.Basket and pos.Payment, keeps a snapshot for reprints
 * and clears the sale; saving stores the basket as a held order that the hold panel can list,
 * recover once or erase.
 */
namespace Pritelor.Suite.Erp.Forms {
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Diagnostics;
	using System.Net;
	
	using Pritelor.Suite.Forms;
	using ListView = System.Windows.Forms.ListView;
	using Pritelor.Suite.Core;
	using Pritelor.Next.Windows.Forms;
	using Pritelor.Suite.Core.Operations;
	using Pritelor.Api.Utilities;
	using Pritelor.Api.IO.Devices;
	
	/// <summary>
	/// panelBrowse, panelReader, panelBasket, panelPayment, POSMode, DataHelper and ThemeConfig are
	/// used here without being declared in this class, so they come from POSTemplateForm. Setup
	/// happens in InitializeControls, not in the constructor.
	/// </summary>
	public class POSDispatchForm : POSTemplateForm {
		/// <summary>
		/// A single login dialog instance is reused as the gate for every guarded action: removals,
		/// quantity changes, new sales, minimizing, closing, erasing or recovering held orders and
		/// opening the cash drawer. Each caller treats only DialogResult.OK as approval.
		/// </summary>
		private POSLoginForm posLoginForm = new POSLoginForm();	
		/// <summary>
		/// The receipt buffer lives on this printer object between receipts. PrintReceipt clears it
		/// at the start and stores it at the end, and PrintCopyReceipt checks its count to decide
		/// whether there is anything to reprint.
		/// </summary>
		private Pritelor.Api.IO.Devices.ReceiptPrinter printer= new Pritelor.Api.IO.Devices.ReceiptPrinter();
		private QuickOrderForm quickOrderForm = new QuickOrderForm();
		private PictureBox dispTopbarText;
		private PictureButton butMinUp;
		private PictureButton butCloseUp;
		private PictureBox dispTopbarNetGreen;
		private Timer Clock;
		private PictureBox dispTicketPanel;
		private PictureBox dispTicketLogo;
		private PictureBox dispTicketTotal;
		private PictureButton butTicketSave;
		private PictureButton butTicketPay;
		private PictureBox dispFill1;
		private TextBox txtBarCodeReader;
		private Timer RefreshClock;
		private PictureButton butAcceptUp;
		private PictureBox dispBackScanNormal;
		private PictureButtonHandler pbhProduct = new PictureButtonHandler();
		/// <summary>
		/// Set from the session's environment values in InitializeVariables. They are concatenated
		/// into most SQL statements and also passed to the order operations and the receipt text.
		/// </summary>
		private int storeID = 0;
		private int posID = 0;
		private int wrhsID = 0;
		/// <summary>
		/// Fallback price list. It is overwritten with the store's price_list_id in
		/// InitializeVariables, and the products and AddProduct both use whatever value it holds.
		/// </summary>
		private int currentPriceListID = 12;
		/// <summary>
		/// Id of the held order picked on the hold panel, set by butHold_Click or
		/// butSearchTodo_Click. FillListViewHolded, butEraseTodo_Click and RecoverHoldedOrder all
		/// act on it, so it stays 0 until a held order is chosen.
		/// </summary>
		private int currentHoldedID = 0;
		private int defaultPaymentID = 0;
		private PictureButtonHandler pbhMainMenu = new PictureButtonHandler();
		private PictureButton butOptionUp;
		private PictureButton butOptionUp3;
		private Panel panelBrowseProd;
		private PictureButton butOptionUp2;
		private Label lblUser;
		private Label lblDate;
		private Label lblTime;
		private Label lblExchange;
		private Label lblSubtotal;
		private Label lblSubtotalMny;
		private Label lblDiscount;
		private Label lblDiscountMny;
		private Label lblTotalMny;
		private Label lblTicketHeader;
		private Label lblTicketFooter;
		private PictureButtonHandler pbhNumPads = new PictureButtonHandler();
		private PictureButtonHandler pbhProductCategory = new PictureButtonHandler();
		private PictureButtonHandler pbhMenuPayment = new PictureButtonHandler();
		private PictureButtonHandler pbhHoldProduct = new PictureButtonHandler();
	
		/// <summary>
		/// Tracks whether Control is down, because the KeyDown handler tests letter keys against it
		/// instead of e.Control. It is cleared on any key release.
		/// </summary>
		private bool controlPressed = false;
		/// <summary>
		/// The payment type ProcessPayment works on. Its branches compare this value against fixed
		/// type ids.
		/// </summary>
		private int currentPaymentTypeID = 0;
		/// <summary>
		/// Maps payment_type_id, as a string, to the payment type name. It is filled once in
		/// InitializeFromDatabase, and PrintReceipt uses it to label each payment line.
		/// </summary>
		private Hashtable hashPayments = new Hashtable();
		/// <summary>
		/// Written into the Sessions row, the point_of_sales row and the on-screen ticket footer.
		/// </summary>
		private string version = "0.96";
		private string posName = "";
		private string storeName = "";
		/// <summary>
		/// True only while PrintCopyReceipt is running. PrintReceipt then adds the reprint banner
		/// and skips the paper cut.
		/// </summary>
		private bool isTicketCopy = false;
		private Panel panelHold;
		/// <summary>
		/// Text printed on the receipt's change line. For cash payments PrintReceipt also parses it
		/// back into a number and adds it to the printed amount.
		/// </summary>
		private string changePrint = "";
		private string remainCredit = "";
		/// <summary>
		/// Both stay -1 and are passed as-is to orderOperation.SaveOrder in ProcessSale.
		/// </summary>
		private int customerID = -1;
		private int cardID = -1;
		private PictureButton butLastPageTodo;
		private PictureButton dispPageNumTodo;
		private PictureButton butNextPageTodo;
		private PictureButton butEraseTodo;
		private PictureButton fieldTodoDisp;
		private PictureButton butRecoverTodo;
		private PictureButton fieldSearchTodo;
		private PictureButton butNumSearchTodo;
		private PictureButton butSearchTodo;
		private PictureButton dispPanelBlank;
		private PictureButton butSaleNew;
		private Panel panelSearch;
		private PictureButton pictureButton102;
		private Panel panelSpecial;
		private Panel panelBasketAction;
		private PictureButton pictureButton61;
		private POSListView posListViewBasket;
		private PictureButton butDeleteProd;
		private PictureButton butHold5;
		private PictureButton butHold15;
		private PictureButton butHold14;
		private PictureButton butHold13;
		private PictureButton butHold12;
		private PictureButton butHold11;
		private PictureButton butHold10;
		private PictureButton butHold9;
		private PictureButton butHold8;
		private PictureButton butHold27;
		private PictureButton butHold26;
		private PictureButton butHold25;
		private PictureButton butHold24;
		private PictureButton butHold22;
		private PictureButton butHold21;
		private PictureButton butHold20;
		private PictureButton butHold18;
		private PictureButton butHold17;
		private PictureButton butHold16;
		private PictureButton butHold;
		private PictureButton butHold3;
		private PictureButton butHold2;
		private PictureButton butHold6;
		private PictureButton butHold7;
		private PictureButton butHold1;
		private PictureButton butHold4;
		private PictureButton butHold19;
		private PictureButton butHold23;
		private PictureButton pictureButton25;
		private PictureButton pictureButton26;
		private TextBox txtProdQty;
		private PictureButton butUpdateProd;
		private Label lblPreAmount;
		private TextBox txtHoldReader;
		private IContainer components;
		private POSListView posListView;
		private PictureBox pictureBox3;
		private ListView listViewHolded;
		private ColumnHeader Product;
		private PictureButton pictureButton27;
		private PictureButton pictureButton28;
		private PictureButton pictureButton29;
		private Label label1;
		private PictureButton butProcessOrder;
		private PictureButton butBackOrder;
		private Timer tmrWeight;
		
		/// <summary>
		/// Snapshots of the last paid sale, refilled in butPanelPayAccept_Click before the sale is
		/// cleared, so PrintCopyReceipt can reprint it.
		/// </summary>
		private Payment printPayment = new Payment();
		private Basket printBasket = new Basket();
		/// <summary>
		/// Receipt header and footer lines read from the ticket table rows 1 to 5. An empty string
		/// means the line is left off the receipt.
		/// </summary>
		private string ticketHeader1 = "";
		private string ticketHeader2 = "";
		private string ticketHeader3 = "";
		private string ticketFooter1 = "";
		private string ticketFooter2 = "";
		
		private double weight = 0;
		
		/// <summary>
		/// Holds the live sale: pos.Basket and pos.Payment are what the list views, labels, receipt
		/// and save operations read. RecoverHoldedOrder replaces both objects.
		/// </summary>
		private POS pos = new POS();
		private OrderOperation orderOperation = new OrderOperation();
		private HoldedOrderOperation holdedOrderOperation = new HoldedOrderOperation();
		private POSMessageBox posMessageBox= new POSMessageBox();
		private System.Drawing.Printing.PrintDocument print;
		private Pritelor.Next.Windows.Forms.DataGrid dgdRemain;
	    /// <summary>
	    /// Pending dispatch lines for this terminal. tmrWeight_Tick replaces the reference on each
	    /// successful query, and butAcceptUp_Click searches it for the scanned code.
	    /// </summary>
	    private System.Data.DataTable dispatchTable= new System.Data.DataTable();
	    private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		/// <summary>
		/// Processed lines waiting to go into the basket. butAcceptUp_Click replaces it with its
		/// reload result, and butProcessOrder_Click reads it row by row and then clears it.
		/// </summary>
		private System.Data.DataTable processTable= new System.Data.DataTable();
		private Pritelor.Next.Windows.Forms.DataGrid dgdProcessed;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		/// <summary>
		/// One dialog instance reused for every scan. butAcceptUp_Click reads its weight field
		/// right after calling Show, and uses that value as the quantity for the database update.
		/// </summary>
		private POSWeightDialogForm weightDialog= new POSWeightDialogForm();
		
		public POSDispatchForm() {
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the 1024x768 borderless screen: the code reader strip at the top, the browse area
		/// on the left with three tab buttons, and the ticket panel on the right. The tab buttons'
		/// Control property links them to panelBrowseProd, panelBasketAction and panelHold. Only
		/// some buttons get Click handlers here; the numbered hold buttons are wired later in
		/// InitializeEventHandlers.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(POSDispatchForm));
			this.dispTopbarText = new System.Windows.Forms.PictureBox();
			this.butMinUp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butCloseUp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.dispTopbarNetGreen = new System.Windows.Forms.PictureBox();
			this.dispTicketPanel = new System.Windows.Forms.PictureBox();
			this.dispTicketLogo = new System.Windows.Forms.PictureBox();
			this.dispTicketTotal = new System.Windows.Forms.PictureBox();
			this.butTicketSave = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butTicketPay = new Pritelor.Next.Windows.Forms.PictureButton();
			this.dispFill1 = new System.Windows.Forms.PictureBox();
			this.txtBarCodeReader = new System.Windows.Forms.TextBox();
			this.butAcceptUp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.dispBackScanNormal = new System.Windows.Forms.PictureBox();
			this.butOptionUp2 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelBasketAction = new System.Windows.Forms.Panel();
			this.posListViewBasket = new Pritelor.Suite.Erp.Forms.POSListView();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureButton26 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.txtProdQty = new System.Windows.Forms.TextBox();
			this.pictureButton25 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butDeleteProd = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butUpdateProd = new Pritelor.Next.Windows.Forms.PictureButton();
			this.pictureButton61 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelBrowseProd = new System.Windows.Forms.Panel();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdProcessed = new Pritelor.Next.Windows.Forms.DataGrid(components);
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdRemain = new Pritelor.Next.Windows.Forms.DataGrid(components);
			this.butBackOrder = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butProcessOrder = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelSpecial = new System.Windows.Forms.Panel();
			this.butOptionUp3 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelHold = new System.Windows.Forms.Panel();
			this.listViewHolded = new System.Windows.Forms.ListView();
			this.Product = new System.Windows.Forms.ColumnHeader();
			this.lblPreAmount = new System.Windows.Forms.Label();
			this.txtHoldReader = new System.Windows.Forms.TextBox();
			this.butLastPageTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.dispPageNumTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butNextPageTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butEraseTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.fieldTodoDisp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butRecoverTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.fieldSearchTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butNumSearchTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butSearchTodo = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold5 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold15 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold14 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold13 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold12 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold11 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold10 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold9 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold8 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold27 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold26 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold25 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold24 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold22 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold21 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold20 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold18 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold17 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold16 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold3 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold2 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold6 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold7 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold1 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold4 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold19 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butHold23 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.dispPanelBlank = new Pritelor.Next.Windows.Forms.PictureButton();
			this.pictureButton27 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.pictureButton28 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.pictureButton29 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.panelSearch = new System.Windows.Forms.Panel();
			this.pictureButton102 = new Pritelor.Next.Windows.Forms.PictureButton();
			this.butOptionUp = new Pritelor.Next.Windows.Forms.PictureButton();
			this.lblUser = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblTime = new System.Windows.Forms.Label();
			this.lblExchange = new System.Windows.Forms.Label();
			this.lblSubtotal = new System.Windows.Forms.Label();
			this.lblSubtotalMny = new System.Windows.Forms.Label();
			this.lblDiscount = new System.Windows.Forms.Label();
			this.lblDiscountMny = new System.Windows.Forms.Label();
			this.lblTotalMny = new System.Windows.Forms.Label();
			this.lblTicketHeader = new System.Windows.Forms.Label();
			this.lblTicketFooter = new System.Windows.Forms.Label();
			this.posListView = new Pritelor.Suite.Erp.Forms.POSListView();
			this.butSaleNew = new Pritelor.Next.Windows.Forms.PictureButton();
			this.label1 = new System.Windows.Forms.Label();
			this.tmrWeight = new System.Windows.Forms.Timer(this.components);
			this.print = new System.Drawing.Printing.PrintDocument();
			this.panelBrowse.SuspendLayout();
			this.panelReader.SuspendLayout();
			this.panelBasket.SuspendLayout();
			this.panelBasketAction.SuspendLayout();
			this.panelBrowseProd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdProcessed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdRemain)).BeginInit();
			this.panelHold.SuspendLayout();
			this.panelSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelBrowse
			// 
			this.panelBrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.panelBrowse.Controls.Add(this.panelBrowseProd);
			this.panelBrowse.Controls.Add(this.panelBasketAction);
			this.panelBrowse.Controls.Add(this.panelHold);
			this.panelBrowse.Controls.Add(this.panelSpecial);
			this.panelBrowse.Controls.Add(this.panelSearch);
			this.panelBrowse.Controls.Add(this.butOptionUp2);
			this.panelBrowse.Controls.Add(this.butOptionUp3);
			this.panelBrowse.Controls.Add(this.butOptionUp);
			this.panelBrowse.Location = new System.Drawing.Point(0, 112);
			this.panelBrowse.Name = "panelBrowse";
			this.panelBrowse.Size = new System.Drawing.Size(670, 600);
			this.panelBrowse.TabIndex = 50;
			// 
			// panelReader
			// 
			this.panelReader.BackColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.panelReader.Controls.Add(this.label1);
			this.panelReader.Controls.Add(this.txtBarCodeReader);
			this.panelReader.Controls.Add(this.butAcceptUp);
			this.panelReader.Controls.Add(this.dispBackScanNormal);
			this.panelReader.Location = new System.Drawing.Point(0, 36);
			this.panelReader.Name = "panelReader";
			this.panelReader.Size = new System.Drawing.Size(674, 77);
			this.panelReader.TabIndex = 49;
			// 
			// panelBasket
			// 
			this.panelBasket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.panelBasket.Controls.Add(this.butSaleNew);
			this.panelBasket.Controls.Add(this.posListView);
			this.panelBasket.Controls.Add(this.lblTicketFooter);
			this.panelBasket.Controls.Add(this.lblTicketHeader);
			this.panelBasket.Controls.Add(this.lblTotalMny);
			this.panelBasket.Controls.Add(this.lblDiscount);
			this.panelBasket.Controls.Add(this.lblSubtotal);
			this.panelBasket.Controls.Add(this.lblDiscountMny);
			this.panelBasket.Controls.Add(this.lblSubtotalMny);
			this.panelBasket.Controls.Add(this.dispTicketLogo);
			this.panelBasket.Controls.Add(this.dispTicketTotal);
			this.panelBasket.Controls.Add(this.butTicketSave);
			this.panelBasket.Controls.Add(this.butTicketPay);
			this.panelBasket.Controls.Add(this.dispTicketPanel);
			this.panelBasket.Location = new System.Drawing.Point(670, 36);
			this.panelBasket.Name = "panelBasket";
			this.panelBasket.Size = new System.Drawing.Size(350, 710);
			// 
			// panelPayment
			// 
			this.panelPayment.BackColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.panelPayment.Location = new System.Drawing.Point(16, 56);
			this.panelPayment.Name = "panelPayment";
			this.panelPayment.Size = new System.Drawing.Size(642, 680);
			this.panelPayment.TabIndex = 51;
			// 
			// dispTopbarText
			// 
			this.dispTopbarText.Image = ((System.Drawing.Image)(resources.GetObject("dispTopbarText.Image")));
			this.dispTopbarText.Location = new System.Drawing.Point(0, 6);
			this.dispTopbarText.Name = "dispTopbarText";
			this.dispTopbarText.Size = new System.Drawing.Size(1024, 22);
			this.dispTopbarText.TabIndex = 0;
			this.dispTopbarText.TabStop = false;
			// 
			// butMinUp
			// 
			this.butMinUp.AutoHide = false;
			this.butMinUp.ClickColor = System.Drawing.Color.Empty;
			this.butMinUp.Control = null;
			this.butMinUp.DefaultColor = System.Drawing.Color.Empty;
			this.butMinUp.Image = ((System.Drawing.Image)(resources.GetObject("butMinUp.Image")));
			this.butMinUp.ImageClick = null;
			this.butMinUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butMinUp.ImageDefault")));
			this.butMinUp.ImageDisabled = null;
			this.butMinUp.ImageOver = null;
			this.butMinUp.Location = new System.Drawing.Point(960, 0);
			this.butMinUp.Name = "butMinUp";
			this.butMinUp.Size = new System.Drawing.Size(32, 36);
			this.butMinUp.TabIndex = 1;
			this.butMinUp.Toggle = false;
			this.butMinUp.Value = null;
			this.butMinUp.Click += new System.EventHandler(this.butMinUp_Click);
			// 
			// butCloseUp
			// 
			this.butCloseUp.AutoHide = false;
			this.butCloseUp.ClickColor = System.Drawing.Color.Empty;
			this.butCloseUp.Control = null;
			this.butCloseUp.DefaultColor = System.Drawing.Color.Empty;
			this.butCloseUp.Image = ((System.Drawing.Image)(resources.GetObject("butCloseUp.Image")));
			this.butCloseUp.ImageClick = null;
			this.butCloseUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butCloseUp.ImageDefault")));
			this.butCloseUp.ImageDisabled = null;
			this.butCloseUp.ImageOver = null;
			this.butCloseUp.Location = new System.Drawing.Point(992, 0);
			this.butCloseUp.Name = "butCloseUp";
			this.butCloseUp.Size = new System.Drawing.Size(32, 36);
			this.butCloseUp.TabIndex = 2;
			this.butCloseUp.Toggle = false;
			this.butCloseUp.Value = null;
			this.butCloseUp.Click += new System.EventHandler(this.butCloseUp_Click);
			// 
			// dispTopbarNetGreen
			// 
			this.dispTopbarNetGreen.Image = ((System.Drawing.Image)(resources.GetObject("dispTopbarNetGreen.Image")));
			this.dispTopbarNetGreen.Location = new System.Drawing.Point(37, 10);
			this.dispTopbarNetGreen.Name = "dispTopbarNetGreen";
			this.dispTopbarNetGreen.Size = new System.Drawing.Size(13, 13);
			this.dispTopbarNetGreen.TabIndex = 3;
			this.dispTopbarNetGreen.TabStop = false;
			// 
			// dispTicketPanel
			// 
			this.dispTicketPanel.Image = ((System.Drawing.Image)(resources.GetObject("dispTicketPanel.Image")));
			this.dispTicketPanel.Location = new System.Drawing.Point(0, 0);
			this.dispTicketPanel.Name = "dispTicketPanel";
			this.dispTicketPanel.Size = new System.Drawing.Size(350, 710);
			this.dispTicketPanel.TabIndex = 7;
			this.dispTicketPanel.TabStop = false;
			// 
			// dispTicketLogo
			// 
			this.dispTicketLogo.Image = ((System.Drawing.Image)(resources.GetObject("dispTicketLogo.Image")));
			this.dispTicketLogo.Location = new System.Drawing.Point(16, 0);
			this.dispTicketLogo.Name = "dispTicketLogo";
			this.dispTicketLogo.Size = new System.Drawing.Size(320, 100);
			this.dispTicketLogo.TabIndex = 8;
			this.dispTicketLogo.TabStop = false;
			// 
			// dispTicketTotal
			// 
			this.dispTicketTotal.Image = ((System.Drawing.Image)(resources.GetObject("dispTicketTotal.Image")));
			this.dispTicketTotal.Location = new System.Drawing.Point(16, 528);
			this.dispTicketTotal.Name = "dispTicketTotal";
			this.dispTicketTotal.Size = new System.Drawing.Size(320, 104);
			this.dispTicketTotal.TabIndex = 9;
			this.dispTicketTotal.TabStop = false;
			// 
			// butTicketSave
			// 
			this.butTicketSave.AutoHide = false;
			this.butTicketSave.ClickColor = System.Drawing.Color.White;
			this.butTicketSave.Control = null;
			this.butTicketSave.DefaultColor = System.Drawing.Color.Empty;
			this.butTicketSave.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butTicketSave.Image = ((System.Drawing.Image)(resources.GetObject("butTicketSave.Image")));
			this.butTicketSave.ImageClick = ((System.Drawing.Image)(resources.GetObject("butTicketSave.ImageClick")));
			this.butTicketSave.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butTicketSave.ImageDefault")));
			this.butTicketSave.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("butTicketSave.ImageDisabled")));
			this.butTicketSave.ImageOver = null;
			this.butTicketSave.Location = new System.Drawing.Point(96, 648);
			this.butTicketSave.Name = "butTicketSave";
			this.butTicketSave.Size = new System.Drawing.Size(112, 48);
			this.butTicketSave.TabIndex = 10;
			this.butTicketSave.Toggle = false;
			this.butTicketSave.Value = null;
			this.butTicketSave.Click += new System.EventHandler(this.butTicketSave_Click);
			// 
			// butTicketPay
			// 
			this.butTicketPay.AutoHide = false;
			this.butTicketPay.BackColor = System.Drawing.Color.White;
			this.butTicketPay.ClickColor = System.Drawing.Color.Empty;
			this.butTicketPay.Control = null;
			this.butTicketPay.DefaultColor = System.Drawing.Color.Empty;
			this.butTicketPay.Image = ((System.Drawing.Image)(resources.GetObject("butTicketPay.Image")));
			this.butTicketPay.ImageClick = ((System.Drawing.Image)(resources.GetObject("butTicketPay.ImageClick")));
			this.butTicketPay.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butTicketPay.ImageDefault")));
			this.butTicketPay.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("butTicketPay.ImageDisabled")));
			this.butTicketPay.ImageOver = null;
			this.butTicketPay.Location = new System.Drawing.Point(208, 648);
			this.butTicketPay.Name = "butTicketPay";
			this.butTicketPay.Size = new System.Drawing.Size(128, 48);
			this.butTicketPay.TabIndex = 11;
			this.butTicketPay.Toggle = false;
			this.butTicketPay.Value = null;
			this.butTicketPay.Click += new System.EventHandler(this.butTicketPay_Click);
			// 
			// dispFill1
			// 
			this.dispFill1.Image = ((System.Drawing.Image)(resources.GetObject("dispFill1.Image")));
			this.dispFill1.Location = new System.Drawing.Point(0, 113);
			this.dispFill1.Name = "dispFill1";
			this.dispFill1.Size = new System.Drawing.Size(4, 75);
			this.dispFill1.TabIndex = 12;
			this.dispFill1.TabStop = false;
			// 
			// txtBarCodeReader
			// 
			this.txtBarCodeReader.BackColor = System.Drawing.Color.White;
			this.txtBarCodeReader.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBarCodeReader.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBarCodeReader.ForeColor = System.Drawing.Color.DarkBlue;
			this.txtBarCodeReader.Location = new System.Drawing.Point(128, 30);
			this.txtBarCodeReader.Name = "txtBarCodeReader";
			this.txtBarCodeReader.Size = new System.Drawing.Size(392, 24);
			this.txtBarCodeReader.TabIndex = 52;
			this.txtBarCodeReader.Text = "";
			this.txtBarCodeReader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCodeReader_KeyDown);
			// 
			// butAcceptUp
			// 
			this.butAcceptUp.AutoHide = false;
			this.butAcceptUp.ClickColor = System.Drawing.Color.Empty;
			this.butAcceptUp.Control = null;
			this.butAcceptUp.DefaultColor = System.Drawing.Color.Empty;
			this.butAcceptUp.Image = ((System.Drawing.Image)(resources.GetObject("butAcceptUp.Image")));
			this.butAcceptUp.ImageClick = null;
			this.butAcceptUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butAcceptUp.ImageDefault")));
			this.butAcceptUp.ImageDisabled = null;
			this.butAcceptUp.ImageOver = null;
			this.butAcceptUp.Location = new System.Drawing.Point(528, 20);
			this.butAcceptUp.Name = "butAcceptUp";
			this.butAcceptUp.Size = new System.Drawing.Size(110, 50);
			this.butAcceptUp.TabIndex = 50;
			this.butAcceptUp.Toggle = false;
			this.butAcceptUp.Value = null;
			this.butAcceptUp.Click += new System.EventHandler(this.butAcceptUp_Click);
			// 
			// dispBackScanNormal
			// 
			this.dispBackScanNormal.Image = ((System.Drawing.Image)(resources.GetObject("dispBackScanNormal.Image")));
			this.dispBackScanNormal.Location = new System.Drawing.Point(0, 0);
			this.dispBackScanNormal.Name = "dispBackScanNormal";
			this.dispBackScanNormal.Size = new System.Drawing.Size(674, 77);
			this.dispBackScanNormal.TabIndex = 49;
			this.dispBackScanNormal.TabStop = false;
			// 
			// butOptionUp2
			// 
			this.butOptionUp2.AutoHide = false;
			this.butOptionUp2.ClickColor = System.Drawing.Color.Empty;
			this.butOptionUp2.Control = this.panelBasketAction;
			this.butOptionUp2.DefaultColor = System.Drawing.Color.Empty;
			this.butOptionUp2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butOptionUp2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.butOptionUp2.Image = ((System.Drawing.Image)(resources.GetObject("butOptionUp2.Image")));
			this.butOptionUp2.ImageClick = ((System.Drawing.Image)(resources.GetObject("butOptionUp2.ImageClick")));
			this.butOptionUp2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butOptionUp2.ImageDefault")));
			this.butOptionUp2.ImageDisabled = null;
			this.butOptionUp2.ImageOver = null;
			this.butOptionUp2.Location = new System.Drawing.Point(134, 0);
			this.butOptionUp2.Name = "butOptionUp2";
			this.butOptionUp2.Size = new System.Drawing.Size(134, 75);
			this.butOptionUp2.TabIndex = 56;
			this.butOptionUp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butOptionUp2.Toggle = false;
			this.butOptionUp2.Value = null;
			// 
			// panelBasketAction
			// 
			this.panelBasketAction.BackColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.panelBasketAction.Controls.Add(this.posListViewBasket);
			this.panelBasketAction.Controls.Add(this.pictureBox3);
			this.panelBasketAction.Controls.Add(this.pictureButton26);
			this.panelBasketAction.Controls.Add(this.txtProdQty);
			this.panelBasketAction.Controls.Add(this.pictureButton25);
			this.panelBasketAction.Controls.Add(this.butDeleteProd);
			this.panelBasketAction.Controls.Add(this.butUpdateProd);
			this.panelBasketAction.Controls.Add(this.pictureButton61);
			this.panelBasketAction.Location = new System.Drawing.Point(8, 72);
			this.panelBasketAction.Name = "panelBasketAction";
			this.panelBasketAction.Size = new System.Drawing.Size(656, 544);
			this.panelBasketAction.TabIndex = 93;
			// 
			// posListViewBasket
			// 
			this.posListViewBasket.AutoScroll = true;
			this.posListViewBasket.BackColor = System.Drawing.Color.White;
			this.posListViewBasket.DockPadding.All = 5;
			this.posListViewBasket.Location = new System.Drawing.Point(32, 56);
			this.posListViewBasket.Name = "posListViewBasket";
			this.posListViewBasket.SelectedIndex = -1;
			this.posListViewBasket.Size = new System.Drawing.Size(456, 448);
			this.posListViewBasket.TabIndex = 66;
			this.posListViewBasket.ItemClick += new Pritelor.Suite.Erp.Forms.POSListView.itemclick(this.posListViewBasket_ItemClick);
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.White;
			this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
			this.pictureBox3.Location = new System.Drawing.Point(24, 48);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(476, 468);
			this.pictureBox3.TabIndex = 92;
			this.pictureBox3.TabStop = false;
			// 
			// pictureButton26
			// 
			this.pictureButton26.AutoHide = false;
			this.pictureButton26.ClickColor = System.Drawing.Color.White;
			this.pictureButton26.Control = null;
			this.pictureButton26.DefaultColor = System.Drawing.Color.Empty;
			this.pictureButton26.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton26.ForeColor = System.Drawing.Color.White;
			this.pictureButton26.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton26.Image")));
			this.pictureButton26.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton26.ImageClick")));
			this.pictureButton26.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton26.ImageDefault")));
			this.pictureButton26.ImageDisabled = null;
			this.pictureButton26.ImageOver = null;
			this.pictureButton26.Location = new System.Drawing.Point(512, 136);
			this.pictureButton26.Name = "pictureButton26";
			this.pictureButton26.Size = new System.Drawing.Size(61, 50);
			this.pictureButton26.TabIndex = 89;
			this.pictureButton26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton26.Toggle = false;
			this.pictureButton26.Value = null;
			// 
			// txtProdQty
			// 
			this.txtProdQty.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtProdQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtProdQty.Location = new System.Drawing.Point(576, 152);
			this.txtProdQty.Name = "txtProdQty";
			this.txtProdQty.Size = new System.Drawing.Size(48, 15);
			this.txtProdQty.TabIndex = 90;
			this.txtProdQty.Text = "";
			// 
			// pictureButton25
			// 
			this.pictureButton25.AutoHide = false;
			this.pictureButton25.ClickColor = System.Drawing.Color.White;
			this.pictureButton25.Control = null;
			this.pictureButton25.DefaultColor = System.Drawing.Color.Empty;
			this.pictureButton25.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton25.ForeColor = System.Drawing.Color.White;
			this.pictureButton25.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton25.Image")));
			this.pictureButton25.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton25.ImageClick")));
			this.pictureButton25.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton25.ImageDefault")));
			this.pictureButton25.ImageDisabled = null;
			this.pictureButton25.ImageOver = null;
			this.pictureButton25.Location = new System.Drawing.Point(544, 136);
			this.pictureButton25.Name = "pictureButton25";
			this.pictureButton25.Size = new System.Drawing.Size(98, 50);
			this.pictureButton25.TabIndex = 88;
			this.pictureButton25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton25.Toggle = false;
			this.pictureButton25.Value = null;
			// 
			// butDeleteProd
			// 
			this.butDeleteProd.AutoHide = false;
			this.butDeleteProd.ClickColor = System.Drawing.Color.White;
			this.butDeleteProd.Control = null;
			this.butDeleteProd.DefaultColor = System.Drawing.Color.Empty;
			this.butDeleteProd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butDeleteProd.ForeColor = System.Drawing.Color.White;
			this.butDeleteProd.Image = ((System.Drawing.Image)(resources.GetObject("butDeleteProd.Image")));
			this.butDeleteProd.ImageClick = ((System.Drawing.Image)(resources.GetObject("butDeleteProd.ImageClick")));
			this.butDeleteProd.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butDeleteProd.ImageDefault")));
			this.butDeleteProd.ImageDisabled = null;
			this.butDeleteProd.ImageOver = null;
			this.butDeleteProd.Location = new System.Drawing.Point(512, 48);
			this.butDeleteProd.Name = "butDeleteProd";
			this.butDeleteProd.Size = new System.Drawing.Size(120, 32);
			this.butDeleteProd.TabIndex = 63;
			this.butDeleteProd.Text = "BORRAR";
			this.butDeleteProd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butDeleteProd.Toggle = false;
			this.butDeleteProd.Value = null;
			this.butDeleteProd.Click += new System.EventHandler(this.butDeleteProd_Click);
			// 
			// butUpdateProd
			// 
			this.butUpdateProd.AutoHide = false;
			this.butUpdateProd.ClickColor = System.Drawing.Color.White;
			this.butUpdateProd.Control = null;
			this.butUpdateProd.DefaultColor = System.Drawing.Color.Empty;
			this.butUpdateProd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butUpdateProd.ForeColor = System.Drawing.Color.White;
			this.butUpdateProd.Image = ((System.Drawing.Image)(resources.GetObject("butUpdateProd.Image")));
			this.butUpdateProd.ImageClick = ((System.Drawing.Image)(resources.GetObject("butUpdateProd.ImageClick")));
			this.butUpdateProd.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butUpdateProd.ImageDefault")));
			this.butUpdateProd.ImageDisabled = null;
			this.butUpdateProd.ImageOver = null;
			this.butUpdateProd.Location = new System.Drawing.Point(512, 200);
			this.butUpdateProd.Name = "butUpdateProd";
			this.butUpdateProd.Size = new System.Drawing.Size(120, 32);
			this.butUpdateProd.TabIndex = 58;
			this.butUpdateProd.Text = "MODIFICAR";
			this.butUpdateProd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butUpdateProd.Toggle = false;
			this.butUpdateProd.Value = null;
			this.butUpdateProd.Click += new System.EventHandler(this.butUpdateProd_Click);
			// 
			// pictureButton61
			// 
			this.pictureButton61.AutoHide = false;
			this.pictureButton61.ClickColor = System.Drawing.Color.White;
			this.pictureButton61.Control = null;
			this.pictureButton61.DefaultColor = System.Drawing.Color.Empty;
			this.pictureButton61.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton61.ForeColor = System.Drawing.Color.White;
			this.pictureButton61.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton61.Image")));
			this.pictureButton61.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton61.ImageClick")));
			this.pictureButton61.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton61.ImageDefault")));
			this.pictureButton61.ImageDisabled = null;
			this.pictureButton61.ImageOver = null;
			this.pictureButton61.Location = new System.Drawing.Point(8, 8);
			this.pictureButton61.Name = "pictureButton61";
			this.pictureButton61.Size = new System.Drawing.Size(642, 518);
			this.pictureButton61.TabIndex = 49;
			this.pictureButton61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton61.Toggle = false;
			this.pictureButton61.Value = null;
			// 
			// panelBrowseProd
			// 
			this.panelBrowseProd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
			this.panelBrowseProd.Controls.Add(this.dgdProcessed);
			this.panelBrowseProd.Controls.Add(this.dgdRemain);
			this.panelBrowseProd.Controls.Add(this.butBackOrder);
			this.panelBrowseProd.Controls.Add(this.butProcessOrder);
			this.panelBrowseProd.Location = new System.Drawing.Point(8, 72);
			this.panelBrowseProd.Name = "panelBrowseProd";
			this.panelBrowseProd.Size = new System.Drawing.Size(656, 531);
			this.panelBrowseProd.TabIndex = 83;
			this.panelBrowseProd.Visible = false;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdProcessed;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "";
			// 
			// dgdProcessed
			// 
			this.dgdProcessed.AllowExport = true;
			this.dgdProcessed.AllowImport = false;
			this.dgdProcessed.AllowNewRow = true;
			this.dgdProcessed.AllowPrint = false;
			this.dgdProcessed.CaptionVisible = false;
			this.dgdProcessed.ColumnHashTable = null;
			this.dgdProcessed.DataMember = "";
			this.dgdProcessed.DefaultName = null;
			this.dgdProcessed.DeleteCommand = null;
			this.dgdProcessed.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdProcessed.InsertCommand = null;
			this.dgdProcessed.KeyColumnIndex = 0;
			this.dgdProcessed.Location = new System.Drawing.Point(327, 8);
			this.dgdProcessed.Name = "dgdProcessed";
			this.dgdProcessed.PrintTemplate = null;
			this.dgdProcessed.SingleSelect = false;
			this.dgdProcessed.Size = new System.Drawing.Size(328, 448);
			this.dgdProcessed.SqlCommand = null;
			this.dgdProcessed.TabIndex = 66;
			this.dgdProcessed.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle3,
            this.dataGridTableStyle1,
            this.dataGridTableStyle2});
			this.dgdProcessed.UpdateCommand = null;
			this.dgdProcessed.VoidEdit = true;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdProcessed;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdRemain;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "";
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdRemain;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.MappingName = "";
			// 
			// dgdRemain
			// 
			this.dgdRemain.AllowExport = true;
			this.dgdRemain.AllowImport = false;
			this.dgdRemain.AllowNewRow = true;
			this.dgdRemain.AllowPrint = false;
			this.dgdRemain.CaptionVisible = false;
			this.dgdRemain.ColumnHashTable = null;
			this.dgdRemain.DataMember = "";
			this.dgdRemain.DefaultName = null;
			this.dgdRemain.DeleteCommand = null;
			this.dgdRemain.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdRemain.InsertCommand = null;
			this.dgdRemain.KeyColumnIndex = 0;
			this.dgdRemain.Location = new System.Drawing.Point(0, 8);
			this.dgdRemain.Name = "dgdRemain";
			this.dgdRemain.PrintTemplate = null;
			this.dgdRemain.SingleSelect = false;
			this.dgdRemain.Size = new System.Drawing.Size(324, 448);
			this.dgdRemain.SqlCommand = null;
			this.dgdRemain.TabIndex = 65;
			this.dgdRemain.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle4,
            this.dataGridTableStyle2});
			this.dgdRemain.UpdateCommand = null;
			this.dgdRemain.VoidEdit = true;
			// 
			// butBackOrder
			// 
			this.butBackOrder.AutoHide = false;
			this.butBackOrder.ClickColor = System.Drawing.Color.Empty;
			this.butBackOrder.Control = null;
			this.butBackOrder.DefaultColor = System.Drawing.Color.Empty;
			this.butBackOrder.Image = ((System.Drawing.Image)(resources.GetObject("butBackOrder.Image")));
			this.butBackOrder.ImageClick = ((System.Drawing.Image)(resources.GetObject("butBackOrder.ImageClick")));
			this.butBackOrder.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butBackOrder.ImageDefault")));
			this.butBackOrder.ImageDisabled = null;
			this.butBackOrder.ImageOver = null;
			this.butBackOrder.Location = new System.Drawing.Point(8, 464);
			this.butBackOrder.Name = "butBackOrder";
			this.butBackOrder.Size = new System.Drawing.Size(161, 60);
			this.butBackOrder.TabIndex = 64;
			this.butBackOrder.Toggle = false;
			this.butBackOrder.Value = null;
			// 
			// butProcessOrder
			// 
			this.butProcessOrder.AutoHide = false;
			this.butProcessOrder.ClickColor = System.Drawing.Color.Empty;
			this.butProcessOrder.Control = null;
			this.butProcessOrder.DefaultColor = System.Drawing.Color.Empty;
			this.butProcessOrder.Image = ((System.Drawing.Image)(resources.GetObject("butProcessOrder.Image")));
			this.butProcessOrder.ImageClick = ((System.Drawing.Image)(resources.GetObject("butProcessOrder.ImageClick")));
			this.butProcessOrder.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butProcessOrder.ImageDefault")));
			this.butProcessOrder.ImageDisabled = null;
			this.butProcessOrder.ImageOver = null;
			this.butProcessOrder.Location = new System.Drawing.Point(480, 464);
			this.butProcessOrder.Name = "butProcessOrder";
			this.butProcessOrder.Size = new System.Drawing.Size(160, 60);
			this.butProcessOrder.TabIndex = 63;
			this.butProcessOrder.Toggle = false;
			this.butProcessOrder.Value = null;
			this.butProcessOrder.Click += new System.EventHandler(this.butProcessOrder_Click);
			// 
			// panelSpecial
			// 
			this.panelSpecial.BackColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.panelSpecial.Location = new System.Drawing.Point(16, 72);
			this.panelSpecial.Name = "panelSpecial";
			this.panelSpecial.Size = new System.Drawing.Size(670, 572);
			this.panelSpecial.TabIndex = 91;
			// 
			// butOptionUp3
			// 
			this.butOptionUp3.AutoHide = false;
			this.butOptionUp3.ClickColor = System.Drawing.Color.White;
			this.butOptionUp3.Control = this.panelHold;
			this.butOptionUp3.DefaultColor = System.Drawing.Color.Empty;
			this.butOptionUp3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butOptionUp3.ForeColor = System.Drawing.Color.White;
			this.butOptionUp3.Image = ((System.Drawing.Image)(resources.GetObject("butOptionUp3.Image")));
			this.butOptionUp3.ImageClick = ((System.Drawing.Image)(resources.GetObject("butOptionUp3.ImageClick")));
			this.butOptionUp3.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butOptionUp3.ImageDefault")));
			this.butOptionUp3.ImageDisabled = null;
			this.butOptionUp3.ImageOver = null;
			this.butOptionUp3.Location = new System.Drawing.Point(268, 0);
			this.butOptionUp3.Name = "butOptionUp3";
			this.butOptionUp3.Size = new System.Drawing.Size(134, 75);
			this.butOptionUp3.TabIndex = 54;
			this.butOptionUp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butOptionUp3.Toggle = false;
			this.butOptionUp3.Value = null;
			// 
			// panelHold
			// 
			this.panelHold.BackColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.panelHold.Controls.Add(this.listViewHolded);
			this.panelHold.Controls.Add(this.lblPreAmount);
			this.panelHold.Controls.Add(this.txtHoldReader);
			this.panelHold.Controls.Add(this.butLastPageTodo);
			this.panelHold.Controls.Add(this.dispPageNumTodo);
			this.panelHold.Controls.Add(this.butNextPageTodo);
			this.panelHold.Controls.Add(this.butEraseTodo);
			this.panelHold.Controls.Add(this.fieldTodoDisp);
			this.panelHold.Controls.Add(this.butRecoverTodo);
			this.panelHold.Controls.Add(this.fieldSearchTodo);
			this.panelHold.Controls.Add(this.butNumSearchTodo);
			this.panelHold.Controls.Add(this.butSearchTodo);
			this.panelHold.Controls.Add(this.butHold5);
			this.panelHold.Controls.Add(this.butHold15);
			this.panelHold.Controls.Add(this.butHold14);
			this.panelHold.Controls.Add(this.butHold13);
			this.panelHold.Controls.Add(this.butHold12);
			this.panelHold.Controls.Add(this.butHold11);
			this.panelHold.Controls.Add(this.butHold10);
			this.panelHold.Controls.Add(this.butHold9);
			this.panelHold.Controls.Add(this.butHold8);
			this.panelHold.Controls.Add(this.butHold27);
			this.panelHold.Controls.Add(this.butHold26);
			this.panelHold.Controls.Add(this.butHold25);
			this.panelHold.Controls.Add(this.butHold24);
			this.panelHold.Controls.Add(this.butHold22);
			this.panelHold.Controls.Add(this.butHold21);
			this.panelHold.Controls.Add(this.butHold20);
			this.panelHold.Controls.Add(this.butHold18);
			this.panelHold.Controls.Add(this.butHold17);
			this.panelHold.Controls.Add(this.butHold16);
			this.panelHold.Controls.Add(this.butHold);
			this.panelHold.Controls.Add(this.butHold3);
			this.panelHold.Controls.Add(this.butHold2);
			this.panelHold.Controls.Add(this.butHold6);
			this.panelHold.Controls.Add(this.butHold7);
			this.panelHold.Controls.Add(this.butHold1);
			this.panelHold.Controls.Add(this.butHold4);
			this.panelHold.Controls.Add(this.butHold19);
			this.panelHold.Controls.Add(this.butHold23);
			this.panelHold.Controls.Add(this.dispPanelBlank);
			this.panelHold.Controls.Add(this.pictureButton27);
			this.panelHold.Controls.Add(this.pictureButton28);
			this.panelHold.Controls.Add(this.pictureButton29);
			this.panelHold.Location = new System.Drawing.Point(16, 72);
			this.panelHold.Name = "panelHold";
			this.panelHold.Size = new System.Drawing.Size(670, 544);
			this.panelHold.TabIndex = 88;
			// 
			// listViewHolded
			// 
			this.listViewHolded.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewHolded.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Product});
			this.listViewHolded.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listViewHolded.FullRowSelect = true;
			this.listViewHolded.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewHolded.Location = new System.Drawing.Point(492, 192);
			this.listViewHolded.Name = "listViewHolded";
			this.listViewHolded.Size = new System.Drawing.Size(136, 248);
			this.listViewHolded.TabIndex = 90;
			this.listViewHolded.View = System.Windows.Forms.View.Details;
			// 
			// Product
			// 
			this.Product.Text = "Producto";
			this.Product.Width = 136;
			// 
			// lblPreAmount
			// 
			this.lblPreAmount.BackColor = System.Drawing.Color.White;
			this.lblPreAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreAmount.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.lblPreAmount.Location = new System.Drawing.Point(500, 132);
			this.lblPreAmount.Name = "lblPreAmount";
			this.lblPreAmount.Size = new System.Drawing.Size(124, 28);
			this.lblPreAmount.TabIndex = 88;
			this.lblPreAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtHoldReader
			// 
			this.txtHoldReader.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtHoldReader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHoldReader.Location = new System.Drawing.Point(540, 44);
			this.txtHoldReader.Name = "txtHoldReader";
			this.txtHoldReader.Size = new System.Drawing.Size(72, 17);
			this.txtHoldReader.TabIndex = 87;
			this.txtHoldReader.Text = "";
			this.txtHoldReader.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHoldReader_KeyDown);
			// 
			// butLastPageTodo
			// 
			this.butLastPageTodo.AutoHide = false;
			this.butLastPageTodo.ClickColor = System.Drawing.Color.White;
			this.butLastPageTodo.Control = null;
			this.butLastPageTodo.DefaultColor = System.Drawing.Color.Empty;
			this.butLastPageTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butLastPageTodo.ForeColor = System.Drawing.Color.White;
			this.butLastPageTodo.Image = ((System.Drawing.Image)(resources.GetObject("butLastPageTodo.Image")));
			this.butLastPageTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("butLastPageTodo.ImageClick")));
			this.butLastPageTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butLastPageTodo.ImageDefault")));
			this.butLastPageTodo.ImageDisabled = null;
			this.butLastPageTodo.ImageOver = null;
			this.butLastPageTodo.Location = new System.Drawing.Point(24, 456);
			this.butLastPageTodo.Name = "butLastPageTodo";
			this.butLastPageTodo.Size = new System.Drawing.Size(112, 58);
			this.butLastPageTodo.TabIndex = 50;
			this.butLastPageTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butLastPageTodo.Toggle = false;
			this.butLastPageTodo.Value = null;
			// 
			// dispPageNumTodo
			// 
			this.dispPageNumTodo.AutoHide = false;
			this.dispPageNumTodo.ClickColor = System.Drawing.Color.White;
			this.dispPageNumTodo.Control = null;
			this.dispPageNumTodo.DefaultColor = System.Drawing.Color.Empty;
			this.dispPageNumTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dispPageNumTodo.ForeColor = System.Drawing.Color.White;
			this.dispPageNumTodo.Image = ((System.Drawing.Image)(resources.GetObject("dispPageNumTodo.Image")));
			this.dispPageNumTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("dispPageNumTodo.ImageClick")));
			this.dispPageNumTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("dispPageNumTodo.ImageDefault")));
			this.dispPageNumTodo.ImageDisabled = null;
			this.dispPageNumTodo.ImageOver = null;
			this.dispPageNumTodo.Location = new System.Drawing.Point(144, 456);
			this.dispPageNumTodo.Name = "dispPageNumTodo";
			this.dispPageNumTodo.Size = new System.Drawing.Size(227, 58);
			this.dispPageNumTodo.TabIndex = 51;
			this.dispPageNumTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dispPageNumTodo.Toggle = false;
			this.dispPageNumTodo.Value = null;
			// 
			// butNextPageTodo
			// 
			this.butNextPageTodo.AutoHide = false;
			this.butNextPageTodo.ClickColor = System.Drawing.Color.White;
			this.butNextPageTodo.Control = null;
			this.butNextPageTodo.DefaultColor = System.Drawing.Color.Empty;
			this.butNextPageTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butNextPageTodo.ForeColor = System.Drawing.Color.White;
			this.butNextPageTodo.Image = ((System.Drawing.Image)(resources.GetObject("butNextPageTodo.Image")));
			this.butNextPageTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("butNextPageTodo.ImageClick")));
			this.butNextPageTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butNextPageTodo.ImageDefault")));
			this.butNextPageTodo.ImageDisabled = null;
			this.butNextPageTodo.ImageOver = null;
			this.butNextPageTodo.Location = new System.Drawing.Point(368, 456);
			this.butNextPageTodo.Name = "butNextPageTodo";
			this.butNextPageTodo.Size = new System.Drawing.Size(112, 58);
			this.butNextPageTodo.TabIndex = 52;
			this.butNextPageTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butNextPageTodo.Toggle = false;
			this.butNextPageTodo.Value = null;
			// 
			// butEraseTodo
			// 
			this.butEraseTodo.AutoHide = false;
			this.butEraseTodo.ClickColor = System.Drawing.Color.White;
			this.butEraseTodo.Control = null;
			this.butEraseTodo.DefaultColor = System.Drawing.Color.Empty;
			this.butEraseTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butEraseTodo.ForeColor = System.Drawing.Color.White;
			this.butEraseTodo.Image = ((System.Drawing.Image)(resources.GetObject("butEraseTodo.Image")));
			this.butEraseTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("butEraseTodo.ImageClick")));
			this.butEraseTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butEraseTodo.ImageDefault")));
			this.butEraseTodo.ImageDisabled = null;
			this.butEraseTodo.ImageOver = null;
			this.butEraseTodo.Location = new System.Drawing.Point(480, 456);
			this.butEraseTodo.Name = "butEraseTodo";
			this.butEraseTodo.Size = new System.Drawing.Size(71, 58);
			this.butEraseTodo.TabIndex = 53;
			this.butEraseTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butEraseTodo.Toggle = false;
			this.butEraseTodo.Value = null;
			this.butEraseTodo.Click += new System.EventHandler(this.butEraseTodo_Click);
			// 
			// fieldTodoDisp
			// 
			this.fieldTodoDisp.AutoHide = false;
			this.fieldTodoDisp.ClickColor = System.Drawing.Color.White;
			this.fieldTodoDisp.Control = null;
			this.fieldTodoDisp.DefaultColor = System.Drawing.Color.Empty;
			this.fieldTodoDisp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fieldTodoDisp.ForeColor = System.Drawing.Color.White;
			this.fieldTodoDisp.Image = ((System.Drawing.Image)(resources.GetObject("fieldTodoDisp.Image")));
			this.fieldTodoDisp.ImageClick = ((System.Drawing.Image)(resources.GetObject("fieldTodoDisp.ImageClick")));
			this.fieldTodoDisp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("fieldTodoDisp.ImageDefault")));
			this.fieldTodoDisp.ImageDisabled = null;
			this.fieldTodoDisp.ImageOver = null;
			this.fieldTodoDisp.Location = new System.Drawing.Point(480, 112);
			this.fieldTodoDisp.Name = "fieldTodoDisp";
			this.fieldTodoDisp.Size = new System.Drawing.Size(159, 341);
			this.fieldTodoDisp.TabIndex = 54;
			this.fieldTodoDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldTodoDisp.Toggle = false;
			this.fieldTodoDisp.Value = null;
			// 
			// butRecoverTodo
			// 
			this.butRecoverTodo.AutoHide = false;
			this.butRecoverTodo.ClickColor = System.Drawing.Color.White;
			this.butRecoverTodo.Control = null;
			this.butRecoverTodo.DefaultColor = System.Drawing.Color.Empty;
			this.butRecoverTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butRecoverTodo.ForeColor = System.Drawing.Color.White;
			this.butRecoverTodo.Image = ((System.Drawing.Image)(resources.GetObject("butRecoverTodo.Image")));
			this.butRecoverTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("butRecoverTodo.ImageClick")));
			this.butRecoverTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butRecoverTodo.ImageDefault")));
			this.butRecoverTodo.ImageDisabled = null;
			this.butRecoverTodo.ImageOver = null;
			this.butRecoverTodo.Location = new System.Drawing.Point(552, 456);
			this.butRecoverTodo.Name = "butRecoverTodo";
			this.butRecoverTodo.Size = new System.Drawing.Size(88, 58);
			this.butRecoverTodo.TabIndex = 55;
			this.butRecoverTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butRecoverTodo.Toggle = false;
			this.butRecoverTodo.Value = null;
			this.butRecoverTodo.Click += new System.EventHandler(this.butRecoverTodo_Click);
			// 
			// fieldSearchTodo
			// 
			this.fieldSearchTodo.AutoHide = false;
			this.fieldSearchTodo.ClickColor = System.Drawing.Color.White;
			this.fieldSearchTodo.Control = null;
			this.fieldSearchTodo.DefaultColor = System.Drawing.Color.Empty;
			this.fieldSearchTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fieldSearchTodo.ForeColor = System.Drawing.Color.White;
			this.fieldSearchTodo.Image = ((System.Drawing.Image)(resources.GetObject("fieldSearchTodo.Image")));
			this.fieldSearchTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("fieldSearchTodo.ImageClick")));
			this.fieldSearchTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("fieldSearchTodo.ImageDefault")));
			this.fieldSearchTodo.ImageDisabled = null;
			this.fieldSearchTodo.ImageOver = null;
			this.fieldSearchTodo.Location = new System.Drawing.Point(536, 24);
			this.fieldSearchTodo.Name = "fieldSearchTodo";
			this.fieldSearchTodo.Size = new System.Drawing.Size(98, 50);
			this.fieldSearchTodo.TabIndex = 56;
			this.fieldSearchTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.fieldSearchTodo.Toggle = false;
			this.fieldSearchTodo.Value = null;
			// 
			// butNumSearchTodo
			// 
			this.butNumSearchTodo.AutoHide = false;
			this.butNumSearchTodo.ClickColor = System.Drawing.Color.White;
			this.butNumSearchTodo.Control = null;
			this.butNumSearchTodo.DefaultColor = System.Drawing.Color.Empty;
			this.butNumSearchTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butNumSearchTodo.ForeColor = System.Drawing.Color.White;
			this.butNumSearchTodo.Image = ((System.Drawing.Image)(resources.GetObject("butNumSearchTodo.Image")));
			this.butNumSearchTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("butNumSearchTodo.ImageClick")));
			this.butNumSearchTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butNumSearchTodo.ImageDefault")));
			this.butNumSearchTodo.ImageDisabled = null;
			this.butNumSearchTodo.ImageOver = null;
			this.butNumSearchTodo.Location = new System.Drawing.Point(480, 24);
			this.butNumSearchTodo.Name = "butNumSearchTodo";
			this.butNumSearchTodo.Size = new System.Drawing.Size(61, 50);
			this.butNumSearchTodo.TabIndex = 57;
			this.butNumSearchTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butNumSearchTodo.Toggle = false;
			this.butNumSearchTodo.Value = null;
			// 
			// butSearchTodo
			// 
			this.butSearchTodo.AutoHide = false;
			this.butSearchTodo.ClickColor = System.Drawing.Color.White;
			this.butSearchTodo.Control = null;
			this.butSearchTodo.DefaultColor = System.Drawing.Color.Empty;
			this.butSearchTodo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butSearchTodo.ForeColor = System.Drawing.Color.White;
			this.butSearchTodo.Image = ((System.Drawing.Image)(resources.GetObject("butSearchTodo.Image")));
			this.butSearchTodo.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSearchTodo.ImageClick")));
			this.butSearchTodo.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSearchTodo.ImageDefault")));
			this.butSearchTodo.ImageDisabled = null;
			this.butSearchTodo.ImageOver = null;
			this.butSearchTodo.Location = new System.Drawing.Point(480, 80);
			this.butSearchTodo.Name = "butSearchTodo";
			this.butSearchTodo.Size = new System.Drawing.Size(159, 36);
			this.butSearchTodo.TabIndex = 58;
			this.butSearchTodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butSearchTodo.Toggle = false;
			this.butSearchTodo.Value = null;
			this.butSearchTodo.Click += new System.EventHandler(this.butSearchTodo_Click);
			// 
			// butHold5
			// 
			this.butHold5.AutoHide = false;
			this.butHold5.ClickColor = System.Drawing.Color.White;
			this.butHold5.Control = null;
			this.butHold5.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold5.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold5.Image = ((System.Drawing.Image)(resources.GetObject("butHold5.Image")));
			this.butHold5.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold5.ImageClick")));
			this.butHold5.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold5.ImageDefault")));
			this.butHold5.ImageDisabled = null;
			this.butHold5.ImageOver = null;
			this.butHold5.Location = new System.Drawing.Point(136, 80);
			this.butHold5.Name = "butHold5";
			this.butHold5.Size = new System.Drawing.Size(112, 58);
			this.butHold5.TabIndex = 64;
			this.butHold5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold5.Toggle = false;
			this.butHold5.Value = null;
			// 
			// butHold15
			// 
			this.butHold15.AutoHide = false;
			this.butHold15.ClickColor = System.Drawing.Color.White;
			this.butHold15.Control = null;
			this.butHold15.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold15.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold15.Image = ((System.Drawing.Image)(resources.GetObject("butHold15.Image")));
			this.butHold15.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold15.ImageClick")));
			this.butHold15.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold15.ImageDefault")));
			this.butHold15.ImageDisabled = null;
			this.butHold15.ImageOver = null;
			this.butHold15.Location = new System.Drawing.Point(368, 208);
			this.butHold15.Name = "butHold15";
			this.butHold15.Size = new System.Drawing.Size(112, 58);
			this.butHold15.TabIndex = 74;
			this.butHold15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold15.Toggle = false;
			this.butHold15.Value = null;
			// 
			// butHold14
			// 
			this.butHold14.AutoHide = false;
			this.butHold14.ClickColor = System.Drawing.Color.White;
			this.butHold14.Control = null;
			this.butHold14.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold14.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold14.Image = ((System.Drawing.Image)(resources.GetObject("butHold14.Image")));
			this.butHold14.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold14.ImageClick")));
			this.butHold14.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold14.ImageDefault")));
			this.butHold14.ImageDisabled = null;
			this.butHold14.ImageOver = null;
			this.butHold14.Location = new System.Drawing.Point(252, 208);
			this.butHold14.Name = "butHold14";
			this.butHold14.Size = new System.Drawing.Size(112, 58);
			this.butHold14.TabIndex = 73;
			this.butHold14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold14.Toggle = false;
			this.butHold14.Value = null;
			// 
			// butHold13
			// 
			this.butHold13.AutoHide = false;
			this.butHold13.ClickColor = System.Drawing.Color.White;
			this.butHold13.Control = null;
			this.butHold13.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold13.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold13.Image = ((System.Drawing.Image)(resources.GetObject("butHold13.Image")));
			this.butHold13.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold13.ImageClick")));
			this.butHold13.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold13.ImageDefault")));
			this.butHold13.ImageDisabled = null;
			this.butHold13.ImageOver = null;
			this.butHold13.Location = new System.Drawing.Point(136, 208);
			this.butHold13.Name = "butHold13";
			this.butHold13.Size = new System.Drawing.Size(112, 58);
			this.butHold13.TabIndex = 72;
			this.butHold13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold13.Toggle = false;
			this.butHold13.Value = null;
			// 
			// butHold12
			// 
			this.butHold12.AutoHide = false;
			this.butHold12.ClickColor = System.Drawing.Color.White;
			this.butHold12.Control = null;
			this.butHold12.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold12.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold12.Image = ((System.Drawing.Image)(resources.GetObject("butHold12.Image")));
			this.butHold12.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold12.ImageClick")));
			this.butHold12.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold12.ImageDefault")));
			this.butHold12.ImageDisabled = null;
			this.butHold12.ImageOver = null;
			this.butHold12.Location = new System.Drawing.Point(20, 208);
			this.butHold12.Name = "butHold12";
			this.butHold12.Size = new System.Drawing.Size(112, 58);
			this.butHold12.TabIndex = 71;
			this.butHold12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold12.Toggle = false;
			this.butHold12.Value = null;
			// 
			// butHold11
			// 
			this.butHold11.AutoHide = false;
			this.butHold11.ClickColor = System.Drawing.Color.White;
			this.butHold11.Control = null;
			this.butHold11.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold11.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold11.Image = ((System.Drawing.Image)(resources.GetObject("butHold11.Image")));
			this.butHold11.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold11.ImageClick")));
			this.butHold11.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold11.ImageDefault")));
			this.butHold11.ImageDisabled = null;
			this.butHold11.ImageOver = null;
			this.butHold11.Location = new System.Drawing.Point(368, 144);
			this.butHold11.Name = "butHold11";
			this.butHold11.Size = new System.Drawing.Size(112, 58);
			this.butHold11.TabIndex = 70;
			this.butHold11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold11.Toggle = false;
			this.butHold11.Value = null;
			// 
			// butHold10
			// 
			this.butHold10.AutoHide = false;
			this.butHold10.ClickColor = System.Drawing.Color.White;
			this.butHold10.Control = null;
			this.butHold10.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold10.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold10.Image = ((System.Drawing.Image)(resources.GetObject("butHold10.Image")));
			this.butHold10.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold10.ImageClick")));
			this.butHold10.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold10.ImageDefault")));
			this.butHold10.ImageDisabled = null;
			this.butHold10.ImageOver = null;
			this.butHold10.Location = new System.Drawing.Point(252, 144);
			this.butHold10.Name = "butHold10";
			this.butHold10.Size = new System.Drawing.Size(112, 58);
			this.butHold10.TabIndex = 69;
			this.butHold10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold10.Toggle = false;
			this.butHold10.Value = null;
			// 
			// butHold9
			// 
			this.butHold9.AutoHide = false;
			this.butHold9.ClickColor = System.Drawing.Color.White;
			this.butHold9.Control = null;
			this.butHold9.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold9.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold9.Image = ((System.Drawing.Image)(resources.GetObject("butHold9.Image")));
			this.butHold9.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold9.ImageClick")));
			this.butHold9.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold9.ImageDefault")));
			this.butHold9.ImageDisabled = null;
			this.butHold9.ImageOver = null;
			this.butHold9.Location = new System.Drawing.Point(136, 144);
			this.butHold9.Name = "butHold9";
			this.butHold9.Size = new System.Drawing.Size(112, 58);
			this.butHold9.TabIndex = 68;
			this.butHold9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold9.Toggle = false;
			this.butHold9.Value = null;
			// 
			// butHold8
			// 
			this.butHold8.AutoHide = false;
			this.butHold8.ClickColor = System.Drawing.Color.White;
			this.butHold8.Control = null;
			this.butHold8.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold8.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold8.Image = ((System.Drawing.Image)(resources.GetObject("butHold8.Image")));
			this.butHold8.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold8.ImageClick")));
			this.butHold8.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold8.ImageDefault")));
			this.butHold8.ImageDisabled = null;
			this.butHold8.ImageOver = null;
			this.butHold8.Location = new System.Drawing.Point(20, 144);
			this.butHold8.Name = "butHold8";
			this.butHold8.Size = new System.Drawing.Size(112, 58);
			this.butHold8.TabIndex = 67;
			this.butHold8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold8.Toggle = false;
			this.butHold8.Value = null;
			// 
			// butHold27
			// 
			this.butHold27.AutoHide = false;
			this.butHold27.ClickColor = System.Drawing.Color.White;
			this.butHold27.Control = null;
			this.butHold27.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold27.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold27.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold27.Image = ((System.Drawing.Image)(resources.GetObject("butHold27.Image")));
			this.butHold27.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold27.ImageClick")));
			this.butHold27.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold27.ImageDefault")));
			this.butHold27.ImageDisabled = null;
			this.butHold27.ImageOver = null;
			this.butHold27.Location = new System.Drawing.Point(368, 400);
			this.butHold27.Name = "butHold27";
			this.butHold27.Size = new System.Drawing.Size(112, 58);
			this.butHold27.TabIndex = 86;
			this.butHold27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold27.Toggle = false;
			this.butHold27.Value = null;
			// 
			// butHold26
			// 
			this.butHold26.AutoHide = false;
			this.butHold26.ClickColor = System.Drawing.Color.White;
			this.butHold26.Control = null;
			this.butHold26.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold26.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold26.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold26.Image = ((System.Drawing.Image)(resources.GetObject("butHold26.Image")));
			this.butHold26.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold26.ImageClick")));
			this.butHold26.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold26.ImageDefault")));
			this.butHold26.ImageDisabled = null;
			this.butHold26.ImageOver = null;
			this.butHold26.Location = new System.Drawing.Point(252, 400);
			this.butHold26.Name = "butHold26";
			this.butHold26.Size = new System.Drawing.Size(112, 58);
			this.butHold26.TabIndex = 85;
			this.butHold26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold26.Toggle = false;
			this.butHold26.Value = null;
			// 
			// butHold25
			// 
			this.butHold25.AutoHide = false;
			this.butHold25.ClickColor = System.Drawing.Color.White;
			this.butHold25.Control = null;
			this.butHold25.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold25.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold25.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold25.Image = ((System.Drawing.Image)(resources.GetObject("butHold25.Image")));
			this.butHold25.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold25.ImageClick")));
			this.butHold25.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold25.ImageDefault")));
			this.butHold25.ImageDisabled = null;
			this.butHold25.ImageOver = null;
			this.butHold25.Location = new System.Drawing.Point(136, 400);
			this.butHold25.Name = "butHold25";
			this.butHold25.Size = new System.Drawing.Size(112, 58);
			this.butHold25.TabIndex = 84;
			this.butHold25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold25.Toggle = false;
			this.butHold25.Value = null;
			// 
			// butHold24
			// 
			this.butHold24.AutoHide = false;
			this.butHold24.ClickColor = System.Drawing.Color.White;
			this.butHold24.Control = null;
			this.butHold24.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold24.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold24.Image = ((System.Drawing.Image)(resources.GetObject("butHold24.Image")));
			this.butHold24.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold24.ImageClick")));
			this.butHold24.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold24.ImageDefault")));
			this.butHold24.ImageDisabled = null;
			this.butHold24.ImageOver = null;
			this.butHold24.Location = new System.Drawing.Point(20, 400);
			this.butHold24.Name = "butHold24";
			this.butHold24.Size = new System.Drawing.Size(112, 58);
			this.butHold24.TabIndex = 83;
			this.butHold24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold24.Toggle = false;
			this.butHold24.Value = null;
			// 
			// butHold22
			// 
			this.butHold22.AutoHide = false;
			this.butHold22.ClickColor = System.Drawing.Color.White;
			this.butHold22.Control = null;
			this.butHold22.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold22.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold22.Image = ((System.Drawing.Image)(resources.GetObject("butHold22.Image")));
			this.butHold22.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold22.ImageClick")));
			this.butHold22.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold22.ImageDefault")));
			this.butHold22.ImageDisabled = null;
			this.butHold22.ImageOver = null;
			this.butHold22.Location = new System.Drawing.Point(252, 336);
			this.butHold22.Name = "butHold22";
			this.butHold22.Size = new System.Drawing.Size(112, 58);
			this.butHold22.TabIndex = 81;
			this.butHold22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold22.Toggle = false;
			this.butHold22.Value = null;
			// 
			// butHold21
			// 
			this.butHold21.AutoHide = false;
			this.butHold21.ClickColor = System.Drawing.Color.White;
			this.butHold21.Control = null;
			this.butHold21.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold21.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold21.Image = ((System.Drawing.Image)(resources.GetObject("butHold21.Image")));
			this.butHold21.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold21.ImageClick")));
			this.butHold21.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold21.ImageDefault")));
			this.butHold21.ImageDisabled = null;
			this.butHold21.ImageOver = null;
			this.butHold21.Location = new System.Drawing.Point(136, 336);
			this.butHold21.Name = "butHold21";
			this.butHold21.Size = new System.Drawing.Size(112, 58);
			this.butHold21.TabIndex = 80;
			this.butHold21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold21.Toggle = false;
			this.butHold21.Value = null;
			// 
			// butHold20
			// 
			this.butHold20.AutoHide = false;
			this.butHold20.ClickColor = System.Drawing.Color.White;
			this.butHold20.Control = null;
			this.butHold20.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold20.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold20.Image = ((System.Drawing.Image)(resources.GetObject("butHold20.Image")));
			this.butHold20.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold20.ImageClick")));
			this.butHold20.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold20.ImageDefault")));
			this.butHold20.ImageDisabled = null;
			this.butHold20.ImageOver = null;
			this.butHold20.Location = new System.Drawing.Point(20, 336);
			this.butHold20.Name = "butHold20";
			this.butHold20.Size = new System.Drawing.Size(112, 58);
			this.butHold20.TabIndex = 79;
			this.butHold20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold20.Toggle = false;
			this.butHold20.Value = null;
			// 
			// butHold18
			// 
			this.butHold18.AutoHide = false;
			this.butHold18.ClickColor = System.Drawing.Color.White;
			this.butHold18.Control = null;
			this.butHold18.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold18.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold18.Image = ((System.Drawing.Image)(resources.GetObject("butHold18.Image")));
			this.butHold18.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold18.ImageClick")));
			this.butHold18.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold18.ImageDefault")));
			this.butHold18.ImageDisabled = null;
			this.butHold18.ImageOver = null;
			this.butHold18.Location = new System.Drawing.Point(252, 272);
			this.butHold18.Name = "butHold18";
			this.butHold18.Size = new System.Drawing.Size(112, 58);
			this.butHold18.TabIndex = 77;
			this.butHold18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold18.Toggle = false;
			this.butHold18.Value = null;
			// 
			// butHold17
			// 
			this.butHold17.AutoHide = false;
			this.butHold17.ClickColor = System.Drawing.Color.White;
			this.butHold17.Control = null;
			this.butHold17.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold17.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold17.Image = ((System.Drawing.Image)(resources.GetObject("butHold17.Image")));
			this.butHold17.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold17.ImageClick")));
			this.butHold17.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold17.ImageDefault")));
			this.butHold17.ImageDisabled = null;
			this.butHold17.ImageOver = null;
			this.butHold17.Location = new System.Drawing.Point(136, 272);
			this.butHold17.Name = "butHold17";
			this.butHold17.Size = new System.Drawing.Size(112, 58);
			this.butHold17.TabIndex = 76;
			this.butHold17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold17.Toggle = false;
			this.butHold17.Value = null;
			// 
			// butHold16
			// 
			this.butHold16.AutoHide = false;
			this.butHold16.ClickColor = System.Drawing.Color.White;
			this.butHold16.Control = null;
			this.butHold16.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold16.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold16.Image = ((System.Drawing.Image)(resources.GetObject("butHold16.Image")));
			this.butHold16.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold16.ImageClick")));
			this.butHold16.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold16.ImageDefault")));
			this.butHold16.ImageDisabled = null;
			this.butHold16.ImageOver = null;
			this.butHold16.Location = new System.Drawing.Point(20, 272);
			this.butHold16.Name = "butHold16";
			this.butHold16.Size = new System.Drawing.Size(112, 58);
			this.butHold16.TabIndex = 75;
			this.butHold16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold16.Toggle = false;
			this.butHold16.Value = null;
			// 
			// butHold
			// 
			this.butHold.AutoHide = false;
			this.butHold.ClickColor = System.Drawing.Color.White;
			this.butHold.Control = null;
			this.butHold.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold.Image = ((System.Drawing.Image)(resources.GetObject("butHold.Image")));
			this.butHold.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold.ImageClick")));
			this.butHold.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold.ImageDefault")));
			this.butHold.ImageDisabled = null;
			this.butHold.ImageOver = null;
			this.butHold.Location = new System.Drawing.Point(20, 16);
			this.butHold.Name = "butHold";
			this.butHold.Size = new System.Drawing.Size(112, 58);
			this.butHold.TabIndex = 59;
			this.butHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold.Toggle = false;
			this.butHold.Value = null;
			this.butHold.Click += new System.EventHandler(this.butHold_Click);
			// 
			// butHold3
			// 
			this.butHold3.AutoHide = false;
			this.butHold3.ClickColor = System.Drawing.Color.White;
			this.butHold3.Control = null;
			this.butHold3.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold3.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold3.Image = ((System.Drawing.Image)(resources.GetObject("butHold3.Image")));
			this.butHold3.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold3.ImageClick")));
			this.butHold3.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold3.ImageDefault")));
			this.butHold3.ImageDisabled = null;
			this.butHold3.ImageOver = null;
			this.butHold3.Location = new System.Drawing.Point(368, 16);
			this.butHold3.Name = "butHold3";
			this.butHold3.Size = new System.Drawing.Size(112, 58);
			this.butHold3.TabIndex = 62;
			this.butHold3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold3.Toggle = false;
			this.butHold3.Value = null;
			// 
			// butHold2
			// 
			this.butHold2.AutoHide = false;
			this.butHold2.ClickColor = System.Drawing.Color.White;
			this.butHold2.Control = null;
			this.butHold2.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold2.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold2.Image = ((System.Drawing.Image)(resources.GetObject("butHold2.Image")));
			this.butHold2.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold2.ImageClick")));
			this.butHold2.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold2.ImageDefault")));
			this.butHold2.ImageDisabled = null;
			this.butHold2.ImageOver = null;
			this.butHold2.Location = new System.Drawing.Point(252, 16);
			this.butHold2.Name = "butHold2";
			this.butHold2.Size = new System.Drawing.Size(112, 58);
			this.butHold2.TabIndex = 61;
			this.butHold2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold2.Toggle = false;
			this.butHold2.Value = null;
			// 
			// butHold6
			// 
			this.butHold6.AutoHide = false;
			this.butHold6.ClickColor = System.Drawing.Color.White;
			this.butHold6.Control = null;
			this.butHold6.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold6.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold6.Image = ((System.Drawing.Image)(resources.GetObject("butHold6.Image")));
			this.butHold6.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold6.ImageClick")));
			this.butHold6.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold6.ImageDefault")));
			this.butHold6.ImageDisabled = null;
			this.butHold6.ImageOver = null;
			this.butHold6.Location = new System.Drawing.Point(252, 80);
			this.butHold6.Name = "butHold6";
			this.butHold6.Size = new System.Drawing.Size(112, 58);
			this.butHold6.TabIndex = 65;
			this.butHold6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold6.Toggle = false;
			this.butHold6.Value = null;
			// 
			// butHold7
			// 
			this.butHold7.AutoHide = false;
			this.butHold7.ClickColor = System.Drawing.Color.White;
			this.butHold7.Control = null;
			this.butHold7.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold7.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold7.Image = ((System.Drawing.Image)(resources.GetObject("butHold7.Image")));
			this.butHold7.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold7.ImageClick")));
			this.butHold7.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold7.ImageDefault")));
			this.butHold7.ImageDisabled = null;
			this.butHold7.ImageOver = null;
			this.butHold7.Location = new System.Drawing.Point(368, 80);
			this.butHold7.Name = "butHold7";
			this.butHold7.Size = new System.Drawing.Size(112, 58);
			this.butHold7.TabIndex = 66;
			this.butHold7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold7.Toggle = false;
			this.butHold7.Value = null;
			// 
			// butHold1
			// 
			this.butHold1.AutoHide = false;
			this.butHold1.ClickColor = System.Drawing.Color.White;
			this.butHold1.Control = null;
			this.butHold1.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold1.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold1.Image = ((System.Drawing.Image)(resources.GetObject("butHold1.Image")));
			this.butHold1.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold1.ImageClick")));
			this.butHold1.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold1.ImageDefault")));
			this.butHold1.ImageDisabled = null;
			this.butHold1.ImageOver = null;
			this.butHold1.Location = new System.Drawing.Point(136, 16);
			this.butHold1.Name = "butHold1";
			this.butHold1.Size = new System.Drawing.Size(112, 58);
			this.butHold1.TabIndex = 60;
			this.butHold1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold1.Toggle = false;
			this.butHold1.Value = null;
			// 
			// butHold4
			// 
			this.butHold4.AutoHide = false;
			this.butHold4.ClickColor = System.Drawing.Color.White;
			this.butHold4.Control = null;
			this.butHold4.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold4.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold4.Image = ((System.Drawing.Image)(resources.GetObject("butHold4.Image")));
			this.butHold4.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold4.ImageClick")));
			this.butHold4.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold4.ImageDefault")));
			this.butHold4.ImageDisabled = null;
			this.butHold4.ImageOver = null;
			this.butHold4.Location = new System.Drawing.Point(20, 80);
			this.butHold4.Name = "butHold4";
			this.butHold4.Size = new System.Drawing.Size(112, 58);
			this.butHold4.TabIndex = 63;
			this.butHold4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold4.Toggle = false;
			this.butHold4.Value = null;
			// 
			// butHold19
			// 
			this.butHold19.AutoHide = false;
			this.butHold19.ClickColor = System.Drawing.Color.White;
			this.butHold19.Control = null;
			this.butHold19.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold19.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold19.Image = ((System.Drawing.Image)(resources.GetObject("butHold19.Image")));
			this.butHold19.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold19.ImageClick")));
			this.butHold19.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold19.ImageDefault")));
			this.butHold19.ImageDisabled = null;
			this.butHold19.ImageOver = null;
			this.butHold19.Location = new System.Drawing.Point(368, 272);
			this.butHold19.Name = "butHold19";
			this.butHold19.Size = new System.Drawing.Size(112, 58);
			this.butHold19.TabIndex = 78;
			this.butHold19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold19.Toggle = false;
			this.butHold19.Value = null;
			// 
			// butHold23
			// 
			this.butHold23.AutoHide = false;
			this.butHold23.ClickColor = System.Drawing.Color.White;
			this.butHold23.Control = null;
			this.butHold23.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butHold23.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.butHold23.Image = ((System.Drawing.Image)(resources.GetObject("butHold23.Image")));
			this.butHold23.ImageClick = ((System.Drawing.Image)(resources.GetObject("butHold23.ImageClick")));
			this.butHold23.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butHold23.ImageDefault")));
			this.butHold23.ImageDisabled = null;
			this.butHold23.ImageOver = null;
			this.butHold23.Location = new System.Drawing.Point(368, 336);
			this.butHold23.Name = "butHold23";
			this.butHold23.Size = new System.Drawing.Size(112, 58);
			this.butHold23.TabIndex = 82;
			this.butHold23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butHold23.Toggle = false;
			this.butHold23.Value = null;
			// 
			// dispPanelBlank
			// 
			this.dispPanelBlank.AutoHide = false;
			this.dispPanelBlank.ClickColor = System.Drawing.Color.White;
			this.dispPanelBlank.Control = null;
			this.dispPanelBlank.DefaultColor = System.Drawing.Color.Empty;
			this.dispPanelBlank.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dispPanelBlank.ForeColor = System.Drawing.Color.White;
			this.dispPanelBlank.Image = ((System.Drawing.Image)(resources.GetObject("dispPanelBlank.Image")));
			this.dispPanelBlank.ImageClick = ((System.Drawing.Image)(resources.GetObject("dispPanelBlank.ImageClick")));
			this.dispPanelBlank.ImageDefault = ((System.Drawing.Image)(resources.GetObject("dispPanelBlank.ImageDefault")));
			this.dispPanelBlank.ImageDisabled = null;
			this.dispPanelBlank.ImageOver = null;
			this.dispPanelBlank.Location = new System.Drawing.Point(4, 8);
			this.dispPanelBlank.Name = "dispPanelBlank";
			this.dispPanelBlank.Size = new System.Drawing.Size(642, 518);
			this.dispPanelBlank.TabIndex = 49;
			this.dispPanelBlank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dispPanelBlank.Toggle = false;
			this.dispPanelBlank.Value = null;
			// 
			// pictureButton27
			// 
			this.pictureButton27.AutoHide = false;
			this.pictureButton27.ClickColor = System.Drawing.Color.White;
			this.pictureButton27.Control = null;
			this.pictureButton27.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.pictureButton27.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton27.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.pictureButton27.ImageClick = null;
			this.pictureButton27.ImageDefault = null;
			this.pictureButton27.ImageDisabled = null;
			this.pictureButton27.ImageOver = null;
			this.pictureButton27.Location = new System.Drawing.Point(364, 16);
			this.pictureButton27.Name = "pictureButton27";
			this.pictureButton27.Size = new System.Drawing.Size(112, 58);
			this.pictureButton27.TabIndex = 62;
			this.pictureButton27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton27.Toggle = false;
			this.pictureButton27.Value = null;
			// 
			// pictureButton28
			// 
			this.pictureButton28.AutoHide = false;
			this.pictureButton28.ClickColor = System.Drawing.Color.White;
			this.pictureButton28.Control = null;
			this.pictureButton28.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.pictureButton28.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton28.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.pictureButton28.ImageClick = null;
			this.pictureButton28.ImageDefault = null;
			this.pictureButton28.ImageDisabled = null;
			this.pictureButton28.ImageOver = null;
			this.pictureButton28.Location = new System.Drawing.Point(248, 16);
			this.pictureButton28.Name = "pictureButton28";
			this.pictureButton28.Size = new System.Drawing.Size(112, 58);
			this.pictureButton28.TabIndex = 61;
			this.pictureButton28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton28.Toggle = false;
			this.pictureButton28.Value = null;
			// 
			// pictureButton29
			// 
			this.pictureButton29.AutoHide = false;
			this.pictureButton29.ClickColor = System.Drawing.Color.White;
			this.pictureButton29.Control = null;
			this.pictureButton29.DefaultColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.pictureButton29.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton29.ForeColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.pictureButton29.ImageClick = null;
			this.pictureButton29.ImageDefault = null;
			this.pictureButton29.ImageDisabled = null;
			this.pictureButton29.ImageOver = null;
			this.pictureButton29.Location = new System.Drawing.Point(132, 16);
			this.pictureButton29.Name = "pictureButton29";
			this.pictureButton29.Size = new System.Drawing.Size(112, 58);
			this.pictureButton29.TabIndex = 60;
			this.pictureButton29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton29.Toggle = false;
			this.pictureButton29.Value = null;
			// 
			// panelSearch
			// 
			this.panelSearch.BackColor = System.Drawing.Color.FromArgb(4, 53, 112);
			this.panelSearch.Controls.Add(this.pictureButton102);
			this.panelSearch.Location = new System.Drawing.Point(16, 72);
			this.panelSearch.Name = "panelSearch";
			this.panelSearch.Size = new System.Drawing.Size(656, 544);
			this.panelSearch.TabIndex = 90;
			// 
			// pictureButton102
			// 
			this.pictureButton102.AutoHide = false;
			this.pictureButton102.ClickColor = System.Drawing.Color.White;
			this.pictureButton102.Control = null;
			this.pictureButton102.DefaultColor = System.Drawing.Color.Empty;
			this.pictureButton102.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pictureButton102.ForeColor = System.Drawing.Color.White;
			this.pictureButton102.Image = ((System.Drawing.Image)(resources.GetObject("pictureButton102.Image")));
			this.pictureButton102.ImageClick = ((System.Drawing.Image)(resources.GetObject("pictureButton102.ImageClick")));
			this.pictureButton102.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pictureButton102.ImageDefault")));
			this.pictureButton102.ImageDisabled = null;
			this.pictureButton102.ImageOver = null;
			this.pictureButton102.Location = new System.Drawing.Point(-8, 8);
			this.pictureButton102.Name = "pictureButton102";
			this.pictureButton102.Size = new System.Drawing.Size(642, 518);
			this.pictureButton102.TabIndex = 49;
			this.pictureButton102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureButton102.Toggle = false;
			this.pictureButton102.Value = null;
			// 
			// butOptionUp
			// 
			this.butOptionUp.AutoHide = false;
			this.butOptionUp.ClickColor = System.Drawing.Color.White;
			this.butOptionUp.Control = this.panelBrowseProd;
			this.butOptionUp.DefaultColor = System.Drawing.Color.Empty;
			this.butOptionUp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butOptionUp.ForeColor = System.Drawing.Color.White;
			this.butOptionUp.Image = ((System.Drawing.Image)(resources.GetObject("butOptionUp.Image")));
			this.butOptionUp.ImageClick = ((System.Drawing.Image)(resources.GetObject("butOptionUp.ImageClick")));
			this.butOptionUp.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butOptionUp.ImageDefault")));
			this.butOptionUp.ImageDisabled = null;
			this.butOptionUp.ImageOver = null;
			this.butOptionUp.Location = new System.Drawing.Point(0, 0);
			this.butOptionUp.Name = "butOptionUp";
			this.butOptionUp.Size = new System.Drawing.Size(134, 75);
			this.butOptionUp.TabIndex = 48;
			this.butOptionUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.butOptionUp.Toggle = false;
			this.butOptionUp.Value = null;
			// 
			// lblUser
			// 
			this.lblUser.AutoSize = true;
			this.lblUser.BackColor = System.Drawing.Color.FromArgb(31, 85, 135);
			this.lblUser.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUser.ForeColor = System.Drawing.Color.White;
			this.lblUser.Location = new System.Drawing.Point(128, 9);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(85, 17);
			this.lblUser.TabIndex = 51;
			this.lblUser.Text = "Mario Ruiz";
			this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.BackColor = System.Drawing.Color.FromArgb(31, 85, 135);
			this.lblDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDate.ForeColor = System.Drawing.Color.White;
			this.lblDate.Location = new System.Drawing.Point(320, 9);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(170, 17);
			this.lblDate.TabIndex = 52;
			this.lblDate.Text = "Lunes 24 de Agosto del 2004";
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTime
			// 
			this.lblTime.AutoSize = true;
			this.lblTime.BackColor = System.Drawing.Color.FromArgb(31, 85, 135);
			this.lblTime.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTime.ForeColor = System.Drawing.Color.White;
			this.lblTime.Location = new System.Drawing.Point(544, 9);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(68, 17);
			this.lblTime.TabIndex = 53;
			this.lblTime.Text = "12:00 a.m.";
			this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblExchange
			// 
			this.lblExchange.AutoSize = true;
			this.lblExchange.BackColor = System.Drawing.Color.FromArgb(31, 85, 135);
			this.lblExchange.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblExchange.ForeColor = System.Drawing.Color.White;
			this.lblExchange.Location = new System.Drawing.Point(656, 9);
			this.lblExchange.Name = "lblExchange";
			this.lblExchange.Size = new System.Drawing.Size(48, 17);
			this.lblExchange.TabIndex = 54;
			this.lblExchange.Text = "$ 11.25";
			this.lblExchange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSubtotal
			// 
			this.lblSubtotal.AutoSize = true;
			this.lblSubtotal.BackColor = System.Drawing.Color.FromArgb(231, 236, 241);
			this.lblSubtotal.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubtotal.Location = new System.Drawing.Point(40, 536);
			this.lblSubtotal.Name = "lblSubtotal";
			this.lblSubtotal.Size = new System.Drawing.Size(84, 23);
			this.lblSubtotal.TabIndex = 12;
			this.lblSubtotal.Text = "Subtotal";
			// 
			// lblSubtotalMny
			// 
			this.lblSubtotalMny.BackColor = System.Drawing.Color.FromArgb(231, 236, 241);
			this.lblSubtotalMny.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubtotalMny.Location = new System.Drawing.Point(144, 536);
			this.lblSubtotalMny.Name = "lblSubtotalMny";
			this.lblSubtotalMny.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSubtotalMny.Size = new System.Drawing.Size(176, 19);
			this.lblSubtotalMny.TabIndex = 13;
			this.lblSubtotalMny.Text = "$ 0.00";
			this.lblSubtotalMny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDiscount
			// 
			this.lblDiscount.AutoSize = true;
			this.lblDiscount.BackColor = System.Drawing.Color.FromArgb(231, 236, 241);
			this.lblDiscount.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDiscount.Location = new System.Drawing.Point(40, 568);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(113, 23);
			this.lblDiscount.TabIndex = 14;
			this.lblDiscount.Text = "Descuentos";
			// 
			// lblDiscountMny
			// 
			this.lblDiscountMny.BackColor = System.Drawing.Color.FromArgb(231, 236, 241);
			this.lblDiscountMny.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDiscountMny.Location = new System.Drawing.Point(152, 568);
			this.lblDiscountMny.Name = "lblDiscountMny";
			this.lblDiscountMny.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblDiscountMny.Size = new System.Drawing.Size(168, 19);
			this.lblDiscountMny.TabIndex = 15;
			this.lblDiscountMny.Text = "$ 0.00";
			this.lblDiscountMny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotalMny
			// 
			this.lblTotalMny.BackColor = System.Drawing.Color.FromArgb(231, 236, 241);
			this.lblTotalMny.Font = new System.Drawing.Font("Verdana", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalMny.Location = new System.Drawing.Point(24, 592);
			this.lblTotalMny.Name = "lblTotalMny";
			this.lblTotalMny.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblTotalMny.Size = new System.Drawing.Size(304, 42);
			this.lblTotalMny.TabIndex = 16;
			this.lblTotalMny.Text = "$ 0.00";
			this.lblTotalMny.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lblTicketHeader
			// 
			this.lblTicketHeader.BackColor = System.Drawing.Color.White;
			this.lblTicketHeader.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTicketHeader.Location = new System.Drawing.Point(8, 96);
			this.lblTicketHeader.Name = "lblTicketHeader";
			this.lblTicketHeader.Size = new System.Drawing.Size(336, 24);
			this.lblTicketHeader.TabIndex = 17;
			this.lblTicketHeader.Text = "Dirección de Servicios Alimentarios Ejemplo";
			this.lblTicketHeader.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblTicketFooter
			// 
			this.lblTicketFooter.BackColor = System.Drawing.Color.White;
			this.lblTicketFooter.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTicketFooter.Location = new System.Drawing.Point(8, 488);
			this.lblTicketFooter.Name = "lblTicketFooter";
			this.lblTicketFooter.Size = new System.Drawing.Size(336, 32);
			this.lblTicketFooter.TabIndex = 18;
			this.lblTicketFooter.Text = "Cajero: Mario Ruiz - Sesión: 3345 - Terminal: 3456 - Transaccion 4402  - Sucu" +
				"rsal: Centro";
			this.lblTicketFooter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// posListView
			// 
			this.posListView.AutoScroll = true;
			this.posListView.BackColor = System.Drawing.Color.White;
			this.posListView.Location = new System.Drawing.Point(8, 168);
			this.posListView.Name = "posListView";
			this.posListView.SelectedIndex = -1;
			this.posListView.Size = new System.Drawing.Size(336, 312);
			this.posListView.TabIndex = 0;
			this.posListView.ItemClick += new Pritelor.Suite.Erp.Forms.POSListView.itemclick(this.posListView_ItemClick);
			// 
			// butSaleNew
			// 
			this.butSaleNew.AutoHide = false;
			this.butSaleNew.BackColor = System.Drawing.Color.White;
			this.butSaleNew.ClickColor = System.Drawing.Color.Empty;
			this.butSaleNew.Control = null;
			this.butSaleNew.DefaultColor = System.Drawing.Color.Empty;
			this.butSaleNew.Image = ((System.Drawing.Image)(resources.GetObject("butSaleNew.Image")));
			this.butSaleNew.ImageClick = ((System.Drawing.Image)(resources.GetObject("butSaleNew.ImageClick")));
			this.butSaleNew.ImageDefault = ((System.Drawing.Image)(resources.GetObject("butSaleNew.ImageDefault")));
			this.butSaleNew.ImageDisabled = null;
			this.butSaleNew.ImageOver = null;
			this.butSaleNew.Location = new System.Drawing.Point(8, 648);
			this.butSaleNew.Name = "butSaleNew";
			this.butSaleNew.Size = new System.Drawing.Size(88, 48);
			this.butSaleNew.TabIndex = 19;
			this.butSaleNew.Toggle = false;
			this.butSaleNew.Value = null;
			this.butSaleNew.Click += new System.EventHandler(this.butSaleNew_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(40, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 23);
			this.label1.TabIndex = 53;
			this.label1.Text = "Código:";
			// 
			// tmrWeight
			// 
			this.tmrWeight.Interval = 500;
			this.tmrWeight.Tick += new System.EventHandler(this.tmrWeight_Tick);
			// 
			// print
			// 
			this.print.DocumentName = "printDocument";
			this.print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print_PrintPage);
			// 
			// POSDispatchForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.ControlBox = false;
			this.Controls.Add(this.lblExchange);
			this.Controls.Add(this.lblTime);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.dispFill1);
			this.Controls.Add(this.dispTopbarNetGreen);
			this.Controls.Add(this.butCloseUp);
			this.Controls.Add(this.butMinUp);
			this.Controls.Add(this.dispTopbarText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "POSDispatchForm";
			this.POSMode = Pritelor.Suite.Erp.Forms.POSMode.Browse;
			this.Share = true;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.POSDispatchForm_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.POSDispatchForm_KeyUp);
			this.Controls.SetChildIndex(this.panelReader, 0);
			this.Controls.SetChildIndex(this.panelBrowse, 0);
			this.Controls.SetChildIndex(this.dispTopbarText, 0);
			this.Controls.SetChildIndex(this.butMinUp, 0);
			this.Controls.SetChildIndex(this.butCloseUp, 0);
			this.Controls.SetChildIndex(this.dispTopbarNetGreen, 0);
			this.Controls.SetChildIndex(this.dispFill1, 0);
			this.Controls.SetChildIndex(this.lblUser, 0);
			this.Controls.SetChildIndex(this.panelBasket, 0);
			this.Controls.SetChildIndex(this.lblDate, 0);
			this.Controls.SetChildIndex(this.lblTime, 0);
			this.Controls.SetChildIndex(this.lblExchange, 0);
			this.panelBrowse.ResumeLayout(false);
			this.panelReader.ResumeLayout(false);
			this.panelBasket.ResumeLayout(false);
			this.panelBasketAction.ResumeLayout(false);
			this.panelBrowseProd.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdProcessed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdRemain)).EndInit();
			this.panelHold.ResumeLayout(false);
			this.panelSearch.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		/// <summary>
		/// Sets the three tab captions from the theme configuration before the base class applies
		/// the rest of the theme.
		/// </summary>
		protected override void LoadTheme() {
			butOptionUp.Text = (string)ThemeConfig.GetValue("butOptionUp.Text", typeof(string));																					
			butOptionUp2.Text = (string)ThemeConfig.GetValue("butOptionUp2.Text", typeof(string));																					
			butOptionUp3.Text = (string)ThemeConfig.GetValue("butOptionUp3.Text", typeof(string));																					
			base.LoadTheme();
		}
		
		/// <summary>
		/// The order matters. InitializeVariables supplies the store, terminal and price list ids
		/// that InitializeFromDatabase uses. InitializeHandlers must group the tab buttons before
		/// anything forces a tab, and the timers start last, once the data they read is in place.
		/// </summary>
		protected override void InitializeControls() {
			base.InitializeControls();
			InitializeVariables();
			InitializeHandlers();
			InitializeEventHandlers();
			InitializeFromDatabase();
			InitializeTimer();
		}
		
		/// <summary>
		/// Starts Sync.exe from the application's startup folder unless a process named Sync is
		/// already listed.
		/// </summary>
		public void InitializeSyncronizer() {
			bool alreadyRunning = false;
			Process[] processList = Process.GetProcesses();
			foreach ( Process p in processList ) {
				// Compares only the process name, without extension, so any process called Sync
				// counts as already running.
				if (p.ProcessName == "Sync") {
					alreadyRunning = true;
				}
			}
			if (!alreadyRunning) {
				// Call process
				String startupPath = Application.StartupPath;
				// Process.Start throws if the file is not in the startup folder. Nothing here
				// catches that.
				Process.Start(startupPath + @"\Sync.exe");
			}
		}		
		
		/// <summary>
		/// Creates two timers. Clock refreshes the time label every second. RefreshClock uses an
		/// interval from the session values.
		/// </summary>
		public void InitializeTimer() {
			Clock = new Timer();
			Clock.Interval = 1000;
	        Clock.Start();
	        // The handler is attached right after Start. WinForms timer ticks arrive through the
	        // message loop, so no tick can be missed in between while this method runs on the UI
	        // thread.
	        Clock.Tick += new EventHandler(Timer_Tick);
	        
	        RefreshClock = new Timer();
			// refreshInterval must be a positive integer in milliseconds. A missing or non-numeric
			// value throws here, before the date labels and the weight timer are set.
			RefreshClock.Interval = Convert.ToInt32(AppSession.EnvVariables["refreshInterval"]);
	        RefreshClock.Start();
	        RefreshClock.Tick += new EventHandler(RefreshClock_Tick);

			lblTime.Text = Basic.GetTime();
			lblDate.Text = Basic.GetDate();
			
			// Starts polling the dispatch lines. Until the first tick, dispatchTable is empty and
			// every scan is ignored.
			tmrWeight.Start();
		}
		
		/// <summary>
		/// Loads terminal identity and receipt text. It reads the session values first, then runs
		/// optional database lookups whose failures are swallowed, then builds the on-screen footer
		/// from whatever was found.
		/// </summary>
		public void InitializeVariables() {
			storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"]);
			posID =  Convert.ToInt32(AppSession.EnvVariables["posID"]);
			// Reads the key "whrsID", spelled this way, into wrhsID.
			wrhsID =  Convert.ToInt32(AppSession.EnvVariables["whrsID"]);
			defaultPaymentID = Convert.ToInt32(AppSession.EnvVariables["defaultPaymentID"]);
			lblTicketHeader.Text = AppSession.EnvVariables["ticketHeader"].ToString();
			try {			
				// If any of the five queries fails, the remaining ticket lines stay empty.
				// PrintReceipt skips empty header and footer lines.
				ticketHeader1 = DataHelper.QueryScalar("select name from ticket where ticket_id=1").ToString();
				ticketHeader2 = DataHelper.QueryScalar("select name from ticket where ticket_id=2").ToString();
				ticketHeader3 = DataHelper.QueryScalar("select name from ticket where ticket_id=3").ToString();
				ticketFooter1 = DataHelper.QueryScalar("select name from ticket where ticket_id=4").ToString();
				ticketFooter2 = DataHelper.QueryScalar("select name from ticket where ticket_id=5").ToString();
			} catch {
			}
			try {
				// When the store query fails, currentPriceListID keeps its field default of 12.
				currentPriceListID = Convert.ToInt32(DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= " + storeID));
				// storeName and posName are needed for the footer below and for the receipt's
				// store line. If the store query fails, both stay empty strings.
				storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
				posName = DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + posID).ToString();
			}
			catch {};
			lblUser.Text = AppSession.LoginName;
			// Example: cashier "ana", terminal 3 named "Caja 1", store 2 named "Centro" gives
			// "Cajero: ana - PV: 3 (Caja 1) - Suc: 2 (Centro) - Version: 0.96".
			lblTicketFooter.Text = "Cajero: " + AppSession.LoginName + " - PV: " + posID + " (" + posName + ") - Suc: " + storeID + " (" + storeName + ") - Version: " + version;
			try {
				// The path is relative, so it resolves against the process's current directory. If
				// loading fails, the logo image set in InitializeComponent stays.
				dispTicketLogo.Image = Image.FromFile("../Common/pics/posLogo.gif");
			} catch {}
		}

		/// <summary>
		/// Groups the 28 hold buttons, butHold plus butHold1 to butHold27, under pbhHoldProduct
		/// together with its next and previous page buttons. It also groups the three tab buttons
		/// so that they act as one menu.
		/// </summary>
		public void InitializeHandlers() {
			
			pbhHoldProduct.AddRange(new Control[] {butHold,butHold1,butHold2,butHold3,butHold4,butHold5,butHold6,butHold7,butHold8,butHold9,butHold10,butHold11,butHold12,butHold13,butHold14,butHold15,butHold16,butHold17,butHold18,butHold19,butHold20,butHold21,butHold22,butHold23,butHold24,butHold25,butHold26,butHold27});			
			pbhHoldProduct.NextButton = butNextPageTodo;
			pbhHoldProduct.PreviousButton = butLastPageTodo;
			
			pbhMainMenu.AddRange(new Control[] {butOptionUp,butOptionUp2,butOptionUp3});			
			// Opens the dispatch panel (butOptionUp.Control is panelBrowseProd) as the starting
			// view.
			butOptionUp.ForceClick();

		}
		
		/// <summary>
		/// butHold already gets butHold_Click in InitializeComponent, so it is left out here;
		/// adding it again would run the handler twice per click. All three tab buttons share
		/// butOptionUp_Click.
		/// </summary>
		public void InitializeEventHandlers() {
			butHold1.Click += new EventHandler(butHold_Click);
			butHold2.Click += new EventHandler(butHold_Click);
			butHold3.Click += new EventHandler(butHold_Click);
			butHold4.Click += new EventHandler(butHold_Click);
			butHold5.Click += new EventHandler(butHold_Click);
			butHold6.Click += new EventHandler(butHold_Click);
			butHold7.Click += new EventHandler(butHold_Click);
			butHold8.Click += new EventHandler(butHold_Click);
			butHold9.Click += new EventHandler(butHold_Click);
			butHold10.Click += new EventHandler(butHold_Click);
			butHold11.Click += new EventHandler(butHold_Click);
			butHold12.Click += new EventHandler(butHold_Click);
			butHold13.Click += new EventHandler(butHold_Click);
			butHold14.Click += new EventHandler(butHold_Click);
			butHold15.Click += new EventHandler(butHold_Click);
			butHold16.Click += new EventHandler(butHold_Click);
			butHold17.Click += new EventHandler(butHold_Click);
			butHold18.Click += new EventHandler(butHold_Click);
			butHold19.Click += new EventHandler(butHold_Click);
			butHold20.Click += new EventHandler(butHold_Click);
			butHold21.Click += new EventHandler(butHold_Click);
			butHold22.Click += new EventHandler(butHold_Click);
			butHold23.Click += new EventHandler(butHold_Click);
			butHold24.Click += new EventHandler(butHold_Click);
			butHold25.Click += new EventHandler(butHold_Click);
			butHold26.Click += new EventHandler(butHold_Click);
			butHold27.Click += new EventHandler(butHold_Click);
			butOptionUp.Click += new EventHandler(butOptionUp_Click);
			butOptionUp2.Click += new EventHandler(butOptionUp_Click);
			butOptionUp3.Click += new EventHandler(butOptionUp_Click);

		}

		/// <summary>
		/// Registers the session, records this terminal's IP and version, and then loads payments,
		/// categories, products and held orders. Each load works on the shared DataHelper, so each
		/// result is read right after its own load call.
		/// </summary>
		private void InitializeFromDatabase() {
			// Load pos entity
			pos.DataHelper = DataHelper;
			orderOperation.DataHelper = DataHelper;

			posLoginForm.DataHelper = DataHelper;

			// Records a session row for this POS on each start. The login time uses a fixed format
			// so it is not affected by the machine's culture.
			DataHelper.Update("INSERT INTO Sessions (session_id,pos_id,session_login,user_id,version) VALUES (NextVal('sq_sessions')," + posID + ",'" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") +"'," + AppSession.UserId + ",'" + version + "')");
			// Resolves the local host name to get this machine's address list. An empty list makes
			// the index below throw, and the remaining loads in this method do not run.
			IPHostEntry host = Dns.GetHostByName(Dns.GetHostName());
			IPAddress[] ip = host.AddressList;
			// Takes the last address the resolver returns as the terminal's IP. On a machine with
			// several adapters, which one that is depends on the order of the list.
			string localIP = (ip[ip.Length-1]).ToString();
			DataHelper.Update("UPDATE point_of_sales set pos_ip='" + localIP + "', version='" + version + "' WHERE pos_id=" + posID);
			// This has no WHERE clause, so every row of pos_props is set to this terminal's ids.
			DataHelper.Update("UPDATE pos_props set pos_id=" + posID + ", store_id=" + storeID + ",wrhs_id=" + wrhsID);

			// LoadPayments leaves its result in the shared DataHelper. Both the payment button
			// source and hashPayments read that result.
			pos.LoadPayments(storeID);
			pbhMenuPayment.DisplayMember = "name";
			pbhMenuPayment.ValueMember = "payment_type_id";
			if (pos.DataHelper.DataTable != null)
				pbhMenuPayment.DataSource = pos.DataHelper.DataTable;
			hashPayments.Clear();
			// Reads the rows left in DataHelper by LoadPayments. It must run before LoadCategories
			// replaces that result. A duplicate payment_type_id makes Hashtable.Add throw.
			while ( DataHelper.Next() ) {
				hashPayments.Add(DataHelper.FieldValue("payment_type_id").ToString(), DataHelper.FieldValue("name").ToString());
			}
			
			pos.LoadCategories(storeID);
			pbhProductCategory.DisplayMember = "name";
			pbhProductCategory.ValueMember = "group_id";
			if (pos.DataHelper.DataTable != null)
				pbhProductCategory.DataSource = pos.DataHelper.DataTable;

			// Uses the price list chosen in InitializeVariables, so products are shown at the
			// store's prices, or at price list 12 if that lookup failed.
			pos.LoadProducts(storeID, currentPriceListID);
			pbhProduct.DisplayMember = "name";
			pbhProduct.ValueMember = "code";
			if (pos.DataHelper.DataTable != null)
				pbhProduct.DataSource = pos.DataHelper.DataTable;
		
			
			holdedOrderOperation.DataHelper = DataHelper;
			// Held orders are loaded through their own operation object. Their rows become the
			// hold buttons, with holded_order_id as each button's Value.
			holdedOrderOperation.LoadOrders();
			pbhHoldProduct.DisplayMember = "name";
			pbhHoldProduct.ValueMember = "holded_order_id";
			if (holdedOrderOperation.DataHelper.DataTable != null)
				pbhHoldProduct.DataSource = holdedOrderOperation.DataHelper.DataTable;
			
			// Puts the cursor in the code reader so the first scan goes there.
			txtBarCodeReader.Select();
			txtBarCodeReader.SelectAll();
		}	

		/// <summary>
		/// Connects to the scale for a single reading, adds the product with the weight as its
		/// quantity, then disconnects. If AddProduct throws, Disconnect is not reached, and the
		/// exception goes to ProcessCommand's catch.
		/// </summary>
		private void ScaleProduct (string code) {
			
			Scale scale = new Scale(); 
			scale.Connect();
			
			// An empty table is passed because the add call takes one. Nothing here reads it
			// afterwards.
			Hashtable quickNumber = new Hashtable();
			pos.AddProduct(code, scale.GetWeight(), currentPriceListID, quickNumber);
			scale.Disconnect();
		}
		
		/// <summary>
		/// Removes the product's line only after the login dialog returns OK. A cancelled login
		/// returns false and leaves the basket as it was.
		/// </summary>
		private bool RemoveProduct(string code) {
			bool isOk = true;
			if (posLoginForm.ShowDialog() == DialogResult.OK) {
				pos.RemoveProduct(code);
			} else {
				isOk = false;
			}
			return isOk;
		}

		/// <summary>
		/// Takes the discount as a fraction, for example 0.15 for 15 percent, and always returns
		/// true.
		/// </summary>
		private bool SetDiscount(double discount) {
			bool isOk = true;
			pos.SetDiscount(discount);
			return isOk;
		}
		
		/// <summary>
		/// Adds a product without asking for login. Dashes are stripped from the code first, so
		/// "750-1234" becomes "7501234".
		/// </summary>
		private bool AddProduct(string code, double qty, int priceListID) {
			bool isOk = true;
			Hashtable quickNumber = new Hashtable();
			pos.AddProduct(code.Replace("-",""), qty, priceListID, quickNumber);
			return isOk;
		}
		
		private bool SetProduct(string code, double qty) {
			bool isOk = true;			
			// A quantity of zero means removal. That path asks for login inside RemoveProduct and
			// always returns true.
			if (qty == 0) RemoveProduct(code);
			else if (posLoginForm.ShowDialog() == DialogResult.OK) {
				pos.SetProduct(code, qty);
			} else {
				isOk = false;
			}
			return isOk;
		}

		/// <summary>
		/// Subtracts qty from the product's current quantity. Example: current 5, subtract 2 sets 3
		/// after login. Subtracting 5 or 7 removes the line instead, and that path returns true
		/// even if the login is cancelled.
		/// </summary>
		private bool SubstractProduct(string code, double qty) {
			bool isOk = true;			
			double actual_qty = pos.GetProductQuantity(code);
			if (actual_qty <= qty) RemoveProduct(code);
			else if (posLoginForm.ShowDialog() == DialogResult.OK) {
				pos.SetProduct(code, (actual_qty - qty));
			} else {
				isOk = false;
			}
			return isOk;
		}
		
		/// <summary>
		/// Reuses the single quick order form. It passes this form and the product code in and then
		/// opens the dialog.
		/// </summary>
		private void LoadQuickOrder(string code) {
			quickOrderForm.ParentForm = this;
			quickOrderForm.ProductCode = code;
			quickOrderForm.AcceptQuickForm();
			quickOrderForm.InitializeDialogForm();
		}
		
		/// <summary>
		/// Runs one command line from the reader. Each CMD letter is tested on its own, so exactly
		/// one branch runs per line. A missing CMD key throws, the outer catch drops it, and
		/// nothing is refreshed.
		/// </summary>
		private void ProcessCommand(string commandReader) {
			bool isOk = true;
			try {
				Hashtable tagValue = ParseReader(commandReader);
				
				// K reads the quantity from the scale, not from a QTY value.
				if (tagValue["CMD"].ToString()=="K") ScaleProduct(tagValue["CODE"].ToString());
				
				if (tagValue["CMD"].ToString()=="Q") LoadQuickOrder(tagValue["CODE"].ToString());
				
				
				if (tagValue["CMD"].ToString()=="D") {
					try {
						double discount = Convert.ToDouble(tagValue["CODE"].ToString());
						// The value comes in as a percentage, for example "15" gives 0.15.
						discount = discount/100;
						SetDiscount(discount);
					} catch(Exception exc) {
						posMessageBox.Show("Introducir descuento válido");
						exc.ToString();
					}
				}
												
				if (tagValue["CMD"].ToString()=="A") AddProduct(tagValue["CODE"].ToString(), Convert.ToDouble(tagValue["QTY"]), currentPriceListID);
				
				// A subtraction of at least the current quantity removes the whole line, which
				// asks for supervisor login through RemoveProduct. The result of that removal is
				// not fed back into isOk.
				if (tagValue["CMD"].ToString()=="S") isOk = SubstractProduct(tagValue["CODE"].ToString(), Convert.ToDouble(tagValue["QTY"]));

				if (tagValue["CMD"].ToString()=="C") isOk = SetProduct(tagValue["CODE"].ToString(), Convert.ToDouble(tagValue["QTY"]));
												
				// N clears the sale after login. Its result decides, like the other commands,
				// whether the screen is redrawn.
				if (tagValue["CMD"].ToString()=="N") isOk = NewSale();
				
				// Lists and totals are redrawn only when the command reports success. A cancelled
				// login leaves the screen as it was.
				if (isOk) {
					UpdateListViewProducts();					
					UpdateLabels();
				}
			} catch (Exception exc) {
				exc.ToString();
			}
		}

		/// <summary>
		/// Adds one payment line of type currentPaymentTypeID to pos.Payment after checks on type
		/// and amount. Rejected cases only show a message and still return true. False comes back
		/// only when an exception reaches the outer catch.
		/// </summary>
		private bool ProcessPayment() {
			bool isOk = false;
			string reference = "";
			bool isFailed = false;
			try{
				double amount = 0;
				if (amount >= 0){
					// The | operators evaluate every test. Types 1, 7 and 8, or a zero amount, go
					// on to the checks; anything else is refused with the "requires reference"
					// message.
					if (currentPaymentTypeID == 1 | currentPaymentTypeID == 7 | currentPaymentTypeID == 8 | amount == 0) { 
						if (currentPaymentTypeID == 1){
							posMessageBox.Show("Este tipo de pago no requiere referencia");
						} else {
							// Type 5 with a positive amount is refused, and nothing is added.
							if (currentPaymentTypeID == 5 & amount > 0) {
								posMessageBox.Show("Favor de agregar período de pago en quincenas o semanas");
							} else {
								double change = 0;
								string cardCode = "";
								object temp = null;
								object date = null;
								object account = null;
								Hashtable hashPayment = new Hashtable();
								// Builds a map from payment type to amount, to find an earlier
								// line of the same type. Two lines with the same type make Add
								// throw, and the outer catch reports it as a number error.
								foreach (PaymentLine payLine in pos.Payment) {
									hashPayment.Add(payLine.PaymentTypeID.ToString(), payLine.Amount.ToString());
								}
								if (hashPayment.ContainsKey(currentPaymentTypeID.ToString())) {
									double previusAmount = Convert.ToDouble(hashPayment[currentPaymentTypeID.ToString()].ToString());
									// Example: basket 100, paid 70 of which 30 is this type, new
									// amount 50. Change = 100 - 70 + 30 - 50 = 10. The earlier
									// line of this type is counted as replaced, not added to.
									change = pos.Basket.Total - pos.Payment.Total + previusAmount - amount;
									// Caps a replacing amount at what is owed. Example: basket
									// 100, paid 70 of which 30 is this type, new amount 80 gives
									// 70 - 30 + 80 = 120, over 100, so the amount becomes 100 - 70
									// + 30 = 60.
									if (pos.Payment.Total - previusAmount + amount > pos.Basket.Total){
										change = pos.Basket.Total - pos.Payment.Total + previusAmount - amount;
										amount = pos.Basket.Total - pos.Payment.Total + previusAmount;
										if (currentPaymentTypeID != 1) change = pos.Basket.Total - pos.Payment.Total - amount;
									}
								} else {
									change = pos.Basket.Total - pos.Payment.Total - amount;
									// The amount is capped at what is still owed. Example: owed 20
									// and 50 offered gives 20.
									if (pos.Payment.Total + amount > pos.Basket.Total) amount = pos.Basket.Total - pos.Payment.Total;
									if (currentPaymentTypeID != 1) change = pos.Basket.Total - pos.Payment.Total - amount;
								}
								// Type 6 runs credit checks. An amount above the account value, or
								// a date before today, turns credit mode off, removes the
								// discount, redraws the sale and marks the payment as failed, so
								// no line is added.
								if (currentPaymentTypeID == 6 & !isFailed){
									if (amount>0){
										if (amount > Convert.ToDouble(account)){
											pos.IsCredit = false;
											SetDiscount(0);
											UpdateListViewProducts();
											UpdateLabels();
											posMessageBox.Show("El crédito es insuficiente");
											isFailed = true;
										}
										try{
											if ( Convert.ToDateTime(date.ToString())< DateTime.Today){
												pos.IsCredit = false;
												SetDiscount(0);
												UpdateListViewProducts();
												UpdateLabels();
												posMessageBox.Show("El crédito ya expiró");
												isFailed = true;
											}
										} catch {}
									}
									// A zero type 6 amount also leaves credit mode and removes the
									// discount, but it does not mark a failure, so a zero line is
									// still added.
									if (amount == 0) {
										pos.IsCredit = false;
										SetDiscount(0);
										UpdateListViewProducts();
										UpdateLabels();
									}
								}
								if (!isFailed) {
									PaymentLine paymentLine = new PaymentLine();
									
									paymentLine.PaymentTypeID = currentPaymentTypeID;
									paymentLine.Amount = amount;
									// Only type 6 keeps an account, and only when one was found.
									// Every other type stores an empty string.
									if ( paymentLine.PaymentTypeID == 6 & temp != null) paymentLine.Account = temp.ToString();
									else paymentLine.Account = "";
									if ( paymentLine.PaymentTypeID == 5) paymentLine.AccountReference = reference;
									else paymentLine.AccountReference = "";
									paymentLine.CardName  = "";
									if ( paymentLine.PaymentTypeID == 1 ) {
										paymentLine.Reference = "";
									} else {
										if (paymentLine.PaymentTypeID == 5 | paymentLine.PaymentTypeID == 6  ) {
											// Looks up the card name by the uppercased code. When
											// no row is found, the line gets "No Encontrado"
											// instead of failing.
											object cardName =  DataHelper.QueryScalar("SELECT name FROM Cards where upper(code) = '" + cardCode + "'");
											if (cardName == null) {
												cardName = "No Encontrado";
											}
											paymentLine.CardName = cardName.ToString();
										}
										paymentLine.Reference = "";
									}
									// Currency, payment count and term are fixed at 1 for every
									// line added here.
									paymentLine.CurrencyId = 1;
									paymentLine.PaymentsQuantity = 1;
									paymentLine.PaymentTermId = 1;

									paymentLine.CardNumber = "";
									paymentLine.CardMM = "";
									paymentLine.CardYY = "";
									paymentLine.CardCompany = -1;
									pos.Payment.Add(paymentLine);
									
								}
							}
						}
					} else posMessageBox.Show("Este pago requiere referencia");
				}
				isOk = true;			
			} catch {
				posMessageBox.Show("Sólo Números Decimales");
			}
			return isOk;
		}
		
		private void SearchProducts(int mode) {
		}
		
		/// <summary>
		/// Empties the live sale and returns the screen to the start view. The print snapshots are
		/// left alone, so a reprint still works. If any step throws, the steps after it are skipped
		/// and false is returned.
		/// </summary>
		private bool ClearSale() {
			bool isOk = true;
			try {
				pos.Basket.Clear();
				// The list views are handed the cleared basket again so they stop showing the old
				// lines.
				posListView.Basket = pos.Basket;
				posListViewBasket.Basket = pos.Basket;
				pos.Payment.Clear();
				pos.IsCredit = false;
				UpdateLabels();
				InitialMode();
			} catch {
				isOk = false;
			}
			return isOk;
		}

		/// <summary>
		/// Clearing a sale needs login. A cancelled login returns false, so ProcessCommand does not
		/// redraw.
		/// </summary>
		private bool NewSale() {
			bool isOk = true;
			try {
				if ( posLoginForm.ShowDialog() == DialogResult.OK ) {
					isOk = ClearSale();
				} else {
					isOk = false;
				}
			} catch {
				isOk = false;
			}
			return isOk;
		}
		
		/// <summary>
		/// Returns SaveOrder's result. The held list is reloaded and the held panel is opened even
		/// when the save fails; only butTicketSave_Click checks the result before clearing.
		/// </summary>
		private bool HoldSale() {
			bool isOk = true;
			holdedOrderOperation.DataHelper = DataHelper;
			// Saves the current basket and payments as a held order, then reloads the held list so
			// the new order gets a button.
			isOk = holdedOrderOperation.SaveOrder(pos.Basket, pos.Payment, storeID, posID, 1, 0);
			holdedOrderOperation.LoadOrders();
			if (holdedOrderOperation.DataHelper.DataTable != null) pbhHoldProduct.DataSource = holdedOrderOperation.DataHelper.DataTable;
			// Switches to the held-orders panel so the saved order is visible.
			butOptionUp3.ForceClick();
			return isOk;
		}

		/// <summary>
		/// Checks the basket and payments and saves the order with this store, terminal, warehouse
		/// and user. It returns true only when SaveOrder succeeds, and every refusal shows its own
		/// message.
		/// </summary>
		private bool ProcessSale() {
			// A sale is saved only with a positive total and payments that equal it exactly. The
			// comparison is on doubles, so rounding in either total can block the save.
			if (pos.Basket.Total > 0) {
				if (pos.Payment.Total == pos.Basket.Total) {
					if (orderOperation.SaveOrder(pos.Basket, pos.Payment, storeID, posID, wrhsID, AppSession.UserId, cardID, customerID, "-1",  false,"","","0" ,null)) return true;
					else {
						posMessageBox.Show("La venta no se pudo realizar, comuniquese con el Adminisitrador");
						return false;
					}
				} else {
					posMessageBox.Show("No puede procesar con el pago incompleto");
					return false;
				}
			} else {
				posMessageBox.Show("No hay productos para procesar la venta");
				return false;				
			}
		}
		
		/// <summary>
		/// Builds a 35-column receipt in the printer buffer, in this order: copy banner, headers,
		/// items, discount, total, change, item count, store line, date, payments, order numbers,
		/// footers. It then stores the buffer, opens the cash drawer, prints, and cuts unless this
		/// is a copy. The drawer opens for copies too.
		/// </summary>
		public void PrintReceipt(Payment locPrintPayment, Basket locPrintBasket) {
			printer.Buffer.Clear();
			string line = "";
			// Output goes to the first serial port on every receipt.
			printer.Printer = Pritelor.Api.IO.Devices.Printer.Serial1Port;
			if (isTicketCopy){
				printer.Buffer.Add("      COPIA - REIMPRESION");
				printer.Buffer.Add("");
			}
			if (ticketHeader1 != "")
			printer.Buffer.Add(ticketHeader1);
			if (ticketHeader2 != "")
			printer.Buffer.Add(ticketHeader2);
			if (ticketHeader3 != "")
			printer.Buffer.Add(ticketHeader3);
			printer.Buffer.Add("");
			// Adds up quantities rather than lines, so weighed items add fractions: 2 units and
			// 0.75 kg print "Articulos 2.75".
			double items = 0;
			// Each item line has three columns: 5 characters of quantity, description up to column
			// 28, then the cost right-aligned to width 35. Anything past 35 is cut off.
			foreach(BasketLine bl in locPrintBasket) {
				// Quantity takes 5 columns. "1.25" is padded with one space, and "12.345" is cut
				// to "12.34".
				line = bl.Quantity.ToString();
				while (line.Length < 5) line += " ";
				while (line.Length > 5) line = line.Remove(5,1);
				line += bl.ProductDescription.ToString();
				while (line.Length < 28) line += " ";
				while (line.Length > 28) line = line.Remove(28,1);
				while (line.Length < 35) line += " ";
				// The "c" format follows the current culture, so the symbol and separators come
				// from the machine's settings.
				string valueInsert = bl.TotalCost.ToString("c");
				if (bl.DiscountPercent > 0) valueInsert = bl.TotalCost.ToString("c") + "D";
				// A "D" suffix marks lines with a line discount and takes one character from the
				// right-aligned field.
				line = line.Insert(35-valueInsert.Length,valueInsert);
				while (line.Length > 35) line = line.Remove(35,1);
				printer.Buffer.Add(line);
				items += bl.Quantity;
			}
			printer.Buffer.Add("");
			// Start column for a right-aligned value: 35 minus the value's length. For example, a
			// 6-character total starts at 29.
			int jump = 0;
			if (locPrintBasket.DiscountTotal > 0){
				line = locPrintBasket.DiscountTotal.ToString("c");
				jump = 35-line.Length;   
				line = "     Descuento                      ";
				line= line.Insert(jump, locPrintBasket.DiscountTotal.ToString("c"));
				// The template is padded, so after inserting the value it is trimmed back to 35
				// characters. This right-aligns the amount. Example: "$12.50" (6 characters) is
				// inserted at column 29.
				line= line.Remove(35,locPrintBasket.DiscountTotal.ToString("c").Length);
				printer.Buffer.Add(line);
				// The "p" format prints the basket's discount percent in the culture's percent
				// style, right-aligned the same way as the amount above.
				line = locPrintBasket.DiscountPercent.ToString("p");
				jump = 35-line.Length;   
				line = "     % Descuento(D)                 ";
				line= line.Insert(jump, locPrintBasket.DiscountPercent.ToString("p"));
				line= line.Remove(35,locPrintBasket.DiscountPercent.ToString("p").Length);
				printer.Buffer.Add(line);
				printer.Buffer.Add("");
			}
			line = locPrintBasket.Total.ToString("c");
			jump = 35-line.Length;   
			line = "     Total                         ";
			line= line.Insert(jump, locPrintBasket.Total.ToString("c"));
			line= line.Remove(35,locPrintBasket.Total.ToString("c").Length);
			printer.Buffer.Add(line);
			printer.Buffer.Add("");
			line = changePrint;
			jump = 35-line.Length;   
			line = "     Cambio                        ";
			line= line.Insert(jump, changePrint);
			line= line.Remove(35,changePrint.Length);
			printer.Buffer.Add(line);
			// Concatenating the double uses its default ToString, so whole counts print with no
			// decimals.
			printer.Buffer.Add("Articulos " + items);
			printer.Buffer.Add("");
			printer.Buffer.Add("Tienda " + storeName + " (" + storeID + ") Caja " + posName + " (" + posID + ") Cajero: " + AppSession.LoginName);
			// Day and month names come from the current culture, and hh:mm tt gives a 12-hour
			// time.
			printer.Buffer.Add(DateTime.Now.ToString("ddd dd 'de' MMM 'de' yyyy hh:mm tt"));
			printer.Buffer.Add("");
			int nPayments = 0;
			// Prints one right-aligned line per payment, named from hashPayments. A type id
			// missing from hashPayments gives a null name, the ToUpper call throws, and the
			// receipt stops before it is stored or printed.
			foreach (PaymentLine pl in locPrintPayment) {
				nPayments++;
				string payType = (string)hashPayments[pl.PaymentTypeID.ToString()];
				line = "";
				jump = 0;
				double totalPayment = pl.Amount;
				// Cash payments are printed with the change added back, so the receipt shows the
				// amount handed over. When set, changePrint must parse as a number once " $ " is
				// removed, or this throws.
				if (payType.ToUpper() == "EFECTIVO" && changePrint != "") totalPayment = totalPayment + Convert.ToDouble(changePrint.Replace(" $ ",""));
				line = totalPayment.ToString("c");
				jump = 35 - line.Length;
				line = payType.ToUpper();
				while (line.Length < 35) line += " ";
				while (line.Length > 35) line = line.Remove(35,1);
				line = line.Insert(jump,totalPayment.ToString("c"));
				line =line.Remove(35, totalPayment.ToString("c").Length);
				printer.Buffer.Add(line);
				// Types 3, 4, 5 and 6 add a reference and a signature line. Type 4 adds name,
				// department and extension fields, type 5 adds card name and condition, and type 6
				// adds the remaining credit.
				if (pl.PaymentTypeID == 4) {
					printer.Buffer.Add("Referencia: " + pl.Reference);
					printer.Buffer.Add("");
					printer.Buffer.Add("FIRMA __________________");
					printer.Buffer.Add("");
					printer.Buffer.Add("NOMBRE _________________");
					printer.Buffer.Add("DEPTO __________________");
					printer.Buffer.Add("EXT.  __________________");
				}

				if (pl.PaymentTypeID == 3) {
					printer.Buffer.Add("Referencia: " + pl.Reference);
					printer.Buffer.Add("");
					printer.Buffer.Add("FIRMA __________________");
				}
				if (pl.PaymentTypeID == 5) {
					printer.Buffer.Add("Referencia: " + pl.Reference);
					printer.Buffer.Add("Nombre: "+ pl.CardName);
					printer.Buffer.Add("Condicion: " + pl.AccountReference);
					printer.Buffer.Add("");
					printer.Buffer.Add("FIRMA __________________");
				}
				if (pl.PaymentTypeID == 6) {
					printer.Buffer.Add("Referencia: " + pl.Reference);
					printer.Buffer.Add("");
					printer.Buffer.Add("FIRMA __________________");
					printer.Buffer.Add("");
					printer.Buffer.Add("Credito Restante: " + remainCredit);
				}
			}		
			printer.Buffer.Add("");		
			// Uses orderOperation's OrderID and LocalCode as they stand when the receipt is built.
			printer.Buffer.Add("Folio:" + orderOperation.OrderID + "  Codigo Unico:" + orderOperation.LocalCode);		
			printer.Buffer.Add("");		
			if (ticketFooter1 != "")
			printer.Buffer.Add(ticketFooter1);
			if (ticketFooter2 != "")
			printer.Buffer.Add(ticketFooter2);
			// The buffer is kept after printing. PrintCopyReceipt relies on a non-empty buffer to
			// know a receipt was printed.
			printer.StoreBuffer();
			printer.OpenCashDrawer();
			printer.Print();
			// Copies are not cut.
			if (!isTicketCopy)printer.PartialCut();
		}

		public void AdjustPaymentDialog(object sender) {
		}

		public void UpdateReferenceInfo() {
		}

		/// <summary>
		/// Returns to browse mode, reopens the dispatch tab and puts the cursor back in the code
		/// reader, ready for the next scan.
		/// </summary>
		private void InitialMode(){
			POSMode = POSMode.Browse;

			butOptionUp.ForceClick();

			FocusBarCodeReader();
		}

		private void PaymentMode(){
			POSMode = POSMode.Payment;
		}

		/// <summary>
		/// Shows discount, subtotal and total from pos.Basket. The discount label adds the percent
		/// only when a discount exists, for example "(10.00 %) $12.50". Errors are shown in a
		/// message box.
		/// </summary>
		public void UpdateLabels(){
			try {
					lblDiscountMny.Text = "";
					if (pos.Basket.DiscountTotal > 0) lblDiscountMny.Text = "(" + pos.Basket.DiscountPercent.ToString("p") + ") ";
					lblDiscountMny.Text += pos.Basket.DiscountTotal.ToString("c");				
					lblSubtotalMny.Text = pos.Basket.SubTotal.ToString("c");
					lblTotalMny.Text = pos.Basket.Total.ToString("c");
					double change = pos.Basket.Total - pos.Payment.Total;
					if (change < 0) {
						change = 0;
					}
			} catch(Exception exc) {
				MessageBox.Show(exc.ToString());
			}
		}
		
		/// <summary>
		/// Gives both views the current pos.Basket. This matters after RecoverHoldedOrder, which
		/// replaces the object the views were holding.
		/// </summary>
		public void UpdateListViewProducts() {
			posListView.Basket = pos.Basket;
			posListViewBasket.Basket = pos.Basket;
		}

		public void UpdateListViewPayments(){
		}
		
		public void FocusBarCodeReader() {
			txtBarCodeReader.Focus();
			txtBarCodeReader.Select();
			txtBarCodeReader.SelectAll();
		}

		/// <summary>
		/// The sender check keeps this handler limited to the one-second clock, even if another
		/// timer is attached to it.
		/// </summary>
		public void Timer_Tick(object sender, EventArgs eArgs) {
			// Update System Time every second:
			if ( sender == Clock ) {
				lblTime.Text =  Basic.GetTime();
			}
		}
		
		private void RefreshClock_Tick(object sender, EventArgs e) {
		}

		/// <summary>
		/// Close goes through OnClosing, so the window only closes after login.
		/// </summary>
		private void butCloseUp_Click(object sender, EventArgs e) {
				Close();
		}
		
		/// <summary>
		/// Minimizing needs login, so the screen cannot be hidden without it.
		/// </summary>
		private void butMinUp_Click(object sender, EventArgs e) {
			if ( posLoginForm.ShowDialog() == DialogResult.OK ) {
				WindowState = FormWindowState.Minimized;
			}				
		}
		
		/// <summary>
		/// Hands off to the payment accept handler, which prints and clears the sale.
		/// </summary>
		private void butTicketPay_Click(object sender, System.EventArgs e) {
			butPanelPayAccept_Click(sender, e);
		}
		
		private void butBackOrder_Click(object sender, System.EventArgs e){
			InitialMode();
		}

		/// <summary>
		/// Refills the reprint snapshots before printing. ClearSale must come after PrintReceipt,
		/// because it empties the basket and payments being printed.
		/// </summary>
		private void butPanelPayAccept_Click(object sender, System.EventArgs e) {
			
			printPayment.Clear();
			printBasket.Clear();
			
			foreach (PaymentLine paymentLine in pos.Payment) {
				printPayment.Add(paymentLine);
			}

			foreach (BasketLine basketLine in pos.Basket) {
				printBasket.Add(basketLine);
			}
			// Prints from the live pos objects. The print copies above are kept so a reprint after
			// ClearSale still has the lines.
			PrintReceipt(pos.Payment,pos.Basket);
			ClearSale();
		}

		private void butPanelPayErase_Click(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Runs on the processed button or F12 outside browse mode. Only rows of this terminal that
		/// are in state 1 are moved to 2.
		/// </summary>
		private void butProcessOrder_Click(object sender, EventArgs e) {
			
			for (int i=0;i<processTable.Rows.Count;i++)
			{
				// Builds "qty*code" for ParseReader for each processed line. A failing row is
				// swallowed inside ProcessCommand, and the loop goes on with the next one.
				ProcessCommand(processTable.Rows[i]["qty"] + "*" + processTable.Rows[i]["code"]);
			}
			// The lines now in the basket are marked 2, so neither the pending nor the processed list
			// reads them again.
			DataHelper.Update("update dispatch_order_lines set processed=2 where processed=1 and pos_id="+posID);
			processTable.Clear();
			
			txtBarCodeReader.Text = "";
		}
		
		/// <summary>
		/// Drops the most recent payment line and refreshes the totals.
		/// </summary>
		private void butEraseOne_Click(object sender, System.EventArgs e) {
			pos.Payment.RemoveLast();
			UpdateLabels();
			UpdateListViewPayments();
		}
		
		private void butEraseAll_Click(object sender, System.EventArgs e) {
			pos.RemoveAllPayments();
			UpdateLabels();
			UpdateListViewPayments();
		}

		private void posListView_DoubleClick(object sender, EventArgs e) {
			BasketForm basketForm = new BasketForm();
			basketForm.Show();
		}

		private void butPayment_Click(object sender, EventArgs e) {
			AdjustPaymentDialog(sender);
			if (((PictureButton)sender).Value.ToString() == "5"){
			}else{
			}
		}

		/// <summary>
		/// Appends the button's value to the reader text and submits it at once. Example: text "3*"
		/// with button "7501" gives "3*7501", and text "7501" with button "3" gives "7501*3".
		/// </summary>
		private void butProd_Click(object sender, EventArgs e) {
			string val = ((PictureButton)sender).Value.ToString();
			// Appends the button's value after a trailing "*" when there is one. Otherwise it adds
			// "*" first, then submits the text at once.
			if (txtBarCodeReader.Text.LastIndexOf("*")+1 == txtBarCodeReader.Text.Length) txtBarCodeReader.Text += ((PictureButton)sender).Value.ToString();
			
			else txtBarCodeReader.Text = txtBarCodeReader.Text + "*" + ((PictureButton)sender).Value.ToString();
			
			butAcceptUp_Click(null,null);
		}
		
		
		private void butAcceptUp_Click(object sender, System.EventArgs e) 
		{
			
			// Looks up the scanned text in the pending lines last loaded by tmrWeight_Tick. Quotes
			// are doubled so the text stays one SQL literal. With no wildcard in the text, "like"
			// matches the whole code exactly. No match means the scan is dropped and the text
			// stays in the box.
			System.Data.DataRow[] selectedProduct= dispatchTable.Select("code like '" + txtBarCodeReader.Text.Replace("'", "''")+ "'");
			if(selectedProduct.Length<1)
				return;
			// Column 3 is isweightable in the select that fills dispatchTable (code, qty, name,
			// isweightable). A "1" opens the dialog for weighing from zero. Any other value passes
			// the pending qty (column 1) in as the starting quantity.
			if(selectedProduct[0].ItemArray[3].ToString()=="1")
			{
			// Weighable products start the dialog in weighing mode at zero.
			weightDialog.Show(true,0);
			}
			else
			{
				weightDialog.Show(false,System.Convert.ToDouble(selectedProduct[0].ItemArray[1].ToString()));
			}
			// Marks every pending line of this POS whose code matches as processed, using the
			// quantity the dialog left in weight. If the same code is pending twice, both lines
			// get the same quantity. The processed grid reloads only when the update succeeds.
			if(DataHelper.Update("update dispatch_order_lines set processed=1,qty="+weightDialog.weight+" where code like '"+txtBarCodeReader.Text.Replace("'", "''")+ "' AND processed=0 AND pos_id="+posID))
				{
				// The processed grid shows state 1 lines only. Rows moved to 2 by
				// butProcessOrder_Click drop out of it on the next reload.
				DataHelper.Query("select code,qty,name,isweightable from dispatch_order_lines where processed=1 and pos_id="+posID);
				dgdProcessed.DataSource= DataHelper.DataTable;
				// processTable is replaced by the query result here. butProcessOrder_Click then
				// turns each of these rows into a basket command, so it sees only what this reload
				// returned.
				processTable= DataHelper.DataTable;
				dgdProcessed.SetColumnName("qty","Cant.");
				dgdProcessed.SetColumnSize("qty",50);
				dgdProcessed.SetColumnName("name","Nombre");
				dgdProcessed.SetColumnSize("name",150);
				dgdProcessed.SetColumnName("code","Codigo");
				dgdProcessed.SetColumnSize("code",90);
				dgdProcessed.SetColumnName("isweightable","Pesar");
				// Width 0 hides the isweightable column while keeping it in the row data.
				dgdProcessed.SetColumnSize("isweightable",0);
				// The reader is cleared only here, after a successful update. A failed update
				// leaves the scanned text for a retry.
				txtBarCodeReader.Text="";
				}
		}
		
		private void POSDispatchForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
			controlPressed = false;
		}
		
		/// <summary>
		/// Enter submits the scan. This is how a barcode scanner that sends a Return completes a
		/// read.
		/// </summary>
		private void txtBarCodeReader_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return){
				butAcceptUp_Click(null, null);
			}
		}

		private void txtAmount_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return){
				butPanelPayAccept_Click(null, null);
			}
		}

		
		private void listViewSearch_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return){
				listViewSearch_DoubleClick(null, null);
			}
		}
		
		/// <summary>
		/// KeyPreview is set in InitializeComponent, so these shortcuts reach the form before the
		/// focused control. Escape refocuses the reader, F5 starts a new sale, F8 saves to held
		/// orders, F9 goes back and F2 clears the reader.
		/// </summary>
		private void POSDispatchForm_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Escape){
				txtBarCodeReader.Select();
				txtBarCodeReader.SelectAll();
			}
			if (e.KeyCode == Keys.F5){
				butSaleNew_Click(null, null);
			}
			if (e.KeyCode == Keys.F8){
				butTicketSave_Click(null, null);
			}
			// In browse mode F12 prints and clears the sale. In any other mode it processes the
			// dispatch lines into the basket.
			if (e.KeyCode == Keys.F12){
				if(POSMode == POSMode.Browse)
					butTicketPay_Click(null, null);
				else
					butProcessOrder_Click(null, null);
			}
			if (e.KeyCode == Keys.F9){
				butBackOrder_Click(null, null);
			}
			if (e.KeyCode == Keys.F2){
				butBuscarUp_Click(null,null);
			}
			// Control is tracked by hand between KeyDown and KeyUp. Any key release clears it, so
			// Ctrl+R and Ctrl+A only work while Control is still held with no other key released.
			if (!controlPressed && (e.KeyCode == Keys.Control || e.KeyCode == Keys.ControlKey)) controlPressed = true;
			if (e.KeyCode == Keys.R && controlPressed) lblPrintCopy_Click(null,null);
			if (e.KeyCode == Keys.A && controlPressed) OpenCashDrawer();
		}

		/// <summary>
		/// The drawer opens only after a successful login.
		/// </summary>
		public void OpenCashDrawer(){
			if (posLoginForm.ShowDialog() == DialogResult.OK) printer.OpenCashDrawer();
		}

		private void butBuscarUp_Click(object sender, EventArgs e) {
			txtBarCodeReader.Text = "";
			SearchProducts(POSSearchMode.COLLAPSED);
		}

		private void butSaleNew_Click(object sender, EventArgs e) {
			NewSale();
		}

		/// <summary>
		/// An empty basket is refused with a message. The sale is cleared only when HoldSale
		/// reports success, so a failed save keeps the basket on screen.
		/// </summary>
		private void butTicketSave_Click(object sender, EventArgs e) {
			if (pos.Basket.Count > 0) {
				if (HoldSale()){
					ClearSale();
					posMessageBox.Show("La venta ha sido guardada en PENDIENTES");
				}
			} else posMessageBox.Show("No hay nada que guardar");
		}

		private void butSearch_Click(object sender, EventArgs e) {
			SearchProducts(POSSearchMode.COLLAPSED);
		}

		/// <summary>
		/// Opens the basket edit tab first, then copies the ticket view's selection so the same
		/// line is highlighted there.
		/// </summary>
		private void posListView_ItemClick(object sender) {
			butOptionUp2.ForceClick();
			posListViewBasket.SelectedIndex  =posListView.SelectedIndex;
		}

		private void posListViewBasket_ItemClick(object sender) {
			// Index is -1 when nothing is selected. Indexes past the end can occur because the
			// view's basket may be replaced.
			if (posListViewBasket.SelectedIndex == -1) return;
			int row = posListViewBasket.SelectedIndex;
			if (row >= posListViewBasket.Basket.Count) return;
			BasketLine basketLine = (BasketLine)pos.Basket[row];
			txtProdQty.Text=basketLine.Quantity.ToString();
		}

		/// <summary>
		/// Checks the selection, a non-empty basket and the index against the view's basket, then
		/// deletes by product code through the login-guarded RemoveProduct. The screen is redrawn
		/// only when that succeeds.
		/// </summary>
		private void butDeleteProd_Click(object sender, EventArgs e) {
			if (posListViewBasket.SelectedIndex == -1) {
				posMessageBox.Show("No se puede borrar ningun producto, favor de seleccionar al menos un producto");
				return;
			}
			int row = posListViewBasket.SelectedIndex;
			if (pos.Basket.Count <= 0) {
				posMessageBox.Show("No se puede borrar ningun producto, ya que no existe ningun producto cargado");
				return;			
			}
			if (row >= posListViewBasket.Basket.Count) return;
			BasketLine basketLine = (BasketLine)pos.Basket[row];

			if ( RemoveProduct(basketLine.ProductCode) ) {
				UpdateListViewProducts();
				UpdateLabels();
			}				
		}

		/// <summary>
		/// Reads the new quantity from the text box, and returns silently when it does not parse. A
		/// quantity of 0 goes through SetProduct's removal path.
		/// </summary>
		private void butUpdateProd_Click(object sender, EventArgs e) {
			double qty = 0;
			if (txtProdQty.Text == null) {
				posMessageBox.Show("No se puede modificar la cantidad ya que el numero no es valido");
				return;
			} else {
				try {
					qty = Convert.ToDouble(txtProdQty.Text);
				} catch {
					return;
				}
			}
			
			if (posListViewBasket.SelectedIndex == -1) {
				posMessageBox.Show("No se puede modificar ningun producto, favor de seleccionar al menos un producto");
				return;
			}
			int row = posListViewBasket.SelectedIndex;
			
			if (row >= posListViewBasket.Basket.Count) {
				posMessageBox.Show("No se puede modificar ningun producto, ya que no esta cargado ningun producto");
				return;
			}
			
			if (pos.Basket.Count <= 0) {
				posMessageBox.Show("No se puede modificar ningun producto, ya que no esta cargado ningun producto");
				return;			
			}

			// Checks the index against pos.Basket too, since the view's basket and pos.Basket may
			// be different objects after RecoverHoldedOrder.
			if (row < pos.Basket.Count) {
				BasketLine basketLine = (BasketLine)pos.Basket[row];
				if ( SetProduct(basketLine.ProductCode, qty) ) {
					UpdateListViewProducts();
					UpdateLabels();
					return;
				}
			}
			posMessageBox.Show("No se puede modificar ningun producto");
		}

		private void pictureButton21_Click(object sender, EventArgs e) {
			OpenClosing();
		}

		/// <summary>
		/// Opens the closing dialog only after login, with this form as its parent.
		/// </summary>
		private void OpenClosing() {
			if (posLoginForm.ShowDialog() == DialogResult.OK) {
				ClosingStdForm closingDialogForm = new ClosingStdForm();
				closingDialogForm.ParentForm = this;
				closingDialogForm.InitializeDialogForm();
			}
		}
		
		private void label2_Click(object sender, EventArgs e) {
			OpenClosing();
		}

		protected override void OnClosing(CancelEventArgs e) {
			// Closing needs supervisor login. Without it the close is cancelled and the clock
			// keeps running.
			if (posLoginForm.ShowDialog() == DialogResult.OK) {
				Clock.Stop();
				Clock.Dispose();
				base.OnClosing(e);
			} else {
				e.Cancel = true;
			}
		}

		private void listViewSearch_DoubleClick(object sender, EventArgs e) {
		}

		private void butHold_Click(object sender, EventArgs e) {
			listViewHolded.Items.Clear();
			// Hold buttons carry the holded_order_id in Value, bound through
			// pbhHoldProduct.ValueMember.
			currentHoldedID = Convert.ToInt32(((PictureButton)sender).Value.ToString());
			FillListViewHolded();
		}

		private void butSearchTodo_Click(object sender, EventArgs e) {
			listViewHolded.Items.Clear();
			// Takes the first held order whose uppercased name matches the text. No row clears the
			// list and keeps the previous currentHoldedID.
			DataHelper.Query("SELECT holded_order_id from holded_orders where upper(name) like '" + txtHoldReader.Text.Replace("'", "''") + "'");
			if (DataHelper.Next()) {
				currentHoldedID = Convert.ToInt32(DataHelper.FieldValue("holded_order_id").ToString());
				FillListViewHolded();
			}
		
		}
		
		/// <summary>
		/// Loads the held order into a throwaway basket and payment, then adds one row per line
		/// description. It does not clear the list itself, so callers clear it first.
		/// </summary>
		private void FillListViewHolded(){
			Payment payment = new Payment();
			Basket basket = new Basket();
			holdedOrderOperation.GetHoldedOrder(basket, payment, currentHoldedID.ToString(), null, null);
			foreach (BasketLine basketLine in basket) {
				listViewHolded.Items.Add(new ListViewItem(basketLine.ProductDescription));
			}
		}

		/// <summary>
		/// Erasing needs login. It deletes the held order currentHoldedID points to and reloads the
		/// hold buttons.
		/// </summary>
		private void butEraseTodo_Click(object sender, EventArgs e) {
			if (posLoginForm.ShowDialog() == DialogResult.OK) {
				listViewHolded.Items.Clear();
				CleanHoldedOrder(currentHoldedID);
			}
		}

		private void butRecoverTodo_Click(object sender, EventArgs e) {
			if (pos.Basket.Count > 0) {
				if (posLoginForm.ShowDialog() == DialogResult.OK) {
					RecoverHoldedOrder();
				}
			} else {
				RecoverHoldedOrder();
			}
		}
		
		private void RecoverHoldedOrder(){
			Payment payment = new Payment();
			Basket basket = new Basket();
			holdedOrderOperation.GetHoldedOrder(basket, payment, currentHoldedID.ToString(), null, null);
			// The recovered order replaces the current basket without merging. For that reason
			// butRecoverTodo_Click asks for login when the basket is not empty.
			pos.Basket = basket;
			pos.Payment = payment;
			UpdateLabels();
			UpdateListViewProducts();
			UpdateListViewPayments();
			listViewHolded.Items.Clear();
			// Deletes the held order once it is loaded, so it can be recovered only once.
			CleanHoldedOrder(currentHoldedID);
			FocusBarCodeReader();
		}

		/// <summary>
		/// Reloading after the delete drops the removed order's button from the hold panel.
		/// </summary>
		private void CleanHoldedOrder(int holdedOrderID) {
			holdedOrderOperation.CleanOrder(holdedOrderID);
			holdedOrderOperation.LoadOrders();
			if (holdedOrderOperation.DataHelper.DataTable != null) pbhHoldProduct.DataSource = holdedOrderOperation.DataHelper.DataTable;
		}

		/// <summary>
		/// Opening the held tab puts the cursor in the held-order search box.
		/// </summary>
		private void butOptionUp_Click(object sender, EventArgs e) {
			if (((PictureButton)sender).Name == "butOptionUp3") {
					txtHoldReader.Select();
					txtHoldReader.SelectAll();
			}
			if (((PictureButton)sender).Name == "butOptionUp1") {
			}
		}

		private void txtHoldReader_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return){
				butSearchTodo_Click(null, null);
			}
		}

		private void txtSearch_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return){
				butSearch_Click(null, null);
			}
		}

		private void txtSearch_TextChanged(object sender, EventArgs e) {
			SearchProducts(POSSearchMode.EXPANDED);
		}

		private void pictureButton23_Click(object sender, EventArgs e) {
			PrintCopyReceipt();
		}

		private void lblPrintCopy_Click(object sender, EventArgs e) {
			PrintCopyReceipt();
		}

		private void PrintCopyReceipt(){
			// The flag adds the reprint banner and suppresses the cut. It is reset after the call,
			// but if PrintReceipt throws, it stays set.
			isTicketCopy = true;
			if (printer.Buffer.Count > 0) {
				PrintReceipt(printPayment,printBasket);
			}
			isTicketCopy = false;
		}

		private void tmrWeight_Tick(object sender, System.EventArgs e) {
			
			// Runs every 500 ms and re-reads the unprocessed lines for this POS, so dispatchTable
			// follows the database. processed is compared as the string '0' here and set as the
			// number 1 in butAcceptUp_Click. When the query fails, the grid and dispatchTable keep
			// their previous contents.
			if (DataHelper.Query("select code,qty,name,isweightable from dispatch_order_lines where pos_id=" + posID + " and processed='0'")) {
				dgdRemain.DataSource= DataHelper.DataTable;
				// dispatchTable is replaced only when the query succeeds, so butAcceptUp_Click
				// always searches the latest pending lines it could load.
				dispatchTable = DataHelper.DataTable;
				dgdRemain.SetColumnName("qty","Cant.");
				dgdRemain.SetColumnSize("qty",50);
				dgdRemain.SetColumnName("name","Nombre");
				dgdRemain.SetColumnSize("name",150);
				dgdRemain.SetColumnName("code","Codigo");
				dgdRemain.SetColumnSize("code",90);		
				dgdRemain.SetColumnName("isweightable","Pesar");
				dgdRemain.SetColumnSize("isweightable",0);
			}
		}

		private void print_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev) {
		}
	}
}
