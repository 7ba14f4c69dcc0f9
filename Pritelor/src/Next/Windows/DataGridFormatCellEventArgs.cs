/*
 * Carries one grid cell's row and column, the font and back and fore brushes to draw it with, and
 * a flag for drawing it with the base class. Every value has a public setter. The second
 * constructor fills in one brush only.
 */
using System;
using System.Drawing;

namespace Pritelor.Next.Windows
{
	public class DataGridFormatCellEventArgs : EventArgs
	{
		private int column;
		private int row;
		private Font font;
		private Brush backBrush;
		private Brush foreBrush;
		private bool useBaseClassDrawing;

		public DataGridFormatCellEventArgs(int row, int col, Font font, Brush backBrush, Brush foreBrush)
		{
			this.row = row;
			this.column = col;
			this.font = font;
			this.backBrush = backBrush;
			this.foreBrush = foreBrush;
			useBaseClassDrawing = false;
		}

		/// <summary>
		/// foreStyle picks which brush receives the argument. The other brush and the font stay
		/// null.
		/// </summary>
		public DataGridFormatCellEventArgs(int row, int col, Brush brush, bool foreStyle)
		{
			this.row = row;
			this.column = col;
			if (foreStyle)
				foreBrush = brush;
			else
				backBrush = brush;
			useBaseClassDrawing = false;
		}

		public int Column
		{
			get
			{
				return column;
			}
			set
			{
				column = value;
			}
		}

		public int Row
		{
			get
			{
				return row;
			}
			set
			{
				row = value;
			}
		}

		public Font TextFont
		{
			get
			{
				return font;
			}
			set
			{
				font = value;
			}
		}

		public Brush BackBrush
		{
			get
			{
				return backBrush;
			}
			set
			{
				backBrush = value;
			}
		}

		public Brush ForeBrush
		{
			get
			{
				return foreBrush;
			}
			set
			{
				foreBrush = value;
			}
		}

		public bool UseBaseClassDrawing
		{
			get
			{
				return useBaseClassDrawing;
			}
			set
			{
				useBaseClassDrawing = value;
			}
		}
	}
}
