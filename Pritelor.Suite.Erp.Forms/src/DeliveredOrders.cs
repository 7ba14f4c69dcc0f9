/*
 * Lets a user pick an active delivery person for the current store, shows that person's zone and
 * order counts, and lists their assigned orders that are on hold in a checkbox grid. The user
 * checks orders and marks them delivered by updating each order's customer account.
 * InitializeControls reads the store id from the session and fills the combo. Each selection
 * change then reloads the counts and the grid, and the accept button writes the updates and closes
 * the form. Every query hands the form's DataHelper to a new business object and adopts that
 * object's DataHelper back only on success.
 */
namespace Pritelor.Suite.Erp.Forms
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;

	using Pritelor.Next.Collections;
	using Pritelor.Suite.Core.General;

	using Pritelor.Suite.Forms;

	using Hashtable = Pritelor.Next.Collections.Hashtable;

	public class DeliveredOrders : Pritelor.Suite.Forms.SuiteForm
	{
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.GroupBox gBoxOrders;
		private System.Windows.Forms.Label lblOrdersToAssign;
		private System.Windows.Forms.TextBox txtPrefZone;
		private System.Windows.Forms.GroupBox gBoxGeneral;
		private System.Windows.Forms.Label lblGeneralInfo;
		private System.Windows.Forms.Label lblNotDeliveredOrders;
		private System.Windows.Forms.Label lblPrefZone;
		private System.Windows.Forms.Label lblTotalAssignedOrders;
		private System.Windows.Forms.Label lblDeliveryPersonName;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private Pritelor.Next.Windows.Forms.DataGrid dgdNotDelivOrders;
		private System.Windows.Forms.TextBox txtAssignedOrders;
		private System.Windows.Forms.TextBox txtNotDeliveredOrders;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.Button btnAceptDelivOrders;
		private System.Windows.Forms.Button btnCancelDelivOrders;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private Pritelor.Next.Windows.Forms.ComboBox cmbDeliveryPersons;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.ComponentModel.IContainer components;

		private DataTable employees = new DataTable();
		/// <summary>
		/// Store filter for every query. It stays 0 until InitializeControls reads it from the
		/// session variables.
		/// </summary>
		private int storeID = 0;

		public DeliveredOrders()
		{
			InitializeComponent();
		}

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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdNotDelivOrders = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
			this.gBoxOrders = new System.Windows.Forms.GroupBox();
			this.lblOrdersToAssign = new System.Windows.Forms.Label();
			this.txtAssignedOrders = new System.Windows.Forms.TextBox();
			this.txtNotDeliveredOrders = new System.Windows.Forms.TextBox();
			this.txtPrefZone = new System.Windows.Forms.TextBox();
			this.gBoxGeneral = new System.Windows.Forms.GroupBox();
			this.lblGeneralInfo = new System.Windows.Forms.Label();
			this.lblNotDeliveredOrders = new System.Windows.Forms.Label();
			this.lblPrefZone = new System.Windows.Forms.Label();
			this.lblTotalAssignedOrders = new System.Windows.Forms.Label();
			this.lblDeliveryPersonName = new System.Windows.Forms.Label();
			this.btnAceptDelivOrders = new System.Windows.Forms.Button();
			this.btnCancelDelivOrders = new System.Windows.Forms.Button();
			this.cmbDeliveryPersons = new Pritelor.Next.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.dgdNotDelivOrders)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle13.MappingName = "";
			// 
			// dgdNotDelivOrders
			// 
			this.dgdNotDelivOrders.AllowExport = true;
			this.dgdNotDelivOrders.AllowImport = false;
			this.dgdNotDelivOrders.AllowNewRow = true;
			this.dgdNotDelivOrders.AllowPrint = false;
			this.dgdNotDelivOrders.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dgdNotDelivOrders.CaptionVisible = false;
			this.dgdNotDelivOrders.ColumnHashTable = null;
			this.dgdNotDelivOrders.DataMember = "";
			this.dgdNotDelivOrders.DefaultName = null;
			this.dgdNotDelivOrders.DeleteCommand = null;
			this.dgdNotDelivOrders.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdNotDelivOrders.InsertCommand = null;
			this.dgdNotDelivOrders.KeyColumnIndex = 0;
			this.dgdNotDelivOrders.Location = new System.Drawing.Point(17, 128);
			this.dgdNotDelivOrders.Name = "dgdNotDelivOrders";
			this.dgdNotDelivOrders.PrintTemplate = null;
			this.dgdNotDelivOrders.SingleSelect = false;
			this.dgdNotDelivOrders.Size = new System.Drawing.Size(760, 392);
			this.dgdNotDelivOrders.SqlCommand = null;
			this.dgdNotDelivOrders.TabIndex = 150;
			this.dgdNotDelivOrders.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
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
																										   this.dataGridTableStyle1,
																										   this.dataGridTableStyle2});
			this.dgdNotDelivOrders.UpdateCommand = null;
			this.dgdNotDelivOrders.UseCheckBoxColumn = true;
			this.dgdNotDelivOrders.VoidEdit = false;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle12.MappingName = "";
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle11.MappingName = "";
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle10.MappingName = "";
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle9.MappingName = "";
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle8.MappingName = "";
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle7.MappingName = "";
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.MappingName = "";
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.MappingName = "";
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.MappingName = "";
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "";
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdNotDelivOrders;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "";
			// 
			// gBoxOrders
			// 
			this.gBoxOrders.Location = new System.Drawing.Point(456, 112);
			this.gBoxOrders.Name = "gBoxOrders";
			this.gBoxOrders.Size = new System.Drawing.Size(328, 4);
			this.gBoxOrders.TabIndex = 149;
			this.gBoxOrders.TabStop = false;
			// 
			// lblOrdersToAssign
			// 
			this.lblOrdersToAssign.AutoSize = true;
			this.lblOrdersToAssign.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOrdersToAssign.Location = new System.Drawing.Point(7, 104);
			this.lblOrdersToAssign.Name = "lblOrdersToAssign";
			this.lblOrdersToAssign.Size = new System.Drawing.Size(431, 18);
			this.lblOrdersToAssign.TabIndex = 148;
			this.lblOrdersToAssign.Text = "Seleccionar el Pedido que ha sido entregado por el repartidor";
			// 
			// txtAssignedOrders
			// 
			this.txtAssignedOrders.Location = new System.Drawing.Point(617, 32);
			this.txtAssignedOrders.Name = "txtAssignedOrders";
			this.txtAssignedOrders.ReadOnly = true;
			this.txtAssignedOrders.Size = new System.Drawing.Size(50, 22);
			this.txtAssignedOrders.TabIndex = 147;
			this.txtAssignedOrders.Text = "0";
			this.txtAssignedOrders.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtNotDeliveredOrders
			// 
			this.txtNotDeliveredOrders.Location = new System.Drawing.Point(617, 64);
			this.txtNotDeliveredOrders.Name = "txtNotDeliveredOrders";
			this.txtNotDeliveredOrders.ReadOnly = true;
			this.txtNotDeliveredOrders.Size = new System.Drawing.Size(50, 22);
			this.txtNotDeliveredOrders.TabIndex = 146;
			this.txtNotDeliveredOrders.Text = "0";
			this.txtNotDeliveredOrders.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPrefZone
			// 
			this.txtPrefZone.Location = new System.Drawing.Point(232, 64);
			this.txtPrefZone.Name = "txtPrefZone";
			this.txtPrefZone.ReadOnly = true;
			this.txtPrefZone.Size = new System.Drawing.Size(128, 22);
			this.txtPrefZone.TabIndex = 144;
			this.txtPrefZone.Text = "";
			this.txtPrefZone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// gBoxGeneral
			// 
			this.gBoxGeneral.Location = new System.Drawing.Point(89, 12);
			this.gBoxGeneral.Name = "gBoxGeneral";
			this.gBoxGeneral.Size = new System.Drawing.Size(696, 4);
			this.gBoxGeneral.TabIndex = 143;
			this.gBoxGeneral.TabStop = false;
			// 
			// lblGeneralInfo
			// 
			this.lblGeneralInfo.AutoSize = true;
			this.lblGeneralInfo.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblGeneralInfo.Location = new System.Drawing.Point(7, 7);
			this.lblGeneralInfo.Name = "lblGeneralInfo";
			this.lblGeneralInfo.Size = new System.Drawing.Size(107, 18);
			this.lblGeneralInfo.TabIndex = 142;
			this.lblGeneralInfo.Text = "Datos Generales";
			// 
			// lblNotDeliveredOrders
			// 
			this.lblNotDeliveredOrders.AutoSize = true;
			this.lblNotDeliveredOrders.Location = new System.Drawing.Point(432, 68);
			this.lblNotDeliveredOrders.Name = "lblNotDeliveredOrders";
			this.lblNotDeliveredOrders.Size = new System.Drawing.Size(153, 18);
			this.lblNotDeliveredOrders.TabIndex = 141;
			this.lblNotDeliveredOrders.Text = "Pedidos No Entregados:";
			// 
			// lblPrefZone
			// 
			this.lblPrefZone.AutoSize = true;
			this.lblPrefZone.Location = new System.Drawing.Point(97, 67);
			this.lblPrefZone.Name = "lblPrefZone";
			this.lblPrefZone.Size = new System.Drawing.Size(119, 18);
			this.lblPrefZone.TabIndex = 140;
			this.lblPrefZone.Text = "Zona Preferencial:";
			// 
			// lblTotalAssignedOrders
			// 
			this.lblTotalAssignedOrders.AutoSize = true;
			this.lblTotalAssignedOrders.Location = new System.Drawing.Point(432, 36);
			this.lblTotalAssignedOrders.Name = "lblTotalAssignedOrders";
			this.lblTotalAssignedOrders.Size = new System.Drawing.Size(174, 18);
			this.lblTotalAssignedOrders.TabIndex = 139;
			this.lblTotalAssignedOrders.Text = "Pedidos Asignados Totales:";
			// 
			// lblDeliveryPersonName
			// 
			this.lblDeliveryPersonName.AutoSize = true;
			this.lblDeliveryPersonName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDeliveryPersonName.Location = new System.Drawing.Point(97, 34);
			this.lblDeliveryPersonName.Name = "lblDeliveryPersonName";
			this.lblDeliveryPersonName.Size = new System.Drawing.Size(84, 18);
			this.lblDeliveryPersonName.TabIndex = 138;
			this.lblDeliveryPersonName.Text = "Repartidor:";
			// 
			// btnAceptDelivOrders
			// 
			this.btnAceptDelivOrders.Location = new System.Drawing.Point(496, 532);
			this.btnAceptDelivOrders.Name = "btnAceptDelivOrders";
			this.btnAceptDelivOrders.Size = new System.Drawing.Size(160, 24);
			this.btnAceptDelivOrders.TabIndex = 153;
			this.btnAceptDelivOrders.Text = "Pedidos Entregados";
			this.btnAceptDelivOrders.Click += new System.EventHandler(this.btnAceptDelivOrders_Click);
			// 
			// btnCancelDelivOrders
			// 
			this.btnCancelDelivOrders.Location = new System.Drawing.Point(680, 532);
			this.btnCancelDelivOrders.Name = "btnCancelDelivOrders";
			this.btnCancelDelivOrders.Size = new System.Drawing.Size(88, 24);
			this.btnCancelDelivOrders.TabIndex = 154;
			this.btnCancelDelivOrders.Text = "Cancelar";
			this.btnCancelDelivOrders.Click += new System.EventHandler(this.btnCancelDelivOrders_Click);
			// 
			// cmbDeliveryPersons
			// 
			this.cmbDeliveryPersons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDeliveryPersons.Location = new System.Drawing.Point(184, 32);
			this.cmbDeliveryPersons.MaxDropDownItems = 20;
			this.cmbDeliveryPersons.MaxLength = 100;
			this.cmbDeliveryPersons.Name = "cmbDeliveryPersons";
			this.cmbDeliveryPersons.Size = new System.Drawing.Size(176, 22);
			this.cmbDeliveryPersons.TabIndex = 155;
			this.cmbDeliveryPersons.SelectedIndexChanged += new System.EventHandler(this.cmbDeliveryPersons_SelectedIndexChanged);
			// 
			// DeliveredOrders
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.cmbDeliveryPersons);
			this.Controls.Add(this.btnCancelDelivOrders);
			this.Controls.Add(this.btnAceptDelivOrders);
			this.Controls.Add(this.dgdNotDelivOrders);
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
			this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MaximumSize = new System.Drawing.Size(800, 600);
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "DeliveredOrders";
			this.Share = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Entrega de Pedidos";
			((System.ComponentModel.ISupportInitialize)(this.dgdNotDelivOrders)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Custom Methods

		private void LoadComponents()
		{
			HomeDelivery homedeliv  = new HomeDelivery();
			homedeliv.DataHelper    = this.DataHelper;

			Hashtable parameters    = new Hashtable();

			parameters.Add("@status@", 1, "True");
			parameters.Add("@store_id@", storeID, "False");

			try
			{
				// On success the result table becomes the combo's source, with "id" as the value
				// and "name" as the text. On a false return or an exception the combo is disabled,
				// so no selection can trigger an order load.
				if(homedeliv.SelectHomeDelivPersons(parameters))
				{
					this.DataHelper         = homedeliv.DataHelper;

					cmbDeliveryPersons.ValueMember  = "id";
					cmbDeliveryPersons.DisplayMember= "name";
					// Binding a non-empty table may select the first row and raise
					// SelectedIndexChanged, which loads that person's orders at once.
					cmbDeliveryPersons.DataSource   = this.DataHelper.DataTable;
				}
				else
				{
					cmbDeliveryPersons.Enabled = false;

					MessageBox.Show("No se pudieron cargar los repartidores.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch
			{
				cmbDeliveryPersons.Enabled = false;

				MessageBox.Show("No se pudieron cargar los repartidores.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void GetDelivPersonAssignedOrders()
		{
			try
			{
				// Zone and counts come from the combo's own bound table, the delivery-person
				// query, not from the orders query below.
				int index = cmbDeliveryPersons.SelectedIndex;

				DataTable dtDeliv = (DataTable)cmbDeliveryPersons.DataSource;

				txtPrefZone.Text        = dtDeliv.Rows[index]["zone"].ToString();
				txtNotDeliveredOrders.Text = dtDeliv.Rows[index]["hold_orders"].ToString();
				txtAssignedOrders.Text  = dtDeliv.Rows[index]["assigned_orders"].ToString();

                
				HomeDelivery homedeliv  = new HomeDelivery();
				homedeliv.DataHelper    = this.DataHelper;

				Hashtable parameters    = new Hashtable();
	
				// SelectedValue is the "id" column set as ValueMember. If it cannot be converted,
				// the catch below handles it.
				parameters.Add("@assigned@", Convert.ToInt32(cmbDeliveryPersons.SelectedValue), "False");
				parameters.Add("@store_id@", storeID, "False");
			
				// On success the grid is rebound to the new result with its column names and
				// sizes, and new-row entry is turned off.
				if(homedeliv.SelectAssignedHoldOrders(parameters))
				{
					this.DataHelper         = homedeliv.DataHelper;

					dgdNotDelivOrders.DataSource       = this.DataHelper.DataTable;
					dgdNotDelivOrders.ColumnHashTable  = this.DataHelper.ColumnHashTable;
				
					dgdNotDelivOrders.SetColumnNames();
					dgdNotDelivOrders.SetColumnSizes();

					dgdNotDelivOrders.AllowNewRow   = false;
					dgdNotDelivOrders.VoidEdit      = true;
				}
				else
				{
					MessageBox.Show("No se pudieron cargar los pedidos del repartidor seleccionado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

					// Setting -1 raises SelectedIndexChanged again, and its else branch clears the
					// three text boxes.
					cmbDeliveryPersons.SelectedIndex = -1;
				}
			}
			catch
			{
				MessageBox.Show("No se pudieron cargar los pedidos del repartidor seleccionado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

				// This path clears the boxes directly as well, since the exception may come before
				// or after they were filled.
				txtPrefZone.Text        = "";
				txtNotDeliveredOrders.Text = "";
				txtAssignedOrders.Text  = "";

				cmbDeliveryPersons.SelectedIndex = -1;
			}
		}
		#endregion

		#region Override Methods
		protected override void InitializeControls()
		{
			base.InitializeControls();

			// Must run before LoadComponents, because both queries filter by storeID.
			storeID             = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);

			LoadComponents();
		}

		#endregion

		#region Event Handlers
		private void cmbDeliveryPersons_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The index is -1 after a reset by GetDelivPersonAssignedOrders or when nothing is
			// selected.
			if(cmbDeliveryPersons.SelectedIndex >= 0)
			{
				GetDelivPersonAssignedOrders();
			}
			else
			{
				txtPrefZone.Text        = "";
				txtNotDeliveredOrders.Text = "";
				txtAssignedOrders.Text  = "";
			}
		}

		private void btnAceptDelivOrders_Click(object sender, System.EventArgs e)
		{
			if(cmbDeliveryPersons.SelectedIndex < 0)
			{
				MessageBox.Show("Favor de seleccionar un repartidor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

				cmbDeliveryPersons.Focus();
			}
			else
			{
				// The rows checked in the grid's checkbox column. Each is cast to DataRow, and its
				// customer_account value identifies the account to update.
				ArrayList selectedRows  = dgdNotDelivOrders.GetSelectedCheckBoxColumnRows();

				if(selectedRows.Count > 0)
				{
					POSCashier cashier  = new POSCashier();
					cashier.DataHelper  = this.DataHelper;

					Hashtable parameters= new Hashtable();

					// Updates go out one row at a time. A failure returns at once, so rows before
					// it stay updated and the form stays open. For example, with three rows
					// checked and the second failing, the first is updated, the third is not, and
					// the user can retry.
					for(int i = 0; i < selectedRows.Count; i++)
					{
						parameters.Clear();
						parameters.Add("@account_id@", Convert.ToInt32(((DataRow)selectedRows[i])["customer_account"]), "False");
						parameters.Add("@delivered_date@", "CURRENT_TIMESTAMP", "False");
						parameters.Add("@status@", "P", "True");
					
						if(!cashier.UpdateAccounts(parameters))
						{
							MessageBox.Show("No se pudo cambiar el estatus a el(los) pedido(s) seleccionado(s).\nFavor intentarlo de nuevo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Hand);

							return;
						}
					}

					// Reached only after every checked row's update returned true.
					this.Dispose(true);
				}
				else
				{
					MessageBox.Show("Favor de seleccionar al menos un pedido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					dgdNotDelivOrders.Focus();
				}
			}
		}

		private void btnCancelDelivOrders_Click(object sender, System.EventArgs e)
		{
			// Closes the form without changing any order.
			this.Dispose(true);
		}

		#endregion
	}
}
