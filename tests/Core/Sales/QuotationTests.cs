using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Sales
{
    /// <summary>
    /// Quotations asked of suppliers for a requisition (ReqSupBrands.GenerateQuotes), answered
    /// (ReqQuotation) and compared in the matrix the purchase orders come from (QuotationMatrix).
    /// </summary>
    [Collection("Session")]
    public class QuotationTests
    {
        [Fact]
        public void QuotationsAskedOfASupplierAreAnsweredAndCompared()
        {
            string failure = ProgramDomain.Create<Probe>().QuotationsAskedOfASupplierAreAnsweredAndCompared();
            Assert.True(failure == "", failure);
        }

        public class Probe : SalesProbe
        {
            public string QuotationsAskedOfASupplierAreAnsweredAndCompared()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    Assert.True(db.Begin());
                    try
                    {
                        string code = SalesData.Code("Q");
                        int productA = SalesData.Product(db, code + "A", 10);
                        int productB = SalesData.Product(db, code + "B", 20);
                        int requisitionId = SalesData.Int(db, "SELECT nextval('sq_requisitions')");
                        SalesData.Exec(db, "INSERT INTO requisitions (requisition_id, code, wrhs_id, status) VALUES (" + requisitionId + ", '" + code + "', 1, 1)");
                        SalesData.Exec(db, "INSERT INTO requisition_lines (requisition_id, product_id, qty_required) VALUES (" + requisitionId + ", " + productA + ", 5), (" + requisitionId + ", " + productB + ", 3)");
                        int supplierId = SalesData.Int(db, "SELECT nextval('sq_suppliers')");
                        SalesData.Exec(db, "INSERT INTO suppliers (supplier_id, bpartner_id, code, name, type, activated, deleted) VALUES (" + supplierId + ", 1, 'S" + code + "', 'Proveedor " + code + "', 1, 1, 0)");
                        SalesData.Exec(db, "INSERT INTO supplier_product_price (supplier_id, product_id, supplier_code, deleted) VALUES (" + supplierId + ", " + productA + ", 'SA-" + code + "', 0)");

                        QuotationOperation op = new QuotationOperation();
                        op.DataHelper = db;
                        string processId = SalesData.Int(db, "SELECT nextval('sq_qprocess')").ToString();
                        string processCode = "QP-1-" + DateTime.Now.ToString("yyMMdd") + "-" + processId;
                        Hashtable quotations = new Hashtable();
                        quotations.Add("@qt_proc_id@", processId, false);
                        quotations.Add("@local_code@", processCode, true);
                        quotations.Add("@local_id@", processId, false);
                        quotations.Add("@code@", "QP-" + DateTime.Now.ToString("yyMMdd") + "-" + processId, true);
                        quotations.Add("@created_by@", "1", false);
                        quotations.Add("@updated_by@", "1", false);
                        quotations.Add("@requisition_id@", requisitionId.ToString(), false);
                        quotations.Add("@req_local_code@", code, true);
                        Assert.True(op.InsertQuotationProcess(quotations), db.exception.Message);

                        string quoteId = SalesData.Int(db, "SELECT nextval('sq_quotation')").ToString();
                        string quoteCode = "QTN-1-" + DateTime.Now.ToString("yyMMdd") + "-" + quoteId;
                        quotations.Clear();
                        quotations.Add("@qt_proc_id@", processId, false);
                        quotations.Add("@quotation_id@", quoteId, false);
                        quotations.Add("@supplier_id@", supplierId.ToString(), false);
                        quotations.Add("@quotation_date@", DateTime.Now.ToString("yyyy/MM/dd"), true);
                        quotations.Add("@code@", "QTN-" + quoteId, true);
                        quotations.Add("@name@", "Proveedor " + code, true);
                        quotations.Add("@created_by@", "1", false);
                        quotations.Add("@updated_by@", "1", false);
                        quotations.Add("@required_date@", DateTime.Now.AddDays(7).ToString("yyyy/MM/dd"), true);
                        quotations.Add("@local_id@", processId, false);
                        quotations.Add("@local_code@", quoteCode, true);
                        quotations.Add("@qt_proc_local_code@", processCode, true);
                        Assert.True(op.InsertQuotation(quotations), db.exception.Message);

                        // The requisition's products the supplier is asked for, with its own code where it has one.
                        quotations.Clear();
                        quotations.Add("@product_id@", "(" + productA + "," + productB + ")", false);
                        quotations.Add("@supplier_id@", supplierId.ToString(), false);
                        quotations.Add("@requisition_id@", requisitionId.ToString(), false);
                        Assert.True(op.SearhSupplierProductOfBrands(quotations), db.exception.Message);
                        DataTable products = db.DataTable.Copy();
                        Assert.Equal(2, products.Rows.Count);
                        Assert.Equal("SA-" + code, products.Select("product_id = " + productA)[0]["supplier_code"].ToString());
                        foreach (DataRow row in products.Rows)
                        {
                            int lineId = SalesData.Int(db, "SELECT nextval('sq_quotation_line')");
                            quotations.Clear();
                            quotations.Add("@qtln_id@", lineId, false);
                            quotations.Add("@quotation_id@", quoteId, false);
                            quotations.Add("@product_id@", row["product_id"].ToString(), false);
                            quotations.Add("@supplier_code@", row["supplier_code"].ToString(), true);
                            quotations.Add("@product_code@", row["manufacturer_code"].ToString(), true);
                            quotations.Add("@name@", row["name"].ToString(), true);
                            quotations.Add("@qty_required@", row["qty_required"].ToString(), false);
                            quotations.Add("@created_by@", "1", false);
                            quotations.Add("@updated_by@", "1", false);
                            quotations.Add("@line_local_code@", quoteCode + "-" + lineId, true);
                            quotations.Add("@qtn_local_code@", quoteCode, true);
                            Assert.True(op.InsertQuotationLines(quotations), db.exception.Message);
                        }

                        // The supplier's quotation, open, with its two lines not yet quoted.
                        quotations.Clear();
                        quotations.Add("@qt_proc_local_code@", processCode, "True");
                        quotations.Add("@local_code@", quoteCode, "True");
                        Assert.True(op.SearchQuotations(quotations), db.exception.Message);
                        Assert.Equal(supplierId, Convert.ToInt32(db.DataTable.Rows[0]["supplier_id"]));
                        Assert.Equal("Abierta", db.DataTable.Rows[0]["name1"].ToString());
                        Assert.True(op.SearchQuotationsLines(quotations), db.exception.Message);
                        Assert.Equal(2, db.DataTable.Rows.Count);
                        Assert.Equal("0", db.DataTable.Rows[0]["is_quoted"]);

                        // Answered for product A only: the matrix shows that price alone.
                        SalesData.Exec(db, "UPDATE quotation_lines SET min_qty_by_sup = 5, unitary_price = 9.5, is_quoted = '1' WHERE qtn_local_code = '" + quoteCode + "' AND product_id = " + productA);
                        Hashtable process = new Hashtable();
                        process.Add("@qt_proc_local_code@", processCode, "True");
                        Assert.True(op.SearchAllQuotesDetailsFromProcess(process), db.exception.Message);
                        Assert.Equal(1, db.DataTable.Rows.Count);
                        Assert.Equal(code + "A", db.DataTable.Rows[0]["product_code"].ToString());
                        Assert.Equal("Proveedor " + code, db.DataTable.Rows[0]["supplier_name"].ToString());
                        Assert.Equal(9.5m, Convert.ToDecimal(db.DataTable.Rows[0]["price"]));

                        // What the purchase orders are made with: the supplier, its code, the requisition's warehouse.
                        Hashtable update = new Hashtable();
                        update.Add("@type@", "1", "False");
                        update.Add("@currency_id@", "1", "False");
                        update.Add("@local_code@", processCode, "True");
                        update.Add("@qtn_proc_initialized@", "1", "True");
                        Assert.True(op.UpdateQuoteProcess(update), db.exception.Message);
                        Assert.True(op.SearchProcQuotationInfo(process), db.exception.Message);
                        DataRow info = db.DataTable.Rows[0];
                        Assert.Equal("S" + code, info["code"].ToString());
                        Assert.Equal(1, Convert.ToInt32(info["wrhs_id"]));
                        Assert.Equal(1, Convert.ToInt32(info["type"]));
                        Assert.Equal(quoteCode, info["local_code"].ToString());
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
