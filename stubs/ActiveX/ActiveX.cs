// Replacement for the ActiveX certificate library that MIPFX calls (the library itself can't be had).
// Only the members MIPFX uses, doing the work with BouncyCastle: the certificate is X.509 (DER or PEM),
// the private key a password-protected PKCS#8 key in DER (the .key file of a CSD), the key pair RSA.
using System;
using System.IO;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace ActiveX
{
    public class ActiveX
    {
        /// <summary>
        /// 0 when the PFX opens with the password and holds a private key with the certificate that
        /// belongs to it; 1 when it holds no such pair; -1 when it can't be read or opened.
        /// </summary>
        public int CheckPfx(string pfxPath, string password)
        {
            try
            {
                Pkcs12Store store;
                using (FileStream stream = File.OpenRead(pfxPath))
                    store = new Pkcs12Store(stream, password.ToCharArray());
                foreach (string alias in store.Aliases)
                {
                    if (store.IsKeyEntry(alias) && store.GetCertificate(alias) != null
                        && IsPair(store.GetCertificate(alias).Certificate, store.GetKey(alias).Key))
                        return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// 0 when the key opens with the password and belongs to the certificate; 1 when the
        /// certificate can't be read, 2 when the key can't be opened (e.g. a wrong password),
        /// 3 when the key is not the certificate's.
        /// </summary>
        public int CheckPairKey(string certPath, string keyPath, string keyPass)
        {
            X509Certificate cert;
            AsymmetricKeyParameter key;
            try
            {
                cert = ReadCertificate(certPath);
            }
            catch (Exception)
            {
                return 1;
            }
            try
            {
                key = ReadKey(keyPath, keyPass);
            }
            catch (Exception)
            {
                return 2;
            }
            return IsPair(cert, key) ? 0 : 3;
        }

        /// <summary>
        /// The bytes of a PFX (PKCS#12) holding the certificate and its private key, protected with
        /// the key's password; null when the files can't be read.
        /// </summary>
        public byte[] ConvertToPfx(string certPath, string keyPath, string keyPass)
        {
            try
            {
                X509Certificate cert = ReadCertificate(certPath);
                AsymmetricKeyParameter key = ReadKey(keyPath, keyPass);
                Pkcs12Store store = new Pkcs12StoreBuilder()
                    .SetCertAlgorithm(PkcsObjectIdentifiers.PbeWithShaAnd3KeyTripleDesCbc).Build();
                store.SetKeyEntry(cert.SerialNumber.ToString(16), new AsymmetricKeyEntry(key),
                    new X509CertificateEntry[] { new X509CertificateEntry(cert) });
                using (MemoryStream stream = new MemoryStream())
                {
                    store.Save(stream, keyPass.ToCharArray(), new SecureRandom());
                    return stream.ToArray();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static X509Certificate ReadCertificate(string path)
        {
            X509Certificate cert = new X509CertificateParser().ReadCertificate(File.ReadAllBytes(path));
            if (cert == null)
                throw new IOException("No certificate in " + path);
            return cert;
        }

        private static AsymmetricKeyParameter ReadKey(string path, string password)
        {
            return PrivateKeyFactory.DecryptKey(password.ToCharArray(), File.ReadAllBytes(path));
        }

        private static bool IsPair(X509Certificate cert, AsymmetricKeyParameter key)
        {
            RsaKeyParameters publicKey = cert.GetPublicKey() as RsaKeyParameters;
            RsaPrivateCrtKeyParameters privateKey = key as RsaPrivateCrtKeyParameters;
            return publicKey != null && privateKey != null
                && publicKey.Modulus.Equals(privateKey.Modulus)
                && publicKey.Exponent.Equals(privateKey.PublicExponent);
        }
    }
}
