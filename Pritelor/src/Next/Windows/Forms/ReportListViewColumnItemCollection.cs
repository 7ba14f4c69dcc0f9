/*
 * Keeps an ordered list of ReportListViewColumnItem objects on top of CollectionBase, with typed
 * wrappers, a bulk AddRange and a lookup by ColumnValue text. Every member works through the inner
 * List, so each change passes the OnInsert, OnSet, OnRemove and OnValidate hooks. Those hooks
 * reject any object whose runtime type is not exactly ReportListViewColumnItem.
 */
using System;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// Summary description for ReportListViewColumnItemCollection.
	/// </summary>
	public class ReportListViewColumnItemCollection : System.Collections.CollectionBase
	{
		public ReportListViewColumnItem this[int index] 
		{
			get
			{
				return (ReportListViewColumnItem)this.List[index];
			}
			set
			{
				this.List[index] = value;
			}
		}

		/// <summary>
		/// Gets a ReportListViewColumnItem, given its column value.
		/// </summary>
		public ReportListViewColumnItem this[string columnItemName] 
		{
			get
			{
				// Scans in list order and returns the first item whose ColumnValue equals the
				// name, or null when none does.
				foreach (ReportListViewColumnItem columnItem in List)
				{
					if (columnItemName == columnItem.ColumnValue)
					{
						return columnItem;
					}
				}
				return null;
			}
			set
			{
				// Replaces only the first matching item. When nothing matches, the value is not
				// added and the call has no effect.
				for (int index = 0; index < this.List.Count; index++)
				{
					if (columnItemName == ((ReportListViewColumnItem)this.List[index]).ColumnValue)
					{
						this.List[index] = value;
						break;
					}
				}
			}
		}


		public int Add(ReportListViewColumnItem value) 
		{
			return this.List.Add(value);
		}

		/// <summary>
		/// Adds the items one at a time in array order, so each one passes the type hooks. An item
		/// that fails throws after the earlier items were already added.
		/// </summary>
		public void AddRange(ReportListViewColumnItem[] value) 
		{
			foreach (ReportListViewColumnItem columnItem in value)
			{
				this.List.Add(columnItem);
			}
		}

		public int IndexOf(ReportListViewColumnItem value) 
		{
			return this.List.IndexOf(value);
		}

		public void Insert(int index, ReportListViewColumnItem value) 
		{
			this.List.Insert(index, value);
		}

		public void Remove(ReportListViewColumnItem value) 
		{
			this.List.Remove(value);
		}

		public bool Contains(ReportListViewColumnItem value) 
		{
			return List.Contains(value);
		}

		protected override void OnInsert(int index, Object value) 
		{
			// The exact type comparison also rejects subclasses of ReportListViewColumnItem.
			if (value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.ReportListViewColumnItem"))
				throw new ArgumentException("value must be of type ReportListViewColumnItem.", "value");
		}

		protected override void OnRemove(int index, Object value) 
		{
			if (value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.ReportListViewColumnItem"))
				throw new ArgumentException("value must be of type ReportListViewColumnItem.", "value");
		}

		protected override void OnSet(int index, Object oldValue, Object newValue) 
		{
			if (newValue.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.ReportListViewColumnItem"))
				throw new ArgumentException("newValue must be of type ReportListViewColumnItem.", "newValue");
		}

		protected override void OnValidate(Object value) 
		{
			if (value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.ReportListViewColumnItem"))
				throw new ArgumentException("value must be of type ReportListViewColumnItem.");
		}
	}
}
