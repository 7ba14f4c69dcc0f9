
/*
 * Holds one requisition line as a plain in-memory record: its dates, product and warehouse
 * identifiers, text fields, quantities, prices, shipping settings and tax identifier. Each public
 * property reads and writes exactly one private field. Nothing is computed from the stored values.
 * No setter changes any other field, so keeping the values consistent with each other is up to the
 * callers.
 */
namespace Pritelor.Suite.Core.Documents
{
    /// <summary>
    /// No setter validates its value. For example, setting QtyDelivered to 12 while QtyOrdered is
    /// 10 is stored exactly as given.
    /// </summary>
    public class RequisitionLine : BaseEntity
    {
        #region Data Fields

        private int lineIndex;
        private int refRequisitionLineID;
        /// <summary>
        /// DateTime is a value type, so these four dates can never be null. Until they are assigned
        /// they read as DateTime.MinValue, and an unset date can only be told apart by comparing
        /// against that value.
        /// </summary>
        private System.DateTime dateOrdered;
        private System.DateTime datePromised;
        private System.DateTime dateDelivered;
        private System.DateTime dateInvoiced;
        private int productID;
        /// <summary>
        /// These strings start as null, not as empty strings, until they are assigned.
        /// </summary>
        private string description;
        private string serialNo;
        private string lot;
        private int warehouseID;
        /// <summary>
        /// The quantities are whole numbers that default to 0. Negative values are accepted
        /// unchanged.
        /// </summary>
        private int qtyOrdered;
        private int qtyReserved;
        private int qtyDelivered;
        private int qtyInvoiced;
        /// <summary>
        /// Prices, discount and freight are single-precision floats, which hold about seven
        /// significant digits. For example, 123456.78 is stored as 123456.78125 because the step
        /// between floats near that size is 0.0078125.
        /// </summary>
        private float priceActual;
        private float priceLimit;
        private float priceList;
        private float discount;
        /// <summary>
        /// IsDirectShip, ShipperID and FreightAmount are stored separately, and setting one leaves
        /// the others as they were.
        /// </summary>
        private bool isDirectShip;
        private int shipperID;
        private float freightAmount;
        private int taxID;

        public int LineIndex
        {
            get { return this.lineIndex; }
            set { this.lineIndex = value; }
        }

        public int RefRequisitionLineID
        {
            get { return this.refRequisitionLineID; }
            set { this.refRequisitionLineID = value; }
        }

        public System.DateTime DateOrdered
        {
            get { return this.dateOrdered; }
            set { this.dateOrdered = value; }
        }
        
        public System.DateTime DatePromised
        {
            get { return this.datePromised; }
            set { this.datePromised = value; }
        }

        public System.DateTime DateDelivered
        {
            get { return this.dateDelivered; }
            set { this.dateDelivered = value; }
        }

        public System.DateTime DateInvoiced
        {
            get { return this.dateInvoiced; }
            set { this.dateInvoiced = value; }
        }

        public int ProductID
        {
            get { return this.productID; }
            set { this.productID = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
        
        public string SerialNo
        {
            get { return this.serialNo; }
            set { this.serialNo = value; }
        }

        public string Lot
        {
            get { return this.lot; }
            set { this.lot = value; }
        }
        
        public int WarehouseID
        {
            get { return this.warehouseID;}
            set { this.warehouseID = value;}
        }

        public int QtyOrdered
        {
            get { return this.qtyOrdered; }
            set { this.qtyOrdered = value; }
        }
        
        public int QtyReserved
        {
            get { return this.qtyReserved; }
            set { this.qtyReserved = value; }
        }
        
        public int QtyDelivered
        {
            get { return this.qtyDelivered; }
            set { this.qtyDelivered = value; }
        }
        
        public int QtyInvoiced
        {
            get { return this.qtyInvoiced; }
            set { this.qtyInvoiced = value; }
        }
        
        public float PriceActual
        {
            get { return this.priceActual; }
            set { this.priceActual = value; }
        }
        
        public float PriceLimit
        {
            get { return this.priceLimit; }
            set { this.priceLimit = value; }
        }
        
        public float PriceList
        {
            get { return this.priceList; }
            set { this.priceList = value; }
        }
        
        public float Discount
        {
            get { return this.discount; }
            set { this.discount = value; }
        }
        
        public bool IsDirectShip
        {
            get { return this.isDirectShip; }
            set { this.isDirectShip = value; }
        }
        
        public int ShipperID
        {
            get { return this.shipperID; }
            set { this.shipperID = value; }
        }
        
        public float FreightAmount
        {
            get { return this.freightAmount; }
            set { this.freightAmount = value; }
        }
        
        public int TaxID
        {
            get { return this.taxID; }
            set { this.taxID = value; }
        }

        /// <summary>
        /// Assigns nothing, so a new line starts with every number at 0, IsDirectShip false,
        /// strings null and dates at DateTime.MinValue.
        /// </summary>
        public RequisitionLine()
        {
        }

        public bool Add()
        {
            return false;
        }

        public bool Delete()
        {
            return false;
        }

        public bool Update()
        {
            return false;
        }

        public bool nextOrderLine()
        {
            return false;
        }
        #endregion // Data Fields
    }
}
