/*
 * Drives the home-delivery screen, which has two tabs: a grid of pending orders and a grid of
 * delivery persons, both loaded through a HomeDelivery query object filtered by the current store.
 * Each LabelButton is configured with a dialog class, an assembly file and a method name. Its
 * Click handler runs first: it puts the selected row's values into the form's Variables table for
 * that dialog, or sets the button's Cancel flag and shows a message when nothing is selected. Its
 * OpenToReturn handler reloads both grids afterwards. InitializeControls must run before any load,
 * because it reads the session ids and hands the form's DataHelper to every collaborator. All
 * queries share one parameters table, which each query method clears and refills before use.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;

using Pritelor.Suite;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;

using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;




namespace Pritelor.Suite.Erp.Forms 
{
	#region HomeDeliveryForm Class

	public class HomeDeliveryForm : Pritelor.Suite.Forms.SuiteForm
	{
		#region Private Members
        /// <summary>
        /// Shared query-parameter table. Every method clears it before adding its own entries, so
        /// two builders must never fill it at the same time. The third argument is "True" for
        /// status and date literals. It is "False" for ids and for the CURRENT_TIMESTAMP
        /// expression.
        /// </summary>
        private Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
        /// <summary>
        /// Runs the order, delivery-person and district selects. After each successful select, its
        /// DataHelper holds that result, and the form reads the result from there.
        /// </summary>
        private HomeDelivery homeDeliv = new HomeDelivery();
        /// <summary>
        /// Replaced by homeDeliv.DataHelper on each successful pending-order load. The instance
        /// created here is only a placeholder until then.
        /// </summary>
        private Pritelor.Api.Database.DataHelper dataHelperHoldedOrders = new Pritelor.Api.Database.DataHelper();
        /// <summary>
        /// Replaced by homeDeliv.DataHelper on each successful delivery-person load, the same way
        /// as the pending-order helper.
        /// </summary>
        private Pritelor.Api.Database.DataHelper dataHelperDelivPersons = new Pritelor.Api.Database.DataHelper();
        /// <summary>
        /// Null until InitializeControls creates it. GetOrderObjectsInfo refills it for the
        /// selected order on every pay attempt.
        /// </summary>
        private Customer customer;
        /// <summary>
        /// Created in InitializeControls with the session's POS, warehouse and store ids. It is
        /// cleared and refilled with the held order's items before each payment.
        /// </summary>
        private Basket basket;
        /// <summary>
        /// Reused across pay attempts. AccountId, totals and Type are overwritten from the selected
        /// row each time.
        /// </summary>
        private RestaurantAccount account;

        /// <summary>
        /// Delivery charge for the customer's district. It is reset to 0 per order and set only for
        /// type 3 orders whose district row is found.
        /// </summary>
        private double zonePrice = 0;
        /// <summary>
        /// Average delivery time read with the zone price. It also stays 0 unless a district row is
        /// found.
        /// </summary>
        private int delivAvgTime = 0;
        private int storeID = 0;
        private int posID = 0;
        private int wrhsID = 0;
		#endregion

        private Pritelor.Next.Windows.Forms.StyledToolbar styledToolbar1;
        private Pritelor.Next.Windows.Forms.StyledToolbar styledToolbar2;
        private Pritelor.Next.Windows.Forms.StyledToolbar styledToolbar3;

        private DataGridTableStyle dataGridTableStyle55;
        private DataGridTableStyle dataGridTableStyle56;
        private DataGridTableStyle dataGridTableStyle57;
        private DataGridTableStyle dataGridTableStyle58;
        private DataGridTableStyle dataGridTableStyle59;
        private DataGridTableStyle dataGridTableStyle60;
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
        private DataGridTableStyle dataGridTableStyle53;
        private DataGridTableStyle dataGridTableStyle54;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTableStyle dataGridTableStyle12;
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
        private DataGridTableStyle dataGridTableStyle23;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle26;
        private LabelButton lblBtnAssignCmd;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle28;
        private LabelButton lblBtnPaidOrder;
        private System.Windows.Forms.TabControl tabControlHomeDeliveryFunctions;
        private System.Windows.Forms.TabPage tabPageHoldedOrders;
        private System.Windows.Forms.TabPage tabPageDeliveryPersons;
        /// <summary>
        /// Pending-order grid. The code reads its columns by name: id, customer_account, tipo,
        /// repartidor and pos_type.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdHoldedOrders;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        /// <summary>
        /// Delivery-person grid. The code reads its id and name columns.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdDeliveryPersons;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnRefreshDeliveryPersons;
        private LabelButton lblBtnNewOrder;
        private LabelButton lblBtnAssignHoldedOrder;
        private LabelButton lblBtnDeliveredOrders;
        private LabelButton lblBtnSmallBoxExpenses;
        private LabelButton lblBtnBoxCut;
        private LabelButton lblBtnCancelHoldedOrder;
        private LabelButton lblBtnEditHoldedOrder;
        private LabelButton lblBtnDelivPersonsAdmin;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTableStyle dataGridTableStyle10;

        private System.ComponentModel.IContainer components;

        #region Métodos de la clase
        /// <summary>
        /// Only builds the controls. Data is loaded later, in InitializeControls, once the session
        /// and DataHelper are available.
        /// </summary>
        public HomeDeliveryForm()
        {
            this.InitializeComponent();
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. The base class is
            // always called afterwards.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();

                }
            }
            base.Dispose(disposing);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeDeliveryForm));
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.lblBtnAssignCmd = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnBoxCut = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnSmallBoxExpenses = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnDeliveredOrders = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnAssignHoldedOrder = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnNewOrder = new Pritelor.Next.Windows.Forms.LabelButton();
            this.tabControlHomeDeliveryFunctions = new System.Windows.Forms.TabControl();
            this.tabPageHoldedOrders = new System.Windows.Forms.TabPage();
            this.styledToolbar2 = new Pritelor.Next.Windows.Forms.StyledToolbar();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lblBtnPaidOrder = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnEditHoldedOrder = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblBtnCancelHoldedOrder = new Pritelor.Next.Windows.Forms.LabelButton();
            this.dgdHoldedOrders = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDeliveryPersons = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.tabPageDeliveryPersons = new System.Windows.Forms.TabPage();
            this.styledToolbar3 = new Pritelor.Next.Windows.Forms.StyledToolbar();
            this.btnRefreshDeliveryPersons = new System.Windows.Forms.Button();
            this.lblBtnDelivPersonsAdmin = new Pritelor.Next.Windows.Forms.LabelButton();
            this.styledToolbar1 = new Pritelor.Next.Windows.Forms.StyledToolbar();
            this.tabControlHomeDeliveryFunctions.SuspendLayout();
            this.tabPageHoldedOrders.SuspendLayout();
            this.styledToolbar2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdHoldedOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDeliveryPersons)).BeginInit();
            this.tabPageDeliveryPersons.SuspendLayout();
            this.styledToolbar3.SuspendLayout();
            this.styledToolbar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBtnAssignCmd
            // 
            this.lblBtnAssignCmd.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnAssignCmd.Cancel = false;
            this.lblBtnAssignCmd.Control = null;
            this.lblBtnAssignCmd.DialogAssemblyClass = "POSDialogWaiterNewCmd";
            this.lblBtnAssignCmd.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAssignCmd.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAssignCmd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnAssignCmd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnAssignCmd.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnAssignCmd.Image")));
            this.lblBtnAssignCmd.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnAssignCmd.Location = new System.Drawing.Point(151, -1);
            this.lblBtnAssignCmd.Name = "lblBtnAssignCmd";
            this.lblBtnAssignCmd.ParentForm = this;
            this.lblBtnAssignCmd.Size = new System.Drawing.Size(169, 27);
            this.lblBtnAssignCmd.TabIndex = 16;
            this.lblBtnAssignCmd.Text = "Asignar Comandas";
            this.lblBtnAssignCmd.UseVisualStyleBackColor = false;
            this.lblBtnAssignCmd.Visible = false;
            this.lblBtnAssignCmd.Click += new System.EventHandler(this.lblBtnAssignCmd_Click);
            // 
            // lblBtnBoxCut
            // 
            this.lblBtnBoxCut.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnBoxCut.Cancel = false;
            this.lblBtnBoxCut.Control = null;
            this.lblBtnBoxCut.DialogAssemblyClass = "MoneyCounterForm";
            this.lblBtnBoxCut.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnBoxCut.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnBoxCut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnBoxCut.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnBoxCut.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnBoxCut.Image")));
            this.lblBtnBoxCut.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnBoxCut.Location = new System.Drawing.Point(823, -1);
            this.lblBtnBoxCut.Name = "lblBtnBoxCut";
            this.lblBtnBoxCut.ParentForm = this;
            this.lblBtnBoxCut.Size = new System.Drawing.Size(129, 27);
            this.lblBtnBoxCut.TabIndex = 15;
            this.lblBtnBoxCut.Text = "Corte de Caja";
            this.lblBtnBoxCut.UseVisualStyleBackColor = false;
            this.lblBtnBoxCut.Visible = false;
            this.lblBtnBoxCut.OpenToReturn += new System.EventHandler(this.lblBtnBoxCut_OpenToReturn);
            // 
            // lblBtnSmallBoxExpenses
            // 
            this.lblBtnSmallBoxExpenses.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnSmallBoxExpenses.Cancel = false;
            this.lblBtnSmallBoxExpenses.Control = null;
            this.lblBtnSmallBoxExpenses.DialogAssemblyClass = "PettyCashForm";
            this.lblBtnSmallBoxExpenses.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSmallBoxExpenses.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSmallBoxExpenses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnSmallBoxExpenses.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnSmallBoxExpenses.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnSmallBoxExpenses.Image")));
            this.lblBtnSmallBoxExpenses.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnSmallBoxExpenses.Location = new System.Drawing.Point(639, -1);
            this.lblBtnSmallBoxExpenses.Name = "lblBtnSmallBoxExpenses";
            this.lblBtnSmallBoxExpenses.ParentForm = this;
            this.lblBtnSmallBoxExpenses.Size = new System.Drawing.Size(185, 27);
            this.lblBtnSmallBoxExpenses.TabIndex = 14;
            this.lblBtnSmallBoxExpenses.Text = "Gastos de Caja Chica";
            this.lblBtnSmallBoxExpenses.UseVisualStyleBackColor = false;
            this.lblBtnSmallBoxExpenses.Visible = false;
            this.lblBtnSmallBoxExpenses.OpenToReturn += new System.EventHandler(this.lblBtnSmallBoxExpenses_OpenToReturn);
            // 
            // lblBtnDeliveredOrders
            // 
            this.lblBtnDeliveredOrders.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnDeliveredOrders.Cancel = false;
            this.lblBtnDeliveredOrders.Control = null;
            this.lblBtnDeliveredOrders.DialogAssemblyClass = "DeliveredOrders";
            this.lblBtnDeliveredOrders.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnDeliveredOrders.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnDeliveredOrders.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnDeliveredOrders.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnDeliveredOrders.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnDeliveredOrders.Image")));
            this.lblBtnDeliveredOrders.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnDeliveredOrders.Location = new System.Drawing.Point(311, -1);
            this.lblBtnDeliveredOrders.Name = "lblBtnDeliveredOrders";
            this.lblBtnDeliveredOrders.ParentForm = this;
            this.lblBtnDeliveredOrders.Size = new System.Drawing.Size(162, 27);
            this.lblBtnDeliveredOrders.TabIndex = 13;
            this.lblBtnDeliveredOrders.Text = "Entregar Pedidos";
            this.lblBtnDeliveredOrders.UseVisualStyleBackColor = false;
            this.lblBtnDeliveredOrders.OpenToReturn += new System.EventHandler(this.lblBtnDeliveredOrders_OpenToReturn);
            this.lblBtnDeliveredOrders.Click += new System.EventHandler(this.lblBtnDeliveredOrders_Click);
            // 
            // lblBtnAssignHoldedOrder
            // 
            this.lblBtnAssignHoldedOrder.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnAssignHoldedOrder.Cancel = false;
            this.lblBtnAssignHoldedOrder.Control = null;
            this.lblBtnAssignHoldedOrder.DialogAssemblyClass = "AssignHoldedOrder";
            this.lblBtnAssignHoldedOrder.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAssignHoldedOrder.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAssignHoldedOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnAssignHoldedOrder.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnAssignHoldedOrder.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnAssignHoldedOrder.Image")));
            this.lblBtnAssignHoldedOrder.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnAssignHoldedOrder.Location = new System.Drawing.Point(151, -1);
            this.lblBtnAssignHoldedOrder.Name = "lblBtnAssignHoldedOrder";
            this.lblBtnAssignHoldedOrder.ParentForm = this;
            this.lblBtnAssignHoldedOrder.Size = new System.Drawing.Size(161, 27);
            this.lblBtnAssignHoldedOrder.TabIndex = 12;
            this.lblBtnAssignHoldedOrder.Text = "Asignar Pedidos";
            this.lblBtnAssignHoldedOrder.UseVisualStyleBackColor = false;
            this.lblBtnAssignHoldedOrder.OpenToReturn += new System.EventHandler(this.lblBtnAssignHoldedOrder_OpenToReturn);
            this.lblBtnAssignHoldedOrder.Click += new System.EventHandler(this.lblBtnAssignHoldedOrder_Click);
            // 
            // lblBtnNewOrder
            // 
            this.lblBtnNewOrder.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnNewOrder.Cancel = false;
            this.lblBtnNewOrder.Control = null;
            this.lblBtnNewOrder.DialogAssemblyClass = "HomeDeliveryGlobalOrder";
            this.lblBtnNewOrder.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnNewOrder.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnNewOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnNewOrder.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnNewOrder.Image = ((System.Drawing.Image)(resources.GetObject("lblBtnNewOrder.Image")));
            this.lblBtnNewOrder.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblBtnNewOrder.Location = new System.Drawing.Point(12, -1);
            this.lblBtnNewOrder.Name = "lblBtnNewOrder";
            this.lblBtnNewOrder.ParentForm = this;
            this.lblBtnNewOrder.Size = new System.Drawing.Size(140, 27);
            this.lblBtnNewOrder.TabIndex = 11;
            this.lblBtnNewOrder.Text = "Nuevo Pedido";
            this.lblBtnNewOrder.UseVisualStyleBackColor = false;
            this.lblBtnNewOrder.OpenToReturn += new System.EventHandler(this.lblBtnNewOrder_OpenToReturn);
            this.lblBtnNewOrder.Click += new System.EventHandler(this.lblBtnNewOrder_Click);
            // 
            // tabControlHomeDeliveryFunctions
            // 
            this.tabControlHomeDeliveryFunctions.Controls.Add(this.tabPageHoldedOrders);
            this.tabControlHomeDeliveryFunctions.Controls.Add(this.tabPageDeliveryPersons);
            this.tabControlHomeDeliveryFunctions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlHomeDeliveryFunctions.Location = new System.Drawing.Point(6, 48);
            this.tabControlHomeDeliveryFunctions.Name = "tabControlHomeDeliveryFunctions";
            this.tabControlHomeDeliveryFunctions.SelectedIndex = 0;
            this.tabControlHomeDeliveryFunctions.Size = new System.Drawing.Size(1008, 680);
            this.tabControlHomeDeliveryFunctions.TabIndex = 0;
            // 
            // tabPageHoldedOrders
            // 
            this.tabPageHoldedOrders.Controls.Add(this.styledToolbar2);
            this.tabPageHoldedOrders.Controls.Add(this.lblBtnPaidOrder);
            this.tabPageHoldedOrders.Controls.Add(this.lblBtnEditHoldedOrder);
            this.tabPageHoldedOrders.Controls.Add(this.lblBtnCancelHoldedOrder);
            this.tabPageHoldedOrders.Controls.Add(this.dgdHoldedOrders);
            this.tabPageHoldedOrders.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageHoldedOrders.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tabPageHoldedOrders.Location = new System.Drawing.Point(4, 24);
            this.tabPageHoldedOrders.Name = "tabPageHoldedOrders";
            this.tabPageHoldedOrders.Size = new System.Drawing.Size(1000, 652);
            this.tabPageHoldedOrders.TabIndex = 0;
            this.tabPageHoldedOrders.Text = "Pedidos Pendientes";
            // 
            // styledToolbar2
            // 
            this.styledToolbar2.BackColor = System.Drawing.SystemColors.Control;
            this.styledToolbar2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar2.BackgroundImage")));
            this.styledToolbar2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.styledToolbar2.Controls.Add(this.btnRefresh);
            this.styledToolbar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.styledToolbar2.Location = new System.Drawing.Point(0, 0);
            this.styledToolbar2.Name = "styledToolbar2";
            this.styledToolbar2.Size = new System.Drawing.Size(1000, 23);
            this.styledToolbar2.TabIndex = 9;
            this.styledToolbar2.Text = "styledToolbar2";
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnRefresh.Location = new System.Drawing.Point(12, -1);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(124, 25);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Actualizar";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblBtnPaidOrder
            // 
            this.lblBtnPaidOrder.Cancel = false;
            this.lblBtnPaidOrder.Control = null;
            this.lblBtnPaidOrder.DialogAssemblyClass = "HomeDeliveryPaidForm";
            this.lblBtnPaidOrder.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnPaidOrder.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnPaidOrder.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnPaidOrder.Location = new System.Drawing.Point(584, 619);
            this.lblBtnPaidOrder.Name = "lblBtnPaidOrder";
            this.lblBtnPaidOrder.ParentForm = this;
            this.lblBtnPaidOrder.Size = new System.Drawing.Size(112, 24);
            this.lblBtnPaidOrder.TabIndex = 8;
            this.lblBtnPaidOrder.Text = "Pagar Pedido";
            this.lblBtnPaidOrder.OpenToReturn += new System.EventHandler(this.lblBtnPaidOrder_OpenToReturn);
            this.lblBtnPaidOrder.Click += new System.EventHandler(this.lblBtnPaidOrder_Click);
            // 
            // lblBtnEditHoldedOrder
            // 
            this.lblBtnEditHoldedOrder.Cancel = false;
            this.lblBtnEditHoldedOrder.Control = null;
            this.lblBtnEditHoldedOrder.DialogAssemblyClass = "HomeDeliveryGlobalOrder";
            this.lblBtnEditHoldedOrder.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnEditHoldedOrder.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnEditHoldedOrder.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnEditHoldedOrder.Location = new System.Drawing.Point(720, 619);
            this.lblBtnEditHoldedOrder.Name = "lblBtnEditHoldedOrder";
            this.lblBtnEditHoldedOrder.ParentForm = this;
            this.lblBtnEditHoldedOrder.Size = new System.Drawing.Size(104, 24);
            this.lblBtnEditHoldedOrder.TabIndex = 7;
            this.lblBtnEditHoldedOrder.Text = "Editar Pedido";
            this.lblBtnEditHoldedOrder.OpenToReturn += new System.EventHandler(this.lblBtnEditHoldedOrder_OpenToReturn);
            this.lblBtnEditHoldedOrder.Click += new System.EventHandler(this.lblBtnEditHoldedOrder_Click);
            // 
            // lblBtnCancelHoldedOrder
            // 
            this.lblBtnCancelHoldedOrder.Cancel = false;
            this.lblBtnCancelHoldedOrder.Control = null;
            this.lblBtnCancelHoldedOrder.DialogAssemblyClass = "HomeDeliveryCancelOrder";
            this.lblBtnCancelHoldedOrder.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnCancelHoldedOrder.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnCancelHoldedOrder.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnCancelHoldedOrder.Location = new System.Drawing.Point(848, 619);
            this.lblBtnCancelHoldedOrder.Name = "lblBtnCancelHoldedOrder";
            this.lblBtnCancelHoldedOrder.ParentForm = this;
            this.lblBtnCancelHoldedOrder.Size = new System.Drawing.Size(120, 24);
            this.lblBtnCancelHoldedOrder.TabIndex = 6;
            this.lblBtnCancelHoldedOrder.Text = "Cancelar Pedido";
            this.lblBtnCancelHoldedOrder.OpenToReturn += new System.EventHandler(this.lblBtnCancelHoldedOrder_OpenToReturn);
            this.lblBtnCancelHoldedOrder.Click += new System.EventHandler(this.lblBtnCancelHoldedOrder_Click);
            // 
            // dgdHoldedOrders
            // 
            this.dgdHoldedOrders.AllowExport = true;
            this.dgdHoldedOrders.AllowImport = false;
            this.dgdHoldedOrders.AllowNewRow = true;
            this.dgdHoldedOrders.AllowPrint = false;
            this.dgdHoldedOrders.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgdHoldedOrders.CaptionVisible = false;
            this.dgdHoldedOrders.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlClient;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Buffered;
            dataHelper1.Status = Pritelor.Api.Database.Status.Sync;
            this.dgdHoldedOrders.DataHelper = dataHelper1;
            this.dgdHoldedOrders.DataMember = "";
            this.dgdHoldedOrders.DefaultName = null;
            this.dgdHoldedOrders.DeleteCommand = null;
            this.dgdHoldedOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgdHoldedOrders.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdHoldedOrders.InsertCommand = null;
            this.dgdHoldedOrders.KeyColumnIndex = 0;
            this.dgdHoldedOrders.Location = new System.Drawing.Point(14, 32);
            this.dgdHoldedOrders.Name = "dgdHoldedOrders";
            this.dgdHoldedOrders.PrintTemplate = null;
            this.dgdHoldedOrders.SingleSelect = false;
            this.dgdHoldedOrders.Size = new System.Drawing.Size(968, 576);
            this.dgdHoldedOrders.SqlCommand = null;
            this.dgdHoldedOrders.TabIndex = 0;
            this.dgdHoldedOrders.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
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
            this.dataGridTableStyle2});
            this.dgdHoldedOrders.UpdateCommand = null;
            this.dgdHoldedOrders.UseCheckBoxColumn = false;
            this.dgdHoldedOrders.VoidEdit = false;
            this.dgdHoldedOrders.DoubleClick += new System.EventHandler(this.dgdHoldedOrders_DoubleClick);
            // 
            // dataGridTableStyle59
            // 
            this.dataGridTableStyle59.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle53
            // 
            this.dataGridTableStyle53.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdHoldedOrders;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDeliveryPersons
            // 
            this.dgdDeliveryPersons.AllowExport = true;
            this.dgdDeliveryPersons.AllowImport = false;
            this.dgdDeliveryPersons.AllowNewRow = true;
            this.dgdDeliveryPersons.AllowPrint = false;
            this.dgdDeliveryPersons.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgdDeliveryPersons.CaptionVisible = false;
            this.dgdDeliveryPersons.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlClient;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Buffered;
            dataHelper2.Status = Pritelor.Api.Database.Status.Sync;
            this.dgdDeliveryPersons.DataHelper = dataHelper2;
            this.dgdDeliveryPersons.DataMember = "";
            this.dgdDeliveryPersons.DefaultName = null;
            this.dgdDeliveryPersons.DeleteCommand = null;
            this.dgdDeliveryPersons.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgdDeliveryPersons.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDeliveryPersons.InsertCommand = null;
            this.dgdDeliveryPersons.KeyColumnIndex = 0;
            this.dgdDeliveryPersons.Location = new System.Drawing.Point(14, 32);
            this.dgdDeliveryPersons.Name = "dgdDeliveryPersons";
            this.dgdDeliveryPersons.PrintTemplate = null;
            this.dgdDeliveryPersons.SingleSelect = false;
            this.dgdDeliveryPersons.Size = new System.Drawing.Size(968, 576);
            this.dgdDeliveryPersons.SqlCommand = null;
            this.dgdDeliveryPersons.TabIndex = 2;
            this.dgdDeliveryPersons.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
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
            this.dataGridTableStyle1});
            this.dgdDeliveryPersons.UpdateCommand = null;
            this.dgdDeliveryPersons.UseCheckBoxColumn = false;
            this.dgdDeliveryPersons.VoidEdit = false;
            this.dgdDeliveryPersons.DoubleClick += new System.EventHandler(this.dgdDeliveryPersons_DoubleClick);
            // 
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle44
            // 
            this.dataGridTableStyle44.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdDeliveryPersons;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabPageDeliveryPersons
            // 
            this.tabPageDeliveryPersons.Controls.Add(this.styledToolbar3);
            this.tabPageDeliveryPersons.Controls.Add(this.lblBtnDelivPersonsAdmin);
            this.tabPageDeliveryPersons.Controls.Add(this.dgdDeliveryPersons);
            this.tabPageDeliveryPersons.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageDeliveryPersons.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tabPageDeliveryPersons.Location = new System.Drawing.Point(4, 24);
            this.tabPageDeliveryPersons.Name = "tabPageDeliveryPersons";
            this.tabPageDeliveryPersons.Size = new System.Drawing.Size(1000, 652);
            this.tabPageDeliveryPersons.TabIndex = 1;
            this.tabPageDeliveryPersons.Text = "Repartidores";
            // 
            // styledToolbar3
            // 
            this.styledToolbar3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar3.BackgroundImage")));
            this.styledToolbar3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.styledToolbar3.Controls.Add(this.btnRefreshDeliveryPersons);
            this.styledToolbar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.styledToolbar3.Location = new System.Drawing.Point(0, 0);
            this.styledToolbar3.Name = "styledToolbar3";
            this.styledToolbar3.Size = new System.Drawing.Size(1000, 23);
            this.styledToolbar3.TabIndex = 7;
            this.styledToolbar3.Text = "styledToolbar3";
            // 
            // btnRefreshDeliveryPersons
            // 
            this.btnRefreshDeliveryPersons.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshDeliveryPersons.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshDeliveryPersons.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshDeliveryPersons.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshDeliveryPersons.Image")));
            this.btnRefreshDeliveryPersons.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnRefreshDeliveryPersons.Location = new System.Drawing.Point(12, -1);
            this.btnRefreshDeliveryPersons.Name = "btnRefreshDeliveryPersons";
            this.btnRefreshDeliveryPersons.Size = new System.Drawing.Size(124, 25);
            this.btnRefreshDeliveryPersons.TabIndex = 5;
            this.btnRefreshDeliveryPersons.Text = "Actualizar";
            this.btnRefreshDeliveryPersons.UseVisualStyleBackColor = false;
            this.btnRefreshDeliveryPersons.Click += new System.EventHandler(this.btnRefreshDeliveryPersons_Click);
            // 
            // lblBtnDelivPersonsAdmin
            // 
            this.lblBtnDelivPersonsAdmin.Cancel = false;
            this.lblBtnDelivPersonsAdmin.Control = null;
            this.lblBtnDelivPersonsAdmin.DialogAssemblyClass = "DeliveryPeopleAdmin";
            this.lblBtnDelivPersonsAdmin.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnDelivPersonsAdmin.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnDelivPersonsAdmin.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBtnDelivPersonsAdmin.Location = new System.Drawing.Point(744, 618);
            this.lblBtnDelivPersonsAdmin.Name = "lblBtnDelivPersonsAdmin";
            this.lblBtnDelivPersonsAdmin.ParentForm = this;
            this.lblBtnDelivPersonsAdmin.Size = new System.Drawing.Size(224, 24);
            this.lblBtnDelivPersonsAdmin.TabIndex = 6;
            this.lblBtnDelivPersonsAdmin.Text = "Administrador de Repartidores";
            this.lblBtnDelivPersonsAdmin.OpenToReturn += new System.EventHandler(this.lblBtnDelivPersonsAdmin_OpenToReturn);
            this.lblBtnDelivPersonsAdmin.Click += new System.EventHandler(this.lblBtnDelivPersonsAdmin_Click);
            // 
            // styledToolbar1
            // 
            this.styledToolbar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar1.BackgroundImage")));
            this.styledToolbar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.styledToolbar1.Controls.Add(this.lblBtnNewOrder);
            this.styledToolbar1.Controls.Add(this.lblBtnDeliveredOrders);
            this.styledToolbar1.Controls.Add(this.lblBtnAssignHoldedOrder);
            this.styledToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.styledToolbar1.Location = new System.Drawing.Point(0, 0);
            this.styledToolbar1.Name = "styledToolbar1";
            this.styledToolbar1.Size = new System.Drawing.Size(1014, 25);
            this.styledToolbar1.TabIndex = 17;
            this.styledToolbar1.Text = "styledToolbar1";
            // 
            // HomeDeliveryForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            this.ClientSize = new System.Drawing.Size(1014, 732);
            this.Controls.Add(this.styledToolbar1);
            this.Controls.Add(this.tabControlHomeDeliveryFunctions);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(1023, 767);
            this.MinimumSize = new System.Drawing.Size(1022, 766);
            this.Name = "HomeDeliveryForm";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Servicio a Domicilio";
            this.Load += new System.EventHandler(this.HomeDeliveryForm_Load);
            this.tabControlHomeDeliveryFunctions.ResumeLayout(false);
            this.tabPageHoldedOrders.ResumeLayout(false);
            this.styledToolbar2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdHoldedOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDeliveryPersons)).EndInit();
            this.tabPageDeliveryPersons.ResumeLayout(false);
            this.styledToolbar3.ResumeLayout(false);
            this.styledToolbar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        /// <summary>
        /// Queries pending orders for storeID and binds the result table and its column map to
        /// dgdHoldedOrders. It returns false after showing a message when the select fails or
        /// throws. Every caller discards that result.
        /// </summary>
        private bool LoadHoldedOrders()
        {
            try
            {
                this.parameters.Clear();
                this.parameters.Add("@store_id@", this.storeID, "False");

                if (this.homeDeliv.SelectHomeDelivOrders(this.parameters))
                {

                    // The grid keeps a reference to this helper's table, so the next successful
                    // load rebinds the grid to the new result.
                    this.dataHelperHoldedOrders = this.homeDeliv.DataHelper;
                    this.dgdHoldedOrders.DataSource = this.dataHelperHoldedOrders.DataTable;
                    this.dgdHoldedOrders.ColumnHashTable = this.dataHelperHoldedOrders.ColumnHashTable;
                    this.dgdHoldedOrders.SetColumnFormat();
                    // Turns off the blank new row that the designer enabled, and switches VoidEdit
                    // from its designer value of false to true.
                    this.dgdHoldedOrders.AllowNewRow = false;
                    this.dgdHoldedOrders.VoidEdit = true;

                    // Selects the first row only when the result has at least one row. On an empty
                    // result nothing is selected, so the edit, cancel and pay handlers show their
                    // "select an order" messages.
                    if (this.homeDeliv.DataHelper.Next())
                        this.dgdHoldedOrders.Select(0);

                    return true;
                }
                else
                {
                    MessageBox.Show("No se pudieron cargar los Pedidos pendientes.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception f)
            {
                // Exceptions are turned into a message and a false return, so a failed refresh
                // leaves the previous data bound.
                MessageBox.Show("Error al momento de cargar los pedidos pendientes.\n" + f.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Mirrors LoadHoldedOrders for delivery persons: it uses the same store filter, the same
        /// binding steps and the same message-and-false behaviour on failure.
        /// </summary>
        private bool LoadDeliveryPersons()
        {
            try
            {
                this.parameters.Clear();
                this.parameters.Add("@store_id@", this.storeID, "False");

                if (this.homeDeliv.SelectHomeDelivPersons(this.parameters))
                {
                    this.dataHelperDelivPersons = this.homeDeliv.DataHelper;
                    this.dgdDeliveryPersons.DataSource = this.dataHelperDelivPersons.DataTable;
                    this.dgdDeliveryPersons.ColumnHashTable = this.dataHelperDelivPersons.ColumnHashTable;
                    this.dgdDeliveryPersons.SetColumnFormat();
                    this.dgdDeliveryPersons.AllowNewRow = false;
                    this.dgdDeliveryPersons.VoidEdit = true;

                    // Same first-row rule as the pending-order grid. An empty list leaves
                    // CurrentRowIndex negative, so the admin button is cancelled.
                    if (this.dataHelperDelivPersons.Next())
                        this.dgdDeliveryPersons.Select(0);

                    return true;
                }
                else
                {
                    MessageBox.Show("No se pudieron cargar los repartidores.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception f)
            {
                MessageBox.Show("Error al momento de cargar los repartidores.\n" + f.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Closes an account through POSCashier.UpdateAccounts: status "T", deleted "1", and
        /// final_date set to the database's CURRENT_TIMESTAMP. It uses the form's current
        /// DataHelper and returns the update's result.
        /// </summary>
        private bool DismissAccount(int accountId)
        {
            POSCashier poscashier = new POSCashier();
            poscashier.DataHelper = this.DataHelper; 

            this.parameters.Clear();
            this.parameters.Add("@account_id@", accountId, "False");
            this.parameters.Add("@final_date@", "CURRENT_TIMESTAMP", "False");
            this.parameters.Add("@status@", "T", "True");
            this.parameters.Add("@deleted@", "1", "True");

            return poscashier.UpdateAccounts(this.parameters);
        }

        /// <summary>
        /// Clears the held order for the given account through HoldedOrderOperation.CleanOrder. The
        /// account id is passed as text and the other two arguments as null.
        /// </summary>
        private bool DismissHoldedOrder(int accountId)
        {
            HoldedOrderOperation order = new HoldedOrderOperation();
            order.DataHelper = this.DataHelper; 

            return order.CleanOrder(null,accountId.ToString(),	null);
        }

        /// <summary>
        /// Inserts a command row from a RestaurantCommands object, adding the form's posID and
        /// storeID. The date is formatted as 24-hour "yyyy-MM-dd HH:mm:ss" text. Any exception
        /// becomes a silent false, with no message.
        /// </summary>
        private bool InsertCommand(RestaurantCommands objCmd)
        { 
            try
            {
                this.parameters.Clear();
                this.parameters.Add("@command_id@",objCmd.CommandId.ToString(),"False");
                this.parameters.Add("@account_id@", objCmd.AccountId.ToString(),"False");
                this.parameters.Add("@status@", objCmd.Status.ToString(),"True");
                // The user id is fixed at -20 rather than taken from the session.
                // lblBtnAssignCmd_Click passes the same -20 value.
                this.parameters.Add("@usr_id@", -20, "False");
                this.parameters.Add("@command_date@", objCmd.CommandDate.ToString("yyyy-MM-dd HH:mm:ss"), "True");
                this.parameters.Add("@pos_id@",this.posID.ToString(),"False");
                this.parameters.Add("@store_id@",this.storeID.ToString(),"False");

                POSWaiter waiter = new POSWaiter();
                waiter.DataHelper = this.DataHelper; 

                return waiter.InsertCommand(this.parameters);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs on the pay button's Click, before its dialog opens. Every path sets
        /// lblBtnPaidOrder.Cancel: true blocks the dialog and false lets it open with the Variables
        /// built here.
        /// </summary>
        private void GetOrderInfo()
        {
            if (this.dgdHoldedOrders.SelectedDataRows.Count == 0)
            {
                this.lblBtnPaidOrder.Cancel = true;
                MessageBox.Show("Debes seleccionar una orden para poder pagarla.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // A delivery order (tipo "3") with an empty repartidor cell cannot be paid. Other
                // order types skip this check.
                if (this.dgdHoldedOrders.GetCurrentCellValue("tipo").ToString() == "3" && this.dgdHoldedOrders.GetCurrentCellValue("repartidor").ToString().Length == 0)
                {
                    this.lblBtnPaidOrder.Cancel = true;
                    MessageBox.Show("No se puede pagar un pedido de tipo Entrega a Domicilio \nal cual no se le ha asignado un repartidor.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The wait cursor is reset on both outcomes of GetOrderObjectsInfo. An
                    // exception thrown before that call would leave it set.
                    this.Cursor = Cursors.WaitCursor;
                    if (this.GetOrderObjectsInfo())
                    {
                        this.lblBtnPaidOrder.Cancel = false;

                        // Variables handed to the payment dialog. orderComments always starts as
                        // an empty list.
                        this.Variables = new System.Collections.Hashtable();
                        this.Variables.Add("account", this.account);
                        this.Variables.Add("customer", this.customer);
                        this.Variables.Add("basket", this.basket);
                        this.Variables.Add("zonePrice", this.zonePrice);
                        this.Variables.Add("delivAvgTime", this.delivAvgTime);
                        this.Variables.Add("orderComments", new System.Collections.ArrayList());
                        this.Cursor = Cursors.Default; 
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        this.lblBtnPaidOrder.Cancel = true;
                        MessageBox.Show("No se pudieron cargar los datos del pedido.\n Favor intentarlo de nuevo.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }            
        }

        /// <summary>
        /// Fills customer, basket and account from the selected grid row. The steps run in order:
        /// load the customer, load the delivery address by BPartnerID, load the held order into the
        /// basket by account id, then look up the zone price for delivery orders. Any failed step
        /// or exception returns false.
        /// </summary>
        private bool GetOrderObjectsInfo()
        {
            try
            {
                // Reset first, so a previous order's zone charge never carries into this one.
                this.zonePrice = 0;
                this.delivAvgTime = 0;
                this.customer.CustomerID = Convert.ToInt32(this.dgdHoldedOrders.GetCurrentCellValue("id"));
                if (!this.customer.LoadCustomer(this.customer.CustomerID))
                    return false;

                if (!this.customer.LoadDeliveryAddress(this.customer.BPartnerID))
                    return false;

                HoldedOrderOperation order = new HoldedOrderOperation();
                order.DataHelper = this.DataHelper; 

                // The basket is cleared before GetHoldedOrder refills it, so items from an earlier
                // order are not mixed in.
                this.basket.Clear();
                this.account.AccountId = Convert.ToInt32(this.dgdHoldedOrders.GetCurrentCellValue("customer_account"));
                if (order.GetHoldedOrder(this.basket, new Payment(), null, this.account.AccountId.ToString(), null))
                {
                    this.basket.CustomerID = this.customer.CustomerID;
                    // The basket subtotal includes tax, so tax is subtracted here. For example, a
                    // SubTotal of 116 with a TaxTotal of 16 gives an account SubTotal of 100 and a
                    // TotalTax of 16.
                    this.account.SubTotal = Convert.ToDecimal(this.basket.SubTotal - this.basket.TaxTotal); 
                    this.account.TotalTax = Convert.ToDecimal(this.basket.TaxTotal); 
                    this.account.Type = Convert.ToInt32(this.dgdHoldedOrders.GetCurrentCellValue("tipo"));
                }
                else
                    return false;

                // Only delivery orders (type 3) are charged for their district. For other types
                // zonePrice stays 0.
                if (this.account.Type == 3)
                {
                    this.parameters.Clear();
                    this.parameters.Add("@store_id@",this.storeID,"False");
                    this.parameters.Add("@district_id@",this.customer.DeliveryNeighborhoodID,"False");

                    if (this.homeDeliv.SelectDistrictInfo(this.parameters))
                    {
                        // Reassigns the form-wide DataHelper to the district result. Objects
                        // created later from this.DataHelper, such as in InsertCommand or
                        // DismissAccount, receive this helper.
                        this.DataHelper = this.homeDeliv.DataHelper;

                        // If the district has no row, zonePrice and delivAvgTime stay 0 and
                        // ZoneName keeps its previous value.
                        if (this.DataHelper.Next())
                        {
                            this.zonePrice = Convert.ToDouble(this.DataHelper.FieldValue("deliv_price"));
                            this.delivAvgTime = Convert.ToInt32(this.DataHelper.FieldValue("deliv_time"));
                            this.customer.ZoneName = this.DataHelper.FieldValue("deliv_zone").ToString();
                        }
                    }
                }

                // Adds the zone charge to the basket total. For example, a basket total of 116
                // plus a zonePrice of 35 gives an account total of 151. Without a zone the total
                // is 116.
                this.account.Total = Convert.ToDecimal(this.basket.Total + this.zonePrice); 

                return true;
            }
            catch
            {
                return false;
            }
        }


        #endregion

        #region Eventos de Controles

        /// <summary>
        /// Evento de inicio de ventana
        /// </summary>
        protected override void InitializeControls()
		{
			// The base class runs first so that AppSession and DataHelper are ready.
			// Convert.ToInt32 turns a null variable into 0.
			base.InitializeControls();
            this.storeID = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);		
            this.posID = Convert.ToInt32(this.AppSession.EnvVariables["posID"]);
            this.wrhsID = Convert.ToInt32(this.AppSession.EnvVariables["whrsID"]);
            
            // Every collaborator receives the form's DataHelper before the first query. Loading
            // before this point would run without a connection helper.
            this.homeDeliv.DataHelper = this.DataHelper; 

            this.customer = new Customer();
            this.customer.DataHelper = this.DataHelper; 

            this.account = new RestaurantAccount();
            this.account.DataHelper = this.DataHelper; 

            this.basket = new Basket(this.DataHelper, this.AppSession);
            this.basket.PosID = this.posID;
            this.basket.WrhsID = this.wrhsID;
            this.basket.StoreID = this.storeID;

            // Both grids are filled once at startup. Afterwards they reload only through the
            // refresh buttons and the dialog-return handlers.
            this.LoadHoldedOrders();
            this.LoadDeliveryPersons();
		}

		/// <summary>
		/// Evento de carga de ventana
		/// </summary>
		private void HomeDeliveryForm_Load(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Routes a double-click through the edit button, so the same selection check and Variables
        /// setup run before the edit dialog opens.
        /// </summary>
        private void dgdHoldedOrders_DoubleClick(object sender, EventArgs e)
        {
            this.lblBtnEditHoldedOrder.ForceClick();
        }

        /// <summary>
        /// Routes a double-click through the admin button, so the same selection check applies.
        /// </summary>
        private void dgdDeliveryPersons_DoubleClick(object sender, EventArgs e)
        {
            this.lblBtnDelivPersonsAdmin.ForceClick();
        }

        private void btnRefreshDeliveryPersons_Click(object sender, System.EventArgs e)
        {
            this.LoadDeliveryPersons();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            this.LoadHoldedOrders();
        }

        /// <summary>
        /// Opens the same dialog class as the edit button, but passes -1 for account, customer and
        /// held order in place of the selected row's values.
        /// </summary>
        private void lblBtnNewOrder_Click(object sender, System.EventArgs e)
        {
            this.Variables = new System.Collections.Hashtable();
            this.Variables.Add("account_number", -1);
            this.Variables.Add("customer_id", -1);
            this.Variables.Add("holded_order", -1);
        }

        private void lblBtnAssignHoldedOrder_Click(object sender, System.EventArgs e)
        {
        }

        private void lblBtnDeliveredOrders_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Checks CurrentRowIndex, whereas cancel and pay check SelectedDataRows.Count. The
        /// Variables carry the account number, customer id, account type and POS type from the
        /// current row.
        /// </summary>
        private void lblBtnEditHoldedOrder_Click(object sender, System.EventArgs e)
        {
            if (this.dgdHoldedOrders.CurrentRowIndex < 0)
            {
                this.lblBtnEditHoldedOrder.Cancel = true;
                MessageBox.Show("Debes seleccionar una orden para poder editarla.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                this.Variables = new System.Collections.Hashtable();
                this.Variables.Add("account_number", this.dgdHoldedOrders.GetCurrentCellValue("customer_account"));
                this.Variables.Add("customer_id", this.dgdHoldedOrders.GetCurrentCellValue("id"));
                this.Variables.Add("acc_type", this.dgdHoldedOrders.GetCurrentCellValue("tipo"));
                this.Variables.Add("pos_type", this.dgdHoldedOrders.GetCurrentCellValue("pos_type"));
                this.lblBtnEditHoldedOrder.Cancel = false;
            }
        }

        /// <summary>
        /// Passes the current row's account number and customer id to the cancel dialog. It cancels
        /// the button when no row is selected.
        /// </summary>
        private void lblBtnCancelHoldedOrder_Click(object sender, System.EventArgs e)
        {
            if (this.dgdHoldedOrders.SelectedDataRows.Count > 0)
            {
                this.lblBtnCancelHoldedOrder.Cancel = false;
                this.Variables = new System.Collections.Hashtable();
                this.Variables.Add("account_number", this.dgdHoldedOrders.GetCurrentCellValue("customer_account")); 
                this.Variables.Add("customer_id", this.dgdHoldedOrders.GetCurrentCellValue("id")); 
            }
            else
            {
                this.lblBtnCancelHoldedOrder.Cancel = true;
                MessageBox.Show("Debes seleccionar una orden para poder Cancelarla.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }        
        }

        /// <summary>
        /// Passes the selected delivery person's id, converted to int, and name to the admin
        /// dialog. The button is cancelled when there is no current row.
        /// </summary>
        private void lblBtnDelivPersonsAdmin_Click(object sender, System.EventArgs e)
        {
            if (this.dgdDeliveryPersons.CurrentRowIndex >= 0)
            {
                this.lblBtnDelivPersonsAdmin.Cancel = false;
                this.Variables = new System.Collections.Hashtable();
                this.Variables.Add("employee_id", Convert.ToInt32(this.dgdDeliveryPersons.GetCurrentCellValue("id"))); 
                this.Variables.Add("delivperson_name", this.dgdDeliveryPersons.GetCurrentCellValue("name")); 
            }
            else
            {
                this.lblBtnDelivPersonsAdmin.Cancel = true;
                MessageBox.Show("Favor de seleccionar un repartidor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
        }

        /// <summary>
        /// Reloads both grids, because the edit dialog can change orders and assignments.
        /// </summary>
        private void lblBtnEditHoldedOrder_OpenToReturn(object sender, System.EventArgs e)
        {
            this.LoadHoldedOrders();
            this.LoadDeliveryPersons();
        }

        private void lblBtnNewOrder_OpenToReturn(object sender, System.EventArgs e)
        {
            this.LoadHoldedOrders();
            this.LoadDeliveryPersons();
        }

        private void lblBtnAssignHoldedOrder_OpenToReturn(object sender, System.EventArgs e)
        {
            this.LoadHoldedOrders();
            this.LoadDeliveryPersons();
        }

        private void lblBtnDeliveredOrders_OpenToReturn(object sender, System.EventArgs e)
        {
            this.LoadHoldedOrders();
            this.LoadDeliveryPersons();
        }

        /// <summary>
        /// Expects the cancel dialog to leave "delete_status" and "comanda" in Variables. Only the
        /// text "True" writes the returned command through InsertCommand, and that write happens
        /// before the grids reload.
        /// </summary>
        private void lblBtnCancelHoldedOrder_OpenToReturn(object sender, System.EventArgs e)
        {
            if (this.Variables["delete_status"].ToString() == "True")
            {
                this.InsertCommand((RestaurantCommands)this.Variables["comanda"]);
            }
                     
            this.LoadHoldedOrders();
            this.LoadDeliveryPersons();
        }

        private void lblBtnDelivPersonsAdmin_OpenToReturn(object sender, System.EventArgs e)
        {
            this.LoadHoldedOrders();
            this.LoadDeliveryPersons();
        }

        private void lblBtnSmallBoxExpenses_OpenToReturn(object sender, System.EventArgs e)
        {
            this.LoadHoldedOrders();
            this.LoadDeliveryPersons();
        }

        private void lblBtnBoxCut_OpenToReturn(object sender, System.EventArgs e)
        {
            this.LoadHoldedOrders();
            this.LoadDeliveryPersons();
        }

        /// <summary>
        /// Passes -20 for both the user id and the employee id to the command-assignment dialog.
        /// </summary>
        private void lblBtnAssignCmd_Click(object sender, System.EventArgs e)
        {
            this.Variables = new System.Collections.Hashtable();
            this.Variables.Add("usr_id", -20);
            this.Variables.Add("employee_id", -20);
        }

        #endregion

        /// <summary>
        /// Reloads both grids after the payment dialog closes, so paid orders drop out of the
        /// pending list.
        /// </summary>
        private void lblBtnPaidOrder_OpenToReturn(object sender, EventArgs e)
        {
            this.LoadHoldedOrders();
            this.LoadDeliveryPersons();
        }

        /// <summary>
        /// All validation and Variables setup for payment happens in GetOrderInfo, which sets
        /// lblBtnPaidOrder.Cancel.
        /// </summary>
        private void lblBtnPaidOrder_Click(object sender, EventArgs e)
        {
            this.GetOrderInfo();
        }
        #endregion
    }

	#endregion
}
