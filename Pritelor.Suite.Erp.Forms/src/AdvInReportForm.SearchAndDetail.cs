/*
 * Runs the search and detail tabs of a form that reports inventory in/out documents.
 * PrepareSearchParameters turns the filter controls into a keyed parameter table. SearchInOrders
 * passes that table to invOp and binds the result grid, and GenerateTotals folds the same result
 * into one row per currency. PrepareForDetail opens the selected row in a detail tab: it loads the
 * record through inOut, fills the header with LoadDetFieldsFromInOut, then fills the lines and
 * per-currency totals through SearchDetLines and CalculateDetTotalLines. invOp, inOut and Project
 * all get the form's DataHelper, and each result is read back from DataHelper.DataTable right
 * after its call, so every result is kept in a form field before the next query runs.
 */
namespace Pritelor.Suite.Erp.Forms
{
    using Pritelor.Next.Collections;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.Documents;
    using Pritelor.Suite.Forms;
    using System;
    using System.Collections;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;
    using Hashtable = Pritelor.Next.Collections.Hashtable;

    public partial class AdvInReportForm : TemplateForm
    {
        /// <summary>
        /// Turns typed text into a canonical integer string, or "" when the trimmed text is not a
        /// whole number in the invariant culture. For example, " 0042 " gives "42", "-7" gives
        /// "-7", and "4a" or "1.5" give "". Because of this, id filters never pass raw user text
        /// through.
        /// </summary>
        private static string ToIdValue(string text)
        {
            long id;
            return long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id)
                ? id.ToString(CultureInfo.InvariantCulture)
                : "";
        }

        /// <summary>
        /// Builds the parameter table for the report search. Each Add takes a placeholder key, a
        /// value and a "True"/"False" flag. Text filters are upper-cased, have single quotes
        /// doubled and are wrapped in quotes, and go in with "False". Numbers, ids and dates go in
        /// unquoted with "True". A control that is empty, unchecked or set to "-1" adds no key,
        /// except for the keys forced further down.
        /// </summary>
        private Hashtable PrepareSearchParameters()
        {        
            var searchParameters = new Hashtable();
            // @type@ is added on every search with the fixed value 0, whatever the controls hold.
            searchParameters.Add("@type@", "0", "True");
            if (mskTxtSchCode.Text != "")
            {
                // Example: a code typed as ab'c becomes 'AB''C', with the embedded quote doubled
                // so it stays inside the literal.
                searchParameters.Add("@code@", "'" + mskTxtSchCode.Text.ToUpper().Replace("'", "''") + "'", "False");
            }
            if (mskTxtSchIODocCode.Text != "")
            {
                searchParameters.Add("@iodoc_code@", "'" + mskTxtSchIODocCode.Text.ToUpper().Replace("'", "''") + "'", "False");
            }
            // The product id goes through ToIdValue, so non-numeric text such as "x1" gives "" and
            // adds no product filter.
            string productId = ToIdValue(mskTxtSchProductID.Text);
            if (productId != "")
            {
                searchParameters.Add("@product_id@", productId, "True");
            }
            if (mskTxtSchSerialNumber.Text != "")
            {
                searchParameters.Add("@serial_number@", "'" + mskTxtSchSerialNumber.Text.ToUpper().Replace("'", "''") + "'", "False");
            }

            // Dates are sent as yyyy-MM-dd, so any time of day on the picker is dropped.
            if (dtpSchExpirationDateMin.Checked)
            {
                searchParameters.Add("@expiration_date_min@", dtpSchExpirationDateMin.Value.ToString("yyyy-MM-dd"), "True");
            }

            if (dtpSchExpirationDateMax.Checked)
            {
                searchParameters.Add("@expiration_date_max@", dtpSchExpirationDateMax.Value.ToString("yyyy-MM-dd"), "True");
            }

            // In every search combo, "-1" stands for no selection, so the filter is skipped.
            if (cmbSchProductStatusID.SelectedValue.ToString() != "-1")
            {
                // Unlike the other combos, this passes the SelectedValue object itself with the
                // "False" flag and adds no quotes.
                searchParameters.Add("@prod_status_id@", cmbSchProductStatusID.SelectedValue, "False");
            }

            if (cmbSchType.SelectedValue.ToString() != "-1")
            {
                searchParameters.Add("@inout_type@", cmbSchType.SelectedValue.ToString(), "True");
            }

            if (cmbSchTransportID.SelectedValue.ToString() != "-1")
            {
                searchParameters.Add("@trnprt_id@", cmbSchTransportID.SelectedValue.ToString(), "True");
            }

            if (cmbSchStatus.SelectedValue.ToString() != "-1")
            {
                searchParameters.Add("@status@", cmbSchStatus.SelectedValue.ToString(), "True");
            }

            if (cmbSchDestinatedWarehouseID.SelectedValue.ToString() != "-1")
            {
                searchParameters.Add("@wrhs_id@", cmbSchDestinatedWarehouseID.SelectedValue.ToString(), "True");
            }

            // When both promised-reception pickers are checked and hold equal DateTime values,
            // time included, a single exact-date key is sent. Otherwise each checked picker adds
            // its own min or max key. Equal dates with different times therefore fall to the
            // min/max branch.
            if (dtpSchPromRecepDateMin.Checked && dtpSchPromRecepDateMax.Checked && dtpSchPromRecepDateMin.Value == dtpSchPromRecepDateMax.Value)
            {
                searchParameters.Add("@prom_recep_date@", dtpSchPromRecepDateMin.Value.ToString("yyyy-MM-dd"), "True");
            }
            else
            {
                if (dtpSchPromRecepDateMin.Checked)
                {
                    searchParameters.Add("@prom_recep_date_min@", dtpSchPromRecepDateMin.Value.ToString("yyyy-MM-dd"), "True");
                }

                if (dtpSchPromRecepDateMax.Checked)
                {
                    searchParameters.Add("@prom_recep_date_max@", dtpSchPromRecepDateMax.Value.ToString("yyyy-MM-dd"), "True");
                }
            }


            // A visible source-warehouse combo means the source is a warehouse. When it is hidden,
            // the source id box is used as a business-partner filter instead.
            if (cmbSchSourceWarehouseID.Visible)
            {
                if (cmbSchSourceWarehouseID.SelectedValue.ToString() != "-1")
                {
                    searchParameters.Add("@wrhs_from_id@", cmbSchSourceWarehouseID.SelectedValue.ToString(), "True");
                }
            }
            else
            {
                // This key is added even when the box is empty or non-numeric, in which case its
                // value is "".
                searchParameters.Add("@bpartner_id@", ToIdValue(mskTxtSchSourceID.Text), "True");
            }


            // The internal-document filter is applied only when showInternalDocument is set.
            if (showInternalDocument && mskTxtSchInternalDocument.Text != "")
            {
                searchParameters.Add("@internal_document@", "'" + mskTxtSchInternalDocument.Text.ToUpper().Replace("'", "''") + "'", "False");
            }


            //Aduana, Pedimento
            int sourceType = inOut.GetDestinationSourceType("source_type", "in_type", "in_type_id", Convert.ToInt32(cmbSchType.SelectedValue.ToString()));
            string condition;
            // The source type looked up for the selected in-type decides how the invoice filters
            // are built. Here the value is a complete SQL fragment starting with " AND ", not a
            // bare literal. For source types 3 and 4, both the invoice box and the pedimento box
            // match a.invoice_code.
            if (sourceType == 4 | sourceType == 3)
            {
                if (mskTxtSchInvoiceCode.Text != "")
                {
                    condition = " AND UPPER(a.invoice_code) LIKE '" + mskTxtSchInvoiceCode.Text.ToUpper().Replace("'", "''") + "'";
                    searchParameters.Add("@invoice_code@", condition, "False");
                }
                if (mskTxtSchPedimento.Text != "")
                {
                    condition = " AND UPPER(a.invoice_code) LIKE '" + mskTxtSchPedimento.Text.ToUpper().Replace("'", "''") + "'";
                    searchParameters.Add("@pedimento@", condition, "False");
                }
            }
            else if (sourceType == 0)
            {
                condition = "";
                if (mskTxtSchInvoiceCode.Text != "")
                {
                    // For source type 0, one fragment matches either column. Typing inv1 gives "
                    // AND (UPPER(a.international_invoice) LIKE 'INV1' OR UPPER(a.invoice_code)
                    // LIKE 'INV1')".
                    condition = " AND (UPPER(a.international_invoice) LIKE '" + mskTxtSchInvoiceCode.Text.ToUpper().Replace("'", "''") + "'";
                    condition += " OR UPPER(a.invoice_code) LIKE '" + mskTxtSchInvoiceCode.Text.ToUpper().Replace("'", "''") + "')";
                    searchParameters.Add("@invoice_code@", condition, "False");
                }
            }
            else
            {
                // For any other source type, only the invoice box is used and the pedimento box is
                // ignored.
                if (mskTxtSchInvoiceCode.Text != "")
                {
                    condition = " AND UPPER(a.invoice_code) LIKE '" + mskTxtSchInvoiceCode.Text.ToUpper().Replace("'", "''") + "'";
                    searchParameters.Add("@invoice_code@", condition, "False");
                }
            }

            // These two keys end up in every returned table. They hold an empty fragment when no
            // invoice or pedimento condition was built in the branches above.
            if (!searchParameters.Contains("@invoice_code@")) searchParameters.Add("@invoice_code@", "", "False");
            if (!searchParameters.Contains("@pedimento@"))	searchParameters.Add("@pedimento@", "", "False");

            // The incoming-port filter counts only while the international panel is enabled, even
            // when a port is still selected in its combo.
            if (panelSchInternational.Enabled)
            {
                if (cmbSchIncomingPortID.SelectedValue.ToString() != "-1") searchParameters.Add("@in_port_id@", cmbSchIncomingPortID.SelectedValue.ToString(), "True");
            }

            if (mskTxtSchProject.Text != "") searchParameters.Add("@project_name@", "'" + mskTxtSchProject.Text.ToUpper().Replace("'", "''") + "'", "False");


            return searchParameters;
        }

        /// <summary>
        /// Runs the report search, binds the result grid, and keeps the result in this.DataTable,
        /// which GenerateTotals and PrepareForDetail later read. On failure it shows the executed
        /// query text and the exception instead.
        /// </summary>
        private void SearchInOrders()
        {
            this.Cursor = Cursors.WaitCursor;
            
            // invOp runs its query through the form's DataHelper, so its result is read back from
            // DataHelper.DataTable below.
            invOp.DataHelper = this.DataHelper;
            Hashtable parameters = this.PrepareSearchParameters();
            if (invOp.ReportInOrders(parameters, chkBoxSchShowProducts.Checked))
            {
                this.DataTable = this.DataHelper.DataTable;
                this.dataGridResult.DataSource = this.DataTable;
                this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
                //oculta la caja inout_id del grid
                int inoutIdColumn = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["inout_id"]);
                // This removes only the inout_id column style, hiding it from view. The column
                // stays in DataTable, where PrepareForDetail reads it through GetCurrentRowId and
                // GenerateTotals counts documents with it.
                dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(inoutIdColumn);
                this.dataGridResult.SetColumnFormat();
                // DbRecords holds the number of rows the search returned.
                this.DbRecords = this.DataTable.Rows.Count;
            }
            else
            {
                // The message joins the last query text and the stored exception, separated by a
                // blank line.
                string msg = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Appends one summary row per currency to a totals grid, computed from the rows already in
        /// this.DataTable. It must run after a successful SearchInOrders so that table has the
        /// currency_code, total_qty, total_cost and inout_id columns.
        /// </summary>
        private void GenerateTotals()
        {
            invOp.DataHelper = this.DataHelper;            
            Hashtable hash = new Hashtable();
            // The totals query is run with an inout_id of -1. Its result provides the table and
            // columns that the computed rows are added to below.
            hash.Add("@inout_id@", "-1", "True");
            if (invOp.SearchInOutRepTotals(hash))
            {
                // DataHelper.DataTable now refers to this totals result, but this.DataTable still
                // refers to the search result that the loops below read.
                DataTableTotals = DataHelper.DataTable;
                dgdTotals.DataSource = DataTableTotals;
                dgdTotals.ColumnHashTable = DataHelper.ColumnHashTable;
                dgdTotals.SetColumnNames();
                dgdTotals.SetColumnSizes();

                ArrayList currCodeArray = new ArrayList();
                //busca las diferentes monedas en el grid
                for (int i = 0; i < DataTable.Rows.Count; i++)
                {
                    if (DataTable.Rows[i].RowState != DataRowState.Deleted)
                    {
                        // Rows with a null or empty currency_code are left out of the currency
                        // list, so they count in no total.
                        if (DataTable.Rows[i]["currency_code"] != DBNull.Value &&
                            DataTable.Rows[i]["currency_code"].ToString() != "" &&
                            !currCodeArray.Contains(DataTable.Rows[i]["currency_code"].ToString()))
                        {
                            currCodeArray.Add(DataTable.Rows[i]["currency_code"].ToString());
                        }
                    }
                }
                currCodeArray.Sort();

                //obtiene los totales de lineas y costos por moneda
                for (int j = 0; j < currCodeArray.Count; j++)
                {
                    double totQtyCur = 0;
                    double totCostCur = 0;
                    // Distinct inout_id values per currency, so several rows of one document count
                    // as one document. Example: USD rows for ids 7, 7 and 9 give inout_qty 2.
                    ArrayList lineCount = new ArrayList();//no de documentos in/out

                    for (int i = 0; i < DataTable.Rows.Count; i++)
                    {
                        if (DataTable.Rows[i].RowState != DataRowState.Deleted &&
                            DataTable.Rows[i]["currency_code"].ToString() == currCodeArray[j].ToString())
                        {
                            totQtyCur += Convert.ToDouble(DataTable.Rows[i]["total_qty"]);
                            totCostCur += Convert.ToDouble(DataTable.Rows[i]["total_cost"]);
                            if (!lineCount.Contains(DataTable.Rows[i]["inout_id"].ToString())) lineCount.Add(DataTable.Rows[i]["inout_id"].ToString());
                        }
                    }
                    DataRow dr = DataTableTotals.NewRow();
                    dr["inout_qty"] = lineCount.Count;
                    // The totals are stored as formatted text. 1234.5 shows as "1,234.5" and 5 as
                    // "5", while cost keeps two decimals after a dollar sign, so 15 shows as
                    // "$15.00".
                    dr["total_qty"] = totQtyCur.ToString("###,###,###,##0.##");
                    dr["total_cost"] = totCostCur.ToString("$###,###,###,##0.00");
                    dr["currency_code"] = currCodeArray[j].ToString();
                    DataTableTotals.Rows.Add(dr);
                }
            }
        }

        #region Métodos de la pestaña Det

        /// <summary>
        /// Puts every detail header control back to its blank state: combos to "-1", text boxes
        /// empty, dates today and the source lookup button disabled.
        /// </summary>
        private void ResetDetailFields()
        {
            cmbDetSourceWarehouseID.SelectedValue = "-1";
            cmbDetDestinatedWarehouseID.SelectedValue = "-1";
            cmbDetStatus.SelectedValue = "-1";
            cmbDetTransportID.SelectedValue = "-1";
            cmbDetIncomingPortID.SelectedValue = "-1";
            cmbDetType.SelectedValue = "-1";
            mskTxtDetCode.Text = "";
            mskTxtDetIODocCode.Text = "";
            mskTxtDetRemark.Text = "";
            mskTxtDetSourceID.Text = "";
            mskTxtDetInvoiceCode.Text = "";
            dtpDetPromissedReceptionDate.Value = DateTime.Today;
            lblBtnDetSourceID.Enabled = false;
            dtpDetInvoiceDate.Value = DateTime.Today;
            mskTxtDetPedimento.Text = "";
            mskTxtDetProjectName.Text = "";
        }

        /// <summary>
        /// Opens the record selected in the result grid in the detail tab, and does nothing when no
        /// row is current. The watching flag records whether the detail tab page has been added,
        /// and detInId records which record it shows.
        /// </summary>
        private void PrepareForDetail()
        {
            string message = "";
            if (dataGridResult.CurrentRowIndex != -1)
            {
                // On the first open the tab page is added to the tab control, and inOut gets the
                // form's DataHelper. Later opens rely on that earlier assignment.
                if (!this.watching)
                {
                    this.watching = true;
                    inOut.DataHelper = this.DataHelper;
                    this.detInId = dataGridResult.GetCurrentRowId("inout_id").ToString();
                    if (inOut.LoadInOut(Convert.ToInt32(this.detInId)))
                    {
                        this.tabControlContent.Controls.Add(this.tabPageDetail);
                        this.tabControlContent.SelectedTab = this.tabPageDetail;
                        tabControlDet.SelectedTab = tabPageDetHeader;
                        // ResetDetailFields runs here and again inside LoadDetFieldsFromInOut. The
                        // header must be filled before SearchDetLines, which reads detInId for the
                        // lines query.
                        this.ResetDetailFields();
                        this.LoadDetFieldsFromInOut();
                        this.SearchDetLines();
                    }
                    else
                    {
                        message = "Hubo un error cargando el registro de la base de datos";
                        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // After a first-load failure, the tab page was never added, so clearing
                        // watching lets the next attempt take this branch again.
                        this.watching = false;
                    }
                }
                else
                {
                    // While the tab is open, the record is reloaded only when the selected row's
                    // inout_id differs from the one shown. Selecting the same row only switches
                    // tabs.
                    if (this.detInId != dataGridResult.GetCurrentRowId("inout_id").ToString())
                    {
                        this.detInId = dataGridResult.GetCurrentRowId("inout_id").ToString();
                        if (inOut.LoadInOut(Convert.ToInt32(this.detInId)))
                        {
                            this.tabControlContent.SelectedTab = this.tabPageDetail;
                            this.ResetDetailFields();
                            tabControlDet.SelectedTab = tabPageDetHeader;
                            this.LoadDetFieldsFromInOut();
                            this.SearchDetLines();
                        }
                        else
                        {
                            message = "Hubo un error cargando el registro de la base de datos";
                            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            // After a reload failure the detail tab is removed and the master tab
                            // is selected. Clearing detInId and watching returns the form to its
                            // first-open state.
                            this.detInId = "";
                            this.watching = false;
                            this.tabControlContent.Controls.Remove(this.tabPageDetail);
                            this.tabControlContent.SelectedTab = this.tabPageMaster;
                        }
                    }
                    else
                    {
                        this.tabControlContent.SelectedTab = this.tabPageDetail;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the detail header from the record currently loaded in inOut, so it must follow a
        /// successful LoadInOut. Fields are reset first, so values from a previous record never
        /// remain.
        /// </summary>
        public void LoadDetFieldsFromInOut()
        {
            this.ResetDetailFields();
            cmbDetType.SelectedValue = inOut.InoutType.ToString();
            mskTxtDetCode.Text = inOut.Code;
            mskTxtDetIODocCode.Text = inOut.IoDocCode;
            mskTxtDetRemark.Text = inOut.Comments;
            panelDetailContent.Enabled = true;
            cmbDetDestinatedWarehouseID.SelectedValue = inOut.WarehouseID.ToString();
            cmbDetStatus.SelectedValue = inOut.Status.ToString();
            cmbDetTransportID.SelectedValue = inOut.TransportID.ToString();

            // The source id goes into whichever of the two source controls is visible. If neither
            // is visible, it is not shown.
            if (cmbDetSourceWarehouseID.Visible)
            {
                cmbDetSourceWarehouseID.SelectedValue = inOut.SourceID.ToString();
            }
            else if (mskTxtDetSourceID.Visible)
            {
                mskTxtDetSourceID.Text = inOut.SourceID.ToString();
            }

            dtpDetPromissedReceptionDate.Value = inOut.PromRecepDate;

            if (showInternalDocument)
            {
                mskTxtDetInternalDocument.Text = inOut.InternalDocument.ToString();
            }

            //Pedimento
            if (Convert.ToInt32(cmbDetType.SelectedValue) == 4 | Convert.ToInt32(cmbDetType.SelectedValue) == 7)
            {
                // For in-types 4 and 7 the international panel is shown: InternationalInvoice goes
                // in the invoice box and InvoiceCode goes in the pedimento box. For any other
                // type, InvoiceCode goes in the invoice box and the panel is hidden.
                panelDetInternational.Visible = true;
                mskTxtDetInvoiceCode.Text = inOut.InternationalInvoice;
                dtpDetInvoiceDate.Value = inOut.InvoiceDate;
                mskTxtDetPedimento.Text = inOut.InvoiceCode;
                cmbDetIncomingPortID.SelectedValue = inOut.IncomingPortID.ToString();
            }
            else
            {
                panelDetInternational.Visible = false;
                mskTxtDetInvoiceCode.Text = inOut.InvoiceCode;
                dtpDetInvoiceDate.Value = inOut.InvoiceDate;
            }

            // The project name is looked up by ProjectID through a new Project object that shares
            // the form's DataHelper.
            Project projectCls = new Project();
            projectCls.DataHelper = base.DataHelper;
            mskTxtDetProjectName.Text = projectCls.GetProjectName(inOut.ProjectID);
        }

        /// <summary>
        /// Loads the lines of document detInId and binds them to both the detail grid and the
        /// temporary list grid, which therefore share one DataTable instance. It then sets up the
        /// totals grids through CalculateDetTotalLines.
        /// </summary>
        private void SearchDetLines()
        {
            invOp.DataHelper = this.DataHelper;
            invOp.SearchInLines(this.detInId, false);
            // The lines table and its column hash are taken before CalculateDetTotalLines runs,
            // because that method runs another query through the same DataHelper and reads a new
            // DataHelper.DataTable afterward.
            DataTableDetLines = DataHelper.DataTable;

            dgdDetProductDetail.DataSource = DataTableDetLines;
            dgdDetProductDetail.ColumnHashTable = DataHelper.ColumnHashTable;
            SetDetLinesDataGridTableStyle(dgdDetProductDetail);
            dgdDetProductDetail.SetColumnNames();
            if (boxFieldsVisible)
            {
                dgdDetProductDetail.SetColumnName("box_code", "Código de Caja");
                dgdDetProductDetail.SetColumnSize("box_code", 120);
            }
            dgdDetProductDetail.SetColumnSizes();

            // Totals are computed here, after DataTableDetLines is set, because
            // CalculateDetTotalLines sums over it.
            CalculateDetTotalLines();

            // The temporary list grid uses the fixed captions and widths from
            // SetColumnNamesAndSizes instead of the column hash.
            dgdDetProductListTemp.DataSource = DataTableDetLines;
            SetDetLinesDataGridTableStyle(dgdDetProductListTemp);
            SetColumnNamesAndSizes(dgdDetProductListTemp, true);
            // The boxes column is removed from the temporary totals grid only while box fields are
            // hidden.
            if (!boxFieldsVisible) dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["boxes_number"]);
            SetColumnNamesAndSizes(dgdDetProductListTotalsTemp, false);
        }

        /// <summary>
        /// Prepares a lines grid's first table style, so the grid must already be bound. It
        /// replaces the activated column with a checkbox column and removes internal id and sync
        /// columns from view.
        /// </summary>
        private void SetDetLinesDataGridTableStyle(Pritelor.Next.Windows.Forms.DataGrid dataGrid)
        {
            // The checkbox reads the strings "0" and "1" as unchecked and checked, and DBNull as
            // its null state.
            DataGridBoolColumn boolColumn = new DataGridBoolColumn();
            boolColumn.MappingName = "activated";
            boolColumn.FalseValue = "0";
            boolColumn.TrueValue = "1";
            boolColumn.NullValue = DBNull.Value;
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["activated"]);
            // Add appends the new style, so the activated checkbox appears after all the remaining
            // columns.
            dataGrid.TableStyles[0].GridColumnStyles.Add((DataGridColumnStyle)boolColumn);

            // Each removal hides only the column style, and the underlying DataTable keeps every
            // column.
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["inoutln_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["inout_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["line_index"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["condition_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["prod_status_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["currency_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["status"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["iodocln"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["local_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["terminal_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["sync_date"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["serial_id"]);
            if (!boxFieldsVisible) dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["box_code"]);
        }

        /// <summary>
        /// Sets fixed captions and widths on a grid. True selects the line-grid columns and false
        /// the per-currency totals columns. Box captions are set only when boxFieldsVisible.
        /// </summary>
        private void SetColumnNamesAndSizes(Pritelor.Next.Windows.Forms.DataGrid dataGrid, bool dg)
        {
            if (dg)
            {
                dataGrid.SetColumnName("product_id", "Id Producto");
                dataGrid.SetColumnName("product_code", "Cod. Producto");
                dataGrid.SetColumnName("product_name", "Nombre del Producto");
                dataGrid.SetColumnName("qty_ordered", "Cant.Pedida");
                dataGrid.SetColumnName("qty_delivered_before", "Cant.Entregada");
                dataGrid.SetColumnName("qty_delivered", "Cant.Por Entregar");
                dataGrid.SetColumnName("prod_cond_status", "Subinventario");
                dataGrid.SetColumnName("loctn_code", "Localización");
                dataGrid.SetColumnName("product_status", "Estatus");
                dataGrid.SetColumnName("unitary_cost", "Costo Unitario");
                dataGrid.SetColumnName("extended_cost", "Costo Extendido");
                dataGrid.SetColumnName("currency_code", "Moneda");
                dataGrid.SetColumnName("serial_number", "Número Serial");
                dataGrid.SetColumnName("expiration_date", "Caducidad");
                dataGrid.SetColumnName("attended", "Atendida");
                dataGrid.SetColumnName("activated", "En Inventario");

                // Some captioned columns, such as prod_cond_status, loctn_code and activated, get
                // no explicit width here.
                dataGrid.SetColumnSize("product_id", 70);
                dataGrid.SetColumnSize("product_code", 120);
                dataGrid.SetColumnSize("product_name", 200);
                dataGrid.SetColumnSize("qty_ordered", 80);
                dataGrid.SetColumnSize("qty_delivered_before", 90);
                dataGrid.SetColumnSize("qty_delivered", 95);
                dataGrid.SetColumnSize("product_status", 65);
                dataGrid.SetColumnSize("unitary_cost", 90);
                dataGrid.SetColumnSize("currency_code", 50);
                dataGrid.SetColumnSize("serial_number", 110);
                dataGrid.SetColumnSize("expiration_date", 110);
                dataGrid.SetColumnSize("extended_cost", 90);
                dataGrid.SetColumnSize("attended", 50);
                if (boxFieldsVisible)
                {
                    dataGrid.SetColumnName("box_code", "Código de Caja");
                    dataGrid.SetColumnSize("box_code", 120);
                }
            }
            else
            {
                dataGrid.SetColumnName("total_lines", "Num de Líneas");
                dataGrid.SetColumnName("total_qty_ordered", "Total Cant.Pedida");
                dataGrid.SetColumnName("total_qty_delivered", "Total Cant.Entregada");
                dataGrid.SetColumnName("total_cost", "Costo Total");
                dataGrid.SetColumnName("currency_code", "Moneda");

                dataGrid.SetColumnSize("total_lines", 80);
                dataGrid.SetColumnSize("total_qty_ordered", 120);
                dataGrid.SetColumnSize("total_qty_delivered", 120);
                dataGrid.SetColumnSize("total_cost", 90);
                dataGrid.SetColumnSize("currency_code", 50);

                if (boxFieldsVisible)
                {
                    dataGrid.SetColumnName("boxes_number", "Num. de Cajas");
                    dataGrid.SetColumnSize("boxes_number", 80);
                }
            }
        }

        /// <summary>
        /// Gets the totals table for document detInId, then appends one computed row per currency
        /// summed from DataTableDetLines. It binds the result to the main totals grid and the
        /// temporary totals grid.
        /// </summary>
        private void CalculateDetTotalLines()
        {
            invOp.DataHelper = this.DataHelper;
            invOp.SearchTotalLines(this.detInId);
            DataTableDetTotalLines = DataHelper.DataTable;

            dgdDetProductTotal.DataSource = DataTableDetTotalLines;
            dgdDetProductTotal.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdDetProductTotal.SetColumnNames();
            dgdDetProductTotal.SetColumnSizes();
            // currency_id and total_cost_show are removed only if present. boxes_number is removed
            // without such a check whenever box fields are hidden.
            if (dgdDetProductTotal.TableStyles[0].GridColumnStyles.Contains("currency_id"))
                dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdDetProductTotal.TableStyles[0].GridColumnStyles["currency_id"]);
            if (dgdDetProductTotal.TableStyles[0].GridColumnStyles.Contains("total_cost_show"))
                dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdDetProductTotal.TableStyles[0].GridColumnStyles["total_cost_show"]);
            if (!boxFieldsVisible) dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdDetProductTotal.TableStyles[0].GridColumnStyles["boxes_number"]);
            //Suma por moneda
            int totLine = 0;
            // Quantities and cost are summed in single-precision float.
            float totQtyOrd = 0;
            float totQtyDel = 0;
            float totCost = 0;
            int cajas = 0;
            // lastBoxCode is set once before the currency loop and is not reset per currency, so a
            // box code that ends one currency's rows can suppress the count for the first row of
            // the next.
            string lastBoxCode = "";
            ArrayList currencyCodes = new ArrayList(); //Monedas
            //busca las diferentes monedas en el grid
            for (int i = 0; i < DataTableDetLines.Rows.Count; i++)
            {
                // Unlike GenerateTotals, rows with a null or empty currency are grouped under ""
                // here, because DBNull.ToString() gives "".
                if (DataTableDetLines.Rows[i].RowState != DataRowState.Deleted && !currencyCodes.Contains(DataTableDetLines.Rows[i]["currency_code"].ToString()))
                {
                    currencyCodes.Add(DataTableDetLines.Rows[i]["currency_code"].ToString());
                }
            }
            currencyCodes.Sort();
            for (int j = 0; j < currencyCodes.Count; j++)
            {
                totLine = 0;
                totQtyOrd = 0;
                totQtyDel = 0;
                totCost = 0;
                cajas = 0;
                for (int i = 0; i < DataTableDetLines.Rows.Count; i++)
                {
                    if (DataTableDetLines.Rows[i].RowState != DataRowState.Deleted && DataTableDetLines.Rows[i]["currency_code"].ToString() == currencyCodes[j].ToString())
                    {
                        totLine++;
                        totQtyOrd += Convert.ToSingle(DataTableDetLines.Rows[i]["qty_ordered"].ToString());
                        totQtyDel += Convert.ToSingle(DataTableDetLines.Rows[i]["qty_delivered"].ToString());
                        // Line cost is delivered quantity times unitary cost. Example: 3 delivered
                        // at 2.5 adds 7.5, which shows as "$7.50".
                        totCost += Convert.ToSingle(DataTableDetLines.Rows[i]["qty_delivered"].ToString()) * Convert.ToSingle(DataTableDetLines.Rows[i]["unitary_cost"].ToString());
                        //Suma de cajas
                        if (DataTableDetLines.Rows[i].RowState != DataRowState.Deleted &&
                            DataTableDetLines.Rows[i]["box_code"] != DBNull.Value && DataTableDetLines.Rows[i]["box_code"].ToString() != "" &&
                            DataTableDetLines.Rows[i]["box_code"].ToString() != lastBoxCode)
                        {
                            // A box is counted each time a non-empty box_code differs from the
                            // previous counted one. Codes A, A, B, A in row order count as 3, not
                            // 2 distinct boxes.
                            cajas++;
                            lastBoxCode = DataTableDetLines.Rows[i]["box_code"].ToString();
                        }
                    }
                }
                // Each summary row is stored as formatted text in the totals table, beside
                // whatever rows the query returned.
                DataRow dr = DataTableDetTotalLines.NewRow();
                dr["total_lines"] = totLine.ToString();
                dr["total_qty_ordered"] = totQtyOrd.ToString("###,###,###,##0.##");
                dr["total_qty_delivered"] = totQtyDel.ToString("###,###,##0.##");
                dr["total_cost"] = totCost.ToString("$###,###,###,##0.00");
                dr["boxes_number"] = cajas.ToString();
                dr["currency_code"] = currencyCodes[j].ToString();
                DataTableDetTotalLines.Rows.Add(dr);
            }

            // The temporary totals grid shares DataTableDetTotalLines. It drops currency_id and
            // total_cost_show without checking first, and then gets the fixed totals captions.
            dgdDetProductListTotalsTemp.DataSource = DataTableDetTotalLines;
            dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["currency_id"]);
            dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["total_cost_show"]);
            SetColumnNamesAndSizes(dgdDetProductListTotalsTemp, false);
        }
        #endregion
    }
}
