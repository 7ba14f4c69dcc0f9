/*
 * Checkbox handlers keep menu permissions in step with the form: one set edits the node held in
 * mtnCurrentEditNode, the other the node in mtnCurrentNewNode. Each box's Tag carries a byte that
 * is added to or subtracted from that node's BytePermissions, and the two buttons hand off to
 * SearchProfiles and addProfiles.
 */
using System;
using System.Windows.Forms;

using Pritelor.Suite;
using Pritelor.Next;
using Pritelor.Next.Windows;
using Pritelor.Suite.Security.Authentication;

using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class UserProfilesAdministrator : TemplateForm
    {
        private void chkEPPermission_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            // With no node chosen for editing, a tick changes only the checkbox and nothing is
            // stored.
            if (this.mtnCurrentEditNode != null)
            {
                // Tag must hold the text of a number from 0 to 255, since Convert.ToByte throws on
                // anything else.
                if (chk.Checked)
                    this.mtnCurrentEditNode.MenuPermissions.BytePermissions = Security.Authentication.Permissions.PermissionsAddition(this.mtnCurrentEditNode.MenuPermissions.BytePermissions, Convert.ToByte(chk.Tag.ToString()));
                else
                    this.mtnCurrentEditNode.MenuPermissions.BytePermissions = Security.Authentication.Permissions.PermissionsSubtraction(this.mtnCurrentEditNode.MenuPermissions.BytePermissions, Convert.ToByte(chk.Tag.ToString()));
            }
        }

        private void chkNPPermission_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            // Same rule as the edit handler, applied to the node being created.
            if (this.mtnCurrentNewNode != null)
            {
                if (chk.Checked)
                    this.mtnCurrentNewNode.MenuPermissions.BytePermissions = Security.Authentication.Permissions.PermissionsAddition(this.mtnCurrentNewNode.MenuPermissions.BytePermissions, Convert.ToByte(chk.Tag.ToString()));
                else
                    this.mtnCurrentNewNode.MenuPermissions.BytePermissions = Security.Authentication.Permissions.PermissionsSubtraction(this.mtnCurrentNewNode.MenuPermissions.BytePermissions, Convert.ToByte(chk.Tag.ToString()));
            }
        }

        private void panelEPAPTPProfileMenu_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.SearchProfiles();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.addProfiles();
        }
    }
}
