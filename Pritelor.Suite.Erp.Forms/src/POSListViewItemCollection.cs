using System;
using System.Collections;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The lines of a POSListView, in the order they were added.
	/// </summary>
	public class POSListViewItemCollection : CollectionBase
	{
		public POSListViewItem this[int index]
		{
			get { return (POSListViewItem)List[index]; }
		}

		public int Add(POSListViewItem item)
		{
			return List.Add(item);
		}

		public void Insert(int index, POSListViewItem item)
		{
			List.Insert(index, item);
		}
	}
}
