/*
 * Holds one customer's billing, location, sales, credit and address data in instance fields, and
 * fills them from database tables through DataHelper or writes them back through named SQL
 * commands. LoadCustomer reads the customers row, then works out the outstanding balance from
 * unpaid invoices and notes. It then reads the business partner row, resolves city, state, country
 * and zone names, and picks the newest payment promise. LoadCustomerAccount derives available
 * credit from that balance, so it gives a meaningful figure only after LoadCustomer has run on the
 * same instance. The delivery and invoice loaders fill their own field groups from
 * bpartner_addresses, and the edit, search, add and update methods call LoadSqlTemplate before
 * DataHelper.ExecuteCommand and report the outcome as a bool.
 */
using System;
using System.Collections;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Clase Customer
    /// </summary>
    public class Customer : BaseEntity
    {     

        // Datos de facturacion

         private string legalCode;           //* RFC

        /// <summary>
        /// Filled from business_partners.legal_code by LoadCustomer; a NULL column leaves whatever
        /// value the field already had.
        /// </summary>
        public string LegalCode
        {
            get { return legalCode; }
            set { legalCode = value; }
        }
        /// <summary>
        /// Read from business_partners.legal_name; like the other loaded fields it is only
        /// overwritten when the column is not NULL.
        /// </summary>
        private string legalName;           //* Razon Social;

        public string LegalName
        {
            get { return legalName; }
            set { legalName = value; }
        }
        /// <summary>
        /// Read from business_partners.country_id and then passed to GetCountryName; on a fresh
        /// instance it is 0, and the lookup still runs with 0.
        /// </summary>
        private int countryID;              //* Pais
        
        public int CountryID
        {
            get { return countryID; }
            set { countryID = value; }
        }


        /// <summary>
        /// Set only by LoadCustomer from GetCountryName, so it is an empty string whenever that
        /// lookup throws.
        /// </summary>
        private string countryName;         //* Pais

        public string CountryName
        {
            get { return countryName; }
            set { countryName = value; }
        }
        /// <summary>
        /// Read from business_partners.city_id and used right after to look up cityName.
        /// </summary>
        private int cityID;                 //* Ciudad
        
        public int CityID
        {
            get { return cityID; }
            set { cityID = value; }
        }
        /// <summary>
        /// cityName, stateName and zoneName are resolved by the private lookup helpers after the
        /// row data is read, not taken from any column of the loaded rows.
        /// </summary>
        private string cityName;
        private int stateID;
        private string stateName;
        /// <summary>
        /// phones, faxes and emails each hold the column text as stored, with no splitting into
        /// separate entries.
        /// </summary>
        private string phones;
        private string faxes;
        private string emails;
        private string webSite;
        private string address;
        private string postalCode;
        private string neighborhood;
        /// <summary>
        /// Read with Convert.ToInt32 directly on the column object instead of through ToString as
        /// most integer columns are.
        /// </summary>
        private int neighborhoodID;
        private string curp;
        /// <summary>
        /// Copied from customers.customer_id; LoadCustomer uses its own argument, not this field,
        /// for the balance and promise queries.
        /// </summary>
        private int customerID;
        /// <summary>
        /// Read from the customers row and then used as the key for the business_partners query, so
        /// it must be set before that query runs.
        /// </summary>
        private int bPartnerID;
        private bool deleted;
        private int trnprtID;
        private int rexpTrnprtID;
        private int trnprtPayment;
        private int deliveryType;
        private int salesRepID;
        private int sellerID;
        private int zoneID;
        private string zoneName;
        private int updatedByID;
        private int createdByID;
        private int businessType;
        private int businessLine;
        private ArrayList boIDs;
        private ArrayList boCodes;
        private System.Collections.Hashtable boProducts;
        /// <summary>
        /// Set by LoadCustomerAccount to its argument once a matching customer_accounts row is
        /// found.
        /// </summary>
        private int customerAccountID;
        private decimal creditLimit;
        private decimal extraCredit;
        /// <summary>
        /// Derived in LoadCustomerAccount as CreditLimit minus balance; no column supplies it.
        /// </summary>
        private decimal availableCredit;
        private decimal expiratedCredit;
        /// <summary>
        /// Computed by LoadCustomer from unpaid documents and clamped so it is never below zero
        /// after a load.
        /// </summary>
        private decimal balance;
        private decimal creditBalance;
        private decimal monthlyGoal;
        private int creditDays;
        private int expirationDays;
        private int earlyPaymentDays;
        private int activated;
        private int bankAccountId;
        private string bankReference;
        private int paymentRuleTypeID;
        /// <summary>
        /// True only when the exclusive_payment column converts to exactly 1.
        /// </summary>
        private bool exclusivePayment;
        private int counterPriceListID;
        private int orderPriceListID;
        private decimal counterDiscountPct;
        private decimal orderDiscountPct;
        /// <summary>
        /// charge_day and check_up_day are filled by LoadCustomerAccount through the ChargeDay and
        /// CheckUpDay properties.
        /// </summary>
        private int charge_day;
        private int check_up_day;


        #region Properties
       
        public string CityName
        {
            get { return cityName; }
            set { cityName = value; }
        }
        public int StateID
        {
            get { return stateID; }
            set { stateID = value; }
        }
        public string StateName
        {
            get { return stateName; }
            set { stateName = value; }
        }
        public string Phones
        {
            get { return phones; }
            set { phones = value; }
        }
        public string Faxes
        {
            get { return faxes; }
            set { faxes = value; }
        }
        public string Emails
        {
            get { return emails; }
            set { emails = value; }
        }
        public string WebSite
        {
            get { return webSite; }
            set { webSite = value; }
        }
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        public string PostalCode
        {
            get { return postalCode; }
            set { postalCode = value; }
        }
        public string Neighborhood
        {
            get { return neighborhood; }
            set { neighborhood = value; }
        }
        public int NeighborhoodID
        {
            get { return neighborhoodID; }
            set { neighborhoodID = value; }
        }
        /// <summary>
        /// Holds business_partners.curp as text, unchanged.
        /// </summary>
        public string CURP
        {
            get { return curp; }
            set { curp = value; }
        }
        public int CustomerID
        {
            get { return customerID; }
            set { customerID = value; }
        }
        /// <summary>
        /// LoadCustomer both reads this value and then queries business_partners with it, so
        /// changing it before a reload has no effect; the load overwrites it from the customers
        /// row.
        /// </summary>
        public int BPartnerID
        {
            get { return bPartnerID; }
            set { bPartnerID = value; }
        }
        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }
        public int TrnprtID
        {
            get { return trnprtID; }
            set { trnprtID = value; }
        }
        public int RexpTrnprtID
        {
            get { return rexpTrnprtID; }
            set { rexpTrnprtID = value; }
        }
        public int TrnprtPayment
        {
            get { return trnprtPayment; }
            set { trnprtPayment = value; }
        }
        public int DeliveryType
        {
            get { return deliveryType; }
            set { deliveryType = value; }
        }
        public int SalesRepID
        {
            get { return salesRepID; }
            set { salesRepID = value; }
        }
        public int SellerID
        {
            get { return sellerID; }
            set { sellerID = value; }
        }
        public int ZoneID
        {
            get { return zoneID; }
            set { zoneID = value; }
        }
        public string ZoneName
        {
            get { return zoneName; }
            set { zoneName = value; }
        }
        public int UpdatedByID
        {
            get { return updatedByID; }
            set { updatedByID = value; }
        }
        public int CreatedByID
        {
            get { return createdByID; }
            set { createdByID = value; }
        }
        public int BusinessType
        {
            get { return businessType; }
            set { businessType = value; }
        }
        public int BusinessLine
        {
            get { return businessLine; }
            set { businessLine = value; }
        }
        public ArrayList BOIDs
        {
            get { return boIDs; }
            set { }
        }
        public ArrayList BOCodes
        {
            get { return boCodes; }
            set { }
        }
        public System.Collections.Hashtable BOProducts
        {
            get { return boProducts; }
            set { }
        }
        /// <summary>
        /// Indica el ID de la cuenta comercial del cliente
        /// </summary>
        public int CustomerAccountID
        {
            get { return customerAccountID; }
            set { customerAccountID = value; }
        }
        /// <summary>
        /// Limite de credito del cliente
        /// </summary>
        public decimal CreditLimit
        {
            get { return creditLimit; }
            set { creditLimit = value; }
        }
        /// <summary>
        /// Credito extra del cliente
        /// </summary>
        public decimal ExtraCredit
        {
            get { return extraCredit; }
            set { extraCredit = value; }
        }
        /// <summary>
        /// Credito disponible del cliente
        /// </summary>
        public decimal AvailableCredit
        {
            get { return availableCredit; }
            set { availableCredit = value; }
        }
        /// <summary>
        /// Credito expirado del cliente
        /// </summary>
        public decimal ExpiratedCredit
        {
            get { return expiratedCredit; }
            set { expiratedCredit = value; }
        }
        /// <summary>
        /// El saldo actual del cliente
        /// </summary>
        public decimal Balance
        {
            get { return balance; }
            set { balance = value; }
        }
        /// <summary>
        /// Saldo a favor del cliente
        /// </summary>
        public decimal CreditBalance
        {
            get { return creditBalance; }
            set { creditBalance = value; }
        }
        /// <summary>
        /// Meta mensual del cliente
        /// </summary>
        public decimal MonthlyGoal
        {
            get { return monthlyGoal; }
            set { monthlyGoal = value; }
        }
        /// <summary>
        /// Dias de credito del cliente
        /// </summary>
        public int CreditDays
        {
            get { return creditDays; }
            set { creditDays = value; }
        }
        /// <summary>
        /// Dias de expiracion del cliente
        /// </summary>
        public int ExpirationDays
        {
            get { return expirationDays; }
            set { expirationDays = value; }
        }
        /// <summary>
        /// Dias de pronto pago del cliente
        /// </summary>
        public int EarlyPaymentDays
        {
            get { return earlyPaymentDays; }
            set { earlyPaymentDays = value; }
        }
        /// <summary>
        /// Integer copy of customer_accounts.activated; no mapping to bool is applied here.
        /// </summary>
        public int Activated
        {
            get { return activated; }
            set { activated = value; }
        }
        public int BankAccountId
        {
            get { return bankAccountId; }
            set { bankAccountId = value; }
        }
        public string BankReference
        {
            get { return bankReference; }
            set { bankReference = value; }
        }
        public int PaymentRuleTypeID
        {
            get { return paymentRuleTypeID; }
            set { paymentRuleTypeID = value; }
        }
        public bool ExclusivePayment
        {
            get { return exclusivePayment; }
            set { exclusivePayment = value; }
        }
        public int CounterPriceListID
        {
            get { return counterPriceListID; }
            set { counterPriceListID = value; }
        }
        public int OrderPriceListID
        {
            get { return orderPriceListID; }
            set { orderPriceListID = value; }
        }
        public decimal CounterDiscountPct
        {
            get { return counterDiscountPct; }
            set { counterDiscountPct = value; }
        }
        public decimal OrderDiscountPct
        {
            get { return orderDiscountPct; }
            set { orderDiscountPct = value; }
        }
        public int ChargeDay
        {
            get { return charge_day; }
            set { charge_day = value; }
        }
        public int CheckUpDay
        {
            get { return check_up_day; }
            set { check_up_day = value; }
        }
        /// <summary>
        /// Set by LoadCustomer from the description of the newest customer_promises row, or to null
        /// when the customer has no promise rows.
        /// </summary>
        private string lastPromise;

        public string LastPromise
        {
            get { return lastPromise; }
            set { }
        }
        /// <summary>
        /// Set from promised_date of the same newest row; unlike lastPromise it is not cleared when
        /// there are no promises, so it keeps its earlier value (DateTime.MinValue on a new
        /// instance).
        /// </summary>
        private DateTime lastPromisedDate;

        public DateTime LastPromisedDate
        {
            get { return lastPromisedDate; }
            set { }
        }
        #endregion

        #region ===================================== Contructors =====================================
        /// <summary>
        /// Constructor por default
        /// 
        /// </summary>
        public Customer()
        {
            // The three BO collections start as null, so their getters return null unless the
            // fields are assigned elsewhere.
            boCodes = null;
            boIDs = null;
            boProducts = null;
        }
        #endregion

        #region ---------------------------------- Metodos --------------------------------------------

        /// <summary>
        /// Actualiza un customer
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public bool EditCustomer(Pritelor.Next.Collections.Hashtable values)
        {
            
            // Every command method here calls LoadSqlTemplate before DataHelper.ExecuteCommand,
            // keeping that order for each named command.
            LoadSqlTemplate();
            try
            {
                // Both named commands receive the same values table, so it must carry the
                // parameters for the customer update and for the business partner update.
                if (DataHelper.ExecuteCommand("updateCustomer", values))
                {
                    // The business partner update runs only when the customer update reports
                    // success; a false from either command makes the method return false.
                    if (DataHelper.ExecuteCommand("updateBPartner", values))
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;

                    
            }
            catch(Exception e)
            {
                // The exception text is built and discarded; callers see false, the same result as
                // a command that reports failure.
                e.ToString();
                return false;
            }
        }
        /// <summary>
        /// Carga un customer
        /// </summary>
        /// <param name="customerID"></param>
        /// <returns></returns>
        public bool LoadCustomer(int customerID)
        {

            try
            {
  
                // The customer id is written straight into the SQL text; the row is then read
                // through DataHelper.Next and FieldValue.
                DataHelper.Query("SELECT * FROM customers WHERE customer_id = " + customerID );
                // No matching customer returns false before anything else is loaded, leaving the
                // balance and partner fields untouched.
                if (DataHelper.Next())
                {
                    // customer_id and bpartner_id have no DBNull guard: a NULL turns into an empty
                    // string, Convert.ToInt32 throws FormatException, and the catch below
                    // rethrows.
                    this.customerID = Convert.ToInt32(DataHelper.FieldValue("customer_id").ToString());
                    this.bPartnerID = Convert.ToInt32(DataHelper.FieldValue("bpartner_id").ToString());
                    // Each guarded column follows the same rule: a NULL skips the assignment, so
                    // the field keeps its previous value (0 or null on a new instance).
                    if (!(DataHelper.FieldValue("trnprt_id") is DBNull))
                    {
                        this.trnprtID = Convert.ToInt32(DataHelper.FieldValue("trnprt_id").ToString());
                    }
                    if (!(DataHelper.FieldValue("rexp_trnprt_id") is DBNull))
                    {
                        this.rexpTrnprtID = Convert.ToInt32(DataHelper.FieldValue("rexp_trnprt_id").ToString());
                    }
                    if (!(DataHelper.FieldValue("delivery_type") is DBNull))
                    {
                        this.deliveryType = Convert.ToInt32(DataHelper.FieldValue("delivery_type").ToString());
                    }
                    if (!(DataHelper.FieldValue("trnprt_payment") is DBNull))
                    {
                        this.trnprtPayment = Convert.ToInt32(DataHelper.FieldValue("trnprt_payment").ToString());
                    }
                    if (!(DataHelper.FieldValue("sales_rep_id") is DBNull))
                    {
                        this.salesRepID = Convert.ToInt32(DataHelper.FieldValue("sales_rep_id").ToString());
                    }
                    if (!(DataHelper.FieldValue("seller_id") is DBNull))
                    {
                        this.sellerID = Convert.ToInt32(DataHelper.FieldValue("seller_id").ToString());
                    }
                    if (!(DataHelper.FieldValue("zone_id") is DBNull))
                    {
                        this.zoneID = Convert.ToInt32(DataHelper.FieldValue("zone_id").ToString());
                    }
                    // Type and, below, Description are assigned through members not declared in
                    // this class.
                    if (!(DataHelper.FieldValue("type") is DBNull))
                    {
                        this.Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
                    }
                    if (!(DataHelper.FieldValue("business_type") is DBNull))
                    {
                        this.businessType = Convert.ToInt32(DataHelper.FieldValue("business_type").ToString());
                    }
                    if(!(DataHelper.FieldValue("business_line") is DBNull)){
                        this.businessLine = Convert.ToInt32(DataHelper.FieldValue("business_line").ToString());
                    }                        
                    if (!(DataHelper.FieldValue("description") is DBNull))
                    {
                        this.Description = DataHelper.FieldValue("description").ToString();
                    }
                    
                }
                else
                    return false;

                // Adds the unpaid remainder of invoices (excluding status 5) to that of notes;
                // COALESCE makes each part 0 when no rows match. Example: invoices 1000-400 and
                // 500-0 plus a note 200-50 give 600+500+150 = 1250.
                string balanceQuery = "SELECT (SELECT COALESCE(SUM(grand_total - paid_amt),0) FROM sale_invoices WHERE is_paid = 0 AND status<>5  AND customer_id = " + customerID + " ) + ( SELECT COALESCE(SUM( grand_total - paid_amt),0) FROM notes  WHERE is_paid = 0 AND customer_id = " + customerID + " )";
                try
                {
                    // The scalar result is converted with Convert.ToDecimal, and any failure here
                    // is handled locally so the rest of the load continues.
                    this.balance = Convert.ToDecimal(DataHelper.QueryScalar(balanceQuery));
                    // Clamps overpaid accounts to zero: a sum of -30 is stored as 0, so balance
                    // never goes negative after this step.
                    if (this.balance < 0) this.balance = 0;
                }
                catch
                {
                    // A failed balance query or conversion yields 0 instead of aborting the
                    // customer load.
                    this.balance = 0;
                }

                // Uses bPartnerID read from the customers row above, so this query must come after
                // that row is read; the id is quoted as a string literal.
                DataHelper.Query("SELECT * FROM business_partners WHERE bpartner_id = '" + this.BPartnerID + "'");
                // A missing partner row returns false, but the customer fields and balance set
                // above stay filled in.
                if (DataHelper.Next())
                {
                    if (!(DataHelper.FieldValue("name") is DBNull))
                    {
                        this.Name = DataHelper.FieldValue("name").ToString();
                    }
                    if (!(DataHelper.FieldValue("legal_code") is DBNull))
                    {
                        this.legalCode = DataHelper.FieldValue("legal_code").ToString();
                    }
                    if (!(DataHelper.FieldValue("legal_name") is DBNull))
                    {
                        this.legalName = DataHelper.FieldValue("legal_name").ToString();
                    }
                    if (!(DataHelper.FieldValue("country_id") is DBNull))
                    {
                        this.countryID = Convert.ToInt32(DataHelper.FieldValue("country_id").ToString());
                    }
                    if (!(DataHelper.FieldValue("city_id") is DBNull))
                    {
                        this.cityID = Convert.ToInt32(DataHelper.FieldValue("city_id").ToString());
                    }
                    if (!(DataHelper.FieldValue("state_id") is DBNull))
                    {
                        this.stateID = Convert.ToInt32(DataHelper.FieldValue("state_id").ToString());
                    }
                    if (!(DataHelper.FieldValue("phones") is DBNull))
                    {
                        this.phones = DataHelper.FieldValue("phones").ToString();
                    }
                    if (!(DataHelper.FieldValue("faxes") is DBNull))
                    {
                        this.faxes = DataHelper.FieldValue("faxes").ToString();
                    }
                    if (!(DataHelper.FieldValue("emails") is DBNull))
                    {
                        this.emails = DataHelper.FieldValue("emails").ToString();
                    }
                    if (!(DataHelper.FieldValue("web_site") is DBNull))
                    {
                        this.webSite = DataHelper.FieldValue("web_site").ToString();
                    }
                    if (!(DataHelper.FieldValue("address") is DBNull))
                    {
                        this.address = DataHelper.FieldValue("address").ToString();
                    }
                    if (!(DataHelper.FieldValue("postal_code") is DBNull))
                    {
                        this.postalCode = DataHelper.FieldValue("postal_code").ToString();
                    }
                    if (!(DataHelper.FieldValue("neighborhood") is DBNull))
                    {
                        this.neighborhood = DataHelper.FieldValue("neighborhood").ToString();
                    }
                    if (!(DataHelper.FieldValue("neighborhood_id") is DBNull))
                    {
                        // Converts the column object directly, without a ToString step.
                        this.neighborhoodID = Convert.ToInt32(DataHelper.FieldValue("neighborhood_id"));
                    }
                    if (!(DataHelper.FieldValue("curp") is DBNull))
                    {
                        this.curp = DataHelper.FieldValue("curp").ToString();
                    }
                }
                else
                    return false;

                // Name lookups run after both rows are read, because they depend on cityID,
                // stateID, countryID and zoneID from those rows; each returns an empty string on
                // failure.
                this.cityName = GetCityName(this.cityID);
                this.stateName = GetStateName(this.stateID);
                this.countryName = GetCountryName(this.countryID);
                this.zoneName = GetZoneName(this.zoneID);

                // Ordering by updated descending makes the first row read the most recently
                // updated promise; only that row is used.
                DataHelper.Query("select * from customer_promises where customer_id = " + customerID + " order by updated desc ");
                if (DataHelper.Next())
                {
                    if (!(DataHelper.FieldValue("description") is DBNull))
                    {
                        this.lastPromise = DataHelper.FieldValue("description").ToString();
                    }
                    if (!(DataHelper.FieldValue("promised_date") is DBNull))
                    {
                        this.lastPromisedDate = Convert.ToDateTime(DataHelper.FieldValue("promised_date").ToString());
                    }
                }
                else
                {
                    // Only lastPromise is cleared here; lastPromisedDate keeps its earlier value.
                    this.lastPromise = null;
                }

                // Reaching this point means both the customer and the business partner rows were
                // found.
                return true;
            }
            catch (Exception e)
            {
                // Any failure, such as a NULL key column or a failed lookup query, is written to
                // the console and surfaces to the caller as a new Exception with no inner
                // exception.
                Console.WriteLine(e.ToString());
                throw new Exception();
            }
        }


        /// <summary>
        /// Carga una cuenta comercial del cliente
        /// </summary>
        /// <param name="customerAccountID"></param>
        /// <returns></returns>
        public bool LoadCustomerAccount(int customerAccountID)
        {
            try
            {
                // Reads the account by its own id; the customer id is not part of this query, and
                // GetCustomerAccount can supply the id from a customer id.
                DataHelper.Query("SELECT * FROM customer_accounts where customer_account_id = " + customerAccountID);
                if (DataHelper.Next())
                {
                    // The id is recorded only when a row exists; a missing row returns false and
                    // changes nothing.
                    this.customerAccountID = customerAccountID;

                    if (!(DataHelper.FieldValue("credit_limit") is DBNull))
                    {
                        this.creditLimit = Convert.ToDecimal(DataHelper.FieldValue("credit_limit").ToString());
                    }
                    if (!(DataHelper.FieldValue("extra_credit") is DBNull))
                    {
                        this.extraCredit = Convert.ToDecimal(DataHelper.FieldValue("extra_credit").ToString());
                    }
                    // Uses balance from a prior LoadCustomer on this instance; without it balance
                    // is 0 and available credit equals the limit. Example: limit 10000 and balance
                    // 1250 give 8750; extraCredit is not added, and a balance of 12000 gives -2000
                    // with no clamp.
                    this.availableCredit = this.CreditLimit - this.balance;
                    if (!(DataHelper.FieldValue("expirated_credit") is DBNull))
                    {
                        this.expiratedCredit = Convert.ToDecimal(DataHelper.FieldValue("expirated_credit").ToString());
                    }
                    if (!(DataHelper.FieldValue("credit_balance") is DBNull))
                    {
                        this.creditBalance = Convert.ToDecimal(DataHelper.FieldValue("credit_balance").ToString());
                    }
                    if (!(DataHelper.FieldValue("monthly_goal") is DBNull))
                    {
                        this.monthlyGoal = Convert.ToDecimal(DataHelper.FieldValue("monthly_goal").ToString());
                    }
                    if (!(DataHelper.FieldValue("credit_days") is DBNull))
                    {
                        this.creditDays = Convert.ToInt32(DataHelper.FieldValue("credit_days").ToString());
                    }
                    if (!(DataHelper.FieldValue("expiration_days") is DBNull))
                    {
                        this.expirationDays = Convert.ToInt32(DataHelper.FieldValue("expiration_days").ToString());
                    }
                    if (!(DataHelper.FieldValue("activated") is DBNull))
                    {
                        this.activated = Convert.ToInt32(DataHelper.FieldValue("activated").ToString());
                    }
                    if (!(DataHelper.FieldValue("bank_account_id") is DBNull))
                    {
                        this.bankAccountId = Convert.ToInt32(DataHelper.FieldValue("bank_account_id").ToString());
                    }
                    if (!(DataHelper.FieldValue("bank_reference") is DBNull))
                    {
                        this.bankReference = DataHelper.FieldValue("bank_reference").ToString();
                    }
                    if (!(DataHelper.FieldValue("payment_rule_type_id") is DBNull))
                    {
                        this.paymentRuleTypeID = Convert.ToInt32(DataHelper.FieldValue("payment_rule_type_id").ToString());
                    }
                    if (!(DataHelper.FieldValue("exclusive_payment") is DBNull))
                    {
                        // The column is read as an integer and mapped to bool: 1 gives true, and
                        // 0, 2 or any other value gives false.
                        this.exclusivePayment = Convert.ToInt32(DataHelper.FieldValue("exclusive_payment").ToString()) == 1 ? true : false;
                    }
                    if (!(DataHelper.FieldValue("counter_price_list_id") is DBNull))
                    {
                        this.counterPriceListID = Convert.ToInt32(DataHelper.FieldValue("counter_price_list_id").ToString());
                    }
                    if (!(DataHelper.FieldValue("order_price_list_id") is DBNull))
                    {
                        this.orderPriceListID = Convert.ToInt32(DataHelper.FieldValue("order_price_list_id").ToString());
                    }
                    if (!(DataHelper.FieldValue("counter_discount_pct") is DBNull))
                    {
                        this.counterDiscountPct = Convert.ToDecimal(DataHelper.FieldValue("counter_discount_pct").ToString());
                    }
                    if (!(DataHelper.FieldValue("order_discount_pct") is DBNull))
                    {
                        this.orderDiscountPct = Convert.ToDecimal(DataHelper.FieldValue("order_discount_pct").ToString());
                    }

                    if (!(DataHelper.FieldValue("charge_day") is DBNull))
                    {
                        // Assigned through the ChargeDay and CheckUpDay properties, which simply
                        // store into charge_day and check_up_day.
                        this.ChargeDay = Convert.ToInt32(DataHelper.FieldValue("charge_day"));
                    }
                    if (!(DataHelper.FieldValue("check_up_day") is DBNull))
                    {
                        this.CheckUpDay = Convert.ToInt32(DataHelper.FieldValue("check_up_day"));
                    }
                    
                    // True means the account row was found and every non-NULL column converted.
                    return true;
                    
                }
                else
                    return false;
                
            }
            catch
            {
                // Any conversion or query failure is rethrown as a new plain Exception without the
                // original detail.
                throw new Exception();
            }
        }

        /// <summary>
        /// The delivery field group is filled only by LoadDeliveryAddress and is separate from the
        /// address fields loaded by LoadCustomer.
        /// </summary>
        private string deliveryName;

        public string DeliveryName
        {
            get { return deliveryName; }
            set { deliveryName = value; }
        }
        private string deliveryAdress;

        public string DeliveryAdress
        {
            get { return deliveryAdress; }
            set { deliveryAdress = value; }
        }
        private string deliveryNeighborhood;

        public string DeliveryNeighborhood
        {
            get { return deliveryNeighborhood; }
            set { deliveryNeighborhood = value; }
        }
        private string deliveryAddresPostalCode;

        public string DeliveryAddresPostalCode
        {
            get { return deliveryAddresPostalCode; }
            set { deliveryAddresPostalCode = value; }
        }
        private int deliveryCountry;

        public int DeliveryCountry
        {
            get { return deliveryCountry; }
            set { deliveryCountry = value; }
        }
        private int deliveryState;

        public int DeliveryState
        {
            get { return deliveryState; }
            set { deliveryState = value; }
        }
        private int deliveryCity;

        public int DeliveryCity
        {
            get { return deliveryCity; }
            set { deliveryCity = value; }
        }
        private string deliveryCountryName;

        public string DeliveryCountryName
        {
            get { return deliveryCountryName; }
            set { deliveryCountryName = value; }
        }
        private string deliveryStateName;

        public string DeliveryStateName
        {
            get { return deliveryStateName; }
            set { deliveryStateName = value; }
        }
        private string deliveryCityName;

        public string DeliveryCityName
        {
            get { return deliveryCityName; }
            set { deliveryCityName = value; }
        }
        private int deliveryNeighborhoodID;

        public int DeliveryNeighborhoodID
        {
            get { return deliveryNeighborhoodID; }
            set { deliveryNeighborhoodID = value; }
        }
        private string deliveryPhones;

        public string DeliveryPhones
        {
            get { return deliveryPhones; }
            set { deliveryPhones = value; }
        }
        /// <summary>
        /// Fills the delivery fields from the first bpartner_addresses row returned for the
        /// partner, returning false when there is none or when anything throws.
        /// </summary>
        public bool LoadDeliveryAddress(int bpartnerId)
        {
            try
            {
                // Unlike LoadInvoiceAddress this query has no type condition, so it takes the
                // first row the database returns for the partner, whatever its type.
                DataHelper.Query("SELECT * FROM bpartner_addresses where bpartner_id = '" + bpartnerId + "'");
                // Only one row is read; further addresses of the same partner are ignored.
                if (DataHelper.Next())
                {
                    if (!(DataHelper.FieldValue("name") is DBNull))
                        this.deliveryName = DataHelper.FieldValue("name").ToString();
                    if (!(DataHelper.FieldValue("address1") is DBNull))
                        this.deliveryAdress = DataHelper.FieldValue("address1").ToString();
                    if (!(DataHelper.FieldValue("neighborhood") is DBNull))
                        this.deliveryNeighborhood = DataHelper.FieldValue("neighborhood").ToString();
                    if (!(DataHelper.FieldValue("postal_code") is DBNull))
                        this.deliveryAddresPostalCode = DataHelper.FieldValue("postal_code").ToString();
                    if (!(DataHelper.FieldValue("country_id") is DBNull))
                        this.deliveryCountry = Convert.ToInt32(DataHelper.FieldValue("country_id").ToString());
                    if (!(DataHelper.FieldValue("state_id") is DBNull))
                        this.deliveryState = Convert.ToInt32(DataHelper.FieldValue("state_id").ToString());
                    if (!(DataHelper.FieldValue("city_id") is DBNull))
                        this.deliveryCity = Convert.ToInt32(DataHelper.FieldValue("city_id").ToString());
                    // NULL checks guard every column here, so missing values leave the delivery
                    // fields as they were.
                    if (!(DataHelper.FieldValue("neighborhood_id") is DBNull))
                        this.deliveryNeighborhoodID = Convert.ToInt32(DataHelper.FieldValue("neighborhood_id"));
                    // Country, state and city names come from columns of the same address row,
                    // unlike LoadCustomer, which looks them up by id.
                    if (!(DataHelper.FieldValue("country") is DBNull))
                        this.deliveryCountryName = DataHelper.FieldValue("country").ToString();
                    if (!(DataHelper.FieldValue("state") is DBNull))
                        this.deliveryStateName = DataHelper.FieldValue("state").ToString();
                    if (!(DataHelper.FieldValue("city") is DBNull))
                        this.deliveryCityName = DataHelper.FieldValue("city").ToString();
                    if (!(DataHelper.FieldValue("phones") is DBNull))
                        this.deliveryPhones = DataHelper.FieldValue("phones").ToString();

                    // Success only means a row existed; individual fields may still be unset if
                    // their columns were NULL.
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                // Any failure gives false, and fields assigned before the failure keep their new
                // values.
                return false;
            }
        }
        /// <summary>
        /// Busca las direcciones de entrega de un cliente
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public bool SearchDeliveryAddresses(Pritelor.Next.Collections.Hashtable values)
        {

            // The search only reports whether the named command succeeded; no result rows are
            // copied into this object.
            LoadSqlTemplate();
            try
            {
                // Parameters come entirely from the values table; nothing from the loaded fields
                // is added.
                if (DataHelper.ExecuteCommand("searchDeliveryAddresses", values))
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                // Errors are discarded and reported as false, the same as a command returning
                // false.
                e.ToString();
                return false;
            }
        }
        /// <summary>
        /// Agrega una dirección de entrega de un cliente
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public bool AddDeliveryAddresses(Pritelor.Next.Collections.Hashtable values)
        {
            // Same LoadSqlTemplate-then-ExecuteCommand sequence as the other command methods, with
            // the addDeliveryAddresses command.
            LoadSqlTemplate();
            try
            {
                if (DataHelper.ExecuteCommand("addDeliveryAddresses", values))
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
        /// <summary>
        /// Actualiza una dirección de entrega de un cliente
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public bool UpdateDeliveryAddresses(Pritelor.Next.Collections.Hashtable values)
        {

            // Runs the updateDeliveryAddresses command with the caller's values; success or
            // failure is the only result.
            LoadSqlTemplate();
            try
            {
                if (DataHelper.ExecuteCommand("updateDeliveryAddresses", values))
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }


        //Datos de facturacion del cliente
        
        private string invoiceName;

        /// <summary>
        /// The invoice field group is filled only by LoadInvoiceAddress; it has no name fields for
        /// country, state or city.
        /// </summary>
        public string InvoiceName
        {
            get { return invoiceName; }
            set { invoiceName = value; }
        }
        private string invoiceAdress;

        public string InvoiceAdress
        {
            get { return invoiceAdress; }
            set { invoiceAdress = value; }
        }
        private string invoiceNeighborhood;

        public string InvoiceNeighborhood
        {
            get { return invoiceNeighborhood; }
            set { invoiceNeighborhood = value; }
        }
        private string invoiceAddresPostalCode;

        public string InvoiceAddresPostalCode
        {
            get { return invoiceAddresPostalCode; }
            set { invoiceAddresPostalCode = value; }
        }
        private int invoiceCountry;

        public int InvoiceCountry
        {
            get { return invoiceCountry; }
            set { invoiceCountry = value; }
        }
        private int invoiceState;

        public int InvoiceState
        {
            get { return invoiceState; }
            set { invoiceState = value; }
        }
        private int invoiceCity;

        public int InvoiceCity
        {
            get { return invoiceCity; }
            set { invoiceCity = value; }
        }

        /// <summary>
        /// Fills the invoice address fields from the partner's address row of type 2, returning
        /// false when there is none or when anything fails.
        /// </summary>
        public bool LoadInvoiceAddress(int bpartnerId)
        {
            try
            {
                // The concatenation produces the literal '2' in quotes, so the type is compared as
                // text in the SQL.
                DataHelper.Query("SELECT * FROM bpartner_addresses where bpartner_id = '" + bpartnerId + "' AND type = '"+ 2 +"'");
                if (DataHelper.Next())
                {
                    // No DBNull checks here: a NULL text column becomes an empty string through
                    // DBNull's ToString.
                    this.InvoiceName = DataHelper.FieldValue("name").ToString();
                    this.InvoiceAdress = DataHelper.FieldValue("address1").ToString();
                    this.InvoiceNeighborhood = DataHelper.FieldValue("neighborhood").ToString();
                    this.InvoiceAddresPostalCode = DataHelper.FieldValue("postal_code").ToString();
                    // A NULL id column becomes an empty string, Convert.ToInt32 throws, and the
                    // method returns false after the four text fields above have already been
                    // assigned.
                    this.InvoiceCountry = Convert.ToInt32(DataHelper.FieldValue("country_id").ToString());
                    this.InvoiceState = Convert.ToInt32(DataHelper.FieldValue("state_id").ToString());
                    this.InvoiceCity = Convert.ToInt32(DataHelper.FieldValue("city_id").ToString());
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                // Failure is reported as false with no rollback of fields already set.
                return false;
            }
        }

        /// <summary>
        /// Obtine el ID de la cuenta comercial del cliente
        /// </summary>
        /// <param name="customerID"></param>
        /// <returns></returns>
        public int GetCustomerAccount(int customerID)
        {
            try
            {
                // The scalar is converted with Convert.ToInt32(object); a DBNull result throws
                // InvalidCastException and falls to the catch.
                return Convert.ToInt32(DataHelper.QueryScalar("SELECT\t customer_account_id FROM customer_accounts WHERE customer_id =" + customerID));
            }
            catch
            {
                // -1 marks a failed lookup, matching the -1 used by CmbNull for no selection.
                return -1;
            }
        }
        /// <summary>
        /// Verifica si el valor es nulo y lo cambia por el numero del combo (indica una opcion no seleccionada)
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public string CmbNull(string val)
        {
            // Only null is replaced; an empty string passes through unchanged, so CmbNull("")
            // returns "" and CmbNull(null) returns "-1".
            if (val == null)
                return "-1";
            else
                return val;
        }
        /// <summary>
        /// Verifica si el valor es NULL y lo reemplaza por una cadena vacia, por si una caja de texto tiene mascara
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public string MsktxtNull(string val)
        {
            // Maps null to "" and returns every other value, including whitespace, as given.
            if (val == null)
                return "";
            else
                return val;
        }

        #endregion
        /// <summary>
        /// The four lookup helpers share one pattern: a scalar query by id, converted with
        /// ToString, with any exception turned into an empty string.
        /// </summary>
        private string GetCityName(int cityID)
        {
            try
            {
                // If QueryScalar returns null, the ToString call throws and the catch yields "",
                // so an unknown id gives an empty name rather than an error.
                return DataHelper.QueryScalar("select city_name from cities where city_id = " + cityID).ToString();
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Called by LoadCustomer with stateID, which is still 0 when the partner row had no
        /// state_id.
        /// </summary>
        private string GetStateName(int stateID)
        {
            try
            {
                return DataHelper.QueryScalar("select state_name from states where state_id = " + stateID).ToString();
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Called with countryID after the business partner row is read; failure gives "".
        /// </summary>
        private string GetCountryName(int countryID)
        {
            try
            {
                return DataHelper.QueryScalar("select country_name from countries where country_id = " + countryID).ToString();
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Reads the name column of zones for the zoneID from the customers row; a zone of 0 is
        /// still queried.
        /// </summary>
        private string GetZoneName(int zoneID)
        {
            try
            {
                // Same null and exception handling as the other lookups, returning "" when the
                // query or ToString fails.
                return DataHelper.QueryScalar("select name from zones where zone_id = " + zoneID).ToString();
            }
            catch
            {
                return "";
            }
        }
    }
}
