using System;
using System.Data;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// DataGrid column that edits its cells with a combo box filled from a table.
	/// </summary>
	public class ComboBoxColumn : DataGridTextBoxColumn
	{
		public ComboBoxColumn(DataTable dataSource, string displayMember, string valueMember)
		{
		}
	}
}
