using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Products
{
    /// <summary>RecipeStdForm and IngredientStdForm: a recipe's ingredients and the cost of its portions.</summary>
    public class RecipeTests
    {
        private static Hashtable Ingredient(int id, int recipe, int product, string qty, string unit)
        {
            Hashtable values = new Hashtable();
            values.Add("@complex_product_id@", id.ToString(), "True");
            values.Add("@product_id@", recipe.ToString(), "True");
            values.Add("@included_product_id@", product.ToString(), "True");
            values.Add("@qty@", qty, "True");
            values.Add("@unit_id@", unit, "True");
            values.Add("@base@", "0", "True");
            return values;
        }

        [Fact]
        public void PortionCostComesFromTheIngredientsAtTheirUnits()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                int category = ProductsDb.NewCategory(helper);
                Product cake = ProductsDb.NewProduct(helper, "Pastel", 90m, 0m, category);
                // Flour bought by the kilo; milk bought by the box of 2 litres, used by the litre.
                Product flour = ProductsDb.NewProduct(helper, "Harina", 20m, 20m, category);
                Product milk = ProductsDb.NewProduct(helper, "Leche", 35m, 30m, category);
                ProductsDb.Run(helper, "UPDATE products SET content = 2, base_unit_id = 3 WHERE product_id = " + milk.ID);

                RecipeOperation recipes = new RecipeOperation();
                recipes.DataHelper = helper;
                Hashtable recipe = new Hashtable();
                recipe.Add("@recipe_id@", cake.ID.ToString(), "True");
                recipe.Add("@portions@", "4", "True");
                recipe.Add("@type@", "2", "True");
                Assert.True(recipes.RecipeInsert(recipe), helper.exception.Message);
                int flourLine = ProductsDb.NextValue(helper, "sq_complex_products");
                Assert.True(recipes.IngredientInsert(Ingredient(flourLine, cake.ID, flour.ID, "0.5", "2")), helper.exception.Message);
                Assert.True(recipes.IngredientInsert(Ingredient(ProductsDb.NextValue(helper, "sq_complex_products"), cake.ID, milk.ID, "1", "3")));

                // As LoadEditProd and LoadDetail read them.
                Hashtable product = new Hashtable();
                product.Add("@product_id@", cake.ID, "True");
                Assert.True(recipes.RecipeLoad(product));
                Assert.Equal(4m, Convert.ToDecimal(helper.DataTable.Rows[0]["portions"]));
                product.Add("@factor@", "1", "True");
                product.Add("@portions@", "4", "True");
                Assert.True(recipes.LoadCost(product), helper.exception.Message);
                Assert.Equal(6.25m, Convert.ToDecimal(helper.DataTable.Rows[0]["cost"]));

                Hashtable ingredients = new Hashtable();
                ingredients.Add("@recipe_id@", cake.ID.ToString(), "True");
                Assert.True(recipes.IngredientLoad(ingredients), helper.exception.Message);
                DataRow milkRow = helper.DataTable.Select("product_id = " + milk.ID)[0];
                Assert.Equal(0.5m, Convert.ToDecimal(milkRow[5]));
                Assert.Equal("Litro", milkRow["name1"]);
                Assert.Equal("1", milkRow["qty"].ToString());

                // RefreshPortionCost sums the first column; the recalculation, column 3 for twice the recipe.
                Hashtable portion = new Hashtable();
                portion.Add("@recipe_id@", cake.ID.ToString(), "False");
                Assert.True(recipes.CalculateRecipePortionCost(portion));
                decimal cost = 0;
                foreach (DataRow row in helper.DataTable.Rows)
                    cost += Convert.ToDecimal(row[0]);
                Assert.Equal(6.25m, cost);
                Hashtable twice = new Hashtable();
                twice.Add("@recipe_id@", cake.ID.ToString(), "True");
                twice.Add("@factor@", 2.0, "False");
                Assert.True(recipes.IngredientCalculateLoad(twice), helper.exception.Message);
                cost = 0;
                foreach (DataRow row in helper.DataTable.Rows)
                    cost += Convert.ToDecimal(row.ItemArray.GetValue(3).ToString());
                Assert.Equal(50m, cost);

                // SaveIngredients rewrites the list: a kept line is updated in place, a new one inserted.
                Hashtable all = new Hashtable();
                all.Add("@product_id@", cake.ID.ToString(), "True");
                Assert.True(recipes.IngredientDelete(all));
                Assert.Equal(1, recipes.IngredientUpdate(Ingredient(flourLine, cake.ID, flour.ID, "1", "2")));
                Assert.Equal(0, recipes.IngredientUpdate(Ingredient(0, cake.ID, milk.ID, "1", "3")));
                Assert.True(recipes.IngredientLoad(ingredients));
                Assert.Single(helper.DataTable.Rows);
                Assert.Equal(flourLine, Convert.ToInt32(helper.DataTable.Rows[0]["complex_product_id"]));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }
    }
}
