using System;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The point of sale's login dialog.
	/// </summary>
	public class POSLoginForm : POSDialogForm
	{
	}
}
