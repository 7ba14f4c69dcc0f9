using System;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace CYVEVIK.DalviNia
{
    /// <summary>
    /// The issuer's private key (.key file: PKCS#8, DER, encrypted with the key's password) and the
    /// seal made with it. Failures are reported in MensajeDeError ("" when all went well).
    /// </summary>
    public class LlavePrivada
    {
        private AsymmetricKeyParameter llave;

        public LlavePrivada()
        {
            MensajeDeError = "";
        }

        public string MensajeDeError { get; protected set; }

        public AsymmetricKeyParameter Llave
        {
            get { return llave; }
        }

        public void cargarLlave(byte[] llaveDer, string clave)
        {
            try
            {
                llave = PrivateKeyFactory.DecryptKey(clave.ToCharArray(), llaveDer);
                MensajeDeError = "";
            }
            catch (Exception e)
            {
                llave = null;
                MensajeDeError = "Error al leer la llave privada, la clave es incorrecta o el archivo no es una llave: " + e.Message;
            }
        }

        public void cargarLlaveDeB64(string llaveB64, string clave)
        {
            try
            {
                cargarLlave(Convert.FromBase64String(llaveB64), clave);
            }
            catch (FormatException e)
            {
                MensajeDeError = "Error al leer la llave privada: " + e.Message;
            }
        }

        /// <summary>RSA-SHA256 signature of the UTF-8 string, in Base64.</summary>
        public string sellarCadenaSha256(string cadena)
        {
            try
            {
                ISigner firma = SignerUtilities.GetSigner("SHA256WithRSA");
                firma.Init(true, llave);
                byte[] bytes = Encoding.UTF8.GetBytes(cadena);
                firma.BlockUpdate(bytes, 0, bytes.Length);
                return Convert.ToBase64String(firma.GenerateSignature());
            }
            catch (Exception e)
            {
                MensajeDeError = "Error al sellar la cadena: " + e.Message;
                return "";
            }
        }
    }
}
