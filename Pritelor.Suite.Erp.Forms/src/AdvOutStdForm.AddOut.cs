/*
 * Saves a new warehouse outbound record and handles loading, editing, line lookup and per-currency
 * totals for the outbound form. AddOut checks and prunes the detail lines and builds a code from
 * the source warehouse code, the database date and a sequence value. It inserts the header only if
 * no inouts row of type 0 already has that code, then writes the totals, sale order progress,
 * detail lines and stock changes, and resets the form. PrepareToEdit loads the record selected in
 * the result grid, and LoadAdmnFieldsFromInOut copies it into the header controls. SearchLines and
 * CalculateTotalLines each read DataHelper.DataTable right after an invOp search, so that search
 * must be the last query before the read.
 */
#region Using directives

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Erp;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Suite.Forms;
using Hashtable = Pritelor.Next.Collections.Hashtable;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
    public partial class AdvOutStdForm : TemplateForm
    {
        /// <summary>
        /// Metiodo que sirve para guardar en la base de datos los registros de Salida de Almacen
        /// </summary>
        private void AddOut()
        {
            string msg = "";
            object duplicateInOut;
            Hashtable variables = new Hashtable();
            Hashtable search = new Hashtable();

            // A CurrentRowIndex of -1 means the detail grid has no current row, which is taken as
            // an empty detail; nothing is saved and the detail tab is brought forward.
            if (dgdAdmnProductDetail.CurrentRowIndex == -1)
            {
                msg = "No se puede guardar la Orden si no hay ningun producto en el detalle de la misma";
                MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControlAdmnOut.SelectedTab = tabPageAdmnProductDetail;
                return;
            }

            // Se eliminan las lineas que estan marcadas para borrar
            for (int i = 0; i < DataTableLines.Rows.Count; i++)
            {
                // Delete drops an Added row from Rows but only marks a loaded row as Deleted. The
                // i-- step revisits the same index, which covers both cases: either the next row
                // has moved into place, or the now-Deleted row is skipped by this check.
                if (DataTableLines.Rows[i].RowState != DataRowState.Deleted)
                {
                    // The comparison is on the text form, so only a value whose string is exactly
                    // "0" counts as nothing delivered.
                    if (DataTableLines.Rows[i]["qty_delivered"].ToString() == "0")
                    {
                        DataTableLines.Rows[i].Delete();
                        i--;
                    }
                }
            }
            
            // The selection rule applies only when the grid's first table style has a "selected"
            // column; without that column every remaining line is saved.
            if (dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Contains("selected"))
            {
                int selectedCount = 0;
                // The loop stops at the first selected line, so selectedCount ends as 0 or 1,
                // which is enough to tell whether any line is selected.
                foreach (DataRow r in DataTableLines.Rows)
                {
                    if (r.RowState != DataRowState.Deleted)
                    {
                        if (r["selected"].ToString() == "1")
                        {
                            selectedCount++;
                            break;
                        }
                    }
                }
                if (selectedCount == 0)
                {
                    msg = "No se puede guardar la Orden si no hay ningun producto seleccionado en el detalle de la misma";
                    MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControlAdmnOut.SelectedTab = tabPageAdmnProductDetail;
                    return;
                }
                else
                {
                    // Splitting four commas gives an array of five empty strings; these slots
                    // collect the distinct currency_id values of the unselected lines removed
                    // below.
                    string[] removedCurrencyIds = ",,,,".Split(',');
                    int removedCurrencyCount = 0;
                    // Se eliminan las lineas que NO estan seleccionadas
                    for (int i = 0; i < DataTableLines.Rows.Count; i++)
                    {
                        if (DataTableLines.Rows[i].RowState != DataRowState.Deleted)
                        {
                            if (DataTableLines.Rows[i]["selected"].ToString() == "0")
                            {
                                // existe stays true only while the line's currency_id is not yet
                                // stored, so each id is appended once at position
                                // removedCurrencyCount.
                                bool existe = true;
                                for (int c = 0; c < removedCurrencyIds.Length; c++)
                                {
                                    if (removedCurrencyIds[c] == DataTableLines.Rows[i]["currency_id"].ToString())
                                    {
                                        existe = false;
                                        break;
                                    }
                                }
                                if (existe)
                                {
                                    removedCurrencyIds[removedCurrencyCount] = DataTableLines.Rows[i]["currency_id"].ToString();
                                    removedCurrencyCount++;
                                }
                                // Same index step as above: the row may leave the collection or
                                // stay marked Deleted, and i-- handles both.
                                DataTableLines.Rows[i].Delete();
                                i--;
                            }
                        }
                    }
                    // AcceptChanges removes the rows marked Deleted for good and sets every
                    // remaining row to Unchanged.
                    DataTableLines.AcceptChanges();
                    foreach (DataRow r in DataTableLines.Rows)
                    {
                        // Writing the first column back with its own value moves each row out of
                        // Unchanged. The grid's UpdateCommand set further down is the same INSERT
                        // as its InsertCommand, so these rows are still written as new
                        // inout_lines.
                        r[0] = r[0];
                    }
                    // Totals are rebuilt over the pruned lines so that the per-currency rows match
                    // only what will be saved.
                    CalculateTotalLines();
                }
            }
           
            // Both helpers share the form's DataHelper before any query runs. The variables table
            // is filled before the id and code entries are added to it.
            inOut.DataHelper = DataHelper;
            SqlHelper.DataHelper = DataHelper;
            PrepareInOutParameters(variables);

            // Se calcula el id de la ord
            outId = SqlHelper.NextValue("sq_inouts").ToString();
            // The database formats its current date as ddMMyy. DISTINCT collapses the same value
            // repeated for each out_type row into one row.
            string actualDate = DataHelper.QueryScalar("SELECT DISTINCT TO_CHAR(CURRENT_DATE,'ddMMyy') FROM out_type").ToString();

            //Se integra la contraccion de los almacenes para ver si no se repiten
            invOp.DataHelper = DataHelper;
            // The warehouse code comes from the id held in the source warehouse combo, so a
            // warehouse must be selected before saving.
            string sourceWarehouse = invOp.GetWarehouseCode(Convert.ToInt32(cmbAdmnSourceWarehouseID.SelectedValue.ToString()));
            
            // Se calcula el Codigo de la O.S.
            mskTxtAdmnCode.Text = "OO-" + sourceWarehouse + actualDate + "-" + outId;

            // Se guardan los diversos valores en la tabla Variables
            variables.Add("@inout_id@", outId, "True");
            variables.Add("@code@", mskTxtAdmnCode.Text, "True");

            //Checa que no haya otro codigo repetido para abortar la operacion
            search.Add("code", mskTxtAdmnCode.Text, "True");
            search.Add("type", "0", "True");

            // A null result means no inouts row matched, and only then is the header inserted.
            duplicateInOut = SqlHelper.TableOf("inouts", "inout_id", search);
            if (duplicateInOut == null)  //se hace la salida
            {
                // A false result from AddInOut leads to the warning at the end, which appends
                // DataHelper.exception; nothing further is written in that case.
                if (inOut.AddInOut(variables))
                {
                    //si se trataba de una S/OT o una S/OSC realizar la orden de entrada
                    if ((cmbAdmnType.SelectedValue.ToString() == 1.ToString()) || (cmbAdmnType.SelectedValue.ToString() == 2.ToString()))
                    {
                        bool resultado = inOut.GenerateOutOrderForTransference(outId);
                        if (resultado)
                        {
                            MessageBox.Show("Se ha creado una Orden de Entrada que se relacionara a la Orden de Salida recien creada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                    float totalCost = 0, totalQtyDelivered = 0, totalLines = 0;
                    float exchangeRate;
                    // The base currency is the currency row flagged with is_base_currency '1';
                    // costs in other currencies are converted into it.
                    string bCurrency = DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE is_base_currency = '" + 1 + "'").ToString();

                    // Se recorren las lineas totales para obtener los totales aqui
                    // Se obtienen todos los id de las diferentes monedas
                    ArrayList aCurr = new ArrayList();
                    // This collects the distinct currency_id values of the remaining lines. Sort
                    // orders them as strings, so "10" comes before "2".
                    for (int l = 0; l < DataTableLines.Rows.Count; l++)
                    {
                        if (DataTableLines.Rows[l].RowState != DataRowState.Deleted && !aCurr.Contains(DataTableLines.Rows[l]["currency_id"].ToString()))
                        {
                            aCurr.Add(DataTableLines.Rows[l]["currency_id"].ToString());
                        }
                    }
                    aCurr.Sort();
                    for (int currencyIndex = 0; currencyIndex < aCurr.Count; currencyIndex++)
                    {
                        for (int i = 0; i < DataTableTotalLines.Rows.Count; i++)
                        {
                            // Totals rows are matched to each collected currency. Quantities and
                            // line counts are added as they are, and only cost is converted.
                            if (DataTableTotalLines.Rows[i].RowState != DataRowState.Deleted && DataTableTotalLines.Rows[i]["currency_id"].ToString() == aCurr[currencyIndex].ToString())
                            {
                                totalQtyDelivered += Convert.ToSingle(DataTableTotalLines.Rows[i]["total_qty_delivered"].ToString());
                                totalLines += Convert.ToSingle(DataTableTotalLines.Rows[i]["total_lines"].ToString());
                                if (Convert.ToInt32(bCurrency) != Convert.ToInt32(DataTableTotalLines.Rows[i]["currency_id"].ToString()))
                                {
                                    // The rate used is the newest exchange_rates row by updated
                                    // for the pair of base currency and line currency. For
                                    // example, a total_cost of 100 at a rate of 17.5 adds 1750 to
                                    // totalCost.
                                    exchangeRate = Convert.ToSingle(DataHelper.QueryScalar("SELECT exchange_rate FROM exchange_rates WHERE currency_id = '" + bCurrency + "' AND source_currency_id = '" + Convert.ToInt32(DataTableTotalLines.Rows[i]["currency_id"].ToString()) + "' ORDER BY updated DESC LIMIT 1"));
                                    totalCost += Convert.ToSingle(DataTableTotalLines.Rows[i]["total_cost"].ToString()) * exchangeRate;
                                }
                                else
                                {
                                    totalCost += Convert.ToSingle(DataTableTotalLines.Rows[i]["total_cost"].ToString());
                                }
                            }
                        }
                    }

                    // The header row keeps the converted cost total together with the summed
                    // delivered quantity and line count.
                    DataHelper.Update("UPDATE inouts SET total_cost = '" + totalCost + "', total_qty = '" + totalQtyDelivered + "', total_lines = '" + totalLines + "' WHERE inout_id = '" + outId + "'");
                    // Each row of DataTableTotalLines becomes an inout_totals row under outId. The
                    // @...@ names match its columns, such as currency_id, total_cost and
                    // boxes_number.
                    dgdAdmnProductTotal.InsertCommand = "INSERT INTO inout_totals (inout_id,inout_total_id,currency_id,total_cost,total_qty,total_boxes,total_lines) VALUES('" + outId + "',NEXTVAL('sq_inout_totals'),@currency_id@,@total_cost@,@total_qty_delivered@,@boxes_number@,@total_lines@)";
                    dgdAdmnProductTotal.DataHelper = DataHelper;
                    dgdAdmnProductTotal.UpdateData();

                    // Sale order progress is updated only when the lines carry a sale_orderln_id
                    // column.
                    if (DataTableLines.Columns.Contains("sale_orderln_id"))
                    {
                        foreach (DataRow r in DataTableLines.Rows)
                        {
                            if (r.RowState != DataRowState.Deleted)
                            {
                                // A line with a serial_id other than "-1" stands for one unit.
                                // qty_out grows by one, and is_out is set once qty_out reaches
                                // qty_ordered.
                                if (r["serial_id"].ToString() != "-1")
                                {
                                    DataHelper.Query("UPDATE sale_order_lines SET qty_out = (qty_out+1) WHERE sale_orderln_id = '" + r["sale_orderln_id"].ToString() + "'");
                                    DataHelper.Query("UPDATE sale_order_lines SET is_out = '1' WHERE sale_orderln_id = '" + r["sale_orderln_id"] + "' AND qty_ordered = qty_out");
                                }
                                else
                                {
                                    // A line without a serial adds its whole qty_delivered. is_out
                                    // is set only when this line alone delivers at least
                                    // qty_ordered; for example, ordered 10 and delivered 4 adds 4
                                    // and leaves is_out unchanged.
                                    if (Convert.ToDouble(r["qty_delivered"]) >= Convert.ToDouble(r["qty_ordered"]))
                                    {
                                        DataHelper.Query("UPDATE sale_order_lines SET qty_out = (qty_out+" + r["qty_delivered"] + "),is_out = '1' WHERE sale_orderln_id = " + r["sale_orderln_id"].ToString());
                                    }
                                    else
                                    {
                                        DataHelper.Query("UPDATE sale_order_lines SET qty_out = (qty_out+" + r["qty_delivered"] + ") WHERE sale_orderln_id = " + r["sale_orderln_id"].ToString());
                                    }
                                }
                            }
                        }
                    }

                    string userString = AppSession.UserId.ToString();
                    // InsertCommand and UpdateCommand are the same INSERT, so rows the grid sees
                    // as new or edited alike become inout_lines under outId. Each row is stamped
                    // with the session user as creator and updater.
                    dgdAdmnProductDetail.InsertCommand = "INSERT INTO inout_lines (inoutln_id,inout_id,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,unitary_cost,currency_id,loctn_id,serial_id,expiration_date,box_code,extended_cost,status,activated,created,created_by,updated,updated_by) VALUES(@inoutln_id@,'" + outId + "',@product_id@,@qty_ordered@,@qty_delivered@,@line_index@,@prod_status_id@,@condition_id@,@unitary_cost@,@currency_id@,@loctn_id@,@serial_id@,@expiration_date@,@box_code@,@extended_cost@,@status@,@activated@,CURRENT_TIMESTAMP," + userString + ",CURRENT_TIMESTAMP," + userString + ")";
                    dgdAdmnProductDetail.UpdateCommand = "INSERT INTO inout_lines (inoutln_id,inout_id,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,unitary_cost,currency_id,loctn_id,serial_id,expiration_date,box_code,extended_cost,status,activated,created,created_by,updated,updated_by) VALUES(@inoutln_id@,'" + outId + "',@product_id@,@qty_ordered@,@qty_delivered@,@line_index@,@prod_status_id@,@condition_id@,@unitary_cost@,@currency_id@,@loctn_id@,@serial_id@,@expiration_date@,@box_code@,@extended_cost@,@status@,@activated@,CURRENT_TIMESTAMP," + userString + ",CURRENT_TIMESTAMP," + userString + ")";
                    dgdAdmnProductDetail.DataHelper = DataHelper;
                    dgdAdmnProductDetail.UpdateData();
                    inOutLine.DataHelper = DataHelper;

                    // actualizar always carries userId. statusId is added only for a document code
                    // starting with "SO", and that is the only difference between the two
                    // branches.
                    Hashtable actualizar = new Hashtable();
                    actualizar.Add("userId", AppSession.UserId.ToString());

                    // The code is checked for emptiness before Substring reads its first two
                    // characters.
                    if (mskTxtAdmnIODocCode.Text != "" && mskTxtAdmnIODocCode.Text.Substring(0, 2) == "SO")
                    {
                        actualizar.Add("statusId", 2); //realizado
                        inOutLine.UpdateStockFromLines(Convert.ToInt32(outId), actualizar);
                        // Stock is updated from the lines just inserted before the minimum-stock
                        // check runs. The check receives the new code, the business partner, the
                        // source warehouse, the product ids and the user group named in the
                        // session variables.
                        invOp.CheckMinStock(mskTxtAdmnCode.Text, AppSession.BpartnerId.ToString(), cmbAdmnSourceWarehouseID.SelectedValue.ToString(), GetProductIds(), AppSession.EnvVariables["userGroupToAlertOnMinimumStock"].ToString());
                    }
                    else
                    {
                        inOutLine.UpdateStockFromLines(Convert.ToInt32(outId), actualizar);
                        invOp.CheckMinStock(mskTxtAdmnCode.Text, AppSession.BpartnerId.ToString(), cmbAdmnSourceWarehouseID.SelectedValue.ToString(), GetProductIds(), AppSession.EnvVariables["userGroupToAlertOnMinimumStock"].ToString());
                    }

                    // The document is mailed only when the send-mail box is checked, and this
                    // happens before the print prompt.
                    if(chkBoxAdmnSendMail.Checked)
                    {
                        MailDocument(outId);
                    }

                    if (MessageBox.Show("El registro ha sido guardado exitosamente con el Código '" + mskTxtAdmnCode.Text + "'\n ¿Desea Mandar Imprimir?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // Aqui van las cosas del reporte
                        PrintDocument(outId);
                    }
                    // Invoicing is offered only for type 3 and only when system variable
                    // InvoiceOut holds a value above zero.
                    if (cmbAdmnType.SelectedValue.ToString() == 3.ToString()) // es una venta por una OV a un cliente
                    {
                        DataHelper.Query("select value from system_variables where name like 'InvoiceOut'");
                        if (DataHelper.Next())
                        {
                            if (Convert.ToInt32(DataHelper.FieldValue("value").ToString()) > 0)
                            {
                                if (MessageBox.Show("Desea facturar la salida generada '" + this.mskTxtAdmnCode.Text + "'?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    // The invoice form receives this form as its parent and the
                                    // new outId under the key service_order_id.
                                    InvoiceStdForm isf = new InvoiceStdForm();
                                    isf.DataHelper = DataHelper;
                                    isf.ParentForm = this;
                                    isf.Variables.Add("service_order_id", outId);
                                    isf.InitializeDialogForm();
                                }
                            }
                        }
                    }
                    // After a successful save the form returns to the master tab and the new-out
                    // tab is removed. DataTableLines is replaced with an empty table, and
                    // SearchLines then rebinds the grids for outId "-1".
                    ResetAdmnFields();
                    outId = "-1";
                    // Se ocultan los componentes qye no se ocupan
                    ShowAdmnLineFields(false);
                    tabControlAdmnOut.SelectedTab = tabPageAdmnHeader;
                    this.tabControlContent.SelectedTab = tabPageMaster;


                    tabControlContent.TabPages.Remove(tabPageNewOut);
                    dgdAdmnProductDetail.DataSource = null;
                    DataTableLines = new DataTable();
                    linesChange = false;

                    SearchLines();
                }
                else
                {
                    // Save failure: DataHelper.exception is added to the message.
                    msg = "Hubo problemas guardando el registro y es posible que no se haya guardado correctamente.\n" + DataHelper.exception.ToString();
                    MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // The code built above collided with an existing inouts row of type 0, so nothing
                // was written.
                msg = "Lo sentimos, el registro no pudo ser guardado porque ya hay otra Orden de Entrada con el Folio " + mskTxtAdmnCode.Text;
                MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Metodo que sirve para preparar lo necesario para editar o dar nueva alta de una Salida de Almacen
        /// </summary>
        private void PrepareToEdit()
        {
            // The mail option is hidden while a record is loaded for editing.
            chkBoxAdmnSendMail.Visible = false;
            string msg = "";
            // Nothing happens unless a row is selected in the result grid.
            if (dataGridResult.CurrentRowIndex != -1)
            {
                // outStatusId is reset to -1 and stays -1 when no inout_status row has the name
                // shown in the grid. Single quotes in the name are doubled for the query.
                outStatusId = -1;

                string statusName = dataGridResult.GetCurrentCellValue("inout_status").ToString();
                DataHelper.Query("SELECT inout_status_id FROM inout_status WHERE name = '" + statusName.Replace("'", "''") + "'");
                if (DataHelper.Next())
                {
                    outStatusId = Convert.ToInt32(DataHelper.FieldValue("inout_status_id").ToString());
                }

                // The status is resolved before ValidateOutStatusToAddLines runs, so that method
                // sees this record's status.
                ValidateOutStatusToAddLines();

                // On the first load the shared panelAdmnMain is moved into the edit tab.
                // LoadAdmnFieldsFromInOut then sets editing, so later calls take the else branch.
                if (!editing)   // Si se quiere hacer un update
                {
                    inOut.DataHelper = DataHelper;
                    outId = dataGridResult.GetCurrentRowId("inout_id").ToString();
                    if (inOut.LoadInOut(Convert.ToInt32(outId)))
                    {
                        tabControlContent.Controls.Remove(tabPageNewOut);
                        tabPageEditOut.Controls.Add(panelAdmnMain);
                        if (!tabControlContent.Controls.Contains(tabPageEditOut))
                        {
                            tabControlContent.Controls.Add(tabPageEditOut);
                        }
                        tabControlContent.SelectedTab = tabPageEditOut;
                        btnAdmnPrint.Enabled = true;
                        tabControlAdmnOut.SelectedTab = tabPageAdmnHeader;
                        LoadAdmnFieldsFromInOut();
                        SearchLines();
                        // Se ocultan los componentes que no se ocupan
                        ShowAdmnLineFields(false);
                    }
                    else
                    {
                        // A failed load clears outId so that no stale id is kept.
                        outId = "";
                        msg = "Hubo un error cargando el registro de la base de datos";
                        MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else        // to edit, the insert was already done 
                {
                    // The record is reloaded only when the selected row differs from the one
                    // already open; the same row just brings its tab back.
                    if (outId != dataGridResult.GetCurrentRowId("inout_id").ToString())
                    {
                        this.outId = dataGridResult.GetCurrentRowId("inout_id").ToString();
                        if (inOut.LoadInOut(Convert.ToInt32(outId)))
                        {
                            if (!tabControlContent.Controls.Contains(tabPageEditOut))
                            {
                                tabControlContent.Controls.Add(tabPageEditOut);
                            }
                            tabControlContent.SelectedTab = tabPageEditOut;
                            SearchLines();
                            // Se ocultan los componentes que no se ocupan
                            ShowAdmnLineFields(false);
                            tabControlAdmnOut.SelectedTab = tabPageAdmnHeader;
                            LoadAdmnFieldsFromInOut();
                        }
                        else
                        {
                            // A failed reload leaves both add and edit modes, removes both working
                            // tabs and returns to the master tab.
                            msg = "Hubo un error cargando el registro de la base de datos";
                            MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            outId = "";
                            adding = false;
                            editing = false;
                            tabControlContent.Controls.Remove(tabPageNewOut);
                            tabControlContent.Controls.Remove(tabPageEditOut);
                            this.tabControlContent.SelectedTab = tabPageMaster;
                        }
                    }
                    else
                    {
                        if (!tabControlContent.Controls.Contains(tabPageEditOut))
                        {
                            tabControlContent.Controls.Add(tabPageEditOut);
                        }
                        tabControlContent.SelectedTab = tabPageEditOut;
                    }
                }
            }
        }

        /// <summary>
        /// Metodo que carga los datos en los campos de la Tab de Encabezado de la salida en base a una entidad cargada en memoria
        /// </summary>
        public void LoadAdmnFieldsFromInOut()
        {
            // ResetAdmnFields runs first, then editing is set to true and adding to false.
            ResetAdmnFields();
            editing = true;
            adding = false;

            // Combo values are assigned as strings, so each one must match the string form of the
            // ids the combo holds.
            cmbAdmnType.SelectedValue = inOut.InoutType.ToString();
            mskTxtAdmnInvoiceCode.Text = inOut.InvoiceCode;
            mskTxtAdmnIODocCode.Text = inOut.IoDocCode;
            mskTxtAdmnCode.Text = inOut.Code;
            mskTxtAdmnRemark.Text = inOut.Comments;
            mskTxtAdmnTransportDocNumber.Text = inOut.TransportDocNumber;
            cmbAdmnTransportID.SelectedValue = inOut.TransportID.ToString();
            cmbAdmnSourceWarehouseID.SelectedValue = inOut.WarehouseID.ToString();
            cmbAdmnStatus.SelectedValue = inOut.Status.ToString();
            cmbAdmnProjectID.SelectedValue = inOut.ProjectID.ToString();
            cmbAdmnCustomer.SelectedValue = inOut.CustomerID.ToString();
            // DestinationID goes only into the first visible control among the destination
            // warehouse combo, the destination text box and the sales agent combo.
            if (cmbAdmnDestinatedWarehouseID.Visible)
            {
                cmbAdmnDestinatedWarehouseID.SelectedValue = inOut.DestinationID.ToString();
            }
            else if (mskTxtAdmnDestinationID.Visible)
            {
                mskTxtAdmnDestinationID.Text = inOut.DestinationID.ToString();
            }
            else if (cmbAdmnSalesAgent.Visible)
            {
                cmbAdmnSalesAgent.SelectedValue = inOut.DestinationID.ToString();
            }
            dtpAdmnPromissedReceptionDate.Value = inOut.PromRecepDate;
        }

        /// <summary>
        /// Metodo que sirve para buscar las lineas de una determinada salida y mostrarlas en el detalle de la misma
        /// </summary>
        private void SearchLines()
        {
            invOp.DataHelper = DataHelper;
            // SearchOutLines leaves its result in DataHelper.DataTable, and it is read on the next
            // line before any other query can replace it.
            invOp.SearchOutLines(outId);

            DataTableLines = DataHelper.DataTable;
            dgdAdmnProductDetail.DataSource = DataTableLines;
            dgdAdmnProductDetail.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdAdmnProductDetail.SetColumnNames();
            // With box fields visible, the box_code column gets its header text and a width of
            // 120.
            if (boxFieldsVisible)
            {
                dgdAdmnProductDetail.SetColumnName("box_code", "Código de Caja");
                dgdAdmnProductDetail.SetColumnSize("box_code", 120);
            }
            dgdAdmnProductDetail.SetColumnSizes();
            
            SetLinesDataGridTableStyle(dgdAdmnProductDetail, false);
            SetColumnNamesAndSizes(dgdAdmnProductDetail, true);
            // CalculateTotalLines runs its own search, which replaces DataHelper.DataTable.
            // DataTableLines must therefore already be taken, as it is above.
            CalculateTotalLines();

            // The temporary list grid is bound to the same DataTableLines, so edits in either grid
            // show in both.
            dgdAdmnProductListTemp.DataSource = DataTableLines;
            SetLinesDataGridTableStyle(dgdAdmnProductListTemp, false);
            SetColumnNamesAndSizes(dgdAdmnProductListTemp, true);
            SetColumnNamesAndSizes(dgdAdmnProductListTotalsTemp, false);
        }

        private void CalculateTotalLines()
        {
            invOp.DataHelper = DataHelper;

            // The totals table starts from SearchTotalLines for outId, and the per-currency rows
            // computed below are appended to it.
            invOp.SearchTotalLines(outId);
            DataTableTotalLines = DataHelper.DataTable;
            dgdAdmnProductTotal.DataSource = DataTableTotalLines;
            dgdAdmnProductTotal.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdAdmnProductTotal.SetColumnNames();
            dgdAdmnProductTotal.SetColumnSizes();

            // currency_id and total_cost_show stay in the data but are removed from the visible
            // column styles; boxes_number is removed only when box fields are hidden.
            if (dgdAdmnProductTotal.TableStyles[0].GridColumnStyles.Contains("currency_id"))
            {
                dgdAdmnProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdAdmnProductTotal.TableStyles[0].GridColumnStyles["currency_id"]);
            }
            if (dgdAdmnProductTotal.TableStyles[0].GridColumnStyles.Contains("total_cost_show"))
            {
                dgdAdmnProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdAdmnProductTotal.TableStyles[0].GridColumnStyles["total_cost_show"]);
            }
            if (!boxFieldsVisible)
            {
                dgdAdmnProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdAdmnProductTotal.TableStyles[0].GridColumnStyles["boxes_number"]);
            }

            int lines = 0;
            double qty_ordered = 0;
            double qty_delivered = 0;
            double total_cost = 0;
            int totalBoxes = 0;
            string iCurrCode = "";
            ArrayList aCurr = new ArrayList();
            Hashtable htCountCurr = new Hashtable();
            for (int l = 0; l < DataTableLines.Rows.Count; l++)
            {
                // Only the distinct, non-null, non-empty currency codes of the remaining lines are
                // collected. Lines without a code are left out of every total.
                if (DataTableLines.Rows[l].RowState != DataRowState.Deleted && DataTableLines.Rows[l]["currency_code"] != System.DBNull.Value && DataTableLines.Rows[l]["currency_code"].ToString() != "" && !aCurr.Contains(DataTableLines.Rows[l]["currency_code"].ToString()))
                {
                    aCurr.Add(DataTableLines.Rows[l]["currency_code"].ToString());
                }
            }
            aCurr.Sort();
            for (int c = 0; c < aCurr.Count; c++)
            {
                // Every accumulator and the box set is cleared per currency, so each totals row
                // covers one currency only.
                lines = 0;
                qty_ordered = 0;
                qty_delivered = 0;
                total_cost = 0;
                totalBoxes = 0;
                htCountCurr.Clear();

                // The currency_id is looked up from the code, with single quotes doubled.
                iCurrCode = DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE code = '" + aCurr[c].ToString().Replace("'", "''") + "'").ToString();

                for (int i = 0; i < DataTableLines.Rows.Count; i++)
                {
                    if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && DataTableLines.Rows[i]["currency_code"].ToString() == aCurr[c].ToString())
                    {
                        lines++;
                        qty_ordered += Convert.ToDouble(DataTableLines.Rows[i]["qty_ordered"].ToString());
                        qty_delivered += Convert.ToDouble(DataTableLines.Rows[i]["qty_delivered"].ToString());
                        // Cost is qty_delivered times unitary_cost. For example, 2 at 10.5 plus 5
                        // at 4 gives 41.
                        total_cost += Convert.ToDouble(DataTableLines.Rows[i]["qty_delivered"].ToString()) * Convert.ToSingle(DataTableLines.Rows[i]["unitary_cost"].ToString());

                        // Boxes are counted as distinct non-empty box_code values within the
                        // currency, so several lines in one box count once.
                        if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && DataTableLines.Rows[i]["box_code"] != System.DBNull.Value && DataTableLines.Rows[i]["box_code"].ToString() != "" && !htCountCurr.Contains(DataTableLines.Rows[i]["box_code"].ToString()))
                        {
                            htCountCurr.Add(DataTableLines.Rows[i]["box_code"].ToString(), DataTableLines.Rows[i]["box_code"].ToString());
                        }
                    }
                }
                totalBoxes = htCountCurr.Count;
                // Values are stored as formatted text. With comma grouping, 1234.5 becomes
                // "1,234.5" as a quantity, "1,234.50" as total_cost and "$1,234.50" as
                // total_cost_show.
                DataRow nr = DataTableTotalLines.NewRow();
                nr["total_lines"] = lines.ToString();
                nr["total_qty_ordered"] = qty_ordered.ToString("###,###,###,##0.##");
                nr["total_qty_delivered"] = qty_delivered.ToString("###,###,##0.##");
                nr["total_cost_show"] = total_cost.ToString("$###,###,###,##0.00");
                nr["total_cost"] = total_cost.ToString("###,###,###,##0.00");
                nr["currency_id"] = iCurrCode.ToString();
                nr["boxes_number"] = totalBoxes.ToString();
                nr["currency_code"] = aCurr[c].ToString();
                DataTableTotalLines.Rows.Add(nr);
            }

            // The temporary totals grid shares DataTableTotalLines. Its currency_id and
            // total_cost_show styles are removed without a Contains check, so both columns must
            // exist in its table style.
            dgdAdmnProductListTotalsTemp.DataSource = DataTableTotalLines;
            dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles["currency_id"]);
            dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles["total_cost_show"]);
            if (!boxFieldsVisible)
            {
                dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdAdmnProductListTotalsTemp.TableStyles[0].GridColumnStyles["boxes_number"]);
            }
            SetColumnNamesAndSizes(dgdAdmnProductListTotalsTemp, false);
        }
    }
}
