/*
 * A weekly sales report screen that filters order lines by the branch combo, a created-date range
 * and an optional customer id. It shows the matching rows in dataGridResult and a totals row set
 * in dgdAdmnTotals. The search button, the refresh button and the customer-id box all lead to
 * SearchBalances. SearchBalances turns the filter controls into placeholder tokens through
 * PrepareSearchParameters, runs a lines query and then a totals query through ordRep, and reads
 * each result back from the form's shared DataHelper. Load removes the extra tabs, refills the
 * combo and takes AppSession from the parent form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Pritelor.Api.Database;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;

using System.Data.SqlTypes;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win;
using Pritelor.Suite.Notifiers;

namespace Pritelor.Suite.Erp.Forms {
	/// <summary>
	/// Weekly sales report form
	/// </summary>
	public class WeekReportForm : Pritelor.Suite.Forms.TemplateForm {

		#region Declare Section
		/// <summary>
		/// Runs the report queries. SearchBalances points its DataHelper at the form's own
		/// DataHelper before each search.
		/// </summary>
		private Pritelor.Suite.Core.Reports.OrdersRep ordRep = new Pritelor.Suite.Core.Reports.OrdersRep();
		private Pritelor.Suite.Core.Operations.UserOperation userOp = new Pritelor.Suite.Core.Operations.UserOperation();
        /// <summary>
        /// Assigned twice per search: first to the lines result, then to the totals result.
        /// </summary>
        private DataTable DataTableLines;
        private DataTable DataTableTotalLines = new DataTable();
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
        private LabelButton lblBtnCustomerID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCustomerID;
        private Label lblMaxDate;
        private System.Windows.Forms.DateTimePicker dtpSchCreatedDateMax;
        private Label lblMinDate;
        private System.Windows.Forms.DateTimePicker dtpSchCreatedDateMin;
        private DataGridTableStyle dataGridTableStyle20;
        private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnTotals;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTableStyle dataGridTableStyle22;
        /// <summary>
        /// Used only through the customer object below, which FindCustomerInfo loads by id.
        /// </summary>
        private Pritelor.Suite.Core.Operations.CustomerOperation customerOp = new Pritelor.Suite.Core.Operations.CustomerOperation();
        private Pritelor.Suite.Core.General.Customer customer = new Pritelor.Suite.Core.General.Customer();
        private GroupBox groupBox3;
        /// <summary>
        /// Holds the designer components, including dgdAdmnTotals, and is released in Dispose.
        /// </summary>
        private IContainer components;
        private Panel panelDet;
        private GroupBox groupBox2;
        private Panel panelSchBasicInfo;
        private Label lblSchGeneralInfo;
        private DataGridTableStyle dataGridTableStyle23;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private Label lblAdmnSellerID;
        private DataTable productDataTable = new DataTable();
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle30;
        private DataGridTableStyle dataGridTableStyle29;
        private CheckBox chkDetail;
        private DataGridTableStyle dataGridTableStyle31;
        private DataGridTableStyle dataGridTableStyle28;
        private DataGridTableStyle dataGridTableStyle34;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchTelphones;
        private Label lblSchTelephones;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCreditLimit;
        private Label lblSchCreditLimit;
        private Label lblSchCustomerName;
        private Label lblSchGeneralData;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCustomerName;
        private GroupBox groupBox4;
        private DataGridTableStyle dataGridTableStyle36;
        private DataGridTableStyle dataGridTableStyle37;
        private DataGridTableStyle dataGridTableStyle35;
        #endregion


		#region Constructor Section
		/// <summary>
		/// Constructor
		/// </summary>
		public WeekReportForm() {
			// Builds every control and wires the click, key, leave and load handlers, so the
			// handlers below depend on this call.
			InitializeComponent();

		}
		#endregion

		#region InitializeComponents Section
		/// <summary>
		/// Releases the resources used by the form
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Components are released only on an explicit dispose, not from a finalizer. The null
			// check covers a form whose designer created no container.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region PrepareSearchParameters
        private Hashtable PrepareSearchParameters()
        {
            Hashtable searchParameters = new Hashtable();

            // A box holding only spaces is not empty and still adds a filter.
            if (this.mskTxtSchCustomerID.Text != "")
            {
                // The id is upper-cased, every single quote is doubled and the result is wrapped
                // in quotes, so O'K becomes 'O''K'.
                searchParameters.Add("@customer_id@", "'" + this.mskTxtSchCustomerID.Text.ToUpper().Replace("'", "''") + "'", "False");
            }

            // A selected value of "-1" means no branch filter. SelectedValue must not be null
            // here, or ToString throws.
            if (this.cmbStore.SelectedValue.ToString() != "-1")
            {
                // For a selected value of 7 this adds "7" as @store_id@ and " AND s.store_id=7" as
                // @store@.
                searchParameters.Add("@store_id@", this.cmbStore.SelectedValue.ToString(), "True");
                searchParameters.Add("@store@", " AND s.store_id=" + this.cmbStore.SelectedValue.ToString(), "False");
            }
            else
            {
                // @store@ is always added, so a query using it gets an empty fragment instead of a
                // missing token.
                searchParameters.Add("@store@", "" , "False");
            }

            // Both bounds are strict comparisons. A row created exactly at the maximum or minimum
            // instant is left out.
            if (this.dtpSchCreatedDateMax.Checked)
            {
                // Dates are written in 24-hour yyyy-MM-dd HH:mm:ss form, for example 2:05 pm
                // becomes 14:05:00, whatever the picker's display format.
                searchParameters.Add("@created_date_max@", this.dtpSchCreatedDateMax.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
                // The fragment carries its own leading AND and quotes the date, giving AND
                // ol.created < 'yyyy-MM-dd HH:mm:ss'.
                searchParameters.Add("@createdmax@", "AND ol.created < '" + this.dtpSchCreatedDateMax.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", "False");
            }
            else
                searchParameters.Add("@createdmax@", "", "False");

            // The picker's check box decides the filter, so an unchecked picker adds no lower
            // bound whatever date it shows.
            if (this.dtpSchCreatedDateMin.Checked)
            {
                searchParameters.Add("@created_date_min@", this.dtpSchCreatedDateMin.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
                // This fragment has no space between > and the quote. It still forms valid SQL
                // text.
                searchParameters.Add("@createdmin@", "AND ol.created >'" + this.dtpSchCreatedDateMin.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", "False");
            }
            else
                searchParameters.Add("@createdmin@", "" , "False");
            // The caller reuses this one table for both the lines query and the totals query.
            return searchParameters;
        }
        #endregion

        /// <summary>
        /// Search for Records
        /// </summary>
        private void SearchBalances()
        {
            // The report object runs its queries through the form's own DataHelper, so its results
            // are read back from this.DataHelper afterwards.
            this.ordRep.DataHelper = this.DataHelper;
            // Both queries below get the same parameter table, so lines and totals always share
            // one set of filters.
            Hashtable searchParameters = this.PrepareSearchParameters();
            Boolean readed = false;
            
            // Checked is already a bool, so Convert leaves it unchanged. chkDetail is created
            // hidden, so unless it is checked in code the week sales query runs.
            if (Convert.ToBoolean(this.chkDetail.Checked))            
                readed = this.ordRep.SearchCategorySalesDetail(searchParameters);            
            else            
                readed = this.ordRep.SearchWeekSales(searchParameters);            

            if (readed)
            {
                // This must be read before the totals query below runs, because that query leaves
                // its own result in the same DataHelper.DataTable.
                this.DataTableLines = this.DataHelper.DataTable;
                this.dataGridResult.DataSource = this.DataTableLines;
                // The column map comes from the same DataHelper result as the table, so it must be
                // taken before the totals query overwrites it.
                this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
                // DbRecords counts only the sales lines, never the totals rows.
                this.DbRecords = DataTableLines.Rows.Count;
                this.dataGridResult.SetColumnFormat();
                this.dataGridResult.ReadOnly = true;
            }
            else
            {
                // The error box shows the full query text followed by the exception.
                string text = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
                // A failed lines query leaves the result grid bound to its previous data.
                MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The totals query runs even when the lines query failed, so one search can show two
            // error boxes in a row.
            readed = this.ordRep.SearchWeekSalesTotals( searchParameters );

            // The outcome of the totals query is independent of the lines query's.
            if (readed)
            {
                // From here on DataTableLines holds the totals table, not the sales lines bound to
                // dataGridResult.
                this.DataTableLines = this.DataHelper.DataTable;
                this.dgdAdmnTotals.DataSource = this.DataTableLines;
                this.dgdAdmnTotals.ColumnHashTable = this.DataHelper.ColumnHashTable;
                this.dgdAdmnTotals.SetColumnFormat();
                this.dgdAdmnTotals.ReadOnly = true;
            }
            else
            {
                string text = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
                MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns at once, so the calls after each search have no effect on the shown results.
        /// </summary>
        private void CalculateTotalLines()
        {
            return;
        }

        /// <summary>
        /// Loads the customer typed in the id box and fills the read-only name, credit limit and
        /// phone boxes. The id is parsed twice, once for the customer and once for its account
        /// lookup. Because || short-circuits, the account is not loaded when LoadCustomer returns
        /// false.
        /// </summary>
        private void FindCustomerInfo()
        {
            try
            {
                DataTable dataTable = new DataTable();
                Hashtable sqlParameters = new Hashtable();
                // The customer queries run on the form's DataHelper, so they replace whatever
                // result it held.
                this.customer.DataHelper = this.DataHelper;
                // Both the customer and its account must load. A non-numeric or empty id makes
                // Convert.ToInt32 throw, and the catch below then clears the same four boxes
                // without showing a message.
                if (!this.customer.LoadCustomer(Convert.ToInt32(this.mskTxtSchCustomerID.Text)) || !this.customer.LoadCustomerAccount(this.customer.GetCustomerAccount(Convert.ToInt32(this.mskTxtSchCustomerID.Text))))
                {
                    // The boxes are cleared before Focus so the user retypes from an empty field.
                    this.mskTxtSchCustomerID.Text = "";
                    this.mskTxtCustomerName.Text = "";
                    this.mskTxtSchCreditLimit.Text = "";
                    this.mskTxtSchTelphones.Text = "";
                    MessageBox.Show("El cliente no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.mskTxtSchCustomerID.Focus();
                }
                else
                {
                    // On success the id box keeps its text, and the next SearchBalances filters on
                    // that id.
                    this.mskTxtCustomerName.Text = this.customer.Name;
                    this.mskTxtSchCreditLimit.Text = this.customer.CreditLimit.ToString();
                    this.mskTxtSchTelphones.Text = this.customer.Phones;
                }
            }
            catch (Exception ex)
            {
                // The string is discarded, so the exception never reaches the user; the catch only
                // clears the four boxes.
                ex.ToString();
                this.mskTxtSchCustomerID.Text = "";
                this.mskTxtCustomerName.Text = "";
                this.mskTxtSchCreditLimit.Text = "";
                this.mskTxtSchTelphones.Text = "";
            }
        }

        /// <summary>
		/// Initialice Controls
		/// </summary>
		protected override void InitializeControls() {
			base.InitializeControls();
			// Fills cmbStore with stores.store_id as value and name as display text, ordered by
			// id.
			this.SqlHelper.ComboBox( this.cmbStore,		"stores",		"store_id",			"name", null, null, "ORDER BY store_id" );
			// Defaults the range to the whole current month. Any day of month M plus one month,
			// set to day 1 at 23:59:59, then minus one day, gives the last day of M at 23:59:59.
			// Building from day 1 avoids month-length overflow when today is the 31st.
			this.dtpSchCreatedDateMax.Value = Convert.ToDateTime(DateTime.Now.AddMonths( 1 ).ToString("yyyy-MM-01 23:59:59") ).AddDays( -1 );
			// The lower bound is day 1 of the current month at midnight.
			this.dtpSchCreatedDateMin.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01 00:00:00"));

			// These repeat the designer settings so the template's edit buttons stay hidden once
			// the base controls are initialised.
			this.ShowButtonAdd						= false;
			this.ShowButtonApply					= false;
			this.ShowButtonCancel					= false;
			this.ShowButtonDelete					= false;
			this.ShowButtonDetail					= false;
			this.ShowButtonEdit						= false;
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeekReportForm));
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            this.panelSchBasicInfo = new System.Windows.Forms.Panel();
            this.mskTxtSchTelphones = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchTelephones = new System.Windows.Forms.Label();
            this.mskTxtSchCreditLimit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchCreditLimit = new System.Windows.Forms.Label();
            this.lblSchCustomerName = new System.Windows.Forms.Label();
            this.lblSchGeneralData = new System.Windows.Forms.Label();
            this.mskTxtCustomerName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkDetail = new System.Windows.Forms.CheckBox();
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
            this.panelFilterGeneral.Size = new System.Drawing.Size(884, 168);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(900, 458);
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
            this.panelFilterTop.Size = new System.Drawing.Size(900, 168);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Controls.Add(this.btnPrint);
            this.panelResultContentBottom.Controls.Add(this.dgdAdmnTotals);
            this.panelResultContentBottom.Controls.Add(this.lblAdmnTotalSale);
            this.panelResultContentBottom.Controls.Add(this.groupBox16);
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 346);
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
            this.dataGridResult.Size = new System.Drawing.Size(884, 322);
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
            this.panelSchBasicInfo.Controls.Add(this.mskTxtSchTelphones);
            this.panelSchBasicInfo.Controls.Add(this.lblSchTelephones);
            this.panelSchBasicInfo.Controls.Add(this.mskTxtSchCreditLimit);
            this.panelSchBasicInfo.Controls.Add(this.lblSchCreditLimit);
            this.panelSchBasicInfo.Controls.Add(this.lblSchCustomerName);
            this.panelSchBasicInfo.Controls.Add(this.lblSchGeneralData);
            this.panelSchBasicInfo.Controls.Add(this.mskTxtCustomerName);
            this.panelSchBasicInfo.Controls.Add(this.groupBox4);
            this.panelSchBasicInfo.Controls.Add(this.chkDetail);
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
            this.panelSchBasicInfo.Size = new System.Drawing.Size(884, 168);
            this.panelSchBasicInfo.TabIndex = 3;
            // 
            // mskTxtSchTelphones
            // 
            this.mskTxtSchTelphones.AllowBlank = true;
            this.mskTxtSchTelphones.AllowQuotes = false;
            this.mskTxtSchTelphones.ExpErrorMessage = "";
            this.mskTxtSchTelphones.Expression = "";
            this.mskTxtSchTelphones.ForceValidation = false;
            this.mskTxtSchTelphones.Location = new System.Drawing.Point(113, 130);
            this.mskTxtSchTelphones.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchTelphones.Max = 1.7976931348623157E+308;
            this.mskTxtSchTelphones.Min = 0;
            this.mskTxtSchTelphones.Name = "mskTxtSchTelphones";
            this.mskTxtSchTelphones.RangeValidator = false;
            this.mskTxtSchTelphones.ReadOnly = true;
            this.mskTxtSchTelphones.Size = new System.Drawing.Size(392, 20);
            this.mskTxtSchTelphones.TabIndex = 1330;
            // 
            // lblSchTelephones
            // 
            this.lblSchTelephones.AutoSize = true;
            this.lblSchTelephones.Location = new System.Drawing.Point(13, 130);
            this.lblSchTelephones.Name = "lblSchTelephones";
            this.lblSchTelephones.Size = new System.Drawing.Size(57, 13);
            this.lblSchTelephones.TabIndex = 1329;
            this.lblSchTelephones.Text = "Teléfonos:";
            // 
            // mskTxtSchCreditLimit
            // 
            this.mskTxtSchCreditLimit.AllowBlank = true;
            this.mskTxtSchCreditLimit.AllowQuotes = false;
            this.mskTxtSchCreditLimit.ExpErrorMessage = "";
            this.mskTxtSchCreditLimit.Expression = "";
            this.mskTxtSchCreditLimit.ForceValidation = false;
            this.mskTxtSchCreditLimit.Location = new System.Drawing.Point(617, 106);
            this.mskTxtSchCreditLimit.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchCreditLimit.Max = 1.7976931348623157E+308;
            this.mskTxtSchCreditLimit.Min = 0;
            this.mskTxtSchCreditLimit.Name = "mskTxtSchCreditLimit";
            this.mskTxtSchCreditLimit.RangeValidator = false;
            this.mskTxtSchCreditLimit.ReadOnly = true;
            this.mskTxtSchCreditLimit.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchCreditLimit.TabIndex = 1328;
            // 
            // lblSchCreditLimit
            // 
            this.lblSchCreditLimit.AutoSize = true;
            this.lblSchCreditLimit.Location = new System.Drawing.Point(517, 106);
            this.lblSchCreditLimit.Name = "lblSchCreditLimit";
            this.lblSchCreditLimit.Size = new System.Drawing.Size(87, 13);
            this.lblSchCreditLimit.TabIndex = 1327;
            this.lblSchCreditLimit.Text = "Límite de Crédito";
            // 
            // lblSchCustomerName
            // 
            this.lblSchCustomerName.AutoSize = true;
            this.lblSchCustomerName.Location = new System.Drawing.Point(13, 106);
            this.lblSchCustomerName.Name = "lblSchCustomerName";
            this.lblSchCustomerName.Size = new System.Drawing.Size(47, 13);
            this.lblSchCustomerName.TabIndex = 1326;
            this.lblSchCustomerName.Text = "Nombre:";
            // 
            // lblSchGeneralData
            // 
            this.lblSchGeneralData.AutoSize = true;
            this.lblSchGeneralData.Location = new System.Drawing.Point(13, 82);
            this.lblSchGeneralData.Name = "lblSchGeneralData";
            this.lblSchGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblSchGeneralData.TabIndex = 1324;
            this.lblSchGeneralData.Text = "Datos Generales";
            // 
            // mskTxtCustomerName
            // 
            this.mskTxtCustomerName.AllowBlank = true;
            this.mskTxtCustomerName.AllowQuotes = false;
            this.mskTxtCustomerName.ExpErrorMessage = "";
            this.mskTxtCustomerName.Expression = "";
            this.mskTxtCustomerName.ForceValidation = false;
            this.mskTxtCustomerName.Location = new System.Drawing.Point(113, 106);
            this.mskTxtCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtCustomerName.Max = 1.7976931348623157E+308;
            this.mskTxtCustomerName.Min = 0;
            this.mskTxtCustomerName.Name = "mskTxtCustomerName";
            this.mskTxtCustomerName.RangeValidator = false;
            this.mskTxtCustomerName.ReadOnly = true;
            this.mskTxtCustomerName.Size = new System.Drawing.Size(392, 20);
            this.mskTxtCustomerName.TabIndex = 1323;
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
            // chkDetail
            // 
            this.chkDetail.AutoSize = true;
            this.chkDetail.Location = new System.Drawing.Point(651, 57);
            this.chkDetail.Name = "chkDetail";
            this.chkDetail.Size = new System.Drawing.Size(59, 17);
            this.chkDetail.TabIndex = 6;
            this.chkDetail.Text = "Detalle";
            this.chkDetail.UseVisualStyleBackColor = true;
            this.chkDetail.Visible = false;
            // 
            // cmbStore
            // 
            this.cmbStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.ItemHeight = 13;
            this.cmbStore.Location = new System.Drawing.Point(112, 56);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(144, 21);
            this.cmbStore.TabIndex = 4;
            // 
            // lblAdmnSellerID
            // 
            this.lblAdmnSellerID.AccessibleName = "";
            this.lblAdmnSellerID.AutoSize = true;
            this.lblAdmnSellerID.Location = new System.Drawing.Point(16, 56);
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
            this.mskTxtSchCustomerID.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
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
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SQLServer;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ForwardOnly;
            dataHelper1.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdAdmnTotals.DataHelper = dataHelper1;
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
            // WeekReportForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(900, 680);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.HeightFilter = 200;
            this.Name = "WeekReportForm";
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
            this.Text = "Reporte por Semana";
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

		#region UIMethods Section

		#region + Buttons Click
		/// <summary>
		/// Clear Command
		/// </summary>
		private void buttonClear_Click(object sender, System.EventArgs e) {
			// Clear resets only the date range, to the same defaults as InitializeControls. Branch
			// and customer are left as they are.
			this.dtpSchCreatedDateMax.Value		= Convert.ToDateTime(DateTime.Now.AddMonths( 1 ).ToString("yyyy-MM-01 23:59:59") ).AddDays( -1 );
			// Same month bounds as InitializeControls: day 1 at 00:00:00 through the last day at
			// 23:59:59.
			this.dtpSchCreatedDateMin.Value		= Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01 00:00:00"));
		}
		/// <summary>
		/// Load handler; it runs after the constructor, so every control referenced here already
		/// exists.
		/// </summary>
		private void BalancesReportForm_Load(object sender, System.EventArgs e) {
            // Removes the new-note and detail tabs, so only the search and results view stays
            // reachable.
            this.tabControlContent.Controls.Remove(this.tabPageNewNote);
            // Only the search tab remains.
            this.tabControlContent.Controls.Remove(this.tabPageDetail);
            // This fills cmbStore from the employees table and replaces the list loaded from
            // stores in InitializeControls if that ran first. The values then compared against
            // "-1" are employee ids.
            this.SqlHelper.ComboBox(this.cmbStore, "employees,employee_type_relation", "employees.employee_id", "name", null, "employees.employee_id = employee_type_relation.employee_id and employee_type_relation.employee_type_id = 1  and deleted != '1'", "ORDER BY name");
            // AppSession is taken from the parent form, so this form must be opened with a
            // ParentForm that has a session.
            this.AppSession = this.ParentForm.AppSession;
            string userId = this.AppSession.UserId.ToString();
		}
		/// <summary>
		/// Search Command
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e) {
            // Each click re-reads the current filter controls, so changing a filter takes effect
            // on the next search.
            this.SearchBalances();
            this.CalculateTotalLines();
        }

        private void buttonRefresh_Click(object sender, System.EventArgs e)
        {
            // Refresh runs the same search without the CalculateTotalLines step.
            this.SearchBalances();
        }

        /// <summary>
        /// The body is empty, and btnPrint is created hidden, so printing does nothing from this
        /// form.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// The customer box is created hidden, so this handler fires only if it is shown elsewhere.
        /// </summary>
        private void mskTxtSchCustomerID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Return starts a lookup. Any exception from the lookup or the search is
            // swallowed here.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // The lookup runs first, so a failed lookup clears the id box and the search
                    // then runs without a customer filter.
                    this.FindCustomerInfo();
                    this.SearchBalances();
                    this.CalculateTotalLines();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Leaving the box repeats the lookup and the search. Pressing Return and then tabbing away
        /// therefore queries twice.
        /// </summary>
        private void mskTxtSchCustomerID_Leave(object sender, EventArgs e)
        {
            // With an empty box, FindCustomerInfo clears the fields through its catch, and the
            // search then runs without a customer filter.
            this.FindCustomerInfo();
            // This search runs with whatever the lookup left in the id box: the same id on
            // success, or an empty box on failure.
            this.SearchBalances();
            this.CalculateTotalLines();
        }

		#endregion

    }
}
