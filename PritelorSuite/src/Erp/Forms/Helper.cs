using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Keeps the program to one copy per machine: RunningInstance finds another running copy of
	/// the same program, and HandleRunningInstance brings that copy's window to the front.
	/// </summary>
	public class Helper
	{
		private const int SW_SHOWNORMAL = 1;

		[DllImport("user32.dll")]
		private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

		[DllImport("user32.dll")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);

		public Helper()
		{
		}

		/// <summary>
		/// Another process running this program, or null. Under Mono the program runs in the
		/// runtime's process, so there a process counts as this program when its command line
		/// names the program's file.
		/// </summary>
		public Process RunningInstance()
		{
			Process current = Process.GetCurrentProcess();
			string program = Assembly.GetExecutingAssembly().Location;
			foreach (Process process in Process.GetProcesses())
			{
				if (process.Id == current.Id)
					continue;
				try
				{
					if (process.ProcessName == current.ProcessName && process.MainModule.FileName == program)
						return process;
					string commandLine = "/proc/" + process.Id + "/cmdline";
					if (File.Exists(commandLine))
					{
						string[] arguments = File.ReadAllText(commandLine).Split('\0');
						for (int i = 1; i < arguments.Length; i++)
						{
							if (Path.GetFileName(arguments[i]) == Path.GetFileName(program))
								return process;
						}
					}
				}
				catch
				{
					// A process that ended or can't be read is not this program.
				}
			}
			return null;
		}

		/// <summary>Shows the running copy's window in front; failing that, says it is open.</summary>
		public void HandleRunningInstance(Process instance)
		{
			try
			{
				ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNORMAL);
				SetForegroundWindow(instance.MainWindowHandle);
			}
			catch
			{
				MessageBox.Show("El programa ya está abierto.", "Horiz - ONE", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
