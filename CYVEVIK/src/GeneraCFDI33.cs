/*
 * Turns a pipe-delimited layout into CFDI 3.3 XML, seals it with a private key, and sends it to a
 * stamping web service. LeerLayout maps each layout record to an agregar* builder call that writes
 * through _xmlWrite into _memory. GenerarXMLBase64 then closes the open nodes and reloads the
 * output as an XmlDocument, merging the nomina 1.2 complement when one was added. It computes the
 * original string with the XSLT in GenerarCO, signs it in GenerarSello and stores the sealed text
 * in _xml, which TimbrarCfdi* later base64-encodes and submits. Most entry points return at once
 * while _mensajeError is non-empty, and no method here ever clears it, so an error set by one step
 * blocks every later step.
 */
using System;
using System.IO;
using CYVEVIK.DalviNia;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Data;
using System.Web.Services.Protocols;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Text;
using WSGeneraCFDI = GeneraCFD.ServiceTimbrado;
using System.Collections.Generic;

namespace CYVEVIK
{
    public partial class GeneraCFDI
    {
        /// <summary>
        /// Finishes the comprobante started by the builder methods and turns it into the sealed
        /// string in _xml. Each failure returns early with _mensajeError set. A failed seal leaves
        /// _xml empty, while schema or original-string failures leave _xml holding unsealed text.
        /// </summary>
        public void GenerarXMLBase64(string llaveBase64, string clave_llave)
        {
            if (_mensajeError != "") return;
           
            // XmlWriter closes elements last-opened-first. With a complement, the comprobante
            // child nodes are closed first, then the "nodosComplemento" group, then one more
            // element end. Without one, only CerrarNodosComplemento runs.
            if (_agregadoComplemento)
            {
                CerrarNodosComprobante();
                cerrarNodo("nodosComplemento");
                _xmlWrite.WriteEndElement();
            }
            else
                CerrarNodosComplemento();

            // The closing helpers can set _mensajeError, so it is checked again before the writer
            // is finished off.
            if (_mensajeError != "") return;

            // The hotel rows are serialized with DataTable.WriteXml, and the default
            // DocumentElement root is renamed to cfdi:InfoAdicional by plain text replacement. The
            // result is only kept in _infoAdicional and is not written to _xmlWrite here.
            if (dtbHoteles != null && dtbHoteles.Rows.Count > 0)
            {
                using (StringWriter swConvierteXML = new StringWriter())
                {
                    dtbHoteles.WriteXml(swConvierteXML);
                    _infoAdicional = swConvierteXML.ToString();
                    _infoAdicional = _infoAdicional.Replace("<DocumentElement>", "<cfdi:InfoAdicional>");
                    _infoAdicional = _infoAdicional.Replace("</DocumentElement>", "</cfdi:InfoAdicional>");
                }
            }

            // Each row becomes one InfoNomina element whose Descripcion attribute is that row's
            // NombreNomina value, all wrapped in cfdi:Addenda/DalneBex. Two rows, for example,
            // give two InfoNomina children. A null or empty table writes nothing.
            if (dtbNombreNomina != null)
            {
                if (dtbNombreNomina.Rows.Count > 0)
                {
                    _xmlWrite.WriteStartElement("cfdi:Addenda");
                    _xmlWrite.WriteStartElement("DalneBex");

                    for (int i = 0; i < dtbNombreNomina.Rows.Count; i++)
                    {
                        _xmlWrite.WriteStartElement("InfoNomina");
                        _xmlWrite.WriteAttributeString("Descripcion", dtbNombreNomina.Rows[i]["NombreNomina"].ToString());
                        _xmlWrite.WriteEndElement();
                    }

                    // The first end closes DalneBex and the second closes cfdi:Addenda, so the
                    // order must match the two starts above.
                    _xmlWrite.WriteEndElement();
                    _xmlWrite.WriteEndElement();
                }
            }

            // This must be the last element end, because after the flush the bytes in _memory are
            // taken as the complete document.
            _xmlWrite.WriteEndElement(); //Encerrar nodo cfdi:Comprobante
            _xmlWrite.Flush(); //exportar

            // The writer leaves _memory positioned at its end, so without rewinding, Load would
            // find no content and fail.
            _memory.Seek(0, SeekOrigin.Begin); //Seguro Tuerto
            XmlDocument xmlComprobante = new XmlDocument();
            try
            {
                // Malformed writer output, such as an unbalanced close from the steps above, is
                // reported with code 507.
                xmlComprobante.Load(_memory);
            }
            catch (Exception ie)
            {
                _mensajeError = "Error al generar el XML:" + ie.Message;
                _codigoError = 507;
                return;
            }

            //NOMINA
            if (_agregadoNomina12)
            {
                // Schema errors collected before the merge stop processing and report only the
                // first message. _codigoError is left unchanged in that case.
                if (Esquema.Errores.Mensajes.Count > 0)
                {
                    _mensajeError = Esquema.Errores.Mensajes[0];
                    return;
                }

                // The nomina XML returned by GenerarXML() is parsed into a fragment owned by
                // xmlComprobante, so it can be appended without importing it.
                var nominaDoc = xmlComprobante.CreateDocumentFragment();
                nominaDoc.InnerXml = this.GenerarXML();
                // An existing cfdi:Complemento is located through a namespace manager bound to
                // nsCfdi and receives the nomina. Otherwise a new cfdi:Complemento is created in
                // the root's namespace and inserted before cfdi:Addenda. When no Addenda child
                // exists, the reference node is null and InsertBefore appends at the end.
                if (_agregadoComplemento)
                {
                    XmlNamespaceManager nsComprobante = new XmlNamespaceManager(xmlComprobante.NameTable);
                    nsComprobante.AddNamespace("cfdi", nsCfdi);
                    xmlComprobante.DocumentElement.SelectSingleNode("cfdi:Complemento", nsComprobante).AppendChild(nominaDoc);
                }
                else
                {
                    XmlNode cfdiComplemento = xmlComprobante.CreateNode(XmlNodeType.Element, "cfdi:Complemento", xmlComprobante.DocumentElement.NamespaceURI);
                    cfdiComplemento.AppendChild(nominaDoc);
                    xmlComprobante.DocumentElement.InsertBefore(cfdiComplemento, xmlComprobante.DocumentElement["cfdi:Addenda"]);
                }

                // Errors raised while producing the nomina are appended one per line after any
                // existing message, with code 50. Execution continues, but GenerarCO returns at
                // once while _mensajeError is set, so no new original string or seal is made.
                if (Esquema.Errores.Mensajes.Count > 0)
                {
                    _codigoError = 50;
                    foreach (string message in Esquema.Errores.Mensajes)
                    {
                        _mensajeError += message + Environment.NewLine;
                    }
                }
            }

            
            // This snapshot is taken before the addenda and cleanup replacements below, which act
            // only on the string.
            _xml = xmlComprobante.InnerXml;

            // A new XSDAdmin is created and only its Errors list is read. Any messages are
            // appended with "\n", and the string is then left unsealed.
            XSDTraductor.clsObjetos.XSDAdmin _esquemasXMLValidos = new XSDTraductor.clsObjetos.XSDAdmin();

            if (_esquemasXMLValidos.Errores.Mensajes.Count > 0)
            {
                foreach (string message in _esquemasXMLValidos.Errores.Mensajes)
                {
                    _mensajeError += (message + "\n");
                }
            }
            else
            {
                // _Addenda is spliced in as text just before the closing root tag. The original
                // string is computed from xmlComprobante rather than from this string, so the
                // addenda is not part of what gets signed.
                _xml = _xml.Replace("</cfdi:Comprobante>", _Addenda + "</cfdi:Comprobante>");
                // These removals match the exact self-closing form, with a space before the slash,
                // that XmlDocument uses when serializing an empty element.
                _xml = _xml.Replace("<nomina12:OtrosPagos />", ""); //Evitar que lo incluya Vacio.
                _xml = _xml.Replace("<nomina12:Incapacidades />", ""); //Evitar que lo incluya Vacio.
                _xml = _xml.Replace("<nomina12:Deducciones />", ""); //Evitar que lo incluya Vacio.
                _xml = _xml.Replace("<nomina12:Percepciones />", ""); //Evitar que lo incluya Vacio.
                _memory.Seek(0, SeekOrigin.Begin); //Seguro Tuerto
                // The transform reads the in-memory root node directly. The rewind above does not
                // affect it.
                GenerarCO(xmlComprobante.DocumentElement);
                // An empty original string signals that the transform failed or was skipped, so no
                // seal is attempted.
                if (_cadenaOriginal == "") return;
                // Line breaks are stripped only from the output text, after the original string
                // has already been fixed.
                _xml = Regex.Replace(_xml, @"[\n\r]", ""); //Nuevas lineas
                if (_mensajeError != "") return;
                // The seal is written into the first " Sello=\"" found from the start of the text,
                // because the node argument is empty. If that attribute is missing,
                // remplazaValorXML sets code 502 and then the text is discarded.
                GenerarSello(llaveBase64, clave_llave);
                if (_mensajeError == "")
                    _xml = remplazaValorXML(_xml, "Sello", "", _sello);
                else
                    _xml = "";
            }
        }
        /// <summary>
        /// Reads the key file as raw bytes and base64-encodes it, so the file and base64 entry
        /// points share one path. Read failures set code 500.
        /// </summary>
        public void GeneraXML(string rutaLlave, string clave_llave)
        {
            if (_mensajeError != "") return;
            //Función que lee la llave
            byte[] archivolLlavePrivada;
            string strBase64Key;

            // lee llave privada
            try
            { archivolLlavePrivada = File.ReadAllBytes(rutaLlave); strBase64Key = Convert.ToBase64String(archivolLlavePrivada); }
            catch (Exception e) { _mensajeError = e.Message; _codigoError = 500; return; }

            GenerarXMLBase64(strBase64Key, clave_llave);
        }
        /// <summary>
        /// Re-seals an already built XML string with a new certificate. validaCertificado runs
        /// first; if it sets an error, nothing is changed. Certificado and NoCertificado (from
        /// _noCert) are overwritten after the first ":Comprobante". Serie, Folio and Fecha are read
        /// back with an empty default.
        /// </summary>
        public void ResellarXMLBase64(string xml, string certificadoBase64, string llaveBase64, string clave_llave)
        {
            if (_mensajeError != "") return;
            validaCertificado(certificadoBase64);
            if (_mensajeError != "") return;
            xml = remplazaValorXML(xml, "Certificado", "Comprobante", certificadoBase64);
            xml = remplazaValorXML(xml, "NoCertificado", "Comprobante", _noCert);
            _serie = leerValorXML(xml, "Serie", "Comprobante", "");
            _folio = leerValorXML(xml, "Folio", "Comprobante", "");
            _fechaEmision = leerValorXML(xml, "Fecha", "Comprobante", "");

            // The edited text, not the original argument, is encoded as UTF-8 and transformed, so
            // the original string reflects the new certificate values.
            MemoryStream memXML = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml));
            GenerarCO(memXML);
            if (_cadenaOriginal == "") return;
            xml = Regex.Replace(xml, @"[\n\r]", "");
            _xml = xml;
            // As in GenerarXMLBase64, the addenda is added only after the original string is
            // computed, so it is not signed.
            _xml = _xml.Replace("</cfdi:Comprobante>", _Addenda + "</cfdi:Comprobante>");
            GenerarSello(llaveBase64, clave_llave);
            if (_mensajeError == "")
            {
                // Unlike GenerarXMLBase64, the Sello search here starts at the first
                // ":Comprobante", so an earlier Sello attribute elsewhere is not touched.
                _xml = remplazaValorXML(_xml, "Sello", "Comprobante", _sello);
            }
            else
            {
                _xml = "";
            }
        }
        /// <summary>
        /// XmlReader reads from the stream's current position, so callers must pass a stream that
        /// is positioned at the start of the document.
        /// </summary>
        public void GenerarCO(Stream xml)
        {
            XmlReader xreader = XmlReader.Create(xml);
            GenerarCO(xreader);
        }
        /// <summary>
        /// XmlNodeReader lets the transform walk an existing DOM without serializing it back to
        /// text.
        /// </summary>
        private void GenerarCO(XmlNode xml)
        {
            XmlReader xreader = new XmlNodeReader(xml);
            GenerarCO(xreader);
        }
        /// <summary>
        /// Compiles the embedded cadenaoriginal_3_3 stylesheet and then discards it. Load errors
        /// are swallowed and no field changes, so the caller gets no signal of whether the load
        /// worked.
        /// </summary>
        public void CargaXslt()
        {
            StringReader strReader = new StringReader(Properties.Resources.cadenaoriginal_3_3);
            XmlReader xrTFD = XmlReader.Create(strReader);
            XslCompiledTransform transformacion = new XslCompiledTransform();

            try
            {
                transformacion.Load(xrTFD);
            }
            catch
            {
                //do nothing
            }
            finally
            {
                transformacion = null;
                xrTFD.Close();
                strReader.Dispose();
                GC.Collect();
            }
        }
        /// <summary>
        /// Produces _cadenaOriginal by running the stylesheet over the reader. It uses the embedded
        /// cadenaoriginal_3_3 resource when _rutaXslt is null or empty, and otherwise loads the
        /// stylesheet from that path. On any exception, _cadenaOriginal keeps its previous value
        /// and code 501 is set, with the path appended to the message.
        /// </summary>
        private void GenerarCO(XmlReader read)
        {
            if (_mensajeError != "") return;

            MemoryStream strm = new MemoryStream();
            // Seeking a freshly created stream to 0 only confirms the starting position.
            strm.Seek(0, SeekOrigin.Begin);

            XslCompiledTransform trans = new XslCompiledTransform();
            XsltArgumentList args = new XsltArgumentList();

            try
            {
                if (_rutaXslt == "" || _rutaXslt == null)
                {
                    StringReader strReaderXslt = new StringReader(Properties.Resources.cadenaoriginal_3_3);
                    XmlReader xrTFD = XmlReader.Create(strReaderXslt);
                    trans.Load(xrTFD);
                }
                else
                {
                    trans.Load(this._rutaXslt);
                }
                // The transform writes its bytes into strm with an empty argument list, so the
                // stylesheet sees no external parameters.
                trans.Transform(read, args, strm);                

                byte[] salida = strm.ToArray();
                // The first three bytes of the output are dropped before decoding. A 10-byte
                // output, for example, copies indexes 3 to 9 into a 7-byte array. An output
                // shorter than three bytes gives a negative array length, which throws and ends in
                // the 501 handler.
                byte[] salidaSinBom = new byte[salida.Length - 3];
                for (int i = 3, f = 0; i < salida.Length; i++, f++)
                {
                    salidaSinBom[f] = salida[i];
                }

                _cadenaOriginal = System.Text.Encoding.UTF8.GetString(salidaSinBom);
            }
            catch (Exception e)
            {
                _codigoError = 501;
                _mensajeError = "Error al generar la cadena original: " + e.Message + " " + this._rutaXslt;
            }

            // Cleanup sits after the catch, so it runs on both paths. GC.Collect forces a full
            // collection on every call.
            strm.Dispose();
            read = null;
            trans = null;
            args = null;
            GC.Collect();
        }

        /// <summary>
        /// Builds the 3.3 stamp string as "||" followed by six values joined by "|" and closed by
        /// "||", for example "||v|u|f|r|s|n||". Version and UUID are searched from the first
        /// TimbreFiscalDigital node. The other four are searched from the start of the text, so
        /// each takes the first attribute with that name anywhere. A missing attribute sets code
        /// 502 and leaves that segment empty.
        /// </summary>
        private void generaCadenaTimbre33(string xmlTmbrado) 
        {
            this._cadenaTimbre = "||" + LeerValorXML(xmlTmbrado, "Version", "TimbreFiscalDigital");
            this._cadenaTimbre += "|" + LeerValorXML(xmlTmbrado, "UUID", "tfd:TimbreFiscalDigital");
            this._cadenaTimbre += "|" + LeerValorXML(xmlTmbrado, "FechaTimbrado", "");
            this._cadenaTimbre += "|" + LeerValorXML(xmlTmbrado, "RfcProvCertif", "");
            this._cadenaTimbre += "|" + LeerValorXML(xmlTmbrado, "SelloCFD", "");
            this._cadenaTimbre += "|" + LeerValorXML(xmlTmbrado, "NoCertificadoSAT", "") + "||";
        }
        /// <summary>
        /// This is the variant for documents that are not 3.3. It uses lowercase attribute names
        /// and five fields, with no RfcProvCertif.
        /// </summary>
        private void generaCadenaTimbre(string xmlTmbrado)
        {
            this._cadenaTimbre = "||" + LeerValorXML(xmlTmbrado, "version", "TimbreFiscalDigital");
            this._cadenaTimbre += "|" + LeerValorXML(xmlTmbrado, "UUID", "");
            this._cadenaTimbre += "|" + LeerValorXML(xmlTmbrado, "FechaTimbrado", "");
            this._cadenaTimbre += "|" + LeerValorXML(xmlTmbrado, "selloCFD", "");
            this._cadenaTimbre += "|" + LeerValorXML(xmlTmbrado, "noCertificadoSAT", "") + "||";
        }
        /// <summary>
        /// Both inputs must be non-empty, or a message is set without a code.
        /// Convert.FromBase64String throws FormatException for text that is not valid base64, and
        /// that exception is not caught here. Key-loading and signing failures both set code 502.
        /// The signature is SHA-256 over _cadenaOriginal.
        /// </summary>
        public void GenerarSello(string llave64, string password)
        {
            if (_base64Cert == "")
            {
                _mensajeError = "Certificado en base 64 esta vacio."; return;
            }
            if (llave64 == "")
            {
                _mensajeError = "La llave en base 64 esta vacio."; return;
            }
            LlavePrivada llave = new DalviNia.LlavePrivada();
            byte[] bytLlave = Convert.FromBase64String(llave64);
            llave.cargarLlave(bytLlave, password);

            if (llave.MensajeDeError != "") { _codigoError = 502; _mensajeError = llave.MensajeDeError; return; }

            _sello = llave.sellarCadenaSha256(_cadenaOriginal);
            if (llave.MensajeDeError != "") { _codigoError = 502; _mensajeError = llave.MensajeDeError; }
        }
        /// <summary>
        /// Every ".xml" is removed from the name before one is appended, so "a.xml" and "a" both
        /// save as "a.xml" under rutaArchivo. LoadXml sits outside the try, so malformed XML throws
        /// to the caller. Only save failures set code 1.
        /// </summary>
        public void EscribirXML(string xml, string rutaArchivo, string nombreArchivo)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            try
            {
                doc.Save(rutaArchivo + @"\" + nombreArchivo.Replace(".xml", "") + ".xml");
            }
            catch (Exception e)
            {
                _codigoError = 1;
                _mensajeError = e.Message + ". No se especificó el nombre del archivo .xml o la ruta de salida es incorrecta.";
            }
        }
        /// <summary>
        /// Checks that the layout exists (code 509) and reads the certificate as base64 (code 503)
        /// before parsing. File.ReadAllText for the layout is outside any try, so its exceptions
        /// reach the caller.
        /// </summary>
        public void LeerLayoutArchivo(string rutaArchivo, string rutaCertificado)
        {
            if (_mensajeError != "") return;

            _rutaLayout = rutaArchivo;
            if(!File.Exists(_rutaLayout))
            {
                _codigoError = 509;
                _mensajeError = "La ruta del archivo no existe";
                return;
            }

            string strBase64;

            //Leer el certificado
            try
            {
                byte[] archivoCert = File.ReadAllBytes(rutaCertificado);
                strBase64 = Convert.ToBase64String(archivoCert);
            }

            catch (Exception e) { _codigoError = 503; _mensajeError = "Error al leer el certificado:" + e.Message; return;}

            LeerLayout(File.ReadAllText(_rutaLayout), strBase64);
        }
        /// <summary>
        /// Parses layout records and replays each as a builder call, in file order. A record starts
        /// with "[" and its fields are split on "|". CR and LF become spaces first, so one record
        /// may span several lines. The first field is the tag and the rest are positional
        /// arguments. For example, "[Emisor]|X|Y|Z" splits into "Emisor]", "X", "Y" and "Z", and is
        /// dispatched as "[Emisor]".
        /// </summary>
        public void LeerLayout(string TextoLayout, string CertificadoBase64)
        {
            if (_mensajeError != "") return;

            // The certificate is registered before any record is processed, so the builder calls
            // already have it.
            agregarCertificadoBase64(CertificadoBase64);
            TextoLayout = Regex.Replace(TextoLayout, @"[\n\r]", " ");

            // Splitting on "[" means that a "[" inside any field value would start a new record.
            string[] texto = TextoLayout.Split('[');
            for (int i = 0; i < texto.Length; i++)
            {
                // Stopping at the top of each iteration makes the first failing record, or the
                // first unknown tag, end the parse.
                if (_mensajeError != "") return;
                string[] parametros = texto[i].Trim().Split('|');
                // The leading chunk before the first "[" and chunks that are blank after the
                // literal prefix removal are skipped.
                if (parametros[0].Replace("ï»¿", "").Trim() != "")
                {
                    int max = parametros.Length - 1;
                    //Limpiando la información la hora de un salto de linea
                    parametros[max] = parametros[max].Replace("\n", string.Empty);
                    parametros[max] = parametros[max].Replace("\r", string.Empty);

                    //Limpiando la apertura de [
                    string parametro = "[" + parametros[0].Trim().TrimEnd();
                    try
                    {
                        switch (parametro)
                        {
                            //33
                            //Colocar el numero de decimales que se tendrán en: SubTotal,Descuento,Total,Importe, PrecioUnitario
                            case "[Configuracion_NumDecimales]":
                                // Sets the decimal count used for the comprobante amounts, which
                                // is why this record must come before the amounts it affects.
                                _decimales = int.Parse(parametros[1]);
                                break;
                            case "[Comprobante_33]":
                                // Needs at least 15 fields. Fields 6, 7 and 10 are parsed as
                                // numbers and the rest are passed as text.
                                agregarComprobante33(parametros[1],
                                    parametros[2],
                                    parametros[3],
                                    parametros[4],
                                    parametros[5],
                                    Convert.ToDouble(parametros[6]),
                                    Convert.ToDouble(parametros[7]),
                                    parametros[8],
                                    parametros[9],
                                    Convert.ToDouble(parametros[10]), parametros[11], parametros[12], parametros[13], parametros[14]);
                                break;
                            case "[CfdiRelacionados]":
                                agregarCfdiRelacionados(parametros[1]);
                                break;
                            case "[CfdiRelacionado]":
                                agregarCfdiRelacionado(parametros[1]);
                                break;
                            case "[Emisor]":
                                agregarEmisor(parametros[1],
                                    parametros[2],
                                    parametros[3]);
                                break;
                            case "[Receptor]":
                                agregarReceptor(parametros[1],
                                    parametros[2],
                                    parametros[3],
                                    parametros[4],
                                    parametros[5]);
                                // An optional seventh field is stored as _correo, but only when
                                // the record has exactly seven fields. Extra fields are ignored.
                                if(parametros.Length == 7)
                                    _correo = parametros[6];
                                break;
                            case "[Concepto]":
                                agregarConcepto(parametros[1],
                                    parametros[2],
                                    double.Parse(parametros[3]),
                                    parametros[4],
                                    parametros[5],
                                    parametros[6],
                                    double.Parse(parametros[7]),
                                    double.Parse(parametros[8]),
                                    double.Parse(parametros[9]));
                                break;
                            case "[Concepto_InformacionAduanera]":
                                agregarInformacionAduanera(parametros[1]);
                                break;
                            case "[Concepto_ImpuestoTraslado]":
                                agregarImpuestoConceptoTraslado(double.Parse(parametros[1]),
                                    parametros[2],
                                    parametros[3],
                                    double.Parse(parametros[4]),
                                    double.Parse(parametros[5]));
                                break;
                            case "[Concepto_ImpuestoRetencion]":
                                agregarImpuestoConceptoRetenido(double.Parse(parametros[1]),
                                    parametros[2],
                                    parametros[3],
                                    double.Parse(parametros[4]),
                                    double.Parse(parametros[5]));
                                break;
                            case "[CuentaPredial]":
                                agregarCuentaPredial(parametros[1]);
                                break;
                            case "[Impuestos]":
                                agregarImpuestos(double.Parse(parametros[1]),
                                    double.Parse(parametros[2]));
                                break;
                            case "[Impuestos_Traslado]":
                                agregarTraslado(parametros[1],
                                    parametros[2],
                                    double.Parse(parametros[3]),
                                    double.Parse(parametros[4]));
                                break;
                            case "[Impuestos_Retenido]":
                                agregarRetencion(parametros[1],
                                    double.Parse(parametros[2]));
                                break;
                            case "[Impuestos_locales]":
                                agregarImpuestosLocales("1.0", double.Parse(parametros[1]), double.Parse(parametros[2]));
                                break;
                            case "[Traslado_local]":
                                agregarTrasladosLocales(parametros[1],
                                    double.Parse(parametros[2]),
                                    double.Parse(parametros[3]));
                                break;
                            case "[Retencion_local]":
                                agregarRetencionesLocales(parametros[1],
                                    double.Parse(parametros[2]),
                                    double.Parse(parametros[3]));
                                break;
                            // Observation records are accepted and ignored, so they do not fall
                            // into the default error.
                            case "[Observacion]":
                                //do nothing
                                break;
                            //CFDI
                            case "[Pago10]":
                                // Needs at least 16 fields. Fields 4 and 5 are parsed as numbers.
                                agregarPago10(parametros[1],
                                    parametros[2],
                                    parametros[3],
                                    double.Parse(parametros[4]),
                                    double.Parse(parametros[5]),
                                    parametros[6],
                                    parametros[7],
                                    parametros[8],
                                    parametros[9],
                                    parametros[10],
                                    parametros[11],
                                    parametros[12],
                                    parametros[13],
                                    parametros[14],
                                    parametros[15]
                                    );
                                break;
                            case "[Pago10_DoctoRelacionado]":
                                agregarPago10DoctoRelacionado(parametros[1],
                                    parametros[2],
                                    parametros[3],
                                    parametros[4],
                                    double.Parse(parametros[5]),
                                    parametros[6],
                                    int.Parse(parametros[7]),
                                    double.Parse(parametros[8]),
                                    double.Parse(parametros[9]),
                                    double.Parse(parametros[10])
                                    );
                                break;
                            case "[Pago10_Impuestos]":
                                agregarPago10Impuestos(double.Parse(parametros[1]), double.Parse(parametros[2]));
                                break;
                            case "[Pago10_Retencion]":
                                agregarPago10Retencion(parametros[1],
                                    double.Parse(parametros[2])
                                    );
                                break;
                            case "[Pago10_Traslado]":
                                agregarPago10Traslado(parametros[1],
                                    parametros[2],
                                    double.Parse(parametros[3]),
                                    double.Parse(parametros[4]));
                                break;

                            //Complemento Nomina12

                            case "[Nomina12]":
                                // The nomina flag is set and the nomina12 schema registered only
                                // when _codigoError is still 0 after the call. GenerarXMLBase64
                                // relies on this flag to merge the nomina.
                                agregarNomina12("1.2", parametros[1], parametros[2], parametros[3], parametros[4], parametros[5], parametros[6], parametros[7], parametros[8]);
                                if (_codigoError == 0)
                                {
                                    _agregadoNomina12 = true;
                                    Esquema.AgregarEsquema("http://www.sat.gob.mx/nomina12 http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd", true, null);
                                }
                                break;
                            case "[Nomina12_Emisor]":
                                agregarNominaEmisor12(parametros[1], parametros[2], parametros[3].Trim());
                                break;
                            case "[Nomina12_EntidadSNCF]":
                                agregarNominaEmisorEntidadSNCF12(parametros[1], parametros[2].Trim());
                                break;
                            case "[Nomina12_Receptor]":
                                agregarNominaReceptor12(parametros[1], parametros[2], parametros[3], parametros[4], parametros[5], parametros[6], parametros[7], parametros[8], parametros[9], parametros[10], parametros[11], parametros[12], parametros[13], parametros[14], parametros[15], parametros[16], parametros[17], parametros[18].Trim());
                                break;
                            case "[Nomina12_Subcontratacion]":
                                agregarNominaReceptorSubContratacion12(parametros[1], parametros[2].Trim());
                                break;
                            case "[Nomina12_Percepciones]":
                                agregarNominaPercepciones12(parametros[1], parametros[2], parametros[3], parametros[4], parametros[5].Trim());
                                break;
                            case "[Nomina12_Percepcion]":
                                agregarNominaPercepcionesPercepcion12(parametros[1], parametros[2], parametros[3], parametros[4], parametros[5].Trim());
                                break;
                            case "[Nomina12_AccionesOTitulos]":
                                agregarNominaPercepcionesPercepcionAccionesOTitulos12(parametros[1], parametros[2].Trim());
                                break;
                            case "[Nomina12_HorasExtra]":
                                agregarNominaPercepcionesPercepcionHorasExtra12(parametros[1], parametros[2], parametros[3], parametros[4].Trim());
                                break;
                            case "[Nomina12_Jubilacion]":
                                agregarNominaPercepcionesJubilacionPensionRetiro12(parametros[1], parametros[2], parametros[3], parametros[4], parametros[5].Trim());
                                break;
                            case "[Nomina12_Indemnizacion]":
                                agregarNominaPercepcionesSeparacionIndemnizacion12(parametros[1], parametros[2], parametros[3], parametros[4], parametros[5].Trim());
                                break;
                            case "[Nomina12_Deducciones]":
                                agregarNominaDeducciones12(parametros[1], parametros[2].Trim());
                                break;
                            case "[Nomina12_Deduccion]":
                                agregarNominaDeduccionesDeduccion12(parametros[1], parametros[2], parametros[3], parametros[4]);
                                break;
                            case "[Nomina12_OtroPago]":
                                agregarNominaOtrosPagosOtroPago12(parametros[1], parametros[2], parametros[3], parametros[4].Trim());
                                break;
                            case "[Nomina12_Subsidio]":
                                agregarNominaOtrosPagosOtroPagoSubsidioAlEmpleo12(parametros[1]);
                                break;
                            case "[Nomina12_Compensacion]":
                                agregarNominaOtrosPagosOtroPagoCompensacionSaldosAFavor12(parametros[1], parametros[2], parametros[3]);
                                break;
                            case "[Nomina12_Incapacidad]":
                                agregarNominaIncapacidadesIncapacidad12(parametros[1], parametros[2], parametros[3]);
                                break;
                            case "[Nomina12_Descripcion]":
                                AgregaInfoNomina(parametros[1]);
                                break;
                            //INE
                            case "[INE11]":
                                // The third field must be an integer, or parsing throws and ends
                                // up in the 504 handler.
                                this.agregarIne11(parametros[1], parametros[2], int.Parse(parametros[3]));
                                break;
                            case "[INE11_Entidad]":
                                this.agregarEntidad(parametros[1], parametros[2]);
                                // The accounting entry is added only when the third field is
                                // non-zero. The same field is parsed twice.
                                if (int.Parse(parametros[3]) != 0)
                                {
                                    agregarIneContabilidad(Convert.ToInt32(parametros[3]));
                                }
                                break;
                            //comercio exterior
                            case "[ComercioExt11]":
                                // Fields 10 and 11 are numeric, and any missing field among the
                                // first eleven ends in the 504 handler.
                                agregarComercioExterior11(parametros[1], parametros[2], parametros[3], parametros[4], parametros[5], parametros[6], parametros[7], parametros[8], parametros[9], double.Parse(parametros[10]), double.Parse(parametros[11]));
                                break;
                            case "[ComercioExt11_Emisor]":
                                agregarComercioExterior11Emisor(parametros[1]);
                                break;
                            case "[ComercioExt11_Receptor]":
                                agregarComercioExterior11Receptor(parametros[1]);
                                break;
                            case "[ComercioExt11_Destinatario]":
                                agregarComercioExterior11Destinatario(parametros[1], parametros[2], parametros[3], parametros[4], parametros[5], parametros[6], parametros[7], parametros[8], parametros[9], parametros[10], parametros[11], parametros[12]);
                                break;
                            case "[ComercioExt11_Mercancia]":
                                agregarComercioExterior11Mercancia(parametros[1], parametros[2], double.Parse(parametros[3]), parametros[4], double.Parse(parametros[5]), double.Parse(parametros[6]));
                                break;
                            case "[ComercioExt11_DescripcionesEspcificas]":
                                agregarComercioExterior11MercanciaDescripcionesEspeciales(parametros[1], parametros[2], parametros[3], parametros[4]);
                                break;
                            case "[Dato_Adicional_Hoteles]":
                                //Verificando qué exista la tabla, sino crearla.
                                if (dtbHoteles == null)
                                {
                                    // The hotel table is created lazily on the first hotel record,
                                    // so GenerarXMLBase64 sees null when no such record appears.
                                    ConfiguraTablaHoteles();
                                }

                                AgregarInfoAdicionalHotel(parametros[1], parametros[2], parametros[3], parametros[4], parametros[5], parametros[6], parametros[7], parametros[8]);
                                break;

                        // An unknown tag sets code 500 without throwing. The check at the top of
                        // the loop then stops the parse.
                        default:
                                _codigoError = 500;
                                _mensajeError = "Opción de LayOut " + parametro + " no válida";
                                break;
                        }
                    }
                    catch(Exception e)
                    {
                        // The message uses the raw, untrimmed first field. Returning here ends the
                        // whole parse.
                        _codigoError = 504;
                        _mensajeError = e.Message + ": El número de parámetros en el nodo '" + parametros[0] + "' en el Layout es incorrecto.";
                        return;
                    }
                }
            }
        }
        #region TimbrarCfdi

        /// <summary>
        /// Timbra XML de forma transparente mediante los WebServices del SAT.
        /// </summary>
        /// <param name="Usuario">Usuario</param>
        /// <param name="Clave">Clave</param>
        /// <param name="UrlServicio">URL del WebService</param>
        /// <param name="Produccion">Indica True=Timbrado de producción, False=Timbrado de Pruebas</param>
        public void TimbrarCfdi(string Usuario, string Clave, string UrlServicio, bool Produccion)
        {
            // Submits whatever _xml currently holds, normally the sealed output of
            // GenerarXMLBase64 or ResellarXMLBase64.
            TimbrarCfdiCadena(Usuario, Clave, UrlServicio, _xml, Produccion);
        }

        /// <summary>
        /// Timbra XML de forma transparente mediante los WebServices del SAT.
        /// </summary>
        /// <param name="Usuario">Usuario</param>
        /// <param name="Clave">Clave</param>
        /// <param name="UrlServicio">URL del WebService</param>
        /// <param name="Produccion">Indica True=Timbrado de producción, False=Timbrado de Pruebas</param>
        public void TimbrarCfdiArchivo(string ArchivoXML, string Usuario, string Clave, string UrlServicio, string rutaGuardarXml, string nombreXml, bool Produccion)
        {
            // Overwrites _xml with the file's UTF-8 text before stamping. The stamped result is
            // saved only when _xmlTimbrado is non-empty.
            if (_mensajeError != "") return;
            if (!File.Exists(ArchivoXML))
            {
                _codigoError = 509;
                _mensajeError = "La ruta del archivo no existe";
                return;
            }

            try { _xml = File.ReadAllText(ArchivoXML, System.Text.Encoding.UTF8); }
            catch (Exception e) { _codigoError = 510; _mensajeError = "Error al leer el archivo: " + e.Message; return; }

            TimbrarCfdiCadena(Usuario, Clave, UrlServicio, _xml, Produccion);

            if (_xmlTimbrado != "") EscribirXML(_xmlTimbrado, rutaGuardarXml, nombreXml);
        }

        /// <summary>
        /// Timbra una cadena en formato XML de forma transparente mediante los WebServices del SAT.
        /// </summary>
        /// <param name="Usuario">Usuario</param>
        /// <param name="Clave">Clave</param>
        /// <param name="UrlServicio">URL del WebService</param>
        /// <param name="Produccion">Indica True=Timbrado de producción, False=Timbrado de Pruebas</param>
        public void TimbrarCfdiCadena(string Usuario, string Clave, string UrlServicio, string Cfdi, bool Produccion)
        {
            //Instancia de clases
            WSGeneraCFDI.Service service = new WSGeneraCFDI.Service();
            // Credentials travel in the SOAP header object that is attached to the service, not as
            // method arguments.
            WSGeneraCFDI.AuthSoapHd authHeader = new WSGeneraCFDI.AuthSoapHd();
            WSGeneraCFDI.StructCfd response = new WSGeneraCFDI.StructCfd();

            //Colocando la URL - proporcionada por el PAC al servicio web-
            service.Url = UrlServicio;

            //Agregando credenciales para consumir el servicio web.
            authHeader.strPassword = Clave;
            authHeader.strUserName = Usuario;
            //Asignando encabezado
            service.AuthSoapHdValue = authHeader;

            //Convirtiendo la cadena xml a base64
            string cfdiBase64 = EncodeBase64(Cfdi);

            // The CFDI is sent base64-encoded. Produccion selects GetTicket, and false selects
            // TestCfd33. Transport or SOAP failures set code 500 and return before the response is
            // read.
            try
            {
                if (Produccion)
                    response = service.GetTicket(cfdiBase64);
                else
                    response = service.TestCfd33(cfdiBase64);
            }
            catch(Exception e)
            {
                _codigoError = 500; _mensajeError = "Error al consumir el servicio web:" + e.Message;
                return;
            }

            // The response state must be 0 or -82 to be treated as success. The version branch
            // tests the submitted text for Version="3.3", not the response, and chooses
            // capitalized attribute names for 3.3 and lowercase ones otherwise.
            if (response.state == 0 || response.state == -82) //Respondio correctamente
            {
                _xmlTimbrado = DecodeBase64(response.Cfdi);
                if (Cfdi.Contains("Version=\"3.3\""))
                {
                    generaCadenaTimbre33(_xmlTimbrado);
                    // These reads search from the first "tfd:TimbreFiscalDigital". A missing
                    // attribute sets code 502 even after a successful stamp.
                    _selloSat = LeerValorXML(_xmlTimbrado, "SelloSAT", "tfd:TimbreFiscalDigital");
                    _uuid = LeerValorXML(_xmlTimbrado, "UUID", "tfd:TimbreFiscalDigital");
                    _fechaTimbrado = LeerValorXML(_xmlTimbrado, "FechaTimbrado", "tfd:TimbreFiscalDigital");
                    _noCertificadoPac = LeerValorXML(_xmlTimbrado, "NoCertificadoSAT", "tfd:TimbreFiscalDigital");
                }
                else
                {
                    generaCadenaTimbre(_xmlTimbrado);
                    _selloSat = LeerValorXML(_xmlTimbrado, "selloSAT", "tfd:TimbreFiscalDigital");
                    _uuid = LeerValorXML(_xmlTimbrado, "UUID", "tfd:TimbreFiscalDigital");
                    _fechaTimbrado = LeerValorXML(_xmlTimbrado, "FechaTimbrado", "tfd:TimbreFiscalDigital");
                    _noCertificadoPac = LeerValorXML(_xmlTimbrado, "noCertificadoSAT", "tfd:TimbreFiscalDigital");
                }
            }
            else
            {
                // Any other state sets code 601 and reports the state with the service
                // description. _xmlTimbrado is left as it was.
                _codigoError = 601;
                _mensajeError = "Se timbró incorrectamente: " + response.state + "-" + response.Descripcion;
            }
            //liberando recursos            
            service.Dispose();
            response = null;
            authHeader = null;

            GC.Collect();
        }
        #endregion
        /// <summary>
        /// Replaces the value of the first attribute found after the first ":" + nodo. With an
        /// empty nodo, the search starts at offset 0. The leading space in the search text stops
        /// "Certificado" from matching inside "NoCertificado". For example, with Sello="" and new
        /// value "ABC", the start and end of the value coincide, nothing is removed and "ABC" is
        /// inserted. A missing node returns the text unchanged and silently.
        /// </summary>
        private string remplazaValorXML(string xml, string atributo, string nodo, string nuevoValor)
        {
            int inicioValor = 0;
            int finComillas = 0;
            int inicioNodo = 0;
            atributo = " " + atributo + "=\"";
            if (!string.IsNullOrEmpty(nodo)) { inicioNodo = xml.IndexOf(":" + nodo); }
            if (inicioNodo < 0) return xml;
            inicioValor = xml.IndexOf(atributo, inicioNodo) + atributo.Length;

            //Agregando soporte para CCEIII
            if (inicioValor < atributo.Length)
            {
                _codigoError = 502;
                _mensajeError = "No se encontro el atributo: " + atributo + "\n";
                return xml;
            }
            finComillas = xml.IndexOf("\"", inicioValor);
            xml = xml.Remove(inicioValor, finComillas - inicioValor);
            xml = xml.Insert(inicioValor, nuevoValor);
            return xml;
        }

        /// <summary>
        /// Returns the value of the first attribute found after the first plain occurrence of nodo,
        /// searched without a colon, so "TimbreFiscalDigital" also matches
        /// "tfd:TimbreFiscalDigital". A missing node returns "" silently, while a missing attribute
        /// also sets code 502. A value without a closing quote makes Substring throw.
        /// </summary>
        public string LeerValorXML(string xml, string atributo, string nodo)
        {
            int inicioValor = 0;
            int finComillas = 0;
            int inicioNodo = 0;
            atributo = " " + atributo + "=\"";
            if (!string.IsNullOrEmpty(nodo)) { inicioNodo = xml.IndexOf(nodo); }
            if (inicioNodo < 0) return "";
            inicioValor = xml.IndexOf(atributo, inicioNodo) + atributo.Length;
            if (inicioValor < atributo.Length)
            {
                _codigoError = 502;
                _mensajeError = "No se encontro el atributo: " + atributo + "\n";
                return "";
            }
            finComillas = xml.IndexOf("\"", inicioValor);
            return xml.Substring(inicioValor, finComillas - inicioValor);
        }
        /// <summary>
        /// Same lookup as LeerValorXML, but a missing node or attribute returns valorPredeterminado
        /// and sets no error code.
        /// </summary>
        private string leerValorXML(string xml, string atributo, string nodo, string valorPredeterminado)
        {
            int inicioValor = 0;
            int finComillas = 0;
            int inicioNodo = 0;
            atributo = " " + atributo + "=\"";
            if (!string.IsNullOrEmpty(nodo)) { inicioNodo = xml.IndexOf(nodo); }
            if (inicioNodo < 0) return valorPredeterminado;
            inicioValor = xml.IndexOf(atributo, inicioNodo) + atributo.Length;
            if (inicioValor < atributo.Length)
            {
                return valorPredeterminado;
            }
            finComillas = xml.IndexOf("\"", inicioValor);
            return xml.Substring(inicioValor, finComillas - inicioValor);
        }
        /// <summary>
        /// Accepts 3 or 4 leading letters, six digits shaped like a year, month and day, and three
        /// trailing characters, anchored at both ends. For example, "ABC800101XY1" matches, with
        /// 80/01/01 fitting the digit classes.
        /// </summary>
        private bool rfcValido(string RFC)
        {
            const string pattern = @"^[A-ZÑ&]{3,4}[0-9]{2}[0-1][0-9][0-3][0-9][A-Z,0-9][A-Z,0-9][0-9A]$";
            Regex reg = new Regex(pattern);
            if (reg.IsMatch(RFC))
            { return true; }
            else { return false; }
        }
        /// <summary>
        /// Only the length is checked, so any five characters pass.
        /// </summary>
        private bool CPValido(string CP)
        {
            if (CP.Length == 5)
            { return true; }
            else { return false; }
        }
        /// <summary>
        /// Anchored only at the start, so a string with extra trailing characters still matches.
        /// </summary>
        private bool curpValida(string CURP)
        {
            const string pattern = @"^[A-ZÑ&][A,E,I,O,U,X][A-ZÑ&]{2}[0-9]{2}[0-1][0-9][0-3][0-9][M,H][A-Z]{2}[B,C,D,F,G,H,J,K,L,M,N,Ñ,P,Q,R,S,T,V,W,X,Y,Z]{3}[0-9,A-Z][0-9]";
            Regex reg = new Regex(pattern);
            if (reg.IsMatch(CURP))
            { return true; }
            else { return false; }
        }
        /// <summary>
        /// Not anchored, so any string that contains a UUID-shaped substring matches.
        /// </summary>
        private bool uuidValido(string uuid)
        {
            const string pattern = @"[a-f0-9A-F]{8}-[a-f0-9A-F]{4}-[a-f0-9A-F]{4}-[a-f0-9A-F]{4}-[a-f0-9A-F]{12}";
            Regex reg = new Regex(pattern);
            if (reg.IsMatch(uuid))
                return true;
            else return false;
        }

        /// <summary>
        /// Checks that both files exist and that the password is non-empty, reads both files as
        /// base64, and defers the actual pairing check to validaCertKey. Every failure here sets
        /// code 508 and returns false.
        /// </summary>
        private bool validaCertKeyArchivo(string rutaCertificado, string rutaLlave, string claveLlave)
        {
            if (!File.Exists(rutaCertificado))
            {
                _codigoError = 508;
                _mensajeError = "Error al validar la correspondencia entre Cert y Key: No existe el archivo certificado";
                return false;
            }
            else if (!File.Exists(rutaLlave))
            {
                _codigoError = 508;
                _mensajeError = "Error al validar la correspondencia entre Cert y Key: No existe el archivo llave";
                return false;
            }
            else if (claveLlave == "")
            {
                _codigoError = 508;
                _mensajeError = "Error al validar la correspondencia entre Cert y Key: La clave no puede ser vacía";
                return false;
            }

            string strBase64, strBase64Key;

            try { byte[] archivoCert = File.ReadAllBytes(rutaCertificado); strBase64 = Convert.ToBase64String(archivoCert); }
            catch (Exception e) { _codigoError = 508; _mensajeError = "Error al validar la correspondencia entre Cert y Key: " + e.Message; return false; }

            try { byte[] archivoCert = File.ReadAllBytes(rutaLlave); strBase64Key = Convert.ToBase64String(archivoCert); }
            catch (Exception e) { _codigoError = 508; _mensajeError = "Error al validar la correspondencia entre Cert y Key: " + e.Message; return false; }

            return validaCertKey(strBase64, strBase64Key, claveLlave);
        }
    }
}
