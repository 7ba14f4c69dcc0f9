/*
 * Turns a warehouse entry (an inouts row with its inout_lines) into purchase-order data, and
 * offers thin lookup and command helpers around purchase orders, suppliers, products, taxes and
 * buildings. AdviseInOrder either creates a new order from the entry or adds the entry's
 * quantities to an existing one. It then records a PO in-order header and its lines through
 * POInOrderOperation. InsertInOrderPO builds an order straight from the entry with hand-written
 * INSERT statements. Every method works on the one DataHelper inherited from BaseEntity, and the
 * helper objects created along the way are pointed at it. Failures are mostly caught and reported
 * as false, "", 0 or -1, with the exception often kept on DataHelper.exception.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Api.Utilities;
using Pritelor.Next.Collections;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// Holds no fields of its own. All state lives in the inherited DataHelper, so the select
    /// wrappers below return only a flag and leave their rows to be read from that DataHelper, as
    /// getSupplierPaymentConditions does with Next and FieldValue.
    /// </summary>
    public class POrderOperation : BaseEntity
    {
        public POrderOperation()
        {
        }

         /// <summary>
        /// Define si es proveedor comun o es un proveedor international
        /// </summary>
        /// <param name="bpartner_id">Identificador del Proveedor</param>
        /// <returns>1 = Commun; 2 = Internacional; 0 = Error</returns>
        public int getSupplierType(int bpartner_id)
        {
            // Reads the type column of the supplier whose bpartner_id matches. supplier_type
            // starts at 0 and changes only when a row is found, so an unknown partner and a
            // failure both return 0. addProductToSupplier(int, int, double) treats 0 like any
            // other value that isn't 1.
            try
            {
                int supplier_type = new int();
                string query = "SELECT type FROM suppliers where bpartner_id = " + bpartner_id;
                DataHelper.Query(query);
                if (DataHelper.Next())
                {
                    // The value goes through ToString before Convert.ToInt32. A DBNull type
                    // becomes "" and throws FormatException, which lands in the catch and gives 0.
                    supplier_type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
                }
                return supplier_type;
            }
            catch (Exception e)
            {
                // The ToString result is discarded. What the caller can inspect afterwards is the
                // exception stored on DataHelper.exception.
                e.ToString();
                DataHelper.exception = e;
                return 0;
            }
        }

        /// <summary>
        /// Crea orden de compra e inserta la orden de entrada
        /// </summary>
        /// <param name="inout_id">Identificador de la entrada de almacen</param>
        /// <param name="po_code">Codigo de la orden de compra</param>
        /// <param name="terminalID">Identificador de la terminal</param>
        /// <param name="bPartnerID">Usuario que crea la orden de compra</param>
        /// <returns>true = Correcto; false = Error</returns>
        public bool AdviseInOrder(string inout_id, string po_code, int terminalID, string bPartnerID)
        {
            // Runs in two phases. First it creates a new order from the entry when po_code is
            // empty, or adds the entry's delivered quantities to the lines of the order named by
            // po_code. Then, in both cases, it writes one PO in-order header and one in-order line
            // per delivered product. Any exception, including those thrown on purpose below, ends
            // in the catch as false, and rows written before the failure are not removed by this
            // method.
            try
            {
                SqlHelper sqlHelper = new SqlHelper();
                // A non-numeric or oversized inout_id throws here, before any query runs, and the
                // method returns false.
                long inoutId = long.Parse(inout_id);

                //LOAD MASTER:----RECEPTION----
                DataTable header = new DataTable();
                // The inner joins to suppliers and warehouses mean an entry whose partner has no
                // suppliers row, or whose warehouse is missing, returns no rows. header.Rows[0]
                // below then throws and the method returns false.
                DataHelper.Query("SELECT inouts.code, inouts.bpartner_id, inouts.inout_type, suppliers.bpartner_id, suppliers.name, inouts.wrhs_id, inouts.created, inouts.created_by, inouts.invoice_code " +
                " FROM inouts INNER JOIN suppliers on (suppliers.bpartner_id = inouts.bpartner_id) " +
                " INNER JOIN warehouses on (warehouses.wrhs_id = inouts.wrhs_id) WHERE inout_id =" + inoutId.ToString());
                // Copy() keeps the header rows in a table of its own, so later queries on the same
                // DataHelper can run while these rows are still read from header.
                header = DataHelper.DataTable.Copy();

                DataTable lines = new DataTable();
                // iodocln is selected so the existing-order branch can match each entry line to a
                // pch_order_lines row by pch_order_line_id.
                DataHelper.Query("SELECT inout_lines.iodocln,inout_lines.product_id, products.code, products.name, inout_lines.qty_delivered, inout_lines.unitary_cost, inout_lines.currency_id FROM inout_lines " +
                                " INNER JOIN products on (products.product_id = inout_lines.product_id) " +
                                " WHERE inout_id =" + inoutId.ToString());
                lines = DataHelper.DataTable.Copy();

                // subtotal collects base amount plus tax for every line, while weigthedTax
                // collects only the tax. Both are written to the order header after each inserted
                // line.
                double subtotal = 0;
                double weigthedTax = 0;

                // A null or empty po_code selects the new-order branch. String.Empty and "" are
                // the same value, so the last two tests overlap.
                if (po_code == null || po_code == String.Empty || po_code == "")
                {
                    //INSERT ORDER
                    sqlHelper.DataHelper = DataHelper;

                    // Order
                    Hashtable values = new Hashtable();
                    // The order id comes from the sq_pch_orders sequence. The same number ends the
                    // order code, and that is how intPOid is parsed back out of po_code further
                    // down.
                    string pOrder = sqlHelper.NextValue("sq_pch_orders").ToString();
                    values.Add("@pch_order_id@", pOrder, "False");
                    // The code is "PO-", the three characters at positions 3 to 5 of the entry
                    // code, yyMMdd and then the order id. For an entry code "IN-0451" and id 812
                    // that gives "PO-045yyMMdd-812". An entry code shorter than six characters
                    // makes Substring throw.
                    po_code = "PO-" + header.Rows[0]["code"].ToString().Substring(3, 3) + DateTime.Now.ToString("yyMMdd") + "-" + values.GetValue("@pch_order_id@").ToString();

                    // Same pattern with the terminal id after "PO-". For terminal 3 it becomes
                    // "PO-3-045yyMMdd-812". This local code is what the header is later updated by
                    // and what every line's codes build on.
                    string
                                                            local_porder_Code = "PO-" + terminalID + "-" + header.Rows[0]["code"].ToString().Substring(3, 3) + DateTime.Now.ToString("yyMMdd") + "-" + values.GetValue("@pch_order_id@").ToString();
                    values.Add("@code@", po_code, "True");
                    values.Add("@wrhs_id@", header.Rows[0]["wrhs_id"].ToString(), "False");
                    values.Add("@bpartner_id@", header.Rows[0]["bpartner_id"].ToString(), "False");
                    values.Add("@total_lines@", lines.Rows.Count.ToString(), "False");
                    // Currency is taken from the first entry line, so an entry without lines
                    // throws here and the method returns false before the order is inserted.
                    values.Add("@currency_id@", lines.Rows[0]["currency_id"].ToString(), "False");
                    values.Add("@send_mail@", "0", "True");
                    values.Add("@is_approved@", "0", "True");
                    values.Add("@is_copy@", "0", "True");
                    values.Add("@created_by@", bPartnerID, "False");
                    values.Add("@updated_by@", bPartnerID, "False");
                    // The header is written with status "5" and type "5". The lines below get type
                    // "5" and status "1".
                    values.Add("@status@", "5", "False");
                    values.Add("@type@", "5", "False");
                    // Both order dates come from the entry's created timestamp, formatted
                    // yyyy/MM/dd, rather than from the current time.
                    values.Add("@date_ordered@", Convert.ToDateTime(header.Rows[0]["created"]).ToString("yyyy/MM/dd"), "True");
                    values.Add("@date_promised@", Convert.ToDateTime(header.Rows[0]["created"]).ToString("yyyy/MM/dd"), "True");
                    // sync_date is always DateTime.MinValue plus one year, formatted as text in
                    // this overload.
                    values.Add("@sync_date@", DateTime.MinValue.AddYears(1).ToString("yyyy/MM/dd HH:mm:ss"), "True");
                    values.Add("@local_code@", local_porder_Code, "True");
                    values.Add("@local_id@", pOrder, "False");


                    // InsertOrder catches its own exceptions and returns false. When that happens
                    // this method returns false without creating lines or the in-order, and any
                    // caught error is left on DataHelper.exception.
                    if (InsertOrder(values) == true)
                    {
                        //INSERT LINES

                        int line_index = 1;
                        // One Hashtable is reused for every line and cleared at the top of each
                        // pass, so no key from the previous line remains.
                        Hashtable val = new Hashtable();
                        double
                                                        tax = 0;
                        #region Load Lines
                        // Each entry line becomes one purchase-order line. Its price is also
                        // pushed into the price lists after the header totals are refreshed.
                        foreach (DataRow row in lines.Rows)
                        {
                            // The product's unit name is looked up through its unit_id and stored
                            // on the line as units.
                            string
                                                                    idUnits = DataHelper.QueryScalar("Select name from units where unit_id = (Select unit_id from products where product_id = " + row["product_id"].ToString() + ")").ToString();
                            val.Clear();
                            // Each line takes a fresh id from sq_pch_order_lines. The id is used
                            // as pch_order_line_id, as local_id and as the tail of
                            // line_local_code.
                            int pOLine = sqlHelper.NextValue("sq_pch_order_lines");
                            val.Add("@pch_order_line_id@", pOLine, "False");
                            val.Add("@pch_order_id@", values.GetValue("@pch_order_id@").ToString(), "False");
                            val.Add("@code@", row["code"].ToString(), "True");
                            val.Add("@product_id@", row["product_id"].ToString(), "False");
                            val.Add("@type@", "5", "False");
                            val.Add("@status@", "1", "False");
                            val.Add("@date_promised@", Convert.ToDateTime(header.Rows[0]["created"]).ToString("yyyy/MM/dd"), "True");
                            val.Add("@date_ordered@", Convert.ToDateTime(header.Rows[0]["created"]).ToString("yyyy/MM/dd"), "True");
                            // qty_ordered is written as 0 while qty_delivered carries the entry's
                            // quantity. A PO created here records delivery without an ordered
                            // amount.
                            val.Add("@qty_ordered@", 0, "False");
                            val.Add("@qty_reserved@", "0", "False");
                            val.Add("@qty_delivered@", row["qty_delivered"].ToString(), "False");
                            // line_index starts at 1 and rises by one per entry line, in the order
                            // the rows came back from the lines query.
                            val.Add("@line_index@", line_index.ToString(), "False");
                            val.Add("@created_by@", bPartnerID, "False");
                            val.Add("@updated_by@", bPartnerID, "False");
                            val.Add("@activated@", "1", "True");
                            val.Add("@deleted@", "0", "True");
                            val.Add("@price_actual@", row["unitary_cost"], "False");
                            val.Add("@units@", idUnits, "True");
                            val.Add("@sync_date@", DateTime.MinValue.AddYears(1).ToString("yyyy/MM/dd HH:mm:ss"), "True");
                            // The line local code appends the line id to the order's local code.
                            // Order "PO-3-045yyMMdd-812" with line id 97 gives
                            // "POLN-PO-3-045yyMMdd-812-97".
                            val.Add("@line_local_code@", "POLN-" + local_porder_Code + "-" + pOLine, "True");
                            val.Add("@po_local_code@", local_porder_Code, "True");
                            val.Add("@local_id@", pOLine, "False");

                            // First half of the running subtotal: unit cost times delivered
                            // quantity. For cost 20 and quantity 5 this adds 100.
                            subtotal += Convert.ToDouble(row["unitary_cost"].ToString()) * Convert.ToDouble(row["qty_delivered"].ToString());
                            //Obtener el impuesto del producto a comprar y ponerlo en un double
                            //Hacer un resultante en el cual el tax se multiplique por los productos subtotales

                            tax = Convert.ToDouble(DataHelper.QueryScalar("Select tax_percent from taxes where tax_id = (Select tax_id from products where product_id = '" + row["product_id"].ToString() + "')"));
                            // The tax rate read from taxes is a fraction, and tax_percentage below
                            // multiplies it by 100. With 0.16, quantity 5 and cost 20 the tax is
                            // 16, which is added to weigthedTax and stored as tax_amt.
                            weigthedTax += (tax) * Convert.ToDouble(row["qty_delivered"]) * Convert.ToDouble(row["unitary_cost"]);
                            val.Add("@tax_amt@", (tax) * Convert.ToDouble(row["qty_delivered"]) * Convert.ToDouble(row["unitary_cost"]), "False");
                            // The rate is stored as a percentage on the line: 0.16 becomes 16.
                            val.Add("@tax_percentage@", tax * 100, "False");
                            // The line total is base plus tax. In the running example that is 100
                            // + 16 = 116.
                            val.Add("@total@", ((Convert.ToDouble(row["unitary_cost"].ToString()) * Convert.ToDouble(row["qty_delivered"].ToString())) + (tax * Convert.ToDouble(row["qty_delivered"]) * Convert.ToDouble(row["unitary_cost"]))), "False");
                            // The tax is also added to subtotal, so after this example line
                            // subtotal is 116. That running figure is what the header's subtotal
                            // and grand_total both receive.
                            subtotal += (tax) * Convert.ToDouble(row["qty_delivered"]) * Convert.ToDouble(row["unitary_cost"]);

                            line_index++;

                            // A failed line insert stops the loop and returns false. Lines already
                            // inserted and the header totals written for them stay as they are.
                            if (InsertPOrderLine(val) == false)
                            {
                                return false;
                            }
                            // The header is matched by local_code, not by id, and gets the running
                            // totals after every line, so after the last line it holds the totals
                            // of all lines. After this update, updatePriceList copies the line's
                            // unit cost into products and supplier_product_price for the entry's
                            // supplier.
                            DataHelper.Query("UPDATE pch_orders SET subtotal=" + subtotal.ToString() + ", grand_total=" + subtotal.ToString() + ", tax_amt =" + weigthedTax + " WHERE local_code = '" + local_porder_Code + "'");

                            //ACTUALIZAR COSTO DE LISTA DE PRECIOS (Productos y supplier_products_price) A PARTIR DE ENTRADA ADVISADA
                            updatePriceList(Convert.ToInt32(row["product_id"]), Convert.ToDouble(row["unitary_cost"]), Convert.ToInt32(header.Rows[0]["bpartner_id"]));
                        }
                        #endregion
                    }
                    else
                    {
                        // Reached when the order header could not be inserted. No lines and no
                        // in-order are written.
                        return false;
                    }
                }
                else
                {
                    /*
                     * Actualiza tabla de PO_LINES
                     */
                    Hashtable val = new Hashtable();
                    // Existing-order branch: each entry line adds its delivered quantity to the
                    // matching order line and also updates the price lists.
                    foreach (DataRow row in lines.Rows)
                    {
                        // The order id is the text after the last "-" in po_code, so
                        // "PO-045yyMMdd-812" targets order 812. The row must also match iodocln as
                        // pch_order_line_id and the product id. qty_delivered grows by the entry
                        // quantity, and date_delivered is set to the entry's creation date.
                        DataHelper.Query("UPDATE pch_order_lines SET qty_delivered = qty_delivered+" + row["qty_delivered"].ToString() + ", date_delivered = '" + Convert.ToDateTime(header.Rows[0]["created"]).ToString("yyyy/MM/dd") + "' WHERE pch_order_line_id = '" + row["iodocln"] + "' AND product_id = " + row["product_id"].ToString() + " AND pch_order_id = " + int.Parse(po_code.Substring(po_code.LastIndexOf("-") + 1, po_code.Length - po_code.LastIndexOf("-") - 1)).ToString());

                        //ACTUALIZAR COSTO DE LISTA DE PRECIOS (Productos y supplier_products_price) A PARTIR DE ENTRADA ADVISADA
                        updatePriceList(Convert.ToInt32(row["product_id"]), Convert.ToDouble(row["unitary_cost"]), Convert.ToInt32(header.Rows[0]["bpartner_id"]));
                    }
                }

                // Same parsing as above, used by both branches. A po_code whose tail is not a
                // number throws FormatException here and the method returns false.
                int intPOid = Int32.Parse(po_code.Substring(po_code.LastIndexOf("-") + 1, po_code.Length - (po_code.LastIndexOf("-") + 1)));

                DataTable poHeader = new DataTable();
                DataHelper.Query("SELECT pch_orders.pch_order_id, pch_orders.code, pch_orders.date_ordered, pch_orders.date_promised FROM pch_orders WHERE pch_orders.pch_order_id = " + intPOid.ToString());
                poHeader = DataHelper.DataTable.Copy();

                DataTable poLines = new DataTable();
                // The order's lines are loaded once and filtered per product below. They supply
                // the ordered quantity and price for each in-order line.
                DataHelper.Query("SELECT pch_order_lines.pch_order_line_id, pch_order_lines.product_id, pch_order_lines.code, pch_order_lines.qty_ordered, pch_order_lines.price_actual FROM pch_order_lines WHERE pch_order_lines.pch_order_id = " + intPOid.ToString());
                poLines = DataHelper.DataTable.Copy();

                Hashtable inOrderHeader = new Hashtable();
                // The in-order helper and SqlHelper are pointed at this DataHelper here. In the
                // existing-order branch SqlHelper had no DataHelper until this line, so the
                // sequence call below relies on this assignment.
                POInOrderOperation poInOrder = new POInOrderOperation();
                poInOrder.DataHelper = this.DataHelper;
                sqlHelper.DataHelper = this.DataHelper;

                // The in-order id comes from sq_poinorder. inorder_id uses the same pattern as the
                // order's local code, with "POIO-" and the terminal, for example
                // "POIO-3-045yyMMdd-40".
                int intPOInOrderId = sqlHelper.NextValue("sq_poinorder");
                string inorder_id = "POIO-" + terminalID + "-" + header.Rows[0]["code"].ToString().Substring(3, 3) + DateTime.Now.ToString("yyMMdd") + "-" + intPOInOrderId;
                inOrderHeader.Add("@po_inorder_id@", intPOInOrderId, "False");
                inOrderHeader.Add("@pch_order_id@", intPOid.ToString(), "False");
                inOrderHeader.Add("@inout_id@", inoutId.ToString(), "False");
                inOrderHeader.Add("@po_inorder_date@", Convert.ToDateTime(header.Rows[0]["created"]).ToString("yyyy/MM/dd"), "True");
                // The stored code leaves the terminal out, for example "POIO-045yyMMdd-40", while
                // the terminal-based value goes into local_code.
                inOrderHeader.Add("@code@", "POIO-" + header.Rows[0]["code"].ToString().Substring(3, 3) + DateTime.Now.ToString("yyMMdd") + "-" + inOrderHeader.GetValue("@po_inorder_id@").ToString(), "True");
                inOrderHeader.Add("@name@", header.Rows[0]["name"].ToString(), "True");
                inOrderHeader.Add("@activated@", "1", "True");
                inOrderHeader.Add("@deleted@", "0", "True");
                // The in-order's creator and updater come from the entry's created_by column, not
                // from the bPartnerID argument, which is used only on the order and its lines.
                inOrderHeader.Add("@created_by@", (header.Rows[0]["created_by"]).ToString(), "False");
                inOrderHeader.Add("@updated_by@", (header.Rows[0]["created_by"]).ToString(), "False");
                inOrderHeader.Add("@wrhs_id@", (header.Rows[0]["wrhs_id"]).ToString(), "False");
                inOrderHeader.Add("@supplier_id@", (header.Rows[0]["bpartner_id"]).ToString(), "False");

                // is_import is "1" only when the entry's inout_type is "4"; every other type gives
                // "0".
                inOrderHeader.Add("@is_import@", ((header.Rows[0]["inout_type"].ToString() != "4") ? "0" : "1"), "True");
                // As with the order header, the currency comes from the first entry line.
                inOrderHeader.Add("@currency_id@", lines.Rows[0]["currency_id"].ToString(), "False");
                // The entry's invoice_code fills both import_doc_code and invoice_code.
                inOrderHeader.Add("@import_doc_code@", header.Rows[0]["invoice_code"].ToString(), "True");
                inOrderHeader.Add("@invoice_code@", header.Rows[0]["invoice_code"].ToString(), "True");
                inOrderHeader.Add("@local_code@", inorder_id, "True");
                inOrderHeader.Add("@sync_date@", DateTime.MinValue.AddYears(1).ToString("yyyy/MM/dd HH:mm:ss"), "True");
                inOrderHeader.Add("@local_id@", intPOInOrderId, "False");

                // The header must be inserted before any line, because every line carries
                // po_inorder_id. A failed header insert throws, and the catch turns that into
                // false.
                if (poInOrder.InsertPOInorderHeader(inOrderHeader) == true)
                {
                    Hashtable inOrderLine = new Hashtable();
                    // Reuses one Hashtable for all in-order lines, clearing it before each one.
                    foreach (DataRow row in lines.Rows)
                    {
                        // Entry lines with zero or negative delivered quantity get no in-order
                        // line, although they still took part in the order phase.
                        if (Convert.ToDouble(row["qty_delivered"].ToString()) > 0)
                        {
                            inOrderLine.Clear();

                            // DataTable.Select filters the loaded order lines by product. Only the
                            // first match is used, and a product with no order line leaves the
                            // array empty, so indexing [0] throws and the method returns false
                            // with the header already written.
                            System.Data.DataRow[] POline_filter = poLines.Select("product_id = " + row["product_id"].ToString());

                            int intInOrderLineId = sqlHelper.NextValue("sq_poinorder_lines");
                            inOrderLine.Add("@po_inorder_line_id@", intInOrderLineId, "False");
                            inOrderLine.Add("@po_inorder_id@", inOrderHeader.GetValue("@po_inorder_id@").ToString(), "False");
                            inOrderLine.Add("@product_id@", row["product_id"].ToString(), "False");
                            inOrderLine.Add("@code@", row["code"].ToString(), "True");
                            inOrderLine.Add("@name@", row["name"].ToString(), "True");
                            // The ordered quantity and price come from the order line, and the
                            // received quantity and price from the entry line, so both sides can
                            // be compared on the in-order.
                            inOrderLine.Add("@pch_order_qty@", POline_filter[0]["qty_ordered"].ToString(), "False");
                            inOrderLine.Add("@pch_order_price@", POline_filter[0]["price_actual"].ToString(), "False");
                            inOrderLine.Add("@inorder_qty@", row["qty_delivered"].ToString(), "False");
                            inOrderLine.Add("@inorder_price@", row["unitary_cost"].ToString(), "False");
                            inOrderLine.Add("@activated@", "1", "True");
                            inOrderLine.Add("@deleted@", "0", "True");
                            inOrderLine.Add("@currency_id@", row["currency_id"].ToString(), "False");
                            inOrderLine.Add("@created_by@", (header.Rows[0]["created_by"]).ToString(), "False");
                            inOrderLine.Add("@updated_by@", (header.Rows[0]["created_by"]).ToString(), "False");
                            // The line local code appends the line id to inorder_id, for example
                            // "POIOLN-POIO-3-045yyMMdd-40-55".
                            inOrderLine.Add("@line_local_code@", "POIOLN-" + inorder_id + "-" + intInOrderLineId, "True");
                            inOrderLine.Add("@sync_date@", DateTime.MinValue.AddYears(1).ToString("yyyy/MM/dd HH:mm:ss"), "True");
                            inOrderLine.Add("@poio_local_code@", inorder_id, "True");

                            // Tax here uses the order line's price_actual, not the entry's
                            // unitary_cost. With rate 0.16, quantity 5 and order price 20 the
                            // stored tax_amt is 16.
                            double tax = Convert.ToDouble(DataHelper.QueryScalar("Select tax_percent from taxes where tax_id = (Select tax_id from products where product_id = '" + row["product_id"].ToString() + "')"));
                            tax = (tax) * Convert.ToDouble(row["qty_delivered"]) * Convert.ToDouble(POline_filter[0]["price_actual"]);

                            inOrderLine.Add("@tax_amt@", tax, "False");

                            // A failed line insert throws with the DataHelper's stored error in
                            // the message. The catch then returns false, and lines inserted before
                            // it remain.
                            if (poInOrder.InsertPOInOrderLines(inOrderLine) == false)
                            {
                                throw new Exception("Se genero un error al intentar isertar las lineas de Orden de Entrada de PO\nError del DataHelper: " + DataHelper.exception.ToString());
                            }
                        }
                    }
                }
                else
                {
                    throw new Exception("Se genero un error al intentar insertar el encabezado de las Ordenes de Entrada de PO.\nError del DataHelper: " + DataHelper.exception.ToString());
                }
                // Reached only when every step above succeeded.
                return true;
            }
            catch(Exception e)
            {
                // The exception is not stored on DataHelper.exception here. Only errors that an
                // inner helper stored beforehand remain visible there.
                e.ToString();
                return false;
            }
        }

        //Sobrecarga de funcion para enviar tabla tambien

        public bool AdviseInOrder(string inout_id, string po_code, int terminalID, DataTable dt)
        {
            // Same two phases as the other overload, with these differences: the order's creator
            // fields come from the entry's created_by, prices are not pushed to the price lists,
            // sync_date is passed as a DateTime, and the existing-order branch adds quantity
            // differences against the rows in dt instead of the full entry quantities.
            try
            {
                SqlHelper sqlHelper = new SqlHelper();
                long inoutId = long.Parse(inout_id);

                //LOAD MASTER:----RECEPTION----
                DataTable header = new DataTable();
                DataHelper.Query("SELECT inouts.code, inouts.bpartner_id, inouts.inout_type, suppliers.bpartner_id, suppliers.name, inouts.wrhs_id, inouts.created, inouts.created_by, inouts.invoice_code " +
                " FROM inouts INNER JOIN suppliers on (suppliers.bpartner_id = inouts.bpartner_id) " +
                " INNER JOIN warehouses on (warehouses.wrhs_id = inouts.wrhs_id) WHERE inout_id =" + inoutId.ToString());
                header = DataHelper.DataTable.Copy();


                DataTable lines = new DataTable();
                // Unlike the other overload, iodocln is not selected, because this version matches
                // rows by product, cost and currency instead of by line id.
                DataHelper.Query("SELECT inout_lines.product_id, products.code, products.name, inout_lines.qty_delivered, inout_lines.unitary_cost, inout_lines.currency_id FROM inout_lines " +
                                " INNER JOIN products on (products.product_id = inout_lines.product_id) " +
                                " WHERE inout_id =" + inoutId.ToString());
                lines = DataHelper.DataTable.Copy();

                double subtotal = 0;
                double weigthedTax = 0;

                #region Inserta nueva PO

                // Null or empty po_code creates a new order. The region closes before else, so the
                // update branch sits in its own region.
                if (po_code == null || po_code == String.Empty || po_code == "")
                {
                    //INSERT ORDER
                    sqlHelper.DataHelper = this.DataHelper;


                    // Order
                    Hashtable values = new Hashtable();
                    // The order id comes from the sq_pch_orders sequence and becomes the tail of
                    // both codes. The code examples given for the other overload apply unchanged.
                    string pOrder = sqlHelper.NextValue("sq_pch_orders").ToString();
                    values.Add("@pch_order_id@", pOrder, "False");
                    po_code = "PO-" + header.Rows[0]["code"].ToString().Substring(3, 3) + DateTime.Now.ToString("yyMMdd") + "-" + values.GetValue("@pch_order_id@").ToString();
                    string local_porder_Code = "PO-" + terminalID + "-" + header.Rows[0]["code"].ToString().Substring(3, 3) + DateTime.Now.ToString("yyMMdd") + "-" + values.GetValue("@pch_order_id@").ToString();
                    values.Add("@code@", po_code, "True");
                    values.Add("@wrhs_id@", header.Rows[0]["wrhs_id"].ToString(), "False");
                    values.Add("@bpartner_id@", header.Rows[0]["bpartner_id"].ToString(), "False");
                    values.Add("@total_lines@", lines.Rows.Count.ToString(), "False");
                    // Currency comes from the first entry line, so an entry without lines throws
                    // here and yields false before any insert.
                    values.Add("@currency_id@", lines.Rows[0]["currency_id"].ToString(), "False");
                    values.Add("@send_mail@", "0", "True");
                    values.Add("@is_approved@", "0", "True");
                    values.Add("@is_copy@", "0", "True");
                    // Creator and updater are the entry's created_by value, as there is no partner
                    // argument in this overload.
                    values.Add("@created_by@", (header.Rows[0]["created_by"]).ToString(), "False");
                    values.Add("@updated_by@", (header.Rows[0]["created_by"]).ToString(), "False");
                    values.Add("@status@", "5", "False");
                    values.Add("@type@", "5", "False");
                    values.Add("@date_ordered@", Convert.ToDateTime(header.Rows[0]["created"]).ToString("yyyy/MM/dd"), "True");
                    values.Add("@date_promised@", Convert.ToDateTime(header.Rows[0]["created"]).ToString("yyyy/MM/dd"), "True");
                    // sync_date is passed as the DateTime value itself instead of as formatted
                    // text, both here and on lines and in-order rows below.
                    values.Add("@sync_date@", DateTime.MinValue.AddYears(1), "True");
                    values.Add("@local_code@", local_porder_Code, "True");
                    values.Add("@local_id@", pOrder, "False");


                    // A failed header insert returns false immediately, with InsertOrder's caught
                    // error left on DataHelper.exception.
                    if (InsertOrder(values) == true)
                    {
                        //INSERT LINES

                        int line_index = 1;
                        Hashtable val = new Hashtable();

                        // One order line per entry line, with line_index counting up from 1 and a
                        // fresh sq_pch_order_lines id each time.
                        foreach (DataRow row in lines.Rows)
                        {
                            string
                                                                    idUnits = DataHelper.QueryScalar("Select name from units where unit_id = (Select unit_id from products where product_id = " + row["product_id"].ToString() + ")").ToString();
                            val.Clear();
                            int pOLine = sqlHelper.NextValue("sq_pch_order_lines");

                            val.Add("@pch_order_line_id@", pOLine, "False");
                            val.Add("@pch_order_id@", values.GetValue("@pch_order_id@").ToString(), "False");
                            val.Add("@code@", row["code"].ToString(), "True");
                            val.Add("@product_id@", row["product_id"].ToString(), "False");
                            val.Add("@type@", "5", "False");
                            val.Add("@status@", "1", "False");
                            val.Add("@date_promised@", Convert.ToDateTime(header.Rows[0]["created"]).ToString("yyyy/MM/dd"), "True");
                            val.Add("@date_ordered@", Convert.ToDateTime(header.Rows[0]["created"]).ToString("yyyy/MM/dd"), "True");
                            // Ordered quantity is 0 and delivered quantity is the entry's, exactly
                            // as in the other overload.
                            val.Add("@qty_ordered@", 0, "False");
                            val.Add("@qty_reserved@", "0", "False");
                            val.Add("@qty_delivered@", row["qty_delivered"].ToString(), "False");
                            val.Add("@line_index@", line_index.ToString(), "False");
                            val.Add("@created_by@", header.Rows[0]["created_by"].ToString(), "False");
                            val.Add("@updated_by@", header.Rows[0]["created_by"].ToString(), "False");
                            val.Add("@activated@", "1", "True");
                            val.Add("@deleted@", "0", "True");
                            val.Add("@price_actual@", row["unitary_cost"], "False");
                            val.Add("@units@", idUnits, "True");
                            val.Add("@sync_date@", DateTime.MinValue.AddYears(1), "True");
                            val.Add("@line_local_code@", "POLN-" + local_porder_Code + "-" + pOLine, "True");
                            val.Add("@po_local_code@", local_porder_Code, "True");
                            val.Add("@local_id@", pOLine, "False");


                            // Same totals as the other overload. With cost 20, quantity 5 and rate
                            // 0.16, subtotal grows by 100 and then by 16, and weigthedTax grows by
                            // 16.
                            subtotal += Convert.ToDouble(row["unitary_cost"].ToString()) * Convert.ToDouble(row["qty_delivered"].ToString());
                            //Obtener el impuesto del producto a comprar y ponerlo en un double
                            //Hacer un resultante en el cual el tax se multiplique por los productos subtotales

                            double tax = Convert.ToDouble(DataHelper.QueryScalar("Select tax_percent from taxes where tax_id = (Select tax_id from products where product_id = '" + row["product_id"].ToString() + "')"));
                            weigthedTax += (tax) * Convert.ToDouble(row["qty_delivered"]) * Convert.ToDouble(row["unitary_cost"]);
                            val.Add("@tax_amt@", (tax) * Convert.ToDouble(row["qty_delivered"]) * Convert.ToDouble(row["unitary_cost"]), "False");
                            val.Add("@tax_percentage@", tax * 100, "False");
                            // Line total is base plus tax, so 116 in the example above.
                            val.Add("@total@", ((Convert.ToDouble(row["unitary_cost"].ToString()) * Convert.ToDouble(row["qty_delivered"].ToString())) + (tax * Convert.ToDouble(row["qty_delivered"]) * Convert.ToDouble(row["unitary_cost"]))), "False");
                            subtotal += (tax) * Convert.ToDouble(row["qty_delivered"]) * Convert.ToDouble(row["unitary_cost"]);

                            line_index++;

                            // Stops on the first failed line insert. Earlier lines and their
                            // header totals remain.
                            if (InsertPOrderLine(val) == false)
                            {
                                return false;
                            }
                            // Header totals are rewritten after every line by local_code. No
                            // price-list update follows in this overload.
                            DataHelper.Query("UPDATE pch_orders SET subtotal=" + subtotal.ToString() + ", grand_total=" + subtotal.ToString() + ", tax_amt =" + weigthedTax + " WHERE local_code = '" + local_porder_Code + "'");
                        }
                    }
                    else
                    {
                        // Header insert failed, so nothing else is written.
                        return false;
                    }
                }
                #endregion
                else
                {
                    #region Actualiza tabla de PO_LINES

                    Hashtable val = new Hashtable();
                    // For each entry line, every non-deleted row of dt with the same product, unit
                    // cost and currency contributes a quantity difference to the existing order.
                    foreach (DataRow row in lines.Rows)
                    {
                        #region Actualiza con diferencial
                        // dt is walked once per entry line, so the work grows with entry lines
                        // times dt rows.
                        foreach (DataRow row_ in dt.Rows)
                        {
                            // Deleted rows are skipped, since reading column values from a row in
                            // Deleted state throws DeletedRowInaccessibleException.
                            if (row_.RowState != DataRowState.Deleted)
                            {
                                // The order id is taken from the tail of po_code. A non-numeric
                                // tail throws and the method returns false.
                                int po_id = int.Parse(po_code.Substring(po_code.LastIndexOf("-") + 1, po_code.Length - po_code.LastIndexOf("-") - 1));
                                // The match compares ToString text, so product, cost and currency
                                // must format identically in the entry row and in dt to count as
                                // the same line.
                                if ((row["product_id"].ToString() == row_["product_id"].ToString()) && (row["unitary_cost"].ToString() == row_["unitary_cost"].ToString()) && (row["currency_id"].ToString() == row_["currency_id"].ToString()))
                                {
                                    //CALCULAR DIFERENCIAL
                                    double difMov = Convert.ToDouble(row["qty_delivered"].ToString()) - Convert.ToDouble(row_["qty_delivered"].ToString());
                                    //INSERTAR TOTALMENTE LA ENTRADA DE ALMACEN
                                    DataHelper.Query("UPDATE pch_order_lines SET qty_delivered = qty_delivered+" + difMov + ", date_delivered = '" + Convert.ToDateTime(header.Rows[0]["created"]).ToString("yyyy/MM/dd") + "' " +
                                        "WHERE product_id = " + row["product_id"].ToString() + " AND pch_order_id = " + po_id);

                                }
                                #endregion
                            }
                        }
                    }
                    #endregion
                }

                // Order id parsed from the tail of po_code, which is the new id after creation or
                // the caller's value in the update branch.
                int intPOid = int.Parse(po_code.Substring(po_code.LastIndexOf("-") + 1, po_code.Length - (po_code.LastIndexOf("-") + 1)));

                //Carga orden de compra referenciada (solo el ultimo id de la orden de compra)
                DataTable poHeader = new DataTable();
                DataHelper.Query("SELECT pch_orders.pch_order_id, pch_orders.code, pch_orders.date_ordered, pch_orders.date_promised FROM pch_orders WHERE pch_orders.pch_order_id = " + intPOid.ToString());
                poHeader = DataHelper.DataTable.Copy();

                DataTable poLines = new DataTable();
                // The order's lines are loaded for the in-order lines, which use their qty_ordered
                // and price_actual.
                DataHelper.Query("SELECT pch_order_lines.pch_order_line_id, pch_order_lines.product_id, pch_order_lines.code, pch_order_lines.qty_ordered, pch_order_lines.price_actual FROM pch_order_lines WHERE pch_order_lines.pch_order_id = " + intPOid.ToString());
                poLines = DataHelper.DataTable.Copy();

                Hashtable inOrderHeader = new Hashtable();
                // The in-order helper and SqlHelper both get this DataHelper before use. SqlHelper
                // was not assigned in the update branch until here.
                POInOrderOperation poInOrder = new POInOrderOperation();
                poInOrder.DataHelper = this.DataHelper;
                sqlHelper.DataHelper = this.DataHelper;

                //Nuevo porder_in_id
                int intPOInOrderId = sqlHelper.NextValue("sq_poinorder");

                // Local code for the in-order, with "POIO-", the terminal, three entry-code
                // characters, yyMMdd and the sq_poinorder id.
                string inorder_id = "POIO-" + terminalID + "-" + header.Rows[0]["code"].ToString().Substring(3, 3) + DateTime.Now.ToString("yyMMdd") + "-" + intPOInOrderId;

                inOrderHeader.Add("@po_inorder_id@", intPOInOrderId, "False");
                inOrderHeader.Add("@pch_order_id@", intPOid.ToString(), "False");
                inOrderHeader.Add("@inout_id@", inoutId.ToString(), "False");
                inOrderHeader.Add("@po_inorder_date@", Convert.ToDateTime(header.Rows[0]["created"]).ToString("yyyy/MM/dd"), "True");
                // The stored code is the same without the terminal.
                inOrderHeader.Add("@code@", "POIO-" + header.Rows[0]["code"].ToString().Substring(3, 3) + DateTime.Now.ToString("yyMMdd") + "-" + inOrderHeader.GetValue("@po_inorder_id@").ToString(), "True");
                inOrderHeader.Add("@name@", header.Rows[0]["name"].ToString(), "True");
                inOrderHeader.Add("@activated@", "1", "True");
                inOrderHeader.Add("@deleted@", "0", "True");
                inOrderHeader.Add("@created_by@", (header.Rows[0]["created_by"]).ToString(), "False");
                inOrderHeader.Add("@updated_by@", (header.Rows[0]["created_by"]).ToString(), "False");
                inOrderHeader.Add("@wrhs_id@", (header.Rows[0]["wrhs_id"]).ToString(), "False");
                inOrderHeader.Add("@supplier_id@", (header.Rows[0]["bpartner_id"]).ToString(), "False");

                // "1" only for entry type "4", otherwise "0".
                inOrderHeader.Add("@is_import@", ((header.Rows[0]["inout_type"].ToString() != "4") ? "0" : "1"), "True");
                inOrderHeader.Add("@currency_id@", lines.Rows[0]["currency_id"].ToString(), "False");
                inOrderHeader.Add("@import_doc_code@", header.Rows[0]["invoice_code"].ToString(), "True");
                inOrderHeader.Add("@invoice_code@", header.Rows[0]["invoice_code"].ToString(), "True");
                inOrderHeader.Add("@local_code@", inorder_id, "True");
                inOrderHeader.Add("@sync_date@", DateTime.MinValue.AddYears(1), "True");
                inOrderHeader.Add("@local_id@", intPOInOrderId, "False");

                // Header first, then lines. A header failure throws and the catch returns false.
                if (poInOrder.InsertPOInorderHeader(inOrderHeader) == true)
                {
                    Hashtable inOrderLine = new Hashtable();
                    foreach (DataRow row in lines.Rows)
                    {
                        // Only lines with a positive delivered quantity become in-order lines.
                        if (Convert.ToDouble(row["qty_delivered"].ToString()) > 0)
                        {
                            inOrderLine.Clear();

                            // The first order line for the product supplies ordered quantity and
                            // price. No match throws on [0] and the method returns false.
                            DataRow[] POline_filter = poLines.Select("product_id = " + row["product_id"].ToString());

                            int intInOrderLineId = sqlHelper.NextValue("sq_poinorder_lines");
                            inOrderLine.Add("@po_inorder_line_id@", intInOrderLineId, "False");
                            inOrderLine.Add("@po_inorder_id@", inOrderHeader.GetValue("@po_inorder_id@").ToString(), "False");
                            inOrderLine.Add("@product_id@", row["product_id"].ToString(), "False");
                            inOrderLine.Add("@code@", row["code"].ToString(), "True");
                            inOrderLine.Add("@name@", row["name"].ToString(), "True");
                            inOrderLine.Add("@pch_order_qty@", POline_filter[0]["qty_ordered"].ToString(), "False");
                            inOrderLine.Add("@pch_order_price@", POline_filter[0]["price_actual"].ToString(), "False");
                            inOrderLine.Add("@inorder_qty@", row["qty_delivered"].ToString(), "False");
                            inOrderLine.Add("@inorder_price@", row["unitary_cost"].ToString(), "False");
                            inOrderLine.Add("@activated@", "1", "True");
                            inOrderLine.Add("@deleted@", "0", "True");
                            inOrderLine.Add("@currency_id@", row["currency_id"].ToString(), "False");
                            inOrderLine.Add("@created_by@", header.Rows[0]["created_by"].ToString(), "False");
                            inOrderLine.Add("@updated_by@", header.Rows[0]["created_by"].ToString(), "False");
                            inOrderLine.Add("@line_local_code@", "POIOLN-" + inorder_id + "-" + intInOrderLineId, "True");
                            inOrderLine.Add("@sync_date@", DateTime.MinValue.AddYears(1), "True");
                            inOrderLine.Add("@poio_local_code@", inorder_id, "True");

                            // The in-order line's tax is the product's rate times delivered
                            // quantity times the order line price, for example 0.16 × 5 × 20 = 16.
                            double tax = Convert.ToDouble(DataHelper.QueryScalar("Select tax_percent from taxes where tax_id = (Select tax_id from products where product_id = '" + row["product_id"].ToString() + "')"));
                            tax = (tax) * Convert.ToDouble(row["qty_delivered"]) * Convert.ToDouble(POline_filter[0]["price_actual"]);

                            inOrderLine.Add("@tax_amt@", tax, "False");

                            // A failed line insert throws, and the catch returns false. Earlier
                            // in-order lines stay.
                            if (poInOrder.InsertPOInOrderLines(inOrderLine) == false)
                            {
                                throw new Exception("Se genero un error al intentar isertar las lineas de Orden de Entrada de PO\nError del DataHelper: " + DataHelper.exception.ToString());
                            }
                        }
                    }
                }
                else
                {
                    throw new Exception("Se genero un error al intentar insertar el encabezado de las Ordenes de Entrada de PO.\nError del DataHelper: " + DataHelper.exception.ToString());
                }
                // True only after the header and all qualifying lines were inserted.
                return true;
            }
            catch (Exception e)
            {
                // The exception is discarded here and not copied onto DataHelper.exception.
                e.ToString();
                return false;
            }
        }
        /// <summary>
        /// Process that inserts the in order PO
        /// </summary>
        /// <param name="inout_id">id of the inout</param>
        /// <returns>succesful operation or not</returns>
        public bool InsertInOrderPO(int inout_id)
        {
            // Builds a purchase order straight from a warehouse entry with literal INSERT
            // statements. It reads the entry header, requires at least one active line with
            // positive quantity, sums quantity times cost, writes the header and then one order
            // line per entry line. Any failure, including the explicit throws, is stored on
            // DataHelper.exception and gives false.
            try
            {
                DataTable temp = new DataTable();
                SqlHelper sqlHelper = new SqlHelper();
                sqlHelper.DataHelper = this.DataHelper;
                temp = new DataTable();
                // The entry's warehouse, partner, creation date and creator are read first,
                // because both the header and the lines reuse them.
                this.DataHelper.Query("SELECT wrhs_id,bpartner_id,created, created_by FROM inouts WHERE inout_id = " + inout_id.ToString());
                int idWarehouse;
                int idSupplier;
                string createdBy;
                DateTime createdDate;

                if (this.DataHelper.Next())
                {
                    idWarehouse = int.Parse(this.DataHelper.FieldValue("wrhs_id").ToString());
                    idSupplier = int.Parse(this.DataHelper.FieldValue("bpartner_id").ToString());
                    // created is cast directly to DateTime. A DBNull value throws
                    // InvalidCastException and the method returns false.
                    createdDate = (DateTime)this.DataHelper.FieldValue("created");
                    createdBy = this.DataHelper.FieldValue("created_by").ToString();
                }
                else
                {
                    // An unknown inout_id stops the method before anything is written.
                    throw new Exception("Table inouts does not contains any data");
                }

                // Only active lines with qty_delivered above zero are taken, and the product code
                // is joined in for the line code column.
                this.DataHelper.Query("SELECT inout_lines.product_id, products.code, qty_delivered, inout_lines.unitary_cost FROM inout_lines INNER JOIN products on(inout_lines.product_id = products.product_id) WHERE inout_id = "
                    + inout_id.ToString() + " AND inout_lines.activated = '1' AND qty_delivered > 0");
                int cLines;
                if (this.DataHelper.DataTable.Rows.Count > 0)
                {
                    // The rows are copied because the later INSERT and sequence calls run on the
                    // same DataHelper. cLines becomes the header's total_lines.
                    temp = this.DataHelper.DataTable.Copy();
                    cLines = temp.Rows.Count;
                }
                else
                {
                    //Warn Table with no records
                    throw new Exception("Table inout_lines does no coantain any data");
                }

                //Calculating po total
                double subtotal = 0;

                //Build po
                foreach (DataRow row in temp.Rows)
                {
                    //Calculating po total
                    subtotal += double.Parse(row["qty_delivered"].ToString()) * double.Parse(row["unitary_cost"].ToString());
                }

                //Insert Header
                string idPOR = sqlHelper.NextValue("sq_pch_orders").ToString();
                // Before this, subtotal is the sum of quantity times unit cost with no tax, for
                // example 5 × 20 + 2 × 10 = 120. Values are matched to the column list by
                // position, so adding or removing a column means editing both lists in the same
                // order.
                string command = "INSERT INTO pch_orders(pch_order_id, code, wrhs_id, intern_rep, total_lines, tax_id,";
                command += " description, subtotal, status, type, project_id, season_id, date_ordered, date_promised,";
                command += " currency_id, tax_amt, send_mail, is_approved, approved_by_id, is_copy, order_copied_id,";
                command += " grand_total, created_by, updated_by, activated, is_printed, is_invoiced, is_delivered,";
                command += " priority_rule, updated, created,bpartner_id,date_delivered)";
                // The order code comes from GetPOCode with the new id, unlike AdviseInOrder, which
                // builds it from the entry code and date.
                command += " VALUES ('" + idPOR + "','" + GetPOCode(int.Parse(idPOR)) + "','" + idWarehouse.ToString() + "',";
                command += "Null,'" + cLines.ToString() + "',Null,";
                command += "Null,Null,'1','5',null,null,'" + createdDate.ToString("yyyy/MM/dd") + "','" + createdDate.ToString("yyyy/MM/dd") + "',";
                command += "1,null,'0','0',null,'0',null,";
                // The computed total goes into grand_total, while the subtotal and tax_amt columns
                // receive Null. is_invoiced and is_delivered are written as '1'.
                command += subtotal.ToString() + ",'" + createdBy + "','" + createdBy + "','1','0','1','1',";
                command += "'0',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP," + idSupplier.ToString() + ",'" + createdDate.ToString("yyyy/MM/dd") + "')";
                // Query returns false on failure, and that is turned into an exception so the
                // catch records it and returns false.
                if (!this.DataHelper.Query(command))
                    throw new Exception("Insert error when intenting to add new purchase order header");

                //Insert Lines
                int lnIndex = 1;
                foreach (DataRow row in temp.Rows)
                {
                    // Each line gets its own id from sq_pch_order_lines, and the index lnIndex
                    // counts from 1.
                    int idPORLines = sqlHelper.NextValue("sq_pch_order_lines");
                    command = "INSERT INTO pch_order_lines(pch_order_line_id,pch_order_id,code,type,status,";
                    command += "date_promised,date_ordered,date_delivered,product_id,qty_ordered,line_index,created_by,";
                    command += "updated_by,activated,updated,created)";
                    // The line's code column takes the product code, and type and status are '5'
                    // and '1'.
                    command += "VALUES('" + idPORLines.ToString() + "','" + idPOR + "','" + row["code"].ToString() + "','5','1','";
                    command += createdDate.ToString("yyyy/MM/dd") + "','";
                    command += createdDate.ToString("yyyy/MM/dd") + "','";
                    command += createdDate.ToString("yyyy/MM/dd") + "','";
                    command += row["product_id"].ToString() + "','";
                    // qty_ordered is set to the delivered quantity, unlike AdviseInOrder, which
                    // writes 0 there.
                    command += row["qty_delivered"].ToString() + "','";
                    command += lnIndex.ToString() + "','";
                    command += createdBy + "','";
                    command += createdBy + "','1',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)";
                    lnIndex++;
                    // A failed line insert throws. The header and earlier lines already written
                    // remain.
                    if (!this.DataHelper.Query(command))
                        throw new Exception("Insert error when intenting to add new requisition lines");
                }
                return true;
            }
            catch (Exception e)
            {
                // The exception is kept for the caller, who sees only false.
                this.DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Insertar purchase order
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool InsertOrder(Hashtable orders)
        {
            // Each wrapper below loads the SQL templates and runs one named command with the
            // supplied keys. Here LoadSqlTemplate sits outside the try, so an exception from it
            // reaches the caller instead of becoming false.
            LoadSqlTemplate();
            try
            {
                // The Hashtable is passed through unchanged, so its keys must be the ones the
                // insertPurchaseOrder command uses, such as those built in AdviseInOrder.
                return this.DataHelper.ExecuteCommand("insertPurchaseOrder", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Actualizar purchase order
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool UpdatePOrder(Hashtable orders)
        {
            // Same pattern with updatePurchaseOrder. An exception from ExecuteCommand is stored
            // and reported as false.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("updatePurchaseOrder", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }

        }

        /// <summary>
        /// Actualizar purchase order
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool UpdatePOrderTotal(Hashtable orders)
        {
            // Same pattern with updatePurchaseOrderTotal.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("updatePurchaseOrderTotal", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }

        }

        /// <summary>
        /// Eliminar purchase order
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool DeletePOrder(Hashtable orders)
        {
            // Same pattern with deletePurchaseOrder. Whether lines are removed too depends on that
            // command, not on this method.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("deletePurchaseOrder", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Seleccionar purchase order general
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchPurchaseOrderGeneral(Hashtable orders)
        {
            // Runs selectPurchaseOrderGeneral. The rows are read afterwards from the same
            // DataHelper.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPurchaseOrderGeneral", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Seleccionar purchase order no facturadas
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchPOAuthInvoiced(Hashtable orders)
        {
            // Runs selectPOAuthInvoiced and returns the command's flag.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPOAuthInvoiced", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Seleccionar purchase order autorizadas de componente
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SelectAuthCompPartPOrder(Hashtable orders)
        {
            // Runs selectAuthCompPartPOrders with the given keys.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectAuthCompPartPOrders", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Seleccionar purchase order aplicada a op
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SelectAppliedPOS(Hashtable orders)
        {
            // Runs selectAppliedPOS with the given keys.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectAppliedPOS", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Seleccionar purchase order fecha
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchPurchaseOrderDates(Hashtable orders)
        {
            // Runs selectPurchaseOrderDates. Any date keys must already be in the form that
            // command expects.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPurchaseOrderDates", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Seleccionar purchase order all
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchPurchaseOrderAll(Hashtable orders)
        {
            // Runs selectPurchaseOrderAll.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPurchaseOrderAll", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }

        }

        /// <summary>
        /// Seleccionar las POs que van de regreso
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool selectBackPO(Hashtable orders)
        {
            // Runs selectBackPO.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectBackPO", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        /// <summary>
        /// Seleccionar purchase order all
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchWzdPurchaseOrderAll(Hashtable orders)
        {
            // Runs selectWzdPurchaseOrderAll.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectWzdPurchaseOrderAll", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }

        }

        /// <summary>
        /// Seleccionar purchase order all
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchPurchaseOrderAllId(Hashtable orders)
        {
            // Runs selectPurchaseOrderAllId.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPurchaseOrderAllId", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }

        }

        /// <summary>
        /// Seleccionar product ID
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchProductId(Hashtable orders)
        {
            // Runs selectProductID. The three product searches differ only in the command name.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectProductID", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Seleccionat product code
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchProductCode(Hashtable orders)
        {
            // Runs selectProductCode.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectProductCode", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Seleccionar product name
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchProductName(Hashtable orders)
        {
            // Runs selectProductName.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectProductName", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Insertar purchase order line
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool InsertPOrderLine(Hashtable orders)
        {
            // Used by both AdviseInOrder overloads for each new order line. A false result there
            // stops line creation.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("insertPOrderLines", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Seleccionar purchase order lines
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchPOrderLines(Hashtable orders)
        {
            // The steps must run in this order. The dynamic-field helper first adds product column
            // data to orders, then the templates load and selectPOrderLineId runs, and finally the
            // helper sets the column names on the result.
            try
            {
                ProductDynamicFieldsOperation PDFO = new ProductDynamicFieldsOperation();
                PDFO.DataHelper = this.DataHelper;

                //Se pasan datos del query del Producto para seleccionar las columnas del mismo
                orders = PDFO.GetColumnsOfProductDynamicFields(orders, "products", 1);
                LoadSqlTemplate();
                // The command's own result is ignored, so the method returns true whenever no
                // exception is thrown, even if ExecuteCommand reports failure.
                this.DataHelper.ExecuteCommand("selectPOrderLineId", orders);
                PDFO.SetColumnNamesOfProductDynamicFields();

                return true;
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Regresa las condiones de pago del proveedor seleccionado
        /// </summary>
        /// <param name="bpartner_id">Id del proveedor</param>
        /// <returns>String de los dias de credito</returns>
        public string getSupplierPaymentConditions(int bpartner_id)
        {
            // LoadSqlTemplate is outside the try, so its exceptions propagate. The method returns
            // credit_days of the first row, or "" when no row matches or the command throws.
            LoadSqlTemplate();
            try
            {
                Hashtable ht = new Hashtable();
                // The partner id is the only key given to getSupplierPaymentConditions.
                ht.Add("@bpartner_id@", bpartner_id, "False");
                this.DataHelper.ExecuteCommand("getSupplierPaymentConditions", ht);

                if (DataHelper.Next())
                {
                    return this.DataHelper.FieldValue("credit_days").ToString();
                }
                return "";
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return "";
            }
        }

        /// <summary>
        /// Seleccionar lineas de orden de compra
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchPurchaseOrderLinesID(Hashtable orders)
        {
            // Runs selectPurchaseOrderLineId, a different command from the selectPOrderLineId used
            // by SearchPOrderLines.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPurchaseOrderLineId", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Seleccionar lineas de orden de compra
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchPurchaseOrderLines(Hashtable orders)
        {
            // Runs selectPurchaseOrderLines.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPurchaseOrderLines", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }


        /// <summary>
        /// Seleccionar purchase order lines with tax
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool SearchPOrderLinesTax(Hashtable orders)
        {
            // Runs selectPOrderLineIDTax.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPOrderLineIDTax", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Actualizar purchase order
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        public bool UpdatePOrderLine(Hashtable orders)
        {
            // Runs updatePOrderLine. LoadSqlTemplate is outside the try.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("updatePOrderLine", orders);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Updates the Purchase Order Header
        /// </summary>
        /// <param name="pOHeader">Purchase Order Header to be updated</param>
        /// <returns></returns>
        public bool UpdatePurchaseOrderHeader(Hashtable pOHeader)
        {
            // Runs updatePurchaseOrderHeader. LoadSqlTemplate is outside the try, so only command
            // errors become false.
            LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("updatePurchaseOrderHeader", pOHeader);
            }

            catch (Exception e)
            {
                e.ToString();
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Updates the Purchase Order Line
        /// </summary>
        /// <param name="pOLine">Purchase Order Line to be updated</param>
        /// <returns></returns>
        public bool UpdatePurchaseOrderLines(Hashtable pOLine)
        {
            // Here LoadSqlTemplate is inside the try, so a template failure also becomes false
            // with the exception stored.
            try
            {
                LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("updatePurchaseOrderLines", pOLine);
            }

            catch (Exception e)
            {
                e.ToString();
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Actualizar price del producto en la tabla supplier_product_price
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public bool UpdateSupplierProductPrice(Hashtable product)
        {
            // Runs updateSupplierProductPrice with the given product keys.
            try
            {
                LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("updateSupplierProductPrice", product);
            }
            catch (Exception e)
            {
                e.ToString();
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Selecciona los productos del supplier
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public bool SelectSupplierProducts(Hashtable ht)
        {
            // Same order of steps as SearchPOrderLines: add dynamic product columns, run
            // selectSupplierProducts, then set the column names.
            try
            {
                //Instanciamos una clase que contiene la funcionalidad de manejar los campos dinamicos de productos
                ProductDynamicFieldsOperation PDFO = new ProductDynamicFieldsOperation();
                PDFO.DataHelper = this.DataHelper;

                //Se pasan datos del query del Producto para seleccionar las columnas del mismo
                ht = PDFO.GetColumnsOfProductDynamicFields(ht, "products", 1);
                LoadSqlTemplate();
                // The command's result is ignored, and only an exception makes the method return
                // false.
                this.DataHelper.ExecuteCommand("selectSupplierProducts", ht);
                PDFO.SetColumnNamesOfProductDynamicFields();

                return true;
            }

            catch (Exception e)
            {
                e.ToString();
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Selecciona la informacion del producto por su id
        /// </summary>
        /// <param name="productInfo"></param>
        /// <returns></returns>
        public bool selectProductInfo(Hashtable productInfo)
        {
            // Runs selectProductInfo, with LoadSqlTemplate inside the try.
            try
            {
                LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("selectProductInfo", productInfo);
            }

            catch (Exception e)
            {
                e.ToString();
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Selecciona el codigo del almacen por su id
        /// </summary>
        /// <param name="wareHouseInfo"></param>
        /// <returns></returns>
        public bool selectWareHouseCode(Hashtable wareHouseInfo)
        {
            // Runs selectWareHouseCode.
            try
            {
                LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("selectWareHouseCode", wareHouseInfo);
            }

            catch (Exception e)
            {
                e.ToString();
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Elimina una PO en caso de no tener lineas
        /// </summary>
        /// <param name="lines">Lineas a eliminar</param>
        /// <returns></returns>
        public bool DeletePOLines(Hashtable lines)
        {
            // Runs deletePOLines with the given keys.
            try
            {
                LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("deletePOLines", lines);
            }

            catch (Exception e)
            {
                e.ToString();
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Devuelve la cantidad de productos de un proveedor
        /// </summary>
        /// <param name="bpartner_id">Id del proveedor</param>
        /// <param name="currencyID">Id de la moneda</param>
        /// <returns>Cantidad de productos o -1 </returns>
        public int getSupplierProductQty(int bpartner_id, int currencyID)
        {
            try
            {
                // Counts supplier_product_price rows for the partner and currency. Any failure
                // returns -1, so 0 means the query ran and found nothing.
                return Convert.ToInt32(this.DataHelper.QueryScalar("select count(*) from supplier_product_price where bpartner_id = " + bpartner_id + " and currency_id = " + currencyID));
            }

            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                return -1;
            }
        }

        /// <summary>
        /// Comprueba la existencia del prodcto
        /// </summary>
        /// <param name="productInfo">Producto a verificar</param>
        /// <returns>True = Encontrado, False = No Encontrado</returns>
        public bool checkProductExistence(Hashtable productInfo)
        {
            try
            {
                // True when the command returns at least one row, and false both for no rows and
                // for an exception.
                LoadSqlTemplate();
                this.DataHelper.ExecuteCommand("checkProductExistence", productInfo);

                if (DataHelper.Next())
                {
                    return true;
                }

                return false;
            }

            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Agrega el producto a la lista de productos del proveedor
        /// </summary>
        /// <param name="productInfo">Datos del proveedor y del producto</param>
        /// <returns>Estado</returns>
        public bool addProductToSupplier(Hashtable productInfo)
        {
            try
            {
                LoadSqlTemplate();
                // Passes the caller's keys straight to addProductToSupplier. The two overloads
                // below build the keys themselves.
                return this.DataHelper.ExecuteCommand("addProductToSupplier", productInfo);
            }

            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Consigue el Id del impuesto de un producto
        /// </summary>
        /// <param name="productID">Id del producto</param>
        /// <returns>Id del impuesto</returns>
        public int getProductTax(int productID)
        {
            // No try here: a failing or empty lookup reaches the caller as an exception.
            // addProductToSupplier(int, int, double) calls this inside its own try.
            return Convert.ToInt32(this.DataHelper.QueryScalar("Select tax_id from products where product_id = " + productID));
        }

        /// <summary>
        /// Agrega el producto a la lista de productos del proveedor
        /// </summary>
        /// <param name="bpartner_id">Id del proveedor</param>
        /// <param name="product_id">Id del producto</param>
        /// <returns>Estado</returns>
        public bool addProductToSupplier(int bpartner_id, int product_id)
        {
            try
            {
                Hashtable ht = new Hashtable();
                // supplier_id is looked up from the partner id and sent along with both ids.
                int supplier_id = Convert.ToInt32(this.DataHelper.QueryScalar("Select supplier_id from suppliers where bpartner_id = " + bpartner_id));
                ht.Add("@bpartner_id@", bpartner_id, "False");
                ht.Add("@supplier_id@", supplier_id, "False");
                ht.Add("@product_id@", product_id, "False");
                LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("addProductToSupplier", ht);
            }

            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Agrega el producto a la lista de productos del proveedor
        /// </summary>
        /// <param name="bpartner_id">Id del proveedor</param>
        /// <param name="product_id">Id del producto</param>
        /// <returns>Estado</returns>
        public bool addProductToSupplier(int bpartner_id, int product_id, double price)
        {
            try
            {
                //Basado en un mejor diceño de tabla y costo de productos de proveedor
                Hashtable ht = new Hashtable();
                ht.Add("@bpartner_id@", bpartner_id, "False");
                ht.Add("@product_id@", product_id, "False");
                ht.Add("@price@", price, "False");

                // The product's tax id and the supplier type are read before the keys are
                // completed, because both decide the currency and tax written below.
                int tax_id = this.getProductTax(product_id);
                int supplier_type = this.getSupplierType(bpartner_id);
                //Se asigna tax_id = 0 si es importación ya que inicialmente el proveedor esta asignado con el items_tax_exempt
                //(No poner en false)
                if (supplier_type == 1)
                {
                    // Type 1 gets currency 1 and the product's own tax id.
                    ht.Add("@currency_id@", 1, "False");
                    ht.Add("@tax_id@", tax_id, "False");
                }
                else
                {
                    // Every other type, including the 0 that getSupplierType returns for unknown
                    // partners or errors, gets currency 2 and tax id 0.
                    ht.Add("@currency_id@", 2, "False");
                    ht.Add("@tax_id@", 0, "False");
                }

                LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("addProductToSupplier", ht);
            }

            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Devuelve la unidad de venta del producto seleccionado
        /// </summary>
        /// <param name="productID">Id del producto</param>
        /// <returns>String de la unidad</returns>
        public string getUnits(int productID)
        {
            try
            {
                // Unit name found through the product's unit_id. Errors give "", with the
                // exception stored.
                return this.DataHelper.QueryScalar("Select name from units where unit_id = (select unit_id from products where product_id = " + productID + ")").ToString();
            }

            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                return "";
            }
        }

        /// <summary>
        /// Devuelve un entero de el impuesto en forma de porcentaje
        /// </summary>
        /// <param name="taxID">Id del impuesto</param>
        /// <returns>Entero del porcentaje</returns>
        public double getTaxPercent(int taxID)
        {
            try
            {
                // The stored rate is a fraction, so 0.16 is returned as 16. On error it returns
                // -1.0 and, unlike most methods here, does not set DataHelper.exception.
                return 100 * Convert.ToDouble(this.DataHelper.QueryScalar("Select tax_percent from taxes where tax_id = " + taxID));
            }

            catch (Exception e)
            {
                e.ToString();
                return -1.0;
            }
        }

        /// <summary>
        /// Devuelve un entero de el impuesto del producto en forma de porcentaje
        /// </summary>
        /// <param name="productID">Id del producto</param>
        /// <returns>Entero del porcentaje</returns>
        public double getTaxPercentage(int productID)
        {
            try
            {
                // Same scale as getTaxPercent, with the tax id taken from the product. An error
                // gives -1.0.
                return 100 * Convert.ToDouble(this.DataHelper.QueryScalar("Select tax_percent from taxes where tax_id = (select tax_id from products where product_id = " + productID + ")"));
            }

            catch (Exception e)
            {
                e.ToString();
                return -1.0;
            }
        }

        /// <summary>
        /// Devuelve un entero de el impuesto del producto en forma de porcentaje
        /// </summary>
        /// <param name="productID">Id del producto</param>
        /// <param name="bpartner_id">Id del proveedor</param>
        /// <returns>Entero del porcentaje</returns>
        public double getTaxPercentage(int productID, int bpartner_id)
        {
            try
            {
                // Here the tax id comes from the supplier_product_price row for the product and
                // partner, so it can differ from the product's own tax.
                return 100 * Convert.ToDouble(this.DataHelper.QueryScalar("Select tax_percent from taxes where tax_id = (select tax_id from supplier_product_price where product_id = " + productID + " and bpartner_id = " + bpartner_id + ")"));
            }

            catch (Exception e)
            {
                e.ToString();
                return -1.0;
            }
        }

        /// <summary>
        /// Transacción de la lista de precios 
        /// -Actualiza el costo de los productos después de haber hecho una entrada por orden de compra
        /// </summary>
        /// <param name="productID">Id del producto que será actualizado</param>
        /// <param name="price">Nuevo precio</param>
        /// <param name="supplierID">Id del proveedor</param>
        /// <returns>Si es verdadero o falso</returns>
        public bool updatePriceList(int productID, double price, int supplierID)
        {
            try
            {
                string query;
                // The product's purchase_base_price is updated first, through DataHelper.Update,
                // and that call's result is not checked.
                query = "update products set purchase_base_price=" + price + " where product_id= " + productID;
                this.DataHelper.Update(query);
                query = "Update supplier_product_price set price = " + price + " where bpartner_id = " + supplierID + " and product_id = " + productID;

                // The method's result reflects only the supplier_product_price update for this
                // partner and product.
                return this.DataHelper.Query(query);
            }
            catch (Exception e)
            {
                e.ToString();
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Dado el BusinessPartner_id del Supplier obtengo su fax
        /// </summary>
        /// <param name="supplierID">Business Partner Id del supplier </param>
        /// <returns>String vacio o con el fax</returns>
        public string getSupplierFax(int supplierID)
        {
            try
            {
                // Returns the faxes column as text, or "" on error.
                return this.DataHelper.QueryScalar("Select faxes from business_partners where bpartner_id = " + supplierID).ToString();
            }
            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                return "";
            }
        }
        /// <summary>
        /// Dado el BusinessPartner_id del Supplier obtengo su correo
        /// </summary>
        /// <param name="supplierID">Business Partner Id del supplier </param>
        /// <returns>String vacio o con correo electronico</returns>
        public string getSupplierEmail(int supplierID)
        {
            try
            {
                string emails = "";
                // Query's return value is converted to text and discarded. The result is read
                // through Next and FieldValue.
                this.DataHelper.Query("SELECT emails FROM business_partners WHERE bpartner_id = " + supplierID).ToString();
                if (this.DataHelper.Next())
                {
                    emails = this.DataHelper.FieldValue("emails").ToString();
                    // A single leading comma is removed, so ",first,second" becomes
                    // "first,second". No row leaves "".
                    if (emails != "" && emails.Substring(0, 1) == ",")
                    {
                        emails = emails.Substring(1);
                    }
                }
                return emails;
            }
            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                return "";
            }
        }

        /// <summary>
        /// Encuentra la direccion de un almacén por el id del almacen
        /// </summary>
        /// <param name="warehouseID">Id del almacen</param>
        /// <returns>String</returns>
        public string getWareHouseAddress(int warehouseID)
        {
            try
            {
                // Address is the description of the building linked to the warehouse. Errors give
                // "".
                return this.DataHelper.QueryScalar("Select description from buildings where building_id = (Select building_id from warehouses where wrhs_id = " + warehouseID + ")").ToString();
            }
            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                return "";
            }
        }

        /// <summary>
        /// Encuentra la direccion de la casa matriz
        /// </summary>
        /// <param name="buildingID">Casa matriz</param>
        /// <returns>String</returns>
        public string getBuildingAddress(int buildingID)
        {
            try
            {
                // Returns the building's description by id, or "" on error.
                return this.DataHelper.QueryScalar("Select description from buildings where building_id = " + buildingID).ToString();
            }
            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                return "";
            }
        }

        /// <summary>
        /// Encuentra la casa matriz del almacen
        /// </summary>
        /// <param name="warehouseID">Id del almacen</param>
        /// <returns>Int de casa matriz</returns>
        public int getWareHouseBuilding(int warehouseID)
        {
            try
            {
                // Returns the warehouse's building id through buildings. Any failure, including an
                // empty result that cannot be converted, gives -1.
                return Convert.ToInt32(this.DataHelper.QueryScalar("SELECT building_id from buildings where building_id = (Select building_id from warehouses where wrhs_id = " + warehouseID + ")").ToString());
            }
            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                return -1;
            }
        }

        /// <summary>
        /// Seleccionar maximums
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public bool getMaximums(Hashtable ht)
        {
            try
            {
                LoadSqlTemplate();
                // Runs selectMaximums with the given keys.
                return this.DataHelper.ExecuteCommand("selectMaximums", ht);
            }

            catch (Exception e)
            {
                e.ToString();
                DataHelper.exception = e;
                return false;
            }
        }
        
        public string getUserMail(string projectId)
        {
            try
            {
                // Despite its name, user_id holds the emails of the partner linked to the user who
                // created the project.
                string user_id = "";
                 string query = "SELECT a.emails FROM business_partners a ";
                query += "INNER JOIN users b ON (a.bpartner_id = b.bpartner_id) ";
                query += "INNER JOIN projects c ON (b.usr_id = c.created_by) ";
                // A null projectId becomes "", and single quotes are doubled before being placed
                // inside the quoted literal.
                query += "WHERE c.project_id = '" + (projectId ?? "").Replace("'", "''") + "'";
                DataHelper.Query(query);
                if (DataHelper.Next())
                user_id = DataHelper.FieldValue("emails").ToString();
                // Returns the first row's emails, or "" when the project matches no row.
                return user_id;
            }
            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                return "";
            }
        }

        /// <summary>
        /// Creates a code for the purchase order
        /// code = "PO-" + Hours_Since_2000 + "-" + Purchase_Order_Id
        /// </summary>
        /// <param name="po_id"></param>
        /// <returns></returns>
        private string GetPOCode(int po_id)
        {
            try
            {
                // som is the value described in the summary above. It is turned into text and back
                // to int, so a value outside the int range throws here.
                int som = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000)/3600).ToString());
                return "PO-" + som.ToString() + "-" + po_id.ToString();
            }
            catch (Exception)
            {
                // Rethrows unchanged, so inside InsertInOrderPO a failure here ends in that
                // method's catch and returns false.
                throw;
            }
        }
    }
}
