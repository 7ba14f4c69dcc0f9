using System;
using System.Collections;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The columns of a Pritelor ListView, in display order: the first gives the item text and the
	/// others its subitems.
	/// </summary>
	public class ListViewColumnCollection : CollectionBase
	{
		public ListViewColumn this[int index]
		{
			get { return (ListViewColumn)List[index]; }
			set { List[index] = value; }
		}

		public int Add(ListViewColumn value)
		{
			return List.Add(value);
		}

		public int IndexOf(ListViewColumn value)
		{
			return List.IndexOf(value);
		}

		public void Remove(ListViewColumn value)
		{
			List.Remove(value);
		}

		public bool Contains(ListViewColumn value)
		{
			return List.Contains(value);
		}
	}
}
