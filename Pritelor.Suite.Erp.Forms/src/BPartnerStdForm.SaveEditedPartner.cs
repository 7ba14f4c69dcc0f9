/*
 * Saves an edited business partner and each role ticked on the form (supplier, customer, user,
 * employee) inside one data-helper transaction. Form fields are copied into parameter tables keyed
 * by @name@ placeholders, and empty optional fields become the literal string "NULL". The common
 * partner and address rows are updated first. One parameter table is then stripped and refilled
 * for each role: the role record is updated when the loaded partner row already marks it, and
 * inserted under a new sequence id otherwise, followed by its company links and, when accounting
 * is on, its account. Most failed operations throw the helper's exception, so the catch shows a
 * warning and rolls back; otherwise the changes are committed and the form is refreshed.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Pritelor.Suite.Core.Operations;

using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Erp.Forms
{
        public partial class BPartnerStdForm : Pritelor.Suite.Forms.TemplateForm
        {
        /// <summary>
        /// This method save the edited business partner using
        /// the current selected activation tabs.
        /// </summary>
        private void SaveEditedBpartner()
        {
            /* Data needed variables declaration */
            Hashtable htSaveEBPartner;
            // Holds the parameters for UpdateBPartnerAddresses only. It shares the partner id,
            // updater, location ids and phones with htSaveEBPartner, but names the address text
            // with its own keys (@address1@, @address2@, @state@, @city@, @country@).
            Hashtable htBpartnerAddress;
            /* Control variables */
            string sPhones,sFaxes,sEmails;
            // Shared by the three join loops below. Each loop starts it at 1 because row 0 has
            // already seeded the joined string.
            int ii;
            // Each of these is filled either from the database for an existing role record or from
            // a sequence for a new one. It is then passed to the company link and account calls of
            // its section.
            string sUserId,sEmployeeId;
            try
            {
                /* Data needed process objects initialization */
                htSaveEBPartner = new Hashtable();
                htBpartnerAddress = new Hashtable();
                /* primary key */
                htSaveEBPartner.Add("@bpartner_id@", mskTxtEPBPartnerId.Text, "False");
                // Parsed here, before anything is written, so non-numeric id text throws a
                // FormatException that the catch turns into the warning dialog. The fingerprint
                // statements further down use this integer rather than the text box.
                BPartID = Convert.ToInt32(mskTxtEPBPartnerId.Text);
                htBpartnerAddress.Add("@bpartner_id@", mskTxtEPBPartnerId.Text, "False");
               /* enable/disable the business partner */
               htSaveEBPartner.Add("@activated@", ConvertBooleanToCharString(chkEBPActivated.Checked), "True");
                /* business partner code and name */
                htSaveEBPartner.Add("@code@", mskTxtEPBPartnerCode.Text, "True");
                htSaveEBPartner.Add("@name@", mskTxtEPBPartnerName.Text, "True");
                /* the description */
                htSaveEBPartner.Add("@description@", mskTxtEPBPartnerDescription.Text, "True");
                /* the last user which updated the business partner */
                htSaveEBPartner.Add("@updated_by@", base.AppSession.BpartnerId, "False");
                // The session's BpartnerId is recorded as the updater in both tables. The user
                // group inserts further down use the same value for created_by and updated_by.
                htBpartnerAddress.Add("@updated_by@", base.AppSession.BpartnerId, "False");
                /* the country of the business partner */
                htSaveEBPartner.Add("@country_id@", cmbEPBPartnerCountry.SelectedValue.ToString(), "True");
                 /* the state of the business partner */
                htSaveEBPartner.Add("@state_id@", cmbEPBPartnerState.SelectedValue.ToString(), "True");
                /* the city of the business partner */
                htSaveEBPartner.Add("@city_id@", cmbEPBPartnerCity.SelectedValue.ToString(), "True");
                /* the country,state and city by id */
                htBpartnerAddress.Add("@country_id@", cmbEPBPartnerCountry.SelectedValue.ToString(), "True");
                // The location ids here and in the three partner lines above are read from each
                // combo's SelectedValue. A combo with no selected value makes ToString throw a
                // NullReferenceException, which is caught like any other failure and ends in the
                // rollback.
                htBpartnerAddress.Add("@state_id@", cmbEPBPartnerState.SelectedValue.ToString(), "True");
                htBpartnerAddress.Add("@city_id@", cmbEPBPartnerCity.SelectedValue.ToString(), "True");
                /* The legal code of bpartner as rfc/curp if is enterpisse/person */
                if (mskTxtEPBPartnerLegalCode.Text != "")
                {
                    // A non-empty legal code is sent as typed. An empty box sends the literal
                    // string "NULL" flagged "False" instead, and the optional fields below follow
                    // the same convention. For example, a blank legal code becomes
                    // ("@legal_code@", "NULL", "False").
                    htSaveEBPartner.Add("@legal_code@", mskTxtEPBPartnerLegalCode.Text, "True");
                }
                else
                {
                    htSaveEBPartner.Add("@legal_code@", "NULL", "False");
                }
                /* The legal name of the bpartner as legal name of the enterprise or
                * the name of the person */
                htSaveEBPartner.Add("@legal_name@", mskTxtEPBPartnerLegalName.Text, "True");
                /* The address of the business partner as street and external number */
                if (mskTxtEPBPartnerAddress.Text != "")
                {
                    // The address and neighborhood reach the address row as @address1@ and
                    // @address2@ only when the address box has text.
                    htSaveEBPartner.Add("@address@", mskTxtEPBPartnerAddress.Text, "True");
                    htBpartnerAddress.Add("@address1@", mskTxtEPBPartnerAddress.Text, "True");
                    // If the address is filled but the neighborhood is empty, @address2@ is sent
                    // as an empty string flagged "True", not as "NULL".
                    htBpartnerAddress.Add("@address2@", mskTxtEPBPartnerNeighborhood.Text, "True");
                }
                else
                {
                    // With an empty address box, both address lines become "NULL" even when a
                    // neighborhood was typed. For example, address "" and neighborhood "North"
                    // give "NULL" for both @address1@ and @address2@, while the partner row still
                    // receives @neighborhood@ "North" from the check below.
                    htSaveEBPartner.Add("@address@", "NULL", "False");
                    htBpartnerAddress.Add("@address1@", "NULL", "False");
                    htBpartnerAddress.Add("@address2@", "NULL", "False");
                }
                /* The neighborhood of the business partner address */
                if (mskTxtEPBPartnerNeighborhood.Text != "")
                {
                    // The test compares with "" only, so a box holding nothing but spaces counts
                    // as filled and is sent as typed.
                    htSaveEBPartner.Add("@neighborhood@", mskTxtEPBPartnerNeighborhood.Text, "True");
                }
                else
                {
                    htSaveEBPartner.Add("@neighborhood@", "NULL", "False");
                }
                /* The city,state,country and postal code of the business partner address */
                if(mskTxtEPBPartnerState.Text != "")
                {
                    // The state, city and country names are free text kept alongside the ids
                    // chosen in the combos above. The partner row stores them as @state_name@,
                    // @city_name@ and @country_name@, and the address row as @state@, @city@ and
                    // @country@.
                    htBpartnerAddress.Add("@state@", mskTxtEPBPartnerState.Text, "True");
                    htSaveEBPartner.Add("@state_name@", mskTxtEPBPartnerState.Text, "True");
                }
                else
                {
                    htBpartnerAddress.Add("@state@", "NULL", "False");
                    htSaveEBPartner.Add("@state_name@", "NULL", "False");
                }
                if(mskTxtEPBPartnerPostalCode.Text !="")
                {
                    // The postal code goes only to the partner row; the address table carries no
                    // postal code key.
                    htSaveEBPartner.Add("@postal_code@", mskTxtEPBPartnerPostalCode.Text, "True");
                }
                else
                {
                    htSaveEBPartner.Add("@postal_code@", "NULL", "False");
                }
                if (mskTxtEPBPartnerCity.Text != "")
                {
                    htBpartnerAddress.Add("@city@", mskTxtEPBPartnerCity.Text, "True");
                    htSaveEBPartner.Add("@city_name@", mskTxtEPBPartnerCity.Text, "True");
                }
                else
                {
                    htBpartnerAddress.Add("@city@", "NULL", "False");
                    htSaveEBPartner.Add("@city_name@", "NULL", "False");
                }
                if(mskTxtEPBPartnerCountry.Text !="")
                {
                    htSaveEBPartner.Add("@country_name@", mskTxtEPBPartnerCountry.Text, "True");
                    htBpartnerAddress.Add("@country@", mskTxtEPBPartnerCountry.Text, "True");
                }
                else
                {
                    htSaveEBPartner.Add("@country_name@", "NULL", "False");
                    htBpartnerAddress.Add("@country@", "NULL", "False");
                }
                /* The website of the bpartner */
                if (mskTxtEPBPartnerWebSite.Text != "")
                {
                    // An empty website becomes "NULL" in the same way as the other optional
                    // fields.
                    htSaveEBPartner.Add("@web_site@", mskTxtEPBPartnerWebSite.Text, "True");
                }
                else
                {
                    htSaveEBPartner.Add("@web_site@", "NULL", "False");
                }
                /* The email of the bpartner */
                if (dtEEmails.Rows.Count > 0)
                {
                    // Row 0 seeds the string and each later row is appended after a comma. Three
                    // rows "a", "b" and "c" therefore produce "a,b,c" with no leading or trailing
                    // comma.
                    sEmails = dtEEmails.Rows[0]["email"].ToString();
                    for (ii = 1; ii < dtEEmails.Rows.Count; ii++)
                    {
                        // Each cell goes through ToString, so a DBNull cell adds an empty segment:
                        // rows "a", DBNull and "c" give "a,,c".
                        sEmails += ("," + dtEEmails.Rows[ii]["email"].ToString());
                    }
                    // An empty email table sends "NULL" instead of a joined list.
                    htSaveEBPartner.Add("@emails@", sEmails, "True");
                }
                else
                {
                    htSaveEBPartner.Add("@emails@", "NULL", "False");
                }
                /* The fax of the bpartner */
                if (dtEFaxes.Rows.Count > 0)
                {
                    // Faxes are joined the same way from the "fax" column.
                    sFaxes = dtEFaxes.Rows[0]["fax"].ToString();
                    for (ii = 1; ii < dtEFaxes.Rows.Count; ii++)
                    {
                        sFaxes += ("," + dtEFaxes.Rows[ii]["fax"].ToString());
                    }
                    htSaveEBPartner.Add("@faxes@", sFaxes, "True");
                }
                else
                {
                    htSaveEBPartner.Add("@faxes@", "NULL", "False");

                }
                /* The phone of the bpartner */
                if (dtEPhones.Rows.Count > 0)
                {
                    // Phones are joined the same way from the "phone" column, and the one joined
                    // string is sent to both the partner and the address tables.
                    sPhones = dtEPhones.Rows[0]["phone"].ToString();
                    for (ii = 1; ii < dtEPhones.Rows.Count; ii++)
                    {
                        sPhones += ("," + dtEPhones.Rows[ii]["phone"].ToString());
                    }
                    htSaveEBPartner.Add("@phones@", sPhones, "True");
                    htBpartnerAddress.Add("@phones@", sPhones, "True");
                }
                else
                {
                    htSaveEBPartner.Add("@phones@", "NULL", "False");
                    htBpartnerAddress.Add("@phones@", "NULL", "True");
                }
                /* The external number of the address */
                htSaveEBPartner.Add("@no_ext@", mskEditNoExt.Text, "True");
                /* The internal number of the address */
                htSaveEBPartner.Add("@no_int@", mskEditNoInt.Text, "True");

                // Opens the transaction that the Commit at the end or the Rollback in the catch
                // closes. Everything written through base.DataHelper after this point is part of
                // it, including the company links made by the CompanyOperation instances that
                // share this helper.
                base.DataHelper.Begin();
                /* the update of the common business partner data */
                if (!bpartnerOperation.UpdateBPartnerAddresses(htBpartnerAddress) || !bpartnerOperation.UpdateBPartner(htSaveEBPartner))
                {
                    // The || short-circuits, so the address row is written first and
                    // UpdateBPartner runs only when that succeeded. A false result from either
                    // call throws the exception held by the data helper into the catch below.
                    throw base.DataHelper.exception;
                }
                /* Data needed process objects reset */
                htSaveEBPartner.Remove("@code@");
                // Removing the partner-only keys leaves @bpartner_id@ and @updated_by@, among
                // others, in htSaveEBPartner. Each role section can then add its own @name@,
                // @code@, @description@ and @activated@ without clashing with the partner values
                // while still sending the partner id.
                htSaveEBPartner.Remove("@name@");
                htSaveEBPartner.Remove("@description@");
                htSaveEBPartner.Remove("@activated@");
                htSaveEBPartner.Remove("@legal_code@");
                htSaveEBPartner.Remove("@legal_name@");
                htSaveEBPartner.Remove("@address@");
                htSaveEBPartner.Remove("@state_name@");
                htSaveEBPartner.Remove("@postal_code@");
                htSaveEBPartner.Remove("@city_name@");
                htSaveEBPartner.Remove("@country_name@");
                htSaveEBPartner.Remove("@web_site@");
                htSaveEBPartner.Remove("@phones@");
                htSaveEBPartner.Remove("@faxes@");
                htSaveEBPartner.Remove("@emails@");
                htSaveEBPartner.Remove("@neighborhood@");
                // The address table is stripped here and is not sent again in this method.
                htBpartnerAddress.Remove("@bpartner_id@");
                htBpartnerAddress.Remove("@state@");
                htBpartnerAddress.Remove("@city@");
                htBpartnerAddress.Remove("@country@");
                htBpartnerAddress.Remove("@address1@");
                htBpartnerAddress.Remove("@address2@");
                htSaveEBPartner.Remove("@country_id@");
                htSaveEBPartner.Remove("@state_id@");
                htSaveEBPartner.Remove("@city_id@");
                htBpartnerAddress.Remove("@country_id@");
                htBpartnerAddress.Remove("@state_id@");
                htBpartnerAddress.Remove("@city_id@");
                htBpartnerAddress.Remove("@phones@");
                /* SUPPLIER supplier activation */
                if (chkEPSupplier.Checked)
                {
                    /* the supplier already exist */
                    if (drEditingBpartner["activatedSupplier"] != DBNull.Value)
                    {
                        // drEditingBpartner has a non-null activatedSupplier when a supplier
                        // record already exists for this partner, so this branch updates that
                        // record and the else branch inserts one. When the supplier box is
                        // unchecked, this method does nothing to supplier data.
                        htSaveEBPartner.Add("@name@", mskTxtEPSupplierName.Text, "True");
                        htSaveEBPartner.Add("@code@", mskTxtEPSupplierCode.Text, "True");
                        htSaveEBPartner.Add("@credit_days@", mskTxtESCreditDays.Text, "True");
                        // Payment type and supplier type come from the combos' selected values, so
                        // an unselected combo fails here and rolls back the partner update already
                        // made.
                        htSaveEBPartner.Add("@payment_type@", cmbESPaymentType.SelectedValue.ToString(), "True");
                        htSaveEBPartner.Add("@type@", cmbEPType.SelectedValue.ToString(), "True");
                        htSaveEBPartner.Add("@description@", mskTxtEPSupplierDescription.Text, "True");
                        htSaveEBPartner.Add("@activated@", ConvertBooleanToCharString(chkEPSupplierActivated.Checked), "True");
                        /* the update of the supplier */
                        if (!supplierOperation.UpdateSupplier(htSaveEBPartner))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        /* htsaveEBP reset */
                        htSaveEBPartner.Remove("@name@");
                        // These removals bring htSaveEBPartner back to the partner id and updater
                        // keys before the customer section reuses it.
                        htSaveEBPartner.Remove("@code@");
                        htSaveEBPartner.Remove("@type@");
                        htSaveEBPartner.Remove("@credit_days@");
                        htSaveEBPartner.Remove("@payment_type@");
                        htSaveEBPartner.Remove("@description@");
                        htSaveEBPartner.Remove("@activated@");
                        /* siplier id for update supplier data */
                        Hashtable htSSId;
                        string sSId;

                        htSSId = new Hashtable();
                        // The supplier id is not on the form, so it is looked up by partner id. A
                        // separate table is used so that the main parameter table is not
                        // disturbed.
                        htSSId.Add("@bpartner_id@", mskTxtEPBPartnerId.Text, "False");
                        /* the bpartner supplier association */
                        sSId = "";
                        if (supplierOperation.SelectBPartnerSupplier(htSSId))
                        {
                            htSSId.Clear();
                            // SelectBPartnerSupplier leaves its result in
                            // base.DataHelper.DataTable and only row 0 is read. An empty result
                            // makes Rows[0] throw, which also ends in the rollback.
                            sSId = base.DataHelper.DataTable.Rows[0]["supplier_id"].ToString();
                        }
                        else
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        // The company list depends on the multi-enterprise system variable. When
                        // it is anything other than the exact string "False" (so "false" or "0"
                        // also count as multi), the companies ticked in the supplier list are
                        // used; otherwise the single default row from dtDefault is used.
                        ArrayList supplierCompanies = new ArrayList();
                        /* the enterprises needed to update the supplier activations */
                        if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
                        {
                            foreach (DataRow newCompany in chkLbxEPSCompanies.CheckedItems)
                            {
                                supplierCompanies.Add(newCompany);
                            }
                        }
                        else
                        {
                            supplierCompanies.Add(dtDefault.Rows[0]);
                        }
                        /* companies  */
                        CompanyOperation companyOperation = new CompanyOperation();
                        // Sharing base.DataHelper makes the company writes go through the helper
                        // that Begin was called on, so they commit or roll back with the partner
                        // changes. The SQL templates are loaded and UpdatedBy is set before the
                        // call, in the same order in every section.
                        companyOperation.DataHelper = base.DataHelper;
                        /* sql templates  */
                        companyOperation.LoadSqlTemplate();
                        companyOperation.UpdatedBy = base.AppSession.BpartnerId;
                        // Receives the selected company rows and the supplier id. A false result
                        // aborts the whole save.
                        if (!companyOperation.SetSupplierCompanies(supplierCompanies,
                                    sSId, true))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }

                        #region Accounting Account
                        /* assign the supplier account */
                        if (enableAccounting)
                        {
                            // Index 0 of the account combo is not an account, so the list holds
                            // one entry fewer than the combo. SelectedIndex 3 picks
                            // supplierAccountsArrayList[2], and SelectedIndex 0 skips the
                            // assignment entirely.
                            if (cmbEPSupplierAccountingAccount.SelectedIndex > 0)
                            {
                                // The supplier id text is parsed to an int for the assignment.
                                // Because the lookup above returned it from the database, it is
                                // expected to be numeric.
                                if (!((Account)supplierAccountsArrayList[cmbEPSupplierAccountingAccount.SelectedIndex - 1]).AssignToSupplier(Convert.ToInt32(sSId)))
                                {
                                    // A failed assignment shows a dialog carrying the account's
                                    // ErrorMessage before throwing. The user therefore sees this
                                    // dialog followed by the general warning from the catch.
                                    MessageBox.Show("Error", ((Account)supplierAccountsArrayList[cmbEPSupplierAccountingAccount.SelectedIndex - 1]).ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    throw bpartnerOperation.DataHelper.exception;
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // For a new supplier, created_by is added here and removed after the
                        // insert, so later sections see the same base keys again.
                        htSaveEBPartner.Add("@created_by@", base.AppSession.BpartnerId, "False");
                        // The id is drawn from the sq_suppliers sequence before the insert. The
                        // same value can then go to the insert, the company links and the account
                        // assignment without being read back.
                        string sSId = base.SqlHelper.NextValue("sq_suppliers").ToString();
                        htSaveEBPartner.Add("@supplier_id@", sSId, "False");
                        htSaveEBPartner.Add("@name@", mskTxtEPSupplierName.Text, "True");
                        htSaveEBPartner.Add("@code@", mskTxtEPSupplierCode.Text, "True");
                        htSaveEBPartner.Add("@type@", cmbEPType.SelectedValue.ToString(), "True");
                        htSaveEBPartner.Add("@credit_days@", mskTxtESCreditDays.Text, "True");
                        htSaveEBPartner.Add("@payment_type@", cmbESPaymentType.SelectedValue.ToString(), "True");
                        htSaveEBPartner.Add("@description@", mskTxtEPSupplierDescription.Text, "True");
                        htSaveEBPartner.Add("@activated@", ConvertBooleanToCharString(chkEPSupplierActivated.Checked), "True");
                        /* Insert new supplier for bpartner */
                        if (!supplierOperation.InsertSupplier(htSaveEBPartner))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        // The new supplier's keys are removed in the same way as in the update
                        // branch, together with @supplier_id@ and @created_by@.
                        htSaveEBPartner.Remove("@supplier_id@");
                        htSaveEBPartner.Remove("@name@");
                        htSaveEBPartner.Remove("@code@");
                        htSaveEBPartner.Remove("@type@");
                        htSaveEBPartner.Remove("@credit_days@");
                        htSaveEBPartner.Remove("@payment_type@");
                        htSaveEBPartner.Remove("@description@");
                        htSaveEBPartner.Remove("@activated@");
                        htSaveEBPartner.Remove("@created_by@");
                        htBpartnerAddress.Remove("@updated_by@");
                        /* the enterprises needed to update the supplier activations */
                        ArrayList supplierCompanies = new ArrayList();
                        // Uses the same company selection rule as the update branch: ticked
                        // supplier companies in multi-enterprise mode, otherwise the default row.
                        if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
                        {
                            foreach (DataRow newCompany in chkLbxEPSCompanies.CheckedItems)
                            {
                                supplierCompanies.Add(newCompany);
                            }
                        }
                        else
                        {
                            supplierCompanies.Add(dtDefault.Rows[0]);
                        }
                        /* companies  */
                        CompanyOperation companyOperation = new CompanyOperation();
                        companyOperation.DataHelper = base.DataHelper;
                        /* sql templates  */
                        companyOperation.LoadSqlTemplate();
                        companyOperation.UpdatedBy = base.AppSession.BpartnerId;
                        // Links the freshly inserted supplier id to the selected companies in the
                        // same transaction.
                        if (!companyOperation.SetSupplierCompanies(supplierCompanies,
                                    sSId, true))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }

                        #region Accounting Account
                        /* assign the supplier account */
                        if (enableAccounting)
                        {
                            // Uses the same combo-to-list offset as above: the selected index
                            // minus one gives the position in supplierAccountsArrayList.
                            if(cmbEPSupplierAccountingAccount.SelectedIndex>0)
                            {
                                if(!((Account)supplierAccountsArrayList[cmbEPSupplierAccountingAccount.SelectedIndex - 1]).AssignToSupplier(Convert.ToInt32(sSId)))
                                {
                                    MessageBox.Show("Error", ((Account)supplierAccountsArrayList[cmbEPSupplierAccountingAccount.SelectedIndex - 1]).ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    throw bpartnerOperation.DataHelper.exception;
                                }
                            }
                        }
                        #endregion
                    }
                }
                /* CLIENT customer activation */
                if (chkEPCustomer.Checked)
                {
                    /* the customer already exist */
                    
                    if (drEditingBpartner["activatedCustomer"] != DBNull.Value)
                    {
                        // An existing customer record, marked by a non-null activatedCustomer, is
                        // updated; the else branch inserts a new one.
                        htSaveEBPartner.Add("@activated@", ConvertBooleanToCharString(chkEPCustomerActivated.Checked), "True");
                        htSaveEBPartner.Add("@name@",mskTxtEPCustomerName.Text, "True");
                        htSaveEBPartner.Add("@code@", mskTxtEPCustomerCode.Text, "True");
                        htSaveEBPartner.Add("@description@", mskTxtEPCustomerDescription.Text, "True");
                        // Credit days, pay method and account number are sent only on update. The
                        // insert branch below adds none of them.
                        htSaveEBPartner.Add("@credit_days@", mskNewFieldEditCreditDays.Text, "True");

                        htSaveEBPartner.Add("@pay_method@", mskPayMethod.Text, "True");
                        htSaveEBPartner.Add("@acc_number@", mskAccNumber.Text, "True");


                        // UpdateCustomer receives the partner id and updater still in the table,
                        // plus the customer fields just added.
                        if (!customerOperation.UpdateCustomer(htSaveEBPartner))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        /* htsaveEBP reset */
                        htSaveEBPartner.Remove("@name@");
                        htSaveEBPartner.Remove("@description@");
                        htSaveEBPartner.Remove("@activated@");
                        htSaveEBPartner.Remove("@code@");
                        /* client id needed to update client data */
                        Hashtable htCId = new Hashtable();
                        // The customer id is looked up by partner id in a separate table, like the
                        // supplier id above.
                        htCId.Add("@bpartner_id@", mskTxtEPBPartnerId.Text, "False");
                        /* the bpartner customer association */
                        string sCId = "";
                        if (customerOperation.SelectBPartnerCustomer(htCId))
                        {
                            htCId.Clear();
                            // Only row 0 of the helper's result table is read, and an empty result
                            // throws and rolls back.
                            sCId = base.DataHelper.DataTable.Rows[0]["customer_id"].ToString();
                        }
                        else
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        /* the customer enterprise relations */
                        ArrayList customerCompanies = new ArrayList();
                        /* the enterprises needed to update the customer activations */
                        if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
                        {
                            // In multi-enterprise mode the companies ticked in the customer list
                            // are used.
                            foreach (DataRow newCompany in chkLbxEPCCompanies.CheckedItems)
                            {
                                customerCompanies.Add(newCompany);
                            }
                        }
                        else
                        {
                            customerCompanies.Add(dtDefault.Rows[0]);
                        }
                        /* companies  */
                        CompanyOperation companyOperation = new CompanyOperation();
                        companyOperation.DataHelper = base.DataHelper;
                        /* sql templates  */
                        companyOperation.LoadSqlTemplate();
                        companyOperation.UpdatedBy = base.AppSession.BpartnerId;
                        // Links the customer id to the selected companies. A false result aborts
                        // the save.
                        if (!companyOperation.SetCustomerCompanies(customerCompanies,
                                    sCId, true))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        #region Accounting Account
                        /* assign the customer(client) account */
                        if (enableAccounting)
                        {
                            // Applies the same offset to the customer accounts: SelectedIndex 1
                            // picks customerAccountsArrayList[0].
                            if (cmbEPCustomerAccountingAccount.SelectedIndex > 0)
                            {
                                // The customer id is parsed to an int and the chosen account is
                                // assigned through AssignToClient.
                                if (!((Account)customerAccountsArrayList[cmbEPCustomerAccountingAccount.SelectedIndex - 1]).AssignToClient(Convert.ToInt32(sCId)))
                                {
                                    MessageBox.Show("Error", ((Account)customerAccountsArrayList[cmbEPCustomerAccountingAccount.SelectedIndex - 1]).ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    throw bpartnerOperation.DataHelper.exception;
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        /* no record of client yet */
                        string sCId=base.SqlHelper.NextValue("sq_customers").ToString();
                        // For a new customer, created_by is the session BpartnerId converted to a
                        // string, while the supplier insert passes the value unconverted.
                        htSaveEBPartner.Add("@created_by@", base.AppSession.BpartnerId.ToString(), "False");
                        // The id comes from the sq_customers sequence before the insert, so it can
                        // be reused for the company links and the account.
                        htSaveEBPartner.Add("@customer_id@", sCId, "False");
                        htSaveEBPartner.Add("@activated@", ConvertBooleanToCharString(chkEPCustomerActivated.Checked), "True");
                        htSaveEBPartner.Add("@name@", mskTxtEPCustomerName.Text, "True");
                        htSaveEBPartner.Add("@code@", mskTxtEPCustomerCode.Text, "True");
                        htSaveEBPartner.Add("@description@", mskTxtEPCustomerDescription.Text, "True");
                        /* Insert new customer for bpartner */
                        if (!customerOperation.InsertCustomer(htSaveEBPartner))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        htSaveEBPartner.Remove("@customer_id@");
                        htSaveEBPartner.Remove("@name@");
                        htSaveEBPartner.Remove("@description@");
                        htSaveEBPartner.Remove("@activated@");
                        htSaveEBPartner.Remove("@code@");
                        htSaveEBPartner.Remove("@created_by@");
                        htSaveEBPartner.Remove("@updated_by@");
                        /* the enterprises needed to update the customer activations */
                        ArrayList customerCompanies = new ArrayList();
                        // Uses the same company selection rule for the new customer: ticked
                        // customer companies, or the default row.
                        if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() !=
                            "False")
                        {
                            foreach (DataRow newCompany in chkLbxEPCCompanies.CheckedItems)
                            {
                                customerCompanies.Add(newCompany);
                            }
                        }
                        else
                        {
                            customerCompanies.Add(dtDefault.Rows[0]);
                        }
                        /* companies  */
                        CompanyOperation companyOperation = new CompanyOperation();
                        companyOperation.DataHelper = base.DataHelper;
                        /* sql templates  */
                        companyOperation.LoadSqlTemplate();
                        companyOperation.UpdatedBy = base.AppSession.BpartnerId;
                        // Links the new customer id to the selected companies inside the same
                        // transaction.
                        if (!companyOperation.SetCustomerCompanies(customerCompanies,
                                    sCId, true))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        #region Accounting Account
                        /* assign the customer(client) account */
                        if (enableAccounting)
                        {
                            if (cmbEPCustomerAccountingAccount.SelectedIndex > 0)
                            {
                                // The account is assigned to the new customer id using the same
                                // index offset as the update branch.
                                if (!((Account)customerAccountsArrayList[cmbEPCustomerAccountingAccount.SelectedIndex - 1]).AssignToClient(Convert.ToInt32(sCId)))
                                {
                                    MessageBox.Show("Error", ((Account)customerAccountsArrayList[cmbEPCustomerAccountingAccount.SelectedIndex - 1]).ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    throw bpartnerOperation.DataHelper.exception;
                                }
                            }
                        }
                        #endregion
                    }
                }
                /* USER user activation */
                if (chkEPUser.Checked)
                {
                    /* the user already exist */
                    if (drEditingBpartner["activatedUser"] != DBNull.Value)
                    {
                        /* there is an user associated to the bpartner */
                        sUserId = "";
                        // The user row is found by a direct query on users filtered by
                        // bpartner_id. DataHelper.Next moves to the first result row; no row sends
                        // control to the else branch, which throws.
                        string hkStr = "SELECT usr_id" +
                                        " FROM users"+
                                        " WHERE bpartner_id =" +
                                        mskTxtEPBPartnerId.Text;
                        base.DataHelper.Query(hkStr);
                        if (base.DataHelper.Next())
                        {
                            // FieldValue reads usr_id from the current row, and that id drives the
                            // group, configuration and warehouse updates below.
                            sUserId = base.DataHelper.FieldValue("usr_id").ToString();
                            /* user activation */
                            htSaveEBPartner.Add("@activated@", ConvertBooleanToCharString(chkEPUserActivated.Checked), "True");
                            // The login, display name and password are sent as typed, together
                            // with the activation flag.
                            htSaveEBPartner.Add("@login_name@", mskTxtEPUserLogin.Text, "True");
                            htSaveEBPartner.Add("@name@", mskTxtEPUserName.Text, "True");
                            htSaveEBPartner.Add("@password@", mskTxtEPUserPassword.Text, "True");
                            /* the user information update */
                            if (!userOperation.UpdateUser(htSaveEBPartner))
                            {
                                // A failed user update throws before any external or group change
                                // is made.
                                throw bpartnerOperation.DataHelper.exception;
                            }
                            //Edición del usuario no del bpartner (solo quienes estén en el repo)
                            if (hasExternalDataSource)
                            {
                                // With an external data source, the change is mirrored through the
                                // sp_chgUsuario procedure. The current key comes from the
                                // cveUsuario member and the new key from the login box. Every text
                                // value passes through EscapeExternalSqlText because it sits
                                // inside single quotes, and the password first goes through
                                // EncryptPassword.
                                if (saveExternalUser("exec [dbo].[sp_chgUsuario] @Accion=4, @idUsuario=0, @cveUsuario='" + EscapeExternalSqlText(cveUsuario) + "' , @Descripcion='" + EscapeExternalSqlText(mskTxtEPUserName.Text) + "', @Password= '" + EscapeExternalSqlText(EncryptPassword(mskTxtEPUserPassword.Text)) + "', @idPerfil=2, @stActivo=1, @cveNueva='" + EscapeExternalSqlText(mskTxtEPUserLogin.Text) + "'"))
                                {
                                }
                                else
                                {
                                    // A failed external save only shows a message and does not
                                    // throw, so the local transaction carries on and can still
                                    // commit.
                                    System.Windows.Forms.MessageBox.Show("No se pudo guardar el registro en la base de datos externa");
                                }
                            }

                            //Actualiza la tabla de user_groups para actualizar los perfiles del usuario que se esta editando
                            hkStr = "DELETE FROM user_groups WHERE usr_id=" + sUserId;
                            // Group membership is replaced as a whole. Every user_groups row for
                            // the user is deleted, then one INSERT per ticked group is appended
                            // into a single batch string.
                            base.DataHelper.Update(hkStr);
                            string query = "";
                            foreach (DataRow perfiles in chkLbxEPGroup.CheckedItems)
                            {
                                // For example, ticking groups 3 and 7 gives two INSERT statements,
                                // each ending in a semicolon. Each carries the usr_id, the session
                                // BpartnerId as creator and updater, and a sync_id from
                                // nextval('sq_user_groups').
                                query = query + " INSERT INTO user_groups (ugroup_id, usr_id, status, created, updated, created_by, updated_by, sync_id ) VALUES (" + perfiles["ugroup_id"] + ", " + sUserId + ", 1, CURRENT_TIMESTAMP , CURRENT_TIMESTAMP," + base.AppSession.BpartnerId + ", " + base.AppSession.BpartnerId + ", nextval('sq_user_groups') );";
                            }
                            // The batch runs in one Query call, and a false result aborts the
                            // save. With no group ticked, the string passed is empty.
                            if (!base.DataHelper.Query(query)) throw bpartnerOperation.DataHelper.exception;

                            /* update of user allow see merchandise cost */
                            htSaveEBPartner.Remove("@activated@");
                            // The user keys are removed so that the table can carry the cost
                            // setting instead: @value@ from the allow-see-cost box and @usr_id@
                            // for the user.
                            htSaveEBPartner.Remove("@login_name@");
                            htSaveEBPartner.Remove("@name@");
                            htSaveEBPartner.Remove("@password@");
                            htSaveEBPartner.Add("@value@", ConvertBooleanToCharString(chkEPAllowSeeCost.Checked), "True");
                            htSaveEBPartner.Add("@usr_id@", sUserId, "False");
                            /* the update of the user configuration allow see merchandise cost */
                            string confAllowSeeMerchandiseUserId;
                            // A null id means no configuration row exists yet, so the else branch
                            // inserts one. Otherwise the row is updated by @conf_id@, which is
                            // removed again afterwards.
                            confAllowSeeMerchandiseUserId = userOperation.GetUserConfigurationAllowSeeMerchandiseId(sUserId);
                            if(confAllowSeeMerchandiseUserId != null)
                            {
                                htSaveEBPartner.Add("@conf_id@", confAllowSeeMerchandiseUserId, "False");
                                if (!userOperation.UpdateUserConfigurationAllowSeeMerchandise(htSaveEBPartner))
                                {
                                    throw bpartnerOperation.DataHelper.exception;
                                }
                                htSaveEBPartner.Remove("@conf_id@");
                            }
                            else
                            {
                                if (!userOperation.InsertUserConfigurationAllowSeeMerchandise(htSaveEBPartner))
                                {
                                    throw bpartnerOperation.DataHelper.exception;
                                }
                            }
                            /* user , enterprises and warehouses association update */
                            ArrayList userEnterprises = new ArrayList();
                            if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() !=
                                "False")
                            {
                                // In multi-enterprise mode the ticked items of the user company
                                // list are assigned directly instead of being copied row by row.
                                userEnterprises = chkLbxEPUCompanies.CheckedItems;
                            }
                            else
                            {
                                userEnterprises.Add(dtDefault.Rows[0]);
                            }
                             ArrayList userEnterpriseWarehouses = new ArrayList();
                            // Rows are read from the Table behind the grid's DataView, so every
                            // row of that table is considered, including any that the view hides
                            // by its filter.
                            DataRowCollection usewrRows = ((DataView)dgdEPWrhsPermisions.DataSource).Table.Rows;
                            /* first all DataRows with allow view exists */
                            foreach (DataRow dtr in usewrRows)
                            {
                                foreach (DataRow ent in userEnterprises)
                                {
                                    // Two passes order the result: first every row with view
                                    // permission for a selected company, then rows without view
                                    // but with in or out permission. For rows A (view 1), B (view
                                    // 0, in 1) and C (all 0) of a selected company, the result is
                                    // [A, B]. C is dropped, and so is any row whose company is not
                                    // selected.
                                    if ((ent[COLUMN_NAME_COMPANY_ID].ToString()==dtr[COLUMN_NAME_COMPANY_ID].ToString())&&
                                        (dtr[DB_FIELD_ALLOW_WRHS_VIEW].ToString() == "1"))
                                            userEnterpriseWarehouses.Add(dtr);
                                }
                            }
                            /* then if in and out exist */
                            foreach (DataRow dtr in usewrRows)
                            {
                                foreach (DataRow ent in userEnterprises)
                                {
                                    // Company ids are compared as strings, so "5" and "05" do not
                                    // match.
                                    if ((ent[COLUMN_NAME_COMPANY_ID].ToString() == dtr[COLUMN_NAME_COMPANY_ID].ToString()) &&
                                        (dtr[DB_FIELD_ALLOW_WRHS_VIEW].ToString() != "1") &&
                                        ((dtr[DB_FIELD_ALLOW_WRHS_IN].ToString() == "1") ||
                                        (dtr[DB_FIELD_ALLOW_WRHS_OUT].ToString() == "1")))
                                        userEnterpriseWarehouses.Add(dtr);
                                }
                            }

                            /* companies  */
                            CompanyOperation companyOperation = new CompanyOperation();
                            companyOperation.DataHelper = base.DataHelper;
                            /* sql templates  */
                            companyOperation.LoadSqlTemplate();
                            companyOperation.UpdatedBy = base.AppSession.BpartnerId;
                            // The selected companies and the filtered warehouse rows go to
                            // SetUserCompaniesWarehouses with the user id.
                            if (!companyOperation.SetUserCompaniesWarehouses(userEnterprises,userEnterpriseWarehouses,
                                        sUserId, true))
                            {
                                throw bpartnerOperation.DataHelper.exception;
                            }
                            /* user */
                            htSaveEBPartner.Remove("@usr_id@");
                            // Removing these keys leaves the table in the state the employee
                            // section would otherwise receive, although that section starts a new
                            // table anyway.
                            htSaveEBPartner.Remove("@value@");
                        }
                        else
                        {
                            // Reached when the users query returned no row for this partner.
                            throw base.DataHelper.exception;
                        }
                    }
                    else
                    {
                        /* no user register exist */
                        htSaveEBPartner.Add("@created_by@", base.AppSession.BpartnerId, "False");
                        // The new user id is drawn from sq_users and kept as @usr_id@ until the
                        // cost configuration insert below has used it.
                        sUserId=base.SqlHelper.NextValue("sq_users").ToString();
                        htSaveEBPartner.Add("@usr_id@", sUserId, "False");
                        htSaveEBPartner.Add("@activated@", ConvertBooleanToCharString(chkEPUserActivated.Checked), "True");
                        htSaveEBPartner.Add("@login_name@", mskTxtEPUserLogin.Text, "True");
                        htSaveEBPartner.Add("@name@", mskTxtEPUserName.Text, "True");
                        htSaveEBPartner.Add("@password@", mskTxtEPUserPassword.Text, "True");
                        /* new user insert */
                        if (!userOperation.InsertUser(htSaveEBPartner))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        //Insert en la base de datos externa
                        if (hasExternalDataSource)
                        {
                            // The external insert uses @Accion=1 and passes the login box as both
                            // the current and the new key, unlike the edit call above.
                            if (saveExternalUser("exec [dbo].[sp_chgUsuario] @Accion=1, @idUsuario=0, @cveUsuario='" + EscapeExternalSqlText(mskTxtEPUserLogin.Text) + "' , @Descripcion='" + EscapeExternalSqlText(mskTxtEPUserName.Text) + "', @Password= '" + EscapeExternalSqlText(EncryptPassword(mskTxtEPUserPassword.Text)) + "', @idPerfil=1, @stActivo=1, @cveNueva='" + EscapeExternalSqlText(mskTxtEPUserLogin.Text) + "'"))
                            {
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("No se pudo guardar el registro en la base de datos externa");
                            }
                        }

                        //Actualiza la tabla de user_groups para actualizar los perfiles del usuario que se esta editando
                        string hkStr = "DELETE FROM user_groups WHERE usr_id=" + sUserId;
                        // As in the edit branch, any group rows for the new id are deleted before
                        // the ticked groups are inserted.
                        base.DataHelper.Update(hkStr);
                        string query = "";
                        foreach (DataRow perfiles in chkLbxEPGroup.CheckedItems)
                        {
                            query = query + " INSERT INTO user_groups (ugroup_id, usr_id, status, created, updated, created_by, updated_by, sync_id ) VALUES (" + perfiles["ugroup_id"] + ", " + sUserId + ", 1, CURRENT_TIMESTAMP , CURRENT_TIMESTAMP," + base.AppSession.BpartnerId + ", " + base.AppSession.BpartnerId + ", nextval('sq_user_groups') );";
                        }
                        if (!base.DataHelper.Query(query)) throw bpartnerOperation.DataHelper.exception;

                        /* the user needed configurations */
                        htSaveEBPartner.Remove("@activated@");
                        htSaveEBPartner.Remove("@login_name@");
                        htSaveEBPartner.Remove("@name@");
                        htSaveEBPartner.Remove("@password@");
                        /* the user allow see merchandise cost configuration */
                        htSaveEBPartner.Add("@value@", ConvertBooleanToCharString(chkEPAllowSeeCost.Checked), "True");

                        // A new user always gets a fresh cost configuration row. No lookup is made
                        // because the user id was created just above.
                        if (!userOperation.InsertUserConfigurationAllowSeeMerchandise(htSaveEBPartner))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        /* user */
                        htSaveEBPartner.Remove("@usr_id@");
                        htSaveEBPartner.Remove("@created_by@");
                        htSaveEBPartner.Remove("@value@");
                        /* user , enterprises and warehouses association insert */
                        ArrayList userEnterprises = new ArrayList();
                        // Uses the same company selection as the edit branch: ticked user
                        // companies, or the default row.
                        if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
                            userEnterprises = chkLbxEPUCompanies.CheckedItems;
                        else
                            userEnterprises.Add(dtDefault.Rows[0]);
                        ArrayList userEnterpriseWarehouses = new ArrayList();
                        DataRowCollection usewrRows = ((DataView)dgdEPWrhsPermisions.DataSource).Table.Rows;

                        /* then if in and out exist */
                        foreach (DataRow dtr in usewrRows)
                        {
                            foreach (DataRow ent in userEnterprises)
                            {
                                // Unlike the edit branch, a single pass keeps rows with any of
                                // view, in or out permission, so they stay in table order. With A
                                // (view 1), B (in 1) and C (all 0) in that order the result is [A,
                                // B]; with B before A it is [B, A].
                                if ((ent[COLUMN_NAME_COMPANY_ID].ToString() == dtr[COLUMN_NAME_COMPANY_ID].ToString()) &&
                                    ((dtr[DB_FIELD_ALLOW_WRHS_VIEW].ToString() == "1") ||
                                    (dtr[DB_FIELD_ALLOW_WRHS_IN].ToString() == "1") ||
                                    (dtr[DB_FIELD_ALLOW_WRHS_OUT].ToString() == "1")))
                                    userEnterpriseWarehouses.Add(dtr);
                            }
                        }
                        /* companies  */
                        CompanyOperation companyOperation = new CompanyOperation();
                        companyOperation.DataHelper = base.DataHelper;
                        /* sql templates  */
                        companyOperation.LoadSqlTemplate();
                        companyOperation.UpdatedBy = base.AppSession.BpartnerId;
                        if (!companyOperation.SetUserCompaniesWarehouses(userEnterprises,
                                    userEnterpriseWarehouses, sUserId, true))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                    }
                }
                /* EMPLOYEE employee activation */
                if (chkEPEmployee.Checked)
                {
                    /* the employee already exist */
                    if (drEditingBpartner["activatedEmployee"] != DBNull.Value)
                    {
                        // The employee section starts a fresh table, dropping every key left over
                        // from the sections above; only the partner id is added back.
                        htSaveEBPartner = new Hashtable();
                        htSaveEBPartner.Add("@bpartner_id@", mskTxtEPBPartnerId.Text, "False");
                        // SelectOneEmployee leaves the employee row in base.DataHelper.DataTable,
                        // and the employee_id in row 0 identifies the record to update.
                        if (!employeeOperation.SelectOneEmployee(htSaveEBPartner))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        else
                        {
                            sEmployeeId = base.DataHelper.DataTable.Rows[0]["employee_id"].ToString();
                        }
                        /* update of employee data */
                        htSaveEBPartner.Add("@employee_id@", sEmployeeId, "False");
                        htSaveEBPartner.Add("@name@", mskTxtEEName.Text, "True");
                        htSaveEBPartner.Add("@code@", mskTxtEECode.Text, "True");
                        htSaveEBPartner.Add("@schedule_template_id@", cmbEditWorkingSchedule.SelectedValue.ToString(), "True");
                        htSaveEBPartner.Add("@description@", mskTxtEEDescription.Text, "True");
                        htSaveEBPartner.Add("@activated@", ConvertBooleanToCharString(chkEPEmployeeActivated.Checked), "True");
                        // Both audit fields here use the session's UserId, whereas the partner,
                        // supplier and customer sections use BpartnerId.
                        htSaveEBPartner.Add("@created_by@", base.AppSession.UserId, "False");
                        htSaveEBPartner.Add("@updated_by@", base.AppSession.UserId, "False");
                        // A false result throws; on success the else branch handles the
                        // fingerprint.
                        if (!employeeOperation.UpdateEmployee(htSaveEBPartner))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        //Edición de la huella
                        else
                        {

                            // The fingerprint is rewritten only after a successful employee
                            // update, and only when Template is set.
                            if (Template != null)
                            {
                                try
                                {
                                    // The old fingerprints for BPartID are deleted first. The
                                    // serialized template is then inserted as the :picture byte
                                    // parameter through FileQuery.
                                    base.DataHelper.Query("delete from bpartner_fingerprints where bpartner_id=" + BPartID);
                                    System.Collections.Hashtable htTable = new System.Collections.Hashtable();
                                    byte[] picture = null;
                                    // Serialize fills picture through the ref parameter, so
                                    // picture starts as null and receives the template bytes.
                                    Template.Serialize(ref picture);
                                    htTable.Add(":picture", picture);
                                    base.DataHelper.FileQuery("insert into bpartner_fingerprints(bpartner_id,created,fingerprint)values(" + BPartID + ",current_timestamp,:picture)", htTable);
                                    // The helper reports success through an exception object whose
                                    // Message is "No Exception". Any other message is rethrown as
                                    // a new Exception into the catch just below.
                                    if (base.DataHelper.exception.Message.ToString() != "No Exception")
                                        throw new Exception(base.DataHelper.exception.ToString());
                                }
                                catch (Exception exception)
                                {
                                    // The inner catch shows the error and swallows it. A
                                    // fingerprint failure therefore never reaches the outer catch,
                                    // and the employee changes can still commit.
                                    MessageBox.Show("No se pudo guardar la huella \n" + exception.ToString());
                                    exception.ToString();
                                }
                            }
                           
                        }
                        /* delete the type of jobs that an employee can perform */
                        if (!employeeOperation.DeleteOneEmployeeJobTypes(htSaveEBPartner))
                        {
                            // Deletes the job types using htSaveEBPartner, which at this point
                            // holds the employee fields just sent to UpdateEmployee. The ticked
                            // types are then inserted anew.
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        /* the current type of jobs that an employee can perform */
                        Hashtable htSaveOneEmployeeJobType = new Hashtable();
                        // One table is reused for every job type row: the creator, updater and
                        // employee id stay fixed while the type id changes.
                        htSaveOneEmployeeJobType.Add("@created_by@", base.AppSession.UserId, "False");
                        htSaveOneEmployeeJobType.Add("@updated_by@", base.AppSession.UserId, "False");
                        htSaveOneEmployeeJobType.Add("@employee_id@", sEmployeeId, "False");
                        foreach (DataRow jobType in chkLbxEEJobType.CheckedItems)
                        {
                            /* the job type id */
                             htSaveOneEmployeeJobType.Add("@employee_type_id@", jobType["employee_type_id"].ToString(), "False");
                            /* insert the new set of employee job types */
                            if (!employeeOperation.InsertEmployeeJobsTypes(htSaveOneEmployeeJobType))
                            {
                                // @employee_type_id@ is removed after each insert so that the next
                                // iteration adds it to the same three base keys. Ticking types 2
                                // and 4 yields two inserts, each with created_by, updated_by,
                                // employee_id and one type id.
                                throw bpartnerOperation.DataHelper.exception;
                            }
                            /* reset htsavejobtype */
                            htSaveOneEmployeeJobType.Remove("@employee_type_id@");
                        }
                        /* the employee enterprise relations */
                            ArrayList userEnterprises = new ArrayList();
                        /* the enterprises needed to update the employee activations */
                        if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
                        {
                            // In multi-enterprise mode the companies ticked in the employee list
                            // are used.
                            foreach (DataRow newCompany in chkLbxEPECompanies.CheckedItems)
                            {
                                userEnterprises.Add(newCompany);
                            }
                        }
                        else
                        {
                            userEnterprises.Add(dtDefault.Rows[0]);
                        }
                        /* companies  */
                        CompanyOperation companyOperation = new CompanyOperation();
                        companyOperation.DataHelper = base.DataHelper;
                        /* sql templates  */
                        companyOperation.LoadSqlTemplate();
                        // UpdatedBy here uses the session BpartnerId, while the employee row above
                        // recorded UserId.
                        companyOperation.UpdatedBy = base.AppSession.BpartnerId;
                        if (!companyOperation.SetEmployeeCompanies(userEnterprises,
                                    sEmployeeId, true))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        /* assign the employee account */
                        if (enableAccounting)
                        {
                            if (cmbEPEmployeeAccountingAccount.SelectedIndex > 0)
                            {
                                // Uses the same offset for employee accounts: SelectedIndex 2
                                // picks employeeAccountsArrayList[1].
                                if (!((Account)employeeAccountsArrayList[cmbEPEmployeeAccountingAccount.SelectedIndex - 1]).AssignToEmployee(Convert.ToInt32(sEmployeeId)))
                                {
                                    MessageBox.Show("Error", ((Account)employeeAccountsArrayList[cmbEPEmployeeAccountingAccount.SelectedIndex - 1]).ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    throw bpartnerOperation.DataHelper.exception;
                                }
                            }
                        }
                    }
                    else
                    {
                        /* no record of employee yet */
                        sEmployeeId = base.SqlHelper.NextValue("sq_employees").ToString();
                        // For a new employee, the id is reserved from sq_employees before a fresh
                        // table is built to carry it with the partner id.
                        htSaveEBPartner = new Hashtable();
                        htSaveEBPartner.Add("@bpartner_id@", mskTxtEPBPartnerId.Text, "False");
                        htSaveEBPartner.Add("@employee_id@", sEmployeeId, "False");
                        htSaveEBPartner.Add("@name@", mskTxtEEName.Text, "True");
                        htSaveEBPartner.Add("@code@", mskTxtEECode.Text, "True");
                        htSaveEBPartner.Add("@schedule_template_id@", cmbEditWorkingSchedule.SelectedValue.ToString(), "True");
                        htSaveEBPartner.Add("@description@", mskTxtEEDescription.Text, "True");
                        htSaveEBPartner.Add("@activated@", ConvertBooleanToCharString(chkEPEmployeeActivated.Checked), "True");
                        htSaveEBPartner.Add("@created_by@", base.AppSession.UserId, "False");
                        htSaveEBPartner.Add("@updated_by@", base.AppSession.UserId, "False");
                        /* Insert new employee for bpartner */
                        if (!employeeOperation.InsertEmployee(htSaveEBPartner))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        /* the current type of jobs that an employee can perform */
                        Hashtable htSaveOneEmployeeJobType = new Hashtable();
                        htSaveOneEmployeeJobType.Add("@created_by@", base.AppSession.UserId, "False");
                        htSaveOneEmployeeJobType.Add("@updated_by@", base.AppSession.UserId, "False");
                        htSaveOneEmployeeJobType.Add("@employee_id@", sEmployeeId, "False");
                        // Unlike the update branch, no job types are deleted before the inserts,
                        // because the employee id is new.
                        foreach (DataRow jobType in chkLbxEEJobType.CheckedItems)
                        {
                            /* save the new employee job type */
                            htSaveOneEmployeeJobType.Add("@employee_type_id@", jobType["employee_type_id"].ToString(), "False");
                            /* insert the new set of employee job types */
                            if (!employeeOperation.InsertEmployeeJobsTypes(htSaveOneEmployeeJobType))
                            {
                                throw bpartnerOperation.DataHelper.exception;
                            }
                            /* reset htsavejobtype */
                            htSaveOneEmployeeJobType.Remove("@employee_type_id@");
                        }
                        /* the employee enterprise relations */
                        ArrayList userEnterprises = new ArrayList();
                        // Uses the same company selection rule for the new employee: ticked
                        // employee companies, or the default row.
                        if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
                        {
                            foreach (DataRow newCompany in chkLbxEPECompanies.CheckedItems)
                            {
                                userEnterprises.Add(newCompany);
                            }
                        }
                        else
                        {
                            userEnterprises.Add(dtDefault.Rows[0]);
                        }
                        /* companies  */
                        CompanyOperation companyOperation = new CompanyOperation();
                        companyOperation.DataHelper = base.DataHelper;
                        /* sql templates  */
                        companyOperation.LoadSqlTemplate();
                        companyOperation.UpdatedBy = base.AppSession.BpartnerId;
                        // Links the new employee id to the selected companies inside the same
                        // transaction.
                        if (!companyOperation.SetEmployeeCompanies(userEnterprises,
                                    sEmployeeId, true))
                        {
                            throw bpartnerOperation.DataHelper.exception;
                        }
                        /* assign the employee account */
                        if (enableAccounting)
                        {
                            if (cmbEPEmployeeAccountingAccount.SelectedIndex > 0)
                            {
                                // The account is assigned to the new employee id using the same
                                // index offset as the update branch.
                                if (!((Account)employeeAccountsArrayList[cmbEPEmployeeAccountingAccount.SelectedIndex - 1]).AssignToEmployee(Convert.ToInt32(sEmployeeId)))
                                {
                                    MessageBox.Show("Error", ((Account)employeeAccountsArrayList[cmbEPEmployeeAccountingAccount.SelectedIndex - 1]).ErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    throw bpartnerOperation.DataHelper.exception;
                                }
                            }
                        }
                    }
                }
                /* commit all changes and show the messagebox */
                base.DataHelper.Commit();
                // Reached only when no exception escaped the sections above. Commit makes all
                // changes since Begin permanent before the success message is shown.
                MessageBox.Show("El registro de la persona ha sido guardado exitosamente",
                    "Aviso", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // After the commit, the form is switched back with FullMode and the refresh
                // handler is invoked directly with null sender and arguments.
                FullMode();
                buttonRefresh_Click(null,null);
            }
            catch (Exception e)
            {
                e.ToString();
                string sDialogMessage;
                // Any exception lands here: a failed operation, a missing lookup row, a parse
                // error or a null combo value. The warning is shown before Rollback undoes
                // everything written since Begin.
                sDialogMessage = "El registro de la persona no pudo ser guardado.\n Si el error persiste, por favor contacte al administrador del sistema";
                /* show the messagebox */
                MessageBox.Show(sDialogMessage,
                    "Aviso", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                /* roll back */
                base.DataHelper.Rollback();
            }
        }

        /// <summary>
        /// Doubles the single quotes of a text placed inside a quoted SQL literal.
        /// </summary>
        private static string EscapeExternalSqlText(string value)
        {
            // A null value passes through as null. Otherwise each single quote is doubled, so
            // "D'Arcy" becomes "D''Arcy" and stays inside its quoted literal.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
