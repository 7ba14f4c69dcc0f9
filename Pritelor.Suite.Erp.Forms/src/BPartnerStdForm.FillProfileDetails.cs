/*
 * Loads an existing business partner's supplier, user and customer profiles into the form's
 * controls, one private method per profile, each taking the partner id as a string. Each method
 * runs a select through the shared DataHelper and copies the first row into controls before the
 * next query reuses that helper. The id found there (supplier, customer or user) then keys the
 * company list, which is shown only in multi-enterprise mode. That id also keys the accounting
 * account or warehouse permission lookups.
 */
namespace Pritelor.Suite.Erp.Forms
{
    #region Using Directives
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Pritelor.Next.Collections;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Suite.Forms;
    #endregion

    /// <summary>
    /// A bpartner form for the standard presentation.
    /// </summary>
    public partial class BPartnerStdForm : TemplateForm
    {
		#region Private Methods

        /// <summary>
        /// It fills the fields with the data for the supplier
        /// </summary>
        /// <param name="prmStrBPartnerId">BPartner ID</param>
        private void FillSupplierDetails(string prmStrBPartnerId)
        {
            Hashtable paramsHT = new Hashtable();
            string supplier_id = "";

            // Only the partner id is passed. On success the supplier values are read from
            // DataHelper.DataTable, using its first row only.
            paramsHT.Add("@bpartner_id@", prmStrBPartnerId, "False");
            if (supplierOperation.SelectBPartnerSupplier(paramsHT))
            {
                this.mskTxtDPSupplierName.Text = DataHelper.DataTable.Rows[0]["name"].ToString();
                this.mskTxtDPSupplierCode.Text = DataHelper.DataTable.Rows[0]["code"].ToString();
                this.cmbDPSupplierType.SelectedValue = DataHelper.DataTable.Rows[0]["type"].ToString();
                this.mskTxtDSCreditDays.Text = DataHelper.DataTable.Rows[0]["credit_days"].ToString();
                this.cmbDSPaymentType.SelectedValue = DataHelper.DataTable.Rows[0]["payment_type"].ToString();
                this.mskTxtDPSupplierDescription.Text = DataHelper.DataTable.Rows[0]["description"].ToString();
                this.chkDPSupplierActivated.Checked = this.ConvertStringToBoolean(DataHelper.DataTable.Rows[0]["activated"].ToString());
                // supplier_id stays empty when no supplier was found, which skips the company
                // lookup below and makes the accounting conversion fail.
                supplier_id = DataHelper.DataTable.Rows[0]["supplier_id"].ToString();
            }

            // The variable is compared as text, so any value other than exactly "False", such as
            // "True" or "1", turns on the per-company list.
            if (this.AppSession.SystemVariables[BPartnerStdForm.SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False" && supplier_id != "")
            {
                // Clearing the table means the company select receives only @supplier_id@, not the
                // partner id used above.
                paramsHT.Clear();
                paramsHT.Add("@supplier_id@", supplier_id, "False");
                CompanyOperation companyOperation = new CompanyOperation();
                // The company operation shares the form's DataHelper, so its result is read from
                // the same helper that held the supplier row, which has already been copied into
                // the controls.
                companyOperation.DataHelper = this.DataHelper;
                companyOperation.LoadSqlTemplate();
                if (companyOperation.SelectSupplierCompanies(paramsHT)) this.lbxDPSCompanies.DataSource = companyOperation.DataHelper.DataTable;
            }

            if (this.enableAccounting)
            {
                // Convert.ToInt32 throws on an empty or non-numeric supplier_id, e.g. "" when no
                // supplier exists. The empty catch then leaves the account combo as it was, as it
                // does for any failure inside LoadBySupplier.
                try
                {
                    if (this.account.LoadBySupplier(Convert.ToInt32(supplier_id)))
                    {
                        this.cmbDPSupplierAccountingAccount.SelectedValue = this.account.Id;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// It fills the permissions fields for the user
        /// </summary>
        /// <param name="prmStrBPartnerId">BPartner ID</param>
        private void FillUserDetails(string prmStrBPartnerId)
        {
            Hashtable paramsHT = new Hashtable();
            paramsHT.Add("@bpartner_id@", prmStrBPartnerId, "False");
            long bpartnerId;
            // If the text is not a number, TryParse leaves bpartnerId at 0, so the query looks for
            // bpartner_id=0. Parsing to long keeps anything but digits out of the SQL text.
            long.TryParse(prmStrBPartnerId, out bpartnerId);
            string SQLInstruction = "SELECT * FROM users WHERE bpartner_id=" + bpartnerId.ToString();
            
            DataHelper.Query(SQLInstruction);
            
            // Next moves to the first matching user row, and only that row fills the user fields.
            if (DataHelper.Next())
            {
                this.mskTxtDPUserName.Text = DataHelper.FieldValue("name").ToString();
                this.mskTxtDPUserLogin.Text = DataHelper.FieldValue("login_name").ToString();
                mskTxtDPUserPassword.Text = DataHelper.FieldValue("password").ToString();
                this.chkDPUserActivated.Checked = this.ConvertStringToBoolean(DataHelper.FieldValue("activated").ToString());
            }
            
            // usr_id is read from the row the query is positioned on and becomes the key for the
            // group, company and warehouse lookups that follow.
            string usr_id = DataHelper.FieldValue("usr_id").ToString();

            // After this swap the table holds only @usr_id@, and it is reused unchanged by the
            // company and warehouse selects.
            paramsHT.Remove("@bpartner_id@");
            paramsHT.Add("@usr_id@", usr_id, "False");
            // The user operation is pointed at the form's DataHelper so that its result can be
            // read from this.DataHelper.DataTable right after.
            userOperation.DataHelper = DataHelper;
            if (userOperation.SelectUserAllowedUserGroups(paramsHT)) this.lbxDUGroup.DataSource = this.DataHelper.DataTable;
            this.chkDPAllowSeeCost.Checked = this.userOperation.GetUserConfigurationAllowSeeMerchandiseValue(usr_id);
            
            if (this.AppSession.SystemVariables[BPartnerStdForm.SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False")
            {
                CompanyOperation companyOperation = new CompanyOperation();
                companyOperation.DataHelper = this.DataHelper;
                companyOperation.LoadSqlTemplate();
                // Binding this.DataHelper.DataTable works because companyOperation was given the
                // same shared helper.
                if (companyOperation.SelectUserCompanies(paramsHT)) this.lbxDPUCompanies.DataSource = this.DataHelper.DataTable;
            }
            
            WarehouseOperation warehouseOperation = new WarehouseOperation();
            warehouseOperation.DataHelper = DataHelper;
            warehouseOperation.LoadSqlTemplate();
            // When the warehouse select succeeds, the grid is bound to its table and column map,
            // and the three permission fields are shown as boolean columns over the values "0" and
            // "1". The grid is then made read-only with no new rows, so permissions are only
            // displayed here.
            if (warehouseOperation.SelectUserAllowedWarehouses(paramsHT))
            {
                this.dgdDPWrhsPermisions.DataSource = warehouseOperation.DataHelper.DataTable;
                this.dgdDPWrhsPermisions.ColumnHashTable = warehouseOperation.DataHelper.ColumnHashTable;
                this.dgdDPWrhsPermisions.MappingBoolColumn(BPartnerStdForm.DB_FIELD_ALLOW_WRHS_VIEW, "Permitir Ver", "0", "1", false, null);
                this.dgdDPWrhsPermisions.MappingBoolColumn(BPartnerStdForm.DB_FIELD_ALLOW_WRHS_IN, "Permitir Entradas", "0", "1", false, null);
                this.dgdDPWrhsPermisions.MappingBoolColumn(BPartnerStdForm.DB_FIELD_ALLOW_WRHS_OUT, "Permitir Salidas", "0", "1", false, null);
                this.dgdDPWrhsPermisions.SetColumnSizes();
                this.dgdDPWrhsPermisions.SetColumnNames();
                this.dgdDPWrhsPermisions.ReadOnly = true;
                this.dgdDPWrhsPermisions.VoidEdit = true;
                this.dgdDPWrhsPermisions.AllowNewRow = false;
            }
        }
        
        /// <summary>
        /// It fills the fields with the data of the customer
        /// </summary>
        /// <param name="prmStrBPartnerId">BPartner ID</param>
        private void FillCustomerDetails(string prmStrBPartnerId)
        {
            Hashtable paramsHT = new Hashtable();
            string customer_id = "";

            paramsHT.Add("@bpartner_id@", prmStrBPartnerId, "False");
            
            // Same pattern as the supplier: success means the customer row is in
            // DataHelper.DataTable, and only its first row is read.
            if (customerOperation.SelectBPartnerCustomer(paramsHT))
            {
                this.mskTxtDPCustomerName.Text = DataHelper.DataTable.Rows[0]["name"].ToString();
                this.mskTxtDPCustomerCode.Text = DataHelper.DataTable.Rows[0]["code"].ToString();
                this.mskTxtDPCustomerDescription.Text = DataHelper.DataTable.Rows[0]["description"].ToString();
                this.chkDPCustomerActivated.Checked = this.ConvertStringToBoolean(DataHelper.DataTable.Rows[0]["activated"].ToString());
                customer_id = DataHelper.DataTable.Rows[0]["customer_id"].ToString();
            }
            
            // An empty customer_id, meaning no customer was found, skips the company list even
            // with multi-enterprise on.
            if (this.AppSession.SystemVariables[BPartnerStdForm.SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() != "False" && customer_id != "")
            {
                paramsHT.Clear();
                paramsHT.Add("@customer_id@", customer_id, "False");
                CompanyOperation companyOperation = new CompanyOperation();
                companyOperation.DataHelper = this.DataHelper;
                companyOperation.LoadSqlTemplate();
                if (companyOperation.SelectCustomerCompanies(paramsHT)) this.lbxDPCCompanies.DataSource = companyOperation.DataHelper.DataTable;
            }

            if (this.enableAccounting)
            {
                try
                {
                    // As with suppliers, an empty or non-numeric customer_id throws in
                    // Convert.ToInt32, and the empty catch leaves the account combo untouched.
                    if (this.account.LoadByClient(Convert.ToInt32(customer_id)))
                    {
                        this.cmbDPCustomerAccountingAccount.SelectedValue = this.account.Id;
                    }
                }
                catch { }
            }
        }

		#endregion

	}
}
