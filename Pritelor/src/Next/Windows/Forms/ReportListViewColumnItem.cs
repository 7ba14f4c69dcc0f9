using System;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// A column of a report list view, known by the value it shows.
	/// </summary>
	public class ReportListViewColumnItem
	{
		private string columnValue = "";

		public ReportListViewColumnItem()
		{
		}

		public ReportListViewColumnItem(string columnValue)
		{
			this.columnValue = columnValue;
		}

		public string ColumnValue
		{
			get { return columnValue; }
			set { columnValue = value; }
		}
	}
}
