/*
 * Reads and updates sale invoices, their lines, and the stock and serial numbers tied to a sale
 * order, all through the shared DataHelper. Most methods fill a parameter table, call
 * LoadSqlTemplate and run a named command with DataHelper.ExecuteCommand, returning false when it
 * fails or throws. Others build SQL text directly and pass string values through EscapeSql. Query
 * results stay on DataHelper, so each new query replaces the last result, and methods that run
 * several queries copy a table before issuing the next one. LoadSaleInvoice fills the properties
 * from one sale_invoices row.
 */
using System;
using System.Data;
using System.Globalization;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// The properties mirror sale_invoices columns as mapped in LoadSaleInvoice. Code, Type and
    /// Status are set there too but are inherited from BaseEntity.
    /// </summary>
    public class SaleInvoiceOperation : BaseEntity
    {
        #region Atributos
			/// <summary>
			/// Holds invoice_doc_code, the column that DeleteStockFromSOInvoice matches against
			/// sale_orders.code to link an invoice to its order.
			/// </summary>
			private string orderSale;
			private string currencyId;
			private int customerID;
			private string customerName;
			private string customerAddress;
			private string customerLegalCode;
            private string customerReference;
			/// <summary>
			/// Set only when credit_days is not NULL, so otherwise it keeps whatever value it had
			/// before LoadSaleInvoice ran.
			/// </summary>
			private int creditDays;
			/// <summary>
			/// Set only when exchange_rate is not NULL, so otherwise the previous value stays.
			/// </summary>
			private double exchangeRate;
			private int wrhsID;
			private int trnprtID;
			private string remark;
			/// <summary>
			/// Loaded from seeker_id; packedBy and invoicedBy come from packer_id and invoicer_id
			/// in the same way.
			/// </summary>
			private int seekedBy;
			private int packedBy;
			private int invoicedBy;
			private string cancellationMotiveId;
			private string cancellationMotive;
            /// <summary>
            /// Set only when date_invoiced is not NULL, so otherwise it keeps its earlier value,
            /// which is DateTime.MinValue on a new instance.
            /// </summary>
            private DateTime dateInvoiced;
        #endregion

        #region Propiedades
			public string OrderSale
			{
				get { return orderSale; }
				set { orderSale = value; }
			}

			public string CurrencyId
			{
				get { return currencyId; }
				set { currencyId = value; }
			}

			public int CustomerID
			{
				get { return customerID; }
				set { customerID = value; }
			}

			public string CustomerName
			{
				get { return customerName; }
				set { customerName = value; }
			}

			public string CustomerAddress
			{
				get { return customerAddress; }
				set { customerAddress = value; }
			}

			public string CustomerLegalCode
			{
				get { return customerLegalCode; }
				set { customerLegalCode = value; }
			}

            public string CustomerReference
            {
                get { return customerReference; }
                set { customerReference = value; }
            }

			public int CreditDays
			{
				get { return creditDays; }
				set { creditDays = value; }
			}

			public double ExchangeRate
			{
				get { return exchangeRate; }
				set { exchangeRate = value; }
			}

			public int WrhsID
			{
				get { return wrhsID; }
				set { wrhsID = value; }
			}

			public int TrnprtID
			{
				get { return trnprtID; }
				set { trnprtID = value; }
			}

			public string Remark
			{
				get { return remark; }
				set { remark = value; }
			}

			public int SeekedBy
			{
				get { return seekedBy; }
				set { seekedBy = value; }
			}

			public int PackedBy
			{
				get { return packedBy; }
				set { packedBy = value; }
			}

			public int InvoicedBy
			{
				get { return invoicedBy; }
				set { invoicedBy = value; }
			}

			public string CancellationMotiveId
			{
				get { return cancellationMotiveId; }
				set { cancellationMotiveId = value; }
			}

			public string CancellationMotive
			{
				get { return cancellationMotive; }
				set { cancellationMotive = value; }
			}

            public DateTime DateInvoiced
            {
                get { return dateInvoiced; }
                set { dateInvoiced = value; }
            }
        #endregion
        public SaleInvoiceOperation()
        {
        }

		/// <summary>
		/// Doubles each single quote so the value stays inside the quoted SQL literal it is
		/// concatenated into. For example, O'Neil becomes O''Neil. A null value is returned as
		/// null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Appends to ids each comma-separated part of list that parses as a whole number,
		/// re-rendered in invariant culture. For example, "(-1" plus " 12, x,7" gives "(-1,12,7".
		/// Parts that fail to parse are dropped, and a null list returns ids unchanged.
		/// </summary>
		private static string AppendIntegerIds(string ids, string list)
		{
			if (list == null)
				return ids;
			foreach (string part in list.Split(','))
			{
				long id;
				if (long.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
					ids += "," + id.ToString(CultureInfo.InvariantCulture);
			}
			return ids;
		}

        /// <summary>
        /// The caller's table supplies every placeholder for searchSOInvoices. The rows stay on
        /// DataHelper for the caller to read.
        /// </summary>
        public bool SearchSOInvoices(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
                return DataHelper.ExecuteCommand("searchSOInvoices", values);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}
		
		/// <summary>
		/// Runs canCancelInvoice and ANDs its success with the first cell of the first row read as
		/// a boolean. A failed command gives false. An empty result makes Rows[0] throw, and the
		/// catch turns that into false as well.
		/// </summary>
		public bool CanCancel(int id)
		{
			bool status = true;
			Hashtable prms = new Hashtable();
			prms.Add("@sale_invoice_id@", id.ToString(), "False");
			LoadSqlTemplate();

			try
			{
				// The compound assignment records the command's success, and the row is read only
				// when it succeeded.
				if(status&=DataHelper.ExecuteCommand("canCancelInvoice",prms))
					status = status & Convert.ToBoolean(DataHelper.DataTable.Rows[0].ItemArray[0]);
			}
			catch(Exception ex)
			{
				ex.ToString();
				status = false;
			}
			return status;
		}

		/// <summary>
		/// Each search method below calls LoadSqlTemplate before running its named command. The
		/// rows are left on DataHelper, and the method returns only whether the command ran.
		/// </summary>
		public bool SearchSOInvoiceLines(string SOid)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@sale_order_id@", SOid, "True");
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchSOInvoicesLines", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Same parameters as the other line searches on a sale order; only the named command
		/// differs, here the stock-checking variant.
		/// </summary>
		public bool SearchInvoiceLinesCheckingStock(string SOid, string currencyId)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@sale_order_id@", SOid, "True");
			prms.Add("@currency_id@", currencyId, "True");
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchInvoiceLinesCheckingStock", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

        public bool SearchSOInvoiceLinesPlusExpenses(string SOid, string currencyId)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@sale_order_id@", SOid, "True");
            prms.Add("@currency_id@", currencyId, "True");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSOInvoicesLinesPlusExpenses", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

		public bool SearchInvoicesLinesWithoutCheckingStock(string SOid, string currencyId)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@sale_order_id@", SOid, "True");
			prms.Add("@currency_id@", currencyId, "True");
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchInvoicesLinesWithoutCheckingStock", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

        public bool SearchInvoicesLinesWithoutCheckingStockPlusExpenses(string SOid, string currencyId)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@sale_order_id@", SOid, "True");
            prms.Add("@currency_id@", currencyId, "True");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchInvoicesLinesWithoutCheckingStockPlusExpenses", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

		public bool SearchSODetailLines(string SOid)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@sale_order_id@", SOid, "True");
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("SearchSODetailLines", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Looks up totals for one invoice by its id, using the searchSOTotalInvoicesLines command.
		/// </summary>
		public bool SearchSOTotalInvoiceLines(string invoiceId)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@sale_invoice_id@", invoiceId, "True");
			LoadSqlTemplate();
			try
			{
                return DataHelper.ExecuteCommand("searchSOTotalInvoicesLines", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Returns true only when updateSOInvoicesTotals reports success. An exception is swallowed
		/// and reported as false.
		/// </summary>
		public bool UpdateSOInvoicesTotals(string saleInvoiceId, double exchangeRate)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@sale_invoice_id@", saleInvoiceId, "True");
			prms.Add("@exchange_rate@", exchangeRate, "False");
			LoadSqlTemplate();
			try
			{
				if(!DataHelper.ExecuteCommand("updateSOInvoicesTotals", prms))
				{
					return false;
				}
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Takes the stock reserved for a sale order back out, line by line, for every quantity
		/// that was invoiced against it. Returns false if any step throws, including when no
		/// invoice matches the order and the scalar comes back null.
		/// </summary>
		public bool DeleteStockFromSOInvoice(string soId)
		{
			try
			{
				string query;
				// All invoices of the order are expected to share one warehouse; DISTINCT with
				// QueryScalar takes a single value.
				query = "SELECT DISTINCT sale_invoices.wrhs_id FROM sale_invoices, sale_orders WHERE invoice_doc_code = sale_orders.code AND sale_orders.sale_order_id = '"+EscapeSql(soId)+"'" ;
				string wrhsId = DataHelper.QueryScalar(query).ToString();

                query = "SELECT product_id,qty_invoiced,in_port_id,import_doc_code FROM sale_invoice_lines, sale_invoices, sale_orders WHERE ";
				query += "sale_invoice_lines.sale_invoice_id = sale_invoices.sale_invoice_id AND sale_invoices.invoice_doc_code = sale_orders.code ";
				query += "AND sale_orders.sale_order_id = '"+EscapeSql(soId)+"'" ;
				DataHelper.Query(query);
				// The copy is needed because each later DataHelper.Query replaces
				// DataHelper.DataTable. Without it, the inner stock query would overwrite the
				// lines being iterated.
				DataTable lines = DataHelper.DataTable.Copy();
				foreach(DataRow dr in lines.Rows)
				{
					// Matches stock lines in that warehouse for the same product and port that are
					// reserved for this order through so_id_separating.
					query = "SELECT stockln_id,quantity FROM stock_lines WHERE wrhs_id = '"+EscapeSql(wrhsId)+"' ";
					query += "AND product_id = '"+EscapeSql(dr["product_id"].ToString())+"' AND so_id_separating = '"+EscapeSql(soId)+"' AND " ;
					query += "in_port_id = '"+EscapeSql(dr["in_port_id"].ToString())+"' AND "; 
					// A NULL import_doc_code needs IS NULL, because an equality test against NULL
					// never matches.
					if (dr["import_doc_code"] is DBNull)
					{
						query+="import_doc_code IS NULL";
					}
					else
						query+="import_doc_code = '"+EscapeSql(dr["import_doc_code"].ToString())+"'";
				
					
					DataHelper.Query(query);
					DataTable stock = DataHelper.DataTable.Copy();
					// Consumes qty_invoiced across the matching stock lines in the order the query
					// returns them. For example, with 5 invoiced and stock lines of 3 and 4, the
					// first line is marked deleted (2 left). The second is reduced to 2, set to
					// status '9' and released from the order.
					double remaining = Convert.ToDouble(dr["qty_invoiced"]);
					foreach(DataRow stk in stock.Rows)
					{
						// Stops once the invoiced quantity is covered, so later stock lines stay
						// untouched.
						if(remaining <= 0)
							break;
						if(remaining>=Convert.ToDouble(stk["quantity"]))
						{
							query = "UPDATE stock_lines SET deleted = '1' WHERE stockln_id = '"+EscapeSql(stk["stockln_id"].ToString())+"'";
							DataHelper.Update(query);
							remaining -= Convert.ToDouble(stk["quantity"]);
						}
						else
						{
							// Subtracts only the remainder. The invariant culture keeps a decimal
							// point in the number whatever the current culture is.
							query = "UPDATE stock_lines SET quantity = quantity - '"+remaining.ToString(CultureInfo.InvariantCulture)+"', ";
							query += "prod_status_id = '9', so_id_separating = NULL ";
							query += "WHERE stockln_id = '"+EscapeSql(stk["stockln_id"].ToString())+"'";
							DataHelper.Update(query);
							remaining = 0;
						}
					}
				}
				return true;
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Runs updateSOQtyInvoiced for the order; the next method does the same with
		/// updateSOQtyPending.
		/// </summary>
		public bool UpdateSOQtyInvoiced(string SOid)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@sale_order_id@", SOid, "True");
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updateSOQtyInvoiced", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		public bool UpdateSOQtyPending(string SOid)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@sale_order_id@", SOid, "True");
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updateSOQtyPending", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Loads one invoice into the properties and returns false when no row exists or any
		/// conversion throws. Integer columns are converted through their string form. A NULL there
		/// becomes "" and makes Convert.ToInt32 throw, which can leave the properties partly filled
		/// before the method returns false.
		/// </summary>
		public bool LoadSaleInvoice(int saleInvoiceID)
        {
            try
            {
                DataHelper.Query("SELECT * FROM sale_invoices WHERE sale_invoice_id = '"+saleInvoiceID+"'");
                

                // Only the first row is read; sale_invoice_id is expected to select one invoice.
                if(DataHelper.Next())
                {
                    OrderSale				= DataHelper.FieldValue("invoice_doc_code").ToString();
                    CurrencyId				= DataHelper.FieldValue("currency_id").ToString();
                    CustomerID				= Convert.ToInt32(DataHelper.FieldValue("customer_id").ToString());
                    CustomerName			= DataHelper.FieldValue("customer_name").ToString();
                    CustomerAddress			= DataHelper.FieldValue("customer_address").ToString();
					CustomerLegalCode		= DataHelper.FieldValue("customer_legal_code").ToString();
					// The three nullable columns are checked against DBNull so that a NULL leaves
					// the existing value instead of failing the conversion.
					if(DataHelper.FieldValue("credit_days") != DBNull.Value)
						CreditDays				= Convert.ToInt32(DataHelper.FieldValue("credit_days"));
					if(DataHelper.FieldValue("exchange_rate") != DBNull.Value)
						ExchangeRate                = Convert.ToDouble(DataHelper.FieldValue("exchange_rate"));
					Code					= DataHelper.FieldValue("code").ToString();
					Type					= Convert.ToInt32(DataHelper.FieldValue("type").ToString());
					WrhsID					= Convert.ToInt32(DataHelper.FieldValue("wrhs_id").ToString());
					Status					= Convert.ToInt32(DataHelper.FieldValue("status").ToString());
					TrnprtID				= Convert.ToInt32(DataHelper.FieldValue("trnprt_id").ToString());
					Remark					= DataHelper.FieldValue("remark").ToString();
					SeekedBy				= Convert.ToInt32(DataHelper.FieldValue("seeker_id").ToString());
					PackedBy				= Convert.ToInt32(DataHelper.FieldValue("packer_id").ToString());
					InvoicedBy				= Convert.ToInt32(DataHelper.FieldValue("invoicer_id").ToString());
					CancellationMotiveId	= DataHelper.FieldValue("cancellation_motive_id").ToString();
					CancellationMotive		= DataHelper.FieldValue("cancellation_motive").ToString();
                    CustomerReference = DataHelper.FieldValue("customer_reference").ToString();
					if(DataHelper.FieldValue("date_invoiced") != DBNull.Value)
						DateInvoiced			= Convert.ToDateTime(DataHelper.FieldValue("date_invoiced"));
                    return true;
                }
                else
                    return false;
            }
            catch (Exception e) 
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }

		/// <summary>
		/// Fetches the lines of one invoice; the method after it uses the same parameter for the
		/// searchInvoiceLinesTotals command.
		/// </summary>
		public bool SearchInvoiceLines(string invoiceID)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@sale_invoice_id@", invoiceID, "True");
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchInvoiceLines", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		public bool SearchInvoiceLinesTotals(string invoiceID)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@sale_invoice_id@", invoiceID, "True");
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchInvoiceLinesTotals", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		public bool CalculateInvoiceReturn(string inOrderCode)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@in_order_code@", inOrderCode, "True");
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchInvoiceLinesTotals", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Both report searches take the caller's parameter table as is.
		/// </summary>
		public bool SearchInvoicesReport(Hashtable prms)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchInvoicesReport", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		public bool SearchInvoicesTotalsReport(Hashtable prms)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchInvoicesTotalsReport", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Returns -1 when no invoice has the code, because QueryScalar's null result throws on
		/// ToString, or when the id cannot be converted.
		/// </summary>
		public int GetIDByCode(string code)
		{
			try
			{
				return Convert.ToInt32(DataHelper.QueryScalar( "SELECT sale_invoice_id FROM sale_invoices WHERE code = '"+EscapeSql(code)+"'" ).ToString());
			} 
			catch(Exception ex)
			{
				ex.ToString();
				return -1;
			}
		}

		/// <summary>
		/// Returns "" when the lookup throws, including when no invoice has this id.
		/// </summary>
		public string GetCodeByID(int id)
		{
			try
			{
				return DataHelper.QueryScalar("SELECT code FROM sale_invoices WHERE sale_invoice_id ="+id).ToString();
			}
			catch(Exception ex)
			{
				ex.ToString();
				return "";
			}
		}

        /// <summary>
        /// The caller's table supplies the parameters for the cancelInvoice command. CanCancel can
        /// be used to check the invoice first.
        /// </summary>
        public bool CancelInvoice(Hashtable prms)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("cancelInvoice", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Returns "-1" for an empty or "-1" order id and when no series matches. Only the first
		/// matching series is used. This method has no catch, so database errors reach the caller.
		/// </summary>
		public string GetSaleInvoiceSerie(string saleOrderId)
		{
			string invoiceSerieId = "-1";
			if(saleOrderId != "" && saleOrderId != "-1")
			{
				string query;
				query = "SELECT a.invoice_serie_id ";
				query += "FROM sale_invoice_series a,sale_orders b,payment_rule_type c,sale_order_type d ";
				query += "WHERE a.payment_rule_type = b.payment_rule AND b.payment_rule = c.payment_rule_type_id ";
				// The series is chosen by the order's payment rule and by an order type equal to
				// the series' sale_order_type.
				query += "AND d.sale_order_type_id = b.type AND d.sale_order_type_id in (a.sale_order_type) ";
				query += "AND b.sale_order_id = '"+EscapeSql(saleOrderId)+"'";

				DataHelper.Query(query);
				if(DataHelper.Next())
				{
					invoiceSerieId = DataHelper.FieldValue("invoice_serie_id").ToString();
				}
			}
			return invoiceSerieId;
		}

		/// <summary>
		/// Uses the same "-1" sentinel as GetSaleInvoiceSerie for empty input or no match.
		/// </summary>
		public string GetSaleInvoiceTypeName(string saleOrderId)
		{
			string name = "-1";
			if(saleOrderId != "" && saleOrderId != "-1")
			{
				string query;
				query = "SELECT a.name FROM sale_order_type a ";
				query += "INNER JOIN sale_orders b ON (a.sale_order_type_id = b.type) ";
				query += "WHERE sale_order_id = '"+EscapeSql(saleOrderId)+"'";

				DataHelper.Query(query);
				if(DataHelper.Next())
				{
					name = DataHelper.FieldValue("name").ToString();
				}
			}
			return name;
		}

        /// <summary>
        /// Returns "" when the lookup throws, including when the order id is unknown.
        /// </summary>
        public string GetSaleOrderCode(string saleOrderId)
        {
            try
            {
                return DataHelper.QueryScalar("SELECT code FROM sale_orders WHERE sale_order_id = '" + EscapeSql(saleOrderId) + "'").ToString();
            }
			catch(Exception ex)
			{
				ex.ToString();
				return "";
			}
		}

		/// <summary>
		/// Accepts the result of GetSaleInvoiceSerie directly and skips the query for its "-1"
		/// sentinel. It returns "" for that case, when no series matches and when anything throws.
		/// </summary>
		public string GetPrintingFile(string invoiceSerieId)
		{
			string printingFile = "";
			try
			{
				if(invoiceSerieId != "" && invoiceSerieId != "-1")
				{
					string query;
					query = "SELECT printing_theme FROM sale_invoice_series WHERE invoice_serie_id = '"+EscapeSql(invoiceSerieId)+"'";
					DataHelper.Query(query);
					if(DataHelper.Next())
					{
						printingFile = DataHelper.FieldValue("printing_theme").ToString();
					}
				}
				return printingFile;
			}
			catch
			{
				return "";
			}
		}

		#region Last invoice operations
		/// <summary>
		/// Collapses several invoices into invoiceId. Their summed totals are written onto
		/// invoiceId, then every other listed invoice has its money and quantity totals set to zero
		/// and its line count recounted. It returns true in every path that does not throw, and
		/// exceptions are not caught here.
		/// </summary>
		public bool UpdateLastInvoiceTotals(System.Collections.ArrayList invoicesIds, string invoiceId, double exchangeRate)
		{
			string query = "";
			string allinvoicesids = "";
			string allinvoicesidsbutthislast = "";
			bool first = true;
			// Builds two quoted id lists. Every entry goes into the first. Entries after the first
			// go into the second only when they differ from invoiceId, while the first entry goes
			// into both without that check. For example, with [5,7,9] and invoiceId 9, the lists
			// are '5','7','9' and '5','7'.
			for(int c=0; c < invoicesIds.Count; c++)
			{
				if(first)
				{
					allinvoicesids = "'"+EscapeSql(invoicesIds[c].ToString())+"'";
					allinvoicesidsbutthislast = "'"+EscapeSql(invoicesIds[c].ToString())+"'";
					first = false;
				}
				else
				{
					if(invoicesIds[c].ToString() != invoiceId)
					{
						allinvoicesidsbutthislast += ",'"+EscapeSql(invoicesIds[c].ToString())+"'";
					}
					allinvoicesids += ",'"+EscapeSql(invoicesIds[c].ToString())+"'";
				}
			}
			query = "SELECT SUM(total_lines) AS total_lines,SUM(total_qty_saled) AS total_qty_saled,";
			query += "SUM(total_qty_invoiced) AS total_qty_invoiced,SUM(discount_amt) AS discount_amt,";
			query += "SUM(tax_amt) AS tax_amt,SUM(subtotal) AS subtotal,SUM(grand_total) AS grand_total ";
			query += "FROM sale_invoices WHERE sale_invoice_id IN ("+allinvoicesids+")";
            DataHelper.Query(query);
			if(DataHelper.Next())
			{
				Hashtable prms = new Hashtable();
				prms.Add("@sale_invoice_id@", invoiceId, "True");
				prms.Add("@total_lines@", DataHelper.FieldValue("total_lines").ToString(), "True");
				prms.Add("@total_qty_saled@", DataHelper.FieldValue("total_qty_saled").ToString(), "True");
				prms.Add("@total_qty_invoiced@", DataHelper.FieldValue("total_qty_invoiced").ToString(), "True");
				prms.Add("@discount_amt@", DataHelper.FieldValue("discount_amt").ToString(), "True");
				prms.Add("@tax_amt@", DataHelper.FieldValue("tax_amt").ToString(), "True");
				prms.Add("@subtotal@", DataHelper.FieldValue("subtotal"), "True");
				prms.Add("@grand_total@", DataHelper.FieldValue("grand_total").ToString(), "True");
				// The converted total is grand_total times exchangeRate. For example, 100 at a
				// rate of 17.5 gives 1750.
				double pesos = Convert.ToDouble(DataHelper.FieldValue("grand_total"))*exchangeRate;
				prms.Add("@total_pesos@", pesos, "True");
				// The other invoices are zeroed only after updateTotals succeeds, so a failed
				// update leaves every invoice unchanged.
				if(DataHelper.ExecuteCommand("updateTotals", prms))
				{
                    // total_lines is recounted from each invoice's own lines rather than zeroed.
                    // The statement runs through DataHelper.Query.
                    query = "UPDATE sale_invoices SET total_lines = (SELECT COUNT (sale_invoiceln_id) FROM sale_invoice_lines ";
					query += "WHERE sale_invoices.sale_invoice_id = sale_invoice_lines.sale_invoice_id),";
					query += "total_qty_saled = '0',total_qty_invoiced = '0',discount_amt = '0',tax_amt = '0',subtotal = '0',grand_total = '0',total_pesos = '0'";
					query += "WHERE sale_invoice_id IN ("+allinvoicesidsbutthislast+")";
					DataHelper.Query(query);
				}
			}
			return true;
		}
		#endregion
		
		/// <summary>
		/// Returns the invoice_code of the first inout of type '4' in the order's project that
		/// holds this product, considering only order lines not yet invoiced. Returns "" when none
		/// is found.
		/// </summary>
		public string GetImportDutyCode(string productId, string saleOrderId)
		{
			string code = "";
			string query = "SELECT a.invoice_code FROM inouts a ";
			query += "INNER JOIN inout_lines b ON (a.inout_id = b.inout_id AND a.inout_type = '4')";
			query += "INNER JOIN sale_orders c ON (a.project_id = c.project_id)";
			query += "INNER JOIN sale_order_lines d ON (c.sale_order_id = d.sale_order_id AND b.product_id = d.product_id)";
			query += "WHERE b.product_id = '"+EscapeSql(productId)+"' AND c.sale_order_id = '"+EscapeSql(saleOrderId)+"' AND d.is_invoiced = '0'";
			DataHelper.Query(query);
			if(DataHelper.Next())
			{
				code = DataHelper.FieldValue("invoice_code").ToString();
			}
			return code;
		}

		/// <summary>
		/// Uses the same joins and filters as GetImportDutyCode but returns in_port_id, with ""
		/// when nothing matches.
		/// </summary>
		public string GetPortId(string productId, string saleOrderId)
		{
			string portId = "";
			string query = "SELECT a.in_port_id FROM inouts a ";
			query += "INNER JOIN inout_lines b ON (a.inout_id = b.inout_id AND a.inout_type = '4')";
			query += "INNER JOIN sale_orders c ON (a.project_id = c.project_id)";
			query += "INNER JOIN sale_order_lines d ON (c.sale_order_id = d.sale_order_id AND b.product_id = d.product_id)";
			query += "WHERE b.product_id = '"+EscapeSql(productId)+"' AND c.sale_order_id = '"+EscapeSql(saleOrderId)+"' AND d.is_invoiced = '0'";
			DataHelper.Query(query);
			if(DataHelper.Next())
			{
				portId = DataHelper.FieldValue("in_port_id").ToString();
			}
			return portId;
		}

		/// <summary>
		/// Leaves the serial rows for one product of the order on DataHelper; GetSerials reads them
		/// from there.
		/// </summary>
		public bool GetSerialNumbers(string saleOrderId, string productId)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@sale_order_id@", saleOrderId, "True");
			prms.Add("@product_id@", productId, "True");
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("getSerialNumbers", prms);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Wraps the product's serial numbers into lines of at most serialCols characters, each
		/// serial followed by a comma. It returns a table with "ids" (comma-separated ids of the
		/// listed serials), "serials" (the text) and "lines" (the number of lines used).
		/// </summary>
		public Hashtable GetSerials(string saleOrderId, string productId, int serialCols)
		{
			Hashtable ht = new Hashtable();
			DataTable serials = new DataTable();
			string serialText = "";
			string serial = "";
			string ids = "";
			bool first = true;
			bool added = false;
			int charToEnd = serialCols; 
			int linesUsed = 1;
			if(GetSerialNumbers(saleOrderId, productId))
			{
				serials = DataHelper.DataTable;
			}
			if(serials.Rows.Count > 0)
			{
				// A first row with serial_id "-1" means no prefix is written. Otherwise the prefix
				// "Serial(es): " takes up room on the first line.
				if(serials.Rows[0]["serial_id"].ToString() != "-1")
				{
					serialText = "Serial(es): ";
					// For example, with serialCols 20 the 12-character prefix leaves 8 characters
					// on the first line.
					charToEnd = charToEnd - serialText.Length;
				}
			}
			for(int c=0; c < serials.Rows.Count; c++)
			{
				serial = serials.Rows[c]["serial_number"].ToString();
				added = false;
				// Serials reading "N/A" are skipped and their ids are left out of "ids".
				if(serial != "N/A")
				{
					// When a serial plus its comma exactly fills the line, it is written with
					// ",\n" and a new line starts.
					if((serial.Length+1) == charToEnd || (serial.Length+1) == charToEnd)
					{
						serialText += serial + ",\n";
						charToEnd = serialCols;
						linesUsed += 1;
						added = true;
					}
					else if((serial.Length+1) < charToEnd)
					{
						serialText += serial+",";
						charToEnd -= (serial.Length+1);
						added = true;
					}
					else if((serial.Length+1) > charToEnd && charToEnd < serialCols)
					{
						serialText += "\n";
						charToEnd = serialCols;
						c -= 1;
						linesUsed += 1;
					}
					else
					{
						serialText += serial + ",\n";
						charToEnd = serialCols;
						linesUsed += 1;
						added = true;
					}
					if(added)
					{
						if(first)
						{
							ids = serials.Rows[c]["serial_id"].ToString();
							first = false;
						}
						else
						{
							ids += ","+serials.Rows[c]["serial_id"].ToString();
						}
					}
				}
			}
			if(serialText.Length > 0)
			{
				// Drops the final character, which is the trailing comma or newline after the last
				// serial.
				serialText = serialText.Substring(0,serialText.Length - 1);
			}
			else
			{
				serialText = "";
				// With no text, no lines are counted, even though linesUsed started at 1.
				linesUsed = 0;
			}
			((System.Collections.Hashtable)ht).Add("ids", ids);
			((System.Collections.Hashtable)ht).Add("serials", serialText);
			((System.Collections.Hashtable)ht).Add("lines", linesUsed);
			return ht;
		}

		/// <summary>
		/// Collects the serial ids already stored on lines of invoices with this doc code, for the
		/// product and warehouse. The list starts with -1 so that "(-1)" stays a valid NOT IN list
		/// even when nothing is found.
		/// </summary>
		private string GetAlreadyInvoicedSerialIds(string invoiceDocCode, string productId, string warehouseId)
		{
			string ids = "(-1";
			string query = "SELECT DISTINCT a.serial_ids ";
			query += "FROM sale_invoice_lines a ";
			query += "INNER JOIN sale_invoices b ON (a.sale_invoice_id = b.sale_invoice_id) ";
			query += "INNER JOIN projects c ON (b.invoice_doc_code = c.name) ";
			query += "LEFT JOIN inouts d ON (c.project_id = d.project_id) ";
			query += "LEFT JOIN inout_lines e ON (d.inout_id = e.inout_id AND a.product_id = e.product_id)";
			query += "WHERE b.invoice_doc_code = '"+EscapeSql(invoiceDocCode)+"' AND e.product_id = '"+EscapeSql(productId)+"' AND d.wrhs_id = '"+EscapeSql(warehouseId)+"' AND a.serial_ids NOTNULL";
			DataHelper.Query(query);
			while(DataHelper.Next())
			{
				ids = AppendIntegerIds(ids, DataHelper.FieldValue("serial_ids").ToString());
			}
			ids += ")";
			return ids;
		}

		/// <summary>
		/// Merges the "ids" entries from tables shaped like the result of GetSerials into one
		/// "(-1,...)" list. Non-numeric parts are dropped by AppendIntegerIds.
		/// </summary>
		private string GetSelectedSerialsIninvoice(System.Collections.Hashtable htSerials)
		{
			string ids = "(-1";
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			foreach(string key in htSerials.Keys)
			{
				ht = (System.Collections.Hashtable)htSerials[key];
				ids = AppendIntegerIds(ids, ht["ids"].ToString());
			}
			ids += ")";
			return ids;
		}

		/// <summary>
		/// Finds stock serials of the product in the warehouse that no invoice with this doc code
		/// already carries, sorted by serial number. It returns whether at least one exists, and
		/// the rows stay on DataHelper.
		/// </summary>
		public bool GetSerialNumbersToAddToInvoice(string warehouseId, string saleOrderId, string productId, string invoiceDocCode, System.Collections.Hashtable htSerials)
		{
			string query = "SELECT '0' AS picked,a.serial_id,b.serial_number,a.loctn_id,c.code AS loctn_code FROM stock_lines a ";
			query += "INNER JOIN serial_numbers b ON (a.serial_id = b.serial_id) ";
			query += "INNER JOIN wrhs_locations c ON (a.loctn_id = wrhs_loctn_id) ";
			query += "WHERE a.product_id = '"+EscapeSql(productId)+"' AND a.wrhs_id = '"+EscapeSql(warehouseId)+"' ";
			// The NOT IN list is built by GetAlreadyInvoicedSerialIds, and its ids pass through
			// integer parsing before they are inserted.
			query += "AND b.serial_id NOT IN "+GetAlreadyInvoicedSerialIds(invoiceDocCode, productId, warehouseId)+" ";
			query += "ORDER BY b.serial_number";
			DataHelper.Query(query);
			if(DataHelper.Next())
			{
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Returns the latest rate whose update date is on or before the given date, for the source
		/// currency against currency_id '1', and returns 1 when no rate is found.
		/// </summary>
		public double GetExchangeRate(DateTime date, string sourceCurrencyId)
		{
			double exchangeRate = 1;
			string query = "SELECT a.exchange_rate FROM exchange_rates a ";
			query += "INNER JOIN currency b ON (a.currency_id = b.currency_id) ";
			// Both sides are yyyy/MM/dd text, which sorts in date order, so the string comparison
			// works as a date comparison that ignores the time of day.
			query += "WHERE a.source_currency_id = '"+EscapeSql(sourceCurrencyId)+"' AND b.currency_id = '1' AND '"+date.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture)+"' >= TO_CHAR(a.updated,'yyyy/MM/dd') ";
			query += "ORDER BY a.updated DESC LIMIT 1 ";
			DataHelper.Query(query);
			if(DataHelper.Next())
			{
				exchangeRate = Convert.ToDouble(DataHelper.FieldValue("exchange_rate"));
			}
			return exchangeRate;
		}
	}
}
