/*
 * Shows the waiters of the current store in a read-only grid and passes the selected one to a
 * detail dialog. When the controls are set up, the store, point-of-sale and warehouse IDs are read
 * from the session first, because the waiter query filters on the store ID. The waiter list is
 * loaded through a POSCashier that shares the form's DataHelper, and the grid is bound to that
 * helper's table. Consult, or a double-click on the grid, copies the current row into Variables
 * and lets the label button go ahead, or cancels it when no row is selected.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Pritelor.Suite.Core.General;


namespace Pritelor.Suite.Erp.Forms
{
    public class POSWaiterAdminInit : Pritelor.Suite.Forms.SuiteForm
    {
        private System.Windows.Forms.Button btnWaiterRefresh;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnWaiterConsult;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private Pritelor.Next.Windows.Forms.DataGrid dgdWaiter;
        private Pritelor.Next.Windows.Forms.StyledToolbar styledToolbar1;
        private System.Windows.Forms.Button btnClose;
        private DataGridTableStyle dataGridTableStyle2;
        private System.ComponentModel.Container components = null;

        private Pritelor.Next.Collections.Hashtable posParams;
        /// <summary>
        /// Each ID stays -1 only if reading the session fails before it is assigned; for example,
        /// if posID fails, storeID is already set and posID and wrhsID stay -1.
        /// </summary>
        private int storeID = -1, posID = -1, wrhsID = -1;
        private Core.General.POSCashier objCashier = new POSCashier();
        /// <summary>
        /// Sent to the waiter query as the employee type filter.
        /// </summary>
        private int employeeTypeId = 7; // ID 7 = Mesero
        private DataGridTableStyle dataGridTableStyle3;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTableStyle dataGridTableStyle6;


        public POSWaiterAdminInit()
        {
            this.InitializeComponent();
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
            base.Dispose(disposing);
        }


        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(POSWaiterAdminInit));
            this.btnWaiterRefresh = new System.Windows.Forms.Button();
            this.lblBtnWaiterConsult = new Pritelor.Next.Windows.Forms.LabelButton();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdWaiter = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.styledToolbar1 = new Pritelor.Next.Windows.Forms.StyledToolbar();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgdWaiter)).BeginInit();
            this.styledToolbar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWaiterRefresh
            // 
            this.btnWaiterRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnWaiterRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWaiterRefresh.Location = new System.Drawing.Point(103, -1);
            this.btnWaiterRefresh.Name = "btnWaiterRefresh";
            this.btnWaiterRefresh.Size = new System.Drawing.Size(88, 27);
            this.btnWaiterRefresh.TabIndex = 5;
            this.btnWaiterRefresh.Text = "Actualizar";
            this.btnWaiterRefresh.Click += new System.EventHandler(this.btnWaiterRefresh_Click);
            // 
            // lblBtnWaiterConsult
            // 
            this.lblBtnWaiterConsult.BackColor = System.Drawing.Color.Transparent;
            this.lblBtnWaiterConsult.Cancel = false;
            this.lblBtnWaiterConsult.Control = null;
            this.lblBtnWaiterConsult.DialogAssemblyClass = "POSWaiterAdmin";
            this.lblBtnWaiterConsult.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnWaiterConsult.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnWaiterConsult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBtnWaiterConsult.Location = new System.Drawing.Point(16, -1);
            this.lblBtnWaiterConsult.Name = "lblBtnWaiterConsult";
            this.lblBtnWaiterConsult.ParentForm = this;
            this.lblBtnWaiterConsult.Size = new System.Drawing.Size(88, 27);
            this.lblBtnWaiterConsult.TabIndex = 4;
            this.lblBtnWaiterConsult.Text = "Consultar";
            this.lblBtnWaiterConsult.Click += new System.EventHandler(this.lblBtnWaiterConsult_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdWaiter;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "";
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdWaiter;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle6.MappingName = "";
            // 
            // dgdWaiter
            // 
            this.dgdWaiter.AllowExport = true;
            this.dgdWaiter.AllowImport = false;
            this.dgdWaiter.AllowNewRow = true;
            this.dgdWaiter.AllowPrint = false;
            this.dgdWaiter.BackgroundColor = System.Drawing.Color.White;
            this.dgdWaiter.CaptionVisible = false;
            this.dgdWaiter.ColumnHashTable = null;
            this.dgdWaiter.DataMember = "";
            this.dgdWaiter.DefaultName = null;
            this.dgdWaiter.DeleteCommand = null;
            this.dgdWaiter.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdWaiter.InsertCommand = null;
            this.dgdWaiter.KeyColumnIndex = 0;
            this.dgdWaiter.Location = new System.Drawing.Point(8, 32);
            this.dgdWaiter.Name = "dgdWaiter";
            this.dgdWaiter.PrintTemplate = null;
            this.dgdWaiter.SingleSelect = true;
            this.dgdWaiter.Size = new System.Drawing.Size(760, 456);
            this.dgdWaiter.SqlCommand = null;
            this.dgdWaiter.TabIndex = 3;
            this.dgdWaiter.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle6,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
            this.dgdWaiter.UpdateCommand = null;
            this.dgdWaiter.UseCheckBoxColumn = false;
            this.dgdWaiter.VoidEdit = false;
            this.dgdWaiter.DoubleClick += new System.EventHandler(this.dgdWaiter_DoubleClick);
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdWaiter;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle5.MappingName = "";
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdWaiter;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle4.MappingName = "";
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdWaiter;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "";
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdWaiter;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "";
            // 
            // styledToolbar1
            // 
            this.styledToolbar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar1.BackgroundImage")));
            this.styledToolbar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.styledToolbar1.Controls.Add(this.lblBtnWaiterConsult);
            this.styledToolbar1.Controls.Add(this.btnWaiterRefresh);
            this.styledToolbar1.Location = new System.Drawing.Point(0, 0);
            this.styledToolbar1.Name = "styledToolbar1";
            this.styledToolbar1.Size = new System.Drawing.Size(776, 25);
            this.styledToolbar1.TabIndex = 6;
            this.styledToolbar1.Text = "styledToolbar1";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(680, 496);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Cerrar";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // POSWaiterAdminInit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 15);
            this.ClientSize = new System.Drawing.Size(776, 526);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.styledToolbar1);
            this.Controls.Add(this.dgdWaiter);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(784, 560);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(784, 560);
            this.Name = "POSWaiterAdminInit";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Meseros";
            ((System.ComponentModel.ISupportInitialize)(this.dgdWaiter)).EndInit();
            this.styledToolbar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        protected override void InitializeControls()
        {
            base.InitializeControls();

            // Must run before LoadWaiterInitial, which sends storeID to the query.
            InitializeVariables();

            LoadWaiterInitial();
        }


        public void InitializeVariables()
        {
            try
            {
                storeID = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
                posID = Convert.ToInt32(this.AppSession.EnvVariables["posID"]);
                wrhsID = Convert.ToInt32(this.AppSession.EnvVariables["whrsID"]);
            }
            catch (Exception ex)
            {
                // The exception is dropped; the user is warned and any IDs not yet read keep -1.
                ex.ToString();
                System.Windows.Forms.MessageBox.Show("No se pudo accesar las variables de ambiente. \n Favor de abrir nuevamente la forma para evitar futuros problemas.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Carga la información sobre los meseros
        /// </summary>
        private void LoadWaiterInitial()
        {
            // A new POSCashier is built on every load, including each refresh, and given the
            // form's DataHelper, so the query result is read back from that shared helper.
            objCashier = new POSCashier();
            objCashier.DataHelper = this.DataHelper;

            posParams = new Pritelor.Next.Collections.Hashtable();
            // Both values are sent as strings, with the employee type before the store.
            posParams.Add("@employee_type_id@", employeeTypeId.ToString(), "False");
            posParams.Add("@store_id@", storeID.ToString(), "False");

            if(objCashier.SelectWaiterInitial(posParams))
            {
                dgdWaiter.DataSource = objCashier.DataHelper.DataTable;
                // The column map comes from this.DataHelper, the same helper that produced the
                // bound table.
                dgdWaiter.ColumnHashTable = this.DataHelper.ColumnHashTable;
                dgdWaiter.SetColumnNames();
                dgdWaiter.SetColumnSizes();
                // The grid is locked only after a successful bind; on failure the grid keeps
                // whatever it showed before.
                dgdWaiter.AllowNewRow = false;
                dgdWaiter.ReadOnly = true;
                dgdWaiter.VoidEdit = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No se pudo cargar la información de los meseros.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }


        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // With ControlBox off, this button is the form's only built-in way to close.
            Dispose();
        }


        private void btnWaiterRefresh_Click(object sender, EventArgs e)
        {
            LoadWaiterInitial();
        }


        private void lblBtnWaiterConsult_Click(object sender, EventArgs e)
        {
            // The code treats a negative ID as no row selected.
            int iUserId = dgdWaiter.GetCurrentRowId("usr_id");
            int iEmployeeId = Convert.ToInt32(dgdWaiter.GetCurrentCellValue("employee_id"));
            int status = 0;

            try
            {
                // An empty or non-numeric status falls back to 0 instead of stopping the consult.
                status = Convert.ToInt32(dgdWaiter.GetCurrentCellValue("empl_status"));
            }
            catch
            {
                status = 0;
            }
           
            if(iUserId >= 0)
            {
                // Variables is replaced on each consult with five entries describing the selected
                // waiter and the store.
                Variables = new System.Collections.Hashtable();
                Variables.Add("employee_id", iEmployeeId);
                Variables.Add("usr_id", iUserId);
                Variables.Add("employee_name", dgdWaiter.GetCurrentCellValue("employee_name").ToString());
                Variables.Add("status", status);
                Variables.Add("store_id", storeID);
                
                // With Cancel false the label button goes on to its configured dialog; with Cancel
                // true, below, it stops.
                lblBtnWaiterConsult.Cancel = false;
            }
            else
            {
                lblBtnWaiterConsult.Cancel = true;
                System.Windows.Forms.MessageBox.Show("Favor de seleccionar un registro", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Doble Click
        /// </summary>
        private void dgdWaiter_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click takes the same path as the Consult button, including the no-selection
            // check.
            lblBtnWaiterConsult.ForceClick();
        }
    }
}
