/*
 * Builds the project report as HTML by calling the inherited LoadTemplate in a fixed order: a
 * header with customer fields, an optional expense table, the product table and a footer with no
 * parameters. SaveToFile then writes the result.
 */
using System.Data;
using Pritelor.Suite.Core.Documents;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Summary description for ProjectRep.
	/// </summary>
	public class ProjectRep : Report
	{
		public ProjectRep()
		{
		}

		public void PrintProject(string projectId, System.Collections.Hashtable printingParams, DataTable dataTaleProducts, DataTable dataTableExpenses)
		{
			DataSet ds;

			Project project = new Project();
			project.DataHelper = this.DataHelper;
			// Project runs its query through this same DataHelper, so the customer row is read
			// back here with Next. If either step fails, the header loads without the four
			// customer keys. Hashtable.Add throws if printingParams already holds one of them.
			if(project.GetCustomerData(projectId))
			{
				if(this.DataHelper.Next())
				{
					printingParams.Add("@customer_city@", this.DataHelper.FieldValue("city_name").ToString());
					printingParams.Add("@customer_contact@", this.DataHelper.FieldValue("customer_contact").ToString());
					printingParams.Add("@customer_phone@", this.DataHelper.FieldValue("customer_phone").ToString());
					printingParams.Add("@payment_conditions@", this.DataHelper.FieldValue("payment_conditions").ToString());
				}
			}
			
			this.LoadTemplate("ProjectRepHeader.html", printingParams);
			
			if (dataTableExpenses.Rows.Count > 0) //Es para que no aparezca tabla de gastos, en caso de que no hayan gastos, pero se produsca en tabla del proyecto.
			{
				ds = new System.Data.DataSet();
				dataTableExpenses.TableName = "expenseLines";
				ds.Tables.Add(dataTableExpenses);
				this.LoadTemplate("ProjectRepBody2.html", ds);
				// A DataTable can belong to only one DataSet, so removing it frees the caller's
				// table again. The new TableName stays set on it.
				ds.Tables.Remove(dataTableExpenses);
			}
			ds = new System.Data.DataSet();
			dataTaleProducts.TableName = "productLines";
			ds.Tables.Add(dataTaleProducts);
			this.LoadTemplate("ProjectRepBody1.html", ds);
			ds.Tables.Remove(dataTaleProducts);

			// This clears the caller's own printingParams, so the footer gets no values.
			printingParams.Clear();
			this.LoadTemplate("ProjectRepFooter.html", printingParams);

			SaveToFile("ProjectRep.html");
		}
	}
}
