using System;
using System.Collections;
using System.Data;
using System.Diagnostics;

using System.Data.SqlClient;

using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;

using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Summary description for SubPeriods.
	/// </summary>
	public class SubPeriods : BaseEntity
	{
		private Hashtable columnHashTable;
		private Hashtable htSubPeriods;
		private DataTable dataTable;
		private SqlHelper sqlHelper;
		
		private int subPeriodID;
		
		private DateTime periodMinDate;
		private DateTime periodMaxDate;

		
		private void CreateDataTable()
		{
			this.dataTable = new DataTable();
			this.dataTable.Columns.Add("sub_period_id",System.Type.GetType("System.Int32"));
			this.dataTable.Columns.Add("period_id",System.Type.GetType("System.Int32"));
			this.dataTable.Columns.Add("name",System.Type.GetType("System.String"));
			this.dataTable.Columns.Add("mindate",System.Type.GetType("System.DateTime"));
			this.dataTable.Columns.Add("maxdate",System.Type.GetType("System.DateTime"));
			this.dataTable.Columns.Add("closed",System.Type.GetType("System.String"));
			this.dataTable.Columns.Add("created",System.Type.GetType("System.DateTime"));
			this.dataTable.Columns.Add("created_by",System.Type.GetType("System.Int32"));
			this.dataTable.Columns.Add("updated",System.Type.GetType("System.DateTime"));
			this.dataTable.Columns.Add("updated_by",System.Type.GetType("System.Int32"));
		}
		
		/// <summary>
		/// Reads its parameters from htSubPeriods, so the caller must fill that table before
		/// calling.
		/// </summary>
		private bool InsertSubPeriods()
		{
			this.LoadSqlTemplate();
			try
			{
				if(this.DataHelper.ExecuteCommand("InsertSubPeriod",this.htSubPeriods))
					return true;
				else
					return false;
			}
			catch(Exception e)
			{
				string s = "Class: SubPeriods.\n";
				s = s + "Method: InsertSPeriods.\n";
				s = s + "Exception:" + e.Message;
				/*the name of the application event source and associates the type of message*/
				Log.WriteEntry(s,EventLogEntryType.Error,2);	
				return false;
			}
			
		}

		
		public SubPeriods()
		{
			this.sqlHelper = new SqlHelper();
			this.htSubPeriods = new Hashtable();
			this.columnHashTable = new Hashtable();
		}
		
		//Crea dataTable con los datos del SubPeriodo en un rango de Fechas
		public void CreateSubPeriods(System.DateTime InitDate, System.DateTime EndDate)
		{
			this.periodMinDate = InitDate;
			this.periodMaxDate= EndDate;
			this.CreateDataTable();
			// Counts calendar months inclusively, ignoring the day. Example: 2024-01-15 to
			// 2024-03-02 gives 0*12 + 3 - 1 + 1 = 3 rows. If EndDate falls in an earlier month
			// than InitDate the count is zero or negative and no rows are made.
			int mesesEntreFechas = (EndDate.Year - InitDate.Year) * 12 + EndDate.Month - InitDate.Month + 1;
			while (mesesEntreFechas > 0)
			{
				DataRow newRow = this.DataTable.NewRow();
					// The month name follows the current thread culture.
					newRow["name"] = InitDate.ToString("MMMM");
					newRow["mindate"] = InitDate;
					// Each row ends one day before the same day of the next month, so a start of
					// the 15th yields the 15th to the 14th, not whole calendar months.
					newRow["maxdate"] = InitDate.AddMonths(1).AddDays(-1);
					newRow["closed"] = "0";				
				this.dataTable.Rows.Add(newRow);
				// Stepping by AddMonths clamps to the month end, so a start on the 31st drifts to
				// the 28th or 29th after February and stays there.
				InitDate = InitDate.AddMonths(1);
				mesesEntreFechas--;
			}
			
			// Column keys must match the DataTable column names added in CreateDataTable, and only
			// these four are shown.
			this.columnHashTable.Clear();
			this.columnHashTable.Add("name","Descripción",120);
			this.columnHashTable.Add("mindate", "Fecha Inicio",120);
			this.columnHashTable.Add("maxdate", "Fecha Terminación",120);
			this.columnHashTable.Add("closed", "Cerrado",120);
		}		
		
		//Carga SubPeriodos de a Cuerdo al Id del Periodos
		public bool LoadSubPeriods(int PeriodID)
		{
			try
			{
				this.LoadSqlTemplate();
				this.htSubPeriods.Clear();
				this.htSubPeriods.Add("@period_id@",PeriodID,"False");
				if(this.DataHelper.ExecuteCommand("LoadSubPeriods",this.htSubPeriods))
				{
					this.dataTable = new DataTable();
					// Replaces the local table with the helper's result, so rows from
					// CreateSubPeriods are discarded.
					this.dataTable = this.DataHelper.DataTable;
					this.columnHashTable.Clear();
					this.columnHashTable = this.DataHelper.ColumnHashTable;
					return true;
				}
				else
					return false;
			}
			catch(Exception e)
			{
				/*the name of the application event source and associates the type of message*/
				Log.WriteEntry("Method Name: LoadSubPeriods.\nException:\n" + e.Message,EventLogEntryType.Error,2);		
				return false;
			}
		}
		
		//Actiba una lista de ids
		public bool ActivateSubPeriods(ArrayList ids)
		{
			bool tot_res = true;
			// Each element must be a boxed int, or the foreach cast throws. htSubPeriods is reused
			// and cleared per id.
			foreach(int id in ids)
			{
				this.htSubPeriods.Clear();
				this.htSubPeriods.Add("@sub_period_id@",id.ToString(),"False");

				// Every id is attempted even after a failure; the result is true only if all
				// succeeded.
				tot_res &= this.ActivateSubPeriod();
			}

			return tot_res;
		}

		//Activa un SubPeriodo
		public bool ActivateSubPeriod()
		{
			this.LoadSqlTemplate();
			bool loQueria = false;
			try
			{
				if(this.DataHelper.ExecuteCommand("activateSubPeriod",this.htSubPeriods))
					loQueria = true;
				else
					loQueria = false;
			}
			catch(Exception e)
			{
				string s = "Class: SubPeriods.\n";
				s = s + "Method: InsertSPeriods.\n";
				s = s + "Exception:" + e.Message;
				/*the name of the application event source and associates the type of message*/
				Log.WriteEntry(s,EventLogEntryType.Error,2);	
				loQueria = false;
			}
			return loQueria;
		}

		//Desactiva una Lista de ids
		public bool DeActivateSubPeriods(ArrayList ids)
		{
			bool tot_res = true;
			foreach(int id in ids)
			{
				this.htSubPeriods.Clear();
				this.htSubPeriods.Add("@sub_period_id@",id.ToString(),"False");

				// Every id is attempted even after a failure; the result is true only if all
				// succeeded.
				tot_res &= this.DeActivateSubPeriod();
			}

			return tot_res;
		}

		//Desactiva un subPeriodo
		public bool DeActivateSubPeriod()
		{
			this.LoadSqlTemplate();
			try
			{
				if(this.DataHelper.ExecuteCommand("deactivateSubPeriod",this.htSubPeriods))
					return true;
				else
					return false;
			}
			catch(Exception e)
			{
				string s = "Class: SubPeriods.\n";
				s = s + "Method: InsertSPeriods.\n";
				s = s + "Exception:" + e.Message;
				/*the name of the application event source and associates the type of message*/
				Log.WriteEntry(s,EventLogEntryType.Error,2);			
				return false;
			}
		}

		//Inserta diferentes subPeriodos con un Periodo base
		public bool InsertSubPeriods(int period_id,string created_by)
		{
			try
			{

				// Requires CreateSubPeriods or LoadSubPeriods to have filled dataTable first,
				// otherwise dataTable is null and the error is logged.
				if(this.dataTable.Rows.Count > 0)
				{
					foreach(DataRow datoRowItem in this.dataTable.Rows)
					{
						this.htSubPeriods.Clear();
						// Takes a fresh id from the sequence for every row before inserting it.
						this.subPeriodID = this.sqlHelper.NextValue("sq_subperiod_id");
						this.htSubPeriods.Add("@sub_period_id@",this.subPeriodID,"False");
						this.htSubPeriods.Add("@period_id@",period_id,"False");
						this.htSubPeriods.Add("@name@",datoRowItem["name"].ToString(),"True");
						// Dates are sent as yyyy/MM/dd text.
						this.htSubPeriods.Add("@mindate@",((DateTime)datoRowItem["mindate"]).ToString("yyyy/MM/dd"),"True");
						this.htSubPeriods.Add("@maxdate@",((DateTime)datoRowItem["maxdate"]).ToString("yyyy/MM/dd"),"True");
						this.htSubPeriods.Add("@closed@",datoRowItem["closed"].ToString(),"True");
						this.htSubPeriods.Add("@created_by@",created_by,"False");
						this.htSubPeriods.Add("@updated_by@",created_by,"False");

						if(!this.InsertSubPeriods())
						{
							// Inserting stops at the first failing row, and rows already inserted
							// stay in place.
							throw new Exception("DataTable SubPeriods does not have data.");
						}
					}
					return true;
				}
				else
					return false;
			}
			catch(Exception e)
			{
				string s = "Class: SubPeriods.\n";
				s = s + "Method: InsertSPeriods.\n";
				s = s + "Exception:" + e.Message;
				/*the name of the application event source and associates the type of message*/
				Log.WriteEntry(s,EventLogEntryType.Error,2);			
				return false;
			}
		}

		//Inserta un subPeriodo a la fecha con un hashtable de parametros
		public bool InsertSubPeriod(Hashtable hsTemp)
		{
			this.LoadSqlTemplate();
			try
			{				
				if(this.DataHelper.ExecuteCommand("insertSubPeriod",hsTemp))
					return true;
				else 
					return false;
			}
			catch(Exception e)
			{
				string s = "Class: SubPeriods.\n";
				s = s + "Method: InsertSPeriod.\n";
				s = s + "Exception:" + e.Message;
				/*the name of the application event source and associates the type of message*/
				Log.WriteEntry(s,EventLogEntryType.Error,2);			
				return false;
			}
		}

		//Actualiza un subPeriodo con un hashtable de parametros
		public bool UpdateSubPeriod(Hashtable hsTemp)
		{
			this.LoadSqlTemplate();
			try
			{				
				if(this.DataHelper.ExecuteCommand("updateSubPeriod",hsTemp))
					return true;
				else 
					return false;
			}
			catch(Exception e)
			{
				string s = "Class: SubPeriods.\n";
				s = s + "Method: UpdateSPeriod.\n";
				s = s + "Exception:" + e.Message;
				/*the name of the application event source and associates the type of message*/
				Log.WriteEntry(s,EventLogEntryType.Error,2);			
				return false;
			}
		}

		//Borra subPeriodo de acuerdo al id
		public bool DeleteSubPeriod(int sub_period_id)
		{			
			this.LoadSqlTemplate();
			try
			{
				Hashtable hsTemp = new Hashtable();
				hsTemp.Add("@sub_period_id@",sub_period_id.ToString(),"False");
				if(this.DataHelper.ExecuteCommand("deleteSubPeriod",hsTemp))
					return true;
				else
					return false;
			}
			catch(Exception e)
			{
				string s = "Class: SubPeriods.\n";
				s = s + "Method: InsertSPeriods.\n";
				s = s + "Exception:" + e.Message;
				/*the name of the application event source and associates the type of message*/
				Log.WriteEntry(s,EventLogEntryType.Error,2);			
				return false;
			}
		}

		//Verifica la existencia de los SubPeriodos
		public bool ExisteSubPeriods(Hashtable hsParam)
		{
			this.LoadSqlTemplate();
			try
			{				
				if(this.DataHelper.ExecuteCommand("ExisteSubperiod",hsParam))
					return Convert.ToBoolean(DataHelper.DataTable.Rows[0].ItemArray[0]);
			}
			catch(Exception e)
			{
				string s = "Class: SubPeriods.\n";
				s = s + "Method: ExistSubPeriods.\n";
				s = s + "Exception:" + e.Message;
				/*the name of the application event source and associates the type of message*/
				Log.WriteEntry(s,EventLogEntryType.Error,2);	
			}
			// Returns true when the command fails or throws, so a failure reads as if the
			// subperiods exist.
			return true;
		}


		//*********METODOS	DE ACCESO********
		public SqlHelper SqlHelper
		{
			get{ return this.sqlHelper; }
			set{ this.sqlHelper = value;}
		}

		public DataTable DataTable
		{
			get{ return this.dataTable; }
		}

		public Hashtable ColumnHashTable
		{
			get{ return this.columnHashTable; }
		}

		public System.DateTime PeriodMinDate
		{
			get
			{
				return this.periodMinDate;
			}
			set
			{
				this.periodMinDate = value;
			}
		}

		public System.DateTime PeriodMaxDate
		{
			get
			{
				return this.periodMaxDate;
			}
			set
			{
				this.periodMaxDate=value;
			}
		}
	}
}
