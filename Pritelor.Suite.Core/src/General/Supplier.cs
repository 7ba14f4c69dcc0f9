/*
 * Holds one supplier's master data, credit terms, delivery and invoice addresses and latest
 * promise, and fills them from the database through DataHelper. LoadSupplier reads the suppliers
 * row, adds up the unpaid balance, reads the linked business_partners row, resolves place and zone
 * names, and then reads the newest promise. LoadSupplierAccount reads a supplier_accounts row and
 * derives AvailableCredit from the balance that LoadSupplier left on the same instance, so
 * LoadSupplier must run first. LoadDeliveryAddress and LoadInvoiceAddress each read one
 * bpartner_addresses row, picked by address type. Every loader issues a Query, moves to the first
 * row with Next, and reads all of that row's columns with FieldValue before it issues its next
 * Query.
 */
using System;
using System.Collections;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Summary description for Supplier.
	/// </summary>
	public class Supplier: BaseEntity
	{
        /// <summary>
        /// Filled by LoadSupplierAccount from the account row, not by LoadSupplier.
        /// </summary>
        public int ChargeDay
        {
            get { return this.charge_day; }
            set { this.charge_day = value; }
        }

        /// <summary>
        /// Like ChargeDay, this is filled only by LoadSupplierAccount, from the check_up_day
        /// column; it stays 0 until then.
        /// </summary>
        public int CheckUpDay
        {
            get { return this.check_up_day; }
            set { this.check_up_day = value; }
        }

		/// <summary>
		/// This comes from legal_code in the business_partners row; a null column leaves the
		/// earlier value.
		/// </summary>
		private string	legalCode;
		
		public string LegalCode
		{
			get { return this.legalCode; }
			set { this.legalCode = value; }
		}

		/// <summary>
		/// This is read from the curp column of the partner row as plain text, with no format
		/// check.
		/// </summary>
		private string curp;

		public string CURP
		{
			get { return this.curp; }
			set { this.curp = value; }
		}

		/// <summary>
		/// LoadSupplier reads this from the suppliers row; a DBNull or string "" column leaves it
		/// unchanged.
		/// </summary>
		private int businessType;

		public int BusinessType
		{
			get { return this.businessType; }
			set { this.businessType = value; }
		}

		private int businessLine;

		public int BusinessLine
		{
			get { return this.businessLine; }
			set { this.businessLine = value; }
		}


		/// <summary>
		/// This comes from legal_name in the partner row, which is separate from the Name that is
		/// read from the same row.
		/// </summary>
		private string 	legalName;
		
		public string LegalName
		{
			get { return this.legalName; }
			set { this.legalName = value; }
		}
		
		/// <summary>
		/// LoadSupplier sets this from the partner row and then passes it to GetCountryName, so it
		/// must be loaded before CountryName means anything.
		/// </summary>
		private int countryID;
		
		public int CountryID
		{
			get { return this.countryID; }
			set { this.countryID = value; }
		}
		
		/// <summary>
		/// This is resolved by GetCountryName after the partner row is read. It is "" when that
		/// lookup throws.
		/// </summary>
		private string countryName;
		public string CountryName
		{
			get { return this.countryName; }
			set { this.countryName = value; }
		}
		
		/// <summary>
		/// The partner row's city_id goes here, and GetCityName then turns it into CityName.
		/// </summary>
		private int cityID;
		
		public int CityID
		{
			get { return this.cityID; }
			set { this.cityID = value; }
		}
		
		/// <summary>
		/// This is derived from CityID by GetCityName and is not read from a column directly.
		/// </summary>
		private string cityName;
		public string CityName
		{
			get { return this.cityName; }
			set { this.cityName = value; }
		}
		
		/// <summary>
		/// The partner row's state_id goes here and feeds GetStateName.
		/// </summary>
		private int stateID;
		public int StateID
		{
			get { return this.stateID; }
			set { this.stateID = value; }
		}
		
		/// <summary>
		/// This is derived from StateID by GetStateName, which searches the cities table.
		/// </summary>
		private string stateName;
		public string StateName
		{
			get { return this.stateName; }
			set { this.stateName = value; }
		}
		
		/// <summary>
		/// The contact strings from here to WebSite are copied from the partner row as whole text.
		/// The code does not split or validate them.
		/// </summary>
		private string phones;
		public string Phones
		{
			get { return this.phones; }
			set { this.phones = value; }
		}
		private string faxes;
		public string Faxes
		{
			get { return this.faxes; }
			set { this.faxes = value; }
		}
		private string emails;
		public string Emails
		{
			get { return this.emails; }
			set { this.emails = value; }
		}
		private string webSite;
		public string WebSite
		{
			get { return this.webSite; }
			set { this.webSite = value; }
		}
		/// <summary>
		/// This is the partner row's address column, which is separate from the delivery and
		/// invoice addresses read from bpartner_addresses.
		/// </summary>
		private string address;
		public string Address
		{
			get { return this.address; }
			set { this.address = value; }
		}
		private string postalCode;
		public string PostalCode
		{
			get { return this.postalCode; }
			set { this.postalCode = value; }
		}

		private string neighborhood;
		public string Neighborhood
		{
			get { return this.neighborhood; }
			set { this.neighborhood = value;	}
		}

		/// <summary>
		/// This is converted from the field value directly, without ToString, unlike most other ID
		/// columns in LoadSupplier.
		/// </summary>
		private int neighborhoodID;
		public int NeighborhoodID
		{
			get { return this.neighborhoodID; }
			set { this.neighborhoodID = value; }
		}

		/// <summary>
		/// LoadSupplier sets this from the supplier_id column, which equals the argument because
		/// the query filters on it.
		/// </summary>
		private int supplierID;
		public int SupplierID
		{
			get { return this.supplierID; }
			set { this.supplierID = value; }
		}

		/// <summary>
		/// This is the key that LoadSupplier uses for the business_partners query. It is also the
		/// value a caller would pass to the address loaders, which take the partner ID as an
		/// argument.
		/// </summary>
		private int bPartnerID;
		public int BPartnerID
		{
			get { return this.bPartnerID; }
			set { this.bPartnerID = value; }
		}
		private bool deleted;
		public bool Deleted
		{
			get { return this.deleted; }
			set { this.deleted = value; }
		}
		/// <summary>
		/// This field and the five after it come from the suppliers row. Each one keeps its earlier
		/// value when its column is DBNull or a string "".
		/// </summary>
		private int trnprtID;
		public int TrnprtID
		{
			get { return this.trnprtID; }
			set { this.trnprtID = value; }
		}
		private int rexpTrnprtID;
		public int RexpTrnprtID
		{
			get { return this.rexpTrnprtID; }
			set { this.rexpTrnprtID = value; }
		}
		private int trnprtPayment;
		public int TrnprtPayment
		{
			get { return this.trnprtPayment; }
			set { this.trnprtPayment = value; }
		}
		private int deliveryType;
		public int DeliveryType
		{
			get { return this.deliveryType; }
			set { this.deliveryType = value; }
		}
		private int purchasesRepID;
		public int PurchasesRepID
		{
			get { return this.purchasesRepID; }
			set { this.purchasesRepID = value; }
		}
		private int sellerID;
		public int SellerID
		{
			get { return this.sellerID; }
			set { this.sellerID = value; }
		}
		/// <summary>
		/// LoadSupplier passes this to GetZoneName, so a missing zone_id leaves 0 on a fresh
		/// instance and looks up zone 0.
		/// </summary>
		private int zoneID;
		public int ZoneID
		{
			get { return this.zoneID; }
			set { this.zoneID = value; }
		}
		private string zoneName;
		public string ZoneName
		{
			get { return this.zoneName; }
			set { this.zoneName = value; }
		}
		private int updatedByID;
		public int UpdatedByID
		{
			get { return this.updatedByID; }
			set { this.updatedByID = value; }
		}
		private int createdByID;
		public int CreatedByID
		{
			get { return this.createdByID; }
			set { this.createdByID = value; }
		}
		private ArrayList boIDs=null;
		private ArrayList boCodes=null;
		private System.Collections.Hashtable boProducts=null;
		/// <summary>
		/// LoadSupplierAccount sets this to its argument only when the account row exists.
		/// </summary>
		private int supplierAccountID;
		/// <summary>
		/// Money is held as float, which keeps about seven significant digits, so 12345678.91 reads
		/// back as 12345679.
		/// </summary>
		private float creditLimit;
		private float extraCredit;
		private float availableCredit;
		/// <summary>
		/// This and the other account amounts below are converted to float through their string
		/// form.
		/// </summary>
		private float expiratedCredit;
		private float balance;
		/// <summary>
		/// This is the stored credit_balance column of the account row. It is separate from
		/// balance, which LoadSupplier computes from unpaid documents.
		/// </summary>
		private float creditBalance;
		private float monthlyGoal;
		private int creditDays;
		private int expirationDays;
		private int earlyPaymentDays;
		/// <summary>
		/// This is kept as the raw stored integer, unlike exclusivePayment, which is reduced to a
		/// bool.
		/// </summary>
		private int activated;
		private int bankAccountId;
		private string bankReference;
		private int paymentRuleTypeID;
		private bool exclusivePayment;
		private int counterPriceListID;
		private int orderPriceListID;
		private float counterDiscountPct;
		private float orderDiscountPct;
        private int charge_day;
        private int check_up_day;

		/// <summary>
		/// This is filled only by LoadSupplierAccount, so it is 0 on an instance where only
		/// LoadSupplier has run.
		/// </summary>
		public int SupplierAccountID
		{
			get { return this.supplierAccountID; }
			set { this.supplierAccountID = value; }
		}
		public float CreditLimit
		{
			get { return this.creditLimit; }
			set { this.creditLimit = value; }
		}
		public float ExtraCredit
		{
			get { return this.extraCredit; }
			set { this.extraCredit = value; }
		}
		/// <summary>
		/// This is derived once, in LoadSupplierAccount. Later changes to CreditLimit or Balance do
		/// not update it.
		/// </summary>
		public float AvailableCredit
		{
			get { return this.availableCredit; }
			set { this.availableCredit = value; }
		}
		/// <summary>
		/// This is copied from expirated_credit and is not part of the AvailableCredit difference.
		/// </summary>
		public float ExpiratedCredit
		{
			get { return this.expiratedCredit; }
			set { this.expiratedCredit = value; }
		}
		/// <summary>
		/// Set by LoadSupplier, and read by LoadSupplierAccount to derive AvailableCredit.
		/// </summary>
		public float Balance
		{
			get { return this.balance; }
			set { this.balance = value; }
		}
		/// <summary>
		/// LoadSupplierAccount reads this as stored. Nothing here relates it to Balance.
		/// </summary>
		public float CreditBalance
		{
			get { return this.creditBalance; }
			set { this.creditBalance = value; }
		}
		public float MonthlyGoal
		{
			get { return this.monthlyGoal; }
			set { this.monthlyGoal = value; }
		}

		/// <summary>
		/// CreditDays, ExpirationDays and EarlyPaymentDays are day counts taken as integers. No
		/// loader in this class sets EarlyPaymentDays.
		/// </summary>
		public int CreditDays
		{
			get { return this.creditDays; }
			set { this.creditDays = value; }
		}
		public int ExpirationDays
		{
			get { return this.expirationDays; }
			set { this.expirationDays = value; }
		}
		public int EarlyPaymentDays
		{
			get { return this.earlyPaymentDays; }
			set { this.earlyPaymentDays = value; }
		}
		/// <summary>
		/// This keeps the stored integer unchanged, so callers compare numbers rather than a bool.
		/// </summary>
		public int Activated
		{
			get { return this.activated; }
			set { this.activated = value; }
		}
		public int BankAccountId
		{
			get { return this.bankAccountId; }
			set { this.bankAccountId = value; }
		}
		public string BankReference
		{
			get { return this.bankReference; }
			set { this.bankReference = value; }
		}
		/// <summary>
		/// This is read from payment_rule_type_id as an integer ID only; the rule itself is not
		/// loaded here.
		/// </summary>
		public int PaymentRuleTypeID
		{
			get { return this.paymentRuleTypeID; }
			set { this.paymentRuleTypeID = value; }
		}
		public bool ExclusivePayment
		{
			get { return this.exclusivePayment; }
			set { this.exclusivePayment = value; }
		}
		/// <summary>
		/// The counter and order price list IDs come from separate columns of the account row.
		/// </summary>
		public int CounterPriceListID
		{
			get { return this.counterPriceListID; }
			set { this.counterPriceListID = value; }
		}
		public int OrderPriceListID
		{
			get { return this.orderPriceListID; }
			set { this.orderPriceListID = value; }
		}
		public float CounterDiscountPct
		{
			get { return this.counterDiscountPct; }
			set { this.counterDiscountPct = value; }
		}
		
		public float OrderDiscountPct
		{
			get { return this.orderDiscountPct; }
			set { this.orderDiscountPct = value; }
		}
		/// <summary>
		/// Assignments are ignored; the value is null after construction.
		/// </summary>
		public System.Collections.Hashtable BOProducts
		{
			get{	return boProducts;	}
			set{}
		}	
		/// <summary>
		/// As with BOProducts, the setter discards the value and the getter returns the null set in
		/// the constructor. BOCodes below behaves the same way.
		/// </summary>
		public ArrayList BOIDs
		{
			get{	return boIDs;	}
			set{}
		}
		public ArrayList BOCodes
		{
			get{	return boCodes;	}
			set{}
		}

		//Delivery
		private string deliveryName;
		/// <summary>
		/// The delivery fields are filled by LoadDeliveryAddress from the bpartner_addresses row
		/// with type 1.
		/// </summary>
		private string deliveryAdress;
		private string deliveryNeighborhood;
		private string deliveryAddresPostalCode;
		private int deliveryCountry;
		private int deliveryState;
		private int deliveryCity;
		/// <summary>
		/// These three names are taken as text from the address row itself, not resolved from the
		/// IDs above.
		/// </summary>
		private string deliveryCountryName;
		private string deliveryStateName;
		private string deliveryCityName;
		/// <summary>
		/// This is converted from the field value directly, as neighborhoodID is in LoadSupplier.
		/// </summary>
		private int deliveryNeighborhoodID;
		private string deliveryPhones;
		
		public string DeliveryName
		{
			get { return this.deliveryName; }
			set { this.deliveryName = value; }
		}

		public string DeliveryPhones
		{
			get { return this.deliveryPhones; }
			set { this.deliveryPhones = value; }
		}

		public string DeliveryAdress
		{
			get { return this.deliveryAdress; }
			set { this.deliveryAdress = value; }
		}
		public string DeliveryNeighborhood
		{
			get { return this.deliveryNeighborhood; }
			set { this.deliveryNeighborhood = value; }
		}

		public int DeliveryNeighborhoodID
		{
			get { return this.deliveryNeighborhoodID; }
			set { this.deliveryNeighborhoodID = value; }
		}

		public string DeliveryAddresPostalCode
		{
			get { return this.deliveryAddresPostalCode; }
			set { this.deliveryAddresPostalCode = value; }
		}
		public int DeliveryCountry
		{
			get { return this.deliveryCountry; }
			set { this.deliveryCountry = value; }
		}
		public string DeliveryCountryName
		{
			get { return this.deliveryCountryName; }
			set { this.deliveryCountryName = value; }
		}
		public int DeliveryState
		{
			get { return this.deliveryState; }
			set { this.deliveryState = value; }
		}
		public string DeliveryStateName
		{
			get { return this.deliveryStateName; }
			set { this.deliveryStateName = value; }
		}

		public int DeliveryCity
		{
			get { return this.deliveryCity; }
			set { this.deliveryCity = value; }
		}
		public string DeliveryCityName
		{
			get { return this.deliveryCityName; }
			set { this.deliveryCityName = value; }
		}


		//Invoice
		private string invoiceName;
		/// <summary>
		/// The invoice fields are filled by LoadInvoiceAddress from the row with type 2. There are
		/// no name fields for the invoice country, state or city.
		/// </summary>
		private 	string invoiceAdress;
		private 	string invoiceNeighborhood;
		private 	string invoiceAddresPostalCode;
		private	 int invoiceCountry;
		private 	int invoiceState;
		private 	int invoiceCity;


		public string InvoiceName
		{
			get { return this.invoiceName; }
			set { this.invoiceName = value; }
		}

		public string InvoiceAdress
		{
			get { return this.invoiceAdress; }
			set { this.invoiceAdress = value; }
		}

		public string InvoiceNeighborhood
		{
			get { return this.invoiceNeighborhood; }
			set { this.invoiceNeighborhood = value; }
		}

		public string InvoiceAddresPostalCode
		{
			get { return this.invoiceAddresPostalCode; }
			set { this.invoiceAddresPostalCode = value; }
		}
		public int InvoiceCountry
		{
			get { return this.invoiceCountry; }
			set { this.invoiceCountry = value; }
		}

		public int InvoiceState
		{
			get { return this.invoiceState; }
			set { this.invoiceState = value; }
		}

		public int InvoiceCity
		{
			get { return this.invoiceCity; }
			set { this.invoiceCity = value; }
		}

		/// <summary>
		/// This is written only by LoadSupplier, which sets it to null when the supplier has no
		/// promise rows.
		/// </summary>
		string lastPromise    ;
		/// <summary>
		/// This keeps its previous value when no promise exists, so a reused instance can show an
		/// old date.
		/// </summary>
		DateTime lastPromisedDate; 
		/// <summary>
		/// Assignments are ignored. Only LoadSupplier sets this, from the latest supplier_promises
		/// row.
		/// </summary>
		public string LastPromise{
			get {return this.lastPromise;}
			set{}
		}
		/// <summary>
		/// A null LastPromise after LoadSupplier, not this date, is what shows that no promise was
		/// found.
		/// </summary>
		public DateTime LastPromisedDate{
			get {return this.lastPromisedDate;}
			set{}
		}

		/// <summary>
		/// Only the three collections are set here. All other fields start at their defaults: 0,
		/// null, false or DateTime.MinValue.
		/// </summary>
		public Supplier()
		{
			boCodes = null;
			boIDs = null;
			boProducts = null;
		}
		
		/// <summary>
		/// This changes no field of this instance. The values table supplies the data, so the
		/// properties reflect the update only after a Load method runs again.
		/// </summary>
		public bool EditSupplier(Pritelor.Next.Collections.Hashtable values)
		{
			// The named commands below are run only after LoadSqlTemplate has been called.
			LoadSqlTemplate();
			
			try
			{				
				// updateBPartner runs only after updateSupplier reports success. Both receive the
				// same values table, so it must carry the parameters of both commands. A false
				// from either, or any exception, gives false.
				if(DataHelper.ExecuteCommand("updateSupplier", values))
				{
					if(DataHelper.ExecuteCommand("updateBPartner", values))
					{
						return true;
					}
					else return false;
				}
				else return false;
			}
			catch(Exception ex)
			{
				// The string is discarded, so the error text is not kept and the caller sees only
				// false.
				ex.ToString();
				return false;	
			}
		}
		/// <summary>
		/// A null becomes "-1"; anything else, including "", is returned unchanged.
		/// </summary>
		public string CmbNull(string val){
			if(val == null)
				return "-1";
			return val;	
		}
		/// <summary>
		/// A null becomes ""; anything else is returned unchanged.
		/// </summary>
		public string MsktxtNull(string val){
			if(val == null)
				return "";
			return val;	
		}
        /// <summary>
        /// This fills the supplier row, the outstanding balance, the partner profile, place and
        /// zone names, and the latest promise, in that order. It returns false if the supplier or
        /// partner row is missing and throws on any other failure.
        /// </summary>
        public bool LoadSupplier(int supplierID)
        {
            try
            {
                // supplierID is an int, so the concatenated text is always a number.
                string command =
                    @"SELECT *  FROM suppliers WHERE supplier_id = " + supplierID;

                DataHelper.Query(command);
                
                // With no supplier row the method returns false at once, before the balance,
                // partner or promise reads, so the fields keep their earlier values.
                if (DataHelper.Next())
                {
                    // These two columns have no DBNull check. A null bpartner_id becomes ""
                    // through ToString, Convert.ToInt32 throws, and the outer catch turns that
                    // into a bare Exception.
                    this.supplierID = Convert.ToInt32(DataHelper.FieldValue("supplier_id").ToString());
                    bPartnerID = Convert.ToInt32(DataHelper.FieldValue("bpartner_id").ToString());

                    // A column that is DBNull or equal to "" leaves the field at its current
                    // value, 0 on a fresh instance, so a reused instance can carry values over
                    // from an earlier load.
                    if (!(DataHelper.FieldValue("trnprt_id") is DBNull))
                    {
                        // Equals("") is true only when the value is a string equal to "". A
                        // numeric column value is never equal to a string, so for such columns
                        // only DBNull is skipped.
                        if (!DataHelper.FieldValue("trnprt_id").Equals(""))
                        {
                            trnprtID = Convert.ToInt32(DataHelper.FieldValue("trnprt_id").ToString());
                        }
                    }
                    if (!(DataHelper.FieldValue("rexp_trnprt_id") is DBNull))
                    {
                        if (!DataHelper.FieldValue("rexp_trnprt_id").Equals(""))
                        {
                            rexpTrnprtID = Convert.ToInt32(DataHelper.FieldValue("rexp_trnprt_id").ToString());
                        }
                    }
                    if (!(DataHelper.FieldValue("delivery_type") is DBNull))
                    {
                        if (!DataHelper.FieldValue("delivery_type").Equals(""))
                        {
                            deliveryType = Convert.ToInt32(DataHelper.FieldValue("delivery_type").ToString());
                        }
                    }
                    if (!(DataHelper.FieldValue("trnprt_payment") is DBNull))
                    {
                        if (!DataHelper.FieldValue("trnprt_payment").Equals(""))
                        {
                            trnprtPayment = Convert.ToInt32(DataHelper.FieldValue("trnprt_payment").ToString());
                        }
                    }
                    if (!(DataHelper.FieldValue("purchases_rep_id") is DBNull))
                    {
                        if (!DataHelper.FieldValue("purchases_rep_id").Equals(""))
                        {
                            purchasesRepID = Convert.ToInt32(DataHelper.FieldValue("purchases_rep_id").ToString());
                        }
                    }
                    if (!(DataHelper.FieldValue("seller_id") is DBNull))
                    {
                        if (!DataHelper.FieldValue("seller_id").Equals(""))
                        {
                            sellerID = Convert.ToInt32(DataHelper.FieldValue("seller_id").ToString());
                        }
                    }
                    if (!(DataHelper.FieldValue("zone_id") is DBNull))
                    {
                        if (!DataHelper.FieldValue("zone_id").Equals(""))
                        {
                            zoneID = Convert.ToInt32(DataHelper.FieldValue("zone_id").ToString());
                        }
                    }

                    if (!(DataHelper.FieldValue("type") is DBNull))
                    {
                        if (!DataHelper.FieldValue("type").Equals(""))
                        {
                            // Type and Description are not declared in this class, so they are set
                            // on the BaseEntity part of the object.
                            this.Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
                        }
                    }
                    if (!(DataHelper.FieldValue("business_type") is DBNull))
                    {
                        if (!DataHelper.FieldValue("business_type").Equals(""))
                        {
                            this.businessType = Convert.ToInt32(DataHelper.FieldValue("business_type").ToString());
                        }
                    }
                    if (!(DataHelper.FieldValue("business_line") is DBNull))
                    {
                        if (!DataHelper.FieldValue("business_line").Equals(""))
                        {
                            this.businessLine = Convert.ToInt32(DataHelper.FieldValue("business_line").ToString());
                        }
                    }

                    if (!(DataHelper.FieldValue("description") is DBNull))
                    {
                        if (!DataHelper.FieldValue("description").Equals(""))
                        {
                            this.Description = DataHelper.FieldValue("description").ToString();
                        }
                    }
                }
                else return false;
                    /////////////////////////////Saldo Real///////////////
                    string balanceQuery =
                        @"SELECT (SELECT COALESCE(SUM( grand_total - paid_amt),0) FROM purchase_invoices WHERE is_paid = 0 AND status<>5  AND supplier_id = " + supplierID +
                        @" ) + ( SELECT COALESCE(SUM( grand_total - paid_amt),0) FROM supplier_notes  WHERE is_paid = 0 AND supplier_id = " +supplierID+" )";
                    /////////////////////////////Saldo Real/////////////
                    try
                    {
                        // The scalar is converted to float, so large sums keep only about seven
                        // significant digits.
                        this.balance = Convert.ToSingle(DataHelper.QueryScalar(balanceQuery));
                    }
                    catch{
                        // A failed balance query leaves the balance at 0 rather than aborting the
                        // load, and AvailableCredit later inherits that 0.
                        this.balance = 0;
                    }

				// The partner row is keyed by the bpartner_id read above. If it is missing, the
				// method returns false with the supplier fields and balance already set.
				string commandBPartner=@"SELECT * FROM business_partners WHERE bpartner_id = '"+this.BPartnerID + @"'";
				// bpartner_id is quoted here as a string literal, while the suppliers query
				// compares supplier_id to a bare number.
				DataHelper.Query(commandBPartner);

				if (DataHelper.Next())
				{
					// Each partner column is copied only when it is not DBNull, so a null column
					// keeps the previous value instead of clearing it.
					if (!(DataHelper.FieldValue("name") is DBNull)) { this.Name = DataHelper.FieldValue("name").ToString(); }
					if (!(DataHelper.FieldValue("legal_code") is DBNull)) { this.legalCode = DataHelper.FieldValue("legal_code").ToString(); }
					if (!(DataHelper.FieldValue("legal_name")is DBNull)) {  this.legalName = DataHelper.FieldValue("legal_name").ToString(); }
					if (!(DataHelper.FieldValue("country_id")is DBNull)) {  this.countryID = Convert.ToInt32(DataHelper.FieldValue("country_id").ToString()); }
					if (!(DataHelper.FieldValue("city_id") is DBNull)){ this.cityID = Convert.ToInt32(DataHelper.FieldValue("city_id").ToString()); }
					if (!(DataHelper.FieldValue("state_id") is DBNull)){  this.stateID = Convert.ToInt32(DataHelper.FieldValue("state_id").ToString()); }
					if (!(DataHelper.FieldValue("phones") is DBNull)) {  this.phones = DataHelper.FieldValue("phones").ToString(); }
					if (!(DataHelper.FieldValue("faxes") is DBNull)){  this.faxes = DataHelper.FieldValue("faxes").ToString(); }
					if (!(DataHelper.FieldValue("emails") is DBNull)) {  this.emails = DataHelper.FieldValue("emails").ToString(); }
					if (!(DataHelper.FieldValue("web_site") is DBNull)){  this.webSite = DataHelper.FieldValue("web_site").ToString(); }
					if (!(DataHelper.FieldValue("address") is DBNull)){  this.address = DataHelper.FieldValue("address").ToString(); }
					if (!(DataHelper.FieldValue("postal_code") is DBNull)){  this.postalCode = DataHelper.FieldValue("postal_code").ToString(); }
					if (!(DataHelper.FieldValue("neighborhood") is DBNull)){  this.neighborhood = DataHelper.FieldValue("neighborhood").ToString(); }
					// This has no ToString step, unlike the other ID conversions in this block.
					if (!(DataHelper.FieldValue("neighborhood_id") is DBNull)){  this.neighborhoodID = Convert.ToInt32(DataHelper.FieldValue("neighborhood_id")); }
					if (!(DataHelper.FieldValue("curp") is DBNull)){  this.curp = DataHelper.FieldValue("curp").ToString(); }
				}
				else return false;
				
				// Name lookups run after both rows are read, so they use the loaded IDs. An ID
				// whose column was null stays at 0 on a fresh instance. A lookup that throws,
				// including on a null scalar, yields "".
				this.cityName = GetCityName(this.cityID);
				this.stateName = GetStateName(this.stateID);
				this.countryName = GetCountryName(this.countryID);
				this.zoneName = GetZoneName(this.zoneID);
				
                // Ordered newest first by updated, so the first row is the latest promise.
                string promisesQuery =
                    @"select * from supplier_promises where supplier_id = " + supplierID + " order by updated desc ";

                // Only the first row is read, even though the query can return every promise for
                // the supplier.
                DataHelper.Query(promisesQuery);
                
                if (DataHelper.Next())
                {
                    if (!(DataHelper.FieldValue("description") is DBNull)) { this.lastPromise = DataHelper.FieldValue("description").ToString(); }
                    // Convert.ToDateTime parses the string form of the column with the current
                    // culture, so the result depends on how that text is formatted.
                    if (!(DataHelper.FieldValue("promised_date") is DBNull)) { this.lastPromisedDate = Convert.ToDateTime(DataHelper.FieldValue("promised_date").ToString()); }
                }
                else {
                    // With no promise the text becomes null, but lastPromisedDate keeps its
                    // previous value, which is DateTime.MinValue on a fresh instance.
                    this.lastPromise = null;
                }
				// Reaching here means both the supplier and partner rows existed. Missing name
				// lookups or promises do not change the result.
				return true;
			}
			catch(Exception ex)
			{
				// The full exception text is written to the console before the bare Exception
				// replaces it.
				Console.WriteLine(ex.ToString());
				// Callers get a bare Exception with no message; the underlying error text goes
				// only to the console.
				throw new Exception();
			}
		}

		/// <summary>
		/// This loads the credit terms, ChargeDay and CheckUpDay. It returns false when the account
		/// does not exist.
		/// </summary>
		public bool LoadSupplierAccount(int supplierAccountID)
		{
			// This method does not read or check SupplierID, so the caller must pass an account
			// that belongs to the supplier loaded earlier, for example the one that
			// GetSupplierAccount returns.
			try
			{	
				string command=
					@"SELECT * FROM supplier_accounts where supplier_account_id = " + supplierAccountID;

                DataHelper.Query(command);
                
                if (DataHelper.Next())
                {
					this.supplierAccountID = supplierAccountID;
					// If credit_limit is DBNull, creditLimit keeps its previous value, and the
					// difference below still uses that previous value.
					if(!(DataHelper.FieldValue("credit_limit")is DBNull)){ this.creditLimit = Convert.ToSingle(DataHelper.FieldValue("credit_limit").ToString()); }
					if(!(DataHelper.FieldValue("extra_credit")is DBNull)){ this.extraCredit =  Convert.ToSingle(DataHelper.FieldValue("extra_credit").ToString()); }
						// AvailableCredit is CreditLimit minus the balance already on this
						// instance, so LoadSupplier has to run first. Otherwise the balance is 0
						// and available credit equals the limit. Example: limit 5000 and balance
						// 750 give 4250. ExtraCredit is read on the next line but is not part of
						// this difference.
						this.availableCredit = this.CreditLimit - this.balance;
					// The columns from here to order_discount_pct are read in column order after
					// AvailableCredit is computed, so a conversion failure here still leaves
					// AvailableCredit set.
					if(!(DataHelper.FieldValue("expirated_credit")is DBNull)){ this.expiratedCredit = Convert.ToSingle(DataHelper.FieldValue("expirated_credit").ToString()); }
					if(!(DataHelper.FieldValue("credit_balance")is DBNull)){ this.creditBalance = Convert.ToSingle(DataHelper.FieldValue("credit_balance").ToString()); }
					if(!(DataHelper.FieldValue("monthly_goal")is DBNull)){  this.monthlyGoal = Convert.ToSingle(DataHelper.FieldValue("monthly_goal").ToString()); }
					if(!(DataHelper.FieldValue("credit_days") is DBNull)){ this.creditDays =Convert.ToInt32 (DataHelper.FieldValue("credit_days").ToString()); }
					if(!(DataHelper.FieldValue("expiration_days")is DBNull)){ this.expirationDays = Convert.ToInt32(DataHelper.FieldValue("expiration_days").ToString()); }
					if(!(DataHelper.FieldValue("activated")is DBNull)){ this.activated = Convert.ToInt32(DataHelper.FieldValue("activated").ToString()); }
                    if (!(DataHelper.FieldValue("bank_account_id") is DBNull)) { this.bankAccountId = Convert.ToInt32(DataHelper.FieldValue("bank_account_id").ToString()); }
					if(!(DataHelper.FieldValue("bank_reference") is DBNull)){ this.bankReference = DataHelper.FieldValue("bank_reference").ToString(); }
					if(!(DataHelper.FieldValue("payment_rule_type_id")is DBNull)){ this.paymentRuleTypeID =Convert.ToInt32(DataHelper.FieldValue("payment_rule_type_id").ToString()); }
                    // Only a stored 1 means exclusive; any other number gives false.
                    if (!(DataHelper.FieldValue("exclusive_payment") is DBNull)) { this.exclusivePayment = Convert.ToInt32(DataHelper.FieldValue("exclusive_payment").ToString()) == 1 ? true : false; }
					if(!(DataHelper.FieldValue("counter_price_list_id")is DBNull)){ this.counterPriceListID = Convert.ToInt32(DataHelper.FieldValue("counter_price_list_id").ToString()); }
					if(!(DataHelper.FieldValue("order_price_list_id")is DBNull)){ this.orderPriceListID = Convert.ToInt32(DataHelper.FieldValue("order_price_list_id").ToString()); }
					if(!(DataHelper.FieldValue("counter_discount_pct")is DBNull)){ this.counterDiscountPct = Convert.ToSingle(DataHelper.FieldValue("counter_discount_pct").ToString()); }
					if(!(DataHelper.FieldValue("order_discount_pct")is DBNull)){ this.orderDiscountPct = Convert.ToSingle(DataHelper.FieldValue("order_discount_pct").ToString()); }
                    // ChargeDay and CheckUpDay are converted from the field value directly, not
                    // through ToString.
                    if (!(DataHelper.FieldValue("charge_day") is DBNull)) { this.ChargeDay = Convert.ToInt32(DataHelper.FieldValue("charge_day")); }
                    if (!(DataHelper.FieldValue("check_up_day") is DBNull)) { this.CheckUpDay = Convert.ToInt32(DataHelper.FieldValue("check_up_day")); }
					return true;
				}
				else return false;
			}
			catch
			{
				// Any failure, including a conversion error on one column, surfaces as a bare
				// Exception with the original discarded. Fields read before the failure stay set.
				throw new Exception();
						
			}
		}

		/// <summary>
		/// Only the first row with type 1 is read. Any failure returns false instead of throwing,
		/// unlike LoadSupplier and LoadSupplierAccount, and it leaves the fields assigned before
		/// the failure set.
		/// </summary>
		public bool LoadDeliveryAddress(int bpartnerId)
		{
			try
			{	
				// The type is concatenated as the quoted literal '1', and the partner ID is also
				// quoted.
				DataHelper.Query(@"SELECT * FROM bpartner_addresses where bpartner_id = '"+bpartnerId+ 
					@"' AND type = '"+1+@"'");
				
				if (DataHelper.Next())
				{
					if (!(DataHelper.FieldValue("name") is DBNull)) this.deliveryName = DataHelper.FieldValue("name").ToString(); 
					if (!(DataHelper.FieldValue("address1") is DBNull)) this.deliveryAdress = DataHelper.FieldValue("address1").ToString(); 
					if (!(DataHelper.FieldValue("neighborhood") is DBNull)) this.deliveryNeighborhood = DataHelper.FieldValue("neighborhood").ToString(); 
					if (!(DataHelper.FieldValue("postal_code") is DBNull)) this.deliveryAddresPostalCode = DataHelper.FieldValue("postal_code").ToString(); 
					if (!(DataHelper.FieldValue("country_id") is DBNull)) this.deliveryCountry =  Convert.ToInt32(DataHelper.FieldValue("country_id").ToString()); 
					if (!(DataHelper.FieldValue("state_id") is DBNull)) this.deliveryState = Convert.ToInt32(DataHelper.FieldValue("state_id").ToString());
					if (!(DataHelper.FieldValue("city_id") is DBNull)) this.deliveryCity = Convert.ToInt32(DataHelper.FieldValue("city_id").ToString()); 
					// DBNull columns are skipped, so a delivery row with gaps keeps earlier values
					// in those fields.
					if (!(DataHelper.FieldValue("neighborhood_id") is DBNull)) this.deliveryNeighborhoodID =Convert.ToInt32(DataHelper.FieldValue("neighborhood_id"));
					// The delivery place names come from the address row itself, not from the
					// cities and zones lookups that LoadSupplier uses.
					if (!(DataHelper.FieldValue("country") is DBNull)) this.deliveryCountryName = DataHelper.FieldValue("country").ToString();  
					if (!(DataHelper.FieldValue("state") is DBNull)) this.deliveryStateName = DataHelper.FieldValue("state").ToString();
					if (!(DataHelper.FieldValue("city") is DBNull)) this.deliveryCityName = DataHelper.FieldValue("city").ToString(); 
					if (!(DataHelper.FieldValue("phones") is DBNull)) this.deliveryPhones = DataHelper.FieldValue("phones").ToString(); 

					return true;
				}
				else return false;
			}catch
			{
				return false;
			}
		}

		/// <summary>
		/// This has the same lookup and false-on-failure contract as LoadDeliveryAddress, but it
		/// reads the type 2 row.
		/// </summary>
		public bool LoadInvoiceAddress(int bpartnerId)
		{
			try
			{	
				// Invoice addresses are the bpartner_addresses rows with type 2. Only the first
				// match is read.
				DataHelper.Query(@"SELECT * FROM bpartner_addresses where bpartner_id = '"+bpartnerId+ 
					@"' AND type = '"+2+@"'");
				
				if (DataHelper.Next())
				{
					// These columns are read without null checks. A null numeric column turns into
					// "" and makes Convert.ToInt32 throw, so the method returns false with the
					// string fields above already assigned.
					this.invoiceName = DataHelper.FieldValue("name").ToString(); 
					this.invoiceAdress = DataHelper.FieldValue("address1").ToString(); 
					this.invoiceNeighborhood = DataHelper.FieldValue("neighborhood").ToString(); 
					this.invoiceAddresPostalCode = DataHelper.FieldValue("postal_code").ToString(); 
					// The numeric conversions come after the four string assignments, so a failure
					// here leaves the strings set and the integers unchanged.
					this.invoiceCountry =  Convert.ToInt32(DataHelper.FieldValue("country_id").ToString()); 
					this.invoiceState = Convert.ToInt32(DataHelper.FieldValue("state_id").ToString());
					this.invoiceCity = Convert.ToInt32(DataHelper.FieldValue("city_id").ToString()); 
					return true;
				}
				else return false;
			}catch
			{
				return false;
			}
		}
		/// <summary>
		/// The result is the first column of the query, or -1 when the query throws.
		/// </summary>
		public int GetSupplierAccount(int supplierID)
		{
			
			// On failure this returns -1, not false or an exception, so callers must test the
			// number.
			try
			{	
				// The query has no ORDER BY, so if a supplier has several accounts, the query does
				// not fix which one comes first.
				string commandAccounts=@"SELECT	 supplier_account_id FROM supplier_accounts WHERE supplier_id ="+supplierID;
				
				
				// If the scalar is null, Convert.ToInt32 gives 0 rather than throwing, so 0 can
				// come back as well as -1. A DBNull scalar throws and gives -1.
				return Convert.ToInt32(DataHelper.QueryScalar(commandAccounts));
			
			}catch
			{
				return -1;
			}
			

		}

		/// <summary>
		/// Returns "" when the query throws, including when no row gives a null scalar.
		/// </summary>
		private string GetCityName(int cityID)
		{
			try
			{
				// The ToString call on the scalar is what throws when no value comes back, and
				// that exception leads to the "" result.
				return DataHelper.QueryScalar("select city_name from cities where city_id = "+cityID).ToString();
			}
			catch
			{
				return "";
			}
		}
		private string GetStateName(int stateID)
		{
			try
			{
				// The state name is read from the cities table filtered by state_id. Several
				// cities can share a state, and the query returns the name from one of those rows.
				return DataHelper.QueryScalar("select state_name from cities where state_id = "+stateID).ToString();
			}
			catch
			{
				return "";
			}
		}
		private string GetCountryName(int countryID)
		{
			try
			{
				// Country names also come from the cities table, filtered by country_id, with the
				// same one-of-many-rows behaviour as the state lookup.
				return DataHelper.QueryScalar("select country_name from cities where country_id = "+countryID).ToString();
			}
			catch
			{
				return "";
			}
		}
		private string GetZoneName(int zoneID)
		{
			try
			{
				// Zones have their own table, keyed by zone_id. A zoneID of 0 looks up zone 0, and
				// if that lookup throws the result is "".
				return DataHelper.QueryScalar("select name from zones where zone_id = "+zoneID).ToString();
			}
			catch
			{
				return "";
			}
		}
	}
}
