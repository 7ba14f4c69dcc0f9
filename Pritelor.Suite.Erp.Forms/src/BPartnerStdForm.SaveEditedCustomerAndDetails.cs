/*
 * Loads, clears and saves the business-partner detail views of this form.
 * SaveEditedBPartnerCustomer gathers the edit-panel controls into parameter tables and writes them
 * in a fixed order through BPartnerOperation and CustomerOperation. ReturnDeliveryDistrictEditInfo
 * then reports the chosen district, the customer id and a saved flag back through
 * ParentForm.Variables. ClearDetail resets the read-only detail panel, removes the role tabs and
 * reloads its combo lists. FillBPartnerDetails fills that panel from the grid's current row and a
 * business_partners query, adding one tab per role that is present. Database work goes through the
 * form's DataHelper and SqlHelper.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;

using Pritelor.Next.Collections;


namespace Pritelor.Suite.Erp.Forms {
    public partial class BPartnerStdForm :TemplateForm {		
        #region StandarForm methods and evetns
        /// <summary>
        /// Saves in order: delivery address, business partner, customer, customer account. The
        /// customer update reuses a trimmed copy of the partner parameters. A failed update throws
        /// the operation's DataHelper.exception. That exception, like any error while reading the
        /// controls, lands in the catch, which shows a warning and returns false. Success shows a
        /// message and returns true.
        /// </summary>
        private bool SaveEditedBPartnerCustomer() {

            // Partner-row parameters, later stripped down and reused for the customer update.
            Hashtable ht;
            // Delivery-address parameters, filled from the non-legal location controls.
            Hashtable ht_addresses;
            // Customer-account parameters (price lists).
            Hashtable hh_Customer;
            try {
                ht = new Hashtable();
                ht_addresses = new Hashtable();
                hh_Customer = new Hashtable();
                #region ---------------BPARTNER-------------------
                // Both tables carry the same partner id, so the address and partner updates target
                // the same partner.
                ht.Add("@bpartner_id@", customer.BPartnerID, "False");

                ht_addresses.Add("@bpartner_id@", customer.BPartnerID, "False");
                ht.Add("@activated@", "1", "True");



                // Falls back to the legal name when the name box is empty. For example, an empty
                // name with legal name "ACME SA" sends @name@ = "ACME SA".
                if (mskTxtEHDName.Text != "")
                    ht.Add("@name@", mskTxtEHDName.Text, "True");
                else
                    ht.Add("@name@", mskTxtEHDLegalName.Text, "True");


                // The same business-code text is sent as both @curp@ and @legal_code@. Only
                // @legal_code@ survives the trimming before the customer update.
                ht.Add("@curp@", mskTxtEHDBussinesCode.Text, "True");
                ht.Add("@legal_code@", mskTxtEHDBussinesCode.Text, "True");
                ht.Add("@updated_by@", AppSession.BpartnerId, "False");

                ht_addresses.Add("@updated_by@", AppSession.BpartnerId, "False");



                // Legal-location combos feed ht; the delivery combos below feed ht_addresses.
                // SelectedValue.ToString() throws when a combo has no selection, and the catch
                // turns that into the failure message.
                ht.Add("@country_id@", cmbEHDLegalCountries.SelectedValue.ToString(), "False");
                ht.Add("@state_id@", cmbEHDLegalStates.SelectedValue.ToString(), "False");
                ht.Add("@city_id@", cmbEHDLegalCities.SelectedValue.ToString(), "False");

                ht_addresses.Add("@country_id@", cmbEHDCountries.SelectedValue.ToString(), "False");
                ht_addresses.Add("@state_id@", cmbEHDStates.SelectedValue.ToString(), "False");
                ht_addresses.Add("@city_id@", cmbEHDCities.SelectedValue.ToString(), "False");


                ht.Add("@legal_name@", mskTxtEHDLegalName.Text, "True");
                ht_addresses.Add("@address1@", mskTxtEHDAddress.Text, "True");
                ht.Add("@address@", mskTxtEHDLegalAddress.Text, "True");

                ht.Add("@neighborhood@", mskTxtEHDLegalNeighborhood.Text, "True");

                // An enabled neighborhood box means a new, typed neighborhood. Otherwise the
                // district combo is used, and index 0 counts as no choice, which sends an empty
                // string.
                if (mskTxtEHDNeighborhood.Enabled) {
                    ht_addresses.Add("@neighborhood@", mskTxtEHDNeighborhood.Text, "True");
                } else {
                    if (cmbEHDDistricts.SelectedIndex > 0) {
                        ht_addresses.Add("@neighborhood@", ((DataRowView)cmbEHDDistricts.SelectedItem).Row["name"].ToString(), "True");
                    } else {
                        ht_addresses.Add("@neighborhood@", "", "True");
                    }

                }



                // A typed neighborhood gets a new id from the sq_district sequence, drawn here
                // before any update runs. The id is stored in ParentForm.Variables as
                // districtSeqID, where it stays after this method returns. A listed district sends
                // the combo's own value instead.
                if (mskTxtEHDNeighborhood.Enabled) {
                    ParentForm.Variables.Add("districtSeqID", Convert.ToInt32(SqlHelper.NextValue("sq_district")));
                    ht_addresses.Add("@neighborhood_id@", ParentForm.Variables["districtSeqID"].ToString(), "False");
                } else {
                    ht_addresses.Add("@neighborhood_id@", cmbEHDDistricts.SelectedValue.ToString(), "False");
                }
                // Each name parameter comes from the "key" column of the selected DataRowView of
                // the matching combo, next to the ids added above.
                ht_addresses.Add("@state@", ((DataRowView)cmbEHDStates.SelectedItem).Row["key"].ToString(), "True");
                ht.Add("@state_name@", ((DataRowView)cmbEHDLegalStates.SelectedItem).Row["key"].ToString(), "True");
                ht.Add("@postal_code@", mskTxtEHDLegalZipCode.Text, "True");
                ht_addresses.Add("@city@", ((DataRowView)cmbEHDCities.SelectedItem).Row["key"].ToString(), "True");
                ht.Add("@city_name@", ((DataRowView)cmbEHDLegalCities.SelectedItem).Row["key"].ToString(), "True");
                ht.Add("@country_name@", ((DataRowView)cmbEHDLegalCountries.SelectedItem).Row["key"].ToString(), "True");
                ht_addresses.Add("@country@", ((DataRowView)cmbEHDCountries.SelectedItem).Row["key"].ToString(), "True");

                //Emails
                if (dtEEmails.Rows.Count > 0) {
                    string strEmails = dtEEmails.Rows[0]["email"].ToString();
                    for (int intI = 1; intI < dtEEmails.Rows.Count; intI++)
                        strEmails = strEmails + "," + dtEEmails.Rows[intI]["email"].ToString();
                    ht.Add("@emails@", strEmails, "True");
                } else {
                    ht.Add("@emails@", "", "True");
                }
                //Faxes
                if (dtEFaxes.Rows.Count > 0) {

                    string strFaxes = dtEFaxes.Rows[0]["fax"].ToString();
                    for (int intI = 1; intI < dtEFaxes.Rows.Count; intI++)
                        strFaxes = strFaxes + "," + dtEFaxes.Rows[intI]["fax"].ToString();

                    ht.Add("@faxes@", strFaxes, "True");
                } else {
                    ht.Add("@faxes@", "", "True");
                }
                //Phones
                if (dtEPhones.Rows.Count > 0) {

                    // Phones, unlike faxes and emails, are written to both the partner and the
                    // address parameters.
                    string strPhones = dtEPhones.Rows[0]["phone"].ToString();
                    for (int intI = 1; intI < dtEPhones.Rows.Count; intI++)
                        strPhones = strPhones + "," + dtEPhones.Rows[intI]["phone"].ToString();

                    ht.Add("@phones@", strPhones, "True");
                    ht_addresses.Add("@phones@", strPhones, "True");
                } else {
                    ht.Add("@phones@", "", "True");
                    ht_addresses.Add("@phones@", "", "True");
                }

                //Birthday
                if (dteEditBirthday.Checked)
                    ht.Add("@birthdate@", dteEditBirthday.Value.ToString("yyyy/MM/dd"), "True");

                #endregion
                // The new operation shares the form's DataHelper, which is why a failure is read
                // from DataHelper.exception. @birthdate@ was added above only when the date picker
                // is checked, as yyyy/MM/dd.
                bpartnerOperation = new BPartnerOperation();
                bpartnerOperation.DataHelper = DataHelper;
                // The address update runs first. Because || short-circuits, a failed address
                // update skips UpdateBPartner and goes straight to the throw.
                if (!bpartnerOperation.UpdateBPartnerAddresses(ht_addresses) || !bpartnerOperation.UpdateBPartner(ht))
                    throw DataHelper.exception;
                //---------------customers-------------------
                ht.Remove("@name@");
                // Strips the partner-only keys. This leaves @bpartner_id@, @legal_code@,
                // @updated_by@ and, when the picker was checked, @birthdate@ for the customer
                // update.
                ht.Remove("@activated@");
                ht.Remove("@curp@");
                ht.Remove("@legal_name@");
                ht.Remove("@address@");
                ht.Remove("@state_name@");
                ht.Remove("@postal_code@");
                ht.Remove("@city_name@");
                ht.Remove("@country_name@");
                ht.Remove("@web_site@");
                ht.Remove("@phones@");
                ht.Remove("@faxes@");
                ht.Remove("@emails@");
                ht.Remove("@neighborhood@");
                ht.Remove("@neighborhood_id@");
                ht.Remove("@country_id@");
                ht.Remove("@state_id@");
                ht.Remove("@city_id@");

                // @activated@ and @name@ are added back for the customer. Here the name is the
                // name box as is, with no legal-name fallback, so an empty box sends "".
                ht.Add("@activated@", "1", "True");
                ht.Add("@name@", mskTxtEHDName.Text, "True");
                // Description is sent only when the comments box has text, so an empty box leaves
                // it out of the update.
                if (mskTxtEHDCustomerComments.Text != "") {
                    ht.Add("@description@", mskTxtEHDCustomerComments.Text, "True");
                }
                // Also bound to the form's DataHelper, so customerOperation.DataHelper.exception
                // reads the same helper's exception.
                customerOperation = new CustomerOperation();
                customerOperation.DataHelper = DataHelper;
                if (!customerOperation.UpdateCustomer(ht))
                    throw customerOperation.DataHelper.exception;

                // Both the counter and the order price list are set from the single price-list
                // combo.
                hh_Customer.Add("@customer_id@", customer.CustomerID.ToString(), "True");
                hh_Customer.Add("@counter_price_list_id@", cmbEHDPriceLists.SelectedValue.ToString(), "True");
                hh_Customer.Add("@order_price_list_id@", cmbEHDPriceLists.SelectedValue.ToString(), "True");
                if (!customerOperation.UpdateCustomerAccount(hh_Customer))
                    throw customerOperation.DataHelper.exception;
                // Reached only after all four updates report success.
                MessageBox.Show("El registro de la persona ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            } catch (Exception ex) {
                // The exception text is discarded; every failure produces the same generic
                // message.
                ex.ToString();
                string strMessage = "El registro de la persona no pudo ser guardado.\n Si el error persiste, por favor contacte al administrador del sistema";
                MessageBox.Show(strMessage, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }
        /// <summary>
        /// Reports the delivery district through ParentForm.Variables. A typed neighborhood is
        /// reported as districtID -1 (an int), plus its name, delivery sector, city and state
        /// values. A listed district reports only its id, as a string, and index 0 adds no
        /// districtID. customerID and saved = true are added in every case.
        /// </summary>
        private void ReturnDeliveryDistrictEditInfo() {
            //district
            if (mskTxtEHDNeighborhood.Enabled) {
                ParentForm.Variables.Add("districtID", -1);
                ParentForm.Variables.Add("districtName", mskTxtEHDNeighborhood.Text);
                ParentForm.Variables.Add("delivSectorID", cmbEHDDeliverySectors.SelectedValue);
                ParentForm.Variables.Add("cityID", cmbEHDCities.SelectedValue);
                ParentForm.Variables.Add("stateID", cmbEHDStates.SelectedValue);
            } else {
                if (cmbEHDDistricts.SelectedIndex != 0)
                    ParentForm.Variables.Add("districtID", cmbEHDDistricts.SelectedValue.ToString());
            }

            ParentForm.Variables.Add("customerID", customer.CustomerID);
            ParentForm.Variables.Add("saved", true);
        }
        /// <summary>
        /// Returns the read-only detail panel to empty. It clears the header fields and role
        /// checkboxes, removes each role tab that is present, resets each role section, and reloads
        /// the lookup combos from the database. Accounting combos load only when enableAccounting
        /// is set. Errors there are swallowed so the rest of the reset still runs.
        /// </summary>
        private void ClearDetail() {

            //general info
            mskTxtDPBPartnerId.Text = "";
            mskTxtDPBPartnerName.Text = "";
            mskTxtDPBPartnerCode.Text = "";
            mskTxtDPBPartnerDescription.Text = "";
            chkDPBPartnerActivated.Checked = false;
            chkDPSupplier.Checked = false;
            chkDPUser.Checked = false;
            chkDPCustomer.Checked = false;
            chkDPEmployee.Checked = false;

            //supplier
            if (tabCtrlDPProfiles.Controls.Contains(tabPageDPTCPSupplier)) {
                // The tab is removed only if present; FillBPartnerDetails adds it back when the
                // partner has that role.
                tabCtrlDPProfiles.Controls.Remove(tabPageDPTCPSupplier);
            }
            chkDPSupplierActivated.Checked = false;
            mskTxtDPSupplierName.Text = "";
            mskTxtDPSupplierCode.Text = "";
            mskTxtDSCreditDays.Text = "";
            mskTxtDPSupplierDescription.Text = "";

            // Display and value members are set here; the company list is bound later.
            lbxDPSCompanies.DisplayMember = "name";
            lbxDPSCompanies.ValueMember = COLUMN_NAME_COMPANY_ID;

            // Supplier types are unfiltered, while payment rule types exclude rows with deleted =
            // '1'.
            SqlHelper.ComboBox(cmbDPSupplierType, "supplier_type", "supplier_type_id", "name"
                            , null, null, "ORDER BY name");

            SqlHelper.ComboBox(cmbDSPaymentType, "payment_rule_type", "payment_rule_type_id", "name"
                            , null, "deleted != '1'", "ORDER BY name");

            if (enableAccounting) {
                try {
                    // Child accounts of suppliersAccountID are converted by
                    // ConvertArrayToComboTable into a table whose "key" and "name" columns match
                    // the ValueMember and DisplayMember set before binding.
                    supplierAccountsArrayList = account.GetChildsOf(suppliersAccountID, 1);
                    cmbDPSupplierAccountingAccount.ValueMember = "key";
                    cmbDPSupplierAccountingAccount.DisplayMember = "name";
                    cmbDPSupplierAccountingAccount.DataSource = account.ConvertArrayToComboTable(supplierAccountsArrayList);
                }
                catch {
                }
                
            }

            //---------------------- USER -------------------------
            if (tabCtrlDPProfiles.Controls.Contains(tabPageDPTCPUser)) {
                tabCtrlDPProfiles.Controls.Remove(tabPageDPTCPUser);
            }
            chkDPUserActivated.Checked = false;
            mskTxtDPUserLogin.Text = "";
            mskTxtDPUserPassword.Text = "";
            // Sources are nulled before members are set, leaving these lists empty until a partner
            // is filled.
            lbxDEJobType.DataSource = null;
            lbxDPUCompanies.DataSource = null;
            lbxDUGroup.DataSource = null;
            lbxDUGroup.DisplayMember = "name";
            lbxDUGroup.ValueMember = "ugroup_id";

            lbxDPUCompanies.DisplayMember = "name";
            lbxDPUCompanies.ValueMember = COLUMN_NAME_COMPANY_ID;

            //---------------------- CUSTOMER -------------------------
            if (tabCtrlDPProfiles.Controls.Contains(tabPageDPTCPCustomer)) {
                tabCtrlDPProfiles.Controls.Remove(tabPageDPTCPCustomer);
            }
            chkDPCustomerActivated.Checked = false;
            mskTxtDPCustomerName.Text = "";
            mskTxtDPCustomerCode.Text = "";
            mskTxtDPCustomerDescription.Text = "";

            lbxDPCCompanies.DisplayMember = "name";
            lbxDPCCompanies.ValueMember = COLUMN_NAME_COMPANY_ID;

            if (enableAccounting) {
                try {
                    customerAccountsArrayList = account.GetChildsOf(customersAccountID, 1);
                    cmbDPCustomerAccountingAccount.ValueMember = "key";
                    cmbDPCustomerAccountingAccount.DisplayMember = "name";
                    cmbDPCustomerAccountingAccount.DataSource = account.ConvertArrayToComboTable(customerAccountsArrayList);
                }
                catch {
                }
            }

            //---------------------- EMPLOYEE -------------------------
            if (tabCtrlDPProfiles.Controls.Contains(tabPageDPTCPEmployee)) {
                tabCtrlDPProfiles.Controls.Remove(tabPageDPTCPEmployee);
            }
            mskTxtDEName.Text = "";
            mskTxtDEDescription.Text = "";
            mskTxtDECode.Text = "";
            chkDPEmployeeActivated.Checked = false;
            // Lists only active, non-deleted schedules. "-1" is the same value FillEmployeeDetails
            // selects for an employee without a schedule.
            SqlHelper.ComboBox(cmbDetWorkingSchedule, "schedule_template", "schedule_template_id", "name", null
                                , "activated = '1' AND deleted <> '1'", "ORDER BY name ASC");
            cmbDetWorkingSchedule.SelectedValue = "-1";

            lbxDEJobType.DisplayMember = "name";
            lbxDEJobType.ValueMember = "employee_type_id";

            lbxDPECompanies.DisplayMember = "name";
            lbxDPECompanies.ValueMember = COLUMN_NAME_COMPANY_ID;

            if (enableAccounting) {
                try {
                    employeeAccountsArrayList = account.GetChildsOf(employeesAccountID, 1);
                    cmbDPEmployeeAccountingAccount.ValueMember = "key";
                    cmbDPEmployeeAccountingAccount.DisplayMember = "name";
                    cmbDPEmployeeAccountingAccount.DataSource = account.ConvertArrayToComboTable(employeeAccountsArrayList);
                }
                catch {
                }
            }


            mskTxtDPBPartnerPhone.Text = "";
            mskTxtDPBPartnerFax.Text = "";
            mskTxtDPBPartnerLegalName.Text = "";
            mskTxtDPBPartnerAddress.Text = "";
            mskTxtDPBPartnerPostalCode.Text = "";
            mskTxtDPBPartnerCity.Text = "";
            mskTxtDPBPartnerState.Text = "";
            mskTxtDPBPartnerCountry.Text = "";
            mskTxtDPBPartnerLegalCode.Text = "";
            mskTxtDPBPartnerMail.Text = "";
            mskTxtDPBPartnerWebSite.Text = "";
            mskTxtDPBPartnerNeighborhood.Text = "";

            // Clears the contact tables and rebinds the list boxes to the emptied tables.
            dtPhones.Rows.Clear();
            dtFaxes.Rows.Clear();
            dtEmails.Rows.Clear();

            lbxEPBPartnerPhones.DataSource = dtPhones;
            lbxEPBPartnerFaxes.DataSource = dtFaxes;
            lbxEPBPartnerMails.DataSource = dtEmails;

            // Sources are nulled before reloading with the default selected ids. The state and
            // city lists are filtered by fixed literal ids, not by DEFAULT_COUNTRY_ID or
            // DEFAULT_STATE_ID.
            cmbDPBPartnerCountry.DataSource = null;
            cmbDPBPartnerState.DataSource = null;
            cmbDPBPartnerCity.DataSource = null;
            SqlHelper.ComboBox(cmbDPBPartnerCountry, "countries", "country_id", "country_name", DEFAULT_COUNTRY_ID, null, "ORDER BY country_name ASC");
            SqlHelper.ComboBox(cmbDPBPartnerState, "states", "state_id", "state_name", DEFAULT_STATE_ID, "country_id=1", "ORDER BY state_name ASC");
            SqlHelper.ComboBox(cmbDPBPartnerCity, "cities", "city_id", "city_name", DEFAULT_CITY_ID, "state_id=18", "ORDER BY city_name ASC");
        }
        /// <summary>
        /// Fills the detail panel for the grid's current row. Header fields and role checkboxes
        /// come from the matching dataTable row, where a role is present when its activated column
        /// is not DBNull. Legal, address and contact fields come from a direct business_partners
        /// query. Each present role then gets its tab and its fill call with the partner id, and
        /// the header tab is selected last.
        /// </summary>
        private void FillBPartnerDetails() {
            string bpartner_id;
            // The grid id is concatenated into the filter, so id 42 gives "bpartner_id = 42".
            DataRow[] rows = dataTable.Select("bpartner_id = " + dataGridResult.GetCurrentRowId("bpartner_id").ToString());
            {
                bpartner_id = rows[0]["bpartner_id"].ToString();
            }


            if (rows.Length > 0) {
                mskTxtDPBPartnerId.Text = bpartner_id;
                mskTxtDPBPartnerName.Text = rows[0]["name"].ToString();
                mskTxtDPBPartnerDescription.Text = rows[0]["description"].ToString();
                mskTxtDPBPartnerCode.Text = rows[0]["code"].ToString();
                chkDPBPartnerActivated.Checked = ConvertStringToBoolean(rows[0]["activated"].ToString());
                chkDPSupplier.Checked = rows[0]["activatedSupplier"] == DBNull.Value ? false : true;
                chkDPUser.Checked = rows[0]["activatedUser"] == DBNull.Value ? false : true;
                chkDPCustomer.Checked = rows[0]["activatedCustomer"] == DBNull.Value ? false : true;
                chkDPEmployee.Checked = rows[0]["activatedEmployee"] == DBNull.Value ? false : true;

                // Queries by the grid id converted to Int64. The fields below are read only when
                // Next() finds a row.
                string strQuery = "SELECT * FROM business_partners WHERE bpartner_id=" + Convert.ToInt64(dataGridResult.GetCurrentRowId("bpartner_id")).ToString();
                DataHelper.Query(strQuery);

                if (DataHelper.Next()) {
                    mskTxtDPBPartnerLegalName.Text = (DataHelper.FieldValue("legal_name")).ToString();
                    mskTxtDPBPartnerAddress.Text = (DataHelper.FieldValue("address")).ToString();
                    mskTxtDPBPartnerPostalCode.Text = (DataHelper.FieldValue("postal_code")).ToString();
                    mskTxtDPBPartnerCity.Text = (DataHelper.FieldValue("city_name")).ToString();
                    mskTxtDPBPartnerState.Text = (DataHelper.FieldValue("state_name")).ToString();
                    mskTxtDPBPartnerCountry.Text = (DataHelper.FieldValue("country_name")).ToString();
                    mskTxtDPBPartnerLegalCode.Text = (DataHelper.FieldValue("legal_code")).ToString();

                    mskTxtDPBPartnerWebSite.Text = (DataHelper.FieldValue("web_site")).ToString();

                    mskTxtDPBPartnerNeighborhood.Text = (DataHelper.FieldValue("neighborhood")).ToString();
                    string country_id = (DataHelper.FieldValue("country_id")).ToString();
                    string state_id = (DataHelper.FieldValue("state_id")).ToString();
                    string city_id = (DataHelper.FieldValue("city_id")).ToString();

                    // Reverses the comma join used when saving. "555-1,555-2" lists both numbers
                    // and shows "555-1" in the text box. An empty value splits to one empty
                    // string, so strings[0] always exists.
                    string[] strings = (DataHelper.FieldValue("phones")).ToString().Split(',');
                    lbxDPBPartnerPhones.DataSource = strings;
                    mskTxtDPBPartnerPhone.Text = strings[0].ToString();

                    strings = (DataHelper.FieldValue("faxes")).ToString().Split(',');
                    lbxDPBPartnerFaxes.DataSource = strings;
                    mskTxtDPBPartnerFax.Text = strings[0].ToString();

                    strings = (DataHelper.FieldValue("emails")).ToString().Split(',');
                    lbxDPBPartnerMails.DataSource = strings;
                    mskTxtDPBPartnerMail.Text = strings[0].ToString();

                    // An empty id selects "-1" with a default filter. Otherwise the states are
                    // filtered by the record's country and the cities by its state; for example,
                    // country_id "5" gives "country_id =5".
                    if (country_id != "")
                        SqlHelper.ComboBox(cmbDPBPartnerCountry, "countries", "country_id", "country_name", country_id, null, "ORDER BY country_name ASC");
                    else
                        SqlHelper.ComboBox(cmbDPBPartnerCountry, "countries", "country_id", "country_name", "-1", null, "ORDER BY country_name ASC");

                    if (state_id != "")
                        SqlHelper.ComboBox(cmbDPBPartnerState, "states", "state_id", "state_name", state_id, "country_id =" + country_id, "ORDER BY state_name ASC");
                    else
                        SqlHelper.ComboBox(cmbDPBPartnerState, "states", "state_id", "state_name", "-1", "country_id =1", "ORDER BY state_name ASC");

                    if (city_id != "")
                        SqlHelper.ComboBox(cmbDPBPartnerCity, "cities", "city_id", "city_name", city_id, "state_id =" + state_id, "ORDER BY city_name ASC");
                    else
                        SqlHelper.ComboBox(cmbDPBPartnerCity, "cities", "city_id", "city_name", "-1", "state_id =18", "ORDER BY city_name ASC");


                }
            }


            // Tabs are added only for present roles. ClearDetail removes them again.
            if (rows[0]["activatedSupplier"] != DBNull.Value) {
                tabCtrlDPProfiles.Controls.Add(tabPageDPTCPSupplier);
                FillSupplierDetails(bpartner_id);
            }
            if (rows[0]["activatedUser"] != DBNull.Value) {
                tabCtrlDPProfiles.Controls.Add(tabPageDPTCPUser);
                FillUserDetails(bpartner_id);
            }
            if (rows[0]["activatedCustomer"] != DBNull.Value) {
                tabCtrlDPProfiles.Controls.Add(tabPageDPTCPCustomer);
                FillCustomerDetails(bpartner_id);
            }
            if (rows[0]["activatedEmployee"] != DBNull.Value) {

                tabCtrlDPProfiles.Controls.Add(tabPageDPTCPEmployee);
                FillEmployeeDetails(bpartner_id);
            }
            tabControlDetail.SelectedTab = tabPageDetailHeader;
        }
        /// <summary>
        /// Fills the employee section for one partner id. Name, code, schedule, description and
        /// activation are read from DataHelper.DataTable right after SelectOneEmployee, before any
        /// later query runs. Then come the employee's companies in multi-enterprise mode, the job
        /// types, and, when accounting is enabled, the employee's account.
        /// </summary>
        private void FillEmployeeDetails(String prmStrBPartnerId) {

            Hashtable hshParams = new Hashtable();
            String employeeId = "";

            hshParams.Add("@bpartner_id@", prmStrBPartnerId, "False");

            if (employeeOperation.SelectOneEmployee(hshParams)) {
                mskTxtDEName.Text = DataHelper.DataTable.Rows[0]["name"].ToString();
                mskTxtDECode.Text = DataHelper.DataTable.Rows[0]["code"].ToString();

                // A DBNull or empty schedule id selects "-1", the same value ClearDetail sets.
                if (DataHelper.DataTable.Rows[0]["schedule_template_id"] != DBNull.Value && DataHelper.DataTable.Rows[0]["schedule_template_id"].ToString() != "") {
                    cmbDetWorkingSchedule.SelectedValue = DataHelper.DataTable.Rows[0]["schedule_template_id"].ToString();
                } else {
                    cmbDetWorkingSchedule.SelectedValue = "-1";
                }

                mskTxtDEDescription.Text = DataHelper.DataTable.Rows[0]["description"].ToString();
                chkDPEmployeeActivated.Checked = ConvertStringToBoolean(DataHelper.DataTable.Rows[0]["activated"].ToString());

                // Kept for the accounting lookup. It stays "" when no employee row is found.
                employeeId = DataHelper.DataTable.Rows[0]["employee_id"].ToString();
            }

            // Any value other than exactly "False" turns company loading on. The employee id here
            // is read again from DataHelper.DataTable, not from employeeId.
            if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False") {
                hshParams.Clear();
                hshParams.Add("@employee_id@", DataHelper.DataTable.Rows[0]["employee_id"].ToString(), "False");
                CompanyOperation coCompanies = new CompanyOperation();
                coCompanies.DataHelper = DataHelper;
                // The SQL template is loaded before the select. The list is bound only when the
                // select succeeds.
                coCompanies.LoadSqlTemplate();
                if (coCompanies.SelectEmployeeCompanies(hshParams))
                    lbxDPECompanies.DataSource = coCompanies.DataHelper.DataTable;
            }

            // The parameters are cleared and the partner id is re-added for the job-type query.
            hshParams.Clear();
            hshParams.Add("@bpartner_id@", prmStrBPartnerId, "False");

            if (employeeOperation.SelectOneEmployeeJobsType(hshParams))
                lbxDEJobType.DataSource = employeeOperation.DataHelper.DataTable;

            if (enableAccounting) {
                try {

                    // With an empty employeeId, Convert.ToInt32 throws FormatException. The empty
                    // catch absorbs it, so the account combo keeps its current selection.
                    if (account.LoadByEmployee(Convert.ToInt32(employeeId))) {
                        cmbDPEmployeeAccountingAccount.SelectedValue = account.Id;
                    }
                }
                catch {
                }
                
            }

        }
        #endregion
    }
}
