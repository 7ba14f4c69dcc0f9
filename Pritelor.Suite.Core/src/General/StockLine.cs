/*
 * Keeps inventory quantities in the stock_lines table in step with sales, point-of-sale orders,
 * cancelled orders, synchronization batches and purchase receipts, and holds one stock line's
 * columns in memory once LoadStockLine fills them. Named commands run through
 * DataHelper.ExecuteCommand after LoadSqlTemplate; every other method builds SQL text and runs it
 * on the same DataHelper, so each query replaces the result that later code reads through
 * DataHelper.DataTable, Next and FieldValue. Point-of-sale removal goes from RemoveFromStockForPOS
 * into RemoveFromStock, which drains matching lines in an order chosen by the product's
 * stock_manage_id and refreshes daily_stock_value through UpdateDailyStockValue. RemoveFromStock
 * also leaves the cost and currency of the last drained line in the instance properties, which the
 * caller then writes into stock_order_lines. The cancellation methods read those stock_order_lines
 * records back to add the quantities to stock again.
 */
using System;
using System.Collections;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// The fields mirror one stock_lines row, but only LoadStockLine fills them from the database.
    /// RemoveFromStock writes ProductID, UnitaryCost, CurrencyID and OrderID as a side channel,
    /// which RemoveFromStockForPOS and UpdateOrderLineUnitaryCost then read, so the property values
    /// depend on which method ran last on this instance.
    /// </summary>
    public class StockLine:BaseEntity
    {
        /// <summary>
        /// The id fields match the columns wrhs_id, product_id, condition_id, prod_status_id,
        /// loctn_id, serial_id and currency_id, as read in LoadStockLine.
        /// </summary>
        int warehouseID;
		int productID;
		int conditionID;
		int prodStatusID;
		int locationID;
		int serialID;
        int currencyID;
        int attributeSetInstanceID;
        /// <summary>
        /// This is set by RemoveFromStock only when its parameters carry an orderId, and
        /// UpdateOrderLineUnitaryCost uses it in its WHERE clause.
        /// </summary>
        int orderId;

		/// <summary>
		/// Quantity is a double while unitaryCost is a float; LoadStockLine passes unitary_cost
		/// through decimal before narrowing it to single.
		/// </summary>
		double quantity;
		float unitaryCost;
        ArrayList lotID;
        /// <summary>
        /// When LoadStockLine finds a null expiration_date it stores new DateTime(), which is
        /// DateTime.MinValue, so callers should treat MinValue as meaning no expiration.
        /// </summary>
        DateTime expirationDate;
		DateTime incomingDate;

		public int WarehouseID
		{
			get
			{
				return warehouseID;
			}
			set
			{
				warehouseID = value;
			}
		}
		public double Quantity
		{
			get
			{
				return this.quantity;
			}
			set
			{
				quantity = value;
			}
		}
		public int ProductID
		{
			get
			{
				return this.productID;
			}
			set
			{
				productID = value;
			}
		}
		public int AttributeSetInstanceID
		{
			get
			{
				return this.attributeSetInstanceID;
			}
			set
			{
				attributeSetInstanceID = value;
			}
		}
		public int LocationID
		{
			get
			{
				return locationID;
			}
			set
			{
				locationID = value;
			}
		}
		/// <summary>
		/// SerialID changed from string type to int type
		/// </summary>
		public int SerialID
		{
			get
			{
				return this.serialID;
			}
			set
			{
				serialID = value;
			}
		}
		public float UnitaryCost
		{
			get
			{
				return this.unitaryCost;
			}
			set
			{
				unitaryCost = value;
			}
		}
        public int CurrencyID
        {
            get
            {
                return this.currencyID;
            }
            set
            {
                currencyID = value;
            }
        }
		public int ConditionID
		{
			get
			{
				return this.conditionID;
			}
			set
			{
				conditionID = value;
			}
		}
		public int ProdStatusID
		{
			get
			{
				return this.prodStatusID;
			}
			set
			{
				prodStatusID = value;
			}
		}
        public ArrayList LotID
        {
            get { return this.lotID; }
            set { lotID = value;}
        }
        public DateTime ExpirationDate
        {
            get
            {
                return this.expirationDate;
            }
            set
            {
                this.expirationDate = value;
            }
        }
        public DateTime IncomingDate
        {
            get
            {
                return this.incomingDate;
            }
            set
            {
                this.incomingDate = value;
            }
        }
        /// <summary>
        /// OrderID created or modified for order
        /// </summary>
        public Int32 OrderID
        {
            get
            {
                return this.orderId;
            }
            set
            {
                orderId = value;
            }
        }
		/// <summary>
		/// Every field keeps its default: zero ids and quantities, a null LotID and MinValue dates.
		/// Callers give the instance a DataHelper before the database methods run, as Add and
		/// RemoveFromStock do for the Serial they create.
		/// </summary>
		public StockLine()
		{
		}
        /// <summary>
        /// Add quantity to a stock line
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public bool AddQuantityToStock(Hashtable values)
        {
            // LoadSqlTemplate runs before ExecuteCommand in every named-command method here, so
            // that the command name can be resolved. Any exception becomes false, which the caller
            // cannot tell apart from a command that reported failure.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("addQuantityToStock", values);
            }
            catch (Exception ex)
            {
                // The exception text is built and then dropped, so nothing is recorded; the same
                // pattern recurs in the other catch blocks that call only ToString.
                ex.ToString();
                return false;
            }
        }

		public bool AddStockLine(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				// The values table supplies the parameters of the insertStock command, whose keys
				// are in the @name@ form that Add reads.
				return DataHelper.ExecuteCommand("insertStock", values);
			}
			catch (Exception e1)
			{
                e1.ToString();
				return false;
			}
		}
        public bool DeleteStockIfEmpty(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                // Whether a line counts as empty is decided inside the deleteStockIfEmpty command,
                // not in this method.
                return DataHelper.ExecuteCommand("deleteStockIfEmpty", values);
            }
            catch (Exception e1)
            {
                e1.ToString();
                return false;
            }
        }
		/// <summary>
		/// This method inserts a serialized stock line by first registering or updating the serial
		/// and then inserting the stock row. It returns true only when both steps succeed. A serial
		/// id of -1 returns false without touching the database, so lines without a serial must go
		/// through AddStockLine instead.
		/// </summary>
		public bool Add(Hashtable values,bool stocklnExist, bool serialExist)
		{
			LoadSqlTemplate();
			try
			{                
                // The Serial shares this instance's DataHelper, so its commands run on the same
                // helper as the stock insert that follows.
                Serial serial = new Serial();
                serial.DataHelper = this.DataHelper;
                bool result = true;
                string serialId = ((object)(values.GetValue("@serial_id@"))).ToString();
                // The serial id is compared as text, so a stored integer -1 and the string "-1"
                // are both treated as no serial.
                if (serialId != "-1")
                {
                    // If the serial already exists, only its status changes; otherwise a new
                    // serial record is added from the same values table.
                    if (serialExist)
                    {
                        result = serial.ChangeSerialStatus(values);
                    }
                    else
                    {
                        result = serial.Add(values);
                    }

                    if (result)
                    {
                        // The stock row is inserted only after the serial step succeeds, because
                        // the stock line refers to the serial.
                        result = AddStockLine(values);
                        if (result)
                        {
                            return true;
                        }
                        // When the stock insert fails, Erase runs on the serial in both branches,
                        // whether the serial was just added or only had its status changed, and
                        // the method then falls through to return false.
                        serial.Erase(values);
                    }
                }
				return false;						
			}
			catch(Exception e1)
			{
                e1.ToString();
				return false;
			}
		}
		public bool Edit(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				// updateStock edits a line in place through its named command; the values table
				// must carry whatever keys that command's template uses.
				return DataHelper.ExecuteCommand("updateStock",values);
			}
			catch(Exception e1)
			{
                e1.ToString();
				return false;
			}
		}
		public bool Erase(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				// Unlike Erase(int), this runs the deleteStock command rather than zeroing the
				// quantity with direct SQL.
				return DataHelper.ExecuteCommand("deleteStock",values);
			}
			catch(Exception e1)
			{
                e1.ToString();
				return false;
			}
		}
		/// <summary>
		/// This marks a line as drained by setting its quantity to 0 and stamping updated; the row
		/// itself remains. RemoveFromStock calls it for each line it consumes fully, so later
		/// queries still return such rows, and RemoveFromStock then skips them through its
		/// quantityInStockLn &gt; 0 check. No LoadSqlTemplate call is needed because no named
		/// command runs.
		/// </summary>
		public bool Erase(int Id)
		{
			try
			{
                return DataHelper.Query("UPDATE stock_lines SET quantity = '0', updated = CURRENT_TIMESTAMP WHERE stockln_id = " + Id);
			}
			catch(Exception e1)
			{
                e1.ToString();
				return false;
			}
		}
		public bool LoadStockLine(int id)
		{
			// ID is assigned before the query, so it keeps the new value even when no row is found
			// and the method returns false.
			this.ID = id;
			try
			{
                // Only the first returned row is read; stockln_id is expected to pick out one
                // line.
                DataHelper.Query("SELECT * FROM stock_lines WHERE stockln_id = " + ID);
				if(DataHelper.Next())
				{
					// The required id and quantity columns are converted from their string form. A
					// null in any of them makes Convert throw, and the catch then returns false
					// while the fields assigned so far keep their new values.
					WarehouseID = Convert.ToInt32(DataHelper.FieldValue("wrhs_id").ToString());
					ProductID = Convert.ToInt32(DataHelper.FieldValue("product_id").ToString());
                    SerialID = Convert.ToInt32(DataHelper.FieldValue("serial_id").ToString());
					Quantity = Convert.ToDouble(DataHelper.FieldValue("quantity").ToString());
					LocationID = Convert.ToInt32(DataHelper.FieldValue("loctn_id").ToString());
					ProdStatusID = Convert.ToInt32(DataHelper.FieldValue("prod_status_id").ToString());
					ConditionID = Convert.ToInt32(DataHelper.FieldValue("condition_id").ToString());
                    CurrencyID = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
                    
					// When incoming_date is null, IncomingDate keeps whatever value it already
					// had, whereas unitary_cost and expiration_date are reset in their else
					// branches.
					if (!(DataHelper.FieldValue("incoming_date") is DBNull))
						IncomingDate = Convert.ToDateTime(DataHelper.FieldValue("incoming_date").ToString());
                    // The cost goes through Convert.ToDecimal on its string form before
                    // Convert.ToSingle, so a stored "12.50" becomes 12.5m and then 12.5f; a null
                    // cost becomes 0.
                    if (!(DataHelper.FieldValue("unitary_cost") is DBNull))
                        UnitaryCost = Convert.ToSingle(Convert.ToDecimal(DataHelper.FieldValue("unitary_cost").ToString()));
                    else
                        UnitaryCost = 0.0f; 
                    if (!(DataHelper.FieldValue("expiration_date") is DBNull))
						ExpirationDate = Convert.ToDateTime(DataHelper.FieldValue("expiration_date").ToString());
                    else
                        ExpirationDate = new DateTime(); 
					return true;
				}
				else
					return false;
			}
			catch(Exception e1)
			{
                // Unlike most catch blocks here, this one writes the exception text to the console
                // before returning false.
                System.Console.WriteLine(e1.ToString());
				return false;
			}
		}
		/// <summary>
		/// This method removes up to the requested quantity from the stock lines that match the
		/// given filters and returns the amount actually removed. It returns 0 when the quantity is
		/// missing or not positive, and on any exception. Each key is optional: a missing, null or
		/// empty value leaves the default -1, 0 or empty string. Values are converted through
		/// ToString, so callers may pass ints or strings, as SyncStock does.
		/// </summary>
		public double RemoveFromStock(Hashtable removingParams)
		{
			try
			{
                Serial serial = new Serial();
                serial.DataHelper = this.DataHelper;
                int wrhsId = -1;
				int loctnId = -1;
				int productId = -1;
                int prodStatusId = -1;
                int conditionId = -1;
                int currencyId = -1;
                int orderId = -1;
                // Because quantity defaults to 0, a call without a quantity key never queries
                // stock and returns 0.
                double quantity = 0.0f;
                // The default of 0 still passes the unitaryCost >= 0 test below, so a call without
                // a cost only matches lines whose unitary_cost is 0. A caller must pass a negative
                // cost to drop the cost filter.
                double unitaryCost = 0.0f;
                string serialNumber = "";                
				string expirationDate = "";
                string boxCode = "";
                string importDocCodes = "";
                string userId = "";

                if (removingParams.Contains("wrhsId") && removingParams["wrhsId"] != null && removingParams["wrhsId"].ToString() != "")
                    wrhsId = Convert.ToInt32(removingParams["wrhsId"].ToString());
                if (removingParams.Contains("loctnId") && removingParams["loctnId"] != null && removingParams["loctnId"].ToString() != "")
                    loctnId = Convert.ToInt32(removingParams["loctnId"].ToString());
				if(removingParams.Contains("productId") && removingParams["productId"]!=null && removingParams["productId"].ToString()!="")
					productId = Convert.ToInt32(removingParams["productId"].ToString());
				if(removingParams.Contains("prodStatusId") && removingParams["prodStatusId"]!=null && removingParams["prodStatusId"].ToString()!="")
					prodStatusId = Convert.ToInt32(removingParams["prodStatusId"].ToString());
				if(removingParams.Contains("conditionId") && removingParams["conditionId"]!=null && removingParams["conditionId"].ToString()!="")
					conditionId = Convert.ToInt32(removingParams["conditionId"].ToString());
                if (removingParams.Contains("currencyId") && removingParams["currencyId"] != null && removingParams["currencyId"].ToString() != "")
                    currencyId = Convert.ToInt32(removingParams["currencyId"].ToString());
                if (removingParams.Contains("orderId") && removingParams["orderId"] != null && removingParams["orderId"].ToString() != "")
                    orderId = Convert.ToInt32(removingParams["orderId"].ToString());
                if (removingParams.Contains("quantity") && removingParams["quantity"] != null && removingParams["quantity"].ToString() != "")
                    quantity = Convert.ToDouble(removingParams["quantity"].ToString());
				if(removingParams.Contains("unitaryCost") && removingParams["unitaryCost"]!=null && removingParams["unitaryCost"].ToString()!="")
					unitaryCost = Convert.ToDouble(removingParams["unitaryCost"].ToString());
                if (removingParams.Contains("serialNumber") && removingParams["serialNumber"] != null && removingParams["serialNumber"].ToString() != "")
                    serialNumber = removingParams["serialNumber"].ToString();                                    
				if (removingParams.Contains("expirationDate") && removingParams["expirationDate"] != null && removingParams["expirationDate"].ToString() != "")
					expirationDate = removingParams["expirationDate"].ToString();
                if (removingParams.Contains("boxCode") && removingParams["boxCode"] != null && removingParams["boxCode"].ToString() != "")
                    boxCode = removingParams["boxCode"].ToString();
                if (removingParams.Contains("importDocCodes") && removingParams["importDocCodes"] != null && removingParams["importDocCodes"].ToString() != "")
                    importDocCodes = removingParams["importDocCodes"].ToString();
                if (removingParams.Contains("userId") && removingParams["userId"] != null && removingParams["userId"].ToString() != "")
                    userId = removingParams["userId"].ToString();
                
                // Everything from here to the return runs only for a positive quantity;
                // quantityToRemove counts down as lines are drained.
                if (quantity > 0.0)
				{
                    double quantityToRemove = quantity;
					string query="",queryWhere="",queryFrom="";
					// GetStockManage runs its own query on DataHelper, so it has to come before
					// the main SELECT, whose result the loop reads. A productId of -1 finds no
					// product and falls back to the default ordering.
					int stockManageId=GetStockManage(productId.ToString());
                    
                    // A serial number adds serial_numbers to the FROM list and joins on serial_id,
                    // so only the line that holds that serial matches.
                    if (serialNumber != null && serialNumber != "")
                    {
                        queryFrom = ",serial_numbers";
                        queryWhere = queryWhere + " AND stock_lines.serial_id = serial_numbers.serial_id AND serial_numbers.serial_number = '" + EscapeSql(serialNumber) + "'";

                    }
                    if (unitaryCost >= 0)
                        queryWhere = queryWhere + " AND unitary_cost = '" + unitaryCost + "'";
                    // A currency filter is added only for ids above zero, so the default -1
                    // matches every currency.
                    if (currencyId > 0)
                        queryWhere = queryWhere + " AND currency_id = '" + currencyId + "'";
					// An expiration date that fails to parse is silently ignored, and no
					// expiration filter is added; a valid date is compared in the yyyy-MM-dd form.
					if(expirationDate!=null && expirationDate!="")
					{
						try
						{
							DateTime exDate= Convert.ToDateTime(expirationDate);
                            queryWhere = queryWhere + " AND expiration_date = '" + exDate.ToString("yyyy-MM-dd") + "'";
						}
						catch(Exception eo)
						{
                            eo.ToString();
						}				
					}
                    // The location is always filtered, even when loctnId was not supplied, in
                    // which case it is -1. RemoveFromStockForPOS passes a negative location
                    // derived from the warehouse id.
                    queryWhere = queryWhere + " AND loctn_id = '" + loctnId + "'";
                    if (boxCode != null && boxCode != "")
                    {
                        queryWhere = queryWhere + " AND box_code = '" + EscapeSql(boxCode) + "'";
                    }
                    if (importDocCodes != null && importDocCodes != "")
                    {
                        queryWhere = queryWhere + "AND import_doc_code = '" + EscapeSql(importDocCodes) + "'";
                    }
                    // The warehouse id goes in unquoted, while the other ids are quoted like the
                    // rest of the clauses.
                    query = "SELECT stock_lines.* FROM stock_lines" + queryFrom + " WHERE wrhs_id = " + wrhsId + " AND stock_lines.product_id = '" + productId + "' ";
					query = query + "AND condition_id = '" + conditionId + "' AND prod_status_id = '" + prodStatusId + "' " +queryWhere;
                    // stock_manage_id 3 drains the oldest created lines first, 2 drains the newest
                    // created first, and any other value, including -1 for an unknown product,
                    // drains the earliest expiration_date first. Ties are broken by incoming date,
                    // then serial id, then larger quantity, then higher cost.
                    if (stockManageId == 3)
                        query = query + " ORDER BY created,expiration_date,incoming_date,serial_id,quantity DESC,unitary_cost DESC";
                    else if (stockManageId == 2)
                        query = query + " ORDER BY created DESC,expiration_date,incoming_date,serial_id,quantity DESC,unitary_cost DESC";
                    else
                        query = query + " ORDER BY expiration_date, incoming_date,serial_id ASC,quantity DESC,unitary_cost DESC";
					DataHelper.Query(query);
					DataTable dataTable = new DataTable();
					dataTable=DataHelper.DataTable;
					// The loop ends when the rows run out or when quantityToRemove reaches 0,
					// whichever comes first.
					for (int i=0;i<=dataTable.Rows.Count-1 && quantityToRemove > 0 ;i++)
					{
						int stocklnId = Convert.ToInt32(dataTable.Rows[i]["stockln_id"].ToString());
						double quantityInStockLn = Convert.ToSingle(dataTable.Rows[i]["quantity"].ToString());
                        int serialIdInStockLn = Convert.ToInt32(dataTable.Rows[i]["serial_id"].ToString());
						if (quantityInStockLn > 0)
						{
							// Worked example: a request for 7 against lines holding 5 and 4. The
							// first line has 5 <= 7, so it is zeroed and 2 remain. The second line
							// has 4 > 2, so it is reduced to 2 and nothing remains. The method
							// returns 7; if only the line of 5 existed, it would return 5.
							if (quantityInStockLn <= quantityToRemove)
							{
                                Erase(stocklnId);
                                quantityToRemove -= quantityInStockLn;
							}
							else
							{
                                DataHelper.Query("UPDATE stock_lines SET quantity = quantity - " + quantityToRemove + ",updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + stocklnId + "'");
								quantityToRemove = 0;
							}
                            // The daily value is refreshed after every line touched, using the
                            // warehouse and currency passed in. The currency may be -1 here when
                            // none was supplied.
                            UpdateDailyStockValue(wrhsId.ToString(), currencyId.ToString(), userId);
                            
                            // With an orderId, the product, cost and currency of each drained row
                            // are copied into the properties, so after the loop they describe the
                            // last row touched. RemoveFromStockForPOS relies on this when it
                            // writes stock_order_lines.
                            if (orderId != -1)
                            {
                                ProductID = productId;
                                UnitaryCost = Convert.ToSingle(dataTable.Rows[i]["unitary_cost"].ToString());
                                CurrencyID = Convert.ToInt32(dataTable.Rows[i]["currency_id"].ToString());
                                OrderID = orderId;
                            }
				        }
					}
					// This returns the amount actually removed, which is less than the request
					// when matching stock ran short.
					return quantity-quantityToRemove;
				}
				return 0.0f;				
			}
			catch(Exception eg)
			{
                System.Console.Write(eg.ToString());
				return 0.0;
			}
		}

        /// <summary>
        /// This method removes a point-of-sale quantity, trying the condition and status pairs from
        /// remove_stock_order in priority order. Each removal is recorded in stock_order_lines, and
        /// the return value is the total actually taken from stock. The location is always derived
        /// from the warehouse: for example, wrhsId 3 gives (3 + 1) * -1 = -4.
        /// </summary>
        public double RemoveFromStockForPOS(int orderId, int wrhsId, int productId, double quantitySaled, double unitaryCost, int currencyId, string serialNumber, string userId)
        {
            int loctnId = (wrhsId + 1) * -1;
            int prodConditionId = 0;
            int prodStatusId = 0;
            double quantityRemoved = 0;
            double quantityRemovedTotal = 0;
            double quantity = quantitySaled;
            DataHelper.Query("SELECT product_condition_id,product_status_id FROM remove_stock_order ORDER BY priority");
            // When remove_stock_order has rows, the loop walks the whole DataTable from its first
            // row; otherwise the else branch does one removal with status and condition 0.
            if (DataHelper.Next())
            {
                DataTable dt = DataHelper.DataTable;
                foreach (DataRow dr in dt.Rows)
                {
                    // Each pass asks only for what is still unsold, and the loop stops early once
                    // the quantity reaches 0.
                    if (quantity > 0)
                    {
                        prodConditionId = Convert.ToInt32(dr["product_condition_id"].ToString());
                        prodStatusId = Convert.ToInt32(dr["product_status_id"].ToString());

                        Hashtable removingParams = new Hashtable();
                        removingParams.Add("wrhsId", wrhsId);
                        removingParams.Add("loctnId", loctnId);
                        removingParams.Add("productId", productId);
                        removingParams.Add("quantity", quantity);
                        removingParams.Add("serialNumber", serialNumber);
                        removingParams.Add("prodStatusId", prodStatusId);
                        removingParams.Add("conditionId", prodConditionId);
                        removingParams.Add("unitaryCost", unitaryCost);
                        removingParams.Add("currencyId", currencyId);
                        removingParams.Add("userId", userId);
                        // Passing orderId makes RemoveFromStock set UnitaryCost and CurrencyID
                        // from the rows it drained, and InsertStockOrderLine then uses those
                        // values.
                        removingParams.Add("orderId", orderId);
                        quantityRemoved = RemoveFromStock(removingParams);
                        quantity -= quantityRemoved;
                        quantityRemovedTotal += quantityRemoved;
                        if (quantityRemoved > 0)
                        {
                            // Only passes that removed something are recorded, each with its own
                            // status and condition pair.
                            InsertStockOrderLine(orderId, wrhsId, productId, prodStatusId, prodConditionId, quantityRemoved, loctnId, UnitaryCost, CurrencyID, userId);
                        }
                    }
                    else
                        break;
                }
                // Any shortfall is still recorded as an order line with status 0 and condition 0.
                // For example, if 10 are sold and the passes remove 6 and then 0, lines of 6 and 4
                // are written. The cost and currency come from whatever the properties held after
                // the last removal.
                if ((quantitySaled - quantityRemovedTotal) > 0)
                {
                    prodStatusId = 0;
                    prodConditionId = 0;                    
                    
                    InsertStockOrderLine(orderId, wrhsId, productId, prodStatusId, prodConditionId, quantitySaled - quantityRemovedTotal, loctnId, UnitaryCost, CurrencyID, userId);
                }
            }
            else
            {
                // Here neither orderId nor serialNumber is passed, so RemoveFromStock leaves
                // UnitaryCost and CurrencyID as they were before the call, and those values go
                // into the order line.
                Hashtable removingParams = new Hashtable();
                removingParams.Add("wrhsId", wrhsId);
                removingParams.Add("loctnId", loctnId);
                removingParams.Add("productId", productId);
                removingParams.Add("quantity", quantity);
                removingParams.Add("prodStatusId", prodStatusId);
                removingParams.Add("conditionId", prodConditionId);
                removingParams.Add("unitaryCost", unitaryCost);
                removingParams.Add("currencyId", currencyId);
                removingParams.Add("userId", userId);
                quantityRemovedTotal = RemoveFromStock(removingParams);
                // The order line is written even when nothing was removed, in which case its
                // quantity is 0.
                InsertStockOrderLine(orderId, wrhsId, productId, prodStatusId, prodConditionId, quantityRemovedTotal, loctnId, UnitaryCost, CurrencyID, userId);
                if (quantity > quantityRemovedTotal)
                {
                    // The unmet part goes to pos_backorders; for example, 10 sold with 7 removed
                    // gives a backorder of 3, and the method returns 7.
                    double quantityBackorder = quantity - quantityRemovedTotal;
                    DataHelper.Update("INSERT INTO pos_backorders values (" + wrhsId + "," + productId + "," + quantityBackorder + ")");
                }
            }
            return quantityRemovedTotal;
        }

		public void RemoveFromStockForSaleInvoices(string saleOrderId, string warehouseId, string productId, string quantity)
		{
			double qty = Convert.ToDouble(quantity);
            string query = "SELECT stockln_id,quantity FROM stock_lines WHERE so_id_separating = '" + EscapeSql(saleOrderId) + "' AND product_id = '" + EscapeSql(productId) + "' AND quantity > 0";
            DataHelper.Query(query);
			DataTable dataTable = new DataTable();
			dataTable	= DataHelper.DataTable;

			foreach (DataRow dataRow in dataTable.Rows)
			{
				if (qty > 0)
				{
					// A line that is fully used is zeroed and keeps its reservation; a line that
					// is only partly used is reduced and has its reservation cleared.
					if (qty >= Convert.ToDouble(dataRow["quantity"].ToString()))
					{
                        query = "UPDATE stock_lines SET quantity = '0', updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + dataRow["stockln_id"].ToString() + "'";
					}
					else if (qty < Convert.ToDouble(dataRow["quantity"].ToString()))
					{
                        query = "UPDATE stock_lines SET so_id_separating = null,quantity = quantity - " + qty + ", updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + dataRow["stockln_id"].ToString() + "'";
					}
					DataHelper.Query(query);
					// Both branches subtract the line's whole quantity. For example, qty 3 against
					// a reserved line of 5 reduces that line to 2 and leaves qty at -2. Qty 8
					// against lines of 5 and 4 zeroes the first line and leaves qty at 3, then
					// reduces the second line to 1 and leaves qty at -1. Either way the second
					// phase does not run.
					qty = qty - Convert.ToDouble(dataRow["quantity"].ToString());
				}
				else
				{
					break;
				}
			}
			// Unreserved stock is used only when the reserved lines did not cover the quantity.
			if (qty > 0)
			{
                // A line counts as unreserved when so_id_separating is null or -1. No ORDER BY is
                // given, so lines are consumed in whatever order the database returns them.
                query = "SELECT stockln_id,quantity FROM stock_lines WHERE product_id = '" + EscapeSql(productId) + "' AND wrhs_id = '" + EscapeSql(warehouseId) + "' AND quantity > 0 AND (so_id_separating ISNULL OR so_id_separating = -1)";
				DataHelper.Query(query);
				dataTable = DataHelper.DataTable;

				foreach (DataRow dataRow in dataTable.Rows)
				{
					if (qty > 0)
					{
						if (qty >= Convert.ToDouble(dataRow["quantity"].ToString()))
						{
                            query = "UPDATE stock_lines SET quantity = '0', updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + dataRow["stockln_id"].ToString() + "'";
							qty = qty - Convert.ToDouble(dataRow["quantity"].ToString());
						}
						else if (qty < Convert.ToDouble(dataRow["quantity"].ToString()))
						{
                            query = "UPDATE stock_lines SET quantity = quantity - " + qty + ", updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + dataRow["stockln_id"].ToString() + "'";
							// After a partial update qty becomes 0, which ends the loop on the
							// next row.
							qty = qty - Convert.ToDouble(qty);
						}
						DataHelper.Query(query);
					}
					else
					{
						break;
					}
				}
			}
		}

        /// <summary>
        /// This method keeps one daily_stock_value row per day for each warehouse and currency. If
        /// the latest row is today's, its total_cost is recomputed. Otherwise each missing day up
        /// to yesterday gets a copy of the last total_cost, and a row for today is inserted with
        /// the current value. Any failure returns false after writing to the console.
        /// </summary>
        public bool UpdateDailyStockValue(string warehouseId, string currencyId, string userId)
        {
            try
            {
                // The inputs are escaped once here and then reused in every query below, including
                // those built in GetCurrentInventoryValue.
                warehouseId = EscapeSql(warehouseId);
                currencyId = EscapeSql(currencyId);
                userId = EscapeSql(userId);
                String query = "";
                bool insertToStockValueTable = false;
                query = "SELECT total_cost,year_month_day FROM daily_stock_value WHERE wrhs_id = '" + warehouseId + "' ";
                query = query + "AND currency_id = '" + currencyId + "' ORDER BY created DESC LIMIT 1";
                DataHelper.Query(query);

                // With no earlier row there are no gaps to fill, so only today's row is inserted.
                if (DataHelper.Next())
                {
                    DateTime lastDateRegistered = Convert.ToDateTime(DataHelper.DataTable.Rows[0]["year_month_day"]);
                    double lastQtyRegistered = Convert.ToDouble(DataHelper.DataTable.Rows[0]["total_cost"].ToString());
                    // This equality test assumes year_month_day holds a date at midnight, because
                    // DateTime.Today has no time of day.
                    if (lastDateRegistered == Convert.ToDateTime(DateTime.Today))
                    {
                        query = "UPDATE daily_stock_value SET total_cost='" + GetCurrentInventoryValue(warehouseId,currencyId) + "', ";
                        query = query + "updated_by = '" + userId + "', updated = CURRENT_TIMESTAMP ";
                        query = query + "WHERE year_month_day = '" + DateTime.Today.ToString("yyyy/MM/dd") + "' ";
                        query = query + "AND wrhs_id = '" + warehouseId + "' AND currency_id = '" + currencyId + "'";
                        DataHelper.Query(query);
                    }
                    else
                    {
                        // Worked example: if the last row is three days before today, the loop
                        // inserts rows for the two days in between, each carrying the last
                        // total_cost, and then today's row is added below.
                        while (lastDateRegistered.AddDays(1) < Convert.ToDateTime(DateTime.Today))
                        {
                            lastDateRegistered = lastDateRegistered.AddDays(1);
                            query = "INSERT INTO daily_stock_value (daily_stock_value_id,year_month_day,wrhs_id,total_cost,";
                            query += "currency_id,created_by,updated_by,created,updated) VALUES (NEXTVAL('sq_daily_stock_value'),'";
                            query += lastDateRegistered.ToString("yyyy/MM/dd") + "','" + warehouseId + "','" + lastQtyRegistered + "','";
                            query += currencyId + "','";
                            query += userId + "','" + userId + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)";
                            DataHelper.Query(query);
                        }
                        insertToStockValueTable = true;
                    }
                }
                else
                {
                    insertToStockValueTable = true;
                }

                // Today's value comes from GetCurrentInventoryValue, while the filler rows only
                // repeat the last stored total.
                if (insertToStockValueTable)
                {
                    query = "INSERT INTO daily_stock_value (daily_stock_value_id,year_month_day,wrhs_id,total_cost,currency_id,";
                    query += "created_by,updated_by,created,updated) VALUES (NEXTVAL('sq_daily_stock_value'),'";
                    query += Convert.ToString(DateTime.Today.ToString("yyyy/MM/dd")) + "','" + warehouseId + "',";
                    query += "'" + GetCurrentInventoryValue(warehouseId,currencyId) + "','" + currencyId + "','";
                    query += userId + "','" + userId + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)";
                    DataHelper.Query(query);
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Console.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// This method returns stock for every line of a cancelled order. For each product it adds
        /// back the quantity recorded in stock_order_lines. It then expands any recipes so that the
        /// components go back too. It returns false only when the order has no lines.
        /// </summary>
        public bool ReturnToStockForCancelledOrders(string orderId, string userId)
        {
            orderId = EscapeSql(orderId);
            string query = "SELECT product_id,qty_ordered,mode,wrhs_id FROM order_lines WHERE order_id = '" + orderId + "'";
            DataHelper.Query(query);
            if (DataHelper.Next())
            {
                DataTable orderLines = new DataTable();
                orderLines = DataHelper.DataTable;
                foreach (DataRow orderLine in orderLines.Rows)
                {
                    // The join pairs the order's stock_order_lines records with stock lines that
                    // share warehouse, product, status, condition and location. Cost and currency
                    // are not compared.
                    query = "SELECT b.stockln_id,a.quantity,b.wrhs_id,b.currency_id ";
                    query += "FROM stock_order_lines a, stock_lines b ";
                    query += "WHERE a.order_id = '" + orderId + "' AND a.product_id = '" + orderLine["product_id"].ToString() + "' ";
                    query += "AND a.wrhs_id = b.wrhs_id AND a.product_id = b.product_id ";
                    query += "AND a.prod_status_id = b.prod_status_id AND a.prod_condition_id = b.condition_id ";
                    query += "AND a.loctn_id = b.loctn_id ";
                    // If no stock line matches, nothing is returned to stock for that product and
                    // the daily value is not refreshed.
                    if (DataHelper.Query(query))
                    {
                        if (DataHelper.DataTable.Rows.Count > 0)
                        {
                            string warehouseId = DataHelper.DataTable.Rows[0]["wrhs_id"].ToString();
                            string currencyId = DataHelper.DataTable.Rows[0]["currency_id"].ToString();
                            // Only the first matching pair is applied: its order quantity is added
                            // to its stock line, even when the query returned several rows.
                            if (DataHelper.Next())
                            {
                                DataHelper.Query("UPDATE stock_lines SET quantity = quantity + " + DataHelper.FieldValue("quantity").ToString() + ", updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + DataHelper.FieldValue("stockln_id").ToString() + "'");
                            }
                            else
                            {
                                // When no pair can be read, a new stock line is built from the
                                // first stock_order_lines record for this order and product, with
                                // a fresh id from sq_stock_lines.
                                query = "SELECT wrhs_id,product_id,prod_status_id,prod_condition_id,loctn_id,quantity,unitary_cost,currency_id ";
                                query += "FROM stock_order_lines WHERE order_id = '" + orderId + "' AND product_id = '" + orderLine["product_id"].ToString() + "'";
                                DataHelper.Query(query);
                                if (DataHelper.Next())
                                {
                                    query = "INSERT INTO stock_lines (stockln_id,wrhs_id,product_id,prod_status_id,condition_id,loctn_id,quantity,unitary_cost,currency_id,created_by,updated_by,created,updated) ";
                                    query += "SELECT NEXTVAL('sq_stock_lines'),'" + DataHelper.FieldValue("wrhs_id").ToString() + "','" + DataHelper.FieldValue("product_id").ToString() + "','" + DataHelper.FieldValue("prod_status_id").ToString() + "','" + DataHelper.FieldValue("prod_condition_id").ToString() + "','" + DataHelper.FieldValue("loctn_id").ToString() + "','" + DataHelper.FieldValue("quantity").ToString() + "','" + DataHelper.FieldValue("unitary_cost").ToString() + "','" + DataHelper.FieldValue("currency_id").ToString() + "','" + EscapeSql(userId) + "','" + EscapeSql(userId) + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP";
                                    DataHelper.Query(query);
                                }
                            }
                            // The daily value uses the warehouse and currency of the first matched
                            // row, which were read before the later queries replaced the result.
                            UpdateDailyStockValue(warehouseId, currencyId, userId);
                        }
                    }
                }
                // The recipe pass runs after all plain returns. recipeParams and ht are created
                // once and shared by every order line and every level of recursion.
                Hashtable recipeParams = new Hashtable();

                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                foreach (DataRow orderLine in orderLines.Rows)
                {

                    ProcessRecipes(recipeParams, ht, Convert.ToInt32(orderLine["product_id"]), Convert.ToDouble(orderLine["qty_ordered"]), Convert.ToInt32(orderLine["mode"]), orderLine["wrhs_id"].ToString(), userId);

                }
                return true;
            }
            else
                return false;

        }
        /// <summary>
        /// This method expands a product's recipe through the getComplexQuantities command and
        /// returns each component to stock in the same warehouse. It then recurses into each
        /// component. Worked example: a component with qty 2 per unit, for 3 units returned, adds
        /// 6; if that component in turn has a sub-component at 0.5 per unit, the recursive call
        /// adds 3.
        /// </summary>
        void ProcessRecipes(Hashtable recipeParams, System.Collections.Hashtable ht, int ProductID, double Quantity, int Mode, string wrhsId, string userId)
        {
            // recipeParams is shared across calls, so it is cleared before the lookup parameters
            // are added.
            recipeParams.Clear();
            recipeParams.Add("@product_id@", ProductID, "True");
            DataHelper.ExecuteCommand("getComplexQuantities", recipeParams);
            // The component rows are read before the loop, because every query inside the loop
            // replaces DataHelper's result.
            DataTable components = DataHelper.DataTable;

            for (int j = 0; j < components.Rows.Count; j++)
            {
                double qty = 0;
                int recProdId = 0;
                int orderLineId = 0;
                qty = Convert.ToDouble(components.Rows[j]["qty"]);
                qty = qty * Quantity;
                recProdId = Convert.ToInt32(components.Rows[j]["included_product_id"]);
                if (qty > 0)
                {
                    if (!ht.ContainsKey(recProdId))
                    {
                        recipeParams.Clear();
                        recipeParams.Add("@order_complex_line_id@", orderLineId, "False");
                        recipeParams.Add("@product_id@", recProdId, "False");
                        recipeParams.Add("@base@", components.Rows[j]["base"], "False");
                        try
                        {
                            recipeParams.Add("@base_unit_id@", components.Rows[j]["base_unit_id"], "Flase");
                        }
                        catch { }
                        recipeParams.Add("@qty@", qty, "False");
                        recipeParams.Add("@type@", "1", "False");
                        recipeParams.Add("@status@", "1", "False");
                        recipeParams.Add("@wrhs_id@", wrhsId, "False");
                        recipeParams.Add("@order_id@", orderId, "False");
                        // The computed amount is selected as the quantity column and the line's
                        // own stock as slquantity, so FieldValue("quantity") below yields the
                        // amount to add back.
                        string query = "SELECT b.stockln_id," + qty + " as quantity,quantity as slquantity,b.wrhs_id,b.currency_id ";
                        query += "FROM stock_lines b ";
                        // Ordering by updated descending makes the first row the most recently
                        // changed line of that component, and that line receives the whole amount.
                        query += "WHERE b.product_id = '" + recProdId + "' AND b.wrhs_id=" + wrhsId + " ORDER BY updated desc ";

                        if (DataHelper.Query(query))
                        {
                            if (DataHelper.DataTable.Rows.Count > 0)
                            {
                                string lineWrhsId = DataHelper.DataTable.Rows[0]["wrhs_id"].ToString();
                                string currencyId = DataHelper.DataTable.Rows[0]["currency_id"].ToString();
                                if (DataHelper.Next())
                                {
                                    DataHelper.Query("UPDATE stock_lines SET quantity = quantity + " + DataHelper.FieldValue("quantity").ToString() + ", updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + DataHelper.FieldValue("stockln_id").ToString() + "'");
                                }
                                else
                                {
                                    query = "SELECT wrhs_id,product_id,prod_status_id,prod_condition_id,loctn_id,quantity,unitary_cost,currency_id ";
                                    // ProductID here is the method's parameter, the product whose
                                    // recipe is being expanded, not the instance property.
                                    query += "FROM stock_lines WHERE product_id = '" + ProductID + "' AND wrhs_id=" + wrhsId;
                                    DataHelper.Query(query);
                                    if (DataHelper.Next())
                                    {
                                        query = "INSERT INTO stock_lines (stockln_id,wrhs_id,product_id,prod_status_id,condition_id,loctn_id,quantity,unitary_cost,currency_id,created_by,updated_by,created,updated) ";
                                        query += "SELECT NEXTVAL('sq_stock_lines'),'" + DataHelper.FieldValue("wrhs_id").ToString() + "','" + DataHelper.FieldValue("product_id").ToString() + "','" + DataHelper.FieldValue("prod_status_id").ToString() + "','" + DataHelper.FieldValue("prod_condition_id").ToString() + "','" + DataHelper.FieldValue("loctn_id").ToString() + "','" + DataHelper.FieldValue("quantity").ToString() + "','" + DataHelper.FieldValue("unitary_cost").ToString() + "','" + DataHelper.FieldValue("currency_id").ToString() + "','" + EscapeSql(userId) + "','" + EscapeSql(userId) + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP";
                                        DataHelper.Query(query);
                                    }
                                }
                                UpdateDailyStockValue(lineWrhsId, currencyId, userId);
                            }
                        }

                        // The recursion runs whether or not any stock line was found, and it
                        // passes this component's total quantity as the multiplier for the next
                        // level.
                        ProcessRecipes(recipeParams, ht, recProdId, qty, Mode, wrhsId, userId);
                    }
                }
            }
        }
        
        /// <summary>
        /// This method does what ReturnToStockForCancelledOrders does, but only for the chosen
        /// order_line_id values. BuildInList turns those values into a quoted IN list. No recipe
        /// expansion follows.
        /// </summary>
        public bool ReturnToStockForCancelledOrdersProducts(string orderId, string orderLnIds, string userId)
        {
            orderId = EscapeSql(orderId);
            string query = "SELECT product_id FROM order_lines WHERE order_id = '" + orderId + "' AND order_line_id IN " + BuildInList(orderLnIds);
            DataHelper.Query(query);
            if (DataHelper.Next())
            {
                DataTable orderLines = new DataTable();
                orderLines = DataHelper.DataTable;
                foreach (DataRow orderLine in orderLines.Rows)
                {
                    query = "SELECT b.stockln_id,a.quantity,b.wrhs_id,b.currency_id ";
                    query += "FROM stock_order_lines a, stock_lines b ";
                    query += "WHERE a.order_id = '" + orderId + "' AND a.product_id = '" + orderLine["product_id"].ToString() + "' ";
                    query += "AND a.wrhs_id = b.wrhs_id AND a.product_id = b.product_id ";
                    query += "AND a.prod_status_id = b.prod_status_id AND a.prod_condition_id = b.condition_id ";
                    // The cost and currency conditions sit inside SQL comments, so the match
                    // ignores cost and currency, just as in the method above.
                    query += "AND a.loctn_id = b.loctn_id /*AND a.unitary_cost = b.unitary_cost */ ";
                    query += "/*AND a.currency_id = b.currency_id*/";
                    if (DataHelper.Query(query))
                    {
                        if (DataHelper.DataTable.Rows.Count > 0)
                        {
                            string warehouseId = DataHelper.DataTable.Rows[0]["wrhs_id"].ToString();
                            string currencyId = DataHelper.DataTable.Rows[0]["currency_id"].ToString();
                            if (DataHelper.Next())
                            {
                                DataHelper.Query("UPDATE stock_lines SET quantity = quantity + " + DataHelper.FieldValue("quantity").ToString() + ", updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + DataHelper.FieldValue("stockln_id").ToString() + "'");
                            }
                            else
                            {
                                query = "SELECT wrhs_id,product_id,prod_status_id,prod_condition_id,loctn_id,quantity,unitary_cost,currency_id ";
                                query += "FROM stock_order_lines WHERE order_id = '" + orderId + "' AND product_id = '" + orderLine["product_id"].ToString() + "'";
                                DataHelper.Query(query);
                                if (DataHelper.Next())
                                {
                                    query = "INSERT INTO stock_lines (stockln_id,wrhs_id,product_id,prod_status_id,condition_id,loctn_id,quantity,unitary_cost,currency_id,created_by,updated_by,created,updated) ";
                                    query += "SELECT NEXTVAL('sq_stock_lines'),'" + DataHelper.FieldValue("wrhs_id").ToString() + "','" + DataHelper.FieldValue("product_id").ToString() + "','" + DataHelper.FieldValue("prod_status_id").ToString() + "','" + DataHelper.FieldValue("prod_condition_id").ToString() + "','" + DataHelper.FieldValue("loctn_id").ToString() + "','" + DataHelper.FieldValue("quantity").ToString() + "','" + DataHelper.FieldValue("unitary_cost").ToString() + "','" + DataHelper.FieldValue("currency_id").ToString() + "','" + EscapeSql(userId) + "','" + EscapeSql(userId) + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP";
                                    DataHelper.Query(query);
                                }
                            }
                            UpdateDailyStockValue(warehouseId, currencyId, userId);
                        }
                    }
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// This method sums the stock of one product in one warehouse that is either unreserved or
        /// reserved for the given sale order, leaving out any line with an ex_separating_id other
        /// than null or -1. With no matching lines SUM yields null, and the method returns 0.
        /// </summary>
        public double GetAvailableStock(string warehouseId, string saleOrderId, string productId)
        {
            warehouseId = EscapeSql(warehouseId);
            saleOrderId = EscapeSql(saleOrderId);
            productId = EscapeSql(productId);
            double result = 0;
            string query = "SELECT SUM(quantity) AS quantity FROM stock_lines WHERE ";
            query += "product_id = '" + productId + "' AND wrhs_id = '" + warehouseId + "' AND ";
            query = query + "(so_id_separating = '" + saleOrderId + "' OR so_id_separating ISNULL OR so_id_separating = -1) AND";
            query += "(ex_separating_id ISNULL OR ex_separating_id = -1)";
            DataHelper.Query(query);
            if (DataHelper.Next())
            {
                if (DataHelper.FieldValue("quantity") != DBNull.Value && DataHelper.FieldValue("quantity").ToString() != "")
                {
                    result = Convert.ToDouble(DataHelper.FieldValue("quantity").ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// This method applies every row of sync_stock_lines to stock. A negative quantity is
        /// removed through RemoveFromStock, and a zero or positive quantity is added to a matching
        /// line at location 0 or to a new line. It returns false if any removal took less than was
        /// asked, but it still processes the remaining rows.
        /// </summary>
        public bool SyncStock()
        {
            bool syncStockLinesOk = true;
            string query = "SELECT * FROM sync_stock_lines";
            DataHelper.Query(query);
            DataTable dt = DataHelper.DataTable;

            string warehouseId, productId, condition, prodStatus, quantity, locationId, serialId, unitaryCost, expirationDate, incomingDate, currencyId;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                warehouseId = dt.Rows[i]["wrhs_id"].ToString();
                productId = dt.Rows[i]["product_id"].ToString();
                condition = dt.Rows[i]["condition_id"].ToString();
                prodStatus = dt.Rows[i]["prod_status_id"].ToString();
                quantity = dt.Rows[i]["quantity"].ToString();
                locationId = dt.Rows[i]["loctn_id"].ToString();
                if (dt.Rows[i]["serial_id"] != null)
                {
                    serialId = dt.Rows[i]["serial_id"].ToString();
                }
                else
                {
                    serialId = null;
                }
                currencyId = dt.Rows[i]["currency_id"].ToString();
                if (dt.Rows[i]["unitary_cost"] != null)
                {
                    unitaryCost = dt.Rows[i]["unitary_cost"].ToString();
                }
                else unitaryCost = "0";
                if (!(dt.Rows[i]["expiration_date"] is DBNull))
                {
                    // A present expiration date is normalized to yyyy-MM-dd, so that
                    // RemoveFromStock can parse it and compare it against the column.
                    expirationDate = Convert.ToDateTime(dt.Rows[i]["expiration_date"].ToString()).ToString("yyyy-MM-dd");
                }
                else expirationDate = null;
                // SyncStock has no catch, so a failed conversion here ends the whole run and the
                // exception reaches the caller.
                incomingDate = Convert.ToDateTime(dt.Rows[i]["incoming_date"].ToString()).ToString("yyyy-MM-dd");
                if (Convert.ToSingle(quantity) < 0.0f)
                {
                    Hashtable removingParams = new Hashtable();
                    removingParams.Add("wrhsId", warehouseId);
                    removingParams.Add("loctnId", locationId);
                    removingParams.Add("productId", productId);
                    // The sign is flipped for removal: a sync quantity of -4 asks RemoveFromStock
                    // for 4.
                    removingParams.Add("quantity", Convert.ToSingle(quantity)*-1);
                    removingParams.Add("prodStatusId", prodStatus);
                    removingParams.Add("conditionId", condition);
                    removingParams.Add("unitaryCost", unitaryCost);
                    removingParams.Add("currencyId", currencyId);
                    removingParams.Add("expirationDate", expirationDate);

                    double removed = RemoveFromStock(removingParams);
                    // This is an exact comparison: asking for 4 and removing 3 sets the result to
                    // false.
                    if ((Convert.ToSingle(quantity) * -1) != removed)
                    {
                        syncStockLinesOk = false;
                    }
                }
                else
                {
                    string expirationDateQuery = "";

                    // A line is reused only when warehouse, product, status, condition, incoming
                    // date, cost and expiration all match at location 0; currency is not compared.
                    query = "SELECT stockln_id FROM stock_lines WHERE wrhs_id = '" + warehouseId + "' AND product_id = '" + productId + "' AND prod_status_id = '" + prodStatus + "' AND condition_id = '" + condition + "' AND loctn_id = '0' AND incoming_date = '" + incomingDate + "' AND unitary_cost = '" + unitaryCost + "'";
                    if (!(dt.Rows[i]["expiration_date"] is DBNull))
                    {
                        // The SET fragment takes the column's raw string, while the WHERE clause
                        // uses the yyyy-MM-dd form.
                        expirationDateQuery = ",expiration_date='" + dt.Rows[i]["expiration_date"].ToString() + "'";
                        query = query + " AND expiration_date='" + Convert.ToDateTime(dt.Rows[i]["expiration_date"].ToString()).ToString("yyyy-MM-dd") + "'";
                    }
                    else
                    {
                        expirationDateQuery = ",expiration_date=null";
                        query += " AND expiration_date IS NULL";
                    }
                    DataHelper.Query(query);
                    if (DataHelper.Next())
                    {
                        string stocklnId = DataHelper.FieldValue("stockln_id").ToString();
                        DataHelper.Update("UPDATE stock_lines SET quantity=quantity+" + quantity + ", updated = CURRENT_TIMESTAMP WHERE stockln_id = '" + stocklnId + "'");
                    }
                    else
                    {
                        // A new line is created in two steps: the id is taken from sq_stock_lines
                        // and inserted alone, and then every other column is set by an UPDATE with
                        // serial_id -1 and location 0.
                        SqlHelper sql = new SqlHelper();
                        sql.DataHelper = this.DataHelper;
                        string stocklnId = sql.NextValue("sq_stock_lines").ToString();
                        DataHelper.Update("INSERT INTO stock_lines (stockln_id) VALUES ('" + stocklnId + "')");
                        DataHelper.Update("UPDATE stock_lines SET loctn_id = '0',wrhs_id='" + warehouseId + "',product_id='" + productId + "',quantity='" + quantity + "',condition_id='" + condition + "',prod_status_id='" + prodStatus + "',serial_id='-1',unitary_cost='" + unitaryCost + "',currency_id = '" + currencyId + "'" + expirationDateQuery + ",incoming_date='" + incomingDate + "',created=CURRENT_TIMESTAMP,updated=CURRENT_TIMESTAMP WHERE stockln_id = '" + stocklnId + "'");
                    }
                }
            }
            return syncStockLinesOk;
        }


        /// <summary>
        /// This method copies real costs from a purchase receipt's lines onto the stock lines it
        /// produced. The receipt's inout_type chooses how those stock lines are matched. It returns
        /// false when the receipt has no lines or when anything throws, and true otherwise, even
        /// for an inout type that updates nothing.
        /// </summary>
        public bool SetStockRealCost(string POInOrderId)
        {
            try
            {
                POInOrderId = EscapeSql(POInOrderId);
                string query = "SELECT a.inout_type FROM inouts a,po_inorders b WHERE a.inout_id = b.inout_id AND b.po_inorder_id = '" + POInOrderId + "'";
                // If the receipt is not found, QueryScalar's result cannot be turned into a
                // string, and the catch returns false.
                string inoutType = DataHelper.QueryScalar(query).ToString();

                query = "SELECT a.import_doc_code,a.invoice_code,b.import_duty_code,c.code AS inout_code,b.product_id,b.real_cost FROM po_inorders a, po_inorder_lines b, inouts c WHERE a.inout_id = c.inout_id AND a.po_inorder_id = b.po_inorder_id AND a.po_inorder_id = '" + POInOrderId + "'";
                DataHelper.Query(query);
                // The lines are copied, because each Update in the loops below runs on the same
                // DataHelper.
                DataTable dt = DataHelper.DataTable.Copy();
                if (dt.Rows.Count > 0)
                {
                    // For import documents, stock lines are matched by import_doc_code and
                    // product, and import_duty_code is set when the receipt line has one.
                    if (inoutType == ((int)Pritelor.Suite.Core.General.Inout.InoutTypes.ImportDoc).ToString())
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            query = "UPDATE stock_lines SET ";
                            query = query + "real_cost = '" + dt.Rows[i]["real_cost"].ToString() + "', updated = CURRENT_TIMESTAMP ";
                            if (!(dt.Rows[i]["import_duty_code"] is DBNull))
                            {
                                query = query + ",import_duty_code = '" + dt.Rows[i]["import_duty_code"].ToString() + "' ";
                            }
                            query = query + "WHERE import_doc_code = '" + dt.Rows[i]["import_doc_code"].ToString() + "' AND ";
                            query = query + "product_id = '" + dt.Rows[i]["product_id"].ToString() + "'";
                            DataHelper.Update(query);
                        }
                    }
                    else if (inoutType == ((int)Pritelor.Suite.Core.General.Inout.InoutTypes.PurchaseOrder).ToString() || inoutType == ((int)Pritelor.Suite.Core.General.Inout.InoutTypes.PurchaseInvoice).ToString())
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            query = "UPDATE stock_lines SET ";
                            query = query + "real_cost = '" + dt.Rows[i]["real_cost"].ToString() + "', updated = CURRENT_TIMESTAMP ";
                            if (!(dt.Rows[i]["invoice_code"] is DBNull))
                            {
                                query = query + ",invoice_code = '" + dt.Rows[i]["invoice_code"].ToString() + "' ";
                            }
                            query = query + "WHERE product_id = '" + dt.Rows[i]["product_id"].ToString() + "' AND ";
                            query = query + "io_doc_code = '" + dt.Rows[i]["inout_code"].ToString() + "'";
                            DataHelper.Update(query);
                        }
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This method writes UnitaryCost onto the order line for OrderID and ProductID. Those
        /// properties are only meaningful after RemoveFromStock ran with an orderId, or after the
        /// caller set them directly.
        /// </summary>
        public bool UpdateOrderLineUnitaryCost()
        {
            string query = "UPDATE order_lines SET unitary_cost = '" + UnitaryCost + "' ";
            query = query + "WHERE order_id = '" + OrderID + "' AND product_id = '" + ProductID + "'";
            if (DataHelper.Query(query))
                return true;
            else
                return false;

        }

        /// <summary>
        /// This method records one removal against an order. All values are quoted, and only the
        /// user id goes through EscapeSql. The result is whatever DataHelper.Query reports.
        /// </summary>
        private bool InsertStockOrderLine(int orderId, int wrhsId, int productId, int prodStatusId, int prodConditionId, double quantity, int loctnId, float unitaryCost, int currencyId, string userId)
        {
            userId = EscapeSql(userId);
            String query = "INSERT INTO stock_order_lines ";
            query += "(stock_order_line_id,order_id,wrhs_id,product_id,prod_status_id,prod_condition_id,loctn_id,quantity,unitary_cost,currency_id,created_by,updated_by,created,updated) ";
            query += " VALUES ";
            query += "(NEXTVAL('sq_stock_order_lines'),'" + orderId + "','" + wrhsId + "','" + productId + "','" + prodStatusId + "','" + prodConditionId + "','" + loctnId + "','" + quantity + "','" + unitaryCost + "','" + currencyId + "','" + userId + "','" + userId + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP)";
            return DataHelper.Query(query);
        }

        /// <summary>
        /// This method returns -1 when the product row is absent; RemoveFromStock treats -1 like
        /// any other value outside 2 and 3, so the expiration-first ordering applies.
        /// </summary>
        private int GetStockManage(string productId)
        {
            int result = -1;
            DataHelper.Query("SELECT stock_manage_id FROM products WHERE product_id = '" + productId + "'");
            if (DataHelper.Next())
            {
                result = Convert.ToInt32(DataHelper.FieldValue("stock_manage_id").ToString());
            }
            return result;
        }

        /// <summary>
        /// This method returns the summed quantity times unitary_cost for one warehouse and
        /// currency; despite its name, qty holds that cost total. The callers pass ids that
        /// UpdateDailyStockValue has already escaped.
        /// </summary>
        private double GetCurrentInventoryValue(string warehouseId, string currencyId)
        {
            double qty = 0;
            DataHelper.Query("SELECT SUM (quantity * unitary_cost) AS total FROM stock_lines WHERE wrhs_id = '" + warehouseId + "' AND currency_id = '" + currencyId + "'");
            if (DataHelper.DataTable.Rows.Count > 0)
            {
                if (DataHelper.Next())
                {
                    qty = Convert.ToDouble(DataHelper.DataTable.Rows[0]["total"].ToString());
                }
            }
            return qty;
        }

        /// <summary>
        /// This method doubles each single quote, so it's becomes it''s inside a quoted SQL
        /// literal. Null comes back as null, which C# string concatenation then treats as empty.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// This method builds a quoted IN list. For example, "(1, '2', 3)" is trimmed and stripped
        /// of its outer brackets, split into 1, '2' and 3, unwrapped where quoted, and returned as
        /// ('1','2','3'). A quoted item has its doubled quotes restored before re-escaping, so
        /// 'a''b' comes back as 'a''b'. Null or empty input yields (''), because splitting an empty
        /// string gives one empty item.
        /// </summary>
        internal static string BuildInList(string values)
        {
            string list = values == null ? "" : values.Trim();
            if (list.StartsWith("(") && list.EndsWith(")"))
                list = list.Substring(1, list.Length - 2);
            string[] items = list.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                string item = items[i].Trim();
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                items[i] = "'" + EscapeSql(item) + "'";
            }
            return "(" + string.Join(",", items) + ")";
        }
    }
}
