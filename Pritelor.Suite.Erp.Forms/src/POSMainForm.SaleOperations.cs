/*
 * Runs the life of a sale on the point-of-sale form: wiping the current sale, starting a new one,
 * parking it as a held order, and completing it. All four methods work on the shared `this.pos`
 * basket and payment, the `Variables` map and the form's controls. `NewSale` may ask for a
 * supervisor login before calling `ClearSale`, and then opens the payment screen. `HoldSale` saves
 * the basket with a hold status and refreshes the held-orders grid. `ProcessSale` checks the
 * basket and the payment, gathers coaster, customer and seller data, saves the order, and only
 * then writes loyalty points and opens the cash drawer. Each setting is read from
 * `store_variables` when `configFromDB` is set, otherwise from `ThemeConfig`.
 */
using System;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Suite.Security;
using Pritelor.Suite.Core;
using System.Collections;
using System.Diagnostics;
using Pritelor.Suite.Notifiers;
using System.Data;
using Pritelor.Api.IO.Devices;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class POSMainForm : POSTemplateForm
    {
        /// <summary>
        /// Resets the basket, the payments, the payment-entry controls and the per-sale counters.
        /// It returns false if any step throws, and in that case the steps before the failure have
        /// already run.
        /// </summary>
        private bool ClearSale()
        {
            bool found = true;
            try
            {
                // Unless `leaveHolded` is set, the held order this basket came from is cleaned
                // using the basket's `HoldedOrderID`. This happens before the basket is replaced,
                // because the ID is read from the old basket.
                if (!leaveHolded)
                {
                    holdedOrderOperation.CleanOrder(this.pos.Basket.HoldedOrderID.ToString(), null, null);
                }
                gotBack = true;
                manualApplied = false;
                this.notApplyWithOthers = false;
                this.pos.Basket.AppliedPromotionsID = new ArrayList();
                // The new basket must be handed to both list views. Otherwise they would keep
                // showing and editing the old basket.
                this.pos.Basket = new Basket();
                this.posListView.Basket = this.pos.Basket;
                this.posListViewBasket.Basket = this.pos.Basket;
                this.pos.Payment.Clear();
                this.pos.Payment.TotalBankComision = 0.0;
                this.pos.IsCredit = false;
                this.listViewPayments.Items.Clear();
                this.lblPayRef.Text = "";
                this.lblPayRefInfo.Text = "";
                this.lblPayRef1.Text = "";
                this.lblPayRefInfo1.Text = "";
                this.lblPayRef2.Text = "";
                this.lblPayRefInfo2.Text = "";
                this.cmbPayTypeTerms.SelectedIndex = -1;
                this.mskTxtRefName.Text = "";
                this.mskTxtDepto.Text = "";
                this.mskTxtExt.Text = "";
                this.mskExpirationDate.Text = "";
                this.mskTxtCardNum.Text = "";
                this.mskTxtReference.Text = "";
                this.mskTxtTip.Text = "";
                // Setting `SelectedIndex` to 0 on a combo box with no items throws
                // `ArgumentOutOfRangeException`. The empty catch lets the reset go on when a combo
                // is empty.
                try
                {
                    this.cmbCardBank.SelectedIndex = 0;
                }
                catch
                {
                }
                try
                {
                    this.cmbCardType.SelectedIndex = 0;
                }
                catch
                {
                }
                this.UpdateLabels();
                this.InitialMode();
                toGoValue = "0";
                this.DisableAdvancePayment();
                arraySerialNumbers.Clear();
                serialNumberQty = 0;
                changeTemp = 0;
                manualCoasterEnable = false;
                lblRemotePrint.Text = "";
                // `cust_pl_id` is overwritten when present and added otherwise, so that a repeated
                // clear does not try to add an existing key.
                if (this.Variables.ContainsKey("cust_pl_id"))
                    this.Variables["cust_pl_id"] = 0;
                else
                    this.Variables.Add("cust_pl_id", 0);
                if (poleDisplay)
                {
                    ClearPoleDisplay();
                    WriteToPoleDisplay(poleDisplayDefaultMessage);
                }
                // Puts back the backed-up price list, so a price list switched for the previous
                // customer does not carry over to the next sale.
                this.currentPriceListID = this.currentPriceListIDbak;
                this.pos.priceListID = this.currentPriceListID;
                this.pointstoGet = 0;
                this.creditOnCard = 0;

            }
            catch
            {
                found = false;
            }
            return found;
        }

        /// <summary>
        /// Starts a fresh sale and then force-clicks the payment button. The result is
        /// `ClearSale`'s result, or false when the supervisor dialog is cancelled or anything
        /// throws.
        /// </summary>
        private bool NewSale()
        {
            bool found = true;
            try
            {
                // The supervisor check defaults to required. If the setting cannot be read or
                // converted, the conversion throws before the assignment, so `required` stays
                // true.
                bool required = true;
                try
                {
                    if (configFromDB)
                        required = Convert.ToBoolean(this.DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnNewSale' AND store_id = " + this.storeID));
                    else
                        required = Convert.ToBoolean(this.ThemeConfig.GetValue("SupervisorOnNewSale"));
                }
                catch { }
                if (!required)

                {
                    found = this.ClearSale();
                    this.butPayment.ForceClick();
                }
                else
                {
                    // Only an OK from the login dialog clears the sale. Cancelling leaves the
                    // current basket untouched and returns false.
                    if (this.posLoginForm.ShowDialog() == DialogResult.OK)
                    {
                        string supervisorId = "0";
                        supervisorId = this.posLoginForm.userID;
                        long supervisorNumber;
                        // A user ID that does not parse leaves `supervisorNumber` at 0, and that 0
                        // is what gets logged.
                        long.TryParse(supervisorId, out supervisorNumber);
                        // Records who authorised the new sale: the session user, the supervisor,
                        // the POS and the store. The fixed action code is 5, and the timestamp is
                        // written twice with `now()`.
                        this.DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id')," + AppSession.UserId + "," + supervisorNumber + "," + this.posID + "," + this.storeID + ",5,now(),now())");
                        found = this.ClearSale();
                        this.butPayment.ForceClick();
                    }
                    else
                    {
                        found = false;
                    }
                }
            }
            catch
            {
                found = false;
            }
            return found;

        }

        /// <summary>
        /// Saves the current basket and payment as a held order, lets the operator name it, and
        /// reloads the held-order list. It returns the save result.
        /// </summary>
        private bool HoldSale()
        {
            bool saved = true;
            // `SaveOrder` and `LoadOrders` below run through this helper, so it is pointed at the
            // form's connection first.
            this.holdedOrderOperation.DataHelper = this.DataHelper;
            if (advancePaymentMode)
            {
                this.pos.Basket.OrderStatus = (int)POS.OrderStatus.Advance_Payment;
            }

            POSAmtChangeForm posAmtChangeForm = new POSAmtChangeForm();
            posAmtChangeForm.ParentForm = this;
            posAmtChangeForm.Holded = true;
            // The basket's current name is put in `Ident` before the dialog opens. The dialog
            // works through `Variables` on its parent form, and the edited value is read back into
            // `Basket.Name` after it closes.
            if (!this.Variables.ContainsKey("Ident"))
                this.Variables.Add("Ident", this.pos.Basket.Name);
            else
                this.Variables["Ident"] = this.pos.Basket.Name;
            posAmtChangeForm.ShowDialog();
            this.pos.Basket.Name = this.Variables["Ident"].ToString();
            // Saved with the hold status and a trailing 0. A failed save is logged but the list is
            // still reloaded, so the grid always reflects what is stored.
            saved = this.holdedOrderOperation.SaveOrder(this.pos.Basket, this.pos.Payment, storeID, this.posID, (int)HoldedOrderOperation.StatusOrder.hold, 0);
            if (!saved)
            {
                Log.WriteEntry(this.DataHelper.exception.ToString(), EventLogEntryType.Error, 2);
            }
            this.holdedOrderOperation.LoadOrders();
            // The grid is rebound only when the load produced a table. A null table keeps the
            // previous data on screen.
            if (this.holdedOrderOperation.DataHelper.DataTable != null)
                this.pbhHoldProduct.DataSource = this.holdedOrderOperation.DataHelper.DataTable;
            // Force-clicks the option button after holding, whether or not the save worked.
            this.butOptionUp3.ForceClick();
            return saved;
        }

        /// <summary>
        /// Completes the current sale and returns true only when the order was saved. Unlike the
        /// other methods it has no outer catch, so an exception outside the inner try blocks
        /// reaches the caller.
        /// </summary>
        private bool ProcessSale()
        {
            // The coaster and to-go values are reset on each attempt. When no coaster dialog runs,
            // the order is saved with coaster "-1".
            this.coasterID = "-1";
            this.toGoValue = "";
            // A sale with no products, or a negative total, is refused here.
            if (this.pos.Basket.Count > 0 && this.pos.Basket.Total >= 0)
            {
                // `Diferential` is the tolerance allowed between the payment and the basket total.
                // If it cannot be read, it stays 0 and the payment must match exactly.
                double addition = 0;
                try
                {
                    if (configFromDB)
                        addition = Convert.ToDouble(this.DataHelper.QueryScalar("select value from store_variables where name like 'Diferential' AND store_id = " + this.storeID).ToString());
                    else
                        addition = Convert.ToDouble(this.ThemeConfig.GetValue("Diferential"));
                }
                catch { }

                // `&&` binds tighter than `||`, so advance-payment mode skips the amount check
                // entirely. For example, with a total of 100 and a tolerance of 0.5, payments from
                // 99.5 to 100.5 are accepted, and 99.4 is refused.
                if (this.pos.Payment.Total >= this.pos.Basket.Total - addition && this.pos.Payment.Total <= this.pos.Basket.Total + addition || this.advancePaymentMode)
                {
                    if (this.CoasterEnabled())
                    {
                        POSCoasterForm posCoasterForm = new POSCoasterForm();
                        posCoasterForm.ParentForm = this;
                        try
                        {
                            if (configFromDB)
                                posCoasterForm.forceCoaster = Convert.ToBoolean(this.DataHelper.QueryScalar("select value from store_variables where name like 'ForceCoaster' AND store_id = " + this.storeID));
                            else
                                posCoasterForm.forceCoaster = Convert.ToBoolean(this.ThemeConfig.GetValue("ForceCoaster"));
                            // When the coaster is not forced, "here" is preselected so the
                            // operator can confirm with one action.
                            if (!posCoasterForm.forceCoaster)
                            {
                                posCoasterForm.rdoHere.Select();
                                posCoasterForm.rdoHere.Focus();
                            }
                        }
                        catch { }
                        // The coaster ID and the to-go value are read from the form only after
                        // this dialog call returns.
                        posCoasterForm.InitializeDialogForm();
                        this.coasterID = posCoasterForm.coasterID;
                        this.toGoValue = posCoasterForm.toGoValue;
                        // A to-go value that is not a whole number, such as an empty string, fails
                        // the conversion and leaves `Basket.ToGoValue` unchanged.
                        try
                        {
                            this.pos.Basket.ToGoValue = Convert.ToInt32(this.toGoValue);
                        }
                        catch { }
                    }

                    bool forceCustomer;
                    try
                    {
                        forceCustomer = false;
                        if (configFromDB)
                            forceCustomer = Convert.ToBoolean(this.DataHelper.QueryScalar("select value from store_variables where name like 'ForceCustomer' AND store_id = " + this.storeID));
                        else
                            forceCustomer = Convert.ToBoolean(this.ThemeConfig.GetValue("ForceCustomer"));
                        // A customer is requested only when `customer_id` is missing or "0". The
                        // sale is then refused if the customer label is still empty. An exception
                        // while reading the setting skips this whole check.
                        if (forceCustomer)
                        {
                            if (this.Variables.ContainsKey("customer_id"))
                            {
                                if(this.Variables["customer_id"].ToString()=="0")
                                    this.AssignCustomer();
                            }
                            else
                                this.AssignCustomer();
                            if (this.lblCustomer.Text == "")
                            {
                                MessageBox.Show("Favor de asingar un cliente");
                                return false;
                            }
                        }
                    }
                    catch { }

                    bool forceSeller;
                    POSSellerForm posSellerForm;

                    try
                    {
                        forceSeller = false;
                        if (configFromDB)
                            forceSeller = Convert.ToBoolean(this.DataHelper.QueryScalar("select value from store_variables where name like 'ForceSeller' AND store_id = " + this.storeID));
                        else
                            forceSeller = Convert.ToBoolean(this.ThemeConfig.GetValue("ForceSeller"));
                        // The seller dialog's choice is stored on the basket as `SellerID`, and
                        // the seller's display name is kept in `sellerName`.
                        if (forceSeller)
                        {
                            posSellerForm = new POSSellerForm();
                            posSellerForm.ParentForm = this;
                            posSellerForm.DataHelper = this.DataHelper;
                            posSellerForm.ShowDialog();
                            this.pos.Basket.SellerID = posSellerForm.sellerID;
                            this.sellerName = posSellerForm.cmbSeller.Text;
                        }
                    }
                    catch { }
                    

                    // Points are computed before the advance-payment block further down replaces
                    // CustomerID, and written only once the order is saved. The customer checked
                    // here is therefore the one already on the basket.
                    string pointsUpdateSql = null;
                    string pointsHistorySql = null;
                    // `&` evaluates all three conditions without short-circuiting. Points need
                    // both point settings to be positive and a basket customer other than -1.
                    if (this.amountForPoints > 0 & this.pointAmount > 0 & this.pos.Basket.CustomerID != -1)
                    {
                        // The total must be strictly greater than `amountForPoints`, so a total
                        // exactly equal to it earns nothing.
                        if (this.pos.Basket.Total > this.amountForPoints)
                        {
                            double lastAvailableCredit = 0;
                            int iCustomerAccount = 0;
                            // If the customer has no account row, or the query reports an
                            // exception, the previous credit and the account ID both stay 0.
                            this.DataHelper.Query("select available_credit,customer_account_id FROM customer_accounts where customer_id=" + this.pos.Basket.CustomerID);
                            if (DataHelper.exception.Message == "No Exception" & DataHelper.Next())
                            {
                                lastAvailableCredit = Convert.ToDouble(this.DataHelper.FieldValue("available_credit"));
                                iCustomerAccount = Convert.ToInt32(this.DataHelper.FieldValue("customer_account_id"));
                            }
                            // Points are awarded for each full multiple of `amountForPoints`. For
                            // example, a total of 250 with `amountForPoints` 100 gives 2.5, which
                            // is floored to 2, and with `pointAmount` 5 that is 10 points.
                            // `creditOnCard` then becomes the previous credit plus 10.
                            pointstoGet = this.pos.Basket.Total / amountForPoints;
                            pointstoGet = Math.Floor(pointstoGet) * this.pointAmount;
                            this.creditOnCard = lastAvailableCredit + pointstoGet;
                            pointsUpdateSql = "update customer_accounts set available_credit= available_credit + " + pointstoGet + ", updated=current_timestamp where customer_id=" + this.pos.Basket.CustomerID;
                            // The history ID is taken from the sequence now, so a sale that later
                            // fails to save still uses up a sequence value.
                            int creditHistoryID = Convert.ToInt32(this.DataHelper.QueryScalar("SELECT NEXTVAL('sq_credit_history')"));
                            string sqlAdd = "";
                            sqlAdd = "insert into credit_history (credit_history_id,code,name, type, created_by, created,credit_before, credit_after, amount,customer_id,customer_account_id)";
                            // The customer name comes from the label with single quotes doubled,
                            // so it stays inside the SQL string literal.
                            sqlAdd = sqlAdd + " values (" + creditHistoryID + ",'" + this.pos.Basket.CustomerID + "','" + this.lblCustomer.Text.Replace("'", "''") + "'";
                            sqlAdd = sqlAdd + ",4," + AppSession.UserId.ToString();
                            sqlAdd = sqlAdd + ",current_timestamp," + lastAvailableCredit;
                            // The `customer_id` column is filled from the form's `customerID`
                            // field. The `code` column above holds `Basket.CustomerID`.
                            sqlAdd = sqlAdd + "," + this.creditOnCard + "," + pointstoGet + "," + this.customerID;
                            sqlAdd = sqlAdd + "," + iCustomerAccount + ")";
                            pointsHistorySql = sqlAdd;
                        }
                    }
                    
                    // The order number comes from its own sequence. If that query fails, the
                    // basket keeps whatever `OrderNumber` it already had.
                    try
                    {
                        this.pos.Basket.OrderNumber = Convert.ToInt32(this.DataHelper.QueryScalar("select nextval('sq_order_number')").ToString());
                    }
                    catch { }

                    if (advancePaymentMode)
                    {
                        this.pos.Basket.OrderStatus = (int)POS.OrderStatus.Advance_Payment;
                        // Advance payments take the customer from the `customerId` variable, a key
                        // distinct from `customer_id` used above. If the key is missing, the
                        // lookup throws and the exception leaves the method.
                        this.pos.Basket.CustomerID = Convert.ToInt32(this.Variables["customerId"].ToString());
                    }

                    // The two branches differ only in the last argument: the remote helper when
                    // `checkOnline` is set, otherwise null.
                    if (checkOnline)
                    {
                        if (orderOperation.SaveOrder(this.pos.Basket, this.pos.Payment, this.storeID, this.posID, this.wrhsID, AppSession.UserId, 
                            this.cardID, this.customerID, this.coasterID, this.madeDonation, this.centavos, this.cambio, "0", this.RemoteDataHelper))
                        {
                            // The point statements run only after a successful save, so a failed
                            // sale never credits points.
                            if (pointsUpdateSql != null)
                            {
                                this.DataHelper.Update(pointsUpdateSql);
                                this.DataHelper.Update(pointsHistorySql);
                            }
                            bool checkOpenCash = false;
                            try
                            {
                                if (configFromDB)
                                    checkOpenCash = Convert.ToBoolean(this.DataHelper.QueryScalar("select value from store_variables where name like 'ConfirmChange' AND store_id = " + this.storeID));
                                else
                                    checkOpenCash = Convert.ToBoolean(this.ThemeConfig.GetValue("ConfirmChange"));
                                // `ConfirmChange` opens the drawer through the Star or the Epson
                                // command, depending on `starPrinter`. Any failure here is
                                // swallowed and the sale still returns true.
                                if (checkOpenCash)
                                {
                                    if (starPrinter)
                                    {
                                        this.printer.OpenCashDrawer();
                                    }
                                    else
                                        this.printer.EpsonOpenCashDrawer();
                                }
                                // The change message is skipped when the label holds " $ 0.00" or
                                // "0". Any other text, including an empty label, is shown.
                                if (this.lblChangeDue.Text != " $ 0.00" && this.lblChangeDue.Text != "0")
                                    this.posMessageBox.Show("El cambio es de " + this.lblChangeDue.Text + " pesos");
                            }
                            catch { }
                            return true;
                        }
                        else
                        {
                            // On a failed save, the cause is taken from the form's
                            // `DataHelper.exception`, and the basket is left as it was so the sale
                            // can be retried.
                            this.posMessageBox.Show("La venta no se pudo realizar, comuníquese con el Adminisitrador");
                            Log.WriteEntry(this.DataHelper.exception.ToString(), EventLogEntryType.Error, 2);
                            return false;
                        }
                    }
                    else
                    {
                        // This is the same sequence as the online branch, with a null remote
                        // helper.
                        if (orderOperation.SaveOrder(this.pos.Basket, this.pos.Payment, this.storeID, this.posID, this.wrhsID, AppSession.UserId, 
                            this.cardID, this.customerID, this.coasterID, this.madeDonation, this.centavos, this.cambio, "0", null))
                        {
                            if (pointsUpdateSql != null)
                            {
                                this.DataHelper.Update(pointsUpdateSql);
                                this.DataHelper.Update(pointsHistorySql);
                            }
                            bool checkOpenCash = false;
                            try
                            {
                                if (configFromDB)
                                    checkOpenCash = Convert.ToBoolean(this.DataHelper.QueryScalar("select value from store_variables where name like 'ConfirmChange' AND store_id = " + this.storeID));
                                else
                                    checkOpenCash = Convert.ToBoolean(this.ThemeConfig.GetValue("ConfirmChange"));
                                if (checkOpenCash)
                                {
                                    if (starPrinter)
                                    {
                                        this.printer.OpenCashDrawer();
                                    }
                                    else
                                        this.printer.EpsonOpenCashDrawer();
                                }
                                if (this.lblChangeDue.Text != " $ 0.00" && this.lblChangeDue.Text != "0")
                                    this.posMessageBox.Show("El cambio es de " + this.lblChangeDue.Text + " pesos");
                            }
                            catch { }
                            return true;
                        }
                        else
                        {
                            // On a failed save the message is shown, the exception is logged, and
                            // the basket is kept for another attempt.
                            this.posMessageBox.Show("La venta no se pudo realizar, comuníquese con el Adminisitrador");
                            Log.WriteEntry(this.DataHelper.exception.ToString(), EventLogEntryType.Error, 2);
                            return false;
                        }
                    }
                    
                }
                else
                {
                    this.posMessageBox.Show("No puede procesar con el pago incompleto");
                    return false;
                }
            }
            else
            {
                this.posMessageBox.Show("No hay productos para procesar la venta");
                return false;
            }
        }
    }
}
