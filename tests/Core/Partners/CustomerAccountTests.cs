using System;
using System.Data;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Partners
{
    public class CustomerAccountTests
    {
        /// <summary>
        /// A partner with its customer and account as the home-delivery capture of the business
        /// partners' screen makes them, with the credit limit and balance given; the customer's id.
        /// </summary>
        internal static string NewCustomer(PartnersDb db, string name, string phone, decimal creditLimit, decimal balance)
        {
            string bpartnerId = db.Next("sq_business_partners");
            db.Run("INSERT INTO business_partners (bpartner_id, code, name, legal_code, phones, activated, deleted) VALUES ("
                + bpartnerId + ", '" + name + "', '" + name + "', 'XAXX010101000', '" + phone + "', 1, 0)");
            Hashtable customer = new Hashtable();
            string customerId = db.Next("sq_customers");
            customer.Add("@bpartner_id@", bpartnerId, "False");
            customer.Add("@customer_id@", customerId, "False");
            customer.Add("@activated@", "1", "True");
            customer.Add("@name@", name, "True");
            customer.Add("@code@", phone, "True");
            customer.Add("@type@", "3", "True");
            customer.Add("@status@", "-1", "True");
            customer.Add("@delivery_type@", "-1", "True");
            customer.Add("@sales_rep_id@", "-1", "True");
            customer.Add("@zone_id@", "-1", "True");
            customer.Add("@business_type@", "-1", "True");
            customer.Add("@business_line@", "-1", "True");
            customer.Add("@seller_id@", "-1", "True");
            CustomerOperation operation = new CustomerOperation();
            operation.DataHelper = db.Helper;
            Assert.True(operation.InsertCustomer(customer), db.Helper.exception.Message);

            Hashtable account = new Hashtable();
            account.Add("@code@", phone, "True");
            account.Add("@customer_account_id@", db.Next("sq_customer_accounts"), "false");
            account.Add("@customer_id@", customerId, "false");
            account.Add("@name@", name, "True");
            account.Add("@status@", "-1", "True");
            account.Add("@type@", "-1", "True");
            account.Add("@credit_limit@", creditLimit.ToString(), "True");
            account.Add("@extra_credit@", "0", "True");
            account.Add("@available_credit@", (creditLimit - balance).ToString(), "True");
            account.Add("@balance@", balance.ToString(), "True");
            account.Add("@credit_days@", "30", "True");
            account.Add("@expiration_days@", "0", "True");
            account.Add("@early_payment_days@", "0", "True");
            account.Add("@early_payment_disccount@", "0", "True");
            account.Add("@activated@", "1", "True");
            account.Add("@updated_by@", "1", "True");
            account.Add("@created_by@", "1", "True");
            account.Add("@bank_account_id@", "-1", "True");
            account.Add("@bank_reference@", "", "True");
            account.Add("@payment_rule_type_id@", "0", "True");
            account.Add("@counter_price_list_id@", "1", "True");
            account.Add("@order_price_list_id@", "1", "True");
            account.Add("@counter_discount_amt@", "0", "True");
            account.Add("@order_discount_amt@", "0", "True");
            account.Add("@expirated_credit@", "0", "True");
            account.Add("@exclusive_payment@", "0", "True");
            account.Add("@credit_balance@", "0", "True");
            Assert.True(operation.InsertCustomerAccount(account), db.Helper.exception.Message);
            return customerId;
        }

        /// <summary>The account's balances as the payments' screen reads them.</summary>
        private static DataRow Information(PartnersDb db, CustomerOperation operation, string customerId)
        {
            Hashtable values = new Hashtable();
            values.Add("@customer_id@", customerId, "False");
            Assert.True(operation.GetCustomerInformation(values), db.Helper.exception.Message);
            Assert.True(db.Helper.Next());
            return db.Helper.DataTable.Rows[0];
        }

        [Fact]
        public void PaymentLowersTheBalanceKeepsTheRestInFavourAndTheCreditInFavourPaysLater()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string customerId = NewCustomer(db, PartnersDb.Code("CLIENTE"), "3311111111", 1000, 900);
                    CustomerOperation operation = new CustomerOperation();
                    operation.DataHelper = db.Helper;

                    // A payment of 1000 of which 800 is applied to the customer's invoices.
                    Hashtable payment = new Hashtable();
                    payment.Add("@payment@", 800m, "False");
                    payment.Add("@credit_balance@", 200m, "False");
                    payment.Add("@customer_id@", customerId, "False");
                    Assert.True(operation.AddPayment(payment), db.Helper.exception.Message);
                    Assert.True(operation.AddCreditBalance(payment), db.Helper.exception.Message);
                    Assert.True(operation.UpdateAvailableLimit(payment));
                    DataRow account = Information(db, operation, customerId);
                    Assert.Equal(100m, Convert.ToDecimal(account["balance"]));
                    Assert.Equal(200m, Convert.ToDecimal(account["credit_balance"]));
                    Assert.Equal(900m, Convert.ToDecimal(account["available_credit"]));

                    // A later payment of 100 made with the credit in favour.
                    Hashtable withCredit = new Hashtable();
                    withCredit.Add("@payment@", 100m, "False");
                    withCredit.Add("@credit_balance@", 100m, "False");
                    withCredit.Add("@customer_id@", customerId, "False");
                    Assert.True(operation.SubsCreditBalance(withCredit), db.Helper.exception.Message);
                    account = Information(db, operation, customerId);
                    Assert.Equal(0m, Convert.ToDecimal(account["balance"]));
                    Assert.Equal(100m, Convert.ToDecimal(account["credit_balance"]));
                }
            });
        }

        [Fact]
        public void ChargeOverTheCreditLimitLeavesNoNegativeAvailableCreditUntilTheLimitIsRaised()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string customerId = NewCustomer(db, PartnersDb.Code("CLIENTE"), "3322222222", 1000, 300);
                    CustomerOperation operation = new CustomerOperation();
                    operation.DataHelper = db.Helper;

                    // The credit authorisation charges the sale order's grand total.
                    Hashtable charge = new Hashtable();
                    charge.Add("@customer_id@", Convert.ToInt32(customerId), "False");
                    charge.Add("@charge@", 1200.5, "Fase");
                    Assert.True(operation.AddCharge(charge), db.Helper.exception.Message);
                    Hashtable customer = new Hashtable();
                    customer.Add("@customer_id@", Convert.ToInt32(customerId), "False");
                    Assert.True(operation.UpdateAvailableLimit(customer));
                    DataRow account = Information(db, operation, customerId);
                    Assert.Equal(1500.5m, Convert.ToDecimal(account["balance"]));
                    Assert.Equal(0m, Convert.ToDecimal(account["available_credit"]));

                    // A new credit limit approved for the customer.
                    db.Run("UPDATE customer_accounts SET credit_limit = 2000 WHERE customer_id = " + customerId);
                    Assert.True(operation.UpdateAvailableLimit(customer));
                    Assert.Equal(499.5m, Convert.ToDecimal(Information(db, operation, customerId)["available_credit"]));
                }
            });
        }

        [Fact]
        public void BalanceComesFromTheOpenDocumentsAndOnlyInvoicesPastTheirCreditDaysAreExpired()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string customerId = NewCustomer(db, PartnersDb.Code("CLIENTE"), "3333333333", 5000, 0);
                    string invoice = "INSERT INTO sale_invoices (customer_id, grand_total, paid_amt, is_paid, status, credit_days, date_invoiced) VALUES (" + customerId + ", ";
                    db.Run(invoice + "500, 100, 0, 1, 30, CURRENT_DATE - 60)");
                    db.Run(invoice + "300, 0, 0, 1, 30, CURRENT_TIMESTAMP)");
                    db.Run(invoice + "1000, 0, 0, 5, 30, CURRENT_DATE - 60)");
                    db.Run(invoice + "50, 50, 1, 1, 0, CURRENT_TIMESTAMP)");
                    db.Run("INSERT INTO notes (note_id, customer_id, grand_total, paid_amt, is_paid) SELECT COALESCE(MAX(note_id), 0) + 1, " + customerId + ", 200, 50, 0 FROM notes");
                    CustomerOperation operation = new CustomerOperation();
                    operation.DataHelper = db.Helper;

                    Hashtable customer = new Hashtable();
                    customer.Add("@customer_id@", customerId, "False");
                    Assert.True(operation.ReCalcBalance(customer), db.Helper.exception.Message);
                    Assert.Equal(850m, Convert.ToDecimal(Information(db, operation, customerId)["balance"]));
                    Assert.Equal(400f, operation.GetCustomerExpiratedCredit(customerId));
                    Assert.Equal(350f, operation.GetCustomerMonthlySales(customerId));

                    // The expired balances: 300 still to expire, 400 expired for 1 to 30 days.
                    ExpiratedBalanceOperation expired = new ExpiratedBalanceOperation();
                    expired.DataHelper = db.Helper;
                    Assert.True(expired.SearchExpiratedBalance(customer), db.Helper.exception.Message);
                    DataRow row = db.Helper.DataTable.Rows[0];
                    Assert.Equal(700m, Convert.ToDecimal(row["balance"]));
                    Assert.Equal(300m, Convert.ToDecimal(row["current_balance"]));
                    Assert.Equal(400m, Convert.ToDecimal(row["expirated_30"]));
                    Assert.Equal(0m, Convert.ToDecimal(row["expirated_60"]));
                }
            });
        }

        [Fact]
        public void CustomerSearchFindsByNameAndPhoneAndTheIdsAreLookedUpOrMinusOne()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string name = PartnersDb.Code("CLIENTE");
                    string customerId = NewCustomer(db, name, "3344445555", 1000, 0);
                    CustomerOperation operation = new CustomerOperation();
                    operation.DataHelper = db.Helper;

                    // The customer search of the point of sale.
                    Hashtable filter = new Hashtable();
                    filter.Add("@name@", "'%" + name.Substring(2) + "%'", "False");
                    filter.Add("@phones@", "'%4444%'", "False");
                    Assert.True(operation.SearchCustomer(filter), db.Helper.exception.Message);
                    Assert.Equal(1, db.Helper.DataTable.Rows.Count);
                    DataRow row = db.Helper.DataTable.Rows[0];
                    Assert.Equal(customerId, row["customer_id"].ToString());
                    Assert.Equal("Nombre", ((System.Collections.ArrayList)db.Helper.ColumnHashTable["customer_name"])[0]);

                    int bpartnerId = operation.GetBpartnerIDByCustomerID(Convert.ToInt32(customerId));
                    Assert.Equal(row["bpartner_id"].ToString(), bpartnerId.ToString());
                    Assert.Equal(Convert.ToInt32(customerId), operation.GetCustomerIDByBpartnerID(bpartnerId));
                    Assert.Equal(row["customer_account_id"].ToString(), operation.GetCustomerAccountIDByCustomerID(Convert.ToInt32(customerId)).ToString());
                    Assert.Equal(-1, operation.GetCustomerIDByBpartnerID(-5));
                    Assert.Equal(-1, operation.GetCustomerAccountIDByCustomerID(-5));
                }
            });
        }
    }
}
