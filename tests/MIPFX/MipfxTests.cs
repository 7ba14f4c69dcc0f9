using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;

namespace Pritelor.Suite.Tests.MIPFX
{
    public class MipfxTests
    {
        private const string Password = "12345678a";
        private static readonly string Dir = Path.Combine(Path.GetTempPath(), "mipfx-" + Guid.NewGuid().ToString("N"));
        private static readonly AsymmetricCipherKeyPair Pair;
        private static readonly string Cer = Path.Combine(Dir, "prueba.cer");
        private static readonly string Key = Path.Combine(Dir, "prueba.key");
        private static readonly string OtherCer = Path.Combine(Dir, "otra.cer");

        // A self-signed certificate with its password-protected PKCS#8 key (DER, as a CSD's .key),
        // and a second certificate of another key.
        static MipfxTests()
        {
            Directory.CreateDirectory(Dir);
            Pair = KeyPair();
            File.WriteAllBytes(Cer, Certificate(Pair, "Prueba").GetEncoded());
            File.WriteAllBytes(OtherCer, Certificate(KeyPair(), "Otra").GetEncoded());
            EncryptedPrivateKeyInfo key = EncryptedPrivateKeyInfoFactory.CreateEncryptedPrivateKeyInfo(
                PkcsObjectIdentifiers.PbeWithShaAnd3KeyTripleDesCbc.Id, Password.ToCharArray(), new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, 2048, Pair.Private);
            File.WriteAllBytes(Key, key.GetEncoded());
        }

        private static AsymmetricCipherKeyPair KeyPair()
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            return generator.GenerateKeyPair();
        }

        private static X509Certificate Certificate(AsymmetricCipherKeyPair pair, string name)
        {
            X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.Now.Ticks));
            generator.SetIssuerDN(new X509Name("CN=" + name));
            generator.SetSubjectDN(new X509Name("CN=" + name));
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(pair.Public);
            return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private));
        }

        // Runs MIPFX.exe's Main with the arguments and returns what it printed.
        private static string Run(params string[] args)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Assembly.Load("MIPFX").EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        private static string Pfx(string name)
        {
            return Path.Combine(Dir, name + ".pfx");
        }

        [Fact]
        public void MakesAPfxOfTheCertificateAndItsKey()
        {
            string pfx = Pfx("nuevo");

            Assert.Contains("PFX generado con exito.", Run(Cer, Key, Password, pfx));

            Pkcs12Store store;
            using (FileStream stream = File.OpenRead(pfx))
                store = new Pkcs12Store(stream, Password.ToCharArray());
            string alias = store.Aliases.Cast<string>().Single(store.IsKeyEntry);
            Assert.Equal(File.ReadAllBytes(Cer), store.GetCertificate(alias).Certificate.GetEncoded());
            Assert.Equal(Pair.Private, store.GetKey(alias).Key);
        }

        [Fact]
        public void AnExistingFileIsReportedValidOrNotAndKept()
        {
            string pfx = Pfx("existente");
            Run(Cer, Key, Password, pfx);
            byte[] made = File.ReadAllBytes(pfx);

            Assert.Contains("Ya existe un archivo PFX valido con el nombre: existente.pfx.", Run(Cer, Key, Password, pfx));
            // Checked with the given password, so another password makes it invalid.
            Assert.Contains("El cual no es valido", Run(Cer, Key, "otra", pfx));
            Assert.Equal(made, File.ReadAllBytes(pfx));

            string other = Pfx("otro");
            File.WriteAllText(other, "no es un PFX");
            Assert.Contains("El cual no es valido", Run(Cer, Key, Password, other));
            Assert.Equal("no es un PFX", File.ReadAllText(other));
        }

        [Fact]
        public void AMismatchedPairOrAWrongPasswordIsRefused()
        {
            string mismatched = Pfx("distinto");
            string wrongPassword = Pfx("contrasena");

            Assert.Contains("Error de coinicidencia entre certificados y llave privada.", Run(OtherCer, Key, Password, mismatched));
            Assert.Contains("Error de coinicidencia entre certificados y llave privada.", Run(Cer, Key, "12345678b", wrongPassword));
            Assert.False(File.Exists(mismatched));
            Assert.False(File.Exists(wrongPassword));
        }

        [Fact]
        public void HelpIsShownWhenTheArgumentsDontFit()
        {
            Assert.Contains("MIPFX.exe [cert] [key] [pass] [pfx]", Run("/?"));

            string output = Run(Cer, Key);
            Assert.Contains("Error : ", output);
            Assert.Contains("MIPFX.exe [cert] [key] [pass] [pfx]", output);
        }
    }
}
