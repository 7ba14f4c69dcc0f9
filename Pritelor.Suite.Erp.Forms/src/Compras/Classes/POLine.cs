/*
 * Holds one requisition or order line as plain mutable values: product identity, price, discount,
 * tax, ordered quantity, unit, descriptive text and status name. Each public property reads and
 * writes its own private field with no checks or conversion, so callers can store any value,
 * including negative quantities or null strings. The seven-argument constructor fills the core
 * pricing fields, and everything else is assigned afterwards through the properties.
 */
namespace Pritelor.Suite.Erp.Forms.Compras.Classes
{
	public class POLine
	{
		#region Llaves y Variables de Control
		
		private string code;
		private int product_id;
		private int status;
		private double price;
		private double discount_percent;
		private int tax_id;
		private double qty_ordered;
		private int unit_id;
		private string name;
		private string description;
		private bool pl_update;
        private string status_name;
        /// <summary>
        /// TaxPercent and TaxAmount are stored independently; nothing in this class derives one
        /// from the other or from price and quantity, so callers must keep them consistent.
        /// </summary>
        private double tax_pct;
        private double tax_amt;
        private string local_code;
        private string tax_name;
		
		#endregion

		/// <summary>
		/// Leaves every field at its default: null strings, zero numbers and false.
		/// </summary>
		public POLine()
		{	
		}

        public string productCode
        {
            get { return code; }
            set { code = value; }
        }

        public int productID
        {
            get { return product_id; }
            set { product_id = value; }
        }

        public int productStatus
        {
            get { return status; }
            set { status = value; }
        }

        public double productPrice
        {
            get { return price; }
            set { price = value; }
        }

        public double productDiscount
        {
            get { return discount_percent; }
            set { discount_percent = value; }
        }

        public int productTax
        {
            get { return tax_id; }
            set { tax_id = value; }
        }

        public double qtyOrdered
        {
            get { return qty_ordered; }
            set { qty_ordered = value; }
        }

        public int units
        {
            get { return unit_id; }
            set { unit_id = value; }
        }

        public string productName
        {
            get { return name; }
            set { name = value; }
        }

        public string productDescription
        {
            get { return description; }
            set { description = value; }
        }

        public bool priceListUpdate
        {
            get { return pl_update; }
            set { pl_update = value; }
        }

        public string productStatusName
        {
            get { return status_name; }
            set { status_name = value; }
        }

        public double TaxPercent
        {
            get { return tax_pct; }
            set { tax_pct = value; }
        }

        public double TaxAmount
        {
            get { return tax_amt; }
            set { tax_amt = value; }
        }

        public string lineLocalCode
        {
            get { return local_code; }
            set { local_code = value; }

        }

        public string taxName
        {
            get { return tax_name; }
            set { tax_name = value; }
        }

		#region Requisition Lines

		/// <summary>
		/// Fills product code, id, status, price, discount, tax id and ordered quantity; unit,
		/// name, description, status name, tax percent, tax amount, tax name, local code and the
		/// price-list flag stay at their defaults until set through properties.
		/// </summary>
		public POLine(string prodCode, int prodID, int prodStatus, double prodPrice, double prodDiscount, int taxID, 
			double qtyOrdered)
		{
			this.productCode = prodCode;
			this.productID = prodID;
			// Writes the status field directly instead of going through productStatus; the result
			// is the same because that property has no extra logic.
			this.status = prodStatus;
			this.productPrice = prodPrice;
			this.productDiscount = prodDiscount;
			this.productTax = taxID;
			this.qtyOrdered = qtyOrdered;
		}

		#endregion

	}
}
