using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;
using Run = Pritelor.Suite.Tests.Shell.ProgramRun;

namespace Pritelor.Suite.Tests.Shell
{
    /// <summary>The ERP's jobs from its shell, each started from Main as a user starts the program.</summary>
    [Collection("Shell")]
    public class ShellTests
    {
        public class ShellProbe : MarshalByRefObject
        {
            private static global::Pritelor.Suite.Erp.Forms.MainForm main;

            private static string UserId
            {
                get { return Run.Scalar("SELECT usr_id FROM users WHERE login_name = '" + Run.User + "'"); }
            }

            private static string BpartnerId
            {
                get { return Run.Scalar("SELECT bpartner_id FROM users WHERE login_name = '" + Run.User + "'"); }
            }

            /// <summary>Logs in as the seed user and waits for the main window.</summary>
            private static ProgramRun LoggedIn()
            {
                return new ProgramRun()
                    .Then("login", delegate { return Run.Login(Run.User, Run.Password); })
                    .Then("main window", delegate { main = Run.Main(); return main != null && main.IsHandleCreated; });
            }

            private static ProgramRun Close(ProgramRun run)
            {
                return run.Then("close", delegate { Run.Post(main, delegate { main.Close(); }); return true; });
            }

            private static TD.Eyefinder.NavigationPane Pane(string text)
            {
                foreach (TD.Eyefinder.NavigationPane pane in main.NavigationBar.NavigationPane.Controls)
                    if (pane.Text == text)
                        return pane;
                throw new ArgumentException(text);
            }

            /// <summary>Selects the pane and the node of its tree, as a click on them does.</summary>
            private static void Select(string pane, string node)
            {
                // A click on the pane already selected changes nothing: another one first.
                if (main.NavigationBar.NavigationPane.SelectedPane == Pane(pane))
                    main.NavigationBar.NavigationPane.SelectedPane = (TD.Eyefinder.NavigationPane)main.NavigationBar.NavigationPane.Controls[pane == "Memos" ? 0 : 2];
                main.NavigationBar.NavigationPane.SelectedPane = Pane(pane);
                if (node != null)
                {
                    TreeView tree = (TreeView)Pane(pane).Controls[0];
                    foreach (TreeNode treeNode in tree.Nodes)
                        if (treeNode.Text == node)
                            tree.SelectedNode = treeNode;
                }
            }

            /// <summary>Clicks the item of the top menu's Archivo, as the user does.</summary>
            private static void Archivo(string label)
            {
                foreach (MenuItem menu in main.Menu.MenuItems)
                    if (menu.Text == "Archivo")
                        foreach (MenuItem item in menu.MenuItems)
                            if (item.Text == label)
                                Run.Post(main, delegate { item.PerformClick(); });
            }

            private static CollapsableListView List
            {
                get { return ((global::Pritelor.Suite.Forms.NotifierForm)Run.Field(main, "notifierForm")).ListView1; }
            }

            /// <summary>The subjects the notification list shows.</summary>
            private static string Items()
            {
                ArrayList subjects = new ArrayList();
                foreach (CollapsableListViewItem item in ItemsOf(List))
                    subjects.Add(item.SubItems["subject"].Text);
                subjects.Sort();
                return string.Join("|", (string[])subjects.ToArray(typeof(string)));
            }

            private static ArrayList ItemsOf(Control control)
            {
                ArrayList items = new ArrayList();
                foreach (Control child in control.Controls)
                {
                    if (child is CollapsableListViewItem)
                        items.Add(child);
                    else
                        items.AddRange(ItemsOf(child));
                }
                return items;
            }

            private static CollapsableListViewItem Item(string subject)
            {
                foreach (CollapsableListViewItem item in ItemsOf(List))
                    if (item.SubItems["subject"].Text == subject)
                        return item;
                return null;
            }

            private static string Status
            {
                get { return ((StatusBar)Run.Find(main, "statusBar1")).Panels[1].Text; }
            }

            private static bool Synchronized()
            {
                object form = Run.Field(main, "synchronizationForm");
                return form != null && ((Form)form).IsDisposed;
            }

            public string[] StartAndClose()
            {
                int sessions = Convert.ToInt32(Run.Scalar("SELECT count(*) FROM user_sessions WHERE usr_id = " + UserId));
                ProgramRun run = new ProgramRun();
                run.Then("wrong password", delegate { return Run.Login(Run.User, "wrong"); })
                    .Then("refused", delegate
                    {
                        Form login = Run.Open(typeof(global::Pritelor.Suite.Forms.LoginForm));
                        if (login == null || Run.Find(login, "lblMessage").Text == "")
                            return false;
                        run.Fact("refused", Run.Find(login, "lblMessage").Text);
                        return Run.Login(Run.User, Run.Password);
                    })
                    .Then("main window", delegate
                    {
                        main = Run.Main();
                        if (main == null || !main.IsHandleCreated)
                            return false;
                        run.Fact("title", main.Text);
                        run.Fact("state", main.WindowState);
                        run.Fact("content", main.StyledContentPanel1.Text);
                        run.Fact("menu", main.Menu == null ? "" : main.Menu.MenuItems.Count + ":" + main.Menu.MenuItems[0].Text);
                        ArrayList panes = new ArrayList();
                        foreach (Control pane in main.NavigationBar.NavigationPane.Controls)
                            panes.Add(pane.Text);
                        run.Fact("panes", string.Join(",", (string[])panes.ToArray(typeof(string))));
                        run.Fact("sessions", Convert.ToInt32(Run.Scalar("SELECT count(*) FROM user_sessions WHERE usr_id = " + UserId)) - sessions);
                        return true;
                    })
                    .Then("navigation", delegate
                    {
                        Select("Memos", "Historial");
                        run.Fact("pane", main.StyledContentPanel1.Text);
                        run.Fact("history", Status);
                        return true;
                    });
                string[] facts = Close(run).Run();
                ArrayList all = new ArrayList(facts);
                all.Add("logoff=" + Run.Scalar("SELECT logoff_date IS NOT NULL FROM user_sessions WHERE usr_id = " + UserId + " ORDER BY user_session_id DESC LIMIT 1"));
                return (string[])all.ToArray(typeof(string));
            }

            public string[] Notifications()
            {
                string subject = "Existencia baja " + Guid.NewGuid().ToString("N");
                using (Run.StartNotifier())
                {
                    Assert.True(global::Pritelor.Suite.Core.Notifiers.Notifier.CreateUserAlerts(1, new int[] { Convert.ToInt32(BpartnerId) }, subject, "Mínimo 5, existencia 2", 1));
                    ProgramRun run = LoggedIn();
                    run.Then("synchronize", delegate { Run.Click(Run.Find(main, "label1")); return true; })
                        .Then("synchronized", delegate { return Synchronized(); })
                        .Then("alerts", delegate
                        {
                            Select("Alertas", null);
                            run.Fact("pending", Item(subject) != null);
                            return true;
                        })
                        .Then("read", delegate
                        {
                            Run.Click(Item(subject).Controls[0]);
                            return true;
                        })
                        .Then("text", delegate
                        {
                            global::Pritelor.Next.Windows.DisplayPanel display = (global::Pritelor.Next.Windows.DisplayPanel)Run.Field(main, "displayPanel1");
                            if (display.BodyText == "")
                                return false;
                            run.Fact("text", display.BodyText);
                            run.Fact("bold", Item(subject).Bold);
                            return true;
                        })
                        .Then("to history", delegate
                        {
                            foreach (MenuItem menu in Item(subject).ContextMenu.MenuItems)
                                if (menu.Text == "Trasferir a historial")
                                    menu.PerformClick();
                            run.Fact("after transfer", Item(subject) != null);
                            Select("Alertas", "Historial");
                            run.Fact("history", Item(subject) != null);
                            return true;
                        })
                        .Then("synchronize again", delegate { Run.Click(Run.Find(main, "label1")); return true; })
                        .Then("synchronized again", delegate { return Synchronized(); })
                        .Then("pending again", delegate
                        {
                            Select("Alertas", "Pendientes");
                            run.Fact("pending again", Item(subject) != null);
                            return true;
                        })
                        .Then("synchronization form", delegate
                        {
                            StatusBar status = (StatusBar)Run.Find(main, "statusBar1");
                            typeof(StatusBar).GetMethod("OnPanelClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                                .Invoke(status, new object[] { new StatusBarPanelClickEventArgs(status.Panels[1], MouseButtons.Left, 2, 0, 0) });
                            Form form = Run.Open(typeof(global::Pritelor.Suite.Erp.Forms.NotifierSynchronizationForm));
                            run.Fact("synchronization form", form != null ? form.Text : "");
                            form.Close();
                            return true;
                        });
                    return Close(run).Run();
                }
            }

            public string[] Task()
            {
                string process = "Autorización " + Guid.NewGuid().ToString("N");
                string group = Run.Scalar("SELECT ugroup_id FROM user_groups WHERE usr_id = " + UserId + " LIMIT 1");
                Run.Execute("DELETE FROM workflow_processes WHERE process_id = 900");
                Run.Execute("DELETE FROM notifications WHERE subject = 'Pedido 77 autorizado'");
                Run.Execute("INSERT INTO workflow_processes (process_id, name, form_name, ugroup_id) VALUES (900, '" + process + "', '" + typeof(TaskForm).FullName + "', " + group + ")");
                using (Run.StartNotifier())
                {
                    global::Pritelor.Suite.Notifiers.Parameter parameter = new global::Pritelor.Suite.Notifiers.Parameter();
                    parameter.Name = "sale_order_id";
                    parameter.Value = "77";
                    int workFlow = new global::Pritelor.Suite.Notifiers.WorkFlow().StartWorkFlow(900, 1, 1, new ArrayList(new object[] { parameter }));
                    ProgramRun run = LoggedIn();
                    TaskForm form = null;
                    run.Then("synchronize", delegate { Run.Click(Run.Find(main, "label1")); return true; })
                        .Then("synchronized", delegate { return Synchronized(); })
                        .Then("tasks", delegate
                        {
                            Select("Tareas", null);
                            return Item(process) != null;
                        })
                        .Then("open", delegate
                        {
                            Run.Click(Item(process).Controls[0]);
                            Control subItem = Item(process).Controls[0];
                            Run.Post(subItem, delegate { typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(subItem, new object[] { EventArgs.Empty }); });
                            return true;
                        })
                        .Then("task form", delegate
                        {
                            form = (TaskForm)Run.Open(typeof(TaskForm));
                            if (form == null || form.Order == null)
                                return false;
                            run.Fact("order", form.Order);
                            Run.Post(form, delegate { ((Button)Run.Find(form, "btnAccept")).PerformClick(); });
                            return true;
                        })
                        .Then("cancelled", delegate
                        {
                            if (form.Attempts < 1)
                                return false;
                            run.Fact("open after cancel", form.Visible + ":" + Run.Scalar("SELECT status FROM workflows WHERE wrk_flw_id = " + workFlow));
                            Run.Post(form, delegate { ((Button)Run.Find(form, "btnAccept")).PerformClick(); });
                            return true;
                        })
                        .Then("accepted", delegate
                        {
                            if (Run.Open(typeof(TaskForm)) != null)
                                return false;
                            run.Fact("after accept", form.Accepted);
                            return true;
                        })
                        .Then("off the pending list", delegate
                        {
                            // The list is made again from the notifier once the workflow's close
                            // reaches it, which a busy machine takes a moment longer to do.
                            if (Item(process) != null)
                                return false;
                            run.Fact("pending", false);
                            Select("Tareas", "Historial");
                            run.Fact("history", Item(process) != null);
                            return true;
                        });
                    string[] facts = Close(run).Run();
                    ArrayList all = new ArrayList(facts);
                    all.Add("status=" + Run.Scalar("SELECT status FROM workflows WHERE wrk_flw_id = " + workFlow));
                    all.Add("comments=" + Run.Scalar("SELECT count(*) FROM workflow_history WHERE wrk_flw_id = " + workFlow));
                    all.Add("told=" + Run.Scalar("SELECT count(*) FROM notifications WHERE type = 0 AND bpartner_id = 1 AND subject = 'Pedido 77 autorizado'"));
                    return (string[])all.ToArray(typeof(string));
                }
            }

            public string[] LogOffAndOn()
            {
                ProgramRun run = LoggedIn();
                run.Then("log off", delegate
                    {
                        run.Fact("before", main.Text);
                        Archivo("Cerrar sesión");
                        return true;
                    })
                    .Then("login again", delegate { return Run.Login(Run.User, Run.Password); })
                    .Then("back", delegate
                    {
                        if (Run.Open(typeof(global::Pritelor.Suite.Forms.LoginForm)) != null || !main.Text.EndsWith(" - admin"))
                            return false;
                        run.Fact("after", main.Text);
                        run.Fact("user", main.AppSession.LoginName);
                        run.Fact("content", main.StyledContentPanel1.Text);
                        run.Fact("panes", main.NavigationBar.NavigationPane.Controls.Count > 0);
                        run.Fact("menu", main.Menu != null);
                        return true;
                    });
                return Close(run).Run();
            }

            public string[] AboutBox()
            {
                ProgramRun run = LoggedIn();
                run.Then("open", delegate
                    {
                        Archivo("Acerca de");
                        return true;
                    })
                    .Then("about box", delegate
                    {
                        Form info = Run.Open(typeof(global::Pritelor.Suite.Forms.ErpInfo));
                        if (info == null || Run.Find(info, "lblServerValue").Text == "")
                            return false;
                        foreach (string label in new string[] { "lblServerValue", "lblDBValue", "lblNameValue", "lblVersionValue", "lblStoreValue", "lblWarehouseValue", "lblPOSValue" })
                            run.Fact(label, Run.Find(info, label).Text);
                        Run.Post(info, delegate { ((Button)Run.Find(info, "btnOk")).PerformClick(); });
                        return true;
                    })
                    .Then("unknown screen", delegate
                    {
                        if (Run.Open(typeof(global::Pritelor.Suite.Forms.ErpInfo)) != null)
                            return false;
                        Run.Post(main, delegate { main.NavigationBar.InvokeEvent("OpenForm", new object[] { "Pritelor.Suite.Erp.Forms.NoSuchForm" }); });
                        return true;
                    })
                    .Then("error", delegate
                    {
                        Form error = Run.MessageBox("Error");
                        if (error == null)
                            return false;
                        run.Fact("error box", "shown");
                        Run.Answer(error, "OK");
                        return true;
                    })
                    .Then("still running", delegate
                    {
                        if (Run.MessageBox("Error") != null)
                            return false;
                        run.Fact("running", main.Visible);
                        return true;
                    });
                return Close(run).Run();
            }

            /// <summary>Starts the program with a version published at VersionPath, answering the offer with button.</summary>
            public string[] VersionCheck(string version, string button)
            {
                string theme = AppDomain.CurrentDomain.BaseDirectory + "../Common/themes/Pritelor.Suite.Erp.Forms.MainForm.config";
                string published = Path.Combine(Path.GetTempPath(), "pritelor-version-" + Guid.NewGuid().ToString("N") + ".xml");
                string original = File.ReadAllText(theme);
                File.WriteAllText(published, "<?xml version=\"1.0\"?><Versions><Version>" + version + "</Version></Versions>");
                File.WriteAllText(theme, original.Replace("key=\"VersionPath\" value=\"\"", "key=\"VersionPath\" value=\"" + new Uri(published).AbsoluteUri + "\""));
                try
                {
                    bool offered = false;
                    bool shown = false;
                    ProgramRun run = new ProgramRun();
                    run.Then("offer", delegate
                        {
                            Form offer = Run.MessageBox("Nueva Versión del ERP");
                            if (offer != null && !offered)
                            {
                                offered = true;
                                Run.Answer(offer, button);
                            }
                            return Run.Login(Run.User, Run.Password);
                        })
                        .Then("start", delegate
                        {
                            main = Run.Main();
                            if (main != null && main.IsHandleCreated)
                            {
                                shown = true;
                                Run.Post(main, delegate { main.Close(); });
                            }
                            return shown;
                        });
                    ArrayList facts = new ArrayList(run.Run());
                    facts.Add("offered=" + offered);
                    facts.Add("main window=" + shown);
                    return (string[])facts.ToArray(typeof(string));
                }
                finally
                {
                    File.WriteAllText(theme, original);
                    File.Delete(published);
                }
            }
        }

        private static Hashtable Facts(string[] lines)
        {
            Hashtable facts = new Hashtable();
            foreach (string line in lines)
                facts[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
            Assert.False(facts.ContainsKey("error"), (string)facts["error"]);
            Assert.False(facts.ContainsKey("timeout"), (string)facts["timeout"]);
            string[] done = ((string)facts["done"]).Split('/');
            Assert.Equal(done[1], done[0]);
            return facts;
        }

        [Fact]
        public void TheSeedUserLogsInToTheMainWindowAndClosingWritesTheLogoff()
        {
            Hashtable facts = Facts(ProgramDomain.Create<ShellProbe>().StartAndClose());

            Assert.Equal("Usuario o contraseña incorrectos.", facts["refused"]);
            Assert.Equal("Horiz - ONE -Versión: 1.0.0   -Servidor: 127.0.0.1   -Base de Datos: " + Database() + "   - Usuario: admin   -Compañía: Empresa", facts["title"]);
            Assert.Equal("Inicio", facts["content"]);
            // The user's top menu (Archivo, Notificaciones).
            Assert.Equal("2:Archivo", facts["menu"]);
            Assert.Equal("1", facts["sessions"]);
            // The application tree's panes, and a node calling the main form's OpenNotifications.
            Assert.Contains("Alertas", ((string)facts["panes"]).Split(','));
            Assert.Equal("Memos", facts["pane"]);
            Assert.Equal("Listo", facts["history"]);
            Assert.Equal("True", facts["logoff"]);
        }

        private static string Database()
        {
            string url = Run.Connect().ConnectionUrl;
            return url.Substring(url.IndexOf("Database=") + 9).Split(';')[0];
        }

        [Fact]
        public void AnAlertIsSynchronizedReadAndTransferredToTheHistory()
        {
            Hashtable facts = Facts(ProgramDomain.Create<ShellProbe>().Notifications());

            Assert.Equal("True", facts["pending"]);
            Assert.Equal("Mínimo 5, existencia 2", facts["text"]);
            Assert.Equal("False", facts["bold"]);
            Assert.Equal("False", facts["after transfer"]);
            Assert.Equal("True", facts["history"]);
            // A notification in the history doesn't come back to the pending list.
            Assert.Equal("False", facts["pending again"]);
            Assert.Equal("Sincronizar Notificaciones", facts["synchronization form"]);
        }

        [Fact]
        public void ATaskOpensItsAuthorisationFormWhichClosesTheWorkflow()
        {
            Hashtable facts = Facts(ProgramDomain.Create<ShellProbe>().Task());

            Assert.Equal("77", facts["order"]);
            // The form's handler cancels the first accept: nothing changes.
            Assert.Equal("True:0", facts["open after cancel"]);
            Assert.Equal("True", facts["after accept"]);
            Assert.Equal("False", facts["pending"]);
            Assert.Equal("True", facts["history"]);
            Assert.Equal("1", facts["status"]);
            Assert.Equal("1", facts["comments"]);
            Assert.Equal("1", facts["told"]);
        }

        [Fact]
        public void LoggingOffAsksForANewLoginAndReloadsTheShell()
        {
            Hashtable facts = Facts(ProgramDomain.Create<ShellProbe>().LogOffAndOn());

            Assert.Equal(facts["before"] + " - admin", facts["after"]);
            Assert.Equal("admin", facts["user"]);
            Assert.Equal("Inicio", facts["content"]);
            Assert.Equal("True", facts["panes"]);
            Assert.Equal("True", facts["menu"]);
        }

        [Fact]
        public void TheAboutBoxShowsTheConnectionAndTheWorkstation()
        {
            Hashtable facts = Facts(ProgramDomain.Create<ShellProbe>().AboutBox());

            Assert.Equal("127.0.0.1", facts["lblServerValue"]);
            Assert.Equal(Database(), facts["lblDBValue"]);
            Assert.Equal("pritelor", facts["lblNameValue"]);
            Assert.Equal("1.0.0", facts["lblVersionValue"]);
            Assert.Equal("Tienda", facts["lblStoreValue"]);
            Assert.Equal("Almacén", facts["lblWarehouseValue"]);
            Assert.Equal("Caja 1", facts["lblPOSValue"]);
            // A screen that doesn't exist is reported and the program goes on.
            Assert.Equal("shown", facts["error box"]);
            Assert.Equal("True", facts["running"]);
        }

        /// <summary>
        /// Accepting the offer starts the updater and ends the program (under Mono the login that
        /// follows closes at once and the program exits), which would end the tests' process too:
        /// the offer is declined here, and the program goes on.
        /// </summary>
        [Fact]
        public void ANewerPublishedVersionIsOfferedAndAnOlderOneIsNot()
        {
            Hashtable declined = Facts(ProgramDomain.Create<ShellProbe>().VersionCheck("99.0.0.0", "Cancel"));
            Assert.Equal("True", declined["offered"]);
            Assert.Equal("True", declined["main window"]);

            Hashtable older = Facts(ProgramDomain.Create<ShellProbe>().VersionCheck("0.9", "OK"));
            Assert.Equal("False", older["offered"]);
            Assert.Equal("True", older["main window"]);
        }
    }

    /// <summary>An authorisation form for the test's workflow process, as the screens write them.</summary>
    public class TaskForm : global::Pritelor.Suite.Forms.AuthForm
    {
        public string Order;
        public int Attempts;
        public bool Accepted;

        public TaskForm()
        {
            this.ShowWorkFlowPanel = true;
            this.BeforeAcceptWorkFlow += new global::Pritelor.Suite.Forms.AuthForm.OnBeforeAcceptWorkFlow(this.TaskForm_BeforeAcceptWorkFlow);
            this.AfterAcceptWorkFlow += new global::Pritelor.Suite.Forms.AuthForm.OnAfterAcceptWorkFlow(this.TaskForm_AfterAcceptWorkFlow);
        }

        protected override void InitializeControls()
        {
            base.InitializeControls();
            Order = base.GetParameters(workFlowId)["sale_order_id"].ToString();
        }

        private void TaskForm_BeforeAcceptWorkFlow(object sender, EventArgs e)
        {
            Attempts++;
            if (Attempts == 1)
                cancelEvent = true;
            else
                notificationMessage = "Pedido " + Order + " autorizado";
        }

        private void TaskForm_AfterAcceptWorkFlow(object sender, EventArgs e)
        {
            Accepted = true;
        }
    }
}
