using System.Data;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace GeneraCFD.service_real {
    /// <summary>
    /// Client of the stamping provider's query service (production). Its address comes from the
    /// setting GeneraCFD_service_real_Service1.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public Service1() {
            this.Url = global::GeneraCFD.Properties.Settings.Default.GeneraCFD_service_real_Service1;
        }

        [SoapDocumentMethod("http://tempuri.org/Consultar_timbres", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public datos_cliente_struct Consultar_timbres(string rfc) {
            return (datos_cliente_struct)this.Invoke("Consultar_timbres", new object[] { rfc })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Consultar_Acuse_cancelado_UUID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public acuse_cancel_struct Consultar_Acuse_cancelado_UUID(string uuid, string usuario, string clave, string rfc) {
            return (acuse_cancel_struct)this.Invoke("Consultar_Acuse_cancelado_UUID", new object[] { uuid, usuario, clave, rfc })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Consultar_cfdi_timbrado_especifico", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Consulta_timbre_struct Consultar_cfdi_timbrado_especifico(string rfc_emisor, string rfc_receptor, string serie, string folio, string fecha, string total, string usuario, string clave) {
            return (Consulta_timbre_struct)this.Invoke("Consultar_cfdi_timbrado_especifico", new object[] { rfc_emisor, rfc_receptor, serie, folio, fecha, total, usuario, clave })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Consultar_cfdi_timbrado_rango_fecha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataTable Consultar_cfdi_timbrado_rango_fecha(string rfc_emisor, string rfc_receptor, string fecha_inicio, string fecha_fin, string usuario, string clave) {
            return (DataTable)this.Invoke("Consultar_cfdi_timbrado_rango_fecha", new object[] { rfc_emisor, rfc_receptor, fecha_inicio, fecha_fin, usuario, clave })[0];
        }
    }

    /// <summary>Stamps a customer has bought, used and cancelled; _ERROR is "" on success.</summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class datos_cliente_struct {
        public int contratados;
        public int emitidos;
        public int cancelados;
        public int disponibles;
        public string _ERROR;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class acuse_cancel_struct {
        public string xml;
        public string _ERROR;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Consulta_timbre_struct {
        public string xml;
        public string _ERROR;
    }
}
