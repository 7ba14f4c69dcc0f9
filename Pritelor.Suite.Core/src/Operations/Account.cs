/*
 * Models one node of an account tree and loads, deletes, links and lists such nodes through the
 * DataHelper inherited from BaseEntity: each operation calls LoadSqlTemplate, fills a parameter
 * table, runs a named command and reads DataHelper.DataTable. The single-object loaders copy each
 * result row into this instance's scalar properties and four GenericCatalog lookups, so the last
 * row returned is the one that stays; the list loaders build a new Account per row instead. How
 * far the tree is followed is set by DeepLevel: GetParentOf walks upward and GetChildsOf walks
 * downward, recursively, spending one level per step. Errors inside the loaders are caught and
 * stored in errorMessage, which ErrorMessage returns once and then resets. The Assign methods
 * first look up any account already linked to the given client, employee, supplier, warehouse,
 * bank or product, then run the link commands for this instance's Id, so Id must be set before
 * calling them.
 */
using System;
using System.Collections;
using System.Data;
using Hashtable = Pritelor.Next.Collections.Hashtable;
using Pritelor.Api.Database;
using System.Windows.Forms;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Summary description for Account.
	/// </summary>
	public class Account : BaseEntity
	{
        /// <summary>
        /// Depth budget passed to GetParentOf and GetChildsOf by every single-object loader. 0
        /// loads no parent and no children; a positive n loads n generations each way; a negative
        /// value is never decremented, so recursion continues until the database returns no more
        /// rows. Example with 2: children load with remaining level 1, grandchildren with 0, and
        /// great-grandchildren are not queried.
        /// </summary>
        private int deepLevel = 0;
        /// <summary>
        /// Status marker: the constructor sets 1, every successful row mapping and Save set 2, and
        /// a successful Delete sets 3. No member shown here reads it back.
        /// </summary>
        private int saveStatus = 0;
        private int companyId = 0;
        private int id = 0;
        /// <summary>
        /// Backing field of AccountNumber. Inside the loaders a local GenericCatalog variable is
        /// also named account and hides this field, so those assignments touch the local catalog,
        /// not this string.
        /// </summary>
        private string account = null;
        private string description = null;
        private string comments = null;
        private DateTime date;
        /// <summary>
        /// Filled by the loaders through GetParentOf; when depth is 0 it holds a blank Account with
        /// Id 0 rather than null.
        /// </summary>
        private Account parent;
        /// <summary>
        /// Holds Account objects built by GetChildsOf, each with its own Childs filled to the
        /// remaining depth. Delete walks this list, so only children loaded here are deleted by it.
        /// </summary>
        private ArrayList childs;
        private GenericCatalog category;
        private GenericCatalog flowType;
        private GenericCatalog type;
        private GenericCatalog nature;

        /// <summary>
        /// Default text that ErrorMessage restores after every read; any other value means an
        /// operation has recorded a failure since the last read.
        /// </summary>
        private string errorMessage = "Sin errores";
        /// <summary>
        /// Gate checked after each command runs; when false, the loaders still execute their
        /// command but map no rows and report false or an empty list.
        /// </summary>
        private bool loadToObject = true;

        /// <summary>
        /// Set to false to run a loader's command without copying the results into objects; the
        /// command still reaches the database because ExecuteCommand is evaluated before this flag
        /// in every check.
        /// </summary>
        public bool LoadToObject
        {
            get { return loadToObject; }
            set { loadToObject = value; }
        }

        /// <summary>
        /// Returns the last recorded error and resets it to the default text, so a second read
        /// without a new failure returns the default. Delete relies on this when it copies a
        /// child's message, which clears that child's message.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                string message = errorMessage;
                // Reset happens before returning, so callers must keep the returned string if they
                // need it twice.
                errorMessage = "Sin errores";
                return message;
            }
        }

        /// <summary>
        /// Id of the account
        /// </summary>
        public int Id
        {
            // Plain storage; the loaders set it to 0 before mapping rows, so 0 after a successful
            // load means no row matched.
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Indica el grado de profundidad con la cual desea cargar el arbol
        /// </summary>
        public int DeepLevel
        {
            // Read by Load, LoadByCode and the other LoadBy methods when they fetch the parent and
            // children; it must be set before calling them to take effect.
            get { return deepLevel; }
            set { deepLevel = value; }
        }

        /// <summary>
        /// Account's description
        /// </summary>
        public string Description
        {
            // A null backing value is replaced by an empty string and stored, so this getter never
            // returns null.
            get
            {
                if (description == null) description = "";
                return description;
            }
            set
            {
                // Null input is stored as an empty string, keeping the getter's no-null rule.
                if (value == null) value = "";
                description = value;
            }
        }

        /// <summary>
        /// Comments of the account
        /// </summary>
        public string Comments
        {
            get 
            {
                // Same null-to-empty rule as Description, applied to the comment text.
                if (comments == null) comments = "";
                return comments; 
            }
            set
            {
                if (value == null) value = "";
                comments = value;
            }
        }

        public DateTime Date
        {
            get 
            {
                if (date.Equals(null)) date = DateTime.Now;
                return date; 
            }
            set
            {
                if (value.Equals(null)) value = DateTime.Now;
                date = value;
            }
        }

        /// <summary>
        /// Type Asset, Liability, Income
        /// </summary>
        public GenericCatalog Type
        {
            get
            {
                // Lazily creates and stores an empty catalog bound to this instance's DataHelper,
                // so Type is never null even before a load.
                if (type == null) type = new GenericCatalog(DataHelper);
                return type;
            }
            set
            {
                if (value == null) value = new GenericCatalog(DataHelper);
                type = value;
            }
        }

       
        /// <summary>
        /// Category Fixed,Postpayment,prepayment
        /// </summary>
        public GenericCatalog Category
        {
            get
            {
                // Same lazy empty-catalog rule as Type; the loaders replace it with a catalog
                // loaded from the account_categories table.
                if (category == null) category = new GenericCatalog(DataHelper);
                return category;
            }
            set
            {
                if (value == null) value = new GenericCatalog(DataHelper);
                category = value;
            }
        }

        /// <summary>
        /// Class static or result
        /// </summary>
        public GenericCatalog Nature
        {
            get
            {
                // Lazy empty catalog; the loaders fill it from the account_type table.
                if (nature == null) nature = new GenericCatalog(DataHelper);
                return nature;
            }
            set
            {
                if (value == null) value = new GenericCatalog(DataHelper);
                nature = value;
            }
        }

        /// <summary>
        /// Flow type, Debe or Haber
        /// </summary>
        public GenericCatalog FlowType
        {
            get
            {
                // Lazy empty catalog; the loaders fill it from the account_cat_flow_types table.
                if (flowType == null) flowType = new GenericCatalog(DataHelper);
                return flowType;
            }
            set
            {
                if (value == null) value = new GenericCatalog(DataHelper);
                flowType = value;
            }

        }

 
        /// <summary>
        /// Parent account
        /// </summary>
        public Account Parent
        {
            get
            {
                // When no parent has been loaded, a blank Account with Id 0 and this instance's
                // companyId is created and stored, so callers can read Parent.Id without a null
                // check.
                if (parent == null) parent = new Account(DataHelper, companyId);
                return parent;
            }
            set
            {
                // A null assignment is turned into the same blank Account, keeping Parent
                // non-null.
                if (value == null) value = new Account(DataHelper, companyId);
                parent = value;
            }
        }

        /// <summary>
        /// Childs of an account
        /// </summary>
        public ArrayList Childs
        {
            get
            {
                // Never null: an empty list is created on first read, so Delete's Childs.Count
                // check is safe before any load.
                if (childs == null) childs = new ArrayList();
                return childs;
            }
            set
            {
                if (value == null) value = new ArrayList();
                childs = value;
            }
        }


        /// <summary>
        /// Null is normalised to an empty string on both get and set; ConvertArrayToComboTable
        /// joins this with Description for display text.
        /// </summary>
        public string AccountNumber
        {
            get
            {
                if (account == null) account = "";
                return account;
            }
            set
            {
                if (value == null) value = "";
                account = value;
            }
        }

		/// <summary>
		/// Binds the account to a DataHelper and company. Every Account this class creates for
		/// parents, children or lookups receives the same two values, so a whole tree shares one
		/// DataHelper.
		/// </summary>
		public Account(DataHelper dhTemp, int companyId)
		{
            DataHelper = dhTemp;
            deepLevel = 0;
            // Status 1 marks an object that has not yet been mapped from a row.
            saveStatus = 1;
            this.companyId = companyId;
            loadToObject = true;
		}

        /// <summary>
        /// Deletes this account by Id and then each child already present in Childs, depth first.
        /// Returns false on the first failure or exception, with errorMessage set; children after
        /// the failing one are not attempted, while rows already deleted stay deleted.
        /// </summary>
        public bool Delete()
        {
            bool response = false;
            try
            {
                // Templates are loaded before building parameters, the same order every command in
                // this class uses.
                LoadSqlTemplate();
                Hashtable hashParams = new Hashtable();
                // Only the account id is sent; no company filter is added, so the Id alone selects
                // the row.
                hashParams.Add("@account_id@", Id.ToString(), "False");
                // The result of the command is stored in response and tested in one step; on
                // failure the children loop below is skipped because it also requires response.
                if (!(response = DataHelper.ExecuteCommand("Delete", hashParams)))
                {
                    errorMessage = "Ha ocurrido un error al intentar borrar la cuenta";
                }
                else
                    saveStatus = 3;

                // The parent row is removed before its children, and only children loaded through
                // DeepLevel are visited; with depth 0 Childs is empty and nothing below this
                // account is touched by this method.
                if (Childs.Count > 0 && response)
                {
                    foreach (Account ac in Childs)
                    {
                        // Bitwise & does not short-circuit, so ac.Delete() runs for each child
                        // while response is true; the first false result ends the method
                        // immediately.
                        if (!(response = response&ac.Delete())) 
                        { 
                            // Reading the child's ErrorMessage moves its text here and resets the
                            // child's copy.
                            errorMessage = ac.ErrorMessage; 
                            return false; 
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, including from a child's nested call, becomes a false result with
                // its message appended.
                errorMessage = "Ha ocurrido un error al intentar borrar la cuenta con : " + e.Message.ToString();
                return false;
            }
            return response;
        }


        /// <summary>
        /// Recalculates this account's final balance for the active period by calling a database
        /// function. A failure to load the active period is recorded but does not stop the call; a
        /// failed query replaces that message with the balance error.
        /// </summary>
        public bool Adjust()
        {
            bool response = false;
            // A new Period shares this account's DataHelper, so LoadActive uses the same
            // connection as the query that follows.
            Period period = new Period(DataHelper);
            if (!period.LoadActive())
                errorMessage = period.ErrorMessage;

            // The function call is built from three integers; for Id 15, period Id 3 and companyId
            // 2 the text becomes SELECT recalculate_account_final_balance(15,3,2).
            string query = "SELECT " + "recalculate_account_final_balance(" + Id.ToString();
            query += "," + period.Id.ToString();
            query += "," + companyId.ToString();
            query +=")";
            // Runs through DataHelper.Query rather than a named command template, so
            // LoadSqlTemplate is not needed here.
            response = DataHelper.Query(query);
            if (!response)
                errorMessage = "Error al intentar ajustar los saldos";
            return response;
        }



        public bool Save()
        {
            bool response = false;
                saveStatus = 2;
            return response;
        }

        /// <summary>
        /// Loads one account by its id into this instance, then fetches its parent and children to
        /// DeepLevel. Returns false for id 0 or below, when the command fails, when LoadToObject is
        /// false, or on exception; a catalog lookup failure only records a message.
        /// </summary>
        public bool Load(int id)
        {
            bool response = false;
            // Ids of 0 or less skip the query entirely and leave the object unchanged.
            if (id > 0)
            {
                try
                {
                    GenericCatalog account;
                    Hashtable hashParams = new Hashtable();
                    // The parameter id is used here; the Id property is only assigned from the
                    // returned row.
                    hashParams.Add("@account_id@", id.ToString(), "False");
                    if(companyId>0)
                        hashParams.Add("@company_id@", companyId.ToString(), "False");
                    LoadSqlTemplate();
                    // ExecuteCommand runs first; if LoadToObject is false the command still runs
                    // but response becomes false and no row is mapped.
                    response = DataHelper.ExecuteCommand("GetAccounts", hashParams) && LoadToObject;
                    if (response)
                    {
                        // Clearing Id first means a query that returns no rows leaves Id at 0
                        // while response stays true, so callers should check Id as well as the
                        // result.
                        Id = 0;
                        // If several rows come back, each overwrites the previous, so the last
                        // row's values remain.
                        foreach (DataRow registro in DataHelper.DataTable.Rows)
                        {
                            // Column layout of GetAccounts: 0 id, 1 number, 2 description, 3
                            // comments, 4 date, 5 category id, 6 flow type id, 7 catalog id, 8
                            // parent id.
                            Id = Convert.ToInt32(registro.ItemArray[0]);
                            AccountNumber = Convert.ToString(registro.ItemArray[1]);
                            Description = Convert.ToString(registro.ItemArray[2]);
                            Comments = Convert.ToString(registro.ItemArray[3]);
                            Date = Convert.ToDateTime(registro.ItemArray[4]);
                            // A fresh catalog is configured with table, id column and name column
                            // before Load, because Load needs these to know which lookup table to
                            // read.
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_categories";
                            account.IdColumn = "acc_cat_id";
                            account.NameColumn = "name";
                            // A lookup that fails records its message but the catalog is still
                            // assigned and loading continues; a later failure overwrites an
                            // earlier message.
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[5])))
                                errorMessage = account.ErrorMessage;
                            Category = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_cat_flow_types";
                            account.IdColumn = "account_cat_flow_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[6])))
                                errorMessage = account.ErrorMessage;
                            FlowType = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_type";
                            account.IdColumn = "act_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[7])))
                                errorMessage = account.ErrorMessage;
                            Nature = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_class";
                            account.IdColumn = "act_class_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[7])))
                                errorMessage = account.ErrorMessage;
                            Type = account;
                            
                            // Uses the parent id from column 8 with the full DeepLevel; with depth
                            // 0 GetParentOf returns a blank Account without querying.
                            Parent = GetParentOf(Convert.ToInt32(registro.ItemArray[8]),deepLevel);
                            // Children are fetched by the id just mapped from the row, not by the
                            // method's parameter, with the same depth budget.
                            Childs = GetChildsOf(Id, deepLevel);
                            // Status 2 marks an object filled from a database row.
                            saveStatus = 2;

                        }
                    }
                }
                catch (Exception e)
                {
                    // The exception text is appended to the message and the result forced to
                    // false, but properties already mapped from the row remain set.
                    errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
                    response = false;
                }
            }
            return response;
        }

        /// <summary>
        /// Lists accounts whose query flags mark them as non-leaf and without a parent, without
        /// loading their parents or children. No company filter is added here. On exception the
        /// rows mapped so far are returned with errorMessage set.
        /// </summary>
        public ArrayList GetAllRoots()
        {
            GenericCatalog account;
            Account ac;
            ArrayList accounts = new ArrayList();
            try
            {
                Hashtable hashParams = new Hashtable();
                // Both flags are sent as 0 with the same third argument used for numeric ids.
                hashParams.Add("@is_leaf@","0","False");
                hashParams.Add("@has_parent@", "0", "False");
                LoadSqlTemplate();
                // When LoadToObject is false or the command fails, an empty list is returned and
                // no message is set.
                if (DataHelper.ExecuteCommand("GetAccounts", hashParams) && LoadToObject)
                {
                    foreach (DataRow registro in DataHelper.DataTable.Rows)
                    {
                        // Each row gets its own Account sharing this DataHelper and companyId,
                        // with DeepLevel 0.
                        ac = new Account(DataHelper, companyId);
                        ac.Id = Convert.ToInt32(registro.ItemArray[0]);
                        ac.AccountNumber = Convert.ToString(registro.ItemArray[1]);
                        ac.Description = Convert.ToString(registro.ItemArray[2]);
                        ac.Comments = Convert.ToString(registro.ItemArray[3]);
                        ac.Date = Convert.ToDateTime(registro.ItemArray[4]);
                        account = new GenericCatalog(DataHelper);
                        account.TableName = "account_categories";
                        account.IdColumn = "acc_cat_id";
                        account.NameColumn = "name";
                        // The lookup's result is not checked here, so a missing catalog row leaves
                        // an unloaded catalog on the account without any error message.
                        account.Load(Convert.ToInt32(registro.ItemArray[5]));
                        ac.Category = account;
                        
                        account = new GenericCatalog(DataHelper);
                        account.TableName = "account_cat_flow_types";
                        account.IdColumn = "account_cat_flow_type_id";
                        account.NameColumn = "name";
                        account.Load(Convert.ToInt32(registro.ItemArray[6]));
                        ac.FlowType = account;

                        account = new GenericCatalog(DataHelper);
                        account.TableName = "account_type";
                        account.IdColumn = "act_type_id";
                        account.NameColumn = "name";
                        account.Load(Convert.ToInt32(registro.ItemArray[7]));
                        ac.Nature = account;

                        account = new GenericCatalog(DataHelper);
                        account.TableName = "account_class";
                        account.IdColumn = "act_class_id";
                        account.NameColumn = "name";
                        account.Load(Convert.ToInt32(registro.ItemArray[7]));
                        ac.Type = account;
                        
                        // Setting the field directly works because it is private to the same
                        // class.
                        ac.saveStatus = 2;
                        accounts.Add(ac);
                    }
                }
            }
            catch (Exception e)
            {
                errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
                // Returns the partially filled list; callers cannot tell it from a complete one
                // except by reading ErrorMessage.
                return accounts;
            }
            return accounts;
        }

        /// <summary>
        /// Returns the direct children of id, each with its own children loaded recursively. The
        /// level rule is shared with GetParentOf: 0 stops without querying, positive values count
        /// down by one per generation, negative values never reach 0 and recurse until a parent has
        /// no children. Example: level 1 loads the direct children and calls GetChildsOf with 0 for
        /// each, which returns an empty list.
        /// </summary>
        public ArrayList GetChildsOf(int id, int level)
        {
            GenericCatalog account;
            Account ac;
            ArrayList accounts = new ArrayList();
            int remainingLevel = level;
            //Si el nivel es mayor que cero, entonces solo disminuimos
            //para hacer las veces de contador
            if (level > 0) remainingLevel--;
            // Checked against the original level, so level 1 still runs this query and only the
            // children's recursive calls receive 0.
            if (level != 0)
            {
                try
                {
                    Hashtable hashParams = new Hashtable();
                    // Children are selected by parent id, optionally narrowed by company.
                    hashParams.Add("@par_act_id@", id.ToString(), "False");
                    if(companyId>0)
                        hashParams.Add("@company_id@", companyId.ToString(), "False");
                    LoadSqlTemplate(); 
                    if (DataHelper.ExecuteCommand("GetAccounts", hashParams) && LoadToObject)
                    {
                        foreach (DataRow registro in DataHelper.DataTable.Rows)
                        {
                            ac = new Account(DataHelper, companyId);
                            ac.Id = Convert.ToInt32(registro.ItemArray[0]);
                            ac.AccountNumber = Convert.ToString(registro.ItemArray[1]);
                            ac.Description = Convert.ToString(registro.ItemArray[2]);
                            ac.Comments = Convert.ToString(registro.ItemArray[3]);
                            ac.Date = Convert.ToDateTime(registro.ItemArray[4]);
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_categories";
                            account.IdColumn = "acc_cat_id";
                            account.NameColumn = "name";
                            account.Load(Convert.ToInt32(registro.ItemArray[5]));
                            ac.Category = account;
                            
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_cat_flow_types";
                            account.IdColumn = "account_cat_flow_type_id";
                            account.NameColumn = "name";
                            account.Load(Convert.ToInt32(registro.ItemArray[6]));
                            ac.FlowType = account;

                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_type";
                            account.IdColumn = "act_type_id";
                            account.NameColumn = "name";
                            account.Load(Convert.ToInt32(registro.ItemArray[7]));
                            ac.Nature = account;

                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_class";
                            account.IdColumn = "act_class_id";
                            account.NameColumn = "name";
                            account.Load(Convert.ToInt32(registro.ItemArray[7]));
                            ac.Type = account;
                            
                            // The recursive call runs for each child before it is added, so the
                            // whole subtree below this account is loaded before the list is
                            // returned.
                            ac.Childs = GetChildsOf (ac.Id, remainingLevel);
                            ac.saveStatus = 2;
                            accounts.Add(ac);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Exceptions from any nested level surface here and return the children
                    // collected so far.
                    errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
                    return accounts;
                }
            }            
            return accounts;
        }
        
        /// <summary>
        /// Builds and returns the account with parentId, following its own parent upward with one
        /// less level each step. It never returns null: with level 0, no matching row, or a failed
        /// command, the result is a blank Account with Id 0.
        /// </summary>
        public Account GetParentOf(int parentId, int level)
        {
            // Default result returned when nothing is loaded.
            Account acTemp = new Account(DataHelper,companyId);
            GenericCatalog account;
            int remainingLevel = level;
            if (level > 0) remainingLevel--;
            // Level 0 skips the query; a negative level keeps climbing until a lookup returns no
            // row.
            if (level != 0)
            {
                try
                {
                    Hashtable hashParams = new Hashtable();
                    hashParams.Add("@account_id@", parentId.ToString(), "False");
                    if(companyId>0)
                        hashParams.Add("@company_id@", companyId.ToString(), "False");
                    LoadSqlTemplate();
                    if (DataHelper.ExecuteCommand("GetAccounts", hashParams) && LoadToObject)
                    {
                        // If several rows match, a new Account is built for each and the last
                        // replaces the earlier ones.
                        foreach (DataRow registro in DataHelper.DataTable.Rows)
                        {
                            acTemp = new Account(DataHelper, companyId);
                            acTemp.Id = Convert.ToInt32(registro.ItemArray[0]);
                            acTemp.AccountNumber = Convert.ToString(registro.ItemArray[1]);
                            acTemp.Description = Convert.ToString(registro.ItemArray[2]);
                            acTemp.Comments = Convert.ToString(registro.ItemArray[3]);
                            acTemp.Date = Convert.ToDateTime(registro.ItemArray[4]);
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_categories";
                            account.IdColumn = "acc_cat_id";
                            account.NameColumn = "name";
                            account.Load(Convert.ToInt32(registro.ItemArray[5]));
                            acTemp.Category = account;
                            
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_cat_flow_types";
                            account.IdColumn = "account_cat_flow_type_id";
                            account.NameColumn = "name";
                            account.Load(Convert.ToInt32(registro.ItemArray[6]));
                            acTemp.FlowType = account;

                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_type";
                            account.IdColumn = "act_type_id";
                            account.NameColumn = "name";
                            account.Load(Convert.ToInt32(registro.ItemArray[7]));
                            acTemp.Nature = account;

                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_class";
                            account.IdColumn = "act_class_id";
                            account.NameColumn = "name";
                            account.Load(Convert.ToInt32(registro.ItemArray[7]));
                            acTemp.Type = account;
                            // Recurses upward with the parent id from column 8 of this row and the
                            // reduced level, so the chain is built from the nearest parent to the
                            // most distant.
                            acTemp.Parent = GetParentOf(Convert.ToInt32 (registro.ItemArray[8]), remainingLevel);
                            acTemp.saveStatus = 2;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Returns whatever acTemp holds when the exception occurred, which may be
                    // partially filled; errorMessage is set on this instance, not on the returned
                    // account.
                    errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
                }
            }
            return acTemp;
        }

        /// <summary>
        /// Finds account ids by catalog type and class, then fully loads each through Load. A null
        /// argument throws inside the try, so the method returns an empty list with errorMessage
        /// set.
        /// </summary>
        public ArrayList GetByTypeClass(GenericCatalog type, GenericCatalog lclass)
        {
            ArrayList accounts = new ArrayList();
            try
            {
                Hashtable hashParams = new Hashtable();
                // Only the Id of each catalog is sent; the catalogs themselves must already be
                // loaded or have their Id set.
                hashParams.Add("@acc_class_id@", lclass.Id.ToString(), "False");
                hashParams.Add("@type@", type.Id.ToString(), "False");
                if(companyId>0)
                    hashParams.Add("@company_id@", companyId.ToString(), "False");
                LoadSqlTemplate();
                if (DataHelper.ExecuteCommand("GetByTypeClass", hashParams) && LoadToObject)
                {
                    Account temp;
                    foreach (DataRow registro in DataHelper.DataTable.Rows)
                    {
                        temp = new Account(DataHelper, companyId);
                        // Each temp is new with DeepLevel 0, so Load fills its fields and catalogs
                        // but leaves Parent blank and Childs empty. Load's result is not checked,
                        // so an account that fails to load is still added with Id 0.
                        temp.Load(Convert.ToInt32(registro.ItemArray[0]));
                        accounts.Add(temp);
                    }
                }
            }
            catch (Exception e)
            {
                errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
            }
            return accounts;
        }

        /// <summary>
        /// Lists accounts matching the leaf flag, optionally for one company, without parents or
        /// children. On exception the rows mapped so far are returned with errorMessage set.
        /// </summary>
        public ArrayList GetAll()
        {
            ArrayList accounts = new ArrayList();
            try
            {
                Account ac;
                GenericCatalog account;
                Hashtable hashParams = new Hashtable();                
                if (companyId > 0)
                    hashParams.Add("@company_id@", companyId.ToString(), "False");
                // The leaf flag is sent with third argument True, unlike the numeric ids elsewhere
                // which use False.
                hashParams.Add("@is_leaf@", "1","True");
                LoadSqlTemplate(); 
                if (DataHelper.ExecuteCommand("GetAccounts", hashParams) && LoadToObject)
                {
                    foreach (DataRow registro in DataHelper.DataTable.Rows)
                    {
                        ac = new Account(DataHelper, companyId);
                        ac.Id = Convert.ToInt32(registro.ItemArray[0]);
                        ac.AccountNumber = Convert.ToString(registro.ItemArray[1]);
                        ac.Description = Convert.ToString(registro.ItemArray[2]);
                        ac.Comments = Convert.ToString(registro.ItemArray[3]);
                        ac.Date = Convert.ToDateTime(registro.ItemArray[4]);
                        account = new GenericCatalog(DataHelper);
                        account.TableName = "account_categories";
                        account.IdColumn = "acc_cat_id";
                        account.NameColumn = "name";
                        account.Load(Convert.ToInt32(registro.ItemArray[5]));
                        ac.Category = account;
                        
                        account = new GenericCatalog(DataHelper);
                        account.TableName = "account_cat_flow_types";
                        account.IdColumn = "account_cat_flow_type_id";
                        account.NameColumn = "name";
                        account.Load(Convert.ToInt32(registro.ItemArray[6]));
                        ac.FlowType = account;

                        account = new GenericCatalog(DataHelper);
                        account.TableName = "account_type";
                        account.IdColumn = "act_type_id";
                        account.NameColumn = "name";
                        account.Load(Convert.ToInt32(registro.ItemArray[7]));
                        ac.Nature = account;

                        account = new GenericCatalog(DataHelper);
                        account.TableName = "account_class";
                        account.IdColumn = "act_class_id";
                        account.NameColumn = "name";
                        account.Load(Convert.ToInt32(registro.ItemArray[7]));
                        ac.Type = account;
                        
                        ac.saveStatus = 2;
                        accounts.Add(ac);
                    }
                }
            }
            catch (Exception e)
            {
                errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
            }
            return accounts;
        }

        /// <summary>
        /// Loads the account whose code matches, then its parent and children to DeepLevel,
        /// following the same mapping and result rules as Load. A null code returns false without
        /// querying; an empty string is still sent.
        /// </summary>
        public bool LoadByCode(string code)
        {
            bool response = false;
            if(code!=null)
            {
                try
                {
                    GenericCatalog account;
                    Hashtable hashParams = new Hashtable();                
                    // The code is a string parameter and is passed with True as the third
                    // argument, the same choice GetAll makes for its leaf flag.
                    hashParams.Add("@code@", code, "True");
                    if(companyId>0)
                        hashParams.Add("@company_id@", companyId.ToString(), "False");
                    LoadSqlTemplate();
                    response = DataHelper.ExecuteCommand("GetAccounts", hashParams) && LoadToObject;
                    if (response)
                    {
                        // As in Load, zero rows leave Id at 0 with a true result.
                        Id = 0;
                        foreach (DataRow registro in DataHelper.DataTable.Rows)
                        {
                            Id = Convert.ToInt32(registro.ItemArray[0]);
                            AccountNumber = Convert.ToString(registro.ItemArray[1]);
                            Description = Convert.ToString(registro.ItemArray[2]);
                            Comments = Convert.ToString(registro.ItemArray[3]);
                            Date = Convert.ToDateTime(registro.ItemArray[4]);
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_categories";
                            account.IdColumn = "acc_cat_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[5])))
                                errorMessage = account.ErrorMessage;
                            Category = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_cat_flow_types";
                            account.IdColumn = "account_cat_flow_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[6])))
                                errorMessage = account.ErrorMessage;
                            FlowType = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_type";
                            account.IdColumn = "act_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[7])))
                                errorMessage = account.ErrorMessage;
                            Nature = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_class";
                            account.IdColumn = "act_class_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[7])))
                                errorMessage = account.ErrorMessage;
                            Type = account;
                            
                            // Parent id comes from column 8 of the GetAccounts row, as in Load.
                            Parent = GetParentOf(Convert.ToInt32(registro.ItemArray[8]), deepLevel);
                            Childs = GetChildsOf(Id, deepLevel);
                            saveStatus = 2;

                        }
                    }
                }
                catch (Exception e)
                {
                    errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
                    response = false;
                }
            }
            return response;
        }

        /// <summary>
        /// Loads the account linked to the given supplier through GetAccountsByConcept, then its
        /// parent and children to DeepLevel. Ids of 0 or below return false without querying. This
        /// command's rows carry one extra column: the class catalog id is in column 8 and the
        /// parent id in column 9, one position later than in GetAccounts.
        /// </summary>
        public bool LoadBySupplier(int userId)
        {
            bool response = false;
            if (userId > 0)
            {
                try
                {
                    GenericCatalog account;
                    Hashtable hashParams = new Hashtable();
                    // Only the parameter name differs between this method and the client,
                    // employee, warehouse and bank loaders; all use the same command.
                    hashParams.Add("@supplier_id@", userId.ToString(), "False");
                    if(companyId>0)
                        hashParams.Add("@company_id@", companyId.ToString(), "False");
                    LoadSqlTemplate();
                    // AssignToSupplier uses this method and reads only the resulting Id to decide
                    // between reassigning and assigning.
                    response = DataHelper.ExecuteCommand("GetAccountsByConcept", hashParams) && LoadToObject;
                    if (response)
                    {
                        // An unlinked supplier yields no row, so Id stays 0; the Assign methods
                        // treat Id 0 as no existing link.
                        Id = 0;
                        foreach (DataRow registro in DataHelper.DataTable.Rows)
                        {
                            Id = Convert.ToInt32(registro.ItemArray[0]);
                            AccountNumber = Convert.ToString(registro.ItemArray[1]);
                            Description = Convert.ToString(registro.ItemArray[2]);
                            Comments = Convert.ToString(registro.ItemArray[3]);
                            Date = Convert.ToDateTime(registro.ItemArray[4]);
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_categories";
                            account.IdColumn = "acc_cat_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[5])))
                                errorMessage = account.ErrorMessage;
                            Category = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_cat_flow_types";
                            account.IdColumn = "account_cat_flow_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[6])))
                                errorMessage = account.ErrorMessage;
                            FlowType = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_type";
                            account.IdColumn = "act_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[7])))
                                errorMessage = account.ErrorMessage;
                            Nature = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_class";
                            account.IdColumn = "act_class_id";
                            account.NameColumn = "name";
                            // Column 8 here, unlike Load where the class catalog comes from column
                            // 7.
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[8])))
                                errorMessage = account.ErrorMessage;
                            Type = account;

                            // Parent id read from column 9 of the concept row.
                            Parent = GetParentOf(Convert.ToInt32(registro.ItemArray[9]), deepLevel);
                            Childs = GetChildsOf(Id, deepLevel);
                            saveStatus = 2;

                        }
                    }
                }
                catch (Exception e)
                {
                    errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
                    response = false;
                }
            }
            return response;
        }

        public bool LoadByClient(int userId)
        {
            bool response = false;
            if (userId > 0)
            {
                try
                {
                    GenericCatalog account;
                    Hashtable hashParams = new Hashtable();
                    // Only this parameter and the company filter are sent, so the command decides
                    // which concept table the id belongs to.
                    hashParams.Add("@client_id@", userId.ToString(), "False");
                    if(companyId>0)
                        hashParams.Add("@company_id@", companyId.ToString(), "False");
                    LoadSqlTemplate();
                    response = DataHelper.ExecuteCommand("GetAccountsByConcept", hashParams) && LoadToObject;
                    if (response)
                    {
                        Id = 0;
                        foreach (DataRow registro in DataHelper.DataTable.Rows)
                        {
                            Id = Convert.ToInt32(registro.ItemArray[0]);
                            AccountNumber = Convert.ToString(registro.ItemArray[1]);
                            Description = Convert.ToString(registro.ItemArray[2]);
                            Comments = Convert.ToString(registro.ItemArray[3]);
                            Date = Convert.ToDateTime(registro.ItemArray[4]);
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_categories";
                            account.IdColumn = "acc_cat_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[5])))
                                errorMessage = account.ErrorMessage;
                            Category = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_cat_flow_types";
                            account.IdColumn = "account_cat_flow_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[6])))
                                errorMessage = account.ErrorMessage;
                            FlowType = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_type";
                            account.IdColumn = "act_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[7])))
                                errorMessage = account.ErrorMessage;
                            Nature = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_class";
                            account.IdColumn = "act_class_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[8])))
                                errorMessage = account.ErrorMessage;
                            Type = account;

                            Parent = GetParentOf(Convert.ToInt32(registro.ItemArray[9]), deepLevel);
                            Childs = GetChildsOf(Id, deepLevel);
                            saveStatus = 2;

                        }
                    }
                }
                catch (Exception e)
                {
                    errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
                    response = false;
                }
            }
            return response;
        }

        public bool LoadByEmployee(int userId)
        {
            bool response = false;
            if (userId > 0)
            {
                try
                {
                    GenericCatalog account;
                    Hashtable hashParams = new Hashtable();
                    hashParams.Add("@employee_id@", userId.ToString(), "False");
                    if(companyId>0)
                        hashParams.Add("@company_id@", companyId.ToString(), "False");
                    LoadSqlTemplate();
                    response = DataHelper.ExecuteCommand("GetAccountsByConcept", hashParams) && LoadToObject;
                    if (response)
                    {
                        Id = 0;
                        foreach (DataRow registro in DataHelper.DataTable.Rows)
                        {
                            Id = Convert.ToInt32(registro.ItemArray[0]);
                            AccountNumber = Convert.ToString(registro.ItemArray[1]);
                            Description = Convert.ToString(registro.ItemArray[2]);
                            Comments = Convert.ToString(registro.ItemArray[3]);
                            Date = Convert.ToDateTime(registro.ItemArray[4]);
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_categories";
                            account.IdColumn = "acc_cat_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[5])))
                                errorMessage = account.ErrorMessage;
                            Category = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_cat_flow_types";
                            account.IdColumn = "account_cat_flow_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[6])))
                                errorMessage = account.ErrorMessage;
                            FlowType = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_type";
                            account.IdColumn = "act_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[7])))
                                errorMessage = account.ErrorMessage;
                            Nature = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_class";
                            account.IdColumn = "act_class_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[8])))
                                errorMessage = account.ErrorMessage;
                            Type = account;

                            Parent = GetParentOf(Convert.ToInt32(registro.ItemArray[9]), deepLevel);
                            Childs = GetChildsOf(Id, deepLevel);
                            saveStatus = 2;

                        }
                    }
                }
                catch (Exception e)
                {
                    errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
                    response = false;
                }
            }
            return response;
        }
        
        public bool LoadByWarehouse(int warehouseId)
        {
            bool response = false;
            if (warehouseId > 0)
            {
                try
                {
                    GenericCatalog account;
                    Hashtable hashParams = new Hashtable();
                    hashParams.Add("@warehouse_id@", warehouseId.ToString(), "False");
                    if(companyId>0)
                        hashParams.Add("@company_id@", companyId.ToString(), "False");
                    LoadSqlTemplate(); 
                    response = DataHelper.ExecuteCommand("GetAccountsByConcept", hashParams) && LoadToObject;
                    if (response)
                    {
                        Id = 0;
                        foreach (DataRow registro in DataHelper.DataTable.Rows)
                        {
                            Id = Convert.ToInt32(registro.ItemArray[0]);
                            AccountNumber = Convert.ToString(registro.ItemArray[1]);
                            Description = Convert.ToString(registro.ItemArray[2]);
                            Comments = Convert.ToString(registro.ItemArray[3]);
                            Date = Convert.ToDateTime(registro.ItemArray[4]);
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_categories";
                            account.IdColumn = "acc_cat_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[5])))
                                errorMessage = account.ErrorMessage;
                            Category = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_cat_flow_types";
                            account.IdColumn = "account_cat_flow_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[6])))
                                errorMessage = account.ErrorMessage;
                            FlowType = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_type";
                            account.IdColumn = "act_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[7])))
                                errorMessage = account.ErrorMessage;
                            Nature = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_class";
                            account.IdColumn = "act_class_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[8])))
                                errorMessage = account.ErrorMessage;
                            Type = account;

                            Parent = GetParentOf(Convert.ToInt32(registro.ItemArray[9]), deepLevel);
                            Childs = GetChildsOf(Id, deepLevel);
                            saveStatus = 2;

                        }
                    }
                }
                catch (Exception e)
                {
                    errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
                    response = false;
                }
            }
            return response;
        }

        public bool LoadByBank(int bankId)
        {
            bool response = false;
            if (bankId > 0)
            {
                try
                {
                    GenericCatalog account;
                    Hashtable hashParams = new Hashtable();
                    hashParams.Add("@bank_id@", bankId.ToString(), "False");
                    if(companyId>0)
                        hashParams.Add("@company_id@", companyId.ToString(), "False");
                    LoadSqlTemplate(); 
                    response = DataHelper.ExecuteCommand("GetAccountsByConcept", hashParams) && LoadToObject;
                    if (response)
                    {
                        Id = 0;
                        foreach (DataRow registro in DataHelper.DataTable.Rows)
                        {
                            Id = Convert.ToInt32(registro.ItemArray[0]);
                            AccountNumber = Convert.ToString(registro.ItemArray[1]);
                            Description = Convert.ToString(registro.ItemArray[2]);
                            Comments = Convert.ToString(registro.ItemArray[3]);
                            Date = Convert.ToDateTime(registro.ItemArray[4]);
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_categories";
                            account.IdColumn = "acc_cat_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[5])))
                                errorMessage = account.ErrorMessage;
                            Category = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_cat_flow_types";
                            account.IdColumn = "account_cat_flow_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[6])))
                                errorMessage = account.ErrorMessage;
                            FlowType = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_type";
                            account.IdColumn = "act_type_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[7])))
                                errorMessage = account.ErrorMessage;
                            Nature = account;
                            account = new GenericCatalog(DataHelper);
                            account.TableName = "account_class";
                            account.IdColumn = "act_class_id";
                            account.NameColumn = "name";
                            if (!account.Load(Convert.ToInt32(registro.ItemArray[8])))
                                errorMessage = account.ErrorMessage;
                            Type = account;

                            Parent = GetParentOf(Convert.ToInt32(registro.ItemArray[9]), deepLevel);
                            Childs = GetChildsOf(Id, deepLevel);
                            saveStatus = 2;

                        }
                    }
                }
                catch (Exception e)
                {
                    errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
                    response = false;
                }
            }
            return response;
        }

        /// <summary>
        /// Loads an account through GetAccountsByProduct, then its parent and children to
        /// DeepLevel. There is no positive-id guard here; a productId of -1 omits the product
        /// filter, so the command runs with only the company filter, if any, and the last row
        /// returned is the one kept.
        /// </summary>
        public bool LoadByProduct(int productId)
        {
            bool response = false;
            try
            {
                GenericCatalog account;
                Hashtable hashParams = new Hashtable();
                // Any value other than -1, including 0, is sent as a filter.
                if (productId != -1)
                    hashParams.Add("@product_id@", productId.ToString(), "False");
                if(companyId>0)
                    hashParams.Add("@company_id@", companyId.ToString(), "False");
                LoadSqlTemplate();
                response = DataHelper.ExecuteCommand("GetAccountsByProduct", hashParams) && LoadToObject;
                if (response)
                {
                    // Zero rows leave Id at 0 while the result stays true.
                    Id = 0;
                    foreach (DataRow registro in DataHelper.DataTable.Rows)
                    {
                        Id = Convert.ToInt32(registro.ItemArray[0]);
                        AccountNumber = Convert.ToString(registro.ItemArray[1]);
                        Description = Convert.ToString(registro.ItemArray[2]);
                        Comments = Convert.ToString(registro.ItemArray[3]);
                        Date = Convert.ToDateTime(registro.ItemArray[4]);
                        account = new GenericCatalog(DataHelper);
                        account.TableName = "account_categories";
                        account.IdColumn = "acc_cat_id";
                        account.NameColumn = "name";
                        if (!account.Load(Convert.ToInt32(registro.ItemArray[5])))
                            errorMessage = account.ErrorMessage;
                        Category = account;
                        account = new GenericCatalog(DataHelper);
                        account.TableName = "account_cat_flow_types";
                        account.IdColumn = "account_cat_flow_type_id";
                        account.NameColumn = "name";
                        if (!account.Load(Convert.ToInt32(registro.ItemArray[6])))
                            errorMessage = account.ErrorMessage;
                        FlowType = account;
                        account = new GenericCatalog(DataHelper);
                        account.TableName = "account_type";
                        account.IdColumn = "act_type_id";
                        account.NameColumn = "name";
                        if (!account.Load(Convert.ToInt32(registro.ItemArray[7])))
                            errorMessage = account.ErrorMessage;
                        Nature = account;
                        account = new GenericCatalog(DataHelper);
                        account.TableName = "account_class";
                        account.IdColumn = "act_class_id";
                        account.NameColumn = "name";
                        if (!account.Load(Convert.ToInt32(registro.ItemArray[7])))
                            errorMessage = account.ErrorMessage;
                        Type = account;

                        Parent = GetParentOf(Convert.ToInt32(registro.ItemArray[7]), deepLevel);
                        Childs = GetChildsOf(Id, deepLevel);
                        saveStatus = 2;

                    }
                }
            }
            catch (Exception e)
            {
                errorMessage = "Error al intentar cargar la cuenta con : " + e.Message.ToString();
                response = false;
            }
            return response;
        }

        /// <summary>
        /// Links this account to a client. It first loads any account already linked to that
        /// client; if one exists, ReAssignTo runs, then AssignTo runs in every case that has not
        /// already failed. Both commands get the same parameters, and this instance's Id must
        /// already be set.
        /// </summary>
        public bool AssignToClient(int userId)
        {
            // The lookup uses a separate Account so this instance's fields are not overwritten;
            // its DeepLevel is 0, so no parent or children are loaded.
            Account temp = new Account(DataHelper,companyId);
            // The boolean result is not used; only temp.Id matters, and it stays 0 when the client
            // id is 0 or below or no link exists.
            temp.LoadByClient(userId);
            // Templates are loaded after the lookup and before the commands that follow.
            LoadSqlTemplate();             
            Hashtable hashParams = new Hashtable();
            hashParams.Add("@client_id@", userId.ToString(), "False");
            hashParams.Add("@account_id@", Id.ToString(), "False");
            // Id above 0 means the client already has an account, so the existing link is handled
            // first.
            if (temp.Id > 0)
            {
                if (!DataHelper.ExecuteCommand("ReAssignTo", hashParams))
                {
                    errorMessage = "No se ha podido reasignar la cuenta al cliente";
                    return false;
                }
            }
            
            // Reached both after a successful reassignment and when there was no previous link.
            if (!DataHelper.ExecuteCommand("AssignTo", hashParams))
            {
                errorMessage = "No se ha podido asignar la cuenta al cliente";
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Same sequence as AssignToClient for an employee: look up an existing link, run
        /// ReAssignTo if one exists, then AssignTo.
        /// </summary>
        public bool AssignToEmployee(int userId)
        {
            Account temp = new Account(DataHelper,companyId);
            temp.LoadByEmployee(userId);
            LoadSqlTemplate(); 
            Hashtable hashParams = new Hashtable();
            hashParams.Add("@employee_id@", userId.ToString(), "False");
            hashParams.Add("@account_id@", Id.ToString(), "False");
            if (temp.Id > 0)
            {
                if (!DataHelper.ExecuteCommand("ReAssignTo", hashParams))
                {
                    errorMessage = "No se ha podido reasignar la cuenta al empleado";
                    return false;
                }
            }
            if (!DataHelper.ExecuteCommand("AssignTo", hashParams))
            {
                errorMessage = "No se ha podido asignar la cuenta al empleado";
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Links this account to a supplier, but unlike the client, employee, warehouse and bank
        /// methods it runs exactly one command: ReAssignTo when a linked account was found,
        /// otherwise AssignTo. Returns true when that command succeeds.
        /// </summary>
        public bool AssignToSupplier(int userId)
        {
            Account temp = new Account(DataHelper, companyId);
            temp.LoadBySupplier(userId);
            LoadSqlTemplate(); 
            Hashtable hashParams = new Hashtable();
            hashParams.Add("@supplier_id@", userId.ToString(), "False");
            hashParams.Add("@account_id@", Id.ToString(), "False");
            if (temp.Id > 0)
            {
                if (!DataHelper.ExecuteCommand("ReAssignTo", hashParams))
                {
                    errorMessage = "No se ha podido reasignar la cuenta al proveedor";
                    return false;
                }
            }
            else
            {
                // Runs only when the supplier had no linked account.
                if (!DataHelper.ExecuteCommand("AssignTo", hashParams))
                {
                    errorMessage = "No se ha podido asignar la cuenta al proveedor";
                    return false;
                }
            }
            return true;
        }

        public bool AssignToWarehouse(int warehouseId)
        {
            Account temp = new Account(DataHelper,companyId);
            temp.LoadByWarehouse(warehouseId);
            LoadSqlTemplate();
            Hashtable hashParams = new Hashtable();
            hashParams.Add("@warehouse_id@", warehouseId.ToString(), "False");
            hashParams.Add("@account_id@", Id.ToString(), "False");
            if (temp.Id > 0)
            {
                if (!DataHelper.ExecuteCommand("ReAssignTo", hashParams))
                {
                    errorMessage = "No se ha podido reasignar la cuenta al almacen";
                    return false;
                }
            }
            if (!DataHelper.ExecuteCommand("AssignTo", hashParams))
            {
                errorMessage = "No se ha podido asignar la cuenta al almacen";
                return false;
            }
            else
                return true;
        }

        public bool AssignToBank(int bankId)
        {
            Account temp = new Account(DataHelper, companyId);
            temp.LoadByBank(bankId);
            LoadSqlTemplate();
            Hashtable hashParams = new Hashtable();
            hashParams.Add("@bank_id@", bankId.ToString(), "False");
            hashParams.Add("@account_id@", Id.ToString(), "False");
            if (temp.Id > 0)
            {
                if (!DataHelper.ExecuteCommand("ReAssignTo", hashParams))
                {
                    errorMessage = "No se ha podido reasignar la cuenta al banco";
                    return false;
                }
            }
            if (!DataHelper.ExecuteCommand("AssignTo", hashParams))
            {
                errorMessage = "No se ha podido asignar la cuenta al banco";
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Links this account to a product through the ReAssignToProduct command alone, with no
        /// existence branch like the other assign methods.
        /// </summary>
        public bool AssignToProduct(int productId)
        {
            Account temp = new Account(DataHelper, companyId);
            temp.LoadByBank(productId);
            LoadSqlTemplate(); 
            Hashtable hashParams = new Hashtable();
            // The parameter key sent here is @product_id_id@, which differs from the @product_id@
            // key used by LoadByProduct.
            hashParams.Add("@product_id_id@", productId.ToString(), "False");
            hashParams.Add("@account_id@", Id.ToString(), "False");
            // The command runs with this instance's Id whatever the lookup above found.
            if (!DataHelper.ExecuteCommand("ReAssignToProduct", hashParams))
            {
                errorMessage = "No se ha podido reasignar la cuenta al producto";
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Builds a two-column table for binding a combo box from a list of accounts. A placeholder
        /// row comes first, then one row per account in list order. A null list throws, and a list
        /// element that is not an Account throws when the loop casts it.
        /// </summary>
        public DataTable ConvertArrayToComboTable(ArrayList arTemp)
        {
            DataTable comboTable = new DataTable();
            // Columns added by name only are string columns, so keys are stored as text, for
            // example Id 12 becomes 12 as a string.
            comboTable.Columns.Add("name");
            comboTable.Columns.Add("key");
            DataRow registro = comboTable.NewRow();
            // Placeholder row with key 0, which no loaded account uses because loaders treat 0 as
            // not found.
            registro["key"] = 0;
            registro["name"] = "Seleccione";
            comboTable.Rows.Add(registro);
            // The foreach casts each element to Account, so the list must contain only accounts.
            foreach (Account account in arTemp)
            {
                registro = comboTable.NewRow();
                registro["key"] = account.Id;
                // Display text joins number and description; number 1101 and description Caja give
                // 1101 - Caja, and empty values still keep the separator.
                registro["name"] = account.AccountNumber + " - " + account.Description;
                comboTable.Rows.Add(registro);
            }
            return comboTable;
        }
    }
}
