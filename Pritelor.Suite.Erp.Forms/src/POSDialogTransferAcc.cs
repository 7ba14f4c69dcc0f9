/*
 * A point-of-sale dialog that moves an open account from its current table to another table picked
 * from a grid. InitializeControls reads the account and table ids from the parent form's
 * Variables, sets the label and fills the grid through POSCashier. The accept button is wired to
 * RestaurantLoginForm and an OpenToReturn handler. When that handler sees an OK Result, the
 * selected row's ids go to UpdateTransferedAcc, which updates the tables and the account inside
 * one DataHelper transaction. Cancel and several failure paths set closeForm to "1" in the
 * parent's Variables and dispose the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Erp.Forms
{
	public class POSDialogTransferAcc :SuiteForm
	{
		/// <summary>
		/// Twenty-two table styles, all bound to dgdWaiters with an empty MappingName.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.Button btnTranferCancel;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private Pritelor.Next.Windows.Forms.DataGrid dgdWaiters;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private Pritelor.Next.Windows.Forms.LabelButton lblbtnTransferAccept;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.Label lblTransferAcc;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		/// <summary>
		/// Not System.Collections.Hashtable, as its three-argument Add calls show. A new instance
		/// is built for each POSCashier call, keyed by names wrapped in @ signs.
		/// </summary>
		private Hashtable posParams;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private int usrId = -1;
		private int employeeId = -1;
		/// <summary>
		/// Stays -1 until InitializeControls reads account_id. It is used in the label, the account
		/// update and the success message.
		/// </summary>
		private int accountId = -1;
		/// <summary>
		/// Replaced by a fresh POSCashier in both LoadTablesWaitersInitial and UpdateTransferedAcc,
		/// each time given this form's DataHelper.
		/// </summary>
		private POSCashier objCashier = new POSCashier();
		/// <summary>
		/// The account's current table. It is a parameter of the grid query and is the table
		/// released first by UpdateTransferedAcc.
		/// </summary>
		private int tableId = -1;

		/// <summary>
		/// Only builds the controls; the ids and grid rows are loaded in InitializeControls
		/// instead.
		/// </summary>
		public POSDialogTransferAcc()
		{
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
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdWaiters = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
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
			this.btnTranferCancel = new System.Windows.Forms.Button();
			this.lblTransferAcc = new System.Windows.Forms.Label();
			this.lblbtnTransferAccept = new Pritelor.Next.Windows.Forms.LabelButton();
			((System.ComponentModel.ISupportInitialize)(this.dgdWaiters)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle22.MappingName = "";
			// 
			// dgdWaiters
			// 
			this.dgdWaiters.AllowExport = true;
			this.dgdWaiters.AllowImport = false;
			this.dgdWaiters.AllowNewRow = true;
			this.dgdWaiters.AllowPrint = false;
			this.dgdWaiters.BackgroundColor = System.Drawing.Color.White;
			this.dgdWaiters.ColumnHashTable = null;
			this.dgdWaiters.DataMember = "";
			this.dgdWaiters.DefaultName = null;
			this.dgdWaiters.DeleteCommand = null;
			this.dgdWaiters.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdWaiters.InsertCommand = null;
			this.dgdWaiters.KeyColumnIndex = 0;
			this.dgdWaiters.Location = new System.Drawing.Point(8, 32);
			this.dgdWaiters.Name = "dgdWaiters";
			this.dgdWaiters.PrintTemplate = null;
			this.dgdWaiters.RowHeadersVisible = false;
			this.dgdWaiters.SingleSelect = false;
			this.dgdWaiters.Size = new System.Drawing.Size(400, 296);
			this.dgdWaiters.SqlCommand = null;
			this.dgdWaiters.TabIndex = 0;
			this.dgdWaiters.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle22,
            this.dataGridTableStyle21,
            this.dataGridTableStyle20,
            this.dataGridTableStyle19,
            this.dataGridTableStyle18,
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
			this.dgdWaiters.UpdateCommand = null;
			this.dgdWaiters.UseCheckBoxColumn = false;
			this.dgdWaiters.VoidEdit = false;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle21.MappingName = "";
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle20.MappingName = "";
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle19.MappingName = "";
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle18.MappingName = "";
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle17.MappingName = "";
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle16.MappingName = "";
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle15.MappingName = "";
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle14.MappingName = "";
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle13.MappingName = "";
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle12.MappingName = "";
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle11.MappingName = "";
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle10.MappingName = "";
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle9.MappingName = "";
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle8.MappingName = "";
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle7.MappingName = "";
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.MappingName = "";
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.MappingName = "";
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.MappingName = "";
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "";
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdWaiters;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "";
			// 
			// btnTranferCancel
			// 
			this.btnTranferCancel.Location = new System.Drawing.Point(328, 336);
			this.btnTranferCancel.Name = "btnTranferCancel";
			this.btnTranferCancel.Size = new System.Drawing.Size(80, 24);
			this.btnTranferCancel.TabIndex = 2;
			this.btnTranferCancel.Text = "Cancelar";
			this.btnTranferCancel.Click += new System.EventHandler(this.btnTranferCancel_Click);
			// 
			// lblTransferAcc
			// 
			this.lblTransferAcc.AutoSize = true;
			this.lblTransferAcc.Location = new System.Drawing.Point(8, 16);
			this.lblTransferAcc.Name = "lblTransferAcc";
			this.lblTransferAcc.Size = new System.Drawing.Size(138, 16);
			this.lblTransferAcc.TabIndex = 3;
			this.lblTransferAcc.Text = "Transferir cuenta No. ## a:";
			// 
			// lblbtnTransferAccept
			// 
			this.lblbtnTransferAccept.Cancel = false;
			this.lblbtnTransferAccept.Control = null;
			this.lblbtnTransferAccept.DialogAssemblyClass = "RestaurantLoginForm";
			this.lblbtnTransferAccept.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblbtnTransferAccept.DialogAssemblyMethod = "OpenToReturn";
			this.lblbtnTransferAccept.Location = new System.Drawing.Point(240, 336);
			this.lblbtnTransferAccept.Name = "lblbtnTransferAccept";
			this.lblbtnTransferAccept.ParentForm = this;
			this.lblbtnTransferAccept.Size = new System.Drawing.Size(80, 24);
			this.lblbtnTransferAccept.TabIndex = 1;
			this.lblbtnTransferAccept.Text = "Aceptar";
			this.lblbtnTransferAccept.Click += new System.EventHandler(this.lblbtnTransferAccept_Click);
			this.lblbtnTransferAccept.OpenToReturn += new System.EventHandler(this.lblbtnTransferAccept_OpenToReturn);
			// 
			// POSDialogTransferAcc
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(418, 365);
			this.ControlBox = false;
			this.Controls.Add(this.lblbtnTransferAccept);
			this.Controls.Add(this.lblTransferAcc);
			this.Controls.Add(this.btnTranferCancel);
			this.Controls.Add(this.dgdWaiters);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(424, 397);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(424, 397);
			this.Name = "POSDialogTransferAcc";
			this.Share = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Transferencia de cuenta";
			this.Load += new System.EventHandler(this.POSDialogTransferAcc_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgdWaiters)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void InitializeControls() {
			// The base runs first. The ids are then read before LoadTablesWaitersInitial, because
			// its query uses tableId.
			base.InitializeControls();
			if(ParentForm.Variables!=null && ParentForm.Variables.Count>0)
			{
				// Each value goes through Convert.ToInt32, so a key missing from Variables gives
				// 0, not the -1 default; the -1 defaults stay only when the parent has no
				// variables at all.
				usrId= System.Convert.ToInt32(ParentForm.Variables["usr_id"]);
				employeeId= System.Convert.ToInt32(ParentForm.Variables["employee_id"]);
				accountId= System.Convert.ToInt32(ParentForm.Variables["account_id"]);
				tableId= System.Convert.ToInt32(ParentForm.Variables["table_id"]);
			}
			// Runs whether or not the parent passed variables, so the label can read "No. -1" when
			// none were given.
			lblTransferAcc.Text="Transferir cuenta No. "+accountId.ToString()+" a:";
			LoadTablesWaitersInitial();
		}

		private void LoadTablesWaitersInitial() {
			objCashier=new POSCashier();
			// The grid's rows below are read back through this DataHelper after the select.
			objCashier.DataHelper = DataHelper;
			posParams = new Hashtable();
			// store_id is read with no null check, so a parent without that key throws here.
			posParams.Add("@store_id@", ParentForm.Variables["store_id"].ToString(), "False");
			// With no parent variables this is the string "-1".
			posParams.Add("@table_id@", tableId.ToString(), "False");
			// On success the grid shows the query's table and is locked read-only, so rows can
			// only be picked, not edited or added.
			if(objCashier.SelectTablesWaitersInitial(posParams)) {
				dgdWaiters.DataSource = objCashier.DataHelper.DataTable;
				// Column names and sizes come from the form's DataHelper.ColumnHashTable, while
				// the rows come from objCashier.DataHelper.DataTable, which was set from that same
				// DataHelper.
				dgdWaiters.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdWaiters.SetColumnNames();
				dgdWaiters.SetColumnSizes();
				// Overrides the designer's AllowNewRow = true.
				dgdWaiters.AllowNewRow = false;
				dgdWaiters.ReadOnly = true;				
				dgdWaiters.VoidEdit = true;
				
			}
			else {
				MessageBox.Show("No se pudo cargar la información de las mesas.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Error);
				// The dialog disposes itself when the tables cannot be loaded; the caller gets no
				// result value.
				Dispose();
			}
		}

		/// <summary>
		/// The user argument is not used; the new table and the account take the parent's usr_id
		/// instead. Steps run in order, in one transaction: free the old table, detach tables joined
		/// to it, occupy the new table, then move the account.
		/// </summary>
		private void UpdateTransferedAcc(int user,int table) {
			objCashier=new POSCashier();
			objCashier.DataHelper = DataHelper;
			// Begin comes before every update below. Each failure path calls Rollback, and only
			// the final branch commits.
			DataHelper.Begin();

			// update current table -> assigned=0, selected=0
			posParams=new Hashtable();
			posParams.Add("@selected@","0","False");
			// "null" here and "CURRENT_TIMESTAMP" below go in as plain strings, next to int values
			// such as -1 and 0.
			posParams.Add("@joined_table_id@","null","False");
			posParams.Add("@used_since@","null","False");
			posParams.Add("@table_id@",tableId.ToString(),"False");
			// The released table gets usr_id -1 and assigned 0.
			posParams.Add("@usr_id@",-1,"False");
			posParams.Add("@assigned@",0,"False");

			if(objCashier.UpdateTransferedTable(posParams)) {
				// quitar esta mesa de todas las mesas
				posParams=new Hashtable();
				// The old table's id is passed as joined_table_id, so the query targets tables
				// joined to it rather than the table itself.
				posParams.Add("@joined_table_id@",tableId.ToString(),"False");
				// A failure here only shows a message; the transfer still goes on to the new
				// table, which then fails in the aborted transaction and rolls it back.
				if(!objCashier.UpdateJoinedTables(posParams)) {
					MessageBox.Show("No se pudo liberar la(s) mesa(s) adjunta(s).","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}

				// update new table -> assigned=1, selected=1
				posParams=new Hashtable();
				posParams.Add("@selected@","1","False");
				posParams.Add("@used_since@","CURRENT_TIMESTAMP","False");
				posParams.Add("@table_id@",table.ToString(),"False");
				posParams.Add("@usr_id@",ParentForm.Variables["usr_id"],"False");
				posParams.Add("@assigned@",1,"False");

				// If the new table cannot be taken, the old one's release is rolled back and the
				// dialog sets closeForm and closes before the account is moved, so the account
				// keeps its old table_id.
				if(!objCashier.UpdateTransferedTable(posParams)) {
					DataHelper.Rollback();
					MessageBox.Show("No se pudo actualizar la mesa a la que pertenecerá la cuenta.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
					// Disposing here and returning skips the account update below.
					ParentForm.Variables["closeForm"]="1";
					Dispose();
					return;
				}
			} else {
				DataHelper.Rollback();
				MessageBox.Show("No se pudo actualizar la mesa a la que pertenecía la cuenta.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ParentForm.Variables["closeForm"]="1";
				Dispose();
				return;
			}

			// update account's table 
			posParams=new Hashtable();
			// Passed as the raw object from the parent's Variables, not the converted usrId field.
			posParams.Add("@usr_id@",ParentForm.Variables["usr_id"],"False");
			posParams.Add("@table_id@",table.ToString(),"False");
			posParams.Add("@account_id@",accountId.ToString(),"False");

			// The account is moved last, only after both table updates succeed; a failure here
			// rolls both table updates back.
			if(objCashier.UpdateTransferedAcc(posParams) && DataHelper.Commit()) {
				MessageBox.Show("La transferencia de la cuenta "+accountId.ToString()+" se realizo con exito.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
			} else {
				DataHelper.Rollback();
				MessageBox.Show("No se pudo realizar la transferencia de cuenta.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		private void POSDialogTransferAcc_Load(object sender, System.EventArgs e) {
		}

		private void btnTranferCancel_Click(object sender, System.EventArgs e) {
			// closeForm = "1" tells the parent the dialog closed with no transfer done.
			ParentForm.Variables["closeForm"]="1";
			// Disposing the dialog, not a DialogResult, is what ends it here.
			Dispose();
		}

		private void lblbtnTransferAccept_Click(object sender, System.EventArgs e) {
			try {
				// Result starts as Cancel on every click, so a login dialog that is closed without
				// setting OK leaves the transfer undone.
				Variables=new System.Collections.Hashtable();
				Variables.Add("Result", DialogResult.Cancel);
			}
			catch {
				MessageBox.Show("No se ha seleccionado ningun mesero. \n Favor de seleccionar uno de la lista.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void lblbtnTransferAccept_OpenToReturn(object sender, System.EventArgs e) {
			// Only OK is handled; any other result leaves the dialog open.
			switch((DialogResult)Variables["Result"]) {
				
				case DialogResult.OK:
					// The selected row's table_id is the target table, despite the variable's
					// name; -1 means no row was selected.
					int waiter=dgdWaiters.GetCurrentRowId("table_id");
					int user=dgdWaiters.GetCurrentRowId("usr_id");

					// -1 is the value GetCurrentRowId returns for table_id when no row is
					// selected. In that case only a message is shown, and UpdateTransferedAcc does
					// not run.
					if(waiter==-1)	
					MessageBox.Show("No se ha seleccionado ningun mesero. \n Favor de seleccionar uno de la lista.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Error);
					else
					UpdateTransferedAcc(user,waiter);
				   
					// Runs whether or not the transfer ran or succeeded, so the dialog always
					// closes after an OK.
					lblbtnTransferAccept.Cancel=true;
					Dispose();
					break;
			}
		}
	}
}
