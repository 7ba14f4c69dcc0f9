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

		/// <summary>
		/// The value of the item selected. A value given is found among the items' values by its
		/// text as well (SqlHelper's items hold their ids as text, the screens give them as numbers),
		/// as the framework's combo finds it converting the value; Mono's compares the two as they
		/// are, and finds none.
		/// </summary>
		public new object SelectedValue
		{
			get { return base.SelectedValue; }
			set
			{
				base.SelectedValue = value;
				if (value == null || base.SelectedValue != null || DataSource == null || ValueMember == "")
					return;
				for (int i = 0; i < Items.Count; i++)
				{
					if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember)) == Convert.ToString(value))
					{
						SelectedIndex = i;
						return;
					}
				}
			}
		}

		/// <summary>The table row of the item selected, null when none is.</summary>
		public DataRow GetSelectedDataRow()
		{
			DataRowView row = SelectedItem as DataRowView;
			return row == null ? null : row.Row;
		}
	}
}
