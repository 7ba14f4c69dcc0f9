using System;
using System.IO;
using System.Net;

namespace Pritelor.Next.Net
{
	/// <summary>
	/// Downloads files (the program's updates) over the web.
	/// </summary>
	public class Download
	{
		/// <summary>
		/// Saves what the url holds into the file, making its folder when missing. False when it
		/// could not be fetched or saved.
		/// </summary>
		public static bool DownloadFile(string url, string file)
		{
			try
			{
				string folder = Path.GetDirectoryName(Path.GetFullPath(file));
				if (!Directory.Exists(folder))
					Directory.CreateDirectory(folder);
				using (WebClient client = new WebClient())
					client.DownloadFile(url, file);
				return true;
			}
			catch (Exception e)
			{
				Console.WriteLine("[e] Download of <" + url + "> failed. (" + e.Message + ")");
				return false;
			}
		}
	}
}
