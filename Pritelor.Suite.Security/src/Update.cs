/*
 * Checks a remote server for a newer release, then downloads and applies it. The server must
 * publish an updates.xml manifest naming a zip file and a version. FindUpdates fetches the
 * manifest, downloads and extracts the zip into a temp folder, then writes the new version to the
 * registry. CheckUpdateVersion compares the manifest version with the registry value without
 * downloading the zip. SaveUpdateServer records the server address in a config file. Both checks
 * join the server string directly to file names, so it needs a trailing slash.
 */
using System;
using System.Text;

//Para la compresión con zip
using System.IO;
using Pritelor.Api.Utilities.Archiver.Zip;

//Para buscar actualicaciones
using Pritelor.Next.Net;
//utilidad de texto
using System.Xml;
using Microsoft.Win32;

namespace Pritelor.Suite.Security
{
    public class Update
    {
        public static bool FindUpdates(string server)
        {
            // The manifest is always saved to the same temp path, so each call overwrites the
            // previous one.
            if (Download.DownloadFile(server + "updates.xml", AppDomain.CurrentDomain.BaseDirectory + "../Common/temp/updates.xml"))
            {


                    // Any failure after the manifest download makes the method return false. That
                    // includes a missing element, a failed zip download (seen when the zip is
                    // opened), an extraction error, or a missing registry key (OpenSubKey returns
                    // null).
                    try
                    {

                        string fichero = "";


                        XmlDocument documentoXML = new XmlDocument();
                        XmlTextReader lectorXML = new XmlTextReader(AppDomain.CurrentDomain.BaseDirectory + "../Common/temp/updates.xml");
                        documentoXML.Load(AppDomain.CurrentDomain.BaseDirectory + "../Common/temp/updates.xml");
                        // Backslashes are turned into slashes so GetFileName keeps only the last
                        // segment; "pkg\\v2.zip" becomes "v2.zip".
                        fichero = Path.GetFileName(documentoXML.GetElementsByTagName("zipfile")[0].InnerText.Replace('\\', '/'));
                        Download.DownloadFile(server + documentoXML.GetElementsByTagName("zipfile")[0].InnerText, AppDomain.CurrentDomain.BaseDirectory + "../Common/temp/" + fichero);
                        lectorXML.Close();

                        UnzipUpdate(AppDomain.CurrentDomain.BaseDirectory + "../Common/temp/" + fichero);

                        //Modificar la versión en el registro
                        string newVersion = documentoXML.GetElementsByTagName("version")[0].InnerText;
                        // The registry is written only after extraction succeeds, so a failed
                        // update leaves the stored version unchanged.
                        RegistryKey regKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Aurora\\ERPAurora", true);
                        regKey.SetValue("version", newVersion);

                        return true;
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        return false;
                    }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Extracts every entry under temp/updates, reading each entry's data in 2048-byte chunks
        /// until Read returns 0 at the end of that entry.
        /// </summary>
        private static void UnzipUpdate(string zipFilename)
        {
            FileStream fs;

            ZipInputStream zis = new ZipInputStream(File.OpenRead(zipFilename));

            String saveFilenameDirectory = AppDomain.CurrentDomain.BaseDirectory + "../Common/temp/updates/";
            string baseFullPath = Path.GetFullPath(saveFilenameDirectory);

            ZipEntry entry;

            while ((entry = zis.GetNextEntry()) != null)
            {

                // Resolving the full path collapses ".." segments, so an entry named "../x.dll"
                // falls outside the base folder and is skipped below.
                string targetPath = Path.GetFullPath(Path.Combine(baseFullPath, entry.Name));

                //El fichero debe quedar dentro del directorio de actualizaciones
                if (!targetPath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
                    continue;

                string dirName = Path.GetDirectoryName(targetPath);
                string fileName = Path.GetFileName(entry.Name);

                //Comprobar que existe un directorio para guardar el fichero
                if (!Directory.Exists(dirName))
                    Directory.CreateDirectory(dirName);

                // Deleting first is required because FileMode.CreateNew throws if the file already
                // exists.
                if (File.Exists(targetPath))
                    File.Delete(targetPath);

                fs = new FileStream(targetPath, FileMode.CreateNew);

                int size = 2048;

                byte[] data = new byte[2048];

                while (true)
                {
                    size = zis.Read(data, 0, data.Length);

                    if (size > 0)
                    {
                        fs.Write(data, 0, size);
                    }
                    else
                    {
                        break;
                    }
                }

                fs.Close();

            }

            zis.Close();
        }

        /// <summary>
        /// Rewrites the whole file with a single server element, so any earlier entries are
        /// replaced.
        /// </summary>
        public static void SaveUpdateServer(string server)
        {
            string filePath = AppDomain.CurrentDomain.BaseDirectory;
            filePath += "../Common/config/updateservers.config";

            XmlTextWriter xmlTw = new XmlTextWriter(filePath, Encoding.UTF8);

            xmlTw.WriteStartDocument();
            xmlTw.WriteStartElement("updateServers");

            xmlTw.WriteStartElement("server");
            xmlTw.WriteString(server);
            xmlTw.WriteEndElement();
    
            xmlTw.WriteEndElement();

            xmlTw.WriteEndDocument();

            xmlTw.Close();
        }

        /// <summary>
        /// Returns true whenever the version strings differ, with no ordering, so a lower remote
        /// version also counts as an update. A missing registry value reads as null and also
        /// returns true, while a missing key throws and returns false.
        /// </summary>
        public static bool CheckUpdateVersion(string server)
        {
            if (Download.DownloadFile(server + "updates.xml", AppDomain.CurrentDomain.BaseDirectory + "../Common/temp/updates.xml"))
            {
                try
                {
                    XmlDocument documentoXML = new XmlDocument();
                    XmlTextReader lectorXML = new XmlTextReader(AppDomain.CurrentDomain.BaseDirectory + "../Common/temp/updates.xml");
                    documentoXML.Load(AppDomain.CurrentDomain.BaseDirectory + "../Common/temp/updates.xml");

                    string version = documentoXML.GetElementsByTagName("version")[0].InnerText;

                    //Ver si tenemos dicha versión
                    RegistryKey regKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Aurora\\ERPAurora", false);
                    string versionClient = (string)regKey.GetValue("version");

                    if (version == versionClient)
                        return false;

                    return true;

                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
