/*
 * Implements a dialog that collects outgoing documents into an in-memory table and passes that
 * table to its parent form. The code, dates, concept, amount, currency, tax, payee and comments
 * are entered in the upper controls. The total is recalculated whenever the amount is validated or
 * the tax selection changes. Agregar validates the entry, appends a row to the grid's table and
 * clears the inputs. Eliminar deletes the checked rows. Guardar requires at least one visible row,
 * then places the table in the parent's Variables under "docsRows". The payee comes from a search
 * dialog, which returns its name and id through the shared Variables.
 */
namespace Pritelor.Suite.Erp.Forms
{
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Forms;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ComboBox = Pritelor.Next.Windows.Forms.ComboBox;
    using DataGrid = Pritelor.Next.Windows.Forms.DataGrid;
    using MaskedTextBox = Pritelor.Next.Windows.Forms.MaskedTextBox;

    /// <summary>
    /// The input controls hold the one document being entered. The grid's table accumulates the
    /// accepted documents until Guardar hands it to the parent.
    /// </summary>
    public class OutcomeDocumentsStdForm : SuiteForm
    {
        private Button btnAddDoc;
        private Button btnCancel;
        private Button btnDeleteDoc;
        private Button btnSave;
        private CheckBox chkBoxUniquePolicy;
        private ComboBox cmbCurrency;
        private ComboBox cmbOutcomeConcept;
        private ComboBox cmbTaxs;
        private IContainer components;
        private DataGrid dgdDocs;
        private DataGridTableStyle dgdDocuments;
        private DataGridTableStyle dgdPolicies;
        private DataGridTableStyle dgdStyleDocs;
        private DateTimePicker dtPickerDocDate;
        private DateTimePicker dtPickerDocExpDate;
        private GroupBox gbxDocs;
        private GroupBox gbxGralData;
        private Label lblAmount;
        private LabelButton lblBtnAccountPolicy;
        private LabelButton lblBtnBPartner;
        private Label lblComments;
        private Label lblConcept;
        private Label lblContract;
        private Label lblCurrency;
        private Label lblDocCode;
        private Label lblDocDate;
        private Label lblDocExpDate;
        private Label lblTaxs;
        private Label lblTotal;
        private MaskedTextBox mskTxtAmount;
        private MaskedTextBox mskTxtBPartner;
        private MaskedTextBox mskTxtComments;
        private MaskedTextBox mskTxtContract;
        private MaskedTextBox mskTxtDocCode;
        private MaskedTextBox mskTxtTotal;

        /// <summary>
        /// Only the controls are built here. The combos and the document table are loaded later by
        /// InitializeControls.
        /// </summary>
        public OutcomeDocumentsStdForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds a row from whatever the inputs hold at the time of the call. It expects each
        /// combo's SelectedItem to be a DataRowView with a "key" column and a real selection. On
        /// the Agregar path, ValidateDocument checks the selections first.
        /// </summary>
        private void AddDocument()
        {
            // NewRow gives a detached row with the table's columns. It joins the table only at the
            // final Rows.Add, so an exception while filling it leaves the table unchanged.
            DataRow row = ((DataView) this.dgdDocs.DataSource).Table.NewRow();
            row["id"] = "";
            row["code"] = this.mskTxtDocCode.Text;
            // Dates are stored as text, and the month abbreviation from "MMM" depends on the
            // current culture.
            row["doc_date"] = this.dtPickerDocDate.Value.ToString("dd-MMM-yyyy");
            row["doc_exp_date"] = this.dtPickerDocExpDate.Value.ToString("dd-MMM-yyyy");
            // The grid shows the combo's "key" text while the hidden *_id columns keep the
            // selected values.
            row["concept"] = ((DataRowView) this.cmbOutcomeConcept.SelectedItem).Row["key"].ToString();
            // The format's group separator and decimal point follow the current culture. With
            // comma grouping, an amount of 1234.5 is stored as "$1,234.50".
            row["amount"] = Convert.ToDouble(this.mskTxtAmount.Text).ToString("$#,#0.00");
            row["currency"] = ((DataRowView) this.cmbCurrency.SelectedItem).Row["key"].ToString();
            // Tax is the amount times the selected rate, so the rate is a fraction: 1000 × 0.16
            // gives "$160.00". Unlike the total, this is recomputed here rather than read from a
            // field.
            row["tax"] = (Convert.ToDouble(this.mskTxtAmount.Text) * Convert.ToDouble(this.cmbTaxs.SelectedValue)).ToString("$#,#0.00");
            // The total is copied from the display text, so it reflects the last recalculation,
            // which runs when the amount is validated or the tax selection changes.
            row["total"] = this.mskTxtTotal.Text;
            // These ids are written to columns that LoadDocumentTable hides, so they travel with
            // the table without being shown in the grid.
            row["concept_id"] = this.cmbOutcomeConcept.SelectedValue;
            row["currency_id"] = this.cmbCurrency.SelectedValue;
            row["tax_perc"] = this.cmbTaxs.SelectedValue;
            row["bpartner_id"] = this.mskTxtBPartner.Tag;
            row["comments"] = this.mskTxtComments.Text;
            ((DataView) this.dgdDocs.DataSource).Table.Rows.Add(row);
        }

        /// <summary>
        /// Shared by the amount Validated handler and the tax SelectedIndexChanged handler. Both
        /// format the result the same way into mskTxtTotal.
        /// </summary>
        private double CalculateTotal()
        {
            try
            {
                // SelectedValue comes from the combo's value column. FillComboBoxes loads cmbTaxs
                // from taxes with tax_percent and passes "-1" in its fifth argument.
                double taxRate = Convert.ToDouble(this.cmbTaxs.SelectedValue);
                // Total is amount × (1 + rate), with a negative rate counted as zero. For example,
                // 1000 with 0.16 gives 1160, and 1000 with a negative rate gives 1000.
                return (Convert.ToDouble(this.mskTxtAmount.Text) * (1.0 + ((taxRate >= 0.0) ? taxRate : 0.0)));
            }
            catch
            {
                // An empty or unparsable amount or rate yields 0, so the total shows "$0.00" and
                // ValidateDocument then rejects the document.
                return 0.0;
            }
        }

        private void chkBoxUniquePolicy_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the option on removes the individual policies before creating the single
            // one. Turning it off only removes the single one.
            if (this.chkBoxUniquePolicy.Checked)
            {
                this.DeleteIndividualPolicies();
                this.CreateUniquePolicy();
            }
            else
            {
                this.DeleteUniquePolicy();
            }
        }

        /// <summary>
        /// Resets the inputs after a document is accepted, so the next entry starts from defaults.
        /// The read-only contract box is not touched.
        /// </summary>
        private void ClearGralData()
        {
            this.mskTxtDocCode.Text = "";
            this.dtPickerDocDate.Value = DateTime.Now;
            this.dtPickerDocExpDate.Value = DateTime.Now;
            this.mskTxtAmount.Text = "";
            this.mskTxtComments.Text = "";
            this.mskTxtTotal.Text = "";
            this.mskTxtBPartner.Text = "";
            // The Tag holds the payee id, so it is reset as well as the text. Otherwise the next
            // row would inherit the previous payee.
            this.mskTxtBPartner.Tag = "";
            // Changing cmbTaxs' index raises SelectedIndexChanged. With the amount now empty,
            // CalculateTotal returns 0 and the total box shows "$0.00" again instead of staying
            // empty. This happens only if the index actually changes.
            this.cmbCurrency.SelectedIndex = 0;
            this.cmbOutcomeConcept.SelectedIndex = 0;
            this.cmbTaxs.SelectedIndex = 0;
        }

        private void CreateUniquePolicy()
        {
        }

        /// <summary>
        /// Deletes every row ticked in the grid's checkbox column. Each item returned is treated as
        /// a DataRow.
        /// </summary>
        private void DeleteDocument()
        {
            // With no visible rows there is nothing to select, so no rows are touched.
            if (this.dgdDocs.VisibleRowCount > 0)
            {
                ArrayList selectedCheckBoxColumnRows = this.dgdDocs.GetSelectedCheckBoxColumnRows();
                foreach (DataRow row in selectedCheckBoxColumnRows)
                {
                    // Rows that were added and never accepted are removed outright by Delete
                    // instead of being marked as deleted.
                    row.Delete();
                }
            }
        }

        private void DeleteIndividualPolicies()
        {
        }

        private void DeleteUniquePolicy()
        {
        }

        /// <summary>
        /// Disposes the designer's component container, which also owns dgdDocs, and then lets the
        /// base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the three combos from their database tables with filters and ordering. The concept
        /// combo passes null in the fifth position, where currency and taxes pass "-1".
        /// ValidateDocument treats index 0 of each list as an empty selection.
        /// </summary>
        private void FillComboBoxes()
        {
            base.SqlHelper.ComboBox(this.cmbOutcomeConcept, "invoice_concept", "invoice_concept_id", "name", null, "deleted != '1' AND activated = '1'", "order by name");
            base.SqlHelper.ComboBox(this.cmbCurrency, "currency", "currency_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
            base.SqlHelper.ComboBox(this.cmbTaxs, "taxes", "tax_percent", "name", "-1", " deleted LIKE '0' ", " ORDER BY name ASC");
        }

        /// <summary>
        /// Designer layout. It also wires the handlers: amount Validated, tax SelectedIndexChanged,
        /// payee button Click and OpenToReturn, unique-policy CheckedChanged, and the four buttons.
        /// The payee button is set to open SearchBPartnerStdForm through its OpenToReturn method.
        /// The grid gets three table styles, and LoadDocumentTable configures only the first of
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Pritelor.Api.Database.DataHelper helper = new Pritelor.Api.Database.DataHelper();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(OutcomeDocumentsStdForm));
            this.gbxGralData = new GroupBox();
            this.btnAddDoc = new Button();
            this.mskTxtComments = new MaskedTextBox();
            this.lblComments = new Label();
            this.mskTxtBPartner = new MaskedTextBox();
            this.lblBtnBPartner = new LabelButton();
            this.cmbTaxs = new ComboBox();
            this.cmbCurrency = new ComboBox();
            this.mskTxtAmount = new MaskedTextBox();
            this.mskTxtTotal = new MaskedTextBox();
            this.lblTotal = new Label();
            this.lblTaxs = new Label();
            this.lblCurrency = new Label();
            this.lblAmount = new Label();
            this.mskTxtContract = new MaskedTextBox();
            this.lblContract = new Label();
            this.cmbOutcomeConcept = new ComboBox();
            this.lblConcept = new Label();
            this.dtPickerDocExpDate = new DateTimePicker();
            this.dtPickerDocDate = new DateTimePicker();
            this.lblDocExpDate = new Label();
            this.lblDocDate = new Label();
            this.mskTxtDocCode = new MaskedTextBox();
            this.lblDocCode = new Label();
            this.gbxDocs = new GroupBox();
            this.lblBtnAccountPolicy = new LabelButton();
            this.chkBoxUniquePolicy = new CheckBox();
            this.dgdDocs = new DataGrid(this.components);
            this.dgdStyleDocs = new DataGridTableStyle();
            this.dgdPolicies = new DataGridTableStyle();
            this.dgdDocuments = new DataGridTableStyle();
            this.btnDeleteDoc = new Button();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.gbxGralData.SuspendLayout();
            this.gbxDocs.SuspendLayout();
            this.dgdDocs.BeginInit();
            base.SuspendLayout();
            this.gbxGralData.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxGralData.Controls.Add(this.btnAddDoc);
            this.gbxGralData.Controls.Add(this.mskTxtComments);
            this.gbxGralData.Controls.Add(this.lblComments);
            this.gbxGralData.Controls.Add(this.mskTxtBPartner);
            this.gbxGralData.Controls.Add(this.lblBtnBPartner);
            this.gbxGralData.Controls.Add(this.cmbTaxs);
            this.gbxGralData.Controls.Add(this.cmbCurrency);
            this.gbxGralData.Controls.Add(this.mskTxtAmount);
            this.gbxGralData.Controls.Add(this.mskTxtTotal);
            this.gbxGralData.Controls.Add(this.lblTotal);
            this.gbxGralData.Controls.Add(this.lblTaxs);
            this.gbxGralData.Controls.Add(this.lblCurrency);
            this.gbxGralData.Controls.Add(this.lblAmount);
            this.gbxGralData.Controls.Add(this.mskTxtContract);
            this.gbxGralData.Controls.Add(this.lblContract);
            this.gbxGralData.Controls.Add(this.cmbOutcomeConcept);
            this.gbxGralData.Controls.Add(this.lblConcept);
            this.gbxGralData.Controls.Add(this.dtPickerDocExpDate);
            this.gbxGralData.Controls.Add(this.dtPickerDocDate);
            this.gbxGralData.Controls.Add(this.lblDocExpDate);
            this.gbxGralData.Controls.Add(this.lblDocDate);
            this.gbxGralData.Controls.Add(this.mskTxtDocCode);
            this.gbxGralData.Controls.Add(this.lblDocCode);
            this.gbxGralData.Location = new System.Drawing.Point(12, 8);
            this.gbxGralData.Name = "gbxGralData";
            this.gbxGralData.Size = new System.Drawing.Size(0x29c, 0x10b);
            this.gbxGralData.TabIndex = 0;
            this.gbxGralData.TabStop = false;
            this.gbxGralData.Text = "Datos Generales";
            this.btnAddDoc.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAddDoc.Location = new System.Drawing.Point(0x243, 0xee);
            this.btnAddDoc.Name = "btnAddDoc";
            this.btnAddDoc.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnAddDoc.TabIndex = 0x16;
            this.btnAddDoc.Text = "Agregar";
            this.btnAddDoc.UseVisualStyleBackColor = true;
            this.btnAddDoc.Click += new EventHandler(this.btnAddDoc_Click);
            this.mskTxtComments.AllowBlank = true;
            this.mskTxtComments.AllowQuotes = false;
            this.mskTxtComments.ExpErrorMessage = "";
            this.mskTxtComments.Expression = "";
            this.mskTxtComments.ForceValidation = false;
            this.mskTxtComments.Location = new System.Drawing.Point(0x93, 0xd3);
            this.mskTxtComments.Masked = Mask.None;
            this.mskTxtComments.Max = 1.7976931348623157E+308;
            this.mskTxtComments.Min = 0.0;
            this.mskTxtComments.Name = "mskTxtComments";
            this.mskTxtComments.RangeValidator = false;
            this.mskTxtComments.Size = new System.Drawing.Size(0x1fb, 20);
            this.mskTxtComments.TabIndex = 0x15;
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(15, 0xd6);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(0x44, 13);
            this.lblComments.TabIndex = 20;
            this.lblComments.Text = "Comentarios:";
            this.mskTxtBPartner.AllowBlank = true;
            this.mskTxtBPartner.AllowQuotes = false;
            this.mskTxtBPartner.ExpErrorMessage = "";
            this.mskTxtBPartner.Expression = "";
            this.mskTxtBPartner.ForceValidation = false;
            this.mskTxtBPartner.Location = new System.Drawing.Point(0x93, 0xb6);
            this.mskTxtBPartner.Masked = Mask.None;
            this.mskTxtBPartner.Max = 1.7976931348623157E+308;
            this.mskTxtBPartner.Min = 0.0;
            this.mskTxtBPartner.Name = "mskTxtBPartner";
            this.mskTxtBPartner.RangeValidator = false;
            this.mskTxtBPartner.ReadOnly = true;
            this.mskTxtBPartner.Size = new System.Drawing.Size(0x1fb, 20);
            this.mskTxtBPartner.TabIndex = 0x13;
            this.lblBtnBPartner.Cancel = false;
            this.lblBtnBPartner.Control = null;
            this.lblBtnBPartner.DialogAssemblyClass = "SearchBPartnerStdForm";
            this.lblBtnBPartner.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnBPartner.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnBPartner.Location = new System.Drawing.Point(0x10, 0xb4);
            this.lblBtnBPartner.Name = "lblBtnBPartner";
            this.lblBtnBPartner.ParentForm = this;
            this.lblBtnBPartner.Size = new System.Drawing.Size(0x4b, 0x17);
            this.lblBtnBPartner.TabIndex = 0x12;
            this.lblBtnBPartner.Text = "A Favor de";
            this.lblBtnBPartner.UseVisualStyleBackColor = true;
            this.lblBtnBPartner.OpenToReturn += new EventHandler(this.lblBtnBPartner_OpenToReturn);
            this.lblBtnBPartner.Click += new EventHandler(this.lblBtnBPartner_Click);
            this.cmbTaxs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbTaxs.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbTaxs.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbTaxs.FormattingEnabled = true;
            this.cmbTaxs.Location = new System.Drawing.Point(0x1d0, 0x4c);
            this.cmbTaxs.Name = "cmbTaxs";
            this.cmbTaxs.Size = new System.Drawing.Size(190, 0x15);
            this.cmbTaxs.TabIndex = 0x11;
            this.cmbTaxs.SelectedIndexChanged += new EventHandler(this.cmbTaxs_SelectedIndexChanged);
            this.cmbCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbCurrency.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbCurrency.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbCurrency.FormattingEnabled = true;
            this.cmbCurrency.Location = new System.Drawing.Point(0x1d0, 0x31);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(190, 0x15);
            this.cmbCurrency.TabIndex = 0x10;
            this.mskTxtAmount.AllowBlank = true;
            this.mskTxtAmount.AllowQuotes = false;
            this.mskTxtAmount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mskTxtAmount.ExpErrorMessage = "";
            this.mskTxtAmount.Expression = "";
            this.mskTxtAmount.ForceValidation = false;
            this.mskTxtAmount.Location = new System.Drawing.Point(0x1d0, 0x16);
            this.mskTxtAmount.Masked = Mask.Money2;
            this.mskTxtAmount.Max = 1.7976931348623157E+308;
            this.mskTxtAmount.Min = 0.0;
            this.mskTxtAmount.Name = "mskTxtAmount";
            this.mskTxtAmount.RangeValidator = false;
            this.mskTxtAmount.Size = new System.Drawing.Size(190, 20);
            this.mskTxtAmount.TabIndex = 15;
            this.mskTxtAmount.Validated += new EventHandler(this.mskTxtAmount_Validated);
            this.mskTxtTotal.AllowBlank = true;
            this.mskTxtTotal.AllowQuotes = false;
            this.mskTxtTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mskTxtTotal.ExpErrorMessage = "";
            this.mskTxtTotal.Expression = "";
            this.mskTxtTotal.ForceValidation = false;
            this.mskTxtTotal.Location = new System.Drawing.Point(0x1d0, 0x69);
            this.mskTxtTotal.Masked = Mask.None;
            this.mskTxtTotal.Max = 1.7976931348623157E+308;
            this.mskTxtTotal.Min = 0.0;
            this.mskTxtTotal.Name = "mskTxtTotal";
            this.mskTxtTotal.RangeValidator = false;
            this.mskTxtTotal.ReadOnly = true;
            this.mskTxtTotal.Size = new System.Drawing.Size(190, 20);
            this.mskTxtTotal.TabIndex = 14;
            this.lblTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(0x177, 0x6c);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0x22, 13);
            this.lblTotal.TabIndex = 13;
            this.lblTotal.Text = "Total:";
            this.lblTaxs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTaxs.AutoSize = true;
            this.lblTaxs.Location = new System.Drawing.Point(0x177, 0x4e);
            this.lblTaxs.Name = "lblTaxs";
            this.lblTaxs.Size = new System.Drawing.Size(0x35, 13);
            this.lblTaxs.TabIndex = 12;
            this.lblTaxs.Text = "Impuesto:";
            this.lblCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(0x177, 0x34);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(0x31, 13);
            this.lblCurrency.TabIndex = 11;
            this.lblCurrency.Text = "Moneda:";
            this.lblAmount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(0x177, 0x19);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(40, 13);
            this.lblAmount.TabIndex = 10;
            this.lblAmount.Text = "Monto:";
            this.mskTxtContract.AllowBlank = true;
            this.mskTxtContract.AllowQuotes = false;
            this.mskTxtContract.ExpErrorMessage = "";
            this.mskTxtContract.Expression = "";
            this.mskTxtContract.ForceValidation = false;
            this.mskTxtContract.Location = new System.Drawing.Point(0x93, 0x69);
            this.mskTxtContract.Masked = Mask.None;
            this.mskTxtContract.Max = 1.7976931348623157E+308;
            this.mskTxtContract.Min = 0.0;
            this.mskTxtContract.Name = "mskTxtContract";
            this.mskTxtContract.RangeValidator = false;
            this.mskTxtContract.ReadOnly = true;
            this.mskTxtContract.Size = new System.Drawing.Size(150, 20);
            this.mskTxtContract.TabIndex = 9;
            this.lblContract.AutoSize = true;
            this.lblContract.Location = new System.Drawing.Point(15, 0x6c);
            this.lblContract.Name = "lblContract";
            this.lblContract.Size = new System.Drawing.Size(50, 13);
            this.lblContract.TabIndex = 8;
            this.lblContract.Text = "Contrato:";
            this.cmbOutcomeConcept.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbOutcomeConcept.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbOutcomeConcept.FormattingEnabled = true;
            this.cmbOutcomeConcept.Location = new System.Drawing.Point(0x93, 0x98);
            this.cmbOutcomeConcept.Name = "cmbOutcomeConcept";
            this.cmbOutcomeConcept.Size = new System.Drawing.Size(0x1fb, 0x15);
            this.cmbOutcomeConcept.TabIndex = 7;
            this.lblConcept.AutoSize = true;
            this.lblConcept.Location = new System.Drawing.Point(15, 0x9b);
            this.lblConcept.Name = "lblConcept";
            this.lblConcept.Size = new System.Drawing.Size(0x38, 13);
            this.lblConcept.TabIndex = 6;
            this.lblConcept.Text = "Concepto:";
            this.dtPickerDocExpDate.CustomFormat = "  dd / MMM / yyyy";
            this.dtPickerDocExpDate.Format = DateTimePickerFormat.Custom;
            this.dtPickerDocExpDate.Location = new System.Drawing.Point(0x93, 0x4a);
            this.dtPickerDocExpDate.Name = "dtPickerDocExpDate";
            this.dtPickerDocExpDate.Size = new System.Drawing.Size(150, 20);
            this.dtPickerDocExpDate.TabIndex = 5;
            this.dtPickerDocDate.CustomFormat = "  dd / MMM / yyyy";
            this.dtPickerDocDate.Format = DateTimePickerFormat.Custom;
            this.dtPickerDocDate.Location = new System.Drawing.Point(0x93, 0x30);
            this.dtPickerDocDate.Name = "dtPickerDocDate";
            this.dtPickerDocDate.Size = new System.Drawing.Size(150, 20);
            this.dtPickerDocDate.TabIndex = 4;
            this.lblDocExpDate.AutoSize = true;
            this.lblDocExpDate.Location = new System.Drawing.Point(15, 0x4e);
            this.lblDocExpDate.Name = "lblDocExpDate";
            this.lblDocExpDate.Size = new System.Drawing.Size(0x65, 13);
            this.lblDocExpDate.TabIndex = 3;
            this.lblDocExpDate.Text = "Fecha Vencimiento:";
            this.lblDocDate.AutoSize = true;
            this.lblDocDate.Location = new System.Drawing.Point(15, 0x34);
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.Size = new System.Drawing.Size(0x62, 13);
            this.lblDocDate.TabIndex = 2;
            this.lblDocDate.Text = "Fecha Documento:";
            this.mskTxtDocCode.AllowBlank = true;
            this.mskTxtDocCode.AllowQuotes = false;
            this.mskTxtDocCode.ExpErrorMessage = "";
            this.mskTxtDocCode.Expression = "";
            this.mskTxtDocCode.ForceValidation = false;
            this.mskTxtDocCode.Location = new System.Drawing.Point(0x93, 0x16);
            this.mskTxtDocCode.Masked = Mask.None;
            this.mskTxtDocCode.Max = 1.7976931348623157E+308;
            this.mskTxtDocCode.Min = 0.0;
            this.mskTxtDocCode.Name = "mskTxtDocCode";
            this.mskTxtDocCode.RangeValidator = false;
            this.mskTxtDocCode.Size = new System.Drawing.Size(150, 20);
            this.mskTxtDocCode.TabIndex = 1;
            this.lblDocCode.AutoSize = true;
            this.lblDocCode.Location = new System.Drawing.Point(15, 0x19);
            this.lblDocCode.Name = "lblDocCode";
            this.lblDocCode.Size = new System.Drawing.Size(0x65, 13);
            this.lblDocCode.TabIndex = 0;
            this.lblDocCode.Text = "Código Documento:";
            this.gbxDocs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxDocs.Controls.Add(this.lblBtnAccountPolicy);
            this.gbxDocs.Controls.Add(this.chkBoxUniquePolicy);
            this.gbxDocs.Controls.Add(this.dgdDocs);
            this.gbxDocs.Controls.Add(this.btnDeleteDoc);
            this.gbxDocs.Location = new System.Drawing.Point(12, 0x119);
            this.gbxDocs.Name = "gbxDocs";
            this.gbxDocs.Size = new System.Drawing.Size(0x29c, 0xdd);
            this.gbxDocs.TabIndex = 1;
            this.gbxDocs.TabStop = false;
            this.gbxDocs.Text = "Documentos";
            this.lblBtnAccountPolicy.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblBtnAccountPolicy.Cancel = false;
            this.lblBtnAccountPolicy.Control = null;
            this.lblBtnAccountPolicy.DialogAssemblyClass = null;
            this.lblBtnAccountPolicy.DialogAssemblyFile = null;
            this.lblBtnAccountPolicy.DialogAssemblyMethod = null;
            this.lblBtnAccountPolicy.Location = new System.Drawing.Point(15, 0xc0);
            this.lblBtnAccountPolicy.Name = "lblBtnAccountPolicy";
            this.lblBtnAccountPolicy.ParentForm = null;
            this.lblBtnAccountPolicy.Size = new System.Drawing.Size(0x65, 0x17);
            this.lblBtnAccountPolicy.TabIndex = 0x1a;
            this.lblBtnAccountPolicy.Text = "Póliza Contable";
            this.lblBtnAccountPolicy.UseVisualStyleBackColor = true;
            this.chkBoxUniquePolicy.AutoSize = true;
            this.chkBoxUniquePolicy.Location = new System.Drawing.Point(0x12, 0x13);
            this.chkBoxUniquePolicy.Name = "chkBoxUniquePolicy";
            this.chkBoxUniquePolicy.Size = new System.Drawing.Size(0x55, 0x11);
            this.chkBoxUniquePolicy.TabIndex = 0x19;
            this.chkBoxUniquePolicy.Text = "Póliza Única";
            this.chkBoxUniquePolicy.UseVisualStyleBackColor = true;
            this.chkBoxUniquePolicy.CheckedChanged += new EventHandler(this.chkBoxUniquePolicy_CheckedChanged);
            this.dgdDocs.AllowExport = true;
            this.dgdDocs.AllowImport = false;
            this.dgdDocs.AllowNewRow = true;
            this.dgdDocs.AllowPrint = false;
            this.dgdDocs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgdDocs.BackgroundColor = Color.White;
            this.dgdDocs.CaptionVisible = false;
            this.dgdDocs.ColumnHashTable = null;
            helper.BxsqlDocument = null;
            helper.BxsqlFile = null;
            helper.ConnectionType = Pritelor.Api.Database.ConnectionType.Web;
            helper.ConnectionUrl = null;
            helper.Description = null;
            helper.QueryCommand = "";
            helper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.RowsetAsQueryCommand;
            helper.Status = Pritelor.Api.Database.Status.Active;
            this.dgdDocs.DataHelper = helper;
            this.dgdDocs.DataMember = "";
            this.dgdDocs.DefaultName = null;
            this.dgdDocs.DeleteCommand = null;
            this.dgdDocs.HeaderForeColor = SystemColors.ControlText;
            this.dgdDocs.InsertCommand = null;
            this.dgdDocs.KeyColumnIndex = 0;
            this.dgdDocs.Location = new System.Drawing.Point(15, 0x2a);
            this.dgdDocs.Name = "dgdDocs";
            this.dgdDocs.PrintTemplate = null;
            this.dgdDocs.RowHeadersVisible = false;
            this.dgdDocs.RowHeaderWidth = 5;
            this.dgdDocs.SingleSelect = true;
            this.dgdDocs.Size = new System.Drawing.Size(0x27f, 0x90);
            this.dgdDocs.SqlCommand = null;
            this.dgdDocs.TabIndex = 0x18;
            this.dgdDocs.TableStyles.AddRange(new DataGridTableStyle[] { this.dgdStyleDocs, this.dgdPolicies, this.dgdDocuments });
            this.dgdDocs.UpdateCommand = null;
            this.dgdDocs.UseCheckBoxColumn = true;
            this.dgdDocs.VoidEdit = false;
            this.dgdStyleDocs.DataGrid = this.dgdDocs;
            this.dgdStyleDocs.HeaderForeColor = SystemColors.ControlText;
            this.dgdPolicies.DataGrid = this.dgdDocs;
            this.dgdPolicies.HeaderForeColor = SystemColors.ControlText;
            this.dgdDocuments.DataGrid = this.dgdDocs;
            this.dgdDocuments.HeaderForeColor = SystemColors.ControlText;
            this.btnDeleteDoc.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDeleteDoc.Location = new System.Drawing.Point(0x243, 0xc0);
            this.btnDeleteDoc.Name = "btnDeleteDoc";
            this.btnDeleteDoc.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnDeleteDoc.TabIndex = 0x17;
            this.btnDeleteDoc.Text = "Eliminar";
            this.btnDeleteDoc.UseVisualStyleBackColor = true;
            this.btnDeleteDoc.Click += new EventHandler(this.btnDeleteDoc_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(0x24f, 510);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 0x18;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(510, 510);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnSave.TabIndex = 0x19;
            this.btnSave.Text = "Guardar";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new System.Drawing.Size(0x2b4, 0x21e);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.gbxDocs);
            base.Controls.Add(this.gbxGralData);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "OutcomeDocumentsStdForm";
            base.Share = true;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Documentos de Egreso";
            this.gbxGralData.ResumeLayout(false);
            this.gbxGralData.PerformLayout();
            this.gbxDocs.ResumeLayout(false);
            this.gbxDocs.PerformLayout();
            this.dgdDocs.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The combos are filled before the document table is built, and ClearGralData's
        /// SelectedIndex = 0 relies on those lists being loaded.
        /// </summary>
        protected override void InitializeControls()
        {
            // The base initialization runs first, so the base class's SqlHelper and Variables are
            // set up before the combos are filled.
            base.InitializeControls();
            this.ThemeVariables();
            this.FillComboBoxes();
            this.LoadDocumentTable();
        }

        /// <summary>
        /// Creates the fourteen string columns that AddDocument fills by name. Renaming a column
        /// here requires the same change in AddDocument and in any reader of "docsRows".
        /// </summary>
        private void LoadDocumentTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("id");
            table.Columns.Add("code");
            table.Columns.Add("doc_date");
            table.Columns.Add("doc_exp_date");
            table.Columns.Add("concept");
            table.Columns.Add("amount");
            table.Columns.Add("currency");
            table.Columns.Add("tax");
            table.Columns.Add("total");
            table.Columns.Add("concept_id");
            table.Columns.Add("currency_id");
            table.Columns.Add("tax_perc");
            table.Columns.Add("bpartner_id");
            table.Columns.Add("comments");
            // Binding the empty table gives the grid its column styles, which the following lines
            // adjust.
            this.dgdDocs.DataSource = table;
            // These column styles can be looked up by name only after the DataSource has been
            // assigned.
            this.dgdDocs.TableStyles[0].GridColumnStyles["code"].HeaderText = "Código";
            this.dgdDocs.TableStyles[0].GridColumnStyles["doc_date"].HeaderText = "Fecha";
            this.dgdDocs.TableStyles[0].GridColumnStyles["doc_exp_date"].HeaderText = "Fecha Venc.";
            this.dgdDocs.TableStyles[0].GridColumnStyles["concept"].HeaderText = "Concepto";
            this.dgdDocs.TableStyles[0].GridColumnStyles["amount"].HeaderText = "Monto";
            this.dgdDocs.TableStyles[0].GridColumnStyles["tax"].HeaderText = "Impuesto";
            this.dgdDocs.TableStyles[0].GridColumnStyles["total"].HeaderText = "Total";
            this.dgdDocs.TableStyles[0].GridColumnStyles["currency"].HeaderText = "Moneda";
            // Widths are given only for the eight visible columns. The six hidden columns are
            // handled below.
            this.dgdDocs.SetColumnSize("code", 60);
            this.dgdDocs.SetColumnSize("doc_date", 70);
            this.dgdDocs.SetColumnSize("doc_exp_date", 70);
            this.dgdDocs.SetColumnSize("concept", 100);
            this.dgdDocs.SetColumnSize("amount", 110);
            this.dgdDocs.SetColumnSize("tax", 100);
            this.dgdDocs.SetColumnSize("total", 110);
            this.dgdDocs.SetColumnSize("currency", 80);
            // Hidden columns stay in the table, so the ids, tax rate and comments still reach the
            // parent on save.
            this.dgdDocs.HideColumn("id");
            this.dgdDocs.HideColumn("concept_id");
            this.dgdDocs.HideColumn("currency_id");
            this.dgdDocs.HideColumn("tax_perc");
            this.dgdDocs.HideColumn("bpartner_id");
            this.dgdDocs.HideColumn("comments");
            // These are set after binding so the grid stays a read-only list; rows are added only
            // through AddDocument.
            this.dgdDocs.AllowNewRow = false;
            this.dgdDocs.ReadOnly = true;
            this.dgdDocs.VoidEdit = true;
        }

        /// <summary>
        /// Click runs before the search dialog's result is read in lblBtnBPartner_OpenToReturn.
        /// </summary>
        private void lblBtnBPartner_Click(object sender, EventArgs e)
        {
            // The shared variables are cleared before the search dialog opens, so values left from
            // an earlier search are not read back.
            base.Variables.Clear();
        }

        /// <summary>
        /// Copies the search result into the payee box. The name goes to Text for display, and the
        /// id goes to Tag, which AddDocument stores as bpartner_id.
        /// </summary>
        private void lblBtnBPartner_OpenToReturn(object sender, EventArgs e)
        {
            // Each key is checked on its own, so if the dialog returns nothing the previous payee
            // name and id are kept.
            if (base.Variables.ContainsKey("bpartnerRow"))
            {
                // The returned "bpartnerRow" must be a DataRow with a "name" column, or the cast
                // or lookup throws.
                this.mskTxtBPartner.Text = ((DataRow) base.Variables["bpartnerRow"])["name"].ToString();
            }
            if (base.Variables.ContainsKey("bpartnerId"))
            {
                this.mskTxtBPartner.Tag = base.Variables["bpartnerId"].ToString();
            }
        }

        /// <summary>
        /// Validated fires after the amount box loses focus and passes validation. For example,
        /// 1000 with a rate of 0.16 shows "$1,160.00".
        /// </summary>
        private void mskTxtAmount_Validated(object sender, EventArgs e)
        {
            this.mskTxtTotal.Text = this.CalculateTotal().ToString("$#,#0.00");
        }

        private void ThemeVariables()
        {
        }

        /// <summary>
        /// The document is validated before it is added, so AddDocument never sees an empty combo
        /// selection on this path.
        /// </summary>
        private void btnAddDoc_Click(object sender, EventArgs e)
        {
            if (this.ValidateDocument())
            {
                this.AddDocument();
                // The inputs are cleared only after a document has been accepted, so a rejected
                // entry stays on screen for correction.
                this.ClearGralData();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Disposing closes the dialog without handing anything back to the parent.
            this.Dispose(true);
        }

        /// <summary>
        /// The rows are removed without confirmation. The grid reflects the change straight away.
        /// </summary>
        private void btnDeleteDoc_Click(object sender, EventArgs e)
        {
            this.DeleteDocument();
        }

        /// <summary>
        /// All checks and the hand-off to the parent happen in SaveDocuments.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveDocuments();
        }

        /// <summary>
        /// Keeps the displayed total in step with the tax choice, because AddDocument copies the
        /// total text rather than recomputing it.
        /// </summary>
        private void cmbTaxs_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.mskTxtTotal.Text = this.CalculateTotal().ToString("$#,#0.00");
        }

        /// <summary>
        /// The checks run in a fixed order: total, currency, tax, then concept. The first failure
        /// shows its message, moves focus to the offending control and returns false. For example,
        /// "$1,160.00" becomes "1,160.00", which parses to 1160 and passes the first check.
        /// </summary>
        private bool ValidateDocument()
        {
            // The '$' is trimmed from both ends so the formatted total can be parsed. Its
            // thousands separators are then read under the current culture.
            if (Convert.ToDouble(this.mskTxtTotal.Text.Trim(new char[] { '$' })) <= 0.0)
            {
                MessageBox.Show("El monto total debe de ser mayor a cero.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.mskTxtAmount.Focus();
                return false;
            }
            // Index 0 counts as "nothing selected" for each combo, so the first entry of every
            // list must stay a placeholder. ClearGralData resets to that entry on purpose.
            if (this.cmbCurrency.SelectedIndex <= 0)
            {
                MessageBox.Show("Favor de seleccionar un tipo de moneda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cmbCurrency.Focus();
                return false;
            }
            if (this.cmbTaxs.SelectedIndex <= 0)
            {
                MessageBox.Show("Favor de seleccionar un tipo de impuesto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cmbTaxs.Focus();
                return false;
            }
            if (this.cmbOutcomeConcept.SelectedIndex <= 0)
            {
                MessageBox.Show("Favor de seleccionar un concepto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cmbOutcomeConcept.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Requires at least one document, then gives the parent the table and closes the form.
        /// </summary>
        private void SaveDocuments()
        {
            // VisibleRowCount counts displayed rows, so rows removed with Eliminar do not count
            // toward the minimum of one.
            if (this.dgdDocs.VisibleRowCount <= 0)
            {
                // The form stays open, so the user can add a document and save again.
                MessageBox.Show("Favor de agregar al menos un documento.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The parent receives the table itself under "docsRows", including any rows marked
                // as deleted.
                base.ParentForm.Variables.Add("docsRows", ((DataView) this.dgdDocs.DataSource).Table);
                // The form is disposed only after the table has been handed to the parent.
                this.Dispose(true);
            }
        }
    }
}
