/*
 * Sets up the point-of-sale main form and turns parsed reader or keyboard commands into changes to
 * the current sale's basket. At start-up the form wires its button panels and shares one
 * DataHelper with the sale object, the order operations and the supervisor login form. Because
 * that helper is shared, every query here replaces one current result set, so each load must be
 * read or bound before the next query runs. ProcessCommand picks the price list for the command,
 * then dispatches to scale sales, quick orders, discounts, additions, subtractions or a new sale,
 * and redraws the list and labels. Removing, changing and subtracting lines can require a
 * supervisor login, which is recorded in supervisor_log, and a shared message flag controls when
 * stock warnings are shown.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Pritelor.Next;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Security;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class POSMainForm : POSTemplateForm
	{
        /// <summary>
        /// Hooks the 19 product buttons, 9 payment buttons, 27 hold buttons and 5 option buttons
        /// each to one handler shared by its group. Each += adds a further subscription, so this
        /// must run once per form; a second call would make every click run its handler twice.
        /// </summary>
        public void InitializeEventHandlers()
        {
            this.butProd1.Click +=new EventHandler(butProd_Click);
            this.butProd2.Click += new EventHandler(butProd_Click);
            this.butProd3.Click +=new EventHandler(butProd_Click);
            this.butProd4.Click += new EventHandler(butProd_Click);
            this.butProd5.Click +=new EventHandler(butProd_Click);
            this.butProd6.Click += new EventHandler(butProd_Click);
            this.butProd7.Click +=new EventHandler(butProd_Click);
            this.butProd8.Click += new EventHandler(butProd_Click);
            this.butProd9.Click +=new EventHandler(butProd_Click);
            this.butProd10.Click += new EventHandler(butProd_Click);
            this.butProd11.Click +=new EventHandler(butProd_Click);
            this.butProd12.Click += new EventHandler(butProd_Click);
            this.butProd13.Click +=new EventHandler(butProd_Click);
            this.butProd14.Click += new EventHandler(butProd_Click);
            this.butProd15.Click +=new EventHandler(butProd_Click);
            this.butProd16.Click += new EventHandler(butProd_Click);
            this.butProd17.Click +=new EventHandler(butProd_Click);
            this.butProd18.Click += new EventHandler(butProd_Click);
            this.butProd19.Click +=new EventHandler(butProd_Click);
            
            //botonera de tipos de pago
            this.butPayment1.Click += new EventHandler(this.butPayment_Click);
            this.butPayment2.Click += new EventHandler(this.butPayment_Click);
            this.butPayment3.Click += new EventHandler(this.butPayment_Click);
            this.butPayment4.Click += new EventHandler(this.butPayment_Click);
            this.butPayment5.Click += new EventHandler(this.butPayment_Click);
            this.butPayment6.Click += new EventHandler(this.butPayment_Click);
            this.butPayment7.Click += new EventHandler(butPayment_Click);
            this.butPayment8.Click += new EventHandler(butPayment_Click);
            this.butPayment9.Click += new EventHandler(butPayment_Click);

            //botonera de ordenes en espera
            this.butHold1.Click +=new EventHandler(butHold_Click);
            this.butHold2.Click += new EventHandler(butHold_Click);
            this.butHold3.Click +=new EventHandler(butHold_Click);
            this.butHold4.Click += new EventHandler(butHold_Click);
            this.butHold5.Click +=new EventHandler(butHold_Click);
            this.butHold6.Click += new EventHandler(butHold_Click);
            this.butHold7.Click +=new EventHandler(butHold_Click);
            this.butHold8.Click += new EventHandler(butHold_Click);
            this.butHold9.Click +=new EventHandler(butHold_Click);
            this.butHold10.Click += new EventHandler(butHold_Click);
            this.butHold11.Click +=new EventHandler(butHold_Click);
            this.butHold12.Click += new EventHandler(butHold_Click);
            this.butHold13.Click +=new EventHandler(butHold_Click);
            this.butHold14.Click += new EventHandler(butHold_Click);
            this.butHold15.Click +=new EventHandler(butHold_Click);
            this.butHold16.Click += new EventHandler(butHold_Click);
            this.butHold17.Click +=new EventHandler(butHold_Click);
            this.butHold18.Click += new EventHandler(butHold_Click);
            this.butHold19.Click +=new EventHandler(butHold_Click);
            this.butHold20.Click +=new EventHandler(butHold_Click);
            this.butHold21.Click +=new EventHandler(butHold_Click);
            this.butHold22.Click +=new EventHandler(butHold_Click);
            this.butHold23.Click +=new EventHandler(butHold_Click);
            this.butHold24.Click +=new EventHandler(butHold_Click);
            this.butHold25.Click +=new EventHandler(butHold_Click);
            this.butHold26.Click +=new EventHandler(butHold_Click);
            this.butHold27.Click +=new EventHandler(butHold_Click);

            //botoneras de opciones
            this.butOptionUp.Click += new EventHandler(butOptionUp_Click);
            this.butOptionUp1.Click += new EventHandler(butOptionUp_Click);
            this.butOptionUp2.Click += new EventHandler(butOptionUp_Click);
            this.butOptionUp3.Click += new EventHandler(butOptionUp_Click);
            this.butOptionUp4.Click += new EventHandler(butOptionUp_Click);

            
           
        }

        /// <summary>
        /// Runs at form start. It first points pos, orderOperation and posLoginForm at this form's
        /// DataHelper, so every later query in this file goes through one helper and one current
        /// result set. Then it records the session, stores this machine's address and version, and
        /// loads payments, categories, products and held orders into their button panels.
        /// </summary>
        private void InitializeFromDatabase()
        {

            // Variables
            pos.DataHelper			        = this.DataHelper;
            orderOperation.DataHelper       = this.DataHelper;
            posLoginForm.DataHelper         = this.DataHelper;

            // Payments
            DataHelper.Update("INSERT INTO Sessions (session_id,pos_id,session_login,user_id,version) VALUES (NextVal('sq_sessions')," + posID + ",'" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "'," + AppSession.UserId + ",'" + version + "')");
            
            // getting ip
            string ip = "127.0.0.1";
            // Resolves this host's own name and takes the last address in its list. If the lookup
            // fails, or the list is empty so that index -1 throws, the empty catch keeps the
            // loopback address.
            try
            {
                System.Net.IPHostEntry hostEntry =  System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                System.Net.IPAddress[] addressList = hostEntry.AddressList;
                ip = addressList[addressList.Length-1].ToString();
            }
            catch{}

            // Stamps this terminal's row with the address and running version; pos_props has no
            // WHERE clause, so every row of it gets this terminal, store and warehouse id.
            DataHelper.Update("UPDATE point_of_sales set pos_ip='" + ip + "', version='" + version +"' WHERE pos_id=" + posID);
            DataHelper.Update("UPDATE pos_props set pos_id=" + posID + ", store_id=" + storeID + ",wrhs_id=" + wrhsID);

            // LoadPayments leaves its rows in the shared helper; the binding and the loop below
            // both read that same result, so no query may run through DataHelper in between.
            pos.LoadPayments(storeID);
            pbhMenuPayment.DisplayMember = "name";
            pbhMenuPayment.ValueMember = "payment_type_id";

            // When the load yields no table, the binding is skipped and the panel keeps whatever
            // DataSource it had.
            if (pos.DataHelper.DataTable != null)
                pbhMenuPayment.DataSource = pos.DataHelper.DataTable;
            // Rebuilt from scratch on each start; Hashtable.Add throws ArgumentException if two
            // rows share a payment_type_id, and nothing here catches it.
            hashPayments.Clear();
            // this.DataHelper is the same object given to pos above, so this walks the payment
            // rows LoadPayments fetched, mapping id to name.
            while (this.DataHelper.Next())
            {
                hashPayments.Add(this.DataHelper.FieldValue("payment_type_id").ToString(), this.DataHelper.FieldValue("name").ToString());
            }

            // Each load replaces the helper's DataTable, which is why each panel is bound right
            // after its own load.
            pos.LoadCategories(storeID);
            pbhProductCategory.DisplayMember = "name";
            pbhProductCategory.ValueMember = "group_id";

            if (pos.DataHelper.DataTable != null)
                pbhProductCategory.DataSource = pos.DataHelper.DataTable;

            // Products are loaded for this store under the price list current at start-up.
            pos.LoadProducts(storeID, currentPriceListID);

            pbhProduct.DisplayMember = "name";
            pbhProduct.ValueMember = "code";
            if (pos.DataHelper.DataTable != null)
                pbhProduct.DataSource = pos.DataHelper.DataTable;

            // Holded orders
            holdedOrderOperation.DataHelper = this.DataHelper;
            holdedOrderOperation.LoadOrders();

            pbhHoldProduct.DisplayMember = "name";
            pbhHoldProduct.ValueMember = "holded_order_id";
            if (holdedOrderOperation.DataHelper.DataTable != null)
                pbhHoldProduct.DataSource = holdedOrderOperation.DataHelper.DataTable;

            // SqlHelper gets the same helper before it fills the card type and bank combo boxes
            // from their tables.
            SqlHelper.DataHelper = this.DataHelper;
            SqlHelper.ComboBox(cmbCardType, "credit_card_type", "credit_card_type_id", "name",null, null, null);
            SqlHelper.ComboBox(cmbCardBank, "banks", "bank_id", "name", null, null, null);
            // These clicks fire only after every panel is bound, so their handlers act on loaded
            // data.
            butPayment.ForceClick();
            butProdUp.ForceClick();
            //Enfoque del textbox del código de barras
            txtBarCodeReader.Select();
            // SelectAll makes the next scan replace any leftover text instead of appending to it.
            txtBarCodeReader.SelectAll();

        }

        /// <summary>
        /// Loads a home-delivery order. The basket comes from the parent form's Variables under
        /// "basket", and it is kept only when the account behind it loads from the server. When the
        /// account is not found, or any exception occurs, the form shows a message and disposes
        /// itself, so callers must not use it afterwards.
        /// </summary>
        public void InitializeHomeDelivery()
        {

            try
            {
                basketHomeDel = (Basket)this.ParentForm.Variables["basket"];

                objAcc = new RestaurantAccount();
                objAcc.DataHelper = this.DataHelper;

                posParams = new Pritelor.Next.Collections.Hashtable();
                posParams.Add("@account_id@", basketHomeDel.AccountID.ToString(),"False");

                if (objAcc.LoadAccountInfoFromServer(posParams) == true)
                {
                    // The delivery basket replaces the sale basket as a whole; labels and the
                    // product list are redrawn from it, and the held-orders list is emptied.
                    pos.Basket = basketHomeDel;
                    UpdateLabels();
                    UpdateListViewProducts();
                    this.listViewHolded.Items.Clear();
                }
                else {
                    this.posMessageBox.Show("No se encontro la cuenta seleccionada.");
                   this.Dispose();
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                this.posMessageBox.Show("Se generó un error con la cuenta seleccionada.");
                this.Dispose();
            }
        }



        /// <summary>
        /// Aqui se buscan los productos en la balanza y se dan de alta en la venta
        /// </summary>
        /// <param name="code"></param>
        private void ScaleProduct(string code)
        {
       
            // Getting scale weight
            Pritelor.Api.IO.Devices.Scale scale = new Pritelor.Api.IO.Devices.Scale();
            // Opens the scale, reads one weight and uses it as the quantity. This goes straight to
            // pos.AddProduct, so unlike AddProduct below the code keeps any dashes and no serial
            // numbers are asked for; the empty Hashtable carries no kitchen flag or combo.
            scale.Connect();
            Hashtable hasht = new Hashtable();
            pos.AddProduct(code, scale.GetWeight(),currentPriceListID,hasht);
            scale.Disconnect();
        }

        /// <summary>
        /// Remueve los productos que estan siendo vendidos 
        /// </summary>
        /// <param name="code"></param>
        /// <param name="sequence"></param>
        /// <returns></returns>
        private bool RemoveProduct(string code, int sequence)
        {
            // Once any promotion has been applied to the basket, removal is refused outright; the
            // caller gets false and the basket is unchanged.
            if (pos.Basket.AppliedPromotionsID.Count > 0)
            {
                MessageBox.Show("No se pueden eliminar productos después de haber aplicado alguna promoción.\nSi desea modificar el pedido es necesario crear uno nuevo.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            bool result = true;
            bool enableOption = true;
            // Supervisor approval defaults to required: if the setting cannot be read or
            // converted, the empty catch leaves enableOption true. Convert.ToBoolean accepts
            // "True" or "false" text, so a stored "1" throws and also ends up requiring a
            // supervisor. configFromDB chooses this store's store_variables row over the theme
            // file.
            try
            {
                if (configFromDB)
                    enableOption = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnRemoveProduct' AND store_id = " + storeID));//for live test
                else
                    enableOption = Convert.ToBoolean(this.ThemeConfig.GetValue("SupervisorOnRemoveProduct"));
            }
            catch { }
            if (enableOption == false)
            {
                // With no approval needed, the line is removed and the method returns true.
                pos.RemoveProduct(code, sequence);
            }
            else
            {
                // A cancelled login returns false and leaves the line in place. On OK, the
                // supervisor's id is logged together with the cashier, terminal, store and the
                // fixed value 8, and only then is the line removed.
                if (posLoginForm.ShowDialog() == DialogResult.OK)
                {
                    string supervisor_id = "0";

                    supervisor_id = posLoginForm.userID;

                    // Registering supervisory user log
                    DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id'),"+AppSession.UserId+","+supervisor_id+","+posID+","+storeID+",8,now(),now())");

                    pos.RemoveProduct(code, sequence);
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Remueve los productos que estan siendo vendidos 
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool RemoveProduct(string code)
        {
            // Same flow as the overload above, but it removes by product code alone, under the
            // same promotion block, the same SupervisorOnRemoveProduct setting and the same log
            // value 8.
            if (pos.Basket.AppliedPromotionsID.Count > 0)
            {
                MessageBox.Show("No se pueden eliminar productos después de haber aplicado alguna promoción.\nSi desea modificar el pedido es necesario crear uno nuevo.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            bool result=true;
            bool enableOption = true;
            try
            {
                if (configFromDB)
                    enableOption = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnRemoveProduct' AND store_id = " + storeID));//for live test
                else
                    enableOption = Convert.ToBoolean(this.ThemeConfig.GetValue("SupervisorOnRemoveProduct"));
            }
            catch { }
            if (enableOption == false)
            {
                pos.RemoveProduct(code);		
            }
            else
            {
                if( posLoginForm.ShowDialog() == DialogResult.OK )
                {
                    string supervisor_id = "0";

                    supervisor_id = posLoginForm.userID;

                    // Registering supervisory user log
                    DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id'),"+AppSession.UserId+","+supervisor_id+","+posID+","+storeID+",8,now(),now())");

                    pos.RemoveProduct(code);
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Remueve los productos que estan siendo vendidos 
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private bool RemoveProduct(BasketLine line)
        {
            // Same flow again for a given BasketLine; SetProduct calls this overload when the new
            // quantity is zero.
            if (pos.Basket.AppliedPromotionsID.Count > 0)
            {
                MessageBox.Show("No se pueden eliminar productos después de haber aplicado alguna promoción.\nSi desea modificar el pedido es necesario crear uno nuevo.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            bool result = true;
            bool enableOption = true;
            try
            {
                if (configFromDB)
                    enableOption = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnRemoveProduct' AND store_id = " + storeID));//for live test
                else
                    enableOption = Convert.ToBoolean(this.ThemeConfig.GetValue("SupervisorOnRemoveProduct"));
            }
            catch { }
            if (enableOption == false)
            {
                pos.RemoveProduct(line);
            }
            else
            {
                if (posLoginForm.ShowDialog() == DialogResult.OK)
                {
                    string supervisor_id = "0";

                    supervisor_id = posLoginForm.userID;

                    // Registering supervisory user log
                    DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id')," + AppSession.UserId + "," + supervisor_id + "," + posID + "," + storeID + ",8,now(),now())");

                    pos.RemoveProduct(line);
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Establece descuento total
        /// </summary>
        /// <param name="discount"></param>
        /// <returns></returns>
        private bool SetDiscount(double discount)
        {
            // Passes the value straight to pos.SetDiscount as a fraction, because ProcessCommand
            // has already divided the percentage by 100, so 15 arrives as 0.15. Always returns
            // true.
            bool result=true;
            
            pos.SetDiscount(discount);
            
            return result;
        }

        /// <summary>
        /// Agrega productos a la venta
        /// </summary>
        /// <param name="code"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        private bool AddProduct(string code, double qty, int priceListID,Hashtable hashtableparam)
        {
            // Always returns true. Dashes are stripped only from the code sent to the basket, so
            // "12-34" is added as "1234" while GetSerialNumbers still receives "12-34";
            // hashtableparam carries the kitchen flag and any combo from ProcessCommand.
            bool result=true;

            pos.AddProduct(code.Replace("-",""), qty,priceListID, hashtableparam);
            if (sellWithSerialNumbers)
            {
                GetSerialNumbers(code, qty,hashtableparam);
            }
            return result;
        }

        /// <summary>
        /// Cambia la cantidad de un producto a la venta
        /// </summary>
        /// <param name="line"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        private bool SetProduct(BasketLine line, double qty)
        {
            bool result = true;
            // A zero quantity removes the line through RemoveProduct(line), with its promotion
            // block and supervisor check; that overload's result is not passed on, so this path
            // returns true.
            if (qty == 0)
                RemoveProduct(line);
            else
            {
                // Lines tied to a serial number, meaning any SerialId other than -1, keep their
                // quantity; the else below only shows a message, and the method still returns
                // true.
                if (line.SerialId == -1)
                {
                    // Uses the SupervisorOnModifyProduct setting, with the same default of
                    // requiring approval when it cannot be read.
                    bool enableOption = true;
                    try
                    {
                        if (configFromDB)
                            enableOption = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnModifyProduct' AND store_id = " + storeID));//for live test
                        else
                            enableOption = Convert.ToBoolean(this.ThemeConfig.GetValue("SupervisorOnModifyProduct"));
                    }
                    catch { }
                    // Without approval, the quantity is changed first. The combo dialog then
                    // reopens on the line's current combo so its components can be chosen again;
                    // unless it is cancelled, BasketCombo is cleared and rebuilt by AddCombo
                    // against this basket and line.
                    if (enableOption == false)
                    {
                        pos.SetProduct(line, qty);

                        POSComboForm posComboForm = new POSComboForm();
                        posComboForm.ParentForm = this;
                        posComboForm.DataHelper = this.DataHelper;
                        posComboForm.ProductID = line.ProductID;
                        posComboForm.ProductName = line.ProductDescription;
                        posComboForm.Combo.Type = line.Type;
                        posComboForm.Combo = line.Combo;
                        posComboForm.IsWaiter = false;
                        posComboForm.InitializeCombo();
                        posComboForm.InitializeDialogForm();
                        if (!posComboForm.Cancel)
                        {

                            line.Combo = posComboForm.Combo;
                            line.BasketCombo.Clear();
                            pos.AddCombo(posComboForm.Combo, currentPriceListID, pos.Basket, line);

                            posComboForm = null;
                        }
                        // The stock check runs only while the message flag is true, and it turns
                        // the flag off at the first shortage, so later edits stay silent until
                        // SubstractProduct or the combo check in ProcessCommand sets it back to
                        // true. Type 3 lines check each component and stop at the first short one,
                        // type 1 lines check themselves, and other types are not checked.
                        if (!permitSellWithoutExistence && message) {
                            if (line.Type == 3)
                            {
                                foreach (BasketLine bomLine in line.BasketCombo)
                                {
                                    string stockQuantity= pos.CheckStock(bomLine.ProductCode, bomLine.SerialId, bomLine.Quantity, pastProductQty, line.Type, false);
                                    // CheckStock returns "-1" when no warning is due; any other
                                    // value is shown to the user as the quantity on hand.
                                    if (stockQuantity != "-1")
                                    {
                                        posMessageBox.Show("La cantidad en existencia del Producto " + bomLine.ProductCode + " es de " + stockQuantity);
                                        message = false;
                                        break;
                                    }
                                }
                            }
                            else if (line.Type == 1)
                            {
                                string stockQuantity= pos.CheckStock(line.ProductCode, line.SerialId, line.Quantity, pastProductQty, line.Type, false);
                                if (stockQuantity != "-1")
                                {
                                    posMessageBox.Show("La cantidad en existencia del Producto " + line.ProductCode + " es de " + stockQuantity);
                                    message = false;
                                }
                            }
                        }
                    }
                    else
                    {

                        // When approval is required, the log row carries the value 10 instead of
                        // 8, and only the quantity changes: neither the combo dialog nor the stock
                        // check follows on this path.
                        if (posLoginForm.ShowDialog() == DialogResult.OK)
                        {
                            string supervisor_id = "0";

                            supervisor_id = posLoginForm.userID;

                            // Registering supervisory user log
                            DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id')," + AppSession.UserId + "," + supervisor_id + "," + posID + "," + storeID + ",10,now(),now())");
                            pos.SetProduct(line, qty);
                        }
                        else
                        {
                            result = false;
                        }
                    }
                }
                else
                    posMessageBox.Show("No se puede modificar la cantidad del Producto " + line.ProductCode + " porque tiene asignado el Número de Serie: " + line.SerialNumber);
            }
            
            return result;
        }

        /// <summary>
        /// Resta de la venta determinada cantidad de un producto
        /// </summary>
        /// <param name="code"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        private bool SubstractProduct(string code, double qty)
        {
            bool result = true;
            // pastQty is the quantity of this code already in the basket. Subtracting as much or
            // more removes the line: with 3 in the basket, subtracting 5 goes to
            // RemoveProduct(code), while subtracting 2 sets it to 1. That removal's result is not
            // passed on, so the method returns true there.
            double pastQty = pos.GetProductQuantity(code);
            if (pastQty <= qty)
                RemoveProduct(code);
            else
            {
                // Reads the SupervisorOnSubstractProduct setting, which likewise falls back to
                // requiring approval when it cannot be read.
                bool enableOption = true;
                try
                {
                    if (configFromDB)
                        enableOption = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnSubstractProduct' AND store_id = " + storeID));//for live test
                    else
                        enableOption = Convert.ToBoolean(this.ThemeConfig.GetValue("SupervisorOnSubstractProduct"));
                }
                catch { }
                if (enableOption == false)
                {
                    pos.SetProduct(code, pastQty - qty);
                    // Stock is checked only when selling without stock is not permitted. A
                    // shortage sets the field this.message to true, because the local named
                    // message shadows it, and that re-enables SetProduct's own check.
                    if (!permitSellWithoutExistence)
                    {
                        string message = pos.CheckStock(code, -1, qty, pastQty, 1, true);
                        if (message != "-1")
                        {
                            posMessageBox.Show("La cantidad en existencia del Producto " + code + " es de " + message);
                            this.message = true;
                        }
                    }
                }
                else
                {
                    // The approved path logs the value 8, like a removal, and checks stock
                    // whatever permitSellWithoutExistence says.
                    if (posLoginForm.ShowDialog() == DialogResult.OK)
                    {
                        string supervisor_id = "0";

                        supervisor_id = posLoginForm.userID;
                        
                        // Registering supervisory user log
                        DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id')," + AppSession.UserId + "," + supervisor_id + "," + posID + "," + storeID + ",8,now(),now())");

                        pos.SetProduct(code, pastQty - qty);

                        string message = pos.CheckStock(code, -1, qty, pastQty, 1, true);
                        if (message != "-1")
                        {
                            posMessageBox.Show("La cantidad en existencia del Producto " + code + " es de " + message);
                            this.message = true;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
            } 
            return result;
        }

        /// <summary>
        /// Controla la forma de accesar al QuickOrder dentro del sistema de venta
        /// directa
        /// </summary>
        /// <param name="code"></param>
        private void LoadQuickOrder(string code)
        {
            // A fresh form is built for every call, and AcceptQuickForm runs with the product code
            // already set, before the dialog is shown.
            quickOrderForm=null;
            quickOrderForm = new QuickOrderForm();
            quickOrderForm.ParentForm = this;
            quickOrderForm.ProductCode = code;
            quickOrderForm.AcceptQuickForm();
            quickOrderForm.InitializeDialogForm();
        }

        
        /// <summary>
        /// Procesa un comando desde el teclado
        /// </summary>
        /// <param name="commandReader"></param>
        private void ProcessCommand(string commandReader)
        {
            // Every command starts again from the saved list currentPriceListIDbak, so a night or
            // customer list chosen for the previous command does not carry over. The form's field
            // and pos.priceListID are kept equal.
            currentPriceListID = currentPriceListIDbak;
            pos.priceListID = currentPriceListID;
            // With night pricing on and a store id other than 13, the local 24-hour hour selects
            // list 15: Monday 00:00–09:59, Tuesday to Friday 01:00–09:59, Saturday and Sunday
            // 02:00–09:59, and Sunday again from 18:00. So Saturday at 03:15 uses 15, while
            // Tuesday at 00:30 (hour 0) keeps the saved list.
            if (changePLatNight && storeID != 13)
            {
                int hours = Convert.ToInt32(System.DateTime.Now.ToString("HH"));
                switch (System.DateTime.Now.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        if (hours < 10)
                        {
                            currentPriceListID = 15;
                            pos.priceListID = 15;
                        }
                        break;
                    case DayOfWeek.Tuesday:
                    case DayOfWeek.Wednesday:
                    case DayOfWeek.Thursday:
                    case DayOfWeek.Friday:
                        if (hours >= 1 && hours < 10)
                        {
                            currentPriceListID = 15;
                            pos.priceListID = 15;
                        }
                        break;
                    case DayOfWeek.Saturday:
                    case DayOfWeek.Sunday:
                        if (hours >= 2 && hours < 10)
                        {
                            currentPriceListID = 15;
                            pos.priceListID = 15;
                        }
                        if (System.DateTime.Now.DayOfWeek == DayOfWeek.Sunday 
                            && hours >= 18)
                        {
                            currentPriceListID = 15;
                            pos.priceListID = 15;
                        }
                        break;
                }
            }
            // A customer price list in Variables overrides both the saved and the night list,
            // unless its value is "0".
            if (Variables.ContainsKey("cust_pl_id"))
            {
                if (Variables["cust_pl_id"].ToString() != "0")
                {
                    currentPriceListID = Convert.ToInt32(Variables["cust_pl_id"]);
                    pos.priceListID = Convert.ToInt32(Variables["cust_pl_id"]);
                }
            }
            // result stays true unless the S or N command returns false, and it decides whether
            // the list and labels are redrawn.
            bool result = true;
            try
            {
                // The command is read from the table ParseReader returns: KITCHEN, CMD and CODE
                // always, and QTY and PORTIONS where a branch needs them. If an entry is missing,
                // its ToString throws, and the catch at the end handles it.
                Hashtable hashtable = this.ParseReader(commandReader);
                // hashkitchen travels with the product into AddProduct: it holds KITCHEN only when
                // the flag is "+", and the A branch adds the chosen COMBO to it.
                Hashtable hashkitchen = new Hashtable();
                if (hashtable["KITCHEN"].ToString().ToUpper() == "+")
                {
                    hashkitchen.Add("KITCHEN", hashtable["KITCHEN"].ToString().ToUpper());
                }
                // The CMD checks are separate ifs rather than else-ifs, but any CMD value matches
                // at most one of them.
                if (hashtable["CMD"].ToString() == "K")
                    this.ScaleProduct((string)hashtable["CODE"]);

                if (hashtable["CMD"].ToString() == "Q")
                    this.LoadQuickOrder((string)hashtable["CODE"]);

                // CODE must first parse as a number, or the catch asks for a valid discount. Up to
                // three characters, it is a percentage, so "15" gives 0.15. Longer, it is looked
                // up as an unused row in discount_codes, its discount_pct is applied, and the row
                // is marked used with the current time; "4821" is looked up, not applied as 48.21.
                if (hashtable["CMD"].ToString() == "D")
                {
                    try
                    {
                        string discount_code = hashtable["CODE"].ToString();
                        double discount = Convert.ToDouble(discount_code);
                        discount = (discount / 100);

                        if (discount_code.Length > 3)
                        {
                            DataHelper.Query("select * from discount_codes where used='0' and discount_code='" + discount_code + "'");
                            if (DataHelper.Next())
                            {
                                discount = Convert.ToDouble(DataHelper.FieldValue("discount_pct"));
                                discount = (discount / 100);
                                this.SetDiscount(discount);
                                DataHelper.Update("update discount_codes set used='1',date_used=CURRENT_TIMESTAMP where discount_code='" + discount_code + "'");
                            }
                            else {
                                this.posMessageBox.Show("Introducir código de descuento válido");
                            }
                        }
                        else { this.SetDiscount(discount); }
                    }
                    catch(Exception er)
                    {
                        this.posMessageBox.Show("Introducir descuento válido");
                        er.ToString();
                    }
                }
                //Aqui se debe revisar para alimentar los productos
                if (hashtable["CMD"].ToString() == "A")
                {
                    // ProductIDIsCombo returns -1 for an ordinary product; any other value is the
                    // id used to open the combo dialog.
                    int pId = pos.ProductIDIsCombo(hashtable["CODE"].ToString());
                    if (pId != -1)
                    {
                        POSComboForm comboForm = new POSComboForm();
                        comboForm.ParentForm = this;
                        comboForm.DataHelper = this.DataHelper;
                        comboForm.ProductID = pId;
                        comboForm.ProductName = pos.ProductName;
                        comboForm.Combo.Type = pos.Type;
                        posListView.Focus();
                        comboForm.InitializeCombo();
                        // Portions in the parsed command preselect the combo and suppress the
                        // dialog.
                        if (hashtable.ContainsKey("PORTIONS"))
                        {
                            comboForm.AddCombined((string[])hashtable["PORTIONS"]);
                            comboForm.DisplayForm=false;
                        }
                        if (comboForm.DisplayForm)
                            comboForm.InitializeDialogForm();
                        // A cancelled dialog adds nothing to the basket.
                        if (!comboForm.Cancel)
                        {
                            hashkitchen.Add("COMBO", comboForm.Combo);
                            double qty = 1;

                            qty = Convert.ToDouble(hashtable["QTY"]);
                            // A type 4 combo with no lines is dropped. Otherwise the product is
                            // added and the combo is attached to the basket's last line, which is
                            // the line AddProduct leaves there.
                            if (!(comboForm.Combo.Type == 4 && comboForm.Combo.Count == 0))
                            {
                                AddProduct(hashtable["CODE"].ToString(), qty, currentPriceListID, hashkitchen);

                            ((BasketLine)pos.Basket[pos.Basket.Count - 1]).Combo = comboForm.Combo;
                            // Exceptions from expanding the combo or from its stock check are
                            // swallowed, so the product line stays in the basket either way.
                            try{
                                pos.AddCombo(comboForm.Combo, currentPriceListID, null, (BasketLine) pos.Basket[pos.Basket.Count-1]);
                                if (!permitSellWithoutExistence) {
                                    // Only type 4 combos check stock, component by component,
                                    // against the quantity on the last line; the first shortage
                                    // shows a message, sets this.message true and ends the loop.
                                    foreach (ComboLine line in comboForm.Combo)
                                    {
                                        if (comboForm.Combo.Type == 4)
                                        {
                                            BasketLine basketLineCombo = (BasketLine)pos.Basket[pos.Basket.Count - 1];
                                            string message = pos.CheckStock(line.ProductCode, basketLineCombo.SerialId, basketLineCombo.Quantity, pos.GetProductQuantity(line.ProductCode), comboForm.Combo.Type, true);
                                            if (message != "-1")
                                            {
                                                posMessageBox.Show("Para el Producto " + comboForm.ProductName + ", la cantidad en existencia del Producto " + line.ProductCode + " es de " + message);
                                                this.message = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                                    }
                            catch{}
                            }
                            comboForm = null;
                        }
                    }
                    else
                    {
                        // Outside clothing mode, a 13-character code starting with 2 carries its
                        // own quantity: characters 1–6 become the product code, and characters
                        // 7–11 divided by 1000 become the quantity. For "2123456012345", the code
                        // becomes "123456" and the quantity 1234/1000 = 1.234; the final character
                        // is ignored.
                        if(hashtable["CODE"].ToString().StartsWith("2") && hashtable["CODE"].ToString().Length == 13 && !ClothingPOS){
                            string strQuantity = hashtable["CODE"].ToString().Substring(7, 5);
                            hashtable["CODE"] = hashtable["CODE"].ToString().Substring(1, 6);
                            hashtable["QTY"] = Convert.ToDouble(strQuantity)/1000;
                        }
                        AddProduct((string)hashtable["CODE"], Convert.ToDouble(hashtable["QTY"]),currentPriceListID,hashkitchen);
                        if (!permitSellWithoutExistence)
                        {
                            // This check uses the code and quantity after any rewrite above, and
                            // unlike the combo path it leaves the message flag unchanged.
                            string message = pos.CheckStock(hashtable["CODE"].ToString(), -1, Convert.ToDouble(hashtable["QTY"]), pos.GetProductQuantity(hashtable["CODE"].ToString()), 1, true);
                            if (message != "-1")
                            {
                                posMessageBox.Show("La cantidad en existencia del Producto " + hashtable["CODE"].ToString() + " es de "+message);
                            }
                        }
                    }
                    // Focus returns to the barcode reader after every add, except in clothing mode
                    // when the code is empty and the quantity is above 1.
                    if (ClothingPOS && hashtable["CODE"].ToString() == "" && Convert.ToDouble(hashtable["QTY"]) > 1){
                    }else
                        FocusBarCodeReader();
                }

                // S and N report their result; a false one, such as a refused supervisor login,
                // skips the redraw below.
                if (hashtable["CMD"].ToString() == "S")
                    result = this.SubstractProduct((string)hashtable["CODE"],Convert.ToDouble(hashtable["QTY"]));

                if (hashtable["CMD"].ToString() == "N")
                    result = this.NewSale();

                if (result)
                {
                    UpdateListViewProducts();
                    UpdateLabels();
                }
                // An empty basket yields a new BasketLine in place of a last line.
                BasketLine lastLine = pos.Basket.Count > 0 ? (BasketLine)pos.Basket[pos.Basket.Count-1] : new BasketLine();
                // Only for a product entered from a button whose line has BarEnabled does the
                // remote print dialog ask whether to flag the line; a return value of "1" means
                // yes.
                if (lastLine.BarEnabled && isProductFromButton)
                {
                    POSRemotePrintForm frm = new POSRemotePrintForm();
                    frm.ParentForm = this;
                    frm.InitializeDialogForm();
                    string remotePrint = frm.returnValue;
                    if (remotePrint == "1")
                    {
                        lastLine.RemotePrint = true;
                        UpdateListViewProducts();
                    }
                    else
                    {
                        lastLine.RemotePrint = false;
                    }
                    // After its flag is set, the line is written back into the basket's last slot.
                    pos.Basket[pos.Basket.Count - 1] = lastLine;
                }
            }
            catch(Exception er)
            {
                // The sale may be changed in part: it is shown as it stands, and the failure told.
                UpdateListViewProducts();
                UpdateLabels();
                // An empty command gets only the redraw, with no message.
                if (commandReader != "")
                    posMessageBox.Show("No se pudo procesar " + commandReader + ": " + er.Message);
            }
        }
	}
}
