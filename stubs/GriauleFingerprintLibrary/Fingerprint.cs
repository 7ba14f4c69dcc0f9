// Stand-in for the Griaule fingerprint library (GriauleFingerprintLibrary), a reader device's
// library that can't be had. No reader is attached here: the core reads nothing, and a template
// is the buffer of bytes it holds.
namespace GriauleFingerprintLibrary
{
    /// <summary>The library's capture core; with no reader attached there is nothing to capture.</summary>
    public class FingerprintCore
    {
    }
}

namespace GriauleFingerprintLibrary.DataTypes
{
    /// <summary>A fingerprint template: its bytes.</summary>
    public class FingerprintTemplate
    {
        private byte[] buffer = new byte[0];

        public byte[] Buffer
        {
            get { return buffer; }
            set { buffer = value; }
        }
    }
}
