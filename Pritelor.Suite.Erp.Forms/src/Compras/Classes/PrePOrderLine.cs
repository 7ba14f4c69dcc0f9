/*
 * Holds the data of one PrePOrder line as plain get and set properties, with no validation or
 * logic of its own. Values go in and come out unchanged.
 */
using System;

namespace Pritelor.Suite.Erp.Forms.Compras.Classes
{
    public class PrePOrderLine
    {
        private int line_id;
        /// <summary>
        /// The line's own id, separate from lineIndex, which holds its position.
        /// </summary>
        public int lineID
        {
            get { return line_id; }
            set { line_id = value; }
        }

        private int preporder_id;
        /// <summary>
        /// The id of the PrePOrder this line belongs to.
        /// </summary>
        public int prePOrderID
        {
            get { return preporder_id; }
            set { preporder_id = value; }
        }

        private DateTime updated;
        public DateTime dateUpdated
        {
            get { return updated; }
            set { updated = value; }
        }

        private DateTime created;
        public DateTime dateCreated
        {
            get { return created; }
            set { created = value; }
        }

        private int updated_by;
        public int updatedBy
        {
            get { return updated_by; }
            set { updated_by = value; }
        }

        private int created_by;
        public int createdBy
        {
            get { return created_by; }
            set { created_by = value; }
        }

        private bool activated;
        public bool isActivated
        {
            get { return activated; }
            set { activated = value; }
        }

        private int type;
        /// <summary>
        /// Backed by the field type. Any int is accepted.
        /// </summary>
        public int prePOType
        {
            get { return type; }
            set { type = value; }
        }

        private DateTime date_ordered;
        public DateTime dateOrdered
        {
            get { return date_ordered; }
            set { date_ordered = value; }
        }

        private int line_index;
        public int lineIndex
        {
            get { return line_index; }
            set { line_index = value; }
        }

        private int product_id;
        public int productID
        {
            get { return product_id; }
            set { product_id = value; }
        }

        private int serial_id;
        /// <summary>
        /// Property setialID reads and writes serial_id.
        /// </summary>
        public int setialID
        {
            get { return serial_id; }
            set { serial_id = value; }
        }

        private double qty_ordered;
        /// <summary>
        /// Quantity and price are doubles, and no range check is made.
        /// </summary>
        public double qtyOrdered
        {
            get { return qty_ordered; }
            set { qty_ordered = value; }
        }

        private double price_actual;
        /// <summary>
        /// productPrice is backed by price_actual.
        /// </summary>
        public double productPrice
        {
            get { return price_actual; }
            set { price_actual = value; }
        }

        private string code;
        public string productCode
        {
            get { return code; }
            set { code = value; }
        }

        private int bpartner_id;
        public int supplierID
        {
            // supplierID is backed by bpartner_id.
            get { return bpartner_id; }
            set { bpartner_id = value; }
        }
    }
}
