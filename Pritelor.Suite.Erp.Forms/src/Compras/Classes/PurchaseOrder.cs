/*
 * Holds one purchase order's header values and its line rows, and moves them between a form and
 * the database through POrderOperation calls. Every search or save first runs fillHashTable, which
 * rebuilds one shared parameter table from whichever header fields are set, so header properties
 * must be assigned before the call. Lines live in dtPOLines, where the text flags selected and
 * pl_update decide which rows count in totals and which push their price to the supplier's price
 * list. calculateTotal rewrites line and header amounts and runs before every save. saveNew
 * generates IDs and codes and inserts everything, while saveEdit updates the header, inserts or
 * updates each line and deletes lines recorded by addToDeletedRowList.
 */
using System;
using System.Linq;
using Pritelor.Next.Collections;
using System.Data;
using Pritelor.Suite.Core.Operations;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Compras.Classes
{
    public class PurchaseOrder
    {
        /// <summary>
        /// Comma-separated pch_order_line_id values collected by addToDeletedRowList. fillHashTable
        /// wraps the list in parentheses, and saveEdit deletes those lines when it is not empty.
        /// Both constructors start it as an empty string.
        /// </summary>
        private string deletedLines;
        private int pch_order_id;
        private int purchase_id;
        private int updated_by;
        private int created_by;
        private bool is_activated;
        private String description;
        private int type;
        private String type_name;
        private int status;
        private String status_name;
        private int tax_id;
        private double tax_amt;
        private int wrhs_id;
        private int building_id;
        private String wrhs_name;
        private String wrhs_code;
        private int currency_id;
        private String currency_name;
        private int total_lines;
        private int project_id;
        private String project_name;
        private int season_id;
        private String season_name;
        private int bpartner_id;
        private String bpartner_name;
        /// <summary>
        /// Kept as an int; fillHashTable sends it whenever it is 0 or more.
        /// </summary>
        private int send_mail;
        private bool is_approved;
        private int approved_by;
        private bool is_printed;
        private bool is_copy;
        private int order_copied;
        private bool is_invoiced;
        private bool is_delivered;
        private bool is_credit_approved;
        private double freight_amt;
        private double subtotal;
        private double grand_total;
        private int priority_rule;
        private int payment_id;
        private bool is_discount_printed;
        private int cash_line_id;
        private String code;
        private bool is_deleted;
        private bool is_assigned;
        private String intern_rep;
        private double discount_percent;
        private bool has_discount;
        private double discount_amt;
        private String units;
        /// <summary>
        /// Row index into dtPOLines that getLineInfo records and updateLine writes to; it is not a
        /// product or line ID.
        /// </summary>
        private int editLine;

        private int requested_by;
        private string approver_name;
        private string requester_name;
        private DateTime updated;
        private DateTime created;
        private DateTime invoiced;
        private DateTime delivered;
        private DateTime promised;
        private DateTime printed;
        private DateTime ordered;
        /// <summary>
        /// The From/To pairs below are search bounds only. fillHashTable sends each one when it
        /// differs from DateTime.MinValue, which is the value of an unset DateTime field.
        /// </summary>
        private DateTime orderedFrom;
        private DateTime orderedTo;
        private DateTime promisedFrom;
        private DateTime promisedTo;
        private DateTime deliveredFrom;
        private DateTime deliveredTo;
        private DateTime invoicedFrom;
        private DateTime invoicedTo;
        private DateTime createdFrom;
        private DateTime createdTo;
        private DateTime updatedFrom;
        private DateTime updatedTo;

        /// <summary>
        /// saveNew sets this equal to POID when it creates a new order.
        /// </summary>
        private int local_id;
        private DateTime sync_date;
        /// <summary>
        /// Matched by updatePurchaseOrderStatus and built by generateLocalCode from the terminal ID
        /// and POCode.
        /// </summary>
        private String local_code;
        private int terminal_id;

        private String invoice_address;
        private String send_to;

        private String contact_name;
        private String fax;
        private String email;
        private String incoterms;
        private String payment_conditions;

        private int sale_order_id;
        /// <summary>
        /// Parameter table shared by every database call. fillHashTable clears and refills it, so
        /// its content reflects the header fields at the moment of the last fill.
        /// </summary>
        Hashtable hashTable;
        /// <summary>
        /// Column map copied from dataHelper after a header or line search.
        /// </summary>
        Hashtable columnHT;
        Pritelor.Api.Database.DataHelper helper;
        /// <summary>
        /// Draws sequence values for order and line IDs; the dataHelper setter keeps it attached to
        /// the same DataHelper.
        /// </summary>
        Pritelor.Api.Database.SqlHelper sqlHelper;
        /// <summary>
        /// Header search results from searchPOHeaders, exposed as dtPOHeader; POLines below is the
        /// same table as dtPOLines.
        /// </summary>
        DataTable POHeader;
	    DataTable POLines;

      

        private bool decimalQty;
        public bool decimalEnabled
        {
            get { return decimalQty; }
            set { decimalQty = value; }
        }

  
        public int POID
        {
            get { return pch_order_id; }
            set { pch_order_id = value; }
        }
       
        public int TerminalID
        {
            get { return terminal_id; }
            set { terminal_id = value; }
        }

        public int SaleOrderID
        {
            get { return sale_order_id; }
            set { sale_order_id = value; }
        }
       
        public String LocalCode
        {
            get { return local_code; }
            set { local_code = value; }
        }
       
        public DateTime SyncDate
        {
            get { return sync_date; }
            set { sync_date = value; }
        }
       
        public int LocalID
        {
            get { return local_id; }
            set { local_id = value; }
        }
       
        public int purchaseID
        {
            get { return purchase_id; }
            set { purchase_id = value; }
        }
       
        public int updatedBy
        {
            get { return updated_by; }
            set { updated_by = value; }
        }
      
        public int createdBy
        {
            get { return created_by; }
            set { created_by = value; }
        }
        
        public bool activated
        {
            get { return is_activated; }
            set { is_activated = value; }
        }
        
        public String PODescription
        {
            get { return description; }
            set { description = value; }
        }
       
        public int POType
        {
            get { return type; }
            set { type = value; }
        }
       
        public String typeName
        {
            get { return type_name; }
            set { type_name = value; }
        }
       
        /// <summary>
        /// The four-argument constructor starts this at PurchaseOrderStatus.Editing, and
        /// updatePurchaseOrderStatus writes it to the database.
        /// </summary>
        public int POStatus
        {
            get { return status; }
            set { status = value; }
        }
        
        public String POStatusName
        {
            get { return status_name; }
            set { status_name = value; }
        }
        
        public int taxID
        {
            get { return tax_id; }
            set { tax_id = value; }
        }
       
        public double taxAmt
        {
            get { return tax_amt; }
            set { tax_amt = value; }
        }
       
        public int warehouseID
        {
            get { return wrhs_id; }
            set { wrhs_id = value; }
        }
       
        public int buildingID
        {
            get { return building_id; }
            set { building_id = value; }
        }
        
        public String warehouseName
        {
            get { return wrhs_name; }
            set { wrhs_name = value; }
        }
       
        public int currencyID
        {
            get { return currency_id; }
            set { currency_id = value; }
        }

        
        public String currencyName
        {
            get { return currency_name; }
            set { currency_name = value; }
        }
      
        public int totalLines
        {
            get { return total_lines; }
            set { total_lines = value; }
        }
       
        public int projectID
        {
            get { return project_id; }
            set { project_id = value; }
        }
        
        public String projectName
        {
            get { return project_name; }
            set { project_name = value; }
        }
        
        public int seasonID
        {
            get { return season_id; }
            set { season_id = value; }
        }
        
        public String seasonName
        {
            get { return season_name; }
            set { season_name = value; }
        }
      
        public int bpartnerID
        {
            get { return bpartner_id; }
            set { bpartner_id = value; }
        }
      
        public String supplierName
        {
            get { return bpartner_name; }
            set { bpartner_name = value; }
        }
      
        public int sendMail
        {
            get { return send_mail; }
            set { send_mail = value; }
        }
      
        public bool isApproved
        {
            get { return is_approved; }
            set { is_approved = value; }
        }
      
        public int approvedBy
        {
            get { return approved_by; }
            set { approved_by = value; }
        }
       
        public bool isPrinted
        {
            get { return is_printed; }
            set { is_printed = value; }
        }
      
        public bool isCopy
        {
            get { return is_copy; }
            set { is_copy = value; }
        }
       
        public int orderCopied
        {
            get { return order_copied; }
            set { order_copied = value; }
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
       
        public bool creditApproved
        {
            get { return is_credit_approved; }
            set { is_credit_approved = value; }
        }
      
        public double freightAmt
        {
            get { return freight_amt; }
            set { freight_amt = value; }
        }
      
        public double subTotal
        {
            get { return subtotal; }
            set { subtotal = value; }
        }
      
        public double total
        {
            get { return grand_total; }
            set { grand_total = value; }
        }
      
        public int priorityRule
        {
            get { return priority_rule; }
            set { priority_rule = value; }
        }
      
        public int paymentID
        {
            get { return payment_id; }
            set { payment_id = value; }
        }
      
        public bool discountPrinted
        {
            get { return is_discount_printed; }
            set { is_discount_printed = value; }
        }
       
        public int cashLineID
        {
            get { return cash_line_id; }
            set { cash_line_id = value; }
        }
      
        public String POCode
        {
            get { return code; }
            set { code = value; }
        }
       
        public bool deleted
        {
            get { return is_deleted; }
            set { is_deleted = value; }
        }
       
        public bool isAssigned
        {
            get { return is_assigned; }
            set { is_assigned = value; }
        }
      
        public String internRep
        {
            get { return intern_rep; }
            set { intern_rep = value; }
        }
      
        /// <summary>
        /// General discount percent that calculateTotal applies to each selected line after the
        /// line's own discount. For example, 5 means five percent of the already line-discounted
        /// amount.
        /// </summary>
        public double discountPercent
        {
            get { return discount_percent; }
            set { discount_percent = value; }
        }
       
        public bool hasDiscount
        {
            get { return has_discount; }
            set { has_discount = value; }
        }
      
        public double discountAmt
        {
            get { return discount_amt; }
            set { discount_amt = value; }
        }
        
        public String POUnits
        {
            get { return units; }
            set { units = value; }
        }


        /// <summary>
        /// Exposes the same instance that fillHashTable clears and refills, so its contents change
        /// after any search or save.
        /// </summary>
        public Pritelor.Next.Collections.Hashtable POHashTable
        {
            get { return hashTable; }
            set { hashTable = value; }
        }


        /// <summary>
        /// The setter also assigns sqlHelper.DataHelper, so sqlHelper must already exist when it
        /// runs; the four-argument constructor creates sqlHelper first for that reason.
        /// </summary>
        public Pritelor.Api.Database.DataHelper dataHelper
        {
            get { return helper; }
            set { helper = value; sqlHelper.DataHelper = helper; }
        }


        public DateTime dateUpdated
        {
            get { return updated; }
            set { updated = value; }
        }


        public DateTime dateCreated
        {
            get { return created; }
            set { created = value; }
        }

        public DateTime dateDelivered
        {
            get { return delivered; }
            set { delivered = value; }
        }

        public DateTime datePromised
        {
            get { return promised; }
            set { promised = value; }
        }

        public DateTime datePrinted
        {
            get { return printed; }
            set { printed= value; }
        }

        public DateTime dateOrdered
        {
            get { return ordered; }
            set { ordered = value; }
        }

        public DateTime dateOrderedFrom
        {
            get { return orderedFrom; }
            set { orderedFrom = value; }
        }

        public DateTime dateOrderedTo
        {
            get { return orderedTo; }
            set { orderedTo = value; }
        }

        public DateTime datePromisedFrom
        {
            get { return promisedFrom; }
            set { promisedFrom = value; }
        }

        public DateTime datePromisedTo
        {
            get { return promisedTo; }
            set { promisedTo = value; }
        }

        public DateTime dateDeliveredFrom
        {
            get { return deliveredFrom; }
            set { deliveredFrom = value; }
        }

        public DateTime dateDeliveredTo
        {
            get { return deliveredTo; }
            set { deliveredTo = value; }
        }

        public DateTime dateInvoiced
        {
            get { return invoiced; }
            set { invoiced = value; }
        }

        public DateTime dateInvoicedFrom
        {
            get { return invoicedFrom; }
            set { invoicedFrom = value; }
        }

        public DateTime dateInvoicedTo
        {
            get { return invoicedTo; }
            set { invoicedTo = value; }
        }

        public DateTime dateCreatedFrom
        {
            get { return createdFrom; }
            set { createdFrom = value; }
        }

        public DateTime dateCreatedTo
        {
            get { return createdTo; }
            set { createdTo = value; }
        }

        public DateTime dateUpdatedFrom
        {
            get { return updatedFrom; }
            set { updatedFrom = value; }
        }

        public DateTime dateUpdatedTo
        {
            get { return updatedTo; }
            set { updatedTo = value; }
        }

        public String InvoiceAddress
        {
            get { return invoice_address; }
            set { invoice_address = value; }
        }

        public String SendTo
        {
            get { return send_to; }
            set { send_to = value; }
        }

        public String ContactName
        {
            get { return contact_name; }
            set { contact_name = value;}
        }

        public String Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        public String Email
        {
            get { return email; }
            set { email = value; }
        }

        public String Incoterms
        {
            get { return incoterms; }
            set { incoterms = value; }
        }

        public String PaymentConditions
        {
            get { return payment_conditions; }
            set { payment_conditions = value; }
        }

        /// <summary>
        /// Set by searchPOHeaders to a copy of the search result.
        /// </summary>
        public DataTable dtPOHeader
        {
            get { return POHeader; }
            set { POHeader = value; }
        }

        /// <summary>
        /// Line rows that every line method reads and writes. The selected and pl_update columns
        /// hold the text "1" or "0".
        /// </summary>
        public DataTable dtPOLines
        {
            get { return POLines; }
            set { POLines = value; }
        }

        public Pritelor.Next.Collections.Hashtable columnHashTable
        {
            get { return columnHT; }
            set { columnHT = value; }
        }

        public int requestedBy
        {
            get { return requested_by; }
            set { requested_by = value; }
        }

        public String approverName
        {
            get { return approver_name; }
            set { approver_name = value; }
        }

        public String requesterName
        {
            get { return requester_name; }
            set { requester_name = value; }
        }

        private String supplier_product_default ="";
        public String supplierProductDefault
        {
            get { return supplier_product_default; }
            set { supplier_product_default = value; }
        }
        

        //Este Método debe usarse siempre que se actualice el estatus de una orden de compra. De hoy en adelante no debe haber métodos de actualización de recepción de compras en modo ofline,
        //sólo online.

        public void updatePurchaseOrderStatus()
        {
            try
            {
                // Matches the order by local_code, doubling single quotes so the code can sit
                // inside the SQL text; a null local code is treated as empty. Any exception is
                // caught and discarded, so a caller gets no sign of failure.
                dataHelper.Query("Update pch_orders set status = " + POStatus + " where local_code = '" + (local_code ?? "").Replace("'", "''") + "'");
            }
            catch (Exception e)
            { e.ToString(); }
        }

        /// <summary>
        /// Leaves dataHelper unset, so sqlHelper.DataHelper is assigned null here. generatePOID and
        /// the dataHelper setter attach a helper later. dtPOLines has no columns until
        /// setTableStyle or a search fills it.
        /// </summary>
        public PurchaseOrder()
        {
            hashTable = new Hashtable();
            sqlHelper = new Pritelor.Api.Database.SqlHelper();
            dtPOLines = new DataTable();
            sqlHelper.DataHelper = dataHelper;
            deletedLines = "";
            
        }

        

        public PurchaseOrder(int updated, int created, int terminalID, Pritelor.Api.Database.DataHelper helper)
        {
            this.hashTable = new Hashtable();
            this.sqlHelper = new Pritelor.Api.Database.SqlHelper();
            // Must come after sqlHelper is created, because the dataHelper setter assigns to
            // sqlHelper.DataHelper.
            this.dataHelper = helper;
            dtPOLines = new DataTable();
            // Runs after dataHelper is set because setTableStyle reads the dynamic column names
            // through it. It also replaces the empty table created just above.
            setTableStyle();
            sqlHelper.DataHelper = dataHelper;
            deletedLines = "";
            TerminalID = terminalID;
            updatedBy = updated;
            createdBy = created;
            // New orders start in Editing status.
            status = (int)Pritelor.Suite.Core.Catalogs.PurchaseOrderStatus.Editing;
        }
        /// <summary>
        /// Searches headers with whatever filter fields are set when fillHashTable runs. Returns
        /// true and stores the results only when the operation reports success; otherwise
        /// dtPOHeader keeps its previous value.
        /// </summary>
        public bool searchPOHeaders()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;

            // fillHashTable must run right before the search, because the shared table may still
            // hold values from another call.
            fillHashTable();
            if (operation.SearchPurchaseOrderGeneral(hashTable))
            {
                // Copy gives this object its own table, independent of later changes to the
                // helper's table.
                dtPOHeader = dataHelper.DataTable.Copy();
                columnHashTable = dataHelper.ColumnHashTable;
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Marks every loaded line as selected and flagged for a price-list update. AcceptChanges
        /// then commits the edits so the rows are not left in a modified state.
        /// </summary>
        public void addEditColumns()
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                dtPOLines.Rows[i]["selected"] = "1";
                dtPOLines.Rows[i]["pl_update"] = "1";
            }
            dtPOLines.AcceptChanges();
        }

        /// <summary>
        /// Loads the supplier's products as candidate lines. formatPOLines resets each row to
        /// unselected with quantity 0, and rows without a product_id are then dropped. totalLines
        /// is counted between those two steps.
        /// </summary>
        public bool getSupplierPOLines()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;

            fillHashTable();
            if (operation.SelectSupplierProducts(hashTable))
            {
                dtPOLines = dataHelper.DataTable.Copy();
                columnHashTable = dataHelper.ColumnHashTable;
                formatPOLines();
                totalLines = dtPOLines.Rows.Count;
                removeNullLines();
                
                
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Replaces dtPOLines with a copy of the lines found for the current filters, leaving their
        /// stored values as they are.
        /// </summary>
        public bool searchPOLines()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;
            fillHashTable();

            if (operation.SearchPOrderLines(hashTable))
            {
                dtPOLines = dataHelper.DataTable.Copy();
                columnHashTable = dataHelper.ColumnHashTable;

                return true;
            }
            else
            {
                return false;
            }
            
        }
        /// <summary>
        /// Toggles selection as a group: if every row is already selected, all become "0";
        /// otherwise all become "1". An empty table counts as all selected, and the loop then does
        /// nothing.
        /// </summary>
        public void selectAllPOLines()
        {

            bool all = allLinesSelected();
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                dtPOLines.Rows[i]["selected"] = all ? "0" : "1";
            }
            dtPOLines.AcceptChanges();
            
        }
        public void removeUnselectedLines()
        {
            // Walks backwards so that rows removed by Delete do not shift the indices still to be
            // visited.
            for (int i = dtPOLines.Rows.Count-1; i >= 0 ; i--)
            {
                if (dtPOLines.Rows[i]["selected"].ToString() == "0")
                {
                    dtPOLines.Rows[i].Delete();
                } 
            }
            // AcceptChanges removes rows marked as deleted, so the count below includes only the
            // kept lines.
            dtPOLines.AcceptChanges();
            totalLines = dtPOLines.Rows.Count;
        }
        /// <summary>
        /// Removes the row at the given index at once. If the line was already stored, call
        /// addToDeletedRowList first, since that method reads the same index.
        /// </summary>
        public void removeRow(int rowNumber)
        {
            dtPOLines.Rows[rowNumber].Delete();
            dtPOLines.AcceptChanges();
            totalLines = dtPOLines.Rows.Count;
        }
        /// <summary>
        /// Appends the row's pch_order_line_id to the deleted list without removing the row. For
        /// IDs 12 then 15 the list becomes "12,15", which fillHashTable sends as "(12,15)".
        /// </summary>
        public void addToDeletedRowList(int rowNumber)
        {
            if (deletedLines != "")
            {
                deletedLines += ",";
            }
            deletedLines += dtPOLines.Rows[rowNumber]["pch_order_line_id"].ToString();
        }
        /// <summary>
        /// Recomputes every selected line and the header totals from scratch; unselected rows keep
        /// their old values and add nothing. For each line, the subtotal is price times quantity.
        /// The line discount comes off that subtotal, the general discount comes off the remainder,
        /// and tax is charged on what is left. Example: price 10, quantity 3, line discount 10%,
        /// general 5% and tax 16% give a subtotal of 30, a line discount of 3, a general discount
        /// of 1.35, tax of 4.104 and a line total of 29.754.
        /// </summary>
        public void calculateTotal()
        {
            // Header amounts are reset first, so repeated calls do not accumulate.
            subTotal = 0;
            taxAmt = 0;
            total = 0;
            discountAmt = 0;

            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                if (dtPOLines.Rows[i]["selected"].ToString() == "1")
                {
                    double qtyOrdered = Convert.ToDouble(dtPOLines.Rows[i]["qty_ordered"]);
                    double lineSubtotal = Convert.ToDouble(dtPOLines.Rows[i]["price_actual"]) * qtyOrdered;
                    double lineDiscount = lineSubtotal * Convert.ToDouble(dtPOLines.Rows[i]["discount_percent"]) / 100;
                    // The general discount applies to the amount left after the line discount, not
                    // to the raw subtotal.
                    double generalDiscount = (lineSubtotal - lineDiscount) * Convert.ToDouble(discountPercent) / 100;
                    // tax_percentage holds a percent such as 16, hence the division by 100;
                    // addLine and updateLine fill it from tax_percent*100.
                    double lineTax = (lineSubtotal - lineDiscount - generalDiscount ) * Convert.ToDouble(dtPOLines.Rows[i]["tax_percentage"]) / 100;
                    // Writes the quantity back as a double, whatever form the column held it in.
                    dtPOLines.Rows[i]["qty_ordered"] = qtyOrdered;
                    dtPOLines.Rows[i]["total"] = lineSubtotal - lineDiscount - generalDiscount + lineTax;
                    dtPOLines.Rows[i]["discount_amt"] = lineDiscount;
                    dtPOLines.Rows[i]["general_discount_amt"] = generalDiscount;
                    dtPOLines.Rows[i]["general_discount_per"] = discountPercent;
                    dtPOLines.Rows[i]["tax_amt"] = lineTax;

                    // subTotal sums amounts before any discount. Discounts are tallied separately
                    // in discountAmt, and total is net of discounts plus tax.
                    subTotal += lineSubtotal;
                    taxAmt += lineTax;
                    total += lineSubtotal - lineDiscount -generalDiscount + lineTax;
                    discountAmt += generalDiscount + lineDiscount;
                }
            }
        }

        /// <summary>
        /// Builds a new selected row from a POLine, copying the header's general discount and
        /// dates. It looks up units, tax percentage and dynamic field values, appends the row and
        /// recalculates all totals. It does not look for an existing row with the same product;
        /// hasLine and addExistingLine handle that case.
        /// </summary>
        public void addLine(POLine line)
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;

            DataRow row = dtPOLines.NewRow();
            row["code"] = line.productCode;
            row["product_id"] = line.productID;
            row["status"] = line.productStatus;
            row["status_name"] = line.productStatusName;
            row["price_actual"] = line.productPrice;
            row["discount_percent"] = line.productDiscount;
            row["tax_id"] = line.productTax;
            row["qty_ordered"] = line.qtyOrdered;
            row["description"] = line.productDescription;
            row["name"] = line.productName;
            row["general_discount_per"] = discount_percent;
            row["date_ordered"] = dateOrdered;
            row["date_promised"] = datePromised;
            row["discount_percent"] = line.productDiscount;
            row["taxname"] = line.taxName;
            row["discount_amt"] = 0;
            row["total"] = 0;
            row["selected"] = "1";
            row["units"] = operation.getUnits(line.productID);

            // A tax ID of 0 takes the percentage from getTaxPercentage for this product and
            // supplier; any other ID reads it from the taxes table. The tax_amt written in either
            // branch is overwritten by calculateTotal at the end, since the row is selected.
            if (line.productTax == 0)
            {
                row["tax_amt"] = 0;
                row["tax_percentage"] = operation.getTaxPercentage(line.productID,bpartnerID);
            }
            else
            {
                row["tax_amt"] = 1;
                Hashtable tax = new Hashtable();
                tax.Add("@tax_id@", line.productTax, "False");
                // tax_percent*100 turns the stored value into the percent calculateTotal expects;
                // for example, 0.16 becomes 16.
                dataHelper.Query("Select tax_percent*100 from taxes where tax_id = @tax_id@", tax);
                row["tax_percentage"] = Convert.ToDouble(dataHelper.DataTable.Rows[0][0]);
            }
            row["general_discount_amt"] = 0;
            row["pl_update"] = line.priceListUpdate ? "1" : "0";

            ProductDynamicFieldsOperation dynamicOperation = new ProductDynamicFieldsOperation();
            dynamicOperation.DataHelper = dataHelper;
            // Copies only dynamic values whose key matches a column in dtPOLines; any other keys
            // are skipped.
            Pritelor.Next.Collections.Hashtable columns = dynamicOperation.SetDynamicColumns(line.productID.ToString(),1);
            foreach (String field in columns.Keys)
            {
                if(dtPOLines.Columns.Contains(field))
                    row[field] = columns[field].ToString();
            }
            
            dtPOLines.Rows.Add(row);
            // The new row is left in the Unchanged state, like the rest of the table.
            dtPOLines.AcceptChanges();

            totalLines = dtPOLines.Rows.Count;
            // Runs after the row is in the table, so both the line count and the totals include
            // it.
            calculateTotal();
        }
        /// <summary>
        /// Despite the parameter name, the value is matched against product_id. The first matching
        /// row's index goes into editLine for a later updateLine call. Its fields are returned
        /// under the keys shown, with price_actual exposed as "price".
        /// </summary>
        public Pritelor.Next.Collections.Hashtable getLineInfo(int lineNumber)
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtPOLines.Rows[i]["product_id"]) == lineNumber)
                {
                    editLine = i;
                    break;
                }
            }
            Hashtable returnTable = new Hashtable() { 
            {"code",dtPOLines.Rows[editLine]["code"]},
            {"product_id",dtPOLines.Rows[editLine]["product_id"]},
            {"description",dtPOLines.Rows[editLine]["description"]},
            {"status",dtPOLines.Rows[editLine]["status"]},
            {"price",dtPOLines.Rows[editLine]["price_actual"]},
            {"discount_percent",dtPOLines.Rows[editLine]["discount_percent"]},
            {"tax_id",dtPOLines.Rows[editLine]["tax_id"]},
            {"qty_ordered",dtPOLines.Rows[editLine]["qty_ordered"]}
            ,{"units",dtPOLines.Rows[editLine]["units"]}
            };
            return returnTable;
        }
        /// <summary>
        /// Overwrites the row at editLine, so getLineInfo must run first to point at the intended
        /// row. The tax percentage is re-read for taxID, and totals for all lines are recalculated.
        /// </summary>
        public void updateLine(string productCode, int productID, int productStatus, double price, double discountPercent, int taxID, int qtyOrdered,string description, string taxname, bool updatePriceList)
        {
            dtPOLines.Rows[editLine]["code"] = productCode;
            dtPOLines.Rows[editLine]["product_id"] = productID;
            dtPOLines.Rows[editLine]["status"] = productStatus;
            dtPOLines.Rows[editLine]["price_actual"] = price;
            dtPOLines.Rows[editLine]["discount_percent"] = discountPercent;
            dtPOLines.Rows[editLine]["tax_id"] = taxID;
            dtPOLines.Rows[editLine]["qty_ordered"] = qtyOrdered;
            dtPOLines.Rows[editLine]["taxname"] = taxname;
            dtPOLines.Rows[editLine]["description"] = description;
            // As in addLine, the stored tax value is scaled by 100 into a percent.
            dtPOLines.Rows[editLine]["tax_percentage"] = Convert.ToDouble(dataHelper.QueryScalar("Select tax_percent*100 from taxes where tax_id = " + taxID));
            // Sets the flag that saveNew and saveEdit check before pushing this price to the
            // supplier's price list.
            if (updatePriceList)
                dtPOLines.Rows[editLine]["pl_update"] = "1";
            else
                dtPOLines.Rows[editLine]["pl_update"] = "0";
            calculateTotal();

        }

        /// <summary>
        /// Loads the PODocComplete.html template into a Report and prints it.
        /// </summary>
        public void PrintPO()
        {
            Pritelor.Suite.Core.Reports.PORepDoc doc = new Pritelor.Suite.Core.Reports.PORepDoc();
            doc.DataHelper = dataHelper;
            Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();
            report.LoadFile("PODocComplete.html");
            report.Print();
        }

        public void getSupplierFax()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;
            // Stores the supplier's fax for bpartnerID; fillHashTable sends it when it is not
            // empty.
            Fax = operation.getSupplierFax(bpartnerID);
        }
        public void getSupplierEmail()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;
            // Stores the supplier's email; fillHashTable sends it when it is not empty.
            Email = operation.getSupplierEmail(this.bpartner_id);
        }
        public void getSupplierPaymentConditions()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;
            payment_conditions = operation.getSupplierPaymentConditions(bpartnerID);
            // A value of "30" becomes "30 días.", and "0" becomes an empty string, which
            // fillHashTable then leaves out.
            payment_conditions = payment_conditions != "0" ? payment_conditions + " días." : "";
        }
        /// <summary>
        /// Drops the first three characters of POCode, which generateCode starts with "PO-", and
        /// puts the terminal ID in their place. With terminal 4 and POCode "PO-ALyyMMdd-57", the
        /// result is "PO-4-ALyyMMdd-57". POCode must be set and at least three characters long.
        /// </summary>
        private String generateLocalCode()
        {
            return "PO-" + TerminalID.ToString() + "-" + POCode.Substring(3);
        }
        public void getWareHouseAddress()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;

            // The warehouse address becomes the invoice address.
            InvoiceAddress = operation.getWareHouseAddress(warehouseID);
        }
        /// <summary>
        /// Returns the building ID for warehouseID without storing it; callers must assign
        /// buildingID themselves.
        /// </summary>
        public int getWareHouseBuilding()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;

            return operation.getWareHouseBuilding(warehouseID);
        }
        
        public void getSendToddress()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;

            // Reads the address of buildingID into SendTo, so buildingID must be set beforehand.
            SendTo = operation.getBuildingAddress(buildingID);
        }

        /// <summary>
        /// Builds a list such as "(5,9,12)" from every row's product_id and stores it in the
        /// products field. Each ID is prefixed with a comma, and the first comma is then dropped.
        /// It needs at least one row: with none, Substring(1) on the empty string throws.
        /// </summary>
        private void setProductIDs()
        {
            products = "";

            foreach (DataRow row in dtPOLines.Rows)
            {
                products += "," + row["product_id"].ToString();
            }

            products = "(" + products.Substring(1) + ")";
        }

        /// <summary>
        /// Returns a map from product_id to the "total" column for the lines' products in
        /// warehouseID. The map is empty when getMaximums reports failure.
        /// </summary>
        private System.Collections.Hashtable htMaximums()
        {
            setProductIDs();

            Hashtable hashtable = new Hashtable();
            hashtable.Add("@wrhs_id@", warehouseID, "False");
            hashtable.Add("@products@", products, "False");

            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;

            System.Collections.Hashtable maximums = new System.Collections.Hashtable();
            
            if (operation.getMaximums(hashtable))
            {
                foreach (DataRow row in dataHelper.DataTable.Rows)
                {
                    maximums.Add(row["product_id"], row["total"]);   
                }
            }

            return maximums;
        }
        private String products;
        /// <summary>
        /// Returns the names of lines whose ordered quantity exceeds the stored maximum, each
        /// followed by a newline; an empty string means no limit is exceeded. Every row is checked,
        /// selected or not. Products with no maximum entry are not checked.
        /// </summary>
        public String checkMaxProductLimits()
        { 
            //traigo los maximos de los productos de la tabla producto/almacen
            System.Collections.Hashtable htMax = htMaximums();
            //revisar el maximo de cada orden 
            String isMax = "";
            double diff;
            foreach (DataRow row in dtPOLines.Rows)
            {
                if (htMax.ContainsKey(row["product_id"]))
                {
                    // A maximum of 100 with a quantity of 120 gives a diff of -20, so the name is
                    // listed. A quantity of exactly 100 gives 0 and is not listed.
                    diff = Convert.ToDouble(htMax[row["product_id"]]) - Convert.ToDouble(row["qty_ordered"]);
                    if (diff < 0)
	                {
                        isMax = isMax + row["name"].ToString() + "\n";
	                }
                }
            }



            return isMax;
        }

        /// <summary>
        /// Adds each line's ordered quantity to the product's running figures through
        /// SalePurchaseOperation. POLines is the same table as dtPOLines, so every row counts
        /// regardless of its selected flag.
        /// </summary>
        public void updateMonthlyPurchases()
        {
            SalePurchaseOperation operation = new SalePurchaseOperation();
	            operation.DataHelper = dataHelper;

	            for (int i = 0; i < POLines.Rows.Count; i++)
	            {
		            operation.IncrementSalesAndPurchases(POLines.Rows[i]["product_id"].ToString(),Convert.ToDouble(POLines.Rows[i]["qty_ordered"]),3);
	            }
        }

        /// <summary>
        /// Inserts the header and then every row of dtPOLines as a new line. Returns false as soon
        /// as the header insert, a price-list update or a line insert fails, and later lines are
        /// then not processed.
        /// </summary>
        public bool saveNew()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;

            // IDs and codes are generated only when no code is set. The order matters:
            // generateCode appends POID and generateLocalCode slices POCode, so each step needs
            // the one before it.
            if (code == null || code == "")
            {
                POID = generatePOID();
                LocalID = POID;
                POCode = generateCode();
                LocalCode = generateLocalCode();
            }
            
            
            // Totals and parameters are refreshed after code generation, so the header insert sees
            // the new POID, codes and amounts. generateCode may itself call fillHashTable through
            // getWareHouseCode, and this refill replaces that content.
            calculateTotal();
            fillHashTable();

            if (operation.InsertOrder(hashTable))
            {
                for (int i = 0; i < dtPOLines.Rows.Count; i++)
                {
                    Hashtable htLine = new Hashtable();
                    // Each line takes its own value from sq_pch_order_lines and uses it as both
                    // the line ID and line_index. The value also goes into the line's local code:
                    // for LocalCode "PO-4-X" and ID 310, the code is "POLN-PO-4-X-310".
                    String POLineID = sqlHelper.NextValue("sq_pch_order_lines").ToString();
                    htLine.Add("@pch_order_line_id@", POLineID, "False");
                    htLine.Add("@line_index@", POLineID, "False");
                    htLine.Add("@code@", dtPOLines.Rows[i]["code"].ToString(), "True");
                    htLine.Add("@activated@", "1", "True");
                    htLine.Add("@pch_order_id@", POID, "False");
                    htLine.Add("@type@", POType, "False");
                    htLine.Add("@status@", dtPOLines.Rows[i]["status"].ToString(), "False");
                    htLine.Add("@date_promised@", datePromised.ToString("yyyy/MM/dd"), "True");
                    htLine.Add("@date_ordered@", dateOrdered.ToString("yyyy/MM/dd"), "True");
                    htLine.Add("@product_id@", dtPOLines.Rows[i]["product_id"].ToString(), "False");
                    htLine.Add("@qty_ordered@", dtPOLines.Rows[i]["qty_ordered"], "False");
                    htLine.Add("@discount_percent@", dtPOLines.Rows[i]["discount_percent"].ToString(), "False");
                    htLine.Add("@discount_amt@", dtPOLines.Rows[i]["discount_amt"], "False");
                    htLine.Add("@created_by@", created_by, "False");
                    htLine.Add("@updated_by@", updated_by, "False");
                    htLine.Add("@price_actual@", dtPOLines.Rows[i]["price_actual"].ToString(), "False");
                    htLine.Add("@total@", dtPOLines.Rows[i]["total"], "False");
                    htLine.Add("@tax_id@", dtPOLines.Rows[i]["tax_id"].ToString(), "False");
                    htLine.Add("@tax_amt@", dtPOLines.Rows[i]["tax_amt"], "False");
                    htLine.Add("@general_discount_per@", dtPOLines.Rows[i]["general_discount_per"], "False");
                    htLine.Add("@general_discount_amt@", dtPOLines.Rows[i]["general_discount_amt"], "False");
                    htLine.Add("@tax_percentage@", dtPOLines.Rows[i]["tax_percentage"].ToString(), "False");
                    htLine.Add("@po_local_code@", LocalCode, "True");
                    htLine.Add("@line_local_code@", ("POLN-" + LocalCode + "-" + POLineID), "True");
                    htLine.Add("@sync_date@", SyncDate.ToString("yyyy/MM/dd HH:mm:ss"), "True");

                    // An empty description is passed as the text null with the "False" flag that
                    // the numeric entries use; a non-empty one gets "True", like the other text
                    // values.
                    if (dtPOLines.Rows[i]["description"].ToString() == "")
                    {
                        htLine.Add("@description@", "null", "False");
                    }
                    else
                    {
                        htLine.Add("@description@", dtPOLines.Rows[i]["description"].ToString(), "True");
                    }
                    // Lines flagged pl_update "1" push their price to the supplier's price list
                    // before the line itself is inserted.
                    if (dtPOLines.Rows[i]["pl_update"].ToString() == "1")
                    {
                       
                        if (!operation.updatePriceList(Convert.ToInt32(dtPOLines.Rows[i]["product_id"]), Convert.ToDouble(dtPOLines.Rows[i]["price_actual"]), bpartnerID))
                        {
                            return false;
                        }
                        
                    }
                    if (!operation.InsertPOrderLine(htLine))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces dtPOLines with an empty table in the column layout the line methods use,
        /// discarding any current rows. Dynamic product-field columns, read through dataHelper, sit
        /// between name and qty_ordered. selected, pl_update and the dynamic columns are text;
        /// qty_ordered and price_actual are double; the rest use the DataColumn default type,
        /// string.
        /// </summary>
        public void setTableStyle()
        {
            dtPOLines = new DataTable();
            dtPOLines.Columns.Add("selected", System.Type.GetType("System.String"));
            dtPOLines.Columns.Add("pl_update", System.Type.GetType("System.String"));
            dtPOLines.Columns.Add("product_id");
            dtPOLines.Columns.Add("code");
            dtPOLines.Columns.Add("name");
            // Columnas dinámicas
            ProductDynamicFieldsOperation operation= new ProductDynamicFieldsOperation();
            operation.DataHelper = dataHelper;
            System.Collections.ArrayList columns = operation.GetDynamicColumnNames();
            for (int i = 0; i < columns.Count; i++)
            {
                dtPOLines.Columns.Add(columns[i].ToString(), System.Type.GetType("System.String"));
            }            
            // qty_ordered and price_actual are typed as double so calculateTotal and the merge
            // methods can convert them directly.
            dtPOLines.Columns.Add("qty_ordered", System.Type.GetType("System.Double"));
            dtPOLines.Columns.Add("price_actual", System.Type.GetType("System.Double"));
            dtPOLines.Columns.Add("activated");
            dtPOLines.Columns.Add("description");
            dtPOLines.Columns.Add("type");
            dtPOLines.Columns.Add("status");
            dtPOLines.Columns.Add("date_promised");
            dtPOLines.Columns.Add("date_ordered");
            dtPOLines.Columns.Add("status_name");
            dtPOLines.Columns.Add("discount_percent");
            dtPOLines.Columns.Add("discount_amt");
            dtPOLines.Columns.Add("created_by");
            dtPOLines.Columns.Add("updated_by");
            dtPOLines.Columns.Add("total");
            dtPOLines.Columns.Add("tax_id");
            dtPOLines.Columns.Add("tax_amt");
            dtPOLines.Columns.Add("taxname");
            dtPOLines.Columns.Add("general_discount_per");
            dtPOLines.Columns.Add("general_discount_amt");
            dtPOLines.Columns.Add("tax_percentage");
            dtPOLines.Columns.Add("units");
        }

        public void setStatusName()
        {
            // Reads the name for POStatus from po_status into POStatusName.
            POStatusName = (dataHelper.QueryScalar("select name from po_status where po_status_id = " + POStatus)).ToString();
        }
        /// <summary>
        /// Deletes rows whose product_id is DBNull, then accepts the changes so the deletions take
        /// effect.
        /// </summary>
        public void removeNullLines()
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                if (dtPOLines.Rows[i]["product_id"] == DBNull.Value)
                {
                    dtPOLines.Rows[i].Delete();
                }
            }
            dtPOLines.AcceptChanges();
        }


        /// <summary>
        /// True when any row has the line's product, whatever its price.
        /// </summary>
        public bool hasLine(POLine line)
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtPOLines.Rows[i]["product_id"]) == line.productID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True only when a row matches both the product and the exact price. The double comparison
        /// is exact, so 9.99 and 9.990001 count as different prices.
        /// </summary>
        public bool hasLineandPrice(POLine line)
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtPOLines.Rows[i]["product_id"]) == line.productID  && Convert.ToDouble(dtPOLines.Rows[i]["price_actual"]) == line.productPrice)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the incoming line asks for a price-list update and a row for the same product
        /// already has pl_update "1". Always false when the incoming line does not ask for one.
        /// </summary>
        public bool checkPriceListUpdate(POLine line)
        {
            if (line.priceListUpdate)
            {
                for (int i = 0; i < dtPOLines.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dtPOLines.Rows[i]["product_id"]) == line.productID && dtPOLines.Rows[i]["pl_update"].ToString() == "1")
                    {
                        return true;          
                    }
                }
                return false;
            }
            else
                return false;
        }
        /// <summary>
        /// Clears pl_update on the first row for the product that has it set; any other such rows
        /// keep their flag.
        /// </summary>
        public void removePriceListUpdate(POLine line)
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtPOLines.Rows[i]["product_id"]) == line.productID && dtPOLines.Rows[i]["pl_update"].ToString() == "1")
                {
                    dtPOLines.Rows[i]["pl_update"] = "0";
                    return;

                }
            }
        }

        /// <summary>
        /// Adds the incoming quantity to the first row with the same product and price; for
        /// example, 5 on the row plus 3 gives 8. Totals are not recalculated here, so amounts stay
        /// stale until calculateTotal runs.
        /// </summary>
        public void addExistingLineandPrice(POLine line)
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtPOLines.Rows[i]["product_id"]) == line.productID && Convert.ToDouble(dtPOLines.Rows[i]["price_actual"]) == line.productPrice)
                {
                    dtPOLines.Rows[i]["qty_ordered"] = Convert.ToDouble(dtPOLines.Rows[i]["qty_ordered"]) + line.qtyOrdered;
                    return;
                    
                }
            }
        }
        /// <summary>
        /// Same as addExistingLineandPrice, but matches on product alone, so the existing row's
        /// price is kept.
        /// </summary>
        public void addExistingLine(POLine line)
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtPOLines.Rows[i]["product_id"]) == line.productID)
                {
                    dtPOLines.Rows[i]["qty_ordered"] = Convert.ToDouble(dtPOLines.Rows[i]["qty_ordered"]) + line.qtyOrdered;
                    return;

                }
            }
        }
        /// <summary>
        /// Returns false if any row, selected or not, has a price of exactly 0. True means every
        /// price is non-zero, and an empty table returns true.
        /// </summary>
        public bool checkZeroPrices()
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                if (Convert.ToDouble(dtPOLines.Rows[i]["price_actual"]) == 0)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Returns false if a selected row has quantity 0. Unselected rows are ignored, and an
        /// empty table returns true.
        /// </summary>
        public bool checkZeroProducts()
        {
            
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                if (dtPOLines.Rows[i]["selected"].ToString() == "1")
                {
                    if (Convert.ToDouble(dtPOLines.Rows[i]["qty_ordered"]) == 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// True as soon as one row is marked "1"; an empty table returns false.
        /// </summary>
        public bool hasSelectedLines()
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                if (dtPOLines.Rows[i]["selected"].ToString() == "1")
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Updates the header, then for each row either updates the stored line or inserts a new
        /// one, and finally deletes the lines recorded by addToDeletedRowList. Any failure returns
        /// false at once, leaving the remaining steps undone.
        /// </summary>
        public bool saveEdit()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;

            calculateTotal();
            fillHashTable();
                   
            if (operation.UpdatePOrder(hashTable))
            {
                for (int i = 0; i < dtPOLines.Rows.Count; i++)
                {
                    Hashtable htLine = new Hashtable();
                    int insert = 0;
                    String POLineID = "";
                    String localCode;
                    // A non-empty pch_order_line_id marks a line that is already stored, and its
                    // stored local code is reused. Otherwise a new ID and local code are generated
                    // the same way saveNew does, and the line is inserted.
                    if (dtPOLines.Rows[i]["pch_order_line_id"].ToString() != "")
                    {
                        POLineID = dtPOLines.Rows[i]["pch_order_line_id"].ToString();
                        localCode = dtPOLines.Rows[i]["line_local_code"].ToString();
                    }
                    else
                    {
                        POLineID = sqlHelper.NextValue("sq_pch_order_lines").ToString();
                        localCode = "POLN-" + LocalCode + "-" + POLineID;
                        insert = 1;
                    }
                    
                    htLine.Add("@pch_order_line_id@", POLineID, "False");
                    htLine.Add("@line_index@", POLineID, "False");
                    htLine.Add("@code@", dtPOLines.Rows[i]["code"].ToString(), "True");
                    htLine.Add("@activated@", "1", "True");
                    htLine.Add("@pch_order_id@", POID, "False");
                    htLine.Add("@type@", POType, "False");
                    htLine.Add("@status@", dtPOLines.Rows[i]["status"].ToString(), "False");
                    htLine.Add("@date_promised@", datePromised.ToString("yyyy/MM/dd"), "True");
                    htLine.Add("@date_ordered@", dateOrdered.ToString("yyyy/MM/dd"), "True");
                    htLine.Add("@product_id@", dtPOLines.Rows[i]["product_id"].ToString(), "False");
                    htLine.Add("@qty_ordered@", dtPOLines.Rows[i]["qty_ordered"], "False");
                    htLine.Add("@discount_percent@", dtPOLines.Rows[i]["discount_percent"].ToString(), "False");
                    htLine.Add("@discount_amt@", dtPOLines.Rows[i]["discount_amt"], "False");
                    htLine.Add("@created_by@", created_by, "False");
                    htLine.Add("@updated_by@", updated_by, "False");
                    htLine.Add("@price_actual@", dtPOLines.Rows[i]["price_actual"].ToString(), "False");
                    htLine.Add("@total@", dtPOLines.Rows[i]["total"], "False");
                    htLine.Add("@tax_id@", dtPOLines.Rows[i]["tax_id"].ToString(), "False");
                    htLine.Add("@tax_amt@", dtPOLines.Rows[i]["tax_amt"], "False");
                    htLine.Add("@general_discount_per@", dtPOLines.Rows[i]["general_discount_per"], "False");
                    htLine.Add("@general_discount_amt@", dtPOLines.Rows[i]["general_discount_amt"], "False");
                    htLine.Add("@tax_percentage@", dtPOLines.Rows[i]["tax_percentage"].ToString(), "False");
                    htLine.Add("@line_local_code@", localCode, "True");
                    htLine.Add("@po_local_code@", LocalCode, "True");
                    htLine.Add("@sync_date@", SyncDate.ToString("yyyy/MM/dd HH:mm:ss"), "True");

                    if (dtPOLines.Rows[i]["description"].ToString() == "")
                    {
                        htLine.Add("@description@", "null", "False");
                    }
                    else
                    {
                        htLine.Add("@description@", dtPOLines.Rows[i]["description"].ToString(), "True");
                    }
                    // As in saveNew, a flagged line updates the price list before its own insert
                    // or update.
                    if (dtPOLines.Rows[i]["pl_update"].ToString() == "1")
                    {

                        if (!operation.updatePriceList(Convert.ToInt32(dtPOLines.Rows[i]["product_id"]), Convert.ToDouble(dtPOLines.Rows[i]["price_actual"]), bpartnerID))
                        {
                            return false;
                        }

                    }

                    if (insert == 1)
                    {
                        if (!operation.InsertPOrderLine(htLine))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (!operation.UpdatePOrderLine(htLine))
                        {
                            return false;
                        }
                    }
                }
                // The deleted list reaches the operation through the @deleted_lines@ entry that
                // fillHashTable added before the loop.
                if (deletedLines != "")
                {
                    if (operation.DeletePOLines(hashTable))
                        return true;
                    else
                        return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the header fields from the first result row of SearchPurchaseOrderAll for the
        /// current filters. Returns false when the search fails or finds no row.
        /// </summary>
        public bool getHeaderInfo()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;
            fillHashTable();

            if (operation.SearchPurchaseOrderAll(hashTable))
            {
                if (dataHelper.Next())
                {
                    POID = Convert.ToInt32(dataHelper.FieldValue("pch_order_id"));
                    POCode = dataHelper.FieldValue("code").ToString();
                    warehouseName = dataHelper.FieldValue("warehouse_name").ToString();
                    wrhs_code = dataHelper.FieldValue("warehouse_code").ToString();
                    warehouseID = Convert.ToInt32(dataHelper.FieldValue("wrhs_id"));
                    // Nullable columns fall back to 0, an empty string or DateTime.MinValue; the
                    // other columns are converted directly and must hold a value.
                    buildingID = dataHelper.FieldValue("building_id") != DBNull.Value ? Convert.ToInt32(dataHelper.FieldValue("building_id")) : 0;
                    internRep = dataHelper.FieldValue("intern_rep").ToString();
                    totalLines = Convert.ToInt32(dataHelper.FieldValue("total_lines"));
                    currencyName = dataHelper.FieldValue("currency_name").ToString();
                    currencyID = Convert.ToInt32(dataHelper.FieldValue("currency_id"));
                    PODescription = dataHelper.FieldValue("description").ToString();
                    subTotal = Convert.ToDouble(dataHelper.FieldValue("subtotal"));
                    POStatusName = dataHelper.FieldValue("status_name").ToString();
                    POStatus = Convert.ToInt32(dataHelper.FieldValue("po_status_id"));
                    typeName = dataHelper.FieldValue("type_name").ToString();
                    POType = Convert.ToInt32(dataHelper.FieldValue("po_type_id"));
                    projectName = dataHelper.FieldValue("project_name").ToString();
                    projectID = dataHelper.FieldValue("project_id") == DBNull.Value ? 0 : Convert.ToInt32(dataHelper.FieldValue("project_id"));
                    seasonID = dataHelper.FieldValue("season_id") == DBNull.Value ? 0 : Convert.ToInt32(dataHelper.FieldValue("season_id"));
                    supplierName = dataHelper.FieldValue("supplier_name").ToString();
                    bpartnerID = Convert.ToInt32(dataHelper.FieldValue("bpartner_id"));
                    dateOrdered = Convert.ToDateTime(dataHelper.FieldValue("date_ordered"));
                    datePromised = Convert.ToDateTime(dataHelper.FieldValue("date_promised"));
                    taxAmt = Convert.ToDouble(dataHelper.FieldValue("tax_amt"));
                    total = Convert.ToDouble(dataHelper.FieldValue("grand_total"));
                    send_mail = dataHelper.FieldValue("send_mail") == DBNull.Value ? 0 : Convert.ToInt32(dataHelper.FieldValue("send_mail"));
                    totalLines = Convert.ToInt32(dataHelper.FieldValue("total_lines"));
                    isPrinted = Convert.ToInt32(dataHelper.FieldValue("is_printed")) == 1;
                    discountPercent = Convert.ToDouble(dataHelper.FieldValue("discount_percent"));
                    discountAmt = Convert.ToDouble(dataHelper.FieldValue("discount_amt"));
                    isDelivered = Convert.ToInt32(dataHelper.FieldValue("is_delivered")) == 1;
                    internRep = dataHelper.FieldValue("intern_rep") == DBNull.Value ? "" : dataHelper.FieldValue("intern_rep").ToString();
                    SendTo = dataHelper.FieldValue("send_to") == DBNull.Value ? "" : dataHelper.FieldValue("send_to").ToString();
                    Incoterms = dataHelper.FieldValue("incoterms") == DBNull.Value ? "" : dataHelper.FieldValue("incoterms").ToString();
                    PaymentConditions = dataHelper.FieldValue("payment_conditions") == DBNull.Value ? "" : dataHelper.FieldValue("payment_conditions").ToString();
                    SyncDate = dataHelper.FieldValue("sync_date") == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dataHelper.FieldValue("sync_date"));
                    approvedBy = dataHelper.FieldValue("approved_by_id") == DBNull.Value ? 0 : Convert.ToInt32(dataHelper.FieldValue("approved_by_id"));
                    approverName = dataHelper.FieldValue("approver_name") == DBNull.Value ? "" : dataHelper.FieldValue("approver_name").ToString();
                    requestedBy = dataHelper.FieldValue("requested_by") == DBNull.Value ? 0 : Convert.ToInt32(dataHelper.FieldValue("requested_by"));
                    requesterName = dataHelper.FieldValue("requester_name") == DBNull.Value ? "" : dataHelper.FieldValue("requester_name").ToString();
                    // dateInvoiced keeps its previous value when the column is null.
                    if (!(dataHelper.FieldValue("date_invoiced") is DBNull))
                    {
                        dateInvoiced = Convert.ToDateTime(dataHelper.FieldValue("date_invoiced"));
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the shared parameter table from the current field values, starting with Clear
        /// so no entry carries over between calls. IDs are included only when greater than 0 and
        /// text only when non-empty, so unset fields add no filter. Amounts and counts are included
        /// from 0 upward, and dates only when they are not DateTime.MinValue.
        /// </summary>
        private void fillHashTable()
        {
            hashTable.Clear();
            if (bpartner_id > 0)
            {
                hashTable.Add("@bpartner_id@", bpartner_id, "False");
            }
             
            if (POID > 0)
            {
                hashTable.Add("@pch_order_id@", POID, "False");
            }
            if (code != ""  && code!= null)
            {
                hashTable.Add("@code@", code, "True");
            }
            if (warehouseID > 0)
            {
                hashTable.Add("@wrhs_id@", warehouseID, "False");
            }
            if (buildingID > 0 )
            {
                hashTable.Add("@building_id@", buildingID, "False");
            }
            if (status > 0)
            {
                hashTable.Add("@status@", status, "True");
            }
            if (updatedBy > 0)
            {
                hashTable.Add("@updated_by@", updatedBy, "False");
            }
            if (createdBy > 0)
            {
                hashTable.Add("@created_by@", createdBy, "False");
            }
            if (type > 0)
            {
                hashTable.Add("@type@", type, "True");
            }
            if (currencyID > 0)
            {
                hashTable.Add("@currency_id@", currencyID, "False");
            }
            // Amounts use >= 0, so a zero total is still sent; only negative values are left out.
            if (subTotal >=0)
            {
                hashTable.Add("@subtotal@", subTotal, "False");
            }
            if (total >= 0)
            {
                hashTable.Add("@grand_total@", total, "False");
            }
            if (taxAmt >=0)
            {
                hashTable.Add("@tax_amt@", taxAmt, "False");
            }
            if (discountPercent >= 0)
            {
                hashTable.Add("@discount_percent@", discountPercent, "False");
            }
            if (discountAmt >=0)
            {
                hashTable.Add("@discount_amt@", discountAmt, "False");
            }
            if (sendMail >= 0)
            {
                hashTable.Add("@send_mail@", sendMail, "False");
            }
            if (totalLines >=0)
            {
                hashTable.Add("@total_lines@", totalLines, "False");
            }
            if (deletedLines != "")
            {
                hashTable.Add("@deleted_lines@", "(" + deletedLines + ")", "False");
            }
            if (dateOrdered != DateTime.MinValue)
            {
                // Dates are written as yyyy/MM/dd followed by a time, with 00:00:00 for lower
                // bounds.
                hashTable.Add("@date_ordered@", dateOrdered.ToString("yyyy/MM/dd") + " 00:00:00", "True");
            }
           
            //las fechas
            if (dateOrderedFrom != DateTime.MinValue)
            {
                hashTable.Add("@date_ordered_from@", dateOrderedFrom.ToString("yyyy/MM/dd") + " 00:00:00", "True");
            }
           
            if (PODescription != "" && PODescription != null)
            {
                hashTable.Add("@description@", PODescription, "True");
            }
            if (dateOrderedTo != DateTime.MinValue)
            {
                hashTable.Add("@date_ordered_to@", dateOrderedTo.ToString("yyyy/MM/dd") + " 00:00:00", "True");
            }
            if (datePromised != DateTime.MinValue)
            {
                hashTable.Add("@date_promised@", datePromised.ToString("yyyy/MM/dd") + " 00:00:00", "True");
            }
            if (datePromisedFrom != DateTime.MinValue)
            {
                hashTable.Add("@date_promised_from@", datePromisedFrom.ToString("yyyy/MM/dd") + " 00:00:00", "True");
            }
            if (datePromisedTo != DateTime.MinValue)
            {
                // Upper bounds like this one append 23:59:59, so the whole final day falls inside
                // the range. A To date of the 10th, for example, covers up to 23:59:59 that day.
                hashTable.Add("@date_promised_to@", datePromisedTo.ToString("yyyy/MM/dd") + " 23:59:59", "True");
            }
            if (dateDeliveredFrom != DateTime.MinValue)
            {
                hashTable.Add("@date_delivered_from@", dateDeliveredFrom.ToString("yyyy/MM/dd") + " 00:00:00", "True");
            }
            // SyncDate is skipped only at DateTime.MaxValue, so an unset SyncDate, which is
            // MinValue, is still sent.
            if (SyncDate != DateTime.MaxValue)
            {
                hashTable.Add("@sync_date@", SyncDate.ToString("yyyy/MM/dd HH:mm:ss"), "True");
            }
            if (LocalCode != "" && LocalCode != null)
            {
                hashTable.Add("@local_code@", LocalCode, "True");
            }
            if (LocalID > 0)
            {
                hashTable.Add("@local_id@", LocalID, "False");
            }
            if (dateDeliveredTo != DateTime.MinValue)
            {
                hashTable.Add("@date_delivered_to@", dateDeliveredTo.ToString("yyyy/MM/dd") + " 23:59:59", "True");
            }
            if (dateInvoicedFrom != DateTime.MinValue)
            {
                hashTable.Add("@date_invoiced_from@", dateInvoicedFrom.ToString("yyyy/MM/dd") + " 00:00:00", "True");
            }
            if (dateInvoicedTo != DateTime.MinValue)
            {
                hashTable.Add("@date_invoiced_to@", dateInvoicedTo.ToString("yyyy/MM/dd") + " 23:59:59", "True");
            }
            if (dateCreatedFrom != DateTime.MinValue)
            {
                hashTable.Add("@created_from@", dateCreatedFrom.ToString("yyyy/MM/dd") + " 00:00:00", "True");
            }
            if (dateCreatedTo != DateTime.MinValue)
            {
                hashTable.Add("@created_to@", dateCreatedTo.ToString("yyyy/MM/dd") + " 23:59:59", "True");
            }
            if (dateUpdatedFrom != DateTime.MinValue)
            {
                hashTable.Add("@updated_from@", dateUpdatedFrom.ToString("yyyy/MM/dd") + " 00:00:00", "True");
            }
            if (dateUpdatedTo != DateTime.MinValue)
            {
                hashTable.Add("@updated_to@", dateUpdatedTo.ToString("yyyy/MM/dd") + " 23:59:59" , "True");
            }
            if (project_id > 0)
            {
                hashTable.Add("@project_id@", project_id, "False");
            }
            if (season_id > 0)
            {
                hashTable.Add("@season_id@", season_id, "False");
            }
            if (internRep != "" && internRep != null)
            {
                hashTable.Add("@intern_rep@", internRep, "True");
            }
            if (ContactName != null && ContactName != "")
            {
                hashTable.Add("@contact_name@", ContactName, "True");
            }
            if (Email != "" && Email != null)
            {
                hashTable.Add("@email@", Email, "True");
            }
            if (Fax != "" && Fax != null)
            {
                hashTable.Add("@fax@", Fax, "True");
            }
            if (PaymentConditions != "" && PaymentConditions != null)
            {
                hashTable.Add("@payment_conditions@", PaymentConditions, "True");
            }
            if (Incoterms != "" && Incoterms != null)
            {
                hashTable.Add("@incoterms@", Incoterms, "True");
            }
            if (SendTo != "" && SendTo != null)
            {
                hashTable.Add("@send_to@", SendTo, "True");
            }
            if (approvedBy > 0)
            {
                hashTable.Add("@approved_by_id@", approvedBy, "False");
            }
            if (requestedBy > 0)
            {
                hashTable.Add("@requested_by@", requestedBy, "False");
            }
            
            // These flags are always sent, as 1 or 0.
            hashTable.Add("@activated@", activated ? 1 : 0 , "False");
            hashTable.Add("@is_printed@", isPrinted ? 1 : 0 , "False");
            hashTable.Add("@is_delivered@", isDelivered ? 1 : 0, "False");
            hashTable.Add("@data_type@", decimalEnabled ? "numeric" : "int", "False");
            if (supplier_product_default != "")
                hashTable.Add("@is_default@", supplier_product_default, "False");
        }

        /// <summary>
        /// Resets candidate supplier rows to an unselected, zero-quantity state with pl_update "1".
        /// Each row carries the header's general discount percent and dates.
        /// </summary>
        private void formatPOLines()
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                dtPOLines.Rows[i]["qty_ordered"] = 0;
                dtPOLines.Rows[i]["discount_amt"] = 0;
                dtPOLines.Rows[i]["discount_percent"] = 0;
                dtPOLines.Rows[i]["general_discount_amt"] = 0;
                dtPOLines.Rows[i]["general_discount_per"] = discount_percent;
                dtPOLines.Rows[i]["date_ordered"] = dateOrdered;
                dtPOLines.Rows[i]["date_promised"] = datePromised;
                dtPOLines.Rows[i]["tax_amt"] = 0;
                dtPOLines.Rows[i]["description"] = "";
                dtPOLines.Rows[i]["total"] = 0;
                dtPOLines.Rows[i]["selected"] = "0";
                dtPOLines.Rows[i]["status"] = 0;
                dtPOLines.Rows[i]["pl_update"] = "1";

            }
        }

        /// <summary>
        /// Copies the header's general discount percent and dates onto every row without
        /// recalculating any amounts.
        /// </summary>
        private void updatePOLines()
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                dtPOLines.Rows[i]["general_discount_per"] = discount_percent;
                dtPOLines.Rows[i]["date_ordered"] = dateOrdered;
                dtPOLines.Rows[i]["date_promised"] = datePromised;
            }
        }

        /// <summary>
        /// Returns false at the first row marked "0"; an empty table returns true.
        /// </summary>
        private bool allLinesSelected()
        {
            for (int i = 0; i < dtPOLines.Rows.Count; i++)
            {
                if (dtPOLines.Rows[i]["selected"].ToString() == "0")
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the warehouse code into wrhs_code for the current filters; wrhs_code keeps its
        /// value if the lookup fails or finds no row. It calls fillHashTable, replacing whatever
        /// the parameter table held.
        /// </summary>
        private void getWareHouseCode()
        {
            POrderOperation operation = new POrderOperation();
            operation.DataHelper = dataHelper;
            
            fillHashTable();
            if (operation.selectWareHouseCode(hashTable))
            {
                if (dataHelper.Next())
                {
                    wrhs_code = dataHelper.FieldValue("code").ToString();
                }
            }

        }
        /// <summary>
        /// Builds POCode as "PO-", then the warehouse code, then today's date as yyMMdd, then "-"
        /// and POID, so a POID of 57 gives a code ending in "-57". The warehouse code is fetched
        /// only when wrhs_code is not already set, for example by getHeaderInfo.
        /// </summary>
        private String generateCode()
        {
            if (wrhs_code == "" || wrhs_code == null)
            {
                getWareHouseCode();
            }
            return "PO-" + wrhs_code + DateTime.Now.ToString("yyMMdd") + "-" + POID;
        }
        /// <summary>
        /// Draws the next value of sq_pch_orders. The default constructor can leave sqlHelper
        /// without a DataHelper, so one is attached here before use.
        /// </summary>
        private int generatePOID()
        {
            if (sqlHelper.DataHelper == null)
            {
                sqlHelper.DataHelper = dataHelper;
            }
            return sqlHelper.NextValue("sq_pch_orders");

        }
    }
}
