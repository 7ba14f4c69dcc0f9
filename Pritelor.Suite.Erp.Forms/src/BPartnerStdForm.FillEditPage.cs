/*
 * Loads one business partner into the form's edit page. The base row comes from the grid's cached
 * dataTable, and the address and contact data come from the business_partners table. Each profile
 * (supplier, user, customer, employee) whose activation column is not DBNull gets its tab shown
 * and its own fill method run. Queries go through the shared DataHelper, and the company and
 * warehouse operations are handed that same helper, so each query replaces the previous result and
 * values are read before the next call. A separate method fills the home delivery page from the
 * customer object instead.
 */
namespace Pritelor.Suite.Erp.Forms
{
    using Pritelor.Next.Collections;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Suite.Forms;
    using System;
    using System.Data;
    using System.Drawing;

    public partial class BPartnerStdForm : TemplateForm
    {
        /// <summary>
        /// Fills the header page for the row under the grid cursor, then fills each active profile
        /// tab. It ends by selecting the header tab, so the page always opens there whatever
        /// profile tabs were added.
        /// </summary>
        private void FillBPartnerEdit()
        {
            string bpartnerId;
            // The filter is built from the id of the current grid row, so it matches the row being
            // edited in the cached dataTable. drEditingBpartner keeps that row for the profile
            // checks further down.
            DataRow[] rowArray = this.dataTable.Select("bpartner_id = " + this.dataGridResult.GetCurrentRowId("bpartner_id"));
            this.drEditingBpartner = rowArray[0];
            bpartnerId = rowArray[0]["bpartner_id"].ToString();
            if (rowArray.Length <= 0)
            {
                throw new Exception("Error while loading Bpartner Data");
            }
            this.mskTxtEPBPartnerId.Text = bpartnerId;
            this.mskTxtEPBPartnerName.Text =  this.drEditingBpartner["name"].ToString();
            this.mskTxtEPBPartnerDescription.Text =  this.drEditingBpartner["description"].ToString();
            this.mskTxtEPBPartnerCode.Text =  this.drEditingBpartner["code"].ToString();
            this.chkEBPActivated.Checked = this.ConvertStringToBoolean(this.drEditingBpartner["activated"].ToString());
            // Each profile box is checked when its column holds any value; only DBNull leaves it
            // cleared. The same null test decides below whether the profile tab is filled.
            this.chkEPSupplier.Checked = this.drEditingBpartner["activatedSupplier"] != DBNull.Value;
            this.chkEPUser.Checked = this.drEditingBpartner["activatedUser"] != DBNull.Value;
            this.chkEPCustomer.Checked = this.drEditingBpartner["activatedCustomer"] != DBNull.Value;
            this.chkEPEmployee.Checked = this.drEditingBpartner["activatedEmployee"] != DBNull.Value;
            // The cached grid row lacks the address and contact columns, so the full
            // business_partners row is read again by id. When no row comes back, the address
            // fields, lists and combos are left as they were.
            string cmmdText = "SELECT * FROM business_partners WHERE bpartner_id=" + bpartnerId;
            this.DataHelper.Query(cmmdText);
            if (this.DataHelper.Next())
            {
                this.mskTxtEPBPartnerLegalName.Text = this.DataHelper.FieldValue("legal_name").ToString();
                this.mskTxtEPBPartnerAddress.Text = this.DataHelper.FieldValue("address").ToString();
                this.mskTxtEPBPartnerPostalCode.Text = this.DataHelper.FieldValue("postal_code").ToString();
                this.mskTxtEPBPartnerCity.Text = this.DataHelper.FieldValue("city_name").ToString();
                this.mskTxtEPBPartnerState.Text = this.DataHelper.FieldValue("state_name").ToString();
                this.mskTxtEPBPartnerCountry.Text = this.DataHelper.FieldValue("country_name").ToString();
                this.mskTxtEPBPartnerLegalCode.Text = this.DataHelper.FieldValue("legal_code").ToString();
                this.mskTxtEPBPartnerWebSite.Text = this.DataHelper.FieldValue("web_site").ToString();
                this.mskTxtEPBPartnerNeighborhood.Text = this.DataHelper.FieldValue("neighborhood").ToString();
                this.mskEditNoExt.Text = this.DataHelper.FieldValue("no_ext").ToString();
                this.mskEditNoInt.Text = this.DataHelper.FieldValue("no_int").ToString();
                // The three location ids are kept before the list loops so they can drive the
                // combo loading after the contact lists are built.
                string cmbValueCountry = this.DataHelper.FieldValue("country_id").ToString();
                string cmbValueState = this.DataHelper.FieldValue("state_id").ToString();
                string cmbValueCity = this.DataHelper.FieldValue("city_id").ToString();
                // The phones column is one comma-separated string. A null value and DBNull both
                // become "", since DBNull's ToString is empty. For example "555,,777" splits to
                // three parts and the empty middle one is skipped, while "" splits to a single
                // empty part and adds no row.
                string[] strArray = ((this.DataHelper.FieldValue("phones") == null) ? "" : this.DataHelper.FieldValue("phones").ToString()).Split(new char[] { ',' });
                int length = strArray.Length;
                int index = 0;
                while (index < length)
                {
                    if (strArray[index] != "")
                    {
                        // Rows are appended to dtEPhones, the table the phone list box is bound to
                        // just below.
                        DataRow phoneRow = this.dtEPhones.NewRow();
                        phoneRow["phone"] = strArray[index].ToString();
                        this.dtEPhones.Rows.Add(phoneRow);
                    }
                    index++;
                }
                // The list box is bound only after the rows are added, with the single "phone"
                // column used as both text and value.
                this.lbxEPBPartnerPhones.DataSource = this.dtEPhones;
                this.lbxEPBPartnerPhones.DisplayMember = "phone";
                this.lbxEPBPartnerPhones.ValueMember = "phone";
                // Faxes follow the same split-and-skip-empty rule as phones, into dtEFaxes.
                strArray = ((this.DataHelper.FieldValue("faxes") == null) ? "" : this.DataHelper.FieldValue("faxes").ToString()).Split(new char[] { ',' });
                length = strArray.Length;
                index = 0;
                while (index < length)
                {
                    if (strArray[index] != "")
                    {
                        DataRow faxRow = this.dtEFaxes.NewRow();
                        faxRow["fax"] = strArray[index].ToString();
                        this.dtEFaxes.Rows.Add(faxRow);
                    }
                    index++;
                }
                this.lbxEPBPartnerFaxes.DataSource = this.dtEFaxes;
                this.lbxEPBPartnerFaxes.DisplayMember = "fax";
                this.lbxEPBPartnerFaxes.ValueMember = "fax";
                // Emails follow the same rule, into dtEEmails.
                strArray = ((this.DataHelper.FieldValue("emails") == null) ? "" : this.DataHelper.FieldValue("emails").ToString()).Split(new char[] { ',' });
                length = strArray.Length;
                index = 0;
                while (index < length)
                {
                    if (strArray[index] != "")
                    {
                        DataRow emailRow = this.dtEEmails.NewRow();
                        emailRow["email"] = strArray[index].ToString();
                        this.dtEEmails.Rows.Add(emailRow);
                    }
                    index++;
                }
                this.lbxEPBPartnerMails.DataSource = this.dtEEmails;
                this.lbxEPBPartnerMails.DisplayMember = "email";
                this.lbxEPBPartnerMails.ValueMember = "email";
                // Country, state and city combos are loaded in order as a chain. The state query
                // is filtered by the loaded country id and the city query by the loaded state id,
                // so each combo lists only children of the parent above it.
                if (cmbValueCountry != "")
                {
                    this.SqlHelper.ComboBox(this.cmbEPBPartnerCountry, "countries", "country_id", "country_name", cmbValueCountry, null, "ORDER BY country_name ASC");
                }
                else
                {
                    // With no stored country, the combo is loaded with the DEFAULT_COUNTRY_ID
                    // selection instead.
                    this.SqlHelper.ComboBox(this.cmbEPBPartnerCountry, "countries", "country_id", "country_name", BPartnerStdForm.DEFAULT_COUNTRY_ID, null, "ORDER BY country_name ASC");
                }
                if (cmbValueState != "")
                {
                    this.SqlHelper.ComboBox(this.cmbEPBPartnerState, "states", "state_id", "state_name", cmbValueState, "country_id =" + cmbValueCountry, "ORDER BY state_name ASC");
                }
                else
                {
                    // With no stored state, the fixed filter "country_id=1" and DEFAULT_STATE_ID
                    // are used in place of the partner's values.
                    this.SqlHelper.ComboBox(this.cmbEPBPartnerState, "states", "state_id", "state_name", BPartnerStdForm.DEFAULT_STATE_ID, "country_id=1", "ORDER BY state_name ASC");
                }
                if (cmbValueCity != "")
                {
                    this.SqlHelper.ComboBox(this.cmbEPBPartnerCity, "cities", "city_id", "city_name", cmbValueCity, "state_id =" + cmbValueState, "ORDER BY city_name ASC");
                }
                else
                {
                    // With no stored city, the fixed filter "state_id=18" and DEFAULT_CITY_ID are
                    // used.
                    this.SqlHelper.ComboBox(this.cmbEPBPartnerCity, "cities", "city_id", "city_name", BPartnerStdForm.DEFAULT_CITY_ID, "state_id=18", "ORDER BY city_name ASC");
                }
            }
            // Each profile tab is added only if it is not already in the tab control, so loading a
            // second partner does not add the same page twice.
            if (this.drEditingBpartner["activatedSupplier"] != DBNull.Value)
            {
                if (!this.tabCtrlEPProfiles.Controls.Contains(this.tabPageEPTCPSupplier))
                {
                    this.tabCtrlEPProfiles.Controls.Add(this.tabPageEPTCPSupplier);
                }
                this.FillSupplierEdit(bpartnerId);
            }
            if (this.drEditingBpartner["activatedUser"] != DBNull.Value)
            {
                if (!this.tabCtrlEPProfiles.Controls.Contains(this.tabPageEPTCPUser))
                {
                    this.tabCtrlEPProfiles.Controls.Add(this.tabPageEPTCPUser);
                }
                this.FillUserEdit(bpartnerId);
            }
            if (this.drEditingBpartner["activatedCustomer"] != DBNull.Value)
            {
                if (!this.tabCtrlEPProfiles.Controls.Contains(this.tabPageEPTCPCustomer))
                {
                    this.tabCtrlEPProfiles.Controls.Add(this.tabPageEPTCPCustomer);
                }
                this.FillCustomerEdit(bpartnerId);
            }
            if (this.drEditingBpartner["activatedEmployee"] != DBNull.Value)
            {
                if (!this.tabCtrlEPProfiles.Controls.Contains(this.tabPageEPTCPEmployee))
                {
                    this.tabCtrlEPProfiles.Controls.Add(this.tabPageEPTCPEmployee);
                }
                this.FillEmployeeEdit(bpartnerId);
            }
            this.tabControlEdit.SelectedTab = this.tabPageEditHeader;
        }

        /// <summary>
        /// Fills the employee tab from the employee record of this partner, then its companies, job
        /// types, fingerprint state and accounting account. Every result is read from the shared
        /// DataHelper before the next query replaces it.
        /// </summary>
        private void FillEmployeeEdit(string prmStrBPartnerId)
        {
            Hashtable prmData = new Hashtable();
            // employeeId stays "" when no employee row is found, and later steps run with that
            // empty id.
            string employeeId = "";
            prmData.Add("@bpartner_id@", prmStrBPartnerId, "False");
            if (this.employeeOperation.SelectOneEmployee(prmData))
            {
                this.mskTxtEEName.Text = this.DataHelper.DataTable.Rows[0]["name"].ToString();
                this.mskTxtEECode.Text = this.DataHelper.DataTable.Rows[0]["code"].ToString();
                // A null or empty schedule template selects the value "-1" rather than leaving the
                // previous partner's schedule selected.
                if ((this.DataHelper.DataTable.Rows[0]["schedule_template_id"] != DBNull.Value) && (this.DataHelper.DataTable.Rows[0]["schedule_template_id"].ToString() != ""))
                {
                    this.cmbEditWorkingSchedule.SelectedValue = this.DataHelper.DataTable.Rows[0]["schedule_template_id"].ToString();
                }
                else
                {
                    this.cmbEditWorkingSchedule.SelectedValue = "-1";
                }
                this.mskTxtEEDescription.Text = this.DataHelper.DataTable.Rows[0]["description"].ToString();
                this.chkEPEmployeeActivated.Checked = this.ConvertStringToBoolean(this.DataHelper.DataTable.Rows[0]["activated"].ToString());
                employeeId = this.DataHelper.DataTable.Rows[0]["employee_id"].ToString();
            }
            // Company links are loaded only when the multi-enterprise system variable is anything
            // other than the text "False". prmData is cleared first so only @employee_id@ is
            // passed.
            if (this.AppSession.SystemVariables[BPartnerStdForm.SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
            {
                prmData.Clear();
                prmData.Add("@employee_id@", employeeId, "False");
                CompanyOperation operation = new CompanyOperation();
                operation.DataHelper = this.DataHelper;
                // LoadSqlTemplate is called before the select on each new CompanyOperation.
                operation.LoadSqlTemplate();
                if (operation.SelectEmployeeCompanies(prmData))
                {
                    this.chkLbxEPECompanies.SetCheckedValues(operation.DataHelper.DataTable.Rows);
                }
            }
            // The hashtable is rebuilt with @bpartner_id@ because the company block may have
            // replaced it with @employee_id@.
            prmData.Clear();
            prmData.Add("@bpartner_id@", prmStrBPartnerId, "False");
            if (this.employeeOperation.SelectOneEmployeeJobsType(prmData))
            {
                this.chkLbxEEJobType.SetCheckedValues(this.employeeOperation.DataHelper.DataTable.Rows);
            }
            // Any row in bpartner_fingerprints for this partner turns the fingerprint button
            // green. With no row the button colour is not changed here.
            string cmdText = "SELECT * FROM bpartner_fingerprints WHERE bpartner_id=" + prmStrBPartnerId;
            this.DataHelper.Query(cmdText);
            if (this.DataHelper.Next())
            {
                this.btnEmpFingerEdit.BackColor = Color.Green;
            }
            // Convert.ToInt32("") throws FormatException when no employee row was found. The empty
            // catch swallows that and any load error, leaving the accounting combo unchanged.
            if (this.enableAccounting)
            {
                try
                {
                    if (this.account.LoadByEmployee(Convert.ToInt32(employeeId)))
                    {
                        this.cmbEPEmployeeAccountingAccount.SelectedValue = this.account.Id;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Fills the supplier tab, its companies and its accounting account for the partner.
        /// supplierId starts at -1, and that value is passed to the account lookup when no supplier
        /// row comes back.
        /// </summary>
        private void FillSupplierEdit(string prmStrBPartnerId)
        {
            Hashtable prmData = new Hashtable();
            int supplierId = -1;
            prmData.Add("@bpartner_id@", prmStrBPartnerId, "False");
            if (this.supplierOperation.SelectBPartnerSupplier(prmData))
            {
                this.mskTxtEPSupplierName.Text = this.DataHelper.DataTable.Rows[0]["name"].ToString();
                this.mskTxtEPSupplierCode.Text = this.DataHelper.DataTable.Rows[0]["code"].ToString();
                this.cmbEPType.SelectedValue = this.DataHelper.DataTable.Rows[0]["type"].ToString();
                this.mskTxtESCreditDays.Text = this.DataHelper.DataTable.Rows[0]["credit_days"].ToString();
                this.cmbESPaymentType.SelectedValue = this.DataHelper.DataTable.Rows[0]["payment_type"].ToString();
                this.mskTxtEPSupplierDescription.Text = this.DataHelper.DataTable.Rows[0]["description"].ToString();
                this.chkEPSupplierActivated.Checked = this.ConvertStringToBoolean(this.DataHelper.DataTable.Rows[0]["activated"].ToString());
                supplierId = Convert.ToInt32(this.DataHelper.DataTable.Rows[0]["supplier_id"].ToString());
            }
            // The supplier id for the company query is read again from the shared DataHelper. This
            // only works because no query has run since SelectBPartnerSupplier.
            if (this.AppSession.SystemVariables[BPartnerStdForm.SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
            {
                prmData.Clear();
                prmData.Add("@supplier_id@", this.DataHelper.DataTable.Rows[0]["supplier_id"].ToString(), "False");
                CompanyOperation operation = new CompanyOperation();
                operation.DataHelper = this.DataHelper;
                operation.LoadSqlTemplate();
                if (operation.SelectSupplierCompanies(prmData))
                {
                    this.chkLbxEPSCompanies.SetCheckedValues(operation.DataHelper.DataTable.Rows);
                }
            }
            if (this.enableAccounting)
            {
                try
                {
                    // supplierId is already an int, so Convert.ToInt32 returns it unchanged. Any
                    // failure inside LoadBySupplier is swallowed by the empty catch.
                    if (this.account.LoadBySupplier(Convert.ToInt32(supplierId)))
                    {
                        this.cmbEPSupplierAccountingAccount.SelectedValue = this.account.Id;
                    }
                }
                catch
                {
                }
            }
        }

        private void FillUserEdit(string prmStrBPartnerId)
        {

            // userOperation is pointed at the form's DataHelper so that its results can be read
            // from this.DataHelper.
            userOperation.DataHelper = this.DataHelper;
            Hashtable prmData = new Hashtable();
            // For every session user id other than "12" the group query receives @ugroup_id@ 10.
            // Since only @bpartner_id@ is removed later, this entry stays in prmData for every
            // later call in the method.
            if (AppSession.UserId != "12")
               prmData.Add("@ugroup_id@", 10, "False");
            if (userOperation.GetUserGroups(prmData))
            {
                // The group list is bound to the helper's current DataTable before the next query
                // runs on the same helper.
                this.chkLbxEPGroup.DataSource = this.DataHelper.DataTable;
            }
            prmData.Add("@bpartner_id@", prmStrBPartnerId, "False");
            // The fields are filled only when the select succeeds and yields a row; && skips Next
            // when the select fails.
            if (this.userOperation.SelectBPartnerUser(prmData) &&  this.DataHelper.Next())
            {
                this.mskTxtEPUserName.Text = this.DataHelper.FieldValue("name").ToString();
                this.mskTxtEPUserLogin.Text = this.DataHelper.FieldValue("login_name").ToString();
                // login_name and cveUsuario both keep the login text as loaded.
                this.login_name = this.mskTxtEPUserLogin.Text;
                this.cveUsuario = this.mskTxtEPUserLogin.Text;
                this.mskTxtEPUserPassword.Text =  this.DataHelper.FieldValue("password").ToString();
                this.chkEPUserActivated.Checked = this.ConvertStringToBoolean(this.DataHelper.FieldValue("activated").ToString());
            }
            prmData.Remove("@bpartner_id@");
            // usr_id is read from the helper's current row right after the user select, before any
            // other query replaces it.
            string userId = this.DataHelper.FieldValue("usr_id").ToString();
            prmData.Add("@usr_id@", userId, "False");
            if (this.userOperation.SelectUserAllowedUserGroups(prmData))
            {
                this.chkLbxEPGroup.SetCheckedValues(this.userOperation.DataHelper.DataTable.Rows);
            }
            // The allow-see-cost box takes its value directly from the user configuration lookup
            // for this user id.
            this.chkEPAllowSeeCost.Checked = userOperation.GetUserConfigurationAllowSeeMerchandiseValue(userId);
            if (this.AppSession.SystemVariables[BPartnerStdForm.SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
            {
                CompanyOperation operation = new CompanyOperation();
                operation.DataHelper = this.DataHelper;
                operation.LoadSqlTemplate();
                if (operation.SelectUserCompanies(prmData))
                {
                    this.chkLbxEPUCompanies.SetCheckedValues(operation.DataHelper.DataTable.Rows);
                }
                // The item-check handler is run once directly, with null event args, for the
                // companies just checked. It is then detached, so later checks in this list no
                // longer call it.
                this.chekedListbox_AfterItemCheck(this.chkLbxEPUCompanies, null);
                this.chkLbxEPUCompanies.AfterItemCheck -= new CheckedListBox.AfterItemCheckEventHandler(this.chekedListbox_AfterItemCheck);
            }

            // The warehouse query reuses prmData, which by now holds @usr_id@ and possibly
            // @ugroup_id@.
            WarehouseOperation warehouseOperation = new WarehouseOperation();
            warehouseOperation.DataHelper = this.DataHelper;
            warehouseOperation.LoadSqlTemplate();
            if (warehouseOperation.SelectUserAllowedWarehouses(prmData))
            {
                // Nothing in the grid is touched when the user has no warehouse rows.
                int count = this.DataHelper.DataTable.Rows.Count;
                if (count > 0)
                {
                    ((DataView)this.dgdEPWrhsPermisions.DataSource).Table.PrimaryKey = new DataColumn[] { ((DataView)this.dgdEPWrhsPermisions.DataSource).Table.Columns[BPartnerStdForm.WAREHOUSE_ID] };
                    ((DataView)this.dgdEPWrhsPermisions.DataSource).Sort = BPartnerStdForm.WAREHOUSE_ID;
                    // Each allowed warehouse is matched to its grid row by wrhs_id. Only "1" is
                    // ever written, so a flag already set in the grid is never cleared here. For
                    // example, a returned row with view "1", in "0" and out "1" sets view and out
                    // on the matching grid row and leaves its in flag as it was.
                    foreach (DataRow row in this.DataHelper.DataTable.Rows)
                    {
                        DataRow[] rowArray = ((DataView)this.dgdEPWrhsPermisions.DataSource).Table.Select("wrhs_id=" + row[BPartnerStdForm.WAREHOUSE_ID].ToString());
                        if (rowArray.Length > 0)
                        {
                            if (row[BPartnerStdForm.DB_FIELD_ALLOW_WRHS_VIEW].ToString() == "1")
                            {
                                rowArray[0][BPartnerStdForm.DB_FIELD_ALLOW_WRHS_VIEW] = "1";
                            }
                            if (row[BPartnerStdForm.DB_FIELD_ALLOW_WRHS_IN].ToString() == "1")
                            {
                                rowArray[0][BPartnerStdForm.DB_FIELD_ALLOW_WRHS_IN] = "1";
                            }
                            if (row[BPartnerStdForm.DB_FIELD_ALLOW_WRHS_OUT].ToString() == "1")
                            {
                                rowArray[0][BPartnerStdForm.DB_FIELD_ALLOW_WRHS_OUT] = "1";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the customer tab, its companies and its accounting account. As with employees,
        /// customerId stays "" when no customer row is found.
        /// </summary>
        private void FillCustomerEdit(string prmStrBPartnerId)
        {
            Hashtable prmData = new Hashtable();
            string customerId = "";
            prmData.Add("@bpartner_id@", prmStrBPartnerId, "False");
            if (this.customerOperation.SelectBPartnerCustomer(prmData))
            {
                this.mskTxtEPCustomerName.Text = this.DataHelper.DataTable.Rows[0]["name"].ToString();
                this.mskTxtEPCustomerCode.Text = this.DataHelper.DataTable.Rows[0]["code"].ToString();
                this.mskTxtEPCustomerDescription.Text = this.DataHelper.DataTable.Rows[0]["description"].ToString();
                this.chkEPCustomerActivated.Checked = this.ConvertStringToBoolean(this.DataHelper.DataTable.Rows[0]["activated"].ToString());
                this.mskNewFieldEditCreditDays.Text = this.DataHelper.DataTable.Rows[0]["credit_days"].ToString();
                this.mskAccNumber.Text = this.DataHelper.DataTable.Rows[0]["acc_number"].ToString();
                this.mskPayMethod.Text = this.DataHelper.DataTable.Rows[0]["pay_method"].ToString();
                customerId = this.DataHelper.DataTable.Rows[0]["customer_id"].ToString();
            }
            // Company links are loaded only under multi-enterprise. prmData is cleared so
            // @customer_id@ is the only key.
            if (this.AppSession.SystemVariables[BPartnerStdForm.SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
            {
                prmData.Clear();
                prmData.Add("@customer_id@", customerId, "False");
                CompanyOperation operation = new CompanyOperation();
                operation.DataHelper = this.DataHelper;
                operation.LoadSqlTemplate();
                if (operation.SelectCustomerCompanies(prmData))
                {
                    this.chkLbxEPCCompanies.SetCheckedValues(operation.DataHelper.DataTable.Rows);
                }
            }
            if (this.enableAccounting)
            {
                try
                {
                    // An empty customerId makes Convert.ToInt32 throw. The empty catch leaves the
                    // accounting combo as it was.
                    if (this.account.LoadByClient(Convert.ToInt32(customerId)))
                    {
                        this.cmbEPCustomerAccountingAccount.SelectedValue = this.account.Id;
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Fills the home delivery page from the in-memory customer object, not from the grid row.
        /// It also rebuilds the shared phone, fax and email tables, so those lists show only this
        /// customer's values.
        /// </summary>
        private void FillBPartnerHomeDeliveryEdit()
        {

            if (this.customer.Phones != null) {
                // Only the first entry of the comma list goes into the phone box; for example
                // "555,777" gives "555".
                this.mskTxtEHDPhone.Text = this.customer.Phones.Split(new char[] { ',' })[0];
            }
            this.mskTxtEHDName.Text = this.customer.Name;
            if (this.customer.DeliveryAdress != null) {
                this.mskTxtEHDAddress.Text = this.customer.DeliveryAdress;
            }
            // When the selected district is "-1", the free-text neighborhood box is used, and a
            // null value becomes "".
            this.cmbEHDDistricts.SelectedValue = this.customer.DeliveryNeighborhoodID;
            if (this.cmbEHDDistricts.SelectedValue.ToString() == "-1") {
                if (this.customer.DeliveryNeighborhood == null) {
                    this.mskTxtEHDNeighborhood.Text = "";
                }
                else {
                    this.mskTxtEHDNeighborhood.Text = this.customer.DeliveryNeighborhood;
                }
            }

                // The delivery country and state fall back to the default ids when the stored id
                // is zero or negative.
                if (this.customer.DeliveryCountry > 0) {
                    this.cmbEHDCountries.SelectedValue = this.customer.DeliveryCountry;
                }
                else {
                    this.cmbEHDCountries.SelectedValue = BPartnerStdForm.DEFAULT_COUNTRY_ID;
                }

                if (this.customer.DeliveryState > 0) {
                    this.cmbEHDStates.SelectedValue = this.customer.DeliveryState;
                }
                else {
                    this.cmbEHDStates.SelectedValue = BPartnerStdForm.DEFAULT_STATE_ID;
                }

                // The delivery city is set only when positive and has no default branch, unlike
                // the legal city below.
                if (this.customer.DeliveryCity > 0) {
                    this.cmbEHDCities.SelectedValue = this.customer.DeliveryCity;
                }
                this.cmbEHDPriceLists.SelectedValue = this.customer.CounterPriceListID;
                this.mskTxtEHDZipCode.Text = (this.customer.DeliveryAddresPostalCode != null) ? this.customer.DeliveryAddresPostalCode : "";
                this.mskTxtEHDLegalAddress.Text = (this.customer.Address != null) ? this.customer.Address : "";
                this.mskTxtEHDLegalName.Text = (this.customer.LegalName != null) ? this.customer.LegalName : "";
                this.mskTxtEHDBussinesCode.Text = (this.customer.LegalCode != null) ? this.customer.LegalCode : "";
                // Email and fax text boxes are always cleared; those values appear only in the
                // list boxes filled below.
                this.mskTxtEHDEmail.Text = "";
                this.mskTxtEHDFax.Text = "";

                if (this.customer.CountryID > 0) {
                    this.cmbEHDLegalCountries.SelectedValue = this.customer.CountryID;
            }
            else {
                    this.cmbEHDLegalCountries.SelectedValue = BPartnerStdForm.DEFAULT_COUNTRY_ID;
                }

                if (this.customer.StateID > 0) {
                    this.cmbEHDLegalStates.SelectedValue = this.customer.StateID;
            }
            else {
                    this.cmbEHDLegalStates.SelectedValue = BPartnerStdForm.DEFAULT_STATE_ID;
                }

                if (this.customer.CityID > 0) {
                    this.cmbEHDLegalCities.SelectedValue = this.customer.CityID;
            }
            else {
                    this.cmbEHDLegalCities.SelectedValue = BPartnerStdForm.DEFAULT_CITY_ID;
                }
                this.mskTxtEHDLegalZipCode.Text = (this.customer.PostalCode != null) ? this.customer.PostalCode : "";
                if (this.customer.Neighborhood != null) {
                    this.mskTxtEHDLegalNeighborhood.Text = this.customer.Neighborhood;
                }
                this.mskTxtEHDCustomerComments.Text = (this.customer.Description != null) ? this.customer.Description : "";
                // New tables replace the ones the list boxes were bound to, so any rows left from
                // an earlier partner are dropped before rebinding.
                this.dtEPhones = new DataTable();
                this.dtEFaxes = new DataTable();
                this.dtEEmails = new DataTable();
                this.dtEEmails.Columns.Add("email");
                this.dtEPhones.Columns.Add("phone");
                this.dtEFaxes.Columns.Add("fax");
                if (this.customer.Phones != null) {
                    var phoneItems = this.customer.Phones.Split(new char[] { ',' });
                    // Empty items from the split, such as those made by repeated or trailing
                    // commas, are skipped.
                    foreach (var phoneItem in phoneItems) {
                        if (phoneItem != "") {
                            DataRow row = this.dtEPhones.NewRow();
                            row["phone"] = phoneItem.ToString();
                            this.dtEPhones.Rows.Add(row);
                        }
                    }
                }
                this.lbxEPBPartnerPhones.DataSource = this.dtEPhones;
                this.lbxEPBPartnerPhones.DisplayMember = "phone";
                this.lbxEPBPartnerPhones.ValueMember = "phone";

                if (this.customer.Faxes != null) {
                    var faxesItems = this.customer.Faxes.Split(new char[] { ',' });
                    foreach (var faxItem in faxesItems) {
                        if (faxItem != "") {
                        DataRow row = this.dtEFaxes.NewRow();
                            row["fax"] = faxItem.ToString();
                        this.dtEFaxes.Rows.Add(row);
                }
                    }
                }
                this.lbxEPBPartnerFaxes.DataSource = this.dtEFaxes;
                this.lbxEPBPartnerFaxes.DisplayMember = "fax";
                this.lbxEPBPartnerFaxes.ValueMember = "fax";

                if (this.customer.Emails != null) {
                    var emailsItems = this.customer.Emails.Split(new char[] { ',' });
                    foreach (var emailItem in emailsItems) {
                        if (emailItem != "") {
                DataRow row = this.dtEEmails.NewRow();
                    row["email"] = emailItem.ToString();
                this.dtEEmails.Rows.Add(row);
                }
            }
                }
            this.lbxEPBPartnerMails.DataSource = this.dtEEmails;
            this.lbxEPBPartnerMails.DisplayMember = "email";
            this.lbxEPBPartnerMails.ValueMember = "email";
                // Any fingerprint row for this partner turns the edit fingerprint button green.
                string cmdText = "SELECT * FROM bpartner_fingerprints WHERE bpartner_id=" + this.customer.BPartnerID;
                this.DataHelper.Query(cmdText);
                if (this.DataHelper.Next())
                {
                this.btnEditFinger.BackColor = Color.Green;
                }
                // The birthdate is read from business_partners. An empty value clears Checked on
                // dteEditBirthday instead of converting it to a date.
                cmdText = "SELECT birthdate FROM business_partners WHERE bpartner_id=" + this.customer.BPartnerID;
                this.DataHelper.Query(cmdText);
                if (this.DataHelper.Next())
                {
                    if (this.DataHelper.FieldValue("birthdate").ToString() != "")
                        this.dteEditBirthday.Value = Convert.ToDateTime(this.DataHelper.FieldValue("birthdate"));
                    else
                        this.dteEditBirthday.Checked = false;
                }
            
        }
    }
}
