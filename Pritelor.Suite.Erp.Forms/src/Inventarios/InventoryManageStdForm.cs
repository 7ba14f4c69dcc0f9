/*
 * Edits the inventory recosting settings: whether recosting is global or per warehouse, whether
 * zero-cost products are included, and which product conditions and product statuses count as
 * recostable. When the template sets up its controls, LoadCurrentConfiguration reads the stored
 * configuration through InventoryOperation and binds four grids, arranged as two pairs of
 * recostable and not recostable lists. The arrow buttons move one row between the two tables of a
 * pair. The save button rebuilds comma-separated id lists from the recostable tables and writes
 * them back with the two flags. InventoryOperation and the form work through the form's shared
 * DataHelper, so each query result must be taken before the next query runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Next.Collections;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Erp.Forms.Inventarios
{
    /// <summary>
    /// Inherits its button bar, filter panels and DataHelper from TemplateForm; only the filter
    /// area is used, and its search and clear buttons are relabelled and rewired to save and close.
    /// </summary>
    public class InventoryManageStdForm : TemplateForm
    {
        #region Constructors
        /// <summary>
        /// Container that owns the four grids created in InitializeComponent; Dispose releases it
        /// only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox1;        
        /// <summary>
        /// Rows currently in the recostable condition list; replaced by the query result on load,
        /// edited in place by the arrow buttons, and read by SaveConfiguration.
        /// </summary>
        DataTable dataTableProductConditionRecost = new DataTable();
        /// <summary>
        /// Counterpart table of conditions that are not recostable; it receives rows removed from
        /// the recostable table and gives rows up when one is added back.
        /// </summary>
        DataTable dataTableProductConditionNotRecost = new DataTable();
        /// <summary>
        /// Runs the configuration queries and the save; its DataHelper is set to the form's
        /// DataHelper before each use.
        /// </summary>
        InventoryOperation invOp = new InventoryOperation();
        /// <summary>
        /// Text flag, "1" for global recosting and "0" for per warehouse; the initial value stands
        /// until a configuration row or a radio choice replaces it.
        /// </summary>
        string globalRecosting = "1";
        /// <summary>
        /// Text flag mirroring chkAllowCostZero, "1" when checked and "0" otherwise.
        /// </summary>
        string allowCostZero = "1";
        /// <summary>
        /// Comma-separated prod_status_id values of the recostable statuses, or "-1" when that list
        /// is empty.
        /// </summary>
        string productStatusIds = "-1";
        string productConditionIds = "-1";        
        /// <summary>
        /// Recostable and not recostable status tables, handled the same way as the condition pair
        /// above.
        /// </summary>
        DataTable dataTableProductStatusRecost = new DataTable();
        DataTable dataTableProductStatusNotRecost = new DataTable();

        public InventoryManageStdForm()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Copies the control state into the flag fields, rebuilds both id lists from the
        /// recostable tables, and passes them with the current user id to
        /// InventoryOperation.SaveConfiguration. A confirmation box appears only when that call
        /// returns true; on false nothing is shown here.
        /// </summary>
        private void SaveConfiguration()
        {
            // If neither radio button is checked, globalRecosting keeps whatever value it had from
            // the load or the previous save.
            if (rdbGlobal.Checked)
            {
                globalRecosting = "1";
            }
            else if (rdbByWarehouse.Checked)
            {
                globalRecosting = "0";
            }

            if (chkAllowCostZero.Checked)
            {
                allowCostZero = "1";
            }
            else
            {
                allowCostZero = "0";
            }

            // Joins the ids of live rows in table order: ids 4 and 9 give "4,9", a single id 4
            // gives "4". The reset to "-1" comes first so that an empty or fully deleted table
            // saves "-1" rather than the previous list.
            bool first = true;
            productConditionIds = "-1";
            foreach (DataRow dataRow in dataTableProductConditionRecost.Rows)
            {
                // Rows moved away by the arrow buttons can remain in the table in Deleted state;
                // reading a field of such a row throws DeletedRowInaccessibleException, and those
                // rows must not be saved anyway.
                if (dataRow.RowState != DataRowState.Deleted)
                {
                    if (first)
                    {
                        productConditionIds = dataRow["prod_cond_status_id"].ToString();
                        first = false;
                    }
                    else
                    {
                        productConditionIds = productConditionIds + "," + dataRow["prod_cond_status_id"].ToString();
                    }
                }
            }

            // Same join for statuses, so live ids 1 and 3 give "1,3".
            first = true;
            productStatusIds = "-1";
            foreach (DataRow dataRow in dataTableProductStatusRecost.Rows)
            {
                if (dataRow.RowState != DataRowState.Deleted)
                {
                    if (first)
                    {
                        productStatusIds = dataRow["prod_status_id"].ToString();
                        first = false;
                    }
                    else
                    {
                        productStatusIds = productStatusIds + "," + dataRow["prod_status_id"].ToString();
                    }
                }
            }           
            

            // This Hashtable is the three-argument type from the imported collections, not
            // System.Collections.Hashtable, which is not imported and has no three-argument Add.
            Hashtable ht = new Hashtable();
            ht.Add("@global_recosting@", globalRecosting, "True");
            ht.Add("@allow_cost_zero@", allowCostZero, "True");
            ht.Add("@product_status_ids@", productStatusIds, "True");
            ht.Add("@product_condition_ids@", productConditionIds, "True");

            ht.Add("@created_by@", AppSession.UserId.ToString(), "True");


            // Points the operation at the form's own DataHelper so the save goes through the same
            // helper as the loads.
            invOp.DataHelper = DataHelper;
            if (invOp.SaveConfiguration(ht))
            {
                System.Windows.Forms.MessageBox.Show("El registro ha sido modificado exitosamente",
                                                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Reads the stored configuration row and spreads it over the controls and the four grids.
        /// If the search fails or returns no rows, nothing changes: the radio buttons and checkbox
        /// keep their designer state and the tables stay the empty ones from the field
        /// initializers.
        /// </summary>
        private void LoadCurrentConfiguration()
        {
            invOp.DataHelper = DataHelper;
            // Only row 0 is read; any further rows are ignored.
            if (invOp.SearchCurrentConfiguration() && DataHelper.DataTable.Rows.Count > 0)
            {
                // All four values are copied out before the grid searches, because each later
                // search refills DataHelper.DataTable.
                globalRecosting = DataHelper.DataTable.Rows[0]["global_recosting"].ToString();
                allowCostZero = DataHelper.DataTable.Rows[0]["allow_cost_zero"].ToString();
                productConditionIds = DataHelper.DataTable.Rows[0]["product_condition_ids"].ToString();
                productStatusIds = DataHelper.DataTable.Rows[0]["product_status_ids"].ToString();

                // Any value other than "1", including the empty text a null column gives, selects
                // per warehouse.
                if (globalRecosting == "1")
                {
                    rdbGlobal.Checked = true;
                }
                else
                {
                    rdbByWarehouse.Checked = true;
                }

                if (allowCostZero == "1")
                {
                    chkAllowCostZero.Checked = true;
                }
                else
                {
                    chkAllowCostZero.Checked = false;
                }

                Hashtable ht = new Hashtable();
                // The id list is wrapped in parentheses, so "4,9" is sent as "(4,9)" and the
                // no-ids case as "(-1)"; the _not key below then gets the same list.
                ht.Add("@product_condition_ids@",
                                    "(" + productConditionIds + ")", "False");
                if (invOp.SearchProductConditionConfiguration(ht))
                {
                    // Taken right after the search that filled it, and the grid is bound to this
                    // table, so later row moves show up in the grid.
                    dataTableProductConditionRecost = DataHelper.DataTable;
                    dgdProductConditionRecost.DataSource = dataTableProductConditionRecost;
                    this.dgdProductConditionRecost.ColumnHashTable = DataHelper.ColumnHashTable;
                    dgdProductConditionRecost.SetColumnNames();
                    dgdProductConditionRecost.SetColumnSizes();

                    // Overrides the editable settings from InitializeComponent, so rows change
                    // only through the arrow buttons.
                    this.dgdProductConditionRecost.ReadOnly = true;
                    this.dgdProductConditionRecost.VoidEdit = true;
                    this.dgdProductConditionRecost.AllowNewRow = false;
                }

                // Cleared so that the previous key is not sent along with the next one.
                ht.Clear();
                ht.Add("@product_condition_ids_not@",
                                    "(" + productConditionIds + ")", "False");
                if (invOp.SearchProductConditionConfiguration(ht))
                {
                    dataTableProductConditionNotRecost = DataHelper.DataTable;
                    dgdProductConditionNotRecost.DataSource = dataTableProductConditionNotRecost;
                    this.dgdProductConditionNotRecost.ColumnHashTable = DataHelper.ColumnHashTable;
                    dgdProductConditionNotRecost.SetColumnNames();
                    dgdProductConditionNotRecost.SetColumnSizes();

                    this.dgdProductConditionNotRecost.ReadOnly = true;
                    this.dgdProductConditionNotRecost.VoidEdit = true;
                    this.dgdProductConditionNotRecost.AllowNewRow = false;
                }

                ht.Clear();
                ht.Add("@product_status_ids@",
                                    "(" + productStatusIds + ")", "False");
                if (invOp.SearchProductStatusConfiguration(ht))
                {
                    dataTableProductStatusRecost = DataHelper.DataTable;
                    dgdProductStatusRecost.DataSource = dataTableProductStatusRecost;
                    this.dgdProductStatusRecost.ColumnHashTable = DataHelper.ColumnHashTable;
                    dgdProductStatusRecost.SetColumnNames();
                    dgdProductStatusRecost.SetColumnSizes();

                    this.dgdProductStatusRecost.ReadOnly = true;
                    this.dgdProductStatusRecost.VoidEdit = true;
                    this.dgdProductStatusRecost.AllowNewRow = false;
                }

                ht.Clear();
                ht.Add("@product_status_ids_not@",
                                    "(" + productStatusIds + ")", "False");
                if (invOp.SearchProductStatusConfiguration(ht))
                {
                    dataTableProductStatusNotRecost = DataHelper.DataTable;
                    dgdProductStatusNotRecost.DataSource = dataTableProductStatusNotRecost;
                    this.dgdProductStatusNotRecost.ColumnHashTable = DataHelper.ColumnHashTable;
                    dgdProductStatusNotRecost.SetColumnNames();
                    dgdProductStatusNotRecost.SetColumnSizes();

                    this.dgdProductStatusNotRecost.ReadOnly = true;
                    this.dgdProductStatusNotRecost.VoidEdit = true;
                    this.dgdProductStatusNotRecost.AllowNewRow = false;
                }
            }
        }

        /// <summary>
        /// Moves the current row of the recostable condition grid into the not recostable table: a
        /// new row with the same id and name is added there, then the matching row here is deleted.
        /// When the grid reports -1 as the current id, nothing happens.
        /// </summary>
        private void RemoveProductCondition()
        {
            if (dgdProductConditionRecost.GetCurrentRowId("prod_cond_status_id").ToString() != "-1")
            {
                // If the id is not an integer, Convert.ToInt32 throws here, before either table
                // has changed.
                int prodCondStatusId = Convert.ToInt32(dgdProductConditionRecost.GetCurrentRowId("prod_cond_status_id").ToString());
                DataRow dataRow = dataTableProductConditionNotRecost.NewRow();
                dataRow["prod_cond_status_id"] = dgdProductConditionRecost.GetCurrentRowId("prod_cond_status_id").ToString();
                dataRow["name"] = dgdProductConditionRecost.GetCurrentCellValue("name").ToString();
                dataTableProductConditionNotRecost.Rows.Add(dataRow);



                // Deletes only the first live row whose id text equals the converted id, so a
                // current id of "7" matches a row holding 7. Deleted rows are skipped because
                // their fields cannot be read.
                foreach (DataRow row in dataTableProductConditionRecost.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (row["prod_cond_status_id"].ToString() == prodCondStatusId.ToString())
                        {
                            row.Delete();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of RemoveProductCondition: moves the current not recostable condition into the
        /// recostable table and deletes it from its own.
        /// </summary>
        private void AddProductCondition()
        {
            if (dgdProductConditionNotRecost.GetCurrentRowId("prod_cond_status_id").ToString() != "-1")
            {
                int prodCondStatusId = Convert.ToInt32(dgdProductConditionNotRecost.GetCurrentRowId("prod_cond_status_id").ToString());
                DataRow dataRow = dataTableProductConditionRecost.NewRow();
                dataRow["prod_cond_status_id"] = dgdProductConditionNotRecost.GetCurrentRowId("prod_cond_status_id").ToString();
                dataRow["name"] = dgdProductConditionNotRecost.GetCurrentCellValue("name").ToString();
                dataTableProductConditionRecost.Rows.Add(dataRow);

                foreach (DataRow row in dataTableProductConditionNotRecost.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (row["prod_cond_status_id"].ToString() == prodCondStatusId.ToString())
                        {
                            row.Delete();
                            break;
                        }
                    }
                }
            }                            
        }

        /// <summary>
        /// Same move as RemoveProductCondition, applied to the status pair and keyed on
        /// prod_status_id.
        /// </summary>
        private void RemoveProductStatus()
        {
            if (dgdProductStatusRecost.GetCurrentRowId("prod_status_id").ToString() != "-1")
            {
                int prodStatusId = Convert.ToInt32(dgdProductStatusRecost.GetCurrentRowId("prod_status_id").ToString());              
                DataRow dataRow = dataTableProductStatusNotRecost.NewRow();
                dataRow["prod_status_id"] = dgdProductStatusRecost.GetCurrentRowId("prod_status_id").ToString();                
                dataRow["name"] = dgdProductStatusRecost.GetCurrentCellValue("name").ToString();
                dataTableProductStatusNotRecost.Rows.Add(dataRow);



                foreach (DataRow row in dataTableProductStatusRecost.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (row["prod_status_id"].ToString() == prodStatusId.ToString())
                        {
                            row.Delete();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the current not recostable status back into the recostable table, mirroring
        /// RemoveProductStatus.
        /// </summary>
        private void AddProductStatus()
        {
            if (dgdProductStatusNotRecost.GetCurrentRowId("prod_status_id").ToString() != "-1")
            {                
                int prodStatusId = Convert.ToInt32(dgdProductStatusNotRecost.GetCurrentRowId("prod_status_id").ToString());                
                DataRow dataRow = dataTableProductStatusRecost.NewRow();
                dataRow["prod_status_id"] = dgdProductStatusNotRecost.GetCurrentRowId("prod_status_id").ToString();
                dataRow["name"] = dgdProductStatusNotRecost.GetCurrentCellValue("name").ToString();
                dataTableProductStatusRecost.Rows.Add(dataRow);

                foreach (DataRow row in dataTableProductStatusNotRecost.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (row["prod_status_id"].ToString() == prodStatusId.ToString())
                        {
                            row.Delete();
                            break;
                        }
                    }
                }
            }                            
        }

        #region Base Template
        /// <summary>
        /// Template hook that hides the template buttons this form does not use. It then loads the
        /// stored configuration, so the grids are filled before the form is used.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();

            ShowButtonAdd = false;
            ShowButtonApply = false;
            ShowButtonCancel = false;
            ShowButtonDelete = false;
            ShowButtonDetail = false;
            ShowButtonEdit = false;
            LoadCurrentConfiguration();
        }
        #endregion

        #region Buttons Events
        /// <summary>
        /// The template's search button is relabelled Guardar in InitializeComponent and saves
        /// here.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            SaveConfiguration();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // The clear button, relabelled Cancelar, disposes the form without saving, so any row
            // moves made so far are discarded.
            Dispose();
        }


        private void btnRemoveProductCondition_Click(object sender, EventArgs e)
        {
            RemoveProductCondition();
        }

        private void btnAddProductCondition_Click(object sender, EventArgs e)
        {
            AddProductCondition();
        }

        private void btnRemoveProductStatus_Click(object sender, EventArgs e)
        {
            RemoveProductStatus();
        }

        private void btnAddProductStatus_Click(object sender, EventArgs e)
        {
            AddProductStatus();
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container holding the grids only on an explicit dispose, then lets the
            // base form dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper13 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper14 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper15 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pritelor.Suite.Erp.Forms.Inventarios.InventoryManageStdForm));
            Pritelor.Api.Database.DataHelper dataHelper16 = new Pritelor.Api.Database.DataHelper();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblInventoryRecost = new System.Windows.Forms.Label();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.lblRecostBy = new System.Windows.Forms.Label();
            this.rdbByWarehouse = new System.Windows.Forms.RadioButton();
            this.rdbGlobal = new System.Windows.Forms.RadioButton();
            this.chkAllowCostZero = new System.Windows.Forms.CheckBox();
            this.dgdProductConditionRecost = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.lblProductConditionRecostable = new System.Windows.Forms.Label();
            this.lblProductConditionNotRecostable = new System.Windows.Forms.Label();
            this.dgdProductConditionNotRecost = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.btnRemoveProductCondition = new System.Windows.Forms.Button();
            this.btnAddProductCondition = new System.Windows.Forms.Button();
            this.btnAddProductStatus = new System.Windows.Forms.Button();
            this.btnRemoveProductStatus = new System.Windows.Forms.Button();
            this.dgdProductStatusNotRecost = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.lblProductStatusNotRecost = new System.Windows.Forms.Label();
            this.lblProductStatusRecost = new System.Windows.Forms.Label();
            this.dgdProductStatusRecost = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductConditionRecost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductConditionNotRecost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductStatusNotRecost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductStatusRecost)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 396);
            this.panelBottom.Size = new System.Drawing.Size(504, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.btnAddProductStatus);
            this.panelFilterGeneral.Controls.Add(this.btnRemoveProductStatus);
            this.panelFilterGeneral.Controls.Add(this.dgdProductStatusNotRecost);
            this.panelFilterGeneral.Controls.Add(this.lblProductStatusNotRecost);
            this.panelFilterGeneral.Controls.Add(this.lblProductStatusRecost);
            this.panelFilterGeneral.Controls.Add(this.dgdProductStatusRecost);
            this.panelFilterGeneral.Controls.Add(this.btnAddProductCondition);
            this.panelFilterGeneral.Controls.Add(this.btnRemoveProductCondition);
            this.panelFilterGeneral.Controls.Add(this.dgdProductConditionNotRecost);
            this.panelFilterGeneral.Controls.Add(this.lblProductConditionNotRecostable);
            this.panelFilterGeneral.Controls.Add(this.lblProductConditionRecostable);
            this.panelFilterGeneral.Controls.Add(this.dgdProductConditionRecost);
            this.panelFilterGeneral.Controls.Add(this.chkAllowCostZero);
            this.panelFilterGeneral.Controls.Add(this.rdbGlobal);
            this.panelFilterGeneral.Controls.Add(this.rdbByWarehouse);
            this.panelFilterGeneral.Controls.Add(this.lblRecostBy);
            this.panelFilterGeneral.Controls.Add(this.lblInventoryRecost);
            this.panelFilterGeneral.Controls.Add(this.groupBox);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(488, 364);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(504, 0);
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Cancelar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(416, 8);
            this.buttonSearch.Text = "Guardar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(504, 364);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, -32);
            this.panelResultContentBottom.Size = new System.Drawing.Size(504, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(768, 16);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.comboBox1);
            this.panelDetailContent.Size = new System.Drawing.Size(504, 0);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(87, 36);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 0;
            // 
            // lblInventoryRecost
            // 
            this.lblInventoryRecost.AutoSize = true;
            this.lblInventoryRecost.Location = new System.Drawing.Point(7, 7);
            this.lblInventoryRecost.Name = "lblInventoryRecost";
            this.lblInventoryRecost.Size = new System.Drawing.Size(118, 13);
            this.lblInventoryRecost.TabIndex = 1236;
            this.lblInventoryRecost.Text = "Recosteo de Inventario";
            // 
            // groupBox
            // 
            this.groupBox.Location = new System.Drawing.Point(12, 12);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(470, 4);
            this.groupBox.TabIndex = 1235;
            this.groupBox.TabStop = false;
            // 
            // lblRecostBy
            // 
            this.lblRecostBy.AutoSize = true;
            this.lblRecostBy.Location = new System.Drawing.Point(12, 31);
            this.lblRecostBy.Name = "lblRecostBy";
            this.lblRecostBy.Size = new System.Drawing.Size(56, 13);
            this.lblRecostBy.TabIndex = 1237;
            this.lblRecostBy.Text = "Recosteo:";
            // 
            // rdbByWarehouse
            // 
            this.rdbByWarehouse.AutoSize = true;
            this.rdbByWarehouse.Location = new System.Drawing.Point(86, 29);
            this.rdbByWarehouse.Name = "rdbByWarehouse";
            this.rdbByWarehouse.Size = new System.Drawing.Size(85, 17);
            this.rdbByWarehouse.TabIndex = 1238;
            this.rdbByWarehouse.TabStop = true;
            this.rdbByWarehouse.Text = "Por Almacén";
            this.rdbByWarehouse.UseVisualStyleBackColor = true;
            // 
            // rdbGlobal
            // 
            this.rdbGlobal.AutoSize = true;
            this.rdbGlobal.Location = new System.Drawing.Point(86, 47);
            this.rdbGlobal.Name = "rdbGlobal";
            this.rdbGlobal.Size = new System.Drawing.Size(55, 17);
            this.rdbGlobal.TabIndex = 1239;
            this.rdbGlobal.TabStop = true;
            this.rdbGlobal.Text = "Global";
            this.rdbGlobal.UseVisualStyleBackColor = true;
            // 
            // chkAllowCostZero
            // 
            this.chkAllowCostZero.AutoSize = true;
            this.chkAllowCostZero.Location = new System.Drawing.Point(272, 29);
            this.chkAllowCostZero.Name = "chkAllowCostZero";
            this.chkAllowCostZero.Size = new System.Drawing.Size(210, 17);
            this.chkAllowCostZero.TabIndex = 1240;
            this.chkAllowCostZero.Text = "Considerar Productos con costo CERO";
            this.chkAllowCostZero.UseVisualStyleBackColor = true;
            // 
            // dgdProductConditionRecost
            // 
            this.dgdProductConditionRecost.AllowExport = true;
            this.dgdProductConditionRecost.AllowImport = false;
            this.dgdProductConditionRecost.AllowNewRow = true;
            this.dgdProductConditionRecost.AllowPrint = false;
            this.dgdProductConditionRecost.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdProductConditionRecost.CaptionVisible = false;
            this.dgdProductConditionRecost.ColumnHashTable = null;
            dataHelper13.BxsqlDocument = null;
            dataHelper13.BxsqlFile = null;
            dataHelper13.ConnectionType = Pritelor.Api.Database.ConnectionType.MicrosoftSqlServer2005;
            dataHelper13.ConnectionUrl = null;
            dataHelper13.Description = null;
            dataHelper13.QueryCommand = "";
            dataHelper13.ResultSetMode = Pritelor.Api.Database.ResultSetMode.InMemory;
            dataHelper13.Status = Pritelor.Api.Database.Status.Available;
            this.dgdProductConditionRecost.DataHelper = dataHelper13;
            this.dgdProductConditionRecost.DataMember = "";
            this.dgdProductConditionRecost.DefaultName = null;
            this.dgdProductConditionRecost.DeleteCommand = null;
            this.dgdProductConditionRecost.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProductConditionRecost.InsertCommand = null;
            this.dgdProductConditionRecost.KeyColumnIndex = 0;
            this.dgdProductConditionRecost.Location = new System.Drawing.Point(20, 94);
            this.dgdProductConditionRecost.Name = "dgdProductConditionRecost";
            this.dgdProductConditionRecost.PrintTemplate = null;
            this.dgdProductConditionRecost.SingleSelect = false;
            this.dgdProductConditionRecost.Size = new System.Drawing.Size(200, 120);
            this.dgdProductConditionRecost.SqlCommand = null;
            this.dgdProductConditionRecost.TabIndex = 1241;
            this.dgdProductConditionRecost.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle24,
            this.dataGridTableStyle15});
            this.dgdProductConditionRecost.UpdateCommand = null;
            this.dgdProductConditionRecost.UseCheckBoxColumn = false;
            this.dgdProductConditionRecost.VoidEdit = false;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdProductConditionRecost;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdProductConditionRecost;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblProductConditionRecostable
            // 
            this.lblProductConditionRecostable.AutoSize = true;
            this.lblProductConditionRecostable.Location = new System.Drawing.Point(12, 79);
            this.lblProductConditionRecostable.Name = "lblProductConditionRecostable";
            this.lblProductConditionRecostable.Size = new System.Drawing.Size(135, 13);
            this.lblProductConditionRecostable.TabIndex = 1242;
            this.lblProductConditionRecostable.Text = "Subinventario Recosteable";
            // 
            // lblProductConditionNotRecostable
            // 
            this.lblProductConditionNotRecostable.AutoSize = true;
            this.lblProductConditionNotRecostable.Location = new System.Drawing.Point(264, 79);
            this.lblProductConditionNotRecostable.Name = "lblProductConditionNotRecostable";
            this.lblProductConditionNotRecostable.Size = new System.Drawing.Size(152, 13);
            this.lblProductConditionNotRecostable.TabIndex = 1243;
            this.lblProductConditionNotRecostable.Text = "Subinventario No Recosteable";
            // 
            // dgdProductConditionNotRecost
            // 
            this.dgdProductConditionNotRecost.AllowExport = true;
            this.dgdProductConditionNotRecost.AllowImport = false;
            this.dgdProductConditionNotRecost.AllowNewRow = true;
            this.dgdProductConditionNotRecost.AllowPrint = false;
            this.dgdProductConditionNotRecost.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdProductConditionNotRecost.CaptionVisible = false;
            this.dgdProductConditionNotRecost.ColumnHashTable = null;
            dataHelper14.BxsqlDocument = null;
            dataHelper14.BxsqlFile = null;
            dataHelper14.ConnectionType = Pritelor.Api.Database.ConnectionType.MicrosoftSqlServer2005;
            dataHelper14.ConnectionUrl = null;
            dataHelper14.Description = null;
            dataHelper14.QueryCommand = "";
            dataHelper14.ResultSetMode = Pritelor.Api.Database.ResultSetMode.InMemory;
            dataHelper14.Status = Pritelor.Api.Database.Status.Available;
            this.dgdProductConditionNotRecost.DataHelper = dataHelper14;
            this.dgdProductConditionNotRecost.DataMember = "";
            this.dgdProductConditionNotRecost.DefaultName = null;
            this.dgdProductConditionNotRecost.DeleteCommand = null;
            this.dgdProductConditionNotRecost.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProductConditionNotRecost.InsertCommand = null;
            this.dgdProductConditionNotRecost.KeyColumnIndex = 0;
            this.dgdProductConditionNotRecost.Location = new System.Drawing.Point(272, 94);
            this.dgdProductConditionNotRecost.Name = "dgdProductConditionNotRecost";
            this.dgdProductConditionNotRecost.PrintTemplate = null;
            this.dgdProductConditionNotRecost.SingleSelect = false;
            this.dgdProductConditionNotRecost.Size = new System.Drawing.Size(200, 120);
            this.dgdProductConditionNotRecost.SqlCommand = null;
            this.dgdProductConditionNotRecost.TabIndex = 1244;
            this.dgdProductConditionNotRecost.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle25,
            this.dataGridTableStyle16});
            this.dgdProductConditionNotRecost.UpdateCommand = null;
            this.dgdProductConditionNotRecost.UseCheckBoxColumn = false;
            this.dgdProductConditionNotRecost.VoidEdit = false;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdProductConditionNotRecost;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdProductConditionNotRecost;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnRemoveProductCondition
            // 
            this.btnRemoveProductCondition.Location = new System.Drawing.Point(221, 128);
            this.btnRemoveProductCondition.Name = "btnRemoveProductCondition";
            this.btnRemoveProductCondition.Size = new System.Drawing.Size(49, 22);
            this.btnRemoveProductCondition.TabIndex = 1245;
            this.btnRemoveProductCondition.Text = ">";
            this.btnRemoveProductCondition.UseVisualStyleBackColor = true;
            this.btnRemoveProductCondition.Click += new System.EventHandler(this.btnRemoveProductCondition_Click);
            // 
            // btnAddProductCondition
            // 
            this.btnAddProductCondition.Location = new System.Drawing.Point(221, 156);
            this.btnAddProductCondition.Name = "btnAddProductCondition";
            this.btnAddProductCondition.Size = new System.Drawing.Size(49, 22);
            this.btnAddProductCondition.TabIndex = 1246;
            this.btnAddProductCondition.Text = "<";
            this.btnAddProductCondition.UseVisualStyleBackColor = true;
            this.btnAddProductCondition.Click += new System.EventHandler(this.btnAddProductCondition_Click);
            // 
            // btnAddProductStatus
            // 
            this.btnAddProductStatus.Location = new System.Drawing.Point(221, 303);
            this.btnAddProductStatus.Name = "btnAddProductStatus";
            this.btnAddProductStatus.Size = new System.Drawing.Size(49, 22);
            this.btnAddProductStatus.TabIndex = 1252;
            this.btnAddProductStatus.Text = "<";
            this.btnAddProductStatus.UseVisualStyleBackColor = true;
            this.btnAddProductStatus.Click += new System.EventHandler(this.btnAddProductStatus_Click);
            // 
            // btnRemoveProductStatus
            // 
            this.btnRemoveProductStatus.Location = new System.Drawing.Point(221, 275);
            this.btnRemoveProductStatus.Name = "btnRemoveProductStatus";
            this.btnRemoveProductStatus.Size = new System.Drawing.Size(49, 22);
            this.btnRemoveProductStatus.TabIndex = 1251;
            this.btnRemoveProductStatus.Text = ">";
            this.btnRemoveProductStatus.UseVisualStyleBackColor = true;
            this.btnRemoveProductStatus.Click += new System.EventHandler(this.btnRemoveProductStatus_Click);
            // 
            // dgdProductStatusNotRecost
            // 
            this.dgdProductStatusNotRecost.AllowExport = true;
            this.dgdProductStatusNotRecost.AllowImport = false;
            this.dgdProductStatusNotRecost.AllowNewRow = true;
            this.dgdProductStatusNotRecost.AllowPrint = false;
            this.dgdProductStatusNotRecost.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdProductStatusNotRecost.CaptionVisible = false;
            this.dgdProductStatusNotRecost.ColumnHashTable = null;
            dataHelper15.BxsqlDocument = null;
            dataHelper15.BxsqlFile = null;
            dataHelper15.ConnectionType = Pritelor.Api.Database.ConnectionType.MicrosoftSqlServer2005;
            dataHelper15.ConnectionUrl = null;
            dataHelper15.Description = null;
            dataHelper15.QueryCommand = "";
            dataHelper15.ResultSetMode = Pritelor.Api.Database.ResultSetMode.InMemory;
            dataHelper15.Status = Pritelor.Api.Database.Status.Available;
            this.dgdProductStatusNotRecost.DataHelper = dataHelper15;
            this.dgdProductStatusNotRecost.DataMember = "";
            this.dgdProductStatusNotRecost.DefaultName = null;
            this.dgdProductStatusNotRecost.DeleteCommand = null;
            this.dgdProductStatusNotRecost.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProductStatusNotRecost.InsertCommand = null;
            this.dgdProductStatusNotRecost.KeyColumnIndex = 0;
            this.dgdProductStatusNotRecost.Location = new System.Drawing.Point(272, 241);
            this.dgdProductStatusNotRecost.Name = "dgdProductStatusNotRecost";
            this.dgdProductStatusNotRecost.PrintTemplate = null;
            this.dgdProductStatusNotRecost.SingleSelect = false;
            this.dgdProductStatusNotRecost.Size = new System.Drawing.Size(200, 120);
            this.dgdProductStatusNotRecost.SqlCommand = null;
            this.dgdProductStatusNotRecost.TabIndex = 1250;
            this.dgdProductStatusNotRecost.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle26,
            this.dataGridTableStyle17,
            this.dataGridTableStyle13});
            this.dgdProductStatusNotRecost.UpdateCommand = null;
            this.dgdProductStatusNotRecost.UseCheckBoxColumn = false;
            this.dgdProductStatusNotRecost.VoidEdit = false;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdProductStatusNotRecost;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdProductStatusNotRecost;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdProductStatusNotRecost;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblProductStatusNotRecost
            // 
            this.lblProductStatusNotRecost.AutoSize = true;
            this.lblProductStatusNotRecost.Location = new System.Drawing.Point(264, 226);
            this.lblProductStatusNotRecost.Name = "lblProductStatusNotRecost";
            this.lblProductStatusNotRecost.Size = new System.Drawing.Size(185, 13);
            this.lblProductStatusNotRecost.TabIndex = 1249;
            this.lblProductStatusNotRecost.Text = "Estatus del Producto No Recosteable";
            // 
            // lblProductStatusRecost
            // 
            this.lblProductStatusRecost.AutoSize = true;
            this.lblProductStatusRecost.Location = new System.Drawing.Point(12, 226);
            this.lblProductStatusRecost.Name = "lblProductStatusRecost";
            this.lblProductStatusRecost.Size = new System.Drawing.Size(168, 13);
            this.lblProductStatusRecost.TabIndex = 1248;
            this.lblProductStatusRecost.Text = "Estatus del Producto Recosteable";
            // 
            // dgdProductStatusRecost
            // 
            this.dgdProductStatusRecost.AllowExport = true;
            this.dgdProductStatusRecost.AllowImport = false;
            this.dgdProductStatusRecost.AllowNewRow = true;
            this.dgdProductStatusRecost.AllowPrint = false;
            this.dgdProductStatusRecost.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdProductStatusRecost.CaptionVisible = false;
            this.dgdProductStatusRecost.ColumnHashTable = null;
            dataHelper16.BxsqlDocument = null;
            dataHelper16.BxsqlFile = null;
            dataHelper16.ConnectionType = Pritelor.Api.Database.ConnectionType.MicrosoftSqlServer2005;
            dataHelper16.ConnectionUrl = null;
            dataHelper16.Description = null;
            dataHelper16.QueryCommand = "";
            dataHelper16.ResultSetMode = Pritelor.Api.Database.ResultSetMode.InMemory;
            dataHelper16.Status = Pritelor.Api.Database.Status.Available;
            this.dgdProductStatusRecost.DataHelper = dataHelper16;
            this.dgdProductStatusRecost.DataMember = "";
            this.dgdProductStatusRecost.DefaultName = null;
            this.dgdProductStatusRecost.DeleteCommand = null;
            this.dgdProductStatusRecost.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProductStatusRecost.InsertCommand = null;
            this.dgdProductStatusRecost.KeyColumnIndex = 0;
            this.dgdProductStatusRecost.Location = new System.Drawing.Point(20, 241);
            this.dgdProductStatusRecost.Name = "dgdProductStatusRecost";
            this.dgdProductStatusRecost.PrintTemplate = null;
            this.dgdProductStatusRecost.SingleSelect = false;
            this.dgdProductStatusRecost.Size = new System.Drawing.Size(200, 120);
            this.dgdProductStatusRecost.SqlCommand = null;
            this.dgdProductStatusRecost.TabIndex = 1247;
            this.dgdProductStatusRecost.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle27,
            this.dataGridTableStyle18,
            this.dataGridTableStyle14});
            this.dgdProductStatusRecost.UpdateCommand = null;
            this.dgdProductStatusRecost.UseCheckBoxColumn = false;
            this.dgdProductStatusRecost.VoidEdit = false;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdProductStatusRecost;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdProductStatusRecost;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdProductStatusRecost;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // InventoryManageStdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 418);
            this.HeightFilter = 396;
            this.Name = "InventoryManageStdForm";
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowDataGridResult = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Recosteo de Inventarios";
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.PerformLayout();
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductConditionRecost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductConditionNotRecost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductStatusNotRecost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductStatusRecost)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Label lblInventoryRecost;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Label lblRecostBy;
        private System.Windows.Forms.RadioButton rdbByWarehouse;
        private System.Windows.Forms.RadioButton rdbGlobal;
        private System.Windows.Forms.CheckBox chkAllowCostZero;
        private System.Windows.Forms.Label lblProductConditionNotRecostable;
        private System.Windows.Forms.Label lblProductConditionRecostable;
        /// <summary>
        /// Left grid of the condition pair; LoadCurrentConfiguration binds it and replaces its
        /// designer editing settings.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdProductConditionRecost;
        private System.Windows.Forms.Button btnRemoveProductCondition;
        private System.Windows.Forms.Button btnAddProductCondition;
        private Pritelor.Next.Windows.Forms.DataGrid dgdProductConditionNotRecost;
        private System.Windows.Forms.Button btnAddProductStatus;
        private System.Windows.Forms.Button btnRemoveProductStatus;
        private Pritelor.Next.Windows.Forms.DataGrid dgdProductStatusNotRecost;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.Label lblProductStatusNotRecost;
        private System.Windows.Forms.Label lblProductStatusRecost;
        private Pritelor.Next.Windows.Forms.DataGrid dgdProductStatusRecost;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
        #endregion
    }
}
