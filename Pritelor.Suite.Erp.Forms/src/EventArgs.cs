using System;
using System.Drawing;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Data of the FormatCell event of a grid: the cell being painted (its row and column) and
	/// the font and brushes it is painted with, which the handler may change.
	/// </summary>
	public class DataGridFormatCellEventArgs : EventArgs
	{
		private int row;
		private int column;
		private Font textFont;
		private Brush backBrush;
		private Brush foreBrush;

		public DataGridFormatCellEventArgs(int row, int column, Font textFont, Brush backBrush, Brush foreBrush)
		{
			this.row = row;
			this.column = column;
			this.textFont = textFont;
			this.backBrush = backBrush;
			this.foreBrush = foreBrush;
		}

		public int Row
		{
			get { return row; }
		}

		public int Column
		{
			get { return column; }
		}

		public Font TextFont
		{
			get { return textFont; }
			set { textFont = value; }
		}

		public Brush BackBrush
		{
			get { return backBrush; }
			set { backBrush = value; }
		}

		public Brush ForeBrush
		{
			get { return foreBrush; }
			set { foreBrush = value; }
		}
	}

	/// <summary>
	/// Data of the BoolValueChanged event: the cell whose check changed (its row and column)
	/// and the new value.
	/// </summary>
	public class BoolValueChangedEventArgs : EventArgs
	{
		private int row;
		private int column;
		private bool boolValue;

		public BoolValueChangedEventArgs(int row, int column, bool boolValue)
		{
			this.row = row;
			this.column = column;
			this.boolValue = boolValue;
		}

		public int Row
		{
			get { return row; }
		}

		public int Column
		{
			get { return column; }
		}

		public bool BoolValue
		{
			get { return boolValue; }
		}
	}
}
