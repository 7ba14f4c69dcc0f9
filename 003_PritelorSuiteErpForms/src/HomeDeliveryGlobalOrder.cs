using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Windows.Controllers;
using Pritelor.Suite.Core.Keys;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Users;

using Pritelor.Next.Helpers;
using Pritelor.Next.Data;

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Descripción breve de HomeDeliveryGlobalOrder.
    /// </summary>
    public partial class HomeDeliveryGlobalOrder : SuiteForm
    {
        #region Designer
        /// <summary>
        /// Releases the designer-created components only when called from Dispose(), not from the
        /// finalizer, because other managed objects may already be finalized at that point.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The container stays null if the designer adds no components, so it is checked
                // before disposing.
                if (components != null) {
                    components.Dispose();
                }
            }
            // The base form must always be disposed, whatever the value of disposing, so that its
            // window handle and controls are released.
            base.Dispose(disposing);
        }
		#endregion
		
		POSMainForm POSForm;
        RestaurantAccount account;
        Pritelor.Suite.Core.Operations.Basket basket;
		/// <summary>
		/// Hands out and replaces the same basket reference the form uses. A caller that sets it
		/// changes what the form works on, and changes made through the getter reach the form's own
		/// basket.
		/// </summary>
		public Pritelor.Suite.Core.Operations.Basket Basket
		{
			get
			{
				return basket;
			}
			set
			{
				basket = value;
			}
		}
        Pritelor.Suite.Core.Operations.Basket basketInitial;
        DataRow dRowNewProduct;

        /// <summary>
        /// These helpers are created with each form instance, before the constructor body runs, so
        /// they are never null while the form is alive.
        /// </summary>
        HoldedOrderOperation holdedOper = new Pritelor.Suite.Core.Operations.HoldedOrderOperation();
        POSCashier cashier = new POSCashier();
        POSWaiter posWaiter = new POSWaiter();
        OrderOperation orderOp = new OrderOperation();
        Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
        HomeDelivery homeDeliv = new HomeDelivery();
        Customer customer = new Customer();
        Customer customerInitial = new Customer();
        BasketLine newBasketLine = new BasketLine();
        BasketLine selectedBasketLine = new BasketLine();
        POS objPos = new POS();
        RestaurantCommands objCmd = new RestaurantCommands();

        /// <summary>
        /// Both lists start empty for every new form.
        /// </summary>
        System.Collections.ArrayList linesToRemove = new System.Collections.ArrayList();
        System.Collections.ArrayList linesToAdd = new System.Collections.ArrayList();

        /// <summary>
        /// Both product discount values start at zero, so no discount applies until one is set.
        /// </summary>
        double prodTotalDisc = 0.0;
        double prodTotalDiscPerc = 0.0;

        int storeID = 0;
        int posID = 0;
        int wrhsID = 0;
        string posName = "";
        int priceListID = 12;
        private DataGridTableStyle dataGridTableStyle175;
        private DataGridTableStyle dataGridTableStyle176;
        private DataGridTableStyle dataGridTableStyle177;
        private DataGridTableStyle dataGridTableStyle178;
        private DataGridTableStyle dataGridTableStyle179;
        private DataGridTableStyle dataGridTableStyle180;
        private DataGridTableStyle dataGridTableStyle181;
        private DataGridTableStyle dataGridTableStyle182;
        private DataGridTableStyle dataGridTableStyle183;
        private DataGridTableStyle dataGridTableStyle184;
        private DataGridTableStyle dataGridTableStyle185;
        private DataGridTableStyle dataGridTableStyle186;
        private DataGridTableStyle dataGridTableStyle187;
        private DataGridTableStyle dataGridTableStyle188;
        private DataGridTableStyle dataGridTableStyle189;
        private Label label1;
        private Pritelor.Next.Windows.Forms.MaskedTextBox txtPayAmount;
        private Label lblChangeAmt;
        private Label lblChange;

        System.Collections.ArrayList orderComments = new System.Collections.ArrayList();

        /// <summary>
        /// Starts false for every new form instance.
        /// </summary>
        bool orderAcepted = false;

        /// <summary>
        /// The zone delivery price and its second copy both start at zero, so the delivery charge
        /// is zero until a zone price is assigned.
        /// </summary>
        double zonePrice = 0.0d;        
        double zonePriceBackup = 0.0d;
        int delivAvgTime = 0;
        int prodAllowDiscount = 0;
        int prodAllowCreditDiscount = 0;
        /// <summary>
        /// Starts as an empty table with no columns.
        /// </summary>
        DataTable dtPromotion = new DataTable();
        int posType = 2;
        private Button btnOrders;
        private DataGridTableStyle dataGridTableStyle190;
        private DataGridTableStyle dataGridTableStyle191;
        private DataGridTableStyle dataGridTableStyle192;
        private DataGridTableStyle dataGridTableStyle193;
        private DataGridTableStyle dataGridTableStyle194;
        private DataGridTableStyle dataGridTableStyle195;

        /// <summary>
        /// A new form starts with isEdition false.
        /// </summary>
        bool isEdition = false;
        private Button btnFake;
        /// <summary>
        /// Starts true for each new form instance.
        /// </summary>
        bool isFirstTime = true;
        /// <summary>
        /// Starts false for each new form instance.
        /// </summary>
        bool askPrintTicket = false;

        private DataGridTableStyle dataGridTableStyle157;
        private DataGridTableStyle dataGridTableStyle158;
        private DataGridTableStyle dataGridTableStyle159;
        private DataGridTableStyle dataGridTableStyle160;
        private DataGridTableStyle dataGridTableStyle161;
        private DataGridTableStyle dataGridTableStyle162;
        private DataGridTableStyle dataGridTableStyle163;
        private DataGridTableStyle dataGridTableStyle164;
        private DataGridTableStyle dataGridTableStyle165;
        private DataGridTableStyle dataGridTableStyle166;
        private DataGridTableStyle dataGridTableStyle167;
        private DataGridTableStyle dataGridTableStyle168;
        private DataGridTableStyle dataGridTableStyle169;
        private DataGridTableStyle dataGridTableStyle170;
        private DataGridTableStyle dataGridTableStyle171;
        private DataGridTableStyle dataGridTableStyle172;
        private DataGridTableStyle dataGridTableStyle173;
        private DataGridTableStyle dataGridTableStyle174;
        private DataGridTableStyle dataGridTableStyle148;
        private DataGridTableStyle dataGridTableStyle149;
        private DataGridTableStyle dataGridTableStyle150;
        private DataGridTableStyle dataGridTableStyle151;
        private DataGridTableStyle dataGridTableStyle152;
        private DataGridTableStyle dataGridTableStyle153;
        private DataGridTableStyle dataGridTableStyle154;
        private DataGridTableStyle dataGridTableStyle155;
        private DataGridTableStyle dataGridTableStyle156;
        private DataGridTableStyle dataGridTableStyle124;
        private DataGridTableStyle dataGridTableStyle125;
        private DataGridTableStyle dataGridTableStyle126;
        private DataGridTableStyle dataGridTableStyle127;
        private DataGridTableStyle dataGridTableStyle128;
        private DataGridTableStyle dataGridTableStyle129;
        private DataGridTableStyle dataGridTableStyle130;
        private DataGridTableStyle dataGridTableStyle131;
        private DataGridTableStyle dataGridTableStyle132;
        private DataGridTableStyle dataGridTableStyle133;
        private DataGridTableStyle dataGridTableStyle134;
        private DataGridTableStyle dataGridTableStyle135;
        private DataGridTableStyle dataGridTableStyle136;
        private DataGridTableStyle dataGridTableStyle137;
        private DataGridTableStyle dataGridTableStyle138;
        private StyledToolbar styledToolbar1;
        private DataGridTableStyle dataGridTableStyle139;
        private DataGridTableStyle dataGridTableStyle140;
        private DataGridTableStyle dataGridTableStyle141;
        private DataGridTableStyle dataGridTableStyle142;
        private DataGridTableStyle dataGridTableStyle143;
        private DataGridTableStyle dataGridTableStyle144;
        private DataGridTableStyle dataGridTableStyle145;
        private DataGridTableStyle dataGridTableStyle146;
        private DataGridTableStyle dataGridTableStyle147;
        private DataGridTableStyle dataGridTableStyle112;
        private DataGridTableStyle dataGridTableStyle113;
        private DataGridTableStyle dataGridTableStyle114;
        private DataGridTableStyle dataGridTableStyle115;
        private DataGridTableStyle dataGridTableStyle116;
        private DataGridTableStyle dataGridTableStyle117;
        private DataGridTableStyle dataGridTableStyle118;
        private DataGridTableStyle dataGridTableStyle119;
        private DataGridTableStyle dataGridTableStyle120;
        private DataGridTableStyle dataGridTableStyle121;
        private DataGridTableStyle dataGridTableStyle122;
        private DataGridTableStyle dataGridTableStyle123;
        private DataGridTableStyle dataGridTableStyle100;
        private DataGridTableStyle dataGridTableStyle101;
        private DataGridTableStyle dataGridTableStyle102;
        private DataGridTableStyle dataGridTableStyle103;
        private DataGridTableStyle dataGridTableStyle104;
        private DataGridTableStyle dataGridTableStyle105;
        private DataGridTableStyle dataGridTableStyle106;
        private DataGridTableStyle dataGridTableStyle107;
        private DataGridTableStyle dataGridTableStyle108;
        private DataGridTableStyle dataGridTableStyle109;
        private DataGridTableStyle dataGridTableStyle110;
        private DataGridTableStyle dataGridTableStyle111;
        private DataGridTableStyle dataGridTableStyle94;
        private DataGridTableStyle dataGridTableStyle95;
        private DataGridTableStyle dataGridTableStyle96;
        private DataGridTableStyle dataGridTableStyle97;
        private DataGridTableStyle dataGridTableStyle98;
        private DataGridTableStyle dataGridTableStyle99;
        private DataGridTableStyle dataGridTableStyle79;
        private DataGridTableStyle dataGridTableStyle80;
        private DataGridTableStyle dataGridTableStyle82;
        private DataGridTableStyle dataGridTableStyle83;
        private DataGridTableStyle dataGridTableStyle84;
        private DataGridTableStyle dataGridTableStyle85;
        private DataGridTableStyle dataGridTableStyle86;
        private DataGridTableStyle dataGridTableStyle87;
        private DataGridTableStyle dataGridTableStyle88;
        private DataGridTableStyle dataGridTableStyle89;
        private DataGridTableStyle dataGridTableStyle90;
        private DataGridTableStyle dataGridTableStyle91;
        private DataGridTableStyle dataGridTableStyle92;
        private DataGridTableStyle dataGridTableStyle93;
        private DataGridTableStyle dataGridTableStyle81;
        private DataGridTableStyle dataGridTableStyle61;
        private DataGridTableStyle dataGridTableStyle62;
        private DataGridTableStyle dataGridTableStyle63;
        private DataGridTableStyle dataGridTableStyle64;
        private DataGridTableStyle dataGridTableStyle65;
        private DataGridTableStyle dataGridTableStyle66;
        private DataGridTableStyle dataGridTableStyle67;
        private DataGridTableStyle dataGridTableStyle68;
        private DataGridTableStyle dataGridTableStyle69;
        private DataGridTableStyle dataGridTableStyle70;
        private DataGridTableStyle dataGridTableStyle71;
        private DataGridTableStyle dataGridTableStyle72;
        private DataGridTableStyle dataGridTableStyle73;
        private DataGridTableStyle dataGridTableStyle74;
        private DataGridTableStyle dataGridTableStyle75;
        private DataGridTableStyle dataGridTableStyle76;
        private DataGridTableStyle dataGridTableStyle77;
        private DataGridTableStyle dataGridTableStyle78;
        private DataGridTableStyle dataGridTableStyle40;
        private DataGridTableStyle dataGridTableStyle41;
        private DataGridTableStyle dataGridTableStyle42;
        private DataGridTableStyle dataGridTableStyle43;
        private DataGridTableStyle dataGridTableStyle44;
        private DataGridTableStyle dataGridTableStyle45;
        private DataGridTableStyle dataGridTableStyle46;
        private DataGridTableStyle dataGridTableStyle47;
        private DataGridTableStyle dataGridTableStyle48;
        private LabelButton lblBtnSearchClient;
        private Label lblAssignedPersonName;
        private Label lblDeliveredTimeValue;
        private Label lblTimeElapsedValue;
        private Label lblOrderNumValue;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTableStyle dataGridTableStyle50;
        private DataGridTableStyle dataGridTableStyle51;
        private DataGridTableStyle dataGridTableStyle52;
        private DataGridTableStyle dataGridTableStyle53;
        private DataGridTableStyle dataGridTableStyle54;
        private Label lblOrderedTimeValue;
        private Label lblOrderedTime;
        private DataGridTableStyle dataGridTableStyle55;
        private DataGridTableStyle dataGridTableStyle56;
        private DataGridTableStyle dataGridTableStyle57;
        private DataGridTableStyle dataGridTableStyle58;
        private DataGridTableStyle dataGridTableStyle59;
        private DataGridTableStyle dataGridTableStyle60;
        private GroupBox gBoxClient;
        private Label lblClientPhoneNum;
        private Label lblClientInfo;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPhoneNum;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtClientInfo;
        private PictureBox pBoxSearchImage;
        private GroupBox gBoxOrderInfo;
        private GroupBox gBoxAccount;
        private GroupBox gBoxCommand;
        private Label lblOrderNum;
        private Label lblTimeElapsed;
        private Label lblDeliveredTime;
        private Label lblAssignedPerson;
        private Label lblSubTotal;
        private Label lblTaxes;
        private Label lblTotal;
        private Label lblDiscount;
        private Label lblDeliveryCost;
        private Label lblTotalPrice;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDeliveryType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCommandNum;
        private Label lblCommandNum;
        private GroupBox gBoxOrderDetail;
        private GroupBox gBoxProductDetail;
        private LabelButton lblBtnOrderComment;
        private LabelButton lblBtnOrderDiscount;
        private LabelButton lblBtnConfigProduct;
        private LabelButton lblBtnCancDevProduct;
        private LabelButton lblBtnProduct;
        private LabelButton lblBtnProdDiscount;
        private TabPage tabPageGlobal;
        private TabPage tabPageProducts;
        private TabPage tabPageLastOrder;
        private Pritelor.Next.Windows.Forms.DataGrid dgdGlobal;
        private DataGridTableStyle dataGridTableStyle2;
        private Pritelor.Next.Windows.Forms.DataGrid dgdProducts;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTableStyle dataGridTableStyle3;
        private Pritelor.Next.Windows.Forms.DataGrid dgdLastOrder;
        private Label lblProductCode;
        private Label lblQuantity;
        private Label lblUnitaryCost;
        private Label lblTotalProdCost;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTableStyle dataGridTableStyle6;
        private Label lblSubTotalValue;
        private Label lblIvaValue;
        private Label lblTotalValue;
        private Label lblDiscountValue;
        private Label lblDeliveryValue;
        private Label lblTotalPriceValue;
        private TabControl tabControlDetails;
        private DataGridTableStyle dataGridTableStyle7;
        private DataGridTableStyle dataGridTableStyle8;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTableStyle dataGridTableStyle10;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTableStyle dataGridTableStyle12;
        private LabelButton lblBtnEditClient;
        private LabelButton lblBtnPOS;
        private LabelButton lblBtnPaidForm;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtQuantity;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtUnitaryCost;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTotalProdPrice;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProduct;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProdDiscount;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCodeProd;
        private DataGridTableStyle dataGridTableStyle13;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle15;
        private DataGridTableStyle dataGridTableStyle16;
        private DataGridTableStyle dataGridTableStyle17;
        private DataGridTableStyle dataGridTableStyle18;
        private DataGridTableStyle dataGridTableStyle19;
        private DataGridTableStyle dataGridTableStyle20;
        private DataGridTableStyle dataGridTableStyle21;
        private Button btnAddProduct;
        private Button btnDeleteProduct;
        private Button btnAceptOrder;
        private DataGridTableStyle dataGridTableStyle22;
        private DataGridTableStyle dataGridTableStyle23;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle26;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle28;
        private DataGridTableStyle dataGridTableStyle29;
        private DataGridTableStyle dataGridTableStyle30;
        private DataGridTableStyle dataGridTableStyle31;
        private DataGridTableStyle dataGridTableStyle32;
        private DataGridTableStyle dataGridTableStyle33;
        private DataGridTableStyle dataGridTableStyle34;
        private DataGridTableStyle dataGridTableStyle35;
        private DataGridTableStyle dataGridTableStyle36;
        private DataGridTableStyle dataGridTableStyle37;
        private DataGridTableStyle dataGridTableStyle38;
        private DataGridTableStyle dataGridTableStyle39;

        /// <summary>
        /// Stays null unless the designer code creates a container, and Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Field initializers have already run by the time InitializeComponent is called. No
        /// control exists until that call returns, so code that reaches the controls must come
        /// after it.
        /// </summary>
        public HomeDeliveryGlobalOrder()
        {
            InitializeComponent();
        }
	}
}
