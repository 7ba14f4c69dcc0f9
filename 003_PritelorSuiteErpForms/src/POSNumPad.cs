using System;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The point of sale's numeric keypad.
	/// </summary>
	public class POSNumPad : UserControl
	{
	}
}
