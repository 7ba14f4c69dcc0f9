using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// A table of cells laid out by rows and columns; its inner cells know it as their owner.
	/// </summary>
	public class Matrix : UserControl
	{
		public Matrix()
		{
		}
	}
}
