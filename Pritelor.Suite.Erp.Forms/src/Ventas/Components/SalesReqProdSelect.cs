/*
 * A product picker control: the user filters by ID, name, code, category and brand, runs a search,
 * and ticks products in a grid whose added "select" column holds "0" or "1". InitializeUserControl
 * creates the shared DataHelper, SqlHelper, parameter table and empty result table. LoadComboBoxes
 * then fills the two combos, and SearchProducts fills the grid through ProductOperation, reading
 * the rows back from dataHelper.DataTable. Mouse and button handlers flip the "select" values, and
 * QtySelected and GetSelectedProducts read them back. The Products setter supplies IDs that the
 * next search leaves out, and ClearAllFields sets the table to null, so a new search must run
 * before the selection members are used again.
 */
#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Api;
using Pritelor.Api.Database;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
#endregion

namespace Pritelor.Suite.Erp.Forms.Ventas.Components
{
    public class SalesReqProdSelect : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCategory;
        private Pritelor.Next.Windows.Forms.ComboBox cmbBrand;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelGridArea;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private Pritelor.Next.Windows.Forms.DataGrid dgdProductSearch;
        private System.Windows.Forms.Panel panelDataGrid;
        private System.Windows.Forms.Panel panelBanner;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panelDgd;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the rows of the last successful search plus the "select" column; each search
        /// replaces it, and ClearAllFields sets it to null.
        /// </summary>
        [Browsable(true)]
        private DataTable dtProducts = null;
        private DataHelper dataHelper;
        private DataGridTableStyle dataGridTableStyle2;
        private SqlHelper sqlHelper;
        /// <summary>
        /// Named search parameters, cleared and rebuilt on every SearchProducts call.
        /// </summary>
        private Pritelor.Next.Collections.Hashtable prods;
        /// <summary>
        /// Product IDs that the next search leaves out, set through Products; SearchProducts strips
        /// outer parentheses from it in place.
        /// </summary>
        private string products = "";
        private DataGridTableStyle dataGridTableStyle3;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.Button btnUnSelect;
        private DataGridTableStyle dataGridTableStyle6;
        private ProductOperation productOperation = null;
        private DataGridTableStyle dataGridTableStyle7;
        private DataGridTableStyle dataGridTableStyle8;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtName;
        private System.Windows.Forms.Label lblName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
        private System.Windows.Forms.Label lblProductID;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTableStyle dataGridTableStyle10;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCode;
        private System.Windows.Forms.Label label5;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTableStyle dataGridTableStyle13;

        public SalesReqProdSelect()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Creates the helpers and the empty table that LoadComboBoxes, SearchProducts and the
            // selection members depend on, so it must run before any of them.
            InitializeUserControl();
        }

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesReqProdSelect));
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.panelGridArea = new System.Windows.Forms.Panel();
            this.panelDataGrid = new System.Windows.Forms.Panel();
            this.panelDgd = new System.Windows.Forms.Panel();
            this.dgdProductSearch = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panelBanner = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.mskTxtCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblProductID = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbBrand = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCategory = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelPrincipal.SuspendLayout();
            this.panelGridArea.SuspendLayout();
            this.panelDataGrid.SuspendLayout();
            this.panelDgd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductSearch)).BeginInit();
            this.panelBanner.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.panelGridArea);
            this.panelPrincipal.Controls.Add(this.panelFilter);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(399, 406);
            this.panelPrincipal.TabIndex = 0;
            // 
            // panelGridArea
            // 
            this.panelGridArea.Controls.Add(this.panelDataGrid);
            this.panelGridArea.Controls.Add(this.panelButtons);
            this.panelGridArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridArea.Location = new System.Drawing.Point(0, 122);
            this.panelGridArea.Name = "panelGridArea";
            this.panelGridArea.Size = new System.Drawing.Size(399, 284);
            this.panelGridArea.TabIndex = 1;
            // 
            // panelDataGrid
            // 
            this.panelDataGrid.Controls.Add(this.panelDgd);
            this.panelDataGrid.Controls.Add(this.panelBanner);
            this.panelDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDataGrid.Location = new System.Drawing.Point(0, 0);
            this.panelDataGrid.Name = "panelDataGrid";
            this.panelDataGrid.Size = new System.Drawing.Size(399, 258);
            this.panelDataGrid.TabIndex = 2;
            // 
            // panelDgd
            // 
            this.panelDgd.Controls.Add(this.dgdProductSearch);
            this.panelDgd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDgd.Location = new System.Drawing.Point(0, 16);
            this.panelDgd.Name = "panelDgd";
            this.panelDgd.Padding = new System.Windows.Forms.Padding(5);
            this.panelDgd.Size = new System.Drawing.Size(399, 242);
            this.panelDgd.TabIndex = 3;
            // 
            // dgdProductSearch
            // 
            this.dgdProductSearch.AllowExport = true;
            this.dgdProductSearch.AllowImport = false;
            this.dgdProductSearch.AllowNewRow = true;
            this.dgdProductSearch.AllowPrint = false;
            this.dgdProductSearch.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdProductSearch.CaptionVisible = false;
            this.dgdProductSearch.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.None;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
            dataHelper1.Status = Pritelor.Api.Database.Status.Loaded;
            this.dgdProductSearch.DataHelper = dataHelper1;
            this.dgdProductSearch.DataMember = "";
            this.dgdProductSearch.DefaultName = null;
            this.dgdProductSearch.DeleteCommand = null;
            this.dgdProductSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdProductSearch.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProductSearch.InsertCommand = null;
            this.dgdProductSearch.KeyColumnIndex = 0;
            this.dgdProductSearch.Location = new System.Drawing.Point(5, 5);
            this.dgdProductSearch.Name = "dgdProductSearch";
            this.dgdProductSearch.PrintTemplate = null;
            this.dgdProductSearch.SingleSelect = false;
            this.dgdProductSearch.Size = new System.Drawing.Size(389, 232);
            this.dgdProductSearch.SqlCommand = null;
            this.dgdProductSearch.TabIndex = 1;
            this.dgdProductSearch.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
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
            this.dgdProductSearch.UpdateCommand = null;
            this.dgdProductSearch.UseCheckBoxColumn = false;
            this.dgdProductSearch.VoidEdit = false;
            this.dgdProductSearch.Click += new System.EventHandler(this.dgdProductSearch_Click);
            this.dgdProductSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdProductSearch_MouseDown);
            this.dgdProductSearch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgdProductSearch_MouseUp);
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelBanner
            // 
            this.panelBanner.Controls.Add(this.label4);
            this.panelBanner.Controls.Add(this.groupBox2);
            this.panelBanner.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBanner.Location = new System.Drawing.Point(0, 0);
            this.panelBanner.Name = "panelBanner";
            this.panelBanner.Size = new System.Drawing.Size(399, 16);
            this.panelBanner.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Lista de Productos";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(37, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(356, 3);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnUnSelect);
            this.panelButtons.Controls.Add(this.btnSelectAll);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 258);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(399, 26);
            this.panelButtons.TabIndex = 1;
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new System.Drawing.Point(106, 2);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(112, 23);
            this.btnUnSelect.TabIndex = 1;
            this.btnUnSelect.Text = "Desmarcar Todos";
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(8, 2);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(90, 23);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "Marcar Todos";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.mskTxtCode);
            this.panelFilter.Controls.Add(this.label5);
            this.panelFilter.Controls.Add(this.mskTxtName);
            this.panelFilter.Controls.Add(this.lblName);
            this.panelFilter.Controls.Add(this.mskTxtProductID);
            this.panelFilter.Controls.Add(this.lblProductID);
            this.panelFilter.Controls.Add(this.btnSearch);
            this.panelFilter.Controls.Add(this.label3);
            this.panelFilter.Controls.Add(this.groupBox1);
            this.panelFilter.Controls.Add(this.cmbBrand);
            this.panelFilter.Controls.Add(this.label2);
            this.panelFilter.Controls.Add(this.cmbCategory);
            this.panelFilter.Controls.Add(this.label1);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(399, 122);
            this.panelFilter.TabIndex = 0;
            // 
            // mskTxtCode
            // 
            this.mskTxtCode.AllowBlank = true;
            this.mskTxtCode.AllowQuotes = false;
            this.mskTxtCode.ExpErrorMessage = "";
            this.mskTxtCode.Expression = "";
            this.mskTxtCode.ForceValidation = false;
            this.mskTxtCode.Location = new System.Drawing.Point(62, 88);
            this.mskTxtCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtCode.Max = 1.7976931348623157E+308;
            this.mskTxtCode.Min = 0;
            this.mskTxtCode.Name = "mskTxtCode";
            this.mskTxtCode.RangeValidator = false;
            this.mskTxtCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtCode.TabIndex = 107;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 108;
            this.label5.Tag = "Llave";
            this.label5.Text = "Código:";
            // 
            // mskTxtName
            // 
            this.mskTxtName.AllowBlank = true;
            this.mskTxtName.AllowQuotes = false;
            this.mskTxtName.ExpErrorMessage = "";
            this.mskTxtName.Expression = "";
            this.mskTxtName.ForceValidation = false;
            this.mskTxtName.Location = new System.Drawing.Point(256, 30);
            this.mskTxtName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtName.Max = 1.7976931348623157E+308;
            this.mskTxtName.Min = 0;
            this.mskTxtName.Name = "mskTxtName";
            this.mskTxtName.RangeValidator = false;
            this.mskTxtName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtName.TabIndex = 104;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(210, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(47, 13);
            this.lblName.TabIndex = 106;
            this.lblName.Tag = "Llave";
            this.lblName.Text = "Nombre:";
            // 
            // mskTxtProductID
            // 
            this.mskTxtProductID.AllowBlank = true;
            this.mskTxtProductID.AllowQuotes = false;
            this.mskTxtProductID.ExpErrorMessage = "";
            this.mskTxtProductID.Expression = "";
            this.mskTxtProductID.ForceValidation = false;
            this.mskTxtProductID.Location = new System.Drawing.Point(62, 30);
            this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtProductID.Max = 1.7976931348623157E+308;
            this.mskTxtProductID.Min = 0;
            this.mskTxtProductID.Name = "mskTxtProductID";
            this.mskTxtProductID.RangeValidator = false;
            this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductID.TabIndex = 103;
            // 
            // lblProductID
            // 
            this.lblProductID.AutoSize = true;
            this.lblProductID.Location = new System.Drawing.Point(6, 32);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(21, 13);
            this.lblProductID.TabIndex = 105;
            this.lblProductID.Tag = "Llave";
            this.lblProductID.Text = "ID:";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(318, 94);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Buscar";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Busqueda de Productos";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(38, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(356, 3);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // cmbBrand
            // 
            this.cmbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrand.DropDownWidth = 200;
            this.cmbBrand.Location = new System.Drawing.Point(256, 58);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(140, 21);
            this.cmbBrand.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(210, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Marca:";
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.DropDownWidth = 200;
            this.cmbCategory.Location = new System.Drawing.Point(62, 58);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(140, 21);
            this.cmbCategory.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Categoria:";
            // 
            // SalesReqProdSelect
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.panelPrincipal);
            this.Name = "SalesReqProdSelect";
            this.Size = new System.Drawing.Size(399, 406);
            this.panelPrincipal.ResumeLayout(false);
            this.panelGridArea.ResumeLayout(false);
            this.panelDataGrid.ResumeLayout(false);
            this.panelDgd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductSearch)).EndInit();
            this.panelBanner.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                SelectAllProducts(false);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Errors from the search are swallowed here, so the user sees no message.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProducts();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                SelectAllProducts(true);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        #endregion

        /// <summary>
        /// Decides before the click is handled whether the grid may be edited: only a press on the
        /// column headed "Seleccionar" turns editing on, and any other column makes the grid
        /// read-only with VoidEdit. A press outside any column gives an index that fails the style
        /// lookup, and the catch leaves the previous mode in place.
        /// </summary>
        private void dgdProductSearch_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                System.Windows.Forms.DataGrid.HitTestInfo hti = dgdProductSearch.HitTest(e.X, e.Y);
                if (dgdProductSearch.TableStyles[0].GridColumnStyles[hti.Column].HeaderText == "Seleccionar")
                {
                    dgdProductSearch.ReadOnly = false;
                    dgdProductSearch.VoidEdit = false;
                }
                else
                {
                    dgdProductSearch.ReadOnly = true;
                    dgdProductSearch.VoidEdit = true;
                }
            }
            catch (Exception err)
            {
                err.ToString();
            }
        }

        /// <summary>
        /// sqlHelper is pointed at the same dataHelper, so the combos and the searches share one
        /// data helper until the DataHelper property is replaced.
        /// </summary>
        private void InitializeUserControl()
        {
            dataHelper = new Pritelor.Api.Database.DataHelper();
            sqlHelper = new Pritelor.Api.Database.SqlHelper();
            sqlHelper.DataHelper = dataHelper;
            dtProducts = new System.Data.DataTable();
            productOperation = new ProductOperation();
            prods = new Pritelor.Next.Collections.Hashtable();
        }

        /// <summary>
        /// Builds the parameters from the filter fields, runs the search and, on success, rebinds
        /// the grid to the new rows with a leading checkbox column. Empty text boxes give empty
        /// strings as parameter values.
        /// </summary>
        public void SearchProducts()
        {
            // This is reassigned on every call, so a DataHelper set through the property is used
            // by the next search.
            productOperation.DataHelper = this.dataHelper;
            this.prods.Clear();
            this.prods.Add("@product_id@", (this.mskTxtProductID.Text != "" ? mskTxtProductID.Text : ""), "False");
            // The name becomes a wildcard pattern: typing tor yields ('%tor%').
            this.prods.Add("@name@", (this.mskTxtName.Text != "" ? "('%" + mskTxtName.Text + "%')" : ""), "False");
            this.prods.Add("@code@", (this.mskTxtCode.Text != "" ? mskTxtCode.Text : ""), "False");
            // Index 0, the first list item, is treated like no selection, as is -1.
            this.prods.Add("@category_id@", (this.cmbCategory.SelectedIndex > 0 ? this.cmbCategory.SelectedValue.ToString() : ""), "False");
            this.prods.Add("@brand_id@", (this.cmbBrand.SelectedIndex > 0 ? this.cmbBrand.SelectedValue.ToString() : ""), "False");

            // For example, Products "(12,15)" is stripped to "12,15" and sent as "(12,15)", and
            // "12,15" is sent the same way. The stripped value is stored back, so repeated
            // searches never nest the parentheses.
            if (this.products.Length > 0)
            {
                if ((this.products.Substring(0, 1) == "(") && (this.products.Substring(this.products.Length - 1, 1) == ")"))
                {
                    this.products = this.products.Substring(1, this.products.Length - 2);
                }
                this.prods.Add("@not_product_id@", "(" + this.products + ")", "False");
            }

            if (this.productOperation.SearchProductsRequisitionForRecipe(this.prods))
            {
                // The results arrive in dataHelper.DataTable, not as a return value. The select
                // column is added before binding so that the checkbox style has a column to map
                // to.
                dtProducts = dataHelper.DataTable;
                SetDataTableSelectColumn();
                this.dgdProductSearch.DataSource = this.dtProducts;
                this.dgdProductSearch.AllowNewRow = false;
                this.dgdProductSearch.VoidEdit = true;
                this.dgdProductSearch.ColumnHashTable = this.dataHelper.ColumnHashTable;
                this.dgdProductSearch.SetColumnNames();
                this.dgdProductSearch.SetColumnSizes();
                // Runs last because it removes the existing "select" column style and inserts the
                // checkbox style at position 0 of the first table style.
                SetDataGridTableStyle();
            }
        }

        /// <summary>
        /// Adds the string "select" column and sets every row to "0". AcceptChanges then makes
        /// these writes the baseline. If the column already exists, Add throws and the catch skips
        /// the rest.
        /// </summary>
        void SetDataTableSelectColumn()
        {
            try
            {
                // Agrego Columna para Check
                dtProducts.Columns.Add("select", System.Type.GetType("System.String"));
                foreach (DataRow dr in dtProducts.Rows)
                {
                    dr["select"] = "0";
                }
                this.dtProducts.AcceptChanges();
            }
            catch (Exception err)
            {
                err.ToString();
            }
        }

        /// <summary>
        /// Replaces the first table style's "select" column with a checkbox that shows "1" as
        /// ticked and "0" as clear, moves it to the first position and sizes it to 40. Because
        /// AllowNull is false, the checkbox never shows an indeterminate state.
        /// </summary>
        void SetDataGridTableStyle()
        {
            try
            {
                //Agrego columna Selccionar
                DataGridBoolColumn dgbIncludeGraphic = new DataGridBoolColumn();
                dgbIncludeGraphic.Width = -1;
                dgbIncludeGraphic.HeaderText = "Seleccionar";
                dgbIncludeGraphic.MappingName = "select";
                dgbIncludeGraphic.FalseValue = "0";
                dgbIncludeGraphic.TrueValue = "1";
                dgbIncludeGraphic.AllowNull = false;
                dgdProductSearch.TableStyles[0].GridColumnStyles.Remove(dgdProductSearch.TableStyles[0].GridColumnStyles["select"]);
                dgdProductSearch.InsertColumnAt(dgbIncludeGraphic, 0);
                dgdProductSearch.SetColumnSize("select", 40);
            }
            catch (Exception err)
            {
                err.ToString();
            }
        }

        /// <summary>
        /// Marks or clears every row and then repaints. Marking leaves the rows with pending edits,
        /// while clearing accepts each row's changes. This throws if dtProducts is null after
        /// ClearAllFields.
        /// </summary>
        public void SelectAllProducts(bool selectAll)
        {
            foreach (DataRow dr in dtProducts.Rows)
            {
                if (selectAll == true)
                {
                    dr["select"] = '1';
                }
                else
                {
                    dr["select"] = '0';
                    dr.AcceptChanges();
                }
            }
            this.dgdProductSearch.Refresh();
        }

        public void LoadComboBoxes()
        {
            sqlHelper.ComboBox(this.cmbCategory, "categories", "category_id", "name", "-1", null, "ORDER BY name");
            sqlHelper.ComboBox(this.cmbBrand, "brands", "brand_id", "name", "-1", null, "ORDER BY name");
        }

        /// <summary>
        /// Counts the rows whose select value is anything other than "0".
        /// </summary>
        public int QtySelected
        {
            get
            {
                int qty = 0;
                foreach (DataRow dr in dtProducts.Rows)
                {
                    if (dr["select"].ToString() != "0")
                    {
                        qty++;
                    }
                }
                return qty;
            }
        }

        /// <summary>
        /// The setters only swap the field; the control already placed in the layout is not removed
        /// or replaced.
        /// </summary>
        public Pritelor.Next.Windows.Forms.DataGrid DgdProducts
        {
            get { return this.dgdProductSearch; }
            set { this.dgdProductSearch = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbCategory
        {
            get { return this.cmbCategory; }
            set { this.cmbCategory = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbBrand
        {
            get { return this.cmbBrand; }
            set { this.cmbBrand = value; }
        }

        /// <summary>
        /// A new DataHelper reaches ProductOperation on the next search, but sqlHelper keeps the
        /// one it was given in InitializeUserControl.
        /// </summary>
        public DataHelper DataHelper
        {
            get { return dataHelper; }
            set { dataHelper = value; }
        }

        public SqlHelper SqlHelper
        {
            get { return sqlHelper; }
            set { sqlHelper = value; }
        }

        /// <summary>
        /// Writes "1" into every row whose select value is not "0" and accepts pending changes on
        /// the other rows. It then returns GetChanges(Modified): a copy of the rows still in
        /// Modified state, or null when there are none. Any error, such as a null table after
        /// ClearAllFields, also returns null.
        /// </summary>
        public DataTable GetSelectedProducts()
        {
            try
            {
                foreach (DataRow dr in dtProducts.Rows)
                {
                    if (dr["select"].ToString() != "0")
                    {
                        dr["select"] = "1";
                    }
                    else
                    {
                        dr.AcceptChanges();
                    }
                }
                return dtProducts.GetChanges(DataRowState.Modified);
            }
            catch (Exception err)
            {
                err.ToString();
                return null;
            }
        }

        public void ClearAllFields()
        {
            // After this, the selection members need a new search, because they all read
            // dtProducts.
            dtProducts = null;
            // Index 0 is the first list item, which SearchProducts treats as no filter. The text
            // boxes keep their contents.
            this.cmbCategory.SelectedIndex = 0;
            this.cmbBrand.SelectedIndex = 0;
            this.dgdProductSearch.DataSource = null;
        }

        public void ClearSearchFields()
        {
            this.mskTxtName.Text = "";
            this.mskTxtProductID.Text = "";
            this.mskTxtCode.Text = "";
            // With -1 the combos show no item, which SearchProducts also treats as no filter.
            this.CmbCategory.SelectedIndex = -1;
            this.CmbBrand.SelectedIndex = -1;
        }

        private void dgdProductSearch_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the mark on every row whose product_id matches the grid's current row, so a
        /// click anywhere on a row flips it and rows sharing that ID flip together. AcceptChanges
        /// keeps the toggle from counting as a pending edit; GetSelectedProducts later rewrites the
        /// marked rows.
        /// </summary>
        private void dgdProductSearch_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (dtProducts == null)
                return;
            int nCurrentItemProductId = 0;
            nCurrentItemProductId = dgdProductSearch.GetCurrentRowId("product_id");
            foreach (DataRow dr in dtProducts.Rows)
            {
                if (dr["product_id"].ToString() == nCurrentItemProductId.ToString())
                {
                    if (dr["select"].ToString() == "1")
                        dr["select"] = "0";
                    else
                        dr["select"] = "1";

                    dr.AcceptChanges();
                }
            }
            dgdProductSearch.Refresh();
        }

        /// <summary>
        /// Write-only: takes product IDs, with or without surrounding parentheses, that the next
        /// SearchProducts excludes.
        /// </summary>
        public String Products { set { this.products = value; } }
    }
}
