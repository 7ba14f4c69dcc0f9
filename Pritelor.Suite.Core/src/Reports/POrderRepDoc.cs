/*
 * Declares an empty report class with only a parameterless constructor.
 */
using Pritelor.Api.Utilities;
using Pritelor.Suite.Security;
using Pritelor.Next.Collections;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Core.Reports
{
	public class POrderRepDoc 
	{

		public POrderRepDoc()
		{
			
		}
	}
}
