/*
 * Records employee entrance and exit events in the employee_access table, either by fingerprint
 * match or by manual entry. The Entrada and Salida buttons call InsertAccess with type 1 or 2. It
 * loads every enrolled template whose customer_id is null, hands them with their bpartner ids to
 * VerificationForm, looks up the matched employee and inserts a row stamped with
 * CURRENT_TIMESTAMP. The manual path opens through lblBtnCancDevProduct: its Click handler primes
 * the shared Variables before the login dialog, and OpenToReturn, on an OK result, enlarges the
 * form and fills the grid. Picking a grid row sets employeeID and the text boxes, which
 * btnInsert_Click then writes with the picker date and the combo's type.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using DPFP;
using ComboBox = System.Windows.Forms.ComboBox;
namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// The client area starts at 440x167, so only the search fields and the Entrada and Salida
    /// buttons show at first. The grid, type combo, date picker and Agregar button are placed lower
    /// and appear only after the form is resized.
    /// </summary>
    public class AccessControl : SuiteForm
    {
        private Pritelor.Next.Windows.Forms.DataGrid dgdSearchResults;
        private GroupBox groupBox1;
        private Button btnSearchDiscCancel;
        private Button btnSearchDiscount;
        private GroupBox groupBox2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button buttonClear;
        private Label lblDiscount;
        private Label lblSearch;
        private Label lblPromotionName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox txtName;
        private Button btnExit;
        private Button bntEntrance;
        private Pritelor.Next.Windows.Forms.MaskedTextBox txtDesc;
        private DataGridTableStyle dataGridTableStyle1;
        private Pritelor.Next.Windows.Forms.MaskedTextBox txtID;
        private Label label1;
        private DataGridTableStyle dataGridTableStyle2;
        private Button btnInsert;
        private DateTimePicker dteDate;
        private Label lblPromotionAmt;
        private Button btnMinimize;
        private DataGridTableStyle dataGridTableStyle3;
        private LabelButton lblBtnCancDevProduct;
        private Label label2;
        private ComboBox cmbType;
        private DataGridTableStyle dataGridTableStyle4;
        private DataGridTableStyle dataGridTableStyle5;
        /// <summary>
        /// Holds the employee id of the person last matched by fingerprint or last chosen in the
        /// grid. InsertAccess and btnInsert_Click both write it into SQL, and while it is still
        /// empty ToSqlNumber turns it into NULL.
        /// </summary>
        string employeeID = "";
        public AccessControl()
        {
            InitializeComponent();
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
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pritelor.Suite.Erp.Forms.AccessControl));
			this.dgdSearchResults = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnSearchDiscCancel = new System.Windows.Forms.Button();
			this.lblDiscount = new System.Windows.Forms.Label();
			this.lblSearch = new System.Windows.Forms.Label();
			this.lblPromotionName = new System.Windows.Forms.Label();
			this.btnSearchDiscount = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonClear = new System.Windows.Forms.Button();
			this.txtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.txtDesc = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblPromotionAmt = new System.Windows.Forms.Label();
			this.bntEntrance = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.txtID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnInsert = new System.Windows.Forms.Button();
			this.dteDate = new System.Windows.Forms.DateTimePicker();
			this.btnMinimize = new System.Windows.Forms.Button();
			this.lblBtnCancDevProduct = new Pritelor.Next.Windows.Forms.LabelButton();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbType = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.dgdSearchResults)).BeginInit();
			this.SuspendLayout();
			// 
			// dgdSearchResults
			// 
			this.dgdSearchResults.AllowExport = true;
			this.dgdSearchResults.AllowImport = false;
			this.dgdSearchResults.AllowNewRow = true;
			this.dgdSearchResults.AllowPrint = false;
			this.dgdSearchResults.BackgroundColor = System.Drawing.Color.White;
			this.dgdSearchResults.CaptionFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dgdSearchResults.CaptionVisible = false;
			this.dgdSearchResults.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.PostgreSQL;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataReader;
			dataHelper1.Status = Pritelor.Api.Database.Status.Unchanged;
			this.dgdSearchResults.DataHelper = dataHelper1;
			this.dgdSearchResults.DataMember = "";
			this.dgdSearchResults.DefaultName = null;
			this.dgdSearchResults.DeleteCommand = null;
			this.dgdSearchResults.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdSearchResults.InsertCommand = null;
			this.dgdSearchResults.KeyColumnIndex = 0;
			this.dgdSearchResults.Location = new System.Drawing.Point(3, 192);
			this.dgdSearchResults.Name = "dgdSearchResults";
			this.dgdSearchResults.PrintTemplate = null;
			this.dgdSearchResults.SingleSelect = false;
			this.dgdSearchResults.Size = new System.Drawing.Size(431, 221);
			this.dgdSearchResults.SqlCommand = null;
			this.dgdSearchResults.TabIndex = 9;
			this.dgdSearchResults.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
			this.dgdSearchResults.UpdateCommand = null;
			this.dgdSearchResults.UseCheckBoxColumn = false;
			this.dgdSearchResults.VoidEdit = false;
			this.dgdSearchResults.CurrentCellChanged += new System.EventHandler(this.dgdSearchResults_CurrentCellChanged);
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(7, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(424, 8);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			// 
			// btnSearchDiscCancel
			// 
			this.btnSearchDiscCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSearchDiscCancel.Location = new System.Drawing.Point(353, 140);
			this.btnSearchDiscCancel.Name = "btnSearchDiscCancel";
			this.btnSearchDiscCancel.Size = new System.Drawing.Size(75, 23);
			this.btnSearchDiscCancel.TabIndex = 6;
			this.btnSearchDiscCancel.Text = "Cerrar";
			this.btnSearchDiscCancel.Click += new System.EventHandler(this.btnSearchDiscCancel_Click);
			// 
			// lblDiscount
			// 
			this.lblDiscount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDiscount.Location = new System.Drawing.Point(2, 175);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(81, 23);
			this.lblDiscount.TabIndex = 8;
			this.lblDiscount.Text = "Registros:";
			// 
			// lblSearch
			// 
			this.lblSearch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSearch.Location = new System.Drawing.Point(8, 8);
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Size = new System.Drawing.Size(72, 23);
			this.lblSearch.TabIndex = 8;
			this.lblSearch.Text = "Búsqueda:";
			// 
			// lblPromotionName
			// 
			this.lblPromotionName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPromotionName.Location = new System.Drawing.Point(119, 23);
			this.lblPromotionName.Name = "lblPromotionName";
			this.lblPromotionName.Size = new System.Drawing.Size(104, 23);
			this.lblPromotionName.TabIndex = 15;
			this.lblPromotionName.Text = "Nombre:";
			this.lblPromotionName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSearchDiscount
			// 
			this.btnSearchDiscount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSearchDiscount.Location = new System.Drawing.Point(354, 56);
			this.btnSearchDiscount.Name = "btnSearchDiscount";
			this.btnSearchDiscount.Size = new System.Drawing.Size(80, 24);
			this.btnSearchDiscount.TabIndex = 0;
			this.btnSearchDiscount.Text = "Buscar";
			this.btnSearchDiscount.Visible = false;
			this.btnSearchDiscount.Click += new System.EventHandler(this.btnSearchDiscount_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(3, 178);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(424, 8);
			this.groupBox2.TabIndex = 10;
			this.groupBox2.TabStop = false;
			// 
			// buttonClear
			// 
			this.buttonClear.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonClear.Location = new System.Drawing.Point(354, 24);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(80, 24);
			this.buttonClear.TabIndex = 4;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Visible = false;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// txtName
			// 
			this.txtName.AllowBlank = true;
			this.txtName.AllowQuotes = false;
			this.txtName.ExpErrorMessage = "";
			this.txtName.Expression = "";
			this.txtName.ForceValidation = false;
			this.txtName.Location = new System.Drawing.Point(214, 23);
			this.txtName.Masked = Pritelor.Next.Windows.Forms.Mask.Onlyletter;
			this.txtName.Max = 1.7976931348623157E+308;
			this.txtName.Min = 0;
			this.txtName.Name = "txtName";
			this.txtName.RangeValidator = false;
			this.txtName.Size = new System.Drawing.Size(216, 23);
			this.txtName.TabIndex = 1;
			// 
			// txtDesc
			// 
			this.txtDesc.AllowBlank = true;
			this.txtDesc.AllowQuotes = false;
			this.txtDesc.ExpErrorMessage = "";
			this.txtDesc.Expression = "";
			this.txtDesc.ForceValidation = false;
			this.txtDesc.Location = new System.Drawing.Point(215, 53);
			this.txtDesc.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.txtDesc.Max = 100;
			this.txtDesc.MaxLength = 3;
			this.txtDesc.Min = 0;
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.RangeValidator = false;
			this.txtDesc.Size = new System.Drawing.Size(213, 23);
			this.txtDesc.TabIndex = 17;
			// 
			// lblPromotionAmt
			// 
			this.lblPromotionAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPromotionAmt.Location = new System.Drawing.Point(118, 55);
			this.lblPromotionAmt.Name = "lblPromotionAmt";
			this.lblPromotionAmt.Size = new System.Drawing.Size(104, 23);
			this.lblPromotionAmt.TabIndex = 16;
			this.lblPromotionAmt.Text = "Desc:";
			this.lblPromotionAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// bntEntrance
			// 
			this.bntEntrance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.bntEntrance.Location = new System.Drawing.Point(4, 87);
			this.bntEntrance.Name = "bntEntrance";
			this.bntEntrance.Size = new System.Drawing.Size(196, 48);
			this.bntEntrance.TabIndex = 18;
			this.bntEntrance.Text = "Entrada";
			this.bntEntrance.Click += new System.EventHandler(this.bntEntrance_Click);
			// 
			// btnExit
			// 
			this.btnExit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnExit.Location = new System.Drawing.Point(235, 86);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(196, 48);
			this.btnExit.TabIndex = 19;
			this.btnExit.Text = "Salida";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// txtID
			// 
			this.txtID.AllowBlank = true;
			this.txtID.AllowQuotes = false;
			this.txtID.ExpErrorMessage = "";
			this.txtID.Expression = "";
			this.txtID.ForceValidation = false;
			this.txtID.Location = new System.Drawing.Point(36, 26);
			this.txtID.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.txtID.Max = 100;
			this.txtID.MaxLength = 3;
			this.txtID.Min = 0;
			this.txtID.Name = "txtID";
			this.txtID.RangeValidator = false;
			this.txtID.Size = new System.Drawing.Size(62, 23);
			this.txtID.TabIndex = 21;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(10, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 23);
			this.label1.TabIndex = 20;
			this.label1.Text = "ID";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnInsert
			// 
			this.btnInsert.Location = new System.Drawing.Point(352, 440);
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.Size = new System.Drawing.Size(76, 25);
			this.btnInsert.TabIndex = 22;
			this.btnInsert.Text = "Agregar";
			this.btnInsert.UseVisualStyleBackColor = true;
			this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
			// 
			// dteDate
			// 
			this.dteDate.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
			this.dteDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dteDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dteDate.Location = new System.Drawing.Point(147, 443);
			this.dteDate.Name = "dteDate";
			this.dteDate.ShowCheckBox = true;
			this.dteDate.Size = new System.Drawing.Size(200, 22);
			this.dteDate.TabIndex = 23;
			this.dteDate.Value = new System.DateTime(2004, 10, 1, 0, 0, 0, 0);
			// 
			// btnMinimize
			// 
			this.btnMinimize.Location = new System.Drawing.Point(380, 415);
			this.btnMinimize.Name = "btnMinimize";
			this.btnMinimize.Size = new System.Drawing.Size(48, 23);
			this.btnMinimize.TabIndex = 24;
			this.btnMinimize.Text = "^";
			this.btnMinimize.UseVisualStyleBackColor = true;
			this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
			// 
			// lblBtnCancDevProduct
			// 
			this.lblBtnCancDevProduct.Cancel = false;
			this.lblBtnCancDevProduct.Control = null;
			this.lblBtnCancDevProduct.DialogAssemblyClass = "RestaurantLoginForm";
			this.lblBtnCancDevProduct.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnCancDevProduct.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnCancDevProduct.Location = new System.Drawing.Point(3, 141);
			this.lblBtnCancDevProduct.Name = "lblBtnCancDevProduct";
			this.lblBtnCancDevProduct.ParentForm = this;
			this.lblBtnCancDevProduct.Size = new System.Drawing.Size(91, 24);
			this.lblBtnCancDevProduct.TabIndex = 25;
			this.lblBtnCancDevProduct.Text = "Agregar";
			this.lblBtnCancDevProduct.OpenToReturn += new System.EventHandler(this.lblAceptar_OpenToReturn);
			this.lblBtnCancDevProduct.Click += new System.EventHandler(this.lblAceptar_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(4, 414);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 23);
			this.label2.TabIndex = 26;
			this.label2.Text = "Tipo:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbType
			// 
			this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbType.FormattingEnabled = true;
			this.cmbType.Items.AddRange(new object[] {
            "Entrada",
            "Salida"});
			this.cmbType.Location = new System.Drawing.Point(7, 440);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(108, 24);
			this.cmbType.TabIndex = 27;
			this.cmbType.Text = "Entrada";
			// 
			// AccessControl
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.ClientSize = new System.Drawing.Size(440, 167);
			this.ControlBox = false;
			this.Controls.Add(this.cmbType);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblBtnCancDevProduct);
			this.Controls.Add(this.btnMinimize);
			this.Controls.Add(this.dteDate);
			this.Controls.Add(this.btnInsert);
			this.Controls.Add(this.txtID);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.bntEntrance);
			this.Controls.Add(this.txtDesc);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.lblSearch);
			this.Controls.Add(this.lblPromotionAmt);
			this.Controls.Add(this.lblPromotionName);
			this.Controls.Add(this.btnSearchDiscount);
			this.Controls.Add(this.dgdSearchResults);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnSearchDiscCancel);
			this.Controls.Add(this.lblDiscount);
			this.Controls.Add(this.groupBox2);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AccessControl";
			this.Share = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Registro de Entrada/Salida";
			this.Load += new System.EventHandler(this.AccessControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgdSearchResults)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// The base setup runs first, then this form's own variable setup.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            InitializeVariables();
        }
        public void Search()
        {
        }
        /// <summary>
        /// Esta función fue creada para ponerle una columna Tipo Bool para Seleccionar los precios a eliminar. 
        /// </summary>
        private void setDataGridTableStylebBoolColumn(Pritelor.Next.Windows.Forms.DataGrid dg)
        {
            try
            {
                DataGridBoolColumn boolCol = new DataGridBoolColumn();
                boolCol.Width = -1;
                boolCol.HeaderText = "Seleccionar";
                // The mapping name "select" ties this style to the string column that
                // SetDataTableSelectColumn adds, and FalseValue and TrueValue match the "0" and
                // "1" stored there.
                boolCol.MappingName = "select";
                boolCol.FalseValue = "0";
                boolCol.TrueValue = "1";
                boolCol.AllowNull = false;
                // Any existing "select" style is removed first, so inserting at column 0 does not
                // leave two.
                dg.TableStyles[0].GridColumnStyles.Remove(dg.TableStyles[0].GridColumnStyles["select"]);
                dg.InsertColumnAt(boolCol, 0);
                dg.SetColumnSize("select", 80);
                dg.SetColumnName("select", "Seleccionar");
            }
            catch (Exception e)
            {
                // Any exception is caught and discarded, so a failure leaves the grid without the
                // added column and shows no message.
                e.ToString();
            }
        }
        private void SetDataTableSelectColumn(DataTable dt)
        {
            try
            {
                // The values are the strings "0" and "1", matching FalseValue and TrueValue of the
                // bool column style. Every row starts unselected.
                dt.Columns.Add("select", System.Type.GetType("System.String"));
                foreach (DataRow r in dt.Rows)
                {
                    r["select"] = "0";
                }
                // AcceptChanges marks the filled values as original, so the new column does not
                // leave every row flagged as modified.
                dt.AcceptChanges();
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }
        /// <summary>
        /// Método eliminar los registros que no han sido seleccionados en la búsqueda de descuentos. 
        /// </summary>
        private void GetSelectedPromotions(DataTable dt)
        {
            try
            {
                // The loop walks backwards so deleting a row does not shift the indexes still to
                // be visited. AcceptChanges then drops the deleted rows from the table.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    // Only rows holding exactly "0" are deleted, and any other value keeps the
                    // row. For example, values 1, 0, 1 leave two rows.
                    if (dt.Rows[i]["select"].ToString() == "0")
                    {
                        dt.Rows[i].Delete();
                    }
                }
                dt.AcceptChanges();
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }
        /// <summary>
        /// Inicializar las variables de la forma. 
        /// </summary>
        private void InitializeVariables()
        {
        }
        /// <summary>
        /// Proceso que cierra la ventana
        /// </summary>
        private void btnSearchDiscCancel_Click(object sender, EventArgs e)
        {
            // The window is closed by disposing the form.
            base.Dispose();
        }
        /// <summary>
        /// Evento de la burqueda del grid
        /// </summary>
        private void btnSearchDiscount_Click(object sender, EventArgs e)
        {
            Search();
        }
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Only the name and description boxes are cleared. txtID and employeeID keep their
            // values.
            txtName.Text = "";
            txtDesc.Text = "";
        }
        private void bntEntrance_Click(object sender, EventArgs e)
        {
            // Type 1 is the value btnInsert_Click also produces for "Entrada".
            InsertAccess(1);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            InsertAccess(2);
        }
        /// <summary>
        /// Turns text into an integer literal for the SQL strings, or NULL when it does not parse.
        /// For example "42" becomes 42, while "" or "4a" become NULL, so only digits or NULL reach
        /// the query.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            long number;
            return long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number.ToString(CultureInfo.InvariantCulture) : "NULL";
        }
        /// <summary>
        /// Records one access of the given type for whoever the fingerprint reader matches, and
        /// type goes into the SQL unquoted. The form's DataHelper is reused for three statements in
        /// turn, so each result must be read before the next query replaces it.
        /// </summary>
        private void InsertAccess(int type)
        {
            // Compares the FeatureSet to all enrolled fingerprints
            Template[] fingerPrintsT;
            string[] fingerPrintsStrId;
            // A new verification form is created on each call.
            VerificationForm frmVerification = new VerificationForm();
            string query = "SELECT bpartner_id,fingerprint FROM bpartner_fingerprints where customer_id is null";
            // The result stays in DataHelper, and its row count sizes the arrays below.
            this.DataHelper.Query(query);
            int ordId = 0;
            // Both arrays are sized to the row count before reading. ordId advances only after a
            // template deserializes, so each id stays at the same index as its template and rows
            // that throw are skipped.
            fingerPrintsT = new Template[DataHelper.DataTable.Rows.Count];
        	fingerPrintsStrId = new string[DataHelper.DataTable.Rows.Count];
			while(DataHelper.Next())
            {
                try
                {
    					// A row whose value is not a byte array, or whose template fails to
    					// deserialize, does not advance ordId. For example, with three rows and
    					// the second one failing, rows one and three fill indexes 0 and 1, and
    					// index 2 is left null.
    					byte[] ret = (byte[])DataHelper.FieldValue("fingerprint");
					  	fingerPrintsT[ordId]= new Template();
						fingerPrintsT[ordId].DeSerialize(ret);
					  	fingerPrintsStrId[ordId] = DataHelper.FieldValue("bpartner_id").ToString();
                	ordId++;
                }
                catch { }
            }
            // The verification form fills ID with the matched bpartner_id. An empty ID means no
            // enrolled print matched.
            frmVerification.Verify(fingerPrintsT, fingerPrintsStrId);
            // txtID is overwritten with the match even when it is empty, which replaces any id
            // taken earlier from the grid.
            txtID.Text = frmVerification.ID;
            if (txtID.Text != "")
            {
				// When several employees share the bpartner id, only the first returned row is
				// used.
				DataHelper.Query("select employee_id,name,description from employees where bpartner_id=" + ToSqlNumber(txtID.Text));
				if(DataHelper.DataTable.Rows.Count > 0)
				{
					employeeID = DataHelper.DataTable.Rows[0]["employee_id"].ToString();
					txtName.Text = DataHelper.DataTable.Rows[0]["name"].ToString();
					txtDesc.Text = DataHelper.DataTable.Rows[0]["description"].ToString();
					//Agregar registro de acceso. 
					DataHelper.Update("INSERT INTO employee_access (employee_access_id,employee_id,bpartner_id,access_date,type,created,updated,created_by,updated_by,activated) VALUES (nextval('sq_employee_access'),"+ToSqlNumber(employeeID)+","+ToSqlNumber(txtID.Text)+",CURRENT_TIMESTAMP,"+type+",CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,"+AppSession.UserId+","+AppSession.UserId+",'1')");
					// Success is detected by the exception message text. The confirmation is shown
					// only when it reads "No Exception".
					if(DataHelper.exception.Message == "No Exception")
					MessageBox.Show("El registro de \""+txtName.Text+"\" ha sido guardado");	
			    }
				else
				MessageBox.Show("No encontró la huella, pero no un empleado que coincida");
            }
            else
            {
                MessageBox.Show("No se encontró a nadie con la información de huella proporcionado");
            }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
        	// employeeID and txtID come from the last fingerprint match or the last grid row
        	// chosen. An empty value is written as NULL.
        	if(MessageBox.Show("Esta seguro que desea registrar la \""+cmbType.Text+"\" de \""+txtName.Text+"\" en la fecha y hora \""+dteDate.Text+"\"", "Registrar Acceso", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
        	{
        		// The date is written as yyyy/MM/dd HH:mm:ss in 24-hour form, whatever the picker
        		// displays. For example 3:05 PM is stored as 15:05:00. The type is SelectedIndex +
        		// 1, so "Entrada" gives 1 and "Salida" gives 2, matching InsertAccess(1) and
        		// InsertAccess(2). With no item selected, the index of -1 gives 0.
        		this.DataHelper.Update("INSERT INTO employee_access (employee_access_id,employee_id,bpartner_id,access_date,type,created,updated,created_by,updated_by,activated) VALUES (nextval('sq_employee_access'),"+ToSqlNumber(employeeID)+","+ToSqlNumber(txtID.Text)+",'"+dteDate.Value.ToString("yyyy/MM/dd HH:mm:ss")+"','"+(cmbType.SelectedIndex + 1).ToString()+"',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,"+AppSession.UserId+","+AppSession.UserId+",'1')");
				MessageBox.Show("El registro fue agregado");
        	}

        }

        /// <summary>
        /// Choosing a grid row loads that employee, so a manual insert applies to the chosen
        /// person.
        /// </summary>
        private void dgdSearchResults_CurrentCellChanged(object sender, EventArgs e)
        {
		   	// Each value is read from the current row by column name, so the bound table must
		   	// carry bpartner_id, employee_id, name and description.
		   	txtID.Text = dgdSearchResults.GetCurrentCellValue("bpartner_id").ToString();
        	employeeID = dgdSearchResults.GetCurrentCellValue("employee_id").ToString();
        	txtName.Text = dgdSearchResults.GetCurrentCellValue("name").ToString();
        	txtDesc.Text = dgdSearchResults.GetCurrentCellValue("description").ToString();
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
        	// The smaller height hides the grid and manual-entry area again.
        	this.Size = new System.Drawing.Size(448, 201);
        }

  		/// <summary>
  		/// Result is reset to Cancel and auth_usr_id to -1 before the login dialog opens. A dialog
  		/// closed without logging in then leaves the grid hidden. Each key is removed before it is
  		/// added so Add does not meet an existing entry.
  		/// </summary>
  		private void lblAceptar_Click(object sender, EventArgs e)
		{
			try
			{
  				// username is added empty only when absent, so a value left from an earlier login
  				// is kept.
  				if (!Variables.ContainsKey("username")) Variables.Add("username","");
  				Variables.Remove("Result");
  				Variables.Remove("auth_usr_id");
  				Variables.Add("Result",DialogResult.Cancel);
  				Variables.Add("auth_usr_id",-1);
			    
			  	lblBtnCancDevProduct.Cancel = false;

			}
			catch(Exception ex)
			{
				ex.ToString();
			}
		}

  		void lblAceptar_OpenToReturn(object sender, EventArgs e)
		{
  			// This relies on Result having been set by lblAceptar_Click or by the dialog.
  			if ((DialogResult)Variables["Result"] == DialogResult.OK)
		    {  	
  				// The taller size shows the grid and the manual-entry controls placed below y=167.
  				this.Size = new System.Drawing.Size(448, 501);
				// SearchAccessEmployees is given the form's own DataHelper with an empty
				// Hashtable, and its results are then read from that same DataHelper.
				Pritelor.Suite.Core.Reports.OrdersRep getAccessEmployees = new Pritelor.Suite.Core.Reports.OrdersRep();
  				getAccessEmployees.DataHelper = DataHelper;
				getAccessEmployees.SearchAccessEmployees(new Pritelor.Next.Collections.Hashtable());
				// The grid is bound and made read-only only when the query returned at least one
				// row.
				if (DataHelper.Next())
				{
					// ColumnHashTable is copied from the same DataHelper before SetColumnFormat is
					// called on the grid.
					this.dgdSearchResults.DataSource = DataHelper.DataTable;
					this.dgdSearchResults.ColumnHashTable = DataHelper.ColumnHashTable;
					this.dgdSearchResults.SetColumnFormat();
					this.dgdSearchResults.VoidEdit = true;
					this.dgdSearchResults.ReadOnly = true;					
				}
		    }
		}

        private void AccessControl_Load(object sender, EventArgs e)
        {
        	// The picker starts at the current time instead of the designer value.
        	this.dteDate.Value = DateTime.Now;
        }
        
    }
}
