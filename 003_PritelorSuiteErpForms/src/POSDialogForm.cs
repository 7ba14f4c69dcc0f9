using System;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The point of sale's dialogs: a suite form shown over the point of sale.
	/// </summary>
	public class POSDialogForm : Pritelor.Suite.Forms.SuiteForm
	{
	}
}
