using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Products
{
    /// <summary>The product screen and the product search, as they call Product and ProductOperation.</summary>
    public class ProductTests
    {
        [Fact]
        public void NewProductEntersEveryPriceListAndLoadsBack()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                ProductsDb.Run(helper, "INSERT INTO prices (price_list_id, name, price_list_type_id, is_base_price_list, deleted) VALUES (nextval('sq_prices'), 'Mayoreo', 1, 0, 0)");
                int category = ProductsDb.NewCategory(helper);
                Product added = ProductsDb.NewProduct(helper, "Café de olla", 100m, 60m, category);

                // ProductStdForm's price lists: every list, with the product's price and cost.
                ProductOperation op = new ProductOperation();
                op.DataHelper = helper;
                Hashtable table = new Hashtable();
                table.Add("@product_id@", added.ID.ToString(), "True");
                table.Add("@utility_or_fixed_amt@", "a.utility::float", "False");
                int lists = Convert.ToInt32(helper.QueryScalar("SELECT count(*) FROM prices WHERE deleted = 0"));
                Assert.True(op.SearchPriceLists(table), helper.exception.Message);
                Assert.Equal(lists, helper.DataTable.Rows.Count);
                foreach (DataRow row in helper.DataTable.Rows)
                {
                    Assert.Equal(100m, Convert.ToDecimal(row["price_amt"]));
                    Assert.Equal(60m, Convert.ToDecimal(row["purchase_base_price"]));
                }

                // The kardex loads it as the product screen saved it.
                Product loaded = new Product();
                loaded.DataHelper = helper;
                Assert.True(loaded.LoadProduct(added.ID));
                Assert.Equal("Café de olla", loaded.Name);
                Assert.Equal(category, loaded.CategoryID);
                Assert.Equal(100m, Convert.ToDecimal(loaded.UnitaryPrice));
                Assert.Equal(60m, Convert.ToDecimal(loaded.UnitaryCost));
                Assert.Equal(1, loaded.Active);
                Assert.Equal(-1, loaded.GroupID);
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void GeneralSearchCountsFiltersAndLimits()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                string name = ProductsDb.Unique("BUSCA");
                int category = ProductsDb.NewCategory(helper);
                ProductsDb.NewProduct(helper, name + " uno", 10m, 5m, category);
                ProductsDb.NewProduct(helper, name + " dos", 300m, 150m, category);

                // As ProductSearchForm prepares its filters.
                ProductOperation op = new ProductOperation();
                op.DataHelper = helper;
                Hashtable filters = new Hashtable();
                filters.Add("@query_from@", "", "False");
                filters.Add("@query_where@", "", "False");
                filters.Add("@name@", "'%" + name + "%'", "False");
                filters.Add("@bpartner_id@", "", "False");
                filters.Add("@product_price_min@", "", "False");
                filters.Add("@product_price_max@", "", "False");
                Assert.Equal(2, op.CountProductGeneralSearch(filters));
                filters.Add("@limit@", "", "False");
                Assert.True(op.ProductGeneralSearch(filters), helper.exception.Message);
                Assert.Equal(2, helper.DataTable.Rows.Count);
                Assert.True(helper.ColumnHashTable.ContainsKey("product_code"));

                filters.Remove("@product_price_min@");
                filters.Add("@product_price_min@", "100", "False");
                Assert.Equal(1, op.CountProductGeneralSearch(filters));
                filters.Remove("@limit@");
                filters.Add("@limit@", " LIMIT 1", "False");
                filters.Remove("@product_price_min@");
                filters.Add("@product_price_min@", "", "False");
                Assert.True(op.ProductGeneralSearch(filters));
                Assert.Equal(1, helper.DataTable.Rows.Count);
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void EditAddsAndRemovesSubstitutes()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                int category = ProductsDb.NewCategory(helper);
                Product main = ProductsDb.NewProduct(helper, "Leche entera", 20m, 15m, category);
                Product first = ProductsDb.NewProduct(helper, "Leche light", 22m, 16m, category);
                Product second = ProductsDb.NewProduct(helper, "Leche deslactosada", 24m, 17m, category);

                Product edited = new Product();
                edited.DataHelper = helper;
                Assert.True(edited.LoadProduct(main.ID));
                edited.SubstituteProducts.Rows.Add(first.ID, "", "", "", DBNull.Value);
                edited.SubstituteProducts.Rows.Add(second.ID, "", "", "", DBNull.Value);
                Hashtable values = new Hashtable();
                values.Add("@product_id@", main.ID, "False");
                values.Add("@name@", "Leche entera 1L", "True");
                Assert.True(edited.Edit(values), helper.QueryCommand + " " + helper.exception.Message);

                // The candidates ProductStdForm offers leave out the ones already added.
                ProductOperation op = new ProductOperation();
                op.DataHelper = helper;
                Hashtable search = new Hashtable();
                search.Add("@category@", category, "False");
                search.Add("@added@", edited.getAddedSubstitutes(), "False");
                Assert.True(op.SearchSimilarProducts(search), helper.exception.Message);
                Assert.Single(helper.DataTable.Rows);
                Assert.Equal(main.ID, Convert.ToInt32(helper.DataTable.Rows[0]["id"]));

                Product again = new Product();
                again.DataHelper = helper;
                Assert.True(again.LoadProduct(main.ID));
                Assert.Equal("Leche entera 1L", again.Name);
                Assert.Equal(2, again.SubstituteProducts.Rows.Count);

                // Taking one off the list deletes its link only.
                foreach (DataRow row in again.SubstituteProducts.Select("id = " + first.ID))
                    again.SubstituteProducts.Rows.Remove(row);
                Assert.True(again.Edit(values));
                Assert.True(again.LoadSubstitutes());
                Assert.Single(again.SubstituteProducts.Rows);
                Assert.Equal(second.ID, Convert.ToInt32(again.SubstituteProducts.Rows[0]["id"]));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }
    }
}
