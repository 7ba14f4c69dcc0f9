/*
 * Applies the promotions chosen at the register to the point-of-sale basket, then hands the sale
 * on to payment. The ticket-pay click loads the promotions that apply to the held order and can
 * narrow them with store variables. It then shows a selection dialog and passes the IDs in
 * appliedPromotions, reset before the dialog opens and read after it closes, to
 * ApplyPromotionsToBasket. For each chosen promotion, that method may ask for a code, then applies
 * whole-basket or per-line discounts (per-line through DiscountByLines), sets a printed voucher
 * footer, and adds free products or swaps basket units (swaps through InterChangeInBasket).
 * Promotions that end in success are recorded in pos.Basket.AppliedPromotionsID before the click
 * moves on to the customer form, delivery capture or payment mode.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
 
 
using Pritelor.Suite.Forms;
 
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;

using Pritelor.Next.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Summary description for POSMainForm.
    /// </summary>

    public partial class POSMainForm : POSTemplateForm
    {
        #region "Intercambia producto en el carrito"
        /// <summary>
        /// Takes groupToChangeQty units from basket lines that match the given product IDs, or the
        /// category IDs when no product ID is given, always from the cheapest line. When
        /// freeProduct is -1, each taken unit comes back as a one-unit line priced at pricePercent
        /// of its cost. Otherwise the units stay out and freeProdQty of freeProduct is added
        /// instead. pricePercent is a fraction: with 0.5, a unit costing 40 returns at 20. Returns
        /// false when too few units match, when a removal fails, or when the free product cannot be
        /// added.
        /// </summary>
        private bool InterChangeInBasket(int freeProduct, int freeProdQty, ArrayList prodGroupToChangeIds,
                                        ArrayList catGroupToChangeIds, int groupToChangeQty, double pricePercent)
        {
            BasketLine bl;
            ArrayList prodsInBasketToChange = new ArrayList();
            // Holds the product code of each unit taken, whether its line was reduced or removed,
            // so every unit can be put back one by one if the free product fails.
            ArrayList productsInBasketToRemove = new ArrayList();
            // Repriced one-unit lines wait here and reach the basket only after the exchange loop
            // has finished taking units.
            ArrayList basketLinesToAdd = new ArrayList();
            bool removeError = false;
            int i;

            #region "Busca los productos que deben intercambiarse"

            // Product IDs take precedence, and the category list is searched only when no product
            // ID is given. The criterion not in use is passed as -1, and every match is appended
            // to prodsInBasketToChange.
            if (prodGroupToChangeIds.Count > 0)
            {
                i = 0;
                for (; i < prodGroupToChangeIds.Count; i++)
                    SearchProductsInBasket(ref prodsInBasketToChange, -1, Convert.ToInt32(prodGroupToChangeIds[i]));
            }
            else
            {
                i = 0;
                for (; i < catGroupToChangeIds.Count; i++)
                    SearchProductsInBasket(ref prodsInBasketToChange, Convert.ToInt32(catGroupToChangeIds[i]), -1);
            }

            #endregion

            #region "INTERCAMBIA"

            // With no matching line, no unit is taken. When a free product is given, the method
            // still goes on below to add it.
            if (prodsInBasketToChange.Count > 0)
            {
                // Each pass takes one unit from the cheapest matching line, so groupToChangeQty
                // units are exchanged, one per pass. With fewer units than that in the basket,
                // nothing is exchanged.
                double units = 0;
                foreach (BasketLine candidate in prodsInBasketToChange)
                    units += candidate.Quantity;
                if (units < groupToChangeQty)
                    return false;
                for (int j = 0; j < groupToChangeQty; j++)
                {
                    // The first candidate is the starting minimum, and a later line replaces it
                    // only when strictly cheaper. With costs 30, 20 and 20, the line at index 1 is
                    // chosen.
                    bl = (BasketLine)prodsInBasketToChange[0];
                    double productCost = bl.UnitaryCost;

                    #region "busca el producto más barato"
                    int index2Remove = 0;
                    for (int c = 1; c < prodsInBasketToChange.Count; c++)
                    {
                        if (((BasketLine)prodsInBasketToChange[c]).UnitaryCost < productCost)
                        {
                            bl = (BasketLine)prodsInBasketToChange[c];
                            productCost = bl.UnitaryCost;
                            index2Remove = c;
                        }
                    }
                    #endregion

                    // A line with more than one unit loses one unit and is recalculated in place.
                    // A line with a single unit is removed from the basket instead.
                    if (bl.Quantity > 1)
                    {
                        bl.Quantity -= 1;
                        bl.SubCost = bl.UnitaryCost * bl.Quantity;

                        #region "Calcula informacion necesaria para basket"
                        // CalculateLine's result replaces bl, and tax and total are then rounded
                        // to cents from SubCost. With SubCost 100 and TaxPercent 0.16, Tax is 16
                        // and TotalCost 116.
                        bl = pos.CalculateLine(bl);
                        bl.Tax = Math.Round(bl.SubCost * bl.TaxPercent, 2);
                        bl.TotalCost = Math.Round(bl.SubCost * (1 + bl.TaxPercent), 2);
                        #endregion

                        #region Actualiza cantidades en lineas de combo (SI ES QUE HAY COMBOS EN EL CARRITO)
                        // Each combo component line drops by one unit along with its parent and
                        // has its discount worked out again at the new quantity.
                        foreach (BasketLine cmbBl in bl.BasketCombo)
                        {
                            cmbBl.Quantity -= 1;
                            cmbBl.SubCost = cmbBl.UnitaryCost * cmbBl.Quantity;

                            #region "actualiza discount y descountdescription"
                            // A discount is allowed when both flags are set, or when only the
                            // credit flag is set and the sale is on credit, or when only the
                            // discount flag is set and the sale is not on credit.
                            bool validDisc = false;
                            if (cmbBl.PermitDiscount && cmbBl.PermitDiscountWithCredit)
                            {
                                validDisc = true;
                            }
                            if( (!cmbBl.PermitDiscount && cmbBl.PermitDiscountWithCredit & pos.IsCredit) || 
                                (cmbBl.PermitDiscount && !cmbBl.PermitDiscountWithCredit & !pos.IsCredit) )
                            {
                                validDisc = true;
                            }

                            // The discount is taken on the tax-inclusive amount, and SubCost is
                            // cut by the same rate. With SubCost 50, TaxPercent 0.16 and
                            // DiscountPercent 0.1, Discount is 5.8 and SubCost becomes 45. The
                            // description uses the current culture's currency and percent formats.
                            if (validDisc || cmbBl.DiscountPercent == 0)
                            {
                                cmbBl.Discount = cmbBl.SubCost * (1 + cmbBl.TaxPercent) * cmbBl.DiscountPercent;
                                cmbBl.SubCost = cmbBl.SubCost * (1 - cmbBl.DiscountPercent);
                                if (cmbBl.DiscountPercent > 0)
                                    cmbBl.DiscountDescription = "Desc. " + cmbBl.Discount.ToString("c") + " (" + cmbBl.DiscountPercent.ToString("p") + ")";
                                else
                                    cmbBl.DiscountDescription = "";

                            }

                            // A customer who is not eligible gets no discount, and SubCost stays
                            // at unit cost times quantity as set above.
                            if (!validDisc)
                            {
                                cmbBl.Discount = 0;
                                cmbBl.SubCost = cmbBl.SubCost;// no hay descuento para este cliente
                                cmbBl.DiscountDescription = "";
                            }
                            #endregion

                            cmbBl.Tax = Math.Round(cmbBl.SubCost * cmbBl.TaxPercent, 2);
                            cmbBl.TotalCost = Math.Round(cmbBl.SubCost * (1 + cmbBl.TaxPercent), 2);

                        }

                        #endregion
                    }
                    else
                    {
                        // The line is removed by product and sequence ID. On failure the loop
                        // stops at once, and the units already taken are dealt with in the final
                        // step.
                        if (!pos.Basket.RemoveProduct(bl.ProductID, bl.SequenceID))
                        {
                            removeError = true;
                            break;
                        }
                        // Dropping the removed line from the candidates makes the next pass pick
                        // the next cheapest line.
                        prodsInBasketToChange.Remove(bl);
                    }
                    productsInBasketToRemove.Add(bl.ProductCode);

                    // A freeProduct of -1 marks an exchange: every taken unit gets a one-unit line
                    // built from the taken line. When that line was only reduced, the copy starts
                    // from the reduced line and is then reset to quantity 1.
                    if (freeProduct == -1)
                    {
                        BasketLine cmbPPBL = new BasketLine(bl);
                        //cuando se aplica PP de cambios, el nuevo producto entra con cantidad = 1
                        // y si el producto es combo se afecta su cantidad tmbn
                        cmbPPBL.Quantity = 1;

                        #region Actualiza cantidades en lineas de combo (SOLO SI ES COMBO)
                        // Combo components of the new line are also set to one unit and repriced
                        // by the same pricePercent before their discounts are recalculated.
                        foreach (BasketLine cmbBl in cmbPPBL.BasketCombo)
                        {
                            cmbBl.Quantity = 1;
                            //calcula el precio del nuevo producto
                            cmbBl.UnitaryCost = cmbBl.UnitaryCost * pricePercent;
                            // With quantity 1, SubCost equals the repriced unit cost before any
                            // discount.
                            cmbBl.SubCost = cmbBl.UnitaryCost;

                            #region "actualiza discount y descountdescription"
                            bool validDisc = false;
                            if (cmbBl.PermitDiscount && cmbBl.PermitDiscountWithCredit)
                            {
                                validDisc = true;
                            }
                            if( (!cmbBl.PermitDiscount && cmbBl.PermitDiscountWithCredit & pos.IsCredit) || 
                                (cmbBl.PermitDiscount && !cmbBl.PermitDiscountWithCredit & !pos.IsCredit) )
                            {
                                validDisc = true;
                            }

                            if (validDisc || cmbBl.DiscountPercent == 0)
                            {
                                cmbBl.Discount = cmbBl.SubCost * (1 + cmbBl.TaxPercent) * cmbBl.DiscountPercent;
                                cmbBl.SubCost = cmbBl.SubCost * (1 - cmbBl.DiscountPercent);
                                if (cmbBl.DiscountPercent > 0)
                                    cmbBl.DiscountDescription = "Desc. " + cmbBl.Discount.ToString("c") + " (" + cmbBl.DiscountPercent.ToString("p") + ")";
                                else
                                    cmbBl.DiscountDescription = "";

                            }

                            if (!validDisc)
                            {
                                cmbBl.Discount = 0;
                                cmbBl.SubCost = cmbBl.SubCost;// no hay descuento para este cliente
                                cmbBl.DiscountDescription = "";
                            }
                            #endregion

                            cmbBl.Tax = Math.Round(cmbBl.SubCost * cmbBl.TaxPercent, 2);
                            cmbBl.TotalCost = Math.Round(cmbBl.SubCost * (1 + cmbBl.TaxPercent), 2);

                        }
                        #endregion

                        //calcula el precio del nuevo producto
                        cmbPPBL.UnitaryCost = cmbPPBL.UnitaryCost * pricePercent;
                        // The parent line is repriced the same way as its components, so a unit of
                        // 40 with pricePercent 0.5 enters at SubCost 20 before CalculateLine.
                        cmbPPBL.SubCost = cmbPPBL.UnitaryCost;
                        cmbPPBL = pos.CalculateLine(cmbPPBL);
                        cmbPPBL.Tax = Math.Round(cmbPPBL.SubCost * cmbPPBL.TaxPercent, 2);
                        cmbPPBL.TotalCost = Math.Round(cmbPPBL.SubCost * (1 + cmbPPBL.TaxPercent), 2);

                        // One unit of this line is marked as promoted. DiscountByLines only works
                        // on lines whose Quantity is above this count.
                        cmbPPBL.PromotionsAppliedQty = 1;// se aplico la PP un producto con éxito
                        basketLinesToAdd.Add(cmbPPBL);
                    }

                }
            }
            #endregion


            bl = null;

            // In exchange mode the repriced lines are added only now, after every unit has been
            // taken.
            if (freeProduct == -1)
            {
                for (i = 0; i < basketLinesToAdd.Count; i++)
                {
                    pos.Basket.Add( (BasketLine)basketLinesToAdd[i] );
                }
            }
            else
            {
                // AddFreeProductToBasket is called first, so the free product is attempted even
                // when a removal already failed. On any failure, every taken unit is re-added one
                // at a time. pricePercent is a fraction here, and AddFreeProductToBasket takes a
                // percent, as the free-product promotion passes it.
                if ( !AddFreeProductToBasket(freeProduct, freeProdQty, pricePercent * 100) || removeError)
                {
                    // Each recorded code is added back as a single unit from the current price
                    // list, so a unit taken from a larger line returns as its own line.
                    for (i = 0; i < productsInBasketToRemove.Count; i++)
                    {
                        pos.AddProduct(productsInBasketToRemove[i].ToString(), 1, currentPriceListID, new System.Collections.Hashtable());
                    }
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region "Descuenta por lineas en especifico"
        /// <summary>
        /// Discounts only the basket units whose product appears in the promotion's configured
        /// product, subcategory or brand lists, up to the quantity set for each configured group.
        /// The caller passes the rate in discPerc as a fraction, or the amount in discAmt, with the
        /// other as 0. A line holding more units than its group still allows is split, and the
        /// excess becomes a separate line. Returns false when any of the three selects or any
        /// discount call fails, which leaves earlier changes in place.
        /// </summary>
        private bool DiscountByLines(double discPerc, double discAmt, string promotionId)
        {
            DataTable prodsDT, cprodsDT, bprodsDT;
            // Each of these three tables maps a group key to the number of units already
            // discounted in that group, one table per source list.
            Hashtable prodsToSaveDisc = new Hashtable();
            Hashtable catProdsToSaveDisc = new Hashtable();
            Hashtable brandProdsToSaveDisc = new Hashtable();
            DataColumn[] key;
            Pritelor.Suite.Core.General.Promotions prom = new Pritelor.Suite.Core.General.Promotions();
            Hashtable promProds = new Hashtable();
            prom.DataHelper = DataHelper;

            promProds.Add("@promotion_id@", promotionId, "True");
            pos.Basket.DataHelper = DataHelper;
            pos.Basket.AppSession = AppSession;
            bool disc = true;

            // Each select loads its rows into prom.DataHelper.DataTable, which is read right after
            // the call. product_id becomes the primary key so Rows.Contains and Rows.Find can look
            // up a basket product. A product listed twice in one list makes setting the key throw.
            if (!prom.SelectProductsInConfig(promProds))
                return false;

            prodsDT = prom.DataHelper.DataTable;
            key = new DataColumn[1];
            key[0] = prom.DataHelper.DataTable.Columns["product_id"];
            prodsDT.PrimaryKey = key;

            if (!prom.SelectCatProdsInConfig(promProds))
                return false;

            cprodsDT = prom.DataHelper.DataTable;
            key = new DataColumn[1];
            key[0] = prom.DataHelper.DataTable.Columns["product_id"];
            cprodsDT.PrimaryKey = key;

            if (!prom.SelectBrandProdsInConfig(promProds))
                return false;

            bprodsDT = prom.DataHelper.DataTable;
            key = new DataColumn[1];
            key[0] = prom.DataHelper.DataTable.Columns["product_id"];
            bprodsDT.PrimaryKey = key;
            // The "dummy" entry only makes the loop run its first pass and is cleared there. Lines
            // split off during a pass are added to the basket at the start of the next pass, after
            // the foreach over pos.Basket has finished. The basket is then scanned again, and the
            // loop ends after a pass that splits nothing.
            ArrayList divBasketLines = new ArrayList();
            divBasketLines.Add("dummy");

            while (divBasketLines.Count > 0)
            {

                if (divBasketLines[0].ToString() == "dummy")
                    divBasketLines.Clear();

                foreach (BasketLine newbl in divBasketLines)
                    pos.Basket.Add(newbl);

                divBasketLines.Clear();

                foreach (BasketLine bl in pos.Basket)
                {
                    //recorre el carrito aplicando descuentos por la cantidad del producto que arrojo la
                    //busqueda en la base de datos
                    disc = true;
                    // Lines whose Quantity is not above PromotionsAppliedQty are fully promoted
                    // and skipped. The lists are tried in order (products, then subcategories,
                    // then brands), and a product found in an earlier list is not looked up in the
                    // later ones.
                    if (bl.Quantity > bl.PromotionsAppliedQty)
                    {
                        //PRODUCTOS
                        if (prodsDT.Rows.Contains(bl.ProductID))
                        {
                            DataRow dr = prodsDT.Rows.Find(bl.ProductID);
                            if (dr["product_id"].ToString() == bl.ProductID.ToString())
                            {
                                // The first time a group is seen, its count of units already
                                // discounted starts at 0.
                                if (!prodsToSaveDisc.Contains(Convert.ToString(dr["group"])))
                                    prodsToSaveDisc.Add(dr["group"].ToString(), 0);

                                // qty is what the group still allows. With a configured quantity
                                // of 3 and 1 unit already discounted, qty is 2. It is always
                                // positive here, because a group's rows are deleted once its
                                // allowance is used up.
                                int qty = Convert.ToInt32(dr["quantity"]) - Convert.ToInt32(prodsToSaveDisc[dr["group"].ToString()]);

                                // For a rate discount, a line with 5 units and qty 2 is split. A
                                // new 3-unit line at full price is queued, and this line keeps 2
                                // units that receive the discount.
                                if (discPerc > 0)
                                {
                                    if (qty < bl.Quantity)
                                    {
                                        BasketLine newBasketLine = new BasketLine(bl);

                                        newBasketLine.Quantity = bl.Quantity - qty;
                                        newBasketLine.SubCost = newBasketLine.UnitaryCost * newBasketLine.Quantity;
                                        newBasketLine.Tax = Math.Round(newBasketLine.SubCost * newBasketLine.TaxPercent, 2);
                                        newBasketLine.TotalCost = Math.Round(newBasketLine.SubCost * (1 + newBasketLine.TaxPercent), 2);
                                        divBasketLines.Add(newBasketLine);
                                        bl.Quantity = qty;
                                        bl.SubCost = bl.UnitaryCost * bl.Quantity;
                                        bl.Tax = Math.Round(bl.SubCost * bl.TaxPercent, 2);
                                        bl.TotalCost = Math.Round(bl.SubCost * (1 + bl.TaxPercent), 2);
                                    }
                                    else
                                    {
                                        // A line with fewer units than qty gets no discount in
                                        // this pass. Its units still count against the group, so
                                        // with qty 3 a 2-unit line is left undiscounted and the
                                        // group has 1 unit left.
                                        if (qty != bl.Quantity)
                                            disc = false;
                                        qty = (int)bl.Quantity;
                                    }
                                }
                                else
                                {
                                    //cuando es de vales se tiene que dividir la cantidad de la promocion y cada 
                                    //linea no se aplica si el restante es <= 1, sino solo si el restante(bl.Quantity) es igual a la 
                                    //cantidad de la promoción.
                                    if (qty < bl.Quantity && qty > 1)
                                    {
                                        // For an amount discount the split needs qty above 1. This
                                        // line is trimmed to qty first and the copy is built from
                                        // it, so the copy takes the remaining units. With qty 1
                                        // and 3 units there is no split, no discount, and all 3
                                        // units count against the group.
                                        double restantQty = bl.Quantity;

                                        bl.Quantity = qty;
                                        bl.SubCost = bl.UnitaryCost * bl.Quantity;
                                        bl.Tax = Math.Round(bl.SubCost * bl.TaxPercent, 2);
                                        bl.TotalCost = Math.Round(bl.SubCost * (1 + bl.TaxPercent), 2);

                                        BasketLine newBasketLine = new BasketLine(bl);
                                        newBasketLine.Quantity = restantQty - qty;
                                        newBasketLine.SubCost = newBasketLine.UnitaryCost * newBasketLine.Quantity;
                                        newBasketLine.Tax = Math.Round(newBasketLine.SubCost * newBasketLine.TaxPercent, 2);
                                        newBasketLine.TotalCost = Math.Round(newBasketLine.SubCost * (1 + newBasketLine.TaxPercent), 2);
                                        divBasketLines.Add(newBasketLine);
                                    }
                                    else
                                    {
                                        if (qty != bl.Quantity)
                                            disc = false;
                                        qty = (int)bl.Quantity;
                                    }
                                }
                                // disc is false only when the line's units differ from qty, which
                                // is checked above. The current user's ID goes with the discount.
                                if (disc)
                                    if (!pos.Basket.SetBasketLineDiscount(bl, discPerc, discAmt, Convert.ToInt32(AppSession.UserId)))
                                        return false;

                                // Setting PromotionsAppliedQty to the counted units makes later
                                // passes skip this line.
                                bl.PromotionsAppliedQty = qty;
                                prodsToSaveDisc[dr["group"].ToString()] = Convert.ToInt32(prodsToSaveDisc[dr["group"].ToString()]) + qty;

                                // Once a group's configured quantity is reached, every row of that
                                // group is deleted. Other products in the same group then stop
                                // matching for the rest of the call.
                                if (Convert.ToInt32(dr["quantity"]) <= Convert.ToInt32(prodsToSaveDisc[dr["group"].ToString()]))
                                {
                                    DataRow[] rowsToRemove = prodsDT.Select("group = " + dr["group"].ToString(), "group ASC");
                                    for (int c = 0; c < rowsToRemove.Length; c++)
                                        prodsDT.Rows.Remove(rowsToRemove[c]);
                                }
                            }
                        }
                        //SUBCATEGORIAS
                        else if (cprodsDT.Rows.Contains(bl.ProductID))
                        {
                            DataRow dr = cprodsDT.Rows.Find(bl.ProductID);
                            if (dr["product_id"].ToString() == bl.ProductID.ToString())
                            {
                                if (!catProdsToSaveDisc.Contains(Convert.ToString(dr["group"])))
                                    catProdsToSaveDisc.Add(dr["group"].ToString(), 0);

                                // Subcategory matches follow the same allowance rule as products,
                                // but with no disc flag: the units counted are always discounted.
                                int qty = Convert.ToInt32(dr["quantity"]) - Convert.ToInt32(catProdsToSaveDisc[dr["group"].ToString()]);

                                // A line larger than the allowance is split for a rate discount,
                                // and a smaller line keeps all its units as qty.
                                if (discPerc > 0)
                                {
                                    if (qty < bl.Quantity)
                                    {
                                        BasketLine newBasketLine = new BasketLine(bl);

                                        newBasketLine.Quantity = bl.Quantity - qty;
                                        newBasketLine.SubCost = newBasketLine.UnitaryCost * newBasketLine.Quantity;
                                        newBasketLine.Tax = Math.Round(newBasketLine.SubCost * newBasketLine.TaxPercent, 2);
                                        newBasketLine.TotalCost = Math.Round(newBasketLine.SubCost * (1 + newBasketLine.TaxPercent), 2);
                                        divBasketLines.Add(newBasketLine);
                                        bl.Quantity = qty;
                                        bl.SubCost = bl.UnitaryCost * bl.Quantity;
                                        bl.Tax = Math.Round(bl.SubCost * bl.TaxPercent, 2);
                                        bl.TotalCost = Math.Round(bl.SubCost * (1 + bl.TaxPercent), 2);
                                    }
                                    else
                                    {
                                        qty = (int)bl.Quantity;
                                    }
                                }
                                else
                                {
                                    // Unlike the product list, the amount path here splits for any
                                    // qty below the line's quantity, including qty 1.
                                    if (qty < bl.Quantity)
                                    {
                                        BasketLine newBasketLine = new BasketLine(bl);

                                        newBasketLine.Quantity = bl.Quantity - qty;
                                        newBasketLine.SubCost = newBasketLine.UnitaryCost * newBasketLine.Quantity;
                                        newBasketLine.Tax = Math.Round(newBasketLine.SubCost * newBasketLine.TaxPercent, 2);
                                        newBasketLine.TotalCost = Math.Round(newBasketLine.SubCost * (1 + newBasketLine.TaxPercent), 2);
                                        divBasketLines.Add(newBasketLine);
                                        bl.Quantity = qty;
                                        bl.SubCost = bl.UnitaryCost * bl.Quantity;
                                        bl.Tax = Math.Round(bl.SubCost * bl.TaxPercent, 2);
                                        bl.TotalCost = Math.Round(bl.SubCost * (1 + bl.TaxPercent), 2);
                                    }
                                    else
                                    {
                                        qty = (int)bl.Quantity;
                                    }
                                }
                                // Every counted subcategory unit receives the discount, even when
                                // the line is smaller than the remaining allowance.
                                if (!pos.Basket.SetBasketLineDiscount(bl, discPerc, discAmt, Convert.ToInt32(AppSession.UserId)))
                                    return false;

                                bl.PromotionsAppliedQty = qty;
                                catProdsToSaveDisc[dr["group"].ToString()] = Convert.ToInt32(catProdsToSaveDisc[dr["group"].ToString()]) + qty;

                                // Reaching the group's quantity deletes all of that group's
                                // subcategory rows so no further line matches it.
                                if (Convert.ToInt32(dr["quantity"]) <= Convert.ToInt32(catProdsToSaveDisc[dr["group"].ToString()]))
                                {
                                    DataRow[] rowsToRemove = cprodsDT.Select("group = " + dr["group"].ToString(), "group ASC");
                                    for (int c = 0; c < rowsToRemove.Length; c++)
                                        cprodsDT.Rows.Remove(rowsToRemove[c]);
                                }
                            }
                        }
                        //MARCAS
                        else if (bprodsDT.Rows.Contains(bl.ProductID))
                        {
                            DataRow dr = bprodsDT.Rows.Find(bl.ProductID);
                            if (dr["product_id"].ToString() == bl.ProductID.ToString())
                            {
                                if (!brandProdsToSaveDisc.Contains(Convert.ToString(dr["group"])))
                                    brandProdsToSaveDisc.Add(dr["group"].ToString(), 0);

                                // Brand matches repeat the subcategory rules against the brand
                                // list and its own per-group counts.
                                int qty = Convert.ToInt32(dr["quantity"]) - Convert.ToInt32(brandProdsToSaveDisc[dr["group"].ToString()]);

                                if (discPerc > 0)
                                {
                                    if (qty < bl.Quantity)
                                    {
                                        BasketLine newBasketLine = new BasketLine(bl);

                                        newBasketLine.Quantity = bl.Quantity - qty;
                                        newBasketLine.SubCost = newBasketLine.UnitaryCost * newBasketLine.Quantity;
                                        newBasketLine.Tax = Math.Round(newBasketLine.SubCost * newBasketLine.TaxPercent, 2);
                                        newBasketLine.TotalCost = Math.Round(newBasketLine.SubCost * (1 + newBasketLine.TaxPercent), 2);
                                        divBasketLines.Add(newBasketLine);
                                        bl.Quantity = qty;
                                        bl.SubCost = bl.UnitaryCost * bl.Quantity;
                                        bl.Tax = Math.Round(bl.SubCost * bl.TaxPercent, 2);
                                        bl.TotalCost = Math.Round(bl.SubCost * (1 + bl.TaxPercent), 2);
                                    }
                                    else
                                    {
                                        qty = (int)bl.Quantity;
                                    }
                                }
                                else
                                {
                                    if (qty < bl.Quantity)
                                    {
                                        BasketLine newBasketLine = new BasketLine(bl);

                                        newBasketLine.Quantity = bl.Quantity - qty;
                                        newBasketLine.SubCost = newBasketLine.UnitaryCost * newBasketLine.Quantity;
                                        newBasketLine.Tax = Math.Round(newBasketLine.SubCost * newBasketLine.TaxPercent, 2);
                                        newBasketLine.TotalCost = Math.Round(newBasketLine.SubCost * (1 + newBasketLine.TaxPercent), 2);
                                        divBasketLines.Add(newBasketLine);
                                        bl.Quantity = qty;
                                        bl.SubCost = bl.UnitaryCost * bl.Quantity;
                                        bl.Tax = Math.Round(bl.SubCost * bl.TaxPercent, 2);
                                        bl.TotalCost = Math.Round(bl.SubCost * (1 + bl.TaxPercent), 2);
                                    }
                                    else
                                    {
                                        qty = (int)bl.Quantity;
                                    }
                                }

                                // Every counted brand unit receives the discount, and a failure
                                // ends the whole call with false.
                                if (!pos.Basket.SetBasketLineDiscount(bl, discPerc, discAmt, Convert.ToInt32(AppSession.UserId)))
                                    return false;

                                bl.PromotionsAppliedQty = qty;
                                brandProdsToSaveDisc[dr["group"].ToString()] = Convert.ToInt32(brandProdsToSaveDisc[dr["group"].ToString()]) + qty;

                                // Reaching the group's quantity deletes all of that group's brand
                                // rows so no further line matches it.
                                if (Convert.ToInt32(dr["quantity"]) <= Convert.ToInt32(brandProdsToSaveDisc[dr["group"].ToString()]))
                                {
                                    DataRow[] rowsToRemove = bprodsDT.Select("group = " + dr["group"].ToString(), "group ASC");
                                    for (int c = 0; c < rowsToRemove.Length; c++)
                                        bprodsDT.Rows.Remove(rowsToRemove[c]);
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }
        #endregion 

        #region "Aplica las promociones seleccionadas record a record"
        /// <summary>
        /// Applies each chosen promotion ID in list order, using its first matching row in
        /// promotionsDT. A row with a starting code first opens the code dialog, and a row without
        /// one is marked with -10 so it needs no code. The discount, voucher and product steps each
        /// reset promotionAppliedFlag, so the flag reflects the last step that ran. For example, a
        /// successful amount discount followed by a failed exchange leaves the promotion
        /// unrecorded, although its discount stays in the basket.
        /// </summary>
        private void ApplyPromotionsToBasket(ArrayList promosToApply)
        {
            Pritelor.Suite.Core.General.Promotions prom = new Pritelor.Suite.Core.General.Promotions();
            Hashtable promosCollec = new Hashtable();
            prom.DataHelper = DataHelper;

            bool promotionAppliedFlag = false;//flag para saber si se aplico una w/o
            for (int k = 0; k < promosToApply.Count; k++)
            {
                

                // The wait cursor is set per promotion and restored before any feedback message
                // and again after the loop.
                this.Cursor = Cursors.WaitCursor;
                foreach (DataRow row in promotionsDT.Rows)
                {
                    promotionAppliedFlag = false;//cada ciclo reinicia valor en false
                    if (row["promotion_id"].ToString() == promosToApply[k].ToString())
                    {
                        // The dialog gets the code range and the promotions already applied, and
                        // promotionCode is read after it closes.
                        if (!(row["starting_code"] is DBNull))
                            new ApplyPromotionCodeForm() { DataHelper = DataHelper, PromotionID = row["promotion_id"].ToString(), StartingCode = Convert.ToInt32(row["starting_code"]),
                                                             EndCode = Convert.ToInt32(row["end_code"]), PromotionsApplied = pos.Basket.AppliedPromotionsID, ParentForm = this }.ShowDialog();
                        else
                            promotionCode = -10;

                        // The promotion goes ahead only with a non-negative code from the dialog
                        // or the -10 mark for promotions without a code. Any other value skips it,
                        // but the loop still stops at this row.
                        if (promotionCode >= 0 || promotionCode == -10)
                        {
                            // A configurable promotion marked as discounting only its configured
                            // items goes through DiscountByLines. Any other promotion discounts
                            // the whole basket.
                            if (Convert.ToDouble(row["amount_discount"]) > 0)
                            {
                                promotionAppliedFlag = false;

                                if (row["discount_only_in_config"].ToString() == "1" && row["configurable"].ToString() == "1")
                                {
                                    promotionAppliedFlag = DiscountByLines(0, Convert.ToDouble(row["amount_discount"]), row["promotion_id"].ToString());
                                }
                                else
                                {
                                    promotionAppliedFlag = pos.Basket.SetGeneralDiscount(0, Convert.ToDouble(row["amount_discount"]), Convert.ToInt32(AppSession.UserId));
                                }
                            }
                            // Percentages are stored as whole numbers, so 15 becomes 0.15. When
                            // both an amount and a rate are set, both are applied and the flag
                            // reflects the rate.
                            if (Convert.ToDouble(row["percentage_discount"]) > 0)
                            {
                                promotionAppliedFlag = false;

                                if (row["discount_only_in_config"].ToString() == "1" && row["configurable"].ToString() == "1")
                                {
                                    promotionAppliedFlag = DiscountByLines(Convert.ToDouble(row["percentage_discount"]) / 100, 0, row["promotion_id"].ToString());
                                }
                                else
                                {
                                    promotionAppliedFlag = pos.Basket.SetGeneralDiscount(Convert.ToDouble(row["percentage_discount"]) / 100, 0, Convert.ToInt32(AppSession.UserId));
                                }
                            }
                            //Códigos especiales
                            if (Convert.ToInt32(row["discount_percent_in_ticket"]) > 0)
                            {
                                promotionAppliedFlag = false;

                                // Builds a voucher footer showing percentage of the basket total
                                // for cash and five points less for card. With a total of 200 and
                                // 20, the lines show 40 and 30.
                                int percentage = Convert.ToInt32(row["discount_percent_in_ticket"]);
                                ArrayList vAsistencia = new ArrayList();

                                vAsistencia.Add("**** BONO ELECTRÓNICO **** ");
                                vAsistencia.Add("");
                                vAsistencia.Add("APLICA EN SU SIGUIENTE COMPRA");
                                vAsistencia.Add("");
                                string car = Convert.ToDouble(pos.Basket.Total * percentage / 100).ToString("c");
                                string pregunta = "BONO POR: " + car + " / PAGO EFVO." + percentage + "%";
                                // cont pads each line so that, text and padding together, both
                                // lines run 40 characters and their ( ) marks line up. When the
                                // amount text is long enough to make cont negative, no padding is
                                // added.
                                int cont = (30 - car.Length - 14 - percentage.ToString().Length - 3);
                                for (int i = 0; i < cont; i++) pregunta += " ";
                                pregunta += "( )";
                                vAsistencia.Add(pregunta);
                                percentage -= 5;

                                car = Convert.ToDouble(pos.Basket.Total * percentage / 100).ToString("c");
                                pregunta = "          " + car + " / PAGO TC." + percentage + "%";
                                cont = (30 - car.Length - 12 - percentage.ToString().Length - 3);
                                for (int i = 0; i < cont; i++) pregunta += " ";
                                pregunta += "( )";
                                vAsistencia.Add(pregunta);

                                vAsistencia.Add("");
                                vAsistencia.Add("");
                                vAsistencia.Add("EN MERCANCIA");
                                // Validity dates are printed as day/month/year.
                                vAsistencia.Add("Vig. " + Convert.ToDateTime(row["starting_date"]).ToString("dd/MM/yyyy") + " a " + Convert.ToDateTime(row["end_date"]).ToString("dd/MM/yyyy"));
                                vAsistencia.Add("");
                                vAsistencia.Add("");

                                vAsistencia.Add("** Se aplican reestricciones **");
                                vAsistencia.Add("");
                                // The footer list is assigned to the basket, and this step always
                                // sets the flag to true.
                                pos.Basket.ExtraFooterToPrintInTicket = vAsistencia;

                                promotionAppliedFlag = true;
                            }
                            //Aplica buscando el producto, si lo encuentra continua las demas busquedas hasta ver si existe algún producto gratis
                            promosCollec.Clear();
                            promosCollec.Add("@promotion_id@", row["promotion_id"].ToString(), "True");
                            // The free-product rows are walked in order. A group_to_change_id of
                            // -1 is a plain free product. Consecutive rows with the same group ID
                            // form one exchange, so rows of a group must come next to each other
                            // to be treated as one.
                            if (prom.SearchFreeProducts(promosCollec))
                            {
                                if (prom.DataHelper.DataTable.Rows.Count > 0)
                                {
                                    DataTable rows = (DataTable)prom.DataHelper.DataTable;
                                    string PP = "";
                                    for (int i = 0; i < rows.Rows.Count; i++)
                                    {
                                        PP = rows.Rows[i]["group_to_change_id"].ToString();

                                        if (PP == "-1")
                                        {
                                            // pos.FreeProduct is true only while the free product
                                            // is being added.
                                            pos.FreeProduct = true;
                                            promotionAppliedFlag = false;

                                            #region "Add Product"

                                            promotionAppliedFlag = AddFreeProductToBasket(Convert.ToInt32(rows.Rows[i]["product_id"]),
                                                                                            Convert.ToInt32(rows.Rows[i]["amount_free_product"]),
                                                                                            Convert.ToDouble(rows.Rows[i]["free_product_price_percent"]));

                                            #endregion

                                            pos.FreeProduct = false;

                                        }
                                        else
                                        {
                                            ArrayList productsToChangeIds = new ArrayList();
                                            ArrayList catsToChangeIds = new ArrayList();

                                            // Within a group, a row with product_to_change_id -1
                                            // contributes its category ID and any other row
                                            // contributes its product ID.
                                            while (i < rows.Rows.Count && PP == rows.Rows[i]["group_to_change_id"].ToString())
                                            {
                                                if (rows.Rows[i]["product_to_change_id"].ToString() != "-1")
                                                    productsToChangeIds.Add(rows.Rows[i]["product_to_change_id"].ToString());
                                                else
                                                    catsToChangeIds.Add(rows.Rows[i]["category_to_change_id"].ToString());
                                                i += 1;
                                            }
                                            promotionAppliedFlag = false;

                                            // The free product, its amounts and its price percent
                                            // come from the group's last row. A null percent
                                            // becomes 0, and the percent is turned into a
                                            // fraction.
                                            promotionAppliedFlag = InterChangeInBasket(Convert.ToInt32(rows.Rows[i - 1]["product_id"]),
                                                                                        Convert.ToInt32(rows.Rows[i - 1]["amount_free_product"]),
                                                                                        productsToChangeIds, catsToChangeIds,
                                                                                        Convert.ToInt32(rows.Rows[i - 1]["amount_product_to_change"]),
                                                                                        (rows.Rows[i - 1]["free_product_price_percent"] != DBNull.Value) ?
                                                                                        Convert.ToDouble(rows.Rows[i - 1]["free_product_price_percent"]) / 100 : 0);

                                            // Stepping back one lets the outer i++ land on the
                                            // first row of the next group. With groups A, A, B,
                                            // the inner loop stops at 2, i returns to 1, and the
                                            // next pass handles B.
                                            if (i < rows.Rows.Count)
                                                i -= 1;
                                        }
                                    }
                                }
                            }

                            //Si se aplico alguna promocion guarda la información de la última promo aplicada
                            if (promotionAppliedFlag)
                            {
                                // The promotion is recorded with its code, and promotions entered
                                // without a code are recorded with -1.
                                object[] tmp = { row["promotion_id"].ToString(), (promotionCode >= 0 ? promotionCode : -1) };
                                pos.Basket.AppliedPromotionsID.Add(tmp);
                                if (row["user_feedback_message"].ToString() != "")
                                {
                                    this.Cursor = Cursors.Default;
                                    System.Windows.Forms.MessageBox.Show(row["user_feedback_message"].ToString(), "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                }
                            }
                        }
                        // Only the first row with the promotion's ID is used.
                        break;
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Runs the promotion step only when the sale is not marked as excluding other promotions
        /// and gotBack is set. gotBack is cleared afterwards, so another click goes straight to
        /// payment until it is set again. The sale then continues into one of three flows: advance
        /// payment, home delivery or normal payment mode.
        /// </summary>
        private void butTicketPay_Click( object sender, EventArgs e )
        {
            if( !notApplyWithOthers && gotBack )
            {
                appliedPromotions = new ArrayList();

                // gotBack is true inside this block, so SaveHoldedOrder runs each time, before the
                // held order's lines are queried below.
                if (!manualApplied || gotBack)// Guarda la comanda para poder se llamada desde un control remoto
                    SaveHoldedOrder();

                #region "Este código evita que un producto reciba WO"
                // The list of products excluded from promotions comes from a store variable. If
                // the read fails or configuration does not come from the database, the list stays
                // empty.
                String productsNoPromos = "";
                try
                {
                    if (configFromDB)
                        productsNoPromos = DataHelper.QueryScalar("select value from store_variables where name like 'ProductsNoPromo' AND store_id = " + storeID).ToString();
                }
                catch
                {
                }
                // Each comma-separated entry must parse as a whole number, otherwise the whole
                // list is dropped, so only numeric IDs reach the query's IN clause.
                if (productsNoPromos != "")
                {
                    foreach (string noPromoId in productsNoPromos.Split(','))
                    {
                        long parsedId;
                        if (!long.TryParse(noPromoId.Trim(), out parsedId))
                            productsNoPromos = "";
                    }
                }
                // After this check, productsNoPromos is non-empty only when the held order holds a
                // listed product, and it then holds that product's ID.
                if (productsNoPromos != "")
                {
                    DataHelper.Query("select product_id from holded_order_lines where holded_order_id=" + pos.Basket.HoldedOrderID + " and product_id in (" + productsNoPromos + ")");
                    if (DataHelper.Next())
                    {
                        productsNoPromos = DataHelper.FieldValue("product_id").ToString();
                    }
                    else
                    {
                        productsNoPromos = "";
                    }
                }

                #endregion

                // PromotionsApplying runs for the held order, and promotionsToApplyDT is read only
                // when it succeeds.
                if( PromotionsApplying( -1, pos.Basket.HoldedOrderID ) )
                {
                    if( promotionsToApplyDT.Rows.Count > 0 )
                    {
                        bool removeAllProms = false;
                        // The list of promotions that take priority comes from a store variable
                        // split on '|'. When it cannot be read, the text "PromoQueSiAplica" is
                        // used as the only entry. removeAllProms is set when any offered promotion
                        // matches an entry.
                        String promoQueSiAplica = "PromoQueSiAplica";
                        try
                        {
                            if (configFromDB)
                                promoQueSiAplica = DataHelper.QueryScalar("select value from store_variables where name like 'PromoQueSiAplica' AND store_id = " + storeID).ToString();
                        }
                        catch
                        {
                        }
                        String[] promoQueSiAplicaList = promoQueSiAplica.Split('|');
                        for (int k = 0; k < promoQueSiAplicaList.Length; k++)
                        {
                            promoQueSiAplica = promoQueSiAplicaList[k];
                            for (int i = 0; i < promotionsToApplyDT.Rows.Count; i++)
                            {
                                if (promotionsToApplyDT.Rows[i]["promotionid"].ToString() == promoQueSiAplica)
                                    removeAllProms = true;
                            }
                        }
                        // When a listed promotion is offered and the price list is not 12, every
                        // offered promotion that is not on the list is deleted, leaving only the
                        // priority ones.
                        if (removeAllProms && currentPriceListID != 12)
                        {
                            for (int i = 0; i < promotionsToApplyDT.Rows.Count; i++)
                            {
                                bool remove = true;
                                for (int k = 0; k < promoQueSiAplicaList.Length; k++)
                                {
                                    promoQueSiAplica = promoQueSiAplicaList[k];
                                    if (promotionsToApplyDT.Rows[i]["promotionid"].ToString() == promoQueSiAplica)
                                        remove = false;
                                }
                                if (remove)
                                    promotionsToApplyDT.Rows[i].Delete();
                            }
                        }
                        // The dialog opens when a priority promotion was offered, or on price list
                        // 12 when no excluded product is in the order. Otherwise no promotion is
                        // applied.
                        if ((currentPriceListID == 12 && productsNoPromos == "") || removeAllProms)
                        {
                            new ApplyingPromotionsForm() { DataHelper = DataHelper, promosDataTable = promotionsToApplyDT, isFromManual = false, ParentForm = this }.ShowDialog();

                            // The labels and both list views are refreshed only when the dialog
                            // left at least one promotion to apply.
                            if( appliedPromotions.Count > 0 )
                            {
                                ApplyPromotionsToBasket( appliedPromotions );
                                UpdateLabels();
                                UpdateListViewProducts();
                                posListView.RefreshItems();
                                posListViewBasket.RefreshItems();
                            }
                        }
                    }
                }
                gotBack = false;
            }

            if (advancePaymentMode)
            {
                CustomerForm(true);
            }
            else
            {
                if (formHomeDel)
                {
                    // A delivery order is captured only when the basket has items, and an empty
                    // basket gets a message instead.
                    if (pos.Basket.Count > 0)//revisa que tenga elementos de venta
                    {
                        string mesage = "";
                        try
                        {
                            #region "Inicia la captura de Informacion Pedido"

                            // posParams is rebuilt with the account, POS and store IDs. The order
                            // date is passed as the CURRENT_TIMESTAMP text.
                            posParams = new Hashtable();
                            posParams.Add("@account_id@", objAcc.AccountId.ToString(), "False");
                            posParams.Add("@command_date@", "CURRENT_TIMESTAMP", "False");
                            posParams.Add("@pos_id@", posID.ToString(), "False");
                            posParams.Add("@store_id@", storeID.ToString(), "False");

                            #endregion

                            POSAmtChangeForm amountChangeForm = new POSAmtChangeForm() { ParentForm = this };
                            // The delivery cost falls back to 15 when the parent form's variable
                            // cannot be converted, and the total includes it. A basket of 185
                            // gives a total of 200.
                            double deliveryCost = 15;
                            try
                            {
                                deliveryCost = Convert.ToDouble(ParentForm.Variables["deliveryCost"]);
                            }
                            catch
                            {
                            }
                            if (!Variables.ContainsKey("total"))
                                Variables.Add("total", pos.Basket.Total + deliveryCost);
                            else
                                Variables["total"] = pos.Basket.Total + deliveryCost;

                            // The amount dialog is shown, and Variables["total"] is then read back
                            // into the parent form's variables and the basket's paid amount before
                            // this form hides.
                            amountChangeForm.ShowDialog();
                            ParentForm.Variables.Add("total", Variables["total"]);

                            pos.Basket.PaidAmount = Convert.ToDouble(Variables["total"]);

                            Hide();
                        }
                        catch (Exception)
                        {
                            // Any exception during the capture ends in posMessageBox, and the form
                            // stays visible.
                            posMessageBox.Show(mesage);
                        }
                     }
                    else
                    {
                        posMessageBox.Show("No se encontro ningun elemento por lo que la información de la comanda no se puede guardar.");
                    }
                }
                else
                    PaymentMode();
            }
        }
    }
}
