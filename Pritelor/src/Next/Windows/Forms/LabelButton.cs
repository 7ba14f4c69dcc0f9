using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The program's text button, which opens a dialog form when clicked: after the Click
	/// handlers run, unless one of them set Cancel, it makes an instance of DialogAssemblyClass
	/// (a type of the assembly DialogAssemblyFile, or of the assemblies loaded, found by its name)
	/// and calls its method DialogAssemblyMethod with Control (where the dialog writes what the
	/// user chose) and ParentForm; when the method returns (the dialog closed) OpenToReturn is raised.
	/// </summary>
	public class LabelButton : System.Windows.Forms.Button
	{
		private bool cancel;
		private Control control;
		private Form parentForm;
		private string dialogAssemblyFile;
		private string dialogAssemblyClass;
		private string dialogAssemblyMethod;

		/// <summary>Raised once the dialog opened by the click has returned.</summary>
		public event EventHandler OpenToReturn;

		public LabelButton()
		{
		}

		/// <summary>Set by a Click handler to keep the click from opening the dialog.</summary>
		public bool Cancel
		{
			get { return cancel; }
			set { cancel = value; }
		}

		/// <summary>The control that the dialog writes its result to.</summary>
		public Control Control
		{
			get { return control; }
			set { control = value; }
		}

		/// <summary>The form the dialog opens for; the button's own form when none is set.</summary>
		public new Form ParentForm
		{
			get { return parentForm; }
			set { parentForm = value; }
		}

		/// <summary>The file (in the program's folder) of the assembly that holds the dialog.</summary>
		public string DialogAssemblyFile
		{
			get { return dialogAssemblyFile; }
			set { dialogAssemblyFile = value; }
		}

		/// <summary>The dialog's class, by its name, or by its full name.</summary>
		public string DialogAssemblyClass
		{
			get { return dialogAssemblyClass; }
			set { dialogAssemblyClass = value; }
		}

		/// <summary>The dialog's method that opens it, called with (Control, ParentForm).</summary>
		public string DialogAssemblyMethod
		{
			get { return dialogAssemblyMethod; }
			set { dialogAssemblyMethod = value; }
		}

		/// <summary>Clicks the button from code, shown and enabled or not.</summary>
		public void ForceClick()
		{
			OnClick(EventArgs.Empty);
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			if (cancel || dialogAssemblyClass == null || dialogAssemblyClass == "" || dialogAssemblyMethod == null || dialogAssemblyMethod == "")
				return;
			Type type = FindDialogType();
			if (type == null)
			{
				MessageBox.Show("No se encontró la forma " + dialogAssemblyClass + ".", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			object dialog = Activator.CreateInstance(type);
			MethodInfo method = type.GetMethod(dialogAssemblyMethod, new Type[] { typeof(Control), typeof(object) })
				?? type.GetMethod(dialogAssemblyMethod);
			try
			{
				method.Invoke(dialog, new object[] { control, parentForm ?? FindForm() });
			}
			catch (TargetInvocationException ex)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
			}
			if (OpenToReturn != null)
				OpenToReturn(this, EventArgs.Empty);
		}

		/// <summary>
		/// The dialog's type: in the assembly of DialogAssemblyFile (whose name, less ".dll", is
		/// its namespace) when the file is there, else the first of that name among the
		/// assemblies loaded.
		/// </summary>
		private Type FindDialogType()
		{
			string file = dialogAssemblyFile == null ? "" : AppDomain.CurrentDomain.BaseDirectory + dialogAssemblyFile;
			if (file != "" && File.Exists(file))
			{
				Assembly assembly = Assembly.LoadFrom(file);
				Type type = assembly.GetType(dialogAssemblyClass)
					?? assembly.GetType(Path.GetFileNameWithoutExtension(file) + "." + dialogAssemblyClass);
				if (type != null)
					return type;
			}
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = assembly.GetType(dialogAssemblyClass);
				if (type != null)
					return type;
				try
				{
					foreach (Type each in assembly.GetTypes())
						if (each.Name == dialogAssemblyClass)
							return each;
				}
				catch (ReflectionTypeLoadException)
				{
				}
			}
			return null;
		}
	}
}
