// Replacement for Chilkat's Cert (the Chilkat library can't be had). Only the members MIPFX calls: it
// loads the binary of a PFX (PKCS#12), checked with BouncyCastle, and writes it to a file.
using System;
using System.IO;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;

namespace Chilkat
{
    public class Cert : IDisposable
    {
        private byte[] data;

        /// <summary>Loads the bytes when they hold a PFX; false otherwise.</summary>
        public bool LoadFromBinary(byte[] binary)
        {
            try
            {
                Pfx.GetInstance(Asn1Object.FromByteArray(binary));
                this.data = (byte[])binary.Clone();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Writes the loaded bytes to the file; false when nothing is loaded or the file can't be written.</summary>
        public bool SaveToFile(string path)
        {
            if (this.data == null)
                return false;
            try
            {
                File.WriteAllBytes(path, this.data);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Dispose()
        {
            this.data = null;
        }
    }
}
