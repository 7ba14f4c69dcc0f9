using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Sales
{
    /// <summary>Charge and credit notes of the customers: their lines and totals, payment, application and cancellation.</summary>
    [Collection("Session")]
    public class NoteTests
    {
        [Fact]
        public void ChargeNoteTotalsItsLinesAndIsPaidLikeAnInvoice()
        {
            string failure = ProgramDomain.Create<Probe>().ChargeNoteTotalsItsLinesAndIsPaidLikeAnInvoice();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void CreditNoteAppliedToAnInvoiceCanNoLongerBeCancelled()
        {
            string failure = ProgramDomain.Create<Probe>().CreditNoteAppliedToAnInvoiceCanNoLongerBeCancelled();
            Assert.True(failure == "", failure);
        }

        public class Probe : SalesProbe
        {
            private static int Note(DataHelper db, NoteOperation op, int type, int customerId, string code)
            {
                int noteId = SalesData.Int(db, "SELECT nextval('sq_notes')");
                Hashtable note = new Hashtable();
                note.Add("@note_id@", noteId.ToString(), "True");
                note.Add("@code@", code, "True");
                note.Add("@type@", type.ToString(), "True");
                note.Add("@customer_id@", customerId.ToString(), "True");
                note.Add("@description@", "Nota " + code, "True");
                note.Add("@created_by@", "1", "True");
                Assert.True(op.InsertNote(note), db.exception.Message);
                return noteId;
            }

            private static void Line(DataHelper db, NoteOperation op, int noteId, int type, string price, string tax, string total)
            {
                Hashtable line = new Hashtable();
                line.Add("@note_id@", noteId.ToString(), "True");
                line.Add("@note_type@", type.ToString(), "True");
                line.Add("@description@", "Concepto", "True");
                line.Add("@price@", price, "True");
                line.Add("@tax_id@", "1", "True");
                line.Add("@tax_percent@", "0.16", "True");
                line.Add("@tax_amt@", tax, "True");
                line.Add("@total@", total, "True");
                line.Add("@created_by@", "1", "True");
                Assert.True(op.InsertNoteLine(line), db.exception.Message);
            }

            /// <summary>The note's totals summed from its lines and written on it.</summary>
            private static void Totals(DataHelper db, NoteOperation op, int noteId)
            {
                Assert.True(op.SearchTotalLines(noteId.ToString()), db.exception.Message);
                DataRow t = db.DataTable.Rows[0];
                Hashtable note = new Hashtable();
                note.Add("@note_id@", noteId.ToString(), "True");
                note.Add("@subtotal@", t["subtotal"].ToString(), "True");
                note.Add("@tax_amt@", t["tax_amt"].ToString(), "True");
                note.Add("@grand_total@", t["grand_total"].ToString(), "True");
                note.Add("@total_lines@", t["total_lines"].ToString(), "True");
                Assert.True(op.UpdateNote(note), db.exception.Message);
            }

            public string ChargeNoteTotalsItsLinesAndIsPaidLikeAnInvoice()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    Assert.True(db.Begin());
                    try
                    {
                        string code = SalesData.Code("NC");
                        int accountId;
                        int customerId = SalesData.Customer(db, code, 0, out accountId);
                        NoteOperation op = new NoteOperation();
                        op.DataHelper = db;
                        int noteId = Note(db, op, 1, customerId, code);
                        Line(db, op, noteId, 1, "100", "16", "116");
                        Line(db, op, noteId, 1, "50", "8", "58");
                        Totals(db, op, noteId);
                        DataRow note = SalesData.Row(db, "SELECT subtotal, tax_amt, grand_total, total_lines FROM notes WHERE note_id = " + noteId);
                        Assert.Equal(150m, Convert.ToDecimal(note["subtotal"]));
                        Assert.Equal(24m, Convert.ToDecimal(note["tax_amt"]));
                        Assert.Equal(174m, Convert.ToDecimal(note["grand_total"]));
                        Assert.Equal(2, Convert.ToInt32(note["total_lines"]));

                        Hashtable search = new Hashtable();
                        search.Add("@customer_id@", customerId.ToString(), "True");
                        Assert.True(op.SearchNotes(search), db.exception.Message);
                        Assert.Equal("Cargo", db.DataTable.Rows[0]["type_name"].ToString());
                        Assert.Equal("Vigente", db.DataTable.Rows[0]["status_name"].ToString());

                        // A charge note is one of the customer's documents to pay (type 2), and a payment of it marks it paid.
                        SalePaymentOperation salePayOp = new SalePaymentOperation();
                        salePayOp.DataHelper = db;
                        Hashtable docs = new Hashtable();
                        docs.Add("@customer_id@", customerId, "False");
                        docs.Add("@currency_id@", "1", "False");
                        Assert.True(salePayOp.SearchSalePaymentDocs(docs), db.exception.Message);
                        Assert.Equal("2", db.DataTable.Rows[0]["type"].ToString());
                        Assert.Equal(174m, Convert.ToDecimal(db.DataTable.Rows[0]["balance"]));
                        int payId = SalesData.Int(db, "SELECT nextval('sq_sale_payments')");
                        SalesData.Exec(db, "INSERT INTO sale_payments (sale_payment_id, customer_id, status, grand_total, deleted) VALUES (" + payId + ", " + customerId + ", 2, 174, 0)");
                        SalesData.Exec(db, "INSERT INTO sale_payment_docs (sale_payment_id, doc_id, type, total, deleted) VALUES (" + payId + ", " + noteId + ", 2, 174, 0)");
                        Hashtable notes = new Hashtable();
                        notes.Add("@notes_id@", noteId.ToString(), "False");
                        Assert.True(salePayOp.UpdateNotesBalance(notes), db.exception.Message);
                        Assert.True(salePayOp.UpdatePaidNotes(notes), db.exception.Message);
                        Assert.Equal(1, SalesData.Int(db, "SELECT is_paid FROM notes WHERE note_id = " + noteId));
                        Assert.True(op.SearchNotes(search));
                        Assert.Equal("Aplicada", db.DataTable.Rows[0]["status_name"].ToString());
                    }
                    finally
                    {
                        db.Rollback();
                        db.Disconnect();
                    }
                });
            }

            public string CreditNoteAppliedToAnInvoiceCanNoLongerBeCancelled()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    Assert.True(db.Begin());
                    try
                    {
                        string code = SalesData.Code("NR");
                        int accountId;
                        int customerId = SalesData.Customer(db, code, 0, out accountId);
                        int invoiceId = SalesData.Int(db, "SELECT nextval('sq_sale_invoices')");
                        SalesData.Exec(db, "INSERT INTO sale_invoices (sale_invoice_id, code, type, status, customer_id, grand_total, paid_amt, is_paid) " +
                                           "VALUES (" + invoiceId + ", '" + code + "', 1, 0, " + customerId + ", 116, 0, 0)");
                        NoteOperation op = new NoteOperation();
                        op.DataHelper = db;
                        int noteId = Note(db, op, 2, customerId, code);
                        Line(db, op, noteId, 2, "100", "16", "116");
                        Totals(db, op, noteId);
                        Assert.True(op.CanCancel(noteId));

                        Hashtable apply = new Hashtable();
                        apply.Add("@note_id@", noteId.ToString(), "False");
                        apply.Add("@sale_invoice_id@", invoiceId.ToString(), "False");
                        apply.Add("@applied_amt@", "116", "False");
                        Assert.True(op.PayInvoicesWithCreditNotes(apply), db.exception.Message);
                        Assert.Equal(116m, op.GetNoteAppliedAmt(noteId.ToString()));
                        DataRow invoice = SalesData.Row(db, "SELECT paid_amt, is_paid, status FROM sale_invoices WHERE sale_invoice_id = " + invoiceId);
                        Assert.Equal(116m, Convert.ToDecimal(invoice["paid_amt"]));
                        Assert.Equal(1, Convert.ToInt32(invoice["is_paid"]));
                        Assert.Equal(4, Convert.ToInt32(invoice["status"]));
                        Assert.False(op.CanCancel(noteId));

                        // A note not yet used is cancelled with its lines.
                        int other = Note(db, op, 2, customerId, code + "B");
                        Line(db, op, other, 2, "10", "1.6", "11.6");
                        Assert.True(op.CanCancel(other));
                        Assert.True(op.CancelNote(other), db.exception.Message);
                        Assert.Equal(0, SalesData.Int(db, "SELECT status FROM notes WHERE note_id = " + other));
                        Assert.Equal(0, SalesData.Int(db, "SELECT COUNT(*) FROM sale_order_lines WHERE status <> 0 AND note_id = " + other));
                        Assert.False(op.CanCancel(other));

                        // A note id past the range of the ids cannot be read: no applied amount of zero is told.
                        Assert.ThrowsAny<Exception>(() => op.GetNoteAppliedAmt("99999999999"));
                    }
                    finally
                    {
                        db.Rollback();
                        db.Disconnect();
                    }
                });
            }
        }
    }
}
