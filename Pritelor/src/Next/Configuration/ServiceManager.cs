using System;
using System.IO;
using System.Xml;

namespace Pritelor.Next.Configuration
{
	/// <summary>
	/// Reads the web services file (Common/config/services.config):
	/// &lt;services&gt;&lt;service name="Authentication" url="http://..." /&gt;&lt;/services&gt;.
	/// Names are matched in any casing; a name the file lacks gives an empty text.
	/// </summary>
	public class ServiceManager
	{
		private string filename;

		public ServiceManager(string filename)
		{
			this.filename = filename;
		}

		public string GetWebServiceUrl(string name)
		{
			XmlDocument document = new XmlDocument();
			using (Stream stream = File.OpenRead(filename))
				document.Load(stream);
			foreach (XmlElement service in document.GetElementsByTagName("service"))
			{
				if (string.Equals(service.GetAttribute("name"), name, StringComparison.OrdinalIgnoreCase))
					return service.GetAttribute("url");
			}
			return string.Empty;
		}
	}
}
