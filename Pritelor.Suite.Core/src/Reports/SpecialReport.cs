/*
 * Produces HTML documents from templates. Two of the methods fill a single header template with
 * the caller's values. PrintFullSpecial loads a bxsql command file and runs four searches for the
 * equipment, personal, dinner and drinks sections. It copies each result, totals it, renders a
 * body only for sections with rows and then adds the footer. The DataHelper property must be set
 * before PrintFullSpecial is called.
 */
using System;
using System.Collections;
using System.Data;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Reports{
	public class SpecialReport : Report
	{
		/// <summary>
		/// Used by PrintFullSpecial and the four searches. It is set only through the property.
		/// </summary>
		private DataHelper dataHelper;

		public DataHelper DataHelper
		{
			get{return dataHelper;} 
			set{dataHelper = value;}
		}

		public SpecialReport()
		{

		}

		public void PrintSpecial(Hashtable ht)
		{
			LoadTemplate("SpecialDocHeader.html",ht);
			SaveToFile("SpecialDoc.html");
		}

		public void PrintMenuSpecial(Hashtable ht)
		{
			LoadTemplate("SpecialMenuDocHeader.html",ht);
			SaveToFile("SpecialMenuDoc.html");
		}

		public void PrintFullSpecial(Hashtable ht)
		{
			DataSet ds = new DataSet();
			Double total;
			
			LoadTemplate("SpecialFullHeader.html", ht);
			
			Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
			parameters.Add("@special_service_id@",ht["@special_service_id@"],"False");

			// For this class the file is BaseDirectory +
			// ..\Common\Bxsql\Pritelor.Suite.Core.Reports.SpecialReport.bxsql. GetType is
			// evaluated at run time, so a subclass loads a file named after itself.
			string bxsqlPath = System.AppDomain.CurrentDomain.BaseDirectory + "..\\Common\\Bxsql\\" + this.GetType().ToString() + ".bxsql";
			try
			{
				// BxsqlFile is set before LoadBxsql, and any failure here goes to the caller.
				dataHelper.BxsqlFile = bxsqlPath;
				dataHelper.LoadBxsql();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		
			//equipreservation
			DataTable dtEquipments = null;
			if(SearchEquipment(parameters))
			{
				// Each search runs on the same helper, so its result is copied before the next
				// search. Distinct table names let all four copies sit in one DataSet.
				dtEquipments = dataHelper.DataTable.Copy();
				dtEquipments.TableName = "Equip";
			}
			if( dtEquipments != null )
			{
				ds.Tables.Add(dtEquipments);

				// @total_equip@ is added only when equipment rows were found. The other three
				// totals are always added, as 0 when their search fails.
				total = 0;
				foreach(DataRow dr in dtEquipments.Rows)
				{
					total += Convert.ToDouble(dr["total"]);
				}
				ht.Add("@total_equip@",total);
			}
			DataTable dtPersonal = null;
			if(SearchPersonal(parameters))
			{
				dtPersonal = dataHelper.DataTable.Copy();
				dtPersonal.TableName = "Personal";
			}
			total = 0;
			if(dtPersonal != null)
			foreach(DataRow dr in dtPersonal.Rows)
			{
				total += Convert.ToDouble(dr["total"]);
			}
			ht.Add("@total_personal@",total);

			if(dtPersonal != null)
				ds.Tables.Add(dtPersonal);

			DataTable dtDinner = null;
			if(SearchDinner(parameters))
			{
				dtDinner = dataHelper.DataTable.Copy();
				dtDinner.TableName = "Dinner";
			}
			total = 0;
			if(dtDinner != null)
			foreach(DataRow dr in dtDinner.Rows)
			{
				// Every dinner row takes its quantity from @persons@. A blank quantity or price
				// counts as 0. For example, 12 persons at a purchase_base_price of 3.5 give a
				// total of 42.
				dr["qty"] = ht["@persons@"];
				dr["total"] = (dr["qty"] != null && dr["qty"].ToString() != "" ? Convert.ToDouble(dr["qty"]) : 0) * (dr["purchase_base_price"] != null && dr["purchase_base_price"].ToString() != "" ? Convert.ToDouble(dr["purchase_base_price"]) : 0);
				total += Convert.ToDouble(dr["total"]);
			}
			ht.Add("@total_dinner@",total);
			if(dtDinner != null)
				ds.Tables.Add(dtDinner);

			DataTable dtDrinks = null;
			if(SearchDrinks(parameters))
			{
				dtDrinks = dataHelper.DataTable.Copy();
				dtDrinks.TableName = "Drinks";
			}
			total = 0;
			if(dtDrinks != null)
			foreach(DataRow dr in dtDrinks.Rows)
			{
				// Drinks keep their own qty. For example, qty 4 at price 2.5 gives 10.
				dr["total"] = (dr["qty"] != null && dr["qty"].ToString() != "" ? Convert.ToDouble(dr["qty"]) : 0) * (dr["purchase_base_price"] != null && dr["purchase_base_price"].ToString() != "" ? Convert.ToDouble(dr["purchase_base_price"]) : 0);
				total += Convert.ToDouble(dr["total"]);
			}
			
			ht.Add("@total_drinks@",total);
			if(dtDrinks != null)
				ds.Tables.Add(dtDrinks);


			//html add each table
			if(dtEquipments != null && dtEquipments.Rows.Count > 0)
				LoadTemplate("SpecialFullEquipBody.html",ds,ht);
			if(dtPersonal != null && dtPersonal.Rows.Count > 0)
				LoadTemplate("SpecialFullPersonalBody.html",ds,ht);
			if(dtDinner != null && dtDinner.Rows.Count > 0)
				LoadTemplate("SpecialFullDinnerBody.html",ds,ht);
			if(dtDrinks != null && dtDrinks.Rows.Count > 0)
				LoadTemplate("SpecialFullDrinksBody.html",ds,ht);

			LoadTemplate("SpecialFullFooter.html",ht);
			SaveToFile("SpecialFullReport.html");
		}

		/// <summary>
		/// Exceptions become false, which leaves that section's table null.
		/// </summary>
		private bool SearchEquipment(Pritelor.Next.Collections.Hashtable ht)
		{
			try
			{
				return dataHelper.ExecuteCommand("searchSpecialEquipment", ht);
			}
			catch(Exception ex) 
			{
				string tmp = ex.ToString();
				return false;   				
			}
		}

		private bool SearchPersonal(Pritelor.Next.Collections.Hashtable ht)
		{
			try
			{
				return dataHelper.ExecuteCommand("searchSpecialPersonal", ht);
			}
			catch(Exception ex) 
			{
				string tmp = ex.ToString();
				return false;   				
			}
		}
		private bool SearchDinner(Pritelor.Next.Collections.Hashtable ht)
		{
			try
			{
				return dataHelper.ExecuteCommand("searchSpecialDinner", ht);
			}
			catch(Exception ex) 
			{
				string tmp = ex.ToString();
				return false;   				
			}
		}

		private bool SearchDrinks(Pritelor.Next.Collections.Hashtable ht)
		{
			try
			{
				return dataHelper.ExecuteCommand("searchSpecialDrinks", ht);
			}
			catch(Exception ex) 
			{
				string tmp = ex.ToString();
				return false;   				
			}
		}
	}
}
