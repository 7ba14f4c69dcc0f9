/*
 * Saves a new business partner from the form's new-mode fields inside one database transaction.
 * SaveNewBPartner first inserts the partner and its address. It then adds supplier, customer, user
 * and employee records, in that order, for each role whose checkbox is ticked. Each role is linked
 * to companies and, where accounting is enabled, to an account. A single htEntity parameter table
 * is reused by all these inserts: each section adds its keys and removes them afterwards, while
 * the partner id and audit keys carry into every later insert. A failed step throws, which shows a
 * warning and rolls back; saveExternalUser writes a copy of a new user through a separate
 * SqlClient connection.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using DPFP;
using DPFP.Capture;
using DPFP.Processing;
using DPFP.Verification;
using Pritelor.Next.Collections;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class BPartnerStdForm : TemplateForm
	{
		#region NewMode
		/// <summary>
		/// Saves a new bpartner.
		/// </summary>
		private void SaveNewBPartner()
		{
			// Everything below runs inside one try. Any exception reaches the catch that rolls the
			// transaction back, whether it is thrown after a failed insert or raised by
			// Convert.ToInt32 or a null SelectedValue.
			try
			{
				// Opens the transaction that the Commit at the end of this block or the Rollback
				// in the catch closes. The CompanyOperation instances below are given this same
				// DataHelper, so their writes join it.
				DataHelper.Begin();
				// htEntity is reused by every insert in this method; the keys added for one record
				// are removed before the next section adds its own values under the same names.
				Pritelor.Next.Collections.Hashtable htEntity = new Pritelor.Next.Collections.Hashtable();
				Pritelor.Next.Collections.Hashtable htBPartnerAddresses = new Pritelor.Next.Collections.Hashtable();
				// The new id is shown in the id field and also stored in BPartID, which the
				// fingerprint insert uses later. A non-numeric id makes Convert.ToInt32 throw, and
				// the save rolls back.
				mskTxtNPBPartnerID.Text = GenerateUniqueId("sq_business_partners");
				BPartID = Convert.ToInt32(mskTxtNPBPartnerID.Text);
				htEntity.Add("@bpartner_id@", mskTxtNPBPartnerID.Text, "False");
				htBPartnerAddresses.Add("@bpartner_id@", mskTxtNPBPartnerID.Text, "False");
				// The address row takes its own id from a separate sequence, alongside the partner
				// id it shares.
				htBPartnerAddresses.Add("@bpartner_address_id@", SqlHelper.NextValue("sq_bpartner_addresses").ToString(), "False");

				htEntity.Add("@activated@", ConvertBooleanToCharString(chkNPActivated.Checked), "True");
				htEntity.Add("@code@", mskTxtNPCode.Text, "True");
				htEntity.Add("@name@", mskTxtNPName.Text, "True");
				htEntity.Add("@description@", mskTxtNPDescription.Text, "True");
				// Audit columns are filled from the signed-in session partner, not from the form.
				htEntity.Add("@created_by@", AppSession.BpartnerId, "False");
				htBPartnerAddresses.Add("@created_by@", AppSession.BpartnerId, "False");
				htEntity.Add("@updated_by@", AppSession.BpartnerId, "False");
				htBPartnerAddresses.Add("@updated_by@", AppSession.BpartnerId, "False");

				htEntity.Add("@legal_code@", mskTxtNPBusinessCode.Text, "True");
				htEntity.Add("@legal_name@", mskTxtNPLegalName.Text, "True");
				htEntity.Add("@address@", mskTxtNPAddress.Text, "True");
				htEntity.Add("@no_ext@", mskAddNoExt.Text, "True");
				htEntity.Add("@no_int@", mskAddNoInt.Text, "True");
				// The same street text fills the partner's address column and the address row's
				// address1.
				htBPartnerAddresses.Add("@address1@", mskTxtNPAddress.Text, "True");
				htEntity.Add("@neighborhood@", mskTxtNPBPartnerNeighborhood.Text, "True");
				htBPartnerAddresses.Add("@neighborhood@", mskTxtNPBPartnerNeighborhood.Text, "True");
				// The neighborhood text goes into the address row twice, as neighborhood and as
				// address2.
				htBPartnerAddresses.Add("@address2@", mskTxtNPBPartnerNeighborhood.Text, "True");

				htEntity.Add("@state_name@", mskTxtNPState.Text, "True");
				htBPartnerAddresses.Add("@state@", mskTxtNPState.Text, "True");

				htEntity.Add("@postal_code@", mskTxtNPPostalCode.Text, "True");

				htEntity.Add("@city_name@", mskTxtNPCity.Text, "True");
				htBPartnerAddresses.Add("@city@", mskTxtNPCity.Text, "True");

				htEntity.Add("@country_name@", mskTxtNPCountry.Text, "True");
				htBPartnerAddresses.Add("@country@", mskTxtNPCountry.Text, "True");

				htEntity.Add("@web_site@", mskTxtNPWebPage.Text, "True");

				// SelectedValue.ToString() throws when no country, state or city is selected,
				// which aborts the whole save and rolls it back.
				htEntity.Add("@country_id@", cmbNPBPartnerCountry.SelectedValue.ToString(), "True");
				htEntity.Add("@state_id@", cmbNPBPartnerState.SelectedValue.ToString(), "True");
				htEntity.Add("@city_id@", cmbNPBPartnerCity.SelectedValue.ToString(), "True");
				htBPartnerAddresses.Add("@country_id@", cmbNPBPartnerCountry.SelectedValue.ToString(), "True");
				htBPartnerAddresses.Add("@state_id@", cmbNPBPartnerState.SelectedValue.ToString(), "True");
				htBPartnerAddresses.Add("@city_id@", cmbNPBPartnerCity.SelectedValue.ToString(), "True");


				if(dtEmails.Rows.Count > 0)
				{
					string emailList = dtEmails.Rows[0]["email"].ToString();
					for(int i = 1; i < dtEmails.Rows.Count; i++)
						emailList += ","+dtEmails.Rows[i]["email"].ToString();
					htEntity.Add("@emails@", emailList, "True");
				}
				else
				{
					htEntity.Add("@emails@", "NULL", "False");
				}
			
				if(dtFaxes.Rows.Count > 0)
				{
					string faxList = dtFaxes.Rows[0]["fax"].ToString();
					for(int i = 1; i < dtFaxes.Rows.Count; i++)
						faxList += ","+dtFaxes.Rows[i]["fax"].ToString();
					htEntity.Add("@faxes@", faxList, "True");
				}
				else
				{
					htEntity.Add("@faxes@", "NULL", "False");
				}
				if(dtPhones.Rows.Count > 0)
				{
					string phoneList = dtPhones.Rows[0]["phone"].ToString();
					for(int i = 1; i < dtPhones.Rows.Count; i++)
						phoneList += ","+dtPhones.Rows[i]["phone"].ToString();
					htEntity.Add("@phones@", phoneList, "True");
				}
				else
				{
					htEntity.Add("@phones@", "NULL","False");
				}
				// Birthdate is sent only when the date picker is checked. In the format string "/"
				// stands for the current culture's date separator, so 9 March 2001 gives
				// 2001/03/09 only where that separator is "/".
				if(dteAdmBirthdate.Checked)
					htEntity.Add("@birthdate@", dteAdmBirthdate.Value.ToString("yyyy/MM/dd"), "True");

				// The address insert runs only if the partner insert succeeds. Either failure
				// throws the exception held by bpartnerOperation's DataHelper.
				if(!bpartnerOperation.InsertBPartner(htEntity) || !bpartnerOperation.InsertBPartnerAddresses(htBPartnerAddresses))
					throw bpartnerOperation.DataHelper.exception;

				// Clears the partner-only keys so later sections can add name, code, description
				// and activated with their own values. bpartner_id, created_by, updated_by,
				// no_ext, no_int and any birthdate stay in htEntity and reach every later insert.
				htEntity.Remove("@code@");
				htEntity.Remove("@name@");
				htEntity.Remove("@description@");
				htEntity.Remove("@activated@");
				htEntity.Remove("@legal_code@");
				htEntity.Remove("@legal_name@");
				htEntity.Remove("@address@");
				htEntity.Remove("@state_name@");
				htEntity.Remove("@postal_code@");
				htEntity.Remove("@city_name@");
				htEntity.Remove("@country_name@");
				htEntity.Remove("@web_site@");

				htEntity.Remove("@phones@");
				htEntity.Remove("@faxes@");
				htEntity.Remove("@emails@");

				htEntity.Remove("@neighborhood@");

				// Empties the address table; it is not read again in this method.
				htBPartnerAddresses.Remove("@bpartner_id@");
				htBPartnerAddresses.Remove("@state@");
				htBPartnerAddresses.Remove("@city@");
				htBPartnerAddresses.Remove("@country@");
				htBPartnerAddresses.Remove("@created_by@");
				htBPartnerAddresses.Remove("@updated_by@");
				htBPartnerAddresses.Remove("@address1@");
				htBPartnerAddresses.Remove("@address2@");
				htBPartnerAddresses.Remove("@bpartner_address_id@");

				htEntity.Remove("@country_id@");
				htEntity.Remove("@state_id@");
				htEntity.Remove("@city_id@");
				htBPartnerAddresses.Remove("@country_id@");
				htBPartnerAddresses.Remove("@state_id@");
				htBPartnerAddresses.Remove("@city_id@");

				#region Supplier Assignment
				// Supplier section: adds its keys on top of the carried partner keys, inserts the
				// supplier, removes those keys again, then links the supplier to companies.
				if(chkNPSupplier.Checked)
				{	
					string suppId = GenerateUniqueId("sq_suppliers");
					htEntity.Add("@supplier_id@", suppId, "False");
					htEntity.Add("@name@", mskTxtNSName.Text, "True");
					htEntity.Add("@code@", mskTxtNSCode.Text, "True");
					htEntity.Add("@type@",cmbNSType.SelectedValue, "True");
					htEntity.Add("@credit_days@", mskTxtNSCreditDays.Text, "True");
					htEntity.Add("@payment_type@", cmbNSPaymentType.SelectedValue, "True");
					htEntity.Add("@description@", mskTxtNSDescription.Text, "True");
					htEntity.Add("@activated@", ConvertBooleanToCharString(chkNPSupActivated.Checked), "True");
				
					if(!supplierOperation.InsertSupplier(htEntity))
						throw bpartnerOperation.DataHelper.exception;

					htEntity.Remove("@supplier_id@");
					htEntity.Remove("@name@");
					htEntity.Remove("@code@");
					htEntity.Remove("@type@");
					htEntity.Remove("@credit_days@");
					htEntity.Remove("@payment_type@");
					htEntity.Remove("@description@");
					htEntity.Remove("@activated@");

					ArrayList lstCompanies = new ArrayList();
					// The multi-enterprise variable is compared as text. Any value other than
					// exactly "False" uses the companies ticked in the list, which may be none.
					// Otherwise only the first row of dtDefault is used, and an empty dtDefault
					// throws and rolls back.
					if(AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
					{
						foreach(DataRow rCompany in chkLbxNPSCompanies.CheckedItems)
						{
							lstCompanies.Add(rCompany);
						}
					}
					else
					{
						lstCompanies.Add(dtDefault.Rows[0]);
					}

					// A fresh CompanyOperation is given the form's DataHelper, so its company link
					// rows are written in the same transaction.
					CompanyOperation companyOperation = new Pritelor.Suite.Core.Operations.CompanyOperation();
					companyOperation.DataHelper = DataHelper;
					companyOperation.LoadSqlTemplate();
					companyOperation.UpdatedBy = AppSession.BpartnerId;
					if(!companyOperation.SetSupplierCompanies(lstCompanies, suppId, true))
						throw bpartnerOperation.DataHelper.exception;
					if(enableAccounting)
					{
						// Index 0 of the accounting combo is skipped, and every other entry maps
						// one position lower in supplierAccountsArrayList: SelectedIndex 3 picks
						// element 2.
						if(cmbNPSupplierAccountingAccount.SelectedIndex > 0)
						{

							if(!((Account)supplierAccountsArrayList[cmbNPSupplierAccountingAccount.SelectedIndex - 1]).AssignToSupplier(Convert.ToInt32(suppId)))
							{
								// The account's own error message is shown first; the throw then
								// leads to the general warning and rollback in the catch.
								MessageBox.Show(((Account)supplierAccountsArrayList[cmbNPSupplierAccountingAccount.SelectedIndex - 1]).ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
								throw bpartnerOperation.DataHelper.exception;
	
							}
						}
					}
				}
				#endregion
				#region Client Assignment
				// Customer section: besides the customer row, it inserts a customer account row
				// from the same htEntity, with an id from a second sequence.
				if(chkNPCustomer.Checked)
				{
					string	customerId =  "";

					customerId = GenerateUniqueId("sq_customers");

					htEntity.Add("@customer_id@", customerId, "False");
					htEntity.Add("@customer_account_id@", SqlHelper.NextValue("sq_customer_accounts").ToString(), "False");
					htEntity.Add("@activated@", ConvertBooleanToCharString(chkNPCustomerActivated.Checked), "True");
					htEntity.Add("@name@", mskTxtNCName.Text, "True");
					htEntity.Add("@code@", mskTxtNCCode.Text, "True");
					htEntity.Add("@description@", mskTxtNCDescription.Text, "True");
					// credit_days is added only when the field holds non-blank text, so a blank
					// field leaves the key out of the parameters.
					if(mskNewFieldCreditDays.Text.Trim().Length > 0)
					{
						htEntity.Add("@credit_days@", mskNewFieldCreditDays.Text, "False");
					}
					htEntity.Add("@pay_method@", mskPayMethodAdd.Text, "True");
					htEntity.Add("@acc_number@", mskAccNumberAdd.Text, "True");

					if(!customerOperation.InsertCustomer(htEntity))
						throw bpartnerOperation.DataHelper.exception;

					if(!customerOperation.InsertCustomerAccount(htEntity))
						throw bpartnerOperation.DataHelper.exception;

					// Only the id and the shared name keys are removed. customer_account_id,
					// credit_days, pay_method and acc_number remain in htEntity for the user and
					// employee inserts that may follow.
					htEntity.Remove("@customer_id@");
					htEntity.Remove("@name@");
					htEntity.Remove("@description@");
					htEntity.Remove("@activated@");
					htEntity.Remove("@code@");

					ArrayList lstCompanies = new ArrayList();

					if(AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
					{
						foreach(DataRow rCompany in chkLbxNPCCompanies.CheckedItems)
						{
							lstCompanies.Add(rCompany);
						}
					}
					else
					{
						lstCompanies.Add(dtDefault.Rows[0]);
					}


					CompanyOperation companyOperation = new CompanyOperation();
					companyOperation.DataHelper = DataHelper;
					companyOperation.LoadSqlTemplate();
					companyOperation.UpdatedBy = AppSession.BpartnerId;
					if(!companyOperation.SetCustomerCompanies(lstCompanies, customerId, true))
						throw bpartnerOperation.DataHelper.exception;

					if(enableAccounting)
					{
						if(cmbNPCustomerAccountingAccount.SelectedIndex > 0)
						{

							if(!((Account)customerAccountsArrayList[cmbNPCustomerAccountingAccount.SelectedIndex - 1]).AssignToClient(Convert.ToInt32(customerId)))
							{
								MessageBox.Show(((Account)customerAccountsArrayList[cmbNPCustomerAccountingAccount.SelectedIndex - 1]).ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
								throw bpartnerOperation.DataHelper.exception;
	
							}
						}
					}
				}
				#endregion
				#region User Assignment
				// User section: inserts the user and may mirror it to the external database. It
				// then writes group memberships, the see-cost setting, and company and warehouse
				// permissions.
				if(chkNPUser.Checked)
				{
					string	userId =  GenerateUniqueId("sq_users");

					htEntity.Add("@usr_id@", userId, "False");
					htEntity.Add("@activated@", ConvertBooleanToCharString(chkNPUserActivated.Checked), "True");
					htEntity.Add("@login_name@", mskTxtNULogin.Text, "True");
					htEntity.Add("@name@", mskTxtNUName.Text, "True");
					htEntity.Add("@password@", mskTxtNUPassword.Text, "True");

					if(!userOperation.InsertUser(htEntity))
						throw bpartnerOperation.DataHelper.exception;

	                //Metodo para guardar el usuario en la db externa
	                if (hasExternalDataSource){
	                    // The external command is a single string. Single quotes are doubled in
	                    // the login, the partner name and the EncryptPassword result, and the user
	                    // is created with profile 1 and active flag 1.
	                    if (!saveExternalUser("exec [dbo].[sp_chgUsuario] @Accion=1, @idUsuario=0, @cveUsuario='" + mskTxtNULogin.Text.Replace("'", "''") + "', @Descripcion='" + mskTxtNPName.Text.Replace("'", "''") + "', @Password='" + EncryptPassword(mskTxtNUPassword.Text).Replace("'", "''") + "', @idPerfil=1, @stActivo=1, @cveNueva=''"))
	                    {
	                        // A failed external write only shows a message, and the main save
	                        // continues. Because saveExternalUser commits on its own connection, a
	                        // later rollback of the main transaction does not undo that write.
	                        MessageBox.Show("No se pudo guardar el registro en la base de datos externa");
	                    }
	                }

					// One INSERT per ticked group is appended to a single batch, which runs in one
					// Query call; each row takes its own id from sq_user_groups.
					string sqlGroups = "";
					foreach(DataRow rGroup in chkLbxNUGroups.CheckedItems)
						{
							sqlGroups += " INSERT INTO user_groups (ugroup_id, usr_id, status, created, updated, created_by, updated_by, sync_id ) VALUES (" + rGroup["ugroup_id"] +", "+ userId + ", 1, CURRENT_TIMESTAMP , CURRENT_TIMESTAMP,"+AppSession.BpartnerId+", "+AppSession.BpartnerId+", nextval('sq_user_groups') );";
						}
					if(!DataHelper.Query(sqlGroups))
						throw bpartnerOperation.DataHelper.exception;


					htEntity.Remove("@activated@");
					htEntity.Remove("@login_name@");
					htEntity.Remove("@name@");
					htEntity.Remove("@password@");

					// @value@ carries the see-cost checkbox, and usr_id is still in htEntity for
					// this insert.
					htEntity.Add("@value@", ConvertBooleanToCharString(chkNAllowSeeCost.Checked), "True");
					if(!userOperation.InsertUserConfigurationAllowSeeMerchandise(htEntity))
						throw bpartnerOperation.DataHelper.exception;

					ArrayList lstCompanies = new ArrayList();

					if(AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
					{
						foreach(DataRow rCompany in chkLbxNPUCompanies.CheckedItems)
						{
							lstCompanies.Add(rCompany);
						}
					}
					else
						lstCompanies.Add(dtDefault.Rows[0]);

					// Two passes order the warehouse list. The first adds warehouses of the
					// selected companies that allow viewing; the second adds those allowing only
					// entry or exit, skipping any already present. For example, W1 with in=1 and
					// W2 with view=1 give [W2, W1].
					ArrayList lstWarehouses = new ArrayList();
					// The grid's DataSource must be a DataView. Its underlying Table rows are
					// read, so all rows count, not only those the view shows.
					DataRowCollection userWarehouses = ((DataView)dgdNPWrhsPermisions.DataSource).Table.Rows;

					foreach (DataRow warehouse in userWarehouses) 
					{
						foreach(DataRow company in lstCompanies)
						{
							if(company[COLUMN_NAME_COMPANY_ID].ToString() == warehouse[COLUMN_NAME_COMPANY_ID].ToString() && warehouse[DB_FIELD_ALLOW_WRHS_VIEW].ToString()=="1")
								lstWarehouses.Add(warehouse);
						}
					}

					foreach (DataRow warehouse in userWarehouses) 
					{
						foreach(DataRow company in lstCompanies)
						{

							if(company[COLUMN_NAME_COMPANY_ID].ToString() == warehouse[COLUMN_NAME_COMPANY_ID].ToString() && (warehouse[DB_FIELD_ALLOW_WRHS_VIEW].ToString()=="1" || warehouse[DB_FIELD_ALLOW_WRHS_IN].ToString() =="1" || warehouse[DB_FIELD_ALLOW_WRHS_OUT].ToString() == "1") && !lstWarehouses.Contains(warehouse))
								lstWarehouses.Add(warehouse);
						}
					}
                
					CompanyOperation companyOperation = new CompanyOperation();
					companyOperation.DataHelper = DataHelper;
					companyOperation.LoadSqlTemplate();
					companyOperation.UpdatedBy = AppSession.BpartnerId;
					if(!companyOperation.SetUserCompaniesWarehouses(lstCompanies, lstWarehouses, userId, true))
						throw bpartnerOperation.DataHelper.exception;
					// usr_id and value are removed so the employee section starts without user
					// keys.
					htEntity.Remove("@usr_id@");
					htEntity.Remove("@value@");
					htEntity.Remove("@name@");
					htEntity.Remove("@login_name@");
				}
				#endregion
				#region Employee Assignment
				// Employee section: inserts the employee, an optional fingerprint, its job types,
				// its company links and an optional accounting account.
				if(chkNPEmployee.Checked)
				{
					string	employeeId =  GenerateUniqueId("sq_employees");

					htEntity.Add("@employee_id@", employeeId, "False");
					htEntity.Add("@name@", mskTxtNEName.Text, "True");
					htEntity.Add("@code@", mskTxtNECode.Text, "True");
					htEntity.Add("@schedule_template_id@", cmbAdmnWorkingSchedule.SelectedValue.ToString(), "True");
					htEntity.Add("@description@", mskTxtNEDescription.Text, "True");
					htEntity.Add("@activated@", ConvertBooleanToCharString(chkNPEmployeeActivated.Checked), "True");

					if(!employeeOperation.InsertEmployee(htEntity))
						throw bpartnerOperation.DataHelper.exception;

	                #region InsertFingerPrint
	                // Template holds the captured fingerprint; when it is null, no fingerprint row
	                // is written.
	                if (Template != null)
	                {

	                    // Fingerprint failures are caught here and only reported, so the employee
	                    // save continues without the fingerprint.
	                    try
	                    {
	                        System.Collections.Hashtable fingerprintParams = new System.Collections.Hashtable();

	                        Byte[] fingerprintBytes = null;

	                        // Serialize fills fingerprintBytes, which is bound as the :picture
	                        // parameter rather than written into the SQL text.
	                        Template.Serialize(ref fingerprintBytes);

	                        fingerprintParams.Add(":picture", fingerprintBytes);

	                        DataHelper.FileQuery("insert into bpartner_fingerprints(bpartner_id,created,fingerprint)" +
	                                    "values(" + BPartID + ",current_timestamp,:picture)", fingerprintParams);
	                        // FileQuery's outcome is read from DataHelper.exception, whose message
	                        // is the text "No Exception" when nothing failed.
	                        if (DataHelper.exception.Message.ToString() != "No Exception")
	                            throw new Exception(DataHelper.exception.ToString());
	                    }
	                    catch (Exception ex)
	                    {
	                        MessageBox.Show("No se pudo guardar la huella \n" + ex.ToString());
	                        ex.ToString();
	                    }
	                }
	                #endregion


					htEntity.Remove("@name@");
					htEntity.Remove("@code@");
					htEntity.Remove("@description@");
					htEntity.Remove("@activated@");

					// Job type rows fill their audit columns from AppSession.UserId, while the
					// other rows in this method use AppSession.BpartnerId.
					Pritelor.Next.Collections.Hashtable htEmployeeSchedules = new Pritelor.Next.Collections.Hashtable();
					htEmployeeSchedules.Add("@created_by@",AppSession.UserId,"False");
					htEmployeeSchedules.Add("@updated_by@",AppSession.UserId, "False");
					htEmployeeSchedules.Add("@employee_id@",employeeId, "False");

					// employee_type_id is added and removed for each row, so one table serves
					// every checked job type in turn.
					foreach(DataRow rEmployeeType in chkLbxNEJobType.CheckedItems)
					{
						htEmployeeSchedules.Add("@employee_type_id@", rEmployeeType["employee_type_id"].ToString(), "False");
						if(!employeeOperation.InsertEmployeeJobsTypes(htEmployeeSchedules))
							throw bpartnerOperation.DataHelper.exception;
						htEmployeeSchedules.Remove("@employee_type_id@");
					
					}
					ArrayList lstCompanies = new ArrayList();
					if(AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
					{
						foreach(DataRow rCompany in chkLbxNPECompanies.CheckedItems)
						{
							lstCompanies.Add(rCompany);
						}
					}
					else
						lstCompanies.Add(dtDefault.Rows[0]);

					CompanyOperation companyOperation = new CompanyOperation();
					companyOperation.DataHelper = DataHelper;
					companyOperation.LoadSqlTemplate();
					companyOperation.UpdatedBy = AppSession.BpartnerId;
					if(!companyOperation.SetEmployeeCompanies(lstCompanies, employeeId, true))
						throw bpartnerOperation.DataHelper.exception;
					if(enableAccounting)
					{
						if(cmbNPEmployeeAccountingAccount.SelectedIndex > 0)
						{
							if(!((Account)employeeAccountsArrayList[cmbNPEmployeeAccountingAccount.SelectedIndex - 1]).AssignToEmployee(Convert.ToInt32(employeeId)))
							{
								MessageBox.Show(((Account)employeeAccountsArrayList[cmbNPEmployeeAccountingAccount.SelectedIndex - 1]).ErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
								throw bpartnerOperation.DataHelper.exception;
	
							}
						}
					}
				}
				#endregion
				// Commit is reached only after every selected section has succeeded.
				DataHelper.Commit();
				MessageBox.Show("El registro de la persona ha sido guardado exitosamente", "Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
				// Reloads the data and switches the form out of new mode.
				buttonRefresh_Click(null,null);
				FullMode();
			}
			catch(Exception ex)
			{
				// The warning is shown before Rollback, and the exception details are not
				// displayed.
				ex.ToString();
				string message = "El registro de la persona no pudo ser guardado.\n Si el error persiste, por favor contacte al administrador del sistema";
				MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				DataHelper.Rollback();
			}
		}

        /// <summary>
        /// Runs one command against the external database in its own transaction. Returns true only
        /// if it connects and the query succeeds; it returns false when the connection fails, the
        /// query fails or anything throws.
        /// </summary>
        private bool saveExternalUser(string command)
        {
            Pritelor.Api.Database.DataHelper ext = new Pritelor.Api.Database.DataHelper();
            ext.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlClient;
            // externalDataSource serves as the connection string for the SqlClient connection.
            ext.ConnectionUrl = externalDataSource;
            try
            {
                if (ext.Connect())
                {
                    ext.Begin();
                    // The command is committed when Query succeeds and rolled back when it fails;
                    // the connection is closed in both cases.
                    if (ext.Query(command))
                    {
                        ext.Commit();
                        ext.Disconnect();
                        return true;
                    }
                    else
                    {
                        ext.Rollback();
                        ext.Disconnect();
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            catch (Exception ex) 
            {
                ex.ToString();
                return false;
            }
        }
		#endregion
	}
}
