using System;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// A row of a report list view, known by the data column it maps.
	/// </summary>
	public class ReportListViewRow
	{
		private string mappingColumn = "";

		public ReportListViewRow()
		{
		}

		public ReportListViewRow(string mappingColumn)
		{
			this.mappingColumn = mappingColumn;
		}

		public string MappingColumn
		{
			get { return mappingColumn; }
			set { mappingColumn = value; }
		}
	}
}
