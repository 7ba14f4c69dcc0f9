using System;
using System.IO;

namespace CYVEVIK.RVCancelacion
{
    /// <summary>
    /// Cancels a stamped CFDI: builds the signed cancellation request from the issuer's certificate
    /// and key, then sends it to the stamping service. Failures are reported in MensajeDeError.
    /// </summary>
    public class Cancelacion
    {
        private TimbradoRV.Timbrar timbrar = new TimbradoRV.Timbrar();

        public Cancelacion()
        {
            MensajeDeError = "";
        }

        public string MensajeDeError { get; private set; }

        public void crearXMLCancelacionArchivo(string rutaCertificado, string rutaLlave, string claveLlave, string uuid, string rutaXml)
        {
            RVCertificados.Certificado certificado = new RVCertificados.Certificado();
            RVCertificados.LlavePrivada llave = new RVCertificados.LlavePrivada();
            try
            {
                certificado.cargarCertificadoDeB64(Convert.ToBase64String(File.ReadAllBytes(rutaCertificado)));
                llave.cargarLlave(File.ReadAllBytes(rutaLlave), claveLlave);
            }
            catch (Exception e)
            {
                MensajeDeError = e.Message;
                return;
            }
            if (certificado.MensajeDeError == "" && llave.MensajeDeError == "")
                certificado.cargarLlavePrivada(llave);
            MensajeDeError = certificado.MensajeDeError + llave.MensajeDeError;
            if (MensajeDeError != "") return;

            timbrar.agregar_folio_cancelacion(uuid);
            timbrar.crear_XML_Cancelacion(llave.Llave, certificado.X509, "", certificado.Rfc, rutaXml);
            MensajeDeError = timbrar.MensajeDeError;
        }

        public void enviarCancelacionArchivo(string rutaXml, string usuario, string clave, string urlServicio, bool produccion)
        {
            if (MensajeDeError != "") return;
            timbrar.XMLCancelacion = rutaXml;
            timbrar.UsuarioTimbrado = usuario;
            timbrar.ContrasenaTimbrado = clave;
            timbrar.URLTimbrado = urlServicio;
            timbrar.Produccion = produccion;
            timbrar.TipoDeServicio = TimbradoRV.Timbrar.tipos.Cancelacion;
            timbrar.ConsumirServicio();
            MensajeDeError = timbrar.MensajeDeError + timbrar.MensajeDeAdvertencia;
        }
    }
}
