using System;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// A row of a ReportListView: the column of its data table that it shows (MappingColumn),
	/// its title, height, whether it is bold and the line drawn under it.
	/// </summary>
	public class ReportListViewRow
	{
		private string mappingColumn = "";
		private string title = "";
		private int height;
		private bool bold;
		private SplitterType splitter = SplitterType.None;

		public ReportListViewRow()
		{
		}

		public ReportListViewRow(string mappingColumn)
		{
			this.mappingColumn = mappingColumn;
			this.title = mappingColumn;
		}

		public string MappingColumn
		{
			get { return mappingColumn; }
			set { mappingColumn = value; }
		}

		public string Title
		{
			get { return title; }
			set { title = value; }
		}

		public int Height
		{
			get { return height; }
			set { height = value; }
		}

		public bool Bold
		{
			get { return bold; }
			set { bold = value; }
		}

		public SplitterType Splitter
		{
			get { return splitter; }
			set { splitter = value; }
		}
	}

	/// <summary>The line drawn under a row of a ReportListView.</summary>
	public enum SplitterType
	{
		None,
		Solid,
		Dash,
		Dot,
		DashDot
	}
}
