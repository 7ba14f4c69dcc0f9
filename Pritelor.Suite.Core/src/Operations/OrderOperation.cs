/*
 * Persists and queries point-of-sale orders through the inherited DataHelper, which all methods
 * share as connection, transaction and current result set. SaveOrder works inside one transaction.
 * It draws sequence ids and inserts the order header, an optional donation, and each basket line
 * with stock removal and recursive recipe expansion through ProcessRecipes. It then inserts each
 * payment, with optional charges mirrored to a second database, and the applied promotions,
 * optionally syncs restaurant accounts, and commits only if no command reported failure. The
 * SaveQuickOrder overloads build a small credit-paid basket and delegate to SaveOrder. Other
 * methods run named commands, and GetOrder copies results back into a Basket and Payment.
 */
using Pritelor.Api.Database;
using Pritelor.Api.Utilities;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.General;
using System;
using System.Data;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// Summary description for OrderOperation.
    /// </summary>
    public class OrderOperation : BaseEntity
    {
        #region Private members
        private int orderId = 0;
        /// <summary>
        /// Local code built by SaveOrder as posId-orderStamp-orderId, for example "3-10000000-42",
        /// and empty until SaveOrder runs. It is written to the order and to its lines, payments,
        /// charges, promotions and complex lines. Like orderId, it is set before the inserts, so it
        /// survives a rollback.
        /// </summary>
        private string localCode = "";
        #endregion

        #region Public members
        /// <summary>
        /// Integer with the order identifier
        /// </summary>
        public int OrderID
        {
            // Read-only: only SaveOrder sets the backing field, from the sq_orders sequence.
            get { return orderId; }
        }//fn int OrderID

        /// <summary>
        /// String with the local code for order record
        /// </summary>
        public string LocalCode
        {
            // Read-only; SaveOrder also copies this value into basket.LocalCode and passes it to
            // the restaurant sync step.
            get { return localCode; }
        }//fn string LocalCode
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public OrderOperation()
        {
        }//fn OrderOperation
        #endregion

        #region Public methods
        /// <summary>
        /// Method to save an order made on POS, it receives the basket and payment for this order and backs an boolean response telling
        /// if the order could be stored or some error happened
        /// </summary>
        /// <param name="basket">Basket object with the different items of the order</param>
        /// <param name="payment">Payment object with information of how this order was paid</param>
        public bool SaveOrder(Basket basket, Payment payment, int storeId, int posId, int warehouseId, string userID, int cardID, int customerID,
            string coasterID, bool madeDonation, string donationAmount, string changeAmount, string processFlag, DataHelper RemoteDH)
        {
            // A failed ExecuteCommand below only clears this flag, and the save carries on. The
            // single commit-or-rollback decision at the end reads it. Exceptions instead jump to
            // the outer catch and roll back.
            bool success = true; //registers success status for the save order
            // Runs before any named command below, the same preparation step that each
            // command-running method of this class starts with.
            LoadSqlTemplate();

            // The outer try turns any unhandled exception into a rollback and a false result,
            // including those thrown by SetRestaurantSyncInfo.
            try
            {
                // basketLine and paymentLine are placeholders that the loops overwrite with each
                // item of the basket and the payment.
                BasketLine basketLine = new BasketLine();
                PaymentLine paymentLine = new PaymentLine();
                // StockLine shares this object's DataHelper, so its stock removals and cost
                // updates run on the same connection and transaction as the order inserts.
                Pritelor.Suite.Core.General.StockLine StockLine = new Pritelor.Suite.Core.General.StockLine();
                StockLine.DataHelper = this.DataHelper;

                // Once given the DataHelper below, sqlHelper draws every id of this save: order,
                // donation, lines, complex lines, payments and charges.
                SqlHelper sqlHelper = new SqlHelper();

                try
                {
                    // Any transaction left open on the shared DataHelper by an earlier call is
                    // abandoned so that Begin starts clean; any error from this rollback is
                    // ignored.
                    this.DataHelper.Rollback();
                }
                catch
                {
                }

                // From here on, all order rows and stock changes belong to this one transaction
                // until the final Commit or Rollback.
                this.DataHelper.Begin();

                sqlHelper.DataHelper = this.DataHelper;
                // The order id is drawn before anything is inserted because every later row uses
                // it as its order_id, and it is also the last part of the local code.
                orderId = sqlHelper.NextValue("sq_orders");
                basket.OrderID = orderId;

                // orderStamp is Basic.SecondsFrom(2000) divided by 60, passed through a string
                // into an int; a value of 600000000, for example, gives 10000000. It is computed
                // once, so the order, line and payment local codes of one save share the same
                // middle part.
                int orderStamp = Convert.ToInt32((Basic.SecondsFrom(2000) / 60).ToString());
                // Example: posId 3, orderStamp 10000000 and orderId 42 give "3-10000000-42". Lines
                // and payments use the same pattern, with their own ids in place of orderId.
                this.localCode = posId + "-" + orderStamp + "-" + orderId;

                basket.LocalCode = this.localCode;
                int orderLineId = 0;
                int paymentLineId = 0;
                int chargeId = 0;
                // The timestamp comes from the database's localtimestamp, not the POS clock, and
                // is formatted as yyyy/MM/dd HH:mm:ss. Every row of this save carries that same
                // second-precision text.
                string strDateNow = Convert.ToDateTime(
                    this.DataHelper.QueryScalar("select localtimestamp")).ToString("yyyy/MM/dd HH:mm:ss");
                // Parsing the formatted string back drops any fraction of a second, so
                // basket.Created matches the stored created value.
                basket.Created = Convert.ToDateTime(strDateNow);
                string userId = userID;
                // orderActivated, orderKeyword and orderType keep these values throughout.
                // orderName, orderDescription and orderRemark are overwritten by each basket line.
                // The payment rows reuse orderRemark, so they carry the last line's remark, or "1"
                // when the basket is empty.
                string orderActivated = "1";
                string orderName = "1";
                string orderDescription = "1";
                string orderKeyword = "1";
                string orderType = "1";
                string orderRemark = "1";
                // The status is taken once from the basket and reused unchanged on every order
                // line and payment line.
                string orderStatus = basket.OrderStatus.ToString();
                string orderCustomerId = basket.CustomerID.ToString();
                string orderSaleRepId = basket.SellerID.ToString();
                // taxId starts at "0" and fills both @tax_id@ and @charge_amount@ on the header.
                // The line loop later reuses taxId, taxAmt, discountTotal and discountPct for each
                // line's values, but by then the header values are already in orderParams.
                string taxId = "0";
                string subTotal = basket.SubTotal.ToString();
                string discountTotal = basket.DiscountTotal.ToString();
                string discountPct = basket.DiscountPercent.ToString();
                string taxAmt = basket.TaxTotal.ToString();
                // grandTotal is the basket total here; the payment loop reuses it for each payment
                // line's amount.
                string grandTotal = basket.Total.ToString();
                string deliveryAmount = basket.DeliveryAmount.ToString();

                // Each command gets its own parameter table; the per-item tables are cleared and
                // refilled on each loop pass.
                Hashtable orderParams = new Hashtable();
                Hashtable orderLineParams = new Hashtable();
                Hashtable paymentLineParams = new Hashtable();
                Hashtable chargeParams = new Hashtable();
                Hashtable donationParams = new Hashtable();
                Hashtable recipeParams = new Hashtable();
                Hashtable promotionParams = new Hashtable();

                //order insertion
                orderParams.Add("@updated@", strDateNow, "True");
                // created and updated take the same database timestamp, while created_by,
                // updated_by and approved_by_id all take the caller's userID.
                orderParams.Add("@created@", strDateNow, "True");
                orderParams.Add("@updated_by@", userId, "True");
                orderParams.Add("@created_by@", userId, "True");
                orderParams.Add("@activated@", orderActivated, "True");
                orderParams.Add("@name@", orderName, "True");
                orderParams.Add("@description@", orderDescription, "True");
                orderParams.Add("@key_words@", orderKeyword, "True");
                orderParams.Add("@type@", orderType, "True");
                orderParams.Add("@status@", orderStatus, "True");
                orderParams.Add("@overrided@", "", "True");
                orderParams.Add("@overrided_by@", "", "True");
                orderParams.Add("@is_approved@", "1", "True");
                orderParams.Add("@is_credit_approved@", "1", "True");
                orderParams.Add("@is_delivered@", "1", "True");
                orderParams.Add("@is_invoiced@", "0", "True");
                orderParams.Add("@is_printed@", "1", "True");
                orderParams.Add("@wrhs_id@", warehouseId, "True");
                orderParams.Add("@is_copy@", "0", "True");
                orderParams.Add("@order_copied_id@", "0", "True");
                // sales_rep_id and seller_employee_id both take the basket's SellerID.
                orderParams.Add("@sales_rep_id@", orderSaleRepId, "True");
                orderParams.Add("@customer_id@", orderCustomerId, "True");
                orderParams.Add("@seller_employee_id@", orderSaleRepId, "True");
                orderParams.Add("@is_discount_printed@", "1", "True");
                orderParams.Add("@send_mail@", "1", "True");
                orderParams.Add("@date_promised@", strDateNow, "True");
                orderParams.Add("@date_delivered@", strDateNow, "True");
                orderParams.Add("@date_invoiced@", strDateNow, "True");
                orderParams.Add("@date_ordered@", strDateNow, "True");
                orderParams.Add("@date_printed@", strDateNow, "True");
                orderParams.Add("@payment_rule@", "1", "True");
                orderParams.Add("@freight_cost_rule@", "1", "True");
                orderParams.Add("@delivery_rule@", "1", "True");
                orderParams.Add("@freight_amount@", "1", "True");
                orderParams.Add("@shipper_id@", "1", "True");
                // charge_amount receives taxId, which is still "0" at this point.
                orderParams.Add("@charge_amount@", taxId, "True");
                orderParams.Add("@priority_rule@", "1", "True");
                orderParams.Add("@total_lines@", "1", "True");
                orderParams.Add("@subtotal@", subTotal, "True");
                orderParams.Add("@tax_id@", taxId, "True");
                orderParams.Add("@tax_amt@", taxAmt, "True");
                orderParams.Add("@discount_pct@", discountPct, "True");
                orderParams.Add("@discount_amt@", discountTotal, "True");
                orderParams.Add("@grand_total@", grandTotal, "True");
                orderParams.Add("@project_id@", "1", "True");
                orderParams.Add("@season_id@", "1", "True");
                // orderId fills both order_id and local_id, and LocalCode, which returns
                // localCode, fills both code and local_code.
                orderParams.Add("@order_id@", orderId, "True");
                orderParams.Add("@code@", LocalCode, "True");
                orderParams.Add("@approved_by_id@", userId, "True");
                orderParams.Add("@store_id@", storeId.ToString(), "True");
                orderParams.Add("@pos_id@", posId.ToString(), "True");
                orderParams.Add("@change_amt@", changeAmount, "True");
                orderParams.Add("@deleted@", "0", "True");
                orderParams.Add("@local_code@", this.localCode, "True");
                orderParams.Add("@local_id@", orderId, "True");
                // coasterID is stored as given; both SaveQuickOrder overloads pass "-1".
                orderParams.Add("@coaster_id@", coasterID, "True");
                orderParams.Add("@account_id@", basket.AccountID.ToString(), "True");
                orderParams.Add("@takeout@", basket.ToGoValue.ToString(), "True");
                orderParams.Add("@order_number@", basket.OrderNumber, "True");
                orderParams.Add("@delivery_amt@", deliveryAmount, "False");
                // The header takes the payment object's total bank commission, while each payment
                // row below stores its own line's BankComisionAmt.
                orderParams.Add("@bank_comision_amt@", payment.TotalBankComision, "False");

                // A failed header insert only clears success. The lines are still attempted, and
                // the whole save is rolled back at the end.
                if (!this.DataHelper.ExecuteCommand("insertOrder", orderParams))
                    success = false;

                // Donation rows are written only when the caller says one was made. donationAmount
                // is stored as the string given, without parsing.
                if (madeDonation)
                {
                    //Guardar las donaciones en la BD
                    int donationId = sqlHelper.NextValue("sq_donation");
                    // The donation id comes from its own sequence, sq_donation, and the row is
                    // linked to the order by orderId.
                    donationParams.Add("@donation_id@", donationId.ToString(), "False");
                    donationParams.Add("@order_id@", orderId, "False");
                    donationParams.Add("@amount@", donationAmount, "False");
                    donationParams.Add("@updated@", strDateNow, "True");
                    donationParams.Add("@created@", strDateNow, "True");
                    donationParams.Add("@updated_by@", userId, "True");
                    donationParams.Add("@created_by@", userId, "True");
                    donationParams.Add("@deleted@", "0", "True");
                    donationParams.Add("@activated@", "1", "True");

                    if (!this.DataHelper.ExecuteCommand("saveDonation", donationParams))
                        success = false;
                }

                //order line insertion
                for (int i = 0; i < basket.BasketLinear().Count; i++)
                {
                    // BasketLinear() is called on every pass, for both the count and the item. The
                    // loop index also becomes the line's line_index, so lines are numbered 0, 1, 2
                    // in basket order.
                    basketLine = (BasketLine)basket.BasketLinear()[i];

                    string lineProductId = basketLine.ProductID.ToString();
                    string lineProductCode = basketLine.ProductCode;
                    string lineActivated = "0"; //por default queda como lower in out
                    string lineWarehouseId = warehouseId.ToString();
                    string lineQuantity = basketLine.Quantity.ToString();
                    // base_price and total_line both take TotalCost, while final_price takes
                    // SubCost.
                    string lineBasePrice = basketLine.TotalCost.ToString();
                    string lineFinalPrice = basketLine.SubCost.ToString();
                    string lineTotalLine = basketLine.TotalCost.ToString();
                    // These shared variables now take this line's tax, discount, remark and
                    // description. The header is already built, so only the line rows and the
                    // later payment rows see them.
                    taxId = basketLine.TaxID.ToString();
                    taxAmt = basketLine.Tax.ToString();
                    string discountList = "0";
                    string listPriceAmt = basketLine.ListPriceAmt.ToString();
                    string priceListId = basketLine.PriceListID.ToString();
                    orderRemark = basketLine.Remark;
                    discountTotal = basketLine.Discount.ToString();
                    discountPct = basketLine.DiscountPercent.ToString();
                    orderDescription = basketLine.ProductDescription;
                    orderName = basketLine.ProductDescription;
                    // Each line gets its own id from sq_order_lines. That id goes into its local
                    // code, its row, and every complex line that ProcessRecipes writes for it.
                    orderLineId = sqlHelper.NextValue("sq_order_lines");
                    // Same pattern as the order code, with the line id last: posId 3, orderStamp
                    // 10000000 and line id 105 give "3-10000000-105".
                    string strOrderLineLocalCode = posId + "-" + orderStamp + "-" + orderLineId;

                    // One table serves every line, so it must be cleared. Otherwise optional keys
                    // from the previous line, such as @serial_no@ or @combo_id@, would carry over.
                    orderLineParams.Clear();
                    orderLineParams.Add("@updated@", strDateNow, "True");
                    orderLineParams.Add("@created@", strDateNow, "True");
                    orderLineParams.Add("@updated_by@", userId, "True");
                    orderLineParams.Add("@created_by@", userId, "True");
                    orderLineParams.Add("@activated@", orderActivated, "True");
                    // name takes the product description, while @description@ is given the literal
                    // text null rather than the description.
                    orderLineParams.Add("@name@", orderName, "True");

                    orderLineParams.Add("@description@", "null", "False");

                    orderLineParams.Add("@key_words@", orderKeyword, "True");
                    orderLineParams.Add("@type@", orderType, "True");
                    orderLineParams.Add("@remark@", orderRemark, "True");
                    orderLineParams.Add("@status@", orderStatus, "True");
                    // line_index is the zero-based position of the line in the basket.
                    orderLineParams.Add("@line_index@", i.ToString(), "True");
                    orderLineParams.Add("@next_order_line_id@", "1", "True");
                    orderLineParams.Add("@order_line_id@", orderLineId, "True");
                    orderLineParams.Add("@product_code@", lineProductCode, "True");
                    // A DateOrdered left at DateTime.MinValue counts as unset, and the save
                    // timestamp is used instead. A set date is written with dashes (yyyy-MM-dd),
                    // while strDateNow uses slashes.
                    if (basketLine.DateOrdered != DateTime.MinValue)
                        orderLineParams.Add(
                            "@date_ordered@",
                            basketLine.DateOrdered.ToString("yyyy-MM-dd HH:mm:ss"),
                            "True");
                    else
                        orderLineParams.Add("@date_ordered@", strDateNow, "True");
                    orderLineParams.Add("@date_promised@", strDateNow, "True");
                    orderLineParams.Add("@date_delivered@", strDateNow, "True");
                    orderLineParams.Add("@date_invoiced@", strDateNow, "True");
                    orderLineParams.Add("@product_id@", lineProductId, "True");
                    orderLineParams.Add("@serial_id@", basketLine.SerialId, "True");

                    // When SerialNumber is null, the @serial_no@ key is left out of the table
                    // entirely.
                    if (basketLine.SerialNumber != null)
                        orderLineParams.Add("@serial_no@", basketLine.SerialNumber, "True");

                    orderLineParams.Add("@lot@", lineActivated, "True");
                    orderLineParams.Add("@wrhs_id@", lineWarehouseId, "True");
                    // The same quantity fills ordered, reserved and delivered, while qty_invoiced
                    // is always 0.
                    orderLineParams.Add("@qty_ordered@", lineQuantity, "True");
                    orderLineParams.Add("@qty_reserved@", lineQuantity, "True");
                    orderLineParams.Add("@qty_delivered@", lineQuantity, "True");
                    orderLineParams.Add("@qty_invoiced@", 0, "True");
                    orderLineParams.Add("@base_price@", lineBasePrice, "True");
                    orderLineParams.Add("@list_price@", listPriceAmt, "True");
                    orderLineParams.Add("@final_price@", lineFinalPrice, "True");
                    orderLineParams.Add("@total_line@", lineTotalLine, "True");
                    orderLineParams.Add("@is_direct_ship@", "1", "True");
                    orderLineParams.Add("@shipper_id@", "0", "True");
                    orderLineParams.Add("@freight_amount@", "0", "True");
                    orderLineParams.Add("@tax_id@", taxId, "True");
                    orderLineParams.Add("@tax_amt@", taxAmt, "True");
                    orderLineParams.Add("@discount_list_id@", discountList, "True");
                    orderLineParams.Add("@discount_amount@", discountTotal, "True");
                    orderLineParams.Add("@discount_percent@", discountPct, "True");
                    orderLineParams.Add("@order_id@", orderId, "True");
                    orderLineParams.Add("@price_list_id@", priceListId, "True");
                    orderLineParams.Add("@deleted@", "0", "True");
                    // Each line carries both the order's local code and its own line local code,
                    // tying it to the header by code as well as by order_id.
                    orderLineParams.Add("@local_code@", localCode, "True");
                    orderLineParams.Add("@command_id@", basketLine.CommandID.ToString(), "True");
                    orderLineParams.Add("@line_local_code@", strOrderLineLocalCode, "True");
                    orderLineParams.Add("@qty_applied_promotions@", basketLine.PromotionsAppliedQty, "False");
                    // An exception while reading ComboID or Mode is ignored, and the line is
                    // inserted without that key. If ComboID throws, @mode@ is skipped as well.
                    try
                    {
                        orderLineParams.Add("@combo_id@", basketLine.ComboID, "False");
                        orderLineParams.Add("@mode@", basketLine.Mode, "False");
                    }
                    catch
                    {
                    }
                    orderLineParams.Add("@tax_percent@", basketLine.TaxPercent.ToString(), "False");
                    orderLineParams.Add("@reference_value@", basketLine.ReferenceValue.ToString(), "True");
                    orderLineParams.Add("@reason_id@", basketLine.ReasonID.ToString(), "False");
                    orderLineParams.Add("@reason_description@", basketLine.ReasonDescription.ToString(), "True");
                    orderLineParams.Add("@auth_usr_id@", basketLine.AuthUsrID.ToString(), "False");

                    //Disminuir inventario
                    if (basketLine.Inventariable && basket.OrderStatus.ToString() != "2" && basketLine.Mode != (int)BasketLineMode.CANCELLED_LINE && basketLine.Mode != 10)
                    {
                        // Stock is removed only for inventoried lines when the basket status is
                        // not "2" and the mode is neither CANCELLED_LINE nor 10. The removal
                        // happens before the line insert, inside the same transaction. The
                        // arguments are order, warehouse, product, quantity, then -1 and 1 as
                        // given, then the serial number and the user. The quantity is parsed back
                        // from the string built above.
                        StockLine.RemoveFromStockForPOS(
                        orderId,
                        int.Parse(lineWarehouseId),
                        int.Parse(lineProductId),
                        double.Parse(lineQuantity),
                        -1,
                        1,
                        basketLine.SerialNumber,
                        userId);
                    }

                    // Failure here clears success, but the stock, cost and recipe steps for this
                    // line still run. The unit-cost update that follows checks only Inventariable
                    // and a basket status other than "2", without the mode checks used for stock
                    // removal.
                    if (!this.DataHelper.ExecuteCommand("insertOrderLine", orderLineParams))
                        success = false;

                    //Update unitary cost on interface table, to process average cost for this product
                    if (basketLine.Inventariable && basket.OrderStatus.ToString() != "2")
                        StockLine.UpdateOrderLineUnitaryCost();

                    //Si tiene receta se procesa todo esto
                    if (basketLine.Type == 2 || basketLine.Type == 4)
                    {
                        // Lines of Type 2 or 4 are expanded into their recipe parts. ht collects
                        // the product ids that ProcessRecipes must skip at every level.
                        System.Collections.Hashtable ht = new System.Collections.Hashtable();
                        //Verificarse si tiene ingredientes de combo
                        if (basketLine.Combo.HasElements)
                        {
                            // For combo lines, every AddingLine in every ComboLine is checked, and
                            // each one that is an ingredient but not active is excluded.
                            foreach (ComboLine cl in basketLine.Combo)
                            {
                                foreach (AddingLine al in cl)
                                {
                                    if (al.IsIngredient && !al.IsActive)
                                    {
                                        try
                                        {
                                            // Adding an id that is already present throws; that is
                                            // ignored, so each excluded id appears once.
                                            ht.Add(al.ProductID, true);
                                        }
                                        catch { }
                                    }
                                }
                            }
                        }
                        //Si no tiene combos se puede usar la modificacion de ingredients
                        if (ht.Count == 0) ht = basketLine.DeniedRemove;

                        // When no combo ingredient was excluded, the line's DeniedRemove table is
                        // used instead, so the two sources are never combined. Any exception from
                        // recipe processing is swallowed and leaves success unchanged. The order
                        // still commits with whatever complex lines and stock removals completed
                        // before the exception.
                        try
                        {
                            // One recipeParams table is handed down and reused through the whole
                            // recursion. userId is passed both as the user and as the creator used
                            // for ingredient stock removals.
                            ProcessRecipes(recipeParams, ht, basketLine.ProductID, basketLine.Quantity,
                                orderLineId, strDateNow, strOrderLineLocalCode, userId, StockLine, sqlHelper, basketLine.Mode, lineWarehouseId, userId);
                        }
                        catch {}
                    }
                }

                //payment line insertion
                for (int i = 0; i < payment.Count; i++)
                {
                    // Each payment line gets an id from sq_payment_lines and a local code built
                    // like the order's, with the payment line id last.
                    paymentLine = (PaymentLine)payment[i];

                    paymentLineId = sqlHelper.NextValue("sq_payment_lines");
                    string linePaymentLineLocalCode = posId + "-" + orderStamp + "-" + paymentLineId;
                    orderDescription = "1";
                    // PaymentType must not be null, since its Id, ExchangeRate, IsCredit and
                    // IsPOSAcceptable are all read directly below.
                    string linePaymentTypeId = paymentLine.PaymentType.Id.ToString();
                    string lineAccountReference = paymentLine.AccountReference;
                    // Null text fields are replaced before they are added: references, account and
                    // card name with empty strings, and card number, month and year with "0".
                    if (lineAccountReference == null) lineAccountReference = "";
                    string lineAccount = paymentLine.Account;
                    if (lineAccount == null) lineAccount = "";
                    string lineReference = paymentLine.Reference;
                    if (lineReference == null) lineReference = "";
                    string lineCurrencyId = paymentLine.CurrencyId.ToString();
                    string linePaymentsQuantity = paymentLine.PaymentsQuantity.ToString();
                    string linePaymentTermId = paymentLine.PaymentTermId.ToString();
                    string lineDocumentNo = "0";
                    string lineCardNumber = paymentLine.CardNumber;
                    if (lineCardNumber == null) lineCardNumber = "0";
                    string lineCardName = paymentLine.CardName;
                    if (lineCardName == null) lineCardName = "";
                    string lineCardMM = paymentLine.CardMM;
                    if (lineCardMM == null) lineCardMM = "0";
                    string lineCardYY = paymentLine.CardYY;
                    if (lineCardYY == null) lineCardYY = "0";
                    string lineCardCompanyId = paymentLine.CardCompany.ToString();
                    if (lineCardCompanyId == null) lineCardCompanyId = "0";
                    string lineCardTypeId = paymentLine.CardType.ToString();
                    if (lineCardTypeId == null) lineCardTypeId = "0";
                    string currentTip = paymentLine.Tip.ToString();
                    if (currentTip == null) currentTip = "0";
                    string currentExchangeRate = paymentLine.PaymentType.ExchangeRate.ToString();
                    if (currentExchangeRate == null) currentExchangeRate = "1";

                    // grandTotal now holds this payment's amount. It feeds @grand_total@ of the
                    // payment row and @payment_amt@ of any charge.
                    grandTotal = paymentLine.Amount.ToString();

                    // Both tables are cleared on each pass. chargeParams must start empty because
                    // the charge branch builds it in two stages.
                    paymentLineParams.Clear();
                    chargeParams.Clear();

                    paymentLineParams.Add("@updated@", strDateNow, "True");
                    paymentLineParams.Add("@created@", strDateNow, "True");
                    paymentLineParams.Add("@updated_by@", userId, "False");
                    paymentLineParams.Add("@created_by@", userId, "False");
                    paymentLineParams.Add("@activated@", orderActivated, "True");
                    // name is the literal "1", and description was reset to "1" above. remark
                    // still holds the last basket line's remark.
                    paymentLineParams.Add("@name@", "1", "True");
                    paymentLineParams.Add("@description@", orderDescription, "True");
                    paymentLineParams.Add("@key_words@", orderKeyword, "True");
                    paymentLineParams.Add("@type@", orderType, "False");
                    paymentLineParams.Add("@remark@", orderRemark, "True");
                    paymentLineParams.Add("@status@", orderStatus, "False");
                    paymentLineParams.Add("@payment_type_id@", linePaymentTypeId, "False");
                    paymentLineParams.Add("@accountreference@", lineAccountReference, "True");
                    paymentLineParams.Add("@account@", lineAccount, "True");
                    paymentLineParams.Add("@reference@", lineReference, "True");
                    paymentLineParams.Add("@currency_id@", lineCurrencyId, "False");
                    paymentLineParams.Add("@payments_quantity@", linePaymentsQuantity, "False");
                    paymentLineParams.Add("@payment_term_id@", linePaymentTermId, "False");
                    paymentLineParams.Add("@document_no@", lineDocumentNo, "True");
                    paymentLineParams.Add("@date_trx@", strDateNow, "True");
                    paymentLineParams.Add("@card_number@", lineCardNumber, "True");
                    paymentLineParams.Add("@card_name@", lineCardName, "True");
                    paymentLineParams.Add("@card_mm@", lineCardMM, "False");
                    paymentLineParams.Add("@card_yy@", lineCardYY, "False");
                    paymentLineParams.Add("@card_type_id@", lineCardTypeId, "False");
                    paymentLineParams.Add("@card_company_id@", lineCardCompanyId, "False");
                    paymentLineParams.Add("@grand_total@", grandTotal, "False");
                    paymentLineParams.Add("@is_approved@", "1", "True");
                    paymentLineParams.Add("@is_reconciled@", "1", "True");
                    paymentLineParams.Add("@is_allocated@", "1", "True");
                    paymentLineParams.Add("@processed@", "1", "True");
                    paymentLineParams.Add("@payment_line_id@", paymentLineId, "False");
                    paymentLineParams.Add("@order_id@", orderId, "False");
                    paymentLineParams.Add("@deleted@", "0", "True");
                    paymentLineParams.Add("@local_code@", localCode, "True");
                    paymentLineParams.Add("@tip_amount@", currentTip, "False");
                    paymentLineParams.Add("@exchange_rate@", currentExchangeRate, "False");
                    paymentLineParams.Add("@line_local_code@", linePaymentLineLocalCode, "True");
                    paymentLineParams.Add("@bank_comision_amt@", paymentLine.BankComisionAmt.ToString(), "False");
                    paymentLineParams.Add("@store_id@", storeId, "False");
                    // ReferenceName and ReferenceRemarks are added as given, without the null
                    // replacement applied to the fields above.
                    paymentLineParams.Add("@reference_name@", paymentLine.ReferenceName, "True");
                    paymentLineParams.Add("@reference_remarks@", paymentLine.ReferenceRemarks, "True");

                    if (!this.DataHelper.ExecuteCommand("insertPaymentLine", paymentLineParams))
                        success = false;

                    // Charges are recorded only when the basket's AccountID is 0. Within that
                    // case, they apply only to credit payment types, or to type id "2" when that
                    // type is not POS-acceptable.
                    if (basket.AccountID == 0) //if ordinary pos payment
                    {
                        //if is credit payment or foreign debit or credit card
                        if (paymentLine.PaymentType.IsCredit ||
                            (linePaymentTypeId == "2" && !paymentLine.PaymentType.IsPOSAcceptable))
                        {
                            // A local charge id is always drawn here, even when the charge is also
                            // sent to RemoteDH, which uses an id of its own.
                            chargeId = sqlHelper.NextValue("sq_charges");

                            // The local updateBalance runs while the table holds only the account
                            // and the amount. The remaining charge fields are added after it, so
                            // the remote updateBalance later receives the full table.
                            chargeParams.Add("@customer_account_id@", lineAccount, "False");
                            chargeParams.Add("@payment_amt@", grandTotal, "False");
                            if (!this.DataHelper.ExecuteCommand("updateBalance", chargeParams))
                                success = false; //se actualiza el cupo disponible

                            // From here the table describes the charge row. cardID and customerID
                            // come straight from the SaveOrder arguments, and currency_id is fixed
                            // at "1".
                            chargeParams.Add("@charge_id@", chargeId, "True");
                            chargeParams.Add("@created@", strDateNow, "True");
                            chargeParams.Add("@activated@", orderActivated, "True");
                            chargeParams.Add("@code@", lineReference, "True");
                            chargeParams.Add("@name@", "1", "True");
                            chargeParams.Add("@description@", orderDescription, "True");
                            chargeParams.Add("@type@", orderType, "True");
                            chargeParams.Add("@card_id@", cardID, "True");
                            chargeParams.Add("@customer_id@", customerID, "True");
                            chargeParams.Add("@currency_id@", "1", "True");
                            chargeParams.Add("@order_id@", orderId, "True");
                            chargeParams.Add("@local_code@", localCode, "True");
                            chargeParams.Add("@applied@", "0", "True");
                            chargeParams.Add("@applied_session_id@", "0", "True");
                            chargeParams.Add("@deleted@", "0", "True");
                            chargeParams.Add("@payment_type_id@", linePaymentTypeId, "True");
                            chargeParams.Add("@store_id@", storeId, "True");
                            chargeParams.Add("@pos_id@", posId, "True");

                            // With a remote DataHelper, a second connection of the same type and
                            // URL is opened. The charge and the balance update are written there
                            // too, in a transaction of its own.
                            if (RemoteDH != null)
                            {
                                DataHelper tmpDh = new DataHelper();
                                tmpDh.ConnectionType = RemoteDH.ConnectionType;
                                tmpDh.ConnectionUrl = RemoteDH.ConnectionUrl;
                                // If the remote connection cannot be made, success is cleared, so
                                // the whole local save rolls back.
                                if (tmpDh.Connect())
                                {
                                    // The remote id comes from that database's own sq_charges
                                    // sequence via nextval, so it can differ from the local
                                    // chargeId.
                                    int chargeIdRemote = Convert.ToInt32(tmpDh.QueryScalar("SELECT nextval('sq_charges')"));
                                    tmpDh.Begin();
                                    // Loads the local helper's BxsqlFile so that insertCharge and
                                    // updateBalance can run by name on the remote helper.
                                    tmpDh.LoadBxsql(this.DataHelper.BxsqlFile);

                                    // sync_date is added for the remote copy but never removed, so
                                    // the local insertCharge below also receives it.
                                    chargeParams.Add("@sync_date@", strDateNow, "True");
                                    // Removing before adding replaces @charge_id@ with the remote
                                    // id for the remote commands; it is swapped back to chargeId
                                    // right after them.
                                    chargeParams.Remove("@charge_id@");
                                    chargeParams.Add("@charge_id@", chargeIdRemote, "True");
                                    if (!tmpDh.ExecuteCommand("insertCharge", chargeParams))
                                        success = false;
                                    if (!tmpDh.ExecuteCommand("updateBalance", chargeParams))
                                        success = false; //se actualiza el cupo disponible

                                    chargeParams.Remove("@charge_id@");
                                    chargeParams.Add("@charge_id@", chargeId, "True");

                                    // success here reflects every earlier failure of the save, not
                                    // only the remote commands. The remote transaction is ended
                                    // and its connection closed at this point, before the local
                                    // transaction is committed or rolled back at the end of
                                    // SaveOrder, so the two outcomes are independent.
                                    if (!success)
                                        tmpDh.Rollback();
                                    tmpDh.Commit();
                                    tmpDh.Disconnect();
                                }
                                else
                                    success = false;
                            }

                            // The local charge row is inserted after the remote attempt, with the
                            // local chargeId restored above.
                            if (!this.DataHelper.ExecuteCommand("insertCharge", chargeParams))
                                success = false; //se registra el cargo
                        }
                    }
                }

                //Get all Promos and save
                try
                {
                    // Each applied promotion is an object[] with the promotion id at index 0 and
                    // its code at index 1, the shape GetOrder loads. An exception in this loop,
                    // such as from an entry of another shape, is ignored. It stops the remaining
                    // promotions without clearing success.
                    for (int i = 0; i < basket.AppliedPromotionsID.Count; i++)
                    {
                        promotionParams.Clear();
                        promotionParams.Add(
                            "@promotion_id@",
                            ((object[])basket.AppliedPromotionsID[i])[0].ToString(),
                            "True");
                        promotionParams.Add("@store_id@", storeId, "False");
                        promotionParams.Add("@pos_id@", posId, "False");
                        promotionParams.Add("@order_id@", orderId, "False");
                        promotionParams.Add(
                            "@promotion_code@",
                            ((object[])basket.AppliedPromotionsID[i])[1].ToString(),
                            "True");
                        promotionParams.Add("@local_code@", localCode, "True");
                        promotionParams.Add("@deleted@", "0", "True");

                        if (!this.DataHelper.ExecuteCommand("insertAppliedPromotion", promotionParams))
                            success = false;
                    }
                }
                catch
                {
                }

                // Restaurant account sync runs only when processFlag is "1"; both SaveQuickOrder
                // overloads pass "0". It uses the same DataHelper, so its updates commit or roll
                // back with the order, and any exception it throws reaches the outer catch.
                if (processFlag == "1")
                {
                    //Actualizar comandas
                    SetRestaurantSyncInfo(basket.AccountID, orderId, localCode, basket);
                }

                try
                {
                    // The single commit point: if any command above reported failure, everything
                    // since Begin is rolled back. orderId and localCode keep their values either
                    // way.
                    if (success)
                    {
                        this.DataHelper.Commit();
                        return true;
                    }
                    else
                    {
                        this.DataHelper.Rollback();
                        return false;
                    }
                }
                catch (Exception exc)
                {
                    // A commit that throws is followed by a rollback and a false result.
                    this.DataHelper.Rollback();
                    success = false;
                    exc.ToString();
                    return false;
                }
            }
            catch (Exception exc)
            {
                // Any exception from the steps above ends here, and the rollback undoes the whole
                // transaction, including the stock removals made through StockLine.
                exc.ToString();
                success = false;
                this.DataHelper.Rollback();
                return false;
            }
        }

        /// <summary>
        /// Writes one complex line per recipe row of ProductID and recurses into each included
        /// product, scaling quantities by the parent quantity. Rows whose product is in ht, or
        /// whose scaled quantity is zero or less, are skipped together with everything below them.
        /// The recursion ends when a product has no further qualifying rows. Example: 2 of a
        /// product whose recipe needs 0.25 of a sauce gives a sauce row of 0.5; if the sauce needs
        /// 4 of a base, that row gets 2.
        /// </summary>
        private void ProcessRecipes(Hashtable recipeParams, System.Collections.Hashtable ht, int ProductID, double Quantity,
            int OrderLineID, string createDate, string lineLocalCode, string userID, Pritelor.Suite.Core.General.StockLine stockLine, SqlHelper sqlHelper, int Mode, string wrhsId, string createdBy)
        {
            // recipeParams is shared with the recursion and cleared at every entry. This does no
            // harm because each row's complex line is inserted before the recursive call.
            recipeParams.Clear();
            recipeParams.Add("@product_id@", ProductID, "True");
            this.DataHelper.ExecuteCommand("getComplexQuantities", recipeParams);
            // The rows are taken from DataHelper.DataTable immediately after the command, before
            // the loop runs further commands on the same helper.
            DataTable dt = this.DataHelper.DataTable;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                double qty = 0;
                int includedProductId = 0;
                int complexLineId = 0;
                try
                {
                    // A complex-line id is drawn for every recipe row, even one that is skipped
                    // below. A failure leaves complexLineId at 0.
                    complexLineId = sqlHelper.NextValue("sq_order_complex_lines");
                }
                catch { }

                // The recipe row's qty is multiplied by the parent quantity, so the quantities of
                // nested levels multiply down the chain.
                qty = Convert.ToDouble(dt.Rows[i]["qty"]);
                qty = qty * Quantity;
                includedProductId = Convert.ToInt32(dt.Rows[i]["included_product_id"]);
                // Rows with a zero or negative scaled quantity write nothing and are not expanded.
                if (qty > 0)
                {
                    // ht is passed unchanged to each recursive call, so an excluded product is
                    // skipped at every depth, along with its own recipe.
                    if (!ht.ContainsKey(includedProductId))
                    {
                        recipeParams.Clear();
                        recipeParams.Add("@order_complex_line_id@", complexLineId, "False");
                        recipeParams.Add("@order_line_id@", OrderLineID, "False");
                        recipeParams.Add("@product_id@", includedProductId, "False");
                        // base and base_unit_id are passed as raw DataRow values. An exception
                        // while adding base_unit_id is ignored, and the row is inserted without
                        // it.
                        recipeParams.Add("@base@", dt.Rows[i]["base"], "False");
                        try
                        {
                            recipeParams.Add("@base_unit_id@", dt.Rows[i]["base_unit_id"], "Flase");
                        }
                        catch { }

                        recipeParams.Add("@qty@", qty, "False");
                        recipeParams.Add("@created@", createDate, "True");
                        recipeParams.Add("@updated@", createDate, "True");
                        recipeParams.Add("@type@", "1", "False");
                        recipeParams.Add("@status@", "1", "False");
                        recipeParams.Add("@ol_local_code@", lineLocalCode, "True");
                        recipeParams.Add("@wrhs_id@", wrhsId, "False");
                        // @order_id@ and @o_local_code@ come from this object's fields set by
                        // SaveOrder, so results are only meaningful during or after a SaveOrder
                        // call.
                        recipeParams.Add("@order_id@", orderId, "False");
                        // Ingredient stock is then removed unless Mode is 9 or 10. Mode is that of
                        // the top basket line at every depth. The call passes 0 where the
                        // line-level call passes 1, and it passes no serial number.
                        recipeParams.Add("@o_local_code@", localCode, "True");
                        //Descontar inventario de los productos de la receta
                        if (Mode != 9 && Mode != 10) stockLine.RemoveFromStockForPOS(
                            orderId,
                            int.Parse(wrhsId),
                            includedProductId,
                            qty,
                            -1,
                            0,
                            null,
                            createdBy);
                        // The result of insertComplexLine is not checked, so a failed ingredient
                        // row does not change SaveOrder's success flag.
                        this.DataHelper.ExecuteCommand("insertComplexLine", recipeParams);

                        //Repetir 
                        ProcessRecipes(recipeParams, ht, includedProductId, qty, OrderLineID, createDate, lineLocalCode, userID, stockLine, sqlHelper, Mode, wrhsId, createdBy);
                    }
                }
            }
        }

        /// <summary>
        /// Method to save a quick order of a single product paid with a single credit payment, it builds the basket and payment for this order
        /// and backs an boolean response telling if the order could be stored or some error happened
        /// </summary>
        public bool SaveQuickOrder(int paymentTypeID, double paymentAmount,
            int productID, double productPrice, string productCode, string productDescription, string reference,
            string account, string accountReference, int cardID, int customerID, int storeId, int posId, int warehouseId, string userID, DataHelper RemoteDH)
        {
            // Builds a one-line basket and a single credit payment, then saves them through
            // SaveOrder. It passes no donation, coaster "-1", empty donation and change amounts,
            // and processFlag "0", so no restaurant sync runs.
            Basket basket = new Basket();
            Payment payment = new Payment();
            BasketLine basketLine = new BasketLine();
            PaymentLine paymentLine = new PaymentLine();

            //Fill the basket line
            basketLine.ProductID = productID;
            basketLine.ProductDescription = productDescription;
            basketLine.ProductCode = productCode;
            // The line is one unit with SubCost, UnitaryCost and TotalCost all equal to
            // productPrice and zero tax. paymentAmount is used as given and is not compared with
            // the price.
            basketLine.Quantity = 1;
            basketLine.SubCost = productPrice;
            basketLine.Tax = 0;
            basketLine.UnitaryCost = productPrice;
            basketLine.TotalCost = productPrice;

            //Fill the payment line
            paymentLine.PaymentType = new Pritelor.Suite.Core.General.PaymentType();
            // Both PaymentTypeID and PaymentType.Id are set, because SaveOrder reads the type id
            // from PaymentType.Id.
            paymentLine.PaymentTypeID = paymentTypeID; //Cliente
            paymentLine.PaymentType.Id = paymentTypeID; //Cliente
            // IsCredit true makes SaveOrder record a charge and update the balance for this
            // payment whenever the basket's AccountID is 0.
            paymentLine.PaymentType.IsCredit = true;
            paymentLine.Amount = paymentAmount;
            paymentLine.Account = account;
            paymentLine.AccountReference = accountReference;
            paymentLine.Reference = reference;
            paymentLine.CurrencyId = 1; //Quetzal
            paymentLine.PaymentsQuantity = 1;
            paymentLine.PaymentTermId = 1;
            // The card fields are empty strings rather than null, so SaveOrder's replacements with
            // "0" do not apply and empty text is stored. CardCompany -1 is stored as "-1".
            paymentLine.CardNumber = "";
            paymentLine.CardName = "";
            paymentLine.CardMM = "";
            paymentLine.CardYY = "";
            paymentLine.CardCompany = -1;

            basket.Add(basketLine);
            payment.Add(paymentLine);

            // The result is SaveOrder's result. The saved order's id and local code are then
            // readable through OrderID and LocalCode.
            if (SaveOrder(basket, payment, storeId, posId, warehouseId, userID, cardID, customerID, "-1", false, "", "", "0", RemoteDH))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Method to save a quick order of a product plus a zero cost product taken from a data row, paid with a single credit payment,
        /// it backs an boolean response telling if the order could be stored or some error happened
        /// </summary>
        /// <param name="Row">Data row with the additional product of the order</param>
        public bool SaveQuickOrder(int paymentTypeID, double paymentAmount,
            int productID, double productPrice, string productCode, string productDescription, string reference,
            string account, string accountReference, int cardID, int customerID, int storeId, int posId, int warehouseId, string userID, DataHelper RemoteDH, DataRow Row)
        {
            // Works like the single-product overload but adds a second line at zero cost built
            // from Row. The single payment still carries only paymentAmount.
            Basket basket = new Basket();
            Payment payment = new Payment();
            BasketLine basketLine = new BasketLine();
            BasketLine basketLine2 = new BasketLine();
            PaymentLine paymentLine = new PaymentLine();

            //Fill the basket line
            basketLine.ProductID = productID;
            basketLine.ProductDescription = productDescription;
            basketLine.ProductCode = productCode;
            basketLine.Quantity = 1;
            basketLine.SubCost = productPrice;
            basketLine.Tax = 0;
            basketLine.UnitaryCost = productPrice;
            basketLine.TotalCost = productPrice;

            // Row must provide product_id, description, code and name. The second line has
            // quantity 1 and zero cost and tax, and unlike the first line it also sets
            // ProductName.
            basketLine2.ProductID = Convert.ToInt32(Row["product_id"]);
            basketLine2.ProductDescription = Row["description"].ToString();
            basketLine2.ProductCode = Row["code"].ToString();
            basketLine2.Quantity = 1;
            basketLine2.SubCost = 0;
            basketLine2.Tax = 0;
            basketLine2.UnitaryCost = 0;
            basketLine2.TotalCost = 0;
            basketLine2.ProductName = Row["name"].ToString();

            //Fill the payment line
            paymentLine.PaymentType = new Pritelor.Suite.Core.General.PaymentType();
            paymentLine.PaymentTypeID = paymentTypeID; //Cliente
            paymentLine.PaymentType.Id = paymentTypeID; //Cliente
            paymentLine.PaymentType.IsCredit = true;
            paymentLine.Amount = paymentAmount;
            paymentLine.Account = account;
            paymentLine.AccountReference = accountReference;
            paymentLine.Reference = reference;
            paymentLine.CurrencyId = 1; //Quetzal
            paymentLine.PaymentsQuantity = 1;
            paymentLine.PaymentTermId = 1;
            paymentLine.CardNumber = "";
            paymentLine.CardName = "";
            paymentLine.CardMM = "";
            paymentLine.CardYY = "";
            paymentLine.CardCompany = -1;

            basket.Add(basketLine);
            // The zero-cost line is added second, so SaveOrder gives it line_index 1.
            basket.Add(basketLine2);
            payment.Add(paymentLine);

            if (SaveOrder(basket, payment, storeId, posId, warehouseId, userID, cardID, customerID, "-1", false, "", "", "0", RemoteDH))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Method to update an order where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to update the order</param>
        public bool UpdateOrder(Hashtable orderParams)
        {
            // Returns true whenever ExecuteCommand does not throw, even if it reports failure. No
            // Begin or Commit is called here.
            LoadSqlTemplate();

            try
            {
                this.DataHelper.ExecuteCommand("updateOrder", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool UpdateOrder

        /// <summary>
        /// Method to delete an order
        /// </summary>
        public void DeleteOrder()
        {
        }//fn void DeleteOrder

        /// <summary>
        /// Method to search orders where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders</param>
        public bool SearchOrder(Hashtable orderParams)
        {
            // Rows from this search stay in the shared DataHelper for the caller to read. Like
            // UpdateOrder, the method returns false only when an exception is thrown.
            LoadSqlTemplate();

            try
            {
                this.DataHelper.ExecuteCommand("searchOrder", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool SearchOrder

        /// <summary>
        /// Method to search orders totals where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders</param>
        public bool SearchOrderTotal(Hashtable orderParams)
        {
            // Same pattern with the searchOrderTotal command: a command that reports failure still
            // returns true.
            LoadSqlTemplate();

            try
            {
                this.DataHelper.ExecuteCommand("searchOrderTotal", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool SearchOrderTotal

        /// <summary>
        /// Method to search orders for an admin where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders for an admin</param>
        public bool SearchOrderAdmin(Hashtable orderParams)
        {
            // Runs selectOrderAdmin and leaves its rows in the DataHelper; only an exception gives
            // false.
            LoadSqlTemplate();

            try
            {
                this.DataHelper.ExecuteCommand("selectOrderAdmin", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool SearchOrderAdmin

        /// <summary>
        /// Method to search orders where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders</param>
        public bool SearchCustomerOrder(Hashtable orderParams)
        {
            // Runs selectLoadClientOrdersDetail; a reported failure still returns true.
            LoadSqlTemplate();

            try
            {
                this.DataHelper.ExecuteCommand("selectLoadClientOrdersDetail", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to search orders that haven't been paid where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders</param>
        public bool SearchUnpaidCustomerOrder(Hashtable orderParams)
        {
            // Runs selectLoadUnpaidClientOrdersDetail, the unpaid counterpart of
            // SearchCustomerOrder, with the same return rule.
            LoadSqlTemplate();

            try
            {
                this.DataHelper.ExecuteCommand("selectLoadUnpaidClientOrdersDetail", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to search the order detail of a client where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the order detail</param>
        public bool SearchOrderDetail(Hashtable orderParams)
        {
            // Runs selectOrderDetail, while SelectOrderDetail below runs searchOrderDetail, so
            // choose the method by the command it runs, not by its name.
            LoadSqlTemplate();

            try
            {
                this.DataHelper.ExecuteCommand("selectOrderDetail", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool SearchOrderDetail		

        /// <summary>
        /// Method to search orders where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders</param>
        public bool SelectOrderDetail(Hashtable orderParams)
        {
            // Runs searchOrderDetail, the reverse of the pairing in SearchOrderDetail above.
            LoadSqlTemplate();

            try
            {
                this.DataHelper.ExecuteCommand("searchOrderDetail", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to search orders where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders</param>
        public bool SelectOrderDetailAdmin(Hashtable orderParams)
        {
            // Runs selectOrderDetailAdmin; true unless the command throws.
            LoadSqlTemplate();

            try
            {
                this.DataHelper.ExecuteCommand("selectOrderDetailAdmin", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to search orders where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders</param>
        public bool SelectOrderLinesDummy(Hashtable orderParams)
        {
            // Runs selectOrderLinesDummy with the caller's parameters; true unless the command
            // throws.
            LoadSqlTemplate();

            try
            {
                this.DataHelper.ExecuteCommand("selectOrderLinesDummy", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to search orders where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders</param>
        public bool SearchPaymentDetail(Hashtable orderParams)
        {
            // Runs selectPaymentDetail, a different command from the selectLoadPaymentDetail that
            // GetOrder uses.
            LoadSqlTemplate();

            try
            {
                this.DataHelper.ExecuteCommand("selectPaymentDetail", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool SearchPaymentDetail

        /// <summary>
        /// Method to search the quantities for the complex parts of a product recipe
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the quantities</param>
        public bool GetComplexQuantities(Hashtable orderParams)
        {
            // Runs the same getComplexQuantities command that ProcessRecipes uses, but on its own.
            // The rows are left in the DataHelper.
            LoadSqlTemplate();

            try
            {
                this.DataHelper.ExecuteCommand("getComplexQuantities", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to get an order record
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to get the order record</param>
        public bool GetOrder(Basket basket, Payment payment, int orderID)
        {
            // Appends the stored lines, payments and promotions of orderID to the given basket and
            // payment without clearing them first. Each command replaces the helper's current
            // result, so each result set is read fully before the next command runs.
            LoadSqlTemplate();

            Hashtable orderParams = new Hashtable();
            // Only @order_id@ is set, and the same table is reused for all four commands.
            orderParams.Add("@order_id@", orderID.ToString(), "True");

            try
            {
                this.DataHelper.ExecuteCommand("selectLoadOrderDetail", orderParams);

                while (this.DataHelper.Next())
                {
                    BasketLine basketLine = new BasketLine();
                    basketLine.ProductID = Convert.ToInt32(this.DataHelper.FieldValue("product_id"));
                    basketLine.ProductCode = this.DataHelper.FieldValue("product_code").ToString();
                    basketLine.SerialNumber = this.DataHelper.FieldValue("serial_no").ToString();
                    basketLine.Quantity = Convert.ToDouble(this.DataHelper.FieldValue("qty_ordered"));
                    basketLine.Tax = Convert.ToDouble(this.DataHelper.FieldValue("tax_amt"));
                    basketLine.Discount = Convert.ToDouble(this.DataHelper.FieldValue("discount_amount"));
                    basketLine.DiscountPercent = Convert.ToDouble(this.DataHelper.FieldValue("discount_percent"));
                    basketLine.UnitaryCost = Convert.ToDouble(this.DataHelper.FieldValue("final_price"));
                    // SubCost and TotalCost both come from total_line, while UnitaryCost comes
                    // from final_price.
                    basketLine.SubCost = Convert.ToDouble(this.DataHelper.FieldValue("total_line"));
                    basketLine.TotalCost = Convert.ToDouble(this.DataHelper.FieldValue("total_line"));
                    basketLine.ProductDescription = this.DataHelper.FieldValue("name").ToString();
                    basketLine.Mode = Convert.ToInt32(this.DataHelper.FieldValue("mode"));
                    basketLine.PromotionsAppliedQty = Convert.ToInt32(this.DataHelper.FieldValue("qty_applied_promotions").ToString());

                    basket.Add(basketLine);
                }

                this.DataHelper.ExecuteCommand("selectLoadPaymentDetail", orderParams);

                while (this.DataHelper.Next())
                {
                    // Only PaymentTypeID is set here. The PaymentType object, which SaveOrder
                    // reads, is left as the PaymentLine constructor made it.
                    PaymentLine paymentLine = new PaymentLine();
                    paymentLine.PaymentTypeID = Convert.ToInt32(this.DataHelper.FieldValue("payment_type_id"));
                    paymentLine.AccountReference = this.DataHelper.FieldValue("accountreference").ToString();
                    paymentLine.Account = this.DataHelper.FieldValue("account").ToString();
                    paymentLine.Reference = this.DataHelper.FieldValue("reference").ToString();
                    paymentLine.CurrencyId = Convert.ToInt32(this.DataHelper.FieldValue("currency_id"));
                    paymentLine.PaymentsQuantity = Convert.ToInt32(this.DataHelper.FieldValue("payments_quantity"));
                    paymentLine.PaymentTermId = Convert.ToInt32(this.DataHelper.FieldValue("payment_term_id"));
                    paymentLine.CardNumber = this.DataHelper.FieldValue("card_number").ToString();
                    paymentLine.CardName = this.DataHelper.FieldValue("card_name").ToString();
                    paymentLine.CardMM = this.DataHelper.FieldValue("card_mm").ToString();
                    paymentLine.CardYY = this.DataHelper.FieldValue("card_yy").ToString();
                    paymentLine.CardCompany = Convert.ToInt32(this.DataHelper.FieldValue("card_company_id"));
                    paymentLine.Amount = Convert.ToDouble(this.DataHelper.FieldValue("grand_total"));

                    payment.Add(paymentLine);
                }

                // Promotion loading is optional. An exception here is ignored, and the order still
                // loads, possibly with only some of its promotions.
                try
                {
                    this.DataHelper.ExecuteCommand("selectOrderAppliedPromotions", orderParams);

                    while (this.DataHelper.Next())
                    {
                        // Each promotion is stored as a two-element object[] holding the id and
                        // then the code, the shape SaveOrder reads back.
                        object[] tempData = new object[2]
                            {
                                this.DataHelper.FieldValue("promotion_id").ToString(),
                                this.DataHelper.FieldValue("promotion_code").ToString()
                            };

                        basket.AppliedPromotionsID.Add(tempData);
                    }
                }
                catch
                {
                }

                // This command runs last, so the order header remains the DataHelper's current
                // result when GetOrder returns.
                this.DataHelper.ExecuteCommand("selectLoadOrder", orderParams);

                // True means only that nothing threw; the results of the four commands are not
                // checked.
                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to cancel an order
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to cancel the order</param>
        public bool CancelOrder(Hashtable orderParams)
        {
            // Runs four cancel commands in order: order, lines, payment lines, then applied
            // promotions. Each runs even if an earlier one failed. The result is false if any
            // reported failure or one threw. Begin and Commit are not called here.
            LoadSqlTemplate();

            try
            {
                bool success = true;

                if (!this.DataHelper.ExecuteCommand("cancelOrder", orderParams))
                    success = false;
                if (!this.DataHelper.ExecuteCommand("cancelOrderLines", orderParams))
                    success = false;
                if (!this.DataHelper.ExecuteCommand("cancelPaymentLines", orderParams))
                    success = false;
                if (!this.DataHelper.ExecuteCommand("cancelAppliedPromotions", orderParams))
                    success = false;

                if (success)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to cancel an order
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to cancel the order</param>
        public bool CancelOrder(Hashtable orderParams, bool cOrders, bool cOrderLines, bool cPaymentLines, bool cAppliedProm)
        {
            // Same commands as the other overload, each gated by its own flag. With all flags
            // false, nothing runs and true is returned.
            LoadSqlTemplate();

            try
            {
                bool success = true;
                if (cOrders)
                {
                    if (!this.DataHelper.ExecuteCommand("cancelOrder", orderParams))
                        success = false;
                }
                if (cOrderLines)
                {
                    if (!this.DataHelper.ExecuteCommand("cancelOrderLines", orderParams))
                        success = false;
                }
                if (cPaymentLines)
                {
                    if (!this.DataHelper.ExecuteCommand("cancelPaymentLines", orderParams))
                        success = false;
                }
                if (cAppliedProm)
                {
                    if (!this.DataHelper.ExecuteCommand("cancelAppliedPromotions", orderParams))
                        success = false;
                }

                if (success)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to search products to deliver
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders</param>
        public bool SearchProductsToDeliver(Hashtable orderParams)
        {
            // Returns false when searchProductsToDeliver reports failure or throws; the rows stay
            // in the DataHelper.
            LoadSqlTemplate();

            try
            {
                bool success = true;

                if (!this.DataHelper.ExecuteCommand("searchProductsToDeliver", orderParams))
                    success = false;

                if (success)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Update an order line delivery status
        /// </summary>
        /// <param name="orderLineId">Id order line</param>
        public void UpdateOrderLineDeliveryStatus(string orderLineId)
        {
            // Builds the statement directly rather than through a named command. A null id becomes
            // an empty string, and each single quote is doubled inside the quoted literal, so O'1
            // becomes 'O''1'. There is no LoadSqlTemplate call and no try/catch, so errors reach
            // the caller.
            this.DataHelper.Query("UPDATE order_lines SET product_delivered_flag = '1' WHERE order_line_id = '" + (orderLineId ?? "").Replace("'", "''") + "'");
        }

        /// <summary>
        /// Method to cancel an order
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to cancel the order</param>
        public bool CancelOnlyOrder(Hashtable orderParams)
        {
            // Cancels only the header through cancelOrder and leaves lines, payments and
            // promotions as they are.
            LoadSqlTemplate();

            try
            {
                bool success = true;

                if (!this.DataHelper.ExecuteCommand("cancelOrder", orderParams))
                    success = false;

                if (success)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to Cancel an order Lines
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to cancel the order</param>
        public bool CancelOrderLines(Hashtable orderParams)
        {
            // Cancels only the lines through cancelOrderLines; the header and the payments are
            // left as they are.
            LoadSqlTemplate();

            try
            {
                bool success = true;

                if (!this.DataHelper.ExecuteCommand("cancelOrderLines", orderParams))
                    success = false;

                if (success)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to cancel an order lines
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to cancel the order</param>
        public bool CancelOrderLinesCreditNote(Hashtable orderParams)
        {
            // Uses cancelOrderLinesCreditNote, a command separate from cancelOrderLines.
            LoadSqlTemplate();

            try
            {
                bool success = true;

                if (!this.DataHelper.ExecuteCommand("cancelOrderLinesCreditNote", orderParams))
                    success = false;

                if (success)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to insert a credit note
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to insert the credit note</param>
        public bool InsertCreditNote(Hashtable orderParams)
        {
            // Returns false when insertCreditNote reports failure or throws.
            LoadSqlTemplate();

            try
            {
                bool success = true;

                if (!this.DataHelper.ExecuteCommand("insertCreditNote", orderParams))
                    success = false;

                if (success)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to update a credit note
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to insert the credit note</param>
        public bool UpdateCreditNote(Hashtable orderParams)
        {
            // Returns false when updateCreditNote reports failure or throws.
            LoadSqlTemplate();

            try
            {
                bool success = true;

                if (!this.DataHelper.ExecuteCommand("updateCreditNote", orderParams))
                    success = false;

                if (success)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to validate credit notes
        /// </summary>
        /// <param name="orderId">Identifier of the order to validate</param>
        public bool ValidateCreditNotes(string orderId)
        {
            // True only when the order has no lines with credit_note = '1'. A positive count, a
            // missing result row or any exception gives false. For example, two such lines give
            // credit_notes 2 and a result of false.
            LoadSqlTemplate();

            try
            {
                // orderId is quoted as in UpdateOrderLineDeliveryStatus: null becomes empty, and
                // single quotes are doubled.
                this.DataHelper.Query("SELECT COUNT (order_id) as credit_notes FROM order_lines WHERE order_id = '" + (orderId ?? "").Replace("'", "''") + "' AND credit_note = '1'");
                if (this.DataHelper.Next())
                {
                    if (Convert.ToInt32(this.DataHelper.FieldValue("credit_notes")) > 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    //Error, no se pudo validar la cantidad de CN parciales
                    return false;
                }
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to search POS notes where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="stockParams">Hashtable with the parameters to search the notes</param>
        public bool SearchPosNotes(Hashtable stockParams)
        {
            LoadSqlTemplate();

            try
            {
                // Unlike the search methods above, this returns ExecuteCommand's own result, so a
                // reported failure gives false.
                return this.DataHelper.ExecuteCommand("searchPosNotes", stockParams);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool SearchPosNotes		

        /// <summary>
        /// Method to update an order item where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderLineParams">Hashtable with the parameters to update the order item</param>
        public bool UpdateOrderLineSerialNumber(Hashtable orderLineParams)
        {
            LoadSqlTemplate();

            try
            {
                // Returns ExecuteCommand's result directly, so a failed update gives false as well
                // as an exception.
                return this.DataHelper.ExecuteCommand("updateOrderLineSerialNumber", orderLineParams);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool UpdateOrderLineSerialNumber

        /// <summary>
        /// Method to search orders totals where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="reportParams">Hashtable with the parameters to report</param>
        public bool ReportOrdersPayments(Hashtable reportParams)
        {
            LoadSqlTemplate();

            try
            {
                // Returns the reportOrdersPayments result directly; the report rows stay in the
                // DataHelper.
                return this.DataHelper.ExecuteCommand("reportOrdersPayments", reportParams);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool ReportOrdersPayments

        /// <summary>
        /// Method to search orders totals where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="reportParams">Hashtable with the parameters to report</param>
        public bool ReportOrdersPaymentTotals(Hashtable reportParams)
        {
            LoadSqlTemplate();

            try
            {
                // Returns the reportOrdersPaymentTotals result directly; the report rows stay in
                // the DataHelper.
                return this.DataHelper.ExecuteCommand("reportOrdersPaymentTotals", reportParams);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool ReportOrdersPaymentTotals

        /// <summary>
        /// Method to find customer totals date
        /// </summary>
        /// <param name="prms">Hashtable with the parameters to report</param>
        public bool SelectCustomerTotals(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                // Returns the selectCustomerTotals result directly, or false on an exception.
                return this.DataHelper.ExecuteCommand("selectCustomerTotals", prms);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool SelectCustomerTotals        		 

        /// <summary>
        /// Method to find older orders (promotions)
        /// </summary>
        /// <param name="prms">Hashtable with the parameters to report</param>
        public bool SelectOlderOrders(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                // Returns the selectOlderOrders result directly, or false on an exception.
                return this.DataHelper.ExecuteCommand("selectOlderOrders", prms);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool SelectOlderOrders        

        /// <summary>
        /// Method to search orders where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders</param>
        public bool SearchOrderAdjust(Hashtable orderParams)
        {
            LoadSqlTemplate();

            try
            {
                // Returns true even when searchOrderAdjust reports failure; only an exception
                // gives false.
                this.DataHelper.ExecuteCommand("searchOrderAdjust", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool SearchOrderAdjust

        /// <summary>
        /// Method to search orders where the different paramters should be loaded on a system Hashtable
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders</param>
        public bool SearchFullOrderAdjust(Hashtable orderParams)
        {
            LoadSqlTemplate();

            try
            {
                // Same return rule as SearchOrderAdjust, using the searchFullOrderAdjust command.
                this.DataHelper.ExecuteCommand("searchFullOrderAdjust", orderParams);

                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }//fn bool SearchFullOrderAdjust

        /// <summary>
        /// Method to select items for an acummulated report
        /// </summary>
        /// <param name="orderParams">Hashtable with the parameters to search the orders</param>
        public bool AcumulatedReportRey(Hashtable orderParams)
        {
            LoadSqlTemplate();
            try
            {
                // Runs acumulatedReportRey; only an exception gives false.
                this.DataHelper.ExecuteCommand("acumulatedReportRey", orderParams);
                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs selectOneCarrierRep with the caller's parameters; true unless an exception is
        /// thrown.
        /// </summary>
        public bool SelectOneCarrierRep(Hashtable orderParams)
        {
            LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("selectOneCarrierRep", orderParams);
                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Method to upadte sync information for orders
        /// </summary>
        /// <param name="pAccountId">Indentifier for accounts</param>
        /// <param name="pOrderId">Indentifier for orders</param>
        /// <param name="pLocalCode">Local code of the order</param>
        /// <param name="accBasket">Basket</param>
        private void SetRestaurantSyncInfo(int pAccountId, int pOrderId, string pLocalCode, Basket accBasket)
        {
            // Writes the restaurant account's status and totals, then marks its commands and
            // stored commands with the order id and local code. POSWaiter shares this object's
            // DataHelper, so when called from SaveOrder all of this is part of the order
            // transaction.
            Hashtable paramsHT;
            POSWaiter pposWaiter = new POSWaiter();
            pposWaiter.DataHelper = this.DataHelper;

            paramsHT = new Hashtable();

            // "D" is chosen when the discount total equals the unitary total and that total is not
            // 0, for example both 50. Otherwise a basket status of "C" or "L" is copied, and any
            // other status becomes "T".
            if (accBasket.DiscountTotal == accBasket.UnitaryTotalAmt && accBasket.UnitaryTotalAmt != 0)
                paramsHT.Add("@status@", "D", "True"); //Comanda pagada 
            else
            {
                if (accBasket.Status == "C")//Comanda anulada
                {
                    paramsHT.Add("@status@", "C", "True");
                }
                else
                {
                   if (accBasket.Status == "L")
                      paramsHT.Add("@status@", "L", "True");
                   else//Comanda sin pagar
                      paramsHT.Add("@status@", "T", "True");
                }

            }

            // final_date is given the text CURRENT_TIMESTAMP and sync_date the text null, both
            // with the "False" flag, rather than values computed here.
            paramsHT.Add("@final_date@", "CURRENT_TIMESTAMP", "False");
            paramsHT.Add("@sub_total@", accBasket.SubTotal.ToString(), "False");
            paramsHT.Add("@total@", accBasket.Total.ToString(), "False");
            paramsHT.Add("@total_tax@", accBasket.TaxTotal.ToString(), "False");
            paramsHT.Add("@sync_date@", "null", "False");
            paramsHT.Add("@account_id@", pAccountId.ToString(), "False");
            paramsHT.Add("@order_id@", pOrderId.ToString(), "False");
            paramsHT.Add("@local_code@", pLocalCode.ToString(), "True");
            // Account type, POS type and delivered date are added only when PosType is 2.
            if (accBasket.PosType == 2)
            {
                paramsHT.Add("@account_type@", accBasket.AccountType.ToString(), "False");
                paramsHT.Add("@pos_type@", accBasket.PosType.ToString(), "False");
                paramsHT.Add("@delivered_date@", "CURRENT_TIMESTAMP", "False");
            }

            // If the account update reports failure, the command updates are skipped and nothing
            // is thrown, so SaveOrder still commits the order.
            if (pposWaiter.UpdateAccountInfo(paramsHT))
            {
                // A new table is built for each call, so the status and total keys from the
                // account update are not passed on.
                paramsHT = new Hashtable();
                paramsHT.Add("@account_id@", pAccountId.ToString(), "False");
                paramsHT.Add("@order_id@", pOrderId.ToString(), "False");
                paramsHT.Add("@local_code@", pLocalCode.ToString(), "True");
                if (!pposWaiter.UpdateCommands(paramsHT))
                {
                    // Throwing here sends SaveOrder to its outer catch, which rolls back the whole
                    // order.
                    throw new Exception("Error al modificar las comandas usadas.");
                }

                paramsHT = new Hashtable();
                paramsHT.Add("@account_id@", pAccountId.ToString(), "False");
                paramsHT.Add("@order_id@", pOrderId.ToString(), "False");
                paramsHT.Add("@local_code@", pLocalCode.ToString(), "True");
                // Runs only after UpdateCommands succeeded and uses the same three keys; a failure
                // here also throws and rolls back SaveOrder.
                if (!pposWaiter.UpdateStoreCommands(paramsHT))
                {
                    throw new Exception("Error al modificar las comandas guardadas.");
                }
            }
        }
        #endregion
    }//class OrderOperation
}//namespace Pritelor.Suite.Core.Operations
