/*
 * Builds a monthly sales report from filter controls: a store, an optional customer id and a
 * checkable minimum and maximum creation date. PrepareSearchParameters turns the filters into a
 * hashtable of @name@ placeholders. SearchBalances hands that table to an OrdersRep that shares
 * the form's DataHelper, and it runs two queries in a fixed order. First it runs the daily query
 * and copies its rows into a display table, with a subtotal row after each week. Then it runs the
 * totals query and overwrites its first row with grand sums built during the daily pass. The
 * Search button, Refresh, and Enter or leaving on the customer box all start a search.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;

using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Decissions;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Monthly sales report form.
	/// </summary>
    public class MonthReportForm : Pritelor.Suite.Forms.TemplateForm
	{
		/// <summary>
		/// Holds the daily result and then, within the same SearchBalances call, the totals result;
		/// after a search it always refers to whichever query ran last.
		/// </summary>
		private DataTable DataTableLines;

		/// <summary>
		/// Runs both the daily and the totals query; its DataHelper is reassigned from the form at
		/// the start of every search.
		/// </summary>
		private OrdersRep ordRep =									new OrdersRep();
		private UserOperation userOp =								new UserOperation();
		private CustomerOperation customerOp =						new CustomerOperation();
		private Customer customer =									new Customer();
		private DataTable productDataTable =						new DataTable();
		private DataTable DataTableTotalLines =						new DataTable();
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTableStyle dataGridTableStyle8;
        private DataGridTableStyle dataGridTableStyle10;
        private DataGridTableStyle dataGridTableStyle39;
        private TabPage tabPageNewNote;
        private DataGridTableStyle dataGridTableStyle4;
        private Label lblAdmnTotalSale;
        private GroupBox groupBox16;
        private DataGridTableStyle dataGridTableStyle17;
        private Button btnPrint;
        private DataGridTableStyle dataGridTableStyle18;
        private DataGridTableStyle dataGridTableStyle19;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnCustomerID;
        /// <summary>
        /// The designer sets this hidden, but PrepareSearchParameters still reads its text, and
        /// empty text adds no customer key at all.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCustomerID;
        private Label lblMaxDate;
        /// <summary>
        /// Has ShowCheckBox set; when unchecked, no upper date bound is applied.
        /// </summary>
        private DateTimePicker dtpSchCreatedDateMax;
        private Label lblMinDate;
        /// <summary>
        /// Has ShowCheckBox set; when unchecked, no lower date bound is applied.
        /// </summary>
        private DateTimePicker dtpSchCreatedDateMin;
        private DataGridTableStyle dataGridTableStyle20;
        /// <summary>
        /// Shows the single totals row under the result grid; SearchBalances binds it to the
        /// modified totals table.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnTotals;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTableStyle dataGridTableStyle22;
        private GroupBox groupBox3;
        private Panel panelDet;
        private GroupBox groupBox2;
        private Panel panelSchBasicInfo;
        private Label lblSchGeneralInfo;
        private DataGridTableStyle dataGridTableStyle23;
        /// <summary>
        /// Its SelectedValue serves as the store filter and as the gate for the Search button; "-1"
        /// stands for no store chosen.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private Label lblAdmnSellerID;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle30;
        private DataGridTableStyle dataGridTableStyle29;
        private DataGridTableStyle dataGridTableStyle31;
        private DataGridTableStyle dataGridTableStyle28;
        private DataGridTableStyle dataGridTableStyle34;
        private GroupBox groupBox4;
        private DataGridTableStyle dataGridTableStyle36;
        private DataGridTableStyle dataGridTableStyle37;
        private DataGridTableStyle dataGridTableStyle38;
        private DataGridTableStyle dataGridTableStyle35;
        
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor.
        /// </summary>
        public MonthReportForm()
		{
			// Builds the controls and wires every event handler; the default dates are set later,
			// in InitializeControls.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose, not from the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private Pritelor.Next.Collections.Hashtable PrepareSearchParameters()
        {
            Pritelor.Next.Collections.Hashtable hashtableParameters = new Pritelor.Next.Collections.Hashtable();

            // The customer id is upper-cased and embedded as a quoted SQL literal, with single
            // quotes doubled.
            if (mskTxtSchCustomerID.Text != "")
            {
                // Example: typing o'neil stores 'O''NEIL' under @customer_id@, so the doubled
                // quote stays inside the literal.
                hashtableParameters.Add("@customer_id@", "'" + mskTxtSchCustomerID.Text.ToUpper().Replace("'", "''") + "'", "False");
            }

            // A store value of "-1" means no store was chosen. In that case the @store@ fragment
            // is empty and the query is not narrowed by store.
            if (cmbStore.SelectedValue.ToString() != "-1")
            {
                // Example: store 3 gives @store_id@ = 3 and @store@ = " AND s.store_id=3", which
                // begins with a space and AND so it can follow an existing WHERE condition.
                hashtableParameters.Add("@store_id@", cmbStore.SelectedValue.ToString(), "True");
                hashtableParameters.Add("@store@", " AND s.store_id=" + cmbStore.SelectedValue.ToString(), "False");
            }
            else
            {
                // The fragment keys are always added, even when empty, so every placeholder in the
                // query gets a replacement.
                hashtableParameters.Add("@store@", "", "False");
            }

            // The same picker value is formatted twice, once as a bare value and once inside the
            // AND clause, so both keys always carry the same timestamp.
            if (dtpSchCreatedDateMax.Checked)
            {
                // Dates use the invariant-looking yyyy-MM-dd HH:mm:ss pattern so that the SQL
                // literal does not depend on the picker's display format.
                hashtableParameters.Add("@created_date_max@", dtpSchCreatedDateMax.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
                // The upper bound uses a strict <, so a sale stamped exactly at the maximum is
                // excluded.
                hashtableParameters.Add("@createdmax@", "AND ol.created < '" + dtpSchCreatedDateMax.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", "False");
            }
            else
                hashtableParameters.Add("@createdmax@", "", "False");

            // Like the maximum, an unchecked minimum adds only an empty @createdmin@ and no
            // @created_date_min@ key.
            if (dtpSchCreatedDateMin.Checked)
            {
                hashtableParameters.Add("@created_date_min@", dtpSchCreatedDateMin.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
                // The lower bound uses a strict >, so a sale stamped exactly at the minimum is
                // excluded.
                hashtableParameters.Add("@createdmin@", "AND ol.created >'" + dtpSchCreatedDateMin.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", "False");
            }
            else
                hashtableParameters.Add("@createdmin@", "", "False");

            return hashtableParameters;
        }

		/// <summary>
		/// Runs the daily query, then the totals query, in that order, because the grand sums
		/// written into the totals row are built only by the daily loop. If the daily query fails,
		/// the totals row is still filled, with zeros.
		/// </summary>
		private void SearchBalances()
		{
            // The repository shares the form's DataHelper, so each search result is read back from
            // DataHelper.DataTable.
            ordRep.DataHelper = this.DataHelper;
            Pritelor.Next.Collections.Hashtable hashtableParameters = PrepareSearchParameters();
			// Reused for both repository calls; each branch checks the result of the call just
			// before it.
			bool value = false;


            // This runs the daily query with the filters from PrepareSearchParameters; the totals
            // query below reuses the same parameters.
            value = ordRep.SearchMonthSales(hashtableParameters);
            // Accumulators ending in subtotal, together with _subtotaldia and _trans, are reset at
            // every week break. _totaltodos, _cantidadentotal, _cantidaden1total,
            // _cantidaden2total and _transensubtotal are never reset, so they end as grand totals
            // for the totals row.
            double _subtotaldia = 0;
            double _totaltodos = 0;
            double _ticketsubtotal = 0;
            double _ticketensubtotal = 0;
            int _trans = 0;
            int _transtotal = 0, _cantidad = 0, _cantidadsubtotal = 0, _cantidad1 = 0, _cantidadsubtotal1 = 0, _cantidad2 = 0, _cantidadsubtotal2 = 0;
            int _transensubtotal = 0, _cantidadentotal = 0, _cantidadensubtotal = 0, _cantidaden1total = 0, _cantidaden1subtotal = 0, _cantidaden2total = 0, _cantidaden2subtotal = 0;

            // On a failed daily query, the error box shows the query text followed by the
            // exception, and the method still goes on to the totals query.
            if (value)
            {
                // Read right after SearchMonthSales, before the totals query replaces the shared
                // DataHelper's table.
                DataTableLines = DataHelper.DataTable;
                try
                {
                    DataTable _datatablelineas;
                    _datatablelineas = new DataTable();
                    // Clone copies the schema only, so the display table starts empty. Subtotal
                    // rows fill only the numeric columns and leave dow and dddd null.
                    _datatablelineas = DataTableLines.Clone();
                    // Overwritten from dddd on every row before use, so its starting value never
                    // reaches a comparison.
                    string _pos = "1";
                    for (int i = 0; i < DataTableLines.Rows.Count; i++)
                    {
                        // A "1" in dddd marks the first day of a week, so the running week
                        // subtotal is flushed as its own row before that day is copied. The first
                        // row is skipped because no week has been summed yet.
                        if (DataTableLines.Rows[i]["dddd"].ToString() == "1")
                        {
                            if (i > 0)
                            {
                                // Example: a week with day totals 100, 200, 300 and trans 5, 5, 10
                                // gives a subtotal row with total 600, trans 20 and ticket 600 /
                                // 20 = 30.
                                DataRow _rownewtotal = _datatablelineas.NewRow();
                                _rownewtotal["total"] = _subtotaldia;
                                _rownewtotal["cant"] = _cantidadsubtotal;
                                _rownewtotal["cant1"] = _cantidadsubtotal1;
                                _rownewtotal["cant2"] = _cantidadsubtotal2;
                                // With zero transactions in the week, the ticket cell instead
                                // shows the plain sum of that week's daily ticket values.
                                _rownewtotal["ticket"] = _trans > 0 ? _subtotaldia / _trans : _ticketsubtotal;
                                _rownewtotal["trans"] = _trans;
                                _datatablelineas.Rows.Add(_rownewtotal);

                                // The reset comes after the row is added, so the day being copied
                                // next starts the new week at zero; the grand totals are left
                                // untouched.
                                _subtotaldia = 0;
                                _cantidadsubtotal = 0;
                                _cantidadsubtotal1 = 0;
                                _cantidadsubtotal2 = 0;
                                _ticketsubtotal = 0;
                                _trans = 0;
                            }
                        }
                        // The weekday label is written into the source row before ImportRow, so
                        // the copied row carries it. A dddd value outside 1..7 leaves dow
                        // unchanged.
                        _pos = DataTableLines.Rows[i]["dddd"].ToString();
                        // dddd is compared as text, so only the exact strings "1" through "7" get
                        // a label.
                        if (_pos == "1")
                            DataTableLines.Rows[i]["dow"] = "LUNES";
                        if (_pos == "2")
                            DataTableLines.Rows[i]["dow"] = "MARTES";
                        if (_pos == "3")
                            DataTableLines.Rows[i]["dow"] = "MIERCOLES";
                        if (_pos == "4")
                            DataTableLines.Rows[i]["dow"] = "JUEVES";
                        if (_pos == "5")
                            DataTableLines.Rows[i]["dow"] = "VIERNES";
                        if (_pos == "6")
                            DataTableLines.Rows[i]["dow"] = "SABADO";
                        if (_pos == "7")
                            DataTableLines.Rows[i]["dow"] = "DOMINGO";
                        _datatablelineas.ImportRow(DataTableLines.Rows[i]);
                        // Null cells are skipped, so a day with no sales adds nothing instead of
                        // failing in Convert.
                        if (DataTableLines.Rows[i]["total"] != System.DBNull.Value)
                        {
                            // The value in the total column is added to both the week sum and the
                            // grand sum, so the two stay in step for every non-null cell.
                            _subtotaldia += System.Convert.ToDouble(DataTableLines.Rows[i]["total"]);
                            // The grand totals accumulate alongside the week subtotals and are
                            // never reset, so they cover the whole result.
                            _totaltodos += System.Convert.ToDouble(DataTableLines.Rows[i]["total"]);
                        }
                        if (DataTableLines.Rows[i]["cant"] != System.DBNull.Value)
                        {
                            _cantidadsubtotal += System.Convert.ToInt32(DataTableLines.Rows[i]["cant"]);
                            _cantidadentotal += System.Convert.ToInt32(DataTableLines.Rows[i]["cant"]);
                        }
                        if (DataTableLines.Rows[i]["cant1"] != System.DBNull.Value)
                        {
                            _cantidadsubtotal1 += System.Convert.ToInt32(DataTableLines.Rows[i]["cant1"]);
                            _cantidaden1total += System.Convert.ToInt32(DataTableLines.Rows[i]["cant1"]);
                        }
                        if (DataTableLines.Rows[i]["cant2"] != System.DBNull.Value)
                        {
                            _cantidadsubtotal2 += System.Convert.ToInt32(DataTableLines.Rows[i]["cant2"]);
                            _cantidaden2total += System.Convert.ToInt32(DataTableLines.Rows[i]["cant2"]);
                        }
                        // Daily tickets are summed only as the fallback for a week with no
                        // transactions; the week row otherwise divides total by trans.
                        if (DataTableLines.Rows[i]["ticket"] != System.DBNull.Value)
                        {
                            _ticketsubtotal += System.Convert.ToDouble(DataTableLines.Rows[i]["ticket"]);
                            _ticketensubtotal += System.Convert.ToDouble(DataTableLines.Rows[i]["ticket"]);
                        }
                        if (DataTableLines.Rows[i]["trans"] != System.DBNull.Value)
                        {
                            _trans += System.Convert.ToInt32(DataTableLines.Rows[i]["trans"]);
                            _transensubtotal += System.Convert.ToInt32(DataTableLines.Rows[i]["trans"]);
                        }
                        // After the last row, the open week is closed with a final subtotal row,
                        // so a range that ends mid-week still gets one. An empty result never
                        // enters the loop and adds no subtotal row.
                        if ( i == DataTableLines.Rows.Count - 1 )
                        {
                            // If the last row itself starts a week, the previous week is flushed
                            // first, and this block then adds a one-day subtotal for that last
                            // row.
                            DataRow _rownewtotal = _datatablelineas.NewRow();
                            _rownewtotal["total"] = _subtotaldia;
                            _rownewtotal["cant"] = _cantidadsubtotal;
                            _rownewtotal["cant1"] = _cantidadsubtotal1;
                            _rownewtotal["cant2"] = _cantidadsubtotal2;
                            _rownewtotal["ticket"] = _trans > 0 ? _subtotaldia / _trans : _ticketsubtotal;
                            _rownewtotal["trans"] = _trans;
                            _datatablelineas.Rows.Add(_rownewtotal);

                            _subtotaldia = 0;
                            _cantidadsubtotal = 0;
                            _cantidadsubtotal1 = 0;
                            _cantidadsubtotal2 = 0;
                            _ticketsubtotal = 0;
                            _trans = 0;
                        }
                    }
                    // The grid gets the clone with subtotal rows placed between the days, not
                    // DataTableLines itself.
                    this.dataGridResult.DataSource = _datatablelineas;
                    // Column settings are taken from the shared DataHelper while it still reflects
                    // the daily query.
                    this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
                    // DbRecords counts only the day rows from the query, not the inserted subtotal
                    // rows.
                    this.DbRecords = this.DataTableLines.Rows.Count;
                    // Called after both DataSource and ColumnHashTable are assigned; the totals
                    // grid below uses the same order.
                    this.dataGridResult.SetColumnFormat();
                    this.dataGridResult.ReadOnly = true;
                }
                catch (System.Exception ex)
                {
                    // An exception in the loop or in binding is caught here, and the method moves
                    // on to the totals query with whatever sums were built before the exception.
                    ex.ToString();
                }
            }
            else
            {
                // The message puts the failed query text first, then a blank line, then the
                // exception text.
                string msg = this.DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                MessageBox.Show(msg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            // Uses the same parameter table as the daily query, so both results cover the same
            // store, customer and date range.
            value = ordRep.SearchMonthSalesTotals(hashtableParameters);

            if ( value ) 
            {
                // DataTableLines is reassigned here to the totals result, so from this point it no
                // longer holds the daily rows.
                DataTableLines = DataHelper.DataTable;
                // The totals query supplies the row layout, but each value is replaced with the
                // sums built in the loop above. The query must return at least one row, or Rows[0]
                // throws. If the daily search failed, the sums are still zero and zeros are
                // written.
                DataTableLines.Rows[0]["total"] = _totaltodos;
                // The quantity columns are replaced with the grand sums, just as the total column
                // is.
                DataTableLines.Rows[0]["cant"] = _cantidadentotal;
                DataTableLines.Rows[0]["cant1"] = _cantidaden1total;
                DataTableLines.Rows[0]["cant2"] = _cantidaden2total;
                // The average ticket is total sales divided by transactions, for example 12000 /
                // 300 = 40. With no transactions the ticket column keeps whatever the totals query
                // returned, which avoids a division by zero.
                if (_transensubtotal > 0)
                    DataTableLines.Rows[0]["ticket"] = _totaltodos / _transensubtotal;
                // The transaction count is written even when it is zero, unlike the ticket.
                DataTableLines.Rows[0]["trans"] = _transensubtotal;

                // The totals grid binds the totals table after its first row has been overwritten,
                // so it shows the computed sums.
                this.dgdAdmnTotals.DataSource = DataTableLines;
                this.dgdAdmnTotals.ColumnHashTable = this.DataHelper.ColumnHashTable;
                this.dgdAdmnTotals.SetColumnFormat();
                this.dgdAdmnTotals.ReadOnly = true;
            }
            else
            {
                string msg = this.DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                MessageBox.Show(msg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
		}

		private void CalculateTotalLines()
		{
		}

		/// <summary>
		/// Fills the store list, sets the default date range and hides the editing buttons, because
		/// this form only reads data.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();
			// Fills cmbStore from the stores table, with store_id as the value and name as the
			// text, ordered by store_id.
			this.SqlHelper.ComboBox(cmbStore, "stores", "store_id", "name", null, null, "ORDER BY store_id");

            // The default range is the whole previous month. The maximum is the first of the
            // current month at 23:59:59 minus one day, which is the previous month's last day. The
            // minimum is the first of the previous month at 00:00:00.
            dtpSchCreatedDateMax.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01 23:59:59")).AddDays(-1);
            // Example: in any month M, the maximum becomes the last day of M-1 at 23:59:59 and the
            // minimum becomes day 1 of M-1 at midnight. Because the date filter uses strict
            // comparisons, a sale stamped exactly at either bound falls outside the range.
            dtpSchCreatedDateMin.Value = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01 00:00:00"));

            // These flags repeat the designer settings; both set every edit-related button to
            // hidden.
            ShowButtonAdd = false;
            ShowButtonApply = false;
            ShowButtonCancel = false;
            ShowButtonDelete = false;
            ShowButtonDetail = false;
            ShowButtonEdit = false;
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthReportForm));
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.panelSchBasicInfo = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnSellerID = new System.Windows.Forms.Label();
            this.lblBtnCustomerID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSchCustomerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblMaxDate = new System.Windows.Forms.Label();
            this.dtpSchCreatedDateMax = new System.Windows.Forms.DateTimePicker();
            this.lblMinDate = new System.Windows.Forms.Label();
            this.dtpSchCreatedDateMin = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSchGeneralInfo = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabPageNewNote = new System.Windows.Forms.TabPage();
            this.panelDet = new System.Windows.Forms.Panel();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdAdmnTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.lblAdmnTotalSale = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panelSchBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnTotals)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Controls.Add(this.tabPageNewNote);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageNewNote, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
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
            this.panelBottom.Location = new System.Drawing.Point(0, 658);
            this.panelBottom.Size = new System.Drawing.Size(900, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Text = "Datos Generales";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelSchBasicInfo);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(884, 83);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(900, 543);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 0;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(812, 8);
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(900, 83);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Controls.Add(this.btnPrint);
            this.panelResultContentBottom.Controls.Add(this.dgdAdmnTotals);
            this.panelResultContentBottom.Controls.Add(this.lblAdmnTotalSale);
            this.panelResultContentBottom.Controls.Add(this.groupBox16);
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 431);
            this.panelResultContentBottom.Size = new System.Drawing.Size(900, 112);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.groupBox16, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.lblAdmnTotalSale, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.dgdAdmnTotals, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.btnPrint, 0);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(884, 407);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(60, 13);
            this.labelResult.Text = "Resultados";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(8, 88);
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(600, 8);
            this.buttonApply.Size = new System.Drawing.Size(80, 104);
            this.buttonApply.Text = "Aceptar";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(200, 8);
            this.buttonCancel.Size = new System.Drawing.Size(80, 104);
            this.buttonCancel.Text = "Cancelar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelDet);
            this.panelDetailContent.Size = new System.Drawing.Size(900, 0);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(360, 8);
            this.buttonEdit.Size = new System.Drawing.Size(80, 104);
            this.buttonEdit.Text = "Editar";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(280, 8);
            this.buttonDelete.Size = new System.Drawing.Size(80, 104);
            this.buttonDelete.Text = "Borrar";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(440, 8);
            this.buttonAdd.Size = new System.Drawing.Size(80, 104);
            this.buttonAdd.Text = "Agregar";
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(520, 8);
            this.buttonDetail.Size = new System.Drawing.Size(80, 104);
            this.buttonDetail.Text = "Detalle";
            // 
            // panelSchBasicInfo
            // 
            this.panelSchBasicInfo.Controls.Add(this.groupBox4);
            this.panelSchBasicInfo.Controls.Add(this.cmbStore);
            this.panelSchBasicInfo.Controls.Add(this.lblAdmnSellerID);
            this.panelSchBasicInfo.Controls.Add(this.lblBtnCustomerID);
            this.panelSchBasicInfo.Controls.Add(this.mskTxtSchCustomerID);
            this.panelSchBasicInfo.Controls.Add(this.lblMaxDate);
            this.panelSchBasicInfo.Controls.Add(this.dtpSchCreatedDateMax);
            this.panelSchBasicInfo.Controls.Add(this.lblMinDate);
            this.panelSchBasicInfo.Controls.Add(this.dtpSchCreatedDateMin);
            this.panelSchBasicInfo.Controls.Add(this.groupBox2);
            this.panelSchBasicInfo.Controls.Add(this.lblSchGeneralInfo);
            this.panelSchBasicInfo.Controls.Add(this.groupBox3);
            this.panelSchBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSchBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.panelSchBasicInfo.Name = "panelSchBasicInfo";
            this.panelSchBasicInfo.Size = new System.Drawing.Size(884, 83);
            this.panelSchBasicInfo.TabIndex = 3;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Location = new System.Drawing.Point(13, 90);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(858, 4);
            this.groupBox4.TabIndex = 1325;
            this.groupBox4.TabStop = false;
            // 
            // cmbStore
            // 
            this.cmbStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.ItemHeight = 13;
            this.cmbStore.Location = new System.Drawing.Point(108, 29);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(144, 21);
            this.cmbStore.TabIndex = 4;
            // 
            // lblAdmnSellerID
            // 
            this.lblAdmnSellerID.AccessibleName = "";
            this.lblAdmnSellerID.AutoSize = true;
            this.lblAdmnSellerID.Location = new System.Drawing.Point(12, 31);
            this.lblAdmnSellerID.Name = "lblAdmnSellerID";
            this.lblAdmnSellerID.Size = new System.Drawing.Size(51, 13);
            this.lblAdmnSellerID.TabIndex = 1322;
            this.lblAdmnSellerID.Tag = "Datos Generales";
            this.lblAdmnSellerID.Text = "Sucursal:";
            // 
            // lblBtnCustomerID
            // 
            this.lblBtnCustomerID.Cancel = false;
            this.lblBtnCustomerID.Control = this.mskTxtSchCustomerID;
            this.lblBtnCustomerID.DialogAssemblyClass = "CustomerSearchForm";
            this.lblBtnCustomerID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnCustomerID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnCustomerID.Location = new System.Drawing.Point(12, 29);
            this.lblBtnCustomerID.Name = "lblBtnCustomerID";
            this.lblBtnCustomerID.ParentForm = this;
            this.lblBtnCustomerID.Size = new System.Drawing.Size(80, 20);
            this.lblBtnCustomerID.TabIndex = 0;
            this.lblBtnCustomerID.Text = "Id Cliente";
            this.lblBtnCustomerID.Visible = false;
            // 
            // mskTxtSchCustomerID
            // 
            this.mskTxtSchCustomerID.AllowBlank = true;
            this.mskTxtSchCustomerID.AllowQuotes = false;
            this.mskTxtSchCustomerID.ExpErrorMessage = "";
            this.mskTxtSchCustomerID.Expression = "";
            this.mskTxtSchCustomerID.ForceValidation = false;
            this.mskTxtSchCustomerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtSchCustomerID.Masked = Pritelor.Next.Windows.Forms.Mask.String;
            this.mskTxtSchCustomerID.Max = 1.7976931348623157E+308;
            this.mskTxtSchCustomerID.Min = 0;
            this.mskTxtSchCustomerID.Name = "mskTxtSchCustomerID";
            this.mskTxtSchCustomerID.RangeValidator = false;
            this.mskTxtSchCustomerID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchCustomerID.TabIndex = 1;
            this.mskTxtSchCustomerID.Visible = false;
            this.mskTxtSchCustomerID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtSchCustomerID_KeyDown);
            this.mskTxtSchCustomerID.Leave += new System.EventHandler(this.mskTxtSchCustomerID_Leave);
            // 
            // lblMaxDate
            // 
            this.lblMaxDate.AutoSize = true;
            this.lblMaxDate.Location = new System.Drawing.Point(551, 31);
            this.lblMaxDate.Name = "lblMaxDate";
            this.lblMaxDate.Size = new System.Drawing.Size(91, 13);
            this.lblMaxDate.TabIndex = 1310;
            this.lblMaxDate.Text = "Creación Máxima:";
            // 
            // dtpSchCreatedDateMax
            // 
            this.dtpSchCreatedDateMax.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
            this.dtpSchCreatedDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchCreatedDateMax.Location = new System.Drawing.Point(651, 29);
            this.dtpSchCreatedDateMax.Name = "dtpSchCreatedDateMax";
            this.dtpSchCreatedDateMax.ShowCheckBox = true;
            this.dtpSchCreatedDateMax.Size = new System.Drawing.Size(177, 20);
            this.dtpSchCreatedDateMax.TabIndex = 3;
            this.dtpSchCreatedDateMax.Value = new System.DateTime(2005, 9, 27, 0, 0, 0, 0);
            // 
            // lblMinDate
            // 
            this.lblMinDate.AutoSize = true;
            this.lblMinDate.Location = new System.Drawing.Point(264, 31);
            this.lblMinDate.Name = "lblMinDate";
            this.lblMinDate.Size = new System.Drawing.Size(90, 13);
            this.lblMinDate.TabIndex = 1308;
            this.lblMinDate.Text = "Creación Mínima:";
            // 
            // dtpSchCreatedDateMin
            // 
            this.dtpSchCreatedDateMin.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
            this.dtpSchCreatedDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchCreatedDateMin.Location = new System.Drawing.Point(364, 29);
            this.dtpSchCreatedDateMin.Name = "dtpSchCreatedDateMin";
            this.dtpSchCreatedDateMin.ShowCheckBox = true;
            this.dtpSchCreatedDateMin.Size = new System.Drawing.Size(181, 20);
            this.dtpSchCreatedDateMin.TabIndex = 2;
            this.dtpSchCreatedDateMin.Value = new System.DateTime(2004, 10, 1, 0, 0, 0, 0);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(766, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(126, 4);
            this.groupBox2.TabIndex = 358;
            this.groupBox2.TabStop = false;
            // 
            // lblSchGeneralInfo
            // 
            this.lblSchGeneralInfo.AutoSize = true;
            this.lblSchGeneralInfo.Location = new System.Drawing.Point(7, 7);
            this.lblSchGeneralInfo.Name = "lblSchGeneralInfo";
            this.lblSchGeneralInfo.Size = new System.Drawing.Size(100, 13);
            this.lblSchGeneralInfo.TabIndex = 305;
            this.lblSchGeneralInfo.Text = "Filtros de Búsqueda";
            this.lblSchGeneralInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(858, 4);
            this.groupBox3.TabIndex = 306;
            this.groupBox3.TabStop = false;
            // 
            // tabPageNewNote
            // 
            this.tabPageNewNote.Location = new System.Drawing.Point(4, 22);
            this.tabPageNewNote.Name = "tabPageNewNote";
            this.tabPageNewNote.Size = new System.Drawing.Size(784, 505);
            this.tabPageNewNote.TabIndex = 2;
            this.tabPageNewNote.Text = "Nueva";
            // 
            // panelDet
            // 
            this.panelDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDet.Location = new System.Drawing.Point(0, 0);
            this.panelDet.Name = "panelDet";
            this.panelDet.Size = new System.Drawing.Size(900, 0);
            this.panelDet.TabIndex = 1;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = null;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = null;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = null;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = null;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdAdmnTotals
            // 
            this.dgdAdmnTotals.AllowExport = true;
            this.dgdAdmnTotals.AllowImport = false;
            this.dgdAdmnTotals.AllowNewRow = true;
            this.dgdAdmnTotals.AllowPrint = false;
            this.dgdAdmnTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdAdmnTotals.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdAdmnTotals.CaptionVisible = false;
            this.dgdAdmnTotals.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.MSSQL;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSetMode;
            dataHelper2.Status = Pritelor.Api.Database.Status.Open;
            this.dgdAdmnTotals.DataHelper = dataHelper2;
            this.dgdAdmnTotals.DataMember = "";
            this.dgdAdmnTotals.DefaultName = null;
            this.dgdAdmnTotals.DeleteCommand = null;
            this.dgdAdmnTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAdmnTotals.InsertCommand = null;
            this.dgdAdmnTotals.KeyColumnIndex = 0;
            this.dgdAdmnTotals.Location = new System.Drawing.Point(8, 15);
            this.dgdAdmnTotals.Name = "dgdAdmnTotals";
            this.dgdAdmnTotals.PrintTemplate = null;
            this.dgdAdmnTotals.ReadOnly = true;
            this.dgdAdmnTotals.SingleSelect = false;
            this.dgdAdmnTotals.Size = new System.Drawing.Size(886, 70);
            this.dgdAdmnTotals.SqlCommand = null;
            this.dgdAdmnTotals.TabIndex = 70;
            this.dgdAdmnTotals.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle38,
            this.dataGridTableStyle37,
            this.dataGridTableStyle36,
            this.dataGridTableStyle35,
            this.dataGridTableStyle34,
            this.dataGridTableStyle28,
            this.dataGridTableStyle31,
            this.dataGridTableStyle29,
            this.dataGridTableStyle30,
            this.dataGridTableStyle24,
            this.dataGridTableStyle23,
            this.dataGridTableStyle22,
            this.dataGridTableStyle21,
            this.dataGridTableStyle20,
            this.dataGridTableStyle19,
            this.dataGridTableStyle18,
            this.dataGridTableStyle17,
            this.dataGridTableStyle4});
            this.dgdAdmnTotals.UpdateCommand = null;
            this.dgdAdmnTotals.UseCheckBoxColumn = false;
            this.dgdAdmnTotals.VoidEdit = false;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdAdmnTotals;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblAdmnTotalSale
            // 
            this.lblAdmnTotalSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAdmnTotalSale.AutoSize = true;
            this.lblAdmnTotalSale.Location = new System.Drawing.Point(8, 0);
            this.lblAdmnTotalSale.Name = "lblAdmnTotalSale";
            this.lblAdmnTotalSale.Size = new System.Drawing.Size(42, 13);
            this.lblAdmnTotalSale.TabIndex = 71;
            this.lblAdmnTotalSale.Tag = "Datos Generales";
            this.lblAdmnTotalSale.Text = "Totales";
            // 
            // groupBox16
            // 
            this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox16.Location = new System.Drawing.Point(16, 5);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(914, 5);
            this.groupBox16.TabIndex = 72;
            this.groupBox16.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(814, 88);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 24);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // MonthReportForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(900, 680);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.HeightFilter = 115;
            this.Name = "MonthReportForm";
            this.Share = true;
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Reporte por Mes";
            this.Load += new System.EventHandler(this.BalancesReportForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            this.panelResultContentBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelSchBasicInfo.ResumeLayout(false);
            this.panelSchBasicInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnTotals)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Resets only the two date values; the store, the customer text and the picker checkboxes
		/// are left as they were.
		/// </summary>
		private void buttonClear_Click(object sender, System.EventArgs e)
		{
            // Clear resets to the whole current month instead. The first of next month at 23:59:59
            // minus one day gives this month's last day.
            dtpSchCreatedDateMax.Value = Convert.ToDateTime(DateTime.Now.AddMonths(1).ToString("yyyy-MM-01 23:59:59")).AddDays(-1);
            dtpSchCreatedDateMin.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01 00:00:00"));
		}

		/// <summary>
		/// Removes the new-note and detail tabs, refills the store combo and copies the session
		/// from the parent form.
		/// </summary>
		private void BalancesReportForm_Load(object sender, System.EventArgs e)
		{
            // The detail and new tabs are removed, so only the search tab is shown.
            this.tabControlContent.Controls.Remove(this.tabPageNewNote);
            // Removing the tab pages from the control collection hides them; the page objects are
            // not disposed here.
            this.tabControlContent.Controls.Remove(this.tabPageDetail);

            // This refills cmbStore from employees of type 1 who are not deleted. The search then
            // uses the selected value as the store id.
            this.SqlHelper.ComboBox(this.cmbStore, "employees,employee_type_relation", "employees.employee_id", "name", null, "employees.employee_id = employee_type_relation.employee_id and employee_type_relation.employee_type_id = 1  and deleted != '1'", "ORDER BY name");
            // The session is taken from ParentForm, so the form expects a parent that carries an
            // AppSession when it loads.
            this.AppSession = ParentForm.AppSession;
            String userId = AppSession.UserId.ToString();
		}

		/// <summary>
		/// The only entry point that checks for a store; it shows a prompt and returns focus to the
		/// combo instead of searching.
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
            // A search is refused until a store is chosen. Refresh, Enter and Leave on the
            // customer box call SearchBalances without this check.
            if (cmbStore.SelectedValue.ToString() == "-1")
            {
                // This is the only path that stops a search, and it runs no query.
                MessageBox.Show("Debe seleccionar una sucursal", "Seleccione Sucursal", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbStore.Focus();
            }
            else
            {
                // Runs the search first and then CalculateTotalLines, the same order used by the
                // customer box handlers.
                SearchBalances();
                CalculateTotalLines();
            }
		}

        private void buttonRefresh_Click(object sender, System.EventArgs e)
        {
            SearchBalances();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The handler looks only at KeyCode, so modifier keys held with Enter still trigger the
        /// search.
        /// </summary>
        private void mskTxtSchCustomerID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter triggers a search, and any exception it throws is swallowed here.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    SearchBalances();
                    CalculateTotalLines();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Leaving the customer box always reruns the search, even when the text did not change.
        /// </summary>
        private void mskTxtSchCustomerID_Leave(object sender, EventArgs e)
        {
            SearchBalances();
            CalculateTotalLines();
        }

	}
}
