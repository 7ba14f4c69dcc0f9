using System;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Xml;
using System.Data;
using Pritelor.Next.Configuration;
using Pritelor.Suite.Security.Authentication;
using Pritelor.Suite.Security.localhost;
using Pritelor.Api.Database;
using System.ComponentModel;

namespace Pritelor.Suite.Security
{
	/// <summary>
	/// Summary description for Session
	/// </summary>
	public class Session
	{
		/// <summary>
		/// Holds one user's session state. Login or LoginLocal must succeed first: LoadSession and
		/// LoadSessionLocal load nothing while isConnected is false.
		/// </summary>
		private DirectoryService directory;
		private UserAttributes userAttributes;
		private ConfigurationSettings configurationSettings;
		private UserPermissions userPermissions;
		private bool isConnected;
		private string userId;
		private string loginName;
		private string pass;
		private string bpartnerId;
		private string bossId;
		private XmlDocument xmlMenuDocument;
		private XmlDocument xmlNavigationPaneDocument;
		private Hashtable variables;
		private Hashtable envVariables;
		private Hashtable systemVariables;
		private string baseCurrencyID = null;
		private string basePriceListID = null;

		/// <summary>
		/// Resolved against the application base directory. LoginLocal and ChangeCompany both save
		/// back to this file.
		/// </summary>
		private string envPath = AppDomain.CurrentDomain.BaseDirectory + "../Common/config/envVariables.config";
		/// <summary>
		/// ChangeCompany edits and saves whatever document was loaded here last, so
		/// LoadEnvVariables must run before it.
		/// </summary>
		XmlDocument docEnv = new XmlDocument();
			
		private bool multipleCompany=false;
		private bool corpAdmin = false;
		private DataTable companies = new DataTable();
		

		public Session()
		{
			this.directory = new DirectoryService();
			this.variables = new Hashtable();			
			
			this.envVariables = new Hashtable();
			this.systemVariables = new Hashtable();
		}
		public bool Login(string loginName, string password)
		{
			this.loginName = loginName;
			// Id and BpartnerId are copied below whether or not the login succeeded.
			this.isConnected = this.directory.Login(loginName, password);
			this.userId = this.directory.Id;				
			this.bpartnerId = this.directory.BpartnerId;
			// Kept for LoadSession, which passes it to LoadOffLineAuthentification.
			this.pass = password;
			// The typed name is replaced by the name the directory reports.
			this.loginName = this.directory.LoginName;
			return this.isConnected;
		}
		
		public bool LoginLocal(string loginName, string password)
		{
			this.loginName = loginName;
			this.isConnected = this.directory.LoginLocal(loginName, password);
			this.userId = this.directory.Id;				
			this.bpartnerId = this.directory.BpartnerId;
			this.bossId = this.directory.BossID;
			this.pass = password;
			this.loginName = this.directory.LoginName;
			LoadEnvVariables();
			// If the env file has no companyId entry, one with value -1 is appended under
			// appSettings, saved and reloaded, so ChangeCompany later finds the key.
			if ( envVariables["companyId"] == null )
			{
				XmlNode NEnv = docEnv.CreateElement("add");
				XmlAttribute att = docEnv.CreateAttribute("key");
				att.Value = "companyId";
				NEnv.Attributes.Append(att);
				att = docEnv.CreateAttribute("value");
				att.Value = "-1";
				NEnv.Attributes.Append(att);
				// The file must contain an appSettings element for this append.
				docEnv.SelectSingleNode("//appSettings").AppendChild(NEnv);
				docEnv.Save(envPath);
				LoadEnvVariables();
			}
				// Read even when the login failed. Companies is a copy, so it does not follow
				// later changes to the directory's table.
				multipleCompany = this.directory.MultipleCompany;
				corpAdmin = this.directory.CorpAdmin;
				companies = this.directory.Companies.Copy();
				return this.isConnected;
		}

		public bool LoginOffline(string loginName, string password)
		{
			// Only compares passwords. No session field is set here, so isConnected keeps its old
			// value.
			this.directory.GetVerification(password, loginName);
			if(password == this.directory.CheckedPassword)
				return true;
			else
				return false;
		}
		
		public bool LoginPop3(string loginName, string password, bool directly)
		{
			this.loginName = loginName;
			this.isConnected = this.directory.Login(loginName, password);
			this.userId = this.directory.Id;				
			// This assigns the parameter, not the field. The field keeps the typed name, and the
			// directory's name is used only for the direct mail check below.
			loginName = this.directory.LoginName;
			if(this.isConnected)
			{
				// Authentication attributes are loaded before either mail check.
				this.directory.LoadAuthenticationAttributesFromWebService(this.userId);
				if(!directly)
					return this.directory.AuthenticatePop3();
				else
					return this.directory.AuthenticatePop3(loginName, password, null);
			}
			else
				return false;
		}

		/// <summary>
		/// Loads everything from the web service. Returns false without loading anything unless a
		/// login succeeded.
		/// </summary>
		public bool LoadSession()
		{
			if(this.isConnected)
			{
				this.directory.LoadAttributesFromWebService(this.userId);
				this.directory.LoadConfigurationFromWebService(this.userId);
				this.directory.LoadUserAppPermissionsFromWebService(this.userId);
				this.directory.LoadApplicationTreeFromWebService(this.userId);
				this.directory.LoadOffLineAuthentification(pass , loginName);
				// Writes systemVariables.config, which LoadSystemVariables reads two lines below.
				this.LoadSystemVariablesFromWebService();
				this.LoadEnvVariables();
				this.LoadSystemVariables();
				// The wrappers are built only after all directory loads are done.
				this.userAttributes = new UserAttributes(this.directory.Attributes);
				this.configurationSettings = new ConfigurationSettings(this.directory.Configuration);
				this.userPermissions = new UserPermissions(this.directory.AllowedWrhsView, this.directory.AllowedWrhsIn, this.directory.AllowedWrhsOut, this.directory.AllowedCompanies);
				this.XmlMenuDocument = this.directory.XmlMenuDocument;
				this.XmlNavigationPane = this.directory.XmlNavigationPane;
				this.directory.Movexml();
				return true;
			}
			else
				return false;
		}

		public bool LoadSessionLocal()
		{
			if(this.isConnected)
			{
				this.directory.LoadAttributesFromLocal(this.userId);
				this.directory.LoadConfigurationFromLocal(this.userId);
				this.directory.LoadApplicationTreeFromLocal(this.userId);
				this.directory.LoadOffLineAuthentification(pass , loginName);
				this.directory.LoadUserAppPermissionsFromLocal(this.userId);
				// Writes systemVariables.config from the database before LoadSystemVariables reads
				// it.
				this.LoadSystemVariablesFromLocal();
				this.LoadEnvVariables();
				this.LoadSystemVariables();
				this.userAttributes = new UserAttributes(this.directory.Attributes);
				this.configurationSettings = new ConfigurationSettings(this.directory.Configuration);
				this.userPermissions = new UserPermissions(this.directory.AllowedWrhsView, this.directory.AllowedWrhsIn, this.directory.AllowedWrhsOut, this.directory.AllowedCompanies);
				this.XmlMenuDocument = this.directory.XmlMenuDocument;
				this.XmlNavigationPane = this.directory.XmlNavigationPane;
				this.directory.Movexml();
				return true;
			}
			else
				return false;			
		}

		/// <summary>
		/// Does not check isConnected. Everything comes from per-user files written earlier.
		/// </summary>
		public void LoadSessionFromXml(string loginName)
		{
			this.directory.LoadFromXmlUserAttributes(loginName);
			this.userId = this.directory.Id;
			this.loginName = this.directory.LoginName;
			this.userAttributes = new UserAttributes(this.directory.Attributes);
			this.directory.LoadFromXmlUserConfiguration(loginName);
			this.configurationSettings = new ConfigurationSettings(this.directory.Configuration);
			this.directory.LoadFromXmlUserAppPermissions(loginName);
			this.userPermissions = new UserPermissions(this.directory.AllowedWrhsView, this.directory.AllowedWrhsIn, this.directory.AllowedWrhsOut, this.directory.AllowedCompanies);
			this.XmlMenuDocument = new XmlDocument();
			this.XmlNavigationPane = new XmlDocument();
			// For login name "u1" this is ../Common/Xml/userAppTreeu1.xml. The path is relative to
			// the current working directory, not the base directory used for the config files.
			this.XmlMenuDocument.Load("../Common/Xml/userAppTree" + loginName + ".xml");
			this.XmlNavigationPane.Load("../Common/Xml/userAppTreeNavigationPane" + loginName + ".xml");
			this.LoadEnvVariables();
			this.LoadSystemVariables();
			this.bpartnerId = this.directory.BpartnerId;
		}
		
		/// <summary>
		/// Needs a session loaded beforehand, because the objects cleared here are null until then.
		/// EnvVariables and SystemVariables are left as they are.
		/// </summary>
		public void CloseSession()
		{
			this.directory.LogOutPop3();
			this.userAttributes.Clear();
			this.configurationSettings.Clear();
			this.variables.Clear();
			this.userPermissions.Clear();
		}
		
		public void LoadEnvVariables()
		{
            docEnv = new XmlDocument();
			try
			{
				docEnv.Load(envPath);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				MessageBox.Show(ex.StackTrace);
			}
			// Cleared so that a reload replaces every entry instead of merging with the old ones.
			this.envVariables.Clear();
			XmlNodeList nodeVariables = docEnv.GetElementsByTagName("appSettings");
			// Only the first appSettings element is read. An entry without key or value, or with a
			// key already added, throws inside the loop and is skipped, so the first occurrence of
			// a key wins.
			for(int j=0 ; j<nodeVariables[0].ChildNodes.Count; j++)
				try
				{
					this.envVariables.Add(nodeVariables[0].ChildNodes.Item(j).Attributes["key"].Value, nodeVariables[0].ChildNodes.Item(j).Attributes["value"].Value);
				}
				catch
				{

				}
		}
		
		public void LoadSystemVariablesFromWebService()
		{
			ServiceManager serviceManager = new ServiceManager(AppDomain.CurrentDomain.BaseDirectory +"../Common/config/services.config");
			AuthenticationHandler handler = new AuthenticationHandler();
			handler.Url = serviceManager.GetWebServiceUrl("Authentication");
			// The service returns one flat list of alternating keys and values.
			ArrayList variables = new ArrayList(handler.LoadSystemVariables());
			System.Collections.IEnumerator myEnumerator = variables.GetEnumerator();
			string strPath	= AppDomain.CurrentDomain.BaseDirectory;
			strPath			+= "../Common/config/systemVariables.config";
			XmlTextWriter	writer=null;
			try
			{
				// Overwrites the whole file on every call.
				writer=new XmlTextWriter(strPath, Encoding.UTF8);
				writer.WriteStartDocument();
				writer.WriteStartElement("configuration");
				writer.WriteStartElement("appSettings");
				// Items are consumed in pairs. For example, ["a","1","b","2"] writes two add
				// elements: a=1 and b=2.
				while(myEnumerator.MoveNext())
				{
					writer.WriteStartElement("add");
					writer.WriteAttributeString("key",myEnumerator.Current.ToString());
					myEnumerator.MoveNext();
					writer.WriteAttributeString("value",myEnumerator.Current.ToString());
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Close();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				MessageBox.Show(ex.StackTrace);
			}
		}
		
		public void LoadSystemVariablesFromLocal()
		{
			string query = "SELECT name, value FROM system_variables";
			// If the query fails, the existing file is left untouched.
			if(this.DataHelper.Query(query))
			{
				XmlTextWriter writer=null;
				string strPath			= AppDomain.CurrentDomain.BaseDirectory;
				strPath					+= "../Common/config/systemVariables.config";
				try
				{
					writer=new XmlTextWriter(strPath, Encoding.UTF8);
					writer.WriteStartDocument();
					writer.WriteStartElement("configuration");
					writer.WriteStartElement("appSettings");
					foreach(DataRow row in this.DataHelper.DataTable.Rows)
					{
						writer.WriteStartElement("add");
						writer.WriteAttributeString("key",row["name"].ToString());
						writer.WriteAttributeString("value",row["value"].ToString());
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
					writer.WriteEndElement();
					writer.WriteEndDocument();
					writer.Close();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);
					MessageBox.Show(ex.StackTrace);
				}
			}
			else
			{
				MessageBox.Show("No se pudo generar o cargar el Archivo systemVariables.config del folder \"Common/config/\"");
			}
		}
		
		/// <summary>
		/// systemVariables is not cleared here. On a repeated call, keys already present keep their
		/// old values because Add throws for them and the exception is swallowed.
		/// </summary>
		public void LoadSystemVariables()
		{
			XmlDocument sysDoc = new XmlDocument();
			try
			{
				string path = AppDomain.CurrentDomain.BaseDirectory +"../Common/config/systemVariables.config";
				sysDoc.Load(path);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				MessageBox.Show(ex.StackTrace);
				MessageBox.Show("No se pudo generar o cargar el Archivo systemVariables.config del folder \"Common/config/\"");
			}
			XmlNodeList nodeVariables = sysDoc.GetElementsByTagName("appSettings");
			for(int j=0 ; j<nodeVariables[0].ChildNodes.Count; j++)
				try
				{
					this.systemVariables.Add(nodeVariables[0].ChildNodes[j].Attributes["key"].Value, nodeVariables[0].ChildNodes[j].Attributes["value"].Value);
				}
				catch(Exception ex)
				{
					ex.ToString();
				}
		}
		
		/// <summary>
		/// Changes only the file. EnvVariables shows the new companyId only after LoadEnvVariables
		/// runs again.
		/// </summary>
		public void ChangeCompany(string inCompanyId)
		{
			XmlNode envVar = docEnv.SelectSingleNode("//appSettings/add[@key='companyId']");
			envVar.Attributes["value"].Value = inCompanyId;
			this.docEnv.Save(envPath);				
		}
		
		[Description("Obtiene o establece el XmlDocument que contiene el Top menu del usuario.")]
		public XmlDocument XmlMenuDocument
		{
			get{return this.xmlMenuDocument;}
			set{this.xmlMenuDocument = value;}
		}
		
		[Description("Obtiene o establece el Pritelor.Api.Database.DataHelper que se encarga de establecer la conexion en la base de datos.")]
		public DataHelper DataHelper
		{
			// Shared with the directory, so setting it here also changes the directory's
			// connection.
			get{return this.directory.DataHelper;}
			set{this.directory.DataHelper = value;}
		}
		
		[Description("Obtiene o establece el XmlDocument que contiene el menu lateral de la MainForm del usuario.")]
		public XmlDocument XmlNavigationPane
		{
			get{return this.xmlNavigationPaneDocument;}
			set{this.xmlNavigationPaneDocument = value;}
		}
		
		[Description("Obtiene o establece el Login Name del usuario.")]
		public string LoginName
		{
			get{return this.loginName;}
		}
		
		[Description("Obtiene o establece el id del usuario.")]
		public string UserId
		{
			get{return this.userId;}
		}
		
		[Description("Obtiene o establece el businessPartnerId del usuario.")]
		public string BpartnerId
		{
			get{return this.bpartnerId;}
		}
		
		[Description("Obtiene el bpartner_id del jefe del usuario que está utilizando el sistema.")]
		public string BossID
		{
			get
			{ 
				return this.bossId;
				}
					}

		[Description("Obtiene o establece los atributos del usuario, en un objeto Pritelor.Suite.Security.UserAttributes.")]
		public UserAttributes UserAttributes
		{
			get{return this.userAttributes;}
			set{this.userAttributes = value;}
		}
		
		[Description("Obtiene o establece las configuracoines del usuario, en un objeto Pritelor.Suite.Security.ConfigurationSettings.")]
		public ConfigurationSettings ConfigurationSettings
		{
			get{return this.configurationSettings;}
			set{this.configurationSettings = value;}
		}
		
		[Description("Obtiene o establce los permisos de la aplicacion que tiene el usuario, contenidos en un objeto Pritelor.Suite.Security.UserPermissions.")]
		public UserPermissions UserAppPermissions
		{
			get{return this.userPermissions;}
		}
		
		[Description("Obtiene o establece un System.Collections.Hashtable con variables de sesion para el usuario.")]
		public Hashtable Variables
		{
			get {return this.variables;}
			set {this.variables = value;}
		}
		
		[Description("Obtiene o establece un System.Collections.Hashtable con variables de ambiente para el usuario.")]
		public Hashtable EnvVariables
		{
			get {return this.envVariables;}
			set {this.envVariables = value;}
		}
		
		[Description("")]
		public Hashtable SystemVariables
		{
			get {return this.systemVariables;}
			set {this.systemVariables = value;}
		}
		
		[Description("Obtiene la moneda base del ERP.")]
		public string BaseCurrencyID
		{
			get
			{
				// "-1" marks a failed lookup, so the query runs again on every get until it
				// returns a value. A null scalar throws in ToString and also ends up as "-1".
				if(this.baseCurrencyID == null || this.baseCurrencyID == "-1")
				{
					string baseCurrency = "-1";
					string query = "SELECT currency_id FROM currency WHERE is_base_currency = '1'";
					try
					{
						baseCurrency = this.DataHelper.QueryScalar(query).ToString();
					}
					catch
					{
						baseCurrency = "-1";
					}
					this.baseCurrencyID = baseCurrency;
				}
				return this.baseCurrencyID;
			}
		}


		[Description("Obtiene la lista de precios base del ERP.")]
		public string BasePriceListID
		{
			get
			{
				// Cached the same way as BaseCurrencyID, with "-1" meaning not found yet.
				if(this.basePriceListID == null || this.basePriceListID == "-1")
				{
					string basePriceList = "-1";
					string query = "SELECT price_list_id FROM prices WHERE is_base_price_list = '1'";
					try
					{
						basePriceList = this.DataHelper.QueryScalar(query).ToString();
					}
					catch
					{
						basePriceList = "-1";
					}
					this.basePriceListID = basePriceList;
				}
				return this.basePriceListID;
			}
		}
		
		[Description("Nos dice si pertenece a todas las compañías.")]
		public bool CorpAdmin
		{
			get {return this.corpAdmin;}
		}
			
		[Description("Nos dice si pertenece a Multiples Compañías.")]
		public bool MultipleCompany
		{
			get {return this.multipleCompany;}
		}

		[Description("Lista de compañias del usuario.")]
		public DataTable Companies
		{
			get {return this.companies;}
		}
	}
}
