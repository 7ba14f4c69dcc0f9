/*
 * Handles sale orders over the inherited DataHelper: template-based reads and writes of orders and
 * their lines, stock reservation and release, backorder creation and a scheduled release job. Most
 * methods call LoadSqlTemplate, then run a named command; they leave result rows in DataHelper for
 * the caller and record failures in DataHelper.exception, while the rest build SQL text directly.
 * AddBackOrder chains cloning, line edits and totals recalculation inside one Begin/Commit on the
 * shared DataHelper, rolling back if any step fails. ChangeSOStockLineStatus, ReleaseSO and
 * ReleaseSOStockLines keep sale_order_lines quantities in step with stock_lines through one
 * StockLineOperation. ReleaseSaleOrders builds its own connection from AppLoader.xml and releases
 * orders picked by a configured hour interval.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next;
using System.Security;
using Document = Pritelor.Suite.Core.Documents.SaleOrder;
using SaleOrderLine = Pritelor.Suite.Core.Documents.SaleOrderLine;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using System.Xml;
using Pritelor.Suite.Notifiers;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// DataHelper and LoadSqlTemplate come from BaseEntity; every query here goes through that one
    /// DataHelper, so anything a caller set on it (connection, open Begin) applies to all methods.
    /// </summary>
    public class SaleOrderOperation : BaseEntity
    {
        private int saleOrderId = 0;
        private string localCode = "";
        public int SaleOrderID
        {
            get { return saleOrderId; }
        }
        public string LocalCode
        {
            get { return localCode; }
        }
        /// <summary>
        /// One shared instance; each method that uses it first assigns it this object's current
        /// DataHelper, so its stock updates run on the same connection as the order updates.
        /// </summary>
        private StockLineOperation stockLineOp = new StockLineOperation();
        public SaleOrderOperation()
        { }

        /*
         * novedades
         * fecha:18/01/2007
         * motivo:backorder
         * */
        #region bakorder
        public bool GeneratesBackOrder(int SaleOrderID)
        {
            // True only when CountPendingItems reports at least one pending item; since that
            // method returns 0 on errors, a failed query also reads as no backorder.
            if (CountPendingItems(SaleOrderID) > 0) return true;
            else return false;
        }

        /// <summary>
        /// Reads pending_items from the first row of the countPendingItems result; no row gives 0,
        /// and any exception gives 0 after being stored in DataHelper.exception.
        /// </summary>
        public int CountPendingItems(int SaleOrderID)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@sale_order_id@", SaleOrderID, "True");
            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("countPendingItems", prms);
                if (DataHelper.Next())
                {
                    return Convert.ToInt32(DataHelper.FieldValue("pending_items").ToString());
                }
                else
                    return 0;
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return 0;
            }
        }

        /// <summary>
        /// Runs in one transaction and in this order: clone the order, erase lines from the clone
        /// with qty_pending_max 0, rewrite the clone's lines, then its header, and record it
        /// through addSaleBackOrders. After that it erases lines from the original with
        /// qty_saled_max 0 and recalculates the original's totals. Each false result is turned into
        /// an exception so the single catch rolls back everything, and Commit runs only after every
        /// step has returned true.
        /// </summary>
        public bool AddBackOrder(int SaleOrderID, bool backorderAtSaleOrder)
        {
            // Begin comes before the clone so the sequence read and all inserts, edits and deletes
            // below fall inside the same Begin/Rollback/Commit span.
            DataHelper.Begin();
            try
            {
                Document soEntity = new Document();
                SaleOrderLine soLine = new SaleOrderLine();
                Hashtable prms = new Hashtable();

                // Both entity helpers get this DataHelper so their commands run within the
                // transaction opened above rather than on a separate helper.
                soEntity.DataHelper = DataHelper;
                soLine.DataHelper = DataHelper;

                int newSaleOrderID = -1;
                newSaleOrderID = CloneSaleOrder(SaleOrderID);

                // CloneSaleOrder returns -1 when either the header or the line clone failed;
                // throwing sends control to the rollback, which also undoes a header already
                // cloned.
                if (newSaleOrderID == -1)
                {
                    throw new Exception();
                }

                prms.Add("@sale_order_id@", newSaleOrderID, "True");
                prms.Add("@qty_pending_max@", "0", "True");

                if (!soLine.EraseLines(prms)) throw new Exception();
                // A fresh table keeps the clone's erase parameters from leaking into the later
                // erase on the original order.
                prms = new Hashtable();
                // The clone's lines are rewritten first, then its header is renamed and
                // recalculated, and only then is it registered with addSaleBackOrders.
                if (!UpdateSaleOrderLinesForBackOrder(newSaleOrderID, backorderAtSaleOrder)) throw new Exception();
                if (!UpdateSaleOrderForBackOrder(newSaleOrderID, SaleOrderID)) throw new Exception();
                if (!AddSaleBackOrders(newSaleOrderID)) throw new Exception();

                // The original order is trimmed only after the backorder exists, and its totals
                // are recalculated after the erase so they cover just the remaining lines.
                prms.Add("@sale_order_id@", SaleOrderID, "True");
                prms.Add("@qty_saled_max@", "0", "True");
                if (!soLine.EraseLines(prms)) throw new Exception();
                prms = new Hashtable();
                if (!soEntity.ReCalculateSaleOrderTotals(SaleOrderID)) throw new Exception();
            }
            catch
            {
                // The bare catch covers both the exceptions thrown above for false results and
                // real errors from any step, so no partial backorder is committed.
                DataHelper.Rollback();
                return false;
            }
            DataHelper.Commit();

            return true;
        }

        /* Fecha: 19/06/2007
         * Motivo: Insertar los registros del backorders.
        */

        bool AddSaleBackOrders(int SaleOrderID)
        {
            // Runs addSaleBackOrders for the new backorder id; an exception is kept in
            // DataHelper.exception, and the false return makes AddBackOrder roll back.
            Hashtable prms = new Hashtable();
            prms.Add("@sale_order_id@", SaleOrderID, "True");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("addSaleBackOrders", prms);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        #endregion

        /* Fecha: 26/06/2007
         * Motivo: Realizar el envio de productos a inventario o Productos a la espera
         * */
        #region add monthly sales
        private void AddMonthlySaleProduct(Hashtable parameters, string FieldValue, int SalePchType)
        {
            // spOperation shares this DataHelper, so its increments run on the same connection as
            // the line query they are called from.
            SalePurchaseOperation spOperation = new SalePurchaseOperation();
            spOperation.DataHelper = DataHelper;
            // Rows from selectLoadSaleOrderLines are walked with DataHelper.Next; only lines whose
            // FieldValue column is above zero are passed on, with their product_id, that quantity
            // and the SalePchType code unchanged. If the select fails, nothing is posted.
            if (SelectLoadSaleOrderLines(parameters))
            {
                while (DataHelper.Next())
                {
                    if (Convert.ToDecimal(DataHelper.FieldValue(FieldValue).ToString()) > 0)
                    {
                        spOperation.IncrementSalesAndPurchases(DataHelper.FieldValue("product_id").ToString(), Convert.ToDouble(DataHelper.FieldValue(FieldValue).ToString()), SalePchType);
                    }
                }
            }

        }

        /// <summary>
        /// Cash and Prepaid both post qty_saled with type 0, Credit posts it with type 1, and any
        /// other payment rule posts no sold quantity. qty_pending is posted with type 2 for every
        /// order. Example: a Credit order whose line has 3 sold and 2 pending calls
        /// IncrementSalesAndPurchases with 3 and type 1, then with 2 and type 2. An exception stops
        /// the remaining passes and never reaches the caller.
        /// </summary>
        public void AddMonthlySales(int SaleOrderID, int PaymentRuleType)
        {
            try
            {
                Hashtable parameters = new Hashtable();
                parameters.Add("@sale_order_id@", SaleOrderID, "true");

                if (PaymentRuleType == (int)Catalogs.PaymentRuleType.Cash)
                {
                    AddMonthlySaleProduct(parameters, "qty_saled", 0);
                }
                if (PaymentRuleType == (int)Catalogs.PaymentRuleType.Prepaid)
                {
                    AddMonthlySaleProduct(parameters, "qty_saled", 0);
                }
                if (PaymentRuleType == (int)Catalogs.PaymentRuleType.Credit)
                {
                    AddMonthlySaleProduct(parameters, "qty_saled", 1);
                }
                AddMonthlySaleProduct(parameters, "qty_pending", 2);
            }
            catch
            {
            }
        }

        #endregion

        #region SQLTemplate Methods
        int GetNextSaleOrderID()
        {
            // Takes the next value of the sq_sale_orders sequence; the id is drawn before any
            // cloned row exists.
            return Convert.ToInt32(DataHelper.QueryScalar("SELECT NEXTVAL('sq_sale_orders')").ToString());
        }

        /**
         * Fecha: 19/06/2007
         * Motivo: Actualizar la cabecera de la orden de venta clonada para el backorder
        */

        bool UpdateSaleOrderForBackOrder(int SaleOrderID, int OldSaleOrderID)
        {
            Document soEntity = new Document();
            Hashtable prms = new Hashtable();
            SaleOrderLine soLine = new SaleOrderLine();
            soEntity.DataHelper = DataHelper;
            soLine.DataHelper = DataHelper;
            string current_date = "";
            string new_code = "";

            // The date comes from the database's CURRENT_DATE, not the local clock, and is
            // formatted as yyMMdd.
            current_date = DateTime.Parse(DataHelper.QueryScalar("select CURRENT_DATE").ToString()).ToString("yyMMdd");

            // Example: new order 120 cloned from order 87 gets the code BO-<yyMMdd>-120-87, so
            // both the backorder id and its source id appear in the code.
            new_code = "BO-" + current_date + "-" + SaleOrderID + "-" + OldSaleOrderID;

            soEntity.DataHelper = DataHelper;
            // The clone's header gets a zero sales_balance, the new code and status 10 through
            // EditSaleOrder.
            prms.Add("@sale_order_id@", SaleOrderID, "True");
            prms.Add("@sales_balance@", "0", "True");
            prms.Add("@code@", new_code, "True");
            prms.Add("@status@", 10, "True");
            if (!soEntity.EditSaleOrder(prms)) return false;
            prms = new Hashtable();
            soEntity.DataHelper = DataHelper;
            prms.Add("@sale_order_id@", SaleOrderID, "True");
            // Totals are recalculated only after the header edit succeeded; either failure returns
            // false, which AddBackOrder turns into a rollback.
            if (!soEntity.ReCalculateSaleOrderTotalsForBackOrder(SaleOrderID)) return false;
            prms = new Hashtable();
            return true;
        }

        /**
         * Fecha: 19/06/2007
         * Motivo: update de la tabla sale_order_lines para que queden las verdaderas cantidades de la venta 
        */
        bool UpdateSaleOrderLinesForBackOrder(int SaleOrderID, bool backorderAtSaleOrder)
        {
            Hashtable prms = new Hashtable();
            SaleOrderLine soLine = new SaleOrderLine();
            soLine.DataHelper = DataHelper;
            // The qty_pending values are the column name passed with the flag "False", unlike the
            // numeric zeros passed with "True". With backorderAtSaleOrder, qty_saled becomes 0 and
            // qty_ordered takes the pending amount; otherwise both take the pending amount.
            if (backorderAtSaleOrder == true)
            {
                prms.Add("@qty_saled@", "0", "True");
                prms.Add("@qty_ordered@", "qty_pending", "False");
            }
            else
            {
                prms.Add("@qty_saled@", "qty_pending", "False");
                prms.Add("@qty_ordered@", "qty_pending", "False");
            }
            // Reserved, invoiced, discount, tax and line totals are cleared for the clone's lines
            // before ReCalculateSaleOrderLinesForBackOrder runs on them.
            prms.Add("@p_sale_order_id@", SaleOrderID, "True");
            prms.Add("@qty_reserved@", "0", "True");
            prms.Add("@qty_invoiced@", "0", "True");
            prms.Add("@discount_amt@", "0", "True");
            prms.Add("@tax_amt@", "0", "True");
            prms.Add("@total_line@", "0", "True");

            if (!soLine.EditSaleOrderLines(prms)) return false;
            prms = new Hashtable();
            prms.Add("@sale_order_id@", SaleOrderID, "True");
            return soLine.ReCalculateSaleOrderLinesForBackOrder(prms);
        }

        public int CloneSaleOrder(int SaleOrderID)
        {
            Hashtable prms = new Hashtable();
            // The new id is fetched first so both clone commands can receive it in the same
            // Hashtable as the source id.
            int SOID = GetNextSaleOrderID();
            prms.Add("@sale_order_id@", SaleOrderID, "True");
            prms.Add("@new_sale_order_id@", SOID, "True");
            // Lines are cloned only after the header clone succeeded. Either failure returns -1,
            // and a header cloned before a failed line clone stays unless the caller rolls back.
            if (CloneSaleOrderHeader(prms))
            {
                if (CloneSaleOrderLines(prms))
                {
                    return SOID;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return -1;
            }
        }
        bool CloneSaleOrderHeader(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("cloneSaleOrderHeader", parameters);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        bool CloneSaleOrderLines(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("cloneSaleOrderLines", parameters);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Same pattern as the other template wrappers: load templates, run the named command,
        /// leave the rows in DataHelper for the caller, and on an exception store it in
        /// DataHelper.exception and return false.
        /// </summary>
        public bool SelectLoadSaleOrder(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectLoadSaleOrder", parameters);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        /// <summary>
        /// AddMonthlySaleProduct reads these rows through DataHelper.Next right after this call.
        /// </summary>
        public bool SelectLoadSaleOrderLines(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectLoadSaleOrderLines", parameters);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        public bool SelectLoadSaleOrderLine(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectLoadSaleOrderLine", parameters);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        public bool SelectLoadSaleOrderNotes(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectLoadSaleOrderNotes", parameters);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        public bool SearchSaleOrders(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSaleOrders", parameters);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        public bool SearchSaleOrderLines(int soID, bool allProducts, bool showPackages)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@sale_order_id@", soID, "False");
            // show_packages carries SQL text for the template: empty when packages are shown,
            // otherwise a condition that drops rows with product_id -1.
            if (showPackages)
                prms.Add("@show_packages@", "", "False");
            else
                prms.Add("@show_packages@", "AND a.product_id != '-1'", "False");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSaleOrderLines", prms);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        public bool SearchDetSaleOrderLines(int soID)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@sale_order_id@", soID, "False");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchDetSaleOrderLines", prms);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        public bool SearchSaleOrderCharges(int soID)
        {

            Hashtable prms = new Hashtable();
            prms.Add("@sale_order_id@", soID, "False");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSaleOrderCharges", prms);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        public bool SearchSaleOrderDiscounts(int soID)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@sale_order_id@", soID, "False");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSaleOrderDiscounts", prms);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        public bool SearchSaleOrderPayments(int soID)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@sale_order_id@", soID, "False");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSaleOrderPayments", prms);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        public bool InsertSaleOrderLine(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertSaleOrderLine", parameters);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        public bool UpdateSaleOrderLine(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateSaleOrderLine", parameters);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        public bool DeleteSaleOrderLine(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteSaleOrderLine", parameters);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        public float GetAvailableProduct(int productID, int wrhsID, int SOID)
        {
            try
            {
                // Counts non-deleted stock with condition_id 0 in the given warehouse; COALESCE
                // makes an empty match return 0 instead of NULL.
                string consulta = "SELECT COALESCE(SUM (quantity),0) FROM stock_lines WHERE  deleted = '0' AND product_id = " + productID + " AND condition_id = 0  AND wrhs_id =" + wrhsID;

                // Both 0 and -1 mean no order, and then only prod_status_id 0 stock counts. For a
                // real order, stock already held for it through so_id_separating is added.
                // Example: 5 free units plus 3 held for order 42 give 8 when SOID is 42 and 5 when
                // SOID is 0.
                if (SOID != 0 && SOID != -1)
                {
                    consulta += " AND  (prod_status_id = 0 OR so_id_separating = " + SOID + ")";
                }
                else
                    consulta += " AND prod_status_id = 0";

                string qtyString = DataHelper.QueryScalar(consulta).ToString();

                if (qtyString != null)
                {
                    return Convert.ToSingle(qtyString);
                }
                else
                    return 0;
            }
            catch (Exception e)
            {
                e.ToString();
                return 0;
            }
        }

        public float GetFiscalAvailableProduct(int productID, int SOID)
        {
            try
            {
                // Only warehouses of type '1' and stock lines with an import_doc_code count. The
                // sum has no COALESCE, so when nothing matches the conversion below fails and the
                // catch returns 0.
                string consulta = "SELECT SUM (a.quantity) FROM stock_lines a INNER JOIN warehouses b ON (a.wrhs_id = b.wrhs_id) WHERE  a.deleted = '0' AND a.product_id  = " + productID + " AND a.condition_id = 0 AND b.type = '1' AND a.import_doc_code NOTNULL ";

                // Unlike GetAvailableProduct, a real order id counts only stock held for that
                // order, not free stock as well.
                if (SOID != 0 && SOID != -1)
                {
                    consulta += " AND a.so_id_separating = " + SOID + "";
                }
                else
                    consulta += " AND a.prod_status_id = 0";

                string qtyString = DataHelper.QueryScalar(consulta).ToString();

                if (qtyString != null)
                {
                    return Convert.ToSingle(qtyString);
                }
                else
                    return 0;
            }
            catch (Exception e)
            {
                e.ToString();
                return 0;
            }
        }


        public bool GetMaxDiscount(int productID, int priceListID, ref int discountListID, ref string discountName, ref decimal discountAmt)
        {
            // Outputs are reset first, so a product with no discount row leaves 0, empty and 0.
            discountListID = 0;
            discountName = "";
            discountAmt = 0;
            try
            {
                // Sorting by discount_amt descending makes the first row the largest discount for
                // the product. The method returns true whether or not a row exists, and false only
                // on an exception.
                DataHelper.Query("SELECT discount_list_id, name, discount_amt FROM discount_lists WHERE product_id = " + productID + " ORDER BY discount_amt DESC");
                if (DataHelper.Next())
                {
                    discountListID = Convert.ToInt32(DataHelper.FieldValue("discount_list_id").ToString());
                    discountName = DataHelper.FieldValue("name").ToString();
                    discountAmt = Convert.ToDecimal(DataHelper.FieldValue("discount_amt").ToString());
                }
                return true;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public float GetTaxAmt(int taxID)
        {
            float percent=0;
            try
            {
                // Returns the tax's tax_percent itself, not an amount derived from it; an unknown
                // id or a failed conversion gives 0.
                percent = Convert.ToSingle(DataHelper.QueryScalar("SELECT tax_percent FROM taxes WHERE tax_id = " + taxID).ToString());
                return percent;
            }
            catch (Exception e)
            {
                e.ToString();
                return 0;
            }
        }
        #endregion
        public bool SearchTotalLines(string saleOrderId)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@sale_order_id@", saleOrderId, "False");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("SearchTotalLines", prms);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        public bool UpdateSaleOrderTotals(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateSaleOrderTotals", parameters);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        public bool SearchTotalDetLines(string saleOrderId)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@sale_order_id@", saleOrderId, "False");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchTotalDetLines", prms);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }


        /// <summary>
        /// Eliminar de la orden las líneas de productos que no se han procesado
        /// </summary>
        /// <returns>boolean</returns>
        public bool EraseSOLines(int SOID)
        {
            try
            {
                // Deletes only this order's lines whose separated_status is 4, returning
                // DataHelper.Update's result, or false on an exception.
                return DataHelper.Update("DELETE FROM sale_order_lines WHERE sale_order_id = " + SOID + " AND separated_status = " + 4);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }


        /// <summary>
        /// Obteniendo la cantidad presente en stock_lines partiendo del SOID y el productID
        /// </summary>
        /// <returns>float, cantidad en stock_lines</returns>
        public float GetProductStockLineQuantity(int SOID, int productID)
        {
            try
            {
                // Sums stock_lines held for the order through so_id_separating for one product, in
                // any warehouse; a NULL sum or any error returns 0.
                return Convert.ToSingle(DataHelper.QueryScalar("select sum(quantity) from stock_lines where so_id_separating = " + SOID + " AND product_id =" + productID).ToString());
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Liberación de productos desde la orden de venta
        /// </summary>
        /// <returns>boolean</returns>
        public bool ReleaseSO(int SOID)
        {
            // Rebinding here makes stockLineOp use whatever DataHelper this object currently
            // holds, including the one ReleaseSaleOrders creates.
            stockLineOp.DataHelper = DataHelper;

            // This lookup runs outside the try, so a missing order or a query failure throws to
            // the caller instead of returning false.
            string consulta = "SELECT wrhs_id FROM sale_orders WHERE sale_order_id = '" + SOID + "'";
            int wrhsId = Convert.ToInt32(DataHelper.QueryScalar(consulta).ToString());
            DataTable right = new DataTable();
            try
            {
                // Line quantities are zeroed before the stock is released. Only an exception, not
                // a false Update result, makes the method return false.
                this.DataHelper.Update("UPDATE sale_order_lines SET qty_reserved = 0, qty_pending = 0, qty_saled = 0 WHERE sale_order_id =" + SOID);
                stockLineOp.ReleaseStockFromSO(SOID.ToString());


                return true;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool ReleaseSOStockLines(int SOID, int oldSeparatedStatus)
        {
            stockLineOp.DataHelper = DataHelper;
            int productId = 0;
            float qtySaled = 0;
            float qtyOrdered = 0;
            int lineId = 0;
            string consulta = "SELECT wrhs_id FROM sale_orders WHERE sale_order_id = '" + SOID + "'";
            int wrhsId = Convert.ToInt32(DataHelper.QueryScalar(consulta).ToString());
            DataTable right = new DataTable();
            try
            {
                this.DataHelper.Query("SELECT sale_orderln_id, product_id, qty_saled FROM sale_order_lines WHERE sale_order_id = " + SOID + " AND separated_status = " + oldSeparatedStatus);
                // The loop walks a copied snapshot because the calls inside it run further queries
                // on the same DataHelper.
                right = DataHelper.DataTable.Copy();

                foreach (DataRow dr in right.Rows)
                {
                    productId = Convert.ToInt32(dr["product_id"].ToString());
                    // The amount released is what stock_lines hold for this order and product, not
                    // the line's qty_saled.
                    qtySaled = GetProductStockLineQuantity(SOID, productId);
                    lineId = Convert.ToInt32(dr["sale_orderln_id"].ToString());

                    stockLineOp.ReleaseStockLineFromSO(productId.ToString(), qtySaled, SOID.ToString());
                    // Availability is read after the release, so the units just freed are counted
                    // in the qty_available written to the line.
                    qtyOrdered = Convert.ToSingle(GetAvailableProduct(productId, wrhsId, SOID));
                    this.DataHelper.Update("UPDATE sale_order_lines SET qty_available = " + qtyOrdered + ", qty_reserved = 0, qty_pending = 0 WHERE sale_orderln_id =" + lineId);
                }

                return true;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool ChangeSOLinesStatus(int SOID, int oldSeparatedStatus, int newSeparatedStatus)
        {
            try
            {
                // Moves every line of the order from the old to the new separated_status; lines in
                // other statuses are left as they are.
                return this.DataHelper.Update("UPDATE sale_order_lines SET separated_status = " + newSeparatedStatus + " WHERE sale_order_id = " + SOID + " AND separated_status =" + oldSeparatedStatus);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool ChangeSOStockLineStatus(int SOID, int oldSeparatedStatus, int newSeparatedStatus, bool backorderAtSaleOrder)
        {
            stockLineOp.DataHelper = DataHelper;
            int productId = 0;
            float qtySaled = 0;
            float qtyOrdered = 0;
            float qtyAvailable = 0;
            float qtyReserved = 0;
            float qtyPending = 0;
            int lineId = 0;
            int SOIDSeparation = 0;
            string consulta = "SELECT wrhs_id FROM sale_orders WHERE sale_order_id = '" + SOID + "'";
            int wrhsId = Convert.ToInt32(DataHelper.QueryScalar(consulta).ToString());
            DataTable right = new DataTable();
            SOIDSeparation = SOID;
            try
            {
                // Only lines of products with inventariable <> 0 in oldSeparatedStatus are
                // processed; the rows are copied because the loop runs more queries on DataHelper.
                this.DataHelper.Query("SELECT a.sale_orderln_id, a.product_id, a.qty_saled, a.qty_ordered FROM sale_order_lines a INNER JOIN products b on(a.product_id = b.product_id AND b.inventariable <> 0) WHERE a.sale_order_id = '" + SOID + "' AND a.separated_status = '" + oldSeparatedStatus + "'");
                right = DataHelper.DataTable.Copy();

                foreach (DataRow dr in right.Rows)
                {
                    productId = Convert.ToInt32(dr["product_id"].ToString());
                    qtySaled = Convert.ToSingle(dr["qty_saled"].ToString());
                    qtyOrdered = Convert.ToSingle(dr["qty_ordered"].ToString());
                    // Available counts free stock plus stock already held for this order, so the
                    // order's own earlier reservation is not treated as unavailable.
                    qtyAvailable = Convert.ToSingle(GetAvailableProduct(productId, wrhsId, SOIDSeparation));
                    lineId = Convert.ToInt32(dr["sale_orderln_id"].ToString());

                    // With backorderAtSaleOrder, qty_saled is capped at what is available, the
                    // capped amount is reserved, and pending is ordered minus saled, or 0 when the
                    // order fits. After the cap saled never exceeds available, so one of the three
                    // branches always sets qtyPending. Example: ordered 10, saled 10, available 6
                    // gives saled 6, reserved 6, pending 4. Ordered 10, saled 3, available 6 gives
                    // reserved 3, pending 7.
                    if (backorderAtSaleOrder)
                    {
                        if (qtyAvailable < qtySaled)
                        {
                            qtySaled = qtyAvailable;
                        }
                        qtyReserved = qtySaled;
                        if (qtyOrdered > qtyAvailable && qtySaled < qtyAvailable)
                        {
                            qtyPending = qtyOrdered - qtySaled;
                        }
                        else if (qtyOrdered > qtyAvailable && qtySaled == qtyAvailable)
                        {
                            qtyPending = qtyOrdered - qtyAvailable;
                        }
                        else if (qtyOrdered <= qtyAvailable && qtySaled <= qtyAvailable)
                        {
                            qtyPending = 0;
                        }
                    }
                    else
                    {
                        // Without it, qty_saled is kept as is, only the available part is reserved
                        // and the shortfall becomes pending. Example: saled 10, available 6 gives
                        // reserved 6, pending 4, qty_saled still 10. Saled 4, available 6 gives
                        // reserved 4, pending 0.
                        if (qtyAvailable >= qtySaled)
                        {
                            qtyPending = 0;
                            qtyReserved = qtySaled;
                        }
                        else
                        {
                            qtyPending = qtySaled - qtyAvailable;
                            qtyReserved = qtyAvailable;
                        }
                    }

                    // Stock of qtyReserved units is moved to newSeparatedStatus for this order
                    // before the line is written.
                    stockLineOp.ChangeStockStatusForSO(productId.ToString(), qtyReserved, newSeparatedStatus, SOID.ToString());
                    // The qty_available stored on the line is what is left after this reservation.
                    // Example: available 6, reserved 4 stores 2.
                    qtyAvailable -= qtyReserved;

                    this.DataHelper.Update("UPDATE sale_order_lines SET qty_saled = " + qtySaled + ", qty_available = " + qtyAvailable + ", qty_reserved =" + qtyReserved + ", qty_pending = " + qtyPending + " WHERE sale_orderln_id =" + lineId);
                    //Variables de la subrutina restablecidas a los valores iniciales
                    qtySaled = 0;
                    qtyAvailable = 0;
                    qtyReserved = 0;
                    qtyPending = 0;
                }

                return true;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        #region inpc
        public bool SearchCustomerContacts(int customerID)
        {
            Hashtable prms = new Hashtable();
            prms.Add("@customer_id@", customerID, "False");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCustomerContacts", prms);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        #endregion

        public bool GetDiscounts(Hashtable discountParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("getLineDiscount", discountParams);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        
        public void ReleaseSaleOrders()
        {
            //lectura de los XML
            DataHelper = new DataHelper();
            // The inherited DataHelper has just been replaced, so this job and every method it
            // calls, such as ReleaseSO, run on the connection built below, not on any helper the
            // caller set.
            XmlDocument doc = new XmlDocument();

            try
            {
                // AppLoader.xml is read from the application's base directory; a load failure is
                // only logged, and execution carries on.
                doc.Load(AppDomain.CurrentDomain.BaseDirectory + "AppLoader.xml");
            }
            catch
            {
                Log.WriteEntry("Falló al cargar el archivo AppLoader.xml", System.Diagnostics.EventLogEntryType.Error);
            }
            // The datasource node named URL gives the connection string in url and the driver kind
            // in type, and bxsqlPath gives the SQL template file.
            XmlNode _tempNode = doc.SelectSingleNode("/appLoader/application/datasource[@name='URL']");

            string connectionStr = "";
            string type = "";
            string _bxsqlPath = "";

            connectionStr = _tempNode.Attributes["url"].Value;
            type = _tempNode.Attributes["type"].Value;

            _tempNode = doc.SelectSingleNode("/appLoader/application/bxsqlPath");
            _bxsqlPath = _tempNode.InnerText;

            // The match is case-insensitive: "oledb" selects OLE DB, and any other value selects
            // ODBC.
            if (type.ToLower().Equals("oledb"))
                DataHelper.ConnectionType = ConnectionType.Oledb;
            else
                DataHelper.ConnectionType = ConnectionType.Odbc;

            DataHelper.ConnectionUrl = connectionStr;
            DataHelper.Connect();
                      
            int hours = 0;
            Hashtable sheduler = new Hashtable();
            Hashtable saleOrderParams = new Hashtable();
            DataTable customers;
            int[] customerIds = new int[1];

            Document saleOrderEntity = new Document();
            saleOrderEntity.DataHelper = DataHelper;

            try
            {
                // Templates are loaded from the configured path directly, not through
                // LoadSqlTemplate.
                DataHelper.LoadBxsql(_bxsqlPath);
                // If getTimeVariable fails, the connection is closed and no order is released.
                if (!DataHelper.ExecuteCommand("getTimeVariable", new Hashtable()))
                {
                    DataHelper.Disconnect();
                    return;
                }
                // Converting the row count to bool tests for a non-zero count; with no rows, hours
                // stays 0.
                if (Convert.ToBoolean(DataHelper.DataTable.Rows.Count))
                    hours = Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[0]);

                // The interval is passed as text, for example "24 hours" when the stored value is
                // 24.
                sheduler.Add("@time_interval@", hours.ToString() + " hours", "True");

                if (DataHelper.ExecuteCommand("getOrdersToRelease", sheduler))
                {
                    // Copied because ReleaseSO and the status update reuse DataHelper while these
                    // rows are walked. Column 0 is the sale order id and column 1 the id handed to
                    // the alert.
                    customers = DataHelper.DataTable.Copy();
                    foreach(DataRow orderRow in customers.Rows)
                    {
                        saleOrderParams = new Hashtable();
                        saleOrderParams.Add("@status@", "0", "False");
                        saleOrderParams.Add("@sale_order_id@", orderRow[0].ToString(), "False");
                        // The status update runs only if ReleaseSO returned true, and the alert is
                        // sent only if the update succeeded; status 0 and the updated timestamp
                        // are set in one statement.
                        if (ReleaseSO(Convert.ToInt32(orderRow[0])))
                        if (DataHelper.Update("update sale_orders set status=0, updated= current_timestamp where sale_order_id=" + orderRow[0].ToString()))
                        {
                            // customerIds has a single element that is overwritten for each order,
                            // so each alert names one recipient.
                            customerIds[0] = Convert.ToInt32(orderRow.ItemArray[1]);
                            try
                            {
                                Notifier n = new Notifier();
                                
                                n.CreateUserAlerts(1, customerIds, "Se han liberado productos de la orden de venta " + orderRow[0].ToString(), "Liberación de inventario", 1);
                                
                            }
                            catch (Exception e)
                            {
                                // A failed alert is logged, and the loop moves on to the next
                                // order.
                                Log.WriteEntry("No se pudo enviar la notificación de liberación de venta " + orderRow[0].ToString() + ", ya que no se encuentra el archivo de configuración services.config " + e.ToString(), System.Diagnostics.EventLogEntryType.Error, 2);
                            }
                        }
                    }
                }                
            }
            catch
            {
            }
            // Disconnect follows the outer catch, so the connection is closed whether the loop
            // finished or stopped on an exception.
            DataHelper.Disconnect();
        }

        public bool UpdateSaleOrderStatus(Hashtable saleOrderParams)
        {
            
            LoadSqlTemplate();
            try
            {
                // Runs updateSaleOrderStatus with the caller's parameters; an exception is stored
                // in DataHelper.exception and reported as false.
                return DataHelper.ExecuteCommand("updateSaleOrderStatus", saleOrderParams);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
    }
}
