 /*
  * Renders commission reports to HTML. Each report loads templates in header, body, footer order
  * through the Report base class and then writes the output with SaveToFile under a fixed file
  * name. Every method takes the current time from the database as text ending in ' hrs' and adds
  * it to the caller's parameters as @printing_date@ for the header. Body rows reach a template by
  * putting the DataTable, renamed to a report-specific name, into a temporary DataSet. The two
  * complex reports instead loop over employee rows, fetch each commission's historic lines through
  * a ComissionOperation that shares this DataHelper, and render a sub-section per row.
  */
 using System;
 using System.Collections;
 using System.Data;

 using Pritelor.Suite.Core;
 using Pritelor.Suite.Core.Operations;
 using Pritelor.Suite.Core.Reports;

 namespace Pritelor.Suite.Core.Reports
 {
     public class ComissionRep : Report
     {
         public ComissionRep():base()
         {
         }

         public void PrintComission(Hashtable parameters, DataTable dataTable)
         {
             // The timestamp comes from the database server's clock, not the local machine's.
             string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
             parameters.Add("@printing_date@", printingDate);
             
             LoadTemplate("ComissionRepHeader.html", parameters);
              
             DataSet dataSet = new DataSet();
             // DataSet.Tables.Add adds this same object, not a copy, so the rename is visible on
             // the caller's DataTable too.
             dataTable.TableName = "comissionLines";
             dataSet.Tables.Add(dataTable);

             LoadTemplate("ComissionRepBody.html", dataSet);

             // A DataTable can belong to only one DataSet at a time. Removing it lets the caller
             // reuse the table, including passing it to another of these methods.
             dataSet.Tables.Remove(dataTable);

             // The footer is loaded with no values, so neither @printing_date@ nor the caller's
             // keys are available to it.
             parameters.Clear();
             LoadTemplate("ComissionRepFooter.html", parameters);

             SaveToFile("ComissionReport.html");
         }

         /// <summary>
         /// Same sequence as PrintComission, with monthly templates, the comissionMonthlyLines
         /// table name and a monthly output file.
         /// </summary>
         public void PrintSimpleMonthlyComission(Hashtable parameters, DataTable dataTable)
         {
             string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
             parameters.Add("@printing_date@", printingDate);

             LoadTemplate("ComissionMonthlyRepHeader.html", parameters);

             DataSet dataSet = new DataSet();
             dataTable.TableName = "comissionMonthlyLines";
             dataSet.Tables.Add(dataTable);

             LoadTemplate("ComissionMonthlyRepBody.html", dataSet);

             dataSet.Tables.Remove(dataTable);

             parameters.Clear();
             LoadTemplate("ComissionMonthlyRepFooter.html", parameters);

             SaveToFile("ComissionMonthlyReport.html");
         }

         public void PrintComplexMonthlyComissionsReport(Hashtable parameters, DataTable dataTable)
         {
             // The operation gets this report's DataHelper, so its search results are then read
             // from DataHelper.DataTable below.
             ComissionOperation comissionOp = new ComissionOperation();
             comissionOp.DataHelper = DataHelper;

             Pritelor.Next.Collections.Hashtable cond = new Pritelor.Next.Collections.Hashtable();

             string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
             parameters.Add("@printing_date@", printingDate);

             LoadTemplate("ComissionMonthlyComplexRepHeader.html", parameters);

             // Each row names an employee, a month_year and a comission_id. Parameters is rebuilt
             // per row, so earlier rows' values and @printing_date@ are gone.
             foreach (DataRow dr in dataTable.Rows)
             {
                 
                 parameters.Clear();
                 parameters.Add("@employee_id@", dr["employee_id"].ToString());
                 parameters.Add("@employee_name@", dr["employee_name"].ToString());
                 parameters.Add("@month_year@", dr["month_year"].ToString());
                 parameters.Add("@project_count@", dr["project_count"].ToString());
                 parameters.Add("@total@", dr["total"].ToString());

                 LoadTemplate("ComissionMonthlyComplexRepBodyHeader.html", parameters);

                 ((System.Collections.Hashtable)cond).Clear();
                 // cond is cleared through its System.Collections.Hashtable view, so only the
                 // current comission_id is passed to the search.
                 cond.Add("@comission_id@", dr["comission_id"].ToString(),"True");

                 // When the search returns false, the body template is skipped, but this row's
                 // body header and footer are still loaded.
                 if (comissionOp.SearchHistoricComissionLines(cond))
                 {
                     DataSet dataSet = new DataSet();
                     // The DataHelper's own table is renamed and borrowed, then detached again, so
                     // the next row's result can join a fresh DataSet.
                     DataHelper.DataTable.TableName = "comissionComplexMonthlyLines";
                     dataSet.Tables.Add(DataHelper.DataTable);

                     LoadTemplate("ComissionMonthlyComplexRepBody.html", dataSet);

                     dataSet.Tables.Remove(DataHelper.DataTable);
                 }

                 LoadTemplate("ComissionMonthlyComplexRepBodyFooter.html", parameters);
             }

             parameters.Clear();
             LoadTemplate("ComissionMonthlyComplexRepFooter.html", parameters);

             SaveToFile("ComissionComplexMonthlyReport.html");
         }


         /// <summary>
         /// Annual version of the single-table report, with table name comissionAnualLines.
         /// </summary>
         public void PrintAnualComission(Hashtable parameters, DataTable dataTable)
         {
             string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
             parameters.Add("@printing_date@", printingDate);

             LoadTemplate("ComissionAnualRepHeader.html", parameters);

             DataSet dataSet = new DataSet();
             dataTable.TableName = "comissionAnualLines";
             dataSet.Tables.Add(dataTable);

             LoadTemplate("ComissionAnualRepBody.html", dataSet);

             dataSet.Tables.Remove(dataTable);

             parameters.Clear();
             LoadTemplate("ComissionAnualRepFooter.html", parameters);

             SaveToFile("ComissionAnualReport.html");
         }

         /// <summary>
         /// Reuses the comissionMonthlyLines table name from PrintSimpleMonthlyComission, but with
         /// its own header, body, footer and output file.
         /// </summary>
         public void PrintSimpleAnualComissions(Hashtable parameters, DataTable dataTable)
         {
             string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
             parameters.Add("@printing_date@", printingDate);

             LoadTemplate("ComissionSimpleAnualRepHeader.html", parameters);

             DataSet dataSet = new DataSet();
             dataTable.TableName = "comissionMonthlyLines";
             dataSet.Tables.Add(dataTable);

             LoadTemplate("ComissionSimpleAnualRepBody.html", dataSet);

             dataSet.Tables.Remove(dataTable);

             parameters.Clear();
             LoadTemplate("ComissionSimpleAnualRepFooter.html", parameters);

             SaveToFile("ComissionSimpleAnualReport.html");
         }

         public void PrintComplexAnualComissionsReport(Hashtable parameters, DataTable dataTable)
         {
             // Same per-row structure as PrintComplexMonthlyComissionsReport, plus a lookup of
             // each commission's evaluation factors.
             ComissionOperation comissionOp = new ComissionOperation();
             comissionOp.DataHelper = DataHelper;

             Pritelor.Next.Collections.Hashtable cond = new Pritelor.Next.Collections.Hashtable();

             string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
             parameters.Add("@printing_date@", printingDate);

             LoadTemplate("ComissionAnualComplexRepHeader.html", parameters);

             foreach (DataRow dr in dataTable.Rows)
             {
                 
                 parameters.Clear();
                 parameters.Add("@employee_id@", dr["employee_id"].ToString());
                 parameters.Add("@employee_name@", dr["employee_name"].ToString());
                 parameters.Add("@year@", dr["year"].ToString());
                 parameters.Add("@project_count@", dr["project_count"].ToString());
                 // The total is formatted as currency in the current culture; 1500 becomes
                 // $1,500.00 under en-US. The monthly complex report prints the raw value instead.
                 parameters.Add("@total@", Convert.ToDouble(dr["total"]).ToString("C"));

                 // Single quotes in comission_id are doubled before it is concatenated. The query
                 // runs on the shared DataHelper, before the historic-lines search.
                 DataHelper.Query("SELECT quote,quote_pct,quote_amt,customer_satisfaction,customer_satisfaction_pct,customer_satisfaction_amt,job_measure,job_measure_pct,job_measure_amt,comments FROM rh_comissions WHERE comission_id = '" + dr["comission_id"].ToString().Replace("'", "''")+"'");
                 // If rh_comissions has no row, none of the factor keys are added and the body
                 // header gets only the employee values.
                 if(DataHelper.Next())
                 {
                     // Scores and percentages use plain ToString, while the three _amt values use
                     // the currency format.
                     parameters.Add("@quote@",Convert.ToDouble(DataHelper.FieldValue("quote")).ToString());
                     parameters.Add("@quote_pct@",Convert.ToDouble(DataHelper.FieldValue("quote_pct")).ToString());
                     parameters.Add("@quote_amt@",Convert.ToDouble(DataHelper.FieldValue("quote_amt")).ToString("C"));
                     parameters.Add("@customer_satisfaction@",Convert.ToDouble(DataHelper.FieldValue("customer_satisfaction")).ToString());
                     parameters.Add("@customer_satisfaction_pct@",Convert.ToDouble(DataHelper.FieldValue("customer_satisfaction_pct")).ToString());
                     parameters.Add("@customer_satisfaction_amt@",Convert.ToDouble(DataHelper.FieldValue("customer_satisfaction_amt")).ToString("C"));
                     parameters.Add("@job_measure@",Convert.ToDouble(DataHelper.FieldValue("job_measure")).ToString());
                     parameters.Add("@job_measure_pct@",Convert.ToDouble(DataHelper.FieldValue("job_measure_pct")).ToString());
                     parameters.Add("@job_measure_amt@",Convert.ToDouble(DataHelper.FieldValue("job_measure_amt")).ToString("C"));
                     parameters.Add("@comments@",DataHelper.FieldValue("comments").ToString());
                 }

                 LoadTemplate("ComissionAnualComplexRepBodyHeader.html", parameters);

                 ((System.Collections.Hashtable)cond).Clear();
                 cond.Add("@comission_id@", dr["comission_id"].ToString(),"True");

                 if (comissionOp.SearchHistoricComissionLines(cond))
                 {
                     DataSet dataSet = new DataSet();
                     DataHelper.DataTable.TableName = "comissionComplexAnualLines";
                     dataSet.Tables.Add(DataHelper.DataTable);

                     LoadTemplate("ComissionAnualComplexRepBody.html", dataSet);

                     dataSet.Tables.Remove(DataHelper.DataTable);
                 }

                 LoadTemplate("ComissionAnualComplexRepBodyFooter.html", parameters);
             }

             parameters.Clear();
             LoadTemplate("ComissionAnualComplexRepFooter.html", parameters);

             SaveToFile("ComissionComplexAnualReport.html");
         }

         /// <summary>
         /// Term report: the same single-table flow, with the table renamed comissionTermLines.
         /// </summary>
         public void PrintTermComission(Hashtable parameters, DataTable dataTable)
         {
             string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
             parameters.Add("@printing_date@", printingDate);

             LoadTemplate("ComissionRepTermHeader.html", parameters);

             DataSet dataSet = new DataSet();
             dataTable.TableName = "comissionTermLines";
             dataSet.Tables.Add(dataTable);

             LoadTemplate("ComissionRepTermBody.html", dataSet);

             dataSet.Tables.Remove(dataTable);

             parameters.Clear();
             LoadTemplate("ComissionRepTermFooter.html", parameters);

             SaveToFile("ComissionTermReport.html");
         }

         /// <summary>
         /// Extended term report. The header template is named ComissionRepExtendedTermHeader,
         /// while the body and footer use the ComissionRepTermExtended prefix.
         /// </summary>
         public void PrintExtendedTermComission(Hashtable parameters, DataTable dataTable)
         {
             string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
             parameters.Add("@printing_date@", printingDate);

             LoadTemplate("ComissionRepExtendedTermHeader.html", parameters);
             
             DataSet dataSet = new DataSet();
             dataTable.TableName = "comissionTermExtendedLines";
             dataSet.Tables.Add(dataTable);
             
             LoadTemplate("ComissionRepTermExtendedBody.html", dataSet);
             
             dataSet.Tables.Remove(dataTable);
             
             parameters.Clear();
             LoadTemplate("ComissionRepTermExtendedFooter.html", parameters);
             
             SaveToFile("ComissionTermExtendedReport.html");
         }

         /// <summary>
         /// Shares the comissionOtherAnualLines table name and the footer template with
         /// PrintOtherAnualComissionReport. Only the header, body and output file differ.
         /// </summary>
         public void PrintSimpleOtherAnualComissionReport(Hashtable parameters, DataTable dataTable)
         {
             string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
             parameters.Add("@printing_date@", printingDate);

             LoadTemplate("ComissionOtherAnualHeaderRep.html", parameters);

             DataSet dataSet = new DataSet();
             dataTable.TableName = "comissionOtherAnualLines";
             dataSet.Tables.Add(dataTable);

             LoadTemplate("ComissionOtherAnualBodyRep.html", dataSet);

             dataSet.Tables.Remove(dataTable);

             parameters.Clear();
             LoadTemplate("ComissionOtherAnualFooterRep.html", parameters);

             SaveToFile("ComissionOtherAnualRep.html");
         }

         /// <summary>
         /// Uses the header and body templates with the 1 suffix and writes
         /// ComissionOtherAnualRep1.html, so both other-annual reports can exist side by side.
         /// </summary>
         public void PrintOtherAnualComissionReport(Hashtable parameters, DataTable dataTable)
         {
             string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
             parameters.Add("@printing_date@", printingDate);

             LoadTemplate("ComissionOtherAnualHeaderRep1.html", parameters);

             DataSet dataSet = new DataSet();
             dataTable.TableName = "comissionOtherAnualLines";
             dataSet.Tables.Add(dataTable);

             LoadTemplate("ComissionOtherAnualBodyRep1.html", dataSet);

             dataSet.Tables.Remove(dataTable);

             parameters.Clear();
             LoadTemplate("ComissionOtherAnualFooterRep.html", parameters);

             SaveToFile("ComissionOtherAnualRep1.html");
         }
     }
 }
