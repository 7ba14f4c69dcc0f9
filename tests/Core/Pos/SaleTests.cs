using System;
using System.Collections;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using PaymentType = Pritelor.Suite.Core.General.PaymentType;

namespace Pritelor.Suite.Tests.Core.Pos
{
    /// <summary>A point-of-sale sale: products added by code, paid in cash, saved as an order and read back.</summary>
    [Collection("Pos")]
    public class SaleTests
    {
        /// <summary>Runs the sale in the program's domain (the basket reads Common/Bxsql from there).</summary>
        public class SaleProbe : MarshalByRefObject
        {
            private static POS NewPos(DataHelper helper)
            {
                POS pos = new POS();
                pos.DataHelper = helper;
                pos.Basket.DataHelper = helper;
                pos.Basket.StoreID = 1;
                pos.Basket.PosID = 1;
                pos.Basket.WrhsID = 1;
                pos.Basket.CustomerID = 1;
                return pos;
            }

            private static PaymentLine Cash(DataHelper helper, double amount)
            {
                PaymentType cash = new PaymentType();
                cash.DataHelper = helper;
                cash.LoadPaymentType(1);
                PaymentLine line = new PaymentLine();
                line.PaymentType = cash;
                line.PaymentTypeID = 1;
                line.CurrencyId = 1;
                line.StoreID = 1;
                line.Amount = amount;
                return line;
            }

            public string[] SellAndReadBack()
            {
                ArrayList facts = new ArrayList();
                DataHelper helper = SessionProbe.Connect();
                string code = PosData.Code("V");
                int productId = PosData.Product(helper, code, 100m);
                int orderId = -1;
                try
                {
                    POS pos = NewPos(helper);
                    // The product's button: the store's groups with the store's price list (POSMainForm.Init).
                    int group = PosData.Scalar(helper, "select coalesce(max(group_id), 0) + 1 from groups");
                    PosData.Run(helper, "insert into groups (group_id, code, name, activated, deleted) values (" + group + ", '" + code + "', 'Grupo', 1, 0)");
                    PosData.Run(helper, "insert into stores_groups (group_id, store_id, group_order) values (" + group + ", 1, 1)");
                    PosData.Run(helper, "insert into groups_products (group_id, product_id) values (" + group + ", " + productId + ")");
                    pos.LoadProducts(1);
                    DataRow[] button = helper.DataTable.Select("code = '" + code + "'");
                    facts.Add("button=" + button.Length + "/" + (button.Length > 0 ? button[0]["group_id"].Equals(group) + "/" + Convert.ToDecimal(button[0]["price"]).ToString("0.00") : ""));
                    helper.Update("delete from groups_products where group_id = " + group);
                    helper.Update("delete from stores_groups where group_id = " + group);
                    helper.Update("delete from groups where group_id = " + group);

                    pos.AddProduct(code, 1, 1, new global::Pritelor.Next.Collections.Hashtable());
                    pos.AddProduct(code, 1, 1, new global::Pritelor.Next.Collections.Hashtable());
                    Payment payment = new Payment();
                    payment.Add(Cash(helper, 250));
                    // Two promotions applied to the sale.
                    pos.Basket.AppliedPromotionsID.Add(new object[] { "1", "PROMO1" });
                    pos.Basket.AppliedPromotionsID.Add(new object[] { "2", "PROMO2" });
                    facts.Add("SaveOrder=" + pos.Basket.SaveOrder(payment, 1, 0, null, false, "0", "18", "0", true) + " " + helper.QueryCommand);
                    orderId = pos.Basket.OrderID;
                    string localCode = pos.Basket.LocalCode;

                    helper.Query("select subtotal, tax_amt, grand_total, change_amt from orders where order_id = " + orderId + " and local_code = '" + localCode + "'");
                    facts.Add("order=" + (helper.Next() ? Convert.ToDecimal(helper.FieldValue("subtotal")).ToString("0.00") + "/" + Convert.ToDecimal(helper.FieldValue("tax_amt")).ToString("0.00")
                        + "/" + Convert.ToDecimal(helper.FieldValue("grand_total")).ToString("0.00") + "/" + Convert.ToDecimal(helper.FieldValue("change_amt")).ToString("0.00") : "none"));
                    facts.Add("lines=" + PosData.Scalar(helper, "select count(*) from order_lines where local_code = '" + localCode + "'")
                        + "/" + PosData.Amount(helper, "select sum(qty_ordered) from order_lines where local_code = '" + localCode + "'").ToString("0"));
                    facts.Add("promotions=" + PosData.Scalar(helper, "select count(*) from applied_promotions where local_code = '" + localCode + "'"));
                    facts.Add("paid=" + PosData.Amount(helper, "select sum(grand_total) from payment_lines where local_code = '" + localCode + "' and payment_type_id = 1").ToString("0.00"));

                    Basket read = new Basket();
                    read.DataHelper = helper;
                    Payment readPayment = new Payment();
                    facts.Add("GetOrders=" + read.GetOrders(readPayment, null, null, null, orderId.ToString(), null, true, "1"));
                    facts.Add("read=" + (read.LocalCode == localCode) + "/" + read.Count + "/" + read.Total.ToString("0.00"));
                    facts.Add("readPayment=" + readPayment.Count + "/" + (readPayment.Count > 0 ? ((PaymentLine)readPayment[0]).Amount : 0));
                }
                finally
                {
                    if (orderId > 0)
                    {
                        helper.Update("delete from payment_lines where order_id = " + orderId);
                        helper.Update("delete from applied_promotions where order_id = " + orderId);
                        helper.Update("delete from order_lines where order_id = " + orderId);
                        helper.Update("delete from orders where order_id = " + orderId);
                    }
                    PosData.RemoveProduct(helper, productId);
                    helper.Disconnect();
                }
                return (string[])facts.ToArray(typeof(string));
            }

            /// <summary>A sale paid by card (type 3) expiring 12/29 of card company 4: the card_yy/card_company_id stored.</summary>
            public string SellByCard()
            {
                DataHelper helper = SessionProbe.Connect();
                string code = PosData.Code("VT");
                int productId = PosData.Product(helper, code, 100m);
                int orderId = -1;
                try
                {
                    POS pos = NewPos(helper);
                    pos.AddProduct(code, 1, 1, new global::Pritelor.Next.Collections.Hashtable());
                    PaymentLine card = Cash(helper, 116);
                    card.PaymentType.LoadPaymentType(3);
                    card.PaymentTypeID = 3;
                    card.CardMM = "12";
                    card.CardYY = "29";
                    card.CardCompany = 4;
                    Payment payment = new Payment();
                    payment.Add(card);
                    bool saved = pos.Basket.SaveOrder(payment, 1, 0, null, false, "0", "0", "0", true);
                    orderId = pos.Basket.OrderID;
                    helper.Query("select card_yy, card_company_id from payment_lines where order_id = " + orderId);
                    return saved + "/" + (helper.Next() ? helper.FieldValue("card_yy") + "/" + helper.FieldValue("card_company_id") : "none");
                }
                finally
                {
                    if (orderId > 0)
                    {
                        helper.Update("delete from payment_lines where order_id = " + orderId);
                        helper.Update("delete from order_lines where order_id = " + orderId);
                        helper.Update("delete from orders where order_id = " + orderId);
                    }
                    PosData.RemoveProduct(helper, productId);
                    helper.Disconnect();
                }
            }

            /// <summary>An order saved with one product, then a composite product (a recipe of 2 of the first) added and the order updated: its recipe line, with the new order line.</summary>
            public string UpdateWithComposite()
            {
                DataHelper helper = SessionProbe.Connect();
                string code = PosData.Code("VR");
                int productId = PosData.Product(helper, code, 100m);
                int compositeId = PosData.Product(helper, code + "C", 50m);
                int orderId = -1;
                try
                {
                    PosData.Run(helper, "update products set type = 2 where product_id = " + compositeId);
                    PosData.Run(helper, "insert into complex_products (included_product_id, product_id, unit_id, base, qty, deleted) values (" + productId + ", " + compositeId + ", 1, 0, 2, 0)");
                    POS pos = NewPos(helper);
                    pos.AddProduct(code, 1, 1, new global::Pritelor.Next.Collections.Hashtable());
                    Payment payment = new Payment();
                    payment.Add(Cash(helper, 116));
                    bool saved = pos.Basket.SaveOrder(payment, 1, 0, null, false, "0", "0", "0", true);
                    orderId = pos.Basket.OrderID;
                    pos.AddProduct(code + "C", 1, 1, new global::Pritelor.Next.Collections.Hashtable());
                    bool updated = pos.Basket.UpdateOrder(new Payment(), 1, 0, null, false, "0", "0");
                    helper.Query("select c.product_id, c.qty from order_complex_lines c join order_lines l on l.order_line_id = c.order_line_id"
                        + " where l.order_id = " + orderId + " and l.product_id = " + compositeId);
                    return saved + "/" + updated + "/" + (helper.Next() ? (Convert.ToInt32(helper.FieldValue("product_id")) == productId) + "/" + Convert.ToDecimal(helper.FieldValue("qty")).ToString("0.##") : "none");
                }
                finally
                {
                    helper.Update("delete from order_complex_lines where product_id = " + productId);
                    if (orderId > 0)
                    {
                        helper.Update("delete from payment_lines where order_id = " + orderId);
                        helper.Update("delete from order_lines where order_id = " + orderId);
                        helper.Update("delete from orders where order_id = " + orderId);
                    }
                    helper.Update("delete from complex_products where product_id = " + compositeId);
                    PosData.RemoveProduct(helper, compositeId);
                    PosData.RemoveProduct(helper, productId);
                    helper.Disconnect();
                }
            }
        }

        [Fact]
        public void SaleIsSavedAsAnOrderWithItsLinesAndPaymentAndReadBack()
        {
            Facts facts = new Facts(ProgramDomain.Create<SaleProbe>().SellAndReadBack());
            // The button shows the price with tax.
            Assert.Equal("1/True/116.00", facts["button"]);
            Assert.StartsWith("True", facts["SaveOrder"]);
            // Two units of 100 net with 16% tax, paid with 250 and 18 of change.
            Assert.Equal("200.00/32.00/232.00/18.00", facts["order"]);
            Assert.Equal("1/2", facts["lines"]);
            Assert.Equal("2", facts["promotions"]);
            Assert.Equal("250.00", facts["paid"]);
            Assert.Equal("True", facts["GetOrders"]);
            Assert.Equal("True/1/232.00", facts["read"]);
            Assert.Equal("1/250", facts["readPayment"]);
        }

        [Fact]
        public void CardSaleKeepsTheCardsExpiryYear()
        {
            Assert.Equal("True/29/4", ProgramDomain.Create<SaleProbe>().SellByCard());
        }

        [Fact]
        public void CompositeProductAddedToASavedOrderKeepsItsRecipeOnTheNewLine()
        {
            Assert.Equal("True/True/True/2", ProgramDomain.Create<SaleProbe>().UpdateWithComposite());
        }
    }
}
