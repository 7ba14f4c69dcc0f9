using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Pritelor.Suite.Tests.Shell;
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

        [Fact]
        public void QuantityAdjustmentOfASerialReadsAndTakesTheStockLineOfThatSerial()
        {
            string failure = ProgramDomain.Create<Probe>().SerialAdjustment();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void CountOfLessThanTheStockTakesTheDifferenceOut()
        {
            string failure = ProgramDomain.Create<Probe>().Count();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void CountSheetEditedKeepsItsLinesWhileTheyCannotBeWrittenAgain()
        {
            string failure = ProgramDomain.Create<Probe>().CountSheet();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void StockOfAProductIsFoundTotalledPerMonthAndValued()
        {
            string failure = ProgramDomain.Create<Probe>().Stock();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void KardexShowsTheMovesOfAProductWithTheStockTheyLeft()
        {
            string failure = ProgramDomain.Create<Probe>().Kardex();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ProcessTurnsItsSuppliesIntoItsProductOrWritesNothingWhenItsExitIsRefused()
        {
            string failure = ProgramDomain.Create<Probe>().Process();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ProcessIsDefinedWithItsProductsAndRefusedWithoutThem()
        {
            string failure = ProgramDomain.Create<Probe>().ProcessDefinition();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void CostAdjustmentOfASeedProductStartsFromItsLastPurchaseCost()
        {
            string failure = ProgramDomain.Create<Probe>().CostAdjustment();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void StockLinePlaceIsChangedInItsCellAndTheLineSplitBetweenPlacesOnlyWhole()
        {
            string failure = ProgramDomain.Create<Probe>().Relocation();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void StockLineEditedLikeAnotherIsMergedIntoItOrLeftWhole()
        {
            string failure = ProgramDomain.Create<Probe>().Merge();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void MailAddressesDialogIsDisposedWithItsListUnread()
        {
            string failure = ProgramDomain.Create<Probe>().MailAddresses();
            Assert.True(failure == "", failure);
        }

        public class Probe : MarshalByRefObject
        {
            /// <summary>The count's dialog of mail addresses, disposed before its list was read.</summary>
            public string MailAddresses()
            {
                return Run(delegate
                {
                    Form dialog = (Form)Activator.CreateInstance(Type.GetType("Pritelor.Suite.Erp.Forms.Inventarios.MailAdresses, Pritelor.Suite.Erp.Forms", true));
                    dialog.Dispose();
                    Assert.True(dialog.IsDisposed);
                });
            }

            private static decimal Stock(DataHelper db, string product, string cost)
            {
                return Convert.ToDecimal(db.QueryScalar("SELECT COALESCE(sum(s.quantity), 0) FROM stock_lines s JOIN products p ON p.product_id = s.product_id " +
                    "WHERE s.wrhs_id = 1 AND s.loctn_id = 1 AND p.code = '" + product + "' AND s.unitary_cost = " + cost + " AND COALESCE(s.deleted, 0) = 0"));
            }

            /// <summary>
            /// A count of warehouse 1 started, 3 pieces counted of CMP-002 whose stock holds 5, compared
            /// and taken into the inventory: an exit of 2 leaves 3; the count closed gives the final inventory of 3.
            /// </summary>
            public string Count()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    db.Update("UPDATE stock_lines SET quantity = 0 WHERE wrhs_id = 1 AND product_id = (SELECT product_id FROM products WHERE code = 'CMP-002')");
                    PutStock(db, "CMP-002", 5, 6.5m);
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    Form screen = Open(parent, "InventoryCountOpForm");
                    Call(screen, "buttonAdd_Click");
                    Select(screen, "cmbWarehouseID", 1);
                    Call(screen, "cmbWarehouseID_SelectedIndexChanged", null, EventArgs.Empty);
                    Select(screen, "cmbLocationID", 1);
                    Select(screen, "cmbProductConditionID", 0);
                    Select(screen, "cmbAdmnStatus", 1);
                    Text(screen, "mskQty", "3");
                    Text(screen, "mskProdCode", "CMP-002");
                    Call(screen, "mskProdCode_KeyUp", null, new KeyEventArgs(Keys.Return));
                    string all = string.Join(" | ", messages.ToArray());
                    Assert.True(3 == Stock(db, "CMP-002", "6.5"), all);
                    Unprint("InventoryDifferenceRep.html");
                    Call(screen, "btnCompareResults_Click");
                    Call(screen, "btnPrint_Click");
                    string printed = Printed("InventoryDifferenceRep.html");
                    Assert.Contains("CMP-002", printed);
                    Assert.DoesNotContain("@less_qty@", printed);
                    Assert.Equal("1", Scalar(db, "SELECT l.adjusted FROM inventory_differences_lines_op l JOIN products p ON p.product_id = l.product_id " +
                        "WHERE p.code = 'CMP-002' ORDER BY l.inv_diffln_id DESC LIMIT 1"));
                    // The counts found show the status the screen gives them (1 Iniciado).
                    Call(screen, "buttonSearch_Click");
                    DataTable counts = ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult"));
                    Assert.Equal("Iniciado", counts.Rows[0]["status_name"]);

                    // Closed by the user: Cerrado chosen in the count's status list, then Guardar.
                    Assert.True(((Control)ProgramRun.Field(screen, "cmbAdmnStatus")).Enabled);
                    Select(screen, "cmbAdmnStatus", 2);
                    Call(screen, "btnSave_Click");
                    all = string.Join(" | ", messages.ToArray());
                    Assert.Equal("2", Scalar(db, "SELECT d.status FROM inventory_differences_op d JOIN inventory_differences_lines_op l ON l.inv_diff_id = d.inv_diff_id " +
                        "JOIN products p ON p.product_id = l.product_id WHERE p.code = 'CMP-002' ORDER BY d.inv_diff_id DESC LIMIT 1"));
                    DataTable final = ProgramRun.Table(ProgramRun.Field(screen, "dgdAdmnFinalInventory"));
                    Assert.True(final != null && final.Rows.Count == 1, all);
                    Assert.Equal("3", Convert.ToDecimal(final.Rows[0]["quantity"]).ToString("0.##"));
                    screen.Close();
                });
            }

            /// <summary>
            /// A count sheet of the general inventory (warehouse 1, 4 of 5 rods CMP-003 counted) edited
            /// and saved: while its lines cannot be written it keeps its stored line and shows no
            /// success; saved again, its line is written anew.
            /// </summary>
            public string CountSheet()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    string id = Scalar(db, "SELECT nextval('sq_inventory_differences')");
                    Assert.True(db.Update("INSERT INTO inventory_differences (inv_diff_id, wrhs_id, code, status, condition_id, loctn_id, comments, parts_counted, pieces_counted, inventory_value, created, created_by) " +
                        "VALUES (" + id + ", 1, 'DIF-" + id + "', 1, 0, 1, '', 1, 4, '8', CURRENT_TIMESTAMP, 1)"), db.exception.Message);
                    Assert.True(db.Update("INSERT INTO inventory_differences_lines (inv_diffln_id, inv_diff_id, product_id, loctn_id, condition_id, unitary_cost, currency_id, quantity, real_quantity, unit_id, serial_id) " +
                        "SELECT nextval('sq_inventory_differences_lines'), " + id + ", product_id, 1, 0, 2, 1, 5, 4, unit_id, -1 FROM products WHERE code = 'CMP-003'"), db.exception.Message);
                    string lines = "SELECT string_agg(quantity::int || '/' || real_quantity::int, ' ') FROM inventory_differences_lines WHERE inv_diff_id = " + id;
                    Form screen = Open(Parent(), "InventoryCountForm");
                    Text(screen, "mskTxtSchReportId", id);
                    Call(screen, "buttonSearch_Click");
                    Call(screen, "buttonEdit_Click");
                    Text(screen, "mskTxtAdmnComments", "Revisado");
                    db.Update("ALTER TABLE inventory_differences_lines ADD CONSTRAINT sheet_lines CHECK (inv_diff_id <> " + id + ") NOT VALID");
                    Call(screen, "btnSave_Click");
                    db.Update("ALTER TABLE inventory_differences_lines DROP CONSTRAINT sheet_lines");
                    string all = string.Join(" | ", messages.ToArray());
                    Assert.True("5/4" == Scalar(db, lines), all);
                    Assert.DoesNotContain("El Listado ha sido actualizado existosamente.", all);
                    Call(screen, "btnSave_Click");
                    all = string.Join(" | ", messages.ToArray());
                    Assert.Contains("El Listado ha sido actualizado existosamente.", all);
                    Assert.True("5/4" == Scalar(db, lines), all);
                    screen.Close();
                });
            }

            private static decimal Sum(DataTable table, string column)
            {
                decimal sum = 0;
                foreach (DataRow row in table.Rows)
                    sum += Convert.ToDecimal(row[column]);
                return sum;
            }

            /// <summary>
            /// The stock of CMP-002 in warehouse 1 found and printed; the totals of the warehouse saved
            /// as the month's stock, which the monthly report shows; the inventory valued.
            /// </summary>
            public string Stock()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    db.Update("UPDATE stock_lines SET quantity = 0 WHERE wrhs_id = 1 AND product_id = (SELECT product_id FROM products WHERE code = 'CMP-002')");
                    PutStock(db, "CMP-002", 5, 6.5m);
                    PutStock(db, "CMP-002", 2, 7m);
                    // The 2 pieces in dollars: the month's totals of the warehouse have a row per currency.
                    db.Update("UPDATE stock_lines SET currency_id = 2 WHERE stockln_id = (SELECT max(stockln_id) FROM stock_lines)");
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    Form screen = Open(parent, "StockStdForm");
                    Text(screen, "mskTxtProductCode", "CMP-002");
                    Call(screen, "mskTxtProductCode_Leave");
                    Select(screen, "cmbWarehouseID", 1);
                    Call(screen, "buttonSearch_Click");
                    string all = string.Join(" | ", messages.ToArray());
                    DataTable found = ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult"));
                    Assert.True(found != null && found.Rows.Count > 0, all);
                    Assert.Equal("7", Sum(found, "quantity").ToString("0.##"));

                    Unprint("StockRepDoc.html");
                    Call(screen, "buttonPrint_Click");
                    Assert.Contains("CMP-002", Printed("StockRepDoc.html"));

                    // The month's totals take no product, condition nor status filter.
                    Text(screen, "mskTxtProductCode", "");
                    Call(screen, "mskTxtProductCode_Leave");
                    Select(screen, "cmbProductConditionID", -1);
                    Select(screen, "cmbProductStatusID", -1);
                    db.Update("DELETE FROM monthly_stock_lines WHERE monthly_stock_id IN (SELECT monthly_stock_id FROM monthly_stock WHERE wrhs_id = 1)");
                    db.Update("DELETE FROM monthly_stock WHERE wrhs_id = 1");
                    int totals = -1;
                    ArrayList failures = OnShown("StockTotalsForm", delegate(Form dialog)
                    {
                        totals = ProgramRun.Table(ProgramRun.Field(dialog, "dgdWarehouseTotals")).Rows.Count;
                        Call(dialog, "btnSave_Click");
                    });
                    Call(screen, "buttonAdd_Click");
                    all = string.Join(" | ", messages.ToArray()) + string.Join(" | ", failures.ToArray());
                    Assert.True(totals > 0, all);
                    Assert.True("1" == Scalar(db, "SELECT count(*) FROM monthly_stock WHERE wrhs_id = 1 AND year_month = to_char(current_date, 'YYYY/MM')"), all);
                    // The month's header holds the totals of all the rows of the warehouse.
                    Assert.Equal("True", Scalar(db, "SELECT m.pieces_qty = sum(l.pieces_qty) AND m.total_cost = sum(l.cost) FROM monthly_stock m JOIN monthly_stock_lines l ON l.monthly_stock_id = m.monthly_stock_id " +
                        "WHERE m.wrhs_id = 1 GROUP BY m.monthly_stock_id, m.pieces_qty, m.total_cost"));
                    db.Update("UPDATE stock_lines SET currency_id = 1 WHERE wrhs_id = 1 AND currency_id = 2");
                    screen.Close();

                    Form monthly = Open(parent, "Inventarios.MonthlyStockReportForm");
                    Select(monthly, "cmbWarehouse", 1);
                    Call(monthly, "btnSearch_Click");
                    DataTable months = ProgramRun.Table(ProgramRun.Field(monthly, "dgdResult"));
                    Assert.True(months != null && months.Rows.Count == 1, string.Join(" | ", messages.ToArray()));
                    monthly.Close();

                    // The value of the day that each move of the stock keeps.
                    global::Pritelor.Suite.Core.General.StockLine line = new global::Pritelor.Suite.Core.General.StockLine();
                    line.DataHelper = db;
                    Assert.True(line.UpdateDailyStockValue("1", "1", parent.AppSession.UserId));
                    Form value = Open(parent, "Inventarios.InventoryValueReportForm");
                    Select(value, "cmbWarehouse", 1);
                    Call(value, "buttonSearch_Click");
                    DataTable values = ProgramRun.Table(ProgramRun.Field(value, "dataGridResult"));
                    Assert.True(values != null && values.Rows.Count > 0, string.Join(" | ", messages.ToArray()));
                    Unprint("InventoryValueReport.html");
                    Call(value, "buttonApply_Click");
                    Assert.Contains(DateTime.Today.ToString("dd/MM/yyyy"), Printed("InventoryValueReport.html"));
                    value.Close();
                });
            }

            /// <summary>
            /// A quantity adjustment through its screen of the pieces of the product at the cost given
            /// in place 1 of warehouse 1, which hold available, to the final quantity, saved and executed.
            /// </summary>
            private static void AdjustQuantity(global::Pritelor.Suite.Forms.SuiteForm parent, string product, string cost, string available, string final)
            {
                Form screen = Open(parent, "AdjustmentStdForm");
                Call(screen, "buttonAdd_Click");
                Select(screen, "cmbAdmnType", 0);
                Call(screen, "cmbAdmnType_SelectedIndexChanged");
                Select(screen, "cmbAdmnMotiveID", 1);
                Select(screen, "cmbAdmnWarehouseID", 1);
                Call(screen, "cmbAdmnWarehouseID_SelectedIndexChanged");
                Text(screen, "mskTxtAdmnProductCode", product);
                Call(screen, "mskTxtAdmnProductCode_Leave");
                Select(screen, "cmbAdmnConditionID", 0);
                Select(screen, "cmbAdmnProductStatusID", 0);
                Select(screen, "cmbAdmnLocationID", 1);
                Text(screen, "mskTxtAdmnUnitaryCost", cost);
                Select(screen, "cmbAdmnCurrencyID", 1);
                Call(screen, "GetAvailableStock");
                Assert.Equal(available, Convert.ToDecimal(((Control)ProgramRun.Field(screen, "mskTxtAdmnQuantityAvailable")).Text).ToString("0.##"));
                Text(screen, "mskTxtAdmnFinalQuantity", final);
                Call(screen, "btnAdmnSaveAndExecute_Click");
                screen.Close();
            }

            /// <summary>
            /// A quantity adjustment of the phone IMEI-358001 (PV-003, place ENTRADAS of warehouse 1) to 0: the
            /// screen reads the one piece of that serial (not the three phones), and executed it takes that
            /// serial's stock line; the other serials stay.
            /// </summary>
            public string SerialAdjustment()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    string serial = Scalar(db, "SELECT serial_id FROM serial_numbers WHERE serial_number = 'IMEI-358001'");
                    string others = Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5803 AND serial_id <> " + serial);
                    Form screen = Open(Parent(), "AdjustmentStdForm");
                    Call(screen, "buttonAdd_Click");
                    Select(screen, "cmbAdmnType", 0);
                    Call(screen, "cmbAdmnType_SelectedIndexChanged");
                    Select(screen, "cmbAdmnMotiveID", 1);
                    Select(screen, "cmbAdmnWarehouseID", 1);
                    Call(screen, "cmbAdmnWarehouseID_SelectedIndexChanged");
                    Text(screen, "mskTxtAdmnProductCode", "PV-003");
                    Call(screen, "mskTxtAdmnProductCode_Leave");
                    Select(screen, "cmbAdmnConditionID", 0);
                    Select(screen, "cmbAdmnProductStatusID", 0);
                    Select(screen, "cmbAdmnLocationID", -2);
                    Text(screen, "mskTxtAdmnUnitaryCost", "1500");
                    Select(screen, "cmbAdmnCurrencyID", 1);
                    Text(screen, "mskTxtAdmnSerialNumber", "IMEI-358001");
                    Call(screen, "GetAvailableStock");
                    Assert.Equal("1", Convert.ToDecimal(((Control)ProgramRun.Field(screen, "mskTxtAdmnQuantityAvailable")).Text).ToString("0.##"));
                    Text(screen, "mskTxtAdmnFinalQuantity", "0");
                    Call(screen, "btnAdmnSaveAndExecute_Click");
                    Assert.True("0" == Scalar(db, "SELECT quantity::int FROM stock_lines WHERE serial_id = " + serial), string.Join(" | ", messages.ToArray()));
                    Assert.Equal(others, Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5803 AND serial_id <> " + serial));
                    screen.Close();
                });
            }

            /// <summary>
            /// An adjustment of CMP-001 from 4 to 6 pieces, then its kardex in warehouse 1: its stock, and
            /// its last move, the adjustment of +2, which leaves 2 more than the move before it.
            /// </summary>
            public string Kardex()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    db.Update("UPDATE stock_lines SET quantity = 0 WHERE unitary_cost = 3.75");
                    PutStock(db, "CMP-001", 4, 3.75m);
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    AdjustQuantity(parent, "CMP-001", "3.75", "4", "6");
                    string code = Scalar(db, "SELECT code FROM adjustments ORDER BY adjmnt_id DESC LIMIT 1");

                    Form screen = Open(parent, "ProductkardexForm");
                    Text(screen, "mskTxtMPTPFCode", "CMP-001");
                    Call(screen, "mskTxtMPTPFCode_Leave");
                    int shown = messages.Count;
                    Call(screen, "btnMPTPFSearch_Click");
                    Assert.True(messages.Count == shown, "the product was not loaded: " + string.Join(" | ", messages.ToArray()));
                    Select(screen, "cmbWPWarehouse", 1);
                    Call(screen, "btnWPRefresh_Click");
                    string all = string.Join(" | ", messages.ToArray());
                    DataTable stock = ProgramRun.Table(ProgramRun.Field(screen, "dgdWPStock"));
                    Assert.True(stock != null && stock.Select("quantity = 6 AND unitary_cost = 3.75").Length == 1, all);
                    DataTable moves = ProgramRun.Table(ProgramRun.Field(screen, "dgdWPMovements"));
                    Assert.True(moves != null && moves.Rows.Count > 0, all);
                    DataRow last = moves.Rows[moves.Rows.Count - 1];
                    Assert.Equal(code, last["document"].ToString());
                    Assert.Equal("Ajuste", last["movement"].ToString());
                    Assert.Equal(2m, Convert.ToDecimal(last["quantity"]));
                    decimal before = moves.Rows.Count > 1 ? Convert.ToDecimal(moves.Rows[moves.Rows.Count - 2]["stock"]) : 0;
                    Assert.Equal(before + 2, Convert.ToDecimal(last["stock"]));
                    screen.Close();
                });
            }

            private static decimal StockOf(DataHelper db, string product, int warehouse)
            {
                return Convert.ToDecimal(db.QueryScalar("SELECT COALESCE(sum(s.quantity), 0) FROM stock_lines s JOIN products p ON p.product_id = s.product_id " +
                    "WHERE s.wrhs_id = " + warehouse + " AND p.code = '" + product + "' AND COALESCE(s.deleted, 0) = 0"));
            }

            /// <summary>The unit cost of the product the last process made.</summary>
            private const string Made = "SELECT unitary_cost::float FROM inout_lines WHERE inout_id = (SELECT max(inout_id) FROM inouts WHERE inout_type = 6)";

            /// <summary>
            /// A process that takes 4 of the 10 rods (CMP-003) of warehouse 1 and makes 2 kilos of wire
            /// (CMP-004) in warehouse 2: the rods leave warehouse 1 and the wire enters warehouse 2, at
            /// the cost of the rods it took. The same process again, whose exit cannot be written, moves
            /// nothing. One of 1,5 rods on a workstation that writes a decimal comma writes its documents.
            /// </summary>
            public string Process()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    db.Update("UPDATE stock_lines SET quantity = 0 WHERE wrhs_id = 1 AND product_id = (SELECT product_id FROM products WHERE code = 'CMP-003')");
                    // The processes take their supplies from the warehouse's default place (-2), and
                    // offer only those: the rods of place 1 are not listed.
                    PutStock(db, "CMP-003", 10, 2m, -2);
                    PutStock(db, "CMP-003", 3, 2m, 1);
                    decimal wire = StockOf(db, "CMP-004", 2);
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    Form screen = Open(parent, "ProcessStdForm");
                    Select(screen, "cmbWarehouseID", 1);
                    Text(screen, "mskTxtProductCode", "CMP-003");
                    Call(screen, "mskTxtProductCode_Leave");
                    Call(screen, "btnSearch_Click");
                    DataTable supplies = (DataTable)ProgramRun.Field(screen, "dtOrig");
                    Assert.True(supplies.Rows.Count == 1, string.Join(" | ", messages.ToArray()));
                    supplies.Rows[0]["selected"] = true;
                    Select(screen, "cmbWarehouseDest", 2);
                    Select(screen, "cmbProduct", Scalar(db, "SELECT product_id FROM products WHERE code = 'CMP-004'"));
                    Text(screen, "mskQty", "4");
                    Call(screen, "btnAdd_Click");
                    Assert.True(((DataTable)ProgramRun.Field(screen, "dtProd")).Rows.Count == 1, string.Join(" | ", messages.ToArray()));
                    Text(screen, "mskQtyProd", "2");
                    Call(screen, "btnSave_Click");
                    string all = string.Join(" | ", messages.ToArray());
                    Assert.True(9 == StockOf(db, "CMP-003", 1), all);
                    Assert.True(wire + 2 == StockOf(db, "CMP-004", 2), all);
                    // The wire costs what went into it: 4 rods of 2.00 make 2 kilos of 4.00.
                    Assert.Equal("4", Scalar(db, Made));

                    // The exit's header refused (its id is the entry's just made): nothing is written.
                    Call(screen, "btnSearch_Click");
                    ((DataTable)ProgramRun.Field(screen, "dtOrig")).Rows[0]["selected"] = true;
                    Text(screen, "mskQty", "4");
                    Call(screen, "btnAdd_Click");
                    Text(screen, "mskQtyProd", "2");
                    db.QueryScalar("SELECT setval('sq_inouts', (SELECT max(inout_id) FROM inouts) - 1)");
                    Call(screen, "btnSave_Click");
                    db.QueryScalar("SELECT setval('sq_inouts', (SELECT max(inout_id) FROM inouts))");
                    all = string.Join(" | ", messages.ToArray());
                    Assert.True(9 == StockOf(db, "CMP-003", 1), all);
                    Assert.True(wire + 2 == StockOf(db, "CMP-004", 2), all);
                    Assert.Contains("Verficar, ya que hubo problemas al guardar los registros", all);

                    // On a workstation whose culture writes a decimal comma, the process of 1,5 rods (3.00) into
                    // 2 kilos writes its exit of 1.5 rods and its wire at 1.50.
                    System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
                    try
                    {
                        ((DataTable)ProgramRun.Field(screen, "dtProd")).Rows.Clear(); // the refused process's supplies
                        Call(screen, "btnSearch_Click");
                        ((DataTable)ProgramRun.Field(screen, "dtOrig")).Rows[0]["selected"] = true;
                        Text(screen, "mskQty", "1,5");
                        Call(screen, "btnAdd_Click");
                        Text(screen, "mskQtyProd", "2");
                        Call(screen, "btnSave_Click");
                    }
                    finally
                    {
                        System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                    }
                    Assert.Equal("1.5", Scalar(db, Made));
                    Assert.Equal("1.5", Scalar(db, "SELECT total_qty::float FROM inouts WHERE inout_type = 8 ORDER BY inout_id DESC LIMIT 1"));
                    screen.Close();
                });
            }

            /// <summary>
            /// A process without waste, refused while it has no product going in, saved with 2 rods
            /// (CMP-003) in and 1 kilo of wire (CMP-004) out.
            /// </summary>
            public string ProcessDefinition()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    Form screen = Open(parent, "InventoryProcessesStdForm");
                    Call(screen, "buttonAdd_Click");
                    Assert.True(ProgramRun.Reachable(screen, (Control)ProgramRun.Field(screen, "btnAdmnSave"))
                        && ProgramRun.Reachable(screen, (Control)ProgramRun.Field(screen, "btnAdmnCancel")), "save and cancel out of reach");
                    string id = (string)ProgramRun.Field(screen, "procId");
                    Select(screen, "cmbAdmnType", 0);
                    Text(screen, "mskTxtAdmnName", "Varilla a alambre");
                    Call(screen, "btnAdmnSave_Click");
                    Assert.Contains("Tiene que definir al menos un producto en la lista de productos de entrada del proceso.", messages.ToArray());
                    Assert.Equal("0", Scalar(db, "SELECT count(*) FROM inv_processes WHERE inv_process_id = " + id));

                    Text(screen, "mskTxtAdmnInProductID", Scalar(db, "SELECT product_id FROM products WHERE code = 'CMP-003'"));
                    Call(screen, "mskTxtAdmnInProductID_Leave");
                    Text(screen, "mskTxtAdmnInQuantity", "2");
                    Call(screen, "btnAdmnInAddLine_Click");
                    Text(screen, "mskTxtAdmnOutProductID", Scalar(db, "SELECT product_id FROM products WHERE code = 'CMP-004'"));
                    Call(screen, "mskTxtAdmnOutProductID_Leave");
                    Text(screen, "mskTxtAdmnOutQuantity", "1");
                    Text(screen, "mskTxtAdmnOutUnitaryCost", "5");
                    Select(screen, "cmbAdmnOutCurrencyID", 1);
                    Call(screen, "btnAdmnOutAddLine_Click");
                    Assert.Equal("CMP-004", ((DataTable)ProgramRun.Field(screen, "DataTableAdmnOutLines")).Rows[0]["product_code"]);
                    Call(screen, "btnAdmnSave_Click");
                    string all = string.Join(" | ", messages.ToArray());
                    Assert.True("Varilla a alambre" == Scalar(db, "SELECT name FROM inv_processes WHERE inv_process_id = " + id), all);
                    Assert.Equal("2", Scalar(db, "SELECT count(*) FROM inv_process_lines WHERE inv_process_id = " + id));
                    DataTable found = ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult"));
                    Assert.True(found != null && found.Select("inv_process_id = " + id).Length == 1, all);
                    screen.Close();
                });
            }

            /// <summary>The place the user picks in the list shown over the cell of the grid's place column, clicked.</summary>
            private static void PickPlace(System.Windows.Forms.DataGrid grid, int row, string place)
            {
                GridColumnStylesCollection columns = grid.TableStyles[0].GridColumnStyles;
                DataGridTests.ClickCell(grid, row, columns.IndexOf(columns["loctn_id"]));
                ComboBox places = null;
                foreach (Control shown in grid.Controls)
                    if (shown is ComboBox && shown.Visible)
                        places = (ComboBox)shown;
                Assert.True(places != null && places.Items.Count > 0, "the place list is not shown");
                places.SelectedIndex = places.FindStringExact(place);
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(places, new object[] { EventArgs.Empty });
            }

            /// <summary>
            /// A stock line of 6 rods (CMP-003) at 12.5 found on the stock screen of warehouse 1, moved to
            /// ENTRADAS in its place cell (Guardar Loc.), and split by its relocation: refused while its
            /// parts (5 in ENTRADAS, 2 in GENERAL) are not the line's 6, then 4 stay in ENTRADAS and 2 go
            /// to GENERAL, picked in the list of the new part's place; a split whose new part fails to
            /// be written leaves the line whole.
            /// </summary>
            public string Relocation()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    PutStock(db, "CMP-003", 6, 12.5m);
                    string line = Scalar(db, "SELECT max(stockln_id) FROM stock_lines");
                    Form screen = Open(Parent(), "StockStdForm");
                    Text(screen, "mskTxtProductCode", "CMP-003");
                    Call(screen, "mskTxtProductCode_Leave");
                    Select(screen, "cmbWarehouseID", 1);
                    ((CheckBox)ProgramRun.Field(screen, "chkBoxAll")).Checked = true; // the lines' own columns
                    Call(screen, "buttonSearch_Click");
                    global::Pritelor.Next.Windows.Forms.DataGrid grid = (global::Pritelor.Next.Windows.Forms.DataGrid)ProgramRun.Field(screen, "dataGridResult");
                    DataTable found = ProgramRun.Table(grid);
                    int row = -1;
                    for (int i = 0; i < found.Rows.Count; i++)
                        if (found.Rows[i]["stockln_id"].ToString() == line)
                            row = i;
                    Assert.True(row >= 0, string.Join(" | ", messages.ToArray()));
                    IntPtr handle = grid.Handle;
                    PickPlace(grid, row, "ENTRADAS");
                    Call(screen, "buttonApply_Click");
                    Assert.Equal("-2", Scalar(db, "SELECT loctn_id FROM stock_lines WHERE stockln_id = " + line));
                    grid.CurrentRowIndex = row;
                    ArrayList failures = OnShown("ComplexRelocationForm", delegate(Form dialog)
                    {
                        DataTable parts = (DataTable)ProgramRun.Field(dialog, "DataTable");
                        parts.Rows[0]["quantity"] = 5;
                        parts.Rows.Add(2, DBNull.Value);
                        PickPlace((System.Windows.Forms.DataGrid)ProgramRun.Field(dialog, "dgdDetail"), 1, "GENERAL");
                        Call(dialog, "btnAdmnOK_Click");
                        parts.Rows[0]["quantity"] = 4;
                        // The new part's id taken by a line already there: the split fails whole.
                        db.QueryScalar("SELECT setval('sq_stock_lines', " + line + " - 1)");
                        Call(dialog, "btnAdmnOK_Click");
                        string whole = Scalar(db, "SELECT quantity::int FROM stock_lines WHERE stockln_id = " + line);
                        db.QueryScalar("SELECT setval('sq_stock_lines', (SELECT max(stockln_id) FROM stock_lines))");
                        Assert.Equal("6", whole);
                        Call(dialog, "btnAdmnOK_Click");
                    });
                    Call(screen, "complexRelocMenu_Click");
                    string all = string.Join(" | ", messages.ToArray()) + string.Join(" | ", failures.ToArray());
                    Assert.Contains("La suma de las cantidades a reubicar debe ser igual a '6'", all);
                    Assert.True("4" == Scalar(db, "SELECT quantity::int FROM stock_lines WHERE stockln_id = " + line + " AND loctn_id = -2"), all);
                    Assert.Equal("2", Scalar(db, "SELECT sum(quantity)::int FROM stock_lines WHERE loctn_id = 1 AND unitary_cost = 12.5 AND product_id = (SELECT product_id FROM products WHERE code = 'CMP-003')"));
                    screen.Close();
                });
            }

            /// <summary>
            /// Of two lines of rods (CMP-003) in place 1 of warehouse 1, 3 at 16.5 and 2 at 17.5, the second
            /// edited to cost 16.5 on the stock screen joins the first: while the first may hold no more
            /// than 4 both stay as they were; then the first holds 5 and the second is gone.
            /// </summary>
            public string Merge()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    PutStock(db, "CMP-003", 3, 16.5m);
                    string first = Scalar(db, "SELECT max(stockln_id) FROM stock_lines");
                    PutStock(db, "CMP-003", 2, 17.5m);
                    string second = Scalar(db, "SELECT max(stockln_id) FROM stock_lines");
                    db.Update("UPDATE stock_lines SET incoming_date = CURRENT_DATE WHERE stockln_id IN (" + first + ", " + second + ")");
                    string lines = "SELECT string_agg(stockln_id || ':' || quantity::int, ' ' ORDER BY stockln_id) FROM stock_lines WHERE stockln_id IN (" + first + ", " + second + ")";
                    Form screen = Open(Parent(), "StockStdForm");
                    Text(screen, "mskTxtProductCode", "CMP-003");
                    Call(screen, "mskTxtProductCode_Leave");
                    Select(screen, "cmbWarehouseID", 1);
                    ((CheckBox)ProgramRun.Field(screen, "chkBoxAll")).Checked = true;
                    Call(screen, "buttonSearch_Click");
                    global::Pritelor.Next.Windows.Forms.DataGrid grid = (global::Pritelor.Next.Windows.Forms.DataGrid)ProgramRun.Field(screen, "dataGridResult");
                    DataTable found = ProgramRun.Table(grid);
                    for (int i = 0; i < found.Rows.Count; i++)
                        if (found.Rows[i]["stockln_id"].ToString() == second)
                            grid.CurrentRowIndex = i;
                    Call(screen, "buttonEdit_Click");
                    Text(screen, "mskTxtAdmnUnitaryCost", "16.5");
                    db.Update("ALTER TABLE stock_lines ADD CONSTRAINT first_line_4 CHECK (stockln_id <> " + first + " OR quantity <= 4) NOT VALID");
                    Call(screen, "btnAdmnOK_Click");
                    db.Update("ALTER TABLE stock_lines DROP CONSTRAINT first_line_4");
                    string all = string.Join(" | ", messages.ToArray());
                    Assert.True(first + ":3 " + second + ":2" == Scalar(db, lines), all);
                    Call(screen, "btnAdmnOK_Click");
                    all = string.Join(" | ", messages.ToArray());
                    Assert.True(first + ":5" == Scalar(db, lines), all);
                    screen.Close();
                });
            }

            /// <summary>A product or cost adjustment of the seed's CMP-004 in warehouse 1 offers its purchase cost, 32, as the final cost.</summary>
            public string CostAdjustment()
            {
                return Run(delegate
                {
                    Form screen = Open(Parent(), "AdjustmentStdForm");
                    Call(screen, "buttonAdd_Click");
                    Select(screen, "cmbAdmnType", 2);
                    Call(screen, "cmbAdmnType_SelectedIndexChanged");
                    Select(screen, "cmbAdmnWarehouseID", 1);
                    Text(screen, "mskTxtAdmnProductCode", "CMP-004");
                    Call(screen, "mskTxtAdmnProductCode_Leave");
                    Assert.Equal("32", ((Control)ProgramRun.Field(screen, "mskTxtAdmnFinalUnitaryCost")).Text);
                    screen.Close();
                });
            }

            /// <summary>A quantity adjustment of the 5 pieces of CMP-002 at 7.25 to 9, saved and executed, and its report.</summary>
            public string Adjustment()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    db.Update("UPDATE stock_lines SET quantity = 0 WHERE unitary_cost = 7.25");
                    PutStock(db, "CMP-002", 5, 7.25m);
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    AdjustQuantity(parent, "CMP-002", "7.25", "5", "9");
                    Assert.True(9 == Stock(db, "CMP-002", "7.25"), string.Join(" | ", messages.ToArray()));

                    Form report = Open(parent, "AdjustmentReportForm");
                    Select(report, "cmbAdjustmentType", 0);
                    Select(report, "cmbAdjustmentMotive", 1);
                    Call(report, "buttonSearch_Click");
                    DataTable found = ProgramRun.Table(ProgramRun.Field(report, "dataGridResult"));
                    Assert.True(found != null && found.Rows.Count > 0, string.Join(" | ", messages.ToArray()));
                    report.Close();
                });
            }
        }
    }
}
