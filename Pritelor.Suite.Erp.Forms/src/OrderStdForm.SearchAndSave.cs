/*
 * Sets up the order form and drives its search and save actions. Setup fills the lookup combos,
 * sets the default filter dates and selections, copies the first sale_invoice_config row into form
 * fields, and reads theme values that decide whether the persons-number field is shown. Search
 * collects the filter controls into a keyed parameter table and binds whatever SearchOrderAdmin
 * leaves in DataHelper.DataTable to the result grid. Save takes one of two paths chosen by the
 * editing flag: an existing record is updated in place, while a new one is validated and inserted
 * as a header plus one line per grid row inside a single DataHelper transaction. The selected
 * status decides throughout whether the insert commands, sequences and follow-up steps of a sale
 * (status "1") or of a quote are used, and this form, orderOp, inOut, inOutLine and the invoice
 * form all share one DataHelper instance.
 */
#region
 
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Api.Utilities;
using System.Data.OleDb;
using System.Security.Cryptography;

#endregion
 
 namespace Pritelor.Suite.Erp.Forms
 {
     public partial class OrderStdForm : TemplateForm2
     { 
        /// <summary>
        /// Runs once when the form's controls are built. It calls the base setup first so the
        /// inherited controls and DataHelper exist before the combos are queried and the helpers
        /// are wired to them.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            // Each call names a table, a value column, a display column, a fourth argument, a
            // WHERE filter and an ORDER BY, so only rows that are not deleted (and, for some
            // tables, activated) appear. The products combo passes null as the fourth argument,
            // unlike every other combo here.
            SqlHelper.ComboBox(cmbWareHouseDet, "warehouses", "wrhs_id", "name", "1", "deleted != '1' AND activated = '1'", "ORDER BY wrhs_id");
            SqlHelper.ComboBox(cmbStatusDet, "order_status", "order_status_id", "name", "2", "deleted != '1'", "ORDER BY order_status_id desc");
            SqlHelper.ComboBox(cmbPriceListDet, "prices", "price_list_id", "name", "12", "deleted != '1'", "ORDER BY price_list_id");
            SqlHelper.ComboBox(cmbProduct, "products", "product_id", "name", null, "deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbPayType, "payment_type", "payment_type_id", "name", "9", "activated='1' AND deleted != '1'", "ORDER BY payment_type_id");
            SqlHelper.ComboBox(cmbPOS, "point_of_sales", "pos_id", "name", "3", "activated='1' AND deleted != '1'", "ORDER BY pos_id");

            // Formatting today's date with fixed clock parts and parsing it back gives the bounds
            // of the current day: the start filter becomes midnight and the end filter becomes
            // 23:59:59. Together they make the first search cover today only.
            dteInitDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd 00:00:00"));
            dteToDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd 23:59:59"));

            // Routes grid data errors to the empty handler below, so a bad cell value is absorbed
            // instead of raising the grid's default error report.
            dataGridResult.DataError += new DataGridViewDataErrorEventHandler(dataGridResult_DataError);
                        
            // The order and in/out helpers get the form's own DataHelper instance, so their
            // queries and the form's transaction act on the same object.
            orderOp.DataHelper = DataHelper;
            inOut.DataHelper = DataHelper;
            inOutLine.DataHelper = DataHelper;
           
            // Preselects price list 12, warehouse 1 and status 2 before the clean handler runs, so
            // the detail area starts from these values.
            cmbPriceListDet.SelectedValue = 12;
            cmbWareHouseDet.SelectedValue = 1;
            cmbStatusDet.SelectedValue = 2;
            btnClean_Click(null, null);

            dataGridResult.ReadOnly = true;

            System.Data.DataTable dt = new System.Data.DataTable();
            // The invoicing configuration is read once here. The single & evaluates both sides, so
            // Next() is always called, and the fields are filled only when the query reported "No
            // Exception" and a row was returned.
            DataHelper.Query("select * from sale_invoice_config");
            if (DataHelper.exception.Message == "No Exception" & DataHelper.Next())
            {
                // Only the first row of the result is used. Every column is turned into a string,
                // and folio is parsed to an int, so a non-numeric folio throws at this point. When
                // the condition fails, all these fields keep their previous values.
                dt = DataHelper.DataTable;
                cerRoute = dt.Rows[0]["cer_route"].ToString();
                keyRoute = dt.Rows[0]["key_route"].ToString();
                origSerie = dt.Rows[0]["serie"].ToString();
                initFolio = Convert.ToInt32(dt.Rows[0]["folio"].ToString());
                emitRFC = dt.Rows[0]["rfc"].ToString();
                emitName = dt.Rows[0]["legal_name"].ToString();
                regimeID = dt.Rows[0]["fiscal_regime_id"].ToString();
                regime = dt.Rows[0]["fiscal_regime"].ToString();
                address = dt.Rows[0]["address"].ToString();
                address2 = dt.Rows[0]["address2"].ToString();
                address3 = dt.Rows[0]["address3"].ToString();
                phones = dt.Rows[0]["telephone"].ToString();
                webpage = dt.Rows[0]["webpage"].ToString();
                csdPwd = dt.Rows[0]["csd_password"].ToString();
                certSerial = dt.Rows[0]["cer_serie"].ToString();
                certData = dt.Rows[0]["cer_data"].ToString();
                emitCP = dt.Rows[0]["cp"].ToString();
                ftpPassword = dt.Rows[0]["ftp_password"].ToString();
                ftpUser = dt.Rows[0]["ftp_user"].ToString();
                ftpRoute = dt.Rows[0]["ftp_route"].ToString();
                timbradoUser = dt.Rows[0]["timbrado_user"].ToString();
                timbradoPassword = dt.Rows[0]["timbrado_password"].ToString();
            }

            try
            {
                // Both theme values are read inside one try block. A missing or unconvertible
                // value stops the remaining steps, leaving the label and the persons controls as
                // they were.
                label9.Text = ThemeConfig.GetValue("labelEvent", typeof(string)).ToString();
                showNum = Convert.ToBoolean(ThemeConfig.GetValue("showNumPers", typeof(string)));
                // When showNum is false, the persons-number inputs are hidden and the date label
                // switches to delivery wording. Search and save check the same flag and rename
                // grid columns or force the persons value to 1.
                if (!showNum)
                {
                    label10.Visible = false;
                    mskPersNum.Visible = false;
                    lblOrderDateDet.Text = "Fecha entrega";
                }
            }
            catch { }
            // Selects the first entry of the type combo. Search compares this combo's text with
            // "Cotización" to choose the quote variant.
            cmbType.SelectedIndex = 0;
        }
        /// <summary>
        /// Has an empty body on purpose of handling the grid's DataError event, so formatting or
        /// conversion errors in result cells are silently discarded.
        /// </summary>
        private void dataGridResult_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Builds the search parameters from the filter panel and rebinds the result grid. It also
        /// runs after an invoice is created from a saved sale, to refresh the list.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {

            Hashtable paramsList = new Hashtable();

            // Reassigned before every search so SearchOrderAdmin fills the same DataHelper whose
            // DataTable is bound a few lines below.
            orderOp.DataHelper = DataHelper;
            // A POS value of "-1" means no POS filter, and unchecked date pickers add no date
            // bounds.
            if (cmbPOS.SelectedValue.ToString() != "-1") paramsList.Add("@pos_id@", cmbPOS.SelectedValue.ToString(), "True");
            // The seconds are fixed so that whole minutes are covered at both ends: a start of
            // 08:15:40 becomes 08:15:00, and an end of 17:30:10 becomes 17:30:59.
            if (dteInitDate.Checked) paramsList.Add("@date_orderedFrom@", dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:00"), "True");
            if (dteToDate.Checked) paramsList.Add("@date_orderedTo@", dteToDate.Value.ToString("yyyy/MM/dd HH:mm:59"), "True");
            if (mskID.Text != "") paramsList.Add("@order_id@", mskID.Text, "True");
            // The customer key is added every time, even when the box is empty.
            paramsList.Add("@customer_id@", mskCustomer.Text, "True");
            // The @quote@ key is always present. It holds "_quote" when the type combo reads
            // Cotización and an empty string otherwise, so the search gets the same set of keys in
            // both cases.
            if (cmbType.Text == "Cotización") paramsList.Add("@quote@", "_quote", "False");
            else paramsList.Add("@quote@", "", "False");
           
            orderOp.SearchOrderAdmin(paramsList);
            // The grid shows DataHelper.DataTable as it stands after SearchOrderAdmin returns. The
            // column hash table is copied across before SetColumnFormat so the formatting can use
            // it.
            dataGridResult.DataSource = DataHelper.DataTable;
            dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
            dataGridResult.SetColumnFormat();
            
            // In quote mode, order_id holds the quote's own ID and quote_id holds the sale created
            // from it, which matches the link written when a quote is turned into a sale. The
            // lookups by column name assume the result contains these columns.
            if (cmbType.Text == "Cotización")
            {
                dataGridResult.Columns["order_id"].HeaderText = "ID Cot";
                dataGridResult.Columns["quote_id"].HeaderText = "ID Vta";
            }

            // Without the persons-number feature, the event-name and date columns get
            // order-oriented headers, and the persons column is hidden rather than removed.
            if (!showNum)
            {
                dataGridResult.Columns["evname"].HeaderText = "Nombre pedido";
                dataGridResult.Columns["delivery_date"].HeaderText = "Fecha Entrega";
                dataGridResult.Columns["persons_number"].Visible = false;
            }
            
        }

        /// <summary>
        /// Saves the detail panel. If editing is true, the existing order is updated. Otherwise the
        /// input is validated and a new sale or quote is inserted with all of its lines.
        /// </summary>
        private void buttonSaveNew_Click(object sender, System.EventArgs e)
        {
            if (editing)
            {
                // The update touches only status, audit fields, name and persons number, keyed by
                // the ID in mskIDDet. The lines are not rewritten on this path.
                Hashtable orderParams = new Hashtable();
                orderParams.Add("@status@", cmbStatusDet.SelectedValue.ToString(), "True");
                orderParams.Add("@updated_by@", AppSession.UserId, "True");
                orderParams.Add("@updated@", "now()", "False");
                orderParams.Add("@order_id@", mskIDDet.Text, "False");
                orderParams.Add("@name@", mskNameDet.Text, "True");
                orderParams.Add("@persons_number@", mskPersNum.Text, "False");
                // The single | evaluates both sides. The order is marked delivered when the status
                // is "3" or when the persons-number feature is off, so with showNum false every
                // update sets is_delivered.
                if (cmbStatusDet.SelectedValue.ToString() == "3" | !showNum)
                {
                    orderParams.Add("@is_delivered@", "1", "True");
                }
                orderOp.UpdateOrder(orderParams);

                // Stock is removed here only for a status "1" order that is not yet ticked as
                // delivered, and only when showNum is false. The insert path ticks chkDelivered
                // after its own removal, which keeps a later update of the same sale from removing
                // stock a second time.
                if (!chkDelivered.Checked & !showNum & cmbStatusDet.SelectedValue.ToString() == "1")
                {
                    RemoveStock();
                }

                // The message depends on the status. Status "3" also ticks delivered, status "1"
                // offers invoicing, and any other status just confirms the save.
                if (cmbStatusDet.SelectedValue.ToString() == "3")
                {
                    chkDelivered.Checked = true;
                    MessageBox.Show("La venta fue guardada exitosamente y se rebajó el inventario");
                } 
                else if (cmbStatusDet.SelectedValue.ToString() == "1")
                {
                    if (MessageBox.Show("La orden fue guardada exitosamente\nDesea facturar la orden '" + mskIDDet.Text + "'?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // The invoice form gets the same DataHelper and this form as its parent,
                        // and the order ID is passed in its Variables as service_order_id before
                        // InitializeDialogForm is called.
                        InvoiceStdForm fr = new InvoiceStdForm();
                        fr.DataHelper = DataHelper;
                        fr.ParentForm = this;

                        fr.fromEvent = true;
                        // The persons count comes from the currently selected result row. When no
                        // row is selected or the cell can't be converted, the exception is caught
                        // and the count falls back to 1.
                        try{ fr.cantPer = Convert.ToInt32(dataGridResult.SelectedRows[0].Cells["persons_number"].Value); }
                        catch { fr.cantPer = 1; }
                        if (!showNum) fr.chkConsume.Checked = false;
                        
                        fr.Variables.Add("service_order_id", mskIDDet.Text);
                        fr.InitializeDialogForm();
                        // Re-runs the search after the invoice form returns so the grid reflects
                        // the invoiced order.
                        buttonSearch_Click(null, null);
                    }
                    
                }
                else
                    MessageBox.Show("La venta fue guardada exitosamente");
                
                // Clears the detail panel after every update, whichever status message was shown.
                btnClean_Click(null, null);
            }
            else
            {
                // Starts true and stays true only if every insert command below succeeds. It alone
                // decides between Commit and Rollback.
                bool guess = true;
                // A record that already has an ID and is still status "2" is left alone, so saving
                // a stored quote again does nothing. With the status changed to "1", the same ID
                // is treated as the source quote further down.
                if (mskIDDet.Text != "" && cmbStatusDet.SelectedValue.ToString() == "2") return;
                // Checks run in order and stop at the first failure: lines present, customer ID
                // and name filled, event name filled. Each failure shows its own message and
                // nothing is written.
                if (dgdOrderLineList.Rows.Count == 0)
                {
                    MessageBox.Show("Favor de agregar los productos de la Orden");
                }
                else if (mskCustomerDet.Text == "" || mskCustomerName.Text == "")
                {
                    MessageBox.Show("Favor de agregar al cliente");
                    mskCustomerDet.Focus();
                }
                else if (mskNameDet.Text == "")
                {
                    MessageBox.Show("Favor de agregar nombre del evento");
                    mskCustomerDet.Focus();
                }
                else
                {
                    #region Validacion personas, fecha de orden y status
                    try
                    {
                        // With the persons feature off, the hidden field is forced to "1" so the
                        // parse always passes. Otherwise a blank or non-numeric value shows a
                        // message and ends the save.
                        if (!showNum) mskPersNum.Text = "1";
                        int.Parse(mskPersNum.Text);
                    }
                    catch
                    {
                        MessageBox.Show("Favor de agregar número de personas");
                        mskPersNum.Focus();
                        return;
                    }

                    // The order date is required. The message uses delivery or event wording to
                    // match how the label was set up.
                    if (!dteOrderDateDet.Checked)
                    {
                        if(!showNum) MessageBox.Show("Debe indicar fecha de entrega ", "Evento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else MessageBox.Show("Debe indicar fecha de evento ", "Evento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dteOrderDateDet.Select();
                    }
                    else
                    {
                        #endregion

                        Hashtable paramsList = new Hashtable();
                        orderOp.DataHelper = DataHelper;

                        SqlHelper sqlHelper = new SqlHelper();
                        // Any transaction still open on the shared DataHelper is rolled back
                        // first, with errors ignored, so that Begin starts a new transaction
                        // covering the header, the lines and the quote link.
                        try{DataHelper.Rollback();}
                        catch{}
                        DataHelper.Begin();
                        sqlHelper.DataHelper = DataHelper;

                        int nextOrderID = 0; 

                        // Status "1" takes its ID from sq_orders and any other status from
                        // sq_orders_quote. The same split applies below to the line sequences and
                        // to the insert commands.
                        if (cmbStatusDet.SelectedValue.ToString() == "1") nextOrderID = sqlHelper.NextValue("sq_orders");
                        else nextOrderID = sqlHelper.NextValue("sq_orders_quote");

                        #region Order

                        int posMode = 3;
                        // The record code is the fixed POS mode 3, the value of SecondsFrom(2000)
                        // divided by 60, and the new ID, joined by dashes. For example, with that
                        // value at 12345 and order 57 the code is "3-12345-57".
                        int localCod = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 60).ToString());
                        string code = posMode + "-" + localCod + "-" + nextOrderID;
                        // The timestamp comes from the database's localtimestamp rather than the
                        // client clock. This one string fills the created, updated and every date
                        // field of the header and all of its lines.
                        string dateTimeString = Convert.ToDateTime(DataHelper.QueryScalar("select localtimestamp")).ToString("yyyy/MM/dd HH:mm:ss");
                        string userID = AppSession.UserId;
                        string active = "1";
                        string name = mskNameDet.Text;
                        object description = "null";
                        string keyWords = "null";
                        string type = "1";
                        string remark = mskCommentsDet.Text;
                        string status = cmbStatusDet.SelectedValue.ToString();
                        string customerID = mskCustomerDet.Text;
                        string saleRepID = "0";
                        string chargeAmt = "0";
                        // The amounts come from the form's subtotal, discount, tax and total
                        // fields as they stand when Save is pressed. They are not recalculated
                        // from the grid rows here.
                        string subtotalAmt = subtotal.ToString();
                        string discAmt = discountAmt.ToString();
                        string discPct = discountPct.ToString();
                        string taxID = "0";
                        string totTaxAmt = taxAmt.ToString();
                        string tot = total.ToString();
                        string change = "0";
                        string store = "1";

                        paramsList.Add("@updated@", dateTimeString, "True");
                        paramsList.Add("@created@", dateTimeString, "True");
                        paramsList.Add("@updated_by@", userID, "True");
                        paramsList.Add("@created_by@", userID, "True");
                        paramsList.Add("@activated@", active, "True");
                        paramsList.Add("@name@", name, "True");
                        paramsList.Add("@description@", description, "False");
                        paramsList.Add("@key_words@", keyWords, "False");
                        paramsList.Add("@type@", type, "True");
                        paramsList.Add("@remark@", remark, "True");
                        paramsList.Add("@status@", status, "True");
                        paramsList.Add("@overrided@", "", "True");
                        paramsList.Add("@overrided_by@", "", "True");
                        paramsList.Add("@is_approved@", "1", "True");
                        paramsList.Add("@is_credit_approved@", "1", "True");
                        paramsList.Add("@is_delivered@", "0", "True");
                        paramsList.Add("@is_invoiced@", "0", "True");
                        paramsList.Add("@is_printed@", "1", "True");
                        paramsList.Add("@wrhs_id@", cmbWareHouseDet.SelectedValue, "True");
                        paramsList.Add("@is_copy@", "null", "False");
                        paramsList.Add("@order_copied_id@", "null", "False");
                        paramsList.Add("@sales_rep_id@", saleRepID, "True");
                        paramsList.Add("@customer_id@", customerID, "True");
                        paramsList.Add("@is_discount_printed@", "1", "True");
                        paramsList.Add("@send_mail@", "1", "True");
                        paramsList.Add("@date_promised@", dateTimeString, "True");
                        paramsList.Add("@date_delivered@", dateTimeString, "True");
                        paramsList.Add("@date_invoiced@", dateTimeString, "True");
                        paramsList.Add("@date_ordered@", dateTimeString, "True");
                        paramsList.Add("@date_printed@", dateTimeString, "True");
                        paramsList.Add("@payment_rule@", "1", "True");
                        paramsList.Add("@freight_cost_rule@", "1", "True");
                        paramsList.Add("@delivery_rule@", "1", "True");
                        paramsList.Add("@freight_amount@", "1", "True");
                        paramsList.Add("@shipper_id@", "1", "True");
                        paramsList.Add("@charge_amount@", chargeAmt, "True");
                        paramsList.Add("@priority_rule@", "1", "True");
                        paramsList.Add("@total_lines@", "1", "True");
                        paramsList.Add("@subtotal@", subtotalAmt, "True");
                        paramsList.Add("@tax_id@", taxID, "True");
                        paramsList.Add("@tax_amt@", totTaxAmt, "True");
                        paramsList.Add("@discount_pct@", discPct, "True");
                        paramsList.Add("@discount_amt@", discAmt, "True");
                        paramsList.Add("@grand_total@", tot, "True");
                        paramsList.Add("@project_id@", "1", "True");
                        paramsList.Add("@season_id@", "1", "True");
                        // The same sequence value fills order_id, local_id and order_number, and
                        // it is also shown in mskIDDet after a successful commit.
                        if (cmbStatusDet.SelectedValue.ToString() == "1") paramsList.Add("@order_id@", nextOrderID, "True");
                        else paramsList.Add("@order_id@", nextOrderID, "True");
                        paramsList.Add("@code@", code, "True");
                        paramsList.Add("@approved_by_id@", userID, "True");

                        paramsList.Add("@store_id@", store, "True");
                        paramsList.Add("@pos_id@", posMode.ToString(), "True");
                        paramsList.Add("@change_amt@", "0", "True");
                        paramsList.Add("@deleted@", "0", "True");
                        
                        paramsList.Add("@local_code@", code, "True");
                        paramsList.Add("@local_id@", nextOrderID, "True");
                        paramsList.Add("@coaster_id@", "null", "False");
                        paramsList.Add("@account_id@", "null", "False");
                        paramsList.Add("@takeout@", "null", "False");
                        paramsList.Add("@order_number@", nextOrderID, "True");

                        paramsList.Add("@delivery_amt@", "null", "False");
                        // The delivery date carries only the day part of the picker, without the
                        // time.
                        if (dteOrderDateDet.Checked) paramsList.Add("@delivery_date@", dteOrderDateDet.Value.ToString("yyyy/MM/dd"), "True");
                        paramsList.Add("@pch_order@", mskPchOrder.Text, "True");
                        paramsList.Add("@bank_comision_amt@", "null", "False");
                        paramsList.Add("@takout@", "4", "False");
                        paramsList.Add("@persons_number@", mskPersNum.Text, "False");
                        // is_processable is sent only when the checkbox is ticked. Otherwise the
                        // key is absent from the parameters.
                        if (chkIsProcessable.Checked)
                            paramsList.Add("@is_processable@", "1", "True");

                        // Quotes use insertOrderQuote. A status "1" save uses insertOrder instead,
                        // and if the ID box holds an integer, that number is taken as the source
                        // quote.
                        string commandName = "insertOrderQuote";
                        if (cmbStatusDet.SelectedValue.ToString() == "1")
                        {
                            commandName = "insertOrder";
                            int quoteID;
                            bool hasQuote = int.TryParse(mskIDDet.Text, out quoteID);
                            if (hasQuote)
                                paramsList.Add("@quote_id@", quoteID.ToString(), "False");
                            if (hasQuote)
                            {
                                // The source quote is stamped with the new sale's ID inside the
                                // same transaction, so it rolls back with the sale if any insert
                                // fails. For example, turning quote 40 into sale 57 sets quote_id
                                // = 57 on order 40.
                                DataHelper.Update("update orders_quote set quote_id=" + nextOrderID + " where order_id=" + quoteID);
                            }
                        }
                        
                        // A failed header insert only clears guess. The lines are still attempted,
                        // and the final commit or rollback decides the outcome.
                        if (!DataHelper.ExecuteCommand(commandName, paramsList))
                        {
                            guess = false;
                        }

                        #endregion

                        #region OrderLine
                        // Each grid row becomes one line that is read by cell name, and its grid
                        // position is stored as a zero-based line_index.
                        for (int i = 0; i < dgdOrderLineList.Rows.Count; i++)
                        {
                            Hashtable line = new Hashtable();

                            string productID = dgdOrderLineList.Rows[i].Cells["product_id"].Value.ToString();
                            string productCode = dgdOrderLineList.Rows[i].Cells["product_code"].Value.ToString();
                            string lot = "0";
                            string wrhs = cmbWareHouseDet.SelectedValue.ToString();
                            string qty = dgdOrderLineList.Rows[i].Cells["qty_ordered"].Value.ToString();
                            string basePrice = dgdOrderLineList.Rows[i].Cells["base_price"].Value.ToString();
                            string finalPrice = dgdOrderLineList.Rows[i].Cells["list_price"].Value.ToString();
                            string totLine = dgdOrderLineList.Rows[i].Cells["total_line"].Value.ToString();
                            // The header parameters were already added as string values, so
                            // reusing these variables for each line's own tax figures does not
                            // change the header.
                            taxID = dgdOrderLineList.Rows[i].Cells["tax_id"].Value.ToString();
                            totTaxAmt = dgdOrderLineList.Rows[i].Cells["tax_amt"].Value.ToString();
                            string discountListID = "0";
                            string listPrice = dgdOrderLineList.Rows[i].Cells["list_price"].Value.ToString();
                            string priceListID = dgdOrderLineList.Rows[i].Cells["price_list_id"].Value.ToString();
                            remark = "";
                            discAmt = "0";
                            discPct = "0";
                            name = dgdOrderLineList.Rows[i].Cells["name"].Value.ToString();
                            int next = 0;

                            // Each line takes its own sequence value, and this value forms both
                            // order_line_id and the line's local code, e.g. "3-12345-880". The
                            // header's code is stored as the line's local_code, linking the line
                            // to its order.
                            if (cmbStatusDet.SelectedValue.ToString() == "1") next = sqlHelper.NextValue("sq_order_lines");
                            else next = sqlHelper.NextValue("sq_order_lines_quote");

                            string lineLocalCode = posMode + "-" + localCod + "-" + next;

                            line.Add("@updated@", dateTimeString, "True");
                            line.Add("@created@", dateTimeString, "True");
                            line.Add("@updated_by@", userID, "True");
                            line.Add("@created_by@", userID, "True");
                            line.Add("@activated@", active, "True");
                            line.Add("@name@", name, "True");
                            line.Add("@description@", "null", "False");
                            line.Add("@key_words@", keyWords, "True");
                            line.Add("@type@", type, "True");
                            line.Add("@remark@",remark, "True");
                            line.Add("@status@", status, "True");
                            line.Add("@line_index@", i.ToString(), "True");
                            line.Add("@next_order_line_id@", "1", "True");
                            line.Add("@order_line_id@", next, "True");
                            line.Add("@product_code@", productCode, "True");
                            line.Add("@date_ordered@", dateTimeString, "True");
                            line.Add("@date_promised@", dateTimeString, "True");
                            line.Add("@date_delivered@", dateTimeString, "True");
                            line.Add("@date_invoiced@", dateTimeString, "True");
                            line.Add("@product_id@", productID, "True");
                            line.Add("@serial_id@", "-1", "True");
                            line.Add("@lot@", lot, "True");
                            line.Add("@wrhs_id@", wrhs, "True");
                            line.Add("@qty_ordered@", qty, "True");
                            // Reserved and delivered quantities are both set to the ordered
                            // quantity, and the invoiced quantity starts at 0.
                            line.Add("@qty_reserved@", qty, "True");
                            line.Add("@qty_delivered@", qty, "True");
                            line.Add("@qty_invoiced@", 0, "True");
                            line.Add("@base_price@", basePrice, "True");
                            line.Add("@list_price@", listPrice, "True");
                            line.Add("@final_price@", finalPrice, "True");
                            line.Add("@total_line@", totLine, "True");
                            line.Add("@is_direct_ship@", "1", "True");
                            line.Add("@shipper_id@", "0", "True");
                            line.Add("@freight_amount@", "0", "True");
                            line.Add("@tax_id@", taxID, "True");
                            line.Add("@tax_amt@", totTaxAmt, "True");
                            line.Add("@discount_list_id@", discountListID, "True");
                            line.Add("@discount_amount@", discAmt, "True");
                            line.Add("@discount_percent@", discPct, "True");
                            line.Add("@order_id@", nextOrderID, "True");
                            line.Add("@price_list_id@", priceListID, "True");
                            line.Add("@deleted@", "0", "True");
                            line.Add("@local_code@", code, "True");
                            line.Add("@command_id@", "null", "False");
                            line.Add("@line_local_code@", lineLocalCode, "True");
                            line.Add("@qty_applied_promotions@", "null", "False");
                            
                            try {
                                line.Add("@combo_id@", "null", "False");
                                line.Add("@mode@", "1", "False");
                            }
                            catch { }
                            
                            line.Add("@tax_percent@", dgdOrderLineList.Rows[i].Cells["tax_percent"].Value.ToString(), "False");
                            line.Add("@reference_value@", "null", "False");
                            line.Add("@reason_id@", "-1", "False");
                            line.Add("@reason_description@", "null", "False");
                            line.Add("@auth_usr_id@", "-1", "False");

                            int tempLot = int.Parse(wrhs);
                            tempLot = (tempLot + 1) * -1;

                            // The line command follows the header's status: insertOrderLine for a
                            // sale, insertOrderLineQuote otherwise. A failure clears guess but the
                            // loop continues with the next row.
                            if (cmbStatusDet.SelectedValue.ToString() == "1")
                            {
                                if (!DataHelper.ExecuteCommand("insertOrderLine", line))
                                {
                                    guess = false;
                                }
                            }
                            else if (!DataHelper.ExecuteCommand("insertOrderLineQuote", line))
                            {
                                guess = false;
                            }

                        }

                        // The stock rule from the update path applies to a new sale as well.
                        // chkDelivered is then ticked so the follow-up update of this sale skips
                        // removal.
                        if (!chkDelivered.Checked & !showNum & cmbStatusDet.SelectedValue.ToString() == "1")
                        {
                            RemoveStock();
                            chkDelivered.Checked = true;
                        }

                        #endregion
                        try
                        {
                            // The commit happens only when the header and every line succeeded.
                            // Otherwise the user is asked to retry and everything since Begin is
                            // rolled back.
                            if (guess)
                            {
                                DataHelper.Commit();

                                if(cmbStatusDet.SelectedValue.ToString() == "1") {
                                    MessageBox.Show("La venta fue agregada exitosamente");
                                    // A new sale switches the form into editing with the status
                                    // locked, so the next Save goes through the update path. A
                                    // quote stays in insert mode and is then held back by the
                                    // early return for status "2".
                                    editing = true;
                                    cmbStatusDet.Enabled = false;
                                }
                                else MessageBox.Show("La cotización fue agregada exitosamente");
                                     
                                // The new ID is shown only after the commit succeeds. A status "1"
                                // save made after this treats the ID as the quote to link.
                                mskIDDet.Text = nextOrderID.ToString();
                                editMode(true);
                            }
                            else
                            {
                                MessageBox.Show("Hubo errores al agregar la orden favor de intentar guardar nuevamente");
                                // On failure with the persons feature off, the delivered tick set
                                // after stock removal is cleared again, so the form no longer
                                // shows the order as delivered.
                                if (!showNum) chkDelivered.Checked = false;
                                DataHelper.Rollback();
                            }
                        }
                        catch (Exception ee)
                        {
                            guess = false;
                            ee.ToString();
                        }
                        
                    }
                }
            }

        }
        
        
    }
}
