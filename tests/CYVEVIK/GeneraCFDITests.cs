using System;
using System.IO;
using System.Xml;
using CYVEVIK;
using CYVEVIK.RVCancelacion;
using Xunit;

namespace Pritelor.Suite.Tests.CYVEVIK
{
    public class GeneraCFDITests
    {
        private static readonly string Fecha = DateTime.Now.AddMinutes(-5).ToString("yyyy-MM-ddTHH:mm:ss");

        private static string Factura(string relacionados = "")
        {
            return "[Comprobante_33]|A|1|" + Fecha + "|01||100.00|0|MXN|1|116.00|I|PUE|64000|\r\n" + relacionados +
                "[Emisor]|" + DatosDePrueba.Rfc + "|EMPRESA DE PRUEBAS|601\r\n" +
                "[Receptor]|XAXX010101000|PUBLICO EN GENERAL|||G03\r\n" +
                "[Concepto]|01010101|P1|2|H87|Pieza|Producto de prueba|50|100|0\r\n" +
                "[Concepto_ImpuestoTraslado]|100|002|Tasa|0.16|16\r\n" +
                "[Impuestos]|0|16\r\n" +
                "[Impuestos_Traslado]|002|Tasa|0.16|16\r\n";
        }

        private static GeneraCFDI Sellar(DatosDePrueba datos, string layout, string clave)
        {
            GeneraCFDI cfdi = new GeneraCFDI();
            cfdi.LeerLayout(layout, Convert.ToBase64String(File.ReadAllBytes(datos.RutaCer)));
            cfdi.GenerarXMLBase64(Convert.ToBase64String(File.ReadAllBytes(datos.RutaKey)), clave);
            return cfdi;
        }

        [Fact]
        public void InvoiceFromLayoutIsBuiltAndSealed()
        {
            DatosDePrueba datos = DatosDePrueba.Vigente();
            GeneraCFDI cfdi = Sellar(datos, Factura(), DatosDePrueba.Clave);

            Assert.Equal("", cfdi.MensajeError);
            Assert.Equal("||3.3|A|1|" + Fecha + "|01|" + DatosDePrueba.NoCertificado + "|100.00|MXN|1|116.00|I|PUE|64000|" +
                DatosDePrueba.Rfc + "|EMPRESA DE PRUEBAS|601|XAXX010101000|PUBLICO EN GENERAL|G03|" +
                "01010101|P1|2.00|H87|Pieza|Producto de prueba|50.00|100.00|100.00|002|Tasa|0.160000|16.00|" +
                "002|Tasa|0.160000|16.00|16.00||", cfdi.CadenaOriginal);

            XmlDocument xml = new XmlDocument();
            xml.LoadXml(cfdi.XML);
            XmlElement comprobante = xml.DocumentElement;
            Assert.Equal("http://www.sat.gob.mx/cfd/3", comprobante.NamespaceURI);
            Assert.Equal(Convert.ToBase64String(datos.Certificado.GetEncoded()), comprobante.GetAttribute("Certificado"));
            Assert.Equal(1, xml.GetElementsByTagName("cfdi:Concepto").Count);
            Assert.Equal(2, xml.GetElementsByTagName("cfdi:Traslado").Count);
            Assert.True(datos.VerificaSello("SHA256WithRSA", cfdi.CadenaOriginal, comprobante.GetAttribute("Sello")));
        }

        [Fact]
        public void PaymentReceiptCarriesThePaymentsComplement()
        {
            DatosDePrueba datos = DatosDePrueba.Vigente();
            GeneraCFDI cfdi = new GeneraCFDI();
            cfdi.agregarCertificadoBase64(Convert.ToBase64String(File.ReadAllBytes(datos.RutaCer)));
            cfdi.agregarComprobante33("P", "7", Fecha, "", "", 0, 0, "XXX", "", 0, "P", "", "64000", "");
            cfdi.agregarEmisor(DatosDePrueba.Rfc, "EMPRESA DE PRUEBAS", "601");
            cfdi.agregarReceptor("XAXX010101000", "PUBLICO EN GENERAL", "", "", "P01");
            cfdi.agregarConcepto("84111506", "", 1, "ACT", "", "Pago", 0, 0, 0);
            cfdi.agregarPago10(Fecha, "03", "MXN", 0, 116, "", "", "", "", "", "", "", "", "", "");
            cfdi.agregarPago10DoctoRelacionado("0F7C5D1E-3A2B-4C6D-8E9F-0A1B2C3D4E5F", "A", "1", "MXN", 0, "PPD", 1, 116, 116, 0);
            cfdi.GeneraXML(datos.RutaKey, DatosDePrueba.Clave);

            Assert.Equal("", cfdi.MensajeError);
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(cfdi.XML);
            XmlNamespaceManager ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            ns.AddNamespace("pago10", "http://www.sat.gob.mx/Pagos");
            XmlElement docto = (XmlElement)xml.SelectSingleNode("/cfdi:Comprobante/cfdi:Complemento/pago10:Pagos/pago10:Pago/pago10:DoctoRelacionado", ns);
            Assert.Equal("116.00", docto.GetAttribute("ImpPagado"));
            Assert.EndsWith("|1.0|" + Fecha + "|03|MXN|116.00|0F7C5D1E-3A2B-4C6D-8E9F-0A1B2C3D4E5F|A|1|MXN|PPD|1|116.00|116.00|0.00||", cfdi.CadenaOriginal);
            Assert.True(datos.VerificaSello("SHA256WithRSA", cfdi.CadenaOriginal, xml.DocumentElement.GetAttribute("Sello")));
        }

        private static string Nomina(string complemento)
        {
            return "[Comprobante_33]|N|1|" + Fecha + "|99||1000.00|0|MXN||1000.00|N|PUE|64000|\r\n" +
                "[Emisor]|" + DatosDePrueba.Rfc + "|EMPRESA DE PRUEBAS|601\r\n" +
                "[Receptor]|XAXX010101000|EMPLEADO DE PRUEBAS|||P01\r\n" +
                "[Concepto]|84111505||1|ACT||Pago de nomina|1000|1000|0\r\n" + complemento +
                "[Nomina12]|O|2024-01-15|2024-01-01|2024-01-15|15|1000.00||\r\n" +
                "[Nomina12_Percepciones]|1000.00|||1000.00|0.00\r\n" +
                "[Nomina12_Percepcion]|001|001|Sueldo|1000.00|0.00\r\n" +
                "[Nomina12_Descripcion]|Quincena 1\r\n";
        }

        private static XmlElement Complemento(GeneraCFDI cfdi)
        {
            Assert.Equal("", cfdi.MensajeError);
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(cfdi.XML);
            XmlNamespaceManager ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            Assert.Equal(1, xml.SelectNodes("/cfdi:Comprobante/cfdi:Complemento", ns).Count);
            XmlNode addenda = xml.DocumentElement.LastChild;
            Assert.Equal(new[] { "Complemento", "Addenda" }, new[] { addenda.PreviousSibling.LocalName, addenda.LocalName });
            return (XmlElement)addenda.PreviousSibling;
        }

        [Fact]
        public void PayrollGoesIntoTheComplementBeforeTheAddenda()
        {
            DatosDePrueba datos = DatosDePrueba.Vigente();
            GeneraCFDI cfdi = Sellar(datos, Nomina(""), DatosDePrueba.Clave);
            Assert.Equal("Nomina", Complemento(cfdi).FirstChild.LocalName);
            Assert.EndsWith("|1.2|O|2024-01-15|2024-01-01|2024-01-15|15|1000.00|1000.00|1000.00|0.00|001|001|Sueldo|1000.00|0.00||", cfdi.CadenaOriginal);

            // After another complement the payroll joins the same cfdi:Complemento.
            cfdi = Sellar(datos, Nomina("[INE11]|Ordinario|Ejecutivo Nacional|0\r\n"), DatosDePrueba.Clave);
            XmlElement complemento = Complemento(cfdi);
            Assert.Equal(new[] { "INE", "Nomina" }, new[] { complemento.ChildNodes[0].LocalName, complemento.ChildNodes[1].LocalName });
            Assert.Contains("|1.1|Ordinario|Ejecutivo Nacional|1.2|O|", cfdi.CadenaOriginal);
            Assert.True(datos.VerificaSello("SHA256WithRSA", cfdi.CadenaOriginal, complemento.OwnerDocument.DocumentElement.GetAttribute("Sello")));
        }

        [Fact]
        public void StampingQrAndCancellationGoThroughTheService()
        {
            // The invoice replaces another one: the stamp's chain takes the stamp's UUID, not the related one.
            DatosDePrueba datos = DatosDePrueba.Vigente();
            GeneraCFDI cfdi = Sellar(datos, Factura("[CfdiRelacionados]|04\r\n[CfdiRelacionado]|0F7C5D1E-3A2B-4C6D-8E9F-0A1B2C3D4E5F\r\n"), DatosDePrueba.Clave);
            string archivo = Path.Combine(datos.Carpeta, "A-1.xml");
            File.WriteAllText(archivo, cfdi.XML);

            using (RvlTimbrado.Servidor servicio = DatosDePrueba.IniciarServicio())
            {
                GeneraCFDI timbre = new GeneraCFDI();
                timbre.TimbrarCfdiArchivo(archivo, "usuario", "clave", DatosDePrueba.UrlServicio(servicio), datos.Carpeta, "A-1-timbrado.xml", true);

                Assert.Equal("", timbre.MensajeError);
                XmlDocument timbrado = new XmlDocument();
                timbrado.LoadXml(timbre.XMLTimbrado);
                XmlElement tfd = (XmlElement)timbrado.GetElementsByTagName("TimbreFiscalDigital", "http://www.sat.gob.mx/TimbreFiscalDigital")[0];
                string sello = timbrado.DocumentElement.GetAttribute("Sello");
                Assert.Equal(sello, tfd.GetAttribute("SelloCFD"));
                Assert.Equal(tfd.GetAttribute("UUID"), timbre.UUID);
                Assert.Equal("||1.1|" + timbre.UUID + "|" + timbre.FechaTimbrado + "|" + tfd.GetAttribute("RfcProvCertif") + "|" + sello + "|" + timbre.NoCertificadoPac + "||", timbre.CadenaTimbre);

                Assert.Equal("https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id=" + timbre.UUID + "&re=" + DatosDePrueba.Rfc +
                    "&rr=XAXX010101000&tt=116.00&fe=" + sello.Substring(sello.Length - 8), DatosDePrueba.LeerQr(timbre.GenerarQrCode()));

                Cancelacion cancelacion = new Cancelacion();
                string solicitud = Path.Combine(datos.Carpeta, "A-1-CANC");
                cancelacion.crearXMLCancelacionArchivo(datos.RutaCer, datos.RutaKey, DatosDePrueba.Clave, timbre.UUID, solicitud);
                cancelacion.enviarCancelacionArchivo(solicitud, "usuario", "clave", DatosDePrueba.UrlServicio(servicio), true);
                Assert.Equal("", cancelacion.MensajeDeError);

                // The same folio cannot be cancelled twice.
                Cancelacion otra = new Cancelacion();
                otra.crearXMLCancelacionArchivo(datos.RutaCer, datos.RutaKey, DatosDePrueba.Clave, timbre.UUID, solicitud);
                otra.enviarCancelacionArchivo(solicitud, "usuario", "clave", DatosDePrueba.UrlServicio(servicio), true);
                Assert.Contains(timbre.UUID, otra.MensajeDeError);
            }
        }

        [Fact]
        public void StampingRefusalIsReported()
        {
            DatosDePrueba datos = DatosDePrueba.Vigente();
            GeneraCFDI cfdi = Sellar(datos, Factura(), DatosDePrueba.Clave);
            using (RvlTimbrado.Servidor servicio = DatosDePrueba.IniciarServicio())
            {
                GeneraCFDI timbre = new GeneraCFDI();
                timbre.TimbrarCfdiCadena("", "", DatosDePrueba.UrlServicio(servicio), cfdi.XML, true);
                Assert.Equal(601, timbre.CodigoError);
                Assert.Equal("", timbre.UUID);
            }
        }

        [Fact]
        public void WrongKeyPasswordStopsTheSeal()
        {
            GeneraCFDI cfdi = Sellar(DatosDePrueba.Vigente(), Factura(), "otra clave");
            Assert.Equal(502, cfdi.CodigoError);
            Assert.Equal("", cfdi.XML);
        }

        [Fact]
        public void ExpiredOrMissingCertificateIsRefused()
        {
            DatosDePrueba vencido = new DatosDePrueba(DateTime.UtcNow.AddYears(-3), DateTime.UtcNow.AddDays(-1));
            GeneraCFDI cfdi = Sellar(vencido, Factura(), DatosDePrueba.Clave);
            Assert.Equal(503, cfdi.CodigoError);
            Assert.Contains("caducado", cfdi.MensajeError);

            string layout = Path.Combine(vencido.Carpeta, "layout.txt");
            File.WriteAllText(layout, Factura());
            GeneraCFDI sinCertificado = new GeneraCFDI();
            sinCertificado.LeerLayoutArchivo(layout, Path.Combine(vencido.Carpeta, "no-existe.cer"));
            Assert.Equal(503, sinCertificado.CodigoError);
        }
    }
}
