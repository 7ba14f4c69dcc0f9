using System;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The point of sale's dialog that reads a product's weight.
	/// </summary>
	public class POSWeightDialogForm : POSDialogForm
	{
	}
}
