/*
 * Holds one monthly commission record and runs the commission queries. The record has an employee,
 * a month, a project count and a total, plus three scored criteria, each kept as a raw value, a
 * percentage and an amount. Most methods call LoadSqlTemplate and then run a named command through
 * DataHelper.ExecuteCommand with a caller-built parameter table, turning any exception from the
 * command into false. LoadComission fills the fields from one rh_comissions row.
 * GetComissionsRange and GetComissionPct read a percentage from configuration tables, and the
 * three utility methods return a year's income minus expense; these build their SQL text directly.
 */
using System;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using System.Collections;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Descripción breve de ComissionOperation.
	/// </summary>
	public class ComissionOperation:BaseEntity
	{
		/* MONTHLY COMISSION */
		private string employeeId;
		/// <summary>
		/// Set only by LoadComission, from the employees row joined on employee_id.
		/// </summary>
		private string employeeName;
		/// <summary>
		/// LoadComission parses this from the text of month_year using the current culture's date
		/// format.
		/// </summary>
		private DateTime monthlyComissionDate;
		private int projectCount;
		private double total;

		private double quote;
		private double quotePct;
		private double quoteAmt;

		private double customerSatisfaction;
		private double customerSatisfactionPct;
		private double customerSatisfactionAmt;

		/// <summary>
		/// LoadComission fills this and the two fields below from the job_measure columns.
		/// </summary>
		private double jobFunctions;
		private double jobFunctionsPct;
		private double jobFunctionsAmt;

		/// <summary>
		/// LoadComission does not read it; only the property sets it.
		/// </summary>
		private string anualComissionTypeId;

		/// <summary>
		/// ID del empleado..
		/// </summary>
		public string EmployeeId{
			get{return employeeId;}
			set{employeeId=value;}
		}

		public string EmployeeName{
			get{return employeeName;}
			set{employeeName=value;}
		}

		/// <summary>
		/// Fecha...
		/// </summary>
		public DateTime MonthlyComissionDate{
			get{return monthlyComissionDate;}
			set{monthlyComissionDate=value;}
		}

		/// <summary>
		/// cantidad de proyectos por cuales se abona...
		/// </summary>
		public int ProjectCount{
			get{return projectCount;}
			set{projectCount=value;}
		}

		/// <summary>
		/// Total de comisiones..
		/// </summary>
		public double Total{
			get{ return total;}
			set{total=value;}
		}

		/// <summary>
		/// Cotización..
		/// </summary>
		public double Quote{
			get{	return quote;}
			set{quote=value;}
		}

		/// <summary>
		/// Cotización %..
		/// </summary>
		public double QuotePct{
			get{ return quotePct;}
			set{quotePct=value;}
		}

		/// <summary>
		/// Cotización $..
		/// </summary>
		public double QuoteAmt{
			get{ return quoteAmt;}
			set{quoteAmt=value;}
		}
	
		/// <summary>
		/// Satisfacción del cliente..
		/// </summary>
		public double CustomerSatisfaction{
			get{ return customerSatisfaction;}
			set{customerSatisfaction=value;}
		}

		/// <summary>
		/// Satisfacción del cliente (%)..
		/// </summary>
		public double CustomerSatisfactionPct{
			get{return customerSatisfactionPct;}
			set{customerSatisfactionPct=value;}
		}

		/// <summary>
		/// Satisfacción del cliente ($)..
		/// </summary>
		public double CustomerSatisfactionAmt{
			get{ return customerSatisfactionAmt;}
			set{customerSatisfactionAmt=value;}
		}

		/// <summary>
		/// Funciones del puesto..
		/// </summary>
		public double JobFunctions{
			get{return jobFunctions;}
			set{jobFunctions=value;}
		}

		/// <summary>
		/// Funciones del puesto (%)..
		/// </summary>
		public double JobFunctionsPct{
			get{return jobFunctionsPct;}
			set{jobFunctionsPct=value;}
		}

		/// <summary>
		/// Funciones del puesto ($)..
		/// </summary>
		public double JobFunctionsAmt{
			get{ return jobFunctionsAmt;}
			set{jobFunctionsAmt=value;}
		}

		/// <summary>
		/// Tipo de comisón anual..
		/// </summary>
		public string AnualComissionTypeId{
			get{return anualComissionTypeId;}
			set{anualComissionTypeId=value;}
		}

		/// <summary>
		/// Doubles each single quote so a value can sit inside the quoted literals the query
		/// builders below concatenate. Null comes back as null, and concatenating null adds
		/// nothing, so a null id is compared with an empty literal.
		/// </summary>
		private static string EscapeSql(string value){
			return value==null?null:value.Replace("'","''");
		}

		public bool SearchMonthlyComissions(Pritelor.Next.Collections.Hashtable prms){
			// The template is loaded before the try, so an exception from LoadSqlTemplate reaches
			// the caller, while one from ExecuteCommand becomes false. Every named-command method
			// in this class follows this pattern and differs only in the command name.
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchMonthlyComissions",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchMonthlyComissionsTotal(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchMonthlyComissionsTotal",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchCommercialAnualComissions(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchCommercialAnualComissions",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchCommercialAnualComissionsTotal(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchCommercialAnualComissionsTotal",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// comissionRangeId is matched against type_id as a quoted literal. Only the first row the
		/// database returns is read, so when two ranges of one type both enclose pct, row order
		/// decides which one is used.
		/// </summary>
		public double GetComissionsRange(int comissionRangeId, double pct){
			// Math.Round without a mode sends exact midpoints to the even digit, so 0.125 becomes
			// 0.12 and 0.375 becomes 0.38.
			pct=Math.Round(pct,2);
			double result=0;
			// pct is rounded to two places first, so a value such as 12.345 is matched as 12.35
			// against the inclusive min_val/max_val bounds. The double goes into the SQL through
			// the invariant culture's number format. If no range matches, or pct is empty, the
			// result is 0.
			string pctSql=pct.ToString(System.Globalization.CultureInfo.InvariantCulture);
			DataHelper.Query("SELECT pct FROM rh_comission_range WHERE type_id = '"+comissionRangeId+"' AND min_val <= "+pctSql+" AND max_val >= "+pctSql);
			if(DataHelper.Next()){
				if(DataHelper.FieldValue("pct").ToString() != "")
					result=Convert.ToDouble(DataHelper.FieldValue("pct"));
			}

			return result;
		}

		public bool AddComission(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				// A false from ExecuteCommand and a caught exception both come back as false, so
				// the caller cannot tell them apart.
				return DataHelper.ExecuteCommand("addComission",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool AddComissionLines(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("addComissionLines",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SetProjectComissionAsGiven(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("setProjectComissionAsGiven",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SetProjectAnualComissionAsGiven(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("setProjectAnualComissionAsGiven",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchHistoricComissions(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchHistoricComissions",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchHistoricComissionLines(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchHistoricComissionLines",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchHistoricAnualComissions(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchHistoricAnualComissions",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool LoadComission(string comissionId){
			// Builds its own SQL and does not call LoadSqlTemplate. The employee name comes
			// through an inner join, so a commission whose employee_id has no employees row is not
			// found.
			try{
				string sql="SELECT a.employee_id,b.name AS employee_name,a.month_year,a.project_count,a.total,a.comments, ";
				sql+="a.quote,a.quote_pct,a.quote_amt,a.customer_satisfaction,a.customer_satisfaction_pct,a.customer_satisfaction_amt,";
				sql+="a.job_measure,a.job_measure_pct,a.job_measure_amt ";
				sql+="FROM rh_comissions a ";
				sql+="INNER JOIN employees b ON (a.employee_id = b.employee_id) ";
				sql+="WHERE a.comission_id = '"+EscapeSql(comissionId)+"'";
				DataHelper.Query(sql);
				// Only the first matching row is read. With no row the fields keep their previous
				// values and the method still returns true; false means an exception was caught.
				if(DataHelper.Next()){
					this.employeeId=DataHelper.FieldValue("employee_id").ToString();
					this.employeeName=DataHelper.FieldValue("employee_name").ToString();
					this.monthlyComissionDate=Convert.ToDateTime(DataHelper.FieldValue("month_year").ToString());
					// A DBNull in a numeric column makes Convert throw InvalidCastException. The
					// catch returns false, and fields assigned before that point stay changed.
					this.projectCount=Convert.ToInt32(DataHelper.FieldValue("project_count")); 
					this.total=Convert.ToDouble(DataHelper.FieldValue("total"));
					this.Comments=DataHelper.FieldValue("comments").ToString();

					this.quote=Convert.ToDouble(DataHelper.FieldValue("quote"));
					this.quotePct=Convert.ToDouble(DataHelper.FieldValue("quote_pct"));
					this.quoteAmt=Convert.ToDouble(DataHelper.FieldValue("quote_amt"));

					this.customerSatisfaction=Convert.ToDouble(DataHelper.FieldValue("customer_satisfaction"));
					this.customerSatisfactionPct=Convert.ToDouble(DataHelper.FieldValue("customer_satisfaction_pct"));
					this.customerSatisfactionAmt=Convert.ToDouble(DataHelper.FieldValue("customer_satisfaction_amt"));

					this.jobFunctions=Convert.ToDouble(DataHelper.FieldValue("job_measure"));
					this.jobFunctionsPct=Convert.ToDouble(DataHelper.FieldValue("job_measure_pct"));
					this.jobFunctionsAmt=Convert.ToDouble(DataHelper.FieldValue("job_measure_amt"));
				}
				return true;
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchMonthlyComissionLines(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchMonthlyComissionLines",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchMonthlyComissionsReport(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchMonthlyComissionsReport",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchAnualComissionsReport(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchAnualComissionsReport",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchHistoricTermComissions(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchHistoricTermComissions",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchHistoricAnualComissionsRep(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchHistoricAnualComissionsRep",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// A value of "-1" drops that column from the filter, and each filter that is included ends
		/// with "AND ", which the fixed activated and deleted tail completes. With areaId "5",
		/// levelId "-1" and levelPositionId "2", the WHERE reads area_id = '5' AND
		/// level_position_id = '2' AND activated = '1' AND deleted = '0'.
		/// </summary>
		public double GetComissionPct(string areaId, string levelId, string levelPositionId){
			double result=0;

			string sql="SELECT pct FROM rh_comission_config WHERE ";
			if(areaId != "-1")
				sql+="area_id = '"+EscapeSql(areaId)+"' AND ";
			if(levelId != "-1")
				sql+="level_id = '"+EscapeSql(levelId)+"' AND ";
			if(levelPositionId != "-1")
				sql+="level_position_id = '"+EscapeSql(levelPositionId)+"' AND ";
			sql+="activated = '1' AND deleted = '0' ORDER BY area_id";
			DataHelper.Query(sql);
			// Only the first row after ORDER BY area_id is used, and no match gives 0. A null pct
			// makes Convert throw, and this method does not catch it.
			if(DataHelper.Next()){
				result=Convert.ToDouble(DataHelper.FieldValue("pct"));
			}

			return result;
		}

		/// <summary>
		/// Returns sale payment totals minus purchase payment totals, both in base currency. Only
		/// projects of the store that were administratively closed in the given year count, and
		/// payments with status '3' are skipped. The year is compared with the close date's
		/// four-digit year text. A storeId of "-1" returns 0 without querying.
		/// </summary>
		public double GetRegionUtilityAmt(string storeId, int year){
			double result=0;
			
			if(storeId != "-1"){
				double income=0;
				string sql="SELECT SUM(c.subtotal_base_currency) AS project_price  ";
				sql+="FROM projects a ";
				sql+="INNER JOIN stores b ON (a.store_id = b.store_id) ";
				sql+="INNER JOIN sale_payment_docs c ON (a.project_id = c.project_id) ";
				sql+="INNER JOIN sale_payments d ON (c.sale_payment_id = d.sale_payment_id) ";
				sql+="WHERE a.administrative_close = '1' AND d.status != '3'";
				sql=sql+"AND a.store_id = '"+EscapeSql(storeId)+"' AND TO_CHAR(a.administrative_close_date,'yyyy') = '"+year+"' ";
				DataHelper.Query(sql);
				if(DataHelper.Next()){
					// SUM yields NULL when no rows join, so the DBNull check keeps income at 0
					// instead of passing NULL to Convert.
					if(DataHelper.FieldValue("project_price") != System.DBNull.Value && DataHelper.FieldValue("project_price").ToString() != "")
						income=Convert.ToDouble(DataHelper.FieldValue("project_price"));
				}
				
				double expense=0;
				sql="SELECT SUM(c.subtotal_base_currency) AS project_cost  ";
				sql+="FROM projects a ";
				sql+="INNER JOIN stores b ON (a.store_id = b.store_id) ";
				sql+="INNER JOIN purchase_payment_docs c ON (a.project_id = c.project_id) ";
				sql+="INNER JOIN purchase_payments d ON (c.purchase_payment_id = d.purchase_payment_id) ";
				sql+="WHERE a.administrative_close = '1' AND d.status != '3'";
				sql=sql+"AND a.store_id = '"+EscapeSql(storeId)+"' AND TO_CHAR(a.administrative_close_date,'yyyy') = '"+year+"' ";
				DataHelper.Query(sql);
				if(DataHelper.Next()){
					if(DataHelper.FieldValue("project_cost") != System.DBNull.Value && DataHelper.FieldValue("project_cost").ToString() != "")
						expense=Convert.ToDouble(DataHelper.FieldValue("project_cost"));
				}

				// An income of 1500 and an expense of 900 give 600; an expense above income gives
				// a negative result.
				result=income-expense;
			}

			return result;
		}

		/// <summary>
		/// Works like GetRegionUtilityAmt, but projects are picked through the customers linked to
		/// the employee in employee_customers. There is no "-1" shortcut, so every call runs both
		/// queries.
		/// </summary>
		public double GetAccountUtilityAmt(string employeeId, int year){
			double result=0;

			double income=0;
			string sql="SELECT SUM(d.subtotal_base_currency) AS project_price  ";
			sql+="FROM projects a  ";
			sql+="INNER JOIN customers b ON (a.customer_id = b.customer_id)  ";
			sql+="INNER JOIN employee_customers c ON (b.customer_id = c.customer_id) ";
			sql+="INNER JOIN sale_payment_docs d ON (a.project_id = d.project_id) ";
			sql+="INNER JOIN sale_payments e ON (d.sale_payment_id = e.sale_payment_id) ";
			sql+="WHERE a.administrative_close = '1' AND e.status != '3'";
			sql=sql+"AND c.employee_id = '"+EscapeSql(employeeId)+"' AND TO_CHAR(a.administrative_close_date,'yyyy') = '"+year+"' ";
			DataHelper.Query(sql);
			if(DataHelper.Next()){
				if(DataHelper.FieldValue("project_price") != System.DBNull.Value && DataHelper.FieldValue("project_price").ToString() != "")
					income=Convert.ToDouble(DataHelper.FieldValue("project_price"));
			}
			
			double expense=0;
			sql="SELECT SUM(d.subtotal_base_currency) AS project_cost  ";
			sql+="FROM projects a  ";
			sql+="INNER JOIN customers b ON (a.customer_id = b.customer_id)  ";
			sql+="INNER JOIN employee_customers c ON (b.customer_id = c.customer_id) ";
			sql+="INNER JOIN purchase_payment_docs d ON (a.project_id = d.project_id) ";
			sql+="INNER JOIN purchase_payments e ON (d.purchase_payment_id = e.purchase_payment_id) ";
			sql+="WHERE a.administrative_close = '1' AND e.status != '3'";
			sql=sql+"AND c.employee_id = '"+EscapeSql(employeeId)+"' AND TO_CHAR(a.administrative_close_date,'yyyy') = '"+year+"' ";
			DataHelper.Query(sql);
			if(DataHelper.Next()){
				if(DataHelper.FieldValue("project_cost") != System.DBNull.Value && DataHelper.FieldValue("project_cost").ToString() != "")
					expense=Convert.ToDouble(DataHelper.FieldValue("project_cost"));
			}

			result=income-expense;

			return result;
		}

		public double GetAreaUtilityAmt(string areaId, int year){
			double result=0;

			// Projects count for an area through the employee behind the user who created them,
			// following users, business_partners and employees.
			if(areaId != "-1"){
				
				double income=0;
				string sql="SELECT SUM(f.subtotal_base_currency)AS project_price  ";
				sql+="FROM projects a  ";
				sql+="INNER JOIN stores b ON (a.store_id = b.store_id)  ";
				sql+="INNER JOIN users c ON (a.created_by = c.usr_id)  ";
				sql+="INNER JOIN business_partners d ON (c.bpartner_id = d.bpartner_id)  ";
				sql+="INNER JOIN employees e on (d.bpartner_id = e.bpartner_id)  ";
				sql+="INNER JOIN sale_payment_docs f ON (a.project_id = f.project_id) ";
				sql+="INNER JOIN sale_payments g ON (f.sale_payment_id = g.sale_payment_id) ";
				sql+="WHERE a.administrative_close = '1' AND g.status != '3'";
				sql=sql+"AND e.area_id = '"+EscapeSql(areaId)+"' AND TO_CHAR(a.administrative_close_date,'yyyy') = '"+year+"' ";
				DataHelper.Query(sql);
				if(DataHelper.Next()){
					if(DataHelper.FieldValue("project_price") != System.DBNull.Value && DataHelper.FieldValue("project_price").ToString() != "")
						income=Convert.ToDouble(DataHelper.FieldValue("project_price"));
				}
				
				double expense=0;
				sql="SELECT SUM(f.subtotal_base_currency) AS project_cost  ";
				sql+="FROM projects a  ";
				sql+="INNER JOIN stores b ON (a.store_id = b.store_id)  ";
				sql+="INNER JOIN users c ON (a.created_by = c.usr_id)  ";
				sql+="INNER JOIN business_partners d ON (c.bpartner_id = d.bpartner_id)  ";
				sql+="INNER JOIN employees e on (d.bpartner_id = e.bpartner_id)  ";
				sql+="INNER JOIN purchase_payment_docs f ON (a.project_id = f.project_id) ";
				sql+="INNER JOIN purchase_payments g ON (f.purchase_payment_id = g.purchase_payment_id) ";
				sql+="WHERE a.administrative_close = '1' AND g.status != '3' ";	
				sql=sql+"AND e.area_id = '"+EscapeSql(areaId)+"' AND TO_CHAR(a.administrative_close_date,'yyyy') = '"+year+"' ";
				DataHelper.Query(sql);
				if(DataHelper.Next()){
					if(DataHelper.FieldValue("project_cost") != System.DBNull.Value && DataHelper.FieldValue("project_cost").ToString() != "")
						expense=Convert.ToDouble(DataHelper.FieldValue("project_cost"));
				}

				result=income-expense;
			}

			return result;
		}


		public bool SearchBonusConfiguration(Pritelor.Next.Collections.Hashtable prms){
			LoadSqlTemplate();
			try{
				return DataHelper.ExecuteCommand("searchBonusConfiguration",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchBonusConfigurationEmployees(string bonusId){
			LoadSqlTemplate();
			try{
				Pritelor.Next.Collections.Hashtable prms=new Pritelor.Next.Collections.Hashtable();
				// Puts bonusId into a fresh parameter table under the key @rh_bonus_confg_id@.
				prms.Add("@rh_bonus_confg_id@",bonusId,"True");
				return DataHelper.ExecuteCommand("searchBonusConfigurationEmployees",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchAvailableEmployees(){
			LoadSqlTemplate();
			try{
				Pritelor.Next.Collections.Hashtable prms=new Pritelor.Next.Collections.Hashtable();
				// Runs with an empty parameter table, so the command gets no values from the
				// caller.
				return DataHelper.ExecuteCommand("searchAvailableEmployees",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		public bool SearchAssignedEmployees(){
			LoadSqlTemplate();
			try{
				Pritelor.Next.Collections.Hashtable prms=new Pritelor.Next.Collections.Hashtable();
				return DataHelper.ExecuteCommand("searchAssignedEmployees",prms);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}




	}
}
