using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Xunit;
using NavigationBar = Pritelor.Next.Windows.Forms.NavigationBar;

namespace Pritelor.Suite.Tests.Security
{
    /// <summary>
    /// The tests of the session change the runtime files of build/Common (config, Xml), so they run
    /// one at a time and apart from the others.
    /// </summary>
    [CollectionDefinition("Session", DisableParallelization = true)]
    public class SessionCollection
    {
    }

    /// <summary>
    /// Runs the session as the program does, in a domain based on the test folder (ProgramDomain),
    /// with the program's data source, and tells what it got as "name=value" lines.
    /// </summary>
    public class SessionProbe : MarshalByRefObject
    {
        public static string Common
        {
            get { return AppDomain.CurrentDomain.BaseDirectory + "../Common/"; }
        }

        public static string ConnectionUrl()
        {
            DataSourceManager dataSources = new DataSourceManager();
            dataSources.Filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../Common/config/datasources.config");
            return dataSources.GetConnectionUrl("pritelor");
        }

        public static DataHelper Connect()
        {
            DataHelper helper = new DataHelper();
            helper.ConnectionType = ConnectionType.SqlClient;
            helper.ConnectionUrl = ConnectionUrl();
            Assert.True(helper.Connect(), helper.exception.Message);
            return helper;
        }

        /// <summary>Runs the statements (values of the seed user as {user}, {bpartner}) in a transaction of the session's connection that is rolled back.</summary>
        public static void Setup(Session session, string[] statements)
        {
            Assert.True(session.DataHelper.Begin());
            string user = session.DataHelper.QueryScalar("SELECT usr_id FROM users WHERE login_name = 'admin'").ToString();
            string bpartner = session.DataHelper.QueryScalar("SELECT bpartner_id FROM users WHERE login_name = 'admin'").ToString();
            foreach (string statement in statements)
                Assert.True(session.DataHelper.Update(statement.Replace("{user}", user).Replace("{bpartner}", bpartner)), session.DataHelper.exception.Message + ": " + statement);
        }

        /// <summary>LoginLocal and, when it succeeds, LoadSessionLocal, on the database changed by the statements.</summary>
        public string[] LoginLocal(string loginName, string password, string[] statements)
        {
            Session session = new Session();
            session.DataHelper = Connect();
            Setup(session, statements);
            try
            {
                ArrayList facts = new ArrayList();
                bool login = session.LoginLocal(loginName, password);
                facts.Add("LoginLocal=" + login);
                if (login)
                {
                    facts.Add("LoadSessionLocal=" + session.LoadSessionLocal());
                    facts.AddRange(Describe(session));
                }
                else
                {
                    facts.Add("LoadSessionLocal=" + session.LoadSessionLocal());
                }
                return (string[])facts.ToArray(typeof(string));
            }
            finally
            {
                session.DataHelper.Rollback();
                session.DataHelper.Disconnect();
            }
        }

        /// <summary>What the loaded session holds.</summary>
        public static string[] Describe(Session session)
        {
            ArrayList facts = new ArrayList();
            facts.Add("LoginName=" + session.LoginName);
            facts.Add("UserId=" + session.UserId);
            facts.Add("BpartnerId=" + session.BpartnerId);
            facts.Add("BossID=" + session.BossID);
            facts.Add("CorpAdmin=" + session.CorpAdmin);
            facts.Add("MultipleCompany=" + session.MultipleCompany);
            StringBuilder companies = new StringBuilder();
            foreach (DataRow company in session.Companies.Rows)
                companies.Append(company["company_id"] + ":" + company["name"] + ";");
            facts.Add("Companies=" + companies);
            facts.Add("companyId=" + session.EnvVariables["companyId"]);
            facts.Add("storeID=" + session.EnvVariables["storeID"]);
            facts.Add("language=" + session.SystemVariables["language"]);
            facts.Add("multiEnterprise=" + session.SystemVariables["multiEnterprise"]);
            if (session.UserAttributes != null)
            {
                object bpartner = session.UserAttributes.GetValue("business partner");
                facts.Add("business partner=" + bpartner + ":" + (bpartner == null ? "" : bpartner.GetType().Name));
                object cost = session.ConfigurationSettings.getValue("AllowSeeMerchandiseCost");
                facts.Add("AllowSeeMerchandiseCost=" + cost + ":" + (cost == null ? "" : cost.GetType().Name));
                facts.Add("CsvAllowedWrhsView=" + session.UserAppPermissions.CsvAllowedWrhsView);
                facts.Add("CsvAllowedWrhsIn=" + session.UserAppPermissions.CsvAllowedWrhsIn);
                facts.Add("CsvAllowedWrhsOut=" + session.UserAppPermissions.CsvAllowedWrhsOut);
                facts.Add("CsvAllowedCompanies=" + session.UserAppPermissions.CsvAllowedCompanies);
                facts.Add("Panes=" + Labels(session.XmlNavigationPane, "/MenuData/Panes/Pane"));
                facts.Add("Alertas=" + Labels(session.XmlNavigationPane, "/MenuData/Panes/Pane[@Label='Alertas']/Items/Item"));
                facts.Add("Tareas=" + Labels(session.XmlNavigationPane, "/MenuData/Panes/Pane[@Label='Tareas']/Items/Item"));
                facts.Add("Menu=" + Labels(session.XmlMenuDocument, "/MenuData/Menu/MenuItem"));
                facts.Add("Archivo=" + Labels(session.XmlMenuDocument, "/MenuData/Menu/MenuItem[@Label='Archivo']/Items/MenuItem/@Url"));
            }
            return (string[])facts.ToArray(typeof(string));
        }

        private static string Labels(XmlDocument document, string path)
        {
            ArrayList labels = new ArrayList();
            foreach (XmlNode node in document.SelectNodes(path))
                labels.Add(node is XmlAttribute ? node.Value : ((XmlElement)node).GetAttribute("Label"));
            return string.Join(",", (string[])labels.ToArray(typeof(string)));
        }

        /// <summary>The main form's navigation commands, as the navigation bar calls them.</summary>
        public class MainForm : Form
        {
            public ArrayList Calls = new ArrayList();
            public NavigationBar NavigationBar;

            /// <summary>As the main form, tells the list of the selected item ("Pendientes", "Historial").</summary>
            public void OpenNotifications(object[] args)
            {
                Calls.Add("OpenNotifications:" + NavigationBar.SeletecedTreeName);
            }
        }

        /// <summary>
        /// Builds the navigation bar from the session's navigation pane as the main form does, and
        /// selects the first item of each pane: the panes' labels and the commands called.
        /// </summary>
        public static string[] Navigate(Session session)
        {
            MainForm form = new MainForm();
            NavigationBar bar = new NavigationBar();
            bar.XmlNavigationPaneDoc = session.XmlNavigationPane;
            bar.Form1 = form;
            form.NavigationBar = bar;
            Panel panel = new Panel();
            form.Controls.Add(panel);
            bar.InitializeSlideBar(panel);
            form.Show();
            ArrayList result = new ArrayList();
            foreach (Control pane in bar.NavigationPane.Controls)
            {
                result.Add(pane.Text);
                bar.NavigationPane.SelectedPane = (TD.Eyefinder.NavigationPane)pane;
                if (pane.Controls.Count > 0)
                {
                    TreeView tree = (TreeView)pane.Controls[0];
                    tree.SelectedNode = tree.Nodes[0];
                }
            }
            result.AddRange(form.Calls);
            form.Close();
            return (string[])result.ToArray(typeof(string));
        }
    }

    /// <summary>The "name=value" lines of a probe.</summary>
    internal class Facts
    {
        private readonly Hashtable values = new Hashtable();

        public Facts(string[] lines)
        {
            foreach (string line in lines)
                values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
        }

        public string this[string name]
        {
            get { return (string)values[name]; }
        }
    }
}
