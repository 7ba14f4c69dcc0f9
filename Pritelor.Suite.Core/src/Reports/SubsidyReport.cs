/*
 * Runs the selectProductSubsidy command, turning any exception into false. Also prints a
 * caller-supplied product table with a date range to ProductSubsidyRep.html.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;


using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Reports
{
    public class SubsidyReport : Report
    {
        public SubsidyReport()
        {
        }

        public bool SelectProductSubsidy(Pritelor.Next.Collections.Hashtable productParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProductSubsidy", productParams);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void PrintReport(DataTable dt, DateTime Max, DateTime Min)
        {
            Hashtable headerParams = new Hashtable();
            headerParams.Add("@date_max@", Max.ToString("dd/MM/yyyy"));
            headerParams.Add("@date_min@", Min.ToString("dd/MM/yyyy"));

            // This renames the caller's own table; the copy below keeps that name for the body
            // template.
            dt.TableName = "productsubsidy";

            // Creating DataSet and attaching DataTables
            DataSet ds = new DataSet();
            // A copy is added, so the caller's table is not attached to this DataSet and can still
            // be added to another one.
            ds.Tables.Add(dt.Copy());

            // Loading templates
            

            LoadTemplate("ProductSubsidyHeader.htm", headerParams);
            LoadTemplate("ProductSubsidyBody.htm", ds);            
            
            // Saving report
            SaveToFile("ProductSubsidyRep.html");

            // Clear resources
            ds = null;
        }
    }
}
