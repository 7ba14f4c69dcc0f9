using System;

namespace Pritelor.Next.Windows.Forms
{
	public class ComboBox : System.Windows.Forms.ComboBox
	{
		public ComboBox()
		{
		}
	}
}
