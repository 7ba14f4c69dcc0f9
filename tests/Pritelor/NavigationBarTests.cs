using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using NavigationBar = Pritelor.Next.Windows.Forms.NavigationBar;

namespace Pritelor.Suite.Tests.Pritelor
{
    public class NavigationBarTests
    {
        /// <summary>The form whose public methods the navigation commands call.</summary>
        public class CommandForm : Form
        {
            public ArrayList Calls = new ArrayList();

            public void OpenCatalog(object[] args)
            {
                Calls.Add("OpenCatalog(" + string.Join(",", Array.ConvertAll(args, a => a.GetType().Name + ":" + a)) + ")");
            }

            public void Fail(object[] args)
            {
                throw new InvalidOperationException("fails");
            }
        }

        [Fact]
        public void InvokeEventCallsTheFormsPublicMethodByName()
        {
            CommandForm form = new CommandForm();
            NavigationBar bar = new NavigationBar();
            bar.Form1 = form;

            Assert.True(bar.InvokeEvent("OpenCatalog", new object[] { 7, "Clientes" }));
            Assert.Equal(new object[] { "OpenCatalog(Int32:7,String:Clientes)" }, form.Calls.ToArray());
            Assert.False(bar.InvokeEvent("Missing", new object[0]));
            Assert.False(bar.InvokeEvent("Fail", new object[0]));
        }

        /// <summary>Builds the bar from a navigation document where the program does, and picks its nodes.</summary>
        public class NavigationProbe : MarshalByRefObject
        {
            public string[] SelectNodes()
            {
                string images = AppDomain.CurrentDomain.BaseDirectory + "../Common/images/";
                Directory.CreateDirectory(images);
                string image = "navigation-test-" + Guid.NewGuid().ToString("N") + ".png";
                using (Bitmap bitmap = new Bitmap(16, 16))
                    bitmap.Save(images + image, ImageFormat.Png);

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(
                    "<MenuData><Panes>" +
                    "<Pane Image=\"" + image + "\" Label=\"Ventas\" Width=\"180\" Height=\"300\"><Items>" +
                    "<Item Label=\"Clientes\" Url=\"OpenCatalog|i:5|s:Clientes|b:True|d:2.5|p:7|x:zz|i:no\" />" +
                    "<Item Label=\"Reportes\"><Items><Item Label=\"Diario\" Url=\"OpenCatalog\" /></Items></Item>" +
                    "</Items></Pane>" +
                    "</Panes></MenuData>");

                CommandForm form = new CommandForm();
                NavigationBar bar = new NavigationBar();
                bar.XmlNavigationPaneDoc = doc;
                bar.Form1 = form;
                Panel main = new Panel();
                form.Controls.Add(main);
                bar.InitializeSlideBar(main);
                File.Delete(images + image);

                TreeView tree = (TreeView)bar.NavigationPane.Controls[0].Controls[0];
                form.Show();
                tree.SelectedNode = tree.Nodes[0];
                string afterLeaf = bar.SeletecedTreeName;
                tree.SelectedNode = tree.Nodes[1];
                tree.SelectedNode = tree.Nodes[1].Nodes[0];

                ArrayList result = new ArrayList(form.Calls);
                result.Add(afterLeaf);
                result.Add(bar.NavigationPane.SelectedPane.Text);
                form.Close();
                return (string[])result.ToArray(typeof(string));
            }
        }

        [Fact]
        public void ALeafCommandIsParsedIntoTypedArguments()
        {
            string[] result = ProgramDomain.Create<NavigationProbe>().SelectNodes();

            // Arguments with an unknown type letter or a bad value are dropped; the branch
            // node calls nothing.
            Assert.Equal(new[] {
                "OpenCatalog(Int32:5,String:Clientes,Boolean:True,Double:2.5,Byte:7)",
                "OpenCatalog()",
                "Clientes",
                "Ventas" }, result);
        }
    }
}
