// Stand-in for the stamping provider's web service (rvltimbrado/service1.asmx), which cannot be
// had here: a small SOAP server on this machine (HttpListener, 127.0.0.1) for the clients
// GeneraCFD.ServiceTimbrado.Service (CYVEVIK calls it WSGeneraCFDI) and TimbradoRV.Timbrar.
//   GetTicket / TestCfd33: adds to the CFDI a TimbreFiscalDigital computed from the request
//     (new UUID, stamping time, the CFDI's seal, and a SAT seal made with this server's own key).
//   CancelTicket: checks the request's XML signature and RFC and acknowledges the UUIDs it stamped.
// Other operations of the real service are answered with a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Xml;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Security;

namespace RvlTimbrado
{
    public class Servidor : IDisposable
    {
        private const string nsTempuri = "http://tempuri.org/";
        private const string nsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string nsCfdi = "http://www.sat.gob.mx/cfd/3";
        private const string nsTfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
        private const string RfcProvCertif = "AAA010101AAA";

        private readonly HttpListener listener = new HttpListener();
        private readonly AsymmetricCipherKeyPair llaveSat;
        private readonly string noCertificadoSat;
        // UUID stamped -> issuer's RFC; a cancelled UUID is removed.
        private readonly Dictionary<string, string> timbrados = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Servidor(string prefijo)
        {
            Prefijo = prefijo;
            RsaKeyPairGenerator generador = new RsaKeyPairGenerator();
            generador.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            llaveSat = generador.GenerateKeyPair();
            Random azar = new Random();
            noCertificadoSat = "";
            for (int i = 0; i < 20; i++) noCertificadoSat += azar.Next(10);
            listener.Prefixes.Add(prefijo);
        }

        public string Prefijo { get; private set; }

        public void Iniciar()
        {
            listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            using (Servidor servidor = new Servidor(args.Length > 0 ? args[0] : "http://127.0.0.1:8087/"))
            {
                servidor.Iniciar();
                Console.WriteLine("Servicio de timbrado en " + servidor.Prefijo + " (Ctrl+C para terminar)");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        private void Atender()
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = listener.GetContext(); }
                catch (Exception) { return; }
                string respuesta;
                int estado = 200;
                try
                {
                    XmlDocument sobre = new XmlDocument();
                    sobre.Load(contexto.Request.InputStream);
                    XmlNamespaceManager ns = new XmlNamespaceManager(sobre.NameTable);
                    ns.AddNamespace("soap", nsSoap);
                    ns.AddNamespace("t", nsTempuri);
                    XmlElement operacion = (XmlElement)sobre.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
                    XmlNode usuario = sobre.SelectSingleNode("/soap:Envelope/soap:Header/t:AuthSoapHd/t:strUserName", ns);
                    Func<string, string> parametro = nombre => (operacion.SelectSingleNode("t:" + nombre, ns) ?? sobre.CreateElement("x")).InnerText;
                    string resultado;
                    if (operacion.LocalName == "GetTicket" || operacion.LocalName == "TestCfd33")
                        resultado = Timbrar(usuario == null ? "" : usuario.InnerText, parametro("base64Cfd"));
                    else if (operacion.LocalName == "CancelTicket")
                        resultado = Cancelar(usuario == null ? "" : usuario.InnerText, parametro("base64Cancelacion"));
                    else
                        throw new NotSupportedException("Operación no disponible: " + operacion.LocalName);
                    respuesta = "<" + operacion.LocalName + "Response xmlns=\"" + nsTempuri + "\"><" + operacion.LocalName + "Result>" + resultado +
                        "</" + operacion.LocalName + "Result></" + operacion.LocalName + "Response>";
                }
                catch (Exception e)
                {
                    estado = 500;
                    respuesta = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement(e.Message) + "</faultstring></soap:Fault>";
                }
                byte[] cuerpo = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + nsSoap + "\"><soap:Body>" + respuesta + "</soap:Body></soap:Envelope>");
                contexto.Response.StatusCode = estado;
                contexto.Response.ContentType = "text/xml; charset=utf-8";
                contexto.Response.ContentLength64 = cuerpo.Length;
                contexto.Response.OutputStream.Write(cuerpo, 0, cuerpo.Length);
                contexto.Response.Close();
            }
        }

        private static string SecurityElement(string texto)
        {
            return System.Security.SecurityElement.Escape(texto ?? "");
        }

        private static string Campos(params string[] nombreValor)
        {
            StringBuilder campos = new StringBuilder();
            for (int i = 0; i < nombreValor.Length; i += 2)
                campos.Append("<" + nombreValor[i] + ">" + SecurityElement(nombreValor[i + 1]) + "</" + nombreValor[i] + ">");
            return campos.ToString();
        }

        private string Sellar(string cadena)
        {
            ISigner firma = SignerUtilities.GetSigner("SHA256WithRSA");
            firma.Init(true, llaveSat.Private);
            byte[] bytes = Encoding.UTF8.GetBytes(cadena);
            firma.BlockUpdate(bytes, 0, bytes.Length);
            return Convert.ToBase64String(firma.GenerateSignature());
        }

        private string Timbrar(string usuario, string base64Cfd)
        {
            if (usuario == "")
                return Campos("Descripcion", "Usuario o contraseña inválidos", "state", "203");
            XmlDocument cfdi = new XmlDocument();
            try { cfdi.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(base64Cfd))); }
            catch (Exception) { return Campos("Descripcion", "XML mal formado", "state", "301"); }
            XmlElement comprobante = cfdi.DocumentElement;
            if (comprobante.LocalName != "Comprobante" || comprobante.NamespaceURI != nsCfdi)
                return Campos("Descripcion", "XML mal formado", "state", "301");
            if (cfdi.GetElementsByTagName("TimbreFiscalDigital", nsTfd).Count > 0)
                return Campos("Descripcion", "El CFDI contiene un timbre previo", "state", "307");
            bool v33 = comprobante.GetAttribute("Version") == "3.3";
            string sello = comprobante.GetAttribute(v33 ? "Sello" : "sello");
            if (sello == "")
                return Campos("Descripcion", "Sello mal formado o inválido", "state", "302");

            string uuid = Guid.NewGuid().ToString().ToUpper();
            string fecha = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            XmlElement tfd = cfdi.CreateElement("tfd", "TimbreFiscalDigital", nsTfd);
            tfd.SetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance", nsTfd + (v33 ? " http://www.sat.gob.mx/sitio_internet/cfd/TimbreFiscalDigital/TimbreFiscalDigitalv11.xsd" : " http://www.sat.gob.mx/sitio_internet/cfd/TimbreFiscalDigital/TimbreFiscalDigital.xsd"));
            if (v33)
            {
                tfd.SetAttribute("Version", "1.1");
                tfd.SetAttribute("UUID", uuid);
                tfd.SetAttribute("FechaTimbrado", fecha);
                tfd.SetAttribute("RfcProvCertif", RfcProvCertif);
                tfd.SetAttribute("SelloCFD", sello);
                tfd.SetAttribute("NoCertificadoSAT", noCertificadoSat);
                tfd.SetAttribute("SelloSAT", Sellar("||1.1|" + uuid + "|" + fecha + "|" + RfcProvCertif + "|" + sello + "|" + noCertificadoSat + "||"));
            }
            else
            {
                tfd.SetAttribute("version", "1.0");
                tfd.SetAttribute("UUID", uuid);
                tfd.SetAttribute("FechaTimbrado", fecha);
                tfd.SetAttribute("selloCFD", sello);
                tfd.SetAttribute("noCertificadoSAT", noCertificadoSat);
                tfd.SetAttribute("selloSAT", Sellar("||1.0|" + uuid + "|" + fecha + "|" + sello + "|" + noCertificadoSat + "||"));
            }
            XmlElement complemento = (XmlElement)comprobante.GetElementsByTagName("Complemento", nsCfdi)[0];
            if (complemento == null)
            {
                complemento = cfdi.CreateElement("cfdi", "Complemento", nsCfdi);
                comprobante.InsertBefore(complemento, comprobante.GetElementsByTagName("Addenda", nsCfdi)[0]);
            }
            complemento.AppendChild(tfd);

            XmlElement emisor = (XmlElement)comprobante.GetElementsByTagName("Emisor", nsCfdi)[0];
            XmlElement receptor = (XmlElement)comprobante.GetElementsByTagName("Receptor", nsCfdi)[0];
            string rfcEmisor = emisor == null ? "" : emisor.GetAttribute(v33 ? "Rfc" : "rfc");
            lock (timbrados) timbrados[uuid] = rfcEmisor;
            return Campos("RfcEmisor", rfcEmisor,
                "RfcReceptor", receptor == null ? "" : receptor.GetAttribute(v33 ? "Rfc" : "rfc"),
                "Version", v33 ? "3.3" : comprobante.GetAttribute("version"),
                "Serie", comprobante.GetAttribute(v33 ? "Serie" : "serie"),
                "Folio", comprobante.GetAttribute(v33 ? "Folio" : "folio"),
                "FechaExpedicion", comprobante.GetAttribute(v33 ? "Fecha" : "fecha"),
                "MontoOperacion", comprobante.GetAttribute(v33 ? "Total" : "total"),
                "TipoComprobante", comprobante.GetAttribute(v33 ? "TipoDeComprobante" : "tipoDeComprobante"),
                "Cfdi", Convert.ToBase64String(Encoding.UTF8.GetBytes(cfdi.OuterXml)),
                "Timbre", tfd.OuterXml,
                "Descripcion", "Aceptado",
                "state", "0");
        }

        private string Cancelar(string usuario, string base64Cancelacion)
        {
            if (usuario == "")
                return Campos("Descripcion", "Usuario o contraseña inválidos", "state", "203");
            XmlDocument solicitud = new XmlDocument();
            solicitud.PreserveWhitespace = true;
            try { solicitud.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(base64Cancelacion))); }
            catch (Exception) { return Campos("Descripcion", "XML mal formado", "state", "301"); }

            XmlElement firma = (XmlElement)solicitud.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
            XmlElement certificadoB64 = (XmlElement)solicitud.GetElementsByTagName("X509Certificate", SignedXml.XmlDsigNamespaceUrl)[0];
            if (firma == null || certificadoB64 == null)
                return Campos("Descripcion", "Sello mal formado o inválido", "state", "302");
            X509Certificate2 certificado = new X509Certificate2(Convert.FromBase64String(certificadoB64.InnerText));
            SignedXml verificador = new SignedXml(solicitud);
            verificador.LoadXml(firma);
            if (!verificador.CheckSignature(certificado, true))
                return Campos("Descripcion", "Sello mal formado o inválido", "state", "302");

            // The request's RFC has to be the certificate holder's (subject's unique identifier).
            Org.BouncyCastle.X509.X509Certificate bc = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(certificado.RawData);
            System.Collections.IList titular = bc.SubjectDN.GetValueList(X509Name.UniqueIdentifier);
            string rfc = solicitud.DocumentElement.GetAttribute("RfcEmisor");
            if (titular.Count == 0 || titular[0].ToString().Split('/')[0].Trim() != rfc)
                return Campos("Descripcion", "Sello no corresponde a emisor", "state", "303");

            List<string> cancelados = new List<string>();
            foreach (XmlNode uuid in solicitud.GetElementsByTagName("UUID", solicitud.DocumentElement.NamespaceURI))
            {
                lock (timbrados)
                {
                    string emisor;
                    if (timbrados.TryGetValue(uuid.InnerText, out emisor) && emisor == rfc)
                    {
                        timbrados.Remove(uuid.InnerText);
                        cancelados.Add(uuid.InnerText);
                    }
                }
            }
            string serie = "";
            string hex = certificado.SerialNumber;
            for (int i = 1; i < hex.Length; i += 2) serie += hex[i];
            return Campos("RfcSolicitante", rfc,
                "Fecha", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"),
                "UUIDs", string.Join(",", cancelados.ToArray()),
                "NoSerieFirmante", serie,
                "Descripcion", cancelados.Count > 0 ? "Cancelado" : "UUID no encontrado",
                "state", "0");
        }
    }
}
