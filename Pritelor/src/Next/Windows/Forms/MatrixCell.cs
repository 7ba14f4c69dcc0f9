using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The inner cells of a matrix cell, by position or by name.
	/// </summary>
	public class MatrixInnerCellCollection : CollectionBase
	{
		public MatrixInnerCell this[int index]
		{
			get { return (MatrixInnerCell)List[index]; }
			set { List[index] = value; }
		}

		/// <summary>The inner cell of that name, null when there is none.</summary>
		public MatrixInnerCell this[string innerCellName]
		{
			get
			{
				foreach (MatrixInnerCell innerCell in List)
				{
					if (innerCell.InnerCellName == innerCellName)
						return innerCell;
				}
				return null;
			}
		}

		public int Add(MatrixInnerCell value)
		{
			return List.Add(value);
		}
	}

	/// <summary>
	/// A cell of a matrix: where a row meets a column. It holds inner cells by name and shows the
	/// one named by InnerCellStyleMember.
	/// </summary>
	public class MatrixCell : Component
	{
		private string rowName = "";
		private string columnName = "";
		private string innerCellStyleMember = "";
		private MatrixInnerCellCollection innerCells = new MatrixInnerCellCollection();
		private Panel panelCell = new Panel();

		public MatrixCell()
		{
		}

		public string RowName
		{
			get { return rowName; }
			set { rowName = value; }
		}

		public string ColumnName
		{
			get { return columnName; }
			set { columnName = value; }
		}

		/// <summary>The name of the inner cell that the cell shows.</summary>
		public string InnerCellStyleMember
		{
			get { return innerCellStyleMember; }
			set
			{
				innerCellStyleMember = value;
				panelCell.Controls.Clear();
				MatrixInnerCell innerCell = innerCells[value];
				if (innerCell != null)
				{
					innerCell.PanelInnerCell.Dock = DockStyle.Fill;
					panelCell.Controls.Add(innerCell.PanelInnerCell);
				}
			}
		}

		public MatrixInnerCellCollection InnerCells
		{
			get { return innerCells; }
		}

		public int Width
		{
			get { return panelCell.Width; }
			set { panelCell.Width = value; }
		}

		/// <summary>The panel that the matrix places in its layout.</summary>
		internal Panel PanelCell
		{
			get { return panelCell; }
		}
	}

	public class MatrixCellTypical : MatrixCell
	{
	}
}
