using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Pop3Server;
using SecurityService;
using Xunit;

namespace Pritelor.Suite.Tests.Security
{
    /// <summary>The logins through the security web service and the mail server, both stand-ins on this machine.</summary>
    [Collection("Session")]
    public class RemoteLoginTests
    {
        public class RemoteProbe : SessionProbe
        {
            private static int FreePort()
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                return port;
            }

            /// <summary>Runs the action with services.config pointing at a security service on this machine (or at nothing).</summary>
            private static T WithService<T>(bool running, Func<T> action)
            {
                string file = Common + "config/services.config";
                string shipped = File.ReadAllText(file);
                string prefix = "http://127.0.0.1:" + FreePort() + "/";
                using (SecurityServer server = new SecurityServer(prefix, ConnectionUrl()))
                {
                    if (running)
                        server.Start();
                    try
                    {
                        File.WriteAllText(file, shipped.Replace("http://127.0.0.1:8086/", prefix));
                        return action();
                    }
                    finally
                    {
                        File.WriteAllText(file, shipped);
                    }
                }
            }

            public string[] Login(string loginName, string password, bool running)
            {
                return WithService(running, () =>
                {
                    Session session = new Session();
                    ArrayList facts = new ArrayList();
                    bool login = session.Login(loginName, password);
                    facts.Add("Login=" + login);
                    if (login)
                    {
                        facts.Add("LoadSession=" + session.LoadSession());
                        facts.AddRange(Describe(session));
                    }
                    return (string[])facts.ToArray(typeof(string));
                });
            }

            /// <summary>
            /// The POP3 login, with the user's mail account (password "correo") and directly, on a
            /// mail server of this machine listed after a server that doesn't answer.
            /// </summary>
            public string[] LoginPop3(string loginName, string password, string mailboxPassword)
            {
                DataHelper database = Connect();
                using (MailServer mail = new MailServer(0, new Dictionary<string, string> { { "admin", mailboxPassword } }))
                {
                    mail.Start();
                    global::Pritelor.Next.Collections.Hashtable ports = new global::Pritelor.Next.Collections.Hashtable();
                    ports.Add("@port@", mail.Port, "False");
                    ports.Add("@closed@", FreePort(), "False");
                    Assert.True(database.Update("UPDATE usr_authentications SET password = 'correo', server_port = @port@ WHERE login_name = 'admin'", ports));
                    Assert.True(database.Update("INSERT INTO usr_authentications (usr_id, protocol_id, protocol_name, login_name, password, server_name, server_address, server_port, priority)" +
                        " SELECT usr_id, protocol_id, protocol_name, login_name, password, 'Apagado', server_address, @closed@, 0 FROM usr_authentications WHERE login_name = 'admin'", ports));
                    try
                    {
                        return WithService(true, () => new[] {
                            new Session().LoginPop3(loginName, password, false).ToString(),
                            new Session().LoginPop3(loginName, password, true).ToString() });
                    }
                    finally
                    {
                        database.Update("DELETE FROM usr_authentications WHERE server_name = 'Apagado'");
                        database.Update("UPDATE usr_authentications SET password = 'admin', server_port = 1110 WHERE login_name = 'admin'");
                        database.Disconnect();
                    }
                }
            }
        }

        [Fact]
        public void TheSeedUserLogsInThroughTheWebServiceAndGetsItsSession()
        {
            Facts session = new Facts(ProgramDomain.Create<RemoteProbe>().Login("admin", "admin", true));

            Assert.Equal("True", session["Login"]);
            Assert.Equal("True", session["LoadSession"]);
            Assert.Equal("admin", session["LoginName"]);
            Assert.NotEqual("", session["UserId"]);
            Assert.Equal(session["BpartnerId"] + ":Int32", session["business partner"]);
            Assert.Equal("True:Boolean", session["AllowSeeMerchandiseCost"]);
            Assert.Equal("1,2", session["CsvAllowedWrhsView"]);
            Assert.Equal("1", session["CsvAllowedCompanies"]);
            Assert.Equal("es-MX", session["language"]);
            Assert.Equal("Alertas,Tareas,Memos,Reportes,Servicios,Paneles y Monitores,Catálogos,Administración,Socios de negocio,Productos,Compras,Inventarios,Ventas,Punto de venta,Restaurante,Tesorería,Informes", session["Panes"]);
            Assert.Equal("Pendientes,Historial", session["Alertas"]);
            Assert.Equal("Archivo,Notificaciones", session["Menu"]);
        }

        [Fact]
        public void TheWebServiceRefusesAWrongPasswordAndNoServiceLogsNobodyIn()
        {
            RemoteProbe probe = ProgramDomain.Create<RemoteProbe>();

            Assert.Equal(new[] { "Login=False" }, probe.Login("admin", "Admin", true));
            Assert.Equal(new[] { "Login=False" }, probe.Login("admin", "admin", false));
        }

        [Fact]
        public void ThePop3LoginUsesTheMailAccountOrTheUsersOwnPassword()
        {
            RemoteProbe probe = ProgramDomain.Create<RemoteProbe>();

            // The mail account of the directory, or directly the user's name and password; a wrong
            // password stops at the directory.
            Assert.Equal(new[] { "True", "False" }, probe.LoginPop3("admin", "admin", "correo"));
            Assert.Equal(new[] { "False", "True" }, probe.LoginPop3("admin", "admin", "admin"));
            Assert.Equal(new[] { "False", "False" }, probe.LoginPop3("admin", "correo", "correo"));
        }
    }
}
