/*
 * Handles the buttons, keys, timer and print events of a point-of-sale screen that prices goods by
 * weight. A timer polls a scale and stores the reading in the shared weight field. The barcode
 * lookup multiplies the looked-up unit price by that weight. Held orders are listed, recovered
 * into pos.Basket and pos.Payment, or deleted through holdedOrderOperation, using the
 * currentHoldedID field that the hold buttons and name search set. Receipt copies reprint from the
 * printPayment and printBasket snapshots. Ctrl shortcuts rely on controlPressed, which KeyDown
 * sets and KeyUp clears.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Sockets;
using Pritelor.Api;
using Pritelor.Api.IO.Devices;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class POSWeightForm : POSTemplateForm
    {

        #region Buttons Events Handling





        // Called when payment is accepted
        private void butPanelPayAccept_Click(object sender, EventArgs e)
        {
          

            // Both snapshot lists are emptied before refilling, so a copy never mixes lines from
            // an earlier sale. They are filled before ClearSale so that PrintCopyReceipt can
            // reprint this sale later.
            printPayment.Clear();
            printBasket.Clear();

            foreach (PaymentLine line in pos.Payment)
            {
                printPayment.Add(line);
            }

            foreach (BasketLine line in pos.Basket)
            {
                printBasket.Add(line);
            }

            // The receipt is printed from the live pos lists, and this happens before ClearSale is
            // called on the same sale.
            PrintReceipt(pos.Payment, pos.Basket);
            ClearSale();
        }

        // Called when payment is erased
        private void butPanelPayErase_Click(object sender, EventArgs e)
        {
        }

        // Called when the search button is click
        // to search for products
        private void butProcessOrder_Click(object sender, EventArgs e)
        {
            // The raw text in the barcode box goes to ProcessCommand. The box is then emptied for
            // the next scan. F12 outside Browse mode also reaches this handler.
            ProcessCommand(txtBarCodeReader.Text);
            txtBarCodeReader.Text = "";
        }


        // Called when a payment line is erased
        private void butEraseOne_Click(object sender, EventArgs e)
        {
            // Only the most recent payment line is dropped. The labels and the payment list are
            // refreshed afterwards so they match pos.Payment again.
            pos.Payment.RemoveLast();
            UpdateLabels();
            UpdateListViewPayments();
        }

        // Called when all payment lines are erased
        private void butEraseAll_Click(object sender, EventArgs e)
        {
            pos.RemoveAllPayments();
            UpdateLabels();
            UpdateListViewPayments();

        }

        // Called when  a user wants to see
        // the full basket o order
        private void posListView_DoubleClick(object sender, EventArgs e)
        {
            // Each double click creates a new BasketForm and shows it without blocking, so several
            // can be open at once.
            BasketForm basket = new BasketForm();
            basket.Show();
        }


        // Payments buttons
        void butPayment_Click(object sender, EventArgs e)
        {
            AdjustPaymentDialog(sender);
            if (((PictureButton)sender).Value.ToString() == "5")
            {
            }
            else
            {
            }



        }

        // Called when a product line is touch
        private void butProd_Click(object sender, EventArgs e)
        {
            String r = ((PictureButton)sender).Value.ToString();
            // The box is emptied first. LastIndexOf("*") then returns -1 and the length is 0, so
            // -1 + 1 == 0 holds and the button's Value is appended with no leading asterisk.
            txtBarCodeReader.Text = "";

            if (txtBarCodeReader.Text.ToString().LastIndexOf("*") + 1 == txtBarCodeReader.Text.ToString().Length)
                txtBarCodeReader.Text += ((PictureButton)sender).Value.ToString();
            else
                txtBarCodeReader.Text += "*" + ((PictureButton)sender).Value.ToString();

            // The lookup then runs at once, as if Return had been pressed in the barcode box.
            butAcceptUp_Click(null, null);
        }

        /// <summary>
        /// Finds an active, undeleted product whose code matches the box text case-insensitively in
        /// the current price list. Single quotes are doubled. Because LIKE is used, any % or _
        /// typed in the box acts as a wildcard.
        /// </summary>
        private void butAcceptUp_Click(object sender, EventArgs e)
        {
            
                //Desde aqui se toma el precio del producto
                DataHelper.Query("SELECT code,name, price_amt  FROM products,price_lists WHERE products.activated= '1' AND products.deleted='0' AND UPPER(code) LIKE UPPER('" + txtBarCodeReader.Text.Replace("'", "''") + "') AND price_lists.product_id=products.product_id AND price_lists.price_list_id=" + currentPriceListID + " GROUP BY code,name,price_amt ORDER BY name");
                // Only the first row is read. With several matches, the one whose name sorts first
                // wins.
                if (DataHelper.Next())
                {
                    
                    txtUnitaryPrice.Text = DataHelper.FieldValue("price_amt").ToString();
                    txtDescription.Text = DataHelper.FieldValue("name").ToString();
                    double price = 0;
                    // The price is the unit price times the weight last stored by tmrWeight_Tick.
                    // For example, 12.50 per kg at 0.750 kg gives 9.375. Parsing and formatting
                    // follow the current culture.
                    price = Convert.ToDouble(txtUnitaryPrice.Text) * weight;
                    txtPrice.Text = price.ToString();
                }
                else posMessageBox.Show("No hay un producto con el código indicado");
            
        }

        #endregion

        #region Form Events Handling




        // Called when a key is released
        private void POSWeightForm_KeyUp(object sender, KeyEventArgs e)
        {
            // If the pressed key if control
            // then set the flag to false
            // (it mean that the control key of the
            // above key combination has been released
            controlPressed = false;


        }

        #region Key Down Events of Text Boxes

        // Accept product search by barcode reader
        private void txtBarCodeReader_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the barcode box runs the price lookup, not ProcessCommand.
            if (e.KeyCode == Keys.Return)
            {
                butAcceptUp_Click(null, null);
            }

        }

        // Accept a payment in the panel amount txtbox
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return in the amount box runs the same path as the accept button, which prints
                // the receipt and clears the sale.
                butPanelPayAccept_Click(null, null);
            }
        }

        // Accept the listview search
        private void listViewSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                listViewSearch_DoubleClick(null, null);
            }

        }

        #endregion

        #region New Events Listeners

        private void POSWeightForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape puts focus back on the barcode box and selects its text, so the next scan
            // overwrites it.
            if (e.KeyCode == Keys.Escape)
            {
                txtBarCodeReader.Select();
                txtBarCodeReader.SelectAll();
            }
            if (e.KeyCode == Keys.F5)
            {
                butSaleNew_Click(null, null);
            }
            if (e.KeyCode == Keys.F8)
            {
                butTicketSave_Click(null, null);
            }
            if (e.KeyCode == Keys.F12)
            {
                // F12 does two jobs. In Browse mode it starts payment; in any other mode it
                // processes the barcode text.
                if (POSMode == POSMode.Browse)
                    butTicketPay_Click(null, null);
                else
                    butProcessOrder_Click(null, null);
            }
            if (e.KeyCode == Keys.F9)
            {
                butBackOrder_Click(null, null);
            }
            if (e.KeyCode == Keys.F4)
            {
                butOptionUp3.ForceClick();
            }
            if (e.KeyCode == Keys.F2)
            {
                butBuscarUp_Click(null, null);
            }
            // The non-short-circuit & and | evaluate every operand but give the same result as &&
            // and || here. The flag is set only when the Control key itself comes down.
            if (!controlPressed & (e.KeyCode == Keys.Control | e.KeyCode == Keys.ControlKey))
                controlPressed = true;
            // Ctrl+R reprints and Ctrl+A opens the drawer only while controlPressed is set. KeyUp
            // of any key clears the flag. So after Ctrl+R, releasing R means Ctrl must be pressed
            // again before Ctrl+A works.
            if (e.KeyCode == Keys.R & controlPressed)
                lblPrintCopy_Click(null, null);
            if (e.KeyCode == Keys.A & controlPressed)
                OpenCashDrawer();
        }
        #endregion

        #endregion

        #region Methods
        // Opens the drawer control
        public void OpenCashDrawer()
        {
            // The drawer opens only when the login dialog returns OK. Cancelling does nothing.
            if (posLoginForm.ShowDialog() == DialogResult.OK)
                printer.OpenCashDrawer();

        }
        

        // Method called when the 
        // search button is clicked
        private void butBuscarUp_Click(object sender, EventArgs e)
        {
            // The barcode box is emptied before the collapsed search.
            txtBarCodeReader.Text = "";
            SearchProducts(POSSearchMode.COLLAPSED);
        }

        // Called to set up a new sale
        private void butSaleNew_Click(object sender, EventArgs e)
        {
            NewSale();
        }

        // Called when a ticket is saved
        private void butTicketSave_Click(object sender, EventArgs e)
        {
            // An empty basket only shows a message. The sale is cleared only when HoldSale returns
            // true, so a failed hold leaves the basket on screen.
            if (pos.Basket.Count > 0)
            {
                if (HoldSale())
                {
                    ClearSale();
                    posMessageBox.Show("La venta ha sido guardada en PENDIENTES");
                }
            }
            else
                posMessageBox.Show("No hay nada que guardar");


        }

        // Called when the serach for products button in clicked
        private void butSearch_Click(object sender, EventArgs e)
        {
            SearchProducts(POSSearchMode.COLLAPSED);
        }






        // Called when a list view start basket item is click
        private void posListView_ItemClick(object sender)
        {
            // The option button is clicked first. Then the same index is selected in the basket
            // list, which assumes both lists show the lines in the same order.
            this.butOptionUp2.ForceClick();
            posListViewBasket.SelectedIndex = posListView.SelectedIndex;
            // Select the corresponding 
            // index in BasketListView 

        }

        // Called when the Basket Listview has changed
        private void posListViewBasket_ItemClick(object sender)
        {
            // -1 means nothing is selected.
            if (posListViewBasket.SelectedIndex == -1)
                return;

            int i = posListViewBasket.SelectedIndex;
            // The index is checked against the list view's own Basket but then used on pos.Basket,
            // so the two are expected to hold the same lines in the same order.
            if (i < posListViewBasket.Basket.Count)
            {

                BasketLine p = (BasketLine)pos.Basket[i];
                txtProdQty.Text = p.Quantity.ToString();
            }


        }

        // Called when a user wants 
        // to delete an item line
        private void butDeleteProd_Click(object sender, EventArgs e)
        {
            // Each failed check shows its own message and stops before anything is removed.
            if (posListViewBasket.SelectedIndex == -1)
            {
                posMessageBox.Show("No se puede borrar ningun producto, favor de seleccionar al menos un producto");
                return;
            }
            int i = posListViewBasket.SelectedIndex;
            if (pos.Basket.Count <= 0)
            {
                posMessageBox.Show("No se puede borrar ningun producto, ya que no existe ningun producto cargado");
                return;
            }
            if (i < posListViewBasket.Basket.Count)
            {

                BasketLine p = (BasketLine)pos.Basket[i];
                // Removal goes by the line's ProductCode, not its position. The list and labels
                // are refreshed only when RemoveProduct returns true.
                if (RemoveProduct(p.ProductCode))
                {
                    UpdateListViewProducts();
                    UpdateLabels();
                }

            }
        }

        // Called when an item line has changed the quantity
        private void butUpdateProd_Click(object sender, EventArgs e)
        {
            double newQuantity;
            if (txtProdQty.Text == null)
            {
                posMessageBox.Show("No se puede modificar la cantidad ya que el numero no es valido");
                return;
            }
            else
            {
                // Text that cannot be parsed, such as "abc" or an empty box, throws
                // FormatException. The handler catches it and returns silently, with no message.
                try
                {
                    newQuantity = Convert.ToDouble(txtProdQty.Text);
                }
                catch
                {
                    return;
                }
            }
            if (posListViewBasket.SelectedIndex == -1)
            {
                posMessageBox.Show("No se puede modificar ningun producto, favor de seleccionar al menos un producto");
                return;
            }
            int selectedIndex = posListViewBasket.SelectedIndex;
            // The selection must fall inside both the list view's basket and pos.Basket before
            // SetProduct is tried.
            if (selectedIndex >= posListViewBasket.Basket.Count)
            {
                posMessageBox.Show("No se puede modificar ningun producto, ya que no esta cargado ningun producto");
                return;
            }
            if (pos.Basket.Count <= 0)
            {
                posMessageBox.Show("No se puede modificar ningun producto, ya que no esta cargado ningun producto");
                return;
            }
            if (selectedIndex < pos.Basket.Count)
            {
                BasketLine p = (BasketLine)pos.Basket[selectedIndex];
                // The new quantity replaces the old one for the line's product code. Any path that
                // reaches the end without success shows a generic message.
                if (SetProduct(p.ProductCode, newQuantity))
                {
                    UpdateListViewProducts();
                    UpdateLabels();
                    return;
                }
            }
            posMessageBox.Show("No se puede modificar ningun producto");

        }

        private void pictureButton21_Click(object sender, EventArgs e)
        {
            // This button and label2 both open the cash closing through the same login gate.
            OpenClosing();
        }
        // For call to close a pos caja
        void OpenClosing()
        {
            if (posLoginForm.ShowDialog() == DialogResult.OK)
            {
                // The closing form gets this form as ParentForm and is opened through
                // InitializeDialogForm, and only after a successful login.
                new ClosingStdForm()
                {
                    ParentForm = this

                }.InitializeDialogForm();
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
            OpenClosing();
        }

        // Called when the form is closing
        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing needs a successful login. On refusal, e.Cancel keeps the form open, and
            // base.OnClosing is not called, so Closing subscribers are not raised. On success, the
            // clock is stopped and disposed first.
            if (posLoginForm.ShowDialog() == DialogResult.OK)
            {
                Clock.Stop();
                Clock.Dispose();
                base.OnClosing(e);
            }
            else
            {
                e.Cancel = true;

            }

        }

        #region Old methods

        // Called when the listview of search products
        // has a double click
        private void listViewSearch_DoubleClick(object sender, EventArgs e)
        {
        }

        // Called when a hold button is clicked
        private void butHold_Click(object sender, EventArgs e)
        {
            listViewHolded.Items.Clear();
            // The hold button's Value must parse as an int, otherwise Convert.ToInt32 throws here.
            currentHoldedID = Convert.ToInt32(((PictureButton)sender).Value.ToString());

            FillListViewHolded();
        }

        // Called to search for certain orders for recovery
        private void butSearchTodo_Click(object sender, EventArgs e)
        {
            listViewHolded.Items.Clear();
            // Only the first matching holded_order_id is used. With no match the list stays empty
            // and currentHoldedID keeps its previous value.
            DataHelper.Query("SELECT holded_order_id from holded_orders where upper(name) like '" + txtHoldReader.Text.Replace("'", "''") + "'");
            if (DataHelper.Next())
            {
                currentHoldedID = Convert.ToInt32(DataHelper.FieldValue("holded_order_id").ToString());
                FillListViewHolded();
            }


        }

        // Called to fill the holded orders ListView with all items
        // of the basket/payment
        private void FillListViewHolded()
        {
            Payment payment = new Payment();
            Basket basket = new Basket();

            // A fresh Basket and Payment are filled by GetHoldedOrder, but only the basket's
            // product descriptions are listed.
            holdedOrderOperation.GetHoldedOrder(basket, payment, currentHoldedID.ToString(), null, null);

            foreach (BasketLine line in basket)
            {
                listViewHolded.Items.Add(new ListViewItem(line.ProductDescription));
            }
        }

        // Erases the holded order
        private void butEraseTodo_Click(object sender, EventArgs e)
        {

            // Deleting a held order requires a login. The list is emptied before the order is
            // removed.
            if (posLoginForm.ShowDialog() == DialogResult.OK)
            {
                listViewHolded.Items.Clear();
                CleanHoldedOrder(currentHoldedID);
            }

        }

        // Called when pressing the recovery button
        private void butRecoverTodo_Click(object sender, EventArgs e)
        {
            // A login is asked only when the current basket has items, because recovery replaces
            // the sale in progress. With an empty basket, recovery happens directly.
            if (pos.Basket.Count > 0)
            {
                if (posLoginForm.ShowDialog() == DialogResult.OK)
                {
                    RecoverHoldedOrder();
                }
            }
            else
            {
                RecoverHoldedOrder();
            }
        }

        // Recovers the holded order and sends it
        // to the pos model
        private void RecoverHoldedOrder()
        {
            Payment payment = new Payment();
            Basket basket = new Basket();

            holdedOrderOperation.GetHoldedOrder(basket, payment, currentHoldedID.ToString(), null, null);

            // The recovered basket and payment replace the pos lists wholesale rather than merging
            // into them.
            pos.Basket = basket;
            pos.Payment = payment;

            UpdateLabels();
            UpdateListViewProducts();
            UpdateListViewPayments();

            listViewHolded.Items.Clear();
            // Once loaded, the held order is deleted from storage, so the same order cannot be
            // recovered twice.
            CleanHoldedOrder(currentHoldedID);
            FocusBarCodeReader();
        }

        // Cleans a holded order
        private void CleanHoldedOrder(int holdedOrderID)
        {
            // After deleting, the order list is reloaded. The hold grid is rebound only when the
            // reload produced a DataTable.
            holdedOrderOperation.CleanOrder(holdedOrderID);

            holdedOrderOperation.LoadOrders();

            if (holdedOrderOperation.DataHelper.DataTable != null)
                pbhHoldProduct.DataSource = holdedOrderOperation.DataHelper.DataTable;
        }

        // Called when for selecting one pompage
        private void butOptionUp_Click(object sender, EventArgs e)
        {
            // The sender is identified by its control Name string, so renaming the control changes
            // which branch runs.
            if (((Control)sender).Name == "butOptionUp3")
            {
                txtHoldReader.Select();
                txtHoldReader.SelectAll();
            }

            if (((Control)sender).Name == "butOptionUp1")
            {
            }
        }

        // Called when the hold search text box has a key down event
        private void txtHoldReader_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                butSearchTodo_Click(null, null);
            }
        }

        // Called when the search text box has a key down event
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                butSearch_Click(null, null);
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Every change to the search text reruns the expanded product search.
            SearchProducts(POSSearchMode.EXPANDED);
        }

        // Called when the print copy picturebox is clicked
        private void pictureButton23_Click(object sender, EventArgs e)
        {
            PrintCopyReceipt();
        }

        // Called when the print copy label is clicked
        private void lblPrintCopy_Click(object sender, EventArgs e)
        {
            PrintCopyReceipt();
        }

        // Called to print a copy of a former printed receipt
        private void PrintCopyReceipt()
        {
            // isTicketCopy is set only around this reprint so that PrintReceipt can tell a copy
            // from an original. A copy is printed only when printer.Buffer holds something.
            isTicketCopy = true;   
            if (printer.Buffer.Count > 0)
            {
                PrintReceipt(printPayment, printBasket);
            }
           
            isTicketCopy = false;
        }

        #endregion

        // Called when the weigh clock is ticking
        private void tmrWeight_Tick(object sender, EventArgs e)
        {
            // If GetWeight throws, this default stays in place and is displayed while weight is
            // set to 0.
            string sWeight = "0.0000";
            /************** Added for recording weight  ***************/

            Scale scale = new Scale();
            // A new Scale is connected, read and disconnected on every tick, so the timer interval
            // sets the polling rate.
            scale.Connect();
            try
            {
                sWeight = scale.GetWeight().ToString();
                weight = Convert.ToDouble(sWeight);
                double price = 0;
                // Readings below 0.020, such as 0.015 or any negative value, clear the weight
                // variables. Otherwise the price is recomputed as unit price times weight. If the
                // unit price text cannot be parsed, the error is swallowed and txtPrice keeps its
                // old value.
                if (weight < 0.020)
                    cleanWeightVariables();
                else
                {
                    try
                    {
                        price = 0;
                        price = Convert.ToDouble(txtUnitaryPrice.Text) * weight;
                        txtPrice.Text = price.ToString();
                    }
                    catch { }
                }

                // Negative readings are clamped after the price step, so a reading of -0.005 is
                // displayed as "0 Kg.".
                if (weight < 0) weight = 0;
                sWeight = weight.ToString();
            }
            catch
            {
                weight = 0;
            }
            // Disconnect runs after both a successful read and a caught failure.
            scale.Disconnect();
            scale = null;


            txtWeight.Text = sWeight + " Kg.";

            /************* End Added for recording weight **************/
        }
    

        #region Receipt Printing
        // Called to render the Receipt
        private void print_PrintPage(object sender, PrintPageEventArgs ev)
        {

            /* Code Barr Printing Sample */

            printPayment.Clear();
            // The snapshot lists are rebuilt here from the live pos lists, overwriting whatever
            // butPanelPayAccept_Click stored.
            printBasket.Clear();

            foreach (PaymentLine line in pos.Payment)
            {
                printPayment.Add(line);
            }

            foreach (BasketLine line in pos.Basket)
            {
                printBasket.Add(line);
            }

            // linesPerPage actually holds the y coordinate of the next line. The first line is
            // drawn at y = 105. Later lines go at topMargin + count × barFont height. For example,
            // with topMargin 100 and a height of 20, count 2 gives y = 140 and count 3 gives y =
            // 160.
            float linesPerPage = 105;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            string outstring = null;


            Font normalFont = this.Font;
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            // The asterisk-wrapped strings are drawn in the font of lblBarCode.
            Font barFont = lblBarCode.Font;

            count = 1;
            double itemsCount = 0;

            #region Top Number of Items
            // Quantities are summed rather than lines counted. For example, 2 units plus 0.5 kg
            // gives 2.5.
            foreach (BasketLine line in printBasket)
            {
                itemsCount += line.Quantity;
            }
            count++;

            outstring = "Artículos: " + itemsCount;
            ev.Graphics.DrawString(outstring, normalFont, blackBrush, leftMargin, linesPerPage, new StringFormat());
            linesPerPage = topMargin + (count) * barFont.GetHeight(ev.Graphics);

            outstring = "*" + itemsCount + "*";
            ev.Graphics.DrawString(outstring, barFont, blackBrush, leftMargin, linesPerPage, new StringFormat());
            count++;

            linesPerPage = topMargin + (count) * barFont.GetHeight(ev.Graphics);

            #endregion

            #region Items

            // Each item takes two rows, the same text first in the normal font and then in
            // barFont. count rises before each draw, and the y position is recomputed from it
            // after each draw.
            foreach (BasketLine line in printBasket)
            {
                outstring = "*" + line.Quantity + "*" + line.ProductCode + "*";

                count++;
                ev.Graphics.DrawString(outstring, normalFont, blackBrush,
                                       leftMargin, linesPerPage, new StringFormat());


                linesPerPage = topMargin + (count) * barFont.GetHeight(ev.Graphics);

                count++;
                ev.Graphics.DrawString(outstring, barFont, blackBrush,
                                       leftMargin, linesPerPage, new StringFormat());

                linesPerPage = topMargin + (count) * barFont.GetHeight(ev.Graphics);


            }
            #endregion
        }
        #endregion
        #endregion
    }
}
