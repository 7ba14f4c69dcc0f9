/*
 * Maintains three project catalogs (expense types, stages and project types) with the same five
 * operations each. Search, add and edit run named template commands through ExecuteCommand, while
 * load and delete build SQL directly from the integer id. A load fills the inherited Name plus
 * Activated and ActivatedBool from the matching row, so one instance holds whichever catalog entry
 * was loaded last.
 */
using System;
using System.Collections;

using Pritelor.Next.Configuration;
using Pritelor.Next.Collections;
using PritelorHashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Operations
{
	public class ProjectCatalogsOperation : BaseEntity
	{
	
		/// <summary>
		/// Raw activated column value as read by the Load methods; ActivatedBool mirrors it and is
		/// true only when it is 1.
		/// </summary>
		private int activated;
		private bool activatedBool;

		#region data
		public int Activated
		{
			get{ return this.activated;}
			set{ this.activated = value;}
		}

		public bool ActivatedBool
		{
			get{ return this.activatedBool;}
			set{ this.activatedBool = value;}
		}

		#endregion


		public ProjectCatalogsOperation()
		{
		}

		public bool SearchProjectExpenseTypes(PritelorHashtable projectParams)
		{
			// Search, add and edit share this shape: the template is loaded outside the try, the
			// command runs inside it, and any exception becomes a false return with nothing stored
			// or printed.
			this.LoadSqlTemplate();
			try{
				return this.DataHelper.ExecuteCommand("searchProjectExpenseTypes", projectParams);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool AddProjectExpenseType(PritelorHashtable projectParams)
		{
			this.LoadSqlTemplate();
			try{
				return this.DataHelper.ExecuteCommand("addProjectExpenseType", projectParams);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}
		/// <summary>
		/// Reads the row directly, without calling LoadSqlTemplate. Returns false when no row
		/// matches or when anything throws; in the second case the exception is written to the
		/// console.
		/// </summary>
		public bool LoadProjectExpenseType(int projectExpenseTypeId)
		{
			try
			{
				// The int id is placed inside quotes, e.g. 12 becomes '12', and only the first
				// returned row is read.
				this.DataHelper.Query("SELECT * FROM project_expenses_type WHERE project_expense_type_id = '" + projectExpenseTypeId + "'");
				if(this.DataHelper.Next())
				{
					this.Name = this.DataHelper.FieldValue("name").ToString();
					// activated is read as text and parsed. "1" sets ActivatedBool true; "0" or
					// any other integer sets it false. Empty or non-integer text (DBNull reads as
					// "") throws into the catch after Name has already been set.
					this.Activated = Convert.ToInt32(this.DataHelper.FieldValue("activated").ToString());
					if(this.Activated == 1)
					{
						this.ActivatedBool = true;
					}
					else
					{
						this.ActivatedBool = false;
					}
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		public bool EditProjectExpenseType(PritelorHashtable values)
		{
			this.LoadSqlTemplate();
			try{
				return this.DataHelper.ExecuteCommand("updateProjectExpenseType", values);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Deletes by id with a direct statement and returns Update's own bool. There is no try
		/// here, so an exception from Update reaches the caller.
		/// </summary>
		public bool DeleteProjectExpenseType(int projectExpenseTypeId)
		{
			return this.DataHelper.Update("DELETE FROM project_expenses_type WHERE project_expense_type_id = '" + projectExpenseTypeId + "'");
		}

		public bool SearchProjectStages(PritelorHashtable projectParams)
		{
			this.LoadSqlTemplate();
			try{
				return this.DataHelper.ExecuteCommand("searchProjectStages", projectParams);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool AddProjectStage(PritelorHashtable projectParams)
		{
			this.LoadSqlTemplate();
			try{
				return this.DataHelper.ExecuteCommand("addProjectStage", projectParams);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}
		/// <summary>
		/// Same steps as LoadProjectExpenseType, reading from project_stages.
		/// </summary>
		public bool LoadProjectStage(int projectStageId)
		{
			try
			{
				this.DataHelper.Query("SELECT * FROM project_stages WHERE project_stage_id = '" + projectStageId + "'");
				if(this.DataHelper.Next())
				{
					this.Name = this.DataHelper.FieldValue("name").ToString();
					this.Activated = Convert.ToInt32(this.DataHelper.FieldValue("activated").ToString());
					if(this.Activated == 1)
					{
						this.ActivatedBool = true;
					}
					else
					{
						this.ActivatedBool = false;
					}
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		public bool EditProjectStage(PritelorHashtable values)
		{
			this.LoadSqlTemplate();
			try{
				return this.DataHelper.ExecuteCommand("updateProjectStage", values);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool DeleteProjectStage(int projectStageId)
		{
			return this.DataHelper.Update("DELETE FROM project_stages WHERE project_stage_id = '" + projectStageId + "'");
		}

		public bool SearchProjectTypes(PritelorHashtable projectParams)
		{
			this.LoadSqlTemplate();
			try{
				return this.DataHelper.ExecuteCommand("searchProjectTypes", projectParams);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool AddProjectType(PritelorHashtable projectParams)
		{
			this.LoadSqlTemplate();
			try{
				return this.DataHelper.ExecuteCommand("addProjectType", projectParams);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}
		/// <summary>
		/// Same steps as LoadProjectExpenseType, reading from project_type.
		/// </summary>
		public bool LoadProjectType(int projectTypeId)
		{
			try
			{
				this.DataHelper.Query("SELECT * FROM project_type WHERE project_type_id = '" + projectTypeId + "'");
				if(this.DataHelper.Next())
				{
					this.Name = this.DataHelper.FieldValue("name").ToString();
					this.Activated = Convert.ToInt32(this.DataHelper.FieldValue("activated").ToString());
					if(this.Activated == 1)
					{
						this.ActivatedBool = true;
					}
					else
					{
						this.ActivatedBool = false;
					}
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		public bool EditProjectType(PritelorHashtable values)
		{
			this.LoadSqlTemplate();
			try{
				return this.DataHelper.ExecuteCommand("updateProjectType", values);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Like the other deletes, removes by id with no catch around Update.
		/// </summary>
		public bool DeleteProjectType(int projectTypeId)
		{
			return this.DataHelper.Update("DELETE FROM project_type WHERE project_type_id = '" + projectTypeId + "'");
		}
	}
}
