namespace Pritelor.Api.Utilities.Archiver.Zip.Compression
{
	/// <summary>
	/// The pending output buffer of the deflater: SharpZipLib's, under the name the code uses.
	/// </summary>
	public class PendingBuffer : ICSharpCode.SharpZipLib.Zip.Compression.PendingBuffer
	{
		public PendingBuffer(int bufferSize)
			: base(bufferSize)
		{
		}
	}
}
