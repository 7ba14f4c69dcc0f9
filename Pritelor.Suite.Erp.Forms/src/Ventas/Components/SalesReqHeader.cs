/*
 * Holds the header fields of a requisition in a WinForms control: ID, folio, two dates, author,
 * comments, warehouse and store. The host calls InitCombos to fill the warehouse and store lists,
 * then either SetNewID for a new record or LoadReqHeader to fill the fields by sequence id, and
 * later SaveReqHeader to insert or update. Every database call goes through the shared sqlHelper
 * and dataHelper fields, which the host may replace through properties. The reqs table is cleared
 * and refilled as the parameter set before each operation. Choosing a warehouse rewrites the folio
 * from the date and sequence parts of its current text.
 */
namespace Pritelor.Suite.Erp.Forms.Ventas.Components
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Pritelor.Api.Database;
    using Pritelor.Next.Collections;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.Operations;

    public class SalesReqHeader : UserControl
    {
        #region Attributes

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblNPGeneralData;
        private System.Windows.Forms.GroupBox separatorNP;
        private System.Windows.Forms.DateTimePicker dtpRequiredDate;
        private System.Windows.Forms.DateTimePicker dtpRequisitionDate;
        private SqlHelper sqlHelper;
        private DataHelper dataHelper;
        /// <summary>
        /// Receives dataHelper as its DataHelper at the start of every save and load, so a helper
        /// swapped through the property is used from the next call on.
        /// </summary>
        private RequisitionOperation reqsOperation;
        /// <summary>
        /// Parameter set for the requisition operations, cleared before each use; each Add passes a
        /// placeholder name, a value and a "True" or "False" string.
        /// </summary>
        private Hashtable reqs;
        private DataTable dtReqHeader;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtReqID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtElaborado;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtObservaciones;
        private Label label1;
        private Label label8;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDestination;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSequenceId;
        private Label lblSuc;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSuc;
        private Label label2;
        #endregion /Attributes

        #region Constructor

        /// <summary>
        /// The helpers are built after InitializeComponent; a host that wants shared helpers must
        /// assign SqlHelper and DataHelper before calling InitCombos, SetNewID, LoadReqHeader or
        /// SaveReqHeader.
        /// </summary>
        public SalesReqHeader()
        {
            InitializeComponent();
            this.sqlHelper = new SqlHelper();
            this.dataHelper = new DataHelper();
            this.reqsOperation = new RequisitionOperation();
            this.reqs = new Hashtable();
            this.dtReqHeader = new DataTable();
        }
        #endregion /Constructor

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components is released here; base.Dispose disposes the child controls added in
            // InitializeComponent.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private System.ComponentModel.Container components = null;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesReqHeader));
            this.label7 = new System.Windows.Forms.Label();
            this.dtpRequiredDate = new System.Windows.Forms.DateTimePicker();
            this.dtpRequisitionDate = new System.Windows.Forms.DateTimePicker();
            this.mskTxtReqID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblNPGeneralData = new System.Windows.Forms.Label();
            this.separatorNP = new System.Windows.Forms.GroupBox();
            this.mskTxtElaborado = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtObservaciones = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbDestination = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtSequenceId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSuc = new System.Windows.Forms.Label();
            this.cmbSuc = new Pritelor.Next.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(610, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 198;
            this.label7.Tag = "Llave";
            this.label7.Text = "Elaboró:";
            // 
            // dtpRequiredDate
            // 
            this.dtpRequiredDate.Checked = false;
            this.dtpRequiredDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpRequiredDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRequiredDate.Location = new System.Drawing.Point(392, 52);
            this.dtpRequiredDate.Name = "dtpRequiredDate";
            this.dtpRequiredDate.Size = new System.Drawing.Size(140, 20);
            this.dtpRequiredDate.TabIndex = 194;
            // 
            // dtpRequisitionDate
            // 
            this.dtpRequisitionDate.Checked = false;
            this.dtpRequisitionDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpRequisitionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRequisitionDate.Location = new System.Drawing.Point(392, 28);
            this.dtpRequisitionDate.Name = "dtpRequisitionDate";
            this.dtpRequisitionDate.Size = new System.Drawing.Size(140, 20);
            this.dtpRequisitionDate.TabIndex = 193;
            // 
            // mskTxtReqID
            // 
            this.mskTxtReqID.AllowBlank = true;
            this.mskTxtReqID.AllowQuotes = false;
            this.mskTxtReqID.ExpErrorMessage = "";
            this.mskTxtReqID.Expression = "";
            this.mskTxtReqID.ForceValidation = false;
            this.mskTxtReqID.Location = new System.Drawing.Point(46, 52);
            this.mskTxtReqID.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
            this.mskTxtReqID.Max = double.MaxValue;
            this.mskTxtReqID.Min = ((double)(0));
            this.mskTxtReqID.Name = "mskTxtReqID";
            this.mskTxtReqID.RangeValidator = false;
            this.mskTxtReqID.ReadOnly = true;
            this.mskTxtReqID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtReqID.TabIndex = 189;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(278, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 16);
            this.label9.TabIndex = 192;
            this.label9.Text = "Fecha de requerida:";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(278, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(112, 16);
            this.label10.TabIndex = 191;
            this.label10.Text = "Fecha de requisición:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 16);
            this.label12.TabIndex = 187;
            this.label12.Text = "Folio:";
            // 
            // lblNPGeneralData
            // 
            this.lblNPGeneralData.AutoSize = true;
            this.lblNPGeneralData.Location = new System.Drawing.Point(4, 4);
            this.lblNPGeneralData.Name = "lblNPGeneralData";
            this.lblNPGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblNPGeneralData.TabIndex = 185;
            this.lblNPGeneralData.Tag = "Datos Generales";
            this.lblNPGeneralData.Text = "Datos Generales";
            // 
            // separatorNP
            // 
            this.separatorNP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorNP.Location = new System.Drawing.Point(26, 12);
            this.separatorNP.Name = "separatorNP";
            this.separatorNP.Size = new System.Drawing.Size(960, 4);
            this.separatorNP.TabIndex = 186;
            this.separatorNP.TabStop = false;
            // 
            // mskTxtElaborado
            // 
            this.mskTxtElaborado.AllowBlank = true;
            this.mskTxtElaborado.AllowQuotes = false;
            this.mskTxtElaborado.ExpErrorMessage = "";
            this.mskTxtElaborado.Expression = "";
            this.mskTxtElaborado.ForceValidation = false;
            this.mskTxtElaborado.Location = new System.Drawing.Point(704, 28);
            this.mskTxtElaborado.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
            this.mskTxtElaborado.Max = double.MaxValue;
            this.mskTxtElaborado.Min = ((double)(0));
            this.mskTxtElaborado.Name = "mskTxtElaborado";
            this.mskTxtElaborado.RangeValidator = false;
            this.mskTxtElaborado.Size = new System.Drawing.Size(140, 20);
            this.mskTxtElaborado.TabIndex = 201;
            // 
            // mskTxtObservaciones
            // 
            this.mskTxtObservaciones.AllowBlank = true;
            this.mskTxtObservaciones.AllowQuotes = false;
            this.mskTxtObservaciones.ExpErrorMessage = "";
            this.mskTxtObservaciones.Expression = "";
            this.mskTxtObservaciones.ForceValidation = false;
            this.mskTxtObservaciones.Location = new System.Drawing.Point(106, 78);
            this.mskTxtObservaciones.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
            this.mskTxtObservaciones.Max = double.MaxValue;
            this.mskTxtObservaciones.Min = ((double)(0));
            this.mskTxtObservaciones.Name = "mskTxtObservaciones";
            this.mskTxtObservaciones.RangeValidator = false;
            this.mskTxtObservaciones.Size = new System.Drawing.Size(426, 20);
            this.mskTxtObservaciones.TabIndex = 206;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 16);
            this.label1.TabIndex = 205;
            this.label1.Text = "Observaciones:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(610, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 16);
            this.label8.TabIndex = 204;
            this.label8.Text = "Almacén origen:";
            // 
            // cmbDestination
            // 
            this.cmbDestination.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDestination.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDestination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDestination.DropDownWidth = 240;
            this.cmbDestination.ItemHeight = 13;
            this.cmbDestination.Location = new System.Drawing.Point(704, 52);
            this.cmbDestination.Name = "cmbDestination";
            this.cmbDestination.Size = new System.Drawing.Size(140, 21);
            this.cmbDestination.TabIndex = 203;
            this.cmbDestination.SelectedIndexChanged += new System.EventHandler(this.cmbDestination_SelectedIndexChanged);
            // 
            // mskTxtSequenceId
            // 
            this.mskTxtSequenceId.AllowBlank = true;
            this.mskTxtSequenceId.AllowQuotes = false;
            this.mskTxtSequenceId.ExpErrorMessage = "";
            this.mskTxtSequenceId.Expression = "";
            this.mskTxtSequenceId.ForceValidation = false;
            this.mskTxtSequenceId.Location = new System.Drawing.Point(46, 28);
            this.mskTxtSequenceId.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
            this.mskTxtSequenceId.Max = double.MaxValue;
            this.mskTxtSequenceId.Min = ((double)(0));
            this.mskTxtSequenceId.Name = "mskTxtSequenceId";
            this.mskTxtSequenceId.RangeValidator = false;
            this.mskTxtSequenceId.ReadOnly = true;
            this.mskTxtSequenceId.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSequenceId.TabIndex = 208;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 16);
            this.label2.TabIndex = 207;
            this.label2.Text = "ID:";
            // 
            // lblSuc
            // 
            this.lblSuc.Location = new System.Drawing.Point(610, 79);
            this.lblSuc.Name = "lblSuc";
            this.lblSuc.Size = new System.Drawing.Size(91, 16);
            this.lblSuc.TabIndex = 210;
            this.lblSuc.Text = "Sucursal:";
            // 
            // cmbSuc
            // 
            this.cmbSuc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSuc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSuc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSuc.DropDownWidth = 240;
            this.cmbSuc.ItemHeight = 13;
            this.cmbSuc.Location = new System.Drawing.Point(704, 77);
            this.cmbSuc.Name = "cmbSuc";
            this.cmbSuc.Size = new System.Drawing.Size(140, 21);
            this.cmbSuc.TabIndex = 209;
            // 
            // SalesReqHeader
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.lblSuc);
            this.Controls.Add(this.cmbSuc);
            this.Controls.Add(this.mskTxtSequenceId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mskTxtObservaciones);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbDestination);
            this.Controls.Add(this.mskTxtElaborado);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtpRequiredDate);
            this.Controls.Add(this.dtpRequisitionDate);
            this.Controls.Add(this.mskTxtReqID);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblNPGeneralData);
            this.Controls.Add(this.separatorNP);
            this.Name = "SalesReqHeader";
            this.Size = new System.Drawing.Size(990, 106);
            this.Load += new System.EventHandler(this.SalesReqHeader_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// A new requisition sends every header field to InsertRecipeRequisitions; an existing one
        /// sends only status and sequence id to UpdateRecipeRequisition, so other fields edited on
        /// screen are not written by an update. transEvent is stored as the status. A failed
        /// operation throws with dataHelper.exception in the message, and the catch turns that and
        /// any other error into a single warning box and a false result.
        /// </summary>
        public bool SaveReqHeader(bool is_NewReq, string transEvent)
        {
            try
            {
                this.reqs.Clear();
                this.reqsOperation.DataHelper = this.dataHelper;

                if (is_NewReq)
                {
                    this.reqs.Add("@folio_id@", this.mskTxtReqID.Text, "True");
                    // Dates are sent as four-digit year, month and day separated by slashes,
                    // whatever the pickers show on screen.
                    this.reqs.Add("@date_ordered@", this.dtpRequisitionDate.Value.ToString("yyyy/MM/dd"), "True");
                    this.reqs.Add("@date_required@", this.dtpRequiredDate.Value.ToString("yyyy/MM/dd"), "True");
                    this.reqs.Add("@elaborated_by@", this.mskTxtElaborado.Text, "True");
                    this.reqs.Add("@comments@", this.mskTxtObservaciones.Text, "True");
                    this.reqs.Add("@status@", transEvent, "True");
                    this.reqs.Add("@sequence_id@", this.mskTxtSequenceId.Text, "False");
                    // With no warehouse selected, SelectedValue is null and ToString throws, so
                    // the catch reports the save as failed.
                    this.reqs.Add("@wrhs_id@", this.cmbDestination.SelectedValue.ToString(), "False");
                    // The store value is passed as the raw SelectedValue object, unlike the
                    // warehouse, which is converted to a string.
                    this.reqs.Add("@store_id@", this.cmbSuc.SelectedValue, "False");

                    if (this.reqsOperation.InsertRecipeRequisitions(this.reqs))
                        return true;
                    else
                        throw new Exception("ERROR DE ENCABEZADO DATAHELPER EXCEPTION: " + dataHelper.exception.ToString());
                }
                else
                {
                    // The update is keyed by sequence id and changes only the status.
                    this.reqs.Add("@status@", transEvent, "True");
                    this.reqs.Add("@sequence_id@", this.mskTxtSequenceId.Text, "False");

                    if (this.reqsOperation.UpdateRecipeRequisition(this.reqs))
                        return true;
                    else
                        throw new Exception("ERROR DE ENCABEZADO DATAHELPER EXCEPTION: " + dataHelper.exception.ToString());
                    
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                MessageBox.Show("Se genero un error al intentar guardar\nel encabezado de la requisición.", "Aviso",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Searches by sequence id and fills the fields from the first row returned by
        /// dataHelper.Next. A failed search shows the warning directly; a search with no row throws
        /// into the catch. Either way the caller gets false after exactly one warning.
        /// </summary>
        public bool LoadReqHeader(int reqID)
        {
            try
            {
                this.reqs.Clear();
                this.reqs.Add("@sequence_id@", reqID, "False");
                this.reqsOperation.DataHelper = this.dataHelper;

                if (this.reqsOperation.SearchRecipeRequisitions(this.reqs))
                {
                    if (this.dataHelper.Next())
                    {
                        this.mskTxtReqID.Text = this.dataHelper.FieldValue("folio_id").ToString();
                        // If this changes the selected index, cmbDestination_SelectedIndexChanged
                        // runs and rebuilds the folio set on the previous line from its date and
                        // sequence parts.
                        this.cmbDestination.SelectedValue = this.dataHelper.FieldValue("wrhs_id").ToString();
                        // Dates are converted to text in the same dd/MMM/yyyy format the pickers
                        // use.
                        this.dtpRequiredDate.Text = Convert.ToDateTime(this.dataHelper.FieldValue("date_required")).ToString("dd/MMM/yyyy");
                        this.dtpRequisitionDate.Text = Convert.ToDateTime(this.dataHelper.FieldValue("date_ordered")).ToString("dd/MMM/yyyy");
                        this.mskTxtObservaciones.Text = this.dataHelper.FieldValue("comments").ToString();
                        this.mskTxtElaborado.Text = this.dataHelper.FieldValue("elaborated_by").ToString();
                        this.mskTxtSequenceId.Text = this.dataHelper.FieldValue("sequence_id").ToString();
                        this.cmbSuc.SelectedValue = this.dataHelper.FieldValue("store_id");
                        

                        return true;
                    }
                    else
                        throw new Exception("Error de encabezado");
                }

                MessageBox.Show("Se genero un error al intentar cargar el\nencabezado de la requisición",
                                "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            catch (Exception ex)
            {
                ex.ToString();
                MessageBox.Show("Se genero un error al intentar cargar el\nencabezado de la requisición",
                                "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Takes the next value of the sq_requisitions sequence as the ID and builds an "RC-" folio
        /// from today's yyMMdd and that ID. The warehouse handler depends on this dash-separated
        /// shape to find the date and sequence again.
        /// </summary>
        public void SetNewID()
        {
            this.mskTxtSequenceId.Text = this.sqlHelper.NextValue("sq_requisitions").ToString();
            this.mskTxtReqID.Text = "RC-" + DateTime.Now.ToString("yyMMdd") + "-" + this.mskTxtSequenceId.Text;
        }

        /// <summary>
        /// The warehouse query also selects code, which cmbDestination_SelectedIndexChanged reads
        /// from the selected row. Both lists get "-1" as an extra argument. Any failure is
        /// swallowed and the lists stay as they were.
        /// </summary>
        public void InitCombos()
        {
            try
            {
                this.sqlHelper.ComboBoxDataRow(this.cmbDestination, "SELECT wrhs_id, code, name FROM warehouses WHERE deleted <> '1' ORDER BY name",
                                               "wrhs_id", "name", "-1");
                this.sqlHelper.ComboBox(this.cmbSuc, "stores", "store_id", "name", "-1", null, " ORDER BY name");
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        private void cmbDestination_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The folio is expected as "prefix-yyMMdd-sequence". dateStart is the start of the six
                // date digits just before the last dash, and sequenceStart is the start of the sequence
                // after it. For "RC-240315-57" the last dash is at 9, so dateStart is 3 ("240315") and
                // sequenceStart is 10 ("57"). If the text has no dash, dateStart is negative, Substring throws,
                // and the catch leaves the folio unchanged.
                int dateStart = this.mskTxtReqID.Text.LastIndexOf("-") - 6; //Indice de +inicio+ para extraer la fecha de la cadena
                int sequenceStart = this.mskTxtReqID.Text.LastIndexOf("-") + 1; //Indice de +inicio+ para extraer ID de la cadena
                int longId = this.mskTxtReqID.Text.Length; //Calcula longitud de la cadena original

                // Index 0 rebuilds the folio without a warehouse code. With code "A1",
                // "RC-240315-57" becomes "RQ-A1240315-57"; on a later change the last dash is at
                // 11, so dateStart is 5 and "240315" and "57" are recovered again.
                if (this.cmbDestination.SelectedIndex > 0)
                {
                    DataRow dr = this.cmbDestination.GetSelectedDataRow();
                    this.mskTxtReqID.Text = "RQ-" + dr["code"].ToString() + this.mskTxtReqID.Text.Substring(dateStart, 6) + "-"
                                            + this.mskTxtReqID.Text.Substring(sequenceStart, longId - sequenceStart);
                }
                else
                    this.mskTxtReqID.Text = "RQ-" + this.mskTxtReqID.Text.Substring(dateStart, 6) + "-"
                                                + this.mskTxtReqID.Text.Substring(sequenceStart, longId - sequenceStart);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// The store combo is left as it is. Setting index 0 can fire the warehouse handler on the
        /// now empty folio, where dateStart is -7, so the handler's catch leaves the folio empty.
        /// </summary>
        public void ClearAllFields()
        {
            this.mskTxtReqID.Text = "";
            this.mskTxtElaborado.Text = "";
            this.mskTxtSequenceId.Text = "";
            this.mskTxtObservaciones.Text = "";
            this.cmbDestination.SelectedIndex = 0;
            this.dtpRequiredDate.Value = DateTime.Now;
            this.dtpRequisitionDate.Value = DateTime.Now;
        }

        /// <summary>
        /// true disables and false enables the six editable inputs; the ID and folio boxes stay
        /// read-only either way.
        /// </summary>
        public void DisableAllFields(bool flag)
        {
            if(flag)
            {
                this.cmbDestination.Enabled = false;
                this.mskTxtObservaciones.Enabled = false;
                this.mskTxtElaborado.Enabled = false;
                this.dtpRequiredDate.Enabled = false;
                this.dtpRequisitionDate.Enabled = false;
                this.cmbSuc.Enabled = false;
            }
            else
            {
                this.cmbDestination.Enabled = true;
                this.mskTxtObservaciones.Enabled = true;
                this.mskTxtElaborado.Enabled = true;
                this.dtpRequiredDate.Enabled = true;
                this.dtpRequisitionDate.Enabled = true;
                this.cmbSuc.Enabled = true;
            }
        }

        private void SalesReqHeader_Load(object sender, EventArgs e)
        {

        }
        #region Properties

        /// <summary>
        /// Replacing the helper affects the SQL calls made after the assignment.
        /// </summary>
        public SqlHelper SqlHelper
        {
            get { return this.sqlHelper; }
            set { this.sqlHelper = value; }
        }

        /// <summary>
        /// Assigned to reqsOperation at the start of each save and load, and read there for the
        /// rows and the error text.
        /// </summary>
        public DataHelper DataHelper
        {
            get { return this.dataHelper; }
            set { this.dataHelper = value; }
        }

        /// <summary>
        /// Permite obtener o dar
        /// </summary>
        public Pritelor.Next.Windows.Forms.ComboBox CmbDestination
        {
            // Like the other control properties, the setter only changes which control this class
            // reads and writes; the control added to Controls in InitializeComponent stays on
            // screen.
            get { return this.cmbDestination; }
            set { this.cmbDestination = value; }
        }

        /// <summary>
        /// Permite obtener o dar
        /// </summary>
        public Pritelor.Next.Windows.Forms.MaskedTextBox MskTxtReqId
        {
            get { return this.mskTxtReqID; }
            set { this.mskTxtReqID = value; }
        }

        /// <summary>
        /// Permite obtener o dar
        /// </summary>
        public Pritelor.Next.Windows.Forms.MaskedTextBox MskTxtSequenceID
        {
            get { return this.mskTxtSequenceId; }
            set { this.mskTxtSequenceId = value; }
        }
        
        /// <summary>
        /// Permite obtener o dar
        /// </summary>
        public Pritelor.Next.Windows.Forms.MaskedTextBox MskTxtObservaciones
        {
            get { return this.mskTxtObservaciones; }
            set { this.mskTxtObservaciones = value; }
        }

        /// <summary>
        /// Permite obtener o dar
        /// </summary>
        public Pritelor.Next.Windows.Forms.MaskedTextBox MskTxtElaborado
        {
            get { return this.mskTxtElaborado; }
            set { this.mskTxtElaborado = value; }
        }

        /// <summary>
        /// Permite obtener o dar
        /// </summary>
        public DateTimePicker DtpRequisitionDate
        {
            get { return this.dtpRequisitionDate; }
            set { this.dtpRequisitionDate = value; }
        }

        /// <summary>
        /// Permite obtener o dar
        /// </summary>
        public DateTimePicker DtpRequiredDate
        {
            get { return this.dtpRequiredDate; }
            set { this.dtpRequiredDate = value; }
        }

        /// <summary>
        /// Exposes cmbSuc, the store list filled from the stores table in InitCombos.
        /// </summary>
        public Next.Windows.Forms.ComboBox CmbStores
        {
            get { return this.cmbSuc; }
            set { this.cmbSuc = value; }
        }

        #endregion /Properties
    }
}
