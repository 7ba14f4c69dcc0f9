using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// DataGrid column that edits its cells with a combo box filled from a table: a cell holds a
	/// value of valueMember and shows the displayMember of the table's row with that value; the
	/// combo box shown over the cell being edited writes back the value chosen, as it is chosen:
	/// the column is edited unless it is itself read-only, and Mono's grid drops the edit of a
	/// read-only grid as the cell is left (the stock screen makes its grid read-only on a click).
	/// </summary>
	public class ComboBoxColumn : DataGridTextBoxColumn
	{
		private System.Windows.Forms.ComboBox comboBox = new System.Windows.Forms.ComboBox();
		private DataTable dataSource;
		private string displayMember;
		private string valueMember;
		private bool isEditing;
		private CurrencyManager editedSource;
		private int editedRow;

		public ComboBoxColumn(DataTable dataSource, string displayMember, string valueMember)
		{
			this.dataSource = dataSource;
			this.displayMember = displayMember;
			this.valueMember = valueMember;
			comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox.Visible = false;
			// Mono fills a list bound before it has a binding context with no items: it gets its own.
			comboBox.BindingContext = new BindingContext();
			comboBox.DataSource = dataSource;
			comboBox.DisplayMember = displayMember;
			comboBox.ValueMember = valueMember;
			comboBox.SelectionChangeCommitted += new EventHandler(ComboBoxChanged);
			comboBox.Leave += new EventHandler(ComboBoxLeave);
		}

		/// <summary>The text shown for a value: the display member of its row, or the value itself.</summary>
		private string DisplayText(object value)
		{
			if (value == null || value == DBNull.Value)
				return NullText;
			foreach (DataRow row in dataSource.Rows)
			{
				if (row.RowState != DataRowState.Deleted && Convert.ToString(row[valueMember]) == Convert.ToString(value))
					return Convert.ToString(row[displayMember]);
			}
			return Convert.ToString(value);
		}

		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
			if (ReadOnly || !cellIsVisible)
			{
				comboBox.Visible = false;
				return;
			}
			editedSource = source;
			editedRow = rowNum;
			object value = GetColumnValueAtRow(source, rowNum);
			comboBox.Bounds = bounds;
			if (value != null && value != DBNull.Value)
				comboBox.SelectedValue = value;
			else
				comboBox.SelectedIndex = -1;
			comboBox.Visible = true;
			comboBox.BringToFront();
			comboBox.Focus();
		}

		protected override bool Commit(CurrencyManager dataSource, int rowNum)
		{
			comboBox.Visible = false;
			if (!isEditing)
				return true;
			isEditing = false;
			try
			{
				SetColumnValueAtRow(dataSource, rowNum, comboBox.SelectedValue ?? DBNull.Value);
			}
			catch (Exception)
			{
				Abort(rowNum);
				return false;
			}
			Invalidate();
			return true;
		}

		protected override void Abort(int rowNum)
		{
			isEditing = false;
			comboBox.Visible = false;
			Invalidate();
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum)
		{
			Paint(g, bounds, source, rowNum, false);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, bool alignToRight)
		{
			using (Brush back = new SolidBrush(DataGridTableStyle.BackColor))
			using (Brush fore = new SolidBrush(DataGridTableStyle.ForeColor))
				Paint(g, bounds, source, rowNum, back, fore, alignToRight);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			g.FillRectangle(backBrush, bounds);
			Rectangle text = bounds;
			text.Offset(0, 2);
			text.Height -= 2;
			g.DrawString(DisplayText(GetColumnValueAtRow(source, rowNum)), DataGridTableStyle.DataGrid.Font, foreBrush, text);
		}

		protected override void SetDataGridInColumn(System.Windows.Forms.DataGrid value)
		{
			base.SetDataGridInColumn(value);
			if (comboBox.Parent != null)
				comboBox.Parent.Controls.Remove(comboBox);
			if (value != null)
				value.Controls.Add(comboBox);
		}

		private void ComboBoxChanged(object sender, EventArgs e)
		{
			isEditing = true;
			ColumnStartedEditing(comboBox);
			DataRowView row = editedSource != null && editedRow < editedSource.Count ? editedSource.List[editedRow] as DataRowView : null;
			if (row != null)
				row.Row[MappingName] = comboBox.SelectedValue ?? DBNull.Value;
		}

		private void ComboBoxLeave(object sender, EventArgs e)
		{
			comboBox.Visible = false;
		}
	}
}
