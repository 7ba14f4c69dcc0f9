/*
 * Provides the data access for project work: project expenses, project process records and their
 * mail recipients, stock reservation against sale order lines, and many project searches and
 * reports. Most public methods are thin wrappers that call LoadSqlTemplate and then run one named
 * command through DataHelper.ExecuteCommand with a Hashtable of placeholder values such as
 * "@project_id@". They return the command's success flag, and any exception is written to the
 * console instead of thrown. A smaller set builds SQL text directly, passing string arguments
 * through EscapeSql, and reads rows with DataHelper.Query, Next and FieldValue.
 * ReservePartStockLine is the one method that wraps several writes in a Begin/Commit/Rollback
 * transaction.
 */
using System;
using System.Data.OleDb;

using Pritelor.Next;
using Pritelor.Api;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Operations;
using System.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// Holds two unrelated groups of state. The expense fields are filled by LoadProjectExpenses,
    /// and StoreId, ProcessType and ProcessArea are filled by LoadProjectProcessMails. Each group
    /// is only meaningful after its loader has returned true.
    /// </summary>
    public class ProjectOperation : BaseEntity
    {
        /// <summary>
        /// Filled by LoadProjectExpenses from the concept_id column's text; it is never parsed as a
        /// number.
        /// </summary>
        private string conceptId;
        /// <summary>
		/// Gets or sets the ConceptId value.
		/// </summary>
		public string ConceptId
		{
			get { return conceptId;  }
			set { conceptId = value; }
		}
		
        private string concept;
        /// <summary>
		/// Gets or sets the Concept value.
		/// </summary>
		public string Concept
		{
			get { return concept;  }
			set { concept = value; }
		}
		
        /// <summary>
        /// Like the other numeric expense fields, this keeps its previous value when
        /// LoadProjectExpenses finds the column null or empty, because the loader only assigns it
        /// when a value is present.
        /// </summary>
        private int expenseTypeId;
        /// <summary>
		/// Gets or sets the ExpenseTypeId value.
		/// </summary>
		public int ExpenseTypeId
		{
			get { return expenseTypeId;  }
			set { expenseTypeId = value; }
		}
		
        private double amt;
        /// <summary>
		/// Gets or sets the Amt value.
		/// </summary>
		public double Amt
		{
			get { return amt;  }
			set { amt = value; }
		}
		
        private int currencyId;
        /// <summary>
		/// Gets or sets the CurrencyId value.
		/// </summary>
		public int CurrencyId
		{
			get { return currencyId;  }
			set { currencyId = value; }
		}
		
        private int taxId;
        /// <summary>
		/// Gets or sets the TaxId value.
		/// </summary>
		public int TaxId
		{
			get { return taxId;  }
			set { taxId = value; }
		}
		
        /// <summary>
        /// Stored as an int, not a bool: LoadProjectExpenses assigns it with Convert.ToInt32 on the
        /// column text.
        /// </summary>
        private int canInvoice;
        /// <summary>
		/// Gets or sets the CanInvoice value.
		/// </summary>
		public int CanInvoice
		{
			get { return canInvoice;  }
			set { canInvoice = value; }
		}
		
        private int isInvoiced;
        /// <summary>
		/// Gets or sets the IsInvoiced value.
		/// </summary>
		public int IsInvoiced
		{
			get { return isInvoiced;  }
			set { isInvoiced = value; }
		}
		
        /// <summary>
        /// Unlike the numeric fields, LoadProjectExpenses always assigns this once a row is found.
        /// It is true only when the column text is exactly "1".
        /// </summary>
        private bool presupuestal;
        /// <summary>
		/// Gets or sets the Presupuestal value.
		/// </summary>
		public bool Presupuestal
		{
			get { return presupuestal;  }
			set { presupuestal = value; }
		}
		
        /// <summary>
        /// StoreId, ProcessType and ProcessArea are set together by LoadProjectProcessMails from
        /// one project_process_mails row.
        /// </summary>
        private string storeId;
        /// <summary>
		/// Gets or sets the StoreId value.
		/// </summary>
		public string StoreId
		{
			get { return storeId;  }
			set { storeId = value; }
		}
		
        private string processType;
        /// <summary>
		/// Gets or sets the ProcessType value.
		/// </summary>
		public string ProcessType
		{
			get { return processType;  }
			set { processType = value; }
		}
		
        private string processArea;
        /// <summary>
		/// Gets or sets the ProcessArea value.
		/// </summary>
		public string ProcessArea
		{
			get { return processArea;  }
			set { processArea = value; }
		}
		
        /// <summary>
        /// Constructor
        /// </summary>
        public ProjectOperation() : base()
        {
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. It is used by every method here that puts a string argument into
        /// query text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null argument stays null, so the concatenation that follows yields an empty
            // literal ''.
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Select
        /// </summary>
        public bool SearchProjectProductsAndServices(Hashtable values)
        {
            // Every wrapper follows the same order: LoadSqlTemplate runs first, outside the try,
            // and then the named command runs inside it. Only the command's failures are caught
            // and turned into false.
            LoadSqlTemplate();
            try
            {
                // The values table is passed through unchanged, so the caller must supply every
                // placeholder the named command expects.
                return DataHelper.ExecuteCommand("selectProjectProductsAndServices", values);
            }
            catch (Exception ex)
            {
                // Failures are only printed. The caller can tell an error from a plain false
                // result only through the console.
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the named command "selectProjectExpenses" with the caller's placeholder values.
        /// </summary>
        public bool SearchProjectExpenses(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProjectExpenses", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Inserting and updating expenses go through named commands, while LoadProjectExpenses
        /// below reads the table with a hand-built query.
        /// </summary>
        public bool InsertProjectExpense(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertProjectExpense", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool UpdateProjectExpense(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateProjectExpense", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads one project_expenses row, chosen by project and expense id, into this instance's
        /// expense properties. It returns true when a row was found and every conversion succeeded.
        /// It returns false when no row matches or when any step throws.
        /// </summary>
        public bool LoadProjectExpenses(int projID, int projectExpenseId)
        {
            try
            {
                // Both ids are ints, so they are concatenated without escaping and written inside
                // quotes in the WHERE clause.
                DataHelper.Query("SELECT * FROM project_expenses WHERE project_id = '" + projID + "' AND project_expense_id = '" + projectExpenseId + "'");
                // Only the first row returned is read; any further matching rows are ignored.
                if (DataHelper.Next())
                {
                    // Both text fields are copied with ToString, with no null check, before any
                    // numeric field is parsed.
                    ConceptId = DataHelper.FieldValue("concept_id").ToString();
                    Concept = DataHelper.FieldValue("concept").ToString();

                    // Each numeric column is converted only when it is neither DBNull nor empty
                    // text. For example, a null tax_id leaves TaxId at whatever it held before. A
                    // value such as "3.5" in an int column makes Convert.ToInt32 throw, and the
                    // catch then returns false with the earlier fields already assigned.
                    if (DataHelper.FieldValue("expense_type_id") != DBNull.Value && DataHelper.FieldValue("expense_type_id").ToString() != "")
                        ExpenseTypeId = Convert.ToInt32(DataHelper.FieldValue("expense_type_id").ToString());
                    if (DataHelper.FieldValue("amt") != DBNull.Value && DataHelper.FieldValue("amt").ToString() != "")
                        Amt = Convert.ToDouble(DataHelper.FieldValue("amt").ToString());
                    if (DataHelper.FieldValue("currency_id") != DBNull.Value && DataHelper.FieldValue("currency_id").ToString() != "")
                        CurrencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
                    if (DataHelper.FieldValue("tax_id") != DBNull.Value && DataHelper.FieldValue("tax_id").ToString() != "")
                        TaxId = Convert.ToInt32(DataHelper.FieldValue("tax_id").ToString());
                    if (DataHelper.FieldValue("can_invoice") != DBNull.Value && DataHelper.FieldValue("can_invoice").ToString() != "")
                        CanInvoice = Convert.ToInt32(DataHelper.FieldValue("can_invoice").ToString());
                    if (DataHelper.FieldValue("is_invoiced") != DBNull.Value && DataHelper.FieldValue("is_invoiced").ToString() != "")
                        IsInvoiced = Convert.ToInt32(DataHelper.FieldValue("is_invoiced").ToString());

                    // A null or empty column yields false, the same as any text other than "1".
                    if (DataHelper.FieldValue("presupuestal") != DBNull.Value && DataHelper.FieldValue("presupuestal").ToString() != "")
                    {
                        // The comparison is on text: "1" gives true, while "0", "true" or "01" all
                        // give false.
                        if (DataHelper.FieldValue("presupuestal").ToString() == "1")
                            presupuestal = true;
                        else
                            presupuestal = false;
                    }
                    else
                    {
                        presupuestal = false;
                    }

                    // Reaching here means all conversions passed for the first matching row.
                    return true;
                }
                else
                {
                    // No matching row leaves every property as it was before the call.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed conversion, ends here and the method returns
                // false.
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// This and the following Search methods return only the command's success flag and read no
        /// rows themselves.
        /// </summary>
        public bool SearchProjectIndicators(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProjectIndicators", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchProjectReport(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProjectReport", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// A status change runs a single named command and returns its success flag.
        /// </summary>
        public bool ChangeProjectStatus(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("changeProjectStatus", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the named command "changeSaleOrderStatus" with the caller's values.
        /// </summary>
        public bool ChangeSaleOrderStatus(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("changeSaleOrderStatus", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the named command "searchProjectCustomers".
        /// </summary>
        public bool SearchProjectCustomers(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectCustomers", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchPlannedBudget(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchPlannedBudget", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchProjectSaleOrders(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectSaleOrders", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The command name this runs is "searchProjectInvoices", which differs from the method
        /// name.
        /// </summary>
        public bool SearchProjectCustomerInvoices(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectInvoices", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }
        
        /// <summary>
        /// Runs the named command "searchProjectSupplierInvoices".
        /// </summary>
        public bool SearchProjectSupplierInvoices(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectSupplierInvoices", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchProjectSupplierInvoicesDetail(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectSupplierInvoicesDetail", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the singular command "selectProjectPurchaseOrder".
        /// </summary>
        public bool SearchProjectPurchaseOrders(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProjectPurchaseOrder", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchProjectPurchasePayments(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectPurchasePayments", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchProjectSalePayments(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectSalePayments", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchProjectExpiratedInvoicesAmt(string projectId)
        {
            LoadSqlTemplate();
            try
            {
                Hashtable values = new Hashtable();
                // The third argument "True" is passed the same way in every single-parameter
                // wrapper here.
                values.Add("@project_id@", projectId, "True");
                return DataHelper.ExecuteCommand("searchProjectExpiratedInvoicesAmt", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same single-parameter pattern as SearchProjectExpiratedInvoicesAmt, running
        /// "searchProjectDeliveredNotInvoiced".
        /// </summary>
        public bool SearchProjectDeliveredNotInvoiced(string projectId)
        {
            LoadSqlTemplate();
            try
            {
                Hashtable values = new Hashtable();
                values.Add("@project_id@", projectId, "True");
                return DataHelper.ExecuteCommand("searchProjectDeliveredNotInvoiced", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the named command "searchProjectInOuts" with the caller's values.
        /// </summary>
        public bool SearchProjectInOuts(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectInOuts", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns the name of the first customer row that matches, or "" when none does. It has no
        /// try/catch, so a failure in the query reaches the caller.
        /// </summary>
        public string GetCustomerName(string customerId)
        {
            string customerName = "";

            // The id is escaped and quoted in the WHERE clause, the same pattern used by the other
            // hand-built queries below.
            DataHelper.Query("SELECT name FROM customers WHERE customer_id = '" + EscapeSql(customerId) + "'");
            if (DataHelper.Next())
            {
                customerName = DataHelper.FieldValue("name").ToString();
            }

            // An empty result cannot be told apart from a customer whose name is stored as empty
            // text.
            return customerName;
        }

        /// <summary>
        /// Same shape as GetCustomerName, reading code from the currency table. It returns "" when
        /// no row matches and does not catch exceptions.
        /// </summary>
        public string GetCurrencyCode(string currencyId)
        {
            string currencyCode = "";

            DataHelper.Query("SELECT code FROM currency WHERE currency_id = '" + EscapeSql(currencyId) + "'");
            if (DataHelper.Next())
            {
                currencyCode = DataHelper.FieldValue("code").ToString();
            }

            return currencyCode;
        }

        /// <summary>
        /// Builds the parameter table before the try, so a failure while building it is not caught
        /// here.
        /// </summary>
        public bool SearchProjectHistoricAuthorizations(string projectId)
        {
            Hashtable values = new Hashtable();
            values.Add("@project_id@", projectId, "True");

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectHistoricAuthorizations", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs "searchProjectInvoiceTimeReport" with the caller's values. The Totals method below
        /// runs a separate command with no parameters.
        /// </summary>
        public bool SearchProjectInvoiceTimeReport(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectInvoiceTimeReport", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs its command with an empty table, so the command can use no placeholders at all.
        /// </summary>
        public bool SearchProjectInvoiceTimeReportTotals()
        {
            LoadSqlTemplate();
            try
            {
                Hashtable values = new Hashtable();
                return DataHelper.ExecuteCommand("searchProjectInvoiceTimeReportTotals", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the named command "searchSMSProjectLines".
        /// </summary>
        public bool SearchSMSProjectLines(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSMSProjectLines", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchSMSStock(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSMSStock", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reserves a whole stock line in two named commands. The stock line update runs only when
        /// the sale order line update returns true. No Begin or Commit is issued around the pair in
        /// this method.
        /// </summary>
        public bool ReserveAllStockLine(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                // The sale order line is updated first; a false result there returns false without
                // touching the stock line.
                if (DataHelper.ExecuteCommand("updateSaleOrderLineReservedQuantity", values))
                    return DataHelper.ExecuteCommand("updateStockLine", values);
                else
                    return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reserves part of a stock line by splitting it. A new stock line with the requested
        /// quantity is copied from the source, the source is reduced by that quantity, its import
        /// cost rows are copied to the new line, and the sale order line's reserved quantity is
        /// updated through a named command. For example, a source line of 10 and a quantity of 4
        /// leave a new line of 4 and a source line of 6.
        /// </summary>
        public bool ReservePartStockLine(Hashtable values)
        {
            try
            {

                // The initial empty ArrayList is replaced at once; only the lookups below matter.
                ArrayList list = new ArrayList();
                // Each key must hold an ArrayList whose first element is the value. A missing key
                // gives null, and indexing it throws into the catch below, so the method returns
                // false.
                list = (ArrayList)((System.Collections.Hashtable)values)["@stockln_id@"];
                // Every extracted value is escaped because all eight are concatenated into the SQL
                // below. This includes the numeric quantity, which is later written inside quotes.
                string stockLineId = EscapeSql(list[0].ToString());
                list = (ArrayList)((System.Collections.Hashtable)values)["@quantity@"];
                string quantity = EscapeSql(list[0].ToString());
                list = (ArrayList)((System.Collections.Hashtable)values)["@sms_program_id@"];
                string smsProgramId = EscapeSql(list[0].ToString());
                list = (ArrayList)((System.Collections.Hashtable)values)["@project_id@"];
                string projectId = EscapeSql(list[0].ToString());
                list = (ArrayList)((System.Collections.Hashtable)values)["@sale_orderln_id@"];
                string saleOrderLnId = EscapeSql(list[0].ToString());
                list = (ArrayList)((System.Collections.Hashtable)values)["@new_stockln_id@"];
                string newStockLnId = EscapeSql(list[0].ToString());
                list = (ArrayList)((System.Collections.Hashtable)values)["@created_by@"];
                string createdById = EscapeSql(list[0].ToString());
                list = (ArrayList)((System.Collections.Hashtable)values)["@updated_by@"];
                string updatedById = EscapeSql(list[0].ToString());

                // The new line, the source's decrement, the imports' copy and the reservation are
                // written in one transaction, rolled back whole when one of them fails.
                DataHelper.Begin();
                // The column list and the SELECT list are matched by position. Adding or removing
                // a column in one list without the other shifts every later value.
                string query = "INSERT INTO stock_lines (stockln_id,serial_id,wrhs_id,quantity,product_id,loctn_id,unitary_cost,status,condition_id,expiration_date,created_by,created,";
                query += "updated_by,updated,prod_status_id,incoming_date,io_doc_code,currency_id,box_code,invoice_code,import_doc_code,in_port_id,so_id_separating,past_stockln_id,";
                // The new line takes the caller's new id and the requested quantity. Every other
                // column is copied from the source row, including initial_quantity, which is not
                // set to the new quantity.
                query += "real_cost,import_duty_code,purchase_cost,initial_quantity,sms_program_id,sms_separated,project_id,exchange_rate,inln_id) SELECT '" + newStockLnId + "',";
                query += "serial_id,wrhs_id,'" + quantity + "',product_id,loctn_id,unitary_cost,status,condition_id,expiration_date,'" + createdById + "',CURRENT_TIMESTAMP,";
                query += "'" + updatedById + "',CURRENT_TIMESTAMP,prod_status_id,incoming_date,io_doc_code,currency_id,box_code,invoice_code,import_doc_code,in_port_id,so_id_separating,";
                // Fills sms_program_id with the SMS program id, sms_separated with the sale order
                // line id and project_id with the project id, in that positional order.
                query += "past_stockln_id,real_cost,import_duty_code,purchase_cost,initial_quantity,'" + smsProgramId + "','" + saleOrderLnId + "','" + projectId + "',exchange_rate,";
                // The source row is chosen by its stock line id. If no row matches, the SELECT
                // produces nothing to insert.
                query += "inln_id FROM stock_lines WHERE stockln_id = '" + stockLineId + "'";
                // A false result from Query is turned into an exception carrying the helper's
                // stored error, so the catch rolls back the transaction.
                if (!DataHelper.Query(query))
                    throw new Exception(DataHelper.exception.Message);

                // The source quantity is reduced by the same quantity written to the new line.
                // Both statements run in the same transaction, so the total across the two lines
                // stays unchanged.
                query = "UPDATE stock_lines SET quantity = quantity - '" + quantity + "',updated_by ='" + updatedById + "',updated = CURRENT_TIMESTAMP ";
                query += "WHERE stockln_id = '" + stockLineId + "'";
                if (!DataHelper.Query(query))
                    throw new Exception(DataHelper.exception.Message);

                // Copies each import cost row of the source stock line under the new id. The
                // created time and creator are replaced, and every other column is carried over.
                query = "INSERT INTO stock_lines_imports (stockln_id,import_cost_line_id,exchange_rate,value_commercial_dlls,value_commercial_mx,igi,freight_dlls,freight_apportion_dlls,";
                query += "freight_apportion_mx,other_dlls,other_apportion_dlls,other_apportion_mx,adjustment,customs_value_mx,dta_mx,igi_mx,iva_mx,prev_mx,import_doc_code_total,";
                query += "honorary_base_mx,honorary_mx,honorary_complementary_services_mx,honorary_validation_mx,honorary_iva_mx,transport_subtotal_mx,transport_iva_mx,transport_ret_mx,";
                query += "transport_insurance_mx,total_mx,total_real_mx,in_id,inln_id,created,created_by,exchange_rate_invoice) SELECT '" + newStockLnId + "',import_cost_line_id,exchange_rate,";
                query += "value_commercial_dlls,value_commercial_mx,igi,freight_dlls,freight_apportion_dlls,freight_apportion_mx,other_dlls,other_apportion_dlls,other_apportion_mx,adjustment,customs_value_mx,";
                query += "dta_mx,igi_mx,iva_mx,prev_mx,import_doc_code_total,honorary_base_mx,honorary_mx,honorary_complementary_services_mx,honorary_validation_mx,honorary_iva_mx,";
                query += "transport_subtotal_mx,transport_iva_mx,transport_ret_mx,transport_insurance_mx,total_mx,total_real_mx,in_id,inln_id,CURRENT_TIMESTAMP,'" + createdById + "',exchange_rate_invoice ";
                // Any number of rows, including none, may be copied by this INSERT ... SELECT.
                query += "FROM stock_lines_imports WHERE stockln_id = '" + stockLineId + "';";
                if (!DataHelper.Query(query))
                    throw new Exception(DataHelper.exception.Message);


                // The template is loaded only here, after the three hand-built statements, because
                // only the named command that follows needs it.
                LoadSqlTemplate();
                if (!DataHelper.ExecuteCommand("updateSaleOrderLineReservedQuantity", values))
                    throw new Exception(DataHelper.exception.Message);
                // The method's result is whatever Commit returns once all four steps have
                // succeeded.
                return DataHelper.Commit();
            }
            catch (Exception ex)
            {
                // Undoes every statement run since Begin, then reports the failure as false.
                DataHelper.Rollback();
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Mirrors ReserveAllStockLine. The sale order line is released first, and the stock line
        /// is released only when that returns true.
        /// </summary>
        public bool ReleaseStock(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                if(DataHelper.ExecuteCommand("releaseSaleOrderLine", values))
                    return DataHelper.ExecuteCommand("releaseStockLine", values);
                else
                    return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns true when stock_lines_sms holds a row for the given stock line with activated =
        /// '1', and false when it holds none or when an exception occurs.
        /// </summary>
        public bool StockLineHasImports(string stockLineId)
        {
            try
            {
                // Only activated rows count; a row for the line with any other activated value is
                // ignored.
                string query = "SELECT stockln_id FROM stock_lines_sms WHERE stockln_id = '" + EscapeSql(stockLineId) + "' AND activated = '1'";
                DataHelper.Query(query);
                // One row is enough, and the returned column is not read.
                if (DataHelper.Next())
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the named command "insertStockLineSMSImports" with the caller's values.
        /// </summary>
        public bool InsertStockLineSMSImports(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertStockLineSMSImports", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sets the activated value of a stock_lines_sms entry through a named command, passing
        /// both arguments as placeholders.
        /// </summary>
        public bool UpdateStockLineSMS(string stockLineId, string activated)
        {
            LoadSqlTemplate();
            try
            {
                Hashtable values = new Hashtable();
                // The activated text is passed through as given. StockLineHasImports treats only
                // '1' as active.
                values.Add("@stockln_id@", stockLineId, "True");
                values.Add("@activated@", activated, "True");
                return DataHelper.ExecuteCommand("updateStockLineSMS", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Single-parameter wrapper for "searchSMSPRoductsImports", built inside the try.
        /// </summary>
        public bool SearchSMSPRoductsImports(string projectId)
        {
            LoadSqlTemplate();
            try
            {
                Hashtable values = new Hashtable();
                values.Add("@project_id@", projectId, "True");
                return DataHelper.ExecuteCommand("searchSMSPRoductsImports", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The parameter table is built before LoadSqlTemplate and outside the try, as in
        /// SearchProjectHistoricAuthorizations.
        /// </summary>
        public bool SearchSMSProjectProducts(string projectId)
        {
            Hashtable values = new Hashtable();
            values.Add("@project_id@", projectId, "True");

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSMSProjectProducts", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same shape as SearchSMSProjectProducts, running "searchExcessProjectProducts".
        /// </summary>
        public bool SearchExcessProjectProducts(string projectId)
        {
            Hashtable values = new Hashtable();
            values.Add("@project_id@", projectId, "True");

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchExcessProjectProducts", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }
        
        /// <summary>
        /// Runs the named command "searchProjectImportProducts".
        /// </summary>
        public bool SearchProjectImportProducts(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectImportProducts", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Project process records and their detail rows are written only through named commands,
        /// each with its own insert and update.
        /// </summary>
        public bool InsertProjectProcess(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertProjectProcess", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool UpdateProjectProcess(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateProjectProcess", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the named command "insertProjectProcessDetail" with the caller's values.
        /// </summary>
        public bool InsertProjectProcessDetail(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertProjectProcessDetail", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool UpdateProjectProcessDetail(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateProjectProcessDetail", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Three select variants follow, differing only in the command name each runs.
        /// </summary>
        public bool SelectProjectProcessDetail(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProjectProcessDetail", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SelectProjectProcessDetailForPaymentDate(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProjectProcessDetailForPaymentDate", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SelectProjectProcessDetailForEngineer(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProjectProcessDetailForEngineer", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the named command "generateProjectProcessExtendedReport".
        /// </summary>
        public bool GenerateProjectProcessExtendedReport(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("generateProjectProcessExtendedReport", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool GenerateProjectProcessReport(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("generateProjectProcessReport", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds a comma-separated recipient list for a process type on a project. It starts with
        /// the emails of the user who created the project and then appends the emails of every user
        /// assigned to that process type for the project's store. There is no try/catch, so query
        /// failures reach the caller.
        /// </summary>
        public string GetProjectProcessMails(string projectProcessType, string projectId)
        {
            // The default of "-1" is used as the store id when the project is not found, so the
            // second query looks for store -1 instead of being skipped.
            string projectStoreId = "-1";
            string mailsTo = "";

            // Joins the project's creator through users to business_partners to get the creator's
            // emails together with the project's store.
            string query = "SELECT a.store_id,c.emails ";
            query += "FROM projects a ";
            query += "INNER JOIN users b ON (a.created_by = b.usr_id) ";
            query += "INNER JOIN business_partners c ON (b.bpartner_id = c.bpartner_id) ";
            query += "WHERE a.project_id = '" + EscapeSql(projectId) + "'";
            DataHelper.Query(query);
            if (DataHelper.Next())
            {
                projectStoreId = DataHelper.FieldValue("store_id").ToString();
                mailsTo = DataHelper.FieldValue("emails").ToString();
            }

            // Takes the emails of every user listed in the mail detail rows for this process type
            // and store, ordered by the configuration id.
            query = "SELECT a.emails ";
            query += "FROM business_partners a ";
            query += "INNER JOIN users b ON (a.bpartner_id = b.bpartner_id) ";
            query += "INNER JOIN project_process_mails_detail c ON (b.usr_id = c.user_id) ";
            query += "INNER JOIN project_process_mails d ON (c.project_process_mails_id = d.project_process_mails_id) ";
            // The process type is inlined as an escaped literal, while the store id is bound as a
            // placeholder through the table passed to Query below.
            query += "WHERE d.project_process_type_id = '" + EscapeSql(projectProcessType) + "'";
            // Left unquoted here and filled from storeParams when the query runs.
            query += " AND d.store_id = @store_id@ ";
            query += "ORDER BY d.project_process_mails_id ";
            // Uses the same Add call as the wrappers, with the flag "True".
            Hashtable storeParams = new Hashtable();
            storeParams.Add("@store_id@", projectStoreId, "True");
            DataHelper.Query(query, storeParams);
            // Each row appends its emails text. With creator "A" and rows "B" and "C", the result
            // is "A,B,C".
            while (DataHelper.Next())
            {
                // A separator is added only once the list holds text. If the creator has no
                // emails, the first assigned user's value starts the list without a leading comma.
                if (mailsTo != "")
                    mailsTo += "," + DataHelper.FieldValue("emails").ToString();
                else
                    mailsTo = DataHelper.FieldValue("emails").ToString();
            }

            // No duplicates are removed: an address that appears in both queries is listed twice.
            return mailsTo;
        }

        /// <summary>
        /// Runs the named command "selectProjectProcessMailsConfig".
        /// </summary>
        public bool SelectProjectProcessMailsConfig(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProjectProcessMailsConfig", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Assigned and unassigned users are looked up by separate commands, each taking only the
        /// configuration id.
        /// </summary>
        public bool SelectProjectProcessMailsUnassignedUsers(string projectProcessMailsId)
        {
            LoadSqlTemplate();
            try
            {
                Hashtable values = new Hashtable();
                values.Add("@project_process_mails_id@", projectProcessMailsId, "True");
                return DataHelper.ExecuteCommand("selectProjectProcessMailsUnassignedUsers", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SelectProjectProcessMailsAssignedUsers(string projectProcessMailsId)
        {
            LoadSqlTemplate();
            try
            {
                Hashtable values = new Hashtable();
                values.Add("@project_process_mails_id@", projectProcessMailsId, "True");
                return DataHelper.ExecuteCommand("selectProjectProcessMailsAssignedUsers", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// A mail configuration and its user detail rows are inserted by separate commands, and
        /// detail rows are removed through DeleteProjectProcessMailsDetail.
        /// </summary>
        public bool InsertProjectProcessMails(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertProjectProcessMails", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool InsertProjectProcessMailsDetail(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertProjectProcessMailsDetail", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Loads one mail configuration into StoreId, ProcessType and ProcessArea. It returns false
        /// when no row matches or on an exception, and in both cases the properties are left
        /// unchanged.
        /// </summary>
        public bool LoadProjectProcessMails(string projectProcessMailsId)
        {
            try
            {
                // The id is escaped and quoted, and only the first row returned is read.
                DataHelper.Query("SELECT * FROM project_process_mails WHERE project_process_mails_id = '" + EscapeSql(projectProcessMailsId) + "'");
                if (DataHelper.Next())
                {
                    // All three values are kept as text, with no conversion that could fail.
                    StoreId = DataHelper.FieldValue("store_id").ToString();
                    ProcessType = DataHelper.FieldValue("project_process_type_id").ToString();
                    ProcessArea = DataHelper.FieldValue("project_process_area_id").ToString();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the named command "updateProjectProcessMails".
        /// </summary>
        public bool UpdateProjectProcessMails(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateProjectProcessMails", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the named command "deleteProjectProcessMailsDetail" with the caller's values.
        /// </summary>
        public bool DeleteProjectProcessMailsDetail(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteProjectProcessMailsDetail", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the named command "selectProjectsToAuthorize".
        /// </summary>
        public bool SelectProjectsToAuthorize(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProjectsToAuthorize", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns true only when none of the project's sale order lines for an inventoriable
        /// product has more ordered than shipped. For example, a line with qty_ordered 10 and
        /// qty_out 8 makes it false. There is no try/catch.
        /// </summary>
        public bool ValidateQtyOutToRequestClose(string projectId)
        {
            string query = "SELECT a.product_id ";
            query += "FROM sale_order_lines a ";
            query += "INNER JOIN sale_orders b ON (a.sale_order_id = b.sale_order_id) ";
            query += "INNER JOIN projects c ON (b.project_id = c.project_id) ";
            query += "INNER JOIN products d ON (a.product_id = d.product_id) ";
            // Only products with inventariable = '1' count; lines for other products never block
            // the result.
            query += "WHERE d.inventariable = '1' AND qty_ordered > qty_out AND c.project_id = '" + EscapeSql(projectId) + "' ";
            DataHelper.Query(query);
            if (DataHelper.Next()) // no puede cerrarse
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns true only when no stock line assigned to the project still holds a positive
        /// quantity of an inventoriable product. The check uses stock_lines.project_id directly,
        /// with no sale order join.
        /// </summary>
        public bool ValidateStockToRequestClose(string projectId)
        {
            string query = "SELECT a.product_id ";
            query += "FROM stock_lines a ";
            query += "INNER JOIN products b ON (a.product_id = b.product_id) ";
            // A quantity of 0 passes the check; any positive amount on any matching line makes the
            // method return false.
            query += "WHERE a.quantity > 0 AND b.inventariable = '1' AND a.project_id = '" + EscapeSql(projectId) + "'";
            DataHelper.Query(query);
            if (DataHelper.Next()) // no puede cerrarse
                return false;
            else
                return true;
        }

        /// <summary>
        /// Runs "searchProjectProductsCosts" with the caller's values. The matching Totals method
        /// runs a separate command with no parameters.
        /// </summary>
        public bool SearchProjectProductsCosts(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectProductsCosts", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs its command with an empty table, like the other Totals methods.
        /// </summary>
        public bool SearchProjectProductsCostsTotals()
        {
            LoadSqlTemplate();
            try
            {
                Hashtable values = new Hashtable();
                return DataHelper.ExecuteCommand("searchProjectProductsCostsTotals", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs "searchProjectExpensesForCostReport" with the caller's values; a separate Totals
        /// method follows.
        /// </summary>
        public bool SearchProjectExpensesForCostReport(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProjectExpensesForCostReport", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchProjectExpensesForCostReportTotals()
        {
            LoadSqlTemplate();
            try
            {
                Hashtable values = new Hashtable();
                return DataHelper.ExecuteCommand("searchProjectExpensesForCostReportTotals", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs "searchProjectCostReportTotals" with an empty table, so no placeholders are
        /// supplied.
        /// </summary>
        public bool SearchProjectCostReportTotals()
        {
            LoadSqlTemplate();
            try
            {
                Hashtable values = new Hashtable();
                return DataHelper.ExecuteCommand("searchProjectCostReportTotals", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Despite the name, this returns only the success flag of the "GetTotalInvoiced" command,
        /// not an amount.
        /// </summary>
        public bool GetTotalInvoiced(string projectId)
        {
            LoadSqlTemplate();
            try
            {
                Hashtable values = new Hashtable();
                values.Add("@project_id@", projectId, "True");
                return DataHelper.ExecuteCommand("GetTotalInvoiced", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }
    }

}
