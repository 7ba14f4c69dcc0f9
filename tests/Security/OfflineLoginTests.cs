using System;
using System.IO;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Security
{
    [Collection("Session")]
    public class OfflineLoginTests
    {
        public class OfflineProbe : SessionProbe
        {
            /// <summary>A local login writes the user's files; then, with no database, the offline login and the session from the files.</summary>
            public string[] LoginOffline()
            {
                Session online = new Session();
                online.DataHelper = Connect();
                Assert.True(online.LoginLocal("admin", "admin"));
                Assert.True(online.LoadSessionLocal());
                online.DataHelper.Disconnect();
                Assert.True(File.Exists(Common + "Xml/userAppTreeNavigationPaneadmin.xml"));
                Assert.False(File.Exists(Common + "Xml/userAppTreeNavigationPane.xml"));

                Session offline = new Session();
                Assert.False(offline.LoginOffline("admin", "Admin"));
                Assert.False(offline.LoginOffline("nadie", "admin"));
                Assert.True(offline.LoginOffline("admin", "admin"));

                // The program runs from its Bin folder, beside Common.
                string directory = Environment.CurrentDirectory;
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                try
                {
                    offline.LoadSessionFromXml("admin");
                }
                finally
                {
                    Environment.CurrentDirectory = directory;
                }
                return Describe(offline);
            }
        }

        [Fact]
        public void TheUserLogsInOfflineAndLoadsTheSessionFromItsFiles()
        {
            Facts session = new Facts(ProgramDomain.Create<OfflineProbe>().LoginOffline());

            Assert.Equal("admin", session["LoginName"]);
            Assert.NotEqual("", session["UserId"]);
            Assert.Equal(session["BpartnerId"] + ":Int32", session["business partner"]);
            Assert.Equal("True:Boolean", session["AllowSeeMerchandiseCost"]);
            Assert.Equal("1,2", session["CsvAllowedWrhsView"]);
            Assert.Equal("1", session["CsvAllowedCompanies"]);
            Assert.Equal("1", session["companyId"]);
            Assert.Equal("es-MX", session["language"]);
            Assert.Equal("Alertas,Tareas,Memos,Reportes,Servicios,Paneles y Monitores,Catálogos,Administración,Socios de negocio,Productos,Compras,Inventarios,Ventas,Punto de venta,Restaurante,Tesorería,Informes", session["Panes"]);
            Assert.Equal("Archivo,Notificaciones", session["Menu"]);
        }
    }
}
