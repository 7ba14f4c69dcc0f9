using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using Pritelor.Suite;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Erp.Forms;

using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms.Compras.Components
{
    public class QuoteProcess : UserControl
    {
        #region Delegates
        public delegate void ButtonApply(Object sender, EventArgs e);
        [Browsable(true)]
        public event ButtonApply OnButtonApply;
        #endregion
        #region Controls
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblQuotationProcess;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblReqCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCode;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.Label lblDate;
        private Pritelor.Next.Windows.Forms.ComboBox cmbType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCurrency;
        private System.Windows.Forms.DateTimePicker dtpQtnProc;
        private System.Windows.Forms.Button buttonApply;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtReqCode;
        #endregion
        #region Variables
        private System.ComponentModel.Container components = null;
        private DataHelper dataHelper = null;
        private SqlHelper sqlHelper = null;
        private QuotationOperation quoteOperation = null;
        private Hashtable quotes = null;
        private String process_id;
        private Boolean is_Succes = false;
        private String qt_proc_local_code;
        #endregion

        #region [ -- Constructor -- ]

        public QuoteProcess()
        {
            InitializeComponent();
            this.dataHelper = new DataHelper();
            this.sqlHelper = new SqlHelper();
            this.quotes = new Hashtable();
            this.quoteOperation = new QuotationOperation();
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteProcess));
            this.lblQuotationProcess = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblReqCode = new System.Windows.Forms.Label();
            this.mskTxtCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
            this.dtpQtnProc = new System.Windows.Forms.DateTimePicker();
            this.buttonApply = new System.Windows.Forms.Button();
            this.mskTxtReqCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // lblQuotationProcess
            // 
            this.lblQuotationProcess.Location = new System.Drawing.Point(7, 7);
            this.lblQuotationProcess.Name = "lblQuotationProcess";
            this.lblQuotationProcess.Size = new System.Drawing.Size(120, 18);
            this.lblQuotationProcess.TabIndex = 0;
            this.lblQuotationProcess.Text = "Proceso de Cotización";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(114, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 3);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 31);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(56, 16);
            this.lblCode.TabIndex = 2;
            this.lblCode.Text = "Código:";
            // 
            // lblReqCode
            // 
            this.lblReqCode.Location = new System.Drawing.Point(12, 55);
            this.lblReqCode.Name = "lblReqCode";
            this.lblReqCode.Size = new System.Drawing.Size(87, 16);
            this.lblReqCode.TabIndex = 3;
            this.lblReqCode.Text = "Código de Req.:";
            // 
            // mskTxtCode
            // 
            this.mskTxtCode.AllowBlank = true;
            this.mskTxtCode.AllowQuotes = false;
            this.mskTxtCode.ExpErrorMessage = "";
            this.mskTxtCode.Expression = "";
            this.mskTxtCode.ForceValidation = false;
            this.mskTxtCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtCode.Max = 1.7976931348623157E+308;
            this.mskTxtCode.Min = 0;
            this.mskTxtCode.Name = "mskTxtCode";
            this.mskTxtCode.RangeValidator = false;
            this.mskTxtCode.ReadOnly = true;
            this.mskTxtCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtCode.TabIndex = 0;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(264, 34);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(46, 16);
            this.lblType.TabIndex = 5;
            this.lblType.Text = "Tipo:";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(264, 55);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(50, 16);
            this.lblCurrency.TabIndex = 6;
            this.lblCurrency.Text = "Moneda:";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(516, 34);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(48, 16);
            this.lblDate.TabIndex = 7;
            this.lblDate.Text = "Fecha:";
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(364, 29);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(140, 21);
            this.cmbType.TabIndex = 2;
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.Location = new System.Drawing.Point(364, 53);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(140, 21);
            this.cmbCurrency.TabIndex = 3;
            // 
            // dtpQtnProc
            // 
            this.dtpQtnProc.CustomFormat = "dd/MMM/yyyy";
            this.dtpQtnProc.Enabled = false;
            this.dtpQtnProc.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpQtnProc.Location = new System.Drawing.Point(562, 30);
            this.dtpQtnProc.Name = "dtpQtnProc";
            this.dtpQtnProc.Size = new System.Drawing.Size(140, 20);
            this.dtpQtnProc.TabIndex = 4;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(618, 82);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 5;
            this.buttonApply.Text = "Aplicar";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // mskTxtReqCode
            // 
            this.mskTxtReqCode.AllowBlank = true;
            this.mskTxtReqCode.AllowQuotes = false;
            this.mskTxtReqCode.ExpErrorMessage = "";
            this.mskTxtReqCode.Expression = "";
            this.mskTxtReqCode.ForceValidation = false;
            this.mskTxtReqCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtReqCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtReqCode.Max = 1.7976931348623157E+308;
            this.mskTxtReqCode.Min = 0;
            this.mskTxtReqCode.Name = "mskTxtReqCode";
            this.mskTxtReqCode.RangeValidator = false;
            this.mskTxtReqCode.ReadOnly = true;
            this.mskTxtReqCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtReqCode.TabIndex = 1;
            // 
            // QuoteProcess
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.mskTxtReqCode);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.dtpQtnProc);
            this.Controls.Add(this.cmbCurrency);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.mskTxtCode);
            this.Controls.Add(this.lblReqCode);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.lblQuotationProcess);
            this.Controls.Add(this.groupBox1);
            this.Name = "QuoteProcess";
            this.Size = new System.Drawing.Size(706, 110);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        #region [ -- Methods -- ]
        #region membes
        private void UpdateQuoteProcess()
        {
            ///se actualiza los datos del proceso de cotización
            if (this.cmbType.SelectedIndex == 0)
            {
                String message = "Favor de seleccionar el tipo del proceso de cotización.";

                MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbType.Focus();
            }
            else if (this.cmbCurrency.SelectedIndex == 0)
            {
                String message = "Favor de seleccionar el tipo de moneda a manejar en el proceso de cotización.";

                MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbCurrency.Focus();
            }
            else
            {
                String message = "Esta por aplicar las reglas del proceso de cotización.\n";
                message += "Esta seguro de manejar el proceso como tipo de " + cmbType.Text + "\n";
                message += "y tipo moneda " + cmbCurrency.Text + "?\n";
                
                if (MessageBox.Show(message, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.quoteOperation.DataHelper = this.dataHelper;

                    this.quotes.Clear();
                    this.quotes.Add("@type@", this.cmbType.SelectedValue.ToString(), "False");
                    this.quotes.Add("@currency_id@", this.cmbCurrency.SelectedValue.ToString(), "False");
                    this.quotes.Add("@local_code@", this.QuotationLocalCode, "True");
                    this.quotes.Add("@qtn_proc_initialized@", "1", "True");

                    if (this.quoteOperation.UpdateQuoteProcess(this.quotes) == true)
                    {
#if !PDA
                        this.buttonApply.Visible = false;
                        this.cmbType.Enabled = false;
                        this.cmbCurrency.Enabled = false;
#endif
                        this.is_Succes = true;
                        OnButtonApply(this, EventArgs.Empty);
                    }
                }
            }
        }

        public void ButtonApplyEnabled(Boolean enabled)
        {
            this.buttonApply.Enabled = enabled;
        }

        public void LoadQuotationProcess(String qt_proc_id, String proc_code, String req_code, String procDate)
        {
            try
            {
                /// se carga el formulario para comenzar el Proceso de Cotización
                this.process_id = qt_proc_id;
                this.is_Succes = false;
#if !PDA
                this.buttonApply.Visible = true;
                this.mskTxtCode.Text = proc_code;
                this.mskTxtReqCode.Text = req_code;

                #region type combobox
                this.sqlHelper.ComboBox(this.cmbType,
                    "qtn_process_type", "qtp_type_id", "name",
                    "-1", null,
                    "ORDER BY name");
                #endregion
                #region currency combobox
                this.sqlHelper.ComboBox(this.cmbCurrency,
                    "currency", "currency_id", "name",
                    "-1", null,
                    "ORDER BY name");
                #endregion
                this.dtpQtnProc.Text = procDate;
                cmbType.Enabled = true;
                cmbCurrency.Enabled = true;
#endif
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void LoadQuotationProcess(String qt_proc_id, String proc_code, String req_code, String type, String currency, String procDate)
        {
            try
            {
                /// se carga el formulario para comenzar el Proceso de Cotización
                this.process_id = qt_proc_id;
#if !PDA
                this.mskTxtCode.Text = proc_code;
                this.mskTxtReqCode.Text = req_code;
                this.buttonApply.Visible = false;

                #region type combobox
                this.sqlHelper.ComboBox(this.cmbType,
                    "qtn_process_type", "qtp_type_id", "name",
                    "-1", null,
                    "ORDER BY name");
                this.cmbType.SelectedValue = (type != null ? type : "-1");
                this.cmbType.Enabled = false;
                #endregion
                #region currency combobox
                this.sqlHelper.ComboBox(this.cmbCurrency,
                    "currency", "currency_id", "name",
                    "-1", null,
                    "ORDER BY name");
                this.cmbCurrency.SelectedValue = (currency != null ? currency : "-1");
                this.cmbCurrency.Enabled = false;
                #endregion

                this.dtpQtnProc.Text = procDate;
#endif
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region events
        private void buttonApply_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.UpdateQuoteProcess();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion

        #region [ -- Properties -- ]
        public DataHelper DataHelper
        {
            get { return this.dataHelper; }
            set { this.dataHelper = value; }
        }

        public String QuotationLocalCode
        {
            get { return qt_proc_local_code; }
            set { qt_proc_local_code = value; }
        }

        public SqlHelper SqlHelper
        {
            get { return this.sqlHelper; }
            set { this.sqlHelper = value; }
        }

        public Boolean Is_Success
        {
            get { return this.is_Succes; }
        }

        public int Currency_ID
        {
            get { return Convert.ToInt32(this.cmbCurrency.SelectedValue.ToString()); }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbType
        {
            get { return this.cmbType; }
            set { this.cmbType = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbCurrency
        {
            get { return this.cmbCurrency; }
            set { this.cmbCurrency = value; }
        }
        #endregion
    }
}
