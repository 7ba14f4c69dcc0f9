/*
 * Runs the cashier screen of a restaurant point of sale. It lists accounts in two read-only grids,
 * one for status "A" and one for status "P", and both are filled through the shared POSCashier
 * object. Toolbar LabelButtons open other dialogs. Before a dialog opens, the Click handlers put
 * account_id, usr_id or a preset Result into the form's Variables table and set the button's
 * Cancel flag to allow or stop the dialog. The OpenToReturn handlers then act on Result or reload
 * the grids. InitializeControls reads session values, store data and the exchange rate, loads the
 * active accounts and applies two user permissions. Freeing a table first updates the table row,
 * then saves an order with status "L" for the account.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Erp.Forms.Ventas;
	    
namespace Pritelor.Suite.Erp.Forms 
{
    /// <summary>
    /// Every data access goes through the DataHelper inherited from SuiteForm. This form assigns
    /// that helper to its worker objects before each query and reads the results back from the
    /// helper's DataTable.
    /// </summary>
    public class POSCashierAdmin : SuiteForm
	{
        /// <summary>
        /// Shared by every account query in this form: account lists, product counts, reopen
        /// updates and the daily sale. Each caller first points it at the form's DataHelper.
        /// </summary>
        private Pritelor.Suite.Core.General.POSCashier objCashier = new Pritelor.Suite.Core.General.POSCashier();
        /// <summary>
        /// Replaced in InitializeVariables and used there for the exchange rate query.
        /// btnCancelAcc_Click declares a local of the same name, which hides this field inside that
        /// method.
        /// </summary>
        private Pritelor.Suite.Core.General.POSWaiter posWaiter = new Pritelor.Suite.Core.General.POSWaiter();
        /// <summary>
        /// storeID, posID and wrhsID come from the session environment in InitializeVariables. They
        /// are passed into the Basket and into SaveOrder when a table is freed.
        /// </summary>
        private int storeID = 0;
        private int posID = 0;
        private int wrhsID = 0;
        /// <summary>
        /// Overwritten from the store's price_list_id in InitializeVariables. The initial value
        /// remains only when that query fails.
        /// </summary>
        private int currentPriceListID = 12;
        /// <summary>
        /// Read from the "defaultPaymentID" environment value in InitializeVariables.
        /// </summary>
        private int defaultPaymentID = 0;
        /// <summary>
        /// storeName and posName are filled by scalar queries on stores and point_of_sales. They
        /// stay empty strings when those queries fail.
        /// </summary>
        private string storeName = "";
        private string posName = "";
        /// <summary>
        /// Read from the first row returned by SelectExchangeRate. It stays 0 when the query fails,
        /// returns no row, or the value cannot be converted.
        /// </summary>
        private decimal exchangeRate = 0;
        /// <summary>
        /// Parsed from the theme setting "ShowHomeDeliveryForm". It decides whether the delivery
        /// button is visible.
        /// </summary>
        private bool showHomeDeliveryForm = false;
        /// <summary>
        /// True until the first new-order click builds POSForm. InitializeWaiterFlag sets it back
        /// to true so that the next click constructs a new form.
        /// </summary>
        private bool isFirstTime = true;
        /// <summary>
        /// Set once in InitializeControls when the user holds special permission 5. It decides
        /// which dialog the X closing button opens.
        /// </summary>
        private bool ClosingXPermission = false;
        /// <summary>
        /// Public, so code outside this form can read it. lblBtnCorteCajaX_Click sets it to true on
        /// the permission path, and lblBtnCorteCajaX_OpenToReturn clears it.
        /// </summary>
        public bool ClosingX = false;

        #region Windows Forms Controls
        
        /// <summary>
        /// The active-accounts tab. tabControlCashier_SelectedIndexChanged compares against it to
        /// decide which grid to reload.
        /// </summary>
        private TabPage tabActiveAcc;
        private TabPage tabPendingAcc;
        #endregion
        private Pritelor.Next.Windows.Forms.StyledToolbar styledToolbar2;
        /// <summary>
        /// Each numbered table style is attached to one of the two grids in InitializeComponent,
        /// and only its DataGrid and header colour are set.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTableStyle dataGridTableStyle3;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTableStyle dataGridTableStyle6;
        /// <summary>
        /// Switching tabs reloads the grid on the newly selected tab.
        /// </summary>
        private TabControl tabControlCashier;
        private LabelButton lblBtnActiveConsult;
        /// <summary>
        /// Holds status "A" accounts. A double-click runs the Consultar button's validation, and
        /// SearchAccount scans the rows this grid currently holds.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdActiveAcc;
        private Button btnActiveRefresh;
        private DataGridTableStyle dataGridTableStyle8;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle15;
        private DataGridTableStyle dataGridTableStyle17;
        private DataGridTableStyle dataGridTableStyle18;
        private DataGridTableStyle dataGridTableStyle20;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTableStyle dataGridTableStyle23;
        private DataGridTableStyle dataGridTableStyle24;
        /// <summary>
        /// Holds status "P" accounts and is loaded only when its tab is selected or a refresh runs.
        /// Reopen, consult and search all read its selected row.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdPendingAcc;
        private DataGridTableStyle dataGridTableStyle26;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle29;
        private DataGridTableStyle dataGridTableStyle30;
        private DataGridTableStyle dataGridTableStyle32;
        private DataGridTableStyle dataGridTableStyle33;
        private DataGridTableStyle dataGridTableStyle35;
        private DataGridTableStyle dataGridTableStyle36;
        private DataGridTableStyle dataGridTableStyle38;
        private DataGridTableStyle dataGridTableStyle39;
        private DataGridTableStyle dataGridTableStyle41;
        private DataGridTableStyle dataGridTableStyle42;
        private DataGridTableStyle dataGridTableStyle44;
        private DataGridTableStyle dataGridTableStyle45;
 
 
        /// <summary>
        /// Container for designer components. Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DataGridTableStyle dataGridTableStyle47;
        private DataGridTableStyle dataGridTableStyle48;
        private DataGridTableStyle dataGridTableStyle50;
        private DataGridTableStyle dataGridTableStyle51;
        private DataGridTableStyle dataGridTableStyle53;
        private DataGridTableStyle dataGridTableStyle54;
        private DataGridTableStyle dataGridTableStyle56;
        private DataGridTableStyle dataGridTableStyle57;
        private DataGridTableStyle dataGridTableStyle59;
        private DataGridTableStyle dataGridTableStyle60;
        private LabelButton lblBtnCajaChica;
        private DataGridTableStyle dataGridTableStyle62;
        private DataGridTableStyle dataGridTableStyle63;
        private DataGridTableStyle dataGridTableStyle65;
        private DataGridTableStyle dataGridTableStyle66;
        private DataGridTableStyle dataGridTableStyle68;
        private DataGridTableStyle dataGridTableStyle69;
        private DataGridTableStyle dataGridTableStyle71;
        private DataGridTableStyle dataGridTableStyle72;
        private DataGridTableStyle dataGridTableStyle74;
        private DataGridTableStyle dataGridTableStyle75;
        private DataGridTableStyle dataGridTableStyle77;
        private DataGridTableStyle dataGridTableStyle78;
        private DataGridTableStyle dataGridTableStyle80;
        private DataGridTableStyle dataGridTableStyle81;
        private DataGridTableStyle dataGridTableStyle83;
        private DataGridTableStyle dataGridTableStyle84;
        private DataGridTableStyle dataGridTableStyle86;
        private DataGridTableStyle dataGridTableStyle87;
        private Button lblAltaComanda;
        private DataGridTableStyle dataGridTableStyle89;
        private DataGridTableStyle dataGridTableStyle90;
        /// <summary>
        /// Numeric box for the table number, limited to five characters. lblBuscarActivas_Click
        /// clears it after every search, whatever the result.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTableNumAct;
        private LabelButton lblBuscarActivas;
        private DataGridTableStyle dataGridTableStyle92;
        private DataGridTableStyle dataGridTableStyle93;
        private DataGridTableStyle dataGridTableStyle95;
        private DataGridTableStyle dataGridTableStyle96;
        private DataGridTableStyle dataGridTableStyle98;
        private DataGridTableStyle dataGridTableStyle99;
        private Label lblTableNumAct;
        private DataGridTableStyle dataGridTableStyle101;
        private DataGridTableStyle dataGridTableStyle102;
        private DataGridTableStyle dataGridTableStyle104;
        private DataGridTableStyle dataGridTableStyle105;
        private DataGridTableStyle dataGridTableStyle107;
        private DataGridTableStyle dataGridTableStyle108;
        private DataGridTableStyle dataGridTableStyle110;
        private DataGridTableStyle dataGridTableStyle111;
        private DataGridTableStyle dataGridTableStyle113;
        private DataGridTableStyle dataGridTableStyle114;
        private StyledToolbar styledToolbar1;
        private StyledToolbar styledToolbar3;
        private Label lblTableNumPend;
        private LabelButton lblBuscarPend;
        /// <summary>
        /// Table-number box for the pending tab. It works like the active one and is cleared by
        /// lblBuscarPend_Click.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTableNumPend;
        private Button btnPendingRefresh;
        private LabelButton lblBtnOpenAcc;
        private LabelButton lblBtnPendingConsult;
        private DataGridTableStyle dataGridTableStyle116;
        private DataGridTableStyle dataGridTableStyle117;
        private LabelButton lblBtnWaiters;
        private DataGridTableStyle dataGridTableStyle119;
        private DataGridTableStyle dataGridTableStyle120;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTableStyle dataGridTableStyle7;
        private DataGridTableStyle dataGridTableStyle10;
        private DataGridTableStyle dataGridTableStyle13;
        private DataGridTableStyle dataGridTableStyle16;
        private Button btnCloseForm;
        private DataGridTableStyle dataGridTableStyle19;
        private DataGridTableStyle dataGridTableStyle22;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle28;
        private DataGridTableStyle dataGridTableStyle31;
        private DataGridTableStyle dataGridTableStyle34;
        private DataGridTableStyle dataGridTableStyle37;
        private DataGridTableStyle dataGridTableStyle40;
        private DataGridTableStyle dataGridTableStyle43;
        private DataGridTableStyle dataGridTableStyle46;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTableStyle dataGridTableStyle52;
        private DataGridTableStyle dataGridTableStyle55;
        private DataGridTableStyle dataGridTableStyle58;
        private DataGridTableStyle dataGridTableStyle61;
        private DataGridTableStyle dataGridTableStyle64;
        private DataGridTableStyle dataGridTableStyle67;
        private DataGridTableStyle dataGridTableStyle70;
        private DataGridTableStyle dataGridTableStyle73;
        private DataGridTableStyle dataGridTableStyle76;
        private DataGridTableStyle dataGridTableStyle79;
        private DataGridTableStyle dataGridTableStyle82;
        private DataGridTableStyle dataGridTableStyle85;
        private DataGridTableStyle dataGridTableStyle88;
        private DataGridTableStyle dataGridTableStyle91;
        private DataGridTableStyle dataGridTableStyle94;
        private DataGridTableStyle dataGridTableStyle97;
        private DataGridTableStyle dataGridTableStyle100;
        private DataGridTableStyle dataGridTableStyle103;
        private DataGridTableStyle dataGridTableStyle106;
        private DataGridTableStyle dataGridTableStyle109;
        private DataGridTableStyle dataGridTableStyle112;
        private DataGridTableStyle dataGridTableStyle115;
        private DataGridTableStyle dataGridTableStyle118;
        private DataGridTableStyle dataGridTableStyle121;
        private DataGridTableStyle dataGridTableStyle122;
        private LabelButton lblBtnHomeDelivery;
        private DataGridTableStyle dataGridTableStyle123;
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
        private DataGridTableStyle dataGridTableStyle139;
        private DataGridTableStyle dataGridTableStyle140;
        private DataGridTableStyle dataGridTableStyle141;
        private DataGridTableStyle dataGridTableStyle142;
        private DataGridTableStyle dataGridTableStyle143;
        private DataGridTableStyle dataGridTableStyle144;
        private DataGridTableStyle dataGridTableStyle145;
        private DataGridTableStyle dataGridTableStyle146;
        private DataGridTableStyle dataGridTableStyle147;
        private DataGridTableStyle dataGridTableStyle148;
        private DataGridTableStyle dataGridTableStyle149;
        private DataGridTableStyle dataGridTableStyle150;
        private Button btnCancelAcc;
        private DataGridTableStyle dataGridTableStyle151;
        private DataGridTableStyle dataGridTableStyle152;
        private DataGridTableStyle dataGridTableStyle153;
        private DataGridTableStyle dataGridTableStyle154;
        private LabelButton lblBtnCorteCajaZ;
        private LabelButton lblBtnCorteCajaX;
        private Pritelor.Next.Collections.Hashtable posParams;
        /// <summary>
        /// The cached waiter order form, created on the first new-order click. OnClosing disposes
        /// it.
        /// </summary>
        private POSWaiterForm POSForm;
        private DataGridTableStyle dataGridTableStyle155;
        private DataGridTableStyle dataGridTableStyle156;
        private DataGridTableStyle dataGridTableStyle157;
        private DataGridTableStyle dataGridTableStyle158;
        private DataGridTableStyle dataGridTableStyle159;
        private DataGridTableStyle dataGridTableStyle160;
        private DataGridTableStyle dataGridTableStyle161;
        private DataGridTableStyle dataGridTableStyle162;
        /// <summary>
        /// Shows the daily sale total as currency. It is hidden unless the user has permission 2,
        /// and LoadAccountInitial updates it on every load.
        /// </summary>
        private Label lblDaySales;
        private Label label1;
        private DataGridTableStyle dataGridTableStyle163;
        private DataGridTableStyle dataGridTableStyle164;
        private DataGridTableStyle dataGridTableStyle165;
        private DataGridTableStyle dataGridTableStyle166;

		/// <summary>
		/// Builds only the controls. Data loading and permission checks happen in
		/// InitializeControls.
		/// </summary>
		public POSCashierAdmin()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
			// Managed resources are released only when disposing is true. The base Dispose always
			// runs afterwards.
			if( disposing )
            {
				if (components != null)
                {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSCashierAdmin));
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.tabControlCashier = new System.Windows.Forms.TabControl();
            this.tabActiveAcc = new System.Windows.Forms.TabPage();
            this.styledToolbar3 = new Pritelor.Next.Windows.Forms.StyledToolbar();
            this.btnCancelAcc = new System.Windows.Forms.Button();
            this.btnActiveRefresh = new System.Windows.Forms.Button();
            this.mskTxtTableNumAct = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBuscarActivas = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblTableNumAct = new System.Windows.Forms.Label();
            this.lblBtnActiveConsult = new Pritelor.Next.Windows.Forms.LabelButton();
            this.dgdActiveAcc = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle165 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle163 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle161 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle159 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle157 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle155 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle153 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle151 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle149 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle147 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle145 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle143 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle141 = new System.Windows.Forms.DataGridTableStyle();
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
            this.dataGridTableStyle115 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.tabPendingAcc = new System.Windows.Forms.TabPage();
            this.styledToolbar2 = new Pritelor.Next.Windows.Forms.StyledToolbar();
            this.mskTxtTableNumPend = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblTableNumPend = new System.Windows.Forms.Label();
            this.lblBuscarPend = new Pritelor.Next.Windows.Forms.LabelButton();
            this.btnPendingRefresh = new System.Windows.Forms.Button();
            this.lblBtnPendingConsult = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnOpenAcc = new Pritelor.Next.Windows.Forms.LabelButton();
            this.dgdPendingAcc = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle166 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle164 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle162 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle160 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle158 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle156 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle154 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle152 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle150 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle148 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle146 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle144 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle142 = new System.Windows.Forms.DataGridTableStyle();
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
            this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle120 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle114 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.lblBtnCorteCajaZ = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnCajaChica = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblAltaComanda = new System.Windows.Forms.Button();
            this.styledToolbar1 = new Pritelor.Next.Windows.Forms.StyledToolbar();
            this.lblBtnCorteCajaX = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnHomeDelivery = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnWaiters = new Pritelor.Next.Windows.Forms.LabelButton();
            this.btnCloseForm = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDaySales = new System.Windows.Forms.Label();
            this.tabControlCashier.SuspendLayout();
            this.tabActiveAcc.SuspendLayout();
            this.styledToolbar3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdActiveAcc)).BeginInit();
            this.tabPendingAcc.SuspendLayout();
            this.styledToolbar2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdPendingAcc)).BeginInit();
            this.styledToolbar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlCashier
            // 
            this.tabControlCashier.Controls.Add(this.tabActiveAcc);
            this.tabControlCashier.Controls.Add(this.tabPendingAcc);
            this.tabControlCashier.Location = new System.Drawing.Point(8, 48);
            this.tabControlCashier.Name = "tabControlCashier";
            this.tabControlCashier.SelectedIndex = 0;
            this.tabControlCashier.Size = new System.Drawing.Size(1000, 648);
            this.tabControlCashier.TabIndex = 5;
            this.tabControlCashier.SelectedIndexChanged += new System.EventHandler(this.tabControlCashier_SelectedIndexChanged);
            // 
            // tabActiveAcc
            // 
            this.tabActiveAcc.Controls.Add(this.styledToolbar3);
            this.tabActiveAcc.Controls.Add(this.dgdActiveAcc);
            this.tabActiveAcc.Location = new System.Drawing.Point(4, 25);
            this.tabActiveAcc.Name = "tabActiveAcc";
            this.tabActiveAcc.Size = new System.Drawing.Size(992, 619);
            this.tabActiveAcc.TabIndex = 1;
            this.tabActiveAcc.Text = "Cuentas Activas";
            // 
            // styledToolbar3
            // 
            this.styledToolbar3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar3.BackgroundImage")));
            this.styledToolbar3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.styledToolbar3.Controls.Add(this.btnCancelAcc);
            this.styledToolbar3.Controls.Add(this.btnActiveRefresh);
            this.styledToolbar3.Controls.Add(this.mskTxtTableNumAct);
            this.styledToolbar3.Controls.Add(this.lblBuscarActivas);
            this.styledToolbar3.Controls.Add(this.lblTableNumAct);
            this.styledToolbar3.Controls.Add(this.lblBtnActiveConsult);
            this.styledToolbar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.styledToolbar3.Location = new System.Drawing.Point(0, 0);
            this.styledToolbar3.Name = "styledToolbar3";
            this.styledToolbar3.Size = new System.Drawing.Size(992, 20);
            this.styledToolbar3.TabIndex = 10;
            this.styledToolbar3.Text = "styledToolbar3";
            // 
            // btnCancelAcc
            // 
            this.btnCancelAcc.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelAcc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelAcc.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelAcc.Image")));
            this.btnCancelAcc.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnCancelAcc.Location = new System.Drawing.Point(256, -3);
            this.btnCancelAcc.Name = "btnCancelAcc";
            this.btnCancelAcc.Size = new System.Drawing.Size(152, 27);
            this.btnCancelAcc.TabIndex = 10;
            this.btnCancelAcc.Text = "Liberar Mesa";
            this.btnCancelAcc.UseVisualStyleBackColor = false;
            this.btnCancelAcc.Click += new System.EventHandler(this.btnCancelAcc_Click);
            // 
            // btnActiveRefresh
            // 
            this.btnActiveRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnActiveRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnActiveRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnActiveRefresh.Image")));
            this.btnActiveRefresh.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnActiveRefresh.Location = new System.Drawing.Point(136, -1);
            this.btnActiveRefresh.Name = "btnActiveRefresh";
            this.btnActiveRefresh.Size = new System.Drawing.Size(121, 23);
            this.btnActiveRefresh.TabIndex = 2;
            this.btnActiveRefresh.Text = "Actualizar";
            this.btnActiveRefresh.UseVisualStyleBackColor = false;
            this.btnActiveRefresh.Click += new System.EventHandler(this.btnActiveRefresh_Click);
            // 
            // mskTxtTableNumAct
            // 
            this.mskTxtTableNumAct.AllowBlank = true;
            this.mskTxtTableNumAct.AllowQuotes = false;
            this.mskTxtTableNumAct.ExpErrorMessage = "";
            this.mskTxtTableNumAct.Expression = "";
            this.mskTxtTableNumAct.ForceValidation = false;
            this.mskTxtTableNumAct.Location = new System.Drawing.Point(811, -1);
            this.mskTxtTableNumAct.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtTableNumAct.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtTableNumAct.MaxLength = 5;
            this.mskTxtTableNumAct.Min = ((double)(0));
            this.mskTxtTableNumAct.Name = "mskTxtTableNumAct";
            this.mskTxtTableNumAct.RangeValidator = false;
            this.mskTxtTableNumAct.Size = new System.Drawing.Size(56, 23);
            this.mskTxtTableNumAct.TabIndex = 3;
            // 
            // lblBuscarActivas
            // 
            this.lblBuscarActivas.BackColor = System.Drawing.Color.Transparent;
            this.lblBuscarActivas.Cancel = false;
            this.lblBuscarActivas.Control = null;
            this.lblBuscarActivas.DialogAssemblyClass = "ActiveAccAdmin";
            this.lblBuscarActivas.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBuscarActivas.DialogAssemblyMethod = "OpenToReturn";
            this.lblBuscarActivas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBuscarActivas.Image = ((System.Drawing.Image)(resources.GetObject("lblBuscarActivas.Image")));
            this.lblBuscarActivas.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBuscarActivas.Location = new System.Drawing.Point(868, -1);
            this.lblBuscarActivas.Name = "lblBuscarActivas";
            this.lblBuscarActivas.ParentForm = this;
            this.lblBuscarActivas.Size = new System.Drawing.Size(112, 23);
            this.lblBuscarActivas.TabIndex = 4;
            this.lblBuscarActivas.Text = "Buscar";
            this.lblBuscarActivas.UseVisualStyleBackColor = false;
            this.lblBuscarActivas.Click += new System.EventHandler(this.lblBuscarActivas_Click);
            // 
            // lblTableNumAct
            // 
            this.lblTableNumAct.AutoSize = true;
            this.lblTableNumAct.BackColor = System.Drawing.Color.Transparent;
            this.lblTableNumAct.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableNumAct.Location = new System.Drawing.Point(728, 3);
            this.lblTableNumAct.Name = "lblTableNumAct";
            this.lblTableNumAct.Size = new System.Drawing.Size(79, 16);
            this.lblTableNumAct.TabIndex = 9;
            this.lblTableNumAct.Text = "No. Mesa:";
            // 
            // lblBtnActiveConsult
            // 
            this.lblBtnActiveConsult.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnActiveConsult.Cancel = false;
            this.lblBtnActiveConsult.Control = null;
            this.lblBtnActiveConsult.DialogAssemblyClass = "ActiveAccAdmin";
            this.lblBtnActiveConsult.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnActiveConsult.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnActiveConsult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnActiveConsult.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnActiveConsult.Image")));
            this.lblBtnActiveConsult.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnActiveConsult.Location = new System.Drawing.Point(16, -1);
            this.lblBtnActiveConsult.Name = "lblBtnActiveConsult";
            this.lblBtnActiveConsult.ParentForm = this;
            this.lblBtnActiveConsult.Size = new System.Drawing.Size(121, 23);
            this.lblBtnActiveConsult.TabIndex = 1;
            this.lblBtnActiveConsult.Text = "Consultar";
            this.lblBtnActiveConsult.UseVisualStyleBackColor = false;
            this.lblBtnActiveConsult.OpenToReturn += new System.EventHandler(this.lblBtnActiveConsult_OpenToReturn);
            this.lblBtnActiveConsult.Click += new System.EventHandler(this.lblBtnActiveConsult_Click);
            // 
            // dgdActiveAcc
            // 
            this.dgdActiveAcc.AllowExport = true;
            this.dgdActiveAcc.AllowImport = false;
            this.dgdActiveAcc.AllowNewRow = true;
            this.dgdActiveAcc.AllowPrint = false;
            this.dgdActiveAcc.BackgroundColor = System.Drawing.Color.White;
            this.dgdActiveAcc.CaptionVisible = false;
            this.dgdActiveAcc.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Activex;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadWrite;
            dataHelper1.Status = Pritelor.Api.Database.Status.Active;
            this.dgdActiveAcc.DataHelper = dataHelper1;
            this.dgdActiveAcc.DataMember = "";
            this.dgdActiveAcc.DefaultName = null;
            this.dgdActiveAcc.DeleteCommand = null;
            this.dgdActiveAcc.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdActiveAcc.InsertCommand = null;
            this.dgdActiveAcc.KeyColumnIndex = 0;
            this.dgdActiveAcc.Location = new System.Drawing.Point(16, 32);
            this.dgdActiveAcc.Name = "dgdActiveAcc";
            this.dgdActiveAcc.PrintTemplate = null;
            this.dgdActiveAcc.SingleSelect = true;
            this.dgdActiveAcc.Size = new System.Drawing.Size(960, 576);
            this.dgdActiveAcc.SqlCommand = null;
            this.dgdActiveAcc.TabIndex = 2;
            this.dgdActiveAcc.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle165,
            this.dataGridTableStyle163,
            this.dataGridTableStyle161,
            this.dataGridTableStyle159,
            this.dataGridTableStyle157,
            this.dataGridTableStyle155,
            this.dataGridTableStyle153,
            this.dataGridTableStyle151,
            this.dataGridTableStyle149,
            this.dataGridTableStyle147,
            this.dataGridTableStyle145,
            this.dataGridTableStyle143,
            this.dataGridTableStyle141,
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
            this.dataGridTableStyle115,
            this.dataGridTableStyle109,
            this.dataGridTableStyle103,
            this.dataGridTableStyle97,
            this.dataGridTableStyle91,
            this.dataGridTableStyle85,
            this.dataGridTableStyle79,
            this.dataGridTableStyle73,
            this.dataGridTableStyle67,
            this.dataGridTableStyle61,
            this.dataGridTableStyle55,
            this.dataGridTableStyle49,
            this.dataGridTableStyle43,
            this.dataGridTableStyle37,
            this.dataGridTableStyle31,
            this.dataGridTableStyle25,
            this.dataGridTableStyle19,
            this.dataGridTableStyle13,
            this.dataGridTableStyle7,
            this.dataGridTableStyle1,
            this.dataGridTableStyle119,
            this.dataGridTableStyle116,
            this.dataGridTableStyle113,
            this.dataGridTableStyle110,
            this.dataGridTableStyle107,
            this.dataGridTableStyle104,
            this.dataGridTableStyle101,
            this.dataGridTableStyle98,
            this.dataGridTableStyle95,
            this.dataGridTableStyle92,
            this.dataGridTableStyle89,
            this.dataGridTableStyle86,
            this.dataGridTableStyle83,
            this.dataGridTableStyle80,
            this.dataGridTableStyle77,
            this.dataGridTableStyle74,
            this.dataGridTableStyle71,
            this.dataGridTableStyle68,
            this.dataGridTableStyle65,
            this.dataGridTableStyle62,
            this.dataGridTableStyle59,
            this.dataGridTableStyle56,
            this.dataGridTableStyle53,
            this.dataGridTableStyle50,
            this.dataGridTableStyle47,
            this.dataGridTableStyle44,
            this.dataGridTableStyle41,
            this.dataGridTableStyle38,
            this.dataGridTableStyle35,
            this.dataGridTableStyle32,
            this.dataGridTableStyle29,
            this.dataGridTableStyle26,
            this.dataGridTableStyle23,
            this.dataGridTableStyle20,
            this.dataGridTableStyle17,
            this.dataGridTableStyle14,
            this.dataGridTableStyle11,
            this.dataGridTableStyle8,
            this.dataGridTableStyle5,
            this.dataGridTableStyle2});
            this.dgdActiveAcc.UpdateCommand = null;
            this.dgdActiveAcc.UseCheckBoxColumn = false;
            this.dgdActiveAcc.VoidEdit = false;
            this.dgdActiveAcc.DoubleClick += new System.EventHandler(this.dgdActiveAcc_DoubleClick);
            // 
            // dataGridTableStyle165
            // 
            this.dataGridTableStyle165.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle165.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle163
            // 
            this.dataGridTableStyle163.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle163.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle161
            // 
            this.dataGridTableStyle161.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle159
            // 
            this.dataGridTableStyle159.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle157
            // 
            this.dataGridTableStyle157.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle157.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle155
            // 
            this.dataGridTableStyle155.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle155.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle153
            // 
            this.dataGridTableStyle153.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle151
            // 
            this.dataGridTableStyle151.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle149
            // 
            this.dataGridTableStyle149.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle149.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle147
            // 
            this.dataGridTableStyle147.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle145
            // 
            this.dataGridTableStyle145.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle143
            // 
            this.dataGridTableStyle143.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle141
            // 
            this.dataGridTableStyle141.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle139
            // 
            this.dataGridTableStyle139.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle137
            // 
            this.dataGridTableStyle137.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle135
            // 
            this.dataGridTableStyle135.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle133
            // 
            this.dataGridTableStyle133.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle131
            // 
            this.dataGridTableStyle131.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle129
            // 
            this.dataGridTableStyle129.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle127
            // 
            this.dataGridTableStyle127.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle125
            // 
            this.dataGridTableStyle125.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle123
            // 
            this.dataGridTableStyle123.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle121
            // 
            this.dataGridTableStyle121.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle115
            // 
            this.dataGridTableStyle115.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle109
            // 
            this.dataGridTableStyle109.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle103
            // 
            this.dataGridTableStyle103.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle97
            // 
            this.dataGridTableStyle97.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle91
            // 
            this.dataGridTableStyle91.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle85
            // 
            this.dataGridTableStyle85.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle79
            // 
            this.dataGridTableStyle79.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle73
            // 
            this.dataGridTableStyle73.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle119
            // 
            this.dataGridTableStyle119.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle116
            // 
            this.dataGridTableStyle116.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle113
            // 
            this.dataGridTableStyle113.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle110
            // 
            this.dataGridTableStyle110.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle107
            // 
            this.dataGridTableStyle107.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle104
            // 
            this.dataGridTableStyle104.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle101
            // 
            this.dataGridTableStyle101.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle98
            // 
            this.dataGridTableStyle98.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle95
            // 
            this.dataGridTableStyle95.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle89
            // 
            this.dataGridTableStyle89.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle86
            // 
            this.dataGridTableStyle86.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle83
            // 
            this.dataGridTableStyle83.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle80
            // 
            this.dataGridTableStyle80.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle74
            // 
            this.dataGridTableStyle74.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle59
            // 
            this.dataGridTableStyle59.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle53
            // 
            this.dataGridTableStyle53.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle44
            // 
            this.dataGridTableStyle44.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdActiveAcc;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabPendingAcc
            // 
            this.tabPendingAcc.Controls.Add(this.styledToolbar2);
            this.tabPendingAcc.Controls.Add(this.dgdPendingAcc);
            this.tabPendingAcc.Location = new System.Drawing.Point(4, 22);
            this.tabPendingAcc.Name = "tabPendingAcc";
            this.tabPendingAcc.Size = new System.Drawing.Size(992, 622);
            this.tabPendingAcc.TabIndex = 2;
            this.tabPendingAcc.Text = "Cuentas Pendientes por Pagar";
            // 
            // styledToolbar2
            // 
            this.styledToolbar2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar2.BackgroundImage")));
            this.styledToolbar2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.styledToolbar2.Controls.Add(this.mskTxtTableNumPend);
            this.styledToolbar2.Controls.Add(this.lblTableNumPend);
            this.styledToolbar2.Controls.Add(this.lblBuscarPend);
            this.styledToolbar2.Controls.Add(this.btnPendingRefresh);
            this.styledToolbar2.Controls.Add(this.lblBtnPendingConsult);
            this.styledToolbar2.Controls.Add(this.lblBtnOpenAcc);
            this.styledToolbar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.styledToolbar2.Location = new System.Drawing.Point(0, 0);
            this.styledToolbar2.Name = "styledToolbar2";
            this.styledToolbar2.Size = new System.Drawing.Size(992, 20);
            this.styledToolbar2.TabIndex = 10;
            this.styledToolbar2.Text = "styledToolbar2";
            // 
            // mskTxtTableNumPend
            // 
            this.mskTxtTableNumPend.AllowBlank = true;
            this.mskTxtTableNumPend.AllowQuotes = false;
            this.mskTxtTableNumPend.ExpErrorMessage = "";
            this.mskTxtTableNumPend.Expression = "";
            this.mskTxtTableNumPend.ForceValidation = false;
            this.mskTxtTableNumPend.Location = new System.Drawing.Point(811, -1);
            this.mskTxtTableNumPend.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtTableNumPend.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtTableNumPend.MaxLength = 5;
            this.mskTxtTableNumPend.Min = ((double)(0));
            this.mskTxtTableNumPend.Name = "mskTxtTableNumPend";
            this.mskTxtTableNumPend.RangeValidator = false;
            this.mskTxtTableNumPend.Size = new System.Drawing.Size(56, 23);
            this.mskTxtTableNumPend.TabIndex = 9;
            // 
            // lblTableNumPend
            // 
            this.lblTableNumPend.AutoSize = true;
            this.lblTableNumPend.BackColor = System.Drawing.Color.Transparent;
            this.lblTableNumPend.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableNumPend.Location = new System.Drawing.Point(728, 3);
            this.lblTableNumPend.Name = "lblTableNumPend";
            this.lblTableNumPend.Size = new System.Drawing.Size(79, 16);
            this.lblTableNumPend.TabIndex = 14;
            this.lblTableNumPend.Text = "No. Mesa:";
            // 
            // lblBuscarPend
            // 
            this.lblBuscarPend.BackColor = System.Drawing.Color.Transparent;
            this.lblBuscarPend.Cancel = false;
            this.lblBuscarPend.Control = null;
            this.lblBuscarPend.DialogAssemblyClass = "POSPendentAccounts";
            this.lblBuscarPend.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBuscarPend.DialogAssemblyMethod = "OpenToReturn";
            this.lblBuscarPend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBuscarPend.Image = ((System.Drawing.Image)(resources.GetObject("lblBuscarPend.Image")));
            this.lblBuscarPend.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBuscarPend.Location = new System.Drawing.Point(868, -1);
            this.lblBuscarPend.Name = "lblBuscarPend";
            this.lblBuscarPend.ParentForm = this;
            this.lblBuscarPend.Size = new System.Drawing.Size(112, 23);
            this.lblBuscarPend.TabIndex = 10;
            this.lblBuscarPend.Text = "Buscar";
            this.lblBuscarPend.UseVisualStyleBackColor = false;
            this.lblBuscarPend.Click += new System.EventHandler(this.lblBuscarPend_Click);
            // 
            // btnPendingRefresh
            // 
            this.btnPendingRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnPendingRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPendingRefresh.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPendingRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnPendingRefresh.Image")));
            this.btnPendingRefresh.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnPendingRefresh.Location = new System.Drawing.Point(136, -1);
            this.btnPendingRefresh.Name = "btnPendingRefresh";
            this.btnPendingRefresh.Size = new System.Drawing.Size(121, 23);
            this.btnPendingRefresh.TabIndex = 7;
            this.btnPendingRefresh.Text = "Actualizar";
            this.btnPendingRefresh.UseVisualStyleBackColor = false;
            this.btnPendingRefresh.Click += new System.EventHandler(this.btnPendingRefresh_Click);
            // 
            // lblBtnPendingConsult
            // 
            this.lblBtnPendingConsult.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnPendingConsult.Cancel = false;
            this.lblBtnPendingConsult.Control = null;
            this.lblBtnPendingConsult.DialogAssemblyClass = "POSPendentAccounts";
            this.lblBtnPendingConsult.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnPendingConsult.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnPendingConsult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnPendingConsult.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnPendingConsult.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnPendingConsult.Image")));
            this.lblBtnPendingConsult.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnPendingConsult.Location = new System.Drawing.Point(16, -1);
            this.lblBtnPendingConsult.Name = "lblBtnPendingConsult";
            this.lblBtnPendingConsult.ParentForm = this;
            this.lblBtnPendingConsult.Size = new System.Drawing.Size(121, 23);
            this.lblBtnPendingConsult.TabIndex = 6;
            this.lblBtnPendingConsult.Text = "Consultar";
            this.lblBtnPendingConsult.UseVisualStyleBackColor = false;
            this.lblBtnPendingConsult.OpenToReturn += new System.EventHandler(this.lblBtnPendingConsult_OpenToReturn);
            this.lblBtnPendingConsult.Click += new System.EventHandler(this.lblBtnPendingConsult_Click);
            // 
            // lblBtnOpenAcc
            // 
            this.lblBtnOpenAcc.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnOpenAcc.Cancel = false;
            this.lblBtnOpenAcc.Control = null;
            this.lblBtnOpenAcc.DialogAssemblyClass = "RestaurantLoginForm";
            this.lblBtnOpenAcc.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnOpenAcc.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnOpenAcc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnOpenAcc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnOpenAcc.Location = new System.Drawing.Point(256, -1);
            this.lblBtnOpenAcc.Name = "lblBtnOpenAcc";
            this.lblBtnOpenAcc.ParentForm = this;
            this.lblBtnOpenAcc.Size = new System.Drawing.Size(152, 23);
            this.lblBtnOpenAcc.TabIndex = 8;
            this.lblBtnOpenAcc.Text = "Reabrir Cuenta";
            this.lblBtnOpenAcc.UseVisualStyleBackColor = false;
            this.lblBtnOpenAcc.OpenToReturn += new System.EventHandler(this.lblBtnOpenAcc_OpenToReturn);
            this.lblBtnOpenAcc.Click += new System.EventHandler(this.lblBtnOpenAcc_Click);
            // 
            // dgdPendingAcc
            // 
            this.dgdPendingAcc.AllowExport = true;
            this.dgdPendingAcc.AllowImport = false;
            this.dgdPendingAcc.AllowNewRow = true;
            this.dgdPendingAcc.AllowPrint = false;
            this.dgdPendingAcc.BackgroundColor = System.Drawing.Color.White;
            this.dgdPendingAcc.CaptionVisible = false;
            this.dgdPendingAcc.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Activex;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadWrite;
            dataHelper2.Status = Pritelor.Api.Database.Status.Active;
            this.dgdPendingAcc.DataHelper = dataHelper2;
            this.dgdPendingAcc.DataMember = "";
            this.dgdPendingAcc.DefaultName = null;
            this.dgdPendingAcc.DeleteCommand = null;
            this.dgdPendingAcc.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdPendingAcc.InsertCommand = null;
            this.dgdPendingAcc.KeyColumnIndex = 0;
            this.dgdPendingAcc.Location = new System.Drawing.Point(16, 32);
            this.dgdPendingAcc.Name = "dgdPendingAcc";
            this.dgdPendingAcc.PrintTemplate = null;
            this.dgdPendingAcc.SingleSelect = true;
            this.dgdPendingAcc.Size = new System.Drawing.Size(960, 584);
            this.dgdPendingAcc.SqlCommand = null;
            this.dgdPendingAcc.TabIndex = 2;
            this.dgdPendingAcc.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle166,
            this.dataGridTableStyle164,
            this.dataGridTableStyle162,
            this.dataGridTableStyle160,
            this.dataGridTableStyle158,
            this.dataGridTableStyle156,
            this.dataGridTableStyle154,
            this.dataGridTableStyle152,
            this.dataGridTableStyle150,
            this.dataGridTableStyle148,
            this.dataGridTableStyle146,
            this.dataGridTableStyle144,
            this.dataGridTableStyle142,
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
            this.dataGridTableStyle118,
            this.dataGridTableStyle112,
            this.dataGridTableStyle106,
            this.dataGridTableStyle100,
            this.dataGridTableStyle94,
            this.dataGridTableStyle88,
            this.dataGridTableStyle82,
            this.dataGridTableStyle76,
            this.dataGridTableStyle70,
            this.dataGridTableStyle64,
            this.dataGridTableStyle58,
            this.dataGridTableStyle52,
            this.dataGridTableStyle46,
            this.dataGridTableStyle40,
            this.dataGridTableStyle34,
            this.dataGridTableStyle28,
            this.dataGridTableStyle22,
            this.dataGridTableStyle16,
            this.dataGridTableStyle10,
            this.dataGridTableStyle4,
            this.dataGridTableStyle120,
            this.dataGridTableStyle117,
            this.dataGridTableStyle114,
            this.dataGridTableStyle111,
            this.dataGridTableStyle108,
            this.dataGridTableStyle105,
            this.dataGridTableStyle102,
            this.dataGridTableStyle99,
            this.dataGridTableStyle96,
            this.dataGridTableStyle93,
            this.dataGridTableStyle90,
            this.dataGridTableStyle87,
            this.dataGridTableStyle84,
            this.dataGridTableStyle81,
            this.dataGridTableStyle78,
            this.dataGridTableStyle75,
            this.dataGridTableStyle72,
            this.dataGridTableStyle69,
            this.dataGridTableStyle66,
            this.dataGridTableStyle63,
            this.dataGridTableStyle60,
            this.dataGridTableStyle57,
            this.dataGridTableStyle54,
            this.dataGridTableStyle51,
            this.dataGridTableStyle48,
            this.dataGridTableStyle45,
            this.dataGridTableStyle42,
            this.dataGridTableStyle39,
            this.dataGridTableStyle36,
            this.dataGridTableStyle33,
            this.dataGridTableStyle30,
            this.dataGridTableStyle27,
            this.dataGridTableStyle24,
            this.dataGridTableStyle21,
            this.dataGridTableStyle18,
            this.dataGridTableStyle15,
            this.dataGridTableStyle12,
            this.dataGridTableStyle9,
            this.dataGridTableStyle6,
            this.dataGridTableStyle3});
            this.dgdPendingAcc.UpdateCommand = null;
            this.dgdPendingAcc.UseCheckBoxColumn = false;
            this.dgdPendingAcc.VoidEdit = false;
            this.dgdPendingAcc.DoubleClick += new System.EventHandler(this.dgdPendingAcc_DoubleClick);
            // 
            // dataGridTableStyle166
            // 
            this.dataGridTableStyle166.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle164
            // 
            this.dataGridTableStyle164.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle164.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle162
            // 
            this.dataGridTableStyle162.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle160
            // 
            this.dataGridTableStyle160.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle158
            // 
            this.dataGridTableStyle158.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle156
            // 
            this.dataGridTableStyle156.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle154
            // 
            this.dataGridTableStyle154.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle152
            // 
            this.dataGridTableStyle152.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle152.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle150
            // 
            this.dataGridTableStyle150.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle150.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle148
            // 
            this.dataGridTableStyle148.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle146
            // 
            this.dataGridTableStyle146.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle146.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle144
            // 
            this.dataGridTableStyle144.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle142
            // 
            this.dataGridTableStyle142.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle140
            // 
            this.dataGridTableStyle140.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle138
            // 
            this.dataGridTableStyle138.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle136
            // 
            this.dataGridTableStyle136.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle134
            // 
            this.dataGridTableStyle134.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle132
            // 
            this.dataGridTableStyle132.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle130
            // 
            this.dataGridTableStyle130.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle128
            // 
            this.dataGridTableStyle128.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle126
            // 
            this.dataGridTableStyle126.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle124
            // 
            this.dataGridTableStyle124.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle122
            // 
            this.dataGridTableStyle122.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle118
            // 
            this.dataGridTableStyle118.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle112
            // 
            this.dataGridTableStyle112.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle106
            // 
            this.dataGridTableStyle106.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle100
            // 
            this.dataGridTableStyle100.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle94
            // 
            this.dataGridTableStyle94.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle88
            // 
            this.dataGridTableStyle88.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle82
            // 
            this.dataGridTableStyle82.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle76
            // 
            this.dataGridTableStyle76.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle64
            // 
            this.dataGridTableStyle64.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle120
            // 
            this.dataGridTableStyle120.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle117
            // 
            this.dataGridTableStyle117.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle114
            // 
            this.dataGridTableStyle114.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle111
            // 
            this.dataGridTableStyle111.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle108
            // 
            this.dataGridTableStyle108.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle105
            // 
            this.dataGridTableStyle105.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle102
            // 
            this.dataGridTableStyle102.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle99
            // 
            this.dataGridTableStyle99.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle96
            // 
            this.dataGridTableStyle96.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle93
            // 
            this.dataGridTableStyle93.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle90
            // 
            this.dataGridTableStyle90.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle87
            // 
            this.dataGridTableStyle87.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle84
            // 
            this.dataGridTableStyle84.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle81
            // 
            this.dataGridTableStyle81.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle78
            // 
            this.dataGridTableStyle78.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle75
            // 
            this.dataGridTableStyle75.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle69
            // 
            this.dataGridTableStyle69.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle66
            // 
            this.dataGridTableStyle66.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle63
            // 
            this.dataGridTableStyle63.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdPendingAcc;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblBtnCorteCajaZ
            // 
            this.lblBtnCorteCajaZ.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnCorteCajaZ.Cancel = false;
            this.lblBtnCorteCajaZ.Control = null;
            this.lblBtnCorteCajaZ.DialogAssemblyClass = "MoneyCounterForm";
            this.lblBtnCorteCajaZ.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnCorteCajaZ.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnCorteCajaZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnCorteCajaZ.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnCorteCajaZ.Image")));
            this.lblBtnCorteCajaZ.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnCorteCajaZ.Location = new System.Drawing.Point(797, -1);
            this.lblBtnCorteCajaZ.Name = "lblBtnCorteCajaZ";
            this.lblBtnCorteCajaZ.ParentForm = this;
            this.lblBtnCorteCajaZ.Size = new System.Drawing.Size(155, 27);
            this.lblBtnCorteCajaZ.TabIndex = 14;
            this.lblBtnCorteCajaZ.Text = "Corte de Caja Z";
            this.lblBtnCorteCajaZ.UseVisualStyleBackColor = false;
            // 
            // lblBtnCajaChica
            // 
            this.lblBtnCajaChica.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnCajaChica.Cancel = false;
            this.lblBtnCajaChica.Control = null;
            this.lblBtnCajaChica.DialogAssemblyClass = "PettyCashForm";
            this.lblBtnCajaChica.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnCajaChica.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnCajaChica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnCajaChica.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnCajaChica.Image")));
            this.lblBtnCajaChica.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnCajaChica.Location = new System.Drawing.Point(311, -1);
            this.lblBtnCajaChica.Name = "lblBtnCajaChica";
            this.lblBtnCajaChica.ParentForm = this;
            this.lblBtnCajaChica.Size = new System.Drawing.Size(146, 27);
            this.lblBtnCajaChica.TabIndex = 13;
            this.lblBtnCajaChica.Text = "Caja Chica";
            this.lblBtnCajaChica.UseVisualStyleBackColor = false;
            // 
            // lblAltaComanda
            // 
            this.lblAltaComanda.BackColor = System.Drawing.Color.Transparent;
            this.lblAltaComanda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAltaComanda.Image = ((System.Drawing.Image)(resources.GetObject("lblAltaComanda.Image")));
            this.lblAltaComanda.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblAltaComanda.Location = new System.Drawing.Point(16, -1);
            this.lblAltaComanda.Name = "lblAltaComanda";
            this.lblAltaComanda.Size = new System.Drawing.Size(178, 27);
            this.lblAltaComanda.TabIndex = 12;
            this.lblAltaComanda.Text = "Nueva Orden";
            this.lblAltaComanda.UseVisualStyleBackColor = false;
            this.lblAltaComanda.Click += new System.EventHandler(this.lblAltaComanda_Click);
            // 
            // styledToolbar1
            // 
            this.styledToolbar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar1.BackgroundImage")));
            this.styledToolbar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.styledToolbar1.Controls.Add(this.lblBtnCorteCajaX);
            this.styledToolbar1.Controls.Add(this.lblBtnHomeDelivery);
            this.styledToolbar1.Controls.Add(this.lblBtnWaiters);
            this.styledToolbar1.Controls.Add(this.lblAltaComanda);
            this.styledToolbar1.Controls.Add(this.lblBtnCajaChica);
            this.styledToolbar1.Controls.Add(this.lblBtnCorteCajaZ);
            this.styledToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.styledToolbar1.Location = new System.Drawing.Point(0, 0);
            this.styledToolbar1.Name = "styledToolbar1";
            this.styledToolbar1.Size = new System.Drawing.Size(1018, 25);
            this.styledToolbar1.TabIndex = 7;
            this.styledToolbar1.Text = "styledToolbar1";
            // 
            // lblBtnCorteCajaX
            // 
            this.lblBtnCorteCajaX.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnCorteCajaX.Cancel = false;
            this.lblBtnCorteCajaX.Control = null;
            this.lblBtnCorteCajaX.DialogAssemblyClass = "RestaurantLoginForm";
            this.lblBtnCorteCajaX.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnCorteCajaX.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnCorteCajaX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnCorteCajaX.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnCorteCajaX.Location = new System.Drawing.Point(456, -1);
            this.lblBtnCorteCajaX.Name = "lblBtnCorteCajaX";
            this.lblBtnCorteCajaX.ParentForm = this;
            this.lblBtnCorteCajaX.Size = new System.Drawing.Size(155, 27);
            this.lblBtnCorteCajaX.TabIndex = 18;
            this.lblBtnCorteCajaX.Text = "Corte de Caja X";
            this.lblBtnCorteCajaX.UseVisualStyleBackColor = false;
            this.lblBtnCorteCajaX.OpenToReturn += new System.EventHandler(this.lblBtnCorteCajaX_OpenToReturn);
            this.lblBtnCorteCajaX.Click += new System.EventHandler(this.lblBtnCorteCajaX_Click);
            // 
            // lblBtnHomeDelivery
            // 
            this.lblBtnHomeDelivery.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnHomeDelivery.Cancel = false;
            this.lblBtnHomeDelivery.Control = null;
            this.lblBtnHomeDelivery.DialogAssemblyClass = "HomeDeliveryForm";
            this.lblBtnHomeDelivery.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnHomeDelivery.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnHomeDelivery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnHomeDelivery.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnHomeDelivery.Image")));
            this.lblBtnHomeDelivery.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnHomeDelivery.Location = new System.Drawing.Point(608, -1);
            this.lblBtnHomeDelivery.Name = "lblBtnHomeDelivery";
            this.lblBtnHomeDelivery.ParentForm = this;
            this.lblBtnHomeDelivery.Size = new System.Drawing.Size(190, 27);
            this.lblBtnHomeDelivery.TabIndex = 17;
            this.lblBtnHomeDelivery.Text = "Servicio a Domicilio";
            this.lblBtnHomeDelivery.UseVisualStyleBackColor = false;
            // 
            // lblBtnWaiters
            // 
            this.lblBtnWaiters.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnWaiters.Cancel = false;
            this.lblBtnWaiters.Control = null;
            this.lblBtnWaiters.DialogAssemblyClass = "POSWaiterAdminInit";
            this.lblBtnWaiters.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnWaiters.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnWaiters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnWaiters.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnWaiters.Image")));
            this.lblBtnWaiters.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnWaiters.Location = new System.Drawing.Point(192, -1);
            this.lblBtnWaiters.Name = "lblBtnWaiters";
            this.lblBtnWaiters.ParentForm = this;
            this.lblBtnWaiters.Size = new System.Drawing.Size(120, 27);
            this.lblBtnWaiters.TabIndex = 11;
            this.lblBtnWaiters.Text = "Meseros";
            this.lblBtnWaiters.UseVisualStyleBackColor = false;
            this.lblBtnWaiters.OpenToReturn += new System.EventHandler(this.lblBtnWaiters_OpenToReturn);
            // 
            // btnCloseForm
            // 
            this.btnCloseForm.Location = new System.Drawing.Point(921, 704);
            this.btnCloseForm.Name = "btnCloseForm";
            this.btnCloseForm.Size = new System.Drawing.Size(87, 23);
            this.btnCloseForm.TabIndex = 15;
            this.btnCloseForm.Text = "Cerrar";
            this.btnCloseForm.Click += new System.EventHandler(this.btnCloseForm_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(740, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 16);
            this.label1.TabIndex = 16;
            this.label1.Text = "Venta del día:";
            this.label1.Visible = false;
            // 
            // lblDaySales
            // 
            this.lblDaySales.AutoSize = true;
            this.lblDaySales.BackColor = System.Drawing.Color.Transparent;
            this.lblDaySales.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDaySales.Location = new System.Drawing.Point(877, 29);
            this.lblDaySales.Name = "lblDaySales";
            this.lblDaySales.Size = new System.Drawing.Size(49, 16);
            this.lblDaySales.TabIndex = 17;
            this.lblDaySales.Text = "$0.00";
            this.lblDaySales.Visible = false;
            // 
            // POSCashierAdmin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(1018, 739);
            this.Controls.Add(this.lblDaySales);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCloseForm);
            this.Controls.Add(this.styledToolbar1);
            this.Controls.Add(this.tabControlCashier);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 768);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "POSCashierAdmin";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administrador de Caja";
            this.Load += new System.EventHandler(this.POSCashierAdmin_Load);
            this.tabControlCashier.ResumeLayout(false);
            this.tabActiveAcc.ResumeLayout(false);
            this.styledToolbar3.ResumeLayout(false);
            this.styledToolbar3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdActiveAcc)).EndInit();
            this.tabPendingAcc.ResumeLayout(false);
            this.styledToolbar2.ResumeLayout(false);
            this.styledToolbar2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdPendingAcc)).EndInit();
            this.styledToolbar1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// Runs the startup sequence: base setup, environment and store values, the first
        /// active-account load, the delivery button's visibility, and the two permission checks.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            // Must run only once per Variables table, because it calls Variables.Add("Result",
            // ...), and a Hashtable's Add throws when the key already exists.
            this.InitializeVariables();
            // Only the active tab is loaded at start; the pending grid stays empty until its tab
            // is selected or a refresh runs.
            this.LoadAccountInitial("A", this.dgdActiveAcc);
            // Focus goes to the active tab's table-number box, so the cashier can type a table
            // number right away.
            this.mskTxtTableNumAct.Focus();
            // The delivery button's visibility comes from the theme setting read in
            // InitializeVariables, so that method must run first.
            if (showHomeDeliveryForm) this.lblBtnHomeDelivery.Visible = true;
            else this.lblBtnHomeDelivery.Visible = false;
            // Permission checks use the session's business partner id, converted to int, with the
            // form's DataHelper.
            Pritelor.Suite.Core.Operations.UserOperation userOperation = new Core.Operations.UserOperation();
            userOperation.DataHelper = DataHelper;
            // Permission 2 reveals the day's sales label and its caption; both start hidden in the
            // designer.
            if (userOperation.UserHasSpecialPermission(2, Convert.ToInt32(AppSession.BpartnerId)))
            {
                this.lblDaySales.Visible = true;
                this.label1.Visible = true;
            }
            // Permission 5 changes what the X closing button opens, see lblBtnCorteCajaX_Click.
            if (userOperation.UserHasSpecialPermission(5, Convert.ToInt32(AppSession.BpartnerId)))
            {
                ClosingXPermission = true;
            }
        }

        #region Method Initialization
        
        /// <summary>
        /// Resets the flag so the next new order builds a fresh POSWaiterForm instead of
        /// reinitializing the cached one.
        /// </summary>
        public void InitializeWaiterFlag()
        {
            isFirstTime = true;
        }

        /// <summary>
        /// Fills the session-dependent fields in three independent stages, so a failure in one
        /// stage does not stop the others: environment and theme values, store and POS lookups, and
        /// the exchange rate.
        /// </summary>
        public void InitializeVariables()
        {
            try
            {
                // Each value is converted with Convert.ToInt32. A value that cannot be converted
                // throws, which sends control to the catch below.
                storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"]);
                posID = Convert.ToInt32(AppSession.EnvVariables["posID"]);
                // The environment key is spelled "whrsID" here, unlike the field name; a lookup
                // under "wrhsID" would not find it.
                wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"]);
                defaultPaymentID = Convert.ToInt32(AppSession.EnvVariables["defaultPaymentID"]);
                // If any read above throws, the values read after it keep their defaults; a
                // warning is shown but loading goes on.
                showHomeDeliveryForm = Convert.ToBoolean(ThemeConfig.GetValue("ShowHomeDeliveryForm", typeof(string)));
            }
            catch (Exception ex)
            {
                // The exception text is not kept; the only trace left is the message box.
                ex.ToString();
                MessageBox.Show("No se pudo accesar las variables de ambiente. \n Favor de abrir nuevamente la forma para evitar futuros problemas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Price list, store name and POS name failures are swallowed, leaving the field
            // defaults (price list 12, empty names).
            try
            {
                // The ids are inserted into the SQL text directly. When the environment read
                // failed, storeID and posID are still 0, so these queries look up id 0.
                currentPriceListID = Convert.ToInt32(DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= " + storeID));
                storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
                // If QueryScalar returns null, ToString throws and the empty catch leaves the
                // remaining names at their defaults.
                posName = DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + posID).ToString();

            }
            catch
            {
            }
            // Seeds "Result" as Cancel so OpenToReturn handlers that cast Variables["Result"] find
            // a value.
            Variables.Add("Result", DialogResult.Cancel);

            // The currency id is fixed in code and sent unquoted to SelectExchangeRate.
            int currencyID;
            currencyID = 2;
            // A new POSWaiter replaces the one created with the field, and it shares the form's
            // DataHelper.
            posWaiter = new POSWaiter();
            posWaiter.DataHelper = DataHelper;
            posParams = new Pritelor.Next.Collections.Hashtable();
            posParams.Add("@currency_id@", currencyID.ToString(), "False");
            // The exchange rate stays 0 when the query fails or returns no row.
            if (posWaiter.SelectExchangeRate(posParams))
            {
                try
                {
                    // Reads exchange_rate from the first row only. An empty table throws here, and
                    // the catch sets the rate to 0.
                    this.exchangeRate = Convert.ToDecimal(posWaiter.DataHelper.DataTable.Rows[0]["exchange_rate"]);
                }
                catch
                {
                    this.exchangeRate = 0;
                }
            }
        }

        /// <summary>
        /// Loads accounts with the given status ("A" active, "P" pending) into the grid, then
        /// refreshes the day's sales label.
        /// </summary>
        private void LoadAccountInitial(string accStatus, Pritelor.Next.Windows.Forms.DataGrid dgdToChange)
        {
            // objCashier is pointed at the form's helper again before each query, because other
            // methods assign the same property.
            objCashier.DataHelper = DataHelper;
            posParams = new Pritelor.Next.Collections.Hashtable();
            // The status is passed quoted ("True"), so "A" or "P" reaches the query as text.
            posParams.Add("@status@", accStatus, "True");

            if (objCashier.SelectAccountInitial(posParams))
            {
                // The grid is made read-only after each load because the designer allows new rows
                // and edits.
                dgdToChange.DataSource = objCashier.DataHelper.DataTable;
                // Column captions and sizes come from the form's DataHelper column table, which is
                // applied after the grid is bound.
                dgdToChange.ColumnHashTable = DataHelper.ColumnHashTable;
                dgdToChange.SetColumnNames();
                dgdToChange.SetColumnSizes();
                dgdToChange.AllowNewRow = false;
                dgdToChange.ReadOnly = true;
                dgdToChange.VoidEdit = true;
            }
            else
            {
                MessageBox.Show("No se pudo cargar la información de las cuentas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The daily sale uses its own parameter table, so the posParams used for the account
            // query are left as they were.
            Pritelor.Next.Collections.Hashtable pparams = new Pritelor.Next.Collections.Hashtable();
            // The sales day runs from 06:00 to the next morning, so before 07:00 the window starts
            // at 09:00 of the previous day and ends at 05:59:59 today. Example: at 03:00 on the
            // 10th the range is the 9th 09:00 to the 10th 05:59:59; at 07:00 or later it is the
            // 10th 06:00 to 23:59:59.
            if (DateTime.Now.Hour >= 0 && DateTime.Now.Hour < 7)
            {
                // In these custom format strings, the slashes and colons are replaced by the
                // current culture's date and time separators. The digits are copied as written.
                pparams.Add("@datefrom@", DateTime.Now.AddDays(-1).ToString("yyyy/MM/dd 09:00:00"), "True");
                pparams.Add("@dateto@", DateTime.Now.ToString("yyyy/MM/dd 05:59:59"), "True");
            }
            else
            {
                pparams.Add("@datefrom@", DateTime.Now.ToString("yyyy/MM/dd 06:00:00"), "True");
                pparams.Add("@dateto@", DateTime.Now.ToString("yyyy/MM/dd 23:59:59"), "True");
            }
            // Runs after every account load, including a failed one, so the sales label refreshes
            // even when the grid does not.
            if (objCashier.GetDailySale(pparams))
            {
                // The total is shown only when the query returns a row; otherwise the label keeps
                // its previous text, which starts as "$0.00".
                if (objCashier.DataHelper.Next()) this.lblDaySales.Text = Convert.ToDouble(objCashier.DataHelper.FieldValue("total")).ToString("c");
            }
        }

        /// <summary>
        /// Looks up the first row with the table number in the grid's current data, not the
        /// database. Returns true and fills Variables with account_id and usr_id only when that
        /// account has at least one product; a zero count, a failed count query or no matching row
        /// all give false.
        /// </summary>
        private bool SearchAccount(Pritelor.Next.Windows.Forms.DataGrid dgdSelected, int selectedTableNum)
        {
            // The cast assumes the grid's DataSource is a DataView; LoadAccountInitial must have
            // filled it first.
            foreach (DataRow row in ((DataView)dgdSelected.DataSource).Table.Rows)
            {
                // The rows are scanned in table order and the first row with that table number is
                // checked. For example, searching table 7 stops at the first row whose
                // table_number is 7.
                if (Convert.ToInt32(row["table_number"]) == (selectedTableNum))
                {
                    // account_id and usr_id are taken from the matched row, not from the grid's
                    // current selection.
                    int accId = Convert.ToInt32(row["account_id"]);
                    int usrId = Convert.ToInt32(row["usr_id"]);

                    objCashier.DataHelper = DataHelper;
                    posParams = new Pritelor.Next.Collections.Hashtable();
                    posParams.Add("@account_id@", accId, "False");

                    // If the count query fails, the loop goes on to later rows with the same table
                    // number. A zero count returns false at once without looking further.
                    if (objCashier.SelectAccountProductsQty(posParams))
                    {
                        if (Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["total_products"]) == 0)
                        {
                            return false;
                        }

                        // Variables is replaced, not merged, so keys set earlier such as "Result"
                        // are dropped.
                        Variables = new System.Collections.Hashtable();
                        Variables.Add("account_id", accId);
                        Variables.Add("usr_id", usrId);
                        return true;
                    }
                }
            }
            // Reached when no row matches or when every matching row's count query failed.
            return false;
        }

        /// <summary>
        /// Reopens the selected pending account by setting its status back to "A". Accounts whose
        /// re_open_account flag is not 1 are refused with the divided-account message.
        /// </summary>
        private bool ReOpenAccount()
        {
            // The row values are read before checking accId, so a missing selection can throw here
            // before the message below is reached.
            int accId = dgdPendingAcc.GetCurrentRowId("account_id");
            // The usr_id is read together with the other cells of the selected row.
            int updId = Convert.ToInt32(dgdPendingAcc.GetCurrentCellValue("usr_id"));
            int resultOpen = Convert.ToInt32(dgdPendingAcc.GetCurrentCellValue("re_open_account"));
            // The re_open_account check comes before the selection check. Only a value of exactly
            // 1 allows the reopen.
            if (resultOpen == 1)
            {
                if (accId >= 0)
                {
                    posParams = new Pritelor.Next.Collections.Hashtable();
                    objCashier.DataHelper = DataHelper;
                    // The account id is passed unquoted and the new status "A" quoted. The update
                    // targets only that account.
                    posParams.Add("@account_id@", accId.ToString(), "False");
                    posParams.Add("@status@", "A", "True");

                    if (objCashier.UpdateAccounts(posParams))
                    {
                        MessageBox.Show("La cuenta fue activada exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloads the pending list so the reopened account no longer appears
                        // there.
                        LoadAccountInitial("P", this.dgdPendingAcc);
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("No se pudo actualizar la cuenta seleccionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("No se puede abrir una cuenta que ha sido dividida. \n Favor de seleccionar un registro válido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
        #endregion


        #region Methods Range 

        #region Pending Acc Events

        private void btnPendingRefresh_Click(object sender, EventArgs e)
        {
            // Reloads only the pending grid; the active grid keeps its data.
            this.LoadAccountInitial("P", this.dgdPendingAcc);
        }

        private void lblBtnPendingConsult_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative id from GetCurrentRowId is treated as no selection.
                int accId = dgdPendingAcc.GetCurrentRowId("account_id");
                int usrId = Convert.ToInt32(dgdPendingAcc.GetCurrentCellValue("usr_id"));

                if (accId >= 0)
                {
                    // The dialog finds only account_id and usr_id, because Variables is a fresh
                    // table each time.
                    Variables = new System.Collections.Hashtable();
                    Variables.Add("account_id", accId);
                    Variables.Add("usr_id", usrId);
                    // Cancel tells the LabelButton whether to open its dialog after this Click
                    // handler returns.
                    this.lblBtnPendingConsult.Cancel = false;
                }
                else
                {
                    this.lblBtnPendingConsult.Cancel = true;
                    MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any error while reading the selection cancels the dialog silently.
                lblBtnPendingConsult.Cancel = true;
                ex.ToString();
            }
        }

        /// <summary>
        /// Reloads after the account dialog returns, whatever its result, so status changes made
        /// there show up.
        /// </summary>
        private void lblBtnPendingConsult_OpenToReturn(object sender, EventArgs e)
        {
            this.LoadAccountInitial("P", this.dgdPendingAcc);
        }

        private void dgdPendingAcc_DoubleClick(object sender, EventArgs e)
        {
            // Double-click goes through the same validation as the Consultar button.
            lblBtnPendingConsult.ForceClick();
        }

        /// <summary>
        /// Searches the pending grid by table number and, if found, lets the button open the
        /// account dialog. The box is cleared whatever the outcome.
        /// </summary>
        private void lblBuscarPend_Click(object sender, EventArgs e)
        {
            // Cancel is reset first, so a refusal on an earlier click does not block this one.
            this.lblBuscarPend.Cancel = false;
            // An empty box cancels the dialog without a message.
            if (this.mskTxtTableNumPend.Text != "")
            {
                // The text comes from a numeric-masked box, so Convert.ToInt32 parses it directly.
                // For example, "12" searches table 12.
                if (!SearchAccount(this.dgdPendingAcc, Convert.ToInt32(this.mskTxtTableNumPend.Text)))
                {
                    MessageBox.Show("No se encontro la cuenta de la mesa seleccionada o la cuenta no contiene productos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblBuscarPend.Cancel = true;
                }
            }
            else
                lblBuscarPend.Cancel = true;
            // Cleared after both successful and failed searches, ready for the next table number.
            this.mskTxtTableNumPend.Text = "";
        }

        /// <summary>
        /// Opens the login dialog before reopening; Result is preset to Cancel so closing the
        /// dialog without login does nothing in OpenToReturn.
        /// </summary>
        private void lblBtnOpenAcc_Click(object sender, EventArgs e)
        {
            // Unlike the consult handlers, this handler has no try block, so only the selection id
            // is checked here. The cell checks happen later in ReOpenAccount.
            int accId = dgdPendingAcc.GetCurrentRowId("account_id");
            if (accId < 0)
            {
                MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.lblBtnOpenAcc.Cancel = true;
            }
            else
            {
                Variables = new System.Collections.Hashtable();
                // A new Variables table holds only Result. The login dialog is expected to
                // overwrite it, and lblBtnOpenAcc_OpenToReturn reads it back.
                Variables.Add("Result", DialogResult.Cancel);
                lblBtnOpenAcc.Cancel = false;
            }
        }

        #endregion

        #region Active Acc Events

        private void btnActiveRefresh_Click(object sender, EventArgs e)
        {
            // Reloads only the active grid from the database.
            this.LoadAccountInitial("A", this.dgdActiveAcc);
        }

        private void lblBtnActiveConsult_Click(object sender, EventArgs e)
        {
            try
            {
                // The same selection read as in the pending consult, plus a product count check
                // before the dialog may open.
                int accId = dgdActiveAcc.GetCurrentRowId("account_id");
                int usrId = Convert.ToInt32(dgdActiveAcc.GetCurrentCellValue("usr_id"));

                if (accId >= 0)
                {
                    objCashier.DataHelper = DataHelper;
                    posParams = new Pritelor.Next.Collections.Hashtable();
                    posParams.Add("@account_id@", accId, "False");

                    // When the count query fails, Cancel is left as it was from the previous
                    // click.
                    if (objCashier.SelectAccountProductsQty(posParams))
                    {
                        // Only the first row of the count result is read, under the column
                        // total_products.
                        if (Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["total_products"]) == 0)
                        {
                            MessageBox.Show("No existen productos en la cuenta seleccionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.lblBtnActiveConsult.Cancel = true;
                        }
                        else
                        {
                            // Fresh Variables with just the two ids the account dialog reads.
                            Variables = new System.Collections.Hashtable();
                            Variables.Add("account_id", accId);
                            Variables.Add("usr_id", usrId);
                            this.lblBtnActiveConsult.Cancel = false;
                        }
                    }
                }
                else
                {
                    this.lblBtnActiveConsult.Cancel = true;
                    MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // An exception from reading the cells or the count cancels the dialog without any
                // message.
                ex.ToString();
                this.lblBtnActiveConsult.Cancel = true;
            }
        }

     
        private void lblBtnActiveConsult_OpenToReturn(object sender, EventArgs e)
        {
            // After the account dialog closes, the active list is reloaded, so payments or changes
            // made there show up.
            this.LoadAccountInitial("A", this.dgdActiveAcc);
        }

        private void dgdActiveAcc_DoubleClick(object sender, EventArgs e)
        {
            // Runs the Click validation through the button, so a double-click opens the dialog
            // only under the same conditions.
            lblBtnActiveConsult.ForceClick();
        }

        private void lblBuscarActivas_Click(object sender, EventArgs e)
        {
            // Works like lblBuscarPend_Click. SearchAccount also rejects accounts without products
            // here, but the message mentions only the table.
            this.lblBuscarActivas.Cancel = false;
            if (this.mskTxtTableNumAct.Text != "")
            {
                if (!SearchAccount(this.dgdActiveAcc, Convert.ToInt32(this.mskTxtTableNumAct.Text)))
                {
                    // Shown both when no row has that table number and when the account has no
                    // products.
                    MessageBox.Show("No se encontro la cuenta de la mesa seleccionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblBuscarActivas.Cancel = true;
                }
            }
            else
                lblBuscarActivas.Cancel = true;

            // Cleared whatever the search outcome.
            this.mskTxtTableNumAct.Text = "";
        }
        #endregion

        /// <summary>
        /// Left empty; all startup work is in InitializeControls.
        /// </summary>
        private void POSCashierAdmin_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each tab switch reloads that tab's accounts from the database and focuses its
        /// table-number box.
        /// </summary>
        private void tabControlCashier_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab other than the active one is treated as the pending tab, since the control
            // has only these two pages.
            if (((TabControl)sender).SelectedTab == tabActiveAcc)
            {
                LoadAccountInitial("A", this.dgdActiveAcc);
                this.mskTxtTableNumAct.Focus();
            }
            else
            {
                LoadAccountInitial("P", this.dgdPendingAcc);
                this.mskTxtTableNumPend.Focus();
            }
        }

        #region Meseros 

        /// <summary>
        /// The waiter form is built once and reused; later clicks call InitializeForm on it instead
        /// of constructing a new one. isFirstTime must be cleared only after the first build, or
        /// POSForm would be null on reuse.
        /// </summary>
        private void lblAltaComanda_Click(object sender, EventArgs e)
        {
            try
            {
                if (isFirstTime)
                {
                    // Built only on the first click or after InitializeWaiterFlag. Otherwise the
                    // existing instance is reused.
                    POSForm = new POSWaiterForm();
                }
                // A fresh Variables table, read by the waiter form, replaces whatever earlier
                // handlers left in it.
                Variables = new System.Collections.Hashtable();
                // "formCashier" tells the waiter form it was opened from the cashier screen;
                // usr_id is the logged-in user, not an account owner.
                Variables.Add("formCashier", true);
                Variables.Add("usr_id", AppSession.UserId);
                // The shared helpers and parent are assigned on every click, so a reused form gets
                // the current session objects.
                POSForm.DataHelper = DataHelper;
                POSForm.AppSession = AppSession;
                POSForm.SqlHelper = SqlHelper;
                POSForm.ParentForm = this;

                if (!isFirstTime)
                {
                    // Inside this branch isFirstTime is false, so InitializeForm always receives
                    // false. Trace: first click builds and shows the form; the second click reuses
                    // it and calls InitializeForm(false).
                    POSForm.InitializeForm(isFirstTime);
                }
                // Cleared before ShowDialog, so the next click reuses this instance even if
                // showing it throws.
                isFirstTime = false;
                // Modal: the reload below runs only after the waiter form closes.
                POSForm.ShowDialog();
                // Reloads active accounts after the modal form closes so orders taken there
                // appear.
                LoadAccountInitial("A", this.dgdActiveAcc);
            }
            catch (Exception ex)
            {
                // Any exception ends the handler with no message and no grid reload.
                ex.ToString();
            }
        }

        /// <summary>
        /// Variables["Result"] always exists here, because the Click handler sets it to Cancel
        /// before the login dialog opens.
        /// </summary>
        private void lblBtnOpenAcc_OpenToReturn(object sender, EventArgs e)
        {
            // ReOpenAccount runs only when the login dialog reported OK.
            if ((DialogResult)Variables["Result"] == DialogResult.OK)
            {
                // Cancel is set from the reopen outcome: true after success, false after a refusal
                // or a failed update.
                if (ReOpenAccount())
                {
                    this.lblBtnOpenAcc.Cancel = true;
                }
                else
                {
                    this.lblBtnOpenAcc.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Reloads both grids after the waiters dialog returns, whatever it reported.
        /// </summary>
        private void lblBtnWaiters_OpenToReturn(object sender, EventArgs e)
        {
            // The active grid is loaded first and the pending grid second; each call also
            // refreshes the daily sale label.
            LoadAccountInitial("A", dgdActiveAcc);
            LoadAccountInitial("P", dgdPendingAcc);
        }
        #endregion

        /// <summary>
        /// Without permission 5 the button keeps its designer dialog, the login form, and the
        /// closing form is opened afterwards in OpenToReturn. With it, the closing form is opened
        /// directly and ClosingX marks that it is in progress.
        /// </summary>
        private void lblBtnCorteCajaX_Click(object sender, EventArgs e)
        {
            // Result is preset to Cancel, so the login path does nothing unless the dialog sets it
            // to OK.
            Variables = new System.Collections.Hashtable();
            Variables.Add("Result", DialogResult.Cancel);
            this.lblBtnCorteCajaX.Cancel = false;
            if (ClosingXPermission)
            {
                // The new target stays on the button for later clicks. Since ClosingXPermission
                // does not change after InitializeControls, every click takes the same path.
                lblBtnCorteCajaX.DialogAssemblyClass = "ClosingStdFormVer2";
                lblBtnCorteCajaX.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
                lblBtnCorteCajaX.DialogAssemblyMethod = "OpenToReturn";
                this.ClosingX = true;
            }
            
        }

        /// <summary>
        /// The two paths mirror the Click handler. Without the permission, a successful login opens
        /// the closing form here. With it, only the ClosingX flag is cleared.
        /// </summary>
        private void lblBtnCorteCajaX_OpenToReturn(object sender, EventArgs e)
        {
            if (!ClosingXPermission)
            {
                // The cast requires Result to hold a DialogResult, which the Click handler
                // guarantees by presetting Cancel.
                if ((DialogResult)Variables["Result"] == DialogResult.OK)
                {
                    // Reached only after a successful login; the closing form is shown from here
                    // with this form as parent.
                    ClosingStdFormVer2 closingForm = new ClosingStdFormVer2(false);
                    // The closing form gets this form as parent before InitializeDialogForm shows
                    // it. Constructing it with false is the only configuration used here.
                    closingForm.ParentForm = this;
                    closingForm.InitializeDialogForm();
                }
            }
            else
            {
                // Clears the flag set in the Click handler once the direct closing form returns.
                this.ClosingX = false;
            }
        }

        /// <summary>
        /// Runs when Close is called, including from btnCloseForm. The base handlers run first,
        /// then the cached waiter form is released.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // Disposes the cached waiter form, which is kept alive between orders.
            if (POSForm != null)
            {
                // POSForm is set to null after disposing, so a second closing pass skips it.
                POSForm.Dispose();
                POSForm = null;
            }
            // The form disposes itself at the end of closing, which also releases the components
            // container.
            this.Dispose();
        }

        private void btnCloseForm_Click(object sender, EventArgs e)
        {
            // Close leads to OnClosing, which disposes the waiter form and this form.
            Close();
        }

        /// <summary>
        /// Frees the table of an active account that has no products: clears the table assignment,
        /// then saves an order with status "L" for the account. Accounts with products, or flagged
        /// in_use = '1', are refused.
        /// </summary>
        private void btnCancelAcc_Click(object sender, EventArgs e)
        {
            // The account, owner and table ids all come from the selected row of the active grid.
            // table_id is needed for the table update below.
            int accId = dgdActiveAcc.GetCurrentRowId("account_id");
            int usrId = Convert.ToInt32(dgdActiveAcc.GetCurrentCellValue("usr_id"));
            int tableId = Convert.ToInt32(dgdActiveAcc.GetCurrentCellValue("table_id"));
            if (accId >= 0)
            {
                objCashier.DataHelper = DataHelper;
                posParams = new Pritelor.Next.Collections.Hashtable();
                posParams.Add("@account_id@", accId, "False");

                // The product count decides the branch. No row is refused, a zero count continues
                // to the in_use check, and a positive count gets the "has products" message.
                if (objCashier.SelectAccountProductsQty(posParams))
                {
                    // No row back from the count is treated as an active account and refused.
                    if (objCashier.DataHelper.DataTable.Rows.Count == 0)
                    {
                        MessageBox.Show("La cuenta seleccionada esta activa \n y no puede ser liberada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["total_products"]) == 0)
                    {
                        // in_use is read with coalesce so a null counts as '0' and does not block
                        // freeing.
                        DataHelper.Query("select coalesce(in_use,'0') as in_use from  restaurant_customer_account where account_id= " + accId);
                        // If no account row comes back, nothing blocks the freeing, and the table
                        // update goes ahead.
                        if (DataHelper.DataTable.Rows.Count > 0)
                        {
                            // The comparison is done on text, so only the exact value "1" blocks
                            // freeing.
                            if ((DataHelper.DataTable.Rows[0]["in_use"]).ToString() == '1'.ToString())
                            {
                                MessageBox.Show("La cuenta seleccionada esta activa \n y no puede ser liberada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        // This local hides the posWaiter field. It exists only for the table
                        // update and is set to null after success.
                        POSWaiter posWaiter = new POSWaiter();
                        posWaiter.DataHelper = DataHelper;
                        posParams = new Pritelor.Next.Collections.Hashtable();
                        // Values are passed unquoted ("False"), so "null" and CURRENT_TIMESTAMP
                        // reach the SQL as keywords, not text.
                        posParams.Add("@used_since@", "null", "False");
                        // selected 0 and joined_table_id null are written together with the
                        // cleared waiter, so the table row is reset in one update.
                        posParams.Add("@selected@", "0", "False");
                        posParams.Add("@updated@", "CURRENT_TIMESTAMP", "False");
                        posParams.Add("@joined_table_id@", "null", "False");
                        // table_id comes from the selected row, so the update changes only that
                        // table.
                        posParams.Add("@table_id@", tableId.ToString(), "False");
                        // usr_id -1 and assigned 0 leave the table with no waiter.
                        posParams.Add("@usr_id@", "-1", "False");
                        posParams.Add("@assigned@", "0", "False");
                        if (posWaiter.UpdateTableInfo(posParams))
                        {
                            // The basket carries only the account id, the location ids from the
                            // environment, and status "L". It holds no products.
                            Basket tmpBasket = new Basket();
                            tmpBasket.AccountID = accId;
                            tmpBasket.StoreID = storeID;
                            tmpBasket.PosID = posID;
                            tmpBasket.WrhsID = wrhsID;
                            tmpBasket.Status = "L";
                            OrderOperation orderOperation = new Pritelor.Suite.Core.Operations.OrderOperation();
                            orderOperation.DataHelper = DataHelper;
                            // The table update has already run; if saving the order fails here,
                            // the table is free while the account stays listed as active.
                            if (orderOperation.SaveOrder(tmpBasket, new Core.Operations.Payment(), storeID, posID, wrhsID, usrId.ToString(), -1, -1, "-1", false, "0", "0", "1",null))
                            {
                                MessageBox.Show("La cuenta seleccionada ha sido liberada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                posWaiter = null;
                                // Reloads the active list, so the freed account's row is refreshed
                                // from the database.
                                LoadAccountInitial("A", dgdActiveAcc);
                            }
                            else
                            {
                                MessageBox.Show("No se pudo generar la orden para la cuenta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }
                        else
                        {
                            // When the table update fails, no order is saved, so the account is
                            // unchanged.
                            MessageBox.Show("La mesa no pudo ser liberada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("La cuenta seleccionada tiene productos \n y no puede ser liberada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Shown when the count query itself fails. Nothing is updated.
                    MessageBox.Show("No se pudo realizar el conteo de productos de la cuenta seleccionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Reached only when the id is negative; the cell reads above have already run.
                MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
	}
}
