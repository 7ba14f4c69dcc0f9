/*
 * Saves held sales orders to the database and loads them back, running named SQL commands through
 * the inherited DataHelper once LoadSqlTemplate has been called. SaveOrder updates the header row
 * for a given or newly selected holded order id, then writes each line of the flattened basket
 * with its denied-removal rows, combo header, combo element rows (type 1) and changed adding rows
 * (type 2), and finally the applied promotions. InsertOrder instead inserts a fresh header under a
 * new sequence id, with only the top-level lines and the payment lines. GetHoldedOrder reads all
 * of these rows back into the caller's Basket and Payment, nesting mode 2 and 3 lines under the
 * line before them, while GetHoldedOrderInfo reads only header and detail fields. The CleanOrder
 * overloads run a fixed series of clean commands and deactivate the header, the Load and Search
 * methods run one query and leave its rows on DataHelper, and every public method reports failure
 * by returning false instead of throwing.
 */
using System;
using System.Data;
using Pritelor.Api;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// This class is the corresponding operations used to work with Holded Orders in the suite, could be used as Orders too, and not just to make ordes in hold mode.
    /// </summary>
    public class HoldedOrderOperation : BaseEntity
    {
        /// <summary>The account a sale put on hold is saved under (SaveOrder's userID).</summary>
        public enum StatusOrder
        {
            hold = 1
        }

        #region constructor
        /// <summary>
        /// The constructor sets nothing. All state the methods use, DataHelper included, comes from
        /// BaseEntity, and each public method calls LoadSqlTemplate itself before running any
        /// command.
        /// </summary>
        public HoldedOrderOperation() { }
        #endregion constructor

        #region public methods
        /// <summary>
        /// This is a shortcut function to save an entire temporal order, merging the procedures to insert order and its lines.
        /// </summary>
        /// <param name="basket"> Basket that stores the order lines to save </param>
        /// <param name="payment">Payment that stores the necessary payment types to make the order</param>
        /// <param name="storeID">Store corresponding to the order</param>
        /// <param name="posID">Point of sale adscribed to the order</param>
        /// <param name="userID">User who has launched the order</param>
        /// <param name="holdedID">HoldedOrder ID to be inserted</param>
        /// <returns>
        /// true = ok
        /// false = error
        /// </returns>
        public bool SaveOrder(Basket basket, Payment payment, int storeID, int posID, int userID, int holdedID)
        {
            // LoadSqlTemplate runs before any named command such as selectNextHolded or
            // updateOrder is passed to DataHelper. Every public method in this class follows the
            // same order.
            LoadSqlTemplate();
            //Temporal basket
            BasketLine linea = new BasketLine();
            //Temporal payment
            PaymentLine pago = new PaymentLine();
            //Object to handle further information with the Database layer
            SqlHelper sentenciasAuxiliares = new SqlHelper();
            // The helper gets this object's DataHelper before any NextValue call below, so the
            // sequence reads and the inserts go through the same DataHelper.
            sentenciasAuxiliares.DataHelper = DataHelper;

            // Any exception from here to the end of the line loop makes the method return false.
            // Rows already written by the update and by earlier lines are not removed by this
            // method, so a failed save can leave part of an order stored.
            try
            {
                //Maximum quantities to initialize certain variables
                int ordenMaxima = 0;

                //Holded Order ID reading and increasing its value
                if (holdedID != 0)
                {
                    // A nonzero holdedID reuses the caller's order id. The header row is then
                    // updated in place by updateOrder, and new line rows are added under that same
                    // id.
                    ordenMaxima = holdedID;
                }
                else
                {
                    // A new id is taken only when holdedID is 0. If selectNextHolded returns no
                    // row, the id stays 0.
                    DataHelper.ExecuteCommand("selectNextHolded", new Hashtable());
                    // Only the first row is read. Convert.ToInt32 on the text of holded_order_id
                    // throws on an empty or non-numeric value, and the outer catch then returns
                    // false before this method has written anything.
                    if (DataHelper.Next())
                    {
                        ordenMaxima = Convert.ToInt32(DataHelper.FieldValue("holded_order_id").ToString());
                    }
                }
                // This is set before the promotions are written, because insertAppliedPromotion
                // reads basket.HoldedOrderID.
                basket.HoldedOrderID = ordenMaxima;
                // lineaOrden holds the sequence id of the line being written. The denied, combo
                // and combo line rows of that line are keyed by it.
                int lineaOrden = 0;
                //Default values to be inserted
                string tiempoActual = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // The user id as text fills updated_by, created_by and approved_by_id on the
                // header and created_by and updated_by on every line and combo row.
                string cuenta = userID.ToString();
                string activado = "1";
                string uno = "1";
                // nulo, nulo2, nulo3 and nulo4 hold the four-character text "null", not a null
                // reference. nulo, nulo3 and nulo4 are overwritten inside the line loop, while
                // nulo2 keeps "null" as key_words for the header and for every line.
                string nulo = "null";
                string nulo2 = "null";
                string nulo3 = "null";
                string nulo4 = "null";
                // The basket's OrderStatus as text becomes the status of the header and of every
                // line row.
                string estatusPedido = basket.OrderStatus.ToString();
                // Despite the variable name, this is the basket's CustomerID, written to
                // @customer_id@ and read back into basket.CustomerID by GetHoldedOrder.
                string libroMayor = basket.CustomerID.ToString();
                string cero = "0";
                string cero2 = "0";
                string subTotalOrden = basket.SubTotal.ToString();
                string descuentoTotalOrden = basket.DiscountTotal.ToString();
                string porcentajeDescuentoTotalOrden = basket.DiscountPercent.ToString();
                // tax is "0" for the header's tax_id. Inside the loop it is replaced by each
                // line's TaxID, and taxAmt by each line's Tax.
                string tax = "0";
                string taxAmt = basket.TaxTotal.ToString();
                string totalOrden = basket.Total.ToString();
                string deliveryAmt = basket.DeliveryAmount.ToString();

                //Variables that are going to manage the SQL layer values
                Hashtable hashtableOrden = new Hashtable();
                // The line, combo, combo line, denied and promotion tables are each created once
                // and cleared before every row, so one Hashtable instance serves all rows of its
                // kind.
                Hashtable hashtableOrdenLinea = new Hashtable();
                Hashtable hashtableOrdenPago = new Hashtable();
                Hashtable hashtableCombo = new Hashtable();
                Hashtable hashtableComboLinea = new Hashtable();
                Hashtable hashtableEliminados = new Hashtable();
                Hashtable hashtableAppliedPromotions = new Hashtable();

                // The header parameters are collected into one table for updateOrder. Most values
                // are text, but PaidAmount, DiscountPercent, DiscountTotal, OrderNumber,
                // ToGoValue, Points and Comments are passed as the basket returns them.
                hashtableOrden.Add("@name@", basket.Name, "True");
                hashtableOrden.Add("@updated@", tiempoActual, "True");
                // created comes from the basket while updated is the current time. GetHoldedOrder
                // reads created back into basket.Created, so a reload followed by a save keeps the
                // first creation time.
                hashtableOrden.Add("@created@", basket.Created.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                hashtableOrden.Add("@updated_by@", cuenta, "True");
                hashtableOrden.Add("@created_by@", cuenta, "True");
                hashtableOrden.Add("@activated@", activado, "True");
                hashtableOrden.Add("@description@", nulo, "False");
                hashtableOrden.Add("@key_words@", nulo2, "True");
                hashtableOrden.Add("@type@", nulo3, "True");
                hashtableOrden.Add("@remark@", nulo4, "True");
                hashtableOrden.Add("@status@", estatusPedido, "True");
                // overrided and overrided_by are sent as empty strings on every save.
                hashtableOrden.Add("@overrided@", "", "True");
                hashtableOrden.Add("@overrided_by@", "", "True");
                hashtableOrden.Add("@is_approved@", "1", "True");
                hashtableOrden.Add("@is_credit_approved@", "1", "True");
                hashtableOrden.Add("@is_delivered@", "1", "True");
                hashtableOrden.Add("@is_invoiced@", "0", "True");
                hashtableOrden.Add("@is_printed@", "1", "True");
                hashtableOrden.Add("@wrhs_id@", "1", "True");
                hashtableOrden.Add("@is_copy@", "0", "True");
                hashtableOrden.Add("@order_copied_id@", "0", "True");
                hashtableOrden.Add("@sales_rep_id@", cero, "True");
                hashtableOrden.Add("@customer_id@", libroMayor, "True");
                hashtableOrden.Add("@is_discount_printed@", "1", "True");
                hashtableOrden.Add("@send_mail@", "1", "True");
                hashtableOrden.Add("@date_promised@", tiempoActual, "True");
                hashtableOrden.Add("@date_delivered@", tiempoActual, "True");
                hashtableOrden.Add("@date_invoiced@", tiempoActual, "True");
                hashtableOrden.Add("@date_ordered@", tiempoActual, "True");
                hashtableOrden.Add("@date_printed@", tiempoActual, "True");
                hashtableOrden.Add("@payment_rule@", "1", "True");
                hashtableOrden.Add("@freight_cost_rule@", "1", "True");
                hashtableOrden.Add("@delivery_rule@", "1", "True");
                // freight_amount carries the basket's PaidAmount, and GetHoldedOrder reads it back
                // into PaidAmount.
                hashtableOrden.Add("@freight_amount@", basket.PaidAmount, "True");
                hashtableOrden.Add("@shipper_id@", "1", "True");
                hashtableOrden.Add("@charge_amount@", cero2, "True");
                hashtableOrden.Add("@priority_rule@", "1", "True");
                // @total_lines@ is the constant "1", whatever the number of lines written below.
                hashtableOrden.Add("@total_lines@", "1", "True");
                hashtableOrden.Add("@subtotal@", subTotalOrden, "True");
                hashtableOrden.Add("@tax_id@", tax, "True");
                hashtableOrden.Add("@tax_amt@", taxAmt, "True");
                // The discount percent and total go in as the basket's own values, not through the
                // string variables built above.
                hashtableOrden.Add("@discount_pct@", basket.DiscountPercent, "True");
                hashtableOrden.Add("@discount_amt@", basket.DiscountTotal, "True");
                hashtableOrden.Add("@grand_total@", totalOrden, "True");
                hashtableOrden.Add("@project_id@", "1", "True");
                hashtableOrden.Add("@season_id@", "1", "True");
                // ordenMaxima is the given holdedID or the id from selectNextHolded. It is also 0
                // when that query returned no row.
                hashtableOrden.Add("@holded_order_id@", ordenMaxima, "True");
                hashtableOrden.Add("@code@", "1", "True");
                hashtableOrden.Add("@approved_by_id@", cuenta, "True");
                hashtableOrden.Add("@store_id@", storeID.ToString(), "True");
                hashtableOrden.Add("@pos_id@", posID.ToString(), "True");
                hashtableOrden.Add("@sync_date@", tiempoActual, "True");
                hashtableOrden.Add("@deleted@", "0", "True");
                hashtableOrden.Add("@delivery_amt@", deliveryAmt, "False");
                // account_id is one of the keys GetHoldedOrder, GetHoldedOrderInfo and CleanOrder
                // can filter by when no holded order id is given.
                hashtableOrden.Add("@account_id@", basket.AccountID.ToString(), "True");
                hashtableOrden.Add("@order_number@", basket.OrderNumber, "True");
                // ToGoValue is written under the key @takout@ and read back from the takeout
                // column in GetHoldedOrder.
                hashtableOrden.Add("@takout@", basket.ToGoValue, "True");
                hashtableOrden.Add("@points@", basket.Points, "True");
                hashtableOrden.Add("@comments@", basket.Comments, "True");

                //Update the order
                DataHelper.ExecuteCommand("updateOrder", hashtableOrden);

                //Basket insertion

                Basket canasta = basket.BasketLinear();

                // BasketLinear flattens the basket, so @line_index@ is the position in that flat
                // list, not in the top-level basket.
                for (int i = 0; i < canasta.Count; i++)
                {
                    // Each element of the flattened basket is cast to BasketLine. Any other
                    // element type throws InvalidCastException, and the save ends with false after
                    // the header and earlier lines have been written.
                    linea = (BasketLine)canasta[i];
                    string idProducto = linea.ProductID.ToString();
                    string productoCodigo = linea.ProductCode;
                    // Lot and warehouse are constants for every line: lot "0" and wrhs_id "1".
                    string serieProducto = "0";
                    string almacenProducto = "1";
                    string cantidadProducto = linea.Quantity.ToString();
                    // Four prices are stored separately: base_price from UnitaryCost, list_price
                    // from ListPriceAmt, final_price from SubCost and total_line from TotalCost.
                    // GetHoldedOrder rebuilds UnitaryCost from list_price, not from base_price.
                    string costoUnitario = linea.UnitaryCost.ToString(); //Base price
                    string totalCosto = linea.TotalCost.ToString();//Total sin impuestos
                    string precioLista = linea.ListPriceAmt.ToString();
                    string precioFinal = linea.SubCost.ToString();
                    // The header placeholders nulo, nulo3, nulo4 and deliveryAmt are reused per
                    // line. They hold description, type, remark and the price list id.
                    nulo4 = linea.Remark;
                    tax = linea.TaxID.ToString();
                    taxAmt = linea.Tax.ToString();
                    // This "0" is written as @discount_list_id@ for every line.
                    string impuestoLineaID = "0";
                    nulo3 = linea.Type.ToString();
                    deliveryAmt = linea.PriceListID.ToString();
                    nulo = linea.ProductDescription;
                    // The line id is drawn from the sequence before the insert, so the denied,
                    // combo and combo line rows below can point at the same holded_order_line_id.
                    lineaOrden = sentenciasAuxiliares.NextValue("sq_holded_order_lines");
                    // The new id is also set on the line object taken from the flattened basket,
                    // so that object carries its holded_order_line_id once the insert has run.
                    linea.HoldedOrderLineID = lineaOrden;

                    // Clearing first keeps keys from the previous line, such as an optional
                    // @serial_no@, out of this line's insert.
                    hashtableOrdenLinea.Clear();
                    hashtableOrdenLinea.Add("@holded_order_id@", ordenMaxima, "True");
                    hashtableOrdenLinea.Add("@updated@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@created@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@updated_by@", cuenta, "True");
                    hashtableOrdenLinea.Add("@created_by@", cuenta, "True");
                    hashtableOrdenLinea.Add("@activated@", activado, "True");
                    hashtableOrdenLinea.Add("@name@", uno, "True");
                    hashtableOrdenLinea.Add("@description@", nulo, "True");
                    hashtableOrdenLinea.Add("@key_words@", nulo2, "True");
                    hashtableOrdenLinea.Add("@type@", nulo3, "True");
                    hashtableOrdenLinea.Add("@remark@", nulo4, "True");
                    hashtableOrdenLinea.Add("@status@", estatusPedido, "True");
                    hashtableOrdenLinea.Add("@line_index@", i.ToString(), "True");
                    // next_order_line_id is the constant "1" on every line.
                    hashtableOrdenLinea.Add("@next_order_line_id@", "1", "True");
                    hashtableOrdenLinea.Add("@holded_order_line_id@", lineaOrden, "True");
                    hashtableOrdenLinea.Add("@product_code@", productoCodigo, "True");
                    hashtableOrdenLinea.Add("@date_ordered@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@date_promised@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@date_delivered@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@date_invoiced@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@product_id@", idProducto, "True");
                    // serial_id is written as the line holds it. GetHoldedOrder parses it back
                    // through ToString and Convert.ToInt32.
                    hashtableOrdenLinea.Add("@serial_id@", linea.SerialId, "True");

                    // @serial_no@ is left out when the line has no serial number.
                    if (linea.SerialNumber != null)
                    {
                        hashtableOrdenLinea.Add("@serial_no@", linea.SerialNumber, "True");
                    }

                    hashtableOrdenLinea.Add("@lot@", serieProducto, "True");
                    hashtableOrdenLinea.Add("@wrhs_id@", almacenProducto, "True");
                    hashtableOrdenLinea.Add("@qty_ordered@", cantidadProducto, "True");
                    // Reserved, delivered and invoiced quantities are all set equal to the ordered
                    // quantity.
                    hashtableOrdenLinea.Add("@qty_reserved@", cantidadProducto, "True");
                    hashtableOrdenLinea.Add("@qty_delivered@", cantidadProducto, "True");
                    hashtableOrdenLinea.Add("@qty_invoiced@", cantidadProducto, "True");
                    hashtableOrdenLinea.Add("@base_price@", costoUnitario, "True");
                    hashtableOrdenLinea.Add("@list_price@", precioLista, "True");
                    hashtableOrdenLinea.Add("@final_price@", precioFinal, "True");
                    hashtableOrdenLinea.Add("@total_line@", totalCosto, "True");
                    hashtableOrdenLinea.Add("@is_direct_ship@", "1", "True");
                    hashtableOrdenLinea.Add("@shipper_id@", "0", "True");
                    hashtableOrdenLinea.Add("@freight_amount@", "0", "True");
                    hashtableOrdenLinea.Add("@tax_id@", tax, "True");
                    hashtableOrdenLinea.Add("@tax_amt@", taxAmt, "True");
                    hashtableOrdenLinea.Add("@discount_list_id@", impuestoLineaID, "True");
                    hashtableOrdenLinea.Add("@discount_amount@", linea.Discount, "True");
                    hashtableOrdenLinea.Add("@discount_percent@", linea.DiscountPercent, "True");
                    hashtableOrdenLinea.Add("@sync_date@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@price_list_id@", deliveryAmt, "True");
                    hashtableOrdenLinea.Add("@deleted@", "0", "True");

                    //Save settings
                    bool allowDiscount = linea.PermitDiscount;
                    // These four settings become "0" or "1" strings below: Convert.ToInt32 of a
                    // bool gives 0 for false and 1 for true.
                    bool allowDicuntWithCredit = linea.PermitDiscountWithCredit;
                    bool remotePrint = linea.RemotePrint;
                    bool barEnabled = linea.BarEnabled;

                    // Booleans are stored as 0/1. The reload turns them back with Convert.ToInt32
                    // and then Convert.ToBoolean.
                    hashtableOrdenLinea.Add("@allow_discount@", Convert.ToInt32(allowDiscount).ToString(), "True");
                    hashtableOrdenLinea.Add("@allow_discount_with_credit@", Convert.ToInt32(allowDicuntWithCredit).ToString(), "True");
                    hashtableOrdenLinea.Add("@remote_print@", Convert.ToInt32(remotePrint).ToString(), "True");
                    hashtableOrdenLinea.Add("@bar_enabled@", Convert.ToInt32(barEnabled).ToString(), "True");
                    hashtableOrdenLinea.Add("@priority@", linea.Priority.ToString(), "True");
                    hashtableOrdenLinea.Add("@comensal@", linea.Comensal.ToString(), "True");
                    // Mode is what GetHoldedOrder uses both to nest a line under the one before it
                    // (modes 2 and 3) and to derive the line's Status.
                    hashtableOrdenLinea.Add("@mode@", linea.Mode.ToString(), "True");
                    // show_in_ticket and save are passed as int values, while the four settings
                    // above are passed as their string form.
                    hashtableOrdenLinea.Add("@show_in_ticket@", Convert.ToInt32(linea.ShowInTicket), "True");
                    hashtableOrdenLinea.Add("@save@", Convert.ToInt32(linea.Save), "True");
                    hashtableOrdenLinea.Add("@command_id@", linea.CommandID.ToString(), "True");
                    hashtableOrdenLinea.Add("@sequence_id@", linea.SequenceID.ToString(), "False");
                    hashtableOrdenLinea.Add("@reason_id@", linea.ReasonID.ToString(), "False");
                    // ReasonDescription, ManufacturerCode and ReferenceValue must be non-null
                    // here, since ToString on a null reference throws and the outer catch turns
                    // that into false with the header and earlier lines already stored.
                    hashtableOrdenLinea.Add("@reason_description@", linea.ReasonDescription.ToString(), "True");
                    hashtableOrdenLinea.Add("@base_unit_id@", linea.BaseUnitID.ToString(), "False");
                    hashtableOrdenLinea.Add("@waste_percent@", linea.WastePercent.ToString(), "False");
                    hashtableOrdenLinea.Add("@purchase_base_price@", linea.PurchaseBasePrice.ToString(), "False");
                    hashtableOrdenLinea.Add("@recost_percent@", linea.RecostPercent.ToString(), "False");
                    hashtableOrdenLinea.Add("@manufacturer_code@", linea.ManufacturerCode.ToString(), "True");
                    hashtableOrdenLinea.Add("@is_weightable@", Convert.ToInt32(linea.IsWeightable), "False");
                    hashtableOrdenLinea.Add("@inventariable@", Convert.ToInt32(linea.Inventariable), "False");
                    hashtableOrdenLinea.Add("@content@", linea.Content.ToString(), "False");
                    // combo_id matters on reload: a type 1 line with a nonzero combo_id gets its
                    // denied and combo rows loaded as well.
                    hashtableOrdenLinea.Add("@combo_id@", linea.ComboID.ToString(), "False");
                    hashtableOrdenLinea.Add("@already_printed@", linea.AlreadyPrinted.ToString(), "False");
                    hashtableOrdenLinea.Add("@tax_percent@", linea.TaxPercent.ToString(), "False");
                    hashtableOrdenLinea.Add("@reference_value@", linea.ReferenceValue.ToString(), "True");
                    hashtableOrdenLinea.Add("@auth_usr_id@", linea.AuthUsrID.ToString(), "False");
                    hashtableOrdenLinea.Add("@aux_print@", Convert.ToInt32(linea.AuxPrint).ToString(), "True");
                    hashtableOrdenLinea.Add("@aux2_print@", Convert.ToInt32(linea.Aux2Print).ToString(), "True");
                    // The applied-promotion quantity of the line is read back into
                    // PromotionsAppliedQty by GetHoldedOrder.
                    hashtableOrdenLinea.Add("@qty_applied_promotions@", linea.PromotionsAppliedQty, "False");
                    //Inserción de las líneas de Detalle del Pedido en la base de datos
                    DataHelper.ExecuteCommand("insertOrderLine", hashtableOrdenLinea);

                    //Save the denided remove list
                    foreach (System.Collections.DictionaryEntry product in linea.DeniedRemove)
                    {
                        // Each key of DeniedRemove becomes one row with its own sq_holded_denied
                        // id. The entry's value is not written, and GetHoldedOrder restores each
                        // product_id with the value true.
                        hashtableEliminados.Clear();
                        int productoDeniedRemoveID = sentenciasAuxiliares.NextValue("sq_holded_denied");
                        hashtableEliminados.Add("@holded_denied_id@", productoDeniedRemoveID, "False");
                        hashtableEliminados.Add("@holded_order_id@", ordenMaxima, "False");
                        hashtableEliminados.Add("@holded_order_line_id@", lineaOrden, "False");
                        // The key is stored as text. On reload it comes back as whatever object
                        // FieldValue returns for product_id.
                        hashtableEliminados.Add("@product_id@", product.Key.ToString(), "False");
                        DataHelper.ExecuteCommand("insertDenied", hashtableEliminados);
                    }
                    // A combo header row is written only when the combo has elements. Its id links
                    // the element and adding rows below.
                    if (linea.Combo.HasElements)
                    {
                        hashtableCombo.Clear();
                        // PromotionId holds the new holded_combo_id. Every element and adding row
                        // written below for this line refers to it.
                        int PromotionId = sentenciasAuxiliares.NextValue("sq_holded_combos");
                        hashtableCombo.Add("@holded_combo_id@", PromotionId.ToString(), "True");
                        hashtableCombo.Add("@holded_order_line_id@", lineaOrden.ToString(), "True");
                        hashtableCombo.Add("@comments@", linea.Combo.Comments, "True");
                        // The combo's ComboID is stored on the header and again on each combo line
                        // row, and selectCombo returns it on reload.
                        hashtableCombo.Add("@combo_id@", linea.Combo.ComboID, "False");
                        hashtableCombo.Add("@updated@", tiempoActual, "True");
                        hashtableCombo.Add("@created@", tiempoActual, "True");
                        hashtableCombo.Add("@updated_by@", cuenta, "True");
                        hashtableCombo.Add("@created_by@", cuenta, "True");
                        hashtableCombo.Add("@activated@", activado, "True");
                        hashtableCombo.Add("@deleted@", "0", "True");
                        DataHelper.ExecuteCommand("insertCombo", hashtableCombo);

                        // Each element gets one type 1 row, followed by the type 2 rows for its
                        // changed adding lines.
                        foreach (ComboLine aux in linea.Combo)
                        {
                            hashtableComboLinea.Clear();
                            // Each element row takes a fresh id from sq_holded_combo_lines. The
                            // variable is reused for the adding rows below, which draw from the
                            // same sequence.
                            int PromotionDeliveryId = sentenciasAuxiliares.NextValue("sq_holded_combo_lines");
                            hashtableComboLinea.Add("@holded_combo_line_id@", PromotionDeliveryId.ToString(), "True");
                            hashtableComboLinea.Add("@holded_combo_id@", PromotionId.ToString(), "True");
                            hashtableComboLinea.Add("@holded_order_line_id@", lineaOrden.ToString(), "True");
                            // element_id links this element row to its adding rows, and
                            // GetHoldedOrder later queries the adding rows by this element id.
                            hashtableComboLinea.Add("@element_id@", aux.ElementID, "True");
                            hashtableComboLinea.Add("@product_id@", aux.ProductID, "True");
                            hashtableComboLinea.Add("@code@", aux.ProductCode, "True");
                            hashtableComboLinea.Add("@name@", aux.ProductDescription, "True");
                            // change_product_id is stored with the element row for the product
                            // that replaces the element's default.
                            hashtableComboLinea.Add("@change_product_id@", aux.ChangeProductID, "True");
                            hashtableComboLinea.Add("@remote_print@", Convert.ToInt32(aux.RemotePrint), "True");
                            hashtableComboLinea.Add("@extra_cost@", aux.ExtraCost, "True");
                            hashtableComboLinea.Add("@type@", "1", "True");
                            hashtableComboLinea.Add("@updated@", tiempoActual, "True");
                            hashtableComboLinea.Add("@created@", tiempoActual, "True");
                            hashtableComboLinea.Add("@updated_by@", cuenta, "True");
                            hashtableComboLinea.Add("@created_by@", cuenta, "True");
                            hashtableComboLinea.Add("@activated@", activado, "True");
                            hashtableComboLinea.Add("@deleted@", "0", "True");
                            hashtableComboLinea.Add("@combo_id@", linea.Combo.ComboID, "False");
                            DataHelper.ExecuteCommand("insertComboLine", hashtableComboLinea);

                            foreach (AddingLine sublinea in aux)
                            {
                                // This keeps only the adding lines that differ from the default.
                                // It saves active extras that are not ingredients, and ingredients
                                // that were switched off. Lines in their default state are not
                                // stored, and selectAddingLines restores only what was stored.
                                if ((sublinea.IsActive && !sublinea.IsIngredient) || (!sublinea.IsActive && sublinea.IsIngredient))
                                {
                                    // The test above is the same as IsActive != IsIngredient. For
                                    // example, an active extra (true, false) and a switched-off
                                    // ingredient (false, true) are stored, while an active
                                    // ingredient (true, true) is not. Each stored row draws a
                                    // fresh id from the same sequence as the element rows, so the
                                    // two kinds differ only by @type@.
                                    PromotionDeliveryId = sentenciasAuxiliares.NextValue("sq_holded_combo_lines");
                                    hashtableComboLinea.Clear();
                                    hashtableComboLinea.Add("@holded_combo_line_id@", PromotionDeliveryId.ToString(), "True");
                                    hashtableComboLinea.Add("@holded_combo_id@", PromotionId.ToString(), "True");
                                    hashtableComboLinea.Add("@holded_order_line_id@", lineaOrden.ToString(), "True");
                                    // The adding row carries its parent element's id, not its own,
                                    // so selectAddingLines can find it by element_id and type 2.
                                    hashtableComboLinea.Add("@element_id@", aux.ElementID, "True");
                                    hashtableComboLinea.Add("@product_id@", sublinea.ProductID, "True");
                                    hashtableComboLinea.Add("@code@", sublinea.ProductCode, "True");
                                    hashtableComboLinea.Add("@name@", sublinea.ProductDescription, "True");
                                    // Both flags are stored as 0 or 1. On reload only the active
                                    // column is applied, matched to the element's default adding
                                    // lines by product_id.
                                    hashtableComboLinea.Add("@is_ingredient@", Convert.ToInt32(sublinea.IsIngredient), "True");
                                    hashtableComboLinea.Add("@is_active@", Convert.ToInt32(sublinea.IsActive), "True");
                                    hashtableComboLinea.Add("@remote_print@", Convert.ToInt32(sublinea.RemotePrint), "True");
                                    hashtableComboLinea.Add("@extra_cost@", sublinea.ExtraCost, "True");
                                    // Type 2 marks adding-line rows and type 1 marks combo element
                                    // rows. The reload filters on these values in selectComboLines
                                    // and selectAddingLines, so both sides must keep them in step.
                                    hashtableComboLinea.Add("@type@", "2", "True");
                                    hashtableComboLinea.Add("@updated@", tiempoActual, "True");
                                    hashtableComboLinea.Add("@created@", tiempoActual, "True");
                                    hashtableComboLinea.Add("@updated_by@", cuenta, "True");
                                    hashtableComboLinea.Add("@created_by@", cuenta, "True");
                                    hashtableComboLinea.Add("@activated@", activado, "True");
                                    hashtableComboLinea.Add("@deleted@", "0", "True");
                                    hashtableComboLinea.Add("@combo_id@", linea.Combo.ComboID, "False");
                                    DataHelper.ExecuteCommand("insertComboLine", hashtableComboLinea);
                                }
                            }
                        }

                    }
                }

                //Basket: Applied promotions
                try
                {
                    // This inner try has an empty catch, so a bad entry or a failing insert stops
                    // the remaining promotions but the method still returns true.
                    for (int i = 0; i < basket.AppliedPromotionsID.Count; i++)
                    {
                        // Each AppliedPromotionsID entry is an object[] of {promotion_id,
                        // promotion_code}. GetHoldedOrder rebuilds entries in the same shape.
                        hashtableAppliedPromotions.Clear();
                        // Each entry must be an object[] with at least two elements. A shorter
                        // array or another type throws, and the inner catch ends the promotion
                        // loop.
                        hashtableAppliedPromotions.Add("@promotion_id@", ((object[])basket.AppliedPromotionsID[i])[0].ToString(), "True");
                        hashtableAppliedPromotions.Add("@store_id@", storeID, "False");
                        hashtableAppliedPromotions.Add("@pos_id@", posID, "False");
                        hashtableAppliedPromotions.Add("@order_id@", basket.HoldedOrderID, "False");
                        hashtableAppliedPromotions.Add("@promotion_code@", ((object[])basket.AppliedPromotionsID[i])[1].ToString(), "True");
                        hashtableAppliedPromotions.Add("@deleted@", "0", "True");
                        DataHelper.ExecuteCommand("insertAppliedPromotion", hashtableAppliedPromotions);
                    }
                }
                catch
                { }
            }
            catch (Exception ex)
            {
                // The exception text is built and discarded. Callers only receive false and cannot
                // tell which step failed.
                ex.ToString();
                return false;
            }
            // true is reached once the header, every line with its children, and the promotion
            // loop have been handled, whether or not the promotion loop stopped early.
            return true;
        }

        /// <summary>
        /// This is a shortcut function to get an entire temporal order, by merging queries to get order and its related lines. It lets call the queries by using the HoldedOrderID or the AccountID.
        /// </summary>
        /// <param name="basket">Basket to get</param>
        /// <param name="payment">Payment to get</param>
        /// <param name="holdedOrderID">holded_order_id to search</param>
        /// <param name="accountID">account_id to search (if is inserted and holded_order_id is NOT, will be the WHERE parameter)</param>
        /// <param name="commandID">command_id to search</param>
        /// <returns>
        /// true = ok
        /// false = error
        /// </returns>
        public bool GetHoldedOrder(Basket basket, Payment payment, string holdedOrderID, string accountID, string commandID)
        {
            LoadSqlTemplate();
            // This one parameter table serves selectOrder, selectOrderDetail and the per-line
            // queries, and is rebuilt before the payment query.
            Hashtable hashtableOrden = new Hashtable();
            // Parameters left null are not added, so the query templates decide how a missing key
            // filters.
            if (holdedOrderID != null)
                hashtableOrden.Add("@holded_order_id@", holdedOrderID.ToString(), "False");
            if (accountID != null)
                hashtableOrden.Add("@account_id@", accountID, "False");
            if (commandID != null)
                hashtableOrden.Add("@command_id@", commandID, "False");
            int lineaOrden = 0;
            // The caller's basket and payment are filled in place. On failure they keep whatever
            // was added before the exception, so the result is partial when false comes back.
            try
            {
                DataHelper.ExecuteCommand("selectOrder", hashtableOrden);

                // Only the first selectOrder row is used. With no row, the basket's header fields
                // keep their current values and the method still goes on to load detail lines.
                if (DataHelper.Next())
                {
                    basket.AccountID = Convert.ToInt32(DataHelper.FieldValue("account_id"));
                    basket.CustomerID = Convert.ToInt32(DataHelper.FieldValue("customer_id"));
                    basket.OrderStatus = Convert.ToInt32(DataHelper.FieldValue("status"));
                    basket.DeliveryAmount = Convert.ToDouble(DataHelper.FieldValue("delivery_amt"));
                    basket.PaidAmount = Convert.ToDouble(DataHelper.FieldValue("freight_amount"));
                    try
                    {
                        // A missing or unconvertible id falls back to 0.
                        basket.HoldedOrderID = Convert.ToInt32(DataHelper.FieldValue("holded_order_id"));
                    }
                    catch
                    {
                        basket.HoldedOrderID = 0;
                    }
                    try
                    {
                        // When order_number cannot be read, the account id stands in as the order
                        // number.
                        basket.OrderNumber = Convert.ToInt32(DataHelper.FieldValue("order_number").ToString());

                    }
                    catch { basket.OrderNumber = basket.AccountID; }
                    // Created and Updated are parsed from the text of the columns with
                    // Convert.ToDateTime, which uses the current culture.
                    basket.Created = Convert.ToDateTime(DataHelper.FieldValue("created").ToString());
                    basket.Updated = Convert.ToDateTime(DataHelper.FieldValue("updated").ToString());
                    basket.Name = DataHelper.FieldValue("name").ToString();
                    // takeout, points and comments have no fallback. A DBNull in takeout or points
                    // fails conversion and the method returns false.
                    basket.ToGoValue = Convert.ToInt32(DataHelper.FieldValue("takeout").ToString());
                    basket.Points = Convert.ToInt32(DataHelper.FieldValue("points"));
                    basket.Comments = DataHelper.FieldValue("comments").ToString();
                }
                //Main order information

                DataHelper.ExecuteCommand("selectOrderDetail", hashtableOrden);
                // The raw detail table is handed to the basket before the lines are rebuilt from
                // it.
                basket.DataTable = DataHelper.DataTable;
                // Next only checks that a row exists; the loop then walks the whole table from row
                // 0.
                if (DataHelper.Next())
                {
                    // The detail table is held in a local before the loop, because the per-line
                    // queries below run further commands on the same DataHelper.
                    System.Data.DataTable tabla = DataHelper.DataTable;
                    for (int i = 0; i < tabla.Rows.Count; i++)
                    {
                        // The line id read here is what the denied, combo and adding queries for
                        // this line filter on.
                        lineaOrden = Convert.ToInt32(tabla.Rows[i]["holded_order_line_id"]);
                        //Basic information

                        BasketLine linea = new BasketLine();
                        linea.HoldedOrderLineID = lineaOrden;
                        // These basic columns are converted without DBNull checks. A null in any
                        // of them throws, and the whole load returns false.
                        linea.ProductID = Convert.ToInt32(tabla.Rows[i]["product_id"]);
                        linea.ProductCode = tabla.Rows[i]["product_code"].ToString();
                        linea.SerialId = Convert.ToInt32(tabla.Rows[i]["serial_id"].ToString());
                        linea.Quantity = Convert.ToDouble(tabla.Rows[i]["qty_ordered"]);
                        linea.Tax = Convert.ToDouble(tabla.Rows[i]["tax_amt"]);
                        linea.TaxID = Convert.ToInt32(tabla.Rows[i]["tax_id"]);
                        linea.Discount = Convert.ToDouble(tabla.Rows[i]["discount_amount"]);
                        linea.DiscountPercent = Convert.ToDouble(tabla.Rows[i]["discount_percent"]);

                        // A null tax_percent gives 0, and the unit cost below is then just
                        // list_price rounded to cents. For example, 3.456 becomes 3.46. Math.Round
                        // without a mode rounds a midpoint to the even digit.
                        linea.TaxPercent = tabla.Rows[i]["tax_percent"] != System.DBNull.Value ? Convert.ToDouble(tabla.Rows[i]["tax_percent"]) : 0;

                        // The list price is grossed up by the tax, rounded to cents and divided
                        // back, so the net unit cost matches a gross price in whole cents. For
                        // example, list_price 8.62 with TaxPercent 0.16 gives 8.62 × 1.16 =
                        // 9.9992, rounded to 10.00, then 10.00 / 1.16 ≈ 8.6207.
                        linea.UnitaryCost = Math.Round(Convert.ToDouble(tabla.Rows[i]["list_price"]) * (1 + linea.TaxPercent), 2) / (1 + linea.TaxPercent);
                        // final_price and total_line come back unchanged into SubCost and
                        // TotalCost. Only UnitaryCost is recomputed.
                        linea.SubCost = Convert.ToDouble(tabla.Rows[i]["final_price"]);
                        linea.TotalCost = Convert.ToDouble(tabla.Rows[i]["total_line"]);
                        linea.ProductDescription = tabla.Rows[i]["description"].ToString();
                        // Type decides below whether denied and combo rows are queried for this
                        // line.
                        linea.Type = Convert.ToInt32(tabla.Rows[i]["type"]);
                        linea.PromotionsAppliedQty = Convert.ToInt32(tabla.Rows[i]["qty_applied_promotions"]);
                        // If one of these settings fails to convert, the rest in this block keep
                        // their defaults, but the line is still loaded.
                        try
                        {
                            //Save default settings
                            linea.PermitDiscount = Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["allow_discount"]));
                            linea.PermitDiscountWithCredit = Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["allow_discount_with_credit"]));
                            linea.BarEnabled = Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["bar_enabled"]));
                            linea.RemotePrint = Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["remote_print"]));
                            linea.Priority = Convert.ToInt32(tabla.Rows[i]["priority"]);
                            linea.Comensal = Convert.ToInt32(tabla.Rows[i]["comensal"]);
                            linea.Mode = Convert.ToInt32(tabla.Rows[i]["mode"]);
                            // Status is not stored. It is derived here as "0" for a line in the
                            // cancelled mode or mode 10, and "1" for any other mode. If an earlier
                            // setting in this try fails, Mode and Status are not set from this
                            // row.
                            if (linea.Mode == (int)BasketLineMode.CANCELLED_LINE || linea.Mode == 10)
                            {
                                linea.Status = "0";
                            }
                            else
                            {
                                linea.Status = "1";
                            }
                            // ShowInTicket and Save come after Mode in this try, so a failed Mode
                            // or status step leaves them unset as well.
                            linea.ShowInTicket = Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["show_in_ticket"]));
                            linea.Save = Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["save"]));
                        }
                        catch
                        {
                        }
                        // Missing values default to -1 for sequence, reason and authorising user,
                        // to 0 or empty for the others, and to true for inventariable.
                        linea.SequenceID = (tabla.Rows[i]["sequence_id"] != System.DBNull.Value ? Convert.ToInt32(tabla.Rows[i]["sequence_id"]) : -1);
                        linea.ReasonID = (tabla.Rows[i]["reason_id"] != System.DBNull.Value ? Convert.ToInt32(tabla.Rows[i]["reason_id"]) : -1);
                        linea.ReasonDescription = (tabla.Rows[i]["reason_description"] != System.DBNull.Value ? tabla.Rows[i]["reason_description"].ToString() : "");
                        linea.BaseUnitID = (tabla.Rows[i]["base_unit_id"] != System.DBNull.Value ? Convert.ToInt32(tabla.Rows[i]["base_unit_id"]) : 0);
                        linea.WastePercent = (tabla.Rows[i]["waste_percent"] != System.DBNull.Value ? Convert.ToDouble(tabla.Rows[i]["waste_percent"]) : 0);
                        linea.PurchaseBasePrice = (tabla.Rows[i]["purchase_base_price"] != System.DBNull.Value ? Convert.ToDouble(tabla.Rows[i]["purchase_base_price"]) : 0);
                        linea.RecostPercent = (tabla.Rows[i]["recost_percent"] != System.DBNull.Value ? Convert.ToDouble(tabla.Rows[i]["recost_percent"]) : 0);
                        linea.ManufacturerCode = (tabla.Rows[i]["manufacturer_code"] != System.DBNull.Value ? Convert.ToString(tabla.Rows[i]["manufacturer_code"]) : "");
                        linea.IsWeightable = (tabla.Rows[i]["is_weightable"] != System.DBNull.Value ? Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["is_weightable"])) : false);
                        linea.Inventariable = (tabla.Rows[i]["inventariable"] != System.DBNull.Value ? Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["inventariable"])) : true);
                        linea.Content = (tabla.Rows[i]["content"] != System.DBNull.Value ? Convert.ToDouble(tabla.Rows[i]["content"]) : 0);
                        linea.ComboID = (tabla.Rows[i]["combo_id"] != System.DBNull.Value ? Convert.ToInt32(tabla.Rows[i]["combo_id"]) : 0);
                        linea.AlreadyPrinted = (tabla.Rows[i]["already_printed"] != System.DBNull.Value ? Convert.ToInt32(tabla.Rows[i]["already_printed"]) : 0);
                        linea.AuthUsrID = (tabla.Rows[i]["auth_usr_id"] != System.DBNull.Value ? Convert.ToInt32(tabla.Rows[i]["auth_usr_id"]) : -1);
                        linea.AuxPrint = (tabla.Rows[i]["aux_print"] != System.DBNull.Value ? Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["aux_print"])) : false);
                        linea.Aux2Print = (tabla.Rows[i]["aux2_print"] != System.DBNull.Value ? Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["aux2_print"])) : false);
                        linea.ReferenceValue = (tabla.Rows[i]["reference_value"] != System.DBNull.Value ? tabla.Rows[i]["reference_value"].ToString() : "");
                        // A null date_ordered is stored as DateTime.MinValue, not left unset.
                        linea.DateOrdered = (tabla.Rows[i]["date_ordered"] != System.DBNull.Value ? Convert.ToDateTime(tabla.Rows[i]["date_ordered"]) : System.DateTime.MinValue);


                        // The source DataRow is kept on the line.
                        linea.LineRow = tabla.Rows[i];
                        //Obtaining the current sequence
                        basket.SetComboSequence = linea.ComboID;
                        basket.SetSequence = linea.SequenceID;
                        //Remainings have to be setted previously
                        try
                        {
                            // A missing or unconvertible command_id leaves CommandID at the line's
                            // default without failing the load.
                            linea.CommandID = Convert.ToInt32(tabla.Rows[i]["command_id"]);
                        }
                        catch { }
                        // ListPriceAmt takes list_price as stored, not rounded, so it can differ
                        // from UnitaryCost. With 8.62 and a TaxPercent of 0.16, ListPriceAmt is
                        // 8.62 while UnitaryCost is about 8.6207.
                        linea.ListPriceAmt = Convert.ToDouble(tabla.Rows[i]["list_price"]);
                        //Verify if its a combo or composite
                        linea.Remark = tabla.Rows[i]["remark"].ToString();
                        // Denied removals and combo data are loaded only for types 2, 3 and 4, and
                        // for type 1 lines that carry a combo id.
                        if (linea.Type == 2 || linea.Type == 3 || linea.Type == 4 || (linea.Type == 1 && linea.ComboID != 0))
                        {
                            // hashtableOrden is cleared and refilled here with line-level
                            // parameters. Any query later in this method that reuses it sees
                            // whatever parameters it last held.
                            hashtableOrden.Clear();
                            // The line id goes in as an int, and the same table is used next for
                            // selectDenied and selectCombo.
                            hashtableOrden.Add("@holded_order_line_id@", lineaOrden, "True");
                            DataHelper.ExecuteCommand("selectDenied", hashtableOrden);
                            // Every denied row adds its product_id to DeniedRemove with the value
                            // true.
                            while (DataHelper.Next())
                            {
                                linea.DeniedRemove.Add(DataHelper.FieldValue("product_id"), true);
                            }
                            // Only the first selectCombo row is read, for its comments and
                            // ComboID.
                            DataHelper.ExecuteCommand("selectCombo", hashtableOrden);
                            if (DataHelper.Next())
                            {
                                linea.Combo.Comments = DataHelper.FieldValue("comments").ToString();
                                linea.Combo.ComboID = Convert.ToInt32(DataHelper.FieldValue("combo_id"));
                            }

                            // @type@ "1" is added to the table that still holds the line id, so
                            // selectComboLines gets the element rows of this line only.
                            hashtableOrden.Add("@type@", "1", "True");
                            DataHelper.ExecuteCommand("selectComboLines", hashtableOrden);
                            // DataHelper and LoadDefault are set on the combo before the element
                            // rows are handed over as DTComboLines. When no element row exists,
                            // none of the three is set.
                            if (DataHelper.Next())
                            {
                                // The combo loads its default lines from this table; the adding
                                // lines are then adjusted below.
                                linea.Combo.DataHelper = DataHelper;
                                linea.Combo.LoadDefault = true;
                                linea.Combo.DTComboLines = DataHelper.DataTable;
                            }

                            // Each element of the rebuilt combo gets its own adding-line query,
                            // keyed by line id, element id and type 2.
                            foreach (ComboLine aux in linea.Combo)
                            {
                                // The table is rebuilt for each element so the previous element's
                                // @element_id@ is not carried over.
                                hashtableOrden.Clear();
                                hashtableOrden.Add("@holded_order_line_id@", lineaOrden, "True");
                                hashtableOrden.Add("@element_id@", aux.ElementID, "True");
                                hashtableOrden.Add("@type@", "2", "True");
                                DataHelper.ExecuteCommand("selectAddingLines", hashtableOrden);
                                if (DataHelper.Next())
                                {
                                    // Each stored adding row is matched to the element's default
                                    // adding lines by product_id. Only the first match gets the
                                    // stored active flag; stored rows with no match are ignored.
                                    for (int j = 0; j < DataHelper.DataTable.Rows.Count; j++)
                                    {
                                        // The code takes aux[k] to be the adding line for row k of
                                        // DTAddingLines. For example, one stored row (product 7,
                                        // active 0) with defaults 5, 7 and 9 matches at k = 1, so
                                        // row 1 gets "0" and aux[1].IsActive becomes false.
                                        for (int k = 0; k < aux.DTAddingLines.Rows.Count; k++)
                                        {
                                            if (DataHelper.DataTable.Rows[j]["product_id"].ToString() == aux.DTAddingLines.Rows[k]["product_id"].ToString())
                                            {
                                                string active = DataHelper.DataTable.Rows[j]["active"].ToString();
                                                // active is copied as text into the table and then
                                                // parsed as int and bool. "0" gives false, any other
                                                // number gives true, and non-numeric text throws,
                                                // which makes the method return false.
                                                aux.DTAddingLines.Rows[k]["active"] = active;
                                                ((AddingLine)aux[k]).IsActive = Convert.ToBoolean(Convert.ToInt32(active));
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                        }

                        // Mode 2 and 3 lines are nested under the line added just before them, so
                        // detail rows must come back with each combo or menu line after its
                        // parent. If such a row comes first, basket.Count - 1 is -1, the cast
                        // throws, and the method returns false.
                        if (linea.Mode == 2 || linea.Mode == 3) //Combo or menu
                            ((BasketLine)basket[basket.Count - 1]).BasketCombo.Add(linea);
                        else
                            //Order addition
                            basket.Add(linea);
                    }
                }


                // The parameters are rebuilt from the arguments, for the payments and the applied
                // promotions, because the combo queries above may have replaced them with a line's.
                hashtableOrden.Clear();
                // command_id is not added again, so payment and promotion rows are filtered only
                // by holded order id and account id.
                if (holdedOrderID != null)
                    hashtableOrden.Add("@holded_order_id@", holdedOrderID.ToString(), "False");
                if (accountID != null)
                    hashtableOrden.Add("@account_id@", accountID.ToString(), "False");
                // Every payment detail row becomes one PaymentLine. None of these columns is
                // checked for DBNull, so a null fails the whole load.
                DataHelper.ExecuteCommand("selectPaymentDetail", hashtableOrden);
                while (DataHelper.Next())
                {
                    //Payment lines load
                    PaymentLine payLine = new PaymentLine();
                    // Each payment line gets a new PaymentType object, whose only value set here
                    // is the exchange rate read below.
                    payLine.PaymentType = new Pritelor.Suite.Core.General.PaymentType();
                    payLine.PaymentTypeID = Convert.ToInt32(DataHelper.FieldValue("payment_type_id"));
                    payLine.AccountReference = DataHelper.FieldValue("accountreference").ToString();
                    payLine.Account = DataHelper.FieldValue("account").ToString();
                    payLine.Reference = DataHelper.FieldValue("reference").ToString();
                    payLine.CurrencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id"));
                    payLine.PaymentsQuantity = Convert.ToInt32(DataHelper.FieldValue("payments_quantity"));
                    payLine.PaymentTermId = Convert.ToInt32(DataHelper.FieldValue("payment_term_id"));
                    payLine.CardNumber = DataHelper.FieldValue("card_number").ToString();
                    payLine.CardName = DataHelper.FieldValue("card_name").ToString();
                    payLine.CardMM = DataHelper.FieldValue("card_mm").ToString();
                    payLine.CardYY = DataHelper.FieldValue("card_yy").ToString();
                    payLine.CardCompany = Convert.ToInt32(DataHelper.FieldValue("card_company_id"));
                    // The payment amount is read from the line's grand_total, and the exchange
                    // rate is placed on a new PaymentType.
                    payLine.Amount = Convert.ToDouble(DataHelper.FieldValue("grand_total"));
                    double exchangeRate = Convert.ToDouble(DataHelper.FieldValue("exchange_rate"));
                    payLine.PaymentType.ExchangeRate = exchangeRate;
                    // Payment lines are appended to the caller's Payment without clearing it, so
                    // loading twice into the same object repeats them.
                    payment.Add(payLine);
                }
                //Promotions applied
                try
                {
                    // A failure in the promotion query or its loop is swallowed. Promotions read
                    // up to that point are kept and the method still returns true.
                    DataHelper.ExecuteCommand("selectOrderAppliedPromotions", hashtableOrden);
                    while (DataHelper.Next())
                    {
                        // Each entry is built as {promotion_id, promotion_code} in text form, the
                        // same two-element shape SaveOrder reads back with ToString.
                        object[] obj = new object[2];
                        obj[0] = DataHelper.FieldValue("promotion_id").ToString();
                        obj[1] = DataHelper.FieldValue("promotion_code").ToString();
                        basket.AppliedPromotionsID.Add(obj);
                    }
                }
                catch
                { }

            }
            catch (Exception ex)
            {
                // As in SaveOrder, the exception is discarded and only false reaches the caller.
                ex.ToString();
                return false;
            }
            return true;
        }

        /// <summary>
        /// This is a shortcut function to get an entire temporal order, by merging queries to get order and its related lines. It lets call the queries by using the HoldedOrderID or the AccountID.
        /// </summary>
        /// <param name="holdedOrderID">holded_order_id to search</param>
        /// <param name="accountID">account_id to search (if is inserted and holded_order_id is NOT, will be the WHERE parameter)</param>
        /// <returns>
        /// true = ok
        /// false = error
        /// </returns>
        public bool GetHoldedOrderInfo(Basket basket, string holdedOrderID, string accountID, string commandID)
        {
            // Reads the same header and detail rows as GetHoldedOrder but fills fewer fields. The
            // header gets no status, paid amount, dates, name, takeout, points or comments, and
            // lines get no HoldedOrderLineID, SerialId, PromotionsAppliedQty, DateOrdered, LineRow
            // or ListPriceAmt. No denied, combo, payment or promotion queries are run, and
            // basket.DataTable is not set.
            LoadSqlTemplate();
            Hashtable hashtableOrden = new Hashtable();
            if (holdedOrderID != null)
                hashtableOrden.Add("@holded_order_id@", holdedOrderID.ToString(), "False");
            if (accountID != null)
                hashtableOrden.Add("@account_id@", accountID, "False");
            if (commandID != null)
                hashtableOrden.Add("@command_id@", commandID, "False");
            int lineaOrden = 0;
            try
            {
                DataHelper.ExecuteCommand("selectOrder", hashtableOrden);

                // Only the first header row is used, and only account, customer, delivery amount,
                // holded order id and order number are taken from it.
                if (DataHelper.Next())
                {
                    basket.AccountID = Convert.ToInt32(DataHelper.FieldValue("account_id"));
                    basket.CustomerID = Convert.ToInt32(DataHelper.FieldValue("customer_id"));
                    basket.DeliveryAmount = Convert.ToDouble(DataHelper.FieldValue("delivery_amt"));
                    try
                    {
                        basket.HoldedOrderID = Convert.ToInt32(DataHelper.FieldValue("holded_order_id"));
                    }
                    catch
                    {
                        basket.HoldedOrderID = 0;
                    }
                    try
                    {
                        basket.OrderNumber = Convert.ToInt32(DataHelper.FieldValue("order_number").ToString());
                    }
                    catch { basket.OrderNumber = basket.AccountID; }
                }
                //Main order information

                DataHelper.ExecuteCommand("selectOrderDetail", hashtableOrden);
                // Next only confirms that a detail row exists, and the loop below walks the table
                // from row 0.
                if (DataHelper.Next())
                {
                    System.Data.DataTable tabla = DataHelper.DataTable;
                    for (int i = 0; i < tabla.Rows.Count; i++)
                    {
                        lineaOrden = Convert.ToInt32(tabla.Rows[i]["holded_order_line_id"]);
                        //Basic information

                        BasketLine linea = new BasketLine();
                        linea.ProductID = Convert.ToInt32(tabla.Rows[i]["product_id"]);
                        linea.ProductCode = tabla.Rows[i]["product_code"].ToString();
                        linea.Quantity = Convert.ToDouble(tabla.Rows[i]["qty_ordered"]);
                        linea.Tax = Convert.ToDouble(tabla.Rows[i]["tax_amt"]);
                        linea.TaxID = Convert.ToInt32(tabla.Rows[i]["tax_id"]);
                        linea.Discount = Convert.ToDouble(tabla.Rows[i]["discount_amount"]);
                        linea.DiscountPercent = Convert.ToDouble(tabla.Rows[i]["discount_percent"]);

                        linea.TaxPercent = tabla.Rows[i]["tax_percent"] != System.DBNull.Value ? Convert.ToDouble(tabla.Rows[i]["tax_percent"]) : 0;

                        // Same gross-up as GetHoldedOrder. For example, list_price 5.00 with
                        // TaxPercent 0.16 gives 5.80, which divides back to exactly 5.00.
                        linea.UnitaryCost = Math.Round(Convert.ToDouble(tabla.Rows[i]["list_price"]) * (1 + linea.TaxPercent), 2) / (1 + linea.TaxPercent);
                        linea.SubCost = Convert.ToDouble(tabla.Rows[i]["final_price"]);
                        linea.TotalCost = Convert.ToDouble(tabla.Rows[i]["total_line"]);
                        linea.ProductDescription = tabla.Rows[i]["description"].ToString();
                        linea.Type = Convert.ToInt32(tabla.Rows[i]["type"]);
                        // SequenceID here is read before the settings block. A null becomes -1, as
                        // in GetHoldedOrder.
                        linea.SequenceID = (tabla.Rows[i]["sequence_id"] != System.DBNull.Value ? Convert.ToInt32(tabla.Rows[i]["sequence_id"]) : -1);
                        try
                        {
                            linea.CommandID = Convert.ToInt32(tabla.Rows[i]["command_id"]);
                        }
                        catch { }

                        try
                        {
                            //Save default settings
                            linea.PermitDiscount = Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["allow_discount"]));
                            linea.PermitDiscountWithCredit = Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["allow_discount_with_credit"]));
                            linea.BarEnabled = Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["bar_enabled"]));
                            linea.RemotePrint = Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["remote_print"]));
                            linea.Priority = Convert.ToInt32(tabla.Rows[i]["priority"]);
                            linea.Comensal = Convert.ToInt32(tabla.Rows[i]["comensal"]);
                            linea.ShowInTicket = Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["show_in_ticket"]));
                            linea.Save = Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["save"]));
                            // Mode is read last in this try, after ShowInTicket and Save. If any
                            // earlier conversion fails, Mode is not set from this row, which
                            // changes the nesting test below.
                            linea.Mode = Convert.ToInt32(tabla.Rows[i]["mode"]);
                            if (linea.Mode == (int)BasketLineMode.CANCELLED_LINE || linea.Mode == 10)
                            {
                                linea.Status = "0";
                            }
                            else
                            {
                                linea.Status = "1";
                            }
                        }
                        catch { }
                        // Only SetSequence is fed here. SetComboSequence is not updated by this
                        // method.
                        basket.SetSequence = linea.SequenceID;
                        linea.ReasonID = (tabla.Rows[i]["reason_id"] != System.DBNull.Value ? Convert.ToInt32(tabla.Rows[i]["reason_id"]) : -1);
                        linea.ReasonDescription = (tabla.Rows[i]["reason_description"] != System.DBNull.Value ? tabla.Rows[i]["reason_description"].ToString() : "");
                        linea.BaseUnitID = (tabla.Rows[i]["base_unit_id"] != System.DBNull.Value ? Convert.ToInt32(tabla.Rows[i]["base_unit_id"]) : 0);
                        linea.WastePercent = (tabla.Rows[i]["waste_percent"] != System.DBNull.Value ? Convert.ToDouble(tabla.Rows[i]["waste_percent"]) : 0);
                        linea.PurchaseBasePrice = (tabla.Rows[i]["purchase_base_price"] != System.DBNull.Value ? Convert.ToDouble(tabla.Rows[i]["purchase_base_price"]) : 0);
                        linea.RecostPercent = (tabla.Rows[i]["recost_percent"] != System.DBNull.Value ? Convert.ToDouble(tabla.Rows[i]["recost_percent"]) : 0);
                        linea.ManufacturerCode = (tabla.Rows[i]["manufacturer_code"] != System.DBNull.Value ? Convert.ToString(tabla.Rows[i]["manufacturer_code"]) : "");
                        linea.IsWeightable = (tabla.Rows[i]["is_weightable"] != System.DBNull.Value ? Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["is_weightable"])) : false);
                        linea.Inventariable = (tabla.Rows[i]["inventariable"] != System.DBNull.Value ? Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["inventariable"])) : true);
                        linea.Content = (tabla.Rows[i]["content"] != System.DBNull.Value ? Convert.ToDouble(tabla.Rows[i]["content"]) : 0);
                        linea.ComboID = (tabla.Rows[i]["combo_id"] != System.DBNull.Value ? Convert.ToInt32(tabla.Rows[i]["combo_id"]) : 0);
                        linea.AlreadyPrinted = (tabla.Rows[i]["already_printed"] != System.DBNull.Value ? Convert.ToInt32(tabla.Rows[i]["already_printed"]) : 0);
                        // TaxPercent is read a second time from the same column, so it ends with
                        // the same value set before the unit cost was computed.
                        linea.TaxPercent = (tabla.Rows[i]["tax_percent"] != System.DBNull.Value ? Convert.ToDouble(tabla.Rows[i]["tax_percent"]) : 0);
                        linea.AuthUsrID = (tabla.Rows[i]["auth_usr_id"] != System.DBNull.Value ? Convert.ToInt32(tabla.Rows[i]["auth_usr_id"]) : -1);
                        linea.AuxPrint = (tabla.Rows[i]["aux_print"] != System.DBNull.Value ? Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["aux_print"])) : false);
                        linea.Aux2Print = (tabla.Rows[i]["aux2_print"] != System.DBNull.Value ? Convert.ToBoolean(Convert.ToInt32(tabla.Rows[i]["aux2_print"])) : false);
                        linea.ReferenceValue = (tabla.Rows[i]["reference_value"] != System.DBNull.Value ? tabla.Rows[i]["reference_value"].ToString() : "");
                        // DBNull.ToString() also returns an empty string, so this gives the same
                        // remark as the unchecked read in GetHoldedOrder. As there, a mode 2 or 3
                        // row is added to the BasketCombo of the last top-level line, so it must
                        // come after its parent.
                        linea.Remark = (tabla.Rows[i]["remark"] != System.DBNull.Value ? tabla.Rows[i]["remark"].ToString() : "");
                        //Verificar si es combo o composite
                        if (linea.Mode == 2 || linea.Mode == 3) //Combo or menu
                            ((BasketLine)basket[basket.Count - 1]).BasketCombo.Add(linea);
                        else
                            basket.Add(linea);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a nested row with no line before it, makes the method
                // return false with the lines read so far left in the basket.
                ex.ToString();
                return false;
            }
            return true;
        }

        /// <summary>
        /// This is a shortcut function to clean an entire deactivated temporal order, by merging queries to clean order and its related lines.
        /// </summary>
        /// <param name="holdedOrderID">holded_order_id to search</param>
        /// <returns>
        /// true = ok
        /// false = error
        /// </returns>
        public bool CleanOrder(int holdedOrderID)
        {
            // Takes the order by id only, unlike the string overload, which can also filter by
            // account and command.
            LoadSqlTemplate();

            Hashtable hashtableOrden = new Hashtable();
            // The id is always sent, even when it is 0.
            hashtableOrden.Add("@holded_order_id@", holdedOrderID.ToString(), "True");
            // The commands run in a fixed order: combo, combo lines, order lines, payment lines,
            // denied rows, header deactivation, applied promotions. An exception stops the rest,
            // so earlier cleanups stay done and later ones do not run.
            try
            {
                //Clean Combo
                DataHelper.ExecuteCommand("cleanCombo", hashtableOrden);

                //Clean Combo Line
                DataHelper.ExecuteCommand("cleanComboLine", hashtableOrden);

                //Clean Order Line
                DataHelper.ExecuteCommand("cleanOrderLine", hashtableOrden);

                //Clean Payment Line
                DataHelper.ExecuteCommand("cleanPaymentLine", hashtableOrden);

                // The result of each command is not checked. Only an exception stops the sequence.
                DataHelper.ExecuteCommand("cleanDenied", hashtableOrden);

                // The header row goes through deactivateOrder rather than a clean command, and the
                // applied promotions are cleared only after it.
                DataHelper.ExecuteCommand("deactivateOrder", hashtableOrden);

                //Clean Applied Promotions
                DataHelper.ExecuteCommand("cleanAppliedPromotions", hashtableOrden);
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This is a shortcut function to clean an entire deactivated temporal order, by merging queries to clean order and its related lines.
        /// </summary>
        /// <param name="holdedOrderID">holded_order_id to search</param>
        /// <param name="accountID">account_id to search</param>
        /// <param name="commandID">command_id to search</param>
        /// <returns>
        /// true = ok
        /// false = error
        /// </returns>
        public bool CleanOrder(string holdedOrderID, string accountID, string commandID)
        {
            // Null arguments are left out of the table. With all three null, every command runs
            // with an empty parameter table, and what it matches is decided by the templates.
            LoadSqlTemplate();
            Hashtable hashtableOrden = new Hashtable();
            if (holdedOrderID != null)
                hashtableOrden.Add("@holded_order_id@", holdedOrderID.ToString(), "False");
            if (accountID != null)
                hashtableOrden.Add("@account_id@", accountID, "False");
            if (commandID != null)
                hashtableOrden.Add("@command_id@", commandID, "False");
            // Same command order and failure behaviour as the int overload, here with the optional
            // account and command filters.
            try
            {
                //Clean Combo
                DataHelper.ExecuteCommand("cleanCombo", hashtableOrden);

                //Clean Combo Line
                DataHelper.ExecuteCommand("cleanComboLine", hashtableOrden);

                //Clean Order Line
                DataHelper.ExecuteCommand("cleanOrderLine", hashtableOrden);

                //Clean Payment Line
                DataHelper.ExecuteCommand("cleanPaymentLine", hashtableOrden);

                DataHelper.ExecuteCommand("cleanDenied", hashtableOrden);

                DataHelper.ExecuteCommand("deactivateOrder", hashtableOrden);

                //Clean Applied Promotions
                DataHelper.ExecuteCommand("cleanAppliedPromotions", hashtableOrden);
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }

        }

        /// <summary>
        /// Loads all the holded orders.
        /// </summary>
        /// <returns>
        /// true = ok
        /// false = error
        /// </returns>
        public bool LoadOrders()
        {
            // Only success is returned. Rows produced by loadOrder are left on DataHelper for the
            // caller to read.
            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("loadOrder", new Hashtable());
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Loads the holded orders matching the given parameters.
        /// </summary>
        /// <param name="orderParams">Parameters of the search</param>
        /// <returns>
        /// true = ok
        /// false = error
        /// </returns>
        public bool LoadOrder(Hashtable orderParams)
        {
            // The caller's table is passed to loadOrder as it is, so its keys must use the same
            // @name@ placeholders as the templates.
            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("loadOrder", orderParams);
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Searches the detail lines of a holded order.
        /// </summary>
        /// <param name="orderParams">Parameters of the search</param>
        /// <returns>
        /// true = ok
        /// false = error
        /// </returns>
        public bool SearchOrderDetail(Hashtable orderParams)
        {
            // This is the detail query GetHoldedOrder uses, and it takes the same
            // @holded_order_id@, @account_id@ and @command_id@ keys.
            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("selectOrderDetail", orderParams);
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Searches the payment lines of a holded order.
        /// </summary>
        /// <param name="orderParams">Parameters of the search</param>
        /// <returns>
        /// true = ok
        /// false = error
        /// </returns>
        public bool SearchPaymentDetail(Hashtable orderParams)
        {
            // The payment query GetHoldedOrder uses. Its rows stay on DataHelper for the caller.
            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("selectPaymentDetail", orderParams);
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Inserts a new temporal order with its lines and payment lines.
        /// </summary>
        /// <param name="basket"> Basket that stores the order lines to save </param>
        /// <param name="payment">Payment that stores the payment lines to save</param>
        /// <param name="storeID">Store corresponding to the order</param>
        /// <param name="posID">Point of sale adscribed to the order</param>
        /// <param name="userID">User who has launched the order</param>
        /// <param name="holdedID">HoldedOrder ID</param>
        /// <returns>
        /// true = ok
        /// false = error
        /// </returns>
        public bool InsertOrder(Basket basket, Payment payment, int storeID, int posID, int userID, int holdedID)
        {
            // Unlike SaveOrder, this writes a new header with placeholder values, only the
            // top-level lines with a smaller set of columns, and the payment lines. It writes no
            // combo, denied or promotion rows.
            LoadSqlTemplate();
            // Everything, including creating the helper and reading the sequence, is inside the
            // try, so any failure returns false. Rows already inserted stay in place.
            try
            {
                //Temporal basket
                BasketLine linea = new BasketLine();
                //Temporal payment
                PaymentLine pago = new PaymentLine();
                //Object to handle further information with the Database layer
                SqlHelper sentenciasAuxiliares = new SqlHelper();
                // The helper uses this object's DataHelper for every NextValue call below.
                sentenciasAuxiliares.DataHelper = DataHelper;

                // The new order always takes its id from sq_holded_orders.
                int ordenMaxima = sentenciasAuxiliares.NextValue("sq_holded_orders");
                int lineaOrden = 0;
                // lineaPago holds the sq_holded_payment_lines id of the payment being written.
                int lineaPago = 0;
                //Default values to be inserted
                string tiempoActual = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                string cuenta = userID.ToString();
                string activado = "1";
                // These "1" values fill name, description, key_words, type and remark on the
                // header. descripcion and observacion are replaced by each line's values in the
                // loop.
                string nombre = "1";
                string descripcion = "1";
                string palabrasClave = "1";
                string tipo = "1";
                string observacion = "1";
                string estatusPedido = "1";
                // The header always gets customer "0", sales rep "0" and charge "0", whatever the
                // basket holds.
                string cliente = "0";
                string vendedor = "0";
                string cargo = "0";
                string subTotalOrden = basket.SubTotal.ToString();
                string descuentoTotalOrden = basket.DiscountTotal.ToString();
                string porcentajeDescuento = "0";
                // tax stays "0" and is used as tax_id for the header and every line.
                string tax = "0";
                string taxAmt = basket.TaxTotal.ToString();
                string totalOrden = basket.Total.ToString();
                string deliveryAmt = basket.DeliveryAmount.ToString();

                //Variables that are going to manage the SQL layer values
                Hashtable hashtableOrden = new Hashtable();
                Hashtable hashtableOrdenLinea = new Hashtable();
                Hashtable hashtableOrdenPago = new Hashtable();

                hashtableOrden.Add("@updated@", tiempoActual, "True");
                hashtableOrden.Add("@created@", tiempoActual, "True");
                hashtableOrden.Add("@updated_by@", cuenta, "True");
                hashtableOrden.Add("@created_by@", cuenta, "True");
                hashtableOrden.Add("@activated@", activado, "True");
                hashtableOrden.Add("@name@", nombre, "True");
                hashtableOrden.Add("@description@", descripcion, "True");
                hashtableOrden.Add("@key_words@", palabrasClave, "True");
                hashtableOrden.Add("@type@", tipo, "True");
                hashtableOrden.Add("@remark@", observacion, "True");
                hashtableOrden.Add("@status@", estatusPedido, "True");
                hashtableOrden.Add("@overrided@", "", "True");
                hashtableOrden.Add("@overrided_by@", "", "True");
                hashtableOrden.Add("@is_approved@", "1", "True");
                hashtableOrden.Add("@is_credit_approved@", "1", "True");
                hashtableOrden.Add("@is_delivered@", "1", "True");
                hashtableOrden.Add("@is_invoiced@", "0", "True");
                hashtableOrden.Add("@is_printed@", "1", "True");
                hashtableOrden.Add("@wrhs_id@", "1", "True");
                hashtableOrden.Add("@is_copy@", "0", "True");
                hashtableOrden.Add("@order_copied_id@", "0", "True");
                hashtableOrden.Add("@sales_rep_id@", vendedor, "True");
                hashtableOrden.Add("@customer_id@", cliente, "True");
                hashtableOrden.Add("@is_discount_printed@", "1", "True");
                hashtableOrden.Add("@send_mail@", "1", "True");
                hashtableOrden.Add("@date_promised@", tiempoActual, "True");
                hashtableOrden.Add("@date_delivered@", tiempoActual, "True");
                hashtableOrden.Add("@date_invoiced@", tiempoActual, "True");
                hashtableOrden.Add("@date_ordered@", tiempoActual, "True");
                hashtableOrden.Add("@date_printed@", tiempoActual, "True");
                hashtableOrden.Add("@payment_rule@", "1", "True");
                hashtableOrden.Add("@freight_cost_rule@", "1", "True");
                hashtableOrden.Add("@delivery_rule@", "1", "True");
                hashtableOrden.Add("@freight_amount@", "1", "True");
                hashtableOrden.Add("@shipper_id@", "1", "True");
                hashtableOrden.Add("@charge_amount@", cargo, "True");
                hashtableOrden.Add("@priority_rule@", "1", "True");
                hashtableOrden.Add("@total_lines@", "1", "True");
                hashtableOrden.Add("@subtotal@", subTotalOrden, "True");
                hashtableOrden.Add("@tax_id@", tax, "True");
                hashtableOrden.Add("@tax_amt@", taxAmt, "True");
                hashtableOrden.Add("@discount_pct@", porcentajeDescuento, "True");
                hashtableOrden.Add("@discount_amt@", descuentoTotalOrden, "True");
                hashtableOrden.Add("@grand_total@", totalOrden, "True");
                hashtableOrden.Add("@project_id@", "1", "True");
                hashtableOrden.Add("@season_id@", "1", "True");
                hashtableOrden.Add("@holded_order_id@", ordenMaxima, "True");
                hashtableOrden.Add("@code@", "1", "True");
                hashtableOrden.Add("@approved_by_id@", cuenta, "True");
                hashtableOrden.Add("@store_id@", storeID.ToString(), "True");
                hashtableOrden.Add("@pos_id@", posID.ToString(), "True");
                hashtableOrden.Add("@sync_date@", tiempoActual, "True");
                hashtableOrden.Add("@deleted@", "0", "True");
                hashtableOrden.Add("@delivery_amt@", deliveryAmt, "False");

                //Insert the order
                DataHelper.ExecuteCommand("insertOrder", hashtableOrden);

                //Basket insertion
                for (int i = 0; i < basket.Count; i++)
                {
                    // Only top-level lines are visited. Lines nested in a line's BasketCombo are
                    // not written here, while SaveOrder flattens the basket first.
                    linea = (BasketLine)basket[i];
                    string idProducto = linea.ProductID.ToString();
                    string productoCodigo = linea.ProductCode;
                    // serial_no and lot are "0" for every line.
                    string numeroSerie = "0";
                    string serieProducto = "0";
                    string almacenProducto = "1";
                    string cantidadProducto = linea.Quantity.ToString();
                    // UnitaryCost fills both base_price and list_price. GetHoldedOrder rebuilds
                    // UnitaryCost from list_price. For example, 8.6207 with TaxPercent 0.16 gives
                    // 10.000012, which rounds to 10.00 and divides back to about 8.6207.
                    string costoUnitario = linea.UnitaryCost.ToString();
                    string totalCosto = linea.TotalCost.ToString();
                    // taxAmt is replaced by each line's tax amount before the line is inserted.
                    taxAmt = linea.Tax.ToString();
                    string descuentoLineaID = "0";
                    string listaPrecio = "0";
                    observacion = linea.Remark;
                    descripcion = linea.ProductDescription;
                    // Each line takes its id from sq_holded_order_lines before the insert. The id
                    // is not stored back on the line object.
                    lineaOrden = sentenciasAuxiliares.NextValue("sq_holded_order_lines");

                    hashtableOrdenLinea.Clear();
                    hashtableOrdenLinea.Add("@updated@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@created@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@updated_by@", cuenta, "True");
                    hashtableOrdenLinea.Add("@created_by@", cuenta, "True");
                    hashtableOrdenLinea.Add("@activated@", activado, "True");
                    hashtableOrdenLinea.Add("@name@", nombre, "True");
                    hashtableOrdenLinea.Add("@description@", descripcion, "True");
                    hashtableOrdenLinea.Add("@key_words@", palabrasClave, "True");
                    hashtableOrdenLinea.Add("@type@", tipo, "True");
                    hashtableOrdenLinea.Add("@remark@", observacion, "True");
                    hashtableOrdenLinea.Add("@status@", estatusPedido, "True");
                    hashtableOrdenLinea.Add("@line_index@", i.ToString(), "True");
                    hashtableOrdenLinea.Add("@next_order_line_id@", "1", "True");
                    hashtableOrdenLinea.Add("@holded_order_line_id@", lineaOrden, "True");
                    hashtableOrdenLinea.Add("@product_code@", productoCodigo, "True");
                    hashtableOrdenLinea.Add("@date_ordered@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@date_promised@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@date_delivered@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@date_invoiced@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@product_id@", idProducto, "True");
                    hashtableOrdenLinea.Add("@serial_no@", numeroSerie, "True");
                    hashtableOrdenLinea.Add("@lot@", serieProducto, "True");
                    hashtableOrdenLinea.Add("@wrhs_id@", almacenProducto, "True");
                    hashtableOrdenLinea.Add("@qty_ordered@", cantidadProducto, "True");
                    hashtableOrdenLinea.Add("@qty_reserved@", cantidadProducto, "True");
                    hashtableOrdenLinea.Add("@qty_delivered@", cantidadProducto, "True");
                    hashtableOrdenLinea.Add("@qty_invoiced@", cantidadProducto, "True");
                    hashtableOrdenLinea.Add("@base_price@", costoUnitario, "True");
                    hashtableOrdenLinea.Add("@list_price@", costoUnitario, "True");
                    hashtableOrdenLinea.Add("@final_price@", linea.SubCost.ToString(), "True");
                    hashtableOrdenLinea.Add("@total_line@", totalCosto, "True");
                    hashtableOrdenLinea.Add("@is_direct_ship@", "1", "True");
                    hashtableOrdenLinea.Add("@shipper_id@", "0", "True");
                    hashtableOrdenLinea.Add("@freight_amount@", "0", "True");
                    // tax_id is "0" on every line here, while SaveOrder writes each line's own
                    // TaxID.
                    hashtableOrdenLinea.Add("@tax_id@", tax, "True");
                    hashtableOrdenLinea.Add("@tax_amt@", taxAmt, "True");
                    hashtableOrdenLinea.Add("@discount_list_id@", descuentoLineaID, "True");
                    // Every line gets its own discount amount and a 0 percent.
                    hashtableOrdenLinea.Add("@discount_amount@", linea.Discount.ToString(), "True");
                    hashtableOrdenLinea.Add("@discount_percent@", porcentajeDescuento, "True");
                    hashtableOrdenLinea.Add("@sync_date@", tiempoActual, "True");
                    hashtableOrdenLinea.Add("@holded_order_id@", ordenMaxima, "True");
                    // price_list_id is "0" for every line written here.
                    hashtableOrdenLinea.Add("@price_list_id@", listaPrecio, "True");
                    hashtableOrdenLinea.Add("@deleted@", "0", "True");
                    // The result of insertOrderLine is not checked, so only a payment insert that
                    // reports false stops the method early.
                    DataHelper.ExecuteCommand("insertOrderLine", hashtableOrdenLinea);
                }

                //Payment lines insertion
                for (int i = 0; i < payment.Count; i++)
                {
                    // Each payment element is cast to PaymentLine. Another type throws, and the
                    // method returns false.
                    pago = (PaymentLine)payment[i];
                    // Each payment row takes a fresh sq_holded_payment_lines id.
                    lineaPago = sentenciasAuxiliares.NextValue("sq_holded_payment_lines");
                    string tipoPago = pago.PaymentTypeID.ToString();
                    string referenciaCuenta = pago.AccountReference;
                    string cuentaPago = pago.Account;
                    string referencia = pago.Reference;
                    string moneda = pago.CurrencyId.ToString();
                    string cantidadPagos = pago.PaymentsQuantity.ToString();
                    string plazoPago = pago.PaymentTermId.ToString();
                    string numeroTarjeta = pago.CardNumber;
                    string nombreTarjeta = pago.CardName;
                    string mesTarjeta = pago.CardMM;
                    string anioTarjeta = pago.CardYY;
                    string companiaTarjeta = pago.CardCompany.ToString();
                    // card_type_id is "0" for every payment line.
                    string tipoTarjeta = "0";
                    // The payment amount goes into @grand_total@, which GetHoldedOrder reads back
                    // into PaymentLine.Amount.
                    totalOrden = pago.Amount.ToString();

                    hashtableOrdenPago.Clear();
                    hashtableOrdenPago.Add("@updated@", tiempoActual, "True");
                    hashtableOrdenPago.Add("@created@", tiempoActual, "True");
                    hashtableOrdenPago.Add("@updated_by@", cuenta, "True");
                    hashtableOrdenPago.Add("@created_by@", cuenta, "True");
                    hashtableOrdenPago.Add("@activated@", activado, "True");
                    hashtableOrdenPago.Add("@name@", nombre, "True");
                    // descripcion and observacion now hold the last basket line's description and
                    // remark, or "1" if the basket had no lines. These values are written on every
                    // payment row.
                    hashtableOrdenPago.Add("@description@", descripcion, "True");
                    hashtableOrdenPago.Add("@key_words@", palabrasClave, "True");
                    hashtableOrdenPago.Add("@type@", tipo, "True");
                    hashtableOrdenPago.Add("@remark@", observacion, "True");
                    hashtableOrdenPago.Add("@status@", estatusPedido, "True");
                    hashtableOrdenPago.Add("@payment_type_id@", tipoPago, "True");
                    hashtableOrdenPago.Add("@accountreference@", referenciaCuenta, "True");
                    hashtableOrdenPago.Add("@account@", cuentaPago, "True");
                    hashtableOrdenPago.Add("@reference@", referencia, "True");
                    hashtableOrdenPago.Add("@currency_id@", moneda, "True");
                    hashtableOrdenPago.Add("@payments_quantity@", cantidadPagos, "True");
                    hashtableOrdenPago.Add("@payment_term_id@", plazoPago, "True");
                    hashtableOrdenPago.Add("@document_no@", "0", "True");
                    hashtableOrdenPago.Add("@date_trx@", tiempoActual, "True");
                    hashtableOrdenPago.Add("@card_number@", numeroTarjeta, "True");
                    hashtableOrdenPago.Add("@card_name@", nombreTarjeta, "True");
                    hashtableOrdenPago.Add("@card_mm@", mesTarjeta, "True");
                    hashtableOrdenPago.Add("@card_yy@", anioTarjeta, "True");
                    hashtableOrdenPago.Add("@card_type_id@", tipoTarjeta, "True");
                    hashtableOrdenPago.Add("@card_company_id@", companiaTarjeta, "True");
                    hashtableOrdenPago.Add("@grand_total@", totalOrden, "True");
                    hashtableOrdenPago.Add("@is_approved@", "1", "True");
                    // Every payment row is stored with approved, reconciled, allocated and
                    // processed all set to "1".
                    hashtableOrdenPago.Add("@is_reconciled@", "1", "True");
                    hashtableOrdenPago.Add("@is_allocated@", "1", "True");
                    hashtableOrdenPago.Add("@processed@", "1", "True");
                    hashtableOrdenPago.Add("@holded_payment_line_id@", lineaPago, "True");
                    // Each payment row is tied to the order by the sequence id taken at the start
                    // of the method.
                    hashtableOrdenPago.Add("@holded_order_id@", ordenMaxima, "True");
                    hashtableOrdenPago.Add("@deleted@", "0", "True");
                    // When a payment line insert reports false, the method returns false, and the
                    // order, its lines and earlier payments stay written.
                    if (!DataHelper.ExecuteCommand("insertPaymentLine", hashtableOrdenPago))
                        return false;
                }
            }
            catch (Exception ex)
            {
                // The exception is discarded. A false result can come from here or from a payment
                // insert reporting false.
                ex.ToString();
                return false;
            }
            // true is reached only when the header, every top-level line and every payment insert
            // have run, with each payment insert reporting true.
            return true;
        }
        #endregion methods
    }
}
