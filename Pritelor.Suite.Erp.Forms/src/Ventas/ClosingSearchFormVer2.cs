/*
 * Searches cash-register closings, shows what came in and went out during one closing, lists the
 * movements behind one income or expense line, and prints a closing ticket. On the first tab the
 * user filters by store, register and dates. btnSearch_Click fills dgdResults. A double-click
 * there runs SelectDetail, which fills the income, expense and payment grids on a second tab, and
 * a double-click on those runs SelectSubDetail to fill a third. TabChanged drops later tabs when
 * an earlier one is selected, so each tab appears only after its drill-down step. Every query goes
 * through the form's DataHelper, and each step reads its rows from DataHelper.DataTable right
 * after the call, before the next query. The session variable FullVer decides whether hidden order
 * lines are taken off the amounts, and the ClosingInvoices setting picks which set of named
 * queries runs.
 */
namespace Pritelor.Suite.Erp.Forms.Ventas {
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Pritelor.Api.Database;
    using Pritelor.Api.IO.Devices;
    using Pritelor.Next.Collections;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Suite.Forms;

    /// <summary>
    /// No field stores the chosen closing. SelectDetail, SelectSubDetail and btnPrint_Click each
    /// read it from the current row of dgdResults.
    /// </summary>
    public class ClosingSearchFormVer2 : SuiteForm {
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTableStyle dataGridTableStyle2;
        private Pritelor.Next.Windows.Forms.DataGrid dgdResults;
        private Label lblDateFrom;
        private Label lblDateTo;
        private Button btnSearch;
        private DateTimePicker dteFrom;
        private DateTimePicker dteTo;
        private TabPage tabSearch;
        private TabPage tabResults;
        private TabPage tabDetail;
        private GroupBox groupBox1;
        private DataGridTableStyle dataGridTableStyle3;
        private Pritelor.Next.Windows.Forms.DataGrid dgdIncomes;
        private Pritelor.Next.Windows.Forms.DataGrid dgdOutcomes;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTableStyle dataGridTableStyle6;
        private Pritelor.Next.Windows.Forms.DataGrid dgdExtras;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Label lblIncomes;
        private Label lblOutcomes;
        private Label lblExtras;
        private DataGridTableStyle dataGridTableStyle7;
        private GroupBox groupBox5;
        private Pritelor.Next.Windows.Forms.DataGrid dgdDetail;
        private Label lblDetail;
        private Label lblSearch;
        private GroupBox groupBox6;
        private Label lblResults;
        private TabControl tabControl;
        private DataGridTableStyle dataGridTableStyle8;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTableStyle dataGridTableStyle10;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTableStyle dataGridTableStyle12;
        private Label lblClosingFromTo;
        private Label lblDifferencie;
        private Label lblComents;
        private GroupBox groupBox7;
        private Label lblComentsText;
        private Button btnPrint;
        private GroupBox groupBox8;
        private DataGridTableStyle dataGridTableStyle13;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle15;
        private DataGridTableStyle dataGridTableStyle16;
        private DataGridTableStyle dataGridTableStyle17;
        private DataGridTableStyle dataGridTableStyle18;
        private DataGridTableStyle dataGridTableStyle19;
        private DataGridTableStyle dataGridTableStyle20;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTableStyle dataGridTableStyle22;
        private Label label1;
        private Label label2;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPos;

        /// <summary>
        /// Owns the grids built with this.components, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// "0" or an empty string means no drill-down. Any other value is searched as a closing id.
        /// </summary>
        private string drillDownId = "0";
        /// <summary>
        /// Holds the register rows GetAllOf returned for the current store, before they become
        /// cmbPos's data table.
        /// </summary>
        private ArrayList list;
        /// <summary>
        /// Named query that SelectSubDetail passes to SearchClosingDetail.
        /// </summary>
        private string bxsqlClosingDetail;
        /// <summary>
        /// Named queries for SearchIncomes, SearchOutcomes and SearchTip in SelectDetail. The
        /// constructor sets all four names together, so they always come from the same set.
        /// </summary>
        private string bxsqlIncomes;
        private string bxsqlOutcomes;
        private string bxsqlTip;
        private DataGridTableStyle dataGridTableStyle23;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle26;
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
        private DataGridTableStyle dataGridTableStyle40;
        private DataGridTableStyle dataGridTableStyle41;
        private DataGridTableStyle dataGridTableStyle42;
        private DataGridTableStyle dataGridTableStyle43;
        private DataGridTableStyle dataGridTableStyle44;
        private DataGridTableStyle dataGridTableStyle45;
        private DataGridTableStyle dataGridTableStyle46;
        private DataGridTableStyle dataGridTableStyle47;
        private DataGridTableStyle dataGridTableStyle48;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTableStyle dataGridTableStyle50;
        private DataGridTableStyle dataGridTableStyle51;
        private DataGridTableStyle dataGridTableStyle52;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle53;
        private DataGridTableStyle dataGridTableStyle54;
        private DataGridTableStyle dataGridTableStyle55;
        private DataGridTableStyle dataGridTableStyle56;
        private DataGridTableStyle dataGridTableStyle57;
        private DataGridTableStyle dataGridTableStyle58;
        private TextBox txtSubstractCash;
        private Label lblSubstractCash;
        private DataGridTableStyle dataGridTableStyle59;
        private DataGridTableStyle dataGridTableStyle60;
        private DataGridTableStyle dataGridTableStyle61;
        private DataGridTableStyle dataGridTableStyle62;
        private DataGridTableStyle dataGridTableStyle63;
        private DataGridTableStyle dataGridTableStyle64;
        private DataGridTableStyle dataGridTableStyle65;
        private DataGridTableStyle dataGridTableStyle66;
        private DataGridTableStyle dataGridTableStyle67;

        /// <summary>
        /// Must hold its value by the time InitializeControls runs, which reads it once.
        /// btnSearch_Click checks it on every search to choose between the closing-id filter and
        /// the store and date filters.
        /// </summary>
        public string DrillDownId {
            get { return this.drillDownId; }
            set { this.drillDownId = value; }
        }

        /// <summary>
        /// Only the query names are picked here. Grids, combos and default dates are set up in
        /// InitializeControls.
        /// </summary>
        public ClosingSearchFormVer2() {
            this.InitializeComponent();

            // The ClosingInvoices setting picks which set of named queries every later search
            // passes to ClosingOperation. It is read once here, and again in SelectDetail and
            // SelectSubDetail to decide whether @pos_id@ is sent.
            if (!Convert.ToBoolean(ThemeConfig.GetValue("ClosingInvoices"))) {
                bxsqlClosingDetail = "searchClosingDetail";
                bxsqlIncomes = "searchIncomes";
                bxsqlOutcomes = "searchOutcomes";
                bxsqlTip = "searchTip";
            } else {
                bxsqlClosingDetail = "searchClosingDetailInvoice";
                bxsqlIncomes = "searchIncomesInvoice";
                bxsqlOutcomes = "searchOutcomesInvoice";
                bxsqlTip = "searchTipInvoice";
            }
            
        }

        protected override void Dispose(bool disposing) {
            if (disposing)
                if (components != null) components.Dispose();
            // The components container is disposed before base.Dispose, so the grids registered
            // with it are released first.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tabs and their controls and wires the handlers. dgdResults gets
        /// SelectRow on click and SelectDetail on double-click. dgdIncomes and dgdOutcomes get
        /// SelectSubDetail on double-click. dgdExtras gets only SelectRow. The tab control is wired
        /// to TabChanged, and cmbStore to comboBox1_SelectedIndexChanged. Both date pickers start
        /// unchecked, cmbPos starts disabled, and the withdrawal label and text box start hidden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClosingSearchFormVer2));
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper5 = new Pritelor.Api.Database.DataHelper();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdResults = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dteFrom = new System.Windows.Forms.DateTimePicker();
            this.dteTo = new System.Windows.Forms.DateTimePicker();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabSearch = new System.Windows.Forms.TabPage();
            this.cmbPos = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblResults = new System.Windows.Forms.Label();
            this.lblSearch = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabResults = new System.Windows.Forms.TabPage();
            this.txtSubstractCash = new System.Windows.Forms.TextBox();
            this.lblSubstractCash = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblComentsText = new System.Windows.Forms.Label();
            this.lblComents = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblDifferencie = new System.Windows.Forms.Label();
            this.lblClosingFromTo = new System.Windows.Forms.Label();
            this.lblExtras = new System.Windows.Forms.Label();
            this.lblOutcomes = new System.Windows.Forms.Label();
            this.lblIncomes = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgdExtras = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdOutcomes = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdIncomes = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.tabDetail = new System.Windows.Forms.TabPage();
            this.lblDetail = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgdDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            ((System.ComponentModel.ISupportInitialize)(this.dgdResults)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabSearch.SuspendLayout();
            this.tabResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdExtras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdOutcomes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdIncomes)).BeginInit();
            this.tabDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdResults;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdResults
            // 
            this.dgdResults.AllowExport = true;
            this.dgdResults.AllowImport = false;
            this.dgdResults.AllowNewRow = true;
            this.dgdResults.AllowPrint = false;
            this.dgdResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdResults.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdResults.CaptionVisible = false;
            this.dgdResults.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Scrollable;
            dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
            this.dgdResults.DataHelper = dataHelper1;
            this.dgdResults.DataMember = "";
            this.dgdResults.DefaultName = null;
            this.dgdResults.DeleteCommand = null;
            this.dgdResults.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdResults.InsertCommand = null;
            this.dgdResults.KeyColumnIndex = 0;
            this.dgdResults.Location = new System.Drawing.Point(16, 152);
            this.dgdResults.Name = "dgdResults";
            this.dgdResults.PrintTemplate = null;
            this.dgdResults.SingleSelect = false;
            this.dgdResults.Size = new System.Drawing.Size(712, 384);
            this.dgdResults.SqlCommand = null;
            this.dgdResults.TabIndex = 4;
            this.dgdResults.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle63,
            this.dataGridTableStyle58,
            this.dataGridTableStyle53,
            this.dataGridTableStyle48,
            this.dataGridTableStyle43,
            this.dataGridTableStyle38,
            this.dataGridTableStyle33,
            this.dataGridTableStyle28,
            this.dataGridTableStyle23,
            this.dataGridTableStyle18,
            this.dataGridTableStyle13,
            this.dataGridTableStyle8,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
            this.dgdResults.UpdateCommand = null;
            this.dgdResults.UseCheckBoxColumn = false;
            this.dgdResults.VoidEdit = false;
            this.dgdResults.Click += new System.EventHandler(this.SelectRow);
            this.dgdResults.DoubleClick += new System.EventHandler(this.SelectDetail);
            // 
            // dataGridTableStyle63
            // 
            this.dataGridTableStyle63.DataGrid = this.dgdResults;
            this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.dgdResults;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle53
            // 
            this.dataGridTableStyle53.DataGrid = this.dgdResults;
            this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dgdResults;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = this.dgdResults;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdResults;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dgdResults;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdResults;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdResults;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdResults;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdResults;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdResults;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdResults;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdResults;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Location = new System.Drawing.Point(16, 40);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(72, 23);
            this.lblDateFrom.TabIndex = 1;
            this.lblDateFrom.Text = "Desde:";
            this.lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Location = new System.Drawing.Point(16, 80);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(72, 23);
            this.lblDateTo.TabIndex = 2;
            this.lblDateTo.Text = "Hasta:";
            this.lblDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(608, 39);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Buscar";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dteFrom
            // 
            this.dteFrom.Checked = false;
            this.dteFrom.CustomFormat = "dd/MMM/yyyy hh:mm tt";
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteFrom.Location = new System.Drawing.Point(88, 40);
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.ShowCheckBox = true;
            this.dteFrom.Size = new System.Drawing.Size(104, 20);
            this.dteFrom.TabIndex = 1;
            // 
            // dteTo
            // 
            this.dteTo.Checked = false;
            this.dteTo.CustomFormat = "dd/MMM/yyyy hh:mm tt";
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteTo.Location = new System.Drawing.Point(88, 80);
            this.dteTo.Name = "dteTo";
            this.dteTo.ShowCheckBox = true;
            this.dteTo.Size = new System.Drawing.Size(104, 20);
            this.dteTo.TabIndex = 2;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabSearch);
            this.tabControl.Controls.Add(this.tabResults);
            this.tabControl.Controls.Add(this.tabDetail);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(752, 574);
            this.tabControl.TabIndex = 6;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.TabChanged);
            // 
            // tabSearch
            // 
            this.tabSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabSearch.Controls.Add(this.cmbPos);
            this.tabSearch.Controls.Add(this.label2);
            this.tabSearch.Controls.Add(this.cmbStore);
            this.tabSearch.Controls.Add(this.label1);
            this.tabSearch.Controls.Add(this.lblResults);
            this.tabSearch.Controls.Add(this.lblSearch);
            this.tabSearch.Controls.Add(this.groupBox6);
            this.tabSearch.Controls.Add(this.groupBox1);
            this.tabSearch.Controls.Add(this.dgdResults);
            this.tabSearch.Controls.Add(this.lblDateFrom);
            this.tabSearch.Controls.Add(this.lblDateTo);
            this.tabSearch.Controls.Add(this.dteTo);
            this.tabSearch.Controls.Add(this.dteFrom);
            this.tabSearch.Controls.Add(this.btnSearch);
            this.tabSearch.Location = new System.Drawing.Point(4, 22);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.Size = new System.Drawing.Size(744, 548);
            this.tabSearch.TabIndex = 0;
            this.tabSearch.Text = "Búsqueda";
            // 
            // cmbPos
            // 
            this.cmbPos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPos.Enabled = false;
            this.cmbPos.Location = new System.Drawing.Point(312, 80);
            this.cmbPos.Name = "cmbPos";
            this.cmbPos.Size = new System.Drawing.Size(176, 21);
            this.cmbPos.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(216, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 23);
            this.label2.TabIndex = 18;
            this.label2.Text = "Punto de Venta:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbStore
            // 
            this.cmbStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Location = new System.Drawing.Point(312, 40);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(176, 21);
            this.cmbStore.TabIndex = 17;
            this.cmbStore.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(216, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 23);
            this.label1.TabIndex = 16;
            this.label1.Text = "Sucursal:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResults
            // 
            this.lblResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResults.Location = new System.Drawing.Point(16, 120);
            this.lblResults.Name = "lblResults";
            this.lblResults.Size = new System.Drawing.Size(100, 16);
            this.lblResults.TabIndex = 15;
            this.lblResults.Text = "Resultados";
            this.lblResults.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSearch
            // 
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(16, 8);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(100, 16);
            this.lblSearch.TabIndex = 14;
            this.lblSearch.Text = "Búsqueda";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox6.Location = new System.Drawing.Point(16, 24);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(712, 8);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Location = new System.Drawing.Point(16, 136);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(712, 8);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // tabResults
            // 
            this.tabResults.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabResults.Controls.Add(this.txtSubstractCash);
            this.tabResults.Controls.Add(this.lblSubstractCash);
            this.tabResults.Controls.Add(this.groupBox8);
            this.tabResults.Controls.Add(this.btnPrint);
            this.tabResults.Controls.Add(this.lblComentsText);
            this.tabResults.Controls.Add(this.lblComents);
            this.tabResults.Controls.Add(this.groupBox7);
            this.tabResults.Controls.Add(this.lblDifferencie);
            this.tabResults.Controls.Add(this.lblClosingFromTo);
            this.tabResults.Controls.Add(this.lblExtras);
            this.tabResults.Controls.Add(this.lblOutcomes);
            this.tabResults.Controls.Add(this.lblIncomes);
            this.tabResults.Controls.Add(this.groupBox4);
            this.tabResults.Controls.Add(this.groupBox3);
            this.tabResults.Controls.Add(this.groupBox2);
            this.tabResults.Controls.Add(this.dgdExtras);
            this.tabResults.Controls.Add(this.dgdOutcomes);
            this.tabResults.Controls.Add(this.dgdIncomes);
            this.tabResults.Location = new System.Drawing.Point(4, 22);
            this.tabResults.Name = "tabResults";
            this.tabResults.Size = new System.Drawing.Size(744, 548);
            this.tabResults.TabIndex = 1;
            this.tabResults.Text = "Detalle";
            // 
            // txtSubstractCash
            // 
            this.txtSubstractCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSubstractCash.Location = new System.Drawing.Point(275, 507);
            this.txtSubstractCash.Name = "txtSubstractCash";
            this.txtSubstractCash.Size = new System.Drawing.Size(100, 20);
            this.txtSubstractCash.TabIndex = 118;
            this.txtSubstractCash.Visible = false;
            // 
            // lblSubstractCash
            // 
            this.lblSubstractCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSubstractCash.AutoSize = true;
            this.lblSubstractCash.Location = new System.Drawing.Point(177, 511);
            this.lblSubstractCash.Name = "lblSubstractCash";
            this.lblSubstractCash.Size = new System.Drawing.Size(92, 13);
            this.lblSubstractCash.TabIndex = 117;
            this.lblSubstractCash.Text = "Restar a Efectivo:";
            this.lblSubstractCash.Visible = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Location = new System.Drawing.Point(16, 64);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(712, 8);
            this.groupBox8.TabIndex = 19;
            this.groupBox8.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(16, 511);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 18;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblComentsText
            // 
            this.lblComentsText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblComentsText.BackColor = System.Drawing.SystemColors.Control;
            this.lblComentsText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblComentsText.Location = new System.Drawing.Point(16, 454);
            this.lblComentsText.Name = "lblComentsText";
            this.lblComentsText.Size = new System.Drawing.Size(672, 32);
            this.lblComentsText.TabIndex = 17;
            // 
            // lblComents
            // 
            this.lblComents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblComents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComents.Location = new System.Drawing.Point(16, 422);
            this.lblComents.Name = "lblComents";
            this.lblComents.Size = new System.Drawing.Size(100, 16);
            this.lblComents.TabIndex = 16;
            this.lblComents.Text = "Observaciones";
            this.lblComents.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Location = new System.Drawing.Point(16, 438);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(712, 8);
            this.groupBox7.TabIndex = 15;
            this.groupBox7.TabStop = false;
            // 
            // lblDifferencie
            // 
            this.lblDifferencie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDifferencie.Location = new System.Drawing.Point(16, 8);
            this.lblDifferencie.Name = "lblDifferencie";
            this.lblDifferencie.Size = new System.Drawing.Size(592, 56);
            this.lblDifferencie.TabIndex = 14;
            this.lblDifferencie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblClosingFromTo
            // 
            this.lblClosingFromTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClosingFromTo.Location = new System.Drawing.Point(16, 80);
            this.lblClosingFromTo.Name = "lblClosingFromTo";
            this.lblClosingFromTo.Size = new System.Drawing.Size(592, 40);
            this.lblClosingFromTo.TabIndex = 13;
            this.lblClosingFromTo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblExtras
            // 
            this.lblExtras.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExtras.Location = new System.Drawing.Point(16, 288);
            this.lblExtras.Name = "lblExtras";
            this.lblExtras.Size = new System.Drawing.Size(100, 16);
            this.lblExtras.TabIndex = 12;
            this.lblExtras.Text = "Resumen";
            this.lblExtras.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutcomes
            // 
            this.lblOutcomes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutcomes.Location = new System.Drawing.Point(360, 128);
            this.lblOutcomes.Name = "lblOutcomes";
            this.lblOutcomes.Size = new System.Drawing.Size(100, 16);
            this.lblOutcomes.TabIndex = 11;
            this.lblOutcomes.Text = "Egresos";
            this.lblOutcomes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIncomes
            // 
            this.lblIncomes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIncomes.Location = new System.Drawing.Point(16, 128);
            this.lblIncomes.Name = "lblIncomes";
            this.lblIncomes.Size = new System.Drawing.Size(100, 16);
            this.lblIncomes.TabIndex = 10;
            this.lblIncomes.Text = "Ingresos";
            this.lblIncomes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(360, 144);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(328, 8);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(16, 144);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(328, 8);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(16, 304);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(712, 8);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            // 
            // dgdExtras
            // 
            this.dgdExtras.AllowExport = true;
            this.dgdExtras.AllowImport = false;
            this.dgdExtras.AllowNewRow = true;
            this.dgdExtras.AllowPrint = false;
            this.dgdExtras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdExtras.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdExtras.CaptionVisible = false;
            this.dgdExtras.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Scrollable;
            dataHelper2.Status = Pritelor.Api.Database.Status.Closed;
            this.dgdExtras.DataHelper = dataHelper2;
            this.dgdExtras.DataMember = "";
            this.dgdExtras.DefaultName = null;
            this.dgdExtras.DeleteCommand = null;
            this.dgdExtras.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdExtras.InsertCommand = null;
            this.dgdExtras.KeyColumnIndex = 0;
            this.dgdExtras.Location = new System.Drawing.Point(16, 320);
            this.dgdExtras.Name = "dgdExtras";
            this.dgdExtras.PrintTemplate = null;
            this.dgdExtras.ReadOnly = true;
            this.dgdExtras.SingleSelect = false;
            this.dgdExtras.Size = new System.Drawing.Size(712, 96);
            this.dgdExtras.SqlCommand = null;
            this.dgdExtras.TabIndex = 2;
            this.dgdExtras.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle64,
            this.dataGridTableStyle59,
            this.dataGridTableStyle54,
            this.dataGridTableStyle49,
            this.dataGridTableStyle44,
            this.dataGridTableStyle39,
            this.dataGridTableStyle34,
            this.dataGridTableStyle29,
            this.dataGridTableStyle24,
            this.dataGridTableStyle19,
            this.dataGridTableStyle14,
            this.dataGridTableStyle9,
            this.dataGridTableStyle4,
            this.dataGridTableStyle5,
            this.dataGridTableStyle6});
            this.dgdExtras.UpdateCommand = null;
            this.dgdExtras.UseCheckBoxColumn = false;
            this.dgdExtras.VoidEdit = false;
            this.dgdExtras.Click += new System.EventHandler(this.SelectRow);
            // 
            // dataGridTableStyle64
            // 
            this.dataGridTableStyle64.DataGrid = this.dgdExtras;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle59
            // 
            this.dataGridTableStyle59.DataGrid = this.dgdExtras;
            this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = this.dgdExtras;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = this.dgdExtras;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle44
            // 
            this.dataGridTableStyle44.DataGrid = this.dgdExtras;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.dgdExtras;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdExtras;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdExtras;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdExtras;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdExtras;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdExtras;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdExtras;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdExtras;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdExtras;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdOutcomes
            // 
            this.dgdOutcomes.AllowExport = true;
            this.dgdOutcomes.AllowImport = false;
            this.dgdOutcomes.AllowNewRow = true;
            this.dgdOutcomes.AllowPrint = false;
            this.dgdOutcomes.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdOutcomes.CaptionVisible = false;
            this.dgdOutcomes.ColumnHashTable = null;
            dataHelper3.BxsqlDocument = null;
            dataHelper3.BxsqlFile = null;
            dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper3.ConnectionUrl = null;
            dataHelper3.Description = null;
            dataHelper3.QueryCommand = "";
            dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Scrollable;
            dataHelper3.Status = Pritelor.Api.Database.Status.Closed;
            this.dgdOutcomes.DataHelper = dataHelper3;
            this.dgdOutcomes.DataMember = "";
            this.dgdOutcomes.DefaultName = null;
            this.dgdOutcomes.DeleteCommand = null;
            this.dgdOutcomes.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdOutcomes.InsertCommand = null;
            this.dgdOutcomes.KeyColumnIndex = 0;
            this.dgdOutcomes.Location = new System.Drawing.Point(360, 160);
            this.dgdOutcomes.Name = "dgdOutcomes";
            this.dgdOutcomes.PrintTemplate = null;
            this.dgdOutcomes.ReadOnly = true;
            this.dgdOutcomes.SingleSelect = false;
            this.dgdOutcomes.Size = new System.Drawing.Size(328, 120);
            this.dgdOutcomes.SqlCommand = null;
            this.dgdOutcomes.TabIndex = 1;
            this.dgdOutcomes.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle65,
            this.dataGridTableStyle60,
            this.dataGridTableStyle55,
            this.dataGridTableStyle50,
            this.dataGridTableStyle45,
            this.dataGridTableStyle40,
            this.dataGridTableStyle35,
            this.dataGridTableStyle30,
            this.dataGridTableStyle25,
            this.dataGridTableStyle20,
            this.dataGridTableStyle15,
            this.dataGridTableStyle10,
            this.dataGridTableStyle5,
            this.dataGridTableStyle6});
            this.dgdOutcomes.UpdateCommand = null;
            this.dgdOutcomes.UseCheckBoxColumn = false;
            this.dgdOutcomes.VoidEdit = false;
            this.dgdOutcomes.Click += new System.EventHandler(this.SelectRow);
            this.dgdOutcomes.DoubleClick += new System.EventHandler(this.SelectSubDetail);
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdExtras;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdIncomes
            // 
            this.dgdIncomes.AllowExport = true;
            this.dgdIncomes.AllowImport = false;
            this.dgdIncomes.AllowNewRow = true;
            this.dgdIncomes.AllowPrint = false;
            this.dgdIncomes.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdIncomes.CaptionVisible = false;
            this.dgdIncomes.ColumnHashTable = null;
            dataHelper4.BxsqlDocument = null;
            dataHelper4.BxsqlFile = null;
            dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper4.ConnectionUrl = null;
            dataHelper4.Description = null;
            dataHelper4.QueryCommand = "";
            dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Scrollable;
            dataHelper4.Status = Pritelor.Api.Database.Status.Closed;
            this.dgdIncomes.DataHelper = dataHelper4;
            this.dgdIncomes.DataMember = "";
            this.dgdIncomes.DefaultName = null;
            this.dgdIncomes.DeleteCommand = null;
            this.dgdIncomes.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdIncomes.InsertCommand = null;
            this.dgdIncomes.KeyColumnIndex = 0;
            this.dgdIncomes.Location = new System.Drawing.Point(16, 160);
            this.dgdIncomes.Name = "dgdIncomes";
            this.dgdIncomes.PrintTemplate = null;
            this.dgdIncomes.ReadOnly = true;
            this.dgdIncomes.SingleSelect = false;
            this.dgdIncomes.Size = new System.Drawing.Size(328, 120);
            this.dgdIncomes.SqlCommand = null;
            this.dgdIncomes.TabIndex = 0;
            this.dgdIncomes.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle66,
            this.dataGridTableStyle61,
            this.dataGridTableStyle56,
            this.dataGridTableStyle51,
            this.dataGridTableStyle46,
            this.dataGridTableStyle41,
            this.dataGridTableStyle36,
            this.dataGridTableStyle31,
            this.dataGridTableStyle26,
            this.dataGridTableStyle21,
            this.dataGridTableStyle16,
            this.dataGridTableStyle11,
            this.dataGridTableStyle6});
            this.dgdIncomes.UpdateCommand = null;
            this.dgdIncomes.UseCheckBoxColumn = false;
            this.dgdIncomes.VoidEdit = false;
            this.dgdIncomes.Click += new System.EventHandler(this.SelectRow);
            this.dgdIncomes.DoubleClick += new System.EventHandler(this.SelectSubDetail);
            // 
            // dataGridTableStyle66
            // 
            this.dataGridTableStyle66.DataGrid = this.dgdIncomes;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = this.dgdIncomes;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.dgdIncomes;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = this.dgdIncomes;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dgdIncomes;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dgdIncomes;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdIncomes;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdIncomes;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdIncomes;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdIncomes;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdIncomes;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdIncomes;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabDetail
            // 
            this.tabDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabDetail.Controls.Add(this.lblDetail);
            this.tabDetail.Controls.Add(this.groupBox5);
            this.tabDetail.Controls.Add(this.dgdDetail);
            this.tabDetail.Location = new System.Drawing.Point(4, 22);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.Size = new System.Drawing.Size(744, 548);
            this.tabDetail.TabIndex = 2;
            this.tabDetail.Text = "Subdetalle";
            // 
            // lblDetail
            // 
            this.lblDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetail.Location = new System.Drawing.Point(16, 8);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(100, 16);
            this.lblDetail.TabIndex = 12;
            this.lblDetail.Text = "Movimientos";
            this.lblDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Location = new System.Drawing.Point(16, 24);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(712, 8);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            // 
            // dgdDetail
            // 
            this.dgdDetail.AllowExport = true;
            this.dgdDetail.AllowImport = false;
            this.dgdDetail.AllowNewRow = true;
            this.dgdDetail.AllowPrint = false;
            this.dgdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetail.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetail.CaptionVisible = false;
            this.dgdDetail.ColumnHashTable = null;
            dataHelper5.BxsqlDocument = null;
            dataHelper5.BxsqlFile = null;
            dataHelper5.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper5.ConnectionUrl = null;
            dataHelper5.Description = null;
            dataHelper5.QueryCommand = "";
            dataHelper5.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Scrollable;
            dataHelper5.Status = Pritelor.Api.Database.Status.Closed;
            this.dgdDetail.DataHelper = dataHelper5;
            this.dgdDetail.DataMember = "";
            this.dgdDetail.DefaultName = null;
            this.dgdDetail.DeleteCommand = null;
            this.dgdDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetail.InsertCommand = null;
            this.dgdDetail.KeyColumnIndex = 0;
            this.dgdDetail.Location = new System.Drawing.Point(16, 40);
            this.dgdDetail.Name = "dgdDetail";
            this.dgdDetail.PrintTemplate = null;
            this.dgdDetail.ReadOnly = true;
            this.dgdDetail.SingleSelect = false;
            this.dgdDetail.Size = new System.Drawing.Size(712, 496);
            this.dgdDetail.SqlCommand = null;
            this.dgdDetail.TabIndex = 0;
            this.dgdDetail.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle67,
            this.dataGridTableStyle62,
            this.dataGridTableStyle57,
            this.dataGridTableStyle52,
            this.dataGridTableStyle47,
            this.dataGridTableStyle42,
            this.dataGridTableStyle37,
            this.dataGridTableStyle32,
            this.dataGridTableStyle27,
            this.dataGridTableStyle22,
            this.dataGridTableStyle17,
            this.dataGridTableStyle12,
            this.dataGridTableStyle7});
            this.dgdDetail.UpdateCommand = null;
            this.dgdDetail.UseCheckBoxColumn = false;
            this.dgdDetail.VoidEdit = false;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = this.dgdDetail;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdDetail;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dgdDetail;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = this.dgdDetail;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdDetail;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = this.dgdDetail;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdDetail;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dgdDetail;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdDetail;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgdDetail;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdDetail;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdDetail;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdDetail;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // ClosingSearchFormVer2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(752, 574);
            this.Controls.Add(this.tabControl);
            this.Name = "ClosingSearchFormVer2";
            this.Text = "Consulta de Cortes";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClosingSearchFormVer2_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgdResults)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabSearch.ResumeLayout(false);
            this.tabResults.ResumeLayout(false);
            this.tabResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdExtras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdOutcomes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdIncomes)).EndInit();
            this.tabDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetail)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The grids are forced read-only with no new row here, whatever the designer set.
        /// </summary>
        protected override void InitializeControls() {
            base.InitializeControls();
            this.dgdResults.VoidEdit = true;
            this.dgdResults.AllowNewRow = false;
            this.dgdResults.ReadOnly = true;
            this.dgdOutcomes.VoidEdit = true;
            this.dgdOutcomes.AllowNewRow = false;
            this.dgdOutcomes.ReadOnly = true;
            this.dgdIncomes.VoidEdit = true;
            this.dgdIncomes.AllowNewRow = false;
            this.dgdIncomes.ReadOnly = true;
            this.dgdExtras.VoidEdit = true;
            this.dgdExtras.AllowNewRow = false;
            this.dgdExtras.ReadOnly = true;
            this.dgdDetail.VoidEdit = true;
            this.dgdDetail.AllowNewRow = false;
            this.dgdDetail.ReadOnly = true;
            // The catalog runs on the form's DataHelper. The table from ConvertArrayToComboTable
            // has key and name columns, and the two member settings below rely on them.
            GenericCatalog catalog = new GenericCatalog(DataHelper);
            cmbStore.DataSource = catalog.ConvertArrayToComboTable(catalog.GetAllOf("stores", "name", "store_id"));
            cmbStore.ValueMember = "key";
            cmbStore.DisplayMember = "name";

            // The first tab is selected at this point, so this strips the results and detail tabs.
            // Only the double-click handlers add them back.
            TabChanged(tabControl, null);

            // A DrillDownId other than "" or "0" searches by closing id and opens the first row
            // directly. It is reset to "0" only when a row came back.
            if (DrillDownId.Length > 0 && DrillDownId!="0") {
                tabControl.SelectedTab = tabResults;
                // Sender and args are null. btnSearch_Click uses neither, and with DrillDownId set
                // it filters only by @closing_id@.
                btnSearch_Click(null, null);
                // VisibleRowCount counts the rows shown in the grid. If the closing id matches
                // nothing, DrillDownId stays set, and later Buscar clicks keep filtering by that
                // id.
                if (dgdResults.VisibleRowCount > 0) {
                    // Row 0 is made current because SelectDetail reads CurrentRowIndex to know
                    // which closing to open.
                    dgdResults.CurrentRowIndex = 0;
                    SelectDetail(dgdResults, null);
                    // Setting it back to "0" makes later Buscar clicks use the store and date
                    // filters again.
                    DrillDownId = "0";
                }
            } else {
                // Without drill-down the search starts 10 days back. dteTo stays unchecked, so
                // there is no upper bound.
                dteFrom.Value = DateTime.Today.AddDays(-10);
                // Checked must be true for btnSearch_Click to send @dateFrom@; setting Value alone
                // sends nothing.
                dteFrom.Checked = true;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e) {
            ArrayList posIds = new ArrayList();
            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            // Both the empty string and "0" mean no drill-down, the same test InitializeControls
            // uses.
            if (this.DrillDownId.Length < 1 || this.DrillDownId == "0") {
                string sql = "";
                // Convert.ToBoolean is true for any non-zero index. Index 0 is treated as the
                // default entry (all stores, or all registers in the next line).
                if (Convert.ToBoolean(cmbStore.SelectedIndex)) { // not default
                    if (!Convert.ToBoolean(cmbPos.SelectedIndex)) { // default
                        // The store key is placed straight into the SQL text, so SelectedValue
                        // must hold the numeric store_id from the combo's key column.
                        sql = "select pos_id from point_of_sales where store_id = " + cmbStore.SelectedValue.ToString();
                        // If Query returns false, the whole search stops with a message before any
                        // date filter is added.
                        if (DataHelper.Query(sql))
                            foreach (DataRow dataRow in DataHelper.DataTable.Rows)
                                posIds.Add(Convert.ToInt32(dataRow.ItemArray[0]));
                        else {
                            MessageBox.Show("Ha ocurrido un error");
                            return;
                        }
                    } else { // selected
                        // The register key is parsed to int, so @pos_id@ carries a list of ints
                        // whichever branch filled it.
                        posIds.Add(Convert.ToInt32(cmbPos.SelectedValue.ToString()));
                    }
                    // An empty register list ends the search here, with no filter and no query.
                    if (posIds.Count < 1) {
                        MessageBox.Show("La tienda nos posee puntos de venta de los cuales buscar cortes");
                        return;
                    }
                    // The whole ArrayList is the parameter value; SearchClosingsVer2 decides how
                    // it goes into the query.
                    parameters.Add("@pos_id@", posIds, "False");
                }
                // A bound is sent only while its picker is checked. The picker's time is dropped:
                // the lower bound becomes 00:00:00 of its day and the upper bound 23:59:59. So a
                // From set to 14:30 still covers that morning.
                if (this.dteFrom.Checked)
                    parameters.Add("@dateFrom@", this.dteFrom.Value.ToString("yyyy/MM/dd 00:00:00"), "True");
                if (this.dteTo.Checked)
                    parameters.Add("@dateTo@", this.dteTo.Value.ToString("yyyy/MM/dd 23:59:59"), "True");

            } else {
                // In drill-down mode the date and store filters are ignored entirely.
                parameters.Add("@closing_id@", this.DrillDownId, "False");
            }

            // The operation runs on the form's DataHelper. Once it returns true, the rows are read
            // from DataHelper.DataTable.
            Pritelor.Suite.Core.Operations.ClosingOperation operation = new ClosingOperation();
            operation.DataHelper = DataHelper;
            if (operation.SearchClosingsVer2(parameters)) {
                DataTable dt = new DataTable();
                dgdResults.ColumnHashTable = DataHelper.ColumnHashTable;
                dt = DataHelper.DataTable;
                dgdResults.DataSource = dt;
                dgdResults.SetColumnFormat();

                // When FullVer is "0", each closing's hidden order lines (hidden='1') within its
                // own date window are subtracted from total_incomes, total_cash and encaja.
                // Example: total_incomes 1000 with 150 hidden shows 850. COALESCE makes the sum 0
                // when no hidden lines exist. If a row throws, it keeps its unadjusted values.
                if (AppSession.Variables["FullVer"].ToString() == "0") {

                    // The loop edits dt, which is already bound to dgdResults, so the grid shows
                    // the reduced amounts.
                    for (int i = 0; i < dt.Rows.Count; i++){
                         try {
                            // The window uses each closing's own date_from and date_to to the
                            // second, together with its pos_id. The result rows must therefore
                            // expose pos_id, date_from, date_to, total_incomes, total_cash and
                            // encaja by name.
                            string sqlt = "select COALESCE(sum(ol.total_line),0) as total from order_lines ol INNER JOIN orders o ON o.order_id=ol.order_id where o.pos_id=" + dt.Rows[i]["pos_id"] + " AND ol.hidden='1' AND ol.date_ordered between '" + Convert.ToDateTime(dt.Rows[i]["date_from"]).ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + Convert.ToDateTime(dt.Rows[i]["date_to"]).ToString("yyyy/MM/dd HH:mm:ss") + "'  ";
                            DataHelper.Query(sqlt);


                            // Next must return true before Rows[0] is read. An aggregate without
                            // grouping returns a single row, so a successful query has one.
                            if(DataHelper.Next()){                            
                                // The same hidden total comes off all three amount columns of this
                                // closing.
                                dt.Rows[i]["total_incomes"] = Convert.ToDecimal(dt.Rows[i]["total_incomes"]) - Convert.ToDecimal(DataHelper.DataTable.Rows[0]["total"]);
                                dt.Rows[i]["total_cash"] = Convert.ToDecimal(dt.Rows[i]["total_cash"]) - Convert.ToDecimal(DataHelper.DataTable.Rows[0]["total"]);
                                dt.Rows[i]["encaja"] = Convert.ToDecimal(dt.Rows[i]["encaja"]) - Convert.ToDecimal(DataHelper.DataTable.Rows[0]["total"]);
                            }                       
                        }
                        catch (Exception ex) { ex.ToString(); }

                    }

                    

                    // Width 0 hides the column instead of removing it, so the fixed column indexes
                    // used against dgdResults elsewhere in this form still line up.
                    dgdResults.TableStyles[0].GridColumnStyles["total_cash"].Width = 0;
                }
            } else 
                MessageBox.Show("Ha ocurrido un error al intentar buscar los cortes");
            
        }

        /// <summary>
        /// Prints the Z closing ticket for the closing selected in dgdResults, using the grids as
        /// they were last filled by SelectDetail. The header, register name and store name come
        /// from the session's posID and storeID, not from the selected row. Every amount column is
        /// cast with (decimal), so those columns must be decimal-typed.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e) {
            // Lines are added to printer.Buffer throughout. StoreBuffer, Print and PartialCut at
            // the end output them. SetFontName calls in between switch between Arial for headings
            // and Lucida for the padded lines.
            ReceiptPrinter printer = new ReceiptPrinter();
            printer.Printer = Printer.EpsonTMT;

            // These session values must be integer text. Convert.ToInt32 throws otherwise, before
            // anything is printed.
            int posID = Convert.ToInt32(AppSession.EnvVariables["posID"].ToString());
            int storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"].ToString());
            int userID = Convert.ToInt32(AppSession.UserId.ToString());

            string Store = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
            string PV = DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + posID).ToString();
            // Width in characters that each dot-padded amount line is filled to.
            int letterSize = 38;

           printer.SetFontName("Arial");

            // Takes the names of every ticket row in this store whose ticket_id also has a row
            // with row_id 1 or 2. Each name prints as a header line followed by a blank line.
            DataHelper.Query(@"select name from ticket where store_id="+ storeID +" and ticket_id in (select ticket_id from ticket where store_id="+ storeID +" and row_id in (1,2) )");
            foreach(DataRow dr in DataHelper.DataTable.Rows){
                printer.Buffer.Add(dr[0].ToString());
                printer.Buffer.Add("");
            }

            double Propinas = 0;


            decimal SubstractCash = 0;
            // If the text does not parse, a message is shown but printing goes on with
            // SubstractCash 0.
            if (this.txtSubstractCash.Text != "") {
                try {

                    // decimal.Parse uses the machine's current culture, so the decimal separator
                    // typed must match it.
                    SubstractCash = decimal.Parse(txtSubstractCash.Text);
                } catch { MessageBox.Show("Poner un monto válido"); }
            }

            // The withdrawal is saved only when the field was shown with F5, holds something other
            // than "" or "0", and the user confirms. Column 0 of dgdResults is the closing id.
            if (this.lblSubstractCash.Visible == true & this.txtSubstractCash.Text != "" & this.txtSubstractCash.Text != "0") {
                // Cancel skips only the save. The ticket still prints with the entered amount
                // taken off.
                if (MessageBox.Show("Desea guardar la resta de efecitvo?", "Guardar efectivo", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) {
                    string closingId = dgdResults[dgdResults.CurrentRowIndex, 0].ToString();
                    // The invariant culture keeps a decimal point in the SQL text whatever the
                    // machine's locale is.
                    DataHelper.Update("update closing_gen set substract_cash = " + SubstractCash.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where closing_gen_id= " + closingId + " ");
                }
            }

            // Sums column 2 of the payment rows named exactly "propinas" for the card-tips total.
            // The match is case-sensitive, unlike the "efectivo" and "tarjetas" checks below,
            // which lower-case the name first.
            foreach (DataRow dataRow in ((DataView)dgdExtras.DataSource).Table.Select("")){
                if (dataRow[0].ToString() == "propinas")
                    Propinas += Convert.ToDouble(dataRow[2].ToString());
            }

            decimal incomes = Convert.ToDecimal(dgdResults[dgdResults.CurrentRowIndex, 2]);

            printer.Buffer.Add("            Corte de Caja Z ");
            printer.Buffer.Add("");
            printer.Buffer.Add(lblClosingFromTo.Text);
            printer.Buffer.Add("");
            printer.Buffer.Add("----------------------------------------");
            printer.Buffer.Add("TOTALES");
            // Column 2 of the selected closing is incomes and column 3 is expenses. The withdrawn
            // cash is taken off the printed incomes.
            printer.Buffer.Add("   INGRESOS:            " + (incomes - SubstractCash).ToString("c"));
            // Expenses are read as double and formatted as currency in the current culture, like
            // every "c" amount on the ticket.
            printer.Buffer.Add("   EGRESOS:             " + Convert.ToDouble(dgdResults[dgdResults.CurrentRowIndex, 3]).ToString("c"));



            printer.Buffer.Add("   PROPINAS TARJETAS:   " + Propinas.ToString("c"));

       

            printer.Buffer.Add("");
            printer.Buffer.Add("");
            // The cash-difference text only prints when nothing was withdrawn. lblDifferencie is
            // filled only when FullVer is "1" anyway.
            if (SubstractCash == 0 & AppSession.Variables["FullVer"].ToString() == "1"){
                printer.Buffer.Add(lblDifferencie.Text);
            }

            printer.Buffer.Add("");
            printer.Buffer.Add("----------------------------------------");
            printer.Buffer.Add("DETALLE DE INGRESOS");
            printer.Buffer.Add(" Cant Concepto                                    Costo");
            printer.Buffer.Add("");

            // Dot-padded lines are letterSize (38) characters long. Example: " 2 Coffee" is 9
            // characters and "$45.00" is 6, so 23 dots go between them. When the text plus the
            // amount exceed 38, no dots are added and the line runs longer.
            int bufferSize = 0;
            string strWrite = "";
            string label = "";
            printer.SetFontName("Lucida");
            // SelectDetail adds the results tab, where this button sits, before it queries. These
            // grids therefore hold what its last run bound, or older contents if one of its
            // searches failed.
            foreach (DataRow dataRow in ((DataView)dgdIncomes.DataSource).Table.Rows) {
                // Income rows whose column 0 (the type id sent as @in_out_come_type@ in
                // SelectSubDetail) is "1" are left off the ticket. Column 2 is the concept, 3 the
                // amount and 4 the quantity.
                if (dataRow[0].ToString() != "1") {
                    bufferSize = 0;
                    strWrite = " ";

                    label = dataRow[2].ToString();
                    // Income concepts are cut to 17 characters; expense concepts are printed in
                    // full.
                    if (label.Length > 17)
                        label = label.Substring(0, 17);
                    strWrite += dataRow[4].ToString() + " " + label;
                    // The formatted amount's length is counted before any dots are added, so the
                    // dots fill exactly the gap left by the text and the amount.
                    bufferSize += ((decimal)dataRow[3]).ToString("c").Length;
                    bufferSize += strWrite.Length;
                    for (int i = 0; i < (letterSize - bufferSize); i++)
                        strWrite += ".";

                    strWrite += ((decimal)dataRow[3]).ToString("c");

                    printer.Buffer.Add(strWrite);
                }
            }

            printer.SetFontName("Arial");
            printer.Buffer.Add("----------------------------------------");
            printer.Buffer.Add("DETALLE DE EGRESOS");
            printer.Buffer.Add(" Cant Concepto                                    Costo");
            printer.Buffer.Add("");
            printer.SetFontName("Lucida");
            // Every expense row prints; unlike incomes, there is no type filter here.
            foreach (DataRow dataRow in ((DataView)dgdOutcomes.DataSource).Table.Rows){
                bufferSize = 0;
                strWrite = " ";


                strWrite += dataRow[4].ToString() + " " + dataRow[2].ToString();
                bufferSize += ((decimal)dataRow[3]).ToString("c").Length;
                bufferSize += strWrite.Length;
                for (int i = 0; i < (letterSize - bufferSize); i++)
                    strWrite += ".";

                strWrite += ((decimal)dataRow[3]).ToString("c");

                printer.Buffer.Add(strWrite);
            }

            printer.SetFontName("Arial");
            printer.Buffer.Add("----------------------------------------");
            printer.Buffer.Add("PAGOS");
            printer.Buffer.Add("Concepto                                         Costo");
            printer.Buffer.Add("");
            // Propinas is reset because the payments loop below sums tips again.
            Propinas = 0;
            // Cash and CreditNote collect totals for the breakdown section further down.
            double Cash = 0;
            double CreditNote = 0;
            printer.SetFontName("Lucida");
            foreach (DataRow dataRow in ((DataView)dgdExtras.DataSource).Table.Select("")){
                // "propinas" and "ventas" rows get their own sections. The "efectivo" line and the
                // running Cash both show the cash net of the withdrawal.
                if (dataRow[0].ToString() != "propinas" && dataRow[0].ToString() != "ventas") {
                    decimal substractCash = 0;
                    // Names are lower-cased before comparing, so "Efectivo" also matches. The
                    // withdrawal comes off Cash once for each matching row.
                    if (dataRow[0].ToString().ToLower() == "efectivo") {
						Cash += Convert.ToDouble(dataRow[2].ToString());
                        Cash -= Convert.ToDouble(SubstractCash);
                        substractCash = SubstractCash;
                    }
                    // Both the plural and the singular spelling count toward CreditNote.
                    if (dataRow[0].ToString().ToLower() == "tarjetas" | dataRow[0].ToString().ToLower() == "tarjeta") {
						CreditNote += Convert.ToDouble(dataRow[2].ToString());
					}
                    bufferSize = 0;
                    strWrite = " ";

                    label = dataRow[1].ToString();
                    // Names longer than 22 characters are cut to their first 10; anything up to 22
                    // prints whole.
                    if (label.Length > 22)
                        label = label.Substring(0, 10);
                    strWrite += dataRow[0].ToString() + "   " + label;
                    // substractCash is nonzero only on the efectivo row, so every other payment
                    // line prints its own amount.
                    bufferSize += ((decimal)dataRow[2] - substractCash).ToString("c").Length;
                    bufferSize += strWrite.Length;
                    for (int i = 0; i < (letterSize - bufferSize); i++)
                        strWrite += ".";

                    strWrite += ((decimal)dataRow[2] - substractCash).ToString("c");

                    printer.Buffer.Add(strWrite);
                } else if (dataRow[0].ToString() == "propinas") {
                    Propinas += Convert.ToDouble(dataRow[2].ToString());
                }
            }
            printer.Buffer.Add("");
            // The breakdown, sales and tips sections print only when no cash was withdrawn. Cards
            // are shown plus tips and cash minus tips. Example: cash 500, cards 300 and tips 40
            // print 460 and 340.
            if (SubstractCash == 0) {
                foreach (DataRow dataRow in ((DataView)dgdExtras.DataSource).Table.Select("")) {
                    if (dataRow[0].ToString() != "propinas" && dataRow[0].ToString() != "ventas") {
                        double amount = 0;
                        bool check = false;
                        if (dataRow[0].ToString().ToLower() == "tarjetas" | dataRow[0].ToString().ToLower() == "tarjeta") {
                            // Cash and CreditNote are totals over all matching rows, so each
                            // matching row prints the total, not its own amount.
                            amount = CreditNote + Propinas;
                            label = "+ propinas";
                            check = true;
                        }
                        if (dataRow[0].ToString().ToLower() == "efectivo") {
                            amount = Cash - Propinas;
                            label = "- propinas";
                            check = true;
                        }
                        if (check) {
                            bufferSize = 0;
                            strWrite = " ";
                            if (label.Length > 22)
                                label = label.Substring(0, 10);
                            strWrite += dataRow[0].ToString() + " " + label;

                            bufferSize += amount.ToString("c").Length;
                            bufferSize += strWrite.Length;
                            for (int i = 0; i < (letterSize - bufferSize); i++)
                                strWrite += ".";

                            strWrite += amount.ToString("c");

                            printer.Buffer.Add(strWrite);
                        }
                    }
                }
                printer.SetFontName("Arial");
                printer.Buffer.Add("----------------------------------------");
                printer.Buffer.Add("VENTAS");
                printer.Buffer.Add("");
                printer.SetFontName("Lucida");
                // This filter refers to the column by the name "concepto". Elsewhere the same
                // column is read by index 0.
                foreach (DataRow dataRow in ((DataView)dgdExtras.DataSource).Table.Select("concepto = 'ventas'")) {
                    bufferSize = 0;
                    strWrite = " ";

                    label = dataRow[1].ToString();
                    if (label.Length > 22)
                        label = label.Substring(0, 10);
                    strWrite += dataRow[0].ToString() + "   " + label;
                    bufferSize += ((decimal)dataRow[2]).ToString("c").Length;
                    bufferSize += strWrite.Length;
                    for (int i = 0; i < (letterSize - bufferSize); i++)
                        strWrite += ".";

                    strWrite += ((decimal)dataRow[2]).ToString("c");

                    printer.Buffer.Add(strWrite);
                }

                printer.SetFontName("Arial");
                printer.Buffer.Add("----------------------------------------");
                printer.Buffer.Add("PROPINAS");
                printer.Buffer.Add("");
                printer.SetFontName("Lucida");
                // Tip names are cut at 17 characters, not by the 22-then-10 rule used for payments
                // and sales.
                foreach (DataRow dataRow in ((DataView)dgdExtras.DataSource).Table.Select("concepto = 'propinas'")) {
                    bufferSize = 0;
                    strWrite = " ";

                    label = dataRow[1].ToString();
                    if (label.Length > 17)
                        label = label.Substring(0, 17);
                    strWrite += dataRow[0].ToString() + "   " + label;
                    bufferSize += ((decimal)dataRow[2]).ToString("c").Length;
                    bufferSize += strWrite.Length;
                    for (int i = 0; i < (letterSize - bufferSize); i++)
                        strWrite += ".";

                    strWrite += ((decimal)dataRow[2]).ToString("c");

                    printer.Buffer.Add(strWrite);
                }
            }

            printer.SetFontName("Arial");
            printer.Buffer.Add("----------------------------------------");
            // The cashier shown is the current session login, not a value read from the closing.
            printer.Buffer.Add("Cajero: " + AppSession.LoginName);
            printer.Buffer.Add("PV:     " + PV);
            printer.Buffer.Add("Tienda: " + Store);

            // The buffer is stored before printing, and the cut comes after the print.
            printer.StoreBuffer();
            printer.Print();
            printer.PartialCut();
        }

        /// <summary>
        /// On a click the whole current row is highlighted; a negative index means no row.
        /// </summary>
        private void SelectRow(object sender, System.EventArgs e) {
            // The cast needs each grid wired to this handler to be a
            // System.Windows.Forms.DataGrid.
            System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)sender;
            if (grid.CurrentRowIndex > -1)
                grid.Select(grid.CurrentRowIndex);
        }

        /// <summary>
        /// Loads incomes, outcomes and the payment summary for the selected closing. The dgdResults
        /// columns used are: 5–6 folio range, 7–8 date window, 9 comments, 10 amount entered by the
        /// user, 11 pos_id, 12 amount subtracted from cash. Any failed search shows a message and
        /// stops, leaving later grids with their previous contents.
        /// </summary>
        private void SelectDetail(object sender, System.EventArgs e) {
            // Only the hidden-amount step fills these sums. When FullVer is not "0" they stay 0,
            // and the payment rows lose only the closing's withdrawn amount.
            decimal efecAmount = 0, incomes = 0, incomesEfc = 0, incomesTarEfc = 0, incomesTarCrd = 0;

            System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)sender;
            // With no current row nothing is loaded and the tabs stay as they were.
            if (grid.CurrentRowIndex < 0)
                return;
            // The closing's comments are set before any search, so they show even if a search
            // below fails.
            lblComentsText.Text = dgdResults[dgdResults.CurrentRowIndex, 9].ToString();
            // The results tab was removed by TabChanged, so it is re-added before it can be
            // selected. Selecting it drops the sub-detail tab.
            tabControl.TabPages.Add(tabResults);
            tabControl.SelectedTab = tabResults;


            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            if (!Convert.ToBoolean(ThemeConfig.GetValue("ClosingInvoices")))
                parameters.Add("@pos_id@", grid[grid.CurrentRowIndex, 11].ToString(), "False");
            // The dates go in under both casings, @dateFrom@ and @datefrom@ (likewise dateTo), so
            // a query that uses either spelling gets the same value.
            parameters.Add("@dateFrom@", Convert.ToDateTime(grid[grid.CurrentRowIndex, 7]).ToString("yyyy/MM/dd HH:mm:ss"), "True");
            parameters.Add("@dateTo@", Convert.ToDateTime(grid[grid.CurrentRowIndex, 8]).ToString("yyyy/MM/dd HH:mm:ss"), "True");
            parameters.Add("@datefrom@", Convert.ToDateTime(grid[grid.CurrentRowIndex, 7]).ToString("yyyy/MM/dd HH:mm:ss"), "True");
            parameters.Add("@dateto@", Convert.ToDateTime(grid[grid.CurrentRowIndex, 8]).ToString("yyyy/MM/dd HH:mm:ss"), "True");

            if (AppSession.Variables["FullVer"].ToString() == "0") {
                // This text is spliced into the query as a condition on ol, which excludes hidden
                // lines when FullVer is "0".
                parameters.Add("@hidden@", " AND (ol.hidden='0' OR ol.hidden is null) ", "False");
            }
            else { parameters.Add("@hidden@", "", "False"); }
            Pritelor.Suite.Core.Operations.ClosingOperation operations = new ClosingOperation();
            operations.DataHelper = DataHelper;

            if (operations.SearchIncomes(bxsqlIncomes, parameters)) {
                dgdIncomes.DataSource = DataHelper.DataTable;
                // Columns 0 and 1 are hidden with width 0 but kept, because SelectSubDetail reads
                // the type id and product id from them by index.
                dgdIncomes.TableStyles[0].GridColumnStyles[0].Width = 0;
                dgdIncomes.TableStyles[0].GridColumnStyles[1].Width = 0;
                dgdIncomes.TableStyles[0].GridColumnStyles[2].Width = 120;
                dgdIncomes.TableStyles[0].GridColumnStyles[3].Width = 60;
                dgdIncomes.TableStyles[0].GridColumnStyles[4].Width = 60;
            } else {
                MessageBox.Show("No se han encontrado ingresos");
                return;
            }

            

            if (operations.SearchOutcomes(bxsqlOutcomes, parameters)) {
                dgdOutcomes.DataSource = DataHelper.DataTable;
                // Same column layout as incomes, for the same reason.
                dgdOutcomes.TableStyles[0].GridColumnStyles[0].Width = 0;
                dgdOutcomes.TableStyles[0].GridColumnStyles[1].Width = 0;
                dgdOutcomes.TableStyles[0].GridColumnStyles[2].Width = 120;
                dgdOutcomes.TableStyles[0].GridColumnStyles[3].Width = 60;
                dgdOutcomes.TableStyles[0].GridColumnStyles[4].Width = 60;
            } else {
                MessageBox.Show("No se han encontrado egresos");
                return;
            }


            // Only when FullVer is "0". Each hidden total is split across payment methods in
            // proportion to that row's efevo, tarjeta and transf amounts. Example: efevo 600,
            // tarjeta 300, transf 100 and total 50 give tarPor 0.3, efePor 0.1 and efe 0.6. That
            // adds 30 to incomesEfc, 15 to incomesTarEfc and 5 to incomesTarCrd.
            if (AppSession.Variables["FullVer"].ToString() == "0")
                if (operations.SearchHiddenAmt("searchHiddenAmt", parameters)) {
                    try {
                        double efeV = 0, trnsfV = 0, efePor=0, efe=0, tarPor = 0, tarjV = 0, total = 0, amount = 0;

                        for (int h = 0; h < DataHelper.DataTable.Rows.Count; h++) {

                            // Rows with a total of zero or less are skipped and add nothing.
                            total = Convert.ToDouble(DataHelper.DataTable.Rows[h]["total"]);
                            if (total > 0) {

                                
                                efeV = Convert.ToDouble(DataHelper.DataTable.Rows[h]["efevo"]);
                                tarjV = Convert.ToDouble(DataHelper.DataTable.Rows[h]["tarjeta"]);
                                trnsfV  = Convert.ToDouble(DataHelper.DataTable.Rows[h]["transf"]);

                                // If efevo, tarjeta and transf add up to zero, the divisions give
                                // non-finite values. Convert.ToDecimal then throws below, and the
                                // catch ends the loop, keeping the sums gathered so far.
                                tarPor = tarjV / (efeV + tarjV + trnsfV);
                                efePor = trnsfV / (efeV + tarjV + trnsfV);
                                efe = 1.0 - tarPor - efePor;

                                amount = total * efe;
                                // Each share is rounded on its own, so the three can miss the
                                // total by a cent. A total of 10 split evenly gives 3.33 three
                                // times, 9.99 in all.
                                amount = Math.Round(amount, 2);

                                incomesEfc += Convert.ToDecimal(amount);

                                amount = total * tarPor;
                                amount = Math.Round(amount, 2);
                                
                                incomesTarEfc += Convert.ToDecimal(amount);

                                amount = total * efePor;
                                amount = Math.Round(amount, 2);

                                incomesTarCrd += Convert.ToDecimal(amount);

                                // incomes gets the full, unrounded total.
                                incomes += Convert.ToDecimal(total);
                                
                            }
                        }
                    } catch{}
                }
            

            // lPos tracks the row index so the adjusted totals are written back into the table the
            // grid displays. The "efectivo" row drops the closing's column 12 amount and its
            // hidden cash share. "tarjetas" drops incomesTarEfc and "transferencia" drops
            // incomesTarCrd. efecAmount is assigned, not summed, so if several rows start with
            // "efectivo" the last one wins.
            if (operations.SearchTip(bxsqlTip, parameters)) {
                dgdExtras.DataSource = DataHelper.DataTable;
                dgdExtras.TableStyles[0].GridColumnStyles[0].Width = 120;
                dgdExtras.TableStyles[0].GridColumnStyles[1].Width = 60;
                dgdExtras.TableStyles[0].GridColumnStyles[2].Width = 60;
                // Column 3 of the payment summary is hidden.
                dgdExtras.TableStyles[0].GridColumnStyles[3].Width = 0;
                decimal creditNote = 0, coupon = 0, countVo = 0;
                double keyPodRebates = 0;
                int lPos = 0;
                foreach (DataRow dataRow in DataHelper.DataTable.Rows) {
                    if (dataRow[0].ToString().ToLower().StartsWith("efectivo")) {
                        // This branch reads the "total" column by name, while the other branches
                        // read column 2 by index. With no efectivo row, efecAmount stays 0.
                        efecAmount = Convert.ToDecimal(dataRow["total"].ToString());
                        efecAmount -= Convert.ToDecimal(dgdResults[dgdResults.CurrentRowIndex, 12]);
                        efecAmount -= incomesEfc;

                        // The write goes into the table dgdExtras is bound to, so btnPrint_Click
                        // later prints these net values.
                        DataHelper.DataTable.Rows[lPos]["total"] = efecAmount;
                    }
                    if (dataRow[0].ToString() == "propinas")
                        keyPodRebates += Convert.ToDouble(dataRow[2].ToString());
                    // Only an exact lower-cased "tarjetas" is adjusted here, while btnPrint_Click
                    // also accepts "tarjeta". creditNote runs across rows, so a second "tarjetas"
                    // row would show both rows' amounts less two shares.
                    if (dataRow[0].ToString().ToLower() == "tarjetas") {
                        creditNote += Convert.ToDecimal(dataRow[2].ToString());
                        creditNote -= incomesTarEfc;
                        DataHelper.DataTable.Rows[lPos]["total"] = creditNote;
                    }
                    if (dataRow[0].ToString().ToLower() == "transferencia") {
                        coupon += Convert.ToDecimal(dataRow[2].ToString());
                        coupon -= incomesTarCrd;
                        DataHelper.DataTable.Rows[lPos]["total"] = coupon;
                    }
                    if (dataRow[0].ToString().ToLower() == "cupon")
                        countVo += Convert.ToDecimal(dataRow[2].ToString());
                    lPos++;
                }
                // Tips are taken off the system cash used for the comparison below; the grid row
                // keeps the value written in the loop.
                efecAmount -= Convert.ToDecimal(keyPodRebates);
                creditNote += Convert.ToDecimal(keyPodRebates);

                // The difference is the amount the user entered (column 10) minus the system cash.
                // Example: user 1200 and system 1150 give 50 "a favor" in blue. User 1100 gives
                // -50 "en contra" in red. Exactly zero counts as "a favor".
                decimal differencie = Convert.ToDecimal(dgdResults[dgdResults.CurrentRowIndex, 10].ToString()) - efecAmount;

                lblClosingFromTo.Text = "Folios de "+ dgdResults[dgdResults.CurrentRowIndex, 5].ToString() + " al " + dgdResults[dgdResults.CurrentRowIndex, 6].ToString()+"\n";
                lblClosingFromTo.Text += "De "+ Convert.ToDateTime(dgdResults[dgdResults.CurrentRowIndex, 7]).ToString("yyyy/MM/dd HH:mm:ss") +" a " + Convert.ToDateTime(dgdResults[dgdResults.CurrentRowIndex, 8]).ToString("yyyy/MM/dd HH:mm:ss");

                // The label is cleared on each successful summary search, so text from an earlier
                // closing does not carry over.
                lblDifferencie.Text = "";
                if (AppSession.Variables["FullVer"].ToString() == "1") { 
                    lblDifferencie.Text += "Cierre de Caja " + efecAmount.ToString("C") + " de efectivo, en sistema.\n";
                    // The user's amount is shown as an absolute value, while the difference keeps
                    // its sign to pick the wording and colour.
                    lblDifferencie.Text += "Monto ingresado por usuario " + Math.Abs(Convert.ToDecimal(dgdResults[dgdResults.CurrentRowIndex, 10].ToString())).ToString("C") + "\n";
                    if (differencie >= 0) {
                        lblDifferencie.Text += "Existe una cantidad a favor de ";
                        lblDifferencie.ForeColor = Color.Blue;
                    } else {
                        lblDifferencie.Text += "Existe una cantidad en contra de ";
                        lblDifferencie.ForeColor = Color.Red;
                    }
                    lblDifferencie.Text += Math.Abs(differencie).ToString("C") + " en efectivo";
                }

                // Focus moves to the expense grid once all three grids are filled.
                dgdOutcomes.Select();
            } else { 
                MessageBox.Show("No se han encontrado pagos");
            }
        }

        /// <summary>
        /// Double-clicking an income or expense row lists its movements. detType is 1 for incomes
        /// and 2 for outcomes. Column 0 is the movement type id and column 1 the product id. The
        /// register filter and the dates come from the closing
        /// selected in dgdResults.
        /// </summary>
        private void SelectSubDetail(object sender, System.EventArgs e) {
            System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)sender;
            if (grid.CurrentRowIndex < 0)
                return;

            int productId = 0;
            int detType = 0;
            int id = 0;
            // Any sender other than dgdIncomes is treated as outcomes. Only these two grids are
            // wired to this handler.
            if (grid == dgdIncomes)
                detType = 1;
            else
                detType = 2;

            // The sub-detail tab is added at the end. It was removed when the results tab was
            // selected, so it lands in third place.
            tabControl.TabPages.Add(tabDetail);
            tabControl.SelectedTab = tabDetail;

            // Both cells must hold integer text. A non-numeric cell throws here, after the tab has
            // already switched.
            id = Convert.ToInt32(grid[grid.CurrentRowIndex, 0].ToString());
            productId = Convert.ToInt32(grid[grid.CurrentRowIndex, 1].ToString());
            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            if (!Convert.ToBoolean(ThemeConfig.GetValue("ClosingInvoices")))
                parameters.Add("@pos_id@", dgdResults[dgdResults.CurrentRowIndex, 11].ToString(), "False");
            parameters.Add("@dateFrom@", Convert.ToDateTime(dgdResults[dgdResults.CurrentRowIndex, 7]).ToString("yyyy/MM/dd HH:mm:ss"), "True");
            parameters.Add("@dateTo@", Convert.ToDateTime(dgdResults[dgdResults.CurrentRowIndex, 8]).ToString("yyyy/MM/dd HH:mm:ss"), "True");
            parameters.Add("@in_out_come_type@", id.ToString(), "False");
            parameters.Add("@det_type@", detType.ToString(), "False");
            parameters.Add("@product_id@", productId.ToString(), "True");
            Pritelor.Suite.Core.Operations.ClosingOperation operations = new ClosingOperation();
            operations.DataHelper = DataHelper;
            // On failure the sub-detail tab stays open with the rows it had before.
            if (operations.SearchClosingDetail(bxsqlClosingDetail, parameters)) {
                dgdDetail.DataSource = DataHelper.DataTable;
                dgdDetail.TableStyles[0].GridColumnStyles[0].Width = 120;
                dgdDetail.TableStyles[0].GridColumnStyles[1].Width = 120;
                dgdDetail.TableStyles[0].GridColumnStyles[2].Width = 100;
                dgdDetail.TableStyles[0].GridColumnStyles[3].Width = 100;
            } else {
                MessageBox.Show("Ha ocurrido un error al intentar el detalle de los movimientos");
            }
        }

        /// <summary>
        /// The tabs are kept in the order search (0), results (1), detail (2). Going back to a tab
        /// removes every tab after it, so a later tab can only be reached again by drilling down.
        /// </summary>
        private void TabChanged(object sender, System.EventArgs e) {
            // Called by the tab control and also directly from InitializeControls, with null
            // EventArgs.
            TabControl control = (TabControl)sender;
            if (control.SelectedTab == tabResults) {
                if (tabControl.TabPages.Count > 2)
                    tabControl.TabPages.RemoveAt(2);
                tabControl.SelectedTab = tabResults;
            }

            if (control.SelectedTab == tabSearch) {
                // Index 2 is removed before index 1 so the indexes stay valid. Removing 1 first
                // would move the detail tab down to 1.
                if (tabControl.TabPages.Count > 2)
                    tabControl.TabPages.RemoveAt(2);
                if (tabControl.TabPages.Count > 1)
                    tabControl.TabPages.RemoveAt(1);
                tabControl.SelectedTab = tabSearch;
            }
        }

        /// <summary>
        /// This also fires when the store list is bound in InitializeControls. The register combo
        /// is enabled only when a specific store, not index 0, is picked.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e) {
            Pritelor.Suite.Core.Operations.GenericCatalog operations = new GenericCatalog(DataHelper);
            // The selected store key is placed into the filter text, so it must be the numeric
            // store_id.
            this.list = operations.GetAllOf("point_of_sales", "name", "pos_id", "store_id = " + cmbStore.SelectedValue.ToString());
            this.cmbPos.DataSource = operations.ConvertArrayToComboTable(list);
            this.cmbPos.ValueMember = "key";
            this.cmbPos.DisplayMember = "name";

            // Going back to index 0 disables cmbPos. btnSearch_Click does not read cmbPos for the
            // default store.
            this.cmbPos.Enabled = this.cmbStore.SelectedIndex > 0;
        }

        private void ClosingSearchFormVer2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            
            // F5 shows or hides the withdrawal field. btnPrint_Click saves a withdrawal only while
            // the field is visible.
            if (e.KeyCode == Keys.F5) {
                // The label's visibility holds the toggle state, and the label and text box always
                // change together.
                if (this.lblSubstractCash.Visible == true) {
                    this.lblSubstractCash.Visible = false; this.txtSubstractCash.Visible = false;
                } else {
                    this.lblSubstractCash.Visible = true; this.txtSubstractCash.Visible = true;
                }            
            }
        }
    }
}
