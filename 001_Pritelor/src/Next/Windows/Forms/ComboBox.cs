using System;
using System.Data;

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

		/// <summary>The table row of the item selected, null when none is.</summary>
		public DataRow GetSelectedDataRow()
		{
			DataRowView row = SelectedItem as DataRowView;
			return row == null ? null : row.Row;
		}
	}
}
