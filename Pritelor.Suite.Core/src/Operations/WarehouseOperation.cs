/*
 * Runs warehouse-related named commands and returns false when one throws. SetUserWarehouses
 * writes a user's warehouse permissions one row at a time. It either opens its own transaction or
 * joins the caller's. SearchCompanies is the only method here that calls LoadSqlTemplate before
 * its command.
 */
using System;
using System.Collections;
using System.Data;
using Pritelor.Next.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Operations
{
	public class WarehouseOperation: BaseEntity
	{
		public WarehouseOperation()
		{
			
		}

		public bool SelectWarehouses(Hashtable prmHash)
		{
			try
			{
				return DataHelper.ExecuteCommand("selectWarehouses", prmHash);
			}
			catch(Exception ex) 
			{
				ex.ToString();                                      
				return false;   
			}

		}////SelectWarehouses.

		public bool SelectUserWarehouses(Hashtable prmHash)
		{
			try
			{
				return DataHelper.ExecuteCommand("selectUserWarehouses", prmHash);
			}
			catch(Exception ex) 
			{
				ex.ToString();                                      
				return false;   
			}

		}////SelectUserWarehouses.

		public bool SelectUserAllowedWarehouses(Hashtable prmHash)
		{
			try
			{
				return DataHelper.ExecuteCommand("selectUserAllowedWarehouses", prmHash);
			}
			catch(Exception ex) 
			{
				ex.ToString();
				return false;   
			}

		}////SelectUserAllowedWarehouses.

		/// <summary>
		/// When transaction is true, the caller owns the transaction, and this method never begins,
		/// commits or rolls back. Each item in warehouses must be a DataRow with wrhs_id and the
		/// three allow_wrhs columns. Any other item fails the cast, and the method returns false.
		/// An empty list runs no command and returns true.
		/// </summary>
		public bool SetUserWarehouses(ArrayList warehouses, string userId, bool transaction)
		{
			Hashtable hashTable = new Hashtable(); 
			
			// The collection stores each key's value as an ArrayList with the value at index 0, as
			// the casts in the loop show.
			hashTable.Add("@usr_id@",userId, "False"); 
	
			//Campos de Auditoría . 
			hashTable.Add("@updated_by@",UpdatedBy, "True");
			// The same UpdatedBy value fills both audit fields.
			hashTable.Add("@created_by@",UpdatedBy, "True"); 
		
			//Campos Propios de la Tabla . 
			hashTable.Add("@wrhs_id@","", "False"); 
			hashTable.Add("@allow_wrhs_view@","", "True"); 
			hashTable.Add("@allow_wrhs_in@","", "True"); 
			hashTable.Add("@allow_wrhs_out@","", "True"); 
			
			try
			{
				//Begin Transaction 
				if(! transaction)
					DataHelper.Begin(); 

				foreach (DataRow dr in warehouses)
				{
					((ArrayList) hashTable["@wrhs_id@"])[0] = dr["wrhs_id"].ToString(); 
					((ArrayList) hashTable["@allow_wrhs_view@"])[0] = dr["allow_wrhs_view"].ToString(); 
					((ArrayList) hashTable["@allow_wrhs_in@"])[0] = dr["allow_wrhs_in"].ToString(); 
					((ArrayList) hashTable["@allow_wrhs_out@"])[0] = dr["allow_wrhs_out"].ToString(); 


					// A failed command throws DataHelper.exception into the catch below. That
					// rolls back the rows already written when this method owns the transaction.
					if (! DataHelper.ExecuteCommand("setUserWarehouses", hashTable) )
					{ 
						//Rollback Transaction . 
						throw DataHelper.exception; 
					}  

				}////foreach

				//End Transaction. 
				if(! transaction)
					DataHelper.Commit();
				
				return true;
			} 
			catch(Exception ex) 
			{
				//Rollback Transaction
				if(! transaction)
					DataHelper.Rollback();
				
				ex.ToString();
				return false;   
			}

		}////SetUserWarehouses.


		/// <summary>
		/// Removes every warehouse row for the user, keyed only on usr_id.
		/// </summary>
		public bool DeleteAllUserWarehouses(string userId)
		{
			Hashtable hashTable = new Hashtable(); 
			
			hashTable.Add("@usr_id@",userId, "False"); 

			try
			{
				return DataHelper.ExecuteCommand("deleteAllUserWarehouses", hashTable);
			}
			catch(Exception ex) 
			{
				ex.ToString();
				return false;   
			}

		}////DeleteAllUserWarehouses.

		public bool SearchCompanies(Hashtable prmHash)
		{
			// Runs outside the try, so template load failures propagate.
			LoadSqlTemplate();

			try
			{
				return DataHelper.ExecuteCommand("searchCompanies", prmHash);
			}
			catch(Exception ex) 
			{
				ex.ToString();                                      
				return false;   
			}

		}////SearchCompanies.


	}
}
