/*
 * Represents a stock transfer between two warehouses, stored in the transactions and
 * transaction_lines tables. AddTransaction, EditTransaction and the two report methods pass a
 * Hashtable to named commands through DataHelper, while LoadTransaction and Erase build their SQL
 * directly. Execute turns a stored transfer into two inout documents. The outbound one, from the
 * source warehouse, has lines that drive a stock update. The inbound one, for the destination, has
 * its stock posted through BackupToStock. Execute calls LoadTransaction first, so every property
 * it reads comes from the stored row, and it marks the transfer processed as its last step.
 */
using System;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using System.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Documents
{
    /// <summary>
    /// Extends Document, whose ID, Code, Type, Status, Comments, CreatedBy, UpdatedBy and
    /// DataHelper are set and read here; every database method uses DataHelper directly, so the
    /// caller assigns it first.
    /// </summary>
    public class Transaction :Document
    {
        /// <summary>
        /// Warehouse the goods leave: wrhs_id of the outbound inout and wrhs_from_id of the inbound
        /// one in Execute.
        /// </summary>
        private Int32 sourceWarehouseID;
        public Int32 SourceWarehouseID
        {
            get { return sourceWarehouseID;}
            set { sourceWarehouseID = value;}
        }

        /// <summary>
        /// Written into trnprt_doc_num of the outbound inout only; the inbound insert has no such
        /// column.
        /// </summary>
        private String transportDocNumber;
        public String TransportDocNumber
        {
            get { return transportDocNumber; }
            set { transportDocNumber = value; }
        }

        /// <summary>
        /// Warehouse the goods reach: wrhs_to_id of the outbound inout and wrhs_id of the inbound
        /// one.
        /// </summary>
        private Int32 destinatedWarehouseID;
        public Int32 DestinatedWarehouseID
        {
            get { return destinatedWarehouseID; }
            set { destinatedWarehouseID = value; }
        }

        private bool processing;
        public bool Processing
        {
            get { return processing; }
            set { processing = value; }
        }

        /// <summary>
        /// Mirrors the processed column; LoadTransaction sets it false only when that column reads
        /// "0".
        /// </summary>
        private bool processed;
        public bool Processed
        {
            get { return processed; }
            set { processed = value; }
        }

        /// <summary>
        /// Written into trnprt_id on both inouts built by Execute.
        /// </summary>
        private Int32 transportID;
        public Int32 TransportID
        {
            get { return transportID;}
            set { transportID = value;}
        }

        private ArrayList inOutDocID;
        public ArrayList InOutDocID
        {
            get { return inOutDocID; }
            set { inOutDocID = value; }
        }

        /// <summary>
        /// Written as yyyy-MM-dd into prom_recep_date of both inouts; Reset sets it to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime promRecepDate;
        public DateTime PromRecepDate
        {
            get { return promRecepDate; }
            set { promRecepDate = value; }
        }
        public int userID = 1;

        public Transaction() : base() { }

        #region methods

        /// <summary>
        /// Method for reset this class
        /// </summary>
        public void Reset()
        {
            // Clears the fields LoadTransaction fills, so a load that finds no row leaves defaults
            // instead of the previous transfer; CreatedBy, UpdatedBy and Processing keep their
            // values.
            ID = 0;
            Code = "";
            Type = 0;
            Status = 0;
            Processed = false;
            TransportID = 0;
            TransportDocNumber = "";
            SourceWarehouseID = 0;
            DestinatedWarehouseID = 0;
            Comments = "";
            PromRecepDate = new DateTime();
        }

        /// <summary>
        /// Method for add a new transaction
        /// </summary>
        /// <param name="values">parameters for add transaction</param>
        /// <returns>True if it was saved fine, else return false</returns>
        public bool AddTransaction(Hashtable values)
        {
            // LoadSqlTemplate sits outside the try, so its exceptions reach the caller; only
            // exceptions from ExecuteCommand become false.
            base.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertTransaction", values);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Same pattern as AddTransaction, running updateTransaction with the caller's values.
        /// </summary>
        public bool EditTransaction(Hashtable values)
        {
            base.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateTransaction", values);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Doubles the single quotes of a value placed inside a SQL string literal
        /// </summary>
        /// <param name="value">value to escape</param>
        /// <returns>the escaped value</returns>
        private static string EscapeSql(string value)
        {
            // Only single quotes change, e.g. O'Neil becomes O''Neil; a null stays null, which
            // string concatenation in Execute writes as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Method for execute the whole transaction procees
        /// </summary>
        /// <returns>True if the transaction was processed, false otherwise</returns>
        public bool Execute(Int32 Id, Int32 terminalId)
        {
            // Fills Code, CreatedBy, the warehouse ids and the other properties used in the SQL
            // below; if no row matches, they keep Reset's defaults with ID set to Id.
            LoadTransaction(Id);

            SqlHelper sHelper = new SqlHelper();
            sHelper.DataHelper = DataHelper;
            string strQry = "";
            string strIoStatus = "";
            // Six-digit date stamp shared by the OO- and IO- codes built below.
            string today = System.DateTime.Today.ToString("yyMMdd");
            Pritelor.Suite.Core.Operations.InventoryOperation inventoryOperation = new Pritelor.Suite.Core.Operations.InventoryOperation();
            InOutLine inOutLine = new InOutLine();
            inOutLine.DataHelper = DataHelper;
            inventoryOperation.DataHelper = DataHelper;

            //obteniendo los codigos de los socios de negocio
            string oWrhsCode = inventoryOperation.GetWarehouseCode(SourceWarehouseID);
            string inWrhsCode = inventoryOperation.GetWarehouseCode(DestinatedWarehouseID);
           
            //obteniendo los ids de inouts generar
            string outInOutId = sHelper.NextValue("sq_inouts").ToString();
            string inInOutId = sHelper.NextValue("sq_inouts").ToString();

            //obteniendo los tipos de almacen, principal o backup
            string sWrhsType = DataHelper.QueryScalar("SELECT type FROM warehouses WHERE wrhs_id = '" + SourceWarehouseID + "'").ToString();
            String dWrhsType = DataHelper.QueryScalar("SELECT type FROM warehouses WHERE wrhs_id = '" + DestinatedWarehouseID + "'").ToString();

            //cambiando los status de los inouts correspondientemente
            if (sWrhsType == 0.ToString())
            {
                strIoStatus = 1.ToString();
            }
            else
            {
                strIoStatus = 2.ToString();
            }
            string strInIoStatus = (dWrhsType == 0.ToString()) ? 1.ToString() : 2.ToString();
            //creando los records correspondientes de inouts y removiendo stock
            strQry = "INSERT INTO inouts (inout_id,type,iodoc_code,code,inout_type,wrhs_id,wrhs_to_id,status,prom_recep_date,created_by,created,updated_by,updated,trnprt_id,trnprt_doc_num,is_loaded) VALUES('" + outInOutId + "','1','" + EscapeSql(Code) + "','OO-" + EscapeSql(oWrhsCode) + today + "-" + terminalId + outInOutId + "','" + strIoStatus + "','" + SourceWarehouseID.ToString() + "','" + DestinatedWarehouseID.ToString() + "','5','" + PromRecepDate.ToString("yyyy-MM-dd") + "','" + EscapeSql(CreatedBy) + "',CURRENT_TIMESTAMP,'" + EscapeSql(UpdatedBy) + "',CURRENT_TIMESTAMP,'" + TransportID + "','" + EscapeSql(TransportDocNumber) + "','0')";
            if (DataHelper.Update(strQry))
            {
                // Copies every line of the transfer in line_index order, setting qty_delivered to
                // qty_ordered and taking fresh ids from sq_inout_lines and sq_inout_lines_index.
                strQry = "INSERT INTO inout_lines (inoutln_id,inout_id,iodocln,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,loctn_id,expiration_date,unitary_cost,extended_cost,box_code,currency_id,status,activated,created,created_by,updated,updated_by) SELECT NEXTVAL('sq_inout_lines'),'" + outInOutId + "',transacln_id,product_id,qty_ordered,qty_ordered,NEXTVAL('sq_inout_lines_index'),prod_status_id,condition_id,loctn_id,expiration_date,unitary_cost,extended_cost,box_code,currency_id,'1','0',CURRENT_TIMESTAMP,'" + EscapeSql(CreatedBy) + "',CURRENT_TIMESTAMP,'" + EscapeSql(UpdatedBy) + "' FROM transaction_lines WHERE transac_id = '" + Id + "' ORDER BY line_index";

                if (DataHelper.Update(strQry))
                {
                    Hashtable hashParams = new Hashtable();
                    // Stock is updated only after the outbound lines exist, because
                    // UpdateStockFromLines works from the outbound inout id.
                    hashParams.Add("userId", CreatedBy.ToString());
                    hashParams.Add("statusId", 1);
                    inOutLine.UpdateStockFromLines(Convert.ToInt32(outInOutId), hashParams);
					
					//creando los records correspondientes de inouts y agregando nuevamente el stock
                    strQry = "INSERT INTO inouts (inout_id,type,iodoc_code,code,inout_type,wrhs_id,wrhs_from_id,status,receiving_status,prom_recep_date,created_by,created,updated_by,updated,trnprt_id,in_port_id,is_loaded) VALUES('" + inInOutId + "','0','" + EscapeSql(Code) + "','IO-" + EscapeSql(inWrhsCode) + today + "-" + terminalId + inInOutId + "','" + strInIoStatus + "','" + DestinatedWarehouseID.ToString() + "','" + SourceWarehouseID.ToString() + "','2','0','" + PromRecepDate.ToString("yyyy-MM-dd") + "','" + EscapeSql(CreatedBy) + "',CURRENT_TIMESTAMP,'" + EscapeSql(UpdatedBy) + "',CURRENT_TIMESTAMP,'" + TransportID + "','-1','0')";
                    if (DataHelper.Update(strQry))
                    {
                        // Same line copy as the outbound one, tied to the inbound id; unlike the
                        // earlier inserts, its outcome does not decide whether Execute continues.
                        strQry = "INSERT INTO inout_lines (inoutln_id,inout_id,iodocln,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,loctn_id,expiration_date,unitary_cost,extended_cost,box_code,currency_id,status,activated,created,created_by,updated,updated_by) SELECT NEXTVAL('sq_inout_lines'),'" + inInOutId + "',transacln_id,product_id,qty_ordered,qty_ordered,NEXTVAL('sq_inout_lines_index'),prod_status_id,condition_id,loctn_id,expiration_date,unitary_cost,extended_cost,box_code,currency_id,'1','0',CURRENT_TIMESTAMP,'" + EscapeSql(CreatedBy) + "',CURRENT_TIMESTAMP,'" + EscapeSql(UpdatedBy) + "' FROM transaction_lines WHERE transac_id = '" + Id + "' ORDER BY line_index";
                        DataHelper.Update(strQry);

                        bool qryExiste = true;
                        Hashtable hashBUParams = new Hashtable();
                        hashBUParams.Add("terminalId", terminalId);
                        hashBUParams.Add("userId", CreatedBy);
                        // Built from the same parts as the IO- code in the inbound insert above.
                        hashBUParams.Add("inCode", "IO-" + inWrhsCode + today + "-" + terminalId + inInOutId);
                        // Each Execute call that gets this far draws a new adjustment id from
                        // sq_adjustments.
                        hashBUParams.Add("adjmntId", sHelper.NextValue("sq_adjustments").ToString());
                        inOutLine.BackupToStock(Convert.ToInt32(inInOutId), qryExiste, hashBUParams);
                        // This update's result becomes Execute's result; a failed insert earlier
                        // instead ends in the false below.
                        return DataHelper.Update("UPDATE transactions SET processed = '1' WHERE transac_id = '" + Id + "'");
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Method for delete a transaction
        /// </summary>
        /// <param name="Id">transaction id</param>
        /// <returns>True if the record is deleted, false if it is not</returns>
        public bool Erase(Int32 Id)
        {
            // The header delete runs first, and the short-circuit && deletes the lines only when
            // it reports success.
            return (DataHelper.Update("DELETE FROM transactions WHERE transac_id = '" + Id + "'") && (DataHelper.Update("DELETE FROM transaction_lines WHERE transac_id = '" + Id + "'")));
        }
        /// <summary>
        /// Method for load a transaction
        /// </summary>
        /// <param name="id">id for the transaction</param>
        /// <returns>True if it was loaded, false if it was not</returns>
        public bool LoadTransaction(Int32 id)
        {
            // Reset runs first so that values from an earlier load do not survive a missing or
            // unreadable row; ID keeps the requested id either way.
            Reset();
            ID = id;
            try
            {
                DataHelper.Query("SELECT * FROM transactions WHERE transac_id = " + ID);
                if (DataHelper.Next())
                {
                    // A null processed column leaves Processed false; "0" means false and any
                    // other value means true.
                    if (DataHelper.FieldValue("processed") != null)
                    {
                        if (DataHelper.FieldValue("processed").ToString() == "0")
                        {
                            Processed = false;
                        }
                        else
                        {
                            Processed = true;
                        }
                    }
                    
                    // A null or non-numeric field here throws, and the catch turns that into false
                    // while keeping the fields already read.
                    TransportID = Convert.ToInt32(DataHelper.FieldValue("trnprt_id").ToString());
                    TransportDocNumber = DataHelper.FieldValue("trnprt_doc_num").ToString();
                    CreatedBy = DataHelper.FieldValue("created_by").ToString();
                    UpdatedBy = DataHelper.FieldValue("updated_by").ToString();
                    Code = DataHelper.FieldValue("code").ToString();
                    Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
                    SourceWarehouseID = Convert.ToInt32(DataHelper.FieldValue("source_wrhs_id").ToString());
                    DestinatedWarehouseID = Convert.ToInt32(DataHelper.FieldValue("destinated_wrhs_id").ToString());                    
                    Comments = DataHelper.FieldValue("remark").ToString();
                    PromRecepDate = Convert.ToDateTime(DataHelper.FieldValue("prom_recep_date").ToString()); ;
                    return true;
                }
                else return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool ReportTransaction(Hashtable values)
        {
            // Same pattern as AddTransaction, for the reportTransaction command.
            base.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("reportTransaction", values);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        public bool ReportTransactionTotals(Hashtable values)
        {
            // Same pattern again, for reportTransactionTotals.
            base.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("reportTransactionTotals", values);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }
        #endregion
    }
}
