/*
 * Holds an ordered list of report list view rows on CollectionBase, reachable by position or by
 * the row's MappingColumn value. The insert, replace, remove and validation hooks accept only
 * items whose exact runtime type is ReportListViewRow, so subclasses are rejected with
 * ArgumentException.
 */
using System;
using System.Collections;

namespace Pritelor.Next.Windows.Forms {
	public class ReportListViewRowCollection : CollectionBase {
		public ReportListViewRow this[int index] {
			get {
				return ((ReportListViewRow) List[index]);
			}
			set {
				List[index] = value;
			}
		}
		/// <summary> Overload. Returns the row of this mapping column. </summary>
		public ReportListViewRow this[string rowName] {
			// Returns the first row whose MappingColumn equals the given name, or null when none
			// matches.
			get {
				foreach(ReportListViewRow curReportListViewRow in List) {
					if (rowName == curReportListViewRow.MappingColumn) {
						return curReportListViewRow;
					}
				}
				return null;
			}
			// Replaces the first row with a matching MappingColumn; when no row matches, nothing
			// is added or changed.
			set {
				for(int i = 0; i < List.Count; i++) {
					if (rowName == ((ReportListViewRow) List[i]).MappingColumn) {
						List[i] = value;
						return;
					}
				}
			}
		}
		public int Add(ReportListViewRow value) {
			return List.Add(value);
		}
		public int IndexOf(ReportListViewRow value) {
			return List.IndexOf(value);
		}
		public void Insert(int index, ReportListViewRow value) {
			List.Insert(index, value);
		}
		public void Remove(ReportListViewRow value) {
			List.Remove(value);
		}
		public bool Contains(ReportListViewRow value) {
			return List.Contains(value);
		}
		protected override void OnInsert(int index, Object value) {
			// The unqualified type name resolves only in the calling assembly or mscorlib, so the
			// row type must live in this assembly for the check to pass.
			if (value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.ReportListViewRow")) {
				throw new ArgumentException("value must be of type ReportListViewRow.", "value");
			}
		}
		protected override void OnRemove(int index, Object value) {
			if (value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.ReportListViewRow")) {
				throw new ArgumentException("value must be of type ReportListViewRow.", "value");
			}
		}
		protected override void OnSet(int index, Object oldValue, Object newValue) {
			if (newValue.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.ReportListViewRow")) {
				throw new ArgumentException("newValue must be of type ReportListViewRow.", "newValue");
			}
		}
		protected override void OnValidate(Object value) {
			if (value.GetType() != System.Type.GetType("Pritelor.Next.Windows.Forms.ReportListViewRow")) {
				throw new ArgumentException("value must be of type ReportListViewRow.");
			}
		}
	}
}
