/*
 * Builds the final inventory HTML report for one inventory difference record. It reads the
 * record's warehouse, location and code, resolves display names through InventoryOperation, then
 * appends the header, product list, product totals, category list and category totals in that
 * order before saving. The op suffix is pasted into the table names, so it must hold only letters,
 * digits and underscores. Each list query gets a running line number and formatted display columns
 * before templating.
 */
using System;
using System.Data;
using System.Collections;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Descripción breve de FinalInventoryReport.
	/// </summary>
	public class FinalInventoryRep: Report
	{
		/// <summary>
		/// Constructor para FinalInventoryReport.
		/// </summary>
		public FinalInventoryRep()
		{
		}
		/// <summary>
		/// Permite imprimir el reporte.
		/// </summary>
		/// <param name="userPrinting">Usuario que solicita la impresión.</param>
        public void PrintFinalInventoryReport(string userPrinting, string invDiffId, string op)
        {
            Hashtable parameters = new Hashtable();
            InventoryOperation inventoryOperation = new InventoryOperation();
            // The operation object shares this report's DataHelper, so its name lookups go through
            // the same data access object.
            inventoryOperation.DataHelper = DataHelper;
            string wrhsId, loctnId, code, wrhsName, loctnName, printingDate, sql;
            DataTable table;
            DataSet dataSource;
            int i;
            // Single quotes are doubled because the id sits inside a quoted SQL literal; a null id
            // stays null and concatenates as an empty string.
            string invDiffIdSql = invDiffId == null ? null : invDiffId.Replace("'", "''");
            if (!IsIdentifierSuffix(op))
            {
                throw new ArgumentException("Invalid table suffix.", "op");
            }

            sql = "SELECT wrhs_id,loctn_id,code FROM inventory_differences" + op + @" WHERE inv_diff_id = '" + invDiffIdSql + @"'";
            DataHelper.Query(sql);
            DataHelper.Next();
            wrhsId = DataHelper.FieldValue("wrhs_id").ToString();
            loctnId = DataHelper.FieldValue("loctn_id").ToString();
            code = DataHelper.FieldValue("code").ToString();

            wrhsName = inventoryOperation.GetWarehouseName(Convert.ToInt32(wrhsId));
            // A location id of -1 is shown as NA, and no location lookup is made.
            if (loctnId == "-1")
            {
                loctnName = "NA";
            }
            else
            {
                loctnName = inventoryOperation.GetLocationCode(Convert.ToInt32(loctnId));
            }

            // The printing date comes from the database clock, with a 24-hour hour field and a
            // trailing " hrs".
            printingDate = DataHelper.QueryScalar(@"SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH24:MI')||' hrs'").ToString();


            // Reladado para sustitución de campos en template
            parameters.Add("@user_printing@", userPrinting);
            parameters.Add("@printing_date@", printingDate);
            parameters.Add("@code@", code);
            parameters.Add("@wrhs_name@", wrhsName);
            parameters.Add("@wrhs_loctn_name@", loctnName);
            // Each @name@ key is replaced literally in the header template, and the result is
            // appended to the report output.
            LoadTemplate("FinalInventoryHeader.html", parameters);
            #region Reporte Productos
            // The empty-string columns are placeholders that the loop below fills with display
            // text, while the raw numeric columns stay intact.
            sql = "SELECT '' AS line_order,wrhs_loctn_code,product_id,product_code,product_name,'' AS quantity_to_show,quantity,purchase_base_price,'' AS purchase_base_price_to_show,total,'' AS total_to_show FROM inv_diff_final_lines" + op + @" WHERE inv_diff_id = '" + invDiffIdSql + @"'";
            DataHelper.Query(sql);
            table = DataHelper.DataTable;
            dataSource = new DataSet();
            i = 1;
            foreach (DataRow row in table.Rows)
            {
                // Deleted rows are skipped and use no line number, so numbering runs 1, 2, 3
                // without gaps.
                if (row.RowState != DataRowState.Deleted)
                {
                    row["line_order"] = i.ToString();
                    // For example, a quantity of 1234.5 becomes 1,234.500 with the current
                    // culture's separators.
                    row["quantity_to_show"] = Convert.ToDecimal(row["quantity"]).ToString("###,###,##0.000");
                    row["purchase_base_price_to_show"] = Convert.ToDecimal(row["purchase_base_price"]).ToString("c");
                    row["total_to_show"] = Convert.ToDecimal(row["total"]).ToString("c");
                    i++;
                }
            }

            // This name must match the datasource attribute of the tag in the body template, which
            // looks the table up by name.
            table.TableName = "finalInventoryProducts";
            dataSource.Tables.Add(table);
            LoadTemplate("FinalInventoryProductsBody.html", dataSource);
            dataSource.Tables.Remove(table);

            sql = "SELECT COUNT(DISTINCT product_id) AS product_number,SUM(total) AS total FROM inv_diff_final_lines" + op + @" WHERE inv_diff_id = '" + invDiffIdSql + @"'";
            DataHelper.Query(sql);
            table = DataHelper.DataTable;
            parameters.Clear();
            // The aggregate returns one row; a second row would throw on the duplicate Hashtable
            // key.
            foreach (DataRow row in table.Rows)
            {
                parameters.Add("@products@", row["product_number"].ToString());
                parameters.Add("@total@", Convert.ToDecimal(row["total"]).ToString("c"));
            }
            LoadTemplate("FinalInventoryProductsFooter.html", parameters);
            #endregion
            #region Reporte Categorías
            // Grouping by category name gives one row per category with its distinct product count
            // and summed total.
            sql = "SELECT '' AS line_order,category_name,COUNT(DISTINCT product_id) AS product_number,'' AS total_to_show,SUM(total) AS total FROM inv_diff_final_lines" + op + @" WHERE inv_diff_id = '" + invDiffIdSql + @"' GROUP BY category_name";
            DataHelper.Query(sql);
            table = DataHelper.DataTable;
            dataSource = new DataSet();
            i = 1;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    row["line_order"] = i.ToString();
                    row["total_to_show"] = Convert.ToDecimal(row["total"]).ToString("c");
                    i++;
                }
            }

            table.TableName = "finalInventoryCategories";
            dataSource.Tables.Add(table);
            LoadTemplate("FinalInventoryCategoriesBody.html", dataSource);
            dataSource.Tables.Remove(table);

            sql = "SELECT COUNT(DISTINCT category_id) AS category_number,COUNT(DISTINCT product_id) AS product_number,SUM(total) AS total FROM inv_diff_final_lines" + op + @" WHERE inv_diff_id = '" + invDiffIdSql + @"'";
            DataHelper.Query(sql);
            table = DataHelper.DataTable;
            parameters.Clear();
            foreach (DataRow row in table.Rows)
            {
                parameters.Add("@categories@", row["category_number"].ToString());
                parameters.Add("@products@", row["product_number"].ToString());
                parameters.Add("@total@", Convert.ToDecimal(row["total"]).ToString("c"));
            }
            LoadTemplate("FinalInventoryCategoriesFooter.html", parameters);
            #endregion

            // The output file name is fixed, so each print replaces the previous file.
            SaveToFile("FinalInventoryRep.html");
        }

        /// <summary>
        /// A null suffix passes and adds nothing to the table name; an empty string also passes,
        /// since it has no characters to reject.
        /// </summary>
        private static bool IsIdentifierSuffix(string value)
        {
            if (value == null)
            {
                return true;
            }
            foreach (char c in value)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
