/*
 * Holds one sale order line as a Document: private fields mirror the columns of sale_order_lines,
 * and LoadNote fills them from the single row it selects by sale_order_line_id. Reset returns
 * every field, plus the inherited Created, Updated and Type, to zero, false, the empty string or
 * the default DateTime. The constructor calls Reset, and LoadNote calls it only once a row is
 * found. Inserts and updates go through named commands that DataHelper runs after LoadSqlTemplate,
 * while Erase and LoadNote issue literal SQL. AddNoteLine, EditNoteLine and LoadNote report a
 * failed command as false instead of throwing.
 */
namespace Pritelor.Suite.Core.Documents
{
    using System;
    using Pritelor.Next;
    using Pritelor.Next.Collections;

    ///<summary>
    ///NoteLine Document Class
    ///</summary>
    	public class NoteLine : Document
		{
			/// <summary>
			/// Line state mirroring the sale_order_lines columns that LoadNote reads; new Int32(),
			/// new bool() and new DateTime() give 0, false and the default DateTime, the same
			/// values Reset sets again.
			/// </summary>
			private int noteLineid = new Int32();
            private int noteId = new Int32();
            private int saleOrderId = new Int32();
            private int saleInvoiceId = new Int32();
            private bool invoiceable = new bool();
            private int noteType = new Int32();
            private int taxId = new Int32();
            /// <summary>
            /// Amounts are floats parsed with Convert.ToSingle; nothing in this class computes
            /// total from price and taxAmt, so all three hold only what was stored.
            /// </summary>
            private float taxAmt = new float();
            private float price = new float();
            private float total = new float();
            private string remark = "";
            private int createdById = new Int32();
            private int updatedById = new Int32();
            private string localCode = "";
            private bool activated = new bool();
            private bool deleted = new bool();
            /// <summary>
            /// Stays the default DateTime when the sync_date column is empty or cannot be parsed.
            /// </summary>
            private DateTime syncDate = new DateTime();
            private int lineIndex = new Int32();
            private int nextOrderLineId = new Int32();

			/// <summary>
			/// Private wrappers with no checks, each mapping one-to-one onto its field; LoadNote
			/// sets NoteLineid through this one.
			/// </summary>
			private int NoteLineid
			{
				get { return noteLineid; }
				set { this.noteLineid = value; }
			}

            private int NoteId
            {
                get { return noteId; }
                set { this.noteId = value; }
            }
            private int SaleOrderId
            {
                get { return saleOrderId; }
                set { this.saleOrderId = value; }
            }
            private int SaleInvoiceId
            {
                get { return saleInvoiceId; }
                set { this.saleInvoiceId = value; }
            }
            private bool Invoiceable
            {
                get { return invoiceable; }
                set { this.invoiceable = value; }
            }
            private int NoteType
            {
                get { return noteType; }
                set { this.noteType = value; }
            }
            private int TaxId
            {
                get { return taxId; }
                set { this.taxId = value; }
            }
            private float TaxAmt
            {
                get { return taxAmt; }
                set { this.taxAmt = value; }
            }
            private float Price
            {
                get { return price; }
                set { this.price = value; }
            }
            private float Total
            {
                get { return total; }
                set { this.total = value; }
            }
            private string Remark
            {
                get { return remark; }
                set { this.remark = value; }
            }
            private int CreatedById
            {
                get { return createdById; }
                set { this.createdById = value; }
            }
            private int UpdatedById
            {
                get { return updatedById; }
                set { this.updatedById = value; }
            }
            private string LocalCode
            {
                get { return localCode; }
                set { this.localCode = value; }
            }
            private bool Activated
            {
                get { return activated; }
                set { this.activated = value; }
            }
            private bool Deleted
            {
                get { return deleted; }
                set { this.deleted = value; }
            }
            private DateTime SyncDate
            {
                get { return syncDate; }
                set { this.syncDate = value; }
            }
            private int LineIndex
            {
                get { return lineIndex; }
                set { this.lineIndex = value; }
            }
            private int NextOrderLineId
            {
                get { return nextOrderLineId; }
                set { this.nextOrderLineId = value; }
            }

			/// <summary>
			/// Every new line starts from the same defaults that Reset sets.
			/// </summary>
			public NoteLine()
			{
				Reset();
			}

			/// <summary>
			/// Clears only this class's fields plus the inherited Created, Updated and Type; ID and
			/// Description are left alone, and LoadNote depends on that to keep the id it set
			/// before calling Reset.
			/// </summary>
			public void Reset()
			{
				noteLineid = 0;
                noteId = 0;
                saleOrderId = 0;
                saleInvoiceId = 0;
                noteType = 0;
                taxId = 0;
                Created = new DateTime();
                Updated = new DateTime();
                createdById = 0;
                updatedById = 0;
                lineIndex = 0;
                nextOrderLineId = 0;
                Type = 0;

                taxAmt = 0;
                price = 0;
                total = 0;

				invoiceable = false;

                activated = false;
                deleted = false;

                syncDate = new DateTime();
                Created = new DateTime();
                Updated = new DateTime();

                remark = "";
                localCode = "";
			}

            /// <summary>
            /// Add a line to a notes document.
            /// </summary>
            public bool AddNoteLine(Hashtable values)
            {
                // LoadSqlTemplate is called outside the try, so an exception there reaches the
                // caller; only a failure of the insertNoteLine command itself turns into false.
                LoadSqlTemplate();
                
                try
                {
                    return DataHelper.ExecuteCommand("insertNoteLine", values);
                }
                catch (Exception exception)
                {
                    // The exception text is built and dropped, so the caller sees only false,
                    // unlike the operation classes that store the exception in
                    // DataHelper.exception.
                    exception.ToString();
                    return false;
                }
            }

            /// <summary>
            /// To modify a line from an order note.
            /// </summary>
            public bool EditNoteLine(Hashtable values)
            {
                // Same order as AddNoteLine with the updateNoteLine command; the caller's
                // Hashtable is handed over unchanged.
                LoadSqlTemplate();
                try
                {
                    return DataHelper.ExecuteCommand("updateNoteLine", values);
                }
                catch (Exception exception)
                {
                    exception.ToString();
                    return false;
                }
            }

            /// <summary>
            /// To remove a sale order line.
            /// </summary>
            /// <param name="Id">Int32 containing the sale order line id</param>
            public Boolean Erase(int Id)
            {
                // Runs literal SQL rather than a named command, so no template is loaded; the id
                // is written into the statement as a quoted literal, e.g. 42 gives
                // sale_order_line_id = '42'. Exceptions from DataHelper.Update are not caught
                // here.
                return DataHelper.Update("DELETE FROM sale_order_lines WHERE sale_order_line_id = '" + Id + "'");
            }

            /// <summary>
            /// To load all stored data from a notes line.
            /// </summary>
            /// <param name="id">Int32 containing the id of the selected note line.</param>
            /// <returns>True if the load process was successfull, otherwise returns false.</returns>
            public Boolean LoadNote(int id)
            {
                // ID is set before the query and stays set even when no row is found, in which
                // case the other fields keep their earlier values.
                ID = id;
                try
                {
                    DataHelper.Query("SELECT * FROM sale_order_lines WHERE sale_order_line_id = '" + ID + "'");
                    // Only the first matching row is read.
                    if (DataHelper.Next())
                    {
                        // Reset runs only once a row exists, and because it leaves ID alone,
                        // NoteLineid below receives the requested id.
                        Reset();
                        NoteLineid = ID;
                        // Each numeric column goes through ToString and Convert.ToInt32; an empty
                        // or non-numeric value throws, the outer catch returns false, and fields
                        // after that column keep the defaults Reset just gave them.
                        noteId = Convert.ToInt32(DataHelper.FieldValue("note_id").ToString());
                        saleOrderId = Convert.ToInt32(DataHelper.FieldValue("sale_order_id").ToString());
                        saleInvoiceId = Convert.ToInt32(DataHelper.FieldValue("sale_invoice_id").ToString());
                        noteType = Convert.ToInt32(DataHelper.FieldValue("note_type").ToString());
                        taxId = Convert.ToInt32(DataHelper.FieldValue("tax_id").ToString());
                        
                        createdById = Convert.ToInt32(DataHelper.FieldValue("created_by").ToString());
                        updatedById = Convert.ToInt32(DataHelper.FieldValue("updated_by").ToString());
                        lineIndex = Convert.ToInt32(DataHelper.FieldValue("line_index").ToString());
                        nextOrderLineId = Convert.ToInt32(DataHelper.FieldValue("next_order_line_id").ToString());
                        // Type is the inherited member, read from the type column, and is separate
                        // from noteType, which comes from note_type.
                        Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());

                        // Values are round-tripped through strings and parsed with the current
                        // culture.
                        taxAmt = Convert.ToSingle(DataHelper.FieldValue("tax_amt").ToString());
                        price = Convert.ToSingle(DataHelper.FieldValue("price").ToString());
                        total = Convert.ToSingle(DataHelper.FieldValue("total").ToString());

                        // Flags are stored as integers: exactly 1 gives true, and any other
                        // number, such as 0 or 2, gives false.
                        invoiceable = (Convert.ToInt32(DataHelper.FieldValue("invoiceable").ToString()) == 1) ? true : false;

                        activated = (Convert.ToInt32(DataHelper.FieldValue("activated").ToString()) == 1) ? true : false;
                        deleted = (Convert.ToInt32(DataHelper.FieldValue("deleted").ToString()) == 1) ? true : false;

                        remark = DataHelper.FieldValue("remark").ToString();
                        localCode = DataHelper.FieldValue("local_code").ToString();
                        Description = DataHelper.FieldValue("description").ToString();

                        // Each date column has its own try, so an empty or malformed date falls
                        // back to the default DateTime and is written to the console without
                        // failing the whole load.
                        try
                        {
                            syncDate = Convert.ToDateTime(DataHelper.FieldValue("sync_date").ToString());
                        }
                        catch (Exception exception)
                        {
                            Console.Write(exception.ToString());
                            syncDate = new DateTime();
                        }

                        try
                        {
                            Updated = Convert.ToDateTime(DataHelper.FieldValue("updated").ToString());
                        }
                        catch (Exception exception)
                        {
                            Console.Write(exception.ToString());
                            Updated = new DateTime();
                        }
                        
                        try
                        {
                            Created = Convert.ToDateTime(DataHelper.FieldValue("created").ToString());
                        }
                        catch (Exception exception)
                        {
                            Console.Write(exception.ToString());
                            Created = new DateTime();
                        }

                        return true;
                    }
                    return false;
                }
                catch (Exception OleException)
                {
                    // Any exception from the query or from a numeric conversion is written to the
                    // console and reported as false.
                    Console.WriteLine(OleException.ToString());
                    return false;
                }
            }


        }
}
