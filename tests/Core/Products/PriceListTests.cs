using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Products
{
    /// <summary>PriceListsStdForm's price lists and ProductCostForm's repricing list.</summary>
    public class PriceListTests
    {
        private static int NewList(DataHelper helper, PriceListsOperation op, string name, string from, bool lastPurchase)
        {
            // As PriceListsStdForm.SavePriceList: the id from sq_prices, the list, then its prices.
            int id = ProductsDb.NextValue(helper, "sq_prices");
            Hashtable parameters = new Hashtable();
            parameters.Add("@price_list_id@", id.ToString(), "False");
            parameters.Add("@name@", name, "True");
            parameters.Add("@created_by@", "1", "False");
            parameters.Add("@created@", "CURRENT_TIMESTAMP", "False");
            parameters.Add("@price_list_id_to@", from, "False");
            parameters.Add("@price_list_type_id@", 1, "False");
            parameters.Add("@is_base_price_list@", "0", "True");
            parameters.Add("@price_category_id@", 1, "False");
            Assert.True(op.insertPriceListCategory(parameters), helper.exception.Message);
            Assert.True(op.InsertPriceList(parameters), helper.exception.Message);
            Assert.True(op.InsertProductPriceList(parameters, lastPurchase), helper.exception.Message);
            return id;
        }

        private static decimal Price(DataHelper helper, int list, int product)
        {
            return Convert.ToDecimal(helper.QueryScalar("SELECT price_amt FROM price_lists WHERE deleted = 0 AND price_list_id = " + list + " AND product_id = " + product));
        }

        [Fact]
        public void NewListStartsFromLastPurchasePricesOrACopyAndGoesWithItsPrices()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Product bread = ProductsDb.NewProduct(helper, "Pan", 12m, 7.5m, ProductsDb.NewCategory(helper));
                PriceListsOperation op = new PriceListsOperation();
                op.DataHelper = helper;

                int cost = NewList(helper, op, ProductsDb.Unique("Costo "), "0", true);
                Assert.Equal(7.5m, Price(helper, cost, bread.ID));
                int copy = NewList(helper, op, ProductsDb.Unique("Copia "), "1", false);
                Assert.Equal(12m, Price(helper, copy, bread.ID));

                // The list grid reads the hidden category and currency ids and the base flag as text.
                Hashtable search = new Hashtable();
                search.Add("@price_list_id@", "'" + copy + "'", "False");
                Assert.True(op.SearchPriceLists(search), helper.exception.Message);
                DataRow row = helper.DataTable.Rows[0];
                Assert.Equal(1, Convert.ToInt32(row["cat_id"]));
                Assert.Equal("0", row["is_base_price_list"]);

                Hashtable delete = new Hashtable();
                delete.Add("@price_list_id@", copy, "True");
                Assert.True(op.DeletePriceList(delete));
                Assert.True(op.SearchPriceLists(search));
                Assert.Empty(helper.DataTable.Rows);
                Assert.Equal(0L, Convert.ToInt64(helper.QueryScalar("SELECT COUNT(*) FROM price_lists WHERE deleted = 0 AND price_list_id = " + copy)));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void EditingAListReplacesItsCategory()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                PriceListsOperation op = new PriceListsOperation();
                op.DataHelper = helper;
                int list = NewList(helper, op, ProductsDb.Unique("Lista "), "1", false);
                ProductsDb.Run(helper, "INSERT INTO price_category (price_category_id, name, deleted) VALUES (nextval('sq_price_category'), 'Especial', 0)");
                int special = Convert.ToInt32(helper.QueryScalar("SELECT currval('sq_price_category')"));

                Hashtable parameters = new Hashtable();
                parameters.Add("@price_list_id@", list.ToString(), "False");
                parameters.Add("@name@", "Lista editada", "True");
                parameters.Add("@old_category_id@", 1, "False");
                parameters.Add("@created_by@", "1", "False");
                parameters.Add("@is_base_price_list@", "0", "True");
                parameters.Add("@price_category_id@", special, "False");
                Assert.True(op.EditPriceList(parameters), helper.exception.Message);

                Hashtable search = new Hashtable();
                search.Add("@price_list_id@", "'" + list + "'", "False");
                Assert.True(op.SearchPriceLists(search));
                Assert.Single(helper.DataTable.Rows);
                Assert.Equal("Lista editada", helper.DataTable.Rows[0]["name"]);
                Assert.Equal(special, Convert.ToInt32(helper.DataTable.Rows[0]["cat_id"]));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void CostListShowsTheListPricesToReprice()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                string name = ProductsDb.Unique("COSTO");
                Product product = ProductsDb.NewProduct(helper, name, 80m, 50m, ProductsDb.NewCategory(helper));
                ProductsDb.Run(helper, "UPDATE products SET waste_percent = 5 WHERE product_id = " + product.ID);

                // As ProductCostForm: a price list, the name, and the type "normal".
                ProductCostOperation op = new ProductCostOperation();
                op.DataHelper = helper;
                Hashtable search = new Hashtable();
                search.Add("@price_list_id@", 1, "False");
                search.Add("@product_name@", "%" + name + "%", "True");
                search.Add("@product_id@", "", "True");
                search.Add("@type@", "1", "False");
                Assert.True(op.SearchProductCostList(search), helper.exception.Message);
                Assert.Single(helper.DataTable.Rows);
                DataRow row = helper.DataTable.Rows[0];
                Assert.Equal("0", row["selected"]);
                Assert.Equal(50m, Convert.ToDecimal(row["purchase_base_price"]));
                Assert.Equal(5m, Convert.ToDecimal(row["waste_percent"]));
                Assert.Equal(80m, Convert.ToDecimal(row["final_price"]));

                // Recipes (type 2) are not in a search of normal products.
                search.Remove("@type@");
                search.Add("@type@", "2", "False");
                Assert.True(op.SearchProductCostList(search));
                Assert.Empty(helper.DataTable.Rows);
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }
    }
}
