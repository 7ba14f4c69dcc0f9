using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>How a Matrix shows its cells: values alone, or values beside check boxes.</summary>
	public enum MatrixStyle
	{
		Grid,
		Check
	}

	/// <summary>Whether a Matrix draws lines between its cells.</summary>
	public enum MatrixGridLineStyle
	{
		None,
		Solid
	}

	/// <summary>
	/// A table of cells laid out by rows and columns; its inner cells know it as their owner.
	/// Display builds it from DataSource: a row for each value of RowHeaderTitleMember, a column
	/// for each value of ColumnHeaderTitleMember, and in each cell an inner cell named
	/// InnerCellStyleMember holding that member's value of the table's row of the row and
	/// column (NullValue when the table has none). In Check style the columns, cells and inner
	/// cells are of the check box kind. InnerCellClick is raised when an inner cell is pressed,
	/// before a check box changes.
	/// </summary>
	public class Matrix : UserControl
	{
		public delegate void OnInnerCellClick(MatrixInnerCell innerCell);

		public event OnInnerCellClick InnerCellClick;

		private DataTable dataSource;
		private string rowHeaderTitleMember = "";
		private string columnHeaderTitleMember = "";
		private string innerCellStyleMember = "";
		private MatrixStyle matrixStyle = MatrixStyle.Grid;
		private MatrixGridLineStyle gridLineStyle = MatrixGridLineStyle.Solid;
		private string nullValue = "";
		private int columnHeaderHeight = 30;
		private int rowHeaderWidth = 70;
		private int preferredInnerColumnWidth = 70;
		private int preferredRowHeight = 20;
		private ArrayList columns = new ArrayList();
		private ArrayList rows = new ArrayList();

		public Matrix()
		{
		}

		public DataTable DataSource
		{
			get { return dataSource; }
			set { dataSource = value; }
		}

		public string RowHeaderTitleMember
		{
			get { return rowHeaderTitleMember; }
			set { rowHeaderTitleMember = value; }
		}

		public string ColumnHeaderTitleMember
		{
			get { return columnHeaderTitleMember; }
			set { columnHeaderTitleMember = value; }
		}

		public string InnerCellStyleMember
		{
			get { return innerCellStyleMember; }
			set { innerCellStyleMember = value; }
		}

		public MatrixStyle MatrixStyle
		{
			get { return matrixStyle; }
			set { matrixStyle = value; }
		}

		public MatrixGridLineStyle GridLineStyle
		{
			get { return gridLineStyle; }
			set { gridLineStyle = value; }
		}

		/// <summary>The value of a cell whose row and column have no row in the table.</summary>
		public string NullValue
		{
			get { return nullValue; }
			set { nullValue = value; }
		}

		public int ColumnHeaderHeight
		{
			get { return columnHeaderHeight; }
			set { columnHeaderHeight = value; }
		}

		public int RowHeaderWidth
		{
			get { return rowHeaderWidth; }
			set { rowHeaderWidth = value; }
		}

		public int PreferredInnerColumnWidth
		{
			get { return preferredInnerColumnWidth; }
			set { preferredInnerColumnWidth = value; }
		}

		public int PreferredRowHeight
		{
			get { return preferredRowHeight; }
			set { preferredRowHeight = value; }
		}

		/// <summary>The columns (MatrixColumn) that Display built.</summary>
		public ArrayList Columns
		{
			get { return columns; }
		}

		/// <summary>The rows (MatrixRow) that Display built.</summary>
		public ArrayList Rows
		{
			get { return rows; }
		}

		/// <summary>The distinct values of a member, in the table's order.</summary>
		private ArrayList Titles(string member)
		{
			ArrayList titles = new ArrayList();
			foreach (DataRow row in dataSource.Rows)
			{
				string title = Convert.ToString(row[member]);
				if (!titles.Contains(title))
					titles.Add(title);
			}
			return titles;
		}

		/// <summary>Builds the rows, columns and cells from DataSource and lays them out.</summary>
		public void Display()
		{
			SuspendLayout();
			Controls.Clear();
			columns.Clear();
			rows.Clear();
			if (dataSource == null)
			{
				ResumeLayout();
				return;
			}
			bool check = matrixStyle == MatrixStyle.Check;
			int line = gridLineStyle == MatrixGridLineStyle.Solid ? 1 : 0;
			ArrayList rowTitles = Titles(rowHeaderTitleMember);
			ArrayList columnTitles = Titles(columnHeaderTitleMember);

			for (int r = 0; r < rowTitles.Count; r++)
			{
				MatrixRow row = new MatrixRowTypical();
				row.RowName = (string)rowTitles[r];
				rows.Add(row);
				Label title = new Label();
				title.Text = row.RowName;
				title.TextAlign = ContentAlignment.MiddleLeft;
				title.BackColor = SystemColors.Control;
				title.Bounds = new Rectangle(0, columnHeaderHeight + line + r * (preferredRowHeight + line), rowHeaderWidth, preferredRowHeight);
				Controls.Add(title);
			}
			for (int c = 0; c < columnTitles.Count; c++)
			{
				MatrixColumn column = check ? (MatrixColumn)new MatrixColumnCheckBox() : new MatrixColumnTypical();
				column.ColumnName = (string)columnTitles[c];
				column.ColumnHeaderTitle = column.ColumnName;
				column.ColumnHeaderHeight = columnHeaderHeight;
				int x = rowHeaderWidth + line + c * (preferredInnerColumnWidth + line);
				for (int r = 0; r < rowTitles.Count; r++)
				{
					MatrixCell cell = check ? (MatrixCell)new MatrixCellCheckBox() : new MatrixCellTypical();
					cell.RowName = (string)rowTitles[r];
					cell.ColumnName = column.ColumnName;
					MatrixInnerCell inner = check ? (MatrixInnerCell)new MatrixInnerCellCheckBox() : new MatrixInnerCellTypical();
					inner.InnerCellName = innerCellStyleMember;
					inner.MappingColumnName = innerCellStyleMember;
					inner.MatrixOwner = this;
					inner.InnerCellValue = CellValue(cell.RowName, cell.ColumnName);
					foreach (Control control in inner.PanelInnerCell.Controls)
						control.MouseDown += new MouseEventHandler(InnerCellMouseDown);
					cell.InnerCells.Add(inner);
					cell.InnerCellStyleMember = innerCellStyleMember;
					cell.Width = preferredInnerColumnWidth;
					cell.PanelCell.Bounds = new Rectangle(x, columnHeaderHeight + line + r * (preferredRowHeight + line), preferredInnerColumnWidth, preferredRowHeight);
					Controls.Add(cell.PanelCell);
					column.InsertMatrixCell(cell);
					((MatrixRow)rows[r]).InsertMatrixCell(cell);
				}
				column.PanelColumnBackground.Bounds = new Rectangle(x, 0, preferredInnerColumnWidth, columnHeaderHeight);
				Controls.Add(column.PanelColumnBackground);
				columns.Add(column);
			}
			AutoScrollMinSize = new Size(rowHeaderWidth + line + columnTitles.Count * (preferredInnerColumnWidth + line),
				columnHeaderHeight + line + rowTitles.Count * (preferredRowHeight + line));
			ResumeLayout();
		}

		/// <summary>The inner cell member's value in the table's row of the row and column, NullValue when none.</summary>
		private object CellValue(string rowName, string columnName)
		{
			foreach (DataRow row in dataSource.Rows)
			{
				if (Convert.ToString(row[rowHeaderTitleMember]) == rowName && Convert.ToString(row[columnHeaderTitleMember]) == columnName)
					return row[innerCellStyleMember] == DBNull.Value ? nullValue : row[innerCellStyleMember];
			}
			return nullValue;
		}

		private void InnerCellMouseDown(object sender, MouseEventArgs e)
		{
			if (InnerCellClick == null)
				return;
			foreach (MatrixColumn column in columns)
			{
				foreach (MatrixCell cell in column.MatrixCells)
				{
					foreach (MatrixInnerCell inner in cell.InnerCells)
					{
						if (inner.PanelInnerCell.Contains((Control)sender))
						{
							InnerCellClick(inner);
							return;
						}
					}
				}
			}
		}
	}
}
