using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Products
{
    /// <summary>Promotions as PromotionsStdForm creates them and the point of sale finds them for an account.</summary>
    public class PromotionTests
    {
        private static int NewType(DataHelper helper, Promotions promotions)
        {
            // As PromotionsStdForm.addConfigPromotion: a free id, the type's flags and its steps.
            int id = 1000 + ProductsDb.NextValue(helper, "sq_product_groups_promotions");
            Hashtable proms = new Hashtable();
            proms.Add("@promotion_type_id@", id.ToString(), "False");
            Assert.True(promotions.SelectPromotionType(proms));
            Assert.Empty(helper.DataTable.Rows);
            proms.Add("@name@", "Tipo " + id, "True");
            proms.Add("@multiple_selection@", "1", "True");
            proms.Add("@payment_type@", "1", "True");
            proms.Add("@promotion_coded@", "0", "True");
            proms.Add("@amount@", "1", "True");
            proms.Add("@amount_per_account@", "1", "True");
            proms.Add("@amount_promotions_available@", "1", "True");
            proms.Add("@amount_promotions_available_day@", "0", "True");
            proms.Add("@t_operator@", "1", "True");
            proms.Add("@amount_discount@", "0", "True");
            proms.Add("@percentage_discount@", "1", "True");
            proms.Add("@automatic_validation@", "1", "True");
            proms.Add("@discount_in_ticket@", "0", "True");
            proms.Add("@promotion_definition@", '0', "True");
            proms.Add("@promotion_products@", '1', "True");
            proms.Add("@promotion_configuration@", '2', "True");
            proms.Add("@promotion_branchassign@", '3', "True");
            proms.Add("@promotion_productinterchange@", ' ', "True");
            proms.Add("@promotion_freeproduct@", ' ', "True");
            proms.Add("@promotion_specialprice@", ' ', "True");
            Assert.True(promotions.AddPromotionsConfiguration(proms), helper.exception.Message);
            return id;
        }

        private static string NewPromotion(DataHelper helper, Promotions promotions, int type, string op, decimal amount, int available)
        {
            // As PromotionsStdForm.AddPromotion, valid today, every day, all day, in store 1.
            string id = ProductsDb.Unique("p");
            Hashtable proms = new Hashtable();
            proms.Add("@promotion_id@", id, "True");
            Assert.True(promotions.SelectPromotionId(proms));
            Assert.Empty(helper.DataTable.Rows);
            foreach (string day in new[] { "@monday@", "@tuesday@", "@thursday@", "@wednesday@", "@friday@", "@saturday@", "@sunday@" })
                proms.Add(day, "1", true);
            proms.Add("@promotion_type_id@", type.ToString(), false);
            proms.Add("@description@", "Promoción " + id, true);
            proms.Add("@short_description@", "", true);
            proms.Add("@starting_date@", DateTime.Today.AddDays(-1).ToString("yyyy/MM/dd"), true);
            proms.Add("@end_date@", DateTime.Today.AddDays(1).ToString("yyyy/MM/dd"), true);
            proms.Add("@starting_hour@", "00:00:00", true);
            proms.Add("@end_hour@", "23:59:59", true);
            proms.Add("@t_operator@", op, true);
            proms.Add("@amount@", amount, false);
            proms.Add("@amount_promotion_available@", available, false);
            proms.Add("@amount_promotion_per_account@", -1, false);
            proms.Add("@automatic_validation@", "1", true);
            proms.Add("@amount_discount@", 0m, false);
            proms.Add("@percentage_discount@", 10, false);
            proms.Add("@discount_percent_in_ticket@", 0, false);
            proms.Add("@discount_only_in_config@", "0", true);
            proms.Add("@name@", "Promo " + id, true);
            proms.Add("@multiple_selection@", "1", true);
            proms.Add("@payment_type@", 9999, false);
            proms.Add("@user_feedback_message@", "", true);
            proms.Add("@amount_promotion_per_day@", -1, false);
            proms.Add("@starting_code@", "", true);
            proms.Add("@end_code@", "", true);
            Assert.True(promotions.AddPromotions(proms), helper.exception.Message);

            Hashtable store = new Hashtable();
            store.Add("@promotion_id@", id, true);
            store.Add("@store_id@", "1", false);
            store.Add("@group_id@", "-1", false);
            Assert.True(promotions.AddPromotionsToStore(store), helper.exception.Message);
            return id.ToUpper();
        }

        private static int Account(DataHelper helper, decimal total, int product, decimal quantity)
        {
            int order = ProductsDb.NextValue(helper, "sq_holded_orders");
            ProductsDb.Run(helper, "INSERT INTO holded_orders (holded_order_id, account_id, activated, grand_total) VALUES (" + order + ", -1, 1, " + total + ")");
            if (product > 0)
                ProductsDb.Run(helper, "INSERT INTO holded_order_lines (holded_order_line_id, holded_order_id, product_id, mode, qty_ordered, qty_applied_promotions) VALUES (nextval('sq_holded_order_lines'), " + order + ", " + product + ", '1', " + quantity + ", 0)");
            return order;
        }

        private static DataRow[] Found(DataHelper helper, Promotions promotions, int order, string promotion)
        {
            // As POSMainForm.PromotionsApplying.
            Hashtable filters = new Hashtable();
            filters.Add("@account_id@", -1);
            filters.Add("@holded_order_id@", order);
            filters.Add("@store_id@", 1);
            Assert.True(promotions.AutomaticSearch(filters), helper.exception.Message);
            return helper.DataTable.Select("promotion_id = '" + promotion + "'");
        }

        [Fact]
        public void AConfiguredPromotionIsFoundAsManyTimesAsTheAccountFillsItsGroup()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Promotions promotions = new Promotions();
                promotions.DataHelper = helper;
                int type = NewType(helper, promotions);
                string id = NewPromotion(helper, promotions, type, "-1", 0, -1);
                Product beer = ProductsDb.NewProduct(helper, "Cerveza", 25m, 12m, ProductsDb.NewCategory(helper));

                // PromotionsStdForm.addProducts: a group of two beers in configuration "<id>-01".
                int group = ProductsDb.NextValue(helper, "sq_product_groups_promotions");
                Hashtable proms = new Hashtable();
                proms.Add("@product_group_id@", group);
                proms.Add("@quantity@", 2);
                proms.Add("@promotion_configuration_id@", id + "-01", "True");
                Assert.True(promotions.AddProductToPromotion(proms));
                proms.Clear();
                proms.Add("@product_group_id@", group);
                proms.Add("@product_id@", beer.ID.ToString());
                Assert.True(promotions.AddProductGroupToPromotion(proms));
                proms.Clear();
                proms.Add("@promotion_configuration_id@", id + "-01", "True");
                proms.Add("@promotion_id@", id, "True");
                proms.Add("@amount_different_products@", 1);
                proms.Add("@amount_different_categories@", 0);
                proms.Add("@amount_different_brands@", 0);
                Assert.True(promotions.AddPromotionConfiguration(proms), helper.exception.Message);

                DataRow[] rows = Found(helper, promotions, Account(helper, 125, beer.ID, 5), id);
                Assert.Single(rows);
                Assert.Equal("1", rows[0]["configurable"]);
                Assert.Equal(2, Convert.ToInt32(rows[0]["mult_comb"]));
                Assert.Equal(10m, Convert.ToDecimal(rows[0]["percentage_discount"]));
                Assert.Empty(Found(helper, promotions, Account(helper, 25, beer.ID, 1), id));

                // The discount by lines reads the products of the configuration keyed by product.
                Hashtable promotion = new Hashtable();
                promotion.Add("@promotion_id@", id, "True");
                Assert.True(promotions.SelectProductsInConfig(promotion));
                Assert.Equal(2, Convert.ToInt32(helper.DataTable.Select("product_id = " + beer.ID)[0]["quantity"]));

                // The detail reads the type's flags by position and its steps after them.
                Hashtable typeKey = new Hashtable();
                typeKey.Add("@promotion_type_id@", type, false);
                Assert.True(promotions.GetPromotionConfiguration(typeKey));
                object[] values = helper.DataTable.Rows[0].ItemArray;
                Assert.Equal("1", values[7].ToString());
                Assert.Equal("0", values[8].ToString());
                Assert.Equal("2", values[2].ToString());
                Assert.Equal("1", values[13].ToString());
                Assert.Equal(" ", values[16].ToString());
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void TheAccountTotalAndTheLimitsDecideHowOftenAPromotionApplies()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Promotions promotions = new Promotions();
                promotions.DataHelper = helper;
                int type = NewType(helper, promotions);
                string over = NewPromotion(helper, promotions, type, ">", 100, -1);
                string each = NewPromotion(helper, promotions, type, "Cada", 100, 5);

                int account = Account(helper, 350, 0, 0);
                DataRow[] rows = Found(helper, promotions, account, over);
                Assert.Single(rows);
                Assert.Equal("0", rows[0]["configurable"]);
                rows = Found(helper, promotions, account, each);
                Assert.Equal(3, Convert.ToInt32(rows[0]["each_qty"]));
                Assert.Equal(5, Convert.ToInt32(rows[0]["amount_promotion_available"]));

                Assert.Empty(Found(helper, promotions, Account(helper, 100, 0, 0), over));
                Assert.Empty(Found(helper, promotions, Account(helper, 99, 0, 0), each));

                // What was applied already counts against the promotions available.
                ProductsDb.Run(helper, "INSERT INTO applied_promotions (promotion_id, store_id, deleted, created) VALUES ('" + each + "', 1, 0, CURRENT_TIMESTAMP), ('" + each + "', 1, 0, CURRENT_TIMESTAMP)");
                Assert.Equal(3, Convert.ToInt32(Found(helper, promotions, account, each)[0]["amount_promotion_available"]));

                // Out of its stores or its dates, it is not offered.
                ProductsDb.Run(helper, "UPDATE restaurant_promotions SET end_date = CURRENT_DATE - 1 WHERE promotion_id = '" + over + "'");
                Assert.Empty(Found(helper, promotions, account, over));
                Hashtable remove = new Hashtable();
                remove.Add("@promotion_id@", each, true);
                Assert.True(promotions.RemoveStoresAndBrands(remove));
                Assert.Empty(Found(helper, promotions, account, each));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void FreeProductsAndExchangesComeGroupedForThePointOfSale()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Promotions promotions = new Promotions();
                promotions.DataHelper = helper;
                string id = NewPromotion(helper, promotions, NewType(helper, promotions), "-1", 0, -1);
                int category = ProductsDb.NewCategory(helper);
                Product gift = ProductsDb.NewProduct(helper, "Llavero", 10m, 3m, category);
                Product soda = ProductsDb.NewProduct(helper, "Refresco", 15m, 6m, category);
                Product juice = ProductsDb.NewProduct(helper, "Jugo", 18m, 7m, category);

                // PromotionsStdForm.AddFreeProduct and AddProductInterChange.
                Hashtable proms = new Hashtable();
                proms.Add("@promotion_id@", id, true);
                proms.Add("@product_id@", gift.ID.ToString(), false);
                proms.Add("@amount_free_product@", "1", false);
                proms.Add("@amount_product_to_change@", 0, false);
                proms.Add("@group_to_change_id@", -1, false);
                proms.Add("@free_product_price_percent@", "0", false);
                Assert.True(promotions.AddProductInterChange(proms), helper.exception.Message);
                proms.Clear();
                proms.Add("@promotion_id@", id, "True");
                proms.Add("@amount_product_to_change@", "1", "False");
                proms.Add("@product_id@", juice.ID.ToString(), "False");
                proms.Add("@amount_free_product@", "1", "False");
                proms.Add("@group_to_change_id@", "7", "False");
                proms.Add("@free_product_price_percent@", "50", "False");
                Assert.True(promotions.AddProductInterChange(proms));
                proms.Clear();
                proms.Add("@promotion_id@", id, "True");
                proms.Add("@group_to_change_id@", "7", "False");
                proms.Add("@product_to_change_id@", soda.ID.ToString(), "False");
                Assert.True(promotions.AddGroupInterChange(proms));
                proms.Clear();
                proms.Add("@promotion_id@", id, "True");
                proms.Add("@group_to_change_id@", "7", "False");
                proms.Add("@category_to_change_id@", category.ToString(), "False");
                Assert.True(promotions.AddGroupInterChange(proms));

                Hashtable promotion = new Hashtable();
                promotion.Add("@promotion_id@", id, "True");
                Assert.True(promotions.SearchFreeProducts(promotion), helper.exception.Message);
                DataTable rows = helper.DataTable;
                Assert.Equal(3, rows.Rows.Count);
                Assert.Equal("-1", rows.Rows[0]["group_to_change_id"].ToString());
                Assert.Equal(gift.ID, Convert.ToInt32(rows.Rows[0]["product_id"]));
                Assert.Single(rows.Select("group_to_change_id = 7 AND product_to_change_id = " + soda.ID + " AND category_to_change_id = -1"));
                Assert.Single(rows.Select("group_to_change_id = 7 AND product_to_change_id = -1 AND category_to_change_id = " + category));

                // The detail's grids: the free product, and the exchange in the grid's 9 columns.
                Assert.True(promotions.SelectFreeProducts(promotion));
                Assert.Single(helper.DataTable.Rows);
                Assert.Equal("Llavero", helper.DataTable.Rows[0]["product_name"]);
                Assert.True(promotions.SelectChangeProducts(promotion));
                Assert.Single(helper.DataTable.Rows);
                Assert.Equal(9, helper.DataTable.Columns.Count);
                Assert.Equal(juice.ID, Convert.ToInt32(helper.DataTable.Rows[0][6]));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }
    }
}
