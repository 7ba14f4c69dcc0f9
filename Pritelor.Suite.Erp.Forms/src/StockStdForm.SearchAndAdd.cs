/*
 * Drives a stock inventory form's search grid and its add/edit detail panel. SearchStock merges
 * column parameters with the filter values that PrepareSearchParameters reads from the search
 * controls. It runs a pending or regular stock query through invOp and binds the DataHelper result
 * table to dataGridResult. PrepareToAdd and PrepareToEdit fill the detail panel, ValidateFields
 * checks it, and AddStock writes a stock line, creating, reusing or merging serial and stock
 * records. A value of "-1" in a combo box or in serial_id means no selection or no serial, and the
 * form's DataHelper is assigned to the helper objects at the start of each method that uses them.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class StockStdForm : TemplateForm
    {
        #region Instance
        /// <summary>
        /// Normalises a numeric entry to invariant-culture text and turns non-numeric or null input
        /// into "". NumberStyles.Number accepts surrounding spaces, a leading sign, thousands
        /// separators and a decimal point. For example, " 1,234.50 " parses to 1234.50 and returns
        /// "1234.50", because decimal keeps the scale, while "12a" returns "". Callers add the
        /// result with the "False" flag.
        /// </summary>
        private static string NumericText(string text)
        {
            decimal number;
            if (text != null && decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "";
        }
        /// <summary>
        /// Appends the search-panel filters to the parameter table, creating one when null, and
        /// returns it. Each entry is a template token, a value and a "True"/"False" string flag.
        /// Filters left at "-1" or blank are omitted. Tokens filled with SQL fragments (query_from,
        /// query_where, the supplier join and the project join) are always added, with "" when
        /// unused, so those tokens always receive a value.
        /// </summary>
        private Hashtable PrepareSearchParameters(Hashtable stockLinesParams)
        {
            if (stockLinesParams == null)
            {
                stockLinesParams = new Hashtable();
            }
            stockLinesParams.Add("@query_from@", "", "False");
            stockLinesParams.Add("@query_where@", "", "False");
            // Product ID and both cost bounds below go through NumericText, so a non-numeric entry
            // becomes "" rather than being passed on as typed.
            stockLinesParams.Add("@product_id@", NumericText(this.mskTxtProductID.Text), "False");
            // "-1" is the no-selection value of these combo boxes, and only a real choice adds a
            // filter. Calling ToString on SelectedValue requires each combo to have a selected
            // value.
            if (this.cmbLocationID.SelectedValue.ToString() != "-1")
            {
                stockLinesParams.Add("@loctn_id@", this.cmbLocationID.SelectedValue.ToString(), "True");
            }
            // The serial number is always added, upper-cased, even when the box is empty.
            stockLinesParams.Add("@serial_number@", this.mskTxtSerialNumber.Text.ToUpper(), "True");
            stockLinesParams.Add("@unitary_cost_min@", NumericText(this.mskTxtUnitCostMin.Text), "False");
            stockLinesParams.Add("@unitary_cost_max@", NumericText(this.mskTxtUnitCostMax.Text), "False");
            if (this.mskTxtProductName.Text != "")
            {
                // Builds an SQL fragment for a contains match. Single quotes are doubled and the
                // text is wrapped in UPPER('%…%'), so Kid's cap becomes UPPER('%Kid''s cap%').
                stockLinesParams.Add("@product_name@", "UPPER('%" + this.mskTxtProductName.Text.Replace("'", "''") + "%')", "False");
            }
            // Each date bound is added only when its picker's check box is ticked, formatted as
            // yyyy-MM-dd.
            if (this.dtpIncomingDateMin.Checked)
            {
                stockLinesParams.Add("@incoming_date_min@", this.dtpIncomingDateMin.Value.ToString("yyyy-MM-dd"), "True");
            }
            if (this.dtpIncomingDateMax.Checked)
            {
                stockLinesParams.Add("@incoming_date_max@", this.dtpIncomingDateMax.Value.ToString("yyyy-MM-dd"), "True");
            }
            if (this.dtpExpirationDateMin.Checked)
            {
                stockLinesParams.Add("@expiration_date_min@", this.dtpExpirationDateMin.Value.ToString("yyyy-MM-dd"), "True");
            }
            if (this.dtpExpirationDateMax.Checked)
            {
                stockLinesParams.Add("@expiration_date_max@", this.dtpExpirationDateMax.Value.ToString("yyyy-MM-dd"), "True");
            }
            // Reset on every call, so searchOverWrhs reflects only whether this search is limited
            // to one warehouse.
            this.searchOverWrhs = false;
            if (this.cmbWarehouseID.SelectedValue.ToString() != "-1")
            {
                this.searchOverWrhs = true;
                stockLinesParams.Add("@wrhs_id@", this.cmbWarehouseID.SelectedValue.ToString(), "True");
            }
            if (this.cmbProductStatusID.SelectedValue.ToString() != "-1")
            {
                // Unlike the other combos, the status is added as the raw SelectedValue object
                // rather than its string.
                stockLinesParams.Add("@prod_status_id@", this.cmbProductStatusID.SelectedValue, "False");
            }
            if (this.cmbProductConditionID.SelectedValue.ToString() != "-1")
            {
                stockLinesParams.Add("@condition_id@", this.cmbProductConditionID.SelectedValue.ToString(), "False");
            }
            if (this.cmbBrand.SelectedValue.ToString() != "-1")
            {
                stockLinesParams.Add("@brand_id@", this.cmbBrand.SelectedValue.ToString(), "True");
            }
            if (this.cmbCategory.SelectedValue.ToString() != "-1")
            {
                stockLinesParams.Add("@category_id@", this.cmbCategory.SelectedValue.ToString(), "True");
            }
            if (this.cmbGroup.SelectedValue.ToString() != "-1")
            {
                stockLinesParams.Add("@group_id@", this.cmbGroup.SelectedValue.ToString(), "True");
            }
            // A supplier filter needs the supplier_product_price join on product_id. Without a
            // supplier, the join token is still added as "" so it is blanked.
            if (this.mskTxtSupplierID.Text != "")
            {
                stockLinesParams.Add("@supplier_product_price@", " INNER JOIN supplier_product_price ON a.product_id = supplier_product_price.product_id", "False");
                stockLinesParams.Add("@supplier_id@", this.mskTxtSupplierID.Text, "True");
            }
            else
            {
                stockLinesParams.Add("@supplier_product_price@", "", "False");
            }
            // A project filter joins inouts rows of type '0' that match the stock line's
            // io_doc_code and warehouse and carry the selected project_id. Quotes in the id are
            // doubled.
            if (this.cmbProject.SelectedValue.ToString() != "-1")
            {
                string fromQuery = "INNER JOIN inouts a1 ON (a.io_doc_code = a1.code and a1.type = '0' AND a.wrhs_id = a1.wrhs_id  AND a1.project_id = '" + this.cmbProject.SelectedValue.ToString().Replace("'", "''") + "') ";
                stockLinesParams.Add("@project_from_where@", fromQuery, "False");
            }
            else
            {
                stockLinesParams.Add("@project_from_where@", "", "False");
            }
            return stockLinesParams;
        }
        /// <summary>
        /// Runs the stock search and shows the result in dataGridResult. Column parameters come
        /// first from PrepareColumnSearchParams, and the search filters are appended to the same
        /// table. The pending-inventory check box chooses SearchStockPend; otherwise SearchStock
        /// runs, which also receives the ClothingPOS setting. On success the DataHelper result
        /// table and column map are bound and the grid is styled. On failure the query text and
        /// exception are shown, and the grid keeps its previous data.
        /// </summary>
        private void SearchStock()
        {
            Cursor = Cursors.WaitCursor;
            // invOp runs its query through this form's DataHelper, whose DataTable,
            // ColumnHashTable, QueryCommand and exception are read back below.
            this.invOp.DataHelper = this.DataHelper;
            Hashtable stockLinesParams = PrepareColumnSearchParams(null);
            stockLinesParams = PrepareSearchParameters(stockLinesParams);
            if (this.chkPendentInv.Checked == true)
            {
                if (this.invOp.SearchStockPend(stockLinesParams))
                {
                    dataTable = DataHelper.DataTable;
                    this.dataGridResult.DataSource = dataTable;
                    dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                    // Style, column names and sizes are applied after ColumnHashTable is set, in
                    // that order.
                    SetDataGridTableStyle();
                    dataGridResult.SetColumnNames();
                    dataGridResult.SetColumnSizes();
                }
                else
                {
                    string message = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                    System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }
            else
            {
                if (this.invOp.SearchStock(stockLinesParams, this.ClothingPOS))
                {
                    dataTable = DataHelper.DataTable;
                    this.dataGridResult.DataSource = dataTable;
                    dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                    SetDataGridTableStyle();
                    dataGridResult.SetColumnNames();
                    dataGridResult.SetColumnSizes();
                }
                else
                {
                    string message = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                    System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }
            // Runs after success and failure alike. The grid is kept read-only without a new row,
            // and DbRecords counts the dataTable field, which only a successful search replaces.
            this.dataGridResult.AllowNewRow = false;
            this.dataGridResult.VoidEdit = true;
            this.DbRecords = dataTable.Rows.Count;
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Opens SerialNoStdForm as a modal dialog for the selected grid row. Nothing happens
        /// without a current row, or when the row's serial_id is anything other than "-1", the
        /// value stock lines without a serial number carry. The dialog receives this form, the
        /// DataHelper, the session, the row's IDs and a parameter table. That table fixes the query
        /// to this one stock line and supplies every column and group-by fragment explicitly.
        /// </summary>
        private void OpenSerialNoStdForm()
        {
            if (this.dataGridResult.CurrentRowIndex == -1)
            {
            }
            else
            {
                // Both IDs are stored in fields, so they stay set after the dialog closes.
                this.stocklnId = this.dataGridResult.GetCurrentRowId("stockln_id").ToString();
                this.serialId = this.dataGridResult.GetCurrentRowId("serial_id").ToString();
                if (this.serialId == "-1")
                {
                    // Every column token is paired with a matching group-by token. The join and
                    // query tokens are set to "" so they add nothing.
                    Pritelor.Next.Collections.Hashtable standaloneSearchParameters = new Pritelor.Next.Collections.Hashtable();
                    standaloneSearchParameters.Add("@stockln_id@", this.stocklnId, "True");
                    standaloneSearchParameters.Add("@product_status_column@", "g.name AS product_status", "False");
                    standaloneSearchParameters.Add("@product_status_groupby@", "g.name", "False");
                    standaloneSearchParameters.Add("@prod_status_id_column@", "a.prod_status_id", "False");
                    standaloneSearchParameters.Add("@prod_status_id_groupby@", "a.prod_status_id", "False");
                    standaloneSearchParameters.Add("@unitary_cost_column@", "a.unitary_cost,a.currency_id,k.code AS currency_code", "False");
                    standaloneSearchParameters.Add("@unitary_cost_groupby@", "a.unitary_cost,a.currency_id,currency_code", "False");
                    standaloneSearchParameters.Add("@serial_id_column@", "a.serial_id", "False");
                    standaloneSearchParameters.Add("@serial_id_groupby@", "a.serial_id", "False");
                    standaloneSearchParameters.Add("@serial_number_column@", "m.serial_number as serial_number", "False");
                    standaloneSearchParameters.Add("@serial_number_groupby@", "m.serial_number", "False");
                    standaloneSearchParameters.Add("@incoming_date_column@", "a.incoming_date", "False");
                    standaloneSearchParameters.Add("@incoming_date_groupby@", "a.incoming_date", "False");
                    standaloneSearchParameters.Add("@loctn_id_column@", "a.loctn_id", "False");
                    standaloneSearchParameters.Add("@loctn_id_groupby@", "a.loctn_id", "False");
                    standaloneSearchParameters.Add("@loctn_code_column@", "l.code as loctn_code", "False");
                    standaloneSearchParameters.Add("@loctn_code_groupby@", "l.code", "False");
                    standaloneSearchParameters.Add("@expiration_date_column@", "a.expiration_date", "False");
                    standaloneSearchParameters.Add("@expiration_date_groupby@", "a.expiration_date", "False");
                    standaloneSearchParameters.Add("@stockln_id_column@", "a.stockln_id,", "False");
                    standaloneSearchParameters.Add("@stockln_id_groupby@", "a.stockln_id", "False");
                    standaloneSearchParameters.Add("@supplier_product_price@", "", "False");
                    standaloneSearchParameters.Add("@inner_group_products@", "", "False");
                    standaloneSearchParameters.Add("@query_from@", "", "False");
                    standaloneSearchParameters.Add("@query_where@", "", "False");

                    SerialNoStdForm serialNoStdForm = new SerialNoStdForm();
                    serialNoStdForm.receiveFatherForm(this);
                    serialNoStdForm.DataHelper = DataHelper;
                    serialNoStdForm.StocklnId = this.stocklnId;
                    serialNoStdForm.SerialId = this.serialId;
                    serialNoStdForm.ExternalSearchParameters = standaloneSearchParameters;
                    serialNoStdForm.AppSession = AppSession;
                    serialNoStdForm.ExternalRequest = true;
                    // Skinning is switched off only while the dialog is open and restored
                    // afterwards. A dialog result of OK re-runs the search so the grid reflects
                    // changes made there.
                    this.UseSkin = false;
                    if (serialNoStdForm.ShowDialog() == DialogResult.OK)
                    {
                        SearchStock();
                    }
                    // The dialog is disposed explicitly because a form shown with ShowDialog is
                    // not disposed when it closes.
                    serialNoStdForm.Dispose();
                    this.UseSkin = true;
                }
            }
        }
        /// <summary>
        /// Returns the detail panel to a blank entry state. Text boxes are emptied and combos set
        /// to "-1", except the warehouse, which falls back to the wrhsID field. Both dates are set
        /// to today, with the expiration box unticked. serialId and stocklnId are cleared so IDs
        /// from a previous add or edit are not reused.
        /// </summary>
        private void ResetDetailFields()
        {
            this.mskTxtAdmnProductID.Text = "";
            this.mskTxtAdmnQuantity.Text = "";
            this.mskTxtAdmnProductCode.Text = "";
            this.mskTxtAdmnSerialNumber.Text = "";
            this.mskTxtAdmnSerialNumber.Enabled = true;
            this.mskTxtAdmnUnitaryCost.Text = "";
            this.cmbAdmnProductConditionID.SelectedValue = "-1";
            this.cmbAdmnProductStatusID.SelectedValue = "-1";
            this.cmbAdmnWarehouseID.SelectedValue = this.wrhsID.ToString();
            this.cmbAdmnLocationID.SelectedValue = "-1";
            this.cmbAdmnCurrencyID.SelectedValue = "-1";
            this.dtpAdmnIncomingDate.Value = System.DateTime.Today;
            this.dtpAdmnExpirationDate.Value = System.DateTime.Today;
            // Leaving the expiration picker unticked makes AddStock pass null for the expiration
            // date.
            if (this.dtpAdmnExpirationDate.Checked == true)
            {
                this.dtpAdmnExpirationDate.Checked = false;
            }
            this.serialId = "";
            this.stocklnId = "";
        }
        /// <summary>
        /// Checks the detail panel in a fixed order and stops at the first problem: product ID,
        /// warehouse, location, quantity, product status, condition, then currency. Each failure
        /// shows a message naming the field, moves focus there and returns false. Only emptiness or
        /// "-1" is checked, not the format of the values.
        /// </summary>
        private bool ValidateFields()
        {
            if (this.mskTxtAdmnProductID.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Necesita llenar el campo de ID del Producto", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                this.mskTxtAdmnProductID.Focus();
                return false;
            }
            else if (this.cmbAdmnWarehouseID.SelectedValue.ToString() == "-1")
            {
                System.Windows.Forms.MessageBox.Show("Necesita seleccionar un Almacén", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                this.cmbAdmnWarehouseID.Focus();
                return false;
            }
            else if (this.cmbAdmnLocationID.SelectedValue.ToString() == "-1")
            {
                System.Windows.Forms.MessageBox.Show("Necesita llenar el campo de Ubicación", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                this.cmbAdmnLocationID.Focus();
                return false;
            }
            else if (this.mskTxtAdmnQuantity.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Necesita llenar el campo de Cantidad", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                this.mskTxtAdmnQuantity.Focus();
                return false;
            }
            else if (this.cmbAdmnProductStatusID.SelectedValue.ToString() == "-1")
            {
                System.Windows.Forms.MessageBox.Show("Necesita seleccionar un opcion en el campo Estatus del Producto", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                this.cmbAdmnProductStatusID.Focus();
                return false;
            }
            else if (this.cmbAdmnProductConditionID.SelectedValue.ToString() == "-1")
            {
                System.Windows.Forms.MessageBox.Show("Necesita seleccionar un opcion en el campo Condición del Producto", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                this.cmbAdmnProductConditionID.Focus();
                return false;
            }
            else
            {
                // A blank unit cost is written back as "0" before the currency check, so it stays
                // "0" even if that check then fails.
                if (this.mskTxtAdmnUnitaryCost.Text == "")
                {
                    this.mskTxtAdmnUnitaryCost.Text = "0";
                }
                if (this.cmbAdmnCurrencyID.SelectedValue.ToString() == "-1")
                {
                    System.Windows.Forms.MessageBox.Show("Necesita seleccionar un opcion en el campo de Moneda", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    this.cmbAdmnCurrencyID.Focus();
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Puts the form into add mode. It sets adding, clears the current IDs, opens the detail
        /// panel, blanks it and focuses the product ID.
        /// </summary>
        private void PrepareToAdd()
        {
            adding = true;
            serialId = "";
            stocklnId = "";
            DetailPanelStatus(true);
            ResetDetailFields();
            mskTxtAdmnProductID.Focus();
        }
        /// <summary>
        /// Saves the detail panel as stock. With a serial number, the serial row is created or an
        /// existing free one is reused, and then a new stock line is written. If that stock line
        /// insert fails, the serial it created or changed is erased again. Without a serial number,
        /// serial_id is "-1", and the quantity is merged into an existing stock line with the same
        /// attributes where one exists. The user is asked first when only the incoming date
        /// differs; otherwise a new line is created. A new line refreshes the grid only when
        /// firstSearch is set, while a merge always refreshes.
        /// </summary>
        private void AddStock()
        {
            bool erase = false;
            object valueB = null;
            object valueC = null;
            string message = "";
            // The three helpers run their statements through this form's DataHelper.
            this.stockLine.DataHelper = this.DataHelper;
            this.serial.DataHelper = this.DataHelper;
            this.SqlHelper.DataHelper = this.DataHelper;
            //1
            Pritelor.Next.Collections.Hashtable insertParams = new Pritelor.Next.Collections.Hashtable();
            // The same insertParams table feeds both the serial calls and the stock line calls.
            // serial_id and stockln_id are added later, once known, so each is added at most once
            // on any path.
            insertParams.Add("@product_id@", this.mskTxtAdmnProductID.Text, "True");
            insertParams.Add("@quantity@", this.mskTxtAdmnQuantity.Text, "True");
            insertParams.Add("@wrhs_id@", this.cmbAdmnWarehouseID.SelectedValue.ToString(), "True");
            insertParams.Add("@condition_id@", this.cmbAdmnProductConditionID.SelectedValue.ToString(), "True");
            insertParams.Add("@prod_status_id@", this.cmbAdmnProductStatusID.SelectedValue.ToString(), "True");
            insertParams.Add("@loctn_id@", this.cmbAdmnLocationID.SelectedValue.ToString(), "True");
            insertParams.Add("@unitary_cost@", this.mskTxtAdmnUnitaryCost.Text, "True");
            insertParams.Add("@currency_id@", this.cmbAdmnCurrencyID.SelectedValue.ToString(), "True");
            insertParams.Add("@created_by@", AppSession.UserId, "True");
            insertParams.Add("@updated_by@", AppSession.UserId, "True");
            insertParams.Add("@serial_number@", this.mskTxtAdmnSerialNumber.Text, "True");
            insertParams.Add("@serialnum_status_id@", "0", "True");
            insertParams.Add("@deleted@", "0", "True");
            if (this.dtpAdmnExpirationDate.Checked == true)
            {
                insertParams.Add("@expiration_date@", this.dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd"), "True");
            }
            else
            {
                // With no expiration date, the raw text null is passed with the "False" flag
                // instead of a formatted date.
                insertParams.Add("@expiration_date@", "null", "False");
            }
            //2
            if (this.mskTxtAdmnSerialNumber.Text != "")
            {
                //Caso1
                Pritelor.Next.Collections.Hashtable serialParams = new Pritelor.Next.Collections.Hashtable();
                // TableOf looks up serial_numbers by serial_number and returns the named column; a
                // null result is treated as no such serial. valueB also serves as a flag. It is
                // set to null once a serial is ready, and left holding the number when the serial
                // exists but cannot be used.
                serialParams.Add("serial_number", this.mskTxtAdmnSerialNumber.Text, "True");
                valueB = this.SqlHelper.TableOf("serial_numbers", "serial_number", serialParams);
                if (valueB != null)
                {
                    //Valida si el serial esta libre para ser usado
                    object serialValue = this.SqlHelper.TableOf("serial_numbers", "serialnum_status_id", serialParams);
                    // Only a serial whose status is "1" is reused. Its serial_id is taken, and
                    // ChangeSerialStatus is given insertParams, which carries serialnum_status_id
                    // "0". Any other status leaves valueB set, which ends in the "already
                    // registered" message below.
                    if (serialValue.ToString() == "1")
                    {
                        serialValue = this.SqlHelper.TableOf("serial_numbers", "serial_id", serialParams);
                        this.serialId = serialValue.ToString();
                        insertParams.Add("@serial_id@", this.serialId, "True");
                        // A failed status change returns before any stock line is written.
                        if (this.serial.ChangeSerialStatus(insertParams) == false)
                        {
                            message = "Hubo un error agregando el registro a la base de datos";
                            System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return;
                        }
                        erase = true;
                        valueB = null;
                    }
                }
                else
                {
                    // A new serial takes its ID from the sq_serial_numbers sequence before it is
                    // inserted, so the same ID can go into the stock line.
                    this.serialId = this.SqlHelper.NextValue("sq_serial_numbers").ToString();
                    insertParams.Add("@serial_id@", serialId, "True");
                    if (this.serial.Add(insertParams) == false)
                    {
                        message = "Hubo un error agregando el registro a la base de datos";
                        System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        return;
                    }
                    erase = true;
                    valueB = null;
                }
                // valueB is null here only when the serial was created or reused. The stock line
                // ID comes from sq_stock_lines.
                if (valueB == null)
                {
                    this.stocklnId = this.SqlHelper.NextValue("sq_stock_lines").ToString();
                    insertParams.Add("@stockln_id@", this.stocklnId, "True");
                    if (this.stockLine.AddStockLine(insertParams) == true)
                    {
                        System.Windows.Forms.MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        ResetDetailFields();
                        if (this.firstSearch == true)
                        {
                            SearchStock();
                        }
                    }
                    else
                    {
                        message = "Hubo un error agregando el registro a la base de datos";
                        System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        // Undoes the serial step when the stock line could not be saved. erase is
                        // set on both the create and the reuse path, and the row erased is the one
                        // identified by serialId.
                        if (erase == true)
                        {
                            Pritelor.Next.Collections.Hashtable deleteParams = new Pritelor.Next.Collections.Hashtable();
                            deleteParams.Add("@serial_id@", this.serialId, "True");
                            this.serial.Erase(deleteParams);
                        }
                    }
                }
                else
                {
                    // valueB still holds the serial number read back from serial_numbers.
                    message = "Los sentimos, el Número Serial " + valueB.ToString() + " ya esta registrado en el inventario";
                    System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }
            else
            {
                //Caso2
                this.serialId = "-1";
                // Lines without a serial number use "-1" as their serial_id, the same value
                // OpenSerialNoStdForm and PrepareToEdit test for.
                insertParams.Add("@serial_id@", "-1", "True");
                // These are the criteria for an identical existing line: same warehouse, product,
                // location, no serial, unit cost, status, condition, not deleted, incoming date
                // and expiration date. Product ID and cost are normalised by NumericText, so a
                // cost typed as 1,234.50 is looked up as 1234.50.
                Pritelor.Next.Collections.Hashtable stockLineParams = new Pritelor.Next.Collections.Hashtable();
                stockLineParams.Add("wrhs_id", this.cmbAdmnWarehouseID.SelectedValue.ToString(), "True");
                stockLineParams.Add("product_id", NumericText(this.mskTxtAdmnProductID.Text), "False");
                stockLineParams.Add("loctn_id", this.cmbAdmnLocationID.SelectedValue.ToString(), "True");
                stockLineParams.Add("serial_id", "-1", "True");
                stockLineParams.Add("unitary_cost", NumericText(this.mskTxtAdmnUnitaryCost.Text), "False");
                stockLineParams.Add("prod_status_id", this.cmbAdmnProductStatusID.SelectedValue, "False");
                stockLineParams.Add("condition_id", this.cmbAdmnProductConditionID.SelectedValue, "False");
                stockLineParams.Add("deleted", "0", "True");
                stockLineParams.Add("incoming_date", this.dtpAdmnIncomingDate.Value.ToString("yyyy-MM-dd"), "True");
                if (this.dtpAdmnExpirationDate.Checked == true)
                {
                    stockLineParams.Add("expiration_date", this.dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd"), "True");
                }
                else
                {
                    stockLineParams.Add("expiration_date", "null", "False");
                }
                // A match means the line already exists, so AddQuantityToStock adds the new
                // quantity to it instead of creating a line. The grid is refreshed unconditionally
                // on this path.
                valueC = this.SqlHelper.TableOf("stock_lines", "stockln_id", stockLineParams);
                if (valueC != null)
                {
                    this.stocklnId = valueC.ToString();
                    insertParams.Add("@stockln_id@", this.stocklnId, "True");
                    if (this.stockLine.AddQuantityToStock(insertParams) == true)
                    {
                        message = "Debido a que ya había otra linea de inventario con las mismas características se agrego la cantidad especificada a dicha linea.";
                        System.Windows.Forms.MessageBox.Show(message, "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        ResetDetailFields();
                        SearchStock();
                    }
                    else
                    {
                        message = "Hubo un error agregando el registro a la base de datos";
                        System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    //Comprueba si existe una linea de inventario con la misma combinacion solo con la fecha distinta
                    stockLineParams.Remove("incoming_date");
                    // With incoming_date removed, the same lookup finds lines that differ only in
                    // that date. The date of the line found is then read by a second lookup with
                    // the same criteria.
                    valueC = this.SqlHelper.TableOf("stock_lines", "stockln_id", stockLineParams);
                    if (valueC != null)
                    {
                        object valueD = this.SqlHelper.TableOf("stock_lines", "incoming_date", stockLineParams);
                        DateTime valueDashboard;
                        // The date is converted only to show it as dd/MM/yyyy in the question; the
                        // later confirmation shows valueD as it was returned.
                        valueDashboard = System.Convert.ToDateTime(valueD);

                        message = "Se ha encontrado otra linea de inventario con los mismo datos que la que desea agregar pero con una fecha de entrada de '" + valueDashboard.ToString("dd/MM/yyyy") + "'\n" +
                            "¿Desea agregar los productos a esta linea?";
                        // Yes merges the quantity into the found line. No creates a separate new
                        // line with its own incoming date.
                        if (System.Windows.Forms.MessageBox.Show(message, "Aviso", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            //entonces hubo una linea pero con distinta fecha de ingreso y se le pregunto al usuario si quiere agregar los productos
                            //a dicha linea
                            this.stocklnId = valueC.ToString();
                            insertParams.Add("@stockln_id@", this.stocklnId, "True");
                            if (this.stockLine.AddQuantityToStock(insertParams) == true)
                            {
                                message = "Los productos han sido añadidos a la linea ya existente con la fecha de entrada a inventario '" + valueD.ToString() + "'.";
                                System.Windows.Forms.MessageBox.Show(message, "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                ResetDetailFields();
                                SearchStock();
                            }
                            else
                            {
                                message = "Hubo un error agregando el registro a la base de datos";
                                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            }
                        }
                        else
                        {
                            // The same new-line path as the one below, used when the user declines
                            // the merge.
                            this.stocklnId = this.SqlHelper.NextValue("sq_stock_lines").ToString();
                            insertParams.Add("@stockln_id@", this.stocklnId, "True");
                            if (this.stockLine.AddStockLine(insertParams) == true)
                            {
                                System.Windows.Forms.MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                ResetDetailFields();
                                if (this.firstSearch == true)
                                {
                                    SearchStock();
                                }
                            }
                            else
                            {
                                message = "Hubo un error agregando el registro a la base de datos";
                                System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            }
                        }
                    }
                    else
                    {
                        // No similar line exists, so a new stock line is created with an ID from
                        // sq_stock_lines. The grid is refreshed only when firstSearch is set.
                        this.stocklnId = this.SqlHelper.NextValue("sq_stock_lines").ToString();
                        insertParams.Add("@stockln_id@", this.stocklnId, "True");
                        if (this.stockLine.AddStockLine(insertParams) == true)
                        {
                            System.Windows.Forms.MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            ResetDetailFields();
                            if (this.firstSearch == true)
                            {
                                SearchStock();
                            }
                        }
                        else
                        {
                            message = "Hubo un error agregando el registro a la base de datos";
                            System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Loads the selected grid row into the detail panel for editing and leaves adding false.
        /// The panel is reset first, then the stock line is loaded by its integer stockln_id and
        /// its fields copied into the controls. The serial number is loaded only when serial_id is
        /// not "-1". If the stock line cannot be loaded, an error is shown and the panel is not
        /// opened.
        /// </summary>
        private void PrepareToEdit()
        {
            adding = false;
            string message = "";
            if (this.dataGridResult.CurrentRowIndex == -1)
            {
                return;
            }
            else
            {
                // The three helpers read through this form's DataHelper.
                this.stockLine.DataHelper = this.DataHelper;
                this.serial.DataHelper = this.DataHelper;
                this.invOp.DataHelper = this.DataHelper;
                // The reset runs before the IDs are read, because it clears serialId and
                // stocklnId.
                ResetDetailFields();
                this.stocklnId = this.dataGridResult.GetCurrentRowId("stockln_id").ToString();
                this.serialId = this.dataGridResult.GetCurrentRowId("serial_id").ToString();
                // Convert.ToInt32 expects stocklnId to hold the integer taken from the grid row.
                if (this.stockLine.LoadStockLine(Convert.ToInt32(this.stocklnId)) == true)
                {
                    DetailPanelStatus(true);
                    this.mskTxtAdmnProductID.Text = this.stockLine.ProductID.ToString();
                    this.mskTxtAdmnQuantity.Text = this.stockLine.Quantity.ToString();
                    this.mskTxtAdmnUnitaryCost.Text = this.stockLine.UnitaryCost.ToString();
                    this.cmbAdmnCurrencyID.SelectedValue = this.stockLine.CurrencyID.ToString();
                    this.cmbAdmnWarehouseID.SelectedValue = this.stockLine.WarehouseID.ToString();
                    this.cmbAdmnLocationID.SelectedValue = this.stockLine.LocationID.ToString();
                    this.cmbAdmnProductConditionID.SelectedValue = this.stockLine.ConditionID.ToString();
                    this.cmbAdmnProductStatusID.SelectedValue = this.stockLine.ProdStatusID.ToString();
                    this.dtpAdmnIncomingDate.Value = this.stockLine.IncomingDate;
                    // The expiration box is ticked before Value is assigned. If reading or
                    // assigning ExpirationDate throws, the box is unticked so the line shows no
                    // expiration date, and the exception itself is discarded.
                    try
                    {
                        this.dtpAdmnExpirationDate.Checked = true;
                        this.dtpAdmnExpirationDate.Value = this.stockLine.ExpirationDate;
                    }
                    catch (Exception e)
                    {
                        e.ToString();
                        if (this.dtpAdmnExpirationDate.Checked == true)
                        {
                            this.dtpAdmnExpirationDate.Checked = false;
                        }
                    }
                    if (this.serialId != "-1")
                    {
                        // A serial that cannot be loaded stops the edit after the error message,
                        // leaving the panel open with the product code unfilled.
                        if (this.serial.LoadSerial(Convert.ToInt32(this.serialId)) == true)
                        {
                            this.mskTxtAdmnSerialNumber.Text = this.serial.SerialNumber;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Error datos del serial", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                            return;
                        }
                    }
                    // The product code is fetched through invOp by product ID rather than read
                    // from the stock line.
                    this.mskTxtAdmnProductCode.Text = this.invOp.GetProductCode(this.stockLine.ProductID);
                    this.mskTxtAdmnProductID.Focus();
                }
                else
                {
                    message = "Hubo un error cargando el registro de la base de datos";
                    System.Windows.Forms.MessageBox.Show(message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }
        }
        #endregion
    }
}
