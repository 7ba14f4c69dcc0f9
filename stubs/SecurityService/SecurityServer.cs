// Stand-in for the security web service (Security.asmx), which cannot be had here: a small SOAP
// server on this machine (HttpListener, 127.0.0.1) for the client
// Pritelor.Suite.Security.localhost.AuthenticationHandler, answering from the program's database:
//   Login: the id of the user with that name and password (table users), -1 when there is none;
//   GetBpartnerId: the user's business partner;
//   LoadAttributes, LoadConfiguration, LoadUserAppPermissions (warehouses and companies),
//   LoadAccessLevels (the nodes of the application tree the user reaches), GetAuthenticationAttributes
//   (the user's accounts on other servers): the user's rows, as data sets;
//   LoadSystemVariables: the system variables as alternating names and values.
// Other operations are answered with a SOAP fault.
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Npgsql;

namespace SecurityService
{
    public class SecurityServer : IDisposable
    {
        private const string nsTempuri = "http://tempuri.org/";
        private const string nsSoap = "http://schemas.xmlsoap.org/soap/envelope/";

        private const string AttributesQuery =
            "SELECT attribute_id, attribute_owner, name, value, type, status, accessability FROM usr_attributes WHERE usr_id = @usr_id ORDER BY attribute_id";
        private const string ConfigurationQuery =
            "SELECT conf_id, name, value, type, status, accessability FROM usr_configurations WHERE usr_id = @usr_id ORDER BY conf_id";
        private const string WarehousesQuery =
            "SELECT wrhs_id, wrhs_view, wrhs_in, wrhs_out FROM user_warehouses WHERE usr_id = @usr_id ORDER BY wrhs_id";
        private const string CompaniesQuery =
            "SELECT company_id, name FROM companies WHERE COALESCE(deleted, 0) = 0" +
            " AND (company_id IN (SELECT company_id FROM user_companies WHERE usr_id = @usr_id)" +
            " OR EXISTS (SELECT 1 FROM users WHERE usr_id = @usr_id AND corp_admin = 1)) ORDER BY company_id";
        // A node of user_tree_nodes by the user's own permissions, any other by those of the user's groups.
        private const string AccessLevelsQuery =
            "SELECT n.acc_tree_node_id, n.acc_tree_node_owner, n.priority, m.type, m.label, m.url, m.image" +
            " FROM access_tree_nodes n INNER JOIN menu_items m ON (m.acc_tree_node_id::int = n.acc_tree_node_id)" +
            " WHERE n.activated = 1 AND (n.acc_tree_node_id IN" +
            " (SELECT acc_tree_node_id FROM user_tree_nodes WHERE usr_id = @usr_id AND (permissions::int & 1) = 1)" +
            " OR (n.acc_tree_node_id NOT IN (SELECT acc_tree_node_id FROM user_tree_nodes WHERE usr_id = @usr_id)" +
            " AND n.acc_tree_node_id IN (SELECT g.acc_tree_node_id FROM group_tree_nodes g" +
            " INNER JOIN ugroups ON (ugroups.ugroup_id = g.ugroup_id AND ugroups.activated = 1)" +
            " INNER JOIN user_groups ON (user_groups.ugroup_id = ugroups.ugroup_id)" +
            " WHERE user_groups.usr_id = @usr_id AND g.activated = 1 AND (g.permissions::int & 1) = 1)))" +
            " ORDER BY m.type, n.acc_tree_node_owner, n.priority";
        private const string AuthenticationQuery =
            "SELECT protocol_id, protocol_name, login_name, password, server_name, server_address, server_port" +
            " FROM usr_authentications WHERE usr_id = @usr_id ORDER BY protocol_id, priority";

        private readonly HttpListener listener = new HttpListener();
        private readonly string connectionString;

        public SecurityServer(string prefix, string connectionString)
        {
            Prefix = prefix;
            this.connectionString = connectionString;
            listener.Prefixes.Add(prefix);
        }

        public string Prefix { get; private set; }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8086/";
            string database = args.Length > 1 ? args[1] : "Server=127.0.0.1;Port=5432;Database=pritelor;Username=pritelor;Password=pritelor";
            using (SecurityServer server = new SecurityServer(prefix, database))
            {
                server.Start();
                Console.WriteLine("Security web service on " + server.Prefix + " (Ctrl+C to stop)");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                string response;
                try
                {
                    XmlDocument request = new XmlDocument();
                    using (Stream body = context.Request.InputStream)
                        request.Load(body);
                    XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                    ns.AddNamespace("soap", nsSoap);
                    XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
                    response = "<" + call.LocalName + "Response xmlns=\"" + nsTempuri + "\"><" + call.LocalName + "Result>" +
                        Answer(call) + "</" + call.LocalName + "Result></" + call.LocalName + "Response>";
                    context.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    response = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(e.Message) + "</faultstring></soap:Fault>";
                    context.Response.StatusCode = 500;
                }
                byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + nsSoap + "\"><soap:Body>" + response + "</soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>The content of the operation's result element.</summary>
        private string Answer(XmlElement call)
        {
            switch (call.LocalName)
            {
                case "Login":
                    object user = Scalar("SELECT usr_id FROM users WHERE login_name = @login_name AND password = @password AND COALESCE(deleted, 0) = 0",
                        "login_name", Argument(call, "loginName"), "password", Argument(call, "password"));
                    return user == null ? "-1" : user.ToString();
                case "GetBpartnerId":
                    object bpartner = Scalar("SELECT bpartner_id FROM users WHERE usr_id = @usr_id", "usr_id", UserId(call));
                    return bpartner == null || bpartner == DBNull.Value ? "-1" : bpartner.ToString();
                case "LoadAttributes":
                    return Rows(UserId(call), "attributes", AttributesQuery);
                case "LoadConfiguration":
                    return Rows(UserId(call), "configuration", ConfigurationQuery);
                case "LoadUserAppPermissions":
                    return Rows(UserId(call), "warehouses", WarehousesQuery, "companies", CompaniesQuery);
                case "LoadAccessLevels":
                    return Rows(UserId(call), "nodes", AccessLevelsQuery);
                case "GetAuthenticationAttributes":
                    return Rows(UserId(call), "authentication", AuthenticationQuery);
                case "LoadSystemVariables":
                    StringBuilder list = new StringBuilder();
                    foreach (DataRow row in Table("SELECT name, value FROM system_variables ORDER BY name", -1).Rows)
                        list.Append("<string>" + SecurityElement.Escape(row["name"].ToString()) + "</string><string>" + SecurityElement.Escape(row["value"].ToString()) + "</string>");
                    return list.ToString();
                default:
                    throw new InvalidOperationException("Operation " + call.LocalName + " is not served here.");
            }
        }

        private static string Argument(XmlElement call, string name)
        {
            foreach (XmlNode child in call.ChildNodes)
                if (child.LocalName == name)
                    return child.InnerText;
            throw new ArgumentException("Missing argument " + name + ".");
        }

        private static int UserId(XmlElement call)
        {
            return int.Parse(Argument(call, "userId"));
        }

        private object Scalar(string sql, params object[] parameters)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < parameters.Length; i += 2)
                    command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        private DataTable Table(string sql, int userId)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(connectionString))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sql, connection))
            {
                adapter.SelectCommand.Parameters.AddWithValue("usr_id", userId);
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>A data set of the queries' rows (table name, query, ...), as XML serialization writes it in the result: schema and diffgram.</summary>
        private string Rows(int userId, params string[] tablesAndQueries)
        {
            DataSet data = new DataSet();
            for (int i = 0; i < tablesAndQueries.Length; i += 2)
            {
                DataTable table = Table(tablesAndQueries[i + 1], userId);
                table.TableName = tablesAndQueries[i];
                data.Tables.Add(table);
            }
            XmlDocument xml = new XmlDocument();
            using (XmlWriter writer = xml.CreateNavigator().AppendChild())
                new XmlSerializer(typeof(DataSet), nsTempuri).Serialize(writer, data);
            return xml.DocumentElement.InnerXml;
        }
    }
}
