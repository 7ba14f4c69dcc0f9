/*
 * A dialog that lists hold orders with no delivery person and assigns one chosen delivery person
 * to the orders the user checks. When the suite framework calls InitializeControls, the store id
 * is read from the session. LoadComponents then uses a HomeDelivery object that shares the form's
 * DataHelper to fill the combo box with delivery persons of status 1 and the grid with unassigned
 * orders. Selecting a person shows that person's zone and order counts. Accept calls
 * POSCashier.UpdateAccounts once for each checked order, then closes the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{	
  /// <summary>
  /// Summary description for AssignHoldedOrder.
  /// </summary>
  public class AssignHoldedOrder : SuiteForm
  {
    DataGridTableStyle dataGridTableStyle13;
    DataGridTableStyle dataGridTableStyle14;
    DataGridTableStyle dataGridTableStyle15;
    DataGridTableStyle dataGridTableStyle16;
    Label lblDeliveryPersonName;
    Label lblTotalAssignedOrders;
    Label lblPrefZone;
    Label lblNotDeliveredOrders;
    Label lblGeneralInfo;
    TextBox txtPrefZone;
    GroupBox gBoxGeneral;
    GroupBox gBoxOrders;
    Label lblOrdersToAssign;
    DataGridTableStyle dataGridTableStyle1;
    Pritelor.Next.Windows.Forms.DataGrid dgdNotAssignedOrders;
    TextBox txtNotDeliveredOrders;
    TextBox txtAssignedOrders;
    DataGridTableStyle dataGridTableStyle2;
    DataGridTableStyle dataGridTableStyle3;
    Button btnAceptAssignOrders;
    Button btnCancelAssignOrders;
    DataGridTableStyle dataGridTableStyle4;
    DataGridTableStyle dataGridTableStyle5;
    DataGridTableStyle dataGridTableStyle6;
    DataGridTableStyle dataGridTableStyle7;
    DataGridTableStyle dataGridTableStyle8;
    Pritelor.Next.Windows.Forms.ComboBox cmbDeliveryPersons;
    DataGridTableStyle dataGridTableStyle9;
    DataGridTableStyle dataGridTableStyle10;
    DataGridTableStyle dataGridTableStyle11;
    DataGridTableStyle dataGridTableStyle12;

    private System.ComponentModel.Container components = null;
    private DataTable employees = new DataTable();
    /// <summary>
    /// Stays 0 until InitializeControls reads it from the session. LoadComponents sends it as the
    /// store filter, so it must run after that read.
    /// </summary>
    private int storeID = 0;
    
    public AssignHoldedOrder()
    {
      // This call is required by the Windows Form Designer.
      InitializeComponent();
    }   

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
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
      this.lblDeliveryPersonName = new System.Windows.Forms.Label();
      this.lblTotalAssignedOrders = new System.Windows.Forms.Label();
      this.lblPrefZone = new System.Windows.Forms.Label();
      this.lblNotDeliveredOrders = new System.Windows.Forms.Label();
      this.lblGeneralInfo = new System.Windows.Forms.Label();
      this.gBoxGeneral = new System.Windows.Forms.GroupBox();
      this.txtPrefZone = new System.Windows.Forms.TextBox();
      this.txtNotDeliveredOrders = new System.Windows.Forms.TextBox();
      this.txtAssignedOrders = new System.Windows.Forms.TextBox();
      this.gBoxOrders = new System.Windows.Forms.GroupBox();
      this.lblOrdersToAssign = new System.Windows.Forms.Label();
      this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
      this.dgdNotAssignedOrders = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
      this.btnAceptAssignOrders = new System.Windows.Forms.Button();
      this.btnCancelAssignOrders = new System.Windows.Forms.Button();
      this.cmbDeliveryPersons = new Pritelor.Next.Windows.Forms.ComboBox();
      ((System.ComponentModel.ISupportInitialize)(this.dgdNotAssignedOrders)).BeginInit();
      this.SuspendLayout();
      // 
      // lblDeliveryPersonName
      // 
      this.lblDeliveryPersonName.AutoSize = true;
      this.lblDeliveryPersonName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDeliveryPersonName.Location = new System.Drawing.Point(96, 35);
      this.lblDeliveryPersonName.Name = "lblDeliveryPersonName";
      this.lblDeliveryPersonName.Size = new System.Drawing.Size(84, 18);
      this.lblDeliveryPersonName.TabIndex = 0;
      this.lblDeliveryPersonName.Text = "Repartidor:";
      // 
      // lblTotalAssignedOrders
      // 
      this.lblTotalAssignedOrders.AutoSize = true;
      this.lblTotalAssignedOrders.Location = new System.Drawing.Point(432, 32);
      this.lblTotalAssignedOrders.Name = "lblTotalAssignedOrders";
      this.lblTotalAssignedOrders.Size = new System.Drawing.Size(174, 18);
      this.lblTotalAssignedOrders.TabIndex = 1;
      this.lblTotalAssignedOrders.Text = "Pedidos Asignados Totales:";
      // 
      // lblPrefZone
      // 
      this.lblPrefZone.AutoSize = true;
      this.lblPrefZone.Location = new System.Drawing.Point(96, 64);
      this.lblPrefZone.Name = "lblPrefZone";
      this.lblPrefZone.Size = new System.Drawing.Size(119, 18);
      this.lblPrefZone.TabIndex = 2;
      this.lblPrefZone.Text = "Zona Preferencial:";
      // 
      // lblNotDeliveredOrders
      // 
      this.lblNotDeliveredOrders.AutoSize = true;
      this.lblNotDeliveredOrders.Location = new System.Drawing.Point(432, 64);
      this.lblNotDeliveredOrders.Name = "lblNotDeliveredOrders";
      this.lblNotDeliveredOrders.Size = new System.Drawing.Size(153, 18);
      this.lblNotDeliveredOrders.TabIndex = 3;
      this.lblNotDeliveredOrders.Text = "Pedidos No Entregados:";
      // 
      // lblGeneralInfo
      // 
      this.lblGeneralInfo.AutoSize = true;
      this.lblGeneralInfo.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      this.lblGeneralInfo.Location = new System.Drawing.Point(7, 7);
      this.lblGeneralInfo.Name = "lblGeneralInfo";
      this.lblGeneralInfo.Size = new System.Drawing.Size(107, 18);
      this.lblGeneralInfo.TabIndex = 4;
      this.lblGeneralInfo.Text = "Datos Generales";
      // 
      // gBoxGeneral
      // 
      this.gBoxGeneral.Location = new System.Drawing.Point(88, 12);
      this.gBoxGeneral.Name = "gBoxGeneral";
      this.gBoxGeneral.Size = new System.Drawing.Size(696, 4);
      this.gBoxGeneral.TabIndex = 126;
      this.gBoxGeneral.TabStop = false;
      // 
      // txtPrefZone
      // 
      this.txtPrefZone.Location = new System.Drawing.Point(224, 62);
      this.txtPrefZone.Name = "txtPrefZone";
      this.txtPrefZone.ReadOnly = true;
      this.txtPrefZone.Size = new System.Drawing.Size(128, 22);
      this.txtPrefZone.TabIndex = 129;
      this.txtPrefZone.TabStop = false;
      this.txtPrefZone.Text = "";
      this.txtPrefZone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtNotDeliveredOrders
      // 
      this.txtNotDeliveredOrders.Location = new System.Drawing.Point(616, 62);
      this.txtNotDeliveredOrders.Name = "txtNotDeliveredOrders";
      this.txtNotDeliveredOrders.ReadOnly = true;
      this.txtNotDeliveredOrders.Size = new System.Drawing.Size(50, 22);
      this.txtNotDeliveredOrders.TabIndex = 131;
      this.txtNotDeliveredOrders.TabStop = false;
      this.txtNotDeliveredOrders.Text = "0";
      this.txtNotDeliveredOrders.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtAssignedOrders
      // 
      this.txtAssignedOrders.Location = new System.Drawing.Point(616, 30);
      this.txtAssignedOrders.Name = "txtAssignedOrders";
      this.txtAssignedOrders.ReadOnly = true;
      this.txtAssignedOrders.Size = new System.Drawing.Size(50, 22);
      this.txtAssignedOrders.TabIndex = 132;
      this.txtAssignedOrders.TabStop = false;
      this.txtAssignedOrders.Text = "0";
      this.txtAssignedOrders.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // gBoxOrders
      // 
      this.gBoxOrders.Location = new System.Drawing.Point(160, 101);
      this.gBoxOrders.Name = "gBoxOrders";
      this.gBoxOrders.Size = new System.Drawing.Size(624, 4);
      this.gBoxOrders.TabIndex = 134;
      this.gBoxOrders.TabStop = false;
      // 
      // lblOrdersToAssign
      // 
      this.lblOrdersToAssign.ForeColor = System.Drawing.SystemColors.ActiveCaption;
      this.lblOrdersToAssign.Location = new System.Drawing.Point(8, 96);
      this.lblOrdersToAssign.Name = "lblOrdersToAssign";
      this.lblOrdersToAssign.Size = new System.Drawing.Size(145, 18);
      this.lblOrdersToAssign.TabIndex = 133;
      this.lblOrdersToAssign.Text = "Pedidos No Asignados";
      // 
      // dataGridTableStyle1
      // 
      this.dataGridTableStyle1.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle1.MappingName = "";
      // 
      // dataGridTableStyle16
      // 
      this.dataGridTableStyle16.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle16.MappingName = "";
      // 
      // dgdNotAssignedOrders
      // 
      this.dgdNotAssignedOrders.AllowExport = true;
      this.dgdNotAssignedOrders.AllowImport = false;
      this.dgdNotAssignedOrders.AllowNewRow = true;
      this.dgdNotAssignedOrders.AllowPrint = false;
      this.dgdNotAssignedOrders.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dgdNotAssignedOrders.CaptionVisible = false;
      this.dgdNotAssignedOrders.ColumnHashTable = null;
      this.dgdNotAssignedOrders.DataMember = "";
      this.dgdNotAssignedOrders.DefaultName = null;
      this.dgdNotAssignedOrders.DeleteCommand = null;
      this.dgdNotAssignedOrders.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dgdNotAssignedOrders.InsertCommand = null;
      this.dgdNotAssignedOrders.KeyColumnIndex = 0;
      this.dgdNotAssignedOrders.Location = new System.Drawing.Point(16, 120);
      this.dgdNotAssignedOrders.Name = "dgdNotAssignedOrders";
      this.dgdNotAssignedOrders.PrintTemplate = null;
      this.dgdNotAssignedOrders.SingleSelect = false;
      this.dgdNotAssignedOrders.Size = new System.Drawing.Size(760, 400);
      this.dgdNotAssignedOrders.SqlCommand = null;
      this.dgdNotAssignedOrders.TabIndex = 1;
      this.dgdNotAssignedOrders.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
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
      this.dgdNotAssignedOrders.UpdateCommand = null;
      this.dgdNotAssignedOrders.UseCheckBoxColumn = true;
      this.dgdNotAssignedOrders.VoidEdit = false;
      // 
      // dataGridTableStyle15
      // 
      this.dataGridTableStyle15.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle15.MappingName = "";
      // 
      // dataGridTableStyle14
      // 
      this.dataGridTableStyle14.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle14.MappingName = "";
      // 
      // dataGridTableStyle13
      // 
      this.dataGridTableStyle13.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle13.MappingName = "";
      // 
      // dataGridTableStyle12
      // 
      this.dataGridTableStyle12.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle12.MappingName = "";
      // 
      // dataGridTableStyle11
      // 
      this.dataGridTableStyle11.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle11.MappingName = "";
      // 
      // dataGridTableStyle10
      // 
      this.dataGridTableStyle10.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle10.MappingName = "";
      // 
      // dataGridTableStyle9
      // 
      this.dataGridTableStyle9.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle9.MappingName = "";
      // 
      // dataGridTableStyle8
      // 
      this.dataGridTableStyle8.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle8.MappingName = "";
      // 
      // dataGridTableStyle7
      // 
      this.dataGridTableStyle7.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle7.MappingName = "";
      // 
      // dataGridTableStyle6
      // 
      this.dataGridTableStyle6.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle6.MappingName = "";
      // 
      // dataGridTableStyle5
      // 
      this.dataGridTableStyle5.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle5.MappingName = "";
      // 
      // dataGridTableStyle4
      // 
      this.dataGridTableStyle4.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle4.MappingName = "";
      // 
      // dataGridTableStyle3
      // 
      this.dataGridTableStyle3.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle3.MappingName = "";
      // 
      // dataGridTableStyle2
      // 
      this.dataGridTableStyle2.DataGrid = this.dgdNotAssignedOrders;
      this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dataGridTableStyle2.MappingName = "";
      // 
      // btnAceptAssignOrders
      // 
      this.btnAceptAssignOrders.Location = new System.Drawing.Point(568, 531);
      this.btnAceptAssignOrders.Name = "btnAceptAssignOrders";
      this.btnAceptAssignOrders.Size = new System.Drawing.Size(88, 24);
      this.btnAceptAssignOrders.TabIndex = 2;
      this.btnAceptAssignOrders.Text = "Aceptar";
      this.btnAceptAssignOrders.Click += new System.EventHandler(this.btnAceptAssignOrders_Click);
      // 
      // btnCancelAssignOrders
      // 
      this.btnCancelAssignOrders.Location = new System.Drawing.Point(672, 531);
      this.btnCancelAssignOrders.Name = "btnCancelAssignOrders";
      this.btnCancelAssignOrders.Size = new System.Drawing.Size(88, 24);
      this.btnCancelAssignOrders.TabIndex = 3;
      this.btnCancelAssignOrders.Text = "Cancelar";
      this.btnCancelAssignOrders.Click += new System.EventHandler(this.btnCancelAssignOrders_Click);
      // 
      // cmbDeliveryPersons
      // 
      this.cmbDeliveryPersons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDeliveryPersons.Location = new System.Drawing.Point(184, 32);
      this.cmbDeliveryPersons.MaxDropDownItems = 30;
      this.cmbDeliveryPersons.MaxLength = 300;
      this.cmbDeliveryPersons.Name = "cmbDeliveryPersons";
      this.cmbDeliveryPersons.Size = new System.Drawing.Size(168, 22);
      this.cmbDeliveryPersons.TabIndex = 0;
      this.cmbDeliveryPersons.SelectedIndexChanged += new System.EventHandler(this.cmbDeliveryPersons_SelectedIndexChanged);
      // 
      // AssignHoldedOrder
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
      this.ClientSize = new System.Drawing.Size(792, 566);
      this.Controls.Add(this.cmbDeliveryPersons);
      this.Controls.Add(this.btnCancelAssignOrders);
      this.Controls.Add(this.btnAceptAssignOrders);
      this.Controls.Add(this.dgdNotAssignedOrders);
      this.Controls.Add(this.gBoxOrders);
      this.Controls.Add(this.lblOrdersToAssign);
      this.Controls.Add(this.txtAssignedOrders);
      this.Controls.Add(this.txtNotDeliveredOrders);
      this.Controls.Add(this.txtPrefZone);
      this.Controls.Add(this.lblGeneralInfo);
      this.Controls.Add(this.lblNotDeliveredOrders);
      this.Controls.Add(this.lblPrefZone);
      this.Controls.Add(this.lblTotalAssignedOrders);
      this.Controls.Add(this.lblDeliveryPersonName);
      this.Controls.Add(this.gBoxGeneral);
      this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MaximumSize = new System.Drawing.Size(800, 600);
      this.MinimumSize = new System.Drawing.Size(800, 600);
      this.Name = "AssignHoldedOrder";
      this.Share = true;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Pedidos Pendientes de Asignar";
      this.Load += new System.EventHandler(this.AssignHoldedOrder_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgdNotAssignedOrders)).EndInit();
      this.ResumeLayout(false);

    }
		#endregion
    
    /// <summary>
    /// Runs both queries on one HomeDelivery object and one arguments table, and rebinds the form's
    /// DataHelper after each query that succeeds.
    /// </summary>
    private void LoadComponents()
    {
      //Variables para obtener datos de repartidores de el servidor
      Pritelor.Suite.Core.General.HomeDelivery homeDeliver = new Pritelor.Suite.Core.General.HomeDelivery();
      //Asignación del DataHelper
      homeDeliver.DataHelper = this.DataHelper;
      DataTable myTable = new DataTable();

      Pritelor.Next.Collections.Hashtable arguments = new Pritelor.Next.Collections.Hashtable();
      arguments.Add("@status@", 1, "False");//1.Habilitada, 2.Deshabilitada, 3.Eliminada.
      arguments.Add("@store_id@", this.storeID, "False");

      try
      {
        //Realiza la consulta de los repartidores
        if (homeDeliver.SelectHomeDelivPersons(arguments) == true)
        {
          // The helper that holds the query result becomes the form's DataHelper, and its
          // DataTable is bound to the combo, with "id" as the value and "name" as the text.
          this.DataHelper = homeDeliver.DataHelper;
          this.cmbDeliveryPersons.ValueMember = "id";
          this.cmbDeliveryPersons.DisplayMember = "name";
          this.cmbDeliveryPersons.DataSource = this.DataHelper.DataTable;
          this.cmbDeliveryPersons.Text = "Seleccione";
        }
        else {
          // Leaving the combo disabled and unbound keeps SelectedIndex at -1, so Accept later
          // refuses to assign.
          this.cmbDeliveryPersons.Enabled = false;
          MessageBox.Show("No se pudieron cargar los repartidores.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      catch 
      {
        this.cmbDeliveryPersons.Enabled = false;
        MessageBox.Show("No se pudieron cargar los repartidores.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      // This key is added to the same table that already holds status and store_id, so the order
      // query also receives those two filters.
      arguments.Add("@not_assigned@", -1, "False");//-1.Todas las cuentas.
      if (homeDeliver.SelectNotAssignedHoldOrders(arguments) == true)
      {
        if (homeDeliver.DataHelper.DataTable.Rows.Count <= 0)
        {
          MessageBox.Show("No existen pedidos pendientes por asignar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
          this.Close();
        }

        this.DataHelper = homeDeliver.DataHelper;
        // Column names and widths come from the helper's ColumnHashTable, which must be set on the
        // grid before SetColumnNames and SetColumnSizes run.
        this.dgdNotAssignedOrders.DataSource = this.DataHelper.DataTable;
        this.dgdNotAssignedOrders.ColumnHashTable = this.DataHelper.ColumnHashTable;
        this.dgdNotAssignedOrders.SetColumnNames();
        this.dgdNotAssignedOrders.SetColumnSizes();
        this.dgdNotAssignedOrders.AllowNewRow = false;
        this.dgdNotAssignedOrders.VoidEdit = true;
      }
      else
      {
        MessageBox.Show("No se pudieron cargar los pedidos sin Repartidor asignado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        this.Close();
      }
    }

    /// <summary>
    /// The base setup runs first, then the store id is read, because LoadComponents filters both
    /// queries by it.
    /// </summary>
    protected override void InitializeControls()
    {
      base.InitializeControls();

      // Convert.ToInt32 turns a null session value into 0 and throws on text that is not a number.
      this.storeID = System.Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
      this.LoadComponents();
    }

    private void AssignHoldedOrder_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The selected index addresses DataTable rows directly, so the combo order must match the row
    /// order. For example, picking the third entry (idx 2) reads zone, hold_orders and
    /// assigned_orders from Rows[2].
    /// </summary>
    private void cmbDeliveryPersons_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (this.cmbDeliveryPersons.SelectedIndex >= 0) {
        try
        {
          int idx = this.cmbDeliveryPersons.SelectedIndex;
          DataTable deliveryPersons = (DataTable)this.cmbDeliveryPersons.DataSource;
          this.txtPrefZone.Text = deliveryPersons.Rows[idx]["zone"].ToString();
          this.txtNotDeliveredOrders.Text = deliveryPersons.Rows[idx]["hold_orders"].ToString();
          this.txtAssignedOrders.Text = deliveryPersons.Rows[idx]["assigned_orders"].ToString();
        }
        catch {
          MessageBox.Show("Error al cargar datos del departidor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
          this.txtPrefZone.Text = "";
          this.txtNotDeliveredOrders.Text = "";
          this.txtAssignedOrders.Text = "";
          cmbDeliveryPersons.SelectedIndex = -1;
        }

      }
      else {
        this.txtPrefZone.Text = "";
        this.txtNotDeliveredOrders.Text = "";
        this.txtAssignedOrders.Text = "";
      }
    }

    /// <summary>
    /// Checks first for a delivery person and then for at least one checked order, and returns with
    /// a notice and focus on the missing input.
    /// </summary>
    private void btnAceptAssignOrders_Click(object sender, System.EventArgs e)
    {
      if (cmbDeliveryPersons.SelectedIndex < 0) {
        MessageBox.Show("Favor de seleccionar un repartidor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        cmbDeliveryPersons.Focus();
        return;
      }

      // Each item is a DataRow of the grid's table, and the loop below casts it as one.
      ArrayList orders = this.dgdNotAssignedOrders.GetSelectedCheckBoxColumnRows();
      if (orders.Count <= 0) {
        MessageBox.Show("Favor de seleccionar al menos un pedido para que sea asignado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        dgdNotAssignedOrders.Focus();
        return;
      }

      //Realizar la actualización de los pedidos seleccionados
      Pritelor.Suite.Core.General.POSCashier cashier = new Pritelor.Suite.Core.General.POSCashier();
      //Asignación del DataHelper
      cashier.DataHelper = this.DataHelper;

      Pritelor.Next.Collections.Hashtable arguments = new Pritelor.Next.Collections.Hashtable();

      // The arguments are cleared on each pass so that only the account and employee ids are sent.
      // The first failed update returns at once, with the form still open. For example, with three
      // checked orders and a failure on the second, the first stays assigned and the third is
      // never sent.
      for (int i = 0; i < orders.Count; i++)
      {
        arguments.Clear();
        arguments.Add("@account_id@", System.Convert.ToInt32(((DataRow)orders[i])["customer_account"]), "False");
        arguments.Add("@employee_id@", System.Convert.ToInt32(this.cmbDeliveryPersons.SelectedValue), "False");
        if (cashier.UpdateAccounts(arguments) == false)
        {
          MessageBox.Show("Error al tratar de asignar repartidor a (los) pedido(s) seleccionado(s).\nFavor de intentarlo de nuevo.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

      }

      // Reached only after every checked order has been updated.
      this.Close();
    }

    /// <summary>
    /// Closes without sending any update.
    /// </summary>
    private void btnCancelAssignOrders_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }
  }
}
