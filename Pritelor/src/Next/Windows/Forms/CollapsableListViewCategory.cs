using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// A group of a CollapsableListView ("Hoy", "Ayer"...): a header with its item count over the
	/// panel of its items. A click on the header selects the category in the list; a double click,
	/// or a click on the sign, expands or collapses it.
	/// </summary>
	public class CollapsableListViewCategory : Panel
	{
		private const int HEADER_HEIGHT = 20;
		private const int ITEM_HEIGHT = 20;
		private const int BOTTOM_LINE_HEIGHT = 2;

		internal CollapsableListViewItemCollection items = new CollapsableListViewItemCollection();
		internal Panel children = new Panel();
		private Label headerLabel = new Label();
		private Label signLabel = new Label();
		private string header = "";
		private string imageDirectory;
		private bool isExpanded = true;

		public CollapsableListViewCategory(string imageDirectory)
		{
			this.imageDirectory = imageDirectory;
			this.BackColor = SystemColors.Window;

			signLabel.Dock = DockStyle.Left;
			signLabel.Width = HEADER_HEIGHT;
			signLabel.TextAlign = ContentAlignment.MiddleCenter;
			signLabel.Click += new EventHandler(Sign_Click);

			headerLabel.Dock = DockStyle.Top;
			headerLabel.Height = HEADER_HEIGHT;
			headerLabel.TextAlign = ContentAlignment.MiddleLeft;
			headerLabel.Font = new Font(headerLabel.Font, FontStyle.Bold);
			headerLabel.ForeColor = SystemColors.HotTrack;
			headerLabel.Controls.Add(signLabel);
			headerLabel.Padding = new Padding(HEADER_HEIGHT, 0, 0, 0);
			headerLabel.Click += new EventHandler(Header_Click);
			headerLabel.DoubleClick += new EventHandler(Sign_Click);

			children.Dock = DockStyle.Top;
			children.Height = 0;
		}

		public string Header
		{
			get { return header; }
			set
			{
				header = value;
				ShowHeader();
			}
		}

		public CollapsableListViewItemCollection Items
		{
			get { return items; }
		}

		public bool IsExpanded
		{
			get { return isExpanded; }
		}

		/// <summary>
		/// Puts the header and the items' panel in the category, the items top down in the order
		/// they were added.
		/// </summary>
		public void AddChildren()
		{
			children.Controls.Clear();
			foreach (CollapsableListViewItem item in items)
			{
				item.Dock = DockStyle.Top;
				children.Controls.Add(item);
				item.BringToFront();
			}
			this.Controls.Add(children);
			children.BringToFront();
			this.Controls.Add(headerLabel);
			headerLabel.SendToBack();
			children.BringToFront();
			ShowHeader();
			Relayout();
		}

		internal void RemoveItem(CollapsableListViewItem item)
		{
			items.Remove(item);
			children.Controls.Remove(item);
			ShowHeader();
			Relayout();
		}

		public void ExpandCategory()
		{
			isExpanded = true;
			ShowHeader();
			Relayout();
		}

		public void CollapseCategory()
		{
			isExpanded = false;
			ShowHeader();
			Relayout();
		}

		public void Selected()
		{
			headerLabel.BackColor = SystemColors.Highlight;
			headerLabel.ForeColor = SystemColors.HighlightText;
		}

		public void UnSelected()
		{
			headerLabel.BackColor = SystemColors.Window;
			headerLabel.ForeColor = SystemColors.HotTrack;
		}

		private void ShowHeader()
		{
			headerLabel.Text = header + " (" + items.Count + ")";
			string image = imageDirectory + "/" + (isExpanded ? "Minus.gif" : "Plus.gif");
			if (imageDirectory != null && File.Exists(image))
				signLabel.Image = Image.FromFile(image);
			else
				signLabel.Text = isExpanded ? "-" : "+";
		}

		private void Relayout()
		{
			children.Visible = isExpanded;
			children.Height = items.Count * ITEM_HEIGHT;
			this.Height = HEADER_HEIGHT + (isExpanded ? children.Height : 0) + BOTTOM_LINE_HEIGHT;
			Control parent = this.Parent;
			while (parent != null && !(parent is CollapsableListView))
				parent = parent.Parent;
			if (parent != null)
				((CollapsableListView)parent).CategoriesHeight();
		}

		private void Header_Click(object sender, EventArgs e)
		{
			this.OnClick(e);
		}

		private void Sign_Click(object sender, EventArgs e)
		{
			if (isExpanded)
				CollapseCategory();
			else
				ExpandCategory();
		}
	}
}
