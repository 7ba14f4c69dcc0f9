/*
 * Holds the header fields of a pre-purchase order and turns them into a parameter table for the
 * purchase and sale order operation classes. Each save or search creates a new operation object
 * and hands it the shared data helper. Most of them fill the parameter table from the non-zero
 * fields. On success, the helper's result table is copied into the header or line table, along
 * with the helper's column table. The data helper must therefore be assigned before any call.
 * Lines found through a project are trimmed so that only rows with a positive ordered quantity
 * remain.
 */
using System;
using Pritelor.Suite.Core;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next.Collections;
using System.Data;


namespace Pritelor.Suite.Erp.Forms.Compras.Classes
{
    public class PrePurchaseOrder
    {

        int preporder_id;
        DateTime updated;
        int created_by, updated_by;
        bool activated;
        int type, status;
        DateTime date_ordered;
        int wrhs_id;
        int total_lines;
        bool is_approved, is_printed, is_copy, is_invoiced, is_delivered;
        double grand_total;
        int priority_rule;
        string code;
        int project_id;
        int season_id;
        /// <summary>
        /// Parameter table that fillHashTable builds and that the insert and search operations
        /// receive. It lives as long as the object and is cleared only in the one-argument
        /// searchFromProject.
        /// </summary>
        Hashtable ht;
        /// <summary>
        /// Kept in step with the data helper through the dataHelper setter.
        /// </summary>
        SqlHelper sqlHelper;
        DataHelper helper;
        /// <summary>
        /// Result tables: the header searches fill the headers, and the sale order line and project
        /// searches fill the lines. Each is a DataTable.Copy of the helper's table, so a later
        /// query on the same helper leaves them unchanged.
        /// </summary>
        DataTable dtHeaders, dtLines;
        Hashtable columnHashtable;
        int sale_order_id;

        public int prePOID
        {
            get { return preporder_id; }
            set { preporder_id = value; }
        }
        public int SaleOrderID
        {
            get { return sale_order_id; }
            set { sale_order_id = value; }
        }
        public int totalLines
        {
            get { return total_lines; }
            set { total_lines = value; }
        }
        public DateTime dateUpdated
        {
            get { return updated; }
            set { updated = value; }
        }
        public string prePOCode
        {
            get { return code; }
            set { code = value; }
        }
        public int wrhsID
        {
            get { return wrhs_id; }
            set { wrhs_id = value; }
        }
        public int prePOStatus
        {
            get { return status; }
            set { status = value; }
        }
        public int prePOType
        {
            get { return type; }
            set { type = value; }
        }
        public int projectID
        {
            get { return project_id; }
            set { project_id = value; }
        }
        public int seasonID
        {
            get { return season_id; }
            set { season_id = value;}
        }
        public DateTime dateOrdered
        {
            get { return date_ordered; }
            set { date_ordered = value; }
        }
        public bool isCopy
        {
            get { return is_copy; }
            set { is_copy = value; }
        }
        public int createdBy
        {
            get { return created_by; }
            set { created_by = value; }
        }
        public int updatedBy
        {
            get { return updated_by; }
            set { updated_by = value; }
        }        
        public bool isActivated
        {
            get { return activated; }
            set { activated = value; }
        }
        public bool isPrinted
        {
            get { return is_printed; }
            set { is_printed = value; }
        }
        public bool isInvoiced
        {
            get { return is_invoiced; }
            set { is_invoiced = value; }
        }
        public bool isDelivered
        {
            get { return is_delivered; }
            set { is_delivered = value; }
        }
        public int priorityRule
        {
            get { return priority_rule; }
            set { priority_rule = value; }
        }
        public bool isApproved
        {
            get { return is_approved; }
            set { is_approved = value;}
        }
        public double Total
        {
            get { return grand_total; }
            set { grand_total = value; }
        }
        /// <summary>
        /// Setting this also passes the helper on to sqlHelper. The save and search methods give it
        /// to their operation objects and read results back from its DataTable and ColumnHashTable,
        /// so it must be set before any of them runs.
        /// </summary>
        public DataHelper dataHelper
        {
            get { return helper; }
            set { helper = value; sqlHelper.DataHelper = dataHelper;}
        }
        public Hashtable columnHashTable
        {
            get { return columnHashtable; }
            set { columnHashtable = value; }
        }
        public DataTable dtPrePOHeaders
        {
            get { return dtHeaders; }
            set { dtHeaders = value; }
        }
        public DataTable dtPrePOLines
        {
            get { return dtLines; }
            set { dtLines = value; }
        }
        
        /// <summary>
        /// Creates the parameter and column tables empty and leaves the data helper unset.
        /// </summary>
        public PrePurchaseOrder()
        {
            sqlHelper = new SqlHelper();                                    
            ht = new Hashtable();
            columnHashTable = new Hashtable();
        }

        /// <summary>
        /// Inserts a new pre-purchase order from the current field values and returns the
        /// operation's boolean result as it is, without reading any result table.
        /// </summary>
        public bool saveNew()
        {
            PrePOrderOperation po = new PrePOrderOperation();
            po.DataHelper = dataHelper;
            fillHashTable();

            return po.InsertPrePOrder(ht);
        }

        /// <summary>
        /// Searches headers, filtered by whichever fields are non-zero or non-empty. If all of them
        /// are unset, only grand_total is sent.
        /// </summary>
        public bool searchPrePOHeaders()
        {
            PrePOrderOperation po = new PrePOrderOperation();
            po.DataHelper = dataHelper;
            fillHashTable();

            if (po.SearchPrePOrderGeneral(ht))
            {
                dtHeaders = dataHelper.DataTable.Copy();
                columnHashTable = dataHelper.ColumnHashTable;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs a sale order header search with the same parameter table, so pre-purchase order
        /// fields such as wrhs_id or project_id act as its filters.
        /// </summary>
        public bool searchSaleOrderHeaders()
        {
            SaleOrderOperation po = new SaleOrderOperation();
            po.DataHelper = dataHelper;
            fillHashTable();

            if (po.SearchSaleOrders(ht))
            {
                dtHeaders = dataHelper.DataTable.Copy();
                columnHashTable = dataHelper.ColumnHashTable;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Takes the sale order ID as an argument rather than from the parameter table, and stores
        /// the lines in dtPrePOLines.
        /// </summary>
        public bool searchSaleOrderLines(int saleOrderID)
        {
            SaleOrderOperation po = new SaleOrderOperation();
            po.DataHelper = dataHelper;

            if (po.SearchSaleOrderLines(saleOrderID, false, false))
            {
                dtPrePOLines = dataHelper.DataTable.Copy();
                columnHashTable = dataHelper.ColumnHashTable;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Looks up lines for projectID and the given sale order, then drops those without a
        /// positive ordered quantity.
        /// </summary>
        public bool searchFromProject(int saleOrderID)
        {
            PrePOrderOperation po = new PrePOrderOperation();
            po.DataHelper = dataHelper;

            ht.Clear();
            fillHashTable();

            if (po.searchFromProject(projectID, saleOrderID))
            {
                dtPrePOLines = dataHelper.DataTable.Copy();
                columnHashTable = dataHelper.ColumnHashTable;
                clearLines();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Works like the one-argument overload but also narrows the lines by currency before the
        /// same trimming.
        /// </summary>
        public bool searchFromProject(int saleOrderID, int currencyID)
        {
            PrePOrderOperation po = new PrePOrderOperation();
            po.DataHelper = dataHelper;

            fillHashTable();

            if (po.searchFromProject(projectID, saleOrderID, currencyID))
            {
                dtPrePOLines = dataHelper.DataTable.Copy();
                columnHashTable = dataHelper.ColumnHashTable;
                clearLines();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Walks the rows from last to first, so deleting one never shifts the index of a row still
        /// to be checked. Example with quantities 5, null, 0, -2 and 3: the null becomes 0, then
        /// the rows holding 0, -2 and the former null are deleted, leaving 5 and 3.
        /// </summary>
        void clearLines()
        {
            for (int i = dtPrePOLines.Rows.Count - 1; i >= 0; i--)
            {
                // A null quantity is set to zero first so Convert.ToDecimal has a number to read,
                // and the row then falls under the not-positive rule below.
                if (dtPrePOLines.Rows[i]["qty_ordered"] == DBNull.Value)
                {
                    dtPrePOLines.Rows[i]["qty_ordered"] = 0;
                }

                // The negated test removes zero and negative quantities alike.
                if (!(Convert.ToDecimal(dtPrePOLines.Rows[i]["qty_ordered"]) > 0))
                {
                    dtPrePOLines.Rows[i].Delete();
                }
            }

            // Commits the deletions so the deleted rows leave the table instead of staying in the
            // Deleted state.
            dtPrePOLines.AcceptChanges();
        }

        /// <summary>
        /// Adds one entry for each field that differs from its default, which is zero for numbers,
        /// null or empty for the code and DateTime.MinValue for the order date. Text values such as
        /// the code and the date are flagged "True" and numbers "False". Boolean fields and the
        /// update time are never added.
        /// </summary>
        void fillHashTable()
        {
            if (prePOID != 0)
            {
                ht.Add("@preporder_id@", prePOID, "False");
            }

            if (code != "" && code != null)
            {
                ht.Add("@code@", prePOCode, "True");
            }

            if (wrhs_id != 0)
            {
                ht.Add("@wrhs_id@", wrhsID, "False");
            }
            if (status != 0)
            {
                ht.Add("@status@", status, "False");
            }
            if (type != 0)
            {
                ht.Add("@type@", prePOType, "False");
            }
            if (project_id != 0)
            {
                ht.Add("@project_id@", projectID, "False");
            }
            if (seasonID != 0)
            {
                ht.Add("@season_id@", seasonID, "False");
            }
            if (dateOrdered != DateTime.MinValue)
            {
                // The slash in a custom format is the culture's date separator, so the text has
                // slashes only when the current culture uses them.
                ht.Add("@date_ordered@", dateOrdered.ToString("yyyy/MM/dd"), "True");
            }
            if (createdBy != 0)
            {
                ht.Add("@created_by@", createdBy, "False");
            }
            if (updatedBy != 0)
            {
                ht.Add("@updated_by@", updatedBy, "False");
            }
            if (priorityRule != 0)
            {
                ht.Add("@priority_rule@", priorityRule, "False");
            }
            if (totalLines != 0)
            {
                ht.Add("@total_lines@", totalLines, "False");
            }
            if (SaleOrderID != 0)
            {
                ht.Add("@sale_order_id@", SaleOrderID, "False");
            }

            // Added unconditionally, so a zero total is sent as a real value instead of being
            // skipped like the other fields.
            ht.Add("@grand_total@", grand_total, "False");
        }
    }
}
