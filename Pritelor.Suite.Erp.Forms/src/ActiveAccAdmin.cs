/*
 * Shows one open restaurant account and lets the user act on it: print it to pending, cancel a
 * dish or the whole account, split, transfer, discount a dish or the account, and apply
 * promotions. InitializeControls reads the session ids, has the database recompute totals, loads
 * the header and both grids for the account id in ParentForm.Variables, then rebuilds accBasket
 * from the held order. Each LabelButton opens a dialog class from Pritelor.Suite.Erp.Forms.dll:
 * its Click handler fills this.Variables, the dialog edits them, and its OpenToReturn handler
 * reads the result and reloads. Promotion work goes through pos, whose Basket is set to accBasket,
 * and PromotionsApplying fills the tables that ApplyPromotionsToBasket later searches by promotion
 * id.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using System.Windows.Forms;
using System.Data;
using Hashtable = Pritelor.Next.Collections.Hashtable;
using POS = Pritelor.Suite.Core.Operations.POS;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// DataHelper, AppSession, Variables and ParentForm are inherited rather than declared here.
	/// Every query in the form goes through that one DataHelper. The LabelButton dialogs exchange
	/// data through Variables, and the promotion dialogs also write to the public fields below
	/// through their ParentForm reference.
	/// </summary>
	public class ActiveAccAdmin : SuiteForm
	{
		private TabControl tabControlActiveAcc;
		private TabPage tabAccount;
		private TabPage tabOrders;
		private DataGridTableStyle dataGridTableStyle1;
		/// <summary>
		/// Summed grid on the "Cuenta Global" tab, filled from LoadSumProductsList with one row per
		/// product.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdAccounts;
		private DataGridTableStyle dataGridTableStyle2;
		/// <summary>
		/// Per-dish grid on the "Platillo" tab. Its current row supplies the ids for the
		/// return/cancel dialog and for the single-line discount.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdOrders;
		private Button btnAccPrint;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnAccDiscount;
		/// <summary>
		/// Reads and rewrites the held order of the account. Every method that uses it sets its
		/// DataHelper again first.
		/// </summary>
		private HoldedOrderOperation objHOrder = new HoldedOrderOperation();
		/// <summary>
		/// The in-memory account that is printed, discounted and saved. The return/cancel and split
		/// handlers replace this instance with the basket their dialog leaves in Variables.
		/// </summary>
		private Basket accBasket = new Basket();
		private Button btnActiveAccClose;
		private string posName = "";
		/// <summary>
		/// Set from the session in InitializeVariables. They are stamped on the basket and passed
		/// to commands, saves and the ticket.
		/// </summary>
		private int storeID = 0,posID = 0, wrhsID = 0;
		/// <summary>
		/// usrID and employeeID start at -1 and come from the account header in LoadAccountInitial.
		/// HoldedId is taken from the first row of the per-dish grid.
		/// </summary>
		private int	usrID = -1, employeeID = -1, HoldedId = 0;
		private string storeName = "";
		/// <summary>
		/// The three disc ids hold the grid row picked for a single-line discount. A value of -1
		/// means no selection is pending; ApplyDiscountToBasketLine sets them back to -1 after use.
		/// </summary>
		private int discCommandID = -1;
		private int discProductID = -1;
		private int discHOLID = -1;
		/// <summary>
		/// Table id and number come from the account header; -1 until that header has loaded.
		/// </summary>
		private int tableID = -1;
		private int accountNum = -1;
		/// <summary>
		/// Employee type passed to LoadEmployeeOtherInfo when the ticket's employee name is looked
		/// up.
		/// </summary>
		private int employeeTypeId = (int) Pritelor.Suite.Core.Catalogs.EmployeeTypeConstants.Waiter;
		private Pritelor.Suite.Core.General.Employee objEmp = new Pritelor.Suite.Core.General.Employee();
		/// <summary>
		/// Printed on the ticket as text and passed to the return/cancel and split dialogs.
		/// </summary>
		private int tableNum = -1;
		private int currentPriceListID = 12;
		private LabelButton lblBtnOrderCancel;
		/// <summary>
		/// Designer table styles with only a grid and a header color set: odd numbers belong to
		/// dgdAccounts and even numbers to dgdOrders, 70 each.
		/// </summary>
		private DataGridTableStyle dataGridTableStyle3;
		private DataGridTableStyle dataGridTableStyle4;
		private DataGridTableStyle dataGridTableStyle5;
		private DataGridTableStyle dataGridTableStyle6;
		private DataGridTableStyle dataGridTableStyle7;
		private DataGridTableStyle dataGridTableStyle8;
		private DataGridTableStyle dataGridTableStyle9;
		private DataGridTableStyle dataGridTableStyle10;
		private Label lblTableTime;
		private Label lblTablePeople;
		private Label lblTableSection;
		private Label lblTableNum;
		private Label lblTime;
		private Label lblPeople;
		private Label lblSection;
		private Label lblNumber;
		private DataGridTableStyle dataGridTableStyle11;
		private DataGridTableStyle dataGridTableStyle12;
		private DataGridTableStyle dataGridTableStyle13, dataGridTableStyle14, dataGridTableStyle15, dataGridTableStyle16, dataGridTableStyle17, dataGridTableStyle18, dataGridTableStyle19, dataGridTableStyle20;
		private DataGridTableStyle dataGridTableStyle21, dataGridTableStyle22, dataGridTableStyle23, dataGridTableStyle24, dataGridTableStyle25, dataGridTableStyle26, dataGridTableStyle27, dataGridTableStyle28, dataGridTableStyle29, dataGridTableStyle30;
		private DataGridTableStyle dataGridTableStyle31, dataGridTableStyle32, dataGridTableStyle33, dataGridTableStyle34, dataGridTableStyle35, dataGridTableStyle36, dataGridTableStyle37, dataGridTableStyle38, dataGridTableStyle39, dataGridTableStyle40;
		private DataGridTableStyle dataGridTableStyle41, dataGridTableStyle42, dataGridTableStyle43, dataGridTableStyle44, dataGridTableStyle45, dataGridTableStyle46, dataGridTableStyle47, dataGridTableStyle48, dataGridTableStyle49, dataGridTableStyle50;
		private DataGridTableStyle dataGridTableStyle51, dataGridTableStyle52, dataGridTableStyle53, dataGridTableStyle54, dataGridTableStyle55, dataGridTableStyle56, dataGridTableStyle57, dataGridTableStyle58, dataGridTableStyle59, dataGridTableStyle60;
		private DataGridTableStyle dataGridTableStyle61, dataGridTableStyle62, dataGridTableStyle63, dataGridTableStyle64, dataGridTableStyle65, dataGridTableStyle66, dataGridTableStyle67, dataGridTableStyle68, dataGridTableStyle69, dataGridTableStyle70;
		private DataGridTableStyle dataGridTableStyle71, dataGridTableStyle72, dataGridTableStyle73, dataGridTableStyle74, dataGridTableStyle75, dataGridTableStyle76, dataGridTableStyle77, dataGridTableStyle78, dataGridTableStyle79, dataGridTableStyle80;
		private DataGridTableStyle dataGridTableStyle81, dataGridTableStyle82, dataGridTableStyle83, dataGridTableStyle84, dataGridTableStyle85, dataGridTableStyle86, dataGridTableStyle87, dataGridTableStyle88, dataGridTableStyle89, dataGridTableStyle90;
		private DataGridTableStyle dataGridTableStyle91, dataGridTableStyle92, dataGridTableStyle93, dataGridTableStyle94, dataGridTableStyle95, dataGridTableStyle96, dataGridTableStyle97, dataGridTableStyle98, dataGridTableStyle99, dataGridTableStyle100;
		private DataGridTableStyle dataGridTableStyle101, dataGridTableStyle102, dataGridTableStyle103, dataGridTableStyle104, dataGridTableStyle105, dataGridTableStyle106, dataGridTableStyle107, dataGridTableStyle108, dataGridTableStyle109, dataGridTableStyle110;
		private DataGridTableStyle dataGridTableStyle111, dataGridTableStyle112, dataGridTableStyle113, dataGridTableStyle114, dataGridTableStyle115, dataGridTableStyle116, dataGridTableStyle117, dataGridTableStyle118, dataGridTableStyle119, dataGridTableStyle120;
		private DataGridTableStyle dataGridTableStyle121, dataGridTableStyle122, dataGridTableStyle123, dataGridTableStyle124, dataGridTableStyle125, dataGridTableStyle126, dataGridTableStyle127, dataGridTableStyle128, dataGridTableStyle129, dataGridTableStyle130;
		private DataGridTableStyle dataGridTableStyle131, dataGridTableStyle132, dataGridTableStyle133, dataGridTableStyle134, dataGridTableStyle135, dataGridTableStyle136, dataGridTableStyle137, dataGridTableStyle138, dataGridTableStyle139, dataGridTableStyle140;
		private LabelButton lblBtnOrderDiscount;
		private LabelButton lblTransferAcc;
		private Label lblAccountTotal;
		private Label lblAccoutIVA;
		private Label lblAccountSubTotal;
		private GroupBox grpBoxAccount;
		private Label lblSubTotal;
		private Label lblTotal;
		private Label lblIVA;
		private LabelButton lblBtnCancelAcc;
		private LabelButton lblBtnSplitAcc;
		private StyledToolbar styledToolbar1;
		private GroupBox gbxWaiter;
		private GroupBox gbxTable;
		private Label lblWaiter;
		private Label lblWaiterName;
		private GroupBox gbxTableInfo;
		private Button btnPromos;
		/// <summary>
		/// Recreated by UpdateTotals, LoadAccountInitial and PrintToPendentAcc, so no state carries
		/// over between them.
		/// </summary>
		private POSCashier objCashier;
		/// <summary>
		/// Parameter table for the cashier and waiter calls. Each user builds a new one, so keys
		/// from an earlier call never reach the next query.
		/// </summary>
		private Hashtable posParams;
		/// <summary>
		/// The rows the discount dialog returned under "data_table"; each row's percentage_discount
		/// is added into the discount.
		/// </summary>
		private DataTable dtPromotion;
		private POS objPos;
		/// <summary>
		/// Created in SaveBasket and in the cancel-account handler to insert a command.
		/// </summary>
		private POSWaiter objWaiter;
		/// <summary>
		/// Raw result of the promotion search. It stays set after PromotionsApplying returns,
		/// because ApplyPromotionsToBasket reads its rows by promotion_id.
		/// </summary>
		private DataTable promotionsDT;
		/// <summary>
		/// Offer list for the automatic promotions dialog shown during printing.
		/// </summary>
		private DataTable promotionsToApplyDT;
		/// <summary>
		/// Offer list for the manual promotions button; FilterForSamePromotion may narrow it.
		/// </summary>
		private DataTable manualPromotionsToApplyDT;
		/// <summary>
		/// User id returned by the discount dialog as "auth_usr_id" and passed with every discount
		/// applied through the discount buttons.
		/// </summary>
		private int usrDiscId = -1;
		/// <summary>
		/// Ids picked in ApplyingPromotionsForm. Once the dialog closes, a non-empty list is passed
		/// to ApplyPromotionsToBasket.
		/// </summary>
		public ArrayList appliedPromotions = new ArrayList();
		/// <summary>
		/// Set by ApplyPromotionCodeForm through ParentForm, or to -10 when a promotion needs no
		/// code. A value of 0 or more is stored with the applied promotion.
		/// </summary>
		public int promotionCode = -10;
		/// <summary>
		/// When true, printing skips the automatic promotions and the manual list keeps only the
		/// first applied promotion.
		/// </summary>
		public bool notApplyWithOthers = false;
		/// <summary>
		/// Becomes true once manual promotions have been applied; after that, PromotionsApplying
		/// lists only rows with multiple_selection = 1.
		/// </summary>
		private bool manualApplied = false;
		private bool firstManual = true;
		private bool gotBack = true;
		/// <summary>
		/// True only around the AddFreeProductToBasket call for a plain free product in
		/// ApplyPromotionsToBasket.
		/// </summary>
		private bool FreeProduct = false;
		/// <summary>
		/// Shared POS used for promotion work. Its Basket is pointed at accBasket before promotions
		/// are searched or applied.
		/// </summary>
		private POS pos = new POS();
		private System.ComponentModel.IContainer components;

		#region Propiedades
		/// <summary>
		/// Setting this replaces the basket instance that every handler and save below works on.
		/// </summary>
		public Basket AccBasket
		{
			get{ return accBasket; }
			set{ accBasket = value;}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Only builds the controls; data loading is left to InitializeControls.
		/// </summary>
		public ActiveAccAdmin()
		{
			//
			// Requerido para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}
		#endregion
		#region Dispose
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing, releases the designer container. Several handlers call Dispose
			// directly to close the form.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs in both cases, whether or not disposing is true.
			base.Dispose( disposing );
		}
		#endregion

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActiveAccAdmin));
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			this.tabControlActiveAcc = new System.Windows.Forms.TabControl();
			this.tabAccount = new System.Windows.Forms.TabPage();
			this.dgdAccounts = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle139 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle137 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle135 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle131 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle129 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle127 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle123 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle121 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle115 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.tabOrders = new System.Windows.Forms.TabPage();
			this.lblBtnOrderDiscount = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblBtnOrderCancel = new Pritelor.Next.Windows.Forms.LabelButton();
			this.dgdOrders = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle140 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle138 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle136 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle134 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle132 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle130 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle126 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle124 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle120 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle114 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.lblBtnAccDiscount = new Pritelor.Next.Windows.Forms.LabelButton();
			this.btnAccPrint = new System.Windows.Forms.Button();
			this.lblTableTime = new System.Windows.Forms.Label();
			this.lblTablePeople = new System.Windows.Forms.Label();
			this.lblTableSection = new System.Windows.Forms.Label();
			this.lblTableNum = new System.Windows.Forms.Label();
			this.lblTime = new System.Windows.Forms.Label();
			this.lblPeople = new System.Windows.Forms.Label();
			this.lblSection = new System.Windows.Forms.Label();
			this.lblNumber = new System.Windows.Forms.Label();
			this.btnActiveAccClose = new System.Windows.Forms.Button();
			this.lblTransferAcc = new Pritelor.Next.Windows.Forms.LabelButton();
			this.grpBoxAccount = new System.Windows.Forms.GroupBox();
			this.lblAccountTotal = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.lblAccoutIVA = new System.Windows.Forms.Label();
			this.lblIVA = new System.Windows.Forms.Label();
			this.lblAccountSubTotal = new System.Windows.Forms.Label();
			this.lblSubTotal = new System.Windows.Forms.Label();
			this.lblBtnCancelAcc = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblBtnSplitAcc = new Pritelor.Next.Windows.Forms.LabelButton();
			this.styledToolbar1 = new Pritelor.Next.Windows.Forms.StyledToolbar();
			this.gbxWaiter = new System.Windows.Forms.GroupBox();
			this.lblWaiter = new System.Windows.Forms.Label();
			this.lblWaiterName = new System.Windows.Forms.Label();
			this.gbxTable = new System.Windows.Forms.GroupBox();
			this.gbxTableInfo = new System.Windows.Forms.GroupBox();
			this.btnPromos = new System.Windows.Forms.Button();
			this.tabControlActiveAcc.SuspendLayout();
			this.tabAccount.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAccounts)).BeginInit();
			this.tabOrders.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdOrders)).BeginInit();
			this.grpBoxAccount.SuspendLayout();
			this.styledToolbar1.SuspendLayout();
			this.gbxWaiter.SuspendLayout();
			this.gbxTable.SuspendLayout();
			this.gbxTableInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlActiveAcc
			// 
			this.tabControlActiveAcc.Controls.Add(this.tabAccount);
			this.tabControlActiveAcc.Controls.Add(this.tabOrders);
			this.tabControlActiveAcc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabControlActiveAcc.Location = new System.Drawing.Point(24, 248);
			this.tabControlActiveAcc.Name = "tabControlActiveAcc";
			this.tabControlActiveAcc.SelectedIndex = 0;
			this.tabControlActiveAcc.Size = new System.Drawing.Size(616, 328);
			this.tabControlActiveAcc.TabIndex = 8;
			// 
			// tabAccount
			// 
			this.tabAccount.Controls.Add(this.dgdAccounts);
			this.tabAccount.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabAccount.Location = new System.Drawing.Point(4, 25);
			this.tabAccount.Name = "tabAccount";
			this.tabAccount.Size = new System.Drawing.Size(608, 299);
			this.tabAccount.TabIndex = 0;
			this.tabAccount.Text = "Cuenta Global";
			// 
			// dgdAccounts
			// 
			this.dgdAccounts.AllowExport = true;
			this.dgdAccounts.AllowImport = false;
			this.dgdAccounts.AllowNewRow = true;
			this.dgdAccounts.AllowPrint = false;
			this.dgdAccounts.BackgroundColor = System.Drawing.Color.White;
            this.dgdAccounts.CaptionVisible = false;
			this.dgdAccounts.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Auto;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.BxsqlFile;
			dataHelper1.Status = Pritelor.Api.Database.Status.New;
			this.dgdAccounts.DataHelper = dataHelper1;
			this.dgdAccounts.DataMember = "";
			this.dgdAccounts.DefaultName = null;
			this.dgdAccounts.DeleteCommand = null;
			this.dgdAccounts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAccounts.InsertCommand = null;
			this.dgdAccounts.KeyColumnIndex = 0;
			this.dgdAccounts.Location = new System.Drawing.Point(8, 8);
			this.dgdAccounts.Name = "dgdAccounts";
			this.dgdAccounts.PrintTemplate = null;
			this.dgdAccounts.RowHeadersVisible = false;
			this.dgdAccounts.SingleSelect = true;
			this.dgdAccounts.Size = new System.Drawing.Size(592, 256);
			this.dgdAccounts.SqlCommand = null;
			this.dgdAccounts.TabIndex = 0;
			this.dgdAccounts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									this.dataGridTableStyle139,
																									this.dataGridTableStyle137,
																									this.dataGridTableStyle135,
																									this.dataGridTableStyle133,
																									this.dataGridTableStyle131,
																									this.dataGridTableStyle129,
																									this.dataGridTableStyle127,
																									this.dataGridTableStyle125,
																									this.dataGridTableStyle123,
																									this.dataGridTableStyle121,
																									this.dataGridTableStyle119,
																									this.dataGridTableStyle117,
																									this.dataGridTableStyle115,
																									this.dataGridTableStyle113,
																									this.dataGridTableStyle111,
																									this.dataGridTableStyle109,
																									this.dataGridTableStyle107,
																									this.dataGridTableStyle105,
																									this.dataGridTableStyle103,
																									this.dataGridTableStyle101,
																									this.dataGridTableStyle99,
																									this.dataGridTableStyle97,
																									this.dataGridTableStyle95,
																									this.dataGridTableStyle93,
																									this.dataGridTableStyle91,
																									this.dataGridTableStyle89,
																									this.dataGridTableStyle87,
																									this.dataGridTableStyle85,
																									this.dataGridTableStyle83,
																									this.dataGridTableStyle81,
																									this.dataGridTableStyle79,
																									this.dataGridTableStyle77,
																									this.dataGridTableStyle75,
																									this.dataGridTableStyle73,
																									this.dataGridTableStyle71,
																									this.dataGridTableStyle69,
																									this.dataGridTableStyle67,
																									this.dataGridTableStyle65,
																									this.dataGridTableStyle63,
																									this.dataGridTableStyle61,
																									this.dataGridTableStyle59,
																									this.dataGridTableStyle57,
																									this.dataGridTableStyle55,
																									this.dataGridTableStyle53,
																									this.dataGridTableStyle51,
																									this.dataGridTableStyle49,
																									this.dataGridTableStyle47,
																									this.dataGridTableStyle45,
																									this.dataGridTableStyle43,
																									this.dataGridTableStyle41,
																									this.dataGridTableStyle39,
																									this.dataGridTableStyle37,
																									this.dataGridTableStyle35,
																									this.dataGridTableStyle33,
																									this.dataGridTableStyle31,
																									this.dataGridTableStyle29,
																									this.dataGridTableStyle27,
																									this.dataGridTableStyle25,
																									this.dataGridTableStyle23,
																									this.dataGridTableStyle21,
																									this.dataGridTableStyle19,
																									this.dataGridTableStyle17,
																									this.dataGridTableStyle15,
																									this.dataGridTableStyle13,
																									this.dataGridTableStyle11,
																									this.dataGridTableStyle9,
																									this.dataGridTableStyle7,
																									this.dataGridTableStyle5,
																									this.dataGridTableStyle3,
																									this.dataGridTableStyle1});
			this.dgdAccounts.UpdateCommand = null;
			this.dgdAccounts.UseCheckBoxColumn = false;
			this.dgdAccounts.VoidEdit = false;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle139
			// 
			this.dataGridTableStyle139.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle137
			// 
			this.dataGridTableStyle137.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle135
			// 
			this.dataGridTableStyle135.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle133
			// 
			this.dataGridTableStyle133.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle131
			// 
			this.dataGridTableStyle131.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle129
			// 
			this.dataGridTableStyle129.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle127
			// 
			this.dataGridTableStyle127.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle125
			// 
			this.dataGridTableStyle125.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle123
			// 
			this.dataGridTableStyle123.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle121
			// 
			this.dataGridTableStyle121.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle119
			// 
			this.dataGridTableStyle119.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle117
			// 
			this.dataGridTableStyle117.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle115
			// 
			this.dataGridTableStyle115.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle113
			// 
			this.dataGridTableStyle113.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle111
			// 
			this.dataGridTableStyle111.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle109
			// 
			this.dataGridTableStyle109.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle107
			// 
			this.dataGridTableStyle107.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle105
			// 
			this.dataGridTableStyle105.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle103
			// 
			this.dataGridTableStyle103.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle101
			// 
			this.dataGridTableStyle101.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle99
			// 
			this.dataGridTableStyle99.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle97
			// 
			this.dataGridTableStyle97.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle95
			// 
			this.dataGridTableStyle95.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle93
			// 
			this.dataGridTableStyle93.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle91
			// 
			this.dataGridTableStyle91.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle89
			// 
			this.dataGridTableStyle89.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle87
			// 
			this.dataGridTableStyle87.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle85
			// 
			this.dataGridTableStyle85.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle83
			// 
			this.dataGridTableStyle83.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle81
			// 
			this.dataGridTableStyle81.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle79
			// 
			this.dataGridTableStyle79.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle77
			// 
			this.dataGridTableStyle77.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle75
			// 
			this.dataGridTableStyle75.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle73
			// 
			this.dataGridTableStyle73.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle71
			// 
			this.dataGridTableStyle71.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle69
			// 
			this.dataGridTableStyle69.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle67
			// 
			this.dataGridTableStyle67.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle65
			// 
			this.dataGridTableStyle65.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle63
			// 
			this.dataGridTableStyle63.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle61
			// 
			this.dataGridTableStyle61.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle59
			// 
			this.dataGridTableStyle59.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle57
			// 
			this.dataGridTableStyle57.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle55
			// 
			this.dataGridTableStyle55.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle53
			// 
			this.dataGridTableStyle53.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle51
			// 
			this.dataGridTableStyle51.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle49
			// 
			this.dataGridTableStyle49.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle47
			// 
			this.dataGridTableStyle47.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle45
			// 
			this.dataGridTableStyle45.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle43
			// 
			this.dataGridTableStyle43.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle41
			// 
			this.dataGridTableStyle41.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle37
			// 
			this.dataGridTableStyle37.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle35
			// 
			this.dataGridTableStyle35.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle33
			// 
			this.dataGridTableStyle33.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle31
			// 
			this.dataGridTableStyle31.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle29
			// 
			this.dataGridTableStyle29.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle27
			// 
			this.dataGridTableStyle27.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle25
			// 
			this.dataGridTableStyle25.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle23
			// 
			this.dataGridTableStyle23.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdAccounts;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// tabOrders
			// 
			this.tabOrders.Controls.Add(this.lblBtnOrderDiscount);
			this.tabOrders.Controls.Add(this.lblBtnOrderCancel);
			this.tabOrders.Controls.Add(this.dgdOrders);
			this.tabOrders.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabOrders.Location = new System.Drawing.Point(4, 25);
			this.tabOrders.Name = "tabOrders";
			this.tabOrders.Size = new System.Drawing.Size(608, 299);
			this.tabOrders.TabIndex = 1;
			this.tabOrders.Text = "Platillo";
			// 
			// lblBtnOrderDiscount
			// 
			this.lblBtnOrderDiscount.Cancel = false;
			this.lblBtnOrderDiscount.Control = null;
			this.lblBtnOrderDiscount.DialogAssemblyClass = "ActiveAccDiscountSelect";
			this.lblBtnOrderDiscount.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnOrderDiscount.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnOrderDiscount.Location = new System.Drawing.Point(160, 272);
			this.lblBtnOrderDiscount.Name = "lblBtnOrderDiscount";
			this.lblBtnOrderDiscount.ParentForm = this;
			this.lblBtnOrderDiscount.Size = new System.Drawing.Size(104, 23);
			this.lblBtnOrderDiscount.TabIndex = 10;
			this.lblBtnOrderDiscount.Text = "Descuento";
			this.lblBtnOrderDiscount.OpenToReturn += new System.EventHandler(this.lblBtnOrderDiscount_OpenToReturn);
			this.lblBtnOrderDiscount.Click += new System.EventHandler(this.lblBtnOrderDiscount_Click);
			// 
			// lblBtnOrderCancel
			// 
			this.lblBtnOrderCancel.Cancel = false;
			this.lblBtnOrderCancel.Control = null;
			this.lblBtnOrderCancel.DialogAssemblyClass = "ActiveAccOrderCancel";
			this.lblBtnOrderCancel.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnOrderCancel.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnOrderCancel.Location = new System.Drawing.Point(8, 272);
			this.lblBtnOrderCancel.Name = "lblBtnOrderCancel";
			this.lblBtnOrderCancel.ParentForm = this;
			this.lblBtnOrderCancel.Size = new System.Drawing.Size(144, 23);
			this.lblBtnOrderCancel.TabIndex = 9;
			this.lblBtnOrderCancel.Text = "Devolver/Cancelar";
			this.lblBtnOrderCancel.OpenToReturn += new System.EventHandler(this.lblBtnOrderCancel_OpenToReturn);
			this.lblBtnOrderCancel.Click += new System.EventHandler(this.lblBtnOrderCancel_Click);
			// 
			// dgdOrders
			// 
			this.dgdOrders.AllowExport = true;
			this.dgdOrders.AllowImport = false;
			this.dgdOrders.AllowNewRow = true;
			this.dgdOrders.AllowPrint = false;
			this.dgdOrders.BackgroundColor = System.Drawing.Color.White;
            this.dgdOrders.CaptionVisible = false;
			this.dgdOrders.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Auto;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.BxsqlFile;
			dataHelper2.Status = Pritelor.Api.Database.Status.New;
			this.dgdOrders.DataHelper = dataHelper2;
			this.dgdOrders.DataMember = "";
			this.dgdOrders.DefaultName = null;
			this.dgdOrders.DeleteCommand = null;
			this.dgdOrders.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdOrders.InsertCommand = null;
			this.dgdOrders.KeyColumnIndex = 0;
			this.dgdOrders.Location = new System.Drawing.Point(8, 8);
			this.dgdOrders.Name = "dgdOrders";
			this.dgdOrders.PrintTemplate = null;
			this.dgdOrders.RowHeadersVisible = false;
			this.dgdOrders.SingleSelect = true;
			this.dgdOrders.Size = new System.Drawing.Size(592, 256);
			this.dgdOrders.SqlCommand = null;
			this.dgdOrders.TabIndex = 0;
			this.dgdOrders.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								  this.dataGridTableStyle140,
																								  this.dataGridTableStyle138,
																								  this.dataGridTableStyle136,
																								  this.dataGridTableStyle134,
																								  this.dataGridTableStyle132,
																								  this.dataGridTableStyle130,
																								  this.dataGridTableStyle128,
																								  this.dataGridTableStyle126,
																								  this.dataGridTableStyle124,
																								  this.dataGridTableStyle122,
																								  this.dataGridTableStyle120,
																								  this.dataGridTableStyle118,
																								  this.dataGridTableStyle116,
																								  this.dataGridTableStyle114,
																								  this.dataGridTableStyle112,
																								  this.dataGridTableStyle110,
																								  this.dataGridTableStyle108,
																								  this.dataGridTableStyle106,
																								  this.dataGridTableStyle104,
																								  this.dataGridTableStyle102,
																								  this.dataGridTableStyle100,
																								  this.dataGridTableStyle98,
																								  this.dataGridTableStyle96,
																								  this.dataGridTableStyle94,
																								  this.dataGridTableStyle92,
																								  this.dataGridTableStyle90,
																								  this.dataGridTableStyle88,
																								  this.dataGridTableStyle86,
																								  this.dataGridTableStyle84,
																								  this.dataGridTableStyle82,
																								  this.dataGridTableStyle80,
																								  this.dataGridTableStyle78,
																								  this.dataGridTableStyle76,
																								  this.dataGridTableStyle74,
																								  this.dataGridTableStyle72,
																								  this.dataGridTableStyle70,
																								  this.dataGridTableStyle68,
																								  this.dataGridTableStyle66,
																								  this.dataGridTableStyle64,
																								  this.dataGridTableStyle62,
																								  this.dataGridTableStyle60,
																								  this.dataGridTableStyle58,
																								  this.dataGridTableStyle56,
																								  this.dataGridTableStyle54,
																								  this.dataGridTableStyle52,
																								  this.dataGridTableStyle50,
																								  this.dataGridTableStyle48,
																								  this.dataGridTableStyle46,
																								  this.dataGridTableStyle44,
																								  this.dataGridTableStyle42,
																								  this.dataGridTableStyle40,
																								  this.dataGridTableStyle38,
																								  this.dataGridTableStyle36,
																								  this.dataGridTableStyle34,
																								  this.dataGridTableStyle32,
																								  this.dataGridTableStyle30,
																								  this.dataGridTableStyle28,
																								  this.dataGridTableStyle26,
																								  this.dataGridTableStyle24,
																								  this.dataGridTableStyle22,
																								  this.dataGridTableStyle20,
																								  this.dataGridTableStyle18,
																								  this.dataGridTableStyle16,
																								  this.dataGridTableStyle14,
																								  this.dataGridTableStyle12,
																								  this.dataGridTableStyle10,
																								  this.dataGridTableStyle8,
																								  this.dataGridTableStyle6,
																								  this.dataGridTableStyle4,
																								  this.dataGridTableStyle2});
			this.dgdOrders.UpdateCommand = null;
			this.dgdOrders.UseCheckBoxColumn = false;
			this.dgdOrders.VoidEdit = false;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdOrders;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle140
			// 
			this.dataGridTableStyle140.DataGrid = this.dgdOrders;
			this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle138
			// 
			this.dataGridTableStyle138.DataGrid = this.dgdOrders;
			this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle136
			// 
			this.dataGridTableStyle136.DataGrid = this.dgdOrders;
			this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle134
			// 
			this.dataGridTableStyle134.DataGrid = this.dgdOrders;
			this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle132
			// 
			this.dataGridTableStyle132.DataGrid = this.dgdOrders;
			this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle130
			// 
			this.dataGridTableStyle130.DataGrid = this.dgdOrders;
			this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle128
			// 
			this.dataGridTableStyle128.DataGrid = this.dgdOrders;
			this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle126
			// 
			this.dataGridTableStyle126.DataGrid = this.dgdOrders;
			this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle124
			// 
			this.dataGridTableStyle124.DataGrid = this.dgdOrders;
			this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle122
			// 
			this.dataGridTableStyle122.DataGrid = this.dgdOrders;
			this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle120
			// 
			this.dataGridTableStyle120.DataGrid = this.dgdOrders;
			this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle118
			// 
			this.dataGridTableStyle118.DataGrid = this.dgdOrders;
			this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle116
			// 
			this.dataGridTableStyle116.DataGrid = this.dgdOrders;
			this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle114
			// 
			this.dataGridTableStyle114.DataGrid = this.dgdOrders;
			this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle112
			// 
			this.dataGridTableStyle112.DataGrid = this.dgdOrders;
			this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle110
			// 
			this.dataGridTableStyle110.DataGrid = this.dgdOrders;
			this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle108
			// 
			this.dataGridTableStyle108.DataGrid = this.dgdOrders;
			this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle106
			// 
			this.dataGridTableStyle106.DataGrid = this.dgdOrders;
			this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle104
			// 
			this.dataGridTableStyle104.DataGrid = this.dgdOrders;
			this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle102
			// 
			this.dataGridTableStyle102.DataGrid = this.dgdOrders;
			this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle100
			// 
			this.dataGridTableStyle100.DataGrid = this.dgdOrders;
			this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle98
			// 
			this.dataGridTableStyle98.DataGrid = this.dgdOrders;
			this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle96
			// 
			this.dataGridTableStyle96.DataGrid = this.dgdOrders;
			this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle94
			// 
			this.dataGridTableStyle94.DataGrid = this.dgdOrders;
			this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle92
			// 
			this.dataGridTableStyle92.DataGrid = this.dgdOrders;
			this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle90
			// 
			this.dataGridTableStyle90.DataGrid = this.dgdOrders;
			this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle88
			// 
			this.dataGridTableStyle88.DataGrid = this.dgdOrders;
			this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle86
			// 
			this.dataGridTableStyle86.DataGrid = this.dgdOrders;
			this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle84
			// 
			this.dataGridTableStyle84.DataGrid = this.dgdOrders;
			this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle82
			// 
			this.dataGridTableStyle82.DataGrid = this.dgdOrders;
			this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle80
			// 
			this.dataGridTableStyle80.DataGrid = this.dgdOrders;
			this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle78
			// 
			this.dataGridTableStyle78.DataGrid = this.dgdOrders;
			this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle76
			// 
			this.dataGridTableStyle76.DataGrid = this.dgdOrders;
			this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle74
			// 
			this.dataGridTableStyle74.DataGrid = this.dgdOrders;
			this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle72
			// 
			this.dataGridTableStyle72.DataGrid = this.dgdOrders;
			this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle70
			// 
			this.dataGridTableStyle70.DataGrid = this.dgdOrders;
			this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle68
			// 
			this.dataGridTableStyle68.DataGrid = this.dgdOrders;
			this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle66
			// 
			this.dataGridTableStyle66.DataGrid = this.dgdOrders;
			this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle64
			// 
			this.dataGridTableStyle64.DataGrid = this.dgdOrders;
			this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle62
			// 
			this.dataGridTableStyle62.DataGrid = this.dgdOrders;
			this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle60
			// 
			this.dataGridTableStyle60.DataGrid = this.dgdOrders;
			this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle58
			// 
			this.dataGridTableStyle58.DataGrid = this.dgdOrders;
			this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle56
			// 
			this.dataGridTableStyle56.DataGrid = this.dgdOrders;
			this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle54
			// 
			this.dataGridTableStyle54.DataGrid = this.dgdOrders;
			this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle52
			// 
			this.dataGridTableStyle52.DataGrid = this.dgdOrders;
			this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle50
			// 
			this.dataGridTableStyle50.DataGrid = this.dgdOrders;
			this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle48
			// 
			this.dataGridTableStyle48.DataGrid = this.dgdOrders;
			this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle46
			// 
			this.dataGridTableStyle46.DataGrid = this.dgdOrders;
			this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle44
			// 
			this.dataGridTableStyle44.DataGrid = this.dgdOrders;
			this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle42
			// 
			this.dataGridTableStyle42.DataGrid = this.dgdOrders;
			this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle40
			// 
			this.dataGridTableStyle40.DataGrid = this.dgdOrders;
			this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle38
			// 
			this.dataGridTableStyle38.DataGrid = this.dgdOrders;
			this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle36
			// 
			this.dataGridTableStyle36.DataGrid = this.dgdOrders;
			this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle34
			// 
			this.dataGridTableStyle34.DataGrid = this.dgdOrders;
			this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle32
			// 
			this.dataGridTableStyle32.DataGrid = this.dgdOrders;
			this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle30
			// 
			this.dataGridTableStyle30.DataGrid = this.dgdOrders;
			this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle28
			// 
			this.dataGridTableStyle28.DataGrid = this.dgdOrders;
			this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.DataGrid = this.dgdOrders;
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dgdOrders;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dgdOrders;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgdOrders;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgdOrders;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdOrders;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdOrders;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdOrders;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdOrders;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdOrders;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdOrders;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdOrders;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblBtnAccDiscount
			// 
			this.lblBtnAccDiscount.BackColor = System.Drawing.Color.Transparent;
			this.lblBtnAccDiscount.Cancel = false;
			this.lblBtnAccDiscount.Control = null;
			this.lblBtnAccDiscount.DialogAssemblyClass = "ActiveAccDiscountSelect";
			this.lblBtnAccDiscount.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnAccDiscount.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnAccDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblBtnAccDiscount.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnAccDiscount.Image")));
			this.lblBtnAccDiscount.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblBtnAccDiscount.Location = new System.Drawing.Point(336, -1);
			this.lblBtnAccDiscount.Name = "lblBtnAccDiscount";
			this.lblBtnAccDiscount.ParentForm = this;
			this.lblBtnAccDiscount.Size = new System.Drawing.Size(169, 27);
			this.lblBtnAccDiscount.TabIndex = 5;
			this.lblBtnAccDiscount.Text = "Descuento Global";
			this.lblBtnAccDiscount.UseVisualStyleBackColor = false;
			this.lblBtnAccDiscount.OpenToReturn += new System.EventHandler(this.lblBtnAccDiscount_OpenToReturn);
			this.lblBtnAccDiscount.Click += new System.EventHandler(this.lblBtnAccDiscount_Click);
			// 
			// btnAccPrint
			// 
			this.btnAccPrint.BackColor = System.Drawing.Color.Transparent;
			this.btnAccPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAccPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnAccPrint.Image")));
			this.btnAccPrint.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnAccPrint.Location = new System.Drawing.Point(16, -1);
			this.btnAccPrint.Name = "btnAccPrint";
			this.btnAccPrint.Size = new System.Drawing.Size(104, 27);
			this.btnAccPrint.TabIndex = 1;
			this.btnAccPrint.Text = "Imprimir";
			this.btnAccPrint.UseVisualStyleBackColor = false;
			this.btnAccPrint.Click += new System.EventHandler(this.btnAccPrint_Click);
			// 
			// lblTableTime
			// 
			this.lblTableTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTableTime.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblTableTime.Location = new System.Drawing.Point(112, 96);
			this.lblTableTime.Name = "lblTableTime";
			this.lblTableTime.Size = new System.Drawing.Size(144, 23);
			this.lblTableTime.TabIndex = 22;
			this.lblTableTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTablePeople
			// 
			this.lblTablePeople.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTablePeople.Location = new System.Drawing.Point(112, 64);
			this.lblTablePeople.Name = "lblTablePeople";
			this.lblTablePeople.Size = new System.Drawing.Size(144, 23);
			this.lblTablePeople.TabIndex = 20;
			this.lblTablePeople.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTableSection
			// 
			this.lblTableSection.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTableSection.Location = new System.Drawing.Point(112, 32);
			this.lblTableSection.Name = "lblTableSection";
			this.lblTableSection.Size = new System.Drawing.Size(144, 23);
			this.lblTableSection.TabIndex = 19;
			this.lblTableSection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTableNum
			// 
			this.lblTableNum.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTableNum.Location = new System.Drawing.Point(88, 16);
			this.lblTableNum.Name = "lblTableNum";
			this.lblTableNum.Size = new System.Drawing.Size(88, 23);
			this.lblTableNum.TabIndex = 18;
			this.lblTableNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTime
			// 
			this.lblTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTime.Location = new System.Drawing.Point(16, 96);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(88, 23);
			this.lblTime.TabIndex = 17;
			this.lblTime.Text = "Tiempo:";
			this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPeople
			// 
			this.lblPeople.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPeople.Location = new System.Drawing.Point(16, 64);
			this.lblPeople.Name = "lblPeople";
			this.lblPeople.Size = new System.Drawing.Size(88, 23);
			this.lblPeople.TabIndex = 15;
			this.lblPeople.Text = "Personas:";
			this.lblPeople.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSection
			// 
			this.lblSection.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSection.Location = new System.Drawing.Point(16, 32);
			this.lblSection.Name = "lblSection";
			this.lblSection.Size = new System.Drawing.Size(88, 23);
			this.lblSection.TabIndex = 14;
			this.lblSection.Text = "Sección:";
			this.lblSection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNumber
			// 
			this.lblNumber.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNumber.Location = new System.Drawing.Point(8, 16);
			this.lblNumber.Name = "lblNumber";
			this.lblNumber.Size = new System.Drawing.Size(80, 23);
			this.lblNumber.TabIndex = 13;
			this.lblNumber.Text = "No. Mesa:";
			this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnActiveAccClose
			// 
			this.btnActiveAccClose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnActiveAccClose.Location = new System.Drawing.Point(560, 584);
			this.btnActiveAccClose.Name = "btnActiveAccClose";
			this.btnActiveAccClose.Size = new System.Drawing.Size(80, 23);
			this.btnActiveAccClose.TabIndex = 6;
			this.btnActiveAccClose.Text = "Cerrar";
			this.btnActiveAccClose.Click += new System.EventHandler(this.btnActiveAccClose_Click);
			// 
			// lblTransferAcc
			// 
			this.lblTransferAcc.BackColor = System.Drawing.Color.Transparent;
			this.lblTransferAcc.Cancel = false;
			this.lblTransferAcc.Control = null;
			this.lblTransferAcc.DialogAssemblyClass = "POSDialogTransferAcc";
			this.lblTransferAcc.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblTransferAcc.DialogAssemblyMethod = "OpenToReturn";
			this.lblTransferAcc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblTransferAcc.Image = ((System.Drawing.Image)(resources.GetObject("lblTransferAcc.Image")));
			this.lblTransferAcc.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblTransferAcc.Location = new System.Drawing.Point(224, -1);
			this.lblTransferAcc.Name = "lblTransferAcc";
			this.lblTransferAcc.ParentForm = this;
			this.lblTransferAcc.Size = new System.Drawing.Size(113, 27);
			this.lblTransferAcc.TabIndex = 4;
			this.lblTransferAcc.Text = "Transferir";
			this.lblTransferAcc.UseVisualStyleBackColor = false;
			this.lblTransferAcc.OpenToReturn += new System.EventHandler(this.lblTransferAcc_OpenToReturn);
			this.lblTransferAcc.Click += new System.EventHandler(this.lblTransferAcc_Click);
			// 
			// grpBoxAccount
			// 
			this.grpBoxAccount.Controls.Add(this.lblAccountTotal);
			this.grpBoxAccount.Controls.Add(this.lblTotal);
			this.grpBoxAccount.Controls.Add(this.lblAccoutIVA);
			this.grpBoxAccount.Controls.Add(this.lblIVA);
			this.grpBoxAccount.Controls.Add(this.lblAccountSubTotal);
			this.grpBoxAccount.Controls.Add(this.lblSubTotal);
			this.grpBoxAccount.Location = new System.Drawing.Point(24, 96);
			this.grpBoxAccount.Name = "grpBoxAccount";
			this.grpBoxAccount.Size = new System.Drawing.Size(336, 136);
			this.grpBoxAccount.TabIndex = 25;
			this.grpBoxAccount.TabStop = false;
			this.grpBoxAccount.Text = "Cuenta";
			// 
			// lblAccountTotal
			// 
			this.lblAccountTotal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAccountTotal.Location = new System.Drawing.Point(136, 96);
			this.lblAccountTotal.Name = "lblAccountTotal";
			this.lblAccountTotal.Size = new System.Drawing.Size(120, 23);
			this.lblAccountTotal.TabIndex = 18;
			this.lblAccountTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotal
			// 
			this.lblTotal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotal.Location = new System.Drawing.Point(40, 96);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(88, 23);
			this.lblTotal.TabIndex = 16;
			this.lblTotal.Text = "Total :";
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblAccoutIVA
			// 
			this.lblAccoutIVA.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAccoutIVA.Location = new System.Drawing.Point(136, 64);
			this.lblAccoutIVA.Name = "lblAccoutIVA";
			this.lblAccoutIVA.Size = new System.Drawing.Size(120, 23);
			this.lblAccoutIVA.TabIndex = 14;
			this.lblAccoutIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblIVA
			// 
			this.lblIVA.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIVA.Location = new System.Drawing.Point(40, 64);
			this.lblIVA.Name = "lblIVA";
			this.lblIVA.Size = new System.Drawing.Size(88, 23);
			this.lblIVA.TabIndex = 13;
			this.lblIVA.Text = "I.V.A. :";
			this.lblIVA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblAccountSubTotal
			// 
			this.lblAccountSubTotal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAccountSubTotal.Location = new System.Drawing.Point(136, 32);
			this.lblAccountSubTotal.Name = "lblAccountSubTotal";
			this.lblAccountSubTotal.Size = new System.Drawing.Size(120, 23);
			this.lblAccountSubTotal.TabIndex = 17;
			this.lblAccountSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSubTotal
			// 
			this.lblSubTotal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSubTotal.Location = new System.Drawing.Point(40, 32);
			this.lblSubTotal.Name = "lblSubTotal";
			this.lblSubTotal.Size = new System.Drawing.Size(88, 23);
			this.lblSubTotal.TabIndex = 15;
			this.lblSubTotal.Text = "Sub total :";
			this.lblSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblBtnCancelAcc
			// 
			this.lblBtnCancelAcc.BackColor = System.Drawing.Color.Transparent;
			this.lblBtnCancelAcc.Cancel = false;
			this.lblBtnCancelAcc.Control = null;
			this.lblBtnCancelAcc.DialogAssemblyClass = "ActiveAccCancel";
			this.lblBtnCancelAcc.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnCancelAcc.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnCancelAcc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblBtnCancelAcc.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnCancelAcc.Image")));
			this.lblBtnCancelAcc.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblBtnCancelAcc.Location = new System.Drawing.Point(504, -1);
			this.lblBtnCancelAcc.Name = "lblBtnCancelAcc";
			this.lblBtnCancelAcc.ParentForm = this;
			this.lblBtnCancelAcc.Size = new System.Drawing.Size(152, 27);
			this.lblBtnCancelAcc.TabIndex = 2;
			this.lblBtnCancelAcc.Text = "Cancelar Cta.";
			this.lblBtnCancelAcc.UseVisualStyleBackColor = false;
			this.lblBtnCancelAcc.OpenToReturn += new System.EventHandler(this.lblBtnCancelAcc_OpenToReturn);
			this.lblBtnCancelAcc.Click += new System.EventHandler(this.lblBtnCancelAcc_Click);
			// 
			// lblBtnSplitAcc
			// 
			this.lblBtnSplitAcc.BackColor = System.Drawing.Color.Transparent;
			this.lblBtnSplitAcc.Cancel = false;
			this.lblBtnSplitAcc.Control = null;
			this.lblBtnSplitAcc.DialogAssemblyClass = "SplitQuantity";
			this.lblBtnSplitAcc.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnSplitAcc.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnSplitAcc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblBtnSplitAcc.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnSplitAcc.Image")));
			this.lblBtnSplitAcc.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblBtnSplitAcc.Location = new System.Drawing.Point(119, -1);
			this.lblBtnSplitAcc.Name = "lblBtnSplitAcc";
			this.lblBtnSplitAcc.ParentForm = this;
			this.lblBtnSplitAcc.Size = new System.Drawing.Size(106, 27);
			this.lblBtnSplitAcc.TabIndex = 3;
			this.lblBtnSplitAcc.Text = "Separar";
			this.lblBtnSplitAcc.UseVisualStyleBackColor = false;
			this.lblBtnSplitAcc.OpenToReturn += new System.EventHandler(this.lblBtnSplitAcc_OpenToReturn);
			this.lblBtnSplitAcc.Click += new System.EventHandler(this.lblBtnSplitAcc_Click);
			// 
			// styledToolbar1
			// 
			this.styledToolbar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar1.BackgroundImage")));
			this.styledToolbar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.styledToolbar1.Controls.Add(this.btnAccPrint);
			this.styledToolbar1.Controls.Add(this.lblBtnCancelAcc);
			this.styledToolbar1.Controls.Add(this.lblBtnSplitAcc);
			this.styledToolbar1.Controls.Add(this.lblTransferAcc);
			this.styledToolbar1.Controls.Add(this.lblBtnAccDiscount);
			this.styledToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.styledToolbar1.Location = new System.Drawing.Point(0, 0);
			this.styledToolbar1.Name = "styledToolbar1";
			this.styledToolbar1.Size = new System.Drawing.Size(666, 25);
			this.styledToolbar1.TabIndex = 28;
			this.styledToolbar1.Text = "styledToolbar1";
			// 
			// gbxWaiter
			// 
			this.gbxWaiter.Controls.Add(this.lblWaiter);
			this.gbxWaiter.Controls.Add(this.lblWaiterName);
			this.gbxWaiter.Location = new System.Drawing.Point(24, 40);
			this.gbxWaiter.Name = "gbxWaiter";
			this.gbxWaiter.Size = new System.Drawing.Size(336, 48);
			this.gbxWaiter.TabIndex = 29;
			this.gbxWaiter.TabStop = false;
			// 
			// lblWaiter
			// 
			this.lblWaiter.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWaiter.Location = new System.Drawing.Point(8, 16);
			this.lblWaiter.Name = "lblWaiter";
			this.lblWaiter.Size = new System.Drawing.Size(64, 23);
			this.lblWaiter.TabIndex = 8;
			this.lblWaiter.Text = "Mesero:";
			this.lblWaiter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblWaiterName
			// 
			this.lblWaiterName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWaiterName.Location = new System.Drawing.Point(80, 16);
			this.lblWaiterName.Name = "lblWaiterName";
			this.lblWaiterName.Size = new System.Drawing.Size(248, 24);
			this.lblWaiterName.TabIndex = 7;
			this.lblWaiterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblWaiterName.UseMnemonic = false;
			// 
			// gbxTable
			// 
			this.gbxTable.Controls.Add(this.lblTableNum);
			this.gbxTable.Controls.Add(this.lblNumber);
			this.gbxTable.Location = new System.Drawing.Point(368, 40);
			this.gbxTable.Name = "gbxTable";
			this.gbxTable.Size = new System.Drawing.Size(272, 48);
			this.gbxTable.TabIndex = 30;
			this.gbxTable.TabStop = false;
			// 
			// gbxTableInfo
			// 
			this.gbxTableInfo.Controls.Add(this.lblTableTime);
			this.gbxTableInfo.Controls.Add(this.lblTablePeople);
			this.gbxTableInfo.Controls.Add(this.lblTableSection);
			this.gbxTableInfo.Controls.Add(this.lblTime);
			this.gbxTableInfo.Controls.Add(this.lblPeople);
			this.gbxTableInfo.Controls.Add(this.lblSection);
			this.gbxTableInfo.Location = new System.Drawing.Point(368, 96);
			this.gbxTableInfo.Name = "gbxTableInfo";
			this.gbxTableInfo.Size = new System.Drawing.Size(272, 136);
			this.gbxTableInfo.TabIndex = 31;
			this.gbxTableInfo.TabStop = false;
			this.gbxTableInfo.Text = "Mesa";
			// 
			// btnPromos
			// 
			this.btnPromos.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPromos.Location = new System.Drawing.Point(24, 584);
			this.btnPromos.Name = "btnPromos";
			this.btnPromos.Size = new System.Drawing.Size(171, 23);
			this.btnPromos.TabIndex = 32;
			this.btnPromos.Text = "Aplicar Promociones";
			this.btnPromos.Click += new System.EventHandler(this.btnPromos_Click);
			// 
			// ActiveAccAdmin
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.ClientSize = new System.Drawing.Size(666, 619);
			this.ControlBox = false;
			this.Controls.Add(this.btnPromos);
			this.Controls.Add(this.gbxTableInfo);
			this.Controls.Add(this.gbxTable);
			this.Controls.Add(this.gbxWaiter);
			this.Controls.Add(this.styledToolbar1);
			this.Controls.Add(this.grpBoxAccount);
			this.Controls.Add(this.btnActiveAccClose);
			this.Controls.Add(this.tabControlActiveAcc);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(672, 648);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(672, 648);
			this.Name = "ActiveAccAdmin";
			this.Share = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Folio";
			this.tabControlActiveAcc.ResumeLayout(false);
			this.tabAccount.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdAccounts)).EndInit();
			this.tabOrders.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdOrders)).EndInit();
			this.grpBoxAccount.ResumeLayout(false);
			this.styledToolbar1.ResumeLayout(false);
			this.gbxWaiter.ResumeLayout(false);
			this.gbxTable.ResumeLayout(false);
			this.gbxTableInfo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Carga inicial de los controles y las variables
		/// <summary>
		/// Order matters here. The shared POS object needs the form's DataHelper before anything
		/// else runs. The variables give the store, POS and price list that the load and basket
		/// steps read. Totals are recalculated in the database before the account and basket are
		/// read, so both show fresh amounts.
		/// </summary>
		protected override void InitializeControls()
		{
			// Must come before base.InitializeControls and every later step, because pos issues
			// queries through this DataHelper.
			pos.DataHelper = this.DataHelper;
			base.InitializeControls ();
			// Must run before the loads. LoadAccountInitial sends currentPriceListID, and
			// loadBasketInitial stamps the store, warehouse and POS ids on the basket.
			InitializeVariables();
			// The stored totals are recomputed before any read, so the grids and basket show
			// amounts that match the current lines.
			UpdateTotals();
			// If the header load fails, the form is disposed, but loadBasketInitial below still
			// runs.
			LoadAccountInitial();
            // The sub total, tax and total labels are filled only from the basket, never from the
            // header query.
            loadBasketInitial();
		}
		
		#region Carga de la información principal

		/// <summary>
		/// Reads the store, POS and warehouse ids from the session, then the store and POS names
		/// and the store's price list. On any failure it only warns, so the fields keep their
		/// defaults: ids 0, empty names, price list 12.
		/// </summary>
		private void InitializeVariables()
		{
			// The steps run in order. If one fails, the fields set before it keep their new values
			// and the rest keep their defaults.
			try
			{
				storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"]);
				posID = Convert.ToInt32(AppSession.EnvVariables["posID"]);
				// The session key is spelled "whrsID", unlike the field name; a lookup under a
				// different spelling would give a value that Convert turns into 0.
				wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"]);
				// The id is concatenated into the SQL text. Because it is an int read from the
				// session, only digits can reach the query.
				storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
				posName = DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + posID).ToString();
				// The store's own price list replaces the default of 12. Free products and
				// products restored by promotions are added at this price.
				currentPriceListID = Convert.ToInt32(DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= " + storeID));
			}
			catch(Exception ex)
			{
				// The exception text is discarded; the message box below is the only report.
				ex.ToString();
				MessageBox.Show("No se pudo accesar las variables de ambiente. \n Favor de abrir nuevamente la forma para evitar futuros problemas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
	
		#region Cargar la informacion de los totales de la cuenta

		/// <summary>
		/// Asks the database to recompute the totals of the account passed in by the parent form. A
		/// false result only shows a message; loading continues with whatever totals are stored.
		/// </summary>
		private void UpdateTotals()
		{
			// A new cashier bound to this form's DataHelper. Later methods create their own again.
			objCashier = new POSCashier();
			objCashier.DataHelper = this.DataHelper;
			// The id is read from the parent form, since accBasket is not loaded yet at this
			// point.
			if(!objCashier.CalculateAccountTotals(Convert.ToInt32(ParentForm.Variables["account_id"])))
			{
				// Only a warning. LoadAccountInitial and loadBasketInitial still run with the
				// totals already stored.
				MessageBox.Show("No se pudo actualizar los totales de la cuenta seleccionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}
		#endregion

		#region Cargar la información de la cuenta en el basket
		/// <summary>
		/// Rebuilds accBasket from the held order of the current account. The basket is cleared
		/// first, so nothing from a previous load survives. If the order cannot be read, the form
		/// is disposed.
		/// </summary>
		private void loadBasketInitial()
		{
			// objHOrder is shared with SaveBasket and SaveFinalBasket, which also reset its
			// DataHelper before use.
			objHOrder.DataHelper = this.DataHelper;
			accBasket.Clear();
			// Binds the cleared basket to this form's connection and session before GetHoldedOrder
			// fills it.
			accBasket.DataHelper = this.DataHelper;
			accBasket.AppSession = this.AppSession;	
			// A fresh Payment is passed because only the basket contents are wanted here, not
			// payment data.
			if(objHOrder.GetHoldedOrder(accBasket, new Payment(), null , ParentForm.Variables["account_id"].ToString(), null))
			{
				try
				{
					// Formatted with "c", the current culture's currency format.
					lblAccoutIVA.Text = accBasket.TaxTotal.ToString("c");
					lblAccountTotal.Text = accBasket.Total.ToString("c");
					lblAccountSubTotal.Text = accBasket.SubTotal.ToString("c");
					// The store, warehouse and POS are stamped on the basket after loading. Later
					// saves and ticket printing read them from the basket, not from this form.
					accBasket.StoreID = storeID;
					accBasket.WrhsID = wrhsID;
					accBasket.PosID = posID;
					accBasket.PosName = posName;
				}
				catch(Exception ex)
				{
					// Any failure here is swallowed. Labels set before the failing step keep their
					// new text.
					ex.ToString();
				}
			}
			else
			{
				MessageBox.Show("No se pudo cargar la información de la cuenta seleccionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// After disposing, control returns to the caller, which has no further steps in
				// either place it is called from.
				this.Dispose();
			}
		}
		#endregion

		#region Cargar la information inicial de la cuenta
		/// <summary>
		/// Loads the account header into the labels and fields, then fills both grids. The per-dish
		/// grid comes first and the summed grid second, and both reuse the same posParams. A failed
		/// header load disposes the form. A failed product load only warns and returns, which
		/// leaves the grids as they were.
		/// </summary>
		private void LoadAccountInitial()
		{
			objCashier = new POSCashier();
			objCashier.DataHelper = this.DataHelper;
			// New table per load. The same instance is then extended with the price list and
			// shared by both product queries.
			posParams = new Hashtable();
			// posParams is rebuilt here, so any keys added by earlier operations are dropped
			// before the product queries reuse it.
			posParams.Add("@account_id@", ParentForm.Variables["account_id"].ToString(), false.ToString());
			// On success objCashier.DataHelper.DataTable holds the header, and only its row 0 is
			// read.
			if(objCashier.LoadAccInitial(posParams))
			{
				try
				{
					// An empty header result throws here. The catch below then skips the rest, so
					// labels and grids keep their old contents.
					this.Text = "Folio - " + objCashier.DataHelper.DataTable.Rows[0]["account_number"].ToString();
					accountNum = Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["account_number"]);
					// usrID becomes the user for commands, saved orders and the ticket's employee
					// lookup, instead of the session user.
					usrID = Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["usr_id"]);
					// Passed to the transfer dialog as "employe_id".
					employeeID = Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["employee_id"]);
					string labelText = objCashier.DataHelper.DataTable.Rows[0]["name"].ToString();
					// Names are cut to 25 characters so they fit the waiter label; shorter names
					// are kept as they are.
					labelText = labelText.Substring(0, labelText.Length >= 25 ? 25 : labelText.Length);
					lblWaiterName.Text = labelText;
					// table_number is kept twice: as label text here and as an int in tableNum
					// below. A value that is not a whole number throws at the conversion.
					lblTableNum.Text = objCashier.DataHelper.DataTable.Rows[0]["table_number"].ToString();
					tableID = Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["table_id"]);
					tableNum = Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["table_number"]);
					labelText = "";
					labelText = objCashier.DataHelper.DataTable.Rows[0]["description"].ToString();
					// Section descriptions are cut to 17 characters to fit the table info label.
					labelText = labelText.Substring(0, labelText.Length >= 17 ? 17 : labelText.Length);
					lblTableSection.Text = labelText;
					// Shown as the stored text, without formatting.
					lblTablePeople.Text = objCashier.DataHelper.DataTable.Rows[0]["persons_number"].ToString();
					lblTableTime.Text = objCashier.DataHelper.DataTable.Rows[0]["time_hour"].ToString();
					// The product queries need the price list as well as the account id. The key
					// is added only after the header loaded, so it is never added twice in one
					// call.
					posParams.Add("@price_list_id@", currentPriceListID.ToString(), false.ToString());
					// After this call objCashier.DataHelper.DataTable holds product rows, so every
					// header value must be read before this point.
					if(objCashier.LoadProductsList(posParams))
					{
						// Lines of mode 2 or 3 with a zero total are hidden from the grid. Delete
						// only marks the row, so indexes stay valid during this forward loop.
						// AcceptChanges afterwards removes the marked rows.
						for(int i=0;i< objCashier.DataHelper.DataTable.Rows.Count;i++)
						{
                            // Mode is compared as text. For example, a mode 2 line with
                            // product_total 0 is hidden, a mode 2 line with 15.00 stays, and a
                            // mode 1 line with 0 stays.
                            if ((objCashier.DataHelper.DataTable.Rows[i]["mode"].ToString() == "2") || (objCashier.DataHelper.DataTable.Rows[i]["mode"].ToString() == "3"))
								if(Convert.ToDouble(objCashier.DataHelper.DataTable.Rows[i]["product_total"])==0)
									objCashier.DataHelper.DataTable.Rows[i].Delete();
						}
						objCashier.DataHelper.DataTable.AcceptChanges();
						// The grid is bound to the filtered table, which the summed query below
						// does not change, because that query's result is bound to the other grid.
						dgdOrders.DataSource = objCashier.DataHelper.DataTable;
						// SetColumnNames and SetColumnSizes read the ColumnHashTable, so it is
						// assigned first.
						dgdOrders.ColumnHashTable = objCashier.DataHelper.ColumnHashTable;
						dgdOrders.SetColumnNames();
						dgdOrders.SetColumnSizes();
						// ReadOnly and VoidEdit keep the grid from editing rows; changes go
						// through the dialogs.
						dgdOrders.ReadOnly = true;
						dgdOrders.VoidEdit = true;
						// HoldedId comes from the first visible row. An empty grid, or a row
						// without that column, throws and leaves HoldedId at 0.
						try
						{
							HoldedId = Convert.ToInt32(((DataView)dgdOrders.DataSource).Table.Rows[0]["holded_order_id"]);
						}
						catch
						{
							HoldedId = 0;
						}
					}
					else
					{
						MessageBox.Show("No se pudo cargar la información de los productos de la cuenta seleccionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// Same filtering as above, for the grid that shows one summed row per product.
					if(objCashier.LoadSumProductsList(posParams))
					{
						for(int i=0;i< objCashier.DataHelper.DataTable.Rows.Count;i++)
						{
                            if ((objCashier.DataHelper.DataTable.Rows[i]["mode"].ToString() == "2") || (objCashier.DataHelper.DataTable.Rows[i]["mode"].ToString() == "3"))
								if(Convert.ToDouble(objCashier.DataHelper.DataTable.Rows[i]["product_total"])==0)
									objCashier.DataHelper.DataTable.Rows[i].Delete();
						}
						objCashier.DataHelper.DataTable.AcceptChanges();
						// Filled after the per-dish grid; a failure in the first query returns
						// before this runs.
						dgdAccounts.DataSource = objCashier.DataHelper.DataTable;
						dgdAccounts.ColumnHashTable = objCashier.DataHelper.ColumnHashTable;
						dgdAccounts.SetColumnNames();
						dgdAccounts.SetColumnSizes();
						dgdAccounts.ReadOnly = true;
						dgdAccounts.VoidEdit = true;
					}
					else
					{
						MessageBox.Show("No se pudo cargar la información de los productos de la cuenta seleccionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
				catch(Exception ex)
				{
					// Swallowed, so a broken header row or product row leaves the form open with
					// partial data.
					ex.ToString();
				}

			}
			else
			{
				MessageBox.Show("No se pudo cargar la información de la cuenta seleccionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// The form is disposed; callers that continue after this call still run their
				// remaining steps.
				this.Dispose();
			}
		}

		#endregion
		#endregion

		#region Aplicar el diescuento como descuento a las líneas del ticket
		/// <summary>
		/// Applies the sum of the selected discount percentages to the one basket line chosen in
		/// the dish grid. For example, rows of 10 and 5 give a discount of 0.15. The amount
		/// discount is always 0 here. The selection ids are reset afterwards, whether or not a line
		/// was found, so a later dialog return cannot reuse them.
		/// </summary>
		private void ApplyDiscountToBasketLine()
		{
			try
			{
				// Either id at -1 means no row was chosen, and nothing changes. The ids are not
				// reset in that case.
				if(discCommandID != -1 && discProductID != -1)
				{
					// A line is matched by command, product and held order line. The two null
					// arguments leave the other search criteria unused.
					BasketLine line = accBasket.SearchLine(discCommandID.ToString(), discProductID.ToString(), null, null, discHOLID.ToString());
					if(line != null)
					{
						// Summed as fractions: percentage_discount 10 adds 0.1.
						double discPerc = 0;
						double discAmt = 0;
						foreach(DataRow row in dtPromotion.Rows)
						{
							discPerc += Convert.ToDouble(row["percentage_discount"])/100;
						}
						// usrDiscId, taken from the discount dialog, is recorded as the user who
						// authorized the discount.
						if(accBasket.SetBasketLineDiscount(line,discPerc,discAmt, usrDiscId))
						{
							if(discPerc > 0)
							{
								// Scaled back to percent only for the message; the basket has
								// already received the fraction.
								discPerc *= 100;
								MessageBox.Show("Se aplicó un descuento sobre el producto de: " + discPerc.ToString() + "%.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
								MessageBox.Show("Se aplicó un descuento sobre el producto de: " + discAmt.ToString("c"), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
						
						}
						else
						{
							MessageBox.Show("No se pudo aplicar el descuento seleccionado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					// Resetting to -1 makes the guard above skip the next call until a new row is
					// selected.
					discProductID = -1;
					discCommandID = -1;
					discHOLID = -1;
				}
			}
			catch
			{
				// Any exception, for example when dtPromotion is null, lands here. The selection
				// ids are then left as they were.
				MessageBox.Show("No se pudo aplicar el descuento al producto seleccionado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region Aplicar el descuento como descuento a la cuenta completa
		/// <summary>
		/// Sums the chosen percentages and adds a fixed amount if the dialog returned
		/// "discountAmt". Both are applied to every line that allows discount. The message shows
		/// the percentage when it is above zero, and the amount otherwise.
		/// </summary>
		private void ApplyDiscountToBasket()
		{
			try
			{
				// Both start at zero, so a dialog that returns neither applies a zero discount.
				double discPerc = 0;
				double discAmt = 0;
				// The fixed amount is read even when no percentage table came back.
				if(dtPromotion != null)
				{
					foreach(DataRow row in dtPromotion.Rows)
					{
						discPerc += Convert.ToDouble(row["percentage_discount"])/100;
					}
				}
				// "discountAmt" is read from this.Variables as the dialog left it, and converted
				// to double.
				if(Variables.ContainsKey("discountAmt"))
					discAmt = Convert.ToDouble(Variables["discountAmt"]);
				objPos = new POS();
				if(accBasket.SetGeneralDiscount(discPerc,discAmt, usrDiscId))
				{
					// When both a percentage and an amount are given, the message mentions only
					// the percentage.
					if(discPerc > 0)
					{
						discPerc *= 100;
						MessageBox.Show("Se aplicó un descuento sobre todos los productos permitidos de la cuenta de: " + discPerc.ToString() + "%.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
						MessageBox.Show("Se aplicó un descuento sobre todos los productos permitidos de toda la cuenta de: " + discAmt.ToString("c"), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
						
				}
				else
				{
					MessageBox.Show("No se pudo aplicar el descuento seleccionado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch(Exception ex)
			{
				// Errors are swallowed without a message, unlike the single-line version.
				ex.ToString();
			}
		}
		#endregion
	
		#region Cosas comunes o egenerales

		#region Guardar las modificaciones de los productos que no estan aplicadas y actualizar la info
		/// <summary>
		/// Records a command for the account, with status C when it was cancelled and M otherwise.
		/// Then it replaces the stored held order with the basket held in Variables. A failed
		/// insert throws, so the order is not rewritten without its command.
		/// </summary>
		private void SaveBasket()
		{
			try
			{
				objWaiter = new POSWaiter();
				objWaiter.DataHelper = this.DataHelper;
				posParams = new Hashtable();
				// commandId comes from the dialog's Variables and is sent as an int. The other
				// values are sent as strings.
				posParams.Add("@command_id@", Convert.ToInt32(Variables["commandId"]), false.ToString());
				posParams.Add("@account_id@", accBasket.AccountID.ToString(), false.ToString());
				// The true flag marks the status as text, unlike the numeric ids flagged false.
				if(Convert.ToBoolean(Variables["isCanceled"]))
					posParams.Add("@status@", "C", true.ToString());
				else
					posParams.Add("@status@", "M", true.ToString());
				posParams.Add("@usr_id@", usrID.ToString(), false.ToString());
				// CURRENT_TIMESTAMP is passed unquoted (false) so the database evaluates it
				// instead of storing the text.
				posParams.Add("@command_date@", "CURRENT_TIMESTAMP", false.ToString());
				posParams.Add("@pos_id@", posID.ToString(), false.ToString());
				posParams.Add("@store_id@", storeID.ToString(), false.ToString());
				// The throw sends control to the catch, so CleanOrder and SaveOrder are skipped.
				if(!objWaiter.InsertCommand(posParams))
				{
					throw new Exception();
				}

				objHOrder.DataHelper = this.DataHelper;
				// CleanOrder clears the stored lines before SaveOrder writes them again. Without
				// it the saved lines would be duplicated.
				objHOrder.CleanOrder(null, ((Basket)Variables["basket"]).AccountID.ToString(),null);
				// The order is saved with a fresh Payment and the account's usrID, not the session
				// user.
				objHOrder.SaveOrder((Basket)Variables["basket"], new Payment(), storeID, posID, usrID, 0);
			}
			catch(Exception ex)
			{
				// The catch covers both the command insert and the order rewrite. The same message
				// is shown for either.
				ex.ToString();
				MessageBox.Show("Se generó un error al guardar los ultimos cambios sobre la cuenta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Guardar las modificaciones de los productos que no estan aplicadas
		/// <summary>
		/// Same clean-then-save as SaveBasket, but for accBasket and without recording a command.
		/// </summary>
		private void SaveFinalBasket()
		{
			try
			{
				// Called after a cancelled split, once accBasket has been replaced by the basket
				// the split dialog returned.
				objHOrder.DataHelper = this.DataHelper;
				objHOrder.CleanOrder(null, accBasket.AccountID.ToString(),null);
				objHOrder.SaveOrder(accBasket, new Payment(), storeID, posID, usrID, 0);
			}
			catch(Exception ex)
			{
				ex.ToString();
				MessageBox.Show("Se generó un error al guardar los ultimos cambios sobre la cuenta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Imprimir la cuenta en pendientes por cobrar
		/// <summary>
		/// Prints the ticket and sets the account to status P (pending collection). It refuses when
		/// the only lines are mode 9 or 10. Automatic promotions are offered once per form
		/// instance, and only when no promotion that excludes others is applied.
		/// </summary>
		private void PrintToPendentAcc()
		{
			bool hayProductos = false;
			// Basket is enumerated as an ArrayList of BasketLine; the loop stops at the first
			// counting line.
			foreach(BasketLine line in (ArrayList)accBasket)
			{
                // Lines of mode 9 and 10 do not count as products; an account made only of them
                // cannot be printed.
                if (line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
				{
					hayProductos = true;
					break;
				}
			}
			if(!hayProductos)
			{
				MessageBox.Show("No se puede imprimir una cuenta que no tiene productos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else if(MessageBox.Show("¿Está seguro que quiere imprimir el ticket y cerrar la cuenta?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
			{
				try
				{
					accBasket.DataHelper = this.DataHelper;
					accBasket.AppSession = this.AppSession;
					// From here pos.Basket and accBasket are the same object. Promotion changes
					// therefore land in the basket that is printed below.
					pos.Basket = accBasket;

					// gotBack starts true and is set false after the first pass. Printing again
					// from the same form therefore skips the automatic promotion dialog, and
					// promotions are not applied twice.
					if (!notApplyWithOthers && gotBack)
					{
						// The dialog fills appliedPromotions through ParentForm. It is reset first
						// so ids from an earlier dialog are not applied again.
						appliedPromotions = new ArrayList();

						// Only rows with automatic_validation = 1 land in promotionsToApplyDT.
						// Manual ones stay for the promotions button.
						if (PromotionsApplying(pos.Basket.AccountID, pos.Basket.HoldedOrderID))
						{
							if (promotionsToApplyDT.Rows.Count > 0)
							{
								// Modal. The dialog writes the chosen promotion ids into
								// appliedPromotions through form.ParentForm before it closes.
								ApplyingPromotionsForm form = new ApplyingPromotionsForm();
								form.DataHelper = this.DataHelper;
								form.promosDataTable = promotionsToApplyDT;
                                form.isFromManual = false;
								form.ParentForm = this;
								form.ShowDialog();

								// Closing the dialog without a choice leaves the list empty, and
								// nothing is applied.
								if (appliedPromotions.Count > 0)
								{
									ApplyPromotionsToBasket(appliedPromotions);
								}
							}
						}

						// Set even when the search failed or nothing was offered, so the automatic
						// step runs only on the first print attempt.
						gotBack = false;
					}

					objEmp.DataHelper = this.DataHelper;
					// Looks up the name of the account's waiter from usrID and the waiter type,
					// for the ticket's employee field.
					objEmp.LoadEmployeeOtherInfo(usrID, employeeTypeId, storeID);
					// Printing comes after promotions, so the ticket includes their discounts,
					// free products and any extra bonus footer.
					accBasket.PrintTicketReceipt(null, false, true, storeID, posName, posID, objEmp.EmployeeName, 0, tableNum.ToString(),0);
				}
				catch(Exception ex)
				{
					ex.ToString();
					// The message includes the full exception text after the fixed prefix.
					MessageBox.Show("Se generó un error al imprimir el ticket de la cuenta.\nDetalle del error:" + ex.ToString() , "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				// The status update runs even when printing failed and its error was shown, so the
				// account still moves to pending.
				objCashier = new POSCashier();
				posParams = new Hashtable();
				objCashier.DataHelper = this.DataHelper;
				// Only the account id and the new status are sent; the basket itself is not saved
				// here.
				posParams.Add("@account_id@", accBasket.AccountID.ToString(), false.ToString());
				posParams.Add("@status@", "P", true.ToString());
				if(objCashier.UpdateAccounts(posParams))
				{
					// Reloads the account before the form is disposed, then the success message is
					// shown after disposal.
					LoadAccountInitial();
					// Closes the form; the success message below still runs after disposal.
					this.Dispose();
				}
				else
				{
					MessageBox.Show("No se pudo actualizar la cuenta seleccionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
					// On a failed update the form stays open and the success message is skipped.
					return;
				}
				MessageBox.Show("Cuenta cerrada con éxito. La cuenta fue enviada a cuentas pendientes.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		#endregion

		#endregion

		#region Eventos para los controles

		#region 1.- Pestaña Cuenta Global
		private void btnAccPrint_Click(object sender, System.EventArgs e)
		{
			// Printing, promotions and the status change all happen inside PrintToPendentAcc.
			this.PrintToPendentAcc();
		}

		private void btnActiveAccClose_Click(object sender, System.EventArgs e)
		{
			// Closes without saving the basket; only the dialogs' own returns write changes.
			this.Dispose();
		}
		#endregion
		#region 2.- Pestaña Platillo

		#region 2.1.- Botón Devolver/Cancelar
		/// <summary>
		/// Collects the selected dish and the shared basket for the return/cancel dialog. Cancel
		/// blocks the dialog when no row is selected. Variables is replaced, so values from earlier
		/// dialogs are dropped.
		/// </summary>
		private void lblBtnOrderCancel_Click(object sender, System.EventArgs e)
		{
			// The selected row's account id is used only for the selection check below.
			int rowId = dgdOrders.GetCurrentRowId("account_id");
			// Read before the check. The values are used only when a row is selected.
			int commandId = Convert.ToInt32(dgdOrders.GetCurrentCellValue("command_id"));
			int accountId = Convert.ToInt32(dgdOrders.GetCurrentCellValue("account_id"));
			if(rowId >= 0 && dgdOrders.SelectedDataRows.Count >0)
			{
				// Built only when a row is selected. Otherwise Variables keeps whatever the last
				// handler left.
				this.Variables = new System.Collections.Hashtable();
				this.Variables.Add("product_id", Convert.ToInt32(dgdOrders.GetCurrentCellValue("product_id")));
				this.Variables.Add("command_id", commandId);
				this.Variables.Add("account_id", accountId);
				this.Variables.Add("name", dgdOrders.GetCurrentCellValue("name"));
				// The holded ids are passed as the raw cell values, without conversion.
				this.Variables.Add("holded_order_id", dgdOrders.GetCurrentCellValue("holded_order_id"));
				this.Variables.Add("holded_order_line_id", dgdOrders.GetCurrentCellValue("holded_order_line_id"));
				// The dialog gets the same basket instance, and OpenToReturn takes back whatever
				// basket it leaves in Variables.
				this.Variables.Add("basket", accBasket);
				// Starts false. The dialog is expected to set true when it fails, which makes
				// OpenToReturn keep the current basket.
				this.Variables.Add("isError", false);
				this.Variables.Add("user_id", usrID);
				this.Variables.Add("tableNum",tableNum);
				// Cancel false lets the LabelButton open its dialog; true, set below, stops it.
				this.lblBtnOrderCancel.Cancel = false;
			}
			else
			{
				this.lblBtnOrderCancel.Cancel = true;
				MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}


		/// <summary>
		/// Adopts the basket the dialog returns only when it reports no error; otherwise the
		/// current basket and labels stay unchanged.
		/// </summary>
		private void lblBtnOrderCancel_OpenToReturn(object sender, System.EventArgs e)
		{
			if(!Convert.ToBoolean(Variables["isError"]))
			{
				// Adopted before the reload, so the labels below show the returned basket's sums.
				accBasket = ((Basket)Variables["basket"]);
				// Reloads header and grids from the database; the basket itself is not reloaded
				// here.
				LoadAccountInitial();
				lblAccoutIVA.Text = accBasket.TaxTotal.ToString("c");
				lblAccountTotal.Text = accBasket.Total.ToString("c");
				lblAccountSubTotal.Text = accBasket.SubTotal.ToString("c");
				
			}
		}
		#endregion

		#region 2.2.- Botón descuento
		/// <summary>
		/// The dialog signals an abort by adding a "cancel" key. Otherwise it returns the chosen
		/// percentages in "data_table" and the authorizing user in "auth_usr_id", which is recorded
		/// with the discount.
		/// </summary>
		private void lblBtnAccDiscount_OpenToReturn(object sender, System.EventArgs e)
		{
			if(this.Variables.Contains("cancel"))
				return;
			// The new DataTable is replaced at once by the one from the dialog; a missing key
			// leaves dtPromotion null, which ApplyDiscountToBasket tolerates.
			dtPromotion = new DataTable();
			dtPromotion = (DataTable)Variables["data_table"];
			// The authorizing user returned by the dialog; a missing key converts to 0.
			usrDiscId = Convert.ToInt32(Variables["auth_usr_id"]);
			ApplyDiscountToBasket();
			// The grids are reloaded from the database after the discount, while the labels below
			// read the in-memory basket.
			LoadAccountInitial();
			lblAccoutIVA.Text = accBasket.TaxTotal.ToString("c");
			lblAccountTotal.Text = accBasket.Total.ToString("c");
			lblAccountSubTotal.Text = accBasket.SubTotal.ToString("c");
		}
		#endregion
		#endregion
		#region 3.- Pestaña Botones comunes

		#region 3.1.- Botón transferir cuenta
		/// <summary>
		/// Passes the account, table and waiter to the transfer dialog. The "employe_id" spelling
		/// is the key the dialog reads. "closeForm" starts at "0", and the dialog may change it.
		/// </summary>
		private void lblTransferAcc_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Variables = new System.Collections.Hashtable();
				// The dialog reads the waiter id under "employe_id" and the user under "usr_id".
				this.Variables.Add("employe_id", employeeID);
				this.Variables.Add("usr_id", usrID);
				// Taken from the basket, which loadBasketInitial filled from the held order.
				this.Variables.Add("account_id", accBasket.AccountID);
				this.Variables.Add("store_id", storeID);
				this.Variables.Add("table_id", tableID);
				this.Variables.Add("closeForm", "0");
				this.lblTransferAcc.Cancel = false;

			}
			catch
			{
				// Any failure while filling Variables blocks the dialog and warns.
				this.lblTransferAcc.Cancel = true;
				MessageBox.Show("No se pudo cargar la informacion de la cuenta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void lblTransferAcc_OpenToReturn(object sender, System.EventArgs e)
		{

			// Only reloads when the dialog left "closeForm" at "0". Any other value leaves the
			// form as it is.
			if(Variables["closeForm"].ToString() == "0")
			{
				// Reloads header and grids so they show the account after the transfer.
				LoadAccountInitial();
			}
		}
		#endregion

		#region 3.2.- Botón descuento
		/// <summary>
		/// Stores the command, product and held order line of the selected row for
		/// ApplyDiscountToBasketLine. They are stored even when no row is selected; the Cancel flag
		/// stops the dialog in that case.
		/// </summary>
		private void lblBtnOrderDiscount_Click(object sender, System.EventArgs e)
		{
			// The selection check uses the account column, as the return/cancel button does.
			int rowId = dgdOrders.GetCurrentRowId("account_id");
			// Stored before the check; if no row is selected, Cancel keeps the dialog closed and
			// the ids are never used.
			discCommandID = dgdOrders.GetCurrentRowId("command_id");
			discProductID = dgdOrders.GetCurrentRowId("product_id");
			discHOLID = dgdOrders.GetCurrentRowId("holded_order_line_id");
			if(rowId >= 0 && dgdOrders.SelectedDataRows.Count >0)
			{
				// The dialog opens and, on return, lblBtnOrderDiscount_OpenToReturn applies the
				// discount to this line.
				lblBtnOrderDiscount.Cancel = false;
			}
			else
			{
				lblBtnOrderDiscount.Cancel = true;
				MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void lblBtnOrderDiscount_OpenToReturn(object sender, System.EventArgs e)
		{
			// A "cancel" key means the user aborted; the stored ids then stay for the next
			// attempt.
			if(this.Variables.Contains("cancel"))
				return;
			dtPromotion = new DataTable();
			// Same handling as the account discount, except the percentages go to the one selected
			// line.
			dtPromotion = (DataTable)Variables["data_table"];
			usrDiscId = Convert.ToInt32(Variables["auth_usr_id"]);
			// Applies the percentages to the selected line and resets the selection ids.
			ApplyDiscountToBasketLine();
			LoadAccountInitial();
			lblAccoutIVA.Text = accBasket.TaxTotal.ToString("c");
			lblAccountTotal.Text = accBasket.Total.ToString("c");
			lblAccountSubTotal.Text = accBasket.SubTotal.ToString("c");
		}
		#endregion

		#region 3.3.-Botón cancelar cuenta
		/// <summary>
		/// When the dialog confirms cancellation, a command is recorded with status C or M before
		/// the form closes. A failed insert only warns and the form still closes. Otherwise the
		/// account is reloaded and the labels are refreshed.
		/// </summary>
		private void lblBtnCancelAcc_OpenToReturn(object sender, System.EventArgs e)
		{
			// "cancelAcc" is set by the cancel dialog; a missing value counts as false and only
			// reloads.
			if(Convert.ToBoolean(Variables["cancelAcc"]))
			{
				//Inserta el pedido a la comanda
				objWaiter = new POSWaiter();
				objWaiter.DataHelper = this.DataHelper;
				posParams = new Hashtable();
				// Same parameters as in SaveBasket, with the command id and status taken from the
				// cancel dialog.
				posParams.Add("@command_id@", Convert.ToInt32(Variables["commandId"]), false.ToString());
				posParams.Add("@account_id@", accBasket.AccountID.ToString(), false.ToString());
				if(Convert.ToBoolean(Variables["isCanceled"]))
					posParams.Add("@status@", "C", true.ToString());
				else
					posParams.Add("@status@", "M", true.ToString());
				posParams.Add("@usr_id@", usrID.ToString(), false.ToString());
				posParams.Add("@command_date@", "CURRENT_TIMESTAMP", false.ToString());
				posParams.Add("@pos_id@", posID.ToString(), false.ToString());
				posParams.Add("@store_id@", storeID.ToString(), false.ToString());
				if(!objWaiter.InsertCommand(posParams))
				{
					// Only warns; the dispose below still closes the form.
					MessageBox.Show("La comanda utilizada para la cancelación de la cuenta no se pudo guardar correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				this.Dispose();
			}
			else
			{
				// When the dialog did not cancel the account, the form reloads and refreshes the
				// labels from the basket.
				LoadAccountInitial();
				lblAccoutIVA.Text = accBasket.TaxTotal.ToString("c");
				lblAccountTotal.Text = accBasket.Total.ToString("c");
				lblAccountSubTotal.Text = accBasket.SubTotal.ToString("c");
			}
		}

		private void lblBtnCancelAcc_Click(object sender, System.EventArgs e)
		{
			// Only the table and user are passed. The Cancel flag is never set, so this dialog
			// always opens.
			this.Variables = new System.Collections.Hashtable();
			this.Variables.Add("table_id", tableID);
			this.Variables.Add("usr_id", usrID);
		}
		#endregion

		#region 3.4.- Botón separar cuenta
		/// <summary>
		/// Passes the table, POS, store and shared basket to the split dialog. Splitting is blocked
		/// when the discount equals the whole unit total, that is a 100% discount. Any exception
		/// also blocks the dialog.
		/// </summary>
		private void lblBtnSplitAcc_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A new table, so keys from earlier dialogs do not reach the split dialog.
				this.Variables = new System.Collections.Hashtable();
				this.Variables.Add("splitAccFlag", true);
				this.Variables.Add("tableId", tableID);
				this.Variables.Add("posId", posID);
				this.Variables.Add("storeId", storeID);
				// The same basket instance is passed, so the dialog works on this form's lines.
				this.Variables.Add("basket", accBasket);
				this.Variables.Add("accountId", accBasket.AccountID);
				this.Variables.Add("tableNum", tableNum);
				this.Variables.Add("usr_id", usrID);

				// Exact equality of the two doubles: for example 250.00 total with a 250.00
				// discount blocks the split, while 250.00 with 249.99 allows it.
				if(accBasket.UnitaryTotalAmt == accBasket.DiscountTotal)
				{
					MessageBox.Show("No se puede separar una cuenta con descuento del 100%.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.lblBtnSplitAcc.Cancel = true;
				}
				else
					this.lblBtnSplitAcc.Cancel = false;
			}
			catch(Exception ex)
			{
				ex.ToString();
				this.lblBtnSplitAcc.Cancel = true;
			}
		}

		/// <summary>
		/// When the split was cancelled, the returned basket is saved back to the held order.
		/// Otherwise the form reloads if "AccForm" is true, and closes if it is false.
		/// </summary>
		private void lblBtnSplitAcc_OpenToReturn(object sender, System.EventArgs e)
		{
			// A cancelled split still saves the dialog's basket over the held order.
			if(Convert.ToBoolean(Variables["isCanceled"]))
			{
				accBasket = (Basket)Variables["basket"];
				SaveFinalBasket();
			}
			else
			{
				if(Convert.ToBoolean(this.Variables["AccForm"]))
				{
					// Reloads both the grids and the basket, since the split changed the stored
					// lines.
					LoadAccountInitial();
					loadBasketInitial();
				}
				else
				{
					// "AccForm" false closes this form after a completed split.
					this.Dispose();
				}
			}
		}
		#endregion

		#endregion
		
		#region Manejo de los descuentos
		#region Busqueda de promociones
		/// <summary>
		/// Builds the list of automatic promotions and the list of manual ones for an account. The
		/// search result must be sorted so that rows of one promotion_configuration_id are next to
		/// each other; a group is only checked when the next group starts, and the last group after
		/// the loop. Limits of -1 mean unlimited. numberPromApplied counts per promotion_id and
		/// resets when the id changes. Returns false only when the search itself fails.
		/// </summary>
		private bool PromotionsApplying(int accountID, int holdedOrderID)
		{
			//Obtener las promociones que se puedan acumular con el producto
			promotionsDT = new DataTable();
			// All three tables are recreated on each call, so offers from an earlier search never
			// remain.
			promotionsToApplyDT = new DataTable();
			manualPromotionsToApplyDT = new DataTable();
			Promotions proms = new Promotions();
			proms.DataHelper = this.DataHelper;
			Hashtable promotionParams = new Hashtable();
			// The ids are passed unquoted. The store id comes from the session variables.
			promotionParams.Add("@account_id@", accountID, false.ToString());
			promotionParams.Add("@holded_order_id@", holdedOrderID, false.ToString());
			promotionParams.Add("@store_id@", storeID, false.ToString());
			// An accountID of -1 comes from the manual promotions button; the meaning of that
			// value is left to AutomaticSearch.
			if (proms.AutomaticSearch(promotionParams))
			{
				// promotionsDT refers to the helper's table, and ApplyPromotionsToBasket reads it
				// later.
				promotionsDT = proms.DataHelper.DataTable;
				// With no rows both tables stay without columns, and callers that only check
				// Rows.Count still see zero.
				if (proms.DataHelper.DataTable.Rows.Count > 0)
				{
					// Columns added by name only are string columns, so every value stored below
					// is kept as text.
					promotionsToApplyDT.Columns.Add("promotionId");
					promotionsToApplyDT.Columns.Add("promotionDescription");
					promotionsToApplyDT.Columns.Add("multipleSelection");
					promotionsToApplyDT.Columns.Add("startHour");    
					
					manualPromotionsToApplyDT.Columns.Add("promotionId");
					manualPromotionsToApplyDT.Columns.Add("promotionDescription");
					manualPromotionsToApplyDT.Columns.Add("multipleSelection");
					manualPromotionsToApplyDT.Columns.Add("startHour");    

					// Number of rows seen in the current configuration group, compared against
					// configElems when the group closes.
					int count = 0;
					// 9999 acts as "no limit yet"; each row of a group lowers it to the smallest
					// mult_comb seen.
					int multCombs = 9999;
					DataRow row, manRow;
					int numberPromAvailable;
					int numberPromDay;
					int numberPromAcc;
					int numberMultiples;
					// Offers already listed for the current promotion_id, in both the automatic
					// and the manual list.
					int numberPromApplied = 0;
					// Both trackers start at the first row, so row 0 never triggers a group
					// change.
					string promotionId = promotionsDT.Rows[0]["promotion_id"].ToString();
					string previousPromID = promotionsDT.Rows[0]["promotion_configuration_id"].ToString();

					// Each row either continues the current group or closes the previous one. A
					// group is judged only once the next one begins.
					for (int i = 0; i < promotionsDT.Rows.Count; i++)
					{
						if (promotionsDT.Rows[i]["promotion_configuration_id"].ToString() != previousPromID)
						{
							// The group just finished is the one of row i-1, so all checks below
							// read row i-1.
							if (promotionsDT.Rows[i-1]["configurable"].ToString() == "0")
							{
								//No hay configuración, solamente se aplica la promoción "suelta"
								numberPromAvailable = Convert.ToInt32(promotionsDT.Rows[i-1]["amount_promotion_available"]);
								// Limits come from the last row of the finished group; -1 means
								// unlimited.
								numberPromDay = Convert.ToInt32(promotionsDT.Rows[i-1]["amount_promotion_per_day"]);
								numberPromAcc = Convert.ToInt32(promotionsDT.Rows[i-1]["amount_promotion_per_account"]);
								//Revisar si ya se aplicaron ciertas promociones en la cuenta.
								numberMultiples = Convert.ToInt32(promotionsDT.Rows[i-1]["each_qty"]);
								// A total or daily limit of 0 means the promotion is not offered
								// at all.
								if(numberPromAvailable != 0 && numberPromDay != 0)
								{
									// For operator ">" or "-1" the promotion is offered once,
									// instead of once per each_qty.
									if (promotionsDT.Rows[i-1]["t_operator"].ToString() == ">" || promotionsDT.Rows[i-1]["t_operator"].ToString() == "-1")
										numberMultiples = 1;
									// Each limit lowers the count to what is still allowed. For
									// example each_qty 3, already applied 1, per-account limit 2:
									// 3+1 > 2, so 2-1 = 1 is offered. A negative result makes the
									// loop below add nothing.
									numberMultiples = (numberPromAcc == -1) ? numberMultiples : (((numberMultiples + numberPromApplied) <= numberPromAcc) ? numberMultiples : (numberPromAcc - numberPromApplied));
									numberMultiples = (numberPromAvailable == -1) ? numberMultiples : (((numberMultiples + numberPromApplied) <= numberPromAvailable) ? numberMultiples : (numberPromAvailable - numberPromApplied));
									numberMultiples = (numberPromDay == -1) ? numberMultiples : (((numberMultiples + numberPromApplied) <= numberPromDay) ? numberMultiples : (numberPromDay - numberPromApplied));

									// One offer row per allowed multiple. A zero or negative count
									// adds nothing.
									for (int j = 0; j < numberMultiples; j++)
									{
										// After a manual promotion has been applied, only
										// promotions marked multiple_selection = 1 are listed
										// again.
										if (!manualApplied || (manualApplied && promotionsDT.Rows[i-1]["multiple_selection"].ToString() == "1"))
										{
											// Automatic rows go to the print dialog's list, and
											// the rest to the manual button's list.
											if (promotionsDT.Rows[i-1]["automatic_validation"].ToString() == "1")
											{

												row = promotionsToApplyDT.NewRow();
												row["promotionId"] = promotionsDT.Rows[i-1]["promotion_id"].ToString();
												row["promotionDescription"] = promotionsDT.Rows[i-1]["description"].ToString();
												// The dialog shows "Si" or "No" text, not the raw
												// flag.
												row["multipleSelection"] = (promotionsDT.Rows[i-1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                row["startHour"] = promotionsDT.Rows[i - 1]["starting_hour"];
												promotionsToApplyDT.Rows.Add(row);
											}
											else
											{
												manRow = manualPromotionsToApplyDT.NewRow();
												manRow["promotionId"] = promotionsDT.Rows[i-1]["promotion_id"].ToString();
												manRow["promotionDescription"] = promotionsDT.Rows[i-1]["description"].ToString();
												manRow["multipleSelection"] = (promotionsDT.Rows[i-1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                manRow["startHour"] = promotionsDT.Rows[i - 1]["starting_hour"];
												manualPromotionsToApplyDT.Rows.Add(manRow);

											}
											// Counted even though the offer has not been chosen
											// yet, so the limits cap how many times a promotion is
											// offered.
											numberPromApplied++;
										}
									}
								}
							}
							else
							{
								#region Revisar las primeras de una configuración de verdad
								// A configured promotion needs as many rows as the different
								// products, categories and brands it requires. For example 2
								// products and 1 category need 3 rows. When no count is above 1,
								// one row is enough.
								int configElems = 0;
								// numberMultiples is reused here as the number of different
								// products the configuration needs.
								numberMultiples = Convert.ToInt32(promotionsDT.Rows[i-1]["amount_different_products"]);
								int numberCats = Convert.ToInt32(promotionsDT.Rows[i - 1]["amount_different_categories"]);
								int numberBrands = Convert.ToInt32(promotionsDT.Rows[i - 1]["amount_different_brands"]);
								if (numberMultiples > 1 || numberCats > 1 || numberBrands > 1)
								{
									// Only reached when at least one count is above 1. The sum is
									// then the number of rows required, for example 2 + 0 + 0 = 2.
									if (numberMultiples + numberCats + numberBrands > 0)
									{
										configElems += numberMultiples;
										configElems += numberCats;
										configElems += numberBrands;
									}
								}
								else
									configElems = 1;

								numberPromAvailable = Convert.ToInt32(promotionsDT.Rows[i-1]["amount_promotion_available"]);
								numberPromDay = Convert.ToInt32(promotionsDT.Rows[i-1]["amount_promotion_per_day"]);
								numberPromAcc = Convert.ToInt32(promotionsDT.Rows[i-1]["amount_promotion_per_account"]);
								//Revisar si ya se aplicaron ciertas promociones en la cuenta.

								if (count == configElems)
								{
									// A complete group can be offered as many times as its
									// smallest mult_comb. For example, rows with 3 and 2 offer up
									// to 2, before the limits below.
									numberMultiples = multCombs;
									// Same limit chain as for plain promotions. For example 2
									// combinations, 1 already offered and a per-day limit of 2:
									// 2+1 > 2, so 2-1 = 1 remains.
									numberMultiples = (numberPromAcc == -1) ? numberMultiples : (((numberMultiples + numberPromApplied) <= numberPromAcc) ? numberMultiples : (numberPromAcc - numberPromApplied));
									numberMultiples = (numberPromAvailable == -1) ? numberMultiples : (((numberMultiples + numberPromApplied) <= numberPromAvailable) ? numberMultiples : (numberPromAvailable - numberPromApplied));
									numberMultiples = (numberPromDay == -1) ? numberMultiples : (((numberMultiples + numberPromApplied) <= numberPromDay) ? numberMultiples : (numberPromDay - numberPromApplied));

									for (int j = 0; j < numberMultiples; j++)
									{
										if (!manualApplied || (manualApplied && promotionsDT.Rows[i-1]["multiple_selection"].ToString() == "1"))
										{
											if (promotionsDT.Rows[i-1]["automatic_validation"].ToString() == "1")
											{
												row = promotionsToApplyDT.NewRow();
												row["promotionId"] = promotionsDT.Rows[i-1]["promotion_id"].ToString();
												row["promotionDescription"] = promotionsDT.Rows[i - 1]["description"].ToString();
												row["multipleSelection"] = (promotionsDT.Rows[i-1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                row["startHour"] = promotionsDT.Rows[i - 1]["starting_hour"];
												promotionsToApplyDT.Rows.Add(row);
											}
											else
											{
												manRow = manualPromotionsToApplyDT.NewRow();
												manRow["promotionId"] = promotionsDT.Rows[i-1]["promotion_id"].ToString();
												manRow["promotionDescription"] = promotionsDT.Rows[i - 1]["description"].ToString();
												manRow["multipleSelection"] = (promotionsDT.Rows[i-1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                manRow["startHour"] = promotionsDT.Rows[i - 1]["starting_hour"];
												manualPromotionsToApplyDT.Rows.Add(manRow);
											}
											numberPromApplied++;
										}
									}
								}
								else
								{
									// A group with more rows than required is offered at most
									// once, if one more stays within every limit. A group with
									// fewer rows is not offered.
									if (count > configElems)
									{
										// For example, 1 already offered with per-account 2,
										// available -1 and per-day 1: the first two checks pass,
										// but 2 > 1 fails the daily check and nothing is offered.
										if ((1 + numberPromApplied <= numberPromAcc || numberPromAcc == -1)
											&& (1 + numberPromApplied <= numberPromAvailable || numberPromAvailable == -1)
											&& !(1 + numberPromApplied > numberPromDay && numberPromDay != -1))
										{
											if (!manualApplied || (manualApplied && promotionsDT.Rows[i-1]["multiple_selection"].ToString() == "1"))
											{
												if (promotionsDT.Rows[i-1]["automatic_validation"].ToString() == "1")
												{
													row = promotionsToApplyDT.NewRow();
													row["promotionId"] = promotionsDT.Rows[i-1]["promotion_id"].ToString();
													row["promotionDescription"] = promotionsDT.Rows[i-1]["description"].ToString();
													row["multipleSelection"] = (promotionsDT.Rows[i-1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                    row["startHour"] = promotionsDT.Rows[i - 1]["starting_hour"];
													promotionsToApplyDT.Rows.Add(row);
												}
												else
												{
													manRow = manualPromotionsToApplyDT.NewRow();
													manRow["promotionId"] = promotionsDT.Rows[i-1]["promotion_id"].ToString();
													manRow["promotionDescription"] = promotionsDT.Rows[i-1]["description"].ToString();
													manRow["multipleSelection"] = (promotionsDT.Rows[i-1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                    manRow["startHour"] = promotionsDT.Rows[i - 1]["starting_hour"];
													manualPromotionsToApplyDT.Rows.Add(manRow);
												}
												numberPromApplied++;
											}
										}
									}
								}
								#endregion
							}

							// Limits count per promotion, so a new promotion_id starts again from
							// zero while other configurations of the same promotion keep adding
							// up.
							if (promotionId != promotionsDT.Rows[i]["promotion_id"].ToString())
							{
								// Checked against the new group's first row; a new promotion
								// starts its offer count again at zero.
								promotionId = promotionsDT.Rows[i]["promotion_id"].ToString();
								numberPromApplied = 0;
							}
							previousPromID = promotionsDT.Rows[i]["promotion_configuration_id"].ToString();
							// The new group's starting minimum is its first row's mult_comb,
							// replacing the previous group's value.
							multCombs = Convert.ToInt32(promotionsDT.Rows[i]["mult_comb"]);
							// Starting values for the new group: its first row's mult_comb and a
							// row count of 1.
							count = 1;
						}
						else
						{
							// Keeps the smallest mult_comb of the group. For example 5, 2, 3 gives
							// 2.
							multCombs = Convert.ToInt32(promotionsDT.Rows[i]["mult_comb"]) < multCombs ? Convert.ToInt32(Math.Floor(Convert.ToDecimal(promotionsDT.Rows[i]["mult_comb"]))) : multCombs;
							// Counts the rows of the open group; row 0 is counted by the initial
							// value 0 plus this step.
							count++;
						}
					}

					//Revisar las que no se hayan resuelto en el ciclo anterior
					if (promotionsDT.Rows[promotionsDT.Rows.Count-1]["configurable"].ToString() == "0")
					{
						//No hay configuración, solamente se aplica la promoción "suelta"
						numberPromAvailable = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count-1]["amount_promotion_available"]);
						// The last group never sees a change of configuration id, so it is judged
						// here with the same rules. count, multCombs and numberPromApplied carry
						// over from the loop.
						numberPromDay = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count-1]["amount_promotion_per_day"]);
						numberPromAcc = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count-1]["amount_promotion_per_account"]);
						//Revisar si ya se aplicaron ciertas promociones en la cuenta.

						numberMultiples = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count-1]["each_qty"]);
						
						if(numberPromAvailable != 0 && numberPromDay != 0)
						{
							if (promotionsDT.Rows[promotionsDT.Rows.Count-1]["t_operator"].ToString() == ">" || promotionsDT.Rows[promotionsDT.Rows.Count-1]["t_operator"].ToString() == "-1")
								numberMultiples = 1;
							numberMultiples = (numberPromAcc == -1) ? numberMultiples : (((numberMultiples + numberPromApplied) <= numberPromAcc) ? numberMultiples : (numberPromAcc - numberPromApplied));
							numberMultiples = (numberPromAvailable == -1) ? numberMultiples : (((numberMultiples + numberPromApplied) <= numberPromAvailable) ? numberMultiples : (numberPromAvailable - numberPromApplied));
							numberMultiples = (numberPromDay == -1) ? numberMultiples : (((numberMultiples + numberPromApplied) <= numberPromDay) ? numberMultiples : (numberPromDay - numberPromApplied));

							for (int j = 0; j < numberMultiples; j++)
							{
								if (!manualApplied || (manualApplied && promotionsDT.Rows[promotionsDT.Rows.Count-1]["multiple_selection"].ToString() == "1"))
								{
									if (promotionsDT.Rows[promotionsDT.Rows.Count-1]["automatic_validation"].ToString() == "1")
									{
										row = promotionsToApplyDT.NewRow();
										row["promotionId"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["promotion_id"].ToString();
										row["promotionDescription"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["description"].ToString();
										row["multipleSelection"] = (promotionsDT.Rows[promotionsDT.Rows.Count-1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                        row["startHour"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["starting_hour"];
										promotionsToApplyDT.Rows.Add(row);
									}
									else
									{
										manRow = manualPromotionsToApplyDT.NewRow();
										manRow["promotionId"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["promotion_id"].ToString();
										manRow["promotionDescription"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["description"].ToString();
										manRow["multipleSelection"] = (promotionsDT.Rows[promotionsDT.Rows.Count-1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                        manRow["startHour"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["starting_hour"];
										manualPromotionsToApplyDT.Rows.Add(manRow);
									}
									numberPromApplied++;
								}
							}
						}
					}
					else
					{
						#region Revisar las primeras de una configuración
						int configElems = 0;
						numberMultiples = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_different_products"]);
						int numberCats = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_different_categories"]);
						int numberBrands = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_different_brands"]);
						if (numberMultiples > 1 || numberCats > 1 || numberBrands > 1)
						{
							if (numberMultiples + numberCats + numberBrands > 0)
							{
								configElems += numberMultiples;
								configElems += numberCats;
								configElems += numberBrands;
							}
						}
						else
							configElems = 1;

						numberPromAvailable = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_promotion_available"]);
						numberPromDay = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_promotion_per_day"]);
						numberPromAcc = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_promotion_per_account"]);
						//Revisar si ya se aplicaron ciertas promociones en la cuenta.

						if (count == configElems)
						{
							// Same combination limit as inside the loop, applied to the final
							// group.
							numberMultiples = multCombs;
							numberMultiples = (numberPromAcc == -1) ? numberMultiples : (((numberMultiples + numberPromApplied) <= numberPromAcc) ? numberMultiples : (numberPromAcc - numberPromApplied));
							numberMultiples = (numberPromAvailable == -1) ? numberMultiples : (((numberMultiples + numberPromApplied) <= numberPromAvailable) ? numberMultiples : (numberPromAvailable - numberPromApplied));
							numberMultiples = (numberPromDay == -1) ? numberMultiples : (((numberMultiples + numberPromApplied) <= numberPromDay) ? numberMultiples : (numberPromDay - numberPromApplied));

							for (int j = 0; j < numberMultiples; j++)
							{
								if (!manualApplied || (manualApplied && promotionsDT.Rows[promotionsDT.Rows.Count-1]["multiple_selection"].ToString() == "1"))
								{
									if (promotionsDT.Rows[promotionsDT.Rows.Count-1]["automatic_validation"].ToString() == "1")
									{
										row = promotionsToApplyDT.NewRow();
										row["promotionId"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["promotion_id"].ToString();
										row["promotionDescription"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["description"].ToString();
										row["multipleSelection"] = (promotionsDT.Rows[promotionsDT.Rows.Count-1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                        row["startHour"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["starting_hour"];
										promotionsToApplyDT.Rows.Add(row);
									}
									else
									{
										manRow = manualPromotionsToApplyDT.NewRow();
										manRow["promotionId"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["promotion_id"].ToString();
										manRow["promotionDescription"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["description"].ToString();
										manRow["multipleSelection"] = (promotionsDT.Rows[promotionsDT.Rows.Count-1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                        manRow["startHour"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["starting_hour"];
										manualPromotionsToApplyDT.Rows.Add(manRow);
									}
									numberPromApplied++;
								}
							}
						}
						else
						{
							// A final group with more rows than required is offered at most once,
							// as in the loop.
							if (count > configElems)
							{
								if ((1 + numberPromApplied <= numberPromAcc || numberPromAcc == -1)
									&& (1 + numberPromApplied <= numberPromAvailable || numberPromAvailable == -1)
									&& !(1 + numberPromApplied > numberPromDay && numberPromDay != -1))
								{
									if (!manualApplied || (manualApplied && promotionsDT.Rows[promotionsDT.Rows.Count-1]["multiple_selection"].ToString() == "1"))
									{
										if (promotionsDT.Rows[promotionsDT.Rows.Count-1]["automatic_validation"].ToString() == "1")
										{
											row = promotionsToApplyDT.NewRow();
											row["promotionId"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["promotion_id"].ToString();
											row["promotionDescription"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["description"].ToString();
											row["multipleSelection"] = (promotionsDT.Rows[promotionsDT.Rows.Count-1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                            row["startHour"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["starting_hour"];
											promotionsToApplyDT.Rows.Add(row);
										}
										else
										{
											manRow = manualPromotionsToApplyDT.NewRow();
											manRow["promotionId"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["promotion_id"].ToString();
											manRow["promotionDescription"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["description"].ToString();
											manRow["multipleSelection"] = (promotionsDT.Rows[promotionsDT.Rows.Count-1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                            manRow["startHour"] = promotionsDT.Rows[promotionsDT.Rows.Count-1]["starting_hour"];
											manualPromotionsToApplyDT.Rows.Add(manRow);
										}
										numberPromApplied++;
									}
								}
							}
						}
					}
						#endregion
				}
				// True even with no rows, in which case both lists stay empty and have no columns.
				return true;
			}
			else
			{
				MessageBox.Show("No se pudieron cargar las promociones disponibles.", "Error en Promociones", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Callers skip the dialog on false, so no promotion is applied.
				return false;
			}
		}
		#endregion
		#region Aplicar las promociones a la cuenta

		 /// <summary>
		 /// Applies each selected promotion id by its first matching row in promotionsDT (the break
		 /// below ends the search). In order it asks for a code if needed, applies amount then
		 /// percentage discounts, adds a bonus footer, and adds free or exchanged products. The
		 /// promotion is recorded on the basket only if the last of these steps reported success.
		 /// </summary>
		 private void ApplyPromotionsToBasket(ArrayList promosToApply)
		{
			// One Promotions object and parameter table serve every selected id. The parameters
			// are cleared before each free product search.
			Promotions proms = new Promotions();
			Hashtable promotionParams = new Hashtable();
			proms.DataHelper = this.DataHelper;
			ArrayList arrayToResolve, toChangeIds;
			bool applyDiscount = false;
			for (int i = 0; i < promosToApply.Count; i++)
			{
				// The wait cursor is set for each selected id and cleared only before a feedback
				// message and at the end.
				this.Cursor = Cursors.WaitCursor;
				foreach (DataRow row in promotionsDT.Rows)
				{
					// Reset for every row scanned, so a non-matching row cannot carry over a
					// result.
					applyDiscount = false;
					// Ids are compared as text, with the selected id converted by ToString.
					if (row["promotion_id"].ToString() == promosToApply[i].ToString())
					{
						#region Revisar si hay códigos por aplicar a la promoción
						// Promotions with a code range open a code dialog. It sets promotionCode
						// through ParentForm; a value of 0 or more is a valid code, and -10 means
						// no code was needed.
						if (!(row["starting_code"] is DBNull))
						{
							ApplyPromotionCodeForm codeForm = new ApplyPromotionCodeForm();
							codeForm.DataHelper = this.DataHelper;
							codeForm.PromotionID = row["promotion_id"].ToString();
							codeForm.StartingCode = Convert.ToInt32(row["starting_code"]);
							codeForm.EndCode = Convert.ToInt32(row["end_code"]);
							// The dialog receives the basket's list of promotions already applied,
							// with their codes.
							codeForm.PromotionsApplied = pos.Basket.AppliedPromotionsID;
							codeForm.ParentForm = this;
							// Modal; promotionCode holds the dialog's result once it closes.
							codeForm.ShowDialog();
						}
						else
							promotionCode = -10;
						#endregion
						// Any other code value skips the whole promotion, but the break below
						// still runs.
						if (promotionCode >= 0 || promotionCode == -10)
						{
							#region Verificar el tipo de descuentos en las promociones
							// Amount and percentage are checked separately. If both are set, both
							// are applied and applyDiscount keeps the percentage step's result.
							if (Convert.ToDouble(row["amount_discount"]) > 0)
							{
								applyDiscount = false;
								// Discounts limited to the configuration touch only the configured
								// lines. Otherwise the discount goes on the whole basket, recorded
								// under the session user.
								if (row["discount_only_in_config"].ToString() == "1" && row["configurable"].ToString() == "1")
									applyDiscount = DiscountByLines(0, Convert.ToDouble(row["amount_discount"]), row["promotion_id"].ToString());
								else
									applyDiscount = pos.Basket.SetGeneralDiscount(0, Convert.ToDouble(row["amount_discount"]), Convert.ToInt32(AppSession.UserId));
							}
							// The percentage is stored in percent units and divided by 100 before
							// it is applied.
							if (Convert.ToDouble(row["percentage_discount"]) > 0)
							{
								applyDiscount = false;
								if (row["discount_only_in_config"].ToString() == "1" && row["configurable"].ToString() == "1")
									applyDiscount = DiscountByLines((Convert.ToDouble(row["percentage_discount"])/100), 0, row["promotion_id"].ToString());
								else
									applyDiscount = pos.Basket.SetGeneralDiscount((Convert.ToDouble(row["percentage_discount"])/100), 0, Convert.ToInt32(AppSession.UserId));
							}
							#endregion
							#region Productos en descuento se imprimen en ticket
							// Adds a bonus footer for the next purchase instead of a discount now.
							// The cash line uses the stored percent and the card line uses 5
							// points less. For example, a total of 400 at 10% gives 40.00 cash and
							// 20.00 card.
							if (Convert.ToInt32(row["discount_percent_in_ticket"])> 0)
							{
								applyDiscount = false;
								// descPerc is an int, so the amount below is computed with the
								// percent as a whole number.
								int descPerc = Convert.ToInt32(row["discount_percent_in_ticket"]);
								ArrayList footerLines = new ArrayList();
								footerLines.Add("**** BONO ELECTRÓNICO **** ");
								footerLines.Add("");
								footerLines.Add("APLICA EN SU SIGUIENTE COMPRA");
								footerLines.Add("");
								// Computed on the basket total at this moment, which already
								// includes any discounts applied above.
								string descAmt = Convert.ToDouble(pos.Basket.Total*descPerc/100).ToString("c");
								string bonusLine = "BONO POR: " + descAmt + " / PAGO EFVO." + descPerc + "%";
								// Pads the line toward 30 characters. With an amount text of 6
								// characters and a percent of 10: 30-6-14-2-3 = 5 spaces. A
								// negative count adds no spaces.
								int numCars = 30 - descAmt.Length -14 - descPerc.ToString().Length-3;
								for (int j=0; j< numCars ;j++)
									bonusLine += " ";
                                // Char 160 is a non-breaking space, so the brackets keep an inner
                                // space that is not trimmed.
                                bonusLine += "(" + (char)(160) + ")";
								footerLines.Add(bonusLine);

								descPerc -= 5;
								descAmt = Convert.ToDouble(pos.Basket.Total*descPerc/100).ToString("c");
								// The ten leading spaces line the card amount up under the text
								// after "BONO POR: ", which is also ten characters.
								bonusLine =  "          " + descAmt + " / PAGO TC." + descPerc + "%";
								// Here 12 is the length of " / PAGO TC." plus the percent sign, as
								// 14 is for the cash text. Both lines pad the part after the
								// ten-character lead to 30.
								numCars = 30 - descAmt.Length -12 - descPerc.ToString().Length-3;
								for (int j=0; j< numCars ;j++)
									bonusLine += " ";
                                bonusLine += "(" + (char)(160) + ")";
								footerLines.Add(bonusLine);

								footerLines.Add("");
								footerLines.Add("");
								footerLines.Add("EN MERCANCIA");
								// The validity dates are printed as day/month/year from the
								// promotion row.
								footerLines.Add("Vig. " + Convert.ToDateTime(row["starting_date"]).ToString("dd/MM/yyyy") + " a " + Convert.ToDateTime(row["end_date"]).ToString("dd/MM/yyyy"));
								footerLines.Add("");
								footerLines.Add("");
								footerLines.Add("** Se aplican reestricciones **");
								footerLines.Add("");
								// This assignment replaces any footer set by an earlier promotion
								// in the same run.
								pos.Basket.ExtraFooterToPrintInTicket = footerLines;
								applyDiscount = true;
							}
							#endregion
							#region Revisar si hay promociones que den productos gratis
							promotionParams.Clear();
							// The promotion id is passed as quoted text, unlike the numeric ids in
							// PromotionsApplying.
							promotionParams.Add("@promotion_id@", row["promotion_id"].ToString(), true.ToString());
							// The free product search runs for every promotion that passed the
							// code check, whatever discounts were applied above.
							if (proms.SearchFreeProducts(promotionParams))
							{
								if (proms.DataHelper.DataTable.Rows.Count > 0)
								{
									DataTable dataProdTable = proms.DataHelper.DataTable;
									string prevGrpId = "";
									for (int freeRowIndex = 0; freeRowIndex < dataProdTable.Rows.Count; freeRowIndex++)
									{
										// Holds the group of the current row. The exchange branch
										// compares later rows against it to find where the group
										// ends.
										prevGrpId = dataProdTable.Rows[freeRowIndex]["group_to_change_id"].ToString();
										#region Productos gratis
										// A group id of -1 marks a plain free product; any other
										// id marks rows of an exchange group.
										if (prevGrpId == "-1")
										{
											// FreeProduct is set only while the free product is
											// added.
											FreeProduct = true;
											applyDiscount = false;
											// The price percent goes in as stored, for example 50,
											// and a null becomes 0. The result overwrites
											// applyDiscount.
											applyDiscount = AddFreeProductToBasket(Convert.ToInt32(dataProdTable.Rows[freeRowIndex]["product_id"]), Convert.ToInt32(dataProdTable.Rows[freeRowIndex]["amount_free_product"]), (dataProdTable.Rows[freeRowIndex]["free_product_price_percent"] != System.DBNull.Value?Convert.ToDouble(dataProdTable.Rows[freeRowIndex]["free_product_price_percent"]):0));
											FreeProduct = false;
										}
											#endregion
										else
										{
											#region Intercambio de productos
											// Product ids and category ids are collected
											// separately; InterChangeInBasket uses the category
											// ids only when no product ids were found.
											arrayToResolve = new ArrayList();
											toChangeIds = new ArrayList();
											// Collects every consecutive row of the same exchange
											// group. A product id of -1 means the row names a
											// category instead.
											while (freeRowIndex < dataProdTable.Rows.Count && prevGrpId == dataProdTable.Rows[freeRowIndex]["group_to_change_id"].ToString())
											{
												if (dataProdTable.Rows[freeRowIndex]["product_to_change_id"].ToString() != "-1")
													arrayToResolve.Add(dataProdTable.Rows[freeRowIndex]["product_to_change_id"].ToString());
												else
													toChangeIds.Add(dataProdTable.Rows[freeRowIndex]["category_to_change_id"].ToString());
												freeRowIndex++;
											}
											applyDiscount = false;
											// The group's last row carries the free product and
											// the quantities. A null price percent becomes 0, so
											// the exchanged item is given free.
											applyDiscount = InterChangeInBasket(Convert.ToInt32(dataProdTable.Rows[freeRowIndex - 1]["product_id"]), Convert.ToInt32(dataProdTable.Rows[freeRowIndex - 1]["amount_free_product"]), arrayToResolve, toChangeIds, Convert.ToInt32(dataProdTable.Rows[freeRowIndex - 1]["amount_product_to_change"]),(dataProdTable.Rows[freeRowIndex - 1]["free_product_price_percent"] != System.DBNull.Value?(Convert.ToDouble(dataProdTable.Rows[freeRowIndex - 1]["free_product_price_percent"])/100):0));
											// The while loop stopped one row past the group;
											// stepping back lets the for loop's freeRowIndex++ land on the
											// next group's first row.
											if (freeRowIndex < dataProdTable.Rows.Count)
												freeRowIndex--;
											#endregion
										}
									}

								}
							}
							#endregion

							if (applyDiscount)
							{
								// Each entry is a two-element array: the promotion id as text,
								// then the code.
								object[] appliedPromotion = new object[2];
								appliedPromotion[0] = row["promotion_id"].ToString();
								// The code is stored with the promotion id, or -1 when no code was
								// entered.
								appliedPromotion[1] = (promotionCode >= 0 ? promotionCode : -1);
								// Recorded on pos.Basket, which is accBasket during printing and
								// during the manual promotions button.
								pos.Basket.AppliedPromotionsID.Add(appliedPromotion);

								// An empty message shows nothing; otherwise the cursor is reset so
								// the message box is usable.
								if (row["user_feedback_message"].ToString() != "")
								{
									this.Cursor = Cursors.Default;
									MessageBox.Show(row["user_feedback_message"].ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
							}
						}
						// Ends the scan at the first row of this id, whether the promotion was
						// applied or skipped.
						break;
					}
				}
			}
			// Restores the cursor after all selected ids, including when a feedback message
			// already reset it.
			this.Cursor = Cursors.Default;
		}
		#endregion
		#region Métodos extras

		#region Creación de métodos auxiliares para facilitar el trabajo
		/// <summary>
		/// Looks up the product code and adds it at the store price list with the given percent on
		/// pos. The added line's applied quantity is raised, so promotion searches do not count
		/// those units again. Returns false when the product is not found or cannot be added.
		/// </summary>
		private bool AddFreeProductToBasket(int freeProductId, int freeProdQty, double ProdPercent)
		{
			Promotions proms = new Promotions();
			Hashtable hash = new Hashtable();
			proms.DataHelper = this.DataHelper;

			// The product id is sent unquoted to the code lookup.
			hash.Add("@product_id@", freeProductId, false.ToString());
            // Only the first result row is used. FreeproductPercent is set on pos before
            // AddProduct, so the added line gets that price percent.
            if (proms.SearchProductCode(hash)) if (proms.DataHelper.Next()) { pos.FreeproductPercent = ProdPercent;
                // Added by product code at the store's price list, with an empty extra-parameter
                // table.
                if (!pos.AddProduct(proms.DataHelper.FieldValue("code").ToString(), freeProdQty, currentPriceListID, new Hashtable()))
                {
                    MessageBox.Show("Error al agregar los productos de promoción al pedido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // A missing line would make IndexOf return -1 and the indexer throw. The catch
                // keeps the product added but leaves its applied count unchanged.
                try
                {
                    ((BasketLine)pos.Basket[pos.Basket.IndexOf(pos.Basket.SearchLine(null, freeProductId.ToString(), null, proms.DataHelper.FieldValue("code").ToString(), null))]).PromotionsAppliedQty += freeProdQty;
                }
                catch { }

                // False also when the lookup fails or finds no row; in that case nothing is added.
                return true; } return false;
		}

		/// <summary>
		/// Adds to linesFounded the basket lines of mode 1 that still have units without a
		/// promotion. A categoryId above 0 matches every such line of that category, looked up per
		/// line. Otherwise only the first line of productId is taken.
		/// </summary>
		private void SearchProductsInBasket(ref ArrayList linesFounded, int categoryId, int productId)
		{
			// A category search costs one product lookup per open mode 1 line, because the
			// category is read from the product, not the line.
			if (categoryId > 0)
			{
				Promotions proms = new Promotions();
				Hashtable hash = new Hashtable();
				proms.DataHelper = this.DataHelper;
				BasketLine line;
				foreach (object obj in (ArrayList)pos.Basket)
				{
					line = (BasketLine)obj;
					if (line.Mode == 1 && line.PromotionsAppliedQty < line.Quantity)
					{
						// Cleared per line so the lookup sends only the current product id.
						hash.Clear();
						hash.Add("@product_id@", line.ProductID, false.ToString());
						// The category is compared as text against the requested id.
						if (proms.SearchProductCode(hash))
						if (proms.DataHelper.Next())
								if (proms.DataHelper.FieldValue("category_id").ToString() == categoryId.ToString())
									linesFounded.Add(line);
					}
				}
			}
			else
			{
				BasketLine line;
				foreach (object obj in (ArrayList)pos.Basket)
				{
					line = (BasketLine)obj;
					// A product search stops at the first open mode 1 line with that id, even if
					// later lines also qualify.
					if (line.ProductID == productId)
					{
						if (line.Mode == 1 && line.PromotionsAppliedQty < line.Quantity)
						{
							linesFounded.Add(line);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Takes the cheapest matching line, groupToChangeQty times. Each pass removes one unit
		/// from it, or the whole line when only one unit is left. When freeProduct is -1, each
		/// removed unit comes back as a separate line priced at pricePercent. Otherwise freeProduct
		/// is added. If that add fails or a removal failed, one unit of each removed code is added
		/// again and false is returned.
		/// </summary>
		private bool InterChangeInBasket(int freeProduct, int freeProdQty, ArrayList prodGroupToChangeIds, ArrayList catGroupToChangeIds, int groupToChangeQty, double pricePercent)
		{
			BasketLine line;

			ArrayList alProducts = new ArrayList();
			ArrayList alNames = new ArrayList();
			ArrayList alFreeProducts = new ArrayList();
            bool forDeleteCombo = false;
			
			// Product ids take precedence. Category ids are searched only when the group named no
			// product.
			if (prodGroupToChangeIds.Count > 0)
			{
				for (int i = 0; i < prodGroupToChangeIds.Count; i++)
					SearchProductsInBasket(ref alProducts, -1, Convert.ToInt32(prodGroupToChangeIds[i]));
			}
			else
			{
				for (int i = 0; i < catGroupToChangeIds.Count; i++)
					SearchProductsInBasket(ref alProducts, Convert.ToInt32(catGroupToChangeIds[i]), -1);
			}

			// When nothing matches, the basket is left as it is and the code below still runs.
			if (alProducts.Count > 0)
			{
				// With fewer units than the exchange takes, the basket is left as it is.
				double units = 0;
				foreach (BasketLine candidate in alProducts)
					units += candidate.Quantity;
				if (units < groupToChangeQty)
					return false;
				int minPricePos;
				double minPrice;
				// Each pass searches again, so a line drops out once it is removed and the next
				// cheapest is used.
				for (int i = 0; i < groupToChangeQty; i++)
				{
					// Starts from the first candidate. Only a strictly lower UnitaryCost replaces
					// it, so a tie keeps the earlier line. For example, costs 80, 60, 60 pick the
					// second line.
					line = (BasketLine)alProducts[0];
					minPrice = line.UnitaryCost;
					minPricePos = 0;
					for (int j = 1; j < alProducts.Count; j++)
					{
						if (((BasketLine)alProducts[j]).UnitaryCost < minPrice)
						{
							line = (BasketLine)alProducts[j];
							minPrice = line.UnitaryCost;
							minPricePos = j;
						}
					}
					// Lowering the quantity means the line totals and every combo component must
					// be recomputed, so the combo parts follow the parent's count.
					if (line.Quantity > 1)
					{
						// For example, 3 units at 40.00 become 2 with SubCost 80.00 before
						// CalculateLine.
						line.Quantity -= 1;
						line.SubCost = line.UnitaryCost * line.Quantity;
						line = pos.CalculateLine(line);
						// Rounded to cents. For example, SubCost 80.00 with TaxPercent 0.16 gives
						// Tax 12.80 and TotalCost 92.80.
						line.Tax = Math.Round((line.SubCost * line.TaxPercent), 2);
						line.TotalCost = Math.Round((line.SubCost * (1 + line.TaxPercent)), 2);

						foreach (object obj in (ArrayList)line.BasketCombo)
						{
							BasketLine ln = (BasketLine)obj;
							// Each combo component loses one unit along with its parent line.
							ln.Quantity -= 1;
							ln.SubCost = ln.UnitaryCost * ln.Quantity;

							bool calculateDiscount = false;
							if (ln.PermitDiscount & ln.PermitDiscountWithCredit)
							{
								calculateDiscount = true;
							}
							// A component gets its discount when both permits are set, or when
							// only the permit matching the payment kind is set (credit or not).
							if (!(ln.PermitDiscount) & ln.PermitDiscountWithCredit & pos.IsCredit || ln.PermitDiscount & !(ln.PermitDiscountWithCredit) & !(pos.IsCredit))
							{
								calculateDiscount = true;
							}
							// With no discount percent the formulas below give 0 and an empty
							// description, so the discount is cleared.
							if (calculateDiscount | ln.DiscountPercent == 0)
							{
								// Discount is taken on the taxed amount, and SubCost is reduced by
								// the percent. For example, SubCost 100, tax 0.16 and discount 0.1
								// give Discount 11.60 and SubCost 90.
								ln.Discount = ln.SubCost * (1 + ln.TaxPercent) * ln.DiscountPercent;
								ln.SubCost = ln.SubCost * (1 - ln.DiscountPercent);
								if (ln.DiscountPercent > 0)
                                    ln.DiscountDescription = "Desc. " + ln.Discount.ToString("c") + " (" + ln.DiscountPercent.ToString("p") + ")";
								else
									ln.DiscountDescription = "";
							}
							if (!(calculateDiscount))
							{
								ln.Discount = 0;
								ln.SubCost = ln.SubCost;
								ln.DiscountDescription = "";
							}

							// Tax and total are rounded to cents from the updated SubCost.
							ln.Tax = Math.Round((ln.SubCost * ln.TaxPercent), 2);
							ln.TotalCost = Math.Round((ln.SubCost * (1 + ln.TaxPercent)), 2);
						}

					}
					else
					{
						// A failed removal stops the loop and marks the exchange for undo below.
						if(!pos.Basket.RemoveProduct(line.ProductID, line.SequenceID))
						{
							// The failed removal is marked here; the undo below then adds back the
							// codes removed so far.
							forDeleteCombo = true;
							break;
						}
						// Only whole-line removals leave the candidate list; a line with units
						// left can be picked again.
						alProducts.Remove(line);
					}
					
					// The code is recorded for each unit taken, whether the line was reduced or
					// removed, so the undo re-adds one unit per pass.
					alNames.Add(line.ProductCode);
					if (freeProduct == -1)
					{
						// The copy becomes the exchanged unit: quantity 1, its price and the combo
						// parts' prices scaled by pricePercent. For example, 120.00 at 0.5 becomes
						// 60.00. PromotionsAppliedQty 1 keeps it out of later promotion searches.
						BasketLine newLine = new BasketLine(line);
						// The copy keeps the source line's other fields but holds a single unit.
						newLine.Quantity = 1;
						foreach (object obj in (ArrayList)newLine.BasketCombo)
						{
							BasketLine ln = (BasketLine)obj;
							ln.Quantity = 1;
							// Component prices are scaled the same way as the parent's price
							// below.
							ln.UnitaryCost *= pricePercent;
							ln.SubCost = ln.UnitaryCost;

							bool calculateDiscount = false;
							if (ln.PermitDiscount & ln.PermitDiscountWithCredit)
							{
								calculateDiscount = true;
							}
							if (!(ln.PermitDiscount) & ln.PermitDiscountWithCredit & pos.IsCredit || ln.PermitDiscount & !(ln.PermitDiscountWithCredit) & !(pos.IsCredit))
							{
								calculateDiscount = true;
							}
							if (calculateDiscount | ln.DiscountPercent == 0)
							{
								ln.Discount = ln.SubCost * (1 + ln.TaxPercent) * ln.DiscountPercent;
								ln.SubCost = ln.SubCost * (1 - ln.DiscountPercent);
								if (ln.DiscountPercent > 0)
                                    ln.DiscountDescription = "Desc. " + ln.Discount.ToString("c") + " (" + ln.DiscountPercent.ToString("p") + ")";
								else
									ln.DiscountDescription = "";
							}
							if (!(calculateDiscount))
							{
								ln.Discount = 0;
								ln.SubCost = ln.SubCost;
								ln.DiscountDescription = "";
							}

							ln.Tax = Math.Round((ln.SubCost * ln.TaxPercent), 2);
							ln.TotalCost = Math.Round((ln.SubCost * (1 + ln.TaxPercent)), 2);
						}
						newLine.UnitaryCost *= pricePercent;
						newLine.SubCost = newLine.UnitaryCost;
						newLine = pos.CalculateLine(newLine);
						newLine.Tax = Math.Round((newLine.SubCost * newLine.TaxPercent), 2);
						newLine.TotalCost = Math.Round((newLine.SubCost * (1 + newLine.TaxPercent)), 2);
						// Marked as already promoted, so SearchProductsInBasket and
						// DiscountByLines skip this unit.
						newLine.PromotionsAppliedQty = 1;
						alFreeProducts.Add(newLine);
					}
				}
			}

			// Cleared so the loop variable is not reused below.
			line = null;

			if (freeProduct == -1)
			{
				for (int i = 0; i < alFreeProducts.Count; i++)
				{
					// Added directly to the basket rather than through AddProduct, so the scaled
					// price stays as computed.
					pos.Basket.Add((BasketLine)alFreeProducts[i]);
				}
			}
			else
			{
				// pricePercent is turned back into percent units, for example 0.5 becomes 50. When
				// no lines matched, the free product is still added and true is returned.
				if (!AddFreeProductToBasket(freeProduct, freeProdQty, pricePercent * 100)|| forDeleteCombo)
				{
					for (int i = 0; i < alNames.Count; i++)
					{ 
						// The undo adds back one unit per removed code at the current price list;
						// removed lines come back as new lines.
						pos.AddProduct(alNames[i].ToString(), 1,currentPriceListID, new System.Collections.Hashtable());
					}
					return false;
				}
			}

			// Also reached when no candidate lines were found and freeProduct is -1, so nothing
			// changed.
			return true;
		}

		/// <summary>
		/// Discounts only the basket units that belong to the promotion's configuration: exact
		/// products first, then category products, then brand products. Each table is keyed by
		/// product_id, and each group caps how many units get the discount. A line with more units
		/// is split, and the rest is added back and checked on the next pass. Returns false if any
		/// query fails or any line discount is refused.
		/// </summary>
		private bool DiscountByLines(double discPerc, double discAmt, string promotionId)
		{
			DataTable productsAll, catProductsAll, brandsAll;
			Hashtable hashProd = new Hashtable();
			Hashtable hashCat = new Hashtable();
			Hashtable hashBrand = new Hashtable();
			DataColumn[] keys;
			Promotions promotions = new Promotions();
			Hashtable inner = new Hashtable();
			promotions.DataHelper = this.DataHelper;
			// The promotion id is sent as quoted text to all three configuration queries.
			inner.Add("@promotion_id@", promotionId, true.ToString());

			// The basket is bound to this form's connection and session before lines are
			// discounted.
			pos.Basket.DataHelper = this.DataHelper;
			pos.Basket.AppSession = this.AppSession;

			// The three queries are nested; a failure in any of them falls through to the final
			// return false.
			if (promotions.SelectProductsInConfig(inner))
			{
				// The table is kept by reference before the next query runs on the same helper.
				productsAll = promotions.DataHelper.DataTable;
				keys = new DataColumn[1];
				keys[0] = promotions.DataHelper.DataTable.Columns["product_id"];
				try
				{
					// Duplicate product ids make the key assignment throw; the catch keeps the
					// table without a key, and the Contains and Find calls below then depend on a
					// key.
					productsAll.PrimaryKey = keys;
				} 
				catch(Exception ex)
				{
					ex.ToString();
				}
				if (promotions.SelectCatProdsInConfig(inner))
				{
					catProductsAll = promotions.DataHelper.DataTable;
					keys = new DataColumn[1];
					keys[0] = promotions.DataHelper.DataTable.Columns["product_id"];
					try
					{
						catProductsAll.PrimaryKey = keys;
					}
					catch { }
					if (promotions.SelectBrandProdsInConfig(inner))
					{
						brandsAll = promotions.DataHelper.DataTable;
						keys = new DataColumn[1];
						keys[0] = promotions.DataHelper.DataTable.Columns["product_id"];
						// This key assignment has no catch, so an exception here leaves the
						// method.
						brandsAll.PrimaryKey = keys;

						ArrayList splitLines = new ArrayList();
						DataRow[] selectedRows;
						// The "dummy" entry makes the loop run once and is cleared at once. Later
						// passes add the split-off lines to the basket first and scan again, until
						// no split happens.
						splitLines.Add("dummy");
						int openUnits;
						while (splitLines.Count > 0)
						{
							if (splitLines[0].ToString() == "dummy")
								splitLines.Clear();
							// Split lines are added between passes, because the foreach below
							// walks pos.Basket and the list must not change while it runs.
							foreach (BasketLine line in splitLines)
								pos.Basket.Add(line);
							splitLines.Clear();
							foreach (BasketLine line in (ArrayList)pos.Basket)
							{
								// Lines whose units all have a promotion are skipped, which keeps
								// split-off parts from being discounted twice.
								if (line.Quantity > line.PromotionsAppliedQty)
								{
									// Contains and Find look up the row by the product_id primary
									// key.
									if (productsAll.Rows.Contains(line.ProductID))
									{
										DataRow row = productsAll.Rows.Find(line.ProductID);
										if (row["product_id"].ToString() == line.ProductID.ToString())
										{
											//Exacto
											if (!hashProd.Contains(row["group"].ToString()))
												hashProd.Add(row["group"].ToString(), 0);
											// The units still open in this group. For example
											// quantity 3 with 1 already used leaves 2.
											openUnits = Convert.ToInt32(row["quantity"]) - Convert.ToInt32(hashProd[row["group"].ToString()]);
											if(discPerc > 0)
											{
												// With a percentage, a line with more units than are
												// open is split. For example 5 units with 2 open
												// leaves 2 on this line, and 3 go to a new line that
												// gets no discount.
												if (openUnits < line.Quantity)
												{

													BasketLine newLine = new BasketLine(line);
													newLine.Quantity = line.Quantity - openUnits;
													newLine.SubCost = newLine.UnitaryCost * newLine.Quantity;
													newLine.Tax = Math.Round((newLine.SubCost * newLine.TaxPercent), 2);
													newLine.TotalCost = Math.Round((newLine.SubCost * (1 + newLine.TaxPercent)), 2);
													splitLines.Add(newLine);
													line.Quantity = openUnits;
													line.SubCost = line.UnitaryCost * line.Quantity;
													line.Tax = Math.Round((line.SubCost * line.TaxPercent), 2);
													line.TotalCost = Math.Round((line.SubCost * (1 + line.TaxPercent)), 2);
												}
												else
												{
													// The whole line fits in the open units, so all its
													// units count toward the group.
													openUnits = (int)line.Quantity;
												}
											}
											else
											{
												// With a fixed amount, splitting only happens when
												// more than one unit is open, so a group with one
												// open unit gives the amount to the whole line.
												if (openUnits < line.Quantity && openUnits > 1)
												{
													// For example, 5 units with 3 open keep 3 here, and
													// the other 2 go to a new line.
													double originalQuantity = line.Quantity;
													line.Quantity = openUnits;
													line.SubCost = line.UnitaryCost * line.Quantity;
													line.Tax = Math.Round((line.SubCost * line.TaxPercent), 2);
													line.TotalCost = Math.Round((line.SubCost * (1 + line.TaxPercent)), 2);
													BasketLine newLine = new BasketLine(line);
													newLine.Quantity=originalQuantity-openUnits;
													newLine.SubCost = newLine.UnitaryCost * newLine.Quantity;
													newLine.Tax = Math.Round((newLine.SubCost * newLine.TaxPercent), 2);
													newLine.TotalCost = Math.Round((newLine.SubCost * (1 + newLine.TaxPercent)), 2);
													splitLines.Add(newLine);
												}
												else
												{
													// With one open unit, or none to split, openUnits
													// becomes the full quantity, so the group count
													// grows by every unit on the line.
													openUnits = (int)line.Quantity;
												}
											}

											// A refused discount ends the method with false; lines
											// already discounted keep their discount.
											if (!pos.Basket.SetBasketLineDiscount(
												line, discPerc, discAmt, Convert.ToInt32(AppSession.UserId)))
												return false;
											// Marks the discounted units as promoted, so the next
											// pass and later searches skip them.
											line.PromotionsAppliedQty = (openUnits);
											// Stores the applied count on the held order line, so
											// later promotion searches see these units as used.
											DataHelper.Update("update holded_order_lines set qty_applied_promotions=" + openUnits +" where holded_order_line_id=" + line.HoldedOrderLineID);
											// Adds this line's units to its group's running count.
											hashProd[row["group"].ToString()] = Convert.ToInt32(hashProd[row["group"].ToString()]) + openUnits;
											// Once a group reaches its quantity, all its rows are
											// removed, so no other line of that group is
											// discounted.
											if (Convert.ToInt32(row["quantity"]) <= Convert.ToInt32(hashProd[row["group"].ToString()]))
											{
												// The group value is written into the filter text,
												// for example "group = 3".
												selectedRows = productsAll.Select("group = " + row["group"].ToString(), "group ASC");
												for (int i = 0; i < selectedRows.Length; i++)
													productsAll.Rows.Remove(selectedRows[i]);
											}
										}
									}
									else if (catProductsAll.Rows.Contains(line.ProductID))
									{
										// Category branch: same steps as for exact products,
										// except a fixed amount also splits when one unit is open.
										DataRow row = catProductsAll.Rows.Find(line.ProductID);
										if (row["product_id"].ToString() == line.ProductID.ToString())
										{
											//Categoria
											if (!hashCat.Contains(row["group"].ToString()))
												hashCat.Add(row["group"].ToString(), 0);
											openUnits = Convert.ToInt32(row["quantity"]) - Convert.ToInt32(hashCat[row["group"].ToString()]);
											// A percentage splits the line whenever fewer units
											// are open than the line holds.
											if(discPerc > 0)
											{
												if (openUnits < line.Quantity)
												{

													BasketLine newLine = new BasketLine(line);
													newLine.Quantity = line.Quantity - openUnits;
													newLine.SubCost = newLine.UnitaryCost * newLine.Quantity;
													newLine.Tax = Math.Round((newLine.SubCost * newLine.TaxPercent), 2);
													newLine.TotalCost = Math.Round((newLine.SubCost * (1 + newLine.TaxPercent)), 2);
													splitLines.Add(newLine);
													line.Quantity = openUnits;
													line.SubCost = line.UnitaryCost * line.Quantity;
													line.Tax = Math.Round((line.SubCost * line.TaxPercent), 2);
													line.TotalCost = Math.Round((line.SubCost * (1 + line.TaxPercent)), 2);
												}
												else
												{
													openUnits = (int)line.Quantity;
												}
											}
											else
											{
												// Unlike the exact-product branch, the amount case
												// here splits even when only one unit is open.
												if (openUnits < line.Quantity)
												{

													BasketLine newLine = new BasketLine(line);
													newLine.Quantity = line.Quantity - openUnits;
													newLine.SubCost = newLine.UnitaryCost * newLine.Quantity;
													newLine.Tax = Math.Round((newLine.SubCost * newLine.TaxPercent), 2);
													newLine.TotalCost = Math.Round((newLine.SubCost * (1 + newLine.TaxPercent)), 2);
													splitLines.Add(newLine);
													line.Quantity = openUnits;
													line.SubCost = line.UnitaryCost * line.Quantity;
													line.Tax = Math.Round((line.SubCost * line.TaxPercent), 2);
													line.TotalCost = Math.Round((line.SubCost * (1 + line.TaxPercent)), 2);
												}
												else
												{
													openUnits = (int)line.Quantity;
												}
											}

											// Refusal ends the method with false, as in the
											// exact-product branch.
											if (!pos.Basket.SetBasketLineDiscount(line, discPerc, discAmt, Convert.ToInt32(AppSession.UserId)))
												return false;
											line.PromotionsAppliedQty = (openUnits);
											DataHelper.Update("update holded_order_lines set qty_applied_promotions=" + openUnits +" where holded_order_line_id=" + line.HoldedOrderLineID);
											hashCat[row["group"].ToString()] = Convert.ToInt32(hashCat[row["group"].ToString()]) + openUnits;
											// Once the category group is full, all its rows are
											// removed.
											if (Convert.ToInt32(row["quantity"]) <= Convert.ToInt32(hashCat[row["group"].ToString()]))
											{
												selectedRows = catProductsAll.Select("group = " + row["group"].ToString(), "group ASC");
												for (int i = 0; i < selectedRows.Length; i++)
													catProductsAll.Rows.Remove(selectedRows[i]);
											}
										}
									}
									else if (brandsAll.Rows.Contains(line.ProductID))
									{
										// Brand branch: used only for lines matched by neither an
										// exact product nor a category.
										DataRow row = brandsAll.Rows.Find(line.ProductID);
										if (row["product_id"].ToString() == line.ProductID.ToString())
										{
											if (!hashBrand.Contains(row["group"].ToString()))
												hashBrand.Add(row["group"].ToString(), 0);
											openUnits = Convert.ToInt32(row["quantity"]) - Convert.ToInt32(hashBrand[row["group"].ToString()]);
											if(discPerc > 0)
											{
												if (openUnits < line.Quantity)
												{

													BasketLine newLine = new BasketLine(line);
													newLine.Quantity = line.Quantity - openUnits;
													newLine.SubCost = newLine.UnitaryCost * newLine.Quantity;
													newLine.Tax = Math.Round((newLine.SubCost * newLine.TaxPercent), 2);
													newLine.TotalCost = Math.Round((newLine.SubCost * (1 + newLine.TaxPercent)), 2);
													splitLines.Add(newLine);
													line.Quantity = openUnits;
													line.SubCost = line.UnitaryCost * line.Quantity;
													line.Tax = Math.Round((line.SubCost * line.TaxPercent), 2);
													line.TotalCost = Math.Round((line.SubCost * (1 + line.TaxPercent)), 2);
												}
												else
												{
													openUnits = (int)line.Quantity;
												}
											}
											else
											{
												if (openUnits < line.Quantity)
												{
													BasketLine newLine = new BasketLine(line);
													newLine.Quantity = line.Quantity - openUnits;
													newLine.SubCost = newLine.UnitaryCost * newLine.Quantity;
													newLine.Tax = Math.Round((newLine.SubCost * newLine.TaxPercent), 2);
													newLine.TotalCost = Math.Round((newLine.SubCost * (1 + newLine.TaxPercent)), 2);
													splitLines.Add(newLine);
													line.Quantity = openUnits;
													line.SubCost = line.UnitaryCost * line.Quantity;
													line.Tax = Math.Round((line.SubCost * line.TaxPercent), 2);
													line.TotalCost = Math.Round((line.SubCost * (1 + line.TaxPercent)), 2);
												}
												else
												{
													openUnits = (int)line.Quantity;
												}
											}
											// Same discount, marking and group bookkeeping as in
											// the category branch.
											if (!pos.Basket.SetBasketLineDiscount(line, discPerc, discAmt, Convert.ToInt32(AppSession.UserId)))
												return false;
											line.PromotionsAppliedQty = (openUnits);
											DataHelper.Update("update holded_order_lines set qty_applied_promotions=" + openUnits +" where holded_order_line_id=" + line.HoldedOrderLineID);
											hashBrand[row["group"].ToString()] = Convert.ToInt32(hashBrand[row["group"].ToString()]) + openUnits;
											if (Convert.ToInt32(row["quantity"]) <= Convert.ToInt32(hashBrand[row["group"].ToString()]))
											{
												selectedRows = brandsAll.Select("group = " + row["group"].ToString(), "group ASC");
												for (int i = 0; i < selectedRows.Length; i++)
													brandsAll.Rows.Remove(selectedRows[i]);
											}
										}
									}
								}
							}
						}
						// Reached once a pass produces no split lines.
						return true;
					}
				}
			}
			// Any failed configuration query leads here.
			return false;
		}

		/// <summary>
		/// Used when a promotion that excludes others is active. Keeps only the manual rows with
		/// the id of the first applied promotion. When nothing is applied, the flag is reset and
		/// the list is left as it is.
		/// </summary>
		private void FilterForSamePromotion()
		{
			string firstPromotionId = "";

			try
			{
				// The first entry's id, as text. An empty list throws and lands in the catch.
				firstPromotionId = ((object[])pos.Basket.AppliedPromotionsID[0])[0].ToString();
			}
			catch
			{
				notApplyWithOthers = false;
				return;
			}

			// Walks backwards so RemoveAt does not shift rows that are still to be checked.
			for (int i = manualPromotionsToApplyDT.Rows.Count - 1; i >= 0; i--)
			{
				// Column 0 holds promotionId; rows for any other promotion are removed.
				if (manualPromotionsToApplyDT.Rows[i][0].ToString() != firstPromotionId)
					manualPromotionsToApplyDT.Rows.RemoveAt(i);
			}
		}
		#endregion
		#endregion
		#region Aplicar promociones manuales
			 /// <summary>
			 /// Offers the manual promotions for the current basket. After anything is applied,
			 /// manualApplied limits later lists to promotions that allow multiple selection, and
			 /// the grids are reloaded.
			 /// </summary>
			 private void btnPromos_Click(object sender, System.EventArgs e)
		{
			// Cleared before the search, so ids from an earlier dialog are not applied again.
			appliedPromotions = new ArrayList();
			// pos.Basket is pointed at accBasket before the search, since the held order id is
			// read from it.
			pos.Basket = accBasket;
			if(PromotionsApplying(-1, pos.Basket.HoldedOrderID))
			{
				// With an exclusive promotion active, only that promotion's manual rows stay on
				// offer.
				if(notApplyWithOthers)
					FilterForSamePromotion();
				if(manualPromotionsToApplyDT.Rows.Count>0)
				{
					ApplyingPromotionsForm form=new ApplyingPromotionsForm();
					form.promosDataTable = manualPromotionsToApplyDT;
                    form.isFromManual = true;
					form.ParentForm = this;
					// Modal; the chosen ids come back in appliedPromotions through
					// form.ParentForm.
					form.ShowDialog();

					if(appliedPromotions.Count>0)
					{
						ApplyPromotionsToBasket(appliedPromotions);
						// Set after applying, so the next search lists only promotions that allow
						// multiple selection.
						manualApplied = true;
						// Reloads the grids from the database; the totals labels are not refreshed
						// here.
						LoadAccountInitial();
					}
				}
			}
		}

			/// <summary>
			/// Empty, so the account discount dialog opens with this.Variables as the last handler
			/// left it.
			/// </summary>
			private void lblBtnAccDiscount_Click(object sender, System.EventArgs e)
			{
			}
		#endregion
		#endregion
		#endregion
	}
}
