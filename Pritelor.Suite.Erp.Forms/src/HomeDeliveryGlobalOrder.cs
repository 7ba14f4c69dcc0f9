/*
 * Holds one part of a Windows Forms class built on SuiteForm: disposal of its designer components,
 * a Basket property and a set of fields with starting values. The constructor only builds the
 * designer controls. Every object-typed field except account, POSForm, basket, basketInitial and
 * dRowNewProduct gets a new instance when the form is created.
 */
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using POS = Pritelor.Suite.Core.Operations.POS;


namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Descripción breve de HomeDeliveryGlobalOrder.
    /// </summary>
    public partial class HomeDeliveryGlobalOrder : SuiteForm
    {
        #region Designer
        /// <summary>
        /// Releases the component container only on an explicit dispose, not from the finalizer
        /// path. It then always calls the base, so the form's own resources are freed in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#endregion
		
		POSMainForm POSForm;
        RestaurantAccount account;
        Pritelor.Suite.Core.Operations.Basket basket;
		/// <summary>
		/// Reads and writes the basket field directly, with no copy or check, so a null value is
		/// stored as given.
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
        /// Both lists start empty and are untyped ArrayLists, so their items come back as object.
        /// </summary>
        System.Collections.ArrayList linesToRemove = new System.Collections.ArrayList();
        System.Collections.ArrayList linesToAdd = new System.Collections.ArrayList();

        double prodTotalDisc = 0.0;
        double prodTotalDiscPerc = 0.0;

        int storeID = 0;
        int posID = 0;
        int wrhsID = 0;
        string posName = "";
        int priceListID = 12;

        System.Collections.ArrayList orderComments = new System.Collections.ArrayList();

        bool orderAcepted = false;

        double zonePrice = 0.0d;        
        double zonePriceBackup = 0.0d;
        int delivAvgTime = 0;
        int prodAllowDiscount = 0;
        int prodAllowCreditDiscount = 0;
        DataTable dtPromotion = new DataTable();
        int posType = 2;

        bool isEdition = false;
        bool isFirstTime = true;
        bool askPrintTicket = false;


        /// <summary>
        /// Stays null unless the designer code assigns it, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Field initializers run before this body, so every instance created in a field
        /// declaration already exists when InitializeComponent builds the controls.
        /// </summary>
        public HomeDeliveryGlobalOrder()
        {
            InitializeComponent();
        }
	}
}
