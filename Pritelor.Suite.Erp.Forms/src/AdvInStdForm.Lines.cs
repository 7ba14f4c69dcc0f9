/*
 * Edits the detail lines of a warehouse entry, which are held in the in-memory table
 * DataTableLines, and fills an entry's header and lines from a typed document code. Lines are
 * added, edited, merged, split per serial and deleted in that table. Each such change recalculates
 * totals through CalculateTotalLines and sets linesChange. Deleted rows keep RowState Deleted
 * while they stay in the table, so every lookup here skips them by state and finds rows by
 * inoutln_id. The concept chosen in cmbAdmnType must come before any line is opened, and it sets
 * default or forced product status and condition. Shared fields such as inId, inLineId,
 * lineSerialId and addingLine carry the current entry and line from PrepareToEditLines into
 * EditLines and DeleteLines, and from AddLines into AddSerialLine and ModifyLines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite.Core.Catalogs;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Formulario para la captura y modificación de entradas de almacén.
    /// </summary>
    public partial class AdvInStdForm : TemplateForm
    {
        #region "Listado de métodos"
        /// <summary>
        /// Metodo en donde se preparan los controles para editar lineAdd
        /// </summary>
        private void PrepareToEditLines()
        {
            //Si no se ha seleccionado el concepto de la entrada avisa y ya no continua con el proceso
            if (cmbAdmnType.SelectedValue.ToString() == "-1")
            {
                // The concept combo holds "-1" while nothing is chosen. The user is sent back to
                // the header tab with focus on that combo, and the line editor stays closed.
                MessageBox.Show("Seleccione el Concepto de la Entrada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                cmbAdmnType.Focus();
            }
            else
            {
                // addingLine false marks the open editor as holding an existing row.
                // PrepareToAddLines sets it back to true for a new line.
                addingLine = false;

                //Si es que se selecciono alguna fila entra a buscar los datos
                if (dgdAdmnProductDetail.CurrentRowIndex != -1)
                {
                    //Obtiene el id de la linea que seleccionó
                    inLineId = dgdAdmnProductDetail.GetCurrentRowId("inoutln_id").ToString();

                    // The row is found by inoutln_id rather than by the grid's index, because rows
                    // marked Deleted keep their place in DataTableLines and would shift positions.
                    int idx = 0;
                    // Deleted rows are skipped because reading their current values throws
                    // DeletedRowInaccessibleException.
                    for (int i = 0; i < DataTableLines.Rows.Count; i++)
                    {
                        //Cambie esta condicion porque checa la fila que sea igual al id, pero tambien toma en cuenta las filas eliminadas
                        if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && DataTableLines.Rows[i]["inoutln_id"].ToString() == inLineId)
                        {
                            idx = i;
                            // Setting i to the row count ends the loop at the first live match.
                            i = DataTableLines.Rows.Count;
                        }
                    }

                    //Se guarda el id de la linea de serie del producto para comparar con otras lineas
                    //y checar que realmente no exista
                    if (DataTableLines.Rows[idx]["activated"].ToString() == "0")
                    {
                        // Only lines whose activated text is "0" reach here. The warning in the
                        // else branch shows that any other value means the line is already
                        // reflected in inventory.
                        inOutLine.DataHelper = DataHelper;
                        ShowAdmnLineFields(true);
                        // EnableLineFields(false) locks the product search, product id, product
                        // code and ordered quantity. An edit can therefore change delivered
                        // quantity, cost, currency, statuses, box and expiry, but not the product.
                        EnableLineFields(false);
                        // lineSerialId now holds the row's serial for the duplicate check in
                        // EditLines. ResetAdmnLineFields puts it back to "-1" when the editor is
                        // cleared.
                        lineSerialId = DataTableLines.Rows[idx]["serial_id"].ToString();
                        mskTxtAdmnProductID.Text = DataTableLines.Rows[idx]["product_id"].ToString();
                        mskTxtAdmnQtyOrdered.Text = DataTableLines.Rows[idx]["qty_ordered"].ToString();
                        mskTxtAdmnQtyDelivered.Text = DataTableLines.Rows[idx]["qty_delivered"].ToString();
                        mskTxtAdmnUnitaryCost.Text = DataTableLines.Rows[idx]["unitary_cost"].ToString();
                        cmbAdmnCurrencyID.SelectedValue = DataTableLines.Rows[idx]["currency_id"].ToString();

                        //Despliega el codigo del producto asignado
                        if (mskTxtAdmnProductID.Text != "")
                        {
                            invOp.DataHelper = DataHelper;
                            // The code shown is looked up again from the product id. When the
                            // lookup returns null, the code box keeps whatever text it already
                            // had.
                            object productCode = invOp.GetProductCode(Convert.ToInt32(mskTxtAdmnProductID.Text));
                            if (productCode != null)
                            {
                                mskTxtAdmnProductCode.Text = productCode.ToString();
                            }
                        }

                        cmbAdmnProductStatusID.SelectedValue = DataTableLines.Rows[idx]["prod_status_id"].ToString();

                        cmbAdmnProductConditionStatus.SelectedValue = DataTableLines.Rows[idx]["condition_id"].ToString();

                        // A stored status of "0" selects the second radio button and any other
                        // value selects the first. This matches how EditLines and AddLines write
                        // status 0 with "No" and status 1 with "Si".
                        if (DataTableLines.Rows[idx]["status"].ToString() == "0")
                        {
                            rdbAdmnLineAttended2.Checked = true;
                        }
                        else
                        {
                            rdbAdmnLineAttended1.Checked = true;
                        }

                        // The expiry date comes from the selected row. If
                        // reading or assigning it throws, the picker is left unchecked, which
                        // later means no expiry date.
                        try
                        {
                            // Checked is set before Value, so a successful read leaves the picker
                            // checked. A DBNull date turns into an empty string,
                            // Convert.ToDateTime throws FormatException on it, and the catch then
                            // clears the check.
                            dtpAdmnExpirationDate.Checked = true;
                            dtpAdmnExpirationDate.Value = Convert.ToDateTime(DataTableLines.Rows[idx]["expiration_date"].ToString());
                        }
                        catch (Exception ex1)
                        {
                            ex1.ToString();
                            if (dtpAdmnExpirationDate.Checked)
                                dtpAdmnExpirationDate.Checked = false;
                        }

                        // With a DBNull box code the text box is not touched and keeps whatever it
                        // held before.
                        if (!(DataTableLines.Rows[idx]["box_code"] is DBNull))
                            mskTxtAdmnBoxCode.Text = DataTableLines.Rows[idx]["box_code"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("La linea no puede ser editada puesto que ya ha sido reflejada en inventario.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the open editor back into the row whose inoutln_id is inLineId, but only after
        /// AddSupplierProduct agrees. If another live row that is not yet activated matches every
        /// key field, the user may merge the two: that row's qty_delivered grows by the typed
        /// quantity, its extended_cost is recomputed, and the edited row is deleted. In every other
        /// case the edited row takes all values from the form, with the condition forced by the
        /// concept.
        /// </summary>
        private void EditLines()
        {
            // AddSupplierProduct gates the whole edit. When it returns false, no row changes and
            // this method shows no message.
            if (AddSupplierProduct())
            {
                // status stays "" when neither radio button or both are checked. No row's status
                // text equals "", so in that case no merge candidate is found.
                string status = "";
                //Obtiene el estatus segun este checada la opción de Aceptado o No
                if (rdbAdmnLineAttended1.Checked == true && rdbAdmnLineAttended2.Checked == false)
                    status = "1";
                if (rdbAdmnLineAttended2.Checked == true && rdbAdmnLineAttended1.Checked == false)
                    status = "0";

                bool allow = true;

                ////Comparar la linea que se esta por guardar con todas las lineas en memoria, 
                //////si todos los datos de la linea nueva son iguales a 
                ////cualquier linea actual, por mucho que cambie el id, avisara que esa linea ya existe y preguntara si se desea actualizar solo la cantidad
                for (int l = 0; l < DataTableLines.Rows.Count; l++)
                {
                    // A candidate must be a different live row with the same product, serial, unit
                    // cost, currency, product status, condition, accepted status, box code and
                    // expiry day, and with activated 0. Costs are compared as float, so a row
                    // holding 10.5 matches the typed text "10.50". Box codes match when both are
                    // empty or DBNull, or when they are equal after trimming. Expiry dates are
                    // compared as "yyyy/MM/dd", so the time of day is ignored.
                    if (DataTableLines.Rows[l].RowState != DataRowState.Deleted)
                    {
                        if (DataTableLines.Rows[l]["inoutln_id"].ToString() != inLineId &&
                            DataTableLines.Rows[l]["product_id"].ToString() == mskTxtAdmnProductID.Text &&
                           (DataTableLines.Rows[l]["serial_id"].ToString() == lineSerialId && Convert.ToSingle(DataTableLines.Rows[l]["unitary_cost"]) == Convert.ToSingle(mskTxtAdmnUnitaryCost.Text)) &&
                            DataTableLines.Rows[l]["currency_id"].ToString() == cmbAdmnCurrencyID.SelectedValue.ToString() &&
                            DataTableLines.Rows[l]["prod_status_id"].ToString() == cmbAdmnProductStatusID.SelectedValue.ToString() &&
                            DataTableLines.Rows[l]["condition_id"].ToString() == cmbAdmnProductConditionStatus.SelectedValue.ToString() &&
                            DataTableLines.Rows[l]["status"].ToString() == status &&
                            ((DataTableLines.Rows[l]["box_code"] is DBNull && mskTxtAdmnBoxCode.Text.Trim() == "") ||
                            (!(DataTableLines.Rows[l]["box_code"] is DBNull) && mskTxtAdmnBoxCode.Text.Trim() != "" && DataTableLines.Rows[l]["box_code"].ToString() == mskTxtAdmnBoxCode.Text.Trim())) &&
                            ((DataTableLines.Rows[l]["expiration_date"] is DBNull && dtpAdmnExpirationDate.Checked == false) ||
                            (!(DataTableLines.Rows[l]["expiration_date"] is DBNull) && dtpAdmnExpirationDate.Checked == true && dtpAdmnExpirationDate.Value.ToString("yyyy/MM/dd") == Convert.ToDateTime(DataTableLines.Rows[l]["expiration_date"].ToString()).ToString("yyyy/MM/dd"))) &&
                            Convert.ToInt32(DataTableLines.Rows[l]["activated"]) == 0
                            )
                        {
                            // On No the scan moves on to later rows, so a second matching row asks
                            // again. If every offer is declined, the edit is saved normally below.
                            if (MessageBox.Show("Ya hay otra linea con los mismos datos que la que desea agregar. ¿Desea sumar los productos a la linea ya existente?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                //Le suma la cantidad que le asigno a la linea original dejandola como unica
                                DataTableLines.Rows[l]["qty_delivered"] = Convert.ToDouble(DataTableLines.Rows[l]["qty_delivered"].ToString()) + Convert.ToDouble(mskTxtAdmnQtyDelivered.Text);
                                // extended_cost is rebuilt from the new total. For example, a row
                                // holding 3 units at 12.5 with 2 units typed becomes qty_delivered
                                // 5 and extended_cost 62.5.
                                DataTableLines.Rows[l]["extended_cost"] = Convert.ToDouble(DataTableLines.Rows[l]["unitary_cost"].ToString()) * Convert.ToDouble(DataTableLines.Rows[l]["qty_delivered"].ToString());
                                
                                //se elimina de la Pantalla la linea que se realizo o el intento de duplicar
                                for (int line = 0; line < DataTableLines.Rows.Count; line++)
                                {
                                    // A second scan finds the edited row by inoutln_id. The editor
                                    // is cleared and hidden, and then that row is marked Deleted,
                                    // because its quantity now lives in row l.
                                    if (DataTableLines.Rows[line].RowState != DataRowState.Deleted && DataTableLines.Rows[line]["inoutln_id"].ToString() == inLineId)
                                    {
                                        ResetAdmnLineFields();
                                        ShowAdmnLineFields(false);
                                        // The row being edited is deleted once its qty has been
                                        // merged. The return skips
                                        // the success message further down.
                                        DataTableLines.Rows[line].Delete();
                                        CalculateTotalLines();
                                        linesChange = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }

                //Si no se encontro la linea repetida y todos los otros datos estan bien, entonces la modifica
                if (allow)
                {
                    //Obtiene el indice de la linea que se quiere editar
                    int idx = -1;
                    // This is the same first-live-match search by inoutln_id as in
                    // PrepareToEditLines, done again because the merge loop may have run in
                    // between.
                    for (int i = 0; i < DataTableLines.Rows.Count; i++)
                    {
                        //Cambie esta condicion porque checa la fila que sea igual al id, pero tambien toma en cuenta las filas eliminadas
                        if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && DataTableLines.Rows[i]["inoutln_id"].ToString() == inLineId)
                        {
                            idx = i;
                            i = DataTableLines.Rows.Count;
                        }
                    }

                    invOp.DataHelper = DataHelper;

                    //Ingresa los datos en la fila especificada
                    DataTableLines.Rows[idx]["product_id"] = Convert.ToInt32(mskTxtAdmnProductID.Text);
                    DataTableLines.Rows[idx]["product_code"] = mskTxtAdmnProductCode.Text;
                    // product_code is stored as it was typed, while product_name is read from the
                    // product id through invOp, which has just been given the current DataHelper.
                    DataTableLines.Rows[idx]["product_name"] = invOp.GetProductName(Convert.ToInt32(mskTxtAdmnProductID.Text));
                    DataTableLines.Rows[idx]["qty_ordered"] = Convert.ToDouble(mskTxtAdmnQtyOrdered.Text);
                    DataTableLines.Rows[idx]["qty_delivered"] = Convert.ToDouble(mskTxtAdmnQtyDelivered.Text);
                    DataTableLines.Rows[idx]["unitary_cost"] = Convert.ToDouble(mskTxtAdmnUnitaryCost.Text);
                    // extended_cost is unit cost times delivered quantity, for example 12.5 × 4 =
                    // 50. qty_ordered plays no part in the cost.
                    DataTableLines.Rows[idx]["extended_cost"] = Convert.ToDouble(mskTxtAdmnUnitaryCost.Text) * Convert.ToDouble(mskTxtAdmnQtyDelivered.Text);

                    DataTableLines.Rows[idx]["currency_id"] = Convert.ToInt32(cmbAdmnCurrencyID.SelectedValue.ToString());
                    // Both the currency id and the combo's displayed text are stored, as is done
                    // below for the product status.
                    DataTableLines.Rows[idx]["currency_code"] = cmbAdmnCurrencyID.Text;

                    //Si el Concepto de la entrada es Producto Defectuoso se lo asigna automaticamente
                    if (Convert.ToInt32(cmbAdmnType.SelectedValue.ToString()) == 5)
                    {
                        DataTableLines.Rows[idx]["condition_id"] = 4;
                    }
                    //Si el Concepto de la entrada es una devolucion se lo asigna automaticamente
                    else if (Convert.ToInt32(cmbAdmnType.SelectedValue.ToString()) == 6 |
                        Convert.ToInt32(cmbAdmnType.SelectedValue.ToString()) == 7)
                    {
                        DataTableLines.Rows[idx]["condition_id"] = 3;
                    }
                    else
                    {
                        DataTableLines.Rows[idx]["condition_id"] = Convert.ToInt32(cmbAdmnProductConditionStatus.SelectedValue.ToString());
                    }

                    DataTableLines.Rows[idx]["prod_status_id"] = Convert.ToInt32(cmbAdmnProductStatusID.SelectedValue.ToString());
                    DataTableLines.Rows[idx]["product_status"] = cmbAdmnProductStatusID.Text;

                    //Guarda el estatus segun este checado
                    if (rdbAdmnLineAttended1.Checked == true && rdbAdmnLineAttended2.Checked == false)
                    {
                        DataTableLines.Rows[idx]["status"] = 1;
                        DataTableLines.Rows[idx]["attended"] = "Si";
                    }
                    if (rdbAdmnLineAttended2.Checked == true && rdbAdmnLineAttended1.Checked == false)
                    {
                        DataTableLines.Rows[idx]["status"] = 0;
                        DataTableLines.Rows[idx]["attended"] = "No";
                    }

                    if (dtpAdmnExpirationDate.Checked)
                    {
                        // The date is stored as "yyyy-MM-dd" text. The merge checks parse it back
                        // with Convert.ToDateTime and compare only the day.
                        DataTableLines.Rows[idx]["expiration_date"] = dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        DataTableLines.Rows[idx]["expiration_date"] = DBNull.Value;
                    }

                    // An empty box code is stored as DBNull. The merge checks treat DBNull as
                    // equal to an empty box code field.
                    if (mskTxtAdmnBoxCode.Text != "")
                        DataTableLines.Rows[idx]["box_code"] = mskTxtAdmnBoxCode.Text.Trim();
                    else
                        DataTableLines.Rows[idx]["box_code"] = DBNull.Value;
                }

                // Totals are recomputed only after the row is written, so they include the new
                // quantity and cost.
                CalculateTotalLines();
                MessageBox.Show("La linea ha sido modificada exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                ResetAdmnLineFields();
                ShowAdmnLineFields(false);

                // linesChange flags that the lines were changed. Every successful add, edit,
                // merge, split and delete in this class sets it.
                linesChange = true;
            }
        }

        /// <summary>
        /// Marks the selected grid line as deleted in DataTableLines, but only while its activated
        /// text is "0". A row that came from the database stays in the table with RowState Deleted.
        /// A row added in this session is removed at once, as DataRow.Delete does for Added rows.
        /// </summary>
        private void DeleteLines()
        {
            // CurrentRowIndex is -1 when the grid has no current row, and then nothing happens.
            if (dgdAdmnProductDetail.CurrentRowIndex != -1)
            {
                //Obtiene el id de la linea que seleccionó
                inLineId = dgdAdmnProductDetail.GetCurrentRowId("inoutln_id").ToString();

                int idx = 0;
                for (int i = 0; i < DataTableLines.Rows.Count; i++)
                {
                    //Cambie esta condicion porque checa la fila que sea igual al id, pero tambien toma en cuenta las filas eliminadas
                    if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && DataTableLines.Rows[i]["inoutln_id"].ToString() == inLineId)
                    {
                        idx = i;
                        i = DataTableLines.Rows.Count;
                    }
                }

                if (DataTableLines.Rows[idx]["activated"].ToString() == "0")
                {
                    DataTableLines.Rows[idx].Delete();

                    CalculateTotalLines();

                    // inLineId is cleared because the line it named is gone.
                    inLineId = "";
                    MessageBox.Show("La linea ha sido borrada exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ShowAdmnLineFields(false);

                    linesChange = true;
                }
                else
                {
                    MessageBox.Show("La linea no puede ser borrada puesto que ya ha sido reflejada en inventario.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// When the text before the first '-' of the document code is "TR", the two warehouse
        /// combos follow the sourceWarehouseEnabled and destinationWarehouseEnabled settings. Any
        /// other code leaves them as they are. An empty code splits into one empty part, so doc[0]
        /// always exists.
        /// </summary>
        private void ValidateThemeVariables()
        {
            string IoDocCode = mskTxtAdmnIODocCode.Text;
            string[] doc = IoDocCode.Split('-');
            if (doc[0] == "TR")
            {
                cmbAdmnSourceWarehouseID.Enabled = this.sourceWarehouseEnabled;
                cmbAdmnDestinatedWarehouseID.Enabled = this.destinationWarehouseEnabled;
            }
        }

        /// <summary>
        /// Resolves the code typed in mskTxtAdmnIODocCode by its first three characters. PO- loads
        /// the open lines of a purchase order as new entry lines, and TR- or EX- load the existing
        /// entry tied to that document. OO- loads an entry tied to an outgoing record of that code,
        /// or to the code itself. A code of three characters or fewer, or with any other prefix,
        /// shows a warning and resets the form through PrepareToAdd.
        /// </summary>
        private void LoadFromDocument()
        {
            string strQuery = "";

            // inId is reset before the lookup, so no earlier entry id carries over into this
            // document.
            inId = "-1";
            Object tempObj = null;
            // A length above 3 means Substring(0, 3) always has three characters and at least one
            // character follows the prefix.
            if (mskTxtAdmnIODocCode.Text != "" && mskTxtAdmnIODocCode.Text.Length > 3)
            {
                // The code is upper-cased first, so "po-12" matches the "PO-" prefix and the order
                // code.
                mskTxtAdmnIODocCode.Text = mskTxtAdmnIODocCode.Text.ToUpper();
                cmbAdmnProjectID.Enabled = true;
                //Borra las posibles líneas que se hayan agregado con otra orden de compra
                if (!(pchOrderLoaded && pchOrderCode != mskTxtAdmnIODocCode.Text && mskTxtAdmnIODocCode.Text.Substring(0, 3) == "PO-"))
                {
                    DataTableLines.Clear();
                    DataTableTotalLines.Clear();
                }

                //Checa si el código ingresado manualmente corresponde a un Orden de Compra
                if (mskTxtAdmnIODocCode.Text.Substring(0, 3) == "PO-" || mskTxtAdmnIODocCode.Text.Substring(0, 3) == "TR-" || mskTxtAdmnIODocCode.Text.Substring(0, 3) == "OO-" || mskTxtAdmnIODocCode.Text.Substring(0, 3) == "EX-")
                {
                    //Busca si la orden de compra ingresada existe
                    if (mskTxtAdmnIODocCode.Text.Substring(0, 3) == "PO-")
                    {
                        // Single quotes are doubled before the code goes into the SQL text, so O'X
                        // becomes O''X inside the literal.
                        strQuery = "SELECT code FROM pch_orders WHERE code = '" + mskTxtAdmnIODocCode.Text.ToUpper().Replace("'", "''") + "'";
                        tempObj = DataHelper.QueryScalar(strQuery);
                        // A null result means no order has this code. Control then falls through
                        // the TR-/EX- and OO- tests, which a PO- code never matches, so the method
                        // ends without a message.
                        if (tempObj != null)
                        {
                            // Loading a different order over one already loaded needs
                            // confirmation. If the user declines, the old code is put back and
                            // its lines are kept.
                            if (pchOrderLoaded && pchOrderCode != mskTxtAdmnIODocCode.Text)
                            {
                                if (MessageBox.Show("Si carga una nueva Orden de Compra \nperderá la Orden de compra que se encuentra cargada\n¿Desea continuar?", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    // On Yes the new code is kept and the header and lines are
                                    // cleared. The typed code is then written back into the box
                                    // after ResetAdmnFields runs.
                                    pchOrderCode = mskTxtAdmnIODocCode.Text;
                                    ResetAdmnFields();
                                    DataTableLines.Clear();
                                    DataTableTotalLines.Clear();
                                    mskTxtAdmnIODocCode.Text = pchOrderCode;
                                }
                                else
                                {
                                    mskTxtAdmnIODocCode.Text = pchOrderCode;
                                    return;
                                }
                            }
                            else
                            {
                                pchOrderCode = mskTxtAdmnIODocCode.Text;
                            }

                            // Only statuses 5, 9, 10 and 11 load lines. Status 8 and every other
                            // value get their own warning, and each warning path resets the form
                            // with PrepareToAdd and clears pchOrderLoaded.
                            Object orderStatus = DataHelper.QueryScalar("SELECT status FROM pch_orders WHERE code = '" + mskTxtAdmnIODocCode.Text.ToUpper().Replace("'", "''") + "'");

                            if (orderStatus.ToString() == "5" || orderStatus.ToString() == "9" || orderStatus.ToString() == "10" || orderStatus.ToString() == "11")
                            {
                                invOp.DataHelper = DataHelper;

                                //Load the Order in the DataTableLine
                                invOp.ValidateInPurchase(mskTxtAdmnIODocCode.Text);
                                DataTable tempDT = new DataTable();
                                tempDT = DataHelper.DataTable;

                                // Loading goes on when the order already has an entry, as reported
                                // by POHasIn, or when that result has rows. Otherwise the user is
                                // told that every product is already tied to an entry.
                                bool existIn = POHasIn();

                                if (existIn || tempDT.Rows.Count > 0)
                                {
                                    //Carga el encabezado de la Orden de Compra                               
                                    strQuery = "SELECT a.pch_order_id,a.bpartner_id,a.wrhs_id,a.date_promised,a.type,";
                                    strQuery = strQuery + "COUNT(b.pch_order_line_id) AS lines_number,a.project_id ";
                                    strQuery = strQuery + "FROM pch_orders a ";
                                    strQuery = strQuery + "INNER JOIN pch_order_lines b ON (a.pch_order_id = b.pch_order_id) ";
                                    strQuery = strQuery + "INNER JOIN warehouses c ON (a.wrhs_id = c.wrhs_id) ";
                                    strQuery = strQuery + "INNER JOIN products d ON (b.product_id = d.product_id) ";
                                    strQuery = strQuery + "WHERE a.code = '" + mskTxtAdmnIODocCode.Text.Replace("'", "''") + "' AND b.qty_delivered < b.qty_ordered AND d.inventariable = '1'";
                                    strQuery = strQuery + "GROUP BY a.pch_order_id,a.bpartner_id,a.wrhs_id,a.date_promised,a.type,a.project_id";
                                    DataHelper.Query(strQuery);

                                    if (DataHelper.Next())
                                    {
                                        String ppchOrderId = DataHelper.FieldValue("pch_order_id").ToString();
                                        String ppartnerId = DataHelper.FieldValue("bpartner_id").ToString();
                                        String pwrhsId = DataHelper.FieldValue("wrhs_id").ToString();
                                        String ptype = DataHelper.FieldValue("type").ToString();
                                        DateTime ppromisedReceptionDate = Convert.ToDateTime(DataHelper.FieldValue("date_promised").ToString());
                                        int lineCount = Convert.ToInt32(DataHelper.FieldValue("lines_number").ToString());

                                        // Order type "2" selects concept 4, and any other type
                                        // selects concept 3.
                                        if (ptype == "2")
                                        {
                                            cmbAdmnType.SelectedValue = "4";
                                        }
                                        else
                                        {
                                            cmbAdmnType.SelectedValue = "3";
                                        }

                                        // A non-empty project id selects the order's project and
                                        // locks the combo. If the combo still shows "-1"
                                        // afterwards, either because there was no project or
                                        // because the value is not in its list, it is enabled
                                        // again.
                                        if (DataHelper.FieldValue("project_id") != DBNull.Value && DataHelper.FieldValue("project_id").ToString() != "")
                                        {
                                            cmbAdmnProjectID.SelectedValue = Convert.ToInt32(DataHelper.FieldValue("project_id").ToString());
                                            cmbAdmnProjectID.Enabled = false;
                                        }

                                        if (cmbAdmnProjectID.SelectedValue.ToString() == "-1")
                                        {
                                            cmbAdmnProjectID.Enabled = true;
                                        }

                                        cmbAdmnStatus.SelectedValue = 2; //Valor ASIGNED
                                        mskTxtAdmnSourceID.Text = ppartnerId;
                                        cmbAdmnDestinatedWarehouseID.SelectedValue = pwrhsId;
                                        dtpAdmnPromissedReceptionDate.Value = ppromisedReceptionDate;

                                        if (lineCount > 0)
                                        {
                                            // The array is sized by the count of short lines. When
                                            // an entry already exists, the query below reads every
                                            // line with qty_ordered > 0, and then the array is
                                            // rebuilt from the rows read.
                                            int[] selectedLines = new int[lineCount];

                                            // With an existing entry, every line of inventory
                                            // products with qty_ordered > 0 is taken in line_index
                                            // order, including lines already fully delivered.
                                            // Otherwise the ids come from the rows
                                            // ValidateInPurchase left in tempDT.
                                            if (existIn)
                                            {
                                                strQuery = "SELECT a.pch_order_line_id FROM pch_order_lines a ";
                                                strQuery = strQuery + "INNER JOIN products b ON (a.product_id = b.product_id) ";
                                                strQuery = strQuery + "WHERE a.pch_order_id = '" + ppchOrderId + "' AND a.qty_ordered > 0  AND b.inventariable = '1' ";
                                                strQuery = strQuery + "ORDER BY line_index";
                                                DataHelper.Query(strQuery);
                                                int countMe = 0;
                                                List<int> foundLines = new List<int>();
                                                while (DataHelper.Next())
                                                {
                                                    foundLines.Add(Convert.ToInt32(DataHelper.FieldValue("pch_order_line_id").ToString()));
                                                    countMe++;
                                                }
                                                selectedLines = foundLines.ToArray();
                                            }
                                            else
                                            {
                                                // Here selectedLines keeps its lineCount slots and
                                                // is filled from tempDT's pch_order_line_id column
                                                // in row order.
                                                for (int i = 0; i < tempDT.Rows.Count; i++)
                                                {
                                                    //Este for es el que carga las líneas que le faltan  a la Orden de Compra
                                                    selectedLines[i] = Convert.ToInt32(tempDT.Rows[i]["pch_order_line_id"].ToString());
                                                }
                                            }
                                            // selectedLines and documentCode are handed over
                                            // through Variables to SearchLines and
                                            // AddLinesFromDocument, which run right after. Setting
                                            // pchOrderLoaded makes a later, different PO- code ask
                                            // before it replaces this order.
                                            Variables.Add("selectedLines", selectedLines);
                                            Variables.Add("documentCode", mskTxtAdmnIODocCode.Text);
                                            SearchLines();
                                            AddLinesFromDocument();
                                            pchOrderLoaded = true;
                                        }
                                        else
                                        {
                                            MessageBox.Show("La Orden de Compra que proporcionó no contiene líneas de Productos", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            PrepareToAdd();
                                            pchOrderLoaded = false;
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Todos los Productos relacionados a la Orden de Compra " + mskTxtAdmnIODocCode.Text + "\nya se encuentran relacionados alguna Orden de Entrada", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    PrepareToAdd();
                                    pchOrderLoaded = false;
                                    return;
                                }
                            }
                            else
                            {
                                if (orderStatus.ToString() == "8")
                                {
                                    MessageBox.Show("Todas las líneas de la Orden de Compra que proporcionó\nse encuentran relacionadas a alguna Orden de Entrada", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    PrepareToAdd();
                                    pchOrderLoaded = false;
                                    return;
                                }
                                else
                                {
                                    MessageBox.Show("Solo se pueden cargar Ordenes de Compra que tengan estatus de: \n*Autorizado \n*Autorizado y Enviado \n*Autorizado y Confirmado \n*Atendida Incompleta", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    PrepareToAdd();
                                    pchOrderLoaded = false;
                                    return;
                                }
                            }
                        }
                    }

                    if (mskTxtAdmnIODocCode.Text.Substring(0, 3) == "TR-" || mskTxtAdmnIODocCode.Text.Substring(0, 3) == "EX-")
                    {
                        // A true result means, as the warning says, that the document already
                        // belongs to an entry. For TR- and EX- the code box is then emptied and
                        // focused.
                        if (invOp.ValidateIoDocCode(mskTxtAdmnIODocCode.Text))
                        {
                            MessageBox.Show("El documento que proporcionó ya se encuentra relacionado a una Entrada", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            mskTxtAdmnIODocCode.Text = "";
                            mskTxtAdmnIODocCode.Focus();
                            return;
                        }
                        else
                        {
                            // The incoming entry (type '0') whose iodoc_code equals the typed code
                            // is loaded for editing. When no such entry exists, the method ends
                            // without a message.
                            strQuery = "SELECT inout_id FROM inouts WHERE type = '0' AND iodoc_code = '" + mskTxtAdmnIODocCode.Text.Replace("'", "''") + "'";
                            tempObj = DataHelper.QueryScalar(strQuery);
                            if (tempObj != null)
                            {
                                inOut.DataHelper = DataHelper;
                                inId = tempObj.ToString();
                                if (inOut.LoadInOut(Convert.ToInt32(inId)))
                                {
                                    // adding and editing switch the form into editing an existing
                                    // entry. tabPageNewIn is added to tabControlContent only when
                                    // it is missing, so it never appears twice.
                                    adding = false;
                                    editing = true;
                                    if (!tabControlContent.Controls.Contains(tabPageNewIn))
                                    {
                                        tabControlContent.Controls.Add(tabPageNewIn);
                                    }                                    
                                    LoadAdmnFieldsFromInOut();
                                    SearchLines();

                                    // No lines after SearchLines means, according to the message,
                                    // that the related outgoing record has not been shipped yet.
                                    // The form is then reset for a new entry.
                                    if (DataTableLines.Rows.Count == 0)
                                    {
                                        MessageBox.Show("La Salida relacionada a la Entrada que\nse quiere cargar no ha sido Embarcada ", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        PrepareToAdd();
                                    }

                                    btnAdmnPrint.Enabled = true;
                                    btnAdmnPrintLabel.Enabled = true;
                                    tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                                    ShowAdmnLineFields(false);
                                    pchOrderLoaded = false;
                                }
                                else
                                {
                                    // inId is cleared when LoadInOut fails, and no fields are
                                    // filled after the message.
                                    inId = "";
                                    string textError = "Hubo un error cargando el registro de la base de datos";
                                    MessageBox.Show(textError, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                return;
                            }
                        }
                    }

                    if (mskTxtAdmnIODocCode.Text.Substring(0, 3) == "OO-")
                    {
                        // Unlike TR- and EX-, a rejected OO- code stays in the box and only gets
                        // focus.
                        if (invOp.ValidateIoDocCode(mskTxtAdmnIODocCode.Text))
                        {
                            MessageBox.Show("El documento que proporcionó ya se encuentra relacionado a una Entrada", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            mskTxtAdmnIODocCode.Focus();
                            return;
                        }
                        else
                        {
                            //Busca si es Salida que contenga un mismo Documento de Salida
                            tempObj = DataHelper.QueryScalar("SELECT inout_id FROM inouts WHERE type = '0' AND iodoc_code NOTNULL AND iodoc_code <> '' AND iodoc_code in (SELECT iodoc_code FROM inouts WHERE iodoc_code NOTNULL AND iodoc_code <> '' AND type = 1 AND code = '" + mskTxtAdmnIODocCode.Text.Replace("'", "''") + "')");
                            if (tempObj != null)
                            {
                                inId = tempObj.ToString();
                            }
                            else
                            {
                                //Busca si la Entrada tiene un Código de Documento Asignado
                                tempObj = DataHelper.QueryScalar("SELECT inout_id FROM inouts WHERE type = '0' AND iodoc_code NOTNULL AND iodoc_code = '" + mskTxtAdmnIODocCode.Text.Replace("'", "''") + "'");
                                if (tempObj != null)
                                {
                                    inId = tempObj.ToString();
                                }
                            }

                            if (inId != "")
                            {
                                inOut.DataHelper = DataHelper;
                                if (inOut.LoadInOut(Convert.ToInt32(inId)))
                                {
                                    // The typed code is saved in ioDocCode and written back after
                                    // the entry's fields are loaded, so the box keeps showing the
                                    // OO- code.
                                    string ioDocCode = mskTxtAdmnIODocCode.Text;

                                    adding = false;
                                    editing = true;
                                    if (!tabControlContent.Controls.Contains(tabPageNewIn))
                                    {
                                        tabControlContent.Controls.Add(tabPageNewIn);
                                    }
                                    
                                    LoadAdmnFieldsFromInOut();
                                    SearchLines();
                                    btnAdmnPrint.Enabled = true;
                                    btnAdmnPrintLabel.Enabled = true;
                                    tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                                    ShowAdmnLineFields(false);
                                    mskTxtAdmnIODocCode.Text = ioDocCode;
                                    pchOrderLoaded = false;
                                }
                                else
                                {
                                    inId = "";
                                    string textError = "Hubo un error cargando el registro de la base de datos";
                                    MessageBox.Show(textError, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("No se encontro ningún documento con el Código indicado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    PrepareToAdd();
                    pchOrderLoaded = false;
                }
            }
            else
            {
                MessageBox.Show("El Código no corresponde a un Código válido para un documento de entrada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                PrepareToAdd();
                pchOrderLoaded = false;
            }
        }
        #endregion

        #region "Líneas de la entrada"
        /// <summary>
        /// Opens the fields of a new line; the entry's concept has to be chosen first.
        /// </summary>
        private void PrepareToAddLines()
        {
            if (cmbAdmnType.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Seleccione el Concepto de la Entrada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                cmbAdmnType.Focus();
            }
            else
            {
                // addingLine true marks the editor as holding a new line. PrepareToEditLines
                // clears the flag again.
                addingLine = true;
                ShowAdmnLineFields(true);
                // ResetAdmnLineFields fills in the base currency and the concept's default product
                // status and condition, and sets lineSerialId to "-1" for the new line.
                ResetAdmnLineFields();
                EnableLineFields(true);
                // EnableDisableUnitaryCost applies the enableUnitaryCost setting to the cost field
                // after the product fields have been enabled.
                EnableDisableUnitaryCost(enableUnitaryCost);
            }
        }

        /// <summary>
        /// Adds the line of the fields to DataTableLines, or adds its quantity to an equal line
        /// not yet in inventory when the user agrees. Nothing is written until the entry is saved.
        /// </summary>
        private void AddLines()
        {
            if (!AddSupplierProduct())
            {
                return;
            }
            // Unlike EditLines, status here is "0" only when the second radio button is checked,
            // and "1" in every other case.
            string status = rdbAdmnLineAttended2.Checked ? "0" : "1";
            for (int l = 0; l < DataTableLines.Rows.Count; l++)
            {
                DataRow line = DataTableLines.Rows[l];
                // Deleted rows are skipped, because reading their fields would throw
                // DeletedRowInaccessibleException.
                if (line.RowState == DataRowState.Deleted) continue;
                // A merge candidate must have no serial ("-1"), because a new line never carries
                // one. It must also match the product, the unit cost compared as float, the
                // currency, both statuses, the accepted status, the box code and the expiry day,
                // and have activated "0".
                if (line["product_id"].ToString() == mskTxtAdmnProductID.Text &&
                    line["serial_id"].ToString() == "-1" &&
                    Convert.ToSingle(line["unitary_cost"]) == Convert.ToSingle(mskTxtAdmnUnitaryCost.Text) &&
                    line["currency_id"].ToString() == cmbAdmnCurrencyID.SelectedValue.ToString() &&
                    line["prod_status_id"].ToString() == cmbAdmnProductStatusID.SelectedValue.ToString() &&
                    line["condition_id"].ToString() == cmbAdmnProductConditionStatus.SelectedValue.ToString() &&
                    line["status"].ToString() == status &&
                    ((line["box_code"] is DBNull && mskTxtAdmnBoxCode.Text.Trim() == "") ||
                    (!(line["box_code"] is DBNull) && line["box_code"].ToString() == mskTxtAdmnBoxCode.Text.Trim())) &&
                    ((line["expiration_date"] is DBNull && !dtpAdmnExpirationDate.Checked) ||
                    (!(line["expiration_date"] is DBNull) && dtpAdmnExpirationDate.Checked && dtpAdmnExpirationDate.Value.ToString("yyyy/MM/dd") == Convert.ToDateTime(line["expiration_date"].ToString()).ToString("yyyy/MM/dd"))) &&
                    line["activated"].ToString() == "0")
                {
                    // On No the scan continues. If no merge is accepted, a separate line is added
                    // below.
                    if (MessageBox.Show("Ya hay otra linea con los mismos datos que la que desea agregar. ¿Desea sumar los productos a la linea ya existente?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        line["qty_delivered"] = Convert.ToDouble(line["qty_delivered"].ToString()) + Convert.ToDouble(mskTxtAdmnQtyDelivered.Text);
                        // For example, a line holding 4 units at 7.25 with 2 more typed becomes
                        // qty_delivered 6 and extended_cost 43.5.
                        line["extended_cost"] = Convert.ToDouble(line["qty_delivered"].ToString()) * Convert.ToDouble(line["unitary_cost"].ToString());
                        CalculateTotalLines();
                        // After a merge the editor is cleared but stays open, so the next line can
                        // be typed. No success message is shown on this path.
                        ResetAdmnLineFields();
                        linesChange = true;
                        return;
                    }
                }
            }

            // SqlHelper and invOp are given the current DataHelper before the sequence and product
            // lookups below.
            SqlHelper.DataHelper = DataHelper;
            invOp.DataHelper = DataHelper;
            if (inId == "")
            {
                // The entry's id is reserved with its first line, so the lines can point to it.
                inId = SqlHelper.NextValue("sq_inouts").ToString();
            }
            // Each line takes its own id from sq_inout_lines, and the line_index below comes from
            // sq_inout_lines_index.
            inLineId = SqlHelper.NextValue("sq_inout_lines").ToString();

            DataRow row = DataTableLines.NewRow();
            row["inoutln_id"] = Convert.ToInt32(inLineId);
            row["inout_id"] = Convert.ToInt32(inId);
            row["line_index"] = SqlHelper.NextValue("sq_inout_lines_index");
            row["product_id"] = Convert.ToInt32(mskTxtAdmnProductID.Text);
            row["product_code"] = mskTxtAdmnProductCode.Text;
            row["product_name"] = invOp.GetProductName(Convert.ToInt32(mskTxtAdmnProductID.Text));
            // An empty ordered quantity takes the delivered one. For example, a blank ordered
            // field with 3 delivered stores 3 in both columns.
            row["qty_ordered"] = Convert.ToDouble(mskTxtAdmnQtyOrdered.Text == "" ? mskTxtAdmnQtyDelivered.Text : mskTxtAdmnQtyOrdered.Text);
            // A line typed by hand starts with nothing delivered before.
            row["qty_delivered_before"] = 0;
            row["qty_delivered"] = Convert.ToDouble(mskTxtAdmnQtyDelivered.Text);
            row["unitary_cost"] = Convert.ToDouble(mskTxtAdmnUnitaryCost.Text);
            row["extended_cost"] = Convert.ToDouble(mskTxtAdmnUnitaryCost.Text) * Convert.ToDouble(mskTxtAdmnQtyDelivered.Text);
            row["currency_id"] = Convert.ToInt32(cmbAdmnCurrencyID.SelectedValue.ToString());
            row["currency_code"] = cmbAdmnCurrencyID.Text;
            // Producto defectuoso (5) y devoluciones (6, 7) llevan su condición.
            if (Convert.ToInt32(cmbAdmnType.SelectedValue.ToString()) == 5)
                row["condition_id"] = 4;
            else if (Convert.ToInt32(cmbAdmnType.SelectedValue.ToString()) == 6 || Convert.ToInt32(cmbAdmnType.SelectedValue.ToString()) == 7)
                row["condition_id"] = 3;
            else
                row["condition_id"] = Convert.ToInt32(cmbAdmnProductConditionStatus.SelectedValue.ToString());
            row["prod_cond_status"] = cmbAdmnProductConditionStatus.Text;
            row["prod_status_id"] = Convert.ToInt32(cmbAdmnProductStatusID.SelectedValue.ToString());
            row["product_status"] = cmbAdmnProductStatusID.Text;
            // New lines carry serial_id -1 together with the serial number invOp returns for -1.
            // AddSerialLine later gives single units their own serial.
            row["serial_id"] = -1;
            row["serial_number"] = invOp.GetSerialNumber(-1);
            row["status"] = Convert.ToInt32(status);
            row["attended"] = status == "1" ? "Si" : "No";
            // activated 0 keeps the line editable and deletable in this class. local_id repeats
            // the line id, and terminal_id records terminalID.
            row["activated"] = 0;
            row["local_id"] = Convert.ToInt32(inLineId);
            row["terminal_id"] = terminalID;
            if (dtpAdmnExpirationDate.Checked)
                row["expiration_date"] = dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd");
            else
                row["expiration_date"] = DBNull.Value;
            // With no box code the column is left unset, so it holds DBNull unless the column
            // defines a default.
            if (mskTxtAdmnBoxCode.Text.Trim() != "")
                row["box_code"] = mskTxtAdmnBoxCode.Text.Trim();
            DataTableLines.Rows.Add(row);

            CalculateTotalLines();
            MessageBox.Show("La linea ha sido agregada exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            ResetAdmnLineFields();
            linesChange = true;
        }

        /// <summary>
        /// Checks the editor in a fixed order and stops at the first problem, showing a warning and
        /// focusing that control. The order is product id, a delivered quantity above zero, unit
        /// cost, then currency, product status and condition, where "-1" means nothing chosen. The
        /// unit cost may be 0; only empty text is refused.
        /// </summary>
        private bool ValidateAdmnLineFields()
        {
            if (mskTxtAdmnProductID.Text == "")
            {
                MessageBox.Show("Tiene que definir el ID del Producto", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskTxtAdmnProductID.Focus();
                return false;
            }
            if (mskTxtAdmnQtyDelivered.Text == "" || Convert.ToDouble(mskTxtAdmnQtyDelivered.Text) <= 0)
            {
                MessageBox.Show("Tiene que definir la Cantidad Entregada", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskTxtAdmnQtyDelivered.Focus();
                return false;
            }
            if (mskTxtAdmnUnitaryCost.Text == "")
            {
                MessageBox.Show("Tiene que definir el Costo Unitario", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskTxtAdmnUnitaryCost.Focus();
                return false;
            }
            if (cmbAdmnCurrencyID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que seleccionar el Tipo de moneda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbAdmnCurrencyID.Focus();
                return false;
            }
            if (cmbAdmnProductStatusID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que seleccionar el Estatus del Producto", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbAdmnProductStatusID.Focus();
                return false;
            }
            if (cmbAdmnProductConditionStatus.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que seleccionar el Subinventario del Producto", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbAdmnProductConditionStatus.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opening sets the bottom panel to 160 pixels and closing sets it to 0, and the top panel
        /// takes the rest of panelAdmnItems. For example, a 500-pixel panel leaves 340 pixels above
        /// an open editor.
        /// </summary>
        private void ShowAdmnLineFields(bool status)
        {
            panelAdmnItemsButtom.Height = status ? 160 : 0;
            panelAdmnItemsTop.Height = panelAdmnItems.Height - panelAdmnItemsButtom.Height;
        }

        /// <summary>
        /// Clears the line editor to the defaults of the current concept. Product status and
        /// condition become 5 and 3 for concepts 6 and 7, 6 and 4 for concept 5, and 0 and 0
        /// otherwise. The currency is set to the one flagged is_base_currency, the expiry date is
        /// turned off, the first radio button is checked, and there is no serial.
        /// </summary>
        private void ResetAdmnLineFields()
        {
            mskTxtAdmnProductID.Text = "";
            mskTxtAdmnProductCode.Text = "";
            mskTxtAdmnQtyOrdered.Text = "";
            mskTxtAdmnQtyDelivered.Text = "";
            mskTxtAdmnUnitaryCost.Text = "";
            mskTxtAdmnBoxCode.Text = "";
            mskIEPS.Text = "";
            mskUnitC.Text = "";
            cmbAdmnCurrencyID.SelectedValue = DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE is_base_currency = '1'").ToString();
            if (cmbAdmnType.SelectedValue.ToString() == "6" || cmbAdmnType.SelectedValue.ToString() == "7")
            {
                cmbAdmnProductStatusID.SelectedValue = "5";
                cmbAdmnProductConditionStatus.SelectedValue = "3";
            }
            else if (cmbAdmnType.SelectedValue.ToString() == "5")
            {
                cmbAdmnProductStatusID.SelectedValue = "6";
                cmbAdmnProductConditionStatus.SelectedValue = "4";
            }
            else
            {
                cmbAdmnProductStatusID.SelectedValue = "0";
                cmbAdmnProductConditionStatus.SelectedValue = "0";
            }
            // Value is set before Checked is cleared, so when the picker is checked again it
            // starts from today.
            dtpAdmnExpirationDate.Value = DateTime.Today;
            dtpAdmnExpirationDate.Checked = false;
            // The second radio button is set to false explicitly, so the pair stays exclusive
            // whether or not the two buttons share a container.
            rdbAdmnLineAttended1.Checked = true;
            rdbAdmnLineAttended2.Checked = false;
            lineSerialId = "-1";
            mskTxtAdmnProductID.Focus();
        }

        /// <summary>
        /// Switches only the product search label, product id, product code and ordered quantity.
        /// Cost, delivered quantity and the combos are not touched here.
        /// </summary>
        private void EnableLineFields(bool status)
        {
            lblBtnAdmnProductID.Enabled = status;
            mskTxtAdmnProductID.Enabled = status;
            mskTxtAdmnProductCode.Enabled = status;
            mskTxtAdmnQtyOrdered.Enabled = status;
        }

        /// <summary>
        /// Shows "activated" as a check box and hides the id columns of the lines' grids.
        /// </summary>
        private void SetLinesDataGridTableStyle(Pritelor.Next.Windows.Forms.DataGrid dataGrid)
        {
            // When the grid has no table style yet there is nothing to change. Only the first
            // style is edited.
            if (dataGrid.TableStyles.Count == 0) return;
            GridColumnStylesCollection columns = dataGrid.TableStyles[0].GridColumnStyles;
            if (columns.Contains("activated"))
            {
                // The text column for activated is replaced by a check box that shows 1 as checked
                // and 0 as clear, under the heading "Reflejada". Removing the column and adding it
                // again moves it to the last position.
                DataGridBoolColumn boolColumn = new DataGridBoolColumn();
                boolColumn.MappingName = "activated";
                boolColumn.HeaderText = "Reflejada";
                boolColumn.FalseValue = 0;
                boolColumn.TrueValue = 1;
                boolColumn.NullValue = DBNull.Value;
                columns.Remove(columns["activated"]);
                columns.Add(boolColumn);
            }
            // These id and technical columns stay in the data, where the merges and lookups read
            // them, but they are removed from the view. Any name that is not present is skipped.
            string[] hidden = { "inoutln_id", "inout_id", "line_index", "iodocln", "product_id", "condition_id", "prod_status_id", "loctn_id",
                "loctn_code", "currency_id", "status", "serial_id", "incoming_date", "import_doc_code", "import_duty_code", "local_id",
                "terminal_id", "sync_date", "qty_delivered_before", "prod_cond_status" };
            foreach (string column in hidden)
            {
                if (columns.Contains(column)) columns.Remove(columns[column]);
            }
            // box_code is dropped when boxFieldsVisible is false. This matches
            // SetColumnNamesAndSizes, which names and sizes that column only when it is shown.
            if (!boxFieldsVisible && columns.Contains("box_code"))
            {
                columns.Remove(columns["box_code"]);
            }
        }

        /// <summary>
        /// Acts only when dg is true. attended is titled from the label text without its colon, so
        /// a label "Aceptado:" gives "Aceptado", and it is sized 60. box_code gets its title and a
        /// width of 120 only while box fields are visible.
        /// </summary>
        private void SetColumnNamesAndSizes(Pritelor.Next.Windows.Forms.DataGrid dataGrid, bool dg)
        {
            if (dg)
            {
                dataGrid.SetColumnName("attended", lblAdmnLineAtended.Text.Replace(":", ""));
                dataGrid.SetColumnSize("attended", 60);
                if (boxFieldsVisible)
                {
                    dataGrid.SetColumnName("box_code", "Código de Caja");
                    dataGrid.SetColumnSize("box_code", 120);
                }
            }
        }

        /// <summary>
        /// Gives one unit of the line inoutlnID the serial serialID: a line of one unit keeps the
        /// serial, a larger one gives a unit to a new line of its own.
        /// </summary>
        public bool AddSerialLine(string inoutlnID, string serialID)
        {
            DataRow line = null;
            foreach (DataRow row in DataTableLines.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row["inoutln_id"].ToString() == inoutlnID)
                {
                    line = row;
                    break;
                }
            }
            // The call returns false when the line is missing or deleted, the serial is empty, or
            // less than one unit was delivered. Past this check it always returns true.
            if (line == null || serialID == "" || Convert.ToDouble(line["qty_delivered"]) < 1)
            {
                return false;
            }
            invOp.DataHelper = DataHelper;
            // With exactly one unit, the line keeps its id and only its serial fields change.
            if (Convert.ToDouble(line["qty_delivered"]) == 1)
            {
                line["serial_id"] = Convert.ToInt32(serialID);
                line["serial_number"] = invOp.GetSerialNumber(Convert.ToInt32(serialID));
            }
            else
            {
                SqlHelper.DataHelper = DataHelper;
                DataRow serialLine = DataTableLines.NewRow();
                // The new row copies every value of the original. It then gets its own inoutln_id,
                // local_id and line_index, one unit ordered and delivered, an extended cost of one
                // unit price, and the serial.
                serialLine.ItemArray = line.ItemArray;
                serialLine["inoutln_id"] = SqlHelper.NextValue("sq_inout_lines");
                serialLine["local_id"] = serialLine["inoutln_id"];
                serialLine["line_index"] = SqlHelper.NextValue("sq_inout_lines_index");
                serialLine["qty_ordered"] = 1;
                serialLine["qty_delivered"] = 1;
                serialLine["extended_cost"] = Convert.ToDouble(line["unitary_cost"]);
                serialLine["serial_id"] = Convert.ToInt32(serialID);
                serialLine["serial_number"] = invOp.GetSerialNumber(Convert.ToInt32(serialID));
                DataTableLines.Rows.Add(serialLine);

                // For example, a line with 5 ordered and 5 delivered at 10 gives a new line of 1 ×
                // 10. The original is left with 4 delivered, 4 ordered and extended_cost 40.
                // qty_ordered is lowered only while it is at least 1, so it never goes below 0.
                line["qty_delivered"] = Convert.ToDouble(line["qty_delivered"]) - 1;
                if (Convert.ToDouble(line["qty_ordered"]) >= 1)
                {
                    line["qty_ordered"] = Convert.ToDouble(line["qty_ordered"]) - 1;
                }
                line["extended_cost"] = Convert.ToDouble(line["qty_delivered"]) * Convert.ToDouble(line["unitary_cost"]);
            }
            CalculateTotalLines();
            linesChange = true;
            return true;
        }

        /// <summary>
        /// Takes the product the bar code reader left in Variables (productId, and price,
        /// currencyId for a supplier's product): one more unit on its line not yet in inventory,
        /// or a new line of one unit.
        /// </summary>
        public void ModifyLines()
        {
            if (!Variables.Contains("productId"))
            {
                return;
            }
            string productId = Variables["productId"].ToString();
            // A missing price becomes "0", and a missing or "0" currencyId becomes the base
            // currency. Variables is cleared after reading, so the reader's values are used only
            // once.
            string price = Variables.Contains("price") ? Variables["price"].ToString() : "0";
            string currencyId = Variables.Contains("currencyId") && Variables["currencyId"].ToString() != "0" ?
                Variables["currencyId"].ToString() : DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE is_base_currency = '1'").ToString();
            Variables.Clear();

            // The first live line of the product that is not yet activated and has no serial gains
            // one unit, whatever its cost, currency or statuses are.
            foreach (DataRow row in DataTableLines.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row["product_id"].ToString() == productId &&
                    row["activated"].ToString() == "0" && row["serial_id"].ToString() == "-1")
                {
                    row["qty_delivered"] = Convert.ToDouble(row["qty_delivered"]) + 1;
                    row["extended_cost"] = Convert.ToDouble(row["qty_delivered"]) * Convert.ToDouble(row["unitary_cost"]);
                    CalculateTotalLines();
                    linesChange = true;
                    barCodeLoaded = true;
                    return;
                }
            }

            // Otherwise the editor is filled for one unit and AddLines runs, so the scanned
            // product goes through AddSupplierProduct and the merge check like a typed line.
            // mskTxtAdmnProductID_Leave is called directly to run the product id handling.
            mskTxtAdmnProductID.Text = productId;
            mskTxtAdmnProductID_Leave(null, null);
            mskTxtAdmnQtyOrdered.Text = "1";
            mskTxtAdmnQtyDelivered.Text = "1";
            mskTxtAdmnUnitaryCost.Text = price;
            cmbAdmnCurrencyID.SelectedValue = currencyId;
            cmbAdmnProductStatusID.SelectedValue = "0";
            cmbAdmnProductConditionStatus.SelectedValue = "0";
            rdbAdmnLineAttended1.Checked = true;
            dtpAdmnExpirationDate.Checked = false;
            AddLines();
            barCodeLoaded = true;
        }

        /// <summary>
        /// Shows the origin fields the entry's concept asks for: a supplier or customer to search
        /// (source types 4 and 3), a warehouse (1 and 2), or none.
        /// </summary>
        private void ValidateAdmnInType()
        {
            try
            {
                // While the combo is being filled its value is the row, not yet a concept's id.
                int inTypeId;
                if (cmbAdmnType.SelectedValue == null || !int.TryParse(cmbAdmnType.SelectedValue.ToString(), out inTypeId))
                    return;
                inOut.DataHelper = DataHelper;
                // The source type is read for the chosen concept. Supplier or customer shows the
                // search label and box, and DialogAssemblyClass opens the customer search only for
                // Customer and the supplier search otherwise.
                int sourceType = inOut.GetDestinationSourceType("source_type", "in_type", "in_type_id", inTypeId);
                bool supplierOrCustomer = sourceType == (int)SourceDestinationTypeConstants.Customer || sourceType == (int)SourceDestinationTypeConstants.Supplier;
                bool warehouse = sourceType == (int)SourceDestinationTypeConstants.NormalWrhs || sourceType == (int)SourceDestinationTypeConstants.FiscalWrhs;

                lblBtnAdmnSourceID.Visible = supplierOrCustomer;
                mskTxtAdmnSourceID.Visible = supplierOrCustomer;
                lblBtnAdmnSourceID.Enabled = supplierOrCustomer;
                lblBtnAdmnSourceID.DialogAssemblyClass = sourceType == (int)SourceDestinationTypeConstants.Customer ? "CustomerSearchForm" : "SupplierSearchForm";
                lblAdmnSourceWarehouseID.Visible = warehouse;
                cmbAdmnSourceWarehouseID.Visible = warehouse;
                // Hidden origin fields are emptied, so a value entered for a previous concept does
                // not remain. The warehouse combo goes back to "-1".
                if (!supplierOrCustomer) mskTxtAdmnSourceID.Text = "";
                if (!warehouse) cmbAdmnSourceWarehouseID.SelectedValue = "-1";

                // Compras de importación (4) e importación temporal (7) piden pedimento y puerto.
                panelAdmnInternational.Visible = inTypeId == 4 || inTypeId == 7;
                // When editing an existing entry, concept 1 follows the warehouse settings and any
                // other concept enables both combos. While adding, Enabled is left as it is.
                if (!adding)
                {
                    cmbAdmnSourceWarehouseID.Enabled = inTypeId != 1 || sourceWarehouseEnabled;
                    cmbAdmnDestinatedWarehouseID.Enabled = inTypeId != 1 || destinationWarehouseEnabled;
                }
            }
            catch (Exception ex)
            {
                // The exception is only written to the console. The origin fields keep whatever
                // state they had reached when it was thrown.
                Console.WriteLine(ex.ToString());
            }
        }
        #endregion
    }
}
