/*
 * Runs a Windows Forms screen that searches, shows, creates and edits user profiles. Each profile
 * is a ugroups row with a tree of granted menu nodes and a set of special permissions. The search
 * button fills a grid from ugroups. Detail, Edit and Add open tabs that were removed at load, copy
 * the chosen profile id into their own field, and fill trees and text boxes through FillMenuTree
 * and a ugroups lookup. Saving a new or edited profile first validates the panel, then runs every
 * statement in one DataHelper transaction and rolls it back on any reported error. Each query is
 * built in the shared strSql field and run through the shared DataHelper, so a method must read
 * DataHelper's results before its next query replaces them.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Windows;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Security.Authentication;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class UserProfilesAdministrator : TemplateForm
    {
        protected override void InitializeControls()
        {
            base.InitializeControls();

            #region Edit Permissions
            // Each permission checkbox carries its PermissionTypes value in Tag, so code that
            // holds only the checkbox can read which permission it stands for. The edit panel's
            // six boxes are set here and the new panel's six boxes below.
            chkEPAPTPRead.Tag = PermissionTypes.Read;
            chkEPAPTPEdit.Tag = PermissionTypes.Edit;
            chkEPAPTPCreate.Tag = PermissionTypes.Create;
            chkEPAPTPDelete.Tag = PermissionTypes.Delete;
            chkEPAPTPPrint.Tag = PermissionTypes.Print;
            chkEPAPTPExport.Tag = PermissionTypes.Export;
            #endregion
            #region New Permissions
            chkNPAPTPRead.Tag = PermissionTypes.Read;
            chkNPAPTPEdit.Tag = PermissionTypes.Edit;
            chkNPAPTPCreate.Tag = PermissionTypes.Create;
            chkNPAPTPDelete.Tag = PermissionTypes.Delete;
            chkNPAPTPPrint.Tag = PermissionTypes.Print;
            chkNPAPTPExport.Tag = PermissionTypes.Export;
            #endregion
        }

        /// <summary>
        /// Produces the '0'/'1' text form that the activated columns use, for example true gives
        /// "1". The result goes into SQL without quotes.
        /// </summary>
        private string ConvertBooleanToDigitString(bool prmBool)
        {
            return prmBool ? "1" : "0";
        }

        /// <summary>
        /// Any text other than exactly "0" counts as true, so "1", "" and "f" all give true. A null
        /// argument throws, because Equals is called on it.
        /// </summary>
        private bool ConvertCharStringToBoolean(string prmStr)
        {
            return !prmStr.Equals("0");
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private string EscapeSqlText(string prmStr)
        {
            return prmStr == null ? "" : prmStr.Replace("'", "''");
        }

        /// <summary>
        /// Binds the whole active menu, with no profile filter, to the given tree. Other code uses
        /// this tree as the source from which nodes are picked.
        /// </summary>
        private void FillMenuTree(MenuTreeView prmTvw)
        {
            strSql = " SELECT menu_items.label, menu_items.type, access_tree_nodes.acc_tree_node_owner, access_tree_nodes.acc_tree_node_id, access_tree_nodes.priority, access_tree_nodes.activated ";
            // menu_items.acc_tree_node_id is cast with ::int so it can be compared with the
            // access_tree_nodes key as an integer. The WHERE filter on access_tree_nodes.activated
            // drops menu items with no matching node, because their joined columns are null.
            strSql += " FROM menu_items LEFT OUTER JOIN access_tree_nodes ON ( menu_items.acc_tree_node_id::int=access_tree_nodes.acc_tree_node_id )";
            strSql += " WHERE access_tree_nodes.activated='1'";
            // The order is type first, then owner, then priority. This keeps siblings in priority
            // order under each owner for the tree's data binding.
            strSql += " ORDER BY menu_items.type, access_tree_nodes.acc_tree_node_owner, access_tree_nodes.priority";
            DataHelper.Query(strSql);

            // The tree is bound only when the query returned at least one row. Otherwise
            // PreparedMenu builds the empty menu skeleton.
            if (DataHelper.Next())
            {
                prmTvw.IdMember = "acc_tree_node_id";
                prmTvw.OwnerIdMember = "acc_tree_node_owner";
                prmTvw.LabelMember = "label";
                prmTvw.CheckMember = "activated";
                prmTvw.PriorityMember = "priority";
                prmTvw.TypeMember = "type";
                prmTvw.DataSource = DataHelper.DataTable;
                // The second child of the first root is selected and expanded first, then the
                // first child. This leaves both expanded and the first one selected. The bound
                // data must produce at least two children under the first root, or this indexing
                // throws.
                prmTvw.SelectedNode = prmTvw.Nodes[0].Nodes[1];
                prmTvw.Nodes[0].Nodes[1].Expand();
                prmTvw.SelectedNode = prmTvw.Nodes[0].Nodes[0];
                prmTvw.Nodes[0].Nodes[0].Expand();
            }
            else
                prmTvw.PreparedMenu();
        }

        /// <summary>
        /// Same binding as the overload above, but limited to the nodes that the given profile
        /// holds in group_tree_nodes. It also maps the stored permissions column into the tree. The
        /// profile id goes into the SQL as an unquoted number.
        /// </summary>
        private void FillMenuTree(MenuTreeView prmTvw, string prmStrProfileId)
        {
            strSql = " SELECT menu_items.label, menu_items.type, access_tree_nodes.acc_tree_node_owner, access_tree_nodes.acc_tree_node_id, access_tree_nodes.priority, access_tree_nodes.activated, group_tree_nodes.permissions";
            strSql += " FROM ";
            // The conditions on activation and on the profile id sit inside the LEFT JOIN's ON
            // clause. The INNER JOIN to menu_items then needs a matching access node, so only
            // nodes that meet every condition reach the result.
            strSql += " ( ( group_tree_nodes " ;
            strSql += " LEFT OUTER JOIN access_tree_nodes ON ";
            strSql += "		( group_tree_nodes.acc_tree_node_id=access_tree_nodes.acc_tree_node_id "+
                " AND access_tree_nodes.activated='1'" +
                " AND group_tree_nodes.activated='1'" +
                " AND group_tree_nodes.ugroup_id="+prmStrProfileId+" ) )" ;
            strSql += " INNER JOIN menu_items ON ";
            strSql += "			( menu_items.acc_tree_node_id::int=access_tree_nodes.acc_tree_node_id"+
                " AND access_tree_nodes.activated='1') )";
            strSql += " ORDER BY menu_items.type, access_tree_nodes.acc_tree_node_owner, access_tree_nodes.priority ";
            Console.WriteLine (strSql);
            DataHelper.Query(strSql);

            if (DataHelper.Next())
            {
                prmTvw.IdMember = "acc_tree_node_id";
                prmTvw.OwnerIdMember = "acc_tree_node_owner";
                prmTvw.LabelMember = "label";
                prmTvw.CheckMember = "activated";
                prmTvw.PriorityMember = "priority";
                prmTvw.TypeMember = "type";
                // Only this overload sets PermissionMember, so trees filled from a profile carry
                // each node's stored permission value.
                prmTvw.PermissionMember = "permissions";
                prmTvw.DataSource = DataHelper.DataTable;
                prmTvw.SelectedNode = prmTvw.Nodes[0].Nodes[1];
                prmTvw.Nodes[0].Nodes[1].Expand();
                prmTvw.SelectedNode = prmTvw.Nodes[0].Nodes[0];
                prmTvw.Nodes[0].Nodes[0].Expand();
            }
            else
                prmTvw.PreparedMenu();
        }
        
        /// <summary>
        /// Returns the filter to its default. With rdbStatus checked, Search adds no activated
        /// condition.
        /// </summary>
        private void CleanFilterPanel()
        {
            mskTxtFPID.Text = "";
            mskTxtFPName.Text = "";
            rdbStatus.Checked = true;
        }

        private void Search()
        {
            // The always-true 1>0 lets every optional filter below begin with " and" without
            // tracking whether it is the first condition. Rows marked deleted='1' are always
            // excluded.
            strSql = "select ugroup_id, name, description, activated from ugroups where 1>0 and deleted!='1'";
            // This branch runs only when rdbStatus is unchecked, so the added condition is always
            // activated=0. In that case only inactive profiles are listed.
            if (!rdbStatus.Checked)
                strSql += " and activated=" + ConvertBooleanToDigitString(rdbStatus.Checked);

            // Both sides go through upper(to_ascii(...)), so the match ignores letter case and,
            // through to_ascii, accents. Wrapping the text in % matches it anywhere in the name:
            // "ven" finds "Ventas".
            if (mskTxtFPName.Text != "")
                strSql += " and upper(to_ascii(name)) like upper(to_ascii('%" + EscapeSqlText(mskTxtFPName.Text) + "%'))";

            DataHelper.Query(strSql);
            DataHelper.Next();

            // Results are judged by the row count of DataHelper.DataTable, not by the return value
            // of Next. If nothing matches, the grid is unbound and a notice is shown.
            if (DataHelper.DataTable != null && DataHelper.DataTable.Rows.Count > 0)
            {
                dataGridResult.DataSource = DataHelper.DataTable;
                dataGridResult.SetColumnName("ugroup_id", "ID");
                dataGridResult.SetColumnSize("ugroup_id", 144);
                dataGridResult.SetColumnName("name", "Nombre");
                dataGridResult.SetColumnSize("name", 144);
                dataGridResult.SetColumnName("description", "Descripción");
                dataGridResult.SetColumnSize("description", 288);

                
                // The grid's own activated column shows the raw '0'/'1' text. It is replaced with
                // a checkbox column that maps "0" to unchecked and "1" to checked, and AllowNull
                // false keeps the box two-state.
                DataGridBoolColumn cb = new DataGridBoolColumn();
                
                cb.Width = (-1);
                cb.HeaderText = "Activo";
                cb.MappingName = "activated";
                cb.FalseValue = "0";
                cb.TrueValue = "1";
                cb.NullValue = DBNull.Value;
                cb.AllowNull = false;
                
                int indexOfActivated = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(
                    dataGridResult.TableStyles[0].GridColumnStyles["activated"]);
                
                // The column is removed by its mapping name and the new one is appended, so
                // "Activo" appears as the last column. This assumes TableStyles[0] exists after
                // the DataSource is set.
                dataGridResult.TableStyles[0].GridColumnStyles.Remove(
                    dataGridResult.TableStyles[0].GridColumnStyles["activated"]);
                dataGridResult.TableStyles[0].GridColumnStyles.Add(
                    cb);

                // The column is sized here because the Width of -1 set above is only a
                // placeholder.
                dataGridResult.SetColumnSize(cb.MappingName, 144);
                dataGridResult.VoidEdit = true;
                
            }
            else
            {
                MessageBox.Show("No se encontraron registros con la consulta especificada, por favor intente de nuevo con otra consulta", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dataGridResult.DataSource = null;
            }
        }
        
        /// <summary>
        /// Lists every special permission with an enabled flag that starts at 0. It then sets the
        /// flag to "1" for each permission the profile already holds. The table is kept in
        /// dataTableSP, which addProfiles later reads, so this must run before addProfiles.
        /// </summary>
        public void SearchProfiles()
        {
        	ArrayList arrPermissionsForSpecificProfile = new ArrayList();
            strSql = "SELECT special_permission_id,name,0 AS enabled FROM special_permissions";
            DataHelper.Query(strSql);

            if (DataHelper.Next())
            {
            	// dataTableSP keeps a reference to the DataHelper table just loaded. The next
            	// DataHelper.Query changes DataHelper's current result, and the grid and
            	// addProfiles go on working with this table.
            	dataTableSP = DataHelper.DataTable;
                dataGridSPResult.DataSource = dataTableSP;
                dataGridSPResult.SetColumnName("special_permission_id", "ID");
                dataGridSPResult.SetColumnSize("special_permission_id", 144);
                dataGridSPResult.SetColumnName("name", "Nombre");
                dataGridSPResult.SetColumnSize("name", 144);
                dataGridSPResult.MappingBoolColumn("enabled", "Habilitado", 0, 1, false, null, 1);
                
                //Checar permisos asignados al perfil.
                strSql = "SELECT special_permission_id FROM ugroup_special_permissions WHERE ugroup_id = " + currentProfileId;
                DataHelper.Query(strSql);

                while (DataHelper.Next())
                {
                	// Ids are stored as strings so that the Contains check below compares them by
                	// text with the grid rows' ids, which are also turned into strings.
                	arrPermissionsForSpecificProfile.Add(DataHelper.FieldValue("special_permission_id").ToString());
                }

                for (int i = 0; i < dataTableSP.Rows.Count; i++)
                {
                	string strSPId = dataTableSP.Rows[i]["special_permission_id"].ToString();
                	
                	// For example, if the profile holds permissions 3 and 7, only the rows whose
                	// special_permission_id is 3 or 7 get enabled set to "1".
                	if(arrPermissionsForSpecificProfile.Contains(strSPId))
                	{
                		dataTableSP.Rows[i]["enabled"] = "1";
                	}
                }
            
                // Accepting the changes marks the pre-checked rows as unchanged, so the rows start
                // the edit with no pending changes.
                dataTableSP.AcceptChanges();
            }
            else
            {
                dataGridSPResult.DataSource = null;
            }
        }
        
        /// <summary>
        /// Saves the special-permission checkboxes by replacing the profile's rows. It deletes
        /// every ugroup_special_permissions row for currentProfileId, then inserts one row for each
        /// enabled permission. dataTableSP must already be filled by SearchProfiles, or the loop
        /// throws.
        /// </summary>
        public void addProfiles()
        {
        	ArrayList arrSPArray = new ArrayList();
        	
        	for (int i = 0; i < dataTableSP.Rows.Count; i++)
            {
            	string strSPId = dataTableSP.Rows[i]["special_permission_id"].ToString();
            	
            	// A row counts as enabled only when its value prints as "1". Rows left at 0 or
            	// unchecked to "0" are left out.
            	if (dataTableSP.Rows[i]["enabled"].ToString().Equals("1"))
            	{
            		arrSPArray.Add(strSPId);
            	}
            }
        	
        	//Insertar a la base de datos.
			strSql = "DELETE FROM ugroup_special_permissions WHERE ugroup_id = " + currentProfileId;
            DataHelper.Query(strSql);
        	
            for (int i = 0; i < arrSPArray.Count; i++)
            {
            	strSql = "INSERT INTO ugroup_special_permissions";
            	strSql += "(ugroup_special_permission_id,ugroup_id,special_permission_id,name,description,created,updated,created_by,updated_by)";
				// Each row gets a key from the sq_ugroup_special_permissions sequence and empty
				// name and description. AppSession.UserId is recorded as both creator and updater,
				// while the ugroups and group_tree_nodes statements in this file record
				// AppSession.BpartnerId.
				strSql += "VALUES(nextval('sq_ugroup_special_permissions'),"+ currentProfileId + "," + arrSPArray[i] + ",'','',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP," + AppSession.UserId + "," + AppSession.UserId + ")";
                DataHelper.Query(strSql);
            }
        }

        private void CleanDetailPanel()
        {
            // Empties the read-only detail tab: the profile tree, the text fields and every
            // permission checkbox.
            tvwDPProfileMenu.Nodes.Clear();
            mskTxtDPId.Text = "";
            mskTxtDPName.Text = "";
            mskTxtDPDescription.Text = "";
            chkDPActivated.Checked = false;
            mskTxtDPFormName.Text = "";
            chkDPRead.Checked = false;
            chkDPEdit.Checked = false;
            chkDPCreate.Checked = false;
            chkDPDelete.Checked = false;
            chkDPPrint.Checked = false;
            chkDPExport.Checked = false;
        }

        private void FillProfileDetail()
        {
            // The tree is filled before the header fields, and both use currentDetailProfileId,
            // which buttonDetail_Click sets.
            FillMenuTree(tvwDPProfileMenu, currentDetailProfileId);

            strSql = " SELECT name, description, activated FROM ugroups WHERE ugroup_id=" + currentDetailProfileId;
            DataHelper.Query(strSql);

            // The fields are filled only when the profile row exists. Otherwise they keep the
            // blank values that CleanDetailPanel left.
            if (DataHelper.Next())
            {
                mskTxtDPId.Text = currentDetailProfileId;
                mskTxtDPName.Text = DataHelper.DataTable.Rows[0]["name"].ToString();
                mskTxtDPDescription.Text = DataHelper.DataTable.Rows[0]["description"].ToString();
                chkDPActivated.Checked = ConvertCharStringToBoolean(DataHelper.DataTable.Rows[0]["activated"].ToString());
            }
        }

        /// <summary>
        /// Full reset for a fresh Add. It drops the current node reference, empties both trees and
        /// the id, and defaults the new profile to active with every permission checked.
        /// </summary>
        private void ClearNewPanel()
        {
            mtnCurrentNewNode = null;
            tvwNPMenu.Nodes.Clear();
            tvwNPProfileMenu.Nodes.Clear();
            mskTxtNPProfileId.Text = "";
            mskTxtNPName.Text = "";
            mskTxtNPDescription.Text = "";
            chkNPActivated.Checked = true;
            chkNPAPTPRead.Checked = true;
            chkNPAPTPEdit.Checked = true;
            chkNPAPTPCreate.Checked = true;
            chkNPAPTPDelete.Checked = true;
            chkNPAPTPPrint.Checked = true;
            chkNPAPTPExport.Checked = true;
        }

        /// <summary>
        /// Partial reset that keeps the source menu tree and the profile id. It rebuilds an empty
        /// profile tree through PreparedMenu and, unlike ClearNewPanel, leaves the profile
        /// inactive.
        /// </summary>
        private void CleanNewPanel()
        {
            tvwNPProfileMenu.Nodes.Clear();
            tvwNPProfileMenu.PreparedMenu();
            mskTxtNPName.Text = "";
            mskTxtNPDescription.Text = "";
            chkNPActivated.Checked = false;
            chkNPAPTPRead.Checked = true;
            chkNPAPTPEdit.Checked = true;
            chkNPAPTPCreate.Checked = true;
            chkNPAPTPDelete.Checked = true;
            chkNPAPTPPrint.Checked = true;
            chkNPAPTPExport.Checked = true;
        }

        /// <summary>
        /// Collects a label for each missing input and counts them. The count picks the singular or
        /// plural message heading. For example, an empty name and an empty lateral menu give a
        /// count of 2 and the plural heading followed by two labelled lines.
        /// </summary>
        private bool ValidateNewPanelElements()
        {
            string strFormattedNames = "";
            string strNames = "";
            int intNamesCount = 0;
            bool boolValidate = true;

            if (mskTxtNPName.Text == "") 
            { 
                strNames += "\nNombre";  
                intNamesCount += 1; 
            }
            // The top-menu and lateral-menu checks look at the source tree tvwNPMenu, not at
            // tvwNPProfileMenu.
            if (tvwNPMenu.TopMenuNode.Nodes == null | tvwNPMenu.TopMenuNode.Nodes.Count == 0) 
            { 
                strNames += "\nElemento de Menú en Menú Principal";  
                intNamesCount += 1; 
            }
            if (tvwNPMenu.LateralMenuNode.Nodes == null | tvwNPMenu.LateralMenuNode.Nodes.Count == 0) 
            { 
                strNames += "\nElemento de Menú en Menú Lateral";  
                intNamesCount += 1; 
            }

            if (intNamesCount == 1)
            {
                strFormattedNames = "Por favor proporcione información al siguiente campo que se encuentra vacío:";
                strFormattedNames += strNames;
                MessageBox.Show(strFormattedNames, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                boolValidate = false;
            }
            else if (intNamesCount > 1)
            {
                strFormattedNames = "Por favor proporcione información a los siguientes campos que se encuentran vacíos:";
                strFormattedNames += strNames;
                MessageBox.Show(strFormattedNames, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                boolValidate = false;
            }

            return boolValidate;
        }

        /// <summary>
        /// Returns true only when validation passes and every statement commits. On any failure the
        /// transaction is rolled back and false is returned without a message, so the caller
        /// decides what to show.
        /// </summary>
        private bool SaveProfile()
        {
            bool saved = false;
            if (ValidateNewPanelElements())
            {
                try
                {
                    DataHelper.Begin();

                    strSql = "INSERT INTO ugroups ( ugroup_id, name, description, updated, created, created_by, updated_by, activated )";
                    strSql += " VALUES ";
                    // The id comes from the sq_ugroups value that buttonAdd_Click drew, so the row
                    // key is known before the insert and is reused below for the menu nodes.
                    strSql += "(" + currentNewProfileId + ", '" + EscapeSqlText(mskTxtNPName.Text) + "', '" + EscapeSqlText(mskTxtNPDescription.Text) + "', CURRENT_TIMESTAMP, CURRENT_TIMESTAMP, " + AppSession.BpartnerId + ", " + AppSession.BpartnerId + ", " + ConvertBooleanToDigitString(chkNPActivated.Checked) + ")";
                    DataHelper.Update(strSql);
					
                    // Update does not throw on failure. DataHelper.exception holds the error, and
                    // its Message equals "No Exception" after success. Throwing here jumps to the
                    // catch block, which rolls back.
                    if (DataHelper.exception.Message != "No Exception") { throw new Exception(DataHelper.exception.Message, DataHelper.exception); }

	                    // CurrentNodes is enumerated as DictionaryEntry pairs whose Value is the
	                    // MenuTreeNode. Each node becomes one group_tree_nodes row holding its
	                    // BytePermissions and its checked state as activated.
	                    foreach (DictionaryEntry nodo in tvwNPProfileMenu.CurrentNodes)
	                    {
	                        MenuTreeNode mtnAlfredoNode = (MenuTreeNode)nodo.Value;
	
	                        strSql = "INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, updated, sync_id, created, created_by, updated_by, activated)";
	                        strSql += "VALUES ";
	                        strSql += "( " + mtnAlfredoNode.MenuId + ", " + currentNewProfileId + ", " + mtnAlfredoNode.MenuPermissions.BytePermissions + " ,CURRENT_TIMESTAMP, nextval('sq_group_tree_nodes'),CURRENT_TIMESTAMP, " + AppSession.BpartnerId + ", " + AppSession.BpartnerId + ", " + ConvertBooleanToDigitString(mtnAlfredoNode.Checked) + " )";
	                        DataHelper.Update(strSql);
	                        if (DataHelper.exception.Message != "No Exception") { throw new Exception(DataHelper.exception.Message, DataHelper.exception); }
	                    }
	
	                    // Commit is reached only when no statement reported an error. A profile
	                    // without its menu rows is therefore never left behind.
	                    DataHelper.Commit();
	                    saved = true;
                }
                catch
                {
                    DataHelper.Rollback();
                }
            }
            return saved;
        }

        /// <summary>
        /// Full reset of the edit tab before a profile is loaded. It empties both trees and the id
        /// and checks every permission box.
        /// </summary>
        private void ClearEditPanel()
        {
            mtnCurrentEditNode = null;
            tvwEPMenu.Nodes.Clear();
            tvwEPProfileMenu.Nodes.Clear();
            mskTxtEPProfileId.Text = "";
            mskTxtEPName.Text = "";
            mskTxtEPDescription.Text = "";
            chkEPActivated.Checked = false;
            chkEPAPTPRead.Checked = true;
            chkEPAPTPEdit.Checked = true;
            chkEPAPTPCreate.Checked = true;
            chkEPAPTPDelete.Checked = true;
            chkEPAPTPPrint.Checked = true;
            chkEPAPTPExport.Checked = true;
        }

        /// <summary>
        /// Partial reset that keeps the source menu tree and the id, and rebuilds an empty profile
        /// tree through PreparedMenu.
        /// </summary>
        private void CleanEditPanel()
        {
            tvwEPProfileMenu.Nodes.Clear();
            tvwEPProfileMenu.PreparedMenu();
            mskTxtEPName.Text = "";
            mskTxtEPDescription.Text = "";
            chkEPActivated.Checked = false;
            chkEPAPTPRead.Checked = true;
            chkEPAPTPEdit.Checked = true;
            chkEPAPTPCreate.Checked = true;
            chkEPAPTPDelete.Checked = true;
            chkEPAPTPPrint.Checked = true;
            chkEPAPTPExport.Checked = true;
        }

        /// <summary>
        /// Same rules and messages as ValidateNewPanelElements, applied to the edit tab's name
        /// field and its source tree tvwEPMenu.
        /// </summary>
        private bool ValidateEditPanelElements()
        {
            string strFormattedNames = "";
            string strNames = "";
            int intNamesCount = 0;
            bool boolValidate = true;

            if (mskTxtEPName.Text == "")
            { 
                strNames += "\nNombre"; 
                intNamesCount += 1; 
            }
            if (tvwEPMenu.TopMenuNode.Nodes == null | tvwEPMenu.TopMenuNode.Nodes.Count == 0) 
            { 
                strNames += "\nElemento de Menú en Menú Principal"; 
                intNamesCount += 1; 
            }
            if (tvwEPMenu.LateralMenuNode.Nodes == null | tvwEPMenu.LateralMenuNode.Nodes.Count == 0) 
            { 
                strNames += "\nElemento de Menú en Menú Lateral"; 
                intNamesCount += 1; 
            }

            if (intNamesCount == 1)
            {
                strFormattedNames = "Por favor proporcione información al siguiente campo que se encuentra vacío:";
                strFormattedNames += strNames;
                MessageBox.Show(strFormattedNames, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                boolValidate = false;
            }
            else if (intNamesCount > 1)
            {
                strFormattedNames = "Por favor proporcione información a los siguientes campos que se encuentran vacíos:";
                strFormattedNames += strNames;
                MessageBox.Show(strFormattedNames, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                boolValidate = false;
            }

            return boolValidate;
        }

        /// <summary>
        /// Rewrites an existing profile in one transaction. It clears the dependent node rows,
        /// updates the ugroups header, then reinserts one group_tree_nodes row for each node now in
        /// tvwEPProfileMenu. It returns false after rolling back if any step reports an error.
        /// </summary>
        private bool UpdateProfile()
        {
            bool updated = false;
            if (ValidateEditPanelElements())
            {
                try
                {
                    DataHelper.Begin();

                    // The users' rows of the profile's menu nodes go first, while the profile's
                    // own rows still name those nodes. This runs inside the same transaction as
                    // the other statements, so a later failure rolls it back along with them.
                    strSql = "DELETE FROM user_tree_nodes WHERE ugroup_id=" + currentEditProfileId + 
                        " AND deleted<>'1' AND acc_tree_node_id IN ( SELECT acc_tree_node_id FROM group_tree_nodes WHERE ugroup_id=" +
                        currentEditProfileId + ")";
                    DataHelper.Update(strSql);
                    if (DataHelper.exception.Message != "No Exception") { throw new Exception(DataHelper.exception.Message, DataHelper.exception); }

                    // All of the profile's node rows are deleted, not only the changed ones, so
                    // the inserts below rebuild the full set from the tree.
                    strSql = "DELETE FROM group_tree_nodes WHERE ugroup_id=" + currentEditProfileId;
                    DataHelper.Update(strSql);
                    if (DataHelper.exception.Message != "No Exception") { throw new Exception(DataHelper.exception.Message, DataHelper.exception); }

                    // Only name, description, activation and the update audit fields change. The
                    // created fields and the deleted flag keep their stored values.
                    strSql = "UPDATE ugroups SET name='" + EscapeSqlText(mskTxtEPName.Text) + "', description='" + EscapeSqlText(mskTxtEPDescription.Text) + "', updated=CURRENT_TIMESTAMP, updated_by=" + AppSession.BpartnerId + ", activated=" + ConvertBooleanToDigitString(chkEPActivated.Checked);
                    strSql += " WHERE ugroup_id=" + currentEditProfileId;
                    DataHelper.Update(strSql);
                    if (DataHelper.exception.Message != "No Exception") { throw new Exception(DataHelper.exception.Message, DataHelper.exception); }

					//Insertar la insformación en la BD.
						foreach (DictionaryEntry nodo in tvwEPProfileMenu.CurrentNodes)
	                    {
	                        MenuTreeNode mtnAlfredoNode = (MenuTreeNode)nodo.Value;
	                        
	                        strSql = "INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, updated, sync_id, created, created_by, updated_by, activated)";
	                        strSql += "VALUES ";
	                        strSql += "( " + mtnAlfredoNode.MenuId + ", " + currentEditProfileId + "," + mtnAlfredoNode.MenuPermissions.BytePermissions + " ,CURRENT_TIMESTAMP, nextval('sq_group_tree_nodes'),CURRENT_TIMESTAMP, " + AppSession.BpartnerId + ", " + AppSession.BpartnerId + ", " + ConvertBooleanToDigitString(mtnAlfredoNode.Checked) + " )";
	                        DataHelper.Update(strSql);
	                        if (DataHelper.exception.Message != "No Exception") { throw new Exception(DataHelper.exception.Message, DataHelper.exception); }
	                    }
		
	                    // Commit follows the last insert, so the deletes and the update become
	                    // permanent only together with the new node rows.
	                    DataHelper.Commit();
	                    updated = true;
                }
                catch
                {
                    DataHelper.Rollback();
                }
            }
            return updated;
        }

        /// <summary>
        /// Loads the edit tab. The full active menu goes into tvwEPMenu and the profile's own nodes
        /// into tvwEPProfileMenu. A copy of the profile tree taken right after loading is kept in
        /// mtnPreviousProfile as the state before any edits.
        /// </summary>
        private void FillProfileEdit()
        {
            FillMenuTree(tvwEPMenu);
            FillMenuTree(tvwEPProfileMenu, currentEditProfileId);
            mtnPreviousProfile = new MenuTreeNode();
            mtnPreviousProfile = tvwEPProfileMenu.CopyTreeTo();

            strSql = " SELECT name, description, activated FROM ugroups WHERE ugroup_id=" + currentEditProfileId;
            DataHelper.Query(strSql);

            // The header fields are filled only when the ugroups row exists. currentEditProfileId
            // is shown as the id even though it is not read back from the query.
            if (DataHelper.Next())
            {
                mskTxtEPProfileId.Text = currentEditProfileId;
                mskTxtEPName.Text = DataHelper.DataTable.Rows[0]["name"].ToString();
                mskTxtEPDescription.Text = DataHelper.DataTable.Rows[0]["description"].ToString();
                chkEPActivated.Checked = ConvertCharStringToBoolean(DataHelper.DataTable.Rows[0]["activated"].ToString());
            }
        }

        /// <summary>
        /// The detail, edit and new tabs are removed at load, so only the search view shows. The
        /// buttons add each tab back when it is needed.
        /// </summary>
        private void UserProfilesAdministrator_Load(object sender, EventArgs e)
        {
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.Controls.Remove(tabPageEdit);
            tabControlContent.Controls.Remove(tabPageNew);

            // When Control is set, the Apply button is shown and Delete and Edit are hidden.
            // Otherwise Apply is hidden.
            if (Control != null)
            {
                ShowButtonApply = true;
                ShowButtonDelete = false;
                ShowButtonEdit = false;
            }
            else
                ShowButtonApply = false;
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            CleanFilterPanel();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Runs the search again with the filters as they stand.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            buttonSearch_Click(null, null);
        }

        /// <summary>
        /// Opens the edit tab for the grid's current profile, copying currentProfileId into
        /// currentEditProfileId. Nothing opens unless the grid is bound and a row is selected.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (dataGridResult.DataSource != null && dataGridResult.SelectedDataRows.Count != 0)
            {
                // The tab is removed and added again so it comes back and is selected even if it
                // was already open.
                if (tabControlContent.Controls.Contains(tabPageEdit))
                {
                    tabControlContent.Controls.Remove(tabPageEdit);
                }

                // ClearEditPanel checks every permission box, and that would raise CheckedChanged.
                // The handler is detached during the load and attached again afterwards. Removing
                // a handler that is not attached is harmless, and a -= paired with a += keeps the
                // subscription count the same.
                chkEPAPTPRead.CheckedChanged -= new System.EventHandler(this.chkEPPermission_CheckedChanged);
                chkEPAPTPEdit.CheckedChanged -= new System.EventHandler(this.chkEPPermission_CheckedChanged);
                chkEPAPTPCreate.CheckedChanged -= new System.EventHandler(this.chkEPPermission_CheckedChanged);
                chkEPAPTPDelete.CheckedChanged -= new System.EventHandler(this.chkEPPermission_CheckedChanged);
                chkEPAPTPPrint.CheckedChanged -= new System.EventHandler(this.chkEPPermission_CheckedChanged);
                chkEPAPTPExport.CheckedChanged -= new System.EventHandler(this.chkEPPermission_CheckedChanged);
                currentEditProfileId = currentProfileId;
                tabControlContent.Controls.Add(tabPageEdit);
                tabControlContent.SelectedTab = tabPageEdit;
                tabControlEPProfile.SelectedTab = tabPageEPProfile;
                ClearEditPanel();
                FillProfileEdit();
                // SearchProfiles reads currentProfileId, which at this point equals
                // currentEditProfileId, so the special-permission grid matches the profile being
                // edited.
                SearchProfiles();

                chkEPAPTPRead.CheckedChanged += new System.EventHandler(this.chkEPPermission_CheckedChanged);
                chkEPAPTPEdit.CheckedChanged += new System.EventHandler(this.chkEPPermission_CheckedChanged);
                chkEPAPTPCreate.CheckedChanged += new System.EventHandler(this.chkEPPermission_CheckedChanged);
                chkEPAPTPDelete.CheckedChanged += new System.EventHandler(this.chkEPPermission_CheckedChanged);
                chkEPAPTPPrint.CheckedChanged += new System.EventHandler(this.chkEPPermission_CheckedChanged);
                chkEPAPTPExport.CheckedChanged += new System.EventHandler(this.chkEPPermission_CheckedChanged);
            }
            else
                MessageBox.Show("No ha sido seleccionado ningún perfil", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The new profile's id is drawn from the sq_ugroups sequence before anything is saved.
            // A result of -1 is treated as failure, and no tab opens.
            currentNewProfileId = SqlHelper.NextValue("sq_ugroups").ToString();
            if (!currentNewProfileId.Equals("-1"))
            {
                // If the new tab is already open, it is only brought to the front, so its panel
                // content is kept.
                if (!tabControlContent.Controls.Contains(tabPageNew))
                {
                    // The handlers are detached for the same reason as on the edit tab:
                    // ClearNewPanel checks every permission box.
                    chkNPAPTPRead.CheckedChanged -= new System.EventHandler(this.chkNPPermission_CheckedChanged);
                    chkNPAPTPEdit.CheckedChanged -= new System.EventHandler(this.chkNPPermission_CheckedChanged);
                    chkNPAPTPCreate.CheckedChanged -= new System.EventHandler(this.chkNPPermission_CheckedChanged);
                    chkNPAPTPDelete.CheckedChanged -= new System.EventHandler(this.chkNPPermission_CheckedChanged);
                    chkNPAPTPPrint.CheckedChanged -= new System.EventHandler(this.chkNPPermission_CheckedChanged);
                    chkNPAPTPExport.CheckedChanged -= new System.EventHandler(this.chkNPPermission_CheckedChanged);
                    tabControlContent.Controls.Add(tabPageNew);
                    tabControlContent.SelectedTab = tabPageNew;
                    tabControlNPProfile.SelectedTab = tabPageNPProfile;
                    ClearNewPanel();
                    mskTxtNPProfileId.Text = currentNewProfileId;
                    FillMenuTree(tvwNPMenu);
                    // The profile tree starts as the empty skeleton from PreparedMenu, while
                    // tvwNPMenu holds the full active menu from which nodes are picked.
                    tvwNPProfileMenu.PreparedMenu();

                    chkNPAPTPRead.CheckedChanged += new System.EventHandler(this.chkNPPermission_CheckedChanged);
                    chkNPAPTPEdit.CheckedChanged += new System.EventHandler(this.chkNPPermission_CheckedChanged);
                    chkNPAPTPCreate.CheckedChanged += new System.EventHandler(this.chkNPPermission_CheckedChanged);
                    chkNPAPTPDelete.CheckedChanged += new System.EventHandler(this.chkNPPermission_CheckedChanged);
                    chkNPAPTPPrint.CheckedChanged += new System.EventHandler(this.chkNPPermission_CheckedChanged);
                    chkNPAPTPExport.CheckedChanged += new System.EventHandler(this.chkNPPermission_CheckedChanged);
                }
                else
                {
                    tabControlContent.SelectedTab = tabPageNew;
                }
            }
        }

        /// <summary>
        /// Opens the detail tab for the grid's current profile. The panel is cleared and refilled
        /// on every click, even if the tab was already open.
        /// </summary>
        private void buttonDetail_Click(object sender, EventArgs e)
        {
            if (dataGridResult.DataSource != null && dataGridResult.SelectedDataRows.Count != 0)
            {
                if (!tabControlContent.Controls.Contains(tabPageDetail))
                {
                    tabControlContent.Controls.Add(tabPageDetail);
                }
                currentDetailProfileId = currentProfileId;
                tabControlContent.SelectedTab = tabPageDetail;
                CleanDetailPanel();
                FillProfileDetail();
            }
            else
                MessageBox.Show("No ha sido seleccionado ningún perfil", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Closes the form without saving anything still open in the new or edit tabs.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
