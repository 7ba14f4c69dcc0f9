using System;
using System.Collections;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;
using POS = Pritelor.Suite.Core.Operations.POS;

namespace Pritelor.Suite.Tests.Core.Pos
{
    /// <summary>
    /// The restaurant: the floor (zones, sections, tables) as the catalogue screens keep it, an
    /// account from the waiter's table to the cashier's pending accounts, and the waiters' command
    /// slips.
    /// </summary>
    [Collection("Pos")]
    public class RestaurantTests
    {
        public class RestaurantProbe : MarshalByRefObject
        {
            private static Hashtable Values(params object[] pairs)
            {
                Hashtable values = new Hashtable();
                for (int i = 0; i < pairs.Length; i += 3)
                    values.Add(pairs[i], pairs[i + 1], pairs[i + 2]);
                return values;
            }

            /// <summary>A zone, a section in it and a table in the section (RestaurantZone/Section/TableStdForm).</summary>
            private static int Floor(DataHelper helper, RestaurantOperation op, string name, int tableNumber, ArrayList facts)
            {
                op.DataHelper = helper;
                facts.Add("AddZone=" + op.AddZone(Values("@store@", 1, "True", "@description@", name, "True")));
                op.SearchZones(Values("@description@", "%" + name + "%", "True", "@wrhs@", "1", "False"));
                int zone = Convert.ToInt32(helper.DataTable.Rows[0]["zone_number"]);
                facts.Add("AddSection=" + op.AddSection(Values("@store@", 1, "True", "@zone_number@", zone, "True", "@description@", name, "True")));
                op.SearchSections(Values("@zone_number@", zone.ToString(), "False", "@wrhs@", "1", "False"));
                int section = Convert.ToInt32(helper.DataTable.Rows[0]["location_id"]);
                op.CheckRepeatedTable(Values("@store_id@", "1", "False", "@table_number@", tableNumber.ToString(), "False"));
                facts.Add("repeatedBefore=" + helper.DataTable.Rows.Count);
                facts.Add("AddTable=" + op.AddTable(Values("@store_id@", 1, "True", "@zone_number@", zone, "True", "@location_id@", section, "True",
                    "@table_number@", tableNumber.ToString(), "True", "@chair_number@", "4", "True", "@assigned@", "A", "True", "@tabletype@", 1, "True",
                    "@usr_id@", "1", "True")));
                op.CheckRepeatedTable(Values("@store_id@", "1", "False", "@table_number@", tableNumber.ToString(), "False"));
                facts.Add("repeatedAfter=" + helper.DataTable.Rows.Count);
                op.SearchTables(Values("@zone_number@", zone.ToString(), "False", "@status@", "A", "True", "@wrhs@", "1", "False"));
                facts.Add("tables=" + helper.DataTable.Rows.Count + "/" + helper.DataTable.Rows[0]["zone"] + "/" + helper.DataTable.Rows[0]["section"]);
                return Convert.ToInt32(helper.DataTable.Rows[0]["table_id"]);
            }

            public string[] FloorAndTableInUse()
            {
                ArrayList facts = new ArrayList();
                DataHelper helper = SessionProbe.Connect();
                helper.Begin();
                try
                {
                    RestaurantOperation op = new RestaurantOperation();
                    string name = PosData.Code("Z");
                    int table = Floor(helper, op, name, 9000 + new Random().Next(900), facts);
                    int zone = PosData.Scalar(helper, "select zone_number from restaurant_tables where table_id = " + table);
                    op.CheckTablesFromZone(Values("@zone_number@", zone.ToString(), "False"));
                    facts.Add("inUseFree=" + helper.DataTable.Rows.Count);
                    // A new table is joined to no other (null, as freeing a table leaves it), so the waiter can join it.
                    POSWaiter waiter = new POSWaiter();
                    waiter.DataHelper = helper;
                    waiter.SelectTablesForJoin(Values("@store_id@", 1, "False"));
                    facts.Add("joinable=" + helper.DataTable.Select("table_id = " + table).Length);
                    // The waiter sits customers at the table: the zone can no longer be edited.
                    waiter.UpdateTableInfo(Values("@table_id@", table, "False", "@selected@", "1", "False", "@used_since@", "CURRENT_TIMESTAMP", "False",
                        "@usr_id@", "1", "False", "@assigned@", 1, "False"));
                    op.CheckTablesFromZone(Values("@zone_number@", zone.ToString(), "False"));
                    facts.Add("inUseTaken=" + helper.DataTable.Rows.Count);
                    facts.Add("DeleteTable=" + op.DeleteTable(Values("@table_id@", table, "False")));
                    op.SearchTables(Values("@zone_number@", zone.ToString(), "False", "@wrhs@", "1", "False"));
                    facts.Add("tablesAfterDelete=" + helper.DataTable.Rows.Count);
                }
                finally
                {
                    helper.Rollback();
                    helper.Disconnect();
                }
                return (string[])facts.ToArray(typeof(string));
            }

            public string[] AccountFromTableToPendingAccounts()
            {
                ArrayList facts = new ArrayList();
                DataHelper helper = SessionProbe.Connect();
                string code = PosData.Code("M");
                int productId = PosData.Product(helper, code, 100m);
                int table = -1, account = -1, holded = -1;
                try
                {
                    RestaurantOperation op = new RestaurantOperation();
                    helper.Begin();
                    table = Floor(helper, op, code, 8000 + new Random().Next(900), facts);
                    helper.Commit();

                    // POSWaiterForm: no open account on the table, so one is opened and the table taken.
                    POSCashier cashier = new POSCashier();
                    cashier.DataHelper = helper;
                    POSWaiter waiter = new POSWaiter();
                    waiter.DataHelper = helper;
                    cashier.SelectOpenAccounts(Values("@pos_type@", "1", "True", "@table_id@", table.ToString(), "False"));
                    facts.Add("openBefore=" + helper.DataTable.Rows[0][0]);
                    account = PosData.Scalar(helper, "select nextval('sq_restaurant_account')");
                    facts.Add("InsertAccountInfo=" + waiter.InsertAccountInfo(Values("@account_id@", account.ToString(), "False", "@account_number@", account.ToString(), "False",
                        "@table_id@", table.ToString(), "False", "@total_tax@", "0", "False", "@sub_total@", "0", "False", "@tip@", "0", "False", "@total@", "0", "False",
                        "@pos_id@", "1", "False", "@store_id@", "1", "False", "@in_use@", "1", "True", "@usr_id@", "1", "False")));
                    waiter.UpdateTableInfo(Values("@status@", "A", "True", "@selected@", "1", "False", "@used_since@", "CURRENT_TIMESTAMP", "False",
                        "@table_id@", table, "False", "@usr_id@", "1", "False", "@assigned@", 1, "False"));
                    cashier.SelectOpenAccounts(Values("@pos_type@", "1", "True", "@table_id@", table.ToString(), "False"));
                    facts.Add("openAfter=" + helper.DataTable.Rows[0][0]);

                    // The products of the command slip are held on the account's order.
                    POS pos = new POS();
                    pos.DataHelper = helper;
                    pos.Basket.DataHelper = helper;
                    pos.Basket.StoreID = 1;
                    pos.Basket.PosID = 1;
                    pos.Basket.WrhsID = 1;
                    pos.Basket.CustomerID = 1;
                    pos.Basket.AccountID = account;
                    pos.AddProduct(code, 3, 1, new Hashtable());
                    facts.Add("Hold=" + pos.Basket.SaveOrder(new Payment(), 1, 0, null, false, "0", "0", "0", false));
                    holded = pos.Basket.HoldedOrderID;

                    // The cashier's view of the account: its products, their count and the totals.
                    cashier.LoadProductsList(Values("@account_id@", account.ToString(), "False", "@price_list_id@", "1", "False"));
                    facts.Add("products=" + helper.DataTable.Rows.Count + "/" + Convert.ToDecimal(helper.DataTable.Rows[0]["product_total"]).ToString("0.00")
                        + "/" + helper.DataTable.Rows[0]["mode"]);
                    cashier.SelectAccountProductsQty(Values("@account_id@", account, "False"));
                    facts.Add("qty=" + helper.DataTable.Rows[0]["total_products"]);
                    facts.Add("CalculateAccountTotals=" + cashier.CalculateAccountTotals(account));
                    RestaurantAccount acc = new RestaurantAccount();
                    acc.DataHelper = helper;
                    acc.LoadAccountInfoFromServer(Values("@account_id@", account.ToString(), "False"));
                    facts.Add("totals=" + acc.SubTotal.ToString("0.00") + "/" + acc.TotalTax.ToString("0.00") + "/" + acc.Total.ToString("0.00") + "/" + acc.Status);
                    Basket read = new Basket();
                    read.DataHelper = helper;
                    facts.Add("GetOrders=" + read.GetOrders(new Payment(), null, account.ToString(), null, null, null, false, "1") + "/" + read.Count
                        + "/" + read.Total.ToString("0.00") + "/" + (read.HoldedOrderID == holded));

                    // A discount of 10% on the account is kept on its held lines and in its totals.
                    facts.Add("discount=" + read.SetGeneralDiscount(0.1, 0, 1) + "/"
                        + PosData.Amount(helper, "select discount_amount from holded_order_lines where holded_order_id = " + holded).ToString("0.00") + "/"
                        + PosData.Amount(helper, "select total_line from holded_order_lines where holded_order_id = " + holded).ToString("0.00"));
                    cashier.CalculateAccountTotals(account);
                    acc.LoadAccountInfoFromServer(Values("@account_id@", account.ToString(), "False"));
                    facts.Add("discounted=" + acc.SubTotal.ToString("0.00") + "/" + acc.TotalTax.ToString("0.00") + "/" + acc.Total.ToString("0.00"));

                    // Closing the account sends it to the pending accounts; the table still has it.
                    facts.Add("closed=" + cashier.UpdateAccounts(Values("@account_id@", account.ToString(), "False", "@status@", "P", "True")));
                    cashier.SelectAccountInitial(Values("@status@", "P", "True"));
                    DataRow[] pendingRows = helper.DataTable.Select("account_id = " + account);
                    // POSCashierAdmin.ReOpenAccount reopens only an account whose re_open_account is 1 (not split).
                    facts.Add("pending=" + pendingRows.Length + "/" + pendingRows[0]["re_open_account"]);
                    cashier.SelectAccountInitial(Values("@status@", "A", "True"));
                    facts.Add("active=" + helper.DataTable.Select("account_id = " + account).Length);
                    cashier.ValidateAccountTable(Values("@table_id@", table.ToString(), "False"));
                    facts.Add("tableAccounts=" + helper.DataTable.Rows[0]["count"]);
                    POSPendentAccounts pendent = new POSPendentAccounts();
                    pendent.DataHelper = helper;
                    facts.Add("paymentTypes=" + pendent.getPaymentTypes() + "/" + helper.DataTable.Rows.Count);
                    // Paid: the account is done and the table is freed with the tables joined to it.
                    waiter.UpdateAccountInfo(Values("@status@", "T", "True", "@final_date@", "CURRENT_TIMESTAMP", "False", "@account_id@", account.ToString(), "False"));
                    cashier.ValidateAccountTable(Values("@table_id@", table.ToString(), "False"));
                    facts.Add("tableAccountsPaid=" + helper.DataTable.Rows[0]["count"]);
                    waiter.UpdateTableInfo(Values("@table_id@", table, "False", "@selected@", "0", "False", "@used_since@", "null", "False",
                        "@joined_table_id@", "null", "False", "@usr_id@", "-1", "False", "@assigned@", "0", "False"));
                    facts.Add("tableFree=" + PosData.Scalar(helper, "select selected from restaurant_tables where table_id = " + table));
                    facts.Add("CleanOrder=" + read.CleanOrder(null, account.ToString(), null) + "/"
                        + PosData.Scalar(helper, "select count(*) from holded_order_lines where holded_order_id = " + holded) + "/"
                        + PosData.Scalar(helper, "select activated from holded_orders where holded_order_id = " + holded));
                }
                finally
                {
                    helper.Update("delete from holded_order_lines where holded_order_id = " + holded);
                    helper.Update("delete from holded_orders where holded_order_id = " + holded);
                    helper.Update("delete from restaurant_customer_account where account_id = " + account);
                    helper.Update("delete from restaurant_table_location where location_id = (select location_id from restaurant_tables where table_id = " + table + ")");
                    helper.Update("delete from restaurant_table_sections where zone_number = (select zone_number from restaurant_tables where table_id = " + table + ")");
                    helper.Update("delete from restaurant_tables where table_id = " + table);
                    PosData.RemoveProduct(helper, productId);
                    helper.Disconnect();
                }
                return (string[])facts.ToArray(typeof(string));
            }

            public string[] CommandSlips()
            {
                ArrayList facts = new ArrayList();
                DataHelper helper = SessionProbe.Connect();
                helper.Begin();
                try
                {
                    int start = 700000 + new Random().Next(90000) * 10;
                    POSCashier cashier = new POSCashier();
                    cashier.DataHelper = helper;
                    // POSDialogWaiterNewCmd: a free range is checked and handed to the waiter.
                    cashier.VerifyCommandRange(Values("@init@", start.ToString(), "True", "@final@", (start + 9).ToString(), "True"));
                    facts.Add("overlapBefore=" + helper.DataTable.Rows.Count);
                    facts.Add("InsertCommandRange=" + cashier.InsertCommandRange(Values("@command_range_id@", PosData.Scalar(helper, "select nextval('sq_restaurant_cmd_range')").ToString(), "False",
                        "@initial_range@", start.ToString(), "True", "@end_range@", (start + 9).ToString(), "True", "@usr_id@", "1", "False", "@status@", "A", "True",
                        "@pos_id@", "1", "False", "@store_id@", "1", "False")));
                    cashier.VerifyCommandRange(Values("@init@", (start + 5).ToString(), "True", "@final@", (start + 20).ToString(), "True"));
                    facts.Add("overlapAfter=" + helper.DataTable.Rows.Count);

                    // A slip of the waiter's range, unused, is accepted; once used it is not.
                    RestaurantCommands slip = new RestaurantCommands();
                    slip.DataHelper = helper;
                    facts.Add("inRange=" + slip.CheckRangeCommand(Values("@command_id@", (start + 2).ToString(), "False", "@usr_id@", "1", "False")) + "/"
                        + slip.CheckRangeCommand(Values("@command_id@", (start + 2).ToString(), "False", "@usr_id@", "2", "False")));
                    facts.Add("unused=" + slip.CheckCommand(Values("@command_id@", (start + 2).ToString(), "False")));
                    POSWaiter waiter = new POSWaiter();
                    waiter.DataHelper = helper;
                    waiter.InsertCommand(Values("@command_id@", (start + 2).ToString(), "False", "@account_id@", "-1", "False", "@status@", "U", "True",
                        "@usr_id@", "1", "False", "@command_date@", "CURRENT_TIMESTAMP", "False", "@pos_id@", "1", "False", "@store_id@", "1", "False"));
                    facts.Add("used=" + slip.CheckCommand(Values("@command_id@", (start + 2).ToString(), "False")));

                    // The waiter's cut (POSWaiterAdmin.CashierCutCommands): slips skipped before the last one used
                    // are left unused (dated with the shift's start, as the cut hands it), the range is closed up to
                    // it and the rest is free again.
                    string shift = DateTime.Now.ToString("yyyy-MM-dd 08:00:00");
                    waiter.InsertUnusedCommand(Values("@id@", start, "False", "@usr_id@", "1", "False", "@pos_id@", "1", "False", "@store_id@", "1", "False", "@date@", shift, "True"));
                    waiter.InsertUnusedCommand(Values("@id@", start + 1, "False", "@usr_id@", "1", "False", "@pos_id@", "1", "False", "@store_id@", "1", "False", "@date@", shift, "True"));
                    int range = PosData.Scalar(helper, "select command_range_id from restaurant_commands_range where initial_range = " + start);
                    waiter.SplitCommandRange1(Values("@end_range@", start + 2, "False", "@command_range_id@", range, "False"));
                    waiter.SplitCommandRange2(Values("@initial_range@", start + 3, "False", "@end_range@", start + 9, "False", "@pos_id@", "1", "False", "@store_id@", "1", "False"));
                    cashier.SelectCommandRange(Values("@status@", "R", "True", "@usr_id@", -1, "False"));
                    facts.Add("freeAgain=" + helper.DataTable.Select("initial_range = " + (start + 3) + " and end_range = " + (start + 9)).Length);

                    // POSCommandRecovery: the unused slips are listed with their date (a row without one is a number
                    // typed in the screen, not yet stored); one is recovered into a new free range, the other stands as lost.
                    POSCommandRecovery recovery = new POSCommandRecovery();
                    recovery.DataHelper = helper;
                    recovery.SelectXCommands(Values("@usr_id@", "1", "False"));
                    DataRow[] unused = helper.DataTable.Select("command_id >= " + start + " and command_id <= " + (start + 9));
                    facts.Add("xCommands=" + unused.Length + "/" + helper.DataTable.Select("command_id >= " + start + " and command_id <= " + (start + 9) + " and date is not null").Length);
                    facts.Add("lost=" + recovery.SetCmdsToE(Values("@cmdsE@", (start + 1).ToString(), "False")));
                    Hashtable rangeValues = Values("@initial_range@", start, "False", "@end_range@", start, "False", "@pos_id@", 1, "False", "@store_id@", 1, "False");
                    facts.Add("recovered=" + recovery.CreateNewCmdsRanges(rangeValues) + "/" + recovery.DelCmdsInRange(rangeValues));
                    recovery.SetCmdsRangesToR(Values("@cmdsRIDS@", "-1," + range, "False"));
                    recovery.SelectXCommands(Values("@usr_id@", "1", "False"));
                    facts.Add("xCommandsAfter=" + helper.DataTable.Select("command_id >= " + start + " and command_id <= " + (start + 9)).Length);
                    facts.Add("lostStatus=" + helper.QueryScalar("select status from restaurant_commands where command_id = " + (start + 1)));
                }
                finally
                {
                    helper.Rollback();
                    helper.Disconnect();
                }
                return (string[])facts.ToArray(typeof(string));
            }
        }

        [Fact]
        public void FloorOfZonesSectionsAndTablesAndATableInUse()
        {
            Facts facts = new Facts(ProgramDomain.Create<RestaurantProbe>().FloorAndTableInUse());
            Assert.Equal("True", facts["AddZone"]);
            Assert.Equal("True", facts["AddSection"]);
            Assert.Equal("True", facts["AddTable"]);
            // A table number is unique in its store.
            Assert.Equal("0", facts["repeatedBefore"]);
            Assert.Equal("1", facts["repeatedAfter"]);
            Assert.StartsWith("1/", facts["tables"]);
            // A zone whose table is taken cannot be edited.
            Assert.Equal("0", facts["inUseFree"]);
            Assert.Equal("1", facts["joinable"]);
            Assert.Equal("1", facts["inUseTaken"]);
            Assert.Equal("True", facts["DeleteTable"]);
            Assert.Equal("0", facts["tablesAfterDelete"]);
        }

        [Fact]
        public void AccountIsOpenedOnATableHoldsItsProductsAndGoesToPendingAccounts()
        {
            Facts facts = new Facts(ProgramDomain.Create<RestaurantProbe>().AccountFromTableToPendingAccounts());
            Assert.Equal("0", facts["openBefore"]);
            Assert.Equal("True", facts["InsertAccountInfo"]);
            Assert.Equal("1", facts["openAfter"]);
            Assert.Equal("True", facts["Hold"]);
            // Three units of 100 net, 16% tax.
            Assert.Equal("1/348.00/1", facts["products"]);
            Assert.Equal("1", facts["qty"]);
            Assert.Equal("True", facts["CalculateAccountTotals"]);
            Assert.Equal("300.00/48.00/348.00/A", facts["totals"]);
            Assert.Equal("True/1/348.00/True", facts["GetOrders"]);
            // The discount is taken on the price with tax.
            Assert.Equal("True/34.80/313.20", facts["discount"]);
            Assert.Equal("270.00/43.20/313.20", facts["discounted"]);
            Assert.Equal("True", facts["closed"]);
            // A pending account that was not split can be reopened.
            Assert.Equal("1/1", facts["pending"]);
            Assert.Equal("0", facts["active"]);
            Assert.Equal("1", facts["tableAccounts"]);
            Assert.StartsWith("True/", facts["paymentTypes"]);
            Assert.Equal("0", facts["tableAccountsPaid"]);
            Assert.Equal("0", facts["tableFree"]);
            // Cleaning the account empties its held order and frees it for the pool.
            Assert.Equal("True/0/0", facts["CleanOrder"]);
        }

        [Fact]
        public void CommandSlipsAreHandedOutUsedOnceAndRecoveredAfterTheCut()
        {
            Facts facts = new Facts(ProgramDomain.Create<RestaurantProbe>().CommandSlips());
            Assert.Equal("0", facts["overlapBefore"]);
            Assert.Equal("True", facts["InsertCommandRange"]);
            Assert.Equal("1", facts["overlapAfter"]);
            Assert.Equal("True/False", facts["inRange"]);
            Assert.Equal("True", facts["unused"]);
            Assert.Equal("False", facts["used"]);
            Assert.Equal("1", facts["freeAgain"]);
            Assert.Equal("2/2", facts["xCommands"]);
            Assert.Equal("True", facts["lost"]);
            Assert.Equal("True/True", facts["recovered"]);
            Assert.Equal("0", facts["xCommandsAfter"]);
            Assert.Equal("E", facts["lostStatus"]);
        }
    }
}
