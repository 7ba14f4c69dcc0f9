/*
 * Moves stock quantities between available stock lines and lines set aside for a sale order,
 * writing SQL text directly against stock_lines through the inherited DataHelper.
 * ChangeStockStatusForSO takes available lines from the order's warehouse and calls
 * CopyStockLineForSO to create a separated copy that carries the sale order id and, in
 * past_stockln_id, the line it came from, then lowers the source line by the copied amount.
 * ReleaseStockFromSO follows that past_stockln_id link to give quantities back, and
 * ReleaseStockLineFromSO turns part of one product's separation back into available lines.
 * GetTotalPriceFromSale prices an order's separated lines at an exchange rate chosen from the
 * lines' incoming dates. The loops copy DataHelper.DataTable before sending further queries
 * through the same helper.
 */
namespace Pritelor.Suite.Core.Operations
{
    using Pritelor.Next.Collections;
    using System;
    using Pritelor.Suite.Core.General;
    using System.Data;
    using System.Data.Common;
    using Pritelor.Api.Database;

    /// <summary>
    /// Operaciones para Stock
    /// </summary>
    public class StockLineOperation : BaseEntity
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public StockLineOperation()
        {
        }

        /// <summary>
        /// Escapa un valor de texto para incluirlo entre comillas en una sentencia SQL.
        /// </summary>
        /// <param name="value">Valor a escapar.</param>
        /// <returns>El valor con las comillas duplicadas, o vacío si es nulo.</returns>
        private static string EscapeSql(string value)
        {
            // A null value gives an empty string and each single quote is doubled, so O'Neil
            // becomes O''Neil inside the quoted literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Método que obtiene el precio total correspondiente a una salida.
        /// </summary>
        /// <param name="orderId">Código de la salida.</param>
        /// <returns>El total correspondiente a la orden.</returns>
        public decimal GetTotalPriceFromSale(int orderId)
        {
            string sql = "";

            // Any failure, including a SUM that comes back as DBNull because no line matches the
            // order, is turned into 0 by the catch below.
            try
            {
                // Each line adds quantity times unitary cost times rate, for example 2 units at 10
                // with rate 3 add 60.
                sql = sql + "SELECT  sum(sl.quantity * sl.unitary_cost * er.exchange_rate) AS total ";
                sql = sql + "FROM stock_lines sl ";
                sql = sql + "INNER JOIN sale_orders so ";
                sql = sql + "ON (sl.so_id_separating = so.sale_order_id) ";
                sql = sql + "INNER JOIN ";
                sql = sql + "( ";
                sql = sql + "\tSELECT er2.so_id_separating, er.currency_id, er.exchange_rate ";
                sql = sql + "\tFROM ";
                sql = sql + "\texchange_rates er ";
                sql = sql + "\tINNER JOIN ";
                sql = sql + "\t( ";
                // For each order this finds the latest rate timestamp that matches a line's
                // currency and is no later than that line's incoming date; the outer join then
                // keeps the rates stamped at that moment for the line's currency.
                sql = sql + "\t\tSELECT MAX(er.updated) as updated, sl.so_id_separating ";
                sql = sql + "\t\tFROM stock_lines sl ";
                sql = sql + "\t\tINNER JOIN exchange_rates er ";
                sql = sql + "\t\tON (sl.currency_id = er.currency_id AND sl.incoming_date >= er.updated) ";
                sql = sql + "\t\tGROUP BY sl.so_id_separating ";
                sql = sql + "\t) er2 ";
                sql = sql + "\tON (er.updated = er2.updated) ";
                sql = sql + ") er ";
                sql = sql + "ON (sl.currency_id = er.currency_id AND sl.so_id_separating = er.so_id_separating) ";
                sql = sql + "WHERE so.sale_order_id = " + orderId.ToString() + " ";

                return Convert.ToDecimal(DataHelper.QueryScalar(sql));
            }
            catch
            {
                return 0;
            }
        }   

        /// <summary>
        /// Método que copia una linea de stock. 
        /// </summary>
        /// <param name="stocklnId">Código de linea de stock.</param>
        /// <param name="qtyToCopy">Cantidad a copiar.</param>
        /// <param name="prodStatusId">Código del estado del producto.</param>
        /// <param name="SOid">Código de la orden de venta correspondiente.</param>
        public void CopyStockLineForSO(int stocklnId, double qtyToCopy, int prodStatusId, string SOid)
        {
            // The new line takes its id from the sq_stock_lines sequence before the insert is
            // built.
            string sql = "";
            SqlHelper sqlHelper = new SqlHelper();
            sqlHelper.DataHelper = DataHelper;

            string next_Stockln_id = sqlHelper.NextValue("sq_stock_lines").ToString();

            // INSERT ... SELECT copies the remaining columns from the source row, so if stocklnId
            // matches no row nothing is inserted.
            sql = "INSERT INTO stock_lines (stockln_id,quantity,prod_status_id,so_id_separating,past_stockln_id,updated,serial_id,";
            sql = sql + "wrhs_id,product_id,loctn_id,unitary_cost,status,condition_id,expiration_date,created_by,created,updated_by,";
            sql = sql + "incoming_date,io_doc_code,currency_id,box_code,invoice_code,import_doc_code,in_port_id,real_cost,import_duty_code,";
            // Quantity and initial_quantity are both set to qtyToCopy, and the source id goes into
            // past_stockln_id so a later release can find it.
            sql = sql + "initial_quantity,purchase_cost) SELECT '" + next_Stockln_id + "','" + qtyToCopy + "','" + prodStatusId + "','";
            sql = sql + EscapeSql(SOid) + "','" + stocklnId + "',";

            sql = sql + "CURRENT_TIMESTAMP,serial_id,wrhs_id,product_id,loctn_id,unitary_cost,status,condition_id,expiration_date,";
            sql = sql + "created_by,created,updated_by,incoming_date,io_doc_code,currency_id,box_code,invoice_code,import_doc_code,";
            sql = sql + "in_port_id,real_cost,import_duty_code,'" + qtyToCopy + "',purchase_cost FROM stock_lines WHERE stockln_id = '" + stocklnId + "'";
            
            // The source line is not changed here; callers lower or zero its quantity themselves
            // after the copy.
            DataHelper.Update(sql);
        }

        /// <summary>
        /// Método de separación de stock.
        /// </summary>
        /// <param name="prodId">Codigo del producto a separar.</param>
        /// <param name="quantity">Cantidad a separar del producto.</param>
        /// <param name="productStatusId">Codigo del estado del producto.</param>
        /// <param name="SOid">Codigo de la salida asociada a los productos.</param>
        /// <returns>La cantidad de producto transferida.</returns>
        public double ChangeStockStatusForSO(string prodId, double quantity, int productStatusId, string SOid)
        {
            // Any exception ends the method with -1, which callers can tell apart from a
            // transferred amount of 0 or more.
            try
            {
                int stockId;
                double qty = 0;
                double remainQty = quantity;
                string sql = "SELECT wrhs_id FROM sale_orders WHERE sale_order_id = '" + EscapeSql(SOid) + "'";
                string wrhsId = (DataHelper.QueryScalar(sql)).ToString();

                sql = "SELECT stock_manage_id FROM products WHERE product_id = '" + EscapeSql(prodId) + "'";
                int stockManageId = Convert.ToInt32((DataHelper.QueryScalar(sql)).ToString());

                // Status 2 has a shortcut: if the lines already held at status 1 for this order
                // add up to exactly the requested quantity, all of them move to status 2 and no
                // available stock is touched. For example, 5 held and 5 requested takes the
                // shortcut, while 4 requested falls through to the loop below.
                if (productStatusId == 2)
                {
                    sql = "SELECT COALESCE(SUM(quantity),0.0000) AS quantity FROM stock_lines WHERE product_id = '" + EscapeSql(prodId) + "' "
                          + "AND prod_status_id = '1' AND so_id_separating = '" + EscapeSql(SOid) + "'";

                    if (quantity == Convert.ToDouble(DataHelper.QueryScalar(sql)))
                    {
                        sql = "UPDATE stock_lines SET prod_status_id = '2', updated=CURRENT_TIMESTAMP "
                              + "WHERE product_id = '" + EscapeSql(prodId) + "' AND prod_status_id = '1' "
                              + "AND so_id_separating = '" + EscapeSql(SOid) + "'";

                        DataHelper.Update(sql);
                        return quantity;
                    }
                }

                string orderBy = "";

                // The stock management setting picks which lines are used first: 3 takes the
                // oldest created, 2 the newest created, and any other value the earliest
                // expiration; ties then go to larger quantities and higher costs.
                if (stockManageId == 3)
                    orderBy += " ORDER BY created,expiration_date,incoming_date,serial_id,quantity DESC,unitary_cost DESC";

                else if (stockManageId == 2)
                    orderBy += " ORDER BY created DESC,expiration_date,incoming_date,serial_id,quantity DESC,unitary_cost DESC";

                else
                    orderBy += " ORDER BY expiration_date, incoming_date,serial_id ASC,quantity DESC,unitary_cost DESC";

                // Only lines in the order's own warehouse with condition 0 and status 0 are
                // offered.
                sql = "SELECT stockln_id,quantity FROM stock_lines WHERE product_id = '" + EscapeSql(prodId) + "' "
                      + "AND wrhs_id = '" + wrhsId + "' AND condition_id = '0' AND "
                      + "prod_status_id = '0' " + orderBy;

                DataHelper.Query(sql);
                DataTable dataTable = new DataTable();
                dataTable = DataHelper.DataTable.Copy();

                // Whole lines are taken while they fit and the last one is split. For 7 requested
                // with lines of 4 and 5, the first is copied whole and zeroed (3 left), the second
                // gives 3 and keeps 2.
                foreach (DataRow row in dataTable.Rows)
                {
                    stockId = Convert.ToInt32(row["stockln_id"]);
                    qty = Convert.ToDouble(row["quantity"]);

                    if (remainQty >= qty)
                    {
                        CopyStockLineForSO(stockId, qty, productStatusId, SOid);
                        sql = "UPDATE stock_lines SET quantity='0',updated=CURRENT_TIMESTAMP WHERE stockln_id='" + stockId + "'";
                        DataHelper.Update(sql);
                        remainQty -= qty;
                        if (remainQty == 0)
                            break;
                    }
                    else
                    {
                        CopyStockLineForSO(stockId, remainQty, productStatusId, SOid);
                        sql = "UPDATE stock_lines SET quantity = '" + (qty - remainQty) + "', updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + stockId + "'";
                        DataHelper.Update(sql);
                        remainQty = 0;
                        break;
                    }
                }

                // If available stock runs out first, the result is lower than requested, for
                // example 4 when only 4 was available.
                return quantity - remainQty;
            }
            catch (Exception e)
            {
                e.ToString();
                return -1;
            }
        }

        /// <summary>
        /// Método que libera el stock de una salida.
        /// </summary>
        /// <param name="SOid">Codigo de la salida cuyo stock será liberado.</param>
        /// <returns>True si la operación se lleva a cabo exitosamente.</returns>
        public bool ReleaseStockFromSO(string SOid)
        {
            try
            {
                DataTable dataTable = new DataTable();

                // Every line tagged with this order is read, whatever its status or quantity.
                string sql = "SELECT stockln_id,product_id,wrhs_id,loctn_id,quantity,condition_id,prod_status_id,past_stockln_id";
                sql = sql + " FROM stock_lines WHERE so_id_separating = '" + EscapeSql(SOid) + "'";
                DataHelper.Query(sql);
                dataTable = DataHelper.DataTable.Copy();

                foreach (DataRow rows in dataTable.Rows)
                {
                    // The origin line qualifies only if it is still available and has the same
                    // product, warehouse and location as the separated line.
                    sql = "SELECT stockln_id FROM stock_lines WHERE stockln_id = '" + rows["past_stockln_id"].ToString() + "' "
                          + "AND product_id = '" + rows["product_id"].ToString() + "' AND wrhs_id = '" + rows["wrhs_id"].ToString() + "' "
                          + "AND loctn_id = '" + rows["loctn_id"].ToString() + "' AND condition_id = '0' "
                          + "AND prod_status_id = '0'";

                    DataHelper.Query(sql);

                    if (DataHelper.Next())
                    {
                        // The separated quantity is added back to the origin line and the
                        // separated line drops to 0, keeping its order id.
                        sql = "UPDATE stock_lines SET quantity = quantity + '" + rows["quantity"].ToString() + "',";
                        sql = sql + "updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + rows["past_stockln_id"].ToString() + "'";
                        DataHelper.Update(sql);

                        sql = "UPDATE stock_lines SET quantity = '0', updated = CURRENT_TIMESTAMP ";
                        sql = sql + "WHERE stockln_id = '" + rows["stockln_id"].ToString() + "'";
                        DataHelper.Update(sql);
                    }
                    else
                    {
                        // Without a usable origin, the separated line itself becomes available
                        // stock and loses its links to the order and to the origin.
                        sql = "UPDATE stock_lines SET condition_id = '0',";
                        sql = sql + "prod_status_id = '0',past_stockln_id = NULL,so_id_separating = NULL,";
                        sql = sql + "updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + rows["stockln_id"].ToString() + "'";
                        DataHelper.Update(sql);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Método que libera el stock de una salida correspondiente a un producto.
        /// </summary>
        /// <param name="prodId">Código del producto.</param>
        /// <param name="quantity">Cantidad a liberar del producto.</param>
        /// <param name="SOid">Código de la salida.</param>
        /// <returns>True si la operación se lleva a cabo exitosamente.</returns>
        public bool ReleaseStockLineFromSO(string prodId, double quantity, string SOid)
        {
            try
            {
                int stockId;
                double qty = 0;
                // The loop walks this order's lines for the product by serial, larger quantities
                // first, and takes whole lines while they fit.
                double remainQty = quantity;
                string sql = "SELECT stockln_id,quantity FROM stock_lines WHERE product_id = '" + EscapeSql(prodId) + "' "
                             + "AND so_id_separating = '" + EscapeSql(SOid) + "' ";
                sql = sql + "ORDER BY serial_id ASC,quantity DESC";
                DataHelper.Query(sql);
                DataTable dataTable = new DataTable();
                dataTable = DataHelper.DataTable.Copy();

                foreach (DataRow list in dataTable.Rows)
                {
                    stockId = Convert.ToInt32(list["stockln_id"]);
                    qty = Convert.ToDouble(list["quantity"]);

                    if (remainQty >= qty)
                    {
                        // The copy is made with status 0 but still tagged with the order, so the
                        // update below detaches it and any other status-0 line of this product and
                        // order.
                        CopyStockLineForSO(stockId, qty, 0, SOid);
                        sql = "UPDATE stock_lines SET quantity = '0', updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + stockId + "'";
                        DataHelper.Update(sql);

                        sql = "UPDATE stock_lines SET so_id_separating = NULL, updated = CURRENT_TIMESTAMP WHERE product_id = '" + EscapeSql(prodId) + "' "
                              + "AND prod_status_id = '0' AND so_id_separating = '" + EscapeSql(SOid) + "'";

                        DataHelper.Update(sql);

                        remainQty -= qty;
                        if (remainQty == 0)
                            break;
                    }
                    else
                    {
                        // Partial case: for 3 released from a line of 5, a copy of 3 becomes
                        // available and the source keeps 2.
                        CopyStockLineForSO(stockId, remainQty, 0, SOid);
                        sql = "UPDATE stock_lines SET quantity = '" + (qty - remainQty) + "', updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + stockId + "'";
                        DataHelper.Update(sql);

                        sql = "UPDATE stock_lines SET so_id_separating = NULL, updated = CURRENT_TIMESTAMP WHERE product_id = '" + EscapeSql(prodId) + "' "
                              + "AND prod_status_id = '" + ProdStatus.Available + "' AND so_id_separating = '" + EscapeSql(SOid) + "'";
                        DataHelper.Update(sql);

                        remainQty = 0;
                        break;
                    }
                }
                // True is returned even when the lines held less than the requested quantity.
                return true;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
    }
}
