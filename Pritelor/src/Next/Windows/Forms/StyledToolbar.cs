using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The bar at the top of the main window, drawn with its background picture, that holds the
	/// program's labels and buttons.
	/// </summary>
	public class StyledToolbar : Panel
	{
		public StyledToolbar()
		{
			this.BackgroundImageLayout = ImageLayout.Stretch;
		}
	}
}
