using System;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// A report laid out as a grid: a header row of columns and a header column of rows.
	/// </summary>
	public class ReportListView : UserControl
	{
	}
}
