using System;
using System.Data;
using System.Globalization;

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

		/// <summary>
		/// The value of the item selected. A number selects the item whose value is its text when the
		/// values are texts, as SqlHelper's are (the framework on Windows finds it so; Mono compares
		/// the values as they are, finds none and leaves no item selected).
		/// </summary>
		public new object SelectedValue
		{
			get { return base.SelectedValue; }
			set
			{
				DataTable table = DataSource is DataView ? ((DataView)DataSource).Table : DataSource as DataTable;
				if (value != null && !(value is string) && table != null && table.Columns.Contains(ValueMember)
					&& table.Columns[ValueMember].DataType == typeof(string))
					value = Convert.ToString(value, CultureInfo.InvariantCulture);
				base.SelectedValue = value;
			}
		}
	}
}
