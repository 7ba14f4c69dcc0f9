// Stand-in for the ESoftware.Utilerias library (a text encryption helper that can't be had): Crypto
// encrypts a string with the provider it is made with (DES), under the key and initialisation vector
// the caller gives as text, through System.Security.Cryptography; the result is Base64. Only the
// members the screens call.
using System;
using System.Security.Cryptography;
using System.Text;

namespace ESoftware.Utilerias
{
    public class Crypto
    {
        public enum CryptoProvider
        {
            DES
        }

        private readonly CryptoProvider provider;

        public Crypto(CryptoProvider provider)
        {
            this.provider = provider;
        }

        public string Key { get; set; }

        public string IV { get; set; }

        /// <summary>The text encrypted (UTF-8, CBC, PKCS7 padding), in Base64.</summary>
        public string CifrarCadena(string CadenaOriginal)
        {
            using (SymmetricAlgorithm algorithm = DES.Create())
            {
                algorithm.Key = Fit(Key, algorithm.KeySize / 8);
                algorithm.IV = Fit(IV, algorithm.BlockSize / 8);
                byte[] plain = Encoding.UTF8.GetBytes(CadenaOriginal);
                using (ICryptoTransform encryptor = algorithm.CreateEncryptor())
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>The text's UTF-8 bytes cut or padded with zeros to the size the algorithm takes.</summary>
        private static byte[] Fit(string text, int size)
        {
            byte[] bytes = new byte[size];
            byte[] given = Encoding.UTF8.GetBytes(text ?? "");
            Array.Copy(given, bytes, Math.Min(size, given.Length));
            return bytes;
        }
    }
}
