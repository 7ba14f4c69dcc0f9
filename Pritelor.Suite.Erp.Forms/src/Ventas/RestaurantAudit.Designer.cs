using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Pritelor.Next.Windows.Forms;
using Pritelor.Api.Database;

using Pritelor.Suite.Security;
using Pritelor.Suite.Forms;

using Infragistics.Win.UltraWinChart;
using Excel = Microsoft.Office.Interop.Excel;
using CYVEVIK;

namespace Pritelor.Suite.Erp.Forms.Ventas {
	public class RestaurantAudit : SuiteForm {
		private Button btnExecute;
		private Pritelor.Next.Windows.Forms.DataGridView dgdResult;
		private StatusBar statusBar;
		private StatusBarPanel rowsAffected;
		private StatusBarPanel execTime;
		private Timer timer;
		private System.ComponentModel.IContainer components;
		private Panel panelTop;
		private Splitter splitter;
		private StatusBarPanel statusBarPanel;
		private Panel panelDown;
		private Pritelor.Next.Windows.Forms.DataGridView dgTables;
		private DateTimePicker dtpSchCreatedDateMax;
		private DateTimePicker dtpSchCreatedDateMin;
		private System.Data.DataTable dtTables;
		private Pritelor.Next.Windows.Forms.DataGridView dgAccounts;
		private System.Data.DataTable dtAccounts;
		private Pritelor.Next.Windows.Forms.DataGridView dgUnHOL;
		private Pritelor.Next.Windows.Forms.DataGridView dgUnHO;
		private CheckBox chkNotify;
		private Button btnDelHolded;
		private TextBox txtTable;
		private Button btnFree;
		private Label label2;
		private Label label1;
		private Button btnDel;
		private Button btnTransfer;
		private Label label4;
		private TextBox txtAccId;
		private Label label3;
		private TextBox txtHO;
		private ToolTip toolTip1;
		public DataHelper dh;
		DateTime dt = new DateTime();
		TimeSpan ts = new TimeSpan(0);
		bool show = false;

		#region Crear
		public RestaurantAudit() {
			InitializeComponent();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DataHelper dataHelper1 = new DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestaurantAudit));
			DataHelper dataHelper2 = new DataHelper();
			DataHelper dataHelper3 = new DataHelper();
			DataHelper dataHelper4 = new DataHelper();
			DataHelper dataHelper5 = new DataHelper();
			this.btnExecute = new System.Windows.Forms.Button();
			this.dgdResult = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
			this.panelTop = new System.Windows.Forms.Panel();
            this.txtTable = new System.Windows.Forms.TextBox();
            this.btnFree = new System.Windows.Forms.Button();
            this.btnDelHolded = new System.Windows.Forms.Button();
            this.chkNotify = new System.Windows.Forms.CheckBox();
            this.dgAccounts = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
            this.dtpSchCreatedDateMax = new System.Windows.Forms.DateTimePicker();
            this.dtpSchCreatedDateMin = new System.Windows.Forms.DateTimePicker();
            this.dgTables = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
            this.splitter = new System.Windows.Forms.Splitter();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.rowsAffected = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel = new System.Windows.Forms.StatusBarPanel();
            this.execTime = new System.Windows.Forms.StatusBarPanel();
            this.panelDown = new System.Windows.Forms.Panel();
            this.dgUnHO = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
            this.dgUnHOL = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.btnDel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.txtHO = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAccId = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgdResult)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowsAffected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.execTime)).BeginInit();
            this.panelDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnHO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnHOL)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(813, 7);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(56, 24);
            this.btnExecute.TabIndex = 2;
            this.btnExecute.Text = "Bus (F5)";
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // dgdResult
            // 
            this.dgdResult.AllowExport = true;
            this.dgdResult.AllowNewRow = true;
            this.dgdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdResult.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgdResult.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.RDBMS;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.CachedRows;
            dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
            this.dgdResult.DataHelper = dataHelper1;
            this.dgdResult.DefaultName = null;
            this.dgdResult.DeleteCommand = null;
            this.dgdResult.InsertCommand = null;
            this.dgdResult.Location = new System.Drawing.Point(0, -1);
            this.dgdResult.Name = "dgdResult";
            this.dgdResult.PrintTemplate = null;
            this.dgdResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgdResult.Size = new System.Drawing.Size(937, 273);
            this.dgdResult.TabIndex = 80;
            this.dgdResult.UpdateCommand = null;
            this.dgdResult.VoidEdit = false;
            this.dgdResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgdResult_KeyDown);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.txtAccId);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.txtHO);
            this.panelTop.Controls.Add(this.btnTransfer);
            this.panelTop.Controls.Add(this.txtTable);
            this.panelTop.Controls.Add(this.btnFree);
            this.panelTop.Controls.Add(this.chkNotify);
            this.panelTop.Controls.Add(this.dgAccounts);
            this.panelTop.Controls.Add(this.dtpSchCreatedDateMax);
            this.panelTop.Controls.Add(this.dtpSchCreatedDateMin);
            this.panelTop.Controls.Add(this.dgTables);
            this.panelTop.Controls.Add(this.btnExecute);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1008, 308);
            this.panelTop.TabIndex = 81;
            // 
            // txtTable
            // 
            this.txtTable.Location = new System.Drawing.Point(950, 10);
            this.txtTable.Name = "txtTable";
            this.txtTable.Size = new System.Drawing.Size(53, 20);
            this.txtTable.TabIndex = 88;
            // 
            // btnFree
            // 
            this.btnFree.Location = new System.Drawing.Point(870, 8);
            this.btnFree.Name = "btnFree";
            this.btnFree.Size = new System.Drawing.Size(76, 23);
            this.btnFree.TabIndex = 87;
            this.btnFree.Text = "Liberar Mesa";
            this.btnFree.UseVisualStyleBackColor = true;
            this.btnFree.Click += new System.EventHandler(this.btnFree_Click);
            // 
            // btnDelHolded
            // 
            this.btnDelHolded.Location = new System.Drawing.Point(945, 231);
            this.btnDelHolded.Name = "btnDelHolded";
            this.btnDelHolded.Size = new System.Drawing.Size(58, 57);
            this.btnDelHolded.TabIndex = 86;
            this.btnDelHolded.Text = "Borrar Temp sin asignar";
            this.btnDelHolded.Click += new System.EventHandler(this.btnDelHolded_Click);
            // 
            // chkNotify
            // 
            this.chkNotify.AutoSize = true;
            this.chkNotify.Location = new System.Drawing.Point(376, 12);
            this.chkNotify.Name = "chkNotify";
            this.chkNotify.Size = new System.Drawing.Size(65, 17);
            this.chkNotify.TabIndex = 85;
            this.chkNotify.Text = "Notificar";
            this.chkNotify.UseVisualStyleBackColor = true;
            // 
            // dgAccounts
            // 
            this.dgAccounts.AllowExport = true;
            this.dgAccounts.AllowNewRow = false;
            this.dgAccounts.AllowUserToAddRows = false;
            this.dgAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgAccounts.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgAccounts.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.RDBMS;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.CachedRows;
            dataHelper2.Status = Pritelor.Api.Database.Status.Closed;
            this.dgAccounts.DataHelper = dataHelper2;
            this.dgAccounts.DefaultName = null;
            this.dgAccounts.DeleteCommand = null;
            this.dgAccounts.InsertCommand = null;
            this.dgAccounts.Location = new System.Drawing.Point(479, 36);
            this.dgAccounts.Name = "dgAccounts";
            this.dgAccounts.PrintTemplate = null;
            this.dgAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAccounts.Size = new System.Drawing.Size(524, 265);
            this.dgAccounts.TabIndex = 84;
            this.dgAccounts.UpdateCommand = null;
            this.dgAccounts.VoidEdit = false;
            this.dgAccounts.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgAccounts_CellMouseClick);
            // 
            // dtpSchCreatedDateMax
            // 
            this.dtpSchCreatedDateMax.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
            this.dtpSchCreatedDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchCreatedDateMax.Location = new System.Drawing.Point(634, 10);
            this.dtpSchCreatedDateMax.Name = "dtpSchCreatedDateMax";
            this.dtpSchCreatedDateMax.ShowCheckBox = true;
            this.dtpSchCreatedDateMax.Size = new System.Drawing.Size(177, 20);
            this.dtpSchCreatedDateMax.TabIndex = 83;
            this.dtpSchCreatedDateMax.Value = new System.DateTime(2005, 9, 27, 0, 0, 0, 0);
            // 
            // dtpSchCreatedDateMin
            // 
            this.dtpSchCreatedDateMin.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
            this.dtpSchCreatedDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchCreatedDateMin.Location = new System.Drawing.Point(447, 10);
            this.dtpSchCreatedDateMin.Name = "dtpSchCreatedDateMin";
            this.dtpSchCreatedDateMin.ShowCheckBox = true;
            this.dtpSchCreatedDateMin.Size = new System.Drawing.Size(181, 20);
            this.dtpSchCreatedDateMin.TabIndex = 82;
            this.dtpSchCreatedDateMin.Value = new System.DateTime(2004, 10, 1, 0, 0, 0, 0);
            // 
            // dgTables
            // 
            this.dgTables.AllowExport = true;
            this.dgTables.AllowNewRow = false;
            this.dgTables.AllowUserToAddRows = false;
            this.dgTables.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgTables.ColumnHashTable = null;
            dataHelper3.BxsqlDocument = null;
            dataHelper3.BxsqlFile = null;
            dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.RDBMS;
            dataHelper3.ConnectionUrl = null;
            dataHelper3.Description = null;
            dataHelper3.QueryCommand = "";
            dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.CachedRows;
            dataHelper3.Status = Pritelor.Api.Database.Status.Closed;
            this.dgTables.DataHelper = dataHelper3;
            this.dgTables.DefaultName = null;
            this.dgTables.DeleteCommand = null;
            this.dgTables.InsertCommand = null;
            this.dgTables.Location = new System.Drawing.Point(8, 37);
            this.dgTables.Name = "dgTables";
            this.dgTables.PrintTemplate = null;
            this.dgTables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTables.Size = new System.Drawing.Size(465, 264);
            this.dgTables.TabIndex = 81;
            this.dgTables.UpdateCommand = null;
            this.dgTables.VoidEdit = false;
            this.dgTables.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgTables_CellMouseClick);
            // 
            // splitter
            // 
            this.splitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter.Location = new System.Drawing.Point(0, 308);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(1008, 8);
            this.splitter.TabIndex = 82;
            this.splitter.TabStop = false;
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 679);
            this.statusBar.Name = "statusBar";
            this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.rowsAffected,
            this.statusBarPanel,
            this.execTime});
            this.statusBar.ShowPanels = true;
            this.statusBar.Size = new System.Drawing.Size(1008, 22);
            this.statusBar.TabIndex = 3;
            // 
            // rowsAffected
            // 
            this.rowsAffected.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.rowsAffected.Name = "rowsAffected";
            this.rowsAffected.Width = 10;
            // 
            // statusBarPanel
            // 
            this.statusBarPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarPanel.Name = "statusBarPanel";
            this.statusBarPanel.Width = 971;
            // 
            // execTime
            // 
            this.execTime.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.execTime.Name = "execTime";
            this.execTime.Width = 10;
            // 
            // panelDown
            // 
            this.panelDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDown.Controls.Add(this.label2);
            this.panelDown.Controls.Add(this.label1);
            this.panelDown.Controls.Add(this.btnDelHolded);
            this.panelDown.Controls.Add(this.btnDel);
            this.panelDown.Controls.Add(this.dgUnHO);
            this.panelDown.Controls.Add(this.dgUnHOL);
            this.panelDown.Controls.Add(this.dgdResult);
            this.panelDown.Location = new System.Drawing.Point(0, 314);
            this.panelDown.Name = "panelDown";
            this.panelDown.Size = new System.Drawing.Size(1008, 359);
            this.panelDown.TabIndex = 0;
            // 
            // dgUnHO
            // 
            this.dgUnHO.AllowExport = true;
            this.dgUnHO.AllowNewRow = true;
            this.dgUnHO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgUnHO.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgUnHO.ColumnHashTable = null;
            dataHelper4.BxsqlDocument = null;
            dataHelper4.BxsqlFile = null;
            dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.RDBMS;
            dataHelper4.ConnectionUrl = null;
            dataHelper4.Description = null;
            dataHelper4.QueryCommand = "";
            dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.CachedRows;
            dataHelper4.Status = Pritelor.Api.Database.Status.Closed;
            this.dgUnHO.DataHelper = dataHelper4;
            this.dgUnHO.DefaultName = null;
            this.dgUnHO.DeleteCommand = null;
            this.dgUnHO.InsertCommand = null;
            this.dgUnHO.Location = new System.Drawing.Point(0, 289);
            this.dgUnHO.Name = "dgUnHO";
            this.dgUnHO.PrintTemplate = null;
            this.dgUnHO.Size = new System.Drawing.Size(500, 67);
            this.dgUnHO.TabIndex = 82;
            this.dgUnHO.UpdateCommand = null;
            this.dgUnHO.VoidEdit = false;
            // 
            // dgUnHOL
            // 
            this.dgUnHOL.AllowExport = true;
            this.dgUnHOL.AllowNewRow = true;
            this.dgUnHOL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgUnHOL.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgUnHOL.ColumnHashTable = null;
            dataHelper5.BxsqlDocument = null;
            dataHelper5.BxsqlFile = null;
            dataHelper5.ConnectionType = Pritelor.Api.Database.ConnectionType.RDBMS;
            dataHelper5.ConnectionUrl = null;
            dataHelper5.Description = null;
            dataHelper5.QueryCommand = "";
            dataHelper5.ResultSetMode = Pritelor.Api.Database.ResultSetMode.CachedRows;
            dataHelper5.Status = Pritelor.Api.Database.Status.Closed;
            this.dgUnHOL.DataHelper = dataHelper5;
            this.dgUnHOL.DefaultName = null;
            this.dgUnHOL.DeleteCommand = null;
            this.dgUnHOL.InsertCommand = null;
            this.dgUnHOL.Location = new System.Drawing.Point(503, 289);
            this.dgUnHOL.Name = "dgUnHOL";
            this.dgUnHOL.PrintTemplate = null;
            this.dgUnHOL.Size = new System.Drawing.Size(500, 67);
            this.dgUnHOL.TabIndex = 81;
            this.dgUnHOL.UpdateCommand = null;
            this.dgUnHOL.VoidEdit = false;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 30000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(941, 119);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(62, 37);
            this.btnDel.TabIndex = 83;
            this.btnDel.Text = "Borrar Línea";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 274);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(389, 13);
            this.label1.TabIndex = 84;
            this.label1.Text = "Holded Orders que no tienen asignada una Cuenta Activa o Pendiente por Pagar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(504, 275);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(412, 13);
            this.label2.TabIndex = 85;
            this.label2.Text = "Holded Order Lines que no tienen asignada una Cuenta Activa o Pendiente por Pagar" +
    "";
            // 
            // btnTransfer
            // 
            this.btnTransfer.Location = new System.Drawing.Point(282, 8);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(75, 23);
            this.btnTransfer.TabIndex = 89;
            this.btnTransfer.Text = "Transfer";
            this.toolTip1.SetToolTip(this.btnTransfer, "Transfiere la cuenta de una holded order a otra");
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // txtHO
            // 
            this.txtHO.Location = new System.Drawing.Point(94, 9);
            this.txtHO.Name = "txtHO";
            this.txtHO.Size = new System.Drawing.Size(53, 20);
            this.txtHO.TabIndex = 90;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 91;
            this.label3.Text = "Holded Order";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(151, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 93;
            this.label4.Text = "Cuenta";
            // 
            // txtAccId
            // 
            this.txtAccId.Location = new System.Drawing.Point(198, 9);
            this.txtAccId.Name = "txtAccId";
            this.txtAccId.Size = new System.Drawing.Size(68, 20);
            this.txtAccId.TabIndex = 92;
            // 
            // RestaurantAudit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1008, 701);
            this.Controls.Add(this.panelDown);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.panelTop);
            this.Name = "RestaurantAudit";
            this.Text = "Auditoría Restaurant";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QueryStdForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgdResult)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowsAffected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.execTime)).EndInit();
            this.panelDown.ResumeLayout(false);
            this.panelDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnHO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnHOL)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

		protected override void InitializeControls() {
			base.InitializeControls();

            dh = new DataHelper();
            dh.ConnectionType = DataHelper.ConnectionType;
            dh.ConnectionUrl = DataHelper.ConnectionUrl;
            dh.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + @"..\Common\Bxsql\Pritelor.Suite.Core.Operations.RestaurantOperation.bxsql";
            dtpSchCreatedDateMax.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
            dtpSchCreatedDateMin.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 09:00:00"));
            dh.Connect();
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
			dh.Disconnect();
			base.OnClosing(e);
		}

		private void btnExecute_Click(object sender, System.EventArgs e) {
            dh.LoadBxsql();

            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            if (dtpSchCreatedDateMax.Checked)
            {
                parameters.Add("@created_date_max@", dtpSchCreatedDateMax.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
            }
            if (dtpSchCreatedDateMin.Checked)
            {
                parameters.Add("@created_date_min@", dtpSchCreatedDateMin.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
            }
            dh.ExecuteCommand("GetAuditTables", parameters);
            if (dh.exception.Message.ToString() == "No Exception")
            {
                dtTables = dh.DataTable;
                dgTables.DataSource = dtTables;
                dgTables.ColumnHashTable = dh.ColumnHashTable;
                dgTables.SetColumnFormat();
            }
            dh.ExecuteCommand("GetAuditAccounts", parameters);
            if (dh.exception.Message.ToString() == "No Exception")
            {
                dtAccounts = dh.DataTable;
                dgAccounts.DataSource = dtAccounts;
                dgAccounts.ColumnHashTable = dh.ColumnHashTable;
                dgAccounts.SetColumnFormat();
            }
            dh.ExecuteCommand("GetHoldedLinesUnassigned", parameters);
            if (dh.exception.Message.ToString() == "No Exception")
            {
                dgUnHOL.DataSource = dh.DataTable;
                dgUnHOL.ColumnHashTable = dh.ColumnHashTable;
                dgUnHOL.SetColumnFormat();
                if (chkNotify.Checked & dh.DataTable.Rows.Count > 0)
                    sendMail(1);
            }
            dh.ExecuteCommand("GetHoldedUnassigned", parameters);
            if (dh.exception.Message.ToString() == "No Exception")
            {
                dgUnHO.DataSource = dh.DataTable;
                dgUnHO.ColumnHashTable = dh.ColumnHashTable;
                dgUnHO.SetColumnFormat();
                if (chkNotify.Checked & dh.DataTable.Rows.Count > 0)
                    sendMail(2);
            }
		}

        private void sendMail(int type)
        {
            try
            {
                System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage();
                mail.From = new System.Net.Mail.MailAddress("mailing@restaurant.example", "Audit Notifier");

                string strBody = "";
                mail.To.Add("auditor@restaurant.example");
                if (type == 1)
                {
                    mail.Subject = "Lineas detectadas sin cuenta";
                    strBody = "Se detectaron lineas sin cuenta<p>Holded Order: " + dgUnHOL.Rows[0].Cells["holded_order_id"].Value + "<p>";
                }
                if (type == 2) {
                    mail.Subject = "Holded order sin cuenta";
                    strBody = "Se detecto holded order sin cuenta<p>Holded Order: " + dgUnHO.Rows[0].Cells["holded_order_id"].Value + "<p>";
                }
                System.Net.Mail.AlternateView msgType = System.Net.Mail.AlternateView.CreateAlternateViewFromString(strBody, System.Text.Encoding.UTF8, "text/html");
                mail.IsBodyHtml = true;
                mail.BodyEncoding = System.Text.Encoding.UTF8;
                mail.AlternateViews.Add(msgType);

                System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient();
                client.Host = "mail.restaurant.example";
                client.Port = 26;
                client.Credentials = new System.Net.NetworkCredential("mailing@restaurant.example", Environment.GetEnvironmentVariable("SMTP_PASSWORD"));

                client.Send(mail);
                statusBar.Panels[1].Text = "Correo enviado";
                chkNotify.Checked = false;
            }
            catch (Exception ex)
            {
                statusBar.Panels[1].Text = ex.Message.ToString();
            }
        }
		private void QueryStdForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if( e.KeyCode == System.Windows.Forms.Keys.F5 ) {
				btnExecute_Click( null, null );
			}
		}

		private void txtQuery_TextChanged( object sender, System.EventArgs e ) {

		}

		private void timer_Tick( object sender, System.EventArgs e ) {
			if( show ){
				ts = DateTime.Now - dt;
				execTime.Text = ts.TotalMilliseconds.ToString( "##" ) + "ms";
			}
            btnExecute_Click(null, null);
		}

		private void dgdResult_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e ) {
			QueryStdForm_KeyDown( sender, e );
		}

        private void dgTables_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dh.LoadBxsql();
                Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
                if (dgTables.Rows[e.RowIndex].Cells["account_id"].Value != DBNull.Value)
                {
                    parameters.Add("@account_id@", dgTables.Rows[e.RowIndex].Cells["account_id"].Value, "False");
                    txtAccId.Text = dgTables.Rows[e.RowIndex].Cells["account_id"].Value.ToString();
                    dh.ExecuteCommand("GetAuditTableDetail", parameters);
                    if (dh.exception.Message.ToString() == "No Exception")
                    {
                        dgdResult.DataSource = dh.DataTable;
                        dgdResult.ColumnHashTable = dh.ColumnHashTable;
                        dgdResult.SetColumnFormat();
                    }
                }
                else 
                {
                    dgdResult.DataSource = null;
                    dgdResult.Update();
                }
            }
            catch{}

        }

        private void dgAccounts_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dh.LoadBxsql();
                Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
                if (dgAccounts.Rows[e.RowIndex].Cells["account_id"].Value != DBNull.Value)
                {
                    parameters.Add("@account_id@", dgAccounts.Rows[e.RowIndex].Cells["account_id"].Value, "False");
                    dh.ExecuteCommand("GetAuditAccountDetail", parameters);
                    if (dh.exception.Message.ToString() == "No Exception")
                    {
                        dgdResult.DataSource = dh.DataTable;
                        dgdResult.ColumnHashTable = dh.ColumnHashTable;
                        dgdResult.SetColumnFormat();
                    }
                }
                else
                {
                    dgdResult.DataSource = null;
                    dgdResult.Update();
                }
            }
            catch { }

        }

        private void btnDelHolded_Click(object sender, EventArgs e)
        {
            for (int r = 0; r < dgUnHOL.Rows.Count; r++)
            {
                if (dgUnHOL.Rows[r].Cells["holded_order_id"].Value != null)
                {
                    dh.Update("delete from holded_order_lines where holded_order_id = " + dgUnHOL.Rows[r].Cells["holded_order_id"].Value);
                    statusBar.Panels[1].Text = "Linea borrada";
                }
            }
            for (int r = 0; r < dgUnHO.Rows.Count; r++)
            {
                if (dgUnHO.Rows[r].Cells["holded_order_id"].Value != null)
                {
                    dh.Update("update holded_orders set activated=0,name=holded_order_id,subtotal=0,tax_amt=0,grand_total=0,account_id=0,order_number=0,takeout=0 where  holded_order_id = " + dgUnHO.Rows[r].Cells["holded_order_id"].Value);
                    statusBar.Panels[1].Text = "Holded Order Liberada";
                }
            }
        }

        private void btnFree_Click(object sender, EventArgs e)
        {
            if (txtTable.Text == "")
            {
                MessageBox.Show("Indicar mesa a liberar");
                txtTable.Focus();
            }
            else
            {
                //Verificar si la mesa seleccionada független de estar o no selecconada (assigned)
                //aun tiene la cuenta abierta
                DataHelper.Query("select account_id,table_number,total from restaurant_customer_account rca " +
                 " INNER JOIN restaurant_tables rt ON rt.table_id=rca.table_id where (rca.status= 'A' OR rca.status= 'P') AND rt.table_number='" + txtTable.Text.Replace("'", "''") + "'");
                if (DataHelper.Next())
                {
                    string accId = DataHelper.FieldValue("account_id").ToString();
                    if (MessageBox.Show("La Mesa " + txtTable.Text + " está relacionada a la cuenta " + accId + ", Seguro que desea liberarla?",
                        "Liberar Mesa", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        double amt = 0.0;
                        try
                        {
                            amt = Convert.ToDouble(DataHelper.FieldValue("total"));
                        }
                        catch
                        {
                        }
                        DataHelper.Update("update restaurant_tables set assigned='0',selected='0',usr_id=-1 where table_number='" + txtTable.Text.Replace("'", "''") + "' ");
                        if (amt > 0.0)
                        {
                            if (MessageBox.Show("La cuenta tiene un monto, seguro que desea liberarla y cancelar la cuenta?",
                                "Cuenta pendiente con monto", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                DataHelper.Update("update restaurant_customer_account set status='C' where account_id=" + accId);
                            }
                        }
                        else {
                            DataHelper.Update("update restaurant_customer_account set status='C' where account_id=" + accId);
                        }
                        if (DataHelper.recordsAffected > 0)
                            MessageBox.Show("Mesa Liberada");
                    }
                }
                else {
                    DataHelper.Update("update restaurant_tables set assigned='0',selected='0',usr_id=-1 where table_number='" + txtTable.Text.Replace("'", "''") + "' ");
                    if (DataHelper.recordsAffected > 0)
                        MessageBox.Show("Mesa Liberada");
                }

                
            }
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                int.Parse(txtHO.Text);
            }
            catch {
                MessageBox.Show("Favor de seleccionar una Holded Order Válida");
                return;
            }
            try
            {
                int.Parse(txtAccId.Text);
            }
            catch
            {
                MessageBox.Show("Favor de seleccionar una Holded Order Válida");
                return;
            }
            if (MessageBox.Show("Se va trasnferir la cuenta " + txtAccId.Text + " al registro temporal Holded Order " + txtHO.Text + "\nEstá seguro que desea continuar?",
                "Transferir cuenta a tabla temporal Holded Order", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                DataHelper.Update("Update holded_orders set account_id=" + txtAccId.Text + " where holded_order_id=" + txtHO.Text);
                if (DataHelper.recordsAffected == 1)
                    MessageBox.Show("Transferencia exitosa");
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgdResult.SelectedRows.Count == 0)
                return;
            if (MessageBox.Show("Se va cancelar el registro " + dgdResult.SelectedRows[0].Cells["description"].Value + 
                " con ID: " + dgdResult.SelectedRows[0].Cells["holded_order_line_id"].Value + " \nEstá seguro que desea continuar?",
                "Transferir cuenta a tabla temporal Holded Order", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                DataHelper.Update("Update holded_order_lines set mode ='9' where holded_order_line_id=" + dgdResult.SelectedRows[0].Cells["holded_order_line_id"].Value);
                if (DataHelper.recordsAffected == 1)
                    MessageBox.Show("Registro Cancelado");
            }
        }

        
        
	}
}
