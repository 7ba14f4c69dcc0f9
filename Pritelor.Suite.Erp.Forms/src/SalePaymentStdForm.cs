/*
 * Lets the user search sale payments and start a new one on a tabbed form. For a search,
 * PrepareSearchParameters turns each filled search control into a filter entry. SearchPayments
 * runs the payment search and then the totals search, binding each result to its grid. It then
 * rewrites the totals row from the rows actually returned. PrepareToAdd swaps the tabs so only the
 * new-payment page shows, clears the entry fields through ResetAdmnFields, and picks a currency
 * and exchange rate before loading lines. The shared DataHelper result, the adding and watching
 * flags and PayId carry state between these steps, so their order matters.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
//
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
//
//
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Core.Documents;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class SalePaymentStdForm : TemplateForm
    {
        /// <summary>
        /// Designer-created controls, laid out by InitializeComponent; most are only referenced by
        /// name from methods and event handlers.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
        private System.Windows.Forms.Label lblSchTotals;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox10;
        private Pritelor.Next.Windows.Forms.DataGrid dgdSchTotals;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelDet;
        private System.Windows.Forms.Panel panelDetButtom;
        private System.Windows.Forms.Button btnDetOk;
        private System.Windows.Forms.Panel panelDetMain;
        private System.Windows.Forms.Panel panelAdmn;
        private System.Windows.Forms.Panel panelAdmnButtom;
        private System.Windows.Forms.Panel panelAdmnMain;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Panel panelSchBasicInfo;
        private System.Windows.Forms.TabPage tabPageSchAdvaceFilters;
        private System.Windows.Forms.Panel panelSchAdvancedFilter;
        private System.Windows.Forms.Button btnDetSendMail;
        private System.Windows.Forms.Button btnDetPrint;
        private System.Windows.Forms.GroupBox separator1;
        private System.Windows.Forms.Button btnADMNSendMail;
        private System.Windows.Forms.CheckBox chkBoxAdmnSendMail;
        private System.Windows.Forms.Button btnAdmnCancel;
        private System.Windows.Forms.Button btnAdmnSave;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox14;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnCustomerName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnCustomerID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnCustomerBalance;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnCode;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnStatus;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnAdmnCustomerID;
        private System.Windows.Forms.Label lblAdmnCustomerBalance;
        private System.Windows.Forms.Label lblAdmnStatus;
        private System.Windows.Forms.Label lblAdmnCode;
        private System.Windows.Forms.Label lblAdmnClientInfo;
        private System.Windows.Forms.Panel panelAdmnHeaderTop;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lblSchDocumentID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchDocumentID;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnSchDocumentID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchDocumentTypeID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchReference;
        private System.Windows.Forms.Label lblSchReference;
        private System.Windows.Forms.Label lblSchDocumentTypeID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCode;
        private System.Windows.Forms.Label lblSchCode;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnSchCustomerID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCustomerID;
        private System.Windows.Forms.Label lblBasicInfo;
        private System.Windows.Forms.GroupBox groupBox4;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnDescription;
        private System.Windows.Forms.Label lblAdmnDescription;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnTotal;
        private System.Windows.Forms.Label lblAdmnTotal;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnCurrency;
        private System.Windows.Forms.Label lblAdmnCurrency;
        private System.Windows.Forms.Label lblAdmnCreateDate;
        private System.Windows.Forms.DateTimePicker dtpAdmnCreateDate;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnReference;
        private System.Windows.Forms.Label lblAdmnReference;
        private System.Windows.Forms.Panel panelAdmnConcepts;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnAppTotal;
        private System.Windows.Forms.Label lblAdmnAppTotal;
        private System.Windows.Forms.TabPage tabPageNewPayment;
        private System.Windows.Forms.TabPage tabPageEditPayment;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Pritelor.Next.Windows.Forms.DataGrid dataGrid1;
        private Pritelor.Next.Windows.Forms.DataGrid dataGrid2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label lblAdmnBasicInfo;
        private System.Windows.Forms.Label lblAdmnPaymenTypeID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetAppTotal;
        private System.Windows.Forms.Label lblDetAppTotal;
        private System.Windows.Forms.Label lblDetPaymenTypeID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetDescription;
        private System.Windows.Forms.Label lblDetDescription;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetTotal;
        private System.Windows.Forms.Label lblDetTotal;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetCurrency;
        private System.Windows.Forms.Label lblDetCurrency;
        private System.Windows.Forms.Label lblDetCreateDate;
        private System.Windows.Forms.DateTimePicker dtpDetCreateDate;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetReference;
        private System.Windows.Forms.Label lblDetBasicInfo;
        private System.Windows.Forms.Label lblDetReference;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetCustomerBalance;
        private System.Windows.Forms.Label lblDetCustomerBalance;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetCustomerName;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnDetCustomerID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetCustomerID;
        private System.Windows.Forms.Label lblDetStatus;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetCode;
        private System.Windows.Forms.Label lblDetCode;
        private System.Windows.Forms.Label lblADetClientInfo;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetStatus;
        private System.Windows.Forms.Panel panelDetHeaderTop;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchStatus;
        private System.Windows.Forms.Label lblSchStatus;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchType;
        private System.Windows.Forms.Label lblSchType;
        private System.Windows.Forms.Label lblSchCreatedDateMax;
        private System.Windows.Forms.DateTimePicker dtpSchCreatedDateMax;
        private System.Windows.Forms.DateTimePicker dtpSchCreatedDateMin;
        private System.Windows.Forms.Label lblSchCreatedDateMin;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnType;
        private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnPaymentLines;
        private System.Windows.Forms.CheckBox chkBoxAutomaticCalc;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnCustomerCreditBalance;
        private System.Windows.Forms.Label lblAdmnCustomerCreditBalance;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnBankAccount;
        private System.Windows.Forms.Label lblAdmnBankAccount;
        private System.Windows.Forms.Label lblSchBankAccount;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchBankAccount;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetBankAccount;
        private System.Windows.Forms.Label lblDetBankAccount;
        private Pritelor.Next.Windows.Forms.DataGrid dgdDetPaymentLines;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetCustomerCreditBalance;
        private System.Windows.Forms.Label lblDetCustomerCreditBalance;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetType;
        private System.Windows.Forms.Button btnDetCancel;
        private Pritelor.Next.Windows.Forms.ComboBox cmbTotalCurrency;
        private System.Windows.Forms.Label lblCurr;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskExchangeRate;
        private System.Windows.Forms.Label lblExchange;
        private System.Windows.Forms.Label lblCurrAppy;
        private System.Windows.Forms.Label lblCurr2;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTotalBaseCurrency;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkMantain;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCurrency;
        private System.Windows.Forms.Label lblCurrency;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskDetExchangeRate;
        private System.Windows.Forms.Label lblExchge;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskDetTotalBaseCurrency;
        private System.Windows.Forms.Label label2;
        private Pritelor.Next.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.Label lblBank;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetBank;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkIncome;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
        private System.Windows.Forms.Label lblAdmnTotals;
        private Pritelor.Next.Windows.Forms.DataGrid dgdTotals;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
        private System.Windows.Forms.Button btnSchCancel;
        private System.Windows.Forms.Button btnSchAdd;
        private System.Windows.Forms.Button btnSchDetail;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
        /// <summary>
        /// Holds the latest payment search result; SearchPayments also sums it to rebuild the
        /// totals row.
        /// </summary>
        private System.Data.DataTable DataTable;
        private System.Data.DataTable DataTablePaymentLines;
        private System.Data.DataTable DataTableDetLines;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle50;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle53;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle56;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle63;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle66;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle70;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle69;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle71;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle72;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle74;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle76;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle78;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle80;
        private System.Windows.Forms.Label lblFilterStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbFilterStore;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle82;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle81;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle83;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle84;
        private System.Windows.Forms.Label label4;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle85;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle86;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle88;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle87;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle89;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle90;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle92;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle93;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle95;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle94;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle96;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle97;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle98;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle99;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle101;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle100;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle102;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle103;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle104;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle105;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle107;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle106;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle108;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle109;
        private System.Windows.Forms.Label label5;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtRfc;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskPostalCode;
        private System.Windows.Forms.Label label6;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskEmail;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle110;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle111;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle113;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle112;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle114;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle115;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskEmailDetail;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnCFDI;

        /// <summary>
        /// Exposes drillDownId, which starts at 0 until a caller sets it.
        /// </summary>
        public int DrillDownId
        {
            get { return drillDownId; }
            set { drillDownId = value; }
        }
        /// <summary>
        /// Operation objects created once per form and reused for every search and lookup.
        /// </summary>
        private SalePaymentOperation salePayOp = new SalePaymentOperation();
        private TreasuryIncome treasuryIncome = new TreasuryIncome();
        private TreasuryOperation treasuryOp = new TreasuryOperation();

        private SalePayment salePay = new SalePayment();
        private CustomerOperation customerOp = new CustomerOperation();
        private DataTable productDataTable = new DataTable();
        /// <summary>
        /// Tables created empty here so that grids can be bound before any query has filled them.
        /// </summary>
        private DataTable dtTotals = new DataTable();
        /// <summary>
        /// Totals for the current search; SearchPayments replaces it with the totals query result
        /// and then overwrites its first row.
        /// </summary>
        private DataTable DataTableSchTotals = new DataTable();
        private DataTable DataTableTotalLines = new DataTable();

        /// <summary>
        /// Numeric defaults used as plain starting values; -1 is the same value the search combos
        /// use for no selection.
        /// </summary>
        private int drillDownId = 0;
        private int customerBankAccountId = -1;
        private int payCurrID = 2;

        string customerReference = "";
        /// <summary>
        /// "-1" while a new payment is being prepared, as set in PrepareToAdd.
        /// </summary>
        string PayId = "";
        string detPayId = "";
        string affDocs = "";
        /// <summary>
        /// True once PrepareToAdd has set up the new-payment page, so repeated calls only reselect
        /// the tab instead of clearing entered data.
        /// </summary>
        bool adding = false;
        /// <summary>
        /// Cleared when adding starts, so the form is never in viewing and adding mode at the same
        /// time.
        /// </summary>
        bool watching = false;
        bool addingLine = false;
        bool saleOrderIsCounter = false;
        bool changingBase = false;
        bool changingTotal = false;
        bool flag = false;
        decimal subBaseCurrency = 0, taBaseCurrency = 0;

        string cerRoute = "";
        string keyRoute = "";
        string origSerie = "";
        int initFolio = -1;
        string emitRFC = "";
        string emitName = "";
        string regimeID = "";
        string regime = "";
        string address = "";
        string address2 = "";
        string address3 = "";
        string phones = "";
        string webpage = "";
        string csdPwd = "";
        string certSerial = "";
        string certData = "";
        string emitCP = "";
        string ftpPassword = "";
        string ftpUser = "";
        string ftpRoute = "";
        string timbradoUser = "";
        string timbradoPassword = "";

        string formaDePago = "01";
        string amountText = "";
        string serie = "P";

        /// <summary>
        /// All control fields are created by InitializeComponent, so no other member can use them
        /// before it has run.
        /// </summary>
        public SalePaymentStdForm() : base()    //iniciliza la ventana
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit Dispose, then always lets
        /// the base form release its own resources.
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

        /// <summary>
        /// Builds the search filter, adding an entry for a control only when it holds a value;
        /// empty text boxes and combos set to "-1" add nothing. Text values go in as entered,
        /// upper-cased, with "True" as the third argument. Values this method wraps in quotes
        /// itself, and numeric combo ids, go in with "False". The document type combo decides which
        /// document column the document id is matched against.
        /// </summary>
        private Next.Collections.Hashtable PrepareSearchParameters()
        {
            // Starts true, so the document id is matched as an invoice code unless the notes type
            // is picked below.
            bool invoice = true;
            bool notes = false;

            Next.Collections.Hashtable filter = new Next.Collections.Hashtable();
            if (mskTxtSchCustomerID.Text != "")
                filter.Add("@customer_id@", mskTxtSchCustomerID.Text.ToUpper(), "True");
            if (mskTxtSchReference.Text != "")
                filter.Add("@reference@", mskTxtSchReference.Text.ToUpper(), "True");
            // The code is matched as a substring: abc becomes '%ABC%', and each single quote
            // inside it is doubled.
            if (mskTxtSchCode.Text != "")
                filter.Add("@code@", "'%" + mskTxtSchCode.Text.ToUpper().Replace("'", "''") + "%'", "False");
            if (cmbSchBankAccount.SelectedValue.ToString() != "-1")
                filter.Add("@bank_account_id@", cmbSchBankAccount.SelectedValue.ToString(), "False");
            if (cmbSchType.SelectedValue.ToString() != "-1")
                filter.Add("@payment_type@", cmbSchType.SelectedValue.ToString(), "False");
            if (cmbSchStatus.SelectedValue.ToString() != "-1")
                filter.Add("@status@", cmbSchStatus.SelectedValue.ToString(), "False");
            // A date bound is only used when its picker's checkbox is ticked, and it is sent as
            // yyyy-MM-dd with no time part.
            if (dtpSchCreatedDateMax.Checked)
                filter.Add("@created_date_max@", dtpSchCreatedDateMax.Value.ToString("yyyy-MM-dd"), "True");
            if (dtpSchCreatedDateMin.Checked)
                filter.Add("@created_date_min@", dtpSchCreatedDateMin.Value.ToString("yyyy-MM-dd"), "True");

            //Busqueda por Documentos
            if (cmbSchDocumentTypeID.SelectedValue.ToString() != "-1")
            {
                // Type 1 limits results to rows with an invoice and keeps invoice matching; type 2
                // limits to notes and switches the document id to the note column. Any other non
                // -1 value adds no filter and leaves invoice matching on.
                if (cmbSchDocumentTypeID.SelectedValue.ToString() == 1.ToString())
                {
                    filter.Add("@is_invoice@", "not null", "False"); invoice = true;
                }
                else if (cmbSchDocumentTypeID.SelectedValue.ToString() == 2.ToString())
                {
                    filter.Add("@is_note@", "not null", "False"); invoice = false; notes = true;
                }
            }
            // The document id is matched exactly, quoted and upper-cased. With notes selected, abc
            // becomes 'ABC' under @note_id@; otherwise it goes under @sale_invoice_code@.
            if (mskTxtSchDocumentID.Text != "")
            {
                if (invoice)
                    filter.Add("@sale_invoice_code@", "'" + mskTxtSchDocumentID.Text.ToUpper().Replace("'", "''") + "'", "False");
                else if (notes)
                    filter.Add("@note_id@", "'" + mskTxtSchDocumentID.Text.ToUpper().Replace("'", "''") + "'", "False");
            }

            // Currency and store filters are added last and work the same way as the other combos:
            // "-1" means no filter.
            if (cmbCurrency.SelectedValue.ToString() != "-1")
                filter.Add("@currency_id@", cmbCurrency.SelectedValue.ToString(), "False");
            if (cmbFilterStore.SelectedValue.ToString() != "-1")
                filter.Add("@store_id@", cmbFilterStore.SelectedValue.ToString(), "False");
            return filter;
        }

        /// <summary>
        /// Runs the payment search with the current filter, shows the rows in the result grid, and
        /// then runs the totals search. If the first search fails, the query text and exception are
        /// shown and no grid is changed.
        /// </summary>
        private void SearchPayments()
        {
            Next.Collections.Hashtable filter = PrepareSearchParameters();

            if (salePayOp.SearchSalePayments(filter))
            {
                // Both searches report through the shared DataHelper, so each result table must be
                // taken right after its own call. Reading it after the totals search would fill
                // the result grid with totals.
                DataTable = DataHelper.DataTable;
                // The base form's record count follows the row count of this result.
                DbRecords = DataTable.Rows.Count;
                dataGridResult.DataSource = DataTable;
                dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                // The extra columns are removed before formatting, so only the remaining columns
                // are formatted.
                RemoveExtraColumns(dataGridResult);
                dataGridResult.SetColumnFormat();
                dataGridResult.ReadOnly = true;
                // The totals search runs only after the payment search has succeeded, using the
                // same filter. If it fails, the result grid stays filled and no error is shown.
                if (salePayOp.SearchSalePaymentTotal(filter))
                {
                    DataTableSchTotals = DataHelper.DataTable;
                    dgdSchTotals.DataSource = DataTableSchTotals;
                    dgdSchTotals.ColumnHashTable = DataHelper.ColumnHashTable;
                    dgdSchTotals.SetColumnFormat();
                    dgdSchTotals.ReadOnly = true;
                    
                    // The three sums are built from the base-currency columns of the returned
                    // rows, so payments in different currencies add up in one currency.
                    double subtotal_filter = 0, tax_amt_filter = 0, total_filter = 0;

                    foreach (DataRow row in DataTable.Rows)
                    {
                        // Blank cells are skipped instead of being converted. For rows with
                        // total_base_currency 100, blank and 50, total_filter ends at 150.
                        if (row["subtotal_base_currency"].ToString() != "")
                            subtotal_filter += Convert.ToDouble(row["subtotal_base_currency"]);
                        if (row["tax_base_currency"].ToString() != "")
                            tax_amt_filter += Convert.ToDouble(row["tax_base_currency"]);
                        if (row["total_base_currency"].ToString() != "")
                            total_filter += Convert.ToDouble(row["total_base_currency"]);
                    }
                    // Only the first totals row is overwritten, and only if the totals query
                    // returned one; its payments count becomes the number of rows found.
                    if (DataTableSchTotals.Rows.Count > 0)
                    {
                        DataTableSchTotals.Rows[0]["payments"] = DataTable.Rows.Count;
                        DataTableSchTotals.Rows[0]["subtotal"] = subtotal_filter;
                        DataTableSchTotals.Rows[0]["tax_amt"] = tax_amt_filter;
                        DataTableSchTotals.Rows[0]["total"] = total_filter;
                    }
                }
            }
            else
            {
                // Shows the failed query text and the full exception together, separated by a
                // blank line.
                string message = DataHelper.QueryCommand + "\n\n" +
                    DataHelper.exception.ToString();
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the new-payment fields back to their starting values. Text boxes are emptied, the
        /// total is set to 0 and the combos go to fixed ids. The type combo goes to "-1", status to
        /// "2", and currency, bank and bank account to "1". The date is set to today.
        /// </summary>
        private void ResetAdmnFields()
        {
            mskTxtAdmnAppTotal.Text = "";
            mskTxtAdmnCode.Text = "";
            mskTxtAdmnCustomerBalance.Text = "";
            mskTxtAdmnCustomerCreditBalance.Text = "";
            mskTxtAdmnCustomerID.Text = "";
            mskTxtAdmnCustomerName.Text = "";
            mskTxtAdmnDescription.Text = "";
            mskTxtAdmnReference.Text = "";
            mskTxtAdmnTotal.Text = "0";
            cmbAdmnType.SelectedValue = "-1";
            cmbAdmnStatus.SelectedValue = "2";
            cmbAdmnCurrency.SelectedValue = "1";
            cmbBank.SelectedValue = "1";
            cmbAdmnBankAccount.SelectedValue = "1";
            dtpAdmnCreateDate.Value = DateTime.Today;
            mskTxtRfc.Text = "";
            mskPostalCode.Text = "";
            mskEmail.Text = "";
            // Refreshes AppSession from the parent form. PrepareToAdd compares against its base
            // currency right after this call.
            AppSession = ParentForm.AppSession;
        }

        /// <summary>
        /// Shows the new-payment page and sets it up once per add. Later calls only bring the page
        /// back to the front, so data already typed is kept.
        /// </summary>
        private void PrepareToAdd()
        {
            // The new-payment page is added to the content tabs only while the filter tabs do not
            // contain the detail page.
            if (!tabControlFilter.Controls.Contains(tabPageDetail))
                tabControlContent.Controls.Add(tabPageNewPayment);
            if (!adding)
            {
                // The flags are set first so that a second call goes to the else branch. Edit and
                // detail pages are removed, so only the new-payment page stays with the search
                // pages.
                adding = true;
                watching = false;
                tabControlContent.Controls.Remove(tabPageEditPayment);
                tabControlContent.Controls.Remove(tabPageDetail);
                // The shared entry panel is moved onto the new-payment page before the fields are
                // reset and filled.
                tabPageNewPayment.Controls.Add(panelAdmn);
                tabControlContent.SelectedTab = tabPageNewPayment;
                ResetAdmnFields();
                // Marks that no stored payment is being edited.
                PayId = "-1";
                // A currency the parent form has left in its variables is applied to both the
                // totals combo and the payment combo. Without one, only the payment combo is set,
                // to 2, and the totals combo keeps its value.
                if (ParentForm.Variables.Contains("currencyID"))
                 {
                    cmbTotalCurrency.SelectedValue = ParentForm.Variables["currencyID"].ToString();
                    cmbAdmnCurrency.SelectedValue = ParentForm.Variables["currencyID"].ToString();
                }
                else
                {
                   cmbAdmnCurrency.SelectedValue = 2;
                }                
                // The currency variable is removed even when it was not present, so a passed
                // currency only applies to the one add that follows.
                ParentForm.Variables.Remove("currencyID");
                //Si en mx la moneda base es extrangera, mostrar exchange_rage                
                        if (cmbTotalCurrency.SelectedValue.ToString() == AppSession.BaseCurrencyID)
                        {
                            // When the totals currency is the session's base currency, the rate is
                            // fixed at 1 and locked. Any error setting it is ignored.
                            try
                            {
                                mskExchangeRate.Text = "1";
                                mskExchangeRate.ReadOnly = true;
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                // Otherwise the newest rate is read, ordered by the updated
                                // column, with source currency 2. If no row comes back or the
                                // query fails, the rate box keeps its earlier text and read-only
                                // state. If a rate is found, it is shown and left editable.
                                DataHelper.Query("select exchange_rate from exchange_rates where source_currency_id=2 order by updated desc");
                                if (DataHelper.Next())
                                {
                                    mskExchangeRate.Text = DataHelper.FieldValue("exchange_rate").ToString();
                                    mskExchangeRate.ReadOnly = false;
                                }
                            }
                            catch { }
                        }        
                // Lines are loaded last, once the payment id, currency and exchange rate are all
                // set.
                SearchLines();
            }
            else
            {
                // Already adding: only the tab is reselected, and fields and lines are left
                // untouched.
                tabControlContent.SelectedTab = tabPageNewPayment;
            }
        }
     }
}
