using System;
using System.IO;
using System.Xml;

namespace Pritelor.Next.Configuration
{
	/// <summary>
	/// Reads the images file (Common/config/images.config):
	/// &lt;images&gt;&lt;image name="POS" path="../Common/images/pos.png" /&gt;&lt;/images&gt;.
	/// A path is relative to the program's folder; names are matched in any casing; a name the
	/// file lacks gives an empty text.
	/// </summary>
	public class ImageManager
	{
		private string filename;

		public ImageManager(string filename)
		{
			this.filename = filename;
		}

		public string GetImagePath(string name)
		{
			XmlDocument document = new XmlDocument();
			using (Stream stream = File.OpenRead(filename))
				document.Load(stream);
			foreach (XmlElement image in document.GetElementsByTagName("image"))
			{
				if (string.Equals(image.GetAttribute("name"), name, StringComparison.OrdinalIgnoreCase))
					return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, image.GetAttribute("path"));
			}
			return string.Empty;
		}
	}
}
