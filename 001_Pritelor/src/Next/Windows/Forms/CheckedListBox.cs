namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The program's list of check boxes, as its screens place it.
	/// </summary>
	public class CheckedListBox : System.Windows.Forms.CheckedListBox
	{
		public CheckedListBox()
		{
		}
	}
}
