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

		/// <summary>
		/// The height of the list's items. Drawn by the control, they are as high as its font, as
		/// the framework draws them; Mono drew the list's items blank under the height the screens'
		/// designers write (13).
		/// </summary>
		public new int ItemHeight
		{
			get { return base.ItemHeight; }
			set
			{
				if (DrawMode != System.Windows.Forms.DrawMode.Normal)
					base.ItemHeight = value;
			}
		}

		/// <summary>
		/// The value of the item selected. A value of another type than the list's values (an
		/// integer, where SqlHelper fills the values as text) selects the item whose value has the
		/// same text, as the framework's data views find it; Mono's list compares the types too.
		/// The item is found first, so the selection never passes through none on the way (the
		/// screens' handlers of the change read the value).
		/// </summary>
		public new object SelectedValue
		{
			get { return base.SelectedValue; }
			set
			{
				if (value != null && ValueMember != "")
				{
					string text = Convert.ToString(value, CultureInfo.InvariantCulture);
					for (int i = 0; i < Items.Count; i++)
						if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember), CultureInfo.InvariantCulture) == text)
						{
							SelectedIndex = i;
							return;
						}
				}
				base.SelectedValue = value;
			}
		}

		/// <summary>
		/// The framework's combo bound to a list keeps the list's current item when its selection
		/// is cleared once (SelectedIndex = -1): the screens clear their filters so and read the
		/// value of the "Seleccione" entry then; Mono's combo selects none.
		/// </summary>
		public override int SelectedIndex
		{
			get { return base.SelectedIndex; }
			set { base.SelectedIndex = value == -1 && DataSource != null && base.SelectedIndex >= 0 ? base.SelectedIndex : value; }
		}

		/// <summary>
		/// The items again from the bound list once it changed (a row added to its table): the
		/// framework's combo keeps the list's current item selected; Mono's selects none.
		/// </summary>
		protected override void SetItemsCore(System.Collections.IList value)
		{
			int index = base.SelectedIndex;
			base.SetItemsCore(value);
			if (index >= 0 && base.SelectedIndex == -1 && DataManager != null && DataManager.Position >= 0 && DataManager.Position < Items.Count)
				base.SelectedIndex = DataManager.Position;
		}

		/// <summary>The table row of the item selected, null when none is.</summary>
		public DataRow GetSelectedDataRow()
		{
			DataRowView row = SelectedItem as DataRowView;
			return row == null ? null : row.Row;
		}
	}
}
