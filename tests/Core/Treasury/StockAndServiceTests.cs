using System;
using System.Collections;
using System.Data;
using System.Linq;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Security;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Treasury
{
    public class StockAndServiceTests
    {
        [Fact]
        public void PurchaseExpensesAreListedAsThePurchaseScreenReadsThem()
        {
            DomainScenarios.Pass<StockAndServiceScenarios>(nameof(StockAndServiceScenarios.PurchaseExpensesAreListedAsThePurchaseScreenReadsThem));
        }

        [Fact]
        public void ErasedExtractionFreesTheStockItSetAside()
        {
            DomainScenarios.Pass<StockAndServiceScenarios>(nameof(StockAndServiceScenarios.ErasedExtractionFreesTheStockItSetAside));
        }

        [Fact]
        public void SpecialServicesAndCreditRecharges()
        {
            DomainScenarios.Pass<StockAndServiceScenarios>(nameof(StockAndServiceScenarios.SpecialServicesAndCreditRecharges));
        }
    }

    /// <summary>
    /// Purchase expenses, extractions and special services through their operations, in a
    /// transaction rolled back at the end.
    /// </summary>
    public class StockAndServiceScenarios : DomainScenarios
    {
        private DataHelper dh;
        private readonly int key = new Random().Next(100000, 999999);

        protected override void Setup()
        {
            dh = SessionProbe.Connect();
            Assert.True(dh.Begin());
        }

        protected override void Cleanup()
        {
            dh.Rollback();
            dh.Disconnect();
        }

        private int NewProduct(string name)
        {
            Assert.True(dh.Update("INSERT INTO products (product_id, code, name, purchase_base_price, activated, deleted) VALUES (nextval('sq_products'), 'P" + key + "', '" + name + "', 12.5, 1, 0)"));
            return Convert.ToInt32(dh.QueryScalar("SELECT currval('sq_products')"));
        }

        public void PurchaseExpensesAreListedAsThePurchaseScreenReadsThem()
        {
            ExpenseOperation expenses = new ExpenseOperation();
            expenses.DataHelper = dh;
            foreach (string[] expense in new string[][] { new string[] { "Flete", "150", "1" }, new string[] { "Maniobras", "40", "0" } })
            {
                Hashtable values = new Hashtable();
                values.Add("@purchase_id@", key, "False");
                values.Add("@name@", expense[0], "True");
                values.Add("@amount@", expense[1], "False");
                values.Add("@currency_id@", 1, "False");
                values.Add("@is_import@", expense[2], "True");
                values.Add("@created_by@", 1, "False");
                Assert.True(expenses.InsertExpense(values), dh.exception.Message);
            }

            // PurchaseStdForm: the expenses of the purchase, whose joined columns it hides
            Hashtable ofPurchase = new Hashtable();
            ofPurchase.Add("@purchase_id@", key.ToString(), "False");
            Assert.True(expenses.SearchExpInv(ofPurchase), dh.exception.Message);
            Assert.Equal(2, dh.DataTable.Rows.Count);
            foreach (string column in new string[] { "is_import", "type", "currency_id", "name1", "name2", "type1", "currency_id1" })
                Assert.True(dh.DataTable.Columns.Contains(column), column);
            Assert.Equal("1", dh.DataTable.Rows[0]["is_import"]);
            Assert.Equal("Peso mexicano", dh.DataTable.Rows[0]["name2"]);

            Hashtable greater = new Hashtable();
            greater.Add("@purchase_id@", key.ToString(), "False");
            greater.Add("@amount@", "100", "False");
            Assert.True(expenses.SearchExpenseGreater(greater));
            Assert.Single(dh.DataTable.Rows.Cast<DataRow>());
            Hashtable deleted = new Hashtable();
            deleted.Add("@expense_id@", dh.DataTable.Rows[0]["expense_id"].ToString(), "False");
            Assert.True(expenses.DeleteExpense(deleted));
            Assert.True(expenses.SearchExpInv(ofPurchase));
            Assert.Equal("Maniobras", dh.DataTable.Rows[0]["name"]);
        }

        public void ErasedExtractionFreesTheStockItSetAside()
        {
            int product = NewProduct("Válvula");
            Assert.True(dh.Update("INSERT INTO stock_lines (product_id, wrhs_id, quantity, import_doc_code, ex_separating_id, status, incoming_date) VALUES ("
                + product + ", 1, 20, 'PED-" + key + "', -1, 0, CURRENT_TIMESTAMP)"));

            Extraction extraction = new Extraction();
            extraction.DataHelper = dh;
            Hashtable header = new Hashtable();
            header.Add("@code@", "EX-" + key, "True");
            header.Add("@wrhs_id@", 1, "False");
            header.Add("@wrhs_to_id@", 1, "False");
            header.Add("@imports_number@", 1, "False");
            header.Add("@codes_number@", 1, "False");
            header.Add("@reorder_option@", 0, "False");
            header.Add("@days_pieces@", "30", "True");
            header.Add("@created_by@", 1, "False");
            Assert.True(extraction.AddExtraction(header), dh.exception.Message);
            int id = Convert.ToInt32(dh.DataTable.Rows[0]["extract_id"]);
            Assert.True(extraction.LoadExtraction(id));
            Assert.Equal("EX-" + key, extraction.Code);
            Assert.Equal(1, extraction.Status);

            ExtractionOperation operation = new ExtractionOperation();
            operation.DataHelper = dh;
            Hashtable ofProduct = new Hashtable();
            ofProduct.Add("@product_id@", product, "False");
            ofProduct.Add("@wrhs_id@", 1, "False");
            Assert.True(operation.SearchInvolvedProducts(ofProduct), dh.exception.Message);
            Assert.Equal(20m, dh.DataTable.Rows[0]["qty_available"]);
            Assert.False(operation.ValidateSeparatedProduct(ofProduct));

            // The extraction sets the imported stock aside: it is no longer available
            Assert.True(dh.Update("UPDATE stock_lines SET ex_separating_id = " + id + " WHERE product_id = " + product));
            Assert.True(operation.ValidateSeparatedProduct(ofProduct));
            Assert.True(operation.GetAvailableStock(ofProduct));
            Assert.Equal("0", operation.Quantity);

            Hashtable ofExtraction = new Hashtable();
            ofExtraction.Add("@extract_id@", id, "False");
            Assert.True(extraction.EraseExtraction(ofExtraction), dh.exception.Message);
            Assert.False(extraction.LoadExtraction(id));
            Assert.False(operation.ValidateSeparatedProduct(ofProduct));
            Assert.True(operation.GetAvailableStock(ofProduct));
            Assert.Equal("20", operation.Quantity);
        }

        public void SpecialServicesAndCreditRecharges()
        {
            NewProduct("Agua mineral " + key);
            SpecialOperation special = new SpecialOperation();
            special.DataHelper = dh;

            // ServiceOptPrintForm: the drinks, with the quantity column the screen adds
            Hashtable drinks = new Hashtable();
            drinks.Add("@name@", "%" + key + "%", "True");
            Assert.True(special.selectDrinks(drinks), dh.exception.Message);
            Assert.Single(dh.DataTable.Rows.Cast<DataRow>());
            // Its check box column ("bool") is the grid's, as for the dishes
            Assert.False(dh.DataTable.Columns.Contains("bool"));
            dh.DataTable.Columns.Add("cantidad");
            ((ArrayList)((ArrayList)((System.Collections.Hashtable)dh.ColumnHashTable)["cantidad"])[1])[0] = "0";

            // An event at a place
            Hashtable place = new Hashtable();
            place.Add("@name@", "Salón " + key, "True");
            place.Add("@capacity@", 200, "False");
            Assert.True(special.InsertEventPlaces(place), dh.exception.Message);
            Hashtable service = new Hashtable();
            service.Add("@name@", "Boda " + key, "True");
            service.Add("@customer_id@", 1, "False");
            service.Add("@event_place_id@", dh.DataTable.Rows[0][0].ToString(), "False");
            service.Add("@persons@", 150, "False");
            service.Add("@event_date@", DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"), "True");
            Assert.True(special.SpecialInsert(service), dh.exception.Message);
            Hashtable search = new Hashtable();
            search.Add("@name@", key.ToString(), "True");
            Assert.True(special.SpecialSearch(search));
            Assert.Equal("Salón " + key, dh.DataTable.Rows[0]["event_place"]);

            // RechargeCreditReport: the recharges of one account from a date
            Assert.True(dh.Update("INSERT INTO customer_accounts (customer_account_id, customer_id, code, name, activated, deleted) VALUES (" + key + ", 1, 'CA" + key + "', 'Monedero', 1, 0)"));
            Assert.True(dh.Update("INSERT INTO recharge_cards_pv (pos_id, payment_type_id, code, amount, created) VALUES (1, 1, 'CA" + key + "', 300, CURRENT_TIMESTAMP), (1, 1, 'CA" + key + "', 200, CURRENT_TIMESTAMP - interval '40 days')"));
            Hashtable context = new Hashtable();
            context.Add("@customer_account_id@", key.ToString(), "False");
            context.Add("@min_date@", DateTime.Today.AddDays(-7).ToString("yyyy/MM/dd"), "True");
            context.Add("@max_date@", DateTime.Today.ToString("yyy/MM/dd"), "True");
            Assert.True(special.selectCreditHistory(context), dh.exception.Message);
            Assert.Single(dh.DataTable.Rows.Cast<DataRow>());
            Assert.Equal(300m, dh.DataTable.Rows[0]["payment_amt"]);
            Assert.Equal("Tienda", dh.DataTable.Rows[0]["store"]);
        }
    }
}
