/*
 * Handles the button, grid, tab and tree view events for the profile administrator's master,
 * detail, new and edit panels. The new and edit panels share one flow: validate, save through
 * SaveProfile or UpdateProfile, report the result and refresh the grid through
 * buttonRefresh_Click. They then clear the panel, reset its profile id field to "-1", remove its
 * tab page and return to the master tab. Each panel's profile tree is filled from the matching
 * menu tree by add and remove buttons, and one tree view instance is moved between the Profile and
 * Permissions sub-tabs. Selecting a node on the Permissions sub-tab loads its permissions into six
 * checkboxes and records the node in mtnCurrentNewNode or mtnCurrentEditNode.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pritelor.Next.Windows;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Security.Authentication;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
    public partial class UserProfilesAdministrator : TemplateForm
    {
        #region Events

        #region Panel Master

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // DataSource is tested first, and && short-circuits, so SelectedDataRows is only read
            // when the grid is bound.
            if (this.dataGridResult.DataSource != null && this.dataGridResult.SelectedDataRows.Count != 0)
            {
            }
            else
            {
                // Shown when the grid has no data source or no selected rows; no profile is
                // touched.
                MessageBox.Show("No ha sido seleccionado ningún perfil",
                                "Aviso",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Panel Details

        /// <summary>
        /// Closes the detail tab and resets currentDetailProfileId to "-1", the same reset value
        /// the new and edit panels use when they close.
        /// </summary>
        private void btnDPOk_Click(object sender, EventArgs e)
        {
            currentDetailProfileId = "-1";

            CleanDetailPanel();

            // Removing the page from tabControlContent hides it completely instead of just
            // switching away, so the master tab has to be selected explicitly afterwards.
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.SelectedTab = tabPageMaster;
        }

        #endregion

        #region Panel New

        /// <summary>
        /// Validation gates everything. When ValidateNewPanelElements returns false, nothing is
        /// saved, this handler shows no message and the panel stays open.
        /// </summary>
        private void btnNPSave_Click(object sender, EventArgs e)
        {
            if (ValidateNewPanelElements())
            {
                string cMessage;

                if (SaveProfile())
                {
                    cMessage = "El registro ha sido guardado con éxito";
                    MessageBox.Show(cMessage,
                                    "Aviso",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                    // Refreshes the master grid by calling its button handler directly with a null
                    // sender and null args, so that handler must not rely on either.
                    buttonRefresh_Click(null, null);
                }
                else
                {
                    cMessage = "El registro NO pudo ser guardado. Si persiste el problema, favor de contactar al Administrador del sistema.";
                    MessageBox.Show(cMessage,
                                    "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                    // Returning here skips the clear-and-close steps below, so the user can
                    // correct the data and try again.
                    return;
                }

                // The panel is cleared and closed only after a successful save; on failure it
                // stays open with its data.
                ClearNewPanel();
                // The id is reset together with the clear, as on every other close path of this
                // panel.
                currentNewProfileId = "-1";

                tabControlContent.Controls.Remove(tabPageNew);
                tabControlContent.SelectedTab = tabPageMaster;
            }
        }

        /// <summary>
        /// Cancel first asks whether to save. Yes runs the same validate-save-close sequence as
        /// btnNPSave_Click, No discards the data by clearing and closing, and Cancel (or dismissing
        /// the box) leaves the panel as it is.
        /// </summary>
        private void btnNPCancel_Click(object sender, EventArgs e)
        {
            string cMessage = "¿Desea guardar los cambios al registro?";

            DialogResult oDialogResult = MessageBox.Show(cMessage,
                                                        "Aviso",
                                                        MessageBoxButtons.YesNoCancel,
                                                        MessageBoxIcon.Question);

            if (oDialogResult == DialogResult.Yes)
            {
                // If validation fails after Yes, the panel stays open and nothing is discarded.
                if (ValidateNewPanelElements())
                {
                    if (SaveProfile())
                    {
                        cMessage = "El registro ha sido guardado con éxito";
                        MessageBox.Show(cMessage,
                                        "Aviso",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);

                        buttonRefresh_Click(null, null);
                    }
                    else
                    {
                        cMessage = "El registro NO pudo ser guardado. Si persiste el problema, favor de contactar al Administrador del sistema.";
                        MessageBox.Show(cMessage,
                                        "Error",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand);
                        return;
                    }

                    ClearNewPanel();
                    currentNewProfileId = "-1";

                    tabControlContent.Controls.Remove(tabPageNew);
                    tabControlContent.SelectedTab = tabPageMaster;
                }
            }
            else if (oDialogResult == DialogResult.No)
            {
                // Discard path: the same clear, id reset and tab removal as after a save, but with
                // no save and no grid refresh.
                ClearNewPanel();
                currentNewProfileId = "-1";

                tabControlContent.Controls.Remove(tabPageNew);
                tabControlContent.SelectedTab = tabPageMaster;
            }
            else
            {
                //No se selecciona ninguna opción
            }
        }

        /// <summary>
        /// Delegates to CleanNewPanel. Unlike the save and cancel paths, it neither resets
        /// currentNewProfileId nor closes the tab.
        /// </summary>
        private void btnNPClean_Click(object sender, EventArgs e)
        {
            CleanNewPanel();
        }

        #region Menu and Permissions

        /// <summary>
        /// Copies from the source menu tree into the profile tree according to the selected source
        /// node's MenuId. "-1" copies the whole first root, "0" inserts each child branch, and any
        /// other id inserts the selected branch. The cast and the MenuId read assume a node is
        /// selected whenever the tree has nodes.
        /// </summary>
        private void btnNPAddAll_Click(object sender, EventArgs e)
        {
            // Guard for an empty source tree; with no nodes there is nothing to copy.
            if (tvwNPMenu.Nodes != null && tvwNPMenu.Nodes.Count > 0)
            {
                if (((MenuTreeNode)tvwNPMenu.SelectedNode).MenuId == "-1")
                {
                    //Add Main System
                    tvwNPProfileMenu.CopyTreeFrom((MenuTreeNode)tvwNPMenu.Nodes[0]);
                }
                else if (((MenuTreeNode)tvwNPMenu.SelectedNode).MenuId == "0")
                {
                    //Add top menu
                    foreach (MenuTreeNode mtn in tvwNPMenu.SelectedNode.Nodes)
                    {
                        // Each child is inserted together with its descendants, so a top menu adds
                        // its subtree one branch at a time instead of through CopyTreeFrom.
                        tvwNPProfileMenu.InsertNodeAndChilds(mtn);
                    }

                    // When FindNode reports a match, FoundNode holds the profile-tree counterpart.
                    // The tree is collapsed and only that branch is expanded, so the user sees
                    // what was added.
                    if (tvwNPProfileMenu.FindNode((MenuTreeNode)tvwNPMenu.SelectedNode))
                    {
                        tvwNPProfileMenu.CollapseAll();
                        tvwNPProfileMenu.SelectedNode = tvwNPProfileMenu.FoundNode;
                        tvwNPProfileMenu.SelectedNode.ExpandAll();
                    }
                }
                else
                {
                    //Add one node (node and its childs)
                    tvwNPProfileMenu.InsertNodeAndChilds((MenuTreeNode)tvwNPMenu.SelectedNode);

                    if (tvwNPProfileMenu.FindNode((MenuTreeNode)tvwNPMenu.SelectedNode))
                    {
                        tvwNPProfileMenu.CollapseAll();
                        tvwNPProfileMenu.SelectedNode = tvwNPProfileMenu.FoundNode;
                        tvwNPProfileMenu.SelectedNode.ExpandAll();
                    }
                }
            }
        }

        /// <summary>
        /// Adds the selected source node by itself, through InsertNode rather than
        /// InsertNodeAndChilds. For the "-1" and "0" nodes nothing is inserted, and the button only
        /// locates and reveals them in the profile tree.
        /// </summary>
        private void btnNPAddOne_Click(object sender, EventArgs e)
        {
            if (tvwNPMenu.Nodes != null && tvwNPMenu.Nodes.Count > 0)
            {
                //The funtionality of this button is not the same if the Selected node is Main System or Top menu.                
                string cSelectedNodeMenuId = ((MenuTreeNode)this.tvwNPMenu.SelectedNode).MenuId;

                if (cSelectedNodeMenuId != "-1" && cSelectedNodeMenuId != "0")
                {
                    tvwNPProfileMenu.InsertNode((MenuTreeNode)tvwNPMenu.SelectedNode);
                }

                if (tvwNPProfileMenu.FindNode((MenuTreeNode)tvwNPMenu.SelectedNode))
                {
                    tvwNPProfileMenu.CollapseAll();
                    tvwNPProfileMenu.SelectedNode = tvwNPProfileMenu.FoundNode;
                    // Expand opens only one level, whereas the add-all button uses ExpandAll.
                    tvwNPProfileMenu.SelectedNode.Expand();
                }
            }
        }

        /// <summary>
        /// Removes from the profile tree according to the selected node's MenuId. "-1" defers to
        /// the remove-all handler, "0" deletes the top menu's children but keeps the node itself,
        /// and any other id deletes the selected node.
        /// </summary>
        private void btnNPRemoveOne_Click(object sender, EventArgs e)
        {
            if (tvwNPProfileMenu.Nodes != null && tvwNPProfileMenu.Nodes.Count > 0)
            {
                if (((MenuTreeNode)tvwNPProfileMenu.SelectedNode).MenuId == "-1")
                {
                    //Remove all System if is selected in the TreeView
                    btnNPRemoveAll_Click(null, null);
                }
                else
                {
                    //Remove the selected node or top menu (and its childs) if one node is selected
                    MenuTreeNode mtnSelected;

                    if (((MenuTreeNode)tvwNPProfileMenu.SelectedNode).MenuId == "0")
                    {
                        //Remove Top Menu childs.
                        MenuTreeNode[] aChilds = new MenuTreeNode[tvwNPProfileMenu.SelectedNode.Nodes.Count];
                        // The children are copied to an array first, so DeleteNode can change
                        // SelectedNode.Nodes without disturbing the loop; removing entries from
                        // the live collection while enumerating it would break the iteration.
                        tvwNPProfileMenu.SelectedNode.Nodes.CopyTo(aChilds, 0);
                        foreach (MenuTreeNode mtn in aChilds)
                        {
                            tvwNPProfileMenu.DeleteNode(mtn);
                        }

                        // Afterwards the first root is selected and fully expanded, which requires
                        // Nodes[0] to still exist.
                        tvwNPProfileMenu.CollapseAll();
                        tvwNPProfileMenu.SelectedNode = tvwNPProfileMenu.Nodes[0];
                        tvwNPProfileMenu.Nodes[0].ExpandAll();
                    }
                    else
                    {
                        mtnSelected = (MenuTreeNode)tvwNPProfileMenu.SelectedNode;

                        // The parent is located and selected before the deletion, so the selection
                        // moves to the parent instead of staying on the node that is about to be
                        // removed.
                        if (tvwNPProfileMenu.FindNode((MenuTreeNode)mtnSelected.Parent))
                        {
                            tvwNPProfileMenu.CollapseAll();
                            tvwNPProfileMenu.SelectedNode = tvwNPProfileMenu.FoundNode;
                            tvwNPProfileMenu.SelectedNode.ExpandAll();
                        }

                        tvwNPProfileMenu.DeleteNode(mtnSelected);
                    }
                }
            }
        }

        /// <summary>
        /// Empties the profile tree through DeleteAll, then selects and expands Nodes[0]. The
        /// indexer throws unless DeleteAll leaves at least one root node in place.
        /// </summary>
        private void btnNPRemoveAll_Click(object sender, EventArgs e)
        {
            if (tvwNPProfileMenu.Nodes != null && tvwNPProfileMenu.Nodes.Count > 0)
            {
                tvwNPProfileMenu.DeleteAll();
                tvwNPProfileMenu.SelectedNode = tvwNPProfileMenu.Nodes[0];
                tvwNPProfileMenu.Nodes[0].ExpandAll();
            }
        }
                
        /// <summary>
        /// Combines the six checkbox states into one permission byte with
        /// Permissions.GetPermissionsFromBooleans. It then writes that byte to each node in
        /// tvwNPProfileMenu.CurrentNodes, which is enumerated as DictionaryEntry pairs whose values
        /// are MenuTreeNode instances.
        /// </summary>
        private void btnNPAPTPAssignToAll_Click(object sender, EventArgs e)
        {

            byte bPermissions = Permissions.GetPermissionsFromBooleans(chkNPAPTPRead.Checked, chkNPAPTPEdit.Checked,
                                                                       chkNPAPTPCreate.Checked, chkNPAPTPDelete.Checked,
                                                                       chkNPAPTPPrint.Checked, chkNPAPTPExport.Checked);
            MenuTreeNode oMenuTreeNode;

            foreach (System.Collections.DictionaryEntry oDictionaryEntry in tvwNPProfileMenu.CurrentNodes)
            {
                oMenuTreeNode = (MenuTreeNode)oDictionaryEntry.Value;

                if (oMenuTreeNode.Nodes != null)
                    oMenuTreeNode.MenuPermissions.BytePermissions = bPermissions;
            }

        }

        #endregion

        #endregion

        #region Panel Edit

        /// <summary>
        /// Uses the same Yes/No/Cancel confirmation and branches as btnEPCancel_Click. Yes
        /// validates and updates, No discards the edits and closes the tab, and Cancel keeps the
        /// panel open.
        /// </summary>
        private void btnEPSave_Click(object sender, EventArgs e)
        {
            string cMessage = "¿Desea guardar los cambios al registro?";

            DialogResult oDialogResult = MessageBox.Show(cMessage,
                                                        "Aviso",
                                                        MessageBoxButtons.YesNoCancel,
                                                        MessageBoxIcon.Question);

            if (oDialogResult == DialogResult.Yes)
            {
                if (ValidateEditPanelElements())
                {
                    // UpdateProfile writes the existing profile; the panel closes only when it
                    // succeeded.
                    if (UpdateProfile())
                    {
                        cMessage = "El registro ha sido guardado con éxito";
                        MessageBox.Show(cMessage,
                                        "Aviso",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);

                        // Refreshes the grid so the master list shows the updated profile.
                        buttonRefresh_Click(null, null);
                    }
                    else
                    {
                        cMessage = "El registro NO pudo ser guardado. Si persiste el problema, favor de contactar al Administrador del sistema.";
                        MessageBox.Show(cMessage,
                                        "Error",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand);
                        return;
                    }

                    ClearEditPanel();
                    currentEditProfileId = "-1";

                    tabControlContent.Controls.Remove(tabPageEdit);
                    tabControlContent.SelectedTab = tabPageMaster;
                }
            }
            else if (oDialogResult == DialogResult.No)
            {
                // No path: the edits are discarded without calling UpdateProfile.
                ClearEditPanel();
                currentEditProfileId = "-1";

                tabControlContent.Controls.Remove(tabPageEdit);
                tabControlContent.SelectedTab = tabPageMaster;
            }
            else
            {
                //No se selecciona ninguna opción
            }
        }

        /// <summary>
        /// Same dialog and branches as btnEPSave_Click; the two handlers differ only in the button
        /// they serve.
        /// </summary>
        private void btnEPCancel_Click(object sender, EventArgs e)
        {
            string cMessage = "¿Desea guardar los cambios al registro?";

            DialogResult oDialogResult = MessageBox.Show(cMessage,
                                                        "Aviso",
                                                        MessageBoxButtons.YesNoCancel,
                                                        MessageBoxIcon.Question);

            if (oDialogResult == DialogResult.Yes)
            {
                if (ValidateEditPanelElements())
                {
                    if (UpdateProfile())
                    {
                        cMessage = "El registro ha sido guardado con éxito";
                        MessageBox.Show(cMessage,
                                        "Aviso",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);

                        buttonRefresh_Click(null, null);
                    }
                    else
                    {
                        cMessage = "El registro NO pudo ser guardado. Si persiste el problema, favor de contactar al Administrador del sistema.";
                        MessageBox.Show(cMessage,
                                        "Error",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Hand);
                        return;
                    }

                    ClearEditPanel();
                    currentEditProfileId = "-1";

                    tabControlContent.Controls.Remove(tabPageEdit);
                    tabControlContent.SelectedTab = tabPageMaster;
                }
            }
            else if (oDialogResult == DialogResult.No)
            {
                ClearEditPanel();
                currentEditProfileId = "-1";

                tabControlContent.Controls.Remove(tabPageEdit);
                tabControlContent.SelectedTab = tabPageMaster;
            }
            else
            {
                //No se selecciona ninguna opción
            }

        }

        /// <summary>
        /// Delegates to CleanEditPanel; the tab stays open and currentEditProfileId keeps its
        /// value.
        /// </summary>
        private void btnEPClean_Click(object sender, EventArgs e)
        {
            CleanEditPanel();
        }

        /// <summary>
        /// Restores the profile tree from mtnPreviousProfile, then expands LateralMenuNode and
        /// TopMenuNode one level each; the second assignment leaves TopMenuNode selected. Both
        /// properties must be non-null after the copy, or Expand throws.
        /// </summary>
        private void btnEPDefault_Click(object sender, EventArgs e)
        {
            tvwEPProfileMenu.CopyTreeFrom(mtnPreviousProfile);
            tvwEPProfileMenu.SelectedNode = tvwEPProfileMenu.LateralMenuNode;
            tvwEPProfileMenu.SelectedNode.Expand();
            tvwEPProfileMenu.SelectedNode = tvwEPProfileMenu.TopMenuNode;
            tvwEPProfileMenu.SelectedNode.Expand();
        }

        #region Menu and Permissions

        /// <summary>
        /// Edit-panel counterpart of btnNPAddAll_Click: it copies from tvwEPMenu into
        /// tvwEPProfileMenu using the same three MenuId cases.
        /// </summary>
        private void btnEPAddAll_Click(object sender, EventArgs e)
        {
            if (tvwEPMenu.Nodes != null && tvwEPMenu.Nodes.Count > 0)
            {
                if (((MenuTreeNode)tvwEPMenu.SelectedNode).MenuId == "-1")
                {
                    //Add Main System
                    tvwEPProfileMenu.CopyTreeFrom((MenuTreeNode)tvwEPMenu.Nodes[0]);
                }
                else if (((MenuTreeNode)tvwEPMenu.SelectedNode).MenuId == "0")
                {
                    //Add top menu
                    foreach (MenuTreeNode mtn in tvwEPMenu.SelectedNode.Nodes)
                    {
                        tvwEPProfileMenu.InsertNodeAndChilds(mtn);
                    }

                    if (tvwEPProfileMenu.FindNode((MenuTreeNode)tvwEPMenu.SelectedNode))
                    {
                        tvwEPProfileMenu.CollapseAll();
                        tvwEPProfileMenu.SelectedNode = tvwEPProfileMenu.FoundNode;
                        tvwEPProfileMenu.SelectedNode.ExpandAll();
                    }
                }
                else
                {
                    //Add one node (node and its childs)
                    tvwEPProfileMenu.InsertNodeAndChilds((MenuTreeNode)tvwEPMenu.SelectedNode);

                    if (tvwEPProfileMenu.FindNode((MenuTreeNode)tvwEPMenu.SelectedNode))
                    {
                        tvwEPProfileMenu.CollapseAll();
                        tvwEPProfileMenu.SelectedNode = tvwEPProfileMenu.FoundNode;
                        tvwEPProfileMenu.SelectedNode.ExpandAll();
                    }
                }
            }
        }

        /// <summary>
        /// Edit-panel counterpart of btnNPAddOne_Click. A single node is inserted only when its
        /// MenuId is neither "-1" nor "0"; the selected source node is then looked up in the
        /// profile tree and expanded one level.
        /// </summary>
        private void btnEPAddOne_Click(object sender, EventArgs e)
        {
            if (tvwEPMenu.Nodes != null && tvwEPMenu.Nodes.Count > 0)
            {
                //The funtionality of this button is not the same if the Selected node is Main System or Top menu.                
                string cSelectedNodeMenuId = ((MenuTreeNode)this.tvwEPMenu.SelectedNode).MenuId;

                if (cSelectedNodeMenuId != "-1" && cSelectedNodeMenuId != "0")
                {
                    tvwEPProfileMenu.InsertNode((MenuTreeNode)tvwEPMenu.SelectedNode);
                }

                if (tvwEPProfileMenu.FindNode((MenuTreeNode)tvwEPMenu.SelectedNode))
                {
                    tvwEPProfileMenu.CollapseAll();
                    tvwEPProfileMenu.SelectedNode = tvwEPProfileMenu.FoundNode;
                    tvwEPProfileMenu.SelectedNode.Expand();
                }
            }
        }

        /// <summary>
        /// Edit-panel counterpart of btnNPRemoveOne_Click, with the same three MenuId cases.
        /// </summary>
        private void btnEPRemoveOne_Click(object sender, EventArgs e)
        {
            if (tvwEPProfileMenu.Nodes != null && tvwEPProfileMenu.Nodes.Count > 0)
            {
                if (((MenuTreeNode)tvwEPProfileMenu.SelectedNode).MenuId == "-1")
                {
                    //Remove all System if is selected in the TreeView
                    btnEPRemoveAll_Click(null, null);
                }
                else
                {
                    //Remove the selected node or top menu (and its childs) if one node is selected
                    MenuTreeNode mtnSelected;

                    if (((MenuTreeNode)tvwEPProfileMenu.SelectedNode).MenuId == "0")
                    {
                        //Remove Top Menu childs.
                        MenuTreeNode[] aChilds = new MenuTreeNode[tvwEPProfileMenu.SelectedNode.Nodes.Count];
                        // Snapshot of the children, so deleting them doesn't alter the collection
                        // being iterated.
                        tvwEPProfileMenu.SelectedNode.Nodes.CopyTo(aChilds, 0);
                        foreach (MenuTreeNode mtn in aChilds)
                        {
                            tvwEPProfileMenu.DeleteNode(mtn);
                        }

                        tvwEPProfileMenu.CollapseAll();
                        tvwEPProfileMenu.SelectedNode = tvwEPProfileMenu.Nodes[0];
                        tvwEPProfileMenu.Nodes[0].ExpandAll();
                    }
                    else
                    {
                        mtnSelected = (MenuTreeNode)tvwEPProfileMenu.SelectedNode;

                        // The parent is selected first, so the selection isn't left on the node
                        // being deleted.
                        if (tvwEPProfileMenu.FindNode((MenuTreeNode)mtnSelected.Parent))
                        {
                            tvwEPProfileMenu.CollapseAll();
                            tvwEPProfileMenu.SelectedNode = tvwEPProfileMenu.FoundNode;
                            tvwEPProfileMenu.SelectedNode.ExpandAll();
                        }

                        tvwEPProfileMenu.DeleteNode(mtnSelected);
                    }
                }
            }
        }

        /// <summary>
        /// Like the new-panel version, this relies on Nodes[0] still existing after DeleteAll.
        /// </summary>
        private void btnEPRemoveAll_Click(object sender, EventArgs e)
        {
            if (tvwEPProfileMenu.Nodes != null && tvwEPProfileMenu.Nodes.Count > 0)
            {
                tvwEPProfileMenu.DeleteAll();
                tvwEPProfileMenu.SelectedNode = tvwEPProfileMenu.Nodes[0];
                tvwEPProfileMenu.Nodes[0].ExpandAll();
            }
        }

        /// <summary>
        /// Same bulk assignment as in the new panel: one byte built from the six edit-panel
        /// checkboxes is written to each entry of tvwEPProfileMenu.CurrentNodes, replacing whatever
        /// permissions each node held.
        /// </summary>
        private void btnEPAPTPAssignToAll_Click(object sender, EventArgs e)
        {

            byte bPermissions = Permissions.GetPermissionsFromBooleans(chkEPAPTPRead.Checked, chkEPAPTPEdit.Checked,
                                                                       chkEPAPTPCreate.Checked, chkEPAPTPDelete.Checked,
                                                                       chkEPAPTPPrint.Checked, chkEPAPTPExport.Checked);

            MenuTreeNode oMenuTreeNode;

            foreach (System.Collections.DictionaryEntry oDictionaryEntry in tvwEPProfileMenu.CurrentNodes)
            {
                oMenuTreeNode = (MenuTreeNode)oDictionaryEntry.Value;

                if (oMenuTreeNode.Nodes != null)
                    oMenuTreeNode.MenuPermissions.BytePermissions = bPermissions;
            }

        }

        #endregion

        #endregion
        
        #region TemplateForm Events

        /// <summary>
        /// Keeps currentProfileId in step with the ugroup_id column of the current row, converted
        /// to text with ToString.
        /// </summary>
        private void dataGridResult_Navigate(object sender, NavigateEventArgs ne)
        {
            currentProfileId = dataGridResult.GetCurrentRowId("ugroup_id").ToString();            
        }

        private void dataGridResult_CurrentCellChanged(object sender, EventArgs e)
        {
            // Also updates on cell changes, not only on Navigate, so the id follows any move of
            // the current cell.
            currentProfileId = dataGridResult.GetCurrentRowId("ugroup_id").ToString();
        }

        /// <summary>
        /// Refills the ComboBox held in this.Control with SqlHelper.ComboBox, passing the ugroups
        /// table, the ugroup_id and name columns and an ORDER BY name clause. It then selects the
        /// current row's ugroup_id and closes the form. this.Control must be a
        /// Pritelor.Next.Windows.Forms.ComboBox, or the cast throws.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (this.dataGridResult.DataSource != null && this.dataGridResult.SelectedDataRows.Count != 0)
            {
                //Load the controll in the main form and then close the current form.
                SqlHelper.ComboBox((Pritelor.Next.Windows.Forms.ComboBox)this.Control,
                                    "ugroups",
                                    "ugroup_id",
                                    "name",
                                    "-1",
                                    null,
                                    "ORDER BY name");

                ((Pritelor.Next.Windows.Forms.ComboBox)this.Control).SelectedValue = this.dataGridResult.GetCurrentCellValue("ugroup_id");

                // The combo box is refilled before SelectedValue is set, so the chosen id is among
                // its items; the form closes only after both steps.
                this.Close();
                
            }
            else
            {
                MessageBox.Show("No ha sido seleccionado ningúna Forma.\nPor favor, seleccione una Forma para poder continuar",
                                   "Aviso",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Asterisk);
            }
        }
        
        #endregion

        #region Tab controll Events

        /// <summary>
        /// Keeps a single tvwEPProfileMenu instance and moves it to whichever sub-tab panel is
        /// showing. Adding a control to another Controls collection removes it from its previous
        /// parent, so both tabs share one tree and its nodes.
        /// </summary>
        private void tabControlEPProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Move the TreeView from one tab to the other
            if (tabControlEPProfile.SelectedIndex == tabControlEPProfile.TabPages.IndexOf(tabPageEPProfile))
            {
                //Profile
                this.panelEPPTPProfileMenu.Controls.Add(this.tvwEPProfileMenu);
                // BringToFront places the tree above the panel's other children so it isn't hidden
                // behind them.
                this.tvwEPProfileMenu.BringToFront();
            }
            else if (tabControlEPProfile.SelectedIndex == tabControlEPProfile.TabPages.IndexOf(tabPageEPPermissions))
            {
                //Permissions
                this.panelEPAPTPProfileMenu.Controls.Add(this.tvwEPProfileMenu);
                this.tvwEPProfileMenu.BringToFront();                

                //Update controlls in Permissions tab
                mtnCurrentEditNode = null;
                // When the selection changes, tvwEPProfileMenu_AfterSelect (which acts only while
                // this sub-tab is shown) reloads the checkboxes and sets mtnCurrentEditNode.
                // Nodes[0] must exist.
                tvwEPProfileMenu.SelectedNode = tvwEPProfileMenu.Nodes[0];
            }
        }

        /// <summary>
        /// New-panel counterpart: tvwNPProfileMenu moves between panelNPPTPProfileMenu and
        /// panelNPPATPProfileMenu.
        /// </summary>
        private void tabControlNPProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Move the TreeView from one tab to the other
            if (tabControlNPProfile.SelectedIndex == tabControlNPProfile.TabPages.IndexOf(tabPageNPProfile))
            {
                //Profile
                this.panelNPPTPProfileMenu.Controls.Add(this.tvwNPProfileMenu);
                this.tvwNPProfileMenu.BringToFront();
            }
            else if (tabControlNPProfile.SelectedIndex == tabControlNPProfile.TabPages.IndexOf(tabPageNPPermissions))
            {
                //Permissions
                this.panelNPPATPProfileMenu.Controls.Add(this.tvwNPProfileMenu);
                this.tvwNPProfileMenu.BringToFront();

                //Update controlls in Permissions tab
                mtnCurrentNewNode = null;
                // Nodes[0] is read without a count check, so the profile tree must have a root
                // when the Permissions sub-tab opens.
                tvwNPProfileMenu.SelectedNode = tvwNPProfileMenu.Nodes[0];
            }
        }

        #endregion       
        
        #region Treeview Events

        /// <summary>
        /// Detail-view selection. For any node other than "-1" and "0", it shows the node's text
        /// and six permission flags. For those two ids, or a null node, only the name box is
        /// emptied and the checkboxes keep the previous node's values.
        /// </summary>
        private void tvwDPProfileMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The cast lets a null e.Node through to the check below but throws for a node that
            // isn't a MenuTreeNode.
            MenuTreeNode mtnCurrent = (MenuTreeNode)e.Node;

            if (mtnCurrent != null &&
                mtnCurrent.MenuId != "-1" &&
                mtnCurrent.MenuId != "0")
            {
                this.mskTxtDPFormName.Text = mtnCurrent.Text;
                chkDPRead.Checked = mtnCurrent.MenuPermissions.Read;
                chkDPEdit.Checked = mtnCurrent.MenuPermissions.Edit;
                chkDPCreate.Checked = mtnCurrent.MenuPermissions.Create;
                chkDPDelete.Checked = mtnCurrent.MenuPermissions.Delete;
                chkDPPrint.Checked = mtnCurrent.MenuPermissions.Print;
                chkDPExport.Checked = mtnCurrent.MenuPermissions.Export;
            }
            else
            {
                this.mskTxtDPFormName.Text = "";
            }
        }
    
        /// <summary>
        /// Does nothing unless the Permissions sub-tab is showing, so selections made on the
        /// Profile sub-tab leave the checkboxes and mtnCurrentNewNode untouched.
        /// </summary>
        private void tvwNPProfileMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tabControlNPProfile.SelectedTab == tabPageNPPermissions)
            {
                // mtnCurrentNewNode is cleared before the checkboxes are written and set again
                // only at the end. Code that reads it while their Checked values change therefore
                // sees null, not a node whose values are only partly loaded.
                mtnCurrentNewNode = null;
                MenuTreeNode mtnCurrent = (MenuTreeNode)e.Node;

                if (mtnCurrent != null)
                {
                    this.mskTxtNPAPTPFormName.Text = mtnCurrent.Text;

                    //if Selected node is Main System or Top menu then disable the Permision Checkboxes
                    if (mtnCurrent.Nodes != null && mtnCurrent.Nodes.Count > 0)
                    {
                        // A node with children (for example a top menu with three forms under it)
                        // gets disabled, unchecked boxes, and its own MenuPermissions are not
                        // read; only leaves expose editable permissions.
                        chkNPAPTPRead.Enabled = false;
                        chkNPAPTPEdit.Enabled = false;
                        chkNPAPTPCreate.Enabled = false;
                        chkNPAPTPDelete.Enabled = false;
                        chkNPAPTPPrint.Enabled = false;
                        chkNPAPTPExport.Enabled = false;

                        chkNPAPTPRead.Checked = false;
                        chkNPAPTPEdit.Checked = false;
                        chkNPAPTPCreate.Checked = false;
                        chkNPAPTPDelete.Checked = false;
                        chkNPAPTPPrint.Checked = false;
                        chkNPAPTPExport.Checked = false;
                    }
                    else
                    {
                        chkNPAPTPRead.Enabled = true;
                        chkNPAPTPEdit.Enabled = true;
                        chkNPAPTPCreate.Enabled = true;
                        chkNPAPTPDelete.Enabled = true;
                        chkNPAPTPPrint.Enabled = true;
                        chkNPAPTPExport.Enabled = true;

                        // Leaf node: the checkboxes are enabled and loaded from the node's
                        // MenuPermissions.
                        chkNPAPTPRead.Checked = mtnCurrent.MenuPermissions.Read;
                        chkNPAPTPEdit.Checked = mtnCurrent.MenuPermissions.Edit;
                        chkNPAPTPCreate.Checked = mtnCurrent.MenuPermissions.Create;
                        chkNPAPTPDelete.Checked = mtnCurrent.MenuPermissions.Delete;
                        chkNPAPTPPrint.Checked = mtnCurrent.MenuPermissions.Print;
                        chkNPAPTPExport.Checked = mtnCurrent.MenuPermissions.Export;
                    }

                    mtnCurrentNewNode = mtnCurrent;
                }
                else
                {
                    // With no node, the boxes are disabled but keep their Checked values, and
                    // mtnCurrentNewNode stays null.
                    this.mskTxtNPAPTPFormName.Text = "";
                    chkNPAPTPRead.Enabled = false;
                    chkNPAPTPEdit.Enabled = false;
                    chkNPAPTPCreate.Enabled = false;
                    chkNPAPTPDelete.Enabled = false;
                    chkNPAPTPPrint.Enabled = false;
                    chkNPAPTPExport.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Edit-panel counterpart of tvwNPProfileMenu_AfterSelect. It has the same tab gate, the
        /// same null-then-assign handling of mtnCurrentEditNode and the same leaf-only enabling of
        /// the checkboxes.
        /// </summary>
        private void tvwEPProfileMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tabControlEPProfile.SelectedTab == tabPageEPPermissions)
            {
                mtnCurrentEditNode = null;
                MenuTreeNode mtnCurrent = (MenuTreeNode)e.Node;

                if (mtnCurrent != null)
                {
                    this.mskTxtEPAPTPFormName.Text = mtnCurrent.Text;

                    //if Selected node is Main System or Top menu then disable the Permision Checkboxes
                    if (mtnCurrent.Nodes != null && mtnCurrent.Nodes.Count > 0)
                    {
                        // A parent node's boxes are disabled and cleared, without reading its
                        // MenuPermissions.
                        chkEPAPTPRead.Enabled = false;
                        chkEPAPTPEdit.Enabled = false;
                        chkEPAPTPCreate.Enabled = false;
                        chkEPAPTPDelete.Enabled = false;
                        chkEPAPTPPrint.Enabled = false;
                        chkEPAPTPExport.Enabled = false;

                        chkEPAPTPRead.Checked = false;
                        chkEPAPTPEdit.Checked = false;
                        chkEPAPTPCreate.Checked = false;
                        chkEPAPTPDelete.Checked = false;
                        chkEPAPTPPrint.Checked = false;
                        chkEPAPTPExport.Checked = false;
                    }
                    else
                    {
                        chkEPAPTPRead.Enabled = true;
                        chkEPAPTPEdit.Enabled = true;
                        chkEPAPTPCreate.Enabled = true;
                        chkEPAPTPDelete.Enabled = true;
                        chkEPAPTPPrint.Enabled = true;
                        chkEPAPTPExport.Enabled = true;

                        chkEPAPTPRead.Checked = mtnCurrent.MenuPermissions.Read;
                        chkEPAPTPEdit.Checked = mtnCurrent.MenuPermissions.Edit;
                        chkEPAPTPCreate.Checked = mtnCurrent.MenuPermissions.Create;
                        chkEPAPTPDelete.Checked = mtnCurrent.MenuPermissions.Delete;
                        chkEPAPTPPrint.Checked = mtnCurrent.MenuPermissions.Print;
                        chkEPAPTPExport.Checked = mtnCurrent.MenuPermissions.Export;
                    }

                    mtnCurrentEditNode = mtnCurrent;
                }
                else
                {
                    // Null node: the name is emptied, the boxes are disabled and
                    // mtnCurrentEditNode is left null.
                    this.mskTxtEPAPTPFormName.Text = "";
                    chkEPAPTPRead.Enabled = false;
                    chkEPAPTPEdit.Enabled = false;
                    chkEPAPTPCreate.Enabled = false;
                    chkEPAPTPDelete.Enabled = false;
                    chkEPAPTPPrint.Enabled = false;
                    chkEPAPTPExport.Enabled = false;
                }
            }
        }

        #endregion

        #endregion
    }
}
