/*
 * Holds one treasury income record and fills it from the database. LoadIncome runs the
 * single-income search from a bxsql command file and copies each non-NULL column of the returned
 * row into the matching field. It then reads the invoice codes linked to that income into an
 * ArrayList. Clear puts the fields back to their unset values (-1 for ids, empty strings, zero
 * amounts, DateTime.MinValue), and the properties give plain read/write access to those fields for
 * callers that build or edit an income.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
	public class TreasuryIncome:BaseEntity
	{
		//Campos de la clase
		private int id=-1;
		/// <summary>
		/// Ids default to -1 and names to empty strings as the unset markers; LoadIncome overwrites
		/// a field only when its column isn't NULL, and Clear restores these same defaults.
		/// </summary>
		private int companyID=-1; 
		private string company="";
		private DateTime incomeDate=DateTime.MinValue;
		private double amount=0; 
		private double amountBaseCurrency=0; 
		private int currencyID=-1; 
		private string currency="";
		private int bankAccountID = -1;
		private string bankAccount = "";
		private string reference="";
		private string code="";
		private string description="";
		private int conceptID=-1;
		private string concept="";
		private int beneficiaryID=-1;
		private string beneficiary="";
		/// <summary>
		/// Holds invoice codes as strings, one per row of treasury_incomes_invoices linked to this
		/// income.
		/// </summary>
		private System.Collections.ArrayList affectedDocs=new System.Collections.ArrayList();
		private string comments="";
		private string localCode="";
		private bool isConciliated=false;
		private int statusID=-1;
		private string status="";
		private int paymentTypeID=-1;
		private string paymentType="";
		private bool hasAccountantPolicy=false;
		private double exchangeRate=0;
		private int bankID = -1;
		private int projectId = -1;
		/// <summary>
		/// Nothing in LoadIncome fills this; it changes only through ProjectName or Clear.
		/// </summary>
		private string projectName = "";
		private double taxAmountBaseCurrency=0;
		private int salePaymentID=-1;
		/// <summary>
		/// Starts as null rather than an empty string, unlike the other text fields.
		/// </summary>
		private string bpartnerId;
		
		
		//Constructores de la clase
		public TreasuryIncome() { }
		
		
		//Funciones para interactuar con la base de datos
		
		//Muestra los datos de un ingreso
		//IN: incomeID -> Identificador del ingreso que se quiere devolver
		public bool LoadIncome(int incomeID)
		{
			// Any exception while loading, such as a column that fails to convert, is caught below
			// and becomes a false result, so fields read before the failure keep their new values.
			try
			{
				Hashtable parameters=new Hashtable();
                // The incomeID fills the @treasury_incomes_id@ placeholder used by the
                // searchSingleIncome command.
                parameters.Add(
                    "@treasury_incomes_id@", incomeID, "False");

				// The command file is found one folder above AppBaseDirectory under Common\Bxsql,
				// and it has to be loaded before ExecuteCommand can run searchSingleIncome.
				DataHelper.LoadBxsql(AppBaseDirectory+"..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.TreasuryOperation.bxsql");
                // Returns false when the command fails or finds no row; in both cases no field has
                // been changed yet.
                if (!DataHelper.ExecuteCommand("searchSingleIncome", parameters)) return false;
				if(!DataHelper.Next()) return false;
				// ID is set only once a row exists, and it comes from the argument rather than
				// from a column.
				ID=incomeID;
                // A NULL column leaves the field with whatever value it already had, so calling
                // Clear first is how a caller gets the defaults for NULL columns.
                if (DataHelper.FieldValue("company_id") != DBNull.Value)
					companyID=Convert.ToInt32(DataHelper.FieldValue("company_id"));
				if(DataHelper.FieldValue("company_name")!=DBNull.Value)
					company=DataHelper.FieldValue("company_name").ToString();
				if(DataHelper.FieldValue("income_date")!=DBNull.Value)
					incomeDate=Convert.ToDateTime(DataHelper.FieldValue("income_date"));
				if(DataHelper.FieldValue("amount")!=DBNull.Value)
					amount=Convert.ToDouble(DataHelper.FieldValue("amount"));
				if(DataHelper.FieldValue("currency_id")!=DBNull.Value)
					currencyID=Convert.ToInt32(DataHelper.FieldValue("currency_id"));
				if(DataHelper.FieldValue("currency_name")!=DBNull.Value)
					currency=DataHelper.FieldValue("currency_name").ToString();
				if(DataHelper.FieldValue("status_id")!=DBNull.Value)
					statusID=Convert.ToInt32(DataHelper.FieldValue("status_id"));
				if(DataHelper.FieldValue("status_name")!=DBNull.Value)
					status=DataHelper.FieldValue("status_name").ToString();
				if (DataHelper.FieldValue("bank_account_id") != DBNull.Value)
					bankAccountID = Convert.ToInt32(DataHelper.FieldValue("bank_account_id"));
				if (DataHelper.FieldValue("bank_account") != DBNull.Value)
					bankAccount = DataHelper.FieldValue("bank_account").ToString();
				if(DataHelper.FieldValue("reference")!=DBNull.Value)
					reference=DataHelper.FieldValue("reference").ToString();
				if(DataHelper.FieldValue("code")!=DBNull.Value)
					code=DataHelper.FieldValue("code").ToString();
				if(DataHelper.FieldValue("description")!=DBNull.Value)
					description=DataHelper.FieldValue("description").ToString();
				if(DataHelper.FieldValue("concept_id")!=DBNull.Value)
					conceptID=Convert.ToInt32(DataHelper.FieldValue("concept_id"));
				if(DataHelper.FieldValue("concept_name")!=DBNull.Value)
					concept=DataHelper.FieldValue("concept_name").ToString();
				if(DataHelper.FieldValue("beneficiary_id")!=DBNull.Value)
					beneficiaryID=Convert.ToInt32(DataHelper.FieldValue("beneficiary_id"));
				if(DataHelper.FieldValue("beneficiary_name")!=DBNull.Value)
					beneficiary=DataHelper.FieldValue("beneficiary_name").ToString();
				if(DataHelper.FieldValue("comments")!=DBNull.Value)
					this.Comments=DataHelper.FieldValue("comments").ToString();
				if(DataHelper.FieldValue("local_code")!=DBNull.Value)
					localCode=DataHelper.FieldValue("local_code").ToString();
				// The flag is true only when the column text is exactly "1": a stored 1 gives
				// true, while 0 or any other text gives false.
				if(DataHelper.FieldValue("is_conciliated")!=DBNull.Value)
					isConciliated=DataHelper.FieldValue("is_conciliated").ToString()=="1";
				if(DataHelper.FieldValue("payment_type_id")!=DBNull.Value)
					paymentTypeID=Convert.ToInt32(DataHelper.FieldValue("payment_type_id"));
				if(DataHelper.FieldValue("payment_type_name")!=DBNull.Value)
					paymentType=DataHelper.FieldValue("payment_type_name").ToString();
				// Same rule as is_conciliated: only the text "1" counts as true.
				if(DataHelper.FieldValue("has_accountant_policy")!=DBNull.Value)
					hasAccountantPolicy=DataHelper.FieldValue("has_accountant_policy").ToString()=="1";
				if(DataHelper.FieldValue("exchange_rate")!=DBNull.Value)
					exchangeRate=Convert.ToDouble(DataHelper.FieldValue("exchange_rate"));
				if (DataHelper.FieldValue("amount_base_currency") != DBNull.Value) //carga la cantidad en la divisa base
					amountBaseCurrency = Convert.ToDouble(DataHelper.FieldValue("amount_base_currency"));
				if(DataHelper.FieldValue("bank_id")!=DBNull.Value)
					bankID = Convert.ToInt32(DataHelper.FieldValue("bank_id"));
				if(DataHelper.FieldValue("project_id")!=DBNull.Value)
					projectId = Convert.ToInt32(DataHelper.FieldValue("project_id"));
				if(DataHelper.FieldValue("tax_amt_base")!=DBNull.Value)
					taxAmountBaseCurrency = Convert.ToDouble(DataHelper.FieldValue("tax_amt_base"));
				if(DataHelper.FieldValue("sale_payment_id")!=DBNull.Value)
					salePaymentID = Convert.ToInt32(DataHelper.FieldValue("sale_payment_id"));
				
				// Linked invoice codes are read after every income column because this query moves
				// the same Next/FieldValue cursor; each code is appended to affectedDocs, and if
				// the query fails the method still returns true with the list as it was.
				if(DataHelper.Query("SELECT * FROM treasury_incomes_invoices WHERE treasury_incomes_id = "+incomeID))
					while(DataHelper.Next())
						affectedDocs.Add(DataHelper.FieldValue("invoice_code").ToString());
				return true;
				
			}
			catch
			{
				return false;
			}
		}
		
		
		//Limpia los datos de un ingreso
		public void Clear()
		{
			// Resets to the same values as the field initializers; ID and Comments are reset
			// through their properties.
			ID=-1;
			companyID=-1;
			company="";
			incomeDate=DateTime.MinValue;
			amount=0;
			currencyID=-1;
			currency="";
			bankAccountID = -1;
			bankAccount = "";
			reference="";
			code="";
			description="";
			conceptID=-1;
			concept="";
			beneficiaryID=-1;
			beneficiary="";
			// The list is emptied in place, so a reference obtained earlier through AffectedDocs
			// sees it emptied too.
			affectedDocs.Clear();
			Comments="";
			localCode="";
			isConciliated=false;
			statusID=-1;
			status="";
			paymentTypeID=-1;
			paymentType="";
			hasAccountantPolicy=false;
			exchangeRate=0;
			amountBaseCurrency=0;
			bankID = -1;
			projectId=-1;
			projectName="";
			salePaymentID=-1;
			taxAmountBaseCurrency = 0;
			// Goes back to null, matching its initial value, not to an empty string.
			bpartnerId = null;
		}

		public int CompanyID 
		{
			get{ return companyID;}
			set{ companyID=value;}
		}
		

		public string Company 
		{
			get{ return company;}
			set{ company=value;}
		}
		

		/// <summary>
		/// DateTime.MinValue means no date has been loaded or set.
		/// </summary>
		public DateTime IncomeDate 
		{
			get{ return incomeDate;}
			set{ incomeDate=value;}
		}
		

		public double Amount 
		{
			get{ return amount;}
			set{ amount=value;}
		}

		public double AmountBaseCurrency
		{
			get { return amountBaseCurrency; }
			set { amountBaseCurrency = value; }
		}
		

		public int CurrencyID 
		{
			get{ return currencyID;}
			set{ currencyID=value;}
		}
		

		public string Currency 
		{
			get{ return currency;}
			set{ currency=value;}
		}
		

		public int StatusID 
		{
			get{ return statusID;}
			set{ statusID=value;}
		}
		
		
		public int BankID
		{
			get { return bankID; }
			set { bankID = value; }
		}


		public int BankAccountID
		{
			get { return bankAccountID; }
			set { bankAccountID = value; }
		}


		public string BankAccount
		{
			get { return bankAccount; }
			set { bankAccount = value; }
		}


		public string Reference 
		{
			get{ return reference;}
			set{ reference=value;}
		}
		

		public int ConceptID 
		{
			get{ return conceptID;}
			set{ conceptID=value;}
		}
		

		public string Concept 
		{
			get{ return concept;}
			set{ concept=value;}
		}
		

		public int BeneficiaryID 
		{
			get{ return beneficiaryID;}
			set{ beneficiaryID=value;}
		}
		

		public string Beneficiary 
		{
			get{ return beneficiary;}
			set{ beneficiary=value;}
		}
		

		/// <summary>
		/// The setter replaces the list object itself; LoadIncome appends to it and Clear empties
		/// it, whichever list was set last.
		/// </summary>
		public System.Collections.ArrayList AffectedDocs 
		{
			get{ return affectedDocs;}
			set{ affectedDocs=value;}
		}
		

		public string LocalCode 
		{
			get{ return localCode;}
			set{ localCode=value;}
		}


        /// <summary>
        /// Loaded from is_conciliated, where only the text "1" makes it true.
        /// </summary>
        public bool IsConciliated
		{
			get{ return isConciliated;}
			set{ isConciliated=value;}
		}
		

		public int PaymentTypeID 
		{
			get{ return paymentTypeID;}
			set{ paymentTypeID=value;}
		}
		

		public string PaymentType 
		{
			get{ return paymentType;}
			set{ paymentType=value;}
		}
		

		public bool HasAccountantPolicy 
		{
			get{ return hasAccountantPolicy;}
			set{ hasAccountantPolicy=value;}
		}
		

		/// <summary>
		/// Stays zero until it is loaded from exchange_rate or set by a caller.
		/// </summary>
		public double ExchangeRate 
		{
			get{ return exchangeRate;}
			set{ exchangeRate=value;}
		}

		public int ProjectId
		{
			get { return projectId; }
			set { projectId = value; }
		}

		/// <summary>
		/// Set only through this property or reset by Clear, since LoadIncome reads project_id but
		/// no project name.
		/// </summary>
		public string ProjectName
		{
			get { return projectName; }
			set { projectName = value; }
		}

		/// <summary>
		/// LoadIncome fills this from the tax_amt_base column.
		/// </summary>
		public double TaxAmountBaseCurrency
		{
			get { return taxAmountBaseCurrency; }
			set { taxAmountBaseCurrency = value; }
		}
		
		/// <summary>
		/// Get/Set The id of the sale payment
		/// </summary>
		public int SalePaymentID
		{
			get { return salePaymentID; }
			set { salePaymentID = value; }
		}
		
		/// <summary>
		/// LoadIncome never reads this, so it stays null until a caller sets it.
		/// </summary>
		public string BpartnerId
		{
			get { return bpartnerId; }
			set { bpartnerId = value; }
		}

	}
}
