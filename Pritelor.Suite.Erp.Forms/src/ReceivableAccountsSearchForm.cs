/*
 * Lets the user filter receivable accounts, runs a detail search and a totals search with one
 * shared set of filters, and shows each result in its own grid. Both searches go through a
 * SalePaymentOperation that uses the form's DataHelper, and each result table is read from
 * DataHelper.DataTable right after its own call. The two result tables are kept in fields, and the
 * report printing and invoice printing work from them. Invoice printing picks a series, confirms
 * the first number against the database sequence, gives each shipped document a code and then
 * prints. Entering or leaving the customer id box looks up the customer and fills in its name.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Search form for the receivable accounts.
	/// </summary>
	public class ReceivableAccountsSearchForm : TemplateForm
	{
		private System.Windows.Forms.Label lblCurrency;
		private System.Windows.Forms.DateTimePicker dtpExpiratedMinDate;
		private System.Windows.Forms.DateTimePicker dtpExpiratedMaxDate;
		private System.Windows.Forms.DateTimePicker dtpCreatedMaxDate;
		private System.Windows.Forms.DateTimePicker dtpCreatedMinDate;
		private System.Windows.Forms.DateTimePicker dtpInvoicedMaxDate;
		private System.Windows.Forms.DateTimePicker dtpInvoicedMinDate;
		private System.Windows.Forms.Label lblInvoiceDateMax;
		private System.Windows.Forms.Label lblInvoiceDateMin;
		private System.Windows.Forms.Label lblInvoiceDate;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.DateTimePicker dtpPromiseDateMin;
		private System.Windows.Forms.DateTimePicker dtpPromiseDateMax;
		private System.Windows.Forms.Label lblPromiseDateMax;
		private System.Windows.Forms.Label lblPromiseDateMin;
		private System.Windows.Forms.Label lblPromiseDate;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblCounter;
		private System.ComponentModel.IContainer components;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCustomerType;
		private System.Windows.Forms.Label lblCustomerType;
		private System.Windows.Forms.Panel panel2;
		private Pritelor.Next.Windows.Forms.DataGrid dataGridTotalResult;
		private System.Windows.Forms.Label lblTotalSale;
		private System.Windows.Forms.GroupBox groupBox16;
		private LabelButton lblBtnReceive;

		/// <summary>
		/// Reused by every search. Its DataHelper is set again at each search click, before either
		/// search call.
		/// </summary>
		SalePaymentOperation salePaymentOp = new SalePaymentOperation();
		/// <summary>
		/// Reused by every customer lookup. FindCustomerInfo gives it the form's DataHelper before
		/// each load.
		/// </summary>
		Customer customer = new Customer();
		private System.Windows.Forms.GroupBox separator3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private Pritelor.Next.Windows.Forms.ComboBox cmbInvoiceStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSellerID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSalesRepID;
		private System.Windows.Forms.Label lblExpiratedMaxDate;
		private System.Windows.Forms.Label lblExpiratedMinDate;
		private System.Windows.Forms.Label lblCreatedMaxDate;
		private System.Windows.Forms.Label lblCreatedMinDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCustomerName;
		private LabelButton lblBtnCustomerID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCustomerID;
		private System.Windows.Forms.Label lblInvoiceStatus;
		private System.Windows.Forms.Label lblSalesRepID;
		private System.Windows.Forms.Label lblSellerID;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Label lblInvoiceInfo;
		private System.Windows.Forms.Label lblClientData;
		private System.Windows.Forms.Label lblCreatedDate;
		private System.Windows.Forms.Label lblExpirationDate;
		private System.Data.DataTable DataTable = new DataTable();
		/// <summary>
		/// Holds the detail result of the last successful detail search. Both the report and the
		/// invoice id collection read it. It starts as an empty table, so before any search both
		/// paths see zero rows.
		/// </summary>
		private System.Data.DataTable resTemplateDataTable = new DataTable();
		/// <summary>
		/// Holds the totals result of the last successful totals search, and PrintReport passes it
		/// along with the detail table.
		/// </summary>
		private System.Data.DataTable resDataTable = new DataTable();
		private System.Windows.Forms.Button btnInvoice;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCurrency;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.Label lblFilterStore;
		private Pritelor.Next.Windows.Forms.ComboBox cmbFilterStore;

		public ReceivableAccountsSearchForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on a managed dispose. The base class is
			// disposed on both paths.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
		/// becomes O''Neil. A null value becomes an empty string through Convert.ToString.
		/// </summary>
		private static string EscapeSqlLiteral(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// Builds the filter set for both searches. A combo value of "-1" means "no filter", and
		/// that key is then left out. Index 0 of the status combo ("Todas") adds no status key.
		/// Dates are sent as yyyy-MM-dd, so the time part of a picker is dropped.
		/// </summary>
		Pritelor.Next.Collections.Hashtable PrepareSearchParameters()
		{
			Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();

			// Any non-empty text is sent as typed, with no check that it names an existing
			// customer.
			if(this.mskTxtCustomerID.Text != "")
				parameters.Add("@customer_id@", this.mskTxtCustomerID.Text, "True");

			// Each combo check calls ToString on SelectedValue, so the combo must have a selected
			// value. InitializeControls fills these combos, and ResetFields selects "-1" in them.
			if(this.cmbCustomerType.SelectedValue.ToString() != "-1" )
				parameters.Add("@customer_type_id@", this.cmbCustomerType.SelectedValue.ToString(), "True");

			// Both status keys take the column name temp1.expiration_date as their value, not a
			// date. SelectedIndex has a single value, so at most one of the two keys is added:
			// index 1 is "Vencidas" and index 2 is "Por Vencer".
			if(this.cmbInvoiceStatus.SelectedIndex == 1 )
				parameters.Add("@expirated@", "temp1.expiration_date", "TRUE");

			if(this.cmbInvoiceStatus.SelectedIndex == 2 )
				parameters.Add("@not_expirated@", "temp1.expiration_date", "TRUE");

			if(this.cmbSalesRepID.SelectedValue.ToString() != "-1" )
				parameters.Add("@sales_rep_id@", this.cmbSalesRepID.SelectedValue.ToString(), "True");

			if(this.cmbSellerID.SelectedValue.ToString() != "-1" )
				parameters.Add("@seller_id@", this.cmbSellerID.SelectedValue.ToString(), "True");

			// Each bound of each range is added on its own. A checked minimum with an unchecked
			// maximum filters from that day onward, with no upper limit.
			if(this.dtpCreatedMinDate.Checked)
				parameters.Add("@created_date_min@", this.dtpCreatedMinDate.Value.ToString("yyyy-MM-dd"), "True");
			if(this.dtpCreatedMaxDate.Checked)
				parameters.Add("@created_date_max@", this.dtpCreatedMaxDate.Value.ToString("yyyy-MM-dd"), "True");

			if(this.dtpExpiratedMinDate.Checked)
				parameters.Add("@expiration_date_min@", this.dtpExpiratedMinDate.Value.ToString("yyyy-MM-dd"), "True");
			if(this.dtpExpiratedMaxDate.Checked)
				parameters.Add("@expiration_date_max@", this.dtpExpiratedMaxDate.Value.ToString("yyyy-MM-dd"), "True");

			if(this.dtpInvoicedMinDate.Checked)
				parameters.Add("@invoiced_date_min@", this.dtpInvoicedMinDate.Value.ToString("yyyy-MM-dd"), "True");
			if(this.dtpInvoicedMaxDate.Checked)
				parameters.Add("@invoiced_date_max@", this.dtpInvoicedMaxDate.Value.ToString("yyyy-MM-dd"), "True");

			if(this.dtpPromiseDateMin.Checked)
				parameters.Add("@promise_date_min@", this.dtpPromiseDateMin.Value.ToString("yyyy-MM-dd"), "True");
			if(this.dtpPromiseDateMax.Checked)
				parameters.Add("@promise_date_max@", this.dtpPromiseDateMax.Value.ToString("yyyy-MM-dd"), "True");

			// The currency filter sends the displayed code (Text), not the selected currency_id.
			if(this.cmbCurrency.SelectedValue.ToString() != "-1" )
				parameters.Add("@currency_code@", this.cmbCurrency.Text, "True");

			// The store filter is the only one added with "False" as its third argument.
			if(this.cmbFilterStore.SelectedValue.ToString() != "-1")
				parameters.Add("@store_id@", this.cmbFilterStore.SelectedValue.ToString(), "False");

			return parameters;
		}

		/// <summary>
		/// Removes grid column styles whose header has no entry in the grid's ColumnHashTable. The
		/// styles are gathered first and removed in a second loop, because removing from
		/// GridColumnStyles while enumerating it throws.
		/// </summary>
		void RemoveExtraColumns(Pritelor.Next.Windows.Forms.DataGrid dataGrid)
		{
			System.Collections.ArrayList extraColumnStyles = new System.Collections.ArrayList();
			// Only the first table style is examined, and headers are matched exactly against the
			// ColumnHashTable keys.
			foreach(DataGridColumnStyle currentGridStyle in dataGrid.TableStyles[0].GridColumnStyles)
			{
				if(!dataGrid.ColumnHashTable.ContainsKey(currentGridStyle.HeaderText))
					extraColumnStyles.Add(currentGridStyle);
			}

			foreach(DataGridColumnStyle currentColStyle in extraColumnStyles)
			{	
				dataGrid.TableStyles[0].GridColumnStyles.Remove(currentColStyle);
			}
		}

		/// <summary>
		/// Prints whatever the most recent searches left in the two result fields, or the empty
		/// starting tables if no search has run.
		/// </summary>
		private void PrintReport()
		{
			#region [	Find user name		]
			ReceivableAccountRep rep = new ReceivableAccountRep();
			rep.DataHelper = 
				this.DataHelper;
			// The report heading needs the user's display name, looked up by the session user id.
			// ToString fails if no user row is found.
			string userName = 
				DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '"+ 
				EscapeSqlLiteral(AppSession.UserId) +
				"'").ToString();
			#endregion

			// The report is built from both tables before the file below is loaded and printed, so
			// these steps keep this order.
			rep.PrintReceivableAccount(userName,this.resTemplateDataTable, this.resDataTable);
			Pritelor.Suite.Decissions.Report printObj = new Pritelor.Suite.Decissions.Report();

			printObj.LoadFile("ReceivableAccountRep.html");
			// The wait cursor is set before the modal notice and is put back to the default only
			// after Print returns.
			this.Cursor = Cursors.WaitCursor;
			// This notice is modal, so printing starts only after the user closes it.
			System.Windows.Forms.MessageBox.Show("El documento de impresion esta siendo generado","Aviso",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk);
			printObj.Print();
			this.Cursor = Cursors.Default;
		}

		#region [	FindCustomerInfo	]
		/// <summary>
		/// Fills the customer name only when both the customer and its account load. Otherwise both
		/// fields are cleared and focus returns to the id box. An empty or non-numeric id makes
		/// Convert.ToInt32 throw, and the catch then clears both fields without a message.
		/// </summary>
		void FindCustomerInfo()
		{
			try
			{
				Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();

				this.customer.DataHelper = this.DataHelper;
				// The id text is parsed twice, once to load the customer and once to look up its
				// account. The || short-circuits, so the account is looked up only after the
				// customer loads.
				if(
					!this.customer.LoadCustomer(
					Convert.ToInt32( this.mskTxtCustomerID.Text )
					)
					||
					!this.customer.LoadCustomerAccount(
					this.customer.GetCustomerAccount(
					Convert.ToInt32( this.mskTxtCustomerID.Text )
					)
					)
					)
				{
					this.mskTxtCustomerID.Text = "";
					this.mskTxtCustomerName.Text = "";
					MessageBox.Show("El cliente no existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.mskTxtCustomerID.Focus();
					return;
				}
				this.mskTxtCustomerName.Text = this.customer.Name;
			}
			catch(Exception ex)
			{
				ex.ToString();
				this.mskTxtCustomerID.Text = "";
				this.mskTxtCustomerName.Text = "";
			}
		}
		#endregion

		#region [	ResetFields			]
		/// <summary>
		/// Puts the filters back to their initial state, with ranges from one year ago to now and
		/// all date filters unchecked. The string round trip drops the milliseconds from
		/// DateTime.Now.
		/// </summary>
		void ResetFields()
		{
			// Clearing the id box also removes the @customer_id@ filter, because
			// PrepareSearchParameters adds that key only for non-empty text.
			this.mskTxtCustomerID.Text					= "";
			this.mskTxtCustomerName.Text				= "";
			this.cmbCustomerType.SelectedValue			= "-1";

			// Index 0 is "Todas", which adds no status key.
			this.cmbInvoiceStatus.SelectedIndex			= 0;
			this.cmbSalesRepID.SelectedValue			= "-1";
			this.cmbSellerID.SelectedValue				= "-1";

			this.dtpCreatedMinDate.Value				= Convert.ToDateTime(DateTime.Now.AddYears(-1).ToString("yyyy/MM/dd HH:mm:ss"));
			this.dtpCreatedMaxDate.Value				= Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));

			this.dtpExpiratedMinDate.Value				= Convert.ToDateTime(DateTime.Now.AddYears(-1).ToString("yyyy/MM/dd HH:mm:ss"));
			this.dtpExpiratedMaxDate.Value				= Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));

			this.dtpInvoicedMinDate.Value				= Convert.ToDateTime(DateTime.Now.AddYears(-1).ToString("yyyy/MM/dd HH:mm:ss"));
			this.dtpInvoicedMaxDate.Value				= Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));

			// The pickers are unchecked after their values are set, so the new defaults stay in
			// place but no date filter applies. This method does not change the promise-date
			// pickers or the currency and store combos.
			if(this.dtpCreatedMaxDate.Checked)
				this.dtpCreatedMaxDate.Checked = false;
			if(this.dtpCreatedMinDate.Checked)
				this.dtpCreatedMinDate.Checked = false;

			if(this.dtpExpiratedMaxDate.Checked)
				this.dtpExpiratedMaxDate.Checked = false;
			if(this.dtpExpiratedMinDate.Checked)
				this.dtpExpiratedMinDate.Checked = false;
	
			if(this.dtpInvoicedMinDate.Checked)
				this.dtpInvoicedMinDate.Checked = false;
			if(this.dtpInvoicedMaxDate.Checked)
				this.dtpInvoicedMaxDate.Checked = false;
		}
		#endregion

		/// <summary>
		/// Each call runs NEXTVAL, so each call uses up one number of the series sequence even if
		/// the result is thrown away. The code is the series prefix followed by the number, e.g.
		/// "A" + "105" gives "A105". Returns "" when the series id matches no row.
		/// </summary>
		private string GetNextInvoiceCode(string invoiceSerieId)
		{
			string nextInvoiceCode		= "";
			string queryToExecute		= "SELECT code, NEXTVAL(sequence_name) AS consecutive " +
										  "FROM sale_invoice_series " +
										  "WHERE invoice_serie_id = '"+EscapeSqlLiteral(invoiceSerieId)+"';";
			// NEXTVAL runs inside the SELECT, so the number is used up when the query executes,
			// before any row is read.
			this.DataHelper.Query(queryToExecute);

			if (this.DataHelper.Next())
			{
				nextInvoiceCode			= this.DataHelper.FieldValue("code").ToString()+
										  this.DataHelper.FieldValue("consecutive").ToString();
			}

			return nextInvoiceCode;
		}

		/// <summary>
		/// Runs in four stages: choose a series, confirm the first number, write a code to each
		/// document, then print. Cancelling the series dialog aborts before any sequence number is
		/// used. Cancelling the code dialog aborts after setting the sequence back.
		/// </summary>
		private void PrintInvoices(ArrayList invoicesIds)
		{
			// An empty list only shows an error, and the sequence is never touched.
			if (invoicesIds.Count > 0)
			{
				#region [	First confirmation (select invoice serie)	]
				string invoiceSerieId				= "-1";

				SaleInvoiceInvoiceSeries ccf				= new SaleInvoiceInvoiceSeries();
				ccf.DataHelper							= this.DataHelper;
				ccf.ParentForm							= (SuiteForm) this;
				// The dialog's outcome is read from ccf.Variables after this call returns.
				ccf.InitializeDialogForm();

				// The series dialog counts as confirmed only when it leaves a "succeded" variable.
				// Any other exit disposes it and aborts printing.
				if (ccf.Variables.Contains("succeded"))
				{
					// This id is then put, escaped as a literal, into the preview query and into
					// every GetNextInvoiceCode query in the loop.
					invoiceSerieId						= ccf.Variables["invoice_serie_id"].ToString();
					ccf.Dispose();
				}
				else
				{
					ccf.Dispose();
					return;
				}
				#endregion

				#region [	Second confirmation (preview of new invoice code)	]
				string newInvoiceCodeAlpha	= "";
				string newInvoiceCodeNum	= "";
				string sequenceName			= "";
				// This preview also runs NEXTVAL, so it takes a number just to show it in the
				// check dialog.
				string queryToExecute		= "SELECT code, NEXTVAL(sequence_name) AS consecutive, sequence_name " +
											  "FROM sale_invoice_series " +
											  "WHERE invoice_serie_id = '"+EscapeSqlLiteral(invoiceSerieId)+"';";
				this.DataHelper.Query(queryToExecute);

				// If the series id matches no row, no check dialog appears and no SETVAL runs. The
				// loop below still runs, and GetNextInvoiceCode then returns an empty code for
				// each document.
				if (this.DataHelper.Next())
				{
					SaleInvoiceCodeCheckForm InvoiceCodeCheckForm	= new SaleInvoiceCodeCheckForm();
					InvoiceCodeCheckForm.DataHelper					= this.DataHelper;
					InvoiceCodeCheckForm.AlphaNumCode				= this.DataHelper.FieldValue("code").ToString();
					newInvoiceCodeNum								= this.DataHelper.FieldValue("consecutive").ToString();
					// The check form starts from the previewed prefix and number. After OK, the
					// values read back from it are the ones used for SETVAL.
					InvoiceCodeCheckForm.Consecutive				= newInvoiceCodeNum;
					sequenceName									= this.DataHelper.FieldValue("sequence_name").ToString();

					if (InvoiceCodeCheckForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// SETVAL with false makes the next NEXTVAL return the confirmed number
						// itself. E.g. confirming 120 makes the first invoice in the loop below
						// get 120 and the second 121.
						queryToExecute						= "SELECT SETVAL('"+EscapeSqlLiteral(sequenceName)+"','"+EscapeSqlLiteral(InvoiceCodeCheckForm.Consecutive)+"',false);";
						this.DataHelper.Query(queryToExecute);
						newInvoiceCodeNum					= InvoiceCodeCheckForm.Consecutive;
						newInvoiceCodeAlpha					= InvoiceCodeCheckForm.AlphaNumCode;
					}
					else
					{
						// On cancel the sequence is set back to the previewed number minus one, so
						// the number is not skipped. E.g. a preview of 105 sets 104, and the next
						// NEXTVAL again gives 105.
						queryToExecute						= "SELECT SETVAL('"+EscapeSqlLiteral(sequenceName)+"',("+newInvoiceCodeNum+"-1))";
						this.DataHelper.Query(queryToExecute);
						InvoiceCodeCheckForm.Dispose();
						return;
					}
				}
				#endregion

				#region [	Update sales document (alphanum code if needed and printed boolean)	]
					// A single SaleInvoice object, using the form's DataHelper, edits every
					// selected document.
					SaleInvoice invoice							= new SaleInvoice();
					invoice.DataHelper							= this.DataHelper;

					Pritelor.Next.Collections.Hashtable parameters	= new Pritelor.Next.Collections.Hashtable();
					
					// Every selected invoice gets its own fresh code from GetNextInvoiceCode. The
					// parameters are cleared each pass so no key from the previous invoice carries
					// over.
					for (int i = 0; i < invoicesIds.Count; i++)
					{
						parameters.Clear();
						// The prefix here comes from the series row through GetNextInvoiceCode.
						// Each call takes the next sequence number, so the documents get
						// consecutive numbers in the order of the list.
						parameters.Add("@code@", this.GetNextInvoiceCode(invoiceSerieId), "True");
						parameters.Add("@sale_invoice_id@", invoicesIds[i], "True");
						invoice.EditInvoice(parameters);
					}
				#endregion
				
				#region [	Printing & validations		]
				this.Cursor = Cursors.WaitCursor;

				// The print layout is read from the named config file.
				SaleInvocePixelPrinting saleInvoice			= new SaleInvocePixelPrinting("SaleInvoicePixelPrinting.config");
				saleInvoice.DataHelper						= this.DataHelper;

				// Same lookup of the user's display name as in PrintReport, and ToString likewise
				// needs a user row.
				string userName								= this.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '"+ EscapeSqlLiteral(this.AppSession.UserId) +"'").ToString();				
				
				// The same id list whose codes were just written is printed. The remaining
				// arguments are passed as they stand.
				saleInvoice.Print(invoicesIds, userName, true, "2");
				this.Cursor = Cursors.Default;
				#endregion
			}
			else
			{
				MessageBox.Show("No se tiene ninguno registro que se pueda imprimir", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		void InsertTemplateRows()
		{
		}

		void CalculateTotals()
		{
		}

		/// <summary>
		/// The store combo starts on the session's store and stays disabled. Only users with
		/// special permission 45 can change it, and for them it starts at -1, meaning all stores.
		/// </summary>
		protected override void InitializeControls()
		{			
			// The base setup runs before SqlHelper gets this form's DataHelper, and every combo
			// fill below uses that assignment.
			base.InitializeControls();
			this.SqlHelper.DataHelper = this.DataHelper;
			// The fifth argument preselects the session's storeID.
			this.SqlHelper.ComboBox(this.cmbFilterStore, "stores", "store_id", "name", this.AppSession.EnvVariables["storeID"].ToString(), null, "ORDER BY name");

			UserOperation userOp = new UserOperation();
			userOp.DataHelper = this.DataHelper;
			// BpartnerId goes through Convert.ToInt32, so a value that is not a number throws
			// here.
			if(userOp.UserHasSpecialPermission(45, Convert.ToInt32(this.AppSession.BpartnerId)))
			{
				this.cmbFilterStore.Enabled = true;
				this.cmbFilterStore.SelectedValue = -1;
			}
			// These combos pass null as the selected value. ResetFields later selects "-1" in
			// them, and PrepareSearchParameters reads "-1" as no filter.
			this.SqlHelper.ComboBox(this.cmbCustomerType,"customer_type","customer_type_id","name",null,null,"ORDER BY customer_type_id");
			// Sales agents are employees linked to employee type 1 and sellers those linked to
			// type 0. Rows flagged as deleted are left out of both.
			this.SqlHelper.ComboBox(this.cmbSalesRepID,"employees,employee_type_relation","employees.employee_id","name",null ,"employees.employee_id = employee_type_relation.employee_id and employee_type_relation.employee_type_id = 1  and deleted != '1'","ORDER BY name");
			this.SqlHelper.ComboBox(this.cmbSellerID,"employees,employee_type_relation","employees.employee_id","name",null,"employees.employee_id = employee_type_relation.employee_id and employee_type_relation.employee_type_id = 0  and deleted != '1'","ORDER BY name");
			// Only currencies that are activated and not deleted are listed, in currency_id order.
			this.SqlHelper.ComboBox(this.cmbCurrency,"currency","currency_id","code",null,"deleted != '1' AND activated = '1'","ORDER BY currency_id");
			
			// The date ranges get defaults, but every picker is left unchecked, so no date filter
			// applies until the user ticks one.
			this.cmbInvoiceStatus.SelectedIndex		= 0;

			dtpCreatedMinDate.Value					= DateTime.Now.AddYears(-1);
			dtpCreatedMaxDate.Value					= DateTime.Now;

			dtpInvoicedMinDate.Value				= DateTime.Now.AddYears(-1);
			dtpInvoicedMaxDate.Value				= DateTime.Now;

			dtpExpiratedMinDate.Value				= DateTime.Now.AddYears(-1);
			dtpExpiratedMaxDate.Value				= DateTime.Now;
			
			dtpPromiseDateMin.Value					= DateTime.Now.AddYears(-1);
			dtpPromiseDateMax.Value					= DateTime.Now;
			
			dtpCreatedMinDate.Checked				= false;
			dtpCreatedMaxDate.Checked				= false;
			dtpInvoicedMinDate.Checked				= false;
			dtpInvoicedMaxDate.Checked				= false;
			dtpExpiratedMinDate.Checked				= false;
			dtpExpiratedMaxDate.Checked				= false;
			dtpPromiseDateMin.Checked				= false;
			dtpPromiseDateMax.Checked				= false;


			// The inherited add, apply, cancel, edit, delete and detail buttons are hidden. The
			// form's own buttons in the bottom result panel act instead.
			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonEdit = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper datahelper1 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivableAccountsSearchForm));
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblFilterStore = new System.Windows.Forms.Label();
			this.cmbFilterStore = new Pritelor.Next.Windows.Forms.ComboBox();
			this.dtpPromiseDateMin = new System.Windows.Forms.DateTimePicker();
			this.dtpPromiseDateMax = new System.Windows.Forms.DateTimePicker();
			this.lblPromiseDateMax = new System.Windows.Forms.Label();
			this.lblPromiseDateMin = new System.Windows.Forms.Label();
			this.lblPromiseDate = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.dtpInvoicedMaxDate = new System.Windows.Forms.DateTimePicker();
			this.dtpInvoicedMinDate = new System.Windows.Forms.DateTimePicker();
			this.lblInvoiceDateMax = new System.Windows.Forms.Label();
			this.lblInvoiceDateMin = new System.Windows.Forms.Label();
			this.lblInvoiceDate = new System.Windows.Forms.Label();
			this.dtpExpiratedMinDate = new System.Windows.Forms.DateTimePicker();
			this.dtpExpiratedMaxDate = new System.Windows.Forms.DateTimePicker();
			this.dtpCreatedMaxDate = new System.Windows.Forms.DateTimePicker();
			this.dtpCreatedMinDate = new System.Windows.Forms.DateTimePicker();
			this.cmbCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblCurrency = new System.Windows.Forms.Label();
			this.mskTxtCustomerName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBtnCustomerID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtCustomerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbSellerID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbSalesRepID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblSalesRepID = new System.Windows.Forms.Label();
			this.lblSellerID = new System.Windows.Forms.Label();
			this.lblInvoiceInfo = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.lblClientData = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmbInvoiceStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblInvoiceStatus = new System.Windows.Forms.Label();
			this.lblCreatedMaxDate = new System.Windows.Forms.Label();
			this.lblCreatedMinDate = new System.Windows.Forms.Label();
			this.lblCreatedDate = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblExpiratedMaxDate = new System.Windows.Forms.Label();
			this.lblExpiratedMinDate = new System.Windows.Forms.Label();
			this.lblExpirationDate = new System.Windows.Forms.Label();
			this.separator3 = new System.Windows.Forms.GroupBox();
			this.cmbCustomerType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblCustomerType = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.lblCounter = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.dataGridTotalResult = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.lblTotalSale = new System.Windows.Forms.Label();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.lblBtnReceive = new Pritelor.Next.Windows.Forms.LabelButton();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnInvoice = new System.Windows.Forms.Button();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridTotalResult)).BeginInit();
			this.SuspendLayout();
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
			this.panelBottom.Location = new System.Drawing.Point(0, 644);
			this.panelBottom.Size = new System.Drawing.Size(992, 0);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.panel1);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Size = new System.Drawing.Size(976, 128);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(992, 484);
			// 
			// buttonClear
			// 
			this.buttonClear.TabIndex = 0;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(904, 8);
			this.buttonSearch.TabIndex = 1;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
			this.panelFilterTop.Size = new System.Drawing.Size(992, 128);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Controls.Add(this.btnInvoice);
			this.panelResultContentBottom.Controls.Add(this.btnPrint);
			this.panelResultContentBottom.Controls.Add(this.btnCancel);
			this.panelResultContentBottom.Controls.Add(this.lblBtnReceive);
			this.panelResultContentBottom.Controls.Add(this.panel2);
			this.panelResultContentBottom.Controls.Add(this.lblCounter);
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 356);
			this.panelResultContentBottom.Size = new System.Drawing.Size(992, 128);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.lblCounter, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.panel2, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.lblBtnReceive, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.btnCancel, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.btnPrint, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.btnInvoice, 0);
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.ReadOnly = true;
			this.dataGridResult.Size = new System.Drawing.Size(976, 332);
			this.dataGridResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridResult_MouseDown);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(137, 13);
			this.labelResult.Text = "Resultados de la Búsqueda";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Location = new System.Drawing.Point(8, 104);
			this.buttonRefresh.TabIndex = 0;
			this.buttonRefresh.Text = "Refrescar";
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(600, 99);
			this.buttonApply.Size = new System.Drawing.Size(80, 29);
			this.buttonApply.Text = "Pagar";
			this.buttonApply.Visible = false;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(200, 99);
			this.buttonCancel.Size = new System.Drawing.Size(80, 29);
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Size = new System.Drawing.Size(992, 0);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(360, 99);
			this.buttonEdit.Size = new System.Drawing.Size(80, 29);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(280, 99);
			this.buttonDelete.Size = new System.Drawing.Size(80, 29);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(440, 99);
			this.buttonAdd.Size = new System.Drawing.Size(80, 29);
			this.buttonAdd.Text = "Agregar";
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(520, 99);
			this.buttonDetail.Size = new System.Drawing.Size(80, 29);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblFilterStore);
			this.panel1.Controls.Add(this.cmbFilterStore);
			this.panel1.Controls.Add(this.dtpPromiseDateMin);
			this.panel1.Controls.Add(this.dtpPromiseDateMax);
			this.panel1.Controls.Add(this.lblPromiseDateMax);
			this.panel1.Controls.Add(this.lblPromiseDateMin);
			this.panel1.Controls.Add(this.lblPromiseDate);
			this.panel1.Controls.Add(this.groupBox6);
			this.panel1.Controls.Add(this.dtpInvoicedMaxDate);
			this.panel1.Controls.Add(this.dtpInvoicedMinDate);
			this.panel1.Controls.Add(this.lblInvoiceDateMax);
			this.panel1.Controls.Add(this.lblInvoiceDateMin);
			this.panel1.Controls.Add(this.lblInvoiceDate);
			this.panel1.Controls.Add(this.dtpExpiratedMinDate);
			this.panel1.Controls.Add(this.dtpExpiratedMaxDate);
			this.panel1.Controls.Add(this.dtpCreatedMaxDate);
			this.panel1.Controls.Add(this.dtpCreatedMinDate);
			this.panel1.Controls.Add(this.cmbCurrency);
			this.panel1.Controls.Add(this.lblCurrency);
			this.panel1.Controls.Add(this.mskTxtCustomerName);
			this.panel1.Controls.Add(this.lblBtnCustomerID);
			this.panel1.Controls.Add(this.mskTxtCustomerID);
			this.panel1.Controls.Add(this.cmbSellerID);
			this.panel1.Controls.Add(this.cmbSalesRepID);
			this.panel1.Controls.Add(this.lblSalesRepID);
			this.panel1.Controls.Add(this.lblSellerID);
			this.panel1.Controls.Add(this.lblInvoiceInfo);
			this.panel1.Controls.Add(this.groupBox4);
			this.panel1.Controls.Add(this.lblClientData);
			this.panel1.Controls.Add(this.groupBox3);
			this.panel1.Controls.Add(this.cmbInvoiceStatus);
			this.panel1.Controls.Add(this.lblInvoiceStatus);
			this.panel1.Controls.Add(this.lblCreatedMaxDate);
			this.panel1.Controls.Add(this.lblCreatedMinDate);
			this.panel1.Controls.Add(this.lblCreatedDate);
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Controls.Add(this.lblExpiratedMaxDate);
			this.panel1.Controls.Add(this.lblExpiratedMinDate);
			this.panel1.Controls.Add(this.lblExpirationDate);
			this.panel1.Controls.Add(this.separator3);
			this.panel1.Controls.Add(this.cmbCustomerType);
			this.panel1.Controls.Add(this.lblCustomerType);
			this.panel1.Controls.Add(this.groupBox5);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(976, 128);
			this.panel1.TabIndex = 198;
			// 
			// lblFilterStore
			// 
			this.lblFilterStore.AutoSize = true;
			this.lblFilterStore.Location = new System.Drawing.Point(795, 105);
			this.lblFilterStore.Name = "lblFilterStore";
			this.lblFilterStore.Size = new System.Drawing.Size(51, 13);
			this.lblFilterStore.TabIndex = 1322;
			this.lblFilterStore.Tag = "Llave";
			this.lblFilterStore.Text = "Sucursal:";
			// 
			// cmbFilterStore
			// 
			this.cmbFilterStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbFilterStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbFilterStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFilterStore.DropDownWidth = 180;
			this.cmbFilterStore.Enabled = false;
			this.cmbFilterStore.ItemHeight = 13;
			this.cmbFilterStore.Location = new System.Drawing.Point(852, 101);
			this.cmbFilterStore.Name = "cmbFilterStore";
			this.cmbFilterStore.Size = new System.Drawing.Size(116, 21);
			this.cmbFilterStore.TabIndex = 1321;
			// 
			// dtpPromiseDateMin
			// 
			this.dtpPromiseDateMin.Checked = false;
			this.dtpPromiseDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpPromiseDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpPromiseDateMin.Location = new System.Drawing.Point(864, 29);
			this.dtpPromiseDateMin.Name = "dtpPromiseDateMin";
			this.dtpPromiseDateMin.ShowCheckBox = true;
			this.dtpPromiseDateMin.Size = new System.Drawing.Size(104, 20);
			this.dtpPromiseDateMin.TabIndex = 10;
			this.dtpPromiseDateMin.Value = new System.DateTime(2007, 4, 6, 12, 47, 44, 877);
			// 
			// dtpPromiseDateMax
			// 
			this.dtpPromiseDateMax.Checked = false;
			this.dtpPromiseDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpPromiseDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpPromiseDateMax.Location = new System.Drawing.Point(864, 53);
			this.dtpPromiseDateMax.Name = "dtpPromiseDateMax";
			this.dtpPromiseDateMax.ShowCheckBox = true;
			this.dtpPromiseDateMax.Size = new System.Drawing.Size(104, 20);
			this.dtpPromiseDateMax.TabIndex = 11;
			this.dtpPromiseDateMax.Value = new System.DateTime(2007, 4, 6, 12, 47, 44, 877);
			// 
			// lblPromiseDateMax
			// 
			this.lblPromiseDateMax.AutoSize = true;
			this.lblPromiseDateMax.Location = new System.Drawing.Point(806, 55);
			this.lblPromiseDateMax.Name = "lblPromiseDateMax";
			this.lblPromiseDateMax.Size = new System.Drawing.Size(46, 13);
			this.lblPromiseDateMax.TabIndex = 1318;
			this.lblPromiseDateMax.Text = "Máxima:";
			// 
			// lblPromiseDateMin
			// 
			this.lblPromiseDateMin.AutoSize = true;
			this.lblPromiseDateMin.Location = new System.Drawing.Point(806, 31);
			this.lblPromiseDateMin.Name = "lblPromiseDateMin";
			this.lblPromiseDateMin.Size = new System.Drawing.Size(45, 13);
			this.lblPromiseDateMin.TabIndex = 1317;
			this.lblPromiseDateMin.Text = "Mínima:";
			// 
			// lblPromiseDate
			// 
			this.lblPromiseDate.AutoSize = true;
			this.lblPromiseDate.Location = new System.Drawing.Point(801, 7);
			this.lblPromiseDate.Name = "lblPromiseDate";
			this.lblPromiseDate.Size = new System.Drawing.Size(96, 13);
			this.lblPromiseDate.TabIndex = 1315;
			this.lblPromiseDate.Text = "Fecha de Promesa";
			// 
			// groupBox6
			// 
			this.groupBox6.Location = new System.Drawing.Point(807, 12);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(164, 4);
			this.groupBox6.TabIndex = 1316;
			this.groupBox6.TabStop = false;
			// 
			// dtpInvoicedMaxDate
			// 
			this.dtpInvoicedMaxDate.Checked = false;
			this.dtpInvoicedMaxDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpInvoicedMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpInvoicedMaxDate.Location = new System.Drawing.Point(512, 54);
			this.dtpInvoicedMaxDate.Name = "dtpInvoicedMaxDate";
			this.dtpInvoicedMaxDate.ShowCheckBox = true;
			this.dtpInvoicedMaxDate.Size = new System.Drawing.Size(104, 20);
			this.dtpInvoicedMaxDate.TabIndex = 7;
			this.dtpInvoicedMaxDate.Value = new System.DateTime(2007, 3, 30, 0, 0, 0, 0);
			// 
			// dtpInvoicedMinDate
			// 
			this.dtpInvoicedMinDate.Checked = false;
			this.dtpInvoicedMinDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpInvoicedMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpInvoicedMinDate.Location = new System.Drawing.Point(512, 30);
			this.dtpInvoicedMinDate.Name = "dtpInvoicedMinDate";
			this.dtpInvoicedMinDate.ShowCheckBox = true;
			this.dtpInvoicedMinDate.Size = new System.Drawing.Size(104, 20);
			this.dtpInvoicedMinDate.TabIndex = 6;
			this.dtpInvoicedMinDate.Value = new System.DateTime(2007, 3, 30, 0, 0, 0, 0);
			// 
			// lblInvoiceDateMax
			// 
			this.lblInvoiceDateMax.AutoSize = true;
			this.lblInvoiceDateMax.Location = new System.Drawing.Point(452, 56);
			this.lblInvoiceDateMax.Name = "lblInvoiceDateMax";
			this.lblInvoiceDateMax.Size = new System.Drawing.Size(46, 13);
			this.lblInvoiceDateMax.TabIndex = 1311;
			this.lblInvoiceDateMax.Text = "Máxima:";
			// 
			// lblInvoiceDateMin
			// 
			this.lblInvoiceDateMin.AutoSize = true;
			this.lblInvoiceDateMin.Location = new System.Drawing.Point(452, 33);
			this.lblInvoiceDateMin.Name = "lblInvoiceDateMin";
			this.lblInvoiceDateMin.Size = new System.Drawing.Size(45, 13);
			this.lblInvoiceDateMin.TabIndex = 1310;
			this.lblInvoiceDateMin.Text = "Mínima:";
			// 
			// lblInvoiceDate
			// 
			this.lblInvoiceDate.AutoSize = true;
			this.lblInvoiceDate.Location = new System.Drawing.Point(447, 7);
			this.lblInvoiceDate.Name = "lblInvoiceDate";
			this.lblInvoiceDate.Size = new System.Drawing.Size(91, 13);
			this.lblInvoiceDate.TabIndex = 1308;
			this.lblInvoiceDate.Text = "Fecha de Factura";
			// 
			// dtpExpiratedMinDate
			// 
			this.dtpExpiratedMinDate.Checked = false;
			this.dtpExpiratedMinDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpExpiratedMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpExpiratedMinDate.Location = new System.Drawing.Point(686, 29);
			this.dtpExpiratedMinDate.Name = "dtpExpiratedMinDate";
			this.dtpExpiratedMinDate.ShowCheckBox = true;
			this.dtpExpiratedMinDate.Size = new System.Drawing.Size(104, 20);
			this.dtpExpiratedMinDate.TabIndex = 8;
			this.dtpExpiratedMinDate.Value = new System.DateTime(2007, 4, 6, 12, 47, 44, 877);
			// 
			// dtpExpiratedMaxDate
			// 
			this.dtpExpiratedMaxDate.Checked = false;
			this.dtpExpiratedMaxDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpExpiratedMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpExpiratedMaxDate.Location = new System.Drawing.Point(686, 53);
			this.dtpExpiratedMaxDate.Name = "dtpExpiratedMaxDate";
			this.dtpExpiratedMaxDate.ShowCheckBox = true;
			this.dtpExpiratedMaxDate.Size = new System.Drawing.Size(104, 20);
			this.dtpExpiratedMaxDate.TabIndex = 9;
			this.dtpExpiratedMaxDate.Value = new System.DateTime(2007, 4, 6, 12, 47, 44, 877);
			// 
			// dtpCreatedMaxDate
			// 
			this.dtpCreatedMaxDate.Checked = false;
			this.dtpCreatedMaxDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpCreatedMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpCreatedMaxDate.Location = new System.Drawing.Point(336, 53);
			this.dtpCreatedMaxDate.Name = "dtpCreatedMaxDate";
			this.dtpCreatedMaxDate.ShowCheckBox = true;
			this.dtpCreatedMaxDate.Size = new System.Drawing.Size(104, 20);
			this.dtpCreatedMaxDate.TabIndex = 5;
			this.dtpCreatedMaxDate.Value = new System.DateTime(2007, 3, 30, 0, 0, 0, 0);
			// 
			// dtpCreatedMinDate
			// 
			this.dtpCreatedMinDate.Checked = false;
			this.dtpCreatedMinDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpCreatedMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpCreatedMinDate.Location = new System.Drawing.Point(336, 29);
			this.dtpCreatedMinDate.Name = "dtpCreatedMinDate";
			this.dtpCreatedMinDate.ShowCheckBox = true;
			this.dtpCreatedMinDate.Size = new System.Drawing.Size(104, 20);
			this.dtpCreatedMinDate.TabIndex = 4;
			this.dtpCreatedMinDate.Value = new System.DateTime(2007, 3, 30, 0, 0, 0, 0);
			// 
			// cmbCurrency
			// 
			this.cmbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrency.ItemHeight = 13;
			this.cmbCurrency.Location = new System.Drawing.Point(686, 101);
			this.cmbCurrency.Name = "cmbCurrency";
			this.cmbCurrency.Size = new System.Drawing.Size(104, 21);
			this.cmbCurrency.TabIndex = 15;
			this.cmbCurrency.SelectedIndexChanged += new System.EventHandler(this.cmbCurrency_SelectedIndexChanged);
			// 
			// lblCurrency
			// 
			this.lblCurrency.AutoSize = true;
			this.lblCurrency.Location = new System.Drawing.Point(628, 103);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.Size = new System.Drawing.Size(49, 13);
			this.lblCurrency.TabIndex = 1305;
			this.lblCurrency.Text = "Moneda:";
			// 
			// mskTxtCustomerName
			// 
			this.mskTxtCustomerName.AllowBlank = true;
			this.mskTxtCustomerName.AllowQuotes = false;
			this.mskTxtCustomerName.ExpErrorMessage = "";
			this.mskTxtCustomerName.Expression = "";
			this.mskTxtCustomerName.ForceValidation = false;
			this.mskTxtCustomerName.Location = new System.Drawing.Point(142, 29);
			this.mskTxtCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCustomerName.Max = 1.7976931348623157E+308;
			this.mskTxtCustomerName.Min = 0D;
			this.mskTxtCustomerName.Name = "mskTxtCustomerName";
			this.mskTxtCustomerName.RangeValidator = false;
			this.mskTxtCustomerName.ReadOnly = true;
			this.mskTxtCustomerName.Size = new System.Drawing.Size(122, 20);
			this.mskTxtCustomerName.TabIndex = 2;
			// 
			// lblBtnCustomerID
			// 
			this.lblBtnCustomerID.Cancel = false;
			this.lblBtnCustomerID.Control = this.mskTxtCustomerID;
			this.lblBtnCustomerID.DialogAssemblyClass = "CustomerSearchForm";
			this.lblBtnCustomerID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnCustomerID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnCustomerID.Location = new System.Drawing.Point(12, 29);
			this.lblBtnCustomerID.Name = "lblBtnCustomerID";
			this.lblBtnCustomerID.ParentForm = this;
			this.lblBtnCustomerID.Size = new System.Drawing.Size(80, 20);
			this.lblBtnCustomerID.TabIndex = 0;
			this.lblBtnCustomerID.Text = "Id Cliente";
			// 
			// mskTxtCustomerID
			// 
			this.mskTxtCustomerID.AllowBlank = true;
			this.mskTxtCustomerID.AllowQuotes = false;
			this.mskTxtCustomerID.ExpErrorMessage = "";
			this.mskTxtCustomerID.Expression = "";
			this.mskTxtCustomerID.ForceValidation = false;
			this.mskTxtCustomerID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtCustomerID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtCustomerID.Max = 1.7976931348623157E+308;
			this.mskTxtCustomerID.Min = 0D;
			this.mskTxtCustomerID.Name = "mskTxtCustomerID";
			this.mskTxtCustomerID.RangeValidator = false;
			this.mskTxtCustomerID.Size = new System.Drawing.Size(28, 20);
			this.mskTxtCustomerID.TabIndex = 1;
			this.mskTxtCustomerID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtCustomerID_KeyDown);
			this.mskTxtCustomerID.Leave += new System.EventHandler(this.mskTxtCustomerID_Leave);
			// 
			// cmbSellerID
			// 
			this.cmbSellerID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSellerID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSellerID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSellerID.ItemHeight = 13;
			this.cmbSellerID.Location = new System.Drawing.Point(112, 101);
			this.cmbSellerID.Name = "cmbSellerID";
			this.cmbSellerID.Size = new System.Drawing.Size(152, 21);
			this.cmbSellerID.TabIndex = 12;
			// 
			// cmbSalesRepID
			// 
			this.cmbSalesRepID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSalesRepID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSalesRepID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSalesRepID.ItemHeight = 13;
			this.cmbSalesRepID.Location = new System.Drawing.Point(336, 101);
			this.cmbSalesRepID.Name = "cmbSalesRepID";
			this.cmbSalesRepID.Size = new System.Drawing.Size(104, 21);
			this.cmbSalesRepID.TabIndex = 13;
			// 
			// lblSalesRepID
			// 
			this.lblSalesRepID.AutoSize = true;
			this.lblSalesRepID.Location = new System.Drawing.Point(276, 103);
			this.lblSalesRepID.Name = "lblSalesRepID";
			this.lblSalesRepID.Size = new System.Drawing.Size(44, 13);
			this.lblSalesRepID.TabIndex = 1299;
			this.lblSalesRepID.Tag = "Datos Generales";
			this.lblSalesRepID.Text = "Agente:";
			// 
			// lblSellerID
			// 
			this.lblSellerID.AutoSize = true;
			this.lblSellerID.Location = new System.Drawing.Point(12, 103);
			this.lblSellerID.Name = "lblSellerID";
			this.lblSellerID.Size = new System.Drawing.Size(56, 13);
			this.lblSellerID.TabIndex = 1300;
			this.lblSellerID.Text = "Vendedor:";
			// 
			// lblInvoiceInfo
			// 
			this.lblInvoiceInfo.AutoSize = true;
			this.lblInvoiceInfo.Location = new System.Drawing.Point(7, 79);
			this.lblInvoiceInfo.Name = "lblInvoiceInfo";
			this.lblInvoiceInfo.Size = new System.Drawing.Size(100, 13);
			this.lblInvoiceInfo.TabIndex = 1295;
			this.lblInvoiceInfo.Text = "Datos de la Factura";
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(12, 85);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(960, 4);
			this.groupBox4.TabIndex = 1296;
			this.groupBox4.TabStop = false;
			// 
			// lblClientData
			// 
			this.lblClientData.AutoSize = true;
			this.lblClientData.Location = new System.Drawing.Point(7, 7);
			this.lblClientData.Name = "lblClientData";
			this.lblClientData.Size = new System.Drawing.Size(87, 13);
			this.lblClientData.TabIndex = 1289;
			this.lblClientData.Text = "Datos del Cliente";
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(12, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(252, 4);
			this.groupBox3.TabIndex = 1290;
			this.groupBox3.TabStop = false;
			// 
			// cmbInvoiceStatus
			// 
			this.cmbInvoiceStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbInvoiceStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbInvoiceStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInvoiceStatus.Items.AddRange(new object[] {
            "Todas",
            "Vencidas",
            "Por Vencer"});
			this.cmbInvoiceStatus.Location = new System.Drawing.Point(512, 101);
			this.cmbInvoiceStatus.Name = "cmbInvoiceStatus";
			this.cmbInvoiceStatus.Size = new System.Drawing.Size(104, 21);
			this.cmbInvoiceStatus.TabIndex = 14;
			// 
			// lblInvoiceStatus
			// 
			this.lblInvoiceStatus.AutoSize = true;
			this.lblInvoiceStatus.Location = new System.Drawing.Point(452, 103);
			this.lblInvoiceStatus.Name = "lblInvoiceStatus";
			this.lblInvoiceStatus.Size = new System.Drawing.Size(45, 13);
			this.lblInvoiceStatus.TabIndex = 1287;
			this.lblInvoiceStatus.Text = "Estatus:";
			// 
			// lblCreatedMaxDate
			// 
			this.lblCreatedMaxDate.AutoSize = true;
			this.lblCreatedMaxDate.Location = new System.Drawing.Point(276, 55);
			this.lblCreatedMaxDate.Name = "lblCreatedMaxDate";
			this.lblCreatedMaxDate.Size = new System.Drawing.Size(46, 13);
			this.lblCreatedMaxDate.TabIndex = 1286;
			this.lblCreatedMaxDate.Text = "Máxima:";
			// 
			// lblCreatedMinDate
			// 
			this.lblCreatedMinDate.AutoSize = true;
			this.lblCreatedMinDate.Location = new System.Drawing.Point(276, 31);
			this.lblCreatedMinDate.Name = "lblCreatedMinDate";
			this.lblCreatedMinDate.Size = new System.Drawing.Size(45, 13);
			this.lblCreatedMinDate.TabIndex = 1285;
			this.lblCreatedMinDate.Text = "Mínima:";
			// 
			// lblCreatedDate
			// 
			this.lblCreatedDate.AutoSize = true;
			this.lblCreatedDate.Location = new System.Drawing.Point(271, 7);
			this.lblCreatedDate.Name = "lblCreatedDate";
			this.lblCreatedDate.Size = new System.Drawing.Size(97, 13);
			this.lblCreatedDate.TabIndex = 1283;
			this.lblCreatedDate.Text = "Fecha de Creación";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(276, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(164, 4);
			this.groupBox2.TabIndex = 1284;
			this.groupBox2.TabStop = false;
			// 
			// lblExpiratedMaxDate
			// 
			this.lblExpiratedMaxDate.AutoSize = true;
			this.lblExpiratedMaxDate.Location = new System.Drawing.Point(628, 55);
			this.lblExpiratedMaxDate.Name = "lblExpiratedMaxDate";
			this.lblExpiratedMaxDate.Size = new System.Drawing.Size(46, 13);
			this.lblExpiratedMaxDate.TabIndex = 1280;
			this.lblExpiratedMaxDate.Text = "Máxima:";
			// 
			// lblExpiratedMinDate
			// 
			this.lblExpiratedMinDate.AutoSize = true;
			this.lblExpiratedMinDate.Location = new System.Drawing.Point(628, 31);
			this.lblExpiratedMinDate.Name = "lblExpiratedMinDate";
			this.lblExpiratedMinDate.Size = new System.Drawing.Size(45, 13);
			this.lblExpiratedMinDate.TabIndex = 1279;
			this.lblExpiratedMinDate.Text = "Mínima:";
			// 
			// lblExpirationDate
			// 
			this.lblExpirationDate.AutoSize = true;
			this.lblExpirationDate.Location = new System.Drawing.Point(623, 7);
			this.lblExpirationDate.Name = "lblExpirationDate";
			this.lblExpirationDate.Size = new System.Drawing.Size(113, 13);
			this.lblExpirationDate.TabIndex = 1277;
			this.lblExpirationDate.Text = "Fecha de Vencimiento";
			// 
			// separator3
			// 
			this.separator3.Location = new System.Drawing.Point(629, 12);
			this.separator3.Name = "separator3";
			this.separator3.Size = new System.Drawing.Size(164, 4);
			this.separator3.TabIndex = 1278;
			this.separator3.TabStop = false;
			// 
			// cmbCustomerType
			// 
			this.cmbCustomerType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCustomerType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCustomerType.Items.AddRange(new object[] {
            "Todos",
            "Carreta",
            "Jubileo",
            "Artículos Promocionales",
            "Anfora",
            "Comedor II",
            "Centrales",
            "Espiral",
            "Cumbres",
            "PEGS",
            "Santa",
            "PGLG",
            "Borrego",
            "Choza"});
			this.cmbCustomerType.Location = new System.Drawing.Point(112, 53);
			this.cmbCustomerType.Name = "cmbCustomerType";
			this.cmbCustomerType.Size = new System.Drawing.Size(152, 21);
			this.cmbCustomerType.TabIndex = 3;
			// 
			// lblCustomerType
			// 
			this.lblCustomerType.AutoSize = true;
			this.lblCustomerType.Location = new System.Drawing.Point(12, 55);
			this.lblCustomerType.Name = "lblCustomerType";
			this.lblCustomerType.Size = new System.Drawing.Size(81, 13);
			this.lblCustomerType.TabIndex = 177;
			this.lblCustomerType.Text = "Tipo de Cliente:";
			// 
			// groupBox5
			// 
			this.groupBox5.Location = new System.Drawing.Point(452, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(164, 4);
			this.groupBox5.TabIndex = 1312;
			this.groupBox5.TabStop = false;
			// 
			// lblCounter
			// 
			this.lblCounter.AutoSize = true;
			this.lblCounter.Location = new System.Drawing.Point(176, 11);
			this.lblCounter.Name = "lblCounter";
			this.lblCounter.Size = new System.Drawing.Size(13, 13);
			this.lblCounter.TabIndex = 22;
			this.lblCounter.Text = "0";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.dataGridTotalResult);
			this.panel2.Controls.Add(this.lblTotalSale);
			this.panel2.Controls.Add(this.groupBox16);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(8, 8);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(976, 91);
			this.panel2.TabIndex = 23;
			// 
			// dataGridTotalResult
			// 
			this.dataGridTotalResult.AllowExport = true;
			this.dataGridTotalResult.AllowImport = false;
			this.dataGridTotalResult.AllowNewRow = true;
			this.dataGridTotalResult.AllowPrint = false;
			this.dataGridTotalResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridTotalResult.BackgroundColor = System.Drawing.Color.LightGray;
			this.dataGridTotalResult.CaptionVisible = false;
			this.dataGridTotalResult.ColumnHashTable = null;
			datahelper1.BxsqlDocument = null;
			datahelper1.BxsqlFile = null;
			datahelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SQL;
			datahelper1.ConnectionUrl = null;
			datahelper1.Description = null;
			datahelper1.QueryCommand = "";
			datahelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
			datahelper1.Status = Pritelor.Api.Database.Status.Default;
			this.dataGridTotalResult.DataHelper = datahelper1;
			this.dataGridTotalResult.DataMember = "";
			this.dataGridTotalResult.DefaultName = null;
			this.dataGridTotalResult.DeleteCommand = null;
			this.dataGridTotalResult.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTotalResult.InsertCommand = null;
			this.dataGridTotalResult.KeyColumnIndex = 0;
			this.dataGridTotalResult.Location = new System.Drawing.Point(0, 15);
			this.dataGridTotalResult.Name = "dataGridTotalResult";
			this.dataGridTotalResult.PrintTemplate = null;
			this.dataGridTotalResult.ReadOnly = true;
			this.dataGridTotalResult.SingleSelect = false;
			this.dataGridTotalResult.Size = new System.Drawing.Size(976, 75);
			this.dataGridTotalResult.SqlCommand = null;
			this.dataGridTotalResult.TabIndex = 70;
			this.dataGridTotalResult.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle21,
            this.dataGridTableStyle20,
            this.dataGridTableStyle19,
            this.dataGridTableStyle18});
			this.dataGridTotalResult.UpdateCommand = null;
			this.dataGridTotalResult.UseCheckBoxColumn = false;
			this.dataGridTotalResult.VoidEdit = false;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dataGridTotalResult;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dataGridTotalResult;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dataGridTotalResult;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dataGridTotalResult;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblTotalSale
			// 
			this.lblTotalSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblTotalSale.AutoSize = true;
			this.lblTotalSale.Location = new System.Drawing.Point(0, 2);
			this.lblTotalSale.Name = "lblTotalSale";
			this.lblTotalSale.Size = new System.Drawing.Size(42, 13);
			this.lblTotalSale.TabIndex = 71;
			this.lblTotalSale.Tag = "Datos Generales";
			this.lblTotalSale.Text = "Totales";
			// 
			// groupBox16
			// 
			this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox16.Location = new System.Drawing.Point(8, 7);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(960, 4);
			this.groupBox16.TabIndex = 72;
			this.groupBox16.TabStop = false;
			// 
			// lblBtnReceive
			// 
			this.lblBtnReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBtnReceive.Cancel = false;
			this.lblBtnReceive.Control = null;
			this.lblBtnReceive.DialogAssemblyClass = "SalePaymentStdForm";
			this.lblBtnReceive.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnReceive.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnReceive.Location = new System.Drawing.Point(904, 102);
			this.lblBtnReceive.Name = "lblBtnReceive";
			this.lblBtnReceive.ParentForm = this;
			this.lblBtnReceive.Size = new System.Drawing.Size(80, 24);
			this.lblBtnReceive.TabIndex = 4;
			this.lblBtnReceive.Text = "Cobrar";
			this.lblBtnReceive.Click += new System.EventHandler(this.lblBtnReceive_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(808, 102);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.Location = new System.Drawing.Point(696, 102);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(96, 24);
			this.btnPrint.TabIndex = 2;
			this.btnPrint.Text = "Imprimir Reporte";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnInvoice
			// 
			this.btnInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnInvoice.Location = new System.Drawing.Point(576, 102);
			this.btnInvoice.Name = "btnInvoice";
			this.btnInvoice.Size = new System.Drawing.Size(104, 24);
			this.btnInvoice.TabIndex = 1;
			this.btnInvoice.Text = "Imprimir Facturas";
            this.btnInvoice.Visible = false;
			this.btnInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
			// 
			// ReceivableAccountsSearchForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(992, 666);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.HeightFilter = 160;
			this.Name = "ReceivableAccountsSearchForm";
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
			this.Text = "Cuentas Por Cobrar";
			this.Load += new System.EventHandler(this.ReceivableAccountsSearchForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SalesAndPurchasesReportForm_KeyDown);
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			this.panelResultContentBottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridTotalResult)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void ReceivableAccountsSearchForm_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Both searches leave their result in DataHelper.DataTable, and the second replaces the
		/// first. Each table must be captured right after its own call, so keep this order. A
		/// failed search leaves the previous grid contents in place.
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			// Both searches run their queries through this DataHelper, and the code below reads
			// its DataTable and ColumnHashTable.
			this.salePaymentOp.DataHelper = this.DataHelper;
			// The same parameter object feeds both searches, so the detail and totals results use
			// the same filters.
			Pritelor.Next.Collections.Hashtable parameters = PrepareSearchParameters();

			if(this.salePaymentOp.SearchReceivableAccounts(parameters))
			{
				this.resTemplateDataTable			= this.DataHelper.DataTable;
				// DbRecords holds the row count of the detail result, not of the totals.
				this.DbRecords						= this.resTemplateDataTable.Rows.Count;
				this.dataGridResult.DataSource		= resTemplateDataTable;
				// The column map must come from the same query as the bound table. SetColumnFormat
				// then formats the grid's columns from it.
				this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
				this.dataGridResult.SetColumnFormat();
				this.dataGridResult.AllowNewRow		= false;
			}

			// Runs even when the detail search fails. In that case the two grids can show results
			// from different searches.
			if(this.salePaymentOp.SearchTotalReceivableAccounts(parameters))
			{
				this.resDataTable					= this.DataHelper.DataTable;
				// The totals grid is the one btnInvoice_Click checks for a current row before it
				// collects invoices.
				this.dataGridTotalResult.DataSource = resDataTable;
				this.dataGridTotalResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
				this.dataGridTotalResult.SetColumnFormat();
				this.dataGridTotalResult.AllowNewRow= false;
			}
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			this.ResetFields();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			this.PrintReport();
		}

		/// <summary>
		/// Only documents whose type is "1" and that are marked as shipped are sent for invoice
		/// printing. The check at the top looks at the totals grid, not the detail grid.
		/// </summary>
		private void btnInvoice_Click(object sender, System.EventArgs e)
		{

			if (this.dataGridTotalResult.CurrentRowIndex == -1)
			{
				MessageBox.Show("Para imprimir facturas debe haber al menos un registro", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				ArrayList invoicesIds			= new ArrayList();

				// Rows come from the last detail search. If none has run, the table is empty, no
				// id is collected and PrintInvoices shows its no-records message.
				foreach (DataRow dr in this.resTemplateDataTable.Rows)
				{
					// Reading fields of a deleted row throws, so those rows are skipped.
					if (dr.RowState != DataRowState.Deleted)
					{
						if (dr["type"].ToString() == "1" && dr["is_document_shipped"].ToString() == "1")
						{
							// Each id is stored as a string. Each one becomes an @sale_invoice_id@
							// value and an entry in the print list.
							invoicesIds.Add(dr["doc_id"].ToString());
						}
					}
				}
				this.PrintInvoices(invoicesIds);

			}
		}

		/// <summary>
		/// Passes the customer and currency of the current row to the payment dialog. Each click
		/// replaces the values of the previous one.
		/// </summary>
		private void lblBtnReceive_Click(object sender, System.EventArgs e)
		{
			// With no current row nothing is written, and Variables keep the values from the
			// previous click.
			if(this.dataGridResult.CurrentRowIndex != -1)
			{
				// Both values are read from the current row of the detail grid. The customer_id
				// and currency_id columns must be present in the detail result.
				this.Variables["customerID"] = this.dataGridResult.GetCurrentRowId("customer_id").ToString();
				this.Variables["currencyID"] = this.dataGridResult.GetCurrentRowId("currency_id").ToString();
			}
		}

		/// <summary>
		/// Enter runs the customer lookup, and any exception it raises is swallowed.
		/// </summary>
		private void mskTxtCustomerID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return runs the same lookup as leaving the box, so pressing Enter and then moving
			// focus runs it twice.
			if(e.KeyCode == Keys.Return)
			{
				try
				{
					this.FindCustomerInfo();
				}
				catch
				{
				}
			}		
		}

		private void mskTxtCustomerID_Leave(object sender, System.EventArgs e)
		{
			// Leaving the box while it is empty also runs the lookup. The parse then throws, and
			// FindCustomerInfo clears both fields.
			this.FindCustomerInfo();
		}

		private void cmbCurrency_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Makes only the "Presupuestado" column editable, and every other column read-only. A
		/// click outside any column gives an index that makes the lookup throw, and the empty catch
		/// leaves the grid state as it was.
		/// </summary>
		private void dataGridResult_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// HitTest maps the click to a column index. A click outside any column gives an index
			// that is not valid for the lookup in the try block.
			System.Windows.Forms.DataGrid.HitTestInfo hit = dataGridResult.HitTest(e.X, e.Y);
			try
			{
				if(this.dataGridResult.TableStyles[0].GridColumnStyles[hit.Column].HeaderText == "Presupuestado")
				{
					this.dataGridResult.VoidEdit = false;
					this.dataGridResult.ReadOnly = false;
				}
				else
				{
					this.dataGridResult.VoidEdit = true;
					this.dataGridResult.ReadOnly = true;
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// Enter anywhere on the form runs the search.
		/// </summary>
		private void SalesAndPurchasesReportForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Passing null for both arguments works because buttonSearch_Click reads neither of
			// them.
			if(e.KeyCode == Keys.Return)
				this.buttonSearch_Click(null, null);		
		}
	
	}
}
