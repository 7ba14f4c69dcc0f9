/*
 * Declares the fields and constructors of a cash-register closing form built on TemplateForm.
 * InitializeComponent first fills the base form's filter panel with search fields for closings. It
 * then fills the detail panel with the closing's date range, register, cashier and payment-type
 * selectors, the payments, products and totals grids, a hidden comments box and the action
 * buttons. It also wires button, grid and load events to handlers. The second constructor must
 * call InitializeComponent before it touches btnSave and btnPrint. It then reads two switches from
 * ThemeConfig that change how the form behaves.
 */
namespace Pritelor.Suite.Erp.Forms
{
	public partial class ClosingStdForm : Pritelor.Suite.Forms.TemplateForm
	{
		#region Declarations

		#region Components
		/// <summary>
		/// Each control that InitializeComponent assigns is made with a PlainLayout helper or
		/// created directly. It is placed in either panelFilterGeneral (the search) or
		/// panelDetailContent (the closing detail).
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.GroupBox groupBox6;
		protected System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panelCutSearch;
		private System.Windows.Forms.Label lblCut;
		private System.Windows.Forms.Label lblPOS;
		private System.Windows.Forms.Label lblToTotal;
		private System.Windows.Forms.Label lblInitTotal;
		private System.Windows.Forms.Label lblStore;
		private System.Windows.Forms.Label lblTypeOfPayment;
		private System.Windows.Forms.Label lblSupervisor;
		private System.Windows.Forms.Label lblOptions;
		private System.Windows.Forms.Label lblKeyWord;
		private System.Windows.Forms.Label lblToDate;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Label lblInitDate;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.Label lblID;
		/// <summary>
		/// mskInitTotal and mskToTotal give the "Total de: … a:" range in the search filters, in
		/// that order in the flow panel.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskToTotal;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskInitTotal;
		private Pritelor.Next.Windows.Forms.ComboBox cmbType;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskKeyWord;
		/// <summary>
		/// The search date pair starts at today, shows only day, month and year (dd/MM/yyyy) and
		/// has no check box. This differs from the detail pair dteFrom/dteTo, which also carries
		/// the time.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dteToDate;
		private System.Windows.Forms.DateTimePicker dteInitDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
		private Pritelor.Next.Windows.Forms.ComboBox cmbPOS;
		private Pritelor.Next.Windows.Forms.ComboBox cmbTypeOfPayment;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		/// <summary>
		/// Public, so code outside the form can reach it. It is labelled "Calcular corte" and
		/// raises btnClosing_Click, and it ends the first row of the detail panel after the date,
		/// register, cashier and payment-type selectors.
		/// </summary>
		public System.Windows.Forms.Button btnClosing;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		/// <summary>
		/// The two totals grids are made 80 high, smaller than the payments and products grids at
		/// 150. In the detail panel they follow the lblTotals caption.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdTotalProducts;
		private Pritelor.Next.Windows.Forms.DataGrid dgdTotalPayments;
		private Pritelor.Next.Windows.Forms.DataGrid dgdProducts;
		/// <summary>
		/// The only grid set to ReadOnly = false, so the counted cash can be typed into it. It
		/// raises dgdPayments_CurrentCellChanged as the current cell moves and dgdPayments_Leave
		/// when focus leaves it.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdPayments;

		/// <summary>
		/// InitializeComponent creates this container as its first step, before SuspendLayout and
		/// any control.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// cmbPaymentType ("Forma de pago") and cmbPOSClosing ("Caja") are the detail-side
		/// selectors. They are separate from cmbTypeOfPayment and cmbPOS, which belong to the
		/// search filters.
		/// </summary>
		private Pritelor.Next.Windows.Forms.ComboBox cmbPaymentType;
		private Pritelor.Next.Windows.Forms.ComboBox cmbPOSClosing;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// dteFrom and dteTo bound the closing period down to the second (dd/MM/yyyy HH:mm:ss).
		/// Both start at today and are set Checked = true.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dteTo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dteFrom;
		/// <summary>
		/// btnCancel, btnRefresh and btnPrint are protected so derived forms can reach them.
		/// btnSave is public. All four sit in the last row of the detail panel with
		/// btnRestarOrderNum.
		/// </summary>
		protected System.Windows.Forms.Button btnCancel;
		protected System.Windows.Forms.Button btnRefresh;
		public System.Windows.Forms.Button btnSave;
		protected System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
		private System.Data.DataTable dataTable;
		private System.Data.DataTable dataTablePayments;
		private System.Data.DataTable dataTableProducts;
		private System.Data.DataTable dataTableTotal;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblFirst;
		private System.Windows.Forms.Label lblLast;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblTrans;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
		private string[] headerLines;
		private object[] valAnt;
		private object[] valAntAbono;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle53;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle56;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle63;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle66;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
		/// <summary>
		/// Holds label6 and mskComments, which InitializeComponent hides. The panel itself is still
		/// added to the detail layout, so the comments only appear when other code makes the two
		/// controls visible.
		/// </summary>
		private System.Windows.Forms.Panel panelComments;
		private System.Windows.Forms.Label label6;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskComments;
		/// <summary>
		/// Public decimal that starts at 0 and can be read or set from outside the form.
		/// </summary>
		public decimal pesosValue;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle69;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle70;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle71;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle72;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle74;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
		/// <summary>
		/// Cashier selector ("Cajero") on the detail side, placed between the register and
		/// payment-type selectors.
		/// </summary>
		private Pritelor.Next.Windows.Forms.ComboBox cmbUser;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle76;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle78;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
		private Pritelor.Next.Windows.Forms.ComboBox cmbUserSearch;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle80;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle81;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle82;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle83;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle84;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle85;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle86;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle87;
		/// <summary>
		/// Starts empty and is drawn in red. It sits on the same row as the first-sale, last-sale
		/// and sale-count labels.
		/// </summary>
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle88;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle89;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle90;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle91;
		/// <summary>
		/// Caption shown above the two totals grids.
		/// </summary>
		private System.Windows.Forms.Label lblTotals;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle92;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle93;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle94;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle95;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle96;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle97;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle98;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle99;
		/// <summary>
		/// Public decimal that starts at 0, alongside pesosValue.
		/// </summary>
		public decimal dllsValue  ;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle100;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle101;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle102;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle103;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle106;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle107;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle108;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle109;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle110;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle111;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle112;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle113;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle105;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle114;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle115;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle116;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle117;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle118;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle119;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle120;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle121;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle122;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle123;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle124;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle125;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle126;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle127;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle128;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle129;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle130;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle131;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle132;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle133;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle134;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle135;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle136;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle137;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle138;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle139;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle140;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle141;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle142;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle143;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle144;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle145;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle146;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle147;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle148;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle149;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle150;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle151;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle152;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle153;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle154;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle155;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle156;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle157;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle158;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle159;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle160;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle166;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle167;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle168;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle169;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle170;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle171;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle172;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle173;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle174;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle175;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle176;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle177;
		/// <summary>
		/// Labelled "Reiniciar número de orden" and wired to btnRestarOrderNum_Click. It is placed
		/// in the action row between btnRefresh and btnCancel.
		/// </summary>
		protected System.Windows.Forms.Button btnRestarOrderNum;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle179;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle180;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle181;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle182;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle183;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle184;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle185;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle186;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle187;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle188;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle189;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle190;
		private string datFechaHasta;
		/// <summary>
		/// Reads and writes the drillDownId field, which starts as "0". Both accessors pass the
		/// value straight through with no check, so any string, null included, is stored as given.
		/// </summary>
		public string DrillDownId
		{
			get { return drillDownId; }
			set {	drillDownId = value; }
		}


		#endregion
		#region Variables
		/// <summary>
		/// Each form instance creates its own ClosingOperation. Field initializers run before the
		/// constructor body, so it already exists when InitializeComponent runs.
		/// </summary>
		Pritelor.Suite.Core.Operations.ClosingOperation closing = new Pritelor.Suite.Core.Operations.ClosingOperation();
		/// <summary>
		/// These eight DataTables are created empty with the form. No column or row is added to
		/// them in the constructors.
		/// </summary>
		System.Data.DataTable unTaxedDTable = new System.Data.DataTable();
		System.Data.DataTable subtotalTable = new System.Data.DataTable();
		System.Data.DataTable totalTaxedTable = new System.Data.DataTable();
		System.Data.DataTable taxAmtTable = new System.Data.DataTable();
		System.Data.DataTable totalComisionTable = new System.Data.DataTable();
		System.Data.DataTable totalAnticipoTable = new System.Data.DataTable();
		System.Data.DataTable totalAnticipoPedidosTable = new System.Data.DataTable();
		System.Data.DataTable totalAnticipoAbonoTable = new System.Data.DataTable();
		/// <summary>
		/// Starts false; nothing in the constructors changes it.
		/// </summary>
		bool canSave = false;
		/// <summary>
		/// Public field that starts at 0.
		/// </summary>
		public int denomID = 0;
		/// <summary>
		/// localCode and myLocalCode are two separate public strings, both starting empty.
		/// </summary>
		public string localCode = "";
		/// <summary>
		/// Public flag that starts true; the constructors do not touch it.
		/// </summary>
		public bool canCancel = true;
		public string myLocalCode = "";
		/// <summary>
		/// One Denomination instance is created per form, alongside the closing operation.
		/// </summary>
		private Pritelor.Suite.Core.General.Denomination denom = new Pritelor.Suite.Core.General.Denomination();
		
		/// <summary>
		/// posid and closingid are strings starting at "0". C# names are case-sensitive, so posid
		/// here and the int posID below are two unrelated fields.
		/// </summary>
		public string posid = "0";
		public string closingid = "0";
		/// <summary>
		/// Only the two-argument constructor sets this, from the ShowTaxedAndUnTaxedTotals theme
		/// value. With the parameterless constructor it stays false.
		/// </summary>
		bool showTotals = false;
		/// <summary>
		/// Backing field for DrillDownId.
		/// </summary>
		string drillDownId = "0";
		/// <summary>
		/// These three are single-precision floats starting at 0, unlike the decimal pesosValue and
		/// dllsValue.
		/// </summary>
		private float intTotalAnticipo = 0;
		private float intTotalPedidoConAnticipos = 0;
		private float totalfinal = 0;
		/// <summary>
		/// Public and false by default. The two-argument constructor may set it from the
		/// BlindClosing theme value; if that read or conversion throws, it keeps false.
		/// </summary>
		public bool blindClosing = false;
		/// <summary>
		/// Integer register, store and user ids, starting at 0, with names starting empty. They are
		/// kept apart from the string posid above.
		/// </summary>
		int posID = 0;
		int storeID = 0;
		int userID = 0;
		string posName = "";
		string storeName = "";
		/// <summary>
		/// Copied from the closingOnOpen argument of the two-argument constructor; false when the
		/// parameterless constructor is used.
		/// </summary>
		bool ClosingOnOpen = false;
		/// <summary>
		/// Public integer that starts at 0.
		/// </summary>
		public int authUsr = 0;
		/// <summary>
		/// showDetailOnOpen and closingPrinted are public flags that start false.
		/// </summary>
		public bool showDetailOnOpen = false;
		public bool closingPrinted = false;


		#endregion
		#endregion
		#region Methods
		#region Windows Form Designer generated code
		/// <summary>
		/// The search of closings (filters above the result grid) and, on the detail tab, the closing
		/// of a point of sale between two dates: its payments (the cash counted typed in), products
		/// and totals, with the actions that run, save and print it.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			SuspendLayout();
			lblID = PlainLayout.NewLabel("Corte:"); mskID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblName = PlainLayout.NewLabel("Nombre:"); mskName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblKeyWord = PlainLayout.NewLabel("Palabra:"); mskKeyWord = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblStore = PlainLayout.NewLabel("Tienda:"); cmbStore = PlainLayout.NewCombo();
			lblPOS = PlainLayout.NewLabel("Caja:"); cmbPOS = PlainLayout.NewCombo();
			lblTypeOfPayment = PlainLayout.NewLabel("Forma de pago:"); cmbTypeOfPayment = PlainLayout.NewCombo();
			lblSupervisor = PlainLayout.NewLabel("Usuario:"); cmbUserSearch = PlainLayout.NewCombo();
			lblInitDate = PlainLayout.NewLabel("Desde:"); dteInitDate = PlainLayout.NewDate(System.DateTime.Today);
			lblToDate = PlainLayout.NewLabel("Hasta:"); dteToDate = PlainLayout.NewDate(System.DateTime.Today);
			dteInitDate.CustomFormat = dteToDate.CustomFormat = "dd/MM/yyyy";
			dteInitDate.ShowCheckBox = dteToDate.ShowCheckBox = false;
			lblInitTotal = PlainLayout.NewLabel("Total de:"); mskInitTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblToTotal = PlainLayout.NewLabel("a:"); mskToTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			System.Windows.Forms.FlowLayoutPanel filters = new System.Windows.Forms.FlowLayoutPanel();
			filters.Dock = System.Windows.Forms.DockStyle.Fill;
			filters.AutoScroll = true;
			filters.Controls.AddRange(new System.Windows.Forms.Control[] {
				lblID, mskID, lblName, mskName, lblKeyWord, mskKeyWord, lblStore, cmbStore, lblPOS, cmbPOS,
				lblTypeOfPayment, cmbTypeOfPayment, lblInitDate, dteInitDate, lblToDate, dteToDate,
				lblInitTotal, mskInitTotal, lblToTotal, mskToTotal });
			panelFilterGeneral.Controls.Add(filters);
			HeightFilter = 130;

			label2 = PlainLayout.NewLabel("Desde:"); dteFrom = PlainLayout.NewDate(System.DateTime.Today);
			label1 = PlainLayout.NewLabel("Hasta:"); dteTo = PlainLayout.NewDate(System.DateTime.Today);
			dteFrom.CustomFormat = dteTo.CustomFormat = "dd/MM/yyyy HH:mm:ss";
			dteFrom.Checked = dteTo.Checked = true;
			lblCut = PlainLayout.NewLabel("Caja:"); cmbPOSClosing = PlainLayout.NewCombo();
			lblOptions = PlainLayout.NewLabel("Cajero:"); cmbUser = PlainLayout.NewCombo();
			lblType = PlainLayout.NewLabel("Forma de pago:"); cmbPaymentType = PlainLayout.NewCombo();
			btnClosing = PlainLayout.NewButton("Calcular corte", new System.EventHandler(btnClosing_Click));
			label3 = PlainLayout.NewLabel("Primera venta:"); lblFirst = PlainLayout.NewLabel("");
			label4 = PlainLayout.NewLabel("Última venta:"); lblLast = PlainLayout.NewLabel("");
			label5 = PlainLayout.NewLabel("Ventas:"); lblTrans = PlainLayout.NewLabel("");
			lblTotals = PlainLayout.NewLabel("Totales"); lblMessage = PlainLayout.NewLabel("");
			lblMessage.ForeColor = System.Drawing.Color.Red;
			lblCode = PlainLayout.NewLabel("Pagos (capture el efectivo contado)");
			dgdPayments = PlainLayout.NewGrid(150); dgdProducts = PlainLayout.NewGrid(150);
			dgdTotalPayments = PlainLayout.NewGrid(80); dgdTotalProducts = PlainLayout.NewGrid(80);
			dgdPayments.ReadOnly = false;
			dgdPayments.CurrentCellChanged += new System.EventHandler(dgdPayments_CurrentCellChanged);
			dgdPayments.Leave += new System.EventHandler(dgdPayments_Leave);
			label6 = PlainLayout.NewLabel("Comentarios:"); mskComments = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			mskComments.Width = 400;
			label6.Visible = mskComments.Visible = false;
			panelComments = PlainLayout.NewPanel(label6, mskComments);
			btnSave = PlainLayout.NewButton("Guardar", new System.EventHandler(btnSave_Click));
			btnPrint = PlainLayout.NewButton("Imprimir", new System.EventHandler(btnPrint_Click));
			btnRefresh = PlainLayout.NewButton("Recalcular", new System.EventHandler(btnRefresh_Click));
			btnCancel = PlainLayout.NewButton("Cerrar", new System.EventHandler(btnCancel_Click));
			btnRestarOrderNum = PlainLayout.NewButton("Reiniciar número de orden", new System.EventHandler(btnRestarOrderNum_Click));
			System.Windows.Forms.FlowLayoutPanel detail = new System.Windows.Forms.FlowLayoutPanel();
			detail.Dock = System.Windows.Forms.DockStyle.Fill;
			detail.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			detail.WrapContents = false;
			detail.AutoScroll = true;
			detail.Controls.AddRange(new System.Windows.Forms.Control[] {
				PlainLayout.NewPanel(label2, dteFrom, label1, dteTo, lblCut, cmbPOSClosing, lblOptions, cmbUser, lblType, cmbPaymentType, btnClosing),
				PlainLayout.NewPanel(label3, lblFirst, label4, lblLast, label5, lblTrans, lblMessage),
				lblCode, dgdPayments, dgdProducts, lblTotals, dgdTotalPayments, dgdTotalProducts, panelComments,
				PlainLayout.NewPanel(btnSave, btnPrint, btnRefresh, btnRestarOrderNum, btnCancel) });
			panelDetailContent.Controls.Add(detail);

			buttonSearch.Click += new System.EventHandler(buttonSearch_Click);
			buttonClear.Click += new System.EventHandler(buttonClear_Click);
			buttonDetail.Click += new System.EventHandler(buttonDetail_Click);
			dataGridResult.Click += new System.EventHandler(dataGridResult_Click);
			cmbPOS.SelectedIndexChanged += new System.EventHandler(cmbPOS_SelectedIndexChanged);
			Load += new System.EventHandler(ClosingStdForm_Load);
			ClientSize = new System.Drawing.Size(900, 640);
			Name = "ClosingStdForm";
			Text = "Corte de caja";
			ResumeLayout(false);
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Only builds the controls. showTotals, blindClosing and ClosingOnOpen stay false, and
		/// btnSave and btnPrint keep the state InitializeComponent gives them.
		/// </summary>
		public ClosingStdForm() 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// saveEnable decides whether btnSave starts enabled, and closingOnOpen is stored in
		/// ClosingOnOpen. For example, (false, true) gives a form whose save button is disabled and
		/// whose ClosingOnOpen is true.
		/// </summary>
		public ClosingStdForm(bool saveEnable, bool closingOnOpen) 
		{
			//
			// Required for Windows Form Designer support
			//
			
			InitializeComponent();

			// Must follow InitializeComponent: before that call btnSave is still null and this
			// assignment would throw.
			btnSave.Enabled = saveEnable;
			ClosingOnOpen =  closingOnOpen;
			// Convert.ToBoolean gives false for null and accepts "true" or "false" in any letter
			// case. Any other text throws, and no try surrounds this line, so such an exception
			// leaves the constructor.
			showTotals = System.Convert.ToBoolean(base.ThemeConfig.GetValue("ShowTaxedAndUnTaxedTotals"));
			// Unlike the line above, any exception while reading or converting BlindClosing is
			// swallowed here. blindClosing then keeps its default of false.
			try
			{
				blindClosing = System.Convert.ToBoolean(base.ThemeConfig.GetValue("BlindClosing"));
			}
			catch{}
			
			// Runs last and regardless of the arguments, so a form built with this constructor
			// always opens with printing disabled.
			btnPrint.Enabled = false;
		}
		#endregion
		#endregion
	}
}
