/*
 * Builds a weekly employee access report form on the TemplateForm base. A search turns the filter
 * controls into placeholder parameters for an OrdersRep object, which shares the form's
 * DataHelper. With Log de Acceso checked, the grid shows the raw access records. Otherwise it lays
 * out one block of rows per employee, with entry and exit times by weekday and daily and weekly
 * worked-time totals. A totals query then fills the lower grid. Changing the minimum date moves
 * the maximum to the end of that week, and a record can be deleted after a login dialog and a
 * confirmation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;

namespace Pritelor.Suite.Erp.Forms
{
	public class AccessReport : TemplateForm
	{
		/// <summary>
		/// Shared by all three searches in SearchBalances. The summary layout appends rows to it
		/// and writes cells by index, so its columns must accept the 11-value rows built there.
		/// </summary>
		private DataTable DataTableLines;
		private DataGridTableStyle dataGridTableStyle2;
		private DataGridTableStyle dataGridTableStyle8;
		private DataGridTableStyle dataGridTableStyle10;
		private DataGridTableStyle dataGridTableStyle39;
		/// <summary>
		/// Runs the report queries through the form's DataHelper. Each search returns a success
		/// flag and leaves its result in DataHelper.DataTable.
		/// </summary>
		private OrdersRep ordRep = new OrdersRep();
		private UserOperation userOp = new UserOperation();
		private CustomerOperation customerOp = new CustomerOperation();
		private TabPage tabPageNewNote;
		/// <summary>
		/// Filled by FindCustomerInfo from the number in the id box, to show its name, credit limit
		/// and phones.
		/// </summary>
		private Customer customer = new Customer();
		private DataGridTableStyle dataGridTableStyle4;
		private Label lblAdmnTotalSale;
		private GroupBox groupBox16;
		private DataGridTableStyle dataGridTableStyle17;
		private LabelButton btnCancel;
		private DataGridTableStyle dataGridTableStyle18;
		private DataGridTableStyle dataGridTableStyle19;
		private LabelButton lblBtnCustomerID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCustomerID;
		private Label lblMaxDate;
		private DateTimePicker dtpSchCreatedDateMax;
		private Label lblMinDate;
		private DateTimePicker dtpSchCreatedDateMin;
		private DataGridTableStyle dataGridTableStyle20;
		private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnTotals;
		private DataGridTableStyle dataGridTableStyle21;
		private DataGridTableStyle dataGridTableStyle22;
		private GroupBox groupBox3;
		private System.ComponentModel.IContainer components;
		private Panel panelDet;
		private GroupBox groupBox2;
		private Panel panelSchBasicInfo;
		private Label lblSchGeneralInfo;
		private DataGridTableStyle dataGridTableStyle23;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
		private Label lblAdmnSellerID;
		/// <summary>
		/// Employee list from SearchAccessEmployees, read by its employee_id and name columns. If
		/// that search fails, the table from the previous search stays in use.
		/// </summary>
		private DataTable empDataTable=new DataTable();
		private DataGridTableStyle dataGridTableStyle24;
		private DataGridTableStyle dataGridTableStyle30;
		private DataGridTableStyle dataGridTableStyle29;
		private CheckBox chkDetail;
		private DataGridTableStyle dataGridTableStyle31;
		private DataGridTableStyle dataGridTableStyle28;
        private DataTable DataTableTotalLines=new DataTable();
		private DataGridTableStyle dataGridTableStyle34;
		private Label lblSchTelephones;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCreditLimit;
		private Label lblSchCreditLimit;
		private Label lblSchCustomerName;
		private Label lblSchGeneralData;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCustomerName;
		private GroupBox groupBox4;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchTelphones;
		private DataGridTableStyle dataGridTableStyle36;
		private DataGridTableStyle dataGridTableStyle37;
		private DataGridTableStyle dataGridTableStyle38;
		private DataGridTableStyle dataGridTableStyle40;
		private DataGridTableStyle dataGridTableStyle41;
		private DataGridTableStyle dataGridTableStyle35;
		public AccessReport()
			: base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Only the designer container is disposed here; everything else is left to the base form.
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
		/// Every fragment key is always added, empty when its filter is off, so each placeholder
		/// gets some replacement. The third argument is passed as "True" for plain values and
		/// "False" for ready-made SQL fragments.
		/// </summary>
		private Hashtable PrepareSearchParameters()
		{
			Hashtable parameters = new Hashtable();

			// Unlike the other filters, no key is added when the box is empty. The text is
			// upper-cased, any single quote is doubled and the result is wrapped in quotes, so 12
			// becomes '12'.
			if (mskTxtSchCustomerID.Text != "")
				parameters.Add("@customer_id@", "'" + mskTxtSchCustomerID.Text.ToUpper().Replace("'", "''") + "'", "False");
			
			// A value of "-1" means no store was picked, and the store clause is left empty.
			if (cmbStore.SelectedValue.ToString() != "-1")
			{
				// The same id goes in twice: bare under @store_id@, and as a ready-made clause
				// under @store@; for store 5 that is " AND s.store_id=5".
				parameters.Add("@store_id@", cmbStore.SelectedValue.ToString(), "True");
				parameters.Add("@store@", " AND s.store_id=" + cmbStore.SelectedValue.ToString(), "False");
			}
			else
				parameters.Add("@store@", "", "False");

			if (dtpSchCreatedDateMax.Checked)
			{
				// HH gives a 24-hour clock, so 3:30 PM is written as 15:30:00 and sorts correctly
				// as text in the SQL comparison.
				parameters.Add("@created_date_max@", dtpSchCreatedDateMax.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
				// Both date bounds are exclusive, while the per-employee query below uses an
				// inclusive BETWEEN.
				parameters.Add("@createdmax@", "AND ea.access_date < '" + dtpSchCreatedDateMax.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", "False");
			}
			else
				parameters.Add("@createdmax@", "", "False");

			if (dtpSchCreatedDateMin.Checked)
			{
				parameters.Add("@created_date_min@", dtpSchCreatedDateMin.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
				parameters.Add("@createdmin@", "AND ea.access_date >'" + dtpSchCreatedDateMin.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", "False");
			}
			else
				parameters.Add("@createdmin@", "", "False");

			return parameters;
		}
		/// <summary>
		/// Runs up to three queries in order: the employee list, then either the raw log or the
		/// weekly summary, then the totals for the lower grid. The employee list must come first
		/// because the summary loops over it. All three share DataHelper, so each result table is
		/// taken right after its query, before the next one replaces it.
		/// </summary>
		private void SearchBalances()
		{

			// Must be set before any search, because the report object reads and writes through
			// this helper.
			ordRep.DataHelper = DataHelper;
			Hashtable parameters = PrepareSearchParameters();
			Boolean success = false;
			success = ordRep.SearchAccessEmployees(parameters);
			if (success)
			{
				empDataTable = DataHelper.DataTable;
			}
			// Log mode binds the query result directly. Only this mode sets VoidEdit, and the
			// delete handler reads name, access_date and employee_access_id from this grid's
			// current row.
			if (chkDetail.Checked)
			{
				success = ordRep.SearchAccessLog(parameters);
				if (success)
				{
					DataTableLines = DataHelper.DataTable;
					dataGridResult.DataSource = DataTableLines;
					dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
					DbRecords = DataTableLines.Rows.Count;
					dataGridResult.SetColumnFormat();
					dataGridResult.ReadOnly = true;
					dataGridResult.VoidEdit = true;
				}
			}
			else
			{
				success = ordRep.SearchAccessReport(parameters);
				if (success)
				{
					// Both seeds fall on 1 January of year 1, a Monday. So the first record starts
					// a new day unless it is itself on a Monday.
					DateTime previousAccessTime = new DateTime(123);
					DateTime lastEntryTime = new DateTime(1234);
					// rowLengthInteger counts the rows of the current employee's block; rowLength
					// is moved forward by it after each employee.
					int rowLengthInteger = 0;
					int rowLength = 0;
					// Cells are written by position: 0 employee id, 1 name, 2 the E or S mark, 3
					// to 9 Monday to Sunday, 10 the weekly total, which only the totals row fills.
					DataTableLines = DataHelper.DataTable;
					// Each employee gets a block of rows. Each weekday fills its own column
					// downward, one row per access, so the block is as tall as the busiest day. A
					// "T" totals row and a "*" separator row follow the block.
					for (int i = 0; i < empDataTable.Rows.Count; i++)
					{
						// Both start at zero for each employee; each exit adds the time since the
						// last entry to both.
						TimeSpan today = new TimeSpan(0);
						TimeSpan allWeek = new TimeSpan(0);
						// Only slots 0 to 6 (Monday to Sunday) reach the totals row; slot 7 stays
						// empty.
						string[] dayTotal = new string[8];
						for (int y = 0; y < dayTotal.Length; y++) dayTotal[y] = "";
						// Position of the current access within its day; it goes back to zero on
						// each weekday change.
						int iteratorMonth = 0;
						// The day column runs from 3 for Monday to 9 for Sunday, so day - 3 is the
						// dayTotal slot.
						int day = 3;
						bool isEntry = true;
						bool hasRows = false;
						// This uses both picker values even when their check boxes are cleared,
						// unlike the filters built in PrepareSearchParameters.
						DataHelper.Query("SELECT access_date,type From employee_access Where employee_id = '" + empDataTable.Rows[i]["employee_id"] + "' " +
							"AND access_date  between '" + dtpSchCreatedDateMin.Value.ToString("yyyy-MM-dd HH:mm:ss") +
							"' and '" + dtpSchCreatedDateMax.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' Order by access_date");
						// Records arrive in time order, so an exit is paired with the latest entry
						// read before it.
						while (DataHelper.Next())
						{
							// Type "1" marks an entry ("E"); any other type is an exit ("S").
							if (DataHelper.FieldValue("type").ToString() == "1") isEntry = true;
							else isEntry = false;
							DayOfWeek accessDay = Convert.ToDateTime(DataHelper.FieldValue("access_date")).DayOfWeek;
							hasRows = true;
							// On a weekday change, the finished day's total is stored under the
							// previous day's slot and the counter restarts at zero. Day is still
							// the old index here because it is reassigned further down.
							if (previousAccessTime.DayOfWeek != accessDay)
							{
								iteratorMonth = 0;
								// On the first record day is still 3, so Monday's slot gets
								// 00:00:00 here; a later Monday flush overwrites it.
								dayTotal[day - 3] = today.ToString();
								// Subtracting the span from itself resets it to zero.
								today = today.Subtract(today);
							}
							previousAccessTime = Convert.ToDateTime(DataHelper.FieldValue("access_date"));
							object[] values;
							// A blank row for this employee: the id and name, then nine empty
							// cells for the mark, the seven weekdays and the weekly total.
							values = new object[]{empDataTable.Rows[i]["employee_id"].ToString(),
													 empDataTable.Rows[i]["name"].ToString(),
													 "",
													 "",
													 "",
													 "",
													 "",
													 "",
													 "",
													 "",
													 ""};
							// A row is added only when this day needs more rows than the block
							// already holds. For example, Monday with 4 accesses and Tuesday with
							// 2 gives a block of 4 rows.
							if (rowLengthInteger < (iteratorMonth + 1))
							{
								DataTableLines.Rows.Add(values);
								rowLengthInteger++;
							}
							// Exactly one of these matches, giving the column for the access time.
							if (accessDay == DayOfWeek.Monday)
							{
								day = 3;
							}
							if (accessDay == DayOfWeek.Tuesday)
							{
								day = 4;
							}
							if (accessDay == DayOfWeek.Wednesday)
							{
								day = 5;
							}
							if (accessDay == DayOfWeek.Thursday)
							{
								day = 6;
							}
							if (accessDay == DayOfWeek.Friday)
							{
								day = 7;
							}
							if (accessDay == DayOfWeek.Saturday)
							{
								day = 8;
							}
							if (accessDay == DayOfWeek.Sunday)
							{
								day = 9;
							}
							if (isEntry)
							{
								// rowLength is the block's first row and iteratorMonth is the
								// position within the current day.
								DataTableLines.Rows[iteratorMonth + rowLength][2] = "E";
								// Only the latest entry is kept, so with two entries in a row, the
								// next exit is measured from the second one.
								lastEntryTime = Convert.ToDateTime(DataHelper.FieldValue("access_date"));
							}
							else
							{
								DataTableLines.Rows[iteratorMonth + rowLength][2] = "S"; ;
								// For example, an entry at 08:00 and an exit at 12:30 add 04:30:00
								// to both today and allWeek.
								today += (Convert.ToDateTime(DataHelper.FieldValue("access_date")) - lastEntryTime);
								allWeek += (Convert.ToDateTime(DataHelper.FieldValue("access_date")) - lastEntryTime);
							}
							// The time is shown in 12-hour form with AM/PM.
							DataTableLines.Rows[iteratorMonth + rowLength][day] = Convert.ToDateTime(DataHelper.FieldValue("access_date")).ToString("hh:mm tt");
							iteratorMonth++;
						}
						// Stores the last day read, because no later weekday change will flush it.
						dayTotal[day - 3] = today.ToString();
						// TimeSpan.ToString adds a day part only past 24 hours, so a day total
						// reads like 08:30:00. The weekly total is built from TotalHours instead,
						// so 45 hours shows as 45:00:00, not 1.21:00:00.
						object[] totalValues = { "",
												   "",
												   "T",
												   dayTotal[0],
												   dayTotal[1],
												   dayTotal[2],
												   dayTotal[3],
												   dayTotal[4],
												   dayTotal[5],
												   dayTotal[6],
												   string.Format("{0:00}:{1:00}:{2:00}", (int)allWeek.TotalHours, allWeek.Minutes, allWeek.Seconds)
												   };
						// An employee with no records in the range adds neither the totals row nor
						// the separator.
						if (hasRows) DataTableLines.Rows.Add(totalValues);
						// Rows.Add copies the array values into the new row, so reusing the array
						// for the separator leaves the totals row unchanged.
						totalValues[0] = "*";
						totalValues[1] = "*";
						totalValues[2] = "*";
						totalValues[3] = "*";
						totalValues[4] = "*";
						totalValues[5] = "*";
						totalValues[6] = "*";
						totalValues[7] = "*";
						totalValues[8] = "*";
						totalValues[9] = "*";
						totalValues[10] = "*";
						if (hasRows) DataTableLines.Rows.Add(totalValues);
						isEntry = true;
						// Example: a 4-row block starting at row 0, followed by its totals and
						// separator rows, puts the next block's start at 6.
						rowLength += rowLengthInteger;
						// This skips the totals and separator rows so the next employee's block
						// starts after them.
						if (hasRows) rowLength += 2;
						rowLengthInteger = 0;
						iteratorMonth = 0;
					}
					// Bound only after every block is built, so the grid shows the finished
					// layout.
					dataGridResult.DataSource = DataTableLines;
					dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
					DbRecords = DataTableLines.Rows.Count;
					dataGridResult.SetColumnFormat();
					dataGridResult.ReadOnly = true;
				}
				else
				{
					// On failure the query text and exception are shown, and the grid keeps its
					// previous source.
					string errorMessage = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
					MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			// This runs in both modes. It reuses the DataTableLines field, which afterwards holds
			// the totals table, not the grid's.
			success = ordRep.SearchAccessReportTotals(parameters);
			if (success)
			{
				DataTableLines = DataHelper.DataTable;
				dgdAdmnTotals.DataSource = DataTableLines;
				dgdAdmnTotals.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdAdmnTotals.SetColumnFormat();
				dgdAdmnTotals.ReadOnly = true;
			}
		}
		private void CalculateTotalLines()
		{
		}

		/// <summary>
		/// Loads the customer and then its account for the number in the id box, and fills the
		/// read-only name, credit limit and phone boxes. If either load returns false, the four
		/// boxes are cleared, an error is shown and focus goes back to the id box. An exception
		/// clears the boxes without a message; an empty box, for example, makes Convert.ToInt32
		/// throw.
		/// </summary>
		private void FindCustomerInfo()
		{
			try
			{
				DataTable varDataTable = new DataTable();
				Hashtable varHashTable = new Hashtable();
				customer.DataHelper = DataHelper;
				// Because of the short-circuit ||, the account is looked up and loaded only after
				// the customer load succeeds.
				if (!customer.LoadCustomer(Convert.ToInt32(mskTxtSchCustomerID.Text)) || !customer.LoadCustomerAccount(customer.GetCustomerAccount(Convert.ToInt32(mskTxtSchCustomerID.Text))))
				{
					mskTxtSchCustomerID.Text = "";
					mskTxtCustomerName.Text = "";
					mskTxtSchCreditLimit.Text = "";
					mskTxtSchTelphones.Text = "";
					MessageBox.Show("El cliente no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					mskTxtSchCustomerID.Focus();
					return;
				}
				mskTxtCustomerName.Text = customer.Name;
				mskTxtSchCreditLimit.Text = customer.CreditLimit.ToString();
				mskTxtSchTelphones.Text = customer.Phones;
			}
			catch (Exception error)
			{
				error.ToString();
				mskTxtSchCustomerID.Text = "";
				mskTxtCustomerName.Text = "";
				mskTxtSchCreditLimit.Text = "";
				mskTxtSchTelphones.Text = "";
			}
		}

		/// <summary>
		/// Fills cmbStore from the stores table ordered by store_id and hides the template's edit
		/// buttons. The Load handler also fills cmbStore, from employees, so whichever runs last
		/// decides its items.
		/// </summary>
		protected override void InitializeControls()
		{

			base.InitializeControls();
			SqlHelper.ComboBox(cmbStore, "stores", "store_id", "name", null, null, "ORDER BY store_id");
			// Setting the minimum to midnight today also fires ValueChanged, so the range starts
			// as today through the coming Sunday.
			dtpSchCreatedDateMin.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
			ShowButtonAdd = false;
			ShowButtonApply = false;
			ShowButtonCancel = false;
			ShowButtonDelete = false;
			ShowButtonDetail = false;
			ShowButtonEdit = false;

		}

		/// <summary>
		/// Designer layout: builds the filter panel, wires the button, key, leave and value-changed
		/// handlers, and sets up the totals grid with its own data helper.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper varDataHelper = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessReport));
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
			this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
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
			this.btnCancel = new Pritelor.Next.Windows.Forms.LabelButton();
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
			this.panelResultContentBottom.Controls.Add(this.btnCancel);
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
			this.panelResultContentBottom.Controls.SetChildIndex(this.btnCancel, 0);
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
            this.mskTxtSchTelphones.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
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
			this.mskTxtSchCreditLimit.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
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
			this.mskTxtCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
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
			this.chkDetail.Size = new System.Drawing.Size(98, 17);
			this.chkDetail.TabIndex = 6;
			this.chkDetail.Text = "Log de Acceso";
			this.chkDetail.UseVisualStyleBackColor = true;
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
			this.lblBtnCustomerID.DialogAssemblyClass = "BpartnerStdForm";
			this.lblBtnCustomerID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnCustomerID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnCustomerID.Location = new System.Drawing.Point(12, 29);
			this.lblBtnCustomerID.Name = "lblBtnCustomerID";
			this.lblBtnCustomerID.ParentForm = this;
			this.lblBtnCustomerID.Size = new System.Drawing.Size(80, 20);
			this.lblBtnCustomerID.TabIndex = 0;
			this.lblBtnCustomerID.Text = "Id Empleado";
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
			this.mskTxtSchCustomerID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtSchCustomerID.Max = 1.7976931348623157E+308;
			this.mskTxtSchCustomerID.Min = 0;
			this.mskTxtSchCustomerID.Name = "mskTxtSchCustomerID";
			this.mskTxtSchCustomerID.RangeValidator = false;
			this.mskTxtSchCustomerID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchCustomerID.TabIndex = 1;
            this.mskTxtSchCustomerID.Visible = false;
            this.mskTxtSchCustomerID.Leave += new System.EventHandler(this.mskTxtSchCustomerID_Leave);
			this.mskTxtSchCustomerID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtSchCustomerID_KeyDown);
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
			this.dtpSchCreatedDateMin.ValueChanged += new System.EventHandler(this.dtpSchCreatedDateMin_ValueChanged);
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
			varDataHelper.BxsqlDocument = null;
			varDataHelper.BxsqlFile = null;
			varDataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.Oracle;
			varDataHelper.ConnectionUrl = null;
			varDataHelper.Description = null;
			varDataHelper.QueryCommand = "";
			varDataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Sql;
			varDataHelper.Status = Pritelor.Api.Database.Status.Enabled;
			this.dgdAdmnTotals.DataHelper = varDataHelper;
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
            this.dataGridTableStyle41,
            this.dataGridTableStyle40,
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
			// dataGridTableStyle41
			// 
			this.dataGridTableStyle41.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle40
			// 
			this.dataGridTableStyle40.DataGrid = this.dgdAdmnTotals;
			this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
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
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Cancel = false;
			this.btnCancel.Control = null;
			this.btnCancel.DialogAssemblyClass = "RestaurantLoginForm";
			this.btnCancel.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.btnCancel.DialogAssemblyMethod = "OpenToReturn";
			this.btnCancel.Location = new System.Drawing.Point(814, 88);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.ParentForm = this;
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Eliminar";
			this.btnCancel.OpenToReturn += new System.EventHandler(this.btnCancel_OpenToReturn);
			this.btnCancel.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// AccessReport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(900, 680);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.HeightFilter = 200;
			this.Name = "AccessReport";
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

		private void buttonClear_Click(object sender, EventArgs e)
		{
			// The first day of next month at 23:59:59, minus one day, gives the last day of this
			// month. Setting the minimum next fires its ValueChanged, which moves this maximum to
			// the end of the week.
			this.dtpSchCreatedDateMax.Value = Convert.ToDateTime((DateTime.Now.AddMonths(1)).ToString("yyyy-MM-01 23:59:59")).AddDays(-1);
			this.dtpSchCreatedDateMin.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01 00:00:00"));
		}

		/// <summary>
		/// Removes the two unused tabs, refills cmbStore with matching employees that are not
		/// marked deleted, sorted by name, and takes the session from the parent form.
		/// </summary>
		private void BalancesReportForm_Load(object sender, EventArgs e)
		{
			this.tabControlContent.Controls.Remove(this.tabPageNewNote);
			this.tabControlContent.Controls.Remove(this.tabPageDetail);
			SqlHelper.ComboBox(cmbStore, "employees,employee_type_relation", "employees.employee_id", "name", null, "employees.employee_id = employee_type_relation.employee_id and employee_type_relation.employee_type_id = 1  and deleted != '1'", "ORDER BY name");
			AppSession = ParentForm.AppSession;
			// Only the session taken from the parent form is used.
			String DeviceVariable = AppSession.UserId.ToString();
		}
		private void buttonSearch_Click(object sender, EventArgs e)
		{
			SearchBalances();
			CalculateTotalLines();
		}
		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			SearchBalances();
		}

		/// <summary>
		/// Handles the Eliminar button's Click; the login dialog's answer comes back through
		/// btnCancel_OpenToReturn.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// The shared variables are reset before the login dialog opens. Without this, a
				// stale OK or user id from an earlier login could authorize a deletion.
				if (!Variables.ContainsKey("username")) Variables.Add("username", "");
				// Removing before adding means repeated clicks never add either key twice.
				Variables.Remove("Result");
				Variables.Remove("auth_usr_id");
				Variables.Add("Result", DialogResult.Cancel);

				Variables.Add("auth_usr_id", -1);
				btnCancel.Cancel = false;
			}
			catch (Exception ee)
			{
				ee.ToString();
			}
		}
		private void btnCancel_OpenToReturn(object sender, EventArgs e)
		{
			// Deletion needs both a login that set Result to OK and the user's confirmation. It
			// acts on the current row of the result grid, and the search is rerun afterwards.
			if ((DialogResult)Variables["Result"] == DialogResult.OK)
			{
				if (MessageBox.Show("Esta seguro que desea elminar el registro de \"" + dataGridResult.GetCurrentCellValue("name") + "\" en la fecha \"" + dataGridResult.GetCurrentCellValue("access_date") + "\"", "Eliminar Registro", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
				{
					// Deletes the single employee_access row whose id is in the grid's current
					// row.
					DataHelper.Query("delete from employee_access where employee_access_id=" + dataGridResult.GetCurrentCellValue("employee_access_id"));
					MessageBox.Show("El registro ha sido eliminado");
					SearchBalances();
				}
			}
		}

		/// <summary>
		/// Enter in the id box runs the lookup, the search and the totals-line step. Any exception
		/// from them is swallowed, so the key press never shows an error.
		/// </summary>
		private void mskTxtSchCustomerID_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				try
				{
					FindCustomerInfo();
					SearchBalances();
					CalculateTotalLines();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Runs the same chain as Enter but without the catch, so a failure here is not swallowed.
		/// </summary>
		private void mskTxtSchCustomerID_Leave(object sender, EventArgs e)
		{
			FindCustomerInfo();
			SearchBalances();
			CalculateTotalLines();
		}

		private void dtpSchCreatedDateMin_ValueChanged(object sender, EventArgs e)
		{
			// The maximum becomes the first Sunday after the minimum, stepping back at most 6 days
			// from min + 7. A Monday minimum gives the next Sunday, 6 days later. A Wednesday
			// minimum gives the Sunday 4 days later. A Sunday minimum gives the Sunday a week
			// later. It ends at 23:59:59, so the whole Sunday is in the range.
			this.dtpSchCreatedDateMax.Value = this.dtpSchCreatedDateMin.Value.AddDays(7);
			// Six steps are enough, because min + 7 is at most six days after a Sunday. Setting
			// the maximum does not fire this handler, since only the minimum's ValueChanged is
			// wired.
			for (int i = 0; i < 6; i++)
                if (dtpSchCreatedDateMax.Value.DayOfWeek != DayOfWeek.Sunday) 
                    dtpSchCreatedDateMax.Value = dtpSchCreatedDateMax.Value.AddDays(-1);
			dtpSchCreatedDateMax.Value = dtpSchCreatedDateMax.Value.Date.AddDays(1).AddSeconds(-1);
		}
	}
}
