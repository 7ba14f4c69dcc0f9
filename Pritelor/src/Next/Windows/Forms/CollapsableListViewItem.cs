using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// One cell of a CollapsableListViewItem: a label that keeps its full text (CompleteText) while
	/// the column may show it cut, and the name of the column it belongs to.
	/// </summary>
	public class CollapsableListViewSubItem : Label
	{
		private string columnName = "";
		private string completeText = "";

		public string ColumnName
		{
			get { return columnName; }
			set { columnName = value; }
		}

		public string CompleteText
		{
			get { return completeText; }
			set { completeText = value; }
		}
	}

	/// <summary>
	/// The cells of an item, by position or by column name.
	/// </summary>
	public class CollapsableListViewSubItemCollection : CollectionBase
	{
		public CollapsableListViewSubItem this[int index]
		{
			get { return (CollapsableListViewSubItem)List[index]; }
			set { List[index] = value; }
		}

		/// <summary>The cell of the named column, null when there is none.</summary>
		public CollapsableListViewSubItem this[string columnName]
		{
			get
			{
				foreach (CollapsableListViewSubItem subItem in List)
				{
					if (subItem.ColumnName == columnName)
						return subItem;
				}
				return null;
			}
		}

		public int Add(CollapsableListViewSubItem value)
		{
			return List.Add(value);
		}
	}

	/// <summary>
	/// A row of a CollapsableListView: its cells side by side, one per column. A click selects it
	/// in the list and a double click raises the list's ItemDoubleClick.
	/// </summary>
	public class CollapsableListViewItem : Panel
	{
		private const int ITEM_HEIGHT = 20;

		internal CollapsableListViewSubItemCollection subItems = new CollapsableListViewSubItemCollection();
		private bool bold;
		private int subItemLocationX = 0;

		public CollapsableListViewItem()
		{
			this.Height = ITEM_HEIGHT;
			this.BackColor = SystemColors.Window;
			this.ContextMenu = new ContextMenu();
			this.Click += new EventHandler(Item_Click);
			this.DoubleClick += new EventHandler(Item_DoubleClick);
		}

		public CollapsableListViewSubItemCollection SubItems
		{
			get { return subItems; }
		}

		/// <summary>Unread items are shown in bold.</summary>
		public bool Bold
		{
			get { return bold; }
			set
			{
				bold = value;
				foreach (CollapsableListViewSubItem subItem in subItems)
					subItem.Font = new Font(subItem.Font, bold ? FontStyle.Bold : FontStyle.Regular);
			}
		}

		public void AddSubItem(string text, int width)
		{
			CollapsableListViewSubItem subItem = NewSubItem(width);
			subItem.Text = text;
			subItem.CompleteText = text;
		}

		public void AddSubItem(Image image, int width)
		{
			CollapsableListViewSubItem subItem = NewSubItem(width);
			subItem.Image = image;
			subItem.ImageAlign = ContentAlignment.MiddleCenter;
		}

		private CollapsableListViewSubItem NewSubItem(int width)
		{
			CollapsableListViewSubItem subItem = new CollapsableListViewSubItem();
			subItem.Location = new Point(subItemLocationX, 0);
			subItem.Size = new Size(width, ITEM_HEIGHT);
			subItem.TextAlign = ContentAlignment.MiddleLeft;
			subItem.BackColor = Color.Transparent;
			subItem.Font = new Font(this.Font, bold ? FontStyle.Bold : FontStyle.Regular);
			subItem.ContextMenu = this.ContextMenu;
			subItem.Click += new EventHandler(Item_Click);
			subItem.DoubleClick += new EventHandler(Item_DoubleClick);
			subItemLocationX += width;
			subItems.Add(subItem);
			this.Controls.Add(subItem);
			return subItem;
		}

		public void Selected()
		{
			this.BackColor = SystemColors.Highlight;
			foreach (CollapsableListViewSubItem subItem in subItems)
				subItem.ForeColor = SystemColors.HighlightText;
		}

		public void UnSelected()
		{
			this.BackColor = SystemColors.Window;
			foreach (CollapsableListViewSubItem subItem in subItems)
				subItem.ForeColor = SystemColors.WindowText;
		}

		/// <summary>
		/// Shows the item as read and marks its element of the list's content document read='1',
		/// which is how the list tells read items from unread ones.
		/// </summary>
		public void SetItemAsRead()
		{
			this.Bold = false;
			CollapsableListView listView = ListView;
			if (listView == null || subItems["elementId"] == null)
				return;
			XmlDocument content = listView.XmlNotificationContent;
			XmlElement element = (XmlElement)content.SelectSingleNode("/contentList/items/element[id=" + subItems["elementId"].Text + "]");
			if (element != null)
			{
				element.SetAttribute("read", "1");
				Save(content);
			}
		}

		/// <summary>
		/// Removes the item's header and content elements from the list's documents and the item
		/// from its category.
		/// </summary>
		public void DeleteItemFromContentHeaderXml(CollapsableListViewItem item)
		{
			CollapsableListView listView = item.ListView;
			if (listView != null && item.SubItems["elementId"] != null)
			{
				string id = item.SubItems["elementId"].Text;
				XmlNode header = listView.XmlNotificationDoc.SelectSingleNode("/header/headerItem[elementId=" + id + "]");
				if (header != null)
				{
					header.ParentNode.RemoveChild(header);
					Save(listView.XmlNotificationDoc);
				}
				XmlNode content = listView.XmlNotificationContent.SelectSingleNode("/contentList/items/element[id=" + id + "]");
				if (content != null)
				{
					content.ParentNode.RemoveChild(content);
					Save(listView.XmlNotificationContent);
				}
			}
			CollapsableListViewCategory category = item.Category;
			if (category != null)
				category.RemoveItem(item);
		}

		/// <summary>Writes a document back to the file it was loaded from, if any.</summary>
		private static void Save(XmlDocument document)
		{
			if (document.BaseURI != null && document.BaseURI.StartsWith("file:"))
				document.Save(new Uri(document.BaseURI).LocalPath);
		}

		internal CollapsableListViewCategory Category
		{
			get
			{
				Control parent = this.Parent;
				while (parent != null && !(parent is CollapsableListViewCategory))
					parent = parent.Parent;
				return (CollapsableListViewCategory)parent;
			}
		}

		internal CollapsableListView ListView
		{
			get
			{
				Control parent = this.Parent;
				while (parent != null && !(parent is CollapsableListView))
					parent = parent.Parent;
				return (CollapsableListView)parent;
			}
		}

		private void Item_Click(object sender, EventArgs e)
		{
			CollapsableListView listView = ListView;
			CollapsableListViewCategory category = Category;
			if (listView == null || category == null)
				return;
			listView.Focus();
			listView.PaintSelected(category.children.Controls.IndexOf(this), listView.categoriesPanel.Controls.IndexOf(category));
		}

		private void Item_DoubleClick(object sender, EventArgs e)
		{
			CollapsableListView listView = ListView;
			if (listView != null)
				listView.OnListViewItemDoubleClick(this);
		}
	}

	/// <summary>
	/// The items of a category, in the order they were added.
	/// </summary>
	public class CollapsableListViewItemCollection : CollectionBase
	{
		public CollapsableListViewItem this[int index]
		{
			get { return (CollapsableListViewItem)List[index]; }
			set { List[index] = value; }
		}

		public int Add(CollapsableListViewItem value)
		{
			return List.Add(value);
		}

		public void Remove(CollapsableListViewItem value)
		{
			List.Remove(value);
		}

		public int IndexOf(CollapsableListViewItem value)
		{
			return List.IndexOf(value);
		}
	}
}
