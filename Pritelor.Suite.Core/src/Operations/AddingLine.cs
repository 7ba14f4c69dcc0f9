/*
 * Holds the data for one added product line: id, code, description, extra cost, three flags and a
 * quantity. All of it is exposed as plain get/set properties with no checks, and a copy
 * constructor duplicates another line field by field.
 */
namespace Pritelor.Suite.Core.Operations
{
    public class AddingLine
    {
        private int productID;
        private string productCode;
        private string productDescription;
        private double extraCost;
        /// <summary>
        /// The three flags start false, so a new line is inactive, not an ingredient and not
        /// printed remotely until a caller sets them.
        /// </summary>
        private bool isActive = false;
        private bool isIngredient = false;
        private bool remotePrint = false;
        /// <summary>
        /// Quantity starts at 1, so a line built with the parameterless constructor counts as one
        /// unit.
        /// </summary>
        private double quantity = 1;

        public AddingLine(){}

        /// <summary>
        /// Copies all eight fields into a separate object, so later edits to either line leave the
        /// other unchanged; a null argument throws on the first read.
        /// </summary>
        public AddingLine(AddingLine line)
        {
            this.productID = line.ProductID;
            this.productDescription = line.productDescription;
            this.productCode = line.productCode;
            this.extraCost = line.ExtraCost;
            this.isActive = line.IsActive;
            this.IsIngredient = line.IsIngredient; 
            this.remotePrint = line.RemotePrint;
            this.quantity = line.Quantity;
        }

        public int ProductID
        {
            set { productID = value; }
            get { return productID; }
        }

        public string ProductCode
        {
            set { productCode = value; }
            get { return productCode; }
        }

        public string ProductDescription
        {
            set { productDescription = value; }
            get { return productDescription; }
        }

        /// <summary>
        /// ExtraCost and Quantity store any double unchecked, including zero or negative values.
        /// </summary>
        public double ExtraCost
        {
            set { extraCost = value; }
            get { return extraCost; }
        }

        public bool IsActive
        {
            set { isActive = value; }
            get { return isActive; }
        }

        public bool IsIngredient
        {
            set { isIngredient = value; }
            get { return isIngredient; }
        }

        public bool RemotePrint
        {
            set { remotePrint = value; }
            get { return remotePrint; }
        }

        public double Quantity
        {
            set { quantity = value; }
            get { return quantity; }
        }
    }
}
