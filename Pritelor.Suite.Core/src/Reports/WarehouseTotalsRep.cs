using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Summary description for WarehouseTotalsRep.
	/// </summary>
	public class WarehouseTotalsRep: Report
	{
		public WarehouseTotalsRep()
		{
		}

		/// <summary>
		///		Genera el modelo de presentación del reporte de las totales de almacén.
		/// </summary>
		/// <param name="dataTable">
		///		Contiene los registros a mostrar agrupados por moneda
		/// 
		///			DataTable\currency_id					(DbType: Int16)
		///			         \currency_name					(DbType: String)\\Nombre de la moneda
		///			         \warehouse_name				(DbType: String)\\Nombre del almacén
		///			         \product_qty_temp				(DbType: Int32)\\Cantidad de productos
		///			         \pieces_qty_temp				(DbType: Int32)\\Cantidad de piezas
		///			         \cost_temp						(DbType: Decimal)\\Costo de los productos
		///			         \exchange_rate_temp			(DbType: Decimal)\\Tipo de cambio
		///			         \total_cost_temp				(DbType: Decimal)\\Costo total de los productos
		/// </param>
		/// <param name="dataTableTotals">
		///		Contiene los totales del almacén.
		/// 
		///			DataTable\warehouse_number				(DbType: Int32)\\Nombre del almacén
		///					 \product_qty_temp				(DbType: Int32)\\Cantidad de productos
		///					 \pieces_qty_temp				(DbType: Int32)\\Cantidad de piezas
		///					 \total_cost_temp				(DbType: Decimal)\\Costo total de los productos
		/// </param>
		public void PrintWarehouseTotalsRep( DataTable dataTable, DataTable dataTableTotals, string userPrinting)
		{
			Hashtable variableFields = new Hashtable();

			DataSet ds = new System.Data.DataSet();

			variableFields.Add("@user_printing@", userPrinting);
			// The print date comes from the database clock, not the client's, so every report is
			// stamped with server time.
			string printingDate  = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
			variableFields.Add("@printing_date@", printingDate);

			this.LoadTemplate("WarehouseTotalsRepHeader.html", variableFields);

			System.Collections.ArrayList dataSource = new System.Collections.ArrayList();

			// Builds the distinct currency_id list as strings; each currency then gets its own
			// body section.
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				if (dataTable.Rows[i].RowState != DataRowState.Deleted && !dataSource.Contains(dataTable.Rows[i]["currency_id"].ToString()))
				{
					dataSource.Add(dataTable.Rows[i]["currency_id"].ToString());
				}
			}
			
			// Sort is ordinal on strings, so ids order as text: "10" sorts before "9".
			dataSource.Sort();

			for (int i = 0; i < dataSource.Count; i++)
			{
				variableFields.Clear();
				// The id is quoted and its single quotes doubled before concatenation; the
				// QueryScalar result is dereferenced, so an id with no currency row makes ToString
				// fail.
				string currencyName = DataHelper.QueryScalar("SELECT name FROM currency WHERE currency_id = '" + dataSource[i].ToString().Replace("'", "''") + "'").ToString();
				variableFields.Add("@currency_name@",currencyName);
				LoadTemplate("WarehouseTotalsRepBodyHeader.html", variableFields);

				// Clone copies the schema only, so the input table must also define the
				// product_qty, pieces_qty and exchange_rate columns written below, or the
				// assignments throw.
				DataTable dataProductsReport = dataTable.Clone();
				// A fresh DataSet per currency, because a DataTable can belong to only one DataSet
				// at a time.
				ds = new DataSet();

				foreach (DataRow row in dataTable.Rows)
				{					
					if (row.RowState != DataRowState.Deleted)
					{
						if (row["currency_id"].ToString() == dataSource[i].ToString())
						{
							DataRow rowTemp = dataProductsReport.NewRow();
							rowTemp["warehouse_name"] = row["warehouse_name"];					
							rowTemp["product_qty"] = row["product_qty_temp"];
							rowTemp["pieces_qty"] = row["pieces_qty_temp"];
							rowTemp["cost_temp"] = row["cost_temp"];
							rowTemp["currency_name"] = row["currency_name"];
							rowTemp["exchange_rate"] = row["exchange_rate_temp"];
							rowTemp["total_cost_temp"] = row["total_cost_temp"];
							dataProductsReport.Rows.Add(rowTemp);
							// The body template looks the table up by this name; it is set inside
							// the loop, so a currency with no live rows keeps the cloned name.
							dataProductsReport.TableName = "stockTotals";
						}
					}
				}

				ds.Tables.Add(dataProductsReport);			
				LoadTemplate("WarehouseTotalsRepBody.html", ds);
			}

			variableFields.Clear();
			// Hashtable.Add throws on a duplicate key, so more than one live totals row raises an
			// exception; with none, the footer gets no values.
			foreach (DataRow row in dataTableTotals.Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					variableFields.Add("@warehouse_number@", row["warehouse_number"].ToString());
					variableFields.Add("@product_qty@", row["product_qty_temp"].ToString());
					variableFields.Add("@pieces_qty@", row["pieces_qty_temp"].ToString());
					variableFields.Add("@total_cost@", row["total_cost_temp"].ToString());
				}
			}

			this.LoadTemplate("WarehouseTotalsRepBodyFooter.html", variableFields);
			variableFields.Clear();

			this.LoadTemplate("WarehouseTotalsRepFooter.html", variableFields);
			
			SaveToFile("WarehouseTotalsRep.html");
		}
	}
}
