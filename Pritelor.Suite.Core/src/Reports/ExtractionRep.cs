/*
 * Builds an extraction report as HTML by loading templates in a fixed order (header with named
 * values, body with the line table, totals, footer) and then calling SaveToFile.
 * PrintExtractionReport looks up both warehouse names through an InventoryOperation that shares
 * this report's DataHelper and takes the printing date from a database query; MailExtractionReport
 * takes all header values from the caller. Both change the caller's tables by renaming them and
 * filling empty code cells.
 */
namespace Pritelor.Suite.Core.Reports
{
    using System;
    using System.Data;
    using Pritelor.Next.Collections;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.Operations;


    /// <summary>
    /// To print or mail an extraction report.
    /// </summary>
    public class ExtractionRep : Report
    {
        public ExtractionRep()
        {

        }

        public void PrintExtractionReport(System.Data.DataTable dataTable, System.Data.DataTable dataTableTotals,
            string wrhsFrom, string wrhsTo, string reorder, string code, string userPrinting)
        {

            InventoryOperation inventoryOperation = new InventoryOperation();
            // Assigning DataHelper makes the warehouse lookups run through the same DataHelper
            // this report uses.
            inventoryOperation.DataHelper = this.DataHelper;

            string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
            // Convert.ToInt32 throws on an empty or non-numeric warehouse id, and nothing here
            // catches it.
            string whFromName = inventoryOperation.GetWarehouseName(Convert.ToInt32(wrhsFrom));
            string whToName = inventoryOperation.GetWarehouseName(Convert.ToInt32(wrhsTo));

            string typeExtraction = "Cantidad de Piezas";
            // A reorder value of exactly "0" picks the reorder-time label; any other value,
            // including the empty string, keeps the piece-count label.
            if (reorder == "0")
            {
                typeExtraction = "Tiempo de Reorden";
            }
            Hashtable headerParams = new Hashtable();
            headerParams.Add("@warehouse_from_name@", whFromName);
            headerParams.Add("@warehouse_to_name@", whToName);
            headerParams.Add("@extraction_code@", code);
            headerParams.Add("@extraction_type@", typeExtraction);
            headerParams.Add("@user_printing@", userPrinting);
            headerParams.Add("@printing_date@", printingDate);

            LoadTemplate("ExtractionHeader.html", headerParams);
            DataSet dataSet = new DataSet();
            foreach (DataRow row in dataTable.Rows)
            {
                // Reading a field of a deleted row throws DeletedRowInaccessibleException, so
                // deleted rows are skipped; an empty box_code or import_duty_code becomes &nbsp;,
                // so the HTML cell holds a non-breaking space instead of nothing.
                if (row.RowState != DataRowState.Deleted)
                {
                    if (row["box_code"].ToString() == "")
                    {
                        row["box_code"] = "&nbsp;";
                    }
                    if (row["import_duty_code"].ToString() == "")
                    {
                        row["import_duty_code"] = "&nbsp;";
                    }
                }
            }
            // The rename is made on the caller's table and remains after the method returns.
            dataTable.TableName = "extractionRep";
            dataSet.Tables.Add(dataTable);
            LoadTemplate("ExtractionBody.html", dataSet);

            // A DataTable can belong to only one DataSet at a time, so removing it leaves the
            // caller's table free to be added to another DataSet.
            dataSet.Tables.Remove(dataTable);

            //Setting Totals data
            DataSet dataSetTotals = new DataSet();
            dataTableTotals.TableName = "extractionTotalsRep";
            dataSetTotals.Tables.Add(dataTableTotals);
            LoadTemplate("ExtractionBodyFooter.html", dataSetTotals);

            dataSetTotals.Tables.Remove(dataTableTotals);
            // The footer reuses the header values.
            LoadTemplate("ExtractionFooter.html", headerParams);

            SaveToFile("ExtractionRep.html");
        }

        public void MailExtractionReport(System.Data.DataTable dataTable, System.Data.DataTable dataTableTotals,
            Hashtable extractionParams)
        {

            LoadTemplate("ExtractionMailHeader.html", extractionParams);
            DataSet dataSet = new DataSet();
            foreach (DataRow row in dataTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (row["box_code"].ToString() == "")
                    {
                        row["box_code"] = "&nbsp;";
                    }
                    if (row["import_duty_code"].ToString() == "")
                    {
                        row["import_duty_code"] = "&nbsp;";
                    }
                }
            }
            dataTable.TableName = "extractionRep";
            dataSet.Tables.Add(dataTable);
            LoadTemplate("ExtractionMailBody.html", dataSet);

            dataSet.Tables.Remove(dataTable);

            //Setting Totals data
            DataSet dataSetTotals = new DataSet();
            // The mail totals table gets its own name, while the line table keeps extractionRep as
            // in the print version.
            dataTableTotals.TableName = "extractionMailTotalsRep";
            dataSetTotals.Tables.Add(dataTableTotals);
            LoadTemplate("ExtractionMailBodyFooter.html", dataSetTotals);

            dataSetTotals.Tables.Remove(dataTableTotals);
            LoadTemplate("ExtractionMailFooter.html", extractionParams);

            SaveToFile("ExtractionMail.html");
        }
    }
}
