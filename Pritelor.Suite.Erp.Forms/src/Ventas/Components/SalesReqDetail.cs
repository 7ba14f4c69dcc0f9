/*
 * Holds a requisition's product lines in a DataTable bound to the upper grid, and shows the
 * component breakdown of a selected composite product in a hidden lower panel. Callers give the
 * table its columns with InitDataGrid (empty) or LoadRequisitionProducts (stored lines), then
 * change it with AddProductsToReq and DeleteSlectedRow, and persist it with SaveReqDetail, which
 * deletes and re-inserts the lines. Every query goes through RequisitionOperation using this
 * control's DataHelper, and results are read from that helper's DataTable and ColumnHashTable
 * right after each call. Selecting a row by click or cell move runs SearchProdForRecipe, which
 * fills the lower grid. ClearGrid sets both tables to null, so a loader must run again before the
 * other table methods are used.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;

#endregion

namespace Pritelor.Suite.Erp.Forms.Ventas.Components
{
    /// <summary>
    /// The upper grid, dgdReqProds, is bound to dtReqProds. The lower grid, dgdProdDetail, is bound
    /// to dtProdDetail inside panelProdRecipe, which is shown only while a breakdown is loaded.
    /// </summary>
    public class SalesReqDetail : UserControl
    {
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTableStyle dataGridTableStyle2;
        private Panel panelBanner;
        private Label lblNP;
        private GroupBox separatorNPProductList;
        private Panel panelDgd;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set by SearchProdForRecipe from the selected row's factor column and sent with the
        /// breakdown query. AddProductsToReq has a parameter with the same name, so it never reads
        /// or writes this field.
        /// </summary>
        public int factor = 0;
        /// <summary>
        /// InitDataGrid resets this to false. Callers read and set it through Is_ReqEdition.
        /// </summary>
        private bool is_ReqEdition = false;

        //Campos internos.
        private string requisition_id;
        /// <summary>
        /// AddProductsToReq copies requisition_id into the integer sequence_id column of each new
        /// row, so it must hold an integer value before rows are added.
        /// </summary>
        private string bpartner_id;

        //Campos propios.
        private bool canBeEdited = true;
        /// <summary>
        /// -1 means no product breakdown has been shown yet.
        /// </summary>
        private int gridCurrentProd = -1;

        //Campos
        public DataTable dtReqProds;
        /// <summary>
        /// Replaced with a new empty table at the start of every SearchProdForRecipe call. It is
        /// set to null by ClearGrid and ClearDetailGrid.
        /// </summary>
        public DataTable dtProdDetail;
        private SalesReqHeader salesReqHeader;

        #region Helpers

        /// <summary>
        /// Shared by every query in this control. Each method assigns it to reqOperation before
        /// calling, so a helper set through the DataHelper property is picked up by the next call.
        /// </summary>
        private DataHelper dataHelper;
        private SqlHelper sqlHelper;

        #endregion

        //Otros campos.
        private RequisitionOperation reqOperation;
        private DataGridTableStyle dataGridTableStyle3;
        private Next.Windows.Forms.DataGrid dgdReqProds;
        private Hashtable reqs;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTableStyle dataGridTableStyle6;
        private Panel panelProdRecipe;
        private DataGridTableStyle dataGridTableStyle7;
        private Next.Windows.Forms.DataGrid dgdProdDetail;
        private Panel panelBannerChild;
        private Label label1;
        private GroupBox groupBox1;
        private DataGridTableStyle dataGridTableStyle8;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTableStyle dataGridTableStyle10;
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

        /// <summary>
        /// InitializeComponent has to run first so the grids exist. dtReqProds starts with no
        /// columns and gets its schema from InitDataGrid or LoadRequisitionProducts.
        /// </summary>
        public SalesReqDetail()
        {
            InitializeComponent();

            dataHelper = new DataHelper();
            sqlHelper = new SqlHelper();
            reqOperation = new RequisitionOperation();
            reqs = new Hashtable();

            dtReqProds = new DataTable();
            salesReqHeader = new SalesReqHeader();
        }

        /// <summary>
        /// Disposes the designer container, which owns both custom DataGrid instances, then the
        /// base control.
        /// </summary>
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

        #region Implementacion propietarios

        #region Helpers

        public SqlHelper SqlHelper
        {
            get { return sqlHelper; }
            set { sqlHelper = value; }
        }

        /// <summary>
        /// Replacing the helper changes where every later query runs and where its results are read
        /// from.
        /// </summary>
        public DataHelper DataHelper
        {
            get { return dataHelper; }
            set { dataHelper = value; }
        }

        #endregion

        public bool Is_ReqEdition
        {
            get { return is_ReqEdition; }
            set { is_ReqEdition = value; }
        }

        public string Requisition_ID
        {
            get { return requisition_id; }
            set { requisition_id = value; }
        }

        public string BPartner_ID
        {
            get { return bpartner_id; }
            set { bpartner_id = value; }
        }

        public int RowQty
        {
            // Rows marked deleted are still counted here.
            get { return dtReqProds.Rows.Count; }
        }

        /// <summary>
        /// Read on each mouse press in the upper grid. When it is false, that handler also turns
        /// off the new-row line.
        /// </summary>
        public bool CanBeEdited
        {
            get { return canBeEdited; }
            set { canBeEdited = value; }
        }

        #endregion

        #region Metodos privados

        /// <summary>
        /// Each grid gets its own designer-made DataHelper, separate from the dataHelper field used
        /// for queries. The breakdown panel is docked at the bottom and starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesReqDetail));
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panelBanner = new System.Windows.Forms.Panel();
            this.lblNP = new System.Windows.Forms.Label();
            this.separatorNPProductList = new System.Windows.Forms.GroupBox();
            this.panelDgd = new System.Windows.Forms.Panel();
            this.dgdReqProds = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.panelProdRecipe = new System.Windows.Forms.Panel();
            this.panelBannerChild = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgdProdDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.panelBanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdReqProds)).BeginInit();
            this.panelDgd.SuspendLayout();
            this.panelProdRecipe.SuspendLayout();
            this.panelBannerChild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdReqProds;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelBanner
            // 
            this.panelBanner.Controls.Add(this.lblNP);
            this.panelBanner.Controls.Add(this.separatorNPProductList);
            this.panelBanner.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBanner.Location = new System.Drawing.Point(0, 0);
            this.panelBanner.Name = "panelBanner";
            this.panelBanner.Padding = new System.Windows.Forms.Padding(5);
            this.panelBanner.Size = new System.Drawing.Size(932, 24);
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
            this.separatorNPProductList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorNPProductList.Location = new System.Drawing.Point(41, 15);
            this.separatorNPProductList.Name = "separatorNPProductList";
            this.separatorNPProductList.Size = new System.Drawing.Size(882, 2);
            this.separatorNPProductList.TabIndex = 62;
            this.separatorNPProductList.TabStop = false;
            // 
            // panelDgd
            // 
            this.panelDgd.AutoScroll = true;
            this.panelDgd.Controls.Add(this.dgdReqProds);
            this.panelDgd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDgd.Location = new System.Drawing.Point(0, 24);
            this.panelDgd.Name = "panelDgd";
            this.panelDgd.Padding = new System.Windows.Forms.Padding(5);
            this.panelDgd.Size = new System.Drawing.Size(932, 668);
            this.panelDgd.TabIndex = 2;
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
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Buffered;
            dataHelper1.Status = Pritelor.Api.Database.Status.Open;
            this.dgdReqProds.DataHelper = dataHelper1;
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
            this.dgdReqProds.Size = new System.Drawing.Size(922, 658);
            this.dgdReqProds.SqlCommand = null;
            this.dgdReqProds.TabIndex = 0;
            this.dgdReqProds.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle20,
            this.dataGridTableStyle18,
            this.dataGridTableStyle16,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
            this.dataGridTableStyle10,
            this.dataGridTableStyle8,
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
            this.dgdReqProds.Click += new System.EventHandler(this.dgdReqProds_Click);
            // 
            // panelProdRecipe
            // 
            this.panelProdRecipe.AutoScroll = true;
            this.panelProdRecipe.Controls.Add(this.panelBannerChild);
            this.panelProdRecipe.Controls.Add(this.dgdProdDetail);
            this.panelProdRecipe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelProdRecipe.Location = new System.Drawing.Point(0, 452);
            this.panelProdRecipe.Name = "panelProdRecipe";
            this.panelProdRecipe.Padding = new System.Windows.Forms.Padding(5);
            this.panelProdRecipe.Size = new System.Drawing.Size(932, 240);
            this.panelProdRecipe.TabIndex = 3;
            this.panelProdRecipe.Visible = false;
            // 
            // panelBannerChild
            // 
            this.panelBannerChild.Controls.Add(this.label1);
            this.panelBannerChild.Controls.Add(this.groupBox1);
            this.panelBannerChild.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBannerChild.Location = new System.Drawing.Point(5, 5);
            this.panelBannerChild.Name = "panelBannerChild";
            this.panelBannerChild.Padding = new System.Windows.Forms.Padding(5);
            this.panelBannerChild.Size = new System.Drawing.Size(922, 24);
            this.panelBannerChild.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 61;
            this.label1.Tag = "Datos Generales";
            this.label1.Text = "Detalle de Productos";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(41, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(872, 2);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            // 
            // dgdProdDetail
            // 
            this.dgdProdDetail.AllowExport = true;
            this.dgdProdDetail.AllowImport = false;
            this.dgdProdDetail.AllowNewRow = true;
            this.dgdProdDetail.AllowPrint = false;
            this.dgdProdDetail.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdProdDetail.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Buffered;
            dataHelper2.Status = Pritelor.Api.Database.Status.Open;
            this.dgdProdDetail.DataHelper = dataHelper2;
            this.dgdProdDetail.DataMember = "";
            this.dgdProdDetail.DefaultName = null;
            this.dgdProdDetail.DeleteCommand = null;
            this.dgdProdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdProdDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProdDetail.InsertCommand = null;
            this.dgdProdDetail.KeyColumnIndex = 0;
            this.dgdProdDetail.Location = new System.Drawing.Point(5, 5);
            this.dgdProdDetail.Name = "dgdProdDetail";
            this.dgdProdDetail.PrintTemplate = null;
            this.dgdProdDetail.SingleSelect = false;
            this.dgdProdDetail.Size = new System.Drawing.Size(922, 230);
            this.dgdProdDetail.SqlCommand = null;
            this.dgdProdDetail.TabIndex = 0;
            this.dgdProdDetail.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle21,
            this.dataGridTableStyle19,
            this.dataGridTableStyle17,
            this.dataGridTableStyle15,
            this.dataGridTableStyle13,
            this.dataGridTableStyle11,
            this.dataGridTableStyle9,
            this.dataGridTableStyle7});
            this.dgdProdDetail.UpdateCommand = null;
            this.dgdProdDetail.UseCheckBoxColumn = false;
            this.dgdProdDetail.VoidEdit = false;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdProdDetail;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdProdDetail;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdProdDetail;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdProdDetail;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdProdDetail;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdProdDetail;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdProdDetail;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdProdDetail;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // SalesReqDetail
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.panelProdRecipe);
            this.Controls.Add(this.panelDgd);
            this.Controls.Add(this.panelBanner);
            this.Name = "SalesReqDetail";
            this.Size = new System.Drawing.Size(932, 692);
            this.panelBanner.ResumeLayout(false);
            this.panelBanner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdReqProds)).EndInit();
            this.panelDgd.ResumeLayout(false);
            this.panelProdRecipe.ResumeLayout(false);
            this.panelBannerChild.ResumeLayout(false);
            this.panelBannerChild.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProdDetail)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Each mouse press turns the grid read-only. When editing is not allowed, adding rows is
        /// also turned off.
        /// </summary>
        private void dgdReqProds_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Both branches set VoidEdit. Only the non-editable branch also turns off
                // AllowNewRow.
                if (canBeEdited)
                {
                    DataGrid.HitTestInfo hit = dgdReqProds.HitTest(e.X, e.Y);
                    dgdReqProds.ReadOnly = true;
                    dgdReqProds.VoidEdit = true;
                }
                else
                {
                    dgdReqProds.VoidEdit = true;
                    dgdReqProds.AllowNewRow = false;
                }
            }
            catch (Exception exception)
            {
                // Any exception is caught and dropped, and the grid keeps whatever flags were
                // already set.
                exception.ToString();
            }
        }

        /// <summary>
        ///     Este método arma el DataTable propio del detalle de la requisición.
        /// </summary>
        private DataTable SetDataTableForGrid()
        {
            // Column names and types must match what AddProductsToReq writes and what
            // SaveReqDetail reads.
            DataTable dt = new DataTable
            {
                Columns =
                                   {
                                       { "product_id", typeof(int) },
                                       { "name", typeof(string) },
                                       { "code", typeof(string) },
                                       { "description", typeof(string) },
                                       { "units", typeof(string) },
                                       { "qty", typeof(double) },
                                       { "content", typeof(double) },
                                       { "type", typeof(int) },
                                       { "sequence_id", typeof(int) },
                                       { "factor", typeof(int) },
                                       { "purchase_base_price", typeof(double) },
                                       { "inv_qty", typeof (double) },
                                       { "inv_units", typeof (string) },
                                       { "inv_sales", typeof (double)},
                                       { "is_strong_plate", typeof (int) }
                                   }
            };
            return dt;
        }

        /// <summary>
        ///     Formatos de las celdas de la tabla de productos.
        /// </summary>
        private void SetDataGrudTableStyle()
        {
            // Column names refer to the columns of whatever table is bound to the upper grid.
            // Every caller shown runs this after assigning a DataSource. The method only restyles
            // dgdReqProds, even when SearchProdForRecipe calls it.
            try
            {
                dgdReqProds.SetColumnName("name", "Nombre");
                dgdReqProds.SetColumnName("code", "Código");
                dgdReqProds.SetColumnName("description", "Descripción");
                dgdReqProds.SetColumnName("units", "Unidades");
                dgdReqProds.SetColumnName("qty", "Cantidad");
                dgdReqProds.SetColumnName("content", "Contenido neto");
                dgdReqProds.SetColumnName("purchase_base_price", "Costo");
                dgdReqProds.SetColumnName("inv_sales", "Costo total");
                dgdReqProds.SetColumnName("is_strong_plate", "Palto F");

                // Width 0 hides key and internal columns, which stay in the table for saving.
                dgdReqProds.SetColumnSize("product_id", 0);
                dgdReqProds.SetColumnSize("name", 80);
                dgdReqProds.SetColumnSize("code", 80);
                dgdReqProds.SetColumnSize("description", 80);
                dgdReqProds.SetColumnSize("units", 60);
                dgdReqProds.SetColumnSize("qty", 60);
                dgdReqProds.SetColumnSize("content", 60);
                dgdReqProds.SetColumnSize("sequence_id", 0);
                dgdReqProds.SetColumnSize("type", 0);
                dgdReqProds.SetColumnSize("factor", 0);
                dgdReqProds.SetColumnSize("purchase_base_price", 80);
                dgdReqProds.SetColumnSize("inv_sales", 80);
                // is_strong_plate gets a caption above but is hidden here. inv_qty and inv_units
                // are not sized here; AddProductsToReq hides them.
                dgdReqProds.SetColumnSize("is_strong_plate", 0);
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
        }

        private void SearchProdForRecipe()
        {
            reqOperation.DataHelper = DataHelper;
            // The default is only a placeholder. When a reload happens, it is always overwritten
            // from the selected row before it is compared.
            string prodType = "1";
            dtProdDetail = new DataTable();
            // The breakdown reloads only when a different product is selected, or when the same
            // product is selected while the panel is hidden. ClearDetailGrid hides the panel so
            // the next selection forces a reload. The starting value of -1 makes the first
            // selection load.
            if (gridCurrentProd != dgdReqProds.GetCurrentRowId("product_id") || (gridCurrentProd == dgdReqProds.GetCurrentRowId("product_id") && panelProdRecipe.Visible == false))
            {
                // The product is remembered before its type is checked. A non-composite selection
                // therefore still counts as the current one.
                gridCurrentProd = dgdReqProds.GetCurrentRowId("product_id");
                prodType = Convert.ToString(dgdReqProds.GetCurrentRowId("type"));
                // The factor is read from the current cell's column value, while product_id and
                // type go through GetCurrentRowId.
                factor = Convert.ToInt32(dgdReqProds.GetCurrentCellValue("factor"));
                // Only type "2" rows have a breakdown; any other type clears and hides the detail
                // panel.
                if (prodType == "2")
                {
                    reqs.Clear();
                    // The selected product id is passed as the recipe id, together with the row's
                    // factor, for the breakdown query.
                    reqs.Add("@recipe_id@", gridCurrentProd, "False");
                    reqs.Add("@factor@", factor, "False");
                    // If the query reports failure, the panel and the lower grid keep what they
                    // showed before. dtProdDetail already points to the empty table created at the
                    // start of this method.
                    if (reqOperation.CalculateRequisitionLines(reqs))
                    {
                        panelProdRecipe.Visible = true;
                        // The result is read from dataHelper right after the query. Unlike
                        // LoadRequisitionProducts, no Copy() is taken here.
                        dtProdDetail = dataHelper.DataTable;
                        dgdProdDetail.DataSource = dtProdDetail;
                        dgdProdDetail.ColumnHashTable = dataHelper.ColumnHashTable;
                        dgdProdDetail.SetColumnNames();
                        dgdProdDetail.SetColumnSizes();
                        dgdProdDetail.VoidEdit = true;
                        dgdProdDetail.AllowNewRow = false;
                        // These detail columns are hidden after the helper's default names and
                        // sizes are applied.
                        dgdProdDetail.SetColumnSize("included_product_id", 0);
                        dgdProdDetail.SetColumnSize("factor", 0);
                        SetDataGrudTableStyle();
                    }
                }
                else
                {
                    ClearDetailGrid();
                }
            }
        }

        #endregion

        #region Metodos públicos

        /// <summary>
        /// Starts a new, empty requisition and leaves the grid read-only with no new-row line.
        /// </summary>
        public void InitDataGrid()
        {
            // Resets edition mode for a new requisition.
            is_ReqEdition = false;
            // Copy of a freshly built schema: the same fifteen columns with no rows.
            dtReqProds = SetDataTableForGrid().Copy();
            dgdReqProds.DataSource = dtReqProds;

            SetDataGrudTableStyle();

            dgdReqProds.VoidEdit = true;
            dgdReqProds.AllowNewRow = false;

            dtProdDetail = new DataTable();
        }

        /// <summary>
        /// reqID is sent as the sequence_id of the stored lines. If the query reports failure,
        /// dtReqProds and the grid binding are left unchanged.
        /// </summary>
        public void LoadRequisitionProducts(int reqID)
        {
            reqOperation.DataHelper = dataHelper;
            reqs.Clear();
            reqs.Add("@sequence_id@", reqID, "False");
            if (reqOperation.SearchRecipeRequisitionLines(reqs))
            {
                // The grid gets a copy because dataHelper.DataTable is replaced by later queries
                // through the same helper, such as the breakdown lookup.
                dtReqProds = dataHelper.DataTable.Copy();
                dgdReqProds.DataSource = dtReqProds;
                // The captions and widths come first from the query's column map;
                // SetDataGrudTableStyle then overrides the columns it names.
                dgdReqProds.ColumnHashTable = dataHelper.ColumnHashTable;
                dgdReqProds.SetColumnNames();
                dgdReqProds.SetColumnSizes();

                SetDataGrudTableStyle();

                dgdReqProds.VoidEdit = true;
                dgdReqProds.AllowNewRow = false;

                // Applies the captions and widths again after the grid defaults set above.
                SetDataGrudTableStyle();
            }
        }

        /// <summary>
        /// Returns the product_id of every live row joined by commas, for example "3,7,12", or ""
        /// when there are none. Deleted rows are skipped because reading a field of a deleted
        /// DataRow throws.
        /// </summary>
        public string GetAddedProductsCSV()
        {
            string productIds = "";
            //Vamos armando una cadena que contenga los product_id y mas adelante validar que productos no fueron agregados a la requisición.  
            if (dtReqProds.Rows.Count > 0)
            {
                foreach (DataRow dr in dtReqProds.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // Each value is appended through its string form followed by a comma; the
                        // trailing comma is removed below.
                        productIds = productIds + dr["product_id"] + ",";
                    }
                }
            }
            // Drops the trailing comma left by the loop.
            return (productIds.Length > 0) ? productIds.Substring(0, productIds.Length - 1) : "";
        }

        /// <summary>
        ///     Elementos al formato de la tabla de la requisición.
        /// </summary>
        public void AddProductsToReq(DataTable dtTemp, int factor, bool isStrP)
        {
            // dtTemp must have the columns product_id, code, units, name, description, type,
            // content, purchase_base_price and inv_unit (singular). Rows are appended, so adding
            // the same product twice gives two rows.
            try
            {
                foreach (DataRow dr in dtTemp.Rows)
                {
                    DataRow newRow = dtReqProds.NewRow();
                    newRow["sequence_id"] = requisition_id;
                    newRow["product_id"] = dr["product_id"].ToString();
                    newRow["code"] = dr["code"].ToString();
                    newRow["units"] = dr["units"].ToString();
                    newRow["name"] = dr["name"];
                    newRow["description"] = dr["description"];
                    newRow["type"] = dr["type"];
                    newRow["content"] = (dr["content"].ToString() == "") ? 0 : dr["content"];
                    // qty, factor and inv_qty all start as the given factor. For example, a factor
                    // of 4 sets all three to 4.
                    newRow["qty"] = factor;
                    newRow["factor"] = factor;
                    newRow["purchase_base_price"] = dr["purchase_base_price"];
                    newRow["inv_qty"] = factor;
                    newRow["inv_units"] = dr["inv_unit"];
                    // Line cost is the base price times the factor, for example 12.5 × 4 = 50. An
                    // empty price gives 0.
                    newRow["inv_sales"] = (dr["purchase_base_price"].ToString() != "") ? Convert.ToDouble(dr["purchase_base_price"]) * factor : 0;
                    // isStrP true stores 1 and false stores 0 in the hidden integer column.
                    newRow["is_strong_plate"] = (isStrP) ? 1 : 0;
                    dtReqProds.Rows.Add(newRow);
                }
                // Width 0 hides these columns.
                dgdReqProds.SetColumnSize("sequence_id", 0);
                dgdReqProds.SetColumnSize("product_id", 0);
                dgdReqProds.SetColumnSize("type", 0);
                dgdReqProds.SetColumnSize("factor", 0);
                dgdReqProds.SetColumnSize("inv_qty", 0);
                dgdReqProds.SetColumnSize("inv_units", 0);
                dgdReqProds.SetColumnSize("inv_sales", 0);
            }
            catch (Exception exception)
            {
                // Any exception is dropped silently. Rows added before the failing one stay in the
                // table.
                exception.ToString();
            }
        }

        /// <summary>
        /// Replaces the stored lines for this requisition. It first deletes every
        /// recipe_requisition_lines row with the sequence_id of the first row, deleted or not, then
        /// inserts each live row again. All rows are assumed to share that sequence_id. If the table
        /// has no rows, nothing is deleted. If the id is not an integer, the delete is skipped but
        /// the inserts still run.
        /// </summary>
        public bool SaveReqDetail(bool is_NewReq, string transEvent)
        {
            try
            {
                // With a null or empty table, the delete step is skipped and the insert loop below
                // runs over no rows, so the method returns true.
                if (dtReqProds != null && dtReqProds.Rows.Count > 0)
                {
                    string reqSeqID = "";
                    foreach (DataRow drDel in dtReqProds.Rows)
                    {
                        // A deleted row no longer has a Current version, so its sequence_id is
                        // read from its Original version.
                        if (drDel.RowState != DataRowState.Deleted || drDel.HasVersion(DataRowVersion.Original))
                        {
                            reqSeqID = drDel["sequence_id", drDel.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current].ToString();
                            int seqID;
                            if (int.TryParse(reqSeqID, out seqID))
                            {
                                // The id is parsed to an int before it is placed in the statement
                                // text.
                                DataHelper.Query("DELETE FROM recipe_requisition_lines WHERE sequence_id = " + seqID);
                            }
                            // Only the first row's sequence_id drives the delete, so the
                            // DELETE runs at most once.
                            break;
                        }
                    }
                }
                // Every live row is inserted again, including unchanged ones, because the delete
                // above removed all stored lines for the id.
                foreach (DataRow dr in dtReqProds.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        //Agregamos el detalle de la requisición.
                        reqs.Clear();
                        // Each row sends its own sequence_id, so rows added by AddProductsToReq
                        // carry requisition_id.
                        reqs.Add("@sequence_id@", dr["sequence_id"].ToString(), "False");
                        reqs.Add("@product_id@", dr["product_id"].ToString(), "False");
                        // Text columns pass "True" as the third argument and numeric columns pass
                        // "False".
                        reqs.Add("@code@", dr["code"].ToString(), "True");
                        reqs.Add("@units@", dr["units"].ToString(), "True");
                        reqs.Add("@name@", dr["name"].ToString(), "True");
                        reqs.Add("@description@", dr["description"].ToString(), "True");
                        reqs.Add("@type@", dr["type"].ToString(), "False");
                        // An empty content value is stored as "0", matching how AddProductsToReq
                        // fills it.
                        reqs.Add("@content@", (dr["content"].ToString() == "") ? "0" : dr["content"].ToString(), "False");
                        reqs.Add("@qty@", dr["qty"].ToString(), "False");
                        reqs.Add("@is_strong_plate@", dr["is_strong_plate"].ToString(), "False");

                        // Reassigned on each row, so the operation uses the current helper.
                        reqOperation.DataHelper = DataHelper;
                        // A failed insert throws, so the catch shows the warning and returns
                        // false. The delete and any earlier inserts have already run by then, so
                        // the stored lines may be incomplete.
                        if (!reqOperation.InsertRecipeRequisitionLines(reqs))
                        {
                            // The helper's stored exception is attached as the inner exception,
                            // and the product code is added to the message.
                            throw new Exception("SE GENERO UN ERROR AL INTENTAR INSERTO EL PRODUCTOS " + dr["code"], DataHelper.exception);
                        }
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                exception.ToString();
                // Every failure ends here, whether it comes from the delete, an insert, or a
                // missing column, and the user sees the same warning.
                MessageBox.Show("Se genero un error al intentar guardar el detalle\nde la requisición.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Takes the product_id from the current cell and builds a Select filter from it. An empty
        /// cell value would leave the filter incomplete.
        /// </summary>
        public void DeleteSlectedRow()
        {
            // Matches by product_id, so when the same product appears twice only the first match
            // is deleted. If nothing matches, indexing drTemp[0] throws.
            DataRow[] drDel = dtReqProds.Select("product_id = " + dgdReqProds.GetCurrentCellValue("product_id"));
            // Delete marks the row as deleted; a row added since the last AcceptChanges is removed
            // outright. Saving and the CSV both skip deleted rows.
            drDel[0].Delete();
            // Redraws the grid so the deleted row disappears from view.
            dgdReqProds.Refresh();
        }

        /// <summary>
        /// After this dtReqProds is null. RowQty, GetAddedProductsCSV and AddProductsToReq need
        /// InitDataGrid or LoadRequisitionProducts to run first.
        /// </summary>
        public void ClearGrid()
        {
            // Unbinds both grids before dropping the tables. Unlike ClearDetailGrid, the panel's
            // visibility is left unchanged.
            dgdReqProds.DataSource = null;
            dtReqProds = null;
            dgdProdDetail.DataSource = null;
            dtProdDetail = null;
        }

        /// <summary>
        /// Hiding the panel lets SearchProdForRecipe reload the breakdown even if the same product
        /// is selected again.
        /// </summary>
        public void ClearDetailGrid()
        {
            dgdProdDetail.DataSource = null;
            dtProdDetail = null;
            panelProdRecipe.Visible = false;
        }

        #endregion

        #region Eventos

        private void dgdReqProds_Click(object sender, EventArgs e)
        {
            // A click and a cell change can both fire for one selection. The product check in
            // SearchProdForRecipe prevents a second query while the panel is visible.
            SearchProdForRecipe();
        }

        private void dgdReqProds_CurrentCellChanged(object sender, EventArgs e)
        {
            // Runs on every current-cell move, including moves made by the keyboard.
            SearchProdForRecipe();
        }

        #endregion
    }

}
