using System;
using System.Threading;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Shows a splash form while the program starts: the form of the given type is shown at
	/// once, and Close takes it away once the main form exists.
	/// </summary>
	public class SplashScreenForm
	{
		private Form splash;

		public SplashScreenForm(Type splashFormType)
		{
			splash = (Form)Activator.CreateInstance(splashFormType);
			splash.Show();
			splash.Refresh();
		}

		/// <summary>Keeps the splash on screen for milliseconds more, then closes it in favour of mainForm.</summary>
		public void Close(Form mainForm, int milliseconds)
		{
			Thread.Sleep(milliseconds);
			splash.Close();
			splash.Dispose();
			mainForm.Activate();
		}
	}
}
