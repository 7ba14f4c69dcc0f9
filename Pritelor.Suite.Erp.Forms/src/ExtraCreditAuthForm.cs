/*
 * Shows a customer's data and one sale order so that an extra-credit request for that order can be
 * accepted or rejected inside a workflow. InitializeControls reads customer_id and sale_order_id
 * from the workflow parameters and creates the order and operation objects, all on the base
 * DataHelper. LoadCustomerGeneralData then fills the read-only boxes and computes the excess and
 * the proposed figures. Before accepting, the form checks the chosen credit option and, when the
 * figure covers the order, releases the order, moves its lines and charges the customer. After
 * accepting, it writes the new limit or extra amount and recalculates available credit, and it
 * adds a backorder and monthly sales only for an approved order. Rejecting asks for confirmation
 * first and afterwards returns the order to Created.
 */
using System;
using Pritelor.Next.Collections;
using System.Data;


namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Derives from AuthForm, which supplies the workflow events wired at the end of
	/// InitializeComponent. cancelEvent, notificationMessage, EnableButtons and workFlowId are not
	/// declared in this class and come from the base.
	/// </summary>
	public class ExtraCreditAuthForm: Pritelor.Suite.Forms.AuthForm
	{
		

		#region Atributos de la Clase
		/// <summary>
		/// Reads customer information, adds the order charge and updates the available limit. Its
		/// DataHelper is set to base.DataHelper again before each later use.
		/// </summary>
		private Pritelor.Suite.Core.Operations.CustomerOperation customerOp= null;
		/// <summary>
		/// Loaded from saleOrderId. The accept and reject handlers read its CustomerId, GrandTotal
		/// and PaymentRule, so a failed load leaves those handlers working with an unloaded order.
		/// </summary>
		private Pritelor.Suite.Core.Documents.SaleOrder saleOrder = null;
		private Pritelor.Suite.Core.Operations.SaleOrderOperation saleOrderOp= null;
		/// <summary>
		/// Customer key taken as text from the workflow parameters. It is parsed as a long before
		/// it is placed in SQL.
		/// </summary>
		private string customerId = null;
		/// <summary>
		/// Order key taken as text from the workflow. Each use parses it with Int32.Parse or
		/// Convert.ToInt32.
		/// </summary>
		private string saleOrderId = null;
		private System.Windows.Forms.Panel panel5;
		/// <summary>
		/// Stays "-1" until the customer row loads. The country and state change handlers test for
		/// that sentinel before they refill the dependent combo.
		/// </summary>
		private string countryId = null;
		private string stateId= null;
		private string cityId= null;
		private System.Windows.Forms.Panel panelAPGeneral;
		private System.Windows.Forms.Panel panelAPTop;
		private System.Windows.Forms.Label lblSellerDet;
		private System.Windows.Forms.Label lblCommentDet;
		private System.Windows.Forms.Label lblSalesRepDet;
		private System.Windows.Forms.Label lblOrderDateDet;
		private System.Windows.Forms.Label lblWarehouseDet;
		private System.Windows.Forms.Label lblCodeDet;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.Label lblBFGeneralClientData;
		private System.Windows.Forms.GroupBox separatorBF;
		private System.Windows.Forms.TabPage tabMaster;
		private System.Windows.Forms.TabPage tabDetail;
		private System.Windows.Forms.TabControl tabControlContent;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCustomerId;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAddress;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtRFC;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtName;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCity;

		private Pritelor.Next.Windows.Forms.ComboBox cmbState;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNewCredit;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNewAmount;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCreditAvailable;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCreditLimit;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSaleAmount;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSaleDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSaleComment;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSaleCode;
		private Pritelor.Next.Windows.Forms.DataGrid dgdDelayedPayment;
		private Pritelor.Next.Windows.Forms.DataGrid dgdDueInvoice;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCreditOverflow;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCreditCurrentBalance;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSaleRep;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSaleSeller;
		private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouse;
		private System.Windows.Forms.RadioButton rdbNewAmount;
		private System.Windows.Forms.RadioButton rdbNewCredit;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCountry;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtExtraCredit;
		private System.Windows.Forms.Label lblExtraCredit;
		private System.Windows.Forms.GroupBox grpBoxCreditOptions;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.Label lblExcessiveAmount;
		private System.Windows.Forms.Label lblCreditLimit;
		private System.Windows.Forms.Label lblAvailableCredit;
		private System.Windows.Forms.Label lblCurrentBalance;
		private System.Windows.Forms.Label lblCustomerCreditInfo;
		private System.Windows.Forms.Label lblOrderAmount;
		private System.Windows.Forms.Label lblSaleOrderData;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblLegalCode;
		private System.Windows.Forms.Label lblAddress;
		/// <summary>
		/// Set only by the theme value "backorderAtSaleOrder". It is passed to every stock-line
		/// status change and gates backorder creation after acceptance.
		/// </summary>
		private bool BackOrderAtSaleOrder=false;
		/// <summary>
		/// Starts at -1 and is overwritten only when the sale order loads. EnableBtns reads it.
		/// </summary>
		private int saleOrderStatus = -1;
		/// <summary>
		/// Set to true only in the branches of BeforeAcceptWorkFlow that release the order.
		/// AfterAcceptWorkFlow reads it to decide on backorder and monthly sales.
		/// </summary>
		private bool saleOrderApproved = false;
		private System.Data.DataTable productDataTable = new DataTable();
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion
		
		#region Constructor
		public ExtraCreditAuthForm()
		{
			InitializeComponent();
		}
		#endregion

		#region Destructor
		/// <summary>
		/// Clean up any resources being used.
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pritelor.Suite.Erp.Forms.ExtraCreditAuthForm));
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			this.panel5 = new System.Windows.Forms.Panel();
			this.tabControlContent = new System.Windows.Forms.TabControl();
			this.tabMaster = new System.Windows.Forms.TabPage();
			this.panelAPGeneral = new System.Windows.Forms.Panel();
			this.panelAPTop = new System.Windows.Forms.Panel();
			this.mskTxtExtraCredit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblExtraCredit = new System.Windows.Forms.Label();
			this.lblCountry = new System.Windows.Forms.Label();
			this.cmbCountry = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbWarehouse = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbState = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbCity = new Pritelor.Next.Windows.Forms.ComboBox();
			this.grpBoxCreditOptions = new System.Windows.Forms.GroupBox();
			this.mskTxtNewCredit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.rdbNewAmount = new System.Windows.Forms.RadioButton();
			this.rdbNewCredit = new System.Windows.Forms.RadioButton();
			this.mskTxtNewAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtCreditAvailable = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtCreditOverflow = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblExcessiveAmount = new System.Windows.Forms.Label();
			this.mskTxtCreditCurrentBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtCreditLimit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblCreditLimit = new System.Windows.Forms.Label();
			this.lblAvailableCredit = new System.Windows.Forms.Label();
			this.lblCurrentBalance = new System.Windows.Forms.Label();
			this.lblCustomerCreditInfo = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.mskTxtSaleAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblOrderAmount = new System.Windows.Forms.Label();
			this.mskTxtCustomerId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSaleRep = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSaleDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSaleSeller = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSellerDet = new System.Windows.Forms.Label();
			this.mskTxtSaleComment = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblCommentDet = new System.Windows.Forms.Label();
			this.lblSalesRepDet = new System.Windows.Forms.Label();
			this.lblOrderDateDet = new System.Windows.Forms.Label();
			this.mskTxtSaleCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblWarehouseDet = new System.Windows.Forms.Label();
			this.lblCodeDet = new System.Windows.Forms.Label();
			this.lblSaleOrderData = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblName = new System.Windows.Forms.Label();
			this.mskTxtRFC = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblLegalCode = new System.Windows.Forms.Label();
			this.lblState = new System.Windows.Forms.Label();
			this.lblCity = new System.Windows.Forms.Label();
			this.mskTxtAddress = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBFGeneralClientData = new System.Windows.Forms.Label();
			this.separatorBF = new System.Windows.Forms.GroupBox();
			this.tabDetail = new System.Windows.Forms.TabPage();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.dgdDelayedPayment = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.panel9 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.dgdDueInvoice = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.mainPanel.SuspendLayout();
			this.tabControlContent.SuspendLayout();
			this.tabMaster.SuspendLayout();
			this.panelAPGeneral.SuspendLayout();
			this.panelAPTop.SuspendLayout();
			this.grpBoxCreditOptions.SuspendLayout();
			this.tabDetail.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDelayedPayment)).BeginInit();
			this.panel9.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDueInvoice)).BeginInit();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			this.mainPanel.Controls.Add(this.tabControlContent);
			this.mainPanel.Size = new System.Drawing.Size(598, 469);
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel5.Location = new System.Drawing.Point(356, 130);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(200, 100);
			this.panel5.TabIndex = 1;
			// 
			// tabControlContent
			// 
			this.tabControlContent.Controls.Add(this.tabMaster);
			this.tabControlContent.Controls.Add(this.tabDetail);
			this.tabControlContent.Location = new System.Drawing.Point(0, 0);
			this.tabControlContent.Name = "tabControlContent";
			this.tabControlContent.SelectedIndex = 0;
			this.tabControlContent.Size = new System.Drawing.Size(600, 476);
			this.tabControlContent.TabIndex = 1;
			// 
			// tabMaster
			// 
			this.tabMaster.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabMaster.Controls.Add(this.panelAPGeneral);
			this.tabMaster.Location = new System.Drawing.Point(4, 22);
			this.tabMaster.Name = "tabMaster";
			this.tabMaster.Size = new System.Drawing.Size(592, 450);
			this.tabMaster.TabIndex = 0;
			this.tabMaster.Text = "Información General";
			// 
			// panelAPGeneral
			// 
			this.panelAPGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelAPGeneral.Controls.Add(this.panelAPTop);
			this.panelAPGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAPGeneral.Location = new System.Drawing.Point(0, 0);
			this.panelAPGeneral.Name = "panelAPGeneral";
			this.panelAPGeneral.Size = new System.Drawing.Size(592, 450);
			this.panelAPGeneral.TabIndex = 1;
			// 
			// panelAPTop
			// 
			this.panelAPTop.Controls.Add(this.mskTxtExtraCredit);
			this.panelAPTop.Controls.Add(this.lblExtraCredit);
			this.panelAPTop.Controls.Add(this.lblCountry);
			this.panelAPTop.Controls.Add(this.cmbCountry);
			this.panelAPTop.Controls.Add(this.cmbWarehouse);
			this.panelAPTop.Controls.Add(this.cmbState);
			this.panelAPTop.Controls.Add(this.cmbCity);
			this.panelAPTop.Controls.Add(this.grpBoxCreditOptions);
			this.panelAPTop.Controls.Add(this.mskTxtCreditAvailable);
			this.panelAPTop.Controls.Add(this.mskTxtCreditOverflow);
			this.panelAPTop.Controls.Add(this.lblExcessiveAmount);
			this.panelAPTop.Controls.Add(this.mskTxtCreditCurrentBalance);
			this.panelAPTop.Controls.Add(this.mskTxtCreditLimit);
			this.panelAPTop.Controls.Add(this.lblCreditLimit);
			this.panelAPTop.Controls.Add(this.lblAvailableCredit);
			this.panelAPTop.Controls.Add(this.lblCurrentBalance);
			this.panelAPTop.Controls.Add(this.lblCustomerCreditInfo);
			this.panelAPTop.Controls.Add(this.groupBox1);
			this.panelAPTop.Controls.Add(this.mskTxtSaleAmount);
			this.panelAPTop.Controls.Add(this.lblOrderAmount);
			this.panelAPTop.Controls.Add(this.mskTxtCustomerId);
			this.panelAPTop.Controls.Add(this.mskTxtSaleRep);
			this.panelAPTop.Controls.Add(this.mskTxtSaleDate);
			this.panelAPTop.Controls.Add(this.mskTxtSaleSeller);
			this.panelAPTop.Controls.Add(this.lblSellerDet);
			this.panelAPTop.Controls.Add(this.mskTxtSaleComment);
			this.panelAPTop.Controls.Add(this.lblCommentDet);
			this.panelAPTop.Controls.Add(this.lblSalesRepDet);
			this.panelAPTop.Controls.Add(this.lblOrderDateDet);
			this.panelAPTop.Controls.Add(this.mskTxtSaleCode);
			this.panelAPTop.Controls.Add(this.lblWarehouseDet);
			this.panelAPTop.Controls.Add(this.lblCodeDet);
			this.panelAPTop.Controls.Add(this.lblSaleOrderData);
			this.panelAPTop.Controls.Add(this.groupBox2);
			this.panelAPTop.Controls.Add(this.lblName);
			this.panelAPTop.Controls.Add(this.mskTxtRFC);
			this.panelAPTop.Controls.Add(this.lblLegalCode);
			this.panelAPTop.Controls.Add(this.lblState);
			this.panelAPTop.Controls.Add(this.lblCity);
			this.panelAPTop.Controls.Add(this.mskTxtAddress);
			this.panelAPTop.Controls.Add(this.lblAddress);
			this.panelAPTop.Controls.Add(this.mskTxtName);
			this.panelAPTop.Controls.Add(this.lblBFGeneralClientData);
			this.panelAPTop.Controls.Add(this.separatorBF);
			this.panelAPTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelAPTop.Location = new System.Drawing.Point(0, 0);
			this.panelAPTop.Name = "panelAPTop";
			this.panelAPTop.Size = new System.Drawing.Size(592, 440);
			this.panelAPTop.TabIndex = 108;
			// 
			// mskTxtExtraCredit
			// 
			this.mskTxtExtraCredit.AllowBlank = true;
			this.mskTxtExtraCredit.AllowQuotes = false;
			this.mskTxtExtraCredit.ExpErrorMessage = "";
			this.mskTxtExtraCredit.Expression = "";
			this.mskTxtExtraCredit.ForceValidation = false;
			this.mskTxtExtraCredit.Location = new System.Drawing.Point(120, 368);
			this.mskTxtExtraCredit.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtExtraCredit.Max = double.MaxValue;
			this.mskTxtExtraCredit.Min = 0;
			this.mskTxtExtraCredit.Name = "mskTxtExtraCredit";
			this.mskTxtExtraCredit.RangeValidator = false;
			this.mskTxtExtraCredit.ReadOnly = true;
			this.mskTxtExtraCredit.Size = new System.Drawing.Size(152, 20);
			this.mskTxtExtraCredit.TabIndex = 452;
			this.mskTxtExtraCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblExtraCredit
			// 
			this.lblExtraCredit.AutoSize = true;
			this.lblExtraCredit.Location = new System.Drawing.Point(24, 368);
			this.lblExtraCredit.Name = "lblExtraCredit";
			this.lblExtraCredit.Size = new System.Drawing.Size(67, 13);
			this.lblExtraCredit.TabIndex = 451;
			this.lblExtraCredit.Tag = "Llave";
			this.lblExtraCredit.Text = "Monto Extra:";
			// 
			// lblCountry
			// 
			this.lblCountry.AutoSize = true;
			this.lblCountry.Location = new System.Drawing.Point(24, 72);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(32, 13);
			this.lblCountry.TabIndex = 450;
			this.lblCountry.Text = "País:";
			// 
			// cmbCountry
			// 
			this.cmbCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCountry.BackColor = System.Drawing.SystemColors.Control;
			this.cmbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCountry.Enabled = false;
			this.cmbCountry.Location = new System.Drawing.Point(120, 72);
			this.cmbCountry.Name = "cmbCountry";
			this.cmbCountry.Size = new System.Drawing.Size(152, 21);
			this.cmbCountry.TabIndex = 449;
			this.cmbCountry.SelectedValueChanged += new System.EventHandler(this.cmbCountry_SelectedValueChanged);
			// 
			// cmbWarehouse
			// 
			this.cmbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbWarehouse.BackColor = System.Drawing.SystemColors.Control;
			this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWarehouse.Enabled = false;
			this.cmbWarehouse.Location = new System.Drawing.Point(120, 176);
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.Size = new System.Drawing.Size(152, 21);
			this.cmbWarehouse.TabIndex = 448;
			// 
			// cmbState
			// 
			this.cmbState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbState.BackColor = System.Drawing.SystemColors.Control;
			this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbState.Enabled = false;
			this.cmbState.Location = new System.Drawing.Point(416, 72);
			this.cmbState.Name = "cmbState";
			this.cmbState.Size = new System.Drawing.Size(152, 21);
			this.cmbState.TabIndex = 447;
			this.cmbState.SelectedValueChanged += new System.EventHandler(this.cmbState_SelectedValueChanged);
			// 
			// cmbCity
			// 
			this.cmbCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCity.BackColor = System.Drawing.SystemColors.Control;
			this.cmbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCity.Enabled = false;
			this.cmbCity.Location = new System.Drawing.Point(120, 96);
			this.cmbCity.Name = "cmbCity";
			this.cmbCity.Size = new System.Drawing.Size(152, 21);
			this.cmbCity.TabIndex = 446;
			// 
			// grpBoxCreditOptions
			// 
			this.grpBoxCreditOptions.Controls.Add(this.mskTxtNewCredit);
			this.grpBoxCreditOptions.Controls.Add(this.rdbNewAmount);
			this.grpBoxCreditOptions.Controls.Add(this.rdbNewCredit);
			this.grpBoxCreditOptions.Controls.Add(this.mskTxtNewAmount);
			this.grpBoxCreditOptions.Location = new System.Drawing.Point(296, 291);
			this.grpBoxCreditOptions.Name = "grpBoxCreditOptions";
			this.grpBoxCreditOptions.Size = new System.Drawing.Size(280, 96);
			this.grpBoxCreditOptions.TabIndex = 445;
			this.grpBoxCreditOptions.TabStop = false;
			this.grpBoxCreditOptions.Text = "Asignación de Crédito";
			this.grpBoxCreditOptions.Visible = false;
			// 
			// mskTxtNewCredit
			// 
			this.mskTxtNewCredit.AllowBlank = true;
			this.mskTxtNewCredit.AllowQuotes = false;
			this.mskTxtNewCredit.ExpErrorMessage = "";
			this.mskTxtNewCredit.Expression = "";
			this.mskTxtNewCredit.ForceValidation = false;
			this.mskTxtNewCredit.Location = new System.Drawing.Point(120, 32);
			this.mskTxtNewCredit.Masked = Pritelor.Next.Windows.Forms.Mask.Double;
			this.mskTxtNewCredit.Max = double.MaxValue;
			this.mskTxtNewCredit.Min = 0;
			this.mskTxtNewCredit.Name = "mskTxtNewCredit";
			this.mskTxtNewCredit.RangeValidator = false;
			this.mskTxtNewCredit.Size = new System.Drawing.Size(144, 20);
			this.mskTxtNewCredit.TabIndex = 436;
			this.mskTxtNewCredit.GotFocus += new System.EventHandler(this.mskTxtNewCredit_GotFocus);
			// 
			// rdbNewAmount
			// 
			this.rdbNewAmount.Location = new System.Drawing.Point(24, 56);
			this.rdbNewAmount.Name = "rdbNewAmount";
			this.rdbNewAmount.Size = new System.Drawing.Size(90, 16);
			this.rdbNewAmount.TabIndex = 438;
			this.rdbNewAmount.Text = "Nuevo Monto";
			this.rdbNewAmount.CheckedChanged += new System.EventHandler(this.rdbNewAmount_CheckedChanged);
			// 
			// rdbNewCredit
			// 
			this.rdbNewCredit.Location = new System.Drawing.Point(24, 32);
			this.rdbNewCredit.Name = "rdbNewCredit";
			this.rdbNewCredit.Size = new System.Drawing.Size(98, 16);
			this.rdbNewCredit.TabIndex = 437;
			this.rdbNewCredit.Text = "Nuevo Crédito";
			this.rdbNewCredit.CheckedChanged += new System.EventHandler(this.rdbNewCredit_CheckedChanged);
			// 
			// mskTxtNewAmount
			// 
			this.mskTxtNewAmount.AllowBlank = true;
			this.mskTxtNewAmount.AllowQuotes = false;
			this.mskTxtNewAmount.ExpErrorMessage = "";
			this.mskTxtNewAmount.Expression = "";
			this.mskTxtNewAmount.ForceValidation = false;
			this.mskTxtNewAmount.Location = new System.Drawing.Point(120, 56);
			this.mskTxtNewAmount.Masked = Pritelor.Next.Windows.Forms.Mask.Double;
			this.mskTxtNewAmount.Max = double.MaxValue;
			this.mskTxtNewAmount.Min = 0;
			this.mskTxtNewAmount.Name = "mskTxtNewAmount";
			this.mskTxtNewAmount.RangeValidator = false;
			this.mskTxtNewAmount.Size = new System.Drawing.Size(144, 20);
			this.mskTxtNewAmount.TabIndex = 435;
			this.mskTxtNewAmount.GotFocus += new System.EventHandler(this.mskTxtNewAmount_GotFocus);
			// 
			// mskTxtCreditAvailable
			// 
			this.mskTxtCreditAvailable.AllowBlank = true;
			this.mskTxtCreditAvailable.AllowQuotes = false;
			this.mskTxtCreditAvailable.ExpErrorMessage = "";
			this.mskTxtCreditAvailable.Expression = "";
			this.mskTxtCreditAvailable.ForceValidation = false;
			this.mskTxtCreditAvailable.Location = new System.Drawing.Point(120, 344);
			this.mskTxtCreditAvailable.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtCreditAvailable.Max = double.MaxValue;
			this.mskTxtCreditAvailable.Min = 0;
			this.mskTxtCreditAvailable.Name = "mskTxtCreditAvailable";
			this.mskTxtCreditAvailable.RangeValidator = false;
			this.mskTxtCreditAvailable.ReadOnly = true;
			this.mskTxtCreditAvailable.Size = new System.Drawing.Size(152, 20);
			this.mskTxtCreditAvailable.TabIndex = 444;
			this.mskTxtCreditAvailable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mskTxtCreditOverflow
			// 
			this.mskTxtCreditOverflow.AllowBlank = true;
			this.mskTxtCreditOverflow.AllowQuotes = false;
			this.mskTxtCreditOverflow.ExpErrorMessage = "";
			this.mskTxtCreditOverflow.Expression = "";
			this.mskTxtCreditOverflow.ForceValidation = false;
			this.mskTxtCreditOverflow.Location = new System.Drawing.Point(120, 392);
			this.mskTxtCreditOverflow.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtCreditOverflow.Max = double.MaxValue;
			this.mskTxtCreditOverflow.Min = 0;
			this.mskTxtCreditOverflow.Name = "mskTxtCreditOverflow";
			this.mskTxtCreditOverflow.RangeValidator = false;
			this.mskTxtCreditOverflow.ReadOnly = true;
			this.mskTxtCreditOverflow.Size = new System.Drawing.Size(152, 20);
			this.mskTxtCreditOverflow.TabIndex = 443;
			this.mskTxtCreditOverflow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblExcessiveAmount
			// 
			this.lblExcessiveAmount.AutoSize = true;
			this.lblExcessiveAmount.Location = new System.Drawing.Point(24, 392);
			this.lblExcessiveAmount.Name = "lblExcessiveAmount";
			this.lblExcessiveAmount.Size = new System.Drawing.Size(61, 13);
			this.lblExcessiveAmount.TabIndex = 442;
			this.lblExcessiveAmount.Tag = "Llave";
			this.lblExcessiveAmount.Text = "Excedente:";
			// 
			// mskTxtCreditCurrentBalance
			// 
			this.mskTxtCreditCurrentBalance.AllowBlank = true;
			this.mskTxtCreditCurrentBalance.AllowQuotes = false;
			this.mskTxtCreditCurrentBalance.ExpErrorMessage = "";
			this.mskTxtCreditCurrentBalance.Expression = "";
			this.mskTxtCreditCurrentBalance.ForceValidation = false;
			this.mskTxtCreditCurrentBalance.Location = new System.Drawing.Point(120, 320);
			this.mskTxtCreditCurrentBalance.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtCreditCurrentBalance.Max = double.MaxValue;
			this.mskTxtCreditCurrentBalance.Min = 0;
			this.mskTxtCreditCurrentBalance.Name = "mskTxtCreditCurrentBalance";
			this.mskTxtCreditCurrentBalance.RangeValidator = false;
			this.mskTxtCreditCurrentBalance.ReadOnly = true;
			this.mskTxtCreditCurrentBalance.Size = new System.Drawing.Size(152, 20);
			this.mskTxtCreditCurrentBalance.TabIndex = 441;
			this.mskTxtCreditCurrentBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// mskTxtCreditLimit
			// 
			this.mskTxtCreditLimit.AllowBlank = true;
			this.mskTxtCreditLimit.AllowQuotes = false;
			this.mskTxtCreditLimit.ExpErrorMessage = "";
			this.mskTxtCreditLimit.Expression = "";
			this.mskTxtCreditLimit.ForceValidation = false;
			this.mskTxtCreditLimit.Location = new System.Drawing.Point(120, 296);
			this.mskTxtCreditLimit.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtCreditLimit.Max = double.MaxValue;
			this.mskTxtCreditLimit.Min = 0;
			this.mskTxtCreditLimit.Name = "mskTxtCreditLimit";
			this.mskTxtCreditLimit.RangeValidator = false;
			this.mskTxtCreditLimit.ReadOnly = true;
			this.mskTxtCreditLimit.Size = new System.Drawing.Size(152, 20);
			this.mskTxtCreditLimit.TabIndex = 440;
			this.mskTxtCreditLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCreditLimit
			// 
			this.lblCreditLimit.AutoSize = true;
			this.lblCreditLimit.Location = new System.Drawing.Point(24, 296);
			this.lblCreditLimit.Name = "lblCreditLimit";
			this.lblCreditLimit.Size = new System.Drawing.Size(90, 13);
			this.lblCreditLimit.TabIndex = 439;
			this.lblCreditLimit.Tag = "Llave";
			this.lblCreditLimit.Text = "Límite de Crédito:";
			// 
			// lblAvailableCredit
			// 
			this.lblAvailableCredit.AutoSize = true;
			this.lblAvailableCredit.Location = new System.Drawing.Point(24, 344);
			this.lblAvailableCredit.Name = "lblAvailableCredit";
			this.lblAvailableCredit.Size = new System.Drawing.Size(95, 13);
			this.lblAvailableCredit.TabIndex = 438;
			this.lblAvailableCredit.Tag = "Monto Extra Actual";
			this.lblAvailableCredit.Text = "Crédito Disponible:";
			// 
			// lblCurrentBalance
			// 
			this.lblCurrentBalance.AutoSize = true;
			this.lblCurrentBalance.Location = new System.Drawing.Point(24, 320);
			this.lblCurrentBalance.Name = "lblCurrentBalance";
			this.lblCurrentBalance.Size = new System.Drawing.Size(70, 13);
			this.lblCurrentBalance.TabIndex = 437;
			this.lblCurrentBalance.Tag = "Datos Generales";
			this.lblCurrentBalance.Text = "Saldo Actual:";
			// 
			// lblCustomerCreditInfo
			// 
			this.lblCustomerCreditInfo.AutoSize = true;
			this.lblCustomerCreditInfo.Location = new System.Drawing.Point(8, 272);
			this.lblCustomerCreditInfo.Name = "lblCustomerCreditInfo";
			this.lblCustomerCreditInfo.Size = new System.Drawing.Size(140, 13);
			this.lblCustomerCreditInfo.TabIndex = 433;
			this.lblCustomerCreditInfo.Tag = "Datos del Pedido";
			this.lblCustomerCreditInfo.Text = "Datos del Crédito del Cliente";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(80, 280);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(503, 4);
			this.groupBox1.TabIndex = 434;
			this.groupBox1.TabStop = false;
			// 
			// mskTxtSaleAmount
			// 
			this.mskTxtSaleAmount.AllowBlank = true;
			this.mskTxtSaleAmount.AllowQuotes = false;
			this.mskTxtSaleAmount.ExpErrorMessage = "";
			this.mskTxtSaleAmount.Expression = "";
			this.mskTxtSaleAmount.ForceValidation = false;
			this.mskTxtSaleAmount.Location = new System.Drawing.Point(416, 200);
			this.mskTxtSaleAmount.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtSaleAmount.Max = double.MaxValue;
			this.mskTxtSaleAmount.Min = 0;
			this.mskTxtSaleAmount.Name = "mskTxtSaleAmount";
			this.mskTxtSaleAmount.RangeValidator = false;
			this.mskTxtSaleAmount.ReadOnly = true;
			this.mskTxtSaleAmount.Size = new System.Drawing.Size(152, 20);
			this.mskTxtSaleAmount.TabIndex = 421;
			this.mskTxtSaleAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblOrderAmount
			// 
			this.lblOrderAmount.AutoSize = true;
			this.lblOrderAmount.Location = new System.Drawing.Point(312, 200);
			this.lblOrderAmount.Name = "lblOrderAmount";
			this.lblOrderAmount.Size = new System.Drawing.Size(98, 13);
			this.lblOrderAmount.TabIndex = 420;
			this.lblOrderAmount.Text = "Monto de la Orden:";
			// 
			// mskTxtCustomerId
			// 
			this.mskTxtCustomerId.AllowBlank = true;
			this.mskTxtCustomerId.AllowQuotes = false;
			this.mskTxtCustomerId.ExpErrorMessage = "";
			this.mskTxtCustomerId.Expression = "";
			this.mskTxtCustomerId.ForceValidation = false;
			this.mskTxtCustomerId.Location = new System.Drawing.Point(120, 24);
			this.mskTxtCustomerId.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtCustomerId.Max = double.MaxValue;
			this.mskTxtCustomerId.Min = 0;
			this.mskTxtCustomerId.Name = "mskTxtCustomerId";
			this.mskTxtCustomerId.RangeValidator = false;
			this.mskTxtCustomerId.ReadOnly = true;
			this.mskTxtCustomerId.Size = new System.Drawing.Size(56, 20);
			this.mskTxtCustomerId.TabIndex = 419;
			// 
			// mskTxtSaleRep
			// 
			this.mskTxtSaleRep.AllowBlank = true;
			this.mskTxtSaleRep.AllowQuotes = false;
			this.mskTxtSaleRep.ExpErrorMessage = "";
			this.mskTxtSaleRep.Expression = "";
			this.mskTxtSaleRep.ForceValidation = false;
			this.mskTxtSaleRep.Location = new System.Drawing.Point(416, 152);
			this.mskTxtSaleRep.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtSaleRep.Max = double.MaxValue;
			this.mskTxtSaleRep.Min = 0;
			this.mskTxtSaleRep.Name = "mskTxtSaleRep";
			this.mskTxtSaleRep.RangeValidator = false;
			this.mskTxtSaleRep.ReadOnly = true;
			this.mskTxtSaleRep.Size = new System.Drawing.Size(152, 20);
			this.mskTxtSaleRep.TabIndex = 418;
			// 
			// mskTxtSaleDate
			// 
			this.mskTxtSaleDate.AllowBlank = true;
			this.mskTxtSaleDate.AllowQuotes = false;
			this.mskTxtSaleDate.ExpErrorMessage = "";
			this.mskTxtSaleDate.Expression = "";
			this.mskTxtSaleDate.ForceValidation = false;
			this.mskTxtSaleDate.Location = new System.Drawing.Point(120, 200);
			this.mskTxtSaleDate.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtSaleDate.Max = double.MaxValue;
			this.mskTxtSaleDate.Min = 0;
			this.mskTxtSaleDate.Name = "mskTxtSaleDate";
			this.mskTxtSaleDate.RangeValidator = false;
			this.mskTxtSaleDate.ReadOnly = true;
			this.mskTxtSaleDate.Size = new System.Drawing.Size(152, 20);
			this.mskTxtSaleDate.TabIndex = 416;
			// 
			// mskTxtSaleSeller
			// 
			this.mskTxtSaleSeller.AllowBlank = true;
			this.mskTxtSaleSeller.AllowQuotes = false;
			this.mskTxtSaleSeller.ExpErrorMessage = "";
			this.mskTxtSaleSeller.Expression = "";
			this.mskTxtSaleSeller.ForceValidation = false;
			this.mskTxtSaleSeller.Location = new System.Drawing.Point(416, 176);
			this.mskTxtSaleSeller.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtSaleSeller.Max = double.MaxValue;
			this.mskTxtSaleSeller.Min = 0;
			this.mskTxtSaleSeller.Name = "mskTxtSaleSeller";
			this.mskTxtSaleSeller.RangeValidator = false;
			this.mskTxtSaleSeller.ReadOnly = true;
			this.mskTxtSaleSeller.Size = new System.Drawing.Size(152, 20);
			this.mskTxtSaleSeller.TabIndex = 415;
			// 
			// lblSellerDet
			// 
			this.lblSellerDet.AutoSize = true;
			this.lblSellerDet.Location = new System.Drawing.Point(312, 176);
			this.lblSellerDet.Name = "lblSellerDet";
			this.lblSellerDet.Size = new System.Drawing.Size(56, 13);
			this.lblSellerDet.TabIndex = 414;
			this.lblSellerDet.Text = "Vendedor:";
			// 
			// mskTxtSaleComment
			// 
			this.mskTxtSaleComment.AllowBlank = true;
			this.mskTxtSaleComment.AllowQuotes = false;
			this.mskTxtSaleComment.ExpErrorMessage = "";
			this.mskTxtSaleComment.Expression = "";
			this.mskTxtSaleComment.ForceValidation = false;
			this.mskTxtSaleComment.Location = new System.Drawing.Point(120, 224);
			this.mskTxtSaleComment.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtSaleComment.Max = double.MaxValue;
			this.mskTxtSaleComment.Min = 0;
			this.mskTxtSaleComment.Multiline = true;
			this.mskTxtSaleComment.Name = "mskTxtSaleComment";
			this.mskTxtSaleComment.RangeValidator = false;
			this.mskTxtSaleComment.ReadOnly = true;
			this.mskTxtSaleComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mskTxtSaleComment.Size = new System.Drawing.Size(448, 40);
			this.mskTxtSaleComment.TabIndex = 403;
			// 
			// lblCommentDet
			// 
			this.lblCommentDet.AutoSize = true;
			this.lblCommentDet.Location = new System.Drawing.Point(24, 224);
			this.lblCommentDet.Name = "lblCommentDet";
			this.lblCommentDet.Size = new System.Drawing.Size(68, 13);
			this.lblCommentDet.TabIndex = 402;
			this.lblCommentDet.Tag = "Datos Generales";
			this.lblCommentDet.Text = "Comentarios:";
			// 
			// lblSalesRepDet
			// 
			this.lblSalesRepDet.AutoSize = true;
			this.lblSalesRepDet.Location = new System.Drawing.Point(312, 152);
			this.lblSalesRepDet.Name = "lblSalesRepDet";
			this.lblSalesRepDet.Size = new System.Drawing.Size(69, 13);
			this.lblSalesRepDet.TabIndex = 401;
			this.lblSalesRepDet.Tag = "Datos Generales";
			this.lblSalesRepDet.Text = "Rep. Ventas:";
			// 
			// lblOrderDateDet
			// 
			this.lblOrderDateDet.AutoSize = true;
			this.lblOrderDateDet.Location = new System.Drawing.Point(24, 200);
			this.lblOrderDateDet.Name = "lblOrderDateDet";
			this.lblOrderDateDet.Size = new System.Drawing.Size(75, 13);
			this.lblOrderDateDet.TabIndex = 400;
			this.lblOrderDateDet.Tag = "Llave";
			this.lblOrderDateDet.Text = "Fecha pedido:";
			// 
			// mskTxtSaleCode
			// 
			this.mskTxtSaleCode.AllowBlank = true;
			this.mskTxtSaleCode.AllowQuotes = false;
			this.mskTxtSaleCode.ExpErrorMessage = "";
			this.mskTxtSaleCode.Expression = "";
			this.mskTxtSaleCode.ForceValidation = false;
			this.mskTxtSaleCode.Location = new System.Drawing.Point(120, 152);
			this.mskTxtSaleCode.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtSaleCode.Max = double.MaxValue;
			this.mskTxtSaleCode.Min = 0;
			this.mskTxtSaleCode.Name = "mskTxtSaleCode";
			this.mskTxtSaleCode.RangeValidator = false;
			this.mskTxtSaleCode.ReadOnly = true;
			this.mskTxtSaleCode.Size = new System.Drawing.Size(152, 20);
			this.mskTxtSaleCode.TabIndex = 397;
			// 
			// lblWarehouseDet
			// 
			this.lblWarehouseDet.AutoSize = true;
			this.lblWarehouseDet.Location = new System.Drawing.Point(24, 176);
			this.lblWarehouseDet.Name = "lblWarehouseDet";
			this.lblWarehouseDet.Size = new System.Drawing.Size(85, 13);
			this.lblWarehouseDet.TabIndex = 394;
			this.lblWarehouseDet.Tag = "Datos Generales";
			this.lblWarehouseDet.Text = "Almacén Origen:";
			// 
			// lblCodeDet
			// 
			this.lblCodeDet.AutoSize = true;
			this.lblCodeDet.Location = new System.Drawing.Point(24, 152);
			this.lblCodeDet.Name = "lblCodeDet";
			this.lblCodeDet.Size = new System.Drawing.Size(43, 13);
			this.lblCodeDet.TabIndex = 393;
			this.lblCodeDet.Tag = "Datos Generales";
			this.lblCodeDet.Text = "Codigo:";
			// 
			// lblSaleOrderData
			// 
			this.lblSaleOrderData.AutoSize = true;
			this.lblSaleOrderData.Location = new System.Drawing.Point(8, 128);
			this.lblSaleOrderData.Name = "lblSaleOrderData";
			this.lblSaleOrderData.Size = new System.Drawing.Size(139, 13);
			this.lblSaleOrderData.TabIndex = 391;
			this.lblSaleOrderData.Tag = "Datos del Pedido";
			this.lblSaleOrderData.Text = "Datos de la Orden de Venta";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(78, 136);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(506, 4);
			this.groupBox2.TabIndex = 392;
			this.groupBox2.TabStop = false;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(24, 24);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(47, 13);
			this.lblName.TabIndex = 390;
			this.lblName.Tag = "Datos Generales";
			this.lblName.Text = "Nombre:";
			// 
			// mskTxtRFC
			// 
			this.mskTxtRFC.AllowBlank = true;
			this.mskTxtRFC.AllowQuotes = false;
			this.mskTxtRFC.ExpErrorMessage = "";
			this.mskTxtRFC.Expression = "";
			this.mskTxtRFC.ForceValidation = false;
			this.mskTxtRFC.Location = new System.Drawing.Point(416, 96);
			this.mskTxtRFC.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtRFC.Max = double.MaxValue;
			this.mskTxtRFC.Min = 0;
			this.mskTxtRFC.Name = "mskTxtRFC";
			this.mskTxtRFC.RangeValidator = false;
			this.mskTxtRFC.ReadOnly = true;
			this.mskTxtRFC.Size = new System.Drawing.Size(152, 20);
			this.mskTxtRFC.TabIndex = 388;
			// 
			// lblLegalCode
			// 
			this.lblLegalCode.AutoSize = true;
			this.lblLegalCode.Location = new System.Drawing.Point(320, 96);
			this.lblLegalCode.Name = "lblLegalCode";
			this.lblLegalCode.Size = new System.Drawing.Size(31, 13);
			this.lblLegalCode.TabIndex = 387;
			this.lblLegalCode.Text = "RFC:";
			// 
			// lblState
			// 
			this.lblState.AutoSize = true;
			this.lblState.Location = new System.Drawing.Point(320, 72);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(43, 13);
			this.lblState.TabIndex = 385;
			this.lblState.Text = "Estado:";
			// 
			// lblCity
			// 
			this.lblCity.AutoSize = true;
			this.lblCity.Location = new System.Drawing.Point(24, 96);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(43, 13);
			this.lblCity.TabIndex = 383;
			this.lblCity.Text = "Ciudad:";
			// 
			// mskTxtAddress
			// 
			this.mskTxtAddress.AllowBlank = true;
			this.mskTxtAddress.AllowQuotes = false;
			this.mskTxtAddress.ExpErrorMessage = "";
			this.mskTxtAddress.Expression = "";
			this.mskTxtAddress.ForceValidation = false;
			this.mskTxtAddress.Location = new System.Drawing.Point(120, 48);
			this.mskTxtAddress.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtAddress.Max = double.MaxValue;
			this.mskTxtAddress.Min = 0;
			this.mskTxtAddress.Name = "mskTxtAddress";
			this.mskTxtAddress.RangeValidator = false;
			this.mskTxtAddress.ReadOnly = true;
			this.mskTxtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mskTxtAddress.Size = new System.Drawing.Size(448, 20);
			this.mskTxtAddress.TabIndex = 382;
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Location = new System.Drawing.Point(24, 48);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(55, 13);
			this.lblAddress.TabIndex = 381;
			this.lblAddress.Tag = "Datos Generales";
			this.lblAddress.Text = "Dirección:";
			// 
			// mskTxtName
			// 
			this.mskTxtName.AllowBlank = true;
			this.mskTxtName.AllowQuotes = false;
			this.mskTxtName.ExpErrorMessage = "";
			this.mskTxtName.Expression = "";
			this.mskTxtName.ForceValidation = false;
			this.mskTxtName.Location = new System.Drawing.Point(192, 24);
			this.mskTxtName.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtName.Max = double.MaxValue;
			this.mskTxtName.Min = 0;
			this.mskTxtName.Name = "mskTxtName";
			this.mskTxtName.RangeValidator = false;
			this.mskTxtName.ReadOnly = true;
			this.mskTxtName.Size = new System.Drawing.Size(376, 20);
			this.mskTxtName.TabIndex = 380;
			// 
			// lblBFGeneralClientData
			// 
			this.lblBFGeneralClientData.AutoSize = true;
			this.lblBFGeneralClientData.Location = new System.Drawing.Point(7, 0);
			this.lblBFGeneralClientData.Name = "lblBFGeneralClientData";
			this.lblBFGeneralClientData.Size = new System.Drawing.Size(138, 13);
			this.lblBFGeneralClientData.TabIndex = 108;
			this.lblBFGeneralClientData.Tag = "Datos Generales del Cliente";
			this.lblBFGeneralClientData.Text = "Datos Generales del Cliente";
			// 
			// separatorBF
			// 
			this.separatorBF.Location = new System.Drawing.Point(74, 6);
			this.separatorBF.Name = "separatorBF";
			this.separatorBF.Size = new System.Drawing.Size(510, 4);
			this.separatorBF.TabIndex = 109;
			this.separatorBF.TabStop = false;
			// 
			// tabDetail
			// 
			this.tabDetail.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabDetail.Controls.Add(this.panel8);
			this.tabDetail.Controls.Add(this.panel4);
			this.tabDetail.Location = new System.Drawing.Point(4, 22);
			this.tabDetail.Name = "tabDetail";
			this.tabDetail.Size = new System.Drawing.Size(592, 450);
			this.tabDetail.TabIndex = 1;
			this.tabDetail.Text = "Saldos del Cliente";
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel8.Controls.Add(this.panel10);
			this.panel8.Controls.Add(this.panel9);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel8.Location = new System.Drawing.Point(0, 176);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(592, 274);
			this.panel8.TabIndex = 115;
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel10.Controls.Add(this.dgdDelayedPayment);
			this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel10.Location = new System.Drawing.Point(0, 16);
			this.panel10.Name = "panel10";
			this.panel10.Padding = new System.Windows.Forms.Padding(16, 8, 16, 8);
			this.panel10.Size = new System.Drawing.Size(592, 258);
			this.panel10.TabIndex = 1;
			// 
			// dgdDelayedPayment
			// 
			this.dgdDelayedPayment.AllowExport = true;
			this.dgdDelayedPayment.AllowImport = false;
			this.dgdDelayedPayment.AllowNewRow = true;
			this.dgdDelayedPayment.AllowPrint = false;
			this.dgdDelayedPayment.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDelayedPayment.CaptionVisible = false;
			this.dgdDelayedPayment.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Updateable;
			dataHelper1.Status = Pritelor.Api.Database.Status.Okay;
			this.dgdDelayedPayment.DataHelper = dataHelper1;
			this.dgdDelayedPayment.DataMember = "";
			this.dgdDelayedPayment.DefaultName = null;
			this.dgdDelayedPayment.DeleteCommand = null;
			this.dgdDelayedPayment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgdDelayedPayment.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDelayedPayment.InsertCommand = null;
			this.dgdDelayedPayment.KeyColumnIndex = 0;
			this.dgdDelayedPayment.Location = new System.Drawing.Point(16, 8);
			this.dgdDelayedPayment.Name = "dgdDelayedPayment";
			this.dgdDelayedPayment.PrintTemplate = null;
			this.dgdDelayedPayment.ReadOnly = true;
			this.dgdDelayedPayment.SingleSelect = false;
			this.dgdDelayedPayment.Size = new System.Drawing.Size(560, 242);
			this.dgdDelayedPayment.SqlCommand = null;
			this.dgdDelayedPayment.TabIndex = 113;
			this.dgdDelayedPayment.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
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
																											this.dataGridTableStyle2});
			this.dgdDelayedPayment.UpdateCommand = null;
			this.dgdDelayedPayment.UseCheckBoxColumn = false;
			this.dgdDelayedPayment.VoidEdit = false;
			// 
			// dataGridTableStyle25
			// 
			this.dataGridTableStyle25.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle23
			// 
			this.dataGridTableStyle23.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdDelayedPayment;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.label6);
			this.panel9.Controls.Add(this.groupBox3);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel9.Location = new System.Drawing.Point(0, 0);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(592, 16);
			this.panel9.TabIndex = 0;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(92, 13);
			this.label6.TabIndex = 113;
			this.label6.Tag = "Datos Generales del Cliente";
			this.label6.Text = "Retrasos de Pago";
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(72, 5);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(510, 4);
			this.groupBox3.TabIndex = 114;
			this.groupBox3.TabStop = false;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel4.Controls.Add(this.panel7);
			this.panel4.Controls.Add(this.panel6);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(592, 176);
			this.panel4.TabIndex = 114;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.dgdDueInvoice);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel7.Location = new System.Drawing.Point(0, 16);
			this.panel7.Name = "panel7";
			this.panel7.Padding = new System.Windows.Forms.Padding(16, 8, 16, 8);
			this.panel7.Size = new System.Drawing.Size(592, 160);
			this.panel7.TabIndex = 115;
			// 
			// dgdDueInvoice
			// 
			this.dgdDueInvoice.AllowExport = true;
			this.dgdDueInvoice.AllowImport = false;
			this.dgdDueInvoice.AllowNewRow = true;
			this.dgdDueInvoice.AllowPrint = false;
			this.dgdDueInvoice.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDueInvoice.CaptionVisible = false;
			this.dgdDueInvoice.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Updateable;
			dataHelper2.Status = Pritelor.Api.Database.Status.Okay;
			this.dgdDueInvoice.DataHelper = dataHelper2;
			this.dgdDueInvoice.DataMember = "";
			this.dgdDueInvoice.DefaultName = null;
			this.dgdDueInvoice.DeleteCommand = null;
			this.dgdDueInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgdDueInvoice.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDueInvoice.InsertCommand = null;
			this.dgdDueInvoice.KeyColumnIndex = 0;
			this.dgdDueInvoice.Location = new System.Drawing.Point(16, 8);
			this.dgdDueInvoice.Name = "dgdDueInvoice";
			this.dgdDueInvoice.PrintTemplate = null;
			this.dgdDueInvoice.ReadOnly = true;
			this.dgdDueInvoice.SingleSelect = false;
			this.dgdDueInvoice.Size = new System.Drawing.Size(560, 144);
			this.dgdDueInvoice.SqlCommand = null;
			this.dgdDueInvoice.TabIndex = 1;
			this.dgdDueInvoice.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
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
																									   this.dataGridTableStyle1});
			this.dgdDueInvoice.UpdateCommand = null;
			this.dgdDueInvoice.UseCheckBoxColumn = false;
			this.dgdDueInvoice.VoidEdit = false;
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdDueInvoice;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label7);
			this.panel6.Controls.Add(this.groupBox5);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(592, 16);
			this.panel6.TabIndex = 114;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(95, 13);
			this.label7.TabIndex = 112;
			this.label7.Tag = "Datos Generales del Cliente";
			this.label7.Text = "Facturas Vencidas";
			// 
			// groupBox5
			// 
			this.groupBox5.Location = new System.Drawing.Point(80, 6);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(504, 4);
			this.groupBox5.TabIndex = 113;
			this.groupBox5.TabStop = false;
			// 
			// ExtraCreditAuthForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(790, 571);
			this.Name = "ExtraCreditAuthForm";
			this.ShowWorkFlowPanel = true;
			this.Text = "Autorización de Crédito Extra";
			this.AfterAcceptWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnAfterAcceptWorkFlow(this.ExtraCreditAuthForm_AfterAcceptWorkFlow);
			this.BeforeRejectWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnBeforerejectWorkFlow(this.ExtraCreditAuthForm_BeforeRejectWorkFlow);
			this.BeforeAcceptWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnBeforeAcceptWorkFlow(this.ExtraCreditAuthForm_BeforeAcceptWorkFlow);
			this.AfterRejectWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnAfterrejectWorkFlow(this.ExtraCreditAuthForm_AfterRejectWorkFlow);
			this.mainPanel.ResumeLayout(false);
			this.tabControlContent.ResumeLayout(false);
			this.tabMaster.ResumeLayout(false);
			this.panelAPGeneral.ResumeLayout(false);
			this.panelAPTop.ResumeLayout(false);
			this.panelAPTop.PerformLayout();
			this.grpBoxCreditOptions.ResumeLayout(false);
			this.grpBoxCreditOptions.PerformLayout();
			this.tabDetail.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdDelayedPayment)).EndInit();
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdDueInvoice)).EndInit();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.ResumeLayout(false);

		}
		

		#endregion

		#region Metodos Override
		
		/// <summary>
		/// The visibility chosen here also selects the accept path. When the options group is
		/// hidden, accepting releases the order at once without asking for any figure.
		/// </summary>
		protected override void LoadTheme()
		{
			try
			{
				// Any other value, or a missing key, leaves the designer default, and the options
				// stay hidden.
				if (((string)ThemeConfig.GetValue("showCreditOptions", typeof(string)))=="False")
					grpBoxCreditOptions.Visible=false;
				if (((string)ThemeConfig.GetValue("showCreditOptions", typeof(string)))=="True")
					grpBoxCreditOptions.Visible=true;
				
				// The test is an exact string match, so any other value keeps BackOrderAtSaleOrder
				// at its false default.
				if (((string)ThemeConfig.GetValue("backorderAtSaleOrder",typeof(string))) =="True")
					BackOrderAtSaleOrder = true;
			}
			catch(Exception ex)
			{
				// A failure reading the theme is ignored. Defaults stay in place and
				// base.LoadTheme still runs.
				ex.ToString();
			}
			
			base.LoadTheme ();
		}
		
		/// <summary>
		/// Runs base initialisation first. It then reads the workflow parameters, creates the order
		/// and operation objects on the base DataHelper, fills the country and warehouse lists and
		/// finally loads the data. Everything after base.InitializeControls is inside one try
		/// block.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls ();
			try
			{
				// The ids are reset before the combos are filled. A change event raised while a
				// list is being loaded then finds "-1" and skips the dependent reload.
				countryId = "-1";
				stateId = "-1";
				cityId = "-1";	
				// The workflow must supply customer_id and sale_order_id. A missing key throws
				// here, and the catch leaves the form unloaded with the buttons disabled.
				System.Collections.Hashtable parametersHash = base.GetParameters(workFlowId);
				customerId = parametersHash["customer_id"].ToString();
				saleOrderId = parametersHash["sale_order_id"].ToString();
				saleOrder = new Pritelor.Suite.Core.Documents.SaleOrder();
				// The three objects share base.DataHelper. LoadCustomerGeneralData reads the
				// customer row from base.DataHelper.DataTable right after calling customerOp, so
				// the operation has to run on this same helper.
				saleOrder.DataHelper = base.DataHelper;
				customerOp = new Pritelor.Suite.Core.Operations.CustomerOperation();
				customerOp.DataHelper = base.DataHelper;
				saleOrderOp = new Pritelor.Suite.Core.Operations.SaleOrderOperation();
				saleOrderOp.DataHelper = base.DataHelper;
				
				base.SqlHelper.ComboBox(cmbCountry,"countries","country_id","country_name","-1",null,"ORDER BY country_name");
				// The warehouse list must exist before InitializeData, because the order load
				// selects its warehouse by value in this combo.
				base.SqlHelper.ComboBox(cmbWarehouse,"warehouses","wrhs_id","name","-1","deleted<>'1'","ORDER BY name");
				InitializeData();
			}
			catch
			{
				base.EnableButtons = false;
			}		
	}
		/// <summary>
		/// LoadCustomerGeneralData sets saleOrderStatus, and EnableBtns reads it, so the order of
		/// these calls matters.
		/// </summary>
		private void InitializeData()
		{
			LoadCustomerGeneralData();
			LoadCustomerBalance();
			EnableBtns();
		}
		/// <summary>
		/// Fills the customer and order boxes and then derives the excess, proposed limit and
		/// proposed extra amount from the text in those boxes. It finishes by showing the
		/// customer's country, state and city. Hashtable here is the Pritelor.Next.Collections
		/// type, whose Add takes three arguments. The workflow parameters use
		/// System.Collections.Hashtable by its full name.
		/// </summary>
		private void LoadCustomerGeneralData()
		{
			Hashtable parametersHash = new Hashtable();
			parametersHash.Add("@customer_id@",customerId, "False");
			double creditLimit = 0;
			double saleAmount = 0;
			double creditAvailable = 0;
			double extraCredit = 0;
			double overflow = 0;
			// Only the first row is read. If the call returns false, the boxes keep their current
			// text and the location ids stay "-1".
			if (customerOp.GetCustomerInformation(parametersHash))
			{
				mskTxtCustomerId.Text = customerId;
				mskTxtName.Text = base.DataHelper.DataTable.Rows[0]["name"].ToString();
				mskTxtAddress.Text = base.DataHelper.DataTable.Rows[0]["address"].ToString();
				// Address and neighborhood are joined with one space into a single box.
				mskTxtAddress.Text = mskTxtAddress.Text + " " + base.DataHelper.DataTable.Rows[0]["neighborhood"].ToString();
				mskTxtRFC.Text = base.DataHelper.DataTable.Rows[0]["legal_code"].ToString();
				mskTxtCreditLimit.Text = base.DataHelper.DataTable.Rows[0]["credit_limit"].ToString();
				mskTxtCreditCurrentBalance.Text = base.DataHelper.DataTable.Rows[0]["balance"].ToString();
				mskTxtCreditAvailable.Text = base.DataHelper.DataTable.Rows[0]["available_credit"].ToString();
				mskTxtExtraCredit.Text = base.DataHelper.DataTable.Rows[0]["extra_credit"].ToString();
				countryId = base.DataHelper.DataTable.Rows[0]["country_id"].ToString();
				stateId =  base.DataHelper.DataTable.Rows[0]["state_id"].ToString();
				cityId =  base.DataHelper.DataTable.Rows[0]["city_id"].ToString();
			}
			// Int32.Parse throws when the workflow gives a non-numeric sale_order_id. This also
			// ends initialisation silently.
			if(saleOrder.LoadSaleOrder((Int32.Parse(saleOrderId))))
			{
				mskTxtSaleCode.Text = saleOrder.Code;
				// The warehouse combo is disabled, so this only shows the order's origin
				// warehouse.
				cmbWarehouse.SelectedValue = saleOrder.WrhsId;
				mskTxtSaleDate.Text = saleOrder.Created.ToString();
				// A missing employee makes QueryScalar return null, so ToString throws, and the
				// field is shown blank.
				try{
					mskTxtSaleRep.Text = base.DataHelper.QueryScalar("SELECT name FROM employees WHERE employee_id="+saleOrder.SalesRepId).ToString();
				}
				catch{
						mskTxtSaleRep.Text = "";
				}
				try{
					mskTxtSaleSeller.Text = base.DataHelper.QueryScalar("SELECT name FROM employees WHERE employee_id="+saleOrder.SellerId).ToString();
				}
				catch
				{
					mskTxtSaleSeller.Text = "";
				}
				try
				{
					mskTxtSaleAmount.Text = saleOrder.GrandTotal.ToString("0.0000");
				}
				catch
				{
					mskTxtSaleAmount.Text = "0";
				}
				mskTxtSaleComment.Text = saleOrder.Remark;
				// This is the only place that sets saleOrderStatus. If LoadSaleOrder returns
				// false, it stays -1 and EnableBtns changes nothing.
				saleOrderStatus = saleOrder.Status;
			}
			base.DataHelper.QueryScalar("SELECT name FROM employees WHERE employee_id="+saleOrder.SalesRepId);
			// These conversions use the text shown in the boxes. If the customer or order failed
			// to load, the boxes may be blank and the conversion throws. InitializeControls
			// swallows that exception, so the screen stays partly filled.
			creditLimit = System.Convert.ToDouble(mskTxtCreditLimit.Text);
			saleAmount = System.Convert.ToDouble(mskTxtSaleAmount.Text);
			creditAvailable = System.Convert.ToDouble(mskTxtCreditAvailable.Text);
			extraCredit = System.Convert.ToDouble(mskTxtExtraCredit.Text);
			// Excess over what the customer can already use. Example: order 1200, available 800,
			// extra 100 gives 300. Rounding through a "0.0000" string keeps float noise out of the
			// displayed figures.
			overflow = saleAmount - creditAvailable - extraCredit ;
			overflow = System.Convert.ToDouble(overflow.ToString("0.0000"));
			// The proposed limit is the current limit plus the excess. Example: limit 5000 with
			// excess 300 proposes 5300.
			double newCredit = creditLimit + overflow;
			// The proposed extra amount leaves out any existing extra credit. Example: 1200 - 800
			// = 400, even when 100 extra is already granted.
			double newAmount = saleAmount - creditAvailable;
			// These values fill the editable option boxes. BeforeAcceptWorkFlow later compares
			// whatever the user leaves there with thresholds recomputed the same way. With
			// unchanged boxes, the typed value equals the threshold and the order is released.
			mskTxtNewAmount.Text = newAmount.ToString();
			mskTxtNewCredit.Text = newCredit.ToString();
			mskTxtCreditOverflow.Text = overflow.ToString();
			// The country, state and city combos are disabled and only show the customer's
			// location. The state list depends on countryId and the city list on stateId, so the
			// country must be set first.
			cmbCountry.SelectedValue = countryId;
			base.SqlHelper.ComboBox(cmbState,"states","state_id","state_name",stateId,"country_id="+countryId,"ORDER BY state_name");
			base.SqlHelper.ComboBox(cmbCity,"cities","city_id","city_name",cityId," state_id="+stateId,"ORDER BY city_name");

		}
		private void LoadCustomerBalance()
		{
			
		}
		/// <summary>
		/// This method only switches the workflow buttons off. It never turns them back on.
		/// </summary>
		private void EnableBtns()
		{
			// -1 means the order never loaded, and then the buttons are left as they are. A loaded
			// order in any status other than 2 makes the workflow buttons unusable.
			if (saleOrderStatus != -1)
			{
				// CreditAprovment is the only status in which the request can still be acted on
				// from this form.
				if (saleOrderStatus != (int)Pritelor.Suite.Core.Documents.SaleOrderStatusConstants.CreditAprovment)
				{
					
					base.EnableButtons = false;
				}
			}
		}
		/// <summary>
		/// Has three outcomes. Cancel sets cancelEvent and changes nothing. A short approval only
		/// sets notificationMessage and leaves the order alone. A full approval releases the order,
		/// moves stock and order lines, charges the customer and marks saleOrderApproved. Example:
		/// order 1200, available 800, limit 5000, extra 100, excess 300. The amount threshold is
		/// 1200 - 800 = 400 and the credit threshold is 5000 + 300 = 5300. Typing 350 or 5200 gives
		/// a short approval, while 400 or 5300 releases the order.
		/// </summary>
		private void ExtraCreditAuthForm_BeforeAcceptWorkFlow(object sender, System.EventArgs e)
		{
			string message ="";
			double newCreditLimit = 0;
			double saleAmount = 0;
			// Status 3 is written only on the paths where the approved figure covers the order.
			// Short approvals leave the order status untouched.
			string queryCommand = "UPDATE sale_orders SET status = " + (int)Pritelor.Suite.Core.Documents.SaleOrderStatusConstants.Released +" WHERE sale_order_id =" + Int32.Parse(saleOrderId).ToString(System.Globalization.CultureInfo.InvariantCulture);
			if(grpBoxCreditOptions.Visible)
			{
				// These thresholds match the values proposed when the form loaded. Typing a lower
				// figure triggers the "not enough" confirmation.
				newCreditLimit = System.Convert.ToDouble(mskTxtCreditLimit.Text) + System.Convert.ToDouble(mskTxtCreditOverflow.Text) ;
				saleAmount = System.Convert.ToDouble(mskTxtSaleAmount.Text) - System.Convert.ToDouble(mskTxtCreditAvailable.Text);
				// Both radio buttons start unchecked in the designer, so the user must pick one,
				// or focus one of its boxes, before accepting.
				if(rdbNewAmount.Checked == true)
				{
					// An empty box is checked before the conversion, so a blank entry never
					// reaches ToSingle and cannot throw.
					if((mskTxtNewAmount.Text == "" )||(System.Convert.ToSingle(mskTxtNewAmount.Text) <0))
					{
						message = "Por favor, introduzca un nuevo monto a aprobar";
						System.Windows.Forms.MessageBox.Show(message,"Aviso",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
						// Setting cancelEvent stops the base AuthForm from completing the accept.
						// After a cancel, AfterAcceptWorkFlow is expected not to run.
						cancelEvent = true;
					}
					else if(System.Convert.ToDouble(mskTxtNewAmount.Text) < saleAmount) // Si no alcanza el monto a liberar para liberar la orden de venta
					{
						// With OK, the accept goes ahead and AfterAcceptWorkFlow stores the typed
						// amount as extra_credit. The order keeps its status, and
						// saleOrderApproved stays false.
						message = "El EXCEDENTE es MAYOR a la cantidad de monto que se quiere aprobar. Si continúa, NO se aprobará está Orden de Venta. Si continúa, SOLAMENTE se aprobará esta cantdad, pero no es suficiente para aceptar la orden de venta. ¿Desea Continuar? ";
						System.Windows.Forms.DialogResult answer=System.Windows.Forms.MessageBox.Show(message,"Aviso",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Warning);
						if (answer==System.Windows.Forms.DialogResult.Cancel)
							cancelEvent = true;
						else
							notificationMessage = "Se Ha concedido un Monto Extra , pero no es suficiente para aceptar la orden de Venta. Es Necesario Modificar la Orden de Venta "+mskTxtSaleCode.Text;
					}
					else
					{
						// The order status is written first, and the line moves and customer
						// charge follow it. An exception part-way through leaves the earlier
						// updates in place.
						base.DataHelper.Update(queryCommand);
						saleOrderApproved = true;
						// The entry is zeroed here, and AfterAcceptWorkFlow later writes that 0
						// into extra_credit. The extra amount is therefore cleared once it has
						// paid for this order.
						mskTxtNewAmount.Text = "0";
						// Stock lines go from status 1 to 2 and order lines from 1 to 5, then the
						// full grand total is charged to the customer. The same block repeats in
						// each approving branch, so any change must be made in all three.
						saleOrderOp.ChangeSOStockLineStatus(Int32.Parse(saleOrderId),1,2,BackOrderAtSaleOrder);
						saleOrderOp.ChangeSOLinesStatus(Int32.Parse(saleOrderId),1,5);
						Hashtable parametersHash = new Hashtable();
						parametersHash.Add("@customer_id@",saleOrder.CustomerId,"False");
						// The charge is always the order's full grand total, whatever figure was
						// typed.
						parametersHash.Add("@charge@",saleOrder.GrandTotal,"Fase");
						customerOp.DataHelper = base.DataHelper;
						customerOp.AddCharge(parametersHash);
						notificationMessage = "Aceptación de la Petición de Crédito de la Orden de Venta "+mskTxtSaleCode.Text;
					}
				}
				else if(rdbNewCredit.Checked == true)
				{
					// Here the computed newCreditLimit is tested, not the typed value. A negative
					// entry is only caught by the later comparison.
					if((mskTxtNewCredit.Text == "")||(newCreditLimit < 0))
					{
						message = "Por favor, introduzca un nuevo crédito a aprobar";
						System.Windows.Forms.MessageBox.Show(message,"Aviso",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
						cancelEvent = true;
					}
					else if(System.Convert.ToDouble(mskTxtNewCredit.Text) < newCreditLimit)
					{
						message = "El EXCEDENTE es MAYOR a la cantidad de crédito que se quiere aprobar. Si continúa, SOLAMENTE se aprobará esta cantdad, pero no es suficiente para aceptar la orden de venta. ¿Desea Continuar? ";
						System.Windows.Forms.DialogResult answer=System.Windows.Forms.MessageBox.Show(message,"Aviso",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Warning);
						if (answer==System.Windows.Forms.DialogResult.Cancel)
							cancelEvent = true;
						else
							notificationMessage = "Se Ha Modificado el Crédito, pero no es suficiente para aceptar la orden de Venta. Es Necesario Modificar la Orden de Venta "+mskTxtSaleCode.Text;
					}
					else
					{
						base.DataHelper.Update(queryCommand);
						saleOrderApproved = true;
						saleOrderOp.ChangeSOStockLineStatus(Int32.Parse(saleOrderId),1,2,BackOrderAtSaleOrder);
						saleOrderOp.ChangeSOLinesStatus(Int32.Parse(saleOrderId),1,5);
						Hashtable parametersHash = new Hashtable();
						parametersHash.Add("@customer_id@",saleOrder.CustomerId,"False");
						parametersHash.Add("@charge@",saleOrder.GrandTotal,"Fase");
						customerOp.DataHelper = base.DataHelper;
						customerOp.AddCharge(parametersHash);
						notificationMessage = "Aceptación de la Petición de Crédito de la Orden de Venta "+mskTxtSaleCode.Text;
					}
				}
				else
				{
					// Reached only while the options group is visible and neither option is
					// selected.
					message = "Por favor introduzca un nuevo monto o un nuevo credito";
					System.Windows.Forms.MessageBox.Show(message,"Aviso",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
					cancelEvent = true;
				}
			} // SI NO ES VISIBLE
			else if(grpBoxCreditOptions.Visible == false)
			{
				base.DataHelper.Update(queryCommand);
				saleOrderApproved = true;
				saleOrderOp.ChangeSOStockLineStatus(Int32.Parse(saleOrderId),1,2,BackOrderAtSaleOrder);
				saleOrderOp.ChangeSOLinesStatus(Int32.Parse(saleOrderId),1,5);
				Hashtable parametersHash = new Hashtable();
				parametersHash.Add("@customer_id@",saleOrder.CustomerId,"False");
				parametersHash.Add("@charge@",saleOrder.GrandTotal,"Fase");
				customerOp.DataHelper = base.DataHelper;
				customerOp.AddCharge(parametersHash);
				notificationMessage = "Aceptación de la Petición de Crédito de la Orden de Venta "+mskTxtSaleCode.Text;
			}
		}

		/// <summary>
		/// Only confirms the rejection and sets the notification text. The order status changes
		/// later, in AfterRejectWorkFlow. Cancel sets cancelEvent so that the base form stops the
		/// rejection.
		/// </summary>
		private void ExtraCreditAuthForm_BeforeRejectWorkFlow(object sender, System.EventArgs e)
		{
			string message = "¿Está seguro que desea rechazar la peticipon de crédito?";
			System.Windows.Forms.DialogResult answer=System.Windows.Forms.MessageBox.Show(message,"Aviso",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Asterisk);
			if (answer==System.Windows.Forms.DialogResult.Cancel)
			{
				cancelEvent = true;
			}
			else
			{
				notificationMessage = "Rechazo de Petición de Crédito para la Orden de Venta "+mskTxtSaleCode.Text;
			}
		}
		/// <summary>
		/// Runs after any accepted workflow, whether the approval was full or short. It stores the
		/// typed limit or extra amount, recalculates available credit and, for a released order
		/// only, adds a backorder and monthly sales.
		/// </summary>
		private void ExtraCreditAuthForm_AfterAcceptWorkFlow(object sender, System.EventArgs e)
		{
			string queryCommand = "";
			string availableCreditQuery = "";
			int saleOrderId_local = 0;
			double newValue = 0;
			saleOrderOp.DataHelper = base.DataHelper;
			Hashtable parametersHash = new Hashtable();
			parametersHash.Add("@customer_id@",saleOrder.CustomerId,"False");
			// The id is parsed back to a number and formatted invariantly. This way only digits
			// reach the SQL text, and a non-numeric id throws before any update.
			string customerKey = long.Parse(customerId, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
			
			// The new-credit option is tested without checking group visibility. The amount option
			// below requires the group to be visible, so a hidden group with no selection writes
			// neither column.
			if(rdbNewCredit.Checked == true)
			{
				// If the box does not parse, queryCommand stays empty and only the
				// available-credit recalculation runs.
				if (double.TryParse(mskTxtNewCredit.Text, out newValue))
					queryCommand = "UPDATE customer_accounts SET credit_limit = " + newValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + "  WHERE customer_id = " + customerKey;
			}
			else
			{
				// On a short approval, the typed amount is stored as extra_credit, for example
				// 350. On a full approval, the box was set to "0" in BeforeAcceptWorkFlow.
				if (grpBoxCreditOptions.Visible && double.TryParse(mskTxtNewAmount.Text, out newValue))
					queryCommand = "UPDATE customer_accounts SET extra_credit= " + newValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE customer_id = " + customerKey;
			}
			// This runs after the limit update so that available_credit reflects the new
			// credit_limit. extra_credit is not part of it.
			availableCreditQuery = "UPDATE customer_accounts SET available_credit = credit_limit - balance  WHERE customer_id = " + customerKey;
			if (queryCommand != "")
				base.DataHelper.Update(queryCommand);
			// Runs even when queryCommand stays empty, so available_credit is always recalculated
			// from the stored limit and balance.
			base.DataHelper.Update(availableCreditQuery);
			customerOp.DataHelper = base.DataHelper;
			// Called after the SQL recalculation, through the customer operation, for the order's
			// customer.
			customerOp.UpdateAvailableLimit(parametersHash);
			saleOrderId_local = System.Convert.ToInt32(saleOrderId);
			// Backorders are created only when the order was approved, the theme enables
			// backorderAtSaleOrder and the order actually produces one.
			if(saleOrderApproved && BackOrderAtSaleOrder == true)
			{
				// A backorder is added only when the operation reports that this order generates
				// one.
				if(saleOrderOp.GeneratesBackOrder(saleOrderId_local))
				{
					saleOrderOp.AddBackOrder(System.Convert.ToInt32(saleOrderId),BackOrderAtSaleOrder);
				}
			}
			// Monthly sales are recorded only when the accepted workflow approved the order.
			if(saleOrderApproved)
				saleOrderOp.AddMonthlySales(saleOrderId_local,saleOrder.PaymentRule);
		}

		private void cmbState_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// The lists are filtered by the stored ids, not by the selection. Since the combos are
			// disabled, they always show the customer's own location.
			if (stateId!="-1")
			{
				base.SqlHelper.ComboBox(cmbCity,"cities","city_id","city_name","-1"," state_id="+stateId,"ORDER BY city_name");
			}
		}

		/// <summary>
		/// Setting cmbCountry.SelectedValue in LoadCustomerGeneralData can raise this event. The
		/// state list is then filled here, and it is filled again right after with the customer's
		/// stateId.
		/// </summary>
		private void cmbCountry_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (countryId!="-1")
			{
				base.SqlHelper.ComboBox(cmbState,"states","state_id","state_name","-1","country_id="+countryId,"ORDER BY state_name");
			}
		}

		/// <summary>
		/// Focusing a box selects its option. The CheckedChanged handler then recomputes the
		/// proposal and overwrites any typed value.
		/// </summary>
		private void mskTxtNewCredit_GotFocus(object sender, System.EventArgs e)
		{
			rdbNewCredit.Checked = true;
			rdbNewAmount.Checked = false;
		}

		private void mskTxtNewAmount_GotFocus(object sender, System.EventArgs e)
		{
			rdbNewAmount.Checked = true;
			rdbNewCredit.Checked = false;
		}

		/// <summary>
		/// Recomputes the proposed limit from the read-only boxes, so any figure typed before
		/// switching options is replaced. Example: limit 5000, order 1200, available 800 and extra
		/// 100 give an excess of 300 and a proposal of 5300.
		/// </summary>
		private void rdbNewCredit_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbNewCredit.Checked == true)
			{
				// Focusing the box raises its GotFocus handler, which sets this radio to true
				// again. It is already checked, so CheckedChanged does not run a second time.
				mskTxtNewCredit.Focus();
				double creditLimit = System.Convert.ToDouble(mskTxtCreditLimit.Text);
				double saleAmount = System.Convert.ToDouble(mskTxtSaleAmount.Text);
				double creditAvailable = System.Convert.ToDouble(mskTxtCreditAvailable.Text);
				double extraCredit = System.Convert.ToDouble(mskTxtExtraCredit.Text);
				// The rounding is done in decimal to 4 places so it matches the load-time figure.
				double overflow = System.Convert.ToDouble(decimal.Round(System.Convert.ToDecimal(saleAmount - creditAvailable - extraCredit),4));
				double newCredit = creditLimit + overflow;
				mskTxtNewCredit.Text = newCredit.ToString();
			}
		}

		/// <summary>
		/// Recomputes the proposed extra amount from the read-only boxes and replaces any typed
		/// value. Example: an order of 1200 with 800 available proposes 400.
		/// </summary>
		private void rdbNewAmount_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdbNewAmount.Checked == true)
			{
				mskTxtNewAmount.Focus();
				double creditLimit = System.Convert.ToDouble(mskTxtCreditLimit.Text);
				double saleAmount = System.Convert.ToDouble(mskTxtSaleAmount.Text);
				double creditAvailable = System.Convert.ToDouble(mskTxtCreditAvailable.Text);
				double extraCredit = System.Convert.ToDouble(mskTxtExtraCredit.Text);
				// overflow is computed but the new amount does not depend on it.
				double overflow = System.Convert.ToDouble(decimal.Round(System.Convert.ToDecimal(saleAmount - creditAvailable - extraCredit),4));
				double newAmount = saleAmount - creditAvailable;
				mskTxtNewAmount.Text = newAmount.ToString();
			}
		}
	
		
		/// <summary>
		/// Sends the order id and the Created status to the sale-order operation. Nothing is
		/// written to the customer's account on rejection.
		/// </summary>
		private void ExtraCreditAuthForm_AfterRejectWorkFlow(object sender, System.EventArgs e)
		{
			Hashtable hashParameter = new Hashtable();
			// A rejection returns the order to status 1.
			hashParameter.Add("@sale_order_id@", saleOrderId,"True");
		    hashParameter.Add("@status@",(int)Pritelor.Suite.Core.Documents.SaleOrderStatusConstants.Created, "True");
		    saleOrderOp.DataHelper = base.DataHelper;
			saleOrderOp.UpdateSaleOrderStatus(hashParameter);     
		}
		#endregion

		#region Atributos Privados de la Clase
		#endregion  
		#region Metodos Privados de la Clase
		#endregion
		

	}
}
