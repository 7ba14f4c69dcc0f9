/*
 * Holds sale invoice header data and writes invoices and their lines to the database through
 * DataHelper commands named by string. Each write method that takes a command name calls
 * LoadSqlTemplate first and then passes a Hashtable of values to DataHelper.ExecuteCommand,
 * turning any exception into a false return. The detailed AddInvoice takes the next value of the
 * sq_sale_invoices sequence as the new invoice key and inserts the header. It then inserts lines
 * for the sale order through AddInvoiceLines and deletes the header again if that second step
 * fails. Reset clears the header fields, including inherited ones such as ID, Code and Status.
 */
using System;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Documents;

namespace Pritelor.Suite.Core.Documents
{
    public class SaleInvoice : Document
    {
        private int warehouseID;

        private int customerID;

        private String invoiceDocCode;

        private int transportID;

        private DateTime promRecepDate;

        private DateTime expirationDate;

        public int WarehouseID
        {
            get
            {
                return warehouseID;
            }
            set
            {
                warehouseID = value;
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

        public int TransportID
        {
            get
            {
                return transportID;
            }
            set
            {
                transportID = value;
            }
        }

        public String InvoiceDocCode
        {
            get
            {
                return invoiceDocCode;
            }
            set
            {
                invoiceDocCode = value;
            }
        }

        public DateTime PromRecepDate
        {
            get
            {
                return promRecepDate;
            }
            set
            {
                promRecepDate = value;
            }
        }

        public DateTime ExpirationDate
        {
            get
            {
                return expirationDate;
            }
            set
            {
                expirationDate = value;
            }
        }

        public SaleInvoice()
        {
        }

        /// <summary>
        /// Sets inherited and own header fields back to zero, empty strings or DateTime.MinValue,
        /// which is what new DateTime() gives. CustomerID is not set here, so it keeps whatever
        /// value it had before.
        /// </summary>
        public void Reset()
        {
            this.ID = 0;
            this.Code = "";
            this.Type = 0;
            this.TransportID = 0;
            this.Status = 0;
            this.WarehouseID = 0;
            this.Comments = "";
            this.invoiceDocCode = "";
            this.PromRecepDate = new DateTime();
            this.expirationDate = new DateTime();
        }

        /// <summary>
        /// Runs the insertInvoice command with a table the caller builds, so the caller must supply
        /// every key the command uses. A thrown exception and a command that returns false both
        /// come back as false.
        /// </summary>
        public Boolean AddInvoice(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertInvoice", values);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Builds the parameter table itself and inserts header and lines as one operation.
        /// Example: SOID 12 with isDeposit true reads the next sequence value, say 40. It inserts a
        /// header with shipped flag "1", then runs the line insert for order 12 and invoice 40. If
        /// the line insert fails, it deletes invoice 40.
        /// </summary>
        public Boolean AddInvoice(int SOID, string expiratedDate, string description, decimal subTotal, decimal taxAmt, decimal total, bool isDeposit)
        {
            Hashtable hash = new Hashtable();

            string docShipment = "0";

            LoadSqlTemplate();

            // The flag travels as the text "1" or "0", not as a bool, which is why it is added
            // below with the same "True" marker as the other strings.
            if (isDeposit == true)
            {
                docShipment = "1";
            }
            else
            {
                docShipment = "0";
            }

            // The key is taken from the sequence before anything is inserted, so the same value
            // can go into the header row, the line insert and the cleanup delete. This line sits
            // outside the try, so a query failure or a null scalar here reaches the caller instead
            // of returning false.
            int selectedLotId = Convert.ToInt32(DataHelper.QueryScalar("select NEXTVAL('sq_sale_invoices')").ToString());

            // Numeric values are added with "False", while text values, including the expiry date
            // string and the shipped flag, are added with "True".
            hash.Add("@sale_invoice_id@", selectedLotId, "False");

            hash.Add("@sale_order_id@", SOID, "False");
            hash.Add("@subtotal@", subTotal, "False");
            hash.Add("@description@", description, "True");
            hash.Add("@tax_amt@", taxAmt, "False");
            hash.Add("@grand_total@", total, "False");
            hash.Add("@is_document_shipped@", docShipment, "True");
            hash.Add("@exp_date@", expiratedDate, "True");

            try
            {
                // Lines are inserted only after the header insert succeeds. If the line insert
                // then fails, the header row is erased and the method returns false.
                if (DataHelper.ExecuteCommand("insertSimpleInvoice", hash))
                {
                    if (AddInvoiceLines(SOID, selectedLotId, description))
                        return true;
                    else
                    {
                        // Reuses the header's table, so @sale_invoice_id@ in the delete refers to
                        // the key that was just inserted.
                        DataHelper.Update("DELETE FROM sale_invoices WHERE sale_invoice_id = @sale_invoice_id@", hash);
                        return false;
                    }
                }
                else
                    return false;
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs insertSimpleInvoiceLines with the order key, the new invoice key and the
        /// description. The detailed AddInvoice calls it right after a successful header insert,
        /// and its false result triggers that method's cleanup delete.
        /// </summary>
        public Boolean AddInvoiceLines(int SOID, int SInvID, string description)
        {
            LoadSqlTemplate();

            Hashtable hash = new Hashtable();

            hash.Add("@sale_order_id@", SOID, "False");
            hash.Add("@sale_invoice_id@", SInvID, "False");
            hash.Add("@description@", description, "True");

            try
            {
                return DataHelper.ExecuteCommand("insertSimpleInvoiceLines", hash);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Overload that takes a caller-built table for the insertInvoiceLines command instead of
        /// building one from an order and invoice key.
        /// </summary>
        public Boolean AddInvoiceLines(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertInvoiceLines", values);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs updateInvoice with the caller's values and leaves this object's fields unchanged.
        /// </summary>
        public Boolean EditInvoice(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateInvoice", values);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Deletes the header rows before the line rows. Because &amp;&amp; short-circuits, the
        /// line delete does not run when the header delete returns false. This method has no try,
        /// so anything Update throws reaches the caller.
        /// </summary>
        public Boolean Erase(int Id)
        {
            return (DataHelper.Update("DELETE FROM sale_invoices WHERE invoice_id = \'" + Id + "\'") && DataHelper.Update("DELETE FROM sale_invoice_lines WHERE invoice_id = \'" + Id + "\'"));
        }

        public Boolean LoadInvoice(int id)
        {
            return false;
        }
    }
}
