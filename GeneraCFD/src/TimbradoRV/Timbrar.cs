using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using GeneraCFD.ServiceTimbrado;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace TimbradoRV
{
    /// <summary>
    /// Client of the stamping service: stamps a sealed CFD file (Timbrado), or builds, signs and
    /// sends a cancellation request for the folios added (Cancelacion). Errors are reported in
    /// MensajeDeError, folios the service did not cancel in MensajeDeAdvertencia.
    /// </summary>
    public class Timbrar : IDisposable
    {
        public enum tipos
        {
            Timbrado,
            Cancelacion
        }

        private List<string> folios = new List<string>();
        private string rutaCancelacion = "";

        public Timbrar()
        {
            UsuarioTimbrado = "";
            ContrasenaTimbrado = "";
            URLTimbrado = "";
            CFDorigen = "";
            CFDdestino = "";
            MensajeDeError = "";
            MensajeDeAdvertencia = "";
            TipoDeServicio = tipos.Timbrado;
            Produccion = true;
        }

        public string UsuarioTimbrado { get; set; }
        public string ContrasenaTimbrado { get; set; }
        public string URLTimbrado { get; set; }
        public string CFDorigen { get; set; }
        public string CFDdestino { get; set; }
        public tipos TipoDeServicio { get; set; }
        public bool Produccion { get; set; }
        /// <summary>The cancellation request file that ConsumirServicio sends (set by crear_XML_Cancelacion).</summary>
        public string XMLCancelacion
        {
            get { return rutaCancelacion; }
            set { rutaCancelacion = value; }
        }
        public string MensajeDeError { get; private set; }
        public string MensajeDeAdvertencia { get; private set; }

        public void agregar_folio_cancelacion(string uuid)
        {
            folios.Add(uuid);
        }

        /// <summary>Runs the PFX console program (MIPFX) on the certificate, key and password.</summary>
        public void crear_Archivo_PFX_Consola(string rutaExe, string certificado, string llave, string contrasena, string rutaPFX)
        {
            string salida = "";
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(rutaExe, "\"" + certificado + "\" \"" + llave + "\" \"" + contrasena + "\" \"" + rutaPFX + "\"");
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                info.RedirectStandardOutput = true;
                using (Process proceso = Process.Start(info))
                {
                    salida = proceso.StandardOutput.ReadToEnd();
                    proceso.WaitForExit();
                }
            }
            catch (Exception e)
            {
                MensajeDeError = "No se pudo crear el PFX: " + e.Message;
                return;
            }
            if (!File.Exists(rutaPFX))
                MensajeDeError = "No se pudo crear el PFX: " + salida.Trim();
        }

        /// <summary>Builds the cancellation request of the added folios, signed with the PFX's key.</summary>
        public void crear_XML_Cancelacion(string rutaPFX, string contrasena, string fecha, string rfcEmisor, string rutaXML)
        {
            try
            {
                Pkcs12Store pfx;
                using (FileStream fs = File.OpenRead(rutaPFX))
                    pfx = new Pkcs12Store(fs, contrasena.ToCharArray());
                foreach (string alias in pfx.Aliases)
                {
                    if (pfx.IsKeyEntry(alias))
                    {
                        crear_XML_Cancelacion(pfx.GetKey(alias).Key, pfx.GetCertificate(alias).Certificate, fecha, rfcEmisor, rutaXML);
                        return;
                    }
                }
                MensajeDeError = "El PFX no contiene una llave privada";
            }
            catch (Exception e)
            {
                MensajeDeError = "Error al crear el XML de cancelación: " + e.Message;
            }
        }

        /// <summary>
        /// Writes the request (Cancelacion, namespace http://cancelacfd.sat.gob.mx) with an enveloped
        /// XML signature and the certificate; an empty fecha means now.
        /// </summary>
        public void crear_XML_Cancelacion(AsymmetricKeyParameter llave, Org.BouncyCastle.X509.X509Certificate certificado, string fecha, string rfcEmisor, string rutaXML)
        {
            try
            {
                const string ns = "http://cancelacfd.sat.gob.mx";
                XmlDocument doc = new XmlDocument();
                XmlElement cancelacion = doc.CreateElement("Cancelacion", ns);
                cancelacion.SetAttribute("Fecha", fecha == "" ? DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") : fecha);
                cancelacion.SetAttribute("RfcEmisor", rfcEmisor);
                XmlElement nodoFolios = doc.CreateElement("Folios", ns);
                foreach (string uuid in folios)
                    nodoFolios.AppendChild(doc.CreateElement("UUID", ns)).InnerText = uuid;
                cancelacion.AppendChild(nodoFolios);
                doc.AppendChild(cancelacion);

                SignedXml firma = new SignedXml(doc);
                firma.SigningKey = DotNetUtilities.ToRSA((RsaPrivateCrtKeyParameters)llave);
                Reference referencia = new Reference("");
                referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                firma.AddReference(referencia);
                KeyInfo info = new KeyInfo();
                info.AddClause(new KeyInfoX509Data(new X509Certificate2(certificado.GetEncoded())));
                firma.KeyInfo = info;
                firma.ComputeSignature();
                cancelacion.AppendChild(doc.ImportNode(firma.GetXml(), true));

                rutaXML = CarpetaExistente(rutaXML);
                File.WriteAllText(rutaXML, doc.OuterXml, new UTF8Encoding(false));
                rutaCancelacion = rutaXML;
            }
            catch (Exception e)
            {
                MensajeDeError = "Error al crear el XML de cancelación: " + e.Message;
            }
        }

        /// <summary>
        /// The path with '/' for '\' where the file system's separator is '/', and where its folder doesn't
        /// exist as written (the screens upper-case the program's folder, as Windows takes it), in the
        /// folder whose names match ignoring case (each one is tried, as two may differ in case alone).
        /// </summary>
        private static string CarpetaExistente(string ruta)
        {
            if (Path.DirectorySeparatorChar == '/')
                ruta = ruta.Replace('\\', '/');
            string carpeta = Path.GetDirectoryName(ruta);
            if (string.IsNullOrEmpty(carpeta) || Directory.Exists(carpeta))
                return ruta;
            string[] partes = carpeta.Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            string encontrada = Carpeta(Path.IsPathRooted(carpeta) ? Path.GetPathRoot(carpeta) : Directory.GetCurrentDirectory(), partes, 0);
            return encontrada == null ? ruta : Path.Combine(encontrada, Path.GetFileName(ruta));
        }

        private static string Carpeta(string carpeta, string[] partes, int indice)
        {
            if (indice == partes.Length)
                return carpeta;
            string siguiente = Path.Combine(carpeta, partes[indice]);
            string encontrada = Directory.Exists(siguiente) ? Carpeta(siguiente, partes, indice + 1) : null;
            if (encontrada == null && Directory.Exists(carpeta))
                foreach (string entrada in Directory.GetDirectories(carpeta))
                    if (encontrada == null && entrada != siguiente && string.Equals(Path.GetFileName(entrada), partes[indice], StringComparison.OrdinalIgnoreCase))
                        encontrada = Carpeta(entrada, partes, indice + 1);
            return encontrada;
        }

        public void ConsumirServicio()
        {
            if (MensajeDeError != "") return;
            Service servicio = new Service();
            try
            {
                if (URLTimbrado != "") servicio.Url = URLTimbrado;
                servicio.AuthSoapHdValue = new AuthSoapHd();
                servicio.AuthSoapHdValue.strUserName = UsuarioTimbrado;
                servicio.AuthSoapHdValue.strPassword = ContrasenaTimbrado;

                if (TipoDeServicio == tipos.Timbrado)
                {
                    string cfd = File.ReadAllText(CFDorigen, Encoding.UTF8);
                    StructCfd respuesta = servicio.GetTicket(Convert.ToBase64String(Encoding.UTF8.GetBytes(cfd)));
                    if (respuesta.state == 0)
                        File.WriteAllText(CFDdestino, Encoding.UTF8.GetString(Convert.FromBase64String(respuesta.Cfdi)), new UTF8Encoding(false));
                    else
                        MensajeDeError = respuesta.state + " - " + respuesta.Descripcion;
                }
                else
                {
                    string xml = File.ReadAllText(CarpetaExistente(rutaCancelacion), Encoding.UTF8);
                    StructCancel acuse = servicio.CancelTicket(Convert.ToBase64String(Encoding.UTF8.GetBytes(xml)), Produccion);
                    if (acuse.state != 0)
                        MensajeDeError = acuse.state + " - " + acuse.Descripcion;
                    else
                        foreach (string uuid in folios)
                            if ((acuse.UUIDs ?? "").IndexOf(uuid, StringComparison.OrdinalIgnoreCase) < 0)
                                MensajeDeAdvertencia += "El folio " + uuid + " no fue cancelado. ";
                }
            }
            catch (Exception e)
            {
                MensajeDeError = e.Message;
            }
            finally
            {
                servicio.Dispose();
            }
        }

        public void Dispose()
        {
            folios.Clear();
        }
    }
}
