/*
 * Keeps an order as an ArrayList of BasketLine objects, each of which may hold child lines in its
 * BasketCombo, and uses them to compute totals, apply discounts, print customer and kitchen
 * tickets, and load, save, change and cancel the order through the shared DataHelper and the named
 * commands of a bxsql file. Totals are recomputed on every read by walking the lines, skipping
 * CANCELLED_LINE and Mode 10 lines and adding child totals. All printing goes through one shared
 * ReceiptPrinter field whose buffer is filled from ticket rows read by GetNewTicketHeaders and
 * from environment flags read by GetVariables, so those two calls come before the buffer is built.
 * Saving flattens parents and children with BasketLinear and writes header, lines, recipe
 * components, payments and promotions in one transaction that is committed only when every checked
 * command succeeded. Clear, which RemoveAllProducts and GetOrders both reach, also resets the
 * order's header fields.
 */
namespace Pritelor.Suite.Core.Operations
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing.Printing;
    using Pritelor.Api.Database;
    using Pritelor.Api.IO.Devices;
    using Pritelor.Next.Collections;
    using Pritelor.Suite.Core.General;
    using Pritelor.Suite.Notifiers;
    using Pritelor.Suite.Security;

    /// <summary>
    /// Besides the lines, the basket holds the header of the order (ids, store, point of sale,
    /// amounts) and the printer settings. Every loop and the Add override cast items to BasketLine,
    /// so only BasketLine objects belong in this list.
    /// </summary>
    public class Basket : ArrayList
    {
        /// <summary>
        /// Holds the basket built by the latest BasketLinear call; each call replaces it with a new
        /// Basket.
        /// </summary>
        private Basket basketLinear;

        private int accountID = 0;
        private int orderNumber = 0;
        /// <summary>
        /// Counter behind GetSequence. Add advances it once for every line added, and GetOrders
        /// sets it from each loaded row, so numbers handed out later continue from the last loaded
        /// line.
        /// </summary>
        private int sequence = 0;
        /// <summary>
        /// Counter behind GetComboSequence; GetOrders sets it from each loaded line's ComboID.
        /// </summary>
        private int comboSequence = 0;
        private int toGoValue = 0;
        /// <summary>
        /// Id of the held order. SaveOrder in its held path reuses it when it is above 0 and
        /// otherwise asks selectNextHolded for one; GetOrders sets -1 when the stored value cannot
        /// be converted.
        /// </summary>
        private int holdedOrderID = 0;
        /// <summary>
        /// SaveOrder and UpdateOrder read each entry as an object[] whose element 0 is the
        /// promotion id and element 1 the promotion code.
        /// </summary>
        private ArrayList appliedPromotionsID = new ArrayList();

        private ArrayList extraFooterToPrintInTicket = new ArrayList();

        /// <summary>
        /// The single ReceiptPrinter every ticket method here writes into. Each method clears its
        /// Buffer before filling it, and the kitchen-ticket builders return this same object, so a
        /// returned printer has to be printed before the next ticket is built.
        /// </summary>
        private ReceiptPrinter printer = new ReceiptPrinter();
        /// <summary>
        /// Ticket layout settings filled by GetNewTicketHeaders from ticket rows 1-25 into indexes
        /// 0-24. Indexes 0-7 are header text, 18-24 footer text, and 8, 9, 10, 13, 14, 15, 16 and
        /// 17 are compared with "True" to switch receipt sections on. An index with no matching row
        /// stays null.
        /// </summary>
        private String[] headerLines;

        private OrderOperation orderOperation = new OrderOperation();

        private string storeName = "";

        private DataHelper dataHelper = new DataHelper();
        private int customerID = 0;

        /// <summary>
        /// The printer names and flags from here down to applyOnlyOneDiscount are loaded from the
        /// session's environment variables by GetVariables; the initial values below apply until it
        /// runs, or for any field it does not reach.
        /// </summary>
        private string nameRemotePrint = "";
        private string nameBarEnabled = "";
        private string nameAuxPrint = "";
        private string nameAux2Print = "";
        private string nameGrillPrint = "";
        private string nameSnackPrint = "";
        private string namePrintTicket = "";
        /// <summary>
        /// When true, PrintTicketReceipt adds a tax-included unit price column and uses narrower
        /// description widths.
        /// </summary>
        private bool ticketUnitCostFlag = false;
        /// <summary>
        /// True sends the customer receipt to the local printer; false routes it to the print
        /// server and switches the system default printer to namePrintTicket for the duration of
        /// the receipt.
        /// </summary>
        private bool flagPrintTicket = true;
        private bool printHeaderFlag = true;
        /// <summary>
        /// In CalculateLine, true recomputes a line's discount from its undiscounted cost,
        /// replacing any earlier one; false adds the new discount on top of the current Discount
        /// and SubCost.
        /// </summary>
        private bool applyOnlyOneDiscount = false;

        /// <summary>
        /// Source of the EnvVariables that GetVariables reads; the two-argument constructor
        /// replaces it with the caller's session.
        /// </summary>
        private Session appSession = new Session();

        /// <summary>
        /// Slots in which the remote-print methods keep the ticket they just built before calling
        /// the matching PrintOnThread method. The builders return the shared printer field, so
        /// these usually all refer to that same object.
        /// </summary>
        ReceiptPrinter prntr;
        ReceiptPrinter prntr2;
        ReceiptPrinter prntr3;
        ReceiptPrinter prntr4;
        ReceiptPrinter prntr5;
        ReceiptPrinter prntr6;
        ReceiptPrinter prntrProd;

        /// <summary>
        /// Header values loaded by GetOrders and written by SaveOrder and UpdateOrder. orderID
        /// stays -1 until an order is saved or loaded; the receipts test for -1 to pick the date
        /// they print and to decide whether the billing id line appears.
        /// </summary>
        private DateTime dateOrdered = new DateTime();
        private string status = "";
        private int storeID = -1;
        private int wrhsID = -1;
        private int posID = -1;
        private string posName = "";
        private int createdBy = -1;
        private string localCode = "";
        private int orderID = -1;
        /// <summary>
        /// Replaced by GetOrders with the detail query's table and refilled row by row by
        /// ReturnDataTable and ReturnDataTableOnlyActiveProds; its columns come from whichever
        /// table was last assigned.
        /// </summary>
        private DataTable basketTable = new DataTable();
        /// <summary>
        /// Column map that GetOrders rebuilds from DataHelper.ColumnHashTable each time it loads
        /// detail rows.
        /// </summary>
        private Pritelor.Next.Collections.Hashtable columnHashTable = new Pritelor.Next.Collections.Hashtable();
        /// <summary>
        /// Parameter table reused by RemotePrintTicket for the already-printed update and by
        /// ProductsColumnHashTable, which clears it before its command.
        /// </summary>
        private Pritelor.Next.Collections.Hashtable posParams = new Pritelor.Next.Collections.Hashtable();
        /// <summary>
        /// Set by GetVariables; when true PrintTicketReceipt prints a second copy through another
        /// ReceiptPrinter before the main one.
        /// </summary>
        private bool isPrintDoubleCustomerTicket = false;
        /// <summary>
        /// Amount the customer handed over. PrintNewTicketReceipt prints it as "Paga" and derives
        /// change from it; GetOrders loads it from paid_amt for orders.
        /// </summary>
        private double paidAmount = 0;
        /// <summary>
        /// accountType and posType are sent to UpdateAccountInfo only when PosType equals 2.
        /// </summary>
        private int accountType = 1;
        private int posType = 1;
        /// <summary>
        /// When true PrintTicketReceipt adds the payment, change and tip block and, with a table
        /// number, the waiter and table footer.
        /// </summary>
        private bool isTicketForRestaurant = true;
        /// <summary>
        /// When true the second customer copy ends with the comma-separated CommandIDs of the
        /// printed lines.
        /// </summary>
        private bool addCommandIdToTicket = false;
        private int orderStatus = 1; //confirmed
        /// <summary>
        /// Stored with the order header as delivery_amt and loaded back from it by GetOrders.
        /// </summary>
        private double deliveryAmount = 0;
        /// <summary>
        /// Chooses which drawer-opening call OpenCashDrawer makes; it keeps this value when the
        /// store variable query fails.
        /// </summary>
        private bool starPrinter = true;
        /// <summary>
        /// Set when the basket object is built. PrintTicketReceipt shows it as the order time for
        /// saved orders, and the billing code is derived from it.
        /// </summary>
        private DateTime created = DateTime.Now;
        private DateTime updated = DateTime.Now;
        private string name = "1";
        private string comments = "";
        /// <summary>
        /// Point size used for the table number on receipts and for the kitchen ticket lines; other
        /// text is set back to size 9 around it.
        /// </summary>
        private int kitchenTicketFont = 14;

        /// <summary>
        /// Leaves the DataHelper and Session created by the field initializers in place.
        /// </summary>
        public Basket()
        {}

        /// <summary>
        /// The caller's DataHelper becomes this basket's, and is also assigned into the given
        /// session, so the caller's Session object is changed as well, not a copy of it.
        /// </summary>
        public Basket(DataHelper pDataHelper, Session pAppSession)
        {
            DataHelper = pDataHelper;
            this.appSession = pAppSession;
            this.appSession.DataHelper = pDataHelper;
        }

        #region Public Properties

        /// <summary>
        /// Sums SubCost over every line that is neither CANCELLED_LINE nor Mode 10, adding the
        /// SubTotal of the line's BasketCombo when it has children. Nothing is cached, so every
        /// read walks all lines; the ticket methods read it several times.
        /// </summary>
        public double SubTotal
        {
            get
            {
                double subtotal = 0;
                foreach (BasketLine line in this)
                {
                    if (line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
                    {
                        if (line.BasketCombo.Count > 0)
                            subtotal += line.BasketCombo.SubTotal;

                        subtotal += line.SubCost;
                    }
                }
                return subtotal;
            }
        }

        /// <summary>
        /// Same walk as SubTotal over Discount: cancelled and Mode 10 lines are left out and the
        /// BasketCombo DiscountTotal is added for lines with children.
        /// </summary>
        public double DiscountTotal
        {
            get
            {
                double discTotal = 0;
                foreach (BasketLine line in this)
                {
                    if (line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
                    {
                        if (line.BasketCombo.Count > 0)
                            discTotal += line.BasketCombo.DiscountTotal;

                        discTotal += line.Discount;
                    }
                }
                return discTotal;
            }
        }

        /// <summary>
        /// Pre-discount amount with tax. For each active line it adds UnitaryCost × Quantity × (1 +
        /// TaxPercent) rounded to 2 decimals; for a line with children it also adds the rounded
        /// UnitaryTotalAmt of its BasketCombo and then each child's own rounded amount. Example:
        /// UnitaryCost 10, Quantity 3, TaxPercent 0.16 gives round(34.8, 2) = 34.80.
        /// SetRestaurantSyncInfo compares this with DiscountTotal.
        /// </summary>
        public double UnitaryTotalAmt
        {
            get
            {
                double total = 0;
                foreach (BasketLine line in this)
                {
                    if (line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
                    {
                        if (line.BasketCombo.Count > 0)
                        {
                            // Rounding each term before adding makes the total equal the sum of
                            // the two-decimal amounts rather than a rounded sum of exact values.
                            total += Math.Round(line.BasketCombo.UnitaryTotalAmt, 2);
                            foreach (BasketLine combi in line.BasketCombo)
                                total += Math.Round((combi.UnitaryCost * combi.Quantity) * (1 + combi.TaxPercent), 2);
                        }

                        total += Math.Round((line.UnitaryCost * line.Quantity) * (1 + line.TaxPercent), 2);
                    }
                }
                return total;
            }
        }

        /// <summary>
        /// Returns the DiscountPercent of the last line, in list order, whose value is above 0,
        /// without skipping cancelled lines and without looking at children; 0 when no line has
        /// one. Example: lines carrying 0.10, 0 and 0.05 yield 0.05.
        /// </summary>
        public double DiscountPercent
        {
            get
            {
                double discountPerc = 0;
                foreach (BasketLine line in this)
                    if (line.DiscountPercent > 0)
                        discountPerc = line.DiscountPercent;

                return discountPerc;
            }
        }

        /// <summary>
        /// Same walk as SubTotal over Tax, adding the BasketCombo TaxTotal for lines with children.
        /// </summary>
        public double TaxTotal
        {
            get
            {
                double taxTotal = 0;
                foreach (BasketLine line in this)
                {
                    if (line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
                    {
                        if (line.BasketCombo.Count > 0)
                            taxTotal += line.BasketCombo.TaxTotal;

                        taxTotal += line.Tax;
                    }
                }
                return taxTotal;
            }
        }

        /// <summary>
        /// Same walk as SubTotal over TotalCost; this is the figure the receipts print as Total and
        /// SaveOrder stores as grand_total.
        /// </summary>
        public double Total
        {
            get
            {
                double total = 0;
                foreach (BasketLine line in this)
                {
                    if (line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
                    {
                        if (line.BasketCombo.Count > 0)
                            total += line.BasketCombo.Total;

                        total += line.TotalCost;
                    }
                }
                return total;
            }
        }

        public double DeliveryAmount
        {
            get
            {
                return this.deliveryAmount;
            }
            set
            {
                this.deliveryAmount=value;
            }
        }

        public int AccountID
        {
            get
            {
                return accountID;
            }
            set
            {
                accountID = value;
            }
        }

        public int HoldedOrderID
        {
            get
            {
                return holdedOrderID;
            }
            set
            {
                holdedOrderID = value;
            }
        }

        public ArrayList AppliedPromotionsID
        {
            get
            {
                return appliedPromotionsID;
            }
            set
            {
                appliedPromotionsID = value;
            }
        }

        /// <summary>
        /// Reading this property increments comboSequence and returns the new value, so every read,
        /// including one made only to display it, uses up a number.
        /// </summary>
        public int GetComboSequence
        {
            get
            {
                comboSequence++;
                return comboSequence;
            }
        }

        /// <summary>
        /// Write-only; lets GetOrders move the combo counter to a loaded line's ComboID.
        /// </summary>
        public int SetComboSequence
        {
            set
            {
                comboSequence = value;
            }
        }

        /// <summary>
        /// Same side effect as GetComboSequence: each read advances sequence and returns it. The
        /// Add override reads it once for every line added.
        /// </summary>
        public int GetSequence
        {
            get
            {
                sequence++;
                return sequence;
            }
        }

        /// <summary>
        /// Write-only; GetOrders sets it from each loaded row's SequenceID.
        /// </summary>
        public int SetSequence
        {
            set
            {
                sequence = value;
            }
        }

        public int OrderNumber
        {
            get
            {
                return orderNumber;
            }
            set
            {
                orderNumber = value;
            }
        }

        public int ToGoValue
        {
            get
            {
                return toGoValue;
            }
            set
            {
                toGoValue = value;
            }
        }

        public DataHelper DataHelper
        {
            get
            {
                return dataHelper;
            }
            set
            {
                dataHelper = value;
            }
        }

        public int CustomerID
        {
            get
            {
                return customerID;
            }
            set
            {
                customerID = value;
            }
        }

        private int sellerID = 0;
        public int SellerID
        {
            get
            {
                return sellerID;
            }
            set
            {
                sellerID = value;
            }
        }

        private int points = -1;
        public int Points
        {
            get
            {
                return points;
            }
            set
            {
                points = value;
            }
        }

        public Session AppSession
        {
            get
            {
                return appSession;
            }
            set
            {
                appSession = value;
            }
        }

        public DateTime DateOrdered
        {
            get
            {
                return dateOrdered;
            }
            set
            {
                dateOrdered = value;
            }
        }

        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        public int StoreID
        {
            get
            {
                return storeID;
            }
            set
            {
                storeID = value;
            }
        }

        public int WrhsID
        {
            get
            {
                return wrhsID;
            }
            set
            {
                wrhsID = value;
            }
        }

        public int PosID
        {
            get
            {
                return posID;
            }
            set
            {
                posID = value;
            }
        }

        public string StoreName
        {
            get
            {
                return storeName;
            }
            set
            {
                storeName = value;
            }
        }

        public string PosName
        {
            get
            {
                return posName;
            }
            set
            {
                posName = value;
            }
        }

        public int CreatedBy
        {
            get
            {
                return createdBy;
            }
            set
            {
                createdBy = value;
            }
        }

        public string LocalCode
        {
            get
            {
                return localCode;
            }
            set
            {
                localCode = value;
            }
        }

        public int OrderID
        {
            get
            {
                return orderID;
            }
            set
            {
                orderID = value;
            }
        }

        public Pritelor.Next.Collections.Hashtable ColumnHashTable
        {
            get
            {
                return columnHashTable;
            }
            set
            {
                columnHashTable = value;
            }
        }

        public double PaidAmount
        {
            get { return paidAmount; }
            set { paidAmount = value; }
        }

        /// <summary>
        /// The getter hands out the live basketTable itself. The setter stores value.Copy(), a
        /// separate table with the same columns and rows, so later edits to the caller's table do
        /// not reach the basket; a null value makes Copy throw.
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                return basketTable;
            }
            set
            {
                basketTable = value.Copy();
            }
        }
        public int AccountType
        {

            get
            {
                return accountType;
            }
            set
            {
                accountType = value;
            }
        }

        public int PosType
        {
            get
            {
                return posType;
            }
            set
            {
                posType = value;
            }
        }
        public int OrderStatus
        {
            get
            {
                return orderStatus;
            }
            set
            {
                orderStatus = value;
            }
        }
        
        public ArrayList ExtraFooterToPrintInTicket
        {
            get
            {
                return this.extraFooterToPrintInTicket;
            }
            set
            {
                this.extraFooterToPrintInTicket=value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public DateTime Created
        {
            get
            {
                return created;
            }
            set
            {
                created = value;
            }
        }

        public DateTime Updated
        {
            get
            {
                return updated;
            }
            set
            {
                updated = value;
            }
        }

        public string Comments
        {
            get
            {
                return comments;
            }
            set
            {
                comments = value;
            }
        }

        public int KitchenTicketFont
        {
            get
            {
                return kitchenTicketFont;
            }
            set
            {
                kitchenTicketFont = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds a new Basket holding each top-level line followed at once by its BasketCombo
        /// children, the order in which SaveOrder, UpdateOrder and changeOrder write lines. The
        /// line objects themselves are added, not copied, so because the new basket's Add numbers
        /// any line whose SequenceID is 0, such a line gets a SequenceID from the new basket's
        /// counter.
        /// </summary>
        public Basket BasketLinear()
        {
            basketLinear = new Basket();
            foreach (BasketLine line in this)
            {
                basketLinear.Add(line);
                if (line.BasketCombo.Count > 0)
                {
                    foreach (BasketLine combo in line.BasketCombo)
                    {
                        basketLinear.Add(combo);
                    }
                }
            }
            return basketLinear;
        }

        /// <summary>
        /// Returns the first top-level line whose CommandID, ProductID, SequenceID,
        /// HoldedOrderLineID and ProductCode, each compared as ToString() text, equal the given
        /// strings, where a null argument matches anything; returns null when nothing matches.
        /// Example: SearchLine(null, "42", null, null, null), as GroupBasket calls it, finds the
        /// first line of product 42. Children in BasketCombo are not searched.
        /// </summary>
        public BasketLine SearchLine(string pCommandId, string pProductId, string pSequenceId,string pProductCode,string HOLID)
        {
            foreach (BasketLine line in this)
            {
                // Comparison is on text, so ids must be passed in their default string form: "42"
                // matches ProductID 42 but "042" does not.
                if (line.CommandID.ToString() == pCommandId || pCommandId == null)
                    if (line.ProductID.ToString() == pProductId || pProductId == null)
                        if (line.SequenceID.ToString() == pSequenceId || pSequenceId == null)
                            if (line.HoldedOrderLineID.ToString() == HOLID || HOLID == null)
                                if (line.ProductCode.ToString() == pProductCode || pProductCode == null)
                                {
                                    return line;
                                }
            }
            return null;
        }

        /// <summary>
        /// Applies one discount to every line, and through SetBasketLineDiscount to their children.
        /// A pure amount is first turned into a fraction of the current Total: discPercent 0,
        /// discAmount 20 and Total 200 become discPercent 0.1 and discAmount 0, so each line loses
        /// 10% rather than 20 per unit. Returns false when an exception escapes; lines already
        /// handled keep their new values.
        /// </summary>
        public bool SetGeneralDiscount(double discPercent, double discAmount, int usrId)
        {
            try
            {
                // Only a pure amount is converted; when both values are non-zero they pass through
                // unchanged and CalculateLine applies the amount.
                if (discPercent == 0 && discAmount != 0)
                {
                    double total = this.Total;
                    // Total is read before any line changes. With a Total of 0 this double
                    // division yields an infinite fraction instead of throwing.
                    discPercent = discAmount / total;
                    discAmount = 0;
                }
                // Every top-level line is visited, cancelled ones included; CalculateLine decides
                // per line whether the discount is allowed.
                foreach (BasketLine line in this)
                {
                    SetBasketLineDiscount(line, discPercent, discAmount, usrId);                   
                }



                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Discounts one line through CalculateLine and, only when that returns true, hands the
        /// same arguments to the line's BasketCombo so the children get the same treatment. Returns
        /// false when CalculateLine reports a failed held-order update or when anything throws.
        /// </summary>
        public bool SetBasketLineDiscount(BasketLine line, double discPercent, double discAmount, int usrId)
        {
            try
            {
                if (this.CalculateLine(line, discPercent, discAmount, usrId))
                {
                    if (line.BasketCombo.Count > 0)
                    {
                        // The child basket receives this basket's DataHelper before its own
                        // CalculateLine calls may run database updates.
                        line.BasketCombo.DataHelper = DataHelper;
                        line.BasketCombo.SetGeneralDiscount(discPercent, discAmount, usrId);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public void PrintTicketReceipt(Payment locPrintPayment, bool isTicketCopy, bool showTax, int storeID, string posName, int posID, string loginName, int printEqual, string noMesa, double change)
        {
            try
            {
                double tax = 0;
                string locProdLine = "";
                string locCancelLine = "";
                string locReturnLine = "";
                double locProdNum = 0;
                int spaces = 0;

                Pritelor.Next.Collections.Hashtable holdedOrderLineIds = new Pritelor.Next.Collections.Hashtable();
                string ticketCopyCommandsUsed = "";
                
                string locCurrentPrinter = "";
                // Ticket rows are loaded before the buffer is cleared and filled; GetVariables
                // then sets flagPrintTicket, ticketUnitCostFlag, isTicketForRestaurant and the
                // copy flags used below.
                GetNewTicketHeaders(storeID);
                printer.Buffer.Clear();
                GetVariables();
                

                
                if (flagPrintTicket)
                    printer.Printer = Printer.kPrinterLocal;
                else
                {
                    
                    // Print-server mode first remembers the current default printer name from a
                    // new PrinterSettings so it can be set back after printing, then makes
                    // namePrintTicket the default.
                    printer.Printer = Printer.kPrinterPrintServer;
                    PrinterSettings Settings = new PrinterSettings();
                    locCurrentPrinter = Settings.PrinterName;
                    printer.ChangeDefaultPrinter(namePrintTicket);
                }
                printer.SetFontName("Arial");
                if (isTicketCopy)
                {
                    printer.Buffer.Add("      COPIA - REIMPRESION");
                    printer.Buffer.Add("");
                }
                // Header rows 0-7: an empty string is skipped and a single "-" prints as a blank
                // line.
                for (int i = 0; i < 8; i++)
                {
                    if (headerLines[i] != "")
                    {
                        if (headerLines[i] == "-")
                            printer.Buffer.Add("");
                        else
                            printer.Buffer.Add(headerLines[i]);
                    }
                }
                printer.Buffer.Add("");
                printer.Buffer.Add("Numero de Pedido: " + orderNumber);
                printer.Buffer.Add("");
                // Courier is monospaced, so the character-count padding of the item block lines up
                // in columns; "@BoldOn@" and "@BoldOff@" go into the buffer like text lines and
                // bracket that block.
                printer.SetFontName("Courier");
                printer.Buffer.Add("@BoldOn@");
                string stringInsert = "";
                int Length1;
                int Length2;
                int Length3;
                int Length4;
                int Length5;
                // Widths in characters. Length1 is the description width for cancelled, Mode 10
                // and child rows; Length2 fits quantity plus description on main rows; Length4 is
                // the padding target before the amount; Length3 is the full row width where every
                // amount ends; Length5 is where the unit-price column ends when ticketUnitCostFlag
                // is on.
                if (ticketUnitCostFlag)
                {
                    Length1 = 30;
                    Length2 = 22;
                    Length3 = 38;
                    Length4 = 22;
                    Length5 = 29;
                }
                else 
                {
                    Length1 = 30;
                    Length2 = 28;
                    Length3 = 38;
                    Length4 = 26;
                    Length5 = 27;
                }

                ArrayList cancelLines = new ArrayList();
                ArrayList returnLines = new ArrayList();
                // This first pass only collects cancelled and Mode 10 lines into their own lists;
                // active lines are printed later from the grouped basket.
                foreach (BasketLine line in this)
                {
                    stringInsert = "";
                    if (line.Mode == (int)BasketLineMode.CANCELLED_LINE || line.Mode == 10)
                    {
                        // A CANCELLED_LINE with a positive TotalCost becomes one fixed-width row.
                        // Trace with Length1 30 and Length3 38: the description is padded to 31
                        // and cut to 30 characters, padded again to 39, a 6-character amount is
                        // inserted at 38 - 6 = 32, and the trailing spaces are removed back to 38,
                        // so the amount ends at column 38.
                        if (line.Mode == (int)BasketLineMode.CANCELLED_LINE)
                        {
                            if (line.TotalCost > 0)
                            {
                                locCancelLine = line.ProductDescription.ToString();

                                while (locCancelLine.Length <= Length1)
                                    locCancelLine += " ";

                                while (locCancelLine.Length > Length1)
                                    locCancelLine = locCancelLine.Remove(Length1, 1);

                                while (locCancelLine.Length <= Length3)
                                    locCancelLine += " ";

                                // The "c" format follows the current culture's currency symbol and
                                // separators, so the amount's width, and with it the insert
                                // position, depends on the machine's culture settings.
                                stringInsert = line.TotalCost.ToString("c");
                                locCancelLine = locCancelLine.Insert(Length3 - stringInsert.Length, stringInsert);

                                while (locCancelLine.Length > Length3)
                                    locCancelLine = locCancelLine.Remove(Length3, 1);



                                cancelLines.Add(locCancelLine);
                            }
                        }
                        else
                        {
                            // Mode 10 lines are laid out the same way in locReturnLine and
                            // collected in returnLines for the DEVOLUCIONES section.
                            if (line.TotalCost > 0)
                            {
                                locReturnLine = line.ProductDescription.ToString();

                                while (locReturnLine.Length <= Length1)
                                    locReturnLine += " ";

                                while (locReturnLine.Length > Length1)
                                    locReturnLine = locReturnLine.Remove(Length1, 1);

                                while (locReturnLine.Length <= Length3)
                                    locReturnLine += " ";

                                stringInsert = line.TotalCost.ToString("c");
                                locReturnLine = locReturnLine.Insert(Length3 - stringInsert.Length, stringInsert);

                                while (locReturnLine.Length > Length3)
                                    locReturnLine = locReturnLine.Remove(Length3, 1);
                            }
                            returnLines.Add(locReturnLine);
                        }
                        continue;
                    }
                }

                // Active lines are merged by ProductID through GroupBasket so each product prints
                // once with summed quantity and amounts; GroupBasket already leaves out cancelled
                // and Mode 10 lines.
                Basket order = new Basket();
                order = this.GroupBasket(null);
                printer.Buffer.Add("______________________________________");
                printer.Buffer.Add("");
                foreach (BasketLine line in order)
                {
                    stringInsert = "";
                    // Collects each distinct CommandID among the grouped lines; the list is
                    // printed on the second copy when addCommandIdToTicket is on.
                    if (!holdedOrderLineIds.ContainsKey(line.CommandID))
                    {
                        holdedOrderLineIds.Add(line.CommandID, line.CommandID);
                    }
                    // Mode 2 and 3 lines get no quantity text and an extra indent, and further
                    // down they are kept off the printed rows, although their quantity still
                    // counts toward the article total.
                    if (line.Mode == 2 || line.Mode == 3)
                        locProdLine = "";
                    else
                        locProdLine = line.Quantity.ToString();

                    // The quantity text is fitted to exactly 3 characters: padded to 4, then cut
                    // to 3, so "2" becomes "2  " and "12.5" becomes "12.".
                    while (locProdLine.Length <= 3)
                        locProdLine += " ";

                    while (locProdLine.Length > 3)
                        locProdLine = locProdLine.Remove(3, 1);

                    if (line.Mode == 2)
                        locProdLine += "   " + line.ProductDescription.ToString();
                    else if (line.Mode == 3)
                        locProdLine += "      " + line.ProductDescription.ToString();
                    else
                        locProdLine += line.ProductDescription.ToString();

                    // Quantity plus description is fitted to Length2 characters, then padded to
                    // Length4 + 1 so that the amount has room to its right.
                    while (locProdLine.Length <= Length2)
                        locProdLine += " ";

                    while (locProdLine.Length > Length2)
                        locProdLine = locProdLine.Remove(Length2, 1);

                    while (locProdLine.Length <= Length4)
                        locProdLine += " ";



                    stringInsert = line.TotalCost.ToString("c");
                    if (line.DiscountPercent > 0)
                        stringInsert = line.TotalCost.ToString("c");
                    // tax keeps the last positive TaxPercent seen while showTax is set; near the
                    // end it only decides whether an extra blank line is added.
                    if (line.TaxPercent > 0 && showTax)
                    {
                        tax = line.TaxPercent;
                    }


                    // Unit-price layout: the row is cut so " @" plus the tax-included unit price
                    // ends no later than column Length5, the price is appended, then the row is
                    // trimmed or padded so the line amount ends exactly at Length3. UnitaryCost 10
                    // with TaxPercent 0.16 shows the unit price as 11.60 in the culture's currency
                    // format.
                    if (ticketUnitCostFlag)
                    {
                        string stringInsertUnitCost = " @" + (line.UnitaryCost * (1 + line.TaxPercent)).ToString("c");

                        while (locProdLine.Length + stringInsertUnitCost.Length > Length5)
                            locProdLine = locProdLine.Remove(locProdLine.Length - 1, 1);

                        while (locProdLine.Length + stringInsertUnitCost.Length + stringInsert.Length <= Length5)
                            locProdLine += " ";

                        locProdLine += stringInsertUnitCost;

                        while (locProdLine.Length + stringInsert.Length > Length3)
                            locProdLine = locProdLine.Remove(locProdLine.Length - 1, 1);

                        while (locProdLine.Length + stringInsert.Length < Length3)
                            locProdLine += " ";

                        locProdLine += stringInsert;
                    }
                    else
                    {
                        // Without the unit price the row is cut or padded to Length3 minus the
                        // amount's length and the amount is appended, right-aligning it at column
                        // Length3.
                        while (locProdLine.Length + stringInsert.Length > Length3)
                            locProdLine = locProdLine.Remove(locProdLine.Length - 1, 1);

                        while (locProdLine.Length + stringInsert.Length < Length3)
                            locProdLine += " ";

                        locProdLine += stringInsert;
                    }
                    // A final cut guarantees no row is wider than Length3, even when the amount
                    // alone is longer than the space left.
                    while (locProdLine.Length > Length3)
                        locProdLine = locProdLine.Remove(Length3, 1);

                    if (!(line.Mode == 2 || line.Mode == 3))
                        printer.Buffer.Add(locProdLine);
                    locProdNum += line.Quantity;



                    // Children of each grouped line print beneath it with their own amounts, but
                    // only those with a positive TotalCost; zero-cost children are left off the
                    // receipt.
                    if (line.BasketCombo.Count > 0)
                    {
                        foreach (BasketLine combi in line.BasketCombo)
                        {
                            if (combi.TotalCost > 0)
                            {
                                // The indent is fitted to 5 spaces, then the child description is
                                // laid out like a cancelled row: cut to Length1, amount ending at
                                // Length3.
                                locProdLine = "      ";

                                while (locProdLine.Length <= 5)
                                    locProdLine += " ";

                                while (locProdLine.Length > 5)
                                    locProdLine = locProdLine.Remove(5, 1);

                                locProdLine += combi.ProductDescription.ToString();

                                while (locProdLine.Length <= Length1)
                                    locProdLine += " ";

                                while (locProdLine.Length > Length1)
                                    locProdLine = locProdLine.Remove(Length1, 1);

                                while (locProdLine.Length <= Length3)
                                    locProdLine += " ";

                                stringInsert = combi.TotalCost.ToString("c");


                                locProdLine = locProdLine.Insert(Length3 - stringInsert.Length, stringInsert);

                                while (locProdLine.Length > Length3)
                                    locProdLine = locProdLine.Remove(Length3, 1);

                                printer.Buffer.Add(locProdLine);
                            }
                        }
                    }
                    continue;
                }

                printer.Buffer.Add("");

                double taxt;
                try
                {
                    taxt = 0;
                    // Subtotal and IVA rows need header flags 8 and 9 set to "True". taxt is
                    // filled with TaxTotal only inside the flag-8 block, and the IVA row prints
                    // whatever taxt holds.
                    if (this.headerLines[8] == "True")
                    {
                        double subTotall = this.SubTotal;
                        taxt = this.TaxTotal;

                        stringInsert = subTotall.ToString("c");
                        spaces = Length3 - stringInsert.Length;

                        // Summary rows use a fixed label template: the amount is inserted at
                        // Length3 minus its length, and Remove(Length3, n) drops the n template
                        // characters pushed past column Length3. The template must therefore be at
                        // least Length3 long or Remove throws; inside this try, such a failure
                        // only drops the Subtotal and IVA rows.
                        stringInsert = "     Subtotal                           ";
                        stringInsert = stringInsert.Insert(spaces, subTotall.ToString("c"));
                        stringInsert = stringInsert.Remove(Length3, subTotall.ToString("c").Length);
                        printer.Buffer.Add(stringInsert);
                    }


                    if (this.headerLines[9] == "True")
                    {
                        stringInsert = taxt.ToString("c");
                        spaces = Length3 - stringInsert.Length;

                        stringInsert = "     IVA                                ";
                        stringInsert = stringInsert.Insert(spaces, taxt.ToString("c"));
                        stringInsert = stringInsert.Remove(Length3, taxt.ToString("c").Length);
                        printer.Buffer.Add(stringInsert);
                    }

                }
                catch { }


                // The Total row sits outside any inner try, so an exception while formatting it
                // reaches the method's catch and the receipt is not printed.
                if (this.headerLines[10] == "True")
                {
                    stringInsert = Total.ToString("c");
                    spaces = Length3 - stringInsert.Length;

                    stringInsert = "     Total                              ";
                    stringInsert = stringInsert.Insert(spaces, this.Total.ToString("c"));
                    stringInsert = stringInsert.Remove(Length3, this.Total.ToString("c").Length);
                    printer.Buffer.Add(stringInsert);
                    printer.Buffer.Add("");
                }

                if (this.headerLines[10] == "True")
                {
                    try
                    {
                        string exchangeRate = Convert.ToDouble(DataHelper.QueryScalar("SELECT exchange_rate FROM exchange_rates WHERE updated in (SELECT MAX(updated) FROM exchange_rates WHERE source_currency_id = 2) AND source_currency_id = 2")).ToString("#.##");
                        string totalUsd = Convert.ToDouble(Total / Convert.ToDouble(exchangeRate)).ToString("c");

                        stringInsert = totalUsd;
                        spaces = Length3 - stringInsert.Length;

                        stringInsert = "     Total USD                          ";
                        stringInsert = stringInsert.Insert(spaces, totalUsd);
                        stringInsert = stringInsert.Remove(Length3, totalUsd.Length);
                        printer.Buffer.Add(stringInsert);
                        printer.Buffer.Add("");
                    }
                    catch { }
                }

                // Discount rows appear only when DiscountTotal is above 0 and their flags are
                // "True": index 13 for the amount, index 14 for the percentage.
                if (this.DiscountTotal > 0)
                {
                    if (this.headerLines[13] == "True")
                    {
                        stringInsert = this.DiscountTotal.ToString("c");
                        spaces = Length3 - stringInsert.Length;

                        stringInsert = "     Descuento Aplicado                  ";
                        stringInsert = stringInsert.Insert(spaces, this.DiscountTotal.ToString("c"));
                        stringInsert = stringInsert.Remove(Length3, this.DiscountTotal.ToString("c").Length);
                        printer.Buffer.Add(stringInsert);
                    }
                    if (this.headerLines[14] == "True")
                    {
                        // DiscountPercent holds the fraction stored on the lines and "n2" prints
                        // it with two decimals before " %": 0.1 prints as "0.10 %".
                        Double discountPerc = DiscountPercent;
                        string discountPercString = discountPerc.ToString("n2");
                        discountPercString = discountPercString + " %";

                        stringInsert = discountPercString;
                        spaces = Length3 - stringInsert.Length;

                        stringInsert = "     % Descuento(D)                      ";
                        stringInsert = stringInsert.Insert(spaces, discountPercString);
                        stringInsert = stringInsert.Remove(Length3, discountPercString.Length);
                        printer.Buffer.Add(stringInsert);
                    }
                }

                printer.Buffer.Add("");

                // Flag 15 prints the article count, the sum of Quantity over the grouped lines
                // including Mode 2 and 3 ones.
                if (this.headerLines[15] == "True")
                {
                    printer.Buffer.Add("Articulos " + locProdNum);
                    printer.Buffer.Add("");
                }
                double propina = (this.SubTotal + TaxTotal) * .10;

                // Restaurant receipts list each payment line. For lines whose type name
                // upper-cased is EFECTIVO the printed amount is the line amount plus change,
                // followed by a CAMBIO row: a cash line of 80 with change 20 prints 100.00, then
                // CAMBIO 20.00. Tips from all lines are summed and printed with Total plus tips.
                // With no payment object, blank tip and total lines are printed instead.
                if (isTicketForRestaurant)
                {
                    if (locPrintPayment != null)
                    {
                        int payAux = 0;
                        double tip = 0;
                        foreach (PaymentLine line in locPrintPayment)
                        {
                            payAux = payAux + 1;
                            string paymentType = line.PaymentType.Name;
                            string outputString = "";
                            spaces = 0;
                            double auxAmount = line.Amount;
                            if (paymentType.ToUpper() == "EFECTIVO")
                            {
                                auxAmount = auxAmount + change;
                            }
                            outputString = auxAmount.ToString("c");
                            spaces = Length3 - outputString.Length;
                            // Payment rows start from the upper-case type name padded to Length3 +
                            // 1 and cut to Length3; the amount is then inserted at Length3 minus
                            // its length and the characters pushed past Length3 removed, so a name
                            // reaching that position is cut short by the amount.
                            outputString = paymentType.ToUpper();

                            while (outputString.Length <= Length3)
                                outputString += " ";

                            while (outputString.Length > Length3)
                                outputString = outputString.Remove(Length3, 1);

                            outputString = outputString.Insert(spaces, auxAmount.ToString("c"));
                            outputString = outputString.Remove(Length3, auxAmount.ToString("c").Length);
                            printer.Buffer.Add(outputString);

                            if (paymentType.ToUpper() == "EFECTIVO" && change > 0)
                            {
                                printer.Buffer.Add("");

                                outputString = "";
                                outputString = change.ToString("c");
                                spaces = Length3 - outputString.Length;

                                outputString = "CAMBIO";
                                while (outputString.Length <= Length3)
                                    outputString += " ";

                                while (outputString.Length > Length3)
                                    outputString = outputString.Remove(Length3, 1);


                                outputString = outputString.Insert(spaces, change.ToString("c"));
                                outputString = outputString.Remove(Length3, change.ToString("c").Length);
                                printer.Buffer.Add(outputString);
                            }
                            tip = tip + line.Tip;
                        }
                        if (tip > 0)
                        {
                            string outputString = "";
                            printer.Buffer.Add("");
                            outputString = tip.ToString("c");
                            spaces = Length3 - outputString.Length;

                            outputString = "Propina:";
                            while (outputString.Length <= Length3)
                                outputString += " ";

                            while (outputString.Length > Length3)
                                outputString = outputString.Remove(Length3, 1);

                            outputString = outputString.Insert(spaces, tip.ToString("c"));
                            outputString = outputString.Remove(Length3, tip.ToString("c").Length);
                            printer.Buffer.Add(outputString);

                            // tip is reused to hold Total plus the summed tips: Total 250 with
                            // tips of 25 prints Propina 25.00 and TOTAL c/Propina 275.00.
                            tip = Total + tip;
                            printer.Buffer.Add("");
                            outputString = tip.ToString("c");
                            spaces = Length3 - outputString.Length;

                            outputString = "TOTAL c/Propina:";
                            while (outputString.Length <= Length3)
                                outputString += " ";

                            while (outputString.Length > Length3)
                                outputString = outputString.Remove(Length3, 1);

                            outputString = outputString.Insert(spaces, tip.ToString("c"));
                            outputString = outputString.Remove(Length3, tip.ToString("c").Length);
                            printer.Buffer.Add(outputString);

                        }
                    }
                    else
                    {
                        printer.Buffer.Add("          Propina    ________________   ");
                        printer.Buffer.Add("          Total      ________________   ");
                    }

                    printer.Buffer.Add("");
                }


                // Per-person split: Total divided by printEqual, so 300 over 3 prints 100.00; a
                // value of 0 or less skips the block.
                if (printEqual > 0)
                {
                    printer.Buffer.Add(" Monto a pagar por persona " + printEqual + " :");
                    double total = this.Total / Convert.ToDouble(printEqual);
                    printer.Buffer.Add("    " + total.ToString("c"));
                    printer.Buffer.Add("");
                }

                // The cancelled rows gathered in the first pass print under CANCELACIONES, and the
                // Mode 10 rows under DEVOLUCIONES, each list only when it has entries.
                if (cancelLines.Count > 0)
                {
                    printer.Buffer.Add("______________________________________");
                    printer.Buffer.Add("     CANCELACIONES                    ");
                    foreach (object line in cancelLines)
                        printer.Buffer.Add(line.ToString());
                    printer.Buffer.Add("");
                }

                if (returnLines.Count > 0)
                {
                    printer.Buffer.Add("______________________________________");
                    printer.Buffer.Add("     DEVOLUCIONES                     ");
                    foreach (object line in returnLines)
                        printer.Buffer.Add(line.ToString());
                    printer.Buffer.Add("");
                }


                printer.Buffer.Add("______________________________________");
                printer.Buffer.Add("");

                // The store name for the footer is read from the stores table by the storeID
                // argument.
                storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();

                printer.SetFontName("Arial");
                printer.Buffer.Add("@BoldOff@");
                
                // Flag 16: with a table number on a restaurant ticket, the waiter, the table
                // number in kitchenTicketFont and bold, and the branch and till are printed;
                // otherwise one store and till line.
                if (this.headerLines[16] == "True")
                {
                    if (noMesa != null && isTicketForRestaurant)
                    {
                        printer.Buffer.Add("Mesero: " + loginName);
                        printer.SetFontSize((short)kitchenTicketFont);
                        printer.Buffer.Add("@BoldOn@");
                        printer.Buffer.Add(" No. Mesa: " + noMesa);
                        printer.SetFontSize(9);
                        printer.Buffer.Add("@BoldOff@");
                        printer.Buffer.Add("Sucursal " + storeName + " (" + storeID + ") Caja " + posName + " (" + posID + ")");
                    }
                    else
                    {
                        printer.Buffer.Add("Tienda " + storeName + " (" + storeID + ") Caja " + posName + " (" + posID + ")");
                    }
                }
				
				// Flag 17: an unsaved basket (orderID -1) prints the current time, a saved one
				// prints Created; the pattern uses a 12-hour clock with AM/PM and day and month
				// names from the current culture.
				if (this.headerLines[17] == "True")
                {
					if (this.orderID == -1)
						printer.Buffer.Add(DateTime.Now.ToString("ddd dd 'de' MMM 'de' yyyy hh:mm tt"));
					else
						printer.Buffer.Add(this.Created.ToString("ddd dd 'de' MMM 'de' yyyy hh:mm tt"));
				}
				
				
				// For saved orders, prints OrderID and a code built from storeID, Created as
				// ddhhmm with a 12-hour hour, and the last digit of OrderID, reversed character by
				// character. Example: storeID 12, day 05 at 3:07 in the afternoon and OrderID 1234
				// give "12-050307-4", printed as "4-703050-21". The local localCode hides the
				// field of the same name, so the stored order code is untouched.
				if (this.orderID != -1) 
				{
					string localId = this.OrderID.ToString().Substring(this.OrderID.ToString().Length-1);
					string localCode = storeID+"-"+Convert.ToDateTime(this.Created).ToString("ddhhmm")+"-"+localId;
					char[] charArray = localCode.ToCharArray();
					Array.Reverse(charArray);
					localCode = new string(charArray);
					printer.Buffer.Add("ID Facturación: "+this.OrderID+" Código: "+localCode);
				}
				
				
                if (showTax)
                {
                    if (tax > 0)
                    {
                        printer.Buffer.Add("");
                    }
                }
                
				// Footer rows 18-24 follow the same rules as the header, and entries with no
				// ticket row (null) are skipped.
				for (int i = 18; i < 25; i++)
                {
				    if (this.headerLines[i] != null)
					{
						if (headerLines[i] != "")
						{
							if (headerLines[i] == "-")
								printer.Buffer.Add("");
							else
								printer.Buffer.Add(headerLines[i]);
						}
					}
                }
                printer.Buffer.Add("");
                printer.StoreBuffer();

                // The second copy is printed before the main receipt, through its own
                // ReceiptPrinter seeded with the main buffer; with addCommandIdToTicket on and
                // commands collected, it ends with "Comandas utilizadas: " and the CommandIDs
                // joined by commas, for example "3,7".
                if(isPrintDoubleCustomerTicket)
                {
                    ReceiptPrinter printer2 = new ReceiptPrinter();
                    printer2.Buffer = printer.Buffer;

                    if (addCommandIdToTicket)
                    {
                        if (holdedOrderLineIds.Count > 0)
                        {
                            foreach (DictionaryEntry po in holdedOrderLineIds)
                            {
                                ticketCopyCommandsUsed = ticketCopyCommandsUsed + po.Key.ToString()+",";
                            }
                            // Drops the trailing comma left by the joining loop; the Count check
                            // above guarantees the string is not empty here.
                            ticketCopyCommandsUsed = ticketCopyCommandsUsed.Substring(0, ticketCopyCommandsUsed.Length-1);
                            printer2.Buffer.Add("Comandas utilizadas: "+ticketCopyCommandsUsed.Trim());
                            printer2.Buffer.Add("");
                            printer2.Buffer.Add("");
                        }
                    }
                    printer2.StoreBuffer();
                    printer2.Print();

                    printer2 = null;
                }

                // The main receipt prints last, and the paper is partially cut only for an
                // original, not for a copy.
                printer.Print();
                if (!isTicketCopy) printer.PartialCut();

                // Puts back the default printer remembered at the start when the print-server
                // route was used.
                if (!flagPrintTicket)
                {
                    printer.ChangeDefaultPrinter(locCurrentPrinter);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                throw ex;
            }
        }

        /// <summary>
        /// Sends kitchen tickets to up to six stations. For each flag in turn (RemotePrint,
        /// BarEnabled, AuxPrint, Aux2Print, GrillPrint, SnackPrint) it gathers the active top-level
        /// lines carrying it, builds a ticket with the 8-argument RemotePrintTicketCore for that
        /// station's printer name and prints it straight away. A line with several flags appears on
        /// every matching station's ticket. Afterwards the held order is marked as printed and
        /// namePrintTicket becomes the default printer again.
        /// </summary>
        public void RemotePrintTicket(bool isTicketCopy, int storeID, string posName, int posID, string loginName, string noMesa)
        {
            try
            {
                // GetVariables must run first: the station printer names stay empty until it loads
                // them.
                GetVariables();
                ReceiptPrinter rPrinter;

                Basket prodBasket = new Basket();
                //Remote
                foreach (BasketLine line in this)
                {
                    // Cancelled and Mode 10 lines are left out, and children inside BasketCombo
                    // are not gathered on their own.
                    if (line.RemotePrint && line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
                    {
                        prodBasket.Add(line);
                    }
                }
                if (prodBasket.Count > 0)
                {
                    // Printing straight after building matters: RemotePrintTicketCore returns the
                    // shared printer field, and the next station's call clears that same buffer.
                    rPrinter = this.RemotePrintTicketCore(isTicketCopy, storeID, posName, posID, loginName, nameRemotePrint, prodBasket, noMesa);
                    prntr = rPrinter;
                    this.PrintOnThread();

                }

                //Bar
                prodBasket = new Basket();
                foreach (BasketLine line in this)
                {
                    if (line.BarEnabled && line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
                    {
                        prodBasket.Add(line);
                    }
                }
                if (prodBasket.Count > 0)
                {
                    rPrinter = this.RemotePrintTicketCore(isTicketCopy, storeID, posName, posID, loginName, nameBarEnabled, prodBasket, noMesa);
                    prntr2 = rPrinter;
                    this.PrintOnThread2();
                }
                //Aux
                prodBasket = new Basket();
                foreach (BasketLine line in this)
                {
                    if (line.AuxPrint && line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
                    {
                        prodBasket.Add(line);
                    }
                }
                if (prodBasket.Count > 0)
                {
                    rPrinter = this.RemotePrintTicketCore(isTicketCopy, storeID, posName, posID, loginName, nameAuxPrint, prodBasket, noMesa);
                    prntr3 = rPrinter;
                    this.PrintOnThread3();
                }
                //RestAux
                prodBasket = new Basket();
                foreach (BasketLine line in this)
                {
                    if (line.Aux2Print && line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
                    {
                        prodBasket.Add(line);
                    }
                }
                if (prodBasket.Count > 0)
                {
                    rPrinter = this.RemotePrintTicketCore(isTicketCopy, storeID, posName, posID, loginName, nameAux2Print, prodBasket, noMesa);
                    prntr4 = rPrinter;
                    this.PrintOnThread4();
                }
                //Grill
                prodBasket = new Basket();
                foreach (BasketLine line in this)
                {
                    if (line.GrillPrint && line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
                    {
                        prodBasket.Add(line);
                    }
                }
                if (prodBasket.Count > 0)
                {
                    rPrinter = this.RemotePrintTicketCore(isTicketCopy, storeID, posName, posID, loginName, nameGrillPrint, prodBasket, noMesa);
                    prntr5 = rPrinter;
                    this.PrintOnThread5();
                }
                //Snack
                prodBasket = new Basket();
                foreach (BasketLine line in this)
                {
                    if (line.SnackPrint && line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
                    {
                        prodBasket.Add(line);
                    }
                }
                if (prodBasket.Count > 0)
                {
                    rPrinter = this.RemotePrintTicketCore(isTicketCopy, storeID, posName, posID, loginName, nameSnackPrint, prodBasket, noMesa);
                    prntr6 = rPrinter;
                    this.PrintOnThread6();
                }

                
                // Marks the held order as printed through updateHoldedOrderLine with only
                // @holded_order_id@ and @already_printed@ set; this happens even when no station
                // received a ticket.
                this.posParams = new Pritelor.Next.Collections.Hashtable();
                this.posParams.Add("@holded_order_id@", this.holdedOrderID.ToString(), false);
                this.posParams.Add("@already_printed@", "1", false);

                this.UpdateHoldedOrderLine(this.posParams);

                this.posParams = null;
                printer.ChangeDefaultPrinter(namePrintTicket);
            }
            catch (Exception ex)
            {
                ex.ToString();
                throw ex;
            }
        }

        /// <summary>
        /// Prints one line on the kitchen printer of its station. When several flags are set, the
        /// last true one in the order Remote, Bar, Aux, Aux2, Grill, Snack wins, so a line marked
        /// for bar and grill goes to the grill printer. With no flag, printerName stays empty and
        /// RemotePrintProductCore returns a fresh ReceiptPrinter without building a ticket, and
        /// that printer is what gets printed.
        /// </summary>
        public void RemotePrintProduct(BasketLine locPrintLine, bool isTicketCopy, int storeID, string posName, int posID, string loginName, bool isReturned, string noMesa)
        {
            try
            {
                GetVariables();
                // This local prntr hides the field of the same name; prntrProd is the field
                // PrintOnThreadProd prints.
                ReceiptPrinter prntr;
                string printerName = "";
                if (locPrintLine.RemotePrint)
                    printerName = nameRemotePrint;
                if (locPrintLine.BarEnabled)
                    printerName = nameBarEnabled;
                if (locPrintLine.AuxPrint)
                    printerName = nameAuxPrint;
                if (locPrintLine.Aux2Print)
                    printerName = nameAux2Print;
                if (locPrintLine.GrillPrint)
                    printerName = nameGrillPrint;
                if (locPrintLine.SnackPrint)
                    printerName = nameSnackPrint;

                prntr = this.RemotePrintProductCore(locPrintLine, isTicketCopy, storeID, posName, posID, loginName, isReturned, printerName, noMesa);
                prntrProd = prntr;
                this.PrintOnThreadProd();

            }
            catch (Exception ex)
            {
                ex.ToString();
                throw ex;
            }
        }

        public void PrintSplitTicket(int storeID)
        {
            try
            {
                string locProdLine = "";
                double quantity = 0;
                int spaces = 0;

                GetNewTicketHeaders(storeID);
                printer.Buffer.Clear();
                printer.Printer = Printer.kPrinterPrintServer;
                for (int i = 0; i < 8; i++)
                {
                    if (headerLines[i] != "")
                    {
                        if (headerLines[i] == "-")
                            printer.Buffer.Add("");
                        else
                            printer.Buffer.Add(headerLines[i]);
                    }
                }
                printer.Buffer.Add("");
                printer.Buffer.Add("Numero de Pedido: " + orderNumber);
                printer.Buffer.Add("");
                
                printer.SetFontName("Courier");
                printer.Buffer.Add("@BoldOn@");
                foreach (BasketLine line in this)
                {
                    locProdLine = "";
                    if (line.Mode == (int)BasketLineMode.CANCELLED_LINE || line.Mode == 10)
                        continue;
                    // The mark loop appends " ____ " once, 6 characters, and the cut that follows
                    // leaves " ____", 5 characters.
                    while (locProdLine.Length <= 5)
                        locProdLine += " ____ ";

                    while (locProdLine.Length > 5)
                        locProdLine = locProdLine.Remove(5, 1);

                    locProdLine += " ";
                    locProdLine += line.ProductDescription.ToString();

                    // Mark, space and description are fitted to 28 characters, then padded to 36
                    // so the amount can be inserted.
                    while (locProdLine.Length <= 28)
                        locProdLine += " ";

                    while (locProdLine.Length > 28)
                        locProdLine = locProdLine.Remove(28, 1);

                    while (locProdLine.Length <= 35)
                        locProdLine += " ";

                    string stringInsert = line.TotalCost.ToString("c");
                    // Discounted lines get a "D" right after the amount, which shifts the insert
                    // position one character left.
                    if (line.DiscountPercent > 0)
                        stringInsert = line.TotalCost.ToString("c") + "D";

                    // Inserting at 35 minus the amount's length and then cutting to 35
                    // right-aligns the amount at column 35.
                    locProdLine = locProdLine.Insert(35 - stringInsert.Length, stringInsert);

                    while (locProdLine.Length > 35)
                        locProdLine = locProdLine.Remove(35, 1);

                    printer.Buffer.Add(locProdLine);
                    quantity += line.Quantity;



                    if (line.BasketCombo.Count > 0)
                    {
                        foreach (BasketLine combi in line.BasketCombo)
                        {
                            // Only children flagged RemotePrint are listed under their parent
                            // here.
                            if (combi.RemotePrint)
                            {
                                locProdLine = "      ";

                                while (locProdLine.Length <= 5)
                                    locProdLine += " ";

                                while (locProdLine.Length > 5)
                                    locProdLine = locProdLine.Remove(5, 1);

                                locProdLine += combi.ProductDescription.ToString();

                                while (locProdLine.Length <= 28)
                                    locProdLine += " ";

                                while (locProdLine.Length > 28)
                                    locProdLine = locProdLine.Remove(28, 1);

                                while (locProdLine.Length <= 35)
                                    locProdLine += " ";

                                stringInsert = combi.TotalCost.ToString("c");


                                locProdLine = locProdLine.Insert(35 - stringInsert.Length, stringInsert);

                                while (locProdLine.Length > 35)
                                    locProdLine = locProdLine.Remove(35, 1);



                                printer.Buffer.Add(locProdLine);
                            }
                        }
                    }
                    continue;
                }

                printer.Buffer.Add("");
                locProdLine = Total.ToString("c");
                spaces = 35 - locProdLine.Length;

                // Same template rule as the receipt totals: the label template must be at least 35
                // characters or Remove(35, n) throws and the method rethrows.
                locProdLine = "     Total                         ";
                locProdLine = locProdLine.Insert(spaces, this.Total.ToString("c"));
                locProdLine = locProdLine.Remove(35, this.Total.ToString("c").Length);
                printer.Buffer.Add(locProdLine);
                printer.Buffer.Add("");

                printer.Buffer.Add("Articulos " + quantity);
                printer.Buffer.Add("");

                printer.SetFontName("Arial");
                printer.Buffer.Add("@BoldOff@");
                printer.Buffer.Add("");

                printer.StoreBuffer();
                printer.Print();
                printer.PartialCut();
            }
            catch (Exception ex)
            {
                ex.ToString();
                throw ex;
            }
        }

        public void PrintNewTicketReceipt(Payment locPrintPayment, bool isCustomerCopy,
            int storeID, string posName, int posID, string loginName, string orderTime,
            bool showCustomerInfo, Customer customer, double deliveryCost, ArrayList orderComments)
        {
            try
            {
                double tax = 0;
                string locProdLine = "";
                string locCancelLine = "";
                string locReturnLine = "";
                double locProdNum = 0;
                int spaces = 0;

                
                GetNewTicketHeaders(storeID);
                printer.Buffer.Clear();
                GetVariables();                

                // The printer route follows flagPrintTicket as in PrintTicketReceipt, but the
                // previous default printer is not remembered or restored here.
                if (flagPrintTicket)
                    printer.Printer = Printer.kPrinterLocal;
                else
                {
                    printer.Printer = Printer.kPrinterPrintServer;
                    printer.ChangeDefaultPrinter(namePrintTicket);
                }

                if (isCustomerCopy)
                {
                    printer.Buffer.Add("            COPIA - CLIENTE");
                    printer.Buffer.Add("");
                }
                for (int i = 0; i < 8; i++)
                {
                    if (headerLines[i] != "")
                    {
                        if (headerLines[i] == "-")
                            printer.Buffer.Add("");
                        else
                            printer.Buffer.Add(headerLines[i]);
                    }
                }
                printer.Buffer.Add("");
                if (showCustomerInfo)
                {
                    // customer must be non-null whenever showCustomerInfo is true. An address
                    // longer than 35 characters is split once at 35, with the whole remainder on
                    // the next line.
                    printer.Buffer.Add(customer.Name);
                    printer.Buffer.Add(customer.Phones);
                    if (customer.DeliveryAdress.Length > 35)
                    {
                        printer.Buffer.Add(customer.DeliveryAdress.Substring(0, 35));
                        printer.Buffer.Add(customer.DeliveryAdress.Substring(35));
                    }
                    else
                        printer.Buffer.Add(customer.DeliveryAdress);
                    printer.Buffer.Add(customer.DeliveryNeighborhood);
                    printer.Buffer.Add("Hora del Pedido: " + orderTime);
                    printer.Buffer.Add("");
                }
                printer.Buffer.Add("Numero de Pedido: " + orderNumber);
                printer.Buffer.Add("");

                Basket order = new Basket();
                // order ends up as another reference to this basket, so lines print in basket
                // order without grouping, unlike PrintTicketReceipt.
                order = this;
                string stringInsert = "";
                foreach (BasketLine line in order)
                {
                    stringInsert = "";
                    // Cancelled and Mode 10 lines are not printed as items; their descriptions and
                    // amounts are appended to locCancelLine or locReturnLine, which print further
                    // down as text blocks.
                    if (line.Mode == (int)BasketLineMode.CANCELLED_LINE || line.Mode == 10)
                    {
                        if (line.Mode == (int)BasketLineMode.CANCELLED_LINE)
                        {
                            locCancelLine += line.ProductDescription.ToString();

                            while (locCancelLine.Length <= 28)
                                locCancelLine += " ";

                            while (locCancelLine.Length > 28)
                                locCancelLine = locCancelLine.Remove(28, 1);

                            while (locCancelLine.Length <= 35)
                                locCancelLine += " ";

                            stringInsert = line.TotalCost.ToString("c");
                            locCancelLine = locCancelLine.Insert(35 - stringInsert.Length, stringInsert);

                            while (locCancelLine.Length > 35)
                                locCancelLine = locCancelLine.Remove(35, 1);
                        }
                        else
                        {
                            locReturnLine += line.ProductDescription.ToString();

                            while (locReturnLine.Length <= 28)
                                locReturnLine += " ";

                            while (locReturnLine.Length > 28)
                                locReturnLine = locReturnLine.Remove(28, 1);

                            while (locReturnLine.Length <= 35)
                                locReturnLine += " ";

                            stringInsert = line.TotalCost.ToString("c");
                            locReturnLine = locReturnLine.Insert(35 - stringInsert.Length, stringInsert);

                            while (locReturnLine.Length > 35)
                                locReturnLine = locReturnLine.Remove(35, 1);
                        }
                        continue;
                    }

                    // Quantity is fitted to 3 characters exactly as on the main receipt, then
                    // description to 28 and the amount right-aligned at 35.
                    locProdLine = line.Quantity.ToString();

                    while (locProdLine.Length <= 3)
                        locProdLine += " ";

                    while (locProdLine.Length > 3)
                        locProdLine = locProdLine.Remove(3, 1);

                    locProdLine += line.ProductDescription.ToString();

                    while (locProdLine.Length <= 28)
                        locProdLine += " ";

                    while (locProdLine.Length > 28)
                        locProdLine = locProdLine.Remove(28, 1);

                    while (locProdLine.Length <= 35)
                        locProdLine += " ";

                    stringInsert = line.TotalCost.ToString("c");
                    if (line.DiscountPercent > 0)
                        stringInsert = line.TotalCost.ToString("c");
                    if (line.TaxPercent > 0)
                    {
                        tax = line.TaxPercent;
                    }
                    
                    locProdLine = locProdLine.Insert(35 - stringInsert.Length, stringInsert);

                    while (locProdLine.Length > 35)
                        locProdLine = locProdLine.Remove(35, 1);

                    printer.Buffer.Add(locProdLine);
                    locProdNum += line.Quantity;



                    // Here every child prints beneath its parent, with no TotalCost filter.
                    if (line.BasketCombo.Count > 0)
                    {
                        foreach (BasketLine combi in line.BasketCombo)
                        {
                            locProdLine = "      ";

                            while (locProdLine.Length <= 5)
                                locProdLine += " ";

                            while (locProdLine.Length > 5)
                                locProdLine = locProdLine.Remove(5, 1);

                            locProdLine += combi.ProductDescription.ToString();

                            while (locProdLine.Length <= 28)
                                locProdLine += " ";

                            while (locProdLine.Length > 28)
                                locProdLine = locProdLine.Remove(28, 1);

                            while (locProdLine.Length <= 35)
                                locProdLine += " ";

                            stringInsert = combi.TotalCost.ToString("c");


                            locProdLine = locProdLine.Insert(35 - stringInsert.Length, stringInsert);

                            while (locProdLine.Length > 35)
                                locProdLine = locProdLine.Remove(35, 1);



                            printer.Buffer.Add(locProdLine);
                        }
                    }
                    // A line's combo comments print right after it under "COMENTARIOS:";
                    // line.Combo must therefore be non-null for every active line.
                    if (line.Combo.Comments != "")
                    {
                        printer.Buffer.Add("");
                        printer.Buffer.Add("COMENTARIOS:");
                        printer.Buffer.Add(line.Combo.Comments);
                    }
                    continue;
                }

                printer.Buffer.Add("");

                double taxt;
                try
                {
                    taxt = 0;
                    if (this.headerLines[8] == "True")
                    {
                        double subTotall = this.SubTotal;
                        taxt = this.TaxTotal;

                        stringInsert = subTotall.ToString("c");
                        spaces = 35 - stringInsert.Length;

                        stringInsert = "     Subtotal                      ";
                        stringInsert = stringInsert.Insert(spaces, subTotall.ToString("c"));
                        stringInsert = stringInsert.Remove(35, subTotall.ToString("c").Length);
                        printer.Buffer.Add(stringInsert);
                    }


                    if (this.headerLines[9] == "True")
                    {
                        stringInsert = taxt.ToString("c");
                        spaces = 35 - stringInsert.Length;

                        stringInsert = "     IVA                           ";
                        stringInsert = stringInsert.Insert(spaces, taxt.ToString("c"));
                        stringInsert = stringInsert.Remove(35, taxt.ToString("c").Length);
                        printer.Buffer.Add(stringInsert);
                    }
                }
                catch { }


                // The delivery row "Envio" is printed unconditionally, even when deliveryCost is
                // 0.
                stringInsert = deliveryCost.ToString("c");
                spaces = 35 - stringInsert.Length;

                stringInsert = "     Envio                         ";
                stringInsert = stringInsert.Insert(spaces, deliveryCost.ToString("c"));
                stringInsert = stringInsert.Remove(35, deliveryCost.ToString("c").Length);
                printer.Buffer.Add(stringInsert);
                printer.Buffer.Add("");


                if (this.headerLines[10] == "True")
                {
                    // Total, Paga and Cambio rows are all gated by flag 10. Total includes
                    // deliveryCost, and Cambio is paidAmount minus (Total + deliveryCost): Total
                    // 180, delivery 20 and paid 250 print Total 200.00, Paga 250.00 and Cambio
                    // 50.00; an underpayment shows as a negative amount.
                    stringInsert = Convert.ToDouble(Total + deliveryCost).ToString("c");
                    spaces = 35 - stringInsert.Length;

                    stringInsert = "     Total                         ";
                    stringInsert = stringInsert.Insert(spaces, Convert.ToDouble(Total + deliveryCost).ToString("c"));
                    stringInsert = stringInsert.Remove(35, Convert.ToDouble(Total + deliveryCost).ToString("c").Length);
                    printer.Buffer.Add(stringInsert);
                    printer.Buffer.Add("");
                }

                if (this.headerLines[10] == "True")
                {
                    stringInsert = Convert.ToDouble(paidAmount).ToString("c");
                    spaces = 35 - stringInsert.Length;

                    stringInsert = "     Paga                          ";
                    stringInsert = stringInsert.Insert(spaces, Convert.ToDouble(paidAmount).ToString("c"));
                    stringInsert = stringInsert.Remove(35, Convert.ToDouble(paidAmount).ToString("c").Length);
                    printer.Buffer.Add(stringInsert);
                    printer.Buffer.Add("");
                }

                if (this.headerLines[10] == "True")
                {
                    stringInsert = Convert.ToDouble(paidAmount - (Total + deliveryCost)).ToString("c");
                    spaces = 35 - stringInsert.Length;

                    stringInsert = "     Cambio                        ";
                    stringInsert = stringInsert.Insert(spaces, Convert.ToDouble(paidAmount - (Total + deliveryCost)).ToString("c"));
                    stringInsert = stringInsert.Remove(35, Convert.ToDouble(paidAmount - (Total + deliveryCost)).ToString("c").Length);
                    printer.Buffer.Add(stringInsert);
                    printer.Buffer.Add("");
                }

                if (this.DiscountTotal > 0)
                {
                    if (this.headerLines[13] == "True")
                    {
                        stringInsert = this.DiscountTotal.ToString("c");
                        spaces = 35 - stringInsert.Length;

                        stringInsert = "     Descuento Aplicado             ";
                        stringInsert = stringInsert.Insert(spaces, this.DiscountTotal.ToString("c"));
                        stringInsert = stringInsert.Remove(35, this.DiscountTotal.ToString("c").Length);
                        printer.Buffer.Add(stringInsert);
                    }
                    if (this.headerLines[14] == "True")
                    {
                        double discount = this.DiscountPercent;
                        // The "p" format multiplies by 100, so a stored 0.1 prints as ten percent
                        // with two decimals in the culture's percent style.
                        stringInsert = discount.ToString("p");
                        spaces = 35 - stringInsert.Length;

                        stringInsert = "     % Descuento(D)                 ";
                        stringInsert = stringInsert.Insert(spaces, this.DiscountPercent.ToString("p"));
                        stringInsert = stringInsert.Remove(35, this.DiscountPercent.ToString("p").Length);
                        printer.Buffer.Add(stringInsert);
                    }
                }

                printer.Buffer.Add("");

                // Each block prints only when at least one cancelled or Mode 10 line contributed
                // text.
                if (locCancelLine.Length > 0)
                {
                    printer.Buffer.Add("____________________________________");
                    printer.Buffer.Add("     CANCELACIONES                  ");
                    printer.Buffer.Add(locCancelLine);
                    printer.Buffer.Add("");
                }

                if (locReturnLine.Length > 0)
                {
                    printer.Buffer.Add("____________________________________");
                    printer.Buffer.Add("     DEVOLUCIONES                   ");
                    printer.Buffer.Add(locReturnLine);
                    printer.Buffer.Add("");
                }

                if (this.headerLines[15] == "True")
                {
                    printer.Buffer.Add("Articulos " + locProdNum);
                    printer.Buffer.Add("");
                }

                // orderComments must not be null; each entry prints on its own line via ToString.
                if (orderComments.Count > 0)
                {
                    printer.Buffer.Add("");
                    printer.Buffer.Add("COMENTARIOS AL PEDIDO:");
                    for (int i = 0; i < orderComments.Count; i++)
                        printer.Buffer.Add(orderComments[i].ToString());
                    printer.Buffer.Add("");
                }
                
                storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
                
                if (this.headerLines[16] == "True")
                {
                    // Flag 16 prints store, till and waiter on one line.
                    printer.Buffer.Add("Tienda " + storeName + " (" + storeID + ") Caja " + posName + " (" + posID + ") Mesero: " + loginName);
                }
                    
                if (this.headerLines[17] == "True")
                {
					printer.Buffer.Add(DateTime.Now.ToString("ddd dd 'de' MMM 'de' yyyy hh:mm tt"));
                }
				
				if (this.orderID != -1) 
				{
					string localId = this.OrderID.ToString().Substring(this.OrderID.ToString().Length-1);
					string localCode = storeID+"-"+Convert.ToDateTime(this.Created).ToString("ddhhmm")+"-"+localId;
					char[] charArray = localCode.ToCharArray();
					Array.Reverse(charArray);
					localCode = new string(charArray);
					printer.Buffer.Add("ID Facturación: "+this.OrderID+" Código: "+localCode);
				}
				
                // Only footer indexes 18-20 are printed on this receipt.
                for (int i = 18; i < 21; i++)
                {
                    if (headerLines[i] != "")
                    {
                        if (headerLines[i] == "-")
                            printer.Buffer.Add("");
                        else
                            printer.Buffer.Add(headerLines[i]);
                    }
                }
                printer.Buffer.Add("");
                printer.StoreBuffer();

                // The drawer is opened through the ReceiptPrinter directly, not through this
                // class's OpenCashDrawer, so the store variable that chooses the drawer call is
                // not consulted.
                printer.OpenCashDrawer();
                printer.Print();

                // The paper is cut after an original receipt and left uncut after a customer copy.
                if (!isCustomerCopy) printer.PartialCut();
            }
            catch (Exception ex)
            {
                ex.ToString();
                throw ex;
            }
        }

        /// <summary>
        /// Prints kitchen tickets for a new order to each of the six stations through the
        /// 9-argument RemotePrintTicketCore, which prints by itself and returns without printing
        /// when its basket has no flagged line. Lines are filtered by station flag alone, with no
        /// mode check. Station order matters: the core prints a standard or fractioned line's
        /// description only while AlreadyPrinted is 0 and then sets it to 1, so a line flagged for
        /// both remote and bar shows its description only on the remote ticket.
        /// </summary>
        public void PrintNewRemoteTicket(string orderType, int storeID,
            string posName, int posID, string loginName, ArrayList orderComments)
        {
            try
            {
                GetVariables();
                Basket prodBasket = new Basket();

                //Remote
                foreach (BasketLine line in this)
                {
                    if (line.RemotePrint)
                        prodBasket.Add(line);
                }
                this.RemotePrintTicketCore(false, storeID, posName, posID, loginName, nameRemotePrint, prodBasket, orderComments, orderType);

                prodBasket = new Basket();
                foreach (BasketLine line in this)
                {
                    if (line.BarEnabled)
                        prodBasket.Add(line);
                }
                this.RemotePrintTicketCore(false, storeID, posName, posID, loginName, nameBarEnabled, prodBasket, orderComments, orderType);

                prodBasket = new Basket();
                foreach (BasketLine line in this)
                {
                    if (line.AuxPrint)
                        prodBasket.Add(line);
                }
                this.RemotePrintTicketCore(false, storeID, posName, posID, loginName, nameAuxPrint, prodBasket, orderComments, orderType);

                prodBasket = new Basket();
                foreach (BasketLine line in this)
                {
                    if (line.Aux2Print)
                        prodBasket.Add(line);
                }
                this.RemotePrintTicketCore(false, storeID, posName, posID, loginName, nameAux2Print, prodBasket, orderComments, orderType);

                prodBasket = new Basket();
                foreach (BasketLine line in this)
                {
                    if (line.GrillPrint)
                        prodBasket.Add(line);
                }
                this.RemotePrintTicketCore(false, storeID, posName, posID, loginName, nameGrillPrint, prodBasket, orderComments, orderType);

                prodBasket = new Basket();
                foreach (BasketLine line in this)
                {
                    if(line.SnackPrint)
                        prodBasket.Add(line);
                }
                this.RemotePrintTicketCore(false, storeID, posName, posID, loginName, nameSnackPrint, prodBasket, orderComments, orderType);
            }
            catch (Exception ex)
            {
                ex.ToString();
                throw ex;
            }
        }

        /// <summary>
        /// Removes the first top-level line whose SequenceID matches and stops there. Returns true
        /// whether or not a line was found; false only when an exception occurs, such as an item
        /// that is not a BasketLine.
        /// </summary>
        public bool RemoveProduct(int sequence)
        {
            try
            {
                for (int i = 0; i < this.Count; i++)
                {
                    BasketLine bl = (BasketLine)this[i];
                    if (bl.SequenceID == sequence)
                    {
                        this.RemoveAt(i);
                        break;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Like the single-argument overload, but both ProductID and SequenceID must match; true is
        /// returned even when nothing was removed.
        /// </summary>
        public bool RemoveProduct(int productId, int sequence)
        {
            try
            {
                for (int i = 0; i < this.Count; i++)
                {
                    BasketLine bl = (BasketLine)this[i];
                    if (bl.ProductID == productId && bl.SequenceID == sequence)
                    {
                        this.RemoveAt(i);
                        break;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Like the other overloads, matching on ProductCode text and SequenceID; children in
        /// BasketCombo are never searched.
        /// </summary>
        public bool RemoveProduct(string productCode, int sequence)
        {
            try
            {
                for (int i = 0; i < this.Count; i++)
                {
                    BasketLine bl = (BasketLine)this[i];
                    if (bl.ProductCode == productCode && bl.SequenceID == sequence)
                    {
                        this.RemoveAt(i);
                        break;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Goes through the overridden Clear, so besides emptying the list it frees each line's
        /// resources and resets header fields such as accountID, orderID and localCode.
        /// </summary>
        public bool RemoveAllProducts()
        {
            try
            {
                this.Clear();
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Adds qty copies made with the BasketLine copy constructor, treating qty of 0 or less as
        /// 1. Each copy passes through Add, which gives it a new SequenceID when its own is 0.
        /// </summary>
        public bool CopyBasketLine(BasketLine line, int qty)
        {
            try
            {
                if (qty <= 0) qty = 1;
                for (int i = 0; i < qty; i++)
                {
                    BasketLine newLine = new BasketLine(line);
                    this.Add(newLine);
                }
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Every Add advances the sequence counter once. A line with SequenceID 0 takes the new
        /// value; any other line keeps its SequenceID and the advanced value is discarded. Example:
        /// with the counter at 5, adding a line with 0 gives it 6, then adding a line carrying 9
        /// moves the counter to 7 and leaves 9 in place. Passing anything that is not a BasketLine
        /// throws InvalidCastException.
        /// </summary>
        public override int Add(object value)
        {
            BasketLine oBasketLine = (BasketLine)value;

            int reSequence = 0;
            if (oBasketLine.SequenceID == 0)
            {
                oBasketLine.SequenceID = this.GetSequence;
            }
            else
            {
                reSequence = this.GetSequence;
            }

            return base.Add(oBasketLine);
        }

        /// <summary>
        /// Adds a copy instead of the given object, so the caller's line is not shared with this
        /// basket; Add then numbers the copy.
        /// </summary>
        public int AddNewLine(object value)
        {
            BasketLine oBasketLine = new BasketLine((BasketLine)value);

            return this.Add(oBasketLine);
        }

        /// <summary>
        /// Applies a percent or per-unit amount discount to one line and recomputes Tax and
        /// TotalCost rounded to 2 decimals; for a line stored in a held order (HoldedOrderLineID
        /// other than -1) it also writes the new prices through updateHoldedOrderLine. A refused or
        /// zero discount clears the discount fields instead. Returns false only when that update
        /// command reports failure.
        /// </summary>
        public bool CalculateLine(BasketLine line, double dPercent, double dAmount, int usrId)
        {
            bool permisions = false;
            // Reloads applyOnlyOneDiscount from the session on every call, so a change in the
            // environment variables takes effect at the next discount.
            GetVariables();

            // The two checks together grant permission when PermitDiscount or
            // PermitDiscountWithCredit is true; only a line with both false is refused.
            if (line.PermitDiscount && line.PermitDiscountWithCredit)
            {
                permisions = true;
            }
            if ((!line.PermitDiscount && line.PermitDiscountWithCredit) || (line.PermitDiscount && !line.PermitDiscountWithCredit))
            {
                permisions = true;
            }

            if (permisions && (dPercent != 0 || dAmount != 0))
            {

                line.AuthUsrID = usrId;

                // Percent path. Example with UnitaryCost 10, Quantity 2, TaxPercent 0.16, dPercent
                // 0.1 and applyOnlyOneDiscount on: SubCost resets to 20, Discount = 20 × 1.16 ×
                // 0.1 = 2.32, SubCost becomes 18, then Tax 2.88 and TotalCost 20.88. With it off,
                // the discount is added to the existing Discount and taken from the current
                // SubCost, so two 10% calls bring SubCost from 20 to 18 to 16.20.
                if (dPercent != 0 && dAmount == 0)
                {
                    if (applyOnlyOneDiscount)
                    {
                        line.SubCost = line.UnitaryCost * line.Quantity;
                        line.Discount = line.SubCost * (1 + line.TaxPercent) * dPercent;
                        line.SubCost = line.SubCost * (1 - dPercent);
                    }
                    else
                    {
                        line.Discount += (line.SubCost * (1 + line.TaxPercent) * dPercent);
                        line.SubCost = line.SubCost * (1 - dPercent);
                    }

                    if (line.Discount > 0)
                    {
                        line.DiscountDescription = "Desc. " + line.Discount.ToString("c");
                        line.DiscountPercent = dPercent;
                    }

                }
                else
                {
                    // Amount path, dAmount per unit; it is also taken when both inputs are
                    // non-zero, and then only the amount applies. With UnitaryCost 10, Quantity 2
                    // and dAmount 1, Discount is 2 and SubCost 18. Unlike the percent path, this
                    // Discount excludes tax, and DiscountPercent is computed against the reduced
                    // SubCost: 2 / 18 ≈ 0.111.
                    if (applyOnlyOneDiscount)
                    {
                        line.SubCost = line.UnitaryCost * line.Quantity;
                        line.Discount = dAmount * line.Quantity;
                        line.SubCost = line.SubCost - dAmount * line.Quantity;
                    }
                    else
                    {
                        line.Discount += (dAmount * line.Quantity);
                        line.SubCost = line.SubCost - dAmount * line.Quantity;
                    }
                    if (line.Discount > 0)
                    {
                        line.DiscountDescription = "Desc. " + line.Discount.ToString("c");
                        line.DiscountPercent = line.Discount / line.SubCost;
                    }
                }


                // Tax and TotalCost are derived from the final SubCost, each rounded to 2
                // decimals: SubCost 18 at 0.16 gives 2.88 and 20.88.
                line.Tax = Math.Round(line.SubCost * line.TaxPercent,2);
                line.TotalCost = Math.Round(line.SubCost * (1 + line.TaxPercent),2);

                // The prices go into the parameters as double.ToString() text, which follows the
                // current culture's decimal separator.
                Pritelor.Next.Collections.Hashtable lineParams = new Pritelor.Next.Collections.Hashtable();
                lineParams.Add("@updated@", "CURRENT_TIMESTAMP", false);
                lineParams.Add("@updated_by@", usrId.ToString(), false);
                lineParams.Add("@base_price@", line.UnitaryCost.ToString(), false);
                lineParams.Add("@tax_amt@", line.Tax.ToString(), false);
                lineParams.Add("@list_price@", line.UnitaryCost.ToString(), false);
                lineParams.Add("@final_price@", line.SubCost.ToString(), false);
                lineParams.Add("@total_line@", line.TotalCost.ToString(), false);
                lineParams.Add("@discount_amount@", line.Discount.ToString(), false);
                lineParams.Add("@discount_percent@", line.DiscountPercent.ToString(), false);
                lineParams.Add("@holded_order_line_id@", line.HoldedOrderLineID.ToString(), false);

                try
                {
                    // Lines whose HoldedOrderLineID is -1 change only in memory. The empty catch
                    // means a missing bxsql file or a throwing command still ends with true.
                    if (line.HoldedOrderLineID != -1)
                    {
                        DataHelper.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + "..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.Basket.bxsql";
                        DataHelper.LoadBxsql();
                        if (!DataHelper.ExecuteCommand("updateHoldedOrderLine", lineParams))
                            return false;
                    }
                }
                catch { }
                return true;
            }
            else
            {
                // Refused or zero discount. When both inputs are 0 and the line carries a
                // discount, SubCost goes back to UnitaryCost × Quantity and Tax and TotalCost are
                // recomputed; in every case the discount fields are then cleared. A refused
                // non-zero discount clears those fields but leaves SubCost, Tax and TotalCost as
                // they were. Nothing is written to the database on this path.
                if (dPercent == 0 && dAmount == 0 && line.Discount > 0)
                {
                    line.SubCost = line.UnitaryCost * line.Quantity;

                    line.Tax = Math.Round(line.SubCost * line.TaxPercent,2);
                    line.TotalCost = Math.Round(line.SubCost * (1 + line.TaxPercent),2);
                }
                line.DiscountPercent = 0;
                line.Discount = 0;
                line.DiscountDescription = "";
                return true;
            }
        }

        /// <summary>
        /// Refills basketTable with one row per top-level line, copying each line's LineRow value
        /// by value by column name. The number of columns copied comes from the first line's
        /// LineRow; a column that basketTable lacks makes that single copy throw, which is ignored,
        /// so the value is just left out. An empty basket returns the emptied table, and any outer
        /// failure returns a new empty DataTable.
        /// </summary>
        public DataTable ReturnDataTable()
        {
            try
            {
                try
                {
                    // Clear removes rows but keeps columns; basketTable needs the expected columns
                    // already, for example from GetOrders or the DataTable setter, or the rows
                    // come out with no values.
                    basketTable.Clear();
                }
                catch { }
                foreach (BasketLine line in this) 
                {
                    DataRow row = basketTable.NewRow();
                    for (int i = 0; i < ((BasketLine)this[0]).LineRow.ItemArray.Length; i++)
                    {
                        try
                        {

                            row[line.LineRow.Table.Columns[i].ColumnName] = line.LineRow[line.LineRow.Table.Columns[i].ColumnName];
                        }
                        catch(Exception exp)
                        {
                            exp.ToString();
                        }
                    }
                    basketTable.Rows.Add(row);
                }
                return basketTable;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return new DataTable();
            }
        }

        /// <summary>
        /// Same as ReturnDataTable but skips CANCELLED_LINE and Mode 10 lines, and appends " +
        /// name" to the description column for every combo element whose ExtraCost is above 0.
        /// Example: "Burger" with two such elements, Cheese and Bacon, becomes "Burger + Cheese +
        /// Bacon".
        /// </summary>
        public DataTable ReturnDataTableOnlyActiveProds()
        {
            try
            {
                try
                {
                    basketTable.Clear();
                }
                catch { }
                foreach (BasketLine line in this)
                {
                    string added = "";
                    if (line.Mode != (int)BasketLineMode.CANCELLED_LINE && line.Mode != 10)
                    {
                        foreach (ComboLine cl in line.Combo)
                        {
                            if (cl.ExtraCost > 0)
                                added = added + " + " + cl.ProductDescription;
                        }
                        DataRow row = basketTable.NewRow();
                        for (int i = 0; i < ((BasketLine)this[0]).LineRow.ItemArray.Length; i++)
                        {
                            try
                            {
                                if (added != "" && line.LineRow.Table.Columns[i].ColumnName == "description")
                                    row[line.LineRow.Table.Columns[i].ColumnName] = line.LineRow[line.LineRow.Table.Columns[i].ColumnName] + added;
                                else
                                    row[line.LineRow.Table.Columns[i].ColumnName] = line.LineRow[line.LineRow.Table.Columns[i].ColumnName];
                            }
                            catch
                            {
                            }
                        }
                        basketTable.Rows.Add(row);
                    }
                }
                return basketTable;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return new DataTable();
            }
        }

        /// <summary>
        /// Runs the productsColumnHashTable command from this class's bxsql with an emptied
        /// posParams; nothing from its result is read here.
        /// </summary>
        public void ProductsColumnHashTable()
        {
            // Points the shared DataHelper at this class's command file, one folder above the
            // application base directory, and reloads it. Each database method here repeats the
            // pair so the named commands resolve against this file even if another user of the
            // same DataHelper loaded a different one.
            DataHelper.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + "..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.Basket.bxsql";
            DataHelper.LoadBxsql();
            this.posParams.Clear();
            DataHelper.ExecuteCommand("productsColumnHashTable", posParams);
        }

        /// <summary>
        /// Replaces the basket's contents with a stored order. It clears the basket, which also
        /// resets header fields, reads the header from orders (by order_id, else local_code) or
        /// holded_orders (by command and held-order id), then the detail rows, rebuilding
        /// BasketLine objects with their combos, denied products and child lines, and finally
        /// appends the stored payments to payment. Returns false on any exception, leaving whatever
        /// was loaded up to that point.
        /// </summary>
        public bool GetOrders(Payment payment, string holdedOrderID, string accountID, string commandID, string orderID, string localcode, bool isOrder, string pStoreID)
        {
            Pritelor.Next.Collections.Hashtable insertParams = new Pritelor.Next.Collections.Hashtable();
            DataHelper.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + "..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.Basket.bxsql";
            DataHelper.LoadBxsql();

            RemoveAllProducts();

            // A fresh column map is created for each load, then filled from the detail query
            // further down.
            ColumnHashTable = new Pritelor.Next.Collections.Hashtable();
            

            try
            {
                /*********************************************************/
                //* Configurando parámetros enviados desde el front end *//
                /*******************************************************/
                if (isOrder)
                {
                    // Ids go through long.Parse before use, so a non-numeric string throws and the
                    // method returns false. For orders, orderID takes precedence over localcode,
                    // and localcode must be non-null when orderID is null.
                    if (orderID != null)
                        insertParams.Add("@order_id@", long.Parse(orderID).ToString(), false);
                    else
                        insertParams.Add("@local_code@", localcode.ToString(), true);
                    
                    // @other_fields@ and @table@ let the single selectOrder command read either
                    // the orders table with its id, code and paid amount, or holded_orders with
                    // its command and held-order ids.
                    insertParams.Add("@other_fields@", "a.order_id,a.local_code,paid_amt","False");
                    insertParams.Add("@table@", "orders","False");

                }
                else
                {
                    if (commandID != null)
                        insertParams.Add("@command_id@", long.Parse(commandID).ToString(), false);
                    if (holdedOrderID != null)
                        insertParams.Add("@holded_order_id@", long.Parse(holdedOrderID).ToString(), false);
                    insertParams.Add("@other_fields@", "a.command_id,a.holded_order_id","False");
                    insertParams.Add("@table@", "holded_orders","False");
                }
                // accountID and pStoreID narrow the lookup only when given; both also pass through
                // long.Parse.
                if (accountID != null)
                    insertParams.Add("@account_id@", long.Parse(accountID).ToString(), false);

                if (pStoreID != null)
                    insertParams.Add("@store_id@", long.Parse(pStoreID).ToString(), false);

                
                // Header fields are taken only from the first returned row; when no row comes back
                // they keep the values reset by Clear.
                DataHelper.ExecuteCommand("selectOrder", insertParams);
                if (DataHelper.Next())
                {
                    this.accountID = Convert.ToInt32(DataHelper.FieldValue("account_id"));
                    customerID = Convert.ToInt32(DataHelper.FieldValue("customer_id"));
                    sellerID = Convert.ToInt32(DataHelper.FieldValue("seller_id"));
                    dateOrdered = Convert.ToDateTime(DataHelper.FieldValue("date_ordered"));
                    status = DataHelper.FieldValue("status").ToString();
                    storeID = Convert.ToInt32(DataHelper.FieldValue("store_id"));
                    wrhsID = Convert.ToInt32(DataHelper.FieldValue("wrhs_id"));
                    posID = Convert.ToInt32(DataHelper.FieldValue("pos_id"));
                    posName = DataHelper.FieldValue("pos_name").ToString();
                    createdBy = Convert.ToInt32(DataHelper.FieldValue("created_by"));
                    deliveryAmount = Convert.ToDouble(DataHelper.FieldValue("delivery_amt"));
                    


                    /**********************************/
                    //* Guardando Datos por Defecto *//
                    /********************************/
                    if (isOrder)
                    {
                        // Each order-only field has its own fallback: an unreadable order_id gives
                        // -1, local_code "", paid_amt 0.
                        try
                        {
                            this.orderID = Convert.ToInt32(DataHelper.FieldValue("order_id").ToString());
                        }
                        catch
                        {
                            this.orderID = -1;
                        }
                        try
                        {
                            localCode = DataHelper.FieldValue("local_code").ToString();
                        }
                        catch
                        {
                            localCode = "";
                        }
                        try
                        {
                            paidAmount = Convert.ToDouble(DataHelper.FieldValue("paid_amt"));
                        }
                        catch
                        {
                            paidAmount = 0;
                        }
                    }
                    else
                    {
                        try
                        {
                            // For held orders an unreadable order_number or holded_order_id
                            // becomes -1 instead of failing the load.
                            orderNumber =  Convert.ToInt32(DataHelper.FieldValue("order_number").ToString());
                        }
                        catch
                        {
                            orderNumber = -1;
                        }
                        try
                        {
                            this.holdedOrderID = Convert.ToInt32(DataHelper.FieldValue("holded_order_id").ToString());
                            
                        }
                        catch
                        {
                            this.holdedOrderID = -1;
                        }
                    }
                }
                
                /*************************************************/
                //* Configurando Parámetros del Detalle de Orden *//
                /***********************************************/
                insertParams = new Pritelor.Next.Collections.Hashtable();

                // Order lines are looked up by this.LocalCode, just read from the header, and held
                // lines by holdedOrderID, so a header that was not found leads to a detail lookup
                // with the reset values.
                if (isOrder)
                {
                    insertParams.Add("@other_fields@", "a.order_line_id,a.paid_amt","False");
                    insertParams.Add("@table@", "order_lines","False");
                    insertParams.Add("@local_code@", this.LocalCode, true);
                }
                else
                {
                    insertParams.Add("@other_fields@", "a.holded_order_line_id","False");
                    insertParams.Add("@table@", "holded_order_lines", "False");
                    insertParams.Add("@holded_order_id@", this.holdedOrderID.ToString(), false);
                }


                DataHelper.ExecuteCommand("selectOrderDetail", insertParams);
                if (DataHelper.Next())
                {
                    // basketTable becomes the DataHelper's result table and its column map is
                    // copied into ColumnHashTable.
                    basketTable = DataHelper.DataTable;

                    foreach (DictionaryEntry de in (Pritelor.Next.Collections.Hashtable)DataHelper.ColumnHashTable)
                    {
                        ColumnHashTable.Add(de.Key, de.Value);
                    }

                    for (int i = 0; i < basketTable.Rows.Count; i++)
                    {
                        BasketLine prod = new BasketLine(basketTable.Rows[i]);

                        // Each row moves the counters to its own values before it is added, and
                        // Add advances sequence once more for top-level rows. Example: if the last
                        // row is a top-level line with SequenceID 3, the counter ends at 4 and the
                        // next GetSequence returns 5, even when an earlier row had 7.
                        SetComboSequence = prod.ComboID;
                        SetSequence = prod.SequenceID;

                        // Rows of Type 2, 3 or 4 get their combo data back: selectDenied rows fill
                        // DeniedRemove keyed by product_id, selectCombo gives comments and combo
                        // id, selectComboLines with @type@ 1 gives the combo's lines, and for
                        // every combo line selectAddingLines with @type@ 2 gives its adding lines.
                        // insertParams is cleared and refilled between these queries.
                        if (prod.Type == 2 || prod.Type == 3 || prod.Type == 4)
                        {
                            insertParams.Clear();
                            insertParams.Add("@holded_order_line_id@", prod.HoldedOrderLineID, true);
                            DataHelper.ExecuteCommand("selectDenied", insertParams);
                            while (DataHelper.Next())
                            {
                                prod.DeniedRemove.Add(DataHelper.FieldValue("product_id"), true);
                            }

                            DataHelper.ExecuteCommand("selectCombo", insertParams);
                            if (DataHelper.Next())
                            {
                                prod.Combo.Comments = DataHelper.FieldValue("comments").ToString();
                                prod.Combo.ComboID = Convert.ToInt32(DataHelper.FieldValue("combo_id"));
                            }

                            insertParams.Add("@type@", "1", true);
                            DataHelper.ExecuteCommand("selectComboLines", insertParams);
                            if (DataHelper.Next())
                            {
                                prod.Combo.DataHelper = DataHelper;
                                prod.Combo.LoadDefault = false;
                                prod.Combo.DTComboLines = DataHelper.DataTable;
                            }

                            foreach (ComboLine cLine in prod.Combo)
                            {
                                insertParams.Clear();
                                insertParams.Add("@holded_order_line_id@", prod.HoldedOrderLineID, true);
                                insertParams.Add("@element_id@", cLine.ElementID, true);
                                insertParams.Add("@type@", "2", true);
                                DataHelper.ExecuteCommand("selectAddingLines", insertParams);
                                if (DataHelper.Next())
                                {
                                    cLine.DTAddingLines = DataHelper.DataTable;
                                }
                            }
                        }
                        // Mode 2 and 3 rows are attached to the BasketCombo of the last top-level
                        // line added so far, so each child row must come after its parent; a child
                        // before any parent indexes this[-1], throws, and the method returns
                        // false.
                        if (prod.Mode == 2 || prod.Mode == 3)
                            ((BasketLine)this[this.Count - 1]).BasketCombo.Add(prod);
                        else
                            this.Add(prod);
                    }
                }

                // Stored payment lines are appended to the caller's payment, each marked
                // IsInDataBase so UpdateOrder does not insert it again.
                DataHelper.ExecuteCommand("selectPaymentDetail", insertParams);
                while (DataHelper.Next())
                {
                    PaymentLine paymentLine = new PaymentLine();
                    paymentLine.PaymentTypeID = Convert.ToInt32(DataHelper.FieldValue("payment_type_id"));
                    paymentLine.AccountReference = DataHelper.FieldValue("accountreference").ToString();
                    paymentLine.Account = DataHelper.FieldValue("account").ToString();
                    paymentLine.Reference = DataHelper.FieldValue("reference").ToString();
                    paymentLine.CurrencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id"));
                    paymentLine.PaymentsQuantity = Convert.ToInt32(DataHelper.FieldValue("payments_quantity"));
                    paymentLine.PaymentTermId = Convert.ToInt32(DataHelper.FieldValue("payment_term_id"));
                    paymentLine.CardNumber = DataHelper.FieldValue("card_number").ToString();
                    paymentLine.CardName = DataHelper.FieldValue("card_name").ToString();
                    paymentLine.CardMM = DataHelper.FieldValue("card_mm").ToString();
                    paymentLine.CardYY = DataHelper.FieldValue("card_yy").ToString();
                    paymentLine.CardCompany = Convert.ToInt32(DataHelper.FieldValue("card_company_id"));
                    paymentLine.Amount = Convert.ToDouble(DataHelper.FieldValue("grand_total"));
                    paymentLine.IsInDataBase = true;
                    payment.Add(paymentLine);
                }
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Writes the whole basket in one transaction, as a new order when isOrder is true or into
        /// a held order otherwise. It fixes ids and codes, writes the header and an optional
        /// donation, every flattened line with its stock and recipe effects or its held combo data,
        /// each payment line with credit charges, the applied promotions and, when asked, the
        /// restaurant account sync. Checked command failures clear isSuccess; the transaction is
        /// committed only if it stayed true, otherwise rolled back and false returned.
        /// </summary>
        public bool SaveOrder(Payment payment, int userID, int cardID, string coasterID, bool madeDonation, string donationAmount, string changeAmount, string processFlag, bool isOrder)
        {
            // Starts from a clean transaction state; a Rollback with nothing pending may fail, and
            // that failure is ignored.
            try { DataHelper.Rollback(); }
            catch { }

            DataHelper.Begin();
            DataHelper.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + "..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.Basket.bxsql";
            DataHelper.LoadBxsql();

            // SqlHelper.NextValue supplies the new ids from the named database sequences, through
            // the same DataHelper so it works inside this transaction.
            SqlHelper sqlHelper = new SqlHelper();
            StockLine stockLine = new StockLine();
            stockLine.DataHelper = DataHelper;
            sqlHelper.DataHelper = DataHelper;

            bool isSuccess = true;
            int order_id = 0;
            int orderLineId = 0;
            int donationId = 0;
            int paymentLineId = 0;
            string localCodeLine = "";
            string type = "1";
            string remark = "1";
            // type and remark are stored as "1" on the header, and status comes from OrderStatus.
            string status = this.OrderStatus.ToString();
            // Every timestamp written by this call is the database's localtimestamp formatted
            // yyyy/MM/dd HH:mm:ss, so all rows share one time.
            string createDate = Convert.ToDateTime(DataHelper.QueryScalar("select localtimestamp")).ToString("yyyy/MM/dd HH:mm:ss");
            // promisedMins is Basic.SecondsFrom(2000) divided by 60; it forms the middle part of
            // every local code built below.
            int promisedMins = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 60).ToString());
            Pritelor.Next.Collections.Hashtable insertOrderParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable insertOrderLineParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable insertDonationParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable insertPaymentParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable insertChargesParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable promotionsParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable recipeParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable complexParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable deniedParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable comboParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable comboLineParams = new Pritelor.Next.Collections.Hashtable();

            PaymentLine paymentLine;

            try
            {
                // A new order draws its id from sq_orders and also a donation id, whether or not a
                // donation follows, and sets localCode to PosID-promisedMins-OrderID: PosID 3,
                // promisedMins 1200 and id 900 give "3-1200-900".
                if (isOrder)
                {
                    order_id = sqlHelper.NextValue("sq_orders");
                    donationId = sqlHelper.NextValue("sq_donation");
                    orderID = order_id;
                    this.localCode = PosID + "-" + promisedMins + "-" + this.OrderID;
                }
                else
                {
                    // A held order reuses holdedOrderID when it is above 0; otherwise
                    // selectNextHolded supplies the id, and if it returns no row order_id stays 0.
                    if (holdedOrderID > 0)
                    {
                        order_id = holdedOrderID;
                    }
                    else
                    {
                        DataHelper.ExecuteCommand("selectNextHolded", new Pritelor.Next.Collections.Hashtable());

                        if(DataHelper.Next())
                        {
                            order_id = Convert.ToInt32(DataHelper.FieldValue("holded_order_id").ToString());
                            holdedOrderID = order_id;
                        }
                    }
                }
                
                /************************************/
                //* Cargando Encabezado de la Orden *//
                /**********************************/
                insertOrderParams.Add("@updated@", createDate, true);
                insertOrderParams.Add("@created@", createDate, true);
                insertOrderParams.Add("@updated_by@", userID.ToString(), true);
                insertOrderParams.Add("@created_by@", userID.ToString(), true);
                insertOrderParams.Add("@activated@", "1", true);
                insertOrderParams.Add("@type@", type, false);
                insertOrderParams.Add("@remark@", remark, true);
                insertOrderParams.Add("@status@", status, false);
                insertOrderParams.Add("@is_approved@", "1", true);
                insertOrderParams.Add("@is_credit_approved@", "1", true);
                insertOrderParams.Add("@is_delivered@", "1", true);
                insertOrderParams.Add("@is_invoiced@", "0", true);
                insertOrderParams.Add("@is_printed@", "1", true);
                insertOrderParams.Add("@wrhs_id@", WrhsID.ToString(), false);
                insertOrderParams.Add("@is_copy@", "0", true);
                insertOrderParams.Add("@customer_id@", CustomerID.ToString(), false);
                insertOrderParams.Add("@seller_id@", SellerID.ToString(), false);
                insertOrderParams.Add("@date_ordered@", createDate, true);
                insertOrderParams.Add("@priority_rule@", "1", true);
                // Totals are read from the recomputing properties at this moment; total_lines
                // counts top-level lines only, not children.
                insertOrderParams.Add("@total_lines@", this.Count, true);
                insertOrderParams.Add("@subtotal@", this.SubTotal.ToString(), false);
                insertOrderParams.Add("@tax_amt@", this.TaxTotal.ToString(), false);
                insertOrderParams.Add("@discount_pct@", this.DiscountPercent.ToString(), false);
                insertOrderParams.Add("@discount_amt@", this.DiscountTotal.ToString(), false);
                insertOrderParams.Add("@grand_total@", this.Total.ToString(), false);
                insertOrderParams.Add("@store_id@", StoreID.ToString(), false);
                insertOrderParams.Add("@pos_id@", PosID.ToString(), false);
                insertOrderParams.Add("@deleted@", "0", true);
                insertOrderParams.Add("@account_id@", AccountID.ToString(), false);
                insertOrderParams.Add("@order_number@", OrderNumber, false);
                insertOrderParams.Add("@takeout@", ToGoValue.ToString(), false);
                insertOrderParams.Add("@points@", Points.ToString(), false);
                insertOrderParams.Add("@delivery_amt@", deliveryAmount, false);
                
                // Only new orders are inserted here, with local code, coaster, change and paid
                // amount when given; held orders are written with updateOrder keyed by
                // @holded_order_id@.
                if (isOrder)
                {
                    if (localCode != null)
                        insertOrderParams.Add("@local_code@", localCode, true);
                    if (coasterID != null)
                        insertOrderParams.Add("@coaster_id@", coasterID, false);
                    if (changeAmount != null)
                        insertOrderParams.Add("@change_amt@", changeAmount, false);
                    insertOrderParams.Add("@paid_amt@", paidAmount, false);
                    insertOrderParams.Add("@order_id@", order_id.ToString(), false);
                    insertOrderParams.Add("@local_id@", orderID.ToString(), false);
                    if (!DataHelper.ExecuteCommand("insertOrder", insertOrderParams))
                    {
                        isSuccess = false;
                    }
                }
                else 
                {
                    insertOrderParams.Add("@holded_order_id@", order_id.ToString(), false);
                    if (!DataHelper.ExecuteCommand("updateOrder", insertOrderParams))
                    {
                        isSuccess = false;
                    }
                }

                if (isOrder)
                {
                    if (madeDonation)
                    {
                        insertDonationParams.Add("@donation_id@", donationId.ToString(), false);
                        insertDonationParams.Add("@order_id@", order_id.ToString(), false);
                        insertDonationParams.Add("@amount@", donationAmount.ToString(), false);
                        insertDonationParams.Add("@updated@", createDate, true);
                        insertDonationParams.Add("@created@", createDate, true);
                        insertDonationParams.Add("@updated_by@", userID.ToString(), true);
                        insertDonationParams.Add("@created_by@", userID.ToString(), true);
                        insertDonationParams.Add("@deleted@", "0", true);
                        insertDonationParams.Add("@activated@", "1", true);
                        if (!DataHelper.ExecuteCommand("saveDonation", insertDonationParams))
                        {
                            isSuccess = false;
                        }
                    }
                }

                /********************************/
                //* Cargando el Detalle de Orden *//
                /*******************************/
                Basket linealBasket = this.BasketLinear();
                int sequenceCounter = 0;
                string lastLocalCode = "";
                foreach (BasketLine prod in linealBasket)
                {
                    // The same parameter table serves every line and is cleared at the top of each
                    // iteration.
                    insertOrderLineParams.Clear();
                    sequenceCounter++;
                    insertOrderLineParams.Add("@updated@", createDate, true);
                    insertOrderLineParams.Add("@created@", createDate, true);
                    insertOrderLineParams.Add("@updated_by@", userID.ToString(), true);
                    insertOrderLineParams.Add("@created_by@", userID.ToString(), true);
                    insertOrderLineParams.Add("@activated@", "1", true);
                    insertOrderLineParams.Add("@name@", prod.ProductName, true);
                    insertOrderLineParams.Add("@description@", prod.ProductDescription, true);
                    insertOrderLineParams.Add("@key_words@", 1, true);
                    insertOrderLineParams.Add("@type@", prod.Type.ToString(), true);
                    insertOrderLineParams.Add("@remark@", remark, true);
                    insertOrderLineParams.Add("@status@", prod.Status, true);
                    insertOrderLineParams.Add("@line_index@", sequenceCounter.ToString(), true);
                    insertOrderLineParams.Add("@next_order_line_id@", "1", true);
                    insertOrderLineParams.Add("@product_code@", prod.ProductCode, true);
                    insertOrderLineParams.Add("@date_ordered@", createDate, true);
                    insertOrderLineParams.Add("@date_promised@", createDate, true);
                    insertOrderLineParams.Add("@date_delivered@", createDate, true);
                    insertOrderLineParams.Add("@date_invoiced@", createDate, true);
                    insertOrderLineParams.Add("@product_id@", prod.ProductID.ToString(), false);
                    insertOrderLineParams.Add("@serial_no@", 0, true);
                    insertOrderLineParams.Add("@lot@", 0, true);
                    insertOrderLineParams.Add("@wrhs_id@", WrhsID.ToString(), false);
                    insertOrderLineParams.Add("@qty_ordered@", prod.Quantity, true);
                    insertOrderLineParams.Add("@qty_reserved@", prod.Quantity, true);
                    insertOrderLineParams.Add("@qty_delivered@", prod.Quantity, true);
                    insertOrderLineParams.Add("@qty_invoiced@", 0, true);
                    insertOrderLineParams.Add("@base_price@", prod.UnitaryCost.ToString(), false);
                    insertOrderLineParams.Add("@list_price@", prod.ListPriceAmt.ToString(), false);
                    insertOrderLineParams.Add("@final_price@", prod.SubCost.ToString(), false);
                    insertOrderLineParams.Add("@total_line@", prod.TotalCost.ToString(), false);
                    insertOrderLineParams.Add("@is_direct_ship@", "1", true);
                    insertOrderLineParams.Add("@shipper_id@", "0", true);
                    insertOrderLineParams.Add("@freight_amount@", "0", true);
                    insertOrderLineParams.Add("@tax_id@", prod.TaxID.ToString(), false);
                    insertOrderLineParams.Add("@tax_amt@", prod.Tax.ToString(), false);
                    insertOrderLineParams.Add("@discount_amount@", prod.Discount.ToString(), false);
                    insertOrderLineParams.Add("@discount_percent@", prod.DiscountPercent.ToString(), false);
                    insertOrderLineParams.Add("@price_list_id@", prod.PriceListID.ToString(), false);
                    insertOrderLineParams.Add("@deleted@", "0", true);
                    insertOrderLineParams.Add("@allow_discount@", Convert.ToInt32(prod.PermitDiscount).ToString(), true);
                    insertOrderLineParams.Add("@allow_discount_with_credit@", Convert.ToInt32(prod.PermitDiscountWithCredit).ToString(), true);
                    insertOrderLineParams.Add("@remote_print@", Convert.ToInt32(prod.RemotePrint).ToString(), true);
                    insertOrderLineParams.Add("@bar_enabled@", Convert.ToInt32(prod.BarEnabled).ToString(), true);
                    insertOrderLineParams.Add("@priority@", prod.Priority.ToString(), false);
                    insertOrderLineParams.Add("@comensal@", prod.Comensal.ToString(), false);
                    insertOrderLineParams.Add("@mode@", prod.Mode.ToString(), false);
                    insertOrderLineParams.Add("@show_in_ticket@", Convert.ToInt32(prod.ShowInTicket), true);
                    insertOrderLineParams.Add("@save@", Convert.ToInt32(prod.Save), true);
                    insertOrderLineParams.Add("@command_id@", prod.CommandID.ToString(), false);
                    insertOrderLineParams.Add("@sequence_id@", prod.SequenceID.ToString(), false);
                    insertOrderLineParams.Add("@reason_id@", prod.ReasonID.ToString(), false);
                    insertOrderLineParams.Add("@reason_description@", prod.ReasonDescription.ToString(), true);
                    insertOrderLineParams.Add("@base_unit_id@", prod.BaseUnitID.ToString(), false);
                    insertOrderLineParams.Add("@waste_percent@", prod.WastePercent.ToString(), false);
                    insertOrderLineParams.Add("@purchase_base_price@", prod.PurchaseBasePrice.ToString(), false);
                    insertOrderLineParams.Add("@recost_percent@", prod.RecostPercent.ToString(), false);
                    insertOrderLineParams.Add("@manufacturer_code@", prod.ManufacturerCode.ToString(), true);
                    insertOrderLineParams.Add("@is_weightable@", Convert.ToInt32(prod.IsWeightable), false);
                    insertOrderLineParams.Add("@inventariable@", Convert.ToInt32(prod.Inventariable), false);
                    insertOrderLineParams.Add("@content@", prod.Content.ToString(), false);
                    insertOrderLineParams.Add("@combo_id@", prod.ComboID.ToString(), false);
                    insertOrderLineParams.Add("@already_printed@", prod.AlreadyPrinted.ToString(), false);
                    insertOrderLineParams.Add("@tax_percent@", prod.TaxPercent.ToString(), false);
                    insertOrderLineParams.Add("@reference_value@", prod.ReferenceValue.ToString(), true);
                    insertOrderLineParams.Add("@auth_usr_id@", prod.AuthUsrID.ToString(), false);
                    insertOrderLineParams.Add("@aux_print@", Convert.ToInt32(prod.AuxPrint).ToString(), true);
                    insertOrderLineParams.Add("@aux2_print@", Convert.ToInt32(prod.Aux2Print).ToString(), true);
                    insertOrderLineParams.Add("@grill_print@", Convert.ToInt32(prod.GrillPrint).ToString(), true);
                    insertOrderLineParams.Add("@snack_print@", Convert.ToInt32(prod.SnackPrint).ToString(), true);
                    insertOrderLineParams.Add("@qty_applied_promotions@", prod.PromotionsAppliedQty, false);

                    // For orders, each line gets an id from sq_order_lines that is stored back on
                    // prod.OrderLineID, inventariable products are taken out of stock through
                    // RemoveFromStockForPOS for the line quantity, and the line is marked
                    // IsInDataBase. For held orders the id comes from sq_holded_order_lines and is
                    // stored on HoldedOrderLineID.
                    if (isOrder)
                    {
                        insertOrderLineParams.Add("@table@", "order_lines", false);
                        insertOrderLineParams.Add("@order_id@", order_id, true);
                        orderLineId = sqlHelper.NextValue("sq_order_lines");
                        prod.OrderLineID = orderLineId;
                        insertOrderLineParams.Add("@order_line_id@", orderLineId, false);
                        insertOrderLineParams.Add("@local_code@", this.localCode, true);
                        int wrhsLocationId = (WrhsID + 1) * -1;
                        if (prod.Inventariable)
                                stockLine.RemoveFromStockForPOS(OrderID, WrhsID, prod.ProductID, prod.Quantity, -1, 0, prod.SerialNumber, this.createdBy.ToString());
                        prod.IsInDataBase = true;
                    }
                    else
                    {
                        insertOrderLineParams.Add("@table@", "holded_order_lines", false);
                        insertOrderLineParams.Add("@sync_date@", createDate, true);
                        
                        insertOrderLineParams.Add("@holded_order_id@", order_id, false);
                        orderLineId = sqlHelper.NextValue("sq_holded_order_lines");
                        prod.HoldedOrderLineID = orderLineId;
                        insertOrderLineParams.Add("@holded_order_line_id@", orderLineId, false);
                    }
                    // Each line's local code is PosID-promisedMins-lineId, for example
                    // "3-1200-5501".
                    localCodeLine = PosID + "-" + promisedMins + "-" + orderLineId;
                    insertOrderLineParams.Add("@line_local_code@", localCodeLine, true);

                    // A failed line insert stops the line loop; the cleared isSuccess then forces
                    // the rollback.
                    if (!DataHelper.ExecuteCommand("insertOrderLine", insertOrderLineParams))
                    {
                        isSuccess = false;
                        break;
                    }
                    if (isOrder)
                    {
                        // For Type 2 or 4 lines of a new order, the product's components from
                        // getComplexQuantities are recorded as complex lines and taken out of
                        // stock, one level deep, each scaled by the line quantity: a recipe
                        // quantity of 0.5 on a line of 3 records 1.5. Components in ht are
                        // skipped; errors in this block are swallowed and do not touch isSuccess.
                        if (prod.Type == 2 | prod.Type == 4)
                        {
                            System.Collections.Hashtable ht = new System.Collections.Hashtable();
                            if (prod.Combo.HasElements)
                            {
                                foreach (ComboLine cLine in prod.Combo)
                                {
                                    foreach (AddingLine el in cLine)
                                    {
                                        if ((el.IsIngredient) && !el.IsActive)
                                        {
                                            try
                                            {
                                                ht.Add(el.ProductID, true);
                                            }
                                            catch { }
                                        }
                                    }
                                }
                            }
                            // ht holds the product ids of ingredient adding lines with IsActive
                            // false; when there are none it becomes the line's DeniedRemove table.
                            if (ht.Count == 0) ht = prod.DeniedRemove;
                            try
                            {
                                recipeParams.Clear();
                                recipeParams.Add("@product_id@", prod.ProductID, true);
                                DataHelper.ExecuteCommand("getComplexQuantities", recipeParams);
                                System.Data.DataTable dt = DataHelper.DataTable;
                                int wrhsLocationId = 0;
                                for (int r = 0; r < dt.Rows.Count; r++)
                                {
                                    double cantidad = 0;
                                    int productId = 0;
                                    int complexId = 0;
                                    try
                                    {
                                        complexId = sqlHelper.NextValue("sq_order_complex_lines");
                                    }
                                    catch { }
                                    cantidad = Convert.ToDouble(dt.Rows[r]["qty"]);
                                    cantidad = cantidad * prod.Quantity;
                                    productId = Convert.ToInt32(dt.Rows[r]["included_product_id"]);
                                    // Zero or negative scaled quantities are skipped, as are
                                    // excluded products; a complex-line id has already been drawn
                                    // for the row either way.
                                    if (cantidad > 0)
                                    {
                                        if (!ht.ContainsKey(productId))
                                        {
                                            recipeParams.Clear();
                                            recipeParams.Add("@order_complex_line_id@", complexId.ToString(), false);
                                            recipeParams.Add("@order_line_id@", prod.OrderLineID.ToString(), false);
                                            recipeParams.Add("@product_id@", productId, false);
                                            recipeParams.Add("@base@", dt.Rows[r]["base"], false);
                                            try
                                            {
                                                recipeParams.Add("@base_unit_id@", dt.Rows[r]["base_unit_id"], false);
                                            }
                                            catch { }
                                            recipeParams.Add("@qty@", cantidad, false);
                                            recipeParams.Add("@created@", createDate, true);
                                            recipeParams.Add("@updated@", createDate, true);
                                            recipeParams.Add("@type@", "1", false);
                                            recipeParams.Add("@status@", "1", false);
                                            recipeParams.Add("@ol_local_code@", localCodeLine, true);
                                            recipeParams.Add("@wrhs_id@", WrhsID, false);
                                            recipeParams.Add("@order_id@", OrderID, false);
                                            recipeParams.Add("@o_local_code@", localCode, true);
                                            wrhsLocationId = (WrhsID + 1) * -1;
                                                stockLine.RemoveFromStockForPOS(OrderID, WrhsID, productId, cantidad, -1, 0, null, this.createdBy.ToString());
                                            DataHelper.ExecuteCommand("insertComplexLine", recipeParams);
                                        }
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        // Held orders store their DeniedRemove products, then, when the combo has
                        // elements, one combo row, a combo line (@type@ 1) for every ComboLine and
                        // one more (@type@ 2) for every AddingLine, all sharing the
                        // holded_combo_id. A failure in an inner loop stops only that loop, while
                        // isSuccess still turns false.
                        foreach (DictionaryEntry de in prod.DeniedRemove)
                        {
                            int deniedId = sqlHelper.NextValue("sq_holded_denied");
                            deniedParams.Clear();
                            deniedParams.Add("@holded_denied_id@", deniedId, false);
                            deniedParams.Add("@holded_order_id@", this.HoldedOrderID, false);
                            deniedParams.Add("@holded_order_line_id@", prod.HoldedOrderLineID, false);
                            deniedParams.Add("@product_id@", de.Key.ToString(), false);
                            if (!DataHelper.ExecuteCommand("insertDenied", deniedParams))
                            {
                                isSuccess = false;
                                break;
                            }
                        }
                        if (prod.Combo.HasElements)
                        {
                            comboParams.Clear();
                            int holdedComboId = sqlHelper.NextValue("sq_holded_combos");

                            comboParams.Add("@holded_combo_id@", holdedComboId.ToString(), true);
                            comboParams.Add("@holded_order_line_id@", prod.HoldedOrderLineID.ToString(), true);
                            comboParams.Add("@comments@", prod.Combo.Comments, true);
                            comboParams.Add("@combo_id@", prod.Combo.ComboID, false);

                            comboParams.Add("@updated@", createDate, true);
                            comboParams.Add("@created@", createDate, true);
                            comboParams.Add("@updated_by@", userID.ToString(), true);
                            comboParams.Add("@created_by@", userID.ToString(), true);
                            comboParams.Add("@activated@", "1", true);
                            comboParams.Add("@deleted@", "0", true);
                            if (!DataHelper.ExecuteCommand("insertCombo", comboParams))
                            {
                                isSuccess = false;
                            }
                            foreach (ComboLine c_lines in prod.Combo)
                            {
                                comboLineParams.Clear();
                                int holdedComboLineId = sqlHelper.NextValue("sq_holded_combo_lines");
                                comboLineParams.Add("@holded_combo_line_id@", holdedComboLineId.ToString(), true);
                                comboLineParams.Add("@holded_combo_id@", holdedComboId.ToString(), true);
                                comboLineParams.Add("@holded_order_line_id@", prod.HoldedOrderLineID.ToString(), true);
                                comboLineParams.Add("@element_id@", c_lines.ElementID, true);
                                comboLineParams.Add("@product_id@", c_lines.ProductID, true);
                                comboLineParams.Add("@code@", c_lines.ProductCode, true);
                                comboLineParams.Add("@name@", c_lines.ProductDescription, true);
                                comboLineParams.Add("@change_product_id@", c_lines.ChangeProductID, true);
                                comboLineParams.Add("@remote_print@", Convert.ToInt32(c_lines.RemotePrint), true);
                                comboLineParams.Add("@extra_cost@", c_lines.ExtraCost, true);
                                comboLineParams.Add("@type@", "1", true);
                                comboLineParams.Add("@updated@", createDate, true);
                                comboLineParams.Add("@created@", createDate, true);
                                comboLineParams.Add("@updated_by@", userID.ToString(), true);
                                comboLineParams.Add("@created_by@", userID.ToString(), true);
                                comboLineParams.Add("@activated@", "1", true);
                                comboLineParams.Add("@deleted@", "0", true);

                                comboLineParams.Add("@combo_id@", prod.Combo.ComboID, false);
                                if (!DataHelper.ExecuteCommand("insertComboLine", comboLineParams))
                                {
                                    isSuccess = false;
                                    break;
                                }
                                foreach (AddingLine a_lines in c_lines)
                                {
                                    holdedComboLineId = sqlHelper.NextValue("sq_holded_combo_lines");
                                    comboLineParams.Clear();
                                    comboLineParams.Add("@holded_combo_line_id@", holdedComboLineId.ToString(), true);
                                    comboLineParams.Add("@holded_combo_id@", holdedComboId.ToString(), true);
                                    comboLineParams.Add("@holded_order_line_id@", prod.HoldedOrderLineID.ToString(), true);
                                    comboLineParams.Add("@element_id@", c_lines.ElementID, true);
                                    comboLineParams.Add("@product_id@", a_lines.ProductID, true);
                                    comboLineParams.Add("@code@", a_lines.ProductCode, true);
                                    comboLineParams.Add("@name@", a_lines.ProductDescription, true);
                                    comboLineParams.Add("@is_ingredient@", Convert.ToInt32(a_lines.IsIngredient), true);
                                    comboLineParams.Add("@is_active@", Convert.ToInt32(a_lines.IsActive), true);
                                    comboLineParams.Add("@remote_print@", Convert.ToInt32(a_lines.RemotePrint), true);
                                    comboLineParams.Add("@extra_cost@", a_lines.ExtraCost, true);
                                    comboLineParams.Add("@type@", "2", true);
                                    comboLineParams.Add("@updated@", createDate, true);
                                    comboLineParams.Add("@created@", createDate, true);
                                    comboLineParams.Add("@updated_by@", userID.ToString(), true);
                                    comboLineParams.Add("@created_by@", userID.ToString(), true);
                                    comboLineParams.Add("@activated@", "1", true);
                                    comboLineParams.Add("@deleted@", "0", true);

                                    comboLineParams.Add("@combo_id@", prod.Combo.ComboID, false);

                                    if (!DataHelper.ExecuteCommand("insertComboLine", comboLineParams))
                                    {
                                        isSuccess = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // Every payment line gets a new sq_payment_lines id and its own line local code,
                // and is marked IsInDataBase before its insert runs; a failed insert stops the
                // payment loop.
                for (int j = 0; j < payment.Count; j++)
                {
                    paymentLine = (PaymentLine)payment[j];
                    paymentLine.IsInDataBase = true;

                    insertPaymentParams.Clear();
                    insertChargesParams.Clear();

                    paymentLineId = sqlHelper.NextValue("sq_payment_lines");
                    localCodeLine = PosID + "-" + promisedMins.ToString() + "-" + paymentLineId.ToString();


                    insertPaymentParams.Add("@updated@", createDate, true);
                    insertPaymentParams.Add("@created@", createDate, true);
                    insertPaymentParams.Add("@updated_by@", userID.ToString(), false);
                    insertPaymentParams.Add("@created_by@", userID.ToString(), false);
                    insertPaymentParams.Add("@activated@", "1", true);
                    insertPaymentParams.Add("@payment_type_id@", paymentLine.PaymentType.Id.ToString(), false);
                    insertPaymentParams.Add("@accountreference@", paymentLine.AccountReference, true);
                    insertPaymentParams.Add("@account@", paymentLine.Account, true);
                    insertPaymentParams.Add("@reference@", paymentLine.Reference, true);
                    insertPaymentParams.Add("@currency_id@", paymentLine.CurrencyId.ToString(), false);
                    insertPaymentParams.Add("@payments_quantity@", paymentLine.PaymentsQuantity.ToString(), false);
                    insertPaymentParams.Add("@payment_term_id@", paymentLine.PaymentTermId.ToString(), false);
                    insertPaymentParams.Add("@card_number@", paymentLine.CardNumber, true);
                    insertPaymentParams.Add("@card_name@", paymentLine.CardName, true);
                    insertPaymentParams.Add("@card_mm@", paymentLine.CardMM, false);
                    insertPaymentParams.Add("@card_yy@", paymentLine.CardYY, false);
                    insertPaymentParams.Add("@card_type_id@", paymentLine.CardType.ToString(), false);
                    insertPaymentParams.Add("@card_company_id@", paymentLine.CardCompany.ToString(), false);
                    insertPaymentParams.Add("@grand_total@", paymentLine.Amount.ToString(), false);
                    insertPaymentParams.Add("@payment_line_id@", paymentLineId, false);
                    insertPaymentParams.Add("@order_id@", order_id.ToString(), false);
                    insertPaymentParams.Add("@deleted@", "0", true);
                    insertPaymentParams.Add("@local_code@", this.localCode, true);
                    insertPaymentParams.Add("@tip_amount@", paymentLine.Tip.ToString(), false);
                    insertPaymentParams.Add("@exchange_rate@", paymentLine.PaymentType.ExchangeRate.ToString(), false);
                    insertPaymentParams.Add("@store_id@", paymentLine.StoreID, false);
                    insertPaymentParams.Add("@sync_date@", "CURRENT_TIMESTAMP", false);
                    insertPaymentParams.Add("@line_local_code@", localCodeLine, true);
                    if (!DataHelper.ExecuteCommand("insertPaymentLine", insertPaymentParams))
                    {
                        isSuccess = false;
                        break;
                    }

                    // Charges are written only when AccountID is 0. Since & binds tighter than |,
                    // the condition reads IsCredit or (Id is "2" and not IsPOSAcceptable). The
                    // balance update and the charge insert share one parameter table, so the
                    // charge insert also carries the balance keys.
                    if (AccountID == 0)
                    {
                        if (paymentLine.PaymentType.IsCredit | paymentLine.PaymentType.Id.ToString() == "2" & !paymentLine.PaymentType.IsPOSAcceptable)
                        {
                            int chargeId = sqlHelper.NextValue("sq_charges");
                            insertChargesParams.Add("@customer_account_id@", accountID.ToString(), false);
                            insertChargesParams.Add("@payment_amt@", paymentLine.Amount.ToString(), false);
                            if (!DataHelper.ExecuteCommand("updateBalance", insertChargesParams))
                            {
                                isSuccess = false;

                            }

                            insertChargesParams.Add("@charge_id@", chargeId.ToString(), false);
                            insertChargesParams.Add("@created@", createDate, true);
                            insertChargesParams.Add("@activated@", "1", true);
                            insertChargesParams.Add("@code@", paymentLine.Reference, true);
                            insertChargesParams.Add("@name@", "1", true);
                            insertChargesParams.Add("@description@", "1", true);
                            insertChargesParams.Add("@type@", type, true);
                            insertChargesParams.Add("@card_id@", cardID, true);
                            insertChargesParams.Add("@customer_id@", CustomerID.ToString(), false);
                            insertChargesParams.Add("@currency_id@", "1", false);
                            insertChargesParams.Add("@order_id@", order_id.ToString(), false);
                            insertChargesParams.Add("@local_code@", this.localCode, true);
                            insertChargesParams.Add("@applied@", "0", true);
                            insertChargesParams.Add("@applied_session_id@", "0", false);
                            insertChargesParams.Add("@deleted@", "0", true);
                            insertChargesParams.Add("@payment_type_id@", paymentLine.PaymentType.Id.ToString(), false);
                            insertChargesParams.Add("@store_id@", StoreID.ToString(), false);
                            insertChargesParams.Add("@pos_id@", PosID, false);
                            if (!DataHelper.ExecuteCommand("insertCharge", insertChargesParams))
                            {
                                isSuccess = false;
                            }
                        }
                    }
                }
                // Each promotion entry must be an object[] with the id at 0 and the code at 1; a
                // bad entry throws into the empty catch, which skips the remaining promotions
                // without touching isSuccess.
                try
                {
                    for (int i = 0; i < this.AppliedPromotionsID.Count; i++)
                    {
                        promotionsParams.Clear();
                        promotionsParams.Add("@promotion_id@", ((object[])this.AppliedPromotionsID[i])[0].ToString(), true);
                        promotionsParams.Add("@store_id@", StoreID.ToString(), false);
                        promotionsParams.Add("@pos_id@", PosID.ToString(), false);
                        promotionsParams.Add("@order_id@", order_id, false);
                        promotionsParams.Add("@promotion_code@", ((object[])this.AppliedPromotionsID[i])[1].ToString(), true);
                        promotionsParams.Add("@deleted@", "0", true);
                        if (isOrder)
                            promotionsParams.Add("@local_code@", this.localCode, true);
                        if (!DataHelper.ExecuteCommand("insertAppliedPromotion", promotionsParams))
                        {
                            isSuccess = false;
                            break;
                        }
                    }
                }
                catch { }

                // Restaurant sync runs inside the transaction, before the commit decision; an
                // exception from it bypasses the commit and the outer catch returns false.
                if (processFlag == "1" & isOrder)
                {
                    this.SetRestaurantSyncInfo(accountID, orderID, this.localCode);
                }

                try
                {
                    if (isSuccess)
                    {
                        DataHelper.Commit();
                        return true;
                    }
                    DataHelper.Rollback();
                    return false;
                }
                catch (Exception ex)
                {
                    DataHelper.Rollback();
                    isSuccess = false;
                    ex.ToString();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Re-saves an existing order; orderID must be above 0. It updates the header, including
        /// the payments' TotalBankComision, adds a donation when asked, updates lines already in
        /// the database by OrderLineID and inserts new ones with stock removal and multi-level
        /// recipe handling, inserts only payment lines not yet in the database, and inserts every
        /// applied promotion again. Committed only if every checked command succeeded; any
        /// exception rolls back.
        /// </summary>
        public bool UpdateOrder(Payment payment, int userID, int cardID, string coasterID, bool madeDonation, string donationAmount, string changeAmount)
        {
            
            if (orderID <= 0) return false;
            try { DataHelper.Rollback(); }
            catch { }

            DataHelper.Begin();
            DataHelper.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + "..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.Basket.bxsql";
            DataHelper.LoadBxsql();

            SqlHelper sqlHelper = new SqlHelper();
            StockLine stockLine = new StockLine();
            stockLine.DataHelper = DataHelper;
            sqlHelper.DataHelper = DataHelper;

            bool isSuccess = true;
            int orderLineId = 0;
            int donationId = 0;
            int paymentLineId = 0;
            string localCodeLine = "";
            // One database timestamp and one promisedMins value serve all rows of this call, as in
            // SaveOrder.
            string createDate = Convert.ToDateTime(DataHelper.QueryScalar("select localtimestamp")).ToString("yyyy/MM/dd HH:mm:ss");
            int promisedMins = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 60).ToString());
            Pritelor.Next.Collections.Hashtable updateOrderParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable updateOrderLineParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable insertDonationParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable insertPaymentParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable insertChargesParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable promotionsParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable recipeParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable complexParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable deniedParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable comboParams = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable comboLineParams = new Pritelor.Next.Collections.Hashtable();

            PaymentLine paymentLine;

            try
            {
                updateOrderParams.Add("@updated@", createDate, true);
                updateOrderParams.Add("@updated_by@", userID.ToString(), true);
                updateOrderParams.Add("@wrhs_id@", WrhsID.ToString(), false);
                updateOrderParams.Add("@customer_id@", CustomerID.ToString(), false);
                updateOrderParams.Add("@total_lines@", this.Count, true);
                updateOrderParams.Add("@subtotal@", this.SubTotal.ToString(), false);
                updateOrderParams.Add("@tax_amt@", this.TaxTotal.ToString(), false);
                updateOrderParams.Add("@discount_pct@", this.DiscountPercent.ToString(), false);
                updateOrderParams.Add("@discount_amt@", this.DiscountTotal.ToString(), false);
                updateOrderParams.Add("@grand_total@", this.Total.ToString(), false);
                updateOrderParams.Add("@store_id@", StoreID.ToString(), false);
                updateOrderParams.Add("@pos_id@", PosID.ToString(), false);
                updateOrderParams.Add("@account_id@", AccountID.ToString(), false);
                updateOrderParams.Add("@order_number@", OrderNumber, false);
                updateOrderParams.Add("@points@", Points.ToString(), false);
                updateOrderParams.Add("@delivery_amt@", deliveryAmount, false);

                if (localCode != null)
                    updateOrderParams.Add("@local_code@", localCode, true);
                if (coasterID != null)
                    updateOrderParams.Add("@coaster_id@", coasterID, false);
                if (changeAmount != null)
                    updateOrderParams.Add("@change_amt@", changeAmount, false);
                updateOrderParams.Add("@paid_amt@", paidAmount, false);
                updateOrderParams.Add("@order_id@", orderID, false);
                updateOrderParams.Add("@local_id@", orderID, false);
                // The bank commission stored on the header is the sum the Payment object reports,
                // not recomputed from the lines here.
                updateOrderParams.Add("@bank_comision_amt@", payment.TotalBankComision.ToString(), false);
                updateOrderParams.Add("@takeout@", ToGoValue.ToString(), false);
                if (!DataHelper.ExecuteCommand("updateOrders", updateOrderParams))
                {
                    isSuccess = false;
                }

                // Unlike SaveOrder, the donation id is drawn only when a donation is actually
                // saved.
                if (madeDonation)
                {
                    donationId = sqlHelper.NextValue("sq_donation");
                    insertDonationParams.Add("@donation_id@", donationId.ToString(), false);
                    insertDonationParams.Add("@order_id@", orderID, false);
                    insertDonationParams.Add("@amount@", donationAmount.ToString(), false);
                    insertDonationParams.Add("@updated@", createDate, true);
                    insertDonationParams.Add("@created@", createDate, true);
                    insertDonationParams.Add("@updated_by@", userID.ToString(), true);
                    insertDonationParams.Add("@created_by@", userID.ToString(), true);
                    insertDonationParams.Add("@deleted@", "0", true);
                    insertDonationParams.Add("@activated@", "1", true);
                    if (!DataHelper.ExecuteCommand("saveDonation", insertDonationParams))
                    {
                        isSuccess = false;
                    }
                }

                Basket linealBasket = this.BasketLinear();
                foreach (BasketLine prod in linealBasket)
                {
                    updateOrderLineParams.Clear();
                    updateOrderLineParams.Add("@updated@", createDate, true);
                    updateOrderLineParams.Add("@updated_by@", userID.ToString(), true);
                    updateOrderLineParams.Add("@name@", prod.ProductName, true);
                    updateOrderLineParams.Add("@description@", prod.ProductDescription, true);
                    updateOrderLineParams.Add("@type@", prod.Type.ToString(), false);
                    updateOrderLineParams.Add("@status@", prod.Status, true);
                    updateOrderLineParams.Add("@product_code@", prod.ProductCode, true);
                    updateOrderLineParams.Add("@product_id@", prod.ProductID.ToString(), false);
                    updateOrderLineParams.Add("@qty_ordered@", prod.Quantity, true);
                    updateOrderLineParams.Add("@wrhs_id@", WrhsID.ToString(), false);
                    updateOrderLineParams.Add("@base_price@", prod.UnitaryCost.ToString(), false);
                    updateOrderLineParams.Add("@list_price@", prod.UnitaryCost.ToString(), false);
                    updateOrderLineParams.Add("@final_price@", prod.SubCost.ToString(), false);
                    updateOrderLineParams.Add("@total_line@", prod.TotalCost.ToString(), false);
                    updateOrderLineParams.Add("@tax_id@", prod.TaxID.ToString(), false);
                    updateOrderLineParams.Add("@tax_amt@", prod.Tax.ToString(), false);
                    updateOrderLineParams.Add("@discount_amount@", prod.Discount.ToString(), false);
                    updateOrderLineParams.Add("@discount_percent@", prod.DiscountPercent.ToString(), false);
                    updateOrderLineParams.Add("@price_list_id@", prod.PriceListID.ToString(), false);
                    updateOrderLineParams.Add("@allow_discount@", Convert.ToInt32(prod.PermitDiscount).ToString(), true);
                    updateOrderLineParams.Add("@allow_discount_with_credit@", Convert.ToInt32(prod.PermitDiscountWithCredit).ToString(), true);
                    updateOrderLineParams.Add("@remote_print@", Convert.ToInt32(prod.RemotePrint).ToString(), true);
                    updateOrderLineParams.Add("@bar_enabled@", Convert.ToInt32(prod.BarEnabled).ToString(), true);
                    updateOrderLineParams.Add("@priority@", prod.Priority.ToString(), false);
                    updateOrderLineParams.Add("@comensal@", prod.Comensal.ToString(), false);
                    updateOrderLineParams.Add("@mode@", prod.Mode.ToString(), false);
                    updateOrderLineParams.Add("@show_in_ticket@", Convert.ToInt32(prod.ShowInTicket), true);
                    updateOrderLineParams.Add("@save@", Convert.ToInt32(prod.Save), true);
                    updateOrderLineParams.Add("@command_id@", prod.CommandID.ToString(), false);
                    updateOrderLineParams.Add("@sequence_id@", prod.SequenceID.ToString(), false);
                    updateOrderLineParams.Add("@reason_id@", prod.ReasonID.ToString(), false);
                    updateOrderLineParams.Add("@reason_description@", prod.ReasonDescription.ToString(), true);
                    updateOrderLineParams.Add("@base_unit_id@", prod.BaseUnitID.ToString(), false);
                    updateOrderLineParams.Add("@waste_percent@", prod.WastePercent.ToString(), false);
                    updateOrderLineParams.Add("@purchase_base_price@", prod.PurchaseBasePrice.ToString(), false);
                    updateOrderLineParams.Add("@recost_percent@", prod.RecostPercent.ToString(), false);
                    updateOrderLineParams.Add("@manufacturer_code@", prod.ManufacturerCode.ToString(), true);
                    updateOrderLineParams.Add("@is_weightable@", Convert.ToInt32(prod.IsWeightable), false);
                    updateOrderLineParams.Add("@inventariable@", Convert.ToInt32(prod.Inventariable), false);
                    updateOrderLineParams.Add("@content@", prod.Content.ToString(), false);
                    updateOrderLineParams.Add("@combo_id@", prod.ComboID.ToString(), false);
                    updateOrderLineParams.Add("@already_printed@", prod.AlreadyPrinted.ToString(), false);
                    updateOrderLineParams.Add("@tax_percent@", prod.TaxPercent.ToString(), false);
                    updateOrderLineParams.Add("@reference_value@", prod.ReferenceValue.ToString(), true);
                    updateOrderLineParams.Add("@auth_usr_id@", prod.AuthUsrID.ToString(), false);
                    updateOrderLineParams.Add("@aux_print@", Convert.ToInt32(prod.AuxPrint).ToString(), true);
                    updateOrderLineParams.Add("@aux2_print@", Convert.ToInt32(prod.Aux2Print).ToString(), true);
                    updateOrderLineParams.Add("@grill_print@", Convert.ToInt32(prod.GrillPrint).ToString(), true);
                    updateOrderLineParams.Add("@snack_print@", Convert.ToInt32(prod.SnackPrint).ToString(), true);
                    updateOrderLineParams.Add("@qty_applied_promotions@", prod.PromotionsAppliedQty, false);
                    updateOrderLineParams.Add("@order_id@", orderID, true);
                    updateOrderLineParams.Add("@local_code@", this.localCode, true);

                    // Lines flagged IsInDataBase are updated in place by OrderLineID; the others
                    // are inserted with a new sq_order_lines id.
                    if (prod.IsInDataBase)
                    {
                        updateOrderLineParams.Add("@order_line_id@", prod.OrderLineID, false);
                        if (!DataHelper.ExecuteCommand("updateOrderLine", updateOrderLineParams))
                        {
                            isSuccess = false;
                        }
                    }
                    else
                    {
                        updateOrderLineParams.Add("@created_by@", userID.ToString(), true);
                        updateOrderLineParams.Add("@activated@", "1", true);
                        updateOrderLineParams.Add("@created@", createDate, true);
                        updateOrderLineParams.Add("@deleted@", "0", true);
                        updateOrderLineParams.Add("@table@", "order_lines", false);
                        orderLineId = sqlHelper.NextValue("sq_order_lines");
                        updateOrderLineParams.Add("@order_line_id@", orderLineId, false);
                        if (!DataHelper.ExecuteCommand("insertOrderLine", updateOrderLineParams))
                        {
                            isSuccess = false;
                        }
                        // New inventariable lines leave stock through the hashtable form of
                        // RemoveFromStock, with the location id computed as -(wrhsID + 1), for
                        // example -5 for warehouse 4.
                        int wrhsLocationId = (wrhsID + 1) * -1;
                        if (prod.Inventariable)
                        {
                            Pritelor.Next.Collections.Hashtable htpr = new Pritelor.Next.Collections.Hashtable();
                            htpr.Add("wrhsId", WrhsID);
                            htpr.Add("loctnId", wrhsLocationId);
                            htpr.Add("productId", prod.ProductID);
                            htpr.Add("quantity", prod.Quantity);
                            htpr.Add("prodStatusId", 0);
                            htpr.Add("conditionId", 0);
                            htpr.Add("unitaryCost", -1);
                            htpr.Add("currencyId", 0);
                            htpr.Add("userId", userID);
                            stockLine.RemoveFromStock(htpr);
                        }
                        // Recipe handling for new Type 2 or 4 lines goes through ProcessRecipes,
                        // which, unlike SaveOrder, follows components down through their own
                        // recipes; ht is built exactly as in SaveOrder.
                        if (prod.Type == 2 | prod.Type == 4)
                        {
                            System.Collections.Hashtable ht = new System.Collections.Hashtable();
                            if (prod.Combo.HasElements)
                            {
                                foreach (ComboLine cLine in prod.Combo)
                                {
                                    foreach (AddingLine el in cLine)
                                    {
                                        if ((el.IsIngredient) && !el.IsActive)
                                        {
                                            try
                                            {
                                                ht.Add(el.ProductID, true);
                                            }
                                            catch { }
                                        }
                                    }
                                }
                            }
                            if (ht.Count == 0) ht = prod.DeniedRemove;
                            try
                            {
                                this.ProcessRecipes(recipeParams, ht, prod.ProductID, prod.Quantity, orderLineId, createDate, userID, stockLine, sqlHelper);
                            }
                            catch { }
                        }
                    }
                }
                for (int j = 0; j < payment.Count; j++)
                {
                    paymentLine = (PaymentLine)payment[j];
                    // Payment lines already in the database are skipped, so a payment is never
                    // inserted twice by this method.
                    if (!paymentLine.IsInDataBase)
                    {
                        insertPaymentParams.Clear();
                        insertChargesParams.Clear();

                        paymentLineId = sqlHelper.NextValue("sq_payment_lines");
                        localCodeLine = PosID + "-" + promisedMins.ToString() + "-" + paymentLineId.ToString();

                        insertPaymentParams.Add("@updated@", createDate, true);
                        insertPaymentParams.Add("@created@", createDate, true);
                        insertPaymentParams.Add("@updated_by@", userID.ToString(), false);
                        insertPaymentParams.Add("@created_by@", userID.ToString(), false);
                        insertPaymentParams.Add("@activated@", "1", true);
                        insertPaymentParams.Add("@description@", "1", true);
                        insertPaymentParams.Add("@type@", "1", true);
                        insertPaymentParams.Add("@payment_type_id@", paymentLine.PaymentType.Id.ToString(), false);
                        insertPaymentParams.Add("@accountreference@", paymentLine.AccountReference, true);
                        insertPaymentParams.Add("@account@", paymentLine.Account, true);
                        insertPaymentParams.Add("@reference@", paymentLine.Reference, true);
                        insertPaymentParams.Add("@currency_id@", paymentLine.CurrencyId.ToString(), false);
                        insertPaymentParams.Add("@payments_quantity@", paymentLine.PaymentsQuantity.ToString(), false);
                        insertPaymentParams.Add("@payment_term_id@", paymentLine.PaymentTermId.ToString(), false);
                        insertPaymentParams.Add("@card_number@", paymentLine.CardNumber, true);
                        insertPaymentParams.Add("@card_name@", paymentLine.CardName, true);
                        insertPaymentParams.Add("@card_mm@", paymentLine.CardMM, false);
                        insertPaymentParams.Add("@card_yy@", paymentLine.CardYY, false);
                        insertPaymentParams.Add("@card_type_id@", paymentLine.CardType.ToString(), false);
                        insertPaymentParams.Add("@card_company_id@", paymentLine.CardCompany.ToString(), false);
                        insertPaymentParams.Add("@grand_total@", paymentLine.Amount.ToString(), false);
                        insertPaymentParams.Add("@payment_line_id@", paymentLineId, false);
                        insertPaymentParams.Add("@order_id@", orderID, false);
                        insertPaymentParams.Add("@deleted@", "0", true);
                        insertPaymentParams.Add("@local_code@", this.localCode, true);
                        insertPaymentParams.Add("@tip_amount@", paymentLine.Tip.ToString(), false);
                        insertPaymentParams.Add("@exchange_rate@", paymentLine.PaymentType.ExchangeRate.ToString(), false);
                        insertPaymentParams.Add("@store_id@", paymentLine.StoreID, false);
                        insertPaymentParams.Add("@sync_date@", "CURRENT_TIMESTAMP", false);
                        // Beyond SaveOrder's fields, new payment lines here also carry the bank
                        // commission and the pre-local code of the payment line.
                        insertPaymentParams.Add("@bank_comision_amt@", paymentLine.BankComisionAmt.ToString(), false);
                        insertPaymentParams.Add("@pre_local_code@", paymentLine.preLocalCode, true);
                        insertPaymentParams.Add("@line_local_code@", localCodeLine, true);
                        if (!DataHelper.ExecuteCommand("insertPaymentLine", insertPaymentParams))
                        {
                            isSuccess = false;
                        }

                        if (AccountID == 0)
                        {
                            if (paymentLine.PaymentType.IsCredit | paymentLine.PaymentType.Id.ToString() == "2" & !paymentLine.PaymentType.IsPOSAcceptable)
                            {
                                int chargeId = sqlHelper.NextValue("sq_charges");
                                insertChargesParams.Add("@customer_account_id@", accountID.ToString(), false);
                                insertChargesParams.Add("@payment_amt@", paymentLine.Amount.ToString(), false);
                                if (!DataHelper.ExecuteCommand("updateBalance", insertChargesParams))
                                {
                                    isSuccess = false;
                                }
                                insertChargesParams.Add("@charge_id@", chargeId.ToString(), false);
                                insertChargesParams.Add("@created@", createDate, true);
                                insertChargesParams.Add("@activated@", "1", true);
                                insertChargesParams.Add("@code@", paymentLine.Reference, true);
                                insertChargesParams.Add("@name@", "1", true);
                                insertChargesParams.Add("@description@", "1", true);
                                insertChargesParams.Add("@type@", "1", true);
                                insertChargesParams.Add("@card_id@", cardID, true);
                                insertChargesParams.Add("@customer_id@", CustomerID.ToString(), false);
                                insertChargesParams.Add("@currency_id@", "1", false);
                                insertChargesParams.Add("@order_id@", orderID.ToString(), false);
                                insertChargesParams.Add("@local_code@", this.localCode, true);
                                insertChargesParams.Add("@applied@", "0", true);
                                insertChargesParams.Add("@applied_session_id@", "0", false);
                                insertChargesParams.Add("@deleted@", "0", true);
                                insertChargesParams.Add("@payment_type_id@", paymentLine.PaymentType.Id.ToString(), false);
                                insertChargesParams.Add("@store_id@", StoreID.ToString(), false);
                                insertChargesParams.Add("@pos_id@", PosID, false);
                                if (!DataHelper.ExecuteCommand("insertCharge", insertChargesParams))
                                {
                                    isSuccess = false;
                                }
                            }
                        }
                    }
                }
                // Every applied promotion is inserted again on each call, with failures clearing
                // isSuccess but not stopping the loop.
                try
                {
                    for (int i = 0; i < this.AppliedPromotionsID.Count; i++)
                    {
                        promotionsParams.Clear();
                        promotionsParams.Add("@promotion_id@", ((object[])this.AppliedPromotionsID[i])[0].ToString(), true);
                        promotionsParams.Add("@store_id@", StoreID.ToString(), false);
                        promotionsParams.Add("@pos_id@", PosID.ToString(), false);
                        promotionsParams.Add("@order_id@", orderID, false);
                        promotionsParams.Add("@promotion_code@", ((object[])this.AppliedPromotionsID[i])[1].ToString(), true);
                        promotionsParams.Add("@deleted@", "0", true);
                        promotionsParams.Add("@local_code@", this.localCode, true);
                        if (!DataHelper.ExecuteCommand("insertAppliedPromotion", promotionsParams))
                        {
                            isSuccess = false;
                        }
                    }
                }
                catch { }

                try
                {
                    if (isSuccess)
                    {
                        DataHelper.Commit();
                        return true;
                    }
                    DataHelper.Rollback();
                    return false;
                }
                catch (Exception ex)
                {
                    DataHelper.Rollback();
                    isSuccess = false;
                    ex.ToString();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                DataHelper.Rollback();
                return false;
            }
        }

        /// <summary>
        /// Records and removes from stock every component of ProductID for Quantity units, then
        /// recurses into each recorded component with its scaled quantity. Example: one A needs 0.5
        /// B and one B needs 3 C; for Quantity 2, B is recorded at 1 and C at 3. A component with a
        /// zero or negative scaled quantity or an id in ht is skipped with all of its own
        /// components; recursion ends where getComplexQuantities returns no rows.
        /// </summary>
        private void ProcessRecipes(Pritelor.Next.Collections.Hashtable recipeParams, System.Collections.Hashtable ht, int ProductID, double Quantity, int OrderLineID,string createDate, int userID,StockLine stockLine,SqlHelper sqlHelper)
        {
            // recipeParams is shared with the recursive calls, so each step clears it before
            // filling it again.
            recipeParams.Clear();
            recipeParams.Add("@product_id@", ProductID, true);
            DataHelper.ExecuteCommand("getComplexQuantities", recipeParams);
            DataTable dt = DataHelper.DataTable;
            int wrhsLocationId = 0;
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                double cantidad = 0;
                int productId = 0;
                int complexId = 0;
                try
                {
                    complexId = sqlHelper.NextValue("sq_order_complex_lines");
                }
                catch { }
                cantidad = Convert.ToDouble(dt.Rows[r]["qty"]);
                cantidad = cantidad * Quantity;
                productId = Convert.ToInt32(dt.Rows[r]["included_product_id"]);
                if (cantidad > 0)
                {
                    if (!ht.ContainsKey(productId))
                    {
                        recipeParams.Clear();
                        recipeParams.Add("@order_complex_line_id@", complexId.ToString(), false);
                        recipeParams.Add("@order_line_id@", OrderLineID.ToString(), false);
                        recipeParams.Add("@product_id@", productId, false);
                        recipeParams.Add("@base@", dt.Rows[r]["base"], false);
                        try
                        {
                            recipeParams.Add("@base_unit_id@", dt.Rows[r]["base_unit_id"], false);
                        }
                        catch { }
                        recipeParams.Add("@qty@", cantidad, false);
                        recipeParams.Add("@created@", createDate, true);
                        recipeParams.Add("@updated@", createDate, true);
                        recipeParams.Add("@type@", "1", false);
                        recipeParams.Add("@status@", "1", false);

                            // Stock removal uses the same hashtable form and location rule as
                            // UpdateOrder, for the scaled quantity of this component.
                            wrhsLocationId = (WrhsID + 1) * -1;
                            Pritelor.Next.Collections.Hashtable htpr = new Pritelor.Next.Collections.Hashtable();
                            htpr.Add("wrhsId", WrhsID);
                            htpr.Add("loctnId", wrhsLocationId);
                            htpr.Add("productId", productId);
                            htpr.Add("quantity", cantidad);
                            htpr.Add("prodStatusId", 0);
                            htpr.Add("conditionId", 0);
                            htpr.Add("unitaryCost", -1);
                            htpr.Add("currencyId", 0);
                            htpr.Add("userId", userID);
                            stockLine.RemoveFromStock(htpr);

                        DataHelper.ExecuteCommand("insertComplexLine", recipeParams);
                        // The exclusion set and the order line id are passed down unchanged, so an
                        // excluded product is skipped at every depth and all components attach to
                        // the same order line.
                        ProcessRecipes(recipeParams, ht, productId, cantidad, OrderLineID, createDate, userID, stockLine, sqlHelper);
                    }
                }
            }
        }

        /// <summary>
        /// Records a cancellation or return against a held order; holdedOrderId, authUserId and
        /// commandId must all be above 0, or false is returned at once. With line null the whole
        /// account is cancelled: every line and child is marked CANCELLED_LINE with status "0", the
        /// authorizer, commandId as ReferenceValue and the reason; the restaurant account is set to
        /// status C; the basket is saved with an empty Payment; and the account's held data is
        /// cleaned. With a line, only that line and its children are updated.
        /// </summary>
        public bool UpdateCancelationDevolution(BasketLine line, int holdedOrderId, int authUserId, int userId, int commandId, int reasonId, string reasonDesc)
        {
            try
            {
                DataHelper.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + "..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.Basket.bxsql";
                DataHelper.LoadBxsql();

                SqlHelper sqlHelper = new SqlHelper();
                sqlHelper.DataHelper = DataHelper;

                Pritelor.Next.Collections.Hashtable updatedHolded = new Pritelor.Next.Collections.Hashtable();

                if (holdedOrderId <= 0 || authUserId <= 0 || commandId <= 0) return false;

                if (line == null)
                {
                    foreach (BasketLine l in this)
                    {
                        l.Mode = (int)BasketLineMode.CANCELLED_LINE;
                        l.Status = "0";
                        l.AuthUsrID = authUserId;
                        l.ReferenceValue = commandId.ToString();
                        l.ReasonDescription = reasonDesc;
                        l.ReasonID = reasonId;

                        foreach (BasketLine comboLines in l.BasketCombo)
                        {
                            comboLines.Mode = (int)BasketLineMode.CANCELLED_LINE;
                            comboLines.Status = "0";
                            comboLines.AuthUsrID = authUserId;
                            comboLines.ReferenceValue = commandId.ToString();
                            comboLines.ReasonDescription = reasonDesc;
                            comboLines.ReasonID = reasonId;
                        }
                    }

                    // reasonDesc has single quotes doubled and null turned into empty text before
                    // it enters the SQL string; the numeric parts come from int values.
                    DataHelper.Update("update restaurant_customer_account set status='C',customer_id=" + CustomerID + ",reason_id=" + reasonId + ",reason_desc='" + (reasonDesc ?? "").Replace("'", "''") + "' where account_id=" + AccountID + " and store_id=" + storeID + " and pos_id=" + posID);

                    //Guarda la orden cancelada
                    OrderOperation newOpe = new OrderOperation();
                    newOpe.DataHelper = DataHelper;
                    // The cancelled basket is saved as an order through OrderOperation.SaveOrder
                    // with an empty Payment before the held data is removed, so the cancellation
                    // is kept.
                    newOpe.SaveOrder(this, new Payment(), storeID, posID, wrhsID, userId.ToString(), -1, -1, "-1", false, "0", "0", "0", null);

                    // Cleaning by account id alone removes the held combos, lines, payments,
                    // denied products and promotions of that account and deactivates the order.
                    if (!this.CleanOrder(null, this.AccountID.ToString(), null)) return false;
                }
                else
                {
                    // This branch does not change line.Mode; the value already on the line is what
                    // gets written, together with the reason fields.
                    updatedHolded.Add("@holded_order_id@", holdedOrderId.ToString(), false);
                    updatedHolded.Add("@holded_order_line_id@", line.HoldedOrderLineID.ToString(), false);
                    updatedHolded.Add("@reason_id@", reasonId.ToString(), false);
                    updatedHolded.Add("@reason_description@", reasonDesc, true);
                    updatedHolded.Add("@reference_value@", commandId.ToString(), true);
                    updatedHolded.Add("@auth_usr_id@", authUserId.ToString(), false);
                    updatedHolded.Add("@command_id@", line.CommandID.ToString(), false);
                    updatedHolded.Add("@sequence_id@", line.SequenceID.ToString(), false);
                    updatedHolded.Add("@product_id@", line.ProductID.ToString(), false);
                    updatedHolded.Add("@mode@", line.Mode.ToString(), false);

                    // The line is updated first by its holded_order_line_id; only if that succeeds
                    // is each child updated with @mode_aux@ "(2,3)" and its ComboID, and then the
                    // parent again with its own ComboID. Child rows carry the parent's CommandID
                    // and Mode, and the first failure returns false.
                    if (this.UpdateHoldedOrderLine(updatedHolded))
                    {
                        foreach (BasketLine comboLines in line.BasketCombo)
                        {
                            updatedHolded = new Pritelor.Next.Collections.Hashtable();

                            updatedHolded.Add("@holded_order_id@", holdedOrderId.ToString(), false);
                            updatedHolded.Add("@holded_order_line_id@", comboLines.HoldedOrderLineID.ToString(), false);
                            updatedHolded.Add("@reason_id@", reasonId.ToString(), false);
                            updatedHolded.Add("@reason_description@", reasonDesc, true);
                            updatedHolded.Add("@reference_value@", commandId.ToString(), true);
                            updatedHolded.Add("@auth_usr_id@", authUserId.ToString(), false);
                            updatedHolded.Add("@command_id@", line.CommandID.ToString(), false);
                            updatedHolded.Add("@combo_id@", comboLines.ComboID.ToString(), false);
                            updatedHolded.Add("@mode@", line.Mode.ToString(), false);
                            updatedHolded.Add("@mode_aux@", "(2,3)", false);

                            if (!this.UpdateHoldedOrderLine(updatedHolded))
                                return false;
                        }
                        updatedHolded = new Pritelor.Next.Collections.Hashtable();

                        updatedHolded.Add("@holded_order_id@", holdedOrderId.ToString(), false);
                        updatedHolded.Add("@holded_order_line_id@", line.HoldedOrderLineID.ToString(), false);
                        updatedHolded.Add("@reason_id@", reasonId.ToString(), false);
                        updatedHolded.Add("@reason_description@", reasonDesc, true);
                        updatedHolded.Add("@reference_value@", commandId.ToString(), true);
                        updatedHolded.Add("@auth_usr_id@", authUserId.ToString(), false);
                        updatedHolded.Add("@command_id@", line.CommandID.ToString(), false);
                        updatedHolded.Add("@combo_id@", line.ComboID.ToString(), false);
                        updatedHolded.Add("@mode@", line.Mode.ToString(), false);
                        updatedHolded.Add("@mode_aux@", "(2,3)", false);

                        if (!this.UpdateHoldedOrderLine(updatedHolded))
                            return false;
                    }
                    else
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs seven clean commands for one held order in a fixed order: combos, combo lines,
        /// order lines, payment lines, denied products, then deactivating the order and cleaning
        /// applied promotions. Command results are not checked; only an exception makes it return
        /// false, and no transaction is started here.
        /// </summary>
        public bool CleanHoldedOrder(int holdedOrderID)
        {
            DataHelper.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + "..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.Basket.bxsql";
            DataHelper.LoadBxsql();
            Pritelor.Next.Collections.Hashtable insertParams = new Pritelor.Next.Collections.Hashtable();
            insertParams.Add("@holded_order_id@", holdedOrderID.ToString(), true);
            try
            {
                DataHelper.ExecuteCommand("cleanCombo", insertParams);
                DataHelper.ExecuteCommand("cleanComboLine", insertParams);
                DataHelper.ExecuteCommand("cleanOrderLine", insertParams);
                DataHelper.ExecuteCommand("cleanPaymentLine", insertParams);
                DataHelper.ExecuteCommand("cleanDenied", insertParams);
                DataHelper.ExecuteCommand("deactivateOrder", insertParams);
                DataHelper.ExecuteCommand("cleanAppliedPromotions", insertParams);
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same seven commands, filtered by whichever of holdedOrderID, accountID and commandID are
        /// non-null. Each given id goes through long.Parse, so a non-numeric one throws and returns
        /// false before any command runs. UpdateCancelationDevolution calls it with only the
        /// account id.
        /// </summary>
        public bool CleanOrder(string holdedOrderID, string accountID, string commandID)
        {
            DataHelper.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + "..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.Basket.bxsql";
            DataHelper.LoadBxsql();
            Pritelor.Next.Collections.Hashtable insertParams = new Pritelor.Next.Collections.Hashtable();
            try
            {
                if (holdedOrderID != null)
                    insertParams.Add("@holded_order_id@", long.Parse(holdedOrderID).ToString(), false);
                if (accountID != null)
                    insertParams.Add("@account_id@", long.Parse(accountID).ToString(), false);
                if (commandID != null)
                    insertParams.Add("@command_id@", long.Parse(commandID).ToString(), false);
                DataHelper.ExecuteCommand("cleanCombo", insertParams);
                DataHelper.ExecuteCommand("cleanComboLine", insertParams);
                DataHelper.ExecuteCommand("cleanOrderLine", insertParams);
                DataHelper.ExecuteCommand("cleanPaymentLine", insertParams);
                DataHelper.ExecuteCommand("cleanDenied", insertParams);
                DataHelper.ExecuteCommand("deactivateOrder", insertParams);
                DataHelper.ExecuteCommand("cleanAppliedPromotions", insertParams);
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Rewrites a saved order's lines from the current basket; OrderID must be above 0. It
        /// updates the header with the database localtimestamp, marks every row of tblPastProds by
        /// line_local_code with mode 9, deleted 1 and activated 0, then for each flattened current
        /// line updates the past row with the same product and price list type or inserts a new
        /// order line. Returns false at the first failed command or exception, and opens no
        /// transaction of its own.
        /// </summary>
        public bool changeOrder(DataTable tblPastProds)
        {
            if (OrderID <= 0) return false;

            try
            {
                Pritelor.Next.Collections.Hashtable updateOrderParams = new Pritelor.Next.Collections.Hashtable();
                updateOrderParams.Add("@updated@", "localtimestamp",false);
                updateOrderParams.Add("@date_ordered@", "localtimestamp",false);
                updateOrderParams.Add("@updated_by@", this.CreatedBy.ToString(), true);
                updateOrderParams.Add("@wrhs_id@", WrhsID.ToString(), false);
                updateOrderParams.Add("@total_lines@", this.Count, true);
                updateOrderParams.Add("@subtotal@", this.SubTotal.ToString(), false);
                updateOrderParams.Add("@tax_amt@", this.TaxTotal.ToString(), false);
                updateOrderParams.Add("@discount_pct@", this.DiscountPercent.ToString(), false);
                updateOrderParams.Add("@discount_amt@", this.DiscountTotal.ToString(), false);
                updateOrderParams.Add("@grand_total@", this.Total.ToString(), false);
                updateOrderParams.Add("@store_id@", StoreID.ToString(), false);
                updateOrderParams.Add("@pos_id@", PosID.ToString(), false);
                updateOrderParams.Add("@account_id@", AccountID.ToString(), false);
                updateOrderParams.Add("@local_code@", localCode, true);
                updateOrderParams.Add("@order_id@", orderID, false);
                updateOrderParams.Add("@local_id@", orderID, false);
                if (!DataHelper.ExecuteCommand("updateOrders", updateOrderParams))
                {
                    return false;
                }

                Pritelor.Next.Collections.Hashtable updateOrderLineParams = new Pritelor.Next.Collections.Hashtable();
                // tblPastProds must provide line_local_code, product_id and price_list_type_id
                // columns for the two loops that use it.
                foreach (DataRow row in tblPastProds.Rows)
                {
                    updateOrderLineParams.Clear();
                    updateOrderLineParams.Add("@mode@", 9, false);
                    updateOrderLineParams.Add("@deleted@", "1", true);
                    updateOrderLineParams.Add("@activated@", "0", true);
                    updateOrderLineParams.Add("@line_local_code@", row["line_local_code"].ToString(), true);
                    if (!DataHelper.ExecuteCommand("updateOrderLine", updateOrderLineParams))
                    {
                        return false;
                    }
                }

                // The current lines are written in BasketLinear order, parents followed by their
                // children.
                Basket linealBasket = this.BasketLinear();
                bool proQue;


                int TypePrice;

                SqlHelper sqlHelper;
                int sequenceCounter;
                int promisedMins;
                int orderLineId;
                string localCodeLine;
                foreach (BasketLine prod in linealBasket)
                {
                    updateOrderLineParams.Clear();
                    updateOrderLineParams.Add("@updated@", "localtimestamp", false);
                    updateOrderLineParams.Add("@updated_by@", this.CreatedBy, false);
                    updateOrderLineParams.Add("@name@", prod.ProductName, true);
                    updateOrderLineParams.Add("@description@", prod.ProductDescription, true);
                    updateOrderLineParams.Add("@type@", prod.Type.ToString(), false);
                    updateOrderLineParams.Add("@status@", prod.Status, true);
                    updateOrderLineParams.Add("@product_code@", prod.ProductCode, true);
                    updateOrderLineParams.Add("@product_id@", prod.ProductID.ToString(), false);
                    updateOrderLineParams.Add("@qty_ordered@", prod.Quantity, true);
                    updateOrderLineParams.Add("@wrhs_id@", WrhsID.ToString(), false);
                    updateOrderLineParams.Add("@base_price@", prod.UnitaryCost.ToString(), false);
                    updateOrderLineParams.Add("@list_price@", prod.UnitaryCost.ToString(), false);
                    updateOrderLineParams.Add("@final_price@", prod.SubCost.ToString(), false);
                    updateOrderLineParams.Add("@total_line@", prod.TotalCost.ToString(), false);
                    updateOrderLineParams.Add("@tax_id@", prod.TaxID.ToString(), false);
                    updateOrderLineParams.Add("@tax_amt@", prod.Tax.ToString(), false);
                    updateOrderLineParams.Add("@discount_amount@", prod.Discount.ToString(), false);
                    updateOrderLineParams.Add("@discount_percent@", prod.DiscountPercent.ToString(), false);
                    updateOrderLineParams.Add("@price_list_id@", prod.PriceListID.ToString(), false);
                    updateOrderLineParams.Add("@allow_discount@", Convert.ToInt32(prod.PermitDiscount).ToString(), true);
                    updateOrderLineParams.Add("@allow_discount_with_credit@", Convert.ToInt32(prod.PermitDiscountWithCredit).ToString(), true);
                    updateOrderLineParams.Add("@remote_print@", Convert.ToInt32(prod.RemotePrint).ToString(), true);
                    updateOrderLineParams.Add("@bar_enabled@", Convert.ToInt32(prod.BarEnabled).ToString(), true);
                    updateOrderLineParams.Add("@priority@", prod.Priority.ToString(), false);
                    updateOrderLineParams.Add("@comensal@", prod.Comensal.ToString(), false);
                    updateOrderLineParams.Add("@mode@", prod.Mode.ToString(), false);
                    updateOrderLineParams.Add("@show_in_ticket@", Convert.ToInt32(prod.ShowInTicket), true);
                    updateOrderLineParams.Add("@save@", Convert.ToInt32(prod.Save), true);
                    updateOrderLineParams.Add("@command_id@", prod.CommandID.ToString(), false);
                    updateOrderLineParams.Add("@reason_id@", prod.ReasonID.ToString(), false);
                    updateOrderLineParams.Add("@reason_description@", prod.ReasonDescription.ToString(), true);
                    updateOrderLineParams.Add("@base_unit_id@", prod.BaseUnitID.ToString(), false);
                    updateOrderLineParams.Add("@waste_percent@", prod.WastePercent.ToString(), false);
                    updateOrderLineParams.Add("@purchase_base_price@", prod.PurchaseBasePrice.ToString(), false);
                    updateOrderLineParams.Add("@recost_percent@", prod.RecostPercent.ToString(), false);
                    updateOrderLineParams.Add("@manufacturer_code@", prod.ManufacturerCode.ToString(), true);
                    updateOrderLineParams.Add("@is_weightable@", Convert.ToInt32(prod.IsWeightable), false);
                    updateOrderLineParams.Add("@inventariable@", Convert.ToInt32(prod.Inventariable), false);
                    updateOrderLineParams.Add("@content@", prod.Content.ToString(), false);
                    updateOrderLineParams.Add("@combo_id@", prod.ComboID.ToString(), false);
                    updateOrderLineParams.Add("@already_printed@", prod.AlreadyPrinted.ToString(), false);
                    updateOrderLineParams.Add("@tax_percent@", prod.TaxPercent.ToString(), false);
                    updateOrderLineParams.Add("@reference_value@", prod.ReferenceValue.ToString(), true);
                    updateOrderLineParams.Add("@auth_usr_id@", prod.AuthUsrID.ToString(), false);
                    updateOrderLineParams.Add("@aux_print@", Convert.ToInt32(prod.AuxPrint).ToString(), true);
                    updateOrderLineParams.Add("@aux2_print@", Convert.ToInt32(prod.Aux2Print).ToString(), true);
                    updateOrderLineParams.Add("@grill_print@", Convert.ToInt32(prod.GrillPrint).ToString(), true);
                    updateOrderLineParams.Add("@snack_print@", Convert.ToInt32(prod.SnackPrint).ToString(), true);
                    updateOrderLineParams.Add("@qty_applied_promotions@", prod.PromotionsAppliedQty, false);
                    updateOrderLineParams.Add("@order_id@", orderID, true);
                    updateOrderLineParams.Add("@local_code@", localCode, true);

                    proQue = false;
                    // The first past row whose product_id and whose price_list_type_id both match
                    // the current line receives the update, so two current lines of the same
                    // product and price type both update that same row.
                    foreach (DataRow row in tblPastProds.Rows)
                    {
                        TypePrice = Convert.ToInt32(DataHelper.QueryScalar("SELECT price_list_type_id FROM prices WHERE price_list_id = " + prod.PriceListID.ToString()));
                        if (prod.ProductID == Convert.ToInt32(row["product_id"]) && TypePrice == Convert.ToInt32(row["price_list_type_id"]))
                        {
                            updateOrderLineParams.Add("@line_local_code@", row["line_local_code"], true);
                            proQue = true;
                            break;
                        }
                    }

                    if (proQue)
                    {
                        if (!DataHelper.ExecuteCommand("updateOrderLine", updateOrderLineParams))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        sqlHelper = new SqlHelper();
                        sqlHelper.DataHelper = DataHelper;
                        // A new line's sequence_id is one more than the highest sequence_id among
                        // order_lines with this localCode: existing ids 1 to 4 give 5. localCode
                        // has its quotes doubled before it enters the SQL text.
                        sequenceCounter = Convert.ToInt32(DataHelper.QueryScalar("SELECT MAX(sequence_id)+1 FROM order_lines WHERE local_code = '" + (localCode ?? "").Replace("'", "''") + "'"));

                        promisedMins = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 60).ToString());
                        // A new line gets its id from sq_order_lines and a local code
                        // PosID-promisedMins-id built the same way as in SaveOrder.
                        orderLineId = sqlHelper.NextValue("sq_order_lines");
                        localCodeLine = PosID + "-" + promisedMins + "-" + orderLineId.ToString();

                        updateOrderLineParams.Add("@sequence_id@", sequenceCounter.ToString(), false);
                        updateOrderLineParams.Add("@table@", "order_lines", false);
                        updateOrderLineParams.Add("@created@", "localtimestamp", false);
                        updateOrderLineParams.Add("@created_by@", this.CreatedBy, false);
                        updateOrderLineParams.Add("@activated@", "1", false);
                        updateOrderLineParams.Add("@order_line_id@", orderLineId.ToString(), false);
                        updateOrderLineParams.Add("@line_local_code@", localCodeLine, true);
                        if (!DataHelper.ExecuteCommand("insertOrderLine", updateOrderLineParams))
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
            return true;
        }

        #endregion

        #region Private/Protected Methods

        /// <summary>
        /// Replaces headerLines with a fresh 25-element array and fills it from the store's active,
        /// non-deleted ticket rows, putting row_id n into index n - 1. Rows 1-8 and 19-25 turn a
        /// DBNull name into ""; rows 9-18 are copied with ToString. Missing rows leave null, which
        /// the "True" checks treat as off. Any exception is swallowed, leaving whatever was filled
        /// so far.
        /// </summary>
        private void GetNewTicketHeaders(int storeID)
        {
            try
            {
                this.headerLines = new String[25];
                Pritelor.Next.Collections.Hashtable insertParams = new Pritelor.Next.Collections.Hashtable();
                insertParams.Add("@store_id@", storeID, false);
                // The store id reaches the query as the @store_id@ parameter rather than being
                // pasted into the text.
                if (DataHelper.Query("SELECT name,description,row_id FROM ticket where activated = '1' AND deleted = '0'and store_id=@store_id@", insertParams))
                {
                    if (DataHelper.DataTable.Rows.Count > 0)
                    {
                        while (DataHelper.Next())
                        {
                            switch (DataHelper.FieldValue("row_id").ToString())
                            {
                                case "1":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[0] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[0] = "";
                                    break;
                                case "2":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[1] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[1] = "";
                                    break;
                                case "3":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[2] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[2] = "";
                                    break;
                                case "4":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[3] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[3] = "";
                                    break;
                                case "5":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[4] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[4] = "";
                                    break;
                                case "6":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[5] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[5] = "";
                                    break;
                                case "7":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[6] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[6] = "";
                                    break;
                                case "8":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[7] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[7] = "";
                                    break;
                                case "9":
                                    headerLines[8] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "10":
                                    headerLines[9] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "11":
                                    headerLines[10] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "12":
                                    headerLines[11] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "13":
                                    headerLines[12] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "14":
                                    headerLines[13] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "15":
                                    headerLines[14] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "16":
                                    headerLines[15] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "17":
                                    headerLines[16] = DataHelper.FieldValue("name").ToString();
                                    break;
								case "18":
                                    headerLines[17] = DataHelper.FieldValue("name").ToString();
                                    break;
                                case "19":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[18] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[18] = "";
                                    break;
                                case "20":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[19] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[19] = "";
                                    break;
                                case "21":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[20] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[20] = "";
                                    break;
                                case "22":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[21] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[21] = "";
                                    break;
                                case "23":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[22] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[22] = "";
                                    break;
                                case "24":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[23] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[23] = "";
                                    break;
                                case "25":
                                    if (!(DataHelper.FieldValue("name") is System.DBNull))
                                        headerLines[24] = DataHelper.FieldValue("name").ToString();
                                    else
                                        headerLines[24] = "";
                                    break;
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies printer names and ticket flags from the session's EnvVariables in a fixed order.
        /// The first exception, such as ToString on a null entry, stops the reads, leaving that
        /// field and all later ones at their previous values; flags read with Convert.ToBoolean
        /// become false for a null value.
        /// </summary>
        private void GetVariables()
        {
            try
            {
                nameRemotePrint = this.appSession.EnvVariables["remotePrint"].ToString();
                nameBarEnabled = this.appSession.EnvVariables["barEnabled"].ToString();
                nameAuxPrint = this.appSession.EnvVariables["auxPrint"].ToString();
                flagPrintTicket = Convert.ToBoolean(this.appSession.EnvVariables["printTicketLPT"]);
                namePrintTicket = this.appSession.EnvVariables["namePrintTicket"].ToString();
                ticketUnitCostFlag = Convert.ToBoolean(this.appSession.EnvVariables["ticketUnitCostFlag"]);
                printHeaderFlag = Convert.ToBoolean(this.appSession.EnvVariables["printHeaderFlag"]);
                applyOnlyOneDiscount = Convert.ToBoolean(this.appSession.EnvVariables["applyOnlyOneDiscount"]);
                isPrintDoubleCustomerTicket = Convert.ToBoolean(this.appSession.EnvVariables["isPrintDoubleCustomerTicket"]);
                isTicketForRestaurant = Convert.ToBoolean(this.appSession.EnvVariables["isTicketForRestaurant"]);
                addCommandIdToTicket = Convert.ToBoolean(this.appSession.EnvVariables["addCommandIdToTicket"]);
                nameAux2Print = this.appSession.EnvVariables["aux2Print"].ToString();
                nameGrillPrint = this.appSession.EnvVariables["grillPrint"].ToString();
                nameSnackPrint = this.appSession.EnvVariables["snackPrint"].ToString();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        /// <summary>
        /// Prints the stored printer synchronously on the caller's thread; the other PrintOnThread
        /// methods do the same for their own fields.
        /// </summary>
        private void PrintOnThread()
        {
            prntr.Print();
        }
        private void PrintOnThread2()
        {
            prntr2.Print();
        }
        private void PrintOnThread3()
        {
            prntr3.Print();
        }
        private void PrintOnThread4()
        {
            prntr4.Print();
        }
        private void PrintOnThread5()
        {
            prntr5.Print();
        }
        private void PrintOnThread6()
        {
            prntr6.Print();
        }
        private void PrintOnThreadProd()
        {
            prntrProd.Print();
        }
        /// <summary>
        /// Builds a kitchen ticket for pBasket in the shared printer, aimed at printerName, and
        /// returns that printer with the buffer stored but not printed; the caller prints it. When
        /// no line carries a station flag it returns a new empty ReceiptPrinter and leaves the
        /// shared one untouched. Every line in pBasket is marked AlreadyPrinted = 1.
        /// </summary>
        private ReceiptPrinter RemotePrintTicketCore(bool isTicketCopy, int storeID, string posName, int posID,
            string loginName, string printerName, Basket pBasket, string noMesa)
        {
            try
            {
                bool printTicket = false;

                string locProdLine = "";
                double locProdNum = 0;
                foreach (object bLine in pBasket)
                {
                    BasketLine line = (BasketLine)bLine;
                    if (line.RemotePrint || line.BarEnabled || line.AuxPrint || line.Aux2Print || line.GrillPrint || line.SnackPrint)
                    {
                        printTicket = true;
                        break;
                    }
                }

                ReceiptPrinter locPrinter = new ReceiptPrinter();

                if (!printTicket)
                    return locPrinter;

                GetNewTicketHeaders(storeID);
                printer.Printer = Printer.kPrinterPrintServer;
                // This sets the system default printer to the station printer; RemotePrintTicket
                // switches back to namePrintTicket after the last station.
                printer.ChangeDefaultPrinter(printerName);
                printer.Buffer.Clear();
                if (isTicketCopy)
                {
                    printer.Buffer.Add("      COPIA - REIMPRESION");
                    printer.Buffer.Add("");
                }
                printer.Buffer.Add("FECHA: " + DateTime.Today.ToShortDateString().ToUpper());
                printer.Buffer.Add("HORA: " + DateTime.Now.ToLongTimeString().ToUpper());
                printer.Buffer.Add("Numero de Pedido: " + orderNumber);
                // The table line is printed in kitchenTicketFont, the separator in size 9, and the
                // item block again in kitchenTicketFont.
                printer.SetFontSize((short)this.kitchenTicketFont);
                // noMesa "-20" prints "Servicio a Domicilio" instead of a table number.
                if(noMesa=="-20")
                    printer.Buffer.Add("Servicio a Domicilio");
                else
                    printer.Buffer.Add("Numero de Mesa: " + noMesa);
                printer.SetFontSize(9);
                printer.Buffer.Add("----------------------------------");
                printer.SetFontSize((short)this.kitchenTicketFont);
                printer.Buffer.Add("");
                foreach (Object bLine in pBasket)
                {
                    BasketLine line = (BasketLine)bLine;
                    // Only STANDARD and FRACTIONED lines print their own description; other types
                    // show just their combo contents, though their quantity still counts.
                    if (line.Type == (int)BasketLineType.STANDARD | line.Type == (int)BasketLineType.FRACTIONED)
                    {
                        locProdLine = line.ProductDescription.ToString();
                        while (locProdLine.Length <= 35) 
                            locProdLine += " ";

                        while (locProdLine.Length > 35) 
                            locProdLine = locProdLine.Remove(35, 1);

                        printer.Buffer.Add(locProdLine);

                    }
                    locProdNum += line.Quantity;



                    // Combo contents print for any Type other than 1: for Types 2 and 4 element
                    // names start at the margin, for others they are indented 3 spaces. Under each
                    // element an adding line prints only when it is an ingredient with IsActive
                    // false, shown as "SIN name", or an active non-ingredient; active ingredients
                    // and inactive non-ingredients are omitted.
                    if (line.Combo.HasElements)
                    {
                        if (line.Type != 1)
                        {
                            foreach (ComboLine combo in line.Combo)
                            {
                                if (line.Type != 4 && line.Type != 2)
                                    locProdLine = "   " + combo.ProductDescription.ToString();
                                else
                                    locProdLine = combo.ProductDescription.ToString();

                                while (locProdLine.Length <= 35) 
                                    locProdLine += " ";

                                while (locProdLine.Length > 35) 
                                    locProdLine = locProdLine.Remove(35, 1);

                                printer.Buffer.Add(locProdLine);
                                foreach (AddingLine adding in combo)
                                {
                                    if (!adding.IsActive && adding.IsIngredient)
                                        locProdLine = "      SIN " + adding.ProductDescription.ToString();
                                    else
                                        locProdLine = "      " + adding.ProductDescription.ToString();

                                    while (locProdLine.Length <= 35) 
                                        locProdLine += " ";

                                    while (locProdLine.Length > 35) 
                                        locProdLine = locProdLine.Remove(35, 1);

                                    while (locProdLine.Length <= 35)
                                        locProdLine += " ";

                                    if ((!adding.IsActive && adding.IsIngredient) || (adding.IsActive && !adding.IsIngredient))
                                        printer.Buffer.Add(locProdLine);
                                }

                            }
                        }
                        // Comments are printed in Arial, then Courier and the bold marker are put
                        // back for the rest of the item block.
                        if (line.Combo.Comments != "")
                        {
                            printer.Buffer.Add("");
                            printer.Buffer.Add("COMENTARIOS:");
                            printer.SetFontName("Arial");
                            printer.Buffer.Add(line.Combo.Comments);
                            printer.SetFontName("Courier");
                            printer.Buffer.Add("@BoldOn@");
                        }

                    }
                        // Every line, whatever its type, is followed by a separator and marked as
                        // printed.
                        printer.Buffer.Add("");
                        printer.Buffer.Add("---------------------");
                        printer.Buffer.Add("");
                        line.AlreadyPrinted = 1;
                }
                printer.SetFontSize(9);
                printer.Buffer.Add("@BoldOff@");
                printer.Buffer.Add("");
                printer.Buffer.Add("Articulos " + locProdNum);

                // The store name is refreshed from the stores table, though this ticket's footer
                // shows only the article count and the waiter.
                storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
                printer.Buffer.Add("Mesero: " + loginName);
                printer.Buffer.Add("");
                printer.Buffer.Add("");
                printer.Buffer.Add("");
                
                printer.StoreBuffer();
                return printer;
            }
            catch (Exception ex)
            {
                ex.ToString();
                throw ex;
            }
        }

        public ReceiptPrinter RemotePrintProductCore(BasketLine locPrintLine, bool isTicketCopy,
            int storeID, string posName, int posID, string loginName, bool isReturned, string printerName, string noMesa)
        {
            try
            {
                bool printTicket = false;

                string locProdLine = "";
                double locProdNum = 0;
                GetNewTicketHeaders(storeID);
                if (locPrintLine.RemotePrint | locPrintLine.BarEnabled | locPrintLine.AuxPrint | locPrintLine.Aux2Print | locPrintLine.GrillPrint | locPrintLine.SnackPrint)
                {
                    printTicket = true;
                }
                ReceiptPrinter locPrinter = new ReceiptPrinter();

                if (!printTicket)
                    return locPrinter;

                printer.Printer = Printer.kPrinterPrintServer;
                printer.ChangeDefaultPrinter(printerName);
                printer.Buffer.Clear();
                if (isTicketCopy)
                {
                    printer.Buffer.Add("      COPIA - REIMPRESION");
                    printer.Buffer.Add("");
                }
                if (printHeaderFlag)
                {
                    if (headerLines[0] != "")
                    {
                        if (headerLines[0] == "-")
                            printer.Buffer.Add("");
                        else
                            printer.Buffer.Add(headerLines[0]);
                    }
                    if (headerLines[1] != "")
                    {
                        if (headerLines[1] == "-")
                            printer.Buffer.Add("");
                        else
                            printer.Buffer.Add(headerLines[1]);
                    }
                }
                printer.Buffer.Add("          IMPRESION DE");
                printer.Buffer.Add("          ORDEN REMOTA");
                printer.Buffer.Add("----------------------------------");
                printer.Buffer.Add("FECHA: " + DateTime.Today.ToShortDateString().ToUpper());
                printer.Buffer.Add("HORA: " + DateTime.Now.ToLongTimeString().ToUpper());
                printer.Buffer.Add("Numero de Pedido: " + orderNumber);
                if (noMesa == "-20")
                    printer.Buffer.Add("Servicio a Domicilio");
                else
                    printer.Buffer.Add("Número de Mesa: " + noMesa);
                printer.Buffer.Add("----------------------------------");
                if (isReturned)
                {
                    printer.Buffer.Add("");
                    printer.Buffer.Add("          DEVOLUCION");
                }

                if (locPrintLine.RemotePrint || locPrintLine.BarEnabled || locPrintLine.AuxPrint || locPrintLine.Aux2Print || locPrintLine.GrillPrint || locPrintLine.SnackPrint)
                {
                    if (locPrintLine.Type == (int)BasketLineType.STANDARD | locPrintLine.Type == (int)BasketLineType.FRACTIONED)
                    {
                        locProdLine = locPrintLine.ProductDescription.ToString();

                        while (locProdLine.Length <= 35) 
                            locProdLine += " ";

                        while (locProdLine.Length > 35) 
                            locProdLine = locProdLine.Remove(35, 1);

                        printer.Buffer.Add(locProdLine);
                        // Here AlreadyPrinted is set only for STANDARD and FRACTIONED lines, the
                        // ones whose description is printed.
                        locPrintLine.AlreadyPrinted = 1;
                    }
                    locProdNum += locPrintLine.Quantity;

                    if (locPrintLine.Combo.HasElements)
                    {
                        foreach (ComboLine combo in locPrintLine.Combo)
                        {
                            if (locPrintLine.Type != 4 && locPrintLine.Type != 2)
                                locProdLine = "   " + combo.ProductDescription.ToString();
                            else
                                locProdLine = combo.ProductDescription.ToString();
                            
                            while (locProdLine.Length <= 35) 
                                locProdLine += " ";

                            while (locProdLine.Length > 35) 
                                locProdLine = locProdLine.Remove(35, 1);

                            printer.Buffer.Add(locProdLine);
                            foreach (AddingLine adding in combo)
                            {
                                if (!adding.IsActive && adding.IsIngredient)
                                    locProdLine = "      SIN " + adding.ProductDescription.ToString();
                                else
                                    locProdLine = "      " + adding.ProductDescription.ToString();

                                while (locProdLine.Length <= 35) 
                                    locProdLine += " ";

                                while (locProdLine.Length > 35) 
                                    locProdLine = locProdLine.Remove(35, 1);

                                while (locProdLine.Length <= 35)
                                    locProdLine += " ";

                                if ((!adding.IsActive && adding.IsIngredient) || (adding.IsActive && !adding.IsIngredient))
                                    printer.Buffer.Add(locProdLine);
                            }
                        }
                        // The combo comments print in the current font, with no font switching in
                        // this version.
                        if (locPrintLine.Combo.Comments != "")
                        {
                            printer.Buffer.Add("");
                            printer.Buffer.Add("COMENTARIOS:");
                            printer.Buffer.Add(locPrintLine.Combo.Comments);
                        }
                    }
                }
                printer.Buffer.Add("");
                printer.Buffer.Add("Articulos " + locProdNum);

                storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
                printer.Buffer.Add("Tienda " + storeName + " (" + storeID + ")");
                printer.Buffer.Add("Caja " + posName + " (" + posID + ")");
                printer.Buffer.Add("Mesero: " + loginName);
                printer.Buffer.Add("");

                printer.StoreBuffer();
                return printer;
            }
            catch (Exception ex)
            {
                ex.ToString();
                throw ex;
            }
        }

        /// <summary>
        /// Returns a new basket with one line per ProductID, built from copies of the active lines
        /// of basket, or of this basket when basket is null; cancelled and Mode 10 lines are
        /// skipped. Quantity, SubCost, Tax, TotalCost and Discount of later lines with the same
        /// product are added into the first copy, whose other fields stay as they were. Example:
        /// two lines of product 42 with quantity 1 and TotalCost 20 become one line with quantity 2
        /// and TotalCost 40.
        /// </summary>
        private Basket GroupBasket(Basket basket)
        {
            Basket localBasket = new Basket();
            Basket groupedBasket = new Basket();
            BasketLine bLine = new BasketLine();
            bool first = true;
            if (basket == null)
                localBasket = this;
            else
                localBasket = basket;
            if (localBasket.Count > 0)
            {
                foreach (BasketLine bline in localBasket)
                {
                    if (bline.Mode == (int)BasketLineMode.CANCELLED_LINE || bline.Mode == 10)
                        continue;
                    bLine = groupedBasket.SearchLine(null, bline.ProductID.ToString(), null,null,null);
                    if (bLine == null)
                    {
                        // The group starts from a copy, so adding the later lines' amounts into it
                        // leaves the basket's own lines unchanged.
                        bLine = new BasketLine(bline);
                        groupedBasket.Add(bLine);
                        first = true;
                    }
                    else
                    {
                        bLine.Quantity += bline.Quantity;
                        bLine.SubCost += bline.SubCost;
                        bLine.Tax += bline.Tax;
                        bLine.TotalCost += bline.TotalCost;
                        bLine.Discount += bline.Discount;
                    }
                    // Because && binds tighter than ||, the test reads !first || (first && count
                    // == 0): a merged line's children are always appended to its group, while the
                    // first line of a new group appends its children only when the copy's
                    // BasketCombo starts empty.
                    if (!first || first && bLine.BasketCombo.Count == 0)
                    {
                        for (int i = 0; i < bline.BasketCombo.Count; i++)
                            bLine.BasketCombo.Add((BasketLine)bline.BasketCombo[i]);
                    }
                    first = false;
                }
            }
            return groupedBasket;
        }

        private void RemotePrintTicketCore(bool isTicketCopy, int storeID, string posName, int posID, 
            string loginName, string printerName, Basket pBasket, ArrayList orderComments, string orderType)
        {
            try
            {
                bool printTicket = false;

                string locProdLine = "";
                double locProdNum = 0;

                foreach (object bLine in pBasket)
                {
                    BasketLine line = (BasketLine)bLine;
                    if (line.RemotePrint || line.BarEnabled || line.AuxPrint || line.Aux2Print || line.GrillPrint || line.SnackPrint)
                    {
                        printTicket = true;
                        break;
                    }
                }
                if (!printTicket)
                    return;

                GetNewTicketHeaders(storeID);
                printer.Printer = Printer.kPrinterPrintServer;
                printer.ChangeDefaultPrinter(printerName);
                printer.Buffer.Clear();
                if (isTicketCopy)
                {
                    printer.Buffer.Add("      COPIA - REIMPRESION");
                    printer.Buffer.Add("");
                }
                if (headerLines[0] != "")
                {
                    if (headerLines[0] == "-")
                        printer.Buffer.Add("");
                    else
                        printer.Buffer.Add(headerLines[0]);
                }
                if (headerLines[1] != "")
                {
                    if (headerLines[1] == "-")
                        printer.Buffer.Add("");
                    else
                        printer.Buffer.Add(headerLines[1]);
                }
                printer.Buffer.Add("    IMPRESION DE ORDEN REMOTA");
                printer.Buffer.Add("----------------------------------");
                printer.Buffer.Add("FECHA: " + DateTime.Today.ToLongDateString().ToUpper());
                printer.Buffer.Add("HORA: " + DateTime.Now.ToLongTimeString().ToUpper());
                printer.Buffer.Add("Tipo de Pedido: " + orderType);
                printer.Buffer.Add("Número de Pedido: " + orderNumber);
                printer.Buffer.Add("----------------------------------");
                foreach (object bLine in pBasket)
                {
                    BasketLine line = (BasketLine)bLine;
                    if (line.Type == (int)BasketLineType.STANDARD | line.Type == (int)BasketLineType.FRACTIONED)
                    {
                        // Setting AlreadyPrinted here is what keeps a line flagged for several
                        // stations from printing its description again on the later stations'
                        // tickets.
                        if (line.AlreadyPrinted == 0)
                        {
                            locProdLine = line.ProductDescription.ToString();

                            while (locProdLine.Length <= 35) 
                                locProdLine += " ";

                            while (locProdLine.Length > 35) 
                                locProdLine = locProdLine.Remove(35, 1);

                            printer.Buffer.Add(locProdLine);
                            line.AlreadyPrinted = 1;
                        }
                    }
                    locProdNum += line.Quantity;



                    if (line.Combo.HasElements)
                    {
                        foreach (ComboLine combo in line.Combo)
                        {
                            if (combo.RemotePrint)
                            {
                                // Quantity prefix: a line of quantity 2 with element Fries prints
                                // "2      Fries" for most types and "2   Fries" for Types 2 and 4,
                                // cut to 35 characters.
                                if (line.Type != 4 && line.Type != 2)
                                    locProdLine = line.Quantity.ToString() + "      " + combo.ProductDescription.ToString();
                                else
                                    locProdLine = line.Quantity.ToString() + "   " + combo.ProductDescription.ToString();

                                while (locProdLine.Length <= 35)
                                    locProdLine += " ";

                                while (locProdLine.Length > 35)
                                    locProdLine = locProdLine.Remove(35, 1);

                                printer.Buffer.Add(locProdLine);
                                foreach (AddingLine adding in combo)
                                {
                                    if (!adding.IsActive && adding.IsIngredient)
                                        locProdLine = "      SIN " + adding.ProductDescription.ToString();
                                    else
                                        locProdLine = "      " + adding.ProductDescription.ToString();

                                    while (locProdLine.Length <= 35) 
                                        locProdLine += " ";

                                    while (locProdLine.Length > 35) 
                                        locProdLine = locProdLine.Remove(35, 1);

                                    while (locProdLine.Length <= 35)
                                        locProdLine += " ";

                                    if ((!adding.IsActive && adding.IsIngredient) || (adding.IsActive && !adding.IsIngredient))
                                        printer.Buffer.Add(locProdLine);
                                }
                            }
                        }
                        if (line.Combo.Comments != "")
                        {
                            printer.Buffer.Add("");
                            printer.Buffer.Add("COMENTARIOS:");
                            printer.Buffer.Add(line.Combo.Comments);
                        }
                    }
                }

                printer.Buffer.Add("");
                printer.Buffer.Add("Articulos " + locProdNum);
                printer.Buffer.Add("");
                // orderComments must not be null; the comments follow the article count under
                // "COMENTARIOS AL PEDIDO:".
                if (orderComments.Count > 0)
                {
                    printer.Buffer.Add("COMENTARIOS AL PEDIDO:");
                    for(int i=0;i<orderComments.Count;i++)
                        printer.Buffer.Add(orderComments[i].ToString());
                }
                printer.Buffer.Add("");
                storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
                printer.Buffer.Add("Tienda " + storeName + " (" + storeID + ") Caja " + posName + " (" + posID + ") Cajero: " + loginName);
                printer.Buffer.Add("");
                printer.StoreBuffer();
                // This version prints and cuts by itself; a ticket copy is printed without the
                // cut.
                printer.Print();
                if (!isTicketCopy) printer.PartialCut();
            }
            catch (Exception ex)
            {
                ex.ToString();
                throw ex;
            }
        }

        /// <summary>
        /// Closes out the restaurant account for a saved order through POSWaiter. The status sent
        /// is "D" when DiscountTotal equals a non-zero UnitaryTotalAmt, otherwise "C" or "L" when
        /// Status holds that letter, else "T". When UpdateAccountInfo succeeds, UpdateCommands and
        /// then UpdateStoreCommands run with the account, order id and local code; a false from
        /// either throws, while a false from UpdateAccountInfo ends the method quietly.
        /// </summary>
        private void SetRestaurantSyncInfo(int pAccountId, int pOrderId, string pLocalCode)
        {
            POSWaiter locPOSWaiter = new POSWaiter();
            locPOSWaiter.DataHelper = this.DataHelper;
            Pritelor.Next.Collections.Hashtable locData = new Pritelor.Next.Collections.Hashtable();
            if (this.DiscountTotal == this.UnitaryTotalAmt && this.UnitaryTotalAmt != 0)
                locData.Add("@status@", "D", true);
            else
            {
                if (this.Status == "C")
                {
                    locData.Add("@status@", "C", true);
                }
                else
                {
                    if (this.Status == "L")
                        locData.Add("@status@", "L", true);
                    else
                        locData.Add("@status@", "T", true);
                }
            }
            locData.Add("@final_date@", "CURRENT_TIMESTAMP", false);
            locData.Add("@sub_total@", this.SubTotal.ToString(), false);
            locData.Add("@total@", this.Total.ToString(), false);
            locData.Add("@total_tax@", this.TaxTotal.ToString(), false);
            locData.Add("@sync_date@", "null", false);
            locData.Add("@account_id@", pAccountId.ToString(), false);
            locData.Add("@order_id@", pOrderId.ToString(), false);
            locData.Add("@local_code@", pLocalCode.ToString(), true);
            // Account type and POS type are added only when PosType is 2; otherwise those keys are
            // absent from the update.
            if (this.PosType == 2)
            {
                locData.Add("@account_type@", this.AccountType.ToString(), false);
                locData.Add("@pos_type@", this.PosType.ToString(), false);
            }
            if (locPOSWaiter.UpdateAccountInfo(locData))
            {
                locData = new Pritelor.Next.Collections.Hashtable();
                locData.Add("@account_id@", pAccountId.ToString(), false);
                locData.Add("@order_id@", pOrderId.ToString(), false);
                locData.Add("@local_code@", pLocalCode.ToString(), true);
                if (!locPOSWaiter.UpdateCommands(locData))
                {
                    throw new Exception("Error al modificar las comandas usadas.");
                }
                locData = new Pritelor.Next.Collections.Hashtable();
                locData.Add("@account_id@", pAccountId.ToString(), false);
                locData.Add("@order_id@", pOrderId.ToString(), false);
                locData.Add("@local_code@", pLocalCode.ToString(), true);
                if (!locPOSWaiter.UpdateStoreCommands(locData))
                {
                    throw new Exception("Error al modificar las comandas guardadas.");
                }
            }
        }

        /// <summary>
        /// Runs updateHoldedOrderLine with the given parameters after reloading the bxsql file.
        /// RemotePrintTicket passes only the held-order id and the already-printed flag,
        /// UpdateCancelationDevolution passes the reason fields. Returns the command's result, or
        /// false on an exception.
        /// </summary>
        public bool UpdateHoldedOrderLine(Pritelor.Next.Collections.Hashtable posParams)
        {
            DataHelper.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + "..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.Basket.bxsql";
            DataHelper.LoadBxsql();

            SqlHelper sqlHelper = new SqlHelper();

            try
            {
                if (DataHelper.ExecuteCommand("updateHoldedOrderLine", posParams))
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }


        /// <summary>
        /// Puts header, counter and printer-setting fields back to their initial values and empties
        /// the printer buffer, the promotion list and the column map; dateOrdered becomes the
        /// current time rather than its initial default. Fields not listed here, such as sellerID,
        /// paidAmount, deliveryAmount, orderStatus, created, the DataHelper and the session, keep
        /// their values across Clear.
        /// </summary>
        private void ReInitializeVariables()
        {
            this.printer.Buffer.Clear();
            this.accountID = 0;
            this.orderNumber = 0;
            this.sequence = 0;
            this.comboSequence = 0;
            this.toGoValue = 0;
            this.holdedOrderID = 0;
            this.appliedPromotionsID.Clear();
            this.storeName = "";
            this.customerID = 0;
            this.nameRemotePrint = "";
            this.nameBarEnabled = "";
            this.nameAuxPrint = "";
            this.nameAux2Print = "";
            this.nameGrillPrint = "";
            this.nameSnackPrint = "";
            this.namePrintTicket = "";
            this.ticketUnitCostFlag = false;
            this.flagPrintTicket = true;
            this.printHeaderFlag = true;
            this.applyOnlyOneDiscount = false;
            this.points = -1;
            this.dateOrdered = DateTime.Now;
            this.status = "";
            this.storeID = -1;
            this.wrhsID = -1;
            this.posID = -1;
            this.posName = "";
            this.createdBy = -1;
            this.localCode = "";
            this.orderID = -1;
            this.columnHashTable.Clear();
        }

        /// <summary>
        /// Chooses the drawer-opening call from the store variable queried for this.storeID. A
        /// failing query leaves starPrinter as it was, true until first changed; true uses the
        /// printer's OpenCashDrawer, false its other drawer-opening method.
        /// </summary>
        public void OpenCashDrawer()
        {
            try
            {
                this.starPrinter = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'StarPrinter' AND store_id = " + this.storeID));
            }
            catch { }
            if(this.starPrinter)
                printer.OpenCashDrawer();
            else
                printer.EpsonOpenCashDrawer();
        }

        #endregion

        /// <summary>
        /// Frees each line's resources before emptying the list, forces a garbage collection, then
        /// resets the header fields through ReInitializeVariables. Anything that clears the basket,
        /// RemoveAllProducts and GetOrders included, therefore loses the order's identity along
        /// with its lines.
        /// </summary>
        public override void Clear()
        {
            foreach (BasketLine line in this)
                line.FreeResources();

            base.Clear();

            GC.Collect();

            ReInitializeVariables();
            
        }
    }
}
