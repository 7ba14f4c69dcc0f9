/*
 * Manages the basket and restaurant account behind a home-delivery order: adding products as
 * one-unit basket lines with combo setup and promotion discounts, removing lines not yet printed,
 * and writing the held order, its totals and the account row. Input moves from the form's text
 * boxes into BasketLine objects in the shared basket field. After a change, the order is saved
 * through SaveHoldedOrderTotals then SaveHoldedOrder, and the screen is refreshed. The methods
 * share the basket, account, objCmd, linesToAdd, linesToRemove, dtPromotion, the two discount
 * fields and the parameters table. Order matters in two places: objCmd must hold the current
 * command before lines are created, because each line copies its CommandId, and
 * ProductsAlreadyPrinted must fill linesToRemove before RemoveProduct reduces or deletes those
 * lines.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Core.General;
using Pritelor.Next.Collections;
using Pritelor.Suite.Forms;
using ESoftware.Utilerias;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class HomeDeliveryGlobalOrder : SuiteForm
    {
        #region Methods

        /*****************************
         * Extra methods
         * ***************************/

        #region AddProduct2Basket

        private bool AddProduct2Basket()
        {
            // Returns false if anything throws, which makes AddNewProduct report an error. Lines
            // added to the basket before the exception stay in it.
            try
            {
                // Holds the combo chosen for the first unit so that later units of the same entry
                // can reuse it without showing the dialog again.
                Combo objCombo = new Combo();
                // linesToAdd is rebuilt on every call so that LoadComboForm and
                // ApplyDiscountToBasketLine see only the lines from this entry.
                linesToAdd.Clear();
                // qty starts at the entered quantity. It goes down once for each added unit whose
                // SubCost the promotion discount left unchanged, so at the end it counts the
                // discounted units.
                int qty = Convert.ToInt32(mskTxtQuantity.Text);
                bool first = true;

                // Creates one basket line per unit. A quantity of 3 gives three lines, each with
                // QtyOrdered and Quantity of 1.
                for (int i = 0; i < Convert.ToInt32(mskTxtQuantity.Text); i++)
                {
                    newBasketLine = new BasketLine(dRowNewProduct);
                    newBasketLine.CommandID = objCmd.CommandId;
                    newBasketLine.QtyOrdered = 1;
                    newBasketLine.Quantity = 1;
                    bool added = false;
                    // Product types 2, 3 and 4 go through the combo form. Any other type is added
                    // directly.
                    if (newBasketLine.Type == 2 || newBasketLine.Type == 3 || newBasketLine.Type == 4)
                    {
                        POSComboForm objComboForm = new POSComboForm();

                        // The dialog is set up only while first is true. A cancelled dialog leaves
                        // first true, so the next unit shows the dialog again.
                        if (first)
                        {
                            objComboForm.ParentForm = this;
                            objComboForm.DataHelper = this.DataHelper;
                            objComboForm.ProductID = newBasketLine.ProductID;
                            objComboForm.ProductName = newBasketLine.ProductDescription;
                            objComboForm.Combo.Type = newBasketLine.Type;
                            objComboForm.IsWaiter = true;
                            objComboForm.InitializeCombo();

                            // The cursor is reset to default while the modal dialog is open and
                            // set back to the wait cursor once it closes.
                            if (objComboForm.DisplayForm)
                            {
                                //Cambiar Cursor
                                this.Cursor = Cursors.Default;
                                objComboForm.InitializeDialogForm();
                                this.Cursor = Cursors.WaitCursor;
                            }
                        }

                        // For units after the first, a fresh unconfigured form is checked here and
                        // the combo from the first unit is reused.
                        if (!objComboForm.Cancel)
                        {
                            if (first)
                            {
                                objCombo = objComboForm.Combo;
                                newBasketLine.Combo = objComboForm.Combo;
                                first = false;
                            }
                            else
                                newBasketLine.Combo = objCombo;

                            // An exception from Add or AddCombo is swallowed, so that unit may be
                            // missing from the basket or the combo pricing without any message.
                            try
                            {
                                basket.Add(newBasketLine);
                                linesToAdd.Add(newBasketLine);
                                added = true;
                                objPos.AddCombo(objCombo, priceListID, basket, newBasketLine);
                            }
                            catch
                            {
                                
                            }
                            objComboForm = null;
                        }
                    }
                    else
                    {
                        basket.Add(newBasketLine);
                        linesToAdd.Add(newBasketLine);
                        added = true;
                    }

                    // Promotions apply only to lines actually added. The last basket entry is read
                    // as the line just added, and its SubCost is compared before and after
                    // SetBasketLineDiscount to see whether the discount changed it.
                    if (added && dtPromotion.Rows.Count > 0)
                    {
                        double subCost = ((BasketLine)basket[basket.Count - 1]).SubCost;
                        basket.SetBasketLineDiscount((BasketLine)basket[basket.Count - 1], prodTotalDiscPerc, prodTotalDisc, Convert.ToInt32(AppSession.UserId));
                        if (subCost == ((BasketLine)basket[basket.Count - 1]).SubCost)
                        {
                            qty--;
                        }
                    }
                }
                
                // dtPromotion is replaced with an empty table so that the promotion affects only
                // this entry and later adds skip this block.
                if (dtPromotion.Rows.Count > 0)
                {
                    dtPromotion = new DataTable();

                    //Cambiar Cursor
                    this.Cursor = Cursors.Default;

                    // If no unit's SubCost changed, qty is 0. The user is warned and the method
                    // returns true before the input fields below are reset.
                    if (qty == 0)
                    {
                        MessageBox.Show("No se pudo aplicar el descuento a los productos agregados.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Cursor = Cursors.WaitCursor;
                        return true;
                    }
                

                    // A percentage discount is stored as a fraction. Multiplying in place turns
                    // 0.15 into 15 for the message, and the field keeps that scaled value
                    // afterward.
                    if (prodTotalDiscPerc > 0)
                    {
                        prodTotalDiscPerc *= 100;

                        // With 2 of 3 units discounted at 0.15, the message reads 15% over 2 of 3
                        // products.
                        MessageBox.Show("Se aplicó un descuento de: " + prodTotalDiscPerc.ToString()
                            + "% sobre " + qty.ToString() + " de " + mskTxtQuantity.Text + " productos agregados.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Se aplicó un descuento de: " + prodTotalDisc.ToString("c")
                            + " sobre " + qty.ToString() + " de " + mskTxtQuantity.Text + " productos agregados.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    //Cambiar Cursor
                    this.Cursor = Cursors.WaitCursor;
                }
               
            }
            catch
            {
                return false;
            }

            // Only reached on success: the product fields are cleared and quantity goes back to 1
            // for the next entry.
            mskTxtProduct.Text = "";
            mskTxtQuantity.Text = "1";
            mskTxtUnitaryCost.Text = "0.00";
            mskTxtTotalProdPrice.Text = "0.00";
            mskTxtProdDiscount.Text = Convert.ToDouble("0").ToString("c");
            mskTxtCodeProd.Text = "";
            return true;
        }

        #endregion

        #region AddNewProduct

        /// <summary>
        /// Checks the product, the quantity and the command number in that order, focusing the
        /// failing field each time. Then it moves to the typed command if needed, adds the product
        /// and saves and refreshes the order.
        /// </summary>
        private void AddNewProduct()
        {
            //Validaciones
            if (mskTxtProduct.Text == "")
            {
                MessageBox.Show("Favor de seleccionar un producto para que pueda ser agregado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                mskTxtCodeProd.Focus();
            }
            else if (ParseQuantity(mskTxtQuantity.Text) < 1)
            {
                MessageBox.Show("Cantidad de producto no válida.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                mskTxtQuantity.Focus();
            }
            else
            {
                try
                {
                    // The parsed value is thrown away. The conversion only checks that the command
                    // number is numeric, and failure takes the catch branch.
                    Convert.ToInt32(mskTxtCommandNum.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("El producto debe tener un número de comanda válido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    mskTxtCommandNum.SelectAll();
                    mskTxtCommandNum.Focus();
                    return;
                }

                //Validaciones
                if (!ValidateCommandNum())
                {
                    mskTxtCommandNum.SelectAll();
                    mskTxtCommandNum.Focus();
                }
                else
                {
                    // A command number different from the current one starts a new command. The
                    // previous command is inserted first unless objCmd still holds the -20 marker
                    // set by LoadComponents, and then objCmd takes the typed number.
                    if (objCmd.CommandId.ToString() != mskTxtCommandNum.Text)
                    {
                        if(objCmd.CommandId != -20)
                        {
                            InsertCommand();
                        }
                      
                        AssignCommandValues();
                    }
                    //Nuevo producto
                    if (this.AddProduct2Basket())
                    {
                        //Guardar Orden, Totales
                        SaveHoldedOrderTotals();
                        SaveHoldedOrder();
                        RefreshOrderProdInfo();
                        RefreshTotals();
                        tabControlDetails.SelectedIndex = 0;
                        
                        mskTxtCodeProd.Focus();
                    }
                    else
                    {
                         MessageBox.Show("Se generó un error al guardar el nuevo producto.\nFavor intentarlo de nuevo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns 0 for text that is not a valid integer. For example, "abc" gives 0 and "-2"
        /// gives -2.
        /// </summary>
        private static int ParseQuantity(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        #region ProductsAlreadyPrinted

        /// <summary>
        /// Fills linesToRemove with unprinted basket lines matching the request. Returns true when
        /// they are enough to remove, and false when they are not or when an exception occurs;
        /// RemoveProduct treats both false cases as already sent to the kitchen.
        /// </summary>
        private bool ProductsAlreadyPrinted(int prodID, int commID, int seqID, double qty, bool fromGlobal)
        {
            linesToRemove.Clear();
            try
            {
                // The global view matches on product only and keeps collecting lines until their
                // QtyOrdered adds up to qty. With qty 3 and unprinted lines of 1, 1 and 2, the sum
                // reaches 4 at the third line and all three are collected.
                if (fromGlobal)
                {
                    double tmpQty = 0;
                    foreach (object o in basket)
                    {
                        BasketLine tmpLine = (BasketLine)o;
                        if (tmpLine.ProductID == prodID && tmpLine.AlreadyPrinted == 0)
                        {
                            linesToRemove.Add(tmpLine);
                            tmpQty += tmpLine.QtyOrdered;

                            if (tmpQty >= qty)
                                return true;
                        }
                    }
                    // Running out of lines before reaching qty returns false, even though
                    // linesToRemove may already hold some lines.
                    return false;
                }
                else
                {
                    // The per-command view needs product, command and sequence to all match, and
                    // takes the first unprinted line that does.
                    foreach (object o in basket)
                    {
                        BasketLine tmpLine = (BasketLine)o;

                        if (tmpLine.ProductID == prodID && tmpLine.CommandID == commID && tmpLine.SequenceID == seqID && tmpLine.AlreadyPrinted == 0)
                        {
                            linesToRemove.Add(tmpLine);
                            return true;
                        }
                    }
                    return false;
                }
            }
            catch (Exception) { return false; }
        }

        #endregion

        #region RemoveProduct

        /// <summary>
        /// Removes the selected row's quantity from the basket, from either the global grid or the
        /// per-command grid. It then saves and refreshes the order the same way AddNewProduct does.
        /// </summary>
        private void RemoveProduct(bool isGlobal)
        {
            try
            {
                DataRow dRow;
                double qty;
                if (isGlobal)
                {
                    // With no row selected, indexing SelectedDataRows throws, and the outer catch
                    // shows the generic error message.
                    dRow = (DataRow)dgdGlobal.SelectedDataRows[0];
                    qty = Convert.ToDouble(dRow["qty"]);

                    if (!ProductsAlreadyPrinted(Convert.ToInt32(dRow["product_id"]), 0, 0, qty, true))
                    {
                        MessageBox.Show("No se puede eliminar el producto seleccionado.\nDicho producto ya fue enviado a cocina.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    dRow = (DataRow)dgdProducts.SelectedDataRows[0];
                    // A per-command row always stands for a single unit, so one is removed.
                    qty = 1;
                    if (!ProductsAlreadyPrinted(Convert.ToInt32(dRow["product_id"]), Convert.ToInt32(dRow["command_id"]), Convert.ToInt32(dRow["sequence_id"]), qty, false))
                    {
                        MessageBox.Show("No se puede eliminar el producto seleccionado.\nDicho producto ya fue enviado a cocina.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                if (MessageBox.Show("¿Está seguro que desesa eliminar " + qty.ToString() + " Producto(s) \n" + dRow["name"].ToString() + " ?", "Confirmación", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // qty is used up across the collected lines. An exact match removes the line,
                    // a larger line is reduced, and a smaller line is removed while qty shrinks.
                    // With qty 3 and lines of 1, 1 and 2, the first two lines are removed and the
                    // third is cut to 1.
                    for (int i = 0; i < linesToRemove.Count; i++)
                    {
                        BasketLine removeLine = (BasketLine)linesToRemove[i];
                        if (removeLine.QtyOrdered == qty)
                        {
                            basket.Remove(removeLine);
                            break;
                        }
                        if (removeLine.QtyOrdered > qty)
                        {
                            removeLine.QtyOrdered -= qty;
                            removeLine.Quantity = removeLine.QtyOrdered;
                            // After QtyOrdered changes, CalculateLine reprices the line with its
                            // existing discount. Tax and TotalCost are then derived from the new
                            // SubCost and the line's TaxPercent.
                            basket.CalculateLine(removeLine, removeLine.DiscountPercent, removeLine.Discount, Convert.ToInt32(AppSession.UserId));
                            removeLine.Tax = removeLine.SubCost * removeLine.TaxPercent;
                            removeLine.TotalCost = removeLine.SubCost * (1 + removeLine.TaxPercent);
                            break;
                        }

                        qty = qty - removeLine.QtyOrdered;
                        basket.Remove(removeLine);
                    }

                    SaveHoldedOrderTotals();
                    SaveHoldedOrder();
                    RefreshOrderProdInfo();
                    RefreshTotals();

                    MessageBox.Show("Productos eliminados.", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                MessageBox.Show("Error al tratar de eliminar el(los) producto(s).\nFavor intentar de nuevo.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region SaveHoldedOrder

        /// <summary>
        /// CleanOrder runs for this account first, and then SaveOrder writes the current basket
        /// with an empty Payment, this store, this POS and the session user. A failure shows a
        /// warning and returns false.
        /// </summary>
        private bool SaveHoldedOrder()
        {
            holdedOper.CleanOrder(null, account.AccountId.ToString(), null);

            // The zone delivery price is copied onto the basket so the saved order carries it.
            basket.DeliveryAmount = zonePrice;
           
            if (!holdedOper.SaveOrder(basket, new Payment(), storeID, posID, Convert.ToInt32(AppSession.UserId), 0))
            {
                MessageBox.Show("No se pudieron guardar los cambios.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        #endregion

        #region SaveHoldedOrderTotals

        /// <summary>
        /// Writes the order header totals from the basket's current figures. Callers run it before
        /// SaveHoldedOrder.
        /// </summary>
        private bool SaveHoldedOrderTotals()
        {
            // parameters is a field shared by every save method, so it is cleared to keep keys
            // from an earlier call out of this update.
            parameters.Clear();
            parameters.Add("@discount@", basket.DiscountTotal, "False");
            parameters.Add("@account_id@", account.AccountId, "False");
            parameters.Add("@sub_total@", basket.SubTotal, "False");
            parameters.Add("@total_tax@", basket.TaxTotal, "False");
            parameters.Add("@takeout@", basket.ToGoValue, "False");
            parameters.Add("@total@", basket.Total, "False");
            // The zone delivery price is copied onto the basket first so the header stores the
            // same amount as the saved order.
            basket.DeliveryAmount = zonePrice;
            parameters.Add("@delivery_amt@", basket.DeliveryAmount, "False");

            return homeDeliv.UpdateHoldedOrdersTotals(parameters);
        }

        #endregion

        #region SaveAccountTotals

        /// <summary>
        /// Updates only the account's subtotal, tax and total. Discount, take-out and delivery
        /// amounts are not sent here.
        /// </summary>
        private bool SaveAccountTotals()
        {
            parameters.Clear();

            parameters.Add("@account_id@", account.AccountId, "False");
            parameters.Add("@sub_total@", basket.SubTotal, "False");
            parameters.Add("@total_tax@", basket.TaxTotal, "False");
            parameters.Add("@total@", basket.Total, "False");

            return cashier.UpdateAccountTotals(parameters);
        }

        #endregion

        #region SaveAccount

        /// <summary>
        /// Writes the account row from the basket totals. When initialDate is true it also sends
        /// the initial and account dates.
        /// </summary>
        private bool SaveAccount(bool initialDate)
        {
            parameters.Clear();

            parameters.Add("@account_id@", account.AccountId, "False");
            parameters.Add("@account_number@", account.AccountId, "False");
            parameters.Add("@sub_total@", basket.SubTotal, "False");
            parameters.Add("@total_tax@", basket.TaxTotal, "False");
            parameters.Add("@total@", basket.Total, "False");
            // The delivery type index is offset by 3, so index 0 gives account type 3, the same
            // type CreateNewAccount uses, and index 1 gives 4.
            parameters.Add("@account_type@", cmbDeliveryType.SelectedIndex + 3, "False");
            parameters.Add("@pos_type@", 2, "False");
            parameters.Add("@customer_id@", basket.CustomerID, "False");
            // The employee is sent only when a delivery person has been assigned, that is, when
            // the id is greater than 0.
            if (account.DelivPersonID > 0)
            {
                parameters.Add("@employee_id@", account.DelivPersonID, "False");
            }

            //Nuevo, guardar el número de comanda
            if (objCmd.CommandId != -20)
            {
                // InsertCommand builds its own hashtable, so parameters is not changed by this
                // call.
                InsertCommand();
            }

            if (initialDate)
            {
                // The text CURRENT_TIMESTAMP is passed as the parameter value for both dates.
                parameters.Add("@initial_date@", "CURRENT_TIMESTAMP", "False");
                parameters.Add("@account_date@", "CURRENT_TIMESTAMP", "False");
            }

            return cashier.UpdateAccounts(parameters);
        }

        #endregion

        #region DismissAccount

        /// <summary>
        /// With a customer set, the account row is marked with status C and linked to that
        /// customer. Without a customer, the row is deleted. The method returns true whatever the
        /// update returns.
        /// </summary>
        private bool DismissAccount()
        {
            Basket dismissBasket = new Basket(DataHelper, AppSession);
            dismissBasket.AccountID = account.AccountId;
            dismissBasket.StoreID = storeID;
            dismissBasket.PosID = posID;
            dismissBasket.WrhsID = wrhsID;
            dismissBasket.Status = "L";

            if (basket.CustomerID != 0)
            {
                DataHelper.Update("update restaurant_customer_account set status='C',customer_id=" + basket.CustomerID + " where account_id=" + account.AccountId
                    + " and store_id=" + storeID + " and pos_id=" + posID);
            }
            else
            {
                DataHelper.Update("delete from restaurant_customer_account where account_id=" + account.AccountId + " and store_id=" + storeID
                    + " and pos_id=" + posID);
            }

            return true;
        }

        #endregion

        #region DismissHoldedOrder

        private bool DismissHoldedOrder()
        {
            // Returns CleanOrder's result for this account directly.
            return holdedOper.CleanOrder(null, account.AccountId.ToString(), null);
        }

        #endregion

        #region CreateNewAccount

        /// <summary>
        /// Takes the next value of sq_restaurant_account as both the account id and the account
        /// number and inserts the account with zero totals. Table -2, account type 3 and POS type 2
        /// are fixed.
        /// </summary>
        private bool CreateNewAccount()
        {
            parameters.Clear();

            account.AccountId = this.SqlHelper.NextValue("sq_restaurant_account");

            parameters.Add("@account_id@", account.AccountId, "False");
            parameters.Add("@account_number@", account.AccountId, "False");
            parameters.Add("@table_id@", -2, "False");
            parameters.Add("@total_tax@", 0, "False");
            parameters.Add("@sub_total@", 0, "False");
            parameters.Add("@tip@", 0, "False");
            parameters.Add("@total@", 0, "False");
            parameters.Add("@account_type@", 3, "False");
            parameters.Add("@pos_type@", 2, "False");
            parameters.Add("@pos_id@", posID, "False");
            parameters.Add("@store_id@", storeID, "False");
            parameters.Add("@usr_id@", Convert.ToInt32(AppSession.UserId), "False");

            // On failure, account.AccountId already holds the new sequence value but the basket is
            // not updated.
            if (!posWaiter.InsertAccountInfo(parameters))
            {
                return false;
            }

            // The basket's account and order number both take the new id, so later saves target
            // this account.
            basket.AccountID = account.AccountId;
            basket.OrderNumber = account.AccountId;

            return true;
        }

        #endregion

        #region LoadComponents

        /// <summary>
        /// Prepares the form from the parent form's variables. An account_number of -1 creates a
        /// new account; any other value loads that account's order. Any failure closes the form.
        /// </summary>
        private void LoadComponents()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The -20 marker tells AddNewProduct and SaveAccount that there is no command yet
                // to insert.
                objCmd.CommandId = -20; //Nuevo

                //Se debe indicar con nulo al grid su seleccion y su PK para que no de falso error 
                //cuando no existe ninguna privilegio al rol
                dgdProducts.DataHelper = null; 
                dgdGlobal.DataHelper = null;

                basket = new Basket(DataHelper, AppSession);
                // Two baskets are created, each with ToGoValue set to 2 below.
                basketInitial = new Basket(DataHelper, AppSession);
                //Nuevo
                account = new RestaurantAccount();
                account.AccountId = Convert.ToInt32(base.ParentForm.Variables["account_number"]);
                // The product list for this store and price list is loaded before any product can
                // be added.
                objPos.LoadProducts(storeID, priceListID);

                //Para evitar el ToGoValue = (-1), ya que genera error al momento de guardar
                basket.ToGoValue = 2;
                basketInitial.ToGoValue = 2;

                //Nuevo
                isEdition = (account.AccountId == -1) ? false : true;

                if (isEdition)
                {
                    customer.CustomerID = Convert.ToInt32(base.ParentForm.Variables["customer_id"]);
                    // When editing, the customer's current order and last order are loaded, the
                    // phone number becomes read-only and the order and product controls are
                    // enabled.
                    if (LoadCurrentCustomerOrder())
                    {
                        LoadLastOrder();
                        mskTxtPhoneNum.ReadOnly = true;
                        lblBtnSearchClient.Enabled = false;
                        btnDeleteProduct.Enabled = true;
                        tabControlDetails.Enabled = true;
                        lblBtnEditClient.Enabled = true;
                        btnAceptOrder.Enabled = true;
                        btnAddProduct.Enabled = true;
                        lblBtnOrderComment.Enabled = true;
                        lblBtnOrderDiscount.Enabled = true;
                        lblBtnPOS.Enabled = true;
                        lblBtnProduct.Enabled = true;
                        lblBtnProdDiscount.Enabled = true;
                        cmbDeliveryType.Enabled = true;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Error al cargar los datos del pedido.\nFavor intentarlo de nuevo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Close is called here and in the branches below, and the cursor is reset
                        // to default first in each one.
                        base.Close();
                    }
                }
                else
                {
                    //Crear cuenta nueva
                    if (!CreateNewAccount())
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Error al tratar de crear una cuenta nueva.\nFavor intentarlo de nuevo.", "Aviso.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        base.Close();
                    }
                }

                this.Cursor = Cursors.Default;
            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error al cargar los datos del Pedido.\nFavor intentarlo de nuevo.\n", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.Close();
            }
        }

        #endregion

        #region ChangeComboConfig

        /// <summary>
        /// Opens the combo dialog on selectedBasketLine with its existing combo. On accept, the
        /// line's BasketCombo entries are cleared and rebuilt by AddCombo from the new choice.
        /// </summary>
        private bool ChangeComboConfig()
        {
            try
            {
                POSComboForm objComboForm = new POSComboForm();
                objComboForm.ParentForm = this;
                objComboForm.DataHelper = this.DataHelper;
                objComboForm.ProductID = selectedBasketLine.ProductID;
                objComboForm.ProductName = selectedBasketLine.ProductDescription;
                objComboForm.Combo = selectedBasketLine.Combo;
                objComboForm.Combo.Type = selectedBasketLine.Type;
                objComboForm.IsWaiter = true;
                objComboForm.InitializeCombo();
                objComboForm.InitializeDialogForm();

                if (!objComboForm.Cancel)
                {
                    selectedBasketLine.Combo = objComboForm.Combo;
                    selectedBasketLine.BasketCombo.Clear();
                    objPos.AddCombo(objComboForm.Combo, priceListID, basket, selectedBasketLine);
                    objComboForm = null;

                    // selectedBasketLine is cleared only when the dialog is accepted. A cancel
                    // keeps the selection and still returns true.
                    selectedBasketLine = null;
                }

                return true;
            }
            catch
            {
                MessageBox.Show("No se puedo editar el producto seleccionado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        #endregion

        #region LoadComboForm

        /// <summary>
        /// For each line from the last entry, finds the matching basket line by command, product
        /// and code. If ProductIDIsCombo reports a combo, which it signals with anything other than
        /// -1, the combo dialog is shown and applied.
        /// </summary>
        private void LoadComboForm()
        {
            try
            {
                BasketLine line;

                for (int i = 0; i < linesToAdd.Count; i++)
                {
                    line = basket.SearchLine(((BasketLine)linesToAdd[i]).CommandID.ToString(), ((BasketLine)linesToAdd[i]).ProductID.ToString(), null, ((BasketLine)linesToAdd[i]).ProductCode, null);
                    if (line != null)
                    {
                        int comboID = objPos.ProductIDIsCombo(line.ProductCode);

                        if (comboID != -1)
                        {
                            POSComboForm objComboForm = new POSComboForm();
                            objComboForm.ParentForm = this;
                            objComboForm.DataHelper = this.DataHelper;
                            objComboForm.ProductID = line.ProductID;
                            objComboForm.ProductName = line.ProductDescription;
                            objComboForm.Combo.Type = line.Type;
                            objComboForm.IsWaiter = true;
                            objComboForm.InitializeCombo();

                            if (objComboForm.DisplayForm)
                                objComboForm.InitializeDialogForm();

                            if (!objComboForm.Cancel)
                            {
                                line.Combo = objComboForm.Combo;
                                try
                                {
                                    // A failure in AddCombo is ignored, so the line keeps the
                                    // combo it was given but may lack its combo pricing.
                                    objPos.AddCombo(objComboForm.Combo, priceListID, basket, line);
                                }
                                catch
                                {
                                }
                                objComboForm = null;
                            }
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("No se pudo abrir la ventana de configuración para el Combo o Receta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region LoadBasketLine

        /// <summary>
        /// Returns the basket line matching the grid row. If the search throws, it builds a new
        /// line from the row's columns, and if that also fails it returns an empty BasketLine. A
        /// search that returns null without throwing gives null.
        /// </summary>
        private BasketLine LoadBasketLine(DataRow row)
        {
            try
            {
                return basket.SearchLine(row["command_id"].ToString(), row["product_id"].ToString(), row["sequence_id"].ToString(), row["code"].ToString(), null);
            }
            catch
            {
                try
                {
                    BasketLine line = new BasketLine();
                    line.Quantity = 1;
                    line.Discount = 0;
                    line.DiscountDescription = "";
                    line.DiscountPercent = 0;
                    line.ProductID = Convert.ToInt32(row["product_id"].ToString());
                    line.ProductCode = row["code"].ToString();
                    line.ProductDescription = row["name"].ToString();
                    line.UnitaryCost = Convert.ToDouble(row["price_amt"].ToString());
                    // With price 100 and tax_percent 0.16, SubCost is 100, Tax is 16 and TotalCost
                    // is 116.
                    line.SubCost = line.UnitaryCost * line.Quantity;
                    line.TaxPercent = Convert.ToDouble(row["tax_percent"].ToString());
                    try { line.Tax = line.SubCost * line.TaxPercent; }
                    catch { line.Tax = 0; }
                    line.TotalCost = line.SubCost * (1 + line.TaxPercent);
                    // The built line belongs to the current command, not the command_id column of
                    // the row.
                    line.CommandID = objCmd.CommandId;
                    // Each flag column is true only when its text is exactly "1".
                    line.PermitDiscount = (row["allow_discount"].ToString() == "1") ? true : false;
                    line.PermitDiscountWithCredit = (row["allow_discount_with_credit"].ToString() == "1") ? true : false;
                    line.RemotePrint = (row["remote_print"].ToString() == "1") ? true : false;
                    line.BarEnabled = (row["bar_enabled"].ToString() == "1") ? true : false;
                    line.Comensal = 1;
                    line.Type = Convert.ToInt32(row["type"].ToString());
                    line.ListPriceAmt = Convert.ToDouble(row["list_price"].ToString());
                    return line;
                }
                catch
                {
                    return new BasketLine();
                }
            }
        }

        #endregion

        #region InsertCommand

        /// <summary>
        /// Inserts the command held in objCmd with a fixed user id of -20. Status and date are
        /// flagged "True" while the numeric values are flagged "False". Returns false if anything
        /// throws.
        /// </summary>
        private bool InsertCommand()
        {
            try
            {
                Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();

                ht.Add("@command_id@", objCmd.CommandId.ToString(), "False");
                ht.Add("@account_id@", objCmd.AccountId.ToString(), "False");
                ht.Add("@status@", objCmd.Status.ToString(), "True");
                ht.Add("@usr_id@", -20, "False");
                // The date is written in year-month-day 24-hour form with seconds.
                ht.Add("@command_date@", objCmd.CommandDate.ToString("yyyy-MM-dd HH:mm:ss"), "True");
                ht.Add("@pos_id@", posID, "False");
                ht.Add("@store_id@", storeID, "False");
                return posWaiter.InsertCommand(ht);
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region AssignCommandValues

        /// <summary>
        /// Makes the typed command number current for this account with status U and the current
        /// time. The number is parsed first, so a parse failure returns false and leaves objCmd
        /// unchanged.
        /// </summary>
        private bool AssignCommandValues()
        {
            try
            {
                objCmd.CommandId = Convert.ToInt32(mskTxtCommandNum.Text);
                objCmd.AccountId = account.AccountId;
                objCmd.Status = "U";
                objCmd.CommandDate = DateTime.Now;

                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region ApplyDiscountToBasketLine

        /// <summary>
        /// Applies the current discount fields to each basket line from the last entry.
        /// Non-positive ids stop before any line is changed.
        /// </summary>
        private void ApplyDiscountToBasketLine(int commandID, int productID)
        {
            try
            {
                if (commandID <= 0 || productID <= 0) return;

                BasketLine line;
                for (int i = 0; i < linesToAdd.Count; i++)
                {
                    line = basket.SearchLine(((BasketLine)linesToAdd[i]).CommandID.ToString(), ((BasketLine)linesToAdd[i]).ProductID.ToString(), null, ((BasketLine)linesToAdd[i]).ProductCode, null);
                    // A line that cannot be found ends the loop silently, leaving later lines
                    // undiscounted and showing no message.
                    if (line == null) return;

                    if (!basket.SetBasketLineDiscount(line, prodTotalDiscPerc, prodTotalDisc, Convert.ToInt32(AppSession.UserId)))
                    {
                        MessageBox.Show("No se pudo aplicar el descuento seleccionado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                if (prodTotalDiscPerc > 0)
                {
                    // As in AddProduct2Basket, a fraction of 0.1 is scaled in place to 10 for the
                    // message.
                    prodTotalDiscPerc *= 100;
                    MessageBox.Show("Se aplicó un descuento sobre el producto de: " + prodTotalDiscPerc.ToString() + "%.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    MessageBox.Show("Se aplicó un descuento sobre el producto de: " + prodTotalDisc.ToString("c"), "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show("No se pudo aplicar el descuento al producto seleccionado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region ApplyDiscountToBasket

        /// <summary>
        /// Sums the promotion percentages into one fraction for the whole account, applies it as a
        /// general discount and then saves the order and account totals.
        /// </summary>
        private void ApplyDiscountToBasket()
        {
            try
            {
                prodTotalDiscPerc = 0;
                prodTotalDisc = 0;

                foreach (DataRow dRow in dtPromotion.Rows)
                {
                    // Rows of 10 and 15 give 0.25. Rows of 60 and 70 give 1.3, which the cap below
                    // reduces to 1.
                    prodTotalDiscPerc += Convert.ToDouble(dRow["percentage_discount"]) / 100;
                }

                if (prodTotalDiscPerc > 1)
                    prodTotalDiscPerc = 1;

                // prodTotalDisc is always 0 here, so the amount message appears only when no
                // percentage was found.
                if (basket.SetGeneralDiscount(prodTotalDiscPerc, prodTotalDisc, Convert.ToInt32(AppSession.UserId)))
                {
                    if (prodTotalDiscPerc > 0)
                    {
                        prodTotalDiscPerc *= 100;
                        MessageBox.Show("Se aplicó un descuento sobre toda la cuenta de: " + prodTotalDiscPerc.ToString() + "%.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                        MessageBox.Show("Se aplicó un descuento sobre toda la cuenta de: " + prodTotalDisc.ToString("c"), "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("No se pudo aplicar el descuento seleccionado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The totals and order are saved whether or not the discount was applied.
                SaveHoldedOrderTotals();
                SaveHoldedOrder();
                SaveAccountTotals();
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed with no message.
                ex.ToString();
            }
        }

        #endregion

        #region OpenToReturnPOSWaiterForm

        /// <summary>
        /// Takes the basket stored in the form's Variables and reattaches the current customer and
        /// account to it. Then it saves and refreshes the order like the other change paths.
        /// </summary>
        private void OpenToReturnPOSWaiterForm()
        {
            basket = (Basket)base.Variables["basket"];

            basket.CustomerID = customer.CustomerID;
            basket.AccountID = account.AccountId;

            // The command number is cleared, so a new one must be entered before AddNewProduct's
            // numeric check will accept another product.
            mskTxtCommandNum.Text = "";

            SaveHoldedOrderTotals();
            SaveHoldedOrder();

            RefreshOrderProdInfo();
            RefreshTotals();
            tabControlDetails.SelectedIndex = 0;
        }

        #endregion

        #endregion
    }
}
