/*
 * A dialog that searches promotions by name and percentage, lists them in a grid with a checkbox
 * column, and hands the ticked rows back to the calling form. Search turns the filled boxes into
 * placeholder tokens in proms, runs them through a Promotions object that shares the form's
 * DataHelper, then adds a "select" column to the result table and swaps its grid style for a
 * checkbox. On Aceptar, the useValidationForm setting, read during InitializeControls, picks one
 * of two paths. Without it, lblAceptar_Click filters and returns at once. With it,
 * lblAceptar_OpenToReturn does the same work, but only once Variables["Result"] is OK. Both accept
 * paths replace ParentForm.Variables and Hide the form, while Cancel disposes it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using System.Drawing.Printing;

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Dialog for picking discounts. Results go to ParentForm.Variables under "data_table",
    /// "discountAmt" and "auth_usr_id", or "cancel" when the dialog is cancelled.
    /// </summary>
    public class ActiveAccDiscountSelect : SuiteForm
    {
        /// <summary>
        /// These numbered table styles carry only the grid binding and a header color;
        /// setDataGridTableStylebBoolColumn edits TableStyles[0], so the order of the AddRange list
        /// decides which style it touches.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle1;
        private Pritelor.Next.Windows.Forms.DataGrid dgdSearchResults;
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTableStyle dataGridTableStyle3;
        private GroupBox groupBox1;
        private Button btnSearchDiscCancel;
        private DataGridTableStyle dataGridTableStyle4;
        private Button btnSearchDiscount;
        private GroupBox groupBox2;
        private DataGridTableStyle dataGridTableStyle5;
        private System.ComponentModel.IContainer components;
        private DataGridTableStyle dataGridTableStyle7;
        private DataGridTableStyle dataGridTableStyle6;
        private Button buttonClean;
        private Button buttonClear;
        private DataGridTableStyle dataGridTableStyle8;
        private DataGridTableStyle dataGridTableStyle10;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTableStyle dataGridTableStyle13;
        private LabelButton lblAceptar;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle15;
        private DataGridTableStyle dataGridTableStyle16;
        private Label lblDiscount;
        private Label lblSearch;
        /// <summary>
        /// Result table of the last successful search, null until then; the grid binding,
        /// buttonClean, GetSelectedPromotions and both accept paths all work on this same instance.
        /// </summary>
        private DataTable dtPromotions;
        private Pritelor.Next.Collections.Hashtable proms;
        private DataGridTableStyle dataGridTableStyle17;
        private DataGridTableStyle dataGridTableStyle18;
        private DataGridTableStyle dataGridTableStyle19;
        private DataGridTableStyle dataGridTableStyle20;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTableStyle dataGridTableStyle22;
        private Label lblPromotionAmt;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSearchDiscAmt;
        private Label lblPromotionName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox txtSearchDiscName;
        private Promotions promotions;
        private DataGridTableStyle dataGridTableStyle23;
        private DataGridTableStyle dataGridTableStyle24;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskDiscAmt;
        private Label label1;
        /// <summary>
        /// Chooses which Aceptar path runs: false returns results directly from the click, true
        /// defers them to lblAceptar_OpenToReturn.
        /// </summary>
        private bool useValidationForm = false;//VALIDACION DE AUTORIZACIÓN DE DESCUENTOS

        public ActiveAccDiscountSelect()
        {         
            InitializeComponent();
            proms = new Pritelor.Next.Collections.Hashtable();
            promotions = new Promotions();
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


        /// <summary>
        /// The grid starts with AllowNewRow true and VoidEdit false, and Search flips both after
        /// binding. The two Decimal boxes take at most three characters with Min 0 and Max 100, and
        /// RangeValidator is off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActiveAccDiscountSelect));
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdSearchResults = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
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
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSearchDiscCancel = new System.Windows.Forms.Button();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblSearch = new System.Windows.Forms.Label();
            this.lblPromotionAmt = new System.Windows.Forms.Label();
            this.lblPromotionName = new System.Windows.Forms.Label();
            this.btnSearchDiscount = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonClean = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.lblAceptar = new Pritelor.Next.Windows.Forms.LabelButton();
            this.txtSearchDiscName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSearchDiscAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskDiscAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgdSearchResults)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdSearchResults
            // 
            this.dgdSearchResults.AllowExport = true;
            this.dgdSearchResults.AllowImport = false;
            this.dgdSearchResults.AllowNewRow = true;
            this.dgdSearchResults.AllowPrint = false;
            this.dgdSearchResults.BackgroundColor = System.Drawing.Color.White;
            this.dgdSearchResults.CaptionFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.dgdSearchResults.CaptionVisible = false;
            this.dgdSearchResults.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.ExecuteNonQuery;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadOnly;
            dataHelper1.Status = Pritelor.Api.Database.Status.Disconnected;
            this.dgdSearchResults.DataHelper = dataHelper1;
            this.dgdSearchResults.DataMember = "";
            this.dgdSearchResults.DefaultName = null;
            this.dgdSearchResults.DeleteCommand = null;
            this.dgdSearchResults.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdSearchResults.InsertCommand = null;
            this.dgdSearchResults.KeyColumnIndex = 0;
            this.dgdSearchResults.Location = new System.Drawing.Point(7, 94);
            this.dgdSearchResults.Name = "dgdSearchResults";
            this.dgdSearchResults.PrintTemplate = null;
            this.dgdSearchResults.SingleSelect = false;
            this.dgdSearchResults.Size = new System.Drawing.Size(427, 296);
            this.dgdSearchResults.SqlCommand = null;
            this.dgdSearchResults.TabIndex = 9;
            this.dgdSearchResults.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle24,
            this.dataGridTableStyle23,
            this.dataGridTableStyle22,
            this.dataGridTableStyle21,
            this.dataGridTableStyle20,
            this.dataGridTableStyle19,
            this.dataGridTableStyle18,
            this.dataGridTableStyle17,
            this.dataGridTableStyle16,
            this.dataGridTableStyle15,
            this.dataGridTableStyle14,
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
            this.dataGridTableStyle1,
            this.dataGridTableStyle2,
            this.dataGridTableStyle3});
            this.dgdSearchResults.UpdateCommand = null;
            this.dgdSearchResults.UseCheckBoxColumn = false;
            this.dgdSearchResults.VoidEdit = false;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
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
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdSearchResults;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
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
            this.btnSearchDiscCancel.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.btnSearchDiscCancel.Location = new System.Drawing.Point(359, 427);
            this.btnSearchDiscCancel.Name = "btnSearchDiscCancel";
            this.btnSearchDiscCancel.Size = new System.Drawing.Size(75, 23);
            this.btnSearchDiscCancel.TabIndex = 6;
            this.btnSearchDiscCancel.Text = "Cancelar";
            this.btnSearchDiscCancel.Click += new System.EventHandler(this.btnSearchDiscCancel_Click);
            // 
            // lblDiscount
            // 
            this.lblDiscount.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblDiscount.Location = new System.Drawing.Point(7, 78);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(81, 23);
            this.lblDiscount.TabIndex = 8;
            this.lblDiscount.Text = "Descuento:";
            // 
            // lblSearch
            // 
            this.lblSearch.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblSearch.Location = new System.Drawing.Point(8, 8);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(72, 23);
            this.lblSearch.TabIndex = 8;
            this.lblSearch.Text = "Búsqueda:";
            // 
            // lblPromotionAmt
            // 
            this.lblPromotionAmt.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblPromotionAmt.Location = new System.Drawing.Point(16, 53);
            this.lblPromotionAmt.Name = "lblPromotionAmt";
            this.lblPromotionAmt.Size = new System.Drawing.Size(104, 23);
            this.lblPromotionAmt.TabIndex = 16;
            this.lblPromotionAmt.Text = "Porcentaje:";
            this.lblPromotionAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPromotionName
            // 
            this.lblPromotionName.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblPromotionName.Location = new System.Drawing.Point(16, 24);
            this.lblPromotionName.Name = "lblPromotionName";
            this.lblPromotionName.Size = new System.Drawing.Size(104, 23);
            this.lblPromotionName.TabIndex = 15;
            this.lblPromotionName.Text = "Nombre:";
            this.lblPromotionName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearchDiscount
            // 
            this.btnSearchDiscount.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.btnSearchDiscount.Location = new System.Drawing.Point(354, 52);
            this.btnSearchDiscount.Name = "btnSearchDiscount";
            this.btnSearchDiscount.Size = new System.Drawing.Size(80, 24);
            this.btnSearchDiscount.TabIndex = 0;
            this.btnSearchDiscount.Text = "Buscar";
            this.btnSearchDiscount.Click += new System.EventHandler(this.btnSearchDiscount_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(8, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(424, 8);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            // 
            // buttonClean
            // 
            this.buttonClean.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.buttonClean.Location = new System.Drawing.Point(8, 428);
            this.buttonClean.Name = "buttonClean";
            this.buttonClean.Size = new System.Drawing.Size(64, 24);
            this.buttonClean.TabIndex = 7;
            this.buttonClean.Text = "Limpiar";
            this.buttonClean.Click += new System.EventHandler(this.buttonClean_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.buttonClear.Location = new System.Drawing.Point(354, 24);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(80, 24);
            this.buttonClear.TabIndex = 4;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // lblAceptar
            // 
            this.lblAceptar.Cancel = false;
            this.lblAceptar.Control = null;
            this.lblAceptar.DialogAssemblyClass = "RestaurantLoginForm";
            this.lblAceptar.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblAceptar.DialogAssemblyMethod = "OpenToReturn";
            this.lblAceptar.Location = new System.Drawing.Point(279, 427);
            this.lblAceptar.Name = "lblAceptar";
            this.lblAceptar.ParentForm = this;
            this.lblAceptar.Size = new System.Drawing.Size(75, 23);
            this.lblAceptar.TabIndex = 5;
            this.lblAceptar.Text = "Aceptar";
            this.lblAceptar.OpenToReturn += new System.EventHandler(this.lblAceptar_OpenToReturn);
            this.lblAceptar.Click += new System.EventHandler(this.lblAceptar_Click);
            // 
            // txtSearchDiscName
            // 
            this.txtSearchDiscName.AllowBlank = true;
            this.txtSearchDiscName.AllowQuotes = false;
            this.txtSearchDiscName.ExpErrorMessage = "";
            this.txtSearchDiscName.Expression = "";
            this.txtSearchDiscName.ForceValidation = false;
            this.txtSearchDiscName.Location = new System.Drawing.Point(120, 24);
            this.txtSearchDiscName.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
            this.txtSearchDiscName.Max = 1.7976931348623157E+308;
            this.txtSearchDiscName.Min = 0D;
            this.txtSearchDiscName.Name = "txtSearchDiscName";
            this.txtSearchDiscName.RangeValidator = false;
            this.txtSearchDiscName.Size = new System.Drawing.Size(216, 23);
            this.txtSearchDiscName.TabIndex = 1;
            // 
            // mskTxtSearchDiscAmt
            // 
            this.mskTxtSearchDiscAmt.AllowBlank = true;
            this.mskTxtSearchDiscAmt.AllowQuotes = false;
            this.mskTxtSearchDiscAmt.ExpErrorMessage = "";
            this.mskTxtSearchDiscAmt.Expression = "";
            this.mskTxtSearchDiscAmt.ForceValidation = false;
            this.mskTxtSearchDiscAmt.Location = new System.Drawing.Point(120, 53);
            this.mskTxtSearchDiscAmt.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
            this.mskTxtSearchDiscAmt.Max = 100D;
            this.mskTxtSearchDiscAmt.MaxLength = 3;
            this.mskTxtSearchDiscAmt.Min = 0D;
            this.mskTxtSearchDiscAmt.Name = "mskTxtSearchDiscAmt";
            this.mskTxtSearchDiscAmt.RangeValidator = false;
            this.mskTxtSearchDiscAmt.Size = new System.Drawing.Size(216, 23);
            this.mskTxtSearchDiscAmt.TabIndex = 17;
            // 
            // mskDiscAmt
            // 
            this.mskDiscAmt.AllowBlank = true;
            this.mskDiscAmt.AllowQuotes = false;
            this.mskDiscAmt.ExpErrorMessage = "";
            this.mskDiscAmt.Expression = "";
            this.mskDiscAmt.ForceValidation = false;
            this.mskDiscAmt.Location = new System.Drawing.Point(138, 398);
            this.mskDiscAmt.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
            this.mskDiscAmt.Max = 100D;
            this.mskDiscAmt.MaxLength = 3;
            this.mskDiscAmt.Min = 0D;
            this.mskDiscAmt.Name = "mskDiscAmt";
            this.mskDiscAmt.RangeValidator = false;
            this.mskDiscAmt.Size = new System.Drawing.Size(216, 23);
            this.mskDiscAmt.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.label1.Location = new System.Drawing.Point(9, 398);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 23);
            this.label1.TabIndex = 18;
            this.label1.Text = "Monto:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ActiveAccDiscountSelect
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(439, 452);
            this.ControlBox = false;
            this.Controls.Add(this.mskDiscAmt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mskTxtSearchDiscAmt);
            this.Controls.Add(this.txtSearchDiscName);
            this.Controls.Add(this.lblAceptar);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonClean);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.lblPromotionAmt);
            this.Controls.Add(this.lblPromotionName);
            this.Controls.Add(this.btnSearchDiscount);
            this.Controls.Add(this.dgdSearchResults);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSearchDiscCancel);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(455, 491);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(455, 491);
            this.Name = "ActiveAccDiscountSelect";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Selección de Descuento";
            ((System.ComponentModel.ISupportInitialize)(this.dgdSearchResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void InitializeControls()
        {
            base.InitializeControls();
            // The configuration is read here, after base initialization, so the authorization flag
            // is set before Aceptar can be clicked.
            InitializeVariables();
        }

        public void Search()
        {
            // The same DataHelper is handed to promotions and SqlHelper, and the result is read
            // back from this.DataHelper.DataTable, so all three must share one instance.
            promotions.DataHelper = SqlHelper.DataHelper = this.DataHelper;//ASIGNAR UN DATABASEHELPER

            // A box that is left empty adds no token, so with both boxes empty proms reaches
            // SearchGlobalPromotion with nothing in it.
            if (txtSearchDiscName.Text.Length > 0)
            {
                // The name filter becomes a quoted, lowercased LIKE pattern. Single quotes are
                // doubled to keep the text inside the literal, so O'Brien becomes
                // LOWER('%O''Brien%').
                proms.Add("@name@", "LOWER('%" + txtSearchDiscName.Text.Replace("'", "''") + "%')", "False");
            }

            if (mskTxtSearchDiscAmt.Text.Length > 0)
            {
                // The percentage goes in exactly as typed and unquoted, so typing 15 yields the
                // token value 15.
                proms.Add("@percentage_discount@", mskTxtSearchDiscAmt.Text, "False");
            }

            // When the search reports failure, dtPromotions and the grid keep whatever the
            // previous search left in them.
            if (promotions.SearchGlobalPromotion(proms))
            {
                dtPromotions = this.DataHelper.DataTable;

                // The "select" column must exist before the table is bound, so the grid builds a
                // style for it that setDataGridTableStylebBoolColumn can replace.
                SetDataTableSelectColumn(dtPromotions);

                dgdSearchResults.DataSource = dtPromotions;
                // Once results are bound, adding rows is turned off and VoidEdit is turned on.
                dgdSearchResults.AllowNewRow = false;
                dgdSearchResults.VoidEdit = true;
                // Column headers and sizes are taken from the DataHelper's ColumnHashTable, so
                // that table is assigned before SetColumnNames and SetColumnSizes.
                dgdSearchResults.ColumnHashTable = this.DataHelper.ColumnHashTable;
                dgdSearchResults.SetColumnNames();
                dgdSearchResults.SetColumnSizes();
                setDataGridTableStylebBoolColumn(this.dgdSearchResults);
                dgdSearchResults.Refresh();
            }
            // Filters are cleared after every search, whether or not it succeeded, so one search's
            // criteria never carry into the next.
            proms.Clear();
        }

        /// <summary>
        /// Passes the current result table to the caller. It is null until a search has succeeded.
        /// </summary>
        public void PromotionsDelegateSelected(PromotionsDelegate promotionsSelected)//DEFINIR DELEGADO PARA TRASPASAR LOS DESCUENTOS
        {
            promotionsSelected(dtPromotions);
        }

        private void setDataGridTableStylebBoolColumn(Pritelor.Next.Windows.Forms.DataGrid dg)
        {
            try
            {
                DataGridBoolColumn columnStyleBool = new DataGridBoolColumn();
                columnStyleBool.Width = -1;
                columnStyleBool.HeaderText = "Seleccionar";
                columnStyleBool.MappingName = "select";
                // These string values must match the "0" written in SetDataTableSelectColumn and
                // the "0" tested in GetSelectedPromotions.
                columnStyleBool.FalseValue = "0";
                columnStyleBool.TrueValue = "1";
                columnStyleBool.AllowNull = false;
                // The generated "select" style is removed and a checkbox style is put in its place
                // as the first column.
                dg.TableStyles[0].GridColumnStyles.Remove(dg.TableStyles[0].GridColumnStyles["select"]);
                dg.InsertColumnAt(columnStyleBool, 0);
                dg.SetColumnSize("select", 80);
                dg.SetColumnName("select", "Seleccionar");
            }
            catch (Exception e)
            {
                // Any failure, such as an empty TableStyles collection, is swallowed, and the grid
                // keeps the column styles it already had.
                e.ToString();
            }
        }

        private void SetDataTableSelectColumn(DataTable dt)
        {
            try
            {
                // If the table already holds a "select" column, Add throws, and the catch leaves
                // the rows untouched.
                dt.Columns.Add("select", System.Type.GetType("System.String"));
                foreach (DataRow dr in dt.Rows)
                {
                    dr["select"] = "0";
                }
                // Accepting here keeps the initial "0" values from counting as pending edits.
                dt.AcceptChanges();
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// Example: three rows marked "1", "0", "1" leave two rows. When dt is null, the exception
        /// is swallowed and the caller still passes on the null table.
        /// </summary>
        private void GetSelectedPromotions(DataTable dt)
        {
            try
            {
                // Rows are walked from last to first so each Delete leaves the indexes of rows not
                // yet visited unchanged. Rows whose "select" is "0" are dropped from the same
                // table the grid shows, so afterwards it holds only the ticked promotions.
                for (int i = dt.Rows.Count - 1; i >= 0; --i)
                {
                    if (dt.Rows[i]["select"].ToString() == "0")
                    {
                        dt.Rows[i].Delete();
                    }
                }
                // AcceptChanges commits the deletions, so the deleted rows leave dt.Rows and are
                // gone from the table the caller receives.
                dt.AcceptChanges();
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        private void InitializeVariables()//LEER AMBIENTE POR SI TIENE OPCION DE AUTORIZACIÓN
        {
            try
            {
                // The setting is read as a string and converted. If it is missing or unparseable,
                // the warning is shown and authorization stays off.
                useValidationForm = Convert.ToBoolean(ThemeConfig.GetValue("useValidationForm", typeof(string)));
            }
            catch (Exception e)
            {
                // Only a failed read or conversion lands here. Convert.ToBoolean turns a null
                // value into false without throwing, while text other than true or false, in any
                // casing, throws.
                e.ToString();
                MessageBox.Show("No se pudo accesar las variables de ambiente \n Favor de abrir nuevamente la forma para evitar futuros problemas", 
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Unlike the accept paths, which only Hide, this disposes the form.
        /// </summary>
        private void btnSearchDiscCancel_Click(object sender, System.EventArgs e)
        {
            // A cancelled dialog returns a new table holding only "cancel" = "1", with no data
            // table or amount.
            ParentForm.Variables = new System.Collections.Hashtable();
            ParentForm.Variables.Add("cancel", "1");
            Dispose();
        }

        private void btnSearchDiscount_Click(object sender, System.EventArgs e)
        {
            Search();
        }

        private void buttonClean_Click(object sender, System.EventArgs e)
        {
            // Clear removes the rows but keeps the columns, including "select", so the grid stays
            // bound.
            if (dtPromotions != null)
                dtPromotions.Clear();
        }

        /// <summary>
        /// Only the search fields are reset; the grid and dtPromotions keep their rows until the
        /// next search or Limpiar at the bottom.
        /// </summary>
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            txtSearchDiscName.Text = "";
            mskTxtSearchDiscAmt.Text = "";
        }

        private void lblAceptar_Click(object sender, System.EventArgs e)//ACEPTAR
        {
            try
            {
                // These are the defaults when the login dialog does not complete. OpenToReturn
                // goes on only if "Result" has been changed to OK, and -1 marks that no
                // authorizing user is known yet.
                Variables["Result"] = DialogResult.Cancel;
                Variables["auth_usr_id"] = -1;

                // On this branch the click only sets the flag; selecting rows and returning them
                // is left to lblAceptar_OpenToReturn.
                if (useValidationForm)//SI TIENE VALOR LA VARIABLE LLAMAR LA FORMA DE VALIDACION DE AUTORIZACION
                {
                    lblAceptar.Cancel = false;//TRUE ABRE FORMA PARA SELECCIONAR EL USUARIO QUE AUTORIZA, FALSO SE VA POR DEFAULT
         
                }
                else
                {
                    lblAceptar.Cancel = true;
                
                    // The table is filtered in place, so the ticks are consumed, and a second
                    // Aceptar returns the already filtered table.
                    GetSelectedPromotions(dtPromotions);

                    // A fresh Hashtable discards anything the parent held in Variables, including
                    // an earlier "cancel" entry.
                    ParentForm.Variables = new Hashtable();
                    ParentForm.Variables.Add("data_table", dtPromotions);
           
                    try
                        {
                            // The amount is optional. If it is blank or cannot be parsed,
                            // "discountAmt" is simply left out.
                            if (mskDiscAmt.Text != "")
                                ParentForm.Variables.Add("discountAmt", double.Parse(mskDiscAmt.Text));
                        }
                        catch { }
               
                    // Hide leaves the form undisposed, unlike Cancel.
                    Hide();
                }
            }
            catch
            {
                MessageBox.Show("No se ha seleccionado ningun descuento. \n Favor de seleccionar uno de la lista.", 
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void lblAceptar_OpenToReturn(object sender, System.EventArgs e) //VALIDA POR LLAMADA EXTERNA LA AUTORIZACIÓN
        {
            // lblAceptar_Click sets Result to Cancel before this can run, so the branch goes on
            // only if something sets Result to OK after that click.
            if ((DialogResult)Variables["Result"] == DialogResult.OK)
            {
                // The same in-place filtering as the non-authorized path, so the selection is
                // built identically on both paths.
                GetSelectedPromotions(dtPromotions);

                ParentForm.Variables = new Hashtable();
                ParentForm.Variables.Add("data_table", dtPromotions);

                try
                {
                    // Same rule as the non-authorized path: "discountAmt" is added only when the
                    // text parses.
                    if (mskDiscAmt.Text != "")
                        ParentForm.Variables.Add("discountAmt", double.Parse(mskDiscAmt.Text));
                }
                catch { }

                try
                {
                    // The authorizing user id comes from the form's own Variables and stays -1
                    // unless it was set after the Aceptar click.
                    ParentForm.Variables.Add("auth_usr_id", Variables["auth_usr_id"]);
                }
                catch { ParentForm.Variables.Add("auth_usr_id", AppSession.UserId); }

                Hide();
            }
        }

     



    }
}
