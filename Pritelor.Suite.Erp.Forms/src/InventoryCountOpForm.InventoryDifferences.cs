/*
 * Searches, creates and edits inventory difference reports, which are count lists with their
 * lines, totals and exchange rates, from the search and detail tabs of this form. ResetSchFields
 * and PrepareParameters feed SearchInventoryDifference, which fills the result grid. PrepareToAdd
 * or PrepareToEdit (for the row picked in that grid) then set up the detail tab for
 * AddInventoryDifference or EditInventoryDifference. Both save paths write the header through
 * invCountOp, then the exchange rates, then the entered line through AddInventoryDifferenceLines,
 * and build the final inventory through CloseIntoFinalInventory. The methods share invDiffId,
 * dataTable, insertRow, adding and comparing, and they read results and errors back from
 * DataHelper, so each DataHelper call's outcome must be read before the next call.
 */
namespace Pritelor.Suite.Erp.Forms
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Next.Collections;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Suite.Forms;

    public partial class InventoryCountOpForm : TemplateForm
    {
        /// <summary>
        /// Puts every search filter back to its "not set" state: empty text, "-1" in each combo box
        /// (the value PrepareParameters skips) and unchecked date pickers. The pickers are also
        /// moved to today, so a picker checked again starts from today's date.
        /// </summary>
        private void ResetSchFields()
        {
            mskTxtSchProductID.Text = "";
            mskTxtSchProductCode.Text = "";
            mskTxtSchProductName.Text = "";
            cmbSchWarehouse.SelectedValue = "-1";
            cmbSchLocation.SelectedValue = "-1";
            cmbSchCondition.SelectedValue = "-1";
            cmbSchReportStatus.SelectedValue = "-1";
            dtpSchMaxDate.Checked = false;
            dtpSchMinDate.Checked = false;
            dtpSchMinDate.Value = System.DateTime.Today;
            dtpSchMaxDate.Value = System.DateTime.Today;
            mskTxtSchReportId.Text = "";
            mskTxtSchReportCode.Text = "";
        }

        /// <summary>
        /// Turns the search filters into named @...@ parameters and adds an entry only for a filter
        /// that is set: non-empty text, a combo box value other than "-1", or a checked date
        /// picker. With nothing set it returns an empty table, which searches with no filter.
        /// </summary>
        private Pritelor.Next.Collections.Hashtable PrepareParameters()
        {
            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            if (mskTxtSchProductID.Text != "")
            {
                parameters.Add("@product_id@", mskTxtSchProductID.Text, "True");
            }
            if (mskTxtSchProductCode.Text != "")
            {
                parameters.Add("@product_code@", mskTxtSchProductCode.Text, "True");
            }
            if (mskTxtSchProductName.Text != "")
            {
                // Product name goes in as an SQL expression rather than a plain value, so it is
                // passed with "False" where the plain values pass "True". The text is upper-cased,
                // its single quotes are doubled and it is wrapped in % wildcards, so O'Neil
                // becomes TO_ASCII(UPPER('%O''NEIL%')).
                parameters.Add("@product_name@", "TO_ASCII(UPPER('%" + mskTxtSchProductName.Text.ToUpper().Replace("'", "''") + "%'))", "False");
            }
            if (mskTxtSchReportId.Text != "")
            {
                parameters.Add("@inv_diff_id@", mskTxtSchReportId.Text, "True");
            }
            if (mskTxtSchReportCode.Text != "")
            {
                // Report code uses the same wildcard expression as product name, so any part of a
                // code such as DIF-… matches.
                parameters.Add("@inv_diff_code@", "TO_ASCII(UPPER('%" + mskTxtSchReportCode.Text.ToUpper().Replace("'", "''") + "%'))", "False");
            }
            // SelectedValue is read with ToString, so every search combo box must have a
            // selection; ResetSchFields sets each one to "-1".
            if (cmbSchReportStatus.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@status@", cmbSchReportStatus.SelectedValue.ToString(), "True");
            }
            if (cmbSchWarehouse.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@wrhs_id@", cmbSchWarehouse.SelectedValue.ToString(), "True");
            }
            if (cmbSchLocation.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@loctn_id@", cmbSchLocation.SelectedValue.ToString(), "True");
            }
            if (cmbSchCondition.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@condition_id@", cmbSchCondition.SelectedValue.ToString(), "True");
            }
            if (dtpSchMinDate.Checked)
            {
                // Only the date part is sent, formatted yyyy-MM-dd, and each bound is independent,
                // so one side of the range can stay open.
                parameters.Add("@min_date@", dtpSchMinDate.Value.ToString("yyyy-MM-dd"), "True");
            }
            if (dtpSchMaxDate.Checked)
            {
                parameters.Add("@max_date@", dtpSchMaxDate.Value.ToString("yyyy-MM-dd"), "True");
            }
            return parameters;
        }

        /// <summary>
        /// Runs the filtered search and binds the rows to the read-only result grid. invCountOp is
        /// given this form's DataHelper first, because the result table, the column map and any
        /// error are read back from this.DataHelper after the call.
        /// </summary>
        private void SearchInventoryDifference()
        {
            Pritelor.Next.Collections.Hashtable parameters = PrepareParameters();
            invCountOp.DataHelper = this.DataHelper;
            if (invCountOp.SearchInventoryDifferenceOp(parameters))
            {
                // The wait cursor is set after the query has already returned, so it only covers
                // binding the grid.
                this.Cursor = Cursors.WaitCursor;
                firstSearch = true;
                dataTableSch = this.DataHelper.DataTable;
                dataGridResult.DataSource = dataTableSch;
                dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
                dataGridResult.SetColumnFormat();
                dataGridResult.VoidEdit = true;
                dataGridResult.AllowNewRow = false;
                dataGridResult.ReadOnly = true;
                // DbRecords receives the number of rows found, which is zero when no report
                // matches.
                this.DbRecords = dataTableSch.Rows.Count;
                this.Cursor = Cursors.Default;
            }
            else
            {
                // On failure the message shows the query text and then the exception, both held by
                // DataHelper from the failed call.
                string errorMessage = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the detail header in a fixed order: warehouse, status, location, then condition.
        /// It stops at the first one still at "-1", shows its message, focuses that control and
        /// returns false. It returns true only when all four are chosen.
        /// </summary>
        private bool ValidateFields()
        {
            if (cmbWarehouseID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Seleccione el Almacen", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbWarehouseID.Focus();
                return false;
            }
            else if (cmbAdmnStatus.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Seleccione el Estaus del Listado", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbAdmnStatus.Focus();
                return false;
            }
            else
            {
                // Any exception while reading the location, such as a null SelectedValue whose
                // ToString throws, counts as no location chosen and fails validation with a plain
                // message box.
                try
                {
                    if (cmbLocationID.SelectedValue.ToString() == "-1")
                    {
                        MessageBox.Show("Seleccione la Localización de los Productos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cmbLocationID.Focus();
                        return false;
                    }
                }
                catch { MessageBox.Show("Seleccione la Localización de los Productos"); return false; }

                if (cmbProductConditionID.SelectedValue.ToString() == "-1")
                {
                    MessageBox.Show("Seleccione el Subinventario de los Productos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbProductConditionID.Focus();
                    return false;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// Opens the detail tab in add mode. Tab pages that PrepareToEdit removes (tabPage1,
        /// tabPage2) are added back only when missing, so calling this twice adds nothing twice. It
        /// also sets adding, enables the action buttons and product entry, and unlocks the
        /// warehouse, condition and location combo boxes that edit mode locks.
        /// </summary>
        private void PrepareToAdd()
        {
            if (!this.tabControlContent.Controls.Contains(this.tabPageDetail))
            {
                this.tabControlContent.Controls.Add(this.tabPageDetail);
            }

            if (!tabControl1.Controls.Contains(this.tabPage1))
            {
                this.tabControl1.Controls.Add(this.tabPage1);
            }

            if (!tabControl1.Controls.Contains(this.tabPage2))
            {
                this.tabControl1.Controls.Add(this.tabPage2);
            }

            // Relies on the detail page sitting at index 1 of tabControlContent; its caption shows
            // the add mode.
            tabControlContent.TabPages[1].Text = "Agregar";
            tabControlContent.SelectedTab = this.tabPageDetail;
            adding = true;
            btnSave.Enabled = true;
            btnPrint.Enabled = true;
            btnCompareResults.Enabled = true;
            btnAffectInventory.Enabled = true;
            btnRestartCounting.Enabled = true;
            
            this.mskProdCode.Enabled = true;
            this.btnSearch.Enabled = true;
            this.btnDelLine.Enabled = true;

            btnCancel.Text = "Cancelar";
            tabControlAdmn.SelectedTab = tabPageAdmnCountingList;
            // Clears the final inventory grid so a report opened earlier does not stay on screen.
            dgdAdmnFinalInventory.DataSource = null;
            btnSearch.Text = "Agregar";
            btnClean.Visible = true;

            this.cmbWarehouseID.Enabled = true;
            this.cmbProductConditionID.Enabled = true;
            this.cmbLocationID.Enabled = true;

            // Header fields are cleared first, then the exchange rates for the new report are
            // loaded.
            ResetAdmnFields();
            SearchExchangeRates();
        }

        /// <summary>
        /// Saves a new report when the header and exchange rate checks pass. It draws a new id,
        /// builds the report code and saves the header with totals and exchange rates. After a
        /// successful header save it saves the rates and the entered line, then builds the final
        /// inventory. With reset true it also clears the product entry fields and may offer to
        /// adjust stock.
        /// </summary>
        private void AddInventoryDifference(bool reset)
        {
            if (ValidateFields() && ValidateExchangeRate())
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                
                // CompareResults(true) runs before saving only when the first table style of
                // dgdAdmn has no column style keyed by an empty name.
                if (!dgdAdmn.TableStyles[0].GridColumnStyles.Contains(""))
                {
                    CompareResults(true);
                }

                // The id comes from sq_inventory_differences before the insert, because the report
                // code shown to the user embeds it.
                this.invDiffId = SqlHelper.NextValue("sq_inventory_differences").ToString();
                this.warehouseId = cmbWarehouseID.SelectedValue.ToString();
                // The date comes from the database's current_date as six ddMMyy digits, not from
                // the client clock. With warehouse code W1 and id 87 the code reads DIF-W1 + those
                // six digits + -87.
                string date = DataHelper.QueryScalar("SELECT to_char(current_date,'ddMMyy');").ToString();
                invOp.DataHelper = this.DataHelper;
                string wrhsCode = invOp.GetWarehouseCode(Convert.ToInt32(warehouseId));
                string reportCode = "DIF-" + wrhsCode + date + "-" + invDiffId.ToString();
                mskTxtAdmnCode.Text = reportCode;
                
                Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
                parameters.Add("@inv_diff_id@", this.invDiffId, "True");
                parameters.Add("@wrhs_id@", this.warehouseId, "True");
                parameters.Add("@code@", reportCode, "True");
                parameters.Add("@status@", cmbAdmnStatus.SelectedValue.ToString(), "True");
                parameters.Add("@condition_id@", cmbProductConditionID.SelectedValue.ToString(), "True");
                parameters.Add("@loctn_id@", cmbLocationID.SelectedValue.ToString(), "True");
                // Counted parts, pieces and value come from the form fields totalParts,
                // totalRealQty and inventoryValue, which PrepareToEdit fills from a stored report.
                parameters.Add("@parts_counted@", this.totalParts, "True");
                parameters.Add("@pieces_counted@", this.totalRealQty, "True");
                parameters.Add("@inventory_value@", this.inventoryValue, "True");
                parameters.Add("@created_by@", AppSession.UserId, "True");
                parameters.Add("@updated_by@", AppSession.UserId, "True");

                DataRow row;
                // The summary figures come from the parts, real_qty, system_qty, plus_qty,
                // less_qty, plus_money and less_money columns of dataTableInvDiffTotals.
                foreach (object obj in this.dataTableInvDiffTotals.Rows)
                {
                    row = (DataRow)obj;
                    
                    parameters.Add("@parts@", row["parts"].ToString(), "True");
                    parameters.Add("@real_qty@", row["real_qty"].ToString(), "True");
                    parameters.Add("@system_qty@", row["system_qty"].ToString(), "True");
                    parameters.Add("@plus_qty@", row["plus_qty"].ToString(), "True");
                    parameters.Add("@less_qty@", row["less_qty"].ToString(), "True");
                    parameters.Add("@plus_money@", row["plus_money"].ToString(), "True");
                    parameters.Add("@less_money@", row["less_money"].ToString(), "True");
                }

                // Exchange rate parameters are numbered from 1, and i also advances past deleted
                // rows. Rows kept, deleted, kept therefore produce @currency_id_1@ and
                // @currency_id_3@.
                int i = 1;
                foreach (object obj in this.dataTableExchangeRates.Rows)
                {
                    row = (DataRow)obj;
                    if (row.RowState != DataRowState.Deleted)
                    {
                        parameters.Add("@currency_id_" + i.ToString() + "@", row["currency_id"].ToString(), "True");
                        parameters.Add("@exchange_rate_" + i.ToString() + "@", row["exchange_rate"].ToString(), "True");
                    }
                    i++;
                }

                if (invCountOp.AddInventoryDifferenceOp(parameters))
                {
                    // Even after a successful header save, any DataHelper exception message other
                    // than "No Exception" is shown, and the save carries on.
                    if (DataHelper.exception.Message.ToString() != "No Exception")
                    {
                        System.Windows.Forms.MessageBox.Show("El inventario no pudo ser guardado, favor de contactar al administrador\nDetalle del error: " + DataHelper.exception.Message);
                    }
                    // Rates are saved and refreshed before the lines are written, and the final
                    // inventory is built only after AddInventoryDifferenceLines returns true.
                    SaveExchangeRates(invDiffId);
                    UpdateExchangeRates();
                    if (AddInventoryDifferenceLines())
                    {
                        CloseIntoFinalInventory();
                        // With reset, the product entry fields are cleared. Focus goes back to the
                        // count field if it held text, otherwise to the quantity field, ready for
                        // the next product.
                        if (reset)
                        {
                            adding = false;
                            mskQty.Text = "";
                            this.mskTxtProductID.Text = "";
                            this.mskProductName.Text = "";
                            this.mskProdCode.Text = "";
                            if (mskQtyCont.Text != "")
                            {
                                mskQtyCont.Text = "";
                                mskQtyCont.Focus();
                            }
                            else
                            {
                                mskQtyCont.Text = "";
                                mskQty.Focus();
                            }
                            // Looks for any line whose Difference is non-zero and whose adjusted
                            // flag is "0". If one is found, the user is asked whether to adjust,
                            // and btnAffectInventory_Click is called directly with null sender and
                            // arguments.
                            bool diferencia = false;
                            for (int n = 0; n < this.dataTable.Rows.Count; n++)
                            {
                                if ((Convert.ToDouble(this.dataTable.Rows[n]["Difference"]) != 0) & this.dataTable.Rows[n]["adjusted"].ToString() == "0")
                                    diferencia = true;
                            }
                            if (diferencia)
                            {
                                if (MessageBox.Show("Existe diferencia de inventario\nDesea realizar el ajuste?", "Realizar ajuste", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    this.btnAffectInventory_Click(null, null);
                                }
                            }

                        }
                    }
                }
                else
                {
                    // The generated code is cleared because the header it names was not saved.
                    mskTxtAdmnCode.Text = "";
                    MessageBox.Show("Hubo un error al guardar el Listado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the most recently entered grid line to the database. When AddRow is set, it takes
        /// the last row of dataTable as the new entry. An earlier row for the same product that is
        /// not yet adjusted absorbs the new quantity instead of getting a second line, and
        /// insertRow reports whether an INSERT was done. EditInventoryDifference reads insertRow
        /// afterwards. The method returns true on every path; database errors only raise a message
        /// box.
        /// </summary>
        private bool AddInventoryDifferenceLines()
        {
            // AcceptChanges commits pending edits and removes rows marked deleted, so Rows.Count -
            // 1 below is the last kept row.
            dataTable.AcceptChanges();
            foreach (System.Data.DataRow row in this.dataTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    row[0] = row[0];
                }
            }
            // insertRow starts true and is cleared only when the new quantity is merged into an
            // existing row.
            this.insertRow = true;
            if (this.AddRow)
            {
                bool msj = true;
                // Each earlier row is compared with the last one; the last row itself is skipped
                // by the index test.
                for (int i = 0; i < this.dataTable.Rows.Count; i++)
                {
                    if ((dataTable.Rows[i]["product_id"].ToString() == this.dataTable.Rows[this.dataTable.Rows.Count-1]["product_id"].ToString()) & !(this.dataTable.Rows.Count - 1 == i))
                    {
                        
                        if (dataTable.Rows[i]["adjusted"].ToString() != "1")
                        { 
                        // Merging adds the new real quantity to the stored one, so 5 counted
                        // before plus 3 now gives 8. The UPDATE writes that real_quantity only to
                        // this report's unadjusted line for the product.
                        double record = Convert.ToDouble(this.dataTable.Rows[i]["real_quantity"]);
                        double newRecord = Convert.ToDouble(this.dataTable.Rows[this.dataTable.Rows.Count-1]["real_quantity"]);
                        double record1 = Convert.ToDouble(this.dataTable.Rows[i]["difference"]);
                        double newRecord1 = Convert.ToDouble(this.dataTable.Rows[this.dataTable.Rows.Count - 1]["difference"]);
                        this.dataTable.Rows[i]["real_quantity"] = record + newRecord;
                        this.dataTable.Rows[i]["difference"] = record1 + newRecord;
                        this.insertRow = false;
                        this.DataHelper.Update("UPDATE inventory_differences_lines_op set real_quantity=" + this.dataTable.Rows[i]["real_quantity"] +
                            " where product_id=" + this.dataTable.Rows[i]["product_id"] + " AND adjusted='0' AND inv_diff_id='" + invDiffId + "'");
                        }
                        else
                        { 
                         // msj limits the "already adjusted" notice to one showing per call,
                         // however many adjusted rows match.
                         if(i<= dataTable.Rows.Count-1 & msj){
                             MessageBox.Show("El producto ya había sido agregado y ajustado, se agregará nuevamente y se tomará la nueva cantidad ingresada para realizar el ajuste");
                             msj = false;
                                }
                        }
                    }
                }
                if (this.insertRow & this.AddRow)
                {
                    // adjusted_date is written as SQL null unless the row has a value, which is
                    // then quoted in yyyy-MM-dd HH:mm:ss form.
                    string ad_dt = "null";
                    if (this.dataTable.Rows[this.dataTable.Rows.Count-1]["adjusted_date"].ToString() != "") ad_dt = "'" + Convert.ToDateTime(this.dataTable.Rows[this.dataTable.Rows.Count-1]["adjusted_date"]).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    // The line id comes from sq_inventory_differences_lines inside the statement.
                    // The quantity column takes the row's system_quantity, real_quantity takes the
                    // counted amount, and created takes the row's date.
                    string insertLine = "INSERT INTO inventory_differences_lines_op " +
                        "(inv_diffln_id,inv_diff_id,product_id,loctn_id,condition_id,unitary_cost,currency_id," +
                        "quantity,real_quantity,unit_id,created,adjusted_date,adjusted) " +
                        " VALUES (NEXTVAL('sq_inventory_differences_lines'),'" + invDiffId +
                        "'," + this.dataTable.Rows[this.dataTable.Rows.Count-1]["product_id"] +
                        "," + this.dataTable.Rows[this.dataTable.Rows.Count-1]["loctn_id"] +
                        "," + this.dataTable.Rows[this.dataTable.Rows.Count-1]["condition_id"] +
                        "," + this.dataTable.Rows[this.dataTable.Rows.Count-1]["unitary_cost"] +
                        "," + this.dataTable.Rows[this.dataTable.Rows.Count-1]["currency_id"] +
                        "," + this.dataTable.Rows[this.dataTable.Rows.Count-1]["system_quantity"] +
                        "," + this.dataTable.Rows[this.dataTable.Rows.Count-1]["real_quantity"] +
                        "," + this.dataTable.Rows[this.dataTable.Rows.Count-1]["unit_id"] +
                        ",'" + Convert.ToDateTime(this.dataTable.Rows[this.dataTable.Rows.Count-1]["date"]).ToString("yyyy-MM-dd HH:mm:ss") + "',"+
                        ad_dt + ",'" +  this.dataTable.Rows[this.dataTable.Rows.Count-1]["adjusted"] + "')";
                    DataHelper.Update(insertLine);
                }
                // The error check follows whichever update ran last, and true is still returned
                // after the message.
                if (DataHelper.exception.Message != "No Exception")
                {
                    System.Windows.Forms.MessageBox.Show("Hubo un problema al guardar las líneas de listado, favor de contactar al administrador del sistema\nDetalle del error: " + DataHelper.exception.Message);
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Opens the report selected in the result grid for editing and shows an error when no row
        /// is selected or loading fails. It loads the header through invCountOp, removes the
        /// add-only tab pages and tabPageDet, fills and locks the header combo boxes, and restores
        /// the counted totals. Then it loads the lines and exchange rates and disables editing for
        /// a closed report.
        /// </summary>
        private void PrepareToEdit()
        {
            if (dataGridResult.CurrentRowIndex != -1)
            {
                this.invDiffId = dataGridResult.GetCurrentRowId("inv_diff_id").ToString();
                invCountOp.DataHelper = this.DataHelper;
                if (invCountOp.LoadInventoryDifferenceOp(Convert.ToInt32(invDiffId)))
                {
                    if (!this.tabControlContent.Controls.Contains(this.tabPageDetail))
                    {
                        this.tabControlContent.Controls.Add(this.tabPageDetail);
                    }
                    if (tabControl1.Controls.Contains(this.tabPage1))
                    {
                        this.tabControl1.Controls.Remove(this.tabPage1);
                    }

                    if (tabControl1.Controls.Contains(this.tabPage2))
                    {
                        this.tabControl1.Controls.Remove(this.tabPage2);
                    }

                    if (tabControlContent.Controls.Contains(tabPageDet))
                    {
                        tabControlContent.Controls.Remove(tabPageDet);
                        // detail is cleared together with removing tabPageDet, so the flag follows
                        // whether that page is shown.
                        detail = false;
                    }

                    tabControlContent.TabPages[1].Text = "Editar";
                    tabControlContent.SelectedTab = this.tabPageDetail;
                    this.adding = false;
                    btnSearch.Text = "Agregar";
                    btnClean.Visible = false;
                    this.cmbWarehouseID.SelectedValue = invCountOp.WarehouseId;
                    this.cmbAdmnStatus.SelectedValue = invCountOp.Status;
                    
                    // The restart button is made visible here when the loaded status equals
                    // Started.
                    if (this.cmbAdmnStatus.SelectedValue.ToString() == ((int)InventoryCountStatusOp.Started).ToString())
                    {
                        btnRestartCounting.Visible = true;
                    }

                    // comparing is set before LoadInventoryDifferenceLines runs, which makes that
                    // method click the compare button once the lines are bound.
                    comparing = true;
                    this.cmbProductConditionID.SelectedValue = invCountOp.ConditionId;
                    this.cmbLocationID.SelectedValue = invCountOp.LocationId;
                    this.mskTxtAdmnCode.Text = invCountOp.Code;
                    this.dtpAdmnDate.Value = invCountOp.Created;
                    this.cmbWarehouseID.Enabled = false;
                    this.cmbProductConditionID.Enabled = false;
                    this.cmbLocationID.Enabled = false;
                    this.totalRealQty = invCountOp.PiecesCounted;
                    this.totalParts = invCountOp.PartsCounted;
                    this.inventoryValue = invCountOp.InventoryValue;
                    btnSave.Enabled = true;
                    btnPrint.Enabled = true;
                    btnCompareResults.Enabled = true;
                    btnAffectInventory.Enabled = true;
                    btnRestartCounting.Enabled = true;
                    btnDelLine.Enabled = true;
                    btnSearch.Enabled = true;
                    this.mskProdCode.Enabled = true;
                    btnCancel.Text = "Cancelar";
                    tabControlAdmn.SelectedTab = tabPageAdmnCountingList;
                    dgdAdmnFinalInventory.DataSource = null;

                    LoadInventoryDifferenceLines(dgdAdmn);
                    SearchInventoryExchangeRates(invDiffId, dgdExchangeRates);

                    // The closed check reads status from the result grid's current row, not from
                    // invCountOp.Status. A closed report keeps only print and cancel, and its tab
                    // caption becomes Detalle.
                    if (Convert.ToInt32(dataGridResult.GetCurrentCellValue("status")) == (int)InventoryCountStatusOp.Closed)
                    {
                        btnSave.Enabled = false;
                        btnCompareResults.Enabled = false;
                        btnAffectInventory.Enabled = false;
                        btnRestartCounting.Enabled = false;
                        btnDelLine.Enabled = false;
                        btnSearch.Enabled = false;
                        this.mskProdCode.Enabled = false;
                        tabControlContent.TabPages[1].Text = "Detalle";
                    }
                }
                else
                {
                    MessageBox.Show("Hubo un error al Cargar el Listado", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro para Editarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the lines of invDiffId into the shared dataTable and binds them read-only to the
        /// given grid. When invDiffId is empty it takes the id from the current result grid row.
        /// The id is passed with "False", unlike the other id parameters. It resets columnsAdded
        /// and difRep, and when comparing is set it clicks the compare button even if the search
        /// failed.
        /// </summary>
        private void LoadInventoryDifferenceLines(Pritelor.Next.Windows.Forms.DataGrid dataGrid)
        {
            if (invDiffId == "")
                invDiffId = dataGridResult.GetCurrentRowId("inv_diff_id").ToString();
            
            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            parameters.Add("@inv_diff_id@", invDiffId, "False");
            if (invCountOp.SearchInventoryDifferenceLinesOp(parameters))
            {
                dataGrid.VoidEdit = true;
                dataGrid.AllowNewRow = false;
                dataGrid.ReadOnly = true;
                dataTable = DataHelper.DataTable;
                dataGrid.DataSource = dataTable;
                dataGrid.ColumnHashTable = DataHelper.ColumnHashTable;
                dataGrid.SetColumnFormat();
                SetDataGridTableStyle(dataGrid);
                dataGrid.SetColumnNames();
                if (tabControlContent.Controls.Contains(tabPageDetail))
                {
                    // warehouseId follows the header combo box only while the detail page is on
                    // the form.
                    warehouseId = cmbWarehouseID.SelectedValue.ToString();
                }

                columnsAdded = false;
                difRep = false;
            }

            if (comparing)
            {
                btnCompareResults.PerformClick();
            }
        }

        /// <summary>
        /// Saves changes to an open report once the same checks as adding pass. It sends id,
        /// status, updater, exchange rates and totals, and adds a closing timestamp when the status
        /// is Closed. Then it saves rates, builds the final inventory and writes the entered line.
        /// </summary>
        private void EditInventoryDifference()
        {
            if (ValidateFields() && ValidateExchangeRate())
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
                parameters.Add("@inv_diff_id@", this.invDiffId, "True");
                parameters.Add("@status@", cmbAdmnStatus.SelectedValue.ToString(), "True");
                parameters.Add("@updated_by@", AppSession.UserId, "True");

                // closed_date is passed as the CURRENT_TIMESTAMP expression with "False", so the
                // database clock sets it, and only when the chosen status is Closed.
                if (cmbAdmnStatus.SelectedValue.ToString() == ((int)InventoryCountStatusOp.Closed).ToString())
                    parameters.Add("@closed_date@", "CURRENT_TIMESTAMP", "False");

                int i = 1;
                DataRow row;
                foreach (object obj in this.dataTableExchangeRates.Rows)
                {
                    row = (DataRow)obj;
                    if (row.RowState != DataRowState.Deleted)
                    {
                        parameters.Add("@currency_id_" + i.ToString() + "@", row["currency_id"].ToString(), "True");
                        parameters.Add("@exchange_rate_" + i.ToString() + "@", row["exchange_rate"].ToString(), "True");
                    }
                    i++;
                }

                foreach (object obj in this.dataTableInvDiffTotals.Rows)
                {
                    row = (DataRow)obj;
                    
                    parameters.Add("@parts@", row["parts"].ToString(), "True");
                    parameters.Add("@real_qty@", row["real_qty"].ToString(), "True");
                    parameters.Add("@system_qty@", row["system_qty"].ToString(), "True");
                    parameters.Add("@plus_qty@", row["plus_qty"].ToString(), "True");
                    parameters.Add("@less_qty@", row["less_qty"].ToString(), "True");
                    parameters.Add("@plus_money@", row["plus_money"].ToString(), "True");
                    parameters.Add("@less_money@", row["less_money"].ToString(), "True");
                }

                if (invCountOp.EditInventoryDifferenceOp(parameters))
                {
                    SaveExchangeRates(invDiffId);
                    UpdateExchangeRates();
                    CloseIntoFinalInventory();

                    if (AddInventoryDifferenceLines())
                    {
                        // The grid is reloaded only when the entry was merged into an existing
                        // line (insertRow false). An inserted line is already the last row of
                        // dataTable.
                        if(!insertRow)
                        LoadInventoryDifferenceLines(dgdAdmn);
                        mskQty.Text = "";
                        this.mskTxtProductID.Text = "";
                        this.mskProductName.Text = "";
                        this.mskProdCode.Text = "";
                        if (mskQtyCont.Text != "")
                        {
                            mskQtyCont.Text = "";
                            mskQtyCont.Focus();
                        }
                        else
                        {
                            mskQtyCont.Text = "";
                            mskQty.Focus();
                        }
                        bool diferencia = false;
                        for (int n = 0; n < this.dataTable.Rows.Count; n++)
                        {
                            // Same check as in adding: a non-zero difference on a line still
                            // flagged adjusted "0" leads to the adjustment prompt.
                            if ((Convert.ToDouble(this.dataTable.Rows[n]["difference"]) != 0) & this.dataTable.Rows[n]["adjusted"].ToString() == "0")
                                diferencia = true;
                        }
                        if (diferencia)
                        {
                            if (MessageBox.Show("Existe diferencia de inventario\nDesea realizar el ajuste?", "Realizar ajuste", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                this.btnAffectInventory_Click(null, null);
                            }
                            else return;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Hubo un error al actualizar el Listado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// A count saved as closed leaves its counted quantities as the final inventory of its place
        /// (inv_diff_final_lines_op), shown on its page by product or by category.
        /// </summary>
        private void CloseIntoFinalInventory()
        {
            // Does nothing unless the status combo box shows Closed, so it can be called after
            // every save and acts only when a report is closed.
            if (cmbAdmnStatus.SelectedValue.ToString() != ((int)InventoryCountStatusOp.Closed).ToString())
                return;
            invCountOp.DataHelper = this.DataHelper;
            // On failure the DataHelper error is shown and the final inventory view is not
            // refreshed.
            if (!invCountOp.InsertFinalInvLinesOp(invDiffId))
            {
                MessageBox.Show("No se pudo generar el Inventario Final del Listado.\n" + DataHelper.exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The refreshed view follows the radio button choice: by category when
            // rdbAdmnByCategory is checked, otherwise by product.
            if (rdbAdmnByCategory.Checked)
                SearchFinalInventoryByCategories();
            else
                SearchFinalInventoryByProducts();
        }
    }
}
