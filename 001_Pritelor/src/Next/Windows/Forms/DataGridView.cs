namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The program's grid of the DataGridView kind, as its screens place it.
	/// </summary>
	public class DataGridView : System.Windows.Forms.DataGridView
	{
		public DataGridView()
		{
		}
	}
}
