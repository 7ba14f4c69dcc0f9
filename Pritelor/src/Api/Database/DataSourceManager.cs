using System;
using System.IO;
using System.Xml;

namespace Pritelor.Api.Database
{
	/// <summary>
	/// Reads the data sources file (Common/config/datasources.config):
	/// &lt;datasources&gt;&lt;datasource name="..." type="sqlclient|oledb|odbc" url="..." /&gt;&lt;/datasources&gt;.
	/// Names are matched in any casing; a name the file lacks gives an empty text.
	/// </summary>
	public class DataSourceManager
	{
		private string filename;

		public DataSourceManager()
		{
		}

		public string Filename
		{
			get { return filename; }
			set { filename = value; }
		}

		public string GetConnectionType(string name)
		{
			return GetAttribute(name, "type");
		}

		public string GetConnectionUrl(string name)
		{
			return GetAttribute(name, "url");
		}

		private string GetAttribute(string name, string attribute)
		{
			XmlDocument document = new XmlDocument();
			using (Stream stream = File.OpenRead(filename))
				document.Load(stream);
			foreach (XmlElement dataSource in document.GetElementsByTagName("datasource"))
			{
				if (string.Equals(dataSource.GetAttribute("name"), name, StringComparison.OrdinalIgnoreCase))
					return dataSource.GetAttribute(attribute);
			}
			return string.Empty;
		}
	}
}
