using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections;

using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Configuration;

using Pritelor.Api.Database;

using Pritelor.Suite.Security;
using Pritelor.Suite.Security.Authentication;

using Pritelor.Suite.Notifiers;
using System.Diagnostics;

namespace Pritelor.Suite.Forms
{
	/// <summary>
	/// Summary description for SuiteForm.
	/// </summary>
	public class SuiteForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Global flag to see if the form was activated before (applying for the form,main form) during the session.
		/// </summary>
		private bool isActivatedBefore = false;

		/// <summary>
		/// Region Manager.
		/// </summary>
		private RegionManager mRegionManager;

		/// <summary>
		/// Data source names and manager.
		/// </summary>
		private String dataSourceName = "";
		private String remoteDataSourceName = "";
		private DataSourceManager dataSources;

		/// <summary>
		/// The Form's Top Menu as an objecte Pritelor.Next.Windows.Forms.StyledMenus.
		/// </summary>
		private StyledMenus styledMenu;

		/// <summary>
		/// The user session variables as an object Pritelor.Suite.Security.Session.
		/// </summary>
		private Session appSession;

		/// <summary>
		/// The Form's parent as a Pritelor.Suite.Forms.SuiteForm.
		/// </summary>
		private SuiteForm parentForm;

		/// <summary>
		/// Current theme.
		/// </summary>
		private static String theme = "";
		private CustomSettingsReader themeConfig = new CustomSettingsReader();

        private bool autoConnect = false;

		private System.Windows.Forms.Control control;

		/// <summary>
		/// The database connection helper as an object Pritelor.Api.Database.DataHelper.
		/// </summary>
		private DataHelper dataSuiteHelper = new DataHelper();
		private DataHelper remoteDataSuiteHelper = new DataHelper();

		/// <summary>
		/// The hashtable which contains a set of object values to share with other forms.
		/// </summary>
		private Hashtable variables = new Hashtable();

		private bool dataHelperShare;
		private bool autoConfig;
		private bool dataHelperSelfMode;
		private SqlHelper sqlHelper;
		private SqlHelper remoteSqlHelper;
		private EventLog log = new EventLog();
		private string logName = "PritelorERP";
		private Permissions permissions;
		private bool debuggerMode;
		private string originalFormTitle;

		private bool useSkin = false;
		private bool useRemoteDataHelper = false;
		/// <summary>
		/// Indicates if the form will established a new connection to the database or it will use a current instance.
		/// </summary>
		[
		Category("Data"),
		Description("Indicates if the form will established a new connection to the database or it will use a current instance.")
		]
		public bool SelfMode {
			get{ return dataHelperSelfMode; }
			set { dataHelperSelfMode = value; }
        }

        /// <summary>
        /// Custom Settings
        /// </summary>
        [
            Category("Data"),
            Description("Custom Settings")
        ]
        public bool AutoConfig
        {
            get { return autoConfig; }
            set { autoConfig = value; }
        }

		/// <summary>
		/// Indicates the abbility of the form to share its database connection, DataHelper, to a child form.
		/// </summary>
		[
		Category("Data"),
		Description("Indicates the abbility of the form to share its database connection, DataHelper, to a child form.")
		]
		public bool Share {
			get{ return dataHelperShare; }
			set { dataHelperShare = value; }
		}
		/// <summary>
		/// Gets or sets the database connection helper as an object Pritelor.Api.Database.DataHelper.
		/// </summary>
		[
		Category("Data"),
		Description("Gets or sets the database connection helper as an object Pritelor.Api.Database.DataHelper.")
		]
		public DataHelper DataHelper
		{
			get { return dataSuiteHelper; }
			set { dataSuiteHelper = value; }
		}

		/// <summary>
		/// Gets or sets the database connection helper as an object Pritelor.Api.Database.DataHelper.
		/// </summary>
		[
		Category("Data"),
		Description("Gets or sets the database connection helper as an object Pritelor.Api.Database.DataHelper.")
		]
		public DataHelper RemoteDataHelper
		{
			get { return remoteDataSuiteHelper; }
			set { remoteDataSuiteHelper = value; }
		}

		/// <summary>
		/// Gets or sets the Pritelor.Api.Database.SqlHelper Object.
		/// </summary>
		[
		Category("Data"),
		Description("Gets or sets the Pritelor.Api.Database.SqlHelper Object.")
		]
		public SqlHelper SqlHelper
		{
			get { return sqlHelper; }
			set { sqlHelper = value; }
		}

		/// <summary>
		/// Gets or sets the Pritelor.Api.Database.RemoteSqlHelper Object.
		/// </summary>
		[
		Category("Data"),
		Description("Gets or sets the Pritelor.Api.Database.RemoteSqlHelper Object.")
		]
		public SqlHelper RemoteSqlHelper
		{
			get { return remoteSqlHelper; }
			set { remoteSqlHelper = value; }
		}

		/// <summary>
		/// Gets or sets a Hashtable containing a set of object values to share with other forms.
		/// </summary>
		[
		Description("Gets or sets a System.Collections.Hashtable containing a set of object values to share with other forms.")
		]
		public Hashtable Variables
		{
			set{ variables = value;}
			get{ return variables;}
		}

		/// <summary>
		/// The calls run in order. The components container must exist before InitializeMenu hands
		/// it to StyledMenus. ThemeConfig and DataSources must be set up before
		/// InitializeDataHelper reads them under AutoConfig. InitializeDataHelper is virtual and
		/// runs here, before any derived constructor body.
		/// </summary>
		public SuiteForm()
		{
			InitializeOtherComponents();

			InitializeComponent();

			InitializeMenu();

			InitializeTheme();

			InitializeDataSources();

			InitializeDataHelper();

			InitializePermissions();

		}

		#region Form Opening

		/// <summary>
		/// Registers the event log source, takes the parent's connection (shared or copied) and shows the form.
		/// </summary>
		public void InitializeForm(SuiteForm parentForm)
		{
			// This registers the event source once per machine under the same name for source and
			// log. Creating a source usually needs administrative rights.
			if (!EventLog.SourceExists(logName))
			{
				EventLog.CreateEventSource(logName, logName);
			}
			log.Source = logName;

			// ParentForm must not be null unless SelfMode is set, because the branches below
			// dereference it.
			ParentForm = parentForm;

			if (!SelfMode)
			{
				if (ParentForm.Share)
				{
					// With Share the child holds the parent's own helper instances, so anything
					// done to them also applies to the parent's helpers; Dispose leaves their
					// status to the parent.
					DataHelper = ParentForm.DataHelper;
					useRemoteDataHelper = ParentForm.UseRemoteDataHelper;
					if (useRemoteDataHelper)
						RemoteDataHelper = ParentForm.RemoteDataHelper;
				}
				else
				{
					// Only the connection type and URL are copied, giving an independent
					// connection with the same settings.
					DataHelper = new DataHelper();
					DataHelper.ConnectionType = ParentForm.DataHelper.ConnectionType;
					DataHelper.ConnectionUrl = ParentForm.DataHelper.ConnectionUrl;

					useRemoteDataHelper = ParentForm.UseRemoteDataHelper;
					if (useRemoteDataHelper)
					{
						RemoteDataHelper = new DataHelper();
						RemoteDataHelper.ConnectionType = ParentForm.RemoteDataHelper.ConnectionType;
						RemoteDataHelper.ConnectionUrl = ParentForm.RemoteDataHelper.ConnectionUrl;
					}

					// Only the copied helpers are connected here. A shared helper is used as the
					// parent left it.
					LoadDataHelper();
				}

				// SqlHelper is given the DataHelper held at this moment, so it must run after
				// DataHelper is settled.
				InitializeSqlHelper();
			}

			// Show returns at once. Start then runs on the first activation through OnActivated.
			this.Show();
		}

		public void InitializeForm(SuiteForm parentForm, byte prmPermissions)
		{
			// This replaces the default Permissions made in the constructor, before the form
			// starts.
			permissions = new Permissions(prmPermissions);
			InitializeForm(parentForm);
		}

		/// <summary>
		/// Takes the parent's connection, shows the form as a dialog and disposes it once closed.
		/// </summary>
		public void InitializeDialogForm()
		{
			// ParentForm must be set before this call, even in SelfMode, because it is always
			// dereferenced.
			if (ParentForm.Share)
			{
				DataHelper = ParentForm.DataHelper;
				useRemoteDataHelper = ParentForm.UseRemoteDataHelper;
				if (useRemoteDataHelper)
					RemoteDataHelper = ParentForm.RemoteDataHelper;
			}
			else
			{
				DataHelper = new DataHelper();
				DataHelper.ConnectionType = ParentForm.DataHelper.ConnectionType;
				DataHelper.ConnectionUrl = ParentForm.DataHelper.ConnectionUrl;

				useRemoteDataHelper = ParentForm.UseRemoteDataHelper;
				if (useRemoteDataHelper)
				{
					RemoteDataHelper = new DataHelper();
					RemoteDataHelper.ConnectionType = ParentForm.RemoteDataHelper.ConnectionType;
					RemoteDataHelper.ConnectionUrl = ParentForm.RemoteDataHelper.ConnectionUrl;
				}

				LoadDataHelper();
			}

			InitializeSqlHelper();

			// Blocks until the dialog closes.
			this.ShowDialog();

			// The helpers are cleared before disposing so that the Dispose override finds null and
			// leaves their Status untouched. Under Share these are the parent's instances.
			DataHelper = null;
			if (useRemoteDataHelper)
				RemoteDataHelper = null;

			// Component.Dispose calls the virtual Dispose(true), so the override below still runs.
			// The form cannot be shown again afterwards.
			base.Dispose();
		}

		public void InitializeDialogForm(byte prmPermissions)
		{
			permissions = new Permissions(prmPermissions);
			InitializeDialogForm();
		}

		/// <summary>
		/// Takes the parent's connection and starts the form without showing it.
		/// </summary>
		public void InitializeDashForm(SuiteForm parentForm)
		{
			// Unlike InitializeForm, this path sets no event log source and never shows the form.
			ParentForm = parentForm;

			if (!SelfMode)
			{
				if (ParentForm.Share)
				{
					DataHelper = ParentForm.DataHelper;
					useRemoteDataHelper = ParentForm.UseRemoteDataHelper;
					if (useRemoteDataHelper)
						RemoteDataHelper = ParentForm.RemoteDataHelper;
				}
				else
				{
					DataHelper = new DataHelper();
					DataHelper.ConnectionType = ParentForm.DataHelper.ConnectionType;
					DataHelper.ConnectionUrl = ParentForm.DataHelper.ConnectionUrl;

					useRemoteDataHelper = ParentForm.UseRemoteDataHelper;
					if (useRemoteDataHelper)
					{
						RemoteDataHelper = new DataHelper();
						RemoteDataHelper.ConnectionType = ParentForm.RemoteDataHelper.ConnectionType;
						RemoteDataHelper.ConnectionUrl = ParentForm.RemoteDataHelper.ConnectionUrl;
					}

					LoadDataHelper();
				}

				InitializeSqlHelper();
			}

			// Runs Start once without an Activated event. Because isActivatedBefore is set, a
			// later activation does not start the form again.
			VirtualActivated();
		}

		public void InitializeDashForm(SuiteForm parentForm, byte prmPermissions)
		{
			permissions = new Permissions(prmPermissions);
			InitializeDashForm(parentForm);
		}

		/// <summary>
		/// Opens the form as a dialog which returns its result through the given control.
		/// </summary>
		public void OpenToReturn(System.Windows.Forms.Control control, object parentForm)
		{
			Control = control;
			// parentForm must be a SuiteForm or the cast throws. A null passes the cast and then
			// fails in InitializeDialogForm.
			ParentForm = (SuiteForm)parentForm;
			InitializeDialogForm();
		}

		#endregion

		private bool closingDialog;

		/// <summary>
		/// A dialog hidden or disposed while it is shown (by its own button) is closed instead (and
		/// disposed as its ShowDialog returns): Mono enables again the forms its modal loop disabled
		/// only then, and a dialog disposed at once left that loop waiting for good.
		/// </summary>
		protected override void SetVisibleCore(bool value)
		{
			if (!value && Modal && !closingDialog)
			{
				closingDialog = true;
				Close();
				closingDialog = false;
				if (!Visible)
					return;
			}
			base.SetVisibleCore(value);
		}

		/// <summary>
		/// Enter with an accept button out of view (on a hidden page, or disabled) does nothing, as
		/// in .NET: Mono makes the button the active control first, which throws for such a button.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			Control accept = AcceptButton as Control;
			if (keyData == Keys.Enter && accept != null && !accept.CanSelect)
				return true;
			return base.ProcessDialogKey(keyData);
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing && Modal)
			{
				Close();
				return;
			}

            // The Status is set on both the disposing and finalizer paths, for whichever helper
            // instances are still held and are not the parent form's own instances.
            if (DataHelper != null && (ParentForm == null || ParentForm.DataHelper != DataHelper))
            {
                DataHelper.Status = Pritelor.Api.Database.Status.Disposed;
            }

            if (RemoteDataHelper != null && (ParentForm == null || ParentForm.RemoteDataHelper != RemoteDataHelper))
            {
                RemoteDataHelper.Status = Pritelor.Api.Database.Status.Disposed;
            }

			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuiteForm));
			this.SuspendLayout();
			// 
			// SuiteForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SuiteForm";
			this.Text = "SuiteForm";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SuiteForm_KeyDown);
			this.ResumeLayout(false);

		}
		#endregion

		#region Public Properties
		[
		Description("Gets or sets a form's System.Windows.Form.Control which other forms will be able to have control over it.")
		]
		public Control Control {
			                        get { 
										return control; 
									}
									set { 
										control = value; 
									}
		}

		public bool UseSkin
		{
			get{return useSkin;}
			set{
				// Without a loaded skin, the flag is forced to false whatever value is given.
				if(SkinManager.sknPritelorSkin != null){
					useSkin = value;
					SkinManager.sknPritelorSkin.Active = useSkin;
				}else{
					useSkin = false;
				}
			}
		}
		

		[
		Description("Nos dice si la bandera de usar RemoteDataHelper esta activada.")
		]
		public bool UseRemoteDataHelper{
			get{return useRemoteDataHelper;}
		}

		public EventLog Log {
			get {return log;}
			set {log = value;}
		}

		/// <summary>
		/// Gets or sets its parent form as a Pritelor.Suite.Forms.SuiteForm.
		/// </summary>
		[
		Description("Gets or sets its parent form as a Pritelor.Suite.Forms.SuiteForm.")
		]
		public SuiteForm ParentForm
		{
			get{ return parentForm;}
			set{ parentForm = value;}
		}

		/// <summary>
		/// Gets or sets the user session variables as an object Pritelor.Suite.Security.Session.
		/// </summary>
		[
		Description("Gets or sets the user session variables as an object Pritelor.Suite.Security.Session.")
		]
		public Session AppSession
		{
			get{ return appSession;}
			set{ appSession = value;}
		}

		/// <summary>
		/// Gets or sets the Form's Top Menu as an objecte Pritelor.Next.Windows.Forms.StyledMenus.
		/// </summary>
		[
		Description("Gets or sets the Form's Top Menu as an objecte Pritelor.Next.Windows.Forms.StyledMenus.")
		]
		public StyledMenus StyledMenu
		{
			get{ return styledMenu;}
			set{ styledMenu = value;}
		}

		[
		Browsable(false)
		]
		public CustomSettingsReader ThemeConfig {
			get {return themeConfig;}
			set {themeConfig = value;}
		}

		[
		Browsable(false)
		]
		public DataSourceManager DataSources {
			get {return dataSources;}
			set {dataSources = value;}
		}
		
		/// <summary>
		/// Gets or sets the current theme.
		/// </summary>
		public string Theme {
			// The backing field is static, so setting Theme on one form changes it for every form.
			get {return theme;}
			set {theme = value;}
		}

		/// <summary>
		/// Gets or sets the string containing the name of the DataSource to connect to.
		/// </summary>
		[
		Description("Gets or sets the string containing the name of the DataSource to connect to.")
		]
		public string DataSourceName {
			get {return dataSourceName;}
			// Names are stored lower-case. A null value throws.
			set {dataSourceName = value.ToLower();}
		}

		/// <summary>
		/// Gets or sets the string containing the name of the Remote DataSource to connect to.
		/// </summary>
		[
		Description("Gets or sets the string containing the name of the Remote DataSource to connect to.")
		]
		public string RemoteDataSourceName {
			get {return remoteDataSourceName;}
			set {remoteDataSourceName = value.ToLower();}
		}

		public RegionManager RegionManager {
			get {return mRegionManager;} 
		}

		[
		Category("Data"),
		Description("Gets or sets the boolean value who determines if the abbility of the form to auto connect to the database while loading.")
		]
		public bool AutoConnect
		{
			get{return autoConnect;}
			set{autoConnect = value;}
		}

		[
		Browsable(false)
		]
		public Permissions Permissions {
			get { return permissions;}
			set {permissions = value;}
		}
		#endregion

		/// <summary>
		/// Gets the DefaultSize of the form.
		/// </summary>
		[Description("Gets the DefaultSize of the form.")]
		protected override System.Drawing.Size DefaultSize
		{
			get
			{	
				return new Size( 200, 25 );				
			}
		}

		#region Other Components (Menu)
		private void InitializeOtherComponents()
		{
			components = new System.ComponentModel.Container();
			// Lets the form's KeyDown see keys before the focused control, which the debug
			// shortcut needs.
			this.KeyPreview = true;
		}
		#endregion

		#region Protected Methods

		protected void InitializeMenu()
		{
			debuggerMode = false;
			StyledMenu = new StyledMenus( components );
			StyledMenu.Location = new System.Drawing.Point( 0, 0 );
			StyledMenu.Name = "styledMenu";
			StyledMenu.TabIndex = 0;
		}

		private void InitializeTheme()
		{
			// GetType gives the runtime type, so each derived form reads its own file. For a
			// ContentForm this is ..\Common\themes\Pritelor.Suite.Forms.ContentForm.config beside
			// the application folder, with settings path //Pritelor.Suite.Forms.ContentForm//.
			themeConfig.ConfigFileName = AppDomain.CurrentDomain.BaseDirectory + @"..\Common\themes\" + this.GetType() + ".config";
			themeConfig.KeyElement = "theme";
			themeConfig.SettingsPath = "//" + this.GetType() + "//";
		}

		private void InitializeLanguage()
		{
			// Called only from Start, so RegionManager is null until the form has started.
			mRegionManager = new RegionManager();
			mRegionManager.InitializeForm(this);
		}
		
		private void InitializeDataSources()
		{
			dataSources = new DataSourceManager();

            dataSources.Filename = AppDomain.CurrentDomain.BaseDirectory + @"..\Common\config\datasources.config";
		}

		private void InitializePermissions()
		{
			permissions = new Permissions();
		}

		protected virtual void InitializeDataHelper()
		{
				if (SelfMode)
				{
					DataHelper = new DataHelper();
					RemoteDataHelper = new DataHelper();

					if (AutoConfig)
					{
						// Missing keys leave the remote data source off, and
						// EnableRemoteDataSource matches "true" in any casing.
						dataSourceName = this.ThemeConfig.GetValue("DataSource");
						String enableRemote = this.ThemeConfig.GetValue("EnableRemoteDataSource");
						if (enableRemote != null && enableRemote.ToUpper() == "TRUE")
							useRemoteDataHelper = true;
						else
							useRemoteDataHelper = false;

						if (useRemoteDataHelper)
							remoteDataSourceName = this.ThemeConfig.GetValue("RemoteDataSource");

						// Any type other than "oledb" selects SqlClient. The remote helper takes
						// the main data source's connection type, and only its URL comes from
						// RemoteDataSource.
						if (dataSources.GetConnectionType(dataSourceName).ToLower().Equals("oledb"))
						{
							DataHelper.ConnectionType = ConnectionType.OleDb;
							if (useRemoteDataHelper)
								RemoteDataHelper.ConnectionType = ConnectionType.OleDb;
						}
						else
						{
							DataHelper.ConnectionType = ConnectionType.SqlClient;
							if (useRemoteDataHelper)
								RemoteDataHelper.ConnectionType = ConnectionType.SqlClient;
						}

						DataHelper.ConnectionUrl = dataSources.GetConnectionUrl(dataSourceName);

						if (useRemoteDataHelper)
							RemoteDataHelper.ConnectionUrl = dataSources.GetConnectionUrl(remoteDataSourceName);

						LoadDataHelper();
						InitializeSqlHelper();
					}
				}
		}

		public void Start()
		{
			LoadMenu();
			LoadTheme();
			LoadSession();
			InitializeControls();
			// InitializeLanguage runs last, after InitializeControls.
			InitializeLanguage();
		}

		public void Restart()
		{
			// Only the menu is reloaded. Theme, session, controls and language keep their state.
			LoadMenu();
		}

		protected virtual void InitializeSqlHelper()
		{
			sqlHelper = new SqlHelper();
			sqlHelper.DataHelper = DataHelper;
			sqlHelper.SequenceMode = SequenceMode.QueryTables;

			if (useRemoteDataHelper)
			{
				remoteSqlHelper = new SqlHelper();
				remoteSqlHelper.DataHelper = RemoteDataHelper;
				remoteSqlHelper.SequenceMode = SequenceMode.QueryTables;
			}
		}

		protected virtual void LoadMenu()
		{
			// The menu is started only when an XML menu file, an XML menu document or a MainMenu
			// is present.
			if (this.StyledMenu.XmlMenuFile != null || this.StyledMenu.XmlMenuDocument != null || this.Menu != null)
			{
				this.StyledMenu.Start(this);
			}
		}

		protected virtual void LoadTheme()
		{
				
		}

		public void LoadSession()
		{
			if(ParentForm != null)
			{
				// The parent's session is shared by reference. A new session is made only when the
				// parent has none, and it is not passed back to the parent. Without a parent,
				// AppSession is left as it is.
				AppSession = ParentForm.AppSession;

				if(AppSession == null)
				{
					AppSession = new Session();
					AppSession.DataHelper = DataHelper;
				}
			}
		}

		protected virtual void InitializeControls()
		{
			// This base version marks the form as started, so a direct Start call keeps
			// OnActivated from running Start again. Overrides that skip base lose this.
			isActivatedBefore = true;
		}

		protected virtual void LoadDataHelper()
		{
			//Load code in each one of your clases that inherits from this one.
			if(AutoConnect && !DataHelper.Connect())
			{
				MessageBox.Show("No se pudo conectar a la base de datos " + DataHelper.exception);
			}

			if (useRemoteDataHelper && !RemoteDataHelper.Connect())
			{
				MessageBox.Show("No se pudo conectar a la base de datos remota");
			}
			
		}
		#endregion

		#region Form Events

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated (e);

			if(!isActivatedBefore)
			{
				Start();	
				LoadSession();
				isActivatedBefore = true;
			}
		}

		/// <summary>
		/// Without a window manager (an X server alone, as under Xvfb) no form is ever activated,
		/// so a form not started by then starts when first shown. Where forms are activated, that
		/// comes first and this finds the form started.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			VirtualActivated();
		}

		/// <summary>
		/// Mirrors the first-activation logic of OnActivated for forms that are never shown.
		/// </summary>
		private void VirtualActivated()
		{
			if(!isActivatedBefore)
			{
				Start();	
				LoadSession();
				isActivatedBefore = true;
			}
		}
		#endregion


		#region New Stuff

		private void SwitchDebugMode(bool actualMode)
		{
			if(actualMode)
			{
				this.Text = originalFormTitle;
				debuggerMode = false;
			}
			else
			{
				// actualMode is the current mode. The title is saved on entry and restored on
				// exit, so a title change made while in debug mode is lost. For example, "Orders"
				// becomes "Orders     *** DEBUG *** ".
				originalFormTitle = this.Text;
				this.Text = originalFormTitle + "     *** DEBUG *** ";
				debuggerMode = true;
			}
		}

		#endregion 

		#region WorkFlows

		protected void StartWorkFlow(int processId, int businessPartnerId, int priority, ArrayList parameters)
		{
			// A new WorkFlow is made per call, so no state carries over between calls.
			WorkFlow wf = new WorkFlow();
			wf.StartWorkFlow(processId, businessPartnerId, priority, parameters);
		}

		protected void ChangeWorkFlowStatus(int workFlowId, int businessPartnerId, int sequence, WorkFlow.WorkFlowStatus status, string comments, string notificationMessage)
		{
			WorkFlow wf = new WorkFlow();
			wf.ChangeStatus( workFlowId,  businessPartnerId,  sequence,  status,  comments,  notificationMessage);
		}

		protected Hashtable GetParameters(int workFlowId)
		{
			WorkFlow wf = new WorkFlow();
			return wf.GetParameters(workFlowId);
		}


		#endregion

		private void SuiteForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+Shift+Alt+F5 toggles debug mode. While it is on, F1 shows the form's Name and
			// F10 toggles the skin.
			if(e.KeyCode == Keys.F5 && e.Control && e.Shift && e.Alt)
			{
				SwitchDebugMode(debuggerMode);
			}

			if(debuggerMode)
			{
				switch(e.KeyCode)
				{
					case Keys.F1:
						MessageBox.Show(this.Name, "Debugger Window", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
						break;
					case Keys.F10:
						// This changes the skin directly without updating useSkin, so UseSkin can
						// then report the other state.
						if(SkinManager.sknPritelorSkin != null)
						{
							if(SkinManager.sknPritelorSkin.Active)
							{
								SkinManager.sknPritelorSkin.Active = false;
							}
							else
							{
								SkinManager.sknPritelorSkin.Active = true;
							}
						}

						break;
				}
			}
		}
	}
}
