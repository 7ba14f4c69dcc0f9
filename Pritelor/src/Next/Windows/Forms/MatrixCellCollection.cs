/*
 * Keeps an ordered, type-checked list of matrix cells on top of CollectionBase, reachable by
 * position or by a row and column name pair. The insert, replace, remove and validation hooks
 * compare the item's exact runtime type against three cell types looked up by name. Any other
 * type, including further subclasses, is rejected with ArgumentException.
 */
using System;
using System.Collections;

namespace Pritelor.Next.Windows.Forms {
	/// <summary> Class for the matrix cells collection. </summary>
	public class MatrixCellCollection : CollectionBase {
		public MatrixCell this[int index] {
			get {
				return ((MatrixCell) List[index]);
			}
			set {
				List[index] = value;
			}
		}
		/// <summary> Overload. Returns the matrix cell of these two identifiers. </summary>
		public MatrixCell this[string rowName, string columnName] {
			// Searches the list in order and returns the first cell whose RowName and ColumnName
			// both match, or null when none does; with cells (A,1) and (A,2), asking for (A,3)
			// yields null.
			get {
				foreach(MatrixCell curMatrixCell in List) {
					if ((rowName == curMatrixCell.RowName) && (columnName == curMatrixCell.ColumnName)) {
						return curMatrixCell;
					}
				}
				return null;
			}
			// Replaces only the first matching cell; if no cell has this name pair, the assignment
			// is dropped rather than added.
			set {
				for(int i = 0; i < List.Count; i++) {
					if ((rowName == ((MatrixCell) List[i]).RowName) && (columnName == ((MatrixCell) List[i]).ColumnName)) {
						List[i] = value;
						return;
					}
				}
			}
		}
		public int Add(MatrixCell value) {
			return List.Add(value);
		}
		
		public int IndexOf(MatrixCell value) {
			return List.IndexOf(value);
		}
		
		public void Insert(int index, MatrixCell value) {
			List.Insert(index, value);
		}
		
		public void Remove(MatrixCell value) {
			List.Remove(value);
		}
		
		public bool Contains(MatrixCell value) {
			return List.Contains(value);
		}
		
		/// <summary>
		/// Type.GetType with a bare type name resolves only types in the calling assembly or
		/// mscorlib, so these checks depend on the cell types living in this assembly.
		/// </summary>
		protected override void OnInsert(int index, Object value) {
			if(  value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.MatrixCell") &&
				value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.MatrixCellCheckBox") &&
				value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.MatrixCellTypical")) {
				throw new ArgumentException("value must be of type MatrixCell.", "value");
			}
		}
		
		protected override void OnRemove(int index, Object value) {
			if(  value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.MatrixCell") &&
				value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.MatrixCellCheckBox") &&
				value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.MatrixCellTypical")) {
				throw new ArgumentException("value must be of type MatrixCell.", "value");
			}
		}
		
		protected override void OnSet(int index, Object oldValue, Object newValue) {
			if(  newValue.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.MatrixCell") &&
				newValue.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.MatrixCellCheckBox") &&
				newValue.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.MatrixCellTypical")) {
				throw new ArgumentException("newValue must be of type MatrixCell.", "newValue");
			}
		}
		
		protected override void OnValidate(Object value) {
			if(  value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.MatrixCell") &&
				value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.MatrixCellCheckBox") &&
				value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.MatrixCellTypical")) {
				throw new ArgumentException("value must be of type MatrixCell.");
			}
		}
	}
}
