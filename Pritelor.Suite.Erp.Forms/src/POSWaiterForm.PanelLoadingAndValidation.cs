#region SuiteUsings
//SuiteUsings
using System;
using System.Windows.Forms;
using System.Drawing;
using Pritelor.Suite.Core;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using ESoftware.Utilerias;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next;
using Pritelor.Suite.Notifiers;
using Microsoft.Office.Interop.Excel;
using System.Data;
using System.Security.Cryptography.X509Certificates;
using CYVEVIK;
using Pritelor.Suite.Decissions;
using System.ServiceModel;

//EndSuiteUsings
#endregion SuiteUsings

namespace Pritelor.Suite.Erp.Forms
{
    public partial class POSWaiterForm : SuiteForm
    {
        /// <summary>
        /// Sets up the table pager for a waiter and fills it with the tables assigned to
        /// objEmployee.UsrId in storeID. It returns false after a message when the query succeeds
        /// but finds no rows, and false when anything throws. When SelectTablesForWaiter itself
        /// returns false, nothing is bound and the result is still true. ShowFormAsigTable uses the
        /// result to decide between opening the table panel and going back to the start panel.
        /// </summary>
        private bool InitializeTablesHandlers()
        {
            pbhTables = new PictureButtonHandler();
            // Twelve buttons are registered, and PageSize below is set to the same 12.
            pbhTables.AddRange(new Control[] {
                pBtnBtnAsigMMesa1,
                pBtnBtnAsigMMesa2,
                pBtnBtnAsigMMesa3,
                pBtnBtnAsigMMesa4,
                pBtnBtnAsigMMesa5,
                pBtnBtnAsigMMesa6,
                pBtnBtnAsigMMesa7,
                pBtnBtnAsigMMesa8,
                pBtnBtnAsigMMesa9,
                pBtnBtnAsigMMesa10,
                pBtnBtnAsigMMesa11,
                pBtnBtnAsigMMesa12});
            pbhTables.PageSize = 12;
            // The same four arrow buttons are also handed to the cashier and join pagers.
            pbhTables.NextButton = pBtnBtnAsigMDown;
            pbhTables.PreviousButton = pBtnBtnAsigMUp;
            pbhTables.LastButton = pBtnBtnAsigMWayDown;
            pbhTables.BeginButton = pBtnBtnAsigMWayUp;
            pbhTables.LoadSelection = true;
            pbhTables.MultipleSelection = true;
            // These column names must exist in the rows the query returns; SelectTable,
            // ValidateSelectedTable and ObtainAllJoinedTables read "selected", "table_number" and
            // "table_id" from the bound rows.
            pbhTables.OnOffMember = "selected";
            pbhTables.DisplayMember = "table_number";
            pbhTables.ValueMember = "table_id";

            // posWaiter works through the form's shared DataHelper, which is why the query's
            // result is read back from DataHelper.DataTable right after the call; every loader in
            // this file follows the same pattern.
            posWaiter.DataHelper = DataHelper;
            try
            {
                // posParams is a form field, and each query rebuilds it from scratch so that no
                // key from an earlier call is sent along.
                posParams = new Hashtable();
                posParams.Add("@usr_id@", objEmployee.UsrId, "False");
                posParams.Add("@store_id@", storeID, "False");
                if (posWaiter.SelectTablesForWaiter(posParams))
                {
                    if (DataHelper.DataTable.Rows.Count > 0)
                    {
                        // ValidateSelectedTable later casts this DataSource back to
                        // System.Data.DataTable to search typed table numbers, so it has to stay a
                        // DataTable.
                        pbhTables.DataSource = DataHelper.DataTable;
                        pbhTables.Refresh();
                        // A fresh Table receives the chosen row later, through LoadTableInfo in
                        // ValidateSelectedTable or SelectTable.
                        objTable = new Table();
                    }
                    else
                    {
                        posMessageBox.Show("No se encontro ninguna mesa asignada al mesero.");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                // The exception's text is produced and dropped; the caller only sees false.
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Cashier version of InitializeTablesHandlers. The same twelve buttons, arrows and column
        /// names go into a second pager, pbhTablesCashier, and the query filters by store alone.
        /// ValidateSelectedTable picks between the two pagers by formCashier. The return rules
        /// match the waiter version, including true when the query call itself returns false.
        /// </summary>
        private bool InitializeTablesCashierHandlers()
        {
            pbhTablesCashier = new PictureButtonHandler();
            pbhTablesCashier.AddRange(new Control[] {
                pBtnBtnAsigMMesa1,
                pBtnBtnAsigMMesa2,
                pBtnBtnAsigMMesa3,
                pBtnBtnAsigMMesa4,
                pBtnBtnAsigMMesa5,
                pBtnBtnAsigMMesa6,
                pBtnBtnAsigMMesa7,
                pBtnBtnAsigMMesa8,
                pBtnBtnAsigMMesa9,
                pBtnBtnAsigMMesa10,
                pBtnBtnAsigMMesa11,
                pBtnBtnAsigMMesa12});
            pbhTablesCashier.PageSize = 12;
            pbhTablesCashier.NextButton = pBtnBtnAsigMDown;
            pbhTablesCashier.PreviousButton = pBtnBtnAsigMUp;
            pbhTablesCashier.LastButton = pBtnBtnAsigMWayDown;
            pbhTablesCashier.BeginButton = pBtnBtnAsigMWayUp;
            pbhTablesCashier.LoadSelection = true;
            pbhTablesCashier.MultipleSelection = true;
            pbhTablesCashier.OnOffMember = "selected";
            pbhTablesCashier.DisplayMember = "table_number";
            pbhTablesCashier.ValueMember = "table_id";

            posWaiter.DataHelper = DataHelper;
            try
            {
                posParams = new Hashtable();
                posParams.Add("@store_id@", storeID, "False");
                if (posWaiter.SelectTablesForCashier(posParams))
                {
                    if (DataHelper.DataTable.Rows.Count > 0)
                    {
                        pbhTablesCashier.DataSource = DataHelper.DataTable;
                        pbhTablesCashier.Refresh();
                        objTable = new Table();
                    }
                    else
                    {
                        posMessageBox.Show("No se encontro ninguna mesa activa.");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Join version. The pager uses MultipleSelectionSpecial instead of LoadSelection and
        /// MultipleSelection, and it loads the tables SelectTablesForJoin returns for the store.
        /// Join mode is switched on and arrJoinTables is emptied before the query. Both stay that
        /// way even when the method returns false; ShowFormAsigTable then clears flagJoinTable
        /// itself.
        /// </summary>
        private bool InitializeJoinTablesHandlers()
        {
            pbhJoinTables = new PictureButtonHandler();

            pbhJoinTables.AddRange(new Control[] {
                pBtnBtnAsigMMesa1,
                pBtnBtnAsigMMesa2,
                pBtnBtnAsigMMesa3,
                pBtnBtnAsigMMesa4,
                pBtnBtnAsigMMesa5,
                pBtnBtnAsigMMesa6,
                pBtnBtnAsigMMesa7,
                pBtnBtnAsigMMesa8,
                pBtnBtnAsigMMesa9,
                pBtnBtnAsigMMesa10,
                pBtnBtnAsigMMesa11,
                pBtnBtnAsigMMesa12});
            pbhJoinTables.PageSize = 12;
            pbhJoinTables.NextButton = pBtnBtnAsigMDown;
            pbhJoinTables.PreviousButton = pBtnBtnAsigMUp;
            pbhJoinTables.LastButton = pBtnBtnAsigMWayDown;
            pbhJoinTables.BeginButton = pBtnBtnAsigMWayUp;
            pbhJoinTables.MultipleSelectionSpecial = true;
            pbhJoinTables.OnOffMember = "selected";
            pbhJoinTables.DisplayMember = "table_number";
            pbhJoinTables.ValueMember = "table_id";

            posWaiter.DataHelper = DataHelper;
            // While flagJoinTable is true, SelectTable collects clicked rows into arrJoinTables
            // instead of opening a table, and ValidateWaiter accepts an empty waiter code.
            flagJoinTable = true;
            // Rows collected here are written out by UpdateConfigJoinTables, which empties the
            // list again.
            arrJoinTables = new System.Collections.ArrayList();
            try
            {
                posParams = new Hashtable();
                posParams.Add("@store_id@", storeID, "False");
                if (posWaiter.SelectTablesForJoin(posParams))
                {
                    if (DataHelper.DataTable.Rows.Count > 0)
                    {
                        pbhJoinTables.DataSource = DataHelper.DataTable;
                        pbhJoinTables.Refresh();
                    }
                    else
                    {
                        posMessageBox.Show("No se encontro ninguna mesa asignada al mesero.");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Builds two linked pagers, category tabs and product buttons, then loads both from objPos
        /// for storeID and currentPriceListID. Categories are bound before products are loaded, so
        /// each DataSource gets the table present right after its own load call. A null table only
        /// shows a message and leaves that pager without data. Any exception is swallowed by the
        /// empty catch, leaving the pagers set up only as far as they got. ShowFormSelectProduct
        /// calls this every time the products panel opens, so new handlers are built each time.
        /// </summary>
        private void InitializeProductsHandlers()
        {
            pbhProductCategory = new PictureButtonHandler();
            pbhProducts = new PictureButtonHandler();
            pbhProductCategory.AddRange(new Control[] {
                pBtnSProdTab1,
                pBtnSProdTab2,
                pBtnSProdTab3,
                pBtnSProdTab4});
            pbhProductCategory.PageSize = 3;
            pbhProductCategory.NextButton = pBtnSProdRigth;
            pbhProductCategory.PreviousButton = pBtnSProdLeft;
            pbhProductCategory.AdjustSelection();
            pbhProductCategory.DisplayMember = "name";
            pbhProductCategory.ValueMember = "group_id";
            // The products pager is handed to the category pager as its Handler. The categories'
            // ValueMember, group_id, is the same column that the products' PreparedFilter names.
            pbhProductCategory.Handler = pbhProducts;

            pbhProducts.AddRange(new Control[] {
                pBtnSelectProd1,
                pBtnSelectProd2,
                pBtnSelectProd3,
                pBtnSelectProd4,
                pBtnSelectProd5,
                pBtnSelectProd6,
                pBtnSelectProd7,
                pBtnSelectProd8,
                pBtnSelectProd9,
                pBtnSelectProd10,
                pBtnSelectProd11,
                pBtnSelectProd12,
                pBtnSelectProd13,
                pBtnSelectProd14,
                pBtnSelectProd15,
                pBtnSelectProd16,
                pBtnSelectProd17,
                pBtnSelectProd18,
                pBtnSelectProd19,
                pBtnSelectProd20});
            pbhProducts.PageSize = 20;
            pbhProducts.NextButton = pBtnSProdDown;
            pbhProducts.PreviousButton = pBtnSProdUp;
            pbhProducts.LastButton = pBtnSProdWayDown;
            pbhProducts.BeginButton = pBtnSProdWayUp;
            pbhProducts.DisplayMember = "name";
            pbhProducts.ValueMember = "code";
            pbhProducts.PreparedFilter = "group_id=@";
            // objPos also shares the form's DataHelper, so LoadCategories and LoadProducts leave
            // their results in the same DataHelper.DataTable, which is read after each call.
            objPos.DataHelper = DataHelper;
            try
            {
                objPos.LoadCategories(storeID, currentPriceListID);
                if (objPos.DataHelper.DataTable != null)
                {
                    pbhProductCategory.DataSource = objPos.DataHelper.DataTable;
                }
                else
                {
                    posMessageBox.Show("Se encontraron problemas al buscar las categorías.");
                }
                objPos.LoadProducts(storeID, currentPriceListID);
                if (objPos.DataHelper.DataTable != null)
                {
                    pbhProducts.DataSource = objPos.DataHelper.DataTable;
                }
                else
                {
                    posMessageBox.Show("Se encontraron problemas al buscar los productos.");
                }
                // The first category tab is clicked only after both pagers have their DataSource
                // set.
                pBtnSProdTab1.ForceClick();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only the pager's shape is set here. SearchProducts supplies the rows later and moves
        /// back to the start page before each new search.
        /// </summary>
        private void InitializeProdSearchHandlers()
        {
            pbhProdSearch = new PictureButtonHandler();
            pbhProdSearch.AddRange(new Control[] {
                pBtnBuscarProd1,
                pBtnBuscarProd2,
                pBtnBuscarProd3,
                pBtnBuscarProd4});
            pbhProdSearch.PageSize = 4;
            pbhProdSearch.NextButton = pBtnBuscarDown;
            pbhProdSearch.PreviousButton = pBtnBuscarUp;
            pbhProdSearch.LastButton = pBtnBuscarWayDown;
            pbhProdSearch.BeginButton = pBtnBuscarWayUp;
            pbhProdSearch.AdjustSelection();
            pbhProdSearch.DisplayMember = "name";
            pbhProdSearch.ValueMember = "code";
        }

        /// <summary>
        /// The three header tabs get a pager with no data, paging or columns. ShowFormSelectProduct
        /// rebuilds it each time and then clicks the second head.
        /// </summary>
        private void InitializeProductTabs()
        {
            pbhProdTabs = new PictureButtonHandler();
            pbhProdTabs.AddRange(new Control[] {
                pBtnSProdTabHead1,
                pBtnSProdTabHead2,
                pBtnSProdTabHead3});
        }

        /// <summary>
        /// Prepares the form for a home delivery order passed in by the parent form, loading the
        /// account by the AccountID of the parent's "basket" variable. On success the form gets a
        /// fixed table (id and number -2, user -20), an employee with user -20 and " - " texts, and
        /// a command with the parent's "commandId", status "U" and the basket's account. If the
        /// account can't be loaded or anything throws, a message is shown, a cashier parent has
        /// InitializeWaiterFlag called on it, and the form disposes itself.
        /// </summary>
        private void InitializeHomeDelivery()
        {
            try
            {
                // basketHomeDel keeps the parent's basket; UpdateCommandInfo later adds this
                // form's lines to it.
                basketHomeDel = (Basket)ParentForm.Variables["basket"];

                objAcc = new RestaurantAccount();
                objAcc.DataHelper = DataHelper;

                posParams = new Hashtable();
                posParams.Add("@account_id@", basketHomeDel.AccountID.ToString(), "False");
                if (objAcc.LoadAccountInfoFromServer(posParams))
                {
                    // In this mode, later code reads these fixed values from objTable.TableId,
                    // TableNumber and UsrId and from objEmployee.UsrId.
                    objTable = new Table();
                    objTable.TableId = -2;
                    objTable.TableNumber = -2;
                    objTable.UsrId = -20;
                    objCmd = new RestaurantCommands();
                    // Convert.ToInt32 turns a null variable into 0 and throws on non-numeric text,
                    // which sends the form down the catch path.
                    objCmd.CommandId = Convert.ToInt32(ParentForm.Variables["commandId"]);
                    objCmd.Status = "U";
                    objCmd.AccountId = basketHomeDel.AccountID;
                    objEmployee = new Employee();
                    objEmployee.UsrId = -20;
                    objEmployee.Name = " - ";
                    objEmployee.Description = " - ";
                    objEmployee.Code = " - ";
                    // posBasket starts empty for the new command.
                    posBasket.Clear();
                }
                else
                {
                    posMessageBox.Show("No se encontro la cuenta seleccionada.");
                    if (formCashier)
                    {
                        ((POSCashierAdmin)ParentForm).InitializeWaiterFlag();
                        this.Dispose();
                    }
                    else
                    {
                        this.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                exc.ToString();
                posMessageBox.Show("Se generó un error con la cuenta seleccionada.");
                if (formCashier)
                {
                    ((POSCashierAdmin)ParentForm).InitializeWaiterFlag();
                    this.Dispose();
                }
                else
                {
                    this.Dispose();
                }
            }
        }

        private void LoadCmdTicketInfo()
        {
            try
            {
                Basket bask = new Basket();
                objCashier.DataHelper = DataHelper;
                posParams = new Hashtable();
                posParams.Add("@account_id@", objAcc.AccountId.ToString(), "False");
                posParams.Add("@price_list_id@", currentPriceListID.ToString(), "False");
                posParams.Add("@limit@", "LIMIT 50", "False");
                if (objCashier.LoadProductsList(posParams))
                {
                    // For rows read from the database, whose state is Unchanged, Delete only marks
                    // the row, so Rows.Count and the indexes stay fixed during the loop;
                    // AcceptChanges below then removes the marked rows.
                    for (int i = 0; i < objCashier.DataHelper.DataTable.Rows.Count; i++)
                    {
                        // Both tests must hold. Mode "3" with total 0 is dropped, mode "2" with
                        // total 12.5 stays, and mode "1" with total 0 stays.
                        if ((objCashier.DataHelper.DataTable.Rows[i]["mode"].ToString() == "2" || objCashier.DataHelper.DataTable.Rows[i]["mode"].ToString() == "3")) 
                            if (Convert.ToDouble(objCashier.DataHelper.DataTable.Rows[i]["product_total"]) == 0)
                                objCashier.DataHelper.DataTable.Rows[i].Delete();                    
                    }
                    objCashier.DataHelper.DataTable.AcceptChanges();
                    // The list is bound after AcceptChanges, so the deleted rows never reach it.
                    lvComanda.ListViewDataTable = objCashier.DataHelper.DataTable;
                    try
                    {
                        // The id is read from the first remaining row. With no rows left, Rows[0]
                        // throws, and an empty value fails to parse; both cases end at 0.
                        holdedOrderID = Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0]["holded_order_id"].ToString());
                    }
                    catch
                    {
                        holdedOrderID = 0;
                    }
                }
                else
                {
                    posMessageBox.Show("No se pudo cargar el acumulado de la cuenta para la mesa seleccionada.");
                }
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
        }

        /// <summary>
        /// Makes sure the selected table has an account and marks that account in use. For a table
        /// with Selected 0, open accounts are checked first. If there is none, a new account is
        /// inserted and the table row is updated to status "A", selected, assigned and timestamped.
        /// The account is then loaded by table id. pendentToPay is set only when that final load
        /// fails, and SelectTable reads it to decide whether to open the command panel. SelectTable
        /// calls this only for tables whose Selected is not 0, so the creation branch is skipped on
        /// that path.
        /// </summary>
        private void LoadAccountInfo()//Bajar informacion de la cuenta si esta ha sido capturada
        {
            // Reset first so that a failure from an earlier table does not carry over.
            pendentToPay = false;

            if (objTable.Selected == 0)
            {
                objCashier.DataHelper = DataHelper;
                posParams = new Hashtable();
                posParams.Add("@pos_type@", "1", "True");
                posParams.Add("@table_id@", objTable.TableId.ToString(), "False");
                if (objCashier.SelectOpenAccounts(posParams))
                {
                    // A first cell of 0 is taken to mean there is no open account for the table.
                    if (Convert.ToInt32(objCashier.DataHelper.DataTable.Rows[0][0]) == 0)//Si no se encontro cuenta abierta para la mesa
                    {
                        posWaiter.DataHelper = DataHelper;
                        posParams = new Hashtable();
                        // One sequence value serves as both account id and account number; for
                        // example, 1057 gives account 1057 numbered "1057".
                        int accountId = base.SqlHelper.NextValue("sq_restaurant_account"); ;
                        posParams.Add("@account_id@", accountId.ToString(), "False");
                        posParams.Add("@account_number@", accountId.ToString(), "False");
                        posParams.Add("@table_id@", objTable.TableId.ToString(), "False");
                        posParams.Add("@total_tax@", "0", "False");
                        posParams.Add("@sub_total@", "0", "False");
                        posParams.Add("@tip@", "0", "False");
                        posParams.Add("@total@", "0", "False");
                        posParams.Add("@pos_id@", posID.ToString(), "False");
                        posParams.Add("@store_id@", storeID.ToString(), "False");
                        posParams.Add("@in_use@", "1", "True");
                        // The account is created with zero totals, flagged in use, and tied to
                        // this POS, store and employee.
                        posParams.Add("@usr_id@", objEmployee.UsrId.ToString(), "False");


                        // The table row is updated only once the account insert has succeeded.
                        if (posWaiter.InsertAccountInfo(posParams))
                        {

                            //Indicar que la mesa ya esta asiganda
                            posWaiter.DataHelper = DataHelper;
                            posParams = new Hashtable();
                            posParams.Add("@status@", "A", "True");
                            posParams.Add("@selected@", "1", "False");
                            posParams.Add("@used_since@", "CURRENT_TIMESTAMP", "False");
                            posParams.Add("@table_id@", objTable.TableId, "False");
                            posParams.Add("@usr_id@", objEmployee.UsrId.ToString(), "False");
                            posParams.Add("@assigned@", 1, "False");
                            if (!posWaiter.UpdateTableInfo(posParams))
                            {
                                posMessageBox.Show("No se pudo guardar la información de las mesas.");
                                // These early returns skip the account load below, leaving objAcc
                                // as it was and pendentToPay false.
                                return;
                            }
                        }
                        else
                        {
                            posMessageBox.Show("No se pudo crear la cuenta para la mesa seleccionada.");
                            return;
                        }
                    }
                }
            }

            objAcc.DataHelper = DataHelper;
            posParams = new Hashtable();
            posParams.Add("@table_id@", objTable.TableId.ToString(), "False");
            // The account is looked up by table id whether or not one was just created.
            if (objAcc.LoadAccountInfoFromServer(posParams))
            {
                if (!(objAcc.AccountId == -1))//Si se ha capturado ya la cuenta, poner esta como en uso
                {
                    // The account id is appended to the SQL text, and the update goes straight
                    // through DataHelper.
                    DataHelper.Update("update restaurant_customer_account set in_use='1' where account_id=" + objAcc.AccountId);
                }
            }
            else
            {
                posMessageBox.Show("No se pudo obtener información sobre la cuenta de la mesa seleccionada.");
                // SelectTable sees this flag, stays on the table panel and sets the table's
                // Selected to 1.
                pendentToPay = true;
            }
        }

        /// <summary>
        /// Runs CheckExitReg with the caller's parameters (the argument hides the posParams field).
        /// The result is true only when the query succeeds and returns at least one row; a failed
        /// query and an empty result both give false.
        /// </summary>
        private bool VerifyWaiterExitReg(Hashtable posParams)
        {
            posWaiter.DataHelper = DataHelper;
            if (posWaiter.CheckExitReg(posParams))
            {
                if (DataHelper.DataTable.Rows.Count == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        //Filtros de formulario-----------------------------------------------------
        private bool ValidateWaiter(PictureMaskedTextBox pmskWaiter)//Validar meseros
        {
            // A code is required unless join mode is on, in which case an empty code is passed on
            // as "". The box is cleared before the lookup so every attempt starts empty, and the
            // failure path clears it again. Success means LoadEmployeeOtherInfo found the code for
            // employeeTypeId in storeID and filled objEmployee.
            if ((pmskWaiter.Text != "" || flagJoinTable) && (objEmployee.UsrLoginName != "" && objEmployee != null))
            {
                string waiter = pmskWaiter.Text;
                pmskWaiter.Text = "";
                objEmployee.DataHelper = DataHelper;
                if (objEmployee.LoadEmployeeOtherInfo(waiter, employeeTypeId, storeID))
                {
                    return true;
                }
            }
            posMessageBox.Show("Introducir un código de mesero válido.");
            pmskWaiter.Text = "";
            return false;
        }

        /// <summary>
        /// The lookup uses the form's cashierId field with the cashiers' type id,
        /// employeeTypeIdCashier, and loads the result into objEmployee. ShowFormAsigTable passes
        /// that same field.
        /// </summary>
        private bool ValidateCashier(int cashierID)//Validar cajero
        {
            objEmployee.DataHelper = DataHelper;
            if (objEmployee.LoadEmployeeOtherInfo(cashierId, employeeTypeIdCashier, storeID))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Finds the typed table number in the pager currently in use (cashier or waiter, chosen by
        /// formCashier) and loads the first matching row into objTable. A blank code gives false at
        /// once, and a missing DataSource or any other exception also gives false. A row whose
        /// LoadTableInfo fails does not stop the search, so a later row with the same number can
        /// still succeed.
        /// </summary>
        private bool ValidateSelectedTable(string tableCode)//Validar que el codigo de la mesa exista
        {
            if (tableCode.Trim() != "")
            {//Codigo no sea vacio
                try
                {
                    System.Data.DataTable dt;
                    if (formCashier)
                        dt = (System.Data.DataTable)pbhTablesCashier.DataSource;
                    else
                        dt = (System.Data.DataTable)pbhTables.DataSource;

                    foreach (DataRow dr in dt.Rows)
                    {
                        // Matching compares strings and uses tableCode untrimmed: "7" matches a
                        // table_number of 7, while " 7" and "07" do not.
                        if (tableCode.ToString() == dr["table_number"].ToString())
                        {//Si se encontro la mesa
                            if (objTable.LoadTableInfo(dr))
                            {
                                return true;
                            }
                        }
                    }
                    //No se encontro la mesa
                    return false;
                }
                catch
                {
                    return false;
                }
            }
            else
            {//El codigo esta en blanco
                return false;
            }
        }

        /// <summary>
        /// Checks the slip number in pmTxtComandaNueva before the command is taken. Blank or
        /// non-numeric text is refused. "1" is accepted without any lookup; it is the generic slip
        /// that UpdateCommandInfo does not link to the account. Any other number must pass
        /// CheckCommand and then CheckRangeCommand for a user: a cashier is checked against the
        /// table's waiter, and a waiter against their own id. For example, "125" parses, passes
        /// both checks and gives true.
        /// </summary>
        private bool ValidateCommandNum()//Validar que el numero de comanda no se haya usado y que corresponda al mesero
        {
            if (pmTxtComandaNueva.Text.Trim() != "")
            {
                // This comparison happens before trimming, so " 1" is not treated as the generic
                // slip and goes through both lookups as 1.
                if (pmTxtComandaNueva.Text != "1")
                {
                    int commandId;
                    if (!int.TryParse(pmTxtComandaNueva.Text.Trim(), out commandId))
                    {
                        posMessageBox.Show("Favor de seleccionar una comanda.");
                        return false;
                    }
                    objCmd.DataHelper = DataHelper;
                    posParams = new Hashtable();
                    posParams.Add("@command_id@", commandId.ToString(), "False");
                    if (!objCmd.CheckCommand(posParams))
                    {
                        posMessageBox.Show("La comanda ya fue usada. \n Favor de usar otra comanda.");
                        return false;
                    }

                    posParams = new Hashtable();
                    posParams.Add("@command_id@", commandId.ToString(), "False");
                    if (formCashier)
                        posParams.Add("@usr_id@", objTable.UsrId.ToString(), "False");
                    else
                        posParams.Add("@usr_id@", objEmployee.UsrId.ToString(), "False");
                    if (!objCmd.CheckRangeCommand(posParams))
                    {
                        posMessageBox.Show("La commanda no puede ser usada por el mesero. \n Favor de usar otra comanda.");
                        return false;
                    }
                }
                return true;
            }
            else
            {
                posMessageBox.Show("Favor de seleccionar una comanda.");
                return false;
            }
        }

        /// <summary>
        /// The keyboard is raised first so it stays above the panel each ShowForm method has just
        /// brought forward. orig picks the centered X, otherwise the left X is used; Y never
        /// changes.
        /// </summary>
        private void SetKeyboardPosition(bool orig)//Mover el teclado a la posición de captura en el formulario
        {
            panelKeyboard.BringToFront();
            if (orig)
            {
                panelKeyboard.Location = new System.Drawing.Point(intKeyboardCenterX, panelKeyboard.Location.Y);
            }
            else
            {
                panelKeyboard.Location = new System.Drawing.Point(intKeyboardLeftX, panelKeyboard.Location.Y);
            }
        }

        /// <summary>
        /// isConfigTableButton chooses the table's current guests and chairs over its defaults. The
        /// flag is cleared afterwards, so the next call shows defaults unless it is set again.
        /// </summary>
        private void SetTableInfo()//Actualizar Informacion de la Mesa en el Form de Configuracion
        {
            if (isConfigTableButton)
            {
                pmTxtConfMesaPersonas.Text = Convert.ToString(objTable.PersonsQuantity);
                pmTxtConfMesaSillas.Text = Convert.ToString(objTable.ChairNumber);
            }
            else
            {
                pmTxtConfMesaPersonas.Text = Convert.ToString(objTable.DefaultPersonsQty);
                pmTxtConfMesaSillas.Text = Convert.ToString(objTable.DefaultChairNum);
            }
            isConfigTableButton = false;
        }

        /// <summary>
        /// Lists products whose name matches the text, for the current price list and store. The
        /// pager is first moved to its start page, then a new POSWaiter replaces the field and runs
        /// the search. Blank text or an empty result leaves an empty table in the pager; when the
        /// search call itself fails, the previous results stay.
        /// </summary>
        private void SearchProducts(string prodText)//Buscar Productos
        {
            if (prodText.Trim() != "")
            {
                pBtnBuscarWayUp.ForceClick();
                posWaiter = new POSWaiter();
                posWaiter.DataHelper = DataHelper;
                posParams = new Hashtable();
                // The text is wrapped in UPPER('%...%') with single quotes doubled: "pan" gives
                // UPPER('%pan%') and "d'oro" gives UPPER('%d''oro%').
                posParams.Add("@name@", "UPPER('%" + prodText.Replace("'", "''") + "%')", "False");
                posParams.Add("@price_list_id@", currentPriceListID, "False");
                posParams.Add("@store_id@", storeID, "False");
                if (posWaiter.SearchProducts(posParams))
                {
                    if (posWaiter.DataHelper.DataTable.Rows.Count > 0)
                    {
                        // posWaiter was given the form's DataHelper just above, so
                        // DataHelper.DataTable holds the search result.
                        pbhProdSearch.DataSource = DataHelper.DataTable;
                    }
                    else
                    {
                        pbhProdSearch.DataSource = new System.Data.DataTable();
                    }
                }
            }
            else
            {
                pbhProdSearch.DataSource = new System.Data.DataTable();
            }
        }
        //Filtros de formulario-----------------------------------------------------

        //Logica de formulario------------------------------------------------------
        private void SearchProductCode()//Buscar si el codigo capturado existe para agregarlo a la comanda
        {
            if (pmTxtCodigoCode.Text.Trim() != "")
            {
                if (pmTxtCodigoCant.Text.Trim() != "")
                {
                    posWaiter = new POSWaiter();
                    posWaiter.DataHelper = DataHelper;
                    posParams = new Hashtable();
                    posParams.Add("@code@", "UPPER('" + pmTxtCodigoCode.Text.Replace("'", "''") + "')", "False");
                    posParams.Add("@price_list_id@", currentPriceListID, "False");
                    posParams.Add("@store_id@", storeID, "False");
                    try
                    {
                        if (posWaiter.SearchProductCode(posParams))
                        {
                            if (objPos.DataHelper.DataTable.Rows.Count > 0)
                            {
                                if (!AddProductToTicket(DataHelper.DataTable.Rows[0], Convert.ToDouble(pmTxtCodigoCant.Text)))
                                {//AGREGAR el producto al ticket
                                    posMessageBox.Show("No se pudo agregar el producto seleccionado al ticket.");
                                }
                            }
                        }
                        else
                        {
                            posMessageBox.Show("No se encontro el producto buscado.");
                        }
                    }
                    catch (Exception exc)
                    {
                        exc.ToString();
                    }
                }
                else
                {
                    posMessageBox.Show("El valor de la cantidad no es válido. \n Favor de escribir un valor válido para la cantidad.");
                }
            }
            else
            {
                posMessageBox.Show("El código del producto es inválido. \n Favor de seleccionar otro código.");
            }
            pmTxtCodigoCode.Text = "";
            pmTxtCodigoCant.Text = "1";
        }

        /// <summary>
        /// Fills the command panel's labels from objTable and from the lines in lvComanda. The
        /// total skips rows whose mode is 9 or 10: rows (mode 1, 50), (mode 9, 20) and (mode 2,
        /// 15.5) give 65.5, formatted as currency in the current culture. The time, guests and
        /// chairs are set before the loop, so if a row throws (a non-numeric mode, for example),
        /// those stay updated while the total and table number keep their old text.
        /// </summary>
        private void FillTableInfo()//Mostrar informacion de la cuenta: mesa, numero de cuanta y hora...
        {
            try
            {
                lblComandaHora.Text = objTable.UsedSince.ToShortTimeString();
                lblComandaPersonas.Text = Convert.ToString(objTable.PersonsQuantity);
                lblComandaSillas.Text = Convert.ToString(objTable.ChairNumber);

                double total = 0;
                int mode = 1;
                foreach (System.Data.DataRow dr in lvComanda.ListViewDataTable.Rows)
                {
                    mode = Convert.ToInt32(dr["mode"].ToString());
                    if (mode != 10 && mode != 9)
                        total += Convert.ToDouble(dr["product_total"]);
                }
                lblComandaCuenta.Text = total.ToString("c");
                lblComandaNumMesa.Text = Convert.ToString(objTable.TableNumber);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Shows and fills the header: waiter name, exchange rate, today's date and time, the table
        /// number when objTable exists, and the command button only when cmdFlag is true. Among the
        /// calls here, only ShowFormSelectProduct passes true. HideHeaderInfo hides the same
        /// controls again.
        /// </summary>
        private void FillHeaderInfo(bool cmdFlag)//Llenar la informacion de usuario, fecha, etc.
        {
            lblH1.Visible = true;
            lblH3.Visible = true;
            lblH4.Visible = true;
            lblH5.Visible = true;
            lblMeseroNom.Visible = true;
            lblDolar.Visible = true;
            lblFecha.Visible = true;
            lblHora.Visible = true;

            // EmployeeName is used directly; ShowFormAsigTable checks it for null before calling
            // this.
            lblMeseroNom.Text = objEmployee.EmployeeName.ToString();
            lblDolar.Text = exchangeRate.ToString();
            lblFecha.Text = DateTime.Now.Date.ToShortDateString();
            lblHora.Text = DateTime.Now.ToShortTimeString();

            if (objTable != null)
            {
                lblH2.Visible = true;
                lblMesaNum.Visible = true;
                lblMesaNum.Text = objTable.TableNumber.ToString();
            }
            else
            {
                lblH2.Visible = false;
                lblMesaNum.Visible = false;
                lblMesaNum.Text = "";
            }

            if (cmdFlag)
            {
                pBtnHeaderCmd.Visible = true;
                pBtnHeaderCmd.Text = "Comanda \n" + objCmd.CommandId.ToString();
            }
            else
            {
                pBtnHeaderCmd.Visible = false;
                pBtnHeaderCmd.Text = "";
            }
        }

        /// <summary>
        /// Each suggestion's description goes on its own line, so two rows "A" and "B" give
        /// "A\r\nB\r\n". The box is cleared only when the query succeeds, so a failed query leaves
        /// the previous text in place.
        /// </summary>
        private void FillDaySuggestions()
        {
            posWaiter = new POSWaiter();
            posWaiter.DataHelper = DataHelper;
            if (posWaiter.SelectDaySuggestions())
            {
                mTxtAvisos.Text = "";
                foreach (System.Data.DataRow dr in posWaiter.DataHelper.DataTable.Rows)
                {
                    mTxtAvisos.Text = mTxtAvisos.Text + dr["description"].ToString() + "\r\n";
                }
            }
        }

        /// <summary>
        /// The labels keep their text; only their visibility changes.
        /// </summary>
        private void HideHeaderInfo()
        {
            lblH1.Visible = false;
            lblH2.Visible = false;
            lblH3.Visible = false;
            lblH4.Visible = false;
            lblH5.Visible = false;
            pBtnHeaderCmd.Visible = false;
            lblMeseroNom.Visible = false;
            lblMesaNum.Visible = false;
            lblDolar.Visible = false;
            lblFecha.Visible = false;
            lblHora.Visible = false;
        }

        /// <summary>
        /// Handles a click on a table button. Outside join mode, the row is loaded into objTable,
        /// and a cashier also loads the table's waiter into objEmpAux. A table with Selected 0 goes
        /// to configuration; otherwise the account is loaded and, unless pendentToPay was set, the
        /// command panel opens. In join mode, the clicked row is added to arrJoinTables only when
        /// its "selected" value is not "1".
        /// </summary>
        private void SelectTable(PictureButton selectedButton)
        {
            if (!flagJoinTable)
            {
                if (objTable.LoadTableInfo(selectedButton.Row))//Cargar informacion de la mesa seleccionada
                {
                    if (formCashier)
                    {
                        objEmpAux = new Employee();
                        objEmpAux.DataHelper = DataHelper;
                        objEmpAux.LoadEmployeeOtherInfo(objTable.UsrId, employeeTypeId, storeID);
                    }
                    if (objTable.Selected == 0)
                        ShowFormConfigTable();//Mostrar Modulo de Configuracion de la Mesa
                    else
                    {//Cargar informacion de la cuenta
                        LoadAccountInfo();

                        // When the account could not be loaded, the form stays on the table panel
                        // with Selected forced to 1, so a later click goes straight to
                        // LoadAccountInfo again.
                        if (!pendentToPay)
                        {
                            //Mostrar Modulo de Productos Basicos
                            ShowFormComanda();
                        }
                        else
                            objTable.Selected = 1;
                    }
                }
                else
                {
                    posMessageBox.Show("No se pudo obtener información sobre la mesa seleccionada.");
                }
            }
            else
            {
                if (selectedButton.Row["selected"].ToString() != "1")
                {
                    arrJoinTables.Add(selectedButton.Row);                    
                }
                else
                {
                    posMessageBox.Show("La mesa ya está ocupada. \n Favor de seleccionar otra mesa.");
                }
            }
        }

        /// <summary>
        /// Opens the products panel for the current account. The basket is reset to the account and
        /// to holdedOrderID, as set by LoadCmdTicketInfo or UpdateCommandInfo, so new lines start
        /// empty. The header shows the command number, except in home delivery, where it is hidden.
        /// The tabs are built before the product pagers, and the second tab head is clicked last,
        /// once all handlers exist.
        /// </summary>
        private void ShowFormSelectProduct()
        {
            posBasket.Clear();
            posBasket.AccountID = objAcc.AccountId;
            posBasket.OrderNumber = objAcc.AccountNum;
            posBasket.HoldedOrderID = holdedOrderID;

            if (formHomeDel)
                HideHeaderInfo();
            else
                FillHeaderInfo(true);
            InitializeProductTabs();
            InitializeProductsHandlers();
            panelFrmSelectProducts.BringToFront();
            SetKeyboardPosition(false);
            pBtnSProdTabHead2.ForceClick();
        }
        //Fin de Logica de formulario-----------------------------------------------

        //Mover Paneles del Formulario
        private void ShowFormInitialWaiter()
        {
            // Returns the form to the waiter's start panel. The four login boxes and the waiter
            // code are emptied, table-change and join modes are switched off, the keyboard is
            // centered, and the day's suggestions are reloaded each time.
            AssignTextField(pmTxtMesIniCampoMesero);
            pmTxtMesIniCampoMesero.MaskedTextBox.Focus();
            pmTxtRegMMesero.Text = "";
            pmTxtRegMPass.Text = "";
            pmTxtRegMSMesero.Text = "";
            pmTxtRegMSPass.Text = "";
            pmTxtMesIniCampoMesero.Text = "";
            HideHeaderInfo();
            flagTableChangeConfig = false;
            flagJoinTable = false;
            panelFrmMeseroInicial.BringToFront();
            SetKeyboardPosition(true);
            FillDaySuggestions();
        }
            /// <summary>
        /// Opens the table panel: the waiter's tables, every active table for a cashier (checked
        /// first as an employee of the cashiers' type), or the free tables to join to the current
        /// one. When none can be shown, a waiter goes back to the start panel and a join back to
        /// the command panel.
        /// </summary>
        private void ShowFormAsigTable(bool joinTables)
        {
            bool loaded;
            if (joinTables)
                loaded = InitializeJoinTablesHandlers();
            else
            {
                flagJoinTable = false;
                if (formCashier)
                {
                    loaded = ValidateCashier(cashierId);
                    if (!loaded)
                        posMessageBox.Show("El usuario no está registrado como cajero de la sucursal.");
                    else
                        loaded = InitializeTablesCashierHandlers();
                }
                else
                    loaded = InitializeTablesHandlers();
            }

            // A cashier whose tables could not be loaded falls through this block, and the panel
            // still opens.
            if (!loaded)
            {
                if (joinTables)
                {
                    flagJoinTable = false;
                    ShowFormComanda();
                    return;
                }
                if (!formCashier)
                {
                    ShowFormInitialWaiter();
                    return;
                }
            }

            // The header is filled only when an employee name has been loaded.
            if (objEmployee.EmployeeName != null)
                FillHeaderInfo(false);
            pmTxtAsigMMesaCode.Text = "";
            panelFrmAsignarMesa.BringToFront();
            AssignTextField(pmTxtAsigMMesaCode);
            SetKeyboardPosition(false);
        }

        /// <summary>
        /// Opens the configuration of the selected table: its guests and chairs.
        /// </summary>
        private void ShowFormConfigTable()
        {
            // SetTableInfo runs first, so the boxes show either the table's values or its defaults
            // (depending on isConfigTableButton) before focus moves to the guests box.
            SetTableInfo();
            FillHeaderInfo(false);
            panelFrmConfigMesa.BringToFront();
            AssignTextField(pmTxtConfMesaPersonas);
            SetKeyboardPosition(false);
        }

        /// <summary>
        /// Opens the command panel of the selected table: its account's lines, time, guests and
        /// total, and the box for the number of the command slip.
        /// </summary>
        private void ShowFormComanda()
        {
            // Clearing flagJoinTable ends join mode whenever the command panel opens.
            // LoadCmdTicketInfo must run before FillTableInfo, because the total is summed from
            // the lines it puts into lvComanda.
            flagJoinTable = false;
            LoadCmdTicketInfo();
            FillTableInfo();
            FillHeaderInfo(false);
            pmTxtComandaNueva.Text = "";
            panelFrmComanda.BringToFront();
            AssignTextField(pmTxtComandaNueva);
            SetKeyboardPosition(false);
        }

        /// <summary>
        /// Opens the supervisor's login that closing the window asks for.
        /// </summary>
        private void ShowFormLogin()
        {
            // Uses the same centered keyboard position as the start panel; the user and password
            // boxes are cleared through their MaskedTextBox.
            HideHeaderInfo();
            pmTxtloginUser.MaskedTextBox.Text = "";
            pmTxtloginPass.MaskedTextBox.Text = "";
            panelFormLogin.BringToFront();
            AssignTextField(pmTxtloginUser);
            SetKeyboardPosition(true);
        }

        /// <summary>
        /// Adds to the tables to join the free table whose number was typed.
        /// </summary>
        private void ObtainAllJoinedTables(string tableCode)
        {
            // Searches the join pager's rows. A row is taken when its number equals the trimmed
            // code, it is not the selected table itself, and it is not already in the list;
            // Contains compares DataRow references. Typing "12" twice adds the row once and shows
            // nothing the second time. An occupied match shows a message instead of being added.
            System.Data.DataTable dt = (System.Data.DataTable)pbhJoinTables.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["table_number"].ToString() == tableCode.Trim() && dr["table_id"].ToString() != objTable.TableId.ToString()
                    && !arrJoinTables.Contains(dr))
                {
                    if (dr["selected"].ToString() != "1")
                        arrJoinTables.Add(dr);
                    else
                        posMessageBox.Show("La mesa ya está ocupada. \n Favor de seleccionar otra mesa.");
                }
            }
        }

        /// <summary>
        /// Saves the guests and chairs typed for the selected table, now in use by the account.
        /// </summary>
        private void UpdateConfigTable()
        {
            // Non-numeric entries leave 0, so "abc" guests and "4" chairs save 0 and 4. After a
            // successful update, the table row is read back and loaded into objTable so its fields
            // match the database; a failed update returns with only a message.
            int persons = 0;
            int chairs = 0;
            int.TryParse(pmTxtConfMesaPersonas.Text.Trim(), out persons);
            int.TryParse(pmTxtConfMesaSillas.Text.Trim(), out chairs);

            posWaiter.DataHelper = DataHelper;
            posParams = new Hashtable();
            posParams.Add("@table_id@", objTable.TableId, "False");
            posParams.Add("@persons_quantity@", persons, "False");
            posParams.Add("@chair_number@", chairs, "False");
            posParams.Add("@selected@", "1", "False");
            // selected is saved as 1 together with the counts.
            if (!posWaiter.UpdateTableInfo(posParams))
            {
                posMessageBox.Show("No se pudo guardar la información de las mesas.");
                return;
            }
            posParams = new Hashtable();
            posParams.Add("@table_id@", objTable.TableId, "False");
            if (posWaiter.SelectTables(posParams) && DataHelper.DataTable.Rows.Count > 0)
                objTable.LoadTableInfo(DataHelper.DataTable.Rows[0]);
        }

        /// <summary>
        /// Joins the chosen tables to the selected one (they take its account and waiter) and
        /// saves the selected table's guests and chairs.
        /// </summary>
        private void UpdateConfigJoinTables()
        {
            // Each collected row is joined to the selected table under that table's waiter. The
            // first failed insert shows a message and stops the loop, while earlier inserts are
            // kept. The list is emptied in every case, and the selected table's configuration is
            // saved afterwards.
            posWaiter.DataHelper = DataHelper;
            foreach (DataRow dr in arrJoinTables)
            {
                posParams = new Hashtable();
                posParams.Add("@joined_table_id@", objTable.TableId, "False");
                posParams.Add("@table_id@", dr["table_id"].ToString(), "False");
                posParams.Add("@usr_id@", objTable.UsrId, "False");
                if (!posWaiter.InsertJoinTables(posParams))
                {
                    posMessageBox.Show("No se pudieron juntar las mesas seleccionadas.");
                    break;
                }
            }
            arrJoinTables = new System.Collections.ArrayList();
            UpdateConfigTable();
        }

        /// <summary>
        /// Sends the command: its products are added to the account's held order (to the home
        /// delivery order's basket when the form takes one), the slip is recorded as used on the
        /// account and the account's totals are worked out again. When nothing is saved, the
        /// kitchen ticket is not printed (contPrint).
        /// </summary>
        private void UpdateCommandInfo()
        {
            // An empty basket stops here and turns contPrint off.
            if (posBasket.Count == 0)
            {
                posMessageBox.Show("No hay productos en la comanda.");
                contPrint = false;
                return;
            }

            // For home delivery, the lines go only to the parent's basket; nothing is saved to the
            // database here, and contPrint is left as it is.
            if (formHomeDel)
            {
                foreach (BasketLine line in posBasket)
                    basketHomeDel.AddNewLine(line);
                return;
            }

            try
            {
                // The account's held order is read into a new basket, this command's lines are
                // appended, the account's order is cleaned and the combined basket is saved back.
                // Any step that fails throws to the catch, and steps completed before the failure
                // are not undone here.
                Basket accBasket = new Basket(DataHelper, AppSession);
                objHOrder.DataHelper = DataHelper;
                if (!objHOrder.GetHoldedOrder(accBasket, new Payment(), null, objAcc.AccountId.ToString(), null))
                    throw new Exception();
                accBasket.AccountID = objAcc.AccountId;
                accBasket.OrderNumber = objAcc.AccountNum;
                foreach (BasketLine line in posBasket)
                    accBasket.AddNewLine(line);

                // A cashier saves under the table's waiter and a waiter under their own id; the
                // same id is recorded on the command.
                int usrId = formCashier ? objTable.UsrId : objEmployee.UsrId;
                objHOrder.CleanOrder(null, objAcc.AccountId.ToString(), null);
                if (!objHOrder.SaveOrder(accBasket, new Payment(), storeID, posID, usrId, 0))
                    throw new Exception();
                // holdedOrderID follows the saved order, so the next products panel basket points
                // to it.
                holdedOrderID = accBasket.HoldedOrderID;

                // The generic slip "1" is not linked to the account (AssignCommandValues).
                if (objCmd.Status == "U" && objCmd.AccountId == objAcc.AccountId)
                {
                    posWaiter.DataHelper = DataHelper;
                    posParams = new Hashtable();
                    posParams.Add("@command_id@", objCmd.CommandId, "False");
                    posParams.Add("@account_id@", objAcc.AccountId, "False");
                    posParams.Add("@status@", objCmd.Status, "True");
                    posParams.Add("@usr_id@", usrId, "False");
                    posParams.Add("@command_date@", "CURRENT_TIMESTAMP", "False");
                    posParams.Add("@pos_id@", posID, "False");
                    posParams.Add("@store_id@", storeID, "False");
                    if (!posWaiter.InsertCommand(posParams))
                        throw new Exception();
                }

                objCashier.DataHelper = DataHelper;
                // Totals are worked out last, after the order and the command have been stored.
                objCashier.CalculateAccountTotals(objAcc.AccountId);
            }
            catch (Exception exc)
            {
                exc.ToString();
                posMessageBox.Show("No se pudo guardar la comanda en la cuenta de la mesa.");
                contPrint = false;
            }
        }
    }
}
