/*
 * Document subtype with only a parameterless constructor and no members of its own.
 */
using Pritelor.Next.Collections;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Documents
{
	public class InvoiceLine : Document
	{
		
		#region Constructors
		
		public InvoiceLine()
		{
		}

		#endregion
	}
}
