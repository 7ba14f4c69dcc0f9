/*
 * Turns the order lines marked for credit into a credit note, sets up the search form's controls
 * and filters, and routes its button and grid events. Setup runs InitializeControls, which reads
 * the session variables, fills the filter combos and shows or hides the credit note, print,
 * invoice and adjustment controls from configuration and permissions. In the detail grid only the
 * credit_note cell can be edited, and only while it is not already "1". The detail credit button
 * passes the marked rows to CreateCreditNoteForProduct, which cancels them, returns them to stock,
 * writes the note and cancels the whole order once every remaining line is marked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Forms;
using Report = Pritelor.Suite.Decissions.Report;

namespace Pritelor.Suite.Erp.Forms
{
	#region Summary
	/// <summary>
	/// Forma generada del template para tablas auxiliares o maestros
	/// </summary>
	#endregion
	public partial class OrderSearchForm : TemplateForm
	{
        #region CreateCreditNote
        /// <summary>
        /// Gathers the lines marked for credit (credit_note "1") that are not yet in
        /// arrayCreditNotes, then runs the cancel, restock and note steps with them; with no such
        /// line it only shows a warning.
        /// </summary>
        private void CreateCreditNoteForProduct()
        {
            int productsCount = 0;
            double amount = 0;
            // Both id lists start at -1 so they are never empty; lines for products 15 and 22 give
            // "(-1,15,22)" once the closing parenthesis is added below.
            string productsIdCol = "(-1";
            string orderLnsIdCol = "(-1";
            // Holds the product codes of the picked lines, joined by ", ", for the success
            // message.
            string cancelledProdCols = "";
            bool firstProd = true;

            #region Get products for credit note
            foreach (DataRow dr in dataTableLines.Rows)
            {
                // Deleted rows are skipped because reading a field of a deleted DataRow throws.
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (dr["credit_note"].ToString() == "1")
                    {
                        // Lines whose order_line_id is already in arrayCreditNotes add nothing to
                        // the lists, the amount or the count.
                        if (!arrayCreditNotes.Contains(dr["order_line_id"].ToString()))
                        {
                            productsIdCol += "," + dr["product_id"].ToString();
                            orderLnsIdCol += "," + dr["order_line_id"].ToString();
                            // The note amount is the sum of total_line over the picked lines;
                            // lines of 120.5 and 79.5 give 200.
                            amount += Convert.ToDouble(dr["total_line"].ToString());
                            productsCount++;
                            
                            if (firstProd)
                            {
                                cancelledProdCols = dr["product_code"].ToString();
                                firstProd = false;
                            }
                            else
                            {
                                cancelledProdCols = cancelledProdCols + ", " + dr["product_code"].ToString();
                            }
                        }
                    }
                }
            }
            #endregion

            if (productsCount > 0)
            {
                productsIdCol += ")";
                orderLnsIdCol += ")";
                Hashtable parameters = new Hashtable();
                parameters.Add("@order_id@", orderID, "True");
                parameters.Add("@product_ids@", productsIdCol, "False");
                orderOp.DataHelper = DataHelper;
                // The steps run in a fixed order and each one runs only if the one before it
                // succeeded: cancel the lines, return them to stock, then write the note. A
                // failure part way leaves the earlier steps done.
                if (orderOp.CancelOrderLinesCreditNote(parameters))
                {
                    stockLine.DataHelper = DataHelper;
                    if (stockLine.ReturnToStockForCancelledOrdersProducts(orderID, orderLnsIdCol, AppSession.UserId))
                    {
                        SqlHelper.DataHelper = DataHelper;
                        // The note id is "1", then the sequence value padded to six digits, then
                        // the terminal padded to three; sequence 42 on terminal 7 gives
                        // "1000042007".
                        creditNoteId = "1" + SqlHelper.NextValue("sq_pos_notes").ToString("000000") + terminalID.ToString("000");
                        Hashtable noteParams = new Hashtable();
                        noteParams.Add("@pos_note_id@", creditNoteId, "True");
                        noteParams.Add("@amount@", amount.ToString(), "True");
                        noteParams.Add("@status@", "1", "True");
                        noteParams.Add("@currency_id@", "1", "True");
                        noteParams.Add("@store_id@", store, "True");
                        noteParams.Add("@created_by@", AppSession.UserId, "True");
                        noteParams.Add("@updated_by@", AppSession.UserId, "True");
                        if (orderOp.InsertCreditNote(noteParams))
                        {
                            MessageBox.Show("Se ha generado una Nota de Crédito Exitosamente\nen base a el(los) Producto(s): " + cancelledProdCols, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The list of credited lines is refreshed before the note is printed
                            // with the same amount.
                            GetSelectedCreditNotes();
                            PrintCreditNote(amount.ToString());
                        }
                        else
                        {
                            MessageBox.Show("No se pudo registrar la Nota de Crédito", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Leaving here skips the order status check below, while the cancelled
                            // lines and the stock return stay done.
                            return;
                        }

                        // Check if all products with creditnote = 1, if so change order status
                        int count = 0;
                        // activeCount counts every row that is not deleted and count those marked,
                        // so lines credited earlier still count toward cancelling the order.
                        int activeCount = 0;
                        foreach (DataRow dr in dataTableLines.Rows)
                        {
                            if (dr.RowState != DataRowState.Deleted)
                            {
                                activeCount++;
                                if (dr["credit_note"].ToString() == "1")
                                {
                                    count++;
                                }
                            }
                        }
                        // The order is cancelled only when every row in the table that is not
                        // deleted is marked for credit.
                        if (activeCount == count)
                        {
                            // Uses the same parameters as the line cancel, with the order id and
                            // the product list.
                            orderOp.CancelOnlyOrder(parameters);
                        }
                    }
                }
            }
            else
            {
                // Also shown when every marked line already has a credit note.
                MessageBox.Show("Si desea crear una Nota de Crédito,\n seleccione al menos un Producto que no haya generado una Nota de Crédito", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion CreateCreditNote

        #region ValidateDataGridWriteProperties
        /// <summary>
        /// Called on each cell change of the detail grid: the grid becomes editable only when the
        /// current cell is in the credit_note column and does not hold "1", so a line once marked
        /// cannot be unmarked. It returns true only for a credit_note cell holding "1", and new
        /// rows are never allowed.
        /// </summary>
        private bool ValidateDataGridWriteProperties()
        {
            int currentColumn = dgdOrderLines.CurrentCell.ColumnNumber;

            // Compares the current column with the index of the credit_note style in the first
            // table style; the caller checks that a table style exists.
            if (currentColumn == dgdOrderLines.TableStyles[0].GridColumnStyles.IndexOf(dgdOrderLines.TableStyles[0].GridColumnStyles["credit_note"]))
            {
                if (dgdOrderLines.GetCurrentCellValue("credit_note").ToString() == "1")
                {
                    dgdOrderLines.ReadOnly = true;
                    dgdOrderLines.VoidEdit = true;
                    dgdOrderLines.AllowNewRow = false;
                    return true;
                }
                else
                {
                    dgdOrderLines.ReadOnly = false;
                    dgdOrderLines.VoidEdit = false;
                    dgdOrderLines.AllowNewRow = false;
                    return false;
                }
            }
            else
            {
                dgdOrderLines.ReadOnly = true;
                dgdOrderLines.VoidEdit = true;
                dgdOrderLines.AllowNewRow = false;
                return false;
            }
        }
        #endregion ValidateDataGridWriteProperties

        #region PrintReport
        /// <summary>
        /// Runs only with a row selected in the result grid and with print permission. It looks up
        /// the user's name, has OrdersRep build the orders report from the result table, then loads
        /// OrderReport.html and prints it.
        /// </summary>
        private void PrintReport()
        {
            if (dataGridResult.CurrentRowIndex != -1)
            {
                if (Permissions.Print)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Single quotes in the user id are doubled before it goes into the query text.
                    string userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + (AppSession.UserId + "").Replace("'", "''") + "'").ToString();
                    OrdersRep report = new OrdersRep();
                    report.DataHelper = DataHelper;
                    report.PrintOrdersReport(userName, dataTable);

                    // Show the document
                    Report reportHTML = new Report();
                    reportHTML.LoadFile("OrderReport.html");

                    MessageBox.Show("El documento de impresion esta siendo generado", "Aviso",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);

                    reportHTML.Print();

                    this.Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("El usuario " + AppSession.LoginName + " no tiene autorizada la impresión", "Aviso",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #endregion PrintReport

        #region InitializeControls
        /// <summary>
        /// InitializeVariables must run before FillFilterCombos, which reads storeID to preselect
        /// the store filter.
        /// </summary>
        protected override void InitializeControls()
        {
			base.InitializeControls();
            InitializeVariables();
            FillFilterCombos();

            // Boton de Barra de Herramientas
            ShowButtonAdd = false;
            ShowButtonApply = false;
            ShowButtonCancel = false;
            ShowButtonDelete = false;
            ShowButtonDetail = false;
            ShowButtonEdit = false;

            // The value is read as a string and converted, so anything but "true" or "false"
            // throws; createCreditNotes also gates the grid's cell handler.
            createCreditNotes = Convert.ToBoolean(ThemeConfig.GetValue("createCreditNotes", typeof(string)));
            panelCreditNote.Visible = createCreditNotes;
            btnDetCreateCreditNote.Visible = createCreditNotes;

            showButtonPrint = Convert.ToBoolean(ThemeConfig.GetValue("showButtonPrint", typeof(string)));
            panelPrintReport.Visible = showButtonPrint;

            // A missing or invalid switch is ignored here, leaving the panel's visibility and
            // showButtonInvoice as they were.
            try
            {
                showButtonInvoice = Convert.ToBoolean(ThemeConfig.GetValue("showButtonInvoice", typeof(string)));
                panelInvoice.Visible = showButtonInvoice;                                
            }
            catch { }

            try
            {
                ClothingPOS = Convert.ToBoolean(AppSession.EnvVariables["clothingPOS"].ToString());                    
            }
            catch { }

            Pritelor.Suite.Core.Operations.UserOperation userOperation = new Pritelor.Suite.Core.Operations.UserOperation();
            userOperation.DataHelper = base.DataHelper;
            orderOp.DataHelper = base.DataHelper;
            // Special permission 1 for the session's business partner shows the adjustment
            // controls and sets their default amount.
            if (userOperation.UserHasSpecialPermission(1, Convert.ToInt32(AppSession.BpartnerId)))
            {
                btnAdjustment.Visible = true;
                mskAdjust.Visible = true;

                // Default range used when no adjustDefaultAmount variable is read.
                int minAmnt = 1800;
                int maxAmnt = 2200;
                string[] amounts;
                try
                {
                    base.DataHelper.Query("select name,value FROM  system_variables");
                    while (base.DataHelper.Next())
                    {
                        if (base.DataHelper.FieldValue("name").ToString() == "adjustDefaultAmount")
                        {
                            // The value is "min,max"; "50,80" gives a minimum of 50, which is
                            // below 100 and so sets isAmigo. Any error stops the loop and keeps
                            // the values read up to that point.
                            amounts = base.DataHelper.FieldValue("value").ToString().Split(new char[] {','});
                            minAmnt = Convert.ToInt32(amounts[0]);
                            if (minAmnt < 100) isAmigo = true;                            
                            maxAmnt = Convert.ToInt32(amounts[1]);
                        }

                        // Finding idMedCab is what sets isPalacio.
                        if (base.DataHelper.FieldValue("name").ToString() == "idMedCab")
                        {
                            idMedCabrito = base.DataHelper.FieldValue("value").ToString();
                            isPalacio = true;
                        }
                    }
                } 
                catch {}

                if (!isAmigo)
                {
                    btnDelProd.Visible = true;
                    btnProcessCab.Visible = true;
                }
                Random rnd = new Random();

                // The default amount is the minimum for isAmigo, 7000 for clothing points of sale,
                // and otherwise a random value; Random.Next excludes its upper bound, so 1800 and
                // 2200 give 1800 to 2199.
                if (isAmigo)
                {
                    mskAdjust.Text = minAmnt.ToString();
                    // Store 3 is selected only when adjustStore is 3; otherwise the store filter
                    // is set to -1.
                    if (adjustStore == 3)
                        cmbStore.SelectedValue = 3;
                    else
                        cmbStore.SelectedValue = -1;
                }
                else if (ClothingPOS)
                    mskAdjust.Text = "7000";
                else
                    mskAdjust.Text = rnd.Next(minAmnt, maxAmnt).ToString(); //random entre 1800 a 2200
            }

            // Coming from the pay report runs the adjustment handler at once, which only shows its
            // message.
            if (fromPayReport)
            {
                btnAdjustment_Click(null, null);
            }
        }
        #endregion InitializeControls

        /// <summary>
        /// Loads the user, store, terminal and point of sale ids from the session. If any of them
        /// fails, the ones after it stay unset and a message asks the user to reopen the form.
        /// </summary>
        private void InitializeVariables()
        {
            saleBasket = new Basket(DataHelper, AppSession);
            try
            {
                userID = Convert.ToInt32(AppSession.UserId);
                store = AppSession.EnvVariables["storeID"].ToString();
                terminalID = Convert.ToInt32(AppSession.EnvVariables["terminalID"].ToString());
                storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"].ToString());
                posID = Convert.ToInt32(AppSession.EnvVariables["posID"].ToString());
                try
                {
                    // A per-store setting; if it is missing or not a boolean, printRemissionNote
                    // keeps its value and the rest of the setup goes on.
                    printRemissionNote = Convert.ToBoolean(DataHelper.QueryScalar("SELECT value FROM store_variables WHERE name LIKE 'printRemissionNote' AND store_id = " + storeID));
                }
                catch { }
            }
            catch(Exception e)
            {
                e.ToString();
                MessageBox.Show("No se pudo accesar las variables de ambiente. \n Favor de abrir nuevamente la forma para evitar futuros problemas.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        #region Handlers
        /// <summary>
        /// Fills the filters: stores, points of sale, sellers, cashiers and forms of payment from
        /// their tables, the sale's status and type from the values the orders hold (-1: all). The
        /// search starts at today's sales of this store.
        /// </summary>
        private void FillFilterCombos()
        {
            SqlHelper.DataHelper = DataHelper;
            SqlHelper.ComboBox(cmbStore, "stores", "store_id", "name", null, null, "ORDER BY store_id");
            SqlHelper.ComboBox(cmbPOS, "point_of_sales", "pos_id", "name", null, null, "ORDER BY pos_id");
            SqlHelper.ComboBox(cmbSalesRep, "employees", "employee_id", "name", null, null, "ORDER BY name");
            SqlHelper.ComboBox(cmbCashier, "users", "usr_id", "name", null, null, "ORDER BY usr_id");
            SqlHelper.ComboBox(cmbTypeOfPayment, "payment_type", "payment_type_id", "name", null, null, "ORDER BY payment_type_id");
            // Each pair is value then text; -1 is the "all" entry of both lists.
            cmbStatus.DataSource = ValueTable(new object[] { -1, "Todos", 1, "Realizada", 0, "Cancelada", 2, "Anticipo" });
            cmbType.DataSource = ValueTable(new object[] { -1, "Todos", 0, "Comer aquí", 1, "Para llevar" });
            foreach (System.Windows.Forms.ComboBox combo in new System.Windows.Forms.ComboBox[] { cmbStatus, cmbType })
            {
                combo.DisplayMember = "key";
                combo.ValueMember = "value";
            }
            // The store filter is preset to this store unless autoAdjustment is on or no store id
            // was read.
            if (!autoAdjustment && storeID > 0) cmbStore.SelectedValue = storeID.ToString();
            dteInitDate.Value = DateTime.Today;
            // The end date is the last second of today, so the range covers the whole day.
            dteToDate.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        private static DataTable ValueTable(object[] pairs)
        {
            DataTable table = new DataTable();
            table.Columns.Add("value");
            table.Columns.Add("key");
            for (int i = 0; i < pairs.Length; i += 2) table.Rows.Add(pairs[i], pairs[i + 1]);
            return table;
        }

        /// <summary>
        /// Adds the column "selected" (0/1, a check box) to the grid's table, where the user marks
        /// the sales to invoice.
        /// </summary>
        private void AddSelectedColumn(Pritelor.Next.Windows.Forms.DataGrid grid)
        {
            // With no view or table there is nothing to add to, and the method returns.
            DataTable table = grid.View == null ? null : grid.View.Table;
            if (table == null) return;
            if (!table.Columns.Contains("selected"))
            {
                table.Columns.Add("selected", typeof(string));
                // A new column starts as DBNull in existing rows, so each is set to "0" to match
                // the check box's false value.
                foreach (DataRow row in table.Rows) row["selected"] = "0";
            }
            // The check box style is added only once and only to the first table style, mapping
            // "1" to checked and "0" to unchecked.
            if (grid.TableStyles.Count > 0 && !grid.TableStyles[0].GridColumnStyles.Contains("selected"))
            {
                DataGridBoolColumn column = new DataGridBoolColumn();
                column.MappingName = "selected";
                column.HeaderText = "Sel.";
                column.TrueValue = "1";
                column.FalseValue = "0";
                column.AllowNull = false;
                column.Width = 40;
                grid.TableStyles[0].GridColumnStyles.Add(column);
            }
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            SearchOrders();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            ResetSchFields();
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            PrepareForDetail();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            tabControlContent.SelectedTab = tabPageMaster;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        private void btnCancelSale_Click(object sender, EventArgs e)
        {
            CancelOrder();
        }

        private void btnCreatedCreditNote_Click(object sender, EventArgs e)
        {
            // A credit note for the whole order needs a row selected in the result grid.
            if (dataGridResult.CurrentRowIndex != -1)
                CreateCreditNoteForOrder();
        }

        private void btnDetCreateCreditNote_Click(object sender, EventArgs e)
        {
            // An empty orderID means no order is open in the detail view.
            if (orderID != "")
                CreateCreditNoteForProduct();
        }

        private void dgdOrderLines_CurrentCellChanged(object sender, EventArgs e)
        {
            // Skipped when credit notes are off or the grid has no data or table style, since the
            // check reads the first table style.
            if (createCreditNotes && dgdOrderLines.DataSource != null && dgdOrderLines.TableStyles.Count > 0)
                ValidateDataGridWriteProperties();
        }

        private void chkInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Marks or unmarks every row that is not deleted; does nothing until the "selected"
            // column exists.
            if (!dataTable.Columns.Contains("selected")) return;
            foreach (DataRow row in dataTable.Rows)
                if (row.RowState != DataRowState.Deleted) row["selected"] = chkInvoice.Checked ? "1" : "0";
        }

        /// <summary>
        /// Opens the invoice screen with the global invoice of the marked sales.
        /// </summary>
        private void btnInvoice_Click(object sender, EventArgs e)
        {
            // Commits a check box edit still in progress so that the Select below sees it.
            BindingContext[dataTable].EndCurrentEdit();
            if (!dataTable.Columns.Contains("selected") || dataTable.Select("selected = '1'").Length == 0)
            {
                MessageBox.Show("Seleccione las ventas a facturar", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The invoice form gets a copy, so later searches on this form do not change the rows
            // it loads.
            DataTable orders = dataTable.Copy();
            InvoiceStdForm invoice = new InvoiceStdForm();
            invoice.InitializeForm(this);
            // BeginInvoke queues the load on the invoice form's UI thread, so it runs after this
            // handler returns.
            invoice.BeginInvoke(new MethodInvoker(delegate { invoice.LoadGlobalInvoice(orders); }));
        }

        /// <summary>
        /// The daily adjustment (and the removal and processing of products that go with it) is
        /// not available.
        /// </summary>
        private void btnAdjustment_Click(object sender, EventArgs e)
        {
            // Every call, including the one from InitializeControls, only shows this message.
            MessageBox.Show("La función no está disponible.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion Handlers
	}
}
