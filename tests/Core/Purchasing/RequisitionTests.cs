using System;
using System.Data;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Core.Purchasing.PurchasingData;

namespace Pritelor.Suite.Tests.Core.Purchasing
{
    /// <summary>Requisitions as ReqHeader and ReqDetail save them and RequisitionAuthForm reads them to make the orders.</summary>
    [Collection("Purchasing")]
    public class RequisitionTests
    {
        public class Probe : MarshalByRefObject
        {
            public string[] SavedAndAuthorized()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int first = db.Supplier(0), second = db.Supplier(0);
                    int screws = db.Product(1), nails = db.Product(2);
                    db.Price(first, screws, 1);
                    db.Price(second, nails, 2);
                    RequisitionOperation requisitions = new RequisitionOperation();
                    requisitions.DataHelper = db.Helper;

                    // ReqHeader.SaveReqHeader (a new requisition) and ReqDetail.SaveReqDetail: the lines
                    // still hold requisition 0 and belong to the header by its local code.
                    int id = db.Next("sq_requisitions");
                    string localCode = "RQ-3-A01240301-" + id;
                    db.Require(requisitions.InsertRequisitions(Values("@requisition_id@", id, "False", "@code@", "RQ-A01240301-" + id, "True",
                        "@requisition_date@", "2024/03/01", "True", "@required_date@", "2024/03/15", "True", "@created_by@", 1, "False",
                        "@updated_by@", 1, "False", "@wrhs_id@", "1", "False", "@status@", 1, "False", "@local_id@", id, "False",
                        "@local_code@", localCode, "True")), "insertRequisition");
                    foreach (int product in new[] { screws, nails })
                    {
                        int line = db.Next("sq_requisition_lines");
                        db.Require(requisitions.InsertRequisitionLines(Values("@requisition_id@", "0", "False", "@rqln_id@", line.ToString(), "False",
                            "@product_id@", product.ToString(), "False", "@product_code@", "P" + product, "True", "@manufacturer_number@", "MX-" + product, "True",
                            "@product_name@", "Producto " + product, "True", "@qty_required@", "25", "False", "@created_by@", 1, "False",
                            "@updated_by@", 1, "False", "@req_local_code@", localCode, "True", "@line_local_code@", "RQLN-" + localCode + "-" + line, "True")),
                            "insertRequisitionLines");
                    }

                    // LoadReqHeader and LoadRequisitionProducts.
                    db.Require(requisitions.SearchRequisitions(Values("@local_code@", localCode, "True")), "selectRequisitionGeneral");
                    db.Require(db.Helper.Next(), "header");
                    db.Fact("requisition_id", Convert.ToInt32(db.Helper.FieldValue("requisition_id")) == id);
                    db.Fact("required_date", Convert.ToDateTime(db.Helper.FieldValue("required_date")).ToString("yyyy-MM-dd"));
                    db.Fact("status", db.Helper.FieldValue("status"));
                    db.Require(requisitions.SearchRequisitionLines(Values("@local_code@", localCode, "True")), "selectRequisitionLines");
                    DataTable lines = db.Helper.DataTable;
                    db.Fact("lines", lines.Rows.Count);
                    db.Fact("manufacturer_number", lines.Rows[0]["manufacturer_number"].ToString() == "MX-" + screws);
                    db.Fact("qty_required", Convert.ToDecimal(lines.Rows[1]["qty_required"]).ToString("0.##"));

                    // RequisitionAuthForm: the header and lines of the requisition by its id; each line
                    // carries the supplier of its product, so the two suppliers make two orders.
                    PrePOrderOperation authorization = new PrePOrderOperation();
                    authorization.DataHelper = db.Helper;
                    db.Require(authorization.SearchPrePOrderAll(Values("@requisition_id@", id.ToString(), "False")), "selectPrePOrderAll");
                    db.Require(db.Helper.Next(), "requisition to authorize");
                    db.Fact("auth_code", db.Helper.FieldValue("code"));
                    db.Fact("auth_destination", db.Helper.FieldValue("name3"));
                    db.Fact("auth_status", db.Helper.FieldValue("name2"));
                    db.Fact("auth_supplier", db.Helper.FieldValue("name5").ToString() == "Proveedor " + first);
                    db.Require(authorization.SearchPrePOrderLines(Values("@requisition_id@", id.ToString(), "False")), "selectPrePOrderLineId");
                    DataTable toOrder = db.Helper.DataTable;
                    db.Fact("auth_lines", toOrder.Rows.Count);
                    db.Fact("suppliers", Convert.ToInt32(toOrder.Rows[0]["bpartner_id"]) == first && Convert.ToInt32(toOrder.Rows[1]["bpartner_id"]) == second);
                    db.Fact("line_price", Convert.ToDecimal(toOrder.Rows[1]["price_actual"]).ToString("0.##"));
                    db.Require(authorization.SearchPrePOrderGeneral(Values("@requisition_id@", id.ToString(), "False")), "selectPrePOrderGeneral");
                    db.Fact("general", db.Helper.DataTable.Rows.Count + ":" + db.Helper.DataTable.Rows[0]["wrhs_id"]);
                    return db.Result();
                }
            }
        }

        [Fact]
        public void RequisitionIsSavedAndReadForItsAuthorization()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().SavedAndAuthorized());
            Assert.Equal("True", f["requisition_id"]);
            Assert.Equal("2024-03-15", f["required_date"]);
            Assert.Equal("1", f["status"]);
            Assert.Equal("2", f["lines"]);
            Assert.Equal("True", f["manufacturer_number"]);
            Assert.Equal("25", f["qty_required"]);
            Assert.StartsWith("RQ-A01240301-", f["auth_code"]);
            Assert.Equal("Almacén", f["auth_destination"]);
            Assert.Equal("Edición", f["auth_status"]);
            Assert.Equal("True", f["auth_supplier"]);
            Assert.Equal("2", f["auth_lines"]);
            Assert.Equal("True", f["suppliers"]);
            Assert.Equal("2", f["line_price"]);
            Assert.Equal("1:1", f["general"]);
        }
    }
}
