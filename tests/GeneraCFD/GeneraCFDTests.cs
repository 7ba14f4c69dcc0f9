using System;
using System.IO;
using System.Xml;
using Pritelor.Suite.Tests.CYVEVIK;
using SmtpServer;
using Xunit;

namespace Pritelor.Suite.Tests.GeneraCFD
{
    public class GeneraCFDTests
    {
        private static global::GeneraCFD.GeneraCFD Factura()
        {
            global::GeneraCFD.GeneraCFD cfd = new global::GeneraCFD.GeneraCFD();
            cfd._Numero_Digitos = 2;
            cfd.agrega_comprobante(3.2, "A", 1, DateTime.Now.AddMinutes(-5).ToString("yyyy-MM-ddTHH:mm:ss"), "PAGO EN UNA SOLA EXHIBICION", "", 100, 0, "", "1", "MXN", 116, "ingreso", "EFECTIVO", "MONTERREY, N.L.", "");
            cfd.agregar_emisor(DatosDePrueba.Rfc, "EMPRESA DE PRUEBAS", "CALLE UNO", "1", "", "CENTRO", "", "", "MONTERREY", "NUEVO LEON", "MEXICO", "64000");
            cfd.agregar_regimen("REGIMEN GENERAL DE LEY");
            cfd.agregar_receptor("XAXX010101000", "PUBLICO EN GENERAL", "", "", "", "", "", "", "", "", "MEXICO", "");
            cfd.agregar_concepto(2, "PIEZA", "P1", "PRODUCTO DE PRUEBA", 50, 100);
            cfd.agregar_impuesto(global::GeneraCFD.GeneraCFD.tipo_impuesto.trasladado, "IVA", 16, 16);
            return cfd;
        }

        [Fact]
        public void InvoiceIsSealedWithTheCertificate()
        {
            DatosDePrueba datos = DatosDePrueba.Vigente();
            global::GeneraCFD.GeneraCFD cfd = Factura();
            cfd.generar_sello(DatosDePrueba.Clave, datos.RutaKey, datos.RutaCer);
            string archivo = Path.Combine(datos.Carpeta, "A-1");
            cfd.generar_xml_3_2(archivo);

            Assert.Equal("", cfd._MensajeError);
            Assert.StartsWith("||3.2|", cfd._CadenaOriginal);
            Assert.Contains("|" + DatosDePrueba.Rfc + "|EMPRESA DE PRUEBAS|CALLE UNO|1|CENTRO|MONTERREY|NUEVO LEON|MEXICO|64000|REGIMEN GENERAL DE LEY|XAXX010101000|", cfd._CadenaOriginal);
            Assert.EndsWith("|2.00|PIEZA|P1|PRODUCTO DE PRUEBA|50.00|100.00|0.00|IVA|16.00|16.00|16.00||", cfd._CadenaOriginal);
            Assert.Equal(datos.Certificado.NotAfter.ToLocalTime().ToString("g"), cfd._fechafinCertificado.ToString("g"));

            XmlDocument xml = new XmlDocument();
            xml.Load(archivo + ".xml");
            XmlElement comprobante = xml.DocumentElement;
            Assert.Equal(DatosDePrueba.NoCertificado, comprobante.GetAttribute("noCertificado"));
            Assert.True(datos.VerificaSello("SHA1WithRSA", cfd._CadenaOriginal, comprobante.GetAttribute("sello")));
        }

        [Fact]
        public void ZeroRateTransferredTaxIsDeclared()
        {
            DatosDePrueba datos = DatosDePrueba.Vigente();
            global::GeneraCFD.GeneraCFD cfd = Factura();
            cfd.agregar_impuesto(global::GeneraCFD.GeneraCFD.tipo_impuesto.trasladado, "IVA", 0, 0);
            cfd.generar_sello(DatosDePrueba.Clave, datos.RutaKey, datos.RutaCer);

            Assert.Equal("", cfd._MensajeError);
            Assert.EndsWith("|0.00|IVA|16.00|16.00|IVA|0.00|0.00|16.00||", cfd._CadenaOriginal);
        }

        [Fact]
        public void StampedInvoiceAndItsQr()
        {
            DatosDePrueba datos = DatosDePrueba.Vigente();
            global::GeneraCFD.GeneraCFD cfd = Factura();
            cfd.generar_sello(DatosDePrueba.Clave, datos.RutaKey, datos.RutaCer);
            string archivo = Path.Combine(datos.Carpeta, "A-1");
            cfd.generar_xml_3_2(archivo);

            using (RvlTimbrado.Servidor servicio = DatosDePrueba.IniciarServicio())
            {
                string url = DatosDePrueba.UrlServicio(servicio);
                string timbrado = cfd.Timbrar_txt(File.ReadAllText(archivo + ".xml"), datos.Carpeta, "A-1-txt", "usuario", "clave", url);
                Assert.Contains("tfd:TimbreFiscalDigital", timbrado);

                cfd.timbrar_CFD(archivo + ".xml", datos.Carpeta, "A-1-timbrado.xml", "usuario", "clave", url);
                Assert.Equal("", cfd._MensajeError);
                XmlDocument xml = new XmlDocument();
                xml.Load(Path.Combine(datos.Carpeta, "A-1-timbrado.xml"));
                XmlElement tfd = (XmlElement)xml.GetElementsByTagName("TimbreFiscalDigital", "http://www.sat.gob.mx/TimbreFiscalDigital")[0];
                Assert.Equal(xml.DocumentElement.GetAttribute("sello"), tfd.GetAttribute("selloCFD"));

                Assert.Equal("?re=" + DatosDePrueba.Rfc + "&rr=XAXX010101000&tt=116&id=" + tfd.GetAttribute("UUID"), DatosDePrueba.LeerQr(cfd.ConvertirQrCode()));
                Assert.Equal("||1.0|" + tfd.GetAttribute("UUID") + "|" + tfd.GetAttribute("FechaTimbrado") + "|" + tfd.GetAttribute("selloSAT") + "|" + tfd.GetAttribute("noCertificadoSAT") + "||", cfd._genera_co_timbre);
            }
        }

        [Fact]
        public void WrongPasswordOrMissingCertificateGivesNoSeal()
        {
            DatosDePrueba datos = DatosDePrueba.Vigente();
            global::GeneraCFD.GeneraCFD cfd = Factura();
            cfd.generar_sello("otra clave", datos.RutaKey, datos.RutaCer);
            Assert.StartsWith("Error en la clave del certificado", cfd._MensajeError);

            global::GeneraCFD.GeneraCFD sinCertificado = Factura();
            sinCertificado.generar_sello(DatosDePrueba.Clave, datos.RutaKey, Path.Combine(datos.Carpeta, "no-existe.cer"));
            Assert.NotEqual("", sinCertificado._MensajeError);
            sinCertificado.generar_xml_3_2(Path.Combine(datos.Carpeta, "sin-sello"));
            Assert.False(File.Exists(Path.Combine(datos.Carpeta, "sin-sello.xml")));
        }

        [Fact]
        public void ComprobanteWithoutSubtotalGetsNoSeal()
        {
            DatosDePrueba datos = DatosDePrueba.Vigente();
            global::GeneraCFD.GeneraCFD cfd = Factura();
            cfd.generar_sello(DatosDePrueba.Clave, datos.RutaKey, datos.RutaCer);
            cfd.generar_xml_3_2(Path.Combine(datos.Carpeta, "A-1"));
            XmlDocument xml = new XmlDocument();
            xml.Load(Path.Combine(datos.Carpeta, "A-1.xml"));
            xml.DocumentElement.RemoveAttribute("subTotal");
            xml.DocumentElement.RemoveAttribute("sello");
            xml.Save(Path.Combine(datos.Carpeta, "sin-subtotal.xml"));

            global::GeneraCFD.GeneraCFD leida = new global::GeneraCFD.GeneraCFD();
            leida._Numero_Digitos = 2;
            leida.Leer_XML(Path.Combine(datos.Carpeta, "sin-subtotal.xml"));
            leida.generar_sello(DatosDePrueba.Clave, datos.RutaKey, datos.RutaCer);
            Assert.NotEqual("", leida._MensajeError);
            leida.generar_xml_3_2(Path.Combine(datos.Carpeta, "resellada"));
            Assert.False(File.Exists(Path.Combine(datos.Carpeta, "resellada.xml")));
        }

        [Fact]
        public void InvoiceMailCarriesEveryAttachment()
        {
            DatosDePrueba datos = DatosDePrueba.Vigente();
            string xml = Path.Combine(datos.Carpeta, "A-1.xml"), pdf = Path.Combine(datos.Carpeta, "A-1.pdf");
            File.WriteAllText(xml, "<xml/>");
            File.WriteAllText(pdf, "pdf");
            string buzon = Path.Combine(datos.Carpeta, "correo");
            using (MailServer smtp = new MailServer(0, buzon))
            {
                smtp.Start();
                global::GeneraCFD.GeneraCFD cfd = new global::GeneraCFD.GeneraCFD();
                cfd._puerto = smtp.Port.ToString();
                string respuesta = cfd.EnviarFactura("Factura A-1", "cliente@example.com", new[] { xml, pdf }, "Factura", "facturas@example.com", "facturas", "clave", "127.0.0.1");
                Assert.Equal("exito", respuesta);
            }
            string correo = File.ReadAllText(Assert.Single(Directory.GetFiles(buzon, "*.eml")));
            Assert.Contains("A-1.xml", correo);
            Assert.Contains("A-1.pdf", correo);
        }
    }
}
