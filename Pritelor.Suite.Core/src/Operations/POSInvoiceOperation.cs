/*
 * Reads and updates sale invoices linked to sale orders, and holds the header fields of one sale
 * invoice. Most methods call LoadSqlTemplate, then pass a command name and a Hashtable of
 * parameters to DataHelper.ExecuteCommand, turning a thrown exception into false. A few build SQL
 * text directly. They link invoices to orders through sale_invoices.invoice_doc_code =
 * sale_orders.code and quote text values with EscapeSql. LoadSaleInvoice is the only method here
 * that fills the instance fields; the other methods share state only through DataHelper.
 */
using System;
using System.Data;
using System.Collections;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations {
    /// <summary>
    /// The fields below are plain get/set pairs with no checks. LoadSaleInvoice fills them from one
    /// sale_invoices row, and also sets Code, Type and Status, which this class does not declare
    /// and which come from BaseEntity.
    /// </summary>
    public class POSInvoiceOperation : BaseEntity {

        #region accessors

        /// <summary>
        /// Filled from sale_invoices.invoice_doc_code, the column that the SQL in this class joins
        /// to sale_orders.code.
        /// </summary>
        private string orderSale;

        public string OrderSale {
            get { return orderSale; }
            set { orderSale = value; }
        }
        private int customerID;

        public int CustomerID {
            get { return customerID; }
            set { customerID = value; }
        }
        private string customerName;

        public string CustomerName {
            get { return customerName; }
            set { customerName = value; }
        }
        private string customerAddress;

        public string CustomerAddress {
            get { return customerAddress; }
            set { customerAddress = value; }
        }
        private string customerLegalCode;

        public string CustomerLegalCode {
            get { return customerLegalCode; }
            set { customerLegalCode = value; }
        }
        /// <summary>
        /// Filled from wrhs_id. DeleteStockFromSOInvoice reads the warehouse from the database, not
        /// from this field.
        /// </summary>
        private int wrhsID;
        public int WrhsID {
            get { return wrhsID; }
            set { wrhsID = value; }
        }

        private int trnprtID;
        public int TrnprtID {
            get { return trnprtID; }
            set { trnprtID = value; }
        }

        private string remark;
        public string Remark {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Filled from seeker_id. PackedBy and InvoicedBy come from packer_id and invoicer_id the
        /// same way, and a NULL in any of the three makes LoadSaleInvoice fail.
        /// </summary>
        private int seekedBy;
        public int SeekedBy {
            get { return seekedBy; }
            set { seekedBy = value; }
        }

        private int packedBy;
        public int PackedBy {
            get { return packedBy; }
            set { packedBy = value; }
        }

        private int invoicedBy;
        public int InvoicedBy {
            get { return invoicedBy; }
            set { invoicedBy = value; }
        }
        #endregion


        public POSInvoiceOperation() {
        }

        /// <summary>
        /// Doubles each single quote, so it's becomes it''s inside a quoted SQL literal, and null
        /// becomes an empty string. Every text value that this class puts between quotes in its
        /// inline SQL goes through here.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region SOInvoices
        /// <summary>
        /// Only ExecuteCommand sits inside the try. An exception from LoadSqlTemplate reaches the
        /// caller, while one from the command becomes false; the same holds for the other command
        /// wrappers in this class.
        /// </summary>
        public bool SearchSOInvoices(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchSOInvoices", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }
        }

        public bool SearchSOInvoiceLines(string SOid) {

            Next.Collections.Hashtable values = new Next.Collections.Hashtable();
            values.Add("@sale_order_id@", SOid, "True");

            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchSOInvoicesLines", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }
        }

        public bool SearchSODetailLines(string SOid) {

            Next.Collections.Hashtable values = new Next.Collections.Hashtable();
            values.Add("@sale_order_id@", SOid, "True");

            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("SearchSODetailLines", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }
        }

        public bool SearchSOTotalInvoiceLines(string invoiceId) {

            Next.Collections.Hashtable values = new Next.Collections.Hashtable();
            values.Add("@sale_invoice_id@", invoiceId, "True");

            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchSOTotalInvoicesLines", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs updateSOInvoicesTotals once for each invoice whose invoice_doc_code equals the code
        /// of sale order soId. It returns false at the first command that returns false or throws.
        /// Invoices already updated in earlier passes are not undone here. With no matching invoice
        /// the loop does nothing and the result is true.
        /// </summary>
        public bool UpdateSOInvoicesTotals(string soId) {
            string query = "SELECT sale_invoice_id FROM sale_invoices, sale_orders WHERE invoice_doc_code = sale_orders.code AND sale_orders.sale_order_id = '" + EscapeSql(soId) + "'";

            DataHelper.Query(query);
            // The ids are read from a copy, so the loop keeps its own rows while each pass runs
            // another command through DataHelper.
            DataTable dt = DataHelper.DataTable.Copy();
            foreach (DataRow invoice in dt.Rows) {
                Next.Collections.Hashtable values = new Next.Collections.Hashtable();
                values.Add("@sale_invoice_id@", invoice["sale_invoice_id"].ToString(), "True");

                LoadSqlTemplate();
                try {
                    if (!DataHelper.ExecuteCommand("updateSOInvoicesTotals", values))
                        return false;
                } catch (Exception ex) {
                    ex.ToString();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Gives back stock reserved for sale order soId. For each invoice line of the order's
        /// invoices, it removes the invoiced quantity from stock_lines rows that match the line and
        /// carry so_id_separating = soId. All steps share one try, so any exception returns false,
        /// and rows deleted or updated before it stay changed as far as this method goes.
        /// </summary>
        public bool DeleteStockFromSOInvoice(string soId) {
            try {
                string query = "SELECT DISTINCT sale_invoices.wrhs_id FROM sale_invoices, sale_orders WHERE invoice_doc_code = sale_orders.code AND sale_orders.sale_order_id = '" + EscapeSql(soId) + "'";
                // One warehouse id is taken through QueryScalar from the DISTINCT query and used
                // for every invoice line of the order.
                string wrhsId = DataHelper.QueryScalar(query).ToString();

                // Collects every invoice line across all invoices linked to the order, with the
                // columns needed to match stock rows.
                query = "SELECT product_id,qty_invoiced,in_port_id,import_doc_code FROM sale_invoice_lines, sale_invoices, sale_orders WHERE sale_invoice_lines.sale_invoice_id = sale_invoices.sale_invoice_id AND sale_invoices.invoice_doc_code = sale_orders.code AND sale_orders.sale_order_id = '" + EscapeSql(soId) + "'";

                DataHelper.Query(query);
                DataTable dt = DataHelper.DataTable.Copy();
                foreach (DataRow invoiceLine in dt.Rows) {
                    // A stock row must match warehouse, product, the order reservation and
                    // in_port_id. The text ends in AND so that the import_doc_code test below
                    // completes the clause.
                    query = "SELECT stockln_id,quantity FROM stock_lines WHERE wrhs_id = '" + EscapeSql(wrhsId)
                    + "' AND product_id = '" + EscapeSql(invoiceLine["product_id"].ToString()) + "' AND so_id_separating = '" + EscapeSql(soId) + "' AND in_port_id = '" + EscapeSql(invoiceLine["in_port_id"].ToString()) + "' AND ";

                    // A NULL import_doc_code needs IS NULL, because in SQL a comparison with =
                    // NULL matches no row.
                    if (invoiceLine["import_doc_code"] is DBNull)
                        query += "import_doc_code IS NULL";
                    else
                        query += "import_doc_code = '" + EscapeSql(invoiceLine["import_doc_code"].ToString()) + "'";

                    DataHelper.Query(query);
                    DataTable stockLines = DataHelper.DataTable.Copy();
                    // Quantity still to remove for this line. A value of 0 or less removes
                    // nothing, because the loop breaks before touching any row.
                    double remaining = Convert.ToDouble(invoiceLine["qty_invoiced"]);
                    // Rows are used in the order the query returns them, and it has no ORDER BY.
                    // For example, 5 invoiced over rows holding 3 and 4 deletes the first, leaving
                    // 2, then lowers the second to 2. If the rows hold less than the invoiced
                    // quantity, all are deleted and the rest is not carried anywhere.
                    foreach (DataRow stockLine in stockLines.Rows) {
                        if (remaining <= 0)
                            break;
                        // If the invoiced quantity still to take covers the stock line, the row is
                        // deleted; otherwise the quantity is reduced, prod_status_id is set to 9 and the
                        // reservation is cleared. For example, 5 invoiced against 3 in stock
                        // deletes the row, while 2 against 3 leaves 1.
                        double stockQty = Convert.ToDouble(stockLine["quantity"]);
                        if (remaining >= stockQty) {
                            query = "DELETE FROM stock_lines WHERE stockln_id = '" + stockLine["stockln_id"] + "'";
                            DataHelper.Update(query);
                            remaining -= stockQty;
                        } else {
                            query = "UPDATE stock_lines SET quantity = quantity - '" + remaining.ToString() + "', prod_status_id = '" + 9.ToString() + "', so_id_separating = NULL WHERE stockln_id = '" + stockLine["stockln_id"] + "'";
                            DataHelper.Update(query);
                            remaining = 0;
                        }
                    }
                }
                return true;
            } catch {
                return false;
            }
        }

        public bool UpdateSOQtyInvoiced(string SOid) {
            Next.Collections.Hashtable values = new Next.Collections.Hashtable();
            values.Add("@sale_order_id@", SOid, "True");

            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("updateSOQtyInvoiced", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }
        }

        public bool UpdateSOQtyPending(string SOid) {
            Next.Collections.Hashtable values = new Next.Collections.Hashtable();
            values.Add("@sale_order_id@", SOid, "True");

            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("updateSOQtyPending", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Returns false when no row matches or when any step throws, and writes the exception to
        /// the console. Fields are assigned one after another. A failure part way leaves earlier
        /// fields set and later ones unchanged: a NULL integer column becomes an empty string, and
        /// Convert.ToInt32 rejects it.
        /// </summary>
        public bool LoadSaleInvoice(int saleInvoiceID) {
            try {
                DataHelper.Query("SELECT * FROM sale_invoices WHERE sale_invoice_id = '" + saleInvoiceID + "'");
                if (DataHelper.Next()) {
                    OrderSale = DataHelper.FieldValue("invoice_doc_code").ToString();
                    CustomerID = Convert.ToInt32(DataHelper.FieldValue("customer_id").ToString());
                    CustomerName = DataHelper.FieldValue("customer_name").ToString();
                    CustomerAddress = DataHelper.FieldValue("customer_address").ToString();
                    CustomerLegalCode = DataHelper.FieldValue("customer_legal_code").ToString();
                    Code = DataHelper.FieldValue("code").ToString();
                    // Type and Status are parsed from text like the other integer columns, so a
                    // non-numeric value throws and ends the load.
                    Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
                    WrhsID = Convert.ToInt32(DataHelper.FieldValue("wrhs_id").ToString());
                    Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
                    TrnprtID = Convert.ToInt32(DataHelper.FieldValue("trnprt_id").ToString());
                    Remark = DataHelper.FieldValue("remark").ToString();
                    SeekedBy = Convert.ToInt32(DataHelper.FieldValue("seeker_id").ToString());
                    PackedBy = Convert.ToInt32(DataHelper.FieldValue("packer_id").ToString());
                    InvoicedBy = Convert.ToInt32(DataHelper.FieldValue("invoicer_id").ToString());
                    return true;
                } else
                    return false;

            } catch (Exception ex) {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchInvoiceLines(string invoiceID) {

            Next.Collections.Hashtable values = new Next.Collections.Hashtable();
            values.Add("@sale_invoice_id@", invoiceID, "True");

            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchInvoiceLines", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }
        }

        public bool SearchInvoiceLinesTotals(string invoiceID) {

            Next.Collections.Hashtable values = new Next.Collections.Hashtable();
            values.Add("@sale_invoice_id@", invoiceID, "True");

            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchInvoiceLinesTotals", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Returns the invoice id for a code, or -1 when the query or the conversion throws, for
        /// example when the scalar is not a number.
        /// </summary>
        public int GetIDByCode(string code) {

            try {
                return Convert.ToInt32(DataHelper.QueryScalar("SELECT sale_invoice_id FROM sale_invoices WHERE code = '" + EscapeSql(code) + "'").ToString());
            } catch (Exception ex) {
                ex.ToString();
                return -1;
            }
        }

        /// <summary>
        /// The reverse of GetIDByCode. The int id is appended without quotes, and any exception
        /// gives an empty string.
        /// </summary>
        public string GetCodeByID(int id) {

            try {
                return DataHelper.QueryScalar("SELECT code FROM sale_invoices WHERE sale_invoice_id =" + id).ToString();
            } catch (Exception ex) {
                ex.ToString();
                return "";
            }
        }
        #endregion

        #region DesignReportForm
        /// <summary>
        /// Each method in this region takes a parameter Hashtable built by the caller and runs one
        /// command, covering searches as well as inserts and updates of invoices and sale orders.
        /// </summary>
        public bool SearchSaleInvoices(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchSaleInvoices", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }

        }

        public bool SearchLinesComments(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchLinesComments", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }

        }

        public bool SearchSaleInvoiceLines(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchSaleInvoiceLines", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }

        }

        public bool SearchSaleOrders(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchSaleOrders", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }

        }

        public bool SearchRangeOfSaleOrders(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchRangeOfSaleOrders", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }

        }

        public bool SearchRangeOfSaleOrdersTotals(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchRangeOfSaleOrdersTotals", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }

        }

        public bool SearchComisionOrderInvoices(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchComisionOrderInvoices", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }

        }

        public bool SearchSaleOrdersLines(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchSaleOrdersLines", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }

        }

        /// <summary>
        /// InsertInvoiceLines and InsertInvoice run separate commands. This class sets no order
        /// between them, and a failure of one does not affect the other here.
        /// </summary>
        public bool InsertInvoiceLines(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("insertInvoiceLines", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }

        }

        public bool UpdateSaleOrder(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("updateSaleOrder", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }

        }

        public bool UpdateSaleOrderLine(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("updateSaleOrderLine", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }

        }

        public bool InsertInvoice(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("insertInvoice", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }

        }
        #endregion

        /// <summary>
        /// Sits outside both regions but follows the same pattern for updateStatusInvoice: false
        /// for a failed command or a caught exception.
        /// </summary>
        public bool UpdateStatusInvoice(Next.Collections.Hashtable values) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("updateStatusInvoice", values);
            } catch (Exception ex) {
                ex.ToString();
                return false;
            }
        }
    }
}
