/*
 * Builds an hourly transaction report for one or more stores, on a Windows Forms screen based on
 * the shared template form. On load, a multi-select list is filled with the stores. Pressing
 * Generar validates the selection and runs the query through OrderTransactions, using parameters
 * from PrepareParams. The rows are then pivoted into a grid with one row per store, one column per
 * hour and a Total. When exactly one store is selected, GetPercent turns the raw rows into a
 * share-per-hour table and showTabPages shows its tab. The selected ids, raw rows and pivot are
 * fields shared by these steps, so they must run in that order, and printing reuses the last
 * pivot.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace Pritelor.Suite.Erp.Forms.Reportes
{
    /// <summary>
    /// Report screen on top of TemplateForm that hides the template's editing buttons and adds its
    /// own filter controls and tabbed result grids.
    /// </summary>
    public class TransactionsReport : Pritelor.Suite.Forms.TemplateForm
    {

        /// <summary>
        /// Designer container that holds the grids created with it, and the one released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Store ids chosen for the latest search, rebuilt by PrepareParams. Its count decides
        /// whether GetPercent and showTabPages treat the search as single-store. DoTransactionRep
        /// declares a local of the same name, so building pivot rows never touches this field.
        /// </summary>
        private ArrayList arrList;
        /// <summary>
        /// Store table bound to lbxStore, whose rows back the DataRowView items that PrepareParams
        /// reads.
        /// </summary>
        private DataTable dtTemp = new DataTable();
        /// <summary>
        /// Pivot of the latest search with one row per store, shown in dgdDetail and passed to the
        /// printed report.
        /// </summary>
        private DataTable dtResult;
        /// <summary>
        /// Share-per-hour table of a single-store search, shown in dgdPercent.
        /// </summary>
        private DataTable dtPercent;
        /// <summary>
        /// Copy of the raw rows of the latest search, with store_id, name, hora and transacciones,
        /// read a second time by GetPercent.
        /// </summary>
        private DataTable dtTemp2;
        /// <summary>
        /// Runs the transaction search and builds the printed report. The form's DataHelper is
        /// assigned to it before each use.
        /// </summary>
        private Core.Reports.OrderTransactions transRep = new Core.Reports.OrderTransactions();

        private System.Windows.Forms.Label lblDateEnd;
        private System.Windows.Forms.Label lblDateInit;
        private System.Windows.Forms.DateTimePicker dtpDateEnd;
        private System.Windows.Forms.DateTimePicker dtpDateInit;
        private System.Windows.Forms.Label lblStore;
        private Pritelor.Next.Windows.Forms.ListBox lbxStore;
        private System.Windows.Forms.Label lblTimeEnd;
        private System.Windows.Forms.Label lblTimeInit;
        private System.Windows.Forms.TabControl tabControlGrid;
        private System.Windows.Forms.TabPage tabPageGridDetail;
        private Pritelor.Next.Windows.Forms.DataGrid dgdDetail;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DateTimePicker dtpTimeEnd;
        private System.Windows.Forms.DateTimePicker dtpTimeInit;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private Pritelor.Next.Windows.Forms.DataGrid dgdPercent;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.TabPage tabpagePercent;
        private System.Windows.Forms.TabPage tabPageGraph;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;

        #region	TransactionsReport
        /// <summary>
        /// InitializeComponent creates the controls and wires Load and the Limpiar, Generar and
        /// Imprimir buttons to the handlers below.
        /// </summary>
        public TransactionsReport() {
			InitializeComponent();
		}
        #endregion

        #region TransactionReport_Load
        /// <summary>
        /// Fills the store list with activated, not deleted stores sorted by name, so each selected
        /// item maps back to a store_id.
        /// </summary>
        private void TransactionsReport_Load(object sender, System.EventArgs e)
        {
            DataHelper.Query("SELECT store_id,name FROM stores WHERE activated = 1 AND deleted <> 1 order by name ASC");

            // A copy is kept because the helper's DataTable is replaced by later queries, while
            // the list box stays bound to this table.
            this.dtTemp = this.DataHelper.DataTable.Copy();

            this.lbxStore.DataSource = dtTemp;
            this.lbxStore.ValueMember = "store_id";
            this.lbxStore.DisplayMember = "name";
        }
        #endregion
        #region buttonSearch_Click
        /// <summary>
        /// The order matters. DoTransactionRep fills dtResult and dtTemp2, and GetPercent and
        /// showTabPages read them along with arrList.
        /// </summary>
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            ValidateFields();
            DoTransactionRep();
            GetPercent();
            showTabPages();
        }
        #endregion
        #region buttonClear_Click
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            // Only the store selection is cleared. The date and time pickers keep their values,
            // and the result grids keep their data.
            ClearFields();
        }
        #endregion
        #region buttonDetail_Click
        /// <summary>
        /// Bound to the button labelled Imprimir.
        /// </summary>
        private void buttonDetail_Click(object sender, System.EventArgs e)
        {
            PrintReport();
        }
        #endregion

        /// <summary>
        /// Hides the template buttons this report does not use, removes the extra tabs and sets
        /// both date pickers to the current day.
        /// </summary>
        protected override void InitializeControls() {
			base.InitializeControls();

            base.ShowButtonAdd = false;
            base.ShowButtonApply = false;
            base.ShowButtonDelete = false;
            base.ShowButtonDetail = false;
            base.ShowButtonEdit = false;

            // The percent and graph tabs start hidden. Only the percent tab is added back later,
            // by showTabPages for a single-store search.
            this.tabControlGrid.Controls.Remove(this.tabpagePercent);
            this.tabControlGrid.Controls.Remove(this.tabPageGraph);

            // The round trip through text keeps the value only to whole seconds.
            this.dtpDateInit.Value = Convert.ToDateTime(DateTime.Now.ToString());
            this.dtpDateEnd.Value = Convert.ToDateTime(DateTime.Now.ToString());
        }

        #region DoTransactionRep
        /// <summary>
        /// Pivots the query rows into one grid row per store, with one column per hour. It assumes
        /// the rows arrive grouped by store and ordered by hour. Only the first store's rows create
        /// hour columns. Later stores just append their counts by position.
        /// </summary>
        private void DoTransactionRep() {
            // A fresh table on every search keeps the hour columns of an earlier search from
            // carrying over.
            this.dtResult = new DataTable();
            // Holds the cells of the row being built: the store name first, then one count per
            // hour, then the total.
            ArrayList arrList = new ArrayList();

            transRep.DataHelper = DataHelper;
            // When the search reports failure, dtResult stays an empty new table and dgdDetail
            // keeps whatever it showed before.
            if (transRep.SearchOrderTransactions(this.PrepareParams())) { 
                dtTemp2 = new DataTable();
                 if (this.transRep.DataHelper.DataTable.Rows.Count > 0) {
                     // The copy outlives later queries through the shared helper and feeds
                     // GetPercent.
                     dtTemp2 = this.transRep.DataHelper.DataTable.Copy();

                     // Acum is the running total for the current store. cnt is the index in
                     // arrList of the last count added for a store after the first one.
                     int Acum = 0, cnt = 0;
                     // store marks the first store and is set to null once that store ends, so no
                     // more columns are added. currentStore tracks the store currently being
                     // accumulated.
                     string store = this.transRep.DataHelper.DataTable.Rows[0]["store_id"].ToString() ;
                     string currentStore = this.transRep.DataHelper.DataTable.Rows[0]["store_id"].ToString();
                     // Index 0 of each row is the store name. Counts start at index 1.
                     arrList.Add(this.transRep.DataHelper.DataTable.Rows[0]["name"].ToString());

                     // The first column, headed Tienda, holds the store name.
                     dtResult.Columns.Add("Tienda");

                     // Example with rows given as store, hora, transacciones: A,9,4 then A,10,6
                     // then B,9,5 then B,10,1. These give the columns Tienda, 9:00 a 10:00, 10:00
                     // a 11:00 and Total, and the rows A,4,6,10 and B,5,1,6.
                     for (int x = 0; x < this.transRep.DataHelper.DataTable.Rows.Count; x++) {

                         //Se definen el inicio y fin de cada hora
                         int CurrentHour = System.Convert.ToInt32(this.transRep.DataHelper.DataTable.Rows[x]["hora"].ToString());
                         int NextHour = 0;
                         // Builds the label of the hour span on a 12-hour clock, so 12 wraps to 1.
                         // For example, 9 gives "9:00 a 10:00" and 12 gives "12:00 a 1:00".
                         if (CurrentHour == 12) { NextHour = 1; } else { NextHour = CurrentHour + 1; };

                         // Still on the first store. Row x's count lands at arrList[x + 1] because
                         // of the name in slot 0.
                         if ((currentStore == this.transRep.DataHelper.DataTable.Rows[x]["store_id"].ToString()) && (store == this.transRep.DataHelper.DataTable.Rows[x]["store_id"].ToString())) {
                             dtResult.Columns.Add(CurrentHour.ToString() + ":00 a " + NextHour.ToString() + ":00");
                             arrList.Add(this.transRep.DataHelper.DataTable.Rows[x]["transacciones"].ToString());
                             // For example, x = 2 reads arrList[3], the count just added for the
                             // third hour.
                             Acum = Acum + System.Convert.ToInt32(arrList[x + 1]);
                         }

                         else if (currentStore != this.transRep.DataHelper.DataTable.Rows[x]["store_id"].ToString()) {
                             // The first store has ended, so its hour columns are complete.
                             // "Total" is added once, here, before the first row is written.
                             if (store != null) { dtResult.Columns.Add("Total"); store = null; }
                             cnt = 1;
                             // Closes the previous store's row with its total, then starts a new
                             // row for the store in row x.
                             arrList.Add(Acum.ToString());
                             Acum = 0;
                             // The columns were added by name only, so they are string columns and
                             // every count and total is stored as text. GetPercent converts Total
                             // back to a number.
                             dtResult.Rows.Add(arrList.ToArray());
                             currentStore = this.transRep.DataHelper.DataTable.Rows[x]["store_id"].ToString();

                             // The list can be reused because ToArray has already copied the
                             // finished row's values into dtResult.
                             arrList.Clear();

                             arrList.Add(this.transRep.DataHelper.DataTable.Rows[x]["name"].ToString());
                             arrList.Add(this.transRep.DataHelper.DataTable.Rows[x]["transacciones"].ToString());
                             // cnt is 1, the slot of the first count of the new store.
                             Acum = Acum + System.Convert.ToInt32(arrList[cnt]);

                         }

                         else if ((currentStore == this.transRep.DataHelper.DataTable.Rows[x]["store_id"].ToString()) && (store != this.transRep.DataHelper.DataTable.Rows[x]["store_id"].ToString())) {
                             // Moves to the slot of the count just added. For the second hour of a
                             // later store, it reads arrList[2].
                             cnt = cnt + 1;
                             arrList.Add(this.transRep.DataHelper.DataTable.Rows[x]["transacciones"].ToString());
                             Acum = Acum + System.Convert.ToInt32(arrList[cnt]);

                         }

                     }

                     // The last store's row is only written after the loop. When a single store is
                     // returned, "Total" has not been added yet, so it is added here.
                     arrList.Add(Acum.ToString());
                     if (!dtResult.Columns.Contains("Total")) dtResult.Columns.Add("Total");
                     dtResult.Rows.Add(arrList.ToArray());

                     // The grid gets a copy. dtResult itself stays intact for GetPercent and
                     // PrintReport.
                     this.dgdDetail.DataSource = dtResult.Copy();
                     this.dgdDetail.SetColumnFormat();
                     this.dgdDetail.SetColumnSize(0, 200);
                     this.dgdDetail.VoidEdit =  true;
                     this.dgdDetail.AllowNewRow = false;
                 }
                 else {
                     // An empty result leaves dtResult with no rows.
                     dtResult.Clear();
                     MessageBox.Show("No hay registros con los filtros especificados.", "Aviso",
                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                 }
             }
            this.DbRecords = dtTemp.Rows.Count;

        }
        #endregion

        #region ValidateFields
        /// <summary>
        /// Shows a notice and moves focus to the store list when no store is selected.
        /// </summary>
        private void ValidateFields() {
            if (this.lbxStore.SelectedItems.Count == -1 || this.lbxStore.SelectedItems.Count == 0) {
                MessageBox.Show("Tiene que seleccionar una tienda.", "Aviso",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.lbxStore.Focus();
            }
        }
        #endregion
        #region PrepareParams
        /// <summary>
        /// Builds the query parameters. Store ids are joined into a parenthesised list such as
        /// "(3,7,12)". Dates use the yyyy-MM-dd format and times use HH:mm:ss.
        /// </summary>
        private Pritelor.Next.Collections.Hashtable PrepareParams() {
            string storeList = "";
            // The list is rebuilt on every search. GetPercent and showTabPages read its count
            // afterwards.
            this.arrList = new System.Collections.ArrayList();
            Pritelor.Next.Collections.Hashtable prmList = new Pritelor.Next.Collections.Hashtable();

            // Same test as ValidateFields. With nothing selected, no @store@ parameter is added at
            // all.
            if (this.lbxStore.SelectedItems.Count != -1 && this.lbxStore.SelectedItems.Count != 0)
            {
                // Each selected item is a DataRowView over the store table loaded in
                // TransactionsReport_Load.
                foreach (DataRowView dr in lbxStore.SelectedItems) this.arrList.Add(dr.Row["store_id"].ToString());
                // Ids are joined with a comma between each pair and none after the last one.
                for (int i = 0; i < arrList.Count; i++)
                {
                    storeList = storeList + arrList[i].ToString();
                    if (i < arrList.Count - 1) storeList = storeList + ",";
                }
                
                prmList.Add("@store@", "(" + storeList + ")", "False");
            }

            // Each date or time filter is added only when its picker reports Checked. Dates keep
            // only the day part and times only the clock part, since every picker holds both.
            if (this.dtpDateInit.Checked) prmList.Add("@mindate@", this.dtpDateInit.Value.ToString("yyyy-MM-dd"), "True");
            if (this.dtpTimeEnd.Checked) prmList.Add("@maxdate@", this.dtpDateEnd.Value.ToString("yyyy-MM-dd"), "True");
            if (this.dtpTimeInit.Checked) prmList.Add("@mintime@", this.dtpTimeInit.Value.ToString("HH:mm:ss"), "True");
            if (this.dtpTimeEnd.Checked) prmList.Add("@maxtime@", this.dtpTimeEnd.Value.ToString("HH:mm:ss"), "True");

            return prmList;

        }
        #endregion
        #region getPercent
        /// <summary>
        /// Builds the per-hour share table only when exactly one store was selected. arrList here
        /// is the field filled by PrepareParams with the selected store ids. With several stores
        /// the grid is emptied.
        /// </summary>
        private void GetPercent() {

            // All four conditions must hold for the table to be built. A failed search, or a
            // single store with no rows, leaves dtResult or dtTemp2 empty and so falls to the else
            // branch.
            if (this.arrList.Count == 1 && this.dtTemp2 != null && this.dtTemp2.Rows.Count > 0 && this.dtResult.Rows.Count > 0) {
                this.dtPercent = new DataTable();
                // The first column is headed with the store's name and holds the hour span labels.
                // The other two hold the count and its share.
                this.dtPercent.Columns.Add(this.dtTemp2.Rows[0]["name"].ToString());
                this.dtPercent.Columns.Add("Transacciones");
                this.dtPercent.Columns.Add("%");
                double PercentRow = 0;
                int endHour = 0;
                int startHour = 0;
                double PercentSum = 0;
                // storeTotal is the single store's total from the Total column of the pivot.
                // DoTransactionRep must run first.
                int storeTotal = System.Convert.ToInt32(this.dtResult.Rows[0]["Total"]);
                ArrayList arrLst = new ArrayList();

                // With a single store selected, every raw row belongs to that store, so each row
                // becomes one hour line.
                foreach (DataRow dr in this.dtTemp2.Rows) {
                    //Se definen el inicio y fin de cada hora
                    startHour = System.Convert.ToInt32(dr["hora"].ToString());
                    if (startHour == 12) { endHour = 1; } else { endHour = startHour + 1; };
                    arrLst.Add(startHour.ToString() + ":00 a " + endHour.ToString() + ":00");
                    arrLst.Add(dr["transacciones"].ToString());
                    // Each share is rounded to two decimals. For example, 25 of 200 transactions
                    // gives 12.5.
                    PercentRow = Math.Round(System.Convert.ToDouble(dr["transacciones"].ToString()) * 100 / storeTotal, 2);
                    arrLst.Add(PercentRow.ToString());
                    this.dtPercent.Rows.Add(arrLst.ToArray());
                    // Cleared so the next hour line starts empty, after ToArray has copied this
                    // line's values out.
                    arrLst.Clear();


                }

                // Starts the Total line: the label, then the store total, then the sum of shares.
                arrLst.Add("Total");
                arrLst.Add(storeTotal.ToString());
                // The loop runs before the Total line is added, so only the hour lines are summed.
                foreach (DataRow dr in this.dtPercent.Rows) {
                    // The Total row adds up the already rounded shares, so it can differ slightly
                    // from 100.
                    PercentSum = PercentSum + System.Convert.ToDouble(dr["%"].ToString());
                }
                arrLst.Add(PercentSum.ToString());
                this.dtPercent.Rows.Add(arrLst.ToArray());

                this.dgdPercent.DataSource = this.dtPercent.Copy();
                this.dgdPercent.SetColumnSize(0, 200);
                this.dgdPercent.SetColumnSize(1, 100);
                this.dgdPercent.SetColumnSize(2, 100);
                this.dgdPercent.VoidEdit = true;

            }
            else this.dgdPercent.DataSource = new DataTable();

        }
        #endregion
        #region showTabPages
        /// <summary>
        /// Shows the percent tab only for a single-store search, which matches when GetPercent
        /// fills its grid.
        /// </summary>
        private void showTabPages() {
            if (this.arrList.Count == 1) {

                // Count <= 1 means only the detail tab is present. This check keeps the percent
                // tab from being added twice on repeated searches.
                if (this.tabControlGrid.Controls.Count <= 1) {

                    // Added after the detail tab, so it becomes the second tab.
                    this.tabControlGrid.Controls.Add(this.tabpagePercent);
                }
            }
            else {
                // Removing a tab that is not present leaves the tab control as it is, so repeated
                // multi-store searches need no check here.
                this.tabControlGrid.Controls.Remove(this.tabpagePercent);
            }
        }
        #endregion
        /// <summary>
        /// Deselects every store so the next search starts from an empty selection.
        /// </summary>
        private void ClearFields() {

            // In a list box, -1 clears all selected items, including every item of a multi-select
            // list.
            this.lbxStore.SelectedIndex = -1;
            
        }
        #region printReport
        /// <summary>
        /// Prints the last pivot with the current user's name in the header. Dates appear with the
        /// current culture's month abbreviation, and times use a 24-hour clock.
        /// </summary>
        private void PrintReport() {
            // The report object and the user-name query below both go through the form's helper.
            transRep.DataHelper = DataHelper;
            // The user id is quoted with single quotes doubled before it is placed in the SQL
            // text.
            string userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + (AppSession.UserId + "").Replace("'", "''") + "'").ToString();
            // Prints the current pivot with the filter values formatted for the header. A search
            // must have run so that dtResult exists.
            transRep.PrintOrdersTransReport(dtResult, userName,this.dtpDateInit.Value.ToString("dd/MMM/yyyy"), this.dtpDateEnd.Value.ToString("dd/MMM/yyyy"),
                this.dtpTimeInit.Value.ToString("HH:mm"),this.dtpTimeEnd.Value.ToString("HH:mm"));
            //**********Imprime*******************************//
            Decissions.Report clsPrint = new Decissions.Report();
            // The file loaded here is the HTML document printed next.
            clsPrint.LoadFile("OrdersTransactionRep.html");

            // The wait cursor stays on while the notice is shown and during printing, and is reset
            // after Print returns.
            this.Cursor = Cursors.WaitCursor;
            MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

            clsPrint.Print();

            this.Cursor = Cursors.Default;
        }
        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Components are released only when disposing is true, which is the case for an
			// explicit Dispose call.
			if( disposing )
			{
				if ( components != null )
					components.Dispose();
			}
			// The base form's resources are released on both paths.
			base.Dispose( disposing );
		}
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionsReport));
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.lbxStore = new Pritelor.Next.Windows.Forms.ListBox();
            this.lblStore = new System.Windows.Forms.Label();
            this.dtpDateInit = new System.Windows.Forms.DateTimePicker();
            this.dtpDateEnd = new System.Windows.Forms.DateTimePicker();
            this.lblDateInit = new System.Windows.Forms.Label();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.lblTimeInit = new System.Windows.Forms.Label();
            this.lblTimeEnd = new System.Windows.Forms.Label();
            this.tabControlGrid = new System.Windows.Forms.TabControl();
            this.tabPageGridDetail = new System.Windows.Forms.TabPage();
            this.dgdDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdPercent = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.tabpagePercent = new System.Windows.Forms.TabPage();
            this.tabPageGraph = new System.Windows.Forms.TabPage();
            this.dtpTimeInit = new System.Windows.Forms.DateTimePicker();
            this.dtpTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.tabControlGrid.SuspendLayout();
            this.tabPageGridDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdPercent)).BeginInit();
            this.tabpagePercent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 531);
            this.panelBottom.Size = new System.Drawing.Size(690, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.dtpTimeEnd);
            this.panelFilterGeneral.Controls.Add(this.dtpTimeInit);
            this.panelFilterGeneral.Controls.Add(this.lblTimeEnd);
            this.panelFilterGeneral.Controls.Add(this.lblTimeInit);
            this.panelFilterGeneral.Controls.Add(this.lblDateEnd);
            this.panelFilterGeneral.Controls.Add(this.lblDateInit);
            this.panelFilterGeneral.Controls.Add(this.dtpDateEnd);
            this.panelFilterGeneral.Controls.Add(this.dtpDateInit);
            this.panelFilterGeneral.Controls.Add(this.lblStore);
            this.panelFilterGeneral.Controls.Add(this.lbxStore);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(674, 88);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(690, 411);
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(602, 8);
            this.buttonSearch.Text = "Generar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(690, 88);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 379);
            this.panelResultContentBottom.Size = new System.Drawing.Size(690, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(768, 16);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(60, 13);
            this.labelResult.Text = "Resultados";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Size = new System.Drawing.Size(690, 0);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Text = "Imprimir";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // lbxStore
            // 
            this.lbxStore.FormattingEnabled = true;
            this.lbxStore.Location = new System.Drawing.Point(64, 19);
            this.lbxStore.Name = "lbxStore";
            this.lbxStore.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbxStore.Size = new System.Drawing.Size(216, 69);
            this.lbxStore.TabIndex = 0;
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(10, 22);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(48, 13);
            this.lblStore.TabIndex = 1;
            this.lblStore.Text = "Sucursal";
            // 
            // dtpDateInit
            // 
            this.dtpDateInit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateInit.Location = new System.Drawing.Point(368, 19);
            this.dtpDateInit.Name = "dtpDateInit";
            this.dtpDateInit.Size = new System.Drawing.Size(102, 20);
            this.dtpDateInit.TabIndex = 2;
            this.dtpDateInit.Value = new System.DateTime(2006, 6, 22, 9, 49, 0, 0);
            // 
            // dtpDateEnd
            // 
            this.dtpDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateEnd.Location = new System.Drawing.Point(368, 68);
            this.dtpDateEnd.Name = "dtpDateEnd";
            this.dtpDateEnd.Size = new System.Drawing.Size(102, 20);
            this.dtpDateEnd.TabIndex = 3;
            this.dtpDateEnd.Value = new System.DateTime(2006, 6, 25, 9, 49, 0, 0);
            // 
            // lblDateInit
            // 
            this.lblDateInit.AutoSize = true;
            this.lblDateInit.Location = new System.Drawing.Point(297, 23);
            this.lblDateInit.Name = "lblDateInit";
            this.lblDateInit.Size = new System.Drawing.Size(65, 13);
            this.lblDateInit.TabIndex = 4;
            this.lblDateInit.Text = "Fecha Inicio";
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Location = new System.Drawing.Point(297, 72);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(62, 13);
            this.lblDateEnd.TabIndex = 5;
            this.lblDateEnd.Text = "Fecha Final";
            // 
            // lblTimeInit
            // 
            this.lblTimeInit.AutoSize = true;
            this.lblTimeInit.Location = new System.Drawing.Point(485, 23);
            this.lblTimeInit.Name = "lblTimeInit";
            this.lblTimeInit.Size = new System.Drawing.Size(73, 13);
            this.lblTimeInit.TabIndex = 6;
            this.lblTimeInit.Text = "Hora de Inicio";
            // 
            // lblTimeEnd
            // 
            this.lblTimeEnd.AutoSize = true;
            this.lblTimeEnd.Location = new System.Drawing.Point(485, 72);
            this.lblTimeEnd.Name = "lblTimeEnd";
            this.lblTimeEnd.Size = new System.Drawing.Size(55, 13);
            this.lblTimeEnd.TabIndex = 7;
            this.lblTimeEnd.Text = "Hora Final";
            // 
            // tabControlGrid
            // 
            this.tabControlGrid.Controls.Add(this.tabPageGridDetail);
            this.tabControlGrid.Controls.Add(this.tabpagePercent);
            this.tabControlGrid.Controls.Add(this.tabPageGraph);
            this.tabControlGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabControlGrid.ItemSize = new System.Drawing.Size(50, 18);
            this.tabControlGrid.Location = new System.Drawing.Point(8, 144);
            this.tabControlGrid.Name = "tabControlGrid";
            this.tabControlGrid.SelectedIndex = 0;
            this.tabControlGrid.Size = new System.Drawing.Size(674, 357);
            this.tabControlGrid.TabIndex = 2;
            // 
            // tabPageGridDetail
            // 
            this.tabPageGridDetail.BackColor = System.Drawing.Color.Transparent;
            this.tabPageGridDetail.Controls.Add(this.dgdDetail);
            this.tabPageGridDetail.Location = new System.Drawing.Point(4, 22);
            this.tabPageGridDetail.Name = "tabPageGridDetail";
            this.tabPageGridDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGridDetail.Size = new System.Drawing.Size(666, 331);
            this.tabPageGridDetail.TabIndex = 0;
            this.tabPageGridDetail.Text = "Detalle";
            this.tabPageGridDetail.UseVisualStyleBackColor = true;
            // 
            // dgdDetail
            // 
            this.dgdDetail.AllowExport = true;
            this.dgdDetail.AllowImport = false;
            this.dgdDetail.AllowNewRow = true;
            this.dgdDetail.AllowPrint = false;
            this.dgdDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgdDetail.CaptionVisible = false;
            this.dgdDetail.ColumnHashTable = null;
            dataGridTableStyle20.DataGrid = this.dgdDetail;
            dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            dataGridTableStyle18.DataGrid = this.dgdDetail;
            dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            dataGridTableStyle16.DataGrid = this.dgdDetail;
            dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            dataGridTableStyle14.DataGrid = this.dgdDetail;
            dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // 
            // 
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SQLServer;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSetTable;
            dataHelper1.Status = Pritelor.Api.Database.Status.Auto;
            this.dgdDetail.DataHelper = dataHelper1;
            this.dgdDetail.DataMember = "";
            this.dgdDetail.DefaultName = null;
            this.dgdDetail.DeleteCommand = null;
            this.dgdDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetail.InsertCommand = null;
            this.dgdDetail.KeyColumnIndex = 0;
            this.dgdDetail.Location = new System.Drawing.Point(1, 0);
            this.dgdDetail.Name = "dgdDetail";
            this.dgdDetail.PrintTemplate = null;
            this.dgdDetail.SingleSelect = false;
            this.dgdDetail.Size = new System.Drawing.Size(672, 332);
            this.dgdDetail.SqlCommand = null;
            this.dgdDetail.TabIndex = 1;
            this.dgdDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle20,
            this.dataGridTableStyle18,
            this.dataGridTableStyle16,
            this.dataGridTableStyle14,
            this.dataGridTableStyle13});
            this.dgdDetail.UpdateCommand = null;
            this.dgdDetail.UseCheckBoxColumn = false;
            this.dgdDetail.VoidEdit = false;
            // 
            // dgdPercent
            // 
            this.dgdPercent.AllowExport = true;
            this.dgdPercent.AllowImport = false;
            this.dgdPercent.AllowNewRow = true;
            this.dgdPercent.AllowPrint = false;
            this.dgdPercent.BackgroundColor = System.Drawing.Color.White;
            this.dgdPercent.CaptionVisible = false;
            this.dgdPercent.ColumnHashTable = null;
            dataGridTableStyle21.DataGrid = this.dgdPercent;
            dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            dataGridTableStyle19.DataGrid = this.dgdPercent;
            dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            dataGridTableStyle17.DataGrid = this.dgdPercent;
            dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            dataGridTableStyle15.DataGrid = this.dgdPercent;
            dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // 
            // 
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SQLServer;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSetTable;
            dataHelper2.Status = Pritelor.Api.Database.Status.Auto;
            this.dgdPercent.DataHelper = dataHelper2;
            this.dgdPercent.DataMember = "";
            this.dgdPercent.DefaultName = null;
            this.dgdPercent.DeleteCommand = null;
            this.dgdPercent.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdPercent.InsertCommand = null;
            this.dgdPercent.KeyColumnIndex = 0;
            this.dgdPercent.Location = new System.Drawing.Point(-3, -1);
            this.dgdPercent.Name = "dgdPercent";
            this.dgdPercent.PrintTemplate = null;
            this.dgdPercent.SingleSelect = false;
            this.dgdPercent.Size = new System.Drawing.Size(672, 332);
            this.dgdPercent.SqlCommand = null;
            this.dgdPercent.TabIndex = 2;
            this.dgdPercent.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle21,
            this.dataGridTableStyle19,
            this.dataGridTableStyle17,
            this.dataGridTableStyle15,
            this.dataGridTableStyle14,
            this.dataGridTableStyle13});
            this.dgdPercent.UpdateCommand = null;
            this.dgdPercent.UseCheckBoxColumn = false;
            this.dgdPercent.VoidEdit = false;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdDetail;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabpagePercent
            // 
            this.tabpagePercent.Controls.Add(this.dgdPercent);
            this.tabpagePercent.Location = new System.Drawing.Point(4, 22);
            this.tabpagePercent.Name = "tabpagePercent";
            this.tabpagePercent.Size = new System.Drawing.Size(666, 331);
            this.tabpagePercent.TabIndex = 1;
            this.tabpagePercent.Text = "Porcentaje";
            this.tabpagePercent.UseVisualStyleBackColor = true;
            // 
            // tabPageGraph
            // 
            this.tabPageGraph.Location = new System.Drawing.Point(4, 22);
            this.tabPageGraph.Name = "tabPageGraph";
            this.tabPageGraph.Size = new System.Drawing.Size(666, 331);
            this.tabPageGraph.TabIndex = 2;
            this.tabPageGraph.Text = "Gráfica";
            this.tabPageGraph.UseVisualStyleBackColor = true;
            // 
            // dtpTimeInit
            // 
            this.dtpTimeInit.CustomFormat = "HH:mm";
            this.dtpTimeInit.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTimeInit.Location = new System.Drawing.Point(564, 19);
            this.dtpTimeInit.Name = "dtpTimeInit";
            this.dtpTimeInit.ShowUpDown = true;
            this.dtpTimeInit.Size = new System.Drawing.Size(102, 20);
            this.dtpTimeInit.TabIndex = 8;
            this.dtpTimeInit.Value = new System.DateTime(2006, 8, 17, 11, 30, 0, 0);
            // 
            // dtpTimeEnd
            // 
            this.dtpTimeEnd.CustomFormat = "HH:mm";
            this.dtpTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTimeEnd.Location = new System.Drawing.Point(564, 68);
            this.dtpTimeEnd.Name = "dtpTimeEnd";
            this.dtpTimeEnd.ShowUpDown = true;
            this.dtpTimeEnd.Size = new System.Drawing.Size(102, 20);
            this.dtpTimeEnd.TabIndex = 9;
            this.dtpTimeEnd.Value = new System.DateTime(2006, 8, 17, 14, 30, 0, 0);
            // 
            // TransactionsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 553);
            this.Controls.Add(this.tabControlGrid);
            this.HeightFilter = 120;
            this.Name = "TransactionsReport";
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowDataGridResult = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Reporte de Transacciones";
            this.Load += new System.EventHandler(this.TransactionsReport_Load);
            this.Controls.SetChildIndex(this.tabControlGrid, 0);
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.PerformLayout();
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.tabControlGrid.ResumeLayout(false);
            this.tabPageGridDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdPercent)).EndInit();
            this.tabpagePercent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
