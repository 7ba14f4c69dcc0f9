/*
 * PictureButtonHandler is a list of picture buttons that shows one page of rows from the first
 * table of its data source. Refresh fills each button from a filtered DataView, starting at
 * DataIndex, and hides the buttons past the last row. Next, Last, Begin and Back move DataIndex
 * and then refresh. Filters are built from PreparedFilter templates by replacing '@' with values,
 * and FilterSubHandler pushes these into the nested Handler and sends it to its first row. Buttons
 * added through Add or AddRange, or assigned as navigation buttons, get a back reference to the
 * handler. The file also holds a MultiSelectorDataContainer that wraps a multi-select DataGrid and
 * forwards selection, check-box, column and command members to it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	public class PictureButtonHandler : ArrayList
	{
		//control variables
		public int SelectedIndex = -1;
		/// <summary>
		/// -1 means no default. AdjustSelection highlights the DefaultIndex button only while
		/// SelectedIndex is also -1.
		/// </summary>
		public int DefaultIndex = -1;
		/// <summary>
		/// Position in the filtered view of the row shown on the first button. Refresh turns -1
		/// into 0.
		/// </summary>
		public int DataIndex = -1;
		//variables
		private object dataSource;
		/// <summary>
		/// UpdateDataView joins Filter and Filter2 with 'and'. The Prepared forms are templates in
		/// which UpdateFilters replaces each '@'.
		/// </summary>
		private string filter = "";
		private string filter2 = "";
		private string preparedFilter = "";
		private string preparedFilter2 = "";
		/// <summary>
		/// Next and Back step by this amount, and Last aligns to it. It is independent of Count,
		/// the number of buttons. A value of zero makes Last divide by zero, and its catch swallows
		/// the error.
		/// </summary>
		private int pageSize = 1;
		private string displayMember = "";
		private string valueMember = "";
		private string valueMember2 = "";
		private string onOffMember = "";

		/// <summary>
		/// Null until DataSource is set. While it is null, Refresh does nothing and the navigation
		/// methods end in their catch blocks.
		/// </summary>
		public DataSet dataSet;
		/// <summary>
		/// Replaced with a new view on every UpdateDataView call.
		/// </summary>
		private DataView dataView;

		private PictureButton previousButton;
		private PictureButton nextButton;
		private PictureButton lastButton;
		private PictureButton beginButton;

		// Subcolections
		//
		private PictureButtonHandler handler;

		/// <summary>
		/// If any of these three flags is set, AdjustSelection leaves the current image on
		/// unselected buttons.
		/// </summary>
		private bool multipleSelection;
		private bool multipleSelectionSpecial;

		private bool loadSelection;

		/// <summary>
		/// The nested handler that FilterSubHandler refilters and refreshes.
		/// </summary>
		public PictureButtonHandler Handler
		{
			get { return handler; }
			set { handler = value; }
		}

		public string PreparedFilter
		{
			get { return this.preparedFilter; }
			set { this.preparedFilter = value; }
		}

		public string PreparedFilter2
		{
			get { return this.preparedFilter2; }
			set { this.preparedFilter2 = value; }
		}

		public string Filter
		{
			get { return this.filter; }
			set { this.filter = value; }
		}

		public string Filter2
		{
			get { return this.filter2; }
			set { this.filter2 = value; }
		}

		public bool MultipleSelection
		{
			get
			{
				return multipleSelection;
			}
			set
			{
				multipleSelection = value;
			}
		}

		public bool MultipleSelectionSpecial
		{
			get
			{
				return multipleSelectionSpecial;
			}
			set
			{
				multipleSelectionSpecial = value;
			}
		}

		public bool LoadSelection
		{
			get
			{
				return loadSelection;
			}
			set
			{
				loadSelection = value;
			}
		}

		public int PageSize
		{
			get { return this.pageSize; }
			set { this.pageSize = value; }
		}

		public object DataSource
		{
			get
			{
				return this.dataSource;
			}
			set
			{
				dataSource = value;
				// The type checks are exact, so subclasses of DataTable or DataSet are not picked
				// up. The value must not be null, because GetType is called on it. A table is
				// wrapped in a new DataSet (as a copy when it already belongs to one), and only
				// its first table is ever read.
				if (dataSource.GetType() == typeof(System.Data.DataTable))
				{
					dataSet = new System.Data.DataSet();
					System.Data.DataTable table = (System.Data.DataTable)dataSource;
					dataSet.Tables.Add(table.DataSet == null ? table : table.Copy());
				}

				if (dataSource.GetType() == typeof(System.Data.DataSet))
					dataSet = (System.Data.DataSet)dataSource;

				// Refresh runs even when the value is neither type. In that case dataSet keeps its
				// earlier value.
				this.Refresh();
			}
		}

		public string DisplayMember
		{
			get
			{
				return this.displayMember;
			}
			set
			{
				this.displayMember = value;
			}
		}

		public string ValueMember
		{
			get
			{
				return this.valueMember;
			}
			set
			{
				this.valueMember = value;
			}
		}

		public string ValueMember2
		{
			get
			{
				return this.valueMember2;
			}
			set
			{
				this.valueMember2 = value;
			}
		}

		public string OnOffMember
		{
			get
			{
				return this.onOffMember;
			}
			set
			{
				this.onOffMember = value;
			}
		}

		public PictureButton NextButton
		{
			get
			{
				return this.nextButton;
			}
			set
			{
				this.nextButton = value;
				// The value must not be null, because the back reference is set on it straight
				// away.
				this.nextButton.PictureButtonHandler = this;
			}
		}

		public PictureButton PreviousButton
		{
			get
			{
				return this.previousButton;
			}
			set
			{
				this.previousButton = value;
				this.previousButton.PictureButtonHandler = this;
			}
		}

		public PictureButton BeginButton
		{
			get
			{
				return this.beginButton;
			}
			set
			{
				this.beginButton = value;
				this.beginButton.PictureButtonHandler = this;
			}
		}

		public PictureButton LastButton
		{
			get
			{
				return this.lastButton;
			}
			set
			{
				this.lastButton = value;
				this.lastButton.PictureButtonHandler = this;
			}
		}

		public PictureButtonHandler()
		{
		}

		public void Next()
		{
			try
			{
				this.UpdateDataView();
				// Advances only while rows remain beyond the current page. Example: with 10 rows,
				// 4 buttons, PageSize 4 and DataIndex 4, the test is 4+4<10, so DataIndex becomes
				// 8. At DataIndex 8 the test 12<10 fails and nothing moves.
				if (this.Count <= dataView.Count && (this.DataIndex + this.Count) < dataView.Count)
				{
					this.DataIndex += this.PageSize;
					this.Refresh();
				}
			}
			catch (Exception e)
			{
				e.ToString();
			}
		}

		public void Last()
		{
			try
			{
				//in here we need to work how many pages we can handle
				this.UpdateDataView();
				// Requires more filtered rows than one page. Otherwise DataIndex is left as it is.
				if (Count <= dataView.Count && dataView.Count > pageSize)
				{
					// The last page starts at the multiple of PageSize that holds the last row. For
					// example, with 10 rows and PageSize 4, DataIndex becomes (9 / 4) * 4 = 8.
					DataIndex = ((dataView.Count - 1) / this.PageSize) * PageSize;
					this.Refresh();
				}
			}
			catch (Exception e)
			{
				e.ToString();
			}
		}

		public void Begin()
		{
			try
			{
				// Compares against the unfiltered table's row count, not the filtered view.
				if (Count <= dataSet.Tables[0].Rows.Count)
				{
					DataIndex = 0;
					this.Refresh();
				}
			}
			catch (Exception e)
			{
				e.ToString();
			}
		}

		public void Back()
		{
			try
			{
				// The second test is just DataIndex > 0. Like Begin, it counts rows in the
				// unfiltered table.
				if (Count <= dataSet.Tables[0].Rows.Count && (DataIndex - 1 + 1) > 0)
				{
					this.DataIndex -= this.PageSize;
					this.Refresh();
				}
			}
			catch (Exception e)
			{
				e.ToString();
			}
		}

		/// <summary>
		/// For each button, the one at SelectedIndex (or DefaultIndex when nothing is selected)
		/// gets its click image, its click colour and a visible Control, and ClickMethod runs for
		/// it. Every other button gets its default colour and a hidden Control.
		/// </summary>
		public void AdjustSelection()
		{
			int index = 0;
			foreach (PictureButton Button in this)
			{
				index = IndexOf(Button);
				if (index == SelectedIndex || (index == DefaultIndex && SelectedIndex == -1))//set to selected
				{
					if (Button.ImageClick != null)
						Button.Image = Button.ImageClick;
					Color color = Button.ClickColor;
					if (!color.IsEmpty)
						Button.ForeColor = Button.ClickColor;
					if (Button.Control != null)
						Button.Control.Visible = true;
					ClickMethod();//handle method
				}
				else//set to defualt picture
				{
					// Images are reset only in single-selection mode. With any of the three flags
					// set, a previously clicked image stays.
					if (!this.multipleSelection && !this.loadSelection && !this.multipleSelectionSpecial && Button.ImageDefault != null)
						Button.Image = Button.ImageDefault;
					if (!Button.DefaultColor.IsEmpty)
						Button.ForeColor = Button.DefaultColor;
					if (Button.Control != null)
						Button.Control.Visible = false;
				}
			}
		}

		public void UpdateDataView()
		{
			// Filter2 is applied only together with a non-empty Filter. An empty Filter clears the
			// row filter even when Filter2 is set.
			dataView = new DataView(dataSet.Tables[0]);
			if (Filter2 != "" & Filter != "")
				dataView.RowFilter = Filter + " and " + Filter2;
			else
				dataView.RowFilter = Filter;
		}

		/// <summary>
		/// Button i shows view row DataIndex + i. Example: with DataIndex 8, 4 buttons and 10 rows,
		/// buttons 0 and 1 show rows 8 and 9, while buttons 2 and 3 are emptied and hidden.
		/// </summary>
		public void Refresh()
		{
			int index = 0;
			if (DataIndex == -1)
				DataIndex = 0;

			if (dataSet != null)
			{
				this.UpdateDataView();
				foreach (PictureButton Button in this)
				{
					index = this.IndexOf(Button);

					if (DataIndex + index < dataView.Count)
					{
						Button.Text = dataView[index + DataIndex][this.DisplayMember].ToString();
						Button.Value = dataView[index + DataIndex][this.ValueMember].ToString();
						// ValueMember2 is optional. If the lookup fails, Value2 keeps its earlier
						// value.
						try { Button.Value2 = dataView[index + DataIndex][this.ValueMember2].ToString(); }
						catch { }
						// Reads OnOffMember as an integer, where non-zero means on, and loads the
						// matching image from the button's resources under its reference name,
						// falling back to the button's Name. Any failure skips the rest of this
						// block but not the row binding below.
						try
						{
							if (Button.PictureButtonReferenceName == "")
								Button.PictureButtonReferenceName = Button.Name;
							Button.IsOn = Convert.ToBoolean(Convert.ToInt32(dataView[index + DataIndex][OnOffMember].ToString()));
							if (Button.IsOn)
								Button.Image = (Image)Button.Resources.GetObject(Button.PictureButtonReferenceName + ".ImageOn");
							else
								Button.Image = (Image)Button.Resources.GetObject(Button.PictureButtonReferenceName + ".ImageDefault");
							Button.Refresh();
						}
						catch { }
						Button.Row = dataView[index + DataIndex].Row;
						Button.DataSetIndex = index + DataIndex;
						Button.Visible = true;
					}
					else
					{
						Button.Text = "";
						Button.Value = null;
						Button.Visible = false;
					}
				}
			}
		}

		public void UpdateFilters(object filterValue, object filter2Value)
		{
			// Every '@' is replaced by the value's text. A null value makes ToString throw, so
			// 'null' is substituted instead. Example: the template "Id = @" with 5 gives "Id = 5".
			try { this.Filter = this.PreparedFilter.Replace("@", filterValue.ToString()); }
			catch { this.Filter = this.PreparedFilter.Replace("@", "null"); }

			try { this.Filter2 = this.PreparedFilter2.Replace("@", filter2Value.ToString()); }
			catch { this.Filter2 = this.PreparedFilter2.Replace("@", "null"); }
		}

		/// <summary>
		/// Handler must already be set. The nested handler is refiltered and sent back to its first
		/// row.
		/// </summary>
		public void FilterSubHandler(object filterValue1, object filterValue2)
		{
			this.Handler.UpdateFilters(filterValue1, filterValue2);
			this.Handler.DataIndex = 0;
			this.Handler.Refresh();
		}

		public override void AddRange(ICollection c)
		{
			// Back references are set before the list changes. A non-PictureButton element throws
			// after the earlier elements were linked but before any of them is added.
			foreach (PictureButton Button in c)
				Button.PictureButtonHandler = this;
			base.AddRange(c);
		}

		public override int Add(object value)
		{
			((PictureButton)value).PictureButtonHandler = this;
			return base.Add(value);
		}

		/// <summary>
		/// Hook that AdjustSelection calls for each highlighted button. It does nothing here.
		/// </summary>
		protected virtual void ClickMethod()
		{
		}
	}


	public class MultiSelectorDataContainerDataGrid : MultiSelectorDataContainer
	{
		#region Constructors

		public MultiSelectorDataContainerDataGrid()
		{
			Initializing();
		}

		/// <summary>
		/// The grid fills its parent, allows several rows to be selected, is read-only and offers
		/// no new row.
		/// </summary>
		private void Initializing()
		{
			this.dgdData = new DataGrid();
			this.dgdData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgdData.SingleSelect = false;
			this.dgdData.ReadOnly = true;
			this.dgdData.VoidEdit = true;
			this.dgdData.AllowNewRow = false;
		}

		public override void Dispose()
		{
			// After this, SetColumnSizes and UpdateData, which check the grid for null, do
			// nothing. Members without that check throw.
			this.dgdData.Dispose();
			this.dgdData = null;

			base.Dispose();
		}

		~MultiSelectorDataContainerDataGrid()
		{
		}

		#endregion Constructors

		#region Private Members

		//private members
		private DataGrid dgdData;
		private bool useCheckBoxColumn;

		#endregion Private Members

		#region Inherited Event Handlers

		protected override void OnModifyDataSource()
		{
			// Mono's grid shows no row added to a list that was empty when it was bound.
			this.dgdData.Rebind();
			this.dgdData.Refresh();

			base.OnModifyDataSource();
		}

		#endregion Inherited Event Handlers

		#region Inherited Properties

		public override DataTable DataSource
		{
			get
			{
				// Casts the grid's DataSource to DataView, so this relies on the grid holding a
				// view after a table is assigned.
				if (this.dgdData.DataSource != null)
					return ((DataView)this.dgdData.DataSource).Table;
				else
					return null;
			}

			set
			{
				this.dgdData.DataSource = value;

				// OnDataSourceSet runs only for a non-null table.
				if (value != null)
					OnDataSourceSet();
			}
		}

		public override DataRow SelectedRow
		{
			get
			{
				// The current cell's row number indexes View, so it follows the view's order
				// rather than the table's.
				return this.View[this.dgdData.CurrentCell.RowNumber].Row;
			}
		}

		public override ArrayList SelectedRows
		{
			get
			{
				return this.dgdData.SelectedDataRows;
			}
		}
		#endregion Inherited Properties

		#region Abstract Property Implementations

		internal override Control WinControl
		{
			get
			{
				return this.dgdData;
			}
		}

		public override int SelectedIndex
		{
			get
			{
				return this.dgdData.CurrentCell.RowNumber;
			}

			set
			{
				this.dgdData.Select(value);
			}
		}
		#endregion Abstract Property Implementations

		/// <summary>
		/// Returns a list of rows that have their column checked.
		/// </summary>
		/// <returns>A list of rows that have their column checked.</returns>
		public ArrayList GetSelectedCheckBoxColumnRows()
		{
			return this.dgdData.GetSelectedCheckBoxColumnRows();
		}

		/// <summary>
		/// This function allows the caller to do a mass update to the list of rows given. This is limited to the check state of the check box column.
		/// </summary>
		/// <param name="rowList">A list of rows to update.</param>
		/// <param name="checkValue">What the new check box value should be for the rows.</param>
		public void SetCheckBoxRangeValue(ArrayList rowList, bool checkValue)
		{
			this.dgdData.SetCheckBoxRangeValue(rowList, checkValue);
		}

		#region Private Functions

		internal void SetColumnNames(ref Collections.Hashtable columnHashTable)
		{
			// A null table is ignored. The ref parameter is never reassigned.
			if (columnHashTable != null)
			{
				this.dgdData.ColumnHashTable = columnHashTable;
				this.dgdData.SetColumnNames();
			}
		}

		internal void SetColumnSizes(ref Collections.Hashtable columnHashTable)
		{
			if ((columnHashTable != null) && (this.dgdData != null))
			{
				this.dgdData.ColumnHashTable = columnHashTable;
				this.dgdData.SetColumnSizes();
			}
		}

		internal void UpdateData()
		{
			if (this.dgdData != null)
				this.dgdData.UpdateData();
		}

		#endregion Private Functions

		#region Properties

		public bool UseCheckBoxColumn
		{
			get
			{
				return this.useCheckBoxColumn;
			}

			set
			{
				this.useCheckBoxColumn = value;
				this.dgdData.UseCheckBoxColumn = this.useCheckBoxColumn;
				// VoidEdit is set again every time the check-box column setting changes.
				this.dgdData.VoidEdit = true;
			}
		}

		public DataView View
		{
			get
			{
				return this.dgdData.View;
			}
		}

		/// <summary>
		/// UpdateCommand, DeleteCommand and InsertCommand are stored on the grid itself.
		/// </summary>
		public string UpdateCommand
		{
			get
			{
				return this.dgdData.UpdateCommand;
			}

			set
			{
				this.dgdData.UpdateCommand = value;
			}
		}

		public string DeleteCommand
		{
			get
			{
				return this.dgdData.DeleteCommand;
			}

			set
			{
				this.dgdData.DeleteCommand = value;
			}
		}

		public string InsertCommand
		{
			get
			{
				return this.dgdData.InsertCommand;
			}

			set
			{
				this.dgdData.InsertCommand = value;
			}
		}

		#endregion Properties
	}
}
