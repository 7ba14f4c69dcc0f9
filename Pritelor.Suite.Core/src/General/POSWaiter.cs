/*
 * Wraps named SQL command templates and formats printed receipts for a point-of-sale waiter
 * station. Every data method follows one pattern: it calls LoadSqlTemplate, then passes a template
 * key and a parameter table to DataHelper.ExecuteCommand, and it returns that bool or false if an
 * exception is thrown. The constructor reads eight lines of ticket text once: six headers and two
 * footers. The two print methods lay out 35-column text in the shared ReceiptPrinter buffer and
 * then send it. PrintTicketReceipt prints the customer receipt on the local printer, and
 * RemotePrintTicket prints only the remotely flagged order lines on the remote printer.
 */
using System;
using System.Collections.Generic;
using Pritelor.Next.Collections;
using Pritelor.Suite;
using System.Drawing.Printing;
using Pritelor.Api.IO.Devices;
using Pritelor.Suite.Core.Operations;


namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// An instance holds the ticket text loaded at construction and one printer field that both
    /// print methods write into, so two prints running at once on the same instance would mix their
    /// lines in one buffer.
    /// </summary>
    public class POSWaiter : BaseEntity
    {
        /// <summary>
        /// Only stored and exposed here; the print methods decide what goes to the remote printer
        /// from each basket, combo and adding line's own RemotePrint flag, not from this field.
        /// </summary>
        bool remotePrint = false;
        bool coasterEnabled = false;
        int store_ID;
        /// <summary>
        /// The print methods take the store id as an argument and do not read this property.
        /// </summary>
        public int Store_ID
        {
            get { return store_ID; }
            set { store_ID = value; }
        }
        public bool RemotePrint
        {
            get { return remotePrint; }
            set { remotePrint = value; }
        }
        public bool CoasterEnabled
        {
            get { return coasterEnabled; }
            set { coasterEnabled = value; }
        }
        /// <summary>
        /// Created with the instance and reused by PrintTicketReceipt; RemotePrintTicket replaces
        /// it with a new instance, so a later local print uses that replacement after resetting its
        /// Printer to LocalReceipt.
        /// </summary>
        ReceiptPrinter printer = new ReceiptPrinter();
       
            

        /// <summary>
        /// Ticket ids 1 to 6 supply header lines and ids 7 and 8 supply footer lines, read in that
        /// order. If any query or ToString throws, the empty catch ends the sequence at that point.
        /// Fields read before the failure keep their text and the rest stay empty, and the print
        /// methods skip empty header and footer lines.
        /// </summary>
        public POSWaiter()
        {
            try
            {
                ticketHeader1 = DataHelper.QueryScalar("select name from ticket where ticket_id=1").ToString();
                ticketHeader2 = DataHelper.QueryScalar("select name from ticket where ticket_id=2").ToString();
                ticketHeader3 = DataHelper.QueryScalar("select name from ticket where ticket_id=3").ToString();
                ticketHeader4 = DataHelper.QueryScalar("select name from ticket where ticket_id=4").ToString();
                ticketHeader5 = DataHelper.QueryScalar("select name from ticket where ticket_id=5").ToString();
                ticketHeader6 = DataHelper.QueryScalar("select name from ticket where ticket_id=6").ToString();
                ticketFooter1 = DataHelper.QueryScalar("select name from ticket where ticket_id=7").ToString();
                ticketFooter2 = DataHelper.QueryScalar("select name from ticket where ticket_id=8").ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body whatever their position in the class,
        /// so these empty defaults are set first and do not overwrite the text the constructor
        /// loads.
        /// </summary>
        private string ticketHeader1 = "";
        private string ticketHeader2 = "";
        private OrderOperation orderOperation = new OrderOperation();
        private string ticketHeader3 = "";
        private string ticketHeader4 = "";
        private string ticketHeader5 = "";
        private string ticketHeader6 = "";
        private string ticketFooter1 = "";
        private string ticketFooter2 = "";
        /// <summary>
        /// Overwritten on every print by a query on the stores table for the store id passed to
        /// that print.
        /// </summary>
        private string storeName = "";

        #region datamanipulation

        #region waiter_entry_entry_registry
        /// <summary>
        /// inserts the waiter entry on the corresponding table.
        /// </summary>
        /// <param name="posParams">
        /// employee_id date_of_entry entry_record store_id name_of_entry
        /// </param>
        public bool InsertWaiterEntryReg(Hashtable posParams)
        {
            // Called at the start of every data method in this class, before each command, so no
            // method depends on another having run first.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertEntryReg", posParams);
            }
            catch (Exception ex)
            {
                // The exception text is built and discarded, so a thrown error reaches the caller
                // only as false, the same value as a command that reports failure.
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same pattern with the updateExitReg template, so an exception and an unsuccessful update
        /// both come back as false.
        /// </summary>
        public bool UpdateExitReg(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateExitReg", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool CheckExitReg(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("checkExitReg", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Although named as a select, this returns only the bool from ExecuteCommand and hands
        /// back no rows itself; the other select, search and load methods below behave the same
        /// way.
        /// </summary>
        public bool SelectEntryDate(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectEntryDate", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SelectExitDate(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectExitDate", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        #endregion
        #region waiter_table_selection

        /// <summary>
        /// Three separate templates serve the waiter, cashier and join views, and each receives the
        /// caller's parameter table unchanged.
        /// </summary>
        public bool SelectTablesForWaiter(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectTablesForWaiter", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SelectTablesForCashier(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectTablesForCashier", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SelectTablesForJoin(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectTablesForJoin", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        #endregion
        #region join_tables
        /// <summary>
        /// Grouped with InsertJoinTables under table joining; each is an independent command, and
        /// this class does not enforce any order between them.
        /// </summary>
        public bool UpdateTableInfo(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateTableInfo", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool InsertJoinTables(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertJoinTables", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SelectTables(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectTables", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        #endregion
        #region order_account_operations
        /// <summary>
        /// Account insert, select and update each run their own template with the same
        /// catch-and-return-false handling.
        /// </summary>
        public bool InsertAccountInfo(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertAccountInfo", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }


        }


        public bool SelectAccountInfo(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectAccountInfo", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool UpdateAccountInfo(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateAccountInfo", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        #endregion

        #region cmd_operations
        /// <summary>
        /// The method name differs from its template key, selectUsedCommand, so searches for the
        /// key must use that name.
        /// </summary>
        public bool SearchExistingCommand(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectUsedCommand", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs the selectCmdInRange template; the range bounds come only from the caller's
        /// parameter table.
        /// </summary>
        public bool SearchExistingCmdInRange(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectCmdInRange", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// load command the order information  for the corresponding table order
        /// </summary>
        /// <remarks>
        /// returns a list whose first column is table-order
        /// second column is the ticket number or command number
        /// third column is the person name
        /// fourth column is the last updated. (this is the master query
        /// , the other fields are for another purposes)
        /// </remarks>
        public bool LoadCmdTicketInfo(Hashtable posParams)
        {
            // Despite the remarks above, this method returns only the bool from ExecuteCommand and
            // gives the caller no list.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadCmdTicketInfo", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        #endregion

        #region product_and_exchange_operations

        /// <summary>
        /// The only command here with no caller parameters; it passes a new empty Hashtable instead
        /// of null.
        /// </summary>
        public bool SelectDaySuggestions()
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectDaySuggestions", new Hashtable());
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SelectExchangeRate(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectExchangeRate", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Template key selectProducts; SearchProductCode below uses the separate selectProductCode
        /// key.
        /// </summary>
        public bool SearchProducts(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProducts", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }



        public bool SearchProductCode(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProductCode", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        #endregion

        #region product_operations

        /// <summary>
        /// The command row, its products and the command-product relation are written by three
        /// separate calls; none of them is wrapped in a transaction here, so a failure part way
        /// leaves earlier inserts in place.
        /// </summary>
        public bool InsertCommand(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertCommand", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }


        public bool InsertCommandProduct(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertCommandProduct", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        
        /// <summary>
        /// insert the register in the product_comand_relatition table
        /// </summary>
        public bool InsertCmdProdRelation(Hashtable posParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertCmdProdRelation", posParams);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        #endregion

        #region reports

        /// <summary>
        /// The report methods below each map to one template key and share the same error handling,
        /// which returns false on any exception.
        /// </summary>
        public bool LoadPersonalInfo(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadPersonalInfo", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool LoadUsedCommands(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadUsedCommands", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool LoadCanceledCommands(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadCanceledCommands", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }


        public bool LoadCommandRanges(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadCommandRanges", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool LoadSalesTotals(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadSalesTotals", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool LoadCashSalesTotals(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadCashSalesTotals", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool LoadCreditSalesTotals(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadCreditSalesTotals", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool LoadDiscountSalesTotals(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadDiscountSalesTotals", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool LoadTipTotals(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadTipTotals", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool LoadCancDevTotals(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadCancDevTotals", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool LoadOtherSalesTotals(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("loadOtherSalesTotals", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// The template key begins with a capital letter, like CheckOpenAccounts, CheckOpenWaiter,
        /// CloseWaiter and GetComissions, and is passed exactly as written.
        /// </summary>
        public bool LoadNonMissingCommands(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("LoadNonMissingCommands", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        
        #endregion

        public bool InsertUnusedCommand(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertUnusedCommand", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Two separate templates split a command range; each call is independent, and a caller
        /// that needs both must make both calls.
        /// </summary>
        public bool SplitCommandRange1(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("splitCommandRange1", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SplitCommandRange2(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("splitCommandRange2", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Open accounts and open waiters are checked by separate templates; CloseWaiter does not
        /// call either check first.
        /// </summary>
        public bool CheckOpenAccounts(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("CheckOpenAccounts", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool CheckOpenWaiter(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("CheckOpenWaiter", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool CloseWaiter(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("CloseWaiter", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        #region printer
        /// <summary>
        /// Builds the customer receipt in this order: copy banner, headers, priced item lines,
        /// discount block, cancellations, optional subtotal and IVA, total, item count, suggested
        /// tips, store and terminal line, date, tax note and footers. It then sends the receipt to
        /// the local printer. Each item line is 35 columns wide, with the quantity in columns 0 to
        /// 4, the description up to column 27, and the price right-aligned so that it ends at
        /// column 35.
        /// </summary>
        public void PrintTicketReceipt(Payment locPrintPayment, Basket locPrintBasket, bool isTicketCopy, bool showTax,int storeID, string posName,int posID, string loginName)
        {
            // Stays 0 unless showTax is true; after the loop it holds the TaxPercent of the last
            // taxed line and is used only for the closing tax note.
            double tax = 0;
            string ticketLine = "", cancelled = "";
            List<string> cancelledLines = new List<string>();
            double items = 0;
            int justificate = 0;
            // The buffer and target are reset on every call because the printer field is shared
            // with RemotePrintTicket, which leaves it pointing at the remote printer.
            printer.Buffer.Clear();
            printer.Printer = Printer.LocalReceipt;
            //print header
            if(isTicketCopy)
            {
                // The copy banner comes before the headers so a reprint is marked at the top.
                printer.Buffer.Add("      COPIA - REIMPRESION");
                printer.Buffer.Add("");
            }
            // Header lines that were not loaded stay empty and are skipped, so the receipt has no
            // blank gaps in their place.
            if(ticketHeader1!="")
                printer.Buffer.Add(ticketHeader1);
            if(ticketHeader2!="")
                printer.Buffer.Add(ticketHeader2);
            if(ticketHeader3!="")
                printer.Buffer.Add(ticketHeader3);
            if(ticketHeader4!="")
                printer.Buffer.Add(ticketHeader4);
            if(ticketHeader5!="")
                printer.Buffer.Add(ticketHeader5);
            if(ticketHeader6!="")
                printer.Buffer.Add(ticketHeader6);
            printer.Buffer.Add("");
            // Cancelled lines are not printed here; they are collected into cancelledLines for a
            // later block and do not count toward items.
            foreach (BasketLine basketLine in locPrintBasket)
            {
                //print invoice items
                string price = "";
                if (basketLine.Mode == (int)BasketLineMode.CANCELLED_LINE)
                {
                    // A cancelled line has no quantity column: the description is padded to 29
                    // characters and cut to 28, then padded to 36.
                    cancelled = basketLine.ProductDescription.ToString();
                    while (cancelled.Length <= 28)
                        cancelled += " ";
                    while (cancelled.Length > 28)
                        cancelled = cancelled.Remove(28, 1);
                    while (cancelled.Length <= 35)
                        cancelled += " ";
                    price = basketLine.TotalCost.ToString("c");
                    // The price is inserted so that it ends at column 35, and the loop below drops
                    // everything after that, including the padding the insert pushed right.
                    cancelled = cancelled.Insert(35 - price.Length, price);                    
                    while (cancelled.Length > 35)
                        cancelled = cancelled.Remove(35, 1); 
                    cancelledLines.Add(cancelled);
                }
                else
                {
                    // Padding runs to 6 characters and the next loop trims back to 5, so a
                    // quantity such as 2 becomes "2" followed by four spaces, and a longer number
                    // is cut to its first 5 characters.
                    ticketLine = basketLine.Quantity.ToString();
                    while (ticketLine.Length <= 5)
                        ticketLine += " ";
                    while (ticketLine.Length > 5)
                        ticketLine = ticketLine.Remove(5, 1);
                    // After appending the description, the line is forced to exactly 28
                    // characters, so long descriptions are cut at column 28. It is then padded to
                    // 36 so the price can be inserted at 35 minus its length without going past
                    // the end.
                    ticketLine += basketLine.ProductDescription.ToString();
                    while (ticketLine.Length <= 28)
                        ticketLine += " ";
                    while (ticketLine.Length > 28)
                        ticketLine = ticketLine.Remove(28, 1);
                    while (ticketLine.Length <= 35)
                        ticketLine+= " ";
                    price = basketLine.TotalCost.ToString("c");
                    // D marks a discounted line and T a taxed line when showTax is set. Both
                    // suffixes count as part of the price, so "$45.00DT" is right-aligned as one
                    // 8-character value.
                    if (basketLine.DiscountPercent > 0)
                        price = basketLine.TotalCost.ToString("c") + "D";
                    if (basketLine.TaxPercent > 0 && showTax)
                    {
                        tax = basketLine.TaxPercent;
                        price += "T";
                    }
                    // For example, the price "$45.00" has 6 characters and is inserted at index
                    // 29, so it fills columns 29 to 34 and the trim leaves exactly 35. A price
                    // longer than 7 characters starts before column 28 and cuts off the end of the
                    // description instead.
                    ticketLine = ticketLine.Insert(35 - price.Length, price);                    
                    while (ticketLine.Length > 35)
                        ticketLine = ticketLine.Remove(35, 1);                    
                    printer.Buffer.Add(ticketLine);
                    // Quantity is a double here, so fractional quantities add into the item count
                    // as they are.
                    items += basketLine.Quantity;
                }                
            }
            printer.Buffer.Add("");
            // Each total line uses the same layout: justificate is 35 minus the width of the
            // formatted amount, the amount is inserted there into a space-padded label, and
            // Remove(35, width) deletes as many characters after column 35 as were inserted. For
            // example, "$12.50" has width 6, lands at columns 29 to 34, and the six pushed-out
            // spaces are removed. An amount wider than 35 characters would give a negative index
            // and make Insert throw.
            if (locPrintBasket.DiscountTotal > 0)
            {
                ticketLine = locPrintBasket.DiscountTotal.ToString("c");
                justificate = 35 - ticketLine.Length;
                ticketLine = "     Descuento Aplicado             ";
                ticketLine = ticketLine.Insert(justificate, locPrintBasket.DiscountTotal.ToString("c"));
                ticketLine = ticketLine.Remove(35, locPrintBasket.DiscountTotal.ToString("c").Length);
                printer.Buffer.Add(ticketLine);
                // The basket-level DiscountPercent is printed with the "p" format, which
                // multiplies the value by 100 before showing it.
                ticketLine = locPrintBasket.DiscountPercent.ToString("p");
                justificate = 35 - ticketLine.Length;
                ticketLine = "     % Descuento(D)                 ";
                ticketLine = ticketLine.Insert(justificate, locPrintBasket.DiscountPercent.ToString("p"));
                ticketLine = ticketLine.Remove(35, locPrintBasket.DiscountPercent.ToString("p").Length);
                printer.Buffer.Add(ticketLine);
                printer.Buffer.Add("");
            }
            // Cancellations are printed after the discount block and before the totals, under
            // their own heading, using the lines laid out in the loop.
            if (cancelledLines.Count > 0)
            {
                printer.Buffer.Add("     CANCELACIONES                  ");
                foreach (string line in cancelledLines)
                    printer.Buffer.Add(line);
                printer.Buffer.Add("");
            }
            try
            {
                // Subtotal and IVA lines appear only with showTax. Any exception while building
                // them is swallowed, and the receipt continues with Total alone.
                if (showTax)
                {
                    double taxImpTotal = 0;
                    double subTotal = locPrintBasket.SubTotal ;
                    taxImpTotal = locPrintBasket.TaxTotal;
                    ticketLine = subTotal.ToString("c");
                    justificate = 35 - ticketLine.Length;
                    ticketLine = "     Subtotal                      ";
                    ticketLine = ticketLine.Insert(justificate, subTotal.ToString("c"));
                    ticketLine = ticketLine.Remove(35, subTotal.ToString("c").Length);
                    printer.Buffer.Add(ticketLine);
                    ticketLine = taxImpTotal.ToString("c");
                    justificate = 35 - ticketLine.Length;
                    ticketLine = "     IVA                           ";
                    ticketLine = ticketLine.Insert(justificate, taxImpTotal.ToString("c"));
                    ticketLine = ticketLine.Remove(35, taxImpTotal.ToString("c").Length);
                    printer.Buffer.Add(ticketLine);
                }
            }
            catch { }
            // Total uses the same insert-and-remove layout as the lines above, with no catch, so
            // an error here stops the print.
            ticketLine = locPrintBasket.Total.ToString("c");
            justificate = 35 - ticketLine.Length;
            ticketLine = "     Total                         ";
            ticketLine = ticketLine.Insert(justificate, locPrintBasket.Total.ToString("c"));
            ticketLine = ticketLine.Remove(35, locPrintBasket.Total.ToString("c").Length);
            printer.Buffer.Add(ticketLine);
            printer.Buffer.Add("");
            printer.Buffer.Add("Articulos " + items);
            printer.Buffer.Add("");
            ticketLine = " Propina Sugerida                  ";
            printer.Buffer.Add(ticketLine);

            // Both suggested tips are taken on SubTotal plus TaxTotal, not on Total. For example,
            // a subtotal of 100 and tax of 16 give 11.60 at 10% and 17.40 at 15%, whatever
            // discount Total reflects.
            double tip = (locPrintBasket.SubTotal + locPrintBasket.TaxTotal) * .10;
            printer.Buffer.Add("       10% " + tip.ToString("c"));
            tip = (locPrintBasket.SubTotal + locPrintBasket.TaxTotal) * .15;
            printer.Buffer.Add("       15% " + tip.ToString("c"));
            printer.Buffer.Add("");
            printer.Buffer.Add("     Propina    ________________   ");
            printer.Buffer.Add("     Total      ________________   ");
            printer.Buffer.Add("");
            // The store id is concatenated straight into the SQL text, and the store name is
            // looked up again on every receipt.
            storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
            printer.Buffer.Add("Tienda " + storeName + " (" + storeID + ")" + " Caja " + posName + " (" + posID + ")" + " Cajero: " + loginName);
            // Day and month names follow the current culture, and hh with tt gives a 12-hour
            // clock.
            printer.Buffer.Add(System.DateTime.Now.ToString("ddd dd 'de' MMM 'de' yyyy hh:mm tt"));
            if (showTax)
            {
                // The note appears only when showTax is on and at least one printed line had a
                // positive TaxPercent.
                if (tax > 0)
                {
                    printer.Buffer.Add("");
                    printer.Buffer.Add("T: Incluye " + tax.ToString("p") + " de IVA");
                }
            }
            printer.Buffer.Add("");
            printer.Buffer.Add("");
            if(ticketFooter1!="")
                printer.Buffer.Add(ticketFooter1);
            if(ticketFooter2!="")
                printer.Buffer.Add(ticketFooter2);
            // Order matters here: the buffer is stored, the cash drawer is opened, and only then
            // is the ticket printed.
            printer.StoreBuffer();
            printer.OpenCashDrawer();
            printer.Print();
            // Only original tickets get a partial cut; reprints are printed without one.
            if(!isTicketCopy)
                printer.PartialCut();
            return;
        }

        /// <summary>
        /// Prints a kitchen-style order slip on the remote printer, showing only lines flagged for
        /// remote printing and no prices. It returns without changing the printer field when no
        /// basket line has the flag, and unlike the local receipt it never opens the cash drawer.
        /// </summary>
        public void RemotePrintTicket(Basket locPrintBasket, bool isTicketCopy, int storeID, string posName, int posID, string loginName)
        {
            bool printTicket = false;
            string ticketLine = "";
            double items = 0;
            // This pre-scan lets the method return early, so an order with nothing flagged does
            // not print an empty slip with only a header.
            foreach (BasketLine basketLine in locPrintBasket)
            {
                if (basketLine.RemotePrint)
                {
                    printTicket = true;
                    break;
                }
            }
            if (!printTicket)
                return;
            // A fresh printer is created for each remote print and stays in the field afterwards,
            // so the next PrintTicketReceipt call uses this instance.
            printer = new ReceiptPrinter();
            printer.Printer = Printer.RemoteReceipt;
            printer.Buffer.Clear();
            //print header
            if (isTicketCopy)
            {
                printer.Buffer.Add("      COPIA - REIMPRESION");
                printer.Buffer.Add("");
            }
            // Only the first two header lines appear on the remote slip; headers 3 to 6 and both
            // footers are left out.
            if (ticketHeader1 != "")
                printer.Buffer.Add(ticketHeader1);
            if (ticketHeader2 != "")
                printer.Buffer.Add(ticketHeader2);


            //print remote header
            printer.Buffer.Add("    IMPRESION DE ORDEN REMOTA");
            printer.Buffer.Add("----------------------------------");
            // Both values are uppercased and use the long date and time formats of the current
            // culture.
            printer.Buffer.Add("FECHA: " + System.DateTime.Today.ToLongDateString().ToUpper());
            printer.Buffer.Add("HORA: " + System.DateTime.Now.ToLongTimeString().ToUpper());
            printer.Buffer.Add("----------------------------------");

            foreach (BasketLine basketLine in locPrintBasket)
            {
                if (basketLine.RemotePrint)
                {
                    //print invoice items
                    if (basketLine.Type == (int)BasketLineType.STANDARD | basketLine.Type == (int)BasketLineType.FRACTIONED)
                    {
                        // Only STANDARD and FRACTIONED lines print their own description, but
                        // every flagged line still adds its quantity to the item count, and combos
                        // are handled whatever the type.
                        ticketLine = basketLine.ProductDescription.ToString();
                        while (ticketLine.Length <= 35)
                            ticketLine += " ";
                        while (ticketLine.Length > 35)
                            ticketLine = ticketLine.Remove(35, 1);
                        printer.Buffer.Add(ticketLine);
                        
                    }
                    items += basketLine.Quantity;
                    // Only a flagged combo line prints, followed by its flagged adding lines.
                    // Combo lines without the flag are skipped together with all their adding
                    // lines.
                    if (basketLine.Combo.HasElements)
                    {
                        foreach (ComboLine comboLine in basketLine.Combo)
                        {
                            if (comboLine.RemotePrint)
                            {
                                ticketLine = comboLine.ProductDescription.ToString();
                                while (ticketLine.Length <= 35)
                                    ticketLine += " ";
                                while (ticketLine.Length > 35)
                                    ticketLine = ticketLine.Remove(35, 1);
                                printer.Buffer.Add(ticketLine);
                                foreach (AddingLine addingLine in comboLine)
                                {
                                    if (addingLine.RemotePrint)
                                    {
                                        // An ingredient that has been switched off is printed with
                                        // the prefix "SIN", which is Spanish for "without", so the
                                        // kitchen knows to leave it out.
                                        if (!addingLine.IsActive && addingLine.IsIngredient)
                                            ticketLine = "SIN " + addingLine.ProductDescription.ToString();
                                        else
                                            ticketLine = addingLine.ProductDescription.ToString();
                                        while (ticketLine.Length <= 35)
                                            ticketLine += " ";
                                        while (ticketLine.Length > 35)
                                            ticketLine = ticketLine.Remove(35, 1);
                                        // After the trim to 35 this pads once more, so adding
                                        // lines go out 36 characters wide.
                                        while (ticketLine.Length <= 35)
                                            ticketLine += " ";
                                        // A line prints only when IsActive and IsIngredient
                                        // differ, that is, for a removed ingredient or an added
                                        // extra. Active ingredients are the default and are
                                        // omitted, and inactive extras were never ordered.
                                        if ((!addingLine.IsActive & addingLine.IsIngredient) | (addingLine.IsActive & (!addingLine.IsIngredient)))
                                            printer.Buffer.Add(ticketLine);
                                    }
                                }
                            }
                        }
                        //show comments if exists
                        if (basketLine.Combo.Comments != "")
                        {
                            // Combo comments are printed only when the combo has elements, and the
                            // comment text goes out as one unpadded line.
                            printer.Buffer.Add("");
                            printer.Buffer.Add("COMENTARIOS:");
                            printer.Buffer.Add(basketLine.Combo.Comments);
                        }
                    }
                }                
            }
            printer.Buffer.Add("");
            printer.Buffer.Add("Articulos " + items);
            // Same store lookup and terminal line as the local receipt, with the store id
            // concatenated into the SQL.
            storeName = DataHelper.QueryScalar("Select name from stores where store_id=" + storeID).ToString();
            printer.Buffer.Add("Tienda " + storeName + " (" + storeID + ")" + " Caja " + posName + " (" + posID + ")" + " Cajero: " + loginName);
            printer.Buffer.Add("");
            // Stores the buffer and prints, with no cash drawer step; the partial cut is again
            // skipped for reprints.
            printer.StoreBuffer();
            printer.Print();
            if (!isTicketCopy)
                printer.PartialCut();
            return;
        }

        #endregion

        /// <summary>
        /// Returns a list whose first column is the terminal number
        /// second colum is the comission
        /// </summary>
        public bool GetComissions(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("GetComissions", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs updateCommands; UpdateStoreCommands below uses a separate template, and neither
        /// calls the other.
        /// </summary>
        public bool UpdateCommands(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateCommands", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same pattern with the updateStoreCommands template, returning false on any exception.
        /// </summary>
        public bool UpdateStoreCommands(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateStoreCommands", prms);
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
