// Stand-in for openssl.exe, which the invoice and payment screens run from ../common/cfd to seal the
// original string of a CFDI (the program can't be had here). The commands they give it:
//   dgst -sha256|-sha1 -sign key.pem -out signature file    signs the file's bytes with the PEM
//                                                           private key (RSA, PKCS#1 v1.5)
//   dgst -sha256|-sha1 -verify key.pem -signature sig file  checks the signature ("Verified OK")
//   base64 -in file                                         writes the file in Base64, lines of 64
using System;
using System.IO;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;

namespace OpenSsl
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                if (args.Length > 0 && args[0] == "dgst")
                    return Digest(args);
                if (args.Length > 0 && args[0] == "base64")
                    return Base64(Option(args, "-in"));
                Console.Error.WriteLine("openssl: orden no reconocida");
                return 1;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("openssl: " + ex.Message);
                return 1;
            }
        }

        private static string Option(string[] args, string name)
        {
            int i = Array.IndexOf(args, name);
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : null;
        }

        private static int Digest(string[] args)
        {
            string algorithm = Array.IndexOf(args, "-sha1") >= 0 ? "SHA-1withRSA" : "SHA-256withRSA";
            byte[] data = File.ReadAllBytes(args[args.Length - 1]);
            ISigner signer = SignerUtilities.GetSigner(algorithm);
            string signKey = Option(args, "-sign");
            if (signKey != null)
            {
                signer.Init(true, PrivateKey(signKey));
                signer.BlockUpdate(data, 0, data.Length);
                byte[] signature = signer.GenerateSignature();
                string output = Option(args, "-out");
                if (output != null)
                    File.WriteAllBytes(output, signature);
                else
                    using (Stream stdout = Console.OpenStandardOutput())
                        stdout.Write(signature, 0, signature.Length);
                return 0;
            }
            // A private key verifies with its public part, as openssl takes either.
            AsymmetricKeyParameter key = PrivateKey(Option(args, "-verify"));
            RsaPrivateCrtKeyParameters rsa = key as RsaPrivateCrtKeyParameters;
            signer.Init(false, rsa != null ? new RsaKeyParameters(false, rsa.Modulus, rsa.PublicExponent) : key);
            signer.BlockUpdate(data, 0, data.Length);
            bool verified = signer.VerifySignature(File.ReadAllBytes(Option(args, "-signature")));
            Console.WriteLine(verified ? "Verified OK" : "Verification Failure");
            return verified ? 0 : 1;
        }

        /// <summary>The key of a PEM file: a private key (PKCS#1 or PKCS#8), or a public key.</summary>
        private static AsymmetricKeyParameter PrivateKey(string file)
        {
            using (StreamReader reader = new StreamReader(file))
            {
                object pem = new PemReader(reader).ReadObject();
                AsymmetricCipherKeyPair pair = pem as AsymmetricCipherKeyPair;
                return pair != null ? pair.Private : (AsymmetricKeyParameter)pem;
            }
        }

        private static int Base64(string file)
        {
            string text = Convert.ToBase64String(File.ReadAllBytes(file));
            for (int i = 0; i < text.Length; i += 64)
                Console.WriteLine(text.Substring(i, Math.Min(64, text.Length - i)));
            return 0;
        }
    }
}
