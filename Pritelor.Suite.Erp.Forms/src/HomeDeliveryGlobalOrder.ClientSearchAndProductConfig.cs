/*
 * Handles the home-delivery order form's events: the return from the customer search, product code
 * and quantity entry, the paid amount, tab and delivery-type changes, and opening the order
 * search. The handlers share the form's Variables dictionary, which the customer search fills and
 * these handlers read, and the reused parameters collection for the two database inserts. They
 * also share the customer, basket and account objects and the zonePrice and zonePriceBackup pair.
 * Each change that affects the order calls SaveHoldedOrderTotals before SaveHoldedOrder, then
 * refreshes the totals and the order time info.
 */
using System;


using Pritelor.Next.Collections;

using Pritelor.Next.Windows.Forms;

using System.Security.Permissions;
using Pritelor.Suite.Core.General;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class HomeDeliveryGlobalOrder : Pritelor.Suite.Forms.SuiteForm
    {
        /// <summary>
        /// Evento que se ejecuta cuando se realiza busca de un cliente en la forma de CostumerSearchForm.
        /// Si la variable saved regresa true, se registra la colonia nueva si aplica y se cargan los datos del cliente guardado.
        /// </summary>
        private void lblBtnSearchClient_OpenToReturn(object sender, EventArgs e)
        {
            // The customer search form reports through the "saved" variable; if it is not true,
            // nothing is stored and focus simply returns to the phone box.
            if(Convert.ToBoolean(this.Variables["saved"]) == true)
            {
                // A new district is inserted only when the dialog returns districtID -1 with a
                // non-empty districtName. The new row takes its id from districtSeqID, not
                // districtID. The three unbraced ifs nest, so the block belongs to the innermost
                // one.
                if(this.Variables.Contains("districtID"))
                    if(Convert.ToInt32(this.Variables["districtID"]) == -1)
                        if(this.Variables["districtName"].ToString() != "")
                        {
                            int districtID = Convert.ToInt32(this.Variables["districtSeqID"]);
                            // parameters is shared by both inserts, so it is cleared first to keep
                            // earlier values out of this call.
                            parameters.Clear();
                            parameters.Add("@district_id@", districtID, "False");
                            parameters.Add("@name@", this.Variables["districtName"].ToString(), "True");
                            parameters.Add("@updated_by@", AppSession.BpartnerId, "False");
                            parameters.Add("@created_by@", AppSession.BpartnerId, "False");
                            parameters.Add("@city_id@", this.Variables["cityID"].ToString(), "False");
                            parameters.Add("@state_id@", this.Variables["stateID"].ToString(), "False");
                            parameters.Add("@activated@", "1", "True");

                            if(!homeDeliv.InsertDistrict(parameters))
                            {
                                MessageBox.Show("No se pudo insertar la nueva colonia.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                // The district is linked to its delivery sector and this form's
                                // store only after the district insert succeeds. The link gets a
                                // fresh id from the sq_district_sector_store sequence, and it
                                // reuses the same districtID.
                                parameters.Clear();
                                parameters.Add("@district_sector_store_id@", SqlHelper.NextValue("sq_district_sector_store").ToString(), "False");
                                parameters.Add("@district_id@", districtID, "False");
                                parameters.Add("@delivery_sector_id@", this.Variables["delivSectorID"].ToString(), "False");
                                parameters.Add("@store_id@", storeID, "False");
                                parameters.Add("@activated@", "1", "True");
                                parameters.Add("@updated_by@", AppSession.BpartnerId, "False");
                                parameters.Add("@created_by@", AppSession.BpartnerId, "False");

                                if(!homeDeliv.InsertDistrictSectorStore(parameters))
                                {
                                    MessageBox.Show("No se pudo insertar la relacion de Zona de entrega.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }

                // The customer is loaded even if either insert failed; those failures only show a
                // warning.
                customer.CustomerID = Convert.ToInt32(this.Variables["customerID"]);

                // On success the held order is saved and refreshed, and the order controls are
                // unlocked. If the delivery type combo was not already at index 0, setting it to 0
                // raises cmbDeliveryType_SelectedIndexChanged, which saves the order again with
                // the zone price restored. Selecting tab 2 disables the delete, cancel and
                // configure buttons through tabControlDetails_SelectedIndexChanged.
                if(this.LoadCustomerInfo())
                {
                    SaveHoldedOrderTotals();
                    SaveHoldedOrder();
                    RefreshOrderProdInfo();
                    RefreshTotals();
                    LoadOrderTimeInfo();
                    cmbDeliveryType.Enabled = true;
                    cmbDeliveryType.SelectedIndex = 0;
                    tabControlDetails.SelectedIndex = 2;
                    tabControlDetails.Enabled = true;
                    lblBtnEditClient.Enabled = true;
                    btnAceptOrder.Enabled = true;
                    btnAddProduct.Enabled = true;
                    lblBtnOrderComment.Enabled = true;
                    lblBtnOrderDiscount.Enabled = true;
                    lblBtnPOS.Enabled = true;
                    lblBtnProduct.Enabled = true;
                    lblBtnProdDiscount.Enabled = true;

                    this.lblBtnEditClient.Focus();
                }
                else
                {
                    // If the customer cannot be loaded, the user is warned and the form is
                    // disposed.
                    MessageBox.Show("Error al cargar los datos del cliente nuevo.\nFavor intentarlo de nuevo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Dispose(true);
                }
            }
            else this.mskTxtPhoneNum.Focus();
        }

        private void lblBtnConfigProduct_OpenToReturn(object sender, EventArgs e)
        {
        }

        private void mskTxtCodeProd_Leave(object sender, EventArgs e)
        {
            try
            {
                // When SearchProducts returns false, focus moves to the product button. Any
                // exception from the search is reported as a warning instead of being thrown.
                if(!SearchProducts())
                    this.lblBtnProduct.Focus();
            }
            catch(Exception)
            {
                MessageBox.Show("Error durante la búsqueda del producto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void mskTxtQuantity_Leave(object sender, EventArgs e)
        {
            try
            {
                // The total is unit cost × quantity × (1 − prodTotalDiscPerc), and the discount is
                // the remaining share. For example, a cost of 50, a quantity of 3 and a rate of
                // 0.1 give a total of 135 and a discount of 15, both formatted as currency for the
                // current culture.
                this.mskTxtTotalProdPrice.Text = Convert.ToDouble(Convert.ToDouble(this.mskTxtUnitaryCost.Text) * Convert.ToDouble(this.mskTxtQuantity.Text) * (1 - prodTotalDiscPerc)).ToString("c");
                this.mskTxtProdDiscount.Text = Convert.ToDouble(Convert.ToDouble(this.mskTxtUnitaryCost.Text) * Convert.ToDouble(this.mskTxtQuantity.Text) * prodTotalDiscPerc).ToString("c");
            }
            catch(Exception)
            {
                // A quantity that does not parse clears the total, sets the discount to zero and
                // puts the user back in the quantity box with its text selected.
                MessageBox.Show("Favor de ingresar una cantidad válida.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.mskTxtTotalProdPrice.Text = "";
                this.mskTxtProdDiscount.Text = Convert.ToDouble(0.00).ToString("c");
                this.mskTxtQuantity.SelectAll();
                this.mskTxtQuantity.Focus();
            }
        }

        private void mskTxtQuantity_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This is the same calculation as on Leave, run on every keystroke. Failures here
                // are silent so that partial input, such as an empty box, shows no message.
                this.mskTxtTotalProdPrice.Text = Convert.ToDouble(Convert.ToDouble(this.mskTxtUnitaryCost.Text) * Convert.ToDouble(this.mskTxtQuantity.Text) * (1 - prodTotalDiscPerc)).ToString("c");
                this.mskTxtProdDiscount.Text = Convert.ToDouble(Convert.ToDouble(this.mskTxtUnitaryCost.Text) * Convert.ToDouble(this.mskTxtQuantity.Text) * prodTotalDiscPerc).ToString("c");
            }
            catch(Exception)
            {
                this.mskTxtTotalProdPrice.Text = "";
                this.mskTxtProdDiscount.Text = Convert.ToDouble(0.00).ToString("c");
            }
        }

        private void mskTxtQuantity_Enter(object sender, EventArgs e)
        {
            // Selecting all lets the next keystroke replace the old quantity instead of appending
            // to it.
            this.mskTxtQuantity.SelectAll();
        }

        private void mskTxtCommandNum_Enter(object sender, EventArgs e)
        {
            this.mskTxtCommandNum.SelectAll();
        }

        private void mskTxtCommandNum_Leave(object sender, EventArgs e)
        {
        }

        private void txtPayAmount_TextChanged(object sender, EventArgs e)
        {
            // 'Cambio de' is what the customer pays with: the basket's PaidAmount, from which the
            // change is shown, kept with the held order and printed on the ticket. A blank or
            // partial amount counts as 0.
            try
            {
                basket.PaidAmount = Convert.ToDouble(this.txtPayAmount.Text);
            }
            catch(Exception)
            {
                basket.PaidAmount = 0;
            }
            // Totals are refreshed after either outcome, so the change shown always follows the
            // current PaidAmount.
            RefreshTotals();
        }

        private void mskTxtPhoneNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the phone box runs the customer search as if its button had been
            // clicked.
            if(e.KeyChar.Equals(Convert.ToChar(Keys.Return)))
            {
                lblBtnSearchClient.ForceClick();
            }
        }

        private void tabControlDetails_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 allows only deleting a product, tab 1 allows all three product actions and tab
            // 2 allows none. Any other index leaves the buttons as they were.
            if(tabControlDetails.SelectedIndex == 0)
            {
                btnDeleteProduct.Enabled = true;
                lblBtnCancDevProduct.Enabled = false;
                lblBtnConfigProduct.Enabled = false;
            }
            else if(tabControlDetails.SelectedIndex == 1)
            {
                btnDeleteProduct.Enabled = true;
                lblBtnCancDevProduct.Enabled = true;
                lblBtnConfigProduct.Enabled = true;
            }
            else if(tabControlDetails.SelectedIndex == 2)
            {
                btnDeleteProduct.Enabled = false;
                lblBtnCancDevProduct.Enabled = false;
                lblBtnConfigProduct.Enabled = false;
            }
        }

        private void cmbDeliveryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each delivery type sets account.Type and the zone price. Indexes 1 to 3 set the zone
            // price to 0, and index 0 restores zonePriceBackup. Index 2 disables the accept
            // button, and indexes 2 and 3 enable the paid form button. Every branch then saves and
            // refreshes in the same order. The indexes are exclusive, so at most one branch runs,
            // and index -1 runs none.
            if(cmbDeliveryType.SelectedIndex == 3)
            {
                lblBtnPaidForm.Enabled = true;
                btnAceptOrder.Enabled = true;
                account.Type = 6;
                zonePrice = 0;
                SaveHoldedOrderTotals();
                SaveHoldedOrder();
                RefreshTotals();
                LoadOrderTimeInfo();
            }
            if(cmbDeliveryType.SelectedIndex == 2)
            {
                lblBtnPaidForm.Enabled = true;
                btnAceptOrder.Enabled = false;
                account.Type = 5;
                zonePrice = 0;
                SaveHoldedOrderTotals();
                SaveHoldedOrder();
                RefreshTotals();
                LoadOrderTimeInfo();
            }
            if(cmbDeliveryType.SelectedIndex == 1)
            {
                lblBtnPaidForm.Enabled = false;
                btnAceptOrder.Enabled = true;
                account.Type = 4;
                zonePrice = 0;
                SaveHoldedOrderTotals();
                SaveHoldedOrder();
                RefreshTotals();
                LoadOrderTimeInfo();
            }
            if(cmbDeliveryType.SelectedIndex == 0)
            {
                lblBtnPaidForm.Enabled = false;
                btnAceptOrder.Enabled = true;
                account.Type = 3;
                zonePrice = zonePriceBackup;
                SaveHoldedOrderTotals();
                SaveHoldedOrder();
                RefreshTotals();
                LoadOrderTimeInfo();
            }
        }

        private void btnOrders_Click(object sender, EventArgs e)
        {
            // The order search opens with its start-date filter unchecked and the current
            // customer's id as the filter, then runs the search immediately.
            OrderSearchForm frm = new OrderSearchForm();
            frm.DataHelper = this.DataHelper;
            frm.InitializeForm(this);
            frm.dteInitDate.Checked = false;
            frm.mskCustomer.Text = customer.CustomerID.ToString();
            frm.SearchOrders();
        }

        private void pBoxSearchImage_Click(object sender, EventArgs e)
        {
            // "phones" is reset to an empty string so that a value from an earlier search is not
            // taken as a new result.
            if(this.Variables.ContainsKey("phones"))
                this.Variables["phones"] = "";
            else this.Variables.Add("phones", "");

            (new CustomerSearchForm() { ParentForm = this, DataHelper = this.DataHelper }).InitializeDialogForm();

            // A phone number set by the search dialog is copied into the phone box, and the same
            // search as the search button then runs.
            if(this.Variables["phones"].ToString() != "")
            {
                this.mskTxtPhoneNum.Text = this.Variables["phones"].ToString();
                this.lblBtnSearchClient_Click(null, null);
            }
        }
    }
}
