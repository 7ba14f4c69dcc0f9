using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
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
	/// placeholders take the row's values.
	/// </summary>
	public class DataGrid : System.Windows.Forms.DataGrid
	{
		/// <summary>The column that UseCheckBoxColumn adds to the table.</summary>
		public const string CHECKBOX_COLUMN = "selected";

		private DataView view;
		private DataHelper dataHelper;
		private Pritelor.Next.Collections.Hashtable columnHashTable;
		private string insertCommand;
		private string updateCommand;
		private string deleteCommand;
		private bool singleSelect = true;
		private bool voidEdit;
		private bool allowNewRow = true;
		private bool useCheckBoxColumn;

		public DataGrid()
		{
		}

		#region Properties

		/// <summary>A DataTable set here is shown through a new DataView, which the getter returns.</summary>
		public new object DataSource
		{
			get { return base.DataSource; }
			set
			{
				if (value is DataTable)
				{
					DataTable table = (DataTable)value;
					if (table.TableName == "" && table.DataSet == null)
						table.TableName = "Table";
					if (useCheckBoxColumn && !table.Columns.Contains(CHECKBOX_COLUMN))
						table.Columns.Add(CHECKBOX_COLUMN, typeof(bool)).DefaultValue = false;
					view = new DataView(table);
					ApplyViewRules();
					base.DataSource = view;
					if (useCheckBoxColumn)
						SetColumnFormat();
				}
				else
				{
					view = value as DataView;
					ApplyViewRules();
					base.DataSource = value;
				}
			}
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

		/// <summary>The table gets a check box column ("selected") to pick rows with.</summary>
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

		/// <summary>A column's width (0) or format (1) from ColumnHashTable, "" when it has none.</summary>
		private string Setting(string column, int index)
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
			if (TableStyles.Contains(mappingName))
				return TableStyles[mappingName];

			DataGridTableStyle style = new DataGridTableStyle();
			style.MappingName = mappingName;
			if (view.Table.Columns.Contains(CHECKBOX_COLUMN))
				style.GridColumnStyles.Add(ColumnStyle(view.Table.Columns[CHECKBOX_COLUMN]));
			foreach (DataColumn column in view.Table.Columns)
			{
				if (column.ColumnName != CHECKBOX_COLUMN)
					style.GridColumnStyles.Add(ColumnStyle(column));
			}
			TableStyles.Clear();
			TableStyles.Add(style);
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
			EndEdit(null, CurrentRowIndex, false);
			DataTable table = view.Table;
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

		private void ApplyViewRules()
		{
			if (view == null)
				return;
			view.AllowNew = allowNewRow && !voidEdit;
			view.AllowEdit = !voidEdit;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (singleSelect && view != null && CurrentRowIndex >= 0 && CurrentRowIndex < view.Count
				&& HitTest(e.X, e.Y).Type == HitTestType.Cell)
			{
				for (int i = 0; i < view.Count; i++)
					UnSelect(i);
				Select(CurrentRowIndex);
			}
		}
	}
}
