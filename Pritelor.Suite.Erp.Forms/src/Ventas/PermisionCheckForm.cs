using System;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The petty cash's authorisation: the point of sale's login dialog opened by its save
	/// buttons (DialogAssemblyMethod OpenToReturn). A user of the authorising group (the theme's
	/// "SupervisorGroup", group 1 when none) accepts with login and password; the asking form
	/// finds in its variable "Result" true when authorised, else false.
	/// </summary>
	public class PermisionCheckForm : POSLoginForm
	{
		public PermisionCheckForm()
		{
			this.Name = "PermisionCheckForm";
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			if (ParentForm != null && ParentForm.Variables != null)
				ParentForm.Variables["Result"] = DialogResult == DialogResult.OK && userID != "";
		}
	}
}
