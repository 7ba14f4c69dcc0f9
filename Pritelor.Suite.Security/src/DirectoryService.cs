using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using Pritelor.Api.Database;
using Pritelor.Next.Configuration;
using Pritelor.Suite.Security.Authentication;
using Pritelor.Suite.Security.localhost;
using Arguments = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Security
{
	/// <summary>
	/// The directory of users behind Session. LoginLocal checks a user against the database (table
	/// users) and Login against the security web service ("Authentication" in
	/// Common/config/services.config). The Load*FromLocal and Load*FromWebService methods load the
	/// user's attributes, configuration, permissions and application tree from one or the other and
	/// write each to a file of Common/Xml; Movexml then names those files after the user, and the
	/// LoadFromXml* methods and GetVerification read them back without a connection.
	/// </summary>
	public class DirectoryService
	{
		/// <summary>Menu items of type 1 make the top menu, of type 2 the navigation pane.</summary>
		private const string TopMenu = "1";
		private const string NavigationPane = "2";
		private const string PaneWidth = "180";
		private const string PaneHeight = "358";

		private const string LoginQuery =
			"SELECT users.usr_id, users.bpartner_id, users.login_name, users.corp_admin, bosses.bpartner_id AS boss_id" +
			" FROM users LEFT OUTER JOIN employees ON (employees.bpartner_id = users.bpartner_id AND COALESCE(employees.deleted, 0) = 0)" +
			" LEFT OUTER JOIN employees bosses ON (bosses.employee_id = employees.boss_id)" +
			" WHERE users.login_name = @login_name@ AND users.password = @password@ AND COALESCE(users.deleted, 0) = 0";
		private const string CompaniesQuery =
			"SELECT company_id, name FROM companies WHERE COALESCE(deleted, 0) = 0" +
			" AND (company_id IN (SELECT company_id FROM user_companies WHERE usr_id = @usr_id@)" +
			" OR EXISTS (SELECT 1 FROM users WHERE usr_id = @usr_id@ AND corp_admin = 1)) ORDER BY company_id";
		private const string WarehousesQuery =
			"SELECT wrhs_id, wrhs_view, wrhs_in, wrhs_out FROM user_warehouses WHERE usr_id = @usr_id@ ORDER BY wrhs_id";
		private const string AttributesQuery =
			"SELECT attribute_id, attribute_owner, name, value, type, status, accessability FROM usr_attributes" +
			" WHERE usr_id = @usr_id@ ORDER BY attribute_id";
		private const string ConfigurationQuery =
			"SELECT conf_id, name, value, type, status, accessability FROM usr_configurations WHERE usr_id = @usr_id@ ORDER BY conf_id";
		/// <summary>
		/// The active nodes the user reads: a node of user_tree_nodes by its own permissions,
		/// any other by those of the user's active groups (as Permissions reads them).
		/// </summary>
		private const string ApplicationTreeQuery =
			"SELECT access_tree_nodes.acc_tree_node_id, access_tree_nodes.acc_tree_node_owner, access_tree_nodes.priority," +
			" menu_items.type, menu_items.label, menu_items.url, menu_items.image" +
			" FROM access_tree_nodes INNER JOIN menu_items ON (menu_items.acc_tree_node_id::int = access_tree_nodes.acc_tree_node_id)" +
			" WHERE access_tree_nodes.activated = 1 AND (access_tree_nodes.acc_tree_node_id IN" +
			" (SELECT acc_tree_node_id FROM user_tree_nodes WHERE usr_id = @usr_id@ AND (permissions::int & 1) = 1)" +
			" OR (access_tree_nodes.acc_tree_node_id NOT IN (SELECT acc_tree_node_id FROM user_tree_nodes WHERE usr_id = @usr_id@)" +
			" AND access_tree_nodes.acc_tree_node_id IN (SELECT group_tree_nodes.acc_tree_node_id FROM group_tree_nodes" +
			" INNER JOIN ugroups ON (ugroups.ugroup_id = group_tree_nodes.ugroup_id AND ugroups.activated = 1)" +
			" INNER JOIN user_groups ON (user_groups.ugroup_id = ugroups.ugroup_id)" +
			" WHERE user_groups.usr_id = @usr_id@ AND group_tree_nodes.activated = 1 AND (group_tree_nodes.permissions::int & 1) = 1)))" +
			" ORDER BY menu_items.type, access_tree_nodes.acc_tree_node_owner, access_tree_nodes.priority";

		private static readonly string[] userFiles = { "userAttributes", "userConfiguration", "userAppPermissions", "userAppTree", "userAppTreeNavigationPane", "userAuthentication" };

		private DataHelper dataHelper;
		private string xmlPath = AppDomain.CurrentDomain.BaseDirectory + "../Common/Xml/";

		private string id;
		private string bpartnerId;
		private string loginName;
		private string bossId;
		private string checkedPassword;
		private bool multipleCompany;
		private bool corpAdmin;
		private DataTable companies = new DataTable();

		private Hashtable attributes = new Hashtable();
		private Hashtable configuration = new Hashtable();
		private string allowedWrhsView;
		private string allowedWrhsIn;
		private string allowedWrhsOut;
		private string allowedCompanies;
		private XmlDocument xmlMenuDocument;
		private XmlDocument xmlNavigationPane;
		private ArrayList authenticationAttributes = new ArrayList();
		private Pop3Session pop3Session;

		public DirectoryService()
		{
		}

		#region Login

		/// <summary>Checks the user against the security web service; false when refused or unreachable.</summary>
		public bool Login(string loginName, string password)
		{
			try
			{
				AuthenticationHandler handler = Handler();
				int userId = handler.Login(loginName, password);
				if (userId < 0)
					return false;
				this.id = userId.ToString();
				this.bpartnerId = handler.GetBpartnerId(userId).ToString();
				this.loginName = loginName;
				return true;
			}
			catch (Exception e)
			{
				Console.WriteLine("[e] Login through <" + ServiceUrl() + "> failed. (" + e.Message + ")");
				return false;
			}
		}

		/// <summary>
		/// Checks the user and password against the table users and loads the user's companies
		/// (every company for a corporate administrator, the ones of user_companies otherwise).
		/// </summary>
		public bool LoginLocal(string loginName, string password)
		{
			Arguments values = new Arguments();
			values.Add("@login_name@", loginName, "True");
			values.Add("@password@", password, "True");
			if (!this.dataHelper.Query(LoginQuery, values) || this.dataHelper.DataTable.Rows.Count == 0)
				return false;

			DataRow user = this.dataHelper.DataTable.Rows[0];
			this.id = user["usr_id"].ToString();
			this.bpartnerId = user["bpartner_id"].ToString();
			this.loginName = user["login_name"].ToString();
			this.bossId = user["boss_id"].ToString();
			this.corpAdmin = user["corp_admin"].ToString() == "1";
			this.companies = Rows(CompaniesQuery, this.id, "companies");
			this.multipleCompany = this.companies.Rows.Count > 1;
			return true;
		}

		/// <summary>
		/// Sets CheckedPassword to the password kept for the user by LoadOffLineAuthentification,
		/// to null when none is kept.
		/// </summary>
		public void GetVerification(string password, string loginName)
		{
			this.checkedPassword = null;
			XmlDocument document = new XmlDocument();
			try
			{
				document.Load(this.xmlPath + "userAuthentication" + loginName + ".xml");
			}
			catch (Exception)
			{
				return;
			}
			this.checkedPassword = document.DocumentElement.GetAttribute("password");
		}

		/// <summary>Keeps the password, for GetVerification to check an offline login.</summary>
		public void LoadOffLineAuthentification(string password, string loginName)
		{
			XmlDocument document = new XmlDocument();
			XmlElement authentication = document.CreateElement("authentication");
			authentication.SetAttribute("login", loginName);
			authentication.SetAttribute("password", password);
			document.AppendChild(authentication);
			Save(document, "userAuthentication");
		}

		#endregion

		#region Loading from the database and the web service

		public void LoadAttributesFromLocal(string userId)
		{
			SetAttributes(Rows(AttributesQuery, userId, "attributes"), true);
		}

		public void LoadAttributesFromWebService(string userId)
		{
			SetAttributes(Handler().LoadAttributes(Convert.ToInt32(userId)).Tables[0], true);
		}

		public void LoadConfigurationFromLocal(string userId)
		{
			SetConfiguration(Rows(ConfigurationQuery, userId, "configuration"), true);
		}

		public void LoadConfigurationFromWebService(string userId)
		{
			SetConfiguration(Handler().LoadConfiguration(Convert.ToInt32(userId)).Tables[0], true);
		}

		public void LoadUserAppPermissionsFromLocal(string userId)
		{
			DataSet permissions = new DataSet("permissions");
			permissions.Tables.Add(Rows(WarehousesQuery, userId, "warehouses"));
			permissions.Tables.Add(Rows(CompaniesQuery, userId, "companies"));
			SetPermissions(permissions, true);
		}

		public void LoadUserAppPermissionsFromWebService(string userId)
		{
			SetPermissions(Handler().LoadUserAppPermissions(Convert.ToInt32(userId)), true);
		}

		public void LoadApplicationTreeFromLocal(string userId)
		{
			SetApplicationTree(Rows(ApplicationTreeQuery, userId, "nodes"));
		}

		public void LoadApplicationTreeFromWebService(string userId)
		{
			SetApplicationTree(Handler().LoadAccessLevels(Convert.ToInt32(userId)).Tables[0]);
		}

		/// <summary>
		/// Loads the user's accounts on other servers, one AuthenticationAttribute per protocol
		/// whose servers are {name, address, port}.
		/// </summary>
		public void LoadAuthenticationAttributesFromWebService(string userId)
		{
			this.authenticationAttributes = new ArrayList();
			Hashtable protocols = new Hashtable();
			foreach (DataRow row in Handler().GetAuthenticationAttributes(Convert.ToInt32(userId)).Tables[0].Rows)
			{
				AuthenticationAttribute protocol = (AuthenticationAttribute)protocols[row["protocol_id"].ToString()];
				if (protocol == null)
				{
					protocol = new AuthenticationAttribute();
					protocol.protocolId = Convert.ToInt32(row["protocol_id"]);
					protocol.protocolName = row["protocol_name"].ToString();
					protocol.loginNames = new ArrayList();
					protocol.passwords = new ArrayList();
					protocol.servers = new ArrayList();
					protocols.Add(row["protocol_id"].ToString(), protocol);
					this.authenticationAttributes.Add(protocol);
				}
				protocol.loginNames.Add(row["login_name"].ToString());
				protocol.passwords.Add(row["password"].ToString());
				protocol.servers.Add(new object[] { row["server_name"].ToString(), row["server_address"].ToString(), row["server_port"] });
			}
		}

		private DataTable Rows(string query, string userId, string name)
		{
			Arguments values = new Arguments();
			values.Add("@usr_id@", userId, "False");
			if (!this.dataHelper.Query(query, values))
				throw new DataException(this.dataHelper.exception.Message);
			DataTable rows = this.dataHelper.DataTable.Copy();
			rows.TableName = name;
			return rows;
		}

		private AuthenticationHandler Handler()
		{
			AuthenticationHandler handler = new AuthenticationHandler();
			handler.Url = ServiceUrl();
			return handler;
		}

		private static string ServiceUrl()
		{
			return new ServiceManager(AppDomain.CurrentDomain.BaseDirectory + "../Common/config/services.config").GetWebServiceUrl("Authentication");
		}

		#endregion

		#region Loading from the user's files

		public void LoadFromXmlUserAttributes(string loginName)
		{
			DataSet data = Read("userAttributes", loginName);
			DataRow user = data.Tables["user"].Rows[0];
			this.id = user["usr_id"].ToString();
			this.loginName = user["login_name"].ToString();
			this.bpartnerId = user["bpartner_id"].ToString();
			SetAttributes(data.Tables["attributes"], false);
		}

		public void LoadFromXmlUserConfiguration(string loginName)
		{
			SetConfiguration(Read("userConfiguration", loginName).Tables["configuration"], false);
		}

		public void LoadFromXmlUserAppPermissions(string loginName)
		{
			SetPermissions(Read("userAppPermissions", loginName), false);
		}

		/// <summary>Gives the files written by the last loads the user's name: userAppTree.xml becomes userAppTree{loginName}.xml.</summary>
		public void Movexml()
		{
			foreach (string name in userFiles)
			{
				string file = this.xmlPath + name + ".xml";
				if (File.Exists(file))
				{
					string userFile = this.xmlPath + name + this.loginName + ".xml";
					File.Delete(userFile);
					File.Move(file, userFile);
				}
			}
		}

		private DataSet Read(string name, string loginName)
		{
			DataSet data = new DataSet();
			data.ReadXml(this.xmlPath + name + loginName + ".xml", XmlReadMode.ReadSchema);
			return data;
		}

		private void Save(DataSet data, string name)
		{
			Directory.CreateDirectory(this.xmlPath);
			data.WriteXml(this.xmlPath + name + ".xml", XmlWriteMode.WriteSchema);
		}

		private void Save(XmlDocument document, string name)
		{
			Directory.CreateDirectory(this.xmlPath);
			document.Save(this.xmlPath + name + ".xml");
		}

		#endregion

		#region What the rows hold

		/// <summary>An attribute whose attribute_owner is another attribute goes among that one's attributes.</summary>
		private void SetAttributes(DataTable rows, bool save)
		{
			Hashtable all = new Hashtable();
			foreach (DataRow row in rows.Rows)
			{
				Authentication.Attribute attribute = new Authentication.Attribute();
				attribute.attribute_id = Convert.ToInt32(row["attribute_id"]);
				attribute.attribute_owner = row["attribute_owner"] == DBNull.Value ? 0 : Convert.ToInt32(row["attribute_owner"]);
				attribute.name = row["name"].ToString();
				attribute.attrValue = row["value"].ToString();
				attribute.type = row["type"].ToString();
				attribute.status = row["status"].ToString();
				attribute.accessability = row["accessability"].ToString();
				all.Add(attribute.attribute_id, attribute);
			}
			this.attributes = new Hashtable();
			foreach (Authentication.Attribute attribute in all.Values)
			{
				Authentication.Attribute owner = (Authentication.Attribute)all[attribute.attribute_owner];
				if (owner != null)
					owner.attributes.Add(attribute.attribute_id, attribute);
				else
					this.attributes.Add(attribute.attribute_id, attribute);
			}

			if (save)
			{
				DataSet data = new DataSet("attributes");
				DataTable user = data.Tables.Add("user");
				user.Columns.Add("usr_id");
				user.Columns.Add("login_name");
				user.Columns.Add("bpartner_id");
				user.Rows.Add(this.id, this.loginName, this.bpartnerId);
				data.Tables.Add(Named(rows, "attributes"));
				Save(data, "userAttributes");
			}
		}

		private void SetConfiguration(DataTable rows, bool save)
		{
			this.configuration = new Hashtable();
			foreach (DataRow row in rows.Rows)
			{
				ConfigurationItem item = new ConfigurationItem();
				item.name = row["name"].ToString();
				item.confValue = row["value"].ToString();
				item.type = row["type"].ToString();
				item.status = row["status"].ToString();
				item.accessability = row["accessability"].ToString();
				this.configuration.Add(row["conf_id"].ToString(), item);
			}

			if (save)
			{
				DataSet data = new DataSet("configuration");
				data.Tables.Add(Named(rows, "configuration"));
				Save(data, "userConfiguration");
			}
		}

		/// <summary>The warehouses (by the flags wrhs_view, wrhs_in, wrhs_out) and companies as lists of ids.</summary>
		private void SetPermissions(DataSet permissions, bool save)
		{
			DataTable warehouses = permissions.Tables["warehouses"];
			this.allowedWrhsView = Ids(warehouses, "wrhs_id", "wrhs_view");
			this.allowedWrhsIn = Ids(warehouses, "wrhs_id", "wrhs_in");
			this.allowedWrhsOut = Ids(warehouses, "wrhs_id", "wrhs_out");
			this.allowedCompanies = Ids(permissions.Tables["companies"], "company_id", null);

			if (save)
			{
				DataSet data = new DataSet("permissions");
				data.Tables.Add(Named(warehouses, "warehouses"));
				data.Tables.Add(Named(permissions.Tables["companies"], "companies"));
				Save(data, "userAppPermissions");
			}
		}

		private static string Ids(DataTable rows, string id, string flag)
		{
			StringBuilder ids = new StringBuilder();
			foreach (DataRow row in rows.Rows)
			{
				if (flag != null && row[flag].ToString() != "1")
					continue;
				if (ids.Length > 0)
					ids.Append(",");
				ids.Append(row[id].ToString());
			}
			return ids.ToString();
		}

		private static DataTable Named(DataTable rows, string name)
		{
			DataTable copy = rows.Copy();
			copy.TableName = name;
			return copy;
		}

		/// <summary>
		/// Builds the top menu (StyledMenus) and the navigation pane (NavigationBar) from the
		/// nodes: a node of owner 0 is a menu or a pane, any other goes under its owner, in the
		/// order of priority. A node whose owner the user doesn't reach is left out.
		/// </summary>
		private void SetApplicationTree(DataTable nodes)
		{
			XmlDocument menu = new XmlDocument();
			XmlElement menuData = menu.CreateElement("MenuData");
			menuData.SetAttribute("ImagesBaseURL", AppDomain.CurrentDomain.BaseDirectory + "../Common/images/");
			menu.AppendChild(menuData);
			XmlElement menus = (XmlElement)menuData.AppendChild(menu.CreateElement("Menu"));

			XmlDocument navigation = new XmlDocument();
			XmlElement panes = (XmlElement)navigation.AppendChild(navigation.CreateElement("MenuData")).AppendChild(navigation.CreateElement("Panes"));

			Hashtable elements = new Hashtable();
			foreach (DataRow node in nodes.Rows)
			{
				bool isMenu = node["type"].ToString() == TopMenu;
				bool isPane = node["type"].ToString() == NavigationPane && node["acc_tree_node_owner"].ToString() == "0";
				XmlElement element = (isMenu ? menu : navigation).CreateElement(isMenu ? "MenuItem" : isPane ? "Pane" : "Item");
				element.SetAttribute("Label", node["label"].ToString());
				if (node["url"].ToString() != "")
					element.SetAttribute("Url", node["url"].ToString());
				if (node["image"].ToString() != "")
					element.SetAttribute(isMenu ? "LeftIcon" : "Image", node["image"].ToString());
				if (isPane)
				{
					element.SetAttribute("Width", PaneWidth);
					element.SetAttribute("Height", PaneHeight);
				}
				elements[node["acc_tree_node_id"].ToString()] = element;
			}

			foreach (DataRow node in nodes.Rows)
			{
				XmlElement element = (XmlElement)elements[node["acc_tree_node_id"].ToString()];
				string owner = node["acc_tree_node_owner"].ToString();
				if (owner == "0")
				{
					(element.OwnerDocument == menu ? menus : panes).AppendChild(element);
				}
				else if (elements[owner] != null && ((XmlElement)elements[owner]).OwnerDocument == element.OwnerDocument)
				{
					XmlElement parent = (XmlElement)elements[owner];
					XmlNode items = parent.SelectSingleNode("Items");
					if (items == null)
						items = parent.AppendChild(parent.OwnerDocument.CreateElement("Items"));
					items.AppendChild(element);
				}
			}

			this.xmlMenuDocument = menu;
			this.xmlNavigationPane = navigation;
			Save(menu, "userAppTree");
			Save(navigation, "userAppTreeNavigationPane");
		}

		#endregion

		#region POP3

		/// <summary>Authenticates on the mail server with the user's POP3 account.</summary>
		public bool AuthenticatePop3()
		{
			AuthenticationAttribute account = Pop3Account();
			if (account == null || account.loginNames.Count == 0)
				return false;
			return AuthenticatePop3((string)account.loginNames[0], (string)account.passwords[0], account.servers);
		}

		/// <summary>
		/// Authenticates the name and password on the first of the servers ({name, address, port})
		/// that answers; with no servers, on those of the user's POP3 account.
		/// </summary>
		public bool AuthenticatePop3(string loginName, string password, ArrayList servers)
		{
			if (servers == null)
			{
				AuthenticationAttribute account = Pop3Account();
				if (account == null)
					return false;
				servers = account.servers;
			}
			if (servers.Count == 0)
				return false;

			LogOutPop3();
			this.pop3Session = new Pop3Session();
			this.pop3Session.SetServer(servers);
			this.pop3Session.SetName(loginName);
			this.pop3Session.SetPassword(password);
			return this.pop3Session.Connect() && this.pop3Session.Authenticate();
		}

		public void LogOutPop3()
		{
			if (this.pop3Session != null)
			{
				this.pop3Session.Disconnect();
				this.pop3Session = null;
			}
		}

		private AuthenticationAttribute Pop3Account()
		{
			foreach (AuthenticationAttribute protocol in this.authenticationAttributes)
				if (string.Equals(protocol.protocolName, "pop3", StringComparison.OrdinalIgnoreCase))
					return protocol;
			return null;
		}

		#endregion

		#region Properties

		public DataHelper DataHelper
		{
			get { return this.dataHelper; }
			set { this.dataHelper = value; }
		}

		public string Id
		{
			get { return this.id; }
		}

		public string BpartnerId
		{
			get { return this.bpartnerId; }
		}

		public string LoginName
		{
			get { return this.loginName; }
		}

		/// <summary>The bpartner_id of the boss of the user's employee record.</summary>
		public string BossID
		{
			get { return this.bossId; }
		}

		public string CheckedPassword
		{
			get { return this.checkedPassword; }
		}

		public bool MultipleCompany
		{
			get { return this.multipleCompany; }
		}

		public bool CorpAdmin
		{
			get { return this.corpAdmin; }
		}

		/// <summary>The user's companies: company_id and name.</summary>
		public DataTable Companies
		{
			get { return this.companies; }
		}

		public Hashtable Attributes
		{
			get { return this.attributes; }
		}

		public Hashtable Configuration
		{
			get { return this.configuration; }
		}

		public string AllowedWrhsView
		{
			get { return this.allowedWrhsView; }
		}

		public string AllowedWrhsIn
		{
			get { return this.allowedWrhsIn; }
		}

		public string AllowedWrhsOut
		{
			get { return this.allowedWrhsOut; }
		}

		public string AllowedCompanies
		{
			get { return this.allowedCompanies; }
		}

		public XmlDocument XmlMenuDocument
		{
			get { return this.xmlMenuDocument; }
		}

		public XmlDocument XmlNavigationPane
		{
			get { return this.xmlNavigationPane; }
		}

		#endregion
	}
}
