using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// A report laid out as a grid: a header row of columns and a header column of rows. The
	/// table given as DataSource is shown turned: each of its rows is a column, titled with its
	/// TitleColumnMember value, and each of its other columns is a row, titled with its caption
	/// of ColumnHashTable (setRowHeadersTitles). Rows may be bold and have a line drawn under
	/// them; Display lays the grid out and draws it.
	/// </summary>
	public class ReportListView : UserControl
	{
		private DataTable dataSource;
		private Pritelor.Next.Collections.Hashtable columnHashTable;
		private string titleColumnMember = "";
		private int rowHeight = 24;
		private int columnWidth = 100;
		private int rowHeaderWidth = 100;
		private int columnHeaderHeight = 24;
		private bool showColumnHeader = true;
		private bool showRowHeader = true;
		private Color reportDataBackColor = Color.White;
		private ReportListViewRowCollection rows = new ReportListViewRowCollection();
		private ReportListViewColumnItemCollection columns = new ReportListViewColumnItemCollection();

		public ReportListView()
		{
			this.DoubleBuffered = true;
			this.ResizeRedraw = true;
		}

		public int RowHeight
		{
			get { return rowHeight; }
			set { rowHeight = value; }
		}

		public int ColumnWidth
		{
			get { return columnWidth; }
			set { columnWidth = value; }
		}

		public int RowHeaderWidth
		{
			get { return rowHeaderWidth; }
			set { rowHeaderWidth = value; }
		}

		public int ColumnHeaderHeight
		{
			get { return columnHeaderHeight; }
			set { columnHeaderHeight = value; }
		}

		public bool ShowColumnHeader
		{
			get { return showColumnHeader; }
			set { showColumnHeader = value; }
		}

		public bool ShowRowHeader
		{
			get { return showRowHeader; }
			set { showRowHeader = value; }
		}

		public Color ReportDataBackColor
		{
			get { return reportDataBackColor; }
			set { reportDataBackColor = value; }
		}

		/// <summary>The column of the table whose values title the report's columns.</summary>
		public string TitleColumnMember
		{
			get { return titleColumnMember; }
			set { titleColumnMember = value; }
		}

		/// <summary>The captions of the table's columns (name -> [caption, ...]), the rows' titles.</summary>
		public Pritelor.Next.Collections.Hashtable ColumnHashTable
		{
			get { return columnHashTable; }
			set { columnHashTable = value; }
		}

		/// <summary>The table shown: a row of the report for each of its columns, a column for each of its rows.</summary>
		public DataTable DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				rows.Clear();
				columns.Clear();
				if (value == null)
					return;
				foreach (DataColumn column in value.Columns)
				{
					if (column.ColumnName != titleColumnMember)
						rows.Add(new ReportListViewRow(column.ColumnName));
				}
				foreach (DataRow row in value.Rows)
					columns.Add(new ReportListViewColumnItem(titleColumnMember != "" && value.Columns.Contains(titleColumnMember) ? Convert.ToString(row[titleColumnMember]) : ""));
			}
		}

		/// <summary>Empties the report.</summary>
		public void Clear()
		{
			DataSource = null;
			Display();
		}

		public void setRowFontBold(string row, bool bold)
		{
			ReportListViewRow reportRow = rows[row];
			if (reportRow != null)
				reportRow.Bold = bold;
		}

		public void setRowSplitter(string row, SplitterType splitter)
		{
			ReportListViewRow reportRow = rows[row];
			if (reportRow != null)
				reportRow.Splitter = splitter;
		}

		/// <summary>Titles the rows with the captions of ColumnHashTable.</summary>
		public void setRowHeadersTitles()
		{
			if (columnHashTable == null)
				return;
			foreach (ReportListViewRow row in rows)
			{
				ArrayList entry = columnHashTable[row.MappingColumn] as ArrayList;
				if (entry != null && entry.Count > 0 && entry[0] != null)
					row.Title = entry[0].ToString();
			}
		}

		/// <summary>Gives every row the height RowHeight.</summary>
		public void setRowHeights()
		{
			foreach (ReportListViewRow row in rows)
				row.Height = rowHeight;
		}

		private int HeightOf(ReportListViewRow row)
		{
			return row.Height > 0 ? row.Height : rowHeight;
		}

		/// <summary>Lays the report out (its scrolled size) and draws it.</summary>
		public void Display()
		{
			int width = (showRowHeader ? rowHeaderWidth : 0) + columns.Count * columnWidth;
			int height = showColumnHeader ? columnHeaderHeight : 0;
			foreach (ReportListViewRow row in rows)
				height += HeightOf(row);
			AutoScrollMinSize = new Size(width, height);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (dataSource == null)
				return;
			Graphics g = e.Graphics;
			g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
			int left = showRowHeader ? rowHeaderWidth : 0;
			int y = 0;
			StringFormat centered = new StringFormat();
			centered.Alignment = StringAlignment.Center;
			centered.LineAlignment = StringAlignment.Center;
			StringFormat right = new StringFormat();
			right.Alignment = StringAlignment.Far;
			right.LineAlignment = StringAlignment.Center;
			StringFormat near = new StringFormat();
			near.LineAlignment = StringAlignment.Center;
			using (Font bold = new Font(Font, FontStyle.Bold))
			using (Brush header = new SolidBrush(SystemColors.Control))
			using (Brush data = new SolidBrush(reportDataBackColor))
			{
				if (showColumnHeader)
				{
					for (int c = 0; c < columns.Count; c++)
					{
						Rectangle cell = new Rectangle(left + c * columnWidth, 0, columnWidth, columnHeaderHeight);
						g.FillRectangle(header, cell);
						g.DrawRectangle(Pens.Gray, cell);
						g.DrawString(columns[c].ColumnValue, bold, Brushes.Black, cell, centered);
					}
					y = columnHeaderHeight;
				}
				foreach (ReportListViewRow row in rows)
				{
					int height = HeightOf(row);
					Font font = row.Bold ? bold : Font;
					if (showRowHeader)
					{
						Rectangle title = new Rectangle(0, y, rowHeaderWidth, height);
						g.FillRectangle(header, title);
						g.DrawRectangle(Pens.Gray, title);
						g.DrawString(row.Title, font, Brushes.Black, title, near);
					}
					for (int c = 0; c < columns.Count && c < dataSource.Rows.Count; c++)
					{
						Rectangle cell = new Rectangle(left + c * columnWidth, y, columnWidth, height);
						g.FillRectangle(data, cell);
						g.DrawRectangle(Pens.LightGray, cell);
						g.DrawString(Convert.ToString(dataSource.Rows[c][row.MappingColumn]), font, Brushes.Black, cell, right);
					}
					y += height;
					if (row.Splitter != SplitterType.None)
					{
						using (Pen pen = new Pen(Color.Black, 1))
						{
							pen.DashStyle = row.Splitter == SplitterType.Dot ? DashStyle.Dot : row.Splitter == SplitterType.Dash ? DashStyle.Dash : row.Splitter == SplitterType.DashDot ? DashStyle.DashDot : DashStyle.Solid;
							g.DrawLine(pen, 0, y - 1, left + columns.Count * columnWidth, y - 1);
						}
					}
				}
			}
		}
	}
}
