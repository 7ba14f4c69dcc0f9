using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Sales
{
    /// <summary>Sales held at the point of sale: held, listed, taken up again and cleared, as POSMainForm does.</summary>
    [Collection("Session")]
    public class HeldOrderTests
    {
        [Fact]
        public void HeldSaleIsListedTakenUpWithItsLinesAndCleared()
        {
            string failure = ProgramDomain.Create<Probe>().HeldSaleIsListedTakenUpWithItsLinesAndCleared();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void CancelledLineTakenUpStaysCancelled()
        {
            string failure = ProgramDomain.Create<Probe>().CancelledLineTakenUpStaysCancelled();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ComboOrderTakenUpGetsOnlyItsPayments()
        {
            string failure = ProgramDomain.Create<Probe>().ComboOrderTakenUpGetsOnlyItsPayments();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void InsertedOrderKeepsEachLinesPricesAndDiscount()
        {
            string failure = ProgramDomain.Create<Probe>().InsertedOrderKeepsEachLinesPricesAndDiscount();
            Assert.True(failure == "", failure);
        }

        public class Probe : SalesProbe
        {
            private static BasketLine Line(int productId, string code, double price, double quantity)
            {
                BasketLine line = new BasketLine();
                line.ProductID = productId;
                line.ProductCode = code;
                line.ProductDescription = "Producto " + code;
                line.Type = 1;
                line.Mode = 1;
                line.Quantity = quantity;
                line.TaxID = 1;
                line.TaxPercent = 0.16;
                line.UnitaryCost = price;
                line.ListPriceAmt = price;
                line.SubCost = price * quantity;
                line.Tax = Math.Round(price * quantity * 0.16, 2);
                line.TotalCost = Math.Round(price * quantity * 1.16, 2);
                return line;
            }

            public string CancelledLineTakenUpStaysCancelled()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    Assert.True(db.Begin());
                    try
                    {
                        string code = SalesData.Code("HC");
                        int productId = SalesData.Product(db, code, 20);
                        Basket basket = new Basket();
                        basket.Name = code;
                        basket.Add(Line(productId, code, 20, 1));
                        BasketLine cancelled = Line(productId, code, 20, 1);
                        cancelled.Mode = 9;
                        basket.Add(cancelled);
                        HoldedOrderOperation op = new HoldedOrderOperation();
                        op.DataHelper = db;
                        Assert.True(op.SaveOrder(basket, new Payment(), 1, 1, 1, 0), db.exception.Message);

                        Basket taken = new Basket();
                        Assert.True(op.GetHoldedOrder(taken, new Payment(), basket.HoldedOrderID.ToString(), null, null), db.exception.Message);
                        Assert.Equal("1", ((BasketLine)taken[0]).Status);
                        Assert.Equal(9, ((BasketLine)taken[1]).Mode);
                        Assert.Equal("0", ((BasketLine)taken[1]).Status);
                    }
                    finally
                    {
                        db.Rollback();
                        db.Disconnect();
                    }
                });
            }

            public string InsertedOrderKeepsEachLinesPricesAndDiscount()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    Assert.True(db.Begin());
                    try
                    {
                        string code = SalesData.Code("HI");
                        int productId = SalesData.Product(db, code, 50);
                        Basket basket = new Basket();
                        // Two units at 50 with 10% off the price with tax, and two units at 50.
                        BasketLine discounted = Line(productId, code, 50, 2);
                        discounted.Discount = 11.6;
                        discounted.SubCost = 90;
                        discounted.Tax = 14.4;
                        discounted.TotalCost = 104.4;
                        basket.Add(discounted);
                        basket.Add(Line(productId, code, 50, 2));
                        HoldedOrderOperation op = new HoldedOrderOperation();
                        op.DataHelper = db;
                        Assert.True(op.InsertOrder(basket, new Payment(), 1, 1, 1, 0), db.exception.Message);
                        Assert.Equal("50/50/90/11.6;50/50/100/0", Convert.ToString(db.QueryScalar("SELECT string_agg(base_price::float8 || '/' || list_price::float8 || '/' || final_price::float8"
                            + " || '/' || discount_amount::float8, ';' ORDER BY line_index) FROM holded_order_lines WHERE holded_order_id = currval('sq_holded_orders')")));
                    }
                    finally
                    {
                        db.Rollback();
                        db.Disconnect();
                    }
                });
            }

            public string ComboOrderTakenUpGetsOnlyItsPayments()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    Assert.True(db.Begin());
                    try
                    {
                        string code = SalesData.Code("HP");
                        int productId = SalesData.Product(db, code, 30);
                        HoldedOrderOperation op = new HoldedOrderOperation();
                        op.DataHelper = db;
                        Basket other = new Basket();
                        other.Name = code;
                        other.Add(Line(productId, code, 30, 1));
                        Assert.True(op.SaveOrder(other, new Payment(), 1, 1, 1, 0), db.exception.Message);
                        // A composite line (type 2) loads its combo before the payments.
                        Basket basket = new Basket();
                        basket.Name = code;
                        BasketLine composite = Line(productId, code, 30, 1);
                        composite.Type = 2;
                        basket.Add(composite);
                        Assert.True(op.SaveOrder(basket, new Payment(), 1, 1, 1, 0), db.exception.Message);
                        foreach (int id in new int[] { other.HoldedOrderID, basket.HoldedOrderID })
                            SalesData.Exec(db, "INSERT INTO holded_payment_lines (holded_order_id, payment_type_id, grand_total, deleted) VALUES (" + id + ", 1, " + id + ", 0)");

                        Payment payment = new Payment();
                        Assert.True(op.GetHoldedOrder(new Basket(), payment, basket.HoldedOrderID.ToString(), null, null), db.exception.Message);
                        Assert.Equal(1, payment.Count);
                        Assert.Equal(basket.HoldedOrderID, ((PaymentLine)payment[0]).Amount);
                    }
                    finally
                    {
                        db.Rollback();
                        db.Disconnect();
                    }
                });
            }

            public string HeldSaleIsListedTakenUpWithItsLinesAndCleared()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    Assert.True(db.Begin());
                    try
                    {
                        string code = SalesData.Code("H");
                        int productId = SalesData.Product(db, code, 50);
                        Basket basket = new Basket();
                        basket.Name = "Mesa " + code;
                        basket.Created = DateTime.Now;
                        basket.Add(Line(productId, code, 50, 2));
                        basket.Add(Line(productId, code, 50, 1));
                        basket.AppliedPromotionsID.Add(new object[] { "1", "PROMO1" });
                        basket.AppliedPromotionsID.Add(new object[] { "2", "PROMO2" });

                        HoldedOrderOperation op = new HoldedOrderOperation();
                        op.DataHelper = db;
                        Assert.True(op.SaveOrder(basket, new Payment(), 1, 1, 1, 0), db.exception.Message);
                        int heldId = basket.HoldedOrderID;
                        Assert.True(heldId > 0);

                        // The point of sale's list of held sales shows it by name.
                        Assert.True(op.LoadOrders());
                        DataRow[] listed = db.DataTable.Select("holded_order_id = " + heldId);
                        Assert.Equal(1, listed.Length);
                        Assert.Equal("Mesa " + code, listed[0]["name"].ToString());

                        // Taken up again: the same lines and totals.
                        Basket taken = new Basket();
                        Payment payment = new Payment();
                        Assert.True(op.GetHoldedOrder(taken, payment, heldId.ToString(), null, null), db.exception.Message);
                        Assert.Equal("Mesa " + code, taken.Name);
                        Assert.Equal(heldId, taken.HoldedOrderID);
                        Assert.Equal(2, taken.Count);
                        Assert.Equal(productId, ((BasketLine)taken[0]).ProductID);
                        Assert.Equal(3, ((BasketLine)taken[0]).Quantity + ((BasketLine)taken[1]).Quantity);
                        Assert.Equal(174, ((BasketLine)taken[0]).TotalCost + ((BasketLine)taken[1]).TotalCost, 2);
                        Assert.Equal(50, ((BasketLine)taken[0]).UnitaryCost, 2);
                        Assert.Equal(2, taken.AppliedPromotionsID.Count);

                        // Sold or dropped, it is cleared and leaves the list.
                        Assert.True(op.CleanOrder(heldId.ToString(), null, null));
                        Assert.Equal(0, SalesData.Int(db, "SELECT COUNT(*) FROM holded_order_lines WHERE holded_order_id = " + heldId));
                        Assert.True(op.LoadOrders());
                        Assert.Equal(0, db.DataTable.Select("holded_order_id = " + heldId).Length);
                    }
                    finally
                    {
                        db.Rollback();
                        db.Disconnect();
                    }
                });
            }
        }
    }
}
