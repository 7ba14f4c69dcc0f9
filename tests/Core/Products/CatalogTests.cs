using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Products
{
    /// <summary>
    /// What hangs from the products: discounts, tax and language lists, packages, replenishment
    /// levels, seasons, menu programs, yields and denied products.
    /// </summary>
    public class CatalogTests
    {
        [Fact]
        public void ADiscountForAnyProductLoadsWithOnlyItsCustomer()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                DiscountOperation op = new DiscountOperation();
                op.DataHelper = helper;
                Hashtable values = new Hashtable();
                values.Add("@customer_id@", "1", "True");
                values.Add("@discount_pct@", "5", "True");
                values.Add("@created_by@", "1", "True");
                Assert.True(op.AddDiscount(values), helper.exception.Message);
                string id = helper.QueryScalar("SELECT currval('sq_discounts')").ToString();

                DiscountOperation loaded = new DiscountOperation();
                loaded.DataHelper = helper;
                Assert.True(loaded.LoadDiscount(id));
                Assert.Equal("1", loaded.CustomerId);
                Assert.Equal("", loaded.ProductId);
                Assert.Equal(5, loaded.DiscountPct);
                Assert.Equal(1, loaded.Active);

                Hashtable search = new Hashtable();
                search.Add("@customer_id@", "1", "True");
                Assert.True(op.SearchDiscounts(search), helper.exception.Message);
                Assert.Single(helper.DataTable.Select("discount_id = " + id));
                Assert.True(op.DeleteDiscount(id));
                Assert.True(op.SearchDiscounts(search));
                Assert.Empty(helper.DataTable.Select("discount_id = " + id));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void NewTaxAndLanguageListsHoldEveryProduct()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Product product = ProductsDb.NewProduct(helper, "Chocolate", 40m, 25m, ProductsDb.NewCategory(helper));
                TaxListOperation taxes = new TaxListOperation();
                taxes.DataHelper = helper;
                int taxList = ProductsDb.NextValue(helper, "sq_tax_list_names");
                Hashtable tax = new Hashtable();
                tax.Add("@tax_list_id@", taxList, "False");
                tax.Add("@name@", "Frontera", "True");
                Assert.True(taxes.Insert(tax), helper.exception.Message);
                Assert.True(taxes.InsertProductTaxList(tax, true), helper.exception.Message);

                LanguageListOperation languages = new LanguageListOperation();
                languages.DataHelper = helper;
                int english = ProductsDb.NextValue(helper, "sq_language_list_names");
                Hashtable language = new Hashtable();
                language.Add("@language_list_id@", english, "False");
                language.Add("@name@", "English", "True");
                Assert.True(languages.Insert(language));
                Assert.True(languages.InsertProductLanguageList(language, true), helper.exception.Message);

                // ProductStdForm's tax and language grids.
                ProductOperation op = new ProductOperation();
                op.DataHelper = helper;
                Hashtable table = new Hashtable();
                table.Add("@product_id@", product.ID.ToString(), "True");
                Assert.True(op.SearchTaxLists(table), helper.exception.Message);
                Assert.Equal(1, Convert.ToInt32(helper.DataTable.Select("tax_list_id = " + taxList)[0]["tax_id"]));
                Assert.True(op.SearchLanguageLists(table), helper.exception.Message);
                Assert.Equal("Chocolate", helper.DataTable.Select("language_list_id = " + english)[0]["pname"]);

                Assert.True(languages.Delete(language));
                Assert.True(op.SearchLanguageLists(table));
                Assert.Empty(helper.DataTable.Select("language_list_id = " + english));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void APackageCountsAsManyAsItsScarcestProductAllows()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                int category = ProductsDb.NewCategory(helper);
                Product cup = ProductsDb.NewProduct(helper, "Taza", 30m, 10m, category);
                Product plate = ProductsDb.NewProduct(helper, "Plato", 40m, 15m, category);
                PackagesOperation packages = new PackagesOperation();
                packages.DataHelper = helper;
                int id = ProductsDb.NextValue(helper, "sq_packages");
                string code = ProductsDb.Unique("PK");
                foreach (object[] item in new[] { new object[] { cup.ID, "2", "30" }, new object[] { plate.ID, "1", "40" } })
                {
                    Hashtable values = new Hashtable();
                    values.Add("@package_id@", id, "False");
                    values.Add("@code@", code, "True");
                    values.Add("@name@", "Juego", "True");
                    values.Add("@product_id@", item[0], "False");
                    values.Add("@quantity@", item[1], "True");
                    values.Add("@price@", item[2], "True");
                    Assert.True(packages.AddPackage(values), helper.exception.Message);
                }
                Assert.False(packages.ValidatePackageCode(code));
                Assert.True(packages.LoadPackage(id.ToString()));
                Assert.Equal(100, packages.TotalCost);

                Assert.True(packages.SearchPackageProducts(id.ToString(), "3"), helper.exception.Message);
                Assert.Equal(6m, Convert.ToDecimal(helper.DataTable.Select("product_id = " + cup.ID)[0]["quantity"]));

                StockTests.AddLine(helper, cup.ID, "5", "10");
                StockTests.AddLine(helper, plate.ID, "10", "15");
                Hashtable stock = new Hashtable();
                stock.Add("@wrhs_id@", "1", "True");
                stock.Add("@package_id@", id, "False");
                Assert.True(packages.SearchPackageInventory(stock), helper.exception.Message);
                Assert.Equal(2m, Convert.ToDecimal(helper.DataTable.Rows[0]["packages"]));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void ReplenishLevelsAreSavedLoadedAndErased()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Product product = ProductsDb.NewProduct(helper, "Jabón", 15m, 8m, ProductsDb.NewCategory(helper));
                // As ReplenishStdForm.AddReplenish and EditReplenish.
                Replenish replenish = new Replenish();
                replenish.DataHelper = helper;
                string id = ProductsDb.NextValue(helper, "sq_replenishes").ToString();
                Hashtable values = new Hashtable();
                values.Add("@wrhs_id@", "1", "True");
                values.Add("@product_id@", product.ID.ToString(), "True");
                values.Add("@level_min@", "5", "True");
                values.Add("@level_max@", "20", "True");
                values.Add("@created_by@", "1", "True");
                values.Add("@updated_by@", "1", "True");
                values.Add("@rplnsh_id@", id, "True");
                Assert.True(replenish.Add(values), helper.exception.Message);
                values.Remove("@level_max@");
                values.Add("@level_max@", "30", "True");
                Assert.True(replenish.Edit(values));
                Assert.True(replenish.LoadReplenish(id));
                Assert.Equal(product.ID, replenish.ProductID);
                Assert.Equal(5f, replenish.LevelMin);
                Assert.Equal(30f, replenish.LevelMax);
                Assert.True(replenish.Erase(id));
                Assert.Equal("1", helper.QueryScalar("SELECT deleted FROM replenishes WHERE rplnsh_id = " + id).ToString());
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void SeasonsAreFoundByTheDaysTheyCover()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                SeasonOperation seasons = new SeasonOperation();
                seasons.DataHelper = helper;
                string code = ProductsDb.Unique("T");
                Hashtable values = new Hashtable();
                values.Add("@code@", code, "True");
                values.Add("@name@", "Verano", "True");
                values.Add("@key_words@", "playa sol", "True");
                values.Add("@season_start_date@", "2024-06-01", "True");
                values.Add("@season_finish_date@", "2024-08-31", "True");
                Assert.True(seasons.AddSeason(values), helper.exception.Message);

                Hashtable search = new Hashtable();
                search.Add("@code@", code, "True");
                search.Add("@season_start_date@", "2024-08-15", "True");
                Assert.True(seasons.SearchSeason(search));
                Assert.Single(helper.DataTable.Rows);
                int id = Convert.ToInt32(helper.DataTable.Rows[0]["season_id"]);
                Assert.True(seasons.LoadSeason(id));
                Assert.Equal(new DateTime(2024, 8, 31), seasons.FinalDate);

                search.Remove("@season_start_date@");
                search.Add("@season_start_date@", "2024-09-01", "True");
                Assert.True(seasons.SearchSeason(search));
                Assert.Empty(helper.DataTable.Rows);
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void AMenuProgramListsItsProductsByDay()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Product soup = ProductsDb.NewProduct(helper, "Sopa", 45m, 15m, ProductsDb.NewCategory(helper));
                MenuProgram menus = new MenuProgram();
                menus.DataHelper = helper;
                int id = ProductsDb.NextValue(helper, "sq_menu_programs");
                Hashtable menu = new Hashtable();
                menu.Add("@menu_program_id@", id, "False");
                menu.Add("@name@", "Comida corrida", "True");
                menu.Add("@start_date@", DateTime.Today.ToString("yyyy-MM-dd"), "True");
                menu.Add("@end_date@", DateTime.Today.AddDays(6).ToString("yyyy-MM-dd"), "True");
                Assert.True(menus.InsertMenuProgram(menu), helper.exception.Message);
                foreach (int day in new[] { 1, 3 })
                {
                    Hashtable line = new Hashtable();
                    line.Add("@menu_program_id@", id, "False");
                    line.Add("@product_id@", soup.ID, "False");
                    line.Add("@day_week@", day, "False");
                    line.Add("@price@", "45", "True");
                    Assert.True(menus.InsertMenuProgramLine(line), helper.exception.Message);
                }

                Hashtable today = new Hashtable();
                today.Add("@date@", DateTime.Today.ToString("yyyy-MM-dd"), "True");
                Assert.True(menus.selectMenuProgram(today));
                Assert.Single(helper.DataTable.Select("menu_program_id = " + id));
                Hashtable monday = new Hashtable();
                monday.Add("@menu_program_id@", id, "False");
                monday.Add("@day_week@", 1, "False");
                Assert.True(menus.selectMenuProgramLines(monday), helper.exception.Message);
                Assert.Single(helper.DataTable.Rows);
                Assert.Equal("Sopa", helper.DataTable.Rows[0]["name"]);
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void AProductHasOneYieldAndDeniedProductsKeepTheirBrand()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Product chicken = ProductsDb.NewProduct(helper, "Pollo entero", 120m, 70m, ProductsDb.NewCategory(helper));
                // YieldsStdForm: CheckYield refuses a second yield for the same product.
                Yield yield = new Yield();
                yield.DataHelper = helper;
                Hashtable check = new Hashtable();
                check.Add("@sid@", chicken.ID.ToString(), "False");
                Assert.True(yield.CheckYield(check));
                Assert.Empty(helper.DataTable.Rows);
                Hashtable values = new Hashtable();
                values.Add("@source@", chicken.ID.ToString(), "True");
                values.Add("@tprice@", "150", "True");
                values.Add("@yields@", "8", "True");
                Assert.True(yield.AddYield(values), helper.exception.Message);
                Assert.True(yield.CheckYield(check));
                Assert.Single(helper.DataTable.Rows);
                Hashtable search = new Hashtable();
                search.Add("@id@", chicken.ID.ToString(), "False");
                Assert.True(yield.SearchYields(search));
                Assert.Equal("150", Convert.ToDecimal(helper.DataTable.Rows[0][4]).ToString("0"));

                // DeniedProductsStdForm: a product asked for, with a brand not in the catalogue.
                DeniedProduct denied = new DeniedProduct();
                denied.DataHelper = helper;
                int id = ProductsDb.NextValue(helper, "sq_denied_products");
                Hashtable asked = new Hashtable();
                asked.Add("@denied_product_id@", id, "True");
                asked.Add("@name@", "Salsa negra", "True");
                asked.Add("@description@", "Frasco", "True");
                asked.Add("@brand_id@", "-1", "True");
                asked.Add("@brand_name@", "La Otra", "True");
                asked.Add("@unitary_cost@", 0, "False");
                asked.Add("@currency_id@", "1", "True");
                asked.Add("@quantity@", "3", "True");
                asked.Add("@created_by@", "1", "True");
                asked.Add("@updated_by@", "1", "True");
                Assert.True(denied.Add(asked), helper.exception.Message);
                Assert.True(denied.LoadDeniedProduct(id));
                Assert.Equal("Salsa negra", denied.Name);
                Assert.Equal(-1, (int)helper.FieldValue("brand_id"));
                Assert.Equal("La Otra", helper.FieldValue("brand_name"));
                // Its search's dates are whole days, both included.
                Hashtable days = new Hashtable();
                days.Add("@created1@", DateTime.Today.ToString("yyyy-MM-dd") + " 23:59:59", "True");
                days.Add("@created2@", DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00", "True");
                Assert.True(denied.SearchDeniedProducts(days), helper.exception.Message);
                Assert.Single(helper.DataTable.Select("denied_product_id = " + id));
                Hashtable later = new Hashtable();
                later.Add("@created1@", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + " 00:00:00", "True");
                Assert.True(denied.SearchDeniedProducts(later), helper.exception.Message);
                Assert.Empty(helper.DataTable.Select("denied_product_id = " + id));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }
    }
}
