using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Pritelor.Suite.Tests.CYVEVIK
{
    /// <summary>
    /// Test issuer made on the fly: an RSA key (.key, PKCS#8 DER encrypted with Clave) and a
    /// certificate (.cer, DER) whose serial reads as NoCertificado and whose subject carries the
    /// RFC, as the tax authority's certificates do. Never a real issuer's.
    /// </summary>
    public class DatosDePrueba
    {
        public const string Rfc = "EKU9003173C9";
        public const string Clave = "clave de prueba";
        public const string NoCertificado = "30001000000400002434";

        public string Carpeta;
        public string RutaCer;
        public string RutaKey;
        public X509Certificate Certificado;

        public DatosDePrueba(DateTime desde, DateTime hasta)
        {
            Carpeta = Path.Combine(Path.GetTempPath(), "cfd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Carpeta);

            RsaKeyPairGenerator generador = new RsaKeyPairGenerator();
            generador.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair par = generador.GenerateKeyPair();

            X509V3CertificateGenerator cert = new X509V3CertificateGenerator();
            cert.SetSerialNumber(new BigInteger(1, Encoding.ASCII.GetBytes(NoCertificado)));
            cert.SetIssuerDN(new X509Name("CN=AC DE PRUEBAS, O=PRUEBAS"));
            cert.SetSubjectDN(new X509Name(new System.Collections.ArrayList { X509Name.CN, X509Name.O, X509Name.UniqueIdentifier },
                new System.Collections.ArrayList { "EMPRESA DE PRUEBAS", "EMPRESA DE PRUEBAS", Rfc + " / XAXX010101000" }));
            cert.SetNotBefore(desde);
            cert.SetNotAfter(hasta);
            cert.SetPublicKey(par.Public);
            Certificado = cert.Generate(new Asn1SignatureFactory("SHA256WithRSA", par.Private));

            RutaCer = Path.Combine(Carpeta, "emisor.cer");
            RutaKey = Path.Combine(Carpeta, "emisor.key");
            File.WriteAllBytes(RutaCer, Certificado.GetEncoded());
            File.WriteAllBytes(RutaKey, PrivateKeyFactory.EncryptKey("PBEwithSHA-1and3-keyTripleDES-CBC", Clave.ToCharArray(), Encoding.ASCII.GetBytes("salsal01"), 2048, par.Private));
        }

        public static DatosDePrueba Vigente()
        {
            return new DatosDePrueba(DateTime.UtcNow.AddDays(-30), DateTime.UtcNow.AddYears(2));
        }

        public bool VerificaSello(string algoritmo, string cadena, string selloB64)
        {
            ISigner firma = SignerUtilities.GetSigner(algoritmo);
            firma.Init(false, Certificado.GetPublicKey());
            byte[] bytes = Encoding.UTF8.GetBytes(cadena);
            firma.BlockUpdate(bytes, 0, bytes.Length);
            return firma.VerifySignature(Convert.FromBase64String(selloB64));
        }

        /// <summary>The stand-in stamping service, on a free port of 127.0.0.1.</summary>
        public static RvlTimbrado.Servidor IniciarServicio()
        {
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            RvlTimbrado.Servidor servidor = new RvlTimbrado.Servidor("http://127.0.0.1:" + puerto + "/");
            servidor.Iniciar();
            return servidor;
        }

        public static string UrlServicio(RvlTimbrado.Servidor servidor)
        {
            return servidor.Prefijo + "rvltimbrado/service1.asmx";
        }

        public static string LeerQr(byte[] imagen)
        {
            // The code draws a quiet zone of two modules; the reader is given a wider white margin.
            using (Bitmap qr = new Bitmap(new MemoryStream(imagen)))
            using (Bitmap bitmap = new Bitmap(qr.Width + 64, qr.Height + 64))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.DrawImageUnscaled(qr, 32, 32);
                }
                ZXing.BarcodeReader reader = new ZXing.BarcodeReader();
                reader.Options.TryHarder = true;
                return reader.Decode(bitmap).Text;
            }
        }
    }
}
