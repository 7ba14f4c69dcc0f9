/*
 * Runs a filtered report of warehouse transfers and shows it in a detail grid and a totals grid. A
 * search turns the filter controls on two tabs into one parameter table. Transaction runs the
 * detail query and then the totals query with that table, and both results are bound through the
 * form's shared DataHelper. CalculateTotals then adds one summary row: quantities, costs converted
 * to the base currency, and the count of distinct out codes. Printing reuses the tables and the
 * code-visibility flags left by the last search, so a search must run first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Report = Pritelor.Suite.Decissions.Report;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Builds on TemplateForm's filter, result and button layout, and hides the add, cancel,
	/// delete, detail and edit buttons so only search, clear, refresh and print remain useful.
	/// </summary>
	public class TransactionReportForm : TemplateForm
	{
		#region Control declaration
        private System.Windows.Forms.Label lblBasicInfo;
		private System.Windows.Forms.Label lblSourceWarehouse;
		private System.Windows.Forms.Label lblDestinatedWarehouse;
        private System.Windows.Forms.Label lblPromissedReceptionDateMin;
        private System.Windows.Forms.Label lblPromissedReceptionDateMax;
        private System.Windows.Forms.Label lblProductData;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblProductStatusID;
        private System.Windows.Forms.Label lblProductCondtionID;
        private System.Windows.Forms.Label lblTotals;
        private System.Windows.Forms.Label lblOutCode;
        private System.Windows.Forms.Label lblTransportData;
        private System.Windows.Forms.Label lblTransportDocNumber;
        private System.Windows.Forms.Label lblTransport;
        private System.Windows.Forms.Label lblTransactionCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtOutCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTransportDocNumber;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTransactionCode;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSourceWarehouse;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDestinatedWarehouse;
        private Pritelor.Next.Windows.Forms.ComboBox cmbProductStatusID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbProductCondtionID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbTransport;
        private System.Windows.Forms.DateTimePicker dtpPromissedReceptionDateMin;
        private System.Windows.Forms.DateTimePicker dtpPromissedReceptionDateMax;
        private Pritelor.Next.Windows.Forms.DataGrid dataGridTotals;
        private System.Windows.Forms.TabPage tabPageProducts;
        /// <summary>
        /// Set up in InitializeComponent with ProductSearchForm as its dialog class and
        /// mskTxtProductID as its target control.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnProductID;
        private System.Windows.Forms.Panel panelTransactionCode;
        private System.Windows.Forms.Panel panelOutCode;
        private System.Windows.Forms.Panel panelCodes;
        private System.Windows.Forms.GroupBox separator01;
        private System.Windows.Forms.GroupBox separator02;
        private System.Windows.Forms.GroupBox separator3;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// These table styles are all attached to dataGridTotals in InitializeComponent and get no
        /// column styles there.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
        #endregion
        #region Member declaration
        /// <summary>
        /// Kept for the life of the form; its DataHelper is set to the form's helper before each
        /// search, so query results are read back from this.DataHelper.
        /// </summary>
        private Transaction transaction = new Transaction();
        /// <summary>
        /// Detail rows of the last successful search; CalculateTotals and PrintTransactionReport
        /// both read it.
        /// </summary>
        private System.Data.DataTable DataTable = new System.Data.DataTable();
        /// <summary>
        /// Takes the totals query's table, and CalculateTotals appends its single summary row to
        /// it.
        /// </summary>
        private System.Data.DataTable DataTableTotals = new System.Data.DataTable();
        /// <summary>
        /// Read from the theme in InitializeControls; when false, the out code filter panel is
        /// hidden, the out_code column is dropped from the result grid, and the flag is passed on
        /// to the printed document.
        /// </summary>
        private bool showOutCode = false;
        /// <summary>
        /// Works like showOutCode, but for the transaction code panel and the transaction_code
        /// column.
        /// </summary>
        private bool showTransactionCode = false;
        #endregion
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public TransactionReportForm()
        {
            // Necesario para admitir el Diseñador de Windows.Forms
            InitializeComponent();

            // Modificaciones al método InitializeComponent
            if (this.dtpPromissedReceptionDateMin.Checked) { this.dtpPromissedReceptionDateMin.Checked = false; }
            // Both pickers start unchecked, so no date bound is sent until the user ticks one,
            // because PrepareSearchParameters only reads checked pickers.
            if (this.dtpPromissedReceptionDateMax.Checked) { this.dtpPromissedReceptionDateMax.Checked = false; }
        }
        /// <summary>
        /// Liberar los recursos en uso
        /// </summary>
        protected override void Dispose( bool disposing )
		{
            // The designer container is released only on an explicit Dispose call, not during
            // finalization.
            if( disposing )
            {
                if( components != null ) components.Dispose();
            }
			base.Dispose( disposing );
		}

        #region Methods
        /// <summary>
        /// Metodo para limpiar los queryFields
        /// </summary>
        private void CleanFields()
        {
            // "-1" is the combo value that PrepareSearchParameters treats as no filter, so this
            // resets each combo to unfiltered.
            this.cmbSourceWarehouse.SelectedValue = "-1";
            this.cmbDestinatedWarehouse.SelectedValue = "-1";
            this.mskTxtOutCode.Text = "";
            this.mskTxtTransactionCode.Text = "";
            this.cmbTransport.SelectedValue = "-1";
            // Today's date only serves as the starting value if the user re-enables a picker; the
            // pickers are unchecked below.
            this.dtpPromissedReceptionDateMin.Value = DateTime.Today;
            this.dtpPromissedReceptionDateMax.Value = DateTime.Today;
            this.mskTxtTransportDocNumber.Text = "";
            this.mskTxtProductID.Text = "";
            this.mskTxtProductCode.Text = "";
            this.mskTxtProductName.Text = "";
            this.cmbProductStatusID.SelectedValue = "-1";
            this.cmbProductCondtionID.SelectedValue = "-1";
            // Unchecking after the Value change leaves both date bounds out of the next search.
            if (this.dtpPromissedReceptionDateMin.Checked) { this.dtpPromissedReceptionDateMin.Checked = false; }
            if (this.dtpPromissedReceptionDateMax.Checked) { this.dtpPromissedReceptionDateMax.Checked = false; }
        }

        /// <summary>
        /// Metodo para armar los parametros de busqueda
        /// </summary>
        /// <returns>Una hashtable con los datos de busqueda</returns>
        private Hashtable PrepareSearchParameters()
        {
            // Only filled controls add entries, so a cleared form gives an empty table and the
            // report query runs with no filters.
            Hashtable parameters = new Hashtable();
            if (this.cmbSourceWarehouse.SelectedValue.ToString() != "-1")
            { parameters.Add("@source_warehouse@", this.cmbSourceWarehouse.SelectedValue.ToString(), "True"); }
            if (this.cmbDestinatedWarehouse.SelectedValue.ToString() != "-1")
            { parameters.Add("@destinated_warehouse@", this.cmbDestinatedWarehouse.SelectedValue.ToString(), "True"); }
            // Partial-match text filters are sent as ready-made SQL expressions: input o'brien
            // becomes TO_ASCII(UPPER('%O''BRIEN%')), with quotes doubled to stay inside the
            // literal. Only such expressions pass "False" as the third argument.
            if (this.mskTxtOutCode.Text != "")
            { parameters.Add("@out_code@", "TO_ASCII(UPPER('%" + this.mskTxtOutCode.Text.ToUpper().Replace("'", "''") + "%'))", "False"); }
            if (this.mskTxtTransactionCode.Text != "")
            { parameters.Add("@transaction_code@", "TO_ASCII(UPPER('%" + this.mskTxtTransactionCode.Text.ToUpper().Replace("'", "''") + "%'))", "False"); }
            if (this.cmbTransport.SelectedValue.ToString() != "-1")
            { parameters.Add("@transport_id@", this.cmbTransport.SelectedValue.ToString(), "True"); }
            // Each bound is independent and formatted yyyy-MM-dd, so checking only the minimum
            // gives an open-ended range.
            if (this.dtpPromissedReceptionDateMin.Checked)
            { parameters.Add("@date_min@", this.dtpPromissedReceptionDateMin.Value.ToString("yyyy-MM-dd"), "True"); }
            if (this.dtpPromissedReceptionDateMax.Checked)
            { parameters.Add("@date_max@", this.dtpPromissedReceptionDateMax.Value.ToString("yyyy-MM-dd"), "True"); }
            // The guide number and product code go in as plain values with quotes doubled, not
            // wrapped in wildcards.
            if (this.mskTxtTransportDocNumber.Text != "")
            { parameters.Add("@transport_number@", this.mskTxtTransportDocNumber.Text.Replace("'", "''"), "True"); }
            // Passed as typed; the designer gives this field the Integer mask.
            if (this.mskTxtProductID.Text != "")
            { parameters.Add("@product_id@", this.mskTxtProductID.Text, "True"); }
            if (this.mskTxtProductCode.Text != "")
            { parameters.Add("@product_code@", this.mskTxtProductCode.Text.Replace("'", "''"), "True"); }
            if (this.mskTxtProductName.Text != "")
            { parameters.Add("@product_name@", "TO_ASCII(UPPER('%" + this.mskTxtProductName.Text.ToUpper().Replace("'", "''") + "%'))", "False"); }
            if (this.cmbProductStatusID.SelectedValue.ToString() != "-1")
            { parameters.Add("@product_status@", this.cmbProductStatusID.SelectedValue.ToString(), "True"); }
            if (this.cmbProductCondtionID.SelectedValue.ToString() != "-1")
            { parameters.Add("@product_condition@", this.cmbProductCondtionID.SelectedValue.ToString(), "True"); }
            return parameters;
        }

        /// <summary>
        /// Metodo para buscar las transferencias
        /// </summary>
        private void SearchTransactionReport()
        {
            // The wait cursor is reset in both the success and failure branches below.
            this.Cursor = Cursors.WaitCursor;
            // Sharing the form's helper means the results the Transaction loads are read from
            // this.DataHelper.
            transaction.DataHelper = this.DataHelper;
            Hashtable parameters = this.PrepareSearchParameters();
            // The same parameter table feeds the detail query and the totals query, so both
            // reflect the same filters.
            if (transaction.ReportTransaction(parameters))
            {
                // Replaces the previous results; the helper's current table must be captured here,
                // before the totals query reuses the helper.
                this.DataTable = this.DataHelper.DataTable;
                this.dataGridResult.DataSource = this.DataTable;
                this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
                this.dataGridResult.SetColumnNames();
                this.dataGridResult.SetColumnSizes();
                this.dataGridResult.ReadOnly = true;
                this.dataGridResult.VoidEdit = true;
                this.dataGridResult.AllowNewRow = false;
                // Verificar para essconder controles si es preciso
                if (this.dataGridResult.TableStyles[0].GridColumnStyles.Contains("currency_id"))
                {
                    // currency_id stays in DataTable because CalculateTotals needs it per row;
                    // only its display column is removed.
                    this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["currency_id"]);
                }
                // Verificar para essconder controles si es preciso
                if (!this.showOutCode)
                {
                    if (this.dataGridResult.TableStyles[0].GridColumnStyles.Contains("out_code"))
                    {
                        // Only the grid column is removed; CalculateTotals still reads out_code
                        // from the data to count distinct transfers.
                        this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["out_code"]);
                    }
                }
                // Verificar para essconder controles si es preciso
                if (!this.showTransactionCode)
                {
                    if (this.dataGridResult.TableStyles[0].GridColumnStyles.Contains("transaction_code"))
                    {
                        // Hides transaction_code from the grid when the theme turns the
                        // transaction code off.
                        this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["transaction_code"]);
                    }
                }
                // Busqueda de totales
                if (transaction.ReportTransactionTotals(parameters))
                {
                    // The helper's DataTable now holds the totals result; the detail rows survive
                    // only because they were captured in DataTable earlier.
                    this.DataTableTotals = this.DataHelper.DataTable;
                    this.dataGridTotals.DataSource = this.DataTableTotals;
                    this.dataGridTotals.ColumnHashTable = this.DataHelper.ColumnHashTable;
                    this.dataGridTotals.SetColumnNames();
                    this.dataGridTotals.SetColumnSizes();
                    this.dataGridTotals.ReadOnly = true;
                    this.dataGridTotals.VoidEdit = true;
                    this.dataGridTotals.AllowNewRow = false;
                    // Runs only after the totals table is bound, because it writes the summary row
                    // into that table's columns.
                    this.CalculateTotals();
                }

                // If the totals query returns false, no message is shown and the totals grid keeps
                // whatever it showed before.
                this.Cursor = Cursors.Default;
            }
            else
            {
                // The error box shows both the query text and the exception, taken from the shared
                // helper.
                string msg = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Método para calcular los totales
        /// </summary>
        private void CalculateTotals()
        {
            double qty = 0;
            double total_cost = 0;
            int transactions = 0;
            // Holds the out codes already counted; Contains scans the whole list, so each check
            // costs time in proportion to its size.
            System.Collections.ArrayList tn = new System.Collections.ArrayList();
            foreach (DataRow rowActual in this.DataTable.Rows)
            {
                // Deleted rows are skipped, so they count neither toward quantity, cost nor
                // transfers.
                if (rowActual.RowState != DataRowState.Deleted)
                {
                    qty = qty + Convert.ToDouble(rowActual["qty_ordered"].ToString());
                    // Costs already in the session's base currency are added with no lookup.
                    if (rowActual["currency_id"].ToString() == this.AppSession.BaseCurrencyID)
                    { total_cost = total_cost + Convert.ToDouble(rowActual["extended_cost"].ToString()); }
                    else
                    {
                        // Convierte a moneda base
                        double currencyConverter = 1;
                        // Takes the most recently updated rate from the row's currency to the base
                        // currency, with one query for each row in another currency.
                        this.DataHelper.Query("SELECT exchange_rate FROM exchange_rates WHERE currency_id = '" + this.AppSession.BaseCurrencyID + "' AND source_currency_id = '" + rowActual["currency_id"].ToString() + "' ORDER BY updated DESC LIMIT 1");
                        // With no stored rate the converter stays 1, so the cost is added as is;
                        // with rate 17.5, an extended_cost of 100 adds 1750.
                        if (this.DataHelper.Next())
                        { currencyConverter = Convert.ToDouble(this.DataHelper.FieldValue("exchange_rate").ToString()); }
                        total_cost = total_cost + Convert.ToDouble((((currencyConverter) * Convert.ToDouble(rowActual["extended_cost"].ToString()))));
                    }
                    // Total de transacciones
                    if (!tn.Contains(rowActual["out_code"].ToString()))
                    {
                        tn.Add(rowActual["out_code"].ToString());
                        transactions++;
                    }
                }
            }
            // With no detail rows, the totals table is cleared rather than given a row of zeros.
            if (this.DataTable.Rows.Count > 0)
            {
                // Totals are stored as formatted text: 2 transfers gives "2", quantity 1234.5
                // gives "1,234.5", and cost 1750 gives "$1,750.00".
                DataRow rowTotals = this.DataTableTotals.NewRow();
                rowTotals["transaction_number"] = transactions.ToString("###,##0");
                rowTotals["total_products"] = qty.ToString("###,###,###,##0.##");
                rowTotals["total_cost"] = total_cost.ToString("$###,###,###,##0.00");
                // The currency code label is looked up from the currency table by the base
                // currency id.
                rowTotals["currency_code"] = this.DataHelper.QueryScalar("SELECT code FROM currency WHERE currency_id = '" + this.AppSession.BaseCurrencyID + "'").ToString();
                this.DataTableTotals.Rows.Add(rowTotals);
            }
            else { this.DataTableTotals.Clear(); }
        }
        /// <summary>
        /// Método para imprimir el reporte de transferencias
        /// </summary>
        private void PrintTransactionReport()
        {
            // Printing needs a current row in the result grid; with none, the button does nothing
            // and shows no message.
            if (this.dataGridResult.CurrentRowIndex != -1)
            {
                // The print permission is checked before any query runs; without it only a notice
                // naming the login is shown.
                if (this.Permissions.Print)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The requester's display name is looked up from users by the session's user
                    // id.
                    string requestedByName = this.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + this.AppSession.UserId + "'").ToString();
                    TransactionRepDoc transactionDoc = new TransactionRepDoc();
                    transactionDoc.DataHelper = this.DataHelper;
                    // Both tables and both visibility flags go to the document, so the printed
                    // columns follow the same theme settings as the grid.
                    transactionDoc.PrintTransactionReport(requestedByName, this.DataTable, this.DataTableTotals, this.showTransactionCode, this.showOutCode);
                    // Reporte
                    Report report = new Report();
                    // The HTML file is loaded after the document call, and it prints once the user
                    // closes the modal notice.
                    report.LoadFile("TransactionReport.html");
                    MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    report.Print();
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("El usuario " + this.AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Cursor = Cursors.Default;
                }
            }
        }

        #endregion
        #region Form methods
        protected override void InitializeControls()
        {
            // The base setup runs first; the button flags, combo fills and theme reads below are
            // applied on top of it.
            base.InitializeControls();

            // Reconfigura los botones
            base.ShowButtonAdd = false;
            base.ShowButtonCancel = false;
            base.ShowButtonDelete = false;
            base.ShowButtonDetail = false;
            base.ShowButtonEdit = false;
            
            // Pobla los combos
            this.SqlHelper.ComboBox(this.cmbSourceWarehouse, "warehouses", "wrhs_id", "name", null, "deleted <> '1' AND activated = '1'", "ORDER BY name");
            this.SqlHelper.ComboBox(this.cmbDestinatedWarehouse, "warehouses", "wrhs_id", "name", null, "deleted <> '1' AND activated = '1'", "ORDER BY name");
            this.SqlHelper.ComboBox(this.cmbTransport, "transports", "trnprt_id", "name", null, "deleted <> '1' AND activated = '1'", "ORDER BY name");
            this.SqlHelper.ComboBox(this.cmbProductStatusID, "product_status", "prod_status_id", "name", null, "deleted <> '1' AND activated = '1'", "ORDER BY prod_status_id");
            this.SqlHelper.ComboBox(this.cmbProductCondtionID, "product_condition_status", "prod_cond_status_id", "name", null, "deleted <> '1' AND activated = '1'", "ORDER BY prod_cond_status_id");
            //Configuracion de codigo de salida
            this.showOutCode = Convert.ToBoolean(this.ThemeConfig.GetValue("showOutCode", typeof(string)));
            // Hiding the panel also removes the out code filter, since PrepareSearchParameters
            // adds nothing for an empty field.
            this.panelOutCode.Visible = this.showOutCode;
            //Configuracion de codigo de transferencia
            this.showTransactionCode = Convert.ToBoolean(this.ThemeConfig.GetValue("showTransactionCode", typeof(string)));
            this.panelTransactionCode.Visible = this.showTransactionCode;
        }
        #endregion
        #region Windows.Forms Designer
        /// <summary>
        /// Sets up the designer layout. It adds the Datos Adicionales tab to the filter tabs,
        /// places the out code and transaction code panels side by side in panelCodes, and wires
        /// Limpiar, Buscar and the inherited apply button, labelled Imprimir, to their handlers. It
        /// also gives the totals grid its own DataHelper.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionReportForm));
            this.lblBasicInfo = new System.Windows.Forms.Label();
            this.separator01 = new System.Windows.Forms.GroupBox();
            this.lblDestinatedWarehouse = new System.Windows.Forms.Label();
            this.cmbDestinatedWarehouse = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSourceWarehouse = new System.Windows.Forms.Label();
            this.cmbSourceWarehouse = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblOutCode = new System.Windows.Forms.Label();
            this.mskTxtOutCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.dtpPromissedReceptionDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblPromissedReceptionDateMin = new System.Windows.Forms.Label();
            this.dtpPromissedReceptionDateMax = new System.Windows.Forms.DateTimePicker();
            this.lblPromissedReceptionDateMax = new System.Windows.Forms.Label();
            this.tabPageProducts = new System.Windows.Forms.TabPage();
            this.lblTransportDocNumber = new System.Windows.Forms.Label();
            this.mskTxtTransportDocNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblTransport = new System.Windows.Forms.Label();
            this.cmbTransport = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblTransportData = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblProductData = new System.Windows.Forms.Label();
            this.separator02 = new System.Windows.Forms.GroupBox();
            this.lblBtnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbProductCondtionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblProductCondtionID = new System.Windows.Forms.Label();
            this.lblProductStatusID = new System.Windows.Forms.Label();
            this.mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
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
            this.lblTotals = new System.Windows.Forms.Label();
            this.separator3 = new System.Windows.Forms.GroupBox();
            this.lblTransactionCode = new System.Windows.Forms.Label();
            this.mskTxtTransactionCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.panelTransactionCode = new System.Windows.Forms.Panel();
            this.panelOutCode = new System.Windows.Forms.Panel();
            this.panelCodes = new System.Windows.Forms.Panel();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.tabPageFilterGeneral.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.tabPageProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotals)).BeginInit();
            this.panelTransactionCode.SuspendLayout();
            this.panelOutCode.SuspendLayout();
            this.panelCodes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 546);
            this.panelBottom.Size = new System.Drawing.Size(794, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageProducts);
            this.tabControlFilter.Size = new System.Drawing.Size(778, 153);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageProducts, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(770, 127);
            this.tabPageFilterGeneral.Text = "Datos Generales";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelCodes);
            this.panelFilterGeneral.Controls.Add(this.dtpPromissedReceptionDateMax);
            this.panelFilterGeneral.Controls.Add(this.lblPromissedReceptionDateMax);
            this.panelFilterGeneral.Controls.Add(this.lblPromissedReceptionDateMin);
            this.panelFilterGeneral.Controls.Add(this.lblDestinatedWarehouse);
            this.panelFilterGeneral.Controls.Add(this.lblSourceWarehouse);
            this.panelFilterGeneral.Controls.Add(this.lblBasicInfo);
            this.panelFilterGeneral.Controls.Add(this.dtpPromissedReceptionDateMin);
            this.panelFilterGeneral.Controls.Add(this.cmbDestinatedWarehouse);
            this.panelFilterGeneral.Controls.Add(this.cmbSourceWarehouse);
            this.panelFilterGeneral.Controls.Add(this.separator01);
            this.panelFilterGeneral.Size = new System.Drawing.Size(770, 127);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(794, 361);
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            this.buttonSearch.Location = new System.Drawing.Point(706, 8);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Size = new System.Drawing.Size(794, 153);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Controls.Add(this.lblTotals);
            this.panelResultContentBottom.Controls.Add(this.separator3);
            this.panelResultContentBottom.Controls.Add(this.dataGridTotals);
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 289);
            this.panelResultContentBottom.Size = new System.Drawing.Size(794, 72);
            this.panelResultContentBottom.Controls.SetChildIndex(this.dataGridTotals, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.separator3, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.lblTotals, 0);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(778, 265);
            // 
            // labelResult
            // 
            labelResult.Size = new System.Drawing.Size(137, 13);
            this.labelResult.Text = "Resultados de la Búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(8, 80);
            this.buttonRefresh.Text = "Refrescar";
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Dock = System.Windows.Forms.DockStyle.None;
            this.buttonApply.Location = new System.Drawing.Point(702, 45);
            this.buttonApply.TabIndex = 0;
            this.buttonApply.Text = "Imprimir";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(280, 8);
            this.buttonCancel.Size = new System.Drawing.Size(80, 64);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Size = new System.Drawing.Size(794, 0);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(440, 8);
            this.buttonEdit.Size = new System.Drawing.Size(80, 64);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(360, 8);
            this.buttonDelete.Size = new System.Drawing.Size(80, 64);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(520, 8);
            this.buttonAdd.Size = new System.Drawing.Size(80, 64);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Size = new System.Drawing.Size(80, 64);
            // 
            // lblBasicInfo
            // 
            this.lblBasicInfo.AutoSize = true;
            this.lblBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblBasicInfo.Name = "lblBasicInfo";
            this.lblBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblBasicInfo.TabIndex = 51;
            this.lblBasicInfo.Text = "Datos Generales";
            // 
            // separator01
            // 
            this.separator01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.separator01.Location = new System.Drawing.Point(12, 12);
            this.separator01.Name = "separator01";
            this.separator01.Size = new System.Drawing.Size(754, 4);
            this.separator01.TabIndex = 50;
            this.separator01.TabStop = false;
            // 
            // lblDestinatedWarehouse
            // 
            this.lblDestinatedWarehouse.AutoSize = true;
            this.lblDestinatedWarehouse.Location = new System.Drawing.Point(12, 55);
            this.lblDestinatedWarehouse.Name = "lblDestinatedWarehouse";
            this.lblDestinatedWarehouse.Size = new System.Drawing.Size(90, 13);
            this.lblDestinatedWarehouse.TabIndex = 82;
            this.lblDestinatedWarehouse.Text = "Almacén Destino:";
            // 
            // cmbDestinatedWarehouse
            // 
            this.cmbDestinatedWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDestinatedWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDestinatedWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDestinatedWarehouse.DropDownWidth = 280;
            this.cmbDestinatedWarehouse.Location = new System.Drawing.Point(112, 53);
            this.cmbDestinatedWarehouse.Name = "cmbDestinatedWarehouse";
            this.cmbDestinatedWarehouse.Size = new System.Drawing.Size(392, 21);
            this.cmbDestinatedWarehouse.TabIndex = 1;
            // 
            // lblSourceWarehouse
            // 
            this.lblSourceWarehouse.AutoSize = true;
            this.lblSourceWarehouse.Location = new System.Drawing.Point(12, 31);
            this.lblSourceWarehouse.Name = "lblSourceWarehouse";
            this.lblSourceWarehouse.Size = new System.Drawing.Size(85, 13);
            this.lblSourceWarehouse.TabIndex = 80;
            this.lblSourceWarehouse.Text = "Almacén Origen:";
            // 
            // cmbSourceWarehouse
            // 
            this.cmbSourceWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSourceWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSourceWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSourceWarehouse.DropDownWidth = 280;
            this.cmbSourceWarehouse.Location = new System.Drawing.Point(112, 29);
            this.cmbSourceWarehouse.Name = "cmbSourceWarehouse";
            this.cmbSourceWarehouse.Size = new System.Drawing.Size(392, 21);
            this.cmbSourceWarehouse.TabIndex = 0;
            // 
            // lblOutCode
            // 
            this.lblOutCode.AutoSize = true;
            this.lblOutCode.Location = new System.Drawing.Point(0, 2);
            this.lblOutCode.Name = "lblOutCode";
            this.lblOutCode.Size = new System.Drawing.Size(64, 13);
            this.lblOutCode.TabIndex = 137;
            this.lblOutCode.Text = "Cód. Salida:";
            // 
            // mskTxtOutCode
            // 
            this.mskTxtOutCode.AllowBlank = true;
            this.mskTxtOutCode.AllowQuotes = false;
            this.mskTxtOutCode.ExpErrorMessage = "";
            this.mskTxtOutCode.Expression = "";
            this.mskTxtOutCode.ForceValidation = false;
            this.mskTxtOutCode.Location = new System.Drawing.Point(100, 0);
            this.mskTxtOutCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtOutCode.Max = 1.7976931348623157E+308;
            this.mskTxtOutCode.Min = 0;
            this.mskTxtOutCode.Name = "mskTxtOutCode";
            this.mskTxtOutCode.RangeValidator = false;
            this.mskTxtOutCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtOutCode.TabIndex = 0;
            // 
            // dtpPromissedReceptionDateMin
            // 
            this.dtpPromissedReceptionDateMin.Checked = false;
            this.dtpPromissedReceptionDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpPromissedReceptionDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPromissedReceptionDateMin.Location = new System.Drawing.Point(616, 29);
            this.dtpPromissedReceptionDateMin.Name = "dtpPromissedReceptionDateMin";
            this.dtpPromissedReceptionDateMin.ShowCheckBox = true;
            this.dtpPromissedReceptionDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpPromissedReceptionDateMin.TabIndex = 2;
            // 
            // lblPromissedReceptionDateMin
            // 
            this.lblPromissedReceptionDateMin.AutoSize = true;
            this.lblPromissedReceptionDateMin.Location = new System.Drawing.Point(516, 31);
            this.lblPromissedReceptionDateMin.Name = "lblPromissedReceptionDateMin";
            this.lblPromissedReceptionDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblPromissedReceptionDateMin.TabIndex = 218;
            this.lblPromissedReceptionDateMin.Text = "Fecha Mínima:";
            // 
            // dtpPromissedReceptionDateMax
            // 
            this.dtpPromissedReceptionDateMax.Checked = false;
            this.dtpPromissedReceptionDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpPromissedReceptionDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPromissedReceptionDateMax.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dtpPromissedReceptionDateMax.Location = new System.Drawing.Point(616, 55);
            this.dtpPromissedReceptionDateMax.Name = "dtpPromissedReceptionDateMax";
            this.dtpPromissedReceptionDateMax.ShowCheckBox = true;
            this.dtpPromissedReceptionDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpPromissedReceptionDateMax.TabIndex = 3;
            // 
            // lblPromissedReceptionDateMax
            // 
            this.lblPromissedReceptionDateMax.AutoSize = true;
            this.lblPromissedReceptionDateMax.Location = new System.Drawing.Point(516, 55);
            this.lblPromissedReceptionDateMax.Name = "lblPromissedReceptionDateMax";
            this.lblPromissedReceptionDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblPromissedReceptionDateMax.TabIndex = 220;
            this.lblPromissedReceptionDateMax.Text = "Fecha Máxima:";
            // 
            // tabPageProducts
            // 
            this.tabPageProducts.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageProducts.Controls.Add(this.lblTransportDocNumber);
            this.tabPageProducts.Controls.Add(this.mskTxtTransportDocNumber);
            this.tabPageProducts.Controls.Add(this.lblTransport);
            this.tabPageProducts.Controls.Add(this.cmbTransport);
            this.tabPageProducts.Controls.Add(this.lblTransportData);
            this.tabPageProducts.Controls.Add(this.groupBox2);
            this.tabPageProducts.Controls.Add(this.lblProductData);
            this.tabPageProducts.Controls.Add(this.separator02);
            this.tabPageProducts.Controls.Add(this.lblBtnProductID);
            this.tabPageProducts.Controls.Add(this.mskTxtProductID);
            this.tabPageProducts.Controls.Add(this.cmbProductCondtionID);
            this.tabPageProducts.Controls.Add(this.cmbProductStatusID);
            this.tabPageProducts.Controls.Add(this.lblProductCondtionID);
            this.tabPageProducts.Controls.Add(this.lblProductStatusID);
            this.tabPageProducts.Controls.Add(this.mskTxtProductCode);
            this.tabPageProducts.Controls.Add(this.mskTxtProductName);
            this.tabPageProducts.Controls.Add(this.lblProductCode);
            this.tabPageProducts.Controls.Add(this.lblProductName);
            this.tabPageProducts.Location = new System.Drawing.Point(4, 22);
            this.tabPageProducts.Name = "tabPageProducts";
            this.tabPageProducts.Size = new System.Drawing.Size(760, 110);
            this.tabPageProducts.TabIndex = 1;
            this.tabPageProducts.Text = "Datos Adicionales";
            // 
            // lblTransportDocNumber
            // 
            this.lblTransportDocNumber.AutoSize = true;
            this.lblTransportDocNumber.Location = new System.Drawing.Point(264, 103);
            this.lblTransportDocNumber.Name = "lblTransportDocNumber";
            this.lblTransportDocNumber.Size = new System.Drawing.Size(89, 13);
            this.lblTransportDocNumber.TabIndex = 220;
            this.lblTransportDocNumber.Text = "Número de Guía:";
            // 
            // mskTxtTransportDocNumber
            // 
            this.mskTxtTransportDocNumber.AllowBlank = true;
            this.mskTxtTransportDocNumber.AllowQuotes = false;
            this.mskTxtTransportDocNumber.ExpErrorMessage = "";
            this.mskTxtTransportDocNumber.Expression = "";
            this.mskTxtTransportDocNumber.ForceValidation = false;
            this.mskTxtTransportDocNumber.Location = new System.Drawing.Point(368, 101);
            this.mskTxtTransportDocNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtTransportDocNumber.Max = 1.7976931348623157E+308;
            this.mskTxtTransportDocNumber.Min = 0;
            this.mskTxtTransportDocNumber.Name = "mskTxtTransportDocNumber";
            this.mskTxtTransportDocNumber.RangeValidator = false;
            this.mskTxtTransportDocNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtTransportDocNumber.TabIndex = 7;
            // 
            // lblTransport
            // 
            this.lblTransport.AutoSize = true;
            this.lblTransport.Location = new System.Drawing.Point(12, 103);
            this.lblTransport.Name = "lblTransport";
            this.lblTransport.Size = new System.Drawing.Size(61, 13);
            this.lblTransport.TabIndex = 218;
            this.lblTransport.Text = "Transporte:";
            // 
            // cmbTransport
            // 
            this.cmbTransport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTransport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTransport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransport.ItemHeight = 13;
            this.cmbTransport.Location = new System.Drawing.Point(112, 101);
            this.cmbTransport.Name = "cmbTransport";
            this.cmbTransport.Size = new System.Drawing.Size(140, 21);
            this.cmbTransport.TabIndex = 6;
            // 
            // lblTransportData
            // 
            this.lblTransportData.AutoSize = true;
            this.lblTransportData.Location = new System.Drawing.Point(12, 79);
            this.lblTransportData.Name = "lblTransportData";
            this.lblTransportData.Size = new System.Drawing.Size(106, 13);
            this.lblTransportData.TabIndex = 161;
            this.lblTransportData.Text = "Datos del Transporte";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(12, 85);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(738, 4);
            this.groupBox2.TabIndex = 160;
            this.groupBox2.TabStop = false;
            // 
            // lblProductData
            // 
            this.lblProductData.AutoSize = true;
            this.lblProductData.Location = new System.Drawing.Point(7, 7);
            this.lblProductData.Name = "lblProductData";
            this.lblProductData.Size = new System.Drawing.Size(98, 13);
            this.lblProductData.TabIndex = 159;
            this.lblProductData.Text = "Datos del Producto";
            // 
            // separator02
            // 
            this.separator02.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.separator02.Location = new System.Drawing.Point(12, 12);
            this.separator02.Name = "separator02";
            this.separator02.Size = new System.Drawing.Size(738, 4);
            this.separator02.TabIndex = 158;
            this.separator02.TabStop = false;
            // 
            // lblBtnProductID
            // 
            this.lblBtnProductID.Cancel = false;
            this.lblBtnProductID.Control = this.mskTxtProductID;
            this.lblBtnProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnProductID.Location = new System.Drawing.Point(12, 29);
            this.lblBtnProductID.Name = "lblBtnProductID";
            this.lblBtnProductID.ParentForm = this;
            this.lblBtnProductID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnProductID.TabIndex = 0;
            this.lblBtnProductID.Text = "Id Producto";
            // 
            // mskTxtProductID
            // 
            this.mskTxtProductID.AllowBlank = true;
            this.mskTxtProductID.AllowQuotes = false;
            this.mskTxtProductID.ExpErrorMessage = "";
            this.mskTxtProductID.Expression = "";
            this.mskTxtProductID.ForceValidation = false;
            this.mskTxtProductID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtProductID.Max = 1.7976931348623157E+308;
            this.mskTxtProductID.Min = 0;
            this.mskTxtProductID.Name = "mskTxtProductID";
            this.mskTxtProductID.RangeValidator = false;
            this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductID.TabIndex = 1;
            // 
            // cmbProductCondtionID
            // 
            this.cmbProductCondtionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProductCondtionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProductCondtionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductCondtionID.Location = new System.Drawing.Point(616, 53);
            this.cmbProductCondtionID.Name = "cmbProductCondtionID";
            this.cmbProductCondtionID.Size = new System.Drawing.Size(140, 21);
            this.cmbProductCondtionID.TabIndex = 5;
            // 
            // cmbProductStatusID
            // 
            this.cmbProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductStatusID.Location = new System.Drawing.Point(364, 53);
            this.cmbProductStatusID.Name = "cmbProductStatusID";
            this.cmbProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbProductStatusID.TabIndex = 4;
            // 
            // lblProductCondtionID
            // 
            this.lblProductCondtionID.AutoSize = true;
            this.lblProductCondtionID.Location = new System.Drawing.Point(516, 55);
            this.lblProductCondtionID.Name = "lblProductCondtionID";
            this.lblProductCondtionID.Size = new System.Drawing.Size(75, 13);
            this.lblProductCondtionID.TabIndex = 154;
            this.lblProductCondtionID.Text = "Subinventario:";
            // 
            // lblProductStatusID
            // 
            this.lblProductStatusID.AutoSize = true;
            this.lblProductStatusID.Location = new System.Drawing.Point(264, 55);
            this.lblProductStatusID.Name = "lblProductStatusID";
            this.lblProductStatusID.Size = new System.Drawing.Size(45, 13);
            this.lblProductStatusID.TabIndex = 153;
            this.lblProductStatusID.Text = "Estatus:";
            // 
            // mskTxtProductCode
            // 
            this.mskTxtProductCode.AllowBlank = true;
            this.mskTxtProductCode.AllowQuotes = false;
            this.mskTxtProductCode.ExpErrorMessage = "";
            this.mskTxtProductCode.Expression = "";
            this.mskTxtProductCode.ForceValidation = false;
            this.mskTxtProductCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtProductCode.Max = 1.7976931348623157E+308;
            this.mskTxtProductCode.Min = 0;
            this.mskTxtProductCode.Name = "mskTxtProductCode";
            this.mskTxtProductCode.RangeValidator = false;
            this.mskTxtProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductCode.TabIndex = 2;
            // 
            // mskTxtProductName
            // 
            this.mskTxtProductName.AllowBlank = true;
            this.mskTxtProductName.AllowQuotes = false;
            this.mskTxtProductName.ExpErrorMessage = "";
            this.mskTxtProductName.Expression = "";
            this.mskTxtProductName.ForceValidation = false;
            this.mskTxtProductName.Location = new System.Drawing.Point(364, 29);
            this.mskTxtProductName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtProductName.Max = 1.7976931348623157E+308;
            this.mskTxtProductName.Min = 0;
            this.mskTxtProductName.Name = "mskTxtProductName";
            this.mskTxtProductName.RangeValidator = false;
            this.mskTxtProductName.Size = new System.Drawing.Size(390, 20);
            this.mskTxtProductName.TabIndex = 3;
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.Location = new System.Drawing.Point(12, 55);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(43, 13);
            this.lblProductCode.TabIndex = 150;
            this.lblProductCode.Text = "Código:";
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(264, 31);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(47, 13);
            this.lblProductName.TabIndex = 149;
            this.lblProductName.Text = "Nombre:";
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTotals
            // 
            this.dataGridTotals.AllowExport = true;
            this.dataGridTotals.AllowImport = false;
            this.dataGridTotals.AllowNewRow = true;
            this.dataGridTotals.AllowPrint = false;
            this.dataGridTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridTotals.BackgroundColor = System.Drawing.Color.LightGray;
            this.dataGridTotals.CaptionVisible = false;
            this.dataGridTotals.ColumnHashTable = null;
            dataHelper.BxsqlDocument = null;
            dataHelper.BxsqlFile = null;
            dataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.Native;
            dataHelper.ConnectionUrl = null;
            dataHelper.Description = null;
            dataHelper.QueryCommand = "";
            dataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Insensitive;
            dataHelper.Status = Pritelor.Api.Database.Status.Unknown;
            this.dataGridTotals.DataHelper = dataHelper;
            this.dataGridTotals.DataMember = "";
            this.dataGridTotals.DefaultName = null;
            this.dataGridTotals.DeleteCommand = null;
            this.dataGridTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTotals.InsertCommand = null;
            this.dataGridTotals.KeyColumnIndex = 0;
            this.dataGridTotals.Location = new System.Drawing.Point(8, 24);
            this.dataGridTotals.Name = "dataGridTotals";
            this.dataGridTotals.PrintTemplate = null;
            this.dataGridTotals.SingleSelect = false;
            this.dataGridTotals.Size = new System.Drawing.Size(418, 40);
            this.dataGridTotals.SqlCommand = null;
            this.dataGridTotals.TabIndex = 21;
            this.dataGridTotals.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle33,
            this.dataGridTableStyle32,
            this.dataGridTableStyle26,
            this.dataGridTableStyle25,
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
            this.dataGridTableStyle13});
            this.dataGridTotals.UpdateCommand = null;
            this.dataGridTotals.UseCheckBoxColumn = false;
            this.dataGridTotals.VoidEdit = false;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dataGridTotals;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblTotals
            // 
            this.lblTotals.AutoSize = true;
            this.lblTotals.Location = new System.Drawing.Point(8, 8);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new System.Drawing.Size(42, 13);
            this.lblTotals.TabIndex = 53;
            this.lblTotals.Text = "Totales";
            // 
            // separator3
            // 
            this.separator3.Location = new System.Drawing.Point(8, 12);
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(418, 4);
            this.separator3.TabIndex = 52;
            this.separator3.TabStop = false;
            // 
            // lblTransactionCode
            // 
            this.lblTransactionCode.AutoSize = true;
            this.lblTransactionCode.Location = new System.Drawing.Point(10, 2);
            this.lblTransactionCode.Name = "lblTransactionCode";
            this.lblTransactionCode.Size = new System.Drawing.Size(100, 13);
            this.lblTransactionCode.TabIndex = 222;
            this.lblTransactionCode.Text = "Cód. Transferencia:";
            // 
            // mskTxtTransactionCode
            // 
            this.mskTxtTransactionCode.AllowBlank = true;
            this.mskTxtTransactionCode.AllowQuotes = false;
            this.mskTxtTransactionCode.ExpErrorMessage = "";
            this.mskTxtTransactionCode.Expression = "";
            this.mskTxtTransactionCode.ForceValidation = false;
            this.mskTxtTransactionCode.Location = new System.Drawing.Point(108, 0);
            this.mskTxtTransactionCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtTransactionCode.Max = 1.7976931348623157E+308;
            this.mskTxtTransactionCode.Min = 0;
            this.mskTxtTransactionCode.Name = "mskTxtTransactionCode";
            this.mskTxtTransactionCode.RangeValidator = false;
            this.mskTxtTransactionCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtTransactionCode.TabIndex = 0;
            // 
            // panelTransactionCode
            // 
            this.panelTransactionCode.Controls.Add(this.mskTxtTransactionCode);
            this.panelTransactionCode.Controls.Add(this.lblTransactionCode);
            this.panelTransactionCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTransactionCode.Location = new System.Drawing.Point(244, 0);
            this.panelTransactionCode.Name = "panelTransactionCode";
            this.panelTransactionCode.Size = new System.Drawing.Size(252, 25);
            this.panelTransactionCode.TabIndex = 223;
            // 
            // panelOutCode
            // 
            this.panelOutCode.Controls.Add(this.lblOutCode);
            this.panelOutCode.Controls.Add(this.mskTxtOutCode);
            this.panelOutCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelOutCode.Location = new System.Drawing.Point(0, 0);
            this.panelOutCode.Name = "panelOutCode";
            this.panelOutCode.Size = new System.Drawing.Size(244, 25);
            this.panelOutCode.TabIndex = 224;
            // 
            // panelCodes
            // 
            this.panelCodes.Controls.Add(this.panelTransactionCode);
            this.panelCodes.Controls.Add(this.panelOutCode);
            this.panelCodes.Location = new System.Drawing.Point(12, 77);
            this.panelCodes.Name = "panelCodes";
            this.panelCodes.Size = new System.Drawing.Size(500, 25);
            this.panelCodes.TabIndex = 225;
            // 
            // TransactionReportForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.HeightFilter = 185;
            this.Name = "TransactionReportForm";
            this.Share = true;
            this.ShowButtonAdd = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.Text = "Reporte de Transferencias";
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.tabPageFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.PerformLayout();
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            this.panelResultContentBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.tabPageProducts.ResumeLayout(false);
            this.tabPageProducts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotals)).EndInit();
            this.panelTransactionCode.ResumeLayout(false);
            this.panelTransactionCode.PerformLayout();
            this.panelOutCode.ResumeLayout(false);
            this.panelOutCode.PerformLayout();
            this.panelCodes.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region Events
        /// <summary>
        /// Evento en el boton "Limpiar"
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArg</param>
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            // Clearing the fields doesn't touch the grids; the last results stay visible until the
            // next search.
            this.CleanFields();
        }

        /// <summary>
        /// Evento en el boton "Buscar"
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArg</param>
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            // Each click runs a fresh detail query and a fresh totals query.
            this.SearchTransactionReport();
        }

        /// <summary>
        /// Evento en el boton "Aplicar"
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArg</param>
        private void buttonApply_Click(object sender, System.EventArgs e)
        {
            // The apply button is labelled Imprimir in the designer, so it prints the current
            // report.
            this.PrintTransactionReport();
        }
        #endregion
    }
}
