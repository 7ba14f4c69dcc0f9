using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Products
{
    /// <summary>Dynamic product fields: their definition, options, categories and the colN columns of the grids.</summary>
    public class DynamicFieldTests
    {
        private static int NewField(DataHelper helper, ProductDynamicFieldsOperation fields, string name, int type)
        {
            int id = ProductsDb.NextValue(helper, "sq_product_field");
            Hashtable values = new Hashtable();
            values.Add("@product_field_id@", id, "False");
            values.Add("@name@", name, "True");
            values.Add("@type@", type, "False");
            values.Add("@field_order@", 1, "False");
            values.Add("@show_in_purchases@", "1", "True");
            values.Add("@show_in_inventory@", "1", "True");
            Assert.True(fields.AddProductDynamicField(values), helper.exception.Message);
            return id;
        }

        [Fact]
        public void ProductValuesBecomeColumnsOfTheGrid()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                ProductDynamicFieldsOperation fields = new ProductDynamicFieldsOperation();
                fields.DataHelper = helper;
                int color = NewField(helper, fields, "Color", 1);
                Assert.True(fields.LoadDynamicField(color.ToString()));
                Assert.Equal("Color", fields.Name);
                Assert.Equal(1, fields.ShowInPurchases);

                // The field applies to one category.
                int shirts = ProductsDb.NewCategory(helper);
                int other = ProductsDb.NewCategory(helper);
                ProductDynamicCategoriesOperation categories = new ProductDynamicCategoriesOperation();
                categories.DataHelper = helper;
                Hashtable link = new Hashtable();
                link.Add("@product_field_id@", color, "False");
                link.Add("@category_id@", shirts, "False");
                Assert.True(categories.SaveAssignedCategories(link));
                Assert.True(categories.SearchAssignedCategories(link));
                Assert.Single(helper.DataTable.Rows);
                Assert.True(categories.SearchExistentCategories(link));
                Assert.Empty(helper.DataTable.Select("category_id = " + shirts));

                Product red = ProductsDb.NewProduct(helper, "Playera roja", 150m, 80m, shirts);
                Product plain = ProductsDb.NewProduct(helper, "Playera", 150m, 80m, shirts);
                Product mug = ProductsDb.NewProduct(helper, "Taza", 50m, 20m, other);
                ProductDynamicFieldGeneratorOperation generator = new ProductDynamicFieldGeneratorOperation();
                generator.DataHelper = helper;
                Hashtable value = new Hashtable();
                value.Add("@product_field_id@", color, "False");
                value.Add("@product_id@", red.ID, "False");
                value.Add("@value@", "Rojo", "True");
                Assert.True(generator.AddDynamicValues(value));

                // The purchase order's detail reads the product's colN values: the value, "No
                // Disponible" for a product of the field's category without one, "N/A" otherwise.
                string column = null;
                Hashtable columns = fields.SetDynamicColumns(red.ID.ToString(), 1);
                foreach (string key in columns.Keys)
                    if (columns[key].ToString() == "Rojo")
                        column = key;
                Assert.NotNull(column);
                Assert.Equal("No Disponible", fields.SetDynamicColumns(plain.ID.ToString(), 1)[column]);
                Assert.Equal("N/A", fields.SetDynamicColumns(mug.ID.ToString(), 1)[column]);
                Assert.True(fields.GetDynamicColumnNames().Contains(column));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void DeletingAComboFieldErasesItsOptionsAndValues()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                ProductDynamicFieldsOperation fields = new ProductDynamicFieldsOperation();
                fields.DataHelper = helper;
                int size = NewField(helper, fields, "Talla", 2);
                foreach (string option in new[] { "CH", "M", "G" })
                {
                    Hashtable values = new Hashtable();
                    values.Add("@product_field_id@", size, "False");
                    values.Add("@name@", option, "True");
                    values.Add("@is_default@", option == "M" ? "1" : "0", "True");
                    Assert.True(fields.AddComboBoxOption(values), helper.exception.Message);
                }
                Hashtable field = new Hashtable();
                field.Add("@product_field_id@", size, "False");
                Assert.True(fields.SearchComboBoxOptions(field));
                Assert.Equal(3, helper.DataTable.Rows.Count);
                ProductDynamicFieldGeneratorOperation generator = new ProductDynamicFieldGeneratorOperation();
                generator.DataHelper = helper;
                string selected = generator.GetComboBoxDefaultSelectedValue(size.ToString(), true);
                Assert.Equal(helper.QueryScalar("SELECT product_combo_id FROM product_combo_options WHERE name = 'M' AND product_field_id = " + size).ToString(), selected);

                Assert.True(fields.DeleteDynamicField(field, "2"));
                Assert.True(fields.SearchComboBoxOptions(field));
                Assert.Empty(helper.DataTable.Rows);
                Assert.False(fields.SearchProductDynamicFields(field) && helper.DataTable.Rows.Count > 0);
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }
    }
}
