using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Npgsql;
using VelbeZo;
using Xunit;

namespace Pritelor.Suite.Tests.VelbeZo
{
    [CollectionDefinition("Updater", DisableParallelization = true)]
    public class UpdaterCollection
    {
    }

    /// <summary>
    /// The updater against an update source on this machine (an HTTP server on 127.0.0.1 serving a
    /// temporary folder) and the database of db/setup (PRITELOR_DB, default pritelor) through ODBC,
    /// as its settings set. The settings file is written where the updater reads it, beside the
    /// assembly; the registry goes to a temporary folder (MONO_REGISTRY_PATH).
    /// </summary>
    [Collection("Updater")]
    public class UpdateFormTests : IDisposable
    {
        private static readonly string Database = Environment.GetEnvironmentVariable("PRITELOR_DB") ?? "pritelor";
        private static readonly string Port = Environment.GetEnvironmentVariable("PGPORT") ?? "5432";
        private readonly string dir = Path.Combine(Path.GetTempPath(), "velbezo-" + Guid.NewGuid().ToString("N"));
        private readonly string source;
        private readonly HttpListener listener = new HttpListener();
        private readonly string url;
        private readonly int version;
        // The updater runs in a domain whose base folder ends with a separator, as a program's does
        // (the test host's doesn't), since it reads BaseDirectory + "ZalneTor Updates.exe.config".
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() => AppDomain.CreateDomain("Updater", null,
            new AppDomainSetup { ApplicationBase = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory) + Path.DirectorySeparatorChar }));

        static UpdateFormTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "velbezo-registry-" + Guid.NewGuid().ToString("N")));
        }

        public UpdateFormTests()
        {
            source = Path.Combine(dir, "source");
            Directory.CreateDirectory(source);
            url = "http://127.0.0.1:" + FreePort() + "/";
            listener.Prefixes.Add(url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            version = Convert.ToInt32(Sql("SELECT int_version FROM database_version"));
            File.WriteAllText(Path.Combine(source, "PritelorSuite.xml"), "<?xml version=\"1.0\"?><Pritelor><Version>1.0.1.0</Version></Pritelor>");
            File.WriteAllText(Path.Combine(source, "PritelorSync.xml"), "<?xml version=\"1.0\"?><Pritelor><Version>0.0</Version></Pritelor>");
            Settings(url);
        }

        public void Dispose()
        {
            listener.Stop();
            Sql("UPDATE database_version SET int_version = " + version);
            Sql("COMMENT ON TABLE database_version IS NULL");
            Directory.Delete(dir, true);
        }

        [Fact]
        public void VersionCheckFindsTheNewVersionAndRunsTheScriptOneAhead()
        {
            Script(version + 1, "COMMENT ON TABLE database_version IS 'Pritelor 1.0.1';\nSELECT int_version FROM database_version;\n");

            Updater form = Open();
            using (form)
            {
                Assert.Equal("1.0.1.0", form.Text("textBoxRemote"));
                Assert.Equal("0.0", form.Text("textBoxLocal"));
                string messages = form.Text("txtMessages");
                Assert.Contains("Base de datos lista", messages);
                Assert.Contains("Version del ERP local actualizable", messages);
                Assert.Contains("Version del Sync local es la más nueva", messages);
                Assert.True(form.Enabled("btnUpdate"));
            }
            Assert.Equal(new[] { "Actualizar Base de Datos" }, form.Boxes());
            Assert.Equal(version + 1, Convert.ToInt32(Sql("SELECT int_version FROM database_version")));
            Assert.Equal("Pritelor 1.0.1", Sql("SELECT obj_description('database_version'::regclass)"));
        }

        [Theory]
        [InlineData(2, "COMMENT ON TABLE database_version IS 'Pritelor 1.0.1';\n", "Error de Versiones de Base de Datos")]
        [InlineData(1, "COMMENT ON TABLE database_version IS 'Pritelor 1.0.1';\nSELECT no_column FROM database_version;\n", "Error en el script")]
        public void ScriptTooFarAheadOrFailingLeavesTheDatabaseAndBlocksTheUpdate(int ahead, string statements, string box)
        {
            Script(version + ahead, statements);

            Updater form = Open();
            using (form)
            {
                Assert.Contains("ERROR: Base de datos no preparada", form.Text("txtMessages"));
                Assert.False(form.Enabled("btnUpdate"));
            }
            Assert.Contains(box, form.Boxes());
            Assert.Equal(version, Convert.ToInt32(Sql("SELECT int_version FROM database_version")));
            Assert.Null(Sql("SELECT obj_description('database_version'::regclass)"));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void UpdateDownloadsAndUnzipsTheNewVersion(bool folders)
        {
            Script(version, "SELECT int_version FROM database_version;\n");
            Zip(Path.Combine(source, "PritelorSuite.zip"), "PritelorSuite/Common/Xml/Release.txt", "1.0.1.0", folders);

            Updater form = Open();
            using (form)
            {
                form.Click("btnUpdate");

                string messages = form.Text("txtMessages");
                Assert.Contains("Bajando la nueva versión del ERP", messages);
                Assert.Contains("Descompresion exitosa", messages);
                Assert.Equal(File.ReadAllBytes(Path.Combine(source, "PritelorSuite.zip")), File.ReadAllBytes(Path.Combine(dir, "Temp/Downloads/PritelorSuite.zip")));
                Assert.Equal("1.0.1.0", File.ReadAllText(Path.Combine(dir, "Temp/Application/PritelorSuite/Common/Xml/Release.txt")));
                form.Close();
            }
            // Closing clears the temporary folders.
            Assert.False(Directory.Exists(Path.Combine(dir, "Temp")));
        }

        [Fact]
        public void ZipEntryOutsideTheFolderIsNotWritten()
        {
            Script(version, "SELECT int_version FROM database_version;\n");
            Zip(Path.Combine(source, "PritelorSuite.zip"), "../Fuera.txt", "x");

            Updater form = Open();
            using (form)
            {
                form.Click("btnUpdate");

                string messages = form.Text("txtMessages");
                Assert.DoesNotContain("Descompresion exitosa", messages);
                Assert.Contains("No se Actualizó", messages);
            }
            Assert.False(File.Exists(Path.Combine(dir, "Temp/Fuera.txt")));
        }

        [Fact]
        public void UnreachableSourceIsReported()
        {
            Settings("http://127.0.0.1:" + FreePort() + "/");

            Updater form = Open();
            using (form)
            {
                Assert.Equal("0.0.0.0", form.Text("textBoxRemote"));
                Assert.DoesNotContain("actualizable", form.Text("txtMessages"));
                Assert.False(form.Enabled("btnUpdate"));
            }
            Assert.Contains("Error de conexión", form.Boxes());
        }

        private Updater Open()
        {
            Updater updater = (Updater)Domain.Value.CreateInstanceAndUnwrap(typeof(Updater).Assembly.FullName, typeof(Updater).FullName);
            updater.Open();
            return updater;
        }

        private void Settings(string sourceUrl)
        {
            string temp = Path.Combine(dir, "Temp") + "/";
            string[,] settings =
            {
                { "Title", "Actualización de Pritelor ERP" },
                { "XmlPath", sourceUrl }, { "XmlName", "PritelorSuite.xml" }, { "SyncXmlName", "PritelorSync.xml" },
                { "FilePath", sourceUrl }, { "FileName", "PritelorSuite.zip" }, { "SyncFileName", "PritelorSync.zip" },
                { "ScriptName", "PritelorSuite.sql" },
                { "Directory", Path.Combine(dir, "Programs/Pritelor ERP") }, { "SyncDirectory", Path.Combine(dir, "Programs/Pritelor Sync") },
                { "TempDirectory", temp }, { "TempDownloads", temp + "Downloads/" },
                { "TempApplication", temp + "Application/" }, { "TempApplicationDir", temp + "Application/PritelorSuite/" },
                { "SyncTempDirectory", temp + "Sync/" }, { "SyncTempDownloads", temp + "Sync/Downloads/" },
                { "SyncTempApplication", temp + "Sync/Application/" }, { "SyncTempApplicationDir", temp + "Sync/Application/PritelorSync/" },
                { "ConnType", "odbc" },
                { "DataBaseSrc", "Driver={PostgreSQL Unicode};Server=127.0.0.1;Port=" + Port + ";Database=" + Database + ";Uid=pritelor;Pwd=pritelor;" },
                { "Transaction", "true" }
            };
            StringBuilder config = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>");
            for (int i = 0; i < settings.GetLength(0); i++)
                config.Append("<add key=\"" + settings[i, 0] + "\" value=\"" + System.Security.SecurityElement.Escape(settings[i, 1]) + "\" />");
            config.Append("</appSettings></configuration>");
            File.WriteAllText(Path.Combine(Domain.Value.BaseDirectory, "ZalneTor Updates.exe.config"), config.ToString());
        }

        private void Script(int scriptVersion, string statements)
        {
            File.WriteAllText(Path.Combine(source, "PritelorSuite.sql"), "/*{" + scriptVersion + "}*/\n" + statements);
        }

        private static void Zip(string file, string entry, string text, bool folders = true)
        {
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(file)))
            {
                // Its folders first, as most zip tools write them (some write the file alone).
                for (int slash = entry.IndexOf('/'); folders && slash > 0 && !entry.StartsWith(".."); slash = entry.IndexOf('/', slash + 1))
                    zip.PutNextEntry(new ZipEntry(entry.Substring(0, slash + 1)));
                byte[] data = Encoding.UTF8.GetBytes(text);
                zip.PutNextEntry(new ZipEntry(entry));
                zip.Write(data, 0, data.Length);
            }
        }

        private static object Sql(string sql)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection("Server=127.0.0.1;Port=" + Port + ";Database=" + Database + ";Username=pritelor;Password=pritelor"))
            {
                connection.Open();
                using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
                {
                    object value = command.ExecuteScalar();
                    return value is DBNull ? null : value;
                }
            }
        }

        private void Serve()
        {
            try
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    string file = Path.Combine(source, context.Request.Url.AbsolutePath.TrimStart('/'));
                    if (File.Exists(file))
                    {
                        byte[] data = File.ReadAllBytes(file);
                        context.Response.ContentLength64 = data.Length;
                        context.Response.OutputStream.Write(data, 0, data.Length);
                    }
                    else
                    {
                        context.Response.StatusCode = 404;
                    }
                    context.Response.Close();
                }
            }
            catch (HttpListenerException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private static int FreePort()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }
    }

    /// <summary>The updater's window, shown as its Main does, in the updater's domain.</summary>
    public class Updater : MarshalByRefObject, IDisposable
    {
        private UpdateForm form;
        // The captions of the message boxes the updater showed (each one answered OK).
        private readonly List<string> boxes = new List<string>();

        // Load reads the settings, installs the folders and consults the source.
        public void Open()
        {
            form = new UpdateForm();
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
            answer.Interval = 100;
            answer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (open != form && open.Modal)
                    {
                        boxes.Add(open.Text);
                        open.DialogResult = DialogResult.OK;
                    }
                }
            };
            answer.Start();
            form.Disposed += delegate { answer.Dispose(); };
            form.Show();
            Application.DoEvents();
        }

        public string Text(string control)
        {
            return Field<Control>(control).Text;
        }

        public bool Enabled(string control)
        {
            return Field<Control>(control).Enabled;
        }

        public void Click(string button)
        {
            Field<Button>(button).PerformClick();
        }

        public string[] Boxes()
        {
            return boxes.ToArray();
        }

        public void Close()
        {
            form.Close();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Field<T>(string name)
        {
            return (T)typeof(UpdateForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }
    }
}
