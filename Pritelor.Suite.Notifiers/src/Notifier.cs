using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using Pritelor.Suite.Notifiers.WebService;

namespace Pritelor.Suite.Notifiers
{
	/// <summary>
	/// The program's notifier, client of the notifications web service (the "Notifier" service
	/// of Common/config/services.config): the alerts the program raises for its users, and each
	/// user's notifications (alerts, tasks, memos and reports), pending and read. Each list is a
	/// header document (/header/headerItem, one per notification, with its elementId) and a
	/// content document (/contentList/items/element, with its id and the read and deleted marks),
	/// kept in files under Common/xml/notifiers/&lt;business partner&gt;/ and filled from the
	/// notifier web service by LoadNotifierHeader.
	/// </summary>
	public class Notifier
	{
		public enum TaskStatus
		{
			Open,
			Closed
		}

		public delegate void confirmContent(int count);
		public delegate void headerComplete(NotifierType type, XmlDocument xmlHeader);

		/// <summary>Raised after each notification's content is downloaded, with the count so far.</summary>
		public event confirmContent OnContentDownload;
		/// <summary>Raised once a list's header has been downloaded, before its contents.</summary>
		public event headerComplete OnHeaderComplete;

		private NotifierService service;
		private bool aborted = false;

		private XmlDocument xmlAlertHeader, xmlTaskHeader, xmlMemoHeader, xmlReportHeader;
		private XmlDocument xmlAlertReadHeader, xmlTaskReadHeader, xmlMemoReadHeader, xmlReportReadHeader;
		private XmlDocument xmlAlertContent, xmlTaskContent, xmlMemoContent, xmlReportContent;
		private XmlDocument xmlAlertReadContent, xmlTaskReadContent, xmlMemoReadContent, xmlReportReadContent;

		/// <summary>Throws when Common/config/services.config is missing.</summary>
		public Notifier()
		{
			service = new NotifierService();
		}

		#region Documents
		public XmlDocument XmlAlertHeader { get { return xmlAlertHeader; } set { xmlAlertHeader = value; } }
		public XmlDocument XmlTaskHeader { get { return xmlTaskHeader; } set { xmlTaskHeader = value; } }
		public XmlDocument XmlMemoHeader { get { return xmlMemoHeader; } set { xmlMemoHeader = value; } }
		public XmlDocument XmlReportHeader { get { return xmlReportHeader; } set { xmlReportHeader = value; } }
		public XmlDocument XmlAlertReadHeader { get { return xmlAlertReadHeader; } set { xmlAlertReadHeader = value; } }
		public XmlDocument XmlTaskReadHeader { get { return xmlTaskReadHeader; } set { xmlTaskReadHeader = value; } }
		public XmlDocument XmlMemoReadHeader { get { return xmlMemoReadHeader; } set { xmlMemoReadHeader = value; } }
		public XmlDocument XmlReportReadHeader { get { return xmlReportReadHeader; } set { xmlReportReadHeader = value; } }
		public XmlDocument XmlAlertContent { get { return xmlAlertContent; } set { xmlAlertContent = value; } }
		public XmlDocument XmlTaskContent { get { return xmlTaskContent; } set { xmlTaskContent = value; } }
		public XmlDocument XmlMemoContent { get { return xmlMemoContent; } set { xmlMemoContent = value; } }
		public XmlDocument XmlReportContent { get { return xmlReportContent; } set { xmlReportContent = value; } }
		public XmlDocument XmlAlertReadContent { get { return xmlAlertReadContent; } set { xmlAlertReadContent = value; } }
		public XmlDocument XmlTaskReadContent { get { return xmlTaskReadContent; } set { xmlTaskReadContent = value; } }
		public XmlDocument XmlMemoReadContent { get { return xmlMemoReadContent; } set { xmlMemoReadContent = value; } }
		public XmlDocument XmlReportReadContent { get { return xmlReportReadContent; } set { xmlReportReadContent = value; } }
		#endregion

		/// <summary>
		/// Loads the business partner's sixteen documents from their files, making empty ones
		/// for the lists that have none yet.
		/// </summary>
		public void LoadXmls(int bpartnerId)
		{
			string folder = AppDomain.CurrentDomain.BaseDirectory + "../Common/xml/notifiers/" + bpartnerId + "/";
			Directory.CreateDirectory(folder);
			xmlAlertHeader = LoadDocument(folder + "alerts.xml", "<header/>");
			xmlTaskHeader = LoadDocument(folder + "tasks.xml", "<header/>");
			xmlMemoHeader = LoadDocument(folder + "memos.xml", "<header/>");
			xmlReportHeader = LoadDocument(folder + "reports.xml", "<header/>");
			xmlAlertReadHeader = LoadDocument(folder + "alertsRead.xml", "<header/>");
			xmlTaskReadHeader = LoadDocument(folder + "tasksRead.xml", "<header/>");
			xmlMemoReadHeader = LoadDocument(folder + "memosRead.xml", "<header/>");
			xmlReportReadHeader = LoadDocument(folder + "reportsRead.xml", "<header/>");
			xmlAlertContent = LoadDocument(folder + "alertsContent.xml", "<contentList><items/></contentList>");
			xmlTaskContent = LoadDocument(folder + "tasksContent.xml", "<contentList><items/></contentList>");
			xmlMemoContent = LoadDocument(folder + "memosContent.xml", "<contentList><items/></contentList>");
			xmlReportContent = LoadDocument(folder + "reportsContent.xml", "<contentList><items/></contentList>");
			xmlAlertReadContent = LoadDocument(folder + "alertsReadContent.xml", "<contentList><items/></contentList>");
			xmlTaskReadContent = LoadDocument(folder + "tasksReadContent.xml", "<contentList><items/></contentList>");
			xmlMemoReadContent = LoadDocument(folder + "memosReadContent.xml", "<contentList><items/></contentList>");
			xmlReportReadContent = LoadDocument(folder + "reportsReadContent.xml", "<contentList><items/></contentList>");
		}

		private static XmlDocument LoadDocument(string file, string empty)
		{
			if (!File.Exists(file))
			{
				XmlDocument blank = new XmlDocument();
				blank.LoadXml(empty);
				blank.Save(file);
			}
			XmlDocument document = new XmlDocument();
			document.Load(Path.GetFullPath(file));
			return document;
		}

		/// <summary>
		/// Adds to header the type's notifications that the service holds for the business
		/// partner and neither this list nor its read list has yet, then downloads their
		/// contents. Abort stops it before the next content; both documents are saved.
		/// </summary>
		public void LoadNotifierHeader(int bpartnerId, NotifierType type, XmlDocument header)
		{
			XmlDocument readHeader = ReadHeaderOf(type);
			XmlDocument content = ContentOf(type);
			XmlDocument downloaded = new XmlDocument();
			downloaded.LoadXml(service.GetNotifierHeader(bpartnerId, type));

			System.Collections.ArrayList newIds = new System.Collections.ArrayList();
			foreach (XmlNode item in downloaded.GetElementsByTagName("headerItem"))
			{
				string id = item.SelectSingleNode("elementId").InnerText;
				if (header.SelectSingleNode("/header/headerItem[elementId=" + id + "]") == null &&
					(readHeader == null || readHeader.SelectSingleNode("/header/headerItem[elementId=" + id + "]") == null))
				{
					header.DocumentElement.AppendChild(header.ImportNode(item, true));
					newIds.Add(id);
				}
			}
			if (OnHeaderComplete != null)
				OnHeaderComplete(type, downloaded);

			int count = 0;
			foreach (string id in newIds)
			{
				if (aborted)
					break;
				XmlDocument element = new XmlDocument();
				element.LoadXml(service.GetNotifierContent(bpartnerId, Convert.ToInt32(id)));
				content.DocumentElement.FirstChild.AppendChild(content.ImportNode(element.DocumentElement, true));
				count++;
				if (OnContentDownload != null)
					OnContentDownload(count);
			}
			Save(header);
			Save(content);
		}

		private XmlDocument ReadHeaderOf(NotifierType type)
		{
			switch (type)
			{
				case NotifierType.Alerts: return xmlAlertReadHeader;
				case NotifierType.Tasks: return xmlTaskReadHeader;
				case NotifierType.Memos: return xmlMemoReadHeader;
				default: return xmlReportReadHeader;
			}
		}

		private XmlDocument ContentOf(NotifierType type)
		{
			switch (type)
			{
				case NotifierType.Alerts: return xmlAlertContent;
				case NotifierType.Tasks: return xmlTaskContent;
				case NotifierType.Memos: return xmlMemoContent;
				default: return xmlReportContent;
			}
		}

		private static void Save(XmlDocument document)
		{
			if (document.BaseURI != null && document.BaseURI.StartsWith("file:"))
				document.Save(new Uri(document.BaseURI).LocalPath);
		}

		public int CountHeaderItems(XmlDocument xmlHeader)
		{
			return xmlHeader.GetElementsByTagName("headerItem").Count;
		}

		/// <summary>Stops a running LoadNotifierHeader before its next content.</summary>
		public void Abort()
		{
			aborted = true;
		}

		/// <summary>Clears a former Abort, before a new synchronisation.</summary>
		public void ClearState()
		{
			aborted = false;
		}

		public string GetAlertText(int bpartnerId, string elementId)
		{
			return service.GetNotifierText(bpartnerId, Convert.ToInt32(elementId));
		}

		/// <summary>The report's text; empty when the report is a file (GetReportFile).</summary>
		public string GetReportText(int bpartnerId, string elementId)
		{
			return service.GetNotifierText(bpartnerId, Convert.ToInt32(elementId));
		}

		/// <summary>Downloads the report's file into the temporary folder and gives its path.</summary>
		public string GetReportFile(int bpartnerId, string elementId)
		{
			NotifierFile file = service.GetReportFile(bpartnerId, Convert.ToInt32(elementId));
			string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(file.Name));
			File.WriteAllBytes(path, file.Data);
			return path;
		}

		/// <summary>Shows the memo's text.</summary>
		public void OpenMemo(int bpartnerId, string elementId, Form parent, bool historial)
		{
			string text = service.GetNotifierText(bpartnerId, Convert.ToInt32(elementId));
			MessageBox.Show(parent, text, "Memo", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Opens the task's authorisation form (its WorkFlowId set) as a dialog of parent, and
		/// tells whether the workflow is closed once the form is. A task whose workflow is
		/// already closed opens nothing.
		/// </summary>
		public TaskStatus OpenTask(int bpartnerId, string elementId, Form parent)
		{
			NotifierTask task = service.GetTask(bpartnerId, Convert.ToInt32(elementId));
			if (task.Status == (int)WorkFlow.WorkFlowStatus.Open)
			{
				Type formType = FindType(task.FormName);
				Form form = (Form)Activator.CreateInstance(formType);
				formType.GetProperty("WorkFlowId").SetValue(form, task.WorkFlowId, null);
				formType.GetMethod("OpenToReturn").Invoke(form, new object[] { null, parent });
			}
			if (service.GetWorkFlowStatus(task.WorkFlowId) == (int)WorkFlow.WorkFlowStatus.Open)
				return TaskStatus.Open;
			return TaskStatus.Closed;
		}

		/// <summary>
		/// Finds the type among the loaded assemblies, else in the assembly named as its
		/// namespace (Pritelor.Suite.Erp.Forms.X in Pritelor.Suite.Erp.Forms).
		/// </summary>
		private static Type FindType(string typeName)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = assembly.GetType(typeName);
				if (type != null)
					return type;
			}
			return Assembly.Load(typeName.Substring(0, typeName.LastIndexOf('.'))).GetType(typeName, true);
		}

		/// <summary>
		/// Gives each owner (a business partner) the alert, with its name, description and
		/// priority, from the creator. False when the service did not take it, cannot be reached
		/// or is not in services.config.
		/// </summary>
		public bool CreateUserAlerts(int creatorBpartnerId, int[] ownersBPartnerId, string alertName, string alertDescription, int alertPriority)
		{
			try
			{
				return service.CreateUserAlerts(creatorBpartnerId, ownersBPartnerId, alertName, alertDescription, alertPriority);
			}
			catch (WebException e)
			{
				Console.WriteLine("[e] Alert through <" + service.Url + "> failed. (" + e.Message + ")");
				return false;
			}
			catch (SoapException e)
			{
				Console.WriteLine("[e] Alert through <" + service.Url + "> failed. (" + e.Message + ")");
				return false;
			}
			catch (InvalidOperationException e)
			{
				Console.WriteLine("[e] Alert not sent. (" + e.Message + ")");
				return false;
			}
		}
	}
}
