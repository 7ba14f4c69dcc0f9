/*
 * Extends the Windows Forms list box with methods that replace the current selection from a list
 * of indices or values. Each method first clears the selection and then assigns SelectedIndex or
 * SelectedValue once per entry. A multi-select box therefore ends with every entry selected, while
 * a single-select box keeps only the last one.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Collections;
using System.Data;

namespace Pritelor.Next.Windows.Forms {
	public class ListBox : System.Windows.Forms.ListBox {
		public void SetSelectedIndices(ArrayList indices) {
			ClearSelected();

			this.SelectedIndex = -1;

			// Any exception, such as an index outside the item range, is caught and ignored, so
			// entries before the failing one stay selected and later ones are skipped.
			try {
				if (this.Items.Count > 0) {
					foreach(int element in indices) {
						this.SelectedIndex = element;
					}
				}
			} catch(Exception e) {
				e.ToString();
			}
		}

		public void SetSelectedIndices(int[] indices) {
			ClearSelected();
			this.SelectedIndex = -1;
			try {
				if (this.Items.Count > 0) {
					foreach(int element in indices) {
						this.SelectedIndex = element;
					}
				}
			} catch(Exception e) {
				e.ToString();
			}
		}

		public void SetSelectedValues(DataRowCollection rows) {
			ClearSelected();
			this.SelectedIndex = -1;

			try {
				// Selecting by value needs both DisplayMember and ValueMember set; if either is
				// null or empty, the method only clears the selection.
				if ((this.DisplayMember != null) &&
					(this.ValueMember != null) &&
					(this.DisplayMember != "") &&
					(this.ValueMember != "")) {

					if (this.Items.Count > 0) {
						foreach(DataRow row in rows) {
							this.SelectedValue = row[this.ValueMember].ToString();
						}
					}
				}
			} catch(Exception e) {
				e.ToString();
			}
		}

		public void SetSelectedValues(ArrayList values) {
			ClearSelected();
			this.SelectedIndex = -1;

			try {
				if ((this.DisplayMember != null) &&
					(this.ValueMember != null) &&
					(this.DisplayMember != "") &&
					(this.ValueMember != "")) {

					if (this.Items.Count > 0) {
						foreach(string value in values) {
							this.SelectedValue = value;
						}
					}
				}
			} catch(Exception e) {
				e.ToString();
			}
		}
	}
}
