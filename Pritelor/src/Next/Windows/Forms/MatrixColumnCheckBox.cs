using System.Windows;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms {
	public class MatrixColumnCheckBox : MatrixColumn {
		/// <summary>Gets the collection of cells that belongs to this column which are checked.</summary>
		public MatrixCellCollection GetColumnCheckedCells() {
			MatrixCellCollection columnCheckedCells = new MatrixCellCollection();
			foreach(MatrixCellCheckBox mcb in this.MatrixCells) {
				if (mcb.Checked) columnCheckedCells.Add(mcb);
			}
			return columnCheckedCells;
		}
	}
}
