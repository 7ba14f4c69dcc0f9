/*
 * Sets up the business-partner form once, reading settings first and then filling its lists and
 * grids from the database. Theme settings choose which price-list and accounting-account controls
 * are visible, and fill flags such as zone and phone validation, external data source and
 * synchronization. When the parent form says it came from the delivery service, the method cuts
 * the tab pages down to one edit or new panel and returns early. Otherwise it builds the phone,
 * fax and email tables and the operation objects, all sharing the form's DataHelper. It then binds
 * user groups, job types, warehouse permissions and companies, and sets field length limits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    ///
    /// Forma que captura la informacion de los BPartners. (Clientes,Proveedores,Usuarios y Empleados)
    /// 
    public partial class BPartnerStdForm : TemplateForm
    {
        #region InitializeControls

        /// <summary>
        /// Runs during form setup. The early return in the delivery-service branch means that
        /// everything after that point exists only for the full maintenance mode.
        /// </summary>
        protected override void InitializeControls()
        {
            // The base template runs first, so the inherited DataHelper, ThemeConfig and
            // ParentForm are ready before this override uses them.
            base.InitializeControls();

            // This is outside any try block, so a missing or non-numeric terminalID value throws
            // out of the whole method before any control is set up.
            terminalId = Convert.ToInt32(AppSession.EnvVariables["terminalID"]);
            // A single try covers every theme read below. If one read fails, the settings after it
            // keep whatever values they already had, and the user sees one notice.
            try
            {
                // Convert.ToBoolean on a string accepts "True" or "False" in any letter case and
                // returns false for null. Any other text throws, which skips the rest of this
                // block.
                if (Convert.ToBoolean((string)ThemeConfig.GetValue("showDeliveryPriceList", typeof(string))))
                {
                    panelEditPriceList.Visible = true;
                    panelNewPriceList.Visible = true;
                }
                else
                {
                    panelEditPriceList.Visible = false;
                    panelNewPriceList.Visible = false;
                }
               
                // The accounting flag has its own fallback. A bad or missing value turns
                // accounting off here instead of aborting the other theme reads.
                try
                {
                    enableAccounting = Convert.ToBoolean(ThemeConfig.GetValue("enableAccounting"));
                }
                catch (Exception exc)
                {
                    enableAccounting = false;
                }
                // The account label and combo pairs come in three groups (NP, EP, DP), each with
                // customer, employee and supplier entries, and all eighteen controls follow this
                // one flag.
                if (enableAccounting)
                {
                    enableAccounting = true;
                    this.lblNPCustomerAccountingAccount.Visible = true;
                    this.lblNPEmployeeAccountingAccount.Visible = true;
                    this.lblNPSupplierAccountingAccount.Visible = true;
                    this.cmbNPCustomerAccountingAccount.Visible = true;
                    this.cmbNPEmployeeAccountingAccount.Visible = true;
                    this.cmbNPSupplierAccountingAccount.Visible = true;

                    this.lblEPCustomerAccountingAccount.Visible = true;
                    this.lblEPEmployeeAccountingAccount.Visible = true;
                    this.lblEPSupplierAccountingAccount.Visible = true;
                    this.cmbEPCustomerAccountingAccount.Visible = true;
                    this.cmbEPEmployeeAccountingAccount.Visible = true;
                    this.cmbEPSupplierAccountingAccount.Visible = true;

                    this.lblDPCustomerAccountingAccount.Visible = true;
                    this.lblDPEmployeeAccountingAccount.Visible = true;
                    this.lblDPSupplierAccountingAccount.Visible = true;
                    this.cmbDPCustomerAccountingAccount.Visible = true;
                    this.cmbDPEmployeeAccountingAccount.Visible = true;
                    this.cmbDPSupplierAccountingAccount.Visible = true;

                    // The account object is built from the session companyId. Any failure here is
                    // caught and ignored, and setup goes on with the account controls still
                    // visible.
                    try
                    {
                        account = new Account(DataHelper, Convert.ToInt32(AppSession.EnvVariables["companyId"]));
                    }
                    catch (Exception exc)
                    {
                    }
                }
                else
                {
                    enableAccounting = false;
                    this.lblNPCustomerAccountingAccount.Visible = false;
                    this.lblNPEmployeeAccountingAccount.Visible = false;
                    this.lblNPSupplierAccountingAccount.Visible = false;
                    this.cmbNPCustomerAccountingAccount.Visible = false;
                    this.cmbNPEmployeeAccountingAccount.Visible = false;
                    this.cmbNPSupplierAccountingAccount.Visible = false;

                    this.lblEPCustomerAccountingAccount.Visible = false;
                    this.lblEPEmployeeAccountingAccount.Visible = false;
                    this.lblEPSupplierAccountingAccount.Visible = false;
                    this.cmbEPCustomerAccountingAccount.Visible = false;
                    this.cmbEPEmployeeAccountingAccount.Visible = false;
                    this.cmbEPSupplierAccountingAccount.Visible = false;

                    this.lblDPCustomerAccountingAccount.Visible = false;
                    this.lblDPEmployeeAccountingAccount.Visible = false;
                    this.lblDPSupplierAccountingAccount.Visible = false;
                    this.cmbDPCustomerAccountingAccount.Visible = false;
                    this.cmbDPEmployeeAccountingAccount.Visible = false;
                    this.cmbDPSupplierAccountingAccount.Visible = false;
                    
                }

                // Each account id is read only while accounting is on. A configured value of -1
                // leaves the field as it was; for example "25" sets customersAccountID to 25, and
                // "-1" changes nothing.
                if (enableAccounting)
                {
                    if (Convert.ToInt32(ThemeConfig.GetValue("customersAccount", typeof(string))) != -1)
                    {
                        customersAccountID = Convert.ToInt32(ThemeConfig.GetValue("customersAccount", typeof(string)));
                    }
                    if (Convert.ToInt32(ThemeConfig.GetValue("suppliersAccount", typeof(string))) != -1)
                    {
                        suppliersAccountID = Convert.ToInt32(ThemeConfig.GetValue("suppliersAccount", typeof(string)));
                    }
                    if (Convert.ToInt32(ThemeConfig.GetValue("employeesAccount", typeof(string))) != -1)
                    {
                        employeesAccountID = Convert.ToInt32(ThemeConfig.GetValue("employeesAccount", typeof(string)));
                    }
                }
                // Zone and phone validation use the same string-to-bool conversion, so a value
                // that is not a boolean jumps straight to the catch below.
                validateZone = Convert.ToBoolean((string)ThemeConfig.GetValue("validateZone", typeof(string)));
                validatePhone = Convert.ToBoolean((string)ThemeConfig.GetValue("validatePhone", typeof(string)));

                // The dataSource setting is read only when the external source is enabled.
                // Otherwise externalDataSource keeps its prior value.
                hasExternalDataSource = Convert.ToBoolean(ThemeConfig.GetValue("enableExternalDataSource", typeof (string)));
                if (hasExternalDataSource)
                {
                    externalDataSource = (string) ThemeConfig.GetValue("dataSource", typeof (string));
                }
                synchronizable = Convert.ToBoolean(ThemeConfig.GetValue("synchronizable", typeof (string)));
            }
            catch
            {
                // This shows an information box and lets initialization go on, so the form still
                // opens with default or partial settings.
                MessageBox.Show("Hubo un error al cargar los temas", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            #region AgregaCambioPanel


            // The delivery-service flow exists only when the parent form has stored
            // fromDeliveryService. isEdition and store_id are then read without a presence check,
            // while validateLegalInfo defaults to false when absent.
            if (ParentForm.Variables.Contains("fromDeliveryService"))
            {
                fromDeliveryService = Convert.ToBoolean(ParentForm.Variables["fromDeliveryService"]);
                isEdition = Convert.ToBoolean(ParentForm.Variables["isEdition"]);
                storeID = Convert.ToInt32(ParentForm.Variables["store_id"]);
                if (ParentForm.Variables.Contains("validateLegalInfo"))
                    validateLegalInfo = Convert.ToBoolean(ParentForm.Variables["validateLegalInfo"]);
                else
                    validateLegalInfo = false;
                if (fromDeliveryService)
                {
                    // Editing takes the Customer object passed by the parent and leaves only the
                    // edit purchase-order tab. It also drops the header tab so the details tab is
                    // the one shown.
                    if (isEdition)
                    {
                        customer = (Customer)ParentForm.Variables["customer"];
                        tabControlContent.TabPages.Remove(this.tabPageMaster);
                        tabControlContent.TabPages.Remove(this.tabPageDetail);
                        tabControlContent.TabPages.Remove(this.tabPageNewPurchaseOrder);
                        panelPurchaseOrderEdit.Enabled = true;
                        panelPurchaseOrderEdit.Visible = true;

                        tabControlEdit.SelectedTab = tabPageEditDetails;
                        tabControlEdit.TabPages.Remove(tabPageEditHeader);

                        panelEditHomeDeliv.Visible = true;

                        // The edit controls are cleared before FillBPartnerHomeDeliveryEdit loads
                        // the passed customer. Reversing the order would wipe the loaded data.
                        ClearEdit();
                        FillBPartnerHomeDeliveryEdit();
                    }
                    else
                    {
                        // Creating a new partner takes the phone number and RFC from the parent's
                        // variables. It keeps only the new purchase-order tab, starting on its
                        // details page.
                        phoneNum = ParentForm.Variables["newPhoneNum"].ToString();
                        rfc = ParentForm.Variables["rfc"].ToString();
                        tabControlContent.TabPages.Remove(this.tabPageMaster);
                        tabControlContent.TabPages.Remove(this.tabPageDetail);
                        tabControlContent.TabPages.Remove(this.tabPageEditPurchaseOrder);
                        panelPurchaseOrderNew.Enabled = true;
                        panelPurchaseOrderNew.Visible = true;

                        tabControlNew.SelectedTab = tabPageDetails;
                        tabControlNew.TabPages.Remove(tabPageNewHeader);

                        panelHomeDelivery.Visible = true;

                        ClearNew();
                    }
                    // Returning here skips the tables, operations and list bindings below. Code in
                    // the delivery-service panels must not rely on them.
                    return;
                }
            }

            #endregion




            #region columnsTable booleanTable

            // Each of these tables has a single text column and collects the phones, faxes and
            // emails entered for a partner.
            dtPhones = new DataTable();
            dtPhones.Columns.Add("phone");
            dtFaxes = new DataTable();
            dtFaxes.Columns.Add("fax");
            dtEmails = new DataTable();
            dtEmails.Columns.Add("email");

            // Every operation object is given the form's own DataHelper, so they all share one
            // connection and one result buffer.
            bpartnerOperation = new BPartnerOperation();
            bpartnerOperation.DataHelper = DataHelper;

            supplierOperation = new SupplierOperation();
            supplierOperation.DataHelper = DataHelper;

            customerOperation = new CustomerOperation();
            customerOperation.DataHelper = DataHelper;

            employeeOperation = new EmployeeOperation();
            employeeOperation.DataHelper = DataHelper;

            userOperation = new UserOperation();
            userOperation.DataHelper = DataHelper;

            dataTable = new DataTable();

            #endregion

            #region SelectUGroups

            dataGridResult.VoidEdit = true;
            dataGridResult.AllowNewRow = false;
            // saved starts as true, so the form begins with no pending changes.
            saved = true;
            lbxDUGroup.DisplayMember = "name";
            lbxDUGroup.ValueMember = "ugroup_id";
            // The group query lists only activated groups. When the session user id is "12", group
            // 10 is also left out.
            string query = "SELECT name, ugroup_id FROM ugroups WHERE activated='1'";
            if (AppSession.UserId == "12")
                query += " and ugroup_id<>10";
            DataHelper.Query(query);
            // Both checked lists are bound only when the query returns a row. The binding happens
            // right after the query, before the next call on the shared DataHelper.
            if (DataHelper.Next())
            {
                chkLbxEPGroup.DisplayMember = "name";
                chkLbxEPGroup.ValueMember = "ugroup_id";
                chkLbxEPGroup.DataSource = DataHelper.DataTable;
                chkLbxNUGroups.DisplayMember = "name";
                chkLbxNUGroups.ValueMember = "ugroup_id";
                chkLbxNUGroups.DataSource = DataHelper.DataTable;
            }

            #endregion

            #region SelectEType

            lbxDEJobType.DisplayMember = "name";
            lbxDEJobType.ValueMember = "employee_type_id";
            chkLbxEEJobType.DisplayMember = "name";
            chkLbxEEJobType.ValueMember = "employee_type_id";
            chkLbxNEJobType.DisplayMember = "name";
            chkLbxNEJobType.ValueMember = "employee_type_id";
            employeeOperation.DataHelper = DataHelper;
            // The job-type lists are bound to the DataHelper's table only when SelectJobsType
            // succeeds. The plain lbxDEJobType list gets its display and value members here but no
            // data source.
            if (employeeOperation.SelectJobsType(new Hashtable()))
            {
                chkLbxEEJobType.DataSource = DataHelper.DataTable;
                chkLbxNEJobType.DataSource = DataHelper.DataTable;
            }

            #endregion

            #region DataGrid

            // All four role-specific filter tabs are removed at startup, which leaves the filter
            // control with only its other pages.
            tabControlFilter.Controls.Remove(tabPageFilterCustomer);
            tabControlFilter.Controls.Remove(tabPageFilterEmployee);
            tabControlFilter.Controls.Remove(tabPageFilterSupplier);
            tabControlFilter.Controls.Remove(tabPageFilterUser);

            query = "SELECT wrhs_id,name FROM warehouses WHERE deleted = '0' AND activated = '1'";
            DataTable tempTable = new DataTable();
            DataHelper.Query(query);
            tempTable = DataHelper.DataTable.Copy();
            DataRow newRow = tempTable.NewRow();
            newRow[WAREHOUSE_ID] = -1;
            newRow["name"] = "Todos";
            tempTable.Rows.InsertAt(newRow, 0);

            // The shared SqlHelper is pointed at the same DataHelper as the operations.
            SqlHelper.DataHelper = DataHelper;

            WarehouseOperation warehouseOperation = new WarehouseOperation();
            warehouseOperation.DataHelper = DataHelper;
            // The SQL template is loaded before the select call. The company operation below
            // follows the same order.
            warehouseOperation.LoadSqlTemplate();
            if (warehouseOperation.SelectWarehouses(new Hashtable()))
            {
                // The new and edit permission grids share one result table and one column map.
                dgdEPWrhsPermisions.DataSource = warehouseOperation.DataHelper.DataTable;
                dgdNPWrhsPermisions.DataSource = warehouseOperation.DataHelper.DataTable;
                dgdEPWrhsPermisions.ColumnHashTable = warehouseOperation.DataHelper.ColumnHashTable;
                dgdNPWrhsPermisions.ColumnHashTable = warehouseOperation.DataHelper.ColumnHashTable;

                // Each permission column is mapped as a boolean column using the stored values "0"
                // and "1", with the label shown in the grid header.
                dgdEPWrhsPermisions.MappingBoolColumn(DB_FIELD_ALLOW_WRHS_VIEW, "Permitir Acceso", "0", "1", false, null);
                dgdEPWrhsPermisions.MappingBoolColumn(DB_FIELD_ALLOW_WRHS_IN, "Permitir Entradas", "0", "1", false, null);
                dgdEPWrhsPermisions.MappingBoolColumn(DB_FIELD_ALLOW_WRHS_OUT, "Permitir Salidas", "0", "1", false, null);

                dgdNPWrhsPermisions.MappingBoolColumn(DB_FIELD_ALLOW_WRHS_VIEW, "Permitir Acceso", "0", "1", false, null);
                dgdNPWrhsPermisions.MappingBoolColumn(DB_FIELD_ALLOW_WRHS_IN, "Permitir Entradas", "0", "1", false, null);
                dgdNPWrhsPermisions.MappingBoolColumn(DB_FIELD_ALLOW_WRHS_OUT, "Permitir Salidas", "0", "1", false, null);

                dgdEPWrhsPermisions.SetColumnSizes();
                dgdEPWrhsPermisions.SetColumnNames();
                dgdNPWrhsPermisions.SetColumnNames();
                dgdNPWrhsPermisions.SetColumnSizes();

                // The whole grid is made read-only first. Then only the three permission columns
                // are reopened, so warehouse data cannot be edited while access, in and out flags
                // can be.
                dgdEPWrhsPermisions.VoidEdit = true;
                dgdEPWrhsPermisions.ReadOnly = true;
                dgdEPWrhsPermisions.AllowNewRow = false;

                dgdEPWrhsPermisions.SetColumnEditable(DB_FIELD_ALLOW_WRHS_VIEW,true);
                dgdEPWrhsPermisions.SetColumnEditable(DB_FIELD_ALLOW_WRHS_IN, true);
                dgdEPWrhsPermisions.SetColumnEditable(DB_FIELD_ALLOW_WRHS_OUT, true);

                dgdNPWrhsPermisions.VoidEdit = true;
                dgdNPWrhsPermisions.ReadOnly = true;
                dgdNPWrhsPermisions.AllowNewRow = false;

                dgdNPWrhsPermisions.SetColumnEditable(DB_FIELD_ALLOW_WRHS_VIEW, true);
                dgdNPWrhsPermisions.SetColumnEditable(DB_FIELD_ALLOW_WRHS_IN, true);
                dgdNPWrhsPermisions.SetColumnEditable(DB_FIELD_ALLOW_WRHS_OUT, true);
            }

            #endregion

            // FullMode runs only in the non-delivery path, and then the master tab is selected as
            // the starting page.
            FullMode();
            tabControlContent.SelectedTab = tabPageMaster;

            #region Companies
            // The display and value members are set on all twelve company lists. The four lbxDP
            // lists get no data source in this method; only the eight checked lists are bound
            // below.
            lbxDPUCompanies.DisplayMember = "name";
            lbxDPUCompanies.ValueMember = COLUMN_NAME_COMPANY_ID;

            lbxDPECompanies.DisplayMember = "name";
            lbxDPECompanies.ValueMember = COLUMN_NAME_COMPANY_ID;

            lbxDPSCompanies.DisplayMember = "name";
            lbxDPSCompanies.ValueMember = COLUMN_NAME_COMPANY_ID;

            lbxDPCCompanies.DisplayMember = "name";
            lbxDPCCompanies.ValueMember = COLUMN_NAME_COMPANY_ID;


            chkLbxNPUCompanies.DisplayMember = "name";
            chkLbxNPUCompanies.ValueMember = COLUMN_NAME_COMPANY_ID;


            chkLbxEPUCompanies.DisplayMember = "name";
            chkLbxEPUCompanies.ValueMember = COLUMN_NAME_COMPANY_ID;


            chkLbxEPSCompanies.DisplayMember = "name";
            chkLbxEPSCompanies.ValueMember = COLUMN_NAME_COMPANY_ID;

            
            chkLbxEPCCompanies.DisplayMember = "name";
            chkLbxEPCCompanies.ValueMember = COLUMN_NAME_COMPANY_ID;

            
            chkLbxEPECompanies.DisplayMember = "name";
            chkLbxEPECompanies.ValueMember = COLUMN_NAME_COMPANY_ID;


            chkLbxNPSCompanies.DisplayMember = "name";
            chkLbxNPSCompanies.ValueMember = COLUMN_NAME_COMPANY_ID;

            
            chkLbxNPCCompanies.DisplayMember = "name";
            chkLbxNPCCompanies.ValueMember = COLUMN_NAME_COMPANY_ID;

            
            chkLbxNPECompanies.DisplayMember = "name";
            chkLbxNPECompanies.ValueMember = COLUMN_NAME_COMPANY_ID;

            CompanyOperation companyOperation = new CompanyOperation();
            companyOperation.DataHelper = DataHelper;
            companyOperation.LoadSqlTemplate();
            // All eight checked company lists bind to the same DataHelper table, but only if
            // SelectCompanies succeeds.
            if (companyOperation.SelectCompanies(new Hashtable()))
            {
                chkLbxNPUCompanies.DataSource = DataHelper.DataTable;
                chkLbxEPUCompanies.DataSource = DataHelper.DataTable;
                chkLbxEPSCompanies.DataSource = DataHelper.DataTable;
                chkLbxEPCCompanies.DataSource = DataHelper.DataTable;
                chkLbxEPECompanies.DataSource = DataHelper.DataTable;
                chkLbxNPSCompanies.DataSource = DataHelper.DataTable;
                chkLbxNPCCompanies.DataSource = DataHelper.DataTable;
                chkLbxNPECompanies.DataSource = DataHelper.DataTable;                
            }
            // The multi-enterprise check compares against the exact text "False". Any other text,
            // such as "false", leaves the company panels visible.
            if (AppSession.SystemVariables[SYSTEM_VAR_BOOL_MULTI_ENTERPRISE].ToString() ==  "False")
            {
                // Setting each company panel to zero size as well as hiding it keeps it from
                // taking layout space, so this affects all twelve panels in the details, edit and
                // new views.
                panelDPSCompanies.Size = new Size(0, 0);
                panelDPCCompanies.Size = new Size(0, 0);
                panelDPECompanies.Size = new Size(0, 0);
                panelDPUCompanies.Size = new Size(0, 0);
                panelEPSCompanies.Size = new Size(0, 0);
                panelEPCCompanies.Size = new Size(0, 0);
                panelEPECompanies.Size = new Size(0, 0);
                panelEPUCompanies.Size = new Size(0, 0);
                panelNPSCompanies.Size = new Size(0, 0);
                panelNPCCompanies.Size = new Size(0, 0);
                panelNPECompanies.Size = new Size(0, 0);
                panelNPUCompanies.Size = new Size(0, 0);

                panelDPSCompanies.Visible = false;
                panelDPCCompanies.Visible = false;
                panelDPECompanies.Visible = false;
                panelDPUCompanies.Visible = false;
                panelEPSCompanies.Visible = false;
                panelEPCCompanies.Visible = false;
                panelEPECompanies.Visible = false;
                panelEPUCompanies.Visible = false;
                panelNPSCompanies.Visible = false;
                panelNPCCompanies.Visible = false;
                panelNPECompanies.Visible = false;
                panelNPUCompanies.Visible = false;

                // In single-company mode, dtDefault holds one row with company id "-1" to stand in
                // for the hidden company selection.
                dtDefault = new DataTable("default");
                dtDefault.Columns.Add(COLUMN_NAME_COMPANY_ID);
                DataRow dr = dtDefault.NewRow();
                dr[COLUMN_NAME_COMPANY_ID] = "-1";
                dtDefault.Rows.Add(dr);
            }

            #endregion

            #region Max Length

            // The length limits in the new-entry fields match their edit counterparts. For
            // example, both mskTxtNPName and mskTxtEPBPartnerName allow 299 characters, so a
            // change to one should be made to its pair.
            mskTxtNPName.MaxLength = 299;
            mskTxtNPCode.MaxLength = 31;

            mskTxtNSName.MaxLength = 299;

            mskTxtNUName.MaxLength = 299;
            mskTxtNULogin.MaxLength = 24;
            mskTxtNUPassword.MaxLength = 24;

            mskTxtNCName.MaxLength = 299;
            mskTxtNCCode.MaxLength = 31;

            mskTxtNEName.MaxLength = 299;
            mskTxtNECode.MaxLength = 31;

            mskTxtNPLegalName.MaxLength = 299;
            mskTxtNPAddress.MaxLength = 149;
            mskTxtNPPostalCode.MaxLength = 6;
            mskTxtNPBusinessCode.MaxLength = 31;
            mskTxtNPBPartnerNeighborhood.MaxLength = 59;
            mskTxtNPWebPage.MaxLength = 254;

            mskTxtEPBPartnerName.MaxLength = 299;
            mskTxtEPBPartnerCode.MaxLength = 31;

            mskTxtEPSupplierName.MaxLength = 299;

            mskTxtEPUserName.MaxLength = 299;
            mskTxtEPUserLogin.MaxLength = 24;
            mskTxtEPUserPassword.MaxLength = 24;

            mskTxtEPCustomerName.MaxLength = 299;
            mskTxtEPCustomerCode.MaxLength = 31;

            mskTxtEEName.MaxLength = 299;
            mskTxtEECode.MaxLength = 31;

            mskTxtEPBPartnerLegalName.MaxLength = 299;
            mskTxtEPBPartnerAddress.MaxLength = 149;
            mskTxtEPBPartnerPostalCode.MaxLength = 6;
            mskTxtEPBPartnerLegalCode.MaxLength = 31;
            mskTxtEPBPartnerNeighborhood.MaxLength = 59;
            mskTxtEPBPartnerWebSite.MaxLength = 254;
            #endregion

            #region Tags

            // Each user-company list carries a reference to the warehouse permission grid of the
            // same view in its Tag. Code holding the list can then reach its matching grid without
            // knowing which view it is in.
            chkLbxEPUCompanies.Tag = dgdEPWrhsPermisions;
            chkLbxNPUCompanies.Tag = dgdNPWrhsPermisions;

            #endregion
        }

        #endregion
    }
}
