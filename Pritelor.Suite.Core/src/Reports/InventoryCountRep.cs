using System;
using System.Collections;
using System.Data;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// The sheets of an inventory count: the products to count with their place and a blank to
	/// write the counted quantity (InventoryCountRep.html), and the list of differences of a count
	/// sent by mail (DiffMailDoc.html).
	/// </summary>
	public class InventoryCountRep : Report
	{
		public InventoryCountRep() { }

		/// <summary>
		/// Writes InventoryCountRep.html with copies copies (at least one) of the counting sheet of
		/// the lines of dataTable, in warehouse wrhsId.
		/// </summary>
		public void PrintCountReport(string userPrinting, DataTable dataTable, string wrhsId, int copies)
		{
			Hashtable prms = new Hashtable();
			LoadTemplate("InventoryCountSuperHeader.html", prms);

			Pritelor.Suite.Core.Operations.InventoryOperation io = new Pritelor.Suite.Core.Operations.InventoryOperation();
			io.DataHelper = this.DataHelper;
			string warehouse = io.GetWarehouseName(Convert.ToInt32(wrhsId));
			string printingDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm") + " hrs";

			DataTable sheet = new DataTable("inventoryCount");
			foreach (string column in new string[] { "line_order", "product_code", "product_name", "loctn_code", "system_qty_show", "counted" })
			{
				sheet.Columns.Add(column);
			}
			int count = 1;
			foreach (DataRow row in dataTable.Rows)
			{
				if (row.RowState == DataRowState.Deleted) continue;
				sheet.Rows.Add(new object[] { count.ToString(), Field(row, "product_code"), Field(row, "product_name"), Field(row, "loctn_code"),
					row.Table.Columns.Contains("system_quantity") && row["system_quantity"] != DBNull.Value ? Convert.ToDecimal(row["system_quantity"]).ToString("###,###,##0.###") : "&nbsp;",
					"&nbsp;" });
				count++;
			}

			for (int copy = 1; copy <= Math.Max(1, copies); copy++)
			{
				prms.Clear();
				prms.Add("@user_printing@", userPrinting);
				prms.Add("@printing_date@", printingDate);
				prms.Add("@wrhs_name@", warehouse);
				prms.Add("@copy@", copy.ToString());
				prms.Add("@page_break@", copy > 1 ? "style=\"page-break-before:always\"" : "");
				LoadTemplate("InventoryCountRepHeader.html", prms);
				DataSet data = new DataSet();
				data.Tables.Add(sheet.Copy());
				LoadTemplate("InventoryCountRepBody.html", data);
			}
			prms.Clear();
			LoadTemplate("InventoryDifferenceSuperFooter.html", prms);
			SaveToFile("InventoryCountRep.html");
		}

		/// <summary>
		/// Writes DiffMailDoc.html: the differences of the lines of dataTable (a count compared
		/// against the stock) with the count's pieces, parts and value, for the mail of the list.
		/// </summary>
		public void MailDiferenceReport(string userPrinting, Pritelor.Next.Collections.Hashtable parameters, ref DataTable dataTable, double totalRealQty, int totalParts, double inventoryValue)
		{
			Hashtable prms = new Hashtable();
			LoadTemplate("InventoryCountSuperHeader.html", prms);

			string warehouse = "&nbsp;";
			if (parameters != null && parameters.Contains("@wrhs_id@"))
			{
				Pritelor.Suite.Core.Operations.InventoryOperation io = new Pritelor.Suite.Core.Operations.InventoryOperation();
				io.DataHelper = this.DataHelper;
				warehouse = io.GetWarehouseName(Convert.ToInt32(parameters.GetValue("@wrhs_id@")));
			}
			prms.Add("@user_printing@", userPrinting);
			prms.Add("@printing_date@", DateTime.Now.ToString("yyyy/MM/dd HH:mm") + " hrs");
			prms.Add("@wrhs_name@", warehouse);
			prms.Add("@code@", "&nbsp;");
			prms.Add("@page_break@", "");
			LoadTemplate("InventoryDifferenceHeader.html", prms);

			DataTable lines = new DataTable("inventoryDifference");
			foreach (string column in new string[] { "line_order", "product_code", "product_name", "unitary_cost_show", "system_qty_show", "real_qty_show", "less_money_show", "plus_money_show" })
			{
				lines.Columns.Add(column);
			}
			int count = 1;
			foreach (DataRow row in dataTable.Rows)
			{
				if (row.RowState == DataRowState.Deleted) continue;
				lines.Rows.Add(new object[] { count.ToString(), Field(row, "product_code"), Field(row, "product_name"),
					Money(row, "unitary_cost"), Quantity(row, "system_quantity"), Quantity(row, "real_quantity"), Money(row, "less_money"), Money(row, "plus_money") });
				count++;
			}
			DataSet data = new DataSet();
			data.Tables.Add(lines);
			LoadTemplate("InventoryDifferenceBody.html", data);

			prms.Clear();
			prms.Add("@pieces_counted@", totalRealQty.ToString("###,###,##0.###"));
			prms.Add("@parts_counted@", totalParts.ToString());
			prms.Add("@inventory_value@", inventoryValue.ToString("c"));
			LoadTemplate("DiffMailDocFooter.html", prms);
			SaveToFile("DiffMailDoc.html");
		}

		/// <summary>
		/// Writes CostingProductsRep.html: the products found with their stock and cost (the
		/// warehouse, condition and status searched among parameters), valued in the base currency
		/// at the rates of exchangeRates.
		/// </summary>
		public void PrintProductsCostingReport(string userPrinting, Pritelor.Next.Collections.Hashtable parameters, ref DataTable productsCosting, ref DataTable exchangeRates)
		{
			Hashtable prms = new Hashtable();
			prms.Add("@user_printing@", userPrinting);
			prms.Add("@printing_date@", DateTime.Now.ToString("yyyy/MM/dd HH:mm") + " hrs");
			string warehouse = "Todos";
			if (parameters != null && parameters.Contains("@wrhs_id@"))
			{
				Pritelor.Suite.Core.Operations.InventoryOperation io = new Pritelor.Suite.Core.Operations.InventoryOperation();
				io.DataHelper = this.DataHelper;
				warehouse = io.GetWarehouseName(Convert.ToInt32(parameters.GetValue("@wrhs_id@")));
			}
			prms.Add("@wrhs_name@", warehouse);
			prms.Add("@condition@", parameters != null && parameters.Contains("@condition@") ? parameters.GetValue("@condition@").ToString() : "&nbsp;");
			prms.Add("@status@", parameters != null && parameters.Contains("@status@") && parameters.GetValue("@status@").ToString() != "" ? parameters.GetValue("@status@").ToString() : "&nbsp;");
			LoadTemplate("CostingProductsRepHeader.html", prms);

			Hashtable rates = new Hashtable();
			if (exchangeRates != null)
			{
				foreach (DataRow rate in exchangeRates.Rows)
				{
					if (rate.RowState != DataRowState.Deleted && rate["exchange_rate"] != DBNull.Value && rate["exchange_rate"].ToString() != "")
						rates[rate["currency_id"].ToString()] = Convert.ToDecimal(rate["exchange_rate"]);
				}
			}
			DataTable lines = new DataTable("productsCosting");
			foreach (string column in new string[] { "line_order", "code", "name", "quantity", "unitary_cost", "currency_code", "total_cost" })
			{
				lines.Columns.Add(column);
			}
			decimal total = 0;
			int count = 1;
			foreach (DataRow row in productsCosting.Rows)
			{
				if (row.RowState == DataRowState.Deleted) continue;
				decimal quantity = row["quantity"] == DBNull.Value ? 0 : Convert.ToDecimal(row["quantity"]);
				decimal cost = row["unitary_cost"] == DBNull.Value ? 0 : Convert.ToDecimal(row["unitary_cost"]);
				decimal rate = rates.Contains(row["currency_id"].ToString()) ? (decimal)rates[row["currency_id"].ToString()] : 1;
				total += quantity * cost * rate;
				lines.Rows.Add(new object[] { count.ToString(), Field(row, "code"), Field(row, "name"), quantity.ToString("###,###,##0.###"),
					cost.ToString("c"), Field(row, "currency_code"), (quantity * cost * rate).ToString("c") });
				count++;
			}
			DataSet data = new DataSet();
			data.Tables.Add(lines);
			LoadTemplate("CostingProductsRepBody.html", data);
			prms.Clear();
			prms.Add("@total_cost@", total.ToString("c"));
			LoadTemplate("CostingProductsRepFooter.html", prms);
			SaveToFile("CostingProductsRep.html");
		}

		private static string Field(DataRow row, string column)
		{
			return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? row[column].ToString() : "&nbsp;";
		}

		private static string Money(DataRow row, string column)
		{
			return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToDecimal(row[column]).ToString("c") : "&nbsp;";
		}

		private static string Quantity(DataRow row, string column)
		{
			return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToDecimal(row[column]).ToString("###,###,##0.000") : "&nbsp;";
		}
	}
}
