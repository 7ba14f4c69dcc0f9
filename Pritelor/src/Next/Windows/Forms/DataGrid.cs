using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Pritelor.Api.Database;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The program's data grid. A table given as DataSource is shown through a DataView of its
	/// own (View). The column table of a query (DataHelper.ColumnHashTable: name -> [caption,
	/// width] or [caption, [width, format]]) gives the columns their captions, widths and
	/// formats; a width of 0 hides a column. UpdateData writes the table's changes back through
	/// DataHelper with InsertCommand, UpdateCommand and DeleteCommand, whose @column@
	/// placeholders take the row's values. AllowPrint, AllowExport and AllowImport give the grid a
	/// context menu that prints its rows (PrintTemplate names the printout), saves them to a
	/// comma-separated file (DefaultName is the file's suggested name) or loads one.
	/// </summary>
	public class DataGrid : System.Windows.Forms.DataGrid
	{
		/// <summary>The column that UseCheckBoxColumn adds to the table.</summary>
		public const string CHECKBOX_COLUMN = "bool";

		private DataView view;
		private bool rejoining;
		private DataHelper dataHelper;
		private Pritelor.Next.Collections.Hashtable columnHashTable;
		private string insertCommand;
		private string updateCommand;
		private string deleteCommand;
		private bool singleSelect = true;
		private bool voidEdit;
		private bool allowNewRow = true;
		private bool useCheckBoxColumn;
		private bool allowPrint;
		private bool allowExport;
		private bool allowImport;
		private string defaultName;
		private string printTemplate;
		private string sqlCommand;
		private int keyColumnIndex;
		private MenuItem printItem;
		private MenuItem exportItem;
		private MenuItem importItem;
		private int printedRows;
		private DataRow tickedRow;
		private string tickedColumn;
		private object tickedValue;
		private object untickedValue;

		public DataGrid()
		{
			base.TableStyles.CollectionChanged += new CollectionChangeEventHandler(TableStylesChanged);
		}

		/// <summary>
		/// Follows the columns of the grid's layouts, those of the screens' designs too (see
		/// ColumnStylesChanged).
		/// </summary>
		private void TableStylesChanged(object sender, CollectionChangeEventArgs e)
		{
			foreach (DataGridTableStyle style in base.TableStyles)
			{
				style.GridColumnStyles.CollectionChanged -= new CollectionChangeEventHandler(ColumnStylesChanged);
				style.GridColumnStyles.CollectionChanged += new CollectionChangeEventHandler(ColumnStylesChanged);
			}
		}

		public DataGrid(IContainer container) : this()
		{
			container.Add(this);
		}

		/// <summary>The grid's table styles (see DataGridTableStyles).</summary>
		public new DataGridTableStyles TableStyles
		{
			get { return new DataGridTableStyles(base.TableStyles); }
		}

		#region Properties

		/// <summary>A DataTable set here is shown through a new DataView, which the getter returns.</summary>
		public new object DataSource
		{
			get { return base.DataSource; }
			set
			{
				// Mono keeps the rows selected in the list shown before, and fails on them in a shorter one.
				// It puts the editor of the cell edited away only while the grid is shown: a grid on a
				// page not shown would show that cell of the list before over the new one.
				DataGridTableStyle shown = ShownStyle();
				if (base.DataSource != null)
					ResetSelection();
				if (shown != null && !Visible)
				{
					foreach (DataGridColumnStyle column in shown.GridColumnStyles)
						if (column is DataGridTextBoxColumn)
							((DataGridTextBoxColumn)column).TextBox.Hide();
				}
				if (value is DataTable)
				{
					DataTable table = (DataTable)value;
					if (table.TableName == "" && table.DataSet == null)
						table.TableName = "Table";
					if (useCheckBoxColumn && !table.Columns.Contains(CHECKBOX_COLUMN))
					{
						table.Columns.Add(CHECKBOX_COLUMN, typeof(bool)).DefaultValue = false;
						table.ColumnChanging += new DataColumnChangeEventHandler(CheckBoxColumnChanging);
						foreach (DataRow row in table.Rows)
						{
							if (row.RowState != DataRowState.Deleted)
								row[CHECKBOX_COLUMN] = false;
						}
					}
					view = new DataView(table);
					view.ListChanged += new ListChangedEventHandler(ViewListChanged);
					ApplyViewRules();
					base.DataSource = view;
					view.ListChanged += new ListChangedEventHandler(ViewRowDeleted);
					if (useCheckBoxColumn)
						SetColumnFormat();
				}
				else
				{
					view = value as DataView;
					ApplyViewRules();
					base.DataSource = value;
				}
				// Each table shown gets a new style with all its columns, the grid's first, as the
				// screens read it and take columns out of it.
				TableStyles.Clear();
				TableStyle();
				KeepCheckBoxValues();
			}
		}

		/// <summary>The row of the current cell; -1 when the grid shows no rows.</summary>
		[Browsable(false)]
		public new int CurrentRowIndex
		{
			get { return view != null && view.Count == 0 ? -1 : base.CurrentRowIndex; }
			set { base.CurrentRowIndex = value; }
		}

		/// <summary>The view that the grid shows.</summary>
		[Browsable(false)]
		public DataView View
		{
			get { return view; }
		}

		public DataHelper DataHelper
		{
			get { return dataHelper; }
			set { dataHelper = value; }
		}

		[Browsable(false)]
		public Pritelor.Next.Collections.Hashtable ColumnHashTable
		{
			get { return columnHashTable; }
			set { columnHashTable = value; }
		}

		public string InsertCommand
		{
			get { return insertCommand; }
			set { insertCommand = value; }
		}

		public string UpdateCommand
		{
			get { return updateCommand; }
			set { updateCommand = value; }
		}

		public string DeleteCommand
		{
			get { return deleteCommand; }
			set { deleteCommand = value; }
		}

		/// <summary>A click selects the whole row, and only that row.</summary>
		public bool SingleSelect
		{
			get { return singleSelect; }
			set { singleSelect = value; }
		}

		/// <summary>The rows can't be edited.</summary>
		public bool VoidEdit
		{
			get { return voidEdit; }
			set
			{
				voidEdit = value;
				ApplyViewRules();
			}
		}

		/// <summary>The grid offers a row for new entries.</summary>
		public bool AllowNewRow
		{
			get { return allowNewRow; }
			set
			{
				allowNewRow = value;
				ApplyViewRules();
			}
		}

		/// <summary>The table gets a check box column ("bool", the name the screens write to) to pick rows with.</summary>
		public bool UseCheckBoxColumn
		{
			get { return useCheckBoxColumn; }
			set
			{
				useCheckBoxColumn = value;
				if (value && view != null && !view.Table.Columns.Contains(CHECKBOX_COLUMN))
				{
					view.Table.Columns.Add(CHECKBOX_COLUMN, typeof(bool)).DefaultValue = false;
					foreach (DataRow row in view.Table.Rows)
					{
						if (row.RowState != DataRowState.Deleted)
							row[CHECKBOX_COLUMN] = false;
					}
					SetColumnFormat();
				}
			}
		}

		/// <summary>The context menu offers to print the rows.</summary>
		public bool AllowPrint
		{
			get { return allowPrint; }
			set
			{
				allowPrint = value;
				printItem = ContextMenuEntry(printItem, value, "Imprimir", new EventHandler(PrintRows));
			}
		}

		/// <summary>The context menu offers to save the rows to a file.</summary>
		public bool AllowExport
		{
			get { return allowExport; }
			set
			{
				allowExport = value;
				exportItem = ContextMenuEntry(exportItem, value, "Exportar", new EventHandler(ExportRows));
			}
		}

		/// <summary>The context menu offers to load the rows from a file.</summary>
		public bool AllowImport
		{
			get { return allowImport; }
			set
			{
				allowImport = value;
				importItem = ContextMenuEntry(importItem, value, "Importar", new EventHandler(ImportRows));
			}
		}

		/// <summary>The name suggested for the file the rows are exported to.</summary>
		public string DefaultName
		{
			get { return defaultName; }
			set { defaultName = value; }
		}

		/// <summary>The name of the printout of the rows.</summary>
		public string PrintTemplate
		{
			get { return printTemplate; }
			set { printTemplate = value; }
		}

		/// <summary>The query whose rows the grid shows.</summary>
		public string SqlCommand
		{
			get { return sqlCommand; }
			set { sqlCommand = value; }
		}

		/// <summary>The column whose value GetCurrentRowId gives when no column is named.</summary>
		public int KeyColumnIndex
		{
			get { return keyColumnIndex; }
			set { keyColumnIndex = value; }
		}

		/// <summary>The selected rows (DataRow); the current row when no row is selected.</summary>
		[Browsable(false)]
		public ArrayList SelectedDataRows
		{
			get
			{
				ArrayList rows = new ArrayList();
				if (view == null)
					return rows;
				for (int i = 0; i < view.Count; i++)
				{
					if (IsSelected(i))
						rows.Add(view[i].Row);
				}
				if (rows.Count == 0 && CurrentRowIndex >= 0 && CurrentRowIndex < view.Count)
					rows.Add(view[CurrentRowIndex].Row);
				return rows;
			}
		}

		#endregion

		/// <summary>
		/// Entering the grid starts editing its current cell, leaving it ends the edit. Mono's grid
		/// then reaches for a row that a grid with nothing to show lacks, or for the list of a grid
		/// that has none; there is no cell to edit.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			try
			{
				base.OnEnter(e);
			}
			catch (IndexOutOfRangeException)
			{
			}
			catch (ArgumentNullException) when (base.DataSource == null)
			{
			}
		}

		/// <summary>
		/// Mono's grid moves its current cell on the keys (row 0 at least) whatever the rows it
		/// shows, and fails on a row or list the grid lacks: a grid with no rows, or no list, has no
		/// cell to move to, and Tab goes on to the next control.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (base.DataSource == null || view != null && view.Count == 0 && !(view.AllowNew && !ReadOnly))
			{
				Form form = FindForm();
				return (keyData & Keys.KeyCode) == Keys.Tab && form != null && form.SelectNextControl(this, (keyData & Keys.Shift) == 0, true, true, true);
			}
			return base.ProcessDialogKey(keyData);
		}

		protected override void OnLeave(EventArgs e)
		{
			try
			{
				base.OnLeave(e);
			}
			catch (IndexOutOfRangeException)
			{
			}
			catch (NullReferenceException) when (base.DataSource == null)
			{
				// Mono ends the edit through the list of a grid that has none yet.
			}
		}

		#region Current row

		/// <summary>The view row under the grid's current row, null when there is none.</summary>
		private DataRowView CurrentRowView()
		{
			int index = CurrentRowIndex;
			if (view != null)
				return index >= 0 && index < view.Count ? view[index] : null;
			if (base.DataSource == null || BindingContext == null || index < 0)
				return null;
			CurrencyManager manager = (CurrencyManager)BindingContext[base.DataSource, DataMember];
			return index < manager.Count ? manager.List[index] as DataRowView : null;
		}

		/// <summary>The value of the column in the current row; DBNull when there is no current row.</summary>
		public object GetCurrentCellValue(string column)
		{
			DataRowView row = CurrentRowView();
			return row == null ? DBNull.Value : row[column];
		}

		public object GetCurrentCellValue(int column)
		{
			DataRowView row = CurrentRowView();
			return row == null ? DBNull.Value : row[column];
		}

		/// <summary>
		/// The id that the column holds in the current row (the column KeyColumnIndex when none is
		/// named); -1 when there is no current row or its value is not a number.
		/// </summary>
		public int GetCurrentRowId(string column)
		{
			object value = column == null || column == "" ? GetCurrentCellValue(keyColumnIndex) : GetCurrentCellValue(column);
			try
			{
				return value == DBNull.Value ? -1 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				return -1;
			}
			catch (InvalidCastException)
			{
				return -1;
			}
		}

		/// <summary>Shows only the rows that the filter (a DataView row filter) takes.</summary>
		public void Filter(string filter)
		{
			if (view == null)
				return;
			view.RowFilter = filter;
			// Mono's grid shows only the rows it laid out when bound (an empty filter's none).
			Rebind();
		}

		/// <summary>
		/// Mono's grid lays out the rows of its list only as it is bound: the view shown is bound
		/// again (its table style stays).
		/// </summary>
		internal void Rebind()
		{
			if (view != null && base.DataSource == view)
			{
				base.DataSource = null;
				base.DataSource = view;
			}
		}

		public void Sort(string column)
		{
			Sort(column, true);
		}

		/// <summary>Orders the rows by the column.</summary>
		public void Sort(string column, bool ascending)
		{
			if (view != null)
				view.Sort = column + (ascending ? " ASC" : " DESC");
		}

		#endregion

		#region Check box column

		/// <summary>The rows whose check box is ticked.</summary>
		public ArrayList GetSelectedCheckBoxColumnRows()
		{
			ArrayList rows = new ArrayList();
			if (view == null || !view.Table.Columns.Contains(CHECKBOX_COLUMN))
				return rows;
			foreach (DataRowView rowView in view)
			{
				if (rowView[CHECKBOX_COLUMN] is bool && (bool)rowView[CHECKBOX_COLUMN])
					rows.Add(rowView.Row);
			}
			return rows;
		}

		public void SetCheckBoxRangeValue(ArrayList rowList, bool checkValue)
		{
			foreach (DataRow row in rowList)
				row[CHECKBOX_COLUMN] = checkValue;
		}

		#endregion

		#region Columns

		/// <summary>Gives the columns the captions of ColumnHashTable.</summary>
		public void SetColumnNames()
		{
			DataGridTableStyle style = TableStyle();
			if (style == null || columnHashTable == null)
				return;
			foreach (DataGridColumnStyle column in style.GridColumnStyles)
			{
				ArrayList entry = columnHashTable[column.MappingName] as ArrayList;
				if (entry != null && entry[0] != null)
					column.HeaderText = entry[0].ToString();
			}
		}

		/// <summary>Gives the columns the widths of ColumnHashTable.</summary>
		public void SetColumnSizes()
		{
			DataGridTableStyle style = TableStyle();
			if (style == null || columnHashTable == null)
				return;
			foreach (DataGridColumnStyle column in style.GridColumnStyles)
			{
				int width;
				if (int.TryParse(Setting(column.MappingName, 0), out width))
					column.Width = width;
			}
		}

		/// <summary>Gives the columns the captions, widths and formats of ColumnHashTable.</summary>
		public void SetColumnFormat()
		{
			SetColumnNames();
			SetColumnSizes();
			DataGridTableStyle style = TableStyle();
			if (style == null || columnHashTable == null)
				return;
			foreach (DataGridColumnStyle column in style.GridColumnStyles)
			{
				string format = Setting(column.MappingName, 1);
				if (format != "" && column is DataGridTextBoxColumn)
					((DataGridTextBoxColumn)column).Format = format;
			}
		}

		/// <summary>Gives the columns the formats of ColumnHashTable and the rows every other one this back color.</summary>
		public void SetColumnFormat(Color alternatingBackColor)
		{
			SetColumnFormat();
			AlternatingBackColor = alternatingBackColor;
		}

		/// <summary>The style of the column shown, null when the grid shows no such column.</summary>
		private DataGridColumnStyle ColumnStyle(string column)
		{
			DataGridTableStyle style = TableStyle();
			if (style == null || !style.GridColumnStyles.Contains(column))
				return null;
			return style.GridColumnStyles[column];
		}

		public void SetColumnName(string column, string caption)
		{
			DataGridColumnStyle style = ColumnStyle(column);
			if (style != null)
				style.HeaderText = caption;
		}

		public void SetColumnSize(string column, int width)
		{
			DataGridColumnStyle style = ColumnStyle(column);
			if (style != null)
				style.Width = width;
		}

		/// <summary>Sizes the column at the given place of the grid's columns.</summary>
		public void SetColumnSize(int column, int width)
		{
			DataGridTableStyle style = TableStyle();
			if (style != null && column >= 0 && column < style.GridColumnStyles.Count)
				style.GridColumnStyles[column].Width = width;
		}

		/// <summary>Hides the column (its width becomes 0).</summary>
		public void HideColumn(string column)
		{
			SetColumnSize(column, 0);
		}

		/// <summary>Lets the column be edited, or not; an editable column makes the grid editable.</summary>
		public void SetColumnEditable(string column, bool editable)
		{
			DataGridColumnStyle style = ColumnStyle(column);
			if (style == null)
				return;
			style.ReadOnly = !editable;
			if (editable)
			{
				ReadOnly = false;
				if (view != null)
					view.AllowEdit = true;
				DataGridTableStyle table = TableStyle();
				table.ReadOnly = false;
				if (voidEdit)
				{
					foreach (DataGridColumnStyle other in table.GridColumnStyles)
						if (other != style && !other.ReadOnly && other is DataGridTextBoxColumn)
							other.ReadOnly = true;
				}
			}
		}

		/// <summary>Puts the column style at the position given among the columns shown.</summary>
		public void InsertColumnAt(DataGridColumnStyle column, int index)
		{
			DataGridTableStyle style = TableStyle();
			if (style == null)
			{
				style = new DataGridTableStyle();
				base.TableStyles.Add(style);
			}
			bool shown = view != null && base.TableStyles.Contains(style);
			DataGridColumnStyle edited = shown && CurrentCell.ColumnNumber >= 0 && CurrentCell.ColumnNumber < style.GridColumnStyles.Count
				? style.GridColumnStyles[CurrentCell.ColumnNumber] : null;
			ArrayList columns = new ArrayList(style.GridColumnStyles);
			columns.Remove(column);
			columns.Insert(Math.Max(0, Math.Min(index, columns.Count)), column);
			rejoining = true;
			try
			{
				style.GridColumnStyles.Clear();
				foreach (DataGridColumnStyle each in columns)
					style.GridColumnStyles.Add(each);
			}
			finally
			{
				rejoining = false;
			}
			if (shown)
				Rejoin(style, edited);
		}

		/// <summary>The table style of the view shown, null when it has none.</summary>
		private DataGridTableStyle ShownStyle()
		{
			return view != null && base.TableStyles.Contains(view.Table.TableName) ? base.TableStyles[view.Table.TableName] : null;
		}

		/// <summary>A change of the columns of the table style shown: the style joins the grid again.</summary>
		private void ColumnStylesChanged(object sender, CollectionChangeEventArgs e)
		{
			DataGridTableStyle style = rejoining ? null : ShownStyle();
			if (style != null && style.GridColumnStyles == sender)
				Rejoin(style, e.Action == CollectionChangeAction.Remove ? e.Element as DataGridColumnStyle : null);
		}

		/// <summary>
		/// Mono binds the columns of a table style to the rows (and lays them out) only when the
		/// style joins the grid, and keeps the editor of a cell shown after its column moves or
		/// goes: the style joins the grid again and the editor of that column is put away.
		/// </summary>
		private void Rejoin(DataGridTableStyle style, DataGridColumnStyle edited)
		{
			rejoining = true;
			try
			{
				base.TableStyles.Remove(style);
				base.TableStyles.Add(style);
			}
			finally
			{
				rejoining = false;
			}
			KeepCheckBoxValues();
			if (edited != null && CurrentRowIndex >= 0)
				EndEdit(edited, CurrentRowIndex, true);
		}

		/// <summary>Puts a column style in place of the column's own, at its position (at the end when it has none).</summary>
		private void ReplaceColumn(string column, DataGridColumnStyle replacement)
		{
			DataGridTableStyle style = TableStyle();
			if (style == null)
				return;
			replacement.MappingName = column;
			int index = style.GridColumnStyles.Count;
			if (style.GridColumnStyles.Contains(column))
			{
				DataGridColumnStyle old = style.GridColumnStyles[column];
				index = style.GridColumnStyles.IndexOf(old);
				replacement.Width = old.Width;
				style.GridColumnStyles.Remove(old);
			}
			InsertColumnAt(replacement, index);
		}

		public void MappingBoolColumn(string column, string caption, object falseValue, object trueValue)
		{
			MappingBoolColumn(column, caption, falseValue, trueValue, false, DBNull.Value);
		}

		/// <summary>Shows the column as check boxes, ticked where it holds trueValue.</summary>
		public void MappingBoolColumn(string column, string caption, object falseValue, object trueValue, bool readOnly, object nullValue)
		{
			DataGridBoolColumn boolColumn = new DataGridBoolColumn();
			boolColumn.HeaderText = caption;
			boolColumn.FalseValue = falseValue;
			boolColumn.TrueValue = trueValue;
			boolColumn.AllowNull = false;
			boolColumn.NullValue = nullValue ?? DBNull.Value;
			boolColumn.ReadOnly = readOnly;
			ReplaceColumn(column, boolColumn);
			if (!readOnly)
				SetColumnEditable(column, true);
		}

		/// <summary>The same, with the check box column put at the position given.</summary>
		public void MappingBoolColumn(string column, string caption, object falseValue, object trueValue, bool readOnly, object nullValue, int position)
		{
			MappingBoolColumn(column, caption, falseValue, trueValue, readOnly, nullValue);
			DataGridColumnStyle style = ColumnStyle(column);
			if (style != null)
				InsertColumnAt(style, position);
		}

		/// <summary>Shows the column with the format given, and nullText where it holds nothing.</summary>
		public void MappingTextBoxColumn(string column, string caption, string format, string nullText)
		{
			DataGridTextBoxColumn textColumn = new DataGridTextBoxColumn();
			textColumn.HeaderText = caption;
			textColumn.Format = format;
			textColumn.NullText = nullText;
			ReplaceColumn(column, textColumn);
		}

		/// <summary>Shows the column through a combo box of the table's rows (their display member).</summary>
		public void MappingComboBoxColumn(string column, string caption, DataTable table, string displayMember, string valueMember)
		{
			ComboBoxColumn comboColumn = new ComboBoxColumn(table, displayMember, valueMember);
			comboColumn.HeaderText = caption;
			ReplaceColumn(column, comboColumn);
		}

		/// <summary>A column's width (0) or format (1) from ColumnHashTable, "" when it has none.</summary>
		private string Setting(string column, int index)
		{
			return Setting(columnHashTable, column, index);
		}

		internal static string Setting(Pritelor.Next.Collections.Hashtable columnHashTable, string column, int index)
		{
			ArrayList entry = columnHashTable[column] as ArrayList;
			if (entry == null || entry.Count < 2 || entry[1] == null)
				return "";
			ArrayList settings = entry[1] as ArrayList;
			if (settings == null)
				return index == 0 ? entry[1].ToString() : "";
			return index < settings.Count && settings[index] != null ? settings[index].ToString() : "";
		}

		/// <summary>
		/// The style of the table shown: the one the grid holds for it, or a new one with a column
		/// for each of the table's columns (the check box column first).
		/// </summary>
		private DataGridTableStyle TableStyle()
		{
			if (view == null)
				return null;
			string mappingName = view.Table.TableName;
			if (base.TableStyles.Contains(mappingName))
				return base.TableStyles[mappingName];

			DataGridTableStyle style = new DataGridTableStyle();
			style.MappingName = mappingName;
			if (view.Table.Columns.Contains(CHECKBOX_COLUMN))
				style.GridColumnStyles.Add(ColumnStyle(view.Table.Columns[CHECKBOX_COLUMN]));
			foreach (DataColumn column in view.Table.Columns)
			{
				if (column.ColumnName != CHECKBOX_COLUMN)
					style.GridColumnStyles.Add(ColumnStyle(column));
			}
			base.TableStyles.Clear();
			base.TableStyles.Add(style);
			return style;
		}

		private static DataGridColumnStyle ColumnStyle(DataColumn column)
		{
			DataGridColumnStyle style;
			if (column.DataType == typeof(bool))
			{
				DataGridBoolColumn boolColumn = new DataGridBoolColumn();
				boolColumn.AllowNull = false;
				style = boolColumn;
			}
			else
				style = new DataGridTextBoxColumn();
			style.MappingName = column.ColumnName;
			style.HeaderText = column.ColumnName;
			style.NullText = "";
			return style;
		}

		#endregion

		#region Updating

		/// <summary>
		/// Runs InsertCommand for each added row, UpdateCommand for each changed row and
		/// DeleteCommand for each deleted row (with the row's values in place of the @column@
		/// placeholders), then accepts the changes. Stops at the first command that fails, whose
		/// error DataHelper.exception holds.
		/// </summary>
		public bool UpdateData()
		{
			if (view == null || dataHelper == null)
				return false;
			// The cell being edited (if any) keeps its value; Mono's EndEdit takes no null column.
			DataGridTableStyle style = ShownStyle();
			if (style != null && CurrentCell.ColumnNumber >= 0 && CurrentCell.ColumnNumber < style.GridColumnStyles.Count)
			{
				// Mono commits the cell before it repaints the row's header, which fails for a row
				// the grid has not laid out yet (added by code); the value is kept either way.
				try
				{
					EndEdit(style.GridColumnStyles[CurrentCell.ColumnNumber], CurrentRowIndex, false);
				}
				catch (IndexOutOfRangeException)
				{
				}
			}
			return UpdateTable(view.Table, dataHelper, insertCommand, updateCommand, deleteCommand);
		}

		internal static bool UpdateTable(DataTable table, DataHelper dataHelper, string insertCommand, string updateCommand, string deleteCommand)
		{
			foreach (DataRow row in table.Rows)
			{
				string command = null;
				DataRowVersion version = DataRowVersion.Current;
				switch (row.RowState)
				{
					case DataRowState.Added:
						command = insertCommand;
						break;
					case DataRowState.Modified:
						command = updateCommand;
						break;
					case DataRowState.Deleted:
						command = deleteCommand;
						version = DataRowVersion.Original;
						break;
				}
				if (command == null || command == "")
					continue;
				Pritelor.Next.Collections.Hashtable values = new Pritelor.Next.Collections.Hashtable();
				foreach (DataColumn column in table.Columns)
				{
					object value = row[column, version];
					bool number = value is int || value is long || value is short || value is decimal || value is double || value is float || value is bool;
					values.Add("@" + column.ColumnName + "@", value, number ? "False" : "True");
				}
				if (!dataHelper.Update(command, values))
					return false;
			}
			table.AcceptChanges();
			return true;
		}

		#endregion

		#region Context menu

		public void AddContextMenuItem(MenuItem item)
		{
			if (ContextMenu == null)
				ContextMenu = new ContextMenu();
			if (!ContextMenu.MenuItems.Contains(item))
				ContextMenu.MenuItems.Add(item);
		}

		public void RemoveContextMenuItem(MenuItem item)
		{
			if (ContextMenu != null && ContextMenu.MenuItems.Contains(item))
				ContextMenu.MenuItems.Remove(item);
		}

		/// <summary>Adds the menu entry when shown is true and removes it otherwise.</summary>
		private MenuItem ContextMenuEntry(MenuItem item, bool shown, string text, EventHandler handler)
		{
			if (item == null)
				item = new MenuItem(text, handler);
			if (shown)
				AddContextMenuItem(item);
			else
				RemoveContextMenuItem(item);
			return item;
		}

		/// <summary>The columns shown (not hidden), in their order.</summary>
		private ArrayList ShownColumns()
		{
			ArrayList columns = new ArrayList();
			DataGridTableStyle style = TableStyle();
			if (style != null)
			{
				foreach (DataGridColumnStyle column in style.GridColumnStyles)
					if (column.Width != 0 && view.Table.Columns.Contains(column.MappingName))
						columns.Add(column);
			}
			return columns;
		}

		/// <summary>A value as one field of a comma-separated line: quoted, with its quotes doubled, when it holds a comma, a quote or a line break.</summary>
		public static string CsvField(object value)
		{
			string text = Convert.ToString(value, CultureInfo.InvariantCulture);
			if (text.IndexOfAny(new char[] { ',', '"', '\n', '\r' }) >= 0)
				text = "\"" + text.Replace("\"", "\"\"") + "\"";
			return text;
		}

		/// <summary>Writes the captions and the rows shown to a comma-separated file.</summary>
		private void ExportToFile(string fileName)
		{
			ArrayList columns = ShownColumns();
			StringBuilder text = new StringBuilder();
			for (int i = 0; i < columns.Count; i++)
				text.Append(i > 0 ? "," : "").Append(CsvField(((DataGridColumnStyle)columns[i]).HeaderText));
			text.AppendLine();
			foreach (DataRowView row in view)
			{
				for (int i = 0; i < columns.Count; i++)
					text.Append(i > 0 ? "," : "").Append(CsvField(row[((DataGridColumnStyle)columns[i]).MappingName]));
				text.AppendLine();
			}
			File.WriteAllText(fileName, text.ToString(), Encoding.UTF8);
		}

		/// <summary>
		/// Shows the rows of a separated-values file: its first line names the columns when
		/// header is true (else they are Column1, Column2...); fields may be quoted.
		/// </summary>
		public void LoadFromFile(string fileName, char separator, bool header)
		{
			DataTable table = new DataTable(Path.GetFileNameWithoutExtension(fileName));
			foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
			{
				if (line.Trim() == "")
					continue;
				ArrayList fields = SplitFields(line, separator);
				if (table.Columns.Count == 0)
				{
					for (int i = 0; i < fields.Count; i++)
						table.Columns.Add(header ? (string)fields[i] : "Column" + (i + 1), typeof(string));
					if (header)
						continue;
				}
				DataRow row = table.NewRow();
				for (int i = 0; i < fields.Count && i < table.Columns.Count; i++)
					row[i] = fields[i];
				table.Rows.Add(row);
			}
			DataSource = table;
		}

		private static ArrayList SplitFields(string line, char separator)
		{
			ArrayList fields = new ArrayList();
			StringBuilder field = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < line.Length; i++)
			{
				char c = line[i];
				if (quoted)
				{
					if (c == '"' && i + 1 < line.Length && line[i + 1] == '"')
					{
						field.Append('"');
						i++;
					}
					else if (c == '"')
						quoted = false;
					else
						field.Append(c);
				}
				else if (c == '"')
					quoted = true;
				else if (c == separator)
				{
					fields.Add(field.ToString());
					field.Length = 0;
				}
				else
					field.Append(c);
			}
			fields.Add(field.ToString());
			return fields;
		}

		private void ExportRows(object sender, EventArgs e)
		{
			if (view == null)
				return;
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = "Archivos CSV (*.csv)|*.csv";
				dialog.FileName = (defaultName == null || defaultName == "" ? view.Table.TableName : defaultName) + ".csv";
				if (dialog.ShowDialog() == DialogResult.OK)
					ExportToFile(dialog.FileName);
			}
		}

		private void ImportRows(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Archivos CSV (*.csv)|*.csv";
				if (dialog.ShowDialog() == DialogResult.OK)
					LoadFromFile(dialog.FileName, ',', true);
			}
		}

		/// <summary>Prints the captions and rows shown, one line a row, on as many pages as they take.</summary>
		private void PrintRows(object sender, EventArgs e)
		{
			if (view == null)
				return;
			PrintDocument document = new PrintDocument();
			document.DocumentName = printTemplate == null || printTemplate == "" ? Name : printTemplate;
			document.BeginPrint += delegate { printedRows = 0; };
			document.PrintPage += new PrintPageEventHandler(PrintPage);
			try
			{
				using (PrintDialog dialog = new PrintDialog())
				{
					dialog.Document = document;
					if (dialog.ShowDialog() == DialogResult.OK)
						document.Print();
				}
			}
			catch (InvalidPrinterException)
			{
				MessageBox.Show("No hay una impresora instalada.", "Imprimir", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			ArrayList columns = ShownColumns();
			float x, y = e.MarginBounds.Top;
			float height = Font.GetHeight(e.Graphics) + 4;
			float scale = 0;
			foreach (DataGridColumnStyle column in columns)
				scale += column.Width;
			scale = scale > e.MarginBounds.Width ? e.MarginBounds.Width / scale : 1;
			using (Font bold = new Font(Font, FontStyle.Bold))
			{
				x = e.MarginBounds.Left;
				foreach (DataGridColumnStyle column in columns)
				{
					e.Graphics.DrawString(column.HeaderText, bold, Brushes.Black, new RectangleF(x, y, column.Width * scale, height));
					x += column.Width * scale;
				}
			}
			y += height;
			while (printedRows < view.Count && y + height <= e.MarginBounds.Bottom)
			{
				x = e.MarginBounds.Left;
				foreach (DataGridColumnStyle column in columns)
				{
					e.Graphics.DrawString(Convert.ToString(view[printedRows][column.MappingName]), Font, Brushes.Black, new RectangleF(x, y, column.Width * scale, height));
					x += column.Width * scale;
				}
				y += height;
				printedRows++;
			}
			e.HasMorePages = printedRows < view.Count;
		}

		#endregion

		/// <summary>
		/// Mono's grid goes to the first row added to an empty list before it makes a place for
		/// the row, fails there and shows no row from then on: the grid takes the list again
		/// first (this handler joins the view before the grid's list manager does).
		/// </summary>
		private void ViewListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemAdded && sender == view && view.Count == 1
				&& !(view.AllowNew && !ReadOnly))
				Rebind();
		}

		/// <summary>
		/// The current row deleted was the last: the one before it becomes current, as in the
		/// framework's grid. Mono's keeps a current row past its rows and fails on it as the next
		/// row is made current (a click, or the keys then do nothing): the view is bound again
		/// first. This handler joins the view after the grid's list manager.
		/// </summary>
		private void ViewRowDeleted(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemDeleted && sender == view && view.Count > 0 && base.CurrentRowIndex >= view.Count)
			{
				Rebind();
				base.CurrentRowIndex = view.Count - 1;
			}
		}

		/// <summary>
		/// Mono's check box column reads and writes true and false, whatever values it was given
		/// for them ("1" and "0"...): the check box columns of the style shown read their column
		/// through CheckBoxValues.
		/// </summary>
		private static readonly FieldInfo BoolColumnEditingRow =
			typeof(DataGridBoolColumn).GetField("editing_row", BindingFlags.NonPublic | BindingFlags.Instance);

		private void KeepCheckBoxValues()
		{
			DataGridTableStyle style = ShownStyle();
			if (style == null)
				return;
			bool wasRejoining = rejoining;
			rejoining = true;
			try
			{
				foreach (DataGridColumnStyle column in style.GridColumnStyles)
				{
					DataGridBoolColumn check = column as DataGridBoolColumn;
					if (check != null && check.PropertyDescriptor != null && !(check.PropertyDescriptor is CheckBoxValues)
						&& !(check.TrueValue is bool) && check.PropertyDescriptor.PropertyType != typeof(bool))
					{
						check.PropertyDescriptor = new CheckBoxValues(check.PropertyDescriptor, check);
						// Mono's column starts as if its row 0 were being edited (editing_row 0) and
						// paints that row with an empty edit state, unticked: no row is being edited.
						if (BoolColumnEditingRow != null)
							BoolColumnEditingRow.SetValue(check, -1);
					}
				}
			}
			finally
			{
				rejoining = wasRejoining;
			}
		}

		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			KeepCheckBoxValues();
		}

		/// <summary>A column that holds a check box column's TrueValue and FalseValue, seen as true and false.</summary>
		private class CheckBoxValues : PropertyDescriptor
		{
			private readonly PropertyDescriptor column;
			private readonly DataGridBoolColumn check;

			public CheckBoxValues(PropertyDescriptor column, DataGridBoolColumn check) : base(column)
			{
				this.column = column;
				this.check = check;
			}

			public override object GetValue(object component)
			{
				object value = column.GetValue(component);
				if (value == null || value == DBNull.Value)
					return DBNull.Value;
				return Convert.ToString(value, CultureInfo.InvariantCulture) == Convert.ToString(check.TrueValue, CultureInfo.InvariantCulture);
			}

			public override void SetValue(object component, object value)
			{
				column.SetValue(component, value is bool ? ((bool)value ? check.TrueValue : check.FalseValue) : value);
			}

			/// <summary>The column's own descriptor (the list's sort property) is this one: Mono finds the sorted column by it.</summary>
			public override bool Equals(object other)
			{
				return other == this || column.Equals(other);
			}

			public override int GetHashCode()
			{
				return column.GetHashCode();
			}

			public override Type ComponentType { get { return column.ComponentType; } }
			public override bool IsReadOnly { get { return column.IsReadOnly; } }
			public override Type PropertyType { get { return typeof(bool); } }
			public override bool CanResetValue(object component) { return column.CanResetValue(component); }
			public override void ResetValue(object component) { column.ResetValue(component); }
			public override bool ShouldSerializeValue(object component) { return column.ShouldSerializeValue(component); }
		}

		private void ApplyViewRules()
		{
			if (view == null)
				return;
			view.AllowNew = allowNewRow && !voidEdit;
			view.AllowEdit = !voidEdit;
		}

		/// <summary>The screens write the check box column as "1" and "0" too: they are true and false.</summary>
		private static void CheckBoxColumnChanging(object sender, DataColumnChangeEventArgs e)
		{
			if (e.Column.ColumnName == CHECKBOX_COLUMN && e.ProposedValue is string)
				e.ProposedValue = (string)e.ProposedValue == "1";
		}

		/// <summary>
		/// Screens take columns out of a grid's style after it is bound. Mono lays the columns out
		/// when the grid or its styles are set and paints the ones it laid out: when those are more
		/// than the style holds, the grid is laid out again and painted.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{
			try
			{
				base.OnPaint(pe);
			}
			catch (ArgumentOutOfRangeException)
			{
				OnLayout(new LayoutEventArgs(this, null));
				base.OnPaint(pe);
			}
		}

		/// <summary>
		/// A click on the check box column ticks or clears the row's box, whatever the grid's
		/// editing rules (VoidEdit and ReadOnly keep the other columns from being edited).
		/// A click on another check box column ticks or clears the box once the screen's own
		/// handlers have set the grid's editing rules, as the framework's grid does (Mono's
		/// grid ticks only a cell already being edited): the row takes the value at once.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			tickedRow = null;
			HitTestInfo hit = HitTest(e.X, e.Y);
			DataGridTableStyle style = ShownStyle();
			GridColumnStylesCollection columns = style != null ? style.GridColumnStyles : null;
			bool cell = columns != null && hit.Type == HitTestType.Cell && hit.Row >= 0 && hit.Row < view.Count
				&& hit.Column >= 0 && hit.Column < columns.Count;
			if (cell && useCheckBoxColumn && columns[hit.Column].MappingName == CHECKBOX_COLUMN)
			{
				// An edit of the cell (the grid starts one on its current cell) would show, and
				// could write back, the box as it was: it is dropped first.
				EndEdit(columns[hit.Column], hit.Row, true);
				DataRow row = view[hit.Row].Row;
				Tick(row, CHECKBOX_COLUMN, !(row[CHECKBOX_COLUMN] is bool && (bool)row[CHECKBOX_COLUMN]));
				Invalidate();
				return;
			}
			// Mono ends the edit of the cell left after the screen's handlers of the click have
			// run, and drops it when they made the grid read-only: it is ended first.
			if (cell && !ReadOnly && (hit.Row != CurrentCell.RowNumber || hit.Column != CurrentCell.ColumnNumber)
				&& CurrentCell.RowNumber < view.Count && CurrentCell.ColumnNumber < columns.Count)
				EndEdit(columns[CurrentCell.ColumnNumber], CurrentCell.RowNumber, false);
			try
			{
				base.OnMouseDown(e);
			}
			catch (NullReferenceException) when (base.DataSource == null)
			{
				// Mono sorts, on a click of the headers it still shows, the list of a grid that has none.
			}
			DataGridBoolColumn check = cell ? columns[hit.Column] as DataGridBoolColumn : null;
			if (check != null && check.PropertyDescriptor != null && CurrentCell.RowNumber == hit.Row && CurrentCell.ColumnNumber == hit.Column
				&& ShownStyle() == style && hit.Row < view.Count)
			{
				EndEdit(check, hit.Row, true);
				if (!ReadOnly && !style.ReadOnly && !check.ReadOnly)
				{
					DataRow row = view[hit.Row].Row;
					string value = Convert.ToString(row[check.MappingName], CultureInfo.InvariantCulture);
					if (value == Convert.ToString(check.TrueValue, CultureInfo.InvariantCulture))
						Tick(row, check.MappingName, check.AllowNull ? check.NullValue ?? DBNull.Value : check.FalseValue);
					else if (row[check.MappingName] == DBNull.Value && check.AllowNull)
						Tick(row, check.MappingName, check.FalseValue);
					else
						Tick(row, check.MappingName, check.TrueValue);
				}
				Invalidate();
			}
		}

		/// <summary>Writes the value of a click's tick into the row's column, and keeps what it held.</summary>
		private void Tick(DataRow row, string column, object value)
		{
			tickedRow = row;
			tickedColumn = column;
			tickedValue = value;
			untickedValue = row[column];
			row[column] = value;
		}

		/// <summary>
		/// A screen that ticks its check box column itself on the click (its MouseUp or Click
		/// handler) has put back the value the grid's tick changed: the tick is written again, and
		/// the click ticks the box once on either kind of screen.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			DataRow row = tickedRow;
			tickedRow = null;
			if (row != null && row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached
				&& Equals(row[tickedColumn], untickedValue))
			{
				row[tickedColumn] = tickedValue;
				Invalidate();
			}
			if (singleSelect && view != null && CurrentRowIndex >= 0 && CurrentRowIndex < view.Count
				&& HitTest(e.X, e.Y).Type == HitTestType.Cell)
			{
				for (int i = 0; i < view.Count; i++)
					UnSelect(i);
				Select(CurrentRowIndex);
				// Mono's Select ends the edit of the current cell (a place's list shown over it
				// closes): the cell is edited again.
				DataGridTableStyle style = ShownStyle();
				if (style != null && CurrentCell.ColumnNumber >= 0 && CurrentCell.ColumnNumber < style.GridColumnStyles.Count)
					BeginEdit(style.GridColumnStyles[CurrentCell.ColumnNumber], CurrentRowIndex);
			}
		}
	}
}
