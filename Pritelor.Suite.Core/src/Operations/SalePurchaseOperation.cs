namespace Pritelor.Suite.Core.Operations
{
    using Pritelor.Next.Collections;
    using System;


    /// <summary>
    /// Clase Informe de ventas y compras
    /// </summary>
    public class SalePurchaseOperation : BaseEntity
    {
        /// <summary>
        /// These fields are overwritten from the stored row on each call. They carry no total
        /// between calls.
        /// </summary>
        private double qtySaleCash = 0;
        private double qtySaleCredit = 0;
        private double qtySaleDenied = 0;
        private double qtyBuyed = 0;
        private double accumYearSales = 0;
        private double accumYearPurchases = 0;

        /// <summary>
        /// Método constructor por defecto
        /// </summary>
        public SalePurchaseOperation()
        {
        }

        /// <summary>
        /// Busca un producto en la tabla día
        /// </summary>
        /// <param name="searchParams">Parámetros de búsqueda.</param>
        /// <returns>True si el método se completa exitosamente, false en caso contrario.</returns>
        public bool SearchProduct(Hashtable searchParams)
        {
            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("searchProduct", searchParams);
                if (DataHelper.Next())
                {
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Actualiza un producto en la tabla día
        /// </summary>
        /// <param name="updateParams">Parámetros de búsqueda.</param>
        /// <returns>True si el método se completa exitosamente, false en caso contrario.</returns>
        public bool UpdateSalePurchaseOperation(Hashtable updateParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateSalePurchaseOperation", updateParams);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Inserta un producto en la tabla día
        /// </summary>
        /// <param name="insertParams">Parámetros de búsqueda.</param>
        /// <returns>True si el método se completa exitosamente, false en caso contrario.</returns>
        public bool InsertProduct(Hashtable insertParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertProduct", insertParams);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }
        
        /// <summary>
        /// Actualiza la columna de totales de ventas en la tabla día
        /// </summary>
        /// <param name="updateParams">Parámetros de búsqueda.</param>
        /// <returns>True si el método se completa exitosamente, false en caso contrario.</returns>
        public bool UpdateYearSale(Hashtable updateParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateYearSale", updateParams);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Actualiza la columna de totales de compras en la tabla día
        /// </summary>
        /// <param name="updateParams">Parámetros de búsqueda.</param>
        /// <returns>True si el método se completa exitosamente, false en caso contrario.</returns>
        public bool UpdateYearPurchase(Hashtable updateParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateYearPurchase", updateParams);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Método que incrementa el producto en la tabla Informe de ventas y compras
        /// </summary>
        /// <param name="productId">Código del producto</param>
        /// <param name="quantity">Cantidad</param>
        /// <param name="salePchType">Tipo de operación, 0 si se trata de venta de contado,1 si se trata de venta a credito,2 venta desestimada, 3 compra</param>
        public void IncrementSalesAndPurchases(string productId, double quantity, int salePchType)
        {
            Hashtable searchParams = new Hashtable();
            // Despite its name, this holds year and month as "yyyy/MM", which is the key of the
            // monthly row.
            String currentYear = (DataHelper.QueryScalar("SELECT to_char(current_date, 'yyyy/MM');")).ToString();
            // This is the two-digit month, "01" to "12".
            String lastMonth = (DataHelper.QueryScalar("SELECT to_char(current_date, 'MM');")).ToString();

            searchParams.Add("@product_id@", productId.ToString(), "True");
            searchParams.Add("@year_month@", currentYear, "True");

            if (SearchProduct(searchParams)) //Si existe registro con este producto //
            {
                // These values come from the row found by SearchProduct, which is still current in
                // DataHelper.
                qtySaleCash = Convert.ToDouble(DataHelper.FieldValue("qty_sale_cash").ToString());
                qtySaleCredit = Convert.ToDouble(DataHelper.FieldValue("qty_sale_credit").ToString());
                qtySaleDenied = Convert.ToDouble(DataHelper.FieldValue("qty_sale_denied").ToString());
                qtyBuyed = Convert.ToDouble(DataHelper.FieldValue("qty_buyed").ToString());
                accumYearSales = Convert.ToDouble(DataHelper.FieldValue("accum_year_sales").ToString());
                accumYearPurchases = Convert.ToDouble(DataHelper.FieldValue("accum_year_purchases").ToString());

                if (salePchType == 0) //Venta al contado
                {
                    qtySaleCash += quantity;
                    searchParams.Add("@qty_sale_cash@", qtySaleCash.ToString(), "True");

                    // On an existing row, the yearly total is increased only in month 12.
                    if (lastMonth == "12") //Suma al acumulado anual si es ultimo mes del año
                    {
                        accumYearSales += quantity;
                        searchParams.Add("@accum_year_sales@", accumYearSales.ToString(), "True");
                    }
                }

                else if (salePchType == 1) //Venta a crédito
                {
                    qtySaleCredit += quantity;
                    searchParams.Add("@qty_sale_credit@", qtySaleCredit.ToString(), "True");
                
                    if (lastMonth == "12") //Suma al acumulado anual si es ultimo mes del año
                    {
                        accumYearSales += quantity;
                        searchParams.Add("@accum_year_sales@", accumYearSales.ToString(), "True");
                    }
                }

                else if (salePchType == 2) //venta desestimada
                {
                    qtySaleDenied += quantity;
                    searchParams.Add("@qty_sale_denied@", qtySaleDenied.ToString(), "True");
                }

                else if (salePchType == 3) //Compra
                {
                    qtyBuyed += quantity;
                    searchParams.Add("@qty_buyed@", qtyBuyed.ToString(), "True");

                    if (lastMonth == "12") //Suma al acumulado anual si es ultimo mes del año
                    {
                        accumYearPurchases += quantity;
                        searchParams.Add("@accum_year_purchases@", accumYearPurchases.ToString(), "True");
                    }
                }

                // Only the counters changed in this call are added to the parameters, plus the
                // product and month keys.
                UpdateSalePurchaseOperation(searchParams);
            }

            else //Agrega registro con este producto
            {
                // A new row needs all four counters. Every one except the one for this operation
                // type is given as 0.
                double zero = 0;

                if (salePchType == 0)
                {
                    searchParams.Add("@qty_sale_cash@", quantity, "False");
                    searchParams.Add("@qty_sale_credit@", zero, "False");
                    searchParams.Add("@qty_sale_denied@", zero, "False");
                    searchParams.Add("@qty_buyed@", zero, "False");
                }
                else if (salePchType == 1)
                {
                    searchParams.Add("@qty_sale_credit@", quantity, "False");
                    searchParams.Add("@qty_sale_cash@", zero, "False");
                    searchParams.Add("@qty_sale_denied@", zero, "False");
                    searchParams.Add("@qty_buyed@", zero, "False");
                }
                else if (salePchType == 2)
                {
                    searchParams.Add("@qty_sale_denied@", quantity, "False");
                    searchParams.Add("@qty_sale_cash@", zero, "False");
                    searchParams.Add("@qty_sale_credit@", zero, "False");
                    searchParams.Add("@qty_buyed@", zero, "False");
                }

                else if (salePchType == 3)
                {
                    searchParams.Add("@qty_buyed@", quantity, "False");
                    searchParams.Add("@qty_sale_cash@", zero, "False");
                    searchParams.Add("@qty_sale_credit@", zero, "False");
                    searchParams.Add("@qty_sale_denied@", zero, "False");
                }

                if (InsertProduct(searchParams))
                {
                    //Agrega los totales de ventas y compras del año
                    string thisYear = (DataHelper.QueryScalar("SELECT to_char(current_date, 'yyyy');")).ToString();
                    // This is the previous month, for example "05" gives 4 and "/04", except in
                    // December, where it is the current month "/12". In January
                    // it gives "/00", so the range matches no month.
                    int lastMonthint = lastMonth == "12" ? 12 : Convert.ToInt32(lastMonth)-1;
                    string lastMonthStr = Convert.ToString(lastMonthint);
                    if (lastMonthint < 10) { lastMonthStr = "/0"+lastMonthStr; } else { lastMonthStr = "/" + lastMonthStr; }
                    
                    // This sums cash and credit sales from January up to last month of this year,
                    // leaving out the current month except in December.
                    string qty = ((DataHelper.QueryScalar("SELECT SUM (qty_sale_cash + qty_sale_credit) FROM monthly_sales_purchases WHERE product_id = '" + productId.ToString().Replace("'", "''") + "' AND year_month >= '" + thisYear + "/01' AND year_month <= '" + thisYear + lastMonthStr + "'")).ToString());
                    searchParams.Add("@accum_year_sales@", qty, "True");
                    UpdateYearSale(searchParams);

                    // This is the same range, applied to purchases.
                    qty = ((DataHelper.QueryScalar("SELECT SUM (qty_buyed) FROM monthly_sales_purchases WHERE product_id = '" + productId.ToString().Replace("'", "''") + "' AND year_month >= '" + thisYear + "/01' AND year_month <= '" + thisYear + lastMonthStr + "'")).ToString());
                    searchParams.Add("@accum_year_purchases@", qty, "True");
                    UpdateYearPurchase(searchParams);
                }
            }
        }
    }
}
