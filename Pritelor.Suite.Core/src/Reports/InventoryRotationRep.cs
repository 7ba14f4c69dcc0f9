/*
 * Runs the inventory rotation search and its totals through named SQL commands and prints the
 * results as an HTML report. Both search methods return false if their command throws. The print
 * method takes the line and totals tables as arguments, then appends the header, lines, totals and
 * footer templates before saving the file.
 */
using System;
using System.Data;
using System.Collections;

namespace Pritelor.Suite.Core.Reports
{
    /// <summary>
    /// Descripción breve de InventoryRotationReport.
    /// </summary>
    public class InventoryRotationRep : Report
    {
        /// <summary>
        /// Constructor para InventoryRotationReport.
        /// </summary>
        public InventoryRotationRep()
        {
        }

        /// <summary>
        /// Realiza la consulta para el reporte
        /// </summary>
        /// <param name="values">Diccionario</param>
        public bool SearchInventoryRotationReport(Pritelor.Next.Collections.Hashtable values)
        {
            // The SQL templates are loaded on every call, before the named command runs with the
            // given values.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchInventoryRotationReport", values);
            }
            catch (Exception ex)
            {
                // Any exception becomes a false result; the ToString call does not change that
                // outcome.
                ex.ToString();
                return false;
            }
        }

        public bool SearchInventoryRotationReportTotals()
        {
            LoadSqlTemplate();
            try
            {
                // The totals command gets an empty parameter set.
                Pritelor.Next.Collections.Hashtable values = new Pritelor.Next.Collections.Hashtable();
                return DataHelper.ExecuteCommand("searchInventoryRotationReportTotals", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        /// <summary>
        /// Imprime el reporte
        /// </summary>
        /// <param name="userPrinting">Usuario que solicita la impresión.</param>
        /// <param name="dataTable">Tabla que contiene la información de reporte.</param>
        /// <param name="dataTableTotals">Tabla que contiene la información de totales.</param>
        public void PrintInventoryRotationReport(string userPrinting, DataTable dataTable, DataTable dataTableTotals)
        {
            Hashtable parameters = new Hashtable();
            string printingDate;

            printingDate = DataHelper.QueryScalar(@"SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();

            parameters.Add("@user_printing@", userPrinting);
            parameters.Add("@printing_date@", printingDate);

            LoadTemplate("InventoryRotationReportHeader.html", parameters);

            DataSet dataSource = new DataSet();

            // Renaming the caller's table changes it for the caller too. The name must match the
            // datasource attribute in the body template.
            dataTable.TableName = "inventoryRotationReportLines";
            dataSource.Tables.Add(dataTable);
            LoadTemplate("InventoryRotationReportBody.html", dataSource);
            // The table is detached after rendering, since a DataTable can belong to only one
            // DataSet at a time.
            dataSource.Tables.Remove(dataTable);

            DataSet totalsSource = new DataSet();

            dataTableTotals.TableName = "inventoryRotationReportTotals";
            totalsSource.Tables.Add(dataTableTotals);
            LoadTemplate("InventoryRotationReportBodyFooter.html", totalsSource);
            totalsSource.Tables.Remove(dataTableTotals);

            // With the parameters cleared, the footer template is appended without any
            // replacements.
            parameters.Clear();
            LoadTemplate("InventoryRotationReportFooter.html", parameters);
            SaveToFile("InventoryRotationReport.html");

        }

    }
}
