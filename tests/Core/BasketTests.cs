using System;
using Pritelor.Suite.Core.Operations;
using Xunit;

namespace Pritelor.Suite.Tests.Core
{
    public class BasketTests
    {
        private static BasketLine Line(double unitaryCost, double quantity, double taxPercent)
        {
            BasketLine line = new BasketLine();
            line.UnitaryCost = unitaryCost;
            line.Quantity = quantity;
            line.TaxPercent = taxPercent;
            line.SubCost = unitaryCost * quantity;
            line.Tax = Math.Round(line.SubCost * taxPercent, 2);
            line.TotalCost = Math.Round(line.SubCost * (1 + taxPercent), 2);
            return line;
        }

        [Fact]
        public void TotalsCountComboPartsAndLeaveOutCancelledAndReturnedLines()
        {
            Basket basket = new Basket();
            BasketLine combo = Line(100, 1, 0.16);
            combo.Type = 3;
            BasketLine part = Line(10, 1, 0.16);
            part.Mode = 2;
            combo.BasketCombo.Add(part);
            basket.Add(combo);
            BasketLine cancelled = Line(50, 1, 0.16);
            cancelled.Mode = 9;
            basket.Add(cancelled);
            BasketLine returned = Line(30, 1, 0.16);
            returned.Mode = 10;
            basket.Add(returned);

            Assert.Equal(110, basket.SubTotal, 2);
            Assert.Equal(17.6, basket.TaxTotal, 2);
            Assert.Equal(127.6, basket.Total, 2);
        }

        [Fact]
        public void DiscountByPercentOrByAmountPerUnit()
        {
            Basket basket = new Basket();
            BasketLine line = Line(100, 2, 0.16);
            Assert.True(basket.CalculateLine(line, 0.1, 0, 7));
            // The discount is taken on the price with tax; the subtotal loses the percent.
            Assert.Equal(23.2, line.Discount, 2);
            Assert.Equal(180, line.SubCost, 2);
            Assert.Equal(28.8, line.Tax, 2);
            Assert.Equal(208.8, line.TotalCost, 2);
            Assert.Equal(7, line.AuthUsrID);

            BasketLine byAmount = Line(100, 2, 0.16);
            basket.CalculateLine(byAmount, 0, 5, 7);
            Assert.Equal(10, byAmount.Discount, 2);
            Assert.Equal(190, byAmount.SubCost, 2);
            Assert.Equal(220.4, byAmount.TotalCost, 2);

            // Without either permission the line keeps no discount.
            BasketLine denied = Line(100, 2, 0.16);
            denied.PermitDiscount = false;
            denied.PermitDiscountWithCredit = false;
            basket.CalculateLine(denied, 0.1, 0, 7);
            Assert.Equal(0, denied.Discount);
            Assert.Equal(200, denied.SubCost, 2);
        }

        [Fact]
        public void PointOfSaleQuantityChangeRepricesTheLineAndItsComboParts()
        {
            POS pos = new POS();
            BasketLine line = Line(100, 1, 0.16);
            line.Type = (int)BasketLine.TypeItem.Combo_Master_DINAMICO;
            line.DiscountPercent = 0.1;
            line.PermitDiscountWithCredit = false;
            BasketLine part = Line(10, 1, 0.16);
            line.BasketCombo.Add(part);
            pos.Basket.Add(line);

            Assert.True(pos.SetProduct(line, 3));
            Assert.Equal(270, line.SubCost, 2);
            Assert.Equal(34.8, line.Discount, 2);
            Assert.Equal(3, part.Quantity);
            Assert.Equal(30, part.SubCost, 2);
            Assert.Equal(34.8, part.TotalCost, 2);

            // On credit, a line whose discount is allowed only without credit loses it.
            pos.IsCredit = true;
            pos.SetProduct(line, 2);
            Assert.Equal(0, line.Discount);
            Assert.Equal(200, line.SubCost, 2);

            pos.SetProduct(line, 0);
            Assert.Empty(pos.Basket);
        }

        [Fact]
        public void PointOfSaleDiscountedLineKeepsItsDiscountWhenItsQuantityChanges()
        {
            POS pos = new POS();
            BasketLine line = Line(100, 2, 0.16);
            line.ProductCode = "D1";
            line.DiscountPercent = 0.1;
            pos.Basket.Add(line);

            Assert.True(pos.UpdateProduct("D1", 3));
            Assert.Equal(270, line.SubCost, 2);
            Assert.Equal(313.2, line.TotalCost, 2);

            // Taking one unit off the line.
            pos.RemoveProduct("D1", -1, 1);
            Assert.Equal(180, line.SubCost, 2);
            Assert.Equal(23.2, line.Discount, 2);
        }
    }
}
