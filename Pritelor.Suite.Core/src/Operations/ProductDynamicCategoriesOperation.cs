/*
 * Looks up, deletes and saves category assignments by running named SQL commands. Each method
 * calls LoadSqlTemplate, then calls DataHelper.ExecuteCommand with the caller's Hashtable. Any
 * exception from that call is printed to the console and returned as false.
 */
using System;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Summary description for ProductDynamicCategoriesOperation.
	/// </summary>
	public class ProductDynamicCategoriesOperation: BaseEntity
	{
		public ProductDynamicCategoriesOperation()
        {

        }

		#region searchExistentCategories
		/// <summary>
		/// LoadSqlTemplate sits outside the try, so only errors from ExecuteCommand become false.
		/// </summary>
		public bool SearchExistentCategories(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchExistentCategories", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}
		#endregion
		
		#region searchAssignedCategories
		/// <summary>
		/// This differs from SearchExistentCategories only in the command it names. What each one
		/// returns is decided by that command.
		/// </summary>
		public bool SearchAssignedCategories(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchAssignedCategories", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}
		#endregion

		#region deleteAssignedCategories
		public bool DeleteAssignedCategories(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("deleteAssignedCategories", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}
		#endregion
		
		#region saveAssignedCategories
		public bool SaveAssignedCategories(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("saveAssignedCategories", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}
		#endregion


	}
}
