/*
 * A point-of-sale weighing screen built as a partial Windows Forms class that derives from
 * POSTemplateForm. It declares its controls as fields, sets starting values for its identifiers,
 * text and weight, and creates its helper objects (login form, receipt printer, quick order form,
 * button handlers, order operations, message box) as field initializers. The constructor then
 * builds the control layout, and Dispose releases the component container before handing off to
 * the base form.
 */
namespace Pritelor.Suite.Erp.Forms {
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Pritelor.Api.IO.Devices;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Suite.Forms;
    using ListView = System.Windows.Forms.ListView;
    using System.Windows.Forms.VisualStyles;
    public partial class POSWeightForm : POSTemplateForm {
        /// <summary>
        /// Control fields hold null until they are assigned; the constructor body does nothing
        /// except call InitializeComponent, so a control used before that call would throw a
        /// NullReferenceException.
        /// </summary>
        private PictureBox dispTopbarText;
        private PictureButton butMinUp;
        private PictureButton butCloseUp;
        private PictureButton butAcceptUp;
        private PictureBox dispTopbarNetGreen;
        private PictureBox dispTicketPanel;
        private PictureBox dispTicketLogo;
        private PictureBox dispTicketTotal;
        private PictureButton butTicketSave;
        private PictureButton butTicketPay;
        private PictureBox dispFill1;
        private TextBox txtBarCodeReader;
        private PictureBox dispBackScanNormal;
        private PictureButton butOptionUp;
        private PictureButton butOptionUp3;
        private PictureButton butOptionUp2;
        private System.Windows.Forms.Panel panelBrowseProd;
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
        private System.Windows.Forms.Panel panelHold;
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
        private System.Windows.Forms.Panel panelSearch;
        private PictureButton pictureButton102;
        private System.Windows.Forms.Panel panelSpecial;
        private System.Windows.Forms.Panel panelBasketAction;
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
        /// <summary>
        /// The container that Dispose releases. Dispose checks it for null, so a form whose
        /// container was never created still disposes without error.
        /// </summary>
        private IContainer components;
        private Timer Clock;
        private Timer RefreshClock;
        private POSListView posListView;
        /// <summary>
        /// Field initializers run before any constructor body, so this login form and every other
        /// helper below exists before InitializeComponent is called. Each new POSWeightForm
        /// therefore creates its own set of helpers.
        /// </summary>
        private POSLoginForm posLoginForm = new POSLoginForm();
        private PictureBox pictureBox3;
        private ListView listViewHolded;
        private ColumnHeader Product;
        private PictureButton pictureButton27;
        private PictureButton pictureButton28;
        private PictureButton pictureButton29;
        /// <summary>
        /// One receipt printer per form instance, created with the form and never replaced in the
        /// code shown here.
        /// </summary>
        private ReceiptPrinter printer = new ReceiptPrinter();
        private TextBox txtWeight;
        private TextBox txtDescription;
        private TextBox txtUnitaryPrice;
        private TextBox txtPrice;
        private PictureButton butProcessOrder;
        private PictureButton butBackOrder;
        private Timer tmrWeight;
        private Label lblBarCode;
        private System.Drawing.Printing.PrintDocument print;
        private QuickOrderForm quickOrderForm = new QuickOrderForm();
        private Label lblTotalPrice;
        private Label lblPriceKg;
        private Label lblDescription;
        private Label lblCode;
        /// <summary>
        /// Six separate PictureButtonHandler instances, each created empty. No handler is shared
        /// between fields.
        /// </summary>
        private PictureButtonHandler pbhProduct = new PictureButtonHandler();
        private PictureButtonHandler pbhMainMenu = new PictureButtonHandler();
        private PictureButtonHandler pbhNumPads = new PictureButtonHandler();
        private PictureButtonHandler pbhProductCategory = new PictureButtonHandler();
        private PictureButtonHandler pbhMenuPayment = new PictureButtonHandler();
        private PictureButtonHandler pbhHoldProduct = new PictureButtonHandler();
        /// <summary>
        /// Store, POS and warehouse identifiers start at 0, and nothing in the constructor sets
        /// them.
        /// </summary>
        private int storeID = 0;
        private int posID = 0;
        private int wrhsID = 0;
        /// <summary>
        /// The only integer identifier with a positive starting value. The other identifiers start
        /// at 0, or at -1 for customerID and cardID.
        /// </summary>
        private int currentPriceListID = 12;
        private int currentHoldedID = 0;
        private int defaultPaymentID = 0;
        /// <summary>
        /// Starts false, so no control-key state is assumed when the form opens.
        /// </summary>
        private bool controlPressed = false;
        private int currentPaymentTypeID = 0;
        /// <summary>
        /// A non-generic Hashtable, so keys and values are stored as object and must be cast when
        /// read. Adding a key that is already present throws an ArgumentException, while assigning
        /// through the indexer replaces the existing value.
        /// </summary>
        private Hashtable hashPayments = new System.Collections.Hashtable();
        private string version = "0.96";
        private string posName = "";
        private string storeName = "";
        private bool isTicketCopy = false;
        private string changePrint = "";
        private string remainCredit = "";
        /// <summary>
        /// Customer and card identifiers start at -1 rather than 0, which sets them apart from the
        /// other identifier fields.
        /// </summary>
        private int customerID = -1;
        private int cardID = -1;
        /// <summary>
        /// The payment and basket used for printing both start as empty objects instead of null, so
        /// they can be read before anything is stored in them.
        /// </summary>
        private Pritelor.Suite.Core.Operations.Payment printPayment = new Pritelor.Suite.Core.Operations.Payment();
        private Pritelor.Suite.Core.Operations.Basket printBasket = new Pritelor.Suite.Core.Operations.Basket();
        /// <summary>
        /// Ticket header and footer lines start as empty strings, not null.
        /// </summary>
        private string ticketHeader1 = "";
        private string ticketHeader2 = "";
        private string ticketHeader3 = "";
        private string ticketFooter1 = "";
        private string ticketFooter2 = "";
        /// <summary>
        /// The weight value starts at 0.0 when the form is created.
        /// </summary>
        private double weight = 0.0;
        private POS pos = new POS();

        private OrderOperation orderOperation = new OrderOperation();
        private HoldedOrderOperation holdedOrderOperation = new HoldedOrderOperation();
        private POSMessageBox posMessageBox = new POSMessageBox();

        /// <summary>
        /// Runs after every field initializer above, so InitializeComponent can rely on those
        /// helper objects already existing.
        /// </summary>
        public POSWeightForm() {
            this.InitializeComponent();
        }


        /// <summary>
        /// Dispose - clean up managed components
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // disposing is true when the call comes through Dispose() rather than a finalizer.
            // Managed components are released only then, because during finalization they may
            // already have been collected.
            if ( disposing ) {
                if ( components != null ) {
                    components.Dispose();
                }
            }
            // Called on both paths, whatever disposing is, so the base form always releases its
            // own resources. Leaving it out would leak the window handle and base-class resources.
            base.Dispose( disposing );
        }
    }
}
