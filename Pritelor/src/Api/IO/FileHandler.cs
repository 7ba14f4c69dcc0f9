using System;
using System.Drawing;
using System.IO;

namespace Pritelor.Api.IO
{
	/// <summary>
	/// Reads a file's bytes and turns stored bytes (a picture column) into an image.
	/// </summary>
	public class FileHandler
	{
		public FileHandler()
		{
		}

		/// <summary>The bytes of the file.</summary>
		public byte[] getFile(string fileName)
		{
			return File.ReadAllBytes(fileName);
		}

		/// <summary>The image the bytes hold; null for null or no bytes.</summary>
		public Image ConvertToImage(byte[] bytes)
		{
			if (bytes == null || bytes.Length == 0)
				return null;
			// The image keeps reading its stream, so the stream stays open with it.
			return Image.FromStream(new MemoryStream(bytes));
		}
	}
}
