/*
 * Handles season records through the inherited DataHelper. Search, add and edit run named SQL
 * templates with a hashtable from the caller, after LoadSqlTemplate has been called. Load and
 * delete build their SQL text directly instead. LoadSeason copies one row into the inherited ID,
 * Code, Name and Description and into this class's dates and key words. Each operation reports its
 * outcome as a bool.
 */
using System;

using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Summary description for SeasonOperation.
	/// </summary>
	public class SeasonOperation : BaseEntity
	{
		DateTime initialDate;
		DateTime finalDate;
		string keyWords;
		
		public DateTime InitialDate
		{
			get{ return this.initialDate; }
			set{ this.initialDate = value; }
		}
		
		public DateTime FinalDate
		{
			get{ return this.finalDate; }
			set{ this.finalDate = value; }
		}
		
		public string KeyWords
		{
			get{ return this.keyWords; }
			set{ this.keyWords = value; }
		}
		
		public SeasonOperation()
		{
			
		}
		
		public bool SearchSeason(Hashtable projectParams)
		{
            // The templates must be loaded before ExecuteCommand can find "searchSeason"; any
            // exception is swallowed and returned as false.
            LoadSqlTemplate();
			try
			{

				if(DataHelper.ExecuteCommand("searchSeason",projectParams))
					return true;
				else
					return false;
			}
			catch(Exception ex)
			{	
				ex.ToString();
				return false;
			}
		}
		
		public bool AddSeason(Hashtable projectParams)
		{
            LoadSqlTemplate();
			try
			{

				if(DataHelper.ExecuteCommand("addSeason",projectParams))
					return true;
				else
					return false;
			}
			catch(Exception ex)
			{	
				ex.ToString();
				return false;
			}
		}
		
		/// <summary>
		/// Only the first row returned is read, through a single Next call; if there is no row, the
		/// result is false and the fields are left as they were.
		/// </summary>
		public bool LoadSeason(int seasonID)
		{
			try
			{
				DataHelper.Query("SELECT * FROM seasons WHERE season_id = '" + seasonID + "'");
			
				if ( DataHelper.Next())
				{
					this.ID = Convert.ToInt32(DataHelper.FieldValue("season_id").ToString());
					this.Code = DataHelper.FieldValue("code").ToString();
					
					this.Name = DataHelper.FieldValue("name").ToString();
					
					this.KeyWords = DataHelper.FieldValue("key_words").ToString();
										
					this.Description = DataHelper.FieldValue("description").ToString();
					
					// The date goes through a string and then Convert.ToDateTime, so parsing
					// depends on the current culture.
					this.InitialDate = Convert.ToDateTime(DataHelper.FieldValue("season_start_date").ToString());
								
					this.FinalDate = Convert.ToDateTime(DataHelper.FieldValue("season_finish_date").ToString());
					
					return true;
				}
				else
					return false;
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.ToString());
				return false;
			}
		}
		
		public bool EditSeason(Hashtable values)
		{
			this.LoadSqlTemplate();		
			
			try
			{
				if(DataHelper.ExecuteCommand("updateSeason", values))
					return true;
				else
					return false;
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}			
		}
		
		/// <summary>
		/// Marks the season as deleted by setting deleted to '1' rather than removing the row.
		/// There is no try/catch here, so any exception from Update reaches the caller.
		/// </summary>
		public bool DeleteSeason(int seasonID)
		{			
			bool res = DataHelper.Update("UPDATE seasons " + 
					"SET deleted = '1' " + 
					"WHERE season_id = '" + seasonID + "'");
			
			return res;
		}
	}
}
