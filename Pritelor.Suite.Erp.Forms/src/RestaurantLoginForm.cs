using System;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The restaurant's authorisation: the point of sale's login dialog opened by a label button
	/// (DialogAssemblyMethod OpenToReturn) for the form that asks for it. A supervisor of the
	/// authorising group (the theme's "SupervisorGroup", group 1 when none) accepts with login and
	/// password; the asking form finds the answer in its variables: "Result" (OK, else Cancel)
	/// and "auth_usr_id" (the supervisor's user, -1 when not authorised).
	/// </summary>
	public class RestaurantLoginForm : POSLoginForm
	{
		public RestaurantLoginForm()
		{
			this.Name = "RestaurantLoginForm";
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			if (ParentForm == null || ParentForm.Variables == null)
				return;
			bool authorised = DialogResult == DialogResult.OK && userID != "";
			ParentForm.Variables["Result"] = authorised ? DialogResult.OK : DialogResult.Cancel;
			ParentForm.Variables["auth_usr_id"] = authorised ? Convert.ToInt32(userID) : -1;
		}
	}
}
