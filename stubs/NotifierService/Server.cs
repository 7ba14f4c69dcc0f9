// Stand-in for the notifier web service, which cannot be had here: a small SOAP server on this
// machine (HttpListener, 127.0.0.1) for the client Pritelor.Suite.Notifiers.WebService.NotifierService.
// It keeps each business partner's notifications (alerts, tasks, memos, reports) and the
// authorisation workflows in the program's database (db/30_shell.sql: notifications, workflows,
// workflow_processes, workflow_parameters, workflow_history).
//   GetNotifierHeader: the partner's notifications of a type as /header/headerItem (elementId,
//     subject, from, date, priority); tasks only while their workflow is open.
//   GetNotifierContent: /element (id) for the content list; GetNotifierText: the body.
//   GetReportFile, GetTask; CreateUserAlerts; StartWorkFlow (a task for each user of the
//   process's group), ChangeWorkFlowStatus (history row, alert to the requester),
//   GetWorkFlowParameters, GetWorkFlowStatus.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using Npgsql;

namespace NotifierService
{
    public class Server : IDisposable
    {
        private const string nsTempuri = "http://tempuri.org/";
        private const string nsSoap = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();
        private readonly string connection;

        public Server(string prefix, string connection)
        {
            Prefix = prefix;
            this.connection = connection;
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

        /// <summary>NotifierService.exe [prefix] [connection]; by default http://127.0.0.1:8088/ and the data
        /// source "pritelor" of ../Common/config/datasources.config.</summary>
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8088/";
            string connection = args.Length > 1 ? args[1] : DataSource("pritelor");
            using (Server server = new Server(prefix, connection))
            {
                server.Start();
                Console.WriteLine("Servicio de notificaciones en " + server.Prefix + " (Ctrl+C para terminar)");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        private static string DataSource(string name)
        {
            XmlDocument sources = new XmlDocument();
            sources.Load(AppDomain.CurrentDomain.BaseDirectory + "../Common/config/datasources.config");
            foreach (XmlElement source in sources.GetElementsByTagName("datasource"))
                if (source.GetAttribute("name") == name)
                    return source.GetAttribute("url");
            throw new ArgumentException("No data source " + name);
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                string answer;
                int status = 200;
                try
                {
                    XmlDocument envelope = new XmlDocument();
                    envelope.Load(context.Request.InputStream);
                    XmlNamespaceManager ns = new XmlNamespaceManager(envelope.NameTable);
                    ns.AddNamespace("soap", nsSoap);
                    ns.AddNamespace("t", nsTempuri);
                    XmlElement operation = (XmlElement)envelope.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
                    Request request = new Request(operation, ns);
                    answer = "<" + operation.LocalName + "Response xmlns=\"" + nsTempuri + "\"><" + operation.LocalName + "Result>" +
                        Run(operation.LocalName, request) + "</" + operation.LocalName + "Result></" + operation.LocalName + "Response>";
                }
                catch (Exception e)
                {
                    status = 500;
                    answer = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + Escape(e.Message) + "</faultstring></soap:Fault>";
                }
                byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + nsSoap + "\"><soap:Body>" + answer + "</soap:Body></soap:Envelope>");
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private class Request
        {
            private readonly XmlElement operation;
            private readonly XmlNamespaceManager ns;

            public Request(XmlElement operation, XmlNamespaceManager ns)
            {
                this.operation = operation;
                this.ns = ns;
            }

            public string Text(string name)
            {
                XmlNode node = operation.SelectSingleNode("t:" + name, ns);
                return node == null ? null : node.InnerText;
            }

            public int Int(string name)
            {
                return Convert.ToInt32(Text(name));
            }

            public XmlNodeList Items(string name)
            {
                return operation.SelectNodes("t:" + name + "/*", ns);
            }
        }

        private static readonly string[] types = { "Alerts", "Tasks", "Memos", "Reports" };

        private string Run(string name, Request request)
        {
            using (NpgsqlConnection db = new NpgsqlConnection(connection))
            {
                db.Open();
                switch (name)
                {
                    case "GetNotifierHeader":
                        return Escape(Header(db, request.Int("bpartnerId"), Array.IndexOf(types, request.Text("type"))));
                    case "GetNotifierContent":
                        Owned(db, request.Int("bpartnerId"), request.Int("elementId"));
                        return Escape("<element read=\"0\" deleted=\"0\"><id>" + request.Int("elementId") + "</id></element>");
                    case "GetNotifierText":
                        return Escape(Convert.ToString(Owned(db, request.Int("bpartnerId"), request.Int("elementId"))["body"]));
                    case "GetReportFile":
                        {
                            Dictionary<string, object> row = Owned(db, request.Int("bpartnerId"), request.Int("elementId"));
                            return "<Name>" + Escape(Convert.ToString(row["file_name"])) + "</Name><Data>" +
                                Convert.ToBase64String(row["file_data"] as byte[] ?? new byte[0]) + "</Data>";
                        }
                    case "GetTask":
                        {
                            Dictionary<string, object> row = Owned(db, request.Int("bpartnerId"), request.Int("elementId"));
                            Dictionary<string, object> flow = One(db, "SELECT w.status, p.form_name FROM workflows w INNER JOIN workflow_processes p ON p.process_id = w.process_id WHERE w.wrk_flw_id = @id",
                                "id", row["wrk_flw_id"]);
                            return "<WorkFlowId>" + row["wrk_flw_id"] + "</WorkFlowId><FormName>" + Escape(Convert.ToString(flow["form_name"])) +
                                "</FormName><Status>" + flow["status"] + "</Status>";
                        }
                    case "CreateUserAlerts":
                        foreach (XmlNode owner in request.Items("ownersBPartnerId"))
                            Notify(db, 0, Convert.ToInt32(owner.InnerText), request.Int("creatorBpartnerId"), request.Text("alertName"),
                                request.Text("alertDescription"), request.Int("alertPriority"), null);
                        return "true";
                    case "StartWorkFlow":
                        return StartWorkFlow(db, request).ToString();
                    case "ChangeWorkFlowStatus":
                        return ChangeWorkFlowStatus(db, request) ? "true" : "false";
                    case "GetWorkFlowParameters":
                        {
                            StringBuilder parameters = new StringBuilder();
                            foreach (Dictionary<string, object> row in All(db, "SELECT name, value, description FROM workflow_parameters WHERE wrk_flw_id = @id", "id", request.Int("workFlowId")))
                                parameters.Append("<Parameter><Name>" + Escape(Convert.ToString(row["name"])) + "</Name><Value>" + Escape(Convert.ToString(row["value"])) +
                                    "</Value><Description>" + Escape(Convert.ToString(row["description"])) + "</Description></Parameter>");
                            return parameters.ToString();
                        }
                    case "GetWorkFlowStatus":
                        return One(db, "SELECT status FROM workflows WHERE wrk_flw_id = @id", "id", request.Int("workFlowId"))["status"].ToString();
                    default:
                        throw new NotSupportedException("Operación no disponible: " + name);
                }
            }
        }

        private static string Header(NpgsqlConnection db, int bpartnerId, int type)
        {
            StringBuilder header = new StringBuilder("<header>");
            string sql = "SELECT n.notification_id, n.subject, n.priority, n.created, b.name AS sender FROM notifications n " +
                "LEFT JOIN business_partners b ON b.bpartner_id = n.creator_bpartner_id " +
                (type == 1 ? "INNER JOIN workflows w ON w.wrk_flw_id = n.wrk_flw_id AND w.status = 0 " : "") +
                "WHERE n.bpartner_id = @bp AND n.type = @type ORDER BY n.notification_id";
            foreach (Dictionary<string, object> row in All(db, sql, "bp", bpartnerId, "type", (short)type))
            {
                header.Append("<headerItem><elementId>" + row["notification_id"] + "</elementId><subject>" + Escape(Convert.ToString(row["subject"])) +
                    "</subject><from>" + Escape(Convert.ToString(row["sender"])) + "</from><date>" +
                    ((DateTime)row["created"]).ToString("dd/MM/yyyy HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) +
                    "</date><priority>" + row["priority"] + "</priority></headerItem>");
            }
            return header.Append("</header>").ToString();
        }

        /// <summary>The notification, which must be the business partner's.</summary>
        private static Dictionary<string, object> Owned(NpgsqlConnection db, int bpartnerId, int id)
        {
            return One(db, "SELECT * FROM notifications WHERE notification_id = @id AND bpartner_id = @bp", "id", id, "bp", bpartnerId);
        }

        private static void Notify(NpgsqlConnection db, int type, int bpartnerId, int creator, string subject, string body, int priority, object workFlowId)
        {
            Execute(db, "INSERT INTO notifications (type, bpartner_id, creator_bpartner_id, subject, body, priority, wrk_flw_id, created) " +
                "VALUES (@type, @bp, @creator, @subject, @body, @priority, @flow, CURRENT_TIMESTAMP)",
                "type", (short)type, "bp", bpartnerId, "creator", creator, "subject", subject, "body", body, "priority", priority, "flow", workFlowId);
        }

        private static int StartWorkFlow(NpgsqlConnection db, Request request)
        {
            Dictionary<string, object> process = One(db, "SELECT name, ugroup_id FROM workflow_processes WHERE process_id = @id", "id", request.Int("processId"));
            int requester = request.Int("businessPartnerId");
            int id = Convert.ToInt32(One(db, "INSERT INTO workflows (process_id, requester_bpartner_id, priority, status, created) VALUES (@process, @bp, @priority, 0, CURRENT_TIMESTAMP) RETURNING wrk_flw_id",
                "process", request.Int("processId"), "bp", requester, "priority", request.Int("priority"))["wrk_flw_id"]);
            foreach (XmlNode parameter in request.Items("parameters"))
            {
                Execute(db, "INSERT INTO workflow_parameters (wrk_flw_id, name, value, description) VALUES (@id, @name, @value, @description)",
                    "id", id, "name", Field(parameter, "Name"), "value", Field(parameter, "Value"), "description", Field(parameter, "Description"));
            }
            foreach (Dictionary<string, object> user in All(db, "SELECT DISTINCT u.bpartner_id FROM user_groups g INNER JOIN users u ON u.usr_id = g.usr_id WHERE g.ugroup_id = @group",
                "group", process["ugroup_id"]))
            {
                Notify(db, 1, Convert.ToInt32(user["bpartner_id"]), requester, Convert.ToString(process["name"]), "", request.Int("priority"), id);
            }
            return id;
        }

        private static bool ChangeWorkFlowStatus(NpgsqlConnection db, Request request)
        {
            int id = request.Int("workFlowId");
            Dictionary<string, object> flow = One(db, "SELECT requester_bpartner_id FROM workflows WHERE wrk_flw_id = @id", "id", id);
            Execute(db, "UPDATE workflows SET status = @status, updated = CURRENT_TIMESTAMP WHERE wrk_flw_id = @id", "status", (short)request.Int("status"), "id", id);
            Execute(db, "INSERT INTO workflow_history (wrk_flw_id, bpartner_id, sequence, status, comments, created) VALUES (@id, @bp, @sequence, @status, @comments, CURRENT_TIMESTAMP)",
                "id", id, "bp", request.Int("businessPartnerId"), "sequence", request.Int("sequence"), "status", (short)request.Int("status"), "comments", request.Text("comments"));
            string message = request.Text("notificationMessage");
            if (!string.IsNullOrEmpty(message))
                Notify(db, 0, Convert.ToInt32(flow["requester_bpartner_id"]), request.Int("businessPartnerId"), message, request.Text("comments"), 1, null);
            return true;
        }

        private static string Field(XmlNode node, string name)
        {
            foreach (XmlNode child in node.ChildNodes)
                if (child.LocalName == name)
                    return child.InnerText;
            return null;
        }

        private static NpgsqlCommand Command(NpgsqlConnection db, string sql, object[] values)
        {
            NpgsqlCommand command = new NpgsqlCommand(sql, db);
            for (int i = 0; i < values.Length; i += 2)
                command.Parameters.AddWithValue((string)values[i], values[i + 1] ?? DBNull.Value);
            return command;
        }

        private static void Execute(NpgsqlConnection db, string sql, params object[] values)
        {
            using (NpgsqlCommand command = Command(db, sql, values))
                command.ExecuteNonQuery();
        }

        private static List<Dictionary<string, object>> All(NpgsqlConnection db, string sql, params object[] values)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            using (NpgsqlCommand command = Command(db, sql, values))
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    Dictionary<string, object> row = new Dictionary<string, object>();
                    for (int i = 0; i < reader.FieldCount; i++)
                        row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    rows.Add(row);
                }
            }
            return rows;
        }

        private static Dictionary<string, object> One(NpgsqlConnection db, string sql, params object[] values)
        {
            List<Dictionary<string, object>> rows = All(db, sql, values);
            if (rows.Count == 0)
                throw new ArgumentException("No existe el registro.");
            return rows[0];
        }

        private static string Escape(string text)
        {
            return System.Security.SecurityElement.Escape(text ?? "");
        }
    }
}
