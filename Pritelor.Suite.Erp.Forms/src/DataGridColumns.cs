using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// A text column of a DataGrid that asks its SetCellFormat handlers how to paint each cell
	/// (font and brushes), giving them the cell's row and the column's index.
	/// </summary>
	public class DataGridFormattableTextBoxColumn : DataGridTextBoxColumn
	{
		private int column;

		public event FormatCellEventHandler SetCellFormat;

		public DataGridFormattableTextBoxColumn(int column)
		{
			this.column = column;
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			DataGridFormatCellEventArgs e = new DataGridFormatCellEventArgs(rowNum, column, DataGridTableStyle.DataGrid.Font, backBrush, foreBrush);
			if (SetCellFormat != null)
				SetCellFormat(this, e);
			g.FillRectangle(e.BackBrush, bounds);
			Rectangle textBounds = bounds;
			textBounds.Offset(0, 2);
			textBounds.Height -= 2;
			string value = GetColumnValueAtRow(source, rowNum) == DBNull.Value ? NullText : FormatText(GetColumnValueAtRow(source, rowNum));
			StringFormat format = new StringFormat();
			if (alignToRight || Alignment == HorizontalAlignment.Right)
				format.Alignment = StringAlignment.Far;
			else if (Alignment == HorizontalAlignment.Center)
				format.Alignment = StringAlignment.Center;
			g.DrawString(value, e.TextFont, e.ForeBrush, textBounds, format);
		}

		private string FormatText(object value)
		{
			IFormattable formattable = value as IFormattable;
			return formattable != null && Format != null && Format != "" ? formattable.ToString(Format, FormatInfo) : Convert.ToString(value);
		}
	}

	/// <summary>
	/// A check box column of a DataGrid that raises BoolValueChanged, with the row, the column's
	/// index and the new value, when a click changes a cell's check.
	/// </summary>
	public class MyDataGridBoolColumn : DataGridBoolColumn
	{
		private int column;
		private bool editing;
		private bool oldValue;
		private int editingRow = -1;

		public event BoolValueChangedEventHandler BoolValueChanged;

		public MyDataGridBoolColumn(int column)
		{
			this.column = column;
		}

		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
			editing = true;
			editingRow = rowNum;
			oldValue = IsTrue(GetColumnValueAtRow(source, rowNum));
			base.Edit(source, rowNum, bounds, readOnly, instantText, cellIsVisible);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			if (editing && rowNum == editingRow)
			{
				bool value = IsTrue(GetColumnValueAtRow(source, rowNum));
				if (value != oldValue)
				{
					oldValue = value;
					if (BoolValueChanged != null)
						BoolValueChanged(this, new BoolValueChangedEventArgs(rowNum, column, value));
				}
			}
			base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
		}

		protected override bool Commit(CurrencyManager dataSource, int rowNum)
		{
			editing = false;
			editingRow = -1;
			return base.Commit(dataSource, rowNum);
		}

		private bool IsTrue(object value)
		{
			return value != null && Convert.ToString(value) == Convert.ToString(TrueValue);
		}
	}
}
