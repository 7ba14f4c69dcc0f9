using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Screens.InventoryMoves.InventoryScreens;

namespace Pritelor.Suite.Tests.Screens.InventoryStock
{
    /// <summary>
    /// The counts, adjustments, stock, kardex and processes of the inventory through their screens,
    /// as the main form opens them; the stock they leave is read from the database.
    /// </summary>
    [Collection("Session")]
    public class InventoryStockScreenTests
    {

        [Fact]
        public void QuantityAdjustmentSetsTheStockOfItsLine()
        {
            string failure = ProgramDomain.Create<Probe>().Adjustment();
            Assert.True(failure == "", failure);
        }

        public class Probe : MarshalByRefObject
        {
            private static decimal Stock(DataHelper db, string product, string cost)
            {
                return Convert.ToDecimal(db.QueryScalar("SELECT COALESCE(sum(s.quantity), 0) FROM stock_lines s JOIN products p ON p.product_id = s.product_id " +
                    "WHERE s.wrhs_id = 1 AND s.loctn_id = 1 AND p.code = '" + product + "' AND s.unitary_cost = " + cost + " AND COALESCE(s.deleted, 0) = 0"));
            }

            /// <summary>A quantity adjustment of the 5 pieces of CMP-002 at 7.25 to 9, saved and executed, and its report.</summary>
            public string Adjustment()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    ArrayList messages = AnswerMessages();
                    db.Update("UPDATE stock_lines SET quantity = 0 WHERE unitary_cost = 7.25");
                    PutStock(db, "CMP-002", 5, 7.25m);
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    Form screen = Open(parent, "AdjustmentStdForm");
                    Call(screen, "buttonAdd_Click");
                    Select(screen, "cmbAdmnType", 0);
                    Call(screen, "cmbAdmnType_SelectedIndexChanged");
                    Select(screen, "cmbAdmnMotiveID", 1);
                    Select(screen, "cmbAdmnWarehouseID", 1);
                    Call(screen, "cmbAdmnWarehouseID_SelectedIndexChanged");
                    Text(screen, "mskTxtAdmnProductCode", "CMP-002");
                    Call(screen, "mskTxtAdmnProductCode_Leave");
                    Select(screen, "cmbAdmnConditionID", 0);
                    Select(screen, "cmbAdmnProductStatusID", 0);
                    Select(screen, "cmbAdmnLocationID", 1);
                    Text(screen, "mskTxtAdmnUnitaryCost", "7.25");
                    Select(screen, "cmbAdmnCurrencyID", 1);
                    Call(screen, "GetAvailableStock");
                    Assert.Equal("5", Convert.ToDecimal(((Control)Field(screen, "mskTxtAdmnQuantityAvailable")).Text).ToString("0.##"));
                    Text(screen, "mskTxtAdmnFinalQuantity", "9");
                    Call(screen, "btnAdmnSaveAndExecute_Click");
                    Assert.True(9 == Stock(db, "CMP-002", "7.25"), string.Join(" | ", messages.ToArray()));
                    screen.Close();

                    Form report = Open(parent, "AdjustmentReportForm");
                    Select(report, "cmbAdjustmentType", 0);
                    Select(report, "cmbAdjustmentMotive", 1);
                    Call(report, "buttonSearch_Click");
                    DataTable found = Table(Field(report, "dataGridResult"));
                    Assert.True(found != null && found.Rows.Count > 0, string.Join(" | ", messages.ToArray()));
                    report.Close();
                });
            }
        }
    }
}
