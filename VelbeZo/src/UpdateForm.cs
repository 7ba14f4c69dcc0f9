/*
 * Drives a Windows Forms updater for two installed products, an ERP and a Sync program, and for
 * the ERP database schema. On load it reads the appSettings of the config file beside the
 * executable into a key/value table, and every path and URL is built from that table. It then
 * creates any missing folders and runs a consult. The consult reads local versions from HKLM
 * registry values and remote versions from downloaded XML files, and compares the database version
 * with a downloaded SQL script that it may run. The update button downloads each newer package,
 * extracts it to a temp folder, copies it into place and writes the new version to the registry,
 * after offering to stop running processes or the Sync service. The consult fills the shared
 * fields (versions, dbUpdateOK, StreamSize, updErr) that the update relies on, and temp folders
 * are deleted when the form closes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.ServiceProcess;
using Pritelor.Api.Database;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.InteropServices;

namespace VelbeZo
{
	/// <summary>
	/// Form built on Template, whose pictureBox1 and wizard buttons are configured in
	/// InitializeComponent.
	/// </summary>
	public class UpdateForm : Template
	{
        /// <summary>
        /// Base for the ERP and Sync install folders; the Directory and SyncDirectory config values
        /// are appended to it directly, with no separator added between them.
        /// </summary>
        private string programFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        private string pritelorSuiteVersion = "0.0.0.0";
        private string pritelorSyncVersion = "0.0.0.0";
        private string remotePritelorSuiteVersion = "0.0.0.0";
        private string remotePritelorSyncVersion = "0.0.0.0";
        /// <summary>
        /// Holds the appSettings key/value pairs from the config file; every path, URL and switch
        /// below is read from it, and a missing key gives null, so calling ToString on it throws.
        /// </summary>
        private Hashtable envVariables = new Hashtable();
        /// <summary>
        /// Name of the zip entry being extracted, cleared when extraction fails.
        /// </summary>
        private string entry = "";
        /// <summary>
        /// Set by checarDB; a consult enables the update button only when this is true, and
        /// updateERP and updateSync both refuse to install without it.
        /// </summary>
        private bool dbUpdateOK = true;
        /// <summary>
        /// Text of the last extraction exception, appended to the message log when an ERP install
        /// fails.
        /// </summary>
        private string updErr = "";
        /// <summary>
        /// Length of the most recent download as reported by the server; UnzipFile divides the
        /// compressed stream position by it to drive the progress bar.
        /// </summary>
        private long StreamSize = 99000;

        /// <summary>
        /// Win32 scroll message and its scroll-to-bottom code, sent through SendMessage to keep the
        /// message box on its newest line while the SQL script runs.
        /// </summary>
        private const int WM_VSCROLL = 277;
        private const int SB_BOTTOM = 7;

        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, UIntPtr wParam, IntPtr lParam);

        private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnConsult;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.RichTextBox txtMessages;
		private System.Windows.Forms.TextBox textBoxLocal;
		private System.Windows.Forms.TextBox textBoxRemote;
		private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Set by the Ctrl+F5 menu item so the next update installs the ERP package even when the
        /// remote version is not newer.
        /// </summary>
        private bool ctrlF5 = false;
        
        private DataSet data;
        private DataTable dt;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxLocalS;
		private System.Windows.Forms.TextBox textBoxRemoteS;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem habilitarToolStripMenuItem;
		private System.Windows.Forms.RichTextBox txtBytes;
		private System.Windows.Forms.ProgressBar progressBar;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public UpdateForm()
		{

			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Load handler: fills envVariables, applies the title and image, prepares folders and
		/// registry keys, and runs a first consult so the version boxes and update button are set
		/// before the user acts.
		/// </summary>
		private void UpdateForm_Load(object sender, System.EventArgs e)
		{
			XmlDocument config = new XmlDocument();
			config.XmlResolver = null;
			string configPath;
			try{
				// The config file is read from the application base directory; a load failure is
				// only reported, leaving the document empty.
				configPath = AppDomain.CurrentDomain.BaseDirectory + "ZalneTor Updates.exe.config";
				config.Load(configPath);
			}catch(Exception ex){
				MessageBox.Show(ex.Message);
				MessageBox.Show(ex.StackTrace);
			}
			XmlNodeList settings = config.GetElementsByTagName("appSettings");
			// Each appSettings child is added by its key and value attributes; nodes without them
			// and repeated keys throw and are skipped, so the first occurrence of a key wins.
			for(int x = 0; x < settings[0].ChildNodes.Count; x++){
				try{
					envVariables.Add(settings[0].ChildNodes[x].Attributes["key"].Value, settings[0].ChildNodes[x].Attributes["value"].Value);
				}catch{
				}
			}
			// Title and image are optional; a missing key or unreadable image file leaves the
			// designer defaults.
			try{
				lblTitle.Text = envVariables["Title"].ToString();
				pictureBox1.Image = Image.FromFile(envVariables["ImagePath"].ToString());
			}catch{
			}
			// FirstInstall must run before the consult, since downloads are written into the temp
			// folders it creates.
			FirstInstall();
			btnConsult_Click_1(null, null);
		}

		/// <summary>
		/// Writes "0.0" as the ERP version under HKLM, so a fresh install compares as older than
		/// any remote version whose first part is above zero.
		/// </summary>
		public void CreatePritelorSuiteRegistry(){
			try{
				RegistryKey versionKey = Registry.LocalMachine;
				versionKey = versionKey.CreateSubKey("SOFTWARE\\PRITELOR\\Pritelor ERP");
                versionKey.SetValue("Version", "0.0");
			}
			catch{
			}
		}

        public void CreatePritelorSyncRegistry()
        {
            try
            {
                RegistryKey versionKey = Registry.LocalMachine;
                versionKey = versionKey.CreateSubKey("SOFTWARE\\PRITELOR\\Pritelor Sync");
                versionKey.SetValue("Version", "0.0");
            }
            catch
            {
            }
        }

		public void LoadPritelorSuiteRegistry(){
			try{
				RegistryKey versionKey = Registry.LocalMachine;
				versionKey = versionKey.OpenSubKey("SOFTWARE\\\\PRITELOR\\\\Pritelor ERP",true);
				try{
                    pritelorSuiteVersion = versionKey.GetValue("Version").ToString();
				}catch{
                    pritelorSuiteVersion = "0.0";
				}
			}catch(Exception ex){
				string message = ex.Message;
                pritelorSuiteVersion = "0.0.0.0";
			}
		}

        public void LoadPritelorSyncRegistry()
        {
            try
            {
                RegistryKey versionKey = Registry.LocalMachine;
                versionKey = versionKey.OpenSubKey("SOFTWARE\\\\PRITELOR\\\\Pritelor Sync", true);
                try
                {
                    pritelorSyncVersion = versionKey.GetValue("Version").ToString();
                }
                catch
                {
                    pritelorSyncVersion = "0.0";
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                pritelorSyncVersion = "0.0.0.0";
            }
        }

		/// <summary>
		/// Records the remote version as installed, in the registry and in the local version box;
		/// called only after a successful extract and copy, so a failed install keeps the old
		/// version and the next consult still offers the update.
		/// </summary>
		public void SetPritelorSuiteVersion(){
			try{
                RegistryKey versionKey = Registry.LocalMachine;
                versionKey = versionKey.CreateSubKey("SOFTWARE\\\\PRITELOR\\\\Pritelor ERP");
                versionKey.SetValue("Version", remotePritelorSuiteVersion);

                textBoxLocal.Text = remotePritelorSuiteVersion;
			}catch{
			}
		}

        public void SetPritelorSyncVersion()
        {
            try
            {
                RegistryKey versionKey = Registry.LocalMachine;
                versionKey = versionKey.CreateSubKey("SOFTWARE\\\\PRITELOR\\\\Pritelor Sync");
                versionKey.SetValue("Version", remotePritelorSyncVersion);

                textBoxLocalS.Text = remotePritelorSyncVersion;
            }
            catch
            {
            }
        }

		/// <summary>
		/// Downloads the remote ERP version XML into the temp downloads folder and takes the text
		/// of its first Version element; returns false if the download fails or the element is
		/// missing, leaving the previous remote version in place.
		/// </summary>
		private bool LoadXMLPritelorSuiteVersion() {
			string url = (envVariables["XmlPath"].ToString()+envVariables["XmlName"].ToString());
			string file = (envVariables["TempDownloads"].ToString()+envVariables["XmlName"].ToString());
			bool result = DownloadFile(url,file);
			if (!result)
				return result;
			try {
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(file);
				XmlNodeList versionNodes = doc.GetElementsByTagName("Version");
				remotePritelorSuiteVersion = versionNodes[0].InnerText;
				result = true;
			} catch {
				result = false;
			}
			return result;
		}

        /// <summary>
        /// Same as the ERP variant but with the Sync XML name and Sync temp folder; both use the
        /// XmlPath base URL.
        /// </summary>
        private bool LoadXMLPritelorSyncVersion()
        {
            string url = (envVariables["XmlPath"].ToString() + envVariables["SyncXmlName"].ToString());
            string file = (envVariables["SyncTempDownloads"].ToString() + envVariables["SyncXmlName"].ToString());
            bool result = DownloadFile(url, file);
            if (!result)
                return result;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(file);
                XmlNodeList versionNodes = doc.GetElementsByTagName("Version");
                remotePritelorSyncVersion = versionNodes[0].InnerText;
                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }

		/// <summary>
		/// Asks before killing the first running process found under the ERP process name; returns
		/// true when none runs or the user agrees, and false when the user declines, so the ERP
		/// update is skipped.
		/// </summary>
		private bool checarProcesos(){
		    Process[] allProcesses = new Process[100];
            
            allProcesses = Process.GetProcessesByName("ZalneTor.Suite");
            for(int x = 0; x < allProcesses.Length; x++){
                if (allProcesses[x].ProcessName == "ZalneTor.Suite"){
                    if (MessageBox.Show("Se está corriendo el ERP, desea cerrarlo para actualizar?", "Cerrar ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        allProcesses[x].Kill();
                        return true;
                    }
                    else
                        return false;
                }
            }
            return true;
		}

        /// <summary>
        /// Sync counterpart of checarProcesos, using the Sync process name.
        /// </summary>
        private bool checarProcesosSync()
        {
            Process[] allProcesses = new Process[100];

            allProcesses = Process.GetProcessesByName("Sync");
            for (int x = 0; x < allProcesses.Length; x++)
            {
                if (allProcesses[x].ProcessName == "Sync")
                {
                    if (MessageBox.Show("Se está corriendo el Sync, desea cerrarlo para actualizar?", "Cerrar Sync", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        allProcesses[x].Kill();
                        return true;
                    }
                    else
                        return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Checks the "Sync Controller" Windows service; returns true at once when it is not
        /// running, and false when the user declines to stop it or the service cannot be stopped.
        /// </summary>
        private bool checarServicios()
        {
            ServiceController serviceController = new ServiceController("Sync Controller");
            if (serviceController.Status == ServiceControllerStatus.Running)
            {
                if (MessageBox.Show("Se está corriendo el servicio de Sync, desea cerrarlo para actualizar?", "Detener Servicio Sync", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (serviceController.CanStop)
                    {
                        serviceController.Stop();
                        if (serviceController.Status == ServiceControllerStatus.Running)
                            return true;
                        else
                        {
                            txtMessages.Text += "No se pudo detener el servicio Sync \n";
                            return false;
                        }
                    }
                    else
                    {
                        txtMessages.Text += "No se pudo detener el servicio Sync \n";
                        return false;
                    }
                }
                else
                    return false;
            }
            else
                return true;
        }
        
		bool IsRemoteERPVersionNew() {
            string[] editActual = pritelorSuiteVersion.Split('.');
            string[] editRemoto = remotePritelorSuiteVersion.Split('.');
            for(int x = 0; x < editRemoto.Length; x++){
                try{
                    if (!IsNumber(editRemoto[x])){
						return false;
					}
					if (!IsNumber(editActual[x])){
					    return false;
					}
                    if (editActual.Length >= x){
                        if (editRemoto[x] != "" && Convert.ToInt32(editRemoto[x])>Convert.ToInt32(editActual[x])){
                            return true;
                        }else if (editRemoto[x] == "" || Convert.ToInt32(editRemoto[x])<Convert.ToInt32(editActual[x])){
                            return false;
                        }
                    }else{
                        return false;
                    }
				}catch{
					return false;
				}
			}
			return false;
		}

        /// <summary>
        /// Same comparison as IsRemoteERPVersionNew, applied to the Sync versions.
        /// </summary>
        bool IsRemoteSyncVersionNew()
        {
            string[] editActual = pritelorSyncVersion.Split('.');
            string[] editRemoto = remotePritelorSyncVersion.Split('.');
            for (int x = 0; x < editRemoto.Length; x++)
            {
                try
                {
                    if (!IsNumber(editRemoto[x]))
                    {
                        return false;
                    }
                    if (!IsNumber(editActual[x]))
                    {
                        return false;
                    }
                    if (editActual.Length >= x)
                    {
                        if (editRemoto[x] != "" && Convert.ToInt32(editRemoto[x]) > Convert.ToInt32(editActual[x]))
                        {
                            return true;
                        }
                        else if (editRemoto[x] == "" || Convert.ToInt32(editRemoto[x]) < Convert.ToInt32(editActual[x]))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

		/// <summary>
		/// True when Convert.ToInt32 accepts the text; "" or "1a" throw and give false.
		/// </summary>
		bool IsNumber(string testInt){
			try{
				Convert.ToInt32(testInt);
				return true;
			}catch{
				return false;
			}
		}
		
		/// <summary>
		/// Recursively copies a folder tree, overwriting existing files. Dst must be non-empty; a
		/// trailing separator is added so names can be appended directly, e.g. "C:\App" becomes
		/// "C:\App\" before "x.dll" is added.
		/// </summary>
		public void CopyDirectory(string Src,string Dst)
		{
			if(Dst[Dst.Length-1]!=Path.DirectorySeparatorChar)
				Dst+=Path.DirectorySeparatorChar;
			if(!Directory.Exists(Dst)){
				Directory.CreateDirectory(Dst);
			}
			String[] Files = Directory.GetFileSystemEntries(Src);
			foreach(string Element in Files)
			{
				// Sub directories
				if(Directory.Exists(Element))
					CopyDirectory(Element,Dst+Path.GetFileName(Element));
				// Files in directory
				else
					File.Copy(Element,Dst+Path.GetFileName(Element),true);
			}
		}

		/// <summary>
		/// Creates each configured folder that does not yet exist. The version registry key is
		/// reset to "0.0" only when the matching install folder is missing, which marks that
		/// product as never installed. Every key named here must be in the config, since a missing
		/// one throws on ToString.
		/// </summary>
		public void FirstInstall(){
			if (!Directory.Exists(programFilePath + envVariables["Directory"].ToString())){
				CreatePritelorSuiteRegistry();
						
				Directory.CreateDirectory(programFilePath + envVariables["Directory"].ToString());
			}
            if (!Directory.Exists(programFilePath + envVariables["SyncDirectory"].ToString()))
            {
				CreatePritelorSyncRegistry();
						
				Directory.CreateDirectory(programFilePath + envVariables["SyncDirectory"].ToString());
			}
            if (!Directory.Exists(envVariables["TempDirectory"].ToString()))
            {
				Directory.CreateDirectory(envVariables["TempDirectory"].ToString());
			}
			if (!Directory.Exists(envVariables["SyncTempDirectory"].ToString()))
            {
                Directory.CreateDirectory(envVariables["SyncTempDirectory"].ToString());
            }
            if (!Directory.Exists(envVariables["TempDownloads"].ToString()))
            {
				Directory.CreateDirectory(envVariables["TempDownloads"].ToString());
			}
            if (!Directory.Exists(envVariables["SyncTempDownloads"].ToString()))
            {
                Directory.CreateDirectory(envVariables["SyncTempDownloads"].ToString());
            }
			if (!Directory.Exists(envVariables["TempApplication"].ToString()))
            {
				Directory.CreateDirectory(envVariables["TempApplication"].ToString());
			}
            if (!Directory.Exists(envVariables["SyncTempApplication"].ToString()))
            {
                Directory.CreateDirectory(envVariables["SyncTempApplication"].ToString());
            }
            if (!Directory.Exists(envVariables["SyncTempApplicationDir"].ToString()))
            {
                Directory.CreateDirectory(envVariables["SyncTempApplicationDir"].ToString());
            }
		}
		
		/// <summary>
		/// Recursively deletes the ERP temp folder; returns true only if it existed and was
		/// removed, and swallows any error.
		/// </summary>
		public bool ClearApplication(){
			bool result = false;

			try{
                if (Directory.Exists(envVariables["TempDirectory"].ToString())){
				    Directory.Delete(envVariables["TempDirectory"].ToString(),true);
				    result = true;
			    }
            } catch (Exception e) { 
                e.ToString(); 
            }
			
			return result;
		}
		
        /// <summary>
        /// Sync counterpart of ClearApplication, but it shows errors in a message box.
        /// </summary>
        public bool ClearSyncApplication()
        {
            bool result = false;

            try {
                if (Directory.Exists(envVariables["SyncTempDirectory"].ToString()))
                {
                    Directory.Delete(envVariables["SyncTempDirectory"].ToString(), true);
                    result = true;
                }
			} catch (Exception e) {
                MessageBox.Show(e.ToString());
			}
			
			return result;
		}
		
		/// <summary>
		/// Copies the extracted ERP files over the folder that holds the running updater's bin
		/// folder. Example: base "C:\App\bin\Debug\" is cut at the last "BIN", case-insensitive,
		/// giving "C:\App\". A base without "bin" makes Substring throw, which is reported as a
		/// copy failure.
		/// </summary>
		public bool MoveUpdate(){
			bool result = false;
			
			try {
                string DirPath = AppDomain.CurrentDomain.BaseDirectory;
                DirPath = DirPath.Substring(0, DirPath.ToUpper().LastIndexOf("BIN"));
                // Every file in the target tree is reset to Normal attributes first, because
                // File.Copy with overwrite fails on a read-only destination file.
                SetAttributes(DirPath);
                CopyDirectory(envVariables["TempApplicationDir"].ToString(), DirPath);
				
				result=true;
			}
			catch (Exception e){
				txtMessages.Text += "No se pudo mover la aplicacion, intente correr el actualizador como Administrador...\n\nMotivo:"+e.ToString();
			}
			return result;
		}

        /// <summary>
        /// Depth-first: subfolders are handled before the files of the current folder; folder
        /// attributes are left unchanged.
        /// </summary>
        public void SetAttributes(string path)
        {
            string[] dirs = Directory.GetDirectories(path);
            for (int i = 0; i < dirs.Length; i++)
            {
                SetAttributes(dirs[i]);
            }

            string[] Files = Directory.GetFiles(path);

            FileAttributes attributes = FileAttributes.Normal;
            for (int i = 0; i < Files.Length; i++)
            {
                File.SetAttributes(Files[i], attributes);
            }
        }
		
        /// <summary>
        /// Copies the extracted Sync files into the Sync install folder under Program Files;
        /// returns false and shows the exception if any copy fails.
        /// </summary>
        public bool MoveSyncUpdate()
        {
			bool result = false;
			
			try {
				//move to program
                CopyDirectory(envVariables["SyncTempApplicationDir"].ToString(), programFilePath + envVariables["SyncDirectory"].ToString());
				result=true;
			}
			catch (Exception e){
				MessageBox.Show("No se pudo mover la aplicacion...Motivo:"+e.ToString());
			}
			return result;
		}

		/// <summary>
		/// Extracts every entry of the zip at args into directory, returning false and saving the
		/// exception text in updErr on any failure. Folder entries only create folders; file
		/// entries replace any existing file and create their parent folder first.
		/// </summary>
		public bool UnzipFile(string args,string directory){
			bool ret = true;
			try{
				ZipInputStream zipStream = new ZipInputStream(File.OpenRead(args));
		        ZipEntry theEntry;
                while ((theEntry = zipStream.GetNextEntry()) != null){
					entry = theEntry.Name;
					Console.WriteLine(theEntry.Name);
					
					string directoryName = Path.GetDirectoryName(theEntry.Name);
					string fileName      = Path.GetFileName(theEntry.Name);
					
					// Each entry path is checked before that entry is written; an entry resolving
					// outside the target aborts the rest of the extraction through the catch
					// below, leaving earlier entries on disk.
					string entryPath = ResolveEntryPath(directory, theEntry.Name);
					
					// create directory
					if ( fileName == String.Empty && directoryName != string.Empty ){
						if ( !Directory.Exists(entryPath))
							Directory.CreateDirectory(entryPath);
					}
					
					if ( fileName != String.Empty ){
						if (File.Exists(entryPath))
							File.Delete(entryPath);
						
						if (!Directory.Exists(Path.GetDirectoryName(entryPath)))
							Directory.CreateDirectory(Path.GetDirectoryName(entryPath));
						
						FileStream streamWriter = File.Create(entryPath);
						
						// Progress is the compressed position over StreamSize, capped at 100, so
						// it depends on whichever DownloadFile call ran last. Example: position
						// 49,500 with StreamSize 99,000 gives 50.
						double progress = (double)zipStream.Position/(double)StreamSize;
						progress = progress *100;
				        if (progress > 100)
				           progress = 100.0;
				        
				        progressBar.Value = (int) progress;
						int size = 4096;
						byte[] data = new byte[4096];
						// Copies the entry in 4 KB chunks until Read returns 0, which marks the
						// end of the current entry, not of the archive.
						while (true) {
							size = zipStream.Read(data, 0, data.Length);
							if (size > 0) {
								streamWriter.Write(data, 0, size);
							} else {
								break;
							}
						}
						streamWriter.Close();
					}
				}
				zipStream.Close();
			}catch(Exception e){
				e.ToString();
				ret = false;
				entry = "";
				updErr = e.ToString();
				MessageBox.Show(e.ToString());
            }
			return ret;
		}
		
		/// <summary>
		/// Resolves an entry name against the target folder and throws when the result lies outside
		/// it. The trailing separator on the base stops a sibling folder from matching: with
		/// directory "C:\Temp\App", entry "..\other.dll" resolves to "C:\Temp\other.dll" and
		/// "..\App2\x.dll" to "C:\Temp\App2\x.dll", and neither starts with "C:\Temp\App\", so both
		/// are rejected.
		/// </summary>
		private static string ResolveEntryPath(string directory, string entryName){
			string basePath = Path.GetFullPath(directory);
			if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				basePath += Path.DirectorySeparatorChar;
			string fullPath = Path.GetFullPath(directory + "\\" + entryName);
			if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
				throw new IOException("La entrada " + entryName + " queda fuera del directorio de destino");
			return fullPath;
		}
		
		/// <summary>
		/// Downloads url into memory, then writes it to file; on any failure it shows the
		/// exception, writes nothing and returns false. It also stores the server's content length
		/// in StreamSize.
		/// </summary>
		public bool DownloadFile(string url, string file){
			bool result = true;
			int loop = 0;
			try {
                HttpWebRequest Req = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse Res = (HttpWebResponse)Req.GetResponse();
                Stream ResponseStream = Res.GetResponseStream();
                // The whole response is held in this fixed 99,000,000-byte buffer; reading ends
                // when the stream returns 0 bytes or the buffer is full.
                byte[] buffer = new byte[99000000];
                int bytesToRead = buffer.Length;
                int bytesRead = 0;
                long totalSizeOfFile = 0;
                totalSizeOfFile = Res.ContentLength;
                StreamSize = totalSizeOfFile;
                double megaSize = Math.Round(totalSizeOfFile/1024.0/1024.0,2);
                int increment = (int)totalSizeOfFile/100;
                int update = 0 ;
                // wait for buffer to fill
                while (bytesToRead > 0){
					// DoEvents keeps the form repainting and responsive while the download runs on
					// the UI thread.
					Application.DoEvents();
                    // read bytes (a maximum of the size of the buffer
                    int bytesSoFar = ResponseStream.Read(buffer, bytesRead, bytesToRead);
                    if (bytesSoFar == 0) {
                        txtMessages.Text += "\n";
                        break;
                    }
                    
                    bytesRead += bytesSoFar;
                    bytesToRead -= bytesSoFar;

					if (loop == 3)
						loop = 0;
					
					// Percentage of the content length received, capped at 100 for the progress
					// bar.
					double per = (double)bytesRead/(double)totalSizeOfFile;
					per = per*100;
			        if (per > 100)
			           per = 100.0;
			        
			        progressBar.Value = (int) per;
			        update++;
					txtMessages.Update();
			        txtMessages.SelectionStart = txtMessages.TextLength;
                    txtMessages.ScrollToCaret();

			        // The size label switches units as bytes grow: 500 gives "500 b", 2,048 gives
			        // "2 kb", 1,572,864 gives "1.5 Mb". Exactly 1,024 matches none of the three
			        // tests and keeps the previous text.
			        if (bytesRead < 1024) {
						txtBytes.Text = bytesRead+" b de "+megaSize+" Mb";
					}
					if (bytesRead > 1024) {
						txtBytes.Text = Math.Round(bytesRead/1024.0,0)+" kb de "+megaSize+" Mb";
					}
					if (bytesRead > 1024*1024) {
						txtBytes.Text = Math.Round(bytesRead/1024.0/1024.0,2)+" Mb de "+megaSize+" Mb";
					}

					loop++;
                }
                // write to file
                FileStream writeFile = new FileStream(file, FileMode.Create, FileAccess.Write);
                writeFile.Write(buffer, 0, bytesRead);
                // close the file
                ResponseStream.Close();
                writeFile.Close();
			}
			catch(Exception ex){
				result = false;
				MessageBox.Show(ex.ToString());
			}
			return result;
		}

		/// <summary>
		/// Installs the downloaded ERP zip in order: clear the temp application folder, extract
		/// into it, copy into place with MoveUpdate, then record the new version. Each step runs
		/// only if the previous one succeeded.
		/// </summary>
		private bool LoadPritelorSuiteApp(){
			bool resp;
			try{

				//unzip to temp
				txtMessages.Text += "Descomprimiendo la nueva versión...\n";
				txtMessages.Update();
				// Removing the previous extraction first keeps files from an earlier package out
				// of this copy.
				if (Directory.Exists(envVariables["TempApplication"].ToString())){
						Directory.Delete((envVariables["TempApplication"].ToString()), true);
				}
				resp = UnzipFile(envVariables["TempDownloads"].ToString()+envVariables["FileName"].ToString(),envVariables["TempApplication"].ToString());
				if (resp) {
					txtMessages.Text += "Descompresion exitosa...\n";
				}
				if (resp) {
					txtMessages.Text += "Copiando la nueva versión...\n\n";
					txtMessages.Update();
					resp = MoveUpdate();
				}
				if (resp) {
					SetPritelorSuiteVersion();
				}
			}catch(Exception ex){
				ex.ToString();
				resp = false;
				txtMessages.Text += "ERROR EN INSTALACION.....\n";
			}
			return resp;
		}

        /// <summary>
        /// Sync counterpart of LoadPritelorSuiteApp, extracting into the Sync temp folder and
        /// copying into the Sync install folder.
        /// </summary>
        private bool LoadPritelorSyncApp()
        {
			bool resp;
			try{

				//unzip to temp
				txtMessages.Text += "Descomprimiendo la nueva versión...\n";
				txtMessages.Update();
                resp = UnzipFile(envVariables["SyncTempDownloads"].ToString() + envVariables["SyncFileName"].ToString(),envVariables["SyncTempApplication"].ToString());
				if (resp) {
					txtMessages.Text += "Descompresion exitosa...\n";
				}
				if (resp) {
					txtMessages.Text += "Copiando la nueva versión...\n\n";
					txtMessages.Update();
					resp = MoveSyncUpdate();
				}
				if (resp) {
					SetPritelorSyncVersion();
				}
			}catch{
				resp = false;
				txtMessages.Text += "ERROR EN INSTALACION.....\n";
			}
			return resp;
		}

        /// <summary>
        /// Brings the database schema in line with the downloaded SQL script and sets dbUpdateOK.
        /// The script's version is the number between its first "{" and the next "}", compared with
        /// int_version in the database_version table. Equal means ready; one ahead means the script
        /// is run and int_version incremented; two or more ahead means the user must apply the
        /// intermediate script first.
        /// </summary>
        private void checarDB()
        {

            string url = envVariables["FilePath"].ToString() + envVariables["ScriptName"].ToString();
            string file = envVariables["TempDownloads"].ToString() + envVariables["ScriptName"].ToString();
            bool resp = DownloadFile(url, file);

            if (resp){
				DataHelper dh = new DataHelper();
				FileStream dbFile = null;
				StreamReader dbArchivo = null;
				// ConnType "odbc" selects an ODBC connection; any other value selects OLE DB.
				if(envVariables["ConnType"].ToString() == "odbc"){
					dh.ConnectionType = ConnectionType.OdbcConnection;
				} else {
					dh.ConnectionType = ConnectionType.OleDbConnection;
				}
				dh.ConnectionUrl = envVariables["DataBaseSrc"].ToString();
                dh.Connect();
				try {
                    int databaseVersion = Convert.ToInt32(dh.QueryScalar("SELECT int_version FROM database_version"));
                    
                    string scriptData;
                    string[] scripts;
                    string query;
                    if(File.Exists(envVariables["TempDownloads"].ToString()+envVariables["ScriptName"].ToString())){
                        dbFile = new FileStream(envVariables["TempDownloads"].ToString()+envVariables["ScriptName"].ToString(), FileMode.Open);
                        dbArchivo = new StreamReader(dbFile);
                        scriptData = dbArchivo.ReadToEnd();
                        // Example: a script starting "-- {7}" has "{" at index 3, so startIndex is
                        // 4, endIndex 5, and the version is "7".
                        int startIndex = scriptData.IndexOf("{")+1;
                        int endIndex = scriptData.IndexOf("}");
                        int scriptVersion = Convert.ToInt32(scriptData.Substring(startIndex,endIndex-startIndex));

                        // A database version above the script's gives a negative difference, which
                        // matches none of these branches and reaches the end of the block with
                        // dbUpdateOK true.
                        if ((scriptVersion-databaseVersion) == 0){
                            dbUpdateOK = true;
                            dbArchivo.Close();
                            dbFile.Close();
                            dh.Disconnect();
                            dh.CloseReader();
                            return;
                        } else if ((scriptVersion-databaseVersion) == 1){
                            scriptData = scriptData.Remove(0,startIndex-2);
                            scriptData = "/*"+scriptData;
                            if (MessageBox.Show("Es requerido actualizar la base de datos\n\nVersion Actual: "+databaseVersion.ToString()+"\nVersion Nueva: "+scriptVersion.ToString(), "Actualizar Base de Datos", MessageBoxButtons.OK, MessageBoxIcon.Question) == DialogResult.OK){
                                // The script is split into statements at each ";", then newlines,
                                // carriage returns and tabs are removed, so statements must not
                                // rely on line breaks; empty pieces, such as the text after the
                                // final ";", are skipped.
                                scripts = scriptData.Split(';');
                                // When Transaction is "true" the statements run between Begin and
                                // Commit, and the first failing statement throws to the catch
                                // below, which sets dbUpdateOK false; otherwise failures are only
                                // logged and the remaining statements still run.
                                if (envVariables["Transaction"].ToString() == "true")
                                    dh.Begin();
                                try {
                                    for(int x = 0; x < scripts.Length; x++){
                                        query = scripts[x];
                                        query = query.Replace("\n","").Replace("\r","").Replace("\t","");
                                        if (query != ""){
                                            // Statements starting with "select" go through Query
                                            // and all others through Update; after each one, an
                                            // exception message other than "No Exception" is
                                            // treated as failure.
                                            if (query.ToLower().StartsWith("select"))
                                            {
                                                dh.Query(query);
                                                if (dh.exception.Message != "No Exception")
                                                {
                                                    txtMessages.Text += query + "Error al correr el script de actualización: \n\n" + dh.exception.ToString() + "\n\n";
                                                    MessageBox.Show("Error al correr el script de actualización", "Error en el script", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    if (envVariables["Transaction"].ToString() == "true"){
                                                        throw new Exception();
                                                    }
                                                }
                                            }else{
                                                dh.Update(query);
                                                if (dh.exception.Message != "No Exception")
                                                {
                                                    txtMessages.Text += "Error al correr el script de actualización: \n\n" + dh.exception.ToString() + "\n\n";
                                                    MessageBox.Show("Error al correr el script de actualización", "Error en el script", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    if (envVariables["Transaction"].ToString() == "true"){
                                                        throw new Exception();
                                                    }
                                                }
                                            }
                                            // Scrolls the message box to its last line after each
                                            // statement.
                                            SendMessage(txtMessages.Handle, WM_VSCROLL, (UIntPtr)SB_BOTTOM, IntPtr.Zero);
                                        }
                                    }
                                    // The version is raised by exactly one, matching the one-step
                                    // difference required to enter this branch.
                                    dh.Update("update database_version set int_version=int_version+1");
                                    if (envVariables["Transaction"].ToString() == "true")
                                        dh.Commit();
                                    dbUpdateOK = true;
                                } catch {
                                    dbArchivo.Close();
                                    dbFile.Close();
                                    dh.Disconnect();
                                    dh.CloseReader();
                                    txtMessages.Text += "Roll Back Generado\n\n";
                                    dbUpdateOK = false;
                                } finally {
                                    dbArchivo.Close();
                                    dbFile.Close();
                                    dh.Disconnect();
                                    dh.CloseReader();
                                }
                                return;
							} else {
								dbArchivo.Close();
								dbFile.Close();
								dh.Disconnect();
								dh.CloseReader();
								dbUpdateOK = false;
								return;
							}
						} else if ((scriptVersion-databaseVersion) > 1){
							// Example: database at 5 and script at 7 asks for script 6 first and
							// leaves dbUpdateOK false.
							MessageBox.Show("La versión de la base de datos local esta 2 o más versiones atrasada\n"+
								              "Favor de correr el script con la version numero "+(databaseVersion+1)+" primero\n\n"+
								              "Version local: "+databaseVersion+"\nVersión más actualizada: "+scriptVersion, 
								              "Error de Versiones de Base de Datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
							dbArchivo.Close();
							dbFile.Close();
							dh.Disconnect();
							dh.CloseReader();
							dbUpdateOK = false;
							return;
						}
                        dbArchivo.Close();
						dbFile.Close();
						dh.Disconnect();
						dh.CloseReader();
						dbUpdateOK = true;
						return;
                    }
                    dbArchivo.Close();
					dbFile.Close();
					dh.Disconnect();
					dh.CloseReader();
					dbUpdateOK = false; 
                    MessageBox.Show("No se encontró el script para la Base de Datos.", "Error de Script", MessageBoxButtons.OK, MessageBoxIcon.Error);
				} catch(Exception ex) {
					txtMessages.Text += "Error: "+ex.ToString()+"\n";
				}
			}else{
				// A failed script download leaves dbUpdateOK at its previous value.
				MessageBox.Show("No se pudo contactar al servidor", "Error de conexión", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
        }

		/// <summary>
		/// Downloads the ERP package and installs it only if the last checarDB left the database
		/// ready; on failure the update button is re-enabled and any extraction error is shown.
		/// </summary>
		private void updateERP()
        {

			try{
				txtMessages.Text += "Bajando la nueva versión del ERP...\n";

				string url = envVariables["FilePath"].ToString()+envVariables["FileName"].ToString();
				string file = envVariables["TempDownloads"].ToString()+envVariables["FileName"].ToString();
				bool resp = DownloadFile(url,file);

				if (!resp){
					txtMessages.Text += "Error al obtener la nueva versión.\n";
					return;
				}

                // The script is fetched again; as the later download it sets StreamSize, which the
                // extraction progress below reads.
                url = envVariables["FilePath"].ToString() + envVariables["ScriptName"].ToString();
                file = envVariables["TempDownloads"].ToString() + envVariables["ScriptName"].ToString();
                resp = DownloadFile(url, file);

                if (dbUpdateOK && LoadPritelorSuiteApp()) {
					txtMessages.Text += "ERP actualizado a la version "+remotePritelorSuiteVersion+"\n\n";
				} else {
					btnUpdate.Enabled = true;
					txtMessages.Text += "\nNo se Actualizó... Intente de Nuevo\n";
                    txtMessages.Text += updErr;
				}

			}catch(Exception ex){
				txtMessages.Text += "Error: "+ex.ToString()+"\n";
			}
            txtMessages.Update();
		}

        /// <summary>
        /// Sync counterpart of updateERP. After an install attempt, including one that threw, the
        /// Sync Controller service is started again if it is stopped; a failed package download
        /// returns early and skips that restart.
        /// </summary>
        private void updateSync()
        {
            try
            {
                txtMessages.Text += "Bajando la nueva versión del Sync...\n";

                string url = envVariables["FilePath"].ToString() + envVariables["SyncFileName"].ToString();
                string file = envVariables["SyncTempDownloads"].ToString() + envVariables["SyncFileName"].ToString();
                bool resp = DownloadFile(url, file);

                if (!resp)
                {
                    txtMessages.Text += "Error al obtener la nueva versión.\n";
                    return;
                }
                if (dbUpdateOK && LoadPritelorSyncApp())
                {
                    txtMessages.Text += "Sync actualizado a la version " + remotePritelorSyncVersion + "\n\n";
                }
                else
                {
                    btnUpdate.Enabled = true;
                    txtMessages.Text += "FALLO... Intente de Nuevo\n";
                }
            }
            catch (Exception ex)
            {
                txtMessages.Text += "Error: " + ex.ToString() + "\n";
            }
            ServiceController serviceController = new ServiceController("Sync Controller");
            if (serviceController.Status == ServiceControllerStatus.Stopped)
                serviceController.Start();
            txtMessages.Update();
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the contents of this method.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateForm));
            this.lblTitle = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.txtBytes = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxLocalS = new System.Windows.Forms.TextBox();
            this.textBoxRemoteS = new System.Windows.Forms.TextBox();
            this.btnConsult = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.txtMessages = new System.Windows.Forms.RichTextBox();
            this.textBoxLocal = new System.Windows.Forms.TextBox();
            this.textBoxRemote = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.data = new System.Data.DataSet();
            this.dt = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.habilitarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            // 
            // butHelp
            // 
            this.butHelp.Visible = false;
            // 
            // butBack
            // 
            this.butBack.Enabled = false;
            this.butBack.Visible = false;
            // 
            // butNext
            // 
            this.butNext.Visible = false;
            this.butNext.Click += new System.EventHandler(this.butNext_Click);
            // 
            // butCancel
            // 
            this.butCancel.Text = "Cerrar";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(172, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(320, 32);
            this.lblTitle.TabIndex = 18;
            this.lblTitle.Text = "Actualización de ZalneTor";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.progressBar);
            this.groupBox2.Controls.Add(this.txtBytes);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBoxLocalS);
            this.groupBox2.Controls.Add(this.textBoxRemoteS);
            this.groupBox2.Controls.Add(this.btnConsult);
            this.groupBox2.Controls.Add(this.btnUpdate);
            this.groupBox2.Controls.Add(this.txtMessages);
            this.groupBox2.Controls.Add(this.textBoxLocal);
            this.groupBox2.Controls.Add(this.textBoxRemote);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(176, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(312, 290);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Service Pack";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(4, 98);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(302, 23);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 21;
            // 
            // txtBytes
            // 
            this.txtBytes.Location = new System.Drawing.Point(225, 51);
            this.txtBytes.Name = "txtBytes";
            this.txtBytes.Size = new System.Drawing.Size(80, 46);
            this.txtBytes.TabIndex = 20;
            this.txtBytes.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Versión Local Sync";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Version Rem. Sync";
            // 
            // textBoxLocalS
            // 
            this.textBoxLocalS.Location = new System.Drawing.Point(110, 79);
            this.textBoxLocalS.Name = "textBoxLocalS";
            this.textBoxLocalS.ReadOnly = true;
            this.textBoxLocalS.Size = new System.Drawing.Size(100, 20);
            this.textBoxLocalS.TabIndex = 15;
            // 
            // textBoxRemoteS
            // 
            this.textBoxRemoteS.Location = new System.Drawing.Point(110, 57);
            this.textBoxRemoteS.Name = "textBoxRemoteS";
            this.textBoxRemoteS.ReadOnly = true;
            this.textBoxRemoteS.Size = new System.Drawing.Size(100, 20);
            this.textBoxRemoteS.TabIndex = 14;
            // 
            // btnConsult
            // 
            this.btnConsult.Location = new System.Drawing.Point(224, 13);
            this.btnConsult.Name = "btnConsult";
            this.btnConsult.Size = new System.Drawing.Size(80, 23);
            this.btnConsult.TabIndex = 9;
            this.btnConsult.Text = "Consultar";
            this.btnConsult.Click += new System.EventHandler(this.btnConsult_Click_1);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Location = new System.Drawing.Point(216, 266);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(88, 23);
            this.btnUpdate.TabIndex = 15;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click_1);
            // 
            // txtMessages
            // 
            this.txtMessages.Location = new System.Drawing.Point(4, 121);
            this.txtMessages.Name = "txtMessages";
            this.txtMessages.Size = new System.Drawing.Size(303, 144);
            this.txtMessages.TabIndex = 14;
            this.txtMessages.Text = "";
            // 
            // textBoxLocal
            // 
            this.textBoxLocal.Location = new System.Drawing.Point(110, 35);
            this.textBoxLocal.Name = "textBoxLocal";
            this.textBoxLocal.ReadOnly = true;
            this.textBoxLocal.Size = new System.Drawing.Size(100, 20);
            this.textBoxLocal.TabIndex = 13;
            // 
            // textBoxRemote
            // 
            this.textBoxRemote.Location = new System.Drawing.Point(110, 13);
            this.textBoxRemote.Name = "textBoxRemote";
            this.textBoxRemote.ReadOnly = true;
            this.textBoxRemote.Size = new System.Drawing.Size(100, 20);
            this.textBoxRemote.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "Versión Local ERP";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 17);
            this.label1.TabIndex = 10;
            this.label1.Text = "Versión Rem. ERP";
            // 
            // data
            // 
            this.data.DataSetName = "NewDataSet";
            this.data.Locale = new System.Globalization.CultureInfo("es-MX");
            this.data.Tables.AddRange(new System.Data.DataTable[] {
            this.dt});
            // 
            // dt
            // 
            this.dt.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dt.TableName = "dt";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Nombre";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Descripcion";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Precio";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.habilitarToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(497, 24);
            this.menuStrip1.TabIndex = 21;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // habilitarToolStripMenuItem
            // 
            this.habilitarToolStripMenuItem.Name = "habilitarToolStripMenuItem";
            this.habilitarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
            this.habilitarToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.habilitarToolStripMenuItem.Text = "Habilitar";
            this.habilitarToolStripMenuItem.Visible = false;
            this.habilitarToolStripMenuItem.Click += new System.EventHandler(this.habilitarToolStripMenuItem_Click);
            // 
            // UpdateForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(497, 357);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "UpdateForm";
            this.Text = "ZalneTor Update v1.1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_Closing);
            this.Load += new System.EventHandler(this.UpdateForm_Load);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private void butNext_Click(object sender, System.EventArgs e)
        {

        }

		/// <summary>
		/// Consult: loads local and remote versions and the database state, shows them, and enables
		/// the update button only when the database is ready and at least one product has a newer
		/// remote version. Load also calls it with null arguments.
		/// </summary>
		private void btnConsult_Click_1(object sender, System.EventArgs e)
		{
            txtMessages.Text = "Consultando desde " + envVariables["XmlPath"].ToString().Replace("http://", "") + "\n\n";
            LoadPritelorSuiteRegistry();
            LoadPritelorSyncRegistry();
            LoadXMLPritelorSuiteVersion();
            LoadXMLPritelorSyncVersion();
            // checarDB runs on every consult, so a pending one-step schema script is applied here,
            // before any package update.
            checarDB();

            textBoxLocal.Text = pritelorSuiteVersion;
            textBoxLocalS.Text = pritelorSyncVersion;
			textBoxRemote.Text = remotePritelorSuiteVersion;
            textBoxRemoteS.Text = remotePritelorSyncVersion;
            if (!dbUpdateOK) {
                txtMessages.Text += "ERROR: Base de datos no preparada\n";
            } else {
                txtMessages.Text += "Base de datos lista\n";            
            }
            if (IsRemoteERPVersionNew()){
                txtMessages.Text += "Version del ERP local actualizable\n";
            } else {
                txtMessages.Text += "Version del ERP local es la más nueva\n";
            }
            if (IsRemoteSyncVersionNew()){
                txtMessages.Text += "Version del Sync local actualizable\n";
            } else {
                txtMessages.Text += "Version del Sync local es la más nueva\n";
            }
            txtMessages.Text += "\nConsulta Terminada\n";

            // && binds tighter than ||, so this reads (ERP newer and DB ready) or (Sync newer and
            // DB ready).
            if (IsRemoteERPVersionNew() && dbUpdateOK || IsRemoteSyncVersionNew() && dbUpdateOK)
                btnUpdate.Enabled = true;
            else
                btnUpdate.Enabled = false;
        }

        /// <summary>
        /// Runs the ERP update, then the Sync update, independently: an ERP failure does not stop
        /// the Sync one.
        /// </summary>
        private void btnUpdate_Click_1(object sender, System.EventArgs e)
        {
            btnUpdate.Enabled = false;
            txtMessages.Text = "Iniciando...\n\n";
            // The non-short-circuit | still evaluates the version check, and ctrlF5 forces the ERP
            // install even when that check is false.
            if (IsRemoteERPVersionNew() | ctrlF5){
                if (checarProcesos())
                    updateERP();
                else
                    txtMessages.Text += "No se puede actualizar el ERP, el proceso está corriendo\n\nFALLO... Intente de Nuevo\n";
            }
            // Short-circuit order matters: the Sync process prompt appears only when a newer Sync
            // exists, and the service prompt only when the process check passed.
            if (IsRemoteSyncVersionNew() && checarProcesosSync() && checarServicios())
                updateSync();
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Application.Exit still raises FormClosing, so the temp folders are deleted on this path
        /// too.
        /// </summary>
        private void butCancel_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Deletes both temp folders whenever the form closes; errors are ignored so closing always
        /// proceeds.
        /// </summary>
        private void MainForm_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

            try{
                ClearApplication();
                ClearSyncApplication();
            }catch{
            }
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Entry point; the form's message loop runs until Application.Exit or the window
            // closes.
            Application.Run(new UpdateForm());
        }

        /// <summary>
        /// Bound to Ctrl+F5 in InitializeComponent; enables the update button without waiting for a
        /// consult result and sets ctrlF5 so the ERP package is installed regardless of version.
        /// </summary>
        private void habilitarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            btnUpdate.Enabled = true;
            ctrlF5 = true;
        }
	}
}
