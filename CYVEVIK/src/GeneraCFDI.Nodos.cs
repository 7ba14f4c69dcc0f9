using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Render;

namespace CYVEVIK
{
    /// <summary>
    /// CFDI 3.3 builder. The nodes are written in the order of the SAT schema through the
    /// agregar... methods (or a layout, LeerLayout); each leaves its element open where children may
    /// follow and records its name in _nodoAnterior, which the Cerrar... methods use to close back
    /// to the right level. GenerarXMLBase64/GeneraXML close the document, build the original string
    /// and seal it. Errors stop every later step: _codigoError and _mensajeError (MensajeError).
    /// </summary>
    public partial class GeneraCFDI
    {
        private const string nsCfdi = "http://www.sat.gob.mx/cfd/3";
        private const string nsXsi = "http://www.w3.org/2001/XMLSchema-instance";
        private const string nsNomina12 = "http://www.sat.gob.mx/nomina12";

        private MemoryStream _memory;
        private XmlTextWriter _xmlWrite;
        private XSDTraductor.clsObjetos.XSDAdmin Esquema;

        private string _mensajeError = "";
        private int _codigoError;
        private int _decimales = 2;
        private string _rutaXslt;
        private string _rutaLayout;

        private string _noCert = "";
        private string _base64Cert = "";
        private string _serie = "";
        private string _folio = "";
        private string _fechaEmision = "";
        private string _correo = "";

        private string _xml = "";
        private string _cadenaOriginal = "";
        private string _sello = "";
        private string _Addenda = "";
        private string _infoAdicional = "";

        private string _xmlTimbrado = "";
        private string _cadenaTimbre = "";
        private string _selloSat = "";
        private string _uuid = "";
        private string _fechaTimbrado = "";
        private string _noCertificadoPac = "";

        private DataTable dtbHoteles;
        private DataTable dtbNombreNomina;

        private bool _agregadoComplemento;
        private bool _agregadoComplementoConcepto;
        private bool _agregadoNomina12;
        private bool _agregadoComercioExterior;
        private bool _agregadoCEDestinatario;
        private bool _agregadoCEMercancias;
        private bool _agregadoCEMercancia;
        // Complements the layout does not write; their closing code stays idle.
        private bool _agregadoTerceros;
        private bool _agregadoImpuestosTerceros;
        private bool _agregadoRetencionesTerceros;
        private bool _agregadoTrasladosTerceros;
        private bool _agregadoTurista;
        private bool _agregadoDatosTransito;
        private bool _agregadoConsumoCombustibles;
        private bool _agregadoConceptosCombustibles;
        private bool _agregadoConceptoC;
        private bool _agregadoDeterminados;
        private bool _agregadoLeyendasFiscales;
        private bool _agregadoLeyenda;
        private bool _agregadoDetallista;
        private bool _agregadoLineItem;

        // Nomina 1.2 is built apart and joined to the Complemento by GenerarXMLBase64.
        private XmlDocument _nomina;
        private XmlElement _nominaPercepcion;
        private XmlElement _nominaOtroPago;

        public GeneraCFDI()
        {
            _memory = new MemoryStream();
            _xmlWrite = new XmlTextWriter(_memory, new UTF8Encoding(false));
            Esquema = new XSDTraductor.clsObjetos.XSDAdmin();
        }

        public string MensajeError { get { return _mensajeError; } }
        public int CodigoError { get { return _codigoError; } }
        /// <summary>The sealed CFDI built by GenerarXMLBase64, GeneraXML or ResellarXMLBase64.</summary>
        public string XML { get { return _xml; } }
        public string CadenaOriginal { get { return _cadenaOriginal; } }
        public string XMLTimbrado { get { return _xmlTimbrado; } }
        public string SelloSat { get { return _selloSat; } }
        public string CadenaTimbre { get { return _cadenaTimbre; } }
        public string FechaTimbrado { get { return _fechaTimbrado; } }
        public string NoCertificadoPac { get { return _noCertificadoPac; } }
        public string UUID { get { return _uuid; } }

        #region Escritura

        private string Numero(double numero)
        {
            return FormatoNumero(numero, _decimales);
        }

        private void Atributo(string nombre, string valor)
        {
            if (!string.IsNullOrEmpty(valor))
                _xmlWrite.WriteAttributeString(nombre, valor.Trim());
        }

        private void Elemento(string nombre, params string[] atributos)
        {
            _xmlWrite.WriteStartElement(nombre);
            for (int i = 0; i < atributos.Length; i += 2)
                Atributo(atributos[i], atributos[i + 1]);
        }

        /// <summary>
        /// Opens cfdi:Complemento after the last Comprobante node, or closes the complement written
        /// before, so that a new complement starts at the Complemento level.
        /// </summary>
        private void IniciarComplemento(string elemento, string espacio, string ubicacion)
        {
            if (_agregadoComplemento)
            {
                CerrarNodosComprobante();
                cerrarNodo("nodosComplemento");
            }
            else
            {
                CerrarNodosComplemento();
                if (_mensajeError != "") return;
                _xmlWrite.WriteStartElement("cfdi:Complemento");
                _agregadoComplemento = true;
            }
            _xmlWrite.WriteStartElement(elemento);
            _xmlWrite.WriteAttributeString("xmlns:" + elemento.Split(':')[0], espacio);
            _xmlWrite.WriteAttributeString("xsi:schemaLocation", espacio + " " + ubicacion);
        }

        #endregion

        #region Comprobante

        public void agregarCertificadoBase64(string CertificadoBase64)
        {
            validaCertificado(CertificadoBase64);
        }

        public void agregarComprobante33(string Serie, string Folio, string Fecha, string FormaPago, string CondicionesDePago, double SubTotal, double Descuento, string Moneda, string TipoCambio, double Total, string TipoDeComprobante, string MetodoPago, string LugarExpedicion, string Confirmacion)
        {
            if (_mensajeError != "") return;
            _serie = Serie;
            _folio = Folio;
            _fechaEmision = Fecha;
            _xmlWrite.WriteStartDocument();
            _xmlWrite.WriteStartElement("cfdi:Comprobante");
            _xmlWrite.WriteAttributeString("xmlns:cfdi", nsCfdi);
            _xmlWrite.WriteAttributeString("xmlns:xsi", nsXsi);
            _xmlWrite.WriteAttributeString("xsi:schemaLocation", nsCfdi + " http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd");
            _xmlWrite.WriteAttributeString("Version", "3.3");
            Atributo("Serie", Serie);
            Atributo("Folio", Folio);
            Atributo("Fecha", Fecha);
            _xmlWrite.WriteAttributeString("Sello", "");
            Atributo("FormaPago", FormaPago);
            Atributo("NoCertificado", _noCert);
            Atributo("Certificado", _base64Cert);
            Atributo("CondicionesDePago", CondicionesDePago);
            Atributo("SubTotal", Numero(SubTotal));
            if (Descuento > 0) Atributo("Descuento", Numero(Descuento));
            Atributo("Moneda", Moneda);
            Atributo("TipoCambio", TipoCambio);
            Atributo("Total", Numero(Total));
            Atributo("TipoDeComprobante", TipoDeComprobante);
            Atributo("MetodoPago", MetodoPago);
            Atributo("LugarExpedicion", LugarExpedicion);
            Atributo("Confirmacion", Confirmacion);
            _nodoAnterior = "Comprobante";
        }

        public void agregarCfdiRelacionados(string TipoRelacion)
        {
            if (_mensajeError != "") return;
            Elemento("cfdi:CfdiRelacionados", "TipoRelacion", TipoRelacion);
            _nodoAnterior = "CfdiRelacionados";
        }

        public void agregarCfdiRelacionado(string UUID)
        {
            if (_mensajeError != "") return;
            Elemento("cfdi:CfdiRelacionado", "UUID", UUID);
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "CfdiRelacionado";
        }

        public void agregarEmisor(string Rfc, string Nombre, string RegimenFiscal)
        {
            if (_mensajeError != "") return;
            if (_nodoAnterior == "CfdiRelacionados" || _nodoAnterior == "CfdiRelacionado")
                _xmlWrite.WriteEndElement();
            Elemento("cfdi:Emisor", "Rfc", Rfc, "Nombre", Nombre, "RegimenFiscal", RegimenFiscal);
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "Emisor";
        }

        public void agregarReceptor(string Rfc, string Nombre, string ResidenciaFiscal, string NumRegIdTrib, string UsoCFDI)
        {
            if (_mensajeError != "") return;
            Elemento("cfdi:Receptor", "Rfc", Rfc, "Nombre", Nombre, "ResidenciaFiscal", ResidenciaFiscal, "NumRegIdTrib", NumRegIdTrib, "UsoCFDI", UsoCFDI);
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "Receptor";
        }

        public void agregarConcepto(string ClaveProdServ, string NoIdentificacion, double Cantidad, string ClaveUnidad, string Unidad, string Descripcion, double ValorUnitario, double Importe, double Descuento)
        {
            if (_mensajeError != "") return;
            if (_nodoAnterior == "Receptor")
                _xmlWrite.WriteStartElement("cfdi:Conceptos");
            else
            {
                CerrarNodosConcepto();
                if (_mensajeError != "") return;
                _xmlWrite.WriteEndElement();
            }
            Elemento("cfdi:Concepto", "ClaveProdServ", ClaveProdServ, "NoIdentificacion", NoIdentificacion, "Cantidad", Numero(Cantidad),
                "ClaveUnidad", ClaveUnidad, "Unidad", Unidad, "Descripcion", Descripcion, "ValorUnitario", Numero(ValorUnitario), "Importe", Numero(Importe));
            if (Descuento > 0) Atributo("Descuento", Numero(Descuento));
            _nodoAnterior = "Concepto";
        }

        private void ImpuestoConcepto(string nodo, double Base, string Impuesto, string TipoFactor, double TasaOCuota, double Importe)
        {
            Elemento(nodo, "Base", Numero(Base), "Impuesto", Impuesto, "TipoFactor", TipoFactor);
            if (TipoFactor != "Exento")
            {
                Atributo("TasaOCuota", FormatoNumero(TasaOCuota, 6));
                Atributo("Importe", Numero(Importe));
            }
            _xmlWrite.WriteEndElement();
        }

        public void agregarImpuestoConceptoTraslado(double Base, string Impuesto, string TipoFactor, double TasaOCuota, double Importe)
        {
            if (_mensajeError != "") return;
            if (_nodoAnterior == "Concepto")
            {
                _xmlWrite.WriteStartElement("cfdi:Impuestos");
                _xmlWrite.WriteStartElement("cfdi:Traslados");
            }
            ImpuestoConcepto("cfdi:Traslado", Base, Impuesto, TipoFactor, TasaOCuota, Importe);
            _nodoAnterior = "ImpuestoConceptoTraslado";
        }

        public void agregarImpuestoConceptoRetenido(double Base, string Impuesto, string TipoFactor, double TasaOCuota, double Importe)
        {
            if (_mensajeError != "") return;
            if (_nodoAnterior == "Concepto")
                _xmlWrite.WriteStartElement("cfdi:Impuestos");
            if (_nodoAnterior == "ImpuestoConceptoTraslado")
                _xmlWrite.WriteEndElement();
            if (_nodoAnterior != "ImpuestoConceptoRetencion")
                _xmlWrite.WriteStartElement("cfdi:Retenciones");
            ImpuestoConcepto("cfdi:Retencion", Base, Impuesto, TipoFactor, TasaOCuota, Importe);
            _nodoAnterior = "ImpuestoConceptoRetencion";
        }

        public void agregarInformacionAduanera(string NumeroPedimento)
        {
            if (_mensajeError != "") return;
            CerrarNodosConcepto();
            if (_mensajeError != "") return;
            Elemento("cfdi:InformacionAduanera", "NumeroPedimento", NumeroPedimento);
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "InformacionAduanera";
        }

        public void agregarCuentaPredial(string Numero)
        {
            if (_mensajeError != "") return;
            CerrarNodosConcepto();
            if (_mensajeError != "") return;
            Elemento("cfdi:CuentaPredial", "Numero", Numero);
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "CuentaPredial";
        }

        public void agregarImpuestos(double TotalImpuestosRetenidos, double TotalImpuestosTrasladados)
        {
            if (_mensajeError != "") return;
            CerrarNodosConcepto();
            if (_mensajeError != "") return;
            _xmlWrite.WriteEndElement();
            _xmlWrite.WriteEndElement();
            _xmlWrite.WriteStartElement("cfdi:Impuestos");
            if (TotalImpuestosRetenidos > 0) Atributo("TotalImpuestosRetenidos", Numero(TotalImpuestosRetenidos));
            if (TotalImpuestosTrasladados > 0) Atributo("TotalImpuestosTrasladados", Numero(TotalImpuestosTrasladados));
            _nodoAnterior = "Impuestos";
        }

        public void agregarRetencion(string Impuesto, double Importe)
        {
            if (_mensajeError != "") return;
            if (_nodoAnterior == "Impuestos")
                _xmlWrite.WriteStartElement("cfdi:Retenciones");
            Elemento("cfdi:Retencion", "Impuesto", Impuesto, "Importe", Numero(Importe));
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "Retencion";
        }

        public void agregarTraslado(string Impuesto, string TipoFactor, double TasaOCuota, double Importe)
        {
            if (_mensajeError != "") return;
            if (_nodoAnterior == "Retencion")
                _xmlWrite.WriteEndElement();
            if (_nodoAnterior != "Traslado")
                _xmlWrite.WriteStartElement("cfdi:Traslados");
            Elemento("cfdi:Traslado", "Impuesto", Impuesto, "TipoFactor", TipoFactor, "TasaOCuota", FormatoNumero(TasaOCuota, 6), "Importe", Numero(Importe));
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "Traslado";
        }

        #endregion

        #region Impuestos locales

        public void agregarImpuestosLocales(string version, double TotaldeRetenciones, double TotaldeTraslados)
        {
            if (_mensajeError != "") return;
            IniciarComplemento("implocal:ImpuestosLocales", "http://www.sat.gob.mx/implocal", "http://www.sat.gob.mx/sitio_internet/cfd/implocal/implocal.xsd");
            if (_mensajeError != "") return;
            Atributo("version", version);
            Atributo("TotaldeRetenciones", Numero(TotaldeRetenciones));
            Atributo("TotaldeTraslados", Numero(TotaldeTraslados));
            _nodoAnterior = "ImpuestosLocales";
        }

        public void agregarRetencionesLocales(string ImpLocRetenido, double TasadeRetencion, double Importe)
        {
            if (_mensajeError != "") return;
            Elemento("implocal:RetencionesLocales", "ImpLocRetenido", ImpLocRetenido, "TasadeRetencion", Numero(TasadeRetencion), "Importe", Numero(Importe));
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "RentencionLocal";
        }

        public void agregarTrasladosLocales(string ImpLocTrasladado, double TasadeTraslado, double Importe)
        {
            if (_mensajeError != "") return;
            Elemento("implocal:TrasladosLocales", "ImpLocTrasladado", ImpLocTrasladado, "TasadeTraslado", Numero(TasadeTraslado), "Importe", Numero(Importe));
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "TrasladoLocal";
        }

        #endregion

        #region Pagos 1.0

        public void agregarPago10(string FechaPago, string FormaDePagoP, string MonedaP, double TipoCambioP, double Monto, string NumOperacion, string RfcEmisorCtaOrd, string NomBancoOrdExt, string CtaOrdenante, string RfcEmisorCtaBen, string CtaBeneficiario, string TipoCadPago, string CertPago, string CadPago, string SelloPago)
        {
            if (_mensajeError != "") return;
            // A further payment closes the one before and stays in the same pago10:Pagos.
            if (_nodoAnterior == "Pagos10" || _nodoAnterior == "DoctoRelacionado")
                _xmlWrite.WriteEndElement();
            else if (_nodoAnterior == "ImpuestosPagos")
            {
                _xmlWrite.WriteEndElement();
                _xmlWrite.WriteEndElement();
            }
            else if (_nodoAnterior == "PagoRetencion" || _nodoAnterior == "PagoTraslado")
            {
                _xmlWrite.WriteEndElement();
                _xmlWrite.WriteEndElement();
                _xmlWrite.WriteEndElement();
            }
            else
            {
                IniciarComplemento("pago10:Pagos", "http://www.sat.gob.mx/Pagos", "http://www.sat.gob.mx/sitio_internet/cfd/Pagos/Pagos10.xsd");
                if (_mensajeError != "") return;
                _xmlWrite.WriteAttributeString("Version", "1.0");
            }
            Elemento("pago10:Pago", "FechaPago", FechaPago, "FormaDePagoP", FormaDePagoP, "MonedaP", MonedaP);
            if (TipoCambioP > 0) Atributo("TipoCambioP", FormatoNumero(TipoCambioP, 6));
            Atributo("Monto", Numero(Monto));
            Atributo("NumOperacion", NumOperacion);
            Atributo("RfcEmisorCtaOrd", RfcEmisorCtaOrd);
            Atributo("NomBancoOrdExt", NomBancoOrdExt);
            Atributo("CtaOrdenante", CtaOrdenante);
            Atributo("RfcEmisorCtaBen", RfcEmisorCtaBen);
            Atributo("CtaBeneficiario", CtaBeneficiario);
            Atributo("TipoCadPago", TipoCadPago);
            Atributo("CertPago", CertPago);
            Atributo("CadPago", CadPago);
            Atributo("SelloPago", SelloPago);
            _nodoAnterior = "Pagos10";
        }

        public void agregarPago10DoctoRelacionado(string IdDocumento, string Serie, string Folio, string MonedaDR, double TipoCambioDR, string MetodoDePagoDR, int NumParcialidad, double ImpSaldoAnt, double ImpPagado, double ImpSaldoInsoluto)
        {
            if (_mensajeError != "") return;
            Elemento("pago10:DoctoRelacionado", "IdDocumento", IdDocumento, "Serie", Serie, "Folio", Folio, "MonedaDR", MonedaDR);
            if (TipoCambioDR > 0) Atributo("TipoCambioDR", FormatoNumero(TipoCambioDR, 6));
            Atributo("MetodoDePagoDR", MetodoDePagoDR);
            Atributo("NumParcialidad", NumParcialidad.ToString());
            Atributo("ImpSaldoAnt", Numero(ImpSaldoAnt));
            Atributo("ImpPagado", Numero(ImpPagado));
            Atributo("ImpSaldoInsoluto", Numero(ImpSaldoInsoluto));
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "DoctoRelacionado";
        }

        public void agregarPago10Impuestos(double TotalImpuestosRetenidos, double TotalImpuestosTrasladados)
        {
            if (_mensajeError != "") return;
            _xmlWrite.WriteStartElement("pago10:Impuestos");
            if (TotalImpuestosRetenidos > 0) Atributo("TotalImpuestosRetenidos", Numero(TotalImpuestosRetenidos));
            if (TotalImpuestosTrasladados > 0) Atributo("TotalImpuestosTrasladados", Numero(TotalImpuestosTrasladados));
            _nodoAnterior = "ImpuestosPagos";
        }

        public void agregarPago10Retencion(string Impuesto, double Importe)
        {
            if (_mensajeError != "") return;
            if (_nodoAnterior == "ImpuestosPagos")
                _xmlWrite.WriteStartElement("pago10:Retenciones");
            Elemento("pago10:Retencion", "Impuesto", Impuesto, "Importe", Numero(Importe));
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "PagoRetencion";
        }

        public void agregarPago10Traslado(string Impuesto, string TipoFactor, double TasaOCuota, double Importe)
        {
            if (_mensajeError != "") return;
            if (_nodoAnterior == "PagoRetencion")
                _xmlWrite.WriteEndElement();
            if (_nodoAnterior != "PagoTraslado")
                _xmlWrite.WriteStartElement("pago10:Traslados");
            Elemento("pago10:Traslado", "Impuesto", Impuesto, "TipoFactor", TipoFactor, "TasaOCuota", FormatoNumero(TasaOCuota, 6), "Importe", Numero(Importe));
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "PagoTraslado";
        }

        #endregion

        #region INE 1.1

        public void agregarIne11(string TipoProceso, string TipoComite, int IdContabilidad)
        {
            if (_mensajeError != "") return;
            IniciarComplemento("ine:INE", "http://www.sat.gob.mx/ine", "http://www.sat.gob.mx/sitio_internet/cfd/ine/ine11.xsd");
            if (_mensajeError != "") return;
            _xmlWrite.WriteAttributeString("Version", "1.1");
            Atributo("TipoProceso", TipoProceso);
            Atributo("TipoComite", TipoComite);
            if (IdContabilidad != 0) Atributo("IdContabilidad", IdContabilidad.ToString());
            _nodoAnterior = "INE11";
        }

        public void agregarEntidad(string ClaveEntidad, string Ambito)
        {
            if (_mensajeError != "") return;
            if (_nodoAnterior == "IneEntidad" || _nodoAnterior == "IneContabilidad")
                _xmlWrite.WriteEndElement();
            Elemento("ine:Entidad", "ClaveEntidad", ClaveEntidad, "Ambito", Ambito);
            _nodoAnterior = "IneEntidad";
        }

        public void agregarIneContabilidad(int IdContabilidad)
        {
            if (_mensajeError != "") return;
            Elemento("ine:Contabilidad", "IdContabilidad", IdContabilidad.ToString());
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "IneContabilidad";
        }

        #endregion

        #region Comercio exterior 1.1

        public void agregarComercioExterior11(string MotivoTraslado, string TipoOperacion, string ClaveDePedimento, string CertificadoOrigen, string NumCertificadoOrigen, string NumeroExportadorConfiable, string Incoterm, string Subdivision, string Observaciones, double TipoCambioUSD, double TotalUSD)
        {
            if (_mensajeError != "") return;
            IniciarComplemento("cce11:ComercioExterior", "http://www.sat.gob.mx/ComercioExterior11", "http://www.sat.gob.mx/sitio_internet/cfd/ComercioExterior11/ComercioExterior11.xsd");
            if (_mensajeError != "") return;
            _xmlWrite.WriteAttributeString("Version", "1.1");
            Atributo("MotivoTraslado", MotivoTraslado);
            Atributo("TipoOperacion", TipoOperacion);
            Atributo("ClaveDePedimento", ClaveDePedimento);
            Atributo("CertificadoOrigen", CertificadoOrigen);
            Atributo("NumCertificadoOrigen", NumCertificadoOrigen);
            Atributo("NumeroExportadorConfiable", NumeroExportadorConfiable);
            Atributo("Incoterm", Incoterm);
            Atributo("Subdivision", Subdivision);
            Atributo("Observaciones", Observaciones);
            Atributo("TipoCambioUSD", FormatoNumero(TipoCambioUSD, 6));
            Atributo("TotalUSD", Numero(TotalUSD));
            _agregadoComercioExterior = true;
            _nodoAnterior = "ComercioExterior11";
        }

        public void agregarComercioExterior11Emisor(string Curp)
        {
            if (_mensajeError != "") return;
            Elemento("cce11:Emisor", "Curp", Curp);
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "ComercioExterior11Emisor";
        }

        public void agregarComercioExterior11Receptor(string NumRegIdTrib)
        {
            if (_mensajeError != "") return;
            Elemento("cce11:Receptor", "NumRegIdTrib", NumRegIdTrib);
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "ComercioExterior11Receptor";
        }

        public void agregarComercioExterior11Destinatario(string NumRegIdTrib, string Nombre, string Calle, string NumeroExterior, string NumeroInterior, string Colonia, string Localidad, string Referencia, string Municipio, string Estado, string Pais, string CodigoPostal)
        {
            if (_mensajeError != "") return;
            Elemento("cce11:Destinatario", "NumRegIdTrib", NumRegIdTrib, "Nombre", Nombre);
            Elemento("cce11:Domicilio", "Calle", Calle, "NumeroExterior", NumeroExterior, "NumeroInterior", NumeroInterior, "Colonia", Colonia,
                "Localidad", Localidad, "Referencia", Referencia, "Municipio", Municipio, "Estado", Estado, "Pais", Pais, "CodigoPostal", CodigoPostal);
            _xmlWrite.WriteEndElement();
            _agregadoCEDestinatario = true;
            _nodoAnterior = "ComercioExterior11Destinatario";
        }

        public void agregarComercioExterior11Mercancia(string NoIdentificacion, string FraccionArancelaria, double CantidadAduana, string UnidadAduana, double ValorUnitarioAduana, double ValorDolares)
        {
            if (_mensajeError != "") return;
            cerrarNodo("nodosCE");
            if (!_agregadoCEMercancias)
            {
                _xmlWrite.WriteStartElement("cce11:Mercancias");
                _agregadoCEMercancias = true;
            }
            Elemento("cce11:Mercancia", "NoIdentificacion", NoIdentificacion, "FraccionArancelaria", FraccionArancelaria, "CantidadAduana", Numero(CantidadAduana),
                "UnidadAduana", UnidadAduana, "ValorUnitarioAduana", Numero(ValorUnitarioAduana), "ValorDolares", Numero(ValorDolares));
            _agregadoCEMercancia = true;
            _nodoAnterior = "ComercioExterior11Mercancia";
        }

        public void agregarComercioExterior11MercanciaDescripcionesEspeciales(string Marca, string Modelo, string SubModelo, string NumeroSerie)
        {
            if (_mensajeError != "") return;
            Elemento("cce11:DescripcionesEspecificas", "Marca", Marca, "Modelo", Modelo, "SubModelo", SubModelo, "NumeroSerie", NumeroSerie);
            _xmlWrite.WriteEndElement();
            _nodoAnterior = "ComercioExterior11DescripcionesEspecificas";
        }

        #endregion

        #region Nomina 1.2

        private XmlElement NodoNomina(XmlNode padre, string nombre, params string[] atributos)
        {
            XmlElement nodo = _nomina.CreateElement("nomina12", nombre, nsNomina12);
            for (int i = 0; i < atributos.Length; i += 2)
                if (!string.IsNullOrEmpty(atributos[i + 1]))
                    nodo.SetAttribute(atributos[i], atributos[i + 1].Trim());
            padre.AppendChild(nodo);
            return nodo;
        }

        private XmlElement SeccionNomina(string nombre)
        {
            return (XmlElement)_nomina.DocumentElement.GetElementsByTagName(nombre, nsNomina12)[0];
        }

        /// <summary>Starts the payroll; its sections follow in schema order, empty ones are left out.</summary>
        public void agregarNomina12(string Version, string TipoNomina, string FechaPago, string FechaInicialPago, string FechaFinalPago, string NumDiasPagados, string TotalPercepciones, string TotalDeducciones, string TotalOtrosPagos)
        {
            if (_mensajeError != "") return;
            _nomina = new XmlDocument();
            XmlElement nomina = NodoNomina(_nomina, "Nomina", "Version", Version, "TipoNomina", TipoNomina, "FechaPago", FechaPago, "FechaInicialPago", FechaInicialPago,
                "FechaFinalPago", FechaFinalPago, "NumDiasPagados", NumDiasPagados, "TotalPercepciones", TotalPercepciones, "TotalDeducciones", TotalDeducciones, "TotalOtrosPagos", TotalOtrosPagos);
            NodoNomina(nomina, "Percepciones");
            NodoNomina(nomina, "Deducciones");
            NodoNomina(nomina, "OtrosPagos");
            NodoNomina(nomina, "Incapacidades");
        }

        public void agregarNominaEmisor12(string Curp, string RegistroPatronal, string RfcPatronOrigen)
        {
            if (_mensajeError != "") return;
            XmlElement emisor = NodoNomina(_nomina.DocumentElement, "Emisor", "Curp", Curp, "RegistroPatronal", RegistroPatronal, "RfcPatronOrigen", RfcPatronOrigen);
            _nomina.DocumentElement.InsertBefore(emisor, SeccionNomina("Percepciones"));
        }

        public void agregarNominaEmisorEntidadSNCF12(string OrigenRecurso, string MontoRecursoPropio)
        {
            if (_mensajeError != "") return;
            NodoNomina(SeccionNomina("Emisor"), "EntidadSNCF", "OrigenRecurso", OrigenRecurso, "MontoRecursoPropio", MontoRecursoPropio);
        }

        public void agregarNominaReceptor12(string Curp, string NumSeguridadSocial, string FechaInicioRelLaboral, string Antiguedad, string TipoContrato, string Sindicalizado, string TipoJornada, string TipoRegimen, string NumEmpleado, string Departamento, string Puesto, string RiesgoPuesto, string PeriodicidadPago, string Banco, string CuentaBancaria, string SalarioBaseCotApor, string SalarioDiarioIntegrado, string ClaveEntFed)
        {
            if (_mensajeError != "") return;
            XmlElement receptor = NodoNomina(_nomina.DocumentElement, "Receptor", "Curp", Curp, "NumSeguridadSocial", NumSeguridadSocial, "FechaInicioRelLaboral", FechaInicioRelLaboral,
                "Antigüedad", Antiguedad, "TipoContrato", TipoContrato, "Sindicalizado", Sindicalizado, "TipoJornada", TipoJornada, "TipoRegimen", TipoRegimen, "NumEmpleado", NumEmpleado,
                "Departamento", Departamento, "Puesto", Puesto, "RiesgoPuesto", RiesgoPuesto, "PeriodicidadPago", PeriodicidadPago, "Banco", Banco, "CuentaBancaria", CuentaBancaria,
                "SalarioBaseCotApor", SalarioBaseCotApor, "SalarioDiarioIntegrado", SalarioDiarioIntegrado, "ClaveEntFed", ClaveEntFed);
            _nomina.DocumentElement.InsertBefore(receptor, SeccionNomina("Percepciones"));
        }

        public void agregarNominaReceptorSubContratacion12(string RfcLabora, string PorcentajeTiempo)
        {
            if (_mensajeError != "") return;
            NodoNomina(SeccionNomina("Receptor"), "SubContratacion", "RfcLabora", RfcLabora, "PorcentajeTiempo", PorcentajeTiempo);
        }

        public void agregarNominaPercepciones12(string TotalSueldos, string TotalSeparacionIndemnizacion, string TotalJubilacionPensionRetiro, string TotalGravado, string TotalExento)
        {
            if (_mensajeError != "") return;
            XmlElement percepciones = SeccionNomina("Percepciones");
            string[] atributos = { "TotalSueldos", TotalSueldos, "TotalSeparacionIndemnizacion", TotalSeparacionIndemnizacion, "TotalJubilacionPensionRetiro", TotalJubilacionPensionRetiro, "TotalGravado", TotalGravado, "TotalExento", TotalExento };
            for (int i = 0; i < atributos.Length; i += 2)
                if (!string.IsNullOrEmpty(atributos[i + 1]))
                    percepciones.SetAttribute(atributos[i], atributos[i + 1].Trim());
        }

        public void agregarNominaPercepcionesPercepcion12(string TipoPercepcion, string Clave, string Concepto, string ImporteGravado, string ImporteExento)
        {
            if (_mensajeError != "") return;
            _nominaPercepcion = NodoNomina(SeccionNomina("Percepciones"), "Percepcion", "TipoPercepcion", TipoPercepcion, "Clave", Clave, "Concepto", Concepto, "ImporteGravado", ImporteGravado, "ImporteExento", ImporteExento);
        }

        public void agregarNominaPercepcionesPercepcionAccionesOTitulos12(string ValorMercado, string PrecioAlOtorgarse)
        {
            if (_mensajeError != "") return;
            NodoNomina(_nominaPercepcion, "AccionesOTitulos", "ValorMercado", ValorMercado, "PrecioAlOtorgarse", PrecioAlOtorgarse);
        }

        public void agregarNominaPercepcionesPercepcionHorasExtra12(string Dias, string TipoHoras, string HorasExtra, string ImportePagado)
        {
            if (_mensajeError != "") return;
            NodoNomina(_nominaPercepcion, "HorasExtra", "Dias", Dias, "TipoHoras", TipoHoras, "HorasExtra", HorasExtra, "ImportePagado", ImportePagado);
        }

        public void agregarNominaPercepcionesJubilacionPensionRetiro12(string TotalUnaExhibicion, string TotalParcialidad, string MontoDiario, string IngresoAcumulable, string IngresoNoAcumulable)
        {
            if (_mensajeError != "") return;
            NodoNomina(SeccionNomina("Percepciones"), "JubilacionPensionRetiro", "TotalUnaExhibicion", TotalUnaExhibicion, "TotalParcialidad", TotalParcialidad, "MontoDiario", MontoDiario,
                "IngresoAcumulable", IngresoAcumulable, "IngresoNoAcumulable", IngresoNoAcumulable);
        }

        public void agregarNominaPercepcionesSeparacionIndemnizacion12(string TotalPagado, string NumAniosServicio, string UltimoSueldoMensOrd, string IngresoAcumulable, string IngresoNoAcumulable)
        {
            if (_mensajeError != "") return;
            NodoNomina(SeccionNomina("Percepciones"), "SeparacionIndemnizacion", "TotalPagado", TotalPagado, "NumAñosServicio", NumAniosServicio, "UltimoSueldoMensOrd", UltimoSueldoMensOrd,
                "IngresoAcumulable", IngresoAcumulable, "IngresoNoAcumulable", IngresoNoAcumulable);
        }

        public void agregarNominaDeducciones12(string TotalOtrasDeducciones, string TotalImpuestosRetenidos)
        {
            if (_mensajeError != "") return;
            XmlElement deducciones = SeccionNomina("Deducciones");
            if (!string.IsNullOrEmpty(TotalOtrasDeducciones)) deducciones.SetAttribute("TotalOtrasDeducciones", TotalOtrasDeducciones.Trim());
            if (!string.IsNullOrEmpty(TotalImpuestosRetenidos)) deducciones.SetAttribute("TotalImpuestosRetenidos", TotalImpuestosRetenidos.Trim());
        }

        public void agregarNominaDeduccionesDeduccion12(string TipoDeduccion, string Clave, string Concepto, string Importe)
        {
            if (_mensajeError != "") return;
            NodoNomina(SeccionNomina("Deducciones"), "Deduccion", "TipoDeduccion", TipoDeduccion, "Clave", Clave, "Concepto", Concepto, "Importe", Importe);
        }

        public void agregarNominaOtrosPagosOtroPago12(string TipoOtroPago, string Clave, string Concepto, string Importe)
        {
            if (_mensajeError != "") return;
            _nominaOtroPago = NodoNomina(SeccionNomina("OtrosPagos"), "OtroPago", "TipoOtroPago", TipoOtroPago, "Clave", Clave, "Concepto", Concepto, "Importe", Importe);
        }

        public void agregarNominaOtrosPagosOtroPagoSubsidioAlEmpleo12(string SubsidioCausado)
        {
            if (_mensajeError != "") return;
            NodoNomina(_nominaOtroPago, "SubsidioAlEmpleo", "SubsidioCausado", SubsidioCausado);
        }

        public void agregarNominaOtrosPagosOtroPagoCompensacionSaldosAFavor12(string SaldoAFavor, string Anio, string RemanenteSalFav)
        {
            if (_mensajeError != "") return;
            NodoNomina(_nominaOtroPago, "CompensacionSaldosAFavor", "SaldoAFavor", SaldoAFavor, "Año", Anio, "RemanenteSalFav", RemanenteSalFav);
        }

        public void agregarNominaIncapacidadesIncapacidad12(string DiasIncapacidad, string TipoIncapacidad, string ImporteMonetario)
        {
            if (_mensajeError != "") return;
            NodoNomina(SeccionNomina("Incapacidades"), "Incapacidad", "DiasIncapacidad", DiasIncapacidad, "TipoIncapacidad", TipoIncapacidad, "ImporteMonetario", ImporteMonetario);
        }

        /// <summary>Names the payroll in the Addenda (InfoNomina).</summary>
        public void AgregaInfoNomina(string NombreNomina)
        {
            if (dtbNombreNomina == null)
            {
                dtbNombreNomina = new DataTable("NombreNomina");
                dtbNombreNomina.Columns.Add("NombreNomina");
            }
            dtbNombreNomina.Rows.Add(NombreNomina);
        }

        /// <summary>The payroll complement (nomina12:Nomina) with the schema locations registered for it.</summary>
        private string GenerarXML()
        {
            if (Esquema.Ubicaciones.Count > 0)
                _nomina.DocumentElement.SetAttribute("schemaLocation", nsXsi, string.Join(" ", Esquema.Ubicaciones.ToArray()));
            return _nomina.DocumentElement.OuterXml;
        }

        #endregion

        /// <summary>
        /// QR image (PNG) of the stamped CFDI, with the content the SAT sets for its version: for 3.3
        /// the verification address with id, re, rr, tt and fe (last 8 characters of the seal); for
        /// earlier versions re, rr, tt (17 characters) and id.
        /// </summary>
        public byte[] GenerarQrCode()
        {
            string texto;
            if (_xmlTimbrado.Contains("Version=\"3.3\""))
            {
                string sello = leerValorXML(_xmlTimbrado, "Sello", "Comprobante", "");
                texto = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id=" + _uuid +
                    "&re=" + leerValorXML(_xmlTimbrado, "Rfc", "Emisor", "") +
                    "&rr=" + leerValorXML(_xmlTimbrado, "Rfc", "Receptor", "") +
                    "&tt=" + leerValorXML(_xmlTimbrado, "Total", "Comprobante", "") +
                    "&fe=" + (sello.Length > 8 ? sello.Substring(sello.Length - 8) : sello);
            }
            else
            {
                double total = double.Parse(leerValorXML(_xmlTimbrado, "total", "Comprobante", "0"), CultureInfo.InvariantCulture);
                texto = "?re=" + leerValorXML(_xmlTimbrado, "rfc", "Emisor", "") +
                    "&rr=" + leerValorXML(_xmlTimbrado, "rfc", "Receptor", "") +
                    "&tt=" + total.ToString("0000000000.000000", CultureInfo.InvariantCulture) +
                    "&id=" + _uuid;
            }

            QrCode qrCode = new QrEncoder(ErrorCorrectionLevel.M).Encode(texto);
            GraphicsRenderer renderer = new GraphicsRenderer(new FixedModuleSize(4, QuietZoneModules.Two), Brushes.Black, Brushes.White);
            using (MemoryStream imagen = new MemoryStream())
            {
                renderer.WriteToStream(qrCode.Matrix, ImageFormat.Png, imagen);
                return imagen.ToArray();
            }
        }
    }
}
