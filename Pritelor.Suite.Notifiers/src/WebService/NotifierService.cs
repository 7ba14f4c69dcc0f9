namespace Pritelor.Suite.Notifiers.WebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// The kinds of notification the notifier web service keeps for each business partner.
    /// </summary>
    public enum NotifierType {
        Alerts,
        Tasks,
        Memos,
        Reports,
    }

    /// <summary>
    /// A report's attached file, as the notifier web service hands it out.
    /// </summary>
    public class NotifierFile {
        public string Name;
        [XmlElement(DataType = "base64Binary")]
        public byte[] Data;
    }

    /// <summary>
    /// A task: the workflow it belongs to, the authorisation form that works it (type name) and
    /// the workflow's status (0 open).
    /// </summary>
    public class NotifierTask {
        public int WorkFlowId;
        public string FormName;
        public int Status;
    }

    /// <summary>
    /// Client of the notifier web service (alerts, tasks, memos, reports and the workflows that
    /// make tasks). Its address is the "Notifier" entry of Common/config/services.config.
    /// </summary>
    [WebServiceBinding(Name = "NotifierServiceSoap", Namespace = "http://tempuri.org/")]
    public class NotifierService : SoapHttpClientProtocol {

        public NotifierService() {
            Pritelor.Next.Configuration.ServiceManager serviceManager = new Pritelor.Next.Configuration.ServiceManager(System.AppDomain.CurrentDomain.BaseDirectory + "../Common/config/services.config");
            string url = serviceManager.GetWebServiceUrl("Notifier");
            if (url != "")
                this.Url = url;
        }

        [SoapDocumentMethod("http://tempuri.org/GetNotifierHeader", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetNotifierHeader(int bpartnerId, NotifierType type) {
            object[] results = this.Invoke("GetNotifierHeader", new object[] { bpartnerId, type });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetNotifierContent", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetNotifierContent(int bpartnerId, int elementId) {
            object[] results = this.Invoke("GetNotifierContent", new object[] { bpartnerId, elementId });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetNotifierText", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetNotifierText(int bpartnerId, int elementId) {
            object[] results = this.Invoke("GetNotifierText", new object[] { bpartnerId, elementId });
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetReportFile", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public NotifierFile GetReportFile(int bpartnerId, int elementId) {
            object[] results = this.Invoke("GetReportFile", new object[] { bpartnerId, elementId });
            return ((NotifierFile)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetTask", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public NotifierTask GetTask(int bpartnerId, int elementId) {
            object[] results = this.Invoke("GetTask", new object[] { bpartnerId, elementId });
            return ((NotifierTask)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/CreateUserAlerts", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool CreateUserAlerts(int creatorBpartnerId, int[] ownersBPartnerId, string alertName, string alertDescription, int alertPriority) {
            object[] results = this.Invoke("CreateUserAlerts", new object[] { creatorBpartnerId, ownersBPartnerId, alertName, alertDescription, alertPriority });
            return ((bool)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/StartWorkFlow", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int StartWorkFlow(int processId, int businessPartnerId, int priority, Parameter[] parameters) {
            object[] results = this.Invoke("StartWorkFlow", new object[] { processId, businessPartnerId, priority, parameters });
            return ((int)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ChangeWorkFlowStatus", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ChangeWorkFlowStatus(int workFlowId, int businessPartnerId, int sequence, int status, string comments, string notificationMessage) {
            object[] results = this.Invoke("ChangeWorkFlowStatus", new object[] { workFlowId, businessPartnerId, sequence, status, comments, notificationMessage });
            return ((bool)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetWorkFlowParameters", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Parameter[] GetWorkFlowParameters(int workFlowId) {
            object[] results = this.Invoke("GetWorkFlowParameters", new object[] { workFlowId });
            return ((Parameter[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/GetWorkFlowStatus", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetWorkFlowStatus(int workFlowId) {
            object[] results = this.Invoke("GetWorkFlowStatus", new object[] { workFlowId });
            return ((int)(results[0]));
        }
    }
}
