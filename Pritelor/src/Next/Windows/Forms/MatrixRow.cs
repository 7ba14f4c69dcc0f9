using System.ComponentModel;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// A row of a matrix: its name and the cells placed in it.
	/// </summary>
	public class MatrixRow : Component
	{
		private string rowName = "matrixRow";
		private MatrixCellCollection matrixCells = new MatrixCellCollection();

		public MatrixRow()
		{
		}

		public string RowName
		{
			get { return rowName; }
			set { rowName = value; }
		}

		public MatrixCellCollection MatrixCells
		{
			get { return matrixCells; }
		}

		public void InsertMatrixCell(MatrixCell prmCell)
		{
			matrixCells.Add(prmCell);
		}
	}
}
