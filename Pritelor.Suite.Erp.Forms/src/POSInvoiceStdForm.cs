/*
 * A point-of-sale invoice screen with two tab pages: search and invoice. Only one page is in the
 * tab control at a time, and SwapPage exchanges them. InvoiceSearch builds a filter set from the
 * filled-in search fields into the shared parameters table, runs invoiceOp.SearchSaleInvoices and
 * binds the result to the results grid. LoadInvoiceTabPage clears the invoice page. It then either
 * loads an existing invoice by invoiceLocalCode and locks the controls, or shows an empty editable
 * page for a new invoice. Because parameters and invoiceOp are shared, each search clears the
 * table first and reads invoiceOp's DataHelper before the next search runs.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Pritelor.Next.Collections;

using SuiteForms = Pritelor.Suite.Forms;
using Forms = System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class POSInvoiceStdForm : SuiteForms.SuiteForm
    {
        private Pritelor.Next.Collections.Hashtable invoiceObject;
        private DataTable invoiceLines;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
        private System.Windows.Forms.Label lblSaleAcc;
        private System.Windows.Forms.GroupBox gbxAcc;
        private System.Windows.Forms.Label lblAccTitle;
        private System.Windows.Forms.Label lblPolicyDesc;
        private Pritelor.Next.Windows.Forms.ComboBox cmbClientCenter;
        private System.Windows.Forms.Label lblClientCenter;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSaleAcc;
        private Pritelor.Next.Windows.Forms.ComboBox cmbTaxAcc;
        private Pritelor.Next.Windows.Forms.ComboBox cmbClientAcc;
        private System.Windows.Forms.Label lblTaxAcc;
        private System.Windows.Forms.Label lblClientAcc;
        private System.Windows.Forms.Button btnPolicy;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle50;
        private Pritelor.Suite.Core.Operations.AccountingConfigurator clientConf;
        private Pritelor.Suite.Core.Operations.AccountingConfigurator taxConf;
        private Pritelor.Suite.Core.Operations.AccountingConfigurator saleConf;
        private Pritelor.Suite.Core.Operations.Policy plCurrent;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
        private System.Windows.Forms.Label lblCustomerInfo;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtInvoiceCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCustomerRFC;
        private System.Windows.Forms.GroupBox gbxCustomerInfo;
        private System.Windows.Forms.GroupBox gbxInvoiceDetail;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSaleCode;
        private System.Windows.Forms.Label lblSaleCode;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnLoadCustomerInfo;
        private System.Windows.Forms.Button btnLoadSaleOrder;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnEditCustomer;
        private System.Windows.Forms.Label lblInvoiceCode;
        private System.Windows.Forms.Panel panelInvoice;
        private System.Windows.Forms.Panel panelDetail;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblSubTotal;
        private System.Windows.Forms.Label lblSubTotalLab;
        private System.Windows.Forms.Button btnDeleteInvoiceLine;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private Pritelor.Next.Windows.Forms.DataGrid dgdInvoice;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle53;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.Label lblTotalLab;
        private System.Windows.Forms.Label lblTaxLab;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTip;
        private System.Windows.Forms.Label lblTotalWithTip;
        private System.Windows.Forms.Label lblTotalWithTipLab;
        private System.Windows.Forms.Label lblTip;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCustomerInfo;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnCustomerRFC;
        private System.Windows.Forms.Label lblInvoiceDetail;
        private System.Windows.Forms.Panel panelInvoiceDetail;
        private System.Windows.Forms.Panel panelConta;
        private System.Windows.Forms.Panel panelInvoiceHead;
        private System.Windows.Forms.Panel panelLocalCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLocalCode;
        private System.Windows.Forms.Panel panelLocalCodeSch;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLocalCodeSch;
        private System.Windows.Forms.Label lblLocalCodeSch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelTotalTip;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle56;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle63;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle66;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle69;
        private System.Windows.Forms.Panel panelGlobalBtn;
        private System.Windows.Forms.Panel panelBtnClose;
        private System.Windows.Forms.Panel panelBtnGlobalInvoice;
        private System.Windows.Forms.Button btnGlobalInvoice;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle70;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle71;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle72;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
        private System.Windows.Forms.Panel panelGlobalInvoiceOptions;
        private System.Windows.Forms.DateTimePicker dtPicketEndDate;
        private System.Windows.Forms.DateTimePicker dtPickerStartDate;
        private System.Windows.Forms.Button btnLoadGlobalInvoice;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblInitialDate;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle74;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle76;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle78;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.Button btnCancelInvoice;
        private System.Windows.Forms.Button btnPrintInvoice;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnInvoiceCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchInvoicedByID;
        private System.Windows.Forms.Label lblSchInvoicedByID;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnSchCustomerID;
        private System.Windows.Forms.Label lblSchSaleOrderCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchInvoiceDocCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCode;
        private System.Windows.Forms.Label lblSchInvoicedDateMin;
        private System.Windows.Forms.DateTimePicker dtpSchInvoicedDateMax;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchStatus;
        private System.Windows.Forms.DateTimePicker dtpSchInvoicedDateMin;
        private System.Windows.Forms.Label lblSchInvoicedDateMax;
        private System.Windows.Forms.Label lblSchCode;
        private System.Windows.Forms.Label lblSchStatus;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClean;
        private System.Windows.Forms.GroupBox gbxSearchResults;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private Pritelor.Next.Windows.Forms.DataGrid dgdInvoicesResults;
        private System.Windows.Forms.TabPage tabPageSearch;
        private System.Windows.Forms.TabPage tabPageInvoice;
        private System.Windows.Forms.TabControl tabControlInvoice;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCustomerRFC;

        /// <summary>
        /// Every search in this form runs through this object, and its DataHelper is then read for
        /// the result: the grid's table and column map, or the current row's fields via Next and
        /// FieldValue.
        /// </summary>
        private Pritelor.Suite.Core.Operations.POSInvoiceOperation invoiceOp = new Pritelor.Suite.Core.Operations.POSInvoiceOperation();
        private Pritelor.Suite.Core.Documents.SaleInvoice saleInvoice = new Pritelor.Suite.Core.Documents.SaleInvoice();
        private Pritelor.Suite.Core.Operations.OrderOperation orderOp = new Pritelor.Suite.Core.Operations.OrderOperation();
        /// <summary>
        /// Filter table reused by every search in this form, so each search clears it first. Text
        /// fields and dates are added with "True" as the third argument. Store id, status and
        /// invoicer are added with "False".
        /// </summary>
        private Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
        private Pritelor.Suite.Core.General.Customer customer = new Pritelor.Suite.Core.General.Customer();

        /// <summary>
        /// Shown as the customer line and set as the customer's legal name when an invoice loaded
        /// in detail mode is global, in place of a customer lookup.
        /// </summary>
        private string customerGlobalInvoice = "Clientes Varios";
        private string conceptGlobalInvoice = "Factura Global";

        private ArrayList globalSales = new ArrayList();

        /// <summary>
        /// Read by LoadGeneralInvoiceInfo to choose between the global and single-sale layouts.
        /// LoadInvoiceTabPage has a parameter of the same name that hides this field inside that
        /// method. So the panel visibility set there follows the argument, not this field.
        /// </summary>
        private bool isGlobalInvoice = false;
        private bool globalInvoice = false;
        private bool serialNumber = false;
        private double comissionAmt = 0;
        private bool addComission = false;

        private bool firstReload = false;
        private ArrayList linesToReload = new ArrayList();

        /// <summary>
        /// Holds the local code of the invoice loaded in detail mode, and is set to "" for a global
        /// invoice.
        /// </summary>
        private string localCode = "";

        /// <summary>
        /// Key for both searches in LoadDetailMode (header and lines). It must hold the chosen
        /// invoice's local code before LoadInvoiceTabPage is called with isDetail true.
        /// </summary>
        private string invoiceLocalCode = "";

        /// <summary>
        /// Switches the search between two modes. When true, it filters by local code and hides the
        /// invoice_doc_code column. When false, it filters by document code plus the current store
        /// and hides local_code.
        /// </summary>
        private bool globalView = false;
        private bool validate = true;

        private int currentLinesToInvoice = 0;

        /// <summary>
        /// A cell of (-1, -1) means no cell is tracked. CleanInvoiceFields puts both trackers back
        /// to this value.
        /// </summary>
        private System.Windows.Forms.DataGridCell lastCell = new System.Windows.Forms.DataGridCell(-1, -1);
        private System.Windows.Forms.DataGridCell lastCellComments = new System.Windows.Forms.DataGridCell(-1, -1);

        private string invoiceCode = "";
        private string saleCode = "";

        ArrayList tempRows = new ArrayList();

        private bool invoiceReloaded = false;

        private bool falseAlarm = true;

        private bool invoiceForProducts = false;

        Pritelor.Next.Collections.Hashtable lineComments = new Pritelor.Next.Collections.Hashtable();

        private double totalSaled = 0;
        private double totalToInvoice = 0;
        private double taxAmtSaled = 0;
        private double subTotalSaled = 0;
        private double saleInvoicedAmt = 0;

        private int maxLinesToInvoice = -1;

        private string defaultProductDescription = "CONSUMO";

        /// <summary>
        /// Read by SetEditionComponents: a canceled invoice gets no cancel button in detail mode.
        /// </summary>
        private bool isCanceled = false;

        int storeID = 0;
        int wrhsID = 0;
        int posID = 0;
        int orderID = 0;
        string posName = "";

        bool invoiceByOrderId = false;

        bool showDeleteLineButton = false;
        bool showTipOption = true;
        bool showCustomerPhone = false;
        bool showUnitaryCost = true;
        bool showComments = false;

        int conceptWidth = 40;

        private string invoiceDateStringFormat = "dd           MM          yyyy";

        private string sameRFC = "";

        private int invoicesQtyToPrint = 1;

        private bool accountingEnable = false;

        private int pixelsBtwnPrintingInvoices = 0;

        string drillDownId = "0";

        /// <summary>
        /// Never returns null: a null, whether stored or assigned, is turned into "".
        /// </summary>
        public string DrillDownId
        {
            get
            {
                if (drillDownId == null)
                    drillDownId = "";
                return drillDownId;
            }
            set
            {
                if (value == null)
                    value = "";
                drillDownId = value;
            }
        }

        /// <summary>
        /// Set from sale_invoice_id when LoadDetailMode finds the invoice header.
        /// </summary>
        int invoiceId = 0;

        public POSInvoiceStdForm()
        {
            // Set before InitializeComponent, so the value is in place while the designer code
            // runs.
            drillDownId = "0";
            InitializeComponent();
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



        /// <summary>
        /// Resets the search page so the next InvoiceSearch sends no optional filters. Empty text
        /// boxes are skipped, index -1 fails the &gt; 0 test, and unchecked pickers are skipped.
        /// </summary>
        private void CleanSearchFields()
        {
            mskTxtSchCode.Text = "";
            mskTxtSchCustomerRFC.Text = "";
            mskTxtSchInvoiceDocCode.Text = "";
            mskTxtLocalCodeSch.Text = "";

            cmbSchInvoicedByID.SelectedIndex = -1;
            cmbSchStatus.SelectedIndex = -1;

            // The value is reset to today but left unchecked. No date filter is sent until the
            // user ticks the box, and the box then starts from today.
            dtpSchInvoicedDateMin.Value = DateTime.Today;
            dtpSchInvoicedDateMin.Checked = false;
            dtpSchInvoicedDateMax.Value = DateTime.Today;
            dtpSchInvoicedDateMax.Checked = false;

            // Unbinds the grid, so old results are not shown after the fields are cleared.
            dgdInvoicesResults.DataSource = null;
        }

        /// <summary>
        /// Returns the invoice page to an empty state. LoadInvoiceTabPage calls it before loading
        /// an invoice or starting a new one.
        /// </summary>
        private void CleanInvoiceFields()
        {
            mskTxtInvoiceCode.Text = "";
            mskTxtSaleCode.Text = "";
            mskTxtLocalCode.Text = "";
            mskTxtCustomerRFC.Text = "";

            mskTxtCustomerInfo.Text = "";
            // Both Text and Lines are cleared, so no earlier customer lines stay in the multi-line
            // box.
            mskTxtCustomerInfo.Lines = null;

            dgdInvoice.DataSource = null;

            // Clears the remembered grid cells, since the grid they pointed into has just been
            // unbound.
            lastCell.ColumnNumber = -1;
            lastCell.RowNumber = -1;
            lastCellComments.ColumnNumber = -1;
            lastCellComments.RowNumber = -1;

            lblSubTotal.Text = "";
            lblTax.Text = "";
            lblTotal.Text = "";
            // The tip restarts as "0.00" rather than empty, so the tip box holds a number.
            mskTxtTip.Text = "0.00";
            lblTotalWithTip.Text = "";

            dtPickerStartDate.Value = DateTime.Now;
            dtPicketEndDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Builds the filter from the search fields, runs the search and shows the result. A false
        /// return and a thrown exception each end in a warning box. The results grid then keeps
        /// whatever it showed before.
        /// </summary>
        private void InvoiceSearch()
        {
            this.Cursor = Cursors.WaitCursor;

            // Clearing is required because parameters still holds the filters from the previous
            // search or from LoadDetailMode.
            parameters.Clear();

            // An empty field adds no filter. Codes and legal codes are sent in upper case, so
            // lower-case input still matches.
            if (mskTxtSchCode.Text != "")
                parameters.Add("@code@", mskTxtSchCode.Text.ToUpper(), "True");

            // The two views filter on different keys. Global view uses the local code with no
            // store limit. Otherwise the document code is used, and the store id is always added.
            if (globalView)
            {
                if (mskTxtLocalCodeSch.Text != "")
                    parameters.Add("@local_code@", mskTxtLocalCodeSch.Text, "True");
            }
            else
            {
                if (mskTxtSchInvoiceDocCode.Text != "")
                    parameters.Add("@invoice_doc_code@", mskTxtSchInvoiceDocCode.Text.ToUpper(), "True");

                parameters.Add("@store_id@", storeID, "False");
            }

            if (mskTxtSchCustomerRFC.Text != "")
                parameters.Add("@customer_legal_code@", mskTxtSchCustomerRFC.Text.ToUpper(), "True");

            // Index 0 is never sent as a filter, so selecting the first entry acts like leaving
            // the combo empty.
            if (cmbSchStatus.SelectedIndex > 0)
                parameters.Add("@status@", cmbSchStatus.SelectedValue.ToString(), "False");

            if (cmbSchInvoicedByID.SelectedIndex > 0)
                parameters.Add("@invoicer_id@", cmbSchInvoicedByID.SelectedValue.ToString(), "False");

            // Dates are sent as fixed "yyyy-MM-dd" text, so the filter string does not depend on
            // the display format of the picker.
            if (dtpSchInvoicedDateMin.Checked)
                parameters.Add("@min_invoice_date@", dtpSchInvoicedDateMin.Value.ToString("yyyy-MM-dd"), "True");

            if (dtpSchInvoicedDateMax.Checked)
                parameters.Add("@max_invoice_date@", dtpSchInvoicedDateMax.Value.ToString("yyyy-MM-dd"), "True");

            try
            {
                // A true result means the DataHelper now holds the found invoices. The grid is
                // bound to its table and column map, then formatted and made read-only for new
                // rows and edits.
                if (invoiceOp.SearchSaleInvoices(parameters))
                {
                    dgdInvoicesResults.DataSource = invoiceOp.DataHelper.DataTable;
                    dgdInvoicesResults.ColumnHashTable = invoiceOp.DataHelper.ColumnHashTable;
                    dgdInvoicesResults.SetColumnFormat();
                    dgdInvoicesResults.AllowNewRow = false;
                    dgdInvoicesResults.VoidEdit = true;

                    // The hidden column is the one the current view does not filter by: local_code
                    // outside global view, invoice_doc_code inside it.
                    if (!globalView)
                        dgdInvoicesResults.HideColumn("local_code");
                    else
                        dgdInvoicesResults.HideColumn("invoice_doc_code");

                    // The tip column is hidden when the tip option is turned off, to match the
                    // invoice page.
                    if (!showTipOption)
                        dgdInvoicesResults.HideColumn("tip_amt");
                }
                else
                {
                    // The cursor is restored before the modal message, so the wait cursor is not
                    // shown while the box waits for the user.
                    this.Cursor = Cursors.Default;

                    MessageBox.Show("Error en la búsqueda de facturas. \nFavor intentarlo de nuevo.",
                                "Aviso",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Warning);
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;

                MessageBox.Show("Error en la búsqueda de facturas. \nFavor intentarlo de nuevo.\n" +
                                "Si el problema persiste favor de contactar al administrador.",
                            "Aviso",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Warning);
            }

            // Restores the cursor on success. On failure it has already been restored, and setting
            // it again has no further effect.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the invoice page in one of two modes. In detail mode it swaps pages only if
        /// LoadDetailMode succeeds. On failure the search page stays, but the invoice fields are
        /// already cleared. In new mode the page is always swapped and made editable.
        /// </summary>
        private void LoadInvoiceTabPage(bool isDetail, bool isGlobalInvoice)
        {
            // A fresh customer object is created for each load, so no customer data carries over
            // from an earlier invoice.
            customer = new Pritelor.Suite.Core.General.Customer();

            CleanInvoiceFields();

            if (isDetail)
            {
                if (LoadDetailMode())
                {
                    // The invoice page takes the search page's place, so only one page stays
                    // and the user cannot switch back to search without a separate action.
                    SwapPage(tabPageInvoice, tabPageSearch);

                    SetEditionComponents();
                }
            }
            else
            {
                SwapPage(tabPageInvoice, tabPageSearch);

                // Unlocks the fields for a new invoice, then puts the cursor in the invoice code
                // box.
                SetNewComponents();

                mskTxtInvoiceCode.Focus();
            }

            // Runs on both paths, including a failed detail load. It uses the argument, not the
            // isGlobalInvoice field.
            panelGlobalInvoiceOptions.Visible = isGlobalInvoice;
        }

        /// <summary>
        /// The page shown takes the other's place: it is put first and selected before the other
        /// goes (Mono's tab control fails when its last page goes or a page before the selected one
        /// goes, and shows none of a page that only moves up into the selection; it keeps the index
        /// selected when a page is put before, hence the two selections).
        /// </summary>
        private void SwapPage(TabPage shown, TabPage gone)
        {
            tabControlInvoice.TabPages.Insert(0, shown);
            tabControlInvoice.SelectedIndex = 1;
            tabControlInvoice.SelectedIndex = 0;
            tabControlInvoice.TabPages.Remove(gone);
        }

        /// <summary>
        /// Locks every input on the invoice page for viewing a saved invoice. Lines, tip and
        /// customer cannot change, and printing and global loading are disabled.
        /// </summary>
        private void SetEditionComponents()
        {
            mskTxtInvoiceCode.ReadOnly = true;
            mskTxtInvoiceCode.Enabled = false;

            mskTxtSaleCode.ReadOnly = true;
            mskTxtLocalCode.ReadOnly = true;
            btnLoadSaleOrder.Enabled = false;

            lblBtnCustomerRFC.Enabled = false;
            mskTxtCustomerRFC.ReadOnly = true;
            lblBtnLoadCustomerInfo.Enabled = false;
            lblBtnEditCustomer.Enabled = false;

            btnDeleteInvoiceLine.Enabled = false;
            dgdInvoice.ReadOnly = true;
            dgdInvoice.VoidEdit = true;

            mskTxtTip.Enabled = false;
            mskTxtTip.ReadOnly = true;

            btnPrintInvoice.Enabled = false;
            // This value is replaced by the isCanceled check at the end, so the final visibility
            // of the cancel button depends only on that flag.
            lblBtnInvoiceCancel.Visible = true;

            btnLoadGlobalInvoice.Enabled = false;

            // The date range for loading a global invoice is hidden, because a loaded invoice
            // already has its lines.
            lblInitialDate.Visible = false;
            lblEndDate.Visible = false;
            dtPickerStartDate.Visible = false;
            dtPicketEndDate.Visible = false;

            if (isCanceled)
                lblBtnInvoiceCancel.Visible = false;
            else
                lblBtnInvoiceCancel.Visible = true;
        }

        /// <summary>
        /// Reverses SetEditionComponents for a new invoice. Editing the customer stays disabled,
        /// and the cancel button is hidden because nothing is saved yet.
        /// </summary>
        private void SetNewComponents()
        {
            mskTxtInvoiceCode.ReadOnly = false;
            mskTxtInvoiceCode.Enabled = true;

            mskTxtSaleCode.ReadOnly = false;
            mskTxtLocalCode.ReadOnly = false;
            btnLoadSaleOrder.Enabled = true;

            lblBtnCustomerRFC.Enabled = true;
            mskTxtCustomerRFC.ReadOnly = false;
            lblBtnLoadCustomerInfo.Enabled = true;
            lblBtnEditCustomer.Enabled = false;

            btnDeleteInvoiceLine.Enabled = true;
            dgdInvoice.ReadOnly = false;
            dgdInvoice.VoidEdit = false;

            mskTxtTip.Enabled = true;
            mskTxtTip.ReadOnly = false;

            btnPrintInvoice.Enabled = true;
            lblBtnInvoiceCancel.Visible = false;

            btnLoadGlobalInvoice.Enabled = true;

            lblInitialDate.Visible = true;
            lblEndDate.Visible = true;
            dtPickerStartDate.Visible = true;
            dtPicketEndDate.Visible = true;
        }

        /// <summary>
        /// Copies the current row of invoiceOp.DataHelper into the header controls and loads the
        /// customer. DataHelper.Next must already have moved onto the invoice row, as
        /// LoadDetailMode does.
        /// </summary>
        private void LoadGeneralInvoiceInfo()
        {
            mskTxtInvoiceCode.Text = invoiceOp.DataHelper.FieldValue("code").ToString();

            // Sale code and local code apply only to invoices made from one sale. For a global
            // invoice both fields are set to "".
            if (!isGlobalInvoice)
            {
                mskTxtSaleCode.Text = invoiceOp.DataHelper.FieldValue("invoice_doc_code").ToString();

                mskTxtLocalCode.Text = invoiceOp.DataHelper.FieldValue("local_code").ToString();
                localCode = mskTxtLocalCode.Text;
                saleCode = mskTxtSaleCode.Text;
            }
            else
            {
                localCode = "";
                saleCode = "";
            }

            // Amounts are shown with the "c" format of the current culture.
            lblSubTotal.Text = Convert.ToDouble(invoiceOp.DataHelper.FieldValue("subtotal")).ToString("c");
            lblTax.Text = Convert.ToDouble(invoiceOp.DataHelper.FieldValue("tax_amt")).ToString("c");

            // The total before the tip is the grand total minus the tip. For example, a
            // grand_total of 116.00 with tip_amt 10.00 gives 106.00. lblTotal shows 106.00 and
            // lblTotalWithTip shows 116.00.
            double totalBeforeTip = Convert.ToDouble(invoiceOp.DataHelper.FieldValue("grand_total")) -
                          Convert.ToDouble(invoiceOp.DataHelper.FieldValue("tip_amt"));

            // Rounds toward zero to two decimals before formatting. Convert.ToInt32 on a double
            // rounds to even, so totalBeforeTip * 100 is rounded to the nearest whole cent (ties go to the
            // even cent), e.g. 123.456 becomes 12345.6, then 12346, then 123.46. A value above
            // about 21 million overflows Int32 and throws.
            lblTotal.Text = Convert.ToDouble(Convert.ToInt32(totalBeforeTip * 100) / 100d).ToString("c");

            // The tip goes into an editable box, so it uses fixed-point "F" with no currency
            // symbol.
            mskTxtTip.Text = Convert.ToDouble(invoiceOp.DataHelper.FieldValue("tip_amt")).ToString("F");
            lblTotalWithTip.Text = Convert.ToDouble(invoiceOp.DataHelper.FieldValue("grand_total")).ToString("c");

            // The new customer shares the form's DataHelper, so LoadCustomer works through the
            // same data access as the form.
            customer = new Pritelor.Suite.Core.General.Customer();
            customer.DataHelper = this.DataHelper;

            if (isGlobalInvoice)
            {
                // A global invoice has no single customer to look up. The fixed name is shown and
                // set as the legal name instead.
                mskTxtCustomerInfo.Lines = new string[] { customerGlobalInvoice };
                customer.LegalName = customerGlobalInvoice;
            }
            else
            {
                // customer_id comes from the invoice row. If LoadCustomer returns false, a warning
                // is shown and the customer box stays empty.
                if (customer.LoadCustomer(Convert.ToInt32(invoiceOp.DataHelper.FieldValue("customer_id"))))
                    LoadCustomerInfo();
                else
                    MessageBox.Show("No se pudieron cargar los datos del cliente.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads a saved invoice by invoiceLocalCode in two searches: the header first, then its
        /// lines. It returns false after showing a message if either search fails or no header row
        /// is found.
        /// </summary>
        private bool LoadDetailMode()
        {
            parameters.Clear();
            parameters.Add("@invoice_local_code@", invoiceLocalCode, "True");

            if (invoiceOp.SearchSaleInvoices(parameters))
            {
                // Next moves onto the first result row. A search that succeeds with no rows counts
                // as a missing invoice.
                if (invoiceOp.DataHelper.Next())
                {
                    invoiceId = Convert.ToInt32(invoiceOp.DataHelper.FieldValue("sale_invoice_id"));
                    // The header fields are copied into the controls here, before the lines search
                    // runs on the same invoiceOp.
                    LoadGeneralInvoiceInfo();
                }
                else
                {
                    MessageBox.Show("No se pudieron cargar los datos de la Factura seleccionada",
                                    "Error al cargar Factura",
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Warning);

                    return false;
                }
                
            }
            else
            {
                MessageBox.Show("No se pudieron cargar los datos de la Factura seleccionada",
                                    "Error al cargar Factura",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning);

                return false;
            }
            
            // The table is rebuilt with the same key for the lines search, after being cleared
            // like every other search in this form.
            parameters.Clear();
            parameters.Add("@invoice_local_code@", invoiceLocalCode, "True");

            // On success, LoadInvoiceLines fills the invoice grid from this search's result.
            if (invoiceOp.SearchSaleInvoiceLines(parameters))
            {
                LoadInvoiceLines();
            }
            else
            {
                MessageBox.Show("No se pudieron cargar las líneas de la Factura seleccionada. \nFavor intentarlo de nuevo.",
                                    "Error al cargar Factura",
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Warning);

                return false;
            }


            // Reached only when the header row was found and the lines search succeeded.
            return true;
        }

    }
}
