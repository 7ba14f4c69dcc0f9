/*
 * Keeps an ordered list of CollapsableListViewCategory objects on top of CollectionBase, with
 * typed wrappers and a lookup by Header text. Every typed member works through the inner List, so
 * each change passes the OnInsert, OnSet, OnRemove and OnValidate hooks. Those hooks reject any
 * object whose runtime type is not exactly CollapsableListViewCategory.
 */
using System;

namespace Pritelor.Next.Windows.Forms{
	
	/// <summary>
	/// Summary description for CollapsableListViewCategoryCollection.
	/// </summary>
	public class CollapsableListViewCategoryCollection : System.Collections.CollectionBase
	{
		public CollapsableListViewCategory this[int index] 
		{
			get
			{
				return (CollapsableListViewCategory)this.List[index];
			}
			set
			{
				this.List[index] = value;
			}
		}

		/// <summary>
		/// Gets a CollapsableListViewCategory, given its header.
		/// </summary>
		public CollapsableListViewCategory this[string categoryName] 
		{
			get
			{
				// Scans in list order. With duplicate headers the first match wins, and null is
				// returned when nothing matches.
				foreach (CollapsableListViewCategory category in List)
				{
					if (categoryName == category.Header)
					{
						return category;
					}
				}
				return null;
			}
			set
			{
				// Replaces only the first category whose Header equals the name. When nothing
				// matches, nothing is added and the call has no effect.
				for (int index = 0; index < this.List.Count; index++)
				{
					if (categoryName == ((CollapsableListViewCategory)this.List[index]).Header)
					{
						this.List[index] = value;
						break;
					}
				}
			}
		}


		public int Add(CollapsableListViewCategory value) 
		{
			return this.List.Add(value);
		}


		public int IndexOf(CollapsableListViewCategory value) 
		{
			return this.List.IndexOf(value);
		}

		public void Insert(int index, CollapsableListViewCategory value) 
		{
			this.List.Insert(index, value);
		}

		public void Remove(CollapsableListViewCategory value) 
		{
			this.List.Remove(value);
		}

		public bool Contains(CollapsableListViewCategory value) 
		{
			return List.Contains(value);
		}

		protected override void OnInsert(int index, Object value) 
		{
			// The exact type comparison rejects subclasses as well. Type.GetType with a name that
			// carries no assembly resolves only from the calling assembly or the core library.
			if (value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.CollapsableListViewCategory"))
				throw new ArgumentException("value must be of type CollapsableListViewCategory.", "value");
		}

		protected override void OnRemove(int index, Object value) 
		{
			if (value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.CollapsableListViewCategory"))
				throw new ArgumentException("value must be of type CollapsableListViewCategory.", "value");
		}

		protected override void OnSet(int index, Object oldValue, Object newValue) 
		{
			if (newValue.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.CollapsableListViewCategory"))
				throw new ArgumentException("newValue must be of type CollapsableListViewCategory.", "newValue");
		}

		protected override void OnValidate(Object value) 
		{
			if (value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.CollapsableListViewCategory"))
				throw new ArgumentException("value must be of type CollapsableListViewCategory.");
		}
	}
}
