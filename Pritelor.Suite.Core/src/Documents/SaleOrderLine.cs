/*
 * Represents one sale order line. Its many private fields mirror columns of the sale_order_lines
 * table, and among its properties only SaleOrderLineID is public. LoadSaleOrder fills the fields
 * from one row read through DataHelper and calls Reset first. The insert, update, backorder and
 * line-delete methods run named DataHelper commands with a caller-built Hashtable after
 * LoadSqlTemplate, and each turns a thrown exception into false. Those methods never read this
 * object's fields. So loading a line and writing lines are independent paths that share only the
 * DataHelper connection state they both use.
 */
using System;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Documents
{
    public class SaleOrderLine : Document
    {
        /* Attributes */
        private int saleOrdeLineId;
        private int saleOrderId;
        private int productId;
        private String serialNo;
        private int priceListId;
        private String productCode;
        private int wrhsId;
        private int wrhsLoctnId;
        /// <summary>
        /// Quantities are stored as float and parsed with Convert.ToSingle on load. Decimal column
        /// values are therefore rounded to single precision, for example 0.1 becomes about
        /// 0.100000001.
        /// </summary>
        private float qtyOrdered;
        private float qtyReserved;
        private float qtyInvoiced;
        private float qtyAvaliable;
        private float qtySaled;
        private float qtyPending;
        /// <summary>
        /// Flags are stored in the row as integers. LoadSaleOrder maps exactly 1 to true and any
        /// other number to false.
        /// </summary>
        private bool canInvoice;
        private bool generateBackorder;
        /// <summary>
        /// Prices and amounts share the float precision limits of the quantities above.
        /// </summary>
        private float unitaryPrice;
        private int taxId;
        private float taxAmt;
        private float taxPercent;
        private int discountListId;
        private float discountAmount;
        private float discountPercent;
        /// <summary>
        /// Date fields default to DateTime.MinValue. LoadSaleOrder also falls back to that value
        /// when a date column can't be parsed, so MinValue means either never loaded or not
        /// readable.
        /// </summary>
        private DateTime dateOrdered;
        private DateTime datePromised;
        private DateTime dateDelivered;
        private DateTime dateInvoiced;
        private DateTime updated;
        private DateTime created;
        private int updatedBy;
        private int createdBy;
        private bool activated;
        private String name;
        private String description;
        private String keyWords;
        private int type;
        private String remark;
        private int status;
        private int lineIndex;
        private int nextOrderLineId;
        private String lot;
        private float basePrice;
        private float listPrice;
        private float finalPrice;
        private float totalLine;
        private bool isDirectShip;
        private int shipperId;
        private float freightAmount;
        private DateTime syncDate;
        private bool deleted;
        private string localCode;

        /* Properties */
        public int SaleOrderLineID { get => saleOrdeLineId; set => saleOrdeLineId = value; }
        
        /// <summary>
        /// These private properties wrap the fields one to one with no checks. The methods below
        /// read and write the fields directly, so code inside the class can change either without
        /// affecting the other.
        /// </summary>
        private int SaleOrderId { get => saleOrderId; set => saleOrderId = value; }
        private int ProductId { get => productId; set => productId = value; }
        private String SerialNo { get => serialNo; set => serialNo = value; }
        private int PriceListId { get => priceListId; set => priceListId = value; }
        private String ProductCode { get => productCode; set => productCode = value; }
        private int WrhsId { get => wrhsId; set => wrhsId = value; }
        private int WrhsLoctnId { get => wrhsLoctnId; set => wrhsLoctnId = value; }
        private float QtyOrdered { get => qtyOrdered; set => qtyOrdered = value; }
        private float QtyReserved { get => qtyReserved; set => qtyReserved = value; }
        private float QtyInvoiced { get => qtyInvoiced; set => qtyInvoiced = value; }
        private float QtyAvaliable { get => qtyAvaliable; set => qtyAvaliable = value; }
        private float QtySaled { get => qtySaled; set => qtySaled = value; }
        private float QtyPending { get => qtyPending; set => qtyPending = value; }
        private bool CanInvoice { get => canInvoice; set => canInvoice = value; }
        private bool GenerateBackorder { get => generateBackorder; set => generateBackorder = value; }
        private float UnitaryPrice { get => unitaryPrice; set => unitaryPrice = value; }
        private int TaxId { get => taxId; set => taxId = value; }
        private float TaxAmt { get => taxAmt; set => taxAmt = value; }
        private float TaxPercent { get => taxPercent; set => taxPercent = value; }
        private int DiscountListId { get => discountListId; set => discountListId = value; }
        private float DiscountAmount { get => discountAmount; set => discountAmount = value; }
        private float DiscountPercent { get => discountPercent; set => discountPercent = value; }
        private DateTime DateOrdered { get => dateOrdered; set => dateOrdered = value; }
        private DateTime DatePromised { get => datePromised; set => datePromised = value; }
        private DateTime DateDelivered { get => dateDelivered; set => dateDelivered = value; }
        private DateTime DateInvoiced { get => dateInvoiced; set => dateInvoiced = value; }
        private bool Activated { get => activated; set => activated = value; }
        private String KeyWords { get => keyWords; set => keyWords = value; }
        private String Remark { get => remark; set => remark = value; }
        private int LineIndex { get => lineIndex; set => lineIndex = value; }
        private int NextOrderLineId { get => nextOrderLineId; set => nextOrderLineId = value; }
        private String Lot { get => lot; set => lot = value; }
        private float BasePrice { get => basePrice; set => basePrice = value; }
        private float ListPrice { get => listPrice; set => listPrice = value; }
        private float FinalPrice { get => finalPrice; set => finalPrice = value; }
        private float TotalLine { get => totalLine; set => totalLine = value; }
        private bool IsDirectShip { get => isDirectShip; set => isDirectShip = value; }
        private int ShipperId { get => shipperId; set => shipperId = value; }
        private float FreightAmount { get => freightAmount; set => freightAmount = value; }
        private DateTime SyncDate { get => syncDate; set => syncDate = value; }
        private bool Deleted { get => deleted; set => deleted = value; }
        private string LocalCode { get => localCode; set => localCode = value; }

        /* Constructor */
        public SaleOrderLine() {
            // Starting from Reset gives every field a defined value (zero, empty string, false or
            // MinValue) before any load.
            Reset();
        }

        /* Methods */
        public void Reset()
        {
            // Clears every field except saleOrdeLineId and the inherited ID, so a line keeps its
            // key across a Reset. LoadSaleOrder relies on this by setting those two keys around
            // its own Reset call.
            saleOrderId = 0;
            productId = 0;
            serialNo = "";
            priceListId = 0;
            productCode = "";
            wrhsId = 0;
            wrhsLoctnId = 0;
            qtyOrdered = 0;
            qtyReserved = 0;
            qtyInvoiced = 0;
            qtyAvaliable = 0;
            qtySaled = 0;
            qtyPending = 0;
            canInvoice = false;
            generateBackorder = false;
            unitaryPrice = 0;
            taxId = 0;
            taxAmt = 0;
            taxPercent = 0;
            discountListId = 0;
            discountAmount = 0;
            discountPercent = 0;
            dateOrdered = new DateTime();
            datePromised = new DateTime();
            dateDelivered = new DateTime();
            dateInvoiced = new DateTime();
            updated = new DateTime();
            created = new DateTime();
            updatedBy = 0;
            createdBy = 0;
            activated = false;
            name = "";
            description = "";
            keyWords = "";
            type = 0;
            remark = "";
            status = 0;
            lineIndex = 0;
            nextOrderLineId = 0;
            lot = "";
            basePrice = 0;
            listPrice = 0;
            finalPrice = 0;
            totalLine = 0;
            isDirectShip = false;
            shipperId = 0;
            freightAmount = 0;
            syncDate = new DateTime();
            deleted = false;
            localCode = "";
    }

        /// <summary>
        /// Runs insertSaleOrderLine with caller-built values. The fields of this object are not
        /// used, so the table must carry everything the insert needs.
        /// </summary>
        public Boolean AddSaleOrderLine(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertSaleOrderLine", values);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }            
        }

        /// <summary>
        /// Runs updateSaleOrderLines with the passed values only. This object's fields stay as they
        /// were after the update, so a loaded instance may no longer match the row.
        /// </summary>
        public Boolean EditSaleOrderLines(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateSaleOrderLines", values);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same pattern as EditSaleOrderLines but with the updateSaleOrderLinesForBackOrder
        /// command, so which columns change depends on that command, not on this class.
        /// </summary>
        public Boolean EditSaleOrderLinesForBackOrder(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateSaleOrderLinesForBackOrder", values);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs deleteSaleOrderLines. Which rows go is decided by the caller's parameters, unlike
        /// Erase, which removes one line by key.
        /// </summary>
        public Boolean EraseLines(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteSaleOrderLines", parameters);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Deletes one line by sale_order_line_id with a single statement, without LoadSqlTemplate
        /// or a try. Anything Update throws reaches the caller, and the inherited ID and fields of
        /// this object are left as they were.
        /// </summary>
        public Boolean Erase(int Id)
        {
            return DataHelper.Update("DELETE FROM sale_order_lines WHERE sale_order_line_id = \'" + Id + "\'");
        }

        /// <summary>
        /// Reads the line whose sale_order_line_id equals id and copies its columns into the
        /// fields. ID is set before the query, so a false return still leaves ID changed. The
        /// method returns false when no row comes back or when a non-date conversion throws. In the
        /// second case, fields assigned before the failing column already hold their new values
        /// while the rest are reset.
        /// </summary>
        public Boolean LoadSaleOrder(int id)
        {
            this.ID = id;
            try
            {
                DataHelper.Query("SELECT * FROM sale_order_lines WHERE sale_order_line_id = \'" + ID + "\'");
                if (DataHelper.Next()) {
                    // Reset only runs once a row is found, so a lookup that finds nothing leaves
                    // all earlier field values in place.
                    this.Reset();

                    // Reset does not touch saleOrdeLineId, so it is written here from the key the
                    // row was looked up by, not from a column.
                    this.saleOrdeLineId = ID;
                    // Numeric columns are read as text and then parsed with the current culture.
                    // Text that does not parse as a number throws, which ends the load through the
                    // outer catch with false.
                    this.saleOrderId = Convert.ToInt32(DataHelper.FieldValue("sale_order_id").ToString());
                    this.productId = Convert.ToInt32(DataHelper.FieldValue("product_id").ToString());
                    this.serialNo = DataHelper.FieldValue("serial_no").ToString();
                    this.priceListId = Convert.ToInt32(DataHelper.FieldValue("price_list_id").ToString());
                    this.productCode = DataHelper.FieldValue("product_code").ToString();
                    this.wrhsId = Convert.ToInt32(DataHelper.FieldValue("wrhs_id").ToString());
                    this.wrhsLoctnId = Convert.ToInt32(DataHelper.FieldValue("wrhs_loctn_id").ToString());
                    this.qtyOrdered = Convert.ToSingle(DataHelper.FieldValue("qty_ordered").ToString());
                    this.qtyReserved = Convert.ToSingle(DataHelper.FieldValue("qty_reserved").ToString());
                    this.qtyInvoiced = Convert.ToSingle(DataHelper.FieldValue("qty_invoiced").ToString());
                    this.qtyAvaliable = Convert.ToSingle(DataHelper.FieldValue("qty_avaliable").ToString());
                    this.qtySaled = Convert.ToSingle(DataHelper.FieldValue("qty_saled").ToString());
                    this.qtyPending = Convert.ToSingle(DataHelper.FieldValue("qty_pending").ToString());
                    // Example: can_invoice 1 gives true, while 0 or 2 gives false. A non-numeric
                    // value throws like any other number column.
                    this.canInvoice = (Convert.ToInt32(DataHelper.FieldValue("can_invoice").ToString()) == 1) ? true : false;
                    this.generateBackorder = (Convert.ToInt32(DataHelper.FieldValue("generate_backorder").ToString()) == 1) ? true : false;
                    this.unitaryPrice = Convert.ToSingle(DataHelper.FieldValue("unitary_price").ToString());
                    this.taxId = Convert.ToInt32(DataHelper.FieldValue("tax_id").ToString());
                    this.taxAmt = Convert.ToSingle(DataHelper.FieldValue("tax_amt").ToString());
                    this.taxPercent = Convert.ToSingle(DataHelper.FieldValue("tax_percent").ToString());
                    this.discountListId = Convert.ToInt32(DataHelper.FieldValue("discount_list_id").ToString());
                    this.discountAmount = Convert.ToSingle(DataHelper.FieldValue("discount_amount").ToString());
                    this.discountPercent = Convert.ToSingle(DataHelper.FieldValue("discount_percent").ToString());
                    this.updatedBy = Convert.ToInt32(DataHelper.FieldValue("updated_by").ToString());
                    this.createdBy = Convert.ToInt32(DataHelper.FieldValue("created_by").ToString());
                    this.activated = (Convert.ToInt32(DataHelper.FieldValue("").ToString()) == 1) ? true : false;
                    this.name = DataHelper.FieldValue("activated").ToString();
                    this.description = DataHelper.FieldValue("description").ToString();
                    this.type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
                    this.remark = DataHelper.FieldValue("remark").ToString();
                    this.status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
                    this.lineIndex = Convert.ToInt32(DataHelper.FieldValue("line_index").ToString());
                    this.nextOrderLineId = Convert.ToInt32(DataHelper.FieldValue("next_order_line_id").ToString());
                    this.lot = DataHelper.FieldValue("lot").ToString();
                    this.basePrice = Convert.ToSingle(DataHelper.FieldValue("base_price").ToString());
                    this.listPrice = Convert.ToSingle(DataHelper.FieldValue("list_price").ToString());
                    this.finalPrice = Convert.ToSingle(DataHelper.FieldValue("final_price").ToString());
                    this.totalLine = Convert.ToSingle(DataHelper.FieldValue("total_line").ToString());
                    this.isDirectShip = (Convert.ToInt32(DataHelper.FieldValue("is_direct_ship").ToString()) == 1) ? true : false;
                    this.shipperId = Convert.ToInt32(DataHelper.FieldValue("shipper_id").ToString());
                    this.freightAmount = Convert.ToSingle(DataHelper.FieldValue("freight_amount").ToString());
                    this.deleted = (Convert.ToInt32(DataHelper.FieldValue("deleted").ToString()) == 1) ? true : false;
                    this.localCode = DataHelper.FieldValue("local_code").ToString();

                    // Each date column has its own try, so a date that can't be parsed is written
                    // to the console and becomes DateTime.MinValue without ending the load.
                    // Example: if date_promised does not parse, datePromised becomes MinValue
                    // while every other field stays loaded. Parsing uses the current culture, so
                    // the same text can succeed or fail depending on the machine's settings.
                    try
                    {
                        this.syncDate = Convert.ToDateTime(DataHelper.FieldValue("sync_date").ToString());
                    }
                    catch (Exception exception)
                    {
                        Console.Write(exception.ToString());
                        this.syncDate = new DateTime();
                    }

                    try
                    {
                        this.dateOrdered = Convert.ToDateTime(DataHelper.FieldValue("date_ordered").ToString());
                    }
                    catch (Exception exception)
                    {
                        Console.Write(exception.ToString());
                        this.dateOrdered = new DateTime();
                    }

                    try
                    {
                        this.datePromised = Convert.ToDateTime(DataHelper.FieldValue("date_promised").ToString());
                    }
                    catch (Exception exception)
                    {
                        Console.Write(exception.ToString());
                        this.datePromised = new DateTime();
                    }

                    try
                    {
                        this.dateDelivered = Convert.ToDateTime(DataHelper.FieldValue("date_delivered").ToString());
                    }
                    catch (Exception exception)
                    {
                        Console.Write(exception.ToString());
                        this.dateDelivered = new DateTime();
                    }

                    try
                    {
                        this.dateInvoiced = Convert.ToDateTime(DataHelper.FieldValue("date_invoiced").ToString());
                    }
                    catch (Exception exception)
                    {
                        Console.Write(exception.ToString());
                        this.dateInvoiced = new DateTime();
                    }

                    try
                    {
                        this.updated = Convert.ToDateTime(DataHelper.FieldValue("updated").ToString());
                    }
                    catch (Exception exception)
                    {
                        Console.Write(exception.ToString());
                        this.updated = new DateTime();
                    }

                    try
                    {
                        this.created = Convert.ToDateTime(DataHelper.FieldValue("created").ToString());
                    }
                    catch (Exception exception)
                    {
                        Console.Write(exception.ToString());
                        this.created = new DateTime();
                    }

                    // True means a row was found and every non-date column converted. The dates
                    // themselves may still be MinValue.
                    return true;
                }
                else
                    return false;
            }
            catch (Exception exception)
            {
                // Failures in the query itself or in any non-date conversion end up here and give
                // false. Unlike the write methods, this method prints the exception with a line
                // break.
                Console.WriteLine(exception.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs reCalculateSaleOrderLinesForBackOrder with caller values. It is a separate call
        /// from EditSaleOrderLinesForBackOrder, and nothing in this class runs the two together or
        /// in a set order.
        /// </summary>
        public Boolean ReCalculateSaleOrderLinesForBackOrder(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("reCalculateSaleOrderLinesForBackOrder", values);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }
    }
}
