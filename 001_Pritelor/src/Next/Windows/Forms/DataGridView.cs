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

		/// <summary>Adds a column of combo boxes listing the table's rows (their display member), holding the value member.</summary>
		public void SetComboBoxColumn(DataTable table, string displayMember, string valueMember, string caption)
		{
			DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
			column.HeaderText = caption;
			column.DataSource = table;
			column.DisplayMember = displayMember;
			column.ValueMember = valueMember;
			Columns.Add(column);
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
