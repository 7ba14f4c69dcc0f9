/*
 * Runs the later stages of an inventory count: it values and validates the counted lines, turns
 * their unadjusted differences into stock movements, prints and mails the count's reports, and
 * wires the form's buttons, combos and grids. Everything works on the form's shared fields:
 * dataTable holds the count's lines, invDiffId names the saved count, and the flags adding,
 * comparing and detail say which mode the form is in. Affecting stock follows a fixed path.
 * AffectInventory checks the flags, ValidateDifference finds pending lines, PrepareAffectInventory
 * collects them, and AffectInInventory or AffectOutInventory writes one order each and marks its
 * lines as adjusted. Grids are filled by calling a search op and then reading DataHelper.DataTable
 * and DataHelper.ColumnHashTable, which hold the result of the last query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Msx = Microsoft.Office.Interop.Excel;

using Microsoft.Win32;

using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class InventoryCountOpForm : TemplateForm      
    {
        // Escapa las comillas simples de un valor de texto para la consulta
        private static string EscapeSqlText(string value)
        {
            // A null value becomes an empty string, and each single quote is doubled, so O'Neil
            // becomes O''Neil and stays one literal between the quotes the caller adds around it.
            return value == null ? "" : value.Replace("'", "''");
        }

        // Cálculo final de cada categoria (costo por producto * cantidad calculada por producto)
        private void CalculateDetFinalInventoryTotals()
        {
            // The radio button alone picks the query. Both branches bind the result to the same
            // grid in the same way.
            if (rdbDetByProduct.Checked)
            {
                // The op leaves its result in DataHelper, so the next lines must read
                // DataHelper.DataTable and ColumnHashTable before any other query runs through the
                // same helper.
                invCountOp.SearchFinalInventoryTotalsByProductsOp(invDiffId, cmbDetLocationId.SelectedValue.ToString());
                dataTableDetFinalInventoryTotals = DataHelper.DataTable;
                dgdDetFinalInventoryTotals.DataSource = dataTableDetFinalInventoryTotals;
                dgdDetFinalInventoryTotals.ColumnHashTable = DataHelper.ColumnHashTable;
                // Shows the total column in currency format, with "$ 0.00" as the fallback text.
                dgdDetFinalInventoryTotals.MappingTextBoxColumn("total", "total", "c", "$ 0.00");
                dgdDetFinalInventoryTotals.SetColumnNames();
                dgdDetFinalInventoryTotals.SetColumnSizes();
            }
            else
            { 
                invCountOp.SearchFinalInventoryTotalsByCategoriesOp(invDiffId, cmbDetLocationId.SelectedValue.ToString());
                dataTableDetFinalInventoryTotals = DataHelper.DataTable;
                dgdDetFinalInventoryTotals.DataSource = dataTableDetFinalInventoryTotals;
                dgdDetFinalInventoryTotals.ColumnHashTable = DataHelper.ColumnHashTable;
                dgdDetFinalInventoryTotals.MappingTextBoxColumn("total", "total", "c", "$ 0.00");
                dgdDetFinalInventoryTotals.SetColumnNames();
                dgdDetFinalInventoryTotals.SetColumnSizes();
            }       
        }
        // Retorna el valor total del inventario
        private decimal GetInventoryValue()
        {
            decimal value = 0;
            decimal valAux = 0;
            // The base currency is read once per call. Each row's currency_id is compared with it
            // as an integer, so both values must be numeric.
            string baseCurrency = DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE is_base_currency = '1'").ToString();
            string exchangeRate;
            
            // Suma el inventario de la tabla de diferencias
            foreach (DataRow Admnlines in dataTable.Rows)
            {
                valAux = 0;
                if (Admnlines.RowState != DataRowState.Deleted)
                {
                    // Foreign-currency rows are converted with the rate stored in exchange_rates.
                    // Base-currency rows are taken as they are.
                    if (Convert.ToInt32(Admnlines["currency_id"]) != Convert.ToInt32(baseCurrency))
                    {
                        // One rate query runs for each foreign row. For example, a rate of 17.5, a
                        // unitary cost of 10 and a system quantity of 4 add 17.5 × 10 × 4 = 700 to
                        // the total.
                        exchangeRate = DataHelper.QueryScalar("SELECT exchange_rate FROM exchange_rates WHERE currency_id = '" + EscapeSqlText(Admnlines["currency_id"].ToString()) + "'").ToString();
                        valAux = Convert.ToDecimal(exchangeRate) * Convert.ToDecimal(Admnlines["unitary_cost"]) * Convert.ToDecimal(Admnlines["system_quantity"]);
                        value = value + valAux;
                    }
                    else
                    {
                        // Example: a system quantity of 4 at a unitary cost of 10 adds 40.
                        valAux = Convert.ToDecimal(Admnlines["system_quantity"]) * Convert.ToDecimal(Admnlines["unitary_cost"]);
                        value = value + valAux;
                    }
                }
            }
            return value;
        }
        // Verifica que existan registros de diferencias positivas y negativas que no se hayan afectado.
        private bool ValidateDifference(string inOut)
        {
            // cont keeps pace with the foreach and goes up in both branches, so
            // dataTable.Rows[cont] is always the same row as lines.
            int cont = 0;
            foreach (DataRow lines in dataTable.Rows)
            {
                if (lines.RowState != DataRowState.Deleted)
                {
                    // Returns at the first row that is still unadjusted ("0") and whose difference
                    // has the sign asked for: above 0 for "in", below 0 for "out". A difference of
                    // 0 never matches, and any other inOut value always gives false.
                    if (Convert.ToDecimal(dataTable.Rows[cont]["difference"]) > 0 && inOut == "in" & dataTable.Rows[cont]["adjusted"].ToString() == "0")
                        return true;
                    if (Convert.ToDecimal(dataTable.Rows[cont]["difference"]) < 0 && inOut == "out" & dataTable.Rows[cont]["adjusted"].ToString() == "0")
                        return true;
                    cont++;
                }
                else
                    cont++;
            }
            return false;
        }
        // Prepara un hashtable para recibir las diferencias (positivas y negativas)
        private Hashtable PrepareAffectInventory(string inOut)
        {
            // Builds one entry per pending line. The key is "product,rowIndex" and the value is
            // "difference,location,condition,currency,unitaryCost". AffectInInventory and
            // AffectOutInventory split both strings on commas and read the parts by position.
            Hashtable inventoryLines = new Hashtable();
            string productId = "";
            string productId2 = "";
            string productCodeline = "";
            string qty = "";
            string location = "";
            string condition = "";
            string currency = "";
            string unitaryCost = "";
            decimal qtyDec = 0;
            // Ciclo para ver cada uno de los registros.  
            int count = 0;
            foreach (DataRow lines in dataTable.Rows)
            {
                if (lines.RowState != DataRowState.Deleted)
                {
                    // Lines already taken into stock are skipped, but the index still moves on so
                    // it keeps matching the foreach.
                    if (dataTable.Rows[count]["adjusted"].ToString() == "1")
                        count++;
                    else
                    {
                        productId2 = dataTable.Rows[count]["product_id"].ToString();
                        // The row index keeps each key distinct, so two lines of the same product
                        // become two entries. Example: product 15 on row 3 gives the key "15,3".
                        productId = productId2 + "," + count.ToString();
                        productCodeline = dataTable.Rows[count]["difference"].ToString();
                        location = dataTable.Rows[count]["loctn_id"].ToString();
                        condition = dataTable.Rows[count]["condition_id"].ToString();
                        currency = dataTable.Rows[count]["currency_id"].ToString();
                        unitaryCost = dataTable.Rows[count]["unitary_cost"].ToString();
                        // Example: difference -2.5, location 7, condition 1, currency 1 and cost
                        // 10 give "-2.5,7,1,1,10".
                        qty = productCodeline + "," + location + "," + condition + "," + currency + "," + unitaryCost;
                        // A difference that isn't a number stops the whole pass, because
                        // Convert.ToDecimal throws on it.
                        qtyDec = Convert.ToDecimal(productCodeline);
                        if (qtyDec.ToString() != "")
                        {
                            // Positive differences go to "in" and negative ones to "out". A zero
                            // difference goes to neither.
                            if (inOut == "in") { if (qtyDec > 0) { inventoryLines.Add(productId, qty); } } // Diferencias Positivas
                            else if (inOut == "out") { if (qtyDec < 0) { inventoryLines.Add(productId, qty); } } // Diferencias negativas
                            count++;
                        }
                    }                        
                }
                else
                    count++;
            }
            return inventoryLines;
        }
        // Afecta la salida de mercancia en el inventario.
        private void AffectOutInventory(string warehouseId)
        {
            // Writes one processed exit order for every unadjusted negative difference. It then
            // marks those lines as adjusted, stores the order's totals and updates stock. outCode
            // holds the order code for the final message, or "" if nothing was written.
            Hashtable outlines = new Hashtable();
            Hashtable inoutdata = new Hashtable();
            //Dentro de este hashtable se buscan los registros que tengan diferencia negativa
            outlines = PrepareAffectInventory("out");
            // Criterios para buscar una Orden de Salida existente con el mismo código
            Hashtable checkExistsOut = new Hashtable();
            // The id is taken from the sequence before the duplicate check, so it is used up even
            // when no order is inserted.
            outId = SqlHelper.NextValue("sq_inouts").ToString();
            //Fechas para el llenado del código (Iniciales Listado + ddmmyy + Folio OE o OS)
            string date = this.DataHelper.QueryScalar("SELECT to_char(current_date,'ddMMyy');").ToString();
            string remarkTimestamp = this.DataHelper.QueryScalar("SELECT to_char(current_timestamp,'dd-MM-YYYY hh:mm:ss am');").ToString();
            // Valida que no exista ninguna orden con el mismo código (OO-almacén-FechaActual-folioconsecutivo)
            invOp.DataHelper = this.DataHelper;
            string almCode = invOp.GetWarehouseCode(Convert.ToInt32(this.warehouseId));
            // Example: warehouse code "A1" and id 120 give "OO-A1" + the six ddMMyy digits +
            // "-120".
            outCode = "OO-" + almCode + date + "-" + outId;
            checkExistsOut.Add("code", outCode, "True");
            checkExistsOut.Add("type", 1, "True");
            // A null result means no exit order (type 1) already has this code, so it is safe to
            // insert.
            object existsOut = SqlHelper.TableOf("inouts", "inout_id", checkExistsOut);
            //Si no hay ninguna, hace la inserción de la Orden de Salida
            if (existsOut == null)
            {
                // The order moves stock within the same warehouse, and every status is set to 2.
                // The order is therefore created already applied, with the session user in each
                // role.
                inoutdata.Add("@inout_id@", outId, "True");
                inoutdata.Add("@wrhs_id@", this.warehouseId, "True");
                inoutdata.Add("@wrhs_to_id@", this.warehouseId, "True");
                inoutdata.Add("@iodoc_code@", mskTxtAdmnCode.Text, "True");
                inoutdata.Add("@code@", outCode, "True");
                inoutdata.Add("@type@", 1, "True"); // 1 Orden de Salida
                inoutdata.Add("@inout_type@", 1, "True"); // 1 Regular
                inoutdata.Add("@status@", 2, "True"); // 2 Procesado
                inoutdata.Add("@remark@", "Orden de Salida generada automáticamente por el Listado de Diferencias con el código " + mskTxtAdmnCode.Text + " el día: " + remarkTimestamp, "True");
                inoutdata.Add("@created_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@approved_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@received_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@shipped_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@updated_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@picked_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@delivered_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@approvation_status@", 2, "True"); // Aprobación 2 = Aplicado
                inoutdata.Add("@receiving_status@", 2, "True"); // Recepción 2 = Aplicado
                inoutdata.Add("@shipping_status@", 2, "True"); // Envío 2 Aplicado
                inoutdata.Add("@picking_status@", 2, "True"); // Picking 2 Aplicado
                inoutdata.Add("@delivery_status@", 2, "True"); // Entrega de Mercancia 2 Aplicado
                string dbtimestampfunc = "CURRENT_TIMESTAMP";
                // The flag "False" is used in this file only for database expressions such as
                // CURRENT_TIMESTAMP and CURRENT_DATE; literal values use "True".
                inoutdata.Add("@approved@", dbtimestampfunc, "False");
                inoutdata.Add("@received@", dbtimestampfunc, "False");
                inoutdata.Add("@shipped@", dbtimestampfunc, "False");
                inoutdata.Add("@picked@", dbtimestampfunc, "False");
                inoutdata.Add("@delivered@", dbtimestampfunc, "False");
                inoutdata.Add("@prom_recep_date@", "CURRENT_DATE", "False");
                // -1 is the same marker the warehouse combo uses for "no choice", and it is used
                // here for the links the order doesn't have.
                inoutdata.Add("@trnprt_id@", "-1", "True");
                inoutdata.Add("@project_id@", "-1", "True");
                inoutdata.Add("@season_id@", "-1", "True");
                inoutdata.Add("@in_port_id@", "-1", "True");
                inOut.DataHelper = this.DataHelper;
                // Si el registro es guardado, hace la insercion de las lineas y la afectacion de las mismas (Según si tiene o no algún registro)
                if (inOut.AddInOut(inoutdata))
                { 
                    string inoutlineId = "";
                    string productAdjustId = "";
                    int adjust = 0;
                    decimal totalCost = 0;
                    decimal productCost = 0;
                    decimal totalQty = 0;
                    decimal quantity = 0;
                    decimal productPrice = 0;
                    decimal inOrOut = 0;
                    decimal location = 0;
                    int condition = 0;
                    int currency = 0;
                    decimal unitaryCost = 0;
                    decimal extendedCost = 0;
                    string boxCode = "";
                    foreach (string ordenOut in outlines.Keys)
                    {
                        // The row-index part of the key is dropped, so only the product id is
                        // kept.
                        string[] keyParts = ordenOut.Split(',');
                        productAdjustId = keyParts[0].ToString();
                        string[] valueParts = outlines[ordenOut].ToString().Split(',');
                        inOrOut = Convert.ToDecimal(valueParts[0].ToString());
                        location = Convert.ToDecimal(valueParts[1].ToString());
                        condition = Convert.ToInt32(valueParts[2].ToString());
                        unitaryCost = Convert.ToDecimal(valueParts[4].ToString());
                        currency = Convert.ToInt32(valueParts[3].ToString());
                        Hashtable inOrOutLines = new Hashtable();
                        // The order line carries a positive quantity. For the difference -2.5 at
                        // cost 10, the quantity is 2.5 and the extended cost is 25.
                        quantity = Math.Abs(inOrOut);
                        // Ajusta la cantidad en negativo
                        inoutlineId = SqlHelper.NextValue("sq_inout_lines").ToString();
                        inOrOutLines.Add("@inout_id@", outId, "True");
                        inOrOutLines.Add("@inoutln_id@", inoutlineId, "True");
                        inOrOutLines.Add("@product_id@", productAdjustId, "True");
                        inOrOutLines.Add("@qty_delivered@", quantity, "True");
                        inOrOutLines.Add("@created_by@", this.AppSession.UserId, "True");
                        inOrOutLines.Add("@updated_by@", this.AppSession.UserId, "True");
                        inOrOutLines.Add("@loctn_id@", location, "True");
                        inOrOutLines.Add("@prod_status_id@", "0", "True"); // 0 = Disponible
                        inOrOutLines.Add("@condition_id@", condition, "True");
                        inOrOutLines.Add("@unitary_cost@", unitaryCost, "True");
                        extendedCost = quantity * unitaryCost;
                        inOrOutLines.Add("@extended_cost@", extendedCost, "True");
                        inOrOutLines.Add("@currency_id@", currency, "True");
                        inOrOutLines.Add("@box_code@", boxCode, "True");
                        inOut.DataHelper = this.DataHelper;
                        inOut.InsertInLines(inOrOutLines);
                        // Marks every line of this product in this count as adjusted, not just
                        // this entry. ValidateDifference and PrepareAffectInventory then skip
                        // those lines on later runs, once the lines are reloaded.
                        DataHelper.Update("UPDATE inventory_differences_lines_op SET adjusted= '1', adjusted_date=CURRENT_TIMESTAMP where product_id='" + EscapeSqlText(productAdjustId) + "' and inv_diff_id ='" + EscapeSqlText(invDiffId) + "'");
                        // The order's total cost uses the product's purchase_base_price, not the
                        // line's unitary cost. Example: 2.5 units at a price of 12 add 30.
                        productPrice = Convert.ToDecimal(this.DataHelper.QueryScalar("SELECT purchase_base_price FROM products WHERE product_id = '" + EscapeSqlText(productAdjustId) + "'").ToString());
                        productCost = quantity * productPrice;
                        totalCost = totalCost + productCost;
                        totalQty = totalQty + quantity;
                        adjust++;
                    }
                    // Una vez insertadas, actualiza la cantidad afectada, el costo total y el total de lineas
                    DataHelper.Update("UPDATE inouts SET total_cost = '" + totalCost + "', total_qty = '" + totalQty + "', total_lines = '" + adjust + "' WHERE inout_id = '" + outId + "'");
                    // Posteriormente hace el afectado de cada línea 
                    inOutLine.DataHelper = this.DataHelper;
                    // Stock is updated only after the lines and header totals are in place, using
                    // the new order's id.
                    inOutLine.UpdateStockFromLines(Convert.ToInt32(outId), null);
                }
                else
                {
                    outCode = "";
                }
            }
            else
            {
                // When the code is already taken, nothing is written and outCode is cleared, so
                // the summary leaves this order out.
                string mssOut = "Lo sentimos, el registro no pudo ser guardado porque ya hay otra Orden de Salida con el Folio " + outCode;
                MessageBox.Show(mssOut, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                outCode = "";
            }
        }
        // Afecta la entrada de mercancia en el inventario.
        private void AffectInInventory(string warehouseId)
        {
            // Mirrors AffectOutInventory for positive differences. The order has type 0, also
            // records the warehouse as its source, and applies its lines with BackupToStock
            // instead of UpdateStockFromLines.
            Hashtable inlines = new Hashtable();
            Hashtable inoutdata = new Hashtable();
            //Dentro de este hashtable se buscan los registros que tengan diferencia positiva
            inlines = PrepareAffectInventory("in");
            // Criterios para buscar una Orden de Entrada existente con el mismo código
            Hashtable checkExistsIn = new Hashtable();
            // The same sequence as exit orders supplies the id, so entry and exit orders never
            // share an inout_id.
            inId = SqlHelper.NextValue("sq_inouts").ToString();
            //Fechas para el llenado del código (Iniciales Listado + ddmmyy + Folio OE o OS)
            string date = this.DataHelper.QueryScalar("SELECT to_char(current_date,'ddMMyy');").ToString();
            string remarkTimestamp = this.DataHelper.QueryScalar("SELECT to_char(current_timestamp,'dd-MM-YYYY hh:mm:ss am');").ToString();
            // Valida que no exista ninguna orden con el mismo código (IO-almacén-FechaActual-folioconsecutivo)
            invOp.DataHelper = this.DataHelper;
            string almCode = invOp.GetWarehouseCode(Convert.ToInt32(this.warehouseId));
            // Example: warehouse code "A1" and id 121 give "IO-A1" + the six ddMMyy digits +
            // "-121". The check below looks only at type 0 orders.
            inCode = "IO-" + almCode + date + "-" + inId;
            checkExistsIn.Add("code", inCode, "True");
            checkExistsIn.Add("type", 0, "True");
            object existsIn = SqlHelper.TableOf("inouts", "inout_id", checkExistsIn);
            //Si no hay ninguna, hace la inserción de la Orden de Entrada
            if (existsIn == null)
            {
                inoutdata.Add("@inout_id@", inId, "True");
                inoutdata.Add("@wrhs_id@", this.warehouseId, "True");
                inoutdata.Add("@wrhs_from_id@", this.warehouseId, "True");
                inoutdata.Add("@wrhs_to_id@", this.warehouseId, "True");
                inoutdata.Add("@iodoc_code@", mskTxtAdmnCode.Text, "True");
                inoutdata.Add("@code@", inCode, "True");
                inoutdata.Add("@type@", 0, "True"); // 0 Orden de Entrada
                inoutdata.Add("@inout_type@", 1, "True"); // 1 Regular
                inoutdata.Add("@status@", 2, "True"); // 2 Procesado
                inoutdata.Add("@remark@", "Orden de Entrada generada automáticamente por el Listado de Diferencias con el código " + mskTxtAdmnCode.Text + " el día: " + remarkTimestamp, "True");
                inoutdata.Add("@created_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@approved_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@received_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@shipped_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@updated_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@picked_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@delivered_by@", this.AppSession.UserId, "True");
                inoutdata.Add("@approvation_status@", 2, "True"); // Aprobación 2 = Aplicado
                inoutdata.Add("@receiving_status@", 2, "True"); // Recepción 2 = Aplicado
                inoutdata.Add("@shipping_status@", 2, "True"); // Envío 2 Aplicado
                inoutdata.Add("@picking_status@", 2, "True"); // Picking 2 Aplicado
                inoutdata.Add("@delivery_status@", 2, "True"); // Entrega de Mercancía 2 Aplicado
                string dbtimestampfunc = "CURRENT_TIMESTAMP";
                inoutdata.Add("@approved@", dbtimestampfunc, "False");
                inoutdata.Add("@received@", dbtimestampfunc, "False");
                inoutdata.Add("@shipped@", dbtimestampfunc, "False");
                inoutdata.Add("@picked@", dbtimestampfunc, "False");
                inoutdata.Add("@delivered@", dbtimestampfunc, "False");
                inoutdata.Add("@prom_recep_date@", "CURRENT_DATE", "False");
                inoutdata.Add("@trnprt_id@", "-1", "True");
                inoutdata.Add("@project_id@", "-1", "True");
                inoutdata.Add("@season_id@", "-1", "True");
                inoutdata.Add("@in_port_id@", "-1", "True");
                inOut.DataHelper = this.DataHelper;
                // Si el registro es guardado, hace la insercion de las lineas y la afectacion de las mismas (Según si tiene o no algún registro)
                if (inOut.AddInOut(inoutdata))
                {
                    string inoutlineId = "";
                    string productAdjustId = "";
                    int adjust = 0;
                    decimal totalCost = 0;
                    decimal productCost = 0;
                    decimal totalQty = 0;
                    decimal quantity = 0;
                    decimal productPrice = 0;
                    decimal inOrOut = 0;
                    decimal location = 0;
                    int condition = 0;
                    int currency = 0;
                    decimal unitaryCost = 0;
                    decimal extendedCost = 0;
                    string boxCode = "";
                    foreach (string ordenIn in inlines.Keys)
                    {
                        string[] keyParts = ordenIn.Split(',');
                        productAdjustId = keyParts[0].ToString();
                        string[] valueParts = inlines[ordenIn].ToString().Split(',');
                        inOrOut = Convert.ToDecimal(valueParts[0].ToString());
                        location = Convert.ToDecimal(valueParts[1].ToString());
                        condition = Convert.ToInt32(valueParts[2].ToString());
                        currency = Convert.ToInt32(valueParts[3].ToString());
                        unitaryCost = Convert.ToDecimal(valueParts[4].ToString());
                        Hashtable inOrOutLines = new Hashtable();
                        // Entries here are all positive, so Math.Abs leaves them unchanged. A
                        // difference of 3 at cost 10 gives quantity 3 and extended cost 30.
                        quantity = Math.Abs(inOrOut);
                        // Ajusta la cantidad en negativo
                        inoutlineId = SqlHelper.NextValue("sq_inout_lines").ToString();
                        inOrOutLines.Add("@inout_id@", inId, "True");
                        inOrOutLines.Add("@inoutln_id@", inoutlineId, "True");
                        inOrOutLines.Add("@product_id@", productAdjustId, "True");
                        inOrOutLines.Add("@qty_delivered@", quantity, "True");
                        inOrOutLines.Add("@created_by@", this.AppSession.UserId, "True");
                        inOrOutLines.Add("@updated_by@", this.AppSession.UserId, "True");
                        inOrOutLines.Add("@loctn_id@", location, "True");
                        inOrOutLines.Add("@prod_status_id@", "0", "True");
                        inOrOutLines.Add("@condition_id@", condition, "True");
                        inOrOutLines.Add("@unitary_cost@", unitaryCost, "True");
                        extendedCost = quantity * unitaryCost;
                        inOrOutLines.Add("@extended_cost@", extendedCost, "True");
                        inOrOutLines.Add("@currency_id@", currency, "True");
                        inOrOutLines.Add("@box_code@", boxCode, "True");
                        inOut.DataHelper = this.DataHelper;
                        inOut.InsertInLines(inOrOutLines);
                        // As with exits, every line of the product in this count is marked
                        // adjusted.
                        DataHelper.Update("UPDATE inventory_differences_lines_op SET adjusted= '1', adjusted_date=CURRENT_TIMESTAMP where product_id='" + EscapeSqlText(productAdjustId) + "' and inv_diff_id ='" + EscapeSqlText(invDiffId) + "'");
                        productPrice = Convert.ToDecimal(this.DataHelper.QueryScalar("SELECT purchase_base_price FROM products WHERE product_id = '" + EscapeSqlText(productAdjustId) + "'").ToString());
                        productCost = quantity * productPrice;
                        totalCost = totalCost + productCost;
                        totalQty = totalQty + quantity;
                        adjust++;
                    }
                    // Una vez insertadas, actualiza la cantidad afectada, el costo total y el total de lineas
                    DataHelper.Update("UPDATE inouts SET total_cost = '" + totalCost + "', total_qty = '" + totalQty + "', total_lines = '" + adjust + "' WHERE inout_id = '" + inId + "'");
                    // Posteriormente hace el afectado de cada línea 
                    inOutLine.DataHelper = this.DataHelper;
                    // Unlike the exit path, the entry order is applied through BackupToStock, with
                    // true as its second argument.
                    inOutLine.BackupToStock(Convert.ToInt32(inId), true, null);
                }
                else
                {
                    inCode = "";
                }
            }
            else
            {
                string mssOut = "Lo sentimos, el registro no pudo ser guardado porque ya hay otra Orden de Entrada con el Folio " + inCode;
                MessageBox.Show(mssOut, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                inCode = "";
            }
        }

        // Realiza la busqueda del inventario final de la ubicación seleccionada, agrupado por producto
        private void SearchFinalInventoryByProducts()
        { 
            // Uses the location chosen in cmbLocationID, with the grid's search results, for the
            // saved count invDiffId.
            invCountOp.SearchFinalInventoryByProductsOp(invDiffId, cmbLocationID.SelectedValue.ToString());
            dataTableFinalInventory = DataHelper.DataTable;
            dgdAdmnFinalInventory.DataSource = dataTableFinalInventory;
            dgdAdmnFinalInventory.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdAdmnFinalInventory.MappingTextBoxColumn("quantity", "quantity", "###,###,###.000", "0.000");
            dgdAdmnFinalInventory.MappingTextBoxColumn("purchase_base_price", "purchase_base_price", "c", "$ 0.00");
            dgdAdmnFinalInventory.MappingTextBoxColumn("total", "total", "c", "$ 0.00");
            dgdAdmnFinalInventory.SetColumnNames();
            dgdAdmnFinalInventory.SetColumnSizes();
            // The result is read-only and takes no new rows.
            dgdAdmnFinalInventory.VoidEdit = true;
            dgdAdmnFinalInventory.AllowNewRow = false;
            // Refreshes the totals grid so it matches the grid just loaded.
            CalculateFinalInventoryTotals();
        }
        // Realiza la busqueda del inventario final de la ubicación seleccionada, agrupado por categoria
        private void SearchFinalInventoryByCategories()
        {
            invCountOp.SearchFinalInventoryByCategoriesOp(invDiffId, cmbLocationID.SelectedValue.ToString());
            dataTableFinalInventory = DataHelper.DataTable;
            dgdAdmnFinalInventory.DataSource = dataTableFinalInventory;
            dgdAdmnFinalInventory.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdAdmnFinalInventory.MappingTextBoxColumn("total", "total", "c", "$ 0.00");
            dgdAdmnFinalInventory.SetColumnNames();
            dgdAdmnFinalInventory.SetColumnSizes();
            dgdAdmnFinalInventory.VoidEdit = true;
            dgdAdmnFinalInventory.AllowNewRow = false;
            CalculateFinalInventoryTotals();
        }

        // Calculo del inventario final por categoria
        private void CalculateFinalInventoryTotals()
        {
            // The grouping follows rdbAdmnByProduct, not the search method that called this, so
            // the radio button and the search must agree.
            if (rdbAdmnByProduct.Checked)
            {
                invCountOp.SearchFinalInventoryTotalsByProductsOp(invDiffId, cmbLocationID.SelectedValue.ToString());
                dataTableFinalInventoryTotals = DataHelper.DataTable;
                dgdAdmnFinalInventoryTotals.DataSource = dataTableFinalInventoryTotals;
                dgdAdmnFinalInventoryTotals.ColumnHashTable = DataHelper.ColumnHashTable;
                dgdAdmnFinalInventoryTotals.MappingTextBoxColumn("total", "total", "c", "$ 0.00");
                dgdAdmnFinalInventoryTotals.SetColumnNames();
                dgdAdmnFinalInventoryTotals.SetColumnSizes();
            }
            else
            {
                invCountOp.SearchFinalInventoryTotalsByCategoriesOp(invDiffId, cmbLocationID.SelectedValue.ToString());
                dataTableFinalInventoryTotals = DataHelper.DataTable;
                dgdAdmnFinalInventoryTotals.DataSource = dataTableFinalInventoryTotals;
                dgdAdmnFinalInventoryTotals.ColumnHashTable = DataHelper.ColumnHashTable;
                dgdAdmnFinalInventoryTotals.MappingTextBoxColumn("total", "total", "c", "$ 0.00");
                dgdAdmnFinalInventoryTotals.SetColumnNames();
                dgdAdmnFinalInventoryTotals.SetColumnSizes();
            }
        }
        // Afecta el inventario
        private void AffectInventory()
        {
            // Two preconditions apply: the grid must have a current row, and the results must have
            // been compared (btnCompareResults_Click sets comparing).
            if (dgdAdmn.CurrentRowIndex != -1)
            {
                if (comparing == true)
                {
                    DialogResult result;
                    // A count not yet saved is first saved with status 2. Declining the prompt
                    // cancels the whole operation.
                    if (adding==true)
                    {
                        result = MessageBox.Show("Para afectar el Inventario el Listado de Diferencias debe ser guardado en estatus de Cerrado y ya no podra ser modificado.\n ¿Desea Continuar con la Operación?", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes)
                        {
                            // Sets status 2 before AddInventoryDifference(false) runs, so the save
                            // stores that status.
                            cmbAdmnStatus.SelectedValue = 2.ToString();
                            AddInventoryDifference(false);
                        }
                        else
                            return;    
                    }
                    else
                    {
                        result = MessageBox.Show("Los cambios en el inventario serán realzados.\n ¿Desea Continuar con la Operación?", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result != DialogResult.Yes)
                            return;    
                    }
                    // Entries are handled before exits. Each order is made only when at least one
                    // matching line is pending, so a run can produce one order, both or neither.
                    if (ValidateDifference("in") == true)
                    {
                        AffectInInventory(this.warehouseId);
                    }
                    if (ValidateDifference("out") == true)
                    {
                        AffectOutInventory(this.warehouseId);
                    }
                    // Example: with both codes set, the message lists "Orden de Entrada: IO-…" and
                    // then "Orden de Salida: OO-…". With neither set, only the success text shows.
                    string affectMsg = "";
                    if (inCode != "") 
                    {
                        affectMsg = "\n Orden de Entrada: "+inCode;
                    }
                    if (outCode != "")
                    {
                        affectMsg = affectMsg + "\n Orden de Salida: "+outCode;
                    }
                    MessageBox.Show("Inventario Modificado Exitosamente: "+affectMsg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnCancel.Text = "Regresar";
                    // Reloads the lines so the adjusted flags written to the database show in
                    // dataTable.
                    LoadInventoryDifferenceLines(dgdAdmn);
                    // Clears the codes so the next run's message lists only the orders that run
                    // makes.
                    inCode = "";
                    outCode = "";
                }
                else
                    MessageBox.Show("No puede afectar el inventario antes de comparar los resultados", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
                MessageBox.Show("Debe haber al menos un producto en el Listado de Diferencias", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);

        }
        // Imprime el documento de conteo de producto
        private void PrintInventoryCount()
        {
            // "-1" in the warehouse combo means no warehouse is chosen.
            if (cmbWarehouseID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Por Favor defina un valor para el campo de Almacen", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbWarehouseID.Focus();
            }
            else
            {
                if (dgdAdmn.CurrentRowIndex != -1)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Pritelor.Suite.Core.Reports.InventoryCountRep inventoryCountRep = new Pritelor.Suite.Core.Reports.InventoryCountRep();
                    inventoryCountRep.DataHelper = this.DataHelper;
                    string user = this.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + this.AppSession.UserId + "'").ToString();
                    // The report gets a copy, so it works on its own table instead of the grid's.
                    DataTable inv = dataTable.Copy();
                    inventoryCountRep.PrintCountReport(user, inv, cmbWarehouseID.SelectedValue.ToString(), copiesCountReport);
                    this.Cursor = Cursors.Default;

                    this.Cursor = Cursors.WaitCursor;
                    Pritelor.Suite.Decissions.Report inventoryCountRepReport = new Pritelor.Suite.Decissions.Report();
                    // A second step loads InventoryCountRep.html by name and prints it.
                    inventoryCountRepReport.LoadFile("InventoryCountRep.html");
                    MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    inventoryCountRepReport.Print();
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("No hay Datos que Imprimir.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        // Imprime el documento de diferencias
        private void PrintInventoryDifference()
        {
            if (cmbWarehouseID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Por Favor defina un valor para el campo de Almacen", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbWarehouseID.Focus();
            }
            else
            {
                if (dgdAdmn.CurrentRowIndex != -1)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Pritelor.Suite.Core.Reports.InventoryDiffRep inventoryDiffRep = new Pritelor.Suite.Core.Reports.InventoryDiffRep();
                    inventoryDiffRep.DataHelper = this.DataHelper;
                    string user = this.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + this.AppSession.UserId + "'").ToString();
                    DataTable inv = dataTable.Copy();
                    // Besides the lines, this report receives the count's code and the totals
                    // table dataTableInvDiffTotals.
                    inventoryDiffRep.PrintDiffReport(user, inv, cmbWarehouseID.SelectedValue.ToString(), mskTxtAdmnCode.Text, dataTableInvDiffTotals);
                    this.Cursor = Cursors.Default;

                    this.Cursor = Cursors.WaitCursor;
                    Pritelor.Suite.Decissions.Report inventoryDiffRepReport = new Pritelor.Suite.Decissions.Report();
                    inventoryDiffRepReport.LoadFile("InventoryDifferenceRep.html");
                    MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    inventoryDiffRepReport.Print();
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("No hay Datos que Imprimir.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #region Exchange rates

        /// <summary>
        /// No filter parameters are passed. On success, the result fills the rates grid, which
        /// stays read-only until ValidateDataGridExWriteProperties allows the rate column.
        /// </summary>
        private void SearchExchangeRates()
        {
            invCountOp.DataHelper = DataHelper;
            if (invCountOp.SearchExchangeRates(new Pritelor.Next.Collections.Hashtable()))
            {
                dataTableExchangeRates = DataHelper.DataTable;
                dgdExchangeRates.DataSource = dataTableExchangeRates;
                dgdExchangeRates.ColumnHashTable = DataHelper.ColumnHashTable;
                dgdExchangeRates.SetColumnNames();
                dgdExchangeRates.SetColumnSizes();
                dgdExchangeRates.VoidEdit = true;
                dgdExchangeRates.AllowNewRow = false;
                dgdExchangeRates.ReadOnly = true;
            }
        }

        /// <summary>
        /// Loads the rates for one count into the grid it is given. Both searches share the field
        /// dataTableExchangeRates, so the most recent search decides what ValidateExchangeRate and
        /// SaveExchangeRates read.
        /// </summary>
        private void SearchInventoryExchangeRates(string id, Pritelor.Next.Windows.Forms.DataGrid dataGrid)
        {
            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            parameters.Add("@inv_diff_id@", id, "True");
            invCountOp.DataHelper = DataHelper;
            if (invCountOp.SearchInventoryExchangeRates(parameters))
            {
                dataTableExchangeRates = DataHelper.DataTable;
                dataGrid.DataSource = dataTableExchangeRates;
                dataGrid.ColumnHashTable = DataHelper.ColumnHashTable;
                dataGrid.SetColumnNames();
                dataGrid.SetColumnSizes();
                dataGrid.VoidEdit = true;
                dataGrid.AllowNewRow = false;
                dataGrid.ReadOnly = true;
            }
        }

        /// <summary>
        /// Each currency of the count needs a rate above 0.
        /// </summary>
        private bool ValidateExchangeRate()
        {
            foreach (DataRow row in dataTableExchangeRates.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                if (row["exchange_rate"] == DBNull.Value || row["exchange_rate"].ToString() == "")
                {
                    MessageBox.Show("Debe proporcionar el tipo de cambio para " + row["currency_name"].ToString(), "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Zero and negative rates are refused. The first failing row shows its message and
                // stops the check.
                if (Convert.ToDouble(row["exchange_rate"]) <= 0)
                {
                    MessageBox.Show("El tipo de cambio para " + row["currency_name"].ToString() + " debe ser mayor a 0", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        private void UpdateExchangeRates()
        {
            // Both commands are the same UPDATE, so a new grid row also updates the rate of an
            // existing currency instead of inserting one.
            dgdExchangeRates.InsertCommand = "UPDATE exchange_rates SET exchange_rate=@exchange_rate@ WHERE currency_id=@currency_id@";
            dgdExchangeRates.UpdateCommand = "UPDATE exchange_rates SET exchange_rate=@exchange_rate@ WHERE currency_id=@currency_id@";
            dgdExchangeRates.DataHelper = DataHelper;
            // Sends the grid's pending rows to the database using the two commands above.
            dgdExchangeRates.UpdateData();
        }

        /// <summary>
        /// Keeps the rates the count was valued at in its header (currency_id_n, exchange_rate_n).
        /// </summary>
        private void SaveExchangeRates(string invDiffId)
        {
            // k is the slot number. It goes up for deleted rows too, so each row keeps the slot of
            // its position, and the third row always fills currency_id_3 and exchange_rate_3.
            int k = 1;
            foreach (DataRow row in dataTableExchangeRates.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    Pritelor.Next.Collections.Hashtable values = new Pritelor.Next.Collections.Hashtable();
                    values.Add("@currency_id@", row["currency_id"].ToString(), "True");
                    // "R" with the invariant culture writes the rate with a dot and round-trip
                    // digits, whatever the client's regional settings.
                    values.Add("@exchange_rate@", Convert.ToDouble(row["exchange_rate"]).ToString("R", System.Globalization.CultureInfo.InvariantCulture), "True");
                    values.Add("@inv_diff_id@", invDiffId, "True");
                    // Only the column names are built from k. Example: for k = 2, the statement
                    // sets currency_id_2 and exchange_rate_2.
                    DataHelper.Update("UPDATE inventory_differences_op SET currency_id_" + k + " = @currency_id@, exchange_rate_" + k + " = @exchange_rate@ WHERE inv_diff_id = @inv_diff_id@", values);
                }
                k++;
            }
        }

        #endregion

        #region Settings and events

        protected override void InitializeControls()
        {
            // The base initialization runs first, and the session is then taken from the parent
            // form before anything reads AppSession.
            base.InitializeControls();
            ShowButtonApply = false;
            ShowButtonCancel = false;
            AppSession = ParentForm.AppSession;
            // The comma-separated list of warehouses the user may view restricts each warehouse
            // combo through an IN clause.
            string allowed = AppSession.UserAppPermissions.CsvAllowedWrhsView;

            // If any conversion in this block fails, the settings after it are not read and the
            // form keeps loading.
            try
            {
                wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"].ToString());
                terminalID = Convert.ToInt32(AppSession.EnvVariables["terminalID"].ToString());
                // Each setting is read as a string and then converted to a number or a boolean.
                copiesCountReport = Convert.ToInt32(ThemeConfig.GetValue("copiesCountReport", typeof(string)));
                chkBoxSendMail.Checked = Convert.ToBoolean(ThemeConfig.GetValue("chkBoxSendMailChecked", typeof(string)));
                chkBoxSendMail.Visible = Convert.ToBoolean(ThemeConfig.GetValue("chkBoxSendMailVisible", typeof(string)));
                btnDetSendMail.Visible = Convert.ToBoolean(ThemeConfig.GetValue("btnSendMail", typeof(string)));
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            SqlHelper.ComboBox(cmbSchWarehouse, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1' AND wrhs_id IN (" + allowed + ")", "ORDER BY name");
            // This filter can match no row. Locations are filled only by
            // cmbSchWarehouse_SelectedIndexChanged once a warehouse is chosen.
            SqlHelper.ComboBox(cmbSchLocation, "wrhs_locations", "wrhs_loctn_id", "code", null, "deleted != '1' AND wrhs_id = '-1' AND wrhs_id != '-1'", "ORDER BY code");
            SqlHelper.ComboBox(cmbSchCondition, "product_condition_status", "prod_cond_status_id", "name", null, null, "ORDER BY prod_cond_status_id");
            SqlHelper.ComboBox(cmbSchReportStatus, "inventory_difference_status", "inv_diff_status_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY inv_diff_status_id");
            SqlHelper.ComboBox(cmbWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1' AND wrhs_id IN (" + allowed + ")", "ORDER BY name");
            SqlHelper.ComboBox(cmbLocationID, "wrhs_locations", "wrhs_loctn_id", "code", null, null, "ORDER BY code");
            SqlHelper.ComboBox(cmbProductConditionID, "product_condition_status", "prod_cond_status_id", "name", null, null, "ORDER BY prod_cond_status_id");
            SqlHelper.ComboBox(cmbProductStatusID, "product_status", "prod_status_id", "name", null, null, "ORDER BY prod_status_id");
            SqlHelper.ComboBox(cmbAdmnStatus, "inventory_difference_status", "inv_diff_status_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY inv_diff_status_id");
            SqlHelper.ComboBox(cmbAdmnBrandId, "brands", "brand_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbAdmnCategoryId, "categories", "category_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbDetWarehouseId, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1' AND wrhs_id IN (" + allowed + ")", "ORDER BY name");
            SqlHelper.ComboBox(cmbDetLocationId, "wrhs_locations", "wrhs_loctn_id", "code", null, null, "ORDER BY code");
            SqlHelper.ComboBox(cmbDetConditionId, "product_condition_status", "prod_cond_status_id", "name", null, null, "ORDER BY prod_cond_status_id");
            SqlHelper.ComboBox(cmbDetStatusId, "inventory_difference_status", "inv_diff_status_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY inv_diff_status_id");

            // The count's pages show only while a count is made, edited or shown.
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.Controls.Remove(tabPageDet);
            // Selecting the session's warehouse, when the index changes, raises
            // cmbWarehouseID_SelectedIndexChanged, which loads that warehouse's locations.
            cmbWarehouseID.SelectedValue = wrhsID.ToString();
            ResetSchFields();
            ResetAdmnFields();
        }

        private void InventoryCountForm_Load(object sender, EventArgs e)
        {
            tabControlContent.SelectedTab = tabPageMaster;
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            SearchInventoryDifference();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Refresh only repeats a search after one has been made.
            if (firstSearch)
            {
                SearchInventoryDifference();
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            ResetSchFields();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Clears the id so nothing from an earlier count carries over into the one being
            // prepared.
            invDiffId = "";
            PrepareToAdd();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            invDiffId = "";
            PrepareToEdit();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs a selected result row.
            if (dataGridResult.CurrentRowIndex != -1)
            {
                DeleteInventoryDifference();
            }
        }

        private void buttonDetail_Click(object sender, EventArgs e)
        {
            PrepareToDetail();
        }

        /// <summary>
        /// Adds the product of the fields, with the quantity counted (mskQty), to the count: its
        /// stock is searched and the count, compared against it, is saved.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (mskTxtProductID.Text == "")
            {
                MessageBox.Show("Proporcione el Código del Producto contado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskProdCode.Focus();
                return;
            }
            // AddRow is true only while SearchStock runs, so only this path adds the product as a
            // new row.
            AddRow = true;
            SearchStock();
            AddRow = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (adding)
            {
                AddInventoryDifference(true);
            }
            else
            {
                EditInventoryDifference();
            }
        }

        private void btnCompareResults_Click(object sender, EventArgs e)
        {
            // Comparing needs at least one line. It sets comparing, which AffectInventory
            // requires, and records the warehouse in use.
            if (dataTable.Rows.Count > 0)
            {
                CompareResults(false);
                // Once compared, the differences can be taken into the inventory.
                comparing = true;
                warehouseId = cmbWarehouseID.SelectedValue.ToString();
            }
            else
            {
                MessageBox.Show("No hay información para comparar", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAffectInventory_Click(object sender, EventArgs e)
        {
            // The warehouse is read again at click time, so the orders use the warehouse chosen
            // now.
            warehouseId = cmbWarehouseID.SelectedValue.ToString();
            AffectInventory();
        }

        /// <summary>
        /// Counts again the lines of a count already started: their counted quantities go back to 0.
        /// </summary>
        private void btnRestartCounting_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Se reiniciarán las cantidades contadas del Listado.\n¿Desea continuar?", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Pritelor.Next.Collections.Hashtable values = new Pritelor.Next.Collections.Hashtable();
                values.Add("@inv_diff_id@", invDiffId, "True");
                // Lines already adjusted keep their counted quantity, and only the others go back
                // to 0.
                DataHelper.Update("UPDATE inventory_differences_lines_op SET real_quantity = 0 WHERE inv_diff_id = @inv_diff_id@ AND adjusted = '0'", values);
                LoadInventoryDifferenceLines(dgdAdmn);
            }
        }

        /// <summary>
        /// Takes the selected line, not yet adjusted, out of the count.
        /// </summary>
        private void btnDelLine_Click(object sender, EventArgs e)
        {
            if (dgdAdmn.CurrentRowIndex == -1) return;
            DataRow row = dgdAdmn.View[dgdAdmn.CurrentRowIndex].Row;
            if (row["adjusted"].ToString() == "1")
            {
                MessageBox.Show("La línea ya fue ajustada en el inventario y no puede ser borrada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("¿Desea borrar la línea del Listado?", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The database delete runs only when editing a saved count whose line has an id.
                // On a new count, the row is removed from the grid only.
                if (!adding && invDiffId != "" && dataTable.Columns.Contains("inv_diffln_id") && row["inv_diffln_id"] != DBNull.Value)
                {
                    Pritelor.Next.Collections.Hashtable values = new Pritelor.Next.Collections.Hashtable();
                    values.Add("@inv_diffln_id@", row["inv_diffln_id"].ToString(), "True");
                    DataHelper.Update("DELETE FROM inventory_differences_lines_op WHERE inv_diffln_id = @inv_diffln_id@", values);
                }
                row.Delete();
                // AcceptChanges drops the deleted row from dataTable, so later loops and counts no
                // longer see it.
                dataTable.AcceptChanges();
                if (dataTable.Rows.Count > 0)
                {
                    // Recompares the remaining lines so the differences reflect the removal.
                    CompareResults(false);
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (Permissions.Print)
            {
                // difRep picks between the difference report and the count report.
                if (difRep)
                    PrintInventoryDifference();
                else
                    PrintInventoryCount();
            }
            else
            {
                MessageBox.Show("El usuario " + AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAdmnPrintFinalInv_Click(object sender, EventArgs e)
        {
            PrintFinalInventory(invDiffId);
        }

        private void btnDetPrintFinalInv_Click(object sender, EventArgs e)
        {
            PrintFinalInventory(invDiffId);
        }

        /// <summary>
        /// Prints the final inventory of the count (FinalInventoryRep.html).
        /// </summary>
        private void PrintFinalInventory(string id)
        {
            // Nothing is printed until a count has been saved or loaded.
            if (id == "") return;
            if (!Permissions.Print)
            {
                MessageBox.Show("El usuario " + AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            Pritelor.Suite.Core.Reports.FinalInventoryRep finalInventory = new Pritelor.Suite.Core.Reports.FinalInventoryRep();
            finalInventory.DataHelper = DataHelper;
            // The user id is quote-escaped before it goes into the query.
            string user = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId.Replace("'", "''") + "'").ToString();
            finalInventory.PrintFinalInventoryReport(user, id, "Op");
            Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();
            report.LoadFile("FinalInventoryRep.html");
            // The wait cursor is restored before printing starts.
            this.Cursor = Cursors.Default;
            report.Print();
        }

        private void btnDetPrint_Click(object sender, EventArgs e)
        {
            if (!Permissions.Print)
            {
                MessageBox.Show("El usuario " + AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            Pritelor.Suite.Core.Reports.InventoryDiffRep inventoryDiffRep = new Pritelor.Suite.Core.Reports.InventoryDiffRep();
            inventoryDiffRep.DataHelper = DataHelper;
            string user = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId.Replace("'", "''") + "'").ToString();
            // The detail view uses its own warehouse combo, its own code and its own totals table.
            inventoryDiffRep.PrintDiffReport(user, dataTable.Copy(), cmbDetWarehouseId.SelectedValue.ToString(), mskTxtDetCode.Text, dataTableDetInvDiffTotals);
            Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();
            report.LoadFile("InventoryDifferenceRep.html");
            this.Cursor = Cursors.Default;
            report.Print();
        }

        private void btnDetSendMail_Click(object sender, EventArgs e)
        {
            // Only a count whose status is Closed can be mailed.
            if (Convert.ToInt32(cmbDetStatusId.SelectedValue.ToString()) != (int)InventoryCountStatusOp.Closed)
            {
                MessageBox.Show("No puede mandar Correos Electrónicos de un Listado \nque tenga estatus diferente de Cerrado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Pritelor.Suite.Core.Reports.InventoryCountRep invCount = new Pritelor.Suite.Core.Reports.InventoryCountRep();
                invCount.DataHelper = DataHelper;
                string user = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId.Replace("'", "''") + "'").ToString();
                // The report is built from the search parameters and the count's totals, with
                // dataTable passed by reference. Mail then sends using DiffMailDoc.config.
                invCount.MailDiferenceReport(user, PrepareSearchParameters(), ref dataTable, totalRealQty, totalParts, inventoryValue);
                Pritelor.Next.Net.Mail mail = new Pritelor.Next.Net.Mail();
                mail.Filename = "DiffMailDoc.config";
                mail.Subject = "Listado de Diferencias y Resultados de Inventario General";
                mail.Send();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                // Any failure in building or sending shows one message and restores the cursor.
                exception.ToString();
                this.Cursor = Cursors.Default;
                MessageBox.Show("Hubo problemas Enviando el Correo Electrónico.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDetAccept_Click(object sender, EventArgs e)
        {
            tabControlContent.SelectedTab = tabPageMaster;
            tabControlContent.Controls.Remove(tabPageDet);
            // Leaving detail mode makes the rates' rate column writable again in
            // ValidateDataGridExWriteProperties.
            detail = false;
        }

        private void btnDetCancel_Click(object sender, EventArgs e)
        {
            // Cancel in the detail view does the same as Accept.
            btnDetAccept_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            tabControlContent.SelectedTab = tabPageMaster;
            tabControlContent.Controls.Remove(tabPageDetail);
            // Resets the mode flags and the id so the next add or edit starts clean.
            columnsAdded = false;
            adding = false;
            invDiffId = "";
            ResetAdmnFields();
        }

        private void btnClean_Click(object sender, EventArgs e)
        {
            ResetAdmnFields();
        }

        private void mskTxtProductID_Leave(object sender, EventArgs e)
        {
            if (mskTxtProductID.Text != "")
            {
                invOp.DataHelper = DataHelper;
                // The id text is converted to an integer, so it must be numeric. An unknown id
                // clears the code and returns focus to the id field.
                object productCode = invOp.GetProductCode(Convert.ToInt32(mskTxtProductID.Text));
                if (productCode != null)
                {
                    mskTxtProductCode.Text = productCode.ToString();
                }
                else
                {
                    MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskTxtProductID.Focus();
                    mskTxtProductCode.Text = "";
                }
            }
            else
            {
                mskTxtProductCode.Text = "";
            }
        }

        private void mskTxtProductCode_Leave(object sender, EventArgs e)
        {
            if (mskTxtProductCode.Text != "")
            {
                invOp.DataHelper = DataHelper;
                // Looks up the id from the code. An unknown code clears the id and returns focus
                // to the code field.
                object productID = invOp.GetProductID(mskTxtProductCode.Text);
                if (productID != null)
                {
                    mskTxtProductID.Text = productID.ToString();
                }
                else
                {
                    MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskTxtProductCode.Focus();
                    mskTxtProductID.Text = "";
                }
            }
            else
            {
                mskTxtProductID.Text = "";
            }
        }

        /// <summary>
        /// A code read (typed or scanned, ended by Enter) names the product counted; with the
        /// quantity counted already typed, it is added to the count at once.
        /// </summary>
        private void mskProdCode_KeyUp(object sender, KeyEventArgs e)
        {
            // Acts only on Enter, and only when a code has been read.
            if (e.KeyCode != Keys.Return || mskProdCode.Text.Trim() == "") return;
            invOp.DataHelper = DataHelper;
            object productID = invOp.GetProductID(mskProdCode.Text.Trim());
            if (productID == null)
            {
                MessageBox.Show("No existe ningun Producto registrado con el Código proporcionado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mskProdCode.Text = "";
                mskTxtProductID.Text = "";
                mskProductName.Text = "";
                return;
            }
            mskTxtProductID.Text = productID.ToString();
            mskTxtProductCode.Text = mskProdCode.Text.Trim();
            mskProductName.Text = invOp.GetProductName(Convert.ToInt32(productID));
            double qty;
            // A quantity that parses and is 0 or more adds the line straight away. Otherwise focus
            // moves to the quantity field so it can be typed.
            if (double.TryParse(mskQty.Text, out qty) && qty >= 0)
            {
                btnSearch_Click(sender, e);
            }
            else
            {
                mskQty.Focus();
            }
        }

        private void cmbSchWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the combo is still being bound, SelectedValue can be the DataRowView item
            // itself, so those calls are ignored.
            if (cmbSchWarehouse.SelectedValue != null && cmbSchWarehouse.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                SqlHelper.ComboBox(cmbSchLocation, "wrhs_locations", "wrhs_loctn_id", "code", null, "deleted != '1' AND wrhs_id = '" + EscapeSqlText(cmbSchWarehouse.SelectedValue.ToString()) + "'", "ORDER BY code");
            }
        }

        private void cmbWarehouseID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbWarehouseID.SelectedValue == null || cmbWarehouseID.SelectedValue.ToString() == "System.Data.DataRowView") return;
            SqlHelper.ComboBox(cmbLocationID, "wrhs_locations", "wrhs_loctn_id", "code", null, "deleted != '1' AND wrhs_id = '" + EscapeSqlText(cmbWarehouseID.SelectedValue.ToString()) + "'", "ORDER BY code");
            // With a real warehouse, its default location is preselected. "-1" leaves the location
            // list unselected.
            if (cmbWarehouseID.SelectedValue.ToString() != "-1")
            {
                invOp.DataHelper = DataHelper;
                cmbLocationID.SelectedValue = invOp.GetWarehouseDefaultLocationId(cmbWarehouseID.SelectedValue.ToString());
            }
        }

        private void cmbDetWarehouseId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDetWarehouseId.SelectedValue == null || cmbDetWarehouseId.SelectedValue.ToString() == "System.Data.DataRowView") return;
            // Reloads the detail locations for the warehouse chosen in the detail view.
            SqlHelper.ComboBox(cmbDetLocationId, "wrhs_locations", "wrhs_loctn_id", "code", null, "deleted != '1' AND wrhs_id = '" + EscapeSqlText(cmbDetWarehouseId.SelectedValue.ToString()) + "'", "ORDER BY code");
        }

        private void dgdAdmn_MouseDown(object sender, MouseEventArgs e)
        {
            ValidateDataGridWriteProperties();
        }

        private void dgdExchangeRates_MouseDown(object sender, MouseEventArgs e)
        {
            ValidateDataGridExWriteProperties();
        }

        private void dgdExchangeRates_CurrentCellChanged(object sender, EventArgs e)
        {
            ValidateDataGridExWriteProperties();
        }

        /// <summary>
        /// While a count is made or edited, only the rate of the rates' grid can be typed.
        /// </summary>
        private bool ValidateDataGridExWriteProperties()
        {
            // The grid is writable only outside detail mode, when it has a table style, and when
            // the current cell is in the exchange_rate column. Every other cell stays read-only.
            bool writable = !detail && dgdExchangeRates.TableStyles.Count > 0 &&
                dgdExchangeRates.CurrentCell.ColumnNumber == dgdExchangeRates.TableStyles[0].GridColumnStyles.IndexOf(dgdExchangeRates.TableStyles[0].GridColumnStyles["exchange_rate"]);
            dgdExchangeRates.ReadOnly = !writable;
            // New rows are never allowed, whether or not the grid is writable.
            dgdExchangeRates.AllowNewRow = false;
            dgdExchangeRates.VoidEdit = !writable;
            return writable;
        }

        private void rdbAdmnByProduct_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button losing the check too, so only the checked one
            // searches, and only once a count is loaded.
            if (rdbAdmnByProduct.Checked && invDiffId != "") SearchFinalInventoryByProducts();
        }

        private void rdbAdmnByCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbAdmnByCategory.Checked && invDiffId != "") SearchFinalInventoryByCategories();
        }

        private void rdbDetByProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbDetByProduct.Checked && invDiffId != "") SearchDetFinalInventoryByProducts();
        }

        private void rdbDetByCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbDetByCategory.Checked && invDiffId != "") SearchDetFinalInventoryByCategories();
        }

        #endregion
    }
}
