namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The program's text button, as its screens place it.
	/// </summary>
	public class LabelButton : System.Windows.Forms.Button
	{
		public LabelButton()
		{
		}
	}
}
