/*
 * Manages the product lines of a sales order in this form. The user adds products to the in-memory
 * table dtProd, which is bound to dgdOrderLineList. Each add is checked for a valid product id and
 * quantity, a chosen price list and warehouse, a duplicate line, and enough warehouse stock,
 * including the stock of kit components. CalcTotals then refreshes the money fields.
 * buttonEdit_Click loads a saved order from the result grid into the same detail tab. RemoveStock
 * writes an outbound inout header, its lines and totals, then updates stock. DataHelper's
 * DataTable, exception and Next are read right after each query as that query's result, so calls
 * must not be interleaved.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Documents;



using Pritelor.Suite.Security;
using Pritelor.Next;


namespace Pritelor.Suite.Erp.Forms
{
    public partial class OrderStdForm : TemplateForm2
    {
        /// <summary>
        /// Writes an outbound stock document for the selected warehouse from dtProd. The header is
        /// added before any line because every inout_lines row carries the same outId. The header
        /// totals and the inout_totals row are written only after both loops have summed their
        /// values. Stock is updated last, from the lines already inserted.
        /// </summary>
        private void RemoveStock()
        {
          

            // One sequence value serves as the document id, the local id and the numeric suffix of
            // the document code.
            outId = SqlHelper.NextValue("sq_inouts").ToString();

            // The date comes from the database server's CURRENT_DATE, formatted as six digits:
            // day, month and two-digit year.
            string outtypeDate = DataHelper.QueryScalar("SELECT DISTINCT TO_CHAR(CURRENT_DATE,'ddMMyy') FROM out_type").ToString();

            // Assigned here so that GetWarehouseCode runs its query through this form's
            // DataHelper.
            invOp.DataHelper = DataHelper;
            
            string wrhsCode = invOp.GetWarehouseCode(Convert.ToInt32(cmbWareHouseDet.SelectedValue.ToString()));

            // For example, with warehouse code W1 and outId 57, the code is "OO-W1", then the six
            // date digits, then "-57".
            string code = "OO-" + wrhsCode + outtypeDate + "-" + outId;

            // Every entry below has a key, a value and a third flag. Every entry whose value is
            // the text null or NULL has the flag "False". All other entries, including the empty
            // remark, have "True".
            Hashtable inOutHash = new Hashtable();

            inOutHash.Add("@code@", code, "True");
            inOutHash.Add("@inout_id@", outId, "True");
            inOutHash.Add("@wrhs_id@", cmbWareHouseDet.SelectedValue.ToString(), "True");
            inOutHash.Add("@iodoc_code@", "null", "False");
            inOutHash.Add("@invoice_code@", "null", "False");            
            inOutHash.Add("@type@", "1", "True");
            inOutHash.Add("@inout_type@", "3", "True");
            inOutHash.Add("@status@", "5", "True");
            inOutHash.Add("@remark@", "", "True");
            inOutHash.Add("@trnprt_id@", "-1", "True");
            inOutHash.Add("@trnprt_doc_num@", "NULL", "False");
            inOutHash.Add("@created_by@", AppSession.UserId, "True");
            inOutHash.Add("@updated_by@", AppSession.UserId, "True");
            inOutHash.Add("@deleted@", "0", "True");
            inOutHash.Add("@received@", "null", "False");
            inOutHash.Add("@received_by@", "null", "False");
            inOutHash.Add("@receiving_status@", "null", "False");
            inOutHash.Add("@wrhs_from_id@", "null", "False");
            // This date is formatted yyyy/MM/dd from the client clock, unlike the code's date,
            // which comes from the server.
            inOutHash.Add("@prom_recep_date@", DateTime.Now.ToString("yyyy/MM/dd"), "True");
            inOutHash.Add("@local_id@", outId, "True");
            inOutHash.Add("@terminal_id@", "1", "True");
            inOutHash.Add("@sync_date@", "null", "False");
            inOutHash.Add("@project_id@", "-1", "True");
            inOutHash.Add("@wrhs_to_id@", "null", "False");
            inOutHash.Add("@bpartner_id@", "null", "False");

            inOut.AddInOut(inOutHash);


            // Running sums over both the product lines and the kit component lines, later written
            // to inouts and inout_totals.
            float total = 0;
            float totalQty = 0;
            float lines = 0;
            float cost = 0;

            // Turns the warehouse id into a negative location id, so even warehouse 0 becomes -1.
            // For example, warehouse 4 gives (4 + 1) * -1 = -5. This value goes into loctn_id of
            // every inserted line.
            int wharehouseReverse =  (Convert.ToInt32(cmbWareHouseDet.SelectedValue) + 1) * -1;

            
            string user = AppSession.UserId.ToString();

            // Every order row is visited. Only inventariable rows get a line of their own, but
            // every row is checked for kit components.
            for (int i = 0; i < dtProd.Rows.Count; i++)
            {
                
                // The text of the inventariable cell must be exactly "True". Any other text,
                // including an empty cell, skips the row's own line.
                if (dtProd.Rows[i]["inventariable"].ToString() == "True")
                {
                    totalQty += Convert.ToSingle(dtProd.Rows[i]["qty_ordered"].ToString());
                    lines++;
                    total += Convert.ToSingle(dtProd.Rows[i]["total_line"].ToString());
                    cost += Convert.ToSingle(dtProd.Rows[i]["list_price"].ToString());
                    // The ordered quantity is written as both qty_ordered and qty_delivered.
                    // list_price becomes the unitary cost and total_line becomes the extended
                    // cost.
                    DataHelper.Update("INSERT INTO inout_lines (inoutln_id,inout_id,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,unitary_cost,currency_id,loctn_id,serial_id,expiration_date,box_code,extended_cost,status,activated,created,created_by,updated,updated_by) VALUES(NEXTVAL('sq_inout_lines'),'" + outId + "'," + dtProd.Rows[i]["product_id"] + "," + dtProd.Rows[i]["qty_ordered"] + "," + dtProd.Rows[i]["qty_ordered"] + ",1,0,0," + dtProd.Rows[i]["list_price"] + ",1," + wharehouseReverse + ",-1,null,null," + dtProd.Rows[i]["total_line"] + ",1,'0',CURRENT_TIMESTAMP," + user + ",CURRENT_TIMESTAMP," + user + ")");
                }

                // Asks for the kit components of the row's product. The components are read from
                // DataHelper.DataTable after the call. A product with no components yields no
                // rows, so the inner loop does nothing.
                Hashtable parameters = new Hashtable();
                parameters.Add("@product_id@", dtProd.Rows[i]["product_id"].ToString(), "True");
                orderOp.GetComplexQuantities(parameters);
                DataTable kitProds = DataHelper.DataTable;
                for (int j = 0; j < kitProds.Rows.Count; j++)
                {
                    double qty = 0;
                    qty = Convert.ToDouble(kitProds.Rows[j]["qty"]);
                    // The component quantity per kit is scaled by the ordered quantity. For
                    // example, 2 per kit × 3 ordered = 6.
                    qty = qty * Convert.ToDouble(dtProd.Rows[i]["qty_ordered"]);
                    int includedProductId = Convert.ToInt32(kitProds.Rows[j]["included_product_id"]);
                    string basePrice = kitProds.Rows[j]["base_price"].ToString();
                    // The component's extended cost is its base price times the scaled quantity.
                    // For example, 12.5 × 6 = 75, and that is what is added to total.
                    float extendedCost = Convert.ToSingle(kitProds.Rows[j]["base_price"].ToString()) * Convert.ToSingle(qty);
                    totalQty += Convert.ToSingle(qty);
                    lines++;
                    total += extendedCost;
                    cost += Convert.ToSingle(basePrice);
                    // Each component gets its own line, priced at base_price and placed at the
                    // same negative location as the product lines.
                    DataHelper.Update("INSERT INTO inout_lines (inoutln_id,inout_id,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,unitary_cost,currency_id,loctn_id,serial_id,expiration_date,box_code,extended_cost,status,activated,created,created_by,updated,updated_by) VALUES(NEXTVAL('sq_inout_lines'),'" + outId + "'," + includedProductId + "," + qty + "," + qty + ",1,0,0," + basePrice + ",1," + wharehouseReverse + ",-1,null,null," + extendedCost + ",1,'0',CURRENT_TIMESTAMP," + user + ",CURRENT_TIMESTAMP," + user + ")");
                    
                }

            }
            // Writes the summed cost, quantity and line count back onto the header created by
            // AddInOut.
            DataHelper.Update("UPDATE inouts SET total_cost = '" + total + "', total_qty = '" + totalQty + "', total_lines = '" + lines + "' WHERE inout_id = '" + outId + "'");
            // Adds one totals row with currency 1 and zero boxes, repeating the same sums.
            DataHelper.Update("INSERT INTO inout_totals (inout_id,inout_total_id,currency_id,total_cost,total_qty,total_boxes,total_lines) VALUES('" + outId + "',NEXTVAL('sq_inout_totals'),1," + total + "," + totalQty + ",0," + lines + ")");

            // Actualizar Movimientos
            Hashtable inoutHashtable = new Hashtable();
            // Runs only after all lines exist, because it updates stock from the lines of this
            // outId. The hashtable passed is empty.
            inOutLine.UpdateStockFromLines(Convert.ToInt32(outId), inoutHashtable);
        }

        /// <summary>
        /// Clears only the search criteria fields, not the result grid or the detail tab.
        /// </summary>
        private void ResetSchFields()
        {
            mskCode.Text = "";
            mskCustomer.Text = "";            
            mskID.Text = "";
            mskKeyWord.Text = "";
            mskName.Text = "";
        }

        #region Buttons,General

        private void buttonClear_Click(object sender, EventArgs e)
        {
            ResetSchFields();
        }
        #endregion

        #region Productos agregar a linea
        /// <summary>
        /// Looks up a product by code, doubling single quotes in the code first. On a match it
        /// writes the name into column 1 and price_men into column 4 of the given row of
        /// productDataTable. With no match the row is left unchanged.
        /// </summary>
        public void getProduct(String productCode, int row, DataRow xrow)
        {
            // The string returned here is thrown away. The result is read through Next and
            // FieldValue below.
            DataHelper.Query("SELECT product_name, price_men from product where product_code='" + (productCode ?? "").Replace("'", "''") + "'").ToString();

            if (DataHelper.Next())
            {
                productDataTable.Rows[row][1] = DataHelper.FieldValue("product_name").ToString();
                productDataTable.Rows[row][4] = DataHelper.FieldValue("price_men").ToString();
            }
        }

        /// <summary>
        /// Reacts only to edits of the "Articulo" column. The product code is read from column 0 of
        /// the changed row, while the row to fill comes from the grid's current cell.
        /// </summary>
        private void productDataTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Articulo")
            {
                string productCode = e.Row[0].ToString();
                int row = dgdOrderLineList.CurrentCell.RowIndex;
                DataRow xrow = e.Row;
                if (productCode != "" && productCode != null)
                {

                    getProduct(productCode, row, xrow);
                }
            }
        }
        #endregion

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (dataGridResult.CurrentRowIndex != -1)
            {
                if (MessageBox.Show("Esta seguro que desea cancelar la venta " + dataGridResult.GetCurrentRowId("order_id"), "Cancelar Venta", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    Hashtable parameters = new Hashtable();
                    orderOp.DataHelper = DataHelper;
                    parameters.Add("@order_id@", dataGridResult.GetCurrentRowId("order_id").ToString(), "True");
                    if (orderOp.CancelOrder(parameters))
                        MessageBox.Show("La venta ha sido cancelada");
                    else
                        MessageBox.Show("La venta no pudo ser cancelada, Comicarse con el Administrador");
                }
            }
        }

        /// <summary>
        /// Adds one product line to a new order. Each failed check shows a message, usually moves
        /// focus to the field at fault, and returns without changing dtProd.
        /// </summary>
        private void btnSaveProd_Click(object sender, EventArgs e)
        {
            // A filled order id means the order is already saved, so lines can be added only while
            // mskIDDet is empty.
            if (mskIDDet.Text != "")
            {
                MessageBox.Show("No puede agregar productos a una orden ya generada ", "Producto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
          

            int productId;
            // The product id must parse as an int. The parsed value is not used later; the text
            // itself goes into the queries below.
            if (mskTxtProductID.Text == "" || !int.TryParse(mskTxtProductID.Text, out productId))
            {
                MessageBox.Show("Debe indicar una producto a agregar ", "Producto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskTxtProductID.Select();
                return;
            }
            try
            {
                // Only checks that the quantity parses. The value is read again later, and zero or
                // negative amounts pass this check.
                double x = double.Parse(mskQty.Text);
            }
            catch
            {
                MessageBox.Show("Debe indicar una cantidad ", "Seleccionar cantidad", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskQty.Select();
                return;
            }
            // A value of "-1" in these combos means nothing is selected.
            if (cmbPriceListDet.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Debe indicar lista de precios", "Lista Precios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbPriceListDet.Select();
                return;
            }
            if (cmbWareHouseDet.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Debe indicar almacen origen", "Almacen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cmbWareHouseDet.Select();
                return;
            }


            // Compares cell text with the typed text. For example, "07" and "7" are not treated as
            // the same product.
            for (int i = 0; i < dgdOrderLineList.Rows.Count; i++)
            {
                if (dgdOrderLineList.Rows[i].Cells["product_id"].Value.ToString() == mskTxtProductID.Text)
                {
                    MessageBox.Show("Ese producto ya ha sido agregado ", "Producto ya agregado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskTxtProductID.Focus();
                    return;
                }
            }

            bool inventariable=false;
            // If the query fails, returns no row, or the value does not convert, inventariable
            // stays false and the stock check below is skipped.
            DataHelper.Query("select customer_id,inventariable from products where product_id=" + mskTxtProductID.Text);
            if (DataHelper.exception.Message == "No Exception")
            {
                try
                {
                    inventariable = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0]["inventariable"]));
                }
                catch { }
            }
            // The command file must be loaded before ExecuteCommand("getComplexQuantities") below,
            // because that call finds the command by name.
            DataHelper.BxsqlFile = AppDomain.CurrentDomain.BaseDirectory + "..\\Common\\Bxsql\\Pritelor.Suite.Core.Operations.OrderOperation.bxsql";
            DataHelper.LoadBxsql();



          
            if (inventariable)
            {
                // COALESCE makes a product with no stock lines in this warehouse count as 0, never
                // null.
                string cmdProdStocks = "SELECT COALESCE(SUM(quantity),0) AS qty FROM stock_lines WHERE wrhs_id = '" + cmbWareHouseDet.SelectedValue + "' AND product_id = '" + mskTxtProductID.Text + "'";
                DataHelper.Query(cmdProdStocks);
                if (DataHelper.exception.Message == "No Exception")
                {
                    double stockQty = 0;
                    try
                    {
                        stockQty = Convert.ToDouble(DataHelper.DataTable.Rows[0]["qty"]);
                    }
                    catch { }
                    if (stockQty < Convert.ToDouble(mskQty.Text))
                    {

                        // A shortage blocks the add only when showNum is false. When it is true,
                        // the product goes on to the kit check.
                        if (!showNum)
                        {
                            MessageBox.Show("El producto " + mskProductName.Text + " tiene " + stockQty + " en existencia, y se requieren " + mskQty.Text);
                            return;
                        }
                    }
                }
            }



            

            

                // The kit check runs for every product, inventariable or not. Each short component
                // adds one line to error, so all shortages are reported together.
                Hashtable parameters = new Hashtable();

                parameters.Add("@product_id@", mskTxtProductID.Text, "True");
                DataHelper.ExecuteCommand("getComplexQuantities", parameters);
                DataTable kitProds = DataHelper.DataTable;
                string error = "";

                for (int j = 0; j < kitProds.Rows.Count; j++)
                {
                    double qty = 0;
                    qty = Convert.ToDouble(kitProds.Rows[j]["qty"]);
                    // For example, 2 per kit and an entered quantity of 3 means 6 units must be in
                    // stock.
                    qty = qty * Convert.ToDouble(mskQty.Text);
                    string cmdProdStocks = "SELECT COALESCE(SUM(quantity),0) AS qty FROM stock_lines WHERE wrhs_id = '" + cmbWareHouseDet.SelectedValue + "' AND product_id = '" + kitProds.Rows[j]["included_product_id"] + "'";
                    DataHelper.Query(cmdProdStocks);
                    if (DataHelper.exception.Message == "No Exception")
                    {
                        double stockQty = 0;
                        try
                        {
                            stockQty = Convert.ToDouble(DataHelper.DataTable.Rows[0]["qty"]);
                        }
                        catch { }
                        if (stockQty < qty)
                        {
                            error += "El producto " + kitProds.Rows[j]["name"] + " tiene solamente " + stockQty + " en existencia, y se requieren " + qty + "\n";
                        }
                    }
                }

                // Any component shortage blocks the whole add. The message lists each short
                // component.
                if (error != "")
                {
                    MessageBox.Show(error, "Existencias", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    mskQty.Select();
                }
                else
                {


                    // Fetches price and tax for the selected price list. If the query fails or
                    // finds no row, nothing is added and no message is shown.
                    DataHelper.Query("select p.code,pl.price_amt as price,p.tax_id,t.tax_percent,pl.price_list_id,p.name,p.inventariable::boolean FROM products p INNER JOIN price_lists pl ON pl.product_id=p.product_id INNER JOIN taxes t ON t.tax_id=p.tax_id where pl.price_list_id=" + cmbPriceListDet.SelectedValue.ToString() + " and p.product_id=" + mskTxtProductID.Text);

                    if (DataHelper.exception.Message == "No Exception" && DataHelper.DataTable.Rows.Count > 0)
                    {
                        // The order of these 14 values must match the column order of dtProd.
                        // RemoveStock and CalcTotals later read some of these columns by name.
                        object[] row = new object[14];
                        // tax_percent is used as a fraction. For example, price 100 with tax 0.16
                        // gives 116 per unit.
                        double unitPriceTax = Convert.ToDouble(DataHelper.DataTable.Rows[0]["price"]) * (1 + Convert.ToDouble(DataHelper.DataTable.Rows[0]["tax_percent"]));
                        row[0] = mskTxtProductID.Text;
                        row[1] = DataHelper.DataTable.Rows[0]["code"];
                        row[2] = DataHelper.DataTable.Rows[0]["name"];
                        row[3] = DataHelper.DataTable.Rows[0]["price"];
                        row[4] = unitPriceTax;
                        // Tax per unit: 100 × 0.16 = 16 in the same example.
                        row[5] = Convert.ToDouble(DataHelper.DataTable.Rows[0]["price"]) * Convert.ToDouble(DataHelper.DataTable.Rows[0]["tax_percent"]);
                        row[6] = 0;
                        row[7] = 0;
                        row[8] = mskQty.Text;
                        // Line total including tax. For example, quantity 3 × 116 = 348.
                        row[9] = Convert.ToDouble(mskQty.Text) * unitPriceTax;
                        row[10] = DataHelper.DataTable.Rows[0]["tax_id"];
                        row[11] = DataHelper.DataTable.Rows[0]["price_list_id"];
                        row[12] = DataHelper.DataTable.Rows[0]["tax_percent"];
                        row[13] = DataHelper.DataTable.Rows[0]["inventariable"];
                        dtProd.Rows.Add(row);



                        // Clears the entry fields so the next product can be typed.
                        mskTxtProductID.Text = "";
                        mskTxtProductCode.Text = "";
                        mskQty.Text = "";
                        mskProductName.Text = "";

                        CalcTotals();
                    }
                }
        }

        /// <summary>
        /// Sums list_price × qty_ordered as the subtotal and total_line as the total, then takes
        /// tax as the difference. For example, price 100, quantity 3 and line total 348 give a
        /// subtotal of 300 and tax of 48. If a conversion fails, the rest of that row is skipped,
        /// so its subtotal may already be added without its total.
        /// </summary>
        private void CalcTotals()
        {
            subtotal = 0;
            total = 0;
            taxAmt = 0;
            for (int i = 0; i < dgdOrderLineList.Rows.Count; i++)
            {

                try
                {
                    subtotal += Convert.ToDouble(dgdOrderLineList.Rows[i].Cells["list_price"].Value) * Convert.ToDouble(dgdOrderLineList.Rows[i].Cells["qty_ordered"].Value);
                    total += Convert.ToDouble(dgdOrderLineList.Rows[i].Cells["total_line"].Value);
                }
                catch { }
            }
            taxAmt = total - subtotal;
            // "c" formats with the current culture's currency symbol. mskPayment gets the "n"
            // number format, with no symbol.
            mskTaxDet.Text = taxAmt.ToString("c");
            mskTotalDet.Text = total.ToString("c");
            mskSubTotalDet.Text = subtotal.ToString("c");

            mskPayment.Text = total.ToString("n");
            
        }

        /// <summary>
        /// Fills the product code and name from a typed id. An unknown id shows an error and clears
        /// the code. Any exception, such as a non-numeric id, clears all three fields.
        /// </summary>
        private void mskProdID_Leave(object sender, EventArgs e)
        {
            try
            {
                if (mskTxtProductID.Text != "" && mskTxtProductID.Text != "-1")
                {
                    invOp.DataHelper = DataHelper;
                    object os = invOp.GetProductCode(Convert.ToInt32(mskTxtProductID.Text));
                    if (os != null)
                    {
                        mskTxtProductCode.Text = os.ToString();
                        mskProductName.Text = invOp.GetProductName(Convert.ToInt32(mskTxtProductID.Text));
                    }
                    else
                    {
                        MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mskTxtProductCode.Text = "";
                    }
                }
                else
                {
                    mskTxtProductCode.Text = "";
                    mskProductName.Text = "";
                }
            }
            catch
            {
                mskTxtProductCode.Text = "";
                mskProductName.Text = "";
                mskTxtProductID.Text = "";
            }
        }

        /// <summary>
        /// Does the same as mskProdID_Leave, but from the product code to the id. An empty code
        /// clears the id and the name.
        /// </summary>
        private void mskProdCode_Leave(object sender, EventArgs e)
        {
            if (mskTxtProductCode.Text != "")
            {
                try
                {
                    invOp.DataHelper = DataHelper;
                    object os = invOp.GetProductID(mskTxtProductCode.Text);
                    if (os != null)
                    {
                        mskTxtProductID.Text = os.ToString();
                        int idPrd = Convert.ToInt32(os);
                        mskProductName.Text = invOp.GetProductName(idPrd);
                    }
                    else
                    {
                        MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        mskTxtProductID.Text = "";
                    }
                }
                catch
                {
                    mskTxtProductID.Text = "";
                    mskProductName.Text = "";
                }
            }
            else
            {
                mskTxtProductID.Text = "";
                mskProductName.Text = "";
            }
        }

        /// <summary>
        /// Deleting is blocked while editing is true, which buttonEdit_Click sets for orders
        /// already in status "1". Totals are recalculated after rows are removed.
        /// </summary>
        private void btnDelProd_Click(object sender, EventArgs e)
        {
            if (!editing)
                if (dgdOrderLineList.SelectedRows.Count > 0)
                {
                    if (MessageBox.Show("¿Esta seguro que desea elminiar la linea seleccionada?", "Eliminar Línea", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        foreach (DataGridViewRow row in dgdOrderLineList.SelectedRows)
                        {
                            dgdOrderLineList.Rows.RemoveAt(row.Index);
                        }
                        CalcTotals();
                    }
                }
        }

        /// <summary>
        /// Opens the detail tab and reuses the clean handler to reset it for a new order.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            tabControlContent.SelectedTab = tabPageDetail;
            btnClean_Click(null, null);
        }

        /// <summary>
        /// Loads the selected order into the detail tab, reading the grid cells by column name.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (dataGridResult.SelectedRows.Count == 0)
                return;
            tabControlContent.SelectedTab = tabPageDetail;
            Hashtable parameters = new Hashtable();
            parameters.Add("@order_id@", dataGridResult.SelectedRows[0].Cells["order_id"].Value, "True");
            mskIDDet.Text = dataGridResult.SelectedRows[0].Cells["order_id"].Value.ToString();
            mskPchOrder.Text = dataGridResult.SelectedRows[0].Cells["pch_order"].Value.ToString();
            orderLocalCode = dataGridResult.SelectedRows[0].Cells["local_code"].Value.ToString();
            mskCommentsDet.Text = dataGridResult.SelectedRows[0].Cells["remark"].Value.ToString();
            mskNameDet.Text = dataGridResult.SelectedRows[0].Cells["evname"].Value.ToString();
            mskPersNum.Text = dataGridResult.SelectedRows[0].Cells["persons_number"].Value.ToString();
            orderOp.DataHelper = DataHelper;
            // The value sent as @quote@ depends on whether cmbType's text is "Venta", and it is
            // flagged "False".
            if (cmbType.Text.ToString() == "Venta")
                parameters.Add("@quote@", "", "False");
            else
                parameters.Add("@quote@", "_quote", "False");
            orderOp.SelectOrderDetailAdmin(parameters);
            // dtProd is replaced by the loaded lines and rebound to the grid, so later adds and
            // RemoveStock work on this table.
            dtProd = DataHelper.DataTable;
            dgdOrderLineList.DataSource = dtProd;
            dgdOrderLineList.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdOrderLineList.SetColumnFormat();
            mskCustomerDet.Text = dataGridResult.SelectedRows[0].Cells["customer_id"].Value.ToString();
            // Calls the customer leave handler directly so it fills the customer fields from the
            // id just set.
            mskCustomerDet_Leave(null, null);

            cmbWareHouseDet.SelectedValue = dataGridResult.SelectedRows[0].Cells["wrhs_id"].Value;
            // Setting loading stops cmbStatusDet_SelectedIndexChanged from prompting while the
            // stored status is put in place.
            loading = true;
            cmbStatusDet.SelectedValue = dataGridResult.SelectedRows[0].Cells["status_id"].Value;
            // If a delivered flag or delivery date is missing or does not convert, the control
            // keeps its previous value.
            try
            {
                chkDelivered.Checked = Convert.ToBoolean(dataGridResult.SelectedRows[0].Cells["is_delivered"].Value);
            }
            catch { }
            try
            {
                dteOrderDateDet.Value = Convert.ToDateTime(dataGridResult.SelectedRows[0].Cells["delivery_date"].Value);
                dteOrderDateDet.Checked = true;
            }
            catch { }
            loading = false;
            // Orders in status "1" are shown locked. The status combo is disabled and line
            // deletion is blocked.
            if (cmbStatusDet.SelectedValue.ToString() == "1") //venta Realizada
            {
                editing = true;
                cmbStatusDet.Enabled = false;
            }
            else
            {
                cmbStatusDet.Enabled = true;
                editing = false;
            }
            CalcTotals();
            orderOp.SearchPaymentDetail(parameters);
            // Only payments with type "9" fill the paid amount and reference. If there are
            // several, the last one read wins.
            while (DataHelper.Next())
            {
                if (DataHelper.FieldValue("payment_type_id").ToString() == "9")
                {
                    mskPaidAmt.Text = Convert.ToDouble(DataHelper.FieldValue("grand_total").ToString()).ToString("c");
                    mskReference.Text = DataHelper.FieldValue("reference").ToString();
                }
            }
            editMode(true);
        }

        /// <summary>
        /// Handles a change to status "1" made by the user. OK saves through buttonSaveNew_Click.
        /// Cancel puts the status back to "2", which raises this event again but stops at the
        /// check.
        /// </summary>
        private void cmbStatusDet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            if (cmbStatusDet.SelectedValue.ToString() == "1") //venta Realizada
            {
                if (MessageBox.Show("Se va cambiar el estatus a venta realizada, al realizar el cambio, desea guardar la orden?", "Cambiar Estatus", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    buttonSaveNew_Click(null, null);
                }
                else
                {
                    cmbStatusDet.SelectedValue = "2";
                }
            }
        }
    }
}
