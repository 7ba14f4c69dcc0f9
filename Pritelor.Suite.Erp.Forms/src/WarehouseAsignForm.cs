/*
 * Lets a user link warehouses to one branch, which is taken from the parent form's "Store"
 * variable. The left grid lists all warehouses and the right grid lists the ones already linked to
 * that branch. On load, LoadWarehouses either closes the form or fills the branch combo and calls
 * GetWrhsInfo, which runs the queries through storeOp and binds each result from the form's
 * DataHelper to its grid. The assign and remove buttons send one link change through storeOp. On
 * success they call GetWrhsInfo with reloadList false and rebuild the caller's ListView from what
 * DataHelper then holds. The state shared by these steps is store, storeOp, the two DataTables and
 * reloadList, which Refresh sets back to true.
 */
namespace Pritelor.Suite.Erp.Forms
{
    #region Namespaces

    using System;
    using System.Windows.Forms;
    using System.Data;


    using Pritelor.Next.Collections;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Suite.Core.General;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Forms;
    using ListView = System.Windows.Forms.ListView;


    #endregion

    /// <summary>
    /// Summary description for WarehouseAsignForm.
    /// </summary>
    public class WarehouseAsignForm : TemplateForm
    {
        #region Global Variables

        #region Form Controls

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblTerm;
        private System.Windows.Forms.Panel panelTermAdd;
        private System.Windows.Forms.Panel panelTermSearch;
        private Pritelor.Next.Windows.Forms.DataGrid dgdWarehouses;
        private System.Windows.Forms.Button btnAsign;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private Pritelor.Next.Windows.Forms.DataGrid dgdAsignedWarehouses;

        #endregion

        /// <summary>
        /// Owns the components created with it, including both custom grids, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Linked warehouses for the current branch, rebound on every GetWrhsInfo call. Column 0 is
        /// compared as the warehouse ID and column 2 is read as the priority.
        /// </summary>
        private DataTable dataTableAsWrhs;
        private Button btnDeAsign;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTableStyle dataGridTableStyle6;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskPriority;
        private DataGridTableStyle dataGridTableStyle7;
        private DataGridTableStyle dataGridTableStyle8;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private DataGridTableStyle dataGridTableStyle10;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTableStyle dataGridTableStyle13;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle15;
        /// <summary>
        /// The full warehouse list, replaced only when GetWrhsInfo runs with reloadList true.
        /// </summary>
        private DataTable dataTableWrhs;
        private DataGridTableStyle dataGridTableStyle29;
        private DataGridTableStyle dataGridTableStyle30;
        private Store store = new Store();
        public Store Store
        {
            get { return store; }
            set { store = value; }
        }

        /// <summary>
        /// LoadWarehouses points this at the form's DataHelper before any query runs. Its results
        /// are then read back through this.DataHelper, not through storeOp.
        /// </summary>
        private Pritelor.Suite.Core.Operations.StoreOperation storeOp = new StoreOperation();
        /// <summary>
        /// Starts true so the first GetWrhsInfo call fetches the full list. The assign and remove
        /// handlers set it to false, and Refresh sets it back to true.
        /// </summary>
        private bool reloadList = true;
        #endregion

        #region Initialize and Dispose

        /// <summary>
        /// Create a new instance of <see cref="WarehouseAsignForm"/>.
        /// </summary>
        public WarehouseAsignForm() : base()
        {
            // Only wires controls and handlers. No data is queried until the Load event runs
            // LoadWarehouses.
            InitializeComponent();
        }

        /// <summary>
        /// Clean the resources used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Gives each grid its own DataHelper and hooks the Load, assign, remove, Refresh and Close
        /// handlers. It hides most of the base toolbar and sets equal minimum and maximum sizes,
        /// which fixes the form at 736x436.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.panelTermAdd = new System.Windows.Forms.Panel();
            this.panelTermSearch = new System.Windows.Forms.Panel();
            this.btnDeAsign = new System.Windows.Forms.Button();
            this.dgdAsignedWarehouses = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.btnAsign = new System.Windows.Forms.Button();
            this.dgdWarehouses = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.lblOptions = new System.Windows.Forms.Label();
            this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskPriority = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblTerm = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panelTermSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAsignedWarehouses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdWarehouses)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 382);
            this.panelBottom.Size = new System.Drawing.Size(730, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelTermSearch);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(714, 318);
            // 
            // panelResultContent
            // 
            this.panelResultContent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelResultContent.Size = new System.Drawing.Size(730, 32);
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Limpiar";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(642, 8);
            this.buttonSearch.Text = "Refrescar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(730, 318);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 0);
            this.panelResultContentBottom.Size = new System.Drawing.Size(730, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(768, 16);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(0, 13);
            this.labelResult.Text = "";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Text = "Recargar";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(642, 8);
            this.buttonCancel.Text = "Cerrar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelTermAdd);
            this.panelDetailContent.Size = new System.Drawing.Size(730, 0);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Text = "Editar";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Text = "Eliminar";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Text = "Agregar";
            // 
            // panelTermAdd
            // 
            this.panelTermAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTermAdd.Location = new System.Drawing.Point(0, 0);
            this.panelTermAdd.Name = "panelTermAdd";
            this.panelTermAdd.Size = new System.Drawing.Size(730, 0);
            this.panelTermAdd.TabIndex = 57;
            // 
            // panelTermSearch
            // 
            this.panelTermSearch.Controls.Add(this.btnDeAsign);
            this.panelTermSearch.Controls.Add(this.dgdAsignedWarehouses);
            this.panelTermSearch.Controls.Add(this.btnAsign);
            this.panelTermSearch.Controls.Add(this.dgdWarehouses);
            this.panelTermSearch.Controls.Add(this.lblOptions);
            this.panelTermSearch.Controls.Add(this.cmbStore);
            this.panelTermSearch.Controls.Add(this.mskPriority);
            this.panelTermSearch.Controls.Add(this.lblCode);
            this.panelTermSearch.Controls.Add(this.lblID);
            this.panelTermSearch.Controls.Add(this.lblTerm);
            this.panelTermSearch.Controls.Add(this.groupBox2);
            this.panelTermSearch.Controls.Add(this.groupBox3);
            this.panelTermSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTermSearch.Location = new System.Drawing.Point(0, 0);
            this.panelTermSearch.Name = "panelTermSearch";
            this.panelTermSearch.Size = new System.Drawing.Size(714, 318);
            this.panelTermSearch.TabIndex = 74;
            // 
            // btnDeAsign
            // 
            this.btnDeAsign.Location = new System.Drawing.Point(304, 192);
            this.btnDeAsign.Name = "btnDeAsign";
            this.btnDeAsign.Size = new System.Drawing.Size(80, 24);
            this.btnDeAsign.TabIndex = 335;
            this.btnDeAsign.Text = "<< Quitar";
            this.btnDeAsign.Click += new System.EventHandler(this.btnDeAsign_Click);
            // 
            // dgdAsignedWarehouses
            // 
            this.dgdAsignedWarehouses.AllowExport = true;
            this.dgdAsignedWarehouses.AllowImport = false;
            this.dgdAsignedWarehouses.AllowNewRow = true;
            this.dgdAsignedWarehouses.AllowPrint = false;
            this.dgdAsignedWarehouses.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left);
            this.dgdAsignedWarehouses.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdAsignedWarehouses.CaptionVisible = false;
            this.dgdAsignedWarehouses.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SQLServer;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Browseable;
            dataHelper1.Status = Pritelor.Api.Database.Status.Active;
            this.dgdAsignedWarehouses.DataHelper = dataHelper1;
            this.dgdAsignedWarehouses.DataMember = "";
            this.dgdAsignedWarehouses.DefaultName = null;
            this.dgdAsignedWarehouses.DeleteCommand = null;
            this.dgdAsignedWarehouses.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAsignedWarehouses.InsertCommand = null;
            this.dgdAsignedWarehouses.KeyColumnIndex = 0;
            this.dgdAsignedWarehouses.Location = new System.Drawing.Point(392, 56);
            this.dgdAsignedWarehouses.Name = "dgdAsignedWarehouses";
            this.dgdAsignedWarehouses.PrintTemplate = null;
            this.dgdAsignedWarehouses.ReadOnly = true;
            this.dgdAsignedWarehouses.SingleSelect = false;
            this.dgdAsignedWarehouses.Size = new System.Drawing.Size(312, 252);
            this.dgdAsignedWarehouses.SqlCommand = null;
            this.dgdAsignedWarehouses.TabIndex = 334;
            this.dgdAsignedWarehouses.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle29,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
            this.dataGridTableStyle10,
            this.dataGridTableStyle7,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4});
            this.dgdAsignedWarehouses.UpdateCommand = null;
            this.dgdAsignedWarehouses.UseCheckBoxColumn = false;
            this.dgdAsignedWarehouses.VoidEdit = false;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdAsignedWarehouses;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdAsignedWarehouses;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdAsignedWarehouses;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdAsignedWarehouses;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdAsignedWarehouses;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdAsignedWarehouses;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdAsignedWarehouses;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnAsign
            // 
            this.btnAsign.Location = new System.Drawing.Point(304, 160);
            this.btnAsign.Name = "btnAsign";
            this.btnAsign.Size = new System.Drawing.Size(80, 24);
            this.btnAsign.TabIndex = 333;
            this.btnAsign.Text = "Asignar >>";
            this.btnAsign.Click += new System.EventHandler(this.btnAsign_Click);
            // 
            // dgdWarehouses
            // 
            this.dgdWarehouses.AllowExport = true;
            this.dgdWarehouses.AllowImport = false;
            this.dgdWarehouses.AllowNewRow = true;
            this.dgdWarehouses.AllowPrint = false;
            this.dgdWarehouses.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left);
            this.dgdWarehouses.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdWarehouses.CaptionVisible = false;
            this.dgdWarehouses.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SQLServer;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Browseable;
            dataHelper2.Status = Pritelor.Api.Database.Status.Active;
            this.dgdWarehouses.DataHelper = dataHelper2;
            this.dgdWarehouses.DataMember = "";
            this.dgdWarehouses.DefaultName = null;
            this.dgdWarehouses.DeleteCommand = null;
            this.dgdWarehouses.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdWarehouses.InsertCommand = null;
            this.dgdWarehouses.KeyColumnIndex = 0;
            this.dgdWarehouses.Location = new System.Drawing.Point(16, 56);
            this.dgdWarehouses.Name = "dgdWarehouses";
            this.dgdWarehouses.PrintTemplate = null;
            this.dgdWarehouses.ReadOnly = true;
            this.dgdWarehouses.SingleSelect = false;
            this.dgdWarehouses.Size = new System.Drawing.Size(280, 252);
            this.dgdWarehouses.SqlCommand = null;
            this.dgdWarehouses.TabIndex = 123;
            this.dgdWarehouses.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle30,
            this.dataGridTableStyle15,
            this.dataGridTableStyle13,
            this.dataGridTableStyle11,
            this.dataGridTableStyle8,
            this.dataGridTableStyle6});
            this.dgdWarehouses.UpdateCommand = null;
            this.dgdWarehouses.UseCheckBoxColumn = false;
            this.dgdWarehouses.VoidEdit = false;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdWarehouses;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdWarehouses;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdWarehouses;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdWarehouses;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdWarehouses;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdWarehouses;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblOptions
            // 
            this.lblOptions.AutoSize = true;
            this.lblOptions.Location = new System.Drawing.Point(392, 7);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(111, 13);
            this.lblOptions.TabIndex = 70;
            this.lblOptions.Text = "Almacenes Asignados";
            // 
            // cmbStore
            // 
            this.cmbStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.ItemHeight = 13;
            this.cmbStore.Location = new System.Drawing.Point(112, 25);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(140, 21);
            this.cmbStore.TabIndex = 68;
            // 
            // mskPriority
            // 
            this.mskPriority.AllowBlank = true;
            this.mskPriority.AllowQuotes = false;
            this.mskPriority.ExpErrorMessage = "";
            this.mskPriority.Expression = "";
            this.mskPriority.ForceValidation = false;
            this.mskPriority.Location = new System.Drawing.Point(304, 72);
            this.mskPriority.Masked = Pritelor.Next.Windows.Forms.Mask.Int;
            this.mskPriority.Max = 1.7976931348623157E+308;
            this.mskPriority.Min = 0;
            this.mskPriority.Name = "mskPriority";
            this.mskPriority.RangeValidator = false;
            this.mskPriority.Size = new System.Drawing.Size(56, 20);
            this.mskPriority.TabIndex = 59;
            this.mskPriority.Text = "1";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(304, 56);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(51, 13);
            this.lblCode.TabIndex = 58;
            this.lblCode.Text = "Prioridad:";
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(15, 28);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(76, 13);
            this.lblID.TabIndex = 56;
            this.lblID.Text = "Suc. a Asignar";
            // 
            // lblTerm
            // 
            this.lblTerm.AutoSize = true;
            this.lblTerm.Location = new System.Drawing.Point(7, 7);
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Size = new System.Drawing.Size(59, 13);
            this.lblTerm.TabIndex = 54;
            this.lblTerm.Text = "Almacenes";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(400, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(304, 4);
            this.groupBox2.TabIndex = 71;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(15, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(237, 4);
            this.groupBox3.TabIndex = 55;
            this.groupBox3.TabStop = false;
            // 
            // WarehouseAsignForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(730, 404);
            this.HeightFilter = 350;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(736, 436);
            this.MinimumSize = new System.Drawing.Size(736, 436);
            this.Name = "WarehouseAsignForm";
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowDataGridResult = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Asignación de Almacenes";
            this.Load += new System.EventHandler(this.WarehouseAsignForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelTermSearch.ResumeLayout(false);
            this.panelTermSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAsignedWarehouses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdWarehouses)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// All loading starts here rather than in the constructor.
        /// </summary>
        private void WarehouseAsignForm_Load(object sender, System.EventArgs e)
        {
            LoadWarehouses();
        }

        private void LoadWarehouses()
        {
            // The branch comes from the parent form's "Store" variable. An ID of 0 or less closes
            // the form without loading anything.
            store = (Core.General.Store)this.ParentForm.Variables["Store"];
            if (store.ID > 0)
            {
                // The combo holds only this one branch, so the user cannot pick another.
                this.cmbStore.Items.Add(store.Name);
                this.cmbStore.Text = store.Name;
                // This must come before GetWrhsInfo, because every query result is read back
                // through this.DataHelper.
                storeOp.DataHelper = this.DataHelper;
                this.GetWrhsInfo();
            }
            else
                this.Close();
        }

        /// <summary>
        /// Reloads the linked warehouses for the current branch and suggests the next priority.
        /// When reloadList is false, the cached list of all warehouses is kept.
        /// </summary>
        private void GetWrhsInfo()
        {
            // Becomes true if any linked row's column 2 reads exactly "1". With no linked rows it
            // stays false, so the suggestion is "1".
            bool priority = false;
            // A new parameter table on each call, shared by both queries in this call.
            Hashtable columnHashTableWrh = new Hashtable();
            if (reloadList)
            {
                storeOp.GetWarehouses(columnHashTableWrh);
                dataTableWrhs = this.DataHelper.DataTable;
                this.dgdWarehouses.DataSource = dataTableWrhs;
                this.dgdWarehouses.ColumnHashTable = this.DataHelper.ColumnHashTable;
                this.dgdWarehouses.SetColumnNames();
            }
            // This is added after GetWarehouses has used the same table, so the first query runs
            // without the branch filter.
            columnHashTableWrh.Add("@store_id@", store.ID.ToString(), "True");
            storeOp.GetAsignedWarehouses(columnHashTableWrh);
            // DataHelper.DataTable holds whichever result was loaded last, so each table is read
            // right after its own query.
            dataTableAsWrhs = this.DataHelper.DataTable;
            this.dgdAsignedWarehouses.DataSource = dataTableAsWrhs;
            this.dgdAsignedWarehouses.ColumnHashTable = this.DataHelper.ColumnHashTable;
            this.dgdAsignedWarehouses.SetColumnNames();

            // The loop has no break, so every linked row is checked, but one match is enough to
            // set the flag.
            for (int i = 0; i < dataTableAsWrhs.Rows.Count; i++)
            {
                if (dataTableAsWrhs.Rows[i][2].ToString() == "1")
                    priority = true;
            }
            // The suggested priority is 2 when any linked row already has priority "1", and 1
            // otherwise. For example, linked priorities {1, 3} give 2, and {2} gives 1.
            if (priority)
                this.mskPriority.Text = "2";
            else
                this.mskPriority.Text = "1";
            
        }

        /// <summary>
        /// Validates the priority, then refuses the link if the selected warehouse is already in
        /// the branch's list, or if priority "1" is requested while some linked row already holds
        /// "1". Only then does it save and refresh both the grid and the caller's list.
        /// </summary>
        private void btnAsign_Click(object sender, System.EventArgs e)
        {
            // Starts true. Only the parse block below can clear it.
            bool validpriority = true;
            try
            {
                // A non-numeric or overflowing entry throws here and shows the message. A parsed
                // value below 1 only clears the flag, so the click does nothing and no message is
                // shown.
                int.Parse(mskPriority.Text);
                if (Convert.ToInt32(mskPriority.Text) < 1)
                {
                    validpriority = false;                    
                }
            }
            catch (Exception ex)
            {                
                // The exception text is not used. The user sees only the fixed message below.
                ex.ToString();
                MessageBox.Show("Favor de asignar una prioridad válida", "Prioridad Incorrecta",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                validpriority = false;
            }
            // The non-short-circuit & still evaluates both sides. It makes no difference here
            // because both operands are plain values.
            if (this.dgdWarehouses.CurrentRowIndex != -1 & validpriority)
            {
                // Both flags are reset on each click, so a refused attempt does not affect the
                // next one.
                bool warehouseRepeated = false;
                bool priorityOneTaken = false;
                // Holds the warehouse ID, column 1 of the selected row and the priority text. Only
                // slots 0 and 2 become query parameters.
                object [] newAssignment = new object[3];
                // Column 0 is compared as the warehouse ID in both tables and column 2 is read as
                // the priority. Both checks run in one pass over the linked rows.
                for (int i = 0; i < dataTableAsWrhs.Rows.Count; i++)
                {
                    if (dataTableAsWrhs.Rows[i][2].ToString() == "1")
                    {
                        // This is a plain text comparison, so "01" passes the int check above but
                        // is not caught here as priority 1.
                        if (mskPriority.Text == "1")
                            priorityOneTaken = true;
                    }
                    // Both sides are compared as strings, so a selected ID of 7 matches a linked
                    // row whose column 0 reads "7".
                    if (this.dgdWarehouses.GetCurrentCellValue(0).ToString() == dataTableAsWrhs.Rows[i][0].ToString())
                    {
                        warehouseRepeated = true;
                    }
                }
                if(!warehouseRepeated)
                {
                    if (!priorityOneTaken)
                    {
                        // A new table per click, so parameters from an earlier click are never
                        // carried over.
                        Hashtable columnHashTable = new Hashtable();
                        newAssignment[0] = this.dgdWarehouses.GetCurrentCellValue(0);
                        newAssignment[1] = this.dgdWarehouses.GetCurrentCellValue(1);
                        // The priority goes to the query as the raw text from the box, not as the
                        // parsed number.
                        newAssignment[2] = mskPriority.Text;

                        columnHashTable.Add("@store_id@", store.ID, "True");
                        columnHashTable.Add("@wrhs_id@", newAssignment[0], "True");
                        columnHashTable.Add("@priority@", newAssignment[2], "True");

                        // On a false result nothing is shown, and the grids and caller's list keep
                        // their old contents.
                        if (storeOp.AsignWarehouses(columnHashTable))
                        {
                            // Only the linked list changed, so the full warehouse list is not
                            // fetched again.
                            reloadList = false;
                            this.GetWrhsInfo();
                            // This reads DataHelper after GetWrhsInfo, so the ListView is rebuilt
                            // from the linked-warehouses result that was just loaded. It must stay
                            // after that call. The cast assumes the caller's Control is a
                            // ListView.
                            ListView warehouseList = (ListView)this.Control;
                            warehouseList.Items.Clear();
                            // The same array is reused for every row. That is fine as long as
                            // ListViewItem copies the values when it is built.
                            string[] itemTexts = new string[2];
                            while (this.DataHelper.Next())
                            {
                                itemTexts[0] = this.DataHelper.FieldValue("wrhs_id").ToString();
                                itemTexts[1] = this.DataHelper.FieldValue("name").ToString();
                                warehouseList.Items.Add(new ListViewItem(itemTexts));
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("No es posible asignar prioridad 1 a mas de un almacén", "Asignación Incorrecta",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("No es posible asignar 2 veces el mismo almacén", "Asignación Incorrecta",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Unlinks the warehouse in the right grid's current row. Unlike assigning, it runs no
        /// priority or duplicate checks and asks for no confirmation.
        /// </summary>
        private void btnDeAsign_Click(object sender, System.EventArgs e)
        {
            // With no current row in the linked grid, the click does nothing.
            if (this.dgdAsignedWarehouses.CurrentRowIndex != -1)
            {
                Hashtable columnHashTable = new Hashtable();
                columnHashTable.Add("@store_id@", store.ID, "True");
                // The warehouse is read from the grid's current row, which follows the grid's
                // sort order.
                columnHashTable.Add("@wrhs_id@", this.dgdAsignedWarehouses.GetCurrentCellValue(0).ToString(), "True");

                // The caller's list is cleared and refilled only when the unlink succeeds. On
                // failure, both grids and the list keep their old contents.
                if (storeOp.UnAsignWarehouses(columnHashTable))
                {
                    // Only the links changed, so the cached full warehouse list is kept.
                    reloadList = false;
                    this.GetWrhsInfo();
                    // This repeats the rebuild in btnAsign_Click, reading the linked result that
                    // GetWrhsInfo just left in DataHelper, so it must stay after that call.
                    ListView warehouseList = (ListView)this.Control;
                    warehouseList.Items.Clear();
                    string[] itemTexts = new string[2];
                    while (this.DataHelper.Next())
                    {
                        itemTexts[0] = this.DataHelper.FieldValue("wrhs_id").ToString();
                        itemTexts[1] = this.DataHelper.FieldValue("name").ToString();
                        warehouseList.Items.Add(new ListViewItem(itemTexts));
                    }
                }
            }
        }

        /// <summary>
        /// Nothing is pending here, because each assign or remove is saved when its button is
        /// clicked.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to the base form's search button, which is labelled "Refrescar" in
        /// InitializeComponent.
        /// </summary>
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            // Refresh fetches the full warehouse list again, as well as the linked list.
            reloadList = true;
            this.GetWrhsInfo();
        }
    };
}
