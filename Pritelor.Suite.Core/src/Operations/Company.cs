/*
 * Loads and saves a company together with its linked accounts and accounting centers, on top of
 * the GenericCatalog row handling configured in the constructor. Load reads the company row, then
 * the account ids and center ids linked to it, building an Account or GenericCatalog for each and
 * sorting centers by Type into cost and benefit lists. Save writes the company row, then replaces
 * its links by deleting all account and center links and inserting one per list entry. Later
 * stages run only after the base row and each delete succeed, and the returned flag is false if
 * any command failed.
 */
using System;
using System.Collections;
using System.Data;

using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;

using Pritelor.Api.Database;


using Pritelor.Next.Collections;

using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    ///  	Compañia
    /// </summary>
    public class Company : GenericCatalog
    {
        private ArrayList accounts;
        private ArrayList costCenters;
        private ArrayList benefitCenters;

        /// <summary>
        /// Points the base catalog at the companies table, its id and name columns, and the
        /// sq_companies sequence.
        /// </summary>
        public Company() : base()
        {
            this.TableName = "companies";
            this.IdColumn = "company_id";
            this.NameColumn = "name";
            this.SequenceName = "sq_companies";
        }

        /// <summary>
        /// Load a company from the DB.
        /// </summary>
        /// <param name="actualId">Company id</param>
        /// <returns>true/false value depending if the company was loaded</returns>
        public bool Load(int actualId)
        {
            // Because firstResult starts true, each firstResult &= test equals the result of that
            // call, and the call always runs; once false, the flag stays false.
            bool firstResult = true;

            // Loads all basic information from the parent class object.
            if(firstResult &= base.Load(actualId))
            {

                // ACCOUNTS
                // Now lets get all the accounts, cuentas, conceptos
                DataTable relatedData;

                Account account;
                GenericCatalog center;

                Hashtable fieldsValuesList = new Hashtable();

                // Add the id of the Company.
                fieldsValuesList.Add("@company_id@", actualId, "False");

                LoadSqlTemplate();

                if (firstResult &= DataHelper.ExecuteCommand("GetAccounts", fieldsValuesList))
                {
                    // Copied so the rows survive later commands on the shared DataHelper, which
                    // each Account below also receives.
                    relatedData = DataHelper.DataTable.Copy();

                    // ForEach account related with the company we load the object values.
                    foreach (DataRow row in relatedData.Rows)
                    {
                        // Creates a new object.
                        account = new Account(this.DataHelper, this.Id);
                        // Column 0 holds the account id and must be an int for the cast; the list
                        // is appended to, not reset, so it keeps any accounts already present.
                        account.Load((int)row[0]);
                        this.Accounts.Add(account);
                    }

                    // CENTERS
                    // Now lets get all the centros de costo and centros de beneficio
                    LoadSqlTemplate();

                    if (firstResult &= DataHelper.ExecuteCommand("GetCenters", fieldsValuesList))
                    {
                        relatedData = DataHelper.DataTable.Copy();
                        // ForEach center related with the company load the info.
                        foreach (DataRow row in relatedData.Rows)
                        {
                            center = new GenericCatalog("accounting_centers", "center_id", "name", DataHelper);
                            // Set before Load so the center's type is read along with it. Type 1
                            // goes to CostCenters, 2 goes to BenefitCenters, and any other value
                            // is left out of both.
                            center.UseTypeColumn = true;
                            center.Load((int)row[0]);

                            if (center.Type == 1)
                                this.CostCenters.Add(center);

                            if (center.Type == 2)
                                this.BenefitCenters.Add(center);

                        }
                    }
                    else
                    {
                        // Reached when the accounts loaded but the centers query failed; Accounts
                        // is already filled at this point.
                        this.errorMessage = "Ha ocurrido un error al intentar cargar los centros de la compañia " + this.Name;
                    }
                }
                else
                {
                    this.errorMessage = "Ha ocurrido un error al intentar cargar las cuentas de la compañia " + this.Name;
                }


            }
            else
                this.errorMessage = "Ha ocurrido un error al intentar cargar la información de la compañia";


            // True only if the base load and both queries succeeded; the loads of individual
            // accounts and centers do not affect it.
            return firstResult;
        }


        /// <summary>
        /// Save a company in the DB.
        /// </summary>
        /// <returns></returns>
        public bool Save()
        {
            // Starts true so the first &= test reflects base.Save alone; later failures only clear
            // it.
            bool firstResult = true;

            // First we save the parent object values.
            if (firstResult &= base.Save())
            {
                // Second we save the company specific values.
                // Delete related accounts.

                LoadSqlTemplate();

                Hashtable fieldsValuesList = new Hashtable();
                // Add the id of the Company.
                fieldsValuesList.Add("@company_id@", this.Id.ToString(), "False");

                GenericCatalog value;

                // All account links are deleted and then re-inserted from Accounts, so the list as
                // it stands replaces what was stored.
                if (firstResult &= DataHelper.ExecuteCommand("DeleteAccounts", fieldsValuesList))
                {

                    // Insert accounts related.
                    foreach (Account account in this.Accounts)
                    {
                        fieldsValuesList = new Hashtable();
                        fieldsValuesList.Add("@account_id@", account.Id.ToString(), "False");
                        // Add the id of the Company.
                        fieldsValuesList.Add("@company_id@", this.Id.ToString(), "False");
                        // A failed insert clears firstResult, but the loop goes on with the
                        // remaining accounts.
                        firstResult &= DataHelper.ExecuteCommand("InsertAccount", fieldsValuesList);
                    }

                    // By now fieldsValuesList holds the last account's pair, or only the company
                    // id if Accounts is empty; either way it carries @company_id@. If this delete
                    // fails, no centers are inserted and errorMessage is left unchanged.
                    bool centersDeleted = DataHelper.ExecuteCommand("DeleteCenters", fieldsValuesList);
                    firstResult &= centersDeleted;
                    if (centersDeleted)
                    {
                        // Insert CostCenters related.
                        foreach (Object cc in this.CostCenters)
                        {
                            value = (GenericCatalog)cc;
                            fieldsValuesList = new Hashtable();
                            fieldsValuesList.Add("@center_id@", value.Id.ToString(), "False");
                            // Add the id of the Company.
                            fieldsValuesList.Add("@company_id@", this.Id.ToString(), "False");
                            // Both lists use InsertCenter with the same keys. Which list a center
                            // came from is not sent, so its type comes from the center row that
                            // Load reads.
                            firstResult &= DataHelper.ExecuteCommand("InsertCenter", fieldsValuesList);
                        }
                        // Insert BenefitCenters related.
                        foreach (Object cc in this.BenefitCenters)
                        {
                            value = (GenericCatalog)cc;
                            fieldsValuesList = new Hashtable();
                            fieldsValuesList.Add("@center_id@", value.Id.ToString(), "False");
                            // Add the id of the Company.
                            fieldsValuesList.Add("@company_id@", this.Id.ToString(), "False");
                            firstResult &= DataHelper.ExecuteCommand("InsertCenter", fieldsValuesList);
                        }

                    }


                }
                else
                    this.errorMessage = "Ha ocurrido un error al intentar asignar las cuentas a la compañia " + this.Name; 
            }

            else
                this.errorMessage = "Ha ocurrido un error al intentar guardar la información de la compañia";

                return firstResult;
        }

        /// <summary>
        /// Never returns null: the getter creates an empty list on first use and the setter turns
        /// null into an empty list. The same holds for CostCenters and BenefitCenters.
        /// </summary>
        public ArrayList Accounts
        {
            get {
                if (this.accounts == null)
                    this.accounts = new ArrayList();
                return accounts; }
            set {
                if (value == null)
                    value = new ArrayList();
                accounts = value; }
        }

        public ArrayList CostCenters
        {
            get {
                if (this.costCenters == null)
                    this.costCenters = new ArrayList();
                return costCenters; }
            set {
                if (value == null)
                    value = new ArrayList();
                costCenters = value; }
        }

        public ArrayList BenefitCenters
        {
            get {
                if (this.benefitCenters == null)
                    this.benefitCenters = new ArrayList();
                return benefitCenters; }
            set {
                if (value == null)
                    value = new ArrayList();
                benefitCenters = value; }
        }
    }
}
