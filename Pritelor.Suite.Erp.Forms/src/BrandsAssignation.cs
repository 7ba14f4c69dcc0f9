/*
 * A user control that builds two lists, assigned stores on the left and assigned zones on the
 * right, each held in a DataTable bound to a grid with a checkbox "select" column. The host sets
 * SqlHelper and DataHelper, then calls InitControls, which fills the zone combo and creates empty
 * tables. The host may also preload stores through AssignDataTableToDataGridBrands. Stores come
 * from a BrandsSearch dialog whose selection is passed back through the AssignSelectedBrands
 * callback, and zones are added from the combo. Adding a zone drops stores in that zone's group,
 * and one button deletes the checked rows from both lists. The two "first time" flags decide
 * whether a new store selection replaces the current list or is merged into it.
 */
namespace Pritelor.Suite.Erp.Forms
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Core.General;

    /// <summary>
    /// The control holds no data of its own. All state lives in two DataTables and four bool flags
    /// that the handlers below read and write.
    /// </summary>
    public class BrandsAssignation : System.Windows.Forms.UserControl
    {
        #region BrandsAssignation Declaraion
        /// <summary>
        /// This field and the next stay null until the host sets them through the properties.
        /// InitControls and the search dialog both use them.
        /// </summary>
        private Pritelor.Api.Database.SqlHelper sqlHelper;
        private Pritelor.Api.Database.DataHelper dataHelper;
        protected Pritelor.Next.Windows.Forms.DataGrid dataGridBrands;
        protected Pritelor.Next.Windows.Forms.DataGrid dataGridZones;
        /// <summary>
        /// This reference can be replaced by the search dialog, which gets it by ref, by
        /// AssignSelectedBrands, or by the DataTableBrands setter. After any of these, the grid has
        /// to be rebound to the new object.
        /// </summary>
        private System.Data.DataTable dataTableBrands;
        /// <summary>
        /// The zone table is keyed on Zona plus Nombre (see InitTables). The add handler uses that
        /// key to reject duplicates.
        /// </summary>
        private System.Data.DataTable dataTableZone;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        protected System.Windows.Forms.Label label1;
        protected Pritelor.Next.Windows.Forms.ComboBox cmbZone;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only AssignDataTableToDataGridBrands sets this flag, and Clear does not reset it. Once
        /// it is true, every later store search copies the current rows and re-adds them after the
        /// dialog.
        /// </summary>
        private bool firstTimeDetail = false;
        /// <summary>
        /// This is false until the first store selection, or again after Clear. While false, the
        /// next selection replaces the table instead of merging into it.
        /// </summary>
        private bool firsttimebrandstable = false;
        /// <summary>
        /// This flag and the next are passed by ref to dataGridClick, which keeps click state in
        /// them between mouse events. buttonCleardg_Click resets both.
        /// </summary>
        private bool datagridbrands = false;
        private bool datagridzones = false;
        protected System.Windows.Forms.Button buttonBrandSearch;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        protected System.Windows.Forms.Button buttonCleardg;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        protected System.Windows.Forms.GroupBox gBoxZones;
        protected System.Windows.Forms.GroupBox gBoxBrands;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        protected System.Windows.Forms.Button buttonAddZone;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        CommonFunctions common = new CommonFunctions();
        /// <summary>
        /// The only use of this object here is to receive the DataHelper in InitControls.
        /// </summary>
        Pritelor.Suite.Core.General.Promotions proms = new Promotions();

        #endregion


        /// <summary>
        /// The constructor only builds the controls. Both tables stay null until InitControls runs,
        /// so Clear and the handlers need that call first.
        /// </summary>
        public BrandsAssignation()
        {
            InitializeComponent();

        }
        /// <summary>
        /// The two DataGrids are created with the components container, so disposing it here also
        /// disposes them.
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
        #region Inicializar componentes
        /// <summary>
        /// Designer layout. Each grid gets eleven table styles, all with an empty MappingName. The
        /// two buttons, the add button and each grid's MouseDown event are wired to the handlers
        /// below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gBoxBrands = new System.Windows.Forms.GroupBox();
            this.buttonBrandSearch = new System.Windows.Forms.Button();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridBrands = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.gBoxZones = new System.Windows.Forms.GroupBox();
            this.buttonAddZone = new System.Windows.Forms.Button();
            this.cmbZone = new Pritelor.Next.Windows.Forms.ComboBox();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridZones = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonCleardg = new System.Windows.Forms.Button();
            this.gBoxBrands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBrands)).BeginInit();
            this.gBoxZones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridZones)).BeginInit();
            this.SuspendLayout();
            // 
            // gBoxBrands
            // 
            this.gBoxBrands.Controls.Add(this.buttonBrandSearch);
            this.gBoxBrands.Controls.Add(this.dataGridBrands);
            this.gBoxBrands.Location = new System.Drawing.Point(8, 16);
            this.gBoxBrands.Name = "gBoxBrands";
            this.gBoxBrands.Size = new System.Drawing.Size(368, 296);
            this.gBoxBrands.TabIndex = 0;
            this.gBoxBrands.TabStop = false;
            this.gBoxBrands.Text = "Sucursales Asignadas";
            // 
            // buttonBrandSearch
            // 
            this.buttonBrandSearch.Location = new System.Drawing.Point(16, 264);
            this.buttonBrandSearch.Name = "buttonBrandSearch";
            this.buttonBrandSearch.Size = new System.Drawing.Size(144, 24);
            this.buttonBrandSearch.TabIndex = 1;
            this.buttonBrandSearch.Text = "Busqueda de Sucursales";
            this.buttonBrandSearch.Click += new System.EventHandler(this.buttonBrandSearch_Click);
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dataGridBrands;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle21.MappingName = "";
            // 
            // dataGridBrands
            // 
            this.dataGridBrands.AllowExport = true;
            this.dataGridBrands.AllowImport = false;
            this.dataGridBrands.AllowNewRow = true;
            this.dataGridBrands.AllowPrint = false;
            this.dataGridBrands.BackgroundColor = System.Drawing.Color.White;
            this.dataGridBrands.CaptionVisible = false;
            this.dataGridBrands.ColumnHashTable = null;
            this.dataGridBrands.DataMember = "";
            this.dataGridBrands.DefaultName = null;
            this.dataGridBrands.DeleteCommand = null;
            this.dataGridBrands.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridBrands.InsertCommand = null;
            this.dataGridBrands.KeyColumnIndex = 0;
            this.dataGridBrands.Location = new System.Drawing.Point(16, 24);
            this.dataGridBrands.Name = "dataGridBrands";
            this.dataGridBrands.PrintTemplate = null;
            this.dataGridBrands.SingleSelect = false;
            this.dataGridBrands.Size = new System.Drawing.Size(336, 232);
            this.dataGridBrands.SqlCommand = null;
            this.dataGridBrands.TabIndex = 0;
            this.dataGridBrands.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle21,
            this.dataGridTableStyle19,
            this.dataGridTableStyle17,
            this.dataGridTableStyle15,
            this.dataGridTableStyle13,
            this.dataGridTableStyle11,
            this.dataGridTableStyle9,
            this.dataGridTableStyle7,
            this.dataGridTableStyle5,
            this.dataGridTableStyle3,
            this.dataGridTableStyle1});
            this.dataGridBrands.UpdateCommand = null;
            this.dataGridBrands.UseCheckBoxColumn = false;
            this.dataGridBrands.VoidEdit = false;
            this.dataGridBrands.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridBrands_MouseDown);
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dataGridBrands;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle19.MappingName = "";
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dataGridBrands;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle17.MappingName = "";
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dataGridBrands;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle15.MappingName = "";
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dataGridBrands;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle13.MappingName = "";
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dataGridBrands;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle11.MappingName = "";
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dataGridBrands;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle9.MappingName = "";
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dataGridBrands;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle7.MappingName = "";
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dataGridBrands;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle5.MappingName = "";
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dataGridBrands;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "";
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dataGridBrands;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "";
            // 
            // gBoxZones
            // 
            this.gBoxZones.Controls.Add(this.buttonAddZone);
            this.gBoxZones.Controls.Add(this.cmbZone);
            this.gBoxZones.Controls.Add(this.dataGridZones);
            this.gBoxZones.Controls.Add(this.label1);
            this.gBoxZones.Location = new System.Drawing.Point(384, 16);
            this.gBoxZones.Name = "gBoxZones";
            this.gBoxZones.Size = new System.Drawing.Size(392, 296);
            this.gBoxZones.TabIndex = 1;
            this.gBoxZones.TabStop = false;
            this.gBoxZones.Text = "Zonas Asignadas";
            // 
            // buttonAddZone
            // 
            this.buttonAddZone.Location = new System.Drawing.Point(240, 262);
            this.buttonAddZone.Name = "buttonAddZone";
            this.buttonAddZone.Size = new System.Drawing.Size(88, 24);
            this.buttonAddZone.TabIndex = 4;
            this.buttonAddZone.Text = "Agregar";
            this.buttonAddZone.Click += new System.EventHandler(this.buttonAddZone_Click);
            // 
            // cmbZone
            // 
            this.cmbZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZone.Location = new System.Drawing.Point(72, 264);
            this.cmbZone.Name = "cmbZone";
            this.cmbZone.Size = new System.Drawing.Size(152, 21);
            this.cmbZone.TabIndex = 3;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dataGridZones;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle22.MappingName = "";
            // 
            // dataGridZones
            // 
            this.dataGridZones.AllowExport = true;
            this.dataGridZones.AllowImport = false;
            this.dataGridZones.AllowNewRow = true;
            this.dataGridZones.AllowPrint = false;
            this.dataGridZones.BackgroundColor = System.Drawing.Color.White;
            this.dataGridZones.CaptionVisible = false;
            this.dataGridZones.ColumnHashTable = null;
            this.dataGridZones.DataMember = "";
            this.dataGridZones.DefaultName = null;
            this.dataGridZones.DeleteCommand = null;
            this.dataGridZones.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridZones.InsertCommand = null;
            this.dataGridZones.KeyColumnIndex = 0;
            this.dataGridZones.Location = new System.Drawing.Point(16, 24);
            this.dataGridZones.Name = "dataGridZones";
            this.dataGridZones.PrintTemplate = null;
            this.dataGridZones.SingleSelect = false;
            this.dataGridZones.Size = new System.Drawing.Size(360, 224);
            this.dataGridZones.SqlCommand = null;
            this.dataGridZones.TabIndex = 0;
            this.dataGridZones.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle22,
            this.dataGridTableStyle20,
            this.dataGridTableStyle18,
            this.dataGridTableStyle16,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
            this.dataGridTableStyle10,
            this.dataGridTableStyle8,
            this.dataGridTableStyle6,
            this.dataGridTableStyle4,
            this.dataGridTableStyle2});
            this.dataGridZones.UpdateCommand = null;
            this.dataGridZones.UseCheckBoxColumn = false;
            this.dataGridZones.VoidEdit = false;
            this.dataGridZones.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridZones_MouseDown);
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dataGridZones;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle20.MappingName = "";
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dataGridZones;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle18.MappingName = "";
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dataGridZones;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle16.MappingName = "";
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dataGridZones;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle14.MappingName = "";
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dataGridZones;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle12.MappingName = "";
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dataGridZones;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle10.MappingName = "";
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dataGridZones;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle8.MappingName = "";
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dataGridZones;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle6.MappingName = "";
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dataGridZones;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle4.MappingName = "";
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dataGridZones;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 268);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Zonas";
            // 
            // buttonCleardg
            // 
            this.buttonCleardg.Location = new System.Drawing.Point(656, 320);
            this.buttonCleardg.Name = "buttonCleardg";
            this.buttonCleardg.Size = new System.Drawing.Size(112, 24);
            this.buttonCleardg.TabIndex = 2;
            this.buttonCleardg.Text = "Eliminar Selección";
            this.buttonCleardg.Click += new System.EventHandler(this.buttonCleardg_Click);
            // 
            // BrandsAssignation
            // 
            this.Controls.Add(this.buttonCleardg);
            this.Controls.Add(this.gBoxZones);
            this.Controls.Add(this.gBoxBrands);
            this.Name = "BrandsAssignation";
            this.Size = new System.Drawing.Size(784, 352);
            this.gBoxBrands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBrands)).EndInit();
            this.gBoxZones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridZones)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Clear removes rows but keeps the columns, so the zone primary key and the grid bindings
        /// survive. It does not touch firstTimeDetail.
        /// </summary>
        public void Clear()
        {
            // Both tables are null before InitControls, so each check keeps Clear from throwing on
            // a control that is not yet initialised.
            if (dataTableBrands != null)
            {
                dataTableBrands.Clear();
                dataGridBrands.Refresh();
                // Resetting this flag makes the next search result replace the store table instead
                // of merging into it.
                this.firsttimebrandstable = false;
            }
            if (dataTableZone != null)
            {
                dataTableZone.Clear();
                dataGridZones.Refresh();
            }
        }

        /// <summary>
        /// SqlHelper and DataHelper must be set before this call. InitTables creates new empty
        /// tables, so any rows held before are dropped.
        /// </summary>
        public void InitControls()
        {
            // Fills the zone combo with active, non-deleted zones ordered by name. The add handler
            // requires SelectedIndex > 0, so the first combo entry is never added as a zone.
            this.SqlHelper.ComboBox(this.cmbZone, "zones", "zone_id", "name", "-1", "activated = '1' AND deleted LIKE '0'", "ORDER BY name");
            proms.DataHelper = this.DataHelper;
            this.InitTables();
        }

        /// <summary>
        /// Binds a preloaded store table to the grid, then sizes and names its columns. It hides
        /// group_id and zone_name and makes only the checkbox column editable.
        /// </summary>
        public void AssignDataTableToDataGridBrands(System.Data.DataTable dtBrands)
        {
            dataGridBrands.DataSource = dtBrands;
            common.addBoolColumn(dataGridBrands);
            // Missing column styles are ignored so that the grid setup below still runs.
            try
            {
                this.dataGridBrands.TableStyles[0].GridColumnStyles["store_id"].Width = 30;
                this.dataGridBrands.TableStyles[0].GridColumnStyles["name"].Width = 100;
                this.dataGridBrands.TableStyles[0].GridColumnStyles["description"].Width = 100;
                this.dataGridBrands.TableStyles[0].GridColumnStyles["store_id"].HeaderText = "ID";
                this.dataGridBrands.TableStyles[0].GridColumnStyles["name"].HeaderText = "Nombre";
                this.dataGridBrands.TableStyles[0].GridColumnStyles["description"].HeaderText = "Descripción";
                this.dataGridBrands.HideColumn("group_id");
                this.dataGridBrands.HideColumn("zone_name");
            }
            catch { }

            this.dataGridBrands.AllowNewRow = false;
            this.dataGridBrands.VoidEdit = true;
            // This runs outside the try block, so it throws if addBoolColumn did not create a
            // "select" column style.
            this.dataGridBrands.TableStyles[0].GridColumnStyles["select"].ReadOnly = false;
            this.dataGridBrands.Refresh();
            // Once this is set, the store search keeps and re-adds the rows already shown.
            this.firstTimeDetail = true;
        }

        /// <summary>
        /// The search dialog calls this through BrandsDelegate. For example, with listed rows
        /// (store 1, group A) and (2, B) and incoming rows (2, B) and (3, A), only (3, A) is added.
        /// </summary>
        private void AssignSelectedBrands(System.Data.DataTable dt)
        {
            // The first selection takes the incoming table itself as the store table, not a copy.
            // Later selections merge into it row by row.
            if (!this.firsttimebrandstable)
            {
                this.dataTableBrands = dt;
                this.firsttimebrandstable = true;
            }
            else
            {
                System.Data.DataRow dr;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Doubling each single quote keeps a quote in a key from ending the Select
                    // filter literal early. A row is copied only if no row with the same store_id
                    // and group_id is already listed.
                    string where = "store_id='" + dt.Rows[i]["store_id"].ToString().Replace("'", "''") + "' AND group_id='" + dt.Rows[i]["group_id"].ToString().Replace("'", "''") + "'";
                    if (dataTableBrands.Select(where).Length == 0)
                    {
                        dr = dataTableBrands.NewRow();
                        // Copying ItemArray by position assumes the incoming table has the same
                        // columns, in the same order, as dataTableBrands.
                        dr.ItemArray = dt.Rows[i].ItemArray;
                        dataTableBrands.Rows.Add(dr);
                    }
                }
                
            }
            // Marks every row Unchanged, including the merged ones, so the table carries no
            // pending edits.
            dataTableBrands.AcceptChanges();
        }

        /// <summary>
        /// Creates new, empty zone and store tables and binds the zone grid to the zone table. The
        /// store grid is left unbound until a search or preload.
        /// </summary>
        private void InitTables()
        {
            this.dataTableZone = new System.Data.DataTable();
            this.dataTableBrands = new System.Data.DataTable();
            System.Data.DataColumn[] zoneKeyColumns = new System.Data.DataColumn[2];
            // Columns added by name only default to string type. The zone key therefore compares
            // the combo value and the zone key as text.
            this.dataTableZone.Columns.Add("Zona");
            this.dataTableZone.Columns.Add("Nombre");
            // The checkbox column is stored as text rather than bool.
            this.dataTableZone.Columns.Add("select", Type.GetType("System.String"));
            zoneKeyColumns[0] = this.dataTableZone.Columns["Zona"];
            zoneKeyColumns[1] = this.dataTableZone.Columns["Nombre"];
            // The two-column key lets Rows.Contains find duplicates. It also makes Rows.Add throw
            // if a duplicate ever slipped past that check.
            this.dataTableZone.PrimaryKey = zoneKeyColumns;
            dataGridZones.DataSource = dataTableZone;
            dataGridZones.AllowNewRow = false;
            common.addBoolColumn(dataGridZones);
        }

        /// <summary>
        /// The store search runs in this order: copy the listed stores if a preload happened, show
        /// the dialog modally, pass the callback, re-add the copied rows, then rebind and restyle
        /// the grid.
        /// </summary>
        private void buttonBrandSearch_Click(object sender, System.EventArgs e)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            if (this.firstTimeDetail == true) 
            {
                // Takes a copy of the listed stores before the dialog opens. The dialog receives
                // the field by ref and may replace it, and the copy is what gets re-added
                // afterwards.
                dt = dataTableBrands.Copy();
            }
            // ShowDialog blocks until the dialog closes. Everything after it sees dataTableBrands
            // as the dialog left it.
            BrandsSearch searchForm = new BrandsSearch(this.DataHelper,this.SqlHelper,ref dataTableBrands);
            searchForm.ShowDialog(this);

            // The selection is applied only when Done is false. Otherwise the dialog is just
            // closed and the list stays as it was.
            if (searchForm.Done)
            {
                searchForm.Close();
            }
            else
            {
                // The callback is handed over only after the dialog has closed. The re-add loop
                // below works on whatever table that call leaves in dataTableBrands.
                searchForm.BrandsDelegateSelected(new BrandsDelegate(this.AssignSelectedBrands));
                if (this.firstTimeDetail == true)
                {
                    System.Data.DataRow dr = null;
                    // Only store_id, group_id, name and description are carried over from the
                    // copy. Other columns of the re-added rows keep their defaults.
                    foreach (DataRow datarow in dt.Rows)
                    {
                        
                         dr = dataTableBrands.NewRow();
                         dr["store_id"] = datarow["store_id"];
                         dr["group_id"] = datarow["group_id"];
                         dr["name"] = datarow["name"];
                         dr["description"] = datarow["description"];
                         dataTableBrands.Rows.Add(dr);
                        
                    }
                }
                // The grid is rebound because dataTableBrands may now be a different object than
                // the one the grid showed.
                this.dataGridBrands.DataSource = dataTableBrands;
                this.dataGridBrands.AllowNewRow = false;
                this.dataGridBrands.VoidEdit = true;
                this.dataGridBrands.ColumnHashTable = DataHelper.ColumnHashTable;
                common.addBoolColumn(dataGridBrands);
                this.common.SetDataTableSelectColumn(this.dataTableBrands);
                this.dataGridBrands.SetColumnNames();
                // Unlike the preload method, these column lookups are not inside a try block, so a
                // missing store_id, group_id, name, description or select style throws here.
                this.dataGridBrands.TableStyles[0].GridColumnStyles["store_id"].Width = 30;
                // A width of 0 hides group_id on screen but keeps it in the table, where the zone
                // handler and the duplicate check still use it.
                this.dataGridBrands.TableStyles[0].GridColumnStyles["group_id"].Width = 0;
                this.dataGridBrands.TableStyles[0].GridColumnStyles["name"].Width = 100;
                this.dataGridBrands.TableStyles[0].GridColumnStyles["description"].Width = 100;
                this.dataGridBrands.TableStyles[0].GridColumnStyles["select"].ReadOnly = false;
                this.dataGridBrands.HideColumn("zone_name");
                this.dataGridBrands.Refresh();
            }
        }

        /// <summary>
        /// Adds the zone chosen in the combo to the zone list unless it is already listed or the
        /// first entry is selected. It then removes the stores of that zone's group.
        /// </summary>
        private void buttonAddZone_Click(object sender, System.EventArgs e)
        {
            // These values must be in the same order as the zone table's primary key (Zona, then
            // Nombre). Contains and Add both rely on that order.
            object[] items = {this.cmbZone.SelectedValue, ((System.Data.DataRowView)(this.cmbZone.SelectedItem)).Row["key"].ToString()};
            //Booleano para saber si las zonas seleccionadas ya se encuentran en la tabla
            if (!this.dataTableZone.Rows.Contains(items) && this.cmbZone.SelectedIndex > 0)
            {
                dataTableZone.Rows.Add(items);
                // AcceptChanges leaves the zone rows Unchanged, like the store rows after a merge.
                dataTableZone.AcceptChanges();
                if (this.dataTableBrands.Rows.Count > 0)
                {
                    // Adding a zone removes every store whose group_id equals the zone id, so a
                    // store is not listed next to its own zone.
                    common.DeleteIteminDataTable(this.dataTableBrands, items[0].ToString(), "group_id");
                }
            }
            // This runs even when nothing was added, so the select column stays in step with the
            // rows.
            this.common.SetDataTableSelectColumn(this.dataTableZone);
            this.dataGridZones.Refresh();
        }

        /// <summary>
        /// Works on both tables at once, so both must exist. Clicking this before InitControls
        /// passes null tables to DeleteSelected.
        /// </summary>
        private void buttonCleardg_Click(object sender, System.EventArgs e)
        {
            // Checked rows are removed from both lists in one action. The click-state flags are
            // then reset for the next selection.
            common.DeleteSelected(dataTableZone, dataGridZones);
            common.DeleteSelected(dataTableBrands, dataGridBrands);
            this.datagridbrands = false;
            this.datagridzones = false;
        }

        /// <summary>
        /// Passes each mouse-down to the shared click helper together with this grid's table and
        /// its own state flag.
        /// </summary>
        private void dataGridBrands_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            common.dataGridClick(e, dataTableBrands, dataGridBrands, ref this.datagridbrands);
        }

        /// <summary>
        /// The same as the store grid handler, but with the zone table and the zone click flag.
        /// </summary>
        private void dataGridZones_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            common.dataGridClick(e, this.dataTableZone, this.dataGridZones, ref this.datagridzones);
        }



        #region Acceso a Propiedades 

        /// <summary>
        /// SqlHelper and DataHelper must both be set before InitControls or a store search. The
        /// search dialog and the column header names read them.
        /// </summary>
        public Pritelor.Api.Database.SqlHelper SqlHelper { get { return this.sqlHelper; } set { this.sqlHelper = value; } }
        public Pritelor.Api.Database.DataHelper DataHelper { get { return this.dataHelper; } set { this.dataHelper = value; } }
        /// <summary>
        /// These setters replace the tables without rebinding the grids.
        /// </summary>
        public System.Data.DataTable DataTableBrands { get { return this.dataTableBrands; } set { this.dataTableBrands = value; } }
        /// <summary>
        /// If a table without a primary key is set here, DataRowCollection.Contains in the add
        /// handler throws MissingPrimaryKeyException.
        /// </summary>
        public System.Data.DataTable DataTableZones { get { return this.dataTableZone; } set { this.dataTableZone = value; } }
        #endregion
    }

    /// <summary>
    /// The brands and zones assignment laid out vertically: the same assignment as BrandsAssignation.
    /// </summary>
    public class BrandsAssignationVertical : BrandsAssignation
    {
    }
}
