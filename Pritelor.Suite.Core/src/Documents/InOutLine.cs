using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Documents
{
	/// <summary>
	/// InOutLine represents a line item of a InOut document
	/// </summary>
	/// <date>22/02/2005</date>
	/// <version>2.0</version>
	public class InOutLine : Document
	{
		#region Private Variables
		
		private int inOutID;
		private int serialID;
		private int attributeSetInstanceID;
		private int qtyOrdered;
		private int qtyDelivered;
		private int productID;
		private int locationID;
		private int inOutDocLine;
		private int conditionID ;
		private int prodStatusID;
		private float unitaryCost;
		private int lineIndex;
		private DateTime expirationDate;
		private DateTime incomingDate;
        private System.Collections.ArrayList salesDone;
		
		#endregion

		#region Getters & Setters
		/// <summary>
		/// Sets/returns the InOut ID 
		/// </summary>
		public int InOutID 
		{
			set{inOutID = value;}
			get{return inOutID;}
		}
		
		/// <summary>
		/// Sets/returns the Serial ID 
		/// </summary>
		public int SerialID 
		{
			set{serialID = value;}
			get{return serialID;}
		}
		
		/// <summary>
		/// Sets/returns the Attribute Set Instance ID
		/// </summary>
		public int AttributeSetInstanceID 
		{
			set{attributeSetInstanceID = value;}
			get{return attributeSetInstanceID;}
		}
		
		/// <summary>
		/// Sets/returns the Quantity ordered 
		/// </summary>
		public int QtyOrdered 
		{
			set{qtyOrdered = value;}
			get{return qtyOrdered;}
		}
		
		/// <summary>
		/// Sets/returns the Quantity delivered 
		/// </summary>
		public int QtyDelivered 
		{
			set{qtyDelivered = value;}
			get{return qtyDelivered;}
		}
		
		/// <summary>
		/// Sets/returns the Product ID
		/// </summary>
		public int ProductID 
		{
			set{productID = value;}
			get{return productID;}
		}

		/// <summary>
		/// Sets/returns the Location ID
		/// </summary>
		public int LocationID 
		{
			set{locationID = value;}
			get{return locationID;}
		}
		
		/// <summary>
		/// Sets/returns the InOut Line
		/// </summary>
		public int InOutDocLine 
		{
			set{inOutDocLine = value;}
			get{return inOutDocLine;}
		}
	
		/// <summary>
		/// Sets/returns the Condition
		/// </summary>
		public int ConditionID 
		{
			set{conditionID = value;}
			get{return conditionID;}
		}

		/// <summary>
		/// Sets/returns the Product Status
		/// </summary>
		public int ProdStatusID 
		{
			set{prodStatusID = value;}
			get{return prodStatusID;}
		}

		/// <summary>
		/// Sets/returns the Unitary Cost
		/// </summary>
		public float UnitaryCost 
		{
			set{unitaryCost = value;}
			get{return unitaryCost;}
		}

		/// <summary>
		/// Sets/returns the Line Index
		/// </summary>
		public int LineIndex 
		{
			set{lineIndex = value;}
			get{return lineIndex;}
		}

		/// <summary>
		/// Sets/returns the Expiration Date
		/// </summary>
		public DateTime ExpirationDate 
		{
			set{expirationDate = value;}
			get{return expirationDate;}
		}

		/// <summary>
		/// Sets/returns the Incoming Date
		/// </summary>
		public DateTime IncomingDate 
		{
			set{incomingDate = value;}
			get{return incomingDate;}
		}

        /// <summary>
        /// Sets/returns the sales served by backorders; reading it clears the list
        /// </summary>
        public System.Collections.ArrayList SalesDone
        {
            get
            {
                if (salesDone == null)
                    salesDone = new System.Collections.ArrayList();

                System.Collections.ArrayList sales = salesDone;
                salesDone = null;
                return sales;
            }
            set
            {
                if (value == null)
                    value = new System.Collections.ArrayList();

                salesDone = value;
            }
        }
		#endregion

		#region Constructors
		
		/// <summary>
		/// Default Constructor
		/// </summary>
		public InOutLine()
		{
		}
		
		#endregion

		#region Methods
		
		/// <summary>
		/// Restart all value to the default
		/// </summary>
		public void Reset()
		{
			inOutID = 0;
			serialID = 0;
			attributeSetInstanceID = 0;
			qtyOrdered = 0;
			productID = 0;
			locationID =0;
			inOutDocLine =0;
			conditionID  =0;
			prodStatusID =0;
			unitaryCost = 0;
			lineIndex = 0;
			expirationDate = new DateTime();
			incomingDate = new DateTime();
		}
		
		/// <summary>
		/// Add a new InOut Line
		/// </summary>
		/// <param name="values">Fields and conditions</param>
		/// <returns>True: added successfully</returns>
		public bool Add(Hashtable values)
		{
			// Load sql template
			LoadSqlTemplate();
			try
			{
				return (DataHelper.ExecuteCommand("insertInOutLine",values));
			}
			catch(Exception exception)
			{
				exception.ToString();
				return false;
			}
		}

		/// <summary>
		/// Edit a InOutLine
		/// </summary>
		/// <param name="values">Values to edit</param>
		/// <returns>True: edited successfully</returns>
		public bool Edit(Hashtable values)
		{
			// Load sql templates
			LoadSqlTemplate();
			try
			{
				return (DataHelper.ExecuteCommand("updateInOutLine",values));
			}
			catch(Exception exception)
			{
				exception.ToString();
				return false;
			}
		}	

		/// <summary>
		/// Permanently removes an InOutLine
		/// </summary>
		/// <param name="Id">Identifier of the InOutLine to delete</param>
		/// <returns>True: operation successfully</returns>
		public bool Erase(int Id)
		{			
			return DataHelper.Update("DELETE FROM inout_lines WHERE inoutln_id = '" + Id + "'");
		}

		/// <summary>
		/// Method  to willget InOut lines for a certain InOut
		/// </summary>
		/// <param name="inoutlnID">InOutLine ID of an InOut document</param>
		/// <returns>True: InOut lines can be fetched</returns>
		public bool LoadInOutLn(int inoutlnID)
		{
			ID = inoutlnID;
			try
			{
				DataHelper.Query("SELECT * FROM inout_lines WHERE inoutln_id = '" + inoutlnID + "'");
				if(DataHelper.Next())
				{
					Reset();

					InOutID = Convert.ToInt32(DataHelper.FieldValue("inout_id").ToString());
					ProductID = Convert.ToInt32(DataHelper.FieldValue("product_id").ToString());
					SerialID = Convert.ToInt32(DataHelper.FieldValue("serial_id").ToString());
					QtyOrdered = Convert.ToInt32(DataHelper.FieldValue("qty_ordered").ToString());
					QtyDelivered = Convert.ToInt32(DataHelper.FieldValue("qty_delivered").ToString());
					Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
					ConditionID = Convert.ToInt32(DataHelper.FieldValue("condition_id").ToString());
					ProdStatusID = Convert.ToInt32(DataHelper.FieldValue("prod_status_id").ToString());
					try
					{
						expirationDate = Convert.ToDateTime(DataHelper.FieldValue("expiration_date").ToString());
					}
					catch(Exception exception)
					{
						Console.Write(exception.ToString());
						expirationDate = new DateTime();
					}
					return true; 
				}
				return false;
			}
			catch(Exception exception)
			{
				Console.WriteLine(exception.ToString());
				return false;				
			}			
		}

		/// <summary>
		/// Method to move the products added to the warehouses 3 (positions) inventory to the stock
		/// </summary>
		/// <param name="inoutId">Identifier of the InOut document</param>
		/// <param name="checkFirstPosBackorders">If true the pos backorders will be chequed first</param>
		/// <param name="adjustmentHash">Datos necesarios para generar el ajuste en caso de ser requerido</param>
		/// <returns>True, if the values were changed</returns>
		public bool BackupToStock(int inoutId, bool checkFirstPosBackorders, Hashtable adjustmentHash = null)
		{
			try
			{
				string inoutlnId;
				string iodocLn;
				string warehouseId;
				string inoutType;
				string iodocCode;
				string arrivalDate;
				string invoiceCode;
				string inPortId;
				string productId;
				string qtyDelivered;
				string qtyReal;
				string qtyInitial;
				string prodStatusId;
				string conditionId;
				string serialId;
				string unitaryCost;
				string initialUnitaryCost;
				string currencyId;
				string extendedCost;
				string boxCode;
				string addExpirationDate;
				string importDutyCode;
				string createdBy;
				string updatedBy;
				string expirationDate;
				string locationId;
				string exSeparatingId;
				// No separating for charged process and inventory
				string soIdSeparating;
				string noExSeparatingId;
				int warehous3LocationId;
				WarehouseLocation warehouseLocation;
				warehouseLocation = new WarehouseLocation();
				warehouseLocation.DataHelper = DataHelper;
				StockLine stockLine = new StockLine();
				stockLine.DataHelper = DataHelper;

				DataTable dataTable = new DataTable();
				string sql = "SELECT a.inoutln_id,a.iodocln,b.wrhs_id,b.inout_type,b.code as io_doc_code,b.updated AS arrival_date,";
				sql += "b.invoice_code,b.in_port_id,a.product_id,a.qty_delivered,a.prod_status_id,a.condition_id,a.serial_id,";
				sql += "a.unitary_cost,a.currency_id,a.extended_cost,a.box_code,a.import_doc_code,a.import_duty_code,";
				sql += "a.incoming_date,a.expiration_date,a.created_by,a.updated_by,c.stock_manage_id ";
				sql += "FROM inout_lines a INNER JOIN inouts b ON (a.inout_id = b.inout_id) ";
				sql += "INNER JOIN products c ON (a.product_id = c.product_id) ";
				sql += "WHERE a.activated = '0' AND a.status = '1' AND a.inout_id = '" + inoutId + "'";
				DataHelper.Query(sql);
				dataTable = DataHelper.DataTable;
				for(int i = 0; i <= dataTable.Rows.Count - 1; i ++)
				{
					inoutlnId = dataTable.Rows[i]["inoutln_id"].ToString();
					iodocLn = dataTable.Rows[i]["iodocln"].ToString();
					warehouseId = dataTable.Rows[i]["wrhs_id"].ToString();
					inoutType = dataTable.Rows[i]["inout_type"].ToString();
					iodocCode = dataTable.Rows[i]["io_doc_code"].ToString();
					arrivalDate = (Convert.ToDateTime(dataTable.Rows[i]["arrival_date"].ToString())).ToString("yyyy-MM-dd");
					inPortId = dataTable.Rows[i]["in_port_id"].ToString();
					productId = dataTable.Rows[i]["product_id"].ToString();
					qtyDelivered = dataTable.Rows[i]["qty_delivered"].ToString();
					qtyReal = dataTable.Rows[i]["qty_delivered"].ToString();
					qtyInitial = dataTable.Rows[i]["qty_delivered"].ToString();
					prodStatusId = dataTable.Rows[i]["prod_status_id"].ToString();
					conditionId = dataTable.Rows[i]["condition_id"].ToString();
					serialId = dataTable.Rows[i]["serial_id"].ToString();
					unitaryCost = dataTable.Rows[i]["unitary_cost"].ToString();
					initialUnitaryCost = dataTable.Rows[i]["unitary_cost"].ToString();
					currencyId = dataTable.Rows[i]["currency_id"].ToString();
					extendedCost = dataTable.Rows[i]["extended_cost"].ToString();
					if(dataTable.Rows[i]["box_code"] is DBNull || dataTable.Rows[i]["box_code"].ToString() == "")
					{
						boxCode = "NULL";
					}
					else
					{
						boxCode = "'" + dataTable.Rows[i]["box_code"].ToString() + "'";
					}
					exSeparatingId = "NULL";
					if(!(dataTable.Rows[i]["invoice_code"] is DBNull))
					{
						invoiceCode = "'" + dataTable.Rows[i]["invoice_code"].ToString() + "'";
					}
					else
					{
						invoiceCode = "NULL";
					}
					// For transit process or return on loan
					if(inoutType == 4.ToString() || inoutType == 7.ToString())
					{
						exSeparatingId = invoiceCode;
						invoiceCode = "NULL";
					}
					// For transit process coming from an introduction input
					else if(inoutType == 2.ToString() && dataTable.Rows[i]["import_doc_code"].ToString() != "")
					{
						exSeparatingId = "'" + dataTable.Rows[i]["import_doc_code"].ToString() + "'";
					}
					if(dataTable.Rows[i]["import_duty_code"] is DBNull || dataTable.Rows[i]["import_duty_code"].ToString() == "")
					{
						importDutyCode = "NULL";
					}
					else
					{
						importDutyCode = "'" + dataTable.Rows[i]["import_duty_code"].ToString() + "'";
					}
					if(!(dataTable.Rows[i]["expiration_date"] is DBNull))
					{
						addExpirationDate = ",expiration_date='" + (Convert.ToDateTime(dataTable.Rows[i]["expiration_date"].ToString())).ToString("yyyy-MM-dd") + "'";
					}
					else
					{						
						addExpirationDate = ",expiration_date=null";
					}

					if(dataTable.Rows[i]["expiration_date"] is DBNull || dataTable.Rows[i]["expiration_date"].ToString() == "")
					{
						expirationDate = "NULL";
					}
					else
					{
						expirationDate = "'" + dataTable.Rows[i]["expiration_date"].ToString() + "'";
					}
					
					createdBy = dataTable.Rows[i]["created_by"].ToString();
					updatedBy = dataTable.Rows[i]["updated_by"].ToString();
					// Get the correct warehouse location, if there is not a default one the location will be one dimensional
					string defaultLocation = warehouseLocation.GetDafaulLocation(productId, warehouseId);
					if(defaultLocation != null)
					{
						locationId = defaultLocation;
					}
					else
					{
						warehous3LocationId = ((Convert.ToInt32(warehouseId) + 1) * -1);
						locationId = warehous3LocationId.ToString();
					}					
					
					soIdSeparating = "-1";
					noExSeparatingId = "-1";
					// If it was a purchase/introduction inoutType and there are pos lines and sale lines
					// affiliated, that pos/sale will be charged first
					string stockManageId = dataTable.Rows[i]["stock_manage_id"].ToString();
					if(inoutType == 1.ToString() || inoutType == 2.ToString())
					{
						string completeParam = "";
						string checkedParam = "";
						object iodocQtyDelivered = DataHelper.QueryScalar("SELECT SUM(qty_delivered) FROM transit_products WHERE inoutln_id = '" + iodocLn + "'");
						if(iodocQtyDelivered != null && iodocQtyDelivered != DBNull.Value)
						{
							if(Convert.ToDouble(iodocQtyDelivered.ToString()) == Convert.ToDouble(qtyDelivered))
							{
								completeParam = ",complete = '1'";
								checkedParam = ",checked = '1'";
							}
							DataHelper.Update("UPDATE transit_products SET qty_received = '" + qtyDelivered + "', arrival_date = '" + arrivalDate + "',received = '1'" + completeParam + checkedParam + " WHERE inoutln_id = '" + iodocLn + "'");
						}
					}
					double checkedPosBackorders = 0;
					double qtyForStock = 0;
					if(Convert.ToDouble(qtyDelivered) > 0)
					{
						if(checkFirstPosBackorders)
						{
							checkedPosBackorders = CheckPosBackOrders(locationId,warehouseId,productId,qtyDelivered,conditionId,
								prodStatusId,serialId,unitaryCost,boxCode,exSeparatingId,invoiceCode,inPortId,currencyId,
								addExpirationDate,iodocCode,createdBy,updatedBy,importDutyCode, soIdSeparating);
							qtyForStock = Convert.ToDouble(qtyDelivered) - checkedPosBackorders;
							if(qtyForStock > 0)
							{
								checkedPosBackorders = CheckSaleBackOrders(locationId,warehouseId,productId,qtyForStock.ToString(),conditionId,
									prodStatusId,serialId,unitaryCost,boxCode,exSeparatingId,invoiceCode,inPortId,currencyId,
									addExpirationDate,iodocCode,createdBy,updatedBy,importDutyCode, soIdSeparating);
								qtyForStock -= checkedPosBackorders;
							}
						}
						else
						{
							checkedPosBackorders = CheckSaleBackOrders(locationId,warehouseId,productId,qtyDelivered,conditionId,
								prodStatusId,serialId,unitaryCost,boxCode,exSeparatingId,invoiceCode,inPortId,currencyId,
								addExpirationDate,iodocCode,createdBy,updatedBy,importDutyCode, soIdSeparating);
							qtyForStock = Convert.ToDouble(qtyDelivered) - checkedPosBackorders;
							if(qtyForStock > 0)
							{
								checkedPosBackorders = CheckPosBackOrders(locationId,warehouseId,productId,qtyForStock.ToString(),conditionId,
									prodStatusId,serialId,unitaryCost,boxCode,exSeparatingId,invoiceCode,inPortId,currencyId,
									addExpirationDate,iodocCode,createdBy,updatedBy,importDutyCode, soIdSeparating);
								qtyForStock -= checkedPosBackorders;
							}
						}
						if(adjustmentHash != null && adjustmentHash.Count > 0)
						{
							if(qtyForStock != Convert.ToDouble(qtyReal))
							{
								string terminalId = "";
								string userId = "";
								string inCode = "";
								string adjmntId = "";

								if(adjustmentHash.Contains("terminalId")) terminalId = adjustmentHash["terminalId"].ToString();
								if(adjustmentHash.Contains("userId")) userId = adjustmentHash["userId"].ToString();
								if(adjustmentHash.Contains("inCode")) inCode = adjustmentHash["inCode"].ToString();
								if(adjustmentHash.Contains("adjmntId")) adjmntId = adjustmentHash["adjmntId"].ToString();

								//Creacion de cadena de codigo de ajuste
								Operations.InventoryOperation iOp = new Operations.InventoryOperation();
								iOp.DataHelper = DataHelper;
								string warehouseCode = iOp.GetWarehouseCode(Convert.ToInt32(warehouseId));
								string date = DateTime.Today.ToString("yyMMdd");
								string code = "AD-" + warehouseCode + date + "-" + terminalId + adjmntId;
								Adjustment adjustment = new Adjustment();
								adjustment.DataHelper = DataHelper;
								Hashtable values = new Hashtable();
								values.Add("@adjmnt_id@", adjmntId, "True");
								values.Add("@code@", code, "True");
								values.Add("@type@", "0", "True");
								values.Add("@adjmnt_motive_id@", "7", "True");
								values.Add("@wrhs_id@", warehouseId, "True");
								values.Add("@product_id@", productId, "True");
								values.Add("@condition_id@", conditionId, "True");
								values.Add("@prod_status_id@", prodStatusId, "True");
								values.Add("@loctn_id@", locationId, "True");
								values.Add("@serial_id@", serialId, "True");
								values.Add("@unitary_cost@", unitaryCost, "True");
								values.Add("@currency_id@", currencyId, "True");
								values.Add("@initial_quantity@", qtyReal, "True");
								values.Add("@final_quantity@", qtyForStock, "True");
								values.Add("@processed@", "1", "True");
								values.Add("@execution_date@", "CURRENT_DATE", "False");
								values.Add("@remark@", "Ajuste generado automáticamente por la Entrada: " + inCode, "True");
								values.Add("@local_id@", adjmntId, "True");
								values.Add("@terminal_id@", terminalId, "True");
								values.Add("@created_by@", userId, "True");
								values.Add("@updated_by@", userId, "True");

								if(invoiceCode != "NULL")
								{
									values.Add("@invoice_code@", invoiceCode, "False");
								}
								if(exSeparatingId != "NULL")
								{
									values.Add("@import_doc_code@", exSeparatingId, "False");
								}
								if(importDutyCode != "NULL")
								{
									values.Add("@import_duty_code@", importDutyCode,"False");
								}
								if(expirationDate != "NULL")
								{
									values.Add("@expiration_date@", expirationDate, "False");
								}
								
								adjustment.AddAdjustment(values);
							}							
						}
					}
					if(qtyForStock > 0)
					{
						// Create new stock line
						//Cambiar el costo del producto si la compra es por el costo
						if(Convert.ToInt32(stockManageId) == 1 || Convert.ToInt32(stockManageId) == 3 || Convert.ToInt32(stockManageId) == 2)
						{
							unitaryCost = SetAverageCost(warehouseId, productId, qtyForStock, Convert.ToDouble(unitaryCost), currencyId);
						}

						SqlHelper sqlHelper = new SqlHelper();
						sqlHelper.DataHelper = DataHelper;
						string stocklnId = sqlHelper.NextValue("sq_stock_lines").ToString();
						DataHelper.Update("INSERT INTO stock_lines (stockln_id) VALUES ('" + stocklnId + "')");
						sql = "UPDATE stock_lines SET loctn_id='" + locationId + "',wrhs_id='" + warehouseId + "',product_id='" + productId + "',";
						sql += "quantity='" + qtyForStock + "',initial_quantity='" + qtyInitial + "',condition_id='" + conditionId + "',";
						sql += "prod_status_id='" + prodStatusId + "',serial_id='" + serialId + "',unitary_cost='" + unitaryCost + "',";
						sql += "purchase_cost='" + initialUnitaryCost + "',real_cost='0',box_code=" + boxCode + ",";
						sql += "import_doc_code=" + exSeparatingId + ",invoice_code=" + invoiceCode + ",";
						sql += "in_port_id='" + inPortId + "',currency_id='" + currencyId + "'" + addExpirationDate + ",";
						sql += "incoming_date=CURRENT_TIMESTAMP,io_doc_code = '" + iodocCode + "',created=CURRENT_TIMESTAMP,";
						sql += "created_by='" + createdBy + "',updated=CURRENT_TIMESTAMP,updated_by='" + updatedBy + "',";
						sql += "import_duty_code=" + importDutyCode + ",so_id_separating = '" + soIdSeparating + "', ";
						sql += "ex_separating_id='" + noExSeparatingId + "' ";
						sql += "WHERE stockln_id='" + stocklnId + "'";
						DataHelper.Update(sql);
						// Create a new synchronized stock line
						string syncStocklnId = sqlHelper.NextValue("sq_sync_stock_lines").ToString();
						DataHelper.Update("INSERT INTO sync_stock_lines (sync_stockln_id) VALUES ('" + syncStocklnId + "')");
						sql = "UPDATE sync_stock_lines SET loctn_id = '" + locationId + "',wrhs_id='" + warehouseId + "',";
						sql += "product_id='" + productId + "',quantity='" + qtyForStock + "',condition_id='" + conditionId + "',";
						sql += "prod_status_id='" + prodStatusId + "',serial_id='" + serialId + "',unitary_cost='" + unitaryCost + "',";
						sql += "currency_id='" + currencyId + "'" + addExpirationDate + ",incoming_date=CURRENT_TIMESTAMP,";
						sql += "io_doc_code = '" + iodocCode + "' WHERE sync_stockln_id = '" + syncStocklnId + "'";
						DataHelper.Update(sql);
						stockLine.UpdateDailyStockValue(warehouseId, currencyId, createdBy);
					}
					DataHelper.Update("UPDATE inout_lines SET activated = 1 WHERE inoutln_id = '" + inoutlnId + "'");
				}
				return true;
			}
			catch(Exception exception)
			{
				Console.Write(exception.ToString());
				return false;
			}
		}

		/// <summary>
		/// Method to remove products from stock
		/// </summary>
		/// <param name="inoutId">Identifier of the InOut document</param>
		/// <param name="extraParams">Extra params</param>
		/// <returns>True, if the "stock lines" were updated</returns>
		public bool UpdateStockFromLines(int inoutId, Hashtable extraParams)
		{
			try
			{
				string statusId = "1";
				if(extraParams != null && extraParams.Contains("statusId"))
				{
					statusId = extraParams["statusId"].ToString();
				}
				string sql = "SELECT inoutln_id,inouts.wrhs_id as wrhs_id,inouts.wrhs_to_id as wrhs_to_id,";
				sql += "inouts.bpartner_id as bpartner_id,inouts.prom_recep_date as prom_recep_date,";
				sql += "inouts.updated as departure_date,inouts.trnprt_id,inouts.trnprt_doc_num,inouts.inout_type,";
				sql += "inout_lines.product_id,qty_delivered,inout_lines.loctn_id,inout_lines.prod_status_id,inout_lines.condition_id,line_index,inout_lines.unitary_cost,inout_lines.box_code,";
				sql += "inout_lines.currency_id,inout_lines.serial_id,inout_lines.expiration_date,inout_lines.created_by,inout_lines.updated_by,inout_lines.import_doc_code,inout_lines.import_duty_code ";
				sql += "FROM inout_lines,inouts" + (extraParams != null && extraParams.Contains("importDocCodes") ? ",stock_lines " : " ");
				sql += "WHERE inout_lines.inout_id = inouts.inout_id AND inout_lines.activated = '0' AND inout_lines.status = '" + statusId + "' ";
				sql += "AND inout_lines.inout_id = '" + inoutId + "' ";
				if(extraParams != null && extraParams.Contains("importDocCodes"))
				{
					sql += "AND stock_lines.import_doc_code notnull AND stock_lines.wrhs_id = inouts.wrhs_id ";
					sql += "AND stock_lines.product_id = inout_lines.product_id ";
					sql += "AND stock_lines.import_doc_code IN (" + extraParams["importDocCodes"].ToString() + ") ";
				}
				sql += "ORDER BY qty_delivered ASC";
				// Obtain all the detail lines
				DataHelper.Query(sql);
				DataTable dataTable = new DataTable();
				dataTable = DataHelper.DataTable;
				SqlHelper sqlHelper = new SqlHelper();
				sqlHelper.DataHelper = DataHelper;
				StockLine stockLine = new StockLine();
				stockLine.DataHelper = DataHelper;
				InventoryOperation inventoryOperation = new InventoryOperation();
				inventoryOperation.DataHelper = DataHelper;
				string inoutlnId;
				string syncStocklnId;
				string wrhsId;
				string wrhsToId;
				string bpartnerId;
				string productId;
				string qtyDelivered;
				string stockQty = "";
				string loctnId;
				string prodStatusId;
				string conditionId;
				string promRecepDate;
				string departureDate;
				string serialId;
				string unitaryCost;
				string currencyId;
				string trnprtId;
				string trnprtDocNum;
				string addExpirationDate;
				string expirationDate;
				string boxCode;
				string inoutType = "";
				string serialNumber;
				string lineIndex;
				string importDocCode;
				string importDutyCode;
				string updatedBy;
				string counterpartInoutId = "";
				updatedBy = "-1";
				// Searching where the document  will be copied too
				if(extraParams != null && extraParams.Contains("userId"))
				{
					updatedBy = extraParams["userId"].ToString();
				}
				if(dataTable.Rows.Count > 0)
				{
					inoutType = dataTable.Rows[0]["inout_type"].ToString();
				}
				if(inoutType == 1.ToString() || inoutType == 2.ToString())
				{
					sql = "SELECT inout_id FROM inouts WHERE type = 0 AND iodoc_code = ";
					sql += "(SELECT iodoc_code FROM inouts WHERE iodoc_code IS NOT NULL AND (SUBSTRING(iodoc_code,1,2) = 'TR' ";
					sql += "OR SUBSTRING(iodoc_code,1,2) = 'EX') AND inout_id = '" + inoutId + "')";
					DataHelper.Query(sql);
					if(DataHelper.Next())
					{
						counterpartInoutId = DataHelper.FieldValue("inout_id").ToString();
					}
					else
					{
						sql = "SELECT inout_id FROM inouts WHERE type = 0 AND iodoc_code = ";
						sql += "(SELECT code FROM inouts WHERE inout_id = '" + inoutId + "')";
						DataHelper.Query(sql);
						if(DataHelper.Next())
						{
							counterpartInoutId = DataHelper.FieldValue("inout_id").ToString();
						}
					}
				}
				for(int i = 0; i <= dataTable.Rows.Count - 1; i ++)
				{
					inoutlnId = dataTable.Rows[i]["inoutln_id"].ToString();
					wrhsId = dataTable.Rows[i]["wrhs_id"].ToString();
					wrhsToId = dataTable.Rows[i]["wrhs_to_id"].ToString();
					bpartnerId = dataTable.Rows[i]["bpartner_id"].ToString();
					productId = dataTable.Rows[i]["product_id"].ToString();
					loctnId = dataTable.Rows[i]["loctn_id"].ToString();
					unitaryCost = dataTable.Rows[i]["unitary_cost"].ToString();
					currencyId = dataTable.Rows[i]["currency_id"].ToString();
					serialId = dataTable.Rows[i]["serial_id"].ToString();					
					qtyDelivered = dataTable.Rows[i]["qty_delivered"].ToString();
					prodStatusId = dataTable.Rows[i]["prod_status_id"].ToString();
					conditionId = dataTable.Rows[i]["condition_id"].ToString();
					promRecepDate = (Convert.ToDateTime(dataTable.Rows[i]["prom_recep_date"].ToString())).ToString("yyyy-MM-dd");
					departureDate = (Convert.ToDateTime(dataTable.Rows[i]["departure_date"].ToString())).ToString("yyyy-MM-dd");
					trnprtId = dataTable.Rows[i]["trnprt_id"].ToString();
					trnprtDocNum = dataTable.Rows[i]["trnprt_doc_num"].ToString();
					inoutType = dataTable.Rows[i]["inout_type"].ToString();
					lineIndex = dataTable.Rows[i]["line_index"].ToString();
					importDocCode = dataTable.Rows[i]["import_doc_code"].ToString();
					importDutyCode = dataTable.Rows[i]["import_duty_code"].ToString();
					boxCode = "";
					if(!(dataTable.Rows[i]["box_code"] is DBNull))
					{
						boxCode = dataTable.Rows[i]["box_code"].ToString();						
					}
					if(serialId != "-1")
					{
						serialNumber = inventoryOperation.GetSerialNumber(Convert.ToInt32(serialId));
					}
					else
					{
						serialNumber = null;
					}
					if(!(dataTable.Rows[i]["expiration_date"] is DBNull))
					{
						expirationDate = (Convert.ToDateTime(dataTable.Rows[i]["expiration_date"].ToString()))
							.ToString("yyyy-MM-dd");
						addExpirationDate = ",expiration_date='" + (Convert.ToDateTime(dataTable.Rows[i]["expiration_date"].ToString())).ToString("yyyy-MM-dd") + "'";						
					}
					else
					{
						expirationDate = null;						
						addExpirationDate = ",expiration_date=null";						
					}
					// Remove products from stock
					Hashtable hashtable;
					hashtable = new Hashtable();
					hashtable.Add("wrhsId", wrhsId);
					hashtable.Add("loctnId", loctnId);
					hashtable.Add("productId", productId);
					hashtable.Add("quantity", qtyDelivered);
					hashtable.Add("serialNumber", serialNumber);
					hashtable.Add("prodStatusId", prodStatusId);
					hashtable.Add("conditionId", conditionId);
					hashtable.Add("unitaryCost", -1);
					hashtable.Add("currencyId", currencyId);
					hashtable.Add("expirationDate", expirationDate);
					hashtable.Add("boxCode", boxCode);
					hashtable.Add("importDocCodes", importDocCode);
					hashtable.Add("userId", updatedBy);

					stockQty = stockLine.RemoveFromStock(hashtable).ToString();
					// Cuarentined output: once every line has left the stock, on the last pass, all the
					// document's lines go back to it once
					if(inoutType == 5.ToString() && i == dataTable.Rows.Count - 1)
					{
						DataHelper.Update("UPDATE inout_lines SET condition_id = '" + 0.ToString() + "', activated = '0', status = '1' WHERE "
							+ " inout_id = '" + inoutId + "'");
						if(BackupToStock(inoutId, true, null))
						{
							DataHelper.Update("UPDATE inout_lines SET condition_id = '" + 4.ToString() + "' WHERE "
								+ " inout_id = '" + inoutId + "'");
						}
						else
						{
							DataHelper.Update("UPDATE inout_lines SET condition_id = '" + 4.ToString() + "' WHERE "
								+ " inout_id = '" + inoutId + "'");
							return false;
						}
					}
						//Store products in the Transit Process if its loan
					else if(inoutType == 1.ToString() || inoutType == 2.ToString())
					{
						string expirationDateValue = expirationDate;
						if(expirationDateValue == null)
							expirationDateValue = "NULL";
						else
							expirationDateValue = "'" + expirationDate + "'";
						// Create a transit product
						sql = "INSERT INTO transit_products (wrhs_from_id,wrhs_to_id,product_id,condition_id,prod_status_id,";
						sql += "serial_id,unitary_cost,currency_id,expiration_date,qty_delivered,qty_received,departure_date,";
						sql += "arrival_date,prom_recep_date,trnprt_id,trnprt_doc_num,inout_id,inoutln_id,expirated,received,";
						sql += "complete,checked) VALUES ('" + wrhsId + "','" + wrhsToId + "','" + productId + "','" + conditionId + "',";
						sql += "'" + prodStatusId + "','" + serialId + "','" + unitaryCost + "','" + currencyId + "'," + expirationDateValue + ",";
						sql += "'" + qtyDelivered + "','0','" + departureDate + "',NULL,'" + promRecepDate + "','" + trnprtId + "',";
						sql += "'" + trnprtDocNum + "','" + inoutId + "','" + inoutlnId + "','0','0','0','0')";
						DataHelper.Update(sql);
						// Insertar una linea en la entrada contraria
						if(counterpartInoutId != "")
						{
							int locationId = (Convert.ToInt32(wrhsToId) + 1) * -1;
							sql = "INSERT INTO inout_lines (inoutln_id,inout_id,serial_id,product_id,condition_id,loctn_id,";
							sql += "prod_status_id,unitary_cost,extended_cost,box_code,currency_id,expiration_date,qty_ordered,";
							sql += "qty_delivered,line_index,iodocln,status,activated,created_by,created,updated_by,updated,";
							sql += "import_doc_code,import_duty_code) SELECT NEXTVAL('sq_inout_lines'),'" + counterpartInoutId + "',serial_id,";
							sql += "product_id,condition_id,'" + locationId + "',prod_status_id,unitary_cost,extended_cost,";
							sql += "box_code,currency_id,expiration_date,qty_ordered,";
							sql += "" + stockQty + ",line_index,'" + inoutlnId + "',";
							sql += "status,'0',created_by,created,updated_by,updated,import_doc_code,import_duty_code ";
							sql += "FROM inout_lines WHERE inoutln_id = '" + inoutlnId + "'";
							DataHelper.Update(sql);
						}						
					}
					DataHelper.Update("UPDATE inout_lines SET activated = 1,qty_delivered = '" + stockQty + "' WHERE inoutln_id = '" + inoutlnId + "'");
					// Create a new syncronized stock line
					syncStocklnId = sqlHelper.NextValue("sq_sync_stock_lines").ToString();
					DataHelper.Update("INSERT INTO sync_stock_lines (sync_stockln_id) VALUES ('" + syncStocklnId + "')");						
					sql = "UPDATE sync_stock_lines SET loctn_id = '" + loctnId + "',wrhs_id='" + wrhsId + "',product_id='" + productId + "',";
					sql += "quantity='-" + qtyDelivered + "',condition_id='" + conditionId + "',prod_status_id='" + prodStatusId + "',";
					sql += "serial_id='-1',unitary_cost='" + unitaryCost + "',currency_id='" + currencyId + "'" + addExpirationDate + ",";
					sql += "incoming_date=CURRENT_TIMESTAMP WHERE sync_stockln_id = '" + syncStocklnId + "'";
					DataHelper.Update(sql);
				}
				return true;
			}
			catch(Exception exception)
			{
				Console.Write(exception.ToString());
				return false;
			}
		}

		/// <summary>
		/// Metodo que cambia el costo unitario de un producto segun el nuevo costo de la compra
		/// ¡Atencion!  Si la compra es por ajuste de inventario (cantidad) no debe pasar por este metodo.
		/// </summary>
		/// <param name="warehouseId">Identificador del almacen donde se realiza la compra, valido tambien para 
		/// la busqueda de productos en los validadores globales</param>
		/// <param name="productId">Identificador del producto de la compra</param>
		/// <param name="quantity">Cantidad comprada</param>
		/// <param name="unitaryCost">Costo unitario de la compra (incluyendo impuestos y otros)</param>
		/// <param name="currencyId">Moneda en la que se realizo la compra</param>
		/// <returns>El nuevo costo promedio</returns>
		public string SetAverageCost(string warehouseId, string productId, double quantity, double unitaryCost, string currencyId)
		{
			double staticCost = unitaryCost;
			double totalQuantity = 0;
			double aux = 0;
			InventoryOperation inventoryOperation = new InventoryOperation();
			inventoryOperation.DataHelper = DataHelper;
			if(inventoryOperation.SearchCurrentConfiguration())
			{
				if(DataHelper.DataTable.Rows.Count > 0)
				{
					string globalRecosting = DataHelper.DataTable.Rows[0]["global_recosting"].ToString();
					string allowCostZero = DataHelper.DataTable.Rows[0]["allow_cost_zero"].ToString();
					string productStatusId = DataHelper.DataTable.Rows[0]["product_status_ids"].ToString();
					string productConditionId = DataHelper.DataTable.Rows[0]["product_condition_ids"].ToString();
					string sql = "SELECT SUM(a.quantity) AS quantity, a.unitary_cost, a.currency_id ";
					sql += "FROM stock_lines a ";
					sql += "INNER JOIN warehouses b ON (a.wrhs_id = b.wrhs_id) ";
					sql += "INNER JOIN product_condition_status c ON (a.condition_id = c.prod_cond_status_id) ";
					sql += "INNER JOIN product_status d ON (a.prod_status_id = d.prod_status_id) ";
					sql += "WHERE a.product_id = '" + productId + "' AND a.currency_id = '" + currencyId + "'";
					sql += "AND a.quantity > 0 ";
					sql += "AND a.condition_id IN (" + productConditionId + ") ";
					sql += "AND a.prod_status_id IN (" + productStatusId + ") ";
					// Only stock included in the same warehouse that the inout move are
					// going to be taken into account for calculations
					if(globalRecosting == "0")
					{
						sql += "AND a.wrhs_id = '" + warehouseId + "'";
					}
					// Only product with the unitary cost greater than zero will be 
					// taken into account for calculations
					if(allowCostZero == "0")
					{
						sql += "AND a.unitary_cost > 0 ";
					}
					sql += "GROUP BY a.unitary_cost, a.currency_id";
					DataHelper.Query(sql);
					if(DataHelper.Next())
					{
						foreach(DataRow row in DataHelper.DataTable.Rows)
						{
							totalQuantity += Convert.ToDouble(row["quantity"].ToString());
							aux += Convert.ToDouble(row["quantity"].ToString()) * Convert.ToDouble(row["unitary_cost"].ToString());
						}
						aux = aux/ totalQuantity;
						staticCost = (totalQuantity * aux + quantity * unitaryCost) / (totalQuantity + quantity);
						sql = "UPDATE stock_lines SET unitary_cost = '" + staticCost + "', updated = CURRENT_TIMESTAMP ";
						sql += "WHERE product_id = '" + productId + "'";
						sql += "AND condition_id IN (" + productConditionId + ") ";
						sql += "AND prod_status_id IN (" + productStatusId + ") ";
						// Only stock included in the same warehouse that the inout move are
						// going to be taken into account for calculations
						if(globalRecosting == "0")
						{
							sql += "AND wrhs_id = '" + warehouseId + "'";
						}
						// Only product with the unitary cost greater than zero will be 
						// taken into account for calculations
						if(allowCostZero == "0")
						{
							sql += "AND unitary_cost > 0 ";
						}
						DataHelper.Query(sql);
					}
				}
			}
			return staticCost.ToString();
		}
		#endregion

		#region Internal Methods
		
		private double CheckPosBackOrders(string loctn_id,string wrhs_id,string product_id,string qty_delivered,string condition_id,string prod_status_id,string serial_id,string unitary_cost,string box_code,
			string import_doc_code,string invoice_code,string in_port_id,string currency_id,string add_expiration_date,string io_doc_code,string created_by,string updated_by,string import_duty_code,
			string so_id_separating)
		{
			//variable para controlar la cantidad entregada menos las cantidades entregadas de los backorders de pos
			double qty_to_backorders = 0;
			//Verificando si existe una orden de pos,si existe descontar la cantidad total pendiente por la
			//cantidad que va a entrar en el stock
			string sql_bpos = "SELECT COALESCE(SUM(qty_saled),0) as qty_saled FROM pos_backorders WHERE product_id = '" + product_id + "'";
			sql_bpos = sql_bpos + "AND wrhs_id = '" + wrhs_id + "' AND qty_saled > 0";
			DataHelper.Query(sql_bpos);
			//verificando si existen backorders sino no hace chequeo
			if(DataHelper.Next())
			{
				double tot_qty_saled = Convert.ToDouble(DataHelper.FieldValue("qty_saled").ToString());
				//si la cantidad comprada es mayor o igual a la sumatoria de las ventas de los backorders,
				//elimina los backorders ya que se entregan todos
				if(Convert.ToDouble(qty_delivered) >= tot_qty_saled)
				{
					//elimina de backorders
					sql_bpos = "DELETE FROM pos_backorders WHERE  product_id = '" + product_id + "' AND wrhs_id = '" + wrhs_id + "'";
					DataHelper.Update(sql_bpos);
					qty_delivered = tot_qty_saled.ToString();
				}
				else
				{ // si la cantidad comprada es menor a la sumatoria de las ventas de los backorders,
					// actualizar la cantidad pendiente
					sql_bpos = "DELETE FROM pos_backorders WHERE  product_id = '" + product_id + "' AND wrhs_id = '" + wrhs_id + "'";
					DataHelper.Update(sql_bpos);
					double new_qty_saled = tot_qty_saled - Convert.ToDouble(qty_delivered);
					sql_bpos = "INSERT INTO pos_backorders VALUES (" + wrhs_id + "," + product_id + "," + new_qty_saled + ")";
					DataHelper.Update(sql_bpos);
				}
				//Retorna la cantidad que va a esperar el pedido del backorder
				qty_to_backorders = Convert.ToDouble(qty_delivered);
			}
			return qty_to_backorders;
		}

		#region SaleBackOrders

		private double CheckSaleBackOrders(string loctn_id,string wrhs_id,string product_id,string qty_delivered,string condition_id,string prod_status_id,string serial_id,string unitary_cost,string box_code,
			string import_doc_code,string invoice_code,string in_port_id,string currency_id,string add_expiration_date,string io_doc_code,string created_by,string updated_by,string import_duty_code,
			string so_id_separating)
		{
			//variable para controlar la cantidad entregada menos las cantidades entregadas de los backorders de ventas
			double qty_to_backorders = 0;
			//Verificando si existe una orden de venta, si existe descontar la cantidad total pendiente por la
			//cantidad que va a entrar en el stock
			string sql_bpossub = "SELECT sale_order_id,qty_saled,id FROM sale_backorders WHERE product_id = '" + product_id + "'";
			sql_bpossub = sql_bpossub + "AND wrhs_id = '" + wrhs_id + "' AND qty_saled > 0 ORDER BY created";
			DataHelper.Query(sql_bpossub);
			//verificando si existen backorders sino no hace chequeo
			while (DataHelper.Next())
			{
				string id = DataHelper.FieldValue("id").ToString();
				string sale_order_id = DataHelper.FieldValue("sale_order_id").ToString();
				double tot_qty_saled = Convert.ToDouble(DataHelper.FieldValue("qty_saled").ToString());
				double qty_saled = 0;
				bool actualiza = false;
				//añadiendo la venta para poner en "no exportar"
				if (salesDone == null)
					salesDone = new System.Collections.ArrayList();
				salesDone.Add(sale_order_id);

				//si la cantidad comprada es mayor a la sumatoria de las ventas de los backorders,
				//elimina los backorders ya que se entregan todos
				if(Convert.ToDouble(qty_delivered) > tot_qty_saled)
				{
					sql_bpossub = "UPDATE sale_backorders SET qty_saled = '0'";
					sql_bpossub = sql_bpossub + "WHERE product_id = '" + product_id + "' AND wrhs_id = '" + wrhs_id + "'";
					sql_bpossub = sql_bpossub + "AND id = '" + id + "'";
					DataHelper.Update(sql_bpossub);
					//existe un backorder de venta, restando las cantidades
					qty_saled = Convert.ToDouble(qty_delivered) - tot_qty_saled;
					qty_delivered = qty_saled.ToString();
					qty_saled = tot_qty_saled;
					actualiza = true;
				}
				else
				{ // si la cantidad comprada es menor a la sumatoria de las ventas de los backorders,
					// actualizar la cantidad pendiente
					sql_bpossub = "UPDATE sale_backorders SET qty_saled = qty_saled - '" + qty_delivered + "'";
					sql_bpossub = sql_bpossub + "WHERE product_id = '" + product_id + "' AND wrhs_id = '" + wrhs_id + "' AND id = '" + id + "'";
					DataHelper.Query(sql_bpossub);
					qty_saled = Convert.ToDouble(qty_delivered);
					//cantidad actualizada para el siguiente backorder (sino existe quedarà en cero las entregas -para el stockline-)
					qty_delivered = "0";
					actualiza = true;
				}
				//datos para el ultimo armado de stock
				if (actualiza)
				{
					SqlHelper sqlHelper = new SqlHelper();
					sqlHelper.DataHelper = DataHelper;
					string stocklnId = sqlHelper.NextValue("sq_stock_lines").ToString();
					DataHelper.Update("INSERT INTO stock_lines (stockln_id) VALUES ('" + stocklnId + "')");
					DataHelper.Update("UPDATE stock_lines SET loctn_id = '" + loctn_id + "',"
						+ "wrhs_id='" + wrhs_id + "',"
						+ "product_id='" + product_id + "',"
						+ "quantity='" + qty_saled + "',"
						+ "condition_id='" + condition_id + "',"
						+ "prod_status_id='" + prod_status_id + "',"
						+ "serial_id='" + serial_id + "',"
						+ "unitary_cost='" + unitary_cost + "',"
						+ "real_cost='0',"
						+ "box_code = " + box_code + ","
						+ "import_doc_code=" + import_doc_code + ","
						+ "invoice_code=" + invoice_code + ","
						+ "in_port_id='" + in_port_id + "',"
						+ "currency_id='" + currency_id + "'" + add_expiration_date + ","
						+ "incoming_date=CURRENT_TIMESTAMP,"
						+ "io_doc_code = '" + io_doc_code + "',"
						+ "created=CURRENT_TIMESTAMP,"
						+ "created_by='" + created_by + "',"
						+ "updated=CURRENT_TIMESTAMP,"
						+ "updated_by='" + updated_by + "', "
						+ "import_duty_code = " + import_duty_code + ", "
						+ "so_id_separating = '" + sale_order_id + "' "
						+ "WHERE stockln_id = '" + stocklnId + "'");
					// Create a new synchronized stock line
					string syncStocklnId = sqlHelper.NextValue("sq_sync_stock_lines").ToString();
					DataHelper.Update("INSERT INTO sync_stock_lines (sync_stockln_id) VALUES ('" + syncStocklnId + "')");
					DataHelper.Update("UPDATE sync_stock_lines SET loctn_id = '" + loctn_id + "',"
						+ "wrhs_id='" + wrhs_id + "',"
						+ "product_id='" + product_id + "',"
						+ "quantity='" + qty_saled + "',"
						+ "condition_id='" + condition_id + "',"
						+ "prod_status_id='" + prod_status_id + "',"
						+ "serial_id='" + serial_id + "',"
						+ "unitary_cost='" + unitary_cost + "',"
						+ "currency_id='" + currency_id + "'" + add_expiration_date + ","
						+ "incoming_date=CURRENT_TIMESTAMP,"
						+ "io_doc_code = '" + io_doc_code + "' "
						+ "WHERE sync_stockln_id = '" + syncStocklnId + "'");
					// final calculacion
					qty_to_backorders += qty_saled;
				}
			}
			return qty_to_backorders;
		}

		#endregion SaleBackOrders

		#endregion
	}
}
