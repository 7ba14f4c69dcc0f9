/*
 * Searches, inserts and updates resources by loading the SQL templates and running one named
 * command with the caller's parameter table. Each method returns the command's success flag and
 * turns any exception into false.
 */
#region Using Sentences

using System;

using Pritelor.Next.Collections;
using Pritelor.Api.Database;

#endregion

namespace Pritelor.Suite.Core.Operations
{
	public class ResourcesOperation : BaseEntity
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public ResourcesOperation()
			: base()
		{
		}

		#region Implement Methods

		/// <summary>
		/// Search resources
		/// </summary>
		/// <param name="resources"></param>
		/// <returns>bool</returns>
		public bool SearchResources(Hashtable resources)
		{
			// The templates are loaded on every call, so the named template is available even on a
			// new instance.
			LoadSqlTemplate();

			try
			{
				return DataHelper.ExecuteCommand("searchResources", resources);
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Insert resource
		/// </summary>
		/// <param name="resources"></param>
		/// <returns>bool</returns>
		public bool InsertResources(Hashtable resources)
		{
			LoadSqlTemplate();

			try
			{
				return DataHelper.ExecuteCommand("insertResources", resources);
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Update a resource
		/// </summary>
		/// <param name="resources"></param>
		/// <returns>bool</returns>
		public bool UpdateResources(Hashtable resources)
		{
			LoadSqlTemplate();

			try
			{
				return DataHelper.ExecuteCommand("updateResources", resources);
			}
			catch (Exception)
			{
				return false;
			}
		}

		#endregion
	}
}
