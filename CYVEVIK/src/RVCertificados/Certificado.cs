using System;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.X509;

namespace CYVEVIK.RVCertificados
{
    /// <summary>
    /// The issuer's certificate (.cer, DER) and the check that a private key belongs to it.
    /// Failures are reported in MensajeDeError ("" when all went well).
    /// </summary>
    public class Certificado
    {
        public Certificado()
        {
            MensajeDeError = "";
        }

        public string MensajeDeError { get; private set; }

        public X509Certificate X509 { get; private set; }

        /// <summary>The holder's RFC: the first part of the subject's unique identifier (OID 2.5.4.45).</summary>
        public string Rfc
        {
            get
            {
                System.Collections.IList valores = X509.SubjectDN.GetValueList(X509Name.UniqueIdentifier);
                return valores.Count == 0 ? "" : valores[0].ToString().Split('/')[0].Trim();
            }
        }

        public void cargarCertificadoDeB64(string certificadoB64)
        {
            try
            {
                X509 = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(certificadoB64));
                if (X509 == null) throw new FormatException("No es un certificado");
                MensajeDeError = "";
            }
            catch (Exception e)
            {
                MensajeDeError = "Error al leer el certificado: " + e.Message;
            }
        }

        public void cargarLlavePrivada(DalviNia.LlavePrivada llave)
        {
            RsaKeyParameters publica = X509 == null ? null : X509.GetPublicKey() as RsaKeyParameters;
            RsaKeyParameters privada = llave.Llave as RsaKeyParameters;
            if (publica == null || privada == null || !publica.Modulus.Equals(privada.Modulus))
                MensajeDeError = "La llave privada no corresponde al certificado";
        }
    }

    public class LlavePrivada : DalviNia.LlavePrivada
    {
    }
}
