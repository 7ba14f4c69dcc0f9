using System;

using System.Web.Services;

using System.Diagnostics;

using System.Web.Services.Protocols;

using System.Xml.Serialization;

using System.ComponentModel;

namespace GeneraCFD.ServiceTimbrado {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public class AuthSoapHd : System.Web.Services.Protocols.SoapHeader {
        private string strUserNameField;
        private string strPasswordField;
        private System.Xml.XmlAttribute[] anyAttrField;
        /// <remarks/>
        public string strUserName {
            get {
                return this.strUserNameField;
            }
            set {
                this.strUserNameField = value;
            }
        }
        /// <remarks/>
        public string strPassword {
            get {
                return this.strPasswordField;
            }
            set {
                this.strPasswordField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StructCfd {
        private string rfcEmisorField;
        private string rfcReceptorField;
        private string versionField;
        private string serieField;
        private string folioField;
        private string fechaExpedicionField;
        private string montoOperacionField;
        private string montoImpuestoField;
        private string tipoComprobanteField;
        private string cadenaField;
        private string firmaField;
        private string serieCertificadoField;
        private string cfdiField;
        private string timbreField;
        private string descripcionField;
        private int stateField;
        /// <remarks/>
        public string RfcEmisor {
            get {
                return this.rfcEmisorField;
            }
            set {
                this.rfcEmisorField = value;
            }
        }
        public string RfcReceptor {
            get {
                return this.rfcReceptorField;
            }
            set {
                this.rfcReceptorField = value;
            }
        }
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        public string Folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
        public string FechaExpedicion {
            get {
                return this.fechaExpedicionField;
            }
            set {
                this.fechaExpedicionField = value;
            }
        }
        public string MontoOperacion {
            get {
                return this.montoOperacionField;
            }
            set {
                this.montoOperacionField = value;
            }
        }
        public string MontoImpuesto {
            get {
                return this.montoImpuestoField;
            }
            set {
                this.montoImpuestoField = value;
            }
        }
        public string TipoComprobante {
            get {
                return this.tipoComprobanteField;
            }
            set {
                this.tipoComprobanteField = value;
            }
        }
        public string Cadena {
            get {
                return this.cadenaField;
            }
            set {
                this.cadenaField = value;
            }
        }
        public string Firma {
            get {
                return this.firmaField;
            }
            set {
                this.firmaField = value;
            }
        }
        public string SerieCertificado {
            get {
                return this.serieCertificadoField;
            }
            set {
                this.serieCertificadoField = value;
            }
        }
        public string Cfdi {
            get {
                return this.cfdiField;
            }
            set {
                this.cfdiField = value;
            }
        }
        public string Timbre {
            get {
                return this.timbreField;
            }
            set {
                this.timbreField = value;
            }
        }
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }
        public int state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StructCancelExtended {
        private string rfcSolicitanteField;
        private string fechaField;
        private string uUIDsField;
        private string noSerieFirmanteField;
        private string descripcionField;
        private int stateField;
        private long idField;

        /// <remarks/>
        public string RfcSolicitante {
            get {
                return this.rfcSolicitanteField;
            }
            set {
                this.rfcSolicitanteField = value;
            }
        }

        /// <remarks/>
        public string Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }

        /// <remarks/>
        public string UUIDs {
            get {
                return this.uUIDsField;
            }
            set {
                this.uUIDsField = value;
            }
        }

        /// <remarks/>
        public string NoSerieFirmante {
            get {
                return this.noSerieFirmanteField;
            }
            set {
                this.noSerieFirmanteField = value;
            }
        }

        /// <remarks/>
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }

        /// <remarks/>
        public int state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ClienteUsuarioTimbre {
        private int stateField;
        private string stateDescriptField;
        private string estadoField;
        private string descripcionField;
        private string cfdiField;
        private string noEncontradosField;
        /// <remarks/>
        public int State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        /// <remarks/>
        public string StateDescript {
            get {
                return this.stateDescriptField;
            }
            set {
                this.stateDescriptField = value;
            }
        }
        
        /// <remarks/>
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }

        /// <remarks/>
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }

        /// <remarks/>
        public string Cfdi {
            get {
                return this.cfdiField;
            }
            set {
                this.cfdiField = value;
            }
        }

        /// <remarks/>
        public string NoEncontrados {
            get {
                return this.noEncontradosField;
            }
            set {
                this.noEncontradosField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StructAcuse {
        private int stateField;
        private string descripcionField;
        private string fechaField;
        private string xmlField;

        /// <remarks/>
        public int state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        /// <remarks/>
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }

        /// <remarks/>
        public string Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }

        /// <remarks/>
        public string Xml {
            get {
                return this.xmlField;
            }
            set {
                this.xmlField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StructCancel {
        private string rfcSolicitanteField;
        private string fechaField;
        private string uUIDsField;
        private string noSerieFirmanteField;
        private string descripcionField;
        private int stateField;
        /// <remarks/>
        public string RfcSolicitante {
            get {
                return this.rfcSolicitanteField;
            }
            set {
                this.rfcSolicitanteField = value;
            }
        }

        /// <remarks/>
        public string Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }

        /// <remarks/>
        public string UUIDs {
            get {
                return this.uUIDsField;
            }
            set {
                this.uUIDsField = value;
            }
        }

        /// <remarks/>
        public string NoSerieFirmante {
            get {
                return this.noSerieFirmanteField;
            }
            set {
                this.noSerieFirmanteField = value;
            }
        }

        /// <remarks/>
        public string Descripcion {
            get {
                return this.descripcionField;
            }
            set {
                this.descripcionField = value;
            }
        }

        /// <remarks/>
        public int state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
}
