/*
 * Shows a basket, or the rows of a DataTable, as a scrolling stack of POSListViewItem controls
 * inside mainPanel. Setting Basket either appends only the newest line through AddLine or rebuilds
 * every row through RefreshItems, which runs Clear, then Add(ArrayList), then AddLine for each
 * line from last to first. The items collection, selectedIndex and nextItemIndex are shared by all
 * of these paths. A selection index k always maps to items[Count - 1 - k], because items[0] holds
 * the last line. Scrolling is done by sending WM_VSCROLL messages to the panel's window handle.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Descripción breve de ListView.
	/// </summary>
	public class POSListView : System.Windows.Forms.UserControl
	{
		#region "Declarations "

		private const int SB_LINEUP = 0;
		private const int SB_LINEDOWN = 1;
		private const int SB_PAGEUP = 2;
		private const int SB_PAGEDOWN = 3;
		private const int SB_THUMBPOSITION = 4;
		private const int SB_THUMBTRACK = 5;
		private const int SB_TOP = 6;
		private const int SB_BOTTOM = 7;
		private const uint SB_VERT = 1U;
		/// <summary>
		/// The SB_* values are passed as the wParam of this message to choose the scroll action.
		/// </summary>
		private const int WM_VSCROLL = 277;

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		static extern IntPtr SendMessage(IntPtr hWnd, uint Msg,
		UIntPtr wParam, IntPtr lParam);

		public delegate void itemclick(object sender);

		private System.Windows.Forms.Panel mainPanel;
		private POSListViewItemCollection items;
		private Pritelor.Suite.Core.Operations.Basket basket;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds the basket line count from the last Basket assignment. Reading Basket resets it to
		/// 0, so the next assignment rebuilds every row.
		/// </summary>
		private int basketCount = 0;
		/// <summary>
		/// Stays -1 while nothing is selected. AddLine and the DataTable setter set it to
		/// items.Count, one past the last valid index.
		/// </summary>
		private int selectedIndex;
		/// <summary>
		/// Holds the next Index to give a row, counting down from Count - 1. The first row added
		/// gets the highest Index.
		/// </summary>
		private int nextItemIndex;
		/// <summary>
		/// Makes AddLine insert the new row at position 0 instead of appending it.
		/// </summary>
		private bool isAdd = false;
		private bool isWaiter = false;
		private bool showOnlyDescription = false;
		private DataTable listViewDataTable;

		public event itemclick ItemClick;

		#endregion

		#region "Constructors "

		public POSListView()
		{
			InitializeComponent();

			items = new POSListViewItemCollection();
			//this object is the abstract representation of the basket
			basket = new Pritelor.Suite.Core.Operations.Basket();
			selectedIndex = -1;
		}

		#endregion

		#region "Properties "

		public DataTable ListViewDataTable
		{
			get
			{
				return this.listViewDataTable;
			}
			set
			{
				this.listViewDataTable = value;
				this.Clear();
				// Rows are appended in table order, so row i gets Index Rows.Count - 1 - i. With 3
				// rows, row 0 gets Index 2. A null table throws here, after the existing rows have
				// already been cleared.
				this.nextItemIndex = this.listViewDataTable.Rows.Count - 1;
				for (int i = 0; i < this.listViewDataTable.Rows.Count; i++)
				{
					POSListViewItem listViewItem = new POSListViewItem(1);
					listViewItem.SubIndex = 0;
					listViewItem.IsWaiter = true;
					listViewItem.Quantity = "";

					try
					{
						// If the value can't be converted, TotalCost is left unset and the row is
						// still added.
						listViewItem.TotalCost = Convert.ToDecimal(listViewDataTable.Rows[i]["product_total"]).ToString("n");
					}
					catch { }
					listViewItem.ProductDescription = listViewDataTable.Rows[i]["name"].ToString();
					listViewItem.ProductCode = "";
					listViewItem.TotalCostWidth = 80;
					listViewItem.ItemClick += new POSListViewItem.itemclick(this.listViewItem_ItemClick);
					this.mainPanel.Controls.Add(listViewItem);
					listViewItem.Index = this.nextItemIndex--;
					listViewItem.Dock = DockStyle.Top;
					items.Add(listViewItem);
					selectedIndex = items.Count;
					listViewItem = null;
				}
			}
		}
		/// <summary>
		/// Propiedad para mostrar la órden para su impresión
		/// </summary>
		public Pritelor.Suite.Core.Operations.Basket Basket
		{
			get
			{
				// Resetting here means a Basket assignment made after any read always takes the
				// full-refresh path.
				this.basketCount = 0;
				return basket;
			}
			set
			{
				this.isAdd = false;
				// A value counts as an append only if it has exactly one more line than last time,
				// has more than one line, and its last line's Combo has at most one entry.
				// Example: basketCount 3, a new value with 4 lines and Combo.Count 1 gives isAdd.
				// If a read has reset basketCount to 0, a 4-line value goes to RefreshItems
				// instead. Both operands of & are evaluated.
				if (value.Count == this.basketCount + 1 &
					   value.Count > 1)
				{
					try
					{
						if (((BasketLine)value[value.Count - 1]).Combo.Count <= 1)
							this.isAdd = true;
					}
					catch
					{
						this.isAdd = false;
					}
				}
				basket = value;
				this.basketCount = basket.Count;
				// AddLine uses this, so an appended line gets Index Count - 1, the same as its
				// basket position.
				this.nextItemIndex = this.basket.Count - 1;
				if (isAdd)
				{
					this.AddLine((BasketLine)basket[basket.Count - 1]);
					// Scrolls so the newly appended line is in view.
					SendMessage(this.mainPanel.Handle, WM_VSCROLL, (UIntPtr)SB_BOTTOM,
						(IntPtr)0);
				}
				else
					this.RefreshItems();
			}

		}

		public int SelectedIndex
		{
			get
			{
				return selectedIndex;
			}
			set
			{
				for (int i = 0; i < this.items.Count; i++)
				{
					items[i].UnSelectItem();
				}

				this.selectedIndex = value;
				if (value != -1)
				{
					// Indexes count from the end of items. With 5 items, value 1 selects items[3].
					items[this.items.Count - 1 - value].SelectItem();
				}

			}
		}

		public bool IsWaiter
		{
			get
			{
				return isWaiter;
			}
			set
			{
				isWaiter = value;
			}
		}

		public bool ShowOnlyDescription
		{
			get
			{
				return showOnlyDescription;
			}
			set
			{
				showOnlyDescription = value;
			}
		}
		#endregion
		#region "Methods "

		private void listViewItem_ItemClick(object sender)
		{
			if (this.selectedIndex != -1)
			{
				// When selectedIndex equals items.Count (its value right after rows are added),
				// the row unselected is items[0].
				if (this.selectedIndex == this.items.Count)
				{
					items[this.items.Count - selectedIndex].UnSelectItem();
				}
				else
				{
					items[this.items.Count - 1 - this.selectedIndex].UnSelectItem();
				}
			}

			// The clicked row's current Selected state decides the result: an unselected row
			// becomes the selection by its Index, and a selected one clears the selection to -1.
			if (!((POSListViewItem)sender).Selected)
				this.selectedIndex = ((POSListViewItem)sender).Index;
			else
				this.selectedIndex = -1;

			if (this.ItemClick != null)
				this.ItemClick.Invoke(this);

		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Down)
				this.MoveDown();
			else if (keyData == Keys.Up)
				this.MoveUp();
			// Up and Down still go to the base handler, and its result is returned, so this method
			// doesn't itself mark the key as handled.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		public void ScrollDown()
		{
			// Each call scrolls four lines.
			SendMessage(this.mainPanel.Handle, WM_VSCROLL, (UIntPtr)SB_LINEDOWN, (IntPtr)0);
			SendMessage(this.mainPanel.Handle, WM_VSCROLL, (UIntPtr)SB_LINEDOWN, (IntPtr)0);
			SendMessage(this.mainPanel.Handle, WM_VSCROLL, (UIntPtr)SB_LINEDOWN, (IntPtr)0);
			SendMessage(this.mainPanel.Handle, WM_VSCROLL, (UIntPtr)SB_LINEDOWN, (IntPtr)0);
		}

		public void ScrollUp()
		{
			SendMessage(this.mainPanel.Handle, WM_VSCROLL, (UIntPtr)SB_LINEUP, (IntPtr)0);
			SendMessage(this.mainPanel.Handle, WM_VSCROLL, (UIntPtr)SB_LINEUP, (IntPtr)0);
			SendMessage(this.mainPanel.Handle, WM_VSCROLL, (UIntPtr)SB_LINEUP, (IntPtr)0);
			SendMessage(this.mainPanel.Handle, WM_VSCROLL, (UIntPtr)SB_LINEUP, (IntPtr)0);
		}

		public void ScrollLast()
		{
			SendMessage(this.mainPanel.Handle, WM_VSCROLL, (UIntPtr)SB_BOTTOM, (IntPtr)0);
		}

		public void ScrollFirst()
		{
			SendMessage(this.mainPanel.Handle, WM_VSCROLL, (UIntPtr)SB_TOP, (IntPtr)0);
		}

		public void MoveDown()
		{
			// A value of -1 means no row is selected, so nothing is unselected before moving to
			// index 0.
			if (this.selectedIndex < items.Count - 1)
			{
				if (this.selectedIndex >= 0)
					this.items[this.items.Count - 1 - selectedIndex].UnSelectItem();
				this.selectedIndex++;
				// With 3 items and selectedIndex 0, items[2] is unselected, then items[1] is
				// selected and selectedIndex becomes 1.
				items[this.items.Count - 1 - this.selectedIndex].SelectItem();
			}
		}

		public void MoveUp()
		{
			if (this.SelectedIndex > 0)
			{
				// Index errors during the move are caught and ignored, and the selection may
				// already have changed when one occurs.
				try
				{
					this.items[this.items.Count - 1 - selectedIndex].UnSelectItem();
					this.selectedIndex--;
					this.items[this.items.Count - 1 - selectedIndex].SelectItem();
				}
				catch { }
			}
		}

		public void MoveFirst()
		{
			if (this.SelectedIndex > 0)
			{
				try
				{
					this.items[this.items.Count - 1 - selectedIndex].UnSelectItem();
					this.selectedIndex = 0;
					this.items[this.items.Count - 1 - selectedIndex].SelectItem();
				}
				catch { }
			}
		}

		public void MoveLast()
		{
			if (this.selectedIndex < items.Count - 1)
			{
				if (this.selectedIndex >= 0)
					this.items[this.items.Count - 1 - selectedIndex].UnSelectItem();
				// The highest selection index maps to items[0].
				this.selectedIndex = this.items.Count - 1;
				this.items[this.items.Count - 1 - selectedIndex].SelectItem();
			}
		}

		/// <summary>
		/// Adds a new item into basket object
		/// </summary>
		/// <param name="item">One BasketLine object</param>
		public void Add(BasketLine item)
		{
			//this is the lonely line where a item adds to the items of basket 
			basket.Add(item);
			//after add the item to basket it's time to refresh the ui
			this.RefreshItems();
		}

		/// <summary>
		/// Adds a new BasketLine into POSListView items collection
		/// </summary>
		/// <param name="item">A BasketLine object</param>
		private void AddLine(BasketLine item)
		{
			//Count starts at one because that is where the basketline main item will be stored
			int count = 1;
			BasketLine basketLine;
			// Counts one row for the main line plus one for each combo line with a positive
			// TotalCost. Zero-cost combo lines get no row.
			foreach (Object combo in (ArrayList)item.BasketCombo)
			{
				basketLine = (BasketLine)combo;
				if (basketLine.TotalCost > 0)
					count += 1;
			}

			// The row count passed here must match the number of SubIndex steps below. Both use
			// the same TotalCost > 0 filter.
			POSListViewItem listView = new POSListViewItem(count);
			if (showOnlyDescription)
				listView.ShowOnlyDescription = true;
			else
				listView.ShowOnlyDescription = false;
			listView.Width = this.mainPanel.Width;
			if (!isWaiter)
			{
				//this is where the master item is named
				listView.SubIndex = 0;
				listView.IsWaiter = false;
				listView.Quantity = item.Quantity.ToString();
				listView.TotalCost = item.TotalCost.ToString();
				listView.ProductDescription = item.ProductDescription;
				if (item.RemotePrint)
					listView.ProductDescription += " (C)";
				listView.ProductCode = item.ProductCode;

				// Appends the serial number to the displayed code only when one is set.
				if (item.SerialNumber != null)
					listView.ProductCode = listView.ProductCode + " --- S/N: " + item.SerialNumber;
				listView.DiscountDescription = item.DiscountDescription;
				if (item.BasketCombo.Count > 0)
				{
					//if there are a combo associated with master item then a subitem is added
					foreach (Object combo in (ArrayList)item.BasketCombo)
					{
						basketLine = (BasketLine)combo;
						if (basketLine.TotalCost > 0)
						{
							// SubIndex goes up once per costed combo line before that line's
							// values are assigned, following the rows counted above. The " (C)"
							// marker comes from the main line's RemotePrint flag, not the combo
							// line's.
							listView.SubIndex += 1;
							listView.IsWaiter = false;
							listView.Quantity = basketLine.Quantity.ToString();
							listView.TotalCost = basketLine.TotalCost.ToString();
							listView.ProductDescription = basketLine.ProductDescription;
							if (item.RemotePrint)
								listView.ProductDescription += " (C)";
							listView.ProductCode = basketLine.ProductCode;
							listView.DiscountDescription = basketLine.DiscountDescription;
						}
					}
				}
			}
			else
			{
				listView.SubIndex = 0;
				listView.IsWaiter = true;
				// In waiter mode the quantity column shows Comensal. Totals use the "n" number
				// format at a fixed width of 80.
				listView.Quantity = item.Comensal.ToString();
				listView.TotalCost = item.TotalCost.ToString("n");
				listView.ProductDescription = item.ProductDescription;
				listView.ProductCode = "";
				listView.TotalCostWidth = 80;
				if (item.BasketCombo.Count > 0)
				{
					foreach (Object combo in (ArrayList)item.BasketCombo)
					{
						basketLine = (BasketLine)combo;
						if (basketLine.TotalCost > 0)
						{
							listView.SubIndex += 1;
							listView.IsWaiter = true;
							listView.Quantity = "";
							listView.TotalCost = basketLine.TotalCost.ToString("n");
							listView.ProductDescription = basketLine.ProductDescription;
							listView.ProductCode = "";
							listView.TotalCostWidth = 80;
						}
					}
				}
			}

			this.mainPanel.Controls.Add(listView);

			//when an item is added, the index begins to show the added items
			//in the visible view (e.g. the first item shows the basket index 0)
			listView.Index = this.nextItemIndex--;
			listView.ItemClick += new POSListViewItem.itemclick(this.listViewItem_ItemClick);
			listView.Dock = DockStyle.Top;
			if (isAdd)
			{
				// Putting the new row first in both the panel's child order and items matches the
				// order a full rebuild would produce, where the newest line comes first.
				this.mainPanel.Controls.SetChildIndex(listView, 0);
				this.items.Insert(0, listView);
			}
			else
				this.items.Add(listView);

			// Leaves the selection index one past the last row.
			this.selectedIndex = this.items.Count;
			listView = null;
		}

		private void Add(ArrayList basket)
		{

			this.nextItemIndex = basket.Count - 1;
			// Going backwards appends the last basket line first. When no lines are skipped,
			// items[Count - 1 - k] shows basket line k.
			for (int i = basket.Count - 1; !(i < 0); i--)
			{
				// RemoteEat and RemoteSale lines are skipped, but nextItemIndex still counts from the full
				// basket count. Row Index values can then differ from basket positions.
				if (((BasketLine)basket[i]).Mode != (int)Pritelor.Suite.Core.Operations.Modes.RemoteEat &&
					((BasketLine)basket[i]).Mode != (int)Pritelor.Suite.Core.Operations.Modes.RemoteSale)
					this.AddLine((BasketLine)basket[i]);
			}

			SendMessage(this.mainPanel.Handle, WM_VSCROLL, (UIntPtr)SB_BOTTOM, (IntPtr)0);
		}

		public void Clear()
		{
			for (int i = 0; i < items.Count; i++)
			{
				items[i].Dispose();
			}
			// Each row is disposed before both collections are emptied, so no row controls stay
			// alive after a rebuild.
			this.items.Clear();
			this.mainPanel.Controls.Clear();
		}


		/// <summary>
		/// index is a basket position, not a position in items. The whole view is rebuilt
		/// afterwards.
		/// </summary>
		public void RemoveAt(int index)
		{
			//the basket object removes the item
			basket.RemoveAt(index);
			// and it is clear through the listview visual control
			this.RefreshItems();
		}

		public void RefreshItems()
		{
			this.Clear();
			/*This is an attached function to a basket object when "Basket" property
			* is called, it returns the items to add into View
			*/
			this.Add(this.basket);
		}



		#endregion

		#region "Windows Forms Designer Generated Code"

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.mainPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			this.mainPanel.AutoScroll = true;
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(0, 0);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(384, 280);
			this.mainPanel.TabIndex = 0;
			// 
			// POSListView
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.mainPanel);
			this.Name = "POSListView";
			this.Size = new System.Drawing.Size(384, 280);
			this.ResumeLayout(false);

		}
		#endregion


	}
}
