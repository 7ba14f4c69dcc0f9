/*
 * Holds the state of the main point-of-sale screen: the controls for the ticket, product grid,
 * payment panel, held-order list and option panels, plus fields for the current sale's settings
 * such as price list, payment type, customer, card, promotions and printer flags. The constructor
 * runs field initializers first, so the helper objects (login form, printer, POS and order
 * operations, serial port) exist before InitializeComponent builds the controls. Dispose releases
 * only the components container before deferring to the base form. The native declarations follow
 * the Win32 shutdown sequence: open the current process token, look up the shutdown privilege,
 * enable it with AdjustTokenPrivileges, and only then call ExitWindowsEx.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Api.IO.Devices;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using System.Drawing.Imaging;
using System.Data.OleDb;
using System.Threading;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Data;
using System.Collections;
using Pritelor.Suite.Forms;
using System.ComponentModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Pritelor.Suite.Core;
using ListView = System.Windows.Forms.ListView;
using POS = Pritelor.Suite.Core.Operations.POS;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class POSMainForm : POSTemplateForm
    {
        /// <summary>
        /// Container for designer-created components. It starts as null, which is why Dispose
        /// checks it before disposing.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Created with the form, so each POSMainForm owns exactly one login form instance for its
        /// whole lifetime.
        /// </summary>
        POSLoginForm posLoginForm = new POSLoginForm();
        //The printer that will print the tickets for our sells 
        private ReceiptPrinter printer = new ReceiptPrinter();
        /// <summary>
        /// Created eagerly like the login form, so it exists even if it is never shown.
        /// </summary>
        QuickOrderForm quickOrderForm = new QuickOrderForm();
        /// <summary>
        /// Each PictureButtonHandler serves one group of picture buttons: products, main menu,
        /// number pads, product categories, payment menu and held products. Keeping them separate
        /// lets each group manage its own buttons on its own.
        /// </summary>
        private PictureButtonHandler pbhProduct = new PictureButtonHandler();
        private PictureButtonHandler pbhMainMenu = new PictureButtonHandler();
        private PictureButtonHandler pbhNumPads = new PictureButtonHandler();
        private PictureButtonHandler pbhProductCategory = new PictureButtonHandler();
        private PictureButtonHandler pbhMenuPayment = new PictureButtonHandler();
        private PictureButtonHandler pbhHoldProduct = new PictureButtonHandler();
        /// <summary>
        /// Counter that starts at zero. It is kept as form state so its value persists between
        /// timer ticks or calls.
        /// </summary>
        private int clockCounter = 0;
        /// <summary>
        /// Quantity fields start at zero, so a product line that has not been read yet is treated
        /// as zero quantity.
        /// </summary>
        private double pastProductQty = 0;
        /// <summary>
        /// These monetary and point values are doubles initialised to zero. They are recalculated
        /// per sale rather than carried over from construction.
        /// </summary>
        private double changeTemp = 0;
        private double pointstoGet = 0;
        private double creditOnCard = 0;
        /// <summary>
        /// Starts false, so nothing is treated as online until this flag is set explicitly.
        /// </summary>
        private bool checkOnline = false;
        /// <summary>
        /// Store, POS, warehouse and terminal IDs all start at zero. They must be set before any
        /// operation that depends on them.
        /// </summary>
        private int storeID = 0;
        private int posID = 0;
        private int wrhsID = 0;
        private int terminalID = 0;

        /// <summary>
        /// Sequential layout with Pack = 1 matches the native TOKEN_PRIVILEGES with one
        /// LUID_AND_ATTRIBUTES entry: a 4-byte count, an 8-byte LUID and 4-byte attributes, 4 + 8 +
        /// 4 = 16 bytes. Without Pack = 1 the long would align to offset 8, giving 24 bytes and
        /// misplacing the fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TokPriv1Luid
        {
            /// <summary>
            /// Number of privilege entries that follow. The struct has room for only one, so this
            /// must be 1.
            /// </summary>
            public int Count;
            /// <summary>
            /// Receives the locally unique identifier written by LookupPrivilegeValue through its
            /// ref long parameter.
            /// </summary>
            public long Luid;
            /// <summary>
            /// Set to SE_PRIVILEGE_ENABLED to turn the privilege on when the struct is passed to
            /// AdjustTokenPrivileges.
            /// </summary>
            public int Attr;
        }

        /// <summary>
        /// Privilege attribute bit that marks the LUID as enabled.
        /// </summary>
        internal const Int32 SE_PRIVILEGE_ENABLED = 0x00000002;
        /// <summary>
        /// TOKEN_QUERY | TOKEN_ADJUST_PRIVILEGES gives 0x08 | 0x20 = 0x28, the access mask
        /// OpenProcessToken needs before privileges can be read and changed.
        /// </summary>
        internal const Int32 TOKEN_QUERY = 0x00000008;
        internal const Int32 TOKEN_ADJUST_PRIVILEGES = 0x00000020;
        /// <summary>
        /// Name passed to LookupPrivilegeValue to get the LUID of the privilege ExitWindowsEx needs
        /// for shutdown, reboot and power-off.
        /// </summary>
        internal const String SE_SHUTDOWN_NAME = "SeShutdownPrivilege";

        // Flag values for ExitWindows(Ex)
        internal const Int32 EWX_LOGOFF = 0x00000000;
        /// <summary>
        /// The action values are bits combined with OR. For example, EWX_POWEROFF | EWX_FORCE =
        /// 0x08 | 0x04 = 0x0C. EWX_LOGOFF is zero, so it means that no other action bit is set.
        /// </summary>
        internal const Int32 EWX_SHUTDOWN = 0x00000001;
        internal const Int32 EWX_REBOOT = 0x00000002;
        /// <summary>
        /// Forces applications to close without asking, so unsaved data in other programs is lost.
        /// </summary>
        internal const Int32 EWX_FORCE = 0x00000004;
        internal const Int32 EWX_POWEROFF = 0x00000008;
        /// <summary>
        /// Forces only applications that do not respond, a milder alternative to EWX_FORCE.
        /// </summary>
        internal const Int32 EWX_FORCEIFHUNG = 0x00000010;

        /// <summary>
        /// Returns a pseudo-handle for the calling process. It does not need to be closed.
        /// </summary>
        [DllImport("kernel32.dll", ExactSpelling = true)]
        internal static extern IntPtr GetCurrentProcess();

        /// <summary>
        /// SetLastError = true keeps the Win32 error code so Marshal.GetLastWin32Error can read it
        /// after a false return. The token handle is written into phtok.
        /// </summary>
        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern Boolean OpenProcessToken(IntPtr h, Int32 acc, ref IntPtr phtok);

        /// <summary>
        /// Passing null as host looks the privilege up on the local system. Without ExactSpelling,
        /// the runtime may bind to the A or W suffixed entry point.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern Boolean LookupPrivilegeValue(string host, string name,
            ref long pluid);

        /// <summary>
        /// With disall false the privileges in newst are applied. Passing zero as len and
        /// IntPtr.Zero for prev and relen skips saving the old state. The call can return true even
        /// when the privilege was not granted, so GetLastError is the only way to tell.
        /// </summary>
        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern Boolean AdjustTokenPrivileges(IntPtr htok, Boolean disall,
            ref TokPriv1Luid newst, Int32 len, IntPtr prev, IntPtr relen);

        /// <summary>
        /// flg takes an EWX value or combination and rea is a reason code. The call returns once
        /// the request has started, and the shutdown continues asynchronously.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern Boolean ExitWindowsEx(Int32 flg, Int32 rea);

        /// <summary>
        /// Field initializers have already run when this body starts, so InitializeComponent can
        /// rely on the helper objects declared above.
        /// </summary>
        public POSMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a disposing call, not finalization, touches the managed components container. The
        /// base form then disposes its own controls in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Payment reference labels come in pairs, a value label and an info label, numbered from
        /// none up to 4.
        /// </summary>
        private System.Windows.Forms.Label lblPayRef;
        private System.Windows.Forms.Label lblPayRefInfo;
        private System.Windows.Forms.Label lblPayRefInfo1;
        private System.Windows.Forms.Label lblPayRef1;
        private System.Windows.Forms.Label lblPayRefInfo2;
        private System.Windows.Forms.Label lblPayRef2;
        private System.Windows.Forms.Label lblPayRefInfo3;
        private System.Windows.Forms.Label lblPayRef3;
        private System.Windows.Forms.Label lblPayRefInfo4;
        private System.Windows.Forms.Label lblPayRef4;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Lists held orders, with a single Product column declared next to it.
        /// </summary>
        private System.Windows.Forms.ListView listViewHolded;
        private System.Windows.Forms.ColumnHeader Product;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton27;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton29;
        private PictureBox dispTopbarText;
        private Pritelor.Next.Windows.Forms.PictureButton butMinUp;
        private Pritelor.Next.Windows.Forms.PictureButton butCloseUp;
        private PictureBox dispTopbarNetGreen;
        private PictureBox dispTicketPanel;
        private PictureBox dispTicketLogo;
        private PictureBox dispTicketTotal;
        private Pritelor.Next.Windows.Forms.PictureButton butTicketSave;
        private Pritelor.Next.Windows.Forms.PictureButton butTicketPay;
        private PictureBox dispFill1;
        /// <summary>
        /// Text box that receives barcode scanner input.
        /// </summary>
        private TextBox txtBarCodeReader;
        private Pritelor.Next.Windows.Forms.PictureButton butBuscarUp;
        private Pritelor.Next.Windows.Forms.PictureButton butAcceptUp;
        private PictureBox dispBackScanNormal;
        private Pritelor.Next.Windows.Forms.PictureButton butOptionUp1;
        private Pritelor.Next.Windows.Forms.PictureButton butOptionUp;
        private Pritelor.Next.Windows.Forms.PictureButton butProcessOrder;
        private Pritelor.Next.Windows.Forms.PictureButton butBackOrder;
        private Pritelor.Next.Windows.Forms.PictureButton butEraseOne;
        private Pritelor.Next.Windows.Forms.PictureButton butEraseAll;
        private PictureBox dispPanelPayHist;
        private Pritelor.Next.Windows.Forms.PictureButton butPanelPayAccept;
        private PictureBox fieldExtraInfo4;
        private PictureBox fieldExtraInfo3;
        private PictureBox fieldExtraInfo2;
        private PictureBox fieldExtraInfo1;
        private PictureBox fieldExtraInfo;
        private PictureBox fieldReference;
        private Pritelor.Next.Windows.Forms.PictureButton butReference;
        private PictureBox fieldAmount;
        private Pritelor.Next.Windows.Forms.PictureButton butAmount;
        private Pritelor.Next.Windows.Forms.PictureButton butPayment;
        private PictureBox dispPanelPayType;
        private Pritelor.Next.Windows.Forms.PictureButton butOptionUp4;
        private Pritelor.Next.Windows.Forms.PictureButton butOptionUp3;
        private Pritelor.Next.Windows.Forms.PictureButton butOptionUp2;
        /// <summary>
        /// Product browsing panel with twenty product buttons, butProd through butProd19, and
        /// back/next buttons for paging.
        /// </summary>
        private System.Windows.Forms.Panel panelBrowseProd;
        private Pritelor.Next.Windows.Forms.PictureButton butProdNext;
        private PictureBox dispBackPagenum;
        private Pritelor.Next.Windows.Forms.PictureButton butProdBack;
        private Pritelor.Next.Windows.Forms.PictureButton butProd19;
        private Pritelor.Next.Windows.Forms.PictureButton butProd18;
        private Pritelor.Next.Windows.Forms.PictureButton butProd17;
        private Pritelor.Next.Windows.Forms.PictureButton butProd16;
        private Pritelor.Next.Windows.Forms.PictureButton butProd15;
        private Pritelor.Next.Windows.Forms.PictureButton butProd14;
        private Pritelor.Next.Windows.Forms.PictureButton butProd13;
        private Pritelor.Next.Windows.Forms.PictureButton butProd12;
        private Pritelor.Next.Windows.Forms.PictureButton butProd11;
        private Pritelor.Next.Windows.Forms.PictureButton butProd10;
        private Pritelor.Next.Windows.Forms.PictureButton butProd9;
        private Pritelor.Next.Windows.Forms.PictureButton butProd8;
        private Pritelor.Next.Windows.Forms.PictureButton butProd7;
        private Pritelor.Next.Windows.Forms.PictureButton butProd6;
        private Pritelor.Next.Windows.Forms.PictureButton butProd5;
        private Pritelor.Next.Windows.Forms.PictureButton butProd4;
        private Pritelor.Next.Windows.Forms.PictureButton butProd3;
        private Pritelor.Next.Windows.Forms.PictureButton butProd2;
        private Pritelor.Next.Windows.Forms.PictureButton butProd1;
        private Pritelor.Next.Windows.Forms.PictureButton butProd;
        private Pritelor.Next.Windows.Forms.PictureButton butProdmenuNext;
        /// <summary>
        /// Four category buttons, butProdUp to butProdUp3, with butProdmenuBack and butProdmenuNext
        /// for paging through categories.
        /// </summary>
        private Pritelor.Next.Windows.Forms.PictureButton butProdUp3;
        private Pritelor.Next.Windows.Forms.PictureButton butProdUp2;
        private Pritelor.Next.Windows.Forms.PictureButton butProdUp1;
        private Pritelor.Next.Windows.Forms.PictureButton butProdUp;
        private Pritelor.Next.Windows.Forms.PictureButton butProdmenuBack;
        private PictureBox dispProdPanel;
        /// <summary>
        /// Twenty generic picture buttons numbered 1 to 20.
        /// </summary>
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton1;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton2;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton3;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton4;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton5;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton6;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton7;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton8;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton9;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton10;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton11;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton12;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton13;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton14;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton15;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton16;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton17;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton18;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton19;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton20;
        /// <summary>
        /// Ten payment-type buttons, butPayment and butPayment1 to butPayment9.
        /// </summary>
        private Pritelor.Next.Windows.Forms.PictureButton butPayment9;
        private Pritelor.Next.Windows.Forms.PictureButton butPayment8;
        private Pritelor.Next.Windows.Forms.PictureButton butPayment7;
        private Pritelor.Next.Windows.Forms.PictureButton butPayment6;
        private Pritelor.Next.Windows.Forms.PictureButton butPayment5;
        private Pritelor.Next.Windows.Forms.PictureButton butPayment4;
        private Pritelor.Next.Windows.Forms.PictureButton butPayment3;
        private Pritelor.Next.Windows.Forms.PictureButton butPayment2;
        private Pritelor.Next.Windows.Forms.PictureButton butPayment1;
        private Pritelor.Next.Windows.Forms.PictureButton butPanelPayErase;
        private System.Windows.Forms.TextBox txtReference;
        /// <summary>
        /// Masked input, so amounts are constrained by the mask before they are parsed.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox txtAmount;
        private System.Windows.Forms.Label lblTotalPaid;
        private System.Windows.Forms.Label lblTotalRemain;
        /// <summary>
        /// Two separate number pads, each able to serve a different input area.
        /// </summary>
        private POSNumPad posNumPad1;
        private POSNumPad posNumPad2;
        private POSListView posListView;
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
        private Label labelPayment;
        private Panel panelHold;
        private Pritelor.Next.Windows.Forms.PictureButton butLastPageTodo;
        private Pritelor.Next.Windows.Forms.PictureButton dispPageNumTodo;
        private Pritelor.Next.Windows.Forms.PictureButton butNextPageTodo;
        private Pritelor.Next.Windows.Forms.PictureButton butEraseTodo;
        private Pritelor.Next.Windows.Forms.PictureButton fieldTodoDisp;
        private Pritelor.Next.Windows.Forms.PictureButton butRecoverTodo;
        private Pritelor.Next.Windows.Forms.PictureButton fieldSearchTodo;
        private Pritelor.Next.Windows.Forms.PictureButton butNumSearchTodo;
        private Pritelor.Next.Windows.Forms.PictureButton butSearchTodo;
        private Pritelor.Next.Windows.Forms.PictureButton dispPanelBlank;
        /// <summary>
        /// Hashtable from Pritelor.Next.Collections. It is not created here and stays null until
        /// assigned.
        /// </summary>
        private Pritelor.Next.Collections.Hashtable posParams;
        private Label lblChangeDue;
        /// <summary>
        /// The only public control among these fields, so code outside the form can reach the
        /// new-sale button directly.
        /// </summary>
        public Pritelor.Next.Windows.Forms.PictureButton butSaleNew;
        private Panel panelSearch;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton102;
        private Panel panelSpecial;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton26;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private ListView listViewSearch;
        private TextBox txtSearch;
        private Pritelor.Next.Windows.Forms.PictureButton butSearch;
        private Panel panelBasketAction;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton61;
        private POSListView posListViewBasket;
        /// <summary>
        /// Starts false, and lastLocation starts at Point.Empty (0,0).
        /// </summary>
        private bool mouseDown;
        private Point lastLocation;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Pritelor.Next.Windows.Forms.PictureButton butDeleteProd;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        /// <summary>
        /// Twenty-eight hold buttons, butHold plus butHold1 to butHold27. They are declared out of
        /// numeric order, so field order does not reflect their numbering.
        /// </summary>
        private Pritelor.Next.Windows.Forms.PictureButton butHold5;
        private Pritelor.Next.Windows.Forms.PictureButton butHold15;
        private Pritelor.Next.Windows.Forms.PictureButton butHold14;
        private Pritelor.Next.Windows.Forms.PictureButton butHold13;
        private Pritelor.Next.Windows.Forms.PictureButton butHold12;
        private Pritelor.Next.Windows.Forms.PictureButton butHold11;
        private Pritelor.Next.Windows.Forms.PictureButton butHold10;
        private Pritelor.Next.Windows.Forms.PictureButton butHold9;
        private Pritelor.Next.Windows.Forms.PictureButton butHold8;
        private Pritelor.Next.Windows.Forms.PictureButton butHold27;
        private Pritelor.Next.Windows.Forms.PictureButton butHold26;
        private Pritelor.Next.Windows.Forms.PictureButton butHold25;
        private Pritelor.Next.Windows.Forms.PictureButton butHold24;
        private Pritelor.Next.Windows.Forms.PictureButton butHold22;
        private Pritelor.Next.Windows.Forms.PictureButton butHold21;
        private Pritelor.Next.Windows.Forms.PictureButton butHold20;
        private Pritelor.Next.Windows.Forms.PictureButton butHold18;
        private Pritelor.Next.Windows.Forms.PictureButton butHold17;
        private Pritelor.Next.Windows.Forms.PictureButton butHold16;
        private Pritelor.Next.Windows.Forms.PictureButton butHold;
        private Pritelor.Next.Windows.Forms.PictureButton butHold3;
        private Pritelor.Next.Windows.Forms.PictureButton butHold2;
        private Pritelor.Next.Windows.Forms.PictureButton butHold6;
        private Pritelor.Next.Windows.Forms.PictureButton butHold7;
        private Pritelor.Next.Windows.Forms.PictureButton butHold1;
        private Pritelor.Next.Windows.Forms.PictureButton butHold4;
        private Pritelor.Next.Windows.Forms.PictureButton butHold19;
        private Pritelor.Next.Windows.Forms.PictureButton butHold23;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton25;
        private Pritelor.Next.Windows.Forms.PictureButton pictureButton28;
        private TextBox txtProdQty;
        private Pritelor.Next.Windows.Forms.PictureButton butUpdateProd;
        private Label lblPreAmount;
        private TextBox txtHoldReader;
        /// <summary>
        /// Payment history list with four columns: payment, amount, reference and a currency
        /// column.
        /// </summary>
        private ListView listViewPayments;
        private ColumnHeader Payments;
        private ColumnHeader Amount;
        private ColumnHeader reference;
        private ColumnHeader Dlls;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtReference;
        /// <summary>
        /// Card number entry with its own mask. The hideCC flag is kept separately.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCardNum;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCardType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCardBank;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskExpirationDate;
        private Label lblCardType;
        private Label lblBank;
        private Label lblCCNum;
        private Label lblCardCode;
        private Label lblExpDate;
        private PictureBox pictureBox4;
        private Label lblTip;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTip;
        private Pritelor.Next.Windows.Forms.PictureButton butChangeProduct;
        private Pritelor.Next.Windows.Forms.PictureButton picBtnAdvancedSearch;
        private Pritelor.Next.Windows.Forms.PictureButton bulletOption05;
        private Pritelor.Next.Windows.Forms.PictureButton bulletOption06;
        private Pritelor.Next.Windows.Forms.PictureButton bulletOption10;
        private Pritelor.Next.Windows.Forms.PictureButton bulletOption09;
        private Label lblOption07;
        private Label lblOption01;
        private Label lblOption08;
        private Label lblOption09;
        private Label lblOption10;
        private Label lblOption11;
        private Label lblOption12;
        private Label lblOption02;
        private Label lblOption03;
        private Label lblOption04;
        private Label lblOption05;
        private Label lblOption06;
        /// <summary>
        /// Promotion tables start as null and must be filled before they are read.
        /// </summary>
        private DataTable promotionsDT;
        /// <summary>
        /// Both start at the price list ID 12, so the backup equals the current value until the
        /// current one is changed.
        /// </summary>
        private int currentPriceListID = 12;
        private int currentPriceListIDbak = 12;
        /// <summary>
        /// Zero means no held order is loaded until an ID is stored here.
        /// </summary>
        private int currentHoldedID = 0;
        private DataTable promotionsToApplyDT;
        private DataTable manualPromotionsToApplyDT;
        /// <summary>
        /// Payment type IDs start at zero until a configured value is assigned.
        /// </summary>
        private int defaultPaymentID = 0;
        private bool controlPressed = false;
        private int currentPaymentTypeID = 0;
        /// <summary>
        /// Non-generic Hashtable, so keys and values are object and need casts when read back.
        /// </summary>
        private Hashtable hashPayments = new Hashtable();

        /// <summary>
        /// Null until assigned, so header printing must not assume it is filled.
        /// </summary>
        private string[] headerLines;
        private PaymentType payments;
        private Bank banco;
        private string centavos;
        private string cambio;
        private object[] paymentDetail;
        private string version = "0.989";
        private string posName = "";
        private string storeName = "";
        private bool isTicketCopy = false;
        private string changePrint = "";
        private string remainCredit = "";
        /// <summary>
        /// Customer and card start at -1 rather than 0. The coaster ID holds the same marker as a
        /// string, so it has to be compared with "-1" and not with the integer.
        /// </summary>
        private int customerID = -1;
        private int cardID = -1;
        private string coasterID = "-1";
        /// <summary>
        /// Both flags start false, so late-night price-list switching and credit sales are off by
        /// default.
        /// </summary>
        private bool changePLatNight = false;
        private bool permitSellCredit = false;
        /// <summary>
        /// Two separate WinForms timers that tick on the UI thread, one for the clock and one for
        /// refreshing.
        /// </summary>
        private System.Windows.Forms.Timer Clock;
        private System.Windows.Forms.Timer RefreshClock;
        /// <summary>
        /// Payment and basket objects are created eagerly, so printing code never sees null even
        /// before a sale.
        /// </summary>
        private Payment printPayment = new Payment();
        private Basket printBasket = new Basket();
        private Basket basketHomeDel = new Basket();
        private RestaurantAccount objAcc = new RestaurantAccount();
        private bool formHomeDel = false;
        private string cTexto = "";
        /// <summary>
        /// Public fields for promotions. promotionCode starts at -10, a value that does not match
        /// any real code.
        /// </summary>
        public ArrayList appliedPromotions = new ArrayList();
        public int promotionCode = -10;
        public bool notApplyWithOthers = false;

        /// <summary>
        /// State for stepping through an interchange table. getInterchangeDT starts true so the
        /// table is loaded on first use, and the index starts at zero.
        /// </summary>
        private DataTable interchangeDataTable;
        private int interchangeIndex = 0;
        private bool getInterchangeDT = true;
        private bool gotBack = true;
        /// <summary>
        /// Flags for the current held order and manual promotions, all false at start.
        /// </summary>
        private bool leaveHolded = false;
        private bool manualApplied = false;
        private bool showTotals = false;
        private Panel panelOption1;
        private Panel panelOption2;
        private Panel panelOption3;
        private Panel panelOption4;
        private Panel panelOption6;
        private Panel panelSpecial1;
        private Panel panelOption12;
        private Panel panelOption11;
        private Panel panelOption10;
        private Panel panelOption9;
        private Panel panelOption8;
        private Panel panelOption7;
        private Panel panelSpecial2;
        private Panel panelOption5;
        private PictureButton bulletOption01;
        private PictureButton bulletOption02;
        private PictureButton bulletOption03;
        private PictureButton bulletOption04;
        private PictureButton bulletOption07;
        private PictureButton bulletOption08;
        private PictureButton bulletOption11;
        private PictureButton bulletOption12;
        /// <summary>
        /// With a zero maximum, no line discount percentage passes until a limit is set.
        /// </summary>
        private double maxPercDiscLineAllowed = 0;
        private bool showDiscountByLineOptions = false;
        private Panel panelOption13;
        private Label lblOption13;
        private PictureButton bulletOption13;
        private Panel panelOption14;
        private Label lblOption14;
        private PictureButton bulletOption14;
        private Panel panelOption15;
        private Label lblOption15;
        private PictureButton bulletOption15;
        private Panel panelOption16;
        private Label lblOption16;
        private PictureButton bulletOption16;
        private PictureButton btnAdvancePaymentEnabled;
        private PictureButton btnAdvancePaymentsDisabled;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPayTypeTerms;
        private System.Windows.Forms.Label lblPayTypeTerms;
        private Label lblExt;
        private Label lblDepto;
        private Label lblRefName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtExt;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDepto;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtRefName;
        /// <summary>
        /// Empty until a to-go value is chosen.
        /// </summary>
        private string toGoValue = "";
        private Panel panelDiscountLine;
        private PictureButton btnDiscPercLine;
        private PictureButton btnDiscAmtLine;
        private TextBox mskTxtDiscPercLine;
        private PictureButton pictureButton22;
        private TextBox mskTxtDiscAmtLine;
        private PictureButton pictureButton21;
        private PictureButton pictureButton24;
        private PictureButton pictureButton23;
        /// <summary>
        /// False by default, so products are treated as not coming from a product button unless
        /// this is set.
        /// </summary>
        private bool isProductFromButton = false;
        private Label lblHoldedUpdated;
        private Label lblHoldedUpdatedDate;
        private Label lblHoldedCreatedDate;
        private Label lblHoldedCreated;
        private Label lblCustomer;

        /// <summary>
        /// Operation objects are created with the form and reused for every sale, not recreated per
        /// transaction.
        /// </summary>
        private POS pos = new POS();
        private OrderOperation orderOperation = new OrderOperation();
        private HoldedOrderOperation holdedOrderOperation = new HoldedOrderOperation();
        private POSMessageBox posMessageBox = new POSMessageBox();
        /// <summary>
        /// Remaining amount for the current payment. It starts at zero, as if nothing were owed.
        /// </summary>
        private double totalRemain = 0;
        private bool madeDonation = false;
        private bool doSearch = true;
        /// <summary>
        /// Defaults to true, so the Star printer path is assumed unless configuration changes it.
        /// </summary>
        private bool starPrinter = true;
        /// <summary>
        /// Extra rows added to the ticket, starting at none.
        /// </summary>
        private int rowsToAddTicket = 0;
        private bool askPrintTicket = false;
        private bool printRemissionNote = false;
        /// <summary>
        /// Two separate flags for selling without stock, one local and one read from the database.
        /// Both start false.
        /// </summary>
        private bool permitSellWithoutExistence = false;
        private bool permitSellWithOutExistenceFromDB = false;
        private bool sellWithSerialNumbers = false;
        /// <summary>
        /// Serial numbers collected for a sale, with the expected count held separately in
        /// serialNumberQty.
        /// </summary>
        private ArrayList arraySerialNumbers = new ArrayList();
        private int serialNumberQty = 0;
        private bool advancePaymentMode = false;
        private bool showOrderNumberOnTicket = false;
        /// <summary>
        /// Starts false, so configuration is not assumed to come from the database.
        /// </summary>
        private bool configFromDB = false;
        private Label lblRemotePrint;
        private bool printCustomerCopy = false;
        private bool manualCoasterEnable = false;
        private bool hideCC = false;
        private string namePrintTicket = "";
        /// <summary>
        /// Pole display settings are public. The port name defaults to COM1, and the default
        /// message is 19 characters, with Bienvenidos padded by four spaces on each side.
        /// </summary>
        public bool poleDisplay = false;
        public string poleDisplayCOM = "COM1";
        private string poleDisplayDefaultMessage = "    Bienvenidos    ";
        /// <summary>
        /// Constructing SerialPort does not open it. It must be opened with the configured port
        /// name before anything is written.
        /// </summary>
        public System.IO.Ports.SerialPort COM = new System.IO.Ports.SerialPort();
        private bool ticketUnitCostFlag = false;
        /// <summary>
        /// Loyalty point values start at zero, so no points are earned until the rates are set.
        /// </summary>
        private double amountForPoints = 0;
        private double pointAmount = 0;
        private string sellerName = "";
        private bool ClothingPOS = false;
        /// <summary>
        /// Payments collected for printing, starting empty for each form instance.
        /// </summary>
        private ArrayList paymentsDonePrintable = new ArrayList();
    }
}
