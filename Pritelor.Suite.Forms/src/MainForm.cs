using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Forms
{
	/// <summary>
	/// The base of a program's main form: the login, the user's menu, the navigation bar whose
	/// nodes call the form's public commands, and the content panel. OpenForm is the command that
	/// opens a screen by its type name.
	/// </summary>
	public class MainForm : SuiteForm
	{
		private NavigationBar navigationBar = new NavigationBar();
		private StyledContentPanel styledContentPanel1;
		private string logFileName = "";
		private bool started = false;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The form is at most the screen's working area, the size it takes back after a logoff.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.SuspendLayout();
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.MinimumSize = new System.Drawing.Size(240, 120);
			this.Name = "MainForm";
			this.Text = "MainForm";
			this.ResumeLayout(false);
		}
		#endregion

		#region Public Properties

		/// <summary>The navigation bar, built from the user's navigation pane document.</summary>
		[Browsable(false)]
		public NavigationBar NavigationBar
		{
			get { return navigationBar; }
			set { navigationBar = value; }
		}

		/// <summary>The board where the form shows its content.</summary>
		[Browsable(false)]
		public StyledContentPanel StyledContentPanel1
		{
			get { return styledContentPanel1; }
			set { styledContentPanel1 = value; }
		}

		/// <summary>The file, relative to the program's folder, where failures are written.</summary>
		public string LogFileName
		{
			get { return logFileName; }
			set { logFileName = value; }
		}

		#endregion

		/// <summary>
		/// Keeps the form at MinimumSize at least, as Windows keeps a window at its minimum
		/// tracking size: smaller (LogOff shrinks the form while the login is open), Mono leaves
		/// the menu bar and the controls no room to be drawn in.
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			base.SetBoundsCore(x, y, Math.Max(width, MinimumSize.Width), Math.Max(height, MinimumSize.Height), specified);
		}

		/// <summary>Makes the content panel and puts it on the form.</summary>
		protected virtual void InitializeStyledContentPanel()
		{
			StyledContentPanel1 = new StyledContentPanel();
			StyledContentPanel1.Dock = DockStyle.Fill;
			this.Controls.Add(StyledContentPanel1);
		}

		/// <summary>Builds the menu from the session's menu document.</summary>
		protected override void LoadMenu()
		{
			if (AppSession != null)
				this.StyledMenu.XmlMenuDocument = AppSession.XmlMenuDocument;
			base.LoadMenu();
		}

		/// <summary>
		/// Asks for the user's login and opens the session over the form's connection. Closing
		/// the dialog without logging in ends the program. The first login starts the form (the
		/// user's menu, the theme's title, the controls) before it is shown; a new login after a
		/// logoff gives it the new user's menu.
		/// </summary>
		public void LoginDialog()
		{
			LoginForm login = new LoginForm();
			login.DataHelper = this.DataHelper;
			if (login.ShowDialog() != DialogResult.OK)
			{
				Environment.Exit(0);
			}
			this.AppSession = login.Session;
			if (started)
			{
				Restart();
			}
			else
			{
				started = true;
				Start();
			}
		}

		/// <summary>
		/// The navigation command that opens a screen: args[0] is the screen's type name (for
		/// example Pritelor.Suite.Erp.Forms.CustomerStdForm) and args[1], when given, the user's
		/// permissions on it. The screen opens in its own window as a child of this form.
		/// </summary>
		public void OpenForm(object[] args)
		{
			try
			{
				SuiteForm form = (SuiteForm)Activator.CreateInstance(FindType((string)args[0]));
				if (args.Length > 1)
					form.InitializeForm(this, Convert.ToByte(args[1]));
				else
					form.InitializeForm(this);
			}
			catch (Exception e)
			{
				WriteLog(e);
				MessageBox.Show("No se pudo abrir la pantalla " + args[0] + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Finds the type among the loaded assemblies, else in the assembly named as its namespace
		/// or the nearest namespace that holds it (Pritelor.Suite.Erp.Forms.X and
		/// Pritelor.Suite.Erp.Forms.Compras.X in Pritelor.Suite.Erp.Forms).
		/// </summary>
		private static Type FindType(string typeName)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = assembly.GetType(typeName);
				if (type != null)
					return type;
			}
			string name = typeName.Substring(0, typeName.LastIndexOf('.'));
			while (true)
			{
				try
				{
					return Assembly.Load(name).GetType(typeName, true);
				}
				catch (FileNotFoundException)
				{
					if (name.LastIndexOf('.') < 0)
						throw;
					name = name.Substring(0, name.LastIndexOf('.'));
				}
			}
		}

		/// <summary>Appends the failure to LogFileName; a failure to write is ignored.</summary>
		protected void WriteLog(Exception e)
		{
			if (LogFileName == "")
				return;
			try
			{
				string file = AppDomain.CurrentDomain.BaseDirectory + LogFileName;
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + e + Environment.NewLine);
			}
			catch
			{
			}
		}
	}
}
