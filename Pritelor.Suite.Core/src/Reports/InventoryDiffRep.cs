/*
 * Builds an inventory-difference HTML report for one warehouse, in order: super header, header,
 * formatted lines, totals footer, super footer, then a saved file. The warehouse name comes from
 * an InventoryOperation that shares this report's DataHelper. The caller's line table is changed
 * in place before it goes to the body template.
 */
using System;
using System.Collections;
using System.Data;

namespace Pritelor.Suite.Core.Reports
{
    public class InventoryDiffRep : Report
    {
        public InventoryDiffRep() { }

        public void PrintDiffReport(string userPrinting, DataTable dataTable, string wrhsId, string code, DataTable dataTableTotals)
        {
            Hashtable prms = new Hashtable();

            LoadTemplate("InventoryCountSuperHeader.html", prms);

            string pageBreak = "";
            prms.Clear();            
            
            Pritelor.Suite.Core.Operations.InventoryOperation io = new Pritelor.Suite.Core.Operations.InventoryOperation();
            io.DataHelper = this.DataHelper;
            // wrhsId must parse as an int; Convert.ToInt32 throws on non-numeric text and returns
            // 0 for null.
            string strWarehouse = io.GetWarehouseName(Convert.ToInt32(wrhsId));
            // Only an empty code gets the fixed HTML-escaped label; a null code passes through
            // unchanged.
            if (code == "")
            {
                code = "Sin C&oacute;digo";
            }
            string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH24:MI')||' hrs'").ToString();
            prms.Add("@user_printing@", userPrinting);
            prms.Add("@printing_date@", printingDate);
            prms.Add("@wrhs_name@", strWarehouse);
            prms.Add("@code@", code);
            prms.Add("@page_break@", pageBreak);



            LoadTemplate("InventoryDifferenceHeader.html", prms);

            DataSet dsSetTable = new DataSet();

            int count = 1;
            // Columns.Add throws if these names already exist, so the same table cannot be printed
            // twice; line_order and unitary_cost_show are not added here and must already be in
            // the table.
            dataTable.Columns.Add("system_qty_show");
            dataTable.Columns.Add("real_qty_show");
            dataTable.Columns.Add("less_money_show");
            dataTable.Columns.Add("plus_money_show");
            foreach (DataRow dr in dataTable.Rows)
            {
                // Deleted rows are skipped because reading their values throws, and count advances
                // only on kept rows: with rows A, deleted B, C, the line numbers are 1 and 2. The
                // quantity format shows 1234.5 as 1,234.500 and 0 as 0.000.
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr["line_order"] = count + "";
                    dr["unitary_cost_show"] = Convert.ToDecimal(dr["unitary_cost"]).ToString("c");
                    dr["real_qty_show"] = Convert.ToDecimal(dr["real_quantity"]).ToString("###,###,##0.000");
                    dr["system_qty_show"] = Convert.ToDecimal(dr["system_quantity"]).ToString("###,###,##0.000");
                    dr["less_money_show"] = Convert.ToDecimal(dr["less_money"]).ToString("c");
                    dr["plus_money_show"] = Convert.ToDecimal(dr["plus_money"]).ToString("c");
                    count += 1;
                }
            }

            dataTable.TableName = "inventoryDifference";
            dsSetTable.Tables.Add(dataTable);

            LoadTemplate("InventoryDifferenceBody.html", dsSetTable);
            dsSetTable.Tables.Remove(dataTable);

            prms.Clear();
            // Hashtable.Add throws on a repeated key, so the totals table must hold one row; with
            // none, the footer gets no total placeholders.
            foreach (DataRow dr in dataTableTotals.Rows)
            {
                prms.Add("@real_qty@", Convert.ToDecimal(dr["real_qty"]).ToString("###,###,##0.000"));
                prms.Add("@system_qty@", Convert.ToDecimal(dr["system_qty"]).ToString("###,###,##0.000"));
                prms.Add("@less_qty@", Convert.ToDecimal(dr["less_qty"]).ToString("###,###,##0.000"));
                prms.Add("@plus_qty@", Convert.ToDecimal(dr["plus_qty"]).ToString("###,###,##0.000"));
                prms.Add("@less_money@", Convert.ToDecimal(dr["less_money"]).ToString("c"));
                prms.Add("@plus_money@", Convert.ToDecimal(dr["plus_money"]).ToString("c"));
            }
            LoadTemplate("InventoryDifferenceFooter.html", prms);
            prms.Clear();
            LoadTemplate("InventoryDifferenceSuperFooter.html", prms);
            SaveToFile("InventoryDifferenceRep.html");

        } 
              


        

    }
}
