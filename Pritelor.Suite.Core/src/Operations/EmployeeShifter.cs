/*
 * Closes a point-of-sale shift by reading the sales figures for the period since the last closing
 * and writing a set of closing records in one database transaction. ShiftEmployee first works out
 * the time window and runs a chain of queries through Closing, each of which leaves its result in
 * the shared DataHelper. It then begins a transaction and inserts a denomination row, the closing
 * header, one line per product, one row per payment, one row per total-payments row and an
 * employee shift row, and commits at the end. Every step whose DataHelper reports an exception
 * throws, and the single catch rolls back and returns false. LoadClosingState fills the closing
 * and denomination IDs, the flag and the user from a stored command.
 */
using System;
using System.Data;
using System.Diagnostics;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Security;
using Pritelor.Suite.Core.General;
using Pritelor.Api.Utilities;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Closing and Denomination share this entity's DataHelper inside ShiftEmployee, so their
	/// queries and inserts all run in the same transaction.
	/// </summary>
	public class EmployeeShifter : Core.BaseEntity
	{
		private ClosingOperation closing;
		private Denomination denomination;
		private Session appSession;
        private bool showTotals = false;
        private int userId = 0;
        private bool hasDenomintation = true;

		/// <summary>
		/// The getter and setter never hand back null: a missing closing is replaced by a new one
		/// whose ID is 0.
		/// </summary>
		public ClosingOperation Closing
		{
			get
			{
				if(this.closing==null)
				{
					this.closing = new ClosingOperation();
					this.closing.ID = 0;
				}
				return this.closing;
			}
			set
			{
				if (value==null)
				{
					value = new ClosingOperation();
					value.ID = 0;
				}
				this.closing = value;
			}
		}
		/// <summary>
		/// Created lazily with ID 0 on first read, so ShiftEmployee can assign its DataHelper
		/// without a null check.
		/// </summary>
		public Denomination Denomination
		{
			get
			{
				if(this.denomination==null)
				{
					this.denomination = new Denomination();
					this.denomination.ID = 0;
				}
				return this.denomination;
			}
			set
			{
				if (value==null)
				{
					this.denomination = new Denomination();
					this.denomination.ID = 0;
				}
				this.denomination = value;
			}
		}

        public int UserId
        {
            get
            {
                return userId;
            }
            set
            {
                userId = value;
            }
        }
		public Session AppSession
		{
			get
			{
				return this.appSession;
			}
			set
			{
				this.appSession = value;
			}
		}

        /// <summary>
        /// When true, ShiftEmployee runs the extra tax, advance-payment and commission queries and
        /// writes those amounts into the closing header.
        /// </summary>
        public bool ShowTotals
        {
            get { return showTotals; }
            set { showTotals = value; }
        }
        /// <summary>
        /// Starts true and changes only when LoadClosingState reads a row.
        /// </summary>
        public bool HasDenomination
        {
            get
            {
                return hasDenomintation;
            }
        }
		/// <summary>
		/// These tables are filled only when showTotals is true, and only their first row, column
		/// 3, is read when the header is saved.
		/// </summary>
		DataTable subtotalTable = new DataTable();
        DataTable totalTaxedTable = new DataTable();
        DataTable unTaxedDTable = new DataTable();
        DataTable taxAmtTable = new DataTable();

        DataTable totalComisionTable = new DataTable();
        DataTable totalAdvancePaymentTable = new DataTable();
		

		public EmployeeShifter()
		{
		   
		}

        /// <summary>
        /// Returns true only after every insert has succeeded and the transaction is committed; any
        /// failure rolls back and returns false, with the error written only to debug output.
        /// </summary>
        public Boolean ShiftEmployee()
        {
            DataTable dtPayments, dtProducts, dtTotalPayments, dtTotals, dtAdvanced, dtAdvPay;
            float totalPay = 0;
            float totalAdvPay = 0;
            try
            {
                string posID = this.AppSession.EnvVariables["posID"].ToString();
                this.Closing.DataHelper = this.DataHelper;
                this.Denomination.DataHelper = this.DataHelper;
                // Both ends of the window come from the database clock, so dateTo matches the
                // timestamps the database itself writes.
                DateTime dateTo = Convert.ToDateTime(this.DataHelper.QueryScalar("select localtimestamp"));
                this.DataHelper.Query("SELECT max(date_to) from closings");
                DateTime dateFrom;
                // The window starts at the end of the last closing; with no closing it starts at
                // the earliest order, and with no orders at all it starts one day before dateTo.
                if (this.DataHelper.DataTable.Rows.Count > 0 && this.DataHelper.DataTable.Rows[0].ItemArray[0] != DBNull.Value)
                    dateFrom = Convert.ToDateTime(this.DataHelper.DataTable.Rows[0].ItemArray[0].ToString());
                else
                {
                    this.DataHelper.Query("SELECT min(created) from orders");
                    if (this.DataHelper.DataTable.Rows.Count > 0 && this.DataHelper.DataTable.Rows[0].ItemArray[0] != DBNull.Value)
                        dateFrom = Convert.ToDateTime(this.DataHelper.DataTable.Rows[0].ItemArray[0].ToString());
                    else
                    {
                        dateFrom = dateTo;  
                        dateFrom = dateFrom.AddDays(-1);
                    }
                }

                Hashtable parms = new Hashtable();
                parms.Add("@pos_id@", this.AppSession.EnvVariables["posID"].ToString(), "False");
                parms.Add("@ordered_dateFrom@", dateFrom.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                parms.Add("@ordered_dateTo@", dateTo.ToString("yyyy/MM/dd HH:mm:ss"), "True");

                //Get first closing_date and last closing date
                this.Closing.GetFirstLast(parms);
                // DataHelper does not throw on failure; it stores an exception whose Message is
                // "No Exception" when all went well, so every call is followed by this check and a
                // throw into the outer catch.
                if (this.DataHelper.exception.Message != "No Exception")
                    throw new Exception("GetFirstLast " + this.DataHelper.exception.ToString());

                string firstOrderID = "0";
                string lastOrderID = "0";
                // With no result row, both order IDs stay "0" and are saved that way in the
                // header.
                if (this.DataHelper.Next())
                {
                    firstOrderID = this.DataHelper.FieldValue("First").ToString();
                    lastOrderID = this.DataHelper.FieldValue("Last").ToString();
                }

                //Get Total Transactions
                this.Closing.GetTransactions(parms);
                if (this.DataHelper.exception.Message != "No Exception")
                    throw new Exception("GetTransactions " + this.DataHelper.exception.ToString());
                String totalTransactions;

                if (this.DataHelper.Next())
                {
                    totalTransactions = this.DataHelper.FieldValue("Transactions").ToString();
                }

                //Get totalPayments by paymentType and currency
                parms.Add("@user_id@", this.appSession.UserId, "False");
                this.Closing.GetPayments(parms);
                if (this.DataHelper.exception.Message != "No Exception")
                    throw new Exception("GetPayments " + this.DataHelper.exception.ToString());
                dtPayments = this.DataHelper.DataTable;
                //for mulitple currency sales
                for (int i = 0; i < dtPayments.Rows.Count; i++)
                {
                    // Column 3 (the registered amount) is zeroed for rows with payment type 1 or
                    // currency 2 before the rows are saved as closing payments.
                    if (dtPayments.Rows[i]["payment_type_id"].ToString() == "1")
                        dtPayments.Rows[i][3] = 0;
					if (dtPayments.Rows[i]["currency_id"].ToString() == "2")
						dtPayments.Rows[i][3] = 0;
                }
                //End

                //Get Products
                this.Closing.GetProducts(parms);
                if (this.DataHelper.exception.Message != "No Exception")
                    throw new Exception("GetProducts " + this.DataHelper.exception.ToString());
                dtProducts = this.DataHelper.DataTable;

                //Get totalPayments by currency to show on screen
                this.Closing.GetTotalPayments(parms);
                if (this.DataHelper.exception.Message != "No Exception")
                    throw new Exception("GetTotalPayments " + this.DataHelper.exception.ToString());
                dtTotalPayments = this.DataHelper.DataTable;
                double total = 0;
                double ttotal = 0;
                double propinas = 0;
                // Sums each currency row into a footer row; for rows totalling 100 and 50, tips 10
                // and 5 and exchanged totals 110 and 55, the row is "Total", 150, "0.0", "15",
                // "165".
                for (int i = 0; i < dtTotalPayments.Rows.Count; i++)
                {
                    propinas += Convert.ToDouble(dtTotalPayments.Rows[i]["propinas"]);
                    total +=  Convert.ToDouble(dtTotalPayments.Rows[i]["total"]);
                    ttotal += Convert.ToDouble(dtTotalPayments.Rows[i]["ttotal"]);
                }
                // totalValues fills indexes 0 to 4, so the query result needs at least five
                // columns.
                object[] totalValues = new object[dtTotalPayments.Columns.Count];
                totalValues[0] = "Total";
                totalValues[1] = total;
                totalValues[2] = "0.0";
                totalValues[3] = propinas.ToString();
                totalValues[4] = ttotal.ToString();
                               
                // The footer is appended only when there are currency rows, so an empty result
                // stays empty and nothing is written for it later.
                if (dtTotalPayments.Rows.Count > 0)
                    dtTotalPayments.Rows.Add(totalValues);
        
                if (this.showTotals)
                {
                    //Get totalSubtotal of taxed products for the period
                    this.Closing.GetSubtotalTaxedProducts(parms);
                    if (this.DataHelper.exception.Message != "No Exception")
                        throw new Exception("SubtotalTaxedProducts " + this.DataHelper.exception.ToString());
                    // Copy detaches each result from DataHelper.DataTable, which the next query
                    // through the same helper fills again.
                    this.subtotalTable = this.DataHelper.DataTable.Copy();

                    //Get total untaxed Products for the period
                    this.Closing.GetTotalUnTaxedProducts(parms);
                    if (this.DataHelper.exception.Message != "No Exception")
                        throw new Exception("TotalUnTaxedProducts " + this.DataHelper.exception.ToString());
                    this.unTaxedDTable = this.DataHelper.DataTable.Copy();

                    //Get total taxed products for the period
                    this.Closing.GetTotalTaxedProducts(parms);
                    if (this.DataHelper.exception.Message != "No Exception")
                        throw new Exception("TotalTaxedProducts " + this.DataHelper.exception.ToString());
                    this.totalTaxedTable = this.DataHelper.DataTable;

                    //Get total Taxes for the period
                    this.Closing.GetTaxAmountProducts(parms);
                    if (this.DataHelper.exception.Message != "No Exception")
                        throw new Exception("TotalTaxes " + this.DataHelper.exception.ToString());
                    this.taxAmtTable = this.DataHelper.DataTable.Copy();

                    //Get total (amount) advance payments for orders
                    this.Closing.GetTotalOrdersAdvancePayments(parms);
                    if (this.DataHelper.exception.Message != "No Exception")
                        throw new Exception("TotalOrdersAdvancePayments " + this.DataHelper.exception.ToString());
                    dtAdvPay = this.DataHelper.DataTable.Copy();
                    // Only the last row's column 3 survives the loop: an empty value gives 0, and
                    // with no rows totalPay stays 0.
                    foreach (DataRow dr in dtAdvPay.Rows)
                    {
                        if (dr[3].ToString() != "")
                            totalPay = Convert.ToSingle(dr[3].ToString());
                        else
                            totalPay = 0;
                    }

                    //Get total (amount) advance payments
                    this.Closing.GetTotalAdvancePayments(parms);
                    if (this.DataHelper.exception.Message != "No Exception")
                        throw new Exception("TotalAdvancePayments " + this.DataHelper.exception.ToString());
                    dtAdvanced = this.DataHelper.DataTable.Copy();
                    // Same as above: totalAdvPay ends as the last row's column 3, or 0.
                    foreach (DataRow dr in dtAdvanced.Rows)
                    {
                        if (dr[3].ToString() != "")
                            totalAdvPay = Convert.ToSingle(dr[3].ToString());
                        else
                            totalAdvPay = 0;
                    }

                    //Get total amount quantity for the period none serializing
                    this.Closing.GetTotalProducts(parms);
                    if (this.DataHelper.exception.Message != "No Exception")
                        throw new Exception("TotalProducts " + this.DataHelper.exception.ToString());
                    dtTotals = this.DataHelper.DataTable.Copy();

                    //Get total amount Comisions for the period none serializing
                    this.Closing.GetTotalComisions(parms);
                    if (this.DataHelper.exception.Message != "No Exception")
                        throw new Exception("TotalProducts " + this.DataHelper.exception.ToString());
                    this.totalComisionTable = this.DataHelper.DataTable.Copy();
                }
                else
                {
                    //Get total amount quantity for the period
                    this.Closing.GetTotalProducts(parms);
                    if (this.DataHelper.exception.Message != "No Exception")
                        throw new Exception("TotalProducts " + this.DataHelper.exception.ToString());
                    dtTotals = this.DataHelper.DataTable;
                }


                //Comparar existencia de efectivo
				decimal cashDifference = 0;
                decimal cashTotal = 0;
                // A fresh parameter table with different key names is built for the cash query, so
                // the keys added above do not reach it.
                parms = new Hashtable();
                parms.Add("@pos_id@", posID, "False");
                // Seconds are widened to whole minutes; a window from 10:15:42 to 18:03:07 is
                // queried as 10:15:00 to 18:03:59.
                parms.Add("@dateFrom@", dateFrom.ToString("yyyy/MM/dd HH:mm:00"), "True");
                parms.Add("@dateTo@", dateTo.ToString("yyyy/MM/dd HH:mm:59"), "True");
                cashTotal = this.Closing.GetTotalCash(parms);
                try
                {
                    // Writes the cash total into column 2 of the last row, which is the "Total"
                    // footer when one was added; with no rows the index is -1 and the exception is
                    // swallowed, leaving nothing written.
                    dtTotalPayments.Rows[dtTotalPayments.Rows.Count-1][2] = cashTotal;
                }
                catch
                {
                }
				// The non-short-circuit & of the two counts is true only when both dtTotals and
				// dtPayments have at least one row.
				if (Convert.ToBoolean(dtTotals.Rows.Count) & Convert.ToBoolean(dtPayments.Rows.Count))
                {
   					// cashDifference is the absolute gap between the counted line total and cash on hand, for
   					// example |150.00 - 140.00| = 10.00; it is not used after this point.
   					cashDifference = Math.Abs(Convert.ToDecimal(dtTotals.Rows[0].ItemArray[3].ToString()) - cashTotal);
					
					// When both have rows, cash on hand also replaces the registered amount of the
					// first currency row and the first payment row.
					try
					{
                        dtTotalPayments.Rows[0][2] = cashTotal.ToString();
                        dtPayments.Rows[0][3] = cashTotal.ToString();
					}
					catch {}
					
                }

                parms = new Hashtable();

                // The quotient is turned into an int through its string form and becomes the
                // middle part of local_code_.
                int days = Convert.ToInt32((Basic.SecondsFrom(2000)/3600).ToString());
                // Everything from here to Commit runs in one transaction; the reads above run
                // before it starts.
                this.DataHelper.Begin();
                //Denomination
                string id_ = DataHelper.QueryScalar("select nextval('sq_closings')").ToString();
                DateTime now = Convert.ToDateTime(DataHelper.QueryScalar("select localtimestamp"));
                string now_ = now.ToString("yyyy/MM/dd HH:mm:ss");

                string local_code_ = "";
                // For posID "3", days 12 and id_ "45", local_code_ is "3-12-45".
                local_code_ = posID+"-"+days +"-" + id_;

                //If secuence number denomination not created then create it now
                try
                {
                    // If the sequence read or conversion throws, the denomination keeps its
                    // earlier ID, which is 0 for a new one or the value set by LoadClosingState.
                    Denomination.ID = Convert.ToInt32(DataHelper.QueryScalar("select nextval('sq_cash_denominations')"));
                }
                catch { }

                // The denomination row carries empty names and zero amounts; its
                // cash_denomination_id and denomination_id both use the same ID.
                Hashtable denPars = new Hashtable();
                denPars.Add("@cash_denomination_id@", this.Denomination.ID, "False");
                denPars.Add("@denomination_id@", this.Denomination.ID, "False");
                denPars.Add("@code@", "", "True");
                denPars.Add("@name@", "", "True");
                denPars.Add("@description@", "", "True");
                denPars.Add("@type@", 0, "False");
                denPars.Add("@activated@", 0, "True");
                denPars.Add("@updated_by@", this.AppSession.UserId, "False");
                denPars.Add("@created_by@", this.AppSession.UserId, "False");
                denPars.Add("@updated@", now_, "True");
                denPars.Add("@created@", now_, "True");
                denPars.Add("@deleted@", "0", "True");
                denPars.Add("@amount_on_cash@", "0", "False");
                denPars.Add("@amount_on_account@", "0", "False");
                denPars.Add("@usr_id@", this.AppSession.UserId, "False");
                denPars.Add("@pos_id@", posID, "False");
                denPars.Add("@local_code@", local_code_, "True");
                // The sync date is a fixed value one year past DateTime.MinValue, and every insert
                // below uses the same one.
                denPars.Add("@sync_date@", DateTime.MinValue.AddYears(1).ToString("yyyy/MM/dd HH:mm:ss"), "True");
                this.Denomination.SaveDenom(denPars);
                if (DataHelper.exception.Message != "No Exception")
                    throw new Exception("Denomination " + DataHelper.exception.ToString());

                //ClosingHeader
                string updated_by = this.AppSession.UserId;
                string activated = "1";
                string name = "1";
                string description = "1";
                string key_words = "1";
                string type = "1";
                string remark = "1";
                string status = "1";
                string deleted = "1";
                parms.Add("@local_code@", local_code_, "True");
                parms.Add("@updated@", now_, "True");
                parms.Add("@created@", now_, "True");
                parms.Add("@updated_by@", updated_by, "False");
                parms.Add("@created_by@", updated_by, "False");
                parms.Add("@activated@", activated, "True");
                parms.Add("@name@", name, "True");
                parms.Add("@description@", description, "True");
                parms.Add("@key_words@", key_words, "True");
                parms.Add("@type@", type, "False");
                parms.Add("@remark@", remark, "True");
                parms.Add("@status@", status, "False");
                parms.Add("@closing_id@", id_, "False");
                parms.Add("@deleted@", deleted, "True");
                parms.Add("@date_from@", dateFrom.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                parms.Add("@date_to@", dateTo.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                parms.Add("@coments@", "", "True");

                // Takes column 4 of the last row, which is the exchanged total of the "Total"
                // footer when rows exist.
                parms.Add("@total_payment@", dtTotalPayments.Rows.Count > 0 ? dtTotalPayments.Rows[dtTotalPayments.Rows.Count-1][4].ToString() : "0", "False");
                parms.Add("@total_registered@","0", "False");
                // dtTotals must have a row here; with none, the index throws and the whole closing
                // rolls back.
                parms.Add("@total_qty@", dtTotals.Rows[0][2].ToString(), "False");
                parms.Add("@total_line@", dtTotals.Rows[0][3].ToString(), "False");
                // Each tax table's first row must exist when showTotals is true, for the same
                // reason.
                if (this.showTotals)
                {
                    parms.Add("@taxed_subtotal@", subtotalTable.Rows[0][3].ToString(), "False");
                    parms.Add("@taxed_total@", totalTaxedTable.Rows[0][3].ToString(), "False");
                    parms.Add("@untaxed_total@", unTaxedDTable.Rows[0][3].ToString(), "False");
                    parms.Add("@total_tax@", taxAmtTable.Rows[0][3].ToString(), "False");
                    parms.Add("@total_comision_amt@", totalComisionTable.Rows[0][3].ToString(), "False");
                }
                parms.Add("@pos_id@", posID, "False");
                parms.Add("@first_order_id@", firstOrderID, "False");
                parms.Add("@last_order_id@", lastOrderID, "False");
                parms.Add("@denomination_id@", Denomination.ID, "False");
                parms.Add("@authorized_by@", updated_by, "False");
                parms.Add("@sync_date@", DateTime.MinValue.AddYears(1).ToString("yyyy/MM/dd HH:mm:ss"), "True");

                //Calculate Advanced Payment
                parms.Add("@total_advance_payment@", totalAdvPay, "False");
                // With pay 500 and advance 120, total_to_pay is 380; both stay 0 when showTotals
                // is false.
                parms.Add("@total_to_pay@", (totalPay-totalAdvPay), "False");
                //End
                //Deactivate previous Denom.
                this.Closing.SetDenominationInactive(parms);
                if (DataHelper.exception.Message != "No Exception")
                    throw new Exception(DataHelper.exception.ToString());
                this.Closing.SaveClosingHeader(parms);
                if (DataHelper.exception.Message != "No Exception")
                    throw new Exception("ClosingHeader " + DataHelper.exception.ToString());
                
                //ClosingProducts
                for (int i = 0; i < dtProducts.Rows.Count; i++)
                {
                    string id_cp = DataHelper.QueryScalar("select nextval('sq_closing_lines')").ToString();
                    parms.Clear();
                    parms.Add("@updated@", now_, "True");
                    parms.Add("@created@", now_, "True");
                    parms.Add("@updated_by@", updated_by, "False");
                    parms.Add("@created_by@", updated_by, "False");
                    parms.Add("@activated@", activated, "True");
                    //product name is limited to 60 characters
                    if (dtProducts.Rows[i][1].ToString().Length > 60)
                        parms.Add("@name@", dtProducts.Rows[i][1].ToString().Substring(0, 60), "True");
                    else
                        parms.Add("@name@", dtProducts.Rows[i][1].ToString(), "True");
                    parms.Add("@product_id@", dtProducts.Rows[i][0].ToString(), "False");
                    parms.Add("@description@", description, "True");
                    parms.Add("@key_words@", key_words, "True");
                    parms.Add("@type@", type, "False");
                    parms.Add("@remark@", remark, "True");
                    parms.Add("@status@", status, "False");
                    parms.Add("@closing_id@", id_, "False");
                    parms.Add("@closing_line_id@", id_cp, "False");
                    parms.Add("@deleted@", deleted, "True");
                    parms.Add("@pos_id@", posID, "False");
                    parms.Add("@quantity@", dtProducts.Rows[i][2].ToString(), "False");
                    parms.Add("@subtotal@", "0", "False");
                    parms.Add("@grand_total@", dtProducts.Rows[i][3].ToString(), "False");
                    parms.Add("@discount_amt@", "0", "False");
                    parms.Add("@charge_amt@", "0", "False");
                    parms.Add("@denomination_id@", Denomination.ID, "False");
                    parms.Add("@sync_date@", DateTime.MinValue.AddYears(1).ToString("yyyy/MM/dd HH:mm:ss"), "True");
                    parms.Add("@local_code@", local_code_, "True");

                    this.Closing.DataHelper = this.DataHelper;
                    this.Closing.SaveClosingProducts(parms);
					if (DataHelper.exception.Message != "No Exception")
					    throw new Exception(DataHelper.exception.ToString());
                }
                //ClosingPayment
                for (int i = 0; i < dtPayments.Rows.Count; i++)
                {
                    string id_cpay = DataHelper.QueryScalar("select nextval('sq_closing_payments')").ToString();
                    parms.Clear();
                    parms.Add("@updated@", now_, "True");
                    parms.Add("@created@", now_, "True");
                    parms.Add("@updated_by@", updated_by, "False");
                    parms.Add("@created_by@", updated_by, "False");
                    parms.Add("@activated@", activated, "True");
                    parms.Add("@name@", dtPayments.Rows[i][1].ToString(), "True");
                    parms.Add("@description@", description, "True");
                    parms.Add("@key_words@", key_words, "True");
                    parms.Add("@type@", type, "False");
                    parms.Add("@remark@", remark, "True");
                    parms.Add("@status@", status, "False");
                    parms.Add("@pos_id@", posID, "False");
                    parms.Add("@closing_id@", id_, "False");
                    parms.Add("@closing_payment_id@", id_cpay, "False");
                    parms.Add("@deleted@", deleted, "True");

                    parms.Add("@payment_type_id@", dtPayments.Rows[i][0].ToString(), "False");
                    parms.Add("@payment_amt@", dtPayments.Rows[i][2].ToString(), "True");
                    parms.Add("@payment_reg_amt@", dtPayments.Rows[i][3].ToString(), "True");
                    parms.Add("@denomination_id@", Denomination.ID, "False");
                    parms.Add("@sync_date@", DateTime.MinValue.AddYears(1).ToString("yyyy/MM/dd HH:mm:ss"), "True");
                    parms.Add("@local_code@", local_code_, "True");
                    this.Closing.DataHelper = this.DataHelper;
                    this.Closing.SaveClosingPayments(parms);
                    if (DataHelper.exception.Message != "No Exception")
                        throw new Exception("ClosingPayments " + DataHelper.exception.ToString());
                }

                //Now clossingPaytotal
                for (int i = 0; i < dtTotalPayments.Rows.Count; i++)
                {
                    parms.Clear();
                    parms.Add("@updated@", now_, "True");
                    parms.Add("@closing_id@", id_, "False");
                    parms.Add("@currency_name@", dtTotalPayments.Rows[i][0].ToString(), "True");
                    parms.Add("@total_line@", dtTotalPayments.Rows[i][1].ToString(), "False");
                    parms.Add("@registered_amt@", dtTotalPayments.Rows[i][2].ToString(), "False");
                    parms.Add("@tip@", dtTotalPayments.Rows[i][3].ToString(), "False");
                    parms.Add("@total_exchanged@", dtTotalPayments.Rows[i][4].ToString(), "False");
                    parms.Add("@denomination_id@", Denomination.ID, "False");
                    parms.Add("@sync_date@", DateTime.MinValue.AddYears(1).ToString("yyyy/MM/dd HH:mm:ss"), "True");
                    parms.Add("@local_code@", local_code_, "True");
                    this.Closing.DataHelper = this.DataHelper;
                    this.Closing.SaveClosingPaymentsTotal(parms);
                    if (DataHelper.exception.Message != "No Exception")
                        throw new Exception("ClosingPayTotal " + DataHelper.exception.ToString());
                }
			  //Saving Employees Shift
                this.LoadSqlTemplate();
                Hashtable pars = new Hashtable();
                // Unlike the inserts above, timestamps and the new ID are given as SQL expression
                // text instead of values computed here.
                pars.Add("@updated@", "now()", "False");
                pars.Add("@created@", "now()", "False");
                pars.Add("@created_by@", AppSession.UserId, "False");
                pars.Add("@updated_by@", AppSession.UserId, "False");
                pars.Add("@usr_id@", AppSession.UserId, "False");
                pars.Add("@active@", "1", "True");
                pars.Add("@deleted@", "0", "True");
                pars.Add("@employee_shift_id@", "(select nextval('sq_employee_shift'))", "False");

                    this.DataHelper.ExecuteCommand("AddEployeeShift", pars);
                    if (this.DataHelper.exception.Message != "No Exception")
                    {
                        Debug.WriteLine("Error guardar Employee shift " + this.DataHelper.exception.ToString());
                        throw new Exception("ClosingPayTotal " + this.DataHelper.exception.ToString());
                    }
				//end shift
				this.DataHelper.Commit();
                return true;
            }
            catch (Exception exception)
            {
                Debug.WriteLine(exception.ToString());
                DataHelper.Rollback();
                return false;
            }
        }

        /// <summary>
        /// Each returned row overwrites the fields, so the last row wins; with no rows, nothing
        /// changes and HasDenomination stays true.
        /// </summary>
        public void LoadClosingState()
        {
            LoadSqlTemplate();
            Hashtable parms = new Hashtable();
            this.DataHelper.ExecuteCommand(
               "LoadFromUser", parms);

            foreach (DataRow registro in this.DataHelper.DataTable.Rows)
            {

                // Columns map as 0 closing ID, 1 denomination ID, 2 flag for HasDenomination, 3
                // closing code and 4 user ID.
                this.Closing.ID = Convert.ToInt32(registro.ItemArray[0].ToString());
                this.Denomination.ID = Convert.ToInt32(registro.ItemArray[1].ToString());
                this.hasDenomintation = Convert.ToBoolean(registro.ItemArray[2]);
                this.Closing.Code = Convert.ToString(registro.ItemArray[3]);
                this.UserId = Convert.ToInt32(registro.ItemArray[4]);
            }
        }
	}
}
