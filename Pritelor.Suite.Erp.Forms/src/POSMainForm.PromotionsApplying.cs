/*
 * Handles promotions for the point-of-sale form: the basket is saved as a held order, the
 * promotions search is run against that order, and each time an eligible promotion configuration
 * can be applied it becomes one row in either an automatic table or a manual table.
 * OpenManualPromotions drives the manual path: it saves the order, builds the tables, optionally
 * narrows them to the promotion already applied, shows the manual rows in a modal dialog, and
 * applies what appliedPromotions then holds before saving again and refreshing the views. The
 * methods share form state: DataHelper, the three promotion DataTables, appliedPromotions,
 * notApplyWithOthers and manualApplied, which, once set, limits later evaluations to promotions
 * marked for multiple selection. Further helpers load up to 25 ticket header lines for a store,
 * add a free product while counting its units as promotion-used, and find basket lines with unused
 * quantity by product or category.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using System.Linq;
using System.Drawing.Printing;
using ESoftware.Utilerias;
using Pritelor.Suite.Notifiers;
using System.Xml.Linq;
using ArrayList = System.Collections.ArrayList;


namespace Pritelor.Suite.Erp.Forms
{
    public partial class POSMainForm : POSTemplateForm
    {
        /// <summary>
        /// Runs the manual promotion flow end to end. Saving must come first because
        /// PromotionsApplying searches by the held order id, so the stored order has to reflect the
        /// current basket. Nothing is applied unless the search succeeds, at least one manual row
        /// survives filtering, and appliedPromotions holds entries once the dialog closes.
        /// </summary>
        private void OpenManualPromotions()
        {
            // A new list on each call, so selections left from an earlier dialog are never
            // reapplied to the basket a second time.
            appliedPromotions = new ArrayList();

            // The order is saved before promotions are queried, each time, so the search by held
            // order id works on the current basket (products read after an earlier search too).
            // Grabamos la orden con el registro ya en blanco.
            SaveHoldedOrder();

            // Passes -1 as the account filter together with the held order id just saved. A false
            // result means the search failed and the warning has already been shown, so the flow
            // stops here.
            if (PromotionsApplying(-1, pos.Basket.HoldedOrderID))
            {
                // When set, only rows for the promotion already recorded on the basket stay in the
                // manual table; FilterForSamePromotion may clear this flag if nothing is recorded.
                if (notApplyWithOthers)
                    FilterForSamePromotion();

                // When the search returned no rows the manual table has neither columns nor rows,
                // so the dialog is skipped.
                if (manualPromotionsToApplyDT.Rows.Count > 0)
                {
                    // The dialog receives the manual table to list, the manual mode flag and this
                    // form as its parent.
                    ApplyingPromotionsForm applyingPromotionsForm = new ApplyingPromotionsForm();
                    applyingPromotionsForm.promosDataTable = manualPromotionsToApplyDT;
                    applyingPromotionsForm.isFromManual = true;
                    applyingPromotionsForm.ParentForm = this;
                    // ShowDialog blocks until the dialog closes, so appliedPromotions is only
                    // checked after the user is done choosing.
                    applyingPromotionsForm.ShowDialog();

                    // An empty list means nothing was chosen; the basket, the saved order and the
                    // views stay untouched.
                    if (appliedPromotions.Count > 0)
                    {
                        // The chosen promotions change the basket first and the order is saved
                        // afterwards, so the stored held order matches what the basket now holds.
                        ApplyPromotionsToBasket(appliedPromotions);
                        SaveHoldedOrder();
                        // From here on PromotionsApplying only offers promotions whose
                        // multiple_selection is "1"; nothing in this file sets the flag back.
                        manualApplied = true;
                        UpdateLabels();
                        // Both list views are redrawn so the promotion lines and new totals show
                        // at once.
                        UpdateListViewProducts();
                        this.posListView.RefreshItems();
                        this.posListViewBasket.RefreshItems();
                    }
                }
            }
        }

        /// <summary>
        /// Narrows the manual table to rows whose promotionId equals the first promotion id
        /// recorded on the basket. Each entry of AppliedPromotionsID is read as an object array
        /// whose first element is the promotion id.
        /// </summary>
        private void FilterForSamePromotion()
        {
            string pf_id = "";

            try
            {
                // Throws when the list is empty or its first entry is not an object array; the
                // catch below turns either case into "nothing to filter".
                pf_id = ((object[])pos.Basket.AppliedPromotionsID[0])[0].ToString();
            }
            catch
            {
                // Clearing the flag means later calls to OpenManualPromotions skip this filter
                // altogether.
                notApplyWithOthers = false;
                return;
            }

            // Select() returns an array of rows, so removing rows from the table while looping
            // over that array does not disturb the enumeration.
            foreach (DataRow dr in manualPromotionsToApplyDT.Select())
            {
                // Column 0 is promotionId, as added in PromotionsApplying. Example: with pf_id
                // "12", rows for "12" stay and every other row is removed.
                if (dr[0].ToString() != pf_id)
                    manualPromotionsToApplyDT.Rows.Remove(dr);
            }
        }

        /// <summary>
        /// Rebuilds the 25 ticket header lines for a store from its ticket configuration rows. Each
        /// row's row_id text selects a slot: "1" goes to index 0 and "25" to index 24; other ids
        /// are ignored and slots without a row stay null. Any exception is swallowed, leaving
        /// whatever slots were filled before it.
        /// </summary>
        private void GetNewTicketHeaders(int storeID)
        {
            try
            {
                // Armar tickect con los siguientes datos
                headerLines = new string[25] ;

                // The only filter is the store id; the operation shares the form's DataHelper for
                // the query.
                Hashtable filters = new Hashtable();
                TicketConfigOperation ticketConfigOp = new TicketConfigOperation();
                ticketConfigOp.DataHelper = DataHelper;
                filters.Add("@store_id@", storeID);

                // If the selection fails, headerLines stays the fresh array of nulls allocated
                // above, so earlier headers are gone.
                if (ticketConfigOp.SelectTicketRows(filters))
                {
                    // The form's DataHelper field is replaced by the operation's helper, so later
                    // code using DataHelper works on this result set.
                    DataHelper = ticketConfigOp.DataHelper;

                    if (DataHelper.DataTable.Rows.Count > 0)
                    {
                        // Next advances through the selected rows one at a time; FieldValue reads
                        // the current row.
                        while (DataHelper.Next())
                        {
                            switch (DataHelper.FieldValue("row_id").ToString())
                            {
                                // Rows 1 to 8 and 19 to 25 turn a database null name into an empty
                                // string before storing it.
                                case "1":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[0] = "";
                                    else
                                        headerLines[0] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "2":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[1] = "";
                                    else
                                        headerLines[1] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "3":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[2] = "";
                                    else
                                        headerLines[2] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "4":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[3] = "";
                                    else
                                        headerLines[3] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "5":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[4] = "";
                                    else
                                        headerLines[4] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "6":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[5] = "";
                                    else
                                        headerLines[5] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "7":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[6] = "";
                                    else
                                        headerLines[6] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "8":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[7] = "";
                                    else
                                        headerLines[7] = DataHelper.FieldValue("name").ToString();
                                    break;
                                // Rows 9 to 18 store the name's text directly, without the
                                // database null check used for the other rows.
                                case "9":
                                    headerLines[8] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "10":
                                    headerLines[9] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "11":
                                    headerLines[10] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "12":
                                    headerLines[11] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "13":
                                    headerLines[12] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "14":
                                    headerLines[13] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "15":
                                    headerLines[14] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "16":
                                    headerLines[15] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "17":
                                    headerLines[16] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "18":
                                    headerLines[17] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "19":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[18] = "";
                                    else
                                        headerLines[18] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "20":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[19] = "";
                                    else
                                        headerLines[19] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "21":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[20] = "";
                                    else
                                        headerLines[20] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "22":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[21] = "";
                                    else
                                        headerLines[21] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "23":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[22] = "";
                                    else
                                        headerLines[22] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "24":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[23] = "";
                                    else
                                        headerLines[23] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "25":
                                    if (DataHelper.FieldValue("name") is DBNull)
                                        headerLines[24] = "";
                                    else
                                        headerLines[24] = DataHelper.FieldValue("name").ToString(); 
                                    break;
                            }
                        }
                    }//fin if (DataHelper.DataTable.Rows.Count > 0)
                }                
            }
            catch { }
        }
     
        /// <summary>
        /// Writes the current basket and payment to the held order record: the record with the
        /// basket's held order id is cleaned, then saved again with hold status. Both
        /// OpenManualPromotions and the promotion search depend on this record matching the basket.
        /// </summary>
        private void SaveHoldedOrder()
        {
            // The operation must use the form's current DataHelper before either call runs.
            holdedOrderOperation.DataHelper = DataHelper;
            // Cleaning comes before saving, so the save rebuilds the record from the basket rather
            // than adding to what was stored earlier.
            holdedOrderOperation.CleanOrder(pos.Basket.HoldedOrderID.ToString(), null, null);

            // In advance payment mode the basket's status is changed before saving, so the stored
            // order carries the advance payment status; otherwise the basket's status is left as
            // it is.
            if (this.advancePaymentMode)
            {
                pos.Basket.OrderStatus = (int)Pritelor.Suite.Core.Operations.POS.OrderStatus.Advance_Payment;
            }

            // Saved with the hold status for this store and terminal; the final argument is passed
            // as 0.
            holdedOrderOperation.SaveOrder(pos.Basket,
                pos.Payment, storeID, posID, (int)HoldedOrderOperation.StatusOrder.hold, 0);
        }

        #region Promotions
                
        /// <summary>
        /// Runs the automatic promotions search for an account and held order and turns the result
        /// into one output row per possible application. Result rows are grouped by consecutive
        /// equal promotion_configuration_id; a group is judged when the next group starts, and the
        /// last group after the loop. Rows go to promotionsToApplyDT when automatic_validation is
        /// "1", otherwise to manualPromotionsToApplyDT. Returns true whenever the search succeeds,
        /// even with no rows, and false after showing a warning when it fails.
        /// </summary>
        private bool PromotionsApplying(Int32 accountID,
            Int32 holdedOrderID)
        {
            // All three tables are replaced on every call, so callers always read the result of
            // the latest search.
            promotionsDT = new DataTable();
            promotionsToApplyDT = new DataTable();
            manualPromotionsToApplyDT = new DataTable();

            Promotions promosObj = new Promotions();
            promosObj.DataHelper = DataHelper;

            // The search is filtered by account, held order and the form's store.
            Hashtable filters = new Hashtable();
            filters.Add("@account_id@", accountID);
            filters.Add("@holded_order_id@", holdedOrderID);
            filters.Add("@store_id@", storeID);

            if (promosObj.AutomaticSearch(filters))
            {
                // Raw search rows; every later step reads promotion settings from this table.
                promotionsDT = promosObj.DataHelper.DataTable;

                // With no rows the output tables get no columns, and the method still returns
                // true.
                if (promosObj.DataHelper.DataTable.Rows.Count > 0)
                {
                    // Both output tables share the same three text columns: id, description and a
                    // "Si"/"No" multiple selection flag.
                    promotionsToApplyDT.Columns.Add("promotionId");
                    promotionsToApplyDT.Columns.Add("promotionDescription");
                    promotionsToApplyDT.Columns.Add("multipleSelection");

                    manualPromotionsToApplyDT.Columns.Add("promotionId");
                    manualPromotionsToApplyDT.Columns.Add("promotionDescription");
                    manualPromotionsToApplyDT.Columns.Add("multipleSelection");

                    // currentCombination counts the rows in the group being read, tempMultComb
                    // holds the smallest mult_comb in that group, starting from 9999, and
                    // numberOfComb is how many rows a configurable group needs.
                    int currentCombination = 0;
                    int tempMultComb = 9999;

                    int numberOfComb = 0;
                    
                    DataRow row;
                    DataRow manualRow;
                    // For each group, avail, byday and byAccount are limits where -1 means no
                    // limit; takenFrom is how many applications are added.
                    int avail, byday, byAccount, takenFrom;//Restrictions.
                    int newPromoBillQty = 9999;
                    int newPromoQty = 0;

                    try
                    {
                        // Read from the first result row; if either conversion throws, the
                        // defaults 9999 and 0 stay.
                        newPromoBillQty = Convert.ToInt32(promotionsDT.Rows[0]["promsaleqty"]);
                        newPromoQty = Convert.ToInt32(promotionsDT.Rows[0]["promqty"]);
                    }
                    catch { }

                    // Applications already added for the current promotion_id; every limit check
                    // compares against this count, and it resets only when the promotion id
                    // changes.
                    int appliedPromos = 0;
                    int DifferentProd = 0;
                    int DifferentCategories = 0;
                    int DifferentBrands = 0;
                    // Seeded from row 0, so row 0 continues this group instead of closing one; x -
                    // 1 below is therefore never -1.
                    string tempPromoID = promotionsDT.Rows[0]["promotion_id"].ToString();
                    string tempPromoConfigID = promotionsDT.Rows[0]["promotion_configuration_id"].ToString();

                    for (int x = 0; x < promotionsDT.Rows.Count; x++)
                    {
                        // A changed configuration id closes the previous group, which ended at row
                        // x - 1; its settings are all read from that last row.
                        if (promotionsDT.Rows[x]["promotion_configuration_id"].ToString() !=
                            tempPromoConfigID)
                        {
                            // Evaluamos si la combinacion anterior cumple con los requerimientos.
                            if (promotionsDT.Rows[x - 1]["configurable"].ToString() == "0")
                            {
                                // Non-configurable group: each_qty is the starting number of
                                // applications.
                                avail = Convert.ToInt32(promotionsDT.Rows[x - 1]["amount_promotion_available"]);
                                byday = Convert.ToInt32(promotionsDT.Rows[x - 1]["amount_promotion_per_day"]);
                                byAccount = Convert.ToInt32(promotionsDT.Rows[x - 1]["amount_promotion_per_account"]);
                                takenFrom = Convert.ToInt32(promotionsDT.Rows[x - 1]["each_qty"]);

                                // A group is skipped entirely when either the available amount or
                                // the per-day amount is 0.
                                if (avail != 0 && byday != 0)
                                {
                                    // A ">" or "-1" operator forces a single application whatever
                                    // each_qty says.
                                    if (promotionsDT.Rows[x - 1]["t_operator"].ToString() == ">" ||
                                        promotionsDT.Rows[x - 1]["t_operator"].ToString() == "-1") //t_operator = -1, OR
                                        takenFrom = 1;

                                    // Each limit in turn cuts takenFrom so applied plus new stays
                                    // within it. Example: each_qty 3, appliedPromos 1, byAccount 2
                                    // gives 2 - 1 = 1; avail -1 keeps 1; byday 5 keeps 1, so one
                                    // row is added. A limit already reached leaves zero or less
                                    // and the loop adds nothing.
                                    takenFrom = (byAccount == -1 ? takenFrom : (takenFrom + appliedPromos <= byAccount ? takenFrom : byAccount - appliedPromos));
                                    takenFrom = (avail == -1 ? takenFrom : (takenFrom + appliedPromos <= avail ? takenFrom : avail - appliedPromos));
                                    takenFrom = (byday == -1 ? takenFrom : (takenFrom + appliedPromos <= byday ? takenFrom : byday - appliedPromos));

                                    // One output row per application, so the same promotion can
                                    // appear several times.
                                    for (int a = 0; a < takenFrom; a++)
                                    {
                                        // After a manual application, only promotions marked for
                                        // multiple selection are offered again.
                                        if (!manualApplied ||
                                            (manualApplied && promotionsDT.Rows[x - 1]["multiple_selection"].ToString() == "1"))
                                        {
                                            // automatic_validation "1" sends the row to the
                                            // automatic table; any other value sends it to the
                                            // manual table shown in the dialog.
                                            if (promotionsDT.Rows[x - 1]["automatic_validation"].ToString() == "1")
                                            {
                                                row = promotionsToApplyDT.NewRow();
                                                row["promotionId"] = promotionsDT.Rows[x - 1]["promotion_id"].ToString();
                                                row["promotionDescription"] = promotionsDT.Rows[x - 1]["description"].ToString();
                                                row["multipleSelection"] = (promotionsDT.Rows[x - 1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                promotionsToApplyDT.Rows.Add(row);
                                            }
                                            else
                                            {
                                                manualRow = manualPromotionsToApplyDT.NewRow();
                                                manualRow["promotionId"] = promotionsDT.Rows[x - 1]["promotion_id"].ToString();
                                                manualRow["promotionDescription"] = promotionsDT.Rows[x - 1]["description"].ToString();
                                                manualRow["multipleSelection"] = (promotionsDT.Rows[x - 1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                manualPromotionsToApplyDT.Rows.Add(manualRow);
                                            }
                                            // Counted only when a row is really added, so rows
                                            // filtered out by manualApplied do not use up limits.
                                            appliedPromos++;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Configurable group: the group must hold a set number of rows,
                                // numberOfComb, before it qualifies.
                                numberOfComb = 0;
                                DifferentProd = Convert.ToInt32(promotionsDT.Rows[x - 1]["amount_different_products"]);
                                DifferentCategories = Convert.ToInt32(promotionsDT.Rows[x - 1]["amount_different_categories"]);
                                DifferentBrands = Convert.ToInt32(promotionsDT.Rows[x - 1]["amount_different_brands"]);

                                // When any of the three amounts exceeds 1, their sum is required.
                                // Example: products 2, categories 1, brands 0 requires 3 rows;
                                // with 1, 1, 0 none exceeds 1, so one row is enough.
                                if (DifferentProd > 1 || DifferentCategories > 1 || DifferentBrands > 1)
                                {
                                    if (DifferentProd + DifferentCategories + DifferentBrands > 0)
                                    {
                                        numberOfComb += DifferentProd;
                                        numberOfComb += DifferentCategories;
                                        numberOfComb += DifferentBrands;
                                    }
                                }
                                else
                                    numberOfComb = 1;

                                // These limits are read without the zero check used for
                                // non-configurable groups; a 0 limit still cuts takenFrom to zero
                                // or less.
                                avail = Convert.ToInt32(promotionsDT.Rows[x - 1]["amount_promotion_available"]);
                                byday = Convert.ToInt32(promotionsDT.Rows[x - 1]["amount_promotion_per_day"]);
                                byAccount = Convert.ToInt32(promotionsDT.Rows[x - 1]["amount_promotion_per_account"]);

                                // Exactly the required row count: applications start at the
                                // smallest mult_comb of the group. Example: three rows with
                                // mult_comb 4, 2 and 5 and numberOfComb 3 give takenFrom 2 before
                                // limits.
                                if (currentCombination == numberOfComb)
                                {
                                    takenFrom = tempMultComb;

                                    // Same limit cutting as for non-configurable groups, in the
                                    // same order: account, available, per day.
                                    takenFrom = (byAccount == -1 ? takenFrom : (takenFrom + appliedPromos <= byAccount ? takenFrom : byAccount - appliedPromos));
                                    takenFrom = (avail == -1 ? takenFrom : (takenFrom + appliedPromos <= avail ? takenFrom : avail - appliedPromos));
                                    takenFrom = (byday == -1 ? takenFrom : (takenFrom + appliedPromos <= byday ? takenFrom : byday - appliedPromos));

                                    for (int a = 0; a < takenFrom; a++)
                                    {
                                        if (!manualApplied ||
                                            (manualApplied && promotionsDT.Rows[x - 1]["multiple_selection"].ToString() == "1"))
                                        {
                                            if (promotionsDT.Rows[x - 1]["automatic_validation"].ToString() == "1")
                                            {
                                                row = promotionsToApplyDT.NewRow();
                                                row["promotionId"] = promotionsDT.Rows[x - 1]["promotion_id"].ToString();
                                                row["promotionDescription"] = promotionsDT.Rows[x - 1]["description"].ToString();
                                                row["multipleSelection"] = (promotionsDT.Rows[x - 1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                promotionsToApplyDT.Rows.Add(row);
                                            }
                                            else
                                            {
                                                manualRow = manualPromotionsToApplyDT.NewRow();
                                                manualRow["promotionId"] = promotionsDT.Rows[x - 1]["promotion_id"].ToString();
                                                manualRow["promotionDescription"] = promotionsDT.Rows[x - 1]["description"].ToString();
                                                manualRow["multipleSelection"] = (promotionsDT.Rows[x - 1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                manualPromotionsToApplyDT.Rows.Add(manualRow);
                                            }

                                            appliedPromos++;
                                        }
                                    }
                                }
                                else
                                {
                                    // More rows than required yields a single application, and
                                    // only if one more still fits every limit; fewer rows than
                                    // required yields nothing.
                                    if (currentCombination > numberOfComb)
                                    {
                                        // Each nested check passes when the limit is -1 or one
                                        // more application stays within it.
                                        if (1 + appliedPromos <= byAccount || byAccount == -1)
                                            if (1 + appliedPromos <= avail || avail == -1)
                                                if (1 + appliedPromos <= byday || byday == -1)
                                                {
                                                    if (!manualApplied ||
                                                        (manualApplied && promotionsDT.Rows[x - 1]["multiple_selection"].ToString() == "1"))
                                                    {
                                                        if (promotionsDT.Rows[x - 1]["automatic_validation"].ToString() == "1")
                                                        {
                                                            row = promotionsToApplyDT.NewRow();
                                                            row["promotionId"] = promotionsDT.Rows[x - 1]["promotion_id"].ToString();
                                                            row["promotionDescription"] = promotionsDT.Rows[x - 1]["description"].ToString();
                                                            row["multipleSelection"] = (promotionsDT.Rows[x - 1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                            promotionsToApplyDT.Rows.Add(row);
                                                        }
                                                        else
                                                        {
                                                            manualRow = manualPromotionsToApplyDT.NewRow();
                                                            manualRow["promotionId"] = promotionsDT.Rows[x - 1]["promotion_id"].ToString();
                                                            manualRow["promotionDescription"] = promotionsDT.Rows[x - 1]["description"].ToString();
                                                            manualRow["multipleSelection"] = (promotionsDT.Rows[x - 1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                            manualPromotionsToApplyDT.Rows.Add(manualRow);
                                                        }
                                                        appliedPromos++;
                                                    }
                                                }
                                    }
                                }
                            }

                            // The reset happens after the previous group is judged, so that group
                            // was checked against its own promotion's count.
                            if (tempPromoID != promotionsDT.Rows[x]["promotion_id"].ToString())
                            {
                                tempPromoID = promotionsDT.Rows[x]["promotion_id"].ToString();
                                appliedPromos = 0;
                            }

                            // Starts the new group at row x: its id, its mult_comb as the first
                            // minimum, and a count of one row.
                            tempPromoConfigID = promotionsDT.Rows[x]["promotion_configuration_id"].ToString();
                            tempMultComb = Convert.ToInt32(promotionsDT.Rows[x]["mult_comb"]);
                            currentCombination = 1;
                        }
                        else
                        {
                            // Same group: keeps the smallest mult_comb seen so far, floored to a
                            // whole number. Row 0 also lands here, replacing the 9999 seed and
                            // setting the count to 1.
                            tempMultComb = (Convert.ToInt32(promotionsDT.Rows[x]["mult_comb"]) < tempMultComb) ?
                                Convert.ToInt32(Math.Floor(Convert.ToDecimal(promotionsDT.Rows[x]["mult_comb"]))) : tempMultComb;
                            currentCombination++;
                        }

                    }

                    // Ultimo promo, hay que hacer la operacion.
                    if (promotionsDT.Rows[promotionsDT.Rows.Count - 1]["configurable"].ToString() == "0")
                    {
                        // The loop only judges a group when the next one starts, so the final
                        // group is judged here with the same rules, reading its settings from the
                        // last row.
                        avail = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_promotion_available"]);
                        byday = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_promotion_per_day"]);
                        byAccount = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_promotion_per_account"]);
                        takenFrom = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["each_qty"]);

                        // Same zero gate as inside the loop: no applications when the available or
                        // per-day amount is 0.
                        if (avail != 0 && byday != 0)
                        {
                            if (promotionsDT.Rows[promotionsDT.Rows.Count - 1]["t_operator"].ToString() == ">" ||
                                promotionsDT.Rows[promotionsDT.Rows.Count - 1]["t_operator"].ToString() == "-1") //t_operator = -1, OR
                                takenFrom = 1;

                            // Same cut as inside the loop; appliedPromos still holds the count for
                            // the last promotion id.
                            takenFrom = (byAccount == -1 ? takenFrom : (takenFrom + appliedPromos <= byAccount ? takenFrom : byAccount - appliedPromos));
                            takenFrom = (avail == -1 ? takenFrom : (takenFrom + appliedPromos <= avail ? takenFrom : avail - appliedPromos));
                            takenFrom = (byday == -1 ? takenFrom : (takenFrom + appliedPromos <= byday ? takenFrom : byday - appliedPromos));

                            // Adds one row per application, routed by automatic_validation as
                            // above.
                            for (int a = 0; a < takenFrom; a++)
                            {
                                if (!manualApplied ||
                                    (manualApplied && promotionsDT.Rows[promotionsDT.Rows.Count - 1]["multiple_selection"].ToString() == "1"))
                                {
                                    if (promotionsDT.Rows[promotionsDT.Rows.Count - 1]["automatic_validation"].ToString() == "1")
                                    {
                                        row = promotionsToApplyDT.NewRow();
                                        row["promotionId"] = promotionsDT.Rows[promotionsDT.Rows.Count - 1]["promotion_id"].ToString();
                                        row["promotionDescription"] = promotionsDT.Rows[promotionsDT.Rows.Count - 1]["description"].ToString();
                                        row["multipleSelection"] = (promotionsDT.Rows[promotionsDT.Rows.Count - 1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                        promotionsToApplyDT.Rows.Add(row);
                                    }
                                    else
                                    {
                                        manualRow = manualPromotionsToApplyDT.NewRow();
                                        manualRow["promotionId"] = promotionsDT.Rows[promotionsDT.Rows.Count - 1]["promotion_id"].ToString();
                                        manualRow["promotionDescription"] = promotionsDT.Rows[promotionsDT.Rows.Count - 1]["description"].ToString();
                                        manualRow["multipleSelection"] = (promotionsDT.Rows[promotionsDT.Rows.Count - 1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                        manualPromotionsToApplyDT.Rows.Add(manualRow);
                                    }
                                    appliedPromos++;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Configurable final group: numberOfComb is worked out the same way as
                        // inside the loop.
                        numberOfComb = 0;
                        DifferentProd = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_different_products"]);
                        DifferentCategories = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_different_categories"]);
                        DifferentBrands = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_different_brands"]);

                        if (DifferentProd > 1 || DifferentCategories > 1 || DifferentBrands > 1)
                        {
                            if (DifferentProd + DifferentCategories + DifferentBrands > 0)
                            {
                                numberOfComb += DifferentProd;
                                numberOfComb += DifferentCategories;
                                numberOfComb += DifferentBrands;
                            }
                        }
                        else
                            numberOfComb = 1;

                        avail = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_promotion_available"]);
                        byday = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_promotion_per_day"]);
                        byAccount = Convert.ToInt32(promotionsDT.Rows[promotionsDT.Rows.Count - 1]["amount_promotion_per_account"]);

                        // currentCombination now holds the row count of the final group.
                        if (currentCombination == numberOfComb)
                        {
                            takenFrom = tempMultComb;

                            takenFrom = (byAccount == -1 ? takenFrom : (takenFrom + appliedPromos <= byAccount ? takenFrom : byAccount - appliedPromos));
                            takenFrom = (avail == -1 ? takenFrom : (takenFrom + appliedPromos <= avail ? takenFrom : avail - appliedPromos));
                            takenFrom = (byday == -1 ? takenFrom : (takenFrom + appliedPromos <= byday ? takenFrom : byday - appliedPromos));

                            for (int a = 0; a < takenFrom; a++)
                            {
                                if (!manualApplied ||
                                    (manualApplied && promotionsDT.Rows[promotionsDT.Rows.Count - 1]["multiple_selection"].ToString() == "1"))
                                {
                                    if (promotionsDT.Rows[promotionsDT.Rows.Count - 1]["automatic_validation"].ToString() == "1")
                                    {
                                        row = promotionsToApplyDT.NewRow();
                                        row["promotionId"] = promotionsDT.Rows[promotionsDT.Rows.Count - 1]["promotion_id"].ToString();
                                        row["promotionDescription"] = promotionsDT.Rows[promotionsDT.Rows.Count - 1]["description"].ToString();
                                        row["multipleSelection"] = (promotionsDT.Rows[promotionsDT.Rows.Count - 1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                        promotionsToApplyDT.Rows.Add(row);
                                    }
                                    else
                                    {
                                        manualRow = manualPromotionsToApplyDT.NewRow();
                                        manualRow["promotionId"] = promotionsDT.Rows[promotionsDT.Rows.Count - 1]["promotion_id"].ToString();
                                        manualRow["promotionDescription"] = promotionsDT.Rows[promotionsDT.Rows.Count - 1]["description"].ToString();
                                        manualRow["multipleSelection"] = (promotionsDT.Rows[promotionsDT.Rows.Count - 1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                        manualPromotionsToApplyDT.Rows.Add(manualRow);
                                    }

                                    appliedPromos++;
                                }
                            }
                        }
                        else
                        {
                            // More rows than required gives one application if it fits every
                            // limit; fewer gives none.
                            if (currentCombination > numberOfComb)
                            {
                                if (1 + appliedPromos <= byAccount || byAccount == -1)
                                    if (1 + appliedPromos <= avail || avail == -1)
                                        if (1 + appliedPromos <= byday || byday == -1)
                                        {
                                            if (!manualApplied ||
                                                (manualApplied && promotionsDT.Rows[promotionsDT.Rows.Count - 1]["multiple_selection"].ToString() == "1"))
                                            {
                                                if (promotionsDT.Rows[promotionsDT.Rows.Count - 1]["automatic_validation"].ToString() == "1")
                                                {
                                                    row = promotionsToApplyDT.NewRow();
                                                    row["promotionId"] = promotionsDT.Rows[promotionsDT.Rows.Count - 1]["promotion_id"].ToString();
                                                    row["promotionDescription"] = promotionsDT.Rows[promotionsDT.Rows.Count - 1]["description"].ToString();
                                                    row["multipleSelection"] = (promotionsDT.Rows[promotionsDT.Rows.Count - 1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                    promotionsToApplyDT.Rows.Add(row);
                                                }
                                                else
                                                {
                                                    manualRow = manualPromotionsToApplyDT.NewRow();
                                                    manualRow["promotionId"] = promotionsDT.Rows[promotionsDT.Rows.Count - 1]["promotion_id"].ToString();
                                                    manualRow["promotionDescription"] = promotionsDT.Rows[promotionsDT.Rows.Count - 1]["description"].ToString();
                                                    manualRow["multipleSelection"] = (promotionsDT.Rows[promotionsDT.Rows.Count - 1]["multiple_selection"].ToString() == "1" ? "Si" : "No");
                                                    manualPromotionsToApplyDT.Rows.Add(manualRow);
                                                }

                                                appliedPromos++;
                                            }
                                        }
                            }
                        }
                    }
                }

                // Success even with no rows; callers read the output tables to see what qualified.
                return true;
            }
            else
            {
                // A failed search shows a warning to the user and leaves all three tables empty.
                MessageBox.Show("No se pudieron cargar las promociones disponibles.", "Error en Promociones",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Looks up the product by id, adds freeProdQty units of it to the basket by its code at
        /// the current price list, and adds the same amount to that line's PromotionsAppliedQty.
        /// Returns false when the product is not found or cannot be added, the latter after a
        /// warning; returns true otherwise.
        /// </summary>
        private bool AddFreeProductToBasket(int freeProductId, int freeProdQty, Double ProdPercent) //Agregamos el producto gratis a la orden.
        {
            Promotions promotionsObj = new Promotions();
            Hashtable filters = new Hashtable();
            promotionsObj.DataHelper = DataHelper;
            filters.Add("@product_id@", freeProductId);

            // A failed lookup or an empty result returns false without touching the basket.
            if (promotionsObj.SearchProductCode(filters))
            {
                if (promotionsObj.DataHelper.Next())
                {
                    // The percent is set on pos before the product is added and is not reset here,
                    // so it stays set after this call.
                    pos.FreeproductPercent = ProdPercent;

                    // Agregamos el producto de código de barras.
                    if (!pos.AddProduct(promotionsObj.DataHelper.FieldValue("code").ToString(), freeProdQty, currentPriceListID, new Hashtable())) 
                    {
                        // When AddProduct fails the warning is shown and nothing else in the
                        // basket changes here.
                        MessageBox.Show("Error al agregar los productos de promoción al pedido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    // Finding the new line by product id and code can throw, for example when no
                    // line matches; the error is swallowed and the method still returns true, with
                    // the counter unchanged.
                    try
                    {
                        // Le aumentamos el promo_applied_qty a esta linea.
                        BasketLine line = (BasketLine)pos.Basket[pos.Basket.IndexOf(pos.Basket.SearchLine(null,
                                freeProductId.ToString(), null, promotionsObj.DataHelper.FieldValue("code").ToString(), null))];
                        // Counting these units as promotion-used matters because
                        // SearchProductsInBasket skips any line whose PromotionsAppliedQty has
                        // reached its quantity.
                        line.PromotionsAppliedQty += freeProdQty;
                    }
                    catch { }

                    // True once the product is added, whether or not the counter was raised.
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Appends to linesFounded the basket lines a promotion can still use: product-mode lines
        /// whose PromotionsAppliedQty is below their quantity. Entries already in the list stay. A
        /// positive categoryId matches every such line in that category; otherwise only the first
        /// such line with productId is added.
        /// </summary>
        private void SearchProductsInBasket(ref ArrayList linesFounded,
            int categoryId, int productId)
        {
            // Category search needs a product lookup per line, since a basket line gives only its
            // product id here.
            if (categoryId > 0) //Buscamos una coincidencia de categoría
            {
                Promotions promotionsObj = new Promotions();
                Hashtable filters = new Hashtable();
                promotionsObj.DataHelper = DataHelper;

                // Lines of other modes, or whose whole quantity is already used by promotions, are
                // skipped before any lookup runs.
                foreach (BasketLine productLine in pos.Basket)
                {
                    if (productLine.Mode == (int)BasketTypeID.Product && productLine.PromotionsAppliedQty < productLine.Quantity)
                    {
                        // The same filter table is reused, so it is cleared before each product id
                        // is added.
                        filters.Clear();
                        filters.Add("@product_id@", productLine.ProductID);

                        // A line is added only when its lookup succeeds, returns a row, and the
                        // category id text equals categoryId.
                        if (promotionsObj.SearchProductCode(filters))
                            if (promotionsObj.DataHelper.Next())
                                if (promotionsObj.DataHelper.FieldValue("category_id").ToString() == categoryId.ToString())
                                    linesFounded.Add(productLine);
                    }
                }
            }
            else //Buscamos una coincidencia de producto.
            {
                // A categoryId of 0 or less means a product search by productId.
                foreach (BasketLine productLine in pos.Basket)
                {
                    // A line with this product id that is fully used or not in product mode is
                    // skipped, and the search goes on to later lines with the same id.
                    if (productLine.ProductID == productId)
                    {
                        if (productLine.Mode == (int)BasketTypeID.Product && productLine.PromotionsAppliedQty < productLine.Quantity)
                        {
                            linesFounded.Add(productLine);
                            // Only the first usable line is added, so a product search yields at
                            // most one line.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
