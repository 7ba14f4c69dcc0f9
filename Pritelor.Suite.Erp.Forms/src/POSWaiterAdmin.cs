/*
 * Windows form for administering one waiter at a point of sale. It assigns command ranges and
 * tables between the waiter and the free pool, and shows the day's figures needed to run the
 * waiter's cut. The user, employee, status and store ids come from the parent form's variables,
 * and the store and POS ids come from the session's environment variables. Each tab change reloads
 * that tab through POSCashier or POSWaiter, which leave their query results in the form's shared
 * DataHelper. Moving rows between the two lists writes each row's new status to the database.
 * Totals computed on the information tab feed the cut button, which prints a ticket, records
 * unused commands, splits the ranges and closes the waiter.
 */
#region Using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core;
using Pritelor.Api.IO.Devices;
using Hashtable = Pritelor.Next.Collections.Hashtable;
#endregion
namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The form loads its data in InitializeControls, not in the constructor. ParentForm.Variables,
	/// the DataHelper and AppSession are read there.
	/// </summary>
	public class POSWaiterAdmin : SuiteForm
	{
		#region Designer
		private System.Windows.Forms.TabPage tabCommand;
		private System.Windows.Forms.TabPage tabTables;
        private System.Windows.Forms.TabPage tabConfiguration;
        private System.Windows.Forms.Label lblCmdAssigned;
        private LabelButton lblBtnCmdNew;
        private System.Windows.Forms.Label lblCmdRecovered;
        private System.Windows.Forms.Button btnWaiterCancel;
        private MultiSelector mulSelCmdAssign;
        private MultiSelector mulSelTablesAssign;
        private System.Windows.Forms.Label lblTablesAvailable;
        private System.Windows.Forms.Label lblTablesAssigned;
        private System.Windows.Forms.TabControl tabCtrlWaiterAdmin;
        private LabelButton lblBtnTablesTransfer;
        private System.Windows.Forms.GroupBox gbxConfigGeneralInfo;
        private System.Windows.Forms.GroupBox gbxConfigDayInfo;
        private LabelButton lblBtnCashierCut;
        private System.Windows.Forms.Label lblConfigWeekHours;
        private System.Windows.Forms.Label lblConfigSchedule;
        private System.Windows.Forms.Label lblConfigWaiterNum;
        private System.Windows.Forms.Label lblConfigEmployeeNum;
        private System.Windows.Forms.Label lblConfigName;
        private System.Windows.Forms.Label lblConfig5;
        private System.Windows.Forms.Label lblConfig4;
        private System.Windows.Forms.Label lblConfig3;
        private System.Windows.Forms.Label lblConfig2;
        private System.Windows.Forms.Label lblConfig1;
        private System.Windows.Forms.Label lblComissions2;
        private System.Windows.Forms.Label lblComissions;
        private System.Windows.Forms.Label lblConfigOthersSales;
        private System.Windows.Forms.Label lblConfigTCTips;
        private System.Windows.Forms.Label lblConfigTotalSales;
        private System.Windows.Forms.Label lblConfigMoneyReturn;
        private System.Windows.Forms.Label lblConfigDiscounts;
        private System.Windows.Forms.Label lblConfigTCSales;
        private System.Windows.Forms.Label lblConfigCashSales;
        private System.Windows.Forms.Label lblConfig16;
        private System.Windows.Forms.Label lblConfigPendentCmds;
        private System.Windows.Forms.Label lblConfigToDoCmds;
        private System.Windows.Forms.Label lblConfigUsedCmds;
        private System.Windows.Forms.Label lblConfigDate;
        private System.Windows.Forms.Label lblConfig15;
        private System.Windows.Forms.Label lblConfig14;
        private System.Windows.Forms.Label lblConfig13;
        private System.Windows.Forms.Label lblConfig12;
        private System.Windows.Forms.Label lblConfig11;
        private System.Windows.Forms.Label lblConfig10;
        private System.Windows.Forms.Label lblConfig9;
        private System.Windows.Forms.Label lblConfig8;
        private System.Windows.Forms.Label lblConfig7;
        private System.Windows.Forms.Label lblConfig6;
        private StyledToolbar styledToolbar1;
	#endregion
		/// <summary>
		/// Holds designer components. It is null unless the designer adds some, which Dispose
		/// checks for.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A scratch parameter table shared by every data call in the form. Each method builds a
        /// fresh one before its calls, so no values carry over between methods.
        /// </summary>
        private Hashtable posParams;
        /// <summary>
        /// Stays at -1 until LoadInitialValues reads "usr_id". While it is -1, both list loaders
        /// refuse to run and report an invalid waiter.
        /// </summary>
        private int usrId = -1;
        private int employeeId = -1;
        /// <summary>
        /// Compared against 1 in the cut handler. A value of 1 blocks the cut with an "aun esta
        /// activo" message.
        /// </summary>
        private int status = -1;
        /// <summary>
        /// Store id taken from the parent form's variables. The table queries and the commission
        /// query use it, while POS inserts and the transfer dialog use storeID from the environment
        /// instead.
        /// </summary>
        private int storeId = -1;
        /// <summary>
        /// Replaced with a new instance before almost every operation, each time wired to the
        /// form's DataHelper.
        /// </summary>
        private POSCashier objCashier = new POSCashier();
        private POSWaiter objWaiter = new POSWaiter();
        /// <summary>
        /// Set by ValidateTableAssigned before a move out of the assigned tables list. The table
        /// selector's CancelClickEvent reads it, so it must be updated before that event fires.
        /// </summary>
        private bool cancelFlag = false;
        private ReceiptPrinter printer = new ReceiptPrinter();
        /// <summary>
        /// These three are computed by LoadConfigInitial and read later by PrintTicketReceipt and
        /// the cut handler. They stay 0 until the information tab has been loaded with an open
        /// waiter date.
        /// </summary>
        private double commissions;
        private double tips;
        private double sales;
        #region IComponent Members

        /// <summary>
        /// Disposes the designer container first, then lets the base form release its own
        /// resources.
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
        #region Constructor

        /// <summary>
        /// Only the layout is built here; no data is touched until InitializeControls.
        /// </summary>
        public POSWaiterAdmin() {
			InitializeComponent();
		}

		#endregion

		#region SuiteForm lifecycle

		/// <summary>
		/// The order matters. Environment ids are read first, then the parent form's variables
		/// drive the first load of command ranges. The single add/remove buttons on both lists are
		/// enabled last.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();
			InitializeVariables();
			LoadInitialValues();
			InitializeOtherControls();
		}

		#endregion


		/// <summary>
		/// If the parent form passes no variables, the ids stay -1. LoadCommandsInitial then shows
		/// the invalid waiter message instead of loading.
		/// </summary>
		private void LoadInitialValues()
		{
			// Each key is read by indexer. A missing key yields whatever the indexer returns,
			// which Convert.ToInt32 turns into 0 for null.
			if(ParentForm.Variables!=null && ParentForm.Variables.Count>0)
			{
				usrId = Convert.ToInt32(ParentForm.Variables["usr_id"]);
				employeeId = Convert.ToInt32(ParentForm.Variables["employee_id"]);
				// The window title is replaced by the waiter's name from the parent variables.
				Text = "Meseros - " + ParentForm.Variables["employee_name"].ToString();
                status = Convert.ToInt32(ParentForm.Variables["status"]);
                storeId = Convert.ToInt32(ParentForm.Variables["store_id"]);
			}
			// The commands tab is selected by default, so its lists are filled here.
			// SelectedIndexChanged does not fire for the initial tab.
			LoadCommandsInitial();
		}

        #region Designer
        /// <summary>
        /// Builds the three tabs: commands, tables, and information. It also builds the toolbar's
        /// three LabelButtons, which open dialogs named by DialogAssemblyClass. The command and
        /// table MultiSelectors start with every move button hidden. The tab change handler, the
        /// button click handlers and two OpenToReturn handlers are wired here; the cut button has
        /// no OpenToReturn handler.
        /// </summary>
        private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(POSWaiterAdmin));
			this.tabCtrlWaiterAdmin = new System.Windows.Forms.TabControl();
			this.tabCommand = new System.Windows.Forms.TabPage();
			this.mulSelCmdAssign = new Pritelor.Next.Windows.Forms.MultiSelector();
			this.lblCmdRecovered = new System.Windows.Forms.Label();
			this.lblCmdAssigned = new System.Windows.Forms.Label();
			this.tabTables = new System.Windows.Forms.TabPage();
			this.mulSelTablesAssign = new Pritelor.Next.Windows.Forms.MultiSelector();
			this.lblTablesAvailable = new System.Windows.Forms.Label();
			this.lblTablesAssigned = new System.Windows.Forms.Label();
			this.tabConfiguration = new System.Windows.Forms.TabPage();
			this.gbxConfigDayInfo = new System.Windows.Forms.GroupBox();
			this.lblComissions2 = new System.Windows.Forms.Label();
			this.lblComissions = new System.Windows.Forms.Label();
			this.lblConfigOthersSales = new System.Windows.Forms.Label();
			this.lblConfigTCTips = new System.Windows.Forms.Label();
			this.lblConfigTotalSales = new System.Windows.Forms.Label();
			this.lblConfigMoneyReturn = new System.Windows.Forms.Label();
			this.lblConfigDiscounts = new System.Windows.Forms.Label();
			this.lblConfigTCSales = new System.Windows.Forms.Label();
			this.lblConfigCashSales = new System.Windows.Forms.Label();
			this.lblConfig16 = new System.Windows.Forms.Label();
			this.lblConfigPendentCmds = new System.Windows.Forms.Label();
			this.lblConfigToDoCmds = new System.Windows.Forms.Label();
			this.lblConfigUsedCmds = new System.Windows.Forms.Label();
			this.lblConfigDate = new System.Windows.Forms.Label();
			this.lblConfig15 = new System.Windows.Forms.Label();
			this.lblConfig14 = new System.Windows.Forms.Label();
			this.lblConfig13 = new System.Windows.Forms.Label();
			this.lblConfig12 = new System.Windows.Forms.Label();
			this.lblConfig11 = new System.Windows.Forms.Label();
			this.lblConfig10 = new System.Windows.Forms.Label();
			this.lblConfig9 = new System.Windows.Forms.Label();
			this.lblConfig8 = new System.Windows.Forms.Label();
			this.lblConfig7 = new System.Windows.Forms.Label();
			this.lblConfig6 = new System.Windows.Forms.Label();
			this.gbxConfigGeneralInfo = new System.Windows.Forms.GroupBox();
			this.lblConfigWeekHours = new System.Windows.Forms.Label();
			this.lblConfigSchedule = new System.Windows.Forms.Label();
			this.lblConfigWaiterNum = new System.Windows.Forms.Label();
			this.lblConfigEmployeeNum = new System.Windows.Forms.Label();
			this.lblConfigName = new System.Windows.Forms.Label();
			this.lblConfig5 = new System.Windows.Forms.Label();
			this.lblConfig4 = new System.Windows.Forms.Label();
			this.lblConfig3 = new System.Windows.Forms.Label();
			this.lblConfig2 = new System.Windows.Forms.Label();
			this.lblConfig1 = new System.Windows.Forms.Label();
			this.lblBtnCmdNew = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblBtnTablesTransfer = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblBtnCashierCut = new Pritelor.Next.Windows.Forms.LabelButton();
			this.btnWaiterCancel = new System.Windows.Forms.Button();
			this.styledToolbar1 = new Pritelor.Next.Windows.Forms.StyledToolbar();
			this.tabCtrlWaiterAdmin.SuspendLayout();
			this.tabCommand.SuspendLayout();
			this.tabTables.SuspendLayout();
			this.tabConfiguration.SuspendLayout();
			this.gbxConfigDayInfo.SuspendLayout();
			this.gbxConfigGeneralInfo.SuspendLayout();
			this.styledToolbar1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabCtrlWaiterAdmin
			// 
			this.tabCtrlWaiterAdmin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tabCtrlWaiterAdmin.Controls.Add(this.tabCommand);
			this.tabCtrlWaiterAdmin.Controls.Add(this.tabTables);
			this.tabCtrlWaiterAdmin.Controls.Add(this.tabConfiguration);
			this.tabCtrlWaiterAdmin.ItemSize = new System.Drawing.Size(101, 24);
			this.tabCtrlWaiterAdmin.Location = new System.Drawing.Point(8, 32);
			this.tabCtrlWaiterAdmin.Name = "tabCtrlWaiterAdmin";
			this.tabCtrlWaiterAdmin.SelectedIndex = 0;
			this.tabCtrlWaiterAdmin.Size = new System.Drawing.Size(800, 400);
			this.tabCtrlWaiterAdmin.TabIndex = 4;
			this.tabCtrlWaiterAdmin.SelectedIndexChanged += new System.EventHandler(this.tabCtrlWaiterAdmin_SelectedIndexChanged);
			// 
			// tabCommand
			// 
			this.tabCommand.BackColor = System.Drawing.SystemColors.Control;
			this.tabCommand.Controls.Add(this.mulSelCmdAssign);
			this.tabCommand.Controls.Add(this.lblCmdRecovered);
			this.tabCommand.Controls.Add(this.lblCmdAssigned);
			this.tabCommand.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tabCommand.ImageIndex = 0;
			this.tabCommand.Location = new System.Drawing.Point(4, 28);
			this.tabCommand.Name = "tabCommand";
			this.tabCommand.Size = new System.Drawing.Size(792, 368);
			this.tabCommand.TabIndex = 0;
			this.tabCommand.Text = "Comandas";
			// 
			// mulSelCmdAssign
			// 
			this.mulSelCmdAssign.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.mulSelCmdAssign.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.mulSelCmdAssign.ColumnHashTable = null;
			this.mulSelCmdAssign.DeleteCommand = null;
			this.mulSelCmdAssign.DisplayMember = "";
			this.mulSelCmdAssign.DockPadding.All = 12;
			this.mulSelCmdAssign.InsertCommand = null;
			this.mulSelCmdAssign.Location = new System.Drawing.Point(0, 24);
			this.mulSelCmdAssign.Name = "mulSelCmdAssign";
			this.mulSelCmdAssign.Orientation = Pritelor.Next.Windows.Forms.MultiSelectorOrientation.Horizontal;
			this.mulSelCmdAssign.ShowButtonAddAll = false;
			this.mulSelCmdAssign.ShowButtonAddOne = false;
			this.mulSelCmdAssign.ShowButtonRemoveAll = false;
			this.mulSelCmdAssign.ShowButtonRemoveOne = false;
			this.mulSelCmdAssign.Size = new System.Drawing.Size(792, 336);
			this.mulSelCmdAssign.TabIndex = 1;
			this.mulSelCmdAssign.UpdateCommand = null;
			this.mulSelCmdAssign.UseCheckBoxColumn = true;
			this.mulSelCmdAssign.View = Pritelor.Next.Windows.Forms.MultiSelectorView.Detail;
			// 
			// lblCmdRecovered
			// 
			this.lblCmdRecovered.AutoSize = true;
			this.lblCmdRecovered.Location = new System.Drawing.Point(448, 8);
			this.lblCmdRecovered.Name = "lblCmdRecovered";
			this.lblCmdRecovered.Size = new System.Drawing.Size(169, 19);
			this.lblCmdRecovered.TabIndex = 8;
			this.lblCmdRecovered.Text = "Comandas recuperadas:";
			// 
			// lblCmdAssigned
			// 
			this.lblCmdAssigned.AutoSize = true;
			this.lblCmdAssigned.Location = new System.Drawing.Point(7, 7);
			this.lblCmdAssigned.Name = "lblCmdAssigned";
			this.lblCmdAssigned.Size = new System.Drawing.Size(153, 19);
			this.lblCmdAssigned.TabIndex = 1;
			this.lblCmdAssigned.Text = "Comandas asignadas:";
			// 
			// tabTables
			// 
			this.tabTables.Controls.Add(this.mulSelTablesAssign);
			this.tabTables.Controls.Add(this.lblTablesAvailable);
			this.tabTables.Controls.Add(this.lblTablesAssigned);
			this.tabTables.Location = new System.Drawing.Point(4, 28);
			this.tabTables.Name = "tabTables";
			this.tabTables.Size = new System.Drawing.Size(792, 368);
			this.tabTables.TabIndex = 1;
			this.tabTables.Text = "Mesas";
			// 
			// mulSelTablesAssign
			// 
			this.mulSelTablesAssign.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.mulSelTablesAssign.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.mulSelTablesAssign.ColumnHashTable = null;
			this.mulSelTablesAssign.DeleteCommand = null;
			this.mulSelTablesAssign.DisplayMember = "";
			this.mulSelTablesAssign.DockPadding.All = 12;
			this.mulSelTablesAssign.InsertCommand = null;
			this.mulSelTablesAssign.Location = new System.Drawing.Point(0, 24);
			this.mulSelTablesAssign.Name = "mulSelTablesAssign";
			this.mulSelTablesAssign.Orientation = Pritelor.Next.Windows.Forms.MultiSelectorOrientation.Horizontal;
			this.mulSelTablesAssign.ShowButtonAddAll = false;
			this.mulSelTablesAssign.ShowButtonAddOne = false;
			this.mulSelTablesAssign.ShowButtonRemoveAll = false;
			this.mulSelTablesAssign.ShowButtonRemoveOne = false;
			this.mulSelTablesAssign.Size = new System.Drawing.Size(792, 336);
			this.mulSelTablesAssign.TabIndex = 3;
			this.mulSelTablesAssign.UpdateCommand = null;
			this.mulSelTablesAssign.UseCheckBoxColumn = true;
			this.mulSelTablesAssign.View = Pritelor.Next.Windows.Forms.MultiSelectorView.Detail;
			// 
			// lblTablesAvailable
			// 
			this.lblTablesAvailable.AutoSize = true;
			this.lblTablesAvailable.Location = new System.Drawing.Point(448, 8);
			this.lblTablesAvailable.Name = "lblTablesAvailable";
			this.lblTablesAvailable.Size = new System.Drawing.Size(93, 19);
			this.lblTablesAvailable.TabIndex = 12;
			this.lblTablesAvailable.Text = "Mesas libres:";
			// 
			// lblTablesAssigned
			// 
			this.lblTablesAssigned.AutoSize = true;
			this.lblTablesAssigned.Location = new System.Drawing.Point(7, 7);
			this.lblTablesAssigned.Name = "lblTablesAssigned";
			this.lblTablesAssigned.Size = new System.Drawing.Size(124, 19);
			this.lblTablesAssigned.TabIndex = 11;
			this.lblTablesAssigned.Text = "Mesas asignadas:";
			// 
			// tabConfiguration
			// 
			this.tabConfiguration.Controls.Add(this.gbxConfigDayInfo);
			this.tabConfiguration.Controls.Add(this.gbxConfigGeneralInfo);
			this.tabConfiguration.Location = new System.Drawing.Point(4, 28);
			this.tabConfiguration.Name = "tabConfiguration";
			this.tabConfiguration.Size = new System.Drawing.Size(792, 368);
			this.tabConfiguration.TabIndex = 2;
			this.tabConfiguration.Text = "Información";
			// 
			// gbxConfigDayInfo
			// 
			this.gbxConfigDayInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gbxConfigDayInfo.Controls.Add(this.lblComissions2);
			this.gbxConfigDayInfo.Controls.Add(this.lblComissions);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfigOthersSales);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfigTCTips);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfigTotalSales);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfigMoneyReturn);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfigDiscounts);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfigTCSales);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfigCashSales);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfig16);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfigPendentCmds);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfigToDoCmds);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfigUsedCmds);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfigDate);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfig15);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfig14);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfig13);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfig12);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfig11);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfig10);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfig9);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfig8);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfig7);
			this.gbxConfigDayInfo.Controls.Add(this.lblConfig6);
			this.gbxConfigDayInfo.Location = new System.Drawing.Point(408, 14);
			this.gbxConfigDayInfo.Name = "gbxConfigDayInfo";
			this.gbxConfigDayInfo.Size = new System.Drawing.Size(368, 338);
			this.gbxConfigDayInfo.TabIndex = 1;
			this.gbxConfigDayInfo.TabStop = false;
			this.gbxConfigDayInfo.Text = "Del día";
			// 
			// lblComissions2
			// 
			this.lblComissions2.AutoSize = true;
			this.lblComissions2.Location = new System.Drawing.Point(248, 312);
			this.lblComissions2.Name = "lblComissions2";
			this.lblComissions2.Size = new System.Drawing.Size(0, 19);
			this.lblComissions2.TabIndex = 72;
			this.lblComissions2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblComissions
			// 
			this.lblComissions.AutoSize = true;
			this.lblComissions.Location = new System.Drawing.Point(32, 312);
			this.lblComissions.Name = "lblComissions";
			this.lblComissions.Size = new System.Drawing.Size(149, 19);
			this.lblComissions.TabIndex = 71;
			this.lblComissions.Text = "Comisiones a Cocina:";
			this.lblComissions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigOthersSales
			// 
			this.lblConfigOthersSales.AutoSize = true;
			this.lblConfigOthersSales.Location = new System.Drawing.Point(248, 184);
			this.lblConfigOthersSales.Name = "lblConfigOthersSales";
			this.lblConfigOthersSales.Size = new System.Drawing.Size(0, 19);
			this.lblConfigOthersSales.TabIndex = 70;
			this.lblConfigOthersSales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigTCTips
			// 
			this.lblConfigTCTips.AutoSize = true;
			this.lblConfigTCTips.Location = new System.Drawing.Point(248, 288);
			this.lblConfigTCTips.Name = "lblConfigTCTips";
			this.lblConfigTCTips.Size = new System.Drawing.Size(0, 19);
			this.lblConfigTCTips.TabIndex = 69;
			this.lblConfigTCTips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigTotalSales
			// 
			this.lblConfigTotalSales.AutoSize = true;
			this.lblConfigTotalSales.Location = new System.Drawing.Point(248, 256);
			this.lblConfigTotalSales.Name = "lblConfigTotalSales";
			this.lblConfigTotalSales.Size = new System.Drawing.Size(0, 19);
			this.lblConfigTotalSales.TabIndex = 68;
			this.lblConfigTotalSales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigMoneyReturn
			// 
			this.lblConfigMoneyReturn.AutoSize = true;
			this.lblConfigMoneyReturn.Location = new System.Drawing.Point(248, 232);
			this.lblConfigMoneyReturn.Name = "lblConfigMoneyReturn";
			this.lblConfigMoneyReturn.Size = new System.Drawing.Size(0, 19);
			this.lblConfigMoneyReturn.TabIndex = 67;
			this.lblConfigMoneyReturn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigDiscounts
			// 
			this.lblConfigDiscounts.AutoSize = true;
			this.lblConfigDiscounts.Location = new System.Drawing.Point(248, 208);
			this.lblConfigDiscounts.Name = "lblConfigDiscounts";
			this.lblConfigDiscounts.Size = new System.Drawing.Size(0, 19);
			this.lblConfigDiscounts.TabIndex = 66;
			this.lblConfigDiscounts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigTCSales
			// 
			this.lblConfigTCSales.AutoSize = true;
			this.lblConfigTCSales.Location = new System.Drawing.Point(248, 152);
			this.lblConfigTCSales.Name = "lblConfigTCSales";
			this.lblConfigTCSales.Size = new System.Drawing.Size(0, 19);
			this.lblConfigTCSales.TabIndex = 65;
			this.lblConfigTCSales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigCashSales
			// 
			this.lblConfigCashSales.AutoSize = true;
			this.lblConfigCashSales.Location = new System.Drawing.Point(248, 128);
			this.lblConfigCashSales.Name = "lblConfigCashSales";
			this.lblConfigCashSales.Size = new System.Drawing.Size(0, 19);
			this.lblConfigCashSales.TabIndex = 64;
			this.lblConfigCashSales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig16
			// 
			this.lblConfig16.AutoSize = true;
			this.lblConfig16.Location = new System.Drawing.Point(32, 104);
			this.lblConfig16.Name = "lblConfig16";
			this.lblConfig16.Size = new System.Drawing.Size(162, 19);
			this.lblConfig16.TabIndex = 63;
			this.lblConfig16.Text = "Comandas Canceladas:";
			this.lblConfig16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigPendentCmds
			// 
			this.lblConfigPendentCmds.AutoSize = true;
			this.lblConfigPendentCmds.Location = new System.Drawing.Point(248, 104);
			this.lblConfigPendentCmds.Name = "lblConfigPendentCmds";
			this.lblConfigPendentCmds.Size = new System.Drawing.Size(0, 19);
			this.lblConfigPendentCmds.TabIndex = 62;
			this.lblConfigPendentCmds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigToDoCmds
			// 
			this.lblConfigToDoCmds.AutoSize = true;
			this.lblConfigToDoCmds.Location = new System.Drawing.Point(248, 80);
			this.lblConfigToDoCmds.Name = "lblConfigToDoCmds";
			this.lblConfigToDoCmds.Size = new System.Drawing.Size(0, 19);
			this.lblConfigToDoCmds.TabIndex = 61;
			this.lblConfigToDoCmds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigUsedCmds
			// 
			this.lblConfigUsedCmds.AutoSize = true;
			this.lblConfigUsedCmds.Location = new System.Drawing.Point(248, 48);
			this.lblConfigUsedCmds.Name = "lblConfigUsedCmds";
			this.lblConfigUsedCmds.Size = new System.Drawing.Size(0, 19);
			this.lblConfigUsedCmds.TabIndex = 60;
			this.lblConfigUsedCmds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigDate
			// 
			this.lblConfigDate.AutoSize = true;
			this.lblConfigDate.Location = new System.Drawing.Point(248, 24);
			this.lblConfigDate.Name = "lblConfigDate";
			this.lblConfigDate.Size = new System.Drawing.Size(0, 19);
			this.lblConfigDate.TabIndex = 59;
			this.lblConfigDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig15
			// 
			this.lblConfig15.AutoSize = true;
			this.lblConfig15.Location = new System.Drawing.Point(32, 288);
			this.lblConfig15.Name = "lblConfig15";
			this.lblConfig15.Size = new System.Drawing.Size(98, 19);
			this.lblConfig15.TabIndex = 58;
			this.lblConfig15.Text = "Propina Final:";
			this.lblConfig15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig14
			// 
			this.lblConfig14.AutoSize = true;
			this.lblConfig14.Location = new System.Drawing.Point(32, 256);
			this.lblConfig14.Name = "lblConfig14";
			this.lblConfig14.Size = new System.Drawing.Size(148, 19);
			this.lblConfig14.TabIndex = 57;
			this.lblConfig14.Text = "Ventas netas totales:";
			this.lblConfig14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig13
			// 
			this.lblConfig13.AutoSize = true;
			this.lblConfig13.Location = new System.Drawing.Point(32, 232);
			this.lblConfig13.Name = "lblConfig13";
			this.lblConfig13.Size = new System.Drawing.Size(200, 19);
			this.lblConfig13.TabIndex = 56;
			this.lblConfig13.Text = "Cancelaciones/Devoluciones:";
			this.lblConfig13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig12
			// 
			this.lblConfig12.AutoSize = true;
			this.lblConfig12.Location = new System.Drawing.Point(32, 208);
			this.lblConfig12.Name = "lblConfig12";
			this.lblConfig12.Size = new System.Drawing.Size(88, 19);
			this.lblConfig12.TabIndex = 55;
			this.lblConfig12.Text = "Descuentos:";
			this.lblConfig12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig11
			// 
			this.lblConfig11.AutoSize = true;
			this.lblConfig11.Location = new System.Drawing.Point(32, 184);
			this.lblConfig11.Name = "lblConfig11";
			this.lblConfig11.Size = new System.Drawing.Size(96, 19);
			this.lblConfig11.TabIndex = 54;
			this.lblConfig11.Text = "Ventas otros:";
			this.lblConfig11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig10
			// 
			this.lblConfig10.AutoSize = true;
			this.lblConfig10.Location = new System.Drawing.Point(32, 152);
			this.lblConfig10.Name = "lblConfig10";
			this.lblConfig10.Size = new System.Drawing.Size(89, 19);
			this.lblConfig10.TabIndex = 53;
			this.lblConfig10.Text = "Ventas T.C.:";
			this.lblConfig10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig9
			// 
			this.lblConfig9.AutoSize = true;
			this.lblConfig9.Location = new System.Drawing.Point(32, 128);
			this.lblConfig9.Name = "lblConfig9";
			this.lblConfig9.Size = new System.Drawing.Size(114, 19);
			this.lblConfig9.TabIndex = 52;
			this.lblConfig9.Text = "Ventas efectivo:";
			this.lblConfig9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig8
			// 
			this.lblConfig8.AutoSize = true;
			this.lblConfig8.Location = new System.Drawing.Point(32, 80);
			this.lblConfig8.Name = "lblConfig8";
			this.lblConfig8.Size = new System.Drawing.Size(144, 19);
			this.lblConfig8.TabIndex = 51;
			this.lblConfig8.Text = "Comandas faltantes:";
			this.lblConfig8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig7
			// 
			this.lblConfig7.AutoSize = true;
			this.lblConfig7.Location = new System.Drawing.Point(32, 48);
			this.lblConfig7.Name = "lblConfig7";
			this.lblConfig7.Size = new System.Drawing.Size(149, 19);
			this.lblConfig7.TabIndex = 50;
			this.lblConfig7.Text = "Comandas utilizadas:";
			this.lblConfig7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig6
			// 
			this.lblConfig6.AutoSize = true;
			this.lblConfig6.Location = new System.Drawing.Point(32, 24);
			this.lblConfig6.Name = "lblConfig6";
			this.lblConfig6.Size = new System.Drawing.Size(50, 19);
			this.lblConfig6.TabIndex = 49;
			this.lblConfig6.Text = "Fecha:";
			this.lblConfig6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbxConfigGeneralInfo
			// 
			this.gbxConfigGeneralInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gbxConfigGeneralInfo.Controls.Add(this.lblConfigWeekHours);
			this.gbxConfigGeneralInfo.Controls.Add(this.lblConfigSchedule);
			this.gbxConfigGeneralInfo.Controls.Add(this.lblConfigWaiterNum);
			this.gbxConfigGeneralInfo.Controls.Add(this.lblConfigEmployeeNum);
			this.gbxConfigGeneralInfo.Controls.Add(this.lblConfigName);
			this.gbxConfigGeneralInfo.Controls.Add(this.lblConfig5);
			this.gbxConfigGeneralInfo.Controls.Add(this.lblConfig4);
			this.gbxConfigGeneralInfo.Controls.Add(this.lblConfig3);
			this.gbxConfigGeneralInfo.Controls.Add(this.lblConfig2);
			this.gbxConfigGeneralInfo.Controls.Add(this.lblConfig1);
			this.gbxConfigGeneralInfo.Location = new System.Drawing.Point(16, 14);
			this.gbxConfigGeneralInfo.Name = "gbxConfigGeneralInfo";
			this.gbxConfigGeneralInfo.Size = new System.Drawing.Size(376, 338);
			this.gbxConfigGeneralInfo.TabIndex = 0;
			this.gbxConfigGeneralInfo.TabStop = false;
			this.gbxConfigGeneralInfo.Text = "General";
			// 
			// lblConfigWeekHours
			// 
			this.lblConfigWeekHours.AutoSize = true;
			this.lblConfigWeekHours.Location = new System.Drawing.Point(176, 288);
			this.lblConfigWeekHours.Name = "lblConfigWeekHours";
			this.lblConfigWeekHours.Size = new System.Drawing.Size(0, 19);
			this.lblConfigWeekHours.TabIndex = 29;
			this.lblConfigWeekHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigSchedule
			// 
			this.lblConfigSchedule.Location = new System.Drawing.Point(112, 132);
			this.lblConfigSchedule.Name = "lblConfigSchedule";
			this.lblConfigSchedule.Size = new System.Drawing.Size(232, 136);
			this.lblConfigSchedule.TabIndex = 28;
			// 
			// lblConfigWaiterNum
			// 
			this.lblConfigWaiterNum.AutoSize = true;
			this.lblConfigWaiterNum.Location = new System.Drawing.Point(176, 92);
			this.lblConfigWaiterNum.Name = "lblConfigWaiterNum";
			this.lblConfigWaiterNum.Size = new System.Drawing.Size(0, 19);
			this.lblConfigWaiterNum.TabIndex = 27;
			this.lblConfigWaiterNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigEmployeeNum
			// 
			this.lblConfigEmployeeNum.AutoSize = true;
			this.lblConfigEmployeeNum.Location = new System.Drawing.Point(176, 52);
			this.lblConfigEmployeeNum.Name = "lblConfigEmployeeNum";
			this.lblConfigEmployeeNum.Size = new System.Drawing.Size(0, 19);
			this.lblConfigEmployeeNum.TabIndex = 26;
			this.lblConfigEmployeeNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfigName
			// 
			this.lblConfigName.AutoSize = true;
			this.lblConfigName.Location = new System.Drawing.Point(176, 20);
			this.lblConfigName.Name = "lblConfigName";
			this.lblConfigName.Size = new System.Drawing.Size(0, 19);
			this.lblConfigName.TabIndex = 25;
			this.lblConfigName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig5
			// 
			this.lblConfig5.AutoSize = true;
			this.lblConfig5.Location = new System.Drawing.Point(12, 288);
			this.lblConfig5.Name = "lblConfig5";
			this.lblConfig5.Size = new System.Drawing.Size(126, 19);
			this.lblConfig5.TabIndex = 24;
			this.lblConfig5.Text = "Horas semanales:";
			this.lblConfig5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig4
			// 
			this.lblConfig4.AutoSize = true;
			this.lblConfig4.Location = new System.Drawing.Point(12, 132);
			this.lblConfig4.Name = "lblConfig4";
			this.lblConfig4.Size = new System.Drawing.Size(60, 19);
			this.lblConfig4.TabIndex = 23;
			this.lblConfig4.Text = "Horario:";
			this.lblConfig4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig3
			// 
			this.lblConfig3.AutoSize = true;
			this.lblConfig3.Location = new System.Drawing.Point(12, 92);
			this.lblConfig3.Name = "lblConfig3";
			this.lblConfig3.Size = new System.Drawing.Size(109, 19);
			this.lblConfig3.TabIndex = 22;
			this.lblConfig3.Text = "No. de mesero:";
			this.lblConfig3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig2
			// 
			this.lblConfig2.AutoSize = true;
			this.lblConfig2.Location = new System.Drawing.Point(12, 52);
			this.lblConfig2.Name = "lblConfig2";
			this.lblConfig2.Size = new System.Drawing.Size(125, 19);
			this.lblConfig2.TabIndex = 21;
			this.lblConfig2.Text = "No. de empleado:";
			this.lblConfig2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConfig1
			// 
			this.lblConfig1.AutoSize = true;
			this.lblConfig1.Location = new System.Drawing.Point(12, 20);
			this.lblConfig1.Name = "lblConfig1";
			this.lblConfig1.Size = new System.Drawing.Size(130, 19);
			this.lblConfig1.TabIndex = 20;
			this.lblConfig1.Text = "Nombre completo:";
			this.lblConfig1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblBtnCmdNew
			// 
			this.lblBtnCmdNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblBtnCmdNew.BackColor = System.Drawing.Color.Transparent;
			this.lblBtnCmdNew.Cancel = false;
			this.lblBtnCmdNew.Control = null;
			this.lblBtnCmdNew.DialogAssemblyClass = "POSDialogWaiterNewCmd";
			this.lblBtnCmdNew.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnCmdNew.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnCmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblBtnCmdNew.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnCmdNew.Image")));
			this.lblBtnCmdNew.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblBtnCmdNew.Location = new System.Drawing.Point(175, -1);
			this.lblBtnCmdNew.Name = "lblBtnCmdNew";
			this.lblBtnCmdNew.ParentForm = this;
			this.lblBtnCmdNew.Size = new System.Drawing.Size(185, 27);
			this.lblBtnCmdNew.TabIndex = 6;
			this.lblBtnCmdNew.Text = "Rango de Comandas";
			this.lblBtnCmdNew.Click += new System.EventHandler(this.lblBtnCmdNew_Click);
			this.lblBtnCmdNew.OpenToReturn += new System.EventHandler(this.lblBtnCmdNew_OpenToReturn);
			// 
			// lblBtnTablesTransfer
			// 
			this.lblBtnTablesTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblBtnTablesTransfer.BackColor = System.Drawing.Color.Transparent;
			this.lblBtnTablesTransfer.Cancel = false;
			this.lblBtnTablesTransfer.Control = null;
			this.lblBtnTablesTransfer.DialogAssemblyClass = "POSDialogTransferTable";
			this.lblBtnTablesTransfer.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnTablesTransfer.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnTablesTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblBtnTablesTransfer.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnTablesTransfer.Image")));
			this.lblBtnTablesTransfer.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblBtnTablesTransfer.Location = new System.Drawing.Point(359, -1);
			this.lblBtnTablesTransfer.Name = "lblBtnTablesTransfer";
			this.lblBtnTablesTransfer.ParentForm = this;
			this.lblBtnTablesTransfer.Size = new System.Drawing.Size(185, 27);
			this.lblBtnTablesTransfer.TabIndex = 7;
			this.lblBtnTablesTransfer.Text = "Transferencia Mesas";
			this.lblBtnTablesTransfer.Click += new System.EventHandler(this.lblBtnTablesTransfer_Click);
			this.lblBtnTablesTransfer.OpenToReturn += new System.EventHandler(this.lblBtnTablesTransfer_OpenToReturn);
			// 
			// lblBtnCashierCut
			// 
			this.lblBtnCashierCut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBtnCashierCut.BackColor = System.Drawing.Color.Transparent;
			this.lblBtnCashierCut.Cancel = false;
			this.lblBtnCashierCut.Control = null;
			this.lblBtnCashierCut.DialogAssemblyClass = "POSCommandRecovery";
			this.lblBtnCashierCut.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnCashierCut.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnCashierCut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblBtnCashierCut.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnCashierCut.Image")));
			this.lblBtnCashierCut.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblBtnCashierCut.Location = new System.Drawing.Point(17, -1);
			this.lblBtnCashierCut.Name = "lblBtnCashierCut";
			this.lblBtnCashierCut.ParentForm = this;
			this.lblBtnCashierCut.Size = new System.Drawing.Size(159, 27);
			this.lblBtnCashierCut.TabIndex = 5;
			this.lblBtnCashierCut.Text = "Corte Mesero";
			this.lblBtnCashierCut.Click += new System.EventHandler(this.lblBtnCashierCut_Click);
			// 
			// btnWaiterCancel
			// 
			this.btnWaiterCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWaiterCancel.Location = new System.Drawing.Point(728, 441);
			this.btnWaiterCancel.Name = "btnWaiterCancel";
			this.btnWaiterCancel.Size = new System.Drawing.Size(80, 24);
			this.btnWaiterCancel.TabIndex = 8;
			this.btnWaiterCancel.Text = "Cerrar";
			this.btnWaiterCancel.Click += new System.EventHandler(this.btnWaiterCancel_Click);
			// 
			// styledToolbar1
			// 
			this.styledToolbar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar1.BackgroundImage")));
			this.styledToolbar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.styledToolbar1.Controls.Add(this.lblBtnCashierCut);
			this.styledToolbar1.Controls.Add(this.lblBtnTablesTransfer);
			this.styledToolbar1.Controls.Add(this.lblBtnCmdNew);
			this.styledToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.styledToolbar1.Location = new System.Drawing.Point(0, 0);
			this.styledToolbar1.Name = "styledToolbar1";
			this.styledToolbar1.Size = new System.Drawing.Size(818, 25);
			this.styledToolbar1.TabIndex = 45;
			this.styledToolbar1.Text = "styledToolbar1";
			// 
			// POSWaiterAdmin
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.ClientSize = new System.Drawing.Size(818, 472);
			this.ControlBox = false;
			this.Controls.Add(this.styledToolbar1);
			this.Controls.Add(this.btnWaiterCancel);
			this.Controls.Add(this.tabCtrlWaiterAdmin);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "POSWaiterAdmin";
			this.Share = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Meseros - Nombre del mesero (ID)";
			this.Load += new System.EventHandler(this.POSWaiterAdmin_Load);
			this.tabCtrlWaiterAdmin.ResumeLayout(false);
			this.tabCommand.ResumeLayout(false);
			this.tabTables.ResumeLayout(false);
			this.tabConfiguration.ResumeLayout(false);
			this.gbxConfigDayInfo.ResumeLayout(false);
			this.gbxConfigGeneralInfo.ResumeLayout(false);
			this.styledToolbar1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		#region Initialize
		/// <summary>
		/// Environment ids for the current session. They default to -1 when InitializeVariables
		/// cannot read them.
		/// </summary>
		int storeID = -1;
		int posID = -1;
		int wrhsID = -1;
		string storeName = "";
		string posName = "";
		string date = "";
		/// <summary>
		/// Reads the store, POS and warehouse ids from AppSession.EnvVariables and looks up the
		/// store and POS names with scalar queries. Any failure, such as a missing key or a query
		/// returning null, is caught. The user is then told to reopen the form, and the fields keep
		/// whatever was set before the failure.
		/// </summary>
		private void InitializeVariables()
		{
			try
			{
				storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"]);
				posID = Convert.ToInt32(AppSession.EnvVariables["posID"]);
				// The key is read as "whrsID", spelled as shown.
				wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"]);
				storeName = this.DataHelper.QueryScalar("Select name from stores where store_id="+ storeID).ToString();
				posName = this.DataHelper.QueryScalar("Select name from point_of_sales where pos_id="+ posID).ToString();
			}
			catch(Exception exc)
			{
				// The exception text is produced but discarded; only the message box reports the
				// failure.
				exc.ToString();
				MessageBox.Show("No se pudo accesar las variables de ambiente. \n Favor de abrir nuevamente la forma para evitar futuros problemas.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Only single add and remove are allowed on both lists. As a result, the AfterAddAll and
		/// AfterRemoveAll handlers are only reachable if these flags change.
		/// </summary>
		private void InitializeOtherControls()
		{
			this.mulSelCmdAssign.ShowButtonAddOne = true;
			this.mulSelCmdAssign.ShowButtonRemoveOne = true;
			this.mulSelCmdAssign.ShowButtonAddAll = false;
			this.mulSelCmdAssign.ShowButtonRemoveAll = false;

			this.mulSelTablesAssign.ShowButtonAddOne = true;
			this.mulSelTablesAssign.ShowButtonRemoveOne = true;
			this.mulSelTablesAssign.ShowButtonAddAll = false;
			this.mulSelTablesAssign.ShowButtonRemoveAll = false;
		}
		#endregion

        #region Methods

        /// <summary>
        /// Writes the database status of command ranges to match the list each row now sits in.
        /// With isUnassigned true, every right-hand row not already "R" is set to status R with
        /// usr_id -1. Otherwise, every left-hand row not already "A" is set to status A with this
        /// waiter's usrId. Rows already in the target state are skipped, so repeated calls only
        /// touch moved rows. The first failed update shows its id and stops the loop, leaving later
        /// rows unchanged. Exceptions are caught and discarded.
        /// </summary>
        private void ChangeStatusToCommandRange(bool isUnassigned)
        {
            try
            {
               // A new cashier object is created against the form's DataHelper so that every
               // update goes through the form's connection.
               objCashier = new POSCashier();
                objCashier.DataHelper = this.DataHelper;

                if (isUnassigned) // *********** UNASSIGNED ***********
                {
                    foreach (DataRow dr in this.mulSelCmdAssign.RightDataContainer.DataSource.Rows)
                    {
                        // Rows already marked R are ones that were never moved, so only rows just
                        // moved into the free list get updated.
                        if (dr["status"].ToString() != "R")
                        {
                            posParams = new Hashtable();
                            posParams.Add("@command_range_id@", dr["command_range_id"].ToString(), "False");
                            posParams.Add("@status@", "R", "True");
                            posParams.Add("@usr_id@", "-1", "False");

                            if (objCashier.UpdateCommandRange(posParams))
                            {
                                // The in-memory row is updated only after the database update
                                // succeeds, so the list keeps showing the old status for a failed
                                // row.
                                dr["status"] = "R";
                                dr["usr_id"] = -1;
                            }
                            else
                            {
                                MessageBox.Show("Hubo un error con el ID: " +  dr["command_range_id"].ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Stops at the first failure. Rows after it in the list keep their
                                // old database status until the next move triggers another pass.
                                break;
                            }
                        }
                    }
                }
                else // *********** ASSIGNED ***********
                {
                    // The left list holds the waiter's ranges. Any row there without status A has
                    // just been moved in and is claimed for usrId.
                    foreach (DataRow dr in this.mulSelCmdAssign.LeftDataContainer.DataSource.Rows)
                    {
                        if (dr["status"].ToString() != "A")
                        {
                            posParams = new Hashtable();
                            posParams.Add("@command_range_id@", dr["command_range_id"].ToString(), "False");
                            posParams.Add("@status@", "A", "True");
                            posParams.Add("@usr_id@", usrId.ToString(), "False");

                            if (objCashier.UpdateCommandRange(posParams))
                            {
                                dr["status"] = "A";
                                dr["usr_id"] = usrId;
                            }
                            else
                            {
                                MessageBox.Show("Hubo un error con el ID: " + dr["command_range_id"].ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                        }
                    }
                } 
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
        }
        /// <summary>
        /// The table version of ChangeStatusToCommandRange. Right-hand rows not "0" are freed with
        /// assigned 0 and usr_id -1, and left-hand rows not "1" are assigned to this waiter. The
        /// DataRow also gets employee_id set to -1 or to employeeId to match. The first failed
        /// update stops the loop with a message, and exceptions are discarded.
        /// </summary>
        private void ChangeStatusToTables(bool isUnassigned)
        {
            try
            {
                objCashier = new POSCashier();
                objCashier.DataHelper = this.DataHelper;

                if (isUnassigned) // *********** UNASSIGNED ***********
                {
                    foreach (DataRow dr in this.mulSelTablesAssign.RightDataContainer.DataSource.Rows)
                    {
                        // The assigned column is compared as text, so the values "0" and "1" are
                        // the only states this method recognises.
                        if (dr["assigned"].ToString() != "0")
                        {
                            posParams = new Hashtable();
                            posParams.Add("@table_id@", dr["table_id"].ToString(), "False");
                            posParams.Add("@assigned@", "0", "True");
                            posParams.Add("@usr_id@", "-1", "False");

                            if (objCashier.UpdateTransferedTable(posParams))
                            {
                                dr["assigned"] = "0";
                                dr["usr_id"] = -1;
                                // employee_id is cleared only in the row, since no employee id is
                                // sent in the update parameters.
                                dr["employee_id"] = -1;
                            }
                            else
                            {
                                MessageBox.Show("Hubo un error con el ID: " + dr["table_id"].ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                        }
                    }
                }
                else // *********** ASSIGNED ***********
                {
                    foreach (DataRow dr in this.mulSelTablesAssign.LeftDataContainer.DataSource.Rows)
                    {
                        if (dr["assigned"].ToString() != "1")
                        {
                            posParams = new Hashtable();
                            posParams.Add("@table_id@", dr["table_id"].ToString(), "False");
                            posParams.Add("@assigned@", "1", "True");
                            posParams.Add("@usr_id@", usrId.ToString(), "False");

                            if (objCashier.UpdateTransferedTable(posParams))
                            {
                                dr["assigned"] = "1";
                                dr["usr_id"] = usrId;
                                dr["employee_id"] = employeeId;
                            }
                            else
                            {
                                MessageBox.Show("Hubo un error con el ID: " + dr["table_id"].ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
        }

        /// <summary>
        /// Fills the command selector. The right list gets ranges with status R and usr_id -1, and
        /// the left list gets ranges with status A for this waiter. Each list is loaded with its
        /// own query, and column names and sizes come from the same DataHelper result. A failed
        /// query shows a message but does not stop the other list from loading. Runs at start, on
        /// returning to the commands tab, and after the new-range dialog returns.
        /// </summary>
        private void LoadCommandsInitial()
        {
            // usrId -1 means the parent variables were missing. Nothing is loaded and no move
            // handlers are attached.
            if (usrId != -1)
            {
                objCashier = new POSCashier();
                this.objCashier.DataHelper = this.DataHelper;

                #region Unassigned
                // The free pool is queried with usr_id -1, matching the value written when a range
                // is released.
                posParams = new Hashtable();
                posParams.Add("@status@", "R", "True");
                posParams.Add("@usr_id@", -1, "False");

                if (objCashier.SelectCommandRange(posParams))
                {
                    this.mulSelCmdAssign.View = MultiSelectorView.Detail;
                    // The DataTable is taken from the DataHelper right after the query, before the
                    // next query replaces the result.
                    this.mulSelCmdAssign.RightDataContainer.DataSource = this.objCashier.DataHelper.DataTable;
                    this.mulSelCmdAssign.ColumnHashTable = this.objCashier.DataHelper.ColumnHashTable;
                    this.mulSelCmdAssign.SetColumnNames(MultiSelector.MultiSelectorDatagrid.DataContainerRight);
                    this.mulSelCmdAssign.SetColumnSizes(MultiSelector.MultiSelectorDatagrid.DataContainerRight);
                }
                else
                {
                    MessageBox.Show("No se pudo cargar la información de las comandas sin asignar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion

                #region Assigned
                objCashier = new POSCashier();
                this.objCashier.DataHelper = this.DataHelper;

                posParams = new Hashtable();
                posParams.Add("@status@", "A", "True");
                posParams.Add("@usr_id@", usrId.ToString(), "False");

                if (objCashier.SelectCommandRange(posParams))
                {
                    this.mulSelCmdAssign.View = MultiSelectorView.Detail;
                    // Left is the waiter's side, right is the free side. The AfterAdd handlers
                    // treat rows in the right list as released, and the AfterRemove handlers treat
                    // rows in the left list as assigned.
                    this.mulSelCmdAssign.LeftDataContainer.DataSource = this.objCashier.DataHelper.DataTable;
                    this.mulSelCmdAssign.ColumnHashTable = this.objCashier.DataHelper.ColumnHashTable;
                    this.mulSelCmdAssign.SetColumnNames(MultiSelector.MultiSelectorDatagrid.DataContainerLeft);
                    this.mulSelCmdAssign.SetColumnSizes(MultiSelector.MultiSelectorDatagrid.DataContainerLeft);
                }
                else
                {
                    MessageBox.Show("No se pudo cargar la información de las comandas para el mesero seleccionado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion

                // The move handlers are attached here each time this method runs.
                mulSelCmdAssign.AfterAddAll += new MultiSelector.AfterAddAllEventHandler(mulSelCmdAssign_AfterAddAll);
                mulSelCmdAssign.AfterAddOne += new MultiSelector.AfterAddOneEventHandler(mulSelCmdAssign_AfterAddOne);
                mulSelCmdAssign.AfterRemoveAll += new MultiSelector.AfterRemoveAllEventHandler(mulSelCmdAssign_AfterRemoveAll);
                mulSelCmdAssign.AfterRemoveOne += new MultiSelector.AfterRemoveOneEventHandler(mulSelCmdAssign_AfterRemoveOne);
            }
            else
            {
                MessageBox.Show("El mesero no es valido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Fills the table selector for this store. The left list gets tables assigned to usrId,
        /// and the right list gets unassigned tables. It then attaches the Before handlers, which
        /// validate open accounts, and the After handlers, which write the new assignment. Runs
        /// when the tables tab is selected and after the transfer dialog returns.
        /// </summary>
        private void LoadTableInitial()
        {
            
            if (usrId != -1)
            {
                objCashier = new POSCashier();
                this.objCashier.DataHelper = this.DataHelper;

                #region Assigned
                posParams = new Hashtable();
                // Both table queries are limited to storeId from the parent variables, not to
                // storeID from the environment.
                posParams.Add("@usr_id@", usrId.ToString(), "False");
                posParams.Add("@store_id@", storeId.ToString(), "False");

                if (objCashier.SelectTableAsignedInitial(posParams))
                {
                    this.mulSelTablesAssign.View = MultiSelectorView.Detail;
                    this.mulSelTablesAssign.LeftDataContainer.DataSource = this.objCashier.DataHelper.DataTable;
                    this.mulSelTablesAssign.ColumnHashTable = this.objCashier.DataHelper.ColumnHashTable;
                    this.mulSelTablesAssign.SetColumnNames(MultiSelector.MultiSelectorDatagrid.DataContainerLeft);
                    this.mulSelTablesAssign.SetColumnSizes(MultiSelector.MultiSelectorDatagrid.DataContainerLeft);
                }
                else
                {
                    MessageBox.Show("No se pudo cargar la información de las mesas para el mesero seleccionado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion

                #region Unassigned
                // The same cashier object is reused for the second query. Its result replaces the
                // DataHelper contents only after the left list has taken its DataTable.
                posParams = new Hashtable();
                posParams.Add("@store_id@", storeId.ToString(), "False");                

                if (objCashier.SelectTableNotAsignedInitial(posParams))
                {
                    this.mulSelTablesAssign.View = MultiSelectorView.Detail;
                    this.mulSelTablesAssign.RightDataContainer.DataSource = this.objCashier.DataHelper.DataTable;
                    this.mulSelTablesAssign.ColumnHashTable = this.objCashier.DataHelper.ColumnHashTable;
                    this.mulSelTablesAssign.SetColumnNames(MultiSelector.MultiSelectorDatagrid.DataContainerRight);
                    this.mulSelTablesAssign.SetColumnSizes(MultiSelector.MultiSelectorDatagrid.DataContainerRight);
                }
                else
                {
                    MessageBox.Show("No se pudo cargar la información de las mesas sin asignar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion

                // Removing each handler before adding it keeps exactly one subscription per event,
                // however many times the tab is reloaded.
                mulSelTablesAssign.AfterAddAll -= new MultiSelector.AfterAddAllEventHandler(mulSelTablesAssign_AfterAddAll);
                mulSelTablesAssign.AfterAddOne -= new MultiSelector.AfterAddOneEventHandler(mulSelTablesAssign_AfterAddOne);
                mulSelTablesAssign.AfterRemoveAll -= new MultiSelector.AfterRemoveAllEventHandler(mulSelTablesAssign_AfterRemoveAll);
                mulSelTablesAssign.AfterRemoveOne -= new MultiSelector.AfterRemoveOneEventHandler(mulSelTablesAssign_AfterRemoveOne);
                mulSelTablesAssign.BeforeAddAll -= new MultiSelector.BeforeAddAllEventHandler(mulSelTablesAssign_BeforeAddAll);
                mulSelTablesAssign.BeforeAddOne -= new MultiSelector.BeforeAddOneEventHandler(mulSelTablesAssign_BeforeAddOne);
                mulSelTablesAssign.CancelClickEvent -= new MultiSelector.CancelClickEventHandler(mulSelTablesAssign_CancelClickEvent);
                mulSelTablesAssign.AfterAddAll += new MultiSelector.AfterAddAllEventHandler(mulSelTablesAssign_AfterAddAll);
                mulSelTablesAssign.AfterAddOne += new MultiSelector.AfterAddOneEventHandler(mulSelTablesAssign_AfterAddOne);
                mulSelTablesAssign.AfterRemoveAll += new MultiSelector.AfterRemoveAllEventHandler(mulSelTablesAssign_AfterRemoveAll);
                mulSelTablesAssign.AfterRemoveOne += new MultiSelector.AfterRemoveOneEventHandler(mulSelTablesAssign_AfterRemoveOne);
                mulSelTablesAssign.BeforeAddAll += new MultiSelector.BeforeAddAllEventHandler(mulSelTablesAssign_BeforeAddAll);
                mulSelTablesAssign.BeforeAddOne += new MultiSelector.BeforeAddOneEventHandler(mulSelTablesAssign_BeforeAddOne);
                mulSelTablesAssign.CancelClickEvent += new MultiSelector.CancelClickEventHandler(mulSelTablesAssign_CancelClickEvent);
            }
            else
            {
                MessageBox.Show("El mesero no es valido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Returns true only when the ValidateAccountTable query succeeds and its first row's count
        /// column is 0. A nonzero count, a failed query, or any exception (for example, no rows)
        /// returns false, which blocks the table from being released.
        /// </summary>
        private bool ValidateAccTable(int idTable)
        {
            try
            {
                objCashier = new POSCashier();
                this.objCashier.DataHelper = this.DataHelper;

                posParams = new Hashtable();
                posParams.Add("@table_id@", idTable, "False");

                if (objCashier.ValidateAccountTable(posParams))
                {
                    // Only the first row is read. The query is expected to return a single
                    // aggregate row with a count column.
                    if (Convert.ToInt32(this.objCashier.DataHelper.DataTable.Rows[0]["count"]) > 0)
                        return false;
                    else
                        return true;
                }
                else
                    return false;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Decides whether tables may leave the waiter's list by setting cancelFlag. With multiLine
        /// true, every table in the left list is checked; otherwise only the rows checked in the
        /// left grid are checked. The first table with an open account sets cancelFlag true and
        /// stops the loop. When every table passes, cancelFlag ends false; when nothing is checked,
        /// it keeps its previous value.
        /// </summary>
        private void ValidateTableAssigned(bool multiLine)
        {
            if (multiLine)
            {
                
                // Every assigned table is checked, whether or not it is selected.
                foreach (DataRow dr in this.mulSelTablesAssign.LeftDataContainer.DataSource.Rows)
                {
                    if (ValidateAccTable(Convert.ToInt32(dr["table_id"])))
                    {
                        cancelFlag = false;
                    }
                    else
                    {
                        cancelFlag = true;
                        break;
                    }
                }

                if (cancelFlag)
                    MessageBox.Show("No se pueden desasignar las mesas. \n Una de las mesas tiene una cuenta sin cerrar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                int idTable = -1;
                // The left container is cast to the grid type to read the rows ticked in its
                // checkbox column.
                ArrayList checkArray = ((MultiSelectorDataContainerDataGrid)this.mulSelTablesAssign.LeftDataContainer).GetSelectedCheckBoxColumnRows();

                foreach (DataRow dr in checkArray)
                {
                    idTable = Convert.ToInt32(dr["table_id"]);

                    if (ValidateAccTable(idTable))
                    {
                        cancelFlag = false;
                    }
                    else
                    {
                        MessageBox.Show("No se puede(n) desasignar la(s) mesa(s) seleccionada(s). \n La(s) mesa(s) tiene(n) una cuenta sin cerrar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cancelFlag = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the information tab and fills its labels, returning the personal fields and
        /// schedule in a table. The steps run in order on the shared DataHelper: open-waiter check,
        /// personal info, schedule, then, only when an open date was found, the day's command
        /// counts, missing commands, sales totals and commissions. Each result must be read before
        /// the next query replaces it. Sets the date, sales and tips fields and the commissions
        /// field, which the cut later uses.
        /// </summary>
        private Hashtable LoadConfigInitial()
        {
            Hashtable retTable = new Hashtable();
            objWaiter = new POSWaiter();
            objWaiter.DataHelper = this.DataHelper;

            posParams = new Hashtable();
            posParams.Add("@usr_id@", usrId.ToString(), "False");
            posParams.Add("@employee_id@", employeeId.ToString(), "False");

            // The first field of the first row is taken as the waiter's opening date and time.
            // Next moves onto that row before it is read.
            objWaiter.CheckOpenWaiter(posParams);
            this.DataHelper.Next();
            date = "";

            try
            {
                // A non-DateTime or missing value throws and leaves date empty. That disables
                // every day-based figure below and leaves the cut button in its current state.
                DateTime dt = (DateTime)this.DataHelper.FieldValue(0);
                date = dt.ToString("yyyy-MM-dd HH:mm:ss");
                date = date.Substring(0, 19);
            }
            catch(Exception)
            {
                date = "";
            }

            // The same parameter table, holding usr_id and employee_id, is reused for the personal
            // info query.
            objWaiter.LoadPersonalInfo(posParams);
            this.DataHelper.Next();

            retTable.Add("name", this.DataHelper.FieldValue("name"));
            lblConfigName.Text = this.DataHelper.FieldValue("name").ToString();

            retTable.Add("employee_id", this.DataHelper.FieldValue("employee_id"));
            lblConfigEmployeeNum.Text = this.DataHelper.FieldValue("employee_id").ToString();
            
            retTable.Add("code", this.DataHelper.FieldValue("code"));
            lblConfigWaiterNum.Text = this.DataHelper.FieldValue("code").ToString();
            
            retTable.Add("date", this.DataHelper.FieldValue("date"));
            // The date field is parsed with DateTime.Parse and shown in short date form. This
            // throws if the field does not hold a parsable date.
            lblConfigDate.Text = DateTime.Parse(this.DataHelper.FieldValue("date").ToString()).ToShortDateString();

            // GetSchedule adds the "schedule" and "WorkHours" keys, which the two lines below rely
            // on.
            GetSchedule(retTable);

            lblConfigSchedule.Text = retTable["schedule"].ToString();
            lblConfigWeekHours.Text = retTable["WorkHours"].ToString();

            // An open waiter date enables the cut button. From here on, "@date@" is added to
            // posParams, so every day query is limited to that opening date.
            if (date != "")
            {
                this.lblBtnCashierCut.Enabled = true;
                posParams.Add("@date@", date, "True");

                objWaiter.LoadNonMissingCommands(posParams);
                // The used-command table is kept by reference for the gap count below, before the
                // canceled and range queries run.
                DataTable dtUsedCmds = this.DataHelper.DataTable;                
                retTable.Add("usedCommands", this.DataHelper.DataTable.Rows.Count);
                lblConfigUsedCmds.Text = this.DataHelper.DataTable.Rows.Count.ToString();

                objWaiter.LoadCanceledCommands(posParams);
                int canceledCmds = this.DataHelper.DataTable.Rows.Count;
                retTable.Add("canceledCommands", this.DataHelper.DataTable.Rows.Count);
                lblConfigPendentCmds.Text = this.DataHelper.DataTable.Rows.Count.ToString();

                objWaiter.LoadCommandRanges(posParams);
                DataTable dtCommandRanges = this.DataHelper.DataTable;

                // Counts missing commands across all ranges. For each range, a slot array marks
                // used ids with "U", and the gaps are counted below the position of the last
                // matching used row. Example: range 100–109 with used ids 100, 101 and 104 in that
                // order marks positions 0, 1 and 4, so endInternalRange is 4. Positions 2 and 3
                // are unmarked, giving missing = 2.
                int missing = 0;

                foreach (DataRow commandR in dtCommandRanges.Rows)
                {
                    int initialRange = Convert.ToInt32(commandR["initial_range"]);
                    int endRange = Convert.ToInt32(commandR["end_range"]);

                    // One slot per command number, inclusive at both ends. A range of 100–109 has
                    // 10 slots.
                    string[] commandsUsed = new string[endRange - initialRange + 1];
                    int endInternalRange = 0;

                    for (int j = 0; j < dtUsedCmds.Rows.Count; j++)
                    {
                        if (Convert.ToInt32(dtUsedCmds.Rows[j]["command_id"]) >= initialRange &&
                                Convert.ToInt32(dtUsedCmds.Rows[j]["command_id"]) <= endRange)
                        {
                            int position = (Convert.ToInt32(dtUsedCmds.Rows[j]["command_id"]) - initialRange);
                            commandsUsed[position] = "U";
                            // Rows are scanned in table order, so this ends as the position of the
                            // last matching row. It equals the highest used position only when the
                            // rows arrive in ascending order.
                            endInternalRange = position;
                        }
                    }

                    // The loop stops before endInternalRange because that slot is always used.
                    // Slots after it are not counted as missing.
                    for (int j = 0; j < endInternalRange; j++)
                    {
                        if (commandsUsed[j] != "U")
                        {
                            missing++;
                        }
                    }
                }
                
                // Each total query returns one value in field 0. An empty value is shown as $0.00,
                // and any other value is formatted as currency.
                objWaiter.LoadSalesTotals(posParams);
                this.DataHelper.Next();

                // The net sales total is kept in the sales field because the commission formula
                // below uses it.
                sales = 0;
                string salesString = "$0.00";
                // An empty value means the query returned no amount, so the label keeps the $0.00
                // default.
                if (this.DataHelper.FieldValue(0).ToString() != "")
                {
                    sales = Convert.ToDouble(this.DataHelper.FieldValue(0));
                    salesString = sales.ToString("C");
                }                
                lblConfigTotalSales.Text = salesString;

                objWaiter.LoadCashSalesTotals(posParams);
                this.DataHelper.Next();
                salesString = "$0.00";
                if (this.DataHelper.FieldValue(0).ToString() != "")
                    salesString = Convert.ToDouble(this.DataHelper.FieldValue(0)).ToString("C");
                lblConfigCashSales.Text = salesString;

                objWaiter.LoadCreditSalesTotals(posParams);
                this.DataHelper.Next();
                salesString = "$0.00";
                if (this.DataHelper.FieldValue(0).ToString() != "")
                    salesString = Convert.ToDouble(this.DataHelper.FieldValue(0)).ToString("C");
                lblConfigTCSales.Text = salesString;

                objWaiter.LoadDiscountSalesTotals(posParams);
                this.DataHelper.Next();
                salesString = "$0.00";
                if (this.DataHelper.FieldValue(0).ToString() != "")
                    salesString = Convert.ToDouble(this.DataHelper.FieldValue(0)).ToString("C");
                lblConfigDiscounts.Text = salesString;


                // The tips total is kept in the tips field. The ticket and the cut handler use
                // tips minus commissions as the amount to settle with the waiter.
                objWaiter.LoadTipTotals(posParams);
                this.DataHelper.Next();
                salesString = "$0.00";
                tips = 0;
                if (this.DataHelper.FieldValue(0).ToString() != "")
                {
                    tips = Convert.ToDouble(this.DataHelper.FieldValue(0));
                    salesString = tips.ToString("C");
                }        
                lblConfigTCTips.Text = salesString;

                objWaiter.LoadCancDevTotals(posParams);
                this.DataHelper.Next();
                salesString = "$0.00";
                if (this.DataHelper.FieldValue(0).ToString() != "")
                    salesString = Convert.ToDouble(this.DataHelper.FieldValue(0)).ToString("C");
                lblConfigMoneyReturn.Text = salesString;

                objWaiter.LoadOtherSalesTotals(posParams);
                this.DataHelper.Next();
                salesString = "$0.00";
                if (this.DataHelper.FieldValue(0).ToString() != "")
                    salesString = Convert.ToDouble(this.DataHelper.FieldValue(0)).ToString("C");
                lblConfigOthersSales.Text = salesString;

                lblConfigToDoCmds.Text = missing.ToString();

                // The commission query receives storeId under "@store@", in addition to the user,
                // employee and date keys already present.
                posParams.Add("@store@", storeId, "False");
                objWaiter.GetComissions(posParams);
                this.DataHelper.Next();

                double commissionPercent, kitchenPercent;

                // If either percentage is missing or not numeric, both are treated as 0, and the
                // commission becomes 0.
                try
                {
                    commissionPercent = Convert.ToDouble(this.DataHelper.FieldValue(0));
                    kitchenPercent = Convert.ToDouble(this.DataHelper.FieldValue(1));
                }
                catch
                {
                    commissionPercent = 0;
                    kitchenPercent = 0;
                }

                // The commission is a percentage of sales, and of that amount the kitchen
                // percentage is kept. Example: sales 10,000, commission 10% and kitchen 50% give
                // 0.5 × (10,000 × 0.10) = 500.
                commissions = (kitchenPercent / 100) * (sales * (commissionPercent / 100));
                lblComissions2.Text = commissions.ToString("c"); 
            }

            return retTable;
        }
        /// <summary>
        /// Adds two keys to ret. "schedule" holds each active template detail's text followed by a
        /// blank line, and "WorkHours" holds the weekly total from SetTimeCounted. Both are empty
        /// strings when the employee has no schedule template.
        /// </summary>
        private void GetSchedule(Hashtable ret)
        {
            // COALESCE turns a missing template into -1, so the comparison below can rely on a
            // string value.
            string query = "SELECT COALESCE(schedule_template_id, -1) FROM employees WHERE employee_id = " + employeeId;
            string schedId = this.DataHelper.QueryScalar(query).ToString();

            // Every other template id loads the template's non-deleted detail rows.
            if (schedId != "-1")
            {
                query = "SELECT ";
                query += "schedule_template_detail_id, ";
                query += "name, ";
                // Builds one text per detail row from its early and late time ranges, using ||
                // concatenation. A null time becomes an empty piece, and each day flag equal to 1
                // appends a two-letter code with a comma, giving text such as "…-…, …-… (Lu,Mi,)".
                // The column names wendsday and thusday are used as stated.
                query += "COALESCE(CAST(early_from AS VARCHAR(8)),'') || '-' || COALESCE(CAST(early_to AS VARCHAR(8)),'') || ', ' || COALESCE(CAST(late_from AS VARCHAR(8)),'') || '-' || COALESCE(CAST(late_to AS VARCHAR(8)),'')  || ' (' || CASE WHEN monday = 1 THEN 'Lu,' ELSE '' END || CASE WHEN tuesday = 1 THEN 'Ma,' ELSE '' END || CASE WHEN wendsday = 1 THEN 'Mi,' ELSE '' END || CASE WHEN thusday = 1 THEN 'Ju,' ELSE '' END || CASE WHEN friday = 1 THEN 'Vi,' ELSE '' END || CASE WHEN saturday = 1 THEN 'Sa,' ELSE '' END || CASE WHEN sunday = 1 THEN 'Do,' ELSE '' END || ')' AS horario, ";
                query += "early_from, ";
                query += "early_to, ";
                query += "late_from, ";
                query += "late_to, ";
                query += "monday, ";
                query += "tuesday, ";
                query += "wendsday, ";
                query += "thusday, ";
                query += "friday, ";
                query += "saturday, ";
                query += "sunday  ";
                query += "FROM schedule_template_detail ";
                query += "WHERE deleted = '0' ";
                query += "AND schedule_template_id = " + schedId;

                this.DataHelper.Query(query);

                string schedule = "";

                foreach (DataRow dr in this.DataHelper.DataTable.Rows)
                {
                    // Rows are joined with a blank line between them for display in the multi-line
                    // schedule label.
                    schedule += (dr["horario"].ToString() + "\r\n\r\n");
                }

                ret.Add("schedule", schedule);
                ret.Add("WorkHours", this.SetTimeCounted(this.DataHelper.DataTable));
            }
            else
            {
                ret.Add("schedule", "");
                ret.Add("WorkHours", "");
            }

        }
        /// <summary>
        /// Sums the weekly scheduled hours across all template detail rows and returns them as a
        /// string. For each row, the early shift length plus the late shift length is multiplied by
        /// the number of active days. Example: 09:00–14:00 plus 17:00–21:00 on five days gives 9 h
        /// × 5 = 45, returned as "45".
        /// </summary>
        private string SetTimeCounted(DataTable dv)
        {
            int hourIn;
            int minutesIn;
            int minutesOut;
            int hourOut;
            // Tick constants for TimeSpan, at 10,000,000 ticks per second. One hour is 3,600 ×
            // 10^7 ticks and one minute is 60 × 10^7 ticks.
            const long cHour = 36000000000;
            const long cMinute = 600000000;
            TimeSpan tStart;
            TimeSpan tEnd;
            TimeSpan tTotal;
            long activeDays = 0;
            long totalHours = 0;
            foreach (DataRow dr in dv.Rows)
            {
                activeDays = 0;
                // Any nonzero day flag counts as an active day.
                if (Convert.ToBoolean(Convert.ToInt32(dr["monday"])))
                    activeDays++;
                if (Convert.ToBoolean(Convert.ToInt32(dr["tuesday"])))
                    activeDays++;
                if (Convert.ToBoolean(Convert.ToInt32(dr["wendsday"])))
                    activeDays++;
                if (Convert.ToBoolean(Convert.ToInt32(dr["thusday"])))
                    activeDays++;
                if (Convert.ToBoolean(Convert.ToInt32(dr["friday"])))
                    activeDays++;
                if (Convert.ToBoolean(Convert.ToInt32(dr["saturday"])))
                    activeDays++;
                if (Convert.ToBoolean(Convert.ToInt32(dr["sunday"])))
                    activeDays++;
                try
                {
                    // hourIn and minutesIn come from column 4 (early_to), and hourOut and
                    // minutesOut from column 3 (early_from), so tStart minus tEnd is the early
                    // shift's length. The columns are found by position in the SELECT built by
                    // GetSchedule, so changing that SELECT's column order changes this result.
                    // Each value must start with "HH:mm".
                    hourIn = Convert.ToInt32(dr.ItemArray[4].ToString().Substring(0, 2));
                    minutesIn = Convert.ToInt32(dr.ItemArray[4].ToString().Substring(3, 2));
                    hourOut = Convert.ToInt32(dr.ItemArray[3].ToString().Substring(0, 2));
                    minutesOut = Convert.ToInt32(dr.ItemArray[3].ToString().Substring(3, 2));
                    tStart = new TimeSpan((hourIn * cHour) + (minutesIn * cMinute));
                    tEnd = new TimeSpan((hourOut * cHour) + (minutesOut * cMinute));
                    // If the early shift cannot be parsed (for example, a null time gives an empty
                    // string and Substring throws), it counts as zero.
                    tTotal = new TimeSpan(tStart.Ticks - tEnd.Ticks);
                }
                catch (Exception)
                {
                    tTotal = new TimeSpan(0);
                }
                // The late shift uses columns 6 (late_to) and 5 (late_from) the same way. On
                // failure, the early shift total is kept unchanged.
                try
                {
                    hourIn = Convert.ToInt32(dr.ItemArray[6].ToString().Substring(0, 2));
                    minutesIn = Convert.ToInt32(dr.ItemArray[6].ToString().Substring(3, 2));
                    hourOut = Convert.ToInt32(dr.ItemArray[5].ToString().Substring(0, 2));
                    minutesOut = Convert.ToInt32(dr.ItemArray[5].ToString().Substring(3, 2));
                    tStart = new TimeSpan((hourIn * cHour) + (minutesIn * cMinute));
                    tEnd = new TimeSpan((hourOut * cHour) + (minutesOut * cMinute));
                    tTotal = tTotal + new TimeSpan(tStart.Ticks - tEnd.Ticks);
                }
                catch (Exception) { }
                // Totals are kept as ticks so that partial hours survive until the final
                // conversion.
                totalHours += tTotal.Ticks * activeDays;
            }
            tTotal = new TimeSpan(totalHours);
            // TotalHours can be fractional, such as "37.5", and is formatted with the current
            // culture.
            return tTotal.TotalHours.ToString();
        }

        /// <summary>
        /// Runs after a cut, for the date found by LoadConfigInitial. For each command range with
        /// at least one used command, every unused number up to the last matching used one is
        /// inserted as an unused command. The range is then ended at that last used number, and a
        /// new range is created for the remaining numbers. Example: range 100–109 with used ids
        /// 100, 101 and 104 inserts 102 and 103, ends the range at 104, and creates 105–109. Ranges
        /// with no used command are left untouched.
        /// </summary>
        private void CashierCutCommands()
        {
            objWaiter = new POSWaiter();
            objWaiter.DataHelper = this.DataHelper;
            posParams = new Hashtable();
            posParams.Add("@usr_id@", usrId.ToString(), "False");
            // date is empty unless the information tab found an open waiter. The cut button is
            // enabled only in that case.
            posParams.Add("@date@", date, "True");

            objWaiter.LoadNonMissingCommands(posParams);
            DataTable dtUsedCmds = this.DataHelper.DataTable;

            objWaiter.LoadCommandRanges(posParams);
            DataTable dtCommandRanges = this.DataHelper.DataTable;

            // Placeholder keys are added so that the Remove calls below always find something to
            // replace.
            posParams.Add("@id@", 0, "False");
            posParams.Add("@end_range@", 0, "False");
            posParams.Add("@initial_range@", 0, "False");
            posParams.Add("@command_range_id@", 0, "False");

            foreach (DataRow commandR in dtCommandRanges.Rows)
            {
                int initialRange = Convert.ToInt32(commandR["initial_range"]);
                int endRange = Convert.ToInt32(commandR["end_range"]);

                // Same slot layout as in LoadConfigInitial. endInternalRange is the position of
                // the last matching row in table order.
                string[] commandsUsed = new string[endRange - initialRange + 1];
                int endInternalRange = 0;
                bool anyUsed = false;

                for (int j = 0; j < dtUsedCmds.Rows.Count; j++)
                {
                    if (Convert.ToInt32(dtUsedCmds.Rows[j]["command_id"]) >= initialRange &&
                            Convert.ToInt32(dtUsedCmds.Rows[j]["command_id"]) <= endRange)
                    {
                        int position = (Convert.ToInt32(dtUsedCmds.Rows[j]["command_id"]) - initialRange);
                        commandsUsed[position] = "U";
                        endInternalRange = position;
                        anyUsed = true;
                    }
                }

                if (anyUsed)
                {
                    // The loop runs inclusive, but the slot at endInternalRange is always marked,
                    // so only real gaps are inserted.
                    for (int k = 0; k <= endInternalRange; k++)
                    {
                        if (commandsUsed[k] != "U")
                        {
                            // Keys are removed and re-added so that each insert sees the current
                            // command number together with the environment POS and store ids.
                            posParams.Remove("@id@");
                            posParams.Remove("@pos_id@");
                            posParams.Remove("@store_id@");
                            posParams.Remove("@end_range@");
                            posParams.Add("@id@", k + initialRange, "False");
                            posParams.Add("@pos_id@", posID.ToString(), "False");
                            posParams.Add("@store_id@", storeID.ToString(), "False");

                            objWaiter.InsertUnusedCommand(posParams);
                        }
                    }

                    // Holds whenever anyUsed is set, since endInternalRange starts at 0 and is only
                    // set to a non-negative position.
                    if (endInternalRange + initialRange >= initialRange)
                    {
                        // The existing range keeps its id and is cut to end at its last used
                        // number, such as 104 in the example above.
                        posParams.Remove("@command_range_id@");
                        posParams.Remove("@end_range@");
                        posParams.Remove("@id@");
                        posParams.Remove("@initial_range@");

                        posParams.Add("@end_range@", endInternalRange + initialRange, "False");
                        posParams.Add("@command_range_id@", commandR["command_range_id"], "False");

                        objWaiter.SplitCommandRange1(posParams);
                    }
                    // A remainder range is created only when numbers are left after the last used
                    // one and the range has more than one number. The new range gets the
                    // environment POS and store ids.
                    if (endInternalRange + initialRange < endRange && endRange != initialRange)
                    {
                        posParams.Remove("@end_range@");
                        posParams.Remove("@id@");
                        posParams.Remove("@command_range_id@");
                        posParams.Remove("@initial_range@");
                        posParams.Remove("@pos_id@");
                        posParams.Remove("@store_id@");

                        posParams.Add("@end_range@", endRange, "False");
                        posParams.Add("@initial_range@", (endInternalRange + initialRange + 1), "False");
                        posParams.Add("@pos_id@", posID.ToString(), "False");
                        posParams.Add("@store_id@", storeID.ToString(), "False");
                        
                        objWaiter.SplitCommandRange2(posParams);
                    }
                }
            }
        }
        /// <summary>
        /// Builds and prints the cut ticket from the information tab's labels, 40 characters per
        /// line. Each caption is right-padded so that its value ends at column 40; for example,
        /// "Nombre Mesero:" is 14 characters plus 26. The amount delivered to the waiter is tips
        /// minus commissions. The ticket ends with signature lines for the manager and the waiter.
        /// </summary>
        public void PrintTicketReceipt()
        {
            try
            {
                printer.Buffer.Clear();
                printer.Printer = Printer.Ticket;
                // Centers the date in 40 columns. A 10-character date is padded to (40 − 10) / 2 +
                // 10 = 25 characters, leaving 15 leading spaces.
                printer.Buffer.Add(lblConfigDate.Text.PadLeft((40 - lblConfigDate.Text.Length) / 2 + (lblConfigDate.Text.Length)));
                printer.Buffer.Add("");
                // The labels must already hold the information tab's values. After a cut they are
                // cleared, so a second print would show empty fields.
                printer.Buffer.Add("Nombre Mesero:" + lblConfigName.Text.PadLeft(26));
                printer.Buffer.Add("# Mesero:" + lblConfigEmployeeNum.Text.PadLeft(31));
                
                printer.Buffer.Add("");

                printer.Buffer.Add("");
                printer.Buffer.Add("Ventas Efectivo:" + lblConfigCashSales.Text.PadLeft(24));
                printer.Buffer.Add("Ventas Credito:" + lblConfigTCSales.Text.PadLeft(25));
                printer.Buffer.Add("Ventas Otras:" + lblConfigOthersSales.Text.PadLeft(27));
                printer.Buffer.Add("Cancelaciones/Devoluciones:" + lblConfigMoneyReturn.Text.PadLeft(13));
                printer.Buffer.Add("Ventas Netas Totales:" + lblConfigTotalSales.Text.PadLeft(19));
                printer.Buffer.Add("");

                printer.Buffer.Add("Propinas TC:" + lblConfigTCTips.Text.PadLeft(28));
                printer.Buffer.Add("Pagos a Cocina:" + lblComissions2.Text.PadLeft(25));
                // A negative result prints as a negative currency amount, meaning the waiter owes
                // the kitchen.
                printer.Buffer.Add("Entrega al Mesero:" + ((tips - commissions).ToString("C")).PadLeft(22));
                printer.Buffer.Add("Comandas Extraviadas:" + lblConfigToDoCmds.Text.PadLeft(19));
                printer.Buffer.Add("");

                printer.Buffer.Add("");
                printer.Buffer.Add("Firma Gerente: ".PadRight(40, '_'));

                printer.Buffer.Add("");
                printer.Buffer.Add("");
                printer.Buffer.Add("");
                printer.Buffer.Add("Firma Mesero:  ".PadRight(40, '_'));

                // The buffer is stored, the cash drawer opened, and then the ticket printed, in
                // that order.
                printer.StoreBuffer();
                printer.OpenCashDrawer();
                printer.Print();
            }
            catch (Exception exc)
            {
                exc.ToString();
                // The exception is rethrown, so a print failure stops the cut handler before the
                // commands are processed and the waiter is closed.
                throw exc;
            }

        }
        #endregion

        #region Events

        /// <summary>
        /// Closes the form by disposing it; no save step runs.
        /// </summary>
        private void btnWaiterCancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Fills this form's Variables, passed to the new-range dialog that the LabelButton opens.
        /// Any previous variables are replaced.
        /// </summary>
        private void lblBtnCmdNew_Click(object sender, EventArgs e)
        {
            this.Variables = new System.Collections.Hashtable();
            // The key is spelled "employe_id", here and in the transfer handler; any reader of
            // these variables must use the same spelling.
            this.Variables.Add("employe_id", employeeId);
            this.Variables.Add("usr_id", usrId);
            this.Variables.Add("callFromRestaurant", "1");
            
        }
        /// <summary>
        /// Allows the transfer dialog only when at least one row is ticked in the assigned tables
        /// list. It then passes the ticked rows with the user, employee and environment store ids.
        /// In every other case, including an exception from the cast or the lookup, Cancel is set
        /// to true and the user is asked to select a table.
        /// </summary>
        private void lblBtnTablesTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                // Only ticked rows count, not highlighted ones.
                ArrayList checkArray = ((MultiSelectorDataContainerDataGrid)this.mulSelTablesAssign.LeftDataContainer).GetSelectedCheckBoxColumnRows();

                if (checkArray.Count > 0)
                {
                    this.Variables = new System.Collections.Hashtable();
                    this.Variables.Add("employe_id", employeeId);
                    this.Variables.Add("usr_id", usrId);
                    this.Variables.Add("store_id", storeID);
                    this.Variables.Add("selectedRows", checkArray);
                    lblBtnTablesTransfer.Cancel = false;
                }
                else
                {
                    lblBtnTablesTransfer.Cancel = true;
                    MessageBox.Show("No se selecciono ninguna mesa. \n Favor de seleccionar una.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                // Any exception is treated the same way as an empty selection.
                lblBtnTablesTransfer.Cancel = true;
                MessageBox.Show("No se selecciono ninguna mesa. \n Favor de seleccionar una.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reloads both command lists after the dialog closes, so ranges created there appear.
        /// </summary>
        private void lblBtnCmdNew_OpenToReturn(object sender, EventArgs e)
        {
            LoadCommandsInitial();
        }
        /// <summary>
        /// Reloads both table lists after a transfer, so moved tables change sides.
        /// </summary>
        private void lblBtnTablesTransfer_OpenToReturn(object sender, EventArgs e)
        {
            LoadTableInitial();
        }

        /// <summary>
        /// Reloads the newly selected tab every time. The information tab is the else branch, so it
        /// is recomputed from the database on each visit.
        /// </summary>
        private void tabCtrlWaiterAdmin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((TabControl)sender).SelectedTab == this.tabCommand)
            {
                LoadCommandsInitial();
            }
            else if (((TabControl)sender).SelectedTab == this.tabTables)
            {
                LoadTableInitial();
            }
            else
            {
                LoadConfigInitial();
            }
        }

        /// <summary>
        /// Adding moves rows to the right (free) list, so the right list is synchronised as
        /// released. The remove handlers below do the reverse for the left list.
        /// </summary>
        private void mulSelCmdAssign_AfterAddAll(object sender, EventArgs e)
        {
            ChangeStatusToCommandRange(true);
        }
        private void mulSelCmdAssign_AfterAddOne(object sender, EventArgs e)
        {
            ChangeStatusToCommandRange(true);
        }
        private void mulSelCmdAssign_AfterRemoveAll(object sender, EventArgs e)
        {
            ChangeStatusToCommandRange(false);
        }
        private void mulSelCmdAssign_AfterRemoveOne(object sender, EventArgs e)
        {
            ChangeStatusToCommandRange(false);
        }

        /// <summary>
        /// The same mapping as for commands: adding frees tables, removing assigns them to this
        /// waiter.
        /// </summary>
        private void mulSelTablesAssign_AfterAddAll(object sender, EventArgs e)
        {
            ChangeStatusToTables(true);
        }
        private void mulSelTablesAssign_AfterAddOne(object sender, EventArgs e)
        {
            ChangeStatusToTables(true);
        }
        private void mulSelTablesAssign_AfterRemoveAll(object sender, EventArgs e)
        {
            ChangeStatusToTables(false);
        }
        private void mulSelTablesAssign_AfterRemoveOne(object sender, EventArgs e)
        {
            ChangeStatusToTables(false);
        }
        /// <summary>
        /// Runs before a move out of the waiter's list. Add-all checks every assigned table, and
        /// add-one checks only the ticked ones.
        /// </summary>
        private void mulSelTablesAssign_BeforeAddAll(object sender, EventArgs e)
        {
            ValidateTableAssigned(true);
        }
        private void mulSelTablesAssign_BeforeAddOne(object sender, EventArgs e)
        {
            ValidateTableAssigned(false);
        }
        /// <summary>
        /// Returns cancelFlag as last set by ValidateTableAssigned. True cancels the pending move.
        /// </summary>
        private bool mulSelTablesAssign_CancelClickEvent()
        {
            if (cancelFlag)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Performs the waiter's cut. The cut is refused while the user has open accounts or while
        /// status is 1. Otherwise it shows the amount to settle, prints the ticket, records and
        /// splits the command ranges, and closes the waiter. It then disables the button and clears
        /// the day labels. It relies on date, tips and commissions from a previous load of the
        /// information tab.
        /// </summary>
        private void lblBtnCashierCut_Click(object sender, EventArgs e)
        {
            // Adds usr_id only when this form's Variables lacks it. The key is read through the
            // Variables indexer.
            if (this.Variables["usr_id"] == null)
                this.Variables.Add("usr_id", usrId);


            objWaiter.DataHelper = this.DataHelper;
            // The open accounts are those of this waiter's user.
            posParams = new Hashtable();
            posParams.Add("@usr_id@", usrId.ToString(), "False");
            // The result is read from the shared DataHelper immediately; any returned row counts
            // as an open account.
            objWaiter.CheckOpenAccounts(posParams);

            if (this.DataHelper.DataTable.Rows.Count == 0)
            {
                // A status of 1 blocks the cut even when no accounts are open.
                if (status != 1)
                {
                    // Example: tips 800 and commissions 500 give 300 to hand to the waiter. Tips
                    // 300 give −200, shown as 200 owed to the kitchen. A total of exactly 0 takes
                    // the second branch.
                    double total = tips - commissions;

                    if (total > 0)
                        MessageBox.Show("Se le debera entregar una cantidad de " + total.ToString("c") + " al mesero.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        total = Math.Abs(total);
                        MessageBox.Show("El mesero debe entregar una cantidad de " + total.ToString("c") + " para cocina.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Printing comes before any database change. Because a print failure rethrows,
                    // no commands are processed and the waiter is not closed in that case.
                    PrintTicketReceipt();

                    // CashierCutCommands builds its own parameter table, so the posParams used
                    // here still holds only usr_id.
                    CashierCutCommands();

                    // CloseWaiter receives usr_id and employee_id.
                    posParams.Add("@employee_id@", employeeId.ToString(), "False");
                    objWaiter.CloseWaiter(posParams);

                    // The button stays disabled until LoadConfigInitial finds a new open waiter
                    // date. The cleared labels keep a reprint from showing stale values.
                    this.lblBtnCashierCut.Enabled = false;
                    lblConfigToDoCmds.Text = "";
                    lblConfigTotalSales.Text = "";
                    lblConfigCashSales.Text = "";
                    lblConfigTCSales.Text = "";
                    lblConfigDiscounts.Text = "";
                    lblConfigTCTips.Text = "";
                    lblConfigUsedCmds.Text = "";
                    lblConfigPendentCmds.Text = "";
                    lblConfigDate.Text = "";
                    lblConfigMoneyReturn.Text = "";
                    lblConfigOthersSales.Text = "";
                    lblComissions2.Text = "";
                    lblBtnCashierCut.Cancel = false;
                }
                else
                {
                    MessageBox.Show("El mesero aun esta activo", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblBtnCashierCut.Cancel = true;
                }
            }
            else
            {
                lblBtnCashierCut.Cancel = true;
                MessageBox.Show("El mesero aun tiene cuentas activas", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// The cut button starts disabled and is enabled only by LoadConfigInitial when an open
        /// waiter date is found.
        /// </summary>
        private void POSWaiterAdmin_Load(object sender, EventArgs e)
        {
            this.lblBtnCashierCut.Enabled = false;
        }

        #endregion

    }
}
