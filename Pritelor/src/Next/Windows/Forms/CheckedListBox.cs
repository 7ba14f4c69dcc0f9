using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The program's list of check boxes, as its screens place it, bound to a table's rows
	/// (DataSource, DisplayMember, ValueMember). Items are found and checked by their value;
	/// with AutoCheck and a CheckMember, binding checks the rows whose CheckMember holds
	/// CheckedValue. AfterItemCheck is raised once an item's check has changed (ItemCheck comes
	/// before), and CheckedItems gives the rows checked.
	/// </summary>
	public class CheckedListBox : System.Windows.Forms.CheckedListBox
	{
		public delegate void AfterItemCheckEventHandler(object sender, ItemCheckEventArgs e);

		/// <summary>Raised after an item's check changed.</summary>
		public event AfterItemCheckEventHandler AfterItemCheck;

		private bool autoCheck;
		private string checkMember;
		private object checkedValue;
		private bool settingCheck;

		public CheckedListBox()
		{
		}

		/// <summary>Binding checks the rows whose CheckMember holds CheckedValue.</summary>
		public bool AutoCheck
		{
			get { return autoCheck; }
			set { autoCheck = value; }
		}

		public string CheckMember
		{
			get { return checkMember; }
			set { checkMember = value; }
		}

		public object CheckedValue
		{
			get { return checkedValue; }
			set { checkedValue = value; }
		}

		/// <summary>The rows (or items) checked.</summary>
		public new ArrayList CheckedItems
		{
			get
			{
				ArrayList items = new ArrayList();
				foreach (object item in base.CheckedItems)
					items.Add(item is DataRowView ? ((DataRowView)item).Row : item);
				return items;
			}
		}

		/// <summary>The text of an item's value (of ValueMember).</summary>
		private string ItemValue(object item)
		{
			if (ValueMember != null && ValueMember != "")
			{
				if (item is DataRowView)
					return Convert.ToString(((DataRowView)item)[ValueMember]);
				if (item is DataRow)
					return Convert.ToString(((DataRow)item)[ValueMember]);
			}
			return GetItemText(item);
		}

		/// <summary>The index of the first item from startIndex whose value is the one given, -1 when none.</summary>
		public int FindStringValue(string value, int startIndex)
		{
			for (int i = Math.Max(0, startIndex); i < Items.Count; i++)
			{
				if (ItemValue(Items[i]) == value)
					return i;
			}
			return -1;
		}

		/// <summary>Whether the item with the value given is checked.</summary>
		public bool GetValueChecked(string value)
		{
			int index = FindStringValue(value, 0);
			return index >= 0 && GetItemChecked(index);
		}

		/// <summary>Checks exactly the items whose values the rows hold in the ValueMember column.</summary>
		public void SetCheckedValues(DataRowCollection rows)
		{
			ArrayList values = new ArrayList();
			foreach (DataRow row in rows)
				values.Add(Convert.ToString(row[ValueMember]));
			for (int i = 0; i < Items.Count; i++)
				SetItemChecked(i, values.Contains(ItemValue(Items[i])));
		}

		/// <summary>Unchecks every item.</summary>
		public void ClearChecked()
		{
			for (int i = 0; i < Items.Count; i++)
			{
				if (GetItemCheckState(i) != CheckState.Unchecked)
					SetItemChecked(i, false);
			}
		}

		public new void SetItemChecked(int index, bool value)
		{
			SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked);
		}

		public new void SetItemCheckState(int index, CheckState value)
		{
			CheckState old = GetItemCheckState(index);
			settingCheck = true;
			try
			{
				base.SetItemCheckState(index, value);
			}
			finally
			{
				settingCheck = false;
			}
			if (AfterItemCheck != null && old != value)
				AfterItemCheck(this, new ItemCheckEventArgs(index, value, old));
		}

		/// <summary>A check changed by the user is reported once the list holds it.</summary>
		protected override void OnItemCheck(ItemCheckEventArgs ice)
		{
			base.OnItemCheck(ice);
			if (!settingCheck && AfterItemCheck != null && IsHandleCreated)
				BeginInvoke(new AfterItemCheckEventHandler(RaiseAfterItemCheck), this, ice);
		}

		private void RaiseAfterItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (AfterItemCheck != null)
				AfterItemCheck(sender, e);
		}

		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			if (!autoCheck || checkMember == null || checkMember == "")
				return;
			for (int i = 0; i < Items.Count; i++)
			{
				DataRowView row = Items[i] as DataRowView;
				if (row != null)
					base.SetItemChecked(i, Convert.ToString(row[checkMember]) == Convert.ToString(checkedValue));
			}
		}
	}
}
