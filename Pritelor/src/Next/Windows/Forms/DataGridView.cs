using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Pritelor.Api.Database;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The program's grid of the DataGridView kind, as its screens place it. As DataGrid does, it
	/// takes the captions, widths (0 hides a column) and formats of a query's ColumnHashTable, and
	/// UpdateData writes the changes of the table it shows back through DataHelper with
	/// InsertCommand, UpdateCommand and DeleteCommand.
	/// </summary>
	public class DataGridView : System.Windows.Forms.DataGridView
	{
		private DataHelper dataHelper;
		private Pritelor.Next.Collections.Hashtable columnHashTable;
		private string insertCommand;
		private string updateCommand;
		private string deleteCommand;
		private string defaultName;
		private string printTemplate;
		private bool allowExport;
		private DataTable boundTable;
		private bool newRowTaken;
		private bool cellEnded;
		private bool userAdding;

		public DataGridView()
		{
		}

		public DataGridView(IContainer container) : this()
		{
			container.Add(this);
		}

		/// <summary>
		/// With whole rows selected, the row of the new current cell is selected before the change
		/// is raised, as the framework does (a click on a row selects it alone, or beside the others
		/// with Control or Shift): Mono selects it only afterwards, and the screens' handlers of the
		/// change read SelectedRows.
		/// </summary>
		protected override void OnCurrentCellChanged(EventArgs e)
		{
			if (SelectionMode == DataGridViewSelectionMode.FullRowSelect && CurrentRow != null && !CurrentRow.Selected)
			{
				if (!MultiSelect || (Control.ModifierKeys & (Keys.Control | Keys.Shift)) == Keys.None)
					ClearSelection();
				CurrentRow.Selected = true;
			}
			base.OnCurrentCellChanged(e);
		}

		/// <summary>
		/// Rows the screens add to the table the grid shows all show: Mono holds its row for new
		/// entries as a pending new item of the table's view, which makes it lose or repeat the
		/// rows added to the table then; that row is taken away while the table takes rows and
		/// given back afterwards (the framework keeps it apart from the table).
		/// </summary>
		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			if (boundTable != null)
				boundTable.RowChanging -= new DataRowChangeEventHandler(BoundTableRowChanging);
			boundTable = DataSource is DataView ? ((DataView)DataSource).Table : DataSource as DataTable;
			if (boundTable != null)
				boundTable.RowChanging += new DataRowChangeEventHandler(BoundTableRowChanging);
		}

		private void BoundTableRowChanging(object sender, DataRowChangeEventArgs e)
		{
			if (e.Action != DataRowAction.Add || !AllowUserToAddRows || IsCurrentCellInEditMode || userAdding
				|| (CurrentRow != null && CurrentRow.IsNewRow && IsCurrentRowDirty))
				return;
			AllowUserToAddRows = false;
			if (!newRowTaken && IsHandleCreated)
			{
				newRowTaken = true;
				BeginInvoke(new MethodInvoker(delegate
				{
					newRowTaken = false;
					AllowUserToAddRows = true;
				}));
			}
		}

		/// <summary>
		/// The row for new entries holds one new item of the list while it is typed in, as the
		/// framework does: Mono adds the item with the current cell still on the row it takes away,
		/// then cancels and adds it again, and each cell ended there moves to a further new row
		/// and adds another item. The current cell is cleared before the item is added (a typed
		/// item this commits is no row of a screen's to show), and the move after a cell ended
		/// in that row adds none (the row stays, with the new row below).
		/// </summary>
		protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
		{
			if (cellEnded)
			{
				cellEnded = false;
				return;
			}
			CurrentCell = null;
			userAdding = true;
			base.OnUserAddedRow(e);
			userAdding = false;
		}

		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			cellEnded = DataSource != null && e.RowIndex == NewRowIndex;
			base.OnCellEndEdit(e);
		}

		/// <summary>
		/// A row removed from a grid bound to a list deletes its item of the list, as the framework
		/// does: Mono takes only the grid's row away, and the rows left read the list by their place.
		/// </summary>
		protected override DataGridViewRowCollection CreateRowsInstance()
		{
			return new BoundRows(this);
		}

		private class BoundRows : DataGridViewRowCollection
		{
			public BoundRows(System.Windows.Forms.DataGridView grid) : base(grid)
			{
			}

			public override void Remove(DataGridViewRow row)
			{
				if (DataGridView.DataSource != null && !row.IsNewRow)
					((CurrencyManager)DataGridView.BindingContext[DataGridView.DataSource, DataGridView.DataMember]).RemoveAt(row.Index);
				else
					base.Remove(row);
			}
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

		/// <summary>The user may copy the rows to the clipboard (Ctrl+C), captions included.</summary>
		public bool AllowExport
		{
			get { return allowExport; }
			set
			{
				allowExport = value;
				ClipboardCopyMode = value ? DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText : DataGridViewClipboardCopyMode.Disable;
			}
		}

		/// <summary>The rows can't be edited.</summary>
		public bool VoidEdit
		{
			get { return ReadOnly; }
			set { ReadOnly = value; }
		}

		/// <summary>The grid offers a row for new entries.</summary>
		public bool AllowNewRow
		{
			get { return AllowUserToAddRows; }
			set { AllowUserToAddRows = value; }
		}

		/// <summary>The index of the current row, -1 when there is none.</summary>
		[Browsable(false)]
		public int CurrentRowIndex
		{
			get { return CurrentRow == null ? -1 : CurrentRow.Index; }
		}

		/// <summary>The id that the column holds in the current row; -1 when there is none or it is not a number.</summary>
		public int GetCurrentRowId(string column)
		{
			if (CurrentRow == null || !Columns.Contains(column))
				return -1;
			object value = CurrentRow.Cells[column].Value;
			try
			{
				return value == null || value == DBNull.Value ? -1 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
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

		/// <summary>Gives the columns the captions of ColumnHashTable.</summary>
		public void SetColumnNames()
		{
			if (columnHashTable == null)
				return;
			foreach (DataGridViewColumn column in Columns)
			{
				ArrayList entry = columnHashTable[column.DataPropertyName] as ArrayList;
				if (entry != null && entry[0] != null)
					column.HeaderText = entry[0].ToString();
			}
		}

		/// <summary>Gives the columns the captions, widths and formats of ColumnHashTable.</summary>
		public void SetColumnFormat()
		{
			SetColumnNames();
			if (columnHashTable == null)
				return;
			foreach (DataGridViewColumn column in Columns)
			{
				int width;
				if (int.TryParse(DataGrid.Setting(columnHashTable, column.DataPropertyName, 0), out width))
				{
					if (width == 0)
						column.Visible = false;
					else
						column.Width = width;
				}
				string format = DataGrid.Setting(columnHashTable, column.DataPropertyName, 1);
				if (format != "")
					column.DefaultCellStyle.Format = format;
			}
		}

		/// <summary>
		/// Adds a column of combo boxes listing the table's rows (their display member), holding the
		/// value member in the column of the grid's table named as its caption (the screens read it there).
		/// </summary>
		public void SetComboBoxColumn(DataTable table, string displayMember, string valueMember, string caption)
		{
			DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
			column.HeaderText = caption;
			column.DataPropertyName = caption;
			column.DataSource = table;
			column.DisplayMember = displayMember;
			column.ValueMember = valueMember;
			Columns.Add(column);
		}

		/// <summary>
		/// Combo box cells hold the value member of the item chosen and show its display member, as
		/// the framework parses and formats them: Mono leaves the text chosen in the cell and shows
		/// the value held. The change is raised once the cell holds the value member.
		/// </summary>
		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			DataGridViewComboBoxColumn column;
			DataRow item = ComboItem(e.ColumnIndex, e.RowIndex >= 0 ? Rows[e.RowIndex].Cells[e.ColumnIndex].Value : null, true, out column);
			if (item != null && Convert.ToString(item[column.ValueMember]) != Convert.ToString(item[column.DisplayMember]))
			{
				Rows[e.RowIndex].Cells[e.ColumnIndex].Value = item[column.ValueMember];
				return;
			}
			base.OnCellValueChanged(e);
		}

		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			DataGridViewComboBoxColumn column;
			DataRow item = ComboItem(e.ColumnIndex, e.Value, false, out column);
			if (item != null)
			{
				e.Value = item[column.DisplayMember];
				e.FormattingApplied = true;
			}
			base.OnCellFormatting(e);
		}

		/// <summary>The item of a combo box column's table whose display (or value) member reads as the value; null when none.</summary>
		private DataRow ComboItem(int columnIndex, object value, bool byDisplay, out DataGridViewComboBoxColumn column)
		{
			column = columnIndex >= 0 ? Columns[columnIndex] as DataGridViewComboBoxColumn : null;
			DataTable items = column != null ? column.DataSource as DataTable : null;
			if (items == null || column.DisplayMember == "" || column.ValueMember == "" || value == null || value == DBNull.Value)
				return null;
			foreach (DataRow item in items.Rows)
				if (Convert.ToString(item[byDisplay ? column.DisplayMember : column.ValueMember]) == Convert.ToString(value))
					return item;
			return null;
		}

		public void SetRowBackgroundColor(Color color, int rowIndex)
		{
			Rows[rowIndex].DefaultCellStyle.BackColor = color;
		}

		/// <summary>Writes the changes of the table shown through DataHelper (see DataGrid.UpdateData).</summary>
		public bool UpdateData()
		{
			DataTable table = DataSource as DataTable;
			if (table == null && DataSource is DataView)
				table = ((DataView)DataSource).Table;
			if (table == null || dataHelper == null)
				return false;
			EndEdit();
			return DataGrid.UpdateTable(table, dataHelper, insertCommand, updateCommand, deleteCommand);
		}
	}
}
