/*
 * Runs the application's main window and its startup. Main hands off to an already running
 * instance if there is one. Otherwise it sets the region from the session's language, checks a
 * downloaded version number against the product version, logs in, loads the navigation bar and
 * runs the form. On load the form builds its title from session and connection data, shows a start
 * panel and downloads notifications. The navigation pane selection and the pending or history tree
 * choose which of the notifier's header and content XML pairs the shared list view shows. LogOff
 * clears that state and repeats login and reload inside the same window.
 */
namespace Pritelor.Suite.Erp.Forms
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using Pritelor.Suite;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Suite.Notifiers;
    using Pritelor.Suite.Notifiers.WebService;
    using Pritelor.Suite.Forms;
    using Pritelor.Suite.Security;
    using Pritelor.Next.Configuration;
    using Pritelor.Next.Collections;
    using Pritelor.Next.Windows;
    using Pritelor.Next.Windows.Forms;
    using System.Xml;
    using System.Data;
    using System.Xml.Schema;
    using System.Net;
    using System.Diagnostics;
    using System.Net.Sockets;

	/// <summary>
	/// Shell window built on the suite's base MainForm. It uses the base class's AppSession,
	/// DataHelper, NavigationBar and StyledContentPanel1 and adds the notifier panes, the
	/// right-hand display panel and session logging.
	/// </summary>
	public class MainForm : Pritelor.Suite.Forms.MainForm
	{
		private Panel panel1;
		
        private Pritelor.Next.Windows.Forms.StyledToolbar styledToolbar1;
       
        private System.Windows.Forms.Splitter splitterRigth;
        private System.Windows.Forms.Splitter splitterLeft;
        private System.Windows.Forms.Splitter splitterBottom;
        private System.Windows.Forms.Splitter splitterTop;
        private Splitter splitterMiddle;
        private StatusBar statusBar1;
        private System.Windows.Forms.TreeView treeView2;
        private ImageList imageList1;
        private StatusBarPanel statusBarPanel1;
        private StatusBarPanel statusBarPanel3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private StatusBarPanel statusBarPanel4;
		private Label label1;
		/// <summary>
		/// Public because Main passes it to NavigationBar.InitializeSlideBar, which fills it with
		/// the navigation pane.
		/// </summary>
		public Panel NavigationPanel;
        /// <summary>
        /// Holds every notification header and content XML pair the Load methods show. It is
        /// created in the constructor, its events are hooked in MainForm_Load, and it is reused
        /// across log offs.
        /// </summary>
        private Notifier notifier;
        private CollapsableListView listView1;
        /// <summary>
        /// A new instance is created for each synchronization. The notifier event handlers check
        /// IsDisposed because label1_Click disposes it when no errors occurred.
        /// </summary>
        private NotifierSynchronizationForm synchronizationForm;
        /// <summary>
        /// Start panel that sits at index 0 of the content panel after load and again after LogOff.
        /// The same instance is reused and is never recreated.
        /// </summary>
        private StartPanel begin;
        private Panel rightPanel;
        private Splitter displaySplitter;
        /// <summary>
        /// Time of day in HH:mm:ss form, read from the globalInvHour environment variable. An empty
        /// value leaves the timer disabled.
        /// </summary>
        private string globalInvHour = "";
        /// <summary>
        /// Writes the login and logoff rows. Its DataHelper is assigned only in MainForm_Load.
        /// </summary>
        private UserOperation userOp = new UserOperation();
        private Panel mainPanel;
        private Pritelor.Next.Windows.DisplayPanel displayPanel1;
        /// <summary>
        /// Created once in MainForm_Load. Its ListView1 is reconfigured by every Load method, and
        /// its MainPanel is what UpdateListView puts into the content panel.
        /// </summary>
        private NotifierForm notifierForm;
        private Label label2;
        private AttachmentForm attachForm;
        /// <summary>
        /// One-second timer whose Tick compares the clock with globalInvHour. MainForm_Load enables
        /// it only when that value is not empty.
        /// </summary>
        private System.Windows.Forms.Timer tmr;

		public MainForm()
			: base()
		{
            //
            // The following method is necessary to make the application rehandle 	
            // exceptions
            //
            Pritelor.ExceptionHandler.UnhandledExceptionManager.AddHandler(false);

			//
			// Required for Windows Form Designer support
			//			
			InitializeComponent();
            // Must exist before MainForm_Load subscribes to its events and calls LoadXmls.
            notifier = new Pritelor.Suite.Notifiers.Notifier();

            //
            // Crea el StyledContentPanel donde se despliegan las formas hijas
            //            
            InitializeStyledContentPanel();
            // Runs after InitializeStyledContentPanel, which needs mainPanel from
            // InitializeComponent. label2 is the "Log off" label; it starts hidden and nothing in
            // this class makes it visible.
            label2.Visible = false;     
		}
      
		/// <summary>
		/// Designer layout. Docked controls are laid out from the last one added to the first, so
		/// statusBar1 takes the bottom edge first, then the splitters and the toolbar take their
		/// edges, NavigationPanel and rightPanel take the sides, and mainPanel, added first, fills
		/// what is left. Changing the Controls.Add order changes the layout.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Pritelor.Suite.Erp.Forms.MainForm));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.treeView2 = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitterRigth = new System.Windows.Forms.Splitter();
            this.splitterLeft = new System.Windows.Forms.Splitter();
            this.styledToolbar1 = new Pritelor.Next.Windows.Forms.StyledToolbar();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.splitterBottom = new System.Windows.Forms.Splitter();
            this.splitterTop = new System.Windows.Forms.Splitter();
            this.splitterMiddle = new System.Windows.Forms.Splitter();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel3 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel4 = new System.Windows.Forms.StatusBarPanel();
            this.NavigationPanel = new System.Windows.Forms.Panel();
            this.listView1 = new Pritelor.Next.Windows.Forms.CollapsableListView();
            this.rightPanel = new System.Windows.Forms.Panel();
            this.displayPanel1 = new Pritelor.Next.Windows.DisplayPanel();
            this.displaySplitter = new System.Windows.Forms.Splitter();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.styledToolbar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel4)).BeginInit();
            this.rightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // treeView2
            // 
            this.treeView2.ImageIndex = -1;
            this.treeView2.Location = new System.Drawing.Point(0, 0);
            this.treeView2.Name = "treeView2";
            this.treeView2.SelectedImageIndex = -1;
            this.treeView2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(656, 294);
            this.panel1.TabIndex = 10;
            // 
            // splitterRigth
            // 
            this.splitterRigth.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitterRigth.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterRigth.Location = new System.Drawing.Point(700, 0);
            this.splitterRigth.Name = "splitterRigth";
            this.splitterRigth.Size = new System.Drawing.Size(4, 391);
            this.splitterRigth.TabIndex = 3;
            this.splitterRigth.TabStop = false;
            // 
            // splitterLeft
            // 
            this.splitterLeft.Cursor = System.Windows.Forms.Cursors.Default;		
            this.splitterLeft.Location = new System.Drawing.Point(0, 0);
            this.splitterLeft.Name = "splitterLeft";
            this.splitterLeft.Size = new System.Drawing.Size(4, 391);
            this.splitterLeft.TabIndex = 1;
            this.splitterLeft.TabStop = false;
            // 
            // styledToolbar1
            // 
            this.styledToolbar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styledToolbar1.BackgroundImage")));
            this.styledToolbar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.styledToolbar1.Controls.Add(this.label2);
            this.styledToolbar1.Controls.Add(this.label1);
            this.styledToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.styledToolbar1.Location = new System.Drawing.Point(4, 0);
            this.styledToolbar1.Name = "styledToolbar1";
            this.styledToolbar1.Size = new System.Drawing.Size(696, 25);
            this.styledToolbar1.TabIndex = 12;
            this.styledToolbar1.Text = "styledToolbar1";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(643, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 25);
            this.label2.TabIndex = 5;
            this.label2.Text = "Log off";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;			
            this.label1.Location = new System.Drawing.Point(16, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "Sincronizar Notificaciones";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // splitterBottom
            // 
            this.splitterBottom.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitterBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterBottom.Enabled = false;
            this.splitterBottom.Location = new System.Drawing.Point(4, 387);
            this.splitterBottom.Name = "splitterBottom";
            this.splitterBottom.Size = new System.Drawing.Size(696, 4);
            this.splitterBottom.TabIndex = 4;
            this.splitterBottom.TabStop = false;
            // 
            // splitterTop
            // 
            this.splitterTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterTop.Location = new System.Drawing.Point(4, 25);
            this.splitterTop.Name = "splitterTop";
            this.splitterTop.Size = new System.Drawing.Size(696, 4);
            this.splitterTop.TabIndex = 5;
            this.splitterTop.TabStop = false;
            // 
            // splitterMiddle
            // 
            this.splitterMiddle.Location = new System.Drawing.Point(184, 29);
            this.splitterMiddle.Name = "splitterMiddle";
            this.splitterMiddle.Size = new System.Drawing.Size(4, 358);
            this.splitterMiddle.TabIndex = 13;
            this.splitterMiddle.TabStop = false;
            // 
            // statusBar1
            // 
            this.statusBar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusBar1.Location = new System.Drawing.Point(0, 391);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1,
            this.statusBarPanel3,
            this.statusBarPanel4});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(704, 22);
            this.statusBar1.TabIndex = 11;
            this.statusBar1.PanelClick += new System.Windows.Forms.StatusBarPanelClickEventHandler(this.statusBar1_PanelClick);
            // 
            // statusBarPanel3
            // 
            this.statusBarPanel3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarPanel3.Width = 508;
            // 
            // statusBarPanel4
            // 
            this.statusBarPanel4.MinWidth = 5;
            this.statusBarPanel4.Width = 80;
            // 
            // NavigationPanel
            // 
            this.NavigationPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.NavigationPanel.Location = new System.Drawing.Point(4, 29);
            this.NavigationPanel.Name = "NavigationPanel";
            this.NavigationPanel.Size = new System.Drawing.Size(180, 358);
            this.NavigationPanel.TabIndex = 16;
            // 
            // listView1
            // 
            this.listView1.AutoScroll = true;
            this.listView1.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.listView1.AutoScrollMinSize = new System.Drawing.Size(0, 20);
            this.listView1.BackColor = System.Drawing.Color.White;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.OriginalHeight = 0;
            this.listView1.OriginalWidth = 0;
            this.listView1.Size = new System.Drawing.Size(512, 358);
            this.listView1.TabIndex = 2;
            this.listView1.XmlNotificationDoc = null;
            // 
            // rightPanel
            // 
            this.rightPanel.Controls.Add(this.displayPanel1);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Location = new System.Drawing.Point(500, 29);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(200, 358);
            this.rightPanel.TabIndex = 23;
            // 
            // displayPanel1
            // 
            this.displayPanel1.BodyText = null;
            this.displayPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.displayPanel1.Location = new System.Drawing.Point(0, 0);
            this.displayPanel1.Name = "displayPanel1";
            this.displayPanel1.Size = new System.Drawing.Size(200, 358);
            this.displayPanel1.TabIndex = 0;
            // 
            // displaySplitter
            // 
            this.displaySplitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.displaySplitter.Location = new System.Drawing.Point(497, 29);
            this.displaySplitter.Name = "displaySplitter";
            this.displaySplitter.Size = new System.Drawing.Size(3, 358);
            this.displaySplitter.TabIndex = 24;
            this.displaySplitter.TabStop = false;
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(188, 29);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(309, 358);
            this.mainPanel.TabIndex = 25;
            // 
            // tmr
            // 
            this.tmr.Interval = 1000;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(704, 413);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.displaySplitter);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.splitterMiddle);
            this.Controls.Add(this.NavigationPanel);
            this.Controls.Add(this.splitterTop);
            this.Controls.Add(this.splitterBottom);
            this.Controls.Add(this.styledToolbar1);
            this.Controls.Add(this.splitterRigth);
            this.Controls.Add(this.splitterLeft);
            this.Controls.Add(this.statusBar1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = false;
            this.LogFileName = "../Common/logs/bnetsuite_log.txt";
            this.Name = "MainForm";
            this.Text = "Horiz - ONE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.styledToolbar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel4)).EndInit();
            this.rightPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		/// <summary>
		/// Entry point. The order is: single-instance check, region, version check, splash and
		/// skin, form construction, environment file, login, navigation bar, and only then
		/// Application.Run.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
            Helper helper = new Helper();
            // A non-null result means another copy is running; it is handed to
            // HandleRunningInstance and no form is built.
            Process prev = helper.RunningInstance();

            if( prev == null )
            {
                //
                // Configura la región con el lenguaje del sistema
                //
                try
                {
                    Pritelor.Suite.Security.Session session = new Pritelor.Suite.Security.Session();
                    // Reads the session's system variables only to pick the region. Every failure
                    // here shows a message and startup goes on with the default region.
                    session.LoadSystemVariables();
                    object language = session.SystemVariables["language"];
                    if (language != null)
                    {
                        // A null "language" entry leaves RegionManager.Region unchanged.
                        RegionManager.Region = language.ToString();
                    }
                }
                catch (ArgumentException argEx)
                {
                    MessageBox.Show("Lenguaje no válido." + argEx);
                }
                catch (System.IO.DirectoryNotFoundException)
                {
                    MessageBox.Show("Error en el Sistema. No se encontró archivo de configuración.");
                }
                catch (Exception sessionEx)
                {
                    MessageBox.Show("Error: " + sessionEx);
                }

                // Set when the user accepts an update. It is the only thing that keeps
                // Application.Run from starting the form below.
                bool exitRequested = false;
                try
                {
				Pritelor.Next.Configuration.CustomSettingsReader customSettingsReader = new CustomSettingsReader();
				customSettingsReader.ConfigFileName = AppDomain.CurrentDomain.BaseDirectory + @"..\Common\themes\Pritelor.Suite.Erp.Forms.MainForm.config";
				customSettingsReader.KeyElement = "theme";
				// These three settings tell the reader where to find keys such as VersionPath in
				// the theme config that sits under the base directory.
				customSettingsReader.SettingsPath = "//Pritelor.Suite.Erp.Forms.MainForm//";     

                //
                // Look for VersionPath in Pritelor.Suite.Erp.Forms.MainForm.config
                //
				WebClient client = new WebClient();
				string versionPath = customSettingsReader.GetValue("VersionPath");
				// Downloads the version document from the configured location. A missing key,
				// network failure or bad XML throws to the catch below, which logs the error and
				// lets startup continue.
				string versionResult = client.DownloadString(versionPath);
				XmlDocument xmlver= new XmlDocument();
				xmlver.LoadXml(versionResult);
				XmlNodeList nodes = xmlver.GetElementsByTagName("Version");
				// Only the first Version element is used, and a document without one throws here.
				// The value is compared with System.Version, so "2.1.0" against a ProductVersion
				// of "2.0.5" counts as newer and prompts the user, while an equal version does
				// not.
				string newversion = nodes[0].InnerText;

                //
                // If a new version is found -> update
                //
				if (new Version(newversion) > new Version(System.Windows.Forms.Application.ProductVersion))
				{
					DialogResult res = MessageBox.Show("Existe una version mas nueva, es necesario bajarla para continuar.\n" + "¿Desea Actualizar?", "Nueva Versión del ERP", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
					if( res == DialogResult.OK)
					{
						try 
						{               
							// A failure to start the updater is ignored, and the exit is still
							// requested.
							Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"\HorizOne Updates.exe");
						}
						catch{}
						exitRequested = true;
						Application.Exit();
					}
				}
                }
                catch (Exception versionEx)
                {
                    try
                    {
                        // Every version-check failure ends up here. The exception text is written
                        // to a log file under Program Files, and any failure while writing it is
                        // dropped too.
                        using (System.IO.FileStream logStream = new System.IO.FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\DALDATIA\HORIZ-ONE\Common\Logs\Log.txt", System.IO.FileMode.OpenOrCreate))
                        using (System.IO.StreamWriter logWriter = new System.IO.StreamWriter(logStream))
                        {
                            logWriter.WriteLine(versionEx.ToString());
                            logWriter.Flush();
                        }
                    }
                    catch{}
                }

                // The splash is shown while the skin and the main form are created, and it is
                // closed against the new form.
                SplashScreenForm splash = new SplashScreenForm(typeof(SplashForm));

                //
                // Crea el skin
                //
                SkinManager skinManager = new SkinManager();
                skinManager.CreateSkin();

                Pritelor.Suite.Erp.Forms.MainForm mainForm = new MainForm();                
                splash.Close(mainForm, 300);

                // Restores the environment config from its backup before login, so the file exists
                // for the rest of startup. This call is outside any try, so a failure here ends
                // Main.
                mainForm.SetEnviromentVars();
                mainForm.LoginDialog();

                // Added after LoginDialog, on the session the form holds from that point.
                mainForm.AppSession.Variables.Add("FullVer", 0);

                //
                // Carga el Shell
                //
                mainForm.NavigationBar.XmlNavigationPaneDoc = mainForm.AppSession.XmlNavigationPane;
                // The navigation document comes from the logged-in session, which is why the bar
                // is loaded only after LoginDialog.
                mainForm.NavigationBar.Form1 = mainForm;
                mainForm.NavigationBar.InitializeSlideBar(mainForm.NavigationPanel);

                // When an update was accepted the form has been built and logged in, but it is
                // never shown.
                if (!exitRequested)
                {
                    Application.Run(mainForm);
                }
            }
            else
            {
                // The new process just passes control to the running one and ends.
                helper.HandleRunningInstance(prev);
            }


        }

        /// <summary>
        /// Copies envVariables.config.bak to envVariables.config only when the config is missing,
        /// so an existing config is never overwritten. A missing backup makes File.Copy throw.
        /// </summary>
        private void SetEnviromentVars()
        {
            if(!System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "../Common/config/envVariables.config"))
            {
                System.IO.File.Copy(AppDomain.CurrentDomain.BaseDirectory + "../Common/config/envVariables.config.bak" , AppDomain.CurrentDomain.BaseDirectory + "../Common/config/envVariables.config");
            }
        }

        /// <summary>
        /// Frees the designer components container, which owns imageList1 and tmr, before the base
        /// class disposes the form.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

        #region PritelorSuite implementation
        /// <summary>
        /// Hook for replacing the menus. As written it keeps the base behavior.
        /// </summary>
        protected override void LoadMenu()
        {
            //
            // To override the Menus, stop calling base method
            //            
            base.LoadMenu();
        }

        /// <summary>
        /// The window title comes from the theme's Text value. MainForm_Load appends version,
        /// database, server, user and company to whatever title is set at that point.
        /// </summary>
        protected override void LoadTheme()
        {
            this.Text = (string)ThemeConfig.GetValue("Text",typeof(string));
            //
            // Loads the Toolbar Buttons configuration and the menus
            //
            base.LoadTheme();
        }

        /// <summary>
        /// Inicializa el data helper. 
        /// La llamada al método base debe realizarse siempre y cuando no se quiera anular la inicialización del DataHelper
        /// La inicialización incluye la getión del login (auntenticación de usuario)
        /// </summary>
        protected override void InitializeDataHelper()
        {
            //
            // Si esta forma es la que inicia la session del usuario
            //
            base.SelfMode = true;
            //
            // Share: Indica si se comparte el Helper con las formas hijas           
            //
            base.Share = true;
            //
            // Crear automatica mente el helper
            //
            base.AutoConfig = true;
            //
            // Conectar automaticamente el helper
            //
            base.AutoConnect = true;
            //
            // True: Configura el DataHelper con la cadena de conexion principal (DATABASE), hace la conexion, y comparte el DataHelper a las formas hijas.
            // False: Requiere que se defina el DataHelper, hacer la conexion, asignarlo a la propiedad DataHelper. Comparte el DataHelper con las formas hijas.
            //
            base.InitializeDataHelper();
        }
        #endregion

        /// <summary>
        /// Creates the base class's content panel inside mainPanel, which therefore must already
        /// exist. Its size matches mainPanel's designer size of 309 by 358. Item 0 of this panel is
        /// what UpdateListView and LogOff later replace.
        /// </summary>
        protected override void InitializeStyledContentPanel()
        {
            //
            // Instancia y crea el tablero (StyledContentPanel) donde se desplegan las formas hijas.
            //
            base.StyledContentPanel1 = new StyledContentPanel();
            // Adding to mainPanel keeps the content between the navigation panel and the right
            // display panel.
            mainPanel.Controls.Add(base.StyledContentPanel1);
            this.StyledContentPanel1.Dock = DockStyle.Fill;
            this.StyledContentPanel1.Image = null;                
            this.StyledContentPanel1.Location = new System.Drawing.Point(0, 0);
            this.StyledContentPanel1.Name = "styledContentPanel1";
            this.StyledContentPanel1.Size = new System.Drawing.Size(309, 358);
            this.StyledContentPanel1.TabIndex = 0;
        }

        /// <summary>
        /// Points the shared list view at the pending task header and content, then reloads
        /// NotifierTemplate.xml from disk on every call. Any exception, for example a missing
        /// template or a call before MainForm_Load created notifierForm, is swallowed before
        /// UpdateListView runs, so the content panel is left as it was.
        /// </summary>
        private void LoadTasks()
        {            
            try
            {
                notifierForm.ListView1.XmlNotificationDoc = notifier.XmlTaskHeader;
                notifierForm.ListView1.XmlNotificationContent = notifier.XmlTaskContent;
                notifierForm.ListView1.XmlNotificationTemplate = new XmlDocument();
                notifierForm.ListView1.XmlNotificationTemplate.Load(AppDomain.CurrentDomain.BaseDirectory + @"..\Common\xml\NotifierTemplate.xml");
                UpdateListView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as LoadTasks, using the pending memo pair.
        /// </summary>
        private void LoadMemos()
        {
            try
            {
                notifierForm.ListView1.XmlNotificationDoc = notifier.XmlMemoHeader;
                notifierForm.ListView1.XmlNotificationContent = notifier.XmlMemoContent;
                notifierForm.ListView1.XmlNotificationTemplate = new XmlDocument();
                notifierForm.ListView1.XmlNotificationTemplate.Load(AppDomain.CurrentDomain.BaseDirectory + @"..\Common\xml\NotifierTemplate.xml");
                UpdateListView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as LoadTasks, using the pending report pair.
        /// </summary>
        private void LoadReports()
        {
            try
            {
                notifierForm.ListView1.XmlNotificationDoc = notifier.XmlReportHeader;
                notifierForm.ListView1.XmlNotificationContent = notifier.XmlReportContent;
                notifierForm.ListView1.XmlNotificationTemplate = new XmlDocument();
                notifierForm.ListView1.XmlNotificationTemplate.Load(AppDomain.CurrentDomain.BaseDirectory + @"..\Common\xml\NotifierTemplate.xml");
                UpdateListView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as LoadTasks, using the pending alert pair. The caller shows the right
        /// display panel before calling this.
        /// </summary>
        private void LoadAlerts()
        {
            try
            {
                notifierForm.ListView1.XmlNotificationDoc = notifier.XmlAlertHeader;
                notifierForm.ListView1.XmlNotificationContent = notifier.XmlAlertContent;
                notifierForm.ListView1.XmlNotificationTemplate = new XmlDocument();
                notifierForm.ListView1.XmlNotificationTemplate.Load(AppDomain.CurrentDomain.BaseDirectory + @"..\Common\xml\NotifierTemplate.xml");
                UpdateListView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// History version of LoadAlerts, using the read alert pair.
        /// </summary>
        private void LoadReadAlerts()
        {
            try
            {
                notifierForm.ListView1.XmlNotificationDoc = notifier.XmlAlertReadHeader;
                notifierForm.ListView1.XmlNotificationContent = notifier.XmlAlertReadContent;
                notifierForm.ListView1.XmlNotificationTemplate = new XmlDocument();
                notifierForm.ListView1.XmlNotificationTemplate.Load(AppDomain.CurrentDomain.BaseDirectory + @"..\Common\xml\NotifierTemplate.xml");
                UpdateListView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// History version of LoadTasks, using the read task pair.
        /// </summary>
        private void LoadReadTasks()
        {
            try
            {
                notifierForm.ListView1.XmlNotificationDoc = notifier.XmlTaskReadHeader;
                notifierForm.ListView1.XmlNotificationContent = notifier.XmlTaskReadContent;
                notifierForm.ListView1.XmlNotificationTemplate = new XmlDocument();
                notifierForm.ListView1.XmlNotificationTemplate.Load(AppDomain.CurrentDomain.BaseDirectory + @"..\Common\xml\NotifierTemplate.xml");
                UpdateListView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// History version of LoadMemos, using the read memo pair.
        /// </summary>
        private void LoadReadMemos()
        {
            try
            {
                notifierForm.ListView1.XmlNotificationDoc = notifier.XmlMemoReadHeader;
                notifierForm.ListView1.XmlNotificationContent = notifier.XmlMemoReadContent;
                notifierForm.ListView1.XmlNotificationTemplate = new XmlDocument();
                notifierForm.ListView1.XmlNotificationTemplate.Load(AppDomain.CurrentDomain.BaseDirectory + @"..\Common\xml\NotifierTemplate.xml");
                UpdateListView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// History version of LoadReports, using the read report pair.
        /// </summary>
        private void LoadReadReports()
        {
            try
            {
                notifierForm.ListView1.XmlNotificationDoc = notifier.XmlReportReadHeader;
                notifierForm.ListView1.XmlNotificationContent = notifier.XmlReportReadContent;
                notifierForm.ListView1.XmlNotificationTemplate = new XmlDocument();
                notifierForm.ListView1.XmlNotificationTemplate.Load(AppDomain.CurrentDomain.BaseDirectory + @"..\Common\xml\NotifierTemplate.xml");
                UpdateListView();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Public object[] wrappers around the private loaders; args is ignored in all of them.
        /// </summary>
        public void LoadAlerts(object[] args)
        {
            LoadAlerts();
        }

        public void LoadReadAlerts(object[] args)
        {
            LoadReadAlerts();
        }

        public void LoadTasks(object[] args)
        {
            LoadTasks();
        }

        public void LoadReadTasks(object[] args)
        {
            LoadReadTasks();
        }

        public void LoadMemos(object[] args)
        {
            LoadMemos();
        }

        public void LoadReadMemos(object[] args)
        {
            LoadReadMemos();
        }

        public void LoadReports(object[] args)
        {
            LoadReports();
        }

        public void LoadReadReports(object[] args)
        {
            LoadReadReports();
        }

        /// <summary>
        /// Assumes the content panel holds one item at index 0, either the start panel or an
        /// earlier list. It replaces that item with the notifier panel and renders the list from
        /// the header, content and template the caller has just set.
        /// </summary>
        private void UpdateListView()
        {
            StyledContentPanel1.RemoveAt(0);
            StyledContentPanel1.Add(notifierForm.MainPanel);
            notifierForm.ListView1.Display();
        }

        /// <summary>
        /// Runs once when the form first loads. It builds the title, creates the start and notifier
        /// panels, hooks the events, downloads notifications and records the login.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            AppSession.LoadEnvVariables();
            userOp.DataHelper = DataHelper;
            this.Text = this.Text + " -Versión: " + System.Windows.Forms.Application.ProductVersion.ToString();
            try
            {
                // A missing key throws and is ignored, so globalInvHour stays empty and the timer
                // stays off.
                globalInvHour = AppSession.EnvVariables["globalInvHour"].ToString();
            }
            catch
            { }
            if (globalInvHour != "")
            {
                tmr.Enabled = true;
            }
            // The connection string is split on ';' and scanned in order. For example,
            // "Server=db1;Database=erp" appends the server part first and then the database part.
            // The match uses a case-sensitive StartsWith, so "database=" or a part with a leading
            // space is skipped.
            string DataSource = this.DataSources.GetConnectionUrl(this.ThemeConfig.GetValue("DataSource"));
            string[] validate = DataSource.Split(';');

            foreach (string v in validate)
            {
                if (v.StartsWith("Database"))
                {
                    this.Text = this.Text + "   -Base de Datos: " + v.Substring(v.IndexOf('=') + 1);
                }
                if (v.StartsWith("Server"))
                {
                    this.Text = this.Text + "   -Servidor: " + v.Substring(v.IndexOf('=') + 1);
                }
            }

            this.Text = this.Text + "   - Usuario: " + AppSession.LoginName;
            // Filters the session's companies on company_id equal to the companyId environment
            // variable, and runs the filter a second time to read the first match's name. With no
            // match the title gets no company part.
            if (AppSession.Companies.Select("company_id = " + AppSession.EnvVariables["companyId"].ToString()).Length > 0)
            {
                this.Text = this.Text + "   -Compañía: " + AppSession.Companies.Select("company_id = " + AppSession.EnvVariables["companyId"].ToString())[0]["name"].ToString();
            }

            // The right display panel stays hidden until the Alerts pane is chosen or a report
            // with text is opened.
            rightPanel.Visible = false;
            displaySplitter.Enabled = false;
            displaySplitter.Visible = false;

            // Subscribed only here. LogOff detaches and reattaches it around ReloadNavigationBar.
            this.NavigationBar.NavigationPane.SelectedPaneChanged += new System.EventHandler(this.NavigationPane_SelectedPaneChanged);
            this.StyledContentPanel1.Text = "Inicio";
            begin = new StartPanel();
            begin.DataHelper = this.DataHelper;

            // Until this line runs, every Load method throws inside its own try and does nothing.
            notifierForm = new NotifierForm();            

            notifierForm.ListView1.ItemClick += new CollapsableListView.onItemClick(ListView1_ItemClick);
            notifierForm.ListView1.ItemDoubleClick +=new CollapsableListView.onItemDoubleClick(ListView1_ItemDoubleClick);

            // The start panel becomes item 0 of the content panel.
            this.StyledContentPanel1.Add(begin.PanelForm);

            // Attached once to the long-lived notifier, so these handlers stay in place across log
            // offs.
            notifier.OnContentDownload += new Notifier.confirmContent(notifier_OnContentDownload);
            notifier.OnHeaderComplete += new Notifier.headerComplete(notifier_OnHeaderComplete);


            try
            {
                // BpartnerId must parse as an int. A non-numeric value or a download failure only
                // writes the message to the console, and the form opens with no notifications
                // loaded.
                notifier.LoadXmls(System.Int32.Parse(this.AppSession.BpartnerId));
            }
            catch (Exception e1)
            {
                Console.Out.WriteLine(e1.Message);
            }

            try
            {
                // The query runs only when PwdExpirationDays is at least 1. A missing or
                // non-numeric setting throws into the empty catch below.
                Int32 expirationDays = System.Convert.ToInt32(ThemeConfig.GetValue("PwdExpirationDays"));

                if (expirationDays >= 1)
                {
                    if (DataHelper.Query("SELECT updated FROM users where usr_id = " + System.Convert.ToInt32(AppSession.UserId)))
                    {
                        if (DataHelper.Next())
                        {
                            DateTime lastupdated = System.Convert.ToDateTime(DataHelper.FieldValue("updated"));
                        }
                    }
                }
            }
            catch{}

            #region SendToBBDD
            // This Hashtable is not the System.Collections one. Its Add takes a third string for
            // each parameter, "False" for the user id and "True" for the others.
            Hashtable args = new Hashtable();
            string ipAdress;
            string status;
            try
            {
                string localHostName = Dns.GetHostName();
                // Uses the first address the DNS lookup returns for the local host name, whatever
                // its address family.
                ipAdress = Dns.GetHostEntry(localHostName).AddressList[0].ToString();
                status = "";
                foreach (System.Net.NetworkInformation.NetworkInterface nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                    {
                        // The loop stops at the first interface whose status is Up, so status
                        // holds at most one physical address.
                        status += nic.GetPhysicalAddress().ToString();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                ipAdress = "-2";
                // When the lookup fails, both values are recorded as "-2" after the exception text
                // is shown.
                status = "-2";
            }
            args.Add("@usr_id@", this.AppSession.UserId, "False");
            // The H format has no leading zero, so a login at 9:05:03 gets the time part 9:05:03,
            // not 09:05:03.
            args.Add("@login_date@", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"), "True");
            args.Add("@ip_address@", ipAdress, "True");
            args.Add("@mac_address@", status, "True");
            this.userOp.AddUserSession(args);

            // The start panel runs its search only after the login row has been recorded.
            this.begin.Search();
            #endregion
        }

        /// <summary>
        /// Records the logoff time with the same format as the login time, after base.OnClosing has
        /// run.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            Hashtable args = new Hashtable();
            args.Add("@usr_id@", this.AppSession.UserId, "False");
            args.Add("@logoff_date@", DateTime.Now.ToString("yyyy-MM-dd H:mm:ss"), "True");
            this.userOp.AddUserSessionLogOff(args);

        }
       
        /// <summary>
        /// Runs on every pane change, and also from OpenNotifications with null arguments. It
        /// resets the right panel, then picks a loader by the selected pane's text. Pane names are
        /// matched exactly, and a pane not listed leaves the content panel as it was.
        /// </summary>
        private void NavigationPane_SelectedPaneChanged(object sender,EventArgs e)
        {
            if (this.NavigationBar.NavigationPane.SelectedPane == null)
            {
                this.StyledContentPanel1.Text = "(none)";
            }
            else
            {
                this.StyledContentPanel1.Text = this.NavigationBar.NavigationPane.SelectedPane.Text;
                this.StyledContentPanel1.Image = this.NavigationBar.NavigationPane.SelectedPane.LargeImage.GetThumbnailImage(16,16,null,IntPtr.Zero);
            }

            rightPanel.Visible = false;
            displaySplitter.Enabled = false;
            displaySplitter.Visible = false;
            // Only the Alerts case shows the right panel, clears its body and adds a context menu
            // item. Services and Panels empty the shared list instead of loading one.
            switch (this.NavigationBar.NavigationPane.SelectedPane.Text)
            {
                case "Tareas":
                    LoadTasks();
                    break;
                case "Memos":
                    LoadMemos();
                    break;
                case "Alertas":
                    rightPanel.Visible = true;
                    displaySplitter.Enabled = true;
                    displaySplitter.Visible = true;
                    displayPanel1.BodyText = "";
					LoadAlerts();
                    // The menu item moves the selected alert into the read alert pair through
                    // transferAlerts_Click.
                    MenuItem itemAlert = new MenuItem("Trasferir a historial", new System.EventHandler(this.transferAlerts_Click));
                    notifierForm.ListView1.AddContextMenuItem(itemAlert);
                    break;
                case "Reportes":
                    LoadReports();
                    break;
                case "Servicios":
                    notifierForm.ListView1.Clear();
                    break;
                case "Paneles y Monitores":
                    notifierForm.ListView1.Clear();
                    break;
            }
            // Panel index 1 is statusBarPanel3, the spring panel that takes the remaining width.
            this.statusBar1.Panels[1].Text = "Listo";
            this.statusBar1.Panels[1].Alignment = HorizontalAlignment.Left;
        }

        private void transferAlerts_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Copies the selected item's data into the read alert header and content. Failures
                // go only to debug output.
                notifierForm.ListView1.GetListViewItemXmlData(notifier.XmlAlertReadHeader, notifier.XmlAlertReadContent);
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine(exp.Message);
                System.Diagnostics.Debug.WriteLine(exp.StackTrace);
            }
        }

        /// <summary>
        /// Only a double click on statusBarPanel3 opens the synchronization window; other panels
        /// and single clicks do nothing.
        /// </summary>
        private void statusBar1_PanelClick(object sender, StatusBarPanelClickEventArgs e)
        {
            if (e.StatusBarPanel.Equals(statusBar1.Panels[1]))          
                if (e.Clicks == 2)
                    LoadSynchronizationForm();
        }

        /// <summary>
        /// Synchronizes four notification types in turn: tasks, reports, memos and alerts. Each has
        /// its own try, so one failure records that type's name in the sync form's error list and
        /// the next type still runs. The sync form is disposed when no errors were recorded and its
        /// error view is shown otherwise.
        /// </summary>
        private void label1_Click(object sender, System.EventArgs e)
        {
            LoadSynchronizationForm();
            // Clears the notifier's state before the new downloads start.
            notifier.ClearState();

            try
            {
                RestartProgressBar();                
                // Each call is handed the notifier's current header document of the same type.
                notifier.LoadNotifierHeader(System.Int32.Parse(this.AppSession.BpartnerId), NotifierType.Tasks, notifier.XmlTaskHeader);                
                FinishProgressBar();
            }
            catch(Exception ex1)
            {
                ex1.ToString();
                synchronizationForm.AddError("Tareas");
                System.Diagnostics.Debug.WriteLine(ex1.Message);
            }
            

            try
            {
                RestartProgressBar();
                notifier.LoadNotifierHeader(System.Int32.Parse(this.AppSession.BpartnerId), NotifierType.Reports, notifier.XmlReportHeader);
                FinishProgressBar();
            }
            catch(Exception ex2)
            {
                ex2.ToString();
                synchronizationForm.AddError("Reportes");
            }

            try
            {
                RestartProgressBar();
                notifier.LoadNotifierHeader(System.Int32.Parse(this.AppSession.BpartnerId), NotifierType.Memos, notifier.XmlMemoHeader);
                FinishProgressBar();
            }
            catch(Exception ex3)
            {
                ex3.ToString();
                synchronizationForm.AddError("Memos");
            }

            try
            {
                RestartProgressBar();
                notifier.LoadNotifierHeader(System.Int32.Parse(this.AppSession.BpartnerId), NotifierType.Alerts, notifier.XmlAlertHeader);                
                FinishProgressBar();
            }
            catch (Exception ex4)
            {
                ex4.ToString();
                synchronizationForm.AddError("Alertas");
            }

            // With no errors the window is disposed, and later notifier events skip it through
            // their IsDisposed checks.
            if (synchronizationForm.ErrorView.Items.Count == 0)
            {
                synchronizationForm.Dispose();
            }
            else
            {
                synchronizationForm.ErrorView.Show();
            }

            // The template is set only by a Load method, so the list is redrawn only if a list was
            // shown before this synchronization.
            if (notifierForm.ListView1.XmlNotificationTemplate != null && notifierForm.ListView1.XmlNotificationDoc != null)
            {
                notifierForm.ListView1.Display();
            }

            this.statusBar1.Panels[1].Text = "Listo";
        }

        private void label2_Click(object sender, System.EventArgs e)
        {
            LogOff();
        }

        /// <summary>
        /// Wrapped in a try so a disposed or absent sync form does not stop the synchronization.
        /// </summary>
        private void RestartProgressBar()
        {
            try
            {
                synchronizationForm.ProgressBarValue = 0;
            }
            catch { }
        }

        private void FinishProgressBar()
        {
            try
            {
                synchronizationForm.ProgressBarValue = 100;
                // Goes up once per finished type, so a full run without errors adds 4.
                synchronizationForm.StageCount += 1;
            }
            catch { }
        }

        /// <summary>
        /// Notifier callback during content download. It stores the count and advances the sync
        /// form, unless that form has already been disposed.
        /// </summary>
        private void notifier_OnContentDownload(int count)
        {
            if (!synchronizationForm.IsDisposed)
            {
                synchronizationForm.ItemsCount = count;
                synchronizationForm.Increment();
            }
        }

        /// <summary>
        /// Sets the expected total from the header's item count and moves the bar to 20 once a
        /// header is complete.
        /// </summary>
        private void notifier_OnHeaderComplete(NotifierType type,XmlDocument xmlHeader)
        {
            if (!synchronizationForm.IsDisposed)
            {
                synchronizationForm.ItemsTotal = notifier.CountHeaderItems(xmlHeader);
                synchronizationForm.ProgressBarValue = 20;
            }
        }

        /// <summary>
        /// A fresh window is created for each synchronization, and its Cancel aborts the notifier's
        /// current work.
        /// </summary>
        private void LoadSynchronizationForm()
        {
            synchronizationForm = new NotifierSynchronizationForm();
            synchronizationForm.OnCancel += new NotifierSynchronizationForm.cancel(synchronizationForm_OnCancel);
            synchronizationForm.Show();
        }

        /// <summary>
        /// Opens a new attachment window on the file path returned by the notifier.
        /// </summary>
        private void LoadAttachmentForm(string filename)
        {
            attachForm = new AttachmentForm();
            attachForm.FileName = filename;
            attachForm.Show();
        }

        private void synchronizationForm_OnCancel()
        {
            notifier.Abort();
        }

        /// <summary>
        /// Acts only in the Alerts pane. It fetches the alert body by the item's elementId, shows
        /// it with the subject as header and marks the item read. The wait cursor is restored on
        /// both the success and the error path.
        /// </summary>
        private void ListView1_ItemClick(CollapsableListViewItem item)
        {
            if (notifierForm.ListView1.SelectedItem != null)
            {
                    if (this.NavigationBar.NavigationPane.SelectedPane.Text == "Alertas")
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            displayPanel1.BodyText = notifier.GetAlertText(System.Int32.Parse(this.AppSession.BpartnerId), notifierForm.ListView1.SelectedItem.SubItems["elementId"].Text);
                            displayPanel1.HeaderText = notifierForm.ListView1.SelectedItem.SubItems["subject"].Text;
                            notifierForm.ListView1.SelectedItem.SetItemAsRead();
                            this.Cursor = Cursors.Default;
                        }
                        catch(Exception ex1)
                        {
                            this.Cursor = Cursors.Default;
                            System.Diagnostics.Debug.WriteLine(ex1.Message);
                            System.Diagnostics.Debug.WriteLine(ex1.StackTrace);
                        }
                    }
            }
        }

        /// <summary>
        /// Double click depends on the pane. Tasks opens the task; Reports shows report text or
        /// opens its file; Memos opens the memo. Other panes do nothing, and every error goes only
        /// to debug output.
        /// </summary>
        private void ListView1_ItemDoubleClick(CollapsableListViewItem item)
        {
            string text = "";
            bool historial = false;

            if (notifierForm.ListView1.SelectedItem != null)
            {
                if (this.NavigationBar.NavigationPane.SelectedPane.Text == "Tareas")
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // The form is passed as owner. Only a task that comes back Closed is
                        // marked read and, outside the history tree, copied into the read task
                        // pair.
                        if (notifier.OpenTask(System.Int32.Parse(this.AppSession.BpartnerId), notifierForm.ListView1.SelectedItem.SubItems["elementId"].Text, this) == Pritelor.Suite.Notifiers.Notifier.TaskStatus.Closed)
                        {
                            notifierForm.ListView1.SelectedItem.SetItemAsRead();
                            if(this.NavigationBar.SeletecedTreeName != "Historial")
                                notifierForm.ListView1.GetListViewItemXmlData(notifier.XmlTaskReadHeader, notifier.XmlTaskReadContent);
                        }
                        this.Cursor = Cursors.Default;
                    }
                    catch(Exception ex1)
                    {
                        this.Cursor = Cursors.Default;
                        System.Diagnostics.Debug.WriteLine(ex1.Message);
                        System.Diagnostics.Debug.WriteLine(ex1.StackTrace);
                    }
                }
                else
                {
                    if (this.NavigationBar.NavigationPane.SelectedPane.Text == "Reportes")
                    {                        
                        try
                        {
                        text = "";
                        this.Cursor = Cursors.WaitCursor;                    
                        notifierForm.ListView1.SelectedItem.SetItemAsRead();
                        text = notifier.GetReportText(System.Int32.Parse(this.AppSession.BpartnerId), notifierForm.ListView1.SelectedItem.SubItems["elementId"].Text);                                               
                        // Report text goes to the right panel. An empty text means the report is a
                        // file, so the right panel is hidden and the file is opened in an
                        // attachment window.
                        if (text != "")
                        {
                            rightPanel.Visible = true;
                            displaySplitter.Enabled = true;
                            displaySplitter.Visible = true;
                            displayPanel1.BodyText = text;
                        }
                        else
                        {
                            rightPanel.Visible = false;
                            displaySplitter.Enabled = false;
                            displaySplitter.Visible = false;
                            text = notifier.GetReportFile(System.Int32.Parse(AppSession.BpartnerId), notifierForm.ListView1.SelectedItem.SubItems["elementId"].Text);
                            LoadAttachmentForm(text);
                        }
                        this.Cursor = Cursors.Default;
                        }
                        catch (Exception ex2)
                        {
                            this.Cursor = Cursors.Default;
                            System.Diagnostics.Debug.WriteLine(ex2.Message);
                            System.Diagnostics.Debug.WriteLine(ex2.StackTrace);
                        }
                    }
                    else
                    {
                        if (this.NavigationBar.NavigationPane.SelectedPane.Text == "Memos")
                        {
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;
                                notifierForm.ListView1.SelectedItem.SetItemAsRead();
                                if (this.NavigationBar.SeletecedTreeName == "Historial")
                                    historial = true;

                                // memoId is in the session variables only while OpenMemo runs, and
                                // it is removed on both the success and the error path.
                                AppSession.Variables.Add("memoId", notifierForm.ListView1.SelectedItem.SubItems["elementId"].Text);
                                
                                // historial is true only when the history tree is selected.
                                notifier.OpenMemo(System.Int32.Parse(this.AppSession.BpartnerId), notifierForm.ListView1.SelectedItem.SubItems["elementId"].Text, this,historial);

                                AppSession.Variables.Remove("memoId");

                                this.Cursor = Cursors.Default;
                            }
                            catch(Exception ex1)
                            {
                                AppSession.Variables.Remove("memoId");
                                this.Cursor = Cursors.Default;
                                System.Diagnostics.Debug.WriteLine(ex1.Message);
                                System.Diagnostics.Debug.WriteLine(ex1.StackTrace);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Public wrapper; args is ignored.
        /// </summary>
        public void LogOff(object[] args)
        {
            LogOff();
        }

        /// <summary>
        /// Logs out and back in without closing the window. It shrinks the form, clears all sixteen
        /// notifier XML documents, closes the session, rebuilds the menus, shows the login, reloads
        /// the navigation bar and notifications, and then maximizes the form again.
        /// </summary>
        private void LogOff()
        {
            //Set parameter settings
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            // The window is shrunk to 1 by 1 while the login dialog is up.
            this.Size = new System.Drawing.Size(1, 1);
            rightPanel.Visible = false;
            displaySplitter.Enabled = false;
            displaySplitter.Visible = false;

            notifier.XmlAlertHeader = null;
            notifier.XmlMemoHeader = null;
            notifier.XmlReportHeader = null;
            notifier.XmlTaskHeader = null;
            notifier.XmlAlertReadHeader = null;
            notifier.XmlMemoReadHeader = null;
            notifier.XmlReportReadHeader = null;
            notifier.XmlTaskReadHeader = null;
            notifier.XmlAlertContent = null;
            notifier.XmlMemoContent = null;
            notifier.XmlReportContent = null;
            notifier.XmlTaskContent = null;
            notifier.XmlAlertReadContent = null;
            notifier.XmlMemoReadContent = null;
            notifier.XmlReportReadContent = null;
            notifier.XmlTaskReadContent = null;

            // AppSession is null from here until LoginDialog. That call has to leave a new
            // session, because the navigation reload reads AppSession.XmlNavigationPane.
            this.AppSession.CloseSession();
            this.AppSession = null;

            //Dispose of menu. Create new one
            this.Menu.Dispose();
            this.Menu = null;
            this.StyledMenu.Dispose();
            this.StyledMenu = null;
            // The old menu and styled menu are disposed first, so InitializeMenu builds them again
            // for the next user.
            this.InitializeMenu();

            //Call Login
            this.LoginDialog();            

            //REload Navigation Bar Panels
            try
            {
                // Detached during the reload so the pane changes ReloadNavigationBar makes do not
                // run the pane loaders.
                this.NavigationBar.NavigationPane.SelectedPaneChanged -= new System.EventHandler(this.NavigationPane_SelectedPaneChanged);
                this.NavigationBar.XmlNavigationPaneDoc = this.AppSession.XmlNavigationPane;                            
                this.NavigationBar.ReloadNavigationBar();
                this.NavigationBar.NavigationPane.SelectedPaneChanged += new System.EventHandler(this.NavigationPane_SelectedPaneChanged);
            }
            catch (Exception exp)
            {
                System.Diagnostics.Debug.WriteLine(exp.Message);
                System.Diagnostics.Debug.WriteLine(exp.StackTrace); 
            }

            //Reset Notifications and records
            notifierForm.ListView1.Clear();
            this.StyledContentPanel1.Text = "Inicio";  
            // Removes whatever list is at index 0 and puts the same start panel instance back.
            this.StyledContentPanel1.RemoveAt(0);
            this.StyledContentPanel1.Add(begin.PanelForm);

            try
            {
                // Same rules as at load: a BpartnerId that does not parse, or a failed download,
                // is only written to the console.
                notifier.LoadXmls(System.Int32.Parse(this.AppSession.BpartnerId));
            }
            catch (Exception e1) 
            {
                Console.Out.WriteLine(e1.Message);
            }
            //Agrega el usuario al titulo de la forma
            this.Text = this.Text + " - " + this.AppSession.LoginName;

            this.Location = new System.Drawing.Point(0, 0);
            // Moves the window to the corner and sizes it to MaximumSize before maximizing it
            // again.
            this.Size = new System.Drawing.Size(this.MaximumSize.Width, this.MaximumSize.Height);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        /// <summary>
        /// Public wrapper; userParameters is ignored.
        /// </summary>
        public void OpenNotifications(object[] userParameters)
        {
            OpenNotifications();
        }

        /// <summary>
        /// Chooses pending or history lists from the navigation bar's selected tree. The pending
        /// tree goes back to the normal pane routing. The history tree loads the read pairs, and
        /// any other tree only sets a status message.
        /// </summary>
        private void OpenNotifications()
        {
            if (this.NavigationBar.NavigationPane.SelectedPane == null)
            {
                this.StyledContentPanel1.Text = "(none)";
            }
            else
            {
                this.StyledContentPanel1.Text = this.NavigationBar.NavigationPane.SelectedPane.Text;
                this.StyledContentPanel1.Image = this.NavigationBar.NavigationPane.SelectedPane.LargeImage.GetThumbnailImage(16, 16, null, IntPtr.Zero);
            }

            rightPanel.Visible = false;
            displaySplitter.Enabled = false;
            displaySplitter.Visible = false;
            if (this.NavigationBar.SeletecedTreeName == "Pendientes" ||
                this.NavigationBar.SeletecedTreeName == "Pendientes")
            {
                // The pane handler ignores its arguments, so null is passed for both.
                NavigationPane_SelectedPaneChanged(null, null);
            }
            else
            {
                if (this.NavigationBar.SeletecedTreeName == "Historial")
                {
                    // Same routing as the pending case but with the read loaders. Tasks, Memos,
                    // Alerts and Reports are the only panes handled; Alerts also shows the right
                    // panel.
                    switch (this.NavigationBar.NavigationPane.SelectedPane.Text)
                    {
                        case "Tareas":
                            LoadReadTasks();
                            break;
                        case "Memos":
                            LoadReadMemos();
                            break;
                        case "Alertas":
                            rightPanel.Visible = true;
                            displaySplitter.Enabled = true;
                            displaySplitter.Visible = true;
                            displayPanel1.BodyText = "";
                            LoadReadAlerts();
                            break;
                        case "Reportes":
                            LoadReadReports();
                            break;
                    }
                    this.statusBar1.Panels[1].Text = "Listo";
                }
                else
                {
                    this.statusBar1.Panels[1].Text = "No Existen Registros en el Historial";
                }
                this.statusBar1.Panels[1].Alignment = HorizontalAlignment.Left;
            }
        }

        /// <summary>
        /// Runs every second while enabled. It fires when the clock formatted as HH:mm:ss equals
        /// globalInvHour exactly, so a value of "18:30:00" matches only during that one second.
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e)
        {
            if (System.DateTime.Now.ToString("HH:mm:ss") == globalInvHour)
            {
                // Runs this query on the shared DataHelper before the report form is handed the
                // same helper.
                DataHelper.Query("select * from pos_props");
                PaymentReportForm pay = new PaymentReportForm();
                pay.ParentForm = this;
                pay.DataHelper = DataHelper;
                pay.InitializeForm(this);
                pay.chkDate.Checked = true;
                pay.autoAdjustment = true;
                // Sets autoAdjustment and calls the form's adjustment click handler directly, so
                // the adjustment runs without the user pressing anything.
                pay.btnAdjustment_Click(null, null);
            }
        }

    }
}
