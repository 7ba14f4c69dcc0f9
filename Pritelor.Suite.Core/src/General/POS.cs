/*
 * Manages point-of-sale records: Add and Edit pass a parameter table to named SQL template
 * commands, Erase flags a row as deleted by raw SQL, and LoadPOS copies the first matching row
 * into this object's properties. Failures surface as a false return.
 */
using System;
using Pritelor.Suite.Core;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Descripción breve de POS.
	/// </summary>
	public class POS : BaseEntity
	{
		
		private int store_ID;
		private bool remotePrint=false;
		private bool coasterEnabled=false;

		public int Store_ID
		{
			get{return store_ID;}
			set{store_ID = value;}
		}
		
		 public bool RemotePrint
		{
			get{return remotePrint;}
			set{remotePrint = value;}
		}
		
		public bool CoasterEnabled
		{
			get{return coasterEnabled;}
			set{coasterEnabled = value;}
		}
		
		public POS()
		{
		}
		/// <summary>
		/// LoadSqlTemplate runs outside the try, so its exceptions reach the caller; only command
		/// failures become false.
		/// </summary>
		public bool Add(Pritelor.Next.Collections.Hashtable posParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("insertPOS", posParams);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		public bool Edit(Pritelor.Next.Collections.Hashtable posParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updatePOS", posParams);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}
		public bool Erase(int pos_id)
		{
			// Marks the row with deleted=1 instead of removing it.
			return DataHelper.Query("Update point_of_sales set deleted=1 WHERE pos_id = " + pos_id + "");
		}
		
		public bool LoadPOS(Pritelor.Next.Collections.Hashtable posParams)
		{
			try
			{
				LoadSqlTemplate();
				
				if(DataHelper.ExecuteCommand("loadPOS", posParams))
				{
					// Only the first row is read; any further matches are ignored.
					if(DataHelper.Next())
					{
						// A non-numeric or empty value makes Convert.ToInt32 throw; the catch
						// returns false, but properties assigned before that point keep their new
						// values.
						this.ID 				= Convert.ToInt32(DataHelper.FieldValue("pos_id").ToString());
						this.Code 				= DataHelper.FieldValue("code").ToString();
						this.Name 				= DataHelper.FieldValue("name").ToString();
						this.Type 				= Convert.ToInt32(DataHelper.FieldValue("type").ToString());
						this.Status 			= Convert.ToInt32(DataHelper.FieldValue("status").ToString());
						this.Description 		= DataHelper.FieldValue("description").ToString();
						this.Store_ID			= Convert.ToInt32(DataHelper.FieldValue("store_id").ToString());
						// Only the exact text "1" gives true; "True", "0" or an empty value give
						// false.
						if(DataHelper.FieldValue("remote_print").ToString()== "1")
							this.RemotePrint=true;
						else
							this.RemotePrint=false;
						if(DataHelper.FieldValue("coaster_enabled").ToString()== "1")
							this.CoasterEnabled=true;
						else
							this.CoasterEnabled=false;
						return true;
					}
					else
						return false;
				}
				return false;
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.ToString());	
				return false;
			}

		}
	}
}
