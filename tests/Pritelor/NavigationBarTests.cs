using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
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
            private static NavigationBar Bar(CommandForm form)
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
                    "<Item Label=\"Proveedores\" Url=\"OpenCatalog|s:Proveedores\" />" +
                    "<Item Label=\"Compras\" />" +
                    "</Items></Pane>" +
                    "</Panes></MenuData>");

                NavigationBar bar = new NavigationBar();
                bar.XmlNavigationPaneDoc = doc;
                bar.Form1 = form;
                Panel main = new Panel();
                form.Controls.Add(main);
                bar.InitializeSlideBar(main);
                File.Delete(images + image);
                return bar;
            }

            public string[] SelectNodes()
            {
                CommandForm form = new CommandForm();
                NavigationBar bar = Bar(form);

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

            /// <summary>Picks a leaf with no Url: a folder none of whose nodes the user reaches.</summary>
            public int SelectLeafWithoutUrl()
            {
                CommandForm form = new CommandForm();
                NavigationBar bar = Bar(form);
                TreeView tree = (TreeView)bar.NavigationPane.Controls[0].Controls[0];
                form.Show();
                tree.SelectedNode = tree.Nodes[3];
                form.Close();
                return form.Calls.Count;
            }

            /// <summary>Clicks the third node of a tree that has the focus elsewhere and no node selected.</summary>
            public string[] ClickNode()
            {
                CommandForm form = new CommandForm();
                NavigationBar bar = Bar(form);
                TextBox other = new TextBox();
                form.Controls.Add(other);
                TreeView tree = (TreeView)bar.NavigationPane.Controls[0].Controls[0];
                form.Show();
                other.Focus();

                // The mouse's messages as Mono's X11 driver dispatches them, the button held down meanwhile.
                FieldInfo buttons = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("MouseState", BindingFlags.NonPublic | BindingFlags.Static);
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                Rectangle node = tree.Nodes[2].Bounds;
                IntPtr point = (IntPtr)(((node.Y + node.Height / 2) << 16) | (node.X + node.Width / 2));
                buttons.SetValue(null, MouseButtons.Left);
                wndProc.Invoke(tree, new object[] { Message.Create(tree.Handle, 0x201, (IntPtr)1, point) });
                buttons.SetValue(null, MouseButtons.None);
                wndProc.Invoke(tree, new object[] { Message.Create(tree.Handle, 0x202, IntPtr.Zero, point) });

                string[] result = (string[])form.Calls.ToArray(typeof(string));
                form.Close();
                return result;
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

        [Fact]
        public void ALeafWithoutUrlCallsNothing()
        {
            Assert.Equal(0, ProgramDomain.Create<NavigationProbe>().SelectLeafWithoutUrl());
        }

        [Fact]
        public void AClickOnATreeWithNoNodeSelectedRunsTheNodeClickedAlone()
        {
            Assert.Equal(new[] { "OpenCatalog(String:Proveedores)" }, ProgramDomain.Create<NavigationProbe>().ClickNode());
        }
    }
}
