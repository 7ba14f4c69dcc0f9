using System;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The program's combo box, which SqlHelper fills from a table with a first "Seleccione" entry.
	/// </summary>
	public class ComboBox : System.Windows.Forms.ComboBox
	{
		public ComboBox()
		{
		}
	}
}
