using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Security
{
    [Collection("Session")]
    public class UpdateTests
    {
        /// <summary>
        /// An update server (a folder reached by a file: url) with updates.xml and the zip it names,
        /// and the installed version in the registry (Mono's, kept in a folder of the test).
        /// </summary>
        public class UpdateProbe : MarshalByRefObject
        {
            public string[] Update()
            {
                string folder = Path.Combine(Path.GetTempPath(), "pritelor-update-" + Guid.NewGuid().ToString("N"));
                string server = new Uri(folder + "/server/").AbsoluteUri;
                Directory.CreateDirectory(folder + "/server");
                File.WriteAllText(folder + "/server/updates.xml", "<update><version>2.1.0</version><zipfile>erp-2.1.0.zip</zipfile></update>");
                using (ZipOutputStream zip = new ZipOutputStream(File.Create(folder + "/server/erp-2.1.0.zip")))
                {
                    Add(zip, "Bin/PritelorSuite.exe.config", "<configuration />");
                    Add(zip, "Common/scripts/001.sql", "SELECT 1;");
                    Add(zip, "../outside.txt", "outside");
                }
                string updates = AppDomain.CurrentDomain.BaseDirectory + "../Common/temp/updates/";
                if (Directory.Exists(updates))
                    Directory.Delete(updates, true);

                string registry = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", folder + "/registry");
                try
                {
                    RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Aurora\\ERPAurora");
                    key.SetValue("version", "2.0.0");
                    bool newer = global::Pritelor.Suite.Security.Update.CheckUpdateVersion(server);
                    bool unreachable = global::Pritelor.Suite.Security.Update.CheckUpdateVersion(new Uri(folder + "/none/").AbsoluteUri);
                    bool found = global::Pritelor.Suite.Security.Update.FindUpdates(server);
                    string version = (string)Registry.LocalMachine.OpenSubKey("SOFTWARE\\Aurora\\ERPAurora").GetValue("version");
                    bool stillNewer = global::Pritelor.Suite.Security.Update.CheckUpdateVersion(server);
                    // Mono writes the key's file later, at the latest when the domain is unloaded: now,
                    // while its folder is there.
                    key.Flush();
                    return new[] {
                        "newer=" + newer, "unreachable=" + unreachable, "found=" + found, "version=" + version, "after=" + stillNewer,
                        File.ReadAllText(updates + "Bin/PritelorSuite.exe.config"),
                        File.ReadAllText(updates + "Common/scripts/001.sql"),
                        "outside=" + File.Exists(updates + "../outside.txt") };
                }
                finally
                {
                    Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
                    Directory.Delete(folder, true);
                }
            }

            private static void Add(ZipOutputStream zip, string name, string text)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                zip.PutNextEntry(new ZipEntry(name));
                zip.Write(bytes, 0, bytes.Length);
                zip.CloseEntry();
            }
        }

        [Fact]
        public void AnUpdateIsFoundDownloadedAndUnzippedIntoTheUpdatesFolder()
        {
            string[] update = ProgramDomain.Create<UpdateProbe>().Update();

            // An entry that would land outside the updates folder is skipped.
            Assert.Equal(new[] {
                "newer=True", "unreachable=False", "found=True", "version=2.1.0", "after=False",
                "<configuration />", "SELECT 1;", "outside=False" }, update);
        }
    }
}
