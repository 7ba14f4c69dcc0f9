/*
 * Collects controls and reports whether every one of them, read as a MaskedTextBox, says it is
 * valid; an empty collection counts as valid.
 */
using System.Collections;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	public class ControlsValidator
	{
		private ArrayList controls;
		private string message;

		public ControlsValidator()
		{
			controls = new ArrayList();
			message = "";
		}

		public void Add(Control control)
		{			
			controls.Add(control);
		}

		public void AddRange(ICollection c)
		{
			controls.AddRange(c);
		}

		public bool IsValid
		{
			get
			{
				foreach (object o in controls)
				{
					// The first invalid control ends the loop with false.
					if (!((MaskedTextBox)o).IsValid)
						return false;
				}
				return true;
			}
		}

		public string Message
		{
			get
			{
				return message;
			}
		}
	}
}
