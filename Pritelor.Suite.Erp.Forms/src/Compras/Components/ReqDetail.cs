/*
 * Shows and edits the product lines of a purchase requisition in a grid bound to an in-memory
 * DataTable. A caller either starts an empty table with InitDataGrid or loads saved lines with
 * LoadRequisitionProducts, adds products through AddProductsToReq and sets the parent id with
 * UpdateRequisitionDetailID. SaveReqDetail then writes the lines. A new requisition is written
 * with one insert per row. Otherwise the grid's own insert, update and delete commands send the
 * changes. The mouse and current-cell handlers leave only the required-quantity column editable,
 * and ValidaRequisitionDetail checks quantities before a save.
 */
using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Compras.Components
{
    /// <summary>
    /// The working state is dtReqProds, which is bound to dgdReqProds, together with the helper
    /// objects that callers may swap in through the SqlHelper and DataHelper properties.
    /// </summary>
    public class ReqDetail : UserControl
    {
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.Panel panelBanner;
        private System.Windows.Forms.Label lblNP;
        private System.Windows.Forms.GroupBox separatorNPProductList;

        private Pritelor.Next.Windows.Forms.DataGrid dgdReqProds;
        private System.Windows.Forms.Panel panelDgd;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Replaced, not cleared, by InitDataGrid and LoadRequisitionProducts, and set to null by
        /// ClearGrid, so a reference taken from it earlier stops tracking the grid.
        /// </summary>
        private DataTable dtReqProds;
        private DataHelper dataHelper;
        private SqlHelper sqlHelper;
        private RequisitionOperation reqOperation;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        /// <summary>
        /// Reused as the parameter list for every operation call and cleared before each use; text
        /// values are added with "True" and numeric ones with "False".
        /// </summary>
        private Pritelor.Next.Collections.Hashtable reqs;
        /// <summary>
        /// Set to false by InitDataGrid and to true by LoadRequisitionProducts;
        /// SetDataGrudTableStyle only applies its own headers and widths when it is false.
        /// </summary>
        private bool is_ReqEdition = false;
        private string requisition_id;
        private string bpartner_id;
        /// <summary>
        /// Read only by the mouse-down handler, together with is_Enabled, to decide whether clicks
        /// may unlock editing.
        /// </summary>
        private bool canBeEdited = true;
        private bool is_Enabled = true;

        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;

        public ReqDetail()
        {
            this.InitializeComponent();

            // Default helpers; reqOperation is handed the current dataHelper again before each
            // call, so replacing DataHelper later still takes effect.
            this.dataHelper = new DataHelper();
            this.sqlHelper = new SqlHelper();
            this.reqOperation = new RequisitionOperation();
            this.reqs = new Next.Collections.Hashtable();
            this.dtReqProds = new DataTable();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReqDetail));
            this.panelBanner = new System.Windows.Forms.Panel();
            this.lblNP = new System.Windows.Forms.Label();
            this.separatorNPProductList = new System.Windows.Forms.GroupBox();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdReqProds = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panelDgd = new System.Windows.Forms.Panel();
            this.panelBanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdReqProds)).BeginInit();
            this.panelDgd.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBanner
            // 
            this.panelBanner.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelBanner.Controls.Add(this.lblNP);
            this.panelBanner.Controls.Add(this.separatorNPProductList);
            this.panelBanner.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBanner.Location = new System.Drawing.Point(0, 0);
            this.panelBanner.Name = "panelBanner";
            this.panelBanner.Padding = new System.Windows.Forms.Padding(5);
            this.panelBanner.Size = new System.Drawing.Size(772, 24);
            this.panelBanner.TabIndex = 1;
            // 
            // lblNP
            // 
            this.lblNP.AutoSize = true;
            this.lblNP.Location = new System.Drawing.Point(4, 7);
            this.lblNP.Name = "lblNP";
            this.lblNP.Size = new System.Drawing.Size(95, 13);
            this.lblNP.TabIndex = 61;
            this.lblNP.Tag = "Datos Generales";
            this.lblNP.Text = "Lista de Productos";
            // 
            // separatorNPProductList
            // 
            this.separatorNPProductList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.separatorNPProductList.Location = new System.Drawing.Point(41, 15);
            this.separatorNPProductList.Name = "separatorNPProductList";
            this.separatorNPProductList.Size = new System.Drawing.Size(722, 2);
            this.separatorNPProductList.TabIndex = 62;
            this.separatorNPProductList.TabStop = false;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdReqProds
            // 
            this.dgdReqProds.AllowExport = true;
            this.dgdReqProds.AllowImport = false;
            this.dgdReqProds.AllowNewRow = true;
            this.dgdReqProds.AllowPrint = false;
            this.dgdReqProds.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdReqProds.CaptionVisible = false;
            this.dgdReqProds.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Transaction;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.SingleRecord;
            dataHelper2.Status = Pritelor.Api.Database.Status.Ignored;
            this.dgdReqProds.DataHelper = dataHelper2;
            this.dgdReqProds.DataMember = "";
            this.dgdReqProds.DefaultName = null;
            this.dgdReqProds.DeleteCommand = null;
            this.dgdReqProds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdReqProds.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdReqProds.InsertCommand = null;
            this.dgdReqProds.KeyColumnIndex = 0;
            this.dgdReqProds.Location = new System.Drawing.Point(5, 5);
            this.dgdReqProds.Name = "dgdReqProds";
            this.dgdReqProds.PrintTemplate = null;
            this.dgdReqProds.SingleSelect = false;
            this.dgdReqProds.Size = new System.Drawing.Size(762, 326);
            this.dgdReqProds.SqlCommand = null;
            this.dgdReqProds.TabIndex = 0;
            this.dgdReqProds.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle7,
            this.dataGridTableStyle6,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
            this.dgdReqProds.UpdateCommand = null;
            this.dgdReqProds.UseCheckBoxColumn = false;
            this.dgdReqProds.VoidEdit = false;
            this.dgdReqProds.CurrentCellChanged += new System.EventHandler(this.dgdReqProds_CurrentCellChanged);
            this.dgdReqProds.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdReqProds_MouseDown);
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelDgd
            // 
            this.panelDgd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDgd.Controls.Add(this.dgdReqProds);
            this.panelDgd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDgd.Location = new System.Drawing.Point(0, 24);
            this.panelDgd.Name = "panelDgd";
            this.panelDgd.Padding = new System.Windows.Forms.Padding(5);
            this.panelDgd.Size = new System.Drawing.Size(772, 336);
            this.panelDgd.TabIndex = 2;
            // 
            // ReqDetail
            // 
            this.Controls.Add(this.panelDgd);
            this.Controls.Add(this.panelBanner);
            this.Name = "ReqDetail";
            this.Size = new System.Drawing.Size(772, 360);
            this.panelBanner.ResumeLayout(false);
            this.panelBanner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdReqProds)).EndInit();
            this.panelDgd.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region Varibles de instancia

        public SqlHelper SqlHelper
        {
            set { this.sqlHelper = value; }
            get { return this.sqlHelper; }
        }

        public DataHelper DataHelper
        {
            set { this.dataHelper = value; }
            get { return this.dataHelper; }
        }

        public bool Is_ReqEdition
        {
            set { is_ReqEdition = value; }
            get { return is_ReqEdition; }
        }

        public string Requisition_ID
        {
            set { this.requisition_id = value; }
            get { return requisition_id; }
        }

        public string BPartner_ID
        {
            set { this.bpartner_id = value; }
            get { return this.bpartner_id; }
        }

        /// <summary>
        /// Rows.Count still includes rows marked Deleted until changes are accepted, so this can be
        /// higher than the number of rows listed by ProductsInReq.
        /// </summary>
        public int RowQty
        {
            get
            {
                return this.dtReqProds.Rows.Count;
            }
        }

        public bool CanBeEdited
        {
            set { this.canBeEdited = value; }
            get { return this.canBeEdited; }
        }

        /// <summary>
        /// Example: products 4 and 9 give "(4,9)". Like GetAddedProductsCSV, deleted rows are
        /// skipped, and a table with no current rows gives "()".
        /// </summary>
        public string ProductsInReq
        {
            get {
                string strWhereIn = "";
                foreach (DataRow drRow in dtReqProds.Select())
                {
                    strWhereIn += drRow["product_id"].ToString() + ",";
                }

                // Trims the trailing comma, so the result can be placed directly after IN in a SQL
                // filter.
                return "(" + (strWhereIn.Length > 0 ? strWhereIn.Substring(0, strWhereIn.Length - 1) : "") + ")";
            }
        }

        public bool Is_Enabled
        {
            get
            {
                return is_Enabled;
            }
            set
            {
                is_Enabled = value;
            }
        }

        #endregion

        #region Eventos de instancia

        private void dgdReqProds_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                int currentColumn = dgdReqProds.CurrentCell.ColumnNumber;
                // Looks up the position of the column style mapped to qty_required so it can be
                // compared with the clicked column's index.
                int qtyColumn = dgdReqProds.TableStyles[0].GridColumnStyles.IndexOf(dgdReqProds.TableStyles[0].GridColumnStyles["qty_required"]);

                // Any cell other than the quantity locks the grid. This runs without checking
                // is_Enabled or canBeEdited.
                if (currentColumn != qtyColumn)
                {
                    dgdReqProds.ReadOnly = true;
                    dgdReqProds.VoidEdit = true;
                }
                else
                {
                    dgdReqProds.ReadOnly = false;
                    dgdReqProds.VoidEdit = false;
                }
            }
            catch (Exception ex) { ex.ToString(); }
        }

        private void dgdReqProds_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (is_Enabled)
                {
                    if (canBeEdited)
                    {
                        DataGrid.HitTestInfo hti = dgdReqProds.HitTest(e.X, e.Y);
                        // Matches on the header text that SetDataGrudTableStyle assigns for new
                        // requisitions; loaded requisitions take their header text from the data
                        // helper's column table instead.
                        if (dgdReqProds.TableStyles[0].GridColumnStyles[hti.Column].HeaderText == "Cant. Requerida")
                        {
                            dgdReqProds.ReadOnly = false;
                            dgdReqProds.VoidEdit = false;

                        }
                        else
                        {
                            dgdReqProds.ReadOnly = true;
                            dgdReqProds.VoidEdit = true;

                        }
                    }
                    else
                    {
                        // When editing is forbidden, only edits and new rows are blocked here;
                        // ReadOnly keeps whatever value the last handler set.
                        dgdReqProds.VoidEdit = true;
                        dgdReqProds.AllowNewRow = false;
                    }
                }
            }
            catch (Exception ex) { ex.ToString(); }
        }

        /// <summary>
        /// Builds the schema of a new requisition. AddProductsToReq, SaveReqDetail and the
        /// hidden-column list in SetDataGrudTableStyle all depend on these column names.
        /// </summary>
        private DataTable SetDataTableForGrid()
        {
            DataTable dtTemp = new DataTable
            {
                Columns = { { "rqln_id", Type.GetType("System.Int32") },
                            { "requisition_id", Type.GetType("System.Int32") }, 
                            { "product_id", Type.GetType("System.Int32") }, 
                            { "product_code", Type.GetType("System.String") },
                            { "manufacturer_number", Type.GetType("System.String") },
                            { "product_name", Type.GetType("System.String") }, 
                            { "qty_required", Type.GetType("System.Double") },
                            { "created", Type.GetType("System.DateTime") },
                            { "updated", Type.GetType("System.DateTime") },
                            { "created_by", Type.GetType("System.Int32") }, 
                            { "updated_by", Type.GetType("System.Int32") } }
            };

            return dtTemp;
        }

        private void SetDataGrudTableStyle()
        {
            try
            {
                // The key and audit columns stay in the DataTable for saving and row lookup but
                // are removed from the first table style so the user never sees them.
                if (dgdReqProds.TableStyles[0].GridColumnStyles.Contains("requisition_id")) { dgdReqProds.TableStyles[0].GridColumnStyles.Remove(dgdReqProds.TableStyles[0].GridColumnStyles["requisition_id"]); }
                if (dgdReqProds.TableStyles[0].GridColumnStyles.Contains("rqln_id")) { dgdReqProds.TableStyles[0].GridColumnStyles.Remove(dgdReqProds.TableStyles[0].GridColumnStyles["rqln_id"]); }
                if (dgdReqProds.TableStyles[0].GridColumnStyles.Contains("product_id")) { dgdReqProds.TableStyles[0].GridColumnStyles.Remove(dgdReqProds.TableStyles[0].GridColumnStyles["product_id"]); }
                if (dgdReqProds.TableStyles[0].GridColumnStyles.Contains("created")) { dgdReqProds.TableStyles[0].GridColumnStyles.Remove(dgdReqProds.TableStyles[0].GridColumnStyles["created"]); }
                if (dgdReqProds.TableStyles[0].GridColumnStyles.Contains("created_by")) { dgdReqProds.TableStyles[0].GridColumnStyles.Remove(dgdReqProds.TableStyles[0].GridColumnStyles["created_by"]); }
                if (dgdReqProds.TableStyles[0].GridColumnStyles.Contains("updated")) { dgdReqProds.TableStyles[0].GridColumnStyles.Remove(dgdReqProds.TableStyles[0].GridColumnStyles["updated"]); }
                if (dgdReqProds.TableStyles[0].GridColumnStyles.Contains("updated_by")) { dgdReqProds.TableStyles[0].GridColumnStyles.Remove(dgdReqProds.TableStyles[0].GridColumnStyles["updated_by"]); }

                // Loaded requisitions already received names and sizes from the data helper's
                // column table in LoadRequisitionProducts, so these values apply only to an empty
                // new grid.
                if (!is_ReqEdition)
                {
                    dgdReqProds.SetColumnName("product_code", "Código de Producto");
                    dgdReqProds.SetColumnName("manufacturer_number", "Código Orginal");
                    dgdReqProds.SetColumnName("product_name", "Descripción");
                    dgdReqProds.SetColumnName("qty_required", "Cant. Requerida");

                    dgdReqProds.SetColumnSize("product_code", 135);
                    dgdReqProds.SetColumnSize("manufacturer_number", 135);
                    dgdReqProds.SetColumnSize("product_name", 300);
                    dgdReqProds.SetColumnSize("qty_required", 135);
                }
            }
            catch (Exception ex) { ex.ToString(); }
        }

        public void InitDataGrid()
        {
            // Starts a new, empty requisition. Edits and new rows are disabled so that rows enter
            // only through AddProductsToReq.
            this.is_ReqEdition = false;
            dtReqProds = this.SetDataTableForGrid().Copy();
            dgdReqProds.DataSource = dtReqProds;
            SetDataGrudTableStyle();
            dgdReqProds.VoidEdit = true;
            dgdReqProds.AllowNewRow = false;
        }

        public void LoadRequisitionProducts(int reqID, string local_code)
        {
            is_ReqEdition = true;
            this.reqOperation.DataHelper = this.dataHelper;
            reqs.Clear();
            // The search is keyed only by the requisition's local code. If it returns false, the
            // table and grid keep their previous content even though edition mode is already on.
            reqs.Add("@local_code@", local_code, "True");
            if (this.reqOperation.SearchRequisitionLines(reqs))
            {
                // Takes a copy so that later queries on the shared data helper do not replace the
                // rows bound to the grid.
                dtReqProds = this.dataHelper.DataTable.Copy();
                dgdReqProds.DataSource = dtReqProds;
                dgdReqProds.ColumnHashTable = dataHelper.ColumnHashTable;
                dgdReqProds.SetColumnNames();
                dgdReqProds.SetColumnSizes();

                SetDataGrudTableStyle();
                dgdReqProds.VoidEdit = true;
                dgdReqProds.AllowNewRow = false;
            }
        }

        /// <summary>
        /// Example: products 4 and 9 give "4,9", and no live rows give "". The RowState check is
        /// needed because reading a column of a Deleted row throws.
        /// </summary>
        public string GetAddedProductsCSV()
        {
            string strWherein = "";

            if (dtReqProds.Rows.Count > 0)
            {
                foreach (DataRow row in dtReqProds.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        strWherein += row["product_id"].ToString() + ",";
                    }
                }
            }

            return strWherein.Length > 0 ? strWherein.Substring(0, strWherein.Length - 1) : "";
        }

        /// <summary>
        /// Rows are created with requisition_id 0, so this must run once the parent id is known and
        /// before SaveReqDetail inserts a new requisition. Deleted rows are skipped because writing
        /// to them throws.
        /// </summary>
        public void UpdateRequisitionDetailID()
        {
            for (int i = 0; i < dtReqProds.Rows.Count; i++)
            {
                if (dtReqProds.Rows[i].RowState != DataRowState.Deleted)
                {
                    dtReqProds.Rows[i]["requisition_id"] = requisition_id;
                }
            }
        }

        /// <summary>
        /// The source table must provide product_id, code, manufacturer_code and name2. Each row
        /// takes its own next value from the requisition-line sequence. Quantity starts at 0, so
        /// validation fails until the user enters at least 1. If a row fails, the rows already
        /// added stay in the table and the rest are skipped.
        /// </summary>
        public void AddProductsToReq(DataTable dtTemp)
        {
            try
            {
                DataRow addProductsDataRow;

                foreach (DataRow row in dtTemp.Rows)
                {
                    addProductsDataRow = dtReqProds.NewRow();
                    addProductsDataRow["requisition_id"] = "0";
                    addProductsDataRow["rqln_id"] = sqlHelper.NextValue("sq_requisition_lines");
                    addProductsDataRow["product_id"] = row["product_id"].ToString();
                    addProductsDataRow["product_code"] = row["code"].ToString();
                    addProductsDataRow["manufacturer_number"] = row["manufacturer_code"].ToString();
                    addProductsDataRow["product_name"] = row["name2"];
                    addProductsDataRow["qty_required"] = 0;

                    dtReqProds.Rows.Add(addProductsDataRow);
                }
            }
            catch (Exception ex) { ex.ToString(); }
        }

        public bool SaveReqDetail(bool is_NewReq, string localCode)
        {
            try
            {
                // Parsing and reformatting keeps only an integer in the text that is spliced into
                // SQL, so "0042" becomes "42". A null or non-numeric partner id throws, which ends
                // in the warning box and a false result.
                string partnerId = int.Parse(bpartner_id, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                if (is_NewReq)
                {
                    // A new requisition holds only Added rows, so every row is sent. Rows already
                    // inserted before a failing one are not undone here.
                    foreach (DataRow drRow in dtReqProds.Rows)
                    {
                        reqs.Clear();
                        reqs.Add("@requisition_id@", drRow["requisition_id"].ToString(), "False");
                        reqs.Add("@rqln_id@", drRow["rqln_id"].ToString(), "False");
                        reqs.Add("@product_id@", drRow["product_id"].ToString(), "False");
                        reqs.Add("@product_code@", drRow["product_code"].ToString(), "True");
                        reqs.Add("@manufacturer_number@", drRow["manufacturer_number"].ToString(), "True");
                        reqs.Add("@product_name@", drRow["product_name"].ToString(), "True");
                        reqs.Add("@qty_required@", drRow["qty_required"].ToString(), "False");
                        reqs.Add("@created_by@", partnerId, "False");
                        reqs.Add("@updated_by@", partnerId, "False");
                        reqs.Add("@req_local_code@", localCode, "True");
                        reqs.Add("@line_local_code@", "RQLN-" + localCode + "-" + drRow["rqln_id"].ToString(), "True");
                        this.reqOperation.DataHelper = this.DataHelper;
                        if (!this.reqOperation.InsertRequisitionLines(reqs))
                        {
                            throw new Exception("SE GENERO UN ERROR AL INTENTAR INSERTO EL PRODUCTOS " + drRow["product_code"], this.DataHelper.exception);
                        }
                    }
                    return true;
                }
                else
                {
                    // Doubles single quotes so the code can sit inside the quoted SQL literals
                    // below, so O'Neil becomes O''Neil. A null code becomes an empty string.
                    string safeLocalCode = (localCode ?? "").Replace("'", "''");
                    this.dgdReqProds.DataHelper = this.DataHelper;
                    // The insert command gives no value for line_local_code, so newly added lines
                    // get one from the bulk update that runs after a successful save.
                    this.dgdReqProds.InsertCommand = "INSERT INTO requisition_lines(requisition_id,rqln_id,product_code,manufacturer_number,product_name,qty_required,created,created_by,updated,updated_by,product_id, req_local_code) VALUES(@requisition_id@,@rqln_id@,@product_code@,@manufacturer_number@,@product_name@,@qty_required@,CURRENT_TIMESTAMP,"+partnerId+",CURRENT_TIMESTAMP,"+partnerId+ ",@product_id@,'"+safeLocalCode+"')";
                    this.dgdReqProds.UpdateCommand = "UPDATE requisition_lines SET qty_required=@qty_required@,updated=CURRENT_TIMESTAMP,updated_by=" + partnerId + " WHERE req_local_code= '" + safeLocalCode + "' AND line_local_code= @line_local_code@";
                    this.dgdReqProds.DeleteCommand = "DELETE FROM requisition_lines WHERE req_local_code= '"+safeLocalCode+ "' AND line_local_code=@line_local_code@";
                    if (this.dgdReqProds.UpdateData())
                    {
                        // Fills line_local_code on every requisition_lines row where it is null,
                        // in every requisition and not only this one, using the format from the
                        // new-requisition path.
                        DataHelper.Query("update requisition_lines set line_local_code = 'RQLN-'||req_local_code||'-'||rqln_id where line_local_code is null");
                        return true;
                    }
                    else
                    {
                        throw new Exception("ERROR DE GUARDADO DE LINEAS", dataHelper.exception);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception detail is dropped; callers see only the warning box and a false
                // result.
                ex.ToString();
                MessageBox.Show("Se genero un error al intentar guardar el detalle\nde la requisición.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        public void DeleteSlectedRow()
        {
            // Finds the row by requisition_id and rqln_id taken from the current cell. Deleting an
            // Added row removes it, while a loaded row is only marked Deleted so that the grid's
            // delete command can remove it on save.
            DataRow[] drCurrentRow = dtReqProds.Select("requisition_id = " + dgdReqProds.GetCurrentCellValue("requisition_id").ToString() + " AND rqln_id = " + dgdReqProds.GetCurrentCellValue("rqln_id").ToString());
            drCurrentRow[0].Delete();
            dgdReqProds.Refresh();
        }

        /// <summary>
        /// After this, dtReqProds is null, so InitDataGrid or LoadRequisitionProducts must run
        /// before any other member that reads the table.
        /// </summary>
        public void ClearGrid()
        {
            dgdReqProds.DataSource = null;
            dtReqProds = null;
        }

        /// <summary>
        /// Returns true only when at least one live row exists and every quantity is at least 1. A
        /// quantity of 0.5 gives false, and so does an empty table. A value that cannot be
        /// converted is caught and also gives false.
        /// </summary>
        public bool ValidaRequisitionDetail()
        {
            try
            {
                DataRow[] liveRows = dtReqProds.Select();
                if (liveRows.Length > 0)
                {
                    foreach (DataRow drRow in liveRows)
                    {
                        if (Convert.ToDouble(drRow["qty_required"].ToString()) < 1)
                        {
                            return false;
                        }
                    }
                    return true;
                }
                else { return false; }
            }
            catch (Exception ex) { ex.ToString(); return false; }
        }

        #endregion
    }
}
