/*
 * Builds a cash closing for one point of sale, or across points of sale when the ClosingInvoices
 * setting is on, over a date range, then shows it, prints it and saves it. InitializeControls sets
 * the range from the last saved closing up to the database's current time and calls
 * btnReload_Click. That handler picks the query names, runs each query through the shared
 * ClosingOperation, binds every result to its grid, and computes the totals and cash differences.
 * ViewDetail, btnSave_Click and btnPrint_Click all read the dates, totals and query names that the
 * last reload stored in fields, so a reload must run before any of them. Double-clicking an income
 * or outcome row opens the detail tab. Saving may create a denomination record, marks the
 * denomination inactive and then writes the closing.
 */
namespace Pritelor.Suite.Erp.Forms.Ventas
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Pritelor.Api.Utilities;
	using Pritelor.Api.IO.Devices;
	using Pritelor.Api.Database;
	using Pritelor.Next.Collections;
	using Pritelor.Suite.Core;
	using Pritelor.Suite.Core.Operations;
	using Pritelor.Suite.Core.General;
	
	public class ClosingStdFormVer2 : Pritelor.Suite.Forms.SuiteForm
	{
		#region Graphic Object Section
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabGen;
		private System.Windows.Forms.TabPage tabDet;
		private System.Windows.Forms.Label lblDateRange;
		private System.Windows.Forms.Label lblDifferenceNum;
		private System.Windows.Forms.Label lblDifferenceText;
		private System.Windows.Forms.Label lblTitle1;
		private System.Windows.Forms.Label lblTitle3;
		private System.Windows.Forms.Label lblTitle4;
		private System.Windows.Forms.Label lblFromId;
		private System.Windows.Forms.Label lblToId;
		private System.Windows.Forms.Label lblCashDifference;
		private System.Windows.Forms.GroupBox grpIncomes;
		private System.Windows.Forms.GroupBox grpOutcomes;
		private System.Windows.Forms.GroupBox grpExtras;
		private System.Windows.Forms.GroupBox grpDescription;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private Pritelor.Next.Windows.Forms.DataGrid dgdIncomes;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private Pritelor.Next.Windows.Forms.DataGrid dgdOutcomes;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private Pritelor.Next.Windows.Forms.DataGrid dgdExtras;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskDescription;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnReload;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.GroupBox grpDet;
		private System.Windows.Forms.Label lblConceptTotal;
		private System.Windows.Forms.Label lblTitle9;
		private System.Windows.Forms.Label lblConcept;
		private System.Windows.Forms.Label lblTitle8;
		private System.Windows.Forms.Label lblToIdDet;
		private System.Windows.Forms.Label lblFromIdDet;
		private System.Windows.Forms.Label lblTitle7;
		private System.Windows.Forms.Label lblTitle6;
		private System.Windows.Forms.Label lblTitle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private Pritelor.Next.Windows.Forms.DataGrid dgdDet;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
		private System.Windows.Forms.Label lblDateRangeDet;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle50;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle53;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle56;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
		
		#endregion
		#region Private Variables
		/// <summary>
		/// Start of the range as "yyyy/MM/dd HH:mm:ss" text, taken from dteFrom on each reload. It
		/// is sent to the grid queries, the detail query and the saved closing, and printed on the
		/// receipt.
		/// </summary>
		private string dateFrom;
		/// <summary>
		/// End of the range in the same text form, taken from dteTo. It is saved with the closing
		/// and printed, but the detail query uses hora1 instead.
		/// </summary>
		private string dateTo;
		/// <summary>
		/// Cashier-entered cash, as returned by GetTotalCash2 on the last reload.
		/// </summary>
		private decimal inCash;
		/// <summary>
		/// Sum of column 3 over every income row, recomputed from zero on each reload.
		/// </summary>
		private decimal totalIncomes; 
		/// <summary>
		/// Sum of column 3 over every outcome row. It is subtracted from system cash in the
		/// on-screen difference and from the efectivo line on the receipt.
		/// </summary>
		private decimal totalOutcomes;
		/// <summary>
		/// SQL expression text for the server's current time, rebuilt on every reload.
		/// </summary>
		private string hora1;
		/// <summary>
		/// Set by btnReload_Click when neither grid shows a row, and read only at the start of
		/// InitializeControls.
		/// </summary>
		private bool messageError = false;
		#endregion
		#region private stored procedures
		/// <summary>
		/// Named query used for the cashier-entered cash. btnReload_Click sets this field and the
		/// six below it from the ClosingInvoices setting before any query runs.
		/// </summary>
		private string bxsqlTotalCash;
		private string bxsqlFirstLast;
		private string bxsqlIncomes;
		private string bxsqlOutcones;
		private string bxsqlClosingCash;
		private string bxsqlTip;
		private string bxsqlClosingDetail;
		#endregion
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
		private System.Windows.Forms.Label lblUsrText;
		private System.Windows.Forms.Label lblUserNum;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle63;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle66;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle69;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle70;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle71;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle72;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle74;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dteTo;
		private System.Windows.Forms.DateTimePicker dteFrom;
		private System.Windows.Forms.TextBox txtSubstractCash;
		private System.Windows.Forms.Label lblSubstractCash;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle76;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle78;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle80;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle81;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle82;
		private DataGridTableStyle dataGridTableStyle62;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// One operation object is shared by every query. Before each use it is given this form's
		/// DataHelper, and it leaves its results in DataHelper.DataTable.
		/// </summary>
		private ClosingOperation closing = new ClosingOperation();
		/// <summary>
		/// True only between a double-click on a concept and the next return to the general tab.
		/// </summary>
		private bool canViewDet = false;
		/// <summary>
		/// When this is 0, btnSave_Click takes a new id from sq_cash_denominations and saves a
		/// denomination record under it. When a caller sets it, that id is saved as is.
		/// </summary>
		public int denomID = 0;
		/// <summary>
		/// Saved with the closing as local_code. btnSave_Click builds it only when it creates the
		/// denomination.
		/// </summary>
		public string localCode = "";
		/// <summary>
		/// Copied into ControlBox during InitializeControls. ControlBox then decides between an "X"
		/// and a "Z" cut on the receipt, and whether the cashier lines are printed.
		/// </summary>
		public bool canCancel = true;
		/// <summary>
		/// Writes the denomination record through the form's DataHelper when btnSave_Click creates
		/// one.
		/// </summary>
		Denomination denom = new Denomination();
		
		#region Constructor and Destructor
		/// <summary>
		/// Leaves saving and the cashier-amount comparison enabled, as set at design time.
		/// </summary>
		public ClosingStdFormVer2()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// saveEnable false disables saving and hides the comparison with the cashier-entered
		/// amount.
		/// </summary>
		public ClosingStdFormVer2(bool saveEnable)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			btnSave.Enabled = saveEnable;
			lblCashDifference.Visible = saveEnable;
			lblUserNum.Visible = saveEnable;
			lblUsrText.Visible = saveEnable;
			

		}


		/// <summary>
		/// Dispose of this form's resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer Code
		/// <summary>
		/// Designer-built layout. It creates the two tabs and the four grids, each grid with its
		/// own table styles and a disconnected DataHelper. It wires the events: ChangeTab,
		/// ViewDetail on a double-click in the income or outcome grid, the three buttons, and the
		/// form's KeyDown. The substract-cash label and box start hidden, and the sample texts in
		/// the labels are replaced by the first reload.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClosingStdFormVer2));
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabGen = new System.Windows.Forms.TabPage();
			this.txtSubstractCash = new System.Windows.Forms.TextBox();
			this.lblSubstractCash = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dteTo = new System.Windows.Forms.DateTimePicker();
			this.dteFrom = new System.Windows.Forms.DateTimePicker();
			this.lblUsrText = new System.Windows.Forms.Label();
			this.lblUserNum = new System.Windows.Forms.Label();
			this.btnReload = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.grpDescription = new System.Windows.Forms.GroupBox();
			this.mskDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.grpExtras = new System.Windows.Forms.GroupBox();
			this.dgdExtras = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.grpOutcomes = new System.Windows.Forms.GroupBox();
			this.dgdOutcomes = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.grpIncomes = new System.Windows.Forms.GroupBox();
			this.dgdIncomes = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.lblCashDifference = new System.Windows.Forms.Label();
			this.lblToId = new System.Windows.Forms.Label();
			this.lblFromId = new System.Windows.Forms.Label();
			this.lblTitle4 = new System.Windows.Forms.Label();
			this.lblTitle3 = new System.Windows.Forms.Label();
			this.lblTitle1 = new System.Windows.Forms.Label();
			this.lblDifferenceText = new System.Windows.Forms.Label();
			this.lblDifferenceNum = new System.Windows.Forms.Label();
			this.lblDateRange = new System.Windows.Forms.Label();
			this.tabDet = new System.Windows.Forms.TabPage();
			this.grpDet = new System.Windows.Forms.GroupBox();
			this.dgdDet = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.lblConceptTotal = new System.Windows.Forms.Label();
			this.lblTitle9 = new System.Windows.Forms.Label();
			this.lblConcept = new System.Windows.Forms.Label();
			this.lblTitle8 = new System.Windows.Forms.Label();
			this.lblToIdDet = new System.Windows.Forms.Label();
			this.lblFromIdDet = new System.Windows.Forms.Label();
			this.lblTitle7 = new System.Windows.Forms.Label();
			this.lblTitle6 = new System.Windows.Forms.Label();
			this.lblTitle5 = new System.Windows.Forms.Label();
			this.lblDateRangeDet = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabGen.SuspendLayout();
			this.grpDescription.SuspendLayout();
			this.grpExtras.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdExtras)).BeginInit();
			this.grpOutcomes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdOutcomes)).BeginInit();
			this.grpIncomes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdIncomes)).BeginInit();
			this.tabDet.SuspendLayout();
			this.grpDet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDet)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabGen);
			this.tabControl1.Controls.Add(this.tabDet);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(752, 606);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.ChangeTab);
			// 
			// tabGen
			// 
			this.tabGen.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabGen.Controls.Add(this.txtSubstractCash);
			this.tabGen.Controls.Add(this.lblSubstractCash);
			this.tabGen.Controls.Add(this.label1);
			this.tabGen.Controls.Add(this.dteTo);
			this.tabGen.Controls.Add(this.dteFrom);
			this.tabGen.Controls.Add(this.lblUsrText);
			this.tabGen.Controls.Add(this.lblUserNum);
			this.tabGen.Controls.Add(this.btnReload);
			this.tabGen.Controls.Add(this.btnPrint);
			this.tabGen.Controls.Add(this.btnSave);
			this.tabGen.Controls.Add(this.grpDescription);
			this.tabGen.Controls.Add(this.grpExtras);
			this.tabGen.Controls.Add(this.grpOutcomes);
			this.tabGen.Controls.Add(this.grpIncomes);
			this.tabGen.Controls.Add(this.lblCashDifference);
			this.tabGen.Controls.Add(this.lblToId);
			this.tabGen.Controls.Add(this.lblFromId);
			this.tabGen.Controls.Add(this.lblTitle4);
			this.tabGen.Controls.Add(this.lblTitle3);
			this.tabGen.Controls.Add(this.lblTitle1);
			this.tabGen.Controls.Add(this.lblDifferenceText);
			this.tabGen.Controls.Add(this.lblDifferenceNum);
			this.tabGen.Controls.Add(this.lblDateRange);
			this.tabGen.Location = new System.Drawing.Point(4, 22);
			this.tabGen.Name = "tabGen";
			this.tabGen.Size = new System.Drawing.Size(744, 580);
			this.tabGen.TabIndex = 0;
			this.tabGen.Text = "Generar Corte";
			// 
			// txtSubstractCash
			// 
			this.txtSubstractCash.Location = new System.Drawing.Point(299, 545);
			this.txtSubstractCash.Name = "txtSubstractCash";
			this.txtSubstractCash.Size = new System.Drawing.Size(100, 20);
			this.txtSubstractCash.TabIndex = 116;
			this.txtSubstractCash.Visible = false;
			// 
			// lblSubstractCash
			// 
			this.lblSubstractCash.AutoSize = true;
			this.lblSubstractCash.Location = new System.Drawing.Point(201, 549);
			this.lblSubstractCash.Name = "lblSubstractCash";
			this.lblSubstractCash.Size = new System.Drawing.Size(92, 13);
			this.lblSubstractCash.TabIndex = 115;
			this.lblSubstractCash.Text = "Restar a Efectivo:";
			this.lblSubstractCash.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(226, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(13, 13);
			this.label1.TabIndex = 114;
			this.label1.Text = "a";
			// 
			// dteTo
			// 
			this.dteTo.CustomFormat = "dd/MMM/yyyy hh:mm tt";
			this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dteTo.Location = new System.Drawing.Point(242, 7);
			this.dteTo.Name = "dteTo";
			this.dteTo.Size = new System.Drawing.Size(145, 20);
			this.dteTo.TabIndex = 113;
			// 
			// dteFrom
			// 
			this.dteFrom.CustomFormat = "dd/MMM/yyyy hh:mm tt";
			this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dteFrom.Location = new System.Drawing.Point(77, 7);
			this.dteFrom.Name = "dteFrom";
			this.dteFrom.Size = new System.Drawing.Size(145, 20);
			this.dteFrom.TabIndex = 112;
			this.dteFrom.Value = new System.DateTime(2004, 12, 19, 15, 30, 0, 0);
			// 
			// lblUsrText
			// 
			this.lblUsrText.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lblUsrText.Location = new System.Drawing.Point(8, 64);
			this.lblUsrText.Name = "lblUsrText";
			this.lblUsrText.Size = new System.Drawing.Size(216, 23);
			this.lblUsrText.TabIndex = 17;
			this.lblUsrText.Text = "Monto ingresado por usuario";
			this.lblUsrText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUserNum
			// 
			this.lblUserNum.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUserNum.Location = new System.Drawing.Point(232, 64);
			this.lblUserNum.Name = "lblUserNum";
			this.lblUserNum.Size = new System.Drawing.Size(112, 23);
			this.lblUserNum.TabIndex = 16;
			this.lblUserNum.Text = "$500,000.00";
			this.lblUserNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnReload
			// 
			this.btnReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnReload.Location = new System.Drawing.Point(104, 544);
			this.btnReload.Name = "btnReload";
			this.btnReload.Size = new System.Drawing.Size(75, 23);
			this.btnReload.TabIndex = 15;
			this.btnReload.Text = "Recargar";
			this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnPrint.Location = new System.Drawing.Point(16, 544);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 14;
			this.btnPrint.Text = "Imprimir";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSave.Location = new System.Drawing.Point(656, 544);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 13;
			this.btnSave.Text = "Generar";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// grpDescription
			// 
			this.grpDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpDescription.Controls.Add(this.mskDescription);
			this.grpDescription.Location = new System.Drawing.Point(8, 432);
			this.grpDescription.Name = "grpDescription";
			this.grpDescription.Size = new System.Drawing.Size(728, 96);
			this.grpDescription.TabIndex = 12;
			this.grpDescription.TabStop = false;
			this.grpDescription.Text = "Observaciones del Corte";
			// 
			// mskDescription
			// 
			this.mskDescription.AllowBlank = true;
			this.mskDescription.AllowQuotes = false;
			this.mskDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mskDescription.ExpErrorMessage = "";
			this.mskDescription.Expression = "";
			this.mskDescription.ForceValidation = false;
			this.mskDescription.Location = new System.Drawing.Point(8, 16);
			this.mskDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskDescription.Max = 1.7976931348623157E+308;
			this.mskDescription.Min = 0;
			this.mskDescription.Multiline = true;
			this.mskDescription.Name = "mskDescription";
			this.mskDescription.RangeValidator = false;
			this.mskDescription.Size = new System.Drawing.Size(711, 72);
			this.mskDescription.TabIndex = 0;
			// 
			// grpExtras
			// 
			this.grpExtras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpExtras.Controls.Add(this.dgdExtras);
			this.grpExtras.Location = new System.Drawing.Point(8, 296);
			this.grpExtras.Name = "grpExtras";
			this.grpExtras.Size = new System.Drawing.Size(725, 136);
			this.grpExtras.TabIndex = 11;
			this.grpExtras.TabStop = false;
			this.grpExtras.Text = "Resumen";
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
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.ODBC;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.NoCompact;
			dataHelper1.Status = Pritelor.Api.Database.Status.Disconnected;
			this.dgdExtras.DataHelper = dataHelper1;
			this.dgdExtras.DataMember = "";
			this.dgdExtras.DefaultName = null;
			this.dgdExtras.DeleteCommand = null;
			this.dgdExtras.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdExtras.InsertCommand = null;
			this.dgdExtras.KeyColumnIndex = 0;
			this.dgdExtras.Location = new System.Drawing.Point(8, 16);
			this.dgdExtras.Name = "dgdExtras";
			this.dgdExtras.PrintTemplate = null;
			this.dgdExtras.SingleSelect = false;
			this.dgdExtras.Size = new System.Drawing.Size(712, 112);
			this.dgdExtras.SqlCommand = null;
			this.dgdExtras.TabIndex = 0;
			this.dgdExtras.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								  this.dataGridTableStyle79,
																								  this.dataGridTableStyle75,
																								  this.dataGridTableStyle71,
																								  this.dataGridTableStyle67,
																								  this.dataGridTableStyle63,
																								  this.dataGridTableStyle59,
																								  this.dataGridTableStyle55,
																								  this.dataGridTableStyle51,
																								  this.dataGridTableStyle47,
																								  this.dataGridTableStyle43,
																								  this.dataGridTableStyle39,
																								  this.dataGridTableStyle35,
																								  this.dataGridTableStyle31,
																								  this.dataGridTableStyle27,
																								  this.dataGridTableStyle23,
																								  this.dataGridTableStyle19,
																								  this.dataGridTableStyle15,
																								  this.dataGridTableStyle11,
																								  this.dataGridTableStyle7,
																								  this.dataGridTableStyle4,
																								  this.dataGridTableStyle3});
			this.dgdExtras.UpdateCommand = null;
			this.dgdExtras.UseCheckBoxColumn = false;
			this.dgdExtras.VoidEdit = false;
			// 
			// dataGridTableStyle79
			// 
			this.dataGridTableStyle79.DataGrid = this.dgdExtras;
			this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle75
			// 
			this.dataGridTableStyle75.DataGrid = this.dgdExtras;
			this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle71
			// 
			this.dataGridTableStyle71.DataGrid = this.dgdExtras;
			this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle67
			// 
			this.dataGridTableStyle67.DataGrid = this.dgdExtras;
			this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle63
			// 
			this.dataGridTableStyle63.DataGrid = this.dgdExtras;
			this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle59
			// 
			this.dataGridTableStyle59.DataGrid = this.dgdExtras;
			this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle55
			// 
			this.dataGridTableStyle55.DataGrid = this.dgdExtras;
			this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle51
			// 
			this.dataGridTableStyle51.DataGrid = this.dgdExtras;
			this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle47
			// 
			this.dataGridTableStyle47.DataGrid = this.dgdExtras;
			this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle43
			// 
			this.dataGridTableStyle43.DataGrid = this.dgdExtras;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = this.dgdExtras;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle35
			// 
			this.dataGridTableStyle35.DataGrid = this.dgdExtras;
			this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle31
			// 
			this.dataGridTableStyle31.DataGrid = this.dgdExtras;
			this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle27
			// 
			this.dataGridTableStyle27.DataGrid = this.dgdExtras;
			this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle23
			// 
			this.dataGridTableStyle23.DataGrid = this.dgdExtras;
			this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdExtras;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdExtras;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdExtras;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdExtras;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdExtras;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdExtras;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// grpOutcomes
			// 
			this.grpOutcomes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpOutcomes.Controls.Add(this.dgdOutcomes);
			this.grpOutcomes.Location = new System.Drawing.Point(372, 120);
			this.grpOutcomes.Name = "grpOutcomes";
			this.grpOutcomes.Size = new System.Drawing.Size(361, 176);
			this.grpOutcomes.TabIndex = 10;
			this.grpOutcomes.TabStop = false;
			this.grpOutcomes.Text = "Egresos";
			// 
			// dgdOutcomes
			// 
			this.dgdOutcomes.AllowExport = true;
			this.dgdOutcomes.AllowImport = false;
			this.dgdOutcomes.AllowNewRow = true;
			this.dgdOutcomes.AllowPrint = false;
			this.dgdOutcomes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdOutcomes.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdOutcomes.CaptionVisible = false;
			this.dgdOutcomes.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.ODBC;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.NoCompact;
			dataHelper2.Status = Pritelor.Api.Database.Status.Disconnected;
			this.dgdOutcomes.DataHelper = dataHelper2;
			this.dgdOutcomes.DataMember = "";
			this.dgdOutcomes.DefaultName = null;
			this.dgdOutcomes.DeleteCommand = null;
			this.dgdOutcomes.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdOutcomes.InsertCommand = null;
			this.dgdOutcomes.KeyColumnIndex = 0;
			this.dgdOutcomes.Location = new System.Drawing.Point(8, 16);
			this.dgdOutcomes.Name = "dgdOutcomes";
			this.dgdOutcomes.PrintTemplate = null;
			this.dgdOutcomes.SingleSelect = false;
			this.dgdOutcomes.Size = new System.Drawing.Size(349, 152);
			this.dgdOutcomes.SqlCommand = null;
			this.dgdOutcomes.TabIndex = 0;
			this.dgdOutcomes.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									 this.dataGridTableStyle80,
																									 this.dataGridTableStyle76,
																									 this.dataGridTableStyle72,
																									 this.dataGridTableStyle68,
																									 this.dataGridTableStyle64,
																									 this.dataGridTableStyle60,
																									 this.dataGridTableStyle56,
																									 this.dataGridTableStyle52,
																									 this.dataGridTableStyle48,
																									 this.dataGridTableStyle44,
																									 this.dataGridTableStyle40,
																									 this.dataGridTableStyle36,
																									 this.dataGridTableStyle32,
																									 this.dataGridTableStyle28,
																									 this.dataGridTableStyle24,
																									 this.dataGridTableStyle20,
																									 this.dataGridTableStyle16,
																									 this.dataGridTableStyle12,
																									 this.dataGridTableStyle8,
																									 this.dataGridTableStyle5,
																									 this.dataGridTableStyle2});
			this.dgdOutcomes.UpdateCommand = null;
			this.dgdOutcomes.UseCheckBoxColumn = false;
			this.dgdOutcomes.VoidEdit = false;
			this.dgdOutcomes.DoubleClick += new System.EventHandler(this.ViewDetail);
			// 
			// dataGridTableStyle80
			// 
			this.dataGridTableStyle80.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle76
			// 
			this.dataGridTableStyle76.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle72
			// 
			this.dataGridTableStyle72.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle68
			// 
			this.dataGridTableStyle68.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle64
			// 
			this.dataGridTableStyle64.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle60
			// 
			this.dataGridTableStyle60.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle56
			// 
			this.dataGridTableStyle56.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle52
			// 
			this.dataGridTableStyle52.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle48
			// 
			this.dataGridTableStyle48.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle44
			// 
			this.dataGridTableStyle44.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle40
			// 
			this.dataGridTableStyle40.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle36
			// 
			this.dataGridTableStyle36.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle32
			// 
			this.dataGridTableStyle32.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle28
			// 
			this.dataGridTableStyle28.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// grpIncomes
			// 
			this.grpIncomes.Controls.Add(this.dgdIncomes);
			this.grpIncomes.Location = new System.Drawing.Point(8, 120);
			this.grpIncomes.Name = "grpIncomes";
			this.grpIncomes.Size = new System.Drawing.Size(340, 176);
			this.grpIncomes.TabIndex = 9;
			this.grpIncomes.TabStop = false;
			this.grpIncomes.Text = "Ingresos";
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
			dataHelper3.BxsqlDocument = null;
			dataHelper3.BxsqlFile = null;
			dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.ODBC;
			dataHelper3.ConnectionUrl = null;
			dataHelper3.Description = null;
			dataHelper3.QueryCommand = "";
			dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.NoCompact;
			dataHelper3.Status = Pritelor.Api.Database.Status.Disconnected;
			this.dgdIncomes.DataHelper = dataHelper3;
			this.dgdIncomes.DataMember = "";
			this.dgdIncomes.DefaultName = null;
			this.dgdIncomes.DeleteCommand = null;
			this.dgdIncomes.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdIncomes.InsertCommand = null;
			this.dgdIncomes.KeyColumnIndex = 0;
			this.dgdIncomes.Location = new System.Drawing.Point(8, 16);
			this.dgdIncomes.Name = "dgdIncomes";
			this.dgdIncomes.PrintTemplate = null;
			this.dgdIncomes.SingleSelect = false;
			this.dgdIncomes.Size = new System.Drawing.Size(328, 152);
			this.dgdIncomes.SqlCommand = null;
			this.dgdIncomes.TabIndex = 0;
			this.dgdIncomes.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									this.dataGridTableStyle81,
																									this.dataGridTableStyle77,
																									this.dataGridTableStyle73,
																									this.dataGridTableStyle69,
																									this.dataGridTableStyle65,
																									this.dataGridTableStyle61,
																									this.dataGridTableStyle57,
																									this.dataGridTableStyle53,
																									this.dataGridTableStyle49,
																									this.dataGridTableStyle45,
																									this.dataGridTableStyle41,
																									this.dataGridTableStyle37,
																									this.dataGridTableStyle33,
																									this.dataGridTableStyle29,
																									this.dataGridTableStyle25,
																									this.dataGridTableStyle21,
																									this.dataGridTableStyle17,
																									this.dataGridTableStyle13,
																									this.dataGridTableStyle9,
																									this.dataGridTableStyle6,
																									this.dataGridTableStyle1});
			this.dgdIncomes.UpdateCommand = null;
			this.dgdIncomes.UseCheckBoxColumn = false;
			this.dgdIncomes.VoidEdit = false;
			this.dgdIncomes.DoubleClick += new System.EventHandler(this.ViewDetail);
			// 
			// dataGridTableStyle81
			// 
			this.dataGridTableStyle81.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle77
			// 
			this.dataGridTableStyle77.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle73
			// 
			this.dataGridTableStyle73.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle69
			// 
			this.dataGridTableStyle69.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle65
			// 
			this.dataGridTableStyle65.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle61
			// 
			this.dataGridTableStyle61.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle57
			// 
			this.dataGridTableStyle57.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle53
			// 
			this.dataGridTableStyle53.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle49
			// 
			this.dataGridTableStyle49.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle45
			// 
			this.dataGridTableStyle45.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle41
			// 
			this.dataGridTableStyle41.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle37
			// 
			this.dataGridTableStyle37.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle33
			// 
			this.dataGridTableStyle33.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle29
			// 
			this.dataGridTableStyle29.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle25
			// 
			this.dataGridTableStyle25.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblCashDifference
			// 
			this.lblCashDifference.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCashDifference.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lblCashDifference.Location = new System.Drawing.Point(8, 88);
			this.lblCashDifference.Name = "lblCashDifference";
			this.lblCashDifference.Size = new System.Drawing.Size(416, 23);
			this.lblCashDifference.TabIndex = 8;
			this.lblCashDifference.Text = " Existe una diferencia en contra de $ 2,300.00 contra efectivo contabilizado.";
			this.lblCashDifference.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblToId
			// 
			this.lblToId.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblToId.Location = new System.Drawing.Point(675, 8);
			this.lblToId.Name = "lblToId";
			this.lblToId.Size = new System.Drawing.Size(64, 23);
			this.lblToId.TabIndex = 7;
			this.lblToId.Text = "0";
			this.lblToId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFromId
			// 
			this.lblFromId.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFromId.Location = new System.Drawing.Point(576, 8);
			this.lblFromId.Name = "lblFromId";
			this.lblFromId.Size = new System.Drawing.Size(64, 23);
			this.lblFromId.TabIndex = 6;
			this.lblFromId.Text = "0";
			this.lblFromId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTitle4
			// 
			this.lblTitle4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle4.Location = new System.Drawing.Point(653, 8);
			this.lblTitle4.Name = "lblTitle4";
			this.lblTitle4.Size = new System.Drawing.Size(24, 23);
			this.lblTitle4.TabIndex = 5;
			this.lblTitle4.Text = " al ";
			this.lblTitle4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTitle3
			// 
			this.lblTitle3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle3.Location = new System.Drawing.Point(507, 10);
			this.lblTitle3.Name = "lblTitle3";
			this.lblTitle3.Size = new System.Drawing.Size(64, 23);
			this.lblTitle3.TabIndex = 4;
			this.lblTitle3.Text = "Del folio ";
			this.lblTitle3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTitle1
			// 
			this.lblTitle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle1.Location = new System.Drawing.Point(2, 8);
			this.lblTitle1.Name = "lblTitle1";
			this.lblTitle1.Size = new System.Drawing.Size(64, 23);
			this.lblTitle1.TabIndex = 3;
			this.lblTitle1.Text = "Corte del ";
			this.lblTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDifferenceText
			// 
			this.lblDifferenceText.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lblDifferenceText.Location = new System.Drawing.Point(8, 32);
			this.lblDifferenceText.Name = "lblDifferenceText";
			this.lblDifferenceText.Size = new System.Drawing.Size(104, 32);
			this.lblDifferenceText.TabIndex = 2;
			this.lblDifferenceText.Text = "Cierre de Caja ";
			this.lblDifferenceText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDifferenceNum
			// 
			this.lblDifferenceNum.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDifferenceNum.Location = new System.Drawing.Point(128, 32);
			this.lblDifferenceNum.Name = "lblDifferenceNum";
			this.lblDifferenceNum.Size = new System.Drawing.Size(112, 32);
			this.lblDifferenceNum.TabIndex = 1;
			this.lblDifferenceNum.Text = "$500,000.00";
			this.lblDifferenceNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDateRange
			// 
			this.lblDateRange.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lblDateRange.Location = new System.Drawing.Point(537, 32);
			this.lblDateRange.Name = "lblDateRange";
			this.lblDateRange.Size = new System.Drawing.Size(168, 23);
			this.lblDateRange.TabIndex = 0;
			this.lblDateRange.Text = "10/01/2005 al 11/01/2005:";
			this.lblDateRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabDet
			// 
			this.tabDet.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabDet.Controls.Add(this.grpDet);
			this.tabDet.Controls.Add(this.lblConceptTotal);
			this.tabDet.Controls.Add(this.lblTitle9);
			this.tabDet.Controls.Add(this.lblConcept);
			this.tabDet.Controls.Add(this.lblTitle8);
			this.tabDet.Controls.Add(this.lblToIdDet);
			this.tabDet.Controls.Add(this.lblFromIdDet);
			this.tabDet.Controls.Add(this.lblTitle7);
			this.tabDet.Controls.Add(this.lblTitle6);
			this.tabDet.Controls.Add(this.lblTitle5);
			this.tabDet.Controls.Add(this.lblDateRangeDet);
			this.tabDet.Location = new System.Drawing.Point(4, 22);
			this.tabDet.Name = "tabDet";
			this.tabDet.Size = new System.Drawing.Size(744, 580);
			this.tabDet.TabIndex = 1;
			this.tabDet.Text = "Detalle del Concepto";
			// 
			// grpDet
			// 
			this.grpDet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpDet.Controls.Add(this.dgdDet);
			this.grpDet.Location = new System.Drawing.Point(8, 72);
			this.grpDet.Name = "grpDet";
			this.grpDet.Size = new System.Drawing.Size(728, 496);
			this.grpDet.TabIndex = 18;
			this.grpDet.TabStop = false;
			// 
			// dgdDet
			// 
			this.dgdDet.AllowExport = true;
			this.dgdDet.AllowImport = false;
			this.dgdDet.AllowNewRow = true;
			this.dgdDet.AllowPrint = false;
			this.dgdDet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdDet.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDet.CaptionVisible = false;
			this.dgdDet.ColumnHashTable = null;
			dataHelper4.BxsqlDocument = null;
			dataHelper4.BxsqlFile = null;
			dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.ODBC;
			dataHelper4.ConnectionUrl = null;
			dataHelper4.Description = null;
			dataHelper4.QueryCommand = "";
			dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.NoCompact;
			dataHelper4.Status = Pritelor.Api.Database.Status.Disconnected;
			this.dgdDet.DataHelper = dataHelper4;
			this.dgdDet.DataMember = "";
			this.dgdDet.DefaultName = null;
			this.dgdDet.DeleteCommand = null;
			this.dgdDet.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDet.InsertCommand = null;
			this.dgdDet.KeyColumnIndex = 0;
			this.dgdDet.Location = new System.Drawing.Point(8, 16);
			this.dgdDet.Name = "dgdDet";
			this.dgdDet.PrintTemplate = null;
			this.dgdDet.SingleSelect = false;
			this.dgdDet.Size = new System.Drawing.Size(712, 472);
			this.dgdDet.SqlCommand = null;
			this.dgdDet.TabIndex = 0;
			this.dgdDet.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								this.dataGridTableStyle82,
																								this.dataGridTableStyle78,
																								this.dataGridTableStyle74,
																								this.dataGridTableStyle70,
																								this.dataGridTableStyle66,
																								this.dataGridTableStyle62,
																								this.dataGridTableStyle58,
																								this.dataGridTableStyle54,
																								this.dataGridTableStyle50,
																								this.dataGridTableStyle46,
																								this.dataGridTableStyle42,
																								this.dataGridTableStyle38,
																								this.dataGridTableStyle34,
																								this.dataGridTableStyle30,
																								this.dataGridTableStyle26,
																								this.dataGridTableStyle22,
																								this.dataGridTableStyle18,
																								this.dataGridTableStyle14,
																								this.dataGridTableStyle10});
			this.dgdDet.UpdateCommand = null;
			this.dgdDet.UseCheckBoxColumn = false;
			this.dgdDet.VoidEdit = false;
			// 
			// dataGridTableStyle82
			// 
			this.dataGridTableStyle82.DataGrid = this.dgdDet;
			this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle78
			// 
			this.dataGridTableStyle78.DataGrid = this.dgdDet;
			this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle74
			// 
			this.dataGridTableStyle74.DataGrid = this.dgdDet;
			this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle70
			// 
			this.dataGridTableStyle70.DataGrid = this.dgdDet;
			this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle66
			// 
			this.dataGridTableStyle66.DataGrid = this.dgdDet;
			this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle62
			// 
			this.dataGridTableStyle62.DataGrid = this.dgdDet;
			this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle58
			// 
			this.dataGridTableStyle58.DataGrid = this.dgdDet;
			this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle54
			// 
			this.dataGridTableStyle54.DataGrid = this.dgdDet;
			this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle50
			// 
			this.dataGridTableStyle50.DataGrid = this.dgdDet;
			this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle46
			// 
			this.dataGridTableStyle46.DataGrid = this.dgdDet;
			this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle42
			// 
			this.dataGridTableStyle42.DataGrid = this.dgdDet;
			this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle38
			// 
			this.dataGridTableStyle38.DataGrid = this.dgdDet;
			this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle34
			// 
			this.dataGridTableStyle34.DataGrid = this.dgdDet;
			this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle30
			// 
			this.dataGridTableStyle30.DataGrid = this.dgdDet;
			this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.DataGrid = this.dgdDet;
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dgdDet;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgdDet;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdDet;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdDet;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblConceptTotal
			// 
			this.lblConceptTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblConceptTotal.Location = new System.Drawing.Point(536, 48);
			this.lblConceptTotal.Name = "lblConceptTotal";
			this.lblConceptTotal.Size = new System.Drawing.Size(112, 23);
			this.lblConceptTotal.TabIndex = 17;
			this.lblConceptTotal.Text = "$350.00";
			this.lblConceptTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTitle9
			// 
			this.lblTitle9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle9.Location = new System.Drawing.Point(464, 48);
			this.lblTitle9.Name = "lblTitle9";
			this.lblTitle9.Size = new System.Drawing.Size(72, 23);
			this.lblTitle9.TabIndex = 16;
			this.lblTitle9.Text = "Total: ";
			this.lblTitle9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblConcept
			// 
			this.lblConcept.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblConcept.Location = new System.Drawing.Point(80, 48);
			this.lblConcept.Name = "lblConcept";
			this.lblConcept.Size = new System.Drawing.Size(384, 23);
			this.lblConcept.TabIndex = 15;
			this.lblConcept.Text = "Salario";
			this.lblConcept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTitle8
			// 
			this.lblTitle8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle8.Location = new System.Drawing.Point(8, 48);
			this.lblTitle8.Name = "lblTitle8";
			this.lblTitle8.Size = new System.Drawing.Size(72, 23);
			this.lblTitle8.TabIndex = 14;
			this.lblTitle8.Text = "Concepto: ";
			this.lblTitle8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblToIdDet
			// 
			this.lblToIdDet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblToIdDet.Location = new System.Drawing.Point(632, 24);
			this.lblToIdDet.Name = "lblToIdDet";
			this.lblToIdDet.Size = new System.Drawing.Size(72, 23);
			this.lblToIdDet.TabIndex = 13;
			this.lblToIdDet.Text = "7";
			this.lblToIdDet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFromIdDet
			// 
			this.lblFromIdDet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFromIdDet.Location = new System.Drawing.Point(544, 24);
			this.lblFromIdDet.Name = "lblFromIdDet";
			this.lblFromIdDet.Size = new System.Drawing.Size(64, 23);
			this.lblFromIdDet.TabIndex = 12;
			this.lblFromIdDet.Text = "1";
			this.lblFromIdDet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTitle7
			// 
			this.lblTitle7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle7.Location = new System.Drawing.Point(608, 24);
			this.lblTitle7.Name = "lblTitle7";
			this.lblTitle7.Size = new System.Drawing.Size(24, 23);
			this.lblTitle7.TabIndex = 11;
			this.lblTitle7.Text = " al ";
			this.lblTitle7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTitle6
			// 
			this.lblTitle6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle6.Location = new System.Drawing.Point(472, 24);
			this.lblTitle6.Name = "lblTitle6";
			this.lblTitle6.Size = new System.Drawing.Size(64, 23);
			this.lblTitle6.TabIndex = 10;
			this.lblTitle6.Text = "Del folio ";
			this.lblTitle6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTitle5
			// 
			this.lblTitle5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle5.Location = new System.Drawing.Point(8, 24);
			this.lblTitle5.Name = "lblTitle5";
			this.lblTitle5.Size = new System.Drawing.Size(64, 23);
			this.lblTitle5.TabIndex = 9;
			this.lblTitle5.Text = "Corte del ";
			this.lblTitle5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDateRangeDet
			// 
			this.lblDateRangeDet.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lblDateRangeDet.Location = new System.Drawing.Point(72, 24);
			this.lblDateRangeDet.Name = "lblDateRangeDet";
			this.lblDateRangeDet.Size = new System.Drawing.Size(176, 23);
			this.lblDateRangeDet.TabIndex = 8;
			this.lblDateRangeDet.Text = "10/01/2005 al 11/01/2005:";
			this.lblDateRangeDet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ClosingStdFormVer2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(752, 606);
			this.Controls.Add(this.tabControl1);
			this.Name = "ClosingStdFormVer2";
			this.Text = "Corte";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClosingStdFormVer2_KeyDown);
			this.tabControl1.ResumeLayout(false);
			this.tabGen.ResumeLayout(false);
			this.tabGen.PerformLayout();
			this.grpDescription.ResumeLayout(false);
			this.grpDescription.PerformLayout();
			this.grpExtras.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdExtras)).EndInit();
			this.grpOutcomes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdOutcomes)).EndInit();
			this.grpIncomes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdIncomes)).EndInit();
			this.tabDet.ResumeLayout(false);
			this.grpDet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdDet)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion




		protected override void InitializeControls()
		{
			// messageError is set only by btnReload_Click when both grids are empty. Once set, the
			// form is disposed instead of loaded.
			if(!messageError)
			{
				// The base setup runs first. closing is then pointed at this form's DataHelper,
				// because GetLastClosingDate reads through it.
				base.InitializeControls();

				//Inicializar Operaciones a BaseEntity
				closing.DataHelper = this.DataHelper;
				// The range starts at the last saved closing and ends at the database's current
				// local time.
				dteFrom.Value = closing.GetLastClosingDate();
				// The cast assumes the scalar comes back as a DateTime, which is what a timestamp
				// column maps to.
				dteTo.Value = (DateTime) DataHelper.QueryScalar("SELECT localtimestamp");

				// The sender and arguments are unused by the handler. If this reload finds no
				// movements, it sets messageError only after this call has passed the check above,
				// so the form still opens now and just shows the message.
				btnReload_Click(null,null);
				
				// The detail tab stays hidden until a concept is double-clicked.
				this.tabControl1.Controls.Remove(this.tabDet);
				// With canCancel false the control box is hidden. btnPrint_Click then prints a "Z"
				// cut with the cashier amount and difference lines.
				this.ControlBox = this.canCancel;

			}
			else this.Dispose(true);
			
			// The cast throws when the parent is not a POSCashierAdmin or is null. The empty catch
			// then keeps the constructor's settings.
			try
			{
				// A ClosingX parent hides saving and the cashier-amount comparison.
				if(((POSCashierAdmin)this.ParentForm).ClosingX)
				{
					this.btnSave.Enabled = false;
					this.lblCashDifference.Visible = false;
					this.lblUserNum.Visible = false;
					this.lblUsrText.Visible = false;
				}
			}
			catch{}	
		}
		#region Methods and Events
		/// <summary>
		/// Returning to the general tab removes the detail tab, so it appears again only through a
		/// double-click on a concept.
		/// </summary>
		private void ChangeTab(object sender, System.EventArgs e)
		{	if(((TabControl)sender).SelectedTab == this.tabGen)
			{
				// The flag is cleared so that the detail tab cannot be reached again by tab
				// switching alone.
				this.canViewDet=false;
				((TabControl) sender).SelectedTab = tabGen;
				this.tabControl1.Controls.Remove(this.tabDet);
			}
			else if (!this.canViewDet)
			{
				((TabControl) sender).SelectedTab = tabGen;
			}
		}

		/// <summary>
		/// Fills the detail tab for the double-clicked row of the income or outcome grid. It builds
		/// the detail query's parameters from that row and from the range fields set by the last
		/// reload. It runs bxsqlClosingDetail through closing and binds the result to dgdDet.
		/// </summary>
		private void ViewDetail(object sender, System.EventArgs e)
		{
			try
			{
				int productID=0;
				int DetType=0;
				int inOutComeType=0;

				// ChangeTab only lets the detail tab be selected while this flag is true.
				canViewDet=true;
				DataGrid grd;
				// Only dgdIncomes and dgdOutcomes have this handler, so any sender that is not the
				// income grid is treated as outcomes.
				grd = (DataGrid)sender;
				
				// The detail query receives det_type 1 for incomes and 2 for outcomes.
				if(grd==dgdIncomes) DetType=1;
				else DetType=2;
				// The detail tab is added before the data is read. Any failure below, such as no
				// rows or fewer than four detail columns, removes it again in the catch.
				tabControl1.Controls.Add(tabDet);

				// The current row index is applied to the underlying table, not the view, so the
				// view must keep the table's row order. Columns: 0 type, 1 product id, 2 name, 3
				// total.
				System.Data.DataTable tbl = ((System.Data.DataView)grd.DataSource).Table;
				// The total is shown as currency with the current culture. Example: 350 shows as
				// $350.00 where the culture uses "$".
				lblConceptTotal.Text = System.Convert.ToDecimal(tbl.Rows[grd.CurrentRowIndex].ItemArray[3]).ToString("C");
				lblConcept.Text = tbl.Rows[grd.CurrentRowIndex].ItemArray[2].ToString();
				inOutComeType = System.Convert.ToInt32(tbl.Rows[grd.CurrentRowIndex].ItemArray[0]);
				productID = System.Convert.ToInt32(tbl.Rows[grd.CurrentRowIndex].ItemArray[1]);

				Pritelor.Next.Collections.Hashtable htb = new Pritelor.Next.Collections.Hashtable();
                htb.Add("@in_out_come_type@", inOutComeType.ToString(), "False");
				htb.Add("@det_type@", DetType.ToString(), "False");
				htb.Add("@product_id@", productID.ToString(), "True");
				

				// With ClosingInvoices off, every query is limited to this point of sale. With it
				// on, pos_id is not passed.
				if (!System.Convert.ToBoolean(this.ThemeConfig.GetValue("ClosingInvoices")))
					htb.Add("@pos_id@", AppSession.EnvVariables["posID"].ToString(), "False");

				// The upper bound is hora1, the server-side now() expression, not the dteTo value
				// used for the grids.
				htb.Add("@ordered_dateTo@", this.hora1, "False");
				htb.Add("@ordered_dateFrom@", this.dateFrom, "True");
				
				closing.DataHelper = this.DataHelper;
				// The operation shares this form's DataHelper, so its result is read from
				// DataHelper.DataTable.
				closing.GetClosingDetail(this.bxsqlClosingDetail, htb);
				// This reuses the DataHelper table that GetClosingDetail has just filled. It must
				// be bound before any other query runs on the same helper.
				dgdDet.DataSource = this.DataHelper.DataTable;
				
				// The detail grid is view-only. It allows no new row, and its four columns are set
				// read-only below.
				dgdDet.AllowNewRow=false;
				dgdDet.VoidEdit=true;
				
				(this.dgdDet.TableStyles[0]).GridColumnStyles[0].ReadOnly = true;
				(this.dgdDet.TableStyles[0]).GridColumnStyles[1].ReadOnly = true;
				(this.dgdDet.TableStyles[0]).GridColumnStyles[2].ReadOnly = true;
				(this.dgdDet.TableStyles[0]).GridColumnStyles[3].ReadOnly = true;
				
				(this.dgdDet.TableStyles[0]).GridColumnStyles[0].Width = 210;
				(this.dgdDet.TableStyles[0]).GridColumnStyles[1].Width = 210;
				(this.dgdDet.TableStyles[0]).GridColumnStyles[2].Width = 160;
				
				// The headers are renamed by column name, so the detail query must return name,
				// usuario, fecha and total columns for these labels to appear.
				this.dgdDet.SetColumnName("name","Partida");
				
				this.dgdDet.SetColumnName("usuario","Usuario");
				
			
				this.dgdDet.SetColumnName("fecha","Fecha");
				this.dgdDet.SetColumnName("total","Total");
			
				tabDet.Show();
				// tabDet was added after tabGen, so index 1 selects it. ChangeTab lets the switch
				// stand because canViewDet is already true.
				tabControl1.SelectedIndex=1;
			}
			catch
			{
				if(tabControl1.Controls.Contains(tabDet))
					tabControl1.Controls.Remove(tabDet);
			}
			
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Empty folio labels become "0" so the first and last order ids below are never empty.
			if(lblFromId.Text.Length<1) lblFromId.Text="0";
			if(lblToId.Text.Length<1) lblToId.Text="0";

			// Choosing OK prints with the current form state before anything is saved. Cancel only
			// skips the printing, and the save still goes ahead.
			if(MessageBox.Show("Desea imprimir el corte antes de Guardarlo?","Imprimir Corte",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk)==DialogResult.OK)
			{
				btnPrint_Click(null,null);
			}

			// The same sequence value is used as both closing_gen_id and closing_id.
			string closingID = base.SqlHelper.NextValue("sq_closing_gen").ToString();
		
				
			// A caller may set denomID beforehand. In that case localCode must also be set,
			// because it is only built in this branch.
			if (this.denomID==0)
			{
				try
				{
					// If the sequence call fails, denomID stays 0 and the record below is saved
					// with 0.
					denomID = System.Convert.ToInt32(base.SqlHelper.NextValue("sq_cash_denominations"));
				}
				catch
				{
				}
				// The hour-based value from Basic.SecondsFrom is kept as an int and becomes the
				// middle part of localCode.
				int seconds = System.Convert.ToInt32((Basic.SecondsFrom(2000) / 3600).ToString());
				// The denomination timestamps come from the database clock, formatted as
				// "yyyy/MM/dd HH:mm:ss".
				string serverTimestamp = System.Convert.ToDateTime((DataHelper.QueryScalar("select now()"))).ToString("yyyy/MM/dd HH:mm:ss");
				// The local code joins posID, the divided SecondsFrom value and denomID. Example:
				// posID 3, value 12345 and id 42 give "3-12345-42".
				localCode = AppSession.EnvVariables["posID"].ToString() + "-" + seconds + "-" + denomID;

				// The new denomination record has an empty code, name and description, type 0,
				// zero cash and account amounts, and the current user as creator and updater. Its
				// cash_denomination_id and denomination_id both hold denomID.
				Pritelor.Next.Collections.Hashtable htbDenom = new Pritelor.Next.Collections.Hashtable();
				htbDenom.Add("@cash_denomination_id@", denomID, "False");
				htbDenom.Add("@denomination_id@", denomID, "False");
				htbDenom.Add("@code@", "", "True");
				htbDenom.Add("@name@", "", "True");
				htbDenom.Add("@description@", "", "True");
				htbDenom.Add("@type@", "0", "False");
				htbDenom.Add("@activated@", "0", "True");
				htbDenom.Add("@updated_by@", this.AppSession.UserId.ToString(), "False");
				htbDenom.Add("@created_by@", this.AppSession.UserId.ToString(), "False");
				htbDenom.Add("@updated@", serverTimestamp, "True");
				htbDenom.Add("@created@", serverTimestamp, "True");
				htbDenom.Add("@deleted@", "0", "True");
				htbDenom.Add("@amount_on_cash@", "0", "False");
				htbDenom.Add("@amount_on_account@", "0", "False");
				htbDenom.Add("@usr_id@", this.AppSession.UserId.ToString(), "False");
				htbDenom.Add("@pos_id@", AppSession.EnvVariables["posID"].ToString(), "False");
				htbDenom.Add("@local_code@", localCode, "True");
				
				denom.DataHelper = DataHelper;
				// This runs before the closing is saved. If the closing later fails, the record
				// stays in place.
				denom.SaveDenom(htbDenom);
			}
					
			
			Pritelor.Next.Collections.Hashtable arg = new Pritelor.Next.Collections.Hashtable();
			arg.Add("@closing_gen_id@", closingID, "False");
			arg.Add("@closing_id@", closingID, "False");
			arg.Add("@pos_id@", base.AppSession.EnvVariables["posID"].ToString(), "False");
			// These are the range strings from the last reload, not the current picker values if
			// the user changed them without reloading.
			arg.Add("@date_from@", dateFrom, "True");
			arg.Add("@date_to@", dateTo, "True");
			arg.Add("@total_incomes@", totalIncomes.ToString(), "False");
			arg.Add("@total_outcomes@", totalOutcomes.ToString(), "False");
			arg.Add("@total_cash@", inCash.ToString(), "False");
			arg.Add("@local_code@", localCode, "True");

			
			
			// A folio of "n/a" is stored as order id 0.
			if (lblFromId.Text == "n/a")
			{ 
				arg.Add("@first_order_id@", "0", "False");
			}
			else
			{	arg.Add("@first_order_id@", lblFromId.Text, "False");
			}
			if (lblToId.Text == "n/a")
			{ 
				arg.Add("@last_order_id@", "0", "False");
			}
			else
			{ 
				arg.Add("@last_order_id@", lblToId.Text, "False");
			}
			// The literal text now() is passed here, not a client timestamp.
			arg.Add("@updated@", "now()", "False");
			arg.Add("@created@", "now()", "False");
			arg.Add("@updated_by@", base.AppSession.UserId.ToString(), "True");
			arg.Add("@created_by@", base.AppSession.UserId.ToString(), "True");
			arg.Add("@description@", this.mskDescription.Text, "True");			
			// This is either the id the caller set or the id just created above. Both
			// SetDenominationInactive and SaveClosingGen receive it through arg.
			arg.Add("@denomination_id@", denomID, "False");
			
			// The denomination is set inactive before the closing is saved. A failed save does not
			// undo this here.
			closing.SetDenominationInactive(arg);

			if (closing.SaveClosingGen(arg))
			{
				MessageBox.Show("El corte ha sido generado exitosamente");
				// The form closes only after a successful save. On failure it stays open so the
				// user can retry.
				this.Close();
			}
			else 
				MessageBox.Show("No se ha podido realizar el corte, notificar al administrador");

			
		}

		/// <summary>
		/// Recomputes the whole general tab from the pickers' range. It fills the folio labels and
		/// the income, outcome and summary grids, then derives system cash, the cashier amount and
		/// the difference texts. The Recargar button calls it, and so does InitializeControls.
		/// </summary>
		private void btnReload_Click(object sender, System.EventArgs e)
		{
			// ClosingInvoices selects the invoice-based query set. Only the total-cash query is
			// the same in both sets.
			if (Convert.ToBoolean(this.ThemeConfig.GetValue("ClosingInvoices")))
			{
				this.bxsqlTotalCash = "getTotalCash2";
				this.bxsqlFirstLast = "getFirstLastInvoice";
				this.bxsqlIncomes = "getIncomesInvoice";
				this.bxsqlOutcones = "getOutcomesInvoice";
				this.bxsqlClosingCash = "getClosingCashInvoice";
				this.bxsqlTip = "getTipInvoice";
				this.bxsqlClosingDetail = "getClosingDetailInvoice";
			}
			else
			{
				this.bxsqlTotalCash = "getTotalCash2";
				this.bxsqlFirstLast = "getFirstLast2";
				this.bxsqlIncomes = "getIncomes";
				this.bxsqlOutcones = "getOutcomes";
				this.bxsqlClosingCash = "getClosingCash";
				this.bxsqlTip = "getTip";
				this.bxsqlClosingDetail = "getClosingDetail";
			}

			//Inicializar Operaciones a BaseEntity
			closing.DataHelper = this.DataHelper;

			// This is SQL text that the database evaluates each time a query uses it. Detail end
			// dates are therefore the server time when that query runs, not dteTo.
			this.hora1  ="(select CAST((CAST(extract(YEAR from now()) as varchar)||'/'||CAST(extract(MONTH from now()) as varchar)||'/'||CAST(extract(DAY from now()) as varchar) ||' '||CAST(extract(HOUR from now()) as varchar)||':'||CAST(extract(MINUTE from now()) as varchar)||':'||CAST(extract(SECOND from now()) as varchar)) as timestamp))";
		
			// The pickers are read on every reload, so a range the user edits takes effect on the
			// next Recargar.
			DateTime fromDate = dteFrom.Value;
			DateTime toDate = dteTo.Value;
			// In a custom format "/" is replaced by the current culture's date separator. Example:
			// 10 Jan 2005 15:30 becomes "2005/01/10 15:30:00" only where that separator is "/".
			dateFrom = fromDate.ToString("yyyy/MM/dd HH:mm:ss");
			dateTo = toDate.ToString("yyyy/MM/dd HH:mm:ss");

			// The start date is parsed back with the current culture, so it must round-trip
			// through that culture's date format.
			lblDateRange.Text = System.Convert.ToDateTime(dateFrom).ToString("yyyy/MM/dd") + " al " + toDate.ToString("yyyy/MM/dd");
			lblDateRangeDet.Text = System.Convert.ToDateTime(dateFrom).ToString("yyyy/MM/dd") + " al " + toDate.ToString("yyyy/MM/dd");
			
			// One parameter table is shared by every query in this reload. It holds pos_id when
			// ClosingInvoices is off, plus both range bounds.
			Pritelor.Next.Collections.Hashtable htb = new Pritelor.Next.Collections.Hashtable();

			if (!System.Convert.ToBoolean(this.ThemeConfig.GetValue("ClosingInvoices")))
				htb.Add("@pos_id@", AppSession.EnvVariables["posID"].ToString(), "False");

			htb.Add("@ordered_datefrom@", dateFrom, "True");
			htb.Add("@ordered_dateto@", toDate.ToString("yyyy/MM/dd HH:mm:ss"), "True");
			// Row 0 of the result carries the first order id in column 0 and the last in column 1.
			closing.GetFirstLast2(this.bxsqlFirstLast, htb);


			// On an empty result the folio labels are not reset and keep the values from the
			// previous reload.
			if (System.Convert.ToBoolean(this.DataHelper.DataTable.Rows.Count))
			{
				lblFromId.Text = this.DataHelper.DataTable.Rows[0].ItemArray[0].ToString();
				lblToId.Text = this.DataHelper.DataTable.Rows[0].ItemArray[1].ToString();
				lblFromIdDet.Text = lblFromId.Text;
				lblToIdDet.Text = lblToId.Text;
			}
			
			// Every query overwrites DataHelper.DataTable. Each result must be bound to its grid
			// before the next query runs.
			closing.GetIncomes(this.bxsqlIncomes,htb);
			this.dgdIncomes.DataSource = this.DataHelper.DataTable;
			this.dgdIncomes.AllowNewRow = false;
			// Columns 0 and 1 are set to width 0 below. This hides the type and product id while
			// keeping them in the table, where ViewDetail and the receipt read them.
			// btnPrint_Click prints column 4 under the Cant heading.
			this.dgdIncomes.VoidEdit = true;
			
			(this.dgdIncomes.TableStyles[0]).GridColumnStyles[0].Width = 0;
			(this.dgdIncomes.TableStyles[0]).GridColumnStyles[0].ReadOnly = true;
			(this.dgdIncomes.TableStyles[0]).GridColumnStyles[1].Width = 0;
			(this.dgdIncomes.TableStyles[0]).GridColumnStyles[1].ReadOnly = true;
			(this.dgdIncomes.TableStyles[0]).GridColumnStyles[2].ReadOnly = true;
			(this.dgdIncomes.TableStyles[0]).GridColumnStyles[2].Width = 210;
			(this.dgdIncomes.TableStyles[0]).GridColumnStyles[3].ReadOnly = true;
			(this.dgdIncomes.TableStyles[0]).GridColumnStyles[4].ReadOnly = true;
			
			this.dgdIncomes.SetColumnName("name","Concepto");
			this.dgdIncomes.SetColumnName("total","Total");

			// The outcome query uses the same parameters and returns the same five-column shape as
			// incomes.
			closing.GetOutcomes(this.bxsqlOutcones,htb);
			dgdOutcomes.DataSource = this.DataHelper.DataTable;
			dgdOutcomes.AllowNewRow = false;
			dgdOutcomes.VoidEdit = true;

			(this.dgdOutcomes.TableStyles[0]).GridColumnStyles[0].Width = 0;
			(this.dgdOutcomes.TableStyles[0]).GridColumnStyles[0].ReadOnly = true;
			(this.dgdOutcomes.TableStyles[0]).GridColumnStyles[1].Width = 0;
			(this.dgdOutcomes.TableStyles[0]).GridColumnStyles[1].ReadOnly = true;
			(this.dgdOutcomes.TableStyles[0]).GridColumnStyles[2].ReadOnly = true;
			(this.dgdOutcomes.TableStyles[0]).GridColumnStyles[2].Width = 210;
			(this.dgdOutcomes.TableStyles[0]).GridColumnStyles[3].ReadOnly = true;
			(this.dgdOutcomes.TableStyles[0]).GridColumnStyles[4].ReadOnly = true;
			this.dgdOutcomes.SetColumnName("name","Concepto");
			this.dgdOutcomes.SetColumnName("total","Total");
			
			closing.GetTip(this.bxsqlTip,htb);
			dgdExtras.AllowNewRow = false;
			dgdExtras.VoidEdit = true;
			
			dgdExtras.DataSource = base.DataHelper.DataTable;
			// The summary grid formats its columns from the helper's column table. That table is
			// taken right after GetTip, while it still describes that result.
			dgdExtras.ColumnHashTable = base.DataHelper.ColumnHashTable;
			dgdExtras.SetColumnFormat();

			
			// The totals are reset here, so repeated reloads do not add up.
			totalIncomes = 0; 
			totalOutcomes = 0;
			decimal cash = 0;
			decimal cards = 0;
			decimal coupons = 0;
			// Tips are summed as double and converted to decimal when they are moved from cash to
			// cards.
			double tip = 0;
			
			
			// Column 0 of row 0 holds the system cash amount for the range.
			closing.GetClosingCash(this.bxsqlClosingCash, htb);
			
			// When there are no rows or a null first cell, system cash stays 0.
			if (System.Convert.ToBoolean(this.DataHelper.DataTable.Rows.Count) && this.DataHelper.DataTable.Rows[0].ItemArray[0] != System.DBNull.Value)
				cash = System.Convert.ToDecimal(this.DataHelper.DataTable.Rows[0].ItemArray[0]);

			// The total column must be non-null, because an empty string fails ToDecimal.
			foreach (System.Data.DataRow dr in ((System.Data.DataView)dgdIncomes.DataSource).Table.Rows)
				totalIncomes +=  System.Convert.ToDecimal(dr.ItemArray[3].ToString());
			
			// Like incomes, every outcome row counts, whatever its type column holds.
			foreach (System.Data.DataRow dr in ((System.Data.DataView)dgdOutcomes.DataSource).Table.Rows)
				totalOutcomes += System.Convert.ToDecimal(dr.ItemArray[3].ToString());

			// Summary rows have the concept keyword in column 0, a name in column 1 and the amount
			// in column 2. Keywords are matched in lower case.
			foreach (System.Data.DataRow dr in ((System.Data.DataView)dgdExtras.DataSource).Table.Select(""))
			{
				// The three keywords are tested independently, so a row adds only to the bucket
				// whose keyword it matches. Other keywords are ignored here.
				if (dr[0].ToString().ToLower() == "propinas")
					tip += System.Convert.ToDouble(dr[2].ToString());

				if (dr[0].ToString().ToLower() == "tarjetas")
					cards += System.Convert.ToDecimal(dr[2].ToString());

				if (dr[0].ToString().ToLower() == "cupon")
					coupons += System.Convert.ToDecimal(dr[2].ToString());
			}

			// Tips are taken out of system cash and counted as card money. Example: cash 1,000 and
			// tips 50 give cash 950 and cards raised by 50.
			cash = cash - System.Convert.ToDecimal(tip);
			// cards and coupons are not used after this point in the method.
			cards = cards + System.Convert.ToDecimal(tip);
			
			// The colour uses cash net of outcomes, but the number shown below is the absolute
			// cash before outcomes. Example: cash 950 and outcomes 1,000 give red text showing
			// $950.00.
			if (cash - totalOutcomes > 0)
			{
				// Blue means system cash exceeds outcomes. Zero or less is shown in red.
				this.lblDifferenceNum.ForeColor = System.Drawing.Color.Blue;
			}
			else
			{
				this.lblDifferenceNum.ForeColor = System.Drawing.Color.Red;
			}

			// Only the magnitude is shown, so a negative cash value is told apart only by the red
			// colour.
			lblDifferenceNum.Text = System.Convert.ToDecimal(Math.Abs(cash)).ToString("C");

			// The cashier-entered amount is also what gets saved as total_cash.
			this.inCash=	closing.GetTotalCash2(this.bxsqlTotalCash,htb);
			this.lblUserNum.Text = this.inCash.ToString("C");
			
			// The amount and the two tests below use cash net of outcomes. Example: cash 950,
			// outcomes 200, entered 700 gives 750 > 700, so the "en contra" text shows
			// |750 - 700| = $50.00. When the two sides are equal the label stays empty.
			decimal cashDiff =  Math.Abs(cash - totalOutcomes - inCash);

			// Cleared first so that no text from an earlier reload remains when the two sides
			// match.
			lblCashDifference.Text = "";

			if ((cash - totalOutcomes)> inCash)
				lblCashDifference.Text = "Existe una cantidad en contra de " + cashDiff.ToString("C") + " en efectivo";

			if ((cash - totalOutcomes)< inCash)
				lblCashDifference.Text = "Existe una cantidad a favor de " + cashDiff.ToString("C") + " en efectivo";

			// VisibleRowCount counts rows on screen. When both grids are empty, messageError makes
			// a later InitializeControls dispose the form.
			if(!System.Convert.ToBoolean(dgdIncomes.VisibleRowCount) & !System.Convert.ToBoolean(dgdOutcomes.VisibleRowCount))
			{
				// The form is not closed here. The flag only acts on a later InitializeControls
				// call.
				this.messageError = true;
				MessageBox.Show("No se cuenta con movimientos para realizar el corte.");
				
			}


			
		}

		/// <summary>
		/// Builds the closing receipt line by line in the ReceiptPrinter buffer, then prints it on
		/// the ticket printer. The sections are headers, totals, the cash comparison, income and
		/// outcome details, payments, and, when no cash is substracted, the tip split, sales and
		/// tips. Every amount comes from the grids and fields set by the last reload.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			ReceiptPrinter myPrinter = new ReceiptPrinter();
			// Printer2 is chosen before the system default printer is switched to the ticket
			// printer below.
			myPrinter.Printer=Printer.Printer2;
			string defPrinter = "";
			string printerNumber = "";
			try{
                // A missing namePrintTicket variable leaves printerNumber empty.
                printerNumber = base.AppSession.EnvVariables["namePrintTicket"].ToString();
			}
			catch{}

			// The system default printer is remembered here and restored after printing. The
			// ticket printer comes from namePrintTicket and stays empty if that variable is
			// missing.
			System.Drawing.Printing.PrinterSettings pd = new System.Drawing.Printing.PrinterSettings();
			defPrinter = pd.PrinterName;
			myPrinter.ChangeDefaultPrinter(printerNumber);

			// posID and storeID must hold integer text, because both are converted before anything
			// is printed.
			int posId = System.Convert.ToInt32(base.AppSession.EnvVariables["posID"].ToString());
			int storeId = System.Convert.ToInt32(base.AppSession.EnvVariables["storeID"].ToString());
			int usrId = System.Convert.ToInt32(base.AppSession.UserId.ToString());

			string storeName = this.DataHelper.QueryScalar("Select name from stores where store_id="+ storeId).ToString();
			string posName = this.DataHelper.QueryScalar("Select name from point_of_sales where pos_id="+ posId).ToString();

			// Z is the default cut type. It changes to X only when the control box is shown.
			string cutType ="Z";

			// Width, in characters, that each detail line is padded to with dots.
			int limit = 38;
			int length = 0;
			int subs = 0;
			string concept;
			string valor;
			// The receipt says "Z" unless the form can be cancelled, which makes it an "X" cut.
			if (this.ControlBox)
			{
				cutType = "X";
			}

			 myPrinter.SetFontName("Arial");
			
			try
			{
				// Header lines come from ticket rows 1 and 2 of this store. Any failure prints no
				// header.
				base.DataHelper.Query("select name from ticket where store_id=" + storeId + " and ticket_id in (select ticket_id from ticket where store_id=" + storeId + " and row_id in (1,2) )");
								
				// Each header row is followed by a blank line.
				foreach (System.Data.DataRow tic in base.DataHelper.DataTable.Rows)
				{
					myPrinter.Buffer.Add(tic[0].ToString());
					myPrinter.Buffer.Add("");
				}
			}
			catch
			{
			}

			double tip = 0;
			decimal subsCash = 0;

			// The substract box appears only after F5. An unparsable amount shows a message, and
			// printing continues with 0.
			if(this.txtSubstractCash.Text != "")
			{
				try
				{
					subsCash = decimal.Parse(this.txtSubstractCash.Text);
				}
				catch
				{
					MessageBox.Show("Poner un monto válido");
				}
			}

			// The tip total is taken from the summary rows whose keyword is propinas, matched in
			// lower case.
			foreach (System.Data.DataRow dr in ((System.Data.DataView)dgdExtras.DataSource).Table.Select(""))
			{
				if (dr[0].ToString().ToLower() == "propinas")
					tip += System.Convert.ToDouble(dr[2].ToString());
			}

			myPrinter.Buffer.Add("            Corte de Caja " + cutType);
			myPrinter.Buffer.Add("");
			myPrinter.Buffer.Add("Folios de " + lblFromId.Text + " a " + lblToId.Text);
			myPrinter.Buffer.Add("De " + dateFrom + " a " + dateTo);
			myPrinter.Buffer.Add("");
			myPrinter.Buffer.Add("----------------------------------------");
			myPrinter.Buffer.Add("TOTALES");
			// The printed income total has the substracted cash taken off. Example: incomes 5,000
			// and 500 substracted print $4,500.00.
			myPrinter.Buffer.Add("   INGRESOS:                    " + System.String.Format("{0:c}",(totalIncomes-subsCash)));
			myPrinter.Buffer.Add("   EGRESOS:                     " + System.String.Format("{0:c}",totalOutcomes));
			myPrinter.Buffer.Add("   PROPINAS TARJETAS:   " + System.String.Format("{0:c}",tip));

			
			myPrinter.Buffer.Add("");
			
			
			myPrinter.Buffer.Add("");
			// A nonzero substracted amount skips the system-cash comparison and the per-method,
			// sales and tip sections.
			if (subsCash == 0)
			{
				// These texts are the labels that the last reload filled, so the receipt matches
				// what the screen shows.
				myPrinter.Buffer.Add(lblDifferenceText.Text + lblDifferenceNum.Text + " de efectivo, en sistema.");
				// Without a control box, a "Z" cut, the cashier-entered amount and the difference
				// sentence are added.
				if (!this.ControlBox)
				{
					myPrinter.Buffer.Add("Monto ingresado por usuario " + this.inCash.ToString("C"));
					myPrinter.Buffer.Add(lblCashDifference.Text);
				}

			}

			myPrinter.Buffer.Add("");
			myPrinter.Buffer.Add("----------------------------------------");
			myPrinter.Buffer.Add("DETALLE DE INGRESOS");
			myPrinter.Buffer.Add(" Cant Concepto                                         Costo");
			myPrinter.Buffer.Add("");
			length = 0;
			concept = "";
			myPrinter.SetFontName("Lucida");
			foreach (System.Data.DataRow dr in ((System.Data.DataView)dgdIncomes.DataSource).Table.Rows)
			{
				// Income rows whose type column is "1" are left out of this listing but still
				// count in totalIncomes.
				if (dr[0].ToString() != "1")
				{
					length = 0;
					valor = " ";
					concept = dr[2].ToString();
					// Names longer than 22 characters are cut to their first 10, so a 25-character
					// concept prints as 10 characters.
					if (concept.Length > 22)
						concept = concept.Substring(0, 10);

					// The line starts with a space, then the quantity from column 4, then the
					// possibly shortened concept.
					valor = valor + dr[4].ToString() + " " + concept;

					// The cast unboxes column 3 directly, so that column must be typed decimal in
					// the result table.
					length = length + (((decimal)dr[3]).ToString("c")).Length;
					length = length + (valor.Length);
					// Dots pad each line to 38 characters. Example: " 2 Tacos" (8) plus "$150.00"
					// (7) leaves 23 dots. Lines already longer than 38 get no dots.
					for (subs = 0; subs < (limit - length); subs++){
						valor = valor + ".";
					}
					valor = valor + ((decimal)dr[3]).ToString("c");
					myPrinter.Buffer.Add(valor);
				}			
			}

			myPrinter.SetFontName("Arial");
			myPrinter.Buffer.Add("----------------------------------------");
			myPrinter.Buffer.Add("DETALLE DE EGRESOS");
			myPrinter.Buffer.Add(" Cant Concepto                                          Costo");
			myPrinter.Buffer.Add("");
			
			myPrinter.SetFontName("Lucida");
			// Unlike the income listing, this loop has no type filter and prints every outcome
			// row.
			foreach (System.Data.DataRow dr in ((System.Data.DataView)dgdOutcomes.DataSource).Table.Rows)
			{
				length = 0;
				valor = " ";
				concept = dr[2].ToString();
				if (concept.Length > 22)
					concept = concept.Substring(0, 10);

				valor = valor + dr[4].ToString() + " " + concept;

				length = length + (((decimal)dr[3]).ToString("c")).Length;
				length = length + (valor.Length);
				for (subs = 0; subs < (limit - length); subs++){
					valor = valor + ".";
				}
				valor = valor + ((decimal)dr[3]).ToString("c");
				myPrinter.Buffer.Add(valor);

			}
			
			myPrinter.SetFontName("Arial");
			myPrinter.Buffer.Add("----------------------------------------");
			myPrinter.Buffer.Add("PAGOS");
			myPrinter.Buffer.Add("Concepto                                                    Costo");
			myPrinter.Buffer.Add("");
			// The tip is summed again from scratch in the loop below, so the earlier total is
			// discarded.
			tip = 0;
			double cash = 0;
			double cards = 0;
			myPrinter.SetFontName("Lucida");
			foreach (System.Data.DataRow dr in ((System.Data.DataView)dgdExtras.DataSource).Table.Select(""))
			{
				// Ventas and propinas rows are kept out of the payments section, and propinas are
				// only summed here. Ventas get their own section further down.
				if ((dr[0].ToString().ToLower() != "propinas") && (dr[0].ToString().ToLower() != "ventas"))
				{
					decimal subsDisp = 0;
					if(dr[0].ToString().ToLower() == "efectivo")
					{
						// Printed cash is the efectivo amount minus the substracted cash and all
						// outcomes. Example: 1,000 - 0 - 200 prints $800.00.
						cash = cash + (System.Convert.ToDouble(dr[2].ToString()));
						cash = cash - (System.Convert.ToDouble(subsCash));
						cash = cash - (System.Convert.ToDouble(totalOutcomes));
						subsDisp = subsCash;
					}

					// Both the singular and the plural keyword count as cards. The earlier
					// on-screen summary loop matches only the plural.
					if (dr[0].ToString().ToLower() == "tarjetas" | dr[0].ToString().ToLower() == "tarjeta")
					{
						 cards += System.Convert.ToDouble(dr[2].ToString());
					}

			
					length = 0;
					valor = " ";
					concept = dr[1].ToString();
					if (concept.Length > 22)
						concept = concept.Substring(0, 10);
					// Payment lines print the keyword from column 0 and then the name from column
					// 1.
					valor = valor + dr[0].ToString() + "   " + concept;
	
					// The efectivo line pads and prints the adjusted cash total computed above.
					// Other rows print their own amount, and subsDisp is 0 for them.
					if (dr[0].ToString().ToLower() == "efectivo")
						length = length + cash.ToString("c").Length;
					else
						
						length = length + (((decimal)dr[2])-subsDisp).ToString("c").Length;

					length = length + (valor.Length);
					for (subs = 0; subs < (limit - length); subs++){
						valor = valor + ".";
					}
					if (dr[0].ToString().ToLower() == "efectivo")
						valor = valor + cash.ToString("c");
					else
						valor = valor + (((decimal)dr[2])-subsDisp).ToString("c");

					myPrinter.Buffer.Add(valor);
				}				
				else if (dr[0].ToString().ToLower() == "propinas")
				{
					tip += System.Convert.ToDouble(dr[2].ToString());
				}
			}
		
			myPrinter.Buffer.Add("");
			
			
			// This section and the two sections after it print only when no cash was substracted.
			if (subsCash == 0)
			{
				foreach (System.Data.DataRow dr in ((System.Data.DataView)dgdExtras.DataSource).Table.Select(""))
				{
					// These keywords are compared without lower-casing, unlike the payments loop.
					// That difference does not affect which rows print, because only tarjetas,
					// tarjeta and efectivo rows set print.
					if ((dr[0].ToString() != "propinas") && (dr[0].ToString() != "ventas"))
					{
						double dispCash = 0;
						bool print = false;

						if (dr[0].ToString().ToLower() == "tarjetas" | dr[0].ToString().ToLower() == "tarjeta")
						{
							// Tips move back from cash to cards here. Example: cash 800, cards 300
							// and tips 50 print efectivo 750 and tarjetas 350.
							dispCash = cards+tip;
							concept = "+ propinas";
							print = true;
						}

						if(dr[0].ToString().ToLower() == "efectivo")
						{
							dispCash = cash - tip;
							concept = "- propinas";
							print = true;
						}
						if (print)
						{
							length = 0;
							valor = " ";
							if (concept.Length > 22)
								concept = concept.Substring(0, 10);
							// The line shows the keyword followed by the "+ propinas" or "-
							// propinas" note instead of the row's name.
							valor = valor + dr[0].ToString() + " " + concept;
	
							length = length + (dispCash.ToString("c")).Length;
							length = length + (valor.Length);
							for (subs = 0; subs < (limit - length); subs++)
							{
								valor = valor + ".";
							}
							valor = valor + (dispCash).ToString("c");

							myPrinter.Buffer.Add(valor);
						}
					}			
				}
			
				myPrinter.SetFontName("Arial");
				myPrinter.Buffer.Add("----------------------------------------");	
				myPrinter.Buffer.Add("VENTAS");
				myPrinter.Buffer.Add("");
				


				myPrinter.SetFontName("Lucida");
				// This filter requires the summary table to have a "concepto" column holding
				// lower-case keywords.
				foreach (System.Data.DataRow dr in ((System.Data.DataView)dgdExtras.DataSource).Table.Select("concepto = 'ventas'"))
				{
				
					length = 0;
					valor = " ";
				
					concept = dr[1].ToString();
					if (concept.Length > 22)
						concept = concept.Substring(0, 10);
					valor = valor + dr[0].ToString() + "   " + concept;
	
					length = length + (((decimal)dr[2]).ToString("c")).Length;
					length = length + (valor.Length);
					for (subs = 0; subs < (limit - length); subs++)
					{
						valor = valor + ".";
					}
					valor = valor + (((decimal)dr[2])).ToString("c");

					myPrinter.Buffer.Add(valor);

				}
				
				myPrinter.SetFontName("Arial");
				myPrinter.Buffer.Add("----------------------------------------");	
				myPrinter.Buffer.Add("PROPINAS");
				myPrinter.Buffer.Add("");
				


				myPrinter.SetFontName("Lucida");
				// Lists each tip row by its keyword and name, with the amount from column 2
				// unboxed as decimal.
				foreach (System.Data.DataRow dr in ((System.Data.DataView)dgdExtras.DataSource).Table.Select("concepto = 'propinas'"))
				{
				
					length = 0;
					valor = " ";
				
					concept = dr[1].ToString();
					if (concept.Length > 22)
						concept = concept.Substring(0, 10);
					valor = valor + dr[0].ToString() + "   " + concept;
	
					length = length + (((decimal)dr[2]).ToString("c")).Length;
					length = length + (valor.Length);
					for (subs = 0; subs < (limit - length); subs++)
					{
						valor = valor + ".";
					}
					valor = valor + (((decimal)dr[2])).ToString("c");

					myPrinter.Buffer.Add(valor);

				}
			}

			myPrinter.SetFontName("Arial");
			myPrinter.Buffer.Add("----------------------------------------");	
			// The footer names the cashier, the point of sale and the store read at the start.
			myPrinter.Buffer.Add("Cajero: " + base.AppSession.LoginName);
			myPrinter.Buffer.Add("PV:     " + posName);
			myPrinter.Buffer.Add("Tienda: " + storeName);

			// The buffer is stored, printed and then partially cut, in that order.
			myPrinter.StoreBuffer();
			myPrinter.Print();
			myPrinter.PartialCut();
			
			// The default printer saved at the start is restored only on this path, after
			// printing.
			myPrinter.ChangeDefaultPrinter(defPrinter);
		}

		#endregion


		/// <summary>
		/// F5 toggles the box for cash to subtract on the printed closing.
		/// </summary>
		private void ClosingStdFormVer2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Other keys are ignored. Hiding the box does not clear its text, so an amount typed
			// before hiding still applies when printing.
			if(e.KeyCode == System.Windows.Forms.Keys.F5)
			{
				if(this.lblSubstractCash.Visible == true)
				{
					this.lblSubstractCash.Visible = false;
					this.txtSubstractCash.Visible = false;
				}
				else 
				{
					this.lblSubstractCash.Visible = true;
					this.txtSubstractCash.Visible = true;
				}
			}
		}

	}
}
