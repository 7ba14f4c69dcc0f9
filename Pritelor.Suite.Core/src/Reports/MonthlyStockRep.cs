using System;
using System.Data;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;


namespace Pritelor.Suite.Core.Reports
{

    /// <summary>
    /// Clase que se encarga de imprimir el informe de stock desde el cierre de mes anterior.
    /// </summary>
    public class MonthlyStockRep : Report
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MonthlyStockRep()
        {
        }

        /// <summary>
        /// Método que imprime la tabla de stock mensual
        /// </summary>
        /// <param name="dataTable">Tabla de datos</param>
        /// <param name="dataTableTotals">Tabla de datos de los totales.</param> 
        /// <param name="userPrinting">Usuario que realiza la impresión.</param>
        /// <param name="warehouseId">Código del almacén.</param>
        public void PrintMonthlySalesRep(DataTable dataTable, DataTable dataTableTotals, string userPrinting, int warehouseId)
        {
            Hashtable repParams = new Hashtable();
            DataSet dataSet = new DataSet();
            DataSet dataSetTotals = new DataSet();
            InventoryOperation inventoryOperation = new InventoryOperation();

            inventoryOperation.DataHelper = DataHelper;
            // The warehouse name is read through an InventoryOperation that shares this report's
            // DataHelper, so it runs on the same connection.
            string wrhsName = inventoryOperation.GetWarehouseName(Convert.ToInt32(warehouseId));
            // The date comes from the server clock in day/month/year order.
            string curentDateTime = (DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');")).ToString();

            repParams.Add("@user_printing@", userPrinting);
            repParams.Add("@printing_date@", curentDateTime);
            repParams.Add("@wrhs_name@", wrhsName);
            LoadTemplate("MonthlyStockRepHeader.html", repParams);
            
            // The caller's tables are renamed to match what the body and footer templates refer
            // to. The caller sees the new names afterward.
            dataTable.TableName = "monthlyTotals";
            dataSet = new DataSet();
            dataSet.Tables.Add(dataTable);

            LoadTemplate("MonthlyStockRepBody.html", dataSet);

            repParams.Clear();
            // This template is loaded with an empty parameter table, so it gets no substitutions.
            LoadTemplate("MonthlyStockRepBodyClosingFooter.html", repParams);

            dataTableTotals.TableName = "monthlyFinalTotals";
            dataSetTotals = new DataSet();
            dataSetTotals.Tables.Add(dataTableTotals);
            LoadTemplate("MonthlyStockRepBodyFooter.html", dataSetTotals);

            repParams.Clear();
            LoadTemplate("MonthlyStockRepFooter.html", repParams);

            // Sections are written in call order: header, body, closing footer, totals, footer.
            SaveToFile("MonthlyStockRep.html");
        }
    }
}
