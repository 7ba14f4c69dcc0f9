namespace Pritelor.Suite.Notifiers.localhost {
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the notifications web service (SOAP, http://tempuri.org/). Its address is the
    /// "Notifier" service of Common/config/services.config, which the caller sets in Url.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NotifierHandlerSoap", Namespace="http://tempuri.org/")]
    public class NotifierHandler : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public NotifierHandler() {
        }

        /// <summary>Gives each owner (a business partner) an alert from the creator.</summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateUserAlerts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool CreateUserAlerts(int creatorBpartnerId, int[] ownersBPartnerId, string alertName, string alertDescription, int alertPriority) {
            object[] results = this.Invoke("CreateUserAlerts", new object[] { creatorBpartnerId, ownersBPartnerId, alertName, alertDescription, alertPriority });
            return ((bool)(results[0]));
        }
    }
}
