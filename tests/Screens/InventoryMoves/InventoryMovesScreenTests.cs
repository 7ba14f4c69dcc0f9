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

namespace Pritelor.Suite.Tests.Screens.InventoryMoves
{
    /// <summary>
    /// The entries, exits, transfers and serials of the warehouses through their screens, as the main
    /// form opens them; the stock they leave is read from the database.
    /// </summary>
    [Collection("Session")]
    public class InventoryMovesScreenTests
    {

        [Fact]
        public void EntryOfAPurchaseRaisesTheStock()
        {
            string failure = ProgramDomain.Create<Probe>().Entry();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void NewEntryAfterASavedOneShowsNoLineAndTakesATab()
        {
            string failure = ProgramDomain.Create<Probe>().NewEntryAfterASavedOne();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void EntrySavedNotReceivedHasItsLinesNotAttendedAndLeavesTheStock()
        {
            string failure = ProgramDomain.Create<Probe>().EntryNotReceived();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ExitTakesItsLinesOutOfTheStock()
        {
            string failure = ProgramDomain.Create<Probe>().Exit(5, true);
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ExitOfASerialTakesTheStockLineOfThatSerialAndPrintsItsDestination()
        {
            string failure = ProgramDomain.Create<Probe>().SerialExit();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void SelectingAllLinesOfAnExitPassesOverALineDeleted()
        {
            string failure = ProgramDomain.Create<Probe>().SelectAllWithALineDeleted();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ExitOfMoreThanTheStockIsRefused()
        {
            string failure = ProgramDomain.Create<Probe>().Exit(100000, false);
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TransferMovesTheStockBetweenWarehousesAndIsReported()
        {
            string failure = ProgramDomain.Create<Probe>().Transfer();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TransferExitIsInTransitReviewedAndReceivedByItsEntry()
        {
            string failure = ProgramDomain.Create<Probe>().Transit();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void SerialGivenToAStockLineIsFoundBySerial()
        {
            string failure = ProgramDomain.Create<Probe>().Serial();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void EntryLineTakesItsSerialsIntoTheStock()
        {
            string failure = ProgramDomain.Create<Probe>().EntrySerials();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void EntriesAndExitsOfAWarehouseAreReported()
        {
            string failure = ProgramDomain.Create<Probe>().Reports();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void EntriesAndExitsReportsFindAndPrintTheDocumentsOfTheFolioTyped()
        {
            string failure = ProgramDomain.Create<Probe>().EntriesAndExitsByFolio();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void EntriesAreFoundByTheirInvoiceFolioProductAndSerial()
        {
            string failure = ProgramDomain.Create<Probe>().EntriesByFolioProductAndSerial();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void EntrysLabelsArePrintedToPageImagesWithNoPrinter()
        {
            string failure = ProgramDomain.Create<Probe>().Labels();
            Assert.True(failure == "", failure);
        }

        public class Probe : MarshalByRefObject
        {
            private static decimal Stock(DataHelper db, int warehouse, string product)
            {
                return Convert.ToDecimal(db.QueryScalar("SELECT COALESCE(sum(s.quantity), 0) FROM stock_lines s JOIN products p ON p.product_id = s.product_id " +
                    "WHERE s.wrhs_id = " + warehouse + " AND p.code = '" + product + "' AND COALESCE(s.deleted, 0) = 0"));
            }

            /// <summary>An exit of qty pieces of CMP-001 out of warehouse 1 (a definitive exit).</summary>
            public string Exit(int qty, bool taken)
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages("perderá los cambios", "No");
                    PutStock(db, "CMP-001", 10, 2);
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
                    DataTable lines = (DataTable)ProgramRun.Field(screen, "DataTableLines");
                    Assert.Equal(taken ? 1 : 0, lines.Rows.Count);
                    if (taken)
                    {
                        // Loading a document, declined as its lines would be lost, leaves the exit as entered.
                        Text(screen, "mskTxtAdmnRemark", "Para la obra");
                        Call(screen, "btnAdmnLoadFromDocument_Click");
                        Assert.Equal("Para la obra", ((Control)ProgramRun.Field(screen, "mskTxtAdmnRemark")).Text);
                        Assert.Equal("8", ((ComboBox)ProgramRun.Field(screen, "cmbAdmnType")).SelectedValue.ToString());
                        Assert.Equal(1, lines.Rows.Count);
                    }
                    Call(screen, "btnAdmnSave_Click");
                    string joined = string.Join(" | ", messages.ToArray());
                    Assert.True((taken ? before - qty : before) == Stock(db, 1, "CMP-001"), joined);
                    if (!taken)
                        Assert.Contains("no corresponde con la que hay disponible", joined);
                    screen.Close();
                });
            }

            /// <summary>
            /// The lines of an exit (one saved, deleted since) unselected and selected again, as a click on
            /// their Seleccionar header does.
            /// </summary>
            public string SelectAllWithALineDeleted()
            {
                return Run(delegate
                {
                    Form screen = Open(Parent(), "AdvOutStdForm");
                    DataTable lines = new DataTable();
                    lines.Columns.Add("selected");
                    lines.Rows.Add("1");
                    lines.Rows.Add("1");
                    lines.AcceptChanges();
                    lines.Rows[0].Delete();
                    Call(screen, "SelectAll", false, lines, ProgramRun.Field(screen, "dgdAdmnProductDetail"), "selected");
                    Assert.Equal("0", lines.Rows[1]["selected"].ToString());
                    Call(screen, "SelectAll", true, lines, ProgramRun.Field(screen, "dgdAdmnProductDetail"), "selected");
                    Assert.Equal("1", lines.Rows[1]["selected"].ToString());
                    Assert.Equal(DataRowState.Deleted, lines.Rows[0].RowState);
                    screen.Close();
                });
            }

            /// <summary>
            /// An exit to production of one phone (PV-003) from warehouse 1 to warehouse 2, its line given the
            /// serial IMEI-358002 as the serials' dialog gives it: that serial's stock line is taken, the other
            /// serials stay; the exit printed names the warehouse it goes to.
            /// </summary>
            public string SerialExit()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    string serial = Scalar(db, "SELECT serial_id FROM serial_numbers WHERE serial_number = 'IMEI-358002'");
                    string others = Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5803 AND serial_id <> " + serial);
                    Unprint("OutRepDoc.html");
                    Form screen = Open(Parent(), "AdvOutStdForm");
                    Call(screen, "buttonAdd_Click");
                    Select(screen, "cmbAdmnType", 3);
                    Select(screen, "cmbAdmnSourceWarehouseID", 1);
                    Select(screen, "cmbAdmnDestinatedWarehouseID", 2);
                    Call(screen, "btnAdmnAddLine_Click");
                    Text(screen, "mskTxtAdmnProductCode", "PV-003");
                    Call(screen, "mskTxtAdmnProductCode_Leave");
                    Select(screen, "cmbAdmnLocationID", -2);
                    Select(screen, "cmbAdmnCurrencyID", 1);
                    Text(screen, "mskTxtAdmnQtyDelivered", "1");
                    Text(screen, "mskTxtAdmnUnitaryCost", "1500");
                    Call(screen, "btnAdmnSaveLine_Click");
                    DataTable lines = (DataTable)ProgramRun.Field(screen, "DataTableLines");
                    Assert.True(1 == lines.Rows.Count, string.Join(" | ", messages.ToArray()));
                    Assert.True((bool)Call(screen, "AddSerialLine", lines.Rows[0]["inoutln_id"].ToString(), serial));
                    Call(screen, "btnAdmnSave_Click");
                    string joined = string.Join(" | ", messages.ToArray());
                    Assert.True("0" == Scalar(db, "SELECT quantity::int FROM stock_lines WHERE serial_id = " + serial), joined);
                    Assert.Equal(others, Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5803 AND serial_id <> " + serial));
                    Assert.Contains("<td>Destino:</td><td>Sucursal</td>", Printed("OutRepDoc.html"));
                    screen.Close();
                });
            }

            private static string TransitState(DataHelper db, string outCode)
            {
                return Scalar(db, "SELECT string_agg(t.received || ':' || t.qty_delivered::int || ':' || t.qty_received::int, ',') FROM transit_products t " +
                    "JOIN inouts o ON o.inout_id = t.inout_id WHERE o.code = '" + outCode + "'");
            }

            /// <summary>A transfer of 5 pieces of CMP-003 from warehouse 1 to 2, saved and executed, found and reported.</summary>
            public string Transfer()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    PutStock(db, "CMP-003", 5, 10);
                    decimal from = Stock(db, 1, "CMP-003"), to = Stock(db, 2, "CMP-003");
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    Form screen = Open(parent, "TransactionStdForm");
                    Call(screen, "buttonAdd_Click");
                    Select(screen, "cmbAdmnSourceWarehouseID", 1);
                    Select(screen, "cmbAdmnDestinatedWarehouseID", 2);
                    Select(screen, "cmbAdmnStatus", 4);
                    Call(screen, "btnAdmnAddLine_Click");
                    Text(screen, "mskTxtAdmnProductCode", "CMP-003");
                    Call(screen, "mskTxtAdmnProductCode_Leave");
                    Select(screen, "cmbAdmnLocationID", 1);
                    Select(screen, "cmbAdmnConditionID", 0);
                    Select(screen, "cmbAdmnProductStatusID", 0);
                    Select(screen, "cmbAdmnCurrencyID", 1);
                    Text(screen, "mskTxtAdmnQtyOrdered", "5");
                    Text(screen, "mskTxtAdmnUnitaryCost", "10");
                    Call(screen, "btnAdmnSaveLine_Click");
                    Unprint("TransactionRepDoc.html");
                    Call(screen, "btnAdmnSaveAndExecute_Click");
                    string joined = string.Join(" | ", messages.ToArray());
                    string code = Scalar(db, "SELECT code FROM transactions ORDER BY transac_id DESC LIMIT 1");
                    // Printed as the screen offers once it is executed: the quantity it moved.
                    Assert.Contains("<tr><td>Cantidad total:</td><td>5</td></tr>", Printed("TransactionRepDoc.html"));
                    Assert.True(from - 5 == Stock(db, 1, "CMP-003") && to + 5 == Stock(db, 2, "CMP-003"), joined);
                    Assert.Equal("1", Scalar(db, "SELECT processed FROM transactions WHERE code = '" + code + "'"));
                    // Executing it made the exit of warehouse 1 and the entry of warehouse 2.
                    Assert.Equal("1", Scalar(db, "SELECT count(*) FROM inouts WHERE iodoc_code = '" + code + "' AND type = 1 AND wrhs_id = 1"));
                    Assert.Equal("1", Scalar(db, "SELECT count(*) FROM inouts WHERE iodoc_code = '" + code + "' AND type = 0 AND wrhs_id = 2"));
                    screen.Close();

                    Form transit = Open(parent, "TransitProductSearchForm");
                    Select(transit, "cmbWarehouseFrom", 1);
                    ((RadioButton)ProgramRun.Field(transit, "rdbAllCheck")).Checked = true; // the transfer was received whole
                    Call(transit, "buttonSearch_Click");
                    Assert.True(ProgramRun.Table(ProgramRun.Field(transit, "dataGridResult")).Rows.Count > 0);
                    transit.Close();

                    Form report = Open(parent, "TransactionReportForm");
                    Text(report, "mskTxtTransactionCode", code);
                    Call(report, "buttonSearch_Click");
                    DataTable found = ProgramRun.Table(ProgramRun.Field(report, "dataGridResult"));
                    Assert.Equal(1, found.Rows.Count);
                    Assert.Equal("CMP-003", found.Rows[0]["product_code"]);
                    Call(report, "buttonApply_Click");
                    Assert.True(System.IO.File.Exists(SessionProbe.Common + "reports/source/html/TransactionReport.html"));
                    // Both tables filled, the totals with the one row the screen computes.
                    string printed = Printed("TransactionReport.html");
                    Assert.DoesNotContain("<report:", printed);
                    Assert.Contains("<td width='60'>MXN</td><td width='100'>1</td><td width='100'>5</td>", printed);
                    Assert.Equal(2, printed.Split(new string[] { "<td width='60'>" }, StringSplitOptions.None).Length - 1);
                    report.Close();
                });
            }

            /// <summary>
            /// An exit of 4 pieces of CMP-004 by transfer to warehouse 2 leaves them in transit, and the
            /// entry it made, received on the entries screen, puts them into warehouse 2.
            /// </summary>
            public string Transit()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    PutStock(db, "CMP-004", 4, 3);
                    decimal from = Stock(db, 1, "CMP-004"), to = Stock(db, 2, "CMP-004");
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    Form exit = Open(parent, "AdvOutStdForm");
                    Call(exit, "buttonAdd_Click");
                    Select(exit, "cmbAdmnType", 1);
                    Select(exit, "cmbAdmnSourceWarehouseID", 1);
                    Select(exit, "cmbAdmnDestinatedWarehouseID", 2);
                    Call(exit, "btnAdmnAddLine_Click");
                    Text(exit, "mskTxtAdmnProductCode", "CMP-004");
                    Call(exit, "mskTxtAdmnProductCode_Leave");
                    Select(exit, "cmbAdmnLocationID", 1);
                    Select(exit, "cmbAdmnCurrencyID", 1);
                    Text(exit, "mskTxtAdmnQtyDelivered", "4");
                    Text(exit, "mskTxtAdmnUnitaryCost", "3");
                    Call(exit, "btnAdmnSaveLine_Click");
                    Call(exit, "btnAdmnSave_Click");
                    string outCode = Scalar(db, "SELECT code FROM inouts WHERE type = 1 ORDER BY inout_id DESC LIMIT 1");
                    string joined = string.Join(" | ", messages.ToArray());
                    Assert.True(from - 4 == Stock(db, 1, "CMP-004") && to == Stock(db, 2, "CMP-004"), joined);
                    Assert.Equal("0:4:0", TransitState(db, outCode));
                    exit.Close();

                    // Reviewed in the products in transit: its line's box ticked with a click, Aplicar Cambios
                    Form review = Open(parent, "TransitProductSearchForm");
                    Select(review, "cmbWarehouseFrom", 1);
                    Call(review, "buttonSearch_Click");
                    global::Pritelor.Next.Windows.Forms.DataGrid grid = (global::Pritelor.Next.Windows.Forms.DataGrid)ProgramRun.Field(review, "dataGridResult");
                    int row = 0;
                    while (grid.View[row]["out_code"].ToString() != outCode)
                        row++;
                    GridColumnStylesCollection columns = grid.TableStyles[0].GridColumnStyles;
                    grid.CurrentCell = new DataGridCell(row, columns.IndexOf(columns["checked"]));
                    global::Pritelor.Suite.Tests.Pritelor.DataGridTests.ClickCell(grid, row, columns.IndexOf(columns["checked"]));
                    global::Pritelor.Suite.Tests.Pritelor.DataGridTests.ClickCell(grid, row, 0);
                    Call(review, "btnApplyChanges_Click");
                    Assert.Equal("1", Scalar(db, "SELECT string_agg(DISTINCT t.checked::text, ',') FROM transit_products t JOIN inouts o ON o.inout_id = t.inout_id WHERE o.code = '" + outCode + "'"));
                    review.Close();

                    Form entry = Open(parent, "AdvInStdForm");
                    Call(entry, "buttonAdd_Click");
                    Text(entry, "mskTxtAdmnIODocCode", outCode);
                    Call(entry, "btnAdmnLoadFromDocument_Click");
                    Assert.Equal(1, ((DataTable)ProgramRun.Field(entry, "DataTableLines")).Rows.Count);
                    Select(entry, "cmbAdmnStatus", 2);
                    Call(entry, "btnAdmnSave_Click");
                    joined = string.Join(" | ", messages.ToArray());
                    Assert.True(to + 4 == Stock(db, 2, "CMP-004"), joined);
                    Assert.Equal("1:4:4", TransitState(db, outCode));
                    entry.Close();
                });
            }

            /// <summary>
            /// A serial number given to one piece of a stock line of CMP-002 on the serials screen,
            /// which takes it into a line of its own; the screen then finds the line by the serial.
            /// </summary>
            public string Serial()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    PutStock(db, "CMP-002", 3, 1.5m);
                    string serial = "SN-" + DateTime.Now.Ticks;
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    Form screen = Open(parent, "SerialNoStdForm");
                    Text(screen, "mskTxtProductCode", "CMP-002");
                    Call(screen, "mskTxtProductCode_Leave");
                    Call(screen, "buttonSearch_Click");
                    global::Pritelor.Next.Windows.Forms.DataGrid grid = (global::Pritelor.Next.Windows.Forms.DataGrid)ProgramRun.Field(screen, "dataGridResult");
                    DataTable found = ProgramRun.Table(grid);
                    int row = -1;
                    for (int i = 0; i < found.Rows.Count && row == -1; i++)
                        if (found.Rows[i]["serial_id"].ToString() == "-1" && Convert.ToDecimal(found.Rows[i]["quantity"]) >= 1)
                            row = i;
                    Assert.True(row >= 0, "no line without serial");
                    IntPtr handle = grid.Handle; // a grid takes its current row once it has its window
                    grid.CurrentRowIndex = row;
                    Call(screen, "buttonAdd_Click");
                    Text(screen, "mskTxtAdmnSerialNumber", serial);
                    Call(screen, "btnAdmnOK_Click");
                    Assert.True("1" == Scalar(db, "SELECT s.quantity::int FROM stock_lines s JOIN serial_numbers n ON n.serial_id = s.serial_id WHERE n.serial_number = '" + serial + "'"),
                        string.Join(" | ", messages.ToArray()));

                    Text(screen, "mskTxtSerialNumber", serial);
                    Call(screen, "buttonSearch_Click");
                    found = ProgramRun.Table(grid);
                    Assert.Equal(1, found.Rows.Count);
                    Assert.Equal(serial, found.Rows[0]["serial_number"]);
                    screen.Close();
                });
            }

            /// <summary>The entries and exits of warehouse 1 found on their report screens, and their lists printed.</summary>
            public string Reports()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    string[,] screens = { { "AdvInReportForm", "cmbSchDestinatedWarehouseID", "0", "InRepList" }, { "AdvOutReportForm", "cmbSchSourceWarehouseID", "1", "OutRepList" } };
                    for (int i = 0; i < 2; i++)
                    {
                        string list = SessionProbe.Common + "reports/source/html/" + screens[i, 3] + ".html";
                        if (System.IO.File.Exists(list))
                            System.IO.File.Delete(list);
                        Form screen = Open(parent, screens[i, 0]);
                        Select(screen, screens[i, 1], 1);
                        Call(screen, "buttonSearch_Click");
                        DataTable found = ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult"));
                        string expected = Scalar(db, "SELECT count(*) FROM inouts WHERE type = " + screens[i, 2] + " AND wrhs_id = 1 AND COALESCE(deleted, 0) = 0");
                        Assert.True(expected == found.Rows.Count.ToString(), string.Join(" | ", messages.ToArray()));
                        Call(screen, "buttonAdd_Click");
                        Assert.True(System.IO.File.Exists(list), list);
                        // Each currency's list is followed by its totals, once.
                        string printed = Printed(screens[i, 3] + ".html");
                        Assert.Equal(printed.Split(new string[] { "<table class=\"list\"" }, StringSplitOptions.None).Length,
                            printed.Split(new string[] { "Cantidad total:" }, StringSplitOptions.None).Length);
                        screen.Close();
                    }
                });
            }

            /// <summary>
            /// An entry of 2 pieces of CMP-002 whose line is given two serial numbers on its serials'
            /// dialog: the line is split in one of each, and the entry saved puts one piece of each
            /// serial into the stock.
            /// </summary>
            public string EntrySerials()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    string serial = "SN-" + DateTime.Now.Ticks + "-";
                    Form screen = Open(Parent(), "AdvInStdForm");
                    Call(screen, "buttonAdd_Click");
                    Select(screen, "cmbAdmnType", 3);
                    Text(screen, "mskTxtAdmnSourceID", Scalar(db, "SELECT min(bpartner_id) FROM suppliers"));
                    Text(screen, "mskTxtAdmnInvoiceCode", "F-101");
                    Call(screen, "btnAdmnAddLine_Click");
                    Text(screen, "mskTxtAdmnProductCode", "CMP-002");
                    Call(screen, "mskTxtAdmnProductCode_Leave");
                    Text(screen, "mskTxtAdmnQtyDelivered", "2");
                    Text(screen, "mskTxtAdmnUnitaryCost", "1.5");
                    Call(screen, "btnAdmnSaveLine_Click");
                    global::Pritelor.Next.Windows.Forms.DataGrid grid = (global::Pritelor.Next.Windows.Forms.DataGrid)ProgramRun.Field(screen, "dgdAdmnProductDetail");
                    IntPtr handle = grid.Handle;
                    grid.CurrentRowIndex = 0;
                    ArrayList failures = OnShown("AdvAddSerialToLinesForm", delegate(Form dialog)
                    {
                        Assert.True(ProgramRun.Reachable(dialog, (Control)ProgramRun.Field(dialog, "btnSimpleModeSave")), "Guardar out of reach");
                        for (int i = 1; i <= 2; i++)
                        {
                            Text(dialog, "mskTxtSerialNumber", serial + i);
                            Call(dialog, "btnSimpleModeSave_Click");
                        }
                    });
                    Call(screen, "btnAdmnAddSerialToLine_Click");
                    string all = string.Join(" | ", messages.ToArray()) + string.Join(" | ", failures.ToArray());
                    Assert.True(2 == ((DataTable)ProgramRun.Field(screen, "DataTableLines")).Select("serial_id <> -1").Length, all);
                    Call(screen, "btnAdmnSave_Click");
                    all = string.Join(" | ", messages.ToArray());
                    Assert.True("2" == Scalar(db, "SELECT count(*) FROM stock_lines s JOIN serial_numbers n ON n.serial_id = s.serial_id " +
                        "WHERE s.wrhs_id = 1 AND s.quantity = 1 AND n.serial_number LIKE '" + serial + "%'"), all);
                    screen.Close();
                });
            }

            /// <summary>An entry saved "No recibida" (status 0): its line marked not attended (Atendida No).</summary>
            public string EntryNotReceived()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    decimal before = Stock(db, 1, "CMP-002");
                    string last = Scalar(db, "SELECT COALESCE(max(inout_id), 0) FROM inouts");
                    Form screen = Open(Parent(), "AdvInStdForm");
                    Call(screen, "buttonAdd_Click");
                    Select(screen, "cmbAdmnType", 3);
                    Text(screen, "mskTxtAdmnSourceID", Scalar(db, "SELECT min(bpartner_id) FROM suppliers"));
                    Text(screen, "mskTxtAdmnInvoiceCode", "F-102");
                    Select(screen, "cmbAdmnStatus", 0);
                    TabControl pages = (TabControl)ProgramRun.Field(screen, "tabControlAdmnIn");
                    pages.SelectedTab = (TabPage)ProgramRun.Field(screen, "tabPageAdmnProductDetail");
                    Call(screen, "btnAdmnAddLine_Click");
                    Text(screen, "mskTxtAdmnProductCode", "CMP-002");
                    Call(screen, "mskTxtAdmnProductCode_Leave");
                    Text(screen, "mskTxtAdmnQtyDelivered", "5");
                    Text(screen, "mskTxtAdmnUnitaryCost", "1.5");
                    RadioButton notAttended = (RadioButton)ProgramRun.Field(screen, "rdbAdmnLineAttended2");
                    Assert.True(ProgramRun.Reachable(screen, notAttended), "Atendida No out of reach");
                    notAttended.Checked = true;
                    Call(screen, "btnAdmnSaveLine_Click");
                    Call(screen, "btnAdmnSave_Click");
                    string all = string.Join(" | ", messages.ToArray());
                    Assert.True("0 0" == Scalar(db, "SELECT i.status || ' ' || l.status FROM inouts i JOIN inout_lines l ON l.inout_id = i.inout_id WHERE i.inout_id > " + last), all);
                    Assert.Equal(before, Stock(db, 1, "CMP-002"));
                    screen.Close();
                });
            }

            /// <summary>
            /// An entry (type 0) or exit (type 1) of warehouse 1 with the invoice folio given and one line of
            /// 2 pieces of the product, with the serial given (none when null); its code.
            /// </summary>
            private static string Document(DataHelper db, int type, string folio, string product, string serial)
            {
                string code = (type == 0 ? "IO-T" : "OO-T") + DateTime.Now.Ticks;
                Assert.True(db.Update("INSERT INTO inouts (inout_id, code, type, inout_type, status, wrhs_id, wrhs_to_id, invoice_code, deleted, created) " +
                    "VALUES (nextval('sq_inouts'), '" + code + "', " + type + ", 3, " + (type == 0 ? 2 : 5) + ", 1, 1, '" + folio + "', 0, CURRENT_TIMESTAMP)"), db.exception.Message);
                string serialId = "-1";
                if (serial != null)
                {
                    Assert.True(db.Update("INSERT INTO serial_numbers (serial_id, product_id, serialnum_status_id, deleted, serial_number) " +
                        "SELECT nextval('sq_serial_numbers'), product_id, 0, 0, '" + serial + "' FROM products WHERE code = '" + product + "'"), db.exception.Message);
                    serialId = "currval('sq_serial_numbers')";
                }
                Assert.True(db.Update("INSERT INTO inout_lines (inoutln_id, inout_id, product_id, qty_ordered, qty_delivered, unitary_cost, currency_id, line_index, serial_id, loctn_id, status, activated) " +
                    "SELECT nextval('sq_inout_lines'), currval('sq_inouts'), product_id, 2, 2, 3, 1, 1, " + serialId + ", 1, 2, 1 FROM products WHERE code = '" + product + "'"), db.exception.Message);
                return code;
            }

            private static ArrayList Codes(Form screen)
            {
                ArrayList codes = new ArrayList();
                foreach (DataRow row in ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult")).Rows)
                    codes.Add(row["code"].ToString());
                return codes;
            }

            /// <summary>
            /// The entries' and the exits' reports searched by an invoice folio (the screens take digits
            /// only) find the document of that folio and not one whose folio only begins with it; their
            /// printed lists hold that one.
            /// </summary>
            public string EntriesAndExitsByFolio()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    string[] screens = { "AdvInReportForm", "InRepList", "AdvOutReportForm", "OutRepList" };
                    for (int type = 0; type < 2; type++)
                    {
                        string folio = "7" + (DateTime.Now.Ticks % 1000000);
                        string ours = Document(db, type, folio, "CMP-001", null), other = Document(db, type, folio + "1", "CMP-001", null);
                        Form screen = Open(Parent(), screens[2 * type]);
                        if (type == 0)
                            Select(screen, "cmbSchDestinatedWarehouseID", 1);
                        Text(screen, "mskTxtSchInvoiceCode", folio);
                        Call(screen, "buttonSearch_Click");
                        ArrayList codes = Codes(screen);
                        Assert.True(codes.Count == 1 && codes.Contains(ours), string.Join(" | ", messages.ToArray()) + " found " + string.Join(",", codes.ToArray()));
                        Unprint(screens[2 * type + 1] + ".html");
                        Call(screen, "buttonAdd_Click");
                        string printed = Printed(screens[2 * type + 1] + ".html");
                        Assert.Contains(ours, printed);
                        Assert.DoesNotContain(other, printed);
                        screen.Close();
                    }
                });
            }

            /// <summary>
            /// The entries' search by the invoice folio, the product and the serial number of a line: each
            /// finds the entry that has it and not the other.
            /// </summary>
            public string EntriesByFolioProductAndSerial()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    string tag = DateTime.Now.Ticks.ToString();
                    string withSerial = Document(db, 0, "FA-" + tag, "CMP-001", "SN-" + tag), plain = Document(db, 0, "FB-" + tag, "CMP-002", null);
                    Form screen = Open(Parent(), "AdvInStdForm");
                    Text(screen, "mskTxtSchInvoiceCode", "fa-" + tag);
                    Call(screen, "buttonSearch_Click");
                    ArrayList codes = Codes(screen);
                    Assert.True(codes.Contains(withSerial) && !codes.Contains(plain), string.Join(" | ", messages.ToArray()) + " folio found " + string.Join(",", codes.ToArray()));
                    Text(screen, "mskTxtSchInvoiceCode", "");
                    Text(screen, "mskTxtSchProductID", Scalar(db, "SELECT product_id FROM products WHERE code = 'CMP-002'"));
                    Call(screen, "buttonSearch_Click");
                    codes = Codes(screen);
                    Assert.True(codes.Contains(plain) && !codes.Contains(withSerial), "product found " + string.Join(",", codes.ToArray()));
                    Text(screen, "mskTxtSchProductID", "");
                    Text(screen, "mskTxtSchSerialNumber", "SN-" + tag);
                    Call(screen, "buttonSearch_Click");
                    codes = Codes(screen);
                    Assert.True(codes.Count == 1 && codes.Contains(withSerial), "serial found " + string.Join(",", codes.ToArray()));
                    screen.Close();
                });
            }

            /// <summary>Imp. Etiqueta on the detail of an entry of 2 pieces, with no printer installed: a page image per label.</summary>
            public string Labels()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    string folio = "FL-" + DateTime.Now.Ticks, image = global::Pritelor.Api.IO.Devices.PageImages.Folder + "Impresion-2.png";
                    if (System.IO.File.Exists(image))
                        System.IO.File.Delete(image);
                    Assert.True(db.Update("UPDATE inouts SET prom_recep_date = CURRENT_DATE WHERE code = '" + Document(db, 0, folio, "CMP-001", null) + "'"), db.exception.Message);
                    OnShown("PrintPreviewDialog", delegate (Form preview) { });
                    Form screen = Open(Parent(), "AdvInStdForm");
                    Text(screen, "mskTxtSchInvoiceCode", folio);
                    Call(screen, "buttonSearch_Click");
                    Call(screen, "buttonDetail_Click");
                    Call(screen, "btnDetPrintLabels_Click");
                    Assert.True(System.IO.File.Exists(image), string.Join(" | ", messages.ToArray()));
                    screen.Close();
                });
            }

            /// <summary>
            /// An entry saved with a line, then Agregar: the new entry's lines grids show no editor of
            /// the saved line, and its empty lines grid takes a Tab.
            /// </summary>
            public string NewEntryAfterASavedOne()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    ArrayList messages = AnswerMessages();
                    Form screen = Open(Parent(), "AdvInStdForm");
                    Call(screen, "buttonAdd_Click");
                    Select(screen, "cmbAdmnType", 3);
                    Text(screen, "mskTxtAdmnSourceID", Scalar(db, "SELECT min(bpartner_id) FROM suppliers"));
                    Text(screen, "mskTxtAdmnInvoiceCode", "F-103");
                    TabControl pages = (TabControl)ProgramRun.Field(screen, "tabControlAdmnIn");
                    pages.SelectedTab = (TabPage)ProgramRun.Field(screen, "tabPageAdmnProductDetail");
                    Call(screen, "btnAdmnAddLine_Click");
                    Text(screen, "mskTxtAdmnProductCode", "CMP-002");
                    Call(screen, "mskTxtAdmnProductCode_Leave");
                    Text(screen, "mskTxtAdmnQtyDelivered", "5");
                    Text(screen, "mskTxtAdmnUnitaryCost", "1.5");
                    Call(screen, "btnAdmnSaveLine_Click");
                    Call(screen, "btnAdmnSave_Click");
                    Call(screen, "buttonAdd_Click");
                    pages.SelectedTab = (TabPage)ProgramRun.Field(screen, "tabPageAdmnProductDetail");
                    Application.DoEvents();
                    foreach (string name in new[] { "dgdAdmnProductDetail", "dgdAdmnProductTotal" })
                        foreach (Control editor in ((Control)ProgramRun.Field(screen, name)).Controls)
                            Assert.False(editor is TextBox && editor.Visible, name + " shows " + editor.Text);
                    pages.SelectedTab = (TabPage)ProgramRun.Field(screen, "tabPageAdmnHeader");
                    Control lines = (Control)ProgramRun.Field(screen, "dgdAdmnProductListTemp");
                    lines.Focus();
                    Call(lines, "ProcessDialogKey", Keys.Tab);
                    screen.Close();
                });
            }

            public string Entry()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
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
                    Assert.Equal(1, ((DataTable)ProgramRun.Field(screen, "DataTableLines")).Rows.Count);
                    Call(screen, "btnAdmnSave_Click");
                    Assert.True(before + 30 == Stock(db, 1, "CMP-002"), string.Join(" | ", messages.ToArray()));
                    screen.Close();
                });
            }
        }
    }
}
