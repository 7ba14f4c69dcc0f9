using System.IO;

namespace Pritelor.Api.Utilities.Archiver.Zip
{
	/// <summary>
	/// Reads the entries of a zip stream one after another: SharpZipLib's reader, under the name
	/// the code uses.
	/// </summary>
	public class ZipInputStream : ICSharpCode.SharpZipLib.Zip.ZipInputStream
	{
		public ZipInputStream(Stream baseInputStream)
			: base(baseInputStream)
		{
		}

		/// <summary>Moves to the next entry, whose data Read then returns; null after the last one.</summary>
		public new ZipEntry GetNextEntry()
		{
			ICSharpCode.SharpZipLib.Zip.ZipEntry entry = base.GetNextEntry();
			return entry == null ? null : new ZipEntry(entry);
		}
	}

	/// <summary>An entry (file or folder) of a zip stream.</summary>
	public class ZipEntry : ICSharpCode.SharpZipLib.Zip.ZipEntry
	{
		public ZipEntry(ICSharpCode.SharpZipLib.Zip.ZipEntry entry)
			: base(entry)
		{
		}
	}
}
