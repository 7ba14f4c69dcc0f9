/*
 * Handles the actions and control events of an inventory entry form, which keeps the entry's lines
 * in memory in DataTableLines. Order lines can be loaded into that table, serials assigned, the
 * document and one label per unit printed, a notice mailed, and a supplier–product link created.
 * Many steps share base.DataHelper: they hand it to invOp or inOut before calling them, and
 * PrintLabels and UpdatePOStatus then read the rows that call left in base.DataHelper.DataTable.
 * Edits to lines set linesChange, and ConfirmDropLineChanges asks before those edits are dropped
 * and clears the flag. The Variables dictionary carries values to and from lookup forms: it is
 * filled before a lookup opens, read when it returns, and then cleared.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using Pritelor.Next;
using Pritelor.Suite.Core;
using Pritelor.Next.Net;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.Catalogs;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Forms;
using Report = Pritelor.Suite.Decissions.Report;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class AdvInStdForm : TemplateForm
    {
        #region Methodos

        /// <summary>
        /// Reads "selectedLines" (an int[] of purchase-order line ids) and "documentCode" from
        /// Variables, and copies each pending order line into DataTableLines. Only document codes
        /// that begin with "PO-" are handled.
        /// </summary>
        private void AddLinesFromDocument()
        {
            if (base.Variables.Contains("selectedLines") && base.Variables.Contains("documentCode"))
            {
                string iodoc_code = base.Variables["documentCode"].ToString();
                if (iodoc_code.Substring(0, 3) == "PO-")
                {
                    // Both helpers are pointed at the form's DataHelper, so the sequence values
                    // and product lookups below go through the same helper as the order query.
                    base.SqlHelper.DataHelper = base.DataHelper;
                    invOp.DataHelper = base.DataHelper;
                    int[] lines = (int[])(base.Variables["selectedLines"]);
                    string user = base.AppSession.UserId.ToString();
                    for (int i = 0; i < lines.Length; i++)
                    {
                        // Skips an order line that already has a row in DataTableLines that is not
                        // deleted. Picking the same line twice therefore adds it once. The inner
                        // loop does not stop early; it scans every row.
                        bool exists = false;
                        for (int j = 0; j < DataTableLines.Rows.Count; j++)
                        {
                            if (DataTableLines.Rows[j].RowState != DataRowState.Deleted &&
                                DataTableLines.Rows[j]["iodocln"].ToString() == lines[i].ToString())
                            {
                                exists = true;
                            }
                        }

                        if (!exists)
                        {
                            // Only order lines still short of delivery qualify. qty is the pending
                            // quantity, and total is the line total spread over that quantity. For
                            // example, ordered 10, delivered 4 and total 600 give qty 6 and total
                            // 100.
                            string query = "SELECT a.product_id,a.qty_ordered,a.qty_delivered AS qty_delivered_before,(a.qty_ordered - a.qty_delivered) AS qty,(a.total)/(a.qty_ordered - a.qty_delivered) AS total,b.currency_id,b.project_id ";
                            query += "FROM pch_order_lines a,pch_orders b ";
                            query += "WHERE a.pch_order_id = b.pch_order_id AND a.pch_order_line_id = '" + lines[i] + "' ";
                            query += "AND a.qty_delivered < a.qty_ordered";
                            base.DataHelper.Query(query);
                            // A line that is fully delivered or not found adds no row, but
                            // linesChange is still set below.
                            if (base.DataHelper.Next())
                            {
                                DataRow row;
                                row = DataTableLines.NewRow();
                                // Both ids are drawn from the database sequences as soon as the
                                // row is built, before the entry is saved.
                                row["inoutln_id"] = base.SqlHelper.NextValue("sq_inout_lines");
                                // The row points at the entry held in inId, and iodocln keeps the
                                // order line id that the duplicate check above compares against.
                                row["inout_id"] = Convert.ToInt32(inId);
                                row["iodocln"] = lines[i];
                                row["activated"] = 0;
                                row["line_index"] = base.SqlHelper.NextValue("sq_inout_lines_index");
                                // The product id is read three times: once for the row and once
                                // each for the code and name lookups through invOp.
                                row["product_id"] = Convert.ToInt32(base.DataHelper.FieldValue("product_id").ToString());
                                row["product_code"] = invOp.GetProductCode(Convert.ToInt32(base.DataHelper.FieldValue("product_id").ToString()));
                                row["product_name"] = invOp.GetProductName(Convert.ToInt32(base.DataHelper.FieldValue("product_id").ToString()));
                                row["qty_ordered"] = Convert.ToSingle(base.DataHelper.FieldValue("qty_ordered").ToString());
                                row["qty_delivered_before"] = Convert.ToSingle(base.DataHelper.FieldValue("qty_delivered_before").ToString());
                                row["currency_id"] = Convert.ToInt32(base.DataHelper.FieldValue("currency_id").ToString());
                                row["currency_code"] = base.DataHelper.QueryScalar("SELECT code FROM currency WHERE currency_id = '" + base.DataHelper.FieldValue("currency_id").ToString() + "'");
                                // Delivery starts at the full pending quantity, and the extended
                                // cost is unit times quantity. With the example above, 100 × 6 =
                                // 600, which restores the pending share of the order line total.
                                row["qty_delivered"] = Convert.ToSingle(base.DataHelper.FieldValue("qty").ToString());
                                row["unitary_cost"] = Convert.ToSingle(base.DataHelper.FieldValue("total").ToString());
                                row["extended_cost"] = Convert.ToSingle(base.DataHelper.FieldValue("total").ToString()) * Convert.ToSingle(base.DataHelper.FieldValue("qty").ToString());
                                // New lines get condition and status id 0, serial_id -1 and fixed
                                // display texts. activated 0 is the value PrepareToAddSerialToLine
                                // requires before it lets a line be edited.
                                row["condition_id"] = 0;
                                row["prod_status_id"] = 0;
                                row["product_status"] = "Disponible";
                                row["prod_cond_status"] = "Bueno";
                                row["attended"] = "Si";
                                row["status"] = 1;
                                row["expiration_date"] = DBNull.Value;
                                row["serial_id"] = -1;
                                row["serial_number"]  = invOp.GetSerialNumber(-1);
                                DataTableLines.Rows.Add(row);
                            }
                            // Raising the flag makes ConfirmDropLineChanges warn before these
                            // added lines are discarded.
                            linesChange = true;
                        }
                    }

                    // Totals are recomputed once, after all selected lines have been processed.
                    CalculateTotalLines();
                }
            }

            // Variables is cleared in every case, including when the code is not a "PO-" document,
            // so the selection is not read again later.
            base.Variables.Clear();
        }

        /// <summary>
        /// Opens the serial dialog for the line selected in dgdAdmnProductDetail, after finding
        /// that line in DataTableLines by inoutln_id.
        /// </summary>
        private void PrepareToAddSerialToLine()
        {
            // A current row index of -1 means nothing is selected, and nothing happens.
            if (dgdAdmnProductDetail.CurrentRowIndex == -1)
            {
                //No se encontraron resultados
            }
            else
            {
                inLineId = dgdAdmnProductDetail.GetCurrentRowId("inoutln_id").ToString();
                int index = 0;
                // Deleted rows are skipped. Setting i to Count ends the loop at the first match.
                // If nothing matches, index stays 0 and the first row is used.
                for (int i = 0; i < DataTableLines.Rows.Count; i++)
                {
                    if (DataTableLines.Rows[i].RowState != DataRowState.Deleted)
                    {
                        if (DataTableLines.Rows[i]["inoutln_id"].ToString() == inLineId)
                        {
                            index = i;
                            i = DataTableLines.Rows.Count;
                        }
                    }
                }

                AdvAddSerialToLinesForm frm;

                // A line whose quantity to deliver is zero cannot take serials; a warning is shown
                // instead.
                if (Convert.ToDouble(DataTableLines.Rows[index]["qty_delivered"]) == 0)
                {
                    MessageBox.Show("No puede asigar números de serie a porque la cantidad por entregar es CERO", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Only lines whose activated value is "0" may be edited. Any other value shows
                    // a warning saying the line has already been applied to inventory.
                    if (DataTableLines.Rows[index]["activated"].ToString() == "0")
                    {
                        frm = new AdvAddSerialToLinesForm();
                        frm.ShowComplexMode = false;
                        frm.SerialToGetOut = false;
                        frm.DataHelper = base.DataHelper;
                        frm.InoutlnID = inLineId;
                        // The dialog receives the line's ids, quantity and the source warehouse as
                        // strings taken from the row and the combo.
                        frm.WrhsID = cmbAdmnSourceWarehouseID.SelectedValue.ToString();
                        frm.SerialID = DataTableLines.Rows[index]["serial_id"].ToString();
                        frm.QtyDelivered = DataTableLines.Rows[index]["qty_delivered"].ToString();
                        frm.ProductID = DataTableLines.Rows[index]["product_id"].ToString();
                        frm.ConditionID = DataTableLines.Rows[index]["condition_id"].ToString();
                        frm.ProdStatusID = DataTableLines.Rows[index]["prod_status_id"].ToString();
                        // The expiration date is passed as yyyy-MM-dd only when the row has one;
                        // otherwise ExpirationDate is left unset.
                        if (!(DataTableLines.Rows[index]["expiration_date"] is DBNull))
                        {
                            frm.ExpirationDate = Convert.ToDateTime(DataTableLines.Rows[index]["expiration_date"].ToString()).ToString("yyyy-MM-dd");
                        }
                        // The unit cost is passed only when it is greater than zero; otherwise
                        // UnitaryCost is not assigned.
                        if (Convert.ToSingle(DataTableLines.Rows[index]["unitary_cost"].ToString()) > 0)
                        {
                            frm.UnitaryCost = DataTableLines.Rows[index]["unitary_cost"].ToString() ;
                        }
                        // ParentInStdFrm gives the dialog a reference back to this form.
                        frm.ParentInStdFrm = this;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            frm.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("La linea no puede ser editada puesto que ya ha sido reflejada en inventario.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Prints an entry only when the user holds print permission; otherwise it names the login
        /// in a warning.
        /// </summary>
        private void PrintDocument(string docId)
        {
            if (base.Permissions.Print)
            {
                InRepDoc repDoc = new InRepDoc();
                repDoc.DataHelper = base.DataHelper;
                // The user's display name is read from users and passed to PrintInDoc together
                // with printReportWithCosts.
                string user = (base.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + base.AppSession.UserId + "'")).ToString();
                repDoc.PrintInDoc(docId, user,printReportWithCosts);

                // After PrintInDoc has run, a new Report loads "InRepDoc.html" and prints it.
                report = new Report();
                report.LoadFile("InRepDoc.html");

                MessageBox.Show("El documento de impresión esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The wait cursor covers only the Print call and is set back to the default
                // afterwards.
                this.Cursor = Cursors.WaitCursor;
                report.Print();
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("El usuario " + base.AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prints one label per delivered unit. SearchInLines is called for the entry, and its line
        /// rows are then read from base.DataHelper.DataTable.
        /// </summary>
        private void PrintLabels(string docId)
        {
            invOp.SearchInLines(docId, ClothingPOS);
            

            // Clone copies only the column layout, so labelRows starts empty with the same columns
            // as the source rows.
            System.Data.DataTable labelRows = base.DataHelper.DataTable.Clone();

            for (int lineIndex = 0; lineIndex < base.DataHelper.DataTable.Rows.Count; lineIndex++)
            {

                // The quantity goes through Convert.ToInt32, which rounds a fractional value to
                // the nearest whole number, with halves going to the even number (2.5 gives 2). A
                // quantity of zero or less adds no label.
                totalQuantity = Convert.ToInt32(base.DataHelper.DataTable.Rows[lineIndex]["qty_delivered"]);


                // Each line is copied column by column once per unit. For example, lines with
                // quantities 3 and 2 give 5 label rows.
                for (int i = 0; i < totalQuantity; i++)
                {                  
                    DataRow row = labelRows.NewRow();
                    foreach (DataColumn column in labelRows.Columns)
                    {
                        row[column.ColumnName] = base.DataHelper.DataTable.Rows[lineIndex][column.ColumnName];
                    }
                    labelRows.Rows.Add(row);
                }

            
            }

            // labelDT keeps a copy of the label rows, and printIndex is reset so that printing
            // starts from the first label.
            labelDT = labelRows.Copy();

            printIndex = 0;
            // With no printer installed, PagePrinter.Print is called with print and
            // print_PrintPage and the preview dialog is skipped.
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                PagePrinter.Print(print, print_PrintPage);
                return;
            }
            // Otherwise the labels are shown in an 800×600 fixed-border preview, from which they
            // can be printed.
            printPreviewDialog.Document = print;
            printPreviewDialog.Size = new Size(800, 600);
            printPreviewDialog.FormBorderStyle = FormBorderStyle.Fixed3D;
            printPreviewDialog.ShowDialog();
        }

        /// <summary>
        /// Builds the mail body through PrintInMailDoc, then sends a Mail set up from
        /// "InMailDoc.config". The subject is built from the entry's warehouse code and, when there
        /// is one, its project name. Any exception restores the cursor and shows a generic warning;
        /// the exception text is not shown.
        /// </summary>
        private void MailDocument(string docId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                InRepDoc repDoc = new InRepDoc();
                repDoc.DataHelper = base.DataHelper;
                string user = (base.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + base.AppSession.UserId + "'")).ToString();
                repDoc.PrintInMailDoc(docId, user);

                Mail e = new Mail();
                e.Filename = "InMailDoc.config";
                // A null docId becomes an empty string, and single quotes are doubled before the
                // value goes into the SQL literals below.
                string safeDocId = (docId ?? "").Replace("'", "''");
                string wrhsCode = (base.DataHelper.QueryScalar("SELECT warehouses.code FROM warehouses, inouts WHERE warehouses.wrhs_id = inouts.wrhs_id AND inouts.inout_id = '" + safeDocId + "'")).ToString();
                string projectId = (base.DataHelper.QueryScalar("SELECT project_id FROM inouts WHERE inout_id = '" + safeDocId + "'")).ToString();
                string project = "";
                // A project_id of "-1" means the entry has no project, so no suffix is added. For
                // example, warehouse "A01" and project "Norte" give the subject suffix "A01 ::
                // Norte"; with no project it is just "A01".
                if (projectId != "-1") { project = " :: " + (base.DataHelper.QueryScalar("SELECT name FROM projects WHERE project_id = '" + projectId.Replace("'", "''") + "'")).ToString(); }
                e.Subject = "Aviso de Entrada Almacén " + wrhsCode + project;
                e.Send();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                string error = ex.ToString();
                this.Cursor = Cursors.Default;
                MessageBox.Show("Hubo problemas Enviando el correo electrónico.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns false only when the user agreed to link the product to the supplier and the
        /// insert failed. Every other path returns true: entry types whose source is not a
        /// supplier, a link that already exists, or a user who declines.
        /// </summary>
        private bool AddSupplierProduct()
        {
            int inTypeID = Convert.ToInt32(cmbAdmnType.SelectedValue.ToString());
            inOut.DataHelper = base.DataHelper;
            // The source type of the chosen entry concept is read from in_type; only a Supplier
            // source goes on to the check.
            int destSourceType = inOut.GetDestinationSourceType("source_type", "in_type", "in_type_id", inTypeID);
            if (destSourceType == Convert.ToInt32(SourceDestinationTypeConstants.Supplier))
            {
                string bpartnerId = mskTxtAdmnSourceID.Text;
                string productId = mskTxtAdmnProductID.Text;

                // Looks for a supplier_product_price row for this business partner and product
                // pair.
                base.DataHelper.Query("SELECT product_id FROM supplier_product_price WHERE bpartner_id = '" + bpartnerId.Replace("'", "''") + "' AND product_id = '" + productId.Replace("'", "''") + "'");
                if (!base.DataHelper.Next())
                {
                    if (MessageBox.Show("El producto " + productId + " no se encuentra asignado al proveedor proporcionado." +
                    "\n¿Desea darlo de alta automáticamente?",
                    "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // The supplier id is found from the business partner. The new row takes
                        // its price from the unit cost field and its currency from the currency
                        // combo.
                        string supplierId = (base.DataHelper.QueryScalar("SELECT supplier_id FROM suppliers WHERE bpartner_id = '" + bpartnerId.Replace("'", "''") + "'")).ToString();
                        Pritelor.Next.Collections.Hashtable values = new Pritelor.Next.Collections.Hashtable();
                        values.Add("@supplier_id@", supplierId, "True");
                        values.Add("@product_id@", productId, "True");
                        values.Add("@price@", mskTxtAdmnUnitaryCost.Text, "True");
                        values.Add("@bpartner_id@", bpartnerId, "True");
                        values.Add("@currency_id@", cmbAdmnCurrencyID.SelectedValue.ToString(), "True");

                        inOut.DataHelper = base.DataHelper;
                        if (inOut.InsertSupplierProductPrice(values))
                        {
                            MessageBox.Show("Se ha relacionado exitosamente el Producto " + productId + " con el Proveedor proporcionado.",
                                "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Hubo un error al relacionar el Producto " + productId + " con el Proveedor proporcionado",
                                "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                    return true; //Si el usuario no quiere registrar al producto, puede guardar el documento de entrada
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Opens the barcode capture form. If a barcode load has already happened, the user must
        /// first agree to reset the quantities; declining returns without opening the form.
        /// </summary>
        private void OpenBarCodeForm()
        {
            if (barCodeLoaded)
            {
                if (MessageBox.Show("Se reiniciaran las cantidades entregadas.\n ¿Desea continuar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    if (DataTableLines.Rows.Count > 0)
                    {
                        // Only rows that are not deleted and whose activated value differs from
                        // BooleanEnum.True have their delivered quantity set to 0; activated lines
                        // keep theirs.
                        foreach (DataRow row in DataTableLines.Rows)
                        {
                            if (row.RowState != DataRowState.Deleted)
                            {
                                if (Convert.ToInt32(row["activated"]) != Convert.ToInt32(BooleanEnum.True))
                                {
                                    row["qty_delivered"] = 0;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return;
                }
            }

            // The barcode form gets this form both as ParentInStdFrm and as ParentForm.
            Pritelor.Suite.Erp.Forms.Inventarios.BarCodeForm inBarCodeForm = new Inventarios.BarCodeForm();
            inBarCodeForm.DataHelper = base.DataHelper;
            inBarCodeForm.ParentInStdFrm = this;
            inBarCodeForm.ParentForm = this;
            int inTypeID = Convert.ToInt32(cmbAdmnType.SelectedValue.ToString());
            inOut.DataHelper = base.DataHelper;
            int destSourceType = inOut.GetDestinationSourceType("source_type", "in_type", "in_type_id", inTypeID);
            // For entry types whose source is a supplier, the business partner id is passed
            // through the barcode form's Variables.
            if (destSourceType == (int)SourceDestinationTypeConstants.Supplier)
            {
                inBarCodeForm.Variables.Add("bpartnerId", mskTxtAdmnSourceID.Text);
            }
            // InitializeDialogForm runs the form, and Close follows once it returns.
            inBarCodeForm.InitializeDialogForm();
            inBarCodeForm.Close();

            // barCodeLoaded is read after the barcode form returns. barCode is set when it is
            // true, and barCodeLoaded is then cleared.
            if (barCodeLoaded)
            {
                barCode = true;
            }
            barCodeLoaded = false;
        }

        /// <summary>
        /// Calls ValidateInPurchase for the order code. When it returns true, a status is chosen
        /// from whether the helper's current DataTable has rows: "9" when it does and "8" when it
        /// is empty.
        /// </summary>
        private void UpdatePOStatus()
        {
            invOp.DataHelper = base.DataHelper;
            if (invOp.ValidateInPurchase(mskTxtAdmnIODocCode.Text))
            {
                System.Data.DataTable ln = new System.Data.DataTable();
                // The new DataTable is replaced at once by the helper's table, which holds the
                // rows left by the preceding call.
                ln = base.DataHelper.DataTable;
                if (ln.Rows.Count > 0)
                {
                    invOp.UpdatePoStatus("9", mskTxtAdmnIODocCode.Text);
                }
                else
                {
                    invOp.UpdatePoStatus("8", mskTxtAdmnIODocCode.Text);
                }
            }
        }
        
        /// <summary>
        /// Returns true when no inouts row carries this document code, and false when one already
        /// does.
        /// </summary>
        private bool POHasIn()
        {
            base.DataHelper.Query("SELECT iodoc_code FROM inouts WHERE iodoc_code = '" + mskTxtAdmnIODocCode.Text.Replace("'", "''") + "'");
            if (!base.DataHelper.Next())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Makes the grid editable when the current cell is in the qty_delivered column while
        /// adding, or whenever the status combo is not Pend. Otherwise the grid is read-only with
        /// VoidEdit on. New rows are never allowed in either case.
        /// </summary>
        private void ValidateDataGridWriteProperties(Pritelor.Next.Windows.Forms.DataGrid dataGrid)
        {
            int curColumn = dataGrid.CurrentCell.ColumnNumber;
            // The column position of qty_delivered is looked up through the first table style's
            // column styles.
            int qty = dataGrid.TableStyles[0].GridColumnStyles.IndexOf(dataGrid.TableStyles[0].GridColumnStyles["qty_delivered"]);

            if ((curColumn == qty && adding) || Convert.ToInt32(cmbAdmnStatus.SelectedValue) != (int)InventoryDocumentStatusConstants.Pend)
            {
                dataGrid.ReadOnly = false;
                dataGrid.AllowNewRow = false;
                dataGrid.VoidEdit = false;
            }
            else
            {
                dataGrid.ReadOnly = true;
                dataGrid.AllowNewRow = false;
                dataGrid.VoidEdit = true;
            }
        }

        /// <summary>
        /// Passing true enables the unit cost and currency. Passing false disables them only when
        /// an origin document code is filled in; with no code they stay enabled.
        /// </summary>
        private void EnableDisableUnitaryCost(bool status)
        {
            if (status)
            {
                mskTxtAdmnUnitaryCost.Enabled = true;
                cmbAdmnCurrencyID.Enabled = true;
            }
            else
            {
                if (mskTxtAdmnIODocCode.Text != "")
                {
                    mskTxtAdmnUnitaryCost.Enabled = false;
                    cmbAdmnCurrencyID.Enabled = false;
                }
                else
                {
                    mskTxtAdmnUnitaryCost.Enabled = true;
                    cmbAdmnCurrencyID.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Builds a comma-separated list of the product ids on lines that are not deleted, always
        /// starting with "-1" so the list is never empty. For example, products 5 and 8 give
        /// "-1,5,8"; repeated products appear more than once.
        /// </summary>
        private string GetProductIds()
        {
            string productIds = "-1";
            foreach (DataRow line in DataTableLines.Rows)
            {
                if (line.RowState != DataRowState.Deleted)
                {
                    productIds = productIds + "," + line["product_id"].ToString();
                }
            }
            return productIds;
        }

        /// <summary>
        /// Drops the first six characters of the entry code and puts "IO-" plus the source
        /// warehouse's code in front. For example, "IO-A01000123" with warehouse "B02" becomes
        /// "IO-B02000123".
        /// </summary>
        private void ValidateCodeAndWrhs()
        {
            string inCode = mskTxtAdmnCode.Text;
            invOp.DataHelper = base.DataHelper;
            string wrhsCode = invOp.GetWarehouseCode(Convert.ToInt32(cmbAdmnSourceWarehouseID.SelectedValue.ToString()));
            inCode = inCode.Remove(0, 6);
            string code = "IO-" + wrhsCode + inCode;
            mskTxtAdmnCode.Text = code;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Asks before dropping line changes not saved yet; true when there are none or the user
        /// agrees to drop them.
        /// </summary>
        private bool ConfirmDropLineChanges()
        {
            if (linesChange)
            {
                if (MessageBox.Show("Si no presiona el botón de 'Guardar Orden' antes de cancelar la acción, todos los cambios hechos en el detalle de productos de la orden se perderán.\n¿Desea continuar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    return false;
                }
            }
            // The flag is cleared whenever the method returns true, so the next action does not
            // ask again.
            linesChange = false;
            return true;
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            SearchInOrders();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            ResetSchFields();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Adding a new entry first asks before discarding unsaved line edits.
            if (ConfirmDropLineChanges())
            {
                PrepareToAdd();
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // Editing also asks before discarding unsaved line edits.
            if (ConfirmDropLineChanges())
            {
                PrepareToEdit();
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteIn();
        }

        private void buttonDetail_Click(object sender, EventArgs e)
        {
            // The detail view opens only when a result row is selected, and it uses that row's
            // inout_id.
            if (dataGridResult.CurrentRowIndex != -1)
            {
                LoadInForDetail(Convert.ToInt32(dataGridResult.GetCurrentRowId("inout_id").ToString()));
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel on the search tab runs the same steps as cancel on the admin tabs.
            btnAdmnCancel_Click(sender, e);
        }

        private void btnAdmnSave_Click(object sender, EventArgs e)
        {
            // After validation, the adding flag decides whether the entry is inserted or updated.
            if (ValidateAdmnFields())
            {
                if (adding)
                {
                    AddIn();
                }
                else
                {
                    EditIn();
                }
            }
        }

        private void btnAdmnCancel_Click(object sender, EventArgs e)
        {
            // Cancelling stops here if the user keeps the unsaved line edits.
            if (!ConfirmDropLineChanges())
            {
                return;
            }
            // Clears the mode flags and the ids, removes both admin tabs and returns to the master
            // tab.
            adding = false;
            editing = false;
            inId = "";
            inLineId = "";
            tabControlContent.Controls.Remove(tabPageNewIn);
            tabControlContent.Controls.Remove(tabPageEditIn);
            tabControlContent.SelectedTab = tabPageMaster;
        }

        private void btnAdmnAddLine_Click(object sender, EventArgs e)
        {
            PrepareToAddLines();
        }

        private void btnAdmnEditLine_Click(object sender, EventArgs e)
        {
            PrepareToEditLines();
        }

        private void btnAdmnDeleteLine_Click(object sender, EventArgs e)
        {
            DeleteLines();
        }

        private void btnAdmnSaveLine_Click(object sender, EventArgs e)
        {
            if (ValidateAdmnLineFields())
            {
                // After line validation, addingLine decides between adding a new line and editing
                // the current one.
                if (addingLine)
                {
                    AddLines();
                }
                else
                {
                    EditLines();
                }
            }
        }

        private void btnAdmnCancelLine_Click(object sender, EventArgs e)
        {
            // Cancelling a line clears its fields and hides them; the clean button only clears
            // them.
            ResetAdmnLineFields();
            ShowAdmnLineFields(false);
        }

        private void btnAdmnCleanLineFields_Click(object sender, EventArgs e)
        {
            ResetAdmnLineFields();
        }

        private void btnAdmnLoadFromDocument_Click(object sender, EventArgs e)
        {
            LoadFromDocument();
            // Cargar de un documento no pasa por el Leave que ajusta los almacenes.
            ValidateThemeVariables();
        }

        private void btnAdmnAddSerialToLine_Click(object sender, EventArgs e)
        {
            PrepareToAddSerialToLine();
        }

        private void btnAdmnPrint_Click(object sender, EventArgs e)
        {
            // Admin-tab actions act on inId, the entry being added or edited.
            PrintDocument(inId);
        }

        private void btnAdmnPrintLabel_Click(object sender, EventArgs e)
        {
            PrintLabels(inId);
        }

        private void btnAdmnSendMail_Click(object sender, EventArgs e)
        {
            MailDocument(inId);
        }

        private void btnAdmnBarCode_Click(object sender, EventArgs e)
        {
            // A value of "-1" means no entry concept is chosen; the header tab is brought forward
            // so it can be picked.
            if (cmbAdmnType.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Seleccione el Concepto de la Entrada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                return;
            }
            OpenBarCodeForm();
        }

        private void btnDetAccept_Click(object sender, EventArgs e)
        {
            // Closing the detail view removes its tab and clears watching.
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.SelectedTab = tabPageMaster;
            watching = false;
        }

        private void btnDetPrint_Click(object sender, EventArgs e)
        {
            // Detail-tab actions act on detInId, the entry shown in the detail view.
            PrintDocument(detInId);
        }

        private void btnDetPrintLabels_Click(object sender, EventArgs e)
        {
            PrintLabels(detInId);
        }

        private void btnDetSendMail_Click(object sender, EventArgs e)
        {
            MailDocument(detInId);
        }

        private void cmbSchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                inOut.DataHelper = DataHelper;
                // The source type of the chosen concept decides whether the search shows a
                // warehouse combo or a business-partner field.
                int sourceType = inOut.GetDestinationSourceType("source_type", "in_type", "in_type_id", Convert.ToInt32(cmbSchType.SelectedValue.ToString()));
                bool warehouse = sourceType == (int)SourceDestinationTypeConstants.NormalWrhs || sourceType == (int)SourceDestinationTypeConstants.FiscalWrhs;
                cmbSchSourceWarehouseID.Visible = warehouse;
                lblSchSourceWarehouseID.Visible = warehouse;
                mskTxtSchSourceID.Visible = !warehouse;
                lblBtnSchSourceID.Visible = !warehouse;
                // The lookup button opens the customer search for a Customer source and the
                // supplier search for any other source.
                lblBtnSchSourceID.DialogAssemblyClass = sourceType == (int)SourceDestinationTypeConstants.Customer ? "CustomerSearchForm" : "SupplierSearchForm";
            }
            catch (Exception exc)
            {
                // Mientras el combo se llena no hay concepto elegido.
                exc.ToString();
            }
        }

        private void cmbSchDestinatedWarehouseID_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbDetType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                inOut.DataHelper = DataHelper;
                // Shows either the warehouse combo or the partner field in the detail view, as the
                // search tab does, but leaves the lookup form unchanged. Errors are ignored.
                int sourceType = inOut.GetDestinationSourceType("source_type", "in_type", "in_type_id", Convert.ToInt32(cmbDetType.SelectedValue.ToString()));
                bool warehouse = sourceType == (int)SourceDestinationTypeConstants.NormalWrhs || sourceType == (int)SourceDestinationTypeConstants.FiscalWrhs;
                cmbDetSourceWarehouseID.Visible = warehouse;
                lblDetSourceWarehouseID.Visible = warehouse;
                mskTxtDetSourceID.Visible = !warehouse;
                lblBtnDetSourceID.Visible = !warehouse;
            }
            catch (Exception exc)
            {
                exc.ToString();
            }
        }

        private void cmbDetDestinatedWarehouseID_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbAdmnType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each concept change is handed to ValidateAdmnInType.
            ValidateAdmnInType();
        }

        private void cmbAdmnDestinatedWarehouseID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The code of an entry names its warehouse; a saved entry's code follows a change of it.
            if (editing && mskTxtAdmnCode.Text.Length > 6 && cmbAdmnDestinatedWarehouseID.SelectedValue != null &&
                cmbAdmnDestinatedWarehouseID.SelectedValue.ToString() != "-1")
            {
                // The rename applies only while editing, with a code longer than six characters
                // and a warehouse chosen. Any error leaves the code as it was.
                try
                {
                    string inCode = mskTxtAdmnCode.Text;
                    invOp.DataHelper = DataHelper;
                    string wrhsCode = invOp.GetWarehouseCode(Convert.ToInt32(cmbAdmnDestinatedWarehouseID.SelectedValue.ToString()));
                    // The code must split into exactly three parts on '-'. The last six characters
                    // of the middle part are kept and given the new warehouse code. For example,
                    // "IO-A01000123-7" with warehouse "B02" becomes "IO-B02000123-7".
                    string[] parts = inCode.Split('-');
                    if (parts.Length == 3 && parts[1].Length >= 6)
                    {
                        mskTxtAdmnCode.Text = "IO-" + wrhsCode + parts[1].Substring(parts[1].Length - 6) + "-" + parts[2];
                    }
                }
                catch (Exception exc)
                {
                    exc.ToString();
                }
            }
        }

        private void dgdAdmnProductListTemp_MouseDown(object sender, MouseEventArgs e)
        {
            // Write access is rechecked on each click, so it follows the column under the cursor.
            ValidateDataGridWriteProperties(dgdAdmnProductListTemp);
        }

        private void dgdAdmnProductListTemp_CurrentCellChanged(object sender, EventArgs e)
        {
            ValidateDataGridWriteProperties(dgdAdmnProductListTemp);
            // A quantity typed in the grid changes the line's cost and the totals.
            foreach (DataRow line in DataTableLines.Rows)
            {
                if (line.RowState == DataRowState.Modified || line.RowState == DataRowState.Added)
                {
                    line["extended_cost"] = Convert.ToDouble(line["qty_delivered"]) * Convert.ToDouble(line["unitary_cost"]);
                    linesChange = true;
                }
            }
            CalculateTotalLines();
        }

        private void dgdAdmnProductDetail_CurrentCellChanged(object sender, EventArgs e)
        {
            // The totals are refreshed whenever the current cell of the detail grid moves.
            CalculateTotalLines();
        }

        private void dtpAdmnInvoiceDate_ValueChanged(object sender, EventArgs e)
        {
            // The exchange rate of the invoice's date, of the dollar (currency 2) to the base currency.
            try
            {
                inOut.DataHelper = DataHelper;
                mskTxtAdmnExchangeRate.Text = inOut.GetExchangeRate(dtpAdmnInvoiceDate.Value, "2").ToString();
            }
            catch (Exception exc)
            {
                exc.ToString();
                // When the rate lookup fails, the field falls back to "1".
                mskTxtAdmnExchangeRate.Text = "1";
            }
        }

        private void tabControlAdmnIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Line fields are hidden whenever the product detail tab is selected.
            if (tabControlAdmnIn.SelectedTab == tabPageAdmnProductDetail)
            {
                ShowAdmnLineFields(false);
            }
        }

        private void lblBtnAdmnProductID_Click(object sender, EventArgs e)
        {
            // Clears Variables before the product lookup opens, so it starts with no values from
            // an earlier lookup.
            Variables.Clear();
        }

        private void lblBtnAdmnSourceID_Click(object sender, EventArgs e)
        {
            // The current partner id is handed to the lookup, and the lookup's answer is read back
            // when it returns.
            Variables.Clear();
            Variables.Add("bpartner_id", mskTxtAdmnSourceID.Text);
        }

        private void lblBtnAdmnSourceID_OpenToReturn(object sender, EventArgs e)
        {
            // The field is updated only if the lookup put "bpartner_id" back, and Variables is
            // cleared either way.
            if (Variables.Contains("bpartner_id"))
            {
                mskTxtAdmnSourceID.Text = Variables["bpartner_id"].ToString();
            }
            Variables.Clear();
        }

        private void lblBtnSchSourceID_Click(object sender, EventArgs e)
        {
            Variables.Clear();
            Variables.Add("bpartner_id", mskTxtSchSourceID.Text);
        }

        private void lblBtnSchSourceID_OpenToReturn(object sender, EventArgs e)
        {
            if (Variables.Contains("bpartner_id"))
            {
                mskTxtSchSourceID.Text = Variables["bpartner_id"].ToString();
            }
            Variables.Clear();
        }

        private void mskTxtAdmnSourceID_Leave(object sender, EventArgs e)
        {
            // An empty field is not checked. An unknown partner id shows a message and sends focus
            // back to the field.
            if (mskTxtAdmnSourceID.Text != "")
            {
                invOp.DataHelper = DataHelper;
                if (!invOp.ValidateBpartnerId(mskTxtAdmnSourceID.Text))
                {
                    MessageBox.Show("El id de socio de negocio que proporcionó no existe", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    mskTxtAdmnSourceID.Focus();
                }
            }
        }

        /// <summary>
        /// With the IEPS shown, the unit cost is the cost before the tax (mskUnitC) plus its IEPS
        /// percentage (mskIEPS).
        /// </summary>
        private void mskUnitC_Leave(object sender, EventArgs e)
        {
            if (IEPS && mskUnitC.Text != "")
            {
                // An empty IEPS counts as 0, and the result is rounded to four decimals. For
                // example, 100 with 8 % gives 108.
                double ieps = mskIEPS.Text != "" ? Convert.ToDouble(mskIEPS.Text) : 0;
                mskTxtAdmnUnitaryCost.Text = Math.Round(Convert.ToDouble(mskUnitC.Text) * (1 + ieps / 100), 4).ToString();
            }
        }

        private void mskIEPS_Leave(object sender, EventArgs e)
        {
            // Leaving the IEPS field runs the same recalculation as leaving the base cost.
            mskUnitC_Leave(sender, e);
        }

        private void mskTxtSchProductID_Leave(object sender, EventArgs e)
        {
            if (mskTxtSchProductID.Text != "")
            {
                invOp.DataHelper = DataHelper;
                // The id is turned into a product code; null means the id is not registered, so a
                // warning is shown and the code field is cleared.
                object code = invOp.GetProductCode(Convert.ToInt32(mskTxtSchProductID.Text));
                if (code != null)
                {
                    mskTxtSchProductCode.Text = code.ToString();
                }
                else
                {
                    MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskTxtSchProductID.Focus();
                    mskTxtSchProductCode.Text = "";
                }
            }
            else
            {
                mskTxtSchProductCode.Text = "";
            }
        }

        private void mskTxtSchProductID_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the same lookup as leaving the field, with null arguments.
            if (e.KeyCode == Keys.Return)
            {
                mskTxtSchProductID_Leave(null, null);
            }
        }

        private void mskTxtSchProductCode_Leave(object sender, EventArgs e)
        {
            if (mskTxtSchProductCode.Text != "")
            {
                invOp.DataHelper = DataHelper;
                // The code is turned into a product id; null means the code is not registered, so
                // a warning is shown and the id field is cleared.
                object id = invOp.GetProductID(mskTxtSchProductCode.Text);
                if (id != null)
                {
                    mskTxtSchProductID.Text = id.ToString();
                }
                else
                {
                    MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskTxtSchProductCode.Focus();
                    mskTxtSchProductID.Text = "";
                }
            }
            else
            {
                mskTxtSchProductID.Text = "";
            }
        }

        private void mskTxtSchProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter runs the code lookup with null arguments.
                mskTxtSchProductCode_Leave(null, null);
            }
        }

        private void mskTxtAdmnProductID_Leave(object sender, EventArgs e)
        {
            if (mskTxtAdmnProductID.Text != "")
            {
                invOp.DataHelper = DataHelper;
                // Same lookup as the search field, but it fills the admin tab's code field.
                object code = invOp.GetProductCode(Convert.ToInt32(mskTxtAdmnProductID.Text));
                if (code != null)
                {
                    mskTxtAdmnProductCode.Text = code.ToString();
                }
                else
                {
                    MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskTxtAdmnProductID.Focus();
                    mskTxtAdmnProductCode.Text = "";
                }
            }
            else
            {
                mskTxtAdmnProductCode.Text = "";
            }
        }

        private void mskTxtAdmnProductID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter runs the admin id lookup with null arguments.
                mskTxtAdmnProductID_Leave(null, null);
            }
        }

        private void mskTxtAdmnProductCode_Leave(object sender, EventArgs e)
        {
            if (mskTxtAdmnProductCode.Text != "")
            {
                invOp.DataHelper = DataHelper;
                object id = invOp.GetProductID(mskTxtAdmnProductCode.Text);
                if (id != null)
                {
                    mskTxtAdmnProductID.Text = id.ToString();
                    // After the id is found, the id lookup runs again, so the code field is
                    // refilled from that id.
                    mskTxtAdmnProductID_Leave(null, null);
                }
                else
                {
                    MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mskTxtAdmnProductCode.Focus();
                    mskTxtAdmnProductID.Text = "";
                }
            }
            else
            {
                mskTxtAdmnProductID.Text = "";
            }
        }

        #endregion
    }
}
