using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>How a MultiSelector shows its two lists.</summary>
	public enum MultiSelectorView
	{
		ListBoxStyle,
		DatagridStyle,
		Detail = DatagridStyle,
		Grid = DatagridStyle
	}

	/// <summary>Where a MultiSelector puts its buttons: between the lists side by side, or under the top one.</summary>
	public enum MultiSelectorOrientation
	{
		Horizontal,
		Vertical
	}

	/// <summary>
	/// One side of a MultiSelector: the control that shows a table's rows, and the moves of rows
	/// into and out of that table. A row moved in is added to the table; a row moved out is
	/// removed from it.
	/// </summary>
	public abstract class MultiSelectorDataContainer
	{
		public delegate void DataSourceSetEventHandler();

		/// <summary>Raised when the side gets a table, so that the other side can take its columns.</summary>
		public event DataSourceSetEventHandler DataSourceSet;

		private MultiSelector multiSelectorParent;
		private string name = "";

		public MultiSelector MultiSelectorParent
		{
			get { return multiSelectorParent; }
			set { multiSelectorParent = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public abstract DataTable DataSource { get; set; }

		public abstract DataRow SelectedRow { get; }

		/// <summary>The selected rows (DataRow).</summary>
		public abstract ArrayList SelectedRows { get; }

		public abstract int SelectedIndex { get; set; }

		internal abstract Control WinControl { get; }

		public void InsertOneRow(DataRow row)
		{
			InsertRange(new ArrayList(new DataRow[] { row }));
		}

		public void DeleteOneRow(DataRow row)
		{
			DataSource.Rows.Remove(row);
			OnModifyDataSource();
		}

		/// <summary>Adds a copy of every row of the table.</summary>
		public void InsertRange(DataTable table)
		{
			InsertRange(new ArrayList(table.Rows));
		}

		/// <summary>
		/// Adds a copy of every row (DataRow) of the list. The two sides' queries may return other
		/// columns (a price only one side lists): each column takes the row's value of its name, or
		/// else of its place.
		/// </summary>
		public void InsertRange(ArrayList rows)
		{
			foreach (DataRow row in rows)
			{
				DataRow copy = DataSource.NewRow();
				for (int i = 0; i < DataSource.Columns.Count; i++)
				{
					if (row.Table.Columns.Contains(DataSource.Columns[i].ColumnName))
						copy[i] = row[DataSource.Columns[i].ColumnName];
					else if (i < row.Table.Columns.Count)
						copy[i] = row[i];
				}
				DataSource.Rows.Add(copy);
			}
			OnModifyDataSource();
		}

		/// <summary>Removes every row of the table from this side's table.</summary>
		public void DeleteRange(DataTable table)
		{
			DeleteRange(new ArrayList(table.Rows));
		}

		public void DeleteRange(ArrayList rows)
		{
			foreach (DataRow row in rows)
				DataSource.Rows.Remove(row);
			OnModifyDataSource();
		}

		public virtual void Dispose()
		{
			if (WinControl != null)
				WinControl.Dispose();
		}

		protected void OnDataSourceSet()
		{
			if (DataSourceSet != null)
				DataSourceSet();
		}

		protected virtual void OnModifyDataSource()
		{
		}
	}

	/// <summary>
	/// The two sides of a MultiSelector, by position or by name ("left", "right").
	/// </summary>
	public class MultiSelectorDataContainerCollection : CollectionBase
	{
		public MultiSelectorDataContainer this[int index]
		{
			get { return (MultiSelectorDataContainer)List[index]; }
		}

		public MultiSelectorDataContainer this[string name]
		{
			get
			{
				foreach (MultiSelectorDataContainer dataContainer in List)
				{
					if (dataContainer.Name == name)
						return dataContainer;
				}
				return null;
			}
		}

		public int Add(MultiSelectorDataContainer value)
		{
			return List.Add(value);
		}
	}

	/// <summary>
	/// A MultiSelector side shown as a list box of the table's DisplayMember column.
	/// </summary>
	public class MultiSelectorDataContainerListBox : MultiSelectorDataContainer
	{
		private System.Windows.Forms.ListBox lstData;
		private DataTable dataSource;

		public MultiSelectorDataContainerListBox()
		{
			lstData = new System.Windows.Forms.ListBox();
			lstData.Dock = DockStyle.Fill;
			lstData.SelectionMode = SelectionMode.MultiExtended;
			lstData.IntegralHeight = false;
		}

		public string DisplayMember
		{
			get { return lstData.DisplayMember; }
			set { lstData.DisplayMember = value; }
		}

		public override DataTable DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				lstData.DataSource = value;
				if (value != null)
					OnDataSourceSet();
			}
		}

		public override DataRow SelectedRow
		{
			get { return ((DataRowView)lstData.SelectedItem).Row; }
		}

		public override ArrayList SelectedRows
		{
			get
			{
				ArrayList rows = new ArrayList();
				foreach (object item in lstData.SelectedItems)
					rows.Add(((DataRowView)item).Row);
				return rows;
			}
		}

		public override int SelectedIndex
		{
			get { return lstData.SelectedIndex; }
			set { lstData.SelectedIndex = value; }
		}

		internal override Control WinControl
		{
			get { return lstData; }
		}
	}
}
