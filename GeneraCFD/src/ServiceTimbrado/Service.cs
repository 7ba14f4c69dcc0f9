using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace GeneraCFD.ServiceTimbrado {
    /// <summary>
    /// Client of the stamping web service (SOAP, http://tempuri.org/). Its address comes from the
    /// setting GeneraCFD_ServiceTimbrado_Service unless the caller sets Url.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://tempuri.org/")]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public AuthSoapHd AuthSoapHdValue;

        public Service() {
            this.Url = global::GeneraCFD.Properties.Settings.Default.GeneraCFD_ServiceTimbrado_Service;
        }

        /// <summary>Stamps a CFDI (UTF-8 XML in Base64).</summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHdValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTicket", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public StructCfd GetTicket(string base64Cfd) {
            object[] results = this.Invoke("GetTicket", new object[] { base64Cfd });
            return ((StructCfd)(results[0]));
        }

        /// <summary>Stamps a CFDI 3.3 in test mode.</summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHdValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TestCfd33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public StructCfd TestCfd33(string base64Cfd) {
            object[] results = this.Invoke("TestCfd33", new object[] { base64Cfd });
            return ((StructCfd)(results[0]));
        }

        /// <summary>Sends a signed cancellation request (UTF-8 XML in Base64).</summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthSoapHdValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelTicket", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public StructCancel CancelTicket(string base64Cancelacion, bool produccion) {
            object[] results = this.Invoke("CancelTicket", new object[] { base64Cancelacion, produccion });
            return ((StructCancel)(results[0]));
        }
    }
}
