using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Pritelor.Next.Configuration;
using Xunit;

namespace Pritelor.Suite.Tests.Pritelor
{
    public class RegionManagerTests : IDisposable
    {
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
        private readonly string file;

        public RegionManagerTests()
        {
            file = Path.GetTempFileName();
            File.WriteAllText(file,
                "<Region>" +
                "<Language id=\"es-MX\"><Items>" +
                "<Item><Name>btnOk</Name><Text>Aceptar</Text></Item>" +
                "<Item><Name>lblName</Name><Text>Nombre</Text></Item>" +
                "<Item><Name>strDeleted</Name><Text>Se borraron {0} registros</Text></Item>" +
                "</Items></Language>" +
                "<Language id=\"en-US\"><Items><Item><Name>btnOk</Name><Text>OK</Text></Item></Items></Language>" +
                "</Region>");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentUICulture = culture;
            File.Delete(file);
        }

        [Fact]
        public void StringsComeFromTheRegionsLanguage()
        {
            RegionManager manager = new RegionManager(file, "es-MX");

            Assert.Equal("Aceptar", manager.GetString("btnOk"));
            Assert.Equal("Se borraron 3 registros", manager.GetString("strDeleted", 3));
            Assert.Equal("", manager.GetString("missing"));
            Assert.Equal("es-MX", Thread.CurrentThread.CurrentUICulture.Name);

            RegionManager.Region = "en-US";
            Assert.Equal("OK", manager.GetString("btnOk"));
            Assert.Equal("", manager.GetString("lblName"));
        }

        [Fact]
        public void ControlsAndTheirChildrenTakeTheirTextByName()
        {
            RegionManager manager = new RegionManager(file, "es-MX");
            Panel panel = new Panel { Name = "panel", Text = "panel" };
            Button ok = new Button { Name = "btnOk", Text = "ok" };
            Label other = new Label { Name = "lblOther", Text = "other" };
            panel.Controls.Add(ok);
            panel.Controls.Add(other);

            manager.RegionalizeControls(panel);

            Assert.Equal("Aceptar", ok.Text);
            Assert.Equal("other", other.Text);
            Assert.Equal("panel", panel.Text);
        }
    }
}
