/*
 * Saves and loads a customer's detail data: contacts, comma-joined phone, fax and email lists, and
 * separate delivery and invoice addresses. It also fills the read-only detail tab from the
 * selected result row. PrepareForDetail sets the custId, bpartnerId and customerAccountId fields
 * from the grid, and the Save methods build their SQL from those same fields. The addressType
 * field selects which address row the phone, fax and email update targets. The address_delivery
 * and address_invoice flags on business_partners decide whether a separate address row exists
 * (value "0") or the fiscal address is reused.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class CustomerStdForm : TemplateForm
    {
        /// <summary>
        /// Replaces every stored contact of the current custId with the rows now in
        /// DataTableEditCustomerContacts. It deletes the customer's contacts in the database first,
        /// then has dgdEditContacts write the table's rows back through the form's DataHelper.
        /// </summary>
        private void SaveCustomerContacts()
        {
            // AcceptChanges commits pending edits and drops rows marked Deleted, so afterwards
            // every remaining row is Unchanged.
            DataTableEditCustomerContacts.AcceptChanges();
            foreach (DataRow dr in DataTableEditCustomerContacts.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Assigning a column to itself moves an Unchanged row to Modified, so each
                    // surviving row counts as changed again for the grid's UpdateData. Without it,
                    // rows that were loaded and not edited would be left out, and they are already
                    // removed by the DELETE below.
                    dr[0] = dr[0];
                }
            }

            // Runs at once, before UpdateData, so the grid writes into an empty set for this
            // customer. If UpdateData then fails, the deletion has already happened.
            DataHelper.Query("DELETE FROM customer_contacts WHERE customer_id = '" + custId + "'");
            // Same whole-customer delete as the direct query above; it is handed to the grid
            // rather than issuing a per-row delete.
            dgdEditContacts.DeleteCommand = "DELETE FROM customer_contacts WHERE customer_id = '" + custId + "'";
            // custId is fixed into the statement text. The @name@-style markers are left in the
            // string for the grid's UpdateData to fill.
            dgdEditContacts.InsertCommand = "INSERT INTO customer_contacts (customer_id, name, job_title, department, phone, phone2, phone3, fax, email, mobile_phone) VALUES ('" + custId + "', @name@,@job_title@,@department@,@phone@, @phone2@, @phone3@, @fax@,@email@,@mobile_phone@)";
            // UpdateCommand is the same INSERT as InsertCommand. Whichever command the grid
            // applies to a row, that row is written as a new record after the earlier DELETE.
            dgdEditContacts.UpdateCommand = "INSERT INTO customer_contacts (customer_id, name, job_title, department, phone, phone2, phone3, fax, email, mobile_phone) VALUES ('" + custId + "', @name@,@job_title@,@department@,@phone@, @phone2@, @phone3@, @fax@,@email@,@mobile_phone@)";
            dgdEditContacts.DataHelper = DataHelper;
            // Must come after the three commands and DataHelper are set, since UpdateData is the
            // call that applies them.
            dgdEditContacts.UpdateData();
        }

        /// <summary>
        /// Flattens three single-column tables into comma-separated strings and writes them into
        /// columnPhone, columnFax and columnEmail of table in one UPDATE. The addressType field
        /// must be set before calling, because it decides which rows the WHERE clause matches.
        /// </summary>
        private void SavePhonesFaxesEmails(string columnPhone, string columnFax, string columnEmail, string table, DataTable dataTablePhone, DataTable dataTableFax, DataTable dataTableEmail)
        {
            string phone = "";
            int index = 0;
            // Rows in Deleted state are skipped; index counts only kept rows, so the comma goes
            // before every kept value except the first. For example, "555-1", a deleted "555-2"
            // and "555-3" give "555-1,555-3".
            foreach (DataRow dr in dataTablePhone.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (index > 0)
                        phone += ",";
                    // An empty table, or one whose rows are all deleted, leaves phone as "", so
                    // the column is overwritten with an empty string rather than left unchanged.
                    phone +=  dr[columnPhone].ToString();
                    index++;
                }
            }
            
            // Same joining rule as the phone loop, reusing index after resetting it to 0.
            string fax = "";
            index = 0;
            foreach (DataRow dr in dataTableFax.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (index > 0)
                        fax += ",";
                    fax += dr[columnFax].ToString();
                    index++;
                }
            }

            // Same joining rule again, for the email table.
            string email = "";
            index = 0;
            foreach (DataRow dr in dataTableEmail.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (index > 0)
                        email += ",";
                    email += dr[columnEmail].ToString();
                    index++;
                }
            }
            // With addressType "1" (delivery) or "2" (invoice), only that bpartner_addresses row
            // is updated. Any other value updates every row for bpartnerId in table, which fits
            // business_partners, where the WHERE has no type column. Values pass through
            // EscapeSql; table and column names are used as given.
            if (addressType == "1" || addressType == "2") DataHelper.Query("UPDATE " + table + " SET " + columnPhone + " = '" + EscapeSql(phone.ToString()) + "', " + columnFax + " = '" + EscapeSql(fax.ToString()) + "', " + columnEmail + " = '" + EscapeSql(email.ToString()) + "' WHERE bpartner_id = '" + bpartnerId + "' AND type = '" + addressType + "' ");
            else DataHelper.Query("UPDATE " + table + " SET " + columnPhone + " = '" + EscapeSql(phone.ToString()) + "', " + columnFax + " = '" + EscapeSql(fax.ToString()) + "', " + columnEmail + " = '" + EscapeSql(email.ToString()) + "' WHERE bpartner_id = '" + bpartnerId + "' ");
        }

        /// <summary>
        /// Writes the delivery fields of the edit tab to the type-1 bpartner_addresses row. The
        /// address_delivery flag on business_partners decides whether that row is updated or
        /// created first.
        /// </summary>
        private void SaveDeliveryAddress()
        {
            // The flag is compared as text, so only the exact string "0" takes the update branch;
            // any other value inserts a new row.
            string delAdress = DataHelper.QueryScalar("SELECT address_delivery FROM business_partners WHERE bpartner_id = '" + bpartnerId + "'").ToString();

            if(delAdress.ToString() == "0")
            {
                // Checks whether a type-1 row exists. If DataHelper.Next finds none, the branch
                // does nothing and the edited delivery data is not stored.
                DataHelper.Query("SELECT * FROM bpartner_addresses WHERE bpartner_id = '" + bpartnerId + "' AND type = '" + 1 + "'");
                // Each delivery combo must have a selection, since SelectedValue.ToString() is
                // called on all three. Saving also sets activated to 1 and deleted to 0 and stamps
                // updated and updated_by with AppSession.UserId.
                if(DataHelper.Next())
                    DataHelper.Query("UPDATE bpartner_addresses SET " + " name = '" + EscapeSql(mskTxtEditDeliveryName.Text) + "', address1 = '" + EscapeSql(mskTxtEditCustomerDeliveryAdress.Text) + "', neighborhood = '" + EscapeSql(mskTxtEditDeliveryNeighborhood.Text) + "', postal_code = '" + EscapeSql(mskTxtEditCustomerDeliveryPOBox.Text) + "', country_id = '" + cmbEditCustomerDeliveryCountry.SelectedValue.ToString() + "', state_id = '" + cmbEditCustomerDeliveryState.SelectedValue.ToString() + "', city_id = '" + cmbEditCustomerDeliveryCity.SelectedValue.ToString() + "', activated = '" + 1 + "', deleted = '" + 0 + "', updated = CURRENT_TIMESTAMP, updated_by = " + AppSession.UserId + " WHERE bpartner_id = '" + bpartnerId + "' AND type = '" + 1 + "'");              
            }
            else
            {
                // Takes the new key from the sq_bpartner_addresses sequence before the insert, so
                // the same id goes into bpartner_address_id.
                string addressId = SqlHelper.NextValue("sq_bpartner_addresses").ToString();
                DataHelper.Query("INSERT INTO bpartner_addresses (bpartner_address_id, bpartner_id, name, type, address1, neighborhood, postal_code, country_id, state_id, city_id, activated, deleted, updated, updated_by, created, created_by) " + "VALUES('" + addressId + "','" + bpartnerId + "','" + EscapeSql(mskTxtEditDeliveryName.Text) + "','" + 1 + "','" + EscapeSql(mskTxtEditCustomerDeliveryAdress.Text) + "','" + EscapeSql(mskTxtEditDeliveryNeighborhood.Text) + "','" + EscapeSql(mskTxtEditCustomerDeliveryPOBox.Text) + "','" + cmbEditCustomerDeliveryCountry.SelectedValue.ToString() + "','" + cmbEditCustomerDeliveryState.SelectedValue.ToString() + "','" + cmbEditCustomerDeliveryCity.SelectedValue.ToString() + "','" + 1 + "','" + 0 + "',CURRENT_TIMESTAMP," + AppSession.UserId + ",CURRENT_TIMESTAMP," + AppSession.UserId + ")");
                // Setting the flag to "0" makes the next save and the next PrepareForDetail treat
                // this customer as having its own delivery row, so later saves take the update
                // branch.
                DataHelper.Query("UPDATE business_partners SET address_delivery = '" + 0 + "' WHERE bpartner_id = '" + bpartnerId + "'");
            }
        }

        /// <summary>
        /// Invoice counterpart of SaveDeliveryAddress, working on the type-2 row and the
        /// address_invoice flag with the same update-or-insert rule.
        /// </summary>
        private void SaveInvoiceAddress()
        {
            string delAdress = DataHelper.QueryScalar("SELECT address_invoice FROM business_partners WHERE bpartner_id = '" + bpartnerId + "'").ToString();

            if (delAdress.ToString() == "0")
            {
                // As in the delivery case, no matching type-2 row means nothing is written while
                // the flag stays "0".
                DataHelper.Query("SELECT * FROM bpartner_addresses WHERE bpartner_id = '" + bpartnerId + "' AND type = '" + 2 + "'");
                if (DataHelper.Next())
                    DataHelper.Query("UPDATE bpartner_addresses SET " + " name = '" + EscapeSql(mskTxtEditInvoiceName.Text) + "', address1 = '" + EscapeSql(mskTxtEditCustomerInvoiceAdress.Text) + "', neighborhood = '" + EscapeSql(mskTxtEditInvoiceNeigborhood.Text) + "', postal_code = '" + EscapeSql(mskTxtEditCustomerInvoicePOBox.Text) + "', country_id = '" + cmbEditCustomerInvoiceCountry.SelectedValue.ToString() + "', state_id = '" + cmbEditCustomerInvoiceState.SelectedValue.ToString() + "', city_id = '" + cmbEditCustomerInvoiceCity.SelectedValue.ToString() + "', activated = '" + 1 + "', deleted = '" + 0 + "', updated = CURRENT_TIMESTAMP, updated_by = " + AppSession.UserId + " WHERE bpartner_id = '" + bpartnerId + "' AND type = '" + 2 + "'");
            }
            else
            {
                // New key drawn from the same sq_bpartner_addresses sequence that delivery rows
                // use.
                string addressId = SqlHelper.NextValue("sq_bpartner_addresses").ToString();
                DataHelper.Query("INSERT INTO bpartner_addresses (bpartner_address_id, bpartner_id, name, type, address1, neighborhood, postal_code, country_id, state_id, city_id, activated, deleted, updated, updated_by, created, created_by) " + "VALUES('" + addressId + "','" + bpartnerId + "','" + EscapeSql(mskTxtEditInvoiceName.Text) + "','" + 2 + "','" + EscapeSql(mskTxtEditCustomerInvoiceAdress.Text) + "','" + EscapeSql(mskTxtEditInvoiceNeigborhood.Text) + "','" + EscapeSql(mskTxtEditCustomerInvoicePOBox.Text) + "','" + cmbEditCustomerInvoiceCountry.SelectedValue.ToString() + "','" + cmbEditCustomerInvoiceState.SelectedValue.ToString() + "','" + cmbEditCustomerInvoiceCity.SelectedValue.ToString() + "','" + 1 + "','" + 0 + "',CURRENT_TIMESTAMP," + AppSession.UserId + ",CURRENT_TIMESTAMP," + AppSession.UserId + ")");
                // Unlike the delivery version, this also stamps updated and updated_by on
                // business_partners when the flag is set to "0".
                DataHelper.Query("UPDATE business_partners SET address_invoice = '" + 0 + "', updated = CURRENT_TIMESTAMP, updated_by = " + AppSession.UserId + " WHERE bpartner_id = '" + bpartnerId + "'");
            }
        }
        // Detail
        private void PrepareForDetail()
        {
            //Validar si hay algún dato
            if(dataGridResult.CurrentRowIndex != -1)
            {
                                //Seleccionar el tabPage
                if (!tabControlContent.Controls.Contains(tabPageDetail))
                {
                    // The detail tab page is added back only if it is missing, so repeated calls
                    // do not add it twice.
                    tabControlContent.Controls.Add(tabPageDetail);
                }
                tabDetailControl.SelectedTab = tabDetailGeneralData;
                tabControlContent.SelectedTab = tabPageDetail;
                // Cargar id customer a una varible
                customer.DataHelper = DataHelper;
                // These three fields are shared with the Save methods, so opening a detail view
                // changes which customer a later save writes to.
                custId = dataGridResult.GetCurrentRowId("customer_id").ToString();
                bpartnerId = dataGridResult.GetCurrentRowId("bpartner_id").ToString();
                customerAccountId = dataGridResult.GetCurrentRowId("customer_account_id").ToString();
                // custId must hold an integer, or Convert.ToInt32 throws. If LoadCustomer returns
                // false, none of the detail controls are refilled and they keep any earlier
                // customer's values.
                if (customer.LoadCustomer(Convert.ToInt32(custId)))
                {
                    mskTxtDetCustomerId.Text = customer.CustomerID.ToString();
                    cmbDetCustomerTransport.SelectedValue = customer.TrnprtID.ToString();
                    cmbDetCustomerTransportRexp.SelectedValue = customer.RexpTrnprtID.ToString();
                    cmbDetCustomerPaymentTransport.SelectedValue = customer.TrnprtPayment.ToString();
                    mskTxtDetClientSince.Text = customer.Created.ToString();
                    cmbDetCustomerOrigin.SelectedValue = customer.Type.ToString();
                    mskTxtDetCustomerName.Text = customer.Name;
                    mskTxtDetCustomerWebAdress.Text = customer.WebSite;
                    mskTxtDetCustomerRFC.Text = customer.LegalCode;
                    mskTxtDetCustomerCURP.Text = customer.CURP;
                    cmbDetSales.SelectedValue = customer.SalesRepID.ToString();
                    cmbDetZone.SelectedValue = customer.ZoneID.ToString();
                    // Fiscal Address
                    mskTxtDetFiscalName.Text = customer.LegalName;
                    mskTxtDetFiscalAdress.Text = customer.Address;
                    mskTxtDetFiscalNeighborhood.Text = customer.Neighborhood;
                    mskTxtDetFiscalPOBox.Text = customer.PostalCode;
                    cmbDetFiscalCountry.SelectedValue = customer.CountryID.ToString();
                    cmbDetFiscalState.SelectedValue = customer.StateID.ToString();
                    cmbDetFiscalCity.SelectedValue = customer.CityID.ToString();
                    // Financial
                    if (customer.LoadCustomerAccount(customer.GetCustomerAccount(Convert.ToInt32(custId))))
                    {
                        // Only reached when the account returned by GetCustomerAccount loads;
                        // otherwise the financial controls keep their previous contents.
                        cmbDetAccount.SelectedValue = customer.BankAccountId.ToString();
                        mskTxtDetReference.Text = customer.BankReference;
                        cmbDetPaymentType.SelectedValue = customer.PaymentRuleTypeID.ToString();
                        chkBoxDetExclusivePayment.Checked = customer.ExclusivePayment;
                        cmbDetPOSPrice.SelectedValue = customer.CounterPriceListID.ToString();
                        cmbDetOrderPrice.SelectedValue = customer.OrderPriceListID.ToString();
                        mskTxtDetPOSDiscount.Text = customer.CounterDiscountPct.ToString();
                        mskTxtDetOrderDiscount.Text = customer.OrderDiscountPct.ToString();
                        mskTxtDetCreditLimit.Text = customer.CreditLimit.ToString();
                        mskTxtDetAvailableCredit.Text = customer.AvailableCredit.ToString();
                        mskTxtDetExpiredCredit.Text = customer.ExpiratedCredit.ToString();
                        mskTxtDetExtraAmount.Text = customer.ExtraCredit.ToString();
                        mskTxtDetNormalDays.Text = customer.CreditDays.ToString();
                        mskTxtDetAllowedDays.Text = customer.ExpirationDays.ToString();
                    }
                    // Contacts
                    LoadCustomerContacts(custId, ref DataTableDetCustomerContacts, ref dgdDetContacts);
                    // Tel, Fax, Email
                    LoadPhonesFaxesEmails("phones", "business_partners", ref DataTableDetFiscalTelephones, ref dgdDetFiscalTelephones);
                    // The same loader is called once per list kind, each time reading from
                    // business_partners into its own table and grid.
                    LoadPhonesFaxesEmails("faxes", "business_partners", ref DataTableDetFiscalFaxes, ref dgdDetFiscalFaxes);
                    LoadPhonesFaxesEmails("emails", "business_partners", ref DataTableDetFiscalEmails, ref dgdDetFiscalEmail);
                    // Delivery
                    string deliveryMark = DataHelper.QueryScalar("SELECT address_delivery FROM business_partners WHERE bpartner_id = '" + bpartnerId + "'").ToString();
                    // A flag of "0" means the customer has its own delivery row. Any other value
                    // means the fiscal address stands in for it.
                    if (deliveryMark.ToString() == "0")
                    {
                        DataHelper.Query("SELECT type FROM bpartner_addresses WHERE bpartner_id = '" + bpartnerId + "' AND type = '" + 1 + "' ");
                        if(DataHelper.Next())
                        {
                            // Runs only when a type-1 row exists and LoadDeliveryAddress succeeds;
                            // otherwise the delivery controls are left as they were.
                            if(customer.LoadDeliveryAddress(Convert.ToInt32(bpartnerId)))
                            {
                                mskTxtDetDeliveryName.Text = customer.DeliveryName.ToString();
                                mskTxtDetDeliveryAdress.Text = customer.DeliveryAdress.ToString();
                                mskTxtDetDeliveryNeighborhood.Text = customer.DeliveryNeighborhood.ToString();
                                mskTxtDetDeliveryPOBox.Text = customer.DeliveryAddresPostalCode.ToString();
                                cmbDetDeliveryCountry.SelectedValue = customer.DeliveryCountry.ToString();
                                cmbDetDeliveryState.SelectedValue = customer.DeliveryState.ToString();
                                cmbDetDeliveryCity.SelectedValue = customer.DeliveryCity.ToString();
                                // An unchecked box with editable fields shows that this delivery
                                // address is separate from the fiscal one.
                                chkBoxDetDeliveryAdress.Checked = false;
                                mskTxtDetDeliveryName.ReadOnly = false;
                                mskTxtDetDeliveryAdress.ReadOnly = false;
                                mskTxtDetDeliveryNeighborhood.ReadOnly = false;
                                mskTxtDetDeliveryPOBox.ReadOnly = false;    
                                cmbDetDeliveryCountry.Enabled = true;
                                cmbDetDeliveryState.Enabled = true;
                                cmbDetDeliveryCity.Enabled = true;
                                // addressType is "1" only during these three loads and is reset to
                                // "0" right after, so the shared field never stays at a delivery
                                // value once the method returns.
                                addressType = "1";
                                LoadPhonesFaxesEmails("phones", "bpartner_addresses", ref DataTableDetDeliveryTelephones, ref dgdDetDeliveryTelephones);
                                LoadPhonesFaxesEmails("faxes", "bpartner_addresses", ref DataTableDetDeliveryFaxes, ref dgdDetDeliveryFaxes);
                                LoadPhonesFaxesEmails("emails", "bpartner_addresses", ref DataTableDetDeliveryEmails, ref dgdDetDeliveryEMail);
                                addressType = "0";
                            }
                        }
                    }
                    else
                    {
                        // Fills the delivery controls from the fiscal controls set above, so it
                        // must run after the fiscal block. The lists are then read from
                        // business_partners instead of bpartner_addresses.
                        CopyDetDeliveryAddress();
                        LoadPhonesFaxesEmails("phones", "business_partners", ref DataTableDetDeliveryTelephones, ref dgdDetDeliveryTelephones);
                        LoadPhonesFaxesEmails("faxes", "business_partners", ref DataTableDetDeliveryFaxes, ref dgdDetDeliveryFaxes);
                        LoadPhonesFaxesEmails("emails", "business_partners", ref DataTableDetDeliveryEmails, ref dgdDetDeliveryEMail);
                    }
                    // Invoice
                    string invoiceMark = DataHelper.QueryScalar("SELECT address_invoice FROM business_partners WHERE bpartner_id = '" + bpartnerId + "'").ToString();
                    // Same rule as the delivery flag: only the string "0" means a separate invoice
                    // row is used.
                    if (invoiceMark.ToString() == "0")
                    {
                        DataHelper.Query("SELECT type FROM bpartner_addresses WHERE bpartner_id = '" + bpartnerId + "' AND type = '" + 2 + "' ");
                        if(DataHelper.Next())
                        {
                            if(customer.LoadInvoiceAddress(Convert.ToInt32(bpartnerId)))
                            {
                                mskTxtDetInvoiceName.Text = customer.InvoiceName.ToString();
                                mskTxtDetInvoiceAdress.Text = customer.InvoiceAdress.ToString();
                                mskTxtDetInvoiceNeighborhood.Text = customer.InvoiceNeighborhood.ToString();
                                mskTxtDetInvoicePOBox.Text = customer.InvoiceAddresPostalCode.ToString();
                                cmbDetInvoiceCountry.SelectedValue = customer.InvoiceCountry.ToString();
                                cmbDetInvoiceState.SelectedValue = customer.InvoiceState.ToString();
                                cmbDetInvoiceCity.SelectedValue = customer.InvoiceCity.ToString();
                                chkBoxDetInvoiceAdress.Checked = false;                             
                                mskTxtDetInvoiceName.ReadOnly = false;
                                mskTxtDetInvoiceAdress.ReadOnly = false;
                                mskTxtDetInvoiceNeighborhood.ReadOnly = false;
                                mskTxtDetInvoicePOBox.ReadOnly = false;
                                cmbDetInvoiceCountry.Enabled = true;
                                cmbDetInvoiceState.Enabled = true;
                                cmbDetInvoiceCity.Enabled = true;
                                // Same set-and-reset of addressType as in the delivery block, here
                                // with "2" for the invoice row.
                                addressType = "2";
                                LoadPhonesFaxesEmails("phones", "bpartner_addresses", ref DataTableDetInvoiceTelephones, ref dgdDetInvoiceTelephones);
                                LoadPhonesFaxesEmails("faxes", "bpartner_addresses", ref DataTableDetInvoiceFaxes, ref dgdDetInvoiceFaxes);
                                LoadPhonesFaxesEmails("emails", "bpartner_addresses", ref DataTableDetInvoiceEmails, ref dgdDetInvoiceEMail);
                                addressType = "0";
                            }
                        }
                    }
                    else
                    {
                        // Mirrors the fiscal controls into the invoice controls and reads the
                        // invoice lists from business_partners.
                        CopyDetInvoiceAddress();
                        LoadPhonesFaxesEmails("phones", "business_partners", ref DataTableDetInvoiceTelephones, ref dgdDetInvoiceTelephones);
                        LoadPhonesFaxesEmails("faxes", "business_partners", ref DataTableDetInvoiceFaxes, ref dgdDetInvoiceFaxes);
                        LoadPhonesFaxesEmails("emails", "business_partners", ref DataTableDetInvoiceEmails, ref dgdDetInvoiceEMail);
                    }
                    // Focus moves to the edit tab's name box, not a detail control.
                    mskTxtEditCustomerName.Focus();
                }
            }
        }

        /// <summary>
        /// Copies the fiscal address controls into the delivery controls and checks the "same as
        /// fiscal" box. Each fiscal combo must have a selection, since SelectedValue.ToString() is
        /// called on it.
        /// </summary>
        private void CopyDetDeliveryAddress()
        {
            chkBoxDetDeliveryAdress.Checked = true;
            mskTxtDetDeliveryName.Text = mskTxtDetFiscalName.Text;
            mskTxtDetDeliveryAdress.Text = mskTxtDetFiscalAdress.Text;
            mskTxtDetDeliveryNeighborhood.Text = mskTxtDetFiscalNeighborhood.Text;
            mskTxtDetDeliveryPOBox.Text = mskTxtDetFiscalPOBox.Text;
            cmbDetDeliveryCountry.SelectedValue = cmbDetFiscalCountry.SelectedValue.ToString();
            cmbDetDeliveryState.SelectedValue = cmbDetFiscalState.SelectedValue.ToString();
            cmbDetDeliveryCity.SelectedValue = cmbDetFiscalCity.SelectedValue.ToString();
        }

        /// <summary>
        /// Invoice counterpart of CopyDetDeliveryAddress, with the same selection requirement on
        /// the fiscal combos.
        /// </summary>
        private void CopyDetInvoiceAddress()
        {
            chkBoxDetInvoiceAdress.Checked = true;
            mskTxtDetInvoiceName.Text = mskTxtDetFiscalName.Text;
            mskTxtDetInvoiceAdress.Text = mskTxtDetFiscalAdress.Text;
            mskTxtDetInvoiceNeighborhood.Text = mskTxtDetFiscalNeighborhood.Text;
            mskTxtDetInvoicePOBox.Text = mskTxtDetFiscalPOBox.Text;
            cmbDetInvoiceCountry.SelectedValue = cmbDetFiscalCountry.SelectedValue.ToString();
            cmbDetInvoiceState.SelectedValue = cmbDetFiscalState.SelectedValue.ToString();
            cmbDetInvoiceCity.SelectedValue = cmbDetFiscalCity.SelectedValue.ToString();
        }

        /// <summary>
        /// Locks all ten detail grids by making them read-only, setting VoidEdit and blocking new
        /// rows, and disables both "same as fiscal" checkboxes.
        /// </summary>
        private void DisableDataGridsAndCheckBoxes()
        {
            dgdDetContacts.ReadOnly = true;
            dgdDetFiscalTelephones.ReadOnly = true;
            dgdDetFiscalFaxes.ReadOnly = true;
            dgdDetFiscalEmail.ReadOnly = true;
            dgdDetDeliveryTelephones.ReadOnly = true;
            dgdDetDeliveryFaxes.ReadOnly = true;
            dgdDetDeliveryEMail.ReadOnly = true;
            dgdDetInvoiceTelephones.ReadOnly = true;
            dgdDetInvoiceFaxes.ReadOnly = true;
            dgdDetInvoiceEMail.ReadOnly = true;

            dgdDetContacts.VoidEdit = true;
            dgdDetFiscalTelephones.VoidEdit = true;
            dgdDetFiscalFaxes.VoidEdit = true;
            dgdDetFiscalEmail.VoidEdit = true;
            dgdDetDeliveryTelephones.VoidEdit = true;
            dgdDetDeliveryFaxes.VoidEdit = true;
            dgdDetDeliveryEMail.VoidEdit = true;
            dgdDetInvoiceTelephones.VoidEdit = true;
            dgdDetInvoiceFaxes.VoidEdit = true;
            dgdDetInvoiceEMail.VoidEdit = true;

            dgdDetContacts.AllowNewRow = false;
            dgdDetFiscalTelephones.AllowNewRow = false;
            dgdDetFiscalFaxes.AllowNewRow = false;
            dgdDetFiscalEmail.AllowNewRow = false;
            dgdDetDeliveryTelephones.AllowNewRow = false;
            dgdDetDeliveryFaxes.AllowNewRow = false;
            dgdDetDeliveryEMail.AllowNewRow = false;
            dgdDetInvoiceTelephones.AllowNewRow = false;
            dgdDetInvoiceFaxes.AllowNewRow = false;
            dgdDetInvoiceEMail.AllowNewRow = false;

            chkBoxDetDeliveryAdress.Enabled = false;
            chkBoxDetInvoiceAdress.Enabled = false;           
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null input returns null, and concatenating null in C# adds
        /// nothing, so it is stored as ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
