/*
 * Runs a touch-screen restaurant ordering window built from stacked panels: login, initial waiter,
 * waiter entry and exit, table assignment, table setup, command and product selection. Handlers
 * switch panels with the Show... methods or BringToFront. Whenever InitializeControls runs, it
 * reads parent-form variables, session variables and the database into fields, then picks the
 * starting panel from formCashier and formHomeDel. Those two flags, flagJoinTable, SendToWindow
 * and SendToWindowCancel are shared state that decides where each accept, back and cancel button
 * routes. Text fields send on-screen keyboard input through AssignTextField, and the header button
 * drags the borderless window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;


namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Forms
	/// </summary>
    public partial class POSWaiterForm : SuiteForm
	{
        /// <summary>
        /// Starts a window drag. It records that the button is pressed and where the cursor sits
        /// inside the button, so MouseMove can keep that point under the cursor.
        /// </summary>
        private void pBtnTopHeader_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }

        private void pBtnTopHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // e.X and e.Y are relative to the header button, which moves with the form, so the
                // offset is recomputed on each move. Example: the form is at X=100, the button was
                // grabbed at X=10 and the cursor is now at X=25 in the button, so the new form X
                // is 100 - 10 + 25 = 115, a 15-pixel shift.
                this.Location = new Point(
                    (this.Location.X - lastLocation.X) + e.X, (this.Location.Y - lastLocation.Y) + e.Y);

                // Repaints at once so the window follows the cursor during the drag and does not
                // wait for queued paint messages.
                this.Update();
            }
        }

        /// <summary>
        /// Clearing the flag ends the drag. Without it, MouseMove would keep moving the form after
        /// the button is released.
        /// </summary>
        private void pBtnTopHeader_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }
			
		#region Methods

		/// <summary>
		/// Initialize form controls.
		/// </summary>
		protected override void InitializeControls()
		{
			// The base initialization runs first, so the controls and DataHelper used below are in
			// place.
			base.InitializeControls();

            // Event handlers are attached only on the first run, because attaching them again
            // would make each handler fire twice per click. isFirstTime is cleared at the end of
            // this method.
            if (isFirstTime)
            {
                InitializeEventHandlers();
                //Leer variables de configuracion de la base de datos

                try
                {
                    // Reads every row of system_variables but uses only the kitchenTickeFont row.
                    // Its value becomes kitchenTicketFont, which is later passed to posBasket when
                    // the kitchen ticket is printed.
                    this.DataHelper.Query("select name,value FROM  system_variables");
                    while (this.DataHelper.Next())
                    {
                        if (this.DataHelper.FieldValue("name").ToString() == "kitchenTickeFont")
                        {
                            // A value that is not numeric makes Convert.ToInt32 throw. The empty
                            // catch then ends the loop, and kitchenTicketFont keeps whatever value
                            // it had.
                            kitchenTicketFont = Convert.ToInt32(this.DataHelper.FieldValue("value").ToString());
                        }
                    }//fin while
                }
                catch { }//fin try
            }//fin if firstTime
            // Must come before the panel choice below, because it sets formCashier and
            // formHomeDel, which that choice reads.
            InitializeVariables();
            // The order and store-variable helpers share the form's DataHelper, so their queries
            // run on the same connection object.
            objHOrder.DataHelper = this.DataHelper;
            objStoreV.DataHelper = this.DataHelper;
            InitializeMasketTexboxes();
            // Picks the starting panel. Cashier mode goes to table assignment, home delivery goes
            // to product selection, and anything else goes to the initial waiter panel. When both
            // flags are true, cashier mode wins.
            if (formCashier)
                ShowFormAsigTable(false);
            else
            {
                if (this.formHomeDel)
                    ShowFormSelectProduct();
                else
                    ShowFormInitialWaiter();
            }//fin else (if formcashier)
            isFirstTime = false;
        }

        /// <summary>
        /// Restricts the table code, quantity, new command number, persons and chairs fields to
        /// integers and the product code to letters and digits. It then hides the three password
        /// fields with '*'. The casts need the inner control to be a TextBox at run time, or an
        /// InvalidCastException is thrown.
        /// </summary>
        public void InitializeMasketTexboxes()
        {

            pmTxtAsigMMesaCode.MaskedTextBox.Masked = Mask.IntegerNumeric;
            
            pmTxtCodigoCant.MaskedTextBox.Masked = Mask.IntegerNumeric;
            pmTxtCodigoCode.MaskedTextBox.Masked = Mask.Alphanumeric;

            pmTxtComandaNueva.MaskedTextBox.Masked = Mask.IntegerNumeric;

            pmTxtConfMesaPersonas.MaskedTextBox.Masked = Mask.IntegerNumeric;
            pmTxtConfMesaSillas.MaskedTextBox.Masked = Mask.IntegerNumeric;

            ((TextBox)this.pmTxtRegMPass.MaskedTextBox).PasswordChar = Convert.ToChar("*");
            ((TextBox)this.pmTxtRegMSPass.MaskedTextBox).PasswordChar = Convert.ToChar("*");
            ((TextBox)this.pmTxtloginPass.MaskedTextBox).PasswordChar = Convert.ToChar("*");

        }

        /// <summary>
        /// Each group of reads has its own try block. A failure in one group leaves the fields of
        /// the later groups to be read normally.
        /// </summary>
        public void InitializeVariables()
        {
            
            //Se asignan las variables si existe alguna del padre, en caso de no existir solo se ignora
            try
            {
                // Both values share one try block. If reading formCashier throws, for example
                // because there is no parent form, cashierId is not read either, and the fallback
                // is formCashier false with cashierId -1.
                this.formCashier = Convert.ToBoolean(this.ParentForm.Variables["formCashier"].ToString());
                this.cashierId = Convert.ToInt32(this.ParentForm.Variables["usr_id"]);
            }
            catch (Exception exc)
            {
                exc.ToString();
                this.formCashier = false;
                this.cashierId = -1;
            }

            try
            {
                // InitializeHomeDelivery runs whenever the conversion succeeds, even when the
                // value is false. If it throws, formHomeDel is forced back to false.
                this.formHomeDel = Convert.ToBoolean(this.ParentForm.Variables["formHomeDel"].ToString());
                InitializeHomeDelivery();
            }
            catch (Exception exc)
            {
                exc.ToString();
                this.formHomeDel = false;
            }

            try
            {
                // The values are read in order inside one try block. A failure on any key skips
                // the keys after it, leaves those fields unchanged and shows a message asking the
                // user to reopen the form.
                this.storeID = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
                this.posID = Convert.ToInt32(this.AppSession.EnvVariables["posID"]);
                this.wrhsID = Convert.ToInt32(this.AppSession.EnvVariables["whrsID"]);
                this.defaultPaymentID = Convert.ToInt32(this.AppSession.EnvVariables["defaultPaymentID"]);

                // These theme values steer routing after a command is sent or cancelled. "INICIAL"
                // returns to the initial waiter panel, "COMANDA" to the command panel, and any
                // other value to table assignment.
                SendToWindow = Convert.ToString(this.ThemeConfig.GetValue("SendToWindow", typeof(string)));
                SendToWindowCancel= Convert.ToString(this.ThemeConfig.GetValue("SendToWindowCancel", typeof(string)));
                SendToWindowCancel= Convert.ToString(this.ThemeConfig.GetValue("SendToWindowComanda", typeof(string)));
                    
            }
            catch (Exception exc)
            {
                exc.ToString();
                posMessageBox.Show("No se pudo accesar las variables de ambiente. \n Favor de abrir nuevamente la forma para evitar futuros problemas.");
            }
            
            try
            {
                // All three lookups depend on storeID and posID read above. They share one silent
                // try block, so if the price list query fails, storeName and posName are not
                // loaded either.
                this.currentPriceListID = Convert.ToInt32(this.DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= " + storeID));
                this.storeName = this.DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
                this.posName = this.DataHelper.QueryScalar("Select name from point_of_sales where pos_id="+posID).ToString();
            }
            catch
            {
            }

            
            int currencyId = 2;
            // posWaiter shares the form's DataHelper, so the row read below is in the same
            // DataTable that SelectExchangeRate left behind.
            this.posWaiter = new POSWaiter();
            posWaiter.DataHelper = this.DataHelper;
            this.posParams = new Hashtable();
            this.posParams.Add("@currency_id@", currencyId.ToString(), "False");

            // When SelectExchangeRate returns false, exchangeRate keeps its previous value. When
            // it returns true but the first row or its exchange_rate column is missing or cannot
            // be converted, exchangeRate becomes 0.
            if (posWaiter.SelectExchangeRate(posParams))
            {
                try
                {
                    exchangeRate = Convert.ToDecimal(posWaiter.DataHelper.DataTable.Rows[0]["exchange_rate"]);
                }
                catch
                {
                    exchangeRate = 0;
                }
            }
        }

        /// <summary>
        /// Gives each on-screen text field a click handler that makes it the keyboard target and a
        /// leave handler that releases it. It also gives every picture button the shared resources.
        /// InitializeControls calls it only on the first run, so the subscriptions are not
        /// duplicated.
        /// </summary>
        public void InitializeEventHandlers()
        {

            #region Login

            this.pmTxtloginUser.Click += new EventHandler(this.SetSelectedText_Click);
            this.pmTxtloginUser.Leave += new EventHandler(this.SetSelectedTextEmpty_Click);

            this.pmTxtloginPass.Click += new EventHandler(this.SetSelectedText_Click);
            this.pmTxtloginPass.Leave += new EventHandler(this.SetSelectedTextEmpty_Click);

            pBtnLoginAceptar.Resources = resources;
            pBtnLoginCancelar.Resources = resources;

            #endregion

            #region Inicial

            this.pmTxtMesIniCampoMesero.Click += new EventHandler(this.SetSelectedText_Click);
            this.pmTxtMesIniCampoMesero.Leave += new EventHandler(SetSelectedTextEmpty_Click);
            
            pBtnBtnMesIniAceptar.Resources = resources;
            pBtnBtnMesIniRegEntrada.Resources = resources;
            pBtnBtnMesIniRegSalida.Resources = resources;

            #endregion

            #region RegistroEntrada

            this.pmTxtRegMMesero.Click += new EventHandler(this.SetSelectedText_Click);
            this.pmTxtRegMPass.Click += new EventHandler(this.SetSelectedText_Click);

            this.pmTxtRegMMesero.Leave += new EventHandler(SetSelectedTextEmpty_Click);
            this.pmTxtRegMPass.Leave += new EventHandler(SetSelectedTextEmpty_Click);
            
            pBtnBtnRegMAceptar.Resources = resources;
            pBtnBtnRegMRegresar.Resources = resources;

            #endregion

            #region RegistroSalida

            this.pmTxtRegMSMesero.Click += new EventHandler(this.SetSelectedText_Click);
            this.pmTxtRegMSPass.Click += new EventHandler(this.SetSelectedText_Click);

            this.pmTxtRegMSMesero.Leave += new EventHandler(SetSelectedTextEmpty_Click);
            this.pmTxtRegMSPass.Leave += new EventHandler(SetSelectedTextEmpty_Click);

            #endregion
            
            #region Panel Asignar Mesa

            
            // All twelve table buttons share one handler. SelectTable receives the pressed button
            // as sender, so this handler needs no per-button code.
            pBtnBtnAsigMMesa1.Click += new EventHandler(this.TableButtonSelection_Click);
            pBtnBtnAsigMMesa2.Click += new EventHandler(this.TableButtonSelection_Click);
            pBtnBtnAsigMMesa3.Click += new EventHandler(this.TableButtonSelection_Click);
            pBtnBtnAsigMMesa4.Click += new EventHandler(this.TableButtonSelection_Click);
            pBtnBtnAsigMMesa5.Click += new EventHandler(this.TableButtonSelection_Click);
            pBtnBtnAsigMMesa6.Click += new EventHandler(this.TableButtonSelection_Click);
            pBtnBtnAsigMMesa7.Click += new EventHandler(this.TableButtonSelection_Click);
            pBtnBtnAsigMMesa8.Click += new EventHandler(this.TableButtonSelection_Click);
            pBtnBtnAsigMMesa9.Click += new EventHandler(this.TableButtonSelection_Click);
            pBtnBtnAsigMMesa10.Click += new EventHandler(this.TableButtonSelection_Click);
            pBtnBtnAsigMMesa11.Click += new EventHandler(this.TableButtonSelection_Click);
            pBtnBtnAsigMMesa12.Click += new EventHandler(this.TableButtonSelection_Click);

            this.pmTxtAsigMMesaCode.Click += new EventHandler(this.SetSelectedText_Click);
            this.pmTxtAsigMMesaCode.Leave += new EventHandler(SetSelectedTextEmpty_Click);
            
            pBtnBtnAsigMMesa1.Resources = resources;
            pBtnBtnAsigMMesa2.Resources = resources;
            pBtnBtnAsigMMesa3.Resources = resources;
            pBtnBtnAsigMMesa4.Resources = resources;
            pBtnBtnAsigMMesa5.Resources = resources;
            pBtnBtnAsigMMesa6.Resources = resources;
            pBtnBtnAsigMMesa7.Resources = resources;
            pBtnBtnAsigMMesa8.Resources = resources;
            pBtnBtnAsigMMesa9.Resources = resources;
            pBtnBtnAsigMMesa10.Resources = resources;
            pBtnBtnAsigMMesa11.Resources = resources;
            pBtnBtnAsigMMesa12.Resources = resources;
            pBtnBtnAsigMAceptar.Resources = resources;
            pBtnBtnAsigMRegresar.Resources = resources;

            pBtnBtnAsigMWayUp.Resources = resources;
            pBtnBtnAsigMUp.Resources = resources;
            pBtnBtnAsigMDown.Resources = resources;
            pBtnBtnAsigMWayDown.Resources = resources;

            #endregion

            #region Configurar Mesa

            // The persons and chairs fields use the validating click handler. Besides making the
            // field the keyboard target, it fills blanks with "0" and copies persons into chairs.
            this.pmTxtConfMesaPersonas.Click += new EventHandler(this.SetSelectedTextWithValidation_Click);
            this.pmTxtConfMesaSillas.Click += new EventHandler(this.SetSelectedTextWithValidation_Click);

            this.pmTxtConfMesaPersonas.Leave += new EventHandler(SetSelectedTextEmpty_Click);
            this.pmTxtConfMesaSillas.Leave += new EventHandler(SetSelectedTextEmpty_Click);

            pBtnBtnConfigMRegresar.Resources = resources;
            pBtnConfigMesaAceptar.Resources = resources;

            #endregion

            #region Panel Comandar Mesa

            this.pmTxtComandaNueva.Click += new EventHandler(this.SetSelectedText_Click);
            this.pmTxtComandaNueva.Leave += new EventHandler(SetSelectedTextEmpty_Click);
            
            pBtnComandaRegresar.Resources = resources;
            pBtnComandaAceptar.Resources = resources;
            pBtnComandaConfigura.Resources = resources;
            pBtnComandaJunta.Resources = resources;

            pBtnComandaWayUp.Resources = resources;
            pBtnComandaUp.Resources = resources;
            pBtnComandaDown.Resources = resources;
            pBtnComandaWayDown.Resources = resources;


            // Scroll buttons for the command list on the command panel.
            pBtnComandaWayUp.Click += new EventHandler(this.pBtnComandaWayUp_Click);
            pBtnComandaUp.Click += new EventHandler(this.pBtnComandaUp_Click);
            pBtnComandaWayDown.Click += new EventHandler(this.pBtnComandaWayDown_Click);
            pBtnComandaDown.Click += new EventHandler(this.pBtnComandaDown_Click);
            
            #endregion

            #region Panel Seleccionar Productos

            this.pBtnSelectProd1.Resources = resources;
            this.pBtnSelectProd2.Resources = resources;
            this.pBtnSelectProd3.Resources = resources;
            this.pBtnSelectProd4.Resources = resources;
            this.pBtnSelectProd5.Resources = resources;
            this.pBtnSelectProd6.Resources = resources;
            this.pBtnSelectProd7.Resources = resources;
            this.pBtnSelectProd8.Resources = resources;
            this.pBtnSelectProd9.Resources = resources;
            this.pBtnSelectProd10.Resources = resources;
            this.pBtnSelectProd11.Resources = resources;
            this.pBtnSelectProd12.Resources = resources;
            this.pBtnSelectProd13.Resources = resources;
            this.pBtnSelectProd14.Resources = resources;
            this.pBtnSelectProd15.Resources = resources;
            this.pBtnSelectProd16.Resources = resources;
            this.pBtnSelectProd17.Resources = resources;
            this.pBtnSelectProd18.Resources = resources;
            this.pBtnSelectProd19.Resources = resources;
            this.pBtnSelectProd20.Resources = resources;
            this.pBtnBuscarProd1.Resources = resources;
            this.pBtnBuscarProd2.Resources = resources;
            this.pBtnBuscarProd3.Resources = resources;
            this.pBtnBuscarProd4.Resources = resources;
            this.pBtnBuscarWayUp.Resources = resources;
            this.pBtnBuscarUp.Resources = resources;
            this.pBtnBuscarDown.Resources = resources;
            this.pBtnBuscarWayDown.Resources = resources;
            this.pBtnSProdWayUp.Resources = resources;
            this.pBtnSProdUp.Resources = resources;
            this.pBtnSProdDown.Resources = resources;
            this.pBtnSProdWayDown.Resources = resources;

            this.pBtnCodigoAceptar.Resources = resources;

            this.pBtnSProdComWayUp.Resources = resources;
            this.pBtnSProdComUp.Resources = resources;
            this.pBtnSProdComDown.Resources = resources;
            this.pBtnSProdComWayDown.Resources = resources;

            this.pBtnSProdConfigComanda.Resources = resources;
            this.pBtnSProdElimSeleccion.Resources = resources;
            this.pBtnSProdComensal.Resources = resources;

            #endregion

            #region PanelBuscar Event Handlers

            // Subscribes to the inner MaskedTextBox rather than the picture wrapper. Every
            // keystroke, and every programmatic change, reruns the product search.
            this.pmTxtBuscarTexto.MaskedTextBox.TextChanged += new EventHandler(this.pmTxTBuscarProd_TextChanged);
            this.pmTxtBuscarTexto.Click += new EventHandler(this.SetSelectedText_Click);
            this.pmTxtBuscarTexto.Leave += new EventHandler(SetSelectedTextEmpty_Click);

            #endregion

            #region PanelCodigo Event Handlers

            this.pmTxtCodigoCode.Click += new EventHandler(this.SetSelectedText_Click);

            this.pmTxtCodigoCode.Leave += new EventHandler(SetSelectedTextEmpty_Click);

            this.pmTxtCodigoCant.Click += new EventHandler(this.SetSelectedText_Click);

            this.pmTxtCodigoCant.Leave += new EventHandler(SetSelectedTextEmpty_Click);

            #endregion

            #region PanelSelectProd1 Event Handlers

            // The twenty grid buttons and four search-result buttons share one handler. It takes
            // the product from the DataRow held by the pressed button.
            this.pBtnSelectProd1.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd2.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd3.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd4.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd5.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd6.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd7.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd8.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd9.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd10.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd11.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd12.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd13.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd14.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd15.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd16.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd17.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd18.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd19.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnSelectProd20.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnBuscarProd1.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnBuscarProd2.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnBuscarProd3.Click += new EventHandler(this.ProductSeleccion_Click);
            this.pBtnBuscarProd4.Click += new EventHandler(this.ProductSeleccion_Click);


            // Scroll buttons for the command lines shown on the product selection panel.
            this.pBtnSProdComWayUp.Click += new EventHandler(this.pBtnSProdComWayUp_Click);
            this.pBtnSProdComUp.Click += new EventHandler(this.pBtnSProdComUp_Click);
            this.pBtnSProdComWayDown.Click += new EventHandler(this.pBtnSProdComWayDown_Click);
            this.pBtnSProdComDown.Click += new EventHandler(this.pBtnSProdComDown_Click);

            

            #endregion
            
        }//fin initEventHandlers 

        /// <summary>
        /// Returning true marks Alt+F4 as handled, so the keyboard shortcut cannot close the
        /// window. Closing goes through butCloseUp_Click and its supervisor check instead. All
        /// other keys go to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F4 | Keys.Alt)) return true; //aqui evitamos el alt+f4
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Event Handlers

        #region SelectedTextControl
        /// <summary>
        /// Method to indicate that a control (textbox) was selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SetSelectedText_Click(object sender, EventArgs e)
        {
            // Makes the clicked field the target of on-screen keyboard input. A sender that is not
            // a PictureMaskedTextBox throws InvalidCastException.
            PictureMaskedTextBox ctrl = ((PictureMaskedTextBox) sender);
            AssignTextField(ctrl);
        }

        public void SetSelectedTextWithValidation_Click(object sender, EventArgs e)
        {
            // The field becomes the keyboard target before the checks below, so this happens even
            // if they throw.
            AssignTextField((PictureMaskedTextBox) sender);

            try
            {
                // Only a blank or whitespace value counts as empty and is set to "0".
                if (pmTxtConfMesaPersonas.Text.Trim() == "")
                    pmTxtConfMesaPersonas.Text = "0";

                if (pmTxtConfMesaSillas.Text.Trim() == "")
                    pmTxtConfMesaSillas.Text = "0";

                // Chairs are overwritten with persons whichever field was clicked. Example:
                // persons "4" and chairs "" first gives chairs "0", then chairs "4".
                pmTxtConfMesaSillas.Text = pmTxtConfMesaPersonas.Text;
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
        }

        public void SetSelectedTextEmpty_Click(object sender, EventArgs e)
        {
            try
            {
                PictureMaskedTextBox ctrl = ((PictureMaskedTextBox)sender);
                // Runs when a field loses focus. If that field is the keyboard's current target
                // (compared by Name), the keyboard is pointed at a new unattached
                // PictureMaskedTextBox, so later keystrokes no longer edit the field that was
                // left. If another field is the target, nothing changes. Any exception is
                // swallowed.
                if (ctrl.Name == posKeyboard.AsignPicMskTextBox.Name)
                {
                    PictureMaskedTextBox newCtrl = new PictureMaskedTextBox();
                    AssignTextField(newCtrl);
                }
            }
            catch { }
        }

        /// <summary>
        /// Method to select table
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void TableButtonSelection_Click(object sender, EventArgs e)
        {
            // The button itself is passed on, so SelectTable can tell which of the twelve tables
            // was pressed.
            PictureButton ctrl = (PictureButton) sender;
            SelectTable(ctrl);     
        }

        public void ProductSeleccion_Click(object sender, EventArgs e)
        {
            // The product comes from the button's Row and is added with quantity 1. A false result
            // only shows a message, and the ticket is left as AddProductToTicket left it.
            DataRow productRow = ((PictureButton)sender).Row;
            
            if (!AddProductToTicket(productRow, 1))
            {
                posMessageBox.Show("No se pudo agregar el producto seleccionado al ticket.");
            }
        }
        #endregion // fin seccion de control de texto
        #region PanelBuscar Event Handlers para PicMskTextBox

        private void pmTxTBuscarProd_TextChanged(object sender, EventArgs e)
        {

            // The sender is the inner MaskedTextBox subscribed during initialization, not the
            // picture wrapper. Clearing the search text on a tab switch runs a search with an
            // empty string.
            SearchProducts(((Pritelor.Next.Windows.Forms.MaskedTextBox)sender).Text.ToString());
        }

        #endregion
        #region PictureListView Event Handlers

        private void lvTicket_ItemClick(object sender)
        {
            // A negative SelectedIndex means nothing is selected. posSelectedBasketLine then keeps
            // its previous line, while posBasketIndex holds the negative value. The index is used
            // directly on posBasket, so list rows and basket lines must be in the same order.
            posBasketIndex = ((POSListView)sender).SelectedIndex; //recodar que se esta usando el ListView generico
            if (posBasketIndex >= 0)
                posSelectedBasketLine = (BasketLine)posBasket[posBasketIndex];
        }

        /// <summary>
        /// Clicking a command line does nothing.
        /// </summary>
        private void lvComanda_ItemClick(object sender)
        {
        }
        #endregion

        #region InitialForm
        /// <summary>
        /// Abrir panel para registro de entrada de camarero 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnBtnMesIniRegEntrada_Click(object sender, EventArgs e)
        {
            // Opens the entry-registration panel with the waiter field as keyboard target and
            // focus, and sets the keyboard position for that panel.
            HideHeaderInfo();
            this.panelFrmRegEntrada.BringToFront();
            AssignTextField(pmTxtRegMMesero);
            this.pmTxtRegMMesero.MaskedTextBox.Focus();
            SetKeyboardPosition(true);
        }
        /// <summary>
        /// Aceptar panel inicial -> Comenzar la conexión
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnBtnMesIniAceptar_Click(object sender, EventArgs e)
        {
            // The waiter code is trimmed in the field itself before validation. If validation
            // fails, the panel stays as it is.
            pmTxtMesIniCampoMesero.Text = pmTxtMesIniCampoMesero.Text.Trim();
            if (ValidateWaiter(pmTxtMesIniCampoMesero))
            {
                ShowFormAsigTable(false);
            }//fin if Waiter is valid
        }

        /// <summary>
        /// Abre panel de registro de salida de meseros
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnBtnMesIniRegSalida_Click(object sender, EventArgs e)
        {
            // Same steps as entry registration, applied to the exit-registration panel and its
            // waiter field.
            HideHeaderInfo();
            this.panelFrmRegSalida.BringToFront();
            AssignTextField(pmTxtRegMSMesero);
            this.pmTxtRegMSMesero.MaskedTextBox.Focus();
            SetKeyboardPosition(true);
        }

        #endregion

        #region FormRegistroEntrada
        /// <summary>
        /// Botón Regresar --> Abre el panel inicial
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnBtnRegMRegresar_Click(object sender, EventArgs e)
        {
            ShowFormInitialWaiter();
        }
        /// <summary>
        /// Botón Aceptar Registrar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnBtnRegMAceptar_Click(object sender, EventArgs e)
        {
            // true records an entry. The exit handler passes false with the exit panel's fields to
            // the same method.
            InsertEntryRegWaiter(true, pmTxtRegMMesero, pmTxtRegMPass);
        }
        #endregion
        #region FormRegistroSalida

        private void pBtnBtnRegMSRegresar_Click(object sender, EventArgs e)
        {
            ShowFormInitialWaiter();
        }

        private void pBtnBtnRegMSAceptar_Click(object sender, EventArgs e)
        {
            InsertEntryRegWaiter(false, pmTxtRegMSMesero, pmTxtRegMSPass);
        }
        #endregion
        #region FormAsignarMesa

        /// <summary>
        /// Botón Regresar -> regresa a la forma correspondiente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnBtnAsigMRegresar_Click(object sender, EventArgs e)
        {
            // In join-table mode, back returns to the command panel the join started from.
            // Otherwise, in cashier mode, the form is hidden and the ticket list cleared, so the
            // form can be shown again. In other modes, back returns to the initial waiter panel.
            if (flagJoinTable)
            {
                ShowFormComanda();
            }
            else
            {
                if (formCashier)
                {
                    if (this.formCashier)
                    {
                        this.Hide();
                        lvTicket.Clear();
                    }
                    else
                    {
                        this.Dispose();
                    }
                }
                else
                {
                    ShowFormInitialWaiter();
                }
            }
        }

        /// <summary>
        /// Botón Aceptar -> continua al siguiente panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnBtnAsigMAceptar_Click(object sender, EventArgs e)
        {
            // In join-table mode, a typed code is passed to ObtainAllJoinedTables with errors
            // swallowed. The setup panel opens even when no code was entered.
            if (flagJoinTable)
            {
                if (pmTxtAsigMMesaCode.Text.Trim() != "")
                {
                    try
                    {
                        ObtainAllJoinedTables(pmTxtAsigMMesaCode.Text);
                    }
                    catch { }
                }

                ShowFormConfigTable();
            }
            else
            {
                // After a successful validation, objTable.UsrId and objTable.Selected are read.
                // Selected 0 sends the user to table setup first, and any other value goes
                // straight to the command panel.
                if (ValidateSelectedTable(pmTxtAsigMMesaCode.Text))
                {
                    // Loads the employee linked to the table. In cashier mode this name goes on
                    // the kitchen ticket.
                    objEmpAux = new Employee();
                    objEmpAux.DataHelper = this.DataHelper;
                    objEmpAux.LoadEmployeeOtherInfo(objTable.UsrId, this.employeeTypeId, storeID);

                    LoadAccountInfo();

                    if (objTable.Selected == 0)
                        ShowFormConfigTable();
                    else
                        ShowFormComanda();
                }//termina if
                else//termina if else
                {
                    posMessageBox.Show("El código de la mesa no es válido. \n Seleccionar una mesa válida.");
                    pmTxtAsigMMesaCode.Text = "";
                }
            }//fin else_if_flagJoinTable
            // The table code is cleared on every path, so the next visit starts empty.
            pmTxtAsigMMesaCode.Text = "";
        }//fin AsigMesaAceptar

        #endregion
        #region FormConfigurarMesa

        /// <summary>
        /// Botón regresar -> pasa al panel que corresponda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnBtnConfigMRegresar_Click(object sender, EventArgs e)
        {
            // Back from table setup always returns to table assignment in normal mode.
            ShowFormAsigTable(false);
        }

        /// <summary>
        /// Botón aceptar -> Actualiza los datos de la mesa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnConfigMesaAceptar_Click(object sender, EventArgs e)
        {

            // pendentToPay is checked after LoadAccountInfo. When it is true, no table data is
            // saved and the setup panel stays open.
            LoadAccountInfo();
            
            if (!this.pendentToPay)
            {
                if (flagJoinTable)
                {
                    // Join mode updates the whole group of joined tables, while normal mode
                    // updates only the selected table.
                    UpdateConfigJoinTables();
                }
                else
                {
                    UpdateConfigTable();
                }
                LoadCmdTicketInfo();
                FillTableInfo();

                // Join mode ends after the setup is saved, so the table-assignment buttons route
                // normally again.
                flagJoinTable = false;

                ShowFormComanda();
            }

        }
        #endregion
        #region FormComanda
        private void pBtnComandaRegresar_Click(object sender, EventArgs e)
        {
            // Leaving the command panel clears the typed number. Only "INICIAL" goes to the
            // initial waiter panel, and every other SendToWindowCancel value goes to table
            // assignment.
            pmTxtComandaNueva.Text = "";
            if (this.SendToWindowCancel == "INICIAL")
            {
                ShowFormInitialWaiter();
            }
            else
            {
                ShowFormAsigTable(false);
            }
            
        }
        private void pBtnComandaConfigura_Click(object sender, EventArgs e)
        {
            // Both flags are set before the setup panel opens.
            flagTableChangeConfig = true;
            isConfigTableButton = true;
            ShowFormConfigTable();
        }
        private void pBtnComandaAceptar_Click(object sender, EventArgs e)
        {
            // A new RestaurantCommands object is created on each accept, so no earlier command
            // data is reused. The product panel opens only when both validation and loading
            // succeed.
            objCmd = new RestaurantCommands();

            if (ValidateCommandNum())
            {
                if (AssignCommandValues())
                {
                    ShowFormSelectProduct();
                }
                else
                {
                    posMessageBox.Show("Hubo un error al cargar la información de la comanda.");
                    pmTxtComandaNueva.Text = "";
                }
            }

            // The number field is cleared whatever the outcome.
            pmTxtComandaNueva.Text = "";
        }

        private void pBtnComandaJunta_Click(object sender, EventArgs e)
        {
            // Join mode changes the behaviour of the table-assignment accept and back buttons. It
            // stays on until table setup is saved.
            flagJoinTable = true;
            ShowFormAsigTable(true);
        }

        private void pBtnSProdElimSeleccion_Click(object sender, EventArgs e)
        {
            DeleteSelectedProduct();
        }

        private void pBtnCodigoAceptar_Click(object sender, EventArgs e)
        {
            
            // After the code search, focus returns to the code field so the next code can be
            // entered at once.
            SearchProductCode();
            this.pmTxtCodigoCode.MaskedTextBox.Focus();
        }

        private void pBtnSProdComensal_Click(object sender, EventArgs e)
        {
            AddComensal();
        }

        private void pBtnSProdConfigComanda_Click(object sender, EventArgs e)
        {
            ChangeComboInfo();
        }

        private void pBtnSProdCancel_Click(object sender, EventArgs e)
        {
            // The dialog switches to accept/cancel buttons only for this question. OK is restored
            // at the end whether or not the user confirmed, so later messages show a single
            // button.
            posMessageBox.DialogButtons = Pritelor.Suite.Erp.Forms.DialogButtons.ACCEPT_CANCEL;
            if (posMessageBox.ShowDialog("Está seguro de querer cancelar la comanda.?") == DialogResult.Yes)
            {
                
                lvTicket.Clear();
                pmTxtComandaNueva.Text = "";
                // After a confirmed cancel, cashier mode returns to table assignment and home
                // delivery hides the form. Other modes route by SendToWindowCancel: "INICIAL",
                // "COMANDA", or table assignment for any other value.
                if (this.formCashier)
                {
                    ShowFormAsigTable(false);
                }
                else
                {
                    if (this.formHomeDel)
                    {
                        this.Hide();
                        lvTicket.Clear();
                    }
                    else
                    {
                        if (this.SendToWindowCancel == "INICIAL")
                        {
                            ShowFormInitialWaiter();
                        }
                        else
                        {
                            if (this.SendToWindowCancel == "COMANDA")
                                ShowFormComanda();
                            else
                                ShowFormAsigTable(false);
                        }
                    }
                }
            }
            posMessageBox.DialogButtons = Pritelor.Suite.Erp.Forms.DialogButtons.OK;
        }


        private void pBtnSProdProsComanda_Click(object sender, EventArgs e)
        {
            // contPrint is set before UpdateCommandInfo and checked afterwards, so the kitchen
            // ticket prints only if the flag is still true then.
            contPrint = true;
            UpdateCommandInfo();
            
            if (formHomeDel)
            {
                // Home delivery does not print. It hands the basket to the parent form through its
                // "basket" variable and hides this form.
                this.ParentForm.Variables["basket"] = this.basketHomeDel;
                this.Hide();
                lvTicket.Clear();
            }
            else
            {
                /*Intentaremos imprimir la comanda en este punto*/
                try
                {
                    if (contPrint)
                    {
                        // The basket gets the form's DataHelper, session and kitchen font before
                        // printing. In cashier mode the ticket carries the table's employee loaded
                        // on acceptance, and otherwise it carries the logged-in waiter.
                        posBasket.DataHelper = this.DataHelper;
                        posBasket.AppSession = this.AppSession;
                        posBasket.KitchenTicketFont = kitchenTicketFont;
                        if (this.formCashier)
                            posBasket.RemotePrintTicket(false, this.storeID, posName, this.posID, this.objEmpAux.EmployeeName, this.objTable.TableNumber.ToString());
                        else
                            posBasket.RemotePrintTicket(false, this.storeID, posName, this.posID, this.objEmployee.EmployeeName, this.objTable.TableNumber.ToString());
                    }
                }
                catch
                {
                    // A print failure only shows a message. The ticket is still cleared and the
                    // routing below still runs.
                    posMessageBox.Show("Se generó un error al tratar de imprimir el ticket para cocina.");
                }
                lvTicket.Clear();
                if (formCashier)
                {
                    ShowFormAsigTable(false);
                }
                else
                {
                    // After sending, non-cashier routing follows SendToWindow: "INICIAL" goes to
                    // the initial waiter panel, "COMANDA" to the command panel, and any other
                    // value to table assignment.
                    if (this.SendToWindow == "INICIAL")
                    {
                        ShowFormInitialWaiter();
                    }
                    else
                    {
                        if (this.SendToWindow == "COMANDA")
                            ShowFormComanda();
                        else
                            ShowFormAsigTable(false);
                    }
                }
            }
        }

        #endregion
        #region FormSelectProduct

        /// <summary>
        /// Cambia al panel de a captura a través de código numérico.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBtnSProdTabHead3_Click(object sender, EventArgs e)
        {
            // The search handlers are set up each time the search tab is opened, before the panel
            // is shown and focused.
            InitializeProdSearchHandlers();

            this.panelBuscar.BringToFront();
            this.pmTxtBuscarTexto.MaskedTextBox.Focus();
        }


        private void pBtnSProdTabHead1_Click(object sender, EventArgs e)
        {
            // The quantity resets to 1 each time the code tab opens.
            pmTxtCodigoCant.Text = "1";
            this.panelCodigo.BringToFront();
            this.pmTxtCodigoCode.MaskedTextBox.Focus();
            
        }

        private void pBtnSProdTabHead2_Click(object sender, EventArgs e)
        {
            this.panelSelProd.BringToFront();
            // Clearing the search text fires TextChanged, which runs a search with an empty
            // string.
            pmTxtBuscarTexto.MaskedTextBox.Text = ""; 
        }
        #endregion

        private void butCloseUp_Click(object sender, EventArgs e)
        {
            
            
            // In cashier or home-delivery mode, closing only hides the form and clears the ticket.
            if (this.formCashier || this.formHomeDel)
            {
                this.Hide();
                lvTicket.Clear();
            }
            else
            {
                // Uses a local StoreVariables instance, separate from the objStoreV field used by
                // the minimize handler.
                StoreVariables objStoreV = new StoreVariables();
                objStoreV.DataHelper = this.DataHelper;
                bool validateWindowClosed = false;

                try
                {
                    // When SupervisorOnClosing is missing or cannot be converted, it counts as
                    // false.
                    validateWindowClosed = Convert.ToBoolean(objStoreV.GetStoreVariable("SupervisorOnClosing", storeID));
                }
                catch
                {
                    validateWindowClosed = false;
                }

                // When the store setting is on, the login panel is shown instead of closing. When
                // it is off, the form is disposed.
                if (validateWindowClosed)
                {
                    ShowFormLogin();
                }
                else
                {
                    if (this.formCashier)
                    {
                        this.Hide();
                        lvTicket.Clear();
                    }
                    else
                    {
                        this.Dispose();
                    }
                }
            }
        }

        private void butMinUp_Click(object sender, EventArgs e)
        {
            
            // With SupervisorOnMinimizeWindow on, the window minimizes only if the login dialog
            // returns OK. When the setting is off, unreadable or not convertible, it minimizes at
            // once.
            bool validateMinimize = false;

            try
            {
                validateMinimize = Convert.ToBoolean(objStoreV.GetStoreVariable("SupervisorOnMinimizeWindow", storeID));
            }
            catch
            {
                validateMinimize = false;
            }

            if (validateMinimize)
            {
                if (this.posLoginForm.ShowDialog() == DialogResult.OK)
                {
                    this.WindowState = FormWindowState.Minimized;
                }
            }
            else
                this.WindowState = FormWindowState.Minimized;
        }

        #endregion //fin Seccion de Event Handlers
        #endregion
    }//fin clase
}
