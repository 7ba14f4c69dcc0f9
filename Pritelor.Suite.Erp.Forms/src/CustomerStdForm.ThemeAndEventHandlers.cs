/*
 * Connects the customer form's buttons, combo boxes, text boxes and check boxes to the class's
 * search, add, edit, detail and delete routines, and applies two theme settings before the base
 * theme loads. Country and state combos cascade: each change requeries the child combo filtered by
 * the selected id. On the new-customer tab, changes to the main address copy into the invoice
 * address, some of them only while mode is "new". On the edit tab, delivery address fields and
 * comma-joined phones, faxes and emails are packed into a Hashtable, which is inserted or updated
 * depending on addingDeliveryAddress.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Next;
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Erp.Forms {
    public partial class CustomerStdForm :TemplateForm
    {
        /// <summary>
        /// Each theme key is compared case-sensitively with "True" and "False". Any other value,
        /// such as "true" or a missing key, leaves the control's Enabled state as it was.
        /// </summary>
        protected override void LoadTheme()
        {
            if ((String)(ThemeConfig.GetValue("enableAllowedDays", typeof(String))) == "False") mskTxtEditAllowedDays.Enabled = false;
            if ((String)(ThemeConfig.GetValue("enableAllowedDays", typeof(String))) == "True") mskTxtEditAllowedDays.Enabled = true;
            if ((String)(ThemeConfig.GetValue("enableExtraAmount", typeof(String))) == "False") mskTxtEditExtraAmount.Enabled = false;
            if ((String)(ThemeConfig.GetValue("enableExtraAmount", typeof(String))) == "True") mskTxtEditExtraAmount.Enabled = true;
            
            // The base theme is applied only after both input controls have had their Enabled
            // flags set.
            base.LoadTheme();
        }

        #region Buttons

        /// <summary>
        /// Search and Refresh both call SearchCustomer, so they behave the same.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            SearchCustomer();
        }

        /// <summary>
        /// setNewTabProperties runs whenever enableAddionalData is false, even when
        /// enableNewCustomer is false. In that case only the setup runs and no customer is added.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (!enableAddionalData) setNewTabProperties();
            if(enableNewCustomer){
                AddNewCustomer();
            }
        }

        /// <summary>
        /// This handler chooses between two edit paths: the new-customer tab path when
        /// enableNewCustomer is set, or PrepareToEdit otherwise.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (enableNewCustomer)
            {
                if (!enableAddionalData) setNewTabProperties();
                NewCustomerEdition();
            }
            else
            {
                PrepareToEdit();
            }
        }

        /// <summary>
        /// Only the path taken when enableNewCustomer is false also calls
        /// DisableDataGridsAndCheckBoxes after preparing the detail view. The new-customer path
        /// does not make that call.
        /// </summary>
        private void buttonDetail_Click(object sender, EventArgs e)
        {
            if (enableNewCustomer)
            {
                if (!enableAddionalData) setNewTabProperties();
                NewCustomerDetail();
            }
            else
            {
                PrepareForDetail();
                DisableDataGridsAndCheckBoxes();
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            SearchCustomer();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            ClearSearchFields();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // DeleteCustomer runs only when the user answers Yes. Answering No or closing the
            // dialog leaves the record untouched.
            if (MessageBox.Show("¿Está seguro que desea borrar este registro?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                DeleteCustomer();
            }
        }

        /// <summary>
        /// The click does something only when a grid row is selected (CurrentRowIndex is -1 when
        /// none is) and Variables already holds a "POS" entry. In every other case it returns
        /// silently.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (dataGridResult.CurrentRowIndex != -1)
            {
                if (Variables.Contains("POS"))
                {
                    // The selected row's bpartner_id is stored as a string under "bpartnerId" just
                    // before the form closes, so the caller can read it afterwards.
                    Variables.Add("bpartnerId", dataGridResult.GetCurrentCellValue("bpartner_id").ToString());
                    Close();
                }
            }
        }

        #endregion

        #region Combos

        /// <summary>
        /// States are reloaded for the chosen country id, quoted as a string and ordered by name.
        /// The city combo is then set to "-1", so a city from the old country does not stay
        /// selected.
        /// </summary>
        private void cmbSearchCustomerCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlHelper.ComboBox(cmbSearchCustomerState, "states", "state_id", "state_name", null, "country_id = '" + cmbSearchCustomerCountry.SelectedValue.ToString() + "'", "ORDER BY state_name");
            cmbSearchCustomerCity.SelectedValue = "-1";
        }

        private void cmbSearchCustomerState_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlHelper.ComboBox(cmbSearchCustomerCity, "cities", "city_id", "city_name", null, "state_id = '" + cmbSearchCustomerState.SelectedValue.ToString() + "'", "ORDER BY city_name");
        }

        #endregion

        #region New Tab

        /// <summary>
        /// Nothing is saved unless validation passes. updateBPartnerData always runs before
        /// SaveBPartner.
        /// </summary>
        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            if(ValidateNewBPartnerFields()){
                updateBPartnerData();
                SaveBPartner();
            }
        }

        private void btnCancelNew_Click(object sender, EventArgs e)
        {
            removeNewTab();            
        }

        private void btnNewLoadPicture_Click(object sender, EventArgs e)
        {
            LoadPicture();
        }

        /// <summary>
        /// "-1" is the value these combos use for no selection; it is also passed as the last
        /// argument of each ComboBoxDataRow load here. When no country is chosen, the state and
        /// city combos are disabled but keep their items.
        /// </summary>
        private void cmbNewCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNewCountry.SelectedValue.ToString() != "-1")
            {
                SqlHelper.ComboBoxDataRow(cmbNewState, "select state_id, state_name from states where country_id = " + cmbNewCountry.SelectedValue, "state_id", "state_name", "-1");
                cmbNewState.Enabled = true;
                // Setting SelectedValue raises the invoice country's SelectedIndexChanged when the
                // index changes, so the invoice states are loaded too. This mirroring does not
                // depend on mode.
                cmbNewInvoiceCountry.SelectedValue = cmbNewCountry.SelectedValue;
            }
            else
            {
                cmbNewState.Enabled = false;
                cmbNewCity.Enabled = false;
            }
        }

        /// <summary>
        /// This handler cascades the invoice country into the invoice state list, using the same
        /// "-1" rule as the main country combo.
        /// </summary>
        private void cmbNewInvoiceCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNewInvoiceCountry.SelectedValue.ToString() != "-1")
            {
                SqlHelper.ComboBoxDataRow(cmbNewInvoiceState, "select state_id, state_name from states where country_id = " + cmbNewInvoiceCountry.SelectedValue, "state_id", "state_name", "-1");
                cmbNewInvoiceState.Enabled = true;
            }
            else
            {
                cmbNewInvoiceState.Enabled = false;
                cmbNewInvoiceCity.Enabled = false;
            }
        }

        /// <summary>
        /// The Enabled check stops a selection change on a disabled state combo from enabling and
        /// loading cities.
        /// </summary>
        private void cmbNewState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNewState.SelectedValue.ToString() != "-1" && cmbNewState.Enabled)
            {
                cmbNewCity.Enabled = true;
                SqlHelper.ComboBoxDataRow(cmbNewCity, "select city_id, city_name from cities where state_id = " + cmbNewState.SelectedValue, "city_id", "city_name", "-1");
                // Copying the state works only if the invoice state list already holds that value.
                // That list was loaded when the country was copied into the invoice country combo.
                cmbNewInvoiceState.SelectedValue = cmbNewState.SelectedValue;
            }
            else
            {
                cmbNewCity.Enabled = false;
            }
        }

        /// <summary>
        /// This handler cascades the invoice state into the invoice city list. It enables the city
        /// combo only for a real state on an enabled state combo.
        /// </summary>
        private void cmbNewInvoiceState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNewInvoiceState.SelectedValue.ToString() != "-1" && cmbNewInvoiceState.Enabled)
            {
                cmbNewInvoiceCity.Enabled = true;
                SqlHelper.ComboBoxDataRow(cmbNewInvoiceCity, "select city_id, city_name from cities where state_id = " + cmbNewInvoiceState.SelectedValue, "city_id", "city_name", "-1");
            }
            else
            {
                cmbNewInvoiceCity.Enabled = false;
            }
        }

        /// <summary>
        /// The list holds users tied to active, undeleted employees and partners who are assigned
        /// to a warehouse of the selected store. GROUP BY collapses the duplicate rows a user would
        /// produce with several warehouses in that store.
        /// </summary>
        private void cmbNewStoreID_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SqlHelper.ComboBoxDataRow(cmbNewSalesRep, "SELECT e.name,u.usr_id FROM employees e INNER JOIN business_partners bp ON e.bpartner_id = bp.bpartner_id INNER JOIN users u ON e.bpartner_id = u.bpartner_id INNER JOIN user_warehouses uw ON u.usr_id = uw.usr_id INNER JOIN stores_warehouses sw ON uw.wrhs_id = sw.wrhs_id  WHERE e.deleted <> 1 AND e.activated = 1 AND bp.deleted <> 1 AND bp.activated = 1 AND sw.store_id = " + cmbNewStoreID.SelectedValue + " GROUP BY e.name,u.usr_id", "usr_id", "name", "-1");
            }
            catch (Exception)
            {
                // Any exception from the load is caught and shown as a message box instead of
                // propagating out of the event.
                MessageBox.Show("No se logro cargar los datos de los empleados.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The city is copied into the invoice city only in "new" mode, so editing an existing
        /// partner does not overwrite its invoice city.
        /// </summary>
        private void cmbNewCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mode == "new") cmbNewInvoiceCity.SelectedValue = cmbNewCity.SelectedValue;
        }

        /// <summary>
        /// While mode is "new", every keystroke in the name copies it into the invoice name. In any
        /// other mode the two names stay independent.
        /// </summary>
        private void mskTxtNewName_TextChanged(object sender, EventArgs e)
        {
            if (mode == "new")
            {
                mskTxtNewInvoiceName.Text = mskTxtNewName.Text;
            }
        }

        /// <summary>
        /// Both name boxes are checked when focus leaves them. This handler ignores any result from
        /// validateName.
        /// </summary>
        private void mskTxtNewName_Leave(object sender, EventArgs e)
        {
            validateName(mskTxtNewName.Text);
        }

        private void mskTxtNewInvoiceName_Leave(object sender, EventArgs e)
        {
            validateName(mskTxtNewInvoiceName.Text);
        }

        /// <summary>
        /// The address is mirrored into the invoice address only in "new" mode, like the name.
        /// </summary>
        private void mskTxtNewAddress_TextChanged(object sender, EventArgs e)
        {
            if (mode == "new") mskTxtNewInvoiceAddress.Text = mskTxtNewAddress.Text;
        }

        /// <summary>
        /// The zip code is mirrored into the invoice zip only in "new" mode, like the name.
        /// </summary>
        private void mskTxtNewZipCode_TextChanged(object sender, EventArgs e)
        {
            if (mode == "new") mskTxtNewInvoiceZip.Text = mskTxtNewZipCode.Text;
        }

        /// <summary>
        /// The neighborhood is mirrored into the invoice neighborhood only in "new" mode, like the
        /// name.
        /// </summary>
        private void mskTxtNewNeighborhood_TextChanged(object sender, EventArgs e)
        {
            if (mode == "new") mskTxtNewInvoiceNeighborhood.Text = mskTxtNewNeighborhood.Text;
        }

        #endregion

        #region Tab Edit

        /// <summary>
        /// After a valid save, the form closes only when the parent form's Variables contain
        /// "customer_id". Otherwise the edit tab stays open.
        /// </summary>
        private void btnEditSave_Click(object sender, EventArgs e)
        {
            if (ValidateEditFields())
            {
                EditCustomer();

                if (ParentForm.Variables.Contains("customer_id"))
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Cancel follows the same "customer_id" rule as save. Without that entry, it removes the
        /// edit tab and returns to the master tab instead of closing.
        /// </summary>
        private void btnEditCancel_Click(object sender, EventArgs e)
        {
            if (ParentForm.Variables.Contains("customer_id"))
            {
                this.Close();
            }
            else
            {
                tabControlContent.Controls.Remove(tabPageEdit);
                tabControlContent.SelectedTab = tabPageMaster;
            }
        }

        /// <summary>
        /// The button toggles the panel. A visible panel is hidden, and a hidden one opens only
        /// when a delivery address row is selected.
        /// </summary>
        private void btnEditOpenClosePhonesFaxesEmails_Click(object sender, EventArgs e)
        {
            if (panelEditPhonesFaxesEmails.Visible) panelEditPhonesFaxesEmails.Visible = false;
            else
            {
                if (dataGridEditDeliveryAddresses.CurrentRowIndex != -1)
                {
                    panelEditPhonesFaxesEmails.Visible = true;

                    string bpartnerAddressId = dataGridEditDeliveryAddresses.GetCurrentCellValue("bpartner_address_id").ToString();

                    // The phones, faxes and emails of the selected address are loaded into the
                    // three grids, keyed by its bpartner_address_id.
                    LoadPhonesFaxesEmails("phones", ref DataTableEditDevTelephones, ref dgdEditDevPhones, bpartnerAddressId);
                    LoadPhonesFaxesEmails("faxes", ref DataTableEditDevFaxes, ref dgdEditDevFax, bpartnerAddressId);
                    LoadPhonesFaxesEmails("emails", ref DataTableEditDevEmails, ref dgdEditDevEmails, bpartnerAddressId);

                    // Blocking new rows and setting the grids to read-only makes this panel
                    // view-only.
                    dgdEditDevPhones.AllowNewRow = false;
                    dgdEditDevFax.AllowNewRow = false;
                    dgdEditDevEmails.AllowNewRow = false;

                    dgdEditDevPhones.ReadOnly = true;
                    dgdEditDevFax.ReadOnly = true;
                    dgdEditDevEmails.ReadOnly = true;

                }
            }

        }

        /// <summary>
        /// Setting addingDeliveryAddress makes the next delivery-address save an insert. Unchecking
        /// the copy box fires its CheckedChanged handler if it was checked, which unlocks the
        /// delivery fields.
        /// </summary>
        private void btnEditAddDeliveryAddress_Click(object sender, EventArgs e)
        {
            addingDeliveryAddress = true;
            panelDeliveryAddressLine.Visible = true;
            CleanDeliveryAddressFields();
            chkBoxEditDeliveryAdress.Checked = false;
            chkBoxEditDeliveryAdress.Enabled = true;
        }

        private void btnEditEditDeliveryAddress_Click(object sender, EventArgs e)
        {
            LoadDeliveryAddress();
        }

        private void btnEditDeleteDeliveryAddress_Click(object sender, EventArgs e)
        {
            DeleteDeliveryAddress();
        }

        /// <summary>
        /// Saves the delivery address only after ValidateDeliveryAddressFields passes. The same set
        /// of keys is built for both insert and update, and only the id source differs.
        /// </summary>
        private void btnEditSaveDeliveryAddress_Click(object sender, EventArgs e)
        {
            if (ValidateDeliveryAddressFields())
            {
                Hashtable fields = new Hashtable();

                if (addingDeliveryAddress)
                {
                    // SqlHelper needs the form's DataHelper before NextValue can read the
                    // sequence.
                    SqlHelper.DataHelper = DataHelper;
                    // An insert takes a fresh id from sq_bpartner_addresses and records the
                    // creator. An update reuses bpartnerAddressId and records no creator.
                    fields.Add("@bpartner_address_id@", SqlHelper.NextValue("sq_bpartner_addresses"), "True");
                    fields.Add("@created_by@", AppSession.UserId.ToString(), "True");
                }
                else
                {
                    fields.Add("@bpartner_address_id@", bpartnerAddressId, "True");
                }

                fields.Add("@bpartner_id@", bpartnerId, "True"); 
                fields.Add("@name@", mskTxtEditDeliveryName.Text, "True");
                fields.Add("@address1@", mskTxtEditCustomerDeliveryAdress.Text, "True");
                fields.Add("@neighborhood@", mskTxtEditDeliveryNeighborhood.Text, "True");
                fields.Add("@postal_code@", mskTxtEditCustomerDeliveryPOBox.Text, "True");
                // Both the display text and the selected id of country, state and city are stored.
                fields.Add("@country@", cmbEditCustomerDeliveryCountry.Text, "True");
                fields.Add("@state@", cmbEditCustomerDeliveryState.Text, "True");
                fields.Add("@city@", cmbEditCustomerDeliveryCity.Text, "True");
                fields.Add("@country_id@", cmbEditCustomerDeliveryCountry.SelectedValue.ToString(), "True");
                fields.Add("@state_id@", cmbEditCustomerDeliveryState.SelectedValue.ToString(), "True");
                fields.Add("@city_id@", cmbEditCustomerDeliveryCity.SelectedValue.ToString(), "True");
                fields.Add("@updated_by@", AppSession.UserId.ToString(), "True"); 
                fields.Add("@type@", "1", "True");

                // Non-empty values from rows that are not deleted are joined with commas. For
                // example, rows "555", "", deleted "777" and "888" give "555,888". Deleted rows
                // must be skipped because reading a field of a deleted DataRow throws.
                Boolean first = true;
                String phones = "";
                foreach (DataRow row in DataTableEditDeliveryTelephones.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (row["phones"].ToString() != "")
                        {
                            if (first)
                            {
                                phones = row["phones"].ToString();
                                first = false;
                            }
                            else phones += "," + row["phones"].ToString();
                        }
                    }
                }

                // Faxes are joined by the same rule as phones.
                first = true;
                String faxes = "";
                foreach (DataRow row in DataTableEditDeliveryFaxes.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (row["faxes"].ToString() != "")
                        {
                            if (first)
                            {
                                faxes = row["faxes"].ToString();
                                first = false;
                            }
                            else faxes += "," + row["faxes"].ToString();
                        }
                    }
                }

                // Emails are joined by the same rule as phones.
                first = true;
                String emails = "";
                foreach (DataRow row in DataTableEditDeliveryEmails.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (row["emails"].ToString() != "")
                        {
                            if (first)
                            {
                                emails = row["emails"].ToString();
                                first = false;
                            }
                            else emails += "," + row["emails"].ToString();
                        }
                    }
                }

                fields.Add("@phones@", phones, "True");
                fields.Add("@faxes@", faxes, "True");
                fields.Add("@emails@", emails, "True");

                // customer is given the form's DataHelper before the insert or update runs.
                customer.DataHelper = DataHelper;
                if (addingDeliveryAddress)
                {
                    customer.AddDeliveryAddresses(fields);
                }
                else
                {
                    customer.UpdateDeliveryAddresses(fields);
                }

                // The address grid is reloaded for the same partner so it shows the saved change,
                // then the entry panel is hidden.
                SearchDeliveyAddresses(bpartnerId);
                panelDeliveryAddressLine.Visible = false;
            }
        }

        /// <summary>
        /// Cancelling only hides the entry panel. The field contents and addingDeliveryAddress stay
        /// as they were.
        /// </summary>
        private void btnEditCancelDeliveryAddress_Click(object sender, EventArgs e)
        {
            panelDeliveryAddressLine.Visible = false;
        }

        /// <summary>
        /// This handler cascades the fiscal country into the fiscal state list and resets the
        /// fiscal city, the same way the search combos do.
        /// </summary>
        private void cmbEditCustomerFiscalCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlHelper.ComboBox(cmbEditCustomerFiscalState, "states", "state_id", "state_name", null, "country_id = '" + cmbEditCustomerFiscalCountry.SelectedValue.ToString() + "'", "ORDER BY state_name");
            cmbEditCustomerFiscalCity.SelectedValue = "-1";
        }

        private void cmbEditCustomerFiscalState_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlHelper.ComboBox(cmbEditCustomerFiscalCity, "cities", "city_id", "city_name", null, "state_id = '" + cmbEditCustomerFiscalState.SelectedValue.ToString() + "'", "ORDER BY city_name");
        }

        /// <summary>
        /// This handler cascades the delivery country into the delivery state list and resets the
        /// delivery city to "-1".
        /// </summary>
        private void cmbEditCustomerDeliveryCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlHelper.ComboBox(cmbEditCustomerDeliveryState, "states", "state_id", "state_name", null, "country_id = '" + cmbEditCustomerDeliveryCountry.SelectedValue.ToString() + "'", "ORDER BY state_name");
            cmbEditCustomerDeliveryCity.SelectedValue = "-1";
        }

        private void cmbEditCustomerDeliveryState_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlHelper.ComboBox(cmbEditCustomerDeliveryCity, "cities", "city_id", "city_name", null, "state_id = '" + cmbEditCustomerDeliveryState.SelectedValue.ToString() + "'", "ORDER BY city_name");
        }

        /// <summary>
        /// This handler cascades the invoice country into the invoice state list and resets the
        /// invoice city to "-1".
        /// </summary>
        private void cmbEditCustomerInvoiceCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlHelper.ComboBox(cmbEditCustomerInvoiceState, "states", "state_id", "state_name", null, "country_id = '" + cmbEditCustomerInvoiceCountry.SelectedValue.ToString() + "'", "ORDER BY state_name");
            cmbEditCustomerInvoiceCity.SelectedValue = "-1";
        }

        private void cmbEditCustomerInvoiceState_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlHelper.ComboBox(cmbEditCustomerInvoiceCity, "cities", "city_id", "city_name", null, "state_id = '" + cmbEditCustomerInvoiceState.SelectedValue.ToString() + "'", "ORDER BY city_name");
        }
        
        /// <summary>
        /// Checking the box copies the fiscal address into the delivery fields and locks them.
        /// Unchecking only unlocks the fields and keeps the copied values.
        /// </summary>
        private void chkBoxEditDeliveryAdress_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBoxEditDeliveryAdress.Checked == true)
            {
                mskTxtEditDeliveryName.Text = mskTxtEditFiscalName.Text;
                mskTxtEditCustomerDeliveryAdress.Text = mskTxtEditCustomerFiscalAdress.Text;
                mskTxtEditDeliveryNeighborhood.Text = mskTxtEditNeighborhood.Text;
                mskTxtEditCustomerDeliveryPOBox.Text = mskTxtEditCustomerFiscalPOBox.Text;
                    
                // The copy order country, state, city matters. Each SelectedValue change fires the
                // cascade that loads the next combo's items before that combo's value is set.
                cmbEditCustomerDeliveryCountry.SelectedValue = cmbEditCustomerFiscalCountry.SelectedValue.ToString();
                cmbEditCustomerDeliveryState.SelectedValue = cmbEditCustomerFiscalState.SelectedValue.ToString();
                cmbEditCustomerDeliveryCity.SelectedValue = cmbEditCustomerFiscalCity.SelectedValue.ToString();

                mskTxtEditDeliveryName.ReadOnly = true;
                mskTxtEditCustomerDeliveryAdress.ReadOnly = true;
                mskTxtEditDeliveryNeighborhood.ReadOnly = true;
                mskTxtEditCustomerDeliveryPOBox.ReadOnly = true;

                cmbEditCustomerDeliveryCountry.Enabled = false;
                cmbEditCustomerDeliveryState.Enabled = false;
                cmbEditCustomerDeliveryCity.Enabled = false;

                // The partner's fiscal phones, faxes and emails are reloaded from
                // business_partners into the fiscal grids, not into the delivery grids.
                LoadPhonesFaxesEmails("phones", "business_partners", ref DataTableEditFiscalTelephones, ref dgdEditFiscalTelephones);
                LoadPhonesFaxesEmails("faxes", "business_partners", ref DataTableEditFiscalFaxes, ref dgdEditFiscalFaxes);
                LoadPhonesFaxesEmails("emails", "business_partners", ref DataTableEditFiscalEmails, ref dgdEditFiscalEMail);
            }
            else
            {
                mskTxtEditDeliveryName.ReadOnly = false;
                mskTxtEditCustomerDeliveryAdress.ReadOnly = false;
                mskTxtEditDeliveryNeighborhood.ReadOnly = false;
                mskTxtEditCustomerDeliveryPOBox.ReadOnly = false;

                cmbEditCustomerDeliveryCountry.Enabled = true;
                cmbEditCustomerDeliveryState.Enabled = true;
                cmbEditCustomerDeliveryCity.Enabled = true;
            }
        }

        /// <summary>
        /// This handler applies the delivery copy rule to the invoice address. It also records the
        /// choice in addressInvoiceChecked, which stays true only while the box is checked.
        /// </summary>
        private void chkBoxEditInvoiceAdress_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBoxEditInvoiceAdress.Checked == true)
            {
                addressInvoiceChecked = true;
                mskTxtEditInvoiceName.Text = mskTxtEditFiscalName.Text;
                mskTxtEditCustomerInvoiceAdress.Text = mskTxtEditCustomerFiscalAdress.Text;
                mskTxtEditInvoiceNeigborhood.Text = mskTxtEditNeighborhood.Text;
                mskTxtEditCustomerInvoicePOBox.Text = mskTxtEditCustomerFiscalPOBox.Text;

                cmbEditCustomerInvoiceCountry.SelectedValue = cmbEditCustomerFiscalCountry.SelectedValue.ToString();
                cmbEditCustomerInvoiceState.SelectedValue = cmbEditCustomerFiscalState.SelectedValue.ToString();
                cmbEditCustomerInvoiceCity.SelectedValue = cmbEditCustomerFiscalCity.SelectedValue.ToString();

                mskTxtEditInvoiceName.ReadOnly = true;
                mskTxtEditCustomerInvoiceAdress.ReadOnly = true;
                mskTxtEditInvoiceNeigborhood.ReadOnly = true;
                mskTxtEditCustomerInvoicePOBox.ReadOnly = true;

                cmbEditCustomerInvoiceCountry.Enabled = false;
                cmbEditCustomerInvoiceState.Enabled = false;
                cmbEditCustomerInvoiceCity.Enabled = false;

                LoadPhonesFaxesEmails("phones", "business_partners", ref DataTableEditFiscalTelephones, ref dgdEditFiscalTelephones);
                LoadPhonesFaxesEmails("faxes", "business_partners", ref DataTableEditFiscalFaxes, ref dgdEditFiscalFaxes);
                LoadPhonesFaxesEmails("emails", "business_partners", ref DataTableEditFiscalEmails, ref dgdEditFiscalEMail);
            }
            else
            {
                addressInvoiceChecked = false;
                mskTxtEditInvoiceName.ReadOnly = false;
                mskTxtEditCustomerInvoiceAdress.ReadOnly = false;
                mskTxtEditInvoiceNeigborhood.ReadOnly = false;
                mskTxtEditCustomerInvoicePOBox.ReadOnly = false;

                cmbEditCustomerInvoiceCountry.Enabled = true;
                cmbEditCustomerInvoiceState.Enabled = true;
                cmbEditCustomerInvoiceCity.Enabled = true;
            }
        }
        #endregion

        #region Tab Details

        /// <summary>
        /// Accept and Cancel on the detail tab do the same thing: both remove the detail tab and
        /// show the master tab. Nothing is saved.
        /// </summary>
        private void btnDetAcept_Click(object sender, EventArgs e)
        {
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.SelectedTab = tabPageMaster;
        }

        private void btnDetCancel_Click(object sender, EventArgs e)
        {
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.SelectedTab = tabPageMaster;
        }

        #endregion    
    }
}
