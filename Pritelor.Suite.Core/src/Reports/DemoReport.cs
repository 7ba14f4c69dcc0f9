/*
 * Builds a sample report inside the constructor from the header template and the footer template
 * filled with an empty DataSet, then saves it as prueba.html.
 */
using System.Data;

using Pritelor.Next.Configuration;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Core.Reports
{
	public class DemoReport : Report 
	{
		public DemoReport()
		{
			this.LoadTemplate("header.html");
			this.LoadTemplate("footer.html", new DataSet());
			this.SaveToFile("prueba.html");
		}

	}
}
