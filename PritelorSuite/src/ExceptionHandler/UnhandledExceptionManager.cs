using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Pritelor.ExceptionHandler
{
	/// <summary>
	/// Handles the exceptions nothing else catches: each one is written to
	/// Common/logs/unhandled_log.txt and told to the user; in a windows program the program goes
	/// on after an exception of its window's thread.
	/// </summary>
	public class UnhandledExceptionManager
	{
		private static bool added = false;
		private static bool consoleApp = false;

		private UnhandledExceptionManager()
		{
		}

		/// <summary>Installs the handlers once; blnConsoleApp tells them to write to the console rather than show a message.</summary>
		public static void AddHandler(bool blnConsoleApp)
		{
			if (added)
				return;
			added = true;
			consoleApp = blnConsoleApp;
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionHandler);
			if (!blnConsoleApp)
				Application.ThreadException += new ThreadExceptionEventHandler(ThreadExceptionHandler);
		}

		private static void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs args)
		{
			Report(args.ExceptionObject as Exception);
		}

		private static void ThreadExceptionHandler(object sender, ThreadExceptionEventArgs e)
		{
			Report(e.Exception);
		}

		private static void Report(Exception exception)
		{
			string text = exception == null ? "Error desconocido" : exception.ToString();
			try
			{
				string folder = AppDomain.CurrentDomain.BaseDirectory + "../Common/logs/";
				Directory.CreateDirectory(folder);
				File.AppendAllText(folder + "unhandled_log.txt", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
			}
			catch
			{
			}
			if (consoleApp)
				Console.Error.WriteLine(text);
			else
				MessageBox.Show("Ocurrió un error inesperado:\n" + (exception == null ? text : exception.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
