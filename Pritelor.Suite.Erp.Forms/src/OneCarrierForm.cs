/*
 * Reads a carrier's shipment spreadsheet through Excel interop and prices each shipment against
 * per-customer configuration tables. It writes a priced copy of the workbook, shows the same rows
 * plus summary totals in the result grid, and can then turn the computed totals into a single-line
 * order and open an invoice for it. The supplier must be chosen first, because its change handler
 * loads the surcharge prices that the load step applies; the service combo supplies the
 * service_type used in every configuration query. btnLoad_Click accumulates subtotal, taxAmt,
 * total and customerID in fields, which buttonAdd_Click and AddOrder later read inside one
 * database transaction. The rest is a generic catalogue editor (search, insert, update, soft
 * delete) driven by TableName, PrimaryKey and SequenceName, which callers must set.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Api.Utilities;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Builds on TemplateForm2, whose filter panel, result grid, detail panel and standard buttons
    /// InitializeComponent configures; DataHelper, AppSession, DbRecords and dataGridResult are
    /// used here without being declared in this class.
    /// </summary>
    public class OneCarrierForm : TemplateForm2
    {
        protected Label lblName;
        private Label lblOptions;
        private GroupBox groupBox2;
        protected Pritelor.Next.Windows.Forms.MaskedTextBox mskDescriptionNew;
        protected Label lblDescriptionNew;
        protected Pritelor.Next.Windows.Forms.MaskedTextBox mskNameNew;
        protected Label lblNameNew;
        protected Pritelor.Next.Windows.Forms.MaskedTextBox mskIDNew;
        protected Label lblIDNew;
        private Label lblOptionsNew;
        private GroupBox groupBox4;
        protected Button btnClean;
        protected CheckBox chkActivatedNew;
        protected Button btnSave;
        protected Button btnCancel;
        protected Button btnLoad;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSupplier;
        private Pritelor.Next.Windows.Forms.ComboBox cmbService;
        protected Label label1;
        private Label label2;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCustomers;
        protected Label label3;
        /// <summary>
        /// Free text that becomes the name of the single order line AddOrder writes;
        /// buttonAdd_Click will not continue while it is empty.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mskConcept;
        /// <summary>
        /// Shows the running grand total from btnLoad_Click, formatted with the "c" currency format
        /// after every priced row.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTotal;
        private Label lblTotal;
        /// <summary>
        /// Shows the running tax total, updated together with the grand total.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTaxTotal;
        private Label lblTaxTotal;
        /// <summary>
        /// Shows the running subtotal, updated together with the grand total.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSubtotal;
        private Label lblSubtotal;
        protected Button btnComConditions;
        /// <summary>
        /// Holds the grid's rows. Search replaces it with the configuration query result, and
        /// btnLoad_Click replaces it with the report table from SelectOneCarrierRep, to which it
        /// appends one row per priced shipment and then five summary rows.
        /// </summary>
        protected DataTable dataTable;
        protected Pritelor.Next.Windows.Forms.MaskedTextBox mskCodeNew;
        protected Label lblCodeNew;

        private object aa;

        #region Atributos Protegidos
        /// <summary>
        /// Code value that ValidateFields captures when the code box is enabled and visible, and
        /// that Save writes; while the box is hidden it keeps whatever it held before, starting
        /// empty.
        /// </summary>
        protected string Cod = "";

        /// <summary>
        /// Description captured by ValidateFields under the same rule and written by Save.
        /// </summary>
        protected string Des = "";
        #endregion

        #region Ctor y Dispose

        /// <summary>
        /// Surcharge prices for the four extra codes, loaded from the selected supplier's extra
        /// table by cmbSupplier_SelectedIndexChanged. btnLoad_Click charges one of them on a
        /// shipment only when that shipment's matching column holds something other than "0". All
        /// four stay 0 until a supplier is selected.
        /// </summary>
        private double OOPrice = 0;
        private double YEPrice = 0;
        private double TBPrice = 0;
        private double MAPrice = 0;

        /// <summary>
        /// Running tax, subtotal and grand total over all priced rows of the last loaded file.
        /// btnLoad_Click zeroes them before each load, and buttonAdd_Click and AddOrder read them
        /// to check and build the order.
        /// </summary>
        private double taxAmt = 0;
        private double subtotal = 0;
        private double total = 0;

        /// <summary>
        /// Customer for the order AddOrder creates. It starts at -1 and every matched configuration
        /// row overwrites it, so the last matched shipment decides the customer.
        /// </summary>
        private int customerID = -1;

        /// <summary>
        /// Receives the form's DataHelper in InitializeControls; its SelectOneCarrierRep call
        /// leaves the report table in DataHelper.DataTable, which btnLoad_Click reads right after.
        /// </summary>
        private OrderOperation orderOp = new OrderOperation();

        /// <summary>The step of the file's load, shown over the results.</summary>
        private string Message
        {
            // The setter calls Refresh so the label repaints at once, which lets the progress text
            // show while the load loop runs on the UI thread.
            set
            {
                labelResult.Text = value;
                labelResult.AutoSize = true;
                labelResult.Refresh();
            }
        }
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Chooses the branch in Save: true inserts a new row, false updates the row whose ID is in
        /// mskIDNew. buttonAdd_Click sets it to true and EditDetailFillItems sets it to false.
        /// </summary>
        public bool adding = true;
        /// <summary>
        /// Table, sequence and key-column names are spliced into the SQL of Save, Delete and
        /// EditDetailFillItems and passed to GenerateUniqueId, so they must be set through the
        /// properties before those methods run.
        /// </summary>
        protected string tableName = "";
        protected string sequenceName = "";
        protected string primaryKey = "";
        protected string nameColumnText = "Nombre";
        protected string codeColumnText = "Código";
        protected string descriptionColumnText = "Descripción";
        protected string createdByColumnText = "Creado Por";
        protected string createdColumnText = "Fecha Creada";
        protected string updatedByColumnText = "Actualizado Por";
        protected string updatedColumnText = "Fecha Actualizada";
        private string typeTable = "";
        private string typeDisplay = "";
        private string typeValue = "";
        private string statusTable = "";
        private string statusDisplay = "";
        private string statusValue = "";
        protected int nameColumnSize = 150;
        protected int codeColumnSize = 100;
        protected int descriptionColumnSize = 250;
        protected int createdByColumnSize = 150;
        protected int createdColumnSize = 100;
        protected int updatedByColumnSize = 150;
        protected int updatedColumnSize = 100;
        private bool allowUpdate = false;
        /// <summary>
        /// Read once, by CatalogStdForm_Load; false hides the code field and compacts the detail
        /// panel.
        /// </summary>
        protected bool showCode = false;
        /// <summary>
        /// Selects the composite ID format in GenerateUniqueId.
        /// </summary>
        protected bool generateUniqueID = false;

        /// <summary>
        /// Runs the designer setup, then clears the three SQL names, so the catalogue operations
        /// have no table to act on until a caller assigns them.
        /// </summary>
        public OneCarrierForm()
        {
            InitializeComponent();
            tableName = "";
            sequenceName = "";
            primaryKey = "";
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// release its own controls.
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
        #endregion

        #region Propiedades

        /// <summary>
        /// When true, GenerateUniqueId builds ten-digit IDs with a leading 1 and a terminal suffix
        /// instead of returning the raw sequence number.
        /// </summary>
        public bool GenerateUniqueID
        {
            get { return generateUniqueID; }
            set { generateUniqueID = value; }
        }

        public int NameColumnSize
        {
            get { return nameColumnSize; }
            set { nameColumnSize = value; }
        }

        public int CodeColumnSize
        {
            get { return codeColumnSize; }
            set { codeColumnSize = value; }
        }

        public int DescriptionColumnSize
        {
            get { return descriptionColumnSize; }
            set { descriptionColumnSize = value; }
        }

        public string NameColumnText
        {
            get { return nameColumnText; }
            set { nameColumnText = value; }
        }

        public string CodeColumnText
        {
            get { return codeColumnText; }
            set { codeColumnText = value; }
        }

        public string DescriptionColumnText
        {
            get { return descriptionColumnText; }
            set { descriptionColumnText = value; }
        }

        /// <summary>
        /// Catalogue table name, concatenated into the SQL text as is.
        /// </summary>
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }
        public string SequenceName
        {
            get { return sequenceName; }
            set { sequenceName = value; }
        }
        /// <summary>
        /// Key column name, used both in WHERE clauses and to read the selected grid row's ID
        /// through GetCurrentRowId.
        /// </summary>
        public string PrimaryKey
        {
            get { return primaryKey; }
            set { primaryKey = value; }
        }

        public string TypeTable
        {
            get { return typeTable; }
            set { typeTable = value; }
        }

        public string TypeDisplay
        {
            get { return typeDisplay; }
            set { typeDisplay = value; }
        }

        public string TypeValue
        {
            get { return typeValue; }
            set { typeValue = value; }
        }

        public string StatusTable
        {
            get { return statusTable; }
            set { statusTable = value; }
        }

        public string StatusDisplay
        {
            get { return statusDisplay; }
            set { statusDisplay = value; }
        }

        public string StatusValue
        {
            get { return statusValue; }
            set { statusValue = value; }
        }

        public bool AllowUpdate
        {
            get { return allowUpdate; }
            set { allowUpdate = value; }
        }

        /// <summary>
        /// Exposes the table the grid shows; Search and btnLoad_Click replace the instance, so a
        /// reference read earlier can go stale.
        /// </summary>
        public DataTable DataTableHelper
        {
            get { return dataTable; }
            set { dataTable = value; }
        }

        /// <summary>
        /// Must be set before the form loads, since only the Load handler reads it.
        /// </summary>
        public bool ShowCode
        {
            get { return showCode; }
            set { showCode = value; }
        }
        #endregion

        #region Form Code
        /// <summary>
        /// Designer layout that also wires the handlers. buttonAdd, captioned as a save button,
        /// runs buttonAdd_Click, which builds an order from the loaded totals; btnSave in the
        /// detail panel runs Save on the catalogue row. btnLoad starts the spreadsheet import, a
        /// change of cmbSupplier's selection loads surcharge prices, and Load calls
        /// CatalogStdForm_Load. The item placed in cmbService here is superseded when
        /// InitializeControls binds a data source.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.lblOptions = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mskDescriptionNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDescriptionNew = new System.Windows.Forms.Label();
            this.mskNameNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNameNew = new System.Windows.Forms.Label();
            this.mskIDNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblIDNew = new System.Windows.Forms.Label();
            this.lblOptionsNew = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnClean = new System.Windows.Forms.Button();
            this.chkActivatedNew = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.mskCodeNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCodeNew = new System.Windows.Forms.Label();
            this.btnLoad = new System.Windows.Forms.Button();
            this.cmbSupplier = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbService = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCustomers = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskConcept = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskTxtTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.mskTxtTaxTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblTaxTotal = new System.Windows.Forms.Label();
            this.mskTxtSubtotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.btnComConditions = new System.Windows.Forms.Button();
            this.panelFilterTop.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelDetailContent.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            this.tabControlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 493);
            this.panelBottom.Size = new System.Drawing.Size(1008, 0);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(1008, 108);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.btnComConditions);
            this.panelFilterGeneral.Controls.Add(this.mskTxtTotal);
            this.panelFilterGeneral.Controls.Add(this.lblTotal);
            this.panelFilterGeneral.Controls.Add(this.mskTxtTaxTotal);
            this.panelFilterGeneral.Controls.Add(this.lblTaxTotal);
            this.panelFilterGeneral.Controls.Add(this.mskTxtSubtotal);
            this.panelFilterGeneral.Controls.Add(this.lblSubtotal);
            this.panelFilterGeneral.Controls.Add(this.label3);
            this.panelFilterGeneral.Controls.Add(this.mskConcept);
            this.panelFilterGeneral.Controls.Add(this.label2);
            this.panelFilterGeneral.Controls.Add(this.cmbCustomers);
            this.panelFilterGeneral.Controls.Add(this.label1);
            this.panelFilterGeneral.Controls.Add(this.cmbService);
            this.panelFilterGeneral.Controls.Add(this.cmbSupplier);
            this.panelFilterGeneral.Controls.Add(this.btnLoad);
            this.panelFilterGeneral.Controls.Add(this.lblOptions);
            this.panelFilterGeneral.Controls.Add(this.lblName);
            this.panelFilterGeneral.Controls.Add(this.groupBox2);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(992, 108);
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(920, 8);
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Text = "Eliminar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(920, 8);
            this.buttonAdd.Text = "Guardar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Text = "Aplicar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.mskCodeNew);
            this.panelDetailContent.Controls.Add(this.lblCodeNew);
            this.panelDetailContent.Controls.Add(this.btnSave);
            this.panelDetailContent.Controls.Add(this.btnCancel);
            this.panelDetailContent.Controls.Add(this.chkActivatedNew);
            this.panelDetailContent.Controls.Add(this.btnClean);
            this.panelDetailContent.Controls.Add(this.lblOptionsNew);
            this.panelDetailContent.Controls.Add(this.groupBox4);
            this.panelDetailContent.Controls.Add(this.mskDescriptionNew);
            this.panelDetailContent.Controls.Add(this.lblDescriptionNew);
            this.panelDetailContent.Controls.Add(this.mskNameNew);
            this.panelDetailContent.Controls.Add(this.lblNameNew);
            this.panelDetailContent.Controls.Add(this.mskIDNew);
            this.panelDetailContent.Controls.Add(this.lblIDNew);
            this.panelDetailContent.Size = new System.Drawing.Size(1008, 0);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(824, 8);
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(1008, 353);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(60, 13);
            this.labelResult.Text = "Resultados";
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 321);
            this.panelResultContentBottom.Size = new System.Drawing.Size(1008, 32);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Size = new System.Drawing.Size(80, 24);
            this.buttonRefresh.Text = "Recargar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // panelResultContentCenter
            // 
            this.panelResultContentCenter.Size = new System.Drawing.Size(1008, 297);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(17, 59);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 13);
            this.lblName.TabIndex = 116;
            this.lblName.Text = "Proveedor:";
            // 
            // lblOptions
            // 
            this.lblOptions.AutoSize = true;
            this.lblOptions.Location = new System.Drawing.Point(8, 7);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(78, 13);
            this.lblOptions.TabIndex = 124;
            this.lblOptions.Text = "Características";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(88, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(871, 10);
            this.groupBox2.TabIndex = 125;
            this.groupBox2.TabStop = false;
            // 
            // mskDescriptionNew
            // 
            this.mskDescriptionNew.AllowBlank = true;
            this.mskDescriptionNew.AllowQuotes = false;
            this.mskDescriptionNew.Enabled = false;
            this.mskDescriptionNew.ExpErrorMessage = "";
            this.mskDescriptionNew.Expression = "";
            this.mskDescriptionNew.ForceValidation = false;
            this.mskDescriptionNew.Location = new System.Drawing.Point(400, 24);
            this.mskDescriptionNew.Masked = Pritelor.Next.Windows.Forms.Mask.Regular;
            this.mskDescriptionNew.Max = 1.7976931348623157E+308;
            this.mskDescriptionNew.Min = 0;
            this.mskDescriptionNew.Multiline = true;
            this.mskDescriptionNew.Name = "mskDescriptionNew";
            this.mskDescriptionNew.RangeValidator = false;
            this.mskDescriptionNew.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mskDescriptionNew.Size = new System.Drawing.Size(140, 72);
            this.mskDescriptionNew.TabIndex = 133;
            // 
            // lblDescriptionNew
            // 
            this.lblDescriptionNew.AutoSize = true;
            this.lblDescriptionNew.Location = new System.Drawing.Point(296, 26);
            this.lblDescriptionNew.Name = "lblDescriptionNew";
            this.lblDescriptionNew.Size = new System.Drawing.Size(66, 13);
            this.lblDescriptionNew.TabIndex = 132;
            this.lblDescriptionNew.Text = "Descripción:";
            // 
            // mskNameNew
            // 
            this.mskNameNew.AllowBlank = true;
            this.mskNameNew.AllowQuotes = false;
            this.mskNameNew.Enabled = false;
            this.mskNameNew.ExpErrorMessage = "";
            this.mskNameNew.Expression = "";
            this.mskNameNew.ForceValidation = false;
            this.mskNameNew.Location = new System.Drawing.Point(104, 48);
            this.mskNameNew.Masked = Pritelor.Next.Windows.Forms.Mask.Regular;
            this.mskNameNew.Max = 1.7976931348623157E+308;
            this.mskNameNew.Min = 0;
            this.mskNameNew.Name = "mskNameNew";
            this.mskNameNew.RangeValidator = false;
            this.mskNameNew.Size = new System.Drawing.Size(140, 20);
            this.mskNameNew.TabIndex = 131;
            // 
            // lblNameNew
            // 
            this.lblNameNew.AutoSize = true;
            this.lblNameNew.Location = new System.Drawing.Point(16, 50);
            this.lblNameNew.Name = "lblNameNew";
            this.lblNameNew.Size = new System.Drawing.Size(47, 13);
            this.lblNameNew.TabIndex = 130;
            this.lblNameNew.Text = "Nombre:";
            // 
            // mskIDNew
            // 
            this.mskIDNew.AllowBlank = true;
            this.mskIDNew.AllowQuotes = false;
            this.mskIDNew.ExpErrorMessage = "";
            this.mskIDNew.Expression = "";
            this.mskIDNew.ForceValidation = false;
            this.mskIDNew.Location = new System.Drawing.Point(104, 24);
            this.mskIDNew.Masked = Pritelor.Next.Windows.Forms.Mask.Regular;
            this.mskIDNew.Max = 1.7976931348623157E+308;
            this.mskIDNew.Min = 0;
            this.mskIDNew.Name = "mskIDNew";
            this.mskIDNew.RangeValidator = false;
            this.mskIDNew.ReadOnly = true;
            this.mskIDNew.Size = new System.Drawing.Size(140, 20);
            this.mskIDNew.TabIndex = 129;
            // 
            // lblIDNew
            // 
            this.lblIDNew.AutoSize = true;
            this.lblIDNew.Location = new System.Drawing.Point(16, 29);
            this.lblIDNew.Name = "lblIDNew";
            this.lblIDNew.Size = new System.Drawing.Size(21, 13);
            this.lblIDNew.TabIndex = 128;
            this.lblIDNew.Text = "ID:";
            // 
            // lblOptionsNew
            // 
            this.lblOptionsNew.AutoSize = true;
            this.lblOptionsNew.Location = new System.Drawing.Point(12, 7);
            this.lblOptionsNew.Name = "lblOptionsNew";
            this.lblOptionsNew.Size = new System.Drawing.Size(78, 13);
            this.lblOptionsNew.TabIndex = 134;
            this.lblOptionsNew.Text = "Características";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(97, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(664, 4);
            this.groupBox4.TabIndex = 135;
            this.groupBox4.TabStop = false;
            // 
            // btnClean
            // 
            this.btnClean.Enabled = false;
            this.btnClean.Location = new System.Drawing.Point(8, 112);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(80, 24);
            this.btnClean.TabIndex = 334;
            this.btnClean.Text = "Limpiar";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // chkActivatedNew
            // 
            this.chkActivatedNew.Enabled = false;
            this.chkActivatedNew.Location = new System.Drawing.Point(600, 24);
            this.chkActivatedNew.Name = "chkActivatedNew";
            this.chkActivatedNew.Size = new System.Drawing.Size(64, 24);
            this.chkActivatedNew.TabIndex = 335;
            this.chkActivatedNew.Text = "Activo";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(1530, 112);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.TabIndex = 339;
            this.btnSave.Text = "Guardar";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(1441, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 338;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // mskCodeNew
            // 
            this.mskCodeNew.AllowBlank = true;
            this.mskCodeNew.AllowQuotes = false;
            this.mskCodeNew.Enabled = false;
            this.mskCodeNew.ExpErrorMessage = "";
            this.mskCodeNew.Expression = "";
            this.mskCodeNew.ForceValidation = false;
            this.mskCodeNew.Location = new System.Drawing.Point(104, 72);
            this.mskCodeNew.Masked = Pritelor.Next.Windows.Forms.Mask.Regular;
            this.mskCodeNew.Max = 1.7976931348623157E+308;
            this.mskCodeNew.Min = 0;
            this.mskCodeNew.Name = "mskCodeNew";
            this.mskCodeNew.RangeValidator = false;
            this.mskCodeNew.Size = new System.Drawing.Size(140, 20);
            this.mskCodeNew.TabIndex = 341;
            // 
            // lblCodeNew
            // 
            this.lblCodeNew.AutoSize = true;
            this.lblCodeNew.Location = new System.Drawing.Point(16, 75);
            this.lblCodeNew.Name = "lblCodeNew";
            this.lblCodeNew.Size = new System.Drawing.Size(43, 13);
            this.lblCodeNew.TabIndex = 340;
            this.lblCodeNew.Text = "Código:";
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(462, 59);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(109, 24);
            this.btnLoad.TabIndex = 344;
            this.btnLoad.Text = "Cargar Archivo";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplier.ItemHeight = 13;
            this.cmbSupplier.Items.AddRange(new object[] {
            "DHL",
            "ESTAFETA"});
            this.cmbSupplier.Location = new System.Drawing.Point(77, 56);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(140, 21);
            this.cmbSupplier.TabIndex = 345;
            this.cmbSupplier.SelectedIndexChanged += new System.EventHandler(this.cmbSupplier_SelectedIndexChanged);
            // 
            // cmbService
            // 
            this.cmbService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbService.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbService.ItemHeight = 13;
            this.cmbService.Items.AddRange(new object[] {
            "DHL"});
            this.cmbService.Location = new System.Drawing.Point(77, 31);
            this.cmbService.Name = "cmbService";
            this.cmbService.Size = new System.Drawing.Size(140, 21);
            this.cmbService.TabIndex = 346;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 347;
            this.label1.Text = "Servicio:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 349;
            this.label2.Tag = "Llave";
            this.label2.Text = "Cliente:";
            this.label2.Visible = false;
            // 
            // cmbCustomers
            // 
            this.cmbCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCustomers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomers.ItemHeight = 13;
            this.cmbCustomers.Location = new System.Drawing.Point(77, 81);
            this.cmbCustomers.Name = "cmbCustomers";
            this.cmbCustomers.Size = new System.Drawing.Size(140, 21);
            this.cmbCustomers.TabIndex = 348;
            this.cmbCustomers.Visible = false;
            // 
            // mskConcept
            // 
            this.mskConcept.Location = new System.Drawing.Point(287, 31);
            this.mskConcept.Name = "mskConcept";
            this.mskConcept.Size = new System.Drawing.Size(284, 20);
            this.mskConcept.TabIndex = 350;
            this.mskConcept.Text = "SERVICIOS LOGISTICOS";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(227, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 351;
            this.label3.Text = "Concepto:";
            // 
            // mskTxtTotal
            // 
            this.mskTxtTotal.AllowBlank = true;
            this.mskTxtTotal.AllowQuotes = false;
            this.mskTxtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTxtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtTotal.ExpErrorMessage = "";
            this.mskTxtTotal.Expression = "";
            this.mskTxtTotal.ForceValidation = false;
            this.mskTxtTotal.Location = new System.Drawing.Point(630, 79);
            this.mskTxtTotal.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtTotal.Max = 1.7976931348623157E+308;
            this.mskTxtTotal.MaxLength = 128;
            this.mskTxtTotal.Min = 0;
            this.mskTxtTotal.Name = "mskTxtTotal";
            this.mskTxtTotal.RangeValidator = false;
            this.mskTxtTotal.Size = new System.Drawing.Size(130, 20);
            this.mskTxtTotal.TabIndex = 1322;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(593, 81);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(34, 13);
            this.lblTotal.TabIndex = 1321;
            this.lblTotal.Tag = "Llave";
            this.lblTotal.Text = "Total:";
            // 
            // mskTxtTaxTotal
            // 
            this.mskTxtTaxTotal.AllowBlank = true;
            this.mskTxtTaxTotal.AllowQuotes = false;
            this.mskTxtTaxTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTxtTaxTotal.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtTaxTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtTaxTotal.ExpErrorMessage = "";
            this.mskTxtTaxTotal.Expression = "";
            this.mskTxtTaxTotal.ForceValidation = false;
            this.mskTxtTaxTotal.Location = new System.Drawing.Point(630, 55);
            this.mskTxtTaxTotal.Masked = Pritelor.Next.Windows.Forms.Mask.PreferenceCurrency;
            this.mskTxtTaxTotal.Max = 1.7976931348623157E+308;
            this.mskTxtTaxTotal.MaxLength = 128;
            this.mskTxtTaxTotal.Min = 0;
            this.mskTxtTaxTotal.Name = "mskTxtTaxTotal";
            this.mskTxtTaxTotal.RangeValidator = false;
            this.mskTxtTaxTotal.Size = new System.Drawing.Size(130, 20);
            this.mskTxtTaxTotal.TabIndex = 1320;
            // 
            // lblTaxTotal
            // 
            this.lblTaxTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTaxTotal.AutoSize = true;
            this.lblTaxTotal.Location = new System.Drawing.Point(596, 57);
            this.lblTaxTotal.Name = "lblTaxTotal";
            this.lblTaxTotal.Size = new System.Drawing.Size(27, 13);
            this.lblTaxTotal.TabIndex = 1319;
            this.lblTaxTotal.Tag = "Llave";
            this.lblTaxTotal.Text = "IVA:";
            // 
            // mskTxtSubtotal
            // 
            this.mskTxtSubtotal.AllowBlank = true;
            this.mskTxtSubtotal.AllowQuotes = false;
            this.mskTxtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTxtSubtotal.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtSubtotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mskTxtSubtotal.ExpErrorMessage = "";
            this.mskTxtSubtotal.Expression = "";
            this.mskTxtSubtotal.ForceValidation = false;
            this.mskTxtSubtotal.Location = new System.Drawing.Point(630, 32);
            this.mskTxtSubtotal.Masked = Pritelor.Next.Windows.Forms.Mask.PreferenceCurrency;
            this.mskTxtSubtotal.Max = 1.7976931348623157E+308;
            this.mskTxtSubtotal.MaxLength = 128;
            this.mskTxtSubtotal.Min = 0;
            this.mskTxtSubtotal.Name = "mskTxtSubtotal";
            this.mskTxtSubtotal.RangeValidator = false;
            this.mskTxtSubtotal.Size = new System.Drawing.Size(130, 20);
            this.mskTxtSubtotal.TabIndex = 1318;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Location = new System.Drawing.Point(578, 35);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubtotal.TabIndex = 1317;
            this.lblSubtotal.Tag = "Llave";
            this.lblSubtotal.Text = "Subtotal:";
            // 
            // btnComConditions
            // 
            this.btnComConditions.Location = new System.Drawing.Point(766, 32);
            this.btnComConditions.Name = "btnComConditions";
            this.btnComConditions.Size = new System.Drawing.Size(109, 24);
            this.btnComConditions.TabIndex = 1323;
            this.btnComConditions.Text = "Cond. Comerciales";
            this.btnComConditions.Visible = false;
            this.btnComConditions.Click += new System.EventHandler(this.btnComConditions_Click);
            // 
            // OneCarrierForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1008, 515);
            this.HeightFilter = 140;
            this.Name = "OneCarrierForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "One Carrier";
            this.Load += new System.EventHandler(this.CatalogStdForm_Load);
            this.panelFilterTop.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.PerformLayout();
            this.panelDetailContent.ResumeLayout(false);
            this.panelDetailContent.PerformLayout();
            this.panelResultContent.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            this.tabControlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Draws the next value of the given sequence. With generateUniqueID it joins "1", the
        /// value padded to six digits and the session's terminalID padded to three: sequence 42 on
        /// terminal 7 gives "1000042007". Save converts the result with Convert.ToInt32, so a
        /// sequence value of 1000000 or more, which gives an eleven-digit string, exceeds Int32 and
        /// throws OverflowException. Without the flag the raw sequence value is returned as text.
        /// </summary>
        protected string GenerateUniqueId(string sequence)
        {
            string retValue;
            if (generateUniqueID)
            {
                string sequenceValue = SqlHelper.NextValue(sequence).ToString("000000");
                retValue = "1" + sequenceValue + Convert.ToInt32(base.AppSession.EnvVariables["terminalID"]).ToString("000");
            }
            else
            {
                retValue = SqlHelper.NextValue(sequence).ToString();
            }
            return retValue;
        }

        /// <summary>
        /// Checks only fields that are both enabled and visible; if the name box is disabled, it
        /// returns true without touching Cod or Des. With a name present it checks code and
        /// description independently, so two messages can appear, and focus ends on the last
        /// failing box. It also copies the accepted code and description into Cod and Des, which
        /// Save uses instead of reading the boxes.
        /// </summary>
        protected virtual bool ValidateFields()
        {
            bool boolValid = true;
            if (mskNameNew.Enabled && mskNameNew.Visible)
            {
                if (mskNameNew.Text != "")
                {
                    if (mskCodeNew.Enabled && mskCodeNew.Visible)
                    {
                        if (mskCodeNew.Text != "")
                        {
                            Cod = mskCodeNew.Text;
                        }
                        else
                        {
                            MessageBox.Show("Introducir el código", "Aviso");
                            mskCodeNew.Focus();
                            boolValid = false;
                        }
                    }
                    if (mskDescriptionNew.Enabled && mskDescriptionNew.Visible)
                    {
                        if (mskDescriptionNew.Text != "")
                        {
                            Des = mskDescriptionNew.Text;
                        }
                        else
                        {
                            MessageBox.Show("Introducir la Descripción", "Aviso");
                            mskDescriptionNew.Focus();
                            boolValid = false;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Introducir el nombre", "Aviso");
                    mskNameNew.Focus();
                    boolValid = false;
                }
            }

            return boolValid;
        }

        /// <summary>
        /// Runs the base setup first, then shares DataHelper with orderOp, so its queries use the
        /// same connection and result table as this form.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();

            orderOp.DataHelper = DataHelper;

            // The keys become cmbService.SelectedValue: "-1" is the placeholder that btnLoad_Click
            // rejects, and "1" or "2" is spliced as service_type into the configuration queries.
            // Binding through BindingSource exposes each pair's Key and Value, which ValueMember
            // and DisplayMember select.
            var servicios = new Dictionary<string, string>();

            servicios.Add("-1", "Seleccione");
            servicios.Add("1", "Siguiente Día");
            servicios.Add("2", "Terrestre");

            cmbService.DataSource = new BindingSource(servicios, null);

            cmbService.DisplayMember = "Value";
            cmbService.ValueMember = "Key";
        }

        protected virtual void CleanFilterFields()
        {
        }

        /// <summary>
        /// Clears name, description and the active flag but leaves ID and code, unlike
        /// CleanAllDetailFields, so btnClean keeps the record being edited identified.
        /// </summary>
        protected virtual void CleanDetailFields()
        {
            mskNameNew.Text = "";
            chkActivatedNew.Checked = false;
            mskDescriptionNew.Text = "";
        }

        protected virtual void CleanAllDetailFields()
        {
            mskIDNew.Text = "";
            mskNameNew.Text = "";
            mskCodeNew.Text = "";
            chkActivatedNew.Checked = false;
            mskDescriptionNew.Text = "";
        }

        /// <summary>
        /// Switches the editable detail inputs and the three detail buttons together; mskIDNew is
        /// not part of this because it is read-only.
        /// </summary>
        protected virtual void EnableDisableDetailFields(bool prmBool)
        {

            if (prmBool)
            {
                mskNameNew.Enabled = true;
                mskDescriptionNew.Enabled = true;
                mskCodeNew.Enabled = true;
                chkActivatedNew.Enabled = true;
                btnCancel.Enabled = true;
                btnSave.Enabled = true;
                btnClean.Enabled = true;
            }
            else
            {
                mskNameNew.Enabled = false;
                mskCodeNew.Enabled = false;
                mskDescriptionNew.Enabled = false;
                chkActivatedNew.Enabled = false;
                btnCancel.Enabled = false;
                btnSave.Enabled = false;
                btnClean.Enabled = false;
            }

        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        protected string GetSelectedStatus()
        {
            return "";
        }

        /// <summary>
        /// Maps the checkbox to the "1"/"0" text stored in the activated column.
        /// </summary>
        protected string ConvertBooleanToCharString(bool prmBool)
        {
            return prmBool ? "1" : "0";
        }

        /// <summary>
        /// Any text other than "0", including empty text, counts as true; a null argument throws
        /// NullReferenceException from Equals.
        /// </summary>
        protected bool ConvertCharStringToBoolean(string prmStr)
        {
            return !prmStr.Equals("0");
        }

        /// <summary>
        /// Loads the whole of a fixed configuration table, regardless of TableName and the filter
        /// fields. DbRecords is taken from the row count before the empty check. When rows exist it
        /// binds the grid and calls btnCancel_Click to clear and lock the detail panel; otherwise
        /// it reports that nothing was found and unbinds the grid.
        /// </summary>
        protected virtual void Search()
        {
            string sql = "SELECT * from customer_config_dhl";
            DataHelper.Query(sql);
            DataHelper.Next();

            dataTable = DataHelper.DataTable;

            DbRecords = dataTable.Rows.Count;

            if (!(DataHelper.DataTable == null) && DataHelper.DataTable.Rows.Count > 0)
            {
                dataGridResult.DataSource = DataHelper.DataTable;

                DataGridBoolColumn activatedColumn = new DataGridBoolColumn();
                activatedColumn.Width = -1;
                activatedColumn.HeaderText = "Activo";
                activatedColumn.MappingName = "activated";
                activatedColumn.FalseValue = "0";
                activatedColumn.TrueValue = "1";
                activatedColumn.NullValue = DBNull.Value;

                btnCancel_Click(null, null);
            }
            else
            {
                MessageBox.Show("No se encontraron registros para los valores especificados", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dataGridResult.DataSource = null;
            }
        }

        /// <summary>
        /// Both branches run ValidateFields first, which refreshes Cod and Des. An update asks for
        /// confirmation, then rewrites name, code, description and activated on the row keyed by
        /// mskIDNew and stamps updated and updated_by. An insert takes a new ID from
        /// GenerateUniqueId and writes the row with deleted set to '0'. Single quotes in text
        /// values are doubled for the SQL literals, and on success Search reloads the grid.
        /// </summary>
        protected virtual void Save()
        {
            string sql;
            if (!adding)
            {
                if (ValidateFields())
                {
                    if (MessageBox.Show(@"Desea guardar los cambios", @"Aviso",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        sql = "UPDATE " + TableName + " SET Name = '" + mskNameNew.Text.Replace("'", "''") + "', code ='" + Cod.Replace("'", "''") +
                              "', description='" + Des.Replace("'", "''") + "', activated='" +
                              ConvertBooleanToCharString(chkActivatedNew.Checked) + "', updated=CURRENT_TIMESTAMP, " +
                              "updated_by=" + base.AppSession.UserId + " WHERE " + PrimaryKey + "=" + mskIDNew.Text;
                        if (DataHelper.Update(sql))
                        {
                            MessageBox.Show("El registro ha sido modificado", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Search();
                        }
                        else
                        {
                            MessageBox.Show("No se puedo modificar el registro", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                }
            }
            else
            {
                if (ValidateFields())
                {
                    int newId = 1;

                    // Parses the ID text with Convert.ToInt32; see GenerateUniqueId for when the
                    // composite form no longer fits an Int32.
                    newId = Convert.ToInt32(GenerateUniqueId(SequenceName));

                    // Values match the column list by position; created and updated both take the
                    // database's CURRENT_TIMESTAMP, and the session user fills both audit columns.
                    sql = "INSERT INTO " + TableName + " (" + PrimaryKey + ",code,name,description,updated,created,created_by,updated_by,activated,deleted) VALUES (" + newId + ",'" + Cod.Replace("'", "''") + "','" + mskNameNew.Text.Replace("'", "''") + "','" + Des.Replace("'", "''") + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP," + base.AppSession.UserId + "," + base.AppSession.UserId + ",'" + ConvertBooleanToCharString(chkActivatedNew.Checked) + "','0')";
                    if (DataHelper.Update(sql))
                    {
                        MessageBox.Show("El registro se guardó exitosamente", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Search();
                    }
                    else
                    {
                        MessageBox.Show("No se pudo guardar el registro", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts one order header and one order line for the totals of the last loaded file
        /// inside a single transaction, using the named commands insertOrder and insertOrderLine
        /// from the bxsql file loaded first. On success it commits and opens InvoiceStdForm for the
        /// new order; if a command fails or an exception occurs, it rolls back and informs the
        /// user. Most order attributes are fixed defaults; only the customer, amounts, concept,
        /// dates, user and generated IDs vary.
        /// </summary>
        void AddOrder()
        {
            bool result = true;

            // The command file path is resolved from the application's base directory, one level
            // up into Common\Bxsql; LoadBxsql runs before ExecuteCommand looks up the command
            // keys.
            DataHelper.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + @"..\Common\Bxsql\Pritelor.Suite.Core.Operations.OrderOperation.bxsql";
            DataHelper.LoadBxsql();

            Hashtable htable = new Hashtable();
            Hashtable htable2 = new Hashtable();

            SqlHelper sqlHelper = new SqlHelper();
            try
            {
                // Ends any transaction still open on the shared DataHelper before Begin; errors,
                // such as having nothing to roll back, are ignored.
                DataHelper.Rollback();
            }
            catch
            {
            }

            DataHelper.Begin();
            try
            {
                // sqlHelper is bound to the same DataHelper, so both sequence reads go through the
                // connection that holds the transaction begun above.
                sqlHelper.DataHelper = DataHelper;

                int orderId = 0;
                orderId = sqlHelper.NextValue("sq_orders");
                int terminal = 1;
                // The result of Basic.SecondsFrom(2000)/60 is turned into text and parsed back to
                // int. With terminal fixed at 1, order 500 gets a code of the form "1-<week>-500",
                // and each line code is built the same way from its own sequence value.
                int week =
                    Convert.ToInt32(
                        (Basic.SecondsFrom(2000)/60).ToString());
                string code = terminal + "-" + week + "-" + orderId;
                int orderLineId = 0;

                // Takes the current time from the database rather than the client, so every date
                // column on the header and the line carries the same timestamp.
                var date = Convert.ToDateTime(
                    DataHelper.QueryScalar("select localtimestamp")).ToString(@"yyyy/MM/dd HH:mm:ss");

                var userId = AppSession.UserId;
                var activated = "1";
                var name = "";

                string description = "null";
                string keyWords = "null";

                string type = "1";

                string remark = "";

                string status = "1";

                var Overrided = "";
                var Overrided_by = "";
                var IsApproved = "1";
                var IsCreditApproved = "1";
                var IsDelivered = "0";
                var IsInvoiced = "0";
                var IsPrinted = "1";

                var WrhsID = "1";

                var IsCopy = "null";
                var OrderCopyID = "null";

                var salesRepId = "0";
                // Stays -1 when no shipment in the last file matched a configuration row.
                var customerId = customerID.ToString();

                var IsDiscountPrinted = "1";

                var SendMail = "1";

                var datePromised = date;
                var dateDelivered = date;
                var dateInvoiced = date;
                var dateOrdered = date;
                var datePrinted = date;

                var paymentRule = "1";
                var freightCostRule = "1";
                var deliveryRule = "1";
                var freightAmount = "1";
                var shipperId = "1";
                var chargeAmount = "0";
                var priorityRule = "1";

                var totalLines = "1";

                // The amounts are the fields accumulated by btnLoad_Click, turned into text with
                // the current culture's default double formatting.
                var subTotal = subtotal.ToString();
                var taxId = "1";
                var taxAmt2 = taxAmt.ToString();
                var discountPercent = "0";
                var discountAmt = "0";
                var grandTotal = total.ToString();

                var projectId = "1";
                var seasonId = "1";

                var approvedById = AppSession.UserId;

                var storeID = "1";
                var changeAmt = "0";
                var deleted = "0";
                var localCode = code;
                var localId = orderId;

                var next_order_line_id = "1";
                var coaster_id = "null";
                var account_id = "null";
                var takeOut = "null";
                var order_number = orderId;

                var deliveryAmt = "null";
                var bankComissionAmt = "null";

                // Each entry binds a placeholder of the insertOrder command to its value plus a
                // "True" or "False" string; every entry whose value is the text "null" gets
                // "False".
                htable.Add("@updated@", date, "True");
                htable.Add("@created@", date, "True");
                htable.Add("@updated_by@", userId, "True");
                htable.Add("@created_by@", userId, "True");
                htable.Add("@activated@", activated, "True");
                htable.Add("@name@", name, "True");
                htable.Add("@description@", description, "False");
                htable.Add("@key_words@", keyWords, "False");
                htable.Add("@type@", type, "True");
                htable.Add("@remark@", remark, "True");
                htable.Add("@status@", status, "True");
                htable.Add("@overrided@", Overrided, "True");
                htable.Add("@overrided_by@", Overrided_by, "True");
                htable.Add("@is_approved@", IsApproved, "True");
                htable.Add("@is_credit_approved@", IsCreditApproved, "True");
                htable.Add("@is_delivered@", IsDelivered, "True");
                htable.Add("@is_invoiced@", IsInvoiced, "True");
                htable.Add("@is_printed@", IsPrinted, "True");
                htable.Add("@wrhs_id@", WrhsID, "True");
                htable.Add("@is_copy@", IsCopy, "False");
                htable.Add("@order_copied_id@", OrderCopyID, "False");
                htable.Add("@sales_rep_id@", salesRepId, "True");
                htable.Add("@customer_id@", customerId, "True");
                htable.Add("@is_discount_printed@", IsDiscountPrinted, "True");
                htable.Add("@send_mail@", SendMail, "True");
                htable.Add("@date_promised@", datePromised, "True");
                htable.Add("@date_delivered@", dateDelivered, "True");
                htable.Add("@date_invoiced@", dateInvoiced, "True");
                htable.Add("@date_ordered@", dateOrdered, "True");
                htable.Add("@date_printed@", datePrinted, "True");
                htable.Add("@payment_rule@", paymentRule, "True");
                htable.Add("@freight_cost_rule@", freightCostRule, "True");
                htable.Add("@delivery_rule@", deliveryRule, "True");
                htable.Add("@freight_amount@", freightAmount, "True");
                htable.Add("@shipper_id@", shipperId, "True");
                htable.Add("@charge_amount@", chargeAmount, "True");
                htable.Add("@priority_rule@", priorityRule, "True");
                htable.Add("@total_lines@", totalLines, "True");
                htable.Add("@subtotal@", subTotal, "True");
                htable.Add("@tax_id@", taxId, "True");
                htable.Add("@tax_amt@", taxAmt2, "True");
                htable.Add("@discount_pct@", discountPercent, "True");
                htable.Add("@discount_amt@", discountAmt, "True");
                htable.Add("@grand_total@", grandTotal, "True");
                htable.Add("@project_id@", projectId, "True");
                htable.Add("@season_id@", seasonId, "True");
                htable.Add("@order_id@", orderId, "True");
                htable.Add("@code@", code, "True");
                htable.Add("@approved_by_id@", approvedById, "True");
                htable.Add("@store_id@", storeID, "True");
                htable.Add("@pos_id@", terminal.ToString(), "True");
                htable.Add("@change_amt@", changeAmt, "True");
                htable.Add("@deleted@", deleted, "True");
                htable.Add("@local_code@", localCode, "True");
                htable.Add("@local_id@", localId, "True");
                htable.Add("@coaster_id@", coaster_id, "False");
                htable.Add("@account_id@", account_id, "False");
                htable.Add("@takeout@", takeOut, "False");
                htable.Add("@order_number@", order_number, "True");

                htable.Add("@delivery_amt@", deliveryAmt, "False");
                htable.Add("@bank_comision_amt@", bankComissionAmt, "False");

                htable.Add("@takout@", @"1", "False");

                string commandKey = "insertOrder";
                // A failed command only clears result; the line insert still runs, and the choice
                // between commit and rollback is made once at the end.
                if (!(DataHelper.ExecuteCommand(commandKey, htable)))
                {
                    result = false;
                }

                // The loop runs exactly once and produces line index 0: product "SERV", quantity
                // 1, base, list and final price all equal to the order subtotal, and total_line
                // equal to the grand total including tax.
                for (int index = 0; index < 1; index++)
                {
                    string productId = "1";
                    string productCode = "SERV";
                    string lot = "0";
                    string wrhsId = "1";
                    string orderedQty = "1";
                    var basePrice = subTotal;
                    var listPrice = subTotal;
                    var finalPrice = subTotal;
                    var discountListId = "0";
                    var totalLine = total.ToString();
                    var priceListId = "12";
                    remark = "";
                    discountPercent = "0";
                    discountAmt = "0";
                    name = mskConcept.Text;
                    orderLineId = 0;
                    // Each line draws its own ID from sq_order_lines and reuses the order's
                    // terminal and week parts for its local code.
                    orderLineId = sqlHelper.NextValue("sq_order_lines");
                    code = terminal + "-" + week + "-" + orderLineId;

                    // Cleared before filling, so another iteration would start from an empty table
                    // instead of the previous line's keys.
                    htable2.Clear();

                    htable2.Add("@updated@", date, "True");
                    htable2.Add("@created@", date, "True");
                    htable2.Add("@updated_by@", userId, "True");
                    htable2.Add("@created_by@", userId, "True");
                    htable2.Add("@activated@", activated, "True");
                    htable2.Add("@name@", name, "True");
                    htable2.Add("@description@", "null", "False");
                    htable2.Add("@key_words@", keyWords, "True");
                    htable2.Add("@type@", type, "True");
                    htable2.Add("@remark@", remark, "True");
                    htable2.Add("@status@", status, "True");
                    htable2.Add("@line_index@", index.ToString(), "True");
                    htable2.Add("@next_order_line_id@", next_order_line_id, "True");
                    htable2.Add("@order_line_id@", orderLineId, "True");
                    htable2.Add("@product_code@", productCode, "True");
                    htable2.Add("@date_ordered@", date, "True");
                    htable2.Add("@date_promised@", date, "True");
                    htable2.Add("@date_delivered@", date, "True");
                    htable2.Add("@date_invoiced@", date, "True");
                    htable2.Add("@product_id@", productId, "True");
                    htable2.Add("@serial_id@", "-1", "True");
                    htable2.Add("@lot@", lot, "True");
                    htable2.Add("@wrhs_id@", wrhsId, "True");
                    htable2.Add("@qty_ordered@", orderedQty, "True");
                    htable2.Add("@qty_reserved@", orderedQty, "True");
                    htable2.Add("@qty_delivered@", orderedQty, "True");
                    htable2.Add("@qty_invoiced@", 0, "True");
                    htable2.Add("@base_price@", basePrice, "True");
                    htable2.Add("@list_price@", listPrice, "True");
                    htable2.Add("@final_price@", finalPrice, "True");
                    htable2.Add("@total_line@", totalLine, "True");
                    htable2.Add("@is_direct_ship@", "1", "True");
                    htable2.Add("@shipper_id@", "0", "True");
                    htable2.Add("@freight_amount@", "0", "True");
                    htable2.Add("@tax_id@", taxId, "True");
                    htable2.Add("@tax_amt@", taxAmt2, "True");
                    htable2.Add("@discount_list_id@", discountListId, "True");
                    htable2.Add("@discount_amount@", discountAmt, "True");
                    htable2.Add("@discount_percent@", discountPercent, "True");
                    htable2.Add("@order_id@", orderId, "True");
                    htable2.Add("@price_list_id@", priceListId, "True");
                    htable2.Add("@deleted@", deleted, "True");
                    htable2.Add("@local_code@", localCode, "True");
                    htable2.Add("@command_id@", "null", "False");
                    htable2.Add("@line_local_code@", code, "True");
                    htable2.Add("@qty_applied_promotions@", "null", "False");

                    // Any exception raised while adding these two entries is swallowed, so the
                    // line insert goes ahead without them.
                    try
                    {
                        htable2.Add("@combo_id@", "null", "False");
                        htable2.Add("@mode@", "1", "False");
                    }
                    catch
                    {
                    }

                    // The line records a 16 percent tax rate, the same 0.16 factor btnLoad_Click
                    // used to compute taxAmt.
                    htable2.Add("@tax_percent@", "16", "False");
                    htable2.Add("@reference_value@", "null", "False");
                    htable2.Add("@reason_id@", "-1", "False");
                    htable2.Add("@reason_description@", "null", "False");
                    htable2.Add("@auth_usr_id@", "-1", "False");
                    commandKey = "insertOrderLine";
                    if (!(DataHelper.ExecuteCommand(commandKey, htable2)))
                    {
                        result = false;
                    }
                }


                if (result)
                {
                    DataHelper.Commit();
                    // The commit happens before the invoice form opens, so the order exists even
                    // if invoicing is abandoned. The form receives the shared DataHelper and the
                    // new order ID as service_order_id, with consumption unchecked.
                    new InvoiceStdForm {DataHelper = DataHelper, ParentForm = this, fromEvent = true, chkConsume = {Checked = false}, Variables = {{"service_order_id",orderId}}}.InitializeForm(this);
                } else {
                    MessageBox.Show(@"Hubo errores al agregar la orden favor de intentar guardar nuevamente");
                    DataHelper.Rollback();
                }
            }
            catch (Exception e2)
            {
                // Attempts a rollback, ignores any failure of the rollback itself, then shows the
                // full exception text.
                result = false;
                try
                {
                    DataHelper.Rollback();
                }
                catch
                {
                }
                MessageBox.Show(e2.ToString());
            }
        }

        /// <summary>
        /// Needs a bound grid with a selected row. After confirmation it marks the row deleted by
        /// setting Deleted to '1' and refreshing the timestamp, leaving the row in the table, then
        /// reloads through Search.
        /// </summary>
        protected virtual void Delete()
        {
            if (!(dataGridResult.DataSource == null) && !(dataGridResult.SelectedRows.Count == 0))
            {
                if (MessageBox.Show(@"Esta seguro de eliminar el registro", @"Eliminar Registro",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    string sql = "UPDATE " + TableName + " SET Deleted = '1', updated = current_timestamp WHERE " +
                                 PrimaryKey + "=" + dataGridResult.GetCurrentRowId(PrimaryKey);
                    if (DataHelper.Update(sql))
                    {
                        MessageBox.Show("El registro ha sido eliminado", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Search();
                    }
                    else
                    {
                        MessageBox.Show("No se pudo eliminar el registro", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            else
            {
                MessageBox.Show("Favor de seleccionar un registro", "Aviso",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Acts only when showCode is false. It hides the code label and box, shrinks the
        /// description box from 72 to 48 pixels and moves the three detail buttons from y 112 up to
        /// 102. With the code box hidden, ValidateFields skips it and Cod keeps its previous value.
        /// </summary>
        protected virtual void DontShowCode(bool showCode)
        {
            if (!showCode)
            {
                this.lblCodeNew.Visible = false;
                mskCodeNew.Visible = false;
                mskDescriptionNew.Height = 48;
                btnClean.Location = new Point(8 , 102);
                btnCancel.Location = new Point(606 , 102);
                btnSave.Location = new Point(702 , 102);
            }
        }

        /// <summary>
        /// Puts Save into update mode before checking for a selected row, then reads the current
        /// row by primary key and copies its fields into the detail panel. prmBool decides whether
        /// the panel becomes editable: Edit passes true, and Detail passes false for a read-only
        /// view. If the query returns no row, the panel is left unchanged.
        /// </summary>
        protected virtual void EditDetailFillItems(bool prmBool)
        {
            adding = false;
            if (dataGridResult.CurrentRowIndex != -1)
            {
                string sql = "SELECT " + PrimaryKey + ", name, code, description, activated FROM " + TableName + " where " + PrimaryKey + "=" + dataGridResult.GetCurrentRowId(PrimaryKey);
                DataHelper.Query(sql);
                if (DataHelper.Next())
                {
                    EnableDisableDetailFields(prmBool);
                    mskIDNew.Text = DataHelper.FieldValue(PrimaryKey).ToString();
                    mskNameNew.Text = DataHelper.FieldValue("name").ToString();
                    mskCodeNew.Text = DataHelper.FieldValue("code").ToString();
                    mskDescriptionNew.Text = DataHelper.FieldValue("description").ToString();
                    // The stored activated text is mapped back with ConvertCharStringToBoolean, so
                    // any value other than "0" checks the box.
                    chkActivatedNew.Checked = ConvertCharStringToBoolean(DataHelper.FieldValue("activated").ToString());
                }
            }
            else
            {
                MessageBox.Show("Favor de seleccionar un registo", "Aviso",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Protected Event Handler

        protected void buttonClear_Click(object sender, System.EventArgs e)
        {
            CleanFilterFields();
        }

        protected void buttonSearch_Click(object sender, System.EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Refreshing repeats the search.
        /// </summary>
        protected void buttonRefresh_Click(object sender, System.EventArgs e)
        {
            buttonSearch_Click(null, null);
        }

        /// <summary>
        /// Resets and locks the detail panel, then also unbinds the result grid.
        /// </summary>
        protected void buttonCancel_Click(object sender, System.EventArgs e)
        {
            btnCancel_Click(null, null);
            dataGridResult.DataSource = null;
        }

        protected virtual void buttonDelete_Click(object sender, System.EventArgs e)
        {
            Delete();
        }

        protected virtual void buttonEdit_Click(object sender, System.EventArgs e)
        {
            EditDetailFillItems(true);
        }

        /// <summary>
        /// Resets the detail panel for a new record but never calls Save. Once its checks pass it
        /// calls AddOrder. total is a double compared exactly with 0 and is non-zero only after
        /// btnLoad_Click has priced at least one row, so no order can be created before a file is
        /// loaded. btnLoad_Click also calls this handler when the user accepts the invoice offer.
        /// </summary>
        protected virtual void buttonAdd_Click(object sender, System.EventArgs e)
        {
            adding = true;
            CleanAllDetailFields();
            EnableDisableDetailFields(true);
            chkActivatedNew.Checked = true;

            if (total == 0)
            {
                MessageBox.Show("El total no puede ser 0");
            }
            else if (mskConcept.Text == "")
            {
                MessageBox.Show("Definir concepto de la factura");
                mskConcept.Focus();
            }
            else
                AddOrder();
        }

        protected virtual void buttonDetail_Click(object sender, System.EventArgs e)
        {
            EditDetailFillItems(false);
        }

        protected void btnClean_Click(object sender, System.EventArgs e)
        {
            CleanDetailFields();
        }

        /// <summary>
        /// Clears every detail field, including ID and code, and disables the panel; Search calls
        /// it after each successful load.
        /// </summary>
        protected virtual void btnCancel_Click(object sender, System.EventArgs e)
        {
            CleanAllDetailFields();
            EnableDisableDetailFields(false);
        }

        protected virtual void btnSave_Click(object sender, System.EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Applies ShowCode once, when the form loads.
        /// </summary>
        private void CatalogStdForm_Load(object sender, System.EventArgs e)
        {
            DontShowCode(showCode);
        }
        #endregion

        /// <summary>
        /// Requires a service and a supplier, then opens the chosen workbook in one Excel instance
        /// and builds an output workbook in a second. The first row of the input sheet locates
        /// columns by their header text. Each later row is priced from the configuration for its
        /// supplier reference and weight, written to the output sheet at the same row number and
        /// appended to the grid's report table. After five summary rows, the output is saved beside
        /// the input and both Excel instances are released; if every row found a configuration, the
        /// user is offered an order for the totals.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // SelectedValue is the dictionary key bound in InitializeControls.
            if (cmbService.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Favor de seleccionar el tipo de Servicio");
                cmbService.Focus();
            }
            else if (cmbSupplier.Text == "")
            {
                MessageBox.Show("Favor de seleccionar el proveedor de servicio");
                cmbSupplier.Focus();
            }
            else
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Title = @"Cargar Archivo";

                dialog.Filter = @"XLS|*.xls;*.xlsx;";

                dialog.InitialDirectory = @"C:\";
                var result = "";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Excel.Application application = new Excel.Application();
                    Excel.Workbook book = application.Workbooks.Open(dialog.FileName);

                    Message = "Cargando Archivo...";
                    Application.DoEvents();
                    Excel._Worksheet worksheet;

                    Excel.Application applicationNew = new Excel.Application();
                    // Missing.Value asks Excel for a new workbook with default settings.
                    Excel.Workbook bookNew = applicationNew.Workbooks.Add(System.Reflection.Missing.Value);

                    // Obtener la hoja activa
                    Excel._Worksheet workSheetNew = (Excel._Worksheet)bookNew.ActiveSheet;

                    // Título de las columnas
                    workSheetNew.Cells[1, 1] = "Nombre";
                    // Output header row; sheet columns 1 to 19 correspond to newRow indexes 0 to
                    // 18 below. Column 4 and columns 12 to 16 get different captions depending on
                    // the selected supplier.
                    workSheetNew.Cells[1, 2] = "Fecha Envío";
                    Excel.Range rngDate = (Excel.Range)workSheetNew.Cells[1, 2];
                    // Formats the whole date column; the data rows copy the input's raw date cell
                    // value into it.
                    rngDate.EntireColumn.NumberFormat = "DD/MM/YYYY";
                    workSheetNew.Cells[1, 3] = "Referencia";
                    if (cmbSupplier.Text == "ESTAFETA")
                    {
                        workSheetNew.Cells[1, 4] = "Serv"; // Tipo
                    }
                    else
                        workSheetNew.Cells[1, 4] = "Prod"; // Tipo
                    workSheetNew.Cells[1, 5] = "Guía";
                    workSheetNew.Cells[1, 6] = "Orig"; // Origen
                    workSheetNew.Cells[1, 7] = "Dest";
                    workSheetNew.Cells[1, 8] = "Pza";
                    workSheetNew.Cells[1, 9] = "Peso";
                    workSheetNew.Cells[1, 10] = "Flete";
                    workSheetNew.Cells[1, 11] = "Seguro";
                    if (cmbSupplier.Text == "ESTAFETA")
                    {
                        workSheetNew.Cells[1, 12] = "CARGO COMBUSTIBLE";
                        workSheetNew.Cells[1, 13] = "REEXP";
                        workSheetNew.Cells[1, 14] = "";
                        workSheetNew.Cells[1, 15] = "ENV IRREGULAR";
                        workSheetNew.Cells[1, 16] = "CORRECCIÓN DOM";
                    }
                    else
                    {
                        workSheetNew.Cells[1, 12] = "FF";
                        workSheetNew.Cells[1, 13] = "OO";
                        workSheetNew.Cells[1, 14] = "YE";
                        workSheetNew.Cells[1, 15] = "TB";
                        workSheetNew.Cells[1, 16] = "MA";
                    }
                    workSheetNew.Cells[1, 17] = "Subtotal";
                    workSheetNew.Cells[1, 18] = "Imp I.V.A.";
                    workSheetNew.Cells[1, 19] = "Importe Neto";


                    // Only the first sheet of the input is read, and UsedRange bounds the loops,
                    // so rowCount includes the header row.
                    worksheet = (Excel._Worksheet)book.Sheets[1];

                    Excel.Range range = worksheet.UsedRange;

                    Message = "Generando Archivo Destino...";

                    Application.DoEvents();
                    int rowCount = range.Rows.Count;
                    int colCount = range.Columns.Count;

                    try
                    {
                        // Fetches the report table whose layout the rows below fill by position;
                        // it needs at least 19 columns, indexes 0 to 18.
                        orderOp.SelectOneCarrierRep(new Hashtable());
                        dataTable = DataHelper.DataTable;
                        dataGridResult.DataSource = dataTable;
                        dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                        dataGridResult.SetColumnFormat();

                        // Surcharge prices actually applied to a row; they are reset at the start
                        // of every row, so a code only charges the row whose own cell is non-zero.
                        double OOPriceActual = 0;
                        double YEPriceActual = 0;
                        double TBPriceActual = 0;
                        double MAPriceActual = 0;

                        double taxCost = 0;
                        double totalCatalogue = 0;
                        double IRRCatalogue = 0;
                        double taxChargeInvoice = 0;

                        double totInvoice = 0;
                        double taxInvoice = 0;
                        double chargeInvoice = 0;

                        // Column indexes found in the header row. A value of 0 means the header
                        // was not found, and because j starts at 1, an unfound column never
                        // matches a data cell.
                        int keyColumn = 0;
                        int identifierColumn = 0;
                        int supplierColumn = 0;
                        int productCodeColumn = 0;
                        int guideColumn = 0;
                        int originColumn = 0;
                        int destinationColumn = 0;
                        int pieceColumn = 0;
                        int weightColumn = 0;
                        int additionalWeightColumn = 0;
                        int additionalWeightCostColumn = 0;
                        int extraCostCBServColumn = 0;
                        int shippingColumn = 0;
                        int surchargeColumn = 0;
                        int extraCostCBSColumn = 0;

                        int OOCodeColumn = 0;
                        int YECodeColumn = 0;
                        int TBCodeColumn = 0;
                        int MACodeColumn = 0;

                        int referenceColumn = 0;
                        int SubTotalCode = 0;
                        int TotalCode = 0;
                        int TaxCode = 0;

                        string supplierReference = "";
                        string customerIdentifier = "";

                        // Unlike the surcharge values, these keep their value from row to row, so
                        // a cell that is empty in the current row leaves the previous row's value
                        // in place.
                        double weightNotRounded = 0;
                        double weightCatalogue = 0;
                        double extraWeight = 0;
                        double extraWeightInvoice = 0;
                        double maxWeight = 0;
                        double cbsInvoice = 0;
                        double extraCostCBSInvoice = 0;
                        double extra = 0;
                        double extraTBInvoice = 0;
                        double extraOOInvoice = 0;
                        double extraMAInvoice = 0;

                        string message = "";

                        string fechaString = "";
                        string productCode = "";
                        string guideString = "";
                        string placeOrigin = "";
                        string customerName = "";
                        string placeDestination = "";
                        // Defaults used until a row supplies its own values: one piece and no
                        // insurance amount.
                        string piezas = "1";
                        string surchargeValue = "0";

                        double guideCatalogue = 0;
                        double extraWeightCatalogueCost = 0;
                        double surchargeCatalogue = 0;

                        // Controls how the fuel surcharge is applied: "$" treats the configured
                        // value as a fixed amount, and anything else treats it as a percentage. It
                        // starts as "%" and afterwards keeps the value from the last matched
                        // configuration row.
                        string separator = "%";

                        string tipoServicio = cmbService.SelectedValue.ToString();

                        // Reset so the totals cover only this file; AddOrder reads them later.
                        subtotal = 0;
                        taxAmt = 0;
                        total = 0;

                        // Cells are visited left to right, and the whole pricing step runs when
                        // the reference column is reached. Every column the price depends on must
                        // therefore lie to its left; a value further right would only be used when
                        // the next row is priced.
                        for (int i = 1; i <= rowCount; i++)
                        {
                            DataRow newRow = dataTable.NewRow();
                            extraOOInvoice = 0;
                            extraTBInvoice = 0;
                            extraMAInvoice = 0;
                            OOPriceActual = 0;
                            YEPriceActual = 0;
                            TBPriceActual = 0;
                            MAPriceActual = 0;

                            for (int j = 1; j <= colCount; j++)
                            {
                                // Empty cells are skipped entirely, so a row whose reference cell
                                // is empty is neither priced nor written out.
                                if (range.Cells[i, j] != null && ((Excel.Range)range.Cells[i, j]).Value2 != null)
                                {
                                    message = ((Excel.Range) range.Cells[i, j]).Value2.ToString();

                                    if (i == 1)
                                    {
                                        // The header checks are independent. One caption can set
                                        // several indexes, and a later column with a matching
                                        // caption replaces an earlier one, except under the
                                        // REFERENCIA rule below.
                                        if (message.ToUpper().Contains("NOMBRE"))
                                        {
                                            keyColumn = j;
                                        }

                                        if (message.ToUpper() == "ENVIO" || message.ToUpper() == "FECHA")
                                        {
                                            identifierColumn = j;
                                        }

                                        // & binds tighter than ||. A caption containing REFERENCIA
                                        // is taken only while no supplier column has been set yet,
                                        // whereas one containing RESPONSABLE DE PAGO is always
                                        // taken.
                                        if (message.ToUpper().Contains("REFERENCIA") & supplierColumn == 0||
                                            message.ToUpper().Contains("RESPONSABLE DE PAGO"))
                                        {
                                            supplierColumn = j;
                                        }

                                        if (message.ToUpper().Contains("PROD") ||
                                            message.ToUpper().Contains("MATERIAL"))
                                        {
                                            productCodeColumn = j;
                                        }

                                        if (message.ToUpper().Contains("GUIA") || message.ToUpper().Contains("GUÍA"))
                                        {
                                            guideColumn = j;
                                        }

                                        if (message.ToUpper() == "ORIG")
                                        {
                                            originColumn = j;
                                        }

                                        if (message.ToUpper() == "DEST")
                                        {
                                            destinationColumn = j;
                                        }

                                        if (message.ToUpper().Contains("PZA"))
                                        {
                                            pieceColumn = j;
                                        }

                                        if (message.ToUpper() == "PESO")
                                        {
                                            weightColumn = j;
                                        }

                                        if (message.ToUpper().Contains("SOBREPESO"))
                                        {
                                            additionalWeightColumn = j;
                                        }

                                        if (message.ToUpper().Contains("MONTO SP"))
                                        {
                                            additionalWeightCostColumn = j;
                                        }

                                        if (message.ToUpper().Contains("FLETE") || message.ToUpper().Contains("MTO. SERV"))
                                        {
                                            shippingColumn = j;
                                        }


                                        if (message.ToUpper().Contains("SEGURO") ||
                                            message.ToUpper().Contains("VALOR DECLARADO"))
                                        {
                                            surchargeColumn = j;
                                        }

                                        if (message.ToUpper() == "FF" || message.ToUpper().Contains("MTO. CBS"))
                                        {
                                            extraCostCBSColumn = j;
                                        }

                                        if (message.ToUpper().Contains("MTO. CB SERV."))
                                        {
                                            extraCostCBServColumn = j;
                                        }

                                        if (message.ToUpper() == "OO" || message.ToUpper()=="MTO. REEX")
                                        {
                                            OOCodeColumn = j;
                                        }

                                        if (message.ToUpper() == "YE")
                                        {
                                            YECodeColumn = j;
                                        }

                                        if (message.ToUpper() == "TB" || message.ToUpper()=="MTO. ENVIOS IRREGULARES")
                                        {
                                            TBCodeColumn = j;
                                        }

                                        if (message.ToUpper() == "MA" || message.ToUpper() == "MTO. CORRECCION DOMICILIO")
                                        {
                                            MACodeColumn = j;
                                        }

                                        if (message.ToUpper() == "SUBTOTAL")
                                        {
                                            SubTotalCode = j;
                                        }

                                        if (message.ToUpper() == "IVA")
                                        {
                                            TaxCode = j;
                                        }

                                        if (message.ToUpper() == "TOTAL")
                                        {
                                            TotalCode = j;
                                        }

                                        if (message.ToUpper().Contains("MONEDA") || message.ToUpper()=="OTROS")
                                        {
                                            referenceColumn = j;
                                        }
                                    }

                                    // Data is read only from row 2 on and never from column 1, so
                                    // a field located in the first column takes part only in
                                    // header detection.
                                    if (j > 1 & i > 1)
                                    {
                                        if (j == identifierColumn)
                                        {
                                            fechaString = message;
                                        }

                                        if (j == supplierColumn)
                                        {
                                            supplierReference = message;
                                        }

                                        if (j == productCodeColumn)
                                        {
                                            // For the second supplier in the list, the product
                                            // code shown is the selected service's display text
                                            // instead of the cell value.
                                            if (cmbSupplier.Text == "ESTAFETA")
                                            {
                                                productCode = cmbService.Text;
                                            }
                                            else
                                                productCode = message;
                                        }

                                        if (j == guideColumn)
                                        {
                                            guideString = message;
                                        }

                                        if (j == originColumn)
                                        {
                                            placeOrigin = message;
                                        }

                                        if (j == destinationColumn)
                                        {
                                            placeDestination = message;
                                        }

                                        if (j == pieceColumn)
                                        {
                                            piezas = message;
                                        }

                                        // With the second supplier the weight is used as given.
                                        // Otherwise it is rounded up and capped at the largest
                                        // max_weight configured for this service and supplier
                                        // reference, which must therefore be read earlier in the
                                        // row, and the excess, rounded up, becomes extraWeight. A
                                        // weight of 7.3 with a maximum of 5 gives a ceiling of 8,
                                        // extraWeight 3 and a catalogue weight of 5; a weight
                                        // within the maximum sets extraWeight to 0.
                                        if (j == weightColumn)
                                        {
                                            if (cmbSupplier.Text == "ESTAFETA")
                                            {
                                                weightNotRounded = Convert.ToDouble(message);
                                                weightCatalogue = weightNotRounded;
                                            }
                                            else
                                            {
                                                weightCatalogue = Convert.ToDouble(message);
                                                weightNotRounded = weightCatalogue;

                                                maxWeight =
                                                    Convert.ToDouble(
                                                        DataHelper.QueryScalar(
                                                            "select MAX(max_weight) from customer_config_dhl where service_type=" +
                                                            tipoServicio + " AND supplier_code='" +
                                                            supplierReference.Replace("'", "''") + "'"));
                                                weightCatalogue = Math.Ceiling(Convert.ToDouble(weightCatalogue));

                                                if (weightCatalogue > maxWeight)
                                                {
                                                    extraWeight = Math.Ceiling(weightCatalogue - maxWeight);
                                                    weightCatalogue = maxWeight;

                                                }
                                                else
                                                {
                                                    extraWeight = 0;
                                                }
                                            }
                                        }

                                        // An explicit overweight column replaces the extraWeight
                                        // derived from the weight cap and is added to the weight
                                        // that gets reported.
                                        if (j == additionalWeightColumn)
                                        {
                                            weightNotRounded += Convert.ToDouble(message);
                                            extraWeight = Convert.ToDouble(message);
                                        }

                                        if (j == additionalWeightCostColumn)
                                        {
                                            extraWeightInvoice = Convert.ToDouble(message);
                                        }

                                        if (j == extraCostCBServColumn)
                                        {
                                            cbsInvoice = Convert.ToDouble(message);
                                        }

                                        if (j == extraCostCBSColumn & cmbSupplier.Text=="ESTAFETA")
                                        {
                                            extraCostCBSInvoice = Convert.ToDouble(message);
                                        }

                                        if (j == surchargeColumn)
                                        {
                                            surchargeValue = message;
                                        }

                                        if (j == shippingColumn)
                                        {
                                            extra = Convert.ToDouble(message);
                                        }

                                        // Both the column match and a value other than "0" are
                                        // needed. The cell's amount is also kept as a file-side
                                        // charge for the second supplier's subtotal; YE sets only
                                        // the catalogue price and has no file-side amount.
                                        if (j == OOCodeColumn & message != "0")
                                        {
                                            OOPriceActual = OOPrice;
                                            extraOOInvoice = Convert.ToDouble(message);
                                        }

                                        if (j == YECodeColumn & message != "0")
                                        {
                                            YEPriceActual = YEPrice;
                                        }

                                        if (j == TBCodeColumn & message != "0")
                                        {
                                            TBPriceActual = TBPrice;
                                            extraTBInvoice = Convert.ToDouble(message);
                                        }

                                        if (j == MACodeColumn & message != "0")
                                        {
                                            MAPriceActual = MAPrice;
                                            extraMAInvoice = Convert.ToDouble(message);
                                        }

                                        // The file's own subtotal, tax and total columns are
                                        // summed over all rows for the comparison rows at the end.
                                        if (j == SubTotalCode)
                                        {
                                            totInvoice = totInvoice + Convert.ToDouble(message);
                                        }

                                        if (j == TaxCode)
                                        {
                                            taxInvoice = taxInvoice + Convert.ToDouble(message);
                                        }

                                        if (j == TotalCode)
                                        {
                                            chargeInvoice = chargeInvoice + Convert.ToDouble(message);
                                        }

                                        if (j == referenceColumn)
                                        {

                                            // Looks up the configuration in the table named after
                                            // the selected supplier, matching service type,
                                            // supplier reference and a weight inside the
                                            // min_weight to max_weight band. Only the first
                                            // returned row is used.
                                            DataHelper.Query(
                                                "select customer_id,customer_name,internal_code,guide_price,extrakg_price,fuel_surcharge,value from customer_config_" +
                                                cmbSupplier.Text + " where service_type=" + tipoServicio + " AND supplier_code='" + supplierReference.Replace("'", "''") + "' AND " + weightCatalogue +
                                                " <= max_weight AND " + weightCatalogue + " >= min_weight");
                                            if (DataHelper.Next())
                                            {
                                                customerID = Convert.ToInt32(DataHelper.FieldValue("customer_id"));
                                                guideCatalogue = Convert.ToDouble(DataHelper.FieldValue("guide_price"));
                                                extraWeightCatalogueCost =
                                                    Convert.ToDouble(DataHelper.FieldValue("extrakg_price"));
                                                surchargeCatalogue =
                                                    Convert.ToDouble(DataHelper.FieldValue("fuel_surcharge"));
                                                customerName = DataHelper.FieldValue("customer_name").ToString();
                                                customerIdentifier = DataHelper.FieldValue("internal_code").ToString();

                                                separator = DataHelper.FieldValue("value").ToString();

                                            }
                                            else
                                            {
                                                // Each unmatched row appends a line to result, and a
                                                // non-empty result later suppresses the invoice
                                                // offer. The catalogue variables keep the previous
                                                // row's values, and the row is still priced and
                                                // written out with them.
                                                result = result + "NO se encontraró configuración para la referencia " + supplierReference +
                                                          " con servicio " + cmbService.Text + " en el registro " + i + Environment.NewLine;
                                            }

                                            guideCatalogue += extraWeight*extraWeightCatalogueCost;

                                            // With "%", a guide price of 100, an OO surcharge of
                                            // 20, insurance 0, other surcharges 0 and
                                            // fuel_surcharge 10 give taxCost = 120 × 10 / 100 =
                                            // 12, totalCatalogue 132, IRRCatalogue 21.12 and
                                            // taxChargeInvoice 153.12. With "$", the fuel charge
                                            // is a flat 10, so totalCatalogue is 130.
                                            if (separator == "$")
                                            {
                                                taxCost = surchargeCatalogue;    
                                            }
                                            else
                                                taxCost = (guideCatalogue + OOPriceActual + Convert.ToDouble(surchargeValue) + YEPriceActual +
                                                       TBPriceActual + MAPriceActual) * (surchargeCatalogue / 100);

                                            totalCatalogue = guideCatalogue + taxCost + OOPriceActual + Convert.ToDouble(surchargeValue) + YEPriceActual +
                                                             TBPriceActual + MAPriceActual;

                                            // 16 percent of the computed subtotal, shown under the
                                            // IVA heading.
                                            IRRCatalogue = totalCatalogue * .16;

                                            taxChargeInvoice = totalCatalogue + IRRCatalogue;

                                            // For the second supplier, the file-side totals also
                                            // receive a subtotal rebuilt from the row's charge
                                            // columns, taxed at 16 percent.
                                            if (cmbSupplier.Text == "ESTAFETA")
                                            {
                                                double estafetaSubtotal = extra + cbsInvoice + extraCostCBSInvoice + extraWeightInvoice + Convert.ToDouble(surchargeValue) + extraTBInvoice + extraMAInvoice + extraOOInvoice;
                                                double estafetaTax = estafetaSubtotal * .16;
                                                double estafetaTotal = estafetaSubtotal + estafetaTax;

                                                totInvoice += estafetaSubtotal;
                                                taxInvoice += estafetaTax;
                                                chargeInvoice += estafetaTotal;
                                            }

                                            subtotal += totalCatalogue;
                                            taxAmt += IRRCatalogue;
                                            total += taxChargeInvoice;

                                            // The on-screen totals are updated after every priced
                                            // row.
                                            mskTxtSubtotal.Text = subtotal.ToString("c");
                                            mskTxtTaxTotal.Text = taxAmt.ToString("c");
                                            mskTxtTotal.Text = total.ToString("c");

                                            try
                                            {

                                                workSheetNew.Cells[i, 1] = customerName;
                                                newRow[0] = customerName;

                                                // The date cell is copied as is, while the grid gets
                                                // text made by reading the value as an OLE
                                                // Automation serial date. A non-numeric date throws;
                                                // the empty catch then skips the grid row, leaving
                                                // the two sheet cells already written on that row.
                                                workSheetNew.Cells[i, 2] =
                                                    fechaString;
                                                var sa = DateTime.FromOADate(Convert.ToDouble(fechaString)).ToShortDateString();
                                                newRow[1] = sa;

                                                workSheetNew.Cells[i, 3] = customerIdentifier;
                                                newRow[2] = customerIdentifier;

                                                workSheetNew.Cells[i, 4] = productCode;
                                                newRow[3] = productCode;

                                                workSheetNew.Cells[i, 5] = guideString;
                                                newRow[4] = guideString;

                                                workSheetNew.Cells[i, 6] = placeOrigin;
                                                newRow[5] = placeOrigin;

                                                workSheetNew.Cells[i, 7] = placeDestination;
                                                newRow[6] = placeDestination;

                                                workSheetNew.Cells[i, 8] = piezas;
                                                newRow[7] = piezas;

                                                workSheetNew.Cells[i, 9] = weightNotRounded;
                                                newRow[8] = weightNotRounded;

                                                workSheetNew.Cells[i, 10] = guideCatalogue;
                                                newRow[9] = guideCatalogue;

                                                workSheetNew.Cells[i, 11] = surchargeValue;
                                                newRow[10] = surchargeValue;

                                                workSheetNew.Cells[i, 12] = Math.Round(taxCost, 2);
                                                newRow[11] = Math.Round(taxCost, 2);

                                                workSheetNew.Cells[i, 13] = OOPriceActual;
                                                newRow[12] = OOPriceActual;

                                                workSheetNew.Cells[i, 14] = YEPriceActual;
                                                newRow[13] = YEPriceActual;

                                                workSheetNew.Cells[i, 15] = TBPriceActual;
                                                newRow[14] = TBPriceActual;

                                                workSheetNew.Cells[i, 16] = MAPriceActual;
                                                newRow[15] = MAPriceActual;

                                                workSheetNew.Cells[i, 17] = Math.Round(totalCatalogue, 2);
                                                newRow[16] = Math.Round(totalCatalogue, 2);

                                                workSheetNew.Cells[i, 18] = Math.Round(IRRCatalogue, 2);
                                                newRow[17] = Math.Round(IRRCatalogue, 2);

                                                workSheetNew.Cells[i, 19] = Math.Round(taxChargeInvoice, 2);
                                                newRow[18] = Math.Round(taxChargeInvoice, 2);

                                                dataTable.Rows.Add(newRow);

                                                // DbRecords follows the grid's row count after each
                                                // added row.
                                                DbRecords = dataTable.Rows.Count;

                                            }
                                            catch
                                            {
                                            }

                                            Application.DoEvents();
                                            // The count leaves out the header row, so it runs from
                                            // 1 to rowCount - 1.
                                            Message = "Procesando " + (i - 1) + " de " + (rowCount - 1);
                                        }
                                    }
                                }
                            }
                        }

                        // An empty separator row comes before four summary rows, which all fill
                        // only indexes 16 to 18: the computed totals, the totals read from the
                        // file, computed minus file, and the grand-total difference as a
                        // percentage of the file's grand total.
                        DataRow blackRowNew = dataTable.NewRow();
                        dataTable.Rows.Add(blackRowNew);

                        DataRow totalFactura = dataTable.NewRow(); // Renglon con totales calculados
                        totalFactura[16] = Math.Round(subtotal, 2);
                        totalFactura[17] = Math.Round(taxAmt, 2);
                        totalFactura[18] = Math.Round(total, 2);
                        dataTable.Rows.Add(totalFactura);

                        DataRow totalArchivos = dataTable.NewRow();
                        totalArchivos[16] = Math.Round(totInvoice, 2);
                        totalArchivos[17] = Math.Round(taxInvoice, 2);
                        totalArchivos[18] = Math.Round(chargeInvoice, 2);
                        dataTable.Rows.Add(totalArchivos);

                        DataRow diferencias = dataTable.NewRow();
                        diferencias[16] = Math.Round(subtotal, 2) - Math.Round(totInvoice, 2);
                        diferencias[17] = Math.Round(taxAmt, 2) - Math.Round(taxInvoice, 2);
                        diferencias[18] = Math.Round(total, 2) - Math.Round(chargeInvoice, 2);
                        dataTable.Rows.Add(diferencias);

                        DataRow porcentajeFinal = dataTable.NewRow(); // Renglon porcentaje
                        // A computed 153.12 against a file total of 150 gives 3.12 / 150 × 100 =
                        // 2.08. Double division by a zero file total yields infinity or NaN rather
                        // than an exception.
                        porcentajeFinal[18] = ((Math.Round(total, 2) - Math.Round(chargeInvoice, 2) ) / Math.Round(chargeInvoice, 2) )* 100;
                        dataTable.Rows.Add(porcentajeFinal);

                    }
                    catch (Exception ex)
                    {
                        // Any exception while reading or pricing ends the loop; the rows added so
                        // far stay in the grid, and the workbook is still saved and released
                        // below.
                        MessageBox.Show(ex.ToString());
                    }

                    try
                    {
                        // Saves next to the input with "TRABAJADO" inserted before the extension,
                        // always as .xlsx, so "june.xls" becomes "juneTRABAJADO.xlsx". A save
                        // failure, such as the target being open, only shows a message.
                        if (dialog.FileName.Contains(".xlsx"))
                            bookNew.SaveAs(dialog.FileName.Replace(".xlsx", "TRABAJADO.xlsx"), Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                        else
                            bookNew.SaveAs(dialog.FileName.Replace(".xls", "TRABAJADO.xlsx"), Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    }
                    catch (Exception)
                    {

                        MessageBox.Show("No se pudo grabar el archivo, revisar que no esté abierto");
                    }

                    //cleanup

                    GC.Collect();
                    // Collecting and waiting for finalizers first releases the runtime wrappers of
                    // intermediate interop objects such as ranges and cells, so the Excel
                    // processes can exit after Quit.
                    GC.WaitForPendingFinalizers();

                    //close and release
                    book.Close();
                    bookNew.Close();

                    // The workbooks are closed and released before each application quits and is
                    // released.
                    Marshal.ReleaseComObject(book);
                    Marshal.ReleaseComObject(bookNew);

                    //quit and release
                    application.Quit();
                    applicationNew.Quit();
                    Marshal.ReleaseComObject(application);
                    Marshal.ReleaseComObject(applicationNew);

                    // The invoice offer appears only when every priced row found a configuration;
                    // accepting it runs buttonAdd_Click, which checks the total and the concept
                    // before calling AddOrder.
                    if (result != "")
                        MessageBox.Show(result);
                    else
                    {
                        if (
                            MessageBox.Show("Desea guardar la factura del archivo procesado?", "Guardar Factura",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            buttonAdd_Click(null, null);
                        }
                    }
                }
            }
        }

        public object Destino
        {
            get { return aa; }
            set { aa = value; }
        }

        /// <summary>
        /// Picks the extra table that matches the selected supplier and reads its code and price
        /// rows into the four surcharge fields. A code missing from the table keeps its previous
        /// value, including a price loaded for the other supplier. Any other supplier text returns
        /// without a query.
        /// </summary>
        private void cmbSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            string extraTable = "";
            if (cmbSupplier.Text == "DHL")
            {
                extraTable = "customer_extra_config_dhl";
            }
            else if (cmbSupplier.Text == "ESTAFETA")
            {
                extraTable = "customer_extra_config_estafeta";
            }

            if (extraTable == "")
                return;

            DataHelper.Query("select * from " + extraTable);
            while (DataHelper.Next())
            {
                string extraCode = DataHelper.FieldValue("code").ToString();

                if (extraCode == "OO")
                    OOPrice = Convert.ToDouble(DataHelper.FieldValue("price"));
                if (extraCode == "YE")
                    YEPrice = Convert.ToDouble(DataHelper.FieldValue("price"));
                if (extraCode == "TB")
                    TBPrice = Convert.ToDouble(DataHelper.FieldValue("price"));
                if (extraCode == "MA")
                    MAPrice = Convert.ToDouble(DataHelper.FieldValue("price"));
            }
        }

        /// <summary>
        /// Opens QuickUpdate with this form as owner; the button that triggers it starts hidden in
        /// the designer.
        /// </summary>
        private void btnComConditions_Click(object sender, EventArgs e)
        {
            QuickUpdate quickUpdate = new QuickUpdate();
            quickUpdate.InitializeForm(this);
        }
    }
}
