using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Next.Configuration;
using Xunit;

namespace Pritelor.Suite.Tests.Shell
{
    /// <summary>
    /// The tests of the ERP's start run the program's Main, which reads and writes the runtime
    /// files of build/Common, so they run one at a time and apart from the others.
    /// </summary>
    [CollectionDefinition("Shell", DisableParallelization = true)]
    public class ShellCollection
    {
    }

    /// <summary>
    /// Starts the ERP as a user does (global::Pritelor.Suite.Erp.Forms.MainForm.Main) while a timer of the
    /// same thread plays the user's steps on the open forms, one after the other: a step returns
    /// true when it is done. Actions are posted to the form, so a dialog they open runs its own
    /// loop while the next steps go on. A step that doesn't finish in time ends the run: message
    /// boxes are answered, a login dialog gets the seed user (cancelling it would end the process)
    /// and the main form is closed.
    /// </summary>
    public class ProgramRun
    {
        public delegate bool Step();

        public const string User = "admin";
        public const string Password = "admin";

        private readonly ArrayList names = new ArrayList();
        private readonly ArrayList steps = new ArrayList();
        private readonly ArrayList facts = new ArrayList();
        private int current;
        private DateTime stepStarted;
        private bool aborted;

        public ProgramRun Then(string name, Step step)
        {
            names.Add(name);
            steps.Add(step);
            return this;
        }

        public void Fact(string name, object value)
        {
            facts.Add(name + "=" + value);
        }

        /// <summary>Runs Main to its end; the facts the steps noted, and "done=" the steps finished.</summary>
        public string[] Run()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += new EventHandler(Tick);
            stepStarted = DateTime.Now;
            timer.Start();
            try
            {
                typeof(global::Pritelor.Suite.Erp.Forms.MainForm).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Fact("done", current + "/" + steps.Count);
            return (string[])facts.ToArray(typeof(string));
        }

        private void Tick(object sender, EventArgs e)
        {
            if (aborted)
            {
                Abort();
                return;
            }
            if (current >= steps.Count)
                return;
            try
            {
                if (((Step)steps[current])())
                {
                    current++;
                    stepStarted = DateTime.Now;
                }
                else if ((DateTime.Now - stepStarted).TotalSeconds > 40)
                {
                    Fact("timeout", names[current] + " " + OpenForms());
                    aborted = true;
                }
            }
            catch (Exception ex)
            {
                Fact("error", names[current] + ": " + ex);
                aborted = true;
            }
        }

        private static string OpenForms()
        {
            string open = "";
            foreach (Form form in Forms())
                open += "[" + form.GetType().Name + ":" + form.Text + "]";
            return open;
        }

        private void Abort()
        {
            foreach (Form form in Forms())
            {
                if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    Post(form, delegate { ((Button)form.Controls[0]).PerformClick(); });
                else if (form is global::Pritelor.Suite.Forms.LoginForm)
                    Login(User, Password);
                else if (form.Modal)
                    Post(form, delegate { form.Close(); });
            }
            global::Pritelor.Suite.Erp.Forms.MainForm main = Main();
            if (main != null && main.Visible && Forms().Length == 1)
                Post(main, delegate { main.Close(); });
        }

        /// <summary>The open forms, at this moment.</summary>
        public static Form[] Forms()
        {
            ArrayList forms = new ArrayList();
            foreach (Form form in Application.OpenForms)
                forms.Add(form);
            return (Form[])forms.ToArray(typeof(Form));
        }

        public static Form Open(Type type)
        {
            foreach (Form form in Forms())
                if (type.IsInstanceOfType(form) && form.Visible)
                    return form;
            return null;
        }

        /// <summary>The visible message box with that caption, or null.</summary>
        public static Form MessageBox(string caption)
        {
            foreach (Form form in Forms())
                if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm" && form.Text == caption && form.Visible)
                    return form;
            return null;
        }

        /// <summary>Clicks the message box's button with that text.</summary>
        public static void Answer(Form messageBox, string button)
        {
            foreach (Control control in messageBox.Controls)
                if (control is Button && control.Text == button)
                    Post(messageBox, delegate { ((Button)control).PerformClick(); });
        }

        /// <summary>The main form once it is on screen, or null.</summary>
        public static global::Pritelor.Suite.Erp.Forms.MainForm Main()
        {
            return (global::Pritelor.Suite.Erp.Forms.MainForm)Open(typeof(global::Pritelor.Suite.Erp.Forms.MainForm));
        }

        public static Control Find(Control root, string name)
        {
            Control[] found = root.Controls.Find(name, true);
            return found.Length == 0 ? null : found[0];
        }

        /// <summary>Types the name and password in the open login dialog and presses Aceptar; false while there is none.</summary>
        public static bool Login(string user, string password)
        {
            Form login = Open(typeof(global::Pritelor.Suite.Forms.LoginForm));
            if (login == null)
                return false;
            Find(login, "txtUser").Text = user;
            Find(login, "txtPassword").Text = password;
            Post(login, delegate { ((Button)Find(login, "btnOk")).PerformClick(); });
            return true;
        }

        /// <summary>Runs the action in the control's message loop, after the current step.</summary>
        public static void Post(Control control, MethodInvoker action)
        {
            control.BeginInvoke(action);
        }

        /// <summary>A private field of the object (the main form's notifier list, its notifier...).</summary>
        public static object Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>A form standing for the main form (admin's session on that connection) to open screens from.</summary>
        public static global::Pritelor.Suite.Forms.SuiteForm Parent(DataHelper helper)
        {
            global::Pritelor.Suite.Security.Session session = new global::Pritelor.Suite.Security.Session();
            session.DataHelper = helper;
            Assert.True(session.LoginLocal("admin", "admin"));
            Assert.True(session.LoadSessionLocal());
            session.Variables.Add("FullVer", 0);
            global::Pritelor.Suite.Forms.SuiteForm parent = new global::Pritelor.Suite.Forms.SuiteForm();
            parent.DataHelper = session.DataHelper;
            parent.AppSession = session;
            return parent;
        }

        /// <summary>The table a grid shows (its DataSource, or the table of its view).</summary>
        public static DataTable Table(object grid)
        {
            object source = grid.GetType().GetProperty("DataSource").GetValue(grid, null);
            return source is DataView ? ((DataView)source).Table : (DataTable)source;
        }

        /// <summary>Clicks the control as the mouse does (its Click event).</summary>
        public static void Click(Control control)
        {
            Post(control, delegate { typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty }); });
        }

        /// <summary>
        /// Whether the pointer reaches the control on its form as laid out: at its middle, inside the
        /// form, the topmost visible control (down through the containers) is the control or a part
        /// of it, not one over it, and no container cuts it off.
        /// </summary>
        public static bool Reachable(Form form, Control control)
        {
            Application.DoEvents();
            System.Drawing.Point middle = control.PointToScreen(new System.Drawing.Point(control.Width / 2, control.Height / 2));
            if (!control.Visible || !form.ClientRectangle.Contains(form.PointToClient(middle)))
                return false;
            Control at = form;
            for (Control child = form; child != null; child = at.GetChildAtPoint(at.PointToClient(middle), GetChildAtPointSkip.Invisible))
                at = child;
            for (; at != null; at = at.Parent)
                if (at == control)
                    return true;
            return false;
        }

        public static DataHelper Connect()
        {
            DataSourceManager dataSources = new DataSourceManager();
            dataSources.Filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../Common/config/datasources.config");
            DataHelper helper = new DataHelper();
            helper.ConnectionType = ConnectionType.SqlClient;
            helper.ConnectionUrl = dataSources.GetConnectionUrl("pritelor");
            Assert.True(helper.Connect(), helper.exception.Message);
            return helper;
        }

        public static string Scalar(string sql)
        {
            DataHelper helper = Connect();
            try
            {
                return Convert.ToString(helper.QueryScalar(sql));
            }
            finally
            {
                helper.Disconnect();
            }
        }

        public static void Execute(string sql)
        {
            DataHelper helper = Connect();
            try
            {
                Assert.True(helper.Update(sql), helper.exception.Message + ": " + sql);
            }
            finally
            {
                helper.Disconnect();
            }
        }

        /// <summary>
        /// The notifier web service's stand-in at the address of services.config, on the
        /// program's database; the seed user's notification files are removed, so the lists start
        /// empty.
        /// </summary>
        public static NotifierService.Server StartNotifier()
        {
            string common = AppDomain.CurrentDomain.BaseDirectory + "../Common/";
            string url = new ServiceManager(common + "config/services.config").GetWebServiceUrl("Notifier");
            DataSourceManager dataSources = new DataSourceManager();
            dataSources.Filename = common + "config/datasources.config";
            NotifierService.Server server = new NotifierService.Server(url, dataSources.GetConnectionUrl("pritelor"));
            server.Start();
            string files = common + "xml/notifiers/" + Scalar("SELECT bpartner_id FROM users WHERE login_name = '" + User + "'");
            if (Directory.Exists(files))
                Directory.Delete(files, true);
            return server;
        }
    }
}
