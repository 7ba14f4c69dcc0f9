using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Screens.InventoryMoves.InventoryScreens;

namespace Pritelor.Suite.Tests.Screens.InventoryMoves
{
    /// <summary>
    /// The entries, exits, transfers and serials of the warehouses through their screens, as the main
    /// form opens them; the stock they leave is read from the database.
    /// </summary>
    [Collection("Session")]
    public class InventoryMovesScreenTests
    {
        public const string NotBuilt = "the screens' project builds the inventory screens once every slice compiles";

        [Fact(Skip = NotBuilt)]
        public void EntryOfAPurchaseRaisesTheStock()
        {
            string failure = ProgramDomain.Create<Probe>().Entry();
            Assert.True(failure == "", failure);
        }

        [Fact(Skip = NotBuilt)]
        public void ExitTakesItsLinesOutOfTheStock()
        {
            string failure = ProgramDomain.Create<Probe>().Exit(5, true);
            Assert.True(failure == "", failure);
        }

        [Fact(Skip = NotBuilt)]
        public void ExitOfMoreThanTheStockIsRefused()
        {
            string failure = ProgramDomain.Create<Probe>().Exit(100000, false);
            Assert.True(failure == "", failure);
        }

        public class Probe : MarshalByRefObject
        {
            private static decimal Stock(DataHelper db, int warehouse, string product)
            {
                return Convert.ToDecimal(db.QueryScalar("SELECT COALESCE(sum(s.quantity), 0) FROM stock_lines s JOIN products p ON p.product_id = s.product_id " +
                    "WHERE s.wrhs_id = " + warehouse + " AND p.code = '" + product + "'"));
            }

            /// <summary>An exit of qty pieces of CMP-001 out of warehouse 1 (a definitive exit).</summary>
            public string Exit(int qty, bool taken)
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    ArrayList messages = AnswerMessages();
                    decimal before = Stock(db, 1, "CMP-001");
                    Form screen = Open(Parent(), "AdvOutStdForm");
                    Call(screen, "buttonAdd_Click");
                    Select(screen, "cmbAdmnType", 8);
                    Select(screen, "cmbAdmnSourceWarehouseID", 1);
                    Call(screen, "btnAdmnAddLine_Click");
                    Text(screen, "mskTxtAdmnProductCode", "CMP-001");
                    Call(screen, "mskTxtAdmnProductCode_Leave");
                    Select(screen, "cmbAdmnLocationID", 1);
                    Select(screen, "cmbAdmnCurrencyID", 1);
                    Text(screen, "mskTxtAdmnQtyDelivered", qty.ToString());
                    Text(screen, "mskTxtAdmnUnitaryCost", "2");
                    Call(screen, "btnAdmnSaveLine_Click");
                    DataTable lines = (DataTable)Field(screen, "DataTableLines");
                    Assert.Equal(taken ? 1 : 0, lines.Rows.Count);
                    Call(screen, "btnAdmnSave_Click");
                    string joined = string.Join(" | ", messages.ToArray());
                    Assert.True((taken ? before - qty : before) == Stock(db, 1, "CMP-001"), joined);
                    if (!taken)
                        Assert.Contains("no corresponde con la que hay disponible", joined);
                    screen.Close();
                });
            }

            public string Entry()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    ArrayList messages = AnswerMessages();
                    decimal before = Stock(db, 1, "CMP-002");
                    Form screen = Open(Parent(), "AdvInStdForm");
                    Call(screen, "buttonAdd_Click");
                    Select(screen, "cmbAdmnType", 3);
                    string supplier = Scalar(db, "SELECT min(bpartner_id) FROM suppliers");
                    Text(screen, "mskTxtAdmnSourceID", supplier);
                    Text(screen, "mskTxtAdmnInvoiceCode", "F-100");
                    Call(screen, "btnAdmnAddLine_Click");
                    Text(screen, "mskTxtAdmnProductCode", "CMP-002");
                    Call(screen, "mskTxtAdmnProductCode_Leave");
                    Text(screen, "mskTxtAdmnQtyDelivered", "30");
                    Text(screen, "mskTxtAdmnUnitaryCost", "1.5");
                    Call(screen, "btnAdmnSaveLine_Click");
                    Assert.Equal(1, ((DataTable)Field(screen, "DataTableLines")).Rows.Count);
                    Call(screen, "btnAdmnSave_Click");
                    Assert.True(before + 30 == Stock(db, 1, "CMP-002"), string.Join(" | ", messages.ToArray()));
                    screen.Close();
                });
            }
        }
    }
}
