using System;
using System.Collections;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Security;
using Pritelor.Suite.Security.Authentication;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Security
{
    [Collection("Session")]
    public class LocalLoginTests
    {
        public class NavigationProbe : SessionProbe
        {
            public string[] LoginAndNavigate()
            {
                Session session = new Session();
                session.DataHelper = Connect();
                Assert.True(session.LoginLocal("admin", "admin"));
                Assert.True(session.LoadSessionLocal());
                session.DataHelper.Disconnect();
                return Navigate(session);
            }

            /// <summary>The main form's top menu from the session's menu document (StyledMenus), and the command of Archivo's item.</summary>
            public string[] LoginAndOpenTheMenu()
            {
                Session session = new Session();
                session.DataHelper = Connect();
                Assert.True(session.LoginLocal("admin", "admin"));
                Assert.True(session.LoadSessionLocal());
                session.DataHelper.Disconnect();

                new SkinManager().CreateSkin();
                MenuForm form = new MenuForm();
                StyledMenus menus = new StyledMenus();
                menus.XmlMenuDocument = session.XmlMenuDocument;
                menus.Start(form);
                ArrayList result = new ArrayList();
                foreach (MenuItem menu in form.Menu.MenuItems)
                {
                    result.Add(menu.Text);
                    foreach (MenuItem item in menu.MenuItems)
                        result.Add(" " + item.Text);
                }
                form.Menu.MenuItems[0].MenuItems[0].PerformClick();
                result.AddRange(form.Calls);
                return (string[])result.ToArray(typeof(string));
            }
        }

        public class PermissionsProbe : SessionProbe
        {
            /// <summary>The rights on each node of the group Administradores and of the user admin, with their byte, as "group/user".</summary>
            public string[] NodePermissions(string[] statements, string[] nodes)
            {
                Session session = new Session();
                session.DataHelper = Connect();
                Setup(session, statements);
                try
                {
                    string user = session.DataHelper.QueryScalar("SELECT usr_id FROM users WHERE login_name = 'admin'").ToString();
                    int group = Convert.ToInt32(session.DataHelper.QueryScalar("SELECT ugroup_id FROM ugroups WHERE name = 'Administradores'"));
                    ArrayList facts = new ArrayList();
                    foreach (string node in nodes)
                        facts.Add(Rights(new Permissions(node, group, session.DataHelper)) + "/" + Rights(new Permissions(node, user, session.DataHelper)));
                    return (string[])facts.ToArray(typeof(string));
                }
                finally
                {
                    session.DataHelper.Rollback();
                    session.DataHelper.Disconnect();
                }
            }

            private static string Rights(Permissions permissions)
            {
                return (permissions.Read ? "R" : "-") + (permissions.Edit ? "E" : "-") + (permissions.Create ? "C" : "-")
                    + (permissions.Delete ? "D" : "-") + (permissions.Print ? "P" : "-") + (permissions.Export ? "X" : "-") + ":" + permissions.BytePermissions;
            }
        }

        public class MenuForm : Form
        {
            public ArrayList Calls = new ArrayList();

            public void LogOff(object[] args)
            {
                Calls.Add("LogOff");
            }
        }

        [Fact]
        public void TheSeedUserLogsInAndGetsItsSession()
        {
            Facts session = new Facts(ProgramDomain.Create<SessionProbe>().LoginLocal("admin", "admin", new string[0]));

            Assert.Equal("True", session["LoginLocal"]);
            Assert.Equal("True", session["LoadSessionLocal"]);
            Assert.Equal("admin", session["LoginName"]);
            Assert.NotEqual("", session["UserId"]);
            Assert.NotEqual("", session["BpartnerId"]);
            Assert.Equal("", session["BossID"]);
            Assert.Equal("True", session["CorpAdmin"]);
            Assert.Equal("False", session["MultipleCompany"]);
            Assert.Equal("1:Empresa;", session["Companies"]);
            Assert.Equal("1", session["companyId"]);
            Assert.Equal("es-MX", session["language"]);
            Assert.Equal(session["BpartnerId"] + ":Int32", session["business partner"]);
            Assert.Equal("True:Boolean", session["AllowSeeMerchandiseCost"]);
            Assert.Equal("1,2", session["CsvAllowedWrhsView"]);
            Assert.Equal("1,2", session["CsvAllowedWrhsIn"]);
            Assert.Equal("1,2", session["CsvAllowedWrhsOut"]);
            Assert.Equal("1", session["CsvAllowedCompanies"]);
            Assert.Equal("Alertas,Tareas,Memos,Reportes,Servicios,Paneles y Monitores,Catálogos,Administración,Socios de negocio,Productos,Compras,Inventarios,Ventas,Punto de venta,Restaurante,Tesorería,Informes", session["Panes"]);
            Assert.Equal("Pendientes,Historial", session["Alertas"]);
            Assert.Equal("Archivo,Notificaciones", session["Menu"]);
            Assert.Equal("LogOff,OpenForm|s:Pritelor.Suite.Forms.ErpInfo", session["Archivo"]);
        }

        [Fact]
        public void TheNavigationBarShowsThePanesAndCallsTheMainForm()
        {
            string[] navigation = ProgramDomain.Create<NavigationProbe>().LoginAndNavigate();

            // The bar lists the panes in reverse order of the document.
            Assert.Equal(new[] {
                "Informes", "Tesorería", "Restaurante", "Punto de venta", "Ventas", "Inventarios", "Compras", "Productos",
                "Socios de negocio", "Administración", "Catálogos", "Paneles y Monitores", "Servicios", "Reportes", "Memos", "Tareas", "Alertas",
                "OpenNotifications:Pendientes", "OpenNotifications:Pendientes", "OpenNotifications:Pendientes", "OpenNotifications:Pendientes" }, navigation);
        }

        [Fact]
        public void TheTopMenuCallsTheMainForm()
        {
            Assert.Equal(new[] {
                "Archivo", " Cerrar sesión", " Acerca de", "Notificaciones", " Alertas", " Tareas", " Memos", " Reportes", "LogOff" },
                ProgramDomain.Create<NavigationProbe>().LoginAndOpenTheMenu());
        }

        [Fact]
        public void AWrongPasswordOrAnUnknownOrDeletedUserIsRefused()
        {
            SessionProbe probe = ProgramDomain.Create<SessionProbe>();

            Assert.Equal(new[] { "LoginLocal=False", "LoadSessionLocal=False" }, probe.LoginLocal("admin", "Admin", new string[0]));
            Assert.Equal(new[] { "LoginLocal=False", "LoadSessionLocal=False" }, probe.LoginLocal("nadie", "admin", new string[0]));
            Assert.Equal(new[] { "LoginLocal=False", "LoadSessionLocal=False" }, probe.LoginLocal("admin", "admin",
                new[] { "UPDATE users SET deleted = 1 WHERE usr_id = {user}" }));
        }

        [Fact]
        public void AUserWorksWithItsCompaniesWarehousesAndBoss()
        {
            Facts session = new Facts(ProgramDomain.Create<SessionProbe>().LoginLocal("admin", "admin", new[] {
                "UPDATE users SET corp_admin = 0 WHERE usr_id = {user}",
                "DELETE FROM user_warehouses WHERE usr_id = {user} AND wrhs_id <> 1",
                "INSERT INTO companies (company_id, name, deleted) VALUES (2, 'Sucursal', 0), (3, 'Otra', 0)",
                "INSERT INTO user_companies (usr_id, company_id) VALUES ({user}, 2)",
                "INSERT INTO user_warehouses (usr_id, wrhs_id, wrhs_view, wrhs_in, wrhs_out) VALUES ({user}, 2, 1, 0, 1), ({user}, 3, 1, 0, 0)",
                "INSERT INTO business_partners (bpartner_id, code, name) VALUES (900, 'JEFE', 'Jefe')",
                "INSERT INTO employees (employee_id, bpartner_id, name, deleted) VALUES (900, 900, 'Jefe', 0)",
                "UPDATE employees SET boss_id = 900 WHERE bpartner_id = {bpartner}" }));

            Assert.Equal("True", session["LoginLocal"]);
            Assert.Equal("900", session["BossID"]);
            Assert.Equal("False", session["CorpAdmin"]);
            Assert.Equal("True", session["MultipleCompany"]);
            Assert.Equal("1:Empresa;2:Sucursal;", session["Companies"]);
            Assert.Equal("1,2", session["CsvAllowedCompanies"]);
            Assert.Equal("1,2,3", session["CsvAllowedWrhsView"]);
            Assert.Equal("1", session["CsvAllowedWrhsIn"]);
            Assert.Equal("1,2", session["CsvAllowedWrhsOut"]);
        }

        [Fact]
        public void TheTreeHoldsTheNodesTheUserReads()
        {
            SessionProbe probe = ProgramDomain.Create<SessionProbe>();

            // The user's own permissions on a node outweigh its groups': without read, the pane
            // and its items are gone; with read, a node no group grants is there.
            Facts session = new Facts(probe.LoginLocal("admin", "admin", new[] {
                "INSERT INTO user_tree_nodes (acc_tree_node_id, usr_id, permissions) VALUES (10, {user}, '254')",
                "INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES (900, 13, 3, 1), (901, 13, 4, 1)",
                "INSERT INTO menu_items (acc_tree_node_id, type, label, url) VALUES ('900', 2, 'Propias', 'OpenNotifications'), ('901', 2, 'Ajenas', 'OpenNotifications')",
                "INSERT INTO user_tree_nodes (acc_tree_node_id, usr_id, permissions) VALUES (900, {user}, '1')" }));
            Assert.Equal("Tareas,Memos,Reportes,Servicios,Paneles y Monitores,Catálogos,Administración,Socios de negocio,Productos,Compras,Inventarios,Ventas,Punto de venta,Restaurante,Tesorería,Informes", session["Panes"]);
            Assert.Equal("", session["Alertas"]);
            Assert.Equal("Pendientes,Historial,Propias", session["Tareas"]);

            // Nodes of an inactive group, or inactive nodes, are not reached.
            session = new Facts(probe.LoginLocal("admin", "admin", new[] {
                "UPDATE access_tree_nodes SET activated = 0 WHERE acc_tree_node_id = 22",
                "INSERT INTO ugroups (ugroup_id, name, activated, deleted) VALUES (900, 'Inactivo', 0, 0)",
                "INSERT INTO user_groups (ugroup_id, usr_id) VALUES (900, {user})",
                "UPDATE group_tree_nodes SET ugroup_id = 900 WHERE acc_tree_node_id IN (3, 4, 5, 6, 7)" }));
            Assert.Equal("Alertas,Tareas,Memos,Reportes,Paneles y Monitores,Catálogos,Administración,Socios de negocio,Productos,Compras,Inventarios,Ventas,Punto de venta,Restaurante,Tesorería,Informes", session["Panes"]);
            Assert.Equal("Archivo", session["Menu"]);
        }

        [Fact]
        public void ANodesPermissionsAreTheUsersOwnOrElseItsGroups()
        {
            // Node 11: the group's read and print (17), the user's too; node 10: the group's all, the
            // user's own read and edit (33) in their place; node 900, which neither grants: none.
            string[] rights = ProgramDomain.Create<PermissionsProbe>().NodePermissions(new[] {
                "UPDATE group_tree_nodes SET permissions = '17' WHERE acc_tree_node_id = 11",
                "INSERT INTO user_tree_nodes (acc_tree_node_id, usr_id, permissions) VALUES (10, {user}, '33')" }, new[] { "11", "10", "900" });
            Assert.Equal(new[] { "R---P-:17/R---P-:17", "RECDPX:255/RE----:33", "------:0/------:0" }, rights);
        }
    }
}
