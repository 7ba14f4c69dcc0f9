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
		/// The value of the item selected. A value set selects the item whose value is equal to it or,
		/// failing that, whose value reads the same (a number set on the text values SqlHelper lists).
		/// </summary>
		public new object SelectedValue
		{
			get { return base.SelectedValue; }
			set
			{
				base.SelectedValue = value;
				if (value == null || SelectedIndex != -1 || ValueMember == "")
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
