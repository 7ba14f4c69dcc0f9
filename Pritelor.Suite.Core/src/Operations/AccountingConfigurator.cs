/*
 * Links a catalog entry of one company to a parent account, a child account and an accounting
 * center, and reads and writes it through the getVariable and updateVariable templates. The lazy
 * properties keep those three links from being null by creating empty Account or GenericCatalog
 * objects from the current DataHelper and CompanyId. Save stores the base catalog record first and
 * then the three link ids. The Load overloads and GetAll read getVariable rows by column position
 * and load each linked object in turn. DataHelper and CompanyId must be set before any link is
 * touched, as the constructor does.
 */
using System;
using System.Data;

using Pritelor.Next.Collections;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Operations
{
    public class AccountingConfigurator: GenericCatalog
    {
        #region Attribute
        /// <summary>
        /// These fields stay null until they are first read or assigned, and are then filled by the
        /// properties below.
        /// </summary>
        private Account mayorAccount;
        private Account detailAccount;
        private GenericCatalog accountCenter;
        /// <summary>
        /// Filters every getVariable query and is handed to each Account the properties create; it
        /// is 0 until set.
        /// </summary>
        private int companyId = 0;
        #endregion

        #region Properties

        public int CompanyId
        {
            get { return companyId; }
            set { companyId = value; }
        }

        /// <summary>
        /// The getter and the setter both replace null with a new Account built from the current
        /// DataHelper and CompanyId, so reading MayorAccount.Id never fails on a null reference.
        /// </summary>
        public Account MayorAccount
        {
            get 
            {
                if (mayorAccount == null)
                    mayorAccount = new Account(DataHelper, CompanyId);
                return mayorAccount; 
            }
            set
            {
                if (value == null)
                    value = new Account(DataHelper, CompanyId);
                mayorAccount = value;
            }
        }

        /// <summary>
        /// Follows the same null-replacement rule as MayorAccount.
        /// </summary>
        public Account DetailAccount
        {
            get 
            {
                if (detailAccount == null)
                    detailAccount = new Account(DataHelper, CompanyId);
                return detailAccount; 
            }
            set
            {
                if (value == null)
                    value = new Account(DataHelper, CompanyId);
                detailAccount = value;
            }
        }

        /// <summary>
        /// Follows the same null-replacement rule, but the fallback is a GenericCatalog built with
        /// no table or DataHelper, unlike the one that Load creates.
        /// </summary>
        public GenericCatalog AccountCenter
        {
            get 
            {
                if (accountCenter == null)
                    accountCenter = new GenericCatalog();
                return accountCenter; 
            }
            set
            {
                if (value == null)
                    value = new GenericCatalog();
                accountCenter = value;
            }
        }
        #endregion

        /// <summary>
        /// DataHelper is assigned first because the lazy link properties build their objects from
        /// it. LoadToObject is switched on so that Load and GetAll copy rows into objects.
        /// </summary>
        public AccountingConfigurator(DataHelper dhIn, int companyId)
            :base()
        {
            DataHelper = dhIn;
            CompanyId = companyId;
            LoadToObject = true;
        }

        public bool Save()
        {
            // The result starts true and is ANDed with each step. The non-short-circuit & always
            // calls base.Save, and a false from updateVariable also sets errorMessage.
            bool resultado = true;
            //save the account information
            if (resultado = resultado & base.Save())
            {
                // This runs only after base.Save has succeeded. The update is keyed by the
                // catalog's own id column, so it targets the row just saved. A link that was never
                // set is sent as the Id of a freshly created empty object.
                LoadSqlTemplate();

                Hashtable ht = new Hashtable();
                ht.Add("@" + IdColumn + "@", Id, "False");
                ht.Add("@parent_account_id@", MayorAccount.Id, "False");
                ht.Add("@child_account_id@", DetailAccount.Id, "False");
                ht.Add("@center_id@", AccountCenter.Id, "False");

                if (!(resultado = resultado & DataHelper.ExecuteCommand("updateVariable", ht)))
                {
                    errorMessage = "Ha ocurrido un error al intentar guardar los cambios";
                }
            }
            return resultado;
        }

        /// <summary>
        /// Returns one new configurator for each getVariable row of the company, with no id filter.
        /// It returns an empty list on a failed command (also setting errorMessage) or when
        /// LoadToObject is off. Each row must hold its columns in this order: id, name, center id,
        /// parent account id, child account id, description.
        /// </summary>
        public System.Collections.ArrayList GetAll()
        {
            System.Collections.ArrayList objects = new System.Collections.ArrayList();

            LoadSqlTemplate();

            AccountingConfigurator gc;


            Hashtable ht = new Hashtable();
            ht.Add("@company_id@", CompanyId, "False");
            if (DataHelper.ExecuteCommand("getVariable", ht))
            {
                if (LoadToObject)
                {
                    foreach (DataRow item in DataHelper.DataTable.Rows)
                    {
                        gc = new AccountingConfigurator(DataHelper,CompanyId);
                        gc.Id = Convert.ToInt32(item[0]);
                        gc.Name = Convert.ToString(item[1]); 
                        gc.AccountCenter = new GenericCatalog("accounting_centers", "center_id", "name", DataHelper);
                        // The results of these sub-loads are ignored, so an entry whose linked
                        // center or account fails to load is still added to the list.
                        gc.AccountCenter.Load(Convert.ToInt32(item[2]));
                        gc.MayorAccount = new Account(DataHelper, CompanyId);
                        gc.MayorAccount.Load(Convert.ToInt32(item[3]));
                        gc.DetailAccount = new Account(DataHelper, CompanyId);
                        gc.DetailAccount.Load(Convert.ToInt32(item[4]));
                        gc.Description = Convert.ToString(item[5]);
                        objects.Add(gc);
                    }
                }
            }
            else errorMessage = "No se ha cargado la información al objecto";

            return objects;
        }

        /// <summary>
        /// Fills this instance from the getVariable row that matches the company and id. It returns
        /// false if the command fails or if any linked center or account fails to load. With no
        /// matching row it returns true and leaves the fields unchanged; with several rows, the
        /// last row wins.
        /// </summary>
        public bool Load(int concept)
        {
            bool resultado = true;

            LoadSqlTemplate();

            Hashtable ht = new Hashtable();
            ht.Add("@company_id@", CompanyId, "False");
            ht.Add("@id@", concept, "False");
            if (resultado = resultado & DataHelper.ExecuteCommand("getVariable", ht))
            {
                if (LoadToObject)
                {
                    foreach (DataRow item in DataHelper.DataTable.Rows)
                    {
                        Id = Convert.ToInt32(item[0]);
                        Name = Convert.ToString(item[1]);
                        AccountCenter = new GenericCatalog("accounting_centers", "center_id", "name", DataHelper);
                        resultado &= AccountCenter.Load(Convert.ToInt32(item[2]));
                        MayorAccount = new Account(DataHelper, CompanyId);
                        resultado &= MayorAccount.Load(Convert.ToInt32(item[3]));
                        DetailAccount = new Account(DataHelper, CompanyId);
                        resultado &= DetailAccount.Load(Convert.ToInt32(item[4]));
                        Description = Convert.ToString(item[5]);
                    }
                }
            }
            else errorMessage = "No se ha cargado la información al objecto";

            return resultado;
        }

        /// <summary>
        /// Works the same way as Load(int) but matches by name. The name is passed with the "True"
        /// flag, while the company id uses "False".
        /// </summary>
        public bool Load(string concept)
        {
            bool resultado = true;

            LoadSqlTemplate();

            Hashtable ht = new Hashtable();
            ht.Add("@company_id@", CompanyId, "False");
            ht.Add("@name@", concept, "True");
            if (resultado = resultado & DataHelper.ExecuteCommand("getVariable", ht))
            {
                if (LoadToObject)
                {
                    foreach (DataRow item in DataHelper.DataTable.Rows)
                    {
                        Id = Convert.ToInt32(item[0]);
                        Name = Convert.ToString(item[1]);
                        AccountCenter = new GenericCatalog("accounting_centers", "center_id", "name", DataHelper);
                        resultado &= AccountCenter.Load(Convert.ToInt32(item[2]));
                        MayorAccount = new Account(DataHelper, CompanyId);
                        resultado &= MayorAccount.Load(Convert.ToInt32(item[3]));
                        DetailAccount = new Account(DataHelper, CompanyId);
                        resultado &= DetailAccount.Load(Convert.ToInt32(item[4]));
                        Description = Convert.ToString(item[5]);
                    }
                }
            }
            else errorMessage = "No se ha cargado la información al objecto";

            return resultado;
        }
    }
}
