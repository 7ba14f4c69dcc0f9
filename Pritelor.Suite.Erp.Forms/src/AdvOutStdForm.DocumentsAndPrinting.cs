/*
 * Partial form logic for a warehouse exit ("Salida"). It loads an existing record or a sale order
 * from a typed document code, builds exit lines from the sale order, and opens the lot/serial
 * dialog for a line. It also prints or mails the exit, runs the "selected" checkbox column of the
 * grids, and rebuilds codes and line locations when the source warehouse changes. The methods
 * share DataTableLines, outId, DataHelper and the Variables collection. LoadFromDocument leaves
 * the chosen sale order line ids and the code in Variables, and AddLinesFromDocument reads them
 * and clears the collection. Most steps build SQL from control text and read results through
 * DataHelper's current row, so each Query call replaces the row that the previous one left.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Forms;
using DataGrid = Pritelor.Next.Windows.Forms.DataGrid;
using Report = Pritelor.Suite.Decissions.Report;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class AdvOutStdForm : TemplateForm
    {
        /// <summary>
        /// Resolves the code typed in mskTxtAdmnIODocCode and fills the form from it. A code
        /// starting with "TR-" opens a matching record of type '1' from inouts for editing. Other
        /// codes are tried as a project code, which is replaced by that project's sale order code.
        /// A code starting with "SO" builds new lines from the order's pending inventoriable lines.
        /// The line table is cleared even when the code is too short to look up.
        /// </summary>
        private void LoadFromDocument ()
        {
            // Si se almaceno información en el DataGrid
            if (dgdAdmnProductDetail.CurrentRowIndex != -1)
            {
                // Confirmation is asked only when the detail grid has a current row, because the
                // table of lines is cleared right after.
                if (MessageBox.Show("Si carga un documento, perderá los cambios\n¿Desea continuar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    // If the user declines, nothing is loaded and the entry stays as it is.
                    return;
                }
            }
            object result = null;
            // showAlert decides whether the "not found" warning appears at the end; each branch
            // below sets or clears it, and the last assignment wins.
            bool showAlert = false;
            // iodocCode keeps the text exactly as typed, before upper-casing or replacement by a
            // sale order code, so it can be put back in the box at the end.
            string iodocCode = "";
            DataTableLines.Clear();
            // At least three characters are needed because the checks below read Substring(0, 3).
            if (mskTxtAdmnIODocCode.Text != "" && (mskTxtAdmnIODocCode.Text).Length > 2)
            {
                iodocCode = mskTxtAdmnIODocCode.Text;
                mskTxtAdmnIODocCode.Text = mskTxtAdmnIODocCode.Text.ToUpper();
                if (mskTxtAdmnIODocCode.Text.Substring(0, 3) == "TR-")
                {
                    // Both grids get the same style flag; a TR- record uses false here and a sale
                    // order uses true further down.
                    SetLinesDataGridTableStyle(dgdAdmnProductDetail, false);
                    SetLinesDataGridTableStyle(dgdAdmnProductListTemp, false);

                    // If no row of type '1' matches, result is null and control falls through to
                    // the project and sale order steps with showAlert still false; the SO check
                    // then raises it when nothing else matches.
                    result = DataHelper.QueryScalar("SELECT inout_id FROM inouts WHERE type = '1' AND iodoc_code = '" + mskTxtAdmnIODocCode.Text.Replace("'", "''") + "'");

                    if (result != null)
                    {
                        // inOut must share this form's DataHelper before LoadInOut reads the
                        // record.
                        inOut.DataHelper = DataHelper;
                        outId = result.ToString();

                        // On success the form switches to edit mode: the adding and editing flags
                        // flip, and panelAdmnMain moves from the new-entry tab onto the edit tab,
                        // which becomes the selected tab.
                        if (inOut.LoadInOut(Convert.ToInt32(outId)))
                        {
                            adding = false;
                            editing = true;
                            tabControlContent.Controls.Remove(tabPageNewOut);
                            tabControlContent.Controls.Add(tabPageEditOut);
                            tabPageEditOut.Controls.Add(panelAdmnMain);
                            tabControlContent.SelectedTab = tabPageEditOut;

                            // Header fields are filled from inOut first, then SearchLines loads
                            // the record's lines; printing is enabled only once a record is
                            // loaded.
                            LoadAdmnFieldsFromInOut();
                            tabControlAdmnOut.SelectedTab = tabPageAdmnHeader;
                            SearchLines();

                            btnAdmnPrint.Enabled = true;
                            ShowAdmnLineFields(false);
                        }
                        else
                        {
                            // outId is emptied so no later step uses the id of a record that
                            // failed to load.
                            outId = "";
                            const string dbError = "Hubo un error cargando el registro de la base de datos";
                            MessageBox.Show(dbError, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // After a successful load the method returns here, skipping the sale order
                        // path and the final restore of the typed text, so the box keeps the
                        // upper-cased code.
                        return;
                    }
                }
                else
                {
                    // A code that does not start with "TR-" starts out as not found; the project
                    // and sale order steps below clear the flag when they match.
                    showAlert = true;
                }
                // Because && binds tighter than ||, this reads as: starts with "PRY", or does not
                // start with "SO" (the length test is already true here). A "TR-" code that was
                // not found also reaches this project lookup.
                if (mskTxtAdmnIODocCode.Text.Substring(0, 3) == "PRY" || mskTxtAdmnIODocCode.Text.Substring(0, 2) != "SO" && (mskTxtAdmnIODocCode.Text).Length > 2)
                {
                    // Si ingreso solo la referencia buscar el project_id
                    DataHelper.Query("SELECT project_id FROM projects WHERE UPPER(code) = '" + mskTxtAdmnIODocCode.Text.Replace("'", "''") + "'");
                    // The stored project code is upper-cased in SQL and compared with the
                    // upper-cased text, so the case of either side does not matter.
                    if (DataHelper.Next())
                    {
                        // Después buscar el sale_order_id
                        string project_id =  (DataHelper.FieldValue("project_id")).ToString();
                        DataHelper.Query("SELECT code FROM sale_orders WHERE project_id = '" + project_id.Replace("'", "''") + "'");
                        // Only the first sale order row returned for the project is used; its code
                        // replaces the typed text so the "SO" check below handles it like a typed
                        // sale order code.
                        if (DataHelper.Next())
                        {
                            mskTxtAdmnIODocCode.Text = (DataHelper.FieldValue("code")).ToString();
                            mskTxtAdmnIODocCode.Text = mskTxtAdmnIODocCode.Text.ToUpper();
                            showAlert = false;
                        }
                    }
                }
                else
                {
                    // A code starting with "SO" skips the project lookup and stays marked not
                    // found until the sale order query below matches.
                    showAlert = true;
                }
                if (mskTxtAdmnIODocCode.Text.Substring(0, 2) == "SO")
                {
                    // Both grids switch to the sale order line style before any line is added.
                    SetLinesDataGridTableStyle(dgdAdmnProductDetail, true);
                    SetLinesDataGridTableStyle(dgdAdmnProductListTemp, true);
                    int[] saleOrderlns;
                    int countRows;
                    int totalLines;
                    int allOut = 0;
                    // The code is trimmed for this query, while the prefix checks above use the
                    // untrimmed text.
                    DataHelper.Query("SELECT * FROM sale_orders WHERE code = '" + mskTxtAdmnIODocCode.Text.Trim().Replace("'", "''") + "'");

                    if (DataHelper.Next())
                    {
                        string saleOrderID = (DataHelper.FieldValue("sale_order_id")).ToString();
                        string customerID = (DataHelper.FieldValue("customer_id")).ToString();
                        string wrhsID = (DataHelper.FieldValue("wrhs_id")).ToString();
                        string trnprtID = (DataHelper.FieldValue("trnprt_id")).ToString();
                        // totalLines and cancel together decide below whether lines are loaded;
                        // cancel becomes true whenever cpe_quotation_status_id is anything other
                        // than "-1".
                        totalLines = Convert.ToInt32((DataHelper.FieldValue("total_lines")).ToString());
                        bool cancel = false;
                        if ((DataHelper.FieldValue("cpe_quotation_status_id")).ToString() != "-1") cancel = true;

                        // Se asignan el resto de los campos en el resumen
                        cmbAdmnProjectID.SelectedValue = (DataHelper.FieldValue("project_id")).ToString();
                        cmbAdmnType.SelectedValue = 0.ToString();
                        cmbAdmnStatus.SelectedValue = "5";

                        // Se asignan el proveedor, almacén y vendedor	
                        mskTxtAdmnDestinationID.Text = DataHelper.QueryScalar("SELECT bpartner_id FROM customers WHERE customer_id = '" + customerID.Replace("'", "''") + "'").ToString();
                        cmbAdmnSourceWarehouseID.SelectedValue = wrhsID;
                        cmbAdmnTransportID.SelectedValue = trnprtID;
                        // The promised reception date is reset to today rather than taken from the
                        // order.
                        dtpAdmnPromissedReceptionDate.Value = DateTime.Today;

                        // allOut counts the order's lines still not out (is_out = '0') whose
                        // product is inventoriable; a null or empty count leaves it at 0.
                        DataHelper.Query("SELECT COUNT (a.sale_order_id) as outs FROM sale_order_lines a, products b" +
                            " WHERE a.sale_order_id = '" + saleOrderID.Replace("'", "''") + "' AND a.is_out = '0'" +
                            " AND a.product_id = b.product_id AND b.inventariable = '1'");
                        if (DataHelper.Next())
                        {
                            if ((DataHelper.FieldValue("outs")) != System.DBNull.Value && (DataHelper.FieldValue("outs")).ToString() != "")
                            {
                                allOut = Convert.ToInt32((DataHelper.FieldValue("outs")).ToString());
                            }
                        }
                        // From here the code counts as found, even if no line gets loaded, so the
                        // generic not-found message never follows a matched sale order.
                        showAlert = false;
                        if (allOut > 0)
                        {
                            // Lines are loaded only when the order has more than zero total lines
                            // or cancel is set; with allOut above zero but neither condition true,
                            // nothing is loaded and no message is shown.
                            if (totalLines > 0 || true == cancel)
                            {
                                // Se asignan los registros de la compra a selectedLines para después
                                // agregar las líneas que la conforman a la salida.
                                // Obtener los sale_order_lns del resumen.
                                saleOrderlns = new int[allOut];
                                // The array was sized from the count query, and this query applies
                                // the same filters, now ordered by line_index; countRows is the
                                // next free slot.
                                DataHelper.Query("SELECT a.sale_orderln_id FROM sale_order_lines a,products b WHERE sale_order_id = '" + saleOrderID.Replace("'", "''") + "'" +
                                    " AND a.product_id = b.product_id AND b.inventariable = '1'" +
                                    " AND a.is_out = '0' ORDER BY line_index");
                                countRows = 0;
                                while (DataHelper.Next())
                                {
                                    saleOrderlns[countRows] = Convert.ToInt32((DataHelper.FieldValue("sale_orderln_id")).ToString());
                                    countRows++;
                                }
                                //Se asignan las líneas a selectedLines y el iodoc_code a la variable global documentCode.
                                Variables.Add("selectedLines", saleOrderlns);
                                // Variables carries the line ids and the code to
                                // AddLinesFromDocument, which reads both keys and then clears
                                // Variables.
                                Variables.Add("documentCode", mskTxtAdmnIODocCode.Text);
                                // Se invoca a AddLinesFromDocument, para agregar las líneas a la salida.
                                AddLinesFromDocument();

                                // Validar que los campos seleccionados se marquen con 1
                                foreach (DataRow dr in DataTableLines.Rows)
                                {
                                    // Since the table was cleared before the lookup, these are the
                                    // lines just added; each non-deleted one is marked selected.
                                    if (dr.RowState != DataRowState.Deleted)
                                    {
                                        dr["selected"] = "1";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no pending inventoriable lines, the typed text is restored
                            // before the warning and ResetAdmnFields clears the fields filled
                            // above; showAlert is false, so no second message follows.
                            mskTxtAdmnIODocCode.Text = iodocCode;
                            MessageBox.Show("Todas las líneas del Documento que proporcionó\nya se encuentran relacionadas a una Salida", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ResetAdmnFields();
                        }
                    }
                    else
                    {
                        // The code starts with "SO" but no sale order has it.
                        showAlert = true;
                    }
                }
                else
                {
                    showAlert = true;
                }
                // Except after a loaded TR- record, the box ends up with the text as typed, even
                // when a project code was resolved to a sale order. Example: "pry-7" is
                // upper-cased to "PRY-7" for the lookups, and "pry-7" is put back here.
                mskTxtAdmnIODocCode.Text = iodocCode;
                // Si enceuntra resultados o no
                if (showAlert)
                {
                    // The text is selected after focusing so the user can type a new code straight
                    // over it.
                    MessageBox.Show("No se encontro ningún documento con el Código indicado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskTxtAdmnIODocCode.Focus();
                    mskTxtAdmnIODocCode.Select(0, mskTxtAdmnIODocCode.Text.Length);
                }
            }
        }

        /// <summary>
        /// Appends one row to DataTableLines for each sale order line id in Variables that no
        /// non-deleted row already references through iodocln. Nothing is added unless both keys
        /// exist and the code starts with "SO". Variables is cleared in every case, so the ids
        /// serve a single call.
        /// </summary>
        private void AddLinesFromDocument()
        {
            if (Variables.Contains("selectedLines") && Variables.Contains("documentCode"))
            {
                string code = Variables["documentCode"].ToString();

                if (code.Substring(0, 2) == "SO")
                {
                    // SqlHelper and invOp get this form's DataHelper, so sequence values, product
                    // data and location codes below are read through it.
                    SqlHelper.DataHelper = DataHelper;
                    invOp.DataHelper = DataHelper;
                    int[] selectedLines = (int[])Variables["selectedLines"];
                    string userId = AppSession.UserId.ToString();
                    #region agregar las líneas del documento que se necesitan en la salida
                    for (int i = 0; i < selectedLines.Length; i++)
                    {
                        // Se valida que la línea del documento no se haya relacionado con una línea en la salida.
                        bool lineIsAssigned = false;
                        // Rows marked deleted are skipped, so a line removed from the exit can be
                        // added again.
                        for (int j = 0; j < DataTableLines.Rows.Count; j++)
                        {
                            if (DataTableLines.Rows[j].RowState != DataRowState.Deleted && DataTableLines.Rows[j]["iodocln"].ToString() == selectedLines[i].ToString())
                            {
                                lineIsAssigned = true;
                            }
                        }
                        if (!lineIsAssigned)
                        {
                            // unitary_price is the line price after the line discount and then the
                            // order-level discount, both in percent. Example: price 100, line
                            // discount 10 and order discount 5 give 100 - 10 = 90, then 90 - 90 *
                            // 5 / 100 = 85.5.
                            DataHelper.Query("SELECT a.product_id,a.qty_saled,a.qty_out,a.currency_id,a.total_line,(a.unitary_price-((a.unitary_price*a.pch_discount_pct)/100)) - (a.unitary_price-((a.unitary_price*a.pch_discount_pct)/100)) * (b.pch_discount_pct/100) AS unitary_price FROM sale_order_lines a INNER JOIN sale_orders b ON (a.sale_order_id = b.sale_order_id) WHERE a.sale_orderln_id  = '" + selectedLines[i] + "'");
                            if (DataHelper.Next())
                            {
                                // Se agregan las líneas a la salida.
                                DataRow dataRow = DataTableLines.NewRow();
                                // sale_orderln_id is stored as text while iodocln keeps the
                                // integer; the duplicate check above compares iodocln as text.
                                dataRow["sale_orderln_id"] = selectedLines[i].ToString();
                                dataRow["inoutln_id"] = SqlHelper.NextValue("sq_inout_lines");
                                // outId must hold an integer string here, since Convert.ToInt32
                                // parses it for every added row.
                                dataRow["inout_id"] = Convert.ToInt32(outId);
                                dataRow["iodocln"] = selectedLines[i];
                                dataRow["activated"] = 0;
                                dataRow["prod_status_id"] = 0;
                                dataRow["line_index"] = SqlHelper.NextValue("sq_inout_lines_index");
                                dataRow["product_id"] = Convert.ToInt32((DataHelper.FieldValue("product_id")).ToString());
                                dataRow["product_code"] = invOp.GetProductCode(Convert.ToInt32((DataHelper.FieldValue("product_id")).ToString()));
                                dataRow["product_name"] = invOp.GetProductName(Convert.ToInt32((DataHelper.FieldValue("product_id")).ToString()));
                                dataRow["qty_ordered"] = Convert.ToSingle((DataHelper.FieldValue("qty_saled")).ToString());
                                dataRow["currency_id"] = Convert.ToSingle((DataHelper.FieldValue("currency_id")).ToString());
                                dataRow["currency_code"] = (DataHelper.QueryScalar("SELECT code FROM currency WHERE currency_id = '" + (DataHelper.FieldValue("currency_id")).ToString().Replace("'", "''") + "'")).ToString();
                                dataRow["qty_delivered_before"] = Convert.ToSingle((DataHelper.FieldValue("qty_out")).ToString());
                                // The quantity to deliver is what remains unsent. For 10 sold and
                                // 4 already out, qty_delivered_before is 4 and qty_delivered is 6.
                                dataRow["qty_delivered"] = Convert.ToSingle((DataHelper.FieldValue("qty_saled")).ToString()) - Convert.ToSingle((DataHelper.FieldValue("qty_out")).ToString());
                                dataRow["unitary_cost"] = Convert.ToDouble((DataHelper.FieldValue("unitary_price")).ToString());
                                dataRow["extended_cost"] = Convert.ToDouble((DataHelper.FieldValue("total_line")).ToString());
                                dataRow["condition_id"] = 0;
                                dataRow["subinventory"] = "Bueno";
                                // The location id is derived from the source warehouse as
                                // -(wrhs_id + 1), the same rule ValidateCodeAndWrhs applies;
                                // warehouse 3 gives location -4.
                                dataRow["loctn_id"] = (Convert.ToInt32(cmbAdmnSourceWarehouseID.SelectedValue) + 1) * -1;
                                dataRow["loctn_code"] = invOp.GetLocationCode((Convert.ToInt32(cmbAdmnSourceWarehouseID.SelectedValue) + 1) * -1);
                                dataRow["prod_status_id"] = 2;
                                dataRow["product_status"] = "Vendido";
                                dataRow["attended"] = "Si";
                                dataRow["status"] = (int)BaseStatus.Active;
                                dataRow["expiration_date"] = DBNull.Value;
                                // New lines start with serial_id -1, which
                                // PrepareToAddSerialToLine later hands to AdvAddSerialToLinesForm
                                // as SerialID.
                                dataRow["serial_id"] = -1;
                                dataRow["serial_number"] = invOp.GetSerialNumber(-1);
                                DataTableLines.Rows.Add(dataRow);

                            }
                            // linesChange is set for every id not already in the table, even when
                            // its sale order line is not found.
                            linesChange = true;
                        }
                    }
                    // Totals are recalculated once, after all rows are added.
                    CalculateTotalLines();
                    #endregion
                }
            }
            // Clearing removes every entry in Variables, not only the two keys read above.
            Variables.Clear();
        }

        /// <summary>
        /// Opens AdvAddSerialToLinesForm for the grid's current line so a lot or serial can be
        /// attached, passing the line's values as strings. The line is found in DataTableLines by
        /// inoutln_id, and only a line whose activated value is "0" may be edited.
        /// </summary>
        private void PrepareToAddSerialToLine()
        {
            if (dgdAdmnProductDetail.CurrentRowIndex != -1)
            {
                outLineId = this.dgdAdmnProductDetail.GetCurrentRowId("inoutln_id").ToString();
                int index = 0;

                for (int i = 0; i < DataTableLines.Rows.Count; i++)
                {
                    if (DataTableLines.Rows[i].RowState != DataRowState.Deleted && DataTableLines.Rows[i]["inoutln_id"].ToString() == outLineId)
                    {
                        index = i;
                        // Setting i to Count ends the loop at the first match.
                        i = DataTableLines.Rows.Count;
                    }
                }

                // Any activated value other than "0" means the line was already reflected in
                // inventory, as the warning below says, so editing is refused.
                if (DataTableLines.Rows[index]["activated"].ToString() == "0")
                {
                    AdvAddSerialToLinesForm addSerialToLine = new AdvAddSerialToLinesForm();

                    #region Paso de datos para ser validados - AdmnAddSerialToLinesForm
                    addSerialToLine.DataHelper = DataHelper;
                    addSerialToLine.InoutlnID = outLineId;
                    // WrhsID comes from the currently chosen source warehouse, not from a value
                    // stored on the line.
                    addSerialToLine.WrhsID = cmbAdmnSourceWarehouseID.SelectedValue.ToString();
                    addSerialToLine.SerialID = DataTableLines.Rows[index]["serial_id"].ToString();
                    addSerialToLine.QtyDelivered = DataTableLines.Rows[index]["qty_delivered"].ToString();
                    addSerialToLine.ProductID = DataTableLines.Rows[index]["product_id"].ToString();
                    addSerialToLine.LocationID = DataTableLines.Rows[index]["loctn_id"].ToString();
                    addSerialToLine.ConditionID = DataTableLines.Rows[index]["condition_id"].ToString();
                    addSerialToLine.CurrencyID = DataTableLines.Rows[index]["currency_id"].ToString();
                    addSerialToLine.ProdStatusID = DataTableLines.Rows[index]["prod_status_id"].ToString();

                    if (!(DataTableLines.Rows[index]["expiration_date"] is DBNull))
                    {
                        // The expiration date is passed only when set, formatted as yyyy-MM-dd;
                        // otherwise ExpirationDate is left as the dialog has it.
                        addSerialToLine.ExpirationDate = Convert.ToDateTime(DataTableLines.Rows[index]["expiration_date"].ToString()).ToString("yyyy-MM-dd");
                    }
                    // A negative unit cost is not passed to the dialog.
                    if (Convert.ToSingle(DataTableLines.Rows[index]["unitary_cost"].ToString()) >= 0)
                    {
                        addSerialToLine.UnitaryCost = DataTableLines.Rows[index]["unitary_cost"].ToString();
                    }
                    // The dialog gets a reference back to this form through ParentOutStdFrm.
                    addSerialToLine.ParentOutStdFrm = this;

                    #endregion

                    // Se muestra la ventana de "Agregar lote/serie a la línea de salida"
                    // y si los datos son aceptados por AdmnAddSerialToLinesFrm
                    // se este cierra para regresar a AdmnOutStdFrm, si se calcelan cambios, este solo se cierra
                    if (addSerialToLine.ShowDialog() == DialogResult.OK)
                    {
                        addSerialToLine.Close();
                    }
                }
                else
                {
                    MessageBox.Show("La linea no puede ser editada puesto que ya ha sido reflejada en inventario.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

		/// <summary>
		/// Prints an exit document if the user has print permission. It can first ask for source
		/// and destination addresses, then has OutRepDoc produce the document for docId, and
		/// finally loads OutRepDoc.html into a Report and prints it. Cancelling the address dialog
		/// ends the method without printing.
		/// </summary>
		private void PrintDocument(string docId)
        {
            if (Permissions.Print)
            {
                OutRepDoc outRepDoc = new OutRepDoc();
                outRepDoc.DataHelper = DataHelper;
                // The current user's name goes into both the address dialog and the printed
                // document.
                string name = (DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId + "'")).ToString();
                // "&nbsp;" keeps the address cells in the HTML report from being empty when no
                // addresses are asked for.
                string sourceDir = "&nbsp;";
                string destinationDir = "&nbsp;";

                if (askAddressToPrint)
                {
                    OutDocAddressesForm addresses = new OutDocAddressesForm();
                    addresses.InoutID = docId;
                    addresses.UserName = name;
                    addresses.DataHelper = DataHelper;

                    // The dialog is disposed on both outcomes; on OK its two addresses replace the
                    // placeholders.
                    if (addresses.ShowDialog() == DialogResult.OK)
                    {
                        sourceDir = addresses.SourceAddress;
                        destinationDir = addresses.DestinationAddress;
                        addresses.Dispose();
                    }
                    else
                    {
                        addresses.Dispose();
                        return;
                    }
                }

                outRepDoc.PrintOutDoc(docId, name, sourceDir, destinationDir, printNoPricesCopy);
                // The report file is loaded by name only after PrintOutDoc has been called for
                // this docId.
                Report connect = new Report();
                connect.LoadFile("OutRepDoc.html");
                this.Cursor = Cursors.WaitCursor;
                // The message box blocks until dismissed, so printing starts only after the user
                // clicks OK, with the wait cursor showing.
                MessageBox.Show("El documento de impresión está siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                connect.Print();
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("El usuario " + AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sends a notice email for an exit document. OutRepDoc prepares the mail content for
        /// docId, then a Mail object is sent with a subject built from the document's warehouse
        /// code and, when it has a project, the project name. Any exception in these steps is
        /// caught, the cursor restored and a warning shown.
        /// </summary>
        private void MailDocument(string docId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                OutRepDoc outRep = new OutRepDoc();
                outRep.DataHelper = DataHelper;
                string name = (DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + AppSession.UserId + "'")).ToString();
                outRep.PrintOutMailDoc(docId, name);
                Pritelor.Next.Net.Mail email = new Pritelor.Next.Net.Mail();
                string wrhs = (DataHelper.QueryScalar("SELECT warehouses.code FROM warehouses, inouts WHERE warehouses.wrhs_id = inouts.wrhs_id AND inouts.inout_id = '" + docId.Replace("'", "''") + "'")).ToString();
                string proj = (DataHelper.QueryScalar("SELECT project_id FROM inouts WHERE inout_id = '" + docId.Replace("'", "''") + "'")).ToString();
                string projName = "";
                // A project_id of "-1" is treated as no project, so the subject then carries only
                // the warehouse. Example: warehouse "ALM" with project "Norte" gives "Aviso de
                // Salida Almacén ALM :: Norte".
                if (proj != "-1")
                {
                    projName = " :: " + (DataHelper.QueryScalar("SELECT name FROM projects WHERE project_id = '" + proj.Replace("'", "''") + "'")).ToString();
                }
                email.Subject = "Aviso de Salida Almacén " + wrhs + projName;
                email.Filename = "OutMailDoc.config";
                email.Send();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ex.ToString();
                // The cursor is reset here too, or the wait cursor set at the top would stay after
                // a failure.
                this.Cursor = Cursors.Default;
                MessageBox.Show("Hubo problemas Enviando el correo electrónico.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Método para validar y modificar la propiedad ReadOnly del DataGrid
        /// según sea la celda que se está mostrando.
        /// </summary>
        /// <param name="dataGrid">DataGrid al que se le está validando la propiedad</param>
        /// <returns>True si la propiedad es modificada, false si se mantuvo igual</returns>
        private bool ValidateDataGridWriteProperties(DataGrid dataGrid)
        {
            // The column under the current cell is compared with the position of the "selected"
            // column style in the first table style.
            int currentIndex = dataGrid.CurrentCell.ColumnNumber;

            int selectIndex = dataGrid.TableStyles[0].GridColumnStyles.IndexOf(
                dataGrid.TableStyles[0].GridColumnStyles["selected"]);

            if (currentIndex == selectIndex )
            {
                dataGrid.ReadOnly = false;
                dataGrid.VoidEdit = false;
                dataGrid.AllowNewRow = false;
                // Returns true exactly when the current cell lies in the "selected" column, so
                // callers can tell whether editing was enabled.
                return true;
            }
            else
            {
                dataGrid.ReadOnly = true;
                dataGrid.VoidEdit = true;
                dataGrid.AllowNewRow = false;   // Se manda a false necesariamente para evitar el filtrado y mapeo
                return false;
            }
        }

        /// <summary>
        /// Método para seleccionar o deseleccionar varios registros de un DataTable
        /// de acuerdo al valor de seleccion "true" ó "false".
        /// </summary>
        /// <param name="selectAll">Si true selecciona, si false deselecciona</param>
        /// <param name="dt">DataTable para la selección</param>
        /// <param name="dg">DataGrid que muestra al DataTable</param>
        /// <param name="column">Columna que se usará como campo de selección</param>
        public void SelectAll(bool selectAll, DataTable dt, DataGrid dg, string column)
        {
            foreach (DataRow dr in dt.Rows)
            {
                // Deleted rows are skipped, because their fields cannot be read or written.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                if (selectAll)
                {
                    // Selecting stores '1' without touching the row state, so the rows stay marked
                    // as changed.
                    dr[column] = '1';
                }
                else
                {
                    // Deselecting also calls AcceptChanges, so each row becomes Unchanged and its
                    // pending edits, including an Added state, are committed to the table.
                    dr[column] = '0';
                    dr.AcceptChanges();
                }
            }
            // Refresh repaints the grid so the new checkbox values show.
            dg.Refresh();
        }

        /// <summary>
        /// Método para llamar a selección múltiple de registros en un DataTable.
        /// </summary>
        /// <param name="e">Recibe los eventos del DataGrid</param>
        /// <param name="dt">Registros que se cargaron al DataGrid</param>
        /// <param name="dg">DataGrid a trabajar</param>
        /// <param name="flag">Bandera de selección</param>
        /// <param name="column">Columna que se usará como campo de selección</param>
        public void DataGridClick(MouseEventArgs e, DataTable dt, DataGrid dg, ref bool flag, string column)
        {
            DataGrid.HitTestInfo hti = dg.HitTest(e.X, e.Y);


            // Only a click on the header of the column whose MappingName equals column acts; any
            // other click is ignored.
            if (hti.Type == DataGrid.HitTestType.ColumnHeader)
            {
                if (dg.TableStyles[0].GridColumnStyles[hti.Column].MappingName == column)
                {
                    // flag is passed by reference so it persists between clicks: the first header
                    // click selects every row and sets flag, the next one deselects and clears it.
                    if (!flag)
                    {
                        SelectAll(true, dt, dg, column);
                        flag = true;
                    }
                    else
                    {
                        SelectAll(false, dt, dg, column);
                        flag = false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a comma-separated list of the product ids of the non-deleted lines, starting with
        /// -1 so the list is never empty. Example: lines with products 7 and 9 give "-1,7,9"; an
        /// empty table gives "-1".
        /// </summary>
        private string GetProductIds()
        {
            string productIds = "-1";

            foreach (DataRow dr in DataTableLines.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    productIds += "," + dr["product_id"].ToString();
                }
            }
            return productIds;
        }

        /// <summary>
        /// Rebuilds the exit code from the source warehouse and moves every line to that
        /// warehouse's location. When a document code is present and cmbAdmnType is 1 or 2, it also
        /// updates the inouts row of type 0 with the same iodoc_code if its warehouse differs from
        /// the destination.
        /// </summary>
        private void ValidateCodeAndWrhs()
        {
            string code = mskTxtAdmnCode.Text;

            invOp.DataHelper = DataHelper;
            string sourceWrhsCode = invOp.GetWarehouseCode(Convert.ToInt32(cmbAdmnSourceWarehouseID.SelectedValue.ToString()));
            // The first six characters are replaced by "OO-" plus the source warehouse code, which
            // lines up when the old prefix is "OO-" and a three-character code. Example:
            // "OO-AAA000123" with warehouse "BBB" becomes "OO-BBB000123". The text needs at least
            // six characters for Remove.
            code = code.Remove(0, 6);
            string newCode = "OO-" + sourceWrhsCode + code;

            mskTxtAdmnCode.Text = newCode;

            #region Se asigna a las líneas de salida la ubicación del almacén origen
            if (DataTableLines.Rows.Count != 0)
            {
                // The warehouse id is looked up again from its code and turned into the location
                // id -(id + 1), matching AddLinesFromDocument; id 3 gives -4.
                string sourceWrhsId = invOp.GetWarehouseID(sourceWrhsCode);
                int location = Convert.ToInt32(sourceWrhsId);
                location = -1 * (location + 1);

                for (int i = 0; i < DataTableLines.Rows.Count; i++)
                {
                    if (DataTableLines.Rows[i].RowState != DataRowState.Deleted)
                    {
                        // The location is written as text into every non-deleted line.
                        DataTableLines.Rows[i]["loctn_id"] = location.ToString();
                    }
                }
            }
            #endregion
            #region actualizar code wrhs_id y tipo de saldia si esta unicamente en el encabezado
            try
            {
                // The type is compared as text, so the value must be exactly "1" or "2", and an
                // empty document code skips the block.
                if (mskTxtAdmnIODocCode.Text != "" && (cmbAdmnType.SelectedValue.ToString() == 1.ToString() || cmbAdmnType.SelectedValue.ToString() == 2.ToString()))
                {
                    string iodocCode = mskTxtAdmnIODocCode.Text.Replace("'", "''");
                    string destinationWrhsCode = invOp.GetWarehouseCode(Convert.ToInt32(cmbAdmnDestinatedWarehouseID.SelectedValue.ToString()));
                    // The row of type 0 is changed only when its wrhs_id differs from the
                    // destination warehouse id, so calling again with the same warehouse changes
                    // nothing.
                    if (invOp.GetWarehouseID(destinationWrhsCode) != (DataHelper.QueryScalar("SELECT wrhs_id from inouts where iodoc_code = '" + iodocCode + "' AND TYPE = 0")).ToString())
                    {
                        DataHelper.Query("UPDATE inouts SET wrhs_id = '" + invOp.GetWarehouseID(destinationWrhsCode).Replace("'", "''") + "' WHERE iodoc_code = '" + iodocCode + "' AND TYPE = 0");
                        code = (DataHelper.QueryScalar("SELECT code FROM inouts WHERE iodoc_code = '" + iodocCode + "' AND TYPE = 0")).ToString();
                        // Its code gets the same six-character swap as above, with the prefix
                        // "IO-" and the destination warehouse code.
                        code = code.Remove(0, 6);
                        string newReceiptCode = "IO-" + destinationWrhsCode + code;
                        DataHelper.Query("UPDATE inouts set code = '" + newReceiptCode.Replace("'", "''") + "' WHERE iodoc_code = '" + iodocCode + "' AND TYPE = 0");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in this block is caught and ignored, so the header code and the
                // line locations set above still stand.
                ex.ToString();
            }
            #endregion
        }
    }
}
