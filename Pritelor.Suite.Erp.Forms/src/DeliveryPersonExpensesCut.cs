/*
 * Shows a delivery person's unpaid orders and settles them. It can settle the checked rows, or all
 * of them as a final cut that also closes the person's register. LoadComponents reads the employee
 * id and name from the parent form's Variables, fills the grid and the two amount labels, and sets
 * isEmpty; it runs at initialization, on refresh and after payment attempts. GetOrders turns grid
 * rows into paired comma-separated account and id lists plus an expected amount, and PayOrders
 * walks those lists calling SaveOrder per order. The cut path then calls
 * UpdateDelivPersonStatus(false), and on closing the form reports through a mustClose variable
 * whether the cut succeeded.
 */
using System;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public class DeliveryPersonExpensesCut : Pritelor.Suite.Forms.SuiteForm
	{
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnPaidSelected;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnDelivPersonCut;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private Pritelor.Next.Windows.Forms.StyledToolbar styledToolbar1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.GroupBox gBoxOrders;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private Pritelor.Next.Windows.Forms.DataGrid dgdOrders;
		private System.Windows.Forms.Label lblTotalHoldedAmt;
		private System.Windows.Forms.Label lblInitialCash;
		private System.Windows.Forms.Label lblTotalAmtValue;
		private System.Windows.Forms.Label lblInitalCashValue;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.Button btnRefreshOrders;
		private System.Windows.Forms.Button btnReturn;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Loaded with payment type 1 by LoadComponents; every payment line built in SaveOrder
		/// takes its id and currency from it.
		/// </summary>
		private Pritelor.Suite.Core.General.PaymentType paymentType = new Pritelor.Suite.Core.General.PaymentType();
		/// <summary>
		/// Reused for every order: SaveOrder clears it before adding the single line for the
		/// current order.
		/// </summary>
		private Pritelor.Suite.Core.Operations.Payment payment = new Pritelor.Suite.Core.Operations.Payment();
		private Pritelor.Suite.Core.Operations.PaymentLine payLine;
		private Pritelor.Suite.Core.Operations.Basket basket;
		/// <summary>
		/// Both operation objects get their DataHelper in InitializeControls, after LoadComponents
		/// has run.
		/// </summary>
		private Pritelor.Suite.Core.Operations.HoldedOrderOperation holdOper = new Pritelor.Suite.Core.Operations.HoldedOrderOperation();
		private Pritelor.Suite.Core.Operations.OrderOperation orderOper = new Pritelor.Suite.Core.Operations.OrderOperation();
		private int delivPersonId;
		/// <summary>
		/// Set only after a successful cut; the Closing handler turns it into the parent's
		/// mustClose flag.
		/// </summary>
		private bool wasCut = false;
		/// <summary>
		/// True when the last load found no pending orders; GetOrders, PayOrdersSelected and the
		/// cut handler all branch on it.
		/// </summary>
		private bool isEmpty = false;
		private string delivPersonName = "";
		/// <summary>
		/// Filled by GetOrders. ordersNum holds customer_account values and ordersCustomerId holds
		/// id values, both comma-separated in the same row order so PayOrders can pair them by
		/// index.
		/// </summary>
		private System.Collections.ArrayList orders = new System.Collections.ArrayList();
		private string ordersNum = "";
		private string ordersCustomerId = "";
		private double totalAmt = 0;
		/// <summary>
		/// Initial cash handed to the delivery person; it is added to the expected amount only in a
		/// full cut.
		/// </summary>
		private double initialCash = 0;

		public DeliveryPersonExpensesCut()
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
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeliveryPersonExpensesCut));
			this.gBoxOrders = new System.Windows.Forms.GroupBox();
			this.lblBtnPaidSelected = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblInitalCashValue = new System.Windows.Forms.Label();
			this.lblTotalAmtValue = new System.Windows.Forms.Label();
			this.lblInitialCash = new System.Windows.Forms.Label();
			this.lblTotalHoldedAmt = new System.Windows.Forms.Label();
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdOrders = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.lblBtnDelivPersonCut = new Pritelor.Next.Windows.Forms.LabelButton();
			this.btnRefreshOrders = new System.Windows.Forms.Button();
			this.btnReturn = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.styledToolbar1 = new Pritelor.Next.Windows.Forms.StyledToolbar();
			this.gBoxOrders.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdOrders)).BeginInit();
			this.styledToolbar1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gBoxOrders
			// 
			this.gBoxOrders.Controls.Add(this.lblBtnPaidSelected);
			this.gBoxOrders.Controls.Add(this.lblInitalCashValue);
			this.gBoxOrders.Controls.Add(this.lblTotalAmtValue);
			this.gBoxOrders.Controls.Add(this.lblInitialCash);
			this.gBoxOrders.Controls.Add(this.lblTotalHoldedAmt);
			this.gBoxOrders.Controls.Add(this.dgdOrders);
			this.gBoxOrders.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.gBoxOrders.Location = new System.Drawing.Point(10, 32);
			this.gBoxOrders.Name = "gBoxOrders";
			this.gBoxOrders.Size = new System.Drawing.Size(672, 384);
			this.gBoxOrders.TabIndex = 0;
			this.gBoxOrders.TabStop = false;
			this.gBoxOrders.Text = "Pedidos Pendientes de Pagar";
			// 
			// lblBtnPaidSelected
			// 
			this.lblBtnPaidSelected.Cancel = false;
			this.lblBtnPaidSelected.Control = null;
			this.lblBtnPaidSelected.DialogAssemblyClass = "RestaurantLoginForm";
			this.lblBtnPaidSelected.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnPaidSelected.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnPaidSelected.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblBtnPaidSelected.Location = new System.Drawing.Point(504, 348);
			this.lblBtnPaidSelected.Name = "lblBtnPaidSelected";
			this.lblBtnPaidSelected.ParentForm = this;
			this.lblBtnPaidSelected.Size = new System.Drawing.Size(152, 24);
			this.lblBtnPaidSelected.TabIndex = 12;
			this.lblBtnPaidSelected.Text = "Pagar Seleccionados";
			this.lblBtnPaidSelected.Click += new System.EventHandler(this.lblBtnPaidSelected_Click);
			this.lblBtnPaidSelected.OpenToReturn += new System.EventHandler(this.lblBtnPaidSelected_OpenToReturn);
			// 
			// lblInitalCashValue
			// 
			this.lblInitalCashValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblInitalCashValue.Location = new System.Drawing.Point(414, 352);
			this.lblInitalCashValue.Name = "lblInitalCashValue";
			this.lblInitalCashValue.Size = new System.Drawing.Size(80, 23);
			this.lblInitalCashValue.TabIndex = 9;
			this.lblInitalCashValue.Text = "0.00";
			// 
			// lblTotalAmtValue
			// 
			this.lblTotalAmtValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblTotalAmtValue.Location = new System.Drawing.Point(162, 352);
			this.lblTotalAmtValue.Name = "lblTotalAmtValue";
			this.lblTotalAmtValue.Size = new System.Drawing.Size(86, 23);
			this.lblTotalAmtValue.TabIndex = 8;
			this.lblTotalAmtValue.Text = "0.00";
			// 
			// lblInitialCash
			// 
			this.lblInitialCash.AutoSize = true;
			this.lblInitialCash.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblInitialCash.Location = new System.Drawing.Point(256, 352);
			this.lblInitialCash.Name = "lblInitialCash";
			this.lblInitialCash.Size = new System.Drawing.Size(161, 18);
			this.lblInitialCash.TabIndex = 7;
			this.lblInitialCash.Text = "Fondo Inicial Entregado: ";
			// 
			// lblTotalHoldedAmt
			// 
			this.lblTotalHoldedAmt.AutoSize = true;
			this.lblTotalHoldedAmt.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblTotalHoldedAmt.Location = new System.Drawing.Point(13, 352);
			this.lblTotalHoldedAmt.Name = "lblTotalHoldedAmt";
			this.lblTotalHoldedAmt.Size = new System.Drawing.Size(153, 18);
			this.lblTotalHoldedAmt.TabIndex = 6;
			this.lblTotalHoldedAmt.Text = "Monto Total Pendiente: ";
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdOrders;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle17.MappingName = "";
			// 
			// dgdOrders
			// 
			this.dgdOrders.AllowExport = true;
			this.dgdOrders.AllowImport = false;
			this.dgdOrders.AllowNewRow = true;
			this.dgdOrders.AllowPrint = false;
			this.dgdOrders.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgdOrders.CaptionVisible = false;
			this.dgdOrders.ColumnHashTable = null;
			this.dgdOrders.DataMember = "";
			this.dgdOrders.DefaultName = null;
			this.dgdOrders.DeleteCommand = null;
			this.dgdOrders.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdOrders.InsertCommand = null;
			this.dgdOrders.KeyColumnIndex = 0;
			this.dgdOrders.Location = new System.Drawing.Point(16, 24);
			this.dgdOrders.Name = "dgdOrders";
			this.dgdOrders.PrintTemplate = null;
			this.dgdOrders.SingleSelect = true;
			this.dgdOrders.Size = new System.Drawing.Size(640, 312);
			this.dgdOrders.SqlCommand = null;
			this.dgdOrders.TabIndex = 5;
			this.dgdOrders.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								  this.dataGridTableStyle17,
																								  this.dataGridTableStyle16,
																								  this.dataGridTableStyle15,
																								  this.dataGridTableStyle14,
																								  this.dataGridTableStyle13,
																								  this.dataGridTableStyle12,
																								  this.dataGridTableStyle11,
																								  this.dataGridTableStyle10,
																								  this.dataGridTableStyle9,
																								  this.dataGridTableStyle8,
																								  this.dataGridTableStyle7,
																								  this.dataGridTableStyle6,
																								  this.dataGridTableStyle5,
																								  this.dataGridTableStyle4,
																								  this.dataGridTableStyle3,
																								  this.dataGridTableStyle2,
																								  this.dataGridTableStyle1});
			this.dgdOrders.UpdateCommand = null;
			this.dgdOrders.UseCheckBoxColumn = true;
			this.dgdOrders.VoidEdit = false;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdOrders;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle16.MappingName = "";
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdOrders;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle15.MappingName = "";
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdOrders;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle14.MappingName = "";
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdOrders;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle13.MappingName = "";
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdOrders;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle12.MappingName = "";
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdOrders;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle11.MappingName = "";
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdOrders;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle10.MappingName = "";
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdOrders;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle9.MappingName = "";
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdOrders;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle8.MappingName = "";
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdOrders;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle7.MappingName = "";
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdOrders;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.MappingName = "";
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdOrders;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.MappingName = "";
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdOrders;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.MappingName = "";
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdOrders;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "";
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdOrders;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "";
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdOrders;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			// 
			// lblBtnDelivPersonCut
			// 
			this.lblBtnDelivPersonCut.BackColor = System.Drawing.Color.Transparent;
			this.lblBtnDelivPersonCut.Cancel = false;
			this.lblBtnDelivPersonCut.Control = null;
			this.lblBtnDelivPersonCut.DialogAssemblyClass = "RestaurantLoginForm";
			this.lblBtnDelivPersonCut.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnDelivPersonCut.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnDelivPersonCut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblBtnDelivPersonCut.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBtnDelivPersonCut.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblBtnDelivPersonCut.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnDelivPersonCut.Image")));
			this.lblBtnDelivPersonCut.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblBtnDelivPersonCut.Location = new System.Drawing.Point(14, -1);
			this.lblBtnDelivPersonCut.Name = "lblBtnDelivPersonCut";
			this.lblBtnDelivPersonCut.ParentForm = this;
			this.lblBtnDelivPersonCut.Size = new System.Drawing.Size(98, 27);
			this.lblBtnDelivPersonCut.TabIndex = 13;
			this.lblBtnDelivPersonCut.Text = "Corte";
			this.lblBtnDelivPersonCut.Click += new System.EventHandler(this.lblBtnDelivPersonCut_Click);
			this.lblBtnDelivPersonCut.OpenToReturn += new System.EventHandler(this.lblBtnDelivPersonCut_OpenToReturn);
			// 
			// btnRefreshOrders
			// 
			this.btnRefreshOrders.BackColor = System.Drawing.Color.Transparent;
			this.btnRefreshOrders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRefreshOrders.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRefreshOrders.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshOrders.Image")));
			this.btnRefreshOrders.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnRefreshOrders.Location = new System.Drawing.Point(111, -1);
			this.btnRefreshOrders.Name = "btnRefreshOrders";
			this.btnRefreshOrders.Size = new System.Drawing.Size(161, 27);
			this.btnRefreshOrders.TabIndex = 3;
			this.btnRefreshOrders.Text = "Actualizar Datos";
			this.btnRefreshOrders.Click += new System.EventHandler(this.btnRefreshOrders_Click);
			// 
			// btnReturn
			// 
			this.btnReturn.Location = new System.Drawing.Point(592, 430);
			this.btnReturn.Name = "btnReturn";
			this.btnReturn.Size = new System.Drawing.Size(75, 24);
			this.btnReturn.TabIndex = 4;
			this.btnReturn.Text = "Regresar";
			this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(496, 430);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Visible = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// styledToolbar1
			// 
			this.styledToolbar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar1.BackgroundImage")));
			this.styledToolbar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.styledToolbar1.Controls.Add(this.btnRefreshOrders);
			this.styledToolbar1.Controls.Add(this.lblBtnDelivPersonCut);
			this.styledToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.styledToolbar1.Location = new System.Drawing.Point(0, 0);
			this.styledToolbar1.Name = "styledToolbar1";
			this.styledToolbar1.Size = new System.Drawing.Size(692, 25);
			this.styledToolbar1.TabIndex = 6;
			this.styledToolbar1.Text = "styledToolbar1";
			// 
			// DeliveryPersonExpensesCut
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
			this.ClientSize = new System.Drawing.Size(692, 466);
			this.Controls.Add(this.styledToolbar1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnReturn);
			this.Controls.Add(this.gBoxOrders);
			this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MaximumSize = new System.Drawing.Size(700, 500);
			this.MinimumSize = new System.Drawing.Size(700, 500);
			this.Name = "DeliveryPersonExpensesCut";
			this.Share = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Corte de Repartidor - ";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.DeliveryPersonExpensesCut_Closing);
			this.Load += new System.EventHandler(this.DeliveryPersonExpensesCut_Load);
			this.gBoxOrders.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdOrders)).EndInit();
			this.styledToolbar1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region General methods

		/// <summary>
		/// This method loads all controls of the SuiteForm.
		/// </summary>
		private void LoadComponents()
		{
			try
			{
				// Both variables must be set by the parent before this form initializes; a missing
				// or non-numeric entry lands in the catch below, which warns and closes the form.
				delivPersonId = Convert.ToInt32(ParentForm.Variables["employee_id"]);
				delivPersonName = ParentForm.Variables["employee_name"].ToString();
				this.Text = "Corte del Repartidor - " + delivPersonName;

				Pritelor.Suite.Core.General.HomeDelivery homeDeliv = new Pritelor.Suite.Core.General.HomeDelivery();
				paymentType.DataHelper = DataHelper;
				paymentType.LoadPaymentType(1);

				homeDeliv.DataHelper = DataHelper;
				Pritelor.Next.Collections.Hashtable posParams = new Pritelor.Next.Collections.Hashtable();
				posParams.Add("@employee_id@", delivPersonId, "False");
				
				// SelectOrdersToPay fills DataHelper's table; if it fails the form warns and
				// closes.
				if (homeDeliv.SelectOrdersToPay(posParams))
				{
					dgdOrders.DataSource = DataHelper.DataTable;
					dgdOrders.ColumnHashTable = DataHelper.ColumnHashTable;
					dgdOrders.SetColumnNames();
					dgdOrders.SetColumnSizes();
					dgdOrders.AllowNewRow = false;
					dgdOrders.VoidEdit = true;

					if (DataHelper.DataTable.Rows.Count > 0)
					{
						isEmpty = false;
						// The grid keeps the loaded helper for GetOrders, then the form's
						// DataHelper is swapped for the HomeDelivery one and moved to its first
						// row, whose sum2pay and initial_amt are the only values read for the
						// labels.
						dgdOrders.DataHelper = DataHelper;
						DataHelper = homeDeliv.DataHelper;
						DataHelper.Next();
			
						// An empty value shows as $ 0.00; initialCash is only updated when a value
						// is present, so an empty initial_amt leaves it as it was.
						if(DataHelper.FieldValue("sum2pay").ToString() != "")
							lblTotalAmtValue.Text = Convert.ToDouble(DataHelper.FieldValue("sum2pay")).ToString("c");
						else
							lblTotalAmtValue.Text = "$ 0.00";
						
						if(DataHelper.FieldValue("initial_amt").ToString() != "")
						{
							initialCash = Convert.ToDouble(DataHelper.FieldValue("initial_amt"));
							lblInitalCashValue.Text = initialCash.ToString("c");
						}
						else
							lblInitalCashValue.Text = "$ 0.00";
					}
					else
					{
						// With no orders the grid's helper is cleared and the initial cash is read
						// straight from restaurant_deliverymen, reusing posParams for
						// @employee_id@.
						dgdOrders.DataHelper = null;
						dgdOrders.Refresh();
						lblTotalAmtValue.Text = "$ 0.00";

						if (DataHelper.Query("select initial_amt from restaurant_deliverymen where deleted <> 1 and employee_id = @employee_id@", posParams))
						{
							DataHelper.Next();
		
							if(DataHelper.FieldValue("initial_amt").ToString() != "")
							{
								initialCash = Convert.ToDouble(DataHelper.FieldValue("initial_amt"));
								lblInitalCashValue.Text = initialCash.ToString("c");
							}
							else
								lblInitalCashValue.Text = "$ 0.00";
						}
						else
							lblInitalCashValue.Text = "$ 0.00";
						
						isEmpty = true;
					}
				}
				else
				{
					MessageBox.Show("Error al cargar los pedidos del repartidor seleccionado.\nFavor intentarlo de nuevo.", "Aviso.",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// Closing here also fires the Closing handler, which reports mustClose False
					// because wasCut is still false.
					this.Close();
				}
			}
			catch
			{
				MessageBox.Show("Error al cargar los datos del repartidor.\nFavor intentarlo de nuevo.", 
					"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.Close();
			}
		}

		/// <summary>
		/// This method verifies if the deliverperson is active.
		/// </summary>
		/// <returns>Indicates if the operation was successful.</returns>
		private bool VerifyWaiterExitReg(Pritelor.Next.Collections.Hashtable posParams)
		{
			// Returns true only when CheckExitReg succeeds and yields at least one row; on success
			// the form's DataHelper is replaced by the waiter's, so later calls read through that
			// helper.
			Pritelor.Suite.Core.General.POSWaiter waiter = new Pritelor.Suite.Core.General.POSWaiter();
			waiter.DataHelper = DataHelper;
			
			if(waiter.CheckExitReg(posParams))
			{
				DataHelper = waiter.DataHelper;
				return (DataHelper.DataTable.Rows.Count != 0);
			}
			return false;
		}

		/// <summary>
		/// This method changes the status of the deliverperson.
		/// </summary>
		private bool UpdateDelivPersonStatus(bool activeDelivPerson)
		{
			// With true it opens an entry register only if none is open, using a fresh sequence
			// id. With false it requires an open register, updates its exit and then calls
			// CloseWaiter. Each failure shows a message and returns false; the shown code only
			// calls it with false.
			Pritelor.Suite.Core.General.POSWaiter delivPerson = new Pritelor.Suite.Core.General.POSWaiter();
			delivPerson.DataHelper = DataHelper;
			
			Pritelor.Next.Collections.Hashtable posParams = new Pritelor.Next.Collections.Hashtable();
			posParams.Add("@employee_id@", delivPersonId, "False");

			if(activeDelivPerson)
			{
				if(VerifyWaiterExitReg(posParams))
				{
					MessageBox.Show("No se puede registrar la entrada si no se ha registrado la salida.", 
						"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}
				else
				{
					// A new table is built because the insert also needs @sequence_id@, taken from
					// sq_restaurant_registers.
					posParams = new Pritelor.Next.Collections.Hashtable();
					posParams.Add("@employee_id@", delivPersonId, "False");
					posParams.Add("@sequence_id@", SqlHelper.NextValue("sq_restaurant_registers").ToString(), "False");
			
					if(delivPerson.InsertWaiterEntryReg(posParams))
						return true;
					else
					{
						MessageBox.Show("No se pudo realizar la inserción del registro de entrada.", "Aviso", 
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				}
			}
			else
			{
				if(VerifyWaiterExitReg(posParams))
				{
					// CloseWaiter runs only after the exit update succeeds.
					if(delivPerson.UpdateExitReg(posParams))
					{
						if(delivPerson.CloseWaiter(posParams))
							return true;
						else
						{
							MessageBox.Show("No se pudo realizar el corte de mesero.", "Aviso", 
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
					}
					else
					{
						MessageBox.Show("No se pudo realizar la inserción del registro de salida.", "Aviso", 
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				}
				else
				{
					MessageBox.Show("Es necesario registrar la entrada del mesero.", "Aviso", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}
			}
		}

		/// <summary>
		/// This method obtains which orders are goign to be paid.
		/// </summary>
		/// <param name="isCut">Indicates if the method will cut or pay selected orders.</param>
		private void GetOrders(bool isCut)
		{
			// Every call starts from empty lists and a zero total, so nothing carries over from an
			// earlier call.
			orders = new System.Collections.ArrayList();
			totalAmt = 0;
			ordersNum = "";
			ordersCustomerId = "";
			if(isCut)	// Se van a pagar todos los pedidos
			{
				if(!isEmpty)
				{
					// In a cut the amount is sum2pay from the first row rather than a sum over
					// rows, and initialCash is added even with no orders. Example: sum2pay 350.50
					// and initial cash 200 give 550.50.
					totalAmt += Convert.ToDouble(dgdOrders.DataHelper.DataTable.Rows[0]["sum2pay"]);

					foreach(System.Data.DataRow order in dgdOrders.DataHelper.DataTable.Rows)
					{
						orders.Add(order);
						ordersNum += order["customer_account"].ToString() + ",";
						ordersCustomerId += order["id"].ToString() + ",";
					}
				}
				totalAmt += initialCash;
			}
			else 	// Se van a pagar pedidos seleccionados
			{
				if(!isEmpty)
				{
					// For selected orders the amount is the sum of each checked row's total
					// column; initial cash is not included.
					orders = dgdOrders.GetSelectedCheckBoxColumnRows();
					for(int i = 0; i<orders.Count; i++)
					{
						ordersNum += ((System.Data.DataRow)orders[i])["customer_account"].ToString() + ",";
						ordersCustomerId += ((System.Data.DataRow)orders[i])["id"].ToString() + ",";
						totalAmt += Convert.ToDouble(((System.Data.DataRow)orders[i])["total"]);
					}
				}
			}

			// Trailing commas are dropped. Accounts 101 and 102 with ids 7 and 9 give ordersNum
			// "101,102" and ordersCustomerId "7,9"; with no rows both stay empty.
			if(ordersCustomerId.EndsWith(","))
				ordersCustomerId = ordersCustomerId.Remove(ordersCustomerId.Length-1, 1);
			if(ordersNum.EndsWith(","))
				ordersNum = ordersNum.Remove(ordersNum.Length-1, 1);
		}

		/// <summary>
		/// This method saves the customer of the selected order on the table 'restaurant_additional_info'
		/// </summary>
		/// <param name="accountId">Indicates the order account.</param>
		/// <param name="customerId">Indicates the costumer ID.</param>
		private bool SaveOrder(int accountId, int customerId)
		{
			try
			{
				// Rebuilds the held order for accountId in a new basket and pays it with one line
				// for its total plus delivery amount. It saves the order under customerId with the
				// store, POS and warehouse ids from the session.
				payment.Clear();
				basket = new Pritelor.Suite.Core.Operations.Basket(DataHelper, AppSession);
				holdOper.GetHoldedOrder(basket, new Pritelor.Suite.Core.Operations.Payment(), null, accountId.ToString(), null);

				basket.PosType = 2;
				basket.AccountType = 3;

				payLine = new Pritelor.Suite.Core.Operations.PaymentLine();
				payLine.PaymentType = paymentType;
				payLine.PaymentTypeID = paymentType.Id;
				payLine.CurrencyId = paymentType.CurrencyId;
				payLine.OrderID = basket.OrderID;
				payLine.Amount = basket.Total + basket.DeliveryAmount;
				payment.Add(payLine);

				if(orderOper.SaveOrder(basket, payment, Convert.ToInt32(AppSession.EnvVariables["storeID"]), 
					Convert.ToInt32(AppSession.EnvVariables["posID"]), Convert.ToInt32(AppSession.EnvVariables["whrsID"]), 
					AppSession.UserId, 0, customerId, "", false, "0", "0", "1", null))
				{
					// The held order is cleaned only after a successful save; the basket is
					// cleared on every path.
					holdOper.CleanOrder(null, accountId.ToString(), null);
					basket.Clear();

					return true;
				}

				basket.Clear();
				return false;
			}
			catch
			{
				// Any exception counts as a failed save, so PayOrders records this order and goes
				// on with the next.
				basket.Clear();
				return false;
			}
		}

		/// <summary>
		/// This method liquidates the selected orders.
		/// </summary>
		private bool PayOrders()
		{
			MessageBox.Show("El siguiente proceso puede tomar algunos minutos dependiendo del número de pedidos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			this.Cursor = Cursors.WaitCursor;
			string strAccounts = "";
			try
			{
				// The lists are split in step and paired by index. A non-numeric entry, such as
				// the single empty entry from an empty list, throws into the catch below.
				string[] ordersAccount = ordersNum.Split(',');
				string[] ordersCustID = ordersCustomerId.Split(',');

				for(int i=0; i<ordersAccount.Length; i++)
				{
					// A failed save appends that order's id to strAccounts and the loop continues,
					// so true is returned only when every order saved.
					if(!SaveOrder(Convert.ToInt32(ordersAccount[i]), Convert.ToInt32(ordersCustID[i])))
						strAccounts += ordersCustID[i] + ",";
				}

				if(strAccounts == "")
				{
					this.Cursor = Cursors.Default;
					return true;
				}

				// The cursor is restored before the warning lists the ids of the orders that
				// failed.
				this.Cursor = Cursors.Default;
				MessageBox.Show("Error al guardar las órdenes de el(los) pedido(s): " + strAccounts, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("Error al guardar los pagos en el(los) pedido(s) \n" + ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
		}

		/// <summary>
		/// This method pays all orders.
		/// </summary>
		private void PayAllOrders()
		{
			this.Cursor = Cursors.WaitCursor;
			GetOrders(true);
			this.Cursor = Cursors.Default;

			// The confirmation lists the accounts and the expected amount rounded to two decimals.
			if(MessageBox.Show("Se cerrarán los siguientes Pedidos: " + ordersNum + "        " +
				"\n\nDebe recibir la cantidad de: $" + System.Math.Round(totalAmt, 2) + "   " +
				"\n\nEl estado del repartidor cambiará a: 'FUERA'   " +
				"\n\n\n¿Desea continuar?", "Aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
			{
				// Variables is replaced and Result seeded with Cancel, so the cut's OpenToReturn
				// handler pays nothing unless Result is later set to OK; Cancel records the user's
				// choice on the label button.
				Variables = new System.Collections.Hashtable();
				Variables.Add("Result", DialogResult.Cancel);
				lblBtnDelivPersonCut.Cancel = false;
			}
			else
				lblBtnDelivPersonCut.Cancel = true;
		}

		/// <summary>
		/// This method pays only the selected orders.
		/// </summary>
		private void PayOrdersSelected()
		{
			// Payment here happens directly after confirmation rather than through the
			// OpenToReturn handler, and lblBtnPaidSelected.Cancel is set to true in every branch.
			if(!isEmpty)
			{
				if(dgdOrders.GetSelectedCheckBoxColumnRows().Count > 0)
				{
					this.Cursor = Cursors.WaitCursor;
					GetOrders(false);
					this.Cursor = Cursors.Default;

					if(MessageBox.Show("Se cerrarán los siguientes pedidos: " + ordersNum + "   " +
						"\nDebe recibir la cantidad de: $" + System.Math.Round(totalAmt, 2) + "   " +
						"\n\n¿Desea continuar?", "Aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
					{
						Variables = new System.Collections.Hashtable();
						Variables.Add("Result", DialogResult.Cancel);
						lblBtnPaidSelected.Cancel = true;
						// The result of PayOrders is not checked; the form reloads either way,
						// refreshing the grid, labels and isEmpty.
						PayOrders();
						LoadComponents();
					}
					else
						lblBtnPaidSelected.Cancel = true;
				}
				else
				{
					lblBtnPaidSelected.Cancel = true;
					MessageBox.Show("Favor de seleccionar al menos un pedido para que pueda ser pagado.", "Aviso", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			else
			{
				lblBtnPaidSelected.Cancel = true;
				MessageBox.Show("Actualmente NO existen pedidos pendientes por pagar.", "Aviso", 
					MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		#endregion

		#region Inherited Methods
		
		/// <summary>
		/// Inherited method for Controls and Components Initialization.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();
			// LoadComponents runs before holdOper and orderOper get the DataHelper, so they
			// receive whichever helper the load left on the form, which may be the HomeDelivery
			// one.
			this.LoadComponents();

			holdOper.DataHelper = this.DataHelper;
			orderOper.DataHelper = this.DataHelper;
		}
		#endregion

		#region Control Events

		private void DeliveryPersonExpensesCut_Load(object sender, System.EventArgs e)
		{
		
		}

		private void DeliveryPersonExpensesCut_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The parent's Variables table is replaced on every close, leaving only mustClose:
			// True after a successful cut, otherwise False.
			if(wasCut)
			{
				ParentForm.Variables = new System.Collections.Hashtable();
				ParentForm.Variables.Add("mustClose", "True");
			}
			else
			{
				ParentForm.Variables = new System.Collections.Hashtable();
				ParentForm.Variables.Add("mustClose", "False");
			}
		}

		private void btnReturn_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnRefreshOrders_Click(object sender, System.EventArgs e)
		{
			// Reloads everything from the database, clearing any checked rows.
			LoadComponents();
		}

		private void lblBtnPaidSelected_Click(object sender, System.EventArgs e)
		{
			PayOrdersSelected();
		}

		private void lblBtnPaidSelected_OpenToReturn(object sender, System.EventArgs e)
		{
			// Pays the orders from the last GetOrders call and reloads, but only when Result was
			// set to OK.
			if((DialogResult)Variables["Result"]  == DialogResult.OK)
			{
				PayOrders();
				LoadComponents();
			}
		}

		private void lblBtnDelivPersonCut_Click(object sender, System.EventArgs e)
		{
			PayAllOrders();
		}

		private void lblBtnDelivPersonCut_OpenToReturn(object sender, System.EventArgs e)
		{
			// After an OK result, pending orders must all save before the register is closed; with
			// no orders it goes straight to closing the register.
			if((DialogResult)Variables["Result"] == DialogResult.OK)
			{
				if(!isEmpty)
				{
					if(PayOrders())
					{
						if(UpdateDelivPersonStatus(false))
						{
							MessageBox.Show("El corte de pedidos del repartidor " + delivPersonName + " se realizó correctamente.", 
								"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
							// wasCut is set before Close so the Closing handler reports mustClose
							// True.
							wasCut = true;
							this.Close();
						}
						else
							LoadComponents();
					}
					else
					{
						// Some orders failed to save, so the register stays open and the form
						// reloads to show what is still pending.
						MessageBox.Show("No se puede realizar el corte del repartidor " +
							"\nhasta que se hayan liquidado todos los Pedidos.", "Aviso", 
							MessageBoxButtons.OK, MessageBoxIcon.Information);
							LoadComponents();
					}
				}
				else
				{
					// Any failure closing the register reloads the form instead of closing it.
					if(UpdateDelivPersonStatus(false))
					{
						MessageBox.Show("El corte de pedidos del repartidor " + delivPersonName + " se realizó correctamente.", 
							"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
						wasCut = true;
						this.Close();
					}
					else
						LoadComponents();
				}
			}
		}
		#endregion
	}
}
