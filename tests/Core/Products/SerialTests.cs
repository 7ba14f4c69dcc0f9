using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Products
{
    /// <summary>SerialNoStdForm putting serial numbers on a stock line, and the point of sale picking them.</summary>
    public class SerialTests
    {
        private static Hashtable SerialValues(int line, int product, string number, string serialId)
        {
            // As SerialNoStdForm.AddSerial.
            Hashtable values = new Hashtable();
            values.Add("@stockln_id@", line.ToString(), "True");
            values.Add("@serial_number@", number, "True");
            values.Add("@product_id@", product.ToString(), "True");
            values.Add("@created_by@", "1", "True");
            values.Add("@updated_by@", "1", "True");
            values.Add("@serialnum_status_id@", "0", "True");
            values.Add("@deleted@", "0", "True");
            values.Add("@serial_id@", serialId, "True");
            return values;
        }

        [Fact]
        public void EachSerialTakesOneUnitOffTheLineUntilItIsGone()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Product phone = ProductsDb.NewProduct(helper, "Teléfono", 3000m, 2000m, ProductsDb.NewCategory(helper));
                int line = StockTests.AddLine(helper, phone.ID, "2", "2000");
                Serial serial = new Serial();
                serial.DataHelper = helper;

                string first = ProductsDb.NextValue(helper, "sq_serial_numbers").ToString();
                Assert.True(serial.AddInStock(SerialValues(line, phone.ID, ProductsDb.Unique("SN"), first), false), helper.exception.Message);
                Assert.Equal(1m, Convert.ToDecimal(helper.QueryScalar("SELECT quantity FROM stock_lines WHERE stockln_id = " + line)));
                Assert.Equal(1m, Convert.ToDecimal(helper.QueryScalar("SELECT quantity FROM stock_lines WHERE serial_id = " + first)));
                Assert.True(serial.LoadSerial(Convert.ToInt32(first)));
                Assert.Equal(0, serial.SerialnumStatusID);

                string second = ProductsDb.NextValue(helper, "sq_serial_numbers").ToString();
                Assert.True(serial.AddInStock(SerialValues(line, phone.ID, ProductsDb.Unique("SN"), second), false));
                Assert.Null(helper.QueryScalar("SELECT stockln_id FROM stock_lines WHERE stockln_id = " + line));

                // The point of sale lists the serials in stock but those already in the ticket.
                Assert.True(serial.SearchSerialsForPOS("1", phone.ID.ToString(), "-1," + first), helper.exception.Message);
                Assert.Single(helper.DataTable.Rows);
                Assert.Equal(second, helper.DataTable.Rows[0]["serial_id"].ToString());
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        [Fact]
        public void ASerialThatCannotBeRegisteredLeavesTheStockAsItWas()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Product phone = ProductsDb.NewProduct(helper, "Tableta", 5000m, 3500m, ProductsDb.NewCategory(helper));
                int line = StockTests.AddLine(helper, phone.ID, "3", "3500");
                Serial serial = new Serial();
                serial.DataHelper = helper;
                string id = ProductsDb.NextValue(helper, "sq_serial_numbers").ToString();
                Assert.True(serial.Add(SerialValues(line, phone.ID, ProductsDb.Unique("SN"), id)));

                // Registering the same id as new fails before any stock moves.
                Assert.True(helper.Update("SAVEPOINT serial"));
                Assert.False(serial.AddInStock(SerialValues(line, phone.ID, ProductsDb.Unique("SN"), id), false));
                Assert.True(helper.Update("ROLLBACK TO SAVEPOINT serial"));
                Assert.Equal(3m, Convert.ToDecimal(helper.QueryScalar("SELECT quantity FROM stock_lines WHERE stockln_id = " + line)));

                // A serial that exists and is free is put on the line instead.
                Hashtable free = new Hashtable();
                free.Add("@serial_id@", id, "True");
                Assert.True(serial.Erase(free));
                Assert.True(serial.LoadSerial(Convert.ToInt32(id)));
                Assert.Equal(1, serial.SerialnumStatusID);
                Assert.True(serial.AddInStock(SerialValues(line, phone.ID, "", id), true), helper.exception.Message);
                Assert.Equal(2m, Convert.ToDecimal(helper.QueryScalar("SELECT quantity FROM stock_lines WHERE stockln_id = " + line)));
                Assert.True(serial.LoadSerial(Convert.ToInt32(id)));
                Assert.Equal(0, serial.SerialnumStatusID);
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }
    }
}
