/*
 * Runs inventory queries against the database through the inherited DataHelper, either as named
 * command templates or as SQL text built in place. Each method that runs a named command calls
 * LoadSqlTemplate first, passes a parameter Hashtable and returns only the command's bool; as
 * SearchTotals shows, result rows are then read with DataHelper.Next and FieldValue. The lookup
 * methods build SQL directly, passing text arguments through EscapeSql and lists through
 * ToSqlInList, and many turn a missing row or an exception into null, false, 0 or a fixed default.
 * SearchTotals is the one method that copies a row into the object's own ProductQty, PiecesQty and
 * Cost. CheckMinStock ties several helpers together: it reads minimum-stock rows, adds incoming
 * quantities from GetIncomingStock, writes replenish_alerts rows and calls
 * Notifier.CreateUserAlerts once for the bpartners of a user group.
 */
using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Api.Entity;
using Pritelor.Next.Collections;
using Pritelor.Suite.Notifiers;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Descripción breve de InventoryOperation.
	/// </summary>
	[Table("stock_lines")]
	[Module("cockpit")]
	public class InventoryOperation : BaseEntity
	{
		/// <summary>
		/// Hold the totals copied as text by SearchTotals; apart from the property setters, that
		/// method is the only code here that writes them.
		/// </summary>
		private String productQty;
		private String piecesQty;
		private String cost;
		
		#region ATRIBUTOS

		public String ProductQty
		{
			get
			{
				return this.productQty;
			}
			set 
			{
				this.productQty = value;
			}
		}

		public String PiecesQty
		{
			get
			{
				return this.piecesQty;
			}
			set 
			{
				this.piecesQty = value;
			}
		}

		public String Cost
		{
			get
			{
				return this.cost;
			}
			set 
			{
				this.cost = value;
			}
		}

		#endregion
		
		public InventoryOperation ()
		{
		}

		/// <summary>
		/// The ClothingPOS flag selects a separate clothing template.
		/// </summary>
		public bool SearchStock(Hashtable stockParams, bool ClothingPOS)
		{
			// LoadSqlTemplate runs before the try, so an exception from it reaches the caller
			// instead of becoming false; every method here that calls it does so outside its try
			// in the same way.
			LoadSqlTemplate();
			
			try 
			{
				// Both templates receive the same stockParams table unchanged; only the template
				// name differs.
				if (ClothingPOS == true)
					return DataHelper.ExecuteCommand("searchStockClothing", stockParams);
				else
					return DataHelper.ExecuteCommand("searchStock", stockParams);
			}
			catch(Exception ex) 
			{
				// Only the bool reaches the caller; the exception text is built and discarded, so
				// a failed command and one that returns false look the same from outside.
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchStockPend(Hashtable stockParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				// Like the other Search wrappers, the caller supplies every template parameter in
				// stockParams and nothing is added here.
				return DataHelper.ExecuteCommand("searchStockPend", stockParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchStockProcess(Hashtable stockParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchStockProcess", stockParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchStockProcessDest(Hashtable stockParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchStockProcessDest", stockParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}

		/// <summary>
		/// Each Get* lookup returns null when there is no row or the query fails.
		/// </summary>
		public String GetWarehouseName(int wrhsID)
		{
			try
			{
				// wrhsID is an int, so it is appended unquoted with no escaping; a warehouse that
				// does not exist gives a null scalar and so a null return.
				Object obj = DataHelper.QueryScalar("SELECT name FROM warehouses WHERE wrhs_id = " + wrhsID);

				if (obj != null) 
				{
					return obj.ToString();
				} 
				else 
				{
					return null;
				}
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return null;
			}
		}
		
		public String GetWarehouseCode(int wrhsID)
		{
			try
			{
				// Same lookup as GetWarehouseName, reading the code column instead of the name.
				Object obj = DataHelper.QueryScalar("SELECT code FROM warehouses WHERE wrhs_id = " + wrhsID);

				if (obj != null) 
				{
					return obj.ToString();
				} 
				else 
				{
					return null;
				}
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return null;
			}
		}
		
		public String GetWarehouseID(String wrhsCode)
		{
			try
			{
				// LIKE without case; % or _ in the code act as wildcards.
				Object obj = DataHelper.QueryScalar("SELECT wrhs_id FROM warehouses WHERE UPPER(code) LIKE UPPER('" + EscapeSql(wrhsCode) + "')");

				if (obj != null) 
				{
					// The id comes back as text, e.g. warehouse 7 returns "7", so a caller that
					// needs a number must parse it.
					return obj.ToString();
				} 
				else 
				{
					return null;
				}
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return null;
			}
		}
		
		public String GetWarehouseDefaultLocationId(String wrhsId)
		{
			// Returned unchanged on a miss or an exception, so callers cannot tell the two apart.
			String locationId = "-1";
			
			try
			{
				// The default location row is keyed by the negated warehouse id minus one:
				// warehouse 7 gives location -8. Returns "-1" when no such row exists or the query
				// throws.
				String query = "SELECT wrhs_loctn_id FROM wrhs_locations WHERE wrhs_id = '" + EscapeSql(wrhsId) + "' AND wrhs_loctn_id = (wrhs_id + 1)*-1";
				
				// Uses Query and Next instead of QueryScalar, so the id is read by column name
				// from the first row only; wrhsId is compared as a quoted string.
				DataHelper.Query(query);
			
				if (DataHelper.Next()) 
				{
					locationId = DataHelper.FieldValue("wrhs_loctn_id").ToString();
				}
				
				return locationId;
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return locationId;
			}
		}
		
		public String GetLocationCode(int loctnID)
		{
			try
			{
				// Works for any location id, including the negative default ids from
				// GetWarehouseDefaultLocationId once parsed, e.g. -8 for warehouse 7.
				Object obj = DataHelper.QueryScalar("SELECT code FROM wrhs_locations WHERE wrhs_loctn_id = " + loctnID);

				if (obj != null) 
				{
					return obj.ToString();
				} 
				else 
				{
					return null;
				}
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return null;
			}
		}

		public bool SearchWarehouse(Hashtable warehouseParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchWarehouse", warehouseParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchWarehouseLocation(Hashtable warehouseLocParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchWarehouseLocation", warehouseLocParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchWarehouseTotals(Hashtable stockTotalsParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchWarehouseTotals", stockTotalsParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchWarehouseFinalTotals(Hashtable stockTotalsParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchWarehouseFinalTotals", stockTotalsParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}

		/// <summary>
		/// On a match, stores the first row's totals in ProductQty, PiecesQty and Cost and returns
		/// true. Returns false when there are no rows or an error occurs, leaving earlier values in
		/// place.
		/// </summary>
		public bool SearchTotals(Hashtable totalsParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				// The bool from ExecuteCommand is ignored; the return depends only on whether
				// DataHelper.Next finds a first row.
				DataHelper.ExecuteCommand("searchTotals", totalsParams);

				if (DataHelper.Next())
				{
					// A NULL column arrives as DBNull, whose ToString is an empty string, so a
					// field can be set to "" rather than left unchanged.
					productQty = DataHelper.FieldValue("product_qty").ToString();
					piecesQty = DataHelper.FieldValue("pieces_qty").ToString();
					cost = DataHelper.FieldValue("cost").ToString();
					
					return true;
				}
				else
				{
				    return false;
				}
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchMonthlyTotals(Hashtable monthlyTotalsParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchMonthlyTotals", monthlyTotalsParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchMonthlyFinalTotals(Hashtable monthlyTotalsParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchMonthlyFinalTotals", monthlyTotalsParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public String GetSerialNumber(int serialId)
		{
			try
			{
				// Unlike the other int lookups, the id is wrapped in quotes, so serial 42 is sent
				// as serial_id = '42'.
				Object obj = DataHelper.QueryScalar("SELECT serial_number FROM serial_numbers WHERE serial_id = '" + serialId + "'");

				if (obj != null) 
				{
					return obj.ToString();
				} 
				else 
				{
					return null;
				}
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return null;
			}
		}

		public String GetSerialID(String serialNum)
		{
			try
			{
				// Case-insensitive LIKE as in GetWarehouseID: % or _ in serialNum act as
				// wildcards, since EscapeSql only doubles quotes.
				Object obj = DataHelper.QueryScalar("SELECT serial_id FROM serial_numbers WHERE UPPER(serial_number) LIKE UPPER('" + EscapeSql(serialNum) + "')");

				if (obj != null) 
				{
					return obj.ToString();
				} 
				else 
				{
					return null;
				}
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return null;
			}
		}
		
		public void SearchSerial()
		{
			// No try, no LoadSqlTemplate and no return value: an exception reaches the caller, and
			// the result can only be read through DataHelper afterwards.
			String query = " SELECT  serial_no,remark,created_by,updated_by,created,updated FROM serials";
			DataHelper.Query(query);
		}

		public String GetProductName(int productID)
		{
			try
			{
				Object obj = DataHelper.QueryScalar("SELECT name FROM products WHERE product_id = " + productID);

				if (obj != null) 
				{
					return obj.ToString();
				} 
				else 
				{
					return null;
				}
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return null;
			}
		}
		

		public String GetProductCode(int productID)
		{
			try
			{
				// Only products with deleted = '0' match, so a deleted product gives null here
				// while GetProductName, which has no such filter, still finds its name.
				Object obj = DataHelper.QueryScalar("SELECT code FROM products WHERE product_id = " + productID + " AND deleted='0'");

				if (obj != null) 
				{
					return obj.ToString();
				} 
				else 
				{
					return null;
				}
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return null;
			}
		}

		public String GetProductID(String productCode)
		{
			try
			{
				// Escaped once and reused in all three LIKE patterns.
				String code = EscapeSql(productCode);
				// Matches code, manufacturer code or bar code, without case. LIKE lets % and _ in
				// the input act as wildcards, and only the first matching product is returned.
				Object obj = DataHelper.QueryScalar("SELECT product_id FROM products WHERE (UPPER(code) LIKE UPPER('" + code + "') OR UPPER(manufacturer_code) LIKE UPPER('" + code + "') OR UPPER(bar_code) LIKE UPPER('" + code + "') )");

				if (obj != null) 
				{
					return obj.ToString();
				} 
				else 
				{
					return null;
				}
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return null;
			}
		}

		/// <summary>
		/// Returns "price,currency_id" from the default supplier price first, or "0,-1" when none
		/// exists or the query fails.
		/// </summary>
		public String GetProductPrice(int productId)
		{
			try
			{
				// Format example: price 12.50 in currency 3 gives "12.50,3"; a caller can split on
				// the comma to get both parts, and "0,-1" means no price was found.
				String price = "0,-1";

				String query = "SELECT price,currency_id FROM supplier_product_price WHERE product_id = '" + productId + "' ORDER BY is_default DESC";
				
				DataHelper.Query(query);
			
				if (DataHelper.Next())
				{
				    price = DataHelper.FieldValue("price").ToString() + "," + DataHelper.FieldValue("currency_id").ToString();
				}

				return price;
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return "0,-1";
			}
		}
		
		/// <summary>
		/// Tries the given business partner's price first, then falls back to any supplier's price
		/// for the product, with default prices first.
		/// </summary>
		public String GetProductPrice(int productId, int bpartnerId)
		{
			try
			{
				String price = "0,-1";

				// Both ints are wrapped in quotes, as in GetSerialNumber.
				String query = "SELECT price,currency_id FROM supplier_product_price WHERE product_id = '" + productId + "' AND bpartner_id = '" + bpartnerId + "' ORDER BY is_default DESC";
				
				DataHelper.Query(query);
			
				if (DataHelper.Next())
				{
				    price = DataHelper.FieldValue("price").ToString() + "," + DataHelper.FieldValue("currency_id").ToString();
				}
				else
				{
					// Falls back to the same query as the one-argument overload, so a product with
					// no price for this partner still gets another supplier's price, default rows
					// first.
					query = "SELECT price,currency_id FROM supplier_product_price WHERE product_id = '" + productId + "' ORDER BY is_default DESC";
				
					DataHelper.Query(query);
			
					if (DataHelper.Next())
					{
						price = DataHelper.FieldValue("price").ToString() + "," + DataHelper.FieldValue("currency_id").ToString();
					}
				}

				return price;
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return "0,-1";
			}
		}
		
		/// <summary>
		/// Builds a readable text block from the base price list. Returns "" when the product has
		/// no base price or the query fails.
		/// </summary>
		public String GetSalePriceData(String productId)
		{
			LoadSqlTemplate();
			
			try
			{
				String data = "";

				// Joins the product to its price_lists rows and keeps only those whose price list
				// has is_base_price_list = '1'; if several rows match, only the first read below
				// is used.
				String query = "SELECT a.code AS product_code,a.name AS product_name,b.price_amt,c.name AS price_list_name ";
				query += "FROM products a ";
				query += "INNER JOIN price_lists b ON (a.product_id = b.product_id) ";
				query += "INNER JOIN prices c ON (b.price_list_id = c.price_list_id AND c.is_base_price_list = '1') ";
				query += "WHERE a.product_id = '" + EscapeSql(productId) + "'";
				
				DataHelper.Query(query);
				
				if (DataHelper.Next())
				{
				    // Each line is a Spanish label ending in \n; productId is echoed as passed in,
				    // not as read from the row.
				    data = "Id Producto : " + productId + "\n";
				    data += "Código Producto : " + DataHelper.FieldValue("product_code").ToString() + "\n";
				    data += "Nombre Producto : " + DataHelper.FieldValue("product_name").ToString() + "\n";
				    data += "Lista de Precios : " + DataHelper.FieldValue("price_list_name").ToString() + "\n";
				    data += "Precio de Venta : " + DataHelper.FieldValue("price_amt").ToString() + "\n";
				}

				return data;
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return "";
			}
		}

		public bool SearchTransaction(Hashtable transacParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchTransaction", transacParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchTransactionLines(String TransacId)
		{
			// The single key @transac_id@ gets "True" as its third argument, as other single
			// values here do; compare the pre-quoted list passed with "False" in CheckMinStock.
			Hashtable parameters = new Hashtable();
		   	parameters.Add("@transac_id@",TransacId,"True");
			
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchTransactionLines",parameters);
			}
			catch(Exception ex) 
			{
				ex.ToString();
				
				return false;
			}
		}
		
		public bool SearchInOrders(Hashtable inParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchInOrders", inParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchOutOrders(Hashtable outParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchOutOrders", outParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchInLines(String InId, bool ClothingPOS)
		{
			Hashtable parameters = new Hashtable();
		   	parameters.Add("@inout_id@",InId,"True");
			
			LoadSqlTemplate();
			
			try 
			{
			    // ClothingPOS picks between searchInLinesClothing and searchInLines; both get the
			    // same @inout_id@ parameter.
			    if (ClothingPOS == true)
					return DataHelper.ExecuteCommand("searchInLinesClothing", parameters);
			    else
					return DataHelper.ExecuteCommand("searchInLines", parameters);
			}
			catch(Exception ex) 
			{
				ex.ToString();
				
				return false;
			}
		}
		
		public bool SearchOutLines(String OutId)
		{
			Hashtable parameters = new Hashtable();
		   	// SearchInLines, SearchOutLines and SearchTotalLines all pass the document id under
		   	// the same @inout_id@ key.
		   	parameters.Add("@inout_id@", OutId, "True");
			
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchOutLines", parameters);
			}
			catch(Exception ex) 
			{
				ex.ToString();
				
				return false;
			}
		}
		
		/// <summary>
		/// Runs the "WithProducts" template variant when product detail is requested.
		/// </summary>
		public bool ReportInOrders(Hashtable parameters, bool showProducts)
		{
			LoadSqlTemplate();
			
			try 
			{
				String reportName = "reportInOrders";
				
				if (showProducts == true)
				{
					// For example, showProducts true runs "reportInOrdersWithProducts" and false
					// runs "reportInOrders"; ReportOutOrders builds its name the same way.
					reportName += "WithProducts";
				}
				
				return DataHelper.ExecuteCommand(reportName, parameters);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool ReportOutOrders(Hashtable parameters, bool showProducts)
		{
			LoadSqlTemplate();
			
			try 
			{
				String reportName = "reportOutOrders";
				
				if (showProducts == true)
				{
					reportName += "WithProducts";
				}
				
				return DataHelper.ExecuteCommand(reportName, parameters);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchTotalLines(String InId)
		{
			Hashtable parameters = new Hashtable();
			parameters.Add("@inout_id@", InId, "True");
			
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchTotalLines", parameters);
			}
			catch(Exception ex) 
			{
				ex.ToString();
				
				return false;
			}
		}
		
		public bool SearchInOutRepTotals(Hashtable totalsParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchInOutRepTotals", totalsParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		/// <summary>
		/// Returns 0 both for an unknown code and for an error, the same as a real zero total.
		/// </summary>
		public Decimal CalculateInOutTotal(String inOutCode)
		{
			try
			{
				// total_cost is converted through its text form, so Convert.ToDecimal parses it
				// with the current culture's number format; e.g. "150.75" becomes 150.75 under a
				// culture that uses a dot.
				Object totalCost = DataHelper.QueryScalar("SELECT total_cost FROM inouts WHERE code = '" + EscapeSql(inOutCode) + "'");

				if (totalCost != null) 
				{
					return Convert.ToDecimal(totalCost.ToString());
				} 
				else 
				{
					return 0;
				}
			}
			catch (Exception ex) 
			{
				ex.ToString();
					
				return 0;
			}
		}

		#region ADJUSTMENTS

		public bool SearchAdjustment(Hashtable adjmntParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchAdjustment", adjmntParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchAdjustmentReportByQuantity(Hashtable adjmntParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchAdjustmentReportByQuantity", adjmntParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchAdjustmentReportByLocationOrCondition(Hashtable adjmntParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchAdjustmentReportByLocationOrCondition", adjmntParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchAdjustmentReportByProductOrCost(Hashtable adjmntParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchAdjustmentReportByProductOrCost", adjmntParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}

		#endregion ADJUSTMENTS

		#region REPLENISH

		public bool SearchReplenish(Hashtable replenishParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchReplenish", replenishParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		/// <summary>
		/// Alerts the user group about products below minimum stock in the warehouse. A group of
		/// "-1" turns the check off. Exceptions are swallowed, so a failed alert never stops the
		/// caller.
		/// </summary>
		public void CheckMinStock(String documentCode, String bpartnerId, String warehouseId, String productIds, String userGroupToAlert)
		{
			// Strings compare by value here: "-1" skips everything, including LoadSqlTemplate,
			// while null or any other group runs the check.
			if (userGroupToAlert != "-1")
			{
				LoadSqlTemplate();
			
				try 
				{
					Hashtable replenishParams = new Hashtable();
					// @wrhs_id@ is passed as a single value; the product list needs the unquoted
					// form explained below.
					replenishParams.Add("@wrhs_id@", warehouseId, "True");
					// Passed with "False" because the list is already quoted by ToSqlInList and
					// must go in unquoted.
					replenishParams.Add("@product_ids@", ToSqlInList(productIds), "False");
				
					if (DataHelper.ExecuteCommand("searchMinStock", replenishParams))
					{
						DataTable dataTable = new DataTable();
						// Keeps a reference to the result table before looping, because
						// GetIncomingStock, the INSERT and the later lookups all run further
						// queries through the same DataHelper.
						dataTable = DataHelper.DataTable;
				    
						// No rows below minimum means no INSERT and no notification.
						if (dataTable.Rows.Count > 0)
						{
							String details = documentCode + "\n\n";
                        
							foreach (DataRow dr in dataTable.Rows) 
							{
								details += "Id Producto: " + dr["product_id"].ToString() + "\n";
								details += "Código: " + dr["product_code"].ToString() + "\n";
								details += "Nombre: " + dr["product_name"].ToString() + "\n";
								details += "Mínimo: " + dr["level_min"].ToString() + "\n";
								details += "Existencia: " + dr["qty"].ToString() + "\n";
								// Each product costs one GetIncomingStock query; its value shows
								// as "0" when nothing positive is incoming.
								details += "Pedidos: " + this.GetIncomingStock(warehouseId, dr["product_id"].ToString()) + "\n";
								details += "\n\n";
								
								// One replenish_alerts row is written per product found, before
								// the notification is sent, so the rows remain even if
								// notification fails.
								DataHelper.Query("INSERT INTO replenish_alerts (wrhs_id,product_id) VALUES('" + EscapeSql(warehouseId) + "','" + EscapeSql(dr["product_id"].ToString()) + "')");
							}
						
							// details always starts with the document code, so this check passes
							// whenever there is at least one row.
							if (details != "")
							{
								// Recipients come from GetMinStockNotifictionBpartners;
								// GetWarehouseName returns null for an unknown id, which
								// concatenates as empty text, leaving only the fixed title.
								Notifier notifier = new Notifier();
								// bpartnerId and warehouseId must be numeric strings;
								// Convert.ToInt32 throws otherwise and the alert is dropped.
								notifier.CreateUserAlerts(Convert.ToInt32(bpartnerId), this.GetMinStockNotifictionBpartners(userGroupToAlert), "Notificación de Niveles Mínimos en Existencia para el Almacén " + this.GetWarehouseName(Convert.ToInt32(warehouseId)), details, 1);
							}
						}
					}
				}
				catch(Exception ex) 
				{
					ex.ToString();
				}
			}
		}
		
		/// <summary>
		/// Not wrapped in try/catch, unlike the other methods; exceptions from the query reach the
		/// caller.
		/// </summary>
		public bool DeleteReplenishAlert(String warehouseId, String productIds)
		{
			// Removes the replenish_alerts rows that CheckMinStock inserts, for the listed
			// products in one warehouse; a null productIds makes ToSqlInList return null, which
			// concatenates as empty text and gives IN ().
			return DataHelper.Query("DELETE FROM replenish_alerts WHERE wrhs_id = '" + EscapeSql(warehouseId) + "' AND product_id IN (" + ToSqlInList(productIds) + ")");
		}

		#endregion REPLENISH

		#region CONFIGURATION
		
		public bool SearchCurrentConfiguration()
		{
			LoadSqlTemplate();
			
			try 
			{
				Hashtable values = new Hashtable();
				// An empty parameter table is passed rather than null.
				return DataHelper.ExecuteCommand("searchCurrentConfiguration", values);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}

		public bool SearchProductConditionConfiguration(Hashtable values)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchProductConditionConfiguration", values);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SearchProductStatusConfiguration(Hashtable values)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchProductStatusConfiguration", values);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool SaveConfiguration(Hashtable values)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("saveConfiguration", values);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}

		#endregion CONFIGURATION
		
		/// <summary>
		/// Returns -1 when the product is missing or its stock_manage_id is null or empty.
		/// Exceptions are not caught here.
		/// </summary>
		public int GetStockManageId(int productId)
		{
			int stockManageId = -1;
			
			DataHelper.Query("SELECT stock_manage_id FROM products WHERE product_id = '" + productId + "'");
			
			if (DataHelper.Next())
			{
				// Both DBNull and an empty string are checked before conversion, because
				// DBNull.ToString gives empty text and Convert.ToInt32 would throw on it.
				if ((DataHelper.FieldValue("stock_manage_id") != System.DBNull.Value) && (DataHelper.FieldValue("stock_manage_id").ToString() != ""))
				{
					stockManageId = Convert.ToInt32(DataHelper.FieldValue("stock_manage_id").ToString());
				}
			}
			
			return stockManageId;
		}
		
		public double GetLastPurchaseCost(String warehouseId, String productId)
		{
			double purchaseCost = 0.00;
			
			// ORDER BY created DESC LIMIT 1 reads only the newest stock line for the warehouse and
			// product; with none, 0.00 is returned.
			String query = "SELECT purchase_cost FROM stock_lines ";
				   query += "WHERE wrhs_id = '" + EscapeSql(warehouseId) + "' AND product_id = '" + EscapeSql(productId) + "' ";
				   query += "ORDER BY created DESC LIMIT 1";
			
			DataHelper.Query(query);
			
			if (DataHelper.Next())
			{
				purchaseCost = Convert.ToDouble(DataHelper.FieldValue("purchase_cost").ToString());
			}
				
			return purchaseCost;
		}
		
		public bool ValidateInPurchase(String pchCode)
		{
			LoadSqlTemplate();
			
			try 
			{
				Hashtable values = new Hashtable();
				values.Add("@code@",pchCode,"True");
				return DataHelper.ExecuteCommand("validateInPurchase", values);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool UpdatePoStatus(String poStatus, String code)
		{
			LoadSqlTemplate();
			
			try 
			{
				Hashtable values = new Hashtable();
				// The status and document code go in as @status@ and @code@; only the command's
				// bool is returned, with no separate check of changed rows.
				values.Add("@status@",poStatus,"True");
				values.Add("@code@",code,"True");
				return DataHelper.ExecuteCommand("updatePoStatus", values);
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool ValidatePurchaseOrder(String code)
		{
			LoadSqlTemplate();
			
			try 
			{
				// True only when at least one pch_orders row has exactly this code; a query error
				// also returns false, so false alone does not show the code is absent.
				DataHelper.Query("SELECT code FROM pch_orders WHERE code = '" + EscapeSql(code) + "'");
			
				if (DataHelper.Next())
				{
				    return true;
				}
				else
				{
				    return false;
				}
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool ValidateTransaction(String code)
		{
			LoadSqlTemplate();
			
			try 
			{
				DataHelper.Query("SELECT code FROM transactions WHERE code = '" + EscapeSql(code) + "'");
			
				if (DataHelper.Next())
				{
				    return true;
				}
				else
				{
				    return false;
				}
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}
		
		public bool ValidateOut(String code)
		{
			LoadSqlTemplate();
			
			try 
			{
				// type '1' limits the match to outgoing documents.
				DataHelper.Query("SELECT code FROM inouts WHERE code = '" + EscapeSql(code) + "' AND type = '1'");
			
				if (DataHelper.Next())
				{
				    return true;
				}
				else
				{
				    return false;
				}
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}

		public bool ValidateExtraction(String code)
		{
			LoadSqlTemplate();
			
			try 
			{
				
				// Same existence check as ValidatePurchaseOrder, against the extractions table.
				DataHelper.Query("SELECT code FROM extractions WHERE code = '" + EscapeSql(code) + "'");
			
				if (DataHelper.Next())
				{
				    return true;
				}
				else
				{
				    return false;
				}
			}
			catch(Exception ex) 
			{
				ex.ToString();
			
				return false;
			}
		}

        public bool ValidateBpartnerId(String bpartnerId)
        {
            LoadSqlTemplate();
			
            try 
            {
				
                // Same existence pattern, with bpartnerId compared as a quoted string.
                DataHelper.Query("SELECT bpartner_id FROM business_partners WHERE bpartner_id = '" + EscapeSql(bpartnerId) + "'");
			
                if (DataHelper.Next())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch(Exception ex) 
            {
                ex.ToString();
			
                return false;
            }
        }

        public bool ValidateIoDocCode(String code)
        {
            LoadSqlTemplate();
			
            try 
            {
                // Matches only incoming documents (type '0') that are already loaded.
                DataHelper.Query("SELECT iodoc_code FROM inouts WHERE iodoc_code = '" + EscapeSql(code) + "' AND type = '0' AND is_loaded = '1'");
			
                if (DataHelper.Next())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch(Exception ex) 
            {
                ex.ToString();
			
                return false;
            }
        }

		#region INVENTORY PROCESS

		public bool SearchInventoryProcess(Hashtable invProcParams)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchInventoryProcess", invProcParams);
			}
			catch(Exception ex) 
			{
				ex.ToString();
				
				return false;
			}
		}
		
		public bool SearchInventoryProcessInLines(String invProcId)
		{
			Hashtable parameters = new Hashtable();
		   	// The three inventory-process line searches share the @inv_process_id@ key and differ
		   	// only in template: in, out and waste lines.
		   	parameters.Add("@inv_process_id@", invProcId, "True");
			
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchInventoryProcessInLines", parameters);
			}
			catch(Exception ex) 
			{
				ex.ToString();
				
				return false;
			}
		}

		public bool SearchInventoryProcessOutLines(String invProcId)
		{
			Hashtable parameters = new Hashtable();
		   	parameters.Add("@inv_process_id@", invProcId, "True");
			
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchInventoryProcessOutLines", parameters);
			}
			catch(Exception ex) 
			{
				ex.ToString();
				
				return false;
			}
		}
		
		public bool SearchInventoryProcessWasteLines(String invProcId)
		{
			Hashtable parameters = new Hashtable();
		   	parameters.Add("@inv_process_id@", invProcId, "True");
			
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchInventoryProcessWasteLines", parameters);
			}
			catch(Exception ex) 
			{
				ex.ToString();
				
				return false;
			}
		}

		#endregion INVENTORY PROCESSES
        
		#region INV. COMPARATIVE
		public bool searchInventoryComparative(Hashtable invParms)
		{
			LoadSqlTemplate();
			
			try 
			{
				// These two methods start with a lower-case letter, unlike the rest of the class,
				// so callers must use them as spelled.
				return DataHelper.ExecuteCommand("searchInventoryComparative", invParms);
			}
			catch(Exception ex) 
			{
				ex.ToString();
				
				return false;
			}
		}

		public bool searchInventoryComparativelines(Hashtable invParms)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchInventoryComparativelines", invParms);
			}
			catch(Exception ex) 
			{
				ex.ToString();
				
				return false;
			}
		}
		#endregion INV. COMPARATIVE

		private String GetIncomingStock(String warehouseId, String productId)
		{
			// Returned when the query yields no row.
			String returnValue = "0";
			
			// Incoming stock is ordered quantity minus (sale backorders minus POS backorders) plus
			// in-transit quantity, for the warehouse and product. COALESCE turns each null sum
			// into 0; the joined tables are summed per warehouse and product before joining.
			String query = "SELECT COALESCE(SUM(b.qty_ordered),0)-(COALESCE(MAX(c.qty_saled),0)-COALESCE(MAX(d.qty_saled),0))+COALESCE(MAX(e.qty_delivered),0) AS qty ";
				   // c, d and e are already summed per warehouse and product, so each order-line
				   // row carries the same value and MAX takes it once, while SUM adds qty_ordered
				   // across all lines. Example: lines of 12 and 8 ordered, sale backorders 6, POS
				   // backorders 2 and 3 in transit give 20 - (6 - 2) + 3 = 19.
				   query += "FROM pch_orders a ";
				   query += "INNER JOIN pch_order_lines b ON (a.pch_order_id = b.pch_order_id) ";
				   query += "LEFT JOIN (SELECT wrhs_id, product_id, SUM(qty_saled) AS qty_saled FROM sale_backorders GROUP BY wrhs_id, product_id) c ON (a.wrhs_id = c.wrhs_id AND b.product_id = c.product_id) ";
				   query += "LEFT JOIN (SELECT wrhs_id, product_id, SUM(qty_saled) AS qty_saled FROM pos_backorders GROUP BY wrhs_id, product_id) d ON (a.wrhs_id = d.wrhs_id AND b.product_id = d.product_id) ";
				   query += "LEFT JOIN (SELECT wrhs_to_id, product_id, SUM(qty_delivered) AS qty_delivered FROM transit_products GROUP BY wrhs_to_id, product_id) e ON (a.wrhs_id = e.wrhs_to_id AND b.product_id = e.product_id) ";
				   query += "WHERE a.wrhs_id = '" + EscapeSql(warehouseId) + "' AND b.product_id = '" + EscapeSql(productId) + "'";
				   // Only purchase orders in status 5, 10 or 11 count as incoming.
				   query += "AND a.status IN (5,10,11) ";
			
			DataHelper.Query(query);
		
			if (DataHelper.Next())
			{
				Double qty = Convert.ToDouble(DataHelper.FieldValue("qty").ToString());
				
				// Zero or negative totals are reported as "0", so the alert text never shows a
				// negative pending quantity.
				if (qty > 0)
				{
					// A positive 19 becomes "19", since ToString on a whole double adds no decimal
					// part.
					returnValue = qty.ToString();
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Reads the bpartner ids of every user in the group. The first query counts rows to size
		/// the array, then the second fills it in order.
		/// </summary>
		private int[] GetMinStockNotifictionBpartners(String userGroupToAlert)
		{
			// A one-element array holding 0 is returned if the count query yields no row.
			int[] bpartnersIds = new int[1];
			
			String query = "SELECT COUNT(a.bpartner_id) AS bpartner_qty FROM users a ";
				   query += "INNER JOIN user_groups b ON (a.usr_id = b.usr_id) ";
				   query += "INNER JOIN ugroups c ON (b.ugroup_id = c.ugroup_id) ";
				   query += "WHERE c.ugroup_id = '" + EscapeSql(userGroupToAlert) + "'";
			
			DataHelper.Query(query);
		
			if (DataHelper.Next())
			{
			    // A group with no users gives a count of 0 and so an empty array, not the
			    // one-element default.
			    int bpartnerQty = Convert.ToInt32(DataHelper.FieldValue("bpartner_qty").ToString());
                
			    // If users join the group between the two queries, the second loop writes past the
			    // counted size and throws.
			    bpartnersIds = new int[bpartnerQty];
                
				query = "SELECT a.bpartner_id FROM users a ";
				query += "INNER JOIN user_groups b ON (a.usr_id = b.usr_id) ";
				query += "INNER JOIN ugroups c ON (b.ugroup_id = c.ugroup_id) ";
				query += "WHERE c.ugroup_id = '" + EscapeSql(userGroupToAlert) + "'";
            
				DataHelper.Query(query);
		
				int counter = 0;	
			   
				while (DataHelper.Next())
				{
					// Ids are stored in read order; counter marks the next free slot.
					bpartnersIds[counter] = Convert.ToInt32(DataHelper.FieldValue("bpartner_id").ToString());
					
					counter++;
				}
			}
			
			return bpartnersIds;
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal; null passes
		/// through as null.
		/// </summary>
		private static String EscapeSql(String value)
		{
			// A null value comes back as null, which string concatenation treats as empty, so a
			// null code becomes the literal '' in the built SQL.
			if (value == null)
			{
				return null;
			}

			// Only single quotes change: "it's" becomes "it''s"; the LIKE wildcards % and _ pass
			// through untouched.
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Turns "1, '2',3" into "'1','2','3'" for an IN clause. Each item is trimmed of spaces and
		/// outer quotes, then escaped. An empty string yields one empty literal ''.
		/// </summary>
		private static String ToSqlInList(String values)
		{
			if (values == null)
			{
				return null;
			}

			// Empty items between commas also become empty literals: "1,,2" gives "'1','','2'".
			String[] items = values.Split(',');

			for (int i = 0; i < items.Length; i++)
			{
				// Trim('\'') runs after the spaces are gone and removes every leading and trailing
				// quote, so ''5'' becomes 5 before it is quoted once again.
				items[i] = "'" + EscapeSql(items[i].Trim().Trim('\'')) + "'";
			}

			return String.Join(",", items);
		}
	}
}
