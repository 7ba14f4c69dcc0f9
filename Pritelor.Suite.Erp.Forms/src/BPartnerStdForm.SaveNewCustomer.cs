/*
 * Saves a new home-delivery customer from the form's fields, hands the result back to the parent
 * form, and resets the edit screens. SaveNewBpartnerCustomer builds three parameter tables, one
 * each for the business partner, its address and the customer account, and passes them in order to
 * BPartnerOperation and CustomerOperation; any failure ends in one generic warning and a false
 * return. ReturnDeliveryDistrictInfo reads the customer id that the save set, so it belongs after
 * a successful save. ClearEdit empties either the delivery-edit controls or the general
 * partner-edit controls, depending on fromDeliveryService, and reloads their combo boxes.
 */
#region Using Directives
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Windows.Forms;

using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
#endregion

namespace Pritelor.Suite.Erp.Forms
{
    public partial class BPartnerStdForm : TemplateForm
    {
        /// <summary>
        /// Inserts the partner, then its address, then the customer, then the customer account,
        /// each with an id drawn from its own sequence, and returns true only when all four inserts
        /// succeed. Any exception, or a failed insert turned into one, is caught below, shows the
        /// same message and returns false. For example, with no rows in dtPhones the read of the
        /// first phone throws at once, so nothing is inserted. Fields BPartID and CustID and
        /// customer.CustomerID are set as the steps run, so they already hold the new ids even when
        /// a later step fails.
        /// </summary>
        private bool SaveNewBpartnerCustomer()
        {
            try
            {
                // The partner id is kept as a string for the tables and also parsed into BPartID,
                // so it must be numeric text or Convert.ToInt32 throws before any table is filled.
                var NewBPartnerID = GenerateUniqueId("sq_business_partners"); 
                BPartID = Convert.ToInt32(NewBPartnerID);
                var NewCustID = "";
                var NewCustomerAccountID = "";
                // Each table's Add takes a key, a value and a "True"/"False" flag; ids and session
                // values mostly go in with "False", and text from the form with "True".
                var BPHashTable = new Hashtable();
                var BPAHashTable = new Hashtable();
                var CustomerHashTable = new Hashtable();

                // The same partner id goes into both tables, which links the address row to the
                // partner row.
                BPHashTable.Add("@bpartner_id@", NewBPartnerID, "False");
                BPAHashTable.Add("@bpartner_id@", NewBPartnerID, "False");
                BPAHashTable.Add("@bpartner_address_id@", SqlHelper.NextValue("sq_bpartner_addresses").ToString(), "False");
                BPAHashTable.Add("@type@", 1, "False");

                BPHashTable.Add("@activated@", "1", "True");
                // The partner code is the first phone in the list; the customer code and the
                // account code below take the same value.
                var BPCode = dtPhones.Rows[0]["phone"].ToString();
                BPHashTable.Add("@code@", BPCode, "True");
                // A name that is blank after trimming falls back to the legal name, so the partner
                // always gets one of the two texts. The customer row at 180 uses mskTxtName.Text
                // as typed instead, without this fallback.
                if (mskTxtName.Text.Trim() != "") 
                    BPHashTable.Add("@name@", mskTxtName.Text, "True");
                else 
                    BPHashTable.Add("@name@", mskTxtHDLegalName.Text, "True");
                BPHashTable.Add("@description@", "Cliente Servicio a Domicilio", "True");
                BPHashTable.Add("@created_by@", AppSession.BpartnerId, "False");
                BPAHashTable.Add("@created_by@", AppSession.BpartnerId, "False");
                BPHashTable.Add("@updated_by@", AppSession.BpartnerId, "False");
                BPAHashTable.Add("@updated_by@", AppSession.BpartnerId, "False");
            
                BPHashTable.Add("@legal_code@", mskTxtHDBussinesCode.Text, "True");
                // The legal code from the same field fills both @legal_code@ and @curp@.
                BPHashTable.Add("@curp@", mskTxtHDBussinesCode.Text, "True"); // INSERTA EL RFC COMO CURP EN TIPO DE CONTACTO
                BPHashTable.Add("@legal_name@", mskTxtHDLegalName.Text, "True");
                BPHashTable.Add("@address@", mskTxtHDLegalAddress.Text, "True");
                BPAHashTable.Add("@address1@", mskTxtAddress.Text, "True");
                BPHashTable.Add("@neighborhood@", mskTxtHDNeighborhood.Text, "True");

                // The address neighborhood comes from the free-text box when it is enabled.
                // Otherwise it comes from the district combo, where index 0 counts as no choice
                // and stores an empty string.
                if (mskTxtNeighborhood.Enabled)
                {
                     BPAHashTable.Add("@neighborhood@", mskTxtNeighborhood.Text, "True");
                }
                else
                {
                    if (cmbDistricts.SelectedIndex > 0)
                    {
                        BPAHashTable.Add("@neighborhood@", ((DataRowView)cmbDistricts.SelectedItem).Row["name"].ToString(), "True");
                    }
                    else
                    {
                        BPAHashTable.Add("@neighborhood@", "", "True");
                    }
                }

                // Each combo's selected item is a DataRowView, and its "key" column gives the name
                // text; these casts throw if nothing is selected, and the catch then reports the
                // failure.
                BPHashTable.Add("@state_name@", ((DataRowView)cmbHDStates.SelectedItem).Row["key"].ToString(), "True");
                BPAHashTable.Add("@state@", ((DataRowView)cmbStates.SelectedItem).Row["key"].ToString(), "True");

                BPHashTable.Add("@postal_code@", mskTxtHDZipCode.Text, "True");
                BPAHashTable.Add("@postal_code@", mskTxtZipCode.Text, "True");

                BPHashTable.Add("@city_name@", ((DataRowView)cmbHDCities.SelectedItem).Row["key"].ToString(), "True");
                BPAHashTable.Add("@city@", ((DataRowView)cmbCities.SelectedItem).Row["key"].ToString(), "True");

                BPHashTable.Add("@country_name@", ((DataRowView)cmbHDCountries.SelectedItem).Row["key"].ToString(), "True");
                BPAHashTable.Add("@country@", ((DataRowView)cmbCountries.SelectedItem).Row["key"].ToString(), "True");

                BPHashTable.Add("@web_site@", mskTxtHDCustomerComments.Text, "True");

                // Besides the name texts above, the numeric ids of country, state and city go in
                // from each combo's SelectedValue, for the legal address and the delivery address
                // separately.
                BPHashTable.Add("@country_id@", cmbHDCountries.SelectedValue.ToString(), "False");
                BPHashTable.Add("@state_id@", cmbHDStates.SelectedValue.ToString(), "False");
                BPHashTable.Add("@city_id@", cmbHDCities.SelectedValue.ToString(), "False");
                BPAHashTable.Add("@country_id@", cmbCountries.SelectedValue.ToString(), "False");
                BPAHashTable.Add("@state_id@", cmbStates.SelectedValue.ToString(), "False");
                BPAHashTable.Add("@city_id@", cmbCities.SelectedValue.ToString(), "False");

                // A typed neighborhood has no district id yet, so a new value is drawn from the
                // district sequence, stored in the parent form's variables under "districtSeqID"
                // and read back as the address's neighborhood id. A chosen district uses the
                // combo's value instead.
                if (mskTxtNeighborhood.Enabled)
                {
                    ParentForm.Variables.Add("districtSeqID", Convert.ToInt32(SqlHelper.NextValue("sq_district")));
                    BPAHashTable.Add("@neighborhood_id@", ParentForm.Variables["districtSeqID"].ToString(), "False");
                }
                else
                {
                    BPAHashTable.Add("@neighborhood_id@", cmbDistricts.SelectedValue.ToString(), "False");
                }

                // Joins all email rows into one comma-separated string, e.g. rows "a@x", "b@y"
                // give "a@x,b@y". With no rows the literal text "NULL" goes in with the "False"
                // flag. Faxes and phones below follow the same pattern.
                if (dtEmails.Rows.Count > 0)
                {
                    var mailString = dtEmails.Rows[0]["email"].ToString();
                    for (var i = 1; i < dtEmails.Rows.Count; i++)
                        mailString = mailString + "," + dtEmails.Rows[i]["email"].ToString();
                    BPHashTable.Add("@emails@", mailString, "True");
                }
                else
                {
                    BPHashTable.Add("@emails@", "NULL", "False");
                }

                if (dtFaxes.Rows.Count > 0)
                {
                    var faxString = dtFaxes.Rows[0]["fax"].ToString();
                    for (var i = 1; i < dtFaxes.Rows.Count; i++)
                        faxString = faxString + "," + dtFaxes.Rows[i]["fax"].ToString();
                    BPHashTable.Add("@faxes@", faxString, "True");
                }
                else
                {
                    BPHashTable.Add("@faxes@", "NULL", "False");
                }

                // Phones are the only list that also goes into the address table.
                if (dtPhones.Rows.Count > 0)
                {
                    var phoneString = dtPhones.Rows[0]["phone"].ToString();
                    for (var i = 1; i < dtPhones.Rows.Count; i++)
                        phoneString = phoneString + "," + dtPhones.Rows[i]["phone"].ToString();
                    BPHashTable.Add("@phones@", phoneString, "True");
                    BPAHashTable.Add("@phones@", phoneString, "True");
                }
                else
                {
                    BPHashTable.Add("@phones@", "NULL", "False");
                    BPAHashTable.Add("@phones@", "NULL", "False");
                }

                // Birthdate is added only when its picker is checked. In a custom format "/"
                // stands for the current culture's date separator, so 5 March 1990 gives
                // "1990/03/05", or "1990-03-05" under a culture that uses "-".
                if (dteAdmBirthdate.Checked) BPHashTable.Add("@birthdate@", dteAdmBirthdate.Value.ToString("yyyy/MM/dd"), "True");
                bpartnerOperation = new BPartnerOperation { DataHelper = DataHelper };

                // The || short-circuits, so the address insert runs only after the partner insert
                // returns true. Either failure rethrows the exception kept on the shared
                // DataHelper; if none is stored, throwing null raises a NullReferenceException,
                // which the catch handles the same way.
                if ( !bpartnerOperation.InsertBPartner(BPHashTable) ||
                       !bpartnerOperation.InsertBPartnerAddresses(BPAHashTable) )
                    throw bpartnerOperation.DataHelper.exception;

                BPAHashTable.Clear();

                // Strips every partner-only key so that the same table carries into the customer
                // insert only @bpartner_id@, @created_by@, @updated_by@ and, if added,
                // @birthdate@; the customer keys added next then hold customer values.
                BPHashTable.Remove("@code@");
                BPHashTable.Remove("@name@");
                BPHashTable.Remove("@description@");
                BPHashTable.Remove("@activated@");
                BPHashTable.Remove("@curp@");
                BPHashTable.Remove("@legal_code@");
                BPHashTable.Remove("@legal_name@");
                BPHashTable.Remove("@address@");
                BPHashTable.Remove("@state_name@");
                BPHashTable.Remove("@postal_code@");
                BPHashTable.Remove("@city_name@");
                BPHashTable.Remove("@country_name@");
                BPHashTable.Remove("@web_site@");
                BPHashTable.Remove("@phones@");
                BPHashTable.Remove("@faxes@");
                BPHashTable.Remove("@emails@");
                BPHashTable.Remove("@neighborhood@");
                BPHashTable.Remove("@country_id@");
                BPHashTable.Remove("@state_id@");
                BPHashTable.Remove("@city_id@");

                // The customer id is parsed twice, into CustID and into customer.CustomerID, which
                // ReturnDeliveryDistrictInfo later passes to the parent form.
                NewCustID = GenerateUniqueId("sq_customers");

                CustID = Convert.ToInt32(NewCustID);
                customer.CustomerID = Convert.ToInt32(NewCustID);

                BPHashTable.Add("@customer_id@", NewCustID, "False");
                BPHashTable.Add("@activated@", "1", "True");
                BPHashTable.Add("@name@", mskTxtName.Text, "True");
                BPHashTable.Add("@code@", BPCode, "True");
                // A new customer gets type "3" and "-1" for status, delivery type, sales rep,
                // zone, business type and line, and seller.
                BPHashTable.Add("@type@", "3", "True");
                BPHashTable.Add("@status@", "-1", "True");
                BPHashTable.Add("@delivery_type@", "-1", "True");
                BPHashTable.Add("@sales_rep_id@", "-1", "True");
                BPHashTable.Add("@zone_id@", "-1", "True");
                BPHashTable.Add("@business_type@", "-1", "True");
                BPHashTable.Add("@business_line@", "-1", "True");
                BPHashTable.Add("@seller_id@", "-1", "True");
                // The customer description is set only when the comments box has text; the same
                // box also filled the partner's @web_site@.
                if (mskTxtHDCustomerComments.Text != "") BPHashTable.Add("@description@", mskTxtHDCustomerComments.Text, "True");

                // Both customer operations share the form's DataHelper, which is where a failed
                // insert leaves its exception.
                customerOperation = new CustomerOperation {DataHelper = DataHelper};

                if (!customerOperation.InsertCustomer(BPHashTable))
                    throw customerOperation.DataHelper.exception;

                // CUSTOMER ACCOUNT
                NewCustomerAccountID = GenerateUniqueId("sq_customer_accounts");
                // Reads the first phone again for the account code. Account rows start with every
                // credit, balance and discount amount at "0" and status, type and bank account at
                // "-1".
                var Code = dtPhones.Rows[0]["phone"].ToString();
                CustomerHashTable.Add("@code@", Code, "True");
                CustomerHashTable.Add("@customer_account_id@", NewCustomerAccountID, "false");
                CustomerHashTable.Add("@customer_id@", NewCustID, "false");
                CustomerHashTable.Add("@name@", mskTxtName.Text, "True");
                CustomerHashTable.Add("@status@", "-1", "True");
                CustomerHashTable.Add("@type@", "-1", "True");
                CustomerHashTable.Add("@credit_limit@", "0", "True");
                CustomerHashTable.Add("@extra_credit@", "0", "True");
                CustomerHashTable.Add("@available_credit@", "0", "True");
                CustomerHashTable.Add("@balance@", "0", "True");
                CustomerHashTable.Add("@credit_days@", "0", "True");
                CustomerHashTable.Add("@expiration_days@", "0", "True");
                CustomerHashTable.Add("@early_payment_days@", "0", "True");
                CustomerHashTable.Add("@early_payment_disccount@", "0", "True");
                CustomerHashTable.Add("@activated@", "1", "True");
                CustomerHashTable.Add("@updated_by@", AppSession.BpartnerId.ToString(), "True");
                CustomerHashTable.Add("@created_by@", AppSession.BpartnerId.ToString(), "True");
                CustomerHashTable.Add("@bank_account_id@", "-1", "True");
                CustomerHashTable.Add("@bank_reference@", "", "True");
                CustomerHashTable.Add("@payment_rule_type_id@", "0", "True");
                // Counter sales and orders both get the single price list picked in cmbPriceLists.
                CustomerHashTable.Add("@counter_price_list_id@", cmbPriceLists.SelectedValue.ToString(), "True");
                CustomerHashTable.Add("@order_price_list_id@", cmbPriceLists.SelectedValue.ToString(), "True");
                CustomerHashTable.Add("@counter_discount_amt@", "0", "True");
                CustomerHashTable.Add("@order_discount_amt@", "0", "True");
                CustomerHashTable.Add("@expirated_credit@", "0", "True");
                CustomerHashTable.Add("@exclusive_payment@", "0", "True");
                CustomerHashTable.Add("@credit_balance@", "0", "True");

                if (!customerOperation.InsertCustomerAccount(CustomerHashTable))
                    throw customerOperation.DataHelper.exception;

                return true;
            }
            catch
            {
                // The message is the only feedback given; the caught exception's details are not
                // shown or kept.
                var GenericMessage = ("El registro de la persona no pudo ser guardado.\n Si el error persiste, por favor contacte al administrador del sistema");
                MessageBox.Show(GenericMessage, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }
        }        
        
        /// <summary>
        /// Passes the delivery district and the new customer id back to the parent form through its
        /// Variables collection, and marks the entry as saved. A typed neighborhood goes back as
        /// districtID -1 together with its name, delivery sector, city and state. A chosen district
        /// sends only its id and is skipped when the combo is at index 0.
        /// </summary>
        private void ReturnDeliveryDistrictInfo()
        {
            if (mskTxtNeighborhood.Enabled)
            {
                ParentForm.Variables.Add("districtID", -1);
                ParentForm.Variables.Add("districtName", mskTxtNeighborhood.Text);
                ParentForm.Variables.Add("delivSectorID", cmbDeliverySectors.SelectedValue);
                ParentForm.Variables.Add("cityID", cmbCities.SelectedValue);
                ParentForm.Variables.Add("stateID", cmbStates.SelectedValue);
            }
            else
                if (cmbDistricts.SelectedIndex != 0)
                    ParentForm.Variables.Add("districtID", cmbDistricts.SelectedValue.ToString());

            // customer.CustomerID holds the new id only after SaveNewBpartnerCustomer has reached
            // its customer step, so this runs after a successful save.
            ParentForm.Variables.Add("customerID", customer.CustomerID);
            ParentForm.Variables.Add("saved", true);
        }

        /// <summary>
        /// Clears one of two edit screens: with fromDeliveryService set, the delivery-customer
        /// fields and their lookups; otherwise the general partner fields and every profile tab. In
        /// both branches the three contact lists start over as empty tables with a single column
        /// each.
        /// </summary>
        private void ClearEdit(){
        if (fromDeliveryService){
                 mskTxtEHDLegalAddress.Text ="";
                mskTxtEHDLegalName.Text= "";
                mskTxtEHDBussinesCode.Text= "";
                mskTxtEHDEmail.Text= "";
                mskTxtEHDFax.Text= "";
                mskTxtEHDLegalZipCode.Text= "";
                mskTxtEHDLegalNeighborhood.Text= "";
                mskTxtEHDCustomerComments.Text = "";
                mskTxtEHDPhone.Text= "";
                mskTxtEHDName.Text= "";
                mskTxtEHDAddress.Text= "";
                mskTxtEHDNeighborhood.Text= "";
                mskTxtEHDZipCode.Text= "";

                // New tables replace the old ones rather than clearing their rows, and each is
                // given the column name that the save reads: "phone", "fax" or "email".
                dtEPhones = new DataTable();
                dtEFaxes = new DataTable();
                dtEEmails = new DataTable();

                dtEEmails.Columns.Add("email");
                dtEPhones.Columns.Add("phone");
                dtEFaxes.Columns.Add("fax");

                lbxEPBPartnerPhones.DataSource = dtPhones; // Arreglo con los telefonos;
                lbxEPBPartnerFaxes.DataSource = dtFaxes; // Arreglo con los fax;
                lbxEPBPartnerMails.DataSource = dtEmails; // Arreglo con las direcciones de email;

                // Reloads country, state and city combos with the form's default ids preselected,
                // each query limited by the fixed filters shown.
                SqlHelper.ComboBox(cmbEHDCountries, "countries", "country_id", "country_name", DEFAULT_COUNTRY_ID, null, "ORDER BY country_name ASC");
                SqlHelper.ComboBox(cmbEHDStates, "states", "state_id", "state_name", DEFAULT_STATE_ID, "country_id=1", "ORDER BY state_name ASC");
                SqlHelper.ComboBox(cmbEHDCities, "cities", "city_id", "city_name", DEFAULT_CITY_ID, "state_id=18", "ORDER BY city_name ASC");
                SqlHelper.ComboBox(cmbEHDPriceLists, "prices", "price_list_id", "name", "-1", null, " ORDER BY price_list_id");

                // Districts come from a query filtered by the current storeID and fixed city and
                // state ids, grouped so each name and id pair appears once.
                SqlHelper.ComboBoxDataRow(cmbEHDDistricts, "select d.name, d.district_id from district d inner join district_sector_store dss on " +
                                                                   "d.district_id = dss.district_id and dss.store_id=" + storeID + " where " +
                                                                   "d.city_id=980 and d.state_id=18 and d.activated='1' and d.deleted='0' " +
                                                                   "group by d.name, d.district_id ORDER BY name ASC", "district_id", "name", "-1");
                // Adds a row "Otra" with id -1 to the loaded table, so the district list always
                // ends with that choice besides those found in the database.
                var districtRow = ((DataTable)cmbEHDDistricts.DataSource).NewRow();
                districtRow["name"] = "Otra";
                districtRow["district_id"] = -1;
                ((DataTable)cmbEHDDistricts.DataSource).Rows.Add(districtRow);

                SqlHelper.ComboBox(cmbEHDDeliverySectors, "delivery_sector", "delivery_sector_id", "name", "-1", "activated = '1' and deleted='0'", "ORDER BY name ASC");
                SqlHelper.ComboBox(cmbEHDLegalCountries, "countries", "country_id", "country_name", DEFAULT_COUNTRY_ID, null, "ORDER BY country_name ASC");
                SqlHelper.ComboBox(cmbEHDLegalStates, "states", "state_id", "state_name", DEFAULT_STATE_ID, "country_id=1", "ORDER BY state_name ASC");
                SqlHelper.ComboBox(cmbEHDLegalCities, "cities", "city_id", "city_name", DEFAULT_CITY_ID, "state_id=18", "ORDER BY city_name ASC");
                SqlHelper.ComboBox(cmbEHDPriceLists, "prices", "price_list_id", "name", "-1", null, " ORDER BY name");
            }
            else
            {
                
                // Resets the general partner fields, check boxes and address fields to empty or
                // unchecked.
                mskTxtEPBPartnerId.Text = "";
                mskTxtEPBPartnerName.Text = "";
                mskTxtEPBPartnerCode.Text = "";
                mskTxtEPBPartnerDescription.Text = "";
                chkEBPActivated.Checked = false;
                chkEPSupplier.Checked = false;
                chkEPUser.Checked = false;
                chkEPCustomer.Checked = false;
                chkEPEmployee.Checked = false;
                mskTxtEPBPartnerPhone.Text = "";
                mskTxtEPBPartnerFax.Text = "";
                
                mskTxtEPBPartnerLegalName.Text = "";
                mskTxtEPBPartnerAddress.Text = "";
                mskTxtEPBPartnerPostalCode.Text = "";
                mskTxtEPBPartnerCity.Text = "";
                mskTxtEPBPartnerState.Text = "";
                mskTxtEPBPartnerCountry.Text = "";
                mskTxtEPBPartnerLegalCode.Text = "";
                mskTxtEPBPartnerMail.Text = "";
                mskTxtEPBPartnerWebSite.Text = "";

                mskTxtEPBPartnerNeighborhood.Text = "";
                mskEditNoExt.Text = "";
                mskEditNoInt.Text = "";

                dtEPhones = new DataTable();
                dtEFaxes = new DataTable();
                dtEEmails = new DataTable();

                dtEEmails.Columns.Add("email");
                dtEPhones.Columns.Add("phone");
                dtEFaxes.Columns.Add("fax");

                lbxEPBPartnerPhones.DataSource = dtEPhones; // Arreglo con los telefonos;
                lbxEPBPartnerFaxes.DataSource = dtEFaxes; // Arreglo con los fax;
                lbxEPBPartnerMails.DataSource = dtEEmails; // Arreglo con las direcciones de email;

                SqlHelper.ComboBox(cmbEPBPartnerCountry, "countries", "country_id", "country_name", DEFAULT_COUNTRY_ID, null, "ORDER BY country_name ASC");
                SqlHelper.ComboBox(cmbEPBPartnerState, "states", "state_id", "state_name", DEFAULT_STATE_ID, "country_id =1", "ORDER BY state_name ASC");
                SqlHelper.ComboBox(cmbEPBPartnerCity, "cities", "city_id", "city_name", DEFAULT_CITY_ID, "state_id=18", "ORDER BY city_name ASC");

                // Each profile tab is removed only if it is present, so clearing twice in a row
                // does no harm.
                if (tabCtrlEPProfiles.Controls.Contains(tabPageEPTCPSupplier)) { tabCtrlEPProfiles.Controls.Remove(tabPageEPTCPSupplier); }
                chkEPSupplierActivated.Checked = false;
                mskTxtEPSupplierName.Text = "";
                mskTxtEPSupplierCode.Text = "";
                mskTxtESCreditDays.Text = "";
                mskTxtEPSupplierDescription.Text = "";
                chkLbxEPSCompanies.ClearChecked();
                chkLbxEPSCompanies.ClearSelected();
                SqlHelper.ComboBox(cmbEPType, "supplier_type", "supplier_type_id", "name", null, null, "ORDER BY name");
                SqlHelper.ComboBox(cmbESPaymentType, "payment_rule_type", "payment_rule_type_id", "name", null, "deleted != '1'", "ORDER BY name");

                // Accounting combos are filled only when accounting is enabled. A failure while
                // loading the child accounts is caught and ignored, leaving the combo as it was.
                if (enableAccounting)
                {
                    try
                    {
                        // Reads the children of the supplier root account, with 1 passed as the
                        // second argument, and binds them through a table with "key" as value and
                        // "name" as display.
                        supplierAccountsArrayList = account.GetChildsOf(suppliersAccountID, 1);

                        cmbEPSupplierAccountingAccount.ValueMember = "key";
                        cmbEPSupplierAccountingAccount.DisplayMember = "name";
                        cmbEPSupplierAccountingAccount.DataSource = account.ConvertArrayToComboTable(supplierAccountsArrayList);
                    }
                    catch { }
                }

                if (tabCtrlEPProfiles.Controls.Contains(tabPageEPTCPUser)) { tabCtrlEPProfiles.Controls.Remove(tabPageEPTCPUser); }
                chkEPUserActivated.Checked = false;
                mskTxtEPUserName.Text = "";
                mskTxtEPUserLogin.Text = "";
                mskTxtEPUserPassword.Text = "";
                chkEPAllowSeeCost.Checked = false;
                chkLbxEPUCompanies.ClearChecked();
                chkLbxEPUCompanies.ClearSelected();
                chkLbxEPGroup.ClearChecked();
                chkLbxEPGroup.ClearSelected();

                // Resets each warehouse permission row to "0" for view, in and out. This runs only
                // when the grid is bound, and its source must be a DataView.
                if (dgdEPWrhsPermisions.DataSource != null)
                    foreach (DataRow row in ((DataView)dgdEPWrhsPermisions.DataSource).Table.Rows)
                    {
                        row[DB_FIELD_ALLOW_WRHS_VIEW] = "0";
                        row[DB_FIELD_ALLOW_WRHS_IN] = "0";
                        row[DB_FIELD_ALLOW_WRHS_OUT] = "0";
                    } 
                
                // Any system value other than the text "False" counts as multi-enterprise and
                // applies the empty warehouse filter.
                if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
                    dgdNPWrhsPermisions.Filter(WAREHOUSES_EMPTY_FILTER);
                else
                {
                    // With a single enterprise, the item with value "-1" is checked automatically
                    // when the list has items. The check handler is then called directly with null
                    // event arguments, even when the list is empty.
                    dgdNPWrhsPermisions.Filter(WAREHOUSES_NO_MULTI_ENTERPRISE_FILTER);
                    //  Si el sistema opera solo con una empresa, la marca automaticamente aqui
                    if (chkLbxEPUCompanies.Items.Count > 0)
                        chkLbxEPUCompanies.SetItemChecked(chkLbxEPUCompanies.FindStringValue("-1", 0), true);
                    chekedListbox_AfterItemCheck(chkLbxEPUCompanies, null);
                }

                // The customer and employee sections repeat the supplier pattern: remove the tab,
                // clear fields and checked lists, and reload the accounting combo when accounting
                // is on.
                if (tabCtrlEPProfiles.Controls.Contains(tabPageEPTCPCustomer)) { tabCtrlEPProfiles.Controls.Remove(tabPageEPTCPCustomer); }
                chkEPCustomerActivated.Checked = false;
                mskTxtEPCustomerName.Text = "";
                mskTxtEPCustomerCode.Text = "";
                mskTxtEPCustomerDescription.Text = "";
                mskNewFieldEditCreditDays.Text = "";
                chkLbxEPCCompanies.ClearChecked();
                chkLbxEPCCompanies.ClearSelected();

                if (enableAccounting)
                {
                    try
                    {
                        customerAccountsArrayList = account.GetChildsOf(customersAccountID, 1);

                        cmbEPCustomerAccountingAccount.ValueMember = "key";
                        cmbEPCustomerAccountingAccount.DisplayMember = "name";
                        cmbEPCustomerAccountingAccount.DataSource = account.ConvertArrayToComboTable(customerAccountsArrayList);
                    }
                    catch { }
                }

                if (tabCtrlEPProfiles.Controls.Contains(tabPageEPTCPEmployee)) { tabCtrlEPProfiles.Controls.Remove(tabPageEPTCPEmployee); }
                mskTxtEEName.Text = "";
                mskTxtEECode.Text = "";
                mskTxtEEDescription.Text = "";
                chkEPEmployeeActivated.Checked = false;
                // After the schedule combo is reloaded, its selection is set to "-1".
                SqlHelper.ComboBox(cmbEditWorkingSchedule, "schedule_template", "schedule_template_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY name ASC");

                cmbEditWorkingSchedule.SelectedValue = "-1";
                chkLbxEEJobType.ClearChecked();
                chkLbxEEJobType.ClearSelected();
                chkLbxEPECompanies.ClearChecked();
                chkLbxEPECompanies.ClearSelected();

                if (enableAccounting)
                {
                    try
                    {
                        employeeAccountsArrayList = account.GetChildsOf(employeesAccountID, 1);

                        cmbEPEmployeeAccountingAccount.ValueMember = "key";
                        cmbEPEmployeeAccountingAccount.DisplayMember = "name";
                        cmbEPEmployeeAccountingAccount.DataSource = account.ConvertArrayToComboTable(employeeAccountsArrayList);
                    }
                    catch { }
                }

            }
        }
    }
}
