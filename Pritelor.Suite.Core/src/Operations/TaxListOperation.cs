/*
 * Wraps the named SQL template commands for tax list names and their product assignments. Each
 * method loads the template inside its try and runs one or two commands with the caller's
 * parameters. On an exception it stores the exception in DataHelper.exception and returns false.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	public class TaxListOperation: BaseEntity
	{

		public TaxListOperation()
		{
			
		}

		public bool Search(Hashtable ht)
		{
			try
			{
				LoadSqlTemplate();

				return DataHelper.ExecuteCommand("searchTaxListName", ht);
			}
			catch (Exception ex) 
			{
				ex.ToString();
				DataHelper.exception = ex;
				return false;
			}
		}////Search

		/// <summary>
		/// The product assignments are deleted only after the name delete succeeds, using the same
		/// parameters. Both commands run outside any transaction opened here.
		/// </summary>
		public bool Delete(Hashtable ht)
		{
			try
			{
				LoadSqlTemplate();

				//Delete name of tax
				if(DataHelper.ExecuteCommand("deleteTaxListName", ht))
				{
					//Delete all assigned products
					return DataHelper.ExecuteCommand("deleteProductTaxList", ht);
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex) 
			{
				ex.ToString();
				DataHelper.exception = ex;
				return false;
			}
		}////Delete

		/// <summary>
		/// When flag is true it runs insertProductTaxList; otherwise it runs
		/// InsertProductFromTaxList.
		/// </summary>
		public bool InsertProductTaxList(Hashtable ht, bool flag)
		{
			try
			{
				LoadSqlTemplate();

				if(flag)
				{
					return DataHelper.ExecuteCommand("insertProductTaxList", ht);
				}
				else
				{
						//movement tax
						return DataHelper.ExecuteCommand("InsertProductFromTaxList", ht);
				}
			}
			catch (Exception ex) 
			{
				ex.ToString();
				DataHelper.exception = ex;
				return false;
			}
		}

		public bool Insert(Hashtable ht)
		{
			try
			{
				LoadSqlTemplate();
				
				return DataHelper.ExecuteCommand("insertTaxListName", ht);
			}
			catch (Exception ex) 
			{
				ex.ToString();
				DataHelper.exception = ex;
				return false;
			}
		}

	}
}
