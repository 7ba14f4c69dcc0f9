/*
 * Reassigns the restaurant tables selected in the parent form to another waiter, and updates each
 * table's open account and joined tables to match. InitializeControls reads the user, store,
 * employee and selected rows from the parent's Variables, writes the table numbers into the label,
 * and loads the waiter list into a read-only grid. The Accept label button resets Result to
 * Cancel, and OpenToReturn reads it back after the login dialog. On OK, each selected table goes
 * to the waiter in the grid's current row through UpdateTransferedTable, which adds the table
 * number to a success or error string. Both strings are reported before the dialog disposes
 * itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{


	/// <summary>
	/// Diálogo para transferencia de la información general de la mesa a otro mesero
	/// </summary>
	public class POSDialogTransferTable : SuiteForm
	{

        #region Miembros

        /// <summary>
        /// Disposes the dialog without touching any table or the parent's Variables.
        /// </summary>
        private System.Windows.Forms.Button btnTranferCancel;
        private System.Windows.Forms.Label lblTransferTable;
        /// <summary>
        /// All seventeen table styles are attached to dgdTransferTable with an empty MappingName,
        /// so none of them is tied to a named table.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        /// <summary>
        /// Lists the waiters; the usr_id of its current row is the target for every selected table.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdTransferTable;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        /// <summary>
        /// Set up in the designer to open RestaurantLoginForm's OpenToReturn from this assembly;
        /// its OpenToReturn event runs the transfer.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnTransferAccept;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        /// <summary>
        /// Each element is used as a DataRow that must carry table_number and table_id columns.
        /// </summary>
        private System.Collections.ArrayList selectedRows;
        /// <summary>
        /// Replaced with a new table before every query, so it only ever holds the parameters of
        /// the latest call.
        /// </summary>
        private Hashtable posParams;
        /// <summary>
        /// Requerida por el diseñador
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stays -1 until InitializeControls reads the values from the parent form's Variables.
        /// </summary>
        private int usrId = -1;
        private int employeeId = -1;
        /// <summary>
        /// These lists build up over every table in one accept and are only read when the report
        /// messages are built.
        /// </summary>
        private string strRowError = "";
        /// <summary>
        /// Gets a table number only after the table's owner update succeeds, even if a later step
        /// for that table failed.
        /// </summary>
        private string strRowNoError = "";
        /// <summary>
        /// Replaced with a new instance for the waiter query and for each table, and given the
        /// form's DataHelper before every use.
        /// </summary>
        private POSCashier objCashier = new POSCashier();
        private int employeeTypeId = 7;
        private int storeId = -1;
        /// <summary>
        /// One instance serves every table; its DataHelper is set to the form's helper again before
        /// each account lookup.
        /// </summary>
        private POSWaiter objWaiter = new POSWaiter();
        #endregion


		/// <summary>
		/// Inicializa una nueva forma del POSDialogTransferTable
		/// </summary>
        public POSDialogTransferTable()
		{
            // Builds only the controls; the data that depends on the parent form is loaded in
            // InitializeControls.
            InitializeComponent();
		}

		/// <summary>
		/// components is the container the grid was created with, so it is disposed together with
		/// the form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// InitializeComponents
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdTransferTable = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
            this.lblTransferTable = new System.Windows.Forms.Label();
            this.lblBtnTransferAccept = new Pritelor.Next.Windows.Forms.LabelButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTransferTable)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "";
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle17.MappingName = "";
            // 
            // dgdTransferTable
            // 
            this.dgdTransferTable.AllowExport = true;
            this.dgdTransferTable.AllowImport = false;
            this.dgdTransferTable.AllowNewRow = true;
            this.dgdTransferTable.AllowPrint = false;
            this.dgdTransferTable.BackgroundColor = System.Drawing.Color.White;
            this.dgdTransferTable.ColumnHashTable = null;
            this.dgdTransferTable.DataMember = "";
            this.dgdTransferTable.DefaultName = null;
            this.dgdTransferTable.DeleteCommand = null;
            this.dgdTransferTable.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdTransferTable.InsertCommand = null;
            this.dgdTransferTable.KeyColumnIndex = 0;
            this.dgdTransferTable.Location = new System.Drawing.Point(8, 32);
            this.dgdTransferTable.Name = "dgdTransferTable";
            this.dgdTransferTable.PrintTemplate = null;
            this.dgdTransferTable.RowHeadersVisible = false;
            this.dgdTransferTable.SingleSelect = false;
            this.dgdTransferTable.Size = new System.Drawing.Size(440, 296);
            this.dgdTransferTable.SqlCommand = null;
            this.dgdTransferTable.TabIndex = 0;
            this.dgdTransferTable.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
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
            this.dgdTransferTable.UpdateCommand = null;
            this.dgdTransferTable.UseCheckBoxColumn = false;
            this.dgdTransferTable.VoidEdit = false;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle16.MappingName = "";
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle15.MappingName = "";
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle14.MappingName = "";
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle13.MappingName = "";
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle12.MappingName = "";
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle11.MappingName = "";
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle10.MappingName = "";
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle9.MappingName = "";
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle8.MappingName = "";
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle7.MappingName = "";
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle6.MappingName = "";
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle5.MappingName = "";
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle4.MappingName = "";
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "";
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdTransferTable;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "";
            // 
            // btnTranferCancel
            // 
            this.btnTranferCancel.Location = new System.Drawing.Point(368, 336);
            this.btnTranferCancel.Name = "btnTranferCancel";
            this.btnTranferCancel.Size = new System.Drawing.Size(80, 24);
            this.btnTranferCancel.TabIndex = 2;
            this.btnTranferCancel.Text = "Cancelar";
            this.btnTranferCancel.Click += new System.EventHandler(this.btnTranferCancel_Click);
            // 
            // lblTransferTable
            // 
            this.lblTransferTable.AutoSize = true;
            this.lblTransferTable.Location = new System.Drawing.Point(8, 16);
            this.lblTransferTable.Name = "lblTransferTable";
            this.lblTransferTable.Size = new System.Drawing.Size(132, 16);
            this.lblTransferTable.TabIndex = 3;
            this.lblTransferTable.Text = "Transferir mesa No. ## a:";
            // 
            // lblBtnTransferAccept
            // 
            this.lblBtnTransferAccept.Cancel = false;
            this.lblBtnTransferAccept.Control = null;
            this.lblBtnTransferAccept.DialogAssemblyClass = "RestaurantLoginForm";
            this.lblBtnTransferAccept.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnTransferAccept.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnTransferAccept.Location = new System.Drawing.Point(280, 336);
            this.lblBtnTransferAccept.Name = "lblBtnTransferAccept";
            this.lblBtnTransferAccept.ParentForm = this;
            this.lblBtnTransferAccept.Size = new System.Drawing.Size(80, 24);
            this.lblBtnTransferAccept.TabIndex = 1;
            this.lblBtnTransferAccept.Text = "Aceptar";
            this.lblBtnTransferAccept.Click += new System.EventHandler(this.lblBtnTransferAccept_Click);
            this.lblBtnTransferAccept.OpenToReturn += new System.EventHandler(this.lblBtnTransferAccept_OpenToReturn);
            // 
            // POSDialogTransferTable
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(456, 365);
            this.ControlBox = false;
            this.Controls.Add(this.lblBtnTransferAccept);
            this.Controls.Add(this.lblTransferTable);
            this.Controls.Add(this.btnTranferCancel);
            this.Controls.Add(this.dgdTransferTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(462, 397);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(462, 397);
            this.Name = "POSDialogTransferTable";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transferencia de mesa";
            this.Load += new System.EventHandler(this.POSDialogTransferTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgdTransferTable)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Inicializa el contenido de los controles del diálogo
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();
            // When Variables is null or empty, the ids stay -1 and selectedRows stays null.
            if (ParentForm.Variables != null && ParentForm.Variables.Count > 0)
            {
                usrId = Convert.ToInt32(ParentForm.Variables["usr_id"]);
                storeId = Convert.ToInt32(ParentForm.Variables["store_id"]);
                employeeId = Convert.ToInt32(ParentForm.Variables["employee_id"]);
                // The cast needs the "selectedRows" entry to be an ArrayList, or to be absent.
                selectedRows = (System.Collections.ArrayList)ParentForm.Variables["selectedRows"];
            }
            String sNoTables = "";
            // For table numbers 3 and 7 the loop builds "3, 7, ", and the trim below turns it into
            // "3, 7".
            foreach (DataRow row in selectedRows)
            {
                sNoTables += row["table_number"].ToString() + ", "; 
            }
            // Removes the trailing ", " left by the loop. If selectedRows is empty, sNoTables
            // stays empty and Substring gets a length of -2, which throws; if Variables was empty,
            // selectedRows is null and the foreach throws first.
            sNoTables = sNoTables.Substring(0,sNoTables.Length -2);
            lblTransferTable.Text = "Transferir mesa No. " + sNoTables + " a:";
            // Runs after the ids are read, because the waiter query uses usrId and storeId.
            LoadWaitersInitial();
		}

		#region Methods

        /// <summary>
        /// Carga la informacion de los meseros de la tienda 
        /// </summary>
        private void LoadWaitersInitial()
        {
            objCashier = new POSCashier();
            this.objCashier.DataHelper = DataHelper;

            posParams = new Hashtable();
            // Every parameter is passed as text with the flag "False"; employeeTypeId is fixed at
            // 7 and filters the waiter list.
            posParams.Add("@employee_type_id@", this.employeeTypeId.ToString(), "False");
            posParams.Add("@usr_id@", usrId.ToString(), "False");
            posParams.Add("@store_id@", storeId.ToString(), "False");
            
            if (objCashier.SelectTransferTableWaiters(posParams))
            {
                // The grid is bound to the helper's table; since the form's DataHelper is shared,
                // later queries on the same helper can replace this table.
                this.dgdTransferTable.DataSource = this.objCashier.DataHelper.DataTable;
                // Column names and sizes come from the form's DataHelper, the same helper the
                // cashier has just queried.
                this.dgdTransferTable.ColumnHashTable = DataHelper.ColumnHashTable;
                this.dgdTransferTable.SetColumnNames();
                this.dgdTransferTable.SetColumnSizes();
                // Makes the list read-only so a click only picks a waiter and cannot edit or add
                // rows.
                this.dgdTransferTable.AllowNewRow = false;
                this.dgdTransferTable.ReadOnly = true;
                this.dgdTransferTable.VoidEdit = true;
            }
            else
            {
                // Shown with the Hand icon and an OK button only; the dialog does not retry the
                // query.
                System.Windows.Forms.MessageBox.Show("No se pudo cargar la información de los meseros.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                // When the waiters cannot be loaded the dialog disposes itself instead of showing
                // an empty list.
                this.Dispose();
            }

        }

        /// <summary>
        /// Actualiza la informacion de la mesa, usuario que esta atendiendo y estamos que tienen
        /// </summary>
        private void UpdateTransferedTable(int user, int tableId, int tableNumber)
        {
            try
            {
                // A new POSCashier per table keeps the parameters of one table from leaking into
                // the next.
                objCashier = new POSCashier();
                // All three queries for this table run on the same shared helper, so each result
                // replaces the one before it.
                this.objCashier.DataHelper = DataHelper;

                posParams = new Hashtable();
                posParams.Add("@usr_id@", user.ToString(), "False");
                posParams.Add("@table_id@", tableId.ToString(), "False");
                // Marks the table as assigned to the new user in the same update that changes its
                // owner.
                posParams.Add("@assigned@", "1", "False");

                // Everything below depends on this update: if it returns false, neither the
                // account nor the joined tables are touched.
                if (objCashier.UpdateTransferedTable(posParams))
                {
                    objWaiter.DataHelper = DataHelper;
                    posParams = new Hashtable();
                    posParams.Add("@table_id@", tableId.ToString(), "False");
                    // When no account row comes back, the account step is skipped without a
                    // message and the flow goes on to the joined tables.
                    if (objWaiter.SelectAccountInfo(posParams) && objWaiter.DataHelper.DataTable.Rows.Count > 0)
                    {
                        // Only the first row of the account query is used; the account is moved to
                        // the same user and table as the table itself.
                        int accountId = Convert.ToInt32(objWaiter.DataHelper.DataTable.Rows[0]["account_id"]);

                        posParams = new Hashtable();
                        posParams.Add("@usr_id@", user.ToString(), "False");
                        posParams.Add("@table_id@", tableId.ToString(), "False");
                        posParams.Add("@account_id@", accountId.ToString(), "False");

                        if (!objCashier.UpdateAccounts(posParams))
                        {
                            MessageBox.Show("No se pudo actualizar la cuenta de la mesa."
                                , "Aviso", System.Windows.Forms.MessageBoxButtons.OK
                                , System.Windows.Forms.MessageBoxIcon.Hand);
                        }
                    }
                    // Runs whether or not an account was found, so joined tables are released even
                    // for a table with no open account.
                    posParams = new Hashtable();
                    // Finds joined tables by the transferred table's id, passed as
                    // @joined_table_id@.
                    posParams.Add("@joined_table_id@", tableId.ToString(), "False");
                    if (!objCashier.UpdateJoinedTables(posParams))
                    {
                        MessageBox.Show("No se pudo liberar la(s) mesa(s) adjunta(s)."
                            , "Aviso", System.Windows.Forms.MessageBoxButtons.OK
                            , System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                    // The table counts as transferred once UpdateTransferedTable succeeds, even if
                    // the account update or the release of joined tables failed and showed its own
                    // message.
                    strRowNoError = strRowNoError + tableNumber.ToString() + ",";
                }
                else
                {
                    // Failure entries end in ", ", which the error report trims by two characters.
                    strRowError = strRowError + tableNumber.ToString() + ", ";
                }
            }
            catch(Exception ex)
            {
                ex.ToString();
                // An exception in any step, even after the owner update succeeded, puts the table
                // in the error list and shows no message of its own.
                strRowError = strRowError + tableNumber.ToString() + ", ";
            }
        }
        #endregion
        #region Events
        private void POSDialogTransferTable_Load(object sender, System.EventArgs e)
        {

        }

        private void btnTranferCancel_Click(object sender, System.EventArgs e)
        {
            // Disposing closes the dialog directly, without setting a DialogResult.
            this.Dispose();
        }

        private void lblBtnTransferAccept_Click(object sender, System.EventArgs e)
        {
            // This handler only prepares Variables; the transfer itself happens in OpenToReturn.
            try
            {
                // A fresh Variables table always starts with Result set to Cancel; the transfer
                // below runs only when the login dialog opened by this label button replaces it
                // with OK.
                Variables = new System.Collections.Hashtable();
                Variables.Add("Result", System.Windows.Forms.DialogResult.Cancel);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("No se ha seleccionado ningun mesero. \n Favor de seleccionar uno de la lista."
                            , "Aviso", System.Windows.Forms.MessageBoxButtons.OK
                            , System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// When Result is anything other than OK, nothing is changed and the dialog stays open.
        /// </summary>
        private void lblBtnTransferAccept_OpenToReturn(object sender, System.EventArgs e)
        {
            // Raised after the login dialog returns; the cast assumes Variables holds a "Result"
            // entry of type DialogResult.
            if ((System.Windows.Forms.DialogResult)Variables["Result"] == DialogResult.OK)
            {
                // Goes through the tables in selectedRows order, so the report strings list the
                // table numbers in that same order.
                foreach (DataRow row in selectedRows)
                {
                    // The waiter is read from the grid's current row on every pass, so all
                    // selected tables go to the same waiter; a value of -1 skips the table without
                    // adding it to either report list.
                    if (Convert.ToInt32(dgdTransferTable.GetCurrentCellValue("usr_id"))==-1)
                        System.Windows.Forms.MessageBox.Show("No se ha seleccionado ningun mesero. \n Favor de seleccionar uno de la lista."
                            , "Aviso", System.Windows.Forms.MessageBoxButtons.OK
                            , System.Windows.Forms.MessageBoxIcon.Hand);
                    else
                        UpdateTransferedTable(Convert.ToInt32(dgdTransferTable.GetCurrentCellValue("usr_id")), Convert.ToInt32(row["table_id"]), Convert.ToInt32(row["table_number"]));
                }
                if (strRowNoError.Length > 0)
                {
                    // Successes are joined with "," and errors with ", ", so one character is
                    // trimmed here and two below; for tables 3 and 7 this shows "3,7" and, on
                    // failure, "3, 7".
                    System.Windows.Forms.MessageBox.Show("La transferencia de la mesa No. " + strRowNoError.Substring(0, strRowNoError.Length - 1).ToString() + " se realizo con exito."
                            , "Aviso", System.Windows.Forms.MessageBoxButtons.OK
                            , System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                // Can appear right after the success message when only some of the tables were
                // transferred.
                if (strRowError.Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show("No se pudo realizar la transferencia de la mesa No. " + strRowError.Substring(0,strRowError.Length-2).ToString() + "."
                            , "Aviso", System.Windows.Forms.MessageBoxButtons.OK
                            , System.Windows.Forms.MessageBoxIcon.Hand);
                }

                // The dialog closes after the report whether all, some or none of the tables were
                // transferred.
                this.Dispose();
            }
        }
        #endregion
    }
}
