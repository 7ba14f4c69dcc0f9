/*
 * Loads, edits and applies stock adjustment records kept in the adjustments table. LoadAdjustment
 * clears the fields with Reset, then fills them from one row. Execute calls LoadAdjustment,
 * removes stock through StockLine and writes a new stock_lines row and a matching sync_stock_lines
 * row, in a way chosen by Type. Only when that stock step succeeds is the adjustments row marked
 * processed and the daily stock value refreshed. Every helper created here is given this object's
 * DataHelper, so all queries run through one shared helper instance.
 */
using System;

using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Core.Documents
{
    /// <summary>
    /// Each adjustment has an initial side (warehouse, location, condition, status, product, cost,
    /// currency) and a Final side. Type 1 reads the final warehouse, condition, location and
    /// status, Type 2 reads the final product, cost and currency, and Type 0 reads no final
    /// attributes.
    /// </summary>
    public class Adjustment : Document
    {
        private Int32 adjustmentMotiveID;
        private Int32 warehouseID;
        private Int32 conditionID;
        private Int32 currencyID;
        private Int32 finalCurrencyID;
        private Int32 productID;
        private Int32 productStatusID;
        private Int32 locationID;
        /// <summary>
        /// Reset sets this to -1, and Execute takes -1 to mean no serial, passing a null serial
        /// number to RemoveFromStock.
        /// </summary>
        private Int32 serialID;
        private String serialNumber;
        private Int32 finalWarehouseID;
        private Int32 finalConditionID;
        private Int32 finalProductID;
        private Int32 finalProductStatusID;
        private Int32 finalLocationID;
        /// <summary>
        /// Holds the default DateTime (Ticks 0) when the row's expiration_date is NULL, and Execute
        /// then writes expiration_date=NULL.
        /// </summary>
        private DateTime expirationDate;
        /// <summary>
        /// Execute can replace this with the result of SetAverageCost before it is written as
        /// unitary_cost and purchase_cost on the new stock line.
        /// </summary>
        private Double unitaryCost;
        private Double finalUnitaryCost;
        /// <summary>
        /// For Type 0 only the difference InitialQuantity minus FinalQuantity is used. For Types 1
        /// and 2, FinalQuantity alone is the amount moved, and InitialQuantity is not read.
        /// </summary>
        private Double initialQuantity;
        private Double finalQuantity;
        private Boolean processed;
        private String invoiceCode;
        private String importDocCode;
        private String importDutyCode;

        public Boolean Processed
        {
            get { return processed; }
            set { processed = value; }
        }
        public Int32 AdjustmentMotiveID
        {
            get { return adjustmentMotiveID; }
            set { adjustmentMotiveID = value; }
        }
        public Int32 WarehouseID
        {
            get { return warehouseID; }
            set { warehouseID = value; }
        }
        public Int32 ConditionID
        {
            get { return conditionID; }
            set { conditionID = value; }
        }
        public Int32 CurrencyID
        {
            get { return currencyID; }
            set { currencyID = value; }
        }
        public Int32 FinalCurrencyID
        {
            get { return finalCurrencyID; }
            set { finalCurrencyID = value; }
        }
        public Int32 ProductID
        {
            get { return productID; }
            set { productID = value; }
        }
        public Int32 ProductStatusID
        {
            get { return productStatusID; }
            set { productStatusID = value; }
        }
        public Int32 LocationID
        {
            get { return locationID; }
            set { locationID = value; }
        }
        public Int32 SerialID
        {
            get { return serialID; }
            set { serialID = value; }
        }
        public String SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        public Int32 FinalWarehouseID
        {
            get { return finalWarehouseID; }
            set { finalWarehouseID = value; }
        }
        public Int32 FinalConditionID
        {
            get { return finalConditionID; }
            set { finalConditionID = value; }
        }
        public Int32 FinalProductID
        {
            get { return finalProductID; }
            set { finalProductID = value; }
        }
        public Int32 FinalProductStatusID
        {
            get { return finalProductStatusID; }
            set { finalProductStatusID = value; }
        }
        public Int32 FinalLocationID
        {
            get { return finalLocationID; }
            set { finalLocationID = value; }
        }
        public DateTime ExpirationDate
        {
            get { return expirationDate; }
            set { expirationDate = value; }
        }

        public Double InitialQuantity
        {
            get { return initialQuantity; }
            set { initialQuantity = value; }
        }

        public Double FinalQuantity
        {
            get { return finalQuantity; }
            set { finalQuantity = value; }
        }

        public Double UnitaryCost
        {
            get { return unitaryCost; }
            set { unitaryCost = value; }
        }

        public Double FinalUnitaryCost
        {
            get { return finalUnitaryCost; }
            set { finalUnitaryCost = value; }
        }

        public String InvoiceCode
        {
            get { return invoiceCode; }
            set { invoiceCode = value; }
        }

        public String ImportDocCode
        {
            get { return importDocCode; }
            set { importDocCode = value; }
        }

        public String ImportDutyCode
        {
            get { return importDutyCode; }
            set { importDutyCode = value; }
        }

        public Adjustment()
        {

        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal: A'B becomes
        /// A''B. Null returns null, and concatenating null yields an empty string, so the literal
        /// becomes ''.
        /// </summary>
        private static String Escape(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Puts every field back to its default so that LoadAdjustment leaves untouched defaults in
        /// any column its Type branch does not read. For example, the Final fields stay 0 for a
        /// Type 0 row. serialID is set to -1 rather than 0 because Execute uses -1 as the no-serial
        /// marker.
        /// </summary>
        public void Reset()
        {
            this.ID = 0;
            this.Type = 0;
            this.Code = "";
            this.adjustmentMotiveID = 0;
            this.warehouseID = 0;
            this.conditionID = 0;
            this.currencyID = 0;
            this.finalCurrencyID = 0;
            this.productID = 0;
            this.unitaryCost = 0;
            this.finalUnitaryCost = 0;
            this.productStatusID = 0;
            this.locationID = 0;
            this.serialID = -1;
            this.serialNumber = "";
            this.processed = false;
            this.finalWarehouseID = 0;
            this.finalConditionID = 0;
            this.finalProductID = 0;
            this.finalProductStatusID = 0;
            this.finalLocationID = 0;
            this.expirationDate = new DateTime();
            this.Comments = "";
            this.invoiceCode = "";
            this.importDocCode = "";
            this.ImportDutyCode = "";
        }

        /// <summary>
        /// Calls LoadSqlTemplate, then runs the named command insertAdjustment with the caller's
        /// values. The result is that command's result, and any exception gives false.
        /// </summary>
        public Boolean AddAdjustment(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertAdjustment", values);
            }
            catch (Exception ee)
            {
                ee.ToString();
                return false;
            }
        }

        /// <summary>
        /// Returns true only when a row with this id exists and every column converts. Reset runs
        /// first, so a failed load still leaves the fields cleared, with ID set to the requested
        /// id.
        /// </summary>
        public Boolean LoadAdjustment(Int32 id)
        {
            Reset();
            ID = id;
            try
            {
                // ID is an Int32, so the concatenated condition can only hold digits and an
                // optional minus sign.
                DataHelper.Query("SELECT * FROM adjustments WHERE adjmnt_id = " + this.ID);

                // Only the first returned row is read.
                if (DataHelper.Next())
                {
                    // Any value whose text is not exactly 0 sets Processed to true. When
                    // FieldValue gives null, the false from Reset is kept.
                    if (DataHelper.FieldValue("processed") != null)
                    {
                        if (DataHelper.FieldValue("processed").ToString() == "0")
                            this.Processed = false;
                        else
                            this.Processed = true;
                    }
                    // These columns are converted without a DBNull check, so a NULL here makes the
                    // conversion throw and the method return false.
                    AdjustmentMotiveID = Convert.ToInt32(DataHelper.FieldValue("adjmnt_motive_id").ToString());
                    this.Code = DataHelper.FieldValue("code").ToString();
                    this.Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
                    this.WarehouseID = Convert.ToInt32(DataHelper.FieldValue("wrhs_id").ToString());
                    this.LocationID = Convert.ToInt32(DataHelper.FieldValue("loctn_id").ToString());
                    this.ConditionID = Convert.ToInt32(DataHelper.FieldValue("condition_id").ToString());
                    this.ProductID = Convert.ToInt32(DataHelper.FieldValue("product_id").ToString());
                    this.ProductStatusID = Convert.ToInt32(DataHelper.FieldValue("prod_status_id").ToString());
                    this.Comments = DataHelper.FieldValue("remark").ToString();
                    this.UnitaryCost = Convert.ToDouble(DataHelper.FieldValue("unitary_cost").ToString());
                    this.CurrencyID = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
                    this.InvoiceCode = DataHelper.FieldValue("invoice_code").ToString();
                    this.ImportDocCode = DataHelper.FieldValue("import_doc_code").ToString();
                    this.ImportDutyCode = DataHelper.FieldValue("import_duty_code").ToString();


                    // A NULL expiration leaves the default DateTime from Reset, which Execute
                    // reads as no expiration date.
                    if (!(DataHelper.FieldValue("expiration_date") is DBNull))
                        this.ExpirationDate = Convert.ToDateTime(DataHelper.FieldValue("expiration_date").ToString());

                    this.InitialQuantity = Convert.ToDouble(DataHelper.FieldValue("initial_quantity").ToString());
                    this.FinalQuantity = Convert.ToDouble(DataHelper.FieldValue("final_quantity").ToString());

                    // Branches on the first character of Type's decimal text, so Type 1 and Type
                    // 10 both take case '1'. A negative Type starts with '-' and matches no case,
                    // so no final columns are read.
                    switch (Type.ToString()[0])
                    {
                        case '0':
                            break;
                        case '1':
                            this.FinalWarehouseID = Convert.ToInt32(DataHelper.FieldValue("final_wrhs_id").ToString());
                            this.FinalConditionID = Convert.ToInt32(DataHelper.FieldValue("final_condition_id").ToString());
                            this.FinalLocationID = Convert.ToInt32(DataHelper.FieldValue("final_loctn_id").ToString());
                            this.FinalProductStatusID = Convert.ToInt32(DataHelper.FieldValue("final_prod_status_id").ToString());
                            break;
                        case '2':
                            this.FinalProductID = Convert.ToInt32(DataHelper.FieldValue("final_product_id").ToString());
                            this.FinalUnitaryCost = Convert.ToSingle(DataHelper.FieldValue("final_unitary_cost").ToString());
                            this.FinalCurrencyID = Convert.ToInt32(DataHelper.FieldValue("final_currency_id").ToString());
                            break;
                    }
                    // serial_id is read for every type. The serial number is then looked up
                    // through a separate InventoryOperation that shares this DataHelper, after all
                    // adjustment columns have been read.
                    this.SerialID = Convert.ToInt32(DataHelper.FieldValue("serial_id").ToString());
                    Operations.InventoryOperation IO = new Operations.InventoryOperation();
                    IO.DataHelper = DataHelper;
                    this.SerialNumber = IO.GetSerialNumber(this.SerialID);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.ToString());
                return false;
            }
        }

        /// <summary>
        /// Works like AddAdjustment but runs the named command updateAdjustment. Any exception
        /// again gives false.
        /// </summary>
        public Boolean EditAdjustment(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateAdjustment", values);
            }
            catch (Exception ee)
            {
                ee.ToString();
                return false;
            }
        }

        /// <summary>
        /// Reloads the adjustment by Id first, so any values the caller set on the fields are
        /// overwritten by the stored row. Returns false if the load fails, if Type is not 0, 1 or
        /// 2, or if stock removal does not return exactly the requested quantity.
        /// </summary>
        public Boolean Execute(Int32 Id, Int32 createdBy)
        {
            if (!LoadAdjustment(Id))
                return false;

            // All helpers get the same DataHelper, so their queries and the statements below go
            // through one helper instance.
            SqlHelper Helper = new SqlHelper();
            Helper.DataHelper = this.DataHelper;
            StockLine SL = new StockLine();
            SL.DataHelper = this.DataHelper;
            Operations.InventoryOperation IO = new Operations.InventoryOperation();
            IO.DataHelper = this.DataHelper;
            InOutLine IOL = new InOutLine();
            IOL.DataHelper = this.DataHelper;

            String ExpirationDate;
            String ExpirationDateCond = "";
            // Ticks 0 is the default from Reset. The local ExpirationDate, which shadows the
            // property, is date-only year-month-day text for the RemoveFromStock parameters.
            // ExpirationDateCond is a complete column assignment spliced into the UPDATE
            // statements below.
            if (this.ExpirationDate.Ticks != 0)
            {
                ExpirationDate = this.ExpirationDate.ToString("yyyy-MM-dd");
                ExpirationDateCond = "expiration_date='" + this.ExpirationDate.ToString("yyyy-MM-dd") + "'";
            }
            else
            {
                ExpirationDateCond = "expiration_date=NULL";
                ExpirationDate = null;
            }

            // A -1 serial id becomes a null serialNumber parameter for every RemoveFromStock call
            // below.
            if (serialID == -1)
            {
                this.SerialNumber = null;
            }

            Double removed;
            Boolean executed = false;
            //escolhe o tipo de ajuste
            if (this.Type == 0)//divisorio
            {
                //faz o calculo do adjustment quantity
                double adjustQuantity = InitialQuantity - FinalQuantity;

                //verifica se faz insert/update ou delete
                if (InitialQuantity > FinalQuantity)
                {
                    //negativo
                    //remove do stock
                    Hashtable ht = new Hashtable();
                    // Identifies the stock to take out by the initial attributes only. Example:
                    // Initial 10 and Final 7 give adjustQuantity 3, so 3 units are requested.
                    ht.Add("wrhsId", WarehouseID);
                    ht.Add("loctnId", LocationID);
                    ht.Add("productId", ProductID);
                    ht.Add("quantity", adjustQuantity);
                    ht.Add("serialNumber", SerialNumber);
                    ht.Add("prodStatusId", ProductStatusID);
                    ht.Add("conditionId", conditionID);
                    ht.Add("unitaryCost", unitaryCost);
                    ht.Add("currencyId", CurrencyID);
                    ht.Add("expirationDate", ExpirationDate);
                    ht.Add("userId", createdBy);
                    // Success requires the returned amount to equal adjustQuantity exactly. If
                    // fewer units come back, executed stays false, and the adjustment is neither
                    // marked processed nor followed by a daily value update.
                    removed = SL.RemoveFromStock(ht);
                    //se removeu é porque estava lá e a operação pode concluir
                    if (adjustQuantity == removed)
                        executed = true;
                }
                else
                {

                    //positivo
                    //verifica se o produto é sujeito a inventario
                    int stockManage = IO.GetStockManageId(this.ProductID);
                    // Stock manage ids 1, 2 and 3 have the unit cost recomputed by SetAverageCost
                    // with the positive quantity being added. Other ids keep the stored cost.
                    if (stockManage == 1 || stockManage == 3 || stockManage == 2)
                        this.UnitaryCost = Convert.ToDouble(IOL.SetAverageCost(WarehouseID.ToString(), ProductID.ToString(), Convert.ToDouble(adjustQuantity * -1), UnitaryCost, CurrencyID.ToString()));

                    //Gerar um stock livre não tem nada a ver com adjustmentos, mas como vai ser livre apenas para os de consultoria, poderá ser assim de momento se for necessário
                    String stockLnid = Helper.NextValue("sq_stock_lines") + "";
                    String sql = "INSERT INTO stock_lines (stockln_id) VALUES ('" + stockLnid + "')";
                    DataHelper.Query(sql);
                    // quantity and initial_quantity both take the added amount, and purchase_cost
                    // takes the possibly averaged UnitaryCost. ExpirationDateCond has no comma of
                    // its own, which is why the next piece begins with one.
                    sql = "UPDATE stock_lines SET loctn_id='" + LocationID + "'," +
                        "wrhs_id='" + WarehouseID + "'," +
                        "product_id='" + ProductID + "'," +
                        "quantity='" + (adjustQuantity * -1) + "'," +
                        "condition_id='" + ConditionID + "'," +
                        "prod_status_id='" + ProductStatusID + "'" +
                        ",serial_id='" + SerialID + "'," +
                        "unitary_cost='" + UnitaryCost + "'," +
                        "currency_id='" + CurrencyID + "'," +
                        ExpirationDateCond +
                        ",created=CURRENT_TIMESTAMP,created_by='" + createdBy + "'," +
                        "updated=CURRENT_TIMESTAMP," +
                        "updated_by='" + createdBy + "'," +
                        "incoming_date=CURRENT_TIMESTAMP," +
                        "io_doc_code='" + Escape(this.Code) + "'," +
                        "invoice_code='" + Escape(InvoiceCode) + "'," +
                        "import_doc_code='" + Escape(ImportDocCode) + "'," +
                        "import_duty_code='" + Escape(ImportDutyCode) + "'" +
                        ", initial_quantity = '" + (adjustQuantity * -1) + "', " +
                        "purchase_cost='" + UnitaryCost + "' " +
                    "WHERE stockln_id='" + stockLnid + "'";
                    DataHelper.Query(sql);

                    // The sync row repeats the stock attributes, quantity, cost, currency,
                    // expiration, incoming date and document code. It has no created or updated
                    // columns, invoice or import codes, initial quantity or purchase cost.
                    String sync_stockln_id = Helper.NextValue("sq_sync_stock_lines") + "";
                    sql = "INSERT INTO sync_stock_lines (sync_stockln_id) VALUES ('" + sync_stockln_id + "')";
                    DataHelper.Query(sql);
                    sql = "UPDATE sync_stock_lines SET loctn_id='" + LocationID + "'," +
                        "wrhs_id='" + WarehouseID + "'," +
                        "product_id='" + ProductID + "'," +
                        "quantity='" + (adjustQuantity * -1) + "'," +
                        "condition_id='" + ConditionID + "'," +
                        "prod_status_id='" + ProductStatusID + "'" +
                        ",serial_id='" + SerialID + "'," +
                        "unitary_cost='" + UnitaryCost + "'," +
                        "currency_id='" + CurrencyID + "'," +
                        ExpirationDateCond +
                        ",incoming_date=CURRENT_TIMESTAMP," +
                        "io_doc_code='" + Escape(this.Code) +
                        "' WHERE sync_stockln_id = '" + sync_stockln_id + "'";
                    DataHelper.Query(sql);
                    // The added-stock path sets executed without checking the result of the
                    // writes.
                    executed = true;
                }
            }
            else if (Type == 1)//alteração dos atributos
            {
                //remove do stock
                Hashtable ht = new Hashtable();
                // Takes FinalQuantity out of stock held under the initial warehouse, location,
                // status and condition. The final attributes apply only to the line written
                // afterwards.
                ht.Add("wrhsId", WarehouseID);
                ht.Add("loctnId", LocationID);
                ht.Add("productId", ProductID);
                ht.Add("quantity", FinalQuantity);
                ht.Add("serialNumber", SerialNumber);
                ht.Add("prodStatusId", ProductStatusID);
                ht.Add("conditionId", ConditionID);
                ht.Add("unitaryCost", UnitaryCost);
                ht.Add("currencyId", CurrencyID);
                ht.Add("expirationDate", ExpirationDate);
                ht.Add("userId", createdBy);
                removed = SL.RemoveFromStock(ht);

                //verifica se o produto é sujeito a inventario
                int stockManage = IO.GetStockManageId(this.ProductID);
                // The average cost is computed against the initial warehouse and product before
                // the removal result is checked. So UnitaryCost may be replaced even when the move
                // does not go ahead.
                if (stockManage == 1 || stockManage == 3 || stockManage == 2)
                    this.UnitaryCost = Convert.ToDouble(IOL.SetAverageCost(WarehouseID.ToString(), ProductID.ToString(), FinalQuantity, UnitaryCost, CurrencyID.ToString()));

                String sql;
                //se removeu é porque estava lá e a operação pode concluir
                if (removed == FinalQuantity)
                {

                    String stockLnid = Helper.NextValue("sq_stock_lines") + "";
                    sql = "INSERT INTO stock_lines (stockln_id) VALUES ('" + stockLnid + "')";
                    DataHelper.Query(sql);
                    // Same product, serial, cost and currency, moved to the final location,
                    // warehouse, condition and status.
                    sql = "UPDATE stock_lines SET loctn_id='" + FinalLocationID + "'," +
                        "wrhs_id='" + FinalWarehouseID + "'," +
                        "product_id='" + ProductID + "'," +
                        "quantity='" + FinalQuantity + "'," +
                        "condition_id='" + FinalConditionID + "'," +
                        "prod_status_id='" + FinalProductStatusID + "'" +
                        ",serial_id='" + SerialID + "'," +
                        "unitary_cost='" + UnitaryCost + "'," +
                        "currency_id='" + CurrencyID + "'," +
                        ExpirationDateCond +
                        ",created=CURRENT_TIMESTAMP,created_by='" + createdBy + "'," +
                        "updated=CURRENT_TIMESTAMP," +
                        "updated_by='" + createdBy + "'," +
                        "incoming_date=CURRENT_TIMESTAMP," +
                        "io_doc_code='" + Escape(this.Code) + "'," +
                        "invoice_code='" + Escape(InvoiceCode) + "'," +
                        "import_doc_code='" + Escape(ImportDocCode) + "'," +
                        "import_duty_code='" + Escape(ImportDutyCode) + "'" +
                        ", initial_quantity = '" + FinalQuantity + "', " +
                        "purchase_cost='" + UnitaryCost + "' " +
                    "WHERE stockln_id='" + stockLnid + "'";
                    DataHelper.Query(sql);
                    String sync_stockln_id = Helper.NextValue("sq_sync_stock_lines") + "";
                    sql = "INSERT INTO sync_stock_lines (sync_stockln_id) VALUES ('" + sync_stockln_id + "')";
                    DataHelper.Query(sql);
                    sql = "UPDATE sync_stock_lines SET loctn_id='" + FinalLocationID + "'," +
                        "wrhs_id='" + FinalWarehouseID + "'," +
                        "product_id='" + ProductID + "'," +
                        "quantity='" + FinalQuantity + "'," +
                        "condition_id='" + FinalConditionID + "'," +
                        "prod_status_id='" + FinalProductStatusID + "'" +
                        ",serial_id='" + SerialID + "'," +
                        "unitary_cost='" + UnitaryCost + "'," +
                        "currency_id='" + CurrencyID + "'," +
                        ExpirationDateCond +
                        ",incoming_date=CURRENT_TIMESTAMP," +
                        "io_doc_code='" + Escape(this.Code) +
                        "' WHERE sync_stockln_id = '" + sync_stockln_id + "'";
                    DataHelper.Query(sql);
                    executed = true;
                }
            }
            else if (Type == 2)//alteração do produto
            {
                //remove do stock
                Hashtable ht = new Hashtable();
                // Removes FinalQuantity of the original product using its initial cost and
                // currency.
                ht.Add("wrhsId", WarehouseID);
                ht.Add("loctnId", LocationID);
                ht.Add("productId", ProductID);
                ht.Add("quantity", FinalQuantity);
                ht.Add("serialNumber", SerialNumber);
                ht.Add("prodStatusId", ProductStatusID);
                ht.Add("conditionId", ConditionID);
                ht.Add("unitaryCost", UnitaryCost);
                ht.Add("currencyId", CurrencyID);
                ht.Add("expirationDate", ExpirationDate);
                ht.Add("userId", createdBy);
                removed = SL.RemoveFromStock(ht);

                //verifica se o produto é sujeito a inventario
                int stockManage = IO.GetStockManageId(this.ProductID);
                // The averaged cost is stored in FinalUnitaryCost and computed with the original
                // product, the initial warehouse and CurrencyID, whatever FinalCurrencyID holds.
                if (stockManage == 1 || stockManage == 3 || stockManage == 2)
                    this.FinalUnitaryCost = Convert.ToDouble(IOL.SetAverageCost(WarehouseID.ToString(), ProductID.ToString(), FinalQuantity, FinalUnitaryCost, CurrencyID.ToString()));

                String sql;
                //se removeu é porque estava lá e a operação pode concluir
                if (removed == FinalQuantity)
                {

                    String stockLnid = Helper.NextValue("sq_stock_lines") + "";
                    sql = "INSERT INTO stock_lines (stockln_id) VALUES ('" + stockLnid + "')";
                    DataHelper.Query(sql);
                    // Keeps location, warehouse, condition and status, and switches to
                    // FinalProductID, FinalUnitaryCost and FinalCurrencyID. Both unitary_cost and
                    // purchase_cost take the final cost.
                    sql = "UPDATE stock_lines SET loctn_id='" + LocationID + "'," +
                        "wrhs_id='" + WarehouseID + "'," +
                        "product_id='" + FinalProductID + "'," +
                        "quantity='" + FinalQuantity + "'," +
                        "condition_id='" + ConditionID + "'," +
                        "prod_status_id='" + ProductStatusID + "'" +
                        ",serial_id='" + SerialID + "'," +
                        "unitary_cost='" + FinalUnitaryCost + "'," +
                        "currency_id='" + FinalCurrencyID + "'," +
                        ExpirationDateCond +
                        ",created=CURRENT_TIMESTAMP,created_by='" + createdBy + "'," +
                        "updated=CURRENT_TIMESTAMP," +
                        "updated_by='" + createdBy + "'," +
                        "incoming_date=CURRENT_TIMESTAMP," +
                        "io_doc_code='" + Escape(this.Code) + "'," +
                        "invoice_code='" + Escape(InvoiceCode) + "'," +
                        "import_doc_code='" + Escape(ImportDocCode) + "'," +
                        "import_duty_code='" + Escape(ImportDutyCode) + "'" +
                        ", initial_quantity = '" + FinalQuantity + "', " +
                        "purchase_cost='" + FinalUnitaryCost + "' " +
                    "WHERE stockln_id='" + stockLnid + "'";
                    DataHelper.Query(sql);

                    String sync_stockln_id = Helper.NextValue("sq_sync_stock_lines") + "";
                    sql = "INSERT INTO sync_stock_lines (sync_stockln_id) VALUES ('" + sync_stockln_id + "')";
                    DataHelper.Query(sql);
                    sql = "UPDATE sync_stock_lines SET loctn_id='" + LocationID + "'," +
                        "wrhs_id='" + WarehouseID + "'," +
                        "product_id='" + FinalProductID + "'," +
                        "quantity='" + FinalQuantity + "'," +
                        "condition_id='" + ConditionID + "'," +
                        "prod_status_id='" + ProductStatusID + "'" +
                        ",serial_id='" + SerialID + "'," +
                        "unitary_cost='" + FinalUnitaryCost + "'," +
                        "currency_id='" + FinalCurrencyID + "'," +
                        ExpirationDateCond +
                        ",incoming_date=CURRENT_TIMESTAMP," +
                        "io_doc_code='" + Escape(this.Code) +
                        "' WHERE sync_stockln_id = '" + sync_stockln_id + "'";
                    DataHelper.Query(sql);
                    executed = true;
                }
            }

            // Reached with executed false when Type is not 0, 1 or 2, so nothing is written and
            // false is returned.
            if (executed)
            {
                //apos verificar que existe no stock actualizar os dados
                String sql = "UPDATE adjustments SET processed='1'," +
                    "updated_by='" + createdBy + "'," +
                    "updated=CURRENT_TIMESTAMP," +
                    "execution_date=CURRENT_TIMESTAMP WHERE adjmnt_id='" + Id + "'";
                // Uses the Id argument, which equals this.ID after the load, and stamps both
                // updated and execution_date with the database clock.
                DataHelper.Update(sql);

                // Refreshes only the initial warehouse and CurrencyID, even when Type 1 moved
                // stock to FinalWarehouseID or Type 2 wrote FinalCurrencyID.
                SL.UpdateDailyStockValue(this.WarehouseID.ToString(), this.CurrencyID.ToString(), createdBy.ToString());

                return true;
            }
            return false;
        }

        /// <summary>
        /// Only sets the deleted flag on the adjustments row; the row and any stock already written
        /// are left in place. The result is whatever DataHelper.Update returns.
        /// </summary>
        public Boolean Erase(Int32 Id)
        {
            String sql = "UPDATE adjustments SET deleted = '1' WHERE adjmnt_id = '" + Id + "'";
            return DataHelper.Update(sql);
        }
    }
}
