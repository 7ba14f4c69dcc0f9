/*
 * Lets the user assign payment types to a store and remove them, using two grids: all payment
 * types on the left and the store's assigned types on the right. On load, LoadTOP takes the store
 * from the parent form and calls GetTOPInfo, which fills both grids. Every query goes through
 * storeOp into the form's shared DataHelper, so each result has to be read before the next query
 * replaces it. After a successful assign or unassign, the assigned grid is reloaded and the base
 * form's ListView is rebuilt from the same DataHelper.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class TOPAsignForm : Pritelor.Suite.Forms.TemplateForm
	{
        /// <summary>
        /// Writes its results into this.DataHelper once LoadTOP hands it that helper, so it is not
        /// ready for queries before then.
        /// </summary>
        StoreOperation storeOp = new StoreOperation();
        /// <summary>
        /// LoadTOP replaces this with the parent form's "Store" variable, so a value set through
        /// the property before load does not survive.
        /// </summary>
        Store store = new Store();

        public Store Store 
        {
            get { return this.store; }
            set { this.store = value; }        
        }

        /// <summary>
        /// When true, GetTOPInfo also reloads the full payment-type list. Assign and unassign set
        /// it false because only the store's assignments change, and Refresh sets it back to true.
        /// </summary>
        bool reloadList = true;
		
		public TOPAsignForm()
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

		protected override void InitializeControls()
		{
			base.InitializeControls();
			this.ShowButtonDetail = false;
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TOPAsignForm));
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.panelTermAdd = new System.Windows.Forms.Panel();
            this.panelTermSearch = new System.Windows.Forms.Panel();
            this.btnDeAsign = new System.Windows.Forms.Button();
            this.dgdAsignedTOP = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.btnAsign = new System.Windows.Forms.Button();
            this.dgdTOP = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.lblOptions = new System.Windows.Forms.Label();
            this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgdAsignedTOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTOP)).BeginInit();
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
            this.panelFilterGeneral.Size = new System.Drawing.Size(714, 293);
            // 
            // panelResultContent
            // 
            this.panelResultContent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelResultContent.Size = new System.Drawing.Size(730, 57);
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
            this.panelFilterTop.Size = new System.Drawing.Size(730, 293);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 25);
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
            this.panelTermSearch.Controls.Add(this.dgdAsignedTOP);
            this.panelTermSearch.Controls.Add(this.btnAsign);
            this.panelTermSearch.Controls.Add(this.dgdTOP);
            this.panelTermSearch.Controls.Add(this.lblOptions);
            this.panelTermSearch.Controls.Add(this.cmbStore);
            this.panelTermSearch.Controls.Add(this.lblID);
            this.panelTermSearch.Controls.Add(this.lblTerm);
            this.panelTermSearch.Controls.Add(this.groupBox2);
            this.panelTermSearch.Controls.Add(this.groupBox3);
            this.panelTermSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTermSearch.Location = new System.Drawing.Point(0, 0);
            this.panelTermSearch.Name = "panelTermSearch";
            this.panelTermSearch.Size = new System.Drawing.Size(714, 293);
            this.panelTermSearch.TabIndex = 74;
            // 
            // btnDeAsign
            // 
            this.btnDeAsign.Location = new System.Drawing.Point(304, 184);
            this.btnDeAsign.Name = "btnDeAsign";
            this.btnDeAsign.Size = new System.Drawing.Size(80, 24);
            this.btnDeAsign.TabIndex = 335;
            this.btnDeAsign.Text = "<< Quitar";
            this.btnDeAsign.Click += new System.EventHandler(this.btnDeAsign_Click);
            // 
            // dgdAsignedTOP
            // 
            this.dgdAsignedTOP.AllowExport = true;
            this.dgdAsignedTOP.AllowImport = false;
            this.dgdAsignedTOP.AllowNewRow = true;
            this.dgdAsignedTOP.AllowPrint = false;
            this.dgdAsignedTOP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dgdAsignedTOP.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdAsignedTOP.CaptionVisible = false;
            this.dgdAsignedTOP.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataReader;
            dataHelper1.Status = Pritelor.Api.Database.Status.Loaded;
            this.dgdAsignedTOP.DataHelper = dataHelper1;
            this.dgdAsignedTOP.DataMember = "";
            this.dgdAsignedTOP.DefaultName = null;
            this.dgdAsignedTOP.DeleteCommand = null;
            this.dgdAsignedTOP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAsignedTOP.InsertCommand = null;
            this.dgdAsignedTOP.KeyColumnIndex = 0;
            this.dgdAsignedTOP.Location = new System.Drawing.Point(392, 56);
            this.dgdAsignedTOP.Name = "dgdAsignedTOP";
            this.dgdAsignedTOP.PrintTemplate = null;
            this.dgdAsignedTOP.ReadOnly = true;
            this.dgdAsignedTOP.SingleSelect = false;
            this.dgdAsignedTOP.Size = new System.Drawing.Size(312, 227);
            this.dgdAsignedTOP.SqlCommand = null;
            this.dgdAsignedTOP.TabIndex = 334;
            this.dgdAsignedTOP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle37,
            this.dataGridTableStyle29,
            this.dataGridTableStyle27,
            this.dataGridTableStyle25,
            this.dataGridTableStyle16,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
            this.dataGridTableStyle10,
            this.dataGridTableStyle7,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4});
            this.dgdAsignedTOP.UpdateCommand = null;
            this.dgdAsignedTOP.UseCheckBoxColumn = false;
            this.dgdAsignedTOP.VoidEdit = false;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdAsignedTOP;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdAsignedTOP;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdAsignedTOP;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdAsignedTOP;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdAsignedTOP;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdAsignedTOP;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdAsignedTOP;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdAsignedTOP;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdAsignedTOP;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdAsignedTOP;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdAsignedTOP;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnAsign
            // 
            this.btnAsign.Location = new System.Drawing.Point(304, 152);
            this.btnAsign.Name = "btnAsign";
            this.btnAsign.Size = new System.Drawing.Size(80, 24);
            this.btnAsign.TabIndex = 333;
            this.btnAsign.Text = "Asignar >>";
            this.btnAsign.Click += new System.EventHandler(this.btnAsign_Click);
            // 
            // dgdTOP
            // 
            this.dgdTOP.AllowExport = true;
            this.dgdTOP.AllowImport = false;
            this.dgdTOP.AllowNewRow = true;
            this.dgdTOP.AllowPrint = false;
            this.dgdTOP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dgdTOP.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdTOP.CaptionVisible = false;
            this.dgdTOP.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataReader;
            dataHelper2.Status = Pritelor.Api.Database.Status.Loaded;
            this.dgdTOP.DataHelper = dataHelper2;
            this.dgdTOP.DataMember = "";
            this.dgdTOP.DefaultName = null;
            this.dgdTOP.DeleteCommand = null;
            this.dgdTOP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdTOP.InsertCommand = null;
            this.dgdTOP.KeyColumnIndex = 0;
            this.dgdTOP.Location = new System.Drawing.Point(16, 56);
            this.dgdTOP.Name = "dgdTOP";
            this.dgdTOP.PrintTemplate = null;
            this.dgdTOP.ReadOnly = true;
            this.dgdTOP.SingleSelect = false;
            this.dgdTOP.Size = new System.Drawing.Size(280, 227);
            this.dgdTOP.SqlCommand = null;
            this.dgdTOP.TabIndex = 123;
            this.dgdTOP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle38,
            this.dataGridTableStyle30,
            this.dataGridTableStyle28,
            this.dataGridTableStyle26,
            this.dataGridTableStyle17,
            this.dataGridTableStyle15,
            this.dataGridTableStyle13,
            this.dataGridTableStyle11,
            this.dataGridTableStyle8,
            this.dataGridTableStyle6});
            this.dgdTOP.UpdateCommand = null;
            this.dgdTOP.UseCheckBoxColumn = false;
            this.dgdTOP.VoidEdit = false;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdTOP;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdTOP;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdTOP;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdTOP;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdTOP;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdTOP;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdTOP;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdTOP;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdTOP;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdTOP;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblOptions
            // 
            this.lblOptions.AutoSize = true;
            this.lblOptions.Location = new System.Drawing.Point(392, 7);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(128, 13);
            this.lblOptions.TabIndex = 70;
            this.lblOptions.Text = "Tipos de Pago Asignados";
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
            this.lblTerm.Size = new System.Drawing.Size(76, 13);
            this.lblTerm.TabIndex = 54;
            this.lblTerm.Text = "Tipos de Pago";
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
            // TOPAsignForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(730, 404);
            this.HeightFilter = 325;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(736, 436);
            this.MinimumSize = new System.Drawing.Size(736, 436);
            this.Name = "TOPAsignForm";
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowDataGridResult = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Asignación de Tipos de Pago";
            this.Load += new System.EventHandler(this.TOPAsignForm_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgdAsignedTOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTOP)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region Form Events

        private void TOPAsignForm_Load(object sender, EventArgs e)
        {
            this.Size = new System.Drawing.Size(736, 464);
            LoadTOP();
        }

        #endregion

        #region Private Methods

        private void LoadTOP()
        {
            // If the parent's store has an ID of 0 or less, the form closes without loading
            // anything.
            store = (Store)this.ParentForm.Variables["Store"];
            if (store.ID > 0)
            {
                this.cmbStore.Items.Add(store.Name); this.cmbStore.Text = store.Name;
                this.cmbStore.Items.Add("");
                this.cmbStore.Text = "";
                // This must happen before GetTOPInfo, which reads every result from
                // this.DataHelper.
                storeOp.DataHelper = this.DataHelper;

                GetTOPInfo();
            }
            else
                this.Close();
        }

        private void GetTOPInfo()
        {
            // One table serves both queries: the full list is queried with it empty, and the store
            // id is added only afterwards.
            Hashtable parameters = new Hashtable();

            if (reloadList)
            {
                storeOp.GetPaymentTypes(parameters);
                // The table is taken at once because the assigned-types query below replaces
                // DataHelper's contents.
                dataTableTOP = this.DataHelper.DataTable;
                this.dgdTOP.DataSource = dataTableTOP;
                this.dgdTOP.ColumnHashTable = this.DataHelper.ColumnHashTable;
                this.dgdTOP.SetColumnNames();
            }

            parameters.Add("@store_id@",store.ID.ToString(), "True");
            storeOp.GetAsignedPaymentTypes(parameters);
            dataTableAsTOP = this.DataHelper.DataTable;
            this.dgdAsignedTOP.DataSource = dataTableAsTOP;
            this.dgdAsignedTOP.ColumnHashTable = this.DataHelper.ColumnHashTable;
            this.dgdAsignedTOP.SetColumnNames();
        }

        #endregion

        #region Button Asign Events

        private void btnAsign_Click(object sender, System.EventArgs e)
        {
            // An index of -1 means no row is current, so the click does nothing.
            if (this.dgdTOP.CurrentRowIndex != -1)
            {
                bool alreadyAdsigned = false;
                int index = this.dgdTOP.CurrentRowIndex;
                Object[] vector = new Object[2];
                // Compares the first column as strings and does not stop at the first match. For
                // example, a selected id 3 matches an assigned row whose first cell is "3".
                for (int i = 0; i < dataTableAsTOP.Rows.Count; i++)
                {
                    // The grid's current row index is resolved through the grid's view,
                    // so it follows the order the grid shows, sorted or not.
                    if (dgdTOP.View[index][0].ToString() == dataTableAsTOP.Rows[i][0].ToString())
                        alreadyAdsigned = true;
                }

                if (!alreadyAdsigned)
                {
                    Hashtable parameters = new Hashtable();
                    // Column 0 holds the payment type id and column 1 its name; only the id is
                    // sent to AsignPaymentTypes.
                    vector[0] = dgdTOP.View[index][0];
                    vector[1] = dgdTOP.View[index][1];
                    parameters.Add("@store_id@", store.ID, "True");
                    parameters.Add("@payment_type_id@", vector[0], "True");
                    if (storeOp.AsignPaymentTypes(parameters))
                    {
                        reloadList = false;
                        GetTOPInfo();
                        // After GetTOPInfo, DataHelper holds the assigned-types result. Its
                        // payment_type_id and name fields refill the base form's control, which is
                        // cast to a ListView.
                        ListView listView = (ListView)this.Control;
                        listView.Items.Clear();
                        string[] items = new string[2];
                        while (this.DataHelper.Next())
                        {
                            items[0] = this.DataHelper.FieldValue("payment_type_id").ToString();
                            items[1] = this.DataHelper.FieldValue("name").ToString();
                            listView.Items.Add(new ListViewItem(items));
                        }
                    }
                }
                else
                    MessageBox.Show("No es posible asignar 2 veces el mismo tipo de pago", "Asignación Incorrecta", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region Button DeAsign Events

        private void btnDeAsign_Click(object sender, System.EventArgs e)
        {
            if (this.dgdAsignedTOP.CurrentRowIndex != -1)
            {
                int index = this.dgdAsignedTOP.CurrentRowIndex;
                Hashtable parameters = new Hashtable();
                parameters.Add("@store_id@",store.ID, "True");
                // The id comes from the assigned grid's view row, so the selection is resolved in
                // the order the grid shows.
                parameters.Add("@payment_type_id@", dgdAsignedTOP.View[index][0].ToString(), "True");
                if (storeOp.UnAsignPaymentTypes(parameters))
                {
                    // Only the assigned grid and ListView are refreshed here, the same way as in
                    // btnAsign_Click.
                    reloadList = false;
                    GetTOPInfo();
                    ListView listView = (ListView)this.Control;
                    listView.Items.Clear();
                    string[] items = new string[2];
                    while (this.DataHelper.Next())
                    {
                        items[0] = this.DataHelper.FieldValue("payment_type_id").ToString();
                        items[1] = this.DataHelper.FieldValue("name").ToString();
                        listView.Items.Add(new ListViewItem(items));
                    }
                }
            }
        }

        #endregion

        #region Toolbar Events

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Unlike assign and unassign, Refresh reloads both grids.
            this.reloadList = true;
            GetTOPInfo();
        }
        #endregion
	}
}
