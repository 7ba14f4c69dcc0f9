/*
 * Builds empty DataTables whose columns come from an XML layout, and creates missing catalog
 * records (categories, units, brands, groups, suppliers) during a product upload. Each Create
 * method takes a new id from a named database sequence and appends an (id, labelled name) row to
 * the table behind addedAccountsDataGrid, so the grid lists what was added. Each method then
 * inserts the record. Whether cmbProject is visible, as set by LoadCombo, picks the XML column set
 * and some labels, so LoadCombo must run before these builders for the chosen mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Erp.Forms {
    public partial class ProductUploadStdForm : SuiteForm {
        #region Methods
        /// <summary>
        /// Each column name comes from GetValue, called with the loop index as a string, the node
        /// list, and the attribute names index and name. With cmbProject hidden it reads
        /// totalColumn elements, otherwise totalColumnAV.
        /// </summary>
        System.Data.DataTable CreateDataTable() {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            if (!cmbProject.Visible)
            {
                // xmlNodes is a shared field, so after this call it holds whichever node list was
                // loaded last.
                xmlNodes = xmlFile.GetElementsByTagName("totalColumn");
                for (int i = 0; i < xmlNodes.Count; i++)
                    dataTable.Columns.Add(GetValue(i.ToString(), xmlNodes, "index", "name"));
            }
            else
            {
                xmlNodes = xmlFile.GetElementsByTagName("totalColumnAV");
                for (int i = 0; i < xmlNodes.Count; i++)
                    dataTable.Columns.Add(GetValue(i.ToString(), xmlNodes, "index", "name"));
            }
            return dataTable;
        }

        /// <summary>
        /// Insert layout: in project mode it reuses totalColumnAV and puts Id and Código string
        /// columns first, so five nodes give seven columns.
        /// </summary>
        System.Data.DataTable CreateDataTable2() {
            System.Data.DataTable dataTable = new System.Data.DataTable();
           
            if (!cmbProject.Visible)
            {
                xmlNodes = xmlFile.GetElementsByTagName("insertColumn");
                for (int i = 0; i < xmlNodes.Count; i++)
                    dataTable.Columns.Add(GetValue(i.ToString(), xmlNodes, "index", "name"));
            }
            else {
                xmlNodes = xmlFile.GetElementsByTagName("totalColumnAV");
                dataTable.Columns.Add("Id",typeof(string));
                dataTable.Columns.Add("Código", typeof(string));
                for (int i = 0; i < xmlNodes.Count; i++)
                dataTable.Columns.Add(GetValue(i.ToString(), xmlNodes, "index", "name"));
            }

            return dataTable;
        }

        /// <summary>
        /// Two string columns, Id and Nombre.
        /// </summary>
        System.Data.DataTable CreateDataTable3() {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable.Columns.Add("Id",typeof(string));
            dataTable.Columns.Add("Nombre",typeof(string));
            return dataTable;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        private static string SqlText(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The id is taken first so the grid row and the inserted record share it; code, name and
        /// description all get the escaped text, and the record is created activated and not
        /// deleted.
        /// </summary>
        private int CreateCategory(string category) {
            int id = 0;
            id = SqlHelper.NextValue("sq_categories");
            object[] row = { id, category + "(CATEGORIA)" };
            ((DataView)addedAccountsDataGrid.DataSource).Table.Rows.Add(row);
            string escapedName = SqlText(category);
            DataHelper.Update("INSERT INTO categories (category_id,code,name,description,updated,created,created_by,updated_by,activated,deleted) VALUES ("+id+",'"+escapedName+"','"+escapedName+"','"+escapedName+"',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,"+AppSession.UserId+","+AppSession.UserId+",'1','0')");
            return id;
        }

        /// <summary>
        /// Same steps as CreateCategory, using sq_units, the units table and the (UNIDAD) label.
        /// </summary>
        private int CreateUnit(string unit){
            int id = 0;
            id = SqlHelper.NextValue("sq_units");
            object[] row = { id, unit + "(UNIDAD)" };
            ((DataView)addedAccountsDataGrid.DataSource).Table.Rows.Add(row);
            string escapedName = SqlText(unit);
            DataHelper.Update("INSERT INTO units (unit_id,code,name,description,updated,created,created_by,updated_by,activated,deleted) VALUES ("+id+",'"+escapedName+"','"+escapedName+"','"+escapedName+"',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,"+AppSession.UserId+","+AppSession.UserId+",'1','0')");
            return id;
        }

        int CreateBrand(string brand) {
            int id = 0;
            id = SqlHelper.NextValue("sq_brands");
            object[] row = { id, brand + "(MARCA)" };
            ((DataView)addedAccountsDataGrid.DataSource).Table.Rows.Add(row);
            // In clothingPOS mode the code is the id padded to at least two digits (id 7 gives 07,
            // id 12 stays 12); otherwise the code is the brand name itself.
            string codeId = id.ToString();
            if(clothingPOS){
            if (codeId.Length < 2)
                codeId = codeId.Insert(0, "0");
            }else{
                codeId = brand;
            }
            string escapedName = SqlText(brand);
            DataHelper.Update("INSERT INTO brands (brand_id,code,name,description,updated,created,created_by,updated_by,activated,deleted) VALUES ("+id+",'"+ SqlText(codeId)+"','"+ escapedName+"','"+ escapedName+"',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,"+AppSession.UserId+","+AppSession.UserId+",'1','0')");
            return id;
        }

        int CreateGroup(string group) {
            int id = 0;
            id = SqlHelper.NextValue("sq_groups");
            // The grid label reads MODULO in project mode and GRUPO otherwise, but the record goes
            // to the groups table in both cases.
            object[] row = { id, cmbProject.Visible ? group + "(MODULO)" : group + "(GRUPO)" };
            ((DataView)addedAccountsDataGrid.DataSource).Table.Rows.Add(row);
            string escapedName = SqlText(group);
            DataHelper.Update("INSERT INTO groups (group_id,code,name,description,updated,created,created_by,updated_by,activated,deleted) VALUES ("+id+",'"+ escapedName+"','"+ escapedName+"','" + escapedName + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,"+AppSession.UserId+","+AppSession.UserId+",'1','0')");
            return id;
        }

        /// <summary>
        /// Inserts a business partner, then its address, then a supplier that points back to the
        /// partner through bpartner_id. The new ids are kept in the bpartid and suppid fields, and
        /// if either insert step reports failure, the exception stored on the partner operation's
        /// data helper is thrown.
        /// </summary>
        private void CreateSupplier(string supname) {
            // Both operations are given the form's DataHelper before any insert runs.
            bpartnerOperation.DataHelper = DataHelper;
            supplierOperation.DataHelper = DataHelper;
            bpartid = Convert.ToInt32(SqlHelper.NextValue("sq_business_partners").ToString());
            Hashtable dataBPart = new Hashtable();
            Hashtable dataBPartAdd = new Hashtable();
            Hashtable dataSup = new Hashtable();
            dataBPart.Add("@bpartner_id@", bpartid, "False");
            dataBPartAdd.Add("@bpartner_id@", bpartid, "False");
            dataBPartAdd.Add("@bpartner_address_id@", SqlHelper.NextValue("sq_bpartner_addresses").ToString(), "False");
            dataBPart.Add("@activated@", "1", "True");
            dataBPart.Add("@name@", supname, "True");
            dataBPart.Add("@description@", supname, "True");
            dataBPart.Add("@created_by@", AppSession.UserId, "False");
            dataBPartAdd.Add("@created_by@", AppSession.UserId, "False");
            dataBPart.Add("@updated_by@", AppSession.UserId, "False");
            dataBPartAdd.Add("@updated_by@", AppSession.UserId, "False");
            suppid = Convert.ToInt32(SqlHelper.NextValue("sq_suppliers").ToString());
            // The partner code is built from the supplier id, not the partner id, with the same
            // two-digit padding used for brand codes.
            if (clothingPOS) {
                string codeId = suppid.ToString();
                if (codeId.Length < 2)
                    codeId = codeId.Insert(0, "0");
                dataBPart.Add("@code@", codeId, "True");
            }
            if (!bpartnerOperation.InsertBPartner(dataBPart) || !bpartnerOperation.InsertBPartnerAddresses(dataBPartAdd)) throw bpartnerOperation.DataHelper.exception;
            dataSup.Add("@bpartner_id@", bpartid, "False");
            dataSup.Add("@supplier_id@", suppid, "False");
            dataSup.Add("@name@", supname, "True");
            dataSup.Add("@type@", "1", "True");
            dataSup.Add("@credit_days@", 0, "True");
            dataSup.Add("@payment_type@", 0, "True");
            dataSup.Add("@description@", supname, "True");
            dataSup.Add("@activated@", 1, "True");
            dataSup.Add("@preferred@", 1, "True");
            if (clothingPOS) {
                string codeId = suppid.ToString();
                if (codeId.Length < 2)
                    codeId = codeId.Insert(0, "0");
                dataSup.Add("@code@", codeId, "True");
            }
            if (!supplierOperation.InsertSupplier(dataSup)) throw bpartnerOperation.DataHelper.exception;
            // The grid row shows the supplier id, not the business partner id.
            object[] row = { suppid, supname + "(PROVEEDOR)" };
            ((DataView)addedAccountsDataGrid.DataSource).Table.Rows.Add(row);
        }

        /// <summary>
        /// Lowercases both strings and replaces acute-accented vowels with plain ones, so Camión
        /// equals camion, while ñ or ü still differ; neither argument may be null, since ToLower is
        /// called on each.
        /// </summary>
        private bool compareStrings(string a, string b) {
            string _a = a.ToLower();
            _a = _a.Replace("á", "a");
            _a = _a.Replace("é", "e");
            _a = _a.Replace("í", "i");
            _a = _a.Replace("ó", "o");
            _a = _a.Replace("ú", "u");
            string _b = b.ToLower();
            _b = _b.Replace("á", "a");
            _b = _b.Replace("é", "e");
            _b = _b.Replace("í", "i");
            _b = _b.Replace("ó", "o");
            _b = _b.Replace("ú", "u");
            return _a.Equals(_b);
        }

        /// <summary>
        /// True switches to project mode: cmbProject is filled with active, non-deleted warehouses
        /// of type 2 sorted by name, and project controls are shown while cmbProds is hidden. False
        /// flips visibility without reloading, and the table builders test cmbProject.Visible
        /// afterwards.
        /// </summary>
        private void LoadCombo(bool bValue)
        {
            if (bValue) SqlHelper.ComboBox(cmbProject, "warehouses", "wrhs_id", "name", (string)null, "activated = 1 AND deleted <> 1 AND type = 2", "ORDER BY name");
            cmbProject.Visible = bValue;
            cmbProds.Visible = !bValue;
            lblAreaTotal.Visible = bValue;
            lblProyecto.Visible = bValue;
            mskTxtArea.Visible = bValue;
            lblName.Visible = bValue;
            mskTxtVersionName.Visible = bValue;
            chckBoxVersion.Visible = bValue;
        }

        #endregion
    }
}
