/*
 * Runs the screens for inventory processes. Each process has a header and three lists of products:
 * input, output and waste. The screens are a search grid, a read-only detail tab and one editing
 * panel that moves between the new tab and the edit tab. The flags watching, editing and adding
 * record which tabs are open; detProcId holds the process shown on the detail tab and procId the
 * one on the editing panel, and the Prepare methods add, remove and select tab pages to match.
 * Lines live in three in-memory DataTables bound to grids; AddLines changes only these tables, and
 * EditProcess or AddProcess writes the header first and then calls UpdateData on each grid.
 * Database calls go through the shared DataHelper, which is assigned to each helper just before
 * use, and results are read back from its DataTable and ColumnHashTable right after each call.
 */
namespace Pritelor.Suite.Erp.Forms {
    using Pritelor.Next;
    using Pritelor.Next.Collections;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Forms;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Xml.XPath;


    public partial class InventoryProcessesStdForm : TemplateForm {

            /// <summary>
            /// Shows the read-only detail tab for the process selected in the results grid, loading
            /// it only when the selection differs from detProcId. With no current row (index -1) it
            /// does nothing. On first use it sets watching and inserts the detail tab. Later calls
            /// reuse the open tab, and a failed reload closes it and returns to the master tab.
            /// </summary>
            private void PrepareForDetail() {
            string message = "";

            if (dataGridResult.CurrentRowIndex == -1) { return; }

            // On first opening, the edit and new tabs are taken out before the detail tab is added
            // and put back after it. Controls.Add appends pages at the end of the tab strip, so
            // the detail tab lands before them.
            if (!watching) {
                watching = true;
                if (editing) { tabControlContent.Controls.Remove(tabPageEditProc); }
                if (adding) { tabControlContent.Controls.Remove(tabPageNewProc); }
                // The loader needs the shared DataHelper before LoadInventoryProcess, since loads
                // and searches in this form read through it.
                invProc.DataHelper = DataHelper;

                // The id is kept as text in detProcId so later calls can compare it with the
                // current row's id and skip reloading the same process.
                detProcId = dataGridResult.GetCurrentRowId("inv_process_id").ToString();

                if (invProc.LoadInventoryProcess(Convert.ToInt32(detProcId))) {

                    tabControlContent.Controls.Add(tabPageDetail);
                    tabControlContent.SelectedTab = tabPageDetail;
                    // Header fields are filled before the lines are searched; SearchDetLines reads
                    // detProcId, which already holds the new id at this point.
                    LoadDetFieldsFromProcess();
                    SearchDetLines();

                }
                else {

                    message = "Hubo un error cargando el registro de la base de datos";
                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // No detail tab was added, so watching is cleared; the edit and new tabs
                    // removed above are put back below.
                    watching = false;

                }

                if (editing) { tabControlContent.Controls.Add(tabPageEditProc); }
                if (adding) { tabControlContent.Controls.Add(tabPageNewProc); }
            } else {


                // The detail tab is already open, so the record is reloaded only if the selection
                // has moved to another process; otherwise the tab is just brought to the front.
                if (detProcId != dataGridResult.GetCurrentRowId("inv_process_id").ToString()) {

                    detProcId = dataGridResult.GetCurrentRowId("inv_process_id").ToString();

                    if (invProc.LoadInventoryProcess(Convert.ToInt32(detProcId))) {

                        tabControlContent.SelectedTab = tabPageDetail;
                        LoadDetFieldsFromProcess();
                        SearchDetLines();

                    }
                    else {

                        message = "Hubo un error cargando el registro de la base de datos";
                        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // A failed reload clears all detail state and removes the tab, so the next
                        // call goes through the first-opening branch again.
                        detProcId = "";
                        watching = false;
                        tabControlContent.Controls.Remove(tabPageDetail);
                        tabControlContent.SelectedTab = tabPageMaster;

                    }

                }
                else {

                    tabControlContent.SelectedTab = tabPageDetail;

                }
            }
        }

        /// <summary>
        /// Loads the selected process into the shared editing panel on the edit tab. The first call
        /// (editing false) removes the new tab and overwrites procId, which abandons a new process
        /// still being added. It then moves panelAdmnMain into the edit tab, and
        /// LoadAdmnFieldsFromProcess sets editing and clears adding. Later calls reload only when
        /// the selected row's id differs from procId; a failed reload ends both editing modes and
        /// returns to the master tab.
        /// </summary>
        private void PrepareToEdit() {
            string message = "";

            if (dataGridResult.CurrentRowIndex == -1) { return; }

            if (!editing) {
                invProc.DataHelper = DataHelper;

                procId = dataGridResult.GetCurrentRowId("inv_process_id").ToString();

                if (invProc.LoadInventoryProcess(Convert.ToInt32(procId))) {

                    tabControlContent.Controls.Remove(tabPageNewProc);
                    tabControlContent.Controls.Add(tabPageEditProc);
                    // A control has one parent, so adding panelAdmnMain here takes it off
                    // tabPageNewProc if it was there; PrepareToAdd moves it back the same way.
                    tabPageEditProc.Controls.Add(panelAdmnMain);
                    tabControlContent.SelectedTab = tabPageEditProc;
                    LoadAdmnFieldsFromProcess();
                    // SearchLines replaces the tables the line grids are bound to, so line changes
                    // not yet saved are no longer shown.
                    SearchLines();

                }
                else {

                    // procId is cleared so a failed first load leaves no process selected; editing
                    // stays false and the tabs are unchanged.
                    procId = "";
                    message = "Hubo un error cargando el registro de la base de datos";
                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            } else {

                if (procId != dataGridResult.GetCurrentRowId("inv_process_id").ToString()) {

                    procId = dataGridResult.GetCurrentRowId("inv_process_id").ToString();

                    if (invProc.LoadInventoryProcess(Convert.ToInt32(procId))) {

                        tabControlContent.SelectedTab = tabPageEditProc;
                        LoadAdmnFieldsFromProcess();
                        SearchLines();

                    }
                    else {

                        message = "Hubo un error cargando el registro de la base de datos";
                        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Both editing modes end and both editing tabs close, whichever one was
                        // open.
                        procId = "";
                        adding = false;
                        editing = false;
                        tabControlContent.Controls.Remove(tabPageNewProc);
                        tabControlContent.Controls.Remove(tabPageEditProc);
                        tabControlContent.SelectedTab = tabPageMaster;

                    }

                }
                else {

                    tabControlContent.SelectedTab = tabPageEditProc;

                }
            }
        }

        /// <summary>
        /// Saves the header of the process in procId, then the pending line changes of the three
        /// grids. The header goes first through EditInventoryProcess. Only if that succeeds are the
        /// lines written with UpdateData and read back with SearchLines. On failure it shows
        /// DataHelper.exception and leaves the panel as it is, so the user can try again.
        /// </summary>
        private void EditProcess() {
            string message = "";
            Pritelor.Next.Collections.Hashtable htb = new Pritelor.Next.Collections.Hashtable();

            invProc.DataHelper = DataHelper;
            SqlHelper.DataHelper = DataHelper;

            PrepareProcessParameters(htb);
            // The id is added after the shared header parameters so the update targets the process
            // being edited.
            htb.Add("@inv_process_id@", procId, "True");

            if (invProc.EditInventoryProcess(htb)) {

                dgdAdmnInProductDetail.DataHelper = DataHelper;
                dgdAdmnInProductDetail.UpdateData();

                dgdAdmnOutProductDetail.DataHelper = DataHelper;
                dgdAdmnOutProductDetail.UpdateData();

                // Type "0" takes no waste products, so every remaining waste row is marked deleted
                // before the waste grid's UpdateData. The loop runs backward and skips rows
                // already Deleted. Delete on an Added row removes it from the collection outright,
                // which would shift indices under a forward loop; with rows 0 to 2 it visits 2, 1,
                // then 0.
                if (cmbAdmnType.SelectedValue.ToString() == "0") {
                    for (var x = DataTableAdmnWasteLines.Rows.Count - 1; x >= 0; x--) {
                        if (DataTableAdmnWasteLines.Rows[x].RowState != DataRowState.Deleted) {
                            DataTableAdmnWasteLines.Rows[x].Delete();
                        }
                    }
                }

                dgdAdmnWasteProductDetail.DataHelper = DataHelper;
                dgdAdmnWasteProductDetail.UpdateData();

                // Reading the lines again replaces the tables with what is now stored, so the next
                // edit starts from unchanged rows.
                SearchLines();

				message = "El registro ha sido modificado exitosamente";
				MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {

                message = "Hubo problemas guardando el registro y es posible que no se haya guardado correctamente.";
                message += "\n" + DataHelper.exception.ToString();
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        
        /// <summary>
        /// Erases the process on the current row of the results grid after the user confirms with
        /// OK, then reruns SearchProcesses so the erased row leaves the grid. With no current row
        /// nothing happens. It goes by the grid's row, not by procId or detProcId, and closes no
        /// tab, so an edit or detail tab showing that process stays open. On failure it shows
        /// DataHelper.QueryCommand and the exception.
        /// </summary>
        private void DeleteProcess() {
            string message = "";

            if (dataGridResult.CurrentRowIndex == -1) { return; }

            message = "¿Esta seguro que desea eliminar el registro? una vez borrado el registro no podrá ser recuperado y la información relacionada con el mismo puede perderse.";
			if (MessageBox.Show(message, "Aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK) {
                invProc.DataHelper = DataHelper;

                if (invProc.Erase(Convert.ToInt32(dataGridResult.GetCurrentRowId("inv_process_id").ToString()))) {
                    
					SearchProcesses();

					message = "El registro ha sido dado de baja exitosamente";
					MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else {

                    message = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }

        /// <summary>
        /// Checks the header and the product lists before saving. On the first failure it shows the
        /// reason, focuses the field to correct, switches the product tab when needed and returns
        /// false. Type "-1" means no type was chosen. A list counts as empty when its grid has no
        /// current row (CurrentRowIndex -1). Waste products are required only for type "1"; type
        /// "0" may leave that list empty, which matches EditProcess deleting waste rows for that
        /// type.
        /// </summary>
        private bool ValidateProcessFields() {

            if (cmbAdmnType.SelectedValue.ToString() == "-1") {
                MessageBox.Show("Tiene que seleccionar el Tipo de Proceso", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbAdmnType.Focus();
                return false;
            }

            if (mskTxtAdmnName.Text == "") {
                MessageBox.Show("Tiene que definir el Nombre del Proceso", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mskTxtAdmnName.Focus();
                return false;
            }

            if (dgdAdmnInProductDetail.CurrentRowIndex == -1) {
                MessageBox.Show("Tiene que definir al menos un producto en la lista de productos de entrada del proceso.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControlAdmnProcessProducts.SelectedTab = tabPageAdmnInProducts;
                mskTxtAdmnInProductID.Focus();
                return false;
            }

            if (dgdAdmnOutProductDetail.CurrentRowIndex == -1) {
                MessageBox.Show("Tiene que definir al menos un producto en la lista de productos de salida del proceso.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControlAdmnProcessProducts.SelectedTab = tabPageAdmnOutProducts;
                mskTxtAdmnOutProductID.Focus();
                return false;
            }

            if (cmbAdmnType.SelectedValue.ToString() == "1") {
                if (dgdAdmnWasteProductDetail.CurrentRowIndex == -1) {
                    MessageBox.Show("Tiene que definir al menos un producto en la lista de productos de merma del proceso.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControlAdmnProcessProducts.SelectedTab = tabPageAdmnWateProducts;
                    mskTxtAdmnWasteProductID.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Hides the two id columns of each detail grid by removing their column styles from the
        /// first table style. Each style must hold both names when this runs: a missing name makes
        /// IndexOf return -1, and RemoveAt(-1) throws.
        /// </summary>
        private void SetDetLinesDataGridTableStyle() {
            var indexOfCol = 0;

            indexOfCol = dgdDetInProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdDetInProductDetail.TableStyles[0].GridColumnStyles["inv_processln_id"]);
            dgdDetInProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);
            indexOfCol = dgdDetOutProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdDetOutProductDetail.TableStyles[0].GridColumnStyles["inv_processln_id"]);
            dgdDetOutProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);
            indexOfCol = dgdDetWasteProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdDetWasteProductDetail.TableStyles[0].GridColumnStyles["inv_processln_id"]);
            dgdDetWasteProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);

            indexOfCol = dgdDetInProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdDetInProductDetail.TableStyles[0].GridColumnStyles["inv_process_id"]);
            dgdDetInProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);
            indexOfCol = dgdDetOutProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdDetOutProductDetail.TableStyles[0].GridColumnStyles["inv_process_id"]);
            dgdDetOutProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);
            indexOfCol = dgdDetWasteProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdDetWasteProductDetail.TableStyles[0].GridColumnStyles["inv_process_id"]);
            dgdDetWasteProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);
        }

        /// <summary>
        /// Loads the input, output and waste lines of detProcId into the three detail grids. All
        /// three searches go through the same DataHelper, so its DataTable and ColumnHashTable are
        /// read right after each search, before the next one runs. Column styles are trimmed last,
        /// after names and sizes are set.
        /// </summary>
        private void SearchDetLines() {
            invOp.DataHelper = DataHelper;

            invOp.SearchInventoryProcessInLines(detProcId);
            DataTableDetInLines = DataHelper.DataTable;
            dgdDetInProductDetail.DataSource = DataTableDetInLines;
            dgdDetInProductDetail.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdDetInProductDetail.SetColumnNames();
            dgdDetInProductDetail.SetColumnSizes();

            invOp.SearchInventoryProcessOutLines(detProcId);
            DataTableDetOutLines = DataHelper.DataTable;
            dgdDetOutProductDetail.DataSource = DataTableDetOutLines;
            dgdDetOutProductDetail.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdDetOutProductDetail.SetColumnNames();
            dgdDetOutProductDetail.SetColumnSizes();
            
            invOp.SearchInventoryProcessWasteLines(detProcId);
            DataTableDetWasteLines = DataHelper.DataTable;
            dgdDetWasteProductDetail.DataSource = DataTableDetWasteLines;
            dgdDetWasteProductDetail.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdDetWasteProductDetail.SetColumnNames();
            dgdDetWasteProductDetail.SetColumnSizes();

            SetDetLinesDataGridTableStyle();
        }

        /// <summary>
        /// Trims the editing grids the same way and also drops currency_id from the output grid.
        /// The row still carries currency_code, which AddLines fills from the currency combo's
        /// text.
        /// </summary>
        private void SetLinesDataGridTableStyle() {
            var indexOfCol = 0;

            indexOfCol = dgdAdmnInProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdAdmnInProductDetail.TableStyles[0].GridColumnStyles["inv_processln_id"]);
            dgdAdmnInProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);
            indexOfCol = dgdAdmnOutProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdAdmnOutProductDetail.TableStyles[0].GridColumnStyles["inv_processln_id"]);
            dgdAdmnOutProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);
            indexOfCol = dgdAdmnWasteProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdAdmnWasteProductDetail.TableStyles[0].GridColumnStyles["inv_processln_id"]);
            dgdAdmnWasteProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);

            indexOfCol = dgdAdmnInProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdAdmnInProductDetail.TableStyles[0].GridColumnStyles["inv_process_id"]);
            dgdAdmnInProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);
            indexOfCol = dgdAdmnOutProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdAdmnOutProductDetail.TableStyles[0].GridColumnStyles["inv_process_id"]);
            dgdAdmnOutProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);
            indexOfCol = dgdAdmnWasteProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdAdmnWasteProductDetail.TableStyles[0].GridColumnStyles["inv_process_id"]);
            dgdAdmnWasteProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);

            indexOfCol = dgdAdmnOutProductDetail.TableStyles[0].GridColumnStyles.IndexOf(dgdAdmnOutProductDetail.TableStyles[0].GridColumnStyles["currency_id"]);
            dgdAdmnOutProductDetail.TableStyles[0].GridColumnStyles.RemoveAt(indexOfCol);
        }

        /// <summary>
        /// Binds the editing grids to the lines of procId, in the same order and with the same
        /// read-after-each-search rule as SearchDetLines. The DataTableAdmn fields hold the very
        /// tables set as the grids' DataSource. Rows that AddLines adds or EditProcess deletes
        /// therefore change the grids' own data.
        /// </summary>
        private void SearchLines() {            
            invOp.DataHelper = DataHelper;

            invOp.SearchInventoryProcessInLines(procId);
            DataTableAdmnInLines = DataHelper.DataTable;
            dgdAdmnInProductDetail.DataSource = DataTableAdmnInLines;
            dgdAdmnInProductDetail.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdAdmnInProductDetail.SetColumnNames();

			dgdAdmnInProductDetail.SetColumnSizes();

            invOp.SearchInventoryProcessOutLines(procId);
            DataTableAdmnOutLines = DataHelper.DataTable;
            dgdAdmnOutProductDetail.DataSource = DataTableAdmnOutLines;
            dgdAdmnOutProductDetail.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdAdmnOutProductDetail.SetColumnNames();
            dgdAdmnOutProductDetail.SetColumnSizes();
            
            invOp.SearchInventoryProcessWasteLines(procId);
            DataTableAdmnWasteLines = DataHelper.DataTable;
            dgdAdmnWasteProductDetail.DataSource = DataTableAdmnWasteLines;
            dgdAdmnWasteProductDetail.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdAdmnWasteProductDetail.SetColumnNames();
            dgdAdmnWasteProductDetail.SetColumnSizes();

            SetLinesDataGridTableStyle();
        }

        /// <summary>
        /// Checks the entry fields for one new line of kind "IN", "OUT" or "WASTE". It returns
        /// false at the first empty field after showing why and focusing that field. Output lines
        /// also need a unit cost and a currency other than "-1". Any other lineType passes and
        /// returns true.
        /// </summary>
        private bool ValidateAdmnLineFields(string lineType) {
            string message = "";

            if (lineType == "IN") {
                if (mskTxtAdmnInProductID.Text == "") {
                    message = "Tiene que definir el ID ó el Código del Producto";
                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskTxtAdmnInProductID.Focus();
                    return false;
                }

                if (mskTxtAdmnInQuantity.Text == "") {
                    message = "Tiene que definir una cantidad";
                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mskTxtAdmnInQuantity.Focus();
                    return false;
                }

            }

            if (lineType == "OUT") {
                if (mskTxtAdmnOutProductID.Text == "") {

                    message = "Tiene que definir el ID ó el Código del Producto";
					MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					mskTxtAdmnOutProductID.Focus();

                    return false;
                }

                if (mskTxtAdmnOutQuantity.Text == "") {
					message = "Tiene que definir una cantidad";
					MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					mskTxtAdmnOutQuantity.Focus();

                    return false;
                }

                if (mskTxtAdmnOutUnitaryCost.Text == "") {

					message = "Tiene que definir una Costo Unitario para el producto de salida";
					MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					mskTxtAdmnOutUnitaryCost.Focus();

                    return false;
                }

                if (mskTxtAdmnOutUnitaryCost.Text != "") {
                    if (cmbAdmnOutCurrencyID.SelectedValue.ToString() == "-1") {

						message = "Tiene que especificar el tipo de moneda para el costo unitario definido";
						MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						cmbAdmnOutCurrencyID.Focus();

                        return false;
                    }
                }

            }

            if (lineType == "WASTE") {
                if (mskTxtAdmnWasteProductID.Text == "") {

					message = "Tiene que definir el ID ó el Código del Producto";
					MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					mskTxtAdmnWasteProductID.Focus();
                    return false;
                }

                if (mskTxtAdmnWasteQuantity.Text == "") {

					message = "Tiene que definir una cantidad";
					MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					mskTxtAdmnWasteQuantity.Focus();

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds one line of kind "IN", "OUT" or "WASTE" from its entry fields to the matching
        /// in-memory table. The line is not saved until EditProcess or AddProcess runs UpdateData.
        /// Each branch first scans for a live row with the same product_id and offers to merge into
        /// it.
        /// </summary>
        private void AddLines(string lineType) {
            string message = "";
            bool ok = true;
            DataRow newRow;

            if (lineType == "IN") {

                for (var r = 0; r < DataTableAdmnInLines.Rows.Count; r++) {

                    // Rows marked Deleted are skipped because reading their columns throws. The
                    // match compares product_id as text with the ID field's text.
                    if (DataTableAdmnInLines.Rows[r].RowState != DataRowState.Deleted &&
                        DataTableAdmnInLines.Rows[r]["product_id"].ToString() == mskTxtAdmnInProductID.Text.ToString()) {

						message = "Ya hay otra linea con los mismos datos que la que desea agregar. ¿Desea sumar los productos a la linea ya existente?";
						// Yes adds the entry's quantity to the existing row and ends the call; a
						// row holding 5 with an entry of 3 becomes 8. No only reselects the ID
						// field and the scan goes on. ok is never set false, so a separate new
						// line for the same product is still added.
						if (MessageBox.Show(message, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
							DataTableAdmnInLines.Rows[r]["quantity"] = Convert.ToDouble(DataTableAdmnInLines.Rows[r]["quantity"].ToString()) + Convert.ToDouble(mskTxtAdmnInQuantity.Text);
							ResetProcessActionFields("IN");
							return;

						}
						else {
							mskTxtAdmnInProductID.Select();
						}
                    }
                }

                if (ok) {

                    SqlHelper.DataHelper = DataHelper;
                    invOp.DataHelper = DataHelper;

                    // The line id is drawn from sq_inv_process_lines at once. The row takes procId
                    // as its process; for a new process that is the id PrepareToAdd reserved
                    // before the header exists.
                    procLineId = (SqlHelper.NextValue("sq_inv_process_lines")).ToString();

                    newRow = DataTableAdmnInLines.NewRow();
                    newRow["inv_processln_id"] = Convert.ToInt32(procLineId);
                    newRow["inv_process_id"] = Convert.ToInt32(procId);
                    newRow["product_id"] = Convert.ToInt32(mskTxtAdmnInProductID.Text);
                    newRow["product_code"] = mskTxtAdmnInProductCode.Text;
                    // The name is looked up by product id, while product_code is copied from the
                    // entry field as typed.
                    newRow["product_name"] = invOp.GetProductName(Convert.ToInt32(mskTxtAdmnInProductID.Text));
                    newRow["quantity"] = Convert.ToDouble(mskTxtAdmnInQuantity.Text);
                    DataTableAdmnInLines.Rows.Add(newRow);

					message = "La linea ha sido agregada exitosamente.";
					MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    ResetProcessActionFields("IN");
                }

            } else if (lineType == "OUT") {

                // Same duplicate scan as for input lines. A merge adds only the quantity; the
                // entry's unit cost and currency are not applied to the existing row.
                for (var r = 0; r < DataTableAdmnOutLines.Rows.Count; r++) {

                    if (DataTableAdmnOutLines.Rows[r].RowState != DataRowState.Deleted &&
                        DataTableAdmnOutLines.Rows[r]["product_id"].ToString() == mskTxtAdmnOutProductID.Text.ToString()) {

						message = "Ya hay otra linea con los mismos datos que la que desea agregar. ¿Desea sumar los productos a la linea ya existente?";
						if (MessageBox.Show(message, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
							DataTableAdmnOutLines.Rows[r]["quantity"] = Convert.ToDouble(DataTableAdmnOutLines.Rows[r]["quantity"].ToString()) + Convert.ToDouble(mskTxtAdmnOutQuantity.Text);
							ResetProcessActionFields("OUT");
							return;

						}
						else {
							mskTxtAdmnOutProductID.Select();
						}
                    }
                }

                if (ok) {

                    SqlHelper.DataHelper = DataHelper;
                    invOp.DataHelper = DataHelper;

                    procLineId = (SqlHelper.NextValue("sq_inv_process_lines")).ToString();

                    newRow = DataTableAdmnOutLines.NewRow();
                    newRow["inv_processln_id"] = Convert.ToInt32(procLineId);
                    newRow["inv_process_id"] = Convert.ToInt32(procId);
                    newRow["product_id"] = Convert.ToInt32(mskTxtAdmnOutProductID.Text);
                    newRow["product_code"] = mskTxtAdmnOutProductCode.Text;
                    newRow["product_name"] = invOp.GetProductName(Convert.ToInt32(mskTxtAdmnOutProductID.Text));
                    newRow["quantity"] = Convert.ToDouble(mskTxtAdmnOutQuantity.Text);
                    // Output lines also carry a unit cost and a currency: currency_id holds the
                    // combo's value and currency_code its displayed text.
                    newRow["unitary_cost"] = Convert.ToDouble(mskTxtAdmnOutUnitaryCost.Text);
                    newRow["currency_id"] = Convert.ToInt32(cmbAdmnOutCurrencyID.SelectedValue.ToString());
                    newRow["currency_code"] = cmbAdmnOutCurrencyID.Text;
                    DataTableAdmnOutLines.Rows.Add(newRow);

					message = "La linea ha sido agregada exitosamente.";
					MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                    ResetProcessActionFields("OUT");
                }

            } else if (lineType == "WASTE") {

                // Waste lines follow the input-line steps, with the same duplicate rule and no
                // cost fields.
                for (var r = 0; r < DataTableAdmnWasteLines.Rows.Count; r++) {

                    if (DataTableAdmnWasteLines.Rows[r].RowState != DataRowState.Deleted &&
                        DataTableAdmnWasteLines.Rows[r]["product_id"].ToString() == mskTxtAdmnWasteProductID.Text.ToString()) {

						message = "Ya hay otra linea con los mismos datos que la que desea agregar. ¿Desea sumar los productos a la linea ya existente?";
						if (MessageBox.Show(message, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
							DataTableAdmnWasteLines.Rows[r]["quantity"] = Convert.ToDouble(DataTableAdmnWasteLines.Rows[r]["quantity"].ToString()) + Convert.ToDouble(mskTxtAdmnWasteQuantity.Text);
							ResetProcessActionFields("WASTE");
							return;

						}
						else {
							mskTxtAdmnWasteProductID.Select();
						}
                    }
                }

                if (ok) {

                    SqlHelper.DataHelper = DataHelper;
                    invOp.DataHelper = DataHelper;

                    procLineId = (SqlHelper.NextValue("sq_inv_process_lines")).ToString();

                    newRow = DataTableAdmnWasteLines.NewRow();
                    newRow["inv_processln_id"] = Convert.ToInt32(procLineId);
                    newRow["inv_process_id"] = Convert.ToInt32(procId);
                    newRow["product_id"] = Convert.ToInt32(mskTxtAdmnWasteProductID.Text);
                    newRow["product_code"] = mskTxtAdmnWasteProductCode.Text;
                    newRow["product_name"] = invOp.GetProductName(Convert.ToInt32(mskTxtAdmnWasteProductID.Text));
                    newRow["quantity"] = Convert.ToDouble(mskTxtAdmnWasteQuantity.Text);
                    DataTableAdmnWasteLines.Rows.Add(newRow);

					message = "La linea ha sido agregada exitosamente.";
					MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    ResetProcessActionFields("WASTE");
                }
            }
        }

        /// <summary>
        /// Opens the page of a new process with empty fields and lists of products. The process's
        /// id is reserved at once, so that its lines can point to it before it is saved.
        /// </summary>
        private void PrepareToAdd() {
            adding = true;
            editing = false;

            SqlHelper.DataHelper = DataHelper;
            // Each call reserves a fresh id. Opening the new page again replaces procId, and this
            // form no longer refers to the id reserved before.
            procId = SqlHelper.NextValue("sq_inv_processes").ToString();

            // The edit tab is closed because both pages share panelAdmnMain. The new tab is added
            // only if it is missing, so repeated calls never show it twice.
            tabControlContent.Controls.Remove(tabPageEditProc);
            tabPageNewProc.Controls.Add(panelAdmnMain);
            if (!tabControlContent.Controls.Contains(tabPageNewProc)) {
                tabControlContent.Controls.Add(tabPageNewProc);
            }
            tabControlContent.SelectedTab = tabPageNewProc;

            // "-1" leaves the type unselected, and ValidateProcessFields rejects that value until
            // a type is chosen.
            cmbAdmnType.SelectedValue = "-1";
            mskTxtAdmnCode.Text = "";
            mskTxtAdmnName.Text = "";
            mskTxtAdmnRemark.Text = "";
            ResetProcessActionFields("IN");
            ResetProcessActionFields("OUT");
            // Each reset moves focus to its product ID field, so focus ends on the waste field.
            ResetProcessActionFields("WASTE");
            // SearchLines binds the grids to line tables for the new procId, replacing any lines
            // left from an earlier edit or add.
            SearchLines();
        }

        /// <summary>
        /// Saves a new process (code PR-id) with its input, output and waste products.
        /// </summary>
        private void AddProcess() {
            string message = "";
            Pritelor.Next.Collections.Hashtable htb = new Pritelor.Next.Collections.Hashtable();

            invProc.DataHelper = DataHelper;
            SqlHelper.DataHelper = DataHelper;

            // With procId "42" and a blank code field, the process is saved as "PR-42", and the
            // same text appears in the success message.
            if (mskTxtAdmnCode.Text == "") {
                mskTxtAdmnCode.Text = "PR-" + procId;
            }
            PrepareProcessParameters(htb);
            htb.Add("@inv_process_id@", procId, "True");

            // Lines are written only after the header insert succeeds. For type "0" the waste grid
            // is not written at all. Unlike EditProcess, rows already in the waste table are left
            // unwritten rather than marked deleted.
            if (invProc.AddInventoryProcess(htb)) {
                dgdAdmnInProductDetail.DataHelper = DataHelper;
                dgdAdmnInProductDetail.UpdateData();
                dgdAdmnOutProductDetail.DataHelper = DataHelper;
                dgdAdmnOutProductDetail.UpdateData();
                if (cmbAdmnType.SelectedValue.ToString() != "0") {
                    dgdAdmnWasteProductDetail.DataHelper = DataHelper;
                    dgdAdmnWasteProductDetail.UpdateData();
                }

                message = "El registro ha sido guardado exitosamente con el Código '" + mskTxtAdmnCode.Text + "'";
                MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Clearing adding and procId and closing the new tab ends the add; SearchProcesses
                // then reruns the current filter on the master tab.
                adding = false;
                procId = "";
                tabControlContent.Controls.Remove(tabPageNewProc);
                tabControlContent.SelectedTab = tabPageMaster;
                SearchProcesses();
            }
            else {
                // On failure adding and procId stay set, so the page stays open with the same
                // reserved id for another try.
                message = "Hubo problemas guardando el registro y es posible que no se haya guardado correctamente.";
                message += "\n" + DataHelper.exception.ToString();
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The header's values for insertInventoryProcess and updateInventoryProcess.
        /// </summary>
        private void PrepareProcessParameters(Pritelor.Next.Collections.Hashtable htb) {
            htb.Add("@code@", mskTxtAdmnCode.Text, "True");
            htb.Add("@name@", mskTxtAdmnName.Text, "True");
            htb.Add("@type@", cmbAdmnType.SelectedValue.ToString(), "True");
            htb.Add("@remark@", mskTxtAdmnRemark.Text, "True");
            // Every save marks the process activated with "1". wrhsID and the session user fill
            // the remaining values, and created_by and updated_by both get the current user on
            // edits as on inserts. Callers add @inv_process_id@ after this.
            htb.Add("@activated@", "1", "True");
            htb.Add("@wrhs_id@", wrhsID.ToString(), "True");
            htb.Add("@created_by@", AppSession.UserId, "True");
            htb.Add("@updated_by@", AppSession.UserId, "True");
        }

        /// <summary>
        /// Fills the editing panel from invProc, which the caller loads first. Edit mode starts
        /// here: editing is set and adding cleared. The line entry fields are emptied as well.
        /// </summary>
        private void LoadAdmnFieldsFromProcess() {
            editing = true;
            adding = false;
            cmbAdmnType.SelectedValue = invProc.Type.ToString();
            mskTxtAdmnCode.Text = invProc.Code;
            mskTxtAdmnName.Text = invProc.Name;
            mskTxtAdmnRemark.Text = invProc.Comments;
            ResetProcessActionFields("IN");
            ResetProcessActionFields("OUT");
            ResetProcessActionFields("WASTE");
        }

        /// <summary>
        /// Fills the read-only detail fields from invProc, which PrepareForDetail loads just
        /// before; no mode flag changes here.
        /// </summary>
        private void LoadDetFieldsFromProcess() {
            cmbDetType.SelectedValue = invProc.Type.ToString();
            mskTxtDetCode.Text = invProc.Code;
            mskTxtDetName.Text = invProc.Name;
            mskTxtDetRemark.Text = invProc.Comments;
        }

        /// <summary>
        /// Clears the fields of a line of the given kind ("IN", "OUT" or "WASTE").
        /// </summary>
        private void ResetProcessActionFields(string lineType) {
            // Any other lineType changes nothing.
            if (lineType == "IN") {
                mskTxtAdmnInProductID.Text = "";
                mskTxtAdmnInProductCode.Text = "";
                mskTxtAdmnInQuantity.Text = "";
                mskTxtAdmnInProductID.Focus();
            }
            else if (lineType == "OUT") {
                mskTxtAdmnOutProductID.Text = "";
                mskTxtAdmnOutProductCode.Text = "";
                mskTxtAdmnOutQuantity.Text = "";
                mskTxtAdmnOutUnitaryCost.Text = "";
                // The currency goes back to value "1", not to "-1", the value
                // ValidateAdmnLineFields rejects.
                cmbAdmnOutCurrencyID.SelectedValue = "1";
                mskTxtAdmnOutProductID.Focus();
            }
            else if (lineType == "WASTE") {
                mskTxtAdmnWasteProductID.Text = "";
                mskTxtAdmnWasteProductCode.Text = "";
                mskTxtAdmnWasteQuantity.Text = "";
                mskTxtAdmnWasteProductID.Focus();
            }
        }

        /// <summary>
        /// Clears the search filter back to the values SearchProcesses treats as no filter: type
        /// "-1" and empty texts. The product code fields are cleared too, though only the product
        /// ID fields go into the search.
        /// </summary>
        private void ResetSchField() {
            cmbSchType.SelectedValue = "-1";
            mskTxtSchCode.Text = "";
            mskTxtSchName.Text = "";
            mskTxtSchInProductID.Text = "";
            mskTxtSchInProductCode.Text = "";
            mskTxtSchOutProductID.Text = "";
            mskTxtSchOutProductCode.Text = "";
            mskTxtSchWasteProductID.Text = "";
            mskTxtSchWasteProductCode.Text = "";
        }

        /// <summary>
        /// Searches the processes that match the filter and shows them in the results.
        /// </summary>
        private void SearchProcesses() {
            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            // Only filters that are set become parameters. A null or "-1" type and empty text
            // fields are left out, so after ResetSchField the parameter set is empty.
            if (cmbSchType.SelectedValue != null && cmbSchType.SelectedValue.ToString() != "-1")
                parameters.Add("@type@", cmbSchType.SelectedValue.ToString(), "True");
            if (mskTxtSchCode.Text != "")
                parameters.Add("@code@", mskTxtSchCode.Text, "True");
            if (mskTxtSchName.Text != "")
                parameters.Add("@name@", mskTxtSchName.Text, "True");
            if (mskTxtSchInProductID.Text != "")
                parameters.Add("@in_product_id@", mskTxtSchInProductID.Text, "True");
            if (mskTxtSchOutProductID.Text != "")
                parameters.Add("@out_product_id@", mskTxtSchOutProductID.Text, "True");
            if (mskTxtSchWasteProductID.Text != "")
                parameters.Add("@waste_product_id@", mskTxtSchWasteProductID.Text, "True");

            invOp.DataHelper = DataHelper;
            // On success the grid shows DataHelper's table and DbRecords takes its row count. On
            // failure the grid keeps its old rows, and the query text and exception are shown.
            if (invOp.SearchInventoryProcess(parameters)) {
                dataGridResult.DataSource = DataHelper.DataTable;
                dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                dataGridResult.SetColumnNames();
                dataGridResult.SetColumnSizes();
                DbRecords = DataHelper.DataTable.Rows.Count;
            }
            else {
                MessageBox.Show(DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
