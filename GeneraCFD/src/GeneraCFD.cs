/*
 * Builds, signs, serializes, reads back and sends CFD 3.2 electronic invoices around one in-memory
 * DataSet, dtsCFD. The constructor creates its tables, and the agrega_/agregar_ methods fill them
 * one node at a time. generar_sello turns those rows into the pipe-delimited original string
 * through generarCadenaOriginal3_2, signs it with the private key through BouncyCastle and stores
 * sello, certificado and noCertificado back in the Comprobante row; generar_xml_3_2 requires those
 * three before it writes any XML. Leer_XML goes the other way, walking an existing XML file into
 * the same tables, and genera_PDF combines that with a QR code and a Crystal Reports report, while
 * the stamp-related properties re-read the file whose path AgregarXML stores in strXML. Most
 * failures are recorded rather than thrown, in strMensajeDeError read through _MensajeError, and
 * each new message replaces the previous one, so callers must check it after every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Data;
using System.Collections;
using IO = System.IO;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.OpenSsl;
using System.Security.Cryptography;
using CrystalDecisions.CrystalReports.Engine;
using Org.BouncyCastle.Security;
using ThoughtWorks.QRCode.Codec;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace GeneraCFD
{
    /// <summary>
    /// Exposes the class to COM with a dual interface under the ProgId that follows, so COM clients
    /// can create it by that name and call its public members, property accessors included;
    /// changing a public signature changes that interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ProgId("Genera_CFD.1.3.2.1")]

    public class GeneraCFD
    {
        #region DECLARACIONES

      private string[] arrTipo_impuesto = {"trasledado","retenido"};
      /// <summary>
      /// Accepted tipo_de_comprobante values; agrega_comprobante compares the trimmed argument with
      /// each entry exactly, so case matters and "Ingreso" is rejected.
      /// </summary>
      private   string[] arrTipo_Comprobante = { "ingreso", "egreso", "traslado" };
      /// <summary>
      /// Set by Dispose(bool) so that a second Dispose call does nothing.
      /// </summary>
      private bool bolDisposed = false;
      /// <summary>
      /// Central store for the invoice: the constructor adds one table per node, the agregar
      /// methods append rows, and generarCadenaOriginal3_2, generar_xml_3_2, Leer_XML and
      /// genera_PDF all look tables and columns up by name, so renaming a table or column means
      /// changing every one of them.
      /// </summary>
      private DataSet dtsCFD = new DataSet("CFD");
      private List<string> informacion_CFD = new List<string>();
      private ArrayList colArchivosAdjuntos = new ArrayList();
       /// <summary>
       /// Used only by genera_PDF: LogoPdf is a file path whose bytes go into imagenLogo when the
       /// file exists, and PaginaWebPdf is text stored into the MontoFolioFiscalOrig column for the
       /// report.
       /// </summary>
       private string LogoPdf, PaginaWebPdf;
        /// <summary>
        /// Responses of the production web service, kept as fields after Consulta_folios,
        /// Consulta_acuse and Consulta_CFDI_especifico; the service_pruebas fields below hold the
        /// same responses from the test service, and the real flag of each call chooses between
        /// them.
        /// </summary>
        private service_real.datos_cliente_struct estadosCFDI_real;
       private service_real.acuse_cancel_struct Acuse_cancelacion_real;
        private service_real.Consulta_timbre_struct Consulta_timbre_real;

        private  service_pruebas.Consulta_timbre_struct Consulta_timbre_pruebas;
        private service_pruebas.datos_cliente_struct estadosCFDI_pruebas;
        private service_pruebas.acuse_cancel_struct Acuse_cancelacion_pruebas;

        /// <summary>
        /// The four folio counters are text copies of the numbers from the last successful
        /// Consulta_folios call and stay null until then.
        /// </summary>
        private string strFoliosDisponibles;

        private string strFoliosEmitidos;
        private string strFoliosCancelados;
        private string strFoliosContratados;
        /// <summary>
        /// Holds a file path, not XML text: every property that calls LeerAtributoXML passes it to
        /// DataSet.ReadXml, which reads from a file name or URL. AgregarXML sets it, and
        /// ConvertirQrCode() and QrcodeRuta set it from strRutaDestino.
        /// </summary>
        private string strXML;
        // Variables para datos de certificado
        private DateTime strFechainiCertificado;
        /// <summary>
        /// Both certificate validity dates keep DateTime.MinValue until generar_sello signs
        /// successfully and copies them from the certificate.
        /// </summary>
        private DateTime strFechafinCertificado;
        /// <summary>
        /// Number of decimals that validaNumero writes for every amount, both in the original
        /// string and in the XML; with 6, 1160.5 becomes "1160.500000".
        /// </summary>
        private int intNumeroDigitos = 6;
        // Datos para cadena original
        private string strcadenaOriginal;
        // Ruta de destino de archivo timbrado
        private string strRutaDestino;
        //manejo de errores  
        private string strMensajeDeError;

        // Variables para envio de mail
        private string Contacto;
        /// <summary>
        /// SMTP settings filled by the constructor. The short EnviarFactura overload uses all of
        /// them; the long overload takes sender, subject, credentials and host as arguments and
        /// keeps only Puerto_smtp and Seguridad_ssl from here.
        /// </summary>
        private string Contraseña_credencial;
        /// <summary>
        /// Port kept as text and converted with Convert.ToInt32 only when a mail is sent, so a
        /// non-numeric value surfaces as the send error message, not when it is set.
        /// </summary>
        private string Puerto_smtp;
        private bool Seguridad_ssl;
        private string Host_smtp;
        private string Correo_desde;
        private string Asunto;

        #endregion
        #region PROPIEDADES

        /// <summary>
        /// establece o leer el numero de decimales que tendran los numeros
        /// </summary>
        public int _Numero_Digitos
        {
            // Set this before generar_sello and keep it unchanged until generar_xml_3_2 has run:
            // the signed original string and the XML attributes are both formatted with it, and a
            // different count between the two calls gives different text, e.g. "16.000000" signed
            // but "16.00" written.
            get { return this.intNumeroDigitos; }
            set { this.intNumeroDigitos = value; }
        }

        public string _puerto
        {
            // Kept as text; both EnviarFactura overloads convert it to an integer port when
            // sending.
            get { return this.Puerto_smtp; }
            set { this.Puerto_smtp = value; }
        }

        public bool _Seguridad_SSL
        {

            // Only a true value is applied to SmtpClient.EnableSsl; false leaves the client's own
            // setting.
            get { return this.Seguridad_ssl; }
            set { this.Seguridad_ssl = value; }
        }

        public string _Folios_cancelados
        {

            // Filled by Consulta_folios from the service response as the text of the number.
            get { return this.strFoliosCancelados; }
            set { this.strFoliosCancelados = value; }


        }

        public string _Folios_contratados
        {

            get { return this.strFoliosContratados; }
            set { this.strFoliosContratados = value; }

        }

        public string _Folios_disponibles
        {

            get { return this.strFoliosDisponibles; }
            set { this.strFoliosDisponibles = value; }

        }




        public string _Folios_emitidos
        {
            get { return this.strFoliosEmitidos; }
            set { this.strFoliosEmitidos = value; }
        }

        private DataSet _datset
        {
            get { return this.dtsCFD; }
        }

        /// <summary>
        /// obtiene el mensaje de error generado en alguna funcion
        /// </summary>
        public string _MensajeError
        {
            // Holds only the latest message, since every failing step assigns rather than appends.
            // It starts as an empty string, no later call resets it to empty, and it becomes null
            // after Dispose.
            get { return this.strMensajeDeError; }
        }

        public DataTable _Folios
        {

            // Exposes the Folios table, which gains one row per successful Consulta_folios call,
            // so repeated queries accumulate rows rather than replace them.
            get { return this.Folios; }
        }



        /// <summary>
        /// Obtiene la cadena original 
        /// </summary>
        public string _CadenaOriginal
        {
            // Set only when generarCadenaOriginal3_2 finishes without an exception; a failed build
            // leaves the previous value in place.
            get { return this.strcadenaOriginal; }
        }

        public string _genera_co_timbre
        {
            // Builds the stamp's original string from four TimbreFiscalDigital attributes of the
            // file in strXML, each property parsing the file again. With UUID "U", FechaTimbrado
            // "F", selloSAT "S" and noCertificadoSAT "N" the result is "||1.0|U|F|S|N||"; a
            // missing attribute leaves an empty field between two pipes.
            get { return "||1.0|" + this._UUID + "|" + this._fechaTimbrado + "|" + this._selloSAT + "|" + this._noCertificadoSAT + "||"; }
        }

        public DateTime _fechainiCertificado
        {
            // DateTime.MinValue until generar_sello succeeds.
            get { return this.strFechainiCertificado; }
        }

        public DateTime _fechafinCertificado
        {
            get { return this.strFechafinCertificado; }
        }


        public string _fechaTimbrado
        {
            // Each of these attribute properties parses the whole file at strXML again through
            // LeerAtributoXML and takes the first element with that local name; a missing node or
            // attribute yields "" and overwrites strMensajeDeError.
            get { return LeerAtributoXML(strXML, "TimbreFiscalDigital", "FechaTimbrado", ""); }
        }

        public string _selloSAT
        {
            get { return LeerAtributoXML(strXML, "TimbreFiscalDigital", "selloSAT", ""); }
        }

        public string _sello
        {
            // Reads the seal from the Comprobante element of the file, not from the sello column
            // that generar_sello fills in dtsCFD.
            get { return LeerAtributoXML(strXML, "Comprobante", "sello", ""); }
        }

        public string _noCertificado
        {
            // Serial number as written in the file's Comprobante element; generar_sello took it
            // from the certificate when it sealed.
            get { return LeerAtributoXML(strXML, "Comprobante", "noCertificado", ""); }
        }

        public string _noCertificadoSAT
        {
            get { return LeerAtributoXML(strXML, "TimbreFiscalDigital", "noCertificadoSAT", ""); }
        }

        private string _cadenaXML
        {
            get { return this.strXML; }
        }

        public string _Logo_PDF
        {
            get { return this.LogoPdf; }
            set { this.LogoPdf = value; }
        }

        public string _Pagina_web_PDF
        {
            get { return this.PaginaWebPdf; }
            set { this.PaginaWebPdf = value; }
        }

        public string _RFCEmisor
        {
            // RFC of the first Emisor element of the file; the QR methods trim it before putting
            // it in the payload.
            get { return LeerAtributoXML(strXML, "Emisor", "rfc", ""); }
        }


        public string _RFCReceptor
        {
            get { return LeerAtributoXML(strXML, "Receptor", "rfc", ""); }
        }



        public string _UUID
        {
            get
            {
                // Empty when the file has no TimbreFiscalDigital element, the same element
                // genera_PDF looks for to decide that a file is stamped.
                string st = LeerAtributoXML(strXML, "TimbreFiscalDigital", "UUID", "");

                return st;
            }
        }

        public double _total
        {
            // Parsed with the current culture's number format; when LeerAtributoXML finds no total
            // it returns an empty string, and Double.Parse then throws a FormatException to the
            // caller.
            get { return Double.Parse( LeerAtributoXML(strXML, "Comprobante", "total","0")); }
        }


        #endregion

        #region CONSTRUCTOR Y DESTRUCTOR

        /// <summary>
        /// Sets the mail defaults, then creates every table and column of dtsCFD plus the separate
        /// Folios table. All agregar, generation and reading methods index these tables by name, so
        /// the Configura calls must all stay here, ahead of any other member.
        /// </summary>
        public GeneraCFD()
        {


          
         // Defaults used by the three-argument EnviarFactura; the long overload replaces all of
         // them except port and SSL.
         Asunto = "Envío de Factura Electronica";
         Correo_desde = "notificaciones@facturas.example";
         Host_smtp = "mail.facturas.example";
         Puerto_smtp = "25";

         Seguridad_ssl = false;
         Contacto = "contacto@facturas.example";
         // Paired with Contacto as the SMTP NetworkCredential in the short EnviarFactura overload.
         Contraseña_credencial = "<SMTP_PASSWORD>";


      // Starts empty so callers can compare _MensajeError with "" after each call.
      strMensajeDeError = "";
      // Table order here is only the order within dtsCFD.Tables. What matters is the column order
      // inside each Configura method, because agrega_campos writes XML attributes by column index
      // ranges.
      ConfiguraComprobante();
      ConfiguraEmisor();
      ConfiguraExpedido();
      ConfiguraReceptor();
      ConfiguraRegimen();
      ConfiguraConceptos();
      ConfiguraImpuesto();
      ConfiguraDonataria();
      ConfiguraConceptoiedu();
      ConfiguraFolios();
      ConfiguraTimbrado();
      ConfiguraConceptoinfoAduanera();
      ConfiguraConceptoParte();
      ConfiguraConceptoCuentaPredial();

      this.intNumeroDigitos = 6;






        }

       
        /// <summary>
        /// Disposes the DataSet and forces a collection when the object is collected without
        /// Dispose. Dispose() suppresses this finalizer, which matters because Dispose(bool) sets
        /// dtsCFD to null.
        /// </summary>
        ~GeneraCFD()
        {

            dtsCFD.Dispose();
            System.GC.Collect();
            

        }

        /// <summary>
        /// Defines the Comprobante row. agrega_campos writes every non-empty column, from index 0
        /// in this order, as an attribute of cfdi:Comprobante, so any column added here becomes an
        /// XML attribute with the same name. imagenLogo, imagenQrCode and Letras stay empty until
        /// genera_PDF fills them for the report.
        /// </summary>
        private void ConfiguraComprobante()
        {
            dtsCFD.Tables.Add("Comprobante");
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("serie", typeof(string)));
            // Typed int, so agrega_campos writes the folio through its int branch as plain digits,
            // e.g. 125 as "125".
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("folio", typeof(int)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("fecha", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("sello", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("formaDePago", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("noCertificado", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("certificado", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("condicionesDePago", typeof(string)));
            // Double columns such as subTotal, descuento and total go through validaNumero when
            // written, so they appear with intNumeroDigitos decimals.
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("subTotal", typeof(double)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("descuento", typeof(double)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("motivoDescuento", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("TipoCambio", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("Moneda", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("total", typeof(double)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("tipoDeComprobante", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("metodoDePago", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("LugarExpedicion", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("NumCtaPago", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("FolioFiscalOrig", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("SerieFolioFiscalOrig", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("FechaFolioFiscalOrig", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("MontoFolioFiscalOrig", typeof(string)));
            dtsCFD.Tables["Comprobante"].Columns.Add(new DataColumn("imagenLogo", typeof(System.Byte[])));
            dtsCFD.Tables["Comprobante"].Columns.Add("imagenQrCode", typeof(System.Byte[]));
            dtsCFD.Tables["Comprobante"].Columns.Add("Letras", typeof(System.String));

        }//Finaliza configuracion comprobante


        /// <summary>
        /// Filled only by genera_PDF, which adds one row with the stamp data read from the file so
        /// the report can show it.
        /// </summary>
        private void ConfiguraTimbrado()
        {
            dtsCFD.Tables.Add("TimbreFiscal");
            dtsCFD.Tables["TimbreFiscal"].Columns.Add("UUID", typeof(System.String));
            dtsCFD.Tables["TimbreFiscal"].Columns.Add("cadenaoriginal", typeof(System.String));
            dtsCFD.Tables["TimbreFiscal"].Columns.Add("fechatimbrado", typeof(System.String));
            dtsCFD.Tables["TimbreFiscal"].Columns.Add("sellocfd", typeof(System.String));
            dtsCFD.Tables["TimbreFiscal"].Columns.Add("nocertificadosat", typeof(System.String));
        }




        /// <summary>
        /// The first six columns repeat Conceptos in the same order and types. generar_xml_3_2
        /// writes indices 0 to 5 as the cfdi:Concepto attributes and index 6 onwards as
        /// iedu:instEducativas attributes, and Leer_XML copies Conceptos columns into these by
        /// index, so the first six must stay aligned with ConfiguraConceptos.
        /// </summary>
        private void ConfiguraConceptoiedu()
        {

            dtsCFD.Tables.Add("Ciedu");
            dtsCFD.Tables["Ciedu"].Columns.Add(new DataColumn("cantidad", typeof(double)));
            dtsCFD.Tables["Ciedu"].Columns.Add(new DataColumn("unidad", typeof(string)));
            dtsCFD.Tables["Ciedu"].Columns.Add(new DataColumn("noIdentificacion", typeof(string)));
            dtsCFD.Tables["Ciedu"].Columns.Add(new DataColumn("descripcion", typeof(string)));
            dtsCFD.Tables["Ciedu"].Columns.Add(new DataColumn("valorUnitario", typeof(double)));
            dtsCFD.Tables["Ciedu"].Columns.Add(new DataColumn("importe", typeof(double)));
            dtsCFD.Tables["Ciedu"].Columns.Add(new DataColumn("nombreAlumno", typeof(string)));
            dtsCFD.Tables["Ciedu"].Columns.Add(new DataColumn("CURP", typeof(string)));
            dtsCFD.Tables["Ciedu"].Columns.Add(new DataColumn("nivelEducativo", typeof(string)));
            dtsCFD.Tables["Ciedu"].Columns.Add(new DataColumn("autRVOE", typeof(string)));
            dtsCFD.Tables["Ciedu"].Columns.Add(new DataColumn("rfcPago", typeof(string)));

        }

        /// <summary>
        /// Same six concept columns as Conceptos, then fecha, aduana and numero, which
        /// generar_xml_3_2 writes from index 6 as cfdi:InformacionAduanera attributes; the original
        /// string lists those three in the order numero, fecha, aduana instead.
        /// </summary>
        private void ConfiguraConceptoinfoAduanera()
        {

            dtsCFD.Tables.Add("CinfoAduanera");
            dtsCFD.Tables["CinfoAduanera"].Columns.Add(new DataColumn("cantidad", typeof(double)));
            dtsCFD.Tables["CinfoAduanera"].Columns.Add(new DataColumn("unidad", typeof(string)));
            dtsCFD.Tables["CinfoAduanera"].Columns.Add(new DataColumn("noIdentificacion", typeof(string)));
            dtsCFD.Tables["CinfoAduanera"].Columns.Add(new DataColumn("descripcion", typeof(string)));
            dtsCFD.Tables["CinfoAduanera"].Columns.Add(new DataColumn("valorUnitario", typeof(double)));
            dtsCFD.Tables["CinfoAduanera"].Columns.Add(new DataColumn("importe", typeof(double)));
            dtsCFD.Tables["CinfoAduanera"].Columns.Add(new DataColumn("fecha", typeof(string)));
            dtsCFD.Tables["CinfoAduanera"].Columns.Add(new DataColumn("aduana", typeof(string)));
            dtsCFD.Tables["CinfoAduanera"].Columns.Add(new DataColumn("numero", typeof(string)));

        }


        /// <summary>
        /// Concept columns plus numero; rows reach this table only through Leer_XML_2_2.
        /// </summary>
        private void ConfiguraConceptoCuentaPredial()
        {

            dtsCFD.Tables.Add("CcuentaPredial");
            dtsCFD.Tables["CcuentaPredial"].Columns.Add(new DataColumn("cantidad", typeof(double)));
            dtsCFD.Tables["CcuentaPredial"].Columns.Add(new DataColumn("unidad", typeof(string)));
            dtsCFD.Tables["CcuentaPredial"].Columns.Add(new DataColumn("noIdentificacion", typeof(string)));
            dtsCFD.Tables["CcuentaPredial"].Columns.Add(new DataColumn("descripcion", typeof(string)));
            dtsCFD.Tables["CcuentaPredial"].Columns.Add(new DataColumn("valorUnitario", typeof(double)));
            dtsCFD.Tables["CcuentaPredial"].Columns.Add(new DataColumn("importe", typeof(double)));
            dtsCFD.Tables["CcuentaPredial"].Columns.Add(new DataColumn("numero", typeof(string)));


        }


        /// <summary>
        /// Unlike the other concept tables, valorUnitario and importe are strings here, so
        /// agrega_campos would write them as cleaned text without validaNumero formatting.
        /// </summary>
        private void ConfiguraConceptoParte()
        {

            dtsCFD.Tables.Add("Cparte");
            dtsCFD.Tables["Cparte"].Columns.Add(new DataColumn("cantidad", typeof(double)));
            dtsCFD.Tables["Cparte"].Columns.Add(new DataColumn("unidad", typeof(string)));
            dtsCFD.Tables["Cparte"].Columns.Add(new DataColumn("noIdentificacion", typeof(string)));
            dtsCFD.Tables["Cparte"].Columns.Add(new DataColumn("descripcion", typeof(string)));
            dtsCFD.Tables["Cparte"].Columns.Add(new DataColumn("valorUnitario", typeof(string)));
            dtsCFD.Tables["Cparte"].Columns.Add(new DataColumn("importe", typeof(string)));

        }




        /// <summary>
        /// rfc and nombre sit at indices 0 and 1 so that generar_xml_3_2 can write them as
        /// attributes of cfdi:Emisor and pass index 2 to agrega_campos for the cfdi:DomicilioFiscal
        /// address; inserting a column before calle would shift that split.
        /// </summary>
        private void ConfiguraEmisor()
        {
            dtsCFD.Tables.Add("Emisor");
            dtsCFD.Tables["Emisor"].Columns.Add(new DataColumn("rfc", typeof(string)));
            dtsCFD.Tables["Emisor"].Columns.Add(new DataColumn("nombre", typeof(string)));
            dtsCFD.Tables["Emisor"].Columns.Add(new DataColumn("calle", typeof(string)));

            dtsCFD.Tables["Emisor"].Columns.Add(new DataColumn("noExterior", typeof(string)));
            dtsCFD.Tables["Emisor"].Columns.Add(new DataColumn("noInterior", typeof(string)));

            dtsCFD.Tables["Emisor"].Columns.Add(new DataColumn("colonia", typeof(string)));
            dtsCFD.Tables["Emisor"].Columns.Add(new DataColumn("localidad", typeof(string)));
            dtsCFD.Tables["Emisor"].Columns.Add(new DataColumn("referencia", typeof(string)));

            dtsCFD.Tables["Emisor"].Columns.Add(new DataColumn("municipio", typeof(string)));
            dtsCFD.Tables["Emisor"].Columns.Add(new DataColumn("estado", typeof(string)));
            dtsCFD.Tables["Emisor"].Columns.Add(new DataColumn("pais", typeof(string)));
            dtsCFD.Tables["Emisor"].Columns.Add(new DataColumn("codigoPostal", typeof(string)));
        }//Finaliza configuracion Emisor
        /// <summary>
        /// Has no rfc or nombre, so the whole row from index 0 becomes the attributes of
        /// cfdi:ExpedidoEn.
        /// </summary>
        private void ConfiguraExpedido()
        {
            dtsCFD.Tables.Add("Expedido");

            dtsCFD.Tables["Expedido"].Columns.Add(new DataColumn("calle", typeof(string)));

            dtsCFD.Tables["Expedido"].Columns.Add(new DataColumn("noExterior", typeof(string)));
            dtsCFD.Tables["Expedido"].Columns.Add(new DataColumn("noInterior", typeof(string)));
            dtsCFD.Tables["Expedido"].Columns.Add(new DataColumn("colonia", typeof(string)));


            dtsCFD.Tables["Expedido"].Columns.Add(new DataColumn("localidad", typeof(string)));
            dtsCFD.Tables["Expedido"].Columns.Add(new DataColumn("referencia", typeof(string)));
            dtsCFD.Tables["Expedido"].Columns.Add(new DataColumn("municipio", typeof(string)));
            dtsCFD.Tables["Expedido"].Columns.Add(new DataColumn("estado", typeof(string)));
            dtsCFD.Tables["Expedido"].Columns.Add(new DataColumn("pais", typeof(string)));
            dtsCFD.Tables["Expedido"].Columns.Add(new DataColumn("codigoPostal", typeof(string)));


        }



        /// <summary>
        /// Same layout as Emisor: rfc and nombre at 0 and 1, and the cfdi:Domicilio address from
        /// index 2.
        /// </summary>
        private void ConfiguraReceptor()
        {
            dtsCFD.Tables.Add("Receptor");
            dtsCFD.Tables["Receptor"].Columns.Add(new DataColumn("rfc", typeof(string)));
            dtsCFD.Tables["Receptor"].Columns.Add(new DataColumn("nombre", typeof(string)));
            dtsCFD.Tables["Receptor"].Columns.Add(new DataColumn("calle", typeof(string)));

            dtsCFD.Tables["Receptor"].Columns.Add(new DataColumn("noExterior", typeof(string)));
            dtsCFD.Tables["Receptor"].Columns.Add(new DataColumn("noInterior", typeof(string)));
            dtsCFD.Tables["Receptor"].Columns.Add(new DataColumn("colonia", typeof(string)));
            dtsCFD.Tables["Receptor"].Columns.Add(new DataColumn("localidad", typeof(string)));

            dtsCFD.Tables["Receptor"].Columns.Add(new DataColumn("referencia", typeof(string)));
            dtsCFD.Tables["Receptor"].Columns.Add(new DataColumn("municipio", typeof(string)));
            dtsCFD.Tables["Receptor"].Columns.Add(new DataColumn("estado", typeof(string)));
            dtsCFD.Tables["Receptor"].Columns.Add(new DataColumn("pais", typeof(string)));
            dtsCFD.Tables["Receptor"].Columns.Add(new DataColumn("codigoPostal", typeof(string)));
        }//Finaliza configuracion Receptor
        
        /// <summary>
        /// One column and any number of rows; each row becomes one RegimenFiscal entry, in
        /// insertion order, in both the original string and the XML.
        /// </summary>
        private void ConfiguraRegimen()
        {
            dtsCFD.Tables.Add("regimen");
            dtsCFD.Tables["regimen"].Columns.Add(new DataColumn("regimen", typeof(string)));
        }




        /// <summary>
        /// Plain concepts; generar_xml_3_2 writes all six columns, in this order, as cfdi:Concepto
        /// attributes.
        /// </summary>
        private void ConfiguraConceptos()
        {
            dtsCFD.Tables.Add("Conceptos");
            dtsCFD.Tables["Conceptos"].Columns.Add(new DataColumn("cantidad", typeof(double)));
            dtsCFD.Tables["Conceptos"].Columns.Add(new DataColumn("unidad", typeof(string)));
            dtsCFD.Tables["Conceptos"].Columns.Add(new DataColumn("noIdentificacion", typeof(string)));
            dtsCFD.Tables["Conceptos"].Columns.Add(new DataColumn("descripcion", typeof(string)));
            dtsCFD.Tables["Conceptos"].Columns.Add(new DataColumn("valorUnitario", typeof(double)));
            dtsCFD.Tables["Conceptos"].Columns.Add(new DataColumn("importe", typeof(double)));
        }



        /// <summary>
        /// tipo holds the tipo_impuesto number, 1 trasladado or 2 retenido, which the Compute
        /// filters "tipo = 1" and "tipo = 2" and the XML loops compare against. Column indices
        /// matter: retentions are written from columns 1 and 3 only, skipping tasa at 2, while
        /// transfers are written from index 1 onwards.
        /// </summary>
        private void ConfiguraImpuesto()
        {
            dtsCFD.Tables.Add("Impuestos");
            dtsCFD.Tables["Impuestos"].Columns.Add(new DataColumn("tipo", typeof(int)));
            dtsCFD.Tables["Impuestos"].Columns.Add(new DataColumn("impuesto", typeof(string)));

            dtsCFD.Tables["Impuestos"].Columns.Add(new DataColumn("tasa", typeof(double)));
            dtsCFD.Tables["Impuestos"].Columns.Add(new DataColumn("importe", typeof(double)));
        }

        /// <summary>
        /// At most one row, written as the donat:Donatarias complement with all three columns as
        /// attributes.
        /// </summary>
        private void ConfiguraDonataria()
        {

            dtsCFD.Tables.Add("Donatarias");
            dtsCFD.Tables["Donatarias"].Columns.Add(new DataColumn("noAutorizacion", typeof(string)));
            dtsCFD.Tables["Donatarias"].Columns.Add(new DataColumn("fechaAutorizacion", typeof(string)));
            dtsCFD.Tables["Donatarias"].Columns.Add(new DataColumn("leyenda", typeof(string)));


        }

        /// <summary>
        /// Kept outside dtsCFD, so Leer_XML, borrar_rows and genera_PDF never touch it.
        /// </summary>
        DataTable Folios = new DataTable();

        /// <summary>
        /// Columns added by name only are string typed, so the counts from the service are stored
        /// as text.
        /// </summary>
        private void ConfiguraFolios()
        {

            Folios.Columns.Add("contratados");
            Folios.Columns.Add("emitidos");
            Folios.Columns.Add("cancelados");
            Folios.Columns.Add("disponibles");

        }

        #endregion




        /// <summary>
        /// Encodes arbitrary text into a QR image in byte mode at scale 3, symbol version 11 and
        /// error correction level M, saves it as JPEG into a new temporary file from
        /// Path.GetTempFileName and returns that file's bytes; the other QR methods repeat these
        /// same settings.
        /// </summary>
        public byte[] ConvertirQrCode(string strQrCode)
        {

            QRCodeEncoder encoder = new QRCodeEncoder();

            encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            int scale = Convert.ToInt16("3");
            encoder.QRCodeScale = scale;
            // A fixed version fixes the symbol size, so the capacity of a version 11 symbol at
            // level M limits how long the encoded text can be.
            int version = Convert.ToInt16("11");
            encoder.QRCodeVersion = version;
            encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            Image image;
            String data = strQrCode;
            image = encoder.Encode(data);
            String path = Path.GetTempFileName();
            FileStream f = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            image.Save(f, ImageFormat.Jpeg);
            // Image.Save leaves the stream positioned at its end, so it is rewound before the
            // bytes are read back.
            f.Position = 0;
            // The whole file is read into one array sized from the stream length.
            int tamañoArchivo = Convert.ToInt32(f.Length);
            byte[] Imagen = new byte[tamañoArchivo];
            f.Read(Imagen, 0, tamañoArchivo);
            f.Close();
            encoder = null;
            image = null;
            f = null;
            return Imagen;
        }

        /// <summary>
        /// Builds the QR payload from the stamped file at strRutaDestino, so timbrar_CFD must have
        /// run on this instance first. The payload has the form
        /// "?re=&lt;emisor&gt;&amp;rr=&lt;receptor&gt;&amp;tt=&lt;total&gt;&amp;id=&lt;UUID&gt;",
        /// each value read through a property that parses the file again.
        /// </summary>
        public byte[] ConvertirQrCode()
        {

            string DatosAQrCode = "";

            // Points strXML at the stamped file so _RFCEmisor, _RFCReceptor, _total and _UUID read
            // from it.
            AgregarXML(strRutaDestino);
            // "{0:0.##}" keeps at most two decimals and drops trailing zeros, using the current
            // culture's decimal separator: a total of 1160.456 becomes "1160.46", 1160.5 becomes
            // "1160.5" and 1160 becomes "1160".
            DatosAQrCode = "?re=" + this._RFCEmisor.Trim() + "&rr=" + this._RFCReceptor.Trim() + "&tt=" + string.Format("{0:0.##}", this._total) + "&id=" + this._UUID;

            QRCodeEncoder encoder = new QRCodeEncoder();

            encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            int scale = Convert.ToInt16("3");
            encoder.QRCodeScale = scale;
            int version = Convert.ToInt16("11");
            encoder.QRCodeVersion = version;
            encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            Image image;
            String data = DatosAQrCode;
            image = encoder.Encode(data);
            String path = Path.GetTempFileName();
            FileStream f = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            image.Save(f, ImageFormat.Jpeg);
            f.Position = 0;
            int tamañoArchivo = Convert.ToInt32(f.Length);
            byte[] Imagen = new byte[tamañoArchivo];
            f.Read(Imagen, 0, tamañoArchivo);
            f.Close();
            encoder = null;
            image = null;
            f = null;
            return Imagen;
        }




        /// <summary>
        /// Same payload and encoder settings as ConvertirQrCode(), but the JPEG goes to the path in
        /// Ruta instead of a temporary file and nothing is returned.
        /// </summary>
        public void QrcodeRuta(string Ruta)
        {

            string DatosAQrCode = "";

            AgregarXML(strRutaDestino);
            DatosAQrCode = "?re=" + this._RFCEmisor.Trim() + "&rr=" + this._RFCReceptor.Trim() + "&tt=" + string.Format("{0:0.##}", this._total) + "&id=" + this._UUID;

            QRCodeEncoder encoder = new QRCodeEncoder();

            encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            int scale = Convert.ToInt16("3");
            encoder.QRCodeScale = scale;
            int version = Convert.ToInt16("11");
            encoder.QRCodeVersion = version;
            encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            Image image;
            String data = DatosAQrCode;
            image = encoder.Encode(data);
            String path = Ruta;
            FileStream f = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            image.Save(f, ImageFormat.Jpeg);
            f.Position = 0;
            int tamañoArchivo = Convert.ToInt32(f.Length);
            byte[] Imagen = new byte[tamañoArchivo];
            f.Read(Imagen, 0, tamañoArchivo);
            f.Close();
            encoder = null;
            image = null;
            f = null;
            
        }

        /// <summary>
        /// Takes the four payload values directly instead of reading a file; genera_PDF uses this
        /// overload with values read through the properties. The RFCs are trimmed and the total is
        /// formatted with "{0:0.##}", as in the other overloads.
        /// </summary>
        public byte[] ConvertirQrCode(string RFC_emisor, string RFC_receptor, double total, string uuid)
        {

            string DatosAQrCode = "";

            DatosAQrCode = "?re=" + RFC_emisor.Trim() + "&rr=" + RFC_receptor.Trim() + "&tt=" + string.Format("{0:0.##}", total) + "&id=" + uuid;

            QRCodeEncoder encoder = new QRCodeEncoder();

            encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            int scale = Convert.ToInt16("3");
            encoder.QRCodeScale = scale;
            int version = Convert.ToInt16("11");
            encoder.QRCodeVersion = version;
            encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            Image image;
            String data = DatosAQrCode;
            image = encoder.Encode(data);
            String path = Path.GetTempFileName();
            FileStream f = new System.IO.FileStream(path, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            image.Save(f, ImageFormat.Jpeg);
            f.Position = 0;
            int tamañoArchivo = Convert.ToInt32(f.Length);
            byte[] Imagen = new byte[tamañoArchivo];
            f.Read(Imagen, 0, tamañoArchivo);
            f.Close();
            encoder = null;
            image = null;
            f = null;
            return Imagen;
        }

        #region AGREGAR NODOS
        /// <summary>
        /// Fills the single Comprobante row. Each invalid field only sets strMensajeDeError and
        /// leaves that column empty, and the row is still added; a later failure replaces an
        /// earlier message, so only the last problem is reported. A null string argument throws
        /// inside the try, which records the exception message and adds no row.
        /// </summary>
        public   void agrega_comprobante(double version, string serie, int folio, string fecha, string forma_de_pago, string condiciones_de_pago, double subtotal, double descuento, string motivo_de_descuento, string tipo_de_cambio, string moneda, double total, string tipo_de_comprobante, string metodo_de_pago, string lugar_de_expedicion, string numero_de_cta_de_pago ){



           // Only one Comprobante row may exist; a second call leaves the first row untouched and
           // only sets the message.
           if (dtsCFD.Tables["Comprobante"].Rows.Count == 0)
           {
               DataRow R = dtsCFD.Tables["Comprobante"].NewRow();
               try
               {

                   // Accepts up to 24 characters; a 25-character serie is rejected and its column
                   // stays empty.
                   if (serie.Length < 25)
                   {
                       R["serie"] = serie;
                   }
                   else
                   {
                       this.strMensajeDeError = "El valor de la serie debe ser meno de 25 Caracteres";

                   }

                   R["folio"] = folio;


                   // validaFecha returns "yyyy-MM-ddTHH:mm:ss" only for a parseable date between
                   // two days ago and now, and otherwise returns "". generar_sello later reads the
                   // first four characters of this column as the year, so it needs an accepted
                   // fecha here.
                   string S = validaFecha(fecha);

                   if (validaFecha(fecha) != "")
                   {
                       R["fecha"] = validaFecha(fecha);
                   }
                   else
                   {
                       this.strMensajeDeError = "La fecha no es correcta ";

                   }

                   // The key "FormaDePago" finds the formaDePago column because DataRow lookup by
                   // name falls back to a case-insensitive match; validaCadena strips pipes and
                   // line breaks and collapses spaces.
                   if (forma_de_pago != "")
                   {

                       R["FormaDePago"] = validaCadena(forma_de_pago);
                   }
                   else
                   {
                       this.strMensajeDeError = "La forma de pago es un valor requerido";

                   }

                   R["condicionesDePago"] = condiciones_de_pago;
                   // validaNumero formats the amount with intNumeroDigitos decimals and reports
                   // negative amounts in strMensajeDeError; the formatted text is then converted
                   // back into the double column.
                   if (validaNumero(subtotal, intNumeroDigitos) != "")
                   {
                       R["subTotal"] = validaNumero(subtotal, intNumeroDigitos);
                   }
                   else
                   {

                       this.strMensajeDeError = "Error en el con el valor subtotal";

                   }

                   // Stored without checks. Because this column is always set here, a discount of
                   // 0 still appears as "0.000000" in the original string and as a descuento
                   // attribute in the XML.
                   R["descuento"] = descuento;

                   R["motivoDescuento"] = motivo_de_descuento;
                   R["TipoCambio"] = tipo_de_cambio;
                   R["Moneda"] = moneda;


                   if (validaNumero(total, intNumeroDigitos) != "")
                   {
                       R["total"] = validaNumero(total, intNumeroDigitos);
                   }
                   else {

                       this.strMensajeDeError = "Error en el valor total";

                   }


                   // Compares the trimmed argument with the three allowed values but stores it
                   // untrimmed; generarCadenaOriginal3_2 and agrega_campos trim it again when
                   // writing.
                   if (tipo_de_comprobante.Trim() == arrTipo_Comprobante[0] || tipo_de_comprobante.Trim() == arrTipo_Comprobante[1] || tipo_de_comprobante.Trim() == arrTipo_Comprobante[2])
                   {

                       if (tipo_de_comprobante != "")
                       {
                           R["tipoDeComprobante"] = tipo_de_comprobante;
                       }
                       else
                       {
                           this.strMensajeDeError = "El comprobante es un valor requerido";

                       }
                   }
                   else
                   {
                       this.strMensajeDeError = "El comprobante no es de un tipo valido";

                   }


                   if (metodo_de_pago != "")
                   {
                       R["metodoDePago"] = metodo_de_pago;
                   }
                   else
                   {

                       this.strMensajeDeError = "El metodo de pago es un valor requerido";
                   }

                   if (lugar_de_expedicion != "")
                   {
                       R["LugarExpedicion"] = lugar_de_expedicion;
                   }
                   else
                   {

                       this.strMensajeDeError = "El lugar de expedicion es un valor requerido";
                   }

                   R["NumCtaPago"] = numero_de_cta_de_pago;



                   // Reached even after the validation branches above have set a message, so the
                   // row is added with the rejected columns empty.
                   dtsCFD.Tables["Comprobante"].Rows.Add(R);


               }
               catch (Exception E)
               {
                   this.strMensajeDeError = E.Message;

               }

           }
           else
           {
               this.strMensajeDeError = "Existe mas de un comprobante";
           }






        }

        /// <summary>
        /// Fills the single Emisor row. Valida_requerido only records a message for an empty rfc,
        /// municipio, estado or pais; the value is still stored and the row still added.
        /// </summary>
        public void agregar_emisor(string rfc, string nombre, string calle, string numero_exterior, string numero_interior, string colonia, string localida, string referencia, string municipio, string estado, string pais, string codigo_postal)
        {
            if (dtsCFD.Tables["Emisor"].Rows.Count == 0)
            {
                DataRow R = dtsCFD.Tables["Emisor"].NewRow();

                try
                {
                    Valida_requerido("RFC", rfc, "emisor");
                    R["rfc"] = rfc;
                    R["nombre"] = validaCadena(nombre);
                    R["calle"] = calle;
                    R["noExterior"] = numero_exterior;
                    R["noInterior"] = numero_interior;
                    R["colonia"] = colonia;
                    R["localidad"] = localida;
                    R["referencia"] = referencia;

                    Valida_requerido("Municipio", municipio, "emisor");
                    R["municipio"] = municipio;

                    Valida_requerido("estado", estado, "emisor");
                    R["estado"] = estado;

                    Valida_requerido("pais", pais, "emisor");
                    R["pais"] = pais;

                    // The postal code must be exactly five characters that int.TryParse accepts,
                    // e.g. "01000" passes and "0100" fails; a failing code leaves codigoPostal
                    // empty, but the row is still added.
                    if (codigo_postal.Length == 5 && esNumero(codigo_postal))
                    {
                        R["codigoPostal"] = codigo_postal;
                    }
                    else
                    {
                        this.strMensajeDeError = "El codigo postal en  el emisor no es correcto";

                    }


                    dtsCFD.Tables["Emisor"].Rows.Add(R);
                }
                catch (Exception ex)
                {
                    this.strMensajeDeError = ex.Message;

                }
            }
            else
            {

                this.strMensajeDeError = "Ya se ha agregado un emisor";

            }



        }

        /// <summary>
        /// Adds one customs concept row per call; unlike the single-row nodes there is no limit on
        /// the number of rows. Negative amounts and empty required fields only set messages, and
        /// fecha is stored as given, with no date check.
        /// </summary>
        public void agregar_informacion_aduanera(double cantidad, string unidad, string numero_de_identificacion, string descripcion, double valor_unitario, double importe,string fecha, string aduana, string numero)
        {

            if (valor_unitario < 0 || importe < 0)
            {

                this.strMensajeDeError = "El se admiten solo valores positivos";

            }

            DataRow R = null;
            R = dtsCFD.Tables["CinfoAduanera"].NewRow();
            try
            {
                R["cantidad"] = cantidad;

                Valida_requerido("unidad", unidad, "concepto informacion aduanera");
                R["unidad"] = unidad;
                R["noIdentificacion"] = numero_de_identificacion;

                Valida_requerido("descripcion", descripcion, "concepto informacion aduanera");
                R["descripcion"] = descripcion;

                // Both amounts pass through validaNumero, which formats them with intNumeroDigitos
                // decimals before they are stored in the double columns.
                R["valorUnitario"] = validaNumero(valor_unitario, intNumeroDigitos);
                R["importe"] = validaNumero(importe, intNumeroDigitos);

                Valida_requerido("fecha", fecha, "concepto informacion aduanera");
                R["fecha"] = fecha;
               

                Valida_requerido("aduana", aduana, "concepto informacion aduanera");
                R["aduana"] = aduana;

                R["numero"] = numero;


                dtsCFD.Tables["CinfoAduanera"].Rows.Add(R);




            }
            catch (Exception ex)
            {

                this.strMensajeDeError = ex.Message;
            }

        }

        /// <summary>
        /// Fills the single ExpedidoEn row. Every field except pais is optional and cleaned with
        /// validaCadena, so a null argument throws inside validaCadena and the catch records the
        /// message without adding the row.
        /// </summary>
        public void agregar_expedido(string calle, string numero_exterior, string numero_interior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigo_postal)
        {
            if (dtsCFD.Tables["Expedido"].Rows.Count == 0)
            {
                DataRow R = dtsCFD.Tables["Expedido"].NewRow();

                try
                {
                    R["calle"] = validaCadena(calle);
                    R["noExterior"] = validaCadena(numero_exterior);
                    R["noInterior"] = validaCadena(numero_interior);

                    R["colonia"] = validaCadena(colonia);
                    R["localidad"] = validaCadena(localidad);


                    R["referencia"] = validaCadena(referencia);
                    R["municipio"] = validaCadena(municipio);
                    R["estado"] = validaCadena(estado);

                    Valida_requerido("pais", pais, "expedido");
                    R["pais"] = pais;

                    // Same five-digit postal code rule as agregar_emisor.
                    if (codigo_postal.Length == 5 && esNumero(codigo_postal))
                    {
                        R["codigoPostal"] = codigo_postal;
                    }
                    else
                    {
                        this.strMensajeDeError = "Codigo postal en expedido es incorrecto";

                    }


                    dtsCFD.Tables["Expedido"].Rows.Add(R);
                }
                catch (Exception E)
                {
                    this.strMensajeDeError = E.Message;

                }
            }
            else
            {

                this.strMensajeDeError = "Ya se ha agregado un Expedido";
            }
        }

        /// <summary>
        /// Fills the single Receptor row. Only rfc and pais are checked for emptiness;
        /// codigo_postal is stored as given, with no five-digit check.
        /// </summary>
        public void agregar_receptor(string rfc, string nombre, string calle, string numero_exterior, string numero_interior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigo_postal)
        {

            if (dtsCFD.Tables["Receptor"].Rows.Count == 0)
            {
                DataRow R = dtsCFD.Tables["Receptor"].NewRow();

                try
                {


                    // An empty rfc only sets the message; the column stays empty and the row is
                    // still added.
                    if (rfc != "")
                    {
                        R["rfc"] = validaCadena(rfc);

                    }
                    else
                    {
                        this.strMensajeDeError = "El rfc es un valor requerido";
                    }


                    R["nombre"] = validaCadena(nombre);
                    R["calle"] = validaCadena(calle);
                    R["noExterior"] = validaCadena(numero_exterior);
                    R["noInterior"] = validaCadena(numero_interior);

                    R["colonia"] = validaCadena(colonia);
                    R["localidad"] = validaCadena(localidad);

                    R["referencia"] = validaCadena(referencia);
                    R["municipio"] = validaCadena(municipio);
                    R["estado"] = validaCadena(estado);

                    Valida_requerido("pais", pais, "receptor");
                    R["pais"] = validaCadena(pais);
                    R["codigoPostal"] = codigo_postal;


                    dtsCFD.Tables["Receptor"].Rows.Add(R);
                }
                catch (Exception E)
                {
                    this.strMensajeDeError = E.Message;

                }


            }//Finaliza if dtsCFD.table["receptor"] 
            else
            {
                this.strMensajeDeError = "Ya se ha agregado un receptor";

            }




        }

        /// <summary>
        /// Appends one regimen row per call, with no duplicate check. An empty value is reported
        /// but still stored; a null one throws on Length, and the catch records that.
        /// </summary>
        public void agregar_regimen(string regimen)
        {

            DataRow R = dtsCFD.Tables["regimen"].NewRow();

            try
            {

                if (regimen.Length <= 0)
                {
                    this.strMensajeDeError = "El regimen debe tener una longitud minima de 1";
                }
                R["regimen"] = regimen;
                dtsCFD.Tables["regimen"].Rows.Add(R);
            }
            catch (Exception E)
            {
                this.strMensajeDeError = E.Message;

            }

        }

        /// <summary>
        /// Adds one plain concept row per call. Negative amounts and a missing unidad or
        /// descripcion are only reported, and importe is stored as given, without being compared
        /// with cantidad times valor_unitario.
        /// </summary>
        public void agregar_concepto(double cantidad, string unidad, string numero_de_identificacion, string descripcion, double valor_unitario, double importe)
        {

            if (valor_unitario < 0 || importe < 0)
            {

                this.strMensajeDeError = "El se admiten solo valores positivos";

            }

           
            DataRow R = dtsCFD.Tables["Conceptos"].NewRow();

            try
            {
                // cantidad is stored raw; generarCadenaOriginal3_2 and agrega_campos format it
                // with intNumeroDigitos decimals when writing.
                R["cantidad"] = cantidad;

                Valida_requerido("unidad", unidad, "concepto");
                R["unidad"] = unidad;
                R["noIdentificacion"] = numero_de_identificacion;

                Valida_requerido("descripcion", descripcion, "concepto");
                R["descripcion"] = descripcion;

                R["valorUnitario"] = validaNumero(valor_unitario, intNumeroDigitos);
                R["importe"] = validaNumero(importe, intNumeroDigitos);




                dtsCFD.Tables["Conceptos"].Rows.Add(R);




            }
            catch (Exception ex)
            {

                this.strMensajeDeError = ex.Message;
            }



        }

        /// <summary>
        /// Adds one concept row carrying the education complement. The amount and required-field
        /// checks only record messages; nivel_educativo is turned into the text written to the XML,
        /// and rfc_de_pago is optional.
        /// </summary>
        public void agregar_concepto_Iedu(double cantidad, string unidad, string numero_de_identificacion, string descripcion, double valor_unitario, double importe,string  nombre_del_alumno,string curp,nivel_educativo nivel_educativo,string autRVOE,string rfc_de_pago)
        {

            if (valor_unitario<0 || importe<0){

                this.strMensajeDeError="El se admiten solo valores positivos";
                
            }
            DataRow R=dtsCFD.Tables["Ciedu"].NewRow();
        
               
            try{
                R["cantidad"]=cantidad;

                Valida_requerido("unidad", unidad, "concepto iedu");
                R["unidad"] = unidad;
                R["noIdentificacion"] = numero_de_identificacion;

                Valida_requerido("descripcion", descripcion, "concepto iedu");
                R["descripcion"] = descripcion;

                R["valorUnitario"] = validaNumero(valor_unitario, intNumeroDigitos);
                R["importe"] = validaNumero(importe, intNumeroDigitos);

                Valida_requerido("nombreAlumno", nombre_del_alumno, "concepto iedu");
                R["nombreAlumno"] = nombre_del_alumno;

                Valida_requerido("CURP", curp, "concepto iedu");
                R["CURP"] = curp;


                // Accepts the five declared enum values; any other number cast to the enum, e.g.
                // (nivel_educativo)7, sets a message and leaves nivelEducativo empty.
                if (nivel_educativo == GeneraCFD.nivel_educativo.Preescolar || nivel_educativo == GeneraCFD.nivel_educativo.Primaria ||nivel_educativo == GeneraCFD.nivel_educativo.Secundaria ||nivel_educativo == GeneraCFD.nivel_educativo.Profesionaltécnico || nivel_educativo == GeneraCFD.nivel_educativo.Bachillerato)
                {

                    string ni;
                    // The enum member name becomes the written text, e.g. Primaria gives
                    // "Primaria" and Profesionaltécnico gives "Profesionaltécnico", so renaming a
                    // member changes the output; Bachillerato alone is replaced by a longer text.
                    ni = nivel_educativo.ToString();

                    if (nivel_educativo == GeneraCFD.nivel_educativo.Bachillerato)
                    {
                        ni = "Bachillerato o su equivalente";
                    }

                  R["nivelEducativo"] = ni;
                }
                else
                {

                    this.strMensajeDeError = "Nivel educativo no valido";
                
                }

                Valida_requerido("autRVOE", autRVOE, "concepto iedu");
                R["autRVOE"] = autRVOE;

                R["rfcPago"] = rfc_de_pago;

                dtsCFD.Tables["Ciedu"].Rows.Add(R);


            }catch(Exception e){

                this.strMensajeDeError=e.Message;
            }

        
        }

        /// <summary>
        /// Adds one tax row. A trasladado tax needs non-negative tasa and importe and a name of
        /// exactly "IVA" or "IEPS", and stores tasa and importe as given. A retenido tax needs the
        /// same names and stores only importe, formatted, leaving tasa empty. A trasladado tax with
        /// a negative tasa or importe goes to the else branch, which handles only retenido, so
        /// nothing is stored and no message is set.
        /// </summary>
        public void agregar_impuesto(tipo_impuesto tipo_de_impuesto, string nombre_impuesto, double tasa, double importe)
        {
            /* Valida que el tipo de impuesto sea solo trasladado o retenido*/
            if (tipo_de_impuesto != GeneraCFD.tipo_impuesto.retenido && tipo_de_impuesto != GeneraCFD.tipo_impuesto.trasladado)
            {
                this.strMensajeDeError = "El tipo de impuesto no es el correcto";
                
            }

            if (tasa >= 0 && importe >= 0 && tipo_de_impuesto == GeneraCFD.tipo_impuesto.trasladado)
            {

                DataRow R = dtsCFD.Tables["Impuestos"].NewRow();


                try
                {

                    if (tipo_de_impuesto == GeneraCFD.tipo_impuesto.trasladado)
                    {

                        if (nombre_impuesto == "IVA" || nombre_impuesto == "IEPS")
                        {

                            // Stores the enum's number, 1, which the Compute filter "tipo = 1" and
                            // the XML loops match.
                            R["tipo"] = (int)tipo_de_impuesto;
                            R["impuesto"] = nombre_impuesto;
                            R["tasa"] = tasa;
                            R["importe"] = importe;
                            dtsCFD.Tables["Impuestos"].Rows.Add(R);
                        }
                        else
                        {
                            this.strMensajeDeError = "En impuestos trasladados solo puede ir IVA o IEPS";

                        }


                    }



                    
                }
                catch (Exception E)
                {
                    this.strMensajeDeError = E.Message;

                }

            }
            else
            {

                if (tipo_de_impuesto == GeneraCFD.tipo_impuesto.retenido)
                {

                    if (nombre_impuesto == "IVA" || nombre_impuesto == "IEPS")
                    {

                        DataRow R = dtsCFD.Tables["Impuestos"].NewRow();

                        // The int column converts the enum to its number, 2, matching the "tipo =
                        // 2" filter.
                        R["tipo"] = tipo_de_impuesto;
                        R["impuesto"] = nombre_impuesto;
                        R["importe"] = validaNumero(importe, intNumeroDigitos);
                        dtsCFD.Tables["Impuestos"].Rows.Add(R);
                    }
                    else
                    {
                        this.strMensajeDeError = "En impuestos trasladados solo puede ir IVA o IEPS";

                    }


                }




            }


        }

        /// <summary>
        /// Fills the single donation row. All three values are required, and fechaAutorizacion must
        /// parse with Convert.ToDateTime under the current culture, but failures only set a
        /// message; the row is still added, with the value as given.
        /// </summary>
        public void agregar_donataria(string noAutorizacion, string fechaAutorizacion, string leyenda)
        {

            if (dtsCFD.Tables["Donatarias"].Rows.Count == 0)
            {
                DataRow R = dtsCFD.Tables["Donatarias"].NewRow();

                try
                {

                    Valida_requerido("noAutorizacion", noAutorizacion, "Donatarias");
                    R["noAutorizacion"] = noAutorizacion;

                    Valida_requerido("fechaAutorizacion", fechaAutorizacion, "Donatarias");
                    valida_Fecha_corta(fechaAutorizacion, "Donatarias");
                    R["fechaAutorizacion"] = fechaAutorizacion;

                    Valida_requerido("leyenda", leyenda, "donatarias");
                    R["leyenda"] = leyenda;
                    dtsCFD.Tables["Donatarias"].Rows.Add(R);
                }
                catch (Exception ex)
                {
                    this.strMensajeDeError = ex.Message;

                }
            }
            else {

                this.strMensajeDeError = "Ya se ha agregado un donatario";
            }


       

        }


        #endregion
        /*Fin agregar nodos*/

        #region GENERADCORES CADENA ORIGINAL



        private string generarCadenaOriginal3_2()
        {


            // Builds the original string: "||3.2", then "|value" for each field in a fixed node
            // order (Comprobante, Emisor, Expedido, regimen, Receptor, concepts, taxes,
            // donations), then a closing "||". Optional fields are skipped when empty; required
            // ones are appended even when empty. Any exception, such as casting an empty double
            // column, is caught, and the method returns "" with the exception text in
            // strMensajeDeError.
            try
            {

                // Starting with "|" and then appending "|3.2" gives the leading "||3.2", followed
                // by "|fecha|tipo|forma de pago|..." as each field is added.
                string cadenaOriginal = "|";
                // Genera encabezado de Nodo comprobante
                if (dtsCFD.Tables["Comprobante"].Rows.Count > 0)
                {
                    DataRow dr = dtsCFD.Tables["Comprobante"].Rows[0];

                    cadenaOriginal += "|3.2";


                    // fecha is already in "yyyy-MM-ddTHH:mm:ss" form from validaFecha, so it is
                    // written without validaCadena.
                    cadenaOriginal += "|" + dr["fecha"].ToString().Trim();
                    cadenaOriginal += "|" + validaCadena(dr["tipoDeComprobante"].ToString().Trim());
                    cadenaOriginal += "|" + validaCadena(dr["formaDePago"].ToString().Trim());

                    if (dr["condicionesDePago"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(dr["condicionesDePago"].ToString().Trim());
                    }

                    // The (double) cast throws when subTotal is empty, and the outer catch turns
                    // that into an empty result, so subTotal and total are effectively required.
                    // The names "Subtotal", "tipoCambio", "lugarExpedicion" and "numCtaPago" find
                    // their columns through ADO.NET's case-insensitive column lookup.
                    cadenaOriginal += "|" + validaNumero((double)dr["Subtotal"],intNumeroDigitos);

                    // An unset double column gives "" from ToString and is skipped;
                    // agrega_comprobante always sets descuento, so it is normally present.
                    if (dr["descuento"].ToString() != "")
                    {
                        cadenaOriginal += "|" + validaNumero((double)dr["descuento"],intNumeroDigitos);
                    }
                    if (dr["tipoCambio"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(dr["tipoCambio"].ToString());
                    }
                    if (dr["moneda"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(dr["moneda"].ToString());
                    }
                    cadenaOriginal += "|" + validaNumero((double)dr["total"],intNumeroDigitos);
                    cadenaOriginal += "|" + validaCadena(dr["metodoDePago"].ToString().Trim());
                    cadenaOriginal += "|" + validaCadena(dr["lugarExpedicion"].ToString().Trim());
                    if (dr["numCtaPago"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(dr["numCtaPago"].ToString());
                    }
                    //Fin de nodo comprobante hasta aqui lleva validaciones
                }


                // Comienza nodo emisor valdaciones
                if (dtsCFD.Tables["Emisor"].Rows.Count > 0)
                {
                    DataRow dem = dtsCFD.Tables["Emisor"].Rows[0];


                    // rfc, nombre, calle, municipio and estado are appended even when empty, which
                    // keeps their pipes in the string.
                    cadenaOriginal += "|" + validaCadena(dem["rfc"].ToString().Trim());
                    cadenaOriginal += "|" + validaCadena(dem["nombre"].ToString());
                    cadenaOriginal += "|" + validaCadena(dem["calle"].ToString().Trim());

                    if (dem["noExterior"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(dem["noExterior"].ToString().Trim());
                    }
                    if (dem["noInterior"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(dem["noInterior"].ToString().Trim());
                    }
                    if (dem["colonia"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(dem["colonia"].ToString().Trim());
                    }
                    if (dem["localidad"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(dem["localidad"].ToString().Trim());
                    }
                    if (dem["referencia"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(dem["referencia"].ToString().Trim());
                    }
                    cadenaOriginal += "|" + validaCadena(dem["municipio"].ToString().Trim());
                    cadenaOriginal += "|" + validaCadena(dem["estado"].ToString().Trim());

                    // An empty pais is written as "México" in the original string.
                    if (dem["pais"].ToString().Trim() == "")
                    {
                        cadenaOriginal += "|México"; 
                    }
                    else
                    {
                        cadenaOriginal += "|" + validaCadena(dem["pais"].ToString().Trim());
                    }
                    // codigoPostal is appended without validaCadena, since it was checked as five
                    // digits when stored.
                    cadenaOriginal += "|" + dem["codigoPostal"].ToString().Trim();
                }//Fin  del nodo emisor


                //Nodo expedido
                if (dtsCFD.Tables["Expedido"].Rows.Count > 0)
                {
                    // Every Expedido field is optional, and the appended values follow one another
                    // with no marker, so each value's position depends on which earlier fields
                    // were present.
                    DataRow ex = dtsCFD.Tables["Expedido"].Rows[0];

                    if (ex["calle"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(ex["calle"].ToString().Trim());
                    }
                    if (ex["noExterior"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(ex["noExterior"].ToString().Trim());
                    }
                    if (ex["noInterior"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(ex["noInterior"].ToString().Trim());
                    }
                    if (ex["colonia"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(ex["colonia"].ToString().Trim());
                    }
                    if (ex["localidad"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(ex["localidad"].ToString().Trim());
                    }
                    if (ex["referencia"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(ex["referencia"].ToString().Trim());
                    }
                    if (ex["municipio"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(ex["municipio"].ToString().Trim());
                    }
                    if (ex["estado"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(ex["estado"].ToString().Trim());
                    }
                    if (ex["pais"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(ex["pais"].ToString().Trim());
                    }
                    if (ex["codigoPostal"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(ex["codigoPostal"].ToString().Trim());
                    }
                }//Fin del nodo expedido que tiene validaciones




                //Inicializa rodo RegimenFiscal
                DataRowCollection nodo_regimen = dtsCFD.Tables["regimen"].Rows;

                // One "|regimen" per row, in insertion order.
                for (int j = 0; j < nodo_regimen.Count; j++)
                {

                    cadenaOriginal += "|" + validaCadena(nodo_regimen[j]["regimen"].ToString().Trim());
                }// Nodo regimen con validacion





                //Inicializa nodo receptor
                if (dtsCFD.Tables["Receptor"].Rows.Count > 0)
                {
                    // All Receptor fields except pais are optional here; an empty pais becomes
                    // "México", as for the Emisor.
                    DataRow drR = dtsCFD.Tables["Receptor"].Rows[0];

                    if (drR["rfc"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(drR["rfc"].ToString().Trim());
                    }
                    if (drR["nombre"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(drR["nombre"].ToString().Trim());
                    }
                    if (drR["calle"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(drR["calle"].ToString().Trim());
                    }
                    if (drR["noExterior"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(drR["noExterior"].ToString().Trim());
                    }
                    if (drR["noInterior"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(drR["noInterior"].ToString().Trim());
                    }
                    if (drR["colonia"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(drR["colonia"].ToString().Trim());
                    }
                    if (drR["localidad"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(drR["localidad"].ToString().Trim());
                    }
                    if (drR["referencia"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(drR["referencia"].ToString().Trim());
                    }
                    if (drR["municipio"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(drR["municipio"].ToString().Trim());
                    }
                    if (drR["estado"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(drR["estado"].ToString().Trim());
                    }
                    if (drR["pais"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(drR["pais"].ToString().Trim());
                    }
                    else
                    {
                        cadenaOriginal += "|México";
                    }

                    if (drR["codigoPostal"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + drR["codigoPostal"].ToString().Trim();
                    }



                } // Final de nodo recpetor que lleva validaciones

                // Inicia conceptos

                DataRowCollection CollecConceptos = dtsCFD.Tables["Conceptos"].Rows;


                // Each plain concept contributes cantidad, unidad, an optional noIdentificacion,
                // descripcion, valorUnitario and importe; with 6 digits, 2 units at 100 with no
                // noIdentificacion give "|2.000000|PZA|Tornillo|100.000000|200.000000".
                for (int i = 0; i < CollecConceptos.Count; i++)
                {

                    cadenaOriginal += "|" + validaNumero((double)CollecConceptos[i]["cantidad"], intNumeroDigitos);
                    cadenaOriginal += "|" + validaCadena(CollecConceptos[i]["unidad"].ToString().Trim());

                    if (CollecConceptos[i]["noIdentificacion"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(CollecConceptos[i]["noIdentificacion"].ToString().Trim());
                    }
                    cadenaOriginal += "|" + validaCadena(CollecConceptos[i]["descripcion"].ToString().Trim());
                    cadenaOriginal += "|" + validaNumero((double)CollecConceptos[i]["valorUnitario"], intNumeroDigitos); ;
                    cadenaOriginal += "|" + validaNumero((double)CollecConceptos[i]["importe"], intNumeroDigitos);


                }//Fin del for que lee todos los conceptos
                // agrega iedu



                DataRowCollection DRIedu = dtsCFD.Tables["Ciedu"].Rows;

                for (int i = 0; i < DRIedu.Count; i++)
                {

                    // A Ciedu row contributes only when columns 1, 2 and 3 (unidad,
                    // noIdentificacion and descripcion) are non-empty by ToString, so an education
                    // concept without noIdentificacion is left out of the string entirely.
                    if (dtsCFD.Tables["Ciedu"].Rows[i][1].ToString() != "" && dtsCFD.Tables["Ciedu"].Rows[i][1].ToString() != "" && dtsCFD.Tables["Ciedu"].Rows[i][2].ToString() != "" && dtsCFD.Tables["Ciedu"].Rows[i][3].ToString() != "")
                    {

                        cadenaOriginal += "|" + validaNumero((double)DRIedu[i]["cantidad"], intNumeroDigitos);
                        cadenaOriginal += "|" + validaCadena(DRIedu[i]["unidad"].ToString().Trim());

                        if (DRIedu[i]["noIdentificacion"].ToString().Trim() != "")
                        {
                            cadenaOriginal += "|" + validaCadena(DRIedu[i]["noIdentificacion"].ToString().Trim());
                        }

                        cadenaOriginal += "|" + validaCadena(DRIedu[i]["descripcion"].ToString().Trim());
                        cadenaOriginal += "|" + validaNumero((double)DRIedu[i]["valorUnitario"], intNumeroDigitos);
                        cadenaOriginal += "|" + validaNumero((double)DRIedu[i]["importe"], intNumeroDigitos);
                        // The complement version "1.0" goes between the concept amounts and the
                        // student data, matching the version attribute written in the XML.
                        cadenaOriginal += "|" + validaCadena("1.0");
                        cadenaOriginal += "|" + validaCadena(DRIedu[i]["nombreAlumno"].ToString().Trim());
                        cadenaOriginal += "|" + validaCadena(DRIedu[i]["CURP"].ToString().Trim());
                        cadenaOriginal += "|" + validaCadena(DRIedu[i]["nivelEducativo"].ToString().Trim());
                        cadenaOriginal += "|" + validaCadena(DRIedu[i]["autRVOE"].ToString().Trim());

                        if (DRIedu[i]["rfcPago"].ToString().Trim() != "")
                        {
                            cadenaOriginal += "|" + validaCadena(DRIedu[i]["rfcPago"].ToString().Trim());
                        }
                            
                        
                    }//Fin de if que revisa las primeras columnas
                    
                }//Fin de for que lee tabla iedu
                // aqui se termina iedu

                //Inicializa nodo de informacion aduanera
                DataRowCollection DRInfoA = dtsCFD.Tables["CinfoAduanera"].Rows;

                // Customs concepts add the concept fields and then numero, fecha and aduana, which
                // are appended even when empty.
                for (int i = 0; i <= DRInfoA.Count - 1; i++)
                {

                    cadenaOriginal += "|" + validaNumero((double)DRInfoA[i]["cantidad"], intNumeroDigitos);
                    cadenaOriginal += "|" + validaCadena(DRInfoA[i]["unidad"].ToString().Trim());

                    if (DRInfoA[i]["noIdentificacion"].ToString().Trim() != "")
                    {
                        cadenaOriginal += "|" + validaCadena(DRInfoA[i]["noIdentificacion"].ToString().Trim());
                    }

                    cadenaOriginal += "|" + validaCadena(DRInfoA[i]["descripcion"].ToString().Trim());
                    cadenaOriginal += "|" + validaNumero((double)DRInfoA[i]["valorUnitario"], intNumeroDigitos);
                    cadenaOriginal += "|" + validaNumero((double)DRInfoA[i]["importe"], intNumeroDigitos);
                    cadenaOriginal += "|" + validaCadena(DRInfoA[i]["numero"].ToString().Trim());
                    cadenaOriginal += "|" + validaCadena(DRInfoA[i]["fecha"].ToString().Trim());
                    cadenaOriginal += "|" + validaCadena(DRInfoA[i]["aduana"].ToString().Trim());
                        
                }// fin de for que recorre conceptos
                //aqui termina nodo aduanero




                /* Recorre para ver si existen impuestos retenidos y los agrega */ 
                bool bol_imp_re = false;
                bool bol_imp_traslado = false;

                // The first pass writes each retenido row's impuesto and importe. The
                // (tipo_impuesto) cast unboxes the stored int, so an empty tipo throws and ends in
                // the outer catch.
                for (int i = 0; i < dtsCFD.Tables["Impuestos"].Rows.Count; i++)
                {
                    DataRow DR;
                    DR = dtsCFD.Tables["Impuestos"].Rows[i];

                    if ((GeneraCFD.tipo_impuesto)DR["tipo"] == GeneraCFD.tipo_impuesto.retenido)
                    {

                            if (DR["impuesto"].ToString().Trim() != "")
                                cadenaOriginal += "|" + validaCadena(DR["impuesto"].ToString().Trim());

                            if (DR["importe"].ToString().Trim() != "")
                                cadenaOriginal += "|" + validaNumero((double)DR["importe"], intNumeroDigitos);
                        bol_imp_re = true;



                    }//Fin de if impuesto==tipo_impuesto



                }//Fin de for que cuenta los hijos de impuestos 


                /* Si existen impuestos retenidos agrega el total*/
                /* Bloque IVA Retenido e IEPS Retenido*/
                if (bol_imp_re)
                {
                    // Compute sums importe over the rows with tipo 2; e.g. retentions of 16 and
                    // 10.67 give 26.67, appended as "26.670000" with 6 digits.
                    object iRetenido;
                    iRetenido = dtsCFD.Tables["Impuestos"].Compute("Sum(importe)", "tipo = 2");
                    cadenaOriginal += "|" + validaNumero((double)iRetenido,intNumeroDigitos);
                    bol_imp_re = false;
                }
                else
                {

                    // With no retentions a total is still appended, as "0.000000" with 6 digits.
                    cadenaOriginal += "|" + validaNumero(Double.Parse("0.0"),intNumeroDigitos);
                }

                /* Recorre para ver si existen impuestos trasladados y los agrega*/

                for (int i = 0; i < dtsCFD.Tables["Impuestos"].Rows.Count; i++)
                {
                    DataRow DR;
                    DR = dtsCFD.Tables["Impuestos"].Rows[i];

                    // The second pass writes impuesto, tasa and importe for each trasladado row;
                    // both numeric parts are gated on importe being non-empty.
                    if ((GeneraCFD.tipo_impuesto)DR["tipo"] == GeneraCFD.tipo_impuesto.trasladado)
                    {

                        if (DR["impuesto"].ToString().Trim() != "")
                            cadenaOriginal += "|" + validaCadena(DR["impuesto"].ToString().Trim());

                        if (DR["importe"].ToString().Trim() != "")
                            cadenaOriginal += "|" + validaNumero((double)DR["tasa"], intNumeroDigitos);

                        if (DR["importe"].ToString().Trim() != "")
                            cadenaOriginal += "|" + validaNumero((double)DR["importe"], intNumeroDigitos);



                        bol_imp_traslado = true;



                    }//Fin de if impuesto==tipo_impuesto



                }//Fin de for que cuenta los hijos de impuestos 


                /* Si existen impuestos trasladados agrega el total*/
                if (bol_imp_traslado)
                {
                    object iTrasladado;
                    // Sum over tipo 1; a single IVA transfer at tasa 16 with importe 160 adds
                    // "|IVA|16.000000|160.000000" and then the total "|160.000000".
                    iTrasladado = dtsCFD.Tables["Impuestos"].Compute("Sum(importe)", "tipo = 1");
                    cadenaOriginal += "|" + validaNumero((double)iTrasladado,intNumeroDigitos);
                    bol_imp_traslado = false;
                }
                else {
                    cadenaOriginal += "|" + validaNumero(Double.Parse("0.0"),intNumeroDigitos);

                }




                //Termina lectura de tabla impuestos


                //Inicializa nodo donatarias

                DataRowCollection DRDonat = dtsCFD.Tables["Donatarias"].Rows;

                for (int i = 0; i < DRDonat.Count; i++)
                {

                    // A donation row contributes "|1.1|noAutorizacion|fechaAutorizacion|leyenda"
                    // only when all three columns are non-empty.
                    if (dtsCFD.Tables["Donatarias"].Rows[i][0].ToString() != "" && dtsCFD.Tables["Donatarias"].Rows[i][1].ToString() != "" && dtsCFD.Tables["Donatarias"].Rows[i][2].ToString() != "")
                    {

                        cadenaOriginal += "|1.1";
                        cadenaOriginal += "|" + validaCadena(DRDonat[i]["noAutorizacion"].ToString().Trim());
                        cadenaOriginal += "|" + validaCadena(DRDonat[i]["fechaAutorizacion"].ToString().Trim());
                        cadenaOriginal += "|" + validaCadena(DRDonat[i]["leyenda"].ToString().Trim());
                        
                            
                        
                    }//Fin de if que revisa las columnas de donatarias
                    
                }//Fin de for que lee tabla donatarias



                // Closing "||"; the finished string is kept for _CadenaOriginal before it is
                // returned.
                cadenaOriginal += "||";
                strcadenaOriginal = cadenaOriginal;
                return cadenaOriginal;



                

            }
            catch(Exception e) {

                // The full exception text, stack trace included, follows the fixed prefix.
                this.strMensajeDeError = "Falta cargar información" + e;
                return "";
            
            }


        }//finaliza generar Cadena original version 3.2

        #endregion

        /// <summary>
        /// Signs the invoice. It builds the original string, reads the certificate through
        /// Certificado, decrypts the private key file with contrasena_llave and signs the UTF-8
        /// bytes of the string with RSA. It then stores the base64 signature, the certificate and
        /// its serial number in the Comprobante row, where generar_xml_3_2 requires them. The hash
        /// depends on the invoice's year: MD5 for years before 2011, SHA-1 from 2011 on.
        /// </summary>
        public void generar_sello(string contrasena_llave, string ruta_archivo_llave, string archivo_certificado)
        {

            Certificado TimbradoCertificado = new Certificado();



            // Built once here to check that it is not empty; the string actually signed is built
            // again below from the same rows.
            string cadenaOriginal = generarCadenaOriginal3_2();



            if (dtsCFD.Tables["Comprobante"].Rows.Count > 0)
            {

                //Extrae el año de la fecha del comprobante
                int anio_cadena_o = int.Parse(dtsCFD.Tables["Comprobante"].Rows[0]["fecha"].ToString().Substring(0, 4));


                // Both the key file and the certificate file must exist; otherwise no signature is
                // attempted.
                if (System.IO.File.Exists(ruta_archivo_llave) && System.IO.File.Exists(archivo_certificado))
                {
                    if (cadenaOriginal != "")
                    {

                        // Certificado's own mensajeDeError being "" is the only success test used
                        // here.
                        TimbradoCertificado.leer_certificado(archivo_certificado);

                        if (TimbradoCertificado.mensajeDeError == "")
                        {
                            try
                            {


                                byte[] archivo_llave = System.IO.File.ReadAllBytes(ruta_archivo_llave);




                                // DecryptKey takes the password characters and the encrypted
                                // PKCS#8 key bytes. A wrong password or an unreadable key throws,
                                // and the outer catch reports that as "Error en la clave del
                                // certificado" followed by the certificate's message.
                                Org.BouncyCastle.Crypto.AsymmetricKeyParameter privateKey = Org.BouncyCastle.Security.PrivateKeyFactory.DecryptKey(contrasena_llave.ToCharArray(), archivo_llave);

                                System.IO.MemoryStream salida = new System.IO.MemoryStream();
                                System.IO.TextWriter tw = new System.IO.StreamWriter(salida);
                                System.IO.StringWriter sw = new System.IO.StringWriter();
                                Org.BouncyCastle.OpenSsl.PemWriter pemWrite = new Org.BouncyCastle.OpenSsl.PemWriter(sw);
                                Org.BouncyCastle.Crypto.ISigner sig = null;
                                byte[] signed = null;

                                try
                                {
                                    pemWrite.WriteObject(privateKey);
                                    sw.Close();


                                    // The invoice's year, not the current date, selects the
                                    // algorithm: below 2011 MD5 with RSA, otherwise SHA-1 with
                                    // RSA.
                                    if (anio_cadena_o < 2011)
                                    {
                                        sig = Org.BouncyCastle.Security.SignerUtilities.GetSigner("MD5WithRSAEncryption");
                                    }
                                    else
                                    {
                                        sig = Org.BouncyCastle.Security.SignerUtilities.GetSigner("SHA1WithRSAEncryption");
                                    }


                                    // The signature covers the UTF-8 bytes of the string, so
                                    // accented characters, such as the é in "México", are signed
                                    // in their multi-byte UTF-8 form.
                                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(generarCadenaOriginal3_2());
                                    sig.Init(true, privateKey);
                                    sig.BlockUpdate(bytes, 0, bytes.Length);
                                    signed = sig.GenerateSignature();

                                    // These three columns are what generar_xml_3_2 checks before
                                    // writing; on any failure above they stay empty, and the XML
                                    // is refused.
                                    dtsCFD.Tables["Comprobante"].Rows[0]["sello"] = Convert.ToBase64String(signed);
                                    dtsCFD.Tables["Comprobante"].Rows[0]["certificado"] = TimbradoCertificado.certificadoBase64;
                                    dtsCFD.Tables["Comprobante"].Rows[0]["noCertificado"] = TimbradoCertificado.numeroDeSerie;
                                   
                                    // The validity dates are copied only after a successful
                                    // signature.
                                    strFechafinCertificado = TimbradoCertificado.finDeVigencia;
                                    strFechainiCertificado = TimbradoCertificado.inicioDeVigencia;


                                }
                                catch (Exception e) { this.strMensajeDeError = e.Message; }


                                archivo_llave = null;
                                privateKey = null;
                                salida = null;
                                tw = null;
                                sw = null;
                                pemWrite = null;
                                sig = null;
                                signed = null;
                                System.GC.Collect();
                            }
                            catch { this.strMensajeDeError = "Error en la clave del certificado " + TimbradoCertificado.mensajeDeError; }



                        }
                        else
                        {
                            this.strMensajeDeError = "El archivo de certificado no pudo ser leido " + TimbradoCertificado.mensajeDeError;

                        }



                    }
                    else
                    {

                        this.strMensajeDeError = "Error en la lectura de la cadena original de sellado";

                    }



                }
                else
                {

                    this.strMensajeDeError = "Ocurrió un error al generar la cadena original";
                }



            }//finaliza if
            else
            {

                this.strMensajeDeError = "El archivo llave no existe";
            }



        }//Finaliza generacion de sello

        // Metodo para timbrar comprobantes

        /// <summary>
        /// Esté método consume un servicio web en el cual requiere un archivo XML sellado. Timbrar es el tercer paso para la generación de un CFD
        /// </summary>
        /// <param name="origen_CFD">Requiere la ruta del xml con sello</param>
        /// <param name="destino">Requiere la ruta en la cual se guardara el archivo timbrado</param>
        /// <param name="nombre_timbre">Requiere el nombre de archivo timbrado</param>
        /// <param name="usuario">Requiere el usuario para acceder al servicio web</param>
        /// <param name="contrasena">Requiere el password para acceder al servicio web</param>
        /// <param name="url">Requiere la URI del servicio web</param>

        public void timbrar_CFD(string origen_CFD, string destino, string nombre_timbre, string usuario, string contrasena, string url)
        {
            // Removes every ".xml" occurrence before adding one back, so "fac.xml" and "fac" both
            // give destino\fac.xml; the path is joined with a backslash.
            nombre_timbre = nombre_timbre.Replace(".xml", "");

            // TimbradoRV.Timbrar receives the credentials, the service URL and both file paths,
            // and ConsumirServicio makes the call; this method only copies the helper's
            // MensajeDeError back when it is not empty.
            TimbradoRV.Timbrar Timbrar = new TimbradoRV.Timbrar();

            Timbrar.UsuarioTimbrado = usuario;
            Timbrar.ContrasenaTimbrado = contrasena;
            Timbrar.URLTimbrado = url;
            Timbrar.CFDdestino = destino + "\\" + nombre_timbre + ".xml";
            // Recorded before the call, so ConvertirQrCode() and QrcodeRuta later read the stamped
            // file from this path even when stamping reported an error.
            strRutaDestino = Timbrar.CFDdestino;
            Timbrar.CFDorigen = origen_CFD;


            //Consumir webservices

            Timbrar.ConsumirServicio();

            // Copies the error only when there is one; otherwise any earlier message survives.
            if (Timbrar.MensajeDeError != "")
            {
                this.strMensajeDeError = Timbrar.MensajeDeError;

            }

            Timbrar.Dispose();

  }


        /// <summary>
        /// Cancels one stamped invoice through TimbradoRV.Timbrar: it registers the UUID, has an
        /// external console program build a PFX file from the certificate and key, builds the
        /// cancellation XML with that PFX and calls the service in cancellation mode. An empty
        /// Ruta_exe_PFX uses "MIPFX.exe", and an empty Ruta_y_nombre_PFX uses "PFX" as the file
        /// name.
        /// </summary>
        public void cancelar_CFD(string certificado, string llave, string usuario_WS, string contraseña_WS, string URL_WS, string contraseñaLLaveYPFX, string RFC_emisor, string _UUID,string Ruta_exe_PFX, string Ruta_y_nombre_PFX, string Ruta_XML_Cancelacion)
        {

            try
            {


                // An empty UUID is reported, but the method continues and still calls the service.
                if (_UUID == "") { this.strMensajeDeError = "El XML no esta timbrado"; }

                TimbradoRV.Timbrar Timbrar = new TimbradoRV.Timbrar();

                Timbrar.UsuarioTimbrado = usuario_WS;
                Timbrar.ContrasenaTimbrado = contraseña_WS;
                Timbrar.URLTimbrado = URL_WS;
                Timbrar.agregar_folio_cancelacion(_UUID);

                // The four combinations of the two optional paths choose the program and the
                // output name passed to crear_Archivo_PFX_Consola.
                if (Ruta_exe_PFX == "")
                {
                    if (Ruta_y_nombre_PFX == "")
                    {
                        Timbrar.crear_Archivo_PFX_Consola("MIPFX.exe", certificado, llave, contraseñaLLaveYPFX, "PFX");

                    }
                    else
                    {
                        Timbrar.crear_Archivo_PFX_Consola("MIPFX.exe", certificado, llave, contraseñaLLaveYPFX, Ruta_y_nombre_PFX);

                    }

                }
                else
                {
                    if (Ruta_y_nombre_PFX == "")
                    {
                        Timbrar.crear_Archivo_PFX_Consola(Ruta_exe_PFX, certificado, llave, contraseñaLLaveYPFX, "PFX");

                    }
                    else
                    {
                        Timbrar.crear_Archivo_PFX_Consola(Ruta_exe_PFX, certificado, llave, contraseñaLLaveYPFX, Ruta_y_nombre_PFX);

                    }



                }

                // Passes the same PFX name as chosen above, so both calls refer to one file name.
                if (Ruta_y_nombre_PFX == "")
                {

                    Timbrar.crear_XML_Cancelacion("PFX", contraseñaLLaveYPFX, "", RFC_emisor, Ruta_XML_Cancelacion);

                }
                else
                {

                    Timbrar.crear_XML_Cancelacion(Ruta_y_nombre_PFX, contraseñaLLaveYPFX, "", RFC_emisor, Ruta_XML_Cancelacion);

                }




                // Puts the helper in cancellation mode before the call.
                Timbrar.TipoDeServicio = TimbradoRV.Timbrar.tipos.Cancelacion;



                Timbrar.ConsumirServicio();

                // The three checks run in order. A warning alone leaves "Mensaje de Advertencia:
                // ...", an error alone leaves "Mensaje de error: ...", and both together are
                // replaced by one combined message; with neither, strMensajeDeError keeps its
                // earlier value.
                if (Timbrar.MensajeDeAdvertencia != "")

                { this.strMensajeDeError = "Mensaje de Advertencia: " + Timbrar.MensajeDeAdvertencia; }




                if (Timbrar.MensajeDeError != "")
                { this.strMensajeDeError = "Mensaje de error: " + Timbrar.MensajeDeError; }


                if (Timbrar.MensajeDeError != "" && Timbrar.MensajeDeAdvertencia != "")
                {

                    this.strMensajeDeError = "Mensaje de error: " + Timbrar.MensajeDeError + "Mensaje de Advertencia: " + Timbrar.MensajeDeAdvertencia;
                
                }
              



                Timbrar.Dispose();




            }

            catch (Exception e) {


                // Keeps the whole exception text, type and stack trace included.
                this.strMensajeDeError = e.ToString();
            
            
            }
        }

        // Metodo private para convertir el archivo en arreglo de bytes
        private static byte[] FileToBuffer(string fileName)
        {

            // Returns null when the file cannot be opened or read, because the empty catch
            // swallows the exception; genera_PDF checks File.Exists before calling it.
            byte[] buffer = null;
            try
            {
                System.IO.FileStream f = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
                buffer = new byte[f.Length];
                f.Read(buffer, 0, buffer.Length);
                f.Dispose();
                f.Close();
            }
            catch
            {

            }
            return buffer;


        }

        /// <summary>
        /// Queries the folio counts for an RFC from the production service when Real is true and
        /// from the test service otherwise. On success it appends a row to Folios and copies the
        /// four counts into the string properties; on a service error it stores the response's
        /// _ERROR text in strMensajeDeError. Exactly one of the two blocks runs.
        /// </summary>
        public void Consulta_folios(string RFC,bool Real)
        {
         
            if (Real == true)
            {
                service_real.Service1 C = new service_real.Service1();

                estadosCFDI_real = C.Consultar_timbres(RFC);

                // An empty _ERROR is the success test.
                if (estadosCFDI_real._ERROR == "")
                {


                    DataRow R = Folios.NewRow();

                    R["cancelados"] = estadosCFDI_real.cancelados;
                    R["contratados"] = estadosCFDI_real.contratados;
                    R["disponibles"] = estadosCFDI_real.disponibles;
                    R["emitidos"] = estadosCFDI_real.emitidos;

                    this.strFoliosCancelados = estadosCFDI_real.cancelados.ToString();
                    this.strFoliosContratados = estadosCFDI_real.contratados.ToString();
                    this.strFoliosDisponibles = estadosCFDI_real.disponibles.ToString();
                    this.strFoliosEmitidos = estadosCFDI_real.emitidos.ToString();

                    Folios.Rows.Add(R);



                }
                else
                {
                    this.strMensajeDeError = estadosCFDI_real._ERROR;

                }

                C.Dispose();

            }// Acaba if Real==true
            if (Real == false)
            {
                service_pruebas.Service1 C = new service_pruebas.Service1();
                estadosCFDI_pruebas = C.Consultar_timbres(RFC);


                if (estadosCFDI_pruebas._ERROR == "")
                {


                    DataRow R = Folios.NewRow();

                    R["cancelados"] = estadosCFDI_pruebas.cancelados;
                    R["contratados"] = estadosCFDI_pruebas.contratados;
                    R["disponibles"] = estadosCFDI_pruebas.disponibles;
                    R["emitidos"] = estadosCFDI_pruebas.emitidos;

                    this.strFoliosCancelados = estadosCFDI_pruebas.cancelados.ToString();
                    this.strFoliosContratados = estadosCFDI_pruebas.contratados.ToString();
                    this.strFoliosDisponibles = estadosCFDI_pruebas.disponibles.ToString();
                    this.strFoliosEmitidos = estadosCFDI_pruebas.emitidos.ToString();

                    Folios.Rows.Add(R);

                }
                else
                {
                    this.strMensajeDeError = estadosCFDI_pruebas._ERROR;

                }



                C.Dispose();

            }// Finaliza If Real == false




        }


        /// <summary>
        /// Returns the cancellation acknowledgement XML for the UUID, from production or test
        /// according to real. On a service error it returns the error text itself, the same text it
        /// stores in strMensajeDeError, so the return value alone does not tell success from
        /// failure.
        /// </summary>
        public string Consulta_acuse(string UUID, string usuario_admin, string Clave_admin, string rfc_admin, bool real)
        {
            if (real == true)
            {
                service_real.Service1 WS = new service_real.Service1();
                Acuse_cancelacion_real = WS.Consultar_Acuse_cancelado_UUID(UUID, usuario_admin, Clave_admin, rfc_admin);

                if (Acuse_cancelacion_real._ERROR == "")
                {

                    return Acuse_cancelacion_real.xml;
                }
                else
                {

                    this.strMensajeDeError=Acuse_cancelacion_real._ERROR;

                }
            
            }
            else {

                service_pruebas.Service1 WS = new service_pruebas.Service1();
                Acuse_cancelacion_pruebas = WS.Consultar_Acuse_cancelado_UUID(UUID, usuario_admin, Clave_admin, rfc_admin);

                if (Acuse_cancelacion_pruebas._ERROR == "")
                {

                    return Acuse_cancelacion_pruebas.xml;


                }
                else
                {

                    this.strMensajeDeError = Acuse_cancelacion_pruebas._ERROR;

                }
                
                
                
            }

            return this.strMensajeDeError;
        }

        /// <summary>
        /// Queries one stamped CFDI by its identifying data and returns its XML, or on failure the
        /// service's error text, as Consulta_acuse does. fecha_emision is parsed with
        /// Convert.ToDateTime under the current culture and throws to the caller if it cannot be
        /// parsed.
        /// </summary>
        public string Consulta_CFDI_especifico(string rfc_emisor, string rfc_receptor, string serie, string folio, string fecha_emision, string total,string usuario_timbrado, string clave_usuario_timbrado, bool real)
        {
            DateTime fechaEmision = Convert.ToDateTime(fecha_emision);
            // The inner String.Format already produces the date as yyyy-MM-dd text made only of
            // digits and hyphens; used as a custom format for ToString, those characters are
            // copied literally, so the result is that same text.
            string fechaEmisionTexto = fechaEmision.ToString(String.Format("{0:yyyy-MM-dd}", fechaEmision));
            if (real == true)
            {
                service_real.Service1 WS = new service_real.Service1();

                Consulta_timbre_real = WS.Consultar_cfdi_timbrado_especifico(rfc_emisor, rfc_receptor, serie, folio, fechaEmisionTexto, total, usuario_timbrado, clave_usuario_timbrado);       
                if (Consulta_timbre_real._ERROR == "")
                {

                    return Consulta_timbre_real.xml;

                }
                else
                {


                    this.strMensajeDeError = Consulta_timbre_real._ERROR;

                }
            
            
            
            }
            else {


                service_pruebas.Service1 WS = new service_pruebas.Service1();

                Consulta_timbre_pruebas = WS.Consultar_cfdi_timbrado_especifico(rfc_emisor, rfc_receptor, serie, folio, fechaEmisionTexto, total, usuario_timbrado, clave_usuario_timbrado);
                if (Consulta_timbre_pruebas._ERROR == "")
                {

                    return Consulta_timbre_pruebas.xml;

                }
                else
                {


                    this.strMensajeDeError = Consulta_timbre_pruebas._ERROR;

                }

            }
        
            return this.strMensajeDeError;
        }



        /// <summary>
        /// Returns the service's DataTable of CFDIs stamped between the two dates, both converted
        /// to "yyyy-MM-dd" text as in Consulta_CFDI_especifico; service and parse failures are not
        /// caught here.
        /// </summary>
        public DataTable Consulta_CFDI_porFecha(string rfc_emisor, string rfc_receptor, string fecha_inicio, string fecha_fin, string usuario_timbrado, string clave_usuario_timbrado, bool real)
        {

            DateTime fechaInicio = Convert.ToDateTime(fecha_inicio);
            DateTime fechaFin = Convert.ToDateTime(fecha_fin);


            string fechaInicioTexto = fechaInicio.ToString(String.Format("{0:yyyy-MM-dd}", fechaInicio));
            string fechaFinTexto = fechaFin.ToString(String.Format("{0:yyyy-MM-dd}", fechaFin));
            

            
            if (real == true)
            {

                service_real.Service1 WS = new service_real.Service1();

                return WS.Consultar_cfdi_timbrado_rango_fecha(rfc_emisor,rfc_receptor, fechaInicioTexto, fechaFinTexto, usuario_timbrado, clave_usuario_timbrado);

            


            }
            else
            {

                service_pruebas.Service1 WS = new service_pruebas.Service1();

                return WS.Consultar_cfdi_timbrado_rango_fecha(rfc_emisor,rfc_receptor, fechaInicioTexto, fechaFinTexto, usuario_timbrado, clave_usuario_timbrado);



            }
            




		}


        #region GENRACION DE ARCHIVO XML CFD
        /// <summary>
        /// Genera el archivo XML del comprobante sellado
        /// </summary>
        /// <param name="nombre_de_archivo">Ruta y nombre del archivo a generar</param>
        public void generar_xml_3_2(string nombre_de_archivo)
        {
            // ".xml" is removed here and appended again when the file is written, so "fac" and
            // "fac.xml" both produce fac.xml.
            nombre_de_archivo = nombre_de_archivo.Replace(".xml","");
            // Genera comprobante xml
            
            
            bool fuera_de_espacio_de_nombres=true;

            // Requires a Comprobante row; with none, Rows[0] throws to the caller.
            DataRow comprobante = dtsCFD.Tables["Comprobante"].Rows[0];


            // Only a sealed comprobante is written: generar_sello must have filled certificado,
            // sello and noCertificado; otherwise no file is created and the message is set.
            if ((comprobante["certificado"].ToString() != "" && comprobante["sello"].ToString() != "") && comprobante["noCertificado"].ToString() != "")
            {

                MemoryStream memory = new MemoryStream();
                // Writes into memory first; the text is then parsed into an XmlDocument, and that
                // document's InnerXml is what reaches the file.
                XmlTextWriter myXmlTextWriter = new XmlTextWriter(memory, Encoding.UTF8)

                {
                    Formatting = Formatting.Indented
                };



                // The XML declaration is written as a processing instruction named xml; the
                // reloaded document keeps it at the start of InnerXml.
                myXmlTextWriter.WriteProcessingInstruction("xml", "version= '1.0' encoding= 'UTF-8'");

                myXmlTextWriter.WriteStartElement("cfdi:Comprobante");
                myXmlTextWriter.WriteAttributeString("xmlns:cfdi", "http://www.sat.gob.mx/cfd/3");

                // Si existen espacios de nombres anexa los espacios correspondientes
                myXmlTextWriter.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                // schemaLocation must be written once. With both complements, this branch writes
                // the combined value and clears fuera_de_espacio_de_nombres so the two
                // single-complement branches skip; otherwise exactly one of the next three
                // branches writes it, for iedu only, donat only or neither.
                if (this.dtsCFD.Tables["Ciedu"].Rows.Count >= 1 && this.dtsCFD.Tables["Donatarias"].Rows.Count >= 1)
                {
                    fuera_de_espacio_de_nombres = false;
                    myXmlTextWriter.WriteAttributeString("xmlns:iedu", "http://www.sat.gob.mx/iedu");
                    myXmlTextWriter.WriteAttributeString("xmlns:donat", "http://www.sat.gob.mx/donat");
                    myXmlTextWriter.WriteAttributeString("xsi", "schemaLocation", null, "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd http://www.sat.gob.mx/iedu http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd  http://www.sat.gob.mx/donat  http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd");
                
                }


                if (this.dtsCFD.Tables["Ciedu"].Rows.Count >= 1 && fuera_de_espacio_de_nombres)
                {
                    myXmlTextWriter.WriteAttributeString("xmlns:iedu", "http://www.sat.gob.mx/iedu");
                    myXmlTextWriter.WriteAttributeString("xsi", "schemaLocation", null, "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd http://www.sat.gob.mx/iedu http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd");
                
                
                }
                if (this.dtsCFD.Tables["Donatarias"].Rows.Count >= 1 && fuera_de_espacio_de_nombres)
                {
                    fuera_de_espacio_de_nombres = true;
                    myXmlTextWriter.WriteAttributeString("xmlns:donat", "http://www.sat.gob.mx/donat");
                    myXmlTextWriter.WriteAttributeString("xsi", "schemaLocation", null, "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd   http://www.sat.gob.mx/donat  http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd");
                }
                if (this.dtsCFD.Tables["Ciedu"].Rows.Count < 1 && this.dtsCFD.Tables["Donatarias"].Rows.Count < 1)
                {
                    myXmlTextWriter.WriteAttributeString("xsi", "schemaLocation", null, "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd");
                }


                comprobante = dtsCFD.Tables["Comprobante"].Rows[0];
                // Agrega version al comprobante
                myXmlTextWriter.WriteAttributeString("version", "3.2");

                // Agrega resto de atributos del comprobante
                agrega_campos(ref myXmlTextWriter, comprobante, "Comprobante", 0);

                // Nodo Emisor
                if (dtsCFD.Tables["Emisor"].Rows.Count > 0)
                {
                    // The comprobante variable is reused for whichever row is being written:
                    // Emisor here, rows of other tables later.
                    comprobante = dtsCFD.Tables["Emisor"].Rows[0];
                    myXmlTextWriter.WriteStartElement("cfdi:Emisor");
                    myXmlTextWriter.WriteAttributeString("rfc", validaCadena(comprobante["rfc"].ToString().Trim()));

                    // Agregar el atributo nombre si existe
                    if (validaCadena(comprobante["nombre"].ToString().Trim()) != "")
                    {

                        myXmlTextWriter.WriteAttributeString("nombre", validaCadena(comprobante["nombre"].ToString()));
                    }
                    // Agregar el nodo domicilio fiscal y expedido


                    // DOMICILIO FISCAL
                    if (comprobante[2].ToString() != "" || comprobante[3].ToString() != "" || comprobante[4].ToString() != "" || comprobante[5].ToString() != "")
                    {
                        // DomicilioFiscal is written only when at least one of calle, noExterior,
                        // noInterior or colonia (indices 2 to 5) is non-empty; agrega_campos then
                        // writes every non-empty column from calle onwards.
                        myXmlTextWriter.WriteStartElement("cfdi:DomicilioFiscal");
                        agrega_campos(ref myXmlTextWriter, comprobante, "Emisor", 2);
                        myXmlTextWriter.WriteEndElement();


                    }


                } //Fin de nodo emisor
                else
                {
                    this.strMensajeDeError = "No se a cargado informacion para el emisor";

                }



                //Inicia nodo expedido
                if (dtsCFD.Tables["Expedido"].Rows.Count > 0 || dtsCFD.Tables["Regimen"].Rows.Count > 0)
                {

                    // ExpedidoEn and the RegimenFiscal elements are written while cfdi:Emisor is
                    // still open, so they become its children; Emisor is closed only after this
                    // block.
                    if (dtsCFD.Tables["Expedido"].Rows.Count > 0)
                    {

                        comprobante = dtsCFD.Tables["Expedido"].Rows[0];
                        myXmlTextWriter.WriteStartElement("cfdi:ExpedidoEn");
                        agrega_campos(ref myXmlTextWriter, comprobante, "Expedido", 0);
                        myXmlTextWriter.WriteEndElement();

                    }




                    // "Regimen" and "regimen" name the same table through the case-insensitive
                    // table lookup.
                    for (int i = 0; i < dtsCFD.Tables["Regimen"].Rows.Count; i++)
                    {

                        myXmlTextWriter.WriteStartElement("cfdi:RegimenFiscal");

                        comprobante = dtsCFD.Tables["regimen"].Rows[i];
                        myXmlTextWriter.WriteAttributeString("Regimen", validaCadena(comprobante["regimen"].ToString().Trim()));
                        myXmlTextWriter.WriteEndElement();

                    }
                }
                else
                {

                    this.strMensajeDeError = "No se a cargado informacion para el regimen";
                }

                // Cierra cfdi:Emisor











                myXmlTextWriter.WriteEndElement();







                /*************************************
                  * Tercera tabla o nodo despues de comprobante, emisor
                  * */

                if (dtsCFD.Tables["Receptor"].Rows.Count > 0)
                {
                    myXmlTextWriter.WriteStartElement("cfdi:Receptor");
                    comprobante = dtsCFD.Tables["Receptor"].Rows[0];
                    myXmlTextWriter.WriteAttributeString("rfc", validaCadena(comprobante["rfc"].ToString().Trim()));






                    if (validaCadena(comprobante["nombre"].ToString().Trim()) != "")
                    {

                        myXmlTextWriter.WriteAttributeString("nombre", validaCadena(comprobante["nombre"].ToString().Trim()));

                    }

                    // receptor se cambio a domicilio en version 3,2
                    myXmlTextWriter.WriteStartElement("cfdi:Domicilio");
                    // cfdi:Domicilio is always opened for the receptor, so it is written even when
                    // every address column is empty; the second WriteEndElement closes
                    // cfdi:Receptor.
                    agrega_campos(ref myXmlTextWriter, comprobante, "Receptor", 2);
                    myXmlTextWriter.WriteEndElement();
                    myXmlTextWriter.WriteEndElement();

                }
                else
                {
                    this.strMensajeDeError = "No se a cargado informacion para el receptor";

                }


                //Fin nodo recepcion

                /*************************************
                   * Cuarta tabla o nodo despues de Receptor concepto
                   * */


                myXmlTextWriter.WriteStartElement("cfdi:Conceptos");
                // Nodo concepto mayor a uno
                if (dtsCFD.Tables["Conceptos"].Rows.Count > 0)
                {





                    /*---------------------------------
                     * Nodo conceptos
                     * --------------------------------
                     * */


                    //Inicia for de conceptos
                    for (int i = 0; i < dtsCFD.Tables["Conceptos"].Rows.Count; i++)
                    {











                        // Plain concepts come first, then education concepts, then customs
                        // concepts, each group in row order, all under one cfdi:Conceptos.
                        myXmlTextWriter.WriteStartElement("cfdi:Concepto");
                        comprobante = dtsCFD.Tables["Conceptos"].Rows[i];
                        agrega_campos(ref myXmlTextWriter, comprobante, "Conceptos", 0);

                        myXmlTextWriter.WriteEndElement();

                    }//fin de for de conceptos

                }

                if (dtsCFD.Tables["Ciedu"].Rows.Count > 0)
                {

                    for (int i = 0; i < dtsCFD.Tables["Ciedu"].Rows.Count; i++)
                    {

                        myXmlTextWriter.WriteStartElement("cfdi:Concepto");
                        comprobante = dtsCFD.Tables["Ciedu"].Rows[i];
                        // Columns 0 to 5 are the concept attributes; the remaining columns,
                        // nombreAlumno to rfcPago from index 6, go on iedu:instEducativas inside
                        // cfdi:ComplementoConcepto.
                        agrega_campos(ref myXmlTextWriter, comprobante, "Ciedu", 0, 6);

                        myXmlTextWriter.WriteStartElement("cfdi:ComplementoConcepto");
                        myXmlTextWriter.WriteStartElement("iedu:instEducativas");
                        myXmlTextWriter.WriteAttributeString("version", "1.0");
                        comprobante = dtsCFD.Tables["Ciedu"].Rows[i];
                        agrega_campos(ref myXmlTextWriter, comprobante, "Ciedu", 6);
                        myXmlTextWriter.WriteEndElement();
                        myXmlTextWriter.WriteEndElement();


                        myXmlTextWriter.WriteEndElement();

                    }




                }


                if (dtsCFD.Tables["CinfoAduanera"].Rows.Count > 0)
                {

                    for (int i = 0; i <= dtsCFD.Tables["CinfoAduanera"].Rows.Count - 1; i++)
                    {

                        myXmlTextWriter.WriteStartElement("cfdi:Concepto");
                        comprobante = dtsCFD.Tables["CinfoAduanera"].Rows[i];
                        // Concept attributes from columns 0 to 5, then fecha, aduana and numero
                        // from index 6 on cfdi:InformacionAduanera.
                        agrega_campos(ref myXmlTextWriter, comprobante, "CinfoAduanera", 0, 6);

                        myXmlTextWriter.WriteStartElement("cfdi:InformacionAduanera");
                        agrega_campos(ref myXmlTextWriter, comprobante, "CinfoAduanera", 6);
                        myXmlTextWriter.WriteEndElement();

                        myXmlTextWriter.WriteEndElement();

                    }


                }
                myXmlTextWriter.WriteEndElement();//Cierra conceptos

                //Impuestos obsecto numerico convertido a string en validando el nulo del mismo
                myXmlTextWriter.WriteStartElement("cfdi:Impuestos");
                object IVAretenido;
                object IVAtrasladado;

                // Compute returns DBNull when no row matches, and DBNull's text is "", which
                // selects the zero branches below: with no retentions, totalImpuestosRetenidos is
                // "0.000000" and no cfdi:Retenciones element is written.
                IVAtrasladado = dtsCFD.Tables["Impuestos"].Compute("Sum(importe)", "tipo = 1");
                IVAretenido = dtsCFD.Tables["Impuestos"].Compute("Sum(importe)", "tipo = 2");


                // The sum is turned into text and parsed back with the current culture before it
                // is formatted.
                if (IVAtrasladado.ToString() != "")
                    myXmlTextWriter.WriteAttributeString("totalImpuestosTrasladados", validaNumero(Double.Parse(IVAtrasladado.ToString()), intNumeroDigitos));
                else
                    myXmlTextWriter.WriteAttributeString("totalImpuestosTrasladados", validaNumero(0.0, intNumeroDigitos));

                if (IVAretenido.ToString() != "")
                    myXmlTextWriter.WriteAttributeString("totalImpuestosRetenidos", validaNumero((double)IVAretenido, intNumeroDigitos));
                else
                    myXmlTextWriter.WriteAttributeString("totalImpuestosRetenidos", validaNumero(0.0,intNumeroDigitos));


                if (IVAretenido.ToString() != "")
                {
                    myXmlTextWriter.WriteStartElement("cfdi:Retenciones");
                    for (int i = 0; i < dtsCFD.Tables["Impuestos"].Rows.Count; i++)
                    {
                        comprobante = dtsCFD.Tables["Impuestos"].Rows[i];
                        // Column 0 holds tipo; its text is compared with "2", the number of
                        // retenido.
                        if (comprobante[0].ToString() == ((int)GeneraCFD.tipo_impuesto.retenido).ToString())
                        {

                            myXmlTextWriter.WriteStartElement("cfdi:Retencion");
                            // Writes impuesto (column 1) and then importe (column 3), leaving tasa
                            // out of retentions.
                            agrega_campos(ref myXmlTextWriter, comprobante, "Impuestos", 1, 2);
                            agrega_campos(ref myXmlTextWriter, comprobante, "Impuestos", 3);
                            myXmlTextWriter.WriteEndElement();
                        }
                    }
                    myXmlTextWriter.WriteEndElement();

                }

                if (IVAtrasladado.ToString() != "")
                {
                    myXmlTextWriter.WriteStartElement("cfdi:Traslados");
                    for (int i = 0; i < dtsCFD.Tables["Impuestos"].Rows.Count; i++)
                    {
                        comprobante = dtsCFD.Tables["Impuestos"].Rows[i];
                        if (comprobante[0].ToString() == ((int)GeneraCFD.tipo_impuesto.trasladado).ToString())
                        {


                            myXmlTextWriter.WriteStartElement("cfdi:Traslado");
                            // Transfers get impuesto, tasa and importe, columns 1 to 3.
                            agrega_campos(ref myXmlTextWriter, comprobante, "Impuestos", 1);
                            myXmlTextWriter.WriteEndElement();
                        }
                    }
                    myXmlTextWriter.WriteEndElement();

                }



                myXmlTextWriter.WriteEndElement();







                // Only the first donation row is written, inside cfdi:Complemento after
                // cfdi:Impuestos.
                if (this.dtsCFD.Tables["Donatarias"].Rows.Count > 0)
                {

                    myXmlTextWriter.WriteStartElement("cfdi:Complemento");
                    myXmlTextWriter.WriteStartElement("donat:Donatarias");
                    myXmlTextWriter.WriteAttributeString("version","1.1");
                    comprobante = dtsCFD.Tables["Donatarias"].Rows[0];
                    agrega_campos(ref myXmlTextWriter, comprobante, "Donatarias", 0);
                    myXmlTextWriter.WriteEndElement();

                    myXmlTextWriter.WriteEndElement();
                
                }



                // Cierra comrpobante
                myXmlTextWriter.WriteEndElement();





                // Flush moves the writer's buffered text into the MemoryStream before the stream
                // is rewound and parsed.
                myXmlTextWriter.Flush();
                memory.Seek(0, SeekOrigin.Begin);
                XmlDocument doc = new XmlDocument();
                doc.Load(memory);
                // XmlDocument does not preserve whitespace on Load by default, so the indentation
                // requested above does not reach the file; InnerXml is the document as unindented
                // markup.
                string XMLTEXT = doc.InnerXml;
                byte[] EncodeBytes = System.Text.Encoding.UTF8.GetBytes(XMLTEXT);
                // A StreamWriter opened on a path creates or overwrites the file and writes UTF-8
                // without a byte order mark; WriteLine adds a trailing line break.
                System.IO.StreamWriter escritor = new StreamWriter(nombre_de_archivo + ".xml");
                String decodeString = System.Text.Encoding.UTF8.GetString(EncodeBytes);
                escritor.WriteLine(XMLTEXT);
                escritor.Flush();
                escritor.Close();
                escritor.Dispose();
                myXmlTextWriter = null;
                memory.Dispose();
                System.GC.Collect();

            }//fin de valida que exista el comprobante
            else
            {

                this.strMensajeDeError = "Error en el proceso de sellado";

            }//Fin de if que verifica el sello y certificado

        }//Finaliza generar_xml_3_2

        /// <summary>
        /// Builds the same document as generar_xml_3_2(string) and returns its UTF-8 bytes instead
        /// of writing a file; any change to the XML layout has to be made in both methods to keep
        /// their output identical.
        /// </summary>
        public byte[] generar_xml_3_2()
        {



            bool fuera_de_espacio_de_nombres = true;

            // Throws if there is no Comprobante row, as the file-writing overload does.
            DataRow comprobante = dtsCFD.Tables["Comprobante"].Rows[0];


            // Returns null and sets the sealing message when generar_sello has not filled the
            // three columns.
            if ((comprobante["certificado"].ToString() != "" && comprobante["sello"].ToString() != "") && comprobante["noCertificado"].ToString() != "")
            {

                MemoryStream memory = new MemoryStream();
                XmlTextWriter myXmlTextWriter = new XmlTextWriter(memory, Encoding.UTF8)

                {
                    Formatting = Formatting.Indented
                };



                myXmlTextWriter.WriteProcessingInstruction("xml", "version= '1.0' encoding= 'UTF-8'");

                myXmlTextWriter.WriteStartElement("cfdi:Comprobante");
                myXmlTextWriter.WriteAttributeString("xmlns:cfdi", "http://www.sat.gob.mx/cfd/3");

                // Si existen espacios de nombres anexa los espacios correspondientes
                myXmlTextWriter.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                // Same schemaLocation selection as in the file-writing overload: the combined
                // value when both complements exist, otherwise one of the three branches below.
                if (this.dtsCFD.Tables["Ciedu"].Rows.Count >= 1 && this.dtsCFD.Tables["Donatarias"].Rows.Count >= 1)
                {
                    fuera_de_espacio_de_nombres = false;
                    myXmlTextWriter.WriteAttributeString("xmlns:iedu", "http://www.sat.gob.mx/iedu");
                    myXmlTextWriter.WriteAttributeString("xmlns:donat", "http://www.sat.gob.mx/donat");
                    myXmlTextWriter.WriteAttributeString("xsi", "schemaLocation", null, "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd http://www.sat.gob.mx/iedu http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd  http://www.sat.gob.mx/donat  http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd");
                }


                if (this.dtsCFD.Tables["Ciedu"].Rows.Count >= 1 && fuera_de_espacio_de_nombres)
                {
                    myXmlTextWriter.WriteAttributeString("xmlns:iedu", "http://www.sat.gob.mx/iedu");
                    myXmlTextWriter.WriteAttributeString("xsi", "schemaLocation", null, "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd http://www.sat.gob.mx/iedu http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd");


                }
                if (this.dtsCFD.Tables["Donatarias"].Rows.Count >= 1 && fuera_de_espacio_de_nombres)
                {
                    fuera_de_espacio_de_nombres = true;
                    myXmlTextWriter.WriteAttributeString("xmlns:donat", "http://www.sat.gob.mx/donat");
                    myXmlTextWriter.WriteAttributeString("xsi", "schemaLocation", null, "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd   http://www.sat.gob.mx/donat  http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd");
                }
                if (this.dtsCFD.Tables["Ciedu"].Rows.Count < 1 && this.dtsCFD.Tables["Donatarias"].Rows.Count < 1)
                {
                    myXmlTextWriter.WriteAttributeString("xsi", "schemaLocation", null, "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd");
                }


                comprobante = dtsCFD.Tables["Comprobante"].Rows[0];
                // Agrega version al comprobante
                myXmlTextWriter.WriteAttributeString("version", "3.2");

                // Agrega resto de atributos del comprobante
                agrega_campos(ref myXmlTextWriter, comprobante, "Comprobante", 0);

                // Nodo Emisor
                if (dtsCFD.Tables["Emisor"].Rows.Count > 0)
                {
                    comprobante = dtsCFD.Tables["Emisor"].Rows[0];
                    myXmlTextWriter.WriteStartElement("cfdi:Emisor");
                    myXmlTextWriter.WriteAttributeString("rfc", validaCadena(comprobante["rfc"].ToString().Trim()));

                    // Agregar el atributo nombre si existe
                    if (validaCadena(comprobante["nombre"].ToString().Trim()) != "")
                    {

                        myXmlTextWriter.WriteAttributeString("nombre", validaCadena(comprobante["nombre"].ToString()));
                    }
                    // Agregar el nodo domicilio fiscal y expedido


                    // DOMICILIO FISCAL
                    if (comprobante[2].ToString() != "" || comprobante[3].ToString() != "" || comprobante[4].ToString() != "" || comprobante[5].ToString() != "")
                    {
                        myXmlTextWriter.WriteStartElement("cfdi:DomicilioFiscal");
                        agrega_campos(ref myXmlTextWriter, comprobante, "Emisor", 2);
                        myXmlTextWriter.WriteEndElement();


                    }


                } //Fin de nodo emisor
                else
                {
                    this.strMensajeDeError = "No se a cargado informacion para el emisor";

                }



                //Inicia nodo expedido
                if (dtsCFD.Tables["Expedido"].Rows.Count > 0 || dtsCFD.Tables["Regimen"].Rows.Count > 0)
                {

                    if (dtsCFD.Tables["Expedido"].Rows.Count > 0)
                    {

                        comprobante = dtsCFD.Tables["Expedido"].Rows[0];
                        myXmlTextWriter.WriteStartElement("cfdi:ExpedidoEn");
                        agrega_campos(ref myXmlTextWriter, comprobante, "Expedido", 0);
                        myXmlTextWriter.WriteEndElement();

                    }




                    for (int i = 0; i < dtsCFD.Tables["Regimen"].Rows.Count; i++)
                    {

                        myXmlTextWriter.WriteStartElement("cfdi:RegimenFiscal");

                        comprobante = dtsCFD.Tables["regimen"].Rows[i];
                        myXmlTextWriter.WriteAttributeString("Regimen", validaCadena(comprobante["regimen"].ToString().Trim()));
                        myXmlTextWriter.WriteEndElement();

                    }
                }
                else
                {

                    this.strMensajeDeError = "No se a cargado informacion para el regimen";
                }

                // Cierra cfdi:Emisor











                myXmlTextWriter.WriteEndElement();







                /*************************************
                  * Tercera tabla o nodo despues de comprobante, emisor
                  * */

                if (dtsCFD.Tables["Receptor"].Rows.Count > 0)
                {
                    myXmlTextWriter.WriteStartElement("cfdi:Receptor");
                    comprobante = dtsCFD.Tables["Receptor"].Rows[0];
                    myXmlTextWriter.WriteAttributeString("rfc", validaCadena(comprobante["rfc"].ToString().Trim()));






                    if (validaCadena(comprobante["nombre"].ToString().Trim()) != "")
                    {

                        myXmlTextWriter.WriteAttributeString("nombre", validaCadena(comprobante["nombre"].ToString().Trim()));

                    }

                    // receptor se cambio a domicilio en version 3,2
                    myXmlTextWriter.WriteStartElement("cfdi:Domicilio");
                    agrega_campos(ref myXmlTextWriter, comprobante, "Receptor", 2);
                    myXmlTextWriter.WriteEndElement();
                    myXmlTextWriter.WriteEndElement();

                }
                else
                {
                    this.strMensajeDeError = "No se a cargado informacion para el receptor";

                }


                //Fin nodo recepcion

                /*************************************
                   * Cuarta tabla o nodo despues de Receptor concepto
                   * */


                myXmlTextWriter.WriteStartElement("cfdi:Conceptos");
                // Nodo concepto mayor a uno
                if (dtsCFD.Tables["Conceptos"].Rows.Count > 0)
                {





                    /*---------------------------------
                     * Nodo conceptos
                     * --------------------------------
                     * */


                    //Inicia for de conceptos
                    for (int i = 0; i < dtsCFD.Tables["Conceptos"].Rows.Count; i++)
                    {











                        myXmlTextWriter.WriteStartElement("cfdi:Concepto");
                        comprobante = dtsCFD.Tables["Conceptos"].Rows[i];
                        agrega_campos(ref myXmlTextWriter, comprobante, "Conceptos", 0);

                        myXmlTextWriter.WriteEndElement();

                    }//fin de for de conceptos

                }

                if (dtsCFD.Tables["Ciedu"].Rows.Count > 0)
                {

                    for (int i = 0; i < dtsCFD.Tables["Ciedu"].Rows.Count; i++)
                    {

                        myXmlTextWriter.WriteStartElement("cfdi:Concepto");
                        comprobante = dtsCFD.Tables["Ciedu"].Rows[i];
                        agrega_campos(ref myXmlTextWriter, comprobante, "Ciedu", 0, 6);

                        myXmlTextWriter.WriteStartElement("cfdi:ComplementoConcepto");
                        myXmlTextWriter.WriteStartElement("iedu:instEducativas");
                        myXmlTextWriter.WriteAttributeString("version", "1.0");
                        comprobante = dtsCFD.Tables["Ciedu"].Rows[i];
                        agrega_campos(ref myXmlTextWriter, comprobante, "Ciedu", 6);
                        myXmlTextWriter.WriteEndElement();
                        myXmlTextWriter.WriteEndElement();


                        myXmlTextWriter.WriteEndElement();

                    }




                }


                if (dtsCFD.Tables["CinfoAduanera"].Rows.Count > 0)
                {

                    for (int i = 0; i <= dtsCFD.Tables["CinfoAduanera"].Rows.Count - 1; i++)
                    {

                        myXmlTextWriter.WriteStartElement("cfdi:Concepto");
                        comprobante = dtsCFD.Tables["CinfoAduanera"].Rows[i];
                        agrega_campos(ref myXmlTextWriter, comprobante, "CinfoAduanera", 0, 6);

                        myXmlTextWriter.WriteStartElement("cfdi:InformacionAduanera");
                        agrega_campos(ref myXmlTextWriter, comprobante, "CinfoAduanera", 6);
                        myXmlTextWriter.WriteEndElement();

                        myXmlTextWriter.WriteEndElement();

                    }


                }
                myXmlTextWriter.WriteEndElement();//Cierra conceptos

                //Impuestos obsecto numerico convertido a string en validando el nulo del mismo
                myXmlTextWriter.WriteStartElement("cfdi:Impuestos");
                object IVAretenido;
                object IVAtrasladado;

                IVAtrasladado = dtsCFD.Tables["Impuestos"].Compute("Sum(importe)", "tipo = 1");
                IVAretenido = dtsCFD.Tables["Impuestos"].Compute("Sum(importe)", "tipo = 2");


                if (IVAtrasladado.ToString() != "")
                    myXmlTextWriter.WriteAttributeString("totalImpuestosTrasladados", validaNumero(Double.Parse(IVAtrasladado.ToString()), intNumeroDigitos));
                else
                    myXmlTextWriter.WriteAttributeString("totalImpuestosTrasladados", validaNumero(0.0, intNumeroDigitos));

                if (IVAretenido.ToString() != "")
                    myXmlTextWriter.WriteAttributeString("totalImpuestosRetenidos", validaNumero((double)IVAretenido, intNumeroDigitos));
                else
                    myXmlTextWriter.WriteAttributeString("totalImpuestosRetenidos", validaNumero(0.0, intNumeroDigitos));


                if (IVAretenido.ToString() != "")
                {
                    myXmlTextWriter.WriteStartElement("cfdi:Retenciones");
                    for (int i = 0; i < dtsCFD.Tables["Impuestos"].Rows.Count; i++)
                    {
                        comprobante = dtsCFD.Tables["Impuestos"].Rows[i];
                        if (comprobante[0].ToString() == ((int)GeneraCFD.tipo_impuesto.retenido).ToString())
                        {

                            myXmlTextWriter.WriteStartElement("cfdi:Retencion");
                            agrega_campos(ref myXmlTextWriter, comprobante, "Impuestos", 1, 2);
                            agrega_campos(ref myXmlTextWriter, comprobante, "Impuestos", 3);
                            myXmlTextWriter.WriteEndElement();
                        }
                    }
                    myXmlTextWriter.WriteEndElement();

                }

                if (IVAtrasladado.ToString() != "")
                {
                    myXmlTextWriter.WriteStartElement("cfdi:Traslados");
                    for (int i = 0; i < dtsCFD.Tables["Impuestos"].Rows.Count; i++)
                    {
                        comprobante = dtsCFD.Tables["Impuestos"].Rows[i];
                        if (comprobante[0].ToString() == ((int)GeneraCFD.tipo_impuesto.trasladado).ToString())
                        {


                            myXmlTextWriter.WriteStartElement("cfdi:Traslado");
                            agrega_campos(ref myXmlTextWriter, comprobante, "Impuestos", 1);
                            myXmlTextWriter.WriteEndElement();
                        }
                    }
                    myXmlTextWriter.WriteEndElement();

                }



                myXmlTextWriter.WriteEndElement();







                if (this.dtsCFD.Tables["Donatarias"].Rows.Count > 0)
                {

                    myXmlTextWriter.WriteStartElement("cfdi:Complemento");
                    myXmlTextWriter.WriteStartElement("donat:Donatarias");
                    myXmlTextWriter.WriteAttributeString("version", "1.1");
                    comprobante = dtsCFD.Tables["Donatarias"].Rows[0];
                    agrega_campos(ref myXmlTextWriter, comprobante, "Donatarias", 0);
                    myXmlTextWriter.WriteEndElement();

                    myXmlTextWriter.WriteEndElement();

                }



                // Cierra comrpobante
                myXmlTextWriter.WriteEndElement();





                myXmlTextWriter.Flush();
                memory.Seek(0, SeekOrigin.Begin);
                XmlDocument doc = new XmlDocument();
                doc.Load(memory);
                string XMLTEXT = doc.InnerXml;
                byte[] EncodeBytes = System.Text.Encoding.UTF8.GetBytes(XMLTEXT);
                myXmlTextWriter = null;
                memory.Dispose();
                System.GC.Collect();
                // The bytes are the UTF-8 encoding of InnerXml, without a byte order mark.
                return EncodeBytes;

            }//fin de valida que exista el comprobante
            else
            {
                this.strMensajeDeError = "Error en el proceso de sellado";
                return null;

            }//Fin de if que verifica el sello y certificado

        }//Finaliza generar_xml_3_2

        #endregion

        #region ENCRIPTRADO DE DATOS

        // Encriptador de cadenas para seguridad
        public string EncryptKey(string cadena)
        {
            byte[] ClaveBits;
            // The input text is encrypted as its UTF-8 bytes.
            byte[] MyStringBits = System.Text.Encoding.UTF8.GetBytes(cadena);
            System.Security.Cryptography.MD5CryptoServiceProvider HasheadorMD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            // The key is the 16-byte MD5 digest of a fixed passphrase, used as a two-key TripleDES
            // key; DecryptKey derives the same bytes, so both methods must keep the same
            // passphrase for previously encrypted values to decrypt.
            ClaveBits = HasheadorMD5.ComputeHash(System.Text.Encoding.UTF8.GetBytes("<ENCRYPTION_KEY>"));
            HasheadorMD5.Clear();

            // ECB mode uses no IV, so the same input always gives the same output; PKCS7 padding
            // rounds the data up to whole 8-byte blocks, e.g. 5 bytes encrypt to 8 and exactly 8
            // bytes to 16.
            System.Security.Cryptography.TripleDESCryptoServiceProvider Encriptador = new System.Security.Cryptography.TripleDESCryptoServiceProvider
            {
                Key = ClaveBits,
                Mode = System.Security.Cryptography.CipherMode.ECB,
                Padding = System.Security.Cryptography.PaddingMode.PKCS7
            };

            System.Security.Cryptography.ICryptoTransform Transformador = Encriptador.CreateEncryptor();
            byte[] TransformarCadena = Transformador.TransformFinalBlock(MyStringBits, 0, MyStringBits.Length);
            Encriptador.Clear();
            // The ciphertext is returned as base64, e.g. 8 bytes become 12 characters.
            return (Convert.ToBase64String(TransformarCadena, 0, TransformarCadena.Length));
        }



        /// <summary>
        /// Reverses EncryptKey: base64 decoding, then TripleDES in ECB mode with PKCS7 under the
        /// same derived key, and the bytes read as UTF-8. Invalid base64 throws a FormatException,
        /// and text encrypted under another key normally fails the padding check with a
        /// CryptographicException; neither is caught here.
        /// </summary>
        public string DecryptKey(string clave)
        {
            byte[] ClaveBits;

            byte[] Decipher = Convert.FromBase64String(clave);
            System.Security.Cryptography.MD5CryptoServiceProvider HasheadorMD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            ClaveBits = HasheadorMD5.ComputeHash(System.Text.Encoding.UTF8.GetBytes("<ENCRYPTION_KEY>"));
            HasheadorMD5.Clear();

            System.Security.Cryptography.TripleDESCryptoServiceProvider Decryptor = new System.Security.Cryptography.TripleDESCryptoServiceProvider
            {

                Key = ClaveBits,
                Mode = System.Security.Cryptography.CipherMode.ECB,
                Padding = System.Security.Cryptography.PaddingMode.PKCS7
            };

            System.Security.Cryptography.ICryptoTransform Transformador = Decryptor.CreateDecryptor();
            byte[] result = Transformador.TransformFinalBlock(Decipher, 0, Decipher.Length);
            Decryptor.Clear();
            return System.Text.Encoding.UTF8.GetString(result);
        }


        #endregion //Termina parte de encriptar
        #region VALIDADECIONES PARA XML CFD


        /// <summary>
        /// Writes one attribute per column, from iniciarEn to the last column, named after the
        /// column, and skips values that are empty after validaCadena. Double columns are formatted
        /// with validaNumero, int columns are written as cleaned text, and everything else is
        /// cleaned with validaCadena; e.g. a Conceptos row with cantidad 2 and unidad " PZA " gives
        /// cantidad="2.000000" unidad="PZA" with 6 digits.
        /// </summary>
        protected void agrega_campos(ref XmlTextWriter myXmlTextWriter, DataRow C, string nombre_de_tabla, int iniciarEn)
        {
            for (int z = iniciarEn; z < dtsCFD.Tables[nombre_de_tabla].Columns.Count; z++)
            {
                if (validaCadena(C[z].ToString().Trim()) != "")
                {
                    string atributo = dtsCFD.Tables[nombre_de_tabla].Columns[z].ColumnName;
                    bool bol_escribe_atributo = true;
                    // Both type branches clear bol_escribe_atributo so that the generic text write
                    // below does not write the same attribute a second time.
                    if (dtsCFD.Tables[nombre_de_tabla].Columns[z].DataType == typeof(double))
                    {
                        if (C[z].ToString().Trim() != "")
                        {
                            myXmlTextWriter.WriteAttributeString(atributo, validaNumero((double)C[z], intNumeroDigitos));
                            bol_escribe_atributo = false;


                        }

                    }
                    if (dtsCFD.Tables[nombre_de_tabla].Columns[z].DataType == typeof(int))
                    {
                        if (C[z].ToString().Trim() != "")
                        {
                            myXmlTextWriter.WriteAttributeString(atributo, validaCadena(C[z].ToString()));
                            bol_escribe_atributo = false;

                        }

                    }
                    if (bol_escribe_atributo)
                    {
                        string exportaciones = validaCadena(C[z].ToString().Trim());

                        myXmlTextWriter.WriteAttributeString(atributo, validaCadena(C[z].ToString().Trim()));

                    }

                }

            }


        }

        /// <summary>
        /// Writes every column from inia_en to the end as an attribute, empty values included, with
        /// no number formatting.
        /// </summary>
        protected void agrega_campos_impuestos(ref XmlTextWriter myXmlTextWriter, DataRow C, string nombre_de_tabla, int inia_en)
        {
            for (int z = inia_en; z < dtsCFD.Tables[nombre_de_tabla].Columns.Count; z++)
            {

                string atributo = dtsCFD.Tables[nombre_de_tabla].Columns[z].ColumnName;

                myXmlTextWriter.WriteAttributeString(atributo, validaCadena(C[z].ToString().Trim()));


            }

        }

        /// <summary>
        /// Writes columns from inia_en up to, but not including, Termina_en, and only when column 0
        /// of the row holds the number of the given tipo; rows of the other type produce nothing.
        /// </summary>
        protected void agrega_campos_impuestos(ref XmlTextWriter myXmlTextWriter, DataRow C, string nombre_de_tabla, GeneraCFD.tipo_impuesto tipo, int inia_en,int Termina_en)
        {
            for (int z = inia_en; z < Termina_en; z++)
            {

                string stre= C[0].ToString();
                if (C[0].ToString() == ((int)tipo).ToString())
                {

                    string atributo = dtsCFD.Tables[nombre_de_tabla].Columns[z].ColumnName;

                    myXmlTextWriter.WriteAttributeString(atributo, validaCadena(C[z].ToString().Trim()));


                }
            }

        }


        /// <summary>
        /// Appends one blank row so the readers can assign attributes into Rows[pos]; rows that
        /// stay blank are deleted by borrar_rows at the end.
        /// </summary>
        private void Filas(DataSet ds, string nodo)
        {

            DataRow dr = ds.Tables[nodo].NewRow();
            ds.Tables[nodo].Rows.Add(dr);

        }
        #endregion


        /// <summary>
        /// Reads an XML without cfdi prefixes into dtsCFD; Leer_XML sends here every file whose
        /// version is not "3.2". Each element name is mapped to a table, and each attribute is
        /// stored in the same-named column of the row at pos, which is 0 except for an element that
        /// has just added a new row. An attribute name with no matching column throws, and nothing
        /// in this method catches it.
        /// </summary>
        public void Leer_XML_2_2(string rutaXML)
        {

            XmlDocument doc = new XmlDocument();
            Filas(dtsCFD, "Comprobante");
            Filas(dtsCFD, "Donatarias");
            Filas(dtsCFD, "regimen");
            Filas(dtsCFD, "Receptor");
            Filas(dtsCFD, "Expedido");
            Filas(dtsCFD, "Emisor");
            Filas(dtsCFD, "Ciedu");
            Filas(dtsCFD, "Conceptos");
            Filas(dtsCFD, "CinfoAduanera");
            Filas(dtsCFD, "CcuentaPredial");
            Filas(dtsCFD, "Cparte");

            string actualName = "";

            // One flag is shared by Concepto, RegimenFiscal and Traslado or Retencion: the first
            // of any of them fills the blank row added above, and every later one appends a fresh
            // row. So when a RegimenFiscal comes before the concepts, the first Concepto already
            // gets a new row, and Conceptos row 0 stays blank until borrar_rows removes it.
            bool bol_nuevo_concepto = false;
            bool bol_impuesto_traslado = false;
            bool bol_impuesto_retenido = false;

            // With XmlResolver set to null, the reader does not fetch external resources, such as
            // DTDs, that the file refers to.
            XmlTextReader reader = new XmlTextReader(rutaXML);
            reader.XmlResolver = null;
            int pos = 0;

            while (reader.Read())
            {

                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:

                        actualName = reader.Name;

                        DataTable Et = dtsCFD.Tables[actualName];

                        // The Complemento and Conceptos wrappers carry no attributes of their own
                        // and are skipped.
                        if (actualName == "Complemento" || (actualName == "Conceptos"))
                        {
                        }

                        else
                        {



                            // "emisor" finds the Emisor table through the case-insensitive lookup,
                            // so the DomicilioFiscal attributes land in the same row as rfc and
                            // nombre; Domicilio does the same for Receptor.
                            if (actualName == "DomicilioFiscal") { actualName = "emisor"; }

                            if (actualName == "RegimenFiscal") { actualName = "regimen"; }

                            if (actualName == "ExpedidoEn") { actualName = "Expedido"; }

                            if (actualName == "Domicilio") { actualName = "Receptor"; }


                            if (actualName == "iedu:instEducativas") { actualName = "Ciedu"; }

                            // Both tax element kinds share the Impuestos table; each row's tipo
                            // comes from whether Retenciones or Traslados was seen last.
                            if (actualName == "Traslado" || actualName == "Retencion") { actualName = "Impuestos"; }

                            if (actualName == "CuentaPredial") { actualName = "CcuentaPredial"; }
                            if (actualName == "Parte") { actualName = "Cparte"; }



                            if (actualName == "Concepto")
                            {
                                if (bol_nuevo_concepto) { Filas(dtsCFD, "Conceptos"); pos = dtsCFD.Tables["Conceptos"].Rows.Count - 1; }


                                bol_nuevo_concepto = true;

                                actualName = "Conceptos";

                            }


                            if (actualName == "regimen")
                            {
                                // RegimenFiscal uses the same shared flag to choose between the
                                // pre-added row and a new one.
                                if (bol_nuevo_concepto) { Filas(dtsCFD, "regimen"); pos = dtsCFD.Tables["regimen"].Rows.Count - 1; }


                                bol_nuevo_concepto = true;

                                actualName = "regimen";

                            }
                            if (actualName == "Impuestos")
                            {
                                if (bol_nuevo_concepto) { Filas(dtsCFD, "Impuestos"); pos = dtsCFD.Tables["Impuestos"].Rows.Count - 1; }


                                bol_nuevo_concepto = true;

                                actualName = "Impuestos";

                            }



                            // These wrappers only switch the flags that mark the following
                            // Impuestos rows as retenido or trasladado.
                            if (actualName == "Retenciones")
                            {

                                bol_impuesto_retenido = true;
                                bol_impuesto_traslado = false;

                            }

                            else
                            {
                                if (actualName == "Traslados")
                                {

                                    bol_impuesto_traslado = true;
                                    bol_impuesto_retenido = false;

                                }
                                else
                                {



                                    // Moves the concept that carries the complement from Conceptos
                                    // into row 0 of Ciedu, by copying the shared leading columns
                                    // by index and deleting the Conceptos row; f is the Ciedu row
                                    // count, used as the Conceptos index.
                                    if (actualName == "ComplementoConcepto")
                                    {
                                        actualName = "Ciedu";
                                        int f = dtsCFD.Tables[actualName].Rows.Count;
                                        for (int i = 0; i < dtsCFD.Tables["Conceptos"].Columns.Count; i++)
                                        {

                                            dtsCFD.Tables["Ciedu"].Rows[0][i] = dtsCFD.Tables["Conceptos"].Rows[f][i];

                                        }
                                        dtsCFD.Tables["Conceptos"].Rows[f].Delete();


                                    }
                                    // Copies the last Conceptos row into the last CinfoAduanera
                                    // row by index, deletes it, and adds a blank Conceptos row in
                                    // its place.
                                    if (actualName == "InformacionAduanera")
                                    {
                                        actualName = "CinfoAduanera";
                                        int d;
                                        int f = dtsCFD.Tables[actualName].Rows.Count - 1;
                                        for (int i = 0; i < dtsCFD.Tables["Conceptos"].Columns.Count; i++)
                                        {

                                            d = dtsCFD.Tables["CinfoAduanera"].Rows.Count - 1;
                                            f = dtsCFD.Tables["Conceptos"].Rows.Count - 1;
                                            dtsCFD.Tables["CinfoAduanera"].Rows[d][i] = dtsCFD.Tables["Conceptos"].Rows[f][i];

                                        }

                                        dtsCFD.Tables["Conceptos"].Rows[f].Delete();
                                        Filas(dtsCFD, "Conceptos");



                                    }

                                    // The same move for a property-tax concept, into row 0 of
                                    // CcuentaPredial.
                                    if (actualName == "CcuentaPredial")
                                    {
                                        actualName = "CcuentaPredial";
                                        int f = dtsCFD.Tables[actualName].Rows.Count - 1;

                                        for (int i = 0; i < dtsCFD.Tables["Conceptos"].Columns.Count; i++)
                                        {

                                            dtsCFD.Tables["CcuentaPredial"].Rows[0][i] = dtsCFD.Tables["Conceptos"].Rows[f][i];

                                        }

                                        dtsCFD.Tables["Conceptos"].Rows[f].Delete();

                                    }

                                    // Every element handled here rewrites regimen row 0 with this
                                    // fixed text.
                                    dtsCFD.Tables["regimen"].Rows[0]["regimen"] = "Régimen general personas morales";


                                    // e.g. an Emisor element with pos 0 gets
                                    // Tables["Emisor"].Rows[0].
                                    DataRow Dr = dtsCFD.Tables[actualName].Rows[pos];



                                    while (reader.MoveToNextAttribute())
                                    {





                                        // Namespace declarations and xsi attributes are not
                                        // invoice data and are skipped.
                                        if (reader.Name.Split(':')[0] != "xmlns" && reader.Name.Split(':')[0] != "xsi")
                                        {



                                            // Reaching a tax total attribute ends the attribute
                                            // loop for that element, so its later attributes are
                                            // not read.
                                            if (reader.Name == "totalImpuestosTrasladados" || reader.Name == "totalImpuestosRetenidos")
                                            {



                                                break;
                                            }



                                            // version, noAprobacion and anoAprobacion of the
                                            // Comprobante and version of the complements have no
                                            // columns, so they are skipped instead of stored.
                                            if (actualName == "Comprobante" && reader.Name == "version" || actualName == "Comprobante" && reader.Name == "noAprobacion" || actualName == "Comprobante" && reader.Name == "anoAprobacion" || actualName == "Ciedu" && reader.Name == "version" || actualName == "Donatarias" && reader.Name == "version")
                                            {
                                                /*Se agregaron estos if para las versiones 2.2 y añade las versiones nuevas de iedu y donatarias en la version nueva donde el nodo iedu y donatarias cuentan con el atributo version y estos deberian estar en el archivo xml
                                                 * 
                                                 * */
                                            }
                                            else
                                            {

                                                //Captura lectura de impuestos y el numero en el que se encuentra la columna 
                                                if (actualName == "Impuestos" && bol_impuesto_traslado)
                                                {
                                                    Dr["tipo"] = GeneraCFD.tipo_impuesto.trasladado;
                                                }
                                                if (actualName == "Impuestos" && bol_impuesto_retenido)
                                                {

                                                    Dr["tipo"] = GeneraCFD.tipo_impuesto.retenido;

                                                }


                                                // Stored as text; the column converts it to its own
                                                // type, so a double column holds a number.
                                                Dr[reader.Name] = reader.Value;
                                            }
                                        }
                                    }


                                }

                            }
                        } pos = 0;
                        break;

                }//fin de switch
            }//fin de while

            reader.Close();
            reader = null;
            // Deletes rows left completely blank, such as unused rows added by Filas.
            borrar_rows(dtsCFD);

        } // fin de  leer_XML_2_2

        /// <summary>
        /// Reads the Version attribute of the first Comprobante element in the file; ADO.NET column
        /// lookup by name falls back to a case-insensitive match, so a lowercase version attribute
        /// is found too, and a missing one gives "".
        /// </summary>
        public string Version_CFDI(string RutaXML)
        {

            return LeerAtributoXML(RutaXML, "Comprobante", "Version", "");
            
            
        }
        #region NUMERO A LETRAS

        /// <summary>
        /// Spells an amount in uppercase Spanish words for the report. The integer part is split
        /// into four groups of three digits, from thousands of millions down to units; each group
        /// is spelled with the tables below and followed by MIL, MILLON or MILLONES. The cents
        /// follow as "nn/100" with a currency text chosen by TipoMoneda: 1 pesos, 2 dollars, 3
        /// euros; any other value returns the words alone.
        /// </summary>
        public string Numero_a_Letras(double Importe, int TipoMoneda)
        {
            string[] strUnidad = new string[31];

            // Index n+1 holds the word for n, so strUnidad[intDecNo + 1] spells 0 to 29, e.g.
            // strUnidad[22] is VEINTIUN for 21; numbers from 30 up are built from strDecena and
            // "Y".
            strUnidad[1] = "";
            strUnidad[2] = "UN";
            strUnidad[3] = "DOS";
            strUnidad[4] = "TRES";
            strUnidad[5] = "CUATRO";
            strUnidad[6] = "CINCO";
            strUnidad[7] = "SEIS";
            strUnidad[8] = "SIETE";
            strUnidad[9] = "OCHO";
            strUnidad[10] = "NUEVE";
            strUnidad[11] = "DIEZ";
            strUnidad[12] = "ONCE";
            strUnidad[13] = "DOCE";
            strUnidad[14] = "TRECE";
            strUnidad[15] = "CATORCE";
            strUnidad[16] = "QUINCE";
            strUnidad[17] = "DIECISEIS";
            strUnidad[18] = "DIECISIETE";
            strUnidad[19] = "DIECIOCHO";
            strUnidad[20] = "DIECINUEVE";
            strUnidad[21] = "VEINTE";
            strUnidad[22] = "VEINTIUN";
            strUnidad[23] = "VEINTIDOS";
            strUnidad[24] = "VEINTITRES";
            strUnidad[25] = "VEINTICUATRO";
            strUnidad[26] = "VEINTICINCO";
            strUnidad[27] = "VEINTISEIS";
            strUnidad[28] = "VEINTISIETE";
            strUnidad[29] = "VEINTIOCHO";
            strUnidad[30] = "VEINTINUEVE";
            string[] strDecena = new string[10];
            // Asigna cadenas para decenas
            strDecena[1] = " ";
            strDecena[2] = " ";
            strDecena[3] = "TREINTA";
            strDecena[4] = "CUARENTA";
            strDecena[5] = "CINCUENTA";
            strDecena[6] = "SESENTA";
            strDecena[7] = "SETENTA";
            strDecena[8] = "OCHENTA";
            strDecena[9] = "NOVENTA";
            string[] strCentena = new string[10];
            // Asigna cadenas para centenas
            strCentena[1] = "CIEN";
            strCentena[2] = "DOSCIENTOS";
            strCentena[3] = "TRESCIENTOS";
            strCentena[4] = "CUATROCIENTOS";
            strCentena[5] = "QUINIENTOS";
            strCentena[6] = "SEISCIENTOS";
            strCentena[7] = "SETECIENTOS";
            strCentena[8] = "OCHOCIENTOS";
            strCentena[9] = "NOVECIENTOS";
            string[] strMillar = new string[5];
            // Suffixes by group position: positions 1 and 3 are thousands; position 2 is millions,
            // with ES added unless the group is exactly 1; position 4, the units group, adds
            // nothing.
            strMillar[1] = " MIL ";
            strMillar[2] = " MILLON";
            strMillar[3] = " MIL ";
            strMillar[4] = "";



            // Declaracion de variables
            string strDecimal = null;
            string res = null;
            double dcmDecimal = 0;
            double ValorTemporal = 0;

            int intPos = 0;
            int intCentena = 0;
            int intDecena = 0;
            int intUnidad = 0;
            int intDecNo = 0;
            double[] strTercio = new double[5];
            // Formatted with the invariant culture, so the decimal point is always "." and exactly
            // two decimals follow, e.g. 1250.75 gives "1250.75", and the two characters after the
            // point, "75", are the cents.
            strDecimal = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.00}", Importe);
            strDecimal = strDecimal.Substring(strDecimal.IndexOf(".") + 1, 2);
            dcmDecimal = double.Parse(strDecimal);
            res = "";
            ValorTemporal = Convert.ToDouble(Importe);

            if (ValorTemporal == 0)
            {
                res = "Cero";
            }

            // Obtiene los tercios
            if (Importe != 0)
            {
                for (intPos = 4; intPos > 0; intPos--)
                {
                    // Groups are extracted from the lowest position up: for 1250.75, group 4 is
                    // 250.75 with remainder 1, then group 3 is 1 with remainder 0; the fraction
                    // stays in group 4 and is dropped by the int casts below.
                    strTercio[intPos] = ValorTemporal - ((int)(ValorTemporal / 1000) * 1000);
                    ValorTemporal = (ValorTemporal - strTercio[intPos]) / 1000;
                }

                // Ciclo para asignar cadena de caracteres a descripcion de cantidad
                for (intPos = 1; intPos <= 4; intPos++)
                {
                    if (strTercio[intPos] > 0)
                    {
                        // For 250.75: intCentena 2, intDecNo 50, intUnidad 0 and intDecena 5,
                        // which spell DOSCIENTOS CINCUENTA.
                        intCentena = (int)(strTercio[intPos] / 100);
                        intDecNo = (int)(strTercio[intPos]) - (intCentena * 100);
                        intUnidad = intDecNo - (intDecNo / 10 * 10);
                        intDecena = (int)intDecNo / 10;

                        if (intCentena > 0)
                        {
                            res = res + strCentena[intCentena];

                            if (intCentena == 1 & intDecNo > 0)
                            {
                                res = res + "TO";
                            }

                            res = res + " ";
                        }

                        if (intDecNo < 30)
                        {
                            res = res + strUnidad[intDecNo + 1];
                        }

                        else
                        {
                            res = res + strDecena[intDecena];

                            if (intUnidad > 0)
                            {
                                res = res + " Y " + strUnidad[intUnidad + 1];
                            }
                        }

                        // Only in the units group does a trailing one become UNO, e.g. 21 gives
                        // VEINTIUNO while 21000 keeps VEINTIUN MIL; intDecena != 1 leaves the
                        // words for 11 to 19 untouched.
                        if (intPos == 4 & intUnidad == 1 & intDecena != 1)
                        {
                            res = res + "O";
                        }

                        // Whole trace for 1250.75 with TipoMoneda 1: "UN MIL " plus "DOSCIENTOS
                        // CINCUENTA", returned as "(UN MIL DOSCIENTOS CINCUENTA PESOS 75/100
                        // M.N.)".
                        res = res + strMillar[intPos];

                        if (intPos == 2)
                        {
                            if (strTercio[intPos] == 1)
                            {
                                res = res + " ";
                            }

                            else
                            {
                                res = res + "ES ";
                            }
                        }
                    }
                }
            }

            else
            {
                // A zero amount is spelled CERO.
                res = "CERO";
            }


            string decimal52 = null;
            // The cents are always two digits, e.g. 5 becomes "05".
            decimal52 = string.Format("{0:00}", dcmDecimal);
            // Retorna un numero entero a representacion de letras
            switch (TipoMoneda)
            {
                case 2:

                    return "(" + res + " DOLARES AMERICANOS " + decimal52 + "/100 USD.)";
                case 1:
                    return "(" + res + " PESOS " + decimal52 + "/100 M.N.)";
                case 3:
                    return "(" + res + " EUROS " + decimal52 + "/100 EUROS.)";
                default:

                    return res;


            }



        }


        #endregion




        #region GENERA FORMATO PDF
        /// <summary>
        /// Renders a stamped CFDI file to PDF. It loads the file into a throwaway DataSet only to
        /// see whether a TimbreFiscalDigital element exists. If one does, it refills dtsCFD with
        /// Leer_XML, points strXML at the same file for the stamp properties, adds the logo, QR
        /// code, amount in words and a TimbreFiscal row, binds everything to the rptFactura report
        /// and exports it to destino\nombre.pdf.
        /// </summary>
        public void genera_PDF(string ruta_xml, string destino, string nombre)
        {
            DataSet xmlDataSet = new DataSet();

            // Clear empties every table of dtsCFD but keeps the schema, so Leer_XML starts from
            // the blank rows it adds itself, and Rows[0] below is the file's comprobante.
            dtsCFD.Clear();
            xmlDataSet = XMLtoDataset(ruta_xml);



            bool bol_xml_timbrado = false;

            if (xmlDataSet.Tables.Contains("TimbreFiscalDigital"))
            {


                bol_xml_timbrado = true;
            }


            if (bol_xml_timbrado)
            {



                xmlDataSet.Dispose();
                DataSet ds = new DataSet();
                Leer_XML(ruta_xml);
                AgregarXML(ruta_xml);
                // ds is the same object as dtsCFD, not a copy, so the Clear after export also
                // empties this instance's tables.
                ds = dtsCFD;
                rptFactura cryRpt = new rptFactura();


                CrystalDecisions.Shared.ExportOptions CrExportOptions;

                CrExportOptions = new CrystalDecisions.Shared.ExportOptions();


                CrystalDecisions.Shared.DiskFileDestinationOptions
                   CrDiskFileDestinationOptions =
                   CrystalDecisions.Shared.ExportOptions.CreateDiskFileDestinationOptions();

                // Provide Export options
                CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                CrExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                // Every ".pdf" is removed and one added back, so "fac" and "fac.pdf" both write
                // fac.pdf.
                nombre = nombre.Replace(".pdf","");


                CrDiskFileDestinationOptions.DiskFileName = destino + "\\" + nombre + ".pdf";
                CrExportOptions.ExportDestinationOptions = CrDiskFileDestinationOptions;

                // Each of the four properties parses the file again to get its value.
                byte[] qrCodeBitmap = ConvertirQrCode(this._RFCEmisor, this._RFCReceptor, this._total, this._UUID);
                // The report shows the web page text through the MontoFolioFiscalOrig column.
                ds.Tables["Comprobante"].Rows[0]["MontoFolioFiscalOrig"] = this.PaginaWebPdf;
               if (System.IO.File.Exists(LogoPdf)) { ds.Tables["Comprobante"].Rows[0]["imagenLogo"] = FileToBuffer(this.LogoPdf); }
                
                ds.Tables["Comprobante"].Rows[0]["imagenQrCode"] = qrCodeBitmap;


                // Amount in words as pesos (TipoMoneda 1), from the total column that Leer_XML
                // filled.
                ds.Tables["Comprobante"].Rows[0]["Letras"] = Numero_a_Letras((double)ds.Tables["Comprobante"].Rows[0]["total"], 1);


                // The report's stamp block, including the stamp's original string built by
                // _genera_co_timbre.
                DataRow row = ds.Tables["TimbreFiscal"].NewRow();
                row["UUID"] = _UUID;
                row["cadenaoriginal"] = this._genera_co_timbre;
                row["fechatimbrado"] = this._fechaTimbrado;
                row["sellocfd"] = this._selloSAT;
                row["nocertificadosat"] = this._noCertificadoSAT;



                ds.Tables["TimbreFiscal"].Rows.Add(row);

                ds.Tables["TimbreFiscal"].Rows[0]["UUID"] = _UUID;
                ds.Tables["TimbreFiscal"].Rows[0]["cadenaoriginal"] = this._genera_co_timbre;
                ds.Tables["TimbreFiscal"].Rows[0]["fechatimbrado"] = this._fechaTimbrado;
                ds.Tables["TimbreFiscal"].Rows[0]["sellocfd"] = this._selloSAT;
                ds.Tables["TimbreFiscal"].Rows[0]["nocertificadosat"] = this._noCertificadoSAT;






                // The report reads the whole dataset, including the image and Letras columns
                // filled above.
                cryRpt.SetDataSource(ds);

                ds.Dispose();


                try
                {

                    // Export writes the PDF to the disk file set in CrDiskFileDestinationOptions;
                    // the report is then closed and disposed.
                    cryRpt.Export(CrExportOptions);
                    cryRpt.Close();
                    cryRpt.Dispose();
                    CrExportOptions = null;

                    System.GC.Collect();
                    ds.Clear();
                    ds.Dispose();




                }
                catch (Exception e)
                {

                    // Only the exception's type name is kept, not its message.
                    this.strMensajeDeError = e.GetType().ToString();
                }


            }//Fin bool bol_xml_timbrado
            else
            {
                // A file without TimbreFiscalDigital produces no PDF.
                this.strMensajeDeError = "El CFD leido no esta timbrado";

            }//Fin else bol_xml_timbrado

        }//Finaliza la funcion genera_PDF


        #endregion

        /// <summary>
        /// Esté método agrega los campos de los distintos nodos del CFD a generar
        /// </summary>
        /// <param name="myXmlTextWriter">Requiere la clase formatting de esta clase</param>
        /// <param name="C">Requiere el row de la columna a agregar</param>
        /// <param name="nombre_de_tabla">Requiere el nombre de la tabla</param>
        /// <param name="iniciarEn">Requiere la posicion en la que iniciara la lectura e insercion</param>
        /// <param name="fin">Requiere la posicion en la que terminara la lectura e insercion</param>
        protected void agrega_campos(ref XmlTextWriter myXmlTextWriter, DataRow C, string nombre_de_tabla, int iniciarEn, int fin)
        {
            // Same writing rules as the four-argument agrega_campos, but limited to columns from
            // iniciarEn up to, not including, fin. This lets one row supply attributes to two
            // elements, e.g. Ciedu columns 0 to 5 for cfdi:Concepto and columns from 6 for the
            // complement. int columns are written as their plain text here, without validaCadena.
            for (int z = iniciarEn; z < fin; z++)
            {
                if (validaCadena(C[z].ToString().Trim()) != "")
                {
                    string atributo = dtsCFD.Tables[nombre_de_tabla].Columns[z].ColumnName;
                    bool bol_escribe_atributo = true;
                    if (dtsCFD.Tables[nombre_de_tabla].Columns[z].DataType == typeof(double))
                    {
                        if (C[z].ToString().Trim() != "")
                        {
                            myXmlTextWriter.WriteAttributeString(atributo, validaNumero((double)C[z], intNumeroDigitos));
                            bol_escribe_atributo = false;


                        }

                    }
                    if (dtsCFD.Tables[nombre_de_tabla].Columns[z].DataType == typeof(int))
                    {
                        if (C[z].ToString().Trim() != "")
                        {
                            myXmlTextWriter.WriteAttributeString(atributo, C[z].ToString());
                            bol_escribe_atributo = false;

                        }

                    }
                    if (bol_escribe_atributo)
                    {

                        myXmlTextWriter.WriteAttributeString(atributo, validaCadena(C[z].ToString().Trim()));

                    }

                }

            }


        }


        //Validadore para usuarios



        protected static bool esNumero(string stringToTest)
        {
            // Uses int.TryParse, so "01000" counts as numeric, while "1e3", "10.5" and values
            // beyond the int range do not.
            int result;
            return int.TryParse(stringToTest, out result);

        }


        #region CORREO Y ARCHIVOS ADJUNTOS
        // Para enviar datos por mail

        #region CONFIGURACION Y DATOS

        private bool es_correo_valido(string sMail)
        {
            // Matches one or more word-or-hyphen labels joined by dots, an "@", and a domain with
            // at least one dot, so a domain without a dot is rejected.
            return Regex.IsMatch(sMail, "^([\\w-]+\\.)*?[\\w-]+@[\\w-]+\\.([\\w-]+\\.)*?[\\w]+$");
        }

        public void agregar_archivo_adjunto(string nombre_de_archivo)
        {


            // Records the path only when the file exists; a missing file is reported and skipped.
            if (System.IO.File.Exists(nombre_de_archivo))
            {

                colArchivosAdjuntos.Add(nombre_de_archivo);
            }
            else
            {
                this.strMensajeDeError = "El archivo: " + nombre_de_archivo + " no existe";

            }

        }
        private string leer_archivo(string strArchivo)
        {

                // Returns the whole text of the file, or "" when the file does not exist;
                // StreamReader detects the encoding from a byte order mark and otherwise reads
                // UTF-8.
                string retvalue = null;

                if (System.IO.File.Exists(strArchivo))
                {
                    string strContenido = null;

                    System.IO.StreamReader objReader = new System.IO.StreamReader(strArchivo);
                    strContenido = objReader.ReadToEnd();

                    objReader.Close();
                    retvalue = strContenido;
                    strContenido = null;
                    objReader.Dispose();
                    System.GC.Collect();
                }
                else
                {


                    return "";
                }
                return retvalue;
        }



        #endregion


        #region ENVIO DE FACTURA

        /// <summary>
        /// Sends a plain-text mail with the constructor's sender, subject, SMTP host, port, SSL
        /// flag and credentials. Returns "exito" on success or the exception message, which is also
        /// stored in strMensajeDeError.
        /// </summary>
        public string EnviarFactura(string Body, string Destinatario, string[] Adjuntos)
        {
            string Respuesta = null;
            try
            {
                MailMessage MailObj = new MailMessage();
                MailObj.From = new MailAddress(Correo_desde);
                
                

                //Destinatarios
                if (Destinatario != "")
                {
                    // With an empty Destinatario no recipient is added; Send below then throws,
                    // because a message needs at least one recipient, and the catch replaces this
                    // message with that exception's text.
                    MailObj.To.Add(Destinatario.Trim());
                }
                else
                {
                    this.strMensajeDeError = "Error de contacto destinatario";

                }
                


                MailObj.Subject = Asunto;
                MailObj.Body = Body;
                MailObj.IsBodyHtml = false;
                MailObj.Priority = MailPriority.Normal;

                SmtpClient SmtpObj = new SmtpClient();
                SmtpObj.Host = Host_smtp;
                // Convert.ToInt32 of the text port; a non-numeric value throws, and the catch
                // reports it.
                SmtpObj.Port = Convert.ToInt32(Puerto_smtp);
                SmtpObj.Credentials = new System.Net.NetworkCredential(Contacto, Contraseña_credencial);
                if (Convert.ToBoolean(Seguridad_ssl) == true) SmtpObj.EnableSsl = Convert.ToBoolean(Seguridad_ssl);

                //Adjuntos
                if (!(string.IsNullOrEmpty(Adjuntos[0])))
                {
                    // Attachments are added only when the first entry is non-empty, so a caller
                    // with none passes an array whose first element is "". A null or empty array
                    // throws on Adjuntos[0] and is reported by the catch, and every later entry
                    // must be an existing file path.
                    for (int i = 0; i <= Adjuntos.Length - 1; i++)
                    {
                        string Archivo = Adjuntos[i];
                        Attachment archivo = new Attachment(Archivo);
                        MailObj.Attachments.Add(archivo);
                        archivo = null;
                    }
                }

                //Envio y resultado 
                SmtpObj.Send(MailObj);
                SmtpObj = null;
                MailObj.Dispose();
                // Reached only after Send returns without throwing.
                Respuesta = "exito";


            }
            catch (Exception e)
            {

                Respuesta = e.Message;

                this.strMensajeDeError = e.Message;

            }

            return Respuesta;
        }


        /// <summary>
        /// Same sending steps, with sender, subject, credentials and host given by the caller; only
        /// the port and the SSL flag still come from the fields, and Destinatario is added without
        /// an emptiness check.
        /// </summary>
        public string EnviarFactura(string Body, string Destinatario, string[] Adjuntos, string Asunto, string Correo_emisor, string Contacto_credencial, string Contrasena_credencial, string host_smtp)
        {
            string Respuesta = null;
            try
            {
                MailMessage MailObj = new MailMessage();
                MailObj.From = new MailAddress(Correo_emisor);

                //Destinatarios
                    MailObj.To.Add(Destinatario.Trim());

                MailObj.Subject = Asunto;
                MailObj.Body = Body;
                MailObj.IsBodyHtml = false;
                MailObj.Priority = MailPriority.Normal;

                SmtpClient SmtpObj = new SmtpClient();
                SmtpObj.Host = host_smtp;
                SmtpObj.Port = Convert.ToInt32(Puerto_smtp);
                SmtpObj.Credentials = new System.Net.NetworkCredential(Contacto_credencial, Contrasena_credencial);
                if (Convert.ToBoolean(Seguridad_ssl) == true) SmtpObj.EnableSsl = Convert.ToBoolean(Seguridad_ssl);

                //Adjuntos
                if (!(string.IsNullOrEmpty(Adjuntos[0])))
                {
                    for (int i = 0; i <= Adjuntos.Length - 1; i++)
                    {
                        string Archivo = Adjuntos[i];
                        Attachment archivo = new Attachment(Archivo);
                        MailObj.Attachments.Add(archivo);
                        archivo = null;
                    }
                }

                //Envio y resultado 
                SmtpObj.Send(MailObj);
                SmtpObj = null;
                MailObj.Dispose();
                Respuesta = "exito";


            }
            catch (Exception e)
            {

                Respuesta = e.Message;

                this.strMensajeDeError = e.Message;

            }

            return Respuesta;
        }
        #endregion


        #endregion

        #region FUNCIONES PARA FORMATEAR OBJETOS NUMERICOS Y DE TEXTO PARA SU VALIDACION
        /// <summary>
        /// Cleans text for the original string and the XML. It removes pipes, which delimit the
        /// original string, along with carriage returns, tabs and line feeds, then trims and
        /// collapses runs of spaces into one, e.g. "  Av.  Centro | 12\n" becomes "Av. Centro 12".
        /// A null argument throws a NullReferenceException.
        /// </summary>
        protected string validaCadena(string campo)
        {



            campo = campo.Replace("|", "");
            campo = campo.Replace("\r", "");
            campo = campo.Replace("\t", "");
            campo = campo.Replace("\n", "");
            campo = campo.Replace(System.Environment.NewLine,"");
            campo = campo.Trim();


            // Splitting on single spaces yields an empty entry for each extra space, and only the
            // non-empty entries are rejoined with one space.
            string[] arrC = campo.Split(' ');

            string fixado;
            fixado = "";

            for (int i = 0; i < arrC.Length; i++)
            {
                if (arrC[i] != "")
                    fixado = fixado + " " + arrC[i];
            }
            campo = fixado.Trim();
            return campo;
        }

        /// <summary>
        /// Reports insufficient data when any of Comprobante, Emisor, Expedido, Receptor, regimen,
        /// Impuestos or Conceptos has no rows; it only sets the message.
        /// </summary>
        private void Verificadatos()
        {


            if (dtsCFD.Tables["Comprobante"].Rows.Count <= 0 || dtsCFD.Tables["Emisor"].Rows.Count <= 0 || dtsCFD.Tables["Expedido"].Rows.Count <= 0 || dtsCFD.Tables["Receptor"].Rows.Count <= 0 || dtsCFD.Tables["regimen"].Rows.Count <= 0 || dtsCFD.Tables["Impuestos"].Rows.Count <= 0 || dtsCFD.Tables["Conceptos"].Rows.Count <= 0)
            {

                this.strMensajeDeError = "Datos insuficientes para generar CFD";
            }

        }
        /// <summary>
        /// Builds a custom format with one "0" per digit, e.g. 6 digits give "{0:0.000000}", so
        /// 1160.5 becomes "1160.500000", rounded beyond that and using the current culture's
        /// decimal separator. Negative numbers are still formatted and returned, but
        /// valida_NumeroPositivo also reports them.
        /// </summary>
        private string validaNumero(double numero, int digitos)
        {

            string numero_formateado;

            string decimales = "";

            for (int i = 0; i < digitos; i++)
            {
                decimales = decimales + "0";

            }
            numero_formateado = String.Format("{0:0." + decimales + "}", numero);
            valida_NumeroPositivo(numero);
            return numero_formateado;
        }
        private void valida_NumeroPositivo(double numero)
        {
            if (numero < 0)
            {
                this.strMensajeDeError = "Solo son aceptados valores positivos";
            }
        }
        /// <summary>
        /// Only checks that Convert.ToDateTime accepts the text under the current culture; the
        /// value itself is not changed.
        /// </summary>
        private void valida_Fecha_corta(string fecha, string nodo)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(fecha);

            }
            catch
            {

                this.strMensajeDeError = "La fecha no tiene el formato correcto en el nodo " + nodo;

            }

        }
        /// <summary>
        /// Accepts only dates from two days before now up to now, checked against the clock at call
        /// time, and returns them as "yyyy-MM-ddTHH:mm:ss". An unparseable date, a date three days
        /// old or one a minute in the future all return "".
        /// </summary>
        protected string validaFecha(string _fecha)
        {

            try
            {

                DateTime dt = Convert.ToDateTime(_fecha);
                DateTime hoy = DateTime.Now.AddDays(-2);

                if (dt <= Convert.ToDateTime(DateTime.Now) && dt >= Convert.ToDateTime(hoy))
                {

                    // "T" is not a format specifier in custom date formats, so it is copied
                    // literally between the date and the time.
                    string stringDateFormated = String.Format("{0:yyyy-MM-ddTHH:mm:ss}", dt);

                    return stringDateFormated;


                }

                return "";

            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// Deletes every row whose columns all render as "", such as blank rows added by Filas and
        /// never filled; a row with any value is kept.
        /// </summary>
        private void borrar_rows(DataSet dts)
        {
            for (int i = 0; i < dts.Tables.Count; i++)

                for (int j = 0; j < dts.Tables[i].Rows.Count; j++)
                {
                    int ej = 0;
                    for (int x = 0; x < dts.Tables[i].Columns.Count; x++)
                    {
                        if (dts.Tables[i].Rows[j][x].ToString() != "")
                        {

                            ej++;

                        }//Fin de if ej

                    }//Fin de for de columnas
                    if (ej == 0)
                    {

                        dts.Tables[i].Rows[j].Delete();

                    }


                }//fin de for na



        }
        #endregion


        /// <summary>
        /// Only stores the path; the file is read later, each time a property calls
        /// LeerAtributoXML.
        /// </summary>
        public void AgregarXML(string XML)
        {
            this.strXML = XML;
        }



        #region VALIDACION COMPROBANTE, EMISOR, EXPEDIDO,RECEPTOR
        /// <summary>
        /// Flags only the empty string; a null value passes this check, and the caller stores the
        /// value either way.
        /// </summary>
        private void Valida_requerido(string campo, string valor, string nodo)
        {
            if (valor == "")
            {

                this.strMensajeDeError = "El campo " + campo + " es obligario en el nodo " + nodo;

            }
        }


        #endregion



        #region GUARDAR ARCHIVO XML

        /// <summary>
        /// Writes the given text to nombre_de_archivo plus ".xml", which is always appended, so
        /// "fac.xml" becomes fac.xml.xml. Returns "" on success, or the exception message, which is
        /// also stored.
        /// </summary>
        public string guardar_archivo_xml(string cadena_XML, string nombre_de_archivo)
        {
            try
            {

                System.IO.StreamWriter escritor = new StreamWriter(nombre_de_archivo + ".xml");

                escritor.WriteLine(cadena_XML);
                escritor.Flush();
                escritor.Close();
                escritor.Dispose();
                System.GC.Collect();
                return "";
            }
            catch (Exception ex)
            {
                this.strMensajeDeError = ex.Message.ToString();
                return this.strMensajeDeError;


            }



        }
        #endregion




        #region FUNCIONES PARA LEER XML- CFD

        /// <summary>
        /// ReadXml infers one table per element name and one column per attribute. On failure the
        /// message is stored, and the DataSet is returned as far as it was filled, possibly with no
        /// tables.
        /// </summary>
        public DataSet XMLtoDataset(string XML)
        {
            DataSet ds = new DataSet();
            try
            {
                ds.ReadXml(XML);
                return ds;

            }
            catch (Exception ex)
            {

                this.strMensajeDeError = ex.Message;
                return ds;


            }

        }

        /// <summary>
        /// Reads a CFDI file back into dtsCFD. XMLtoDataset is used first to check the Comprobante
        /// version: "3.2" files are walked element by element here, other versions go to
        /// Leer_XML_2_2, and a file without Comprobante only sets a message. Blank rows are
        /// pre-added so attributes can be assigned into Rows[pos], and borrar_rows removes those
        /// left blank.
        /// </summary>
        public void Leer_XML(string rutaXML)
        {

            DataSet ds = new DataSet();

            ds = XMLtoDataset(rutaXML);

            if (ds.Tables.Contains("Comprobante"))
            {

                if (ds.Tables["Comprobante"].Rows[0]["version"].ToString() == "3.2")
                {


                    XmlDocument doc = new XmlDocument();
                    Filas(dtsCFD, "Comprobante");
                    Filas(dtsCFD, "Donatarias");
                    Filas(dtsCFD, "Impuestos");
                    Filas(dtsCFD, "regimen");
                    Filas(dtsCFD, "Receptor");
                    Filas(dtsCFD, "Expedido");
                    Filas(dtsCFD, "Emisor");
                    Filas(dtsCFD, "Ciedu");
                    Filas(dtsCFD, "Conceptos");
                    Filas(dtsCFD, "CinfoAduanera");

                    string actualName = "";

                    bool bol_nuevo_concepto = false;

                    XmlTextReader reader = new XmlTextReader(rutaXML);
                    reader.XmlResolver = null;
                    int pos = 0;

                    while (reader.Read())
                    {

                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:

                                // Only elements prefixed cfdi, iedu or donat are read, so a stamp
                                // element under another prefix is not copied here; genera_PDF gets
                                // the stamp through the properties instead.
                                if ((reader.Name.Split(':')[0] == "cfdi" || reader.Name.Split(':')[0] == "iedu" || reader.Name.Split(':')[0] == "donat"))
                                {


                                    // The local name after the prefix is used as the table name,
                                    // e.g. cfdi:Emisor fills Emisor.
                                    actualName = reader.Name.Split(':')[1];

                                    DataTable Et2 = dtsCFD.Tables[actualName];

                                    // Wrapper elements that carry no data of their own are
                                    // skipped.
                                    if (actualName == "Complemento" || (actualName == "Conceptos") || actualName == "Traslados" || actualName == "Retenciones")
                                    {
                                    }

                                    else
                                    {

                                        // Address and regime elements are redirected to the tables
                                        // that hold their data; the lowercase names find their
                                        // tables through the case-insensitive lookup.
                                        if (actualName == "DomicilioFiscal") { actualName = "emisor"; }

                                        if (actualName == "RegimenFiscal") { actualName = "regimen"; }

                                        if (actualName == "ExpedidoEn") { actualName = "Expedido"; }

                                        if (actualName == "Domicilio") { actualName = "Receptor"; }

                                        if (actualName == "instEducativas") { actualName = "Ciedu"; }

                                        if (actualName == "totalImpuestosTrasladados") { actualName = "Impuestos"; }

                                        if (actualName == "InformacionAduanera") { actualName = "CinfoAduanera"; }

                                        if (actualName == "Traslado" || actualName == "Retencion") { actualName = "Impuestos"; }



                                        if (actualName == "Concepto")
                                        {
                                            // The first concept fills the blank row 0; each later
                                            // one records the index of the row about to be
                                            // appended as pos, e.g. the third concept gets pos 2.
                                            if (bol_nuevo_concepto) { pos = dtsCFD.Tables["Conceptos"].Rows.Count; Filas(dtsCFD, "Conceptos"); }


                                            bol_nuevo_concepto = true;

                                            actualName = "Conceptos";

                                        }
                                        // Moves the last concept, the one carrying the education
                                        // complement, into Ciedu row 0 by copying the shared
                                        // columns by index, then deletes it from Conceptos.
                                        if (actualName == "ComplementoConcepto")
                                        {
                                            actualName = "Ciedu";
                                            int f = dtsCFD.Tables[actualName].Rows.Count - 1;
                                            for (int i = 0; i < dtsCFD.Tables["Conceptos"].Columns.Count; i++)
                                            {

                                                dtsCFD.Tables["Ciedu"].Rows[0][i] = dtsCFD.Tables["Conceptos"].Rows[f][i];

                                            }
                                            dtsCFD.Tables["Conceptos"].Rows[f].Delete();


                                        }
                                        DataRow Dr = dtsCFD.Tables[actualName].Rows[pos];



                                        while (reader.MoveToNextAttribute())
                                        {

                                            if (reader.Name.Split(':')[0] != "xmlns" && reader.Name.Split(':')[0] != "xsi")
                                            {


                                                // The tax totals themselves are not stored; a
                                                // non-zero total, parsed with the current culture,
                                                // only sets the tipo of the current Impuestos row.
                                                if (reader.Name == "totalImpuestosTrasladados")
                                                {

                                                    if (double.Parse(reader.Value) != 0)
                                                    {

                                                        Dr["tipo"] = GeneraCFD.tipo_impuesto.trasladado;

                                                    }


                                                }
                                                else {


                                                    if (reader.Name == "totalImpuestosRetenidos")
                                                    {
                                                        if (double.Parse(reader.Value) != 0)
                                                        {

                                                            Dr["tipo"] = GeneraCFD.tipo_impuesto.retenido;

                                                        }

                                                    }
                                                    else
                                                    {

                                                        // Version attributes have no column and are skipped.
                                                        if (actualName == "Comprobante" && reader.Name == "version" || actualName == "Ciedu" && reader.Name == "version" || actualName == "Donatarias" && reader.Name == "version")
                                                        {
                                                            /*Se agregaron estos if para las versiones 2.2 y añade las versiones nuevas de iedu y donatarias en la version nueva donde el nodo iedu y donatarias cuentan con el atributo versión y estos deberian estar en el archivo xml las versiones compara anteriores no cuentan con el atributo nodos version por eso estos if dejan que esos atributos no se anexen las datatable que guarden esa información
                                                             * */
                                                        }
                                                        else
                                                        {
                                                            // The column converts the text to its own type; an
                                                            // attribute name with no matching column throws, and
                                                            // nothing here catches it.
                                                            Dr[reader.Name] = reader.Value;

                                                        }

                                                    }

                                                }


                                            }
                                        }





                                    }
                                    // Back to row 0 for the next element, unless a new concept
                                    // sets pos again.
                                    pos = 0;
                                }


                                break;

                        }//fin de switch
                    }//fin de while
                    // Blank rows are removed before the reader is closed.
                    borrar_rows(dtsCFD);
                    reader.Close();
                    reader = null;
                    doc = null;
                    System.GC.Collect();

                }
                else
                {



                    Leer_XML_2_2(rutaXML);



                }


            }
            else
            {
                this.strMensajeDeError = "No existe el nodo Comprobante en el XML";



            }


        } // fin de leer xml 3.2


        #endregion

        #region TIMBRAR TXT (SERVICE TIMBRADO)

        /// <summary>
        /// Sends a CFDI given as text to the ServiceTimbrado stamping service and returns the
        /// stamped CFDI as text. The CFDI is sent as base64 of its UTF-8 bytes, with the user and
        /// password in a SOAP header. A description of "Aceptado" means the returned Cfdi field is
        /// the base64 of the stamped document; any other description is returned and stored as the
        /// error, and an exception returns "" with its message stored.
        /// </summary>
        public string Timbrar_txt(string Cfdi_en_cadena, string destino, string nombre, string usuario_de_timbrado, string constrasena_de_timbrado, string WS_de_timbrado)
        {
            // Declara estrContenido como Estructura
            ServiceTimbrado.StructCfd estrContenido = new ServiceTimbrado.StructCfd();
            try
            {

                // Enviar autenticacion
                ServiceTimbrado.AuthSoapHd auth = new ServiceTimbrado.AuthSoapHd();
                auth.strPassword = constrasena_de_timbrado;
                auth.strUserName = usuario_de_timbrado;
                // e.g. the text "abc" is sent as "YWJj".
                string cfdiBase64 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Cfdi_en_cadena));

                //*********************************************************
                // PARA CARGAR EL WEB SERVICE

                ServiceTimbrado.Service servicio = new ServiceTimbrado.Service();
                // Se obtiene la URI del servicio web de autenticacion
                servicio.Url = WS_de_timbrado;
                // Carga la autenticacion
                servicio.AuthSoapHdValue = auth;
                

                //*********************************************************

                estrContenido = servicio.GetTicket(cfdiBase64);
                servicio.Dispose();
                auth = null;






                // Success is recognised only by the exact description "Aceptado".
                if (estrContenido.Descripcion == "Aceptado")
                {
                    byte[] EncodeBytes = Convert.FromBase64String(estrContenido.Cfdi);
                    return System.Text.Encoding.UTF8.GetString(EncodeBytes, 0, EncodeBytes.Length);


                }
                else
                {
                    this.strMensajeDeError = estrContenido.Descripcion;
                    return estrContenido.Descripcion;

                }

            }
            catch (Exception ex)
            {
                this.strMensajeDeError = ex.Message.ToString();
                return "";



            }




        }
        #endregion







        #region LEER ATRIBUTOS

        /// <summary>
        /// Lee los atributos del XML seleccionado 
        /// </summary>
        /// <param name="strXML">Se requiere la ruta en donde está el XML o el código del XML para que pueda hacer la lectura del mismo</param>
        /// <param name="strNodo">Se requiere el nodo que se desea acceder</param>
        /// <param name="strAtributo"> Se requiere el atributo que se desea acceder</param>
        /// <param name="strValorDefault">Se requiere el valor para default del atributo en caso de no contar con el mismo </param>
        /// <returns>Si puede leer el archivo XML regresa los atributos seleccionados, en caso de no tener el atributo regresa una cadena vacia</returns>
        private string LeerAtributoXML(string strXML, string strNodo, string strAtributo, string strValorDefault)
        {


            // DataSet.ReadXml(string) reads from a file name or URL, so strXML must be a path.
            // Tables are named after element local names, so "TimbreFiscalDigital" finds the stamp
            // element whatever its prefix, and only the first element of that name is read. Every
            // call parses the whole file again; a missing node, a node with no rows or a missing
            // attribute returns "" and records which one was missing.
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.ReadXml(strXML);

            if (ds.Tables.Contains(strNodo))
            {
                if (ds.Tables[strNodo].Rows.Count > 0)
                {
                    if (ds.Tables[strNodo].Columns.Contains(strAtributo))
                    {

                        string strDestino = ds.Tables[strNodo].Rows[0][strAtributo].ToString();
                        ds.Dispose();
                        ds = null;
                        return strDestino;
                        
                    }
                    else
                    {
                        this.strMensajeDeError = "No exite el atributo " + strAtributo + " en el nodo " + strNodo;
                        ds.Dispose();
                        ds = null;
                        return "";

                    }

                }
                else
                {

                    this.strMensajeDeError = "No se ha cargado la informacion suficiente";
                    ds.Dispose();
                    ds = null;
                    return "";
                }

            }//if ds.Tables.Contains(strNodo)
            else
            {
                this.strMensajeDeError = "No existe el Nodo " + strNodo;
                ds.Dispose();
                ds = null;
                return "";
            }
        }
        #endregion
        #region LIBERACION DE RECURSOS
        /// <summary>
        /// Libera los recursos del documento
        /// </summary>
        public void Dispose()
        {
            // Releases the instance's data, then suppresses the finalizer so ~GeneraCFD does not
            // run on the nulled DataSet.
            Dispose(true);
            GC.SuppressFinalize(this);

        }


        protected virtual void Dispose(bool disposing)
        {
            // After the first call dtsCFD and the other fields are null, so any later method that
            // touches the tables throws and _MensajeError returns null; bolDisposed ends true, so
            // later Dispose calls do nothing.
            if (!(bolDisposed))
            {
                if (disposing)
                {


                }
                bolDisposed = false;
                strXML = null;
                dtsCFD = null;
                strcadenaOriginal = null;
                strRutaDestino = null;
                arrTipo_impuesto = null;
                arrTipo_Comprobante = null;
                strMensajeDeError = null;
            }
            bolDisposed = true;

        }

        #endregion

        /// <summary>
        /// The numbers 1 and 2 are stored in the Impuestos tipo column and matched by the "tipo =
        /// 1" and "tipo = 2" filters and by the string comparisons in generar_xml_3_2, so they must
        /// not change.
        /// </summary>
        public enum tipo_impuesto
        {
            trasladado=1,
            retenido=2
        }
        //Enumeraciones
        public enum nivel_educativo
        {

            /// <summary>
            /// agregar_concepto_Iedu writes the member names as the nivelEducativo text, except for
            /// Bachillerato, so renaming a member changes the generated XML and original string.
            /// </summary>
            Preescolar=1,
            Primaria=2,
            Secundaria=3,
            Profesionaltécnico=4,
            Bachillerato=5

        }




    }
}
