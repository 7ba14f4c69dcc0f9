using System;
using System.Collections;
using System.Data;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// The line kinds a receipt prints as items (the values of BasketLine.Type).
    /// </summary>
    public enum BasketLineType
    {
        STANDARD = 1,
        FRACTIONED = 3
    }

    /// <summary>
    /// The states of a line (the values of BasketLine.Mode).
    /// </summary>
    public enum BasketLineMode
    {
        CANCELLED_LINE = 9
    }

    /// <summary>
    /// What a basket line is, by its Mode: Product, a line of its own.
    /// </summary>
    public enum BasketTypeID
    {
        Product = 1
    }

    /// <summary>
    /// The modes of the lines that a point of sale's list leaves out: lines of a sale taken at
    /// a remote point, to eat there or to take (beyond the modes 1, 2, 3, 9 and 10 of BasketLine).
    /// </summary>
    public enum Modes
    {
        RemoteEat = 11,
        RemoteSale = 12
    }

    /// <summary>
    /// One line of a sale basket: the product, its quantity and prices, its tax and discount, the
    /// printers it goes to and, for a combo, the lines of its parts (BasketCombo). Type 1 is a
    /// product and 2, 3 and 4 the combos; Mode 1 is a line of its own, 2 and 3 a part of the combo
    /// line above it, 9 a cancelled line and 10 a returned one.
    /// </summary>
    public class BasketLine
    {
        /// <summary>The kinds of combo line.</summary>
        public enum TypeItem
        {
            Combo_Master_GLD = 3,
            Combo_Master_DINAMICO = 4
        }

        private int holdedOrderLineID = -1;
        private int orderLineID = -1;
        private int productID;
        private string productCode = "";
        private string productName = "";
        private string productDescription = "";
        private int serialId = -1;
        private string serialNumber;
        private double quantity;
        private double qtyOrdered;
        private double unitaryCost;
        private double listPriceAmt;
        private double subCost;
        private double finalPrice;
        private double totalCost;
        private int taxID;
        private double taxPercent;
        private double tax;
        private double discount;
        private double discountPercent;
        private string discountDescription = "";
        private int priceListID;
        private int type = 1;
        private int mode = 1;
        private string status = "1";
        private bool permitDiscount = true;
        private bool permitDiscountWithCredit = true;
        private bool remotePrint;
        private bool barEnabled;
        private bool auxPrint;
        private bool aux2Print;
        private bool grillPrint;
        private bool snackPrint;
        private int priority;
        private int comensal = 1;
        private bool showInTicket = true;
        private bool save = true;
        private int commandID;
        private int sequenceID;
        private int comboID;
        private int reasonID = -1;
        private string reasonDescription = "";
        private int authUsrID = -1;
        private int baseUnitID;
        private double wastePercent;
        private double purchaseBasePrice;
        private double recostPercent;
        private string manufacturerCode = "";
        private bool isWeightable;
        private bool inventariable = true;
        private double content;
        private int alreadyPrinted;
        private string referenceValue = "";
        private int promotionsAppliedQty;
        private string remark = "";
        private DateTime dateOrdered = DateTime.MinValue;
        private bool isInDataBase;
        private DataRow lineRow;
        private Combo combo = new Combo();
        private Basket basketCombo;
        private Hashtable deniedRemove = new Hashtable();

        public BasketLine()
        {
        }

        /// <summary>
        /// A copy of the line: its values, the same combo and row, and copies of its combo lines
        /// and denied removals, so that the copy changes apart from the line.
        /// </summary>
        public BasketLine(BasketLine line)
        {
            this.holdedOrderLineID = line.holdedOrderLineID;
            this.orderLineID = line.orderLineID;
            this.productID = line.productID;
            this.productCode = line.productCode;
            this.productName = line.productName;
            this.productDescription = line.productDescription;
            this.serialId = line.serialId;
            this.serialNumber = line.serialNumber;
            this.quantity = line.quantity;
            this.qtyOrdered = line.qtyOrdered;
            this.unitaryCost = line.unitaryCost;
            this.listPriceAmt = line.listPriceAmt;
            this.subCost = line.subCost;
            this.finalPrice = line.finalPrice;
            this.totalCost = line.totalCost;
            this.taxID = line.taxID;
            this.taxPercent = line.taxPercent;
            this.tax = line.tax;
            this.discount = line.discount;
            this.discountPercent = line.discountPercent;
            this.discountDescription = line.discountDescription;
            this.priceListID = line.priceListID;
            this.type = line.type;
            this.mode = line.mode;
            this.status = line.status;
            this.permitDiscount = line.permitDiscount;
            this.permitDiscountWithCredit = line.permitDiscountWithCredit;
            this.remotePrint = line.remotePrint;
            this.barEnabled = line.barEnabled;
            this.auxPrint = line.auxPrint;
            this.aux2Print = line.aux2Print;
            this.grillPrint = line.grillPrint;
            this.snackPrint = line.snackPrint;
            this.priority = line.priority;
            this.comensal = line.comensal;
            this.showInTicket = line.showInTicket;
            this.save = line.save;
            this.commandID = line.commandID;
            this.sequenceID = line.sequenceID;
            this.comboID = line.comboID;
            this.reasonID = line.reasonID;
            this.reasonDescription = line.reasonDescription;
            this.authUsrID = line.authUsrID;
            this.baseUnitID = line.baseUnitID;
            this.wastePercent = line.wastePercent;
            this.purchaseBasePrice = line.purchaseBasePrice;
            this.recostPercent = line.recostPercent;
            this.manufacturerCode = line.manufacturerCode;
            this.isWeightable = line.isWeightable;
            this.inventariable = line.inventariable;
            this.content = line.content;
            this.alreadyPrinted = line.alreadyPrinted;
            this.referenceValue = line.referenceValue;
            this.promotionsAppliedQty = line.promotionsAppliedQty;
            this.remark = line.remark;
            this.dateOrdered = line.dateOrdered;
            this.isInDataBase = line.isInDataBase;
            this.lineRow = line.lineRow;
            this.combo = line.combo;
            if (line.basketCombo != null)
                foreach (BasketLine part in line.basketCombo)
                    this.BasketCombo.Add(new BasketLine(part));
            this.deniedRemove = (Hashtable)line.deniedRemove.Clone();
        }

        /// <summary>
        /// A line from a row of an order's lines (holded_order_lines, order_lines) or of a
        /// product search (code, name, price_amt). Columns the row lacks keep their defaults; the
        /// unit price is the list price net of tax, snapped so that its price with tax is in whole
        /// cents, and the subtotal, tax and total are worked out when the row has none.
        /// </summary>
        public BasketLine(DataRow row)
        {
            this.lineRow = row;
            this.holdedOrderLineID = ToInt(row, "holded_order_line_id", holdedOrderLineID);
            this.orderLineID = ToInt(row, "order_line_id", orderLineID);
            this.productID = ToInt(row, "product_id", productID);
            this.productCode = ToText(row, "product_code", ToText(row, "code", productCode));
            this.productName = ToText(row, "name", productName);
            this.productDescription = ToText(row, "description", productName);
            this.serialId = ToInt(row, "serial_id", serialId);
            if (Has(row, "serial_no"))
                this.serialNumber = row["serial_no"].ToString();
            this.quantity = ToDouble(row, "qty_ordered", ToDouble(row, "quantity", 1));
            this.qtyOrdered = this.quantity;
            this.taxID = ToInt(row, "tax_id", taxID);
            this.taxPercent = ToDouble(row, "tax_percent", taxPercent);
            this.listPriceAmt = ToDouble(row, "list_price", ToDouble(row, "price_amt", listPriceAmt));
            this.unitaryCost = Math.Round(ToDouble(row, "price_amt", listPriceAmt) * (1 + taxPercent), 2) / (1 + taxPercent);
            this.subCost = ToDouble(row, "final_price", unitaryCost * quantity);
            this.tax = ToDouble(row, "tax_amt", Math.Round(subCost * taxPercent, 2));
            this.totalCost = ToDouble(row, "total_line", Math.Round(subCost * (1 + taxPercent), 2));
            this.discount = ToDouble(row, "discount_amount", discount);
            this.discountPercent = ToDouble(row, "discount_percent", discountPercent);
            this.priceListID = ToInt(row, "price_list_id", priceListID);
            this.type = ToInt(row, "type", type);
            this.mode = ToInt(row, "mode", mode);
            this.status = ToText(row, "status", status);
            this.permitDiscount = ToBool(row, "allow_discount", permitDiscount);
            this.permitDiscountWithCredit = ToBool(row, "allow_discount_with_credit", permitDiscountWithCredit);
            this.remotePrint = ToBool(row, "remote_print", remotePrint);
            this.barEnabled = ToBool(row, "bar_enabled", barEnabled);
            this.auxPrint = ToBool(row, "aux_print", auxPrint);
            this.aux2Print = ToBool(row, "aux2_print", aux2Print);
            this.grillPrint = ToBool(row, "grill_print", grillPrint);
            this.snackPrint = ToBool(row, "snack_print", snackPrint);
            this.priority = ToInt(row, "priority", priority);
            this.comensal = ToInt(row, "comensal", comensal);
            this.showInTicket = ToBool(row, "show_in_ticket", showInTicket);
            this.save = ToBool(row, "save", save);
            this.commandID = ToInt(row, "command_id", commandID);
            this.sequenceID = ToInt(row, "sequence_id", sequenceID);
            this.comboID = ToInt(row, "combo_id", comboID);
            this.reasonID = ToInt(row, "reason_id", reasonID);
            this.reasonDescription = ToText(row, "reason_description", reasonDescription);
            this.authUsrID = ToInt(row, "auth_usr_id", authUsrID);
            this.baseUnitID = ToInt(row, "base_unit_id", baseUnitID);
            this.wastePercent = ToDouble(row, "waste_percent", wastePercent);
            this.purchaseBasePrice = ToDouble(row, "purchase_base_price", purchaseBasePrice);
            this.recostPercent = ToDouble(row, "recost_percent", recostPercent);
            this.manufacturerCode = ToText(row, "manufacturer_code", manufacturerCode);
            this.isWeightable = ToBool(row, "is_weightable", ToBool(row, "isweightable", isWeightable));
            this.inventariable = ToBool(row, "inventariable", inventariable);
            this.content = ToDouble(row, "content", content);
            this.alreadyPrinted = ToInt(row, "already_printed", alreadyPrinted);
            this.referenceValue = ToText(row, "reference_value", referenceValue);
            this.promotionsAppliedQty = ToInt(row, "qty_applied_promotions", promotionsAppliedQty);
            this.remark = ToText(row, "remark", remark);
            if (Has(row, "date_ordered"))
                this.dateOrdered = Convert.ToDateTime(row["date_ordered"]);
        }

        private static bool Has(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value;
        }

        /// <summary>
        /// An amount changed on the line (a discount given) shows in its row too, where the row has
        /// that column: the basket's lists are made from its lines' rows and read back from them.
        /// </summary>
        private void ToRow(string column, double value)
        {
            if (lineRow != null && lineRow.RowState != DataRowState.Detached && lineRow.RowState != DataRowState.Deleted
                && lineRow.Table.Columns.Contains(column))
                lineRow[column] = value;
        }

        private static int ToInt(DataRow row, string column, int missing)
        {
            return Has(row, column) ? Convert.ToInt32(row[column]) : missing;
        }

        private static double ToDouble(DataRow row, string column, double missing)
        {
            return Has(row, column) ? Convert.ToDouble(row[column]) : missing;
        }

        private static string ToText(DataRow row, string column, string missing)
        {
            return Has(row, column) ? row[column].ToString() : missing;
        }

        /// <summary>Flags are stored as 1 and 0 (or true and false).</summary>
        private static bool ToBool(DataRow row, string column, bool missing)
        {
            if (!Has(row, column))
                return missing;
            string text = row[column].ToString();
            return text == "1" || text.ToLower() == "true";
        }

        /// <summary>
        /// Lets go of what the line holds (its combo, combo lines, denied removals and row) when
        /// the basket is cleared.
        /// </summary>
        public void FreeResources()
        {
            if (basketCombo != null)
                basketCombo.Clear();
            basketCombo = null;
            deniedRemove.Clear();
            combo = new Combo();
            lineRow = null;
        }

        #region Properties

        public int HoldedOrderLineID
        {
            get { return holdedOrderLineID; }
            set { holdedOrderLineID = value; }
        }

        public int OrderLineID
        {
            get { return orderLineID; }
            set { orderLineID = value; }
        }

        public int ProductID
        {
            get { return productID; }
            set { productID = value; }
        }

        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        public string ProductDescription
        {
            get { return productDescription; }
            set { productDescription = value; }
        }

        public int SerialId
        {
            get { return serialId; }
            set { serialId = value; }
        }

        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        public double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public double QtyOrdered
        {
            get { return qtyOrdered; }
            set { qtyOrdered = value; }
        }

        /// <summary>Unit price without tax.</summary>
        public double UnitaryCost
        {
            get { return unitaryCost; }
            set { unitaryCost = value; }
        }

        public double ListPriceAmt
        {
            get { return listPriceAmt; }
            set { listPriceAmt = value; }
        }

        /// <summary>Line amount without tax, after discount.</summary>
        public double SubCost
        {
            get { return subCost; }
            set { subCost = value; ToRow("final_price", value); }
        }

        public double FinalPrice
        {
            get { return finalPrice; }
            set { finalPrice = value; }
        }

        /// <summary>Line amount with tax.</summary>
        public double TotalCost
        {
            get { return totalCost; }
            set { totalCost = value; ToRow("total_line", value); }
        }

        public int TaxID
        {
            get { return taxID; }
            set { taxID = value; }
        }

        /// <summary>The tax rate as a fraction (0.16).</summary>
        public double TaxPercent
        {
            get { return taxPercent; }
            set { taxPercent = value; }
        }

        public double Tax
        {
            get { return tax; }
            set { tax = value; ToRow("tax_amt", value); }
        }

        public double Discount
        {
            get { return discount; }
            set { discount = value; ToRow("discount_amount", value); }
        }

        public double DiscountPercent
        {
            get { return discountPercent; }
            set { discountPercent = value; }
        }

        public string DiscountDescription
        {
            get { return discountDescription; }
            set { discountDescription = value; }
        }

        public int PriceListID
        {
            get { return priceListID; }
            set { priceListID = value; }
        }

        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        public int Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public bool PermitDiscount
        {
            get { return permitDiscount; }
            set { permitDiscount = value; }
        }

        public bool PermitDiscountWithCredit
        {
            get { return permitDiscountWithCredit; }
            set { permitDiscountWithCredit = value; }
        }

        public bool RemotePrint
        {
            get { return remotePrint; }
            set { remotePrint = value; }
        }

        public bool BarEnabled
        {
            get { return barEnabled; }
            set { barEnabled = value; }
        }

        public bool AuxPrint
        {
            get { return auxPrint; }
            set { auxPrint = value; }
        }

        public bool Aux2Print
        {
            get { return aux2Print; }
            set { aux2Print = value; }
        }

        public bool GrillPrint
        {
            get { return grillPrint; }
            set { grillPrint = value; }
        }

        public bool SnackPrint
        {
            get { return snackPrint; }
            set { snackPrint = value; }
        }

        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public int Comensal
        {
            get { return comensal; }
            set { comensal = value; }
        }

        public bool ShowInTicket
        {
            get { return showInTicket; }
            set { showInTicket = value; }
        }

        public bool Save
        {
            get { return save; }
            set { save = value; }
        }

        public int CommandID
        {
            get { return commandID; }
            set { commandID = value; }
        }

        public int SequenceID
        {
            get { return sequenceID; }
            set { sequenceID = value; }
        }

        public int ComboID
        {
            get { return comboID; }
            set { comboID = value; }
        }

        public int ReasonID
        {
            get { return reasonID; }
            set { reasonID = value; }
        }

        public string ReasonDescription
        {
            get { return reasonDescription; }
            set { reasonDescription = value; }
        }

        public int AuthUsrID
        {
            get { return authUsrID; }
            set { authUsrID = value; }
        }

        public int BaseUnitID
        {
            get { return baseUnitID; }
            set { baseUnitID = value; }
        }

        public double WastePercent
        {
            get { return wastePercent; }
            set { wastePercent = value; }
        }

        public double PurchaseBasePrice
        {
            get { return purchaseBasePrice; }
            set { purchaseBasePrice = value; }
        }

        public double RecostPercent
        {
            get { return recostPercent; }
            set { recostPercent = value; }
        }

        public string ManufacturerCode
        {
            get { return manufacturerCode; }
            set { manufacturerCode = value; }
        }

        public bool IsWeightable
        {
            get { return isWeightable; }
            set { isWeightable = value; }
        }

        public bool Inventariable
        {
            get { return inventariable; }
            set { inventariable = value; }
        }

        public double Content
        {
            get { return content; }
            set { content = value; }
        }

        public int AlreadyPrinted
        {
            get { return alreadyPrinted; }
            set { alreadyPrinted = value; }
        }

        public string ReferenceValue
        {
            get { return referenceValue; }
            set { referenceValue = value; }
        }

        public int PromotionsAppliedQty
        {
            get { return promotionsAppliedQty; }
            set { promotionsAppliedQty = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        public DateTime DateOrdered
        {
            get { return dateOrdered; }
            set { dateOrdered = value; }
        }

        /// <summary>Whether the line is already stored in the order's lines.</summary>
        public bool IsInDataBase
        {
            get { return isInDataBase; }
            set { isInDataBase = value; }
        }

        /// <summary>The row the line was read from.</summary>
        public DataRow LineRow
        {
            get { return lineRow; }
            set { lineRow = value; }
        }

        public Combo Combo
        {
            get { return combo; }
            set { combo = value; }
        }

        /// <summary>The lines of the combo's parts (Mode 2 and 3), made when first asked for.</summary>
        public Basket BasketCombo
        {
            get
            {
                if (basketCombo == null)
                    basketCombo = new Basket();
                return basketCombo;
            }
            set { basketCombo = value; }
        }

        /// <summary>Products (id -> true) that may not be taken off the combo.</summary>
        public Hashtable DeniedRemove
        {
            get { return deniedRemove; }
            set { deniedRemove = value; }
        }

        #endregion
    }
}
