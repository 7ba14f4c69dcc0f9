using System;
using System.Collections;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Pos
{
    /// <summary>
    /// Home delivery (HomeDeliveryGlobalOrder, AssignHoldedOrder, DeliveredOrders,
    /// DeliveryPeopleAdmin): a customer's order with its zone's price and time, assigned to a
    /// delivery person, delivered and waiting to be paid.
    /// </summary>
    [Collection("Pos")]
    public class HomeDeliveryTests
    {
        public class DeliveryProbe : MarshalByRefObject
        {
            private static Hashtable Values(params object[] pairs)
            {
                Hashtable values = new Hashtable();
                for (int i = 0; i < pairs.Length; i += 3)
                    values.Add(pairs[i], pairs[i + 1], pairs[i + 2]);
                return values;
            }

            public string[] OrderAssignedDeliveredAndToPay()
            {
                ArrayList facts = new ArrayList();
                DataHelper helper = SessionProbe.Connect();
                helper.Begin();
                try
                {
                    HomeDelivery delivery = new HomeDelivery();
                    delivery.DataHelper = helper;
                    POSWaiter waiter = new POSWaiter();
                    waiter.DataHelper = helper;
                    POSCashier cashier = new POSCashier();
                    cashier.DataHelper = helper;

                    // A new district typed with the customer's address, in a delivery sector of the store.
                    int sector = PosData.Scalar(helper, "select nextval('sq_delivery_sector')");
                    PosData.Run(helper, "insert into delivery_sector (delivery_sector_id, name, delivery_avg_time, price, activated, deleted) values ("
                        + sector + ", 'Norte', 40, 35, 1, 0)");
                    int district = PosData.Scalar(helper, "select nextval('sq_district')");
                    facts.Add("InsertDistrict=" + delivery.InsertDistrict(Values("@district_id@", district, "False", "@name@", "Centro", "True",
                        "@updated_by@", "1", "False", "@created_by@", "1", "False", "@city_id@", "1", "False", "@state_id@", "1", "False", "@activated@", "1", "True")));
                    facts.Add("InsertDistrictSectorStore=" + delivery.InsertDistrictSectorStore(Values("@district_sector_store_id@",
                        PosData.Scalar(helper, "select nextval('sq_district_sector_store')").ToString(), "False", "@district_id@", district, "False",
                        "@delivery_sector_id@", sector.ToString(), "False", "@store_id@", 1, "False", "@activated@", "1", "True",
                        "@updated_by@", "1", "False", "@created_by@", "1", "False")));
                    delivery.SelectDistrictInfo(Values("@store_id@", 1, "False", "@district_id@", district, "False"));
                    facts.Add("zone=" + helper.DataTable.Rows[0]["deliv_zone"] + "/" + Convert.ToDecimal(helper.DataTable.Rows[0]["deliv_price"]).ToString("0.00")
                        + "/" + helper.DataTable.Rows[0]["deliv_time"]);

                    // HomeDeliveryGlobalOrder.CreateNewAccount and SaveAccount.
                    int account = PosData.Scalar(helper, "select nextval('sq_restaurant_account')");
                    facts.Add("InsertAccountInfo=" + waiter.InsertAccountInfo(Values("@account_id@", account, "False", "@account_number@", account, "False",
                        "@table_id@", -2, "False", "@total_tax@", 0, "False", "@sub_total@", 0, "False", "@tip@", 0, "False", "@total@", 0, "False",
                        "@account_type@", 3, "False", "@pos_type@", 2, "False", "@pos_id@", 1, "False", "@store_id@", 1, "False", "@usr_id@", 1, "False")));
                    facts.Add("SaveAccount=" + cashier.UpdateAccounts(Values("@account_id@", account, "False", "@account_number@", account, "False",
                        "@sub_total@", 200.0, "False", "@total_tax@", 32.0, "False", "@total@", 267.0, "False", "@account_type@", 3, "False",
                        "@pos_type@", 2, "False", "@customer_id@", 1, "False", "@initial_date@", "CURRENT_TIMESTAMP", "False",
                        "@account_date@", "CURRENT_TIMESTAMP", "False")));
                    delivery.SelectHomeDelivOrders(Values("@store_id@", 1, "False"));
                    DataRow[] order = helper.DataTable.Select("customer_account = " + account);
                    facts.Add("pending=" + order.Length + "/" + order[0]["tipo"] + "/" + order[0]["repartidor"] + "/" + order[0]["name"]);
                    delivery.SelectNotAssignedHoldOrders(Values("@status@", 1, "False", "@store_id@", 1, "False", "@not_assigned@", -1, "False"));
                    facts.Add("notAssigned=" + helper.DataTable.Select("customer_account = " + account).Length);

                    // A delivery person who has come in (DeliveryPeopleAdmin.UpdateDelivPersonStatus).
                    int employee = PosData.Scalar(helper, "select nextval('sq_employees')");
                    PosData.Run(helper, "insert into employees (employee_id, name, store_id, deleted) values (" + employee + ", 'Repartidor " + employee + "', 1, 0)");
                    PosData.Run(helper, "insert into employee_type_relation (employee_id, employee_type_id) values (" + employee + ", 9)");
                    facts.Add("entry=" + waiter.InsertWaiterEntryReg(Values("@employee_id@", employee, "False",
                        "@sequence_id@", PosData.Scalar(helper, "select nextval('sq_restaurant_registers')").ToString(), "False")));
                    delivery.SelectHomeDelivPersons(Values("@status@", 1, "False", "@store_id@", 1, "False"));
                    DataRow[] person = helper.DataTable.Select("id = " + employee);
                    facts.Add("person=" + person.Length + "/" + person[0]["status"] + "/" + person[0]["hold_orders"]);

                    // AssignHoldedOrder: the order goes to the delivery person.
                    facts.Add("assign=" + cashier.UpdateAccounts(Values("@account_id@", account, "False", "@employee_id@", employee, "False")));
                    delivery.SelectAssignedHoldOrders(Values("@assigned@", employee, "False", "@store_id@", 1, "False"));
                    facts.Add("assigned=" + helper.DataTable.Select("customer_account = " + account).Length);
                    delivery.SelectNotAssignedHoldOrders(Values("@status@", 1, "False", "@store_id@", 1, "False", "@not_assigned@", -1, "False"));
                    facts.Add("notAssignedAfter=" + helper.DataTable.Select("customer_account = " + account).Length);
                    delivery.SelectHomeDelivPersons(Values("@status@", 1, "False", "@store_id@", 1, "False"));
                    facts.Add("holdOrders=" + helper.DataTable.Select("id = " + employee)[0]["hold_orders"]);

                    // DeliveredOrders: delivered, the order waits for the delivery person's payment.
                    facts.Add("delivered=" + cashier.UpdateAccounts(Values("@account_id@", account, "False", "@delivered_date@", "CURRENT_TIMESTAMP", "False",
                        "@status@", "P", "True")));
                    delivery.SelectOrdersToPay(Values("@employee_id@", employee, "False"));
                    facts.Add("toPay=" + helper.DataTable.Rows.Count + "/" + Convert.ToDecimal(helper.DataTable.Rows[0]["sum2pay"]).ToString("0.00"));
                    delivery.EmployeeLastEntry(Values("@employee_id@", employee, "False"));
                    string lastEntry = Convert.ToDateTime(helper.DataTable.Rows[0][0]).ToString("yyyy-MM-dd HH:mm:ss");
                    delivery.SelectDelivPersonInfo(Values("@employee_id@", employee, "False", "@last_entry@", lastEntry, "True"));
                    facts.Add("info=" + helper.DataTable.Rows[0]["status"] + "/" + helper.DataTable.Rows[0]["orders2pay"] + "/"
                        + Convert.ToDecimal(helper.DataTable.Rows[0]["sum2pay"]).ToString("0.00"));
                    delivery.SelectHomeDelivOrders(Values("@store_id@", 1, "False"));
                    facts.Add("pendingAfter=" + helper.DataTable.Select("customer_account = " + account).Length);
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
        public void DeliveryOrderIsAssignedDeliveredAndWaitsForPayment()
        {
            Facts facts = new Facts(ProgramDomain.Create<DeliveryProbe>().OrderAssignedDeliveredAndToPay());
            Assert.Equal("True", facts["InsertDistrict"]);
            Assert.Equal("True", facts["InsertDistrictSectorStore"]);
            Assert.Equal("Norte/35.00/40", facts["zone"]);
            Assert.Equal("True", facts["InsertAccountInfo"]);
            Assert.Equal("True", facts["SaveAccount"]);
            Assert.Equal("1/3//Público en General", facts["pending"]);
            Assert.Equal("1", facts["notAssigned"]);
            Assert.Equal("True", facts["entry"]);
            Assert.Equal("1/Activo/0", facts["person"]);
            Assert.Equal("True", facts["assign"]);
            Assert.Equal("1", facts["assigned"]);
            Assert.Equal("0", facts["notAssignedAfter"]);
            Assert.Equal("1", facts["holdOrders"]);
            Assert.Equal("True", facts["delivered"]);
            Assert.Equal("1/267.00", facts["toPay"]);
            Assert.Equal("Activo/1/267.00", facts["info"]);
            Assert.Equal("0", facts["pendingAfter"]);
        }
    }
}
