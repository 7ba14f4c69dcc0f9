/*
 * Renders a work order as HTML from a placeholder table and a line table the caller supplies:
 * header, lines and footer templates, then a saved file. The mail variant differs only in its
 * header template and output file name.
 */
using System.Collections;
using System.Data;
using System.Collections.Generic;
using Pritelor.Next;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Core.Reports
{
    public class WorkOrderReport : Report
    {
        public WorkOrderReport() { }

        public void WorkOrderRep(Hashtable parameters, DataTable dataTable)
        {
            LoadTemplate("WorkOrderHeader.html", parameters);
            DataSet dataSet = new DataSet();
            dataTable.TableName = "workOrderLines";
            dataSet.Tables.Add(dataTable);

            LoadTemplate("WorkOrderBody.html", dataSet);
            // Detached so the caller's table, now renamed, can be added to another DataSet later.
            dataSet.Tables.Remove(dataTable);
            LoadTemplate("WorkOrderFooter.html", parameters);

            SaveToFile("WorkOrderRep.html");
        }

        public void MailWorkOrder(Hashtable parameters, DataTable dataTable)
        {
            LoadTemplate("WorkOrderMailHeader.html", parameters);
            DataSet dataSet = new DataSet();
            dataTable.TableName = "workOrderLines";
            dataSet.Tables.Add(dataTable);

            LoadTemplate("WorkOrderBody.html", dataSet);
            dataSet.Tables.Remove(dataTable);
            LoadTemplate("WorkOrderFooter.html", parameters);

            SaveToFile("WorkOrderMail.html");
        }
    }
}
