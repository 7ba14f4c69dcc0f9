/*
 * Reads, inserts and updates customer prepayment lines through named SQL commands run by the
 * inherited DataHelper, whose result rows are read from DataHelper.DataTable. Failures inside each
 * method's try block are caught, dropped and reported only as a false return. SavePrePayment_lines
 * walks a PrePayment collection, builds one parameter table for each line not yet stored, and
 * passes it to InsertPrePayments. UpdateOlderPrePayments spends an amount across a customer's
 * earlier prepayment rows and writes back each reduced balance with updatePrePaymentLine.
 */
using System;
using System.Data;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Api.Utilities;

namespace Pritelor.Suite.Core.Operations
{
    public class PrePaymentOperation : BaseEntity
    {
        /// <summary>
        /// Used only by SavePrePayment_lines, which first points it at this object's DataHelper and
        /// then draws a sequence number from it.
        /// </summary>
        SqlHelper sqlHelper = new SqlHelper();
        public PrePaymentOperation()
        {
        }

        public bool SelectPrePayments(Hashtable prms)
        {
            // Templates load before the try, so an exception from LoadSqlTemplate reaches the
            // caller; only a failure of the command itself becomes false.
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPrePayments", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool ApplyPrePaymentToOrders(Hashtable prms)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("applyPrePaymentToOrders", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Spends amt against the customer's earlier prepayment rows in the order the query returns
        /// them, lowering each row's available_amt until amt reaches zero. For example, rows with
        /// 50 and 30 available and amt 60 end as 0 (amt becomes 10) and 20 (amt becomes 0).
        /// </summary>
        public bool UpdateOlderPrePayments(int customer_id, double amt, string updated, int userId)
        {
            DataTable dtUpdate = new DataTable();
            Hashtable htPremayment = new Hashtable();
            htPremayment.Add("@customer_id@", customer_id.ToString(), false);
            this.LoadSqlTemplate();
            try
            {
                //obtiene los prepagos anteriores..
                if (this.DataHelper.ExecuteCommand("selectOlderPrePayment", htPremayment))
                {
                    // Works on a copy, so editing rows leaves DataHelper.DataTable as it was
                    // loaded.
                    dtUpdate = this.DataHelper.DataTable.Copy();
                    foreach (DataRow drUpdate in dtUpdate.Rows)
                    {
                        // Once amt is zero, later rows are left unchanged; any amount left after
                        // the last row is dropped and the method still returns true.
                        if (amt != 0)
                        {
                            double availableAmount = Convert.ToDouble(drUpdate["available_amt"]);
                            // A row that is already exhausted skips the write-back check below as
                            // well.
                            if (availableAmount == 0) continue;
                            if (availableAmount < amt)
                            {
                                drUpdate["available_amt"] = "0";
                                amt -= availableAmount;
                            }
                            else if (availableAmount >= amt)
                            {
                                drUpdate["available_amt"] = (availableAmount - amt);
                                amt = 0;
                            }
                        }

                        // Setting available_amt above marks the row Modified, which is what
                        // selects it for the update.
                        if (drUpdate.RowState.Equals(DataRowState.Modified))
                        {
                            Hashtable htPrePayment = new Hashtable();
                            htPrePayment.Add("@available_amt@", drUpdate["available_amt"].ToString(), false);
                            htPrePayment.Add("@updated@", updated.ToString(), true);
                            htPrePayment.Add("@customer_id@", customer_id.ToString(), false);
                            htPrePayment.Add("@pre_payment_line_id@", drUpdate["pre_payment_line_id"].ToString(), false);
                            htPrePayment.Add("@updated_by@", userId.ToString(), false);
                            htPrePayment.Add("@store_id@", drUpdate["store_id"].ToString(), false);
                            if (!this.DataHelper.ExecuteCommand("updatePrePaymentLine", htPrePayment))
                            {
                                // Caught below, so the method returns false; updates already
                                // written for earlier rows are not undone here.
                                throw new Exception("No se actualizó el prepago No." + drUpdate["pre_payment_line_id"].ToString());
                            }
                        }
                    }
                }
                // Also reached when selectOlderPrePayment returns false, in which case nothing was
                // updated.
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs insertPrePaymentLineAll with a prepared parameter table; SavePrePayment_lines calls
        /// it once per new line.
        /// </summary>
        public bool InsertPrePayments(Hashtable prms)
        {
            this.LoadSqlTemplate();
            try
                {
                    return this.DataHelper.ExecuteCommand("insertPrePaymentLineAll", prms);
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    return false;
                }
        }
       
        /// <summary>
        /// Inserts each line of prePayment whose IsInDataBase is false, returning false at the
        /// first failed insert; lines inserted before that failure stay inserted.
        /// </summary>
        public bool SavePrePayment_lines(PrePayment prePayment, int userID, string date, int posID)
        {
            try
            {

                // One parameter table is reused and cleared at the start of each insert.
                Hashtable prms = new Hashtable();
                PrePaymentLine item = new PrePaymentLine();

                for (int i = 0; i < prePayment.Count; i++)
                {
                    item = (PrePaymentLine)prePayment[i];
               
                    // Null text fields get an empty or "0" default so every placeholder receives a
                    // value.
                    if (item.Account == null) item.Account = "";
                    if (item.AccountReference == null) item.AccountReference = "";
                    if (item.CardCompany.Equals(null))item.CardCompany = 0 ; // integer en bd
                    if (item.CardMM == null) item.CardMM = "0";
                    if (item.CardName == null) item.CardName = "";
                    if (item.CardNumber == null)item.CardNumber = "0";
                    if (item.CardType.Equals(null))item.CardType = 0; // integer en bd
                    if (item.CardYY == null) item.CardYY = "0";
                    if (item.CurrencyId.Equals(null)) item.CurrencyId = 0 ; // integer en bd
                    if (item.Reference == null) item.Reference = "";
                    if (item.Tip.Equals(null)) item.Tip = 0;
                    

                    if (!item.IsInDataBase)
                    {

                        //getting pre payment local code
                        sqlHelper.DataHelper = DataHelper;
                        // sqlHelper has just been given this object's DataHelper. The local code
                        // joins posID, SecondsFrom(2000) divided by 60, and the sequence value
                        // with hyphens; for example, posID 3, 600000 and sequence 57 give
                        // "3-10000-57".
                        int minutesInt = Convert.ToInt32((Basic.SecondsFrom(2000) / 60).ToString());
                        int sequenceId = sqlHelper.NextValue("sq_pre_payment_lines");
                        string localCode = posID.ToString() + "-" + minutesInt.ToString() + "-" + sequenceId.ToString();

                        prms.Clear();
                        prms.Add("@updated@", date, true);
                        prms.Add("@created@", date, true);
                        prms.Add("@updated_by@", userID.ToString(), false);
                        prms.Add("@created_by@", userID.ToString(), false);
                        prms.Add("@activated@", "1", true);

                        // The same sequence value becomes both the line id and the last part of
                        // the local code.
                        prms.Add("@pre_payment_line_id@", sequenceId, false);
                        prms.Add("@payment_type_id@", item.PaymentType.Id.ToString(), false);
                        prms.Add("@accountreference@", item.AccountReference, true);
                        prms.Add("@account@", item.Account, true);
                        prms.Add("@reference@", item.Reference, true);
                        prms.Add("@currency_id@", item.CurrencyId.ToString(), false);
                        prms.Add("@payments_quantity@", item.PaymentsQuantity.ToString(), false);
                        prms.Add("@payment_term_id@", item.PaymentTermId.ToString(), false);
                        prms.Add("@card_number@", item.CardNumber, true);
                        prms.Add("@card_name@", item.CardName, true);
                        prms.Add("@card_mm@", item.CardMM, false);
                        prms.Add("@card_yy@", item.CardYY, false);
                        prms.Add("@card_type_id@", item.CardType.ToString(), false);
                        prms.Add("@card_company_id@", item.CardCompany.ToString(), false);
                        prms.Add("@grand_total@", item.Amount.ToString(), false);
                        prms.Add("@customer_id@", item.CustomerId.ToString(), false);
                        prms.Add("@deleted@", "0", true);
                        prms.Add("@local_code@", localCode, true);
                        prms.Add("@tip_amount@", item.Tip.ToString(), false);
                        prms.Add("@exchange_rate@", item.PaymentType.ExchangeRate.ToString(), false);
                        prms.Add("@status@", "1",false );
                        // A new line starts with its whole amount available;
                        // UpdateOlderPrePayments later lowers it.
                        prms.Add("@available_amt@", item.Amount.ToString(), false);
                        prms.Add("@store_id@", item.StoreId.ToString(), false);

                        if (!InsertPrePayments(prms))
                            return false;

                    }

                }

                return true;

            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// The customer id is passed here as an int, while the other methods in this class pass ids
        /// as strings.
        /// </summary>
        public bool selectActivePrePaymentsByCustomer(int customerID)
        {
            this.LoadSqlTemplate();
            try
            {
                Hashtable prms = new Hashtable();
                prms.Add("@customer_id@", customerID, false);
                return this.DataHelper.ExecuteCommand("selectActivePrePaymentsByCustomer", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

    }
}
