/*
 * Keeps one row of the inouts table, plus a few supplier-price and product fields, in memory.
 * LoadInOut calls Reset and then fills the fields from the row with the given id.
 * GenerateOutOrderForTransference calls LoadInOut on the same object and builds a new inouts row
 * from the loaded values. Inserts and updates run SQL templates by name through DataHelper after
 * LoadSqlTemplate. Deletes and lookups build SQL text directly, using Escape on string values and
 * IsIdentifier on column and table names. Apart from GetExchangeRate, the methods catch exceptions
 * and return false or -1 instead of throwing.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

//adding the Security, Notifiers and other objects references
using Pritelor.Next.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;
using Sql=Pritelor.Api.Database.SqlHelper;

namespace Pritelor.Suite.Core.Documents{
	/// <summary>
	/// The fields hold the values of the document loaded last; every load and price lookup writes
	/// into this same instance.
	/// </summary>
	public class InOut : Document{

		//This are the main Keys for the inouts table
		private string ioDocCode;
        public string IoDocCode
        {
            get { return ioDocCode; }
            set { ioDocCode = value; }
        }

        private string transportDocNumber;
        public string TransportDocNumber
        {
            get { return transportDocNumber; }
            set { transportDocNumber = value; }
        }

        private string invoiceCode;
        public string InvoiceCode
        {
            get { return invoiceCode; }
            set { invoiceCode = value; }
        }

		//These are private variable needed to store this fields
		private int warehouseID;
		public int WarehouseID{
			get { return warehouseID; }
			set { warehouseID = value; }
		}
		
		/// <summary>
		/// LoadInOut fills this only when Type is 0, from wrhs_from_id or bpartner_id.
		/// </summary>
		private int sourceID;
		public int SourceID{
			get { return sourceID; }
			set { sourceID = value; }
		}
		
        /// <summary>
        /// LoadInOut fills this only when Type is not 0. GenerateOutOrderForTransference uses it as
        /// the new row's wrhs_id and to look up the warehouse code.
        /// </summary>
        private int destinationID;
		public int DestinationID{
			get { return destinationID; }
			set { destinationID = value; }
		}
		
		private int inoutType;
		public int InoutType{
			get { return inoutType; }
			set { inoutType = value; }
		}
		private int warehouseFromID;
		public int WarehouseFromID{
			
			get{ return warehouseFromID;}
			set{ warehouseFromID = value;}
		}
		private int warehouseToID;
		public int WarehouseToID{
			
			get{ return warehouseToID;}
			set{ warehouseToID = value;}

		}
		private int bussinesPartnerID;
		public int BussinesPartnerID{
			
			get{ return bussinesPartnerID;}
			set{ bussinesPartnerID = value;}

		}
        private bool processing;
        public bool Processing
        {
            get { return processing; }
            set { processing = value; }
        }
		private bool processed;
        public bool Processed
        {
            get { return processed; }
            set { processed= value; }
        }
		private int transportID;
		public int TransportID{
			get{return transportID;}
			set{transportID=value;}
		}
		
		private int incomingPortID;
		public int IncomingPortID{
			get{return incomingPortID;}
			set{incomingPortID=value;}
		}
		
		/// <summary>
		/// Starts null, and Reset does not change it.
		/// </summary>
		private ArrayList invoiceID = null;
		
		public ArrayList InvoiceID{
			
			get{return invoiceID;}
			set{invoiceID=value;}
		
		}
        private ArrayList inOutDocID = null;
        public ArrayList InOutDocID
		{
		
			get{ return inOutDocID;}
			set{ inOutDocID = value;}
		}
		
		private DateTime promRecepDate;
		public DateTime PromRecepDate{
			
			get{ return promRecepDate; }
			set{ promRecepDate = value; }
		}
        private int projectID;
        public int ProjectID{
		    get {return projectID;}
		    set {projectID = value;} 
		}
        private int customerID;
        public int CustomerID
        {
            get { return customerID; }
            set { customerID = value; }
        }

        private int seasonID;
        public int SeasonID
        {
            get { return seasonID; }
            set { seasonID = value; }
        }

        /// <summary>
        /// LoadInLine and LoadBarCodeInLine set Price and CurrencyId together, from the same
        /// supplier_product_price row.
        /// </summary>
        private double price;
        public double Price
        {
            get { return price; }
            set { price = value; }
        }

        private int currencyId;
        public int CurrencyId
        {
            get { return currencyId; }
            set { currencyId = value; }
        }
		
		private int productId;
        public int ProductId
		{
            get { return productId; }
            set { productId = value; }
        }

        private string productCode;
        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }

        private string productName;
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }
        private string internalDocument;
        public string InternalDocument
        {
            get { return internalDocument; }
            set { internalDocument = value; }
        }
        private string internationalInvoice;
        public string InternationalInvoice
        {
            get { return internationalInvoice; }
            set { internationalInvoice = value; }
        }
        /// <summary>
        /// LoadInOut sets this only when the column is non-null and non-empty. GetExchangeRate
        /// returns its rate without storing it here.
        /// </summary>
        private double exchangeRate;
        public double ExchangeRate
        {
            get { return exchangeRate; }
            set { exchangeRate = value; }
        }
        /// <summary>
        /// LoadInOut sets this to 1900-01-01 when invoice_date is null or empty, so it is never
        /// left at the DateTime default after a successful load.
        /// </summary>
        private DateTime invoiceDate;
        public DateTime InvoiceDate
        {
            get { return invoiceDate; }
            set { invoiceDate = value; }
        }
		/*
		*Reset Method
		*/
		public void Reset(){
			// Clears the header fields before a load. DestinationID, ProjectID, CustomerID,
			// SeasonID, ExchangeRate, InvoiceDate and the product fields are not reset, so they
			// keep earlier values wherever LoadInOut skips a null column.
			ID=0;
			Code="";
			Type=0;
			TransportID=0;
			IncomingPortID=0;
			TransportDocNumber="";
			Status=0;
			InoutType=0;
			WarehouseID=0;
			Comments="";
			SourceID=0;
			// new DateTime() is DateTime.MinValue, which is 0001-01-01.
			PromRecepDate = new DateTime();
			IoDocCode = "";
			InvoiceCode = "";
            InternalDocument = "";
		}
		
		
		/*
		  Add Transference Inout Document
		  Parameter: values - Template values
		*/
		public bool AddInOut(Hashtable values){
		    // Runs on every call, before ExecuteCommand runs the template named insertInOut with
		    // the caller's values.
		    LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertInOut", values);
            }
            catch (Exception ex)
            {
                // The exception text is created and dropped. The caller only sees false.
                ex.ToString();
                return false;
            }
		}
		
		/*
		 Edit an Inout Document
		 Arguments:
		   values - Template values to edit
		*/
		public bool EditInOut(Hashtable values){
			
			// Same pattern as AddInOut, but runs the updateInOut template.
			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateInOut", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
			
		}
		
		public bool EditOut(){
			
			return true;
		}
		
		
		/*
		 Delete an Inout Document
		*/
		public bool Erase(int Id){
			
			// The header row is deleted first. The inout_lines rows are deleted only if that
			// succeeds, and the result reports only the lines delete.
			if(DataHelper.Update("DELETE FROM inouts WHERE inout_id = '" + Id + "'")){
                return (DataHelper.Update("DELETE FROM inout_lines WHERE inout_id = '" + Id + "'"));
			}
			return (false);
		}
		
		/*
		 Load an InOut Document
		 Arguments:
		   id - The Document ID	
		*/
		public bool LoadInOut(int id){
		
			// The fields are reset and ID is set before the query, so ID holds the requested id
			// even when the method returns false.
			Reset();
			ID = id;
            try
            {
                DataHelper.Query("SELECT * FROM inouts WHERE inout_id = " + ID);
                // Only the first matching row is read. With no row, the fields stay at their reset
                // values and the result is false.
                if (DataHelper.Next())
                {
                    Code = DataHelper.FieldValue("code").ToString();
                    IoDocCode = DataHelper.FieldValue("iodoc_code").ToString();
                    InvoiceCode = DataHelper.FieldValue("invoice_code").ToString();
                    // Nullable columns are checked for DBNull first. The unchecked columns (type,
                    // status, inout_type, wrhs_id, prom_recep_date) convert DBNull to "", which
                    // makes Convert throw; the catch below then returns false.
                    if (!(DataHelper.FieldValue("trnprt_id") is DBNull))
                        TransportID = Convert.ToInt32(DataHelper.FieldValue("trnprt_id").ToString());
                    if (!(DataHelper.FieldValue("in_port_id") is DBNull))
                        IncomingPortID = Convert.ToInt32(DataHelper.FieldValue("in_port_id").ToString());
                    if (!(DataHelper.FieldValue("trnprt_doc_num") is DBNull))
                        TransportDocNumber = DataHelper.FieldValue("trnprt_doc_num").ToString();
                    Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
                    Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
                    InoutType = Convert.ToInt32(DataHelper.FieldValue("inout_type").ToString());
                    WarehouseID = Convert.ToInt32(DataHelper.FieldValue("wrhs_id").ToString());
                    Comments = DataHelper.FieldValue("remark").ToString();
                    // Type 0 reads the source; any other Type reads the destination. bpartner_id
                    // is checked second, so if both columns are set the partner wins: wrhs_from_id
                    // 4 and bpartner_id 9 give SourceID 9.
                    if (Type == 0)
                    {
                        if (!(DataHelper.FieldValue("wrhs_from_id") is DBNull))
                            SourceID = Convert.ToInt32(DataHelper.FieldValue("wrhs_from_id").ToString());
                        if (!(DataHelper.FieldValue("bpartner_id") is DBNull))
                            SourceID = Convert.ToInt32(DataHelper.FieldValue("bpartner_id").ToString());
                    }
                    else
                    {
                        if (!(DataHelper.FieldValue("wrhs_to_id") is DBNull))
                            DestinationID = Convert.ToInt32(DataHelper.FieldValue("wrhs_to_id").ToString());
                        if (!(DataHelper.FieldValue("bpartner_id") is DBNull))
                            DestinationID = Convert.ToInt32(DataHelper.FieldValue("bpartner_id").ToString());
                    }
                    PromRecepDate = Convert.ToDateTime(DataHelper.FieldValue("prom_recep_date").ToString());
                    CreatedBy = DataHelper.FieldValue("created_by").ToString();
                    UpdatedBy = DataHelper.FieldValue("updated_by").ToString();
                    if (!(DataHelper.FieldValue("project_id") is DBNull))
                        ProjectID = Convert.ToInt32(DataHelper.FieldValue("project_id").ToString());
                    if (!(DataHelper.FieldValue("customer_id") is DBNull))
                        customerID = Convert.ToInt32(DataHelper.FieldValue("customer_id").ToString());
                    if (!(DataHelper.FieldValue("season_id") is DBNull))
                        SeasonID = Convert.ToInt32(DataHelper.FieldValue("season_id").ToString());

                    // A null internal_document keeps the "" set by Reset.
                    if (DataHelper.FieldValue("internal_document") != DBNull.Value)
                    {
                        InternalDocument = DataHelper.FieldValue("internal_document").ToString();
                    }
                    if (DataHelper.FieldValue("international_invoice") != DBNull.Value)
                        InternationalInvoice = DataHelper.FieldValue("international_invoice").ToString();
                    else
                        InternationalInvoice = "";
                    if (DataHelper.FieldValue("exchange_rate") != DBNull.Value && DataHelper.FieldValue("exchange_rate").ToString() != "")
                    {
                        ExchangeRate = Convert.ToDouble(DataHelper.FieldValue("exchange_rate").ToString());
                    }
                    if (DataHelper.FieldValue("invoice_date") != DBNull.Value && DataHelper.FieldValue("invoice_date").ToString() != "")
                    {
                        InvoiceDate = Convert.ToDateTime(DataHelper.FieldValue("invoice_date").ToString());
                    }
                    else
                    {
                        // Read as either day/month or month/day, this text gives 1 January 1900.
                        InvoiceDate = Convert.ToDateTime("01/01/1900");
                    }
					return true;
				}
				return false;
			}
            catch (Exception e)
            {
                // Fields assigned before the failing column keep their new values.
                Console.WriteLine(e.ToString());
				return false;
			}
		}

        /*
        Generate the inOut to be inserted for the destination warehouse of a transference
        */
        public bool GenerateOutOrderForTransference(string outId)
        {
            try
            {
                // Both helpers are given this document's DataHelper.
                Sql sql = new Sql();
                sql.DataHelper = DataHelper;
                Operations.InventoryOperation op = new Operations.InventoryOperation();
                op.DataHelper = DataHelper;
                // If the load fails, nothing is inserted and false is returned.
                if (!this.LoadInOut(Convert.ToInt32(outId)))
                    return false;
                // The loaded document's destination warehouse becomes the warehouse of the new
                // row.
                string warehouseName = op.GetWarehouseCode(DestinationID);
                // A yyMMdd date gives six digits in the generated code.
                string date = DateTime.Today.ToString("yyMMdd");
                // One sequence value serves as both the new inout_id and the suffix of the code.
                // For warehouse code WH1 and value 57, the code is "IO-WH1" + the six-digit date +
                // "-57".
                string inOutID = sql.NextValue("sq_inouts").ToString();
                // The new row has type 0, iodoc_code set to the loaded Code, and wrhs_from_id set
                // to the loaded WarehouseID. It also gets status 1, in_port_id -1, and
                // prom_recep_date formatted yyyy-MM-dd. The loaded row itself is not changed.
                string selectQuery =
                "INSERT INTO inouts (inout_id,type,iodoc_code,code,inout_type,wrhs_id,wrhs_from_id,"
                +"status,prom_recep_date,created_by,created,updated_by,updated,trnprt_id,in_port_id)"
                +" VALUES('" + inOutID + "','0','" + Escape(Code) + "',"+ 
                "'IO-"+Escape(warehouseName)+ date + "-" + inOutID + "','"+InoutType+"',"
                + "'" + DestinationID.ToString() + "','" + WarehouseID.ToString() + "','" 
                + 1 + "',"+
                "'" + PromRecepDate.ToString("yyyy-MM-dd") + "','" 
                + Escape(CreatedBy) + "',CURRENT_TIMESTAMP,'" 
                + Escape(UpdatedBy) + "',CURRENT_TIMESTAMP,'" + TransportID + "','-1')";
                return DataHelper.Update(selectQuery);
            }
            catch(Exception ex) 
            {
                ex.ToString();
                return false;
            }
        }
        /*
          Gets a Int of the destination and source types
        */
        public  int GetDestinationSourceType(string column, string tableName, string tableId, int id){
          try
          {
            // Names that fail IsIdentifier give -1 before any query runs. Any exception during the
            // query or conversion also gives -1.
            if (!IsIdentifier(column) || !IsIdentifier(tableName) || !IsIdentifier(tableId))
                return -1;
            return Convert.ToInt32(DataHelper.QueryScalar("SELECT " + column + " FROM " + tableName + " WHERE " + tableId + " = " + id));
          }
			catch (Exception ex)
			{
				ex.ToString();
				return -1;
          }
        }

        /*
          Gets a bool value if the destination and source types are equal
        */
        public bool GetDestinationSourceEqual(string column, string tableName, string tableId, int id)
        {
            try
            {
               if (!IsIdentifier(column) || !IsIdentifier(tableName) || !IsIdentifier(tableId))
                   return false;
               // True only when the scalar's text is exactly "1". Any other value, or any
               // exception, gives false.
               if (DataHelper.QueryScalar("SELECT " + column + " FROM " + tableName + " WHERE " + tableId + " = " + id).ToString() == "1")
               {
                   return true;
               }
               else
               {
                   return false;
               }
            }
			catch (Exception ex)
			{
				ex.ToString();
				return false;
            }
        }

        /*
          Inserts the products to the inoutline table
        */
        public bool InsertInLines(Hashtable values)
        {
            // Runs the insertInLines template with the given values. Failure returns false and the
            // exception is dropped.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertInLines", values);
            }
			catch (Exception ex)
			{
				ex.ToString();
				return false;
            }
        }

        /// <summary>
        /// Runs the insertSupplierProductPrice template, following the same load-then-execute
        /// pattern.
        /// </summary>
        public bool InsertSupplierProductPrice(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertSupplierProductPrice", values);
            }
			catch (Exception ex)
			{
				ex.ToString();
				return false;
			}
        }

        public bool LoadInLine( string productId, string bpartnerId)
        {
            try
            {
                // The query runs before productId is converted. A non-numeric productId still
                // queries, then fails at Convert.ToInt32 and returns false.
                DataHelper.Query("SELECT price,currency_id FROM supplier_product_price WHERE product_id = '" + Escape(productId) + "' "
                + "AND bpartner_id = '" + Escape(bpartnerId) + "'");
                // Only the first matching price row is used. With no row, ProductId, Price and
                // CurrencyId keep their earlier values.
                if (DataHelper.Next())
                {
                    this.ProductId = Convert.ToInt32(productId);
                    this.Price = Convert.ToDouble(DataHelper.FieldValue("price").ToString());
                    this.CurrencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }
        public bool LoadBarCodeInLine(string productId)
        {
            try
            {
                // Ignores the partner. Rows are sorted by created ascending, so the oldest price
                // row for the product is used.
                DataHelper.Query("SELECT price,currency_id FROM supplier_product_price WHERE product_id = '" + Escape(productId) + "' ORDER BY created ASC");
                if (DataHelper.Next())
                {
                    this.ProductId = Convert.ToInt32(productId);
                    this.Price = Convert.ToDouble(DataHelper.FieldValue("price").ToString());
                    this.CurrencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }

        /*
          Gets the last exchange rate from source to local currency
          /param date sets the date to filter the latest rate
        */
        public double GetExchangeRate(DateTime date, string sourceCurrencyId)
        {
            // Returns 1 when no rate row matches. Database errors are not caught here and reach
            // the caller.
            double exchangeRate = 1;
            string selectQuery = "SELECT a.exchange_rate FROM exchange_rates a ";
            selectQuery += "INNER JOIN currency b ON (a.currency_id = b.currency_id) ";
            // Both sides compare as yyyy/MM/dd text, which sorts the same as the dates. The
            // slashes are quoted in the format string so the culture's date separator is not used.
            selectQuery += "WHERE a.source_currency_id = '"+Escape(sourceCurrencyId)+"' AND b.currency_id = '1' AND '" + date.ToString("yyyy'/'MM'/'dd") + "' >= TO_CHAR(a.updated,'yyyy/MM/dd') ";
            // The newest rate updated on or before the given date wins. With updates on days 3 and
            // 10 and a date of day 7, the day-3 rate is returned.
            selectQuery += "ORDER BY a.updated DESC LIMIT 1 ";
            DataHelper.Query(selectQuery);
            if (DataHelper.Next())
            {
                exchangeRate = Convert.ToDouble(DataHelper.FieldValue("exchange_rate"));
            }
            return exchangeRate;
        }

        /*
          Doubles the quotes of a value written into a SQL string literal
        */
        private static string Escape(string value)
        {
            // Null passes through as null. it's becomes it''s, which SQL reads back as a single
            // quote inside the literal.
            return value == null ? null : value.Replace("'", "''");
        }

        /*
          Checks that a column or table name holds only identifier characters
        */
        private static bool IsIdentifier(string name)
        {
            // The first character must be a letter or underscore, followed by letters, digits,
            // underscores or dots. So schema.table passes, while "a b" and "1x" fail.
            return name != null && Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_.]*$");
        }
	}
}
