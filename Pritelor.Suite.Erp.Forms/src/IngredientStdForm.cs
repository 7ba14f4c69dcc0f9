/*
 * Lets a user search products, pick one result as a recipe, build that recipe's ingredient list
 * from later search results, and save the list to the database. The filter controls feed
 * buttonSearch_Click, which fills dataGridResult through ProductOperation. Pressing Enter reruns
 * the search, and double-clicking a cell runs the apply handler. buttonApply_Click first copies
 * the chosen row into dt, then appends ingredient rows with quantity, unit and basic flag to dt1,
 * and buttonCancel_Click can remove rows from dt1. btnSave_Click deletes and rewrites the recipe's
 * ingredients inside one DataHelper transaction, then recalculates the portion cost with
 * RefreshPortionCost and closes the form. All database work shares the form's DataHelper, whose
 * current result set is read right after each query.
 */
namespace Pritelor.Suite.Erp.Forms {
    using System;
    using System.Data;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Pritelor.Next.Collections;
    using Pritelor.Next.Windows.Forms;

    using Pritelor.Api.Database;

    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.Operations;

    using Pritelor.Suite.Forms;
    using ESoftware.Utilerias;
    using System.Diagnostics;

    /// <summary>
    /// Builds on TemplateForm. The inherited filter panel, result grid and bottom buttons are
    /// relabelled and wired in InitializeComponent, and InitializeControls extends the base setup
    /// to fill the lookup combos and set the date defaults.
    /// </summary>
    public class IngredientStdForm : Pritelor.Suite.Forms.TemplateForm {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox mskTxtCode;
        private System.Windows.Forms.TextBox mskTxtName;

        private System.ComponentModel.IContainer components;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCategory;
        private Pritelor.Next.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.TextBox mskTxtKeyWord;
        private System.Windows.Forms.DateTimePicker dteToDate;
        private System.Windows.Forms.DateTimePicker dteInitDate;
        private System.Windows.Forms.TextBox mskTxtID;
        private System.Windows.Forms.TextBox mskTxtSerialNumber;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.TextBox mskTxtSupplier;
        private System.Windows.Forms.TextBox mskTxtLot;
        private System.Windows.Forms.Label lblTotalRows;
        private System.Windows.Forms.Label lblRowCount;
        public Pritelor.Next.Windows.Forms.DataGrid dgdRecipe;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.Windows.Forms.Button btnSave;
        public Pritelor.Next.Windows.Forms.DataGrid dgdIngredient;
        private System.Windows.Forms.Label lblQty;
        private Pritelor.Next.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private CheckBox chkBase;
        private DataGridTableStyle dataGridTableStyle26;
        private DataGridTableStyle dataGridTableStyle27;
        private Label lblHeader;
        private DataGridTableStyle dataGridTableStyle29;
        private DataGridTableStyle dataGridTableStyle30;
        private Label lblCategory;
        private Label lblSupplier;
        private Label lblStatus;
        private Label lblSerialNo;
        private Label lblLot;
        private Label lblCharacteristics;
        private Label lblKeyWord;
        private Label lblDateTo;
        private Label lblType;
        private Label lblDateFrom;
        private Label lblName;
        private Label lblCode;
        private Label lblID;
        private Label lblUnit;
        private DataGridTableStyle dataGridTableStyle31;
        private DataGridTableStyle dataGridTableStyle32;
        private DataGridTableStyle dataGridTableStyle34;
        private DataGridTableStyle dataGridTableStyle33;
        /// <summary>
        /// Runs the product search. It is given the form's DataHelper just before each use, so its
        /// results are read back from DataHelper.DataTable.
        /// </summary>
        private ProductOperation m_ProductOperation = new ProductOperation();
        /// <summary>
        /// Holds the ingredient rows added for the recipe. btnSave writes these rows.
        /// </summary>
        public DataTable dt1 = new DataTable();
        /// <summary>
        /// Holds the single recipe row whose id btnSave uses.
        /// </summary>
        public DataTable dt = new DataTable();
        /// <summary>
        /// Shared by RefreshPortionCost and btnSave_Click. Each assigns this.DataHelper to it
        /// before calling, so its queries run on the form's own DataHelper.
        /// </summary>
        RecipeOperation recipeOperation = new RecipeOperation();
        /// <summary>
        /// When true, the portion-price notice after recalculation is suppressed.
        /// </summary>
        private bool forcePortionPrice = true;

        #region Constructor
        public IngredientStdForm() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region Define dispose method
        /// <summary>
        /// Disposes the designer's components container, which was passed to both data grids when
        /// they were created, before the base form disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Obtiene bandera que indica si es necesario forzar
        /// la captura del precio de porción
        /// </summary>
        public bool ForcePortionPrice
        {
            get { return forcePortionPrice; }
            set { forcePortionPrice = value; }
        }

        /// <summary>
        /// Recalculates the recipe's portion cost and stores it as purchase_base_price on the
        /// product.
        /// </summary>
        private void RefreshPortionCost(string prodID) {
            double cost = 0;
            Hashtable _parms = new Hashtable();
            // The cost query runs on the form's DataHelper, so its rows can be read back from
            // this.DataHelper right after the call.
            recipeOperation.DataHelper = this.DataHelper;

            _parms.Add("@recipe_id@", prodID, "False");

            if (recipeOperation.CalculateRecipePortionCost(_parms)) {
                // Adds up the first column of every row the cost query returns. For example, rows
                // of 1.5 and 2.25 give 3.75. If the query fails, cost stays 0 and 0 is still
                // written below.
                while (this.DataHelper.Next()) {
                    cost += Convert.ToDouble(this.DataHelper.FieldValue(0));
                }
            }

            // The same parameter table is reused for the update. Clearing it removes @recipe_id@,
            // so the UPDATE receives only its own two parameters.
            _parms.Clear();
            _parms.Add("@product_id@", prodID, "False");
            _parms.Add("@purchase_base_price@", cost, "False");

            // The notice appears only when the update succeeds and forcePortionPrice is false.
            if (DataHelper.Update(
                    "UPDATE products SET purchase_base_price = @purchase_base_price@ WHERE product_id = @product_id@", _parms) && !forcePortionPrice)
                MessageBox.Show("Se realizó el cálculo de la porción exitosamente, favor de asignar un precio de porción."
                                                , "Aviso"
                                                , MessageBoxButtons.OK
                                                , MessageBoxIcon.Information);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IngredientStdForm));
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbCategory = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtSupplier = new System.Windows.Forms.TextBox();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.mskTxtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.mskTxtLot = new System.Windows.Forms.TextBox();
            this.lblLot = new System.Windows.Forms.Label();
            this.lblCharacteristics = new System.Windows.Forms.Label();
            this.lblKeyWord = new System.Windows.Forms.Label();
            this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.mskTxtKeyWord = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.dteToDate = new System.Windows.Forms.DateTimePicker();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.dteInitDate = new System.Windows.Forms.DateTimePicker();
            this.mskTxtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.mskTxtCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.mskTxtID = new System.Windows.Forms.TextBox();
            this.lblID = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblTotalRows = new System.Windows.Forms.Label();
            this.lblRowCount = new System.Windows.Forms.Label();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdRecipe = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdIngredient = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.cmbUnit = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.chkBase = new System.Windows.Forms.CheckBox();
            this.tabControlContent.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdRecipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdIngredient)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Text = "Busqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Text = "Detalle";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.Location = new System.Drawing.Point(0, 493);
            this.panelBottom.Padding = new System.Windows.Forms.Padding(0, 8, 8, 0);
            this.panelBottom.Size = new System.Drawing.Size(800, 32);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panel1);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(784, 128);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(800, 173);
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(712, 8);
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(800, 128);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Controls.Add(this.txtQty);
            this.panelResultContentBottom.Controls.Add(this.lblTotalRows);
            this.panelResultContentBottom.Controls.Add(this.chkBase);
            this.panelResultContentBottom.Controls.Add(this.lblUnit);
            this.panelResultContentBottom.Controls.Add(this.cmbUnit);
            this.panelResultContentBottom.Controls.Add(this.lblQty);
            this.panelResultContentBottom.Controls.Add(this.lblRowCount);
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 141);
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
            this.panelResultContentBottom.Controls.SetChildIndex(this.lblRowCount, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.lblQty, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.cmbUnit, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.lblUnit, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.chkBase, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.lblTotalRows, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.txtQty, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
            // 
            // dataGridResult
            // 
            this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(784, 117);
            this.dataGridResult.DoubleClick += new System.EventHandler(this.dataGridResult_DoubleClick);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(60, 13);
            this.labelResult.Text = "Resultados";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(712, 8);
            this.buttonApply.Text = "Seleccionar";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(616, 8);
            this.buttonCancel.Text = "Quitar Ingred";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.dgdIngredient);
            this.panelDetailContent.Controls.Add(this.dgdRecipe);
            this.panelDetailContent.Size = new System.Drawing.Size(800, 160);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Text = "Agregar";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbCategory);
            this.panel1.Controls.Add(this.lblCategory);
            this.panel1.Controls.Add(this.cmbStatus);
            this.panel1.Controls.Add(this.mskTxtSupplier);
            this.panel1.Controls.Add(this.lblSupplier);
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Controls.Add(this.mskTxtSerialNumber);
            this.panel1.Controls.Add(this.lblSerialNo);
            this.panel1.Controls.Add(this.mskTxtLot);
            this.panel1.Controls.Add(this.lblLot);
            this.panel1.Controls.Add(this.lblCharacteristics);
            this.panel1.Controls.Add(this.lblKeyWord);
            this.panel1.Controls.Add(this.cmbType);
            this.panel1.Controls.Add(this.lblDateTo);
            this.panel1.Controls.Add(this.mskTxtKeyWord);
            this.panel1.Controls.Add(this.lblType);
            this.panel1.Controls.Add(this.dteToDate);
            this.panel1.Controls.Add(this.lblDateFrom);
            this.panel1.Controls.Add(this.dteInitDate);
            this.panel1.Controls.Add(this.mskTxtName);
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.mskTxtCode);
            this.panel1.Controls.Add(this.lblCode);
            this.panel1.Controls.Add(this.mskTxtID);
            this.panel1.Controls.Add(this.lblID);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 128);
            this.panel1.TabIndex = 198;
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Location = new System.Drawing.Point(616, 98);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(140, 21);
            this.cmbCategory.TabIndex = 198;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(520, 101);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(57, 13);
            this.lblCategory.TabIndex = 197;
            this.lblCategory.Text = "Categoría:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Location = new System.Drawing.Point(616, 48);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbStatus.TabIndex = 196;
            // 
            // mskTxtSupplier
            // 
            this.mskTxtSupplier.Location = new System.Drawing.Point(616, 73);
            this.mskTxtSupplier.Name = "mskTxtSupplier";
            this.mskTxtSupplier.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSupplier.TabIndex = 195;
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(516, 76);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(59, 13);
            this.lblSupplier.TabIndex = 194;
            this.lblSupplier.Text = "Proveedor:";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(516, 51);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(40, 13);
            this.lblStatus.TabIndex = 188;
            this.lblStatus.Text = "Status:";
            // 
            // mskTxtSerialNumber
            // 
            this.mskTxtSerialNumber.Location = new System.Drawing.Point(616, 25);
            this.mskTxtSerialNumber.Name = "mskTxtSerialNumber";
            this.mskTxtSerialNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSerialNumber.TabIndex = 187;
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.AutoSize = true;
            this.lblSerialNo.Location = new System.Drawing.Point(516, 28);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(54, 13);
            this.lblSerialNo.TabIndex = 186;
            this.lblSerialNo.Text = "No. Serie:";
            // 
            // mskTxtLot
            // 
            this.mskTxtLot.Location = new System.Drawing.Point(364, 73);
            this.mskTxtLot.Name = "mskTxtLot";
            this.mskTxtLot.Size = new System.Drawing.Size(140, 20);
            this.mskTxtLot.TabIndex = 185;
            // 
            // lblLot
            // 
            this.lblLot.AutoSize = true;
            this.lblLot.Location = new System.Drawing.Point(264, 76);
            this.lblLot.Name = "lblLot";
            this.lblLot.Size = new System.Drawing.Size(31, 13);
            this.lblLot.TabIndex = 184;
            this.lblLot.Text = "Lote:";
            // 
            // lblCharacteristics
            // 
            this.lblCharacteristics.AutoSize = true;
            this.lblCharacteristics.Location = new System.Drawing.Point(258, 7);
            this.lblCharacteristics.Name = "lblCharacteristics";
            this.lblCharacteristics.Size = new System.Drawing.Size(78, 13);
            this.lblCharacteristics.TabIndex = 182;
            this.lblCharacteristics.Text = "Características";
            // 
            // lblKeyWord
            // 
            this.lblKeyWord.AutoSize = true;
            this.lblKeyWord.Location = new System.Drawing.Point(264, 52);
            this.lblKeyWord.Name = "lblKeyWord";
            this.lblKeyWord.Size = new System.Drawing.Size(76, 13);
            this.lblKeyWord.TabIndex = 181;
            this.lblKeyWord.Text = "Palabra Clave:";
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(364, 25);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(140, 21);
            this.cmbType.TabIndex = 180;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(264, 100);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(13, 13);
            this.lblDateTo.TabIndex = 179;
            this.lblDateTo.Text = "a";
            // 
            // mskTxtKeyWord
            // 
            this.mskTxtKeyWord.Location = new System.Drawing.Point(364, 49);
            this.mskTxtKeyWord.Name = "mskTxtKeyWord";
            this.mskTxtKeyWord.Size = new System.Drawing.Size(140, 20);
            this.mskTxtKeyWord.TabIndex = 178;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(264, 28);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 177;
            this.lblType.Text = "Tipo:";
            // 
            // dteToDate
            // 
            this.dteToDate.Checked = false;
            this.dteToDate.CustomFormat = "dd/MMM/yyyy HH:mm tt";
            this.dteToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteToDate.Location = new System.Drawing.Point(364, 97);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.ShowCheckBox = true;
            this.dteToDate.Size = new System.Drawing.Size(144, 20);
            this.dteToDate.TabIndex = 176;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Location = new System.Drawing.Point(12, 100);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(40, 13);
            this.lblDateFrom.TabIndex = 175;
            this.lblDateFrom.Text = "Fecha:";
            // 
            // dteInitDate
            // 
            this.dteInitDate.Checked = false;
            this.dteInitDate.CustomFormat = "dd/MMM/yyyy HH:mm tt";
            this.dteInitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteInitDate.Location = new System.Drawing.Point(112, 97);
            this.dteInitDate.Name = "dteInitDate";
            this.dteInitDate.ShowCheckBox = true;
            this.dteInitDate.Size = new System.Drawing.Size(144, 20);
            this.dteInitDate.TabIndex = 174;
            this.dteInitDate.Value = new System.DateTime(2004, 12, 19, 15, 30, 0, 0);
            // 
            // mskTxtName
            // 
            this.mskTxtName.Location = new System.Drawing.Point(112, 73);
            this.mskTxtName.Name = "mskTxtName";
            this.mskTxtName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtName.TabIndex = 173;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 76);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(47, 13);
            this.lblName.TabIndex = 172;
            this.lblName.Text = "Nombre:";
            // 
            // mskTxtCode
            // 
            this.mskTxtCode.Location = new System.Drawing.Point(112, 49);
            this.mskTxtCode.Name = "mskTxtCode";
            this.mskTxtCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtCode.TabIndex = 171;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 52);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(43, 13);
            this.lblCode.TabIndex = 170;
            this.lblCode.Text = "Código:";
            // 
            // mskTxtID
            // 
            this.mskTxtID.Location = new System.Drawing.Point(112, 25);
            this.mskTxtID.Name = "mskTxtID";
            this.mskTxtID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtID.TabIndex = 169;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(13, 28);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(21, 13);
            this.lblID.TabIndex = 168;
            this.lblID.Text = "ID:";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(7, 7);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(42, 13);
            this.lblHeader.TabIndex = 166;
            this.lblHeader.Text = "Receta";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(276, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(484, 4);
            this.groupBox2.TabIndex = 183;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(20, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(232, 4);
            this.groupBox3.TabIndex = 167;
            this.groupBox3.TabStop = false;
            // 
            // lblTotalRows
            // 
            this.lblTotalRows.AutoSize = true;
            this.lblTotalRows.Location = new System.Drawing.Point(112, 9);
            this.lblTotalRows.Name = "lblTotalRows";
            this.lblTotalRows.Size = new System.Drawing.Size(54, 13);
            this.lblTotalRows.TabIndex = 21;
            this.lblTotalRows.Text = "Registros:";
            // 
            // lblRowCount
            // 
            this.lblRowCount.AutoSize = true;
            this.lblRowCount.Location = new System.Drawing.Point(168, 10);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(0, 13);
            this.lblRowCount.TabIndex = 22;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdRecipe;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdRecipe
            // 
            this.dgdRecipe.AllowExport = true;
            this.dgdRecipe.AllowImport = false;
            this.dgdRecipe.AllowNewRow = true;
            this.dgdRecipe.AllowPrint = false;
            this.dgdRecipe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdRecipe.BackgroundColor = System.Drawing.Color.White;
            this.dgdRecipe.CaptionVisible = false;
            this.dgdRecipe.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Odbc;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.None;
            dataHelper1.Status = Pritelor.Api.Database.Status.Normal;
            this.dgdRecipe.DataHelper = dataHelper1;
            this.dgdRecipe.DataMember = "";
            this.dgdRecipe.DefaultName = null;
            this.dgdRecipe.DeleteCommand = null;
            this.dgdRecipe.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdRecipe.InsertCommand = null;
            this.dgdRecipe.KeyColumnIndex = 0;
            this.dgdRecipe.Location = new System.Drawing.Point(5, 5);
            this.dgdRecipe.Name = "dgdRecipe";
            this.dgdRecipe.PrintTemplate = null;
            this.dgdRecipe.ReadOnly = true;
            this.dgdRecipe.SingleSelect = false;
            this.dgdRecipe.Size = new System.Drawing.Size(794, 44);
            this.dgdRecipe.SqlCommand = null;
            this.dgdRecipe.TabIndex = 337;
            this.dgdRecipe.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle33,
            this.dataGridTableStyle31,
            this.dataGridTableStyle29,
            this.dataGridTableStyle26,
            this.dataGridTableStyle24,
            this.dataGridTableStyle22,
            this.dataGridTableStyle18,
            this.dataGridTableStyle16,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
            this.dataGridTableStyle11});
            this.dgdRecipe.UpdateCommand = null;
            this.dgdRecipe.UseCheckBoxColumn = false;
            this.dgdRecipe.VoidEdit = false;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dgdRecipe;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdRecipe;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdRecipe;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdRecipe;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdRecipe;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgdRecipe;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdRecipe;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdRecipe;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdRecipe;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdIngredient;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dgdIngredient;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdIngredient
            // 
            this.dgdIngredient.AllowExport = true;
            this.dgdIngredient.AllowImport = false;
            this.dgdIngredient.AllowNewRow = true;
            this.dgdIngredient.AllowPrint = false;
            this.dgdIngredient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdIngredient.BackgroundColor = System.Drawing.Color.White;
            this.dgdIngredient.CaptionVisible = false;
            this.dgdIngredient.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Odbc;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.None;
            dataHelper2.Status = Pritelor.Api.Database.Status.Normal;
            this.dgdIngredient.DataHelper = dataHelper2;
            this.dgdIngredient.DataMember = "";
            this.dgdIngredient.DefaultName = null;
            this.dgdIngredient.DeleteCommand = null;
            this.dgdIngredient.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdIngredient.InsertCommand = null;
            this.dgdIngredient.KeyColumnIndex = 0;
            this.dgdIngredient.Location = new System.Drawing.Point(6, 50);
            this.dgdIngredient.Name = "dgdIngredient";
            this.dgdIngredient.PrintTemplate = null;
            this.dgdIngredient.ReadOnly = true;
            this.dgdIngredient.SingleSelect = false;
            this.dgdIngredient.Size = new System.Drawing.Size(793, 104);
            this.dgdIngredient.SqlCommand = null;
            this.dgdIngredient.TabIndex = 338;
            this.dgdIngredient.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle34,
            this.dataGridTableStyle32,
            this.dataGridTableStyle30,
            this.dataGridTableStyle27,
            this.dataGridTableStyle25,
            this.dataGridTableStyle23,
            this.dataGridTableStyle19,
            this.dataGridTableStyle17,
            this.dataGridTableStyle15,
            this.dataGridTableStyle13,
            this.dataGridTableStyle7,
            this.dataGridTableStyle11});
            this.dgdIngredient.UpdateCommand = null;
            this.dgdIngredient.UseCheckBoxColumn = false;
            this.dgdIngredient.VoidEdit = false;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdIngredient;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdIngredient;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdIngredient;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdIngredient;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdIngredient;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdIngredient;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdIngredient;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdIngredient;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdIngredient;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdIngredient;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Location = new System.Drawing.Point(712, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Guardar";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(272, 8);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(64, 20);
            this.txtQty.TabIndex = 23;
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(208, 12);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(60, 13);
            this.lblQty.TabIndex = 24;
            this.lblQty.Text = "Cantidad";
            // 
            // cmbUnit
            // 
            this.cmbUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.Location = new System.Drawing.Point(400, 7);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(80, 21);
            this.cmbUnit.TabIndex = 197;
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(344, 11);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(50, 16);
            this.lblUnit.TabIndex = 198;
            this.lblUnit.Text = "Unidad";
            // 
            // chkBase
            // 
            this.chkBase.Checked = true;
            this.chkBase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBase.Location = new System.Drawing.Point(504, 6);
            this.chkBase.Name = "chkBase";
            this.chkBase.Size = new System.Drawing.Size(63, 24);
            this.chkBase.TabIndex = 199;
            this.chkBase.Text = "Básico";
            // 
            // IngredientStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightBottom = 32;
            this.HeightDetail = 160;
            this.HeightFilter = 160;
            this.Name = "IngredientStdForm";
            this.ShowButtonAdd = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Asignación de Ingredientes";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IngredientStdForm_KeyDown);
            this.Load += new System.EventHandler(this.IngredientStdForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            this.panelResultContentBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdRecipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdIngredient)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Initialize
        /// <summary>
        /// Runs the base setup first. SqlHelper must receive the DataHelper before any ComboBox
        /// call, because every lookup list below is loaded through it.
        /// </summary>
        protected override void InitializeControls() {
            base.InitializeControls();

            SqlHelper.DataHelper = this.DataHelper;
            // Each combo takes its value from the id column and its text from the name column,
            // ordered by id. The handlers treat a SelectedValue of "-1" as nothing chosen.
            SqlHelper.ComboBox(cmbCategory, "categories", "category_id"
                , "name", null, null, "ORDER BY category_id");

            SqlHelper.ComboBox(cmbStatus, "product_status", "product_status_id"
                , "name", null, null, "ORDER BY product_status_id");

            SqlHelper.ComboBox(cmbType, "product_type", "prod_type_id"
                , "name", null, null, "ORDER BY prod_type_id");

            SqlHelper.ComboBox(cmbUnit, "units", "unit_id"
                , "name", null, null, "ORDER BY unit_id");

            // The defaults span the whole current day, from midnight to 23:59:59.
            dteInitDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd 00:00:00"));

            dteToDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd 23:59:59"));

            // The inherited add, delete, detail and edit buttons stay hidden. Ingredients are
            // added through buttonApply and removed through buttonCancel.
            ShowButtonAdd = false;
            ShowButtonDelete = false;
            ShowButtonDetail = false;
            ShowButtonEdit = false;

            // Both pickers start unchecked, so the date filters are off until the user ticks them.
            dteInitDate.Checked = false;
            dteToDate.Checked = false;
        }
        #endregion
        #region Events
        /// <summary>
        /// Each filter is added only when its control has a value, so a form with no filters filled
        /// in searches with an empty parameter table.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e) {
            Hashtable _parms = new Hashtable();
            // The search reads from and writes into the form's DataHelper, which the grid binding
            // below depends on.
            m_ProductOperation.DataHelper = this.DataHelper;
            _parms.Clear();

            // ID and keyword are passed exactly as typed. Code is uppercased but, unlike name, is
            // not wrapped in %.
            if (mskTxtID.Text != string.Empty) _parms.Add("@product_id@", mskTxtID.Text, "True");
            if (mskTxtCode.Text != string.Empty) _parms.Add("@code@", mskTxtCode.Text.ToUpper(), "True");
            // Uppercased and wrapped in % so the name matches anywhere in the text.
            if (mskTxtName.Text != string.Empty) _parms.Add("@name@", "%" + mskTxtName.Text.ToUpper() + "%", "True");
            if (mskTxtKeyWord.Text != string.Empty) _parms.Add("@key_words@", mskTxtKeyWord.Text, "True");
            // A value of "-1" means no choice in the combo, and the filter is then left out.
            if (cmbType.SelectedValue.ToString() != "-1") _parms.Add("@type@", cmbType.SelectedValue.ToString(), "True");
            if (cmbStatus.SelectedValue.ToString() != "-1") _parms.Add("@status@", cmbStatus.SelectedValue.ToString(), "True");
            if (cmbCategory.SelectedValue.ToString() != "-1") _parms.Add("@category_id@", cmbCategory.SelectedValue.ToString(), "True");
            // Seconds are forced to :00 on the start and :59 on the end, so both selected minutes
            // are fully included.
            if (dteInitDate.Checked)            _parms.Add("@dte_created_From@", dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:00"), "True");
            if (dteToDate.Checked)            _parms.Add("@dte_created_To@", dteToDate.Value.ToString("yyyy/MM/dd HH:mm:59"), "True");

            // On failure the grid and the row count keep their previous contents. On success both
            // come from the DataTable the search has just filled.
            if (m_ProductOperation.ProductBasicSearch(_parms)) {
                dataGridResult.DataSource = DataHelper.DataTable;
                dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                dataGridResult.SetColumnNames();
                dataGridResult.SetColumnSizes();
                // Uses a thousands separator, so 1234 rows show as 1,234 in a culture that groups
                // digits with commas.
                lblRowCount.Text = DataHelper.DataTable.Rows.Count.ToString("#,##0");
            }
        }

        private void buttonApply_Click(object sender, EventArgs e) {
            // continua collects the checks. A failed check shows its own message but does not
            // return, so both the quantity message and the unit message can appear for one click.
            bool continua = true;
            int i;
            object[] row;
            string[] cad;
            string[,] a;
            // There are two modes. While dgdRecipe has no data source, the selected result row is
            // taken as the recipe and copied into dt. Otherwise the selected product is appended
            // to the ingredient list dt1.
            if(dgdRecipe.DataSource != null) {
                try {
                    // The parse only validates the quantity. The raw text is what gets stored in
                    // the row.
                    double.Parse(txtQty.Text);
                } catch {
                    continua = false;
                    MessageBox.Show("Introducir una cantidad válida.");
                }
                if(cmbUnit.SelectedValue.ToString() == "-1") {
                    continua = false;
                    MessageBox.Show("Seleccionar unidad");
                }
                if(continua) {
                    // With no current result row, nothing is added and no message is shown.
                    if(dataGridResult.CurrentRowIndex >= 0) {
                        // Products are unique per recipe, compared by product_id as text. A match
                        // blocks the add.
                        for(i = 0; i < dt1.Rows.Count; i++) {
                            if(dataGridResult.GetCurrentCellValue("product_id").ToString() == dt1.Rows[i]["product_id"].ToString()) {
                                continua = false;
                                break;
                            }

                        }
                        if(continua) {
                            // The array is three slots longer than the result row. Indices 8 and 9
                            // stay null. Indices 10 and 11 require the result to have at least 9
                            // columns.
                            row = new object[(DataHelper.DataTable.Rows[dataGridResult.CurrentRowIndex].ItemArray.Length + 3)];
                            // dt1.Rows.Add fills columns by position, so this index order must
                            // match dt1's columns. btnSave_Click later reads the values by the
                            // names complex_product_id, product_id, qty, name1 and base.
                            row[0] = dataGridResult.GetCurrentCellValue("complex_product_id");
                            row[1] = dataGridResult.GetCurrentCellValue("product_id");
                            row[2] = dataGridResult.GetCurrentCellValue("code");
                            row[3] = dataGridResult.GetCurrentCellValue("name");
                            row[4] = dataGridResult.GetCurrentCellValue("description");
                            row[5] = txtQty.Text;
                            row[6] = cmbUnit.Text;
                            row[7] = dataGridResult.GetCurrentCellValue("unitary_cost");
                            // The unit's display name is stored at both index 6 and index 10.
                            // btnSave_Click turns the name in the name1 column back into a
                            // unit_id.
                            row[10] = cmbUnit.Text;
                            // The checkbox is stored as "1" or "0".
                            row[11] = Convert.ToInt32(chkBase.Checked).ToString();
                            dt1.Rows.Add(row);
                        } else {
                            MessageBox.Show("Ya existe ese producto como ingrediente");
                        }
                    }
                }
            } else {
                dt.Rows.Clear();
                // Every value of the chosen row is copied as a string into dt, which is cleared
                // first so it holds only one recipe row.
                cad = new string[DataHelper.DataTable.Rows[dataGridResult.CurrentRowIndex].ItemArray.Length];
                a = new string[DataHelper.DataTable.Columns.Count, 2];

                for(i = 0; i < DataHelper.DataTable.Columns.Count; i++) {
                    // Columns copy the result's names and data types. The string values added
                    // below are converted by the DataTable to those types.
                    dt.Columns.Add(DataHelper.DataTable.Columns[i].ColumnName, DataHelper.DataTable.Columns[i].DataType);
                }

                for(i = 0; i < DataHelper.DataTable.Rows[dataGridResult.CurrentRowIndex].ItemArray.Length; i++) {
                    cad[i] = dataGridResult.View[dataGridResult.CurrentRowIndex][i].ToString();
                }
                dt.Rows.Add(cad);
                // The chosen recipe row is displayed in dgdIngredient using the search result's
                // column captions.
                dgdIngredient.DataSource = dt;
                dgdIngredient.ColumnHashTable = DataHelper.ColumnHashTable;
                dgdIngredient.SetColumnNames();
                dgdIngredient.SetColumnSizes();
            }

        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            // With an empty ingredient list or no current grid row, nothing is removed and no
            // message is shown.
            if(dt1.Rows.Count > 0) {
                // The grid's current row index is used directly as the dt1 index. This assumes the
                // grid shows dt1 in its own order.
                if(dgdIngredient.CurrentRowIndex >= 0 && dgdIngredient.CurrentRowIndex < dt1.Rows.Count)
                    dt1.Rows.RemoveAt(dgdIngredient.CurrentRowIndex);
            }
        }

        private void IngredientStdForm_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Return) {
                // Enter runs the search from anywhere on the form.
                buttonSearch_Click(null, null);
            }
        }

        /// <summary>
        /// The mouse position is converted to grid coordinates so that HitTest can report which
        /// part of the grid was double-clicked.
        /// </summary>
        private void dataGridResult_DoubleClick(object sender, EventArgs e) {
            Point point = dataGridResult.PointToClient(Control.MousePosition);
            System.Windows.Forms.DataGrid.HitTestInfo hit = dataGridResult.HitTest(point);
            // Only a double-click on a data cell applies the selection. Clicks on headers or blank
            // areas are ignored.
            if(hit.Type == System.Windows.Forms.DataGrid.HitTestType.Cell) {
                buttonApply_Click(this, EventArgs.Empty);
            }
        }

        private void IngredientStdForm_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Clears only the text filters and the basic flag. The combos and date pickers keep their
        /// current selections and checked states.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e) {
            mskTxtID.Text = "";
            mskTxtCode.Text = "";
            mskTxtName.Text = "";
            mskTxtKeyWord.Text = "";
            mskTxtLot.Text = "";
            mskTxtSerialNumber.Text = "";
            mskTxtSupplier.Text = "";
            // Basic is the default state for the next ingredient added.
            chkBase.Checked = true;

        }

        private void buttonRefresh_Click(object sender, EventArgs e) {

        }

        private void btnSave_Click(object sender, EventArgs e) {

            // The recipe id is column 0 of the single row copied into dt when the recipe was
            // chosen.
            string productID = dt.Rows[dgdRecipe.CurrentRowIndex][0].ToString();
            // One parameter table serves the delete and then every row of the loop. It is cleared
            // at the start of each row.
            Hashtable parms = new Hashtable();
            recipeOperation.DataHelper = this.DataHelper;

            parms.Add("@product_id@", productID, "True");

            // Starts at 0 and is overwritten for every ingredient row, first with the row's own id
            // and then with a new sequence value if an insert is needed.
            int complexProductId = 0;

            // SqlHelper is given the same DataHelper that Begin is called on, so NextValue uses
            // that DataHelper as well.
            SqlHelper.DataHelper = DataHelper;
            DataHelper.Begin();

            // IngredientDelete runs for the recipe before the list is rewritten. It runs after
            // Begin, so a later rollback covers it too.
            recipeOperation.IngredientDelete(parms);

            try {
                // Each dt1 row is first tried as an update and is inserted only when nothing was
                // updated. An empty dt1 skips the loop, which leaves the recipe with its
                // ingredients deleted, and then commits.
                for(int m = 0;m < dt1.Rows.Count;m++) {

                    parms.Clear();
                    // complexProductId temporarily holds the row's existing complex_product_id, used for the
                    // update attempt.
                    complexProductId = Convert.ToInt32(dt1.Rows[m]["complex_product_id"].ToString());
                    parms.Add("@complex_product_id@", complexProductId.ToString(), "True");
                    parms.Add("@product_id@", productID, "True");
                    parms.Add("@included_product_id@", dt1.Rows[m]["product_id"].ToString(), "True");
                    parms.Add("@qty@", dt1.Rows[m]["qty"].ToString(), "True");
                    // The ingredient row keeps its unit only as a display name, so the unit_id is
                    // recovered by selecting that name in cmbUnit and reading SelectedValue. This
                    // depends on the name matching a loaded unit.
                    cmbUnit.Text = dt1.Rows[m]["name1"].ToString();
                    parms.Add("@unit_id@", cmbUnit.SelectedValue.ToString(), "True");
                    parms.Add("@base@", dt1.Rows[m]["base"].ToString(), "True");

                    // A return of 0 means no existing ingredient row was updated. In that case a
                    // new complex_product_id is taken from sq_complex_products and the ingredient
                    // is inserted instead.
                    if(recipeOperation.IngredientUpdate(parms) == 0) {

                        complexProductId = SqlHelper.NextValue("sq_complex_products");

                        // The old key is removed first, so the parameter ends up holding only the
                        // new sequence id.
                        parms.Remove("@complex_product_id@");
                        parms.Add("@complex_product_id@", complexProductId.ToString(), "True");

                        // The insert's result is not checked here. A failure shows up through
                        // DataHelper.exception just below.
                        recipeOperation.IngredientInsert(parms);
                    }
                    // Database errors are reported through DataHelper.exception instead of being
                    // thrown. Any text other than "No Exception" is turned into an exception here
                    // so the catch below rolls back the whole list.
                    if(DataHelper.exception.Message != "No Exception")
                        throw new Exception("Error", DataHelper.exception);

                    // Both grids are cleared so the form no longer shows the saved recipe.
                    dgdIngredient.DataSource = null;
                    dgdRecipe.DataSource = null;
                }
                // Reached only when every row was written without a reported exception, so the
                // delete and all updates and inserts are committed together.
                DataHelper.Commit();
                MessageBox.Show("El registro ha sido guardado exitosamente"
                                , "Aviso"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
                // This runs after Commit, so the cost update is not part of the ingredient
                // transaction. It is never reached when saving fails.
                RefreshPortionCost(productID);
                // The form closes only after a successful save. On failure it stays open with dt1
                // unchanged, so the user can try again.
                this.Close();
            } catch {
                // The log records DataHelper.exception rather than the exception caught here. The
                // two can differ, for example when Convert.ToInt32 fails on a row's id.
                DataHelper.Rollback();
                MessageBox.Show("No se pudieron agregar los registros");
                Log.WriteEntry("Error alta de ingredientes dump:" + DataHelper.exception.ToString(), EventLogEntryType.Error);
            }
        }

        #endregion

    }

}
