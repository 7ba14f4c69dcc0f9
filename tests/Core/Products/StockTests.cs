using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Products
{
    /// <summary>Stock lines as StockStdForm writes them, and stock taken out for sales.</summary>
    public class StockTests
    {
        internal static int AddLine(DataHelper helper, int product, string quantity, string cost)
        {
            // As StockStdForm.AddStock for a line without a serial number.
            StockLine stockLine = new StockLine();
            stockLine.DataHelper = helper;
            int id = ProductsDb.NextValue(helper, "sq_stock_lines");
            Hashtable values = new Hashtable();
            values.Add("@product_id@", product.ToString(), "True");
            values.Add("@quantity@", quantity, "True");
            values.Add("@wrhs_id@", "1", "True");
            values.Add("@condition_id@", "0", "True");
            values.Add("@prod_status_id@", "0", "True");
            values.Add("@loctn_id@", "1", "True");
            values.Add("@unitary_cost@", cost, "True");
            values.Add("@currency_id@", "1", "True");
            values.Add("@created_by@", "1", "True");
            values.Add("@updated_by@", "1", "True");
            values.Add("@serial_number@", "", "True");
            values.Add("@serialnum_status_id@", "0", "True");
            values.Add("@deleted@", "0", "True");
            values.Add("@expiration_date@", "null", "False");
            values.Add("@serial_id@", "-1", "True");
            values.Add("@stockln_id@", id.ToString(), "True");
            Assert.True(stockLine.AddStockLine(values), helper.exception.Message);
            return id;
        }

        private static decimal Quantity(DataHelper helper, int line)
        {
            object value = helper.QueryScalar("SELECT quantity FROM stock_lines WHERE stockln_id = " + line);
            return value == null ? -1 : Convert.ToDecimal(value);
        }

        [Fact]
        public void StockLinesAreAddedMergedEditedAndErased()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Product product = ProductsDb.NewProduct(helper, "Tornillo", 2m, 1m, ProductsDb.NewCategory(helper));
                int line = AddLine(helper, product.ID, "10", "1.25");
                StockLine stockLine = new StockLine();
                stockLine.DataHelper = helper;
                Assert.True(stockLine.LoadStockLine(line));
                Assert.Equal(10, stockLine.Quantity);
                Assert.Equal(-1, stockLine.SerialID);
                Assert.Equal(DateTime.Today, stockLine.IncomingDate.Date);

                // A second entry with the same characteristics goes into the same line.
                Hashtable more = new Hashtable();
                more.Add("@quantity@", "2.5", "True");
                more.Add("@stockln_id@", line.ToString(), "True");
                Assert.True(stockLine.AddQuantityToStock(more));
                Assert.Equal(12.5m, Quantity(helper, line));

                Hashtable edit = new Hashtable();
                edit.Add("@stockln_id@", line.ToString());
                edit.Add("@quantity@", "7");
                edit.Add("@unitary_cost@", "1.5");
                edit.Add("@serial_id@", "-1");
                edit.Add("@expiration_date@", "null", "False");
                Assert.True(stockLine.Edit(edit), helper.exception.Message);
                Assert.Equal(7m, Quantity(helper, line));

                // Only an empty line goes when it is emptied.
                Hashtable empty = new Hashtable();
                empty.Add("@stockln_id@", line.ToString(), "True");
                empty.Add("@quantity_empty@", "0", "True");
                Assert.True(stockLine.DeleteStockIfEmpty(empty));
                Assert.Equal(7m, Quantity(helper, line));
                Assert.True(stockLine.Erase(empty));
                Assert.Equal(-1m, Quantity(helper, line));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void RemovingTakesFromTheLinesInTurnAndNoMoreThanThereIs()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Product product = ProductsDb.NewProduct(helper, "Clavo", 1m, 0.5m, ProductsDb.NewCategory(helper));
                int first = AddLine(helper, product.ID, "3", "0.5");
                int second = AddLine(helper, product.ID, "5", "0.5");
                StockLine stockLine = new StockLine();
                stockLine.DataHelper = helper;
                Hashtable remove = new Hashtable();
                remove["wrhsId"] = "1";
                remove["loctnId"] = "1";
                remove["productId"] = product.ID.ToString();
                remove["prodStatusId"] = "0";
                remove["conditionId"] = "0";
                remove["currencyId"] = "1";
                remove["unitaryCost"] = "0.5";
                remove["quantity"] = "4";
                remove["userId"] = "1";
                Assert.Equal(4, stockLine.RemoveFromStock(remove));
                Assert.Equal(0m, Quantity(helper, first) + Quantity(helper, second) - 4m);

                remove["quantity"] = "10";
                Assert.Equal(4, stockLine.RemoveFromStock(remove));
                Assert.Equal(0m, Quantity(helper, first) + Quantity(helper, second));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }
    }
}
