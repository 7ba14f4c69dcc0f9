/*
 * Represents one treasury outcome record and fills it from the database. LoadOutcome runs a named
 * search command from an SQL template file and copies one row's columns into the fields, then runs
 * a second query to collect the codes of linked invoices. Identifier fields start at -1, text at
 * empty and dates at DateTime.MinValue; after a load, the same values mark a field whose column
 * was null. Clear puts every field back to those starting values and empties the invoice list in
 * place, so one instance can be reused for another load. All reads go through the shared
 * DataHelper, and each query replaces its current result set.
 */
using System; 
using System.Collections; 
using Pritelor.Api.Database;
using Pritelor.Next;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Core.General {
    public class TreasuryOutcome : BaseEntity {
        /// <summary>
        /// The same starting values apply through the class: -1 for identifiers, empty text, false
        /// for flags and DateTime.MinValue for dates. LoadOutcome overwrites a field only when its
        /// column is not null, so a null column keeps whatever the field held before.
        /// </summary>
        private int id = -1;
        private int companyID = -1;
        private string company = "";
        private DateTime outcomeDate = DateTime.MinValue;
        private double amount = 0;
        private int currencyID = -1;
        private string currency = "";
        private int typeID = -1;
        private string type = "";
        private int bankAccountID = -1;
        private string bankAccount = "";
        private string reference = "";
        private string checkCode = "";
        private string code = "";
        private string description = "";
        private int conceptID = -1;
        private string concept = "";
        private int beneficiaryID = -1;
        private string beneficiary = "";
        /// <summary>
        /// Holds the invoice_code text of each row linked to the outcome in
        /// treasury_outcomes_invoices. LoadOutcome appends to this list, and Clear empties the same
        /// list object rather than replacing it.
        /// </summary>
        private ArrayList affectedDocs = new ArrayList();
        private string comments = "";
        private string localCode = "";
        private bool isConciliated = false;
        private int projectID = -1;
        private string projectName = "";
        private int authorizedBy = -1;
        private string authorizedByName = "";
        private bool isDelivered = false;
        private string deliveredTo = "";
        private DateTime deliveredDate = DateTime.MinValue;
        private int statusID = -1;
        private string status = "";
        private int paymentTypeID = -1;
        private string paymentType = "";
        private bool hasAccountantPolicy = false;

        public int CompanyID { get { return companyID; } set { companyID = value; } }
        public string Company { get { return company; } set { company = value; } }
        public DateTime OutcomeDate { get { return outcomeDate; } set { outcomeDate = value; } }
        public double Amount { get { return amount; } set { amount = value; } }
        public int CurrencyID { get { return currencyID; } set { currencyID = value; } }
        public string Currency { get { return currency; } set { currency = value; } }
        public int StatusID { get { return statusID; } set { statusID = value; } }
        public int TypeID { get { return typeID; } set { typeID = value; } }
        public int BankAccountID { get { return bankAccountID; } set { bankAccountID = value; } }
        public string BankAccount { get { return bankAccount; } set { bankAccount = value; } }
        public string Reference { get { return reference; } set { reference = value; } }
        public string CheckCode { get { return checkCode; } set { checkCode = value; } }
        public int ConceptID { get { return conceptID; } set { conceptID = value; } }
        public string Concept { get { return concept; } set { concept = value; } }
        public int BeneficiaryID { get { return beneficiaryID; } set { beneficiaryID = value; } }
        public string Beneficiary { get { return beneficiary; } set { beneficiary = value; } }
        /// <summary>
        /// The setter swaps the list object itself. If it is set to null, Clear throws, and the
        /// append in LoadOutcome throws into its catch, so the load returns false.
        /// </summary>
        public ArrayList AffectedDocs { get { return affectedDocs; } set { affectedDocs = value; } }
        public string LocalCode { get { return localCode; } set { localCode = value; } }
        public bool IsConciliated { get { return isConciliated; } set { isConciliated = value; } }
        public int ProjectID { get { return projectID; } set { projectID = value; } }
        public string ProjectName { get { return projectName; } set { projectName = value; } }
        public int AuthorizedBy { get { return authorizedBy; } set { authorizedBy = value; } }
        public string AuthorizedByName { get { return authorizedByName; } set { authorizedByName = value; } }
        public bool IsDelivered { get { return isDelivered; } set { isDelivered = value; } }
        public string DeliveredTo { get { return deliveredTo; } set { deliveredTo = value; } }
        public DateTime DeliveredDate { get { return deliveredDate; } set { deliveredDate = value; } }
        public int PaymentTypeID { get { return paymentTypeID; } set { paymentTypeID = value; } }
        public string PaymentType { get { return paymentType; } set { paymentType = value; } }
        public bool HasAccountantPolicy { get { return hasAccountantPolicy; } set { hasAccountantPolicy = value; } }
        
        
        public TreasuryOutcome() {
            
        }

        /// <summary>
        /// Returns false when the search command fails, finds no row, or any step throws. If a step
        /// throws, the fields assigned before it keep their new values, so the instance can be left
        /// partly filled. Null columns leave fields untouched and invoice codes are appended. So
        /// loading a second outcome into the same instance without calling Clear can mix values.
        /// For example, loading outcome 5 and then 7 leaves 5's invoice codes ahead of 7's.
        /// </summary>
        public bool LoadOutcome(int outcomeID) {
            try {
                // The integer id is added with "False" as the third argument, the value used for
                // numeric parameters in the quotation operation class.
                Pritelor.Next.Collections.Hashtable prms = new Pritelor.Next.Collections.Hashtable();
                prms.Add("@treasury_outcomes_id@", outcomeID, "False");
                // Loads the template that holds the searchSingleOutcome command run on the next
                // line; it is reloaded on every call.
                DataHelper.LoadBxsql(AppBaseDirectory + "..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.TreasuryOperation.bxsql");
                if (!DataHelper.ExecuteCommand("searchSingleOutcome", prms))
                    return false;
                // Only the first row is read. A search that returns no row yields false and leaves
                // every field, including ID, untouched.
                if (!DataHelper.Next())
                    return false;
                
                // ID comes from the argument, not from the row, and is set before any column is
                // read, so it has already changed if a later conversion throws.
                ID = outcomeID;
                if (DataHelper.FieldValue("company_id") != DBNull.Value)
                    companyID = Convert.ToInt32(DataHelper.FieldValue("company_id"));
                if (DataHelper.FieldValue("company_name") != DBNull.Value)
                    company = DataHelper.FieldValue("company_name").ToString();
                if (DataHelper.FieldValue("outcome_date") != DBNull.Value)
                    outcomeDate = Convert.ToDateTime(DataHelper.FieldValue("outcome_date"));
                if (DataHelper.FieldValue("amount") != DBNull.Value)
                    amount = Convert.ToDouble(DataHelper.FieldValue("amount"));
                if (DataHelper.FieldValue("currency_id") != DBNull.Value)
                    currencyID = Convert.ToInt32(DataHelper.FieldValue("currency_id"));
                if (DataHelper.FieldValue("currency_name") != DBNull.Value)
                    currency = DataHelper.FieldValue("currency_name").ToString();
                if (DataHelper.FieldValue("type_id") != DBNull.Value)
                    typeID = Convert.ToInt32(DataHelper.FieldValue("type_id"));
                if (DataHelper.FieldValue("type_name") != DBNull.Value)
                    type = DataHelper.FieldValue("type_name").ToString();
                if (DataHelper.FieldValue("status_id") != DBNull.Value)
                    statusID = Convert.ToInt32(DataHelper.FieldValue("status_id"));
                if (DataHelper.FieldValue("status_name") != DBNull.Value)
                    status = DataHelper.FieldValue("status_name").ToString();
                if (DataHelper.FieldValue("bank_account_id") != DBNull.Value)
                    bankAccountID = Convert.ToInt32(DataHelper.FieldValue("bank_account_id"));
                if (DataHelper.FieldValue("bank_account") != DBNull.Value)
                    bankAccount = DataHelper.FieldValue("bank_account").ToString();
                if (DataHelper.FieldValue("reference") != DBNull.Value)
                    reference = DataHelper.FieldValue("reference").ToString();
                if (DataHelper.FieldValue("check_code") != DBNull.Value)
                    checkCode = DataHelper.FieldValue("check_code").ToString();
                if (DataHelper.FieldValue("code") != DBNull.Value)
                    code = DataHelper.FieldValue("code").ToString();
                if (DataHelper.FieldValue("description") != DBNull.Value)
                    description = DataHelper.FieldValue("description").ToString();
                if (DataHelper.FieldValue("concept_id") != DBNull.Value)
                    conceptID = Convert.ToInt32(DataHelper.FieldValue("concept_id"));
                if (DataHelper.FieldValue("concept_name") != DBNull.Value)
                    concept = DataHelper.FieldValue("concept_name").ToString();
                if (DataHelper.FieldValue("beneficiary_id") != DBNull.Value)
                    beneficiaryID = Convert.ToInt32(DataHelper.FieldValue("beneficiary_id"));
                if (DataHelper.FieldValue("beneficiary_name") != DBNull.Value)
                    beneficiary = DataHelper.FieldValue("beneficiary_name").ToString();
                if (DataHelper.FieldValue("comments") != DBNull.Value)
                    Comments = DataHelper.FieldValue("comments").ToString();
                if (DataHelper.FieldValue("local_code") != DBNull.Value)
                    localCode = DataHelper.FieldValue("local_code").ToString();
                // Only a value whose text is exactly "1" sets the flag. A stored 1 or "1" gives
                // true, while 0, "Y" or a boolean (whose text is "True") gives false. The same
                // rule applies to is_delivered and has_accountant_policy.
                if (DataHelper.FieldValue("is_conciliated") != DBNull.Value)
                    isConciliated = DataHelper.FieldValue("is_conciliated").ToString() == "1";
                if (DataHelper.FieldValue("project_id") != DBNull.Value)
                    projectID = Convert.ToInt32(DataHelper.FieldValue("project_id"));
                if (DataHelper.FieldValue("project_name") != DBNull.Value)
                    projectName = DataHelper.FieldValue("project_name").ToString();
                if (DataHelper.FieldValue("is_delivered") != DBNull.Value)
                    isDelivered = DataHelper.FieldValue("is_delivered").ToString() == "1";
                if (DataHelper.FieldValue("authorized_by") != DBNull.Value)
                    authorizedBy = Convert.ToInt32(DataHelper.FieldValue("authorized_by"));
                if (DataHelper.FieldValue("authorized_by_name") != DBNull.Value)
                    authorizedByName = DataHelper.FieldValue("authorized_by_name").ToString();
                if (DataHelper.FieldValue("delivered_to") != DBNull.Value)
                    deliveredTo = DataHelper.FieldValue("delivered_to").ToString();
                if (DataHelper.FieldValue("delivered_date") != DBNull.Value)
                    deliveredDate = Convert.ToDateTime(DataHelper.FieldValue("delivered_date"));
                if (DataHelper.FieldValue("payment_type_id") != DBNull.Value)
                    paymentTypeID = Convert.ToInt32(DataHelper.FieldValue("payment_type_id"));
                if (DataHelper.FieldValue("payment_type_name") != DBNull.Value)
                    paymentType = DataHelper.FieldValue("payment_type_name").ToString();
                if (DataHelper.FieldValue("has_accountant_policy") != DBNull.Value)
                    hasAccountantPolicy = DataHelper.FieldValue("has_accountant_policy").ToString() == "1";

                // This query replaces the outcome row as DataHelper's current result, so every
                // outcome column must be read before it runs. outcomeID is an int, so it is joined
                // into the SQL as plain digits. If this query fails, the list stays as it was and
                // the method still returns true.
                if (DataHelper.Query("SELECT * FROM treasury_outcomes_invoices WHERE treasury_outcomes_id = " + outcomeID))
                    while (DataHelper.Next())
                        affectedDocs.Add(DataHelper.FieldValue("invoice_code").ToString());

                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Resets every field to the starting values from the declarations, including the inherited
        /// ID and Comments. affectedDocs is emptied in place, so any reference already taken
        /// through AffectedDocs becomes empty too.
        /// </summary>
        public void Clear() {
            ID = -1;
            companyID = -1;
            company = "";
            outcomeDate = DateTime.MinValue;
            amount = 0;
            currencyID = -1;
            currency = "";
            typeID = -1;
            type = "";
            bankAccountID = -1;
            bankAccount = "";
            reference = "";
            checkCode = "";
            code = "";
            description = "";
            conceptID = -1;
            concept = "";
            beneficiaryID = -1;
            beneficiary = "";
            affectedDocs.Clear();
            Comments = "";
            localCode = "";
            isConciliated = false;
            projectID = -1;
            projectName = "";
            authorizedBy = -1;
            authorizedByName = "";
            isDelivered = false;
            deliveredTo = "";
            deliveredDate = DateTime.MinValue;
            statusID = -1;
            status = "";
            paymentTypeID = -1;
            paymentType = "";
            hasAccountantPolicy = false;
        }
    }//fin treasury
}
