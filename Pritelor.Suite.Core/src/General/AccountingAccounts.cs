/*
 * Manages a chart of accounting accounts through a database layer. It inserts root and child
 * accounts, updates names, flow types and cost-center links, and reads accounts filtered by
 * parent, leaf flag, category, active period and company. Each operation clears and fills a shared
 * parameter table, passes it with a command name to DataHelper.ExecuteCommand, and the readers
 * then keep DataHelper's DataTable and column map for callers to pick up through the properties. A
 * caller must construct the object, assign SqlHelper and a DataHelper, and call
 * InitializeAccountingAccounts, which loads the active period; until then every query and update
 * method returns false. Exceptions inside those methods are caught and turned into a false return,
 * while the constructor and the initializer let them reach the caller.
 */
using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Holds one query result at a time: each successful read replaces dataTable, and most also
    /// replace columnHashTable, so a caller should read the DataTable property before issuing the
    /// next query on the same instance.
    /// </summary>
    public class AccountingAccounts : BaseEntity
    {
        #region "Atributos de clase"
            /// <summary>
            /// Result of the latest successful read, replaced by reference with
            /// DataHelper.DataTable after each query and exposed through the DataTable property.
            /// </summary>
            private DataTable dataTable;
            /// <summary>
            /// Supplies ActivePeriodID, which is written into inserts and optional period filters;
            /// it is loaded only when InitializeAccountingAccounts makes GetActivePeriod succeed.
            /// </summary>
            private Periods periods;
            /// <summary>
            /// Used only to draw the next value of the sq_accounts sequence for new account IDs; it
            /// is never created here and must be assigned through the SqlHelper property before
            /// initialization, which refuses a null one.
            /// </summary>
            private SqlHelper sqlHelper;
            /// <summary>
            /// Parameter table shared by every account command; each method clears it before adding
            /// its own keys, so no key from an earlier call reaches the next command. Because it is
            /// one field, two calls running at once on one instance would overwrite each other's
            /// parameters.
            /// </summary>
            private Hashtable htAccounts;
            /// <summary>
            /// Parameter table for one account-to-cost-center row, cleared and refilled for each
            /// entry in the cost-center loop of UpdateAccount.
            /// </summary>
            private Hashtable htCostCenter;
            /// <summary>
            /// Column map from the latest account query, taken from DataHelper.ColumnHashTable; it
            /// is public as a field and also readable through the ColumnHashTable property.
            /// SearchAccount and GetAccountByID leave it untouched.
            /// </summary>
            public Hashtable columnHashTable;
            /// <summary>
            /// Gate checked by every query and update method; it turns true only at the end of
            /// InitializeAccountingAccounts, after the active period has been loaded.
            /// </summary>
            private bool is_initialized = false;
            /// <summary>
            /// Scratch text for the log entries built in the catch blocks and for the exceptions
            /// thrown by the constructor and the initializer; each use starts it over with plain
            /// assignment.
            /// </summary>
            private string message;
            /// <summary>
            /// ID drawn from sq_accounts for the most recent insert on this instance; each insert
            /// overwrites it.
            /// </summary>
            private int currentAccountID;
            /// <summary>
            /// Stamped into created_by and updated_by; only the int constructor sets it, and it
            /// must be above 0 there, so an instance built with the parameterless constructor
            /// writes 0.
            /// </summary>
            private int bpartnerID;
        #endregion

        #region "Métodos públicos"
            /// <summary>
            /// Inicializa objetos de clase
            /// </summary>
            private void InitObjects()
            {
                // Called by both constructors so the collections and the Periods object exist
                // before any method clears or fills them; DataHelper and sqlHelper are not created
                // here and have to come from the caller.
                periods = new Periods();
                dataTable = new DataTable();
                htAccounts = new Hashtable();
                columnHashTable = new Hashtable();
                htCostCenter = new Hashtable();
            }

            /// <summary>
            /// Insertar una sub cuenta simple, proporciono la cuenta padre a esta y el consecutivo en las cuentas del nivel
            /// hijo
            /// </summary>
            /// <returns>true si la operación se completo o false si no</returns>
            public bool InsetSubAccount(int par_act_id, int acc_cat_id, string description, string code, string name, int type, int acc_class_id, bool is_leaf, int flow_type_id)
            {
                // Adds a child account under par_act_id without a transaction; unlike the
                // cost-center overload, the caller supplies the leaf flag, the account class and a
                // description.
                try
                {
                    // Guard shared by all operations: without a completed
                    // InitializeAccountingAccounts the active period is unknown, so the method
                    // throws into its own catch and returns false instead of inserting.
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate(); /*Se carga la lista de comandos SQL*/
                        // The ID is drawn before the insert runs; if ExecuteCommand then fails,
                        // this code does not give the drawn sequence value back.
                        this.currentAccountID = this.sqlHelper.NextValue("sq_accounts"); /*Se obtiene el siguiente ID de cuenta*/
                        htAccounts.Clear();
                        htAccounts.Add("@account_id@", this.currentAccountID);
                        htAccounts.Add("@par_act_id@", par_act_id);
                        htAccounts.Add("@period_id@", periods.ActivePeriodID);
                        htAccounts.Add("@acc_cat_id@", acc_cat_id);
                        // Code, name, description and is_leaf go in with the extra "True"
                        // argument, while the IDs, type and has_parent are passed without it.
                        htAccounts.Add("@code@", code, "True");
                        htAccounts.Add("@name@", name, "True");
                        htAccounts.Add("@description@", description, "True");
                        htAccounts.Add("@type@", type);
                        // A sub account records has_parent as "1" and the given parent in
                        // par_act_id; InsetRootAccount writes "0" and adds no par_act_id.
                        htAccounts.Add("@has_parent@", "1");
                        // The bool becomes text: is_leaf true gives "1", false gives "0".
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        // Both audit columns get the same partner ID on insert; only updated_by is
                        // written again later, by UpdateAccount.
                        htAccounts.Add("@created_by@", this.bpartnerID);
                        htAccounts.Add("@updated_by@", this.bpartnerID);
                        htAccounts.Add("@acc_class_id@", acc_class_id);
                        htAccounts.Add("@account_cat_flow_type_id@", flow_type_id);

                        // No transaction is opened here, so the single InsertAccount command
                        // stands on its own; a false result is turned into an exception so the
                        // catch logs it the same way as any other error.
                        if (!this.DataHelper.ExecuteCommand("InsertAccount", htAccounts))
                        {
                            throw new System.Exception("Error de inserción de subcuentas.");
                        }

                        return true;
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    // Every failure, including the uninitialized case, is written to the log as an
                    // Error entry and reported to the caller only as false; the exception itself
                    // is not passed on.
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:InsetAccount.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Insertar una sub cuenta simple, proporciono la cuenta padre a esta y el consecutivo en las cuentas del nivel
            /// hijo
            /// </summary>
            /// <returns>true si la operación se completo o false si no</returns>
            public bool InsetSubAccount(int par_act_id, int acc_cat_id, string code, string name, int type, Hashtable htCC_Assigned, int flow_type_id)
            {
                // Variant for a detail account that takes the assigned cost centers; it inserts
                // the account inside a DataHelper transaction and uses the cost-center table only
                // through its count.
                try
                {
                    if (this.is_initialized)
                    {
                        // Read before anything else, so a null table fails at once and ends in the
                        // catch with false; an empty table gives size 0.
                        int size = htCC_Assigned.Count;
                        this.LoadSqlTemplate();
                        this.currentAccountID = this.sqlHelper.NextValue("sq_accounts"); /*Se obtiene el siguiente ID de cuenta*/
                        
                        htAccounts.Clear();
                        htAccounts.Add("@account_id@", this.currentAccountID);
                        htAccounts.Add("@par_act_id@", par_act_id);
                        htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        htAccounts.Add("@acc_cat_id@", acc_cat_id);
                        htAccounts.Add("@code@", code, "True");
                        htAccounts.Add("@name@", name, "True");
                        htAccounts.Add("@type@", type);
                        htAccounts.Add("@has_parent@", "1");
                        // This overload always marks the account as a leaf and has no description
                        // or account class parameters, so those keys are absent from its
                        // InsertAccount parameters.
                        htAccounts.Add("@is_leaf@", "1", "True");
                        // has_cc reflects only the count: two assigned cost centers give size 2
                        // and "1", an empty table gives "0".
                        htAccounts.Add("@has_cc@", size > 0 ? "1" : "0", "True");
                        htAccounts.Add("@created_by@", this.bpartnerID);
                        htAccounts.Add("@updated_by@", this.bpartnerID);
                        htAccounts.Add("@account_cat_flow_type_id@", flow_type_id);

                        // The transaction starts after all parameters are built, so only the
                        // insert runs inside it, and Commit follows immediately on success.
                        this.DataHelper.Begin();

                        if (this.DataHelper.ExecuteCommand("InsertAccount", htAccounts))
                        {
                            this.DataHelper.Commit();
                            return true;
                        }
                        else
                        {
                            throw new System.Exception("Se genero un error al intentar insertar una cuenta de tipo detalle.");
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    // Rollback runs for every failure caught here, before the error is logged and
                    // false is returned.
                    this.DataHelper.Rollback();
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:InsetAccount.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }

            }

            /// <summary>
            /// Inserción de una cuenta básica del plan de cuentas contables
            /// </summary>
            /// <param name="acc_cat_id">Id de categoria de cuenta</param>
            /// <param name="code">Código de la cuenta</param>
            /// <param name="name">Nombre de la cuenta</param>
            /// <param name="type">Tipo de la cuenta: DEBIT o CREDIT</param>
            /// <returns>false o true si la operación se completo o no</returns>
            public bool InsetRootAccount(int acc_cat_id, string code, string name, int type, int acc_class_id, bool is_leaf, int flow_type_id)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        /*Se carga la lista de comandos SQL*/
                        this.LoadSqlTemplate();
                        // Each root insert draws its own sequence value, in the same way as the
                        // sub-account inserts.
                        this.currentAccountID = this.sqlHelper.NextValue("sq_accounts"); /*Se obtiene el siguiente ID de cuenta*/
                       
                        htAccounts.Clear();
                        htAccounts.Add("@account_id@", this.currentAccountID);
                        // The period comes from the Periods object loaded during initialization,
                        // not from a parameter.
                        htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        htAccounts.Add("@acc_cat_id@", acc_cat_id);
                        htAccounts.Add("@acc_class_id@", acc_class_id);
                        htAccounts.Add("@code@", code, "True");
                        htAccounts.Add("@name@", name, "True");
                        htAccounts.Add("@type@", type);
                        // Top-level accounts carry has_parent "0" and no par_act_id key, which is
                        // what the root readers later filter on.
                        htAccounts.Add("@has_parent@", "0");
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        htAccounts.Add("@created_by@", this.bpartnerID);
                        htAccounts.Add("@updated_by@", this.bpartnerID);
                        htAccounts.Add("@account_cat_flow_type_id@", flow_type_id);

                        // No transaction wraps this insert, unlike the cost-center overload of
                        // InsetSubAccount.
                        if (!this.DataHelper.ExecuteCommand("InsertAccount", htAccounts))
                        {
                            throw new System.Exception("Error de inserción de cuentas raíz.");
                        }

                        return true;
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    // The log text labels the method as InsetAccount, the same label the two
                    // sub-account inserts use.
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:InsetAccount.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Actualiza el balance final de la cuenta de acuerdo al tipo de transación que se experimento la cuenta en el vouches (debit o credit)
            /// </summary>
            /// <param name="account_id">ID de cuenta</param>
            /// <param name="amount">Monto de la transacción</param>
            /// <param name="is_debit">Tipo de transacción: verdadero si se realizo un debito de lo contrario falso</param>
            /// <returns>false o true</returns>
            public bool UpdateFinalBalance(int account_id, double amount, bool is_debit)
            {
                // Records a debit or credit amount against one account in the active period; the
                // amount goes in as a double and the direction as text.
                try
                {
                    if (this.is_initialized)
                    {

                        htAccounts.Clear();
                        htAccounts.Add("@account_id@", account_id);
                        htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        htAccounts.Add("@amount@", amount);
                        // bool.ToString gives "True" or "False", so a debit sends "True" and a
                        // credit "False", not the "1"/"0" form the flag fields elsewhere use.
                        htAccounts.Add("@is_debit@", is_debit.ToString(), "True");

                        if (!this.DataHelper.ExecuteCommand("", htAccounts))
                        {
                            throw new System.Exception("Error al intentar actualizar el balance de la cuenta.");
                        }

                        return true;
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    // As in the other writers, the exception stops here and only false reaches the
                    // caller.
                    message = "Class: AccountingAccounts.\n";
                    message += "Method: UpdateFinalBalance.\n";
                    message += "Exception: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
                
            }

            /// <summary>
            /// Actualización de cuenta simple, no actualiza los centos de costo
            /// </summary>
            public bool UpdateAccount(int account_id, string name, int flow_type)
            {
                // Changes only the name, the flow type and updated_by; the cost-center links and
                // the has_cc flag are left as they are, unlike the overload that takes a
                // cost-center table.
                try
                {
                    if (this.is_initialized)
                    {
                        /*Se carga la lista de comandos SQL*/
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        // The account is identified only by account_id; no period key is added, so
                        // this method's parameters do not limit the update to the active period.
                        htAccounts.Add("@account_id@", account_id);
                        htAccounts.Add("@name@", name, "True");
                        htAccounts.Add("@updated_by@", this.bpartnerID);
                        htAccounts.Add("@account_cat_flow_type_id@", flow_type);

                        // Runs as a single command without Begin or Commit, and a false result
                        // becomes an exception that the catch logs.
                        if (!this.DataHelper.ExecuteCommand("UpdateAccount", htAccounts))
                        {
                            throw new System.Exception("Se genero un error al intentar actualizar la cuenta.");
                        }

                        return true;
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    // Failures are logged as Error entries under the label UpdateAccount and
                    // returned as false.
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:UpdateAccount.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }

            }

            /// <summary>
            /// Actualización de cuenta con centros de costo
            /// </summary>
            public bool UpdateAccount(int account_id, string name, Hashtable htCC_Assigned, int flow_type)
            {
                // Replaces an account's cost-center assignments in one transaction: update the
                // account, delete all of its account_cc rows, then insert one row per entry of
                // htCC_Assigned, and commit only if every step succeeds.
                try
                {
                    if (this.is_initialized)
                    {
                        // The count decides both has_cc and how many CC keys the loop reads; a
                        // null table throws here and the method returns false.
                        int size = htCC_Assigned.Count;
                        /*Se carga la lista de comandos SQL*/
                        this.LoadSqlTemplate();
                        
                        htAccounts.Clear();
                        htAccounts.Add("@account_id@", account_id);
                        htAccounts.Add("@name@", name, "True");
                        htAccounts.Add("@updated_by@", this.bpartnerID);
                        // has_cc follows the new assignment: an empty table sets it to "0", and
                        // with the delete below and no inserts after it the account ends with no
                        // cost centers.
                        htAccounts.Add("@has_cc@", size > 0 ? "1" : "0", "True");
                        htAccounts.Add("@account_cat_flow_type_id@", flow_type);

                        // Begin comes before the update so that the update, the delete and every
                        // insert commit or roll back together.
                        DataHelper.Begin();

                        if (DataHelper.ExecuteCommand("UpdateAccount", htAccounts))
                        {
                            // Deleting first makes the call a replacement: calling it twice with
                            // the same two cost centers leaves two rows, not four.
                            if (!DataHelper.Query("DELETE FROM account_cc WHERE account_id = " + account_id))
                            {
                                throw new System.Exception("Se genero un error al intentar actualizar la relacion de centros de costos con cuentas contables");
                            }

                            // The loop reads keys numbered from zero: a table of size 3 is read as
                            // CC0, CC1 and CC2, whatever other keys it holds.
                            for (int i = 0; i < size; i++)
                            {
                                // Each entry must be an ArrayList whose item 0 is the cost-center
                                // ID and item 1 the percentage; any other type makes the cast
                                // throw, which rolls everything back.
                                System.Collections.ArrayList cc_elements = (System.Collections.ArrayList)htCC_Assigned[("CC" + i.ToString())];

                                htCostCenter.Clear();
                                htCostCenter.Add("@account_id@", account_id);
                                htCostCenter.Add("@cost_center_id@", cc_elements[0]);
                                htCostCenter.Add("@percentage@", cc_elements[1]);

                                // A failed insert throws, so the rows inserted earlier in the
                                // loop, the delete and the account update are all undone by the
                                // Rollback in the catch.
                                if (!DataHelper.ExecuteCommand("InsertAccount_CC", htCostCenter))
                                {
                                    throw new System.Exception("Se genero un error al momento de insertar la relación de centos de costo con cuentas contables.");
                                }
                            }
                        }
                        else
                        {
                            throw new System.Exception("Se genero un error al intentar actualizar la cuenta.");
                        }

                        // Commit is reached only after the update, the delete and all inserts
                        // returned true.
                        DataHelper.Commit();
                        return true;
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    // Rollback undoes every step done so far in this call before the error is
                    // logged and false is returned.
                    DataHelper.Rollback();
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:UpdateAccount.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Obtiene las cuentas raíz de la empresa de acuerdo al periodo de tiempo seleccionado
            /// </summary>   
            /// <param name="is_leaf">true obtiene las cuentas finales, false obtenen las cuentas padre</param>
            /// <param name="usePeriods">true usa periodo o no</param>
            /// <param name="company">empresa de la cuenta</param>
            /// <returns>false o true</returns>
            public bool GetRootAccounts(bool is_leaf, bool usePeriods, Company company)
            {
                // The readers share one pattern: build filters in htAccounts, run the RootAccounts
                // command, and on success keep DataHelper's DataTable and ColumnHashTable for the
                // caller.
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        // has_parent "0" limits the result to top-level accounts; the sub-account
                        // readers send "1" together with a par_act_id.
                        htAccounts.Add("@has_parent@", "0", "True");
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        // With usePeriods false no period_id key is added at all, so the period
                        // filter is left out rather than set to some value.
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            // The company ID is converted to text and sent with "False" as the
                            // extra argument, while has_parent and is_leaf use "True"; a null
                            // company adds no company key.
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            // The fields point at the objects DataHelper holds after this command;
                            // callers should read them before the next query replaces them.
                            dataTable = this.DataHelper.DataTable;
                            columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            // A false from ExecuteCommand is returned as is, with no log entry,
                            // and dataTable and columnHashTable keep the previous result.
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch(System.Exception e)
                {
                    // Only exceptions, such as a call before initialization, reach this log entry.
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Obtiene las cuentas hijo de acuerdo a la cuenta padre
            /// </summary>   
            /// <param name="parent_account_id">ID cuenta padre</param>
            /// <param name="is_leaf">true obtiene las cuentas finales, false obtenen las cuentas padre</param>
            /// <param name="usePeriods">true usa periodo o no</param>
            /// <param name="company">empresa de la cuenta</param>
            /// <returns>false o true</returns>
            public bool GetSubAccounts(bool is_leaf, string parent_account_id, bool usePeriods, Company company)
            {
                // Works like GetRootAccounts but for the children of one parent, with no category
                // filter, so children of every category under that parent come back.
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "1", "True");
                        // The parent ID arrives as a string and is passed without the extra
                        // argument, as the numeric IDs are in the inserts.
                        htAccounts.Add("@par_act_id@", parent_account_id);
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        // Uses the same RootAccounts command as the root readers; the has_parent
                        // and par_act_id keys are what narrow it to children.
                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            this.dataTable = this.DataHelper.DataTable;
                            columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    // This label reads GetRootAccounts, the same as in every reader below, so the
                    // log text alone does not tell these methods apart.
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Children of one parent restricted to category "1"; otherwise it matches
            /// GetSubAccounts, and GetRootAssets is its top-level counterpart.
            /// </summary>
            public bool GetSubAsstets(bool is_leaf, string parent_account_id, bool usePeriods, Company company)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "1", "True");
                        htAccounts.Add("@par_act_id@", parent_account_id);
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        // The category is fixed here as the text "1" and passed without the extra
                        // argument; callers cannot choose it.
                        htAccounts.Add("@acc_cat_id@", "1");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            this.dataTable = this.DataHelper.DataTable;
                            columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Top-level accounts of category "1", with the same optional period and company
            /// filters as GetRootAccounts.
            /// </summary>
            public bool GetRootAssets(bool is_leaf, bool usePeriods, Company company)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "0", "True");
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        // With is_leaf false, usePeriods true and a null company, the command
                        // receives has_parent, is_leaf, acc_cat_id and period_id, four keys in
                        // all.
                        htAccounts.Add("@acc_cat_id@", "1");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            dataTable = this.DataHelper.DataTable;
                            columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Obtiene las cuentas pasivo
            /// </summary>
            public bool GetRootLiabilities(bool is_leaf, bool usePeriods, Company company)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "0", "True");
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        // Category "2"; the six root and sub pairs in this class differ only in
                        // this value, from "1" in the asset readers to "6" in the order readers.
                        htAccounts.Add("@acc_cat_id@", "2");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            dataTable = this.DataHelper.DataTable;
                            columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Children of one parent in category "2", paired with GetRootLiabilities; with is_leaf
            /// true only leaf children of that category come back.
            /// </summary>
            public bool GetSubLiabilities(bool is_leaf, string parent_account_id, bool usePeriods, Company company)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "1", "True");
                        htAccounts.Add("@par_act_id@", parent_account_id);
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        htAccounts.Add("@acc_cat_id@", "2");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            this.dataTable = this.DataHelper.DataTable;
                            this.columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Top-level accounts in category "3", built with the same keys as the other root
            /// readers.
            /// </summary>
            public bool GetRootNetCapital(bool is_leaf, bool usePeriods, Company company)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "0", "True");
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        htAccounts.Add("@acc_cat_id@", "3");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            dataTable = this.DataHelper.DataTable;
                            columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Children of one parent in category "3"; the parent ID goes in par_act_id with
            /// has_parent "1".
            /// </summary>
            public bool GetSubNetCapital(bool is_leaf, string parent_account_id, bool usePeriods, Company company)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "1", "True");
                        htAccounts.Add("@par_act_id@", parent_account_id);
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        htAccounts.Add("@acc_cat_id@", "3");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            this.dataTable = this.DataHelper.DataTable;
                            columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Top-level accounts in category "4"; passing usePeriods false drops the period_id key
            /// and returns roots from every period.
            /// </summary>
            public bool GetRootEarnings(bool is_leaf, bool usePeriods, Company company)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "0", "True");
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        htAccounts.Add("@acc_cat_id@", "4");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            dataTable = this.DataHelper.DataTable;
                            columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Children of one parent in category "4"; a null company sends no company key, so no
            /// company filter applies.
            /// </summary>
            public bool GetSubEarnings(bool is_leaf, string parent_account_id, bool usePeriods, Company company)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "1", "True");
                        htAccounts.Add("@par_act_id@", parent_account_id);
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        htAccounts.Add("@acc_cat_id@", "4");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            this.dataTable = this.DataHelper.DataTable;
                            this.columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Top-level accounts in category "5", with results left in dataTable and
            /// columnHashTable on success.
            /// </summary>
            public bool GetRootExpenses(bool is_leaf, bool usePeriods, Company company)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "0", "True");
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        htAccounts.Add("@acc_cat_id@", "5");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            dataTable = this.DataHelper.DataTable;
                            columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Children of one parent in category "5"; on a false command result the previous
            /// dataTable is kept.
            /// </summary>
            public bool GetSubExpenses(bool is_leaf, string parent_account_id, bool usePeriods, Company company)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "1", "True");
                        htAccounts.Add("@par_act_id@", parent_account_id);
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        htAccounts.Add("@acc_cat_id@", "5");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            this.dataTable = this.DataHelper.DataTable;
                            columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Top-level accounts in category "6", the last of the category-specific root readers.
            /// </summary>
            public bool GetRootOrder(bool is_leaf, bool usePeriods, Company company)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "0", "True");
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        htAccounts.Add("@acc_cat_id@", "6");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            dataTable = this.DataHelper.DataTable;
                            columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Children of one parent in category "6", paired with GetRootOrder.
            /// </summary>
            public bool GetSubOrder(bool is_leaf, string parent_account_id, bool usePeriods, Company company)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@has_parent@", "1", "True");
                        htAccounts.Add("@par_act_id@", parent_account_id);
                        htAccounts.Add("@is_leaf@", is_leaf ? "1" : "0", "True");
                        htAccounts.Add("@acc_cat_id@", "6");
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);
                        if (company != null)
                        {
                            htAccounts.Add("@company_id@", company.Id.ToString(), "False");
                        }

                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            this.dataTable = this.DataHelper.DataTable;
                            columnHashTable = DataHelper.ColumnHashTable;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method:GetRootAccounts.\n";
                    message += "Excpetion: " + e.Message;
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                    return false;
                }
            }

            /// <summary>
            /// Looks accounts up by code alone through the RootAccounts command; no period,
            /// company, parent or leaf filter is sent, so every account with that code comes back.
            /// </summary>
            public bool SearchAccount(string code)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@code@", code, "True");
                        
                        if (this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            // Only dataTable is refreshed; columnHashTable still describes the
                            // previous reader's result.
                            dataTable = this.DataHelper.DataTable;
                            return true;
                        }
                        else
                        {
                            // A false from the command returns false without a log entry.
                            return false;
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts\n";
                    message += "Method: AccountExists\n";
                    message += "Exception: " + e.Message;
                    // Failures are logged as Warning rather than Error, under the label
                    // AccountExists.
                    Pritelor.Suite.Core.Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Warning, 2);
                    return false;
                }
            }

            /// <summary>
            /// Fetches one account by ID, optionally restricted to the active period, again through
            /// the RootAccounts command.
            /// </summary>
            public bool GetAccountByID(int account_id, bool usePeriods)
            {
                try
                {
                    if (this.is_initialized)
                    {
                        this.LoadSqlTemplate();

                        htAccounts.Clear();
                        htAccounts.Add("@account_id@", account_id);
                        if (usePeriods)
                            htAccounts.Add("@period_id@", this.periods.ActivePeriodID);


                        // Unlike the readers above, a false from the command is turned into an
                        // exception, so both kinds of failure end in the catch.
                        if (!this.DataHelper.ExecuteCommand("RootAccounts", htAccounts))
                        {
                            throw new System.Exception("Se genero un error al intentar extraer la cuenta.");
                        }

                        // As in SearchAccount, columnHashTable is not refreshed here.
                        this.dataTable = this.DataHelper.DataTable;
                        return true;
                    }
                    else
                    {
                        throw new System.Exception("No se tiene inicializado la clase AccountingAccounts.");
                    }
                }
                catch (System.Exception e)
                {
                    message = "Class: AccountingAccounts.\n";
                    message += "Method: GetAccountByID.\n";
                    message += "Exception: " + e.Message;
                    // The exception goes no further; the caller sees only false.
                    return false;
                }
            }

            /// <summary>
            /// Inicialización de objeto AccountingAccounts
            /// </summary>
            public void InitializeAccountingAccounts()
            {
                // Must run after DataHelper and SqlHelper are assigned and before any other
                // operation; the order of the checks means a missing DataHelper is reported before
                // a missing SqlHelper.
                try
                {
                    /*mensaje de error por si no se inicializo DataHelper*/
                    if (DataHelper == null)
                    {
                        // Without a DataHelper neither the account commands nor the Periods lookup
                        // could run.
                        message = "Se genero un error de inicialización de AccountingAccounts.\n";
                        message += "Favor de inicializar el objeto DataHelper de la clase AccountingAccounts.";
                        throw new System.Exception(message);
                    }

                    /*Mensaje de error por si no se inicializo SqlHelper*/
                    if (sqlHelper == null)
                    {
                        // In this class sqlHelper is used only for insert IDs, yet its absence
                        // blocks initialization for every operation.
                        message = "Se genero un error de inicialización de AccountingAccounts.\n";
                        message = "Se genero un error de inicializSqlHelper de la clase AccountingAccounts.";
                        throw new System.Exception(message);
                    }

                    /*se asigna objeto DataHelper a Periods*/
                    periods.DataHelper = DataHelper;

                    /*procedimiento se ejecuta si se inicializo correctamente Periods*/
                    if (!periods.GetActivePeriod())
                    {
                        // If the active period cannot be loaded, is_initialized stays false and
                        // every later call stops at its guard.
                        throw new System.Exception("Se genero un error al intentar obtener el periodo activo.");
                    }

                    /*finalización de inicialización exitosa*/
                    is_initialized = true;
                }
                catch (System.Exception e)
                {
                    // Exceptions go back to the caller, so a failed initialization surfaces as an
                    // exception, not as a false return.
                    throw e;
                }
            }
        #endregion

        #region "Métodos constructores y destructores"
            /// <summary>
            /// Constructor de AccountingAccounts
            /// </summary>
            public AccountingAccounts()
            {
                // Leaves bpartnerID at 0, which is later written into created_by and updated_by.
                this.InitObjects();
            }

            /// <summary>
            /// Contructor de AccountingAccounts
            /// </summary>
            /// <param name="bpartner_id">ID del socio de negocio</param>
            public AccountingAccounts(int bpartner_id)
            {
                try
                {
                    // Only positive partner IDs are accepted; 0 or a negative value throws.
                    if (bpartner_id > 0)
                    {
                        bpartnerID = bpartner_id;
                    }
                    else
                    {
                        message = "Se genero un error de inicialización de Objeto AccountingAccounts.\n";
                        message += "El valor de Businnes Partners debe ser mayor a 0";
                        // The exception leaves the constructor, so no instance is produced for an
                        // invalid partner ID.
                        throw new System.Exception(message);
                    }
                }
                catch (System.Exception e)
                {
                    throw e;
                }

                // InitObjects runs after the check, so it is reached only with a valid partner ID.
                this.InitObjects();
            }
        #endregion

        #region "Propiedades de acceso público"
            /// <summary>
            /// Acceso público de DataTable
            /// </summary>
            public DataTable DataTable
            {
                // Before any read it holds the empty DataTable made by InitObjects; afterwards,
                // the result of the latest successful read.
                get { return dataTable; }
                // A caller can replace the stored table; the next successful read overwrites it
                // again.
                set { dataTable = value; }
            }

            /// <summary>
            /// Acceso público de columnHashtable
            /// </summary>
            public Hashtable ColumnHashTable
            {
                // There is no setter, though the backing field is public; it starts as the empty
                // Hashtable from InitObjects.
                get { return columnHashTable; }
            }

            /// <summary>
            /// Acceso público a SqlHelper
            /// </summary>
            public SqlHelper SqlHelper
            {
                // Must be set before InitializeAccountingAccounts, which throws when it is null.
                get { return sqlHelper; }
                set { sqlHelper = value; }
            }
        #endregion
    }
}
