/*
 * Runs the invoice form's search, customer-apply, cancellation and printing actions. A search
 * builds a parameter table from the filter controls and passes it to invoiceOp. It binds the grid
 * to base.DataHelper's table, colors rows by status and loads the first invoice's lines the same
 * way. Cancellation either cancels an invoice in the database only or, when it has a UUID, first
 * signs and sends a cancellation file through Cancelacion and updates the database only if that
 * succeeds. Printing resets localPrintIndex and currentPage for each copy, and docPrint draws one
 * page per call, advancing those two fields so the next page resumes where the last one stopped.
 */
using System;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.Operations;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using Pritelor.Suite.Security;
using Pritelor.Suite.Notifiers;
using CYVEVIK;
using CYVEVIK.RVCancelacion;
using System.IO;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class InvoiceStdForm : Pritelor.Suite.Forms.TemplateForm2
    {
        /// <summary>
        /// Optional filters are added only when set: text boxes when nonblank after trimming,
        /// combos when their value isn't "-1", and dates when checked. The invoice id and service
        /// order id are always passed, even when empty. RFC and name are wrapped in % on both sides
        /// for a contains match.
        /// </summary>
        private void btnSchInvoices_Click(object sender, System.EventArgs e)
        {
            Hashtable ht = new Hashtable();
            ht.Add("@code@", mskTxtSchInvoiceId.Text, "True");
            ht.Add("@service_order_id@", mskSOID.Text, "False");
            if (mskTxtSchRfc.Text.Trim().Length > 0) ht.Add("@legal_code@", "%" + mskTxtSchRfc.Text + "%", "True");
            if (mskTxtSchName.Text.Trim().Length > 0) ht.Add("@name@", "%" + mskTxtSchName.Text + "%", "True");
            if (cmbFilterStore.SelectedValue.ToString() != "-1") ht.Add("@store_id@", cmbFilterStore.SelectedValue, "False");
            if (cmbStatus.SelectedValue.ToString() != "-1") ht.Add("@status@", cmbStatus.SelectedValue, "False");
            if (cmbDocType.SelectedValue.ToString() != "-1") ht.Add("@type@", cmbDocType.SelectedValue, "False");
            // The minimum date is pinned to the start of its day and the maximum to 23:59:59, so
            // both bounding days are included whole.
            if (dtpSchDateMin.Checked) ht.Add("@created_min@", dtpSchDateMin.Value.ToString("yyyy-MM-dd 00:00:00"), "True");
            if (dtpSchDateMax.Checked) ht.Add("@created_max@", dtpSchDateMax.Value.ToString("yyyy-MM-dd 23:59:59"), "True");
            loading = true;
            invoiceOp.FindInvoicesByOrder(ht);
            // The call's result, if any, is not used; the grid binds to base.DataHelper.DataTable
            // read right after it. The same source is read again after FindInvoiceLines below, so
            // each binding has to happen before the next invoiceOp call.
            this.dgdInvoices.DataSource = base.DataHelper.DataTable;
            this.dgdInvoices.ColumnHashTable = base.DataHelper.ColumnHashTable;
            this.dgdInvoices.SetColumnFormat();
            base.DbRecords = base.DataHelper.DataTable.Rows.Count;
            // Clearing CurrentCell leaves no row selected after rebinding, but the lines loaded
            // below always belong to the first row.
            this.dgdInvoices.CurrentCell = null;
            SetGridColors(dgdInvoices);
            loading = false;
            ht.Clear();
            // The same parameter table is cleared and reused to fetch the first listed invoice's
            // lines. With no results the lines grid is unbound instead of keeping another
            // invoice's lines.
            if (dgdInvoices.Rows.Count > 0)
            {
                ht.Add("@sale_invoice_id@", dgdInvoices.Rows[0].Cells["sale_invoice_id"].Value.ToString(), "False");
                invoiceOp.FindInvoiceLines(ht);
                dgdInvoiceLines.DataSource = base.DataHelper.DataTable;
                dgdInvoiceLines.ColumnHashTable = base.DataHelper.ColumnHashTable;
                dgdInvoiceLines.SetColumnFormat();
            }
            else
            {
                MessageBox.Show("No hay facturas registradas con los filtros especificados");
                dgdInvoiceLines.DataSource = null;
            }
        }

        /// <summary>
        /// Colors rows by the text of statid: "5" red, "4" light green, and "0" orange only when
        /// paid_amt exceeds zero. For example, statid "0" with paid_amt 150 turns orange, and with
        /// 0 it stays uncolored. The three values are exclusive, so each row gets at most one
        /// color.
        /// </summary>
        private void SetGridColors(Pritelor.Next.Windows.Forms.DataGridView dataGrid)
        {
            for (int i = 0; i < dataGrid.Rows.Count; i++)
            {
                if (dataGrid.Rows[i].Cells["statid"].Value.ToString() == "5") dataGrid.SetRowBackgroundColor(Color.Red, i);
                if (dataGrid.Rows[i].Cells["statid"].Value.ToString() == "4") dataGrid.SetRowBackgroundColor(Color.LightGreen, i);
                if (dataGrid.Rows[i].Cells["statid"].Value.ToString() == "0" & Convert.ToDouble(dataGrid.Rows[i].Cells["paid_amt"].Value) > 0) dataGrid.SetRowBackgroundColor(Color.Orange, i);
            }
        }

        private void btnSchSearchCustomers_Click(object sender, System.EventArgs e)
        {
            LoadCustomers();
        }

        private void btnClearFields_Click(object sender, System.EventArgs e)
        {
            clearInvoiceFields();
            prepareToPrint(true);
        }

        private void btnSchApplyCustomer_Click(object sender, System.EventArgs e)
        {
            // Without a current cell nothing is copied. Credit days fall back to "0" when the cell
            // holds DBNull.
            if (this.dgdCustomers.CurrentCell != null)
            {
                this.mskTxtName.Text = this.dgdCustomers.CurrentRow.Cells["name"].Value.ToString();
                this.mskTxtRfc.Text = this.dgdCustomers.CurrentRow.Cells["legal_code"].Value.ToString();
                this.mskTxtAddress.Text = this.dgdCustomers.CurrentRow.Cells["street"].Value.ToString();
                this.mskNoExt.Text = this.dgdCustomers.CurrentRow.Cells["no_ext"].Value.ToString();
                this.mskNoInt.Text = this.dgdCustomers.CurrentRow.Cells["no_int"].Value.ToString();
                this.mskNeighborhood.Text = this.dgdCustomers.CurrentRow.Cells["neigh"].Value.ToString();
                this.mskCity.Text = this.dgdCustomers.CurrentRow.Cells["city_name1"].Value.ToString();
                this.mskState.Text = this.dgdCustomers.CurrentRow.Cells["state_code1"].Value.ToString();
                this.mskPostalCode.Text = this.dgdCustomers.CurrentRow.Cells["postal_code1"].Value.ToString();
                this.mskCustomerID.Text = this.dgdCustomers.CurrentRow.Cells["customer_id"].Value.ToString();
                this.mskEmail.Text = this.dgdCustomers.CurrentRow.Cells["emails"].Value.ToString();
                if (this.dgdCustomers.CurrentRow.Cells["credit_days"].Value != DBNull.Value)
                    this.mskTxtCreditDays.Text = this.dgdCustomers.CurrentRow.Cells["credit_days"].Value.ToString();
                else
                    this.mskTxtCreditDays.Text = "0";

                // An empty pay_method leaves the combo unchanged and writes "NO IDENTIFICADO" into
                // mskPayMethod. Otherwise the combo is pointed at the stored value.
                if (dgdCustomers.Rows[dgdCustomers.CurrentRowIndex].Cells["pay_method"].Value.ToString() == "")
                    mskPayMethod.Text = "NO IDENTIFICADO";
                else
                {
                    cmbPayMethod.SelectedValue = dgdCustomers.Rows[dgdCustomers.CurrentRowIndex].Cells["pay_method"].Value;
                }

                // The account number follows the same rule and falls back to "NO IDENTIFICADO"
                // when blank.
                if (dgdCustomers.Rows[dgdCustomers.CurrentRowIndex].Cells["acc_number"].Value.ToString() == "")
                    mskAccNumber.Text = "NO IDENTIFICADO";
                else
                    mskAccNumber.Text = dgdCustomers.Rows[dgdCustomers.CurrentRowIndex].Cells["acc_number"].Value.ToString();

                // After a customer is applied, invID returns to 0 and lblCFD is hidden. The
                // cancel-search handler is then called directly with a null sender and null
                // arguments.
                invID = 0;
                lblCFD.Visible = false;
                this.btnCancelInvoiceSearch_Click(null,null);
            }
        }

        private void btnCancelInvoice_Click(object sender, System.EventArgs e)
        {
            if (this.dgdInvoices.CurrentCell != null)
            {
                // The status text is upper-cased before the comparison, so "Cancelada" or
                // "cancelada" also counts as already cancelled.
                if (this.dgdInvoices.CurrentRow.Cells["status"].Value.ToString().ToUpper().Equals("CANCELADA"))
                    MessageBox.Show("La factura ya esta cancelada");
                else
                {
                    if (MessageBox.Show("La factura con folio " + this.dgdInvoices.CurrentRow.Cells["code"].Value.ToString() + " sera cancelada. ¿Desea continuar?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)
                        == DialogResult.Yes)
                    {
                        
                        // An empty uuid means the cancellation only touches the database. A
                        // non-empty one sends a cancellation request first and updates the
                        // database only if no error comes back.
                        if (string.IsNullOrEmpty(dgdInvoices.CurrentRow.Cells["uuid"].Value.ToString()))
                        {
                            var ht = new Hashtable();
                            ht.Add("@sale_invoice_id@", this.dgdInvoices.CurrentRow.Cells["sale_invoice_id"].Value.ToString(), "False");
                            // The grid's grand_total is passed as @subtotal@, and project_id as
                            // @service_order_id@.
                            ht.Add("@subtotal@", this.dgdInvoices.CurrentRow.Cells["grand_total"].Value.ToString(), "False");
                            ht.Add("@service_order_id@", this.dgdInvoices.CurrentRow.Cells["project_id"].Value.ToString(), "False");
                            ht.Add("@invoice_code@",dgdInvoices.CurrentRow.Cells["code"].Value.ToString(), "True");
                            this.invoiceOp.CancelInvoice(ht);
                            // Detaches the invoice from its orders by nulling invoice_code on
                            // every order that carries this code. Single quotes in the code are
                            // doubled so the value stays inside the SQL string literal, e.g. A'1
                            // becomes 'A''1'.
                            this.DataHelper.Update("update orders set invoice_code=null where invoice_code='"+Convert.ToString(dgdInvoices.CurrentRow.Cells["code"].Value).Replace("'", "''")+"'");
                            MessageBox.Show("La cancelación se realizó exitosamente");
                            // Rerunning the search refreshes the grid, its colors and the first
                            // invoice's lines.
                            btnSchInvoices_Click(null, null);
                        }
                        else
                        {
                            try
                            {
                                // The stamped XML is looked up relative to the current working
                                // directory as serie-code.xml. When it isn't found the whole
                                // branch is skipped, with no message and no database change.
                                var xmlName = "../common/cfd/xml/" + serie + "-" + this.dgdInvoices.CurrentRow.Cells["code"].Value.ToString() + ".xml";
                                if (File.Exists(xmlName))
                                {
                                    var cancel = new Cancelacion();
                                    // The output path is built from the application base
                                    // directory, upper-cased with each "BIN" replaced. For
                                    // example, C:\APP\BIN\ with serie A and code 123 becomes
                                    // C:\APP\COMMON\CFD\XML\A-123-CANC.
                                    var xmlFileInfo = AppDomain.CurrentDomain.BaseDirectory.ToUpper().Replace("BIN", "COMMON\\CFD\\XML")
                                            + serie + "-" + this.dgdInvoices.CurrentRow.Cells["code"].Value.ToString() + "-CANC";
                                    // Builds the cancellation file from the certificate, key and
                                    // password under ../common/cfd and the grid's UUID. It is
                                    // written to the path above, which the send step then reads.
                                    cancel.crearXMLCancelacionArchivo("../common/cfd/" + cerRoute, "../common/cfd/" + keyRoute, csdPwd, this.dgdInvoices.CurrentRow.Cells["UUID"].Value.ToString(), xmlFileInfo);
                                    var production = true;
                                    // production is false only when emitRFC equals the fixed value
                                    // compared here, and true for every other issuer.
                                    if (emitRFC == "LAN7008173R5")
                                        production = false;
                                    cancel.enviarCancelacionArchivo(xmlFileInfo, timbradoUser, timbradoPassword, global::GeneraCFD.Properties.Settings.Default.GeneraCFD_ServiceTimbrado_Service, production);

                                    // The send step reports errors through MensajeDeError; any
                                    // non-empty message stops before the database is touched.
                                    if (!string.IsNullOrEmpty(cancel.MensajeDeError))
                                    {
                                        MessageBox.Show("No se pudo cancelar. " + cancel.MensajeDeError, "Problema al Cancelar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    else
                                    {
                                        // This is the same database cancellation as the no-UUID
                                        // branch, except that @invoice_code@ isn't passed.
                                        var ht = new Hashtable();
                                        ht.Add("@sale_invoice_id@", this.dgdInvoices.CurrentRow.Cells["sale_invoice_id"].Value.ToString(), "False");
                                        ht.Add("@subtotal@", this.dgdInvoices.CurrentRow.Cells["grand_total"].Value.ToString(), "False");
                                        ht.Add("@service_order_id@", this.dgdInvoices.CurrentRow.Cells["project_id"].Value.ToString(), "False");
                                        this.invoiceOp.CancelInvoice(ht);
                                        this.DataHelper.Update("update orders set invoice_code=null where invoice_code='" + Convert.ToString(dgdInvoices.CurrentRow.Cells["code"].Value).Replace("'", "''") + "'");
                                        MessageBox.Show("La cancelación se realizó exitosamente");
                                        btnSchInvoices_Click(null, null);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception thrown while building, sending or recording the
                                // cancellation is shown with its full ToString() text.
                                MessageBox.Show("Hubo un error al realizar la cancelacion " + ex.ToString());
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro.");
            }
        }

        private void dgdInvoices_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // When the grid has no current row, the click does nothing.
            if (this.dgdInvoices.CurrentRow != null)
            {
                loadLines();
            }
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A non-numeric copy count throws in Convert.ToInt32 and lands in the catch, which
                // asks for the number of copies; any other exception while printing shows the same
                // message. A count of 0 or less prints nothing.
                copies = Convert.ToInt32(mskCopies.Text);
                for (int i = 0; i < copies; i++)
                {
                    // Each copy restarts at the first detail row and at page 1, because docPrint
                    // reads and advances localPrintIndex and currentPage.
                    localPrintIndex = 0;
                    currentPage = 1;
                    printDialog.Document = print;
                    // The print dialog appears once per copy, and cancelling it skips only that
                    // copy.
                    if (printDialog.ShowDialog() == DialogResult.OK)
                        print.Print();
                }
            }
            catch
            {
                MessageBox.Show("Poner numero de copias");
            }
        }

        /// <summary>
        /// Draws the customer name, RFC, invoice date and address at positions read from
        /// ThemeConfig. Each position goes through float.Parse, so a non-numeric setting throws.
        /// </summary>
        private void invoiceHeader(Font font, SolidBrush brush, PrintPageEventArgs ev)
        {
            ev.Graphics.DrawString(mskTxtName.Text, font, brush, float.Parse(ThemeConfig.GetValue("nombreX")),
                float.Parse(ThemeConfig.GetValue("nombreY")), new StringFormat());
            ev.Graphics.DrawString(mskTxtRfc.Text, font, brush, float.Parse(ThemeConfig.GetValue("rfcX")),
                float.Parse(ThemeConfig.GetValue("rfcY")), new StringFormat());
            // The long runs of spaces in the format place the day, abbreviated month and year
            // apart within one drawn string.
            ev.Graphics.DrawString(dtpInvoiceDate.Value.ToString(" dd              MMM            yyyy"),
                font, brush, float.Parse(ThemeConfig.GetValue("fechaX")),
                float.Parse(ThemeConfig.GetValue("fechaY")), new StringFormat());
            string calle = mskTxtAddress.Text;
            string part1 = "";
            string part2 = calle;
            if (calle.Contains(", COL."))
            {
                int idx = calle.IndexOf(", COL.");
                part1 = calle.Substring(0, idx);
                part2 = calle.Substring(idx+1, calle.Length - idx - 1);
            }
            ev.Graphics.DrawString(part1, font, brush, float.Parse(ThemeConfig.GetValue("direccionX")) + 50,
                float.Parse(ThemeConfig.GetValue("direccionY")) - 20, new StringFormat());
            ev.Graphics.DrawString(part2, font, brush, float.Parse(ThemeConfig.GetValue("direccionX")),
                float.Parse(ThemeConfig.GetValue("direccionY")), new StringFormat());
        }

        protected void docPrint(object sender, PrintPageEventArgs ev)
        {
            
            int countDg = dgdInvoiceDetail.Rows.Count;
            int totalPages = 0;
            bool firstPage = true;
            while (countDg > 0)
            {
                if (countDg <= 12 && countDg > 0)
                {
                    countDg = 0;
                    totalPages++;
                }
                else
                {
                    if (firstPage) { countDg -= 18; firstPage = false; }
                    else countDg -= 22;
                    totalPages++;
                }
            }

            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            Font printFont = new Font(FontFamily.GenericSansSerif, 8);
            SolidBrush brush = new SolidBrush(System.Drawing.Color.Black);

            yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
            int localYPos = 0;
            int localPagePos = 0;
            int pageStart = 0;

            // The header is drawn on every page, not only the first.
            this.invoiceHeader(printFont, brush, ev);

            // Detail rows start 208 units down and step 14 units per row, added to the cantidad,
            // concepto and importe offsets.
            pageStart = 208;

            string descriptionDg;
            string qtyDg;
            string totalDg;

            // The grid can hold two column layouts. Whether unitary_price is present decides which
            // column names supply the description, quantity and line total.
            if (!dgdInvoiceDetail.Columns.Contains("unitary_price"))
            {
                descriptionDg = "product_name";
                qtyDg = "qty_required";
                totalDg = "total_sale";
            }
            else
            {
                descriptionDg = "description";
                qtyDg = "qty_saled";
                totalDg = "line_grand_total";
            }

            // 44 rows fit when no comments are printed, and each comment line takes one of them.
            int maxLines = 44;
            string vehicleComm = txtVehicleComments.Text;
            int comLines = 0;

            if (chkComPrint.Checked)
            {
                // Comment lines are cut to 50 characters and rejoined, each with a trailing
                // newline. With three lines, maxLines drops to 41 and comLines is 3.
                var commsplit = vehicleComm.Split('\n');
                vehicleComm = "";
                for (int k = 0; k < commsplit.Length; k++)
                {
                    if (commsplit[k].Length > 50)
                        commsplit[k] = commsplit[k].Substring(0, 50);
                    vehicleComm += commsplit[k] + "\n";
                }
                maxLines = maxLines - commsplit.Length;
                comLines = commsplit.Length;
            }

            // When more rows remain after localPrintIndex than maxLines, the limit becomes 45. For
            // example, without comments, 61 grid rows give 60 printable rows; since 60 > 44,
            // maxLines is 45.
            if (dgdInvoiceDetail.Rows.Count - 1 - localPrintIndex > maxLines)
            {
                maxLines = 45;
            }

            // Rows run from localPrintIndex up to, but not including, the grid's last row, with at
            // most maxLines per page.
            for (int i = localPrintIndex; i < dgdInvoiceDetail.Rows.Count - 1
                & i < maxLines + localPrintIndex; i++)
            {
                double qtyVal = 0;

                // A DBNull quantity counts as 0, and a zero quantity isn't drawn. The "#" format
                // prints the value rounded with no decimals, e.g. 2.6 prints as 3.
                if (dgdInvoiceDetail[qtyDg, i].Value != DBNull.Value) 
                    qtyVal = Convert.ToDouble(dgdInvoiceDetail[qtyDg, i].Value.ToString());

                if (qtyVal != 0)
                    ev.Graphics.DrawString(qtyVal.ToString("#"), printFont, brush, float.Parse(ThemeConfig.GetValue("cantidadX")), pageStart + localYPos
                         + float.Parse(ThemeConfig.GetValue("cantidadY")), new StringFormat());
                ev.Graphics.DrawString(dgdInvoiceDetail[descriptionDg, i].Value.ToString(), printFont, brush,
                    float.Parse(ThemeConfig.GetValue("conceptoX")), pageStart + localYPos + float.Parse(ThemeConfig.GetValue("conceptoY")),
                    new StringFormat());

                // A DBNull line total leaves the amount column blank; otherwise the amount is
                // printed in the current culture's currency format.
                if (dgdInvoiceDetail[totalDg, i].Value != DBNull.Value)

                    ev.Graphics.DrawString(
                        Convert.ToDouble(dgdInvoiceDetail[totalDg, i].Value.ToString()).ToString("c"),
                        printFont, brush, float.Parse(ThemeConfig.GetValue("importeX")), pageStart + localYPos + float.Parse(ThemeConfig.GetValue("importeY")),
                        new StringFormat());

                localYPos += 14; localPagePos = 612 + localYPos;

                // The page continues while the row's position stays above 850 and the row index
                // plus comLines stays under maxLines - 1. Tracing 61 rows with no comments and
                // maxLines 45: at i = 44 the check 44 < 44 fails, so the else branch runs.
                if (pageStart + localYPos < 850 & i + comLines < maxLines - 1 + localPrintIndex)
                {
                    ev.HasMorePages = false;
                }
                else
                {
                    // A continuation is needed while i + 2 is below the row count plus comLines.
                    // At i = 44, 46 < 61, so the note is drawn, HasMorePages is set and
                    // localPrintIndex becomes 45. i is then pushed to Rows.Count to end the loop,
                    // and the next call starts at row 45.
                    if (i + 2 < dgdInvoiceDetail.Rows.Count + comLines)
                    {
                        var invoiceId = 0;
                        // The note names the invoice id plus currentPage, e.g. id 500 on page 1
                        // reads "Continúa en folio 501". A non-numeric id leaves it at 0.
                        try { invoiceId = Convert.ToInt32(mskTxtInvoiceId.Text) + currentPage; }
                        catch { }

                        ev.Graphics.DrawString("Continúa en folio " + invoiceId, printFont, brush,
                            float.Parse(ThemeConfig.GetValue("conceptoX")), pageStart + localYPos + float.Parse(ThemeConfig.GetValue("conceptoY")),
                            new StringFormat());
                        ev.HasMorePages = true;
                        localPrintIndex = i + 1;
                        i = dgdInvoiceDetail.Rows.Count;
                    }
                    else
                        ev.HasMorePages = false;
                }
            }

            // Comments, subtotal, tax, total and amount in words appear only on the page that ends
            // the document.
            if (!ev.HasMorePages)
            {
                if (chkComPrint.Checked)
                {
                    // The comment block is raised 15 units per comment line from 300 plus the
                    // comentarios offset. With three lines it starts at 255 plus that offset.
                    ev.Graphics.DrawString(vehicleComm, printFont, brush,
                        float.Parse(ThemeConfig.GetValue("comentariosX")), 300 - comLines * 15 + float.Parse(ThemeConfig.GetValue("comentariosY")), new StringFormat());
                }

                // Parentheses are stripped from the amount-in-words text before printing.
                var amountWords = mskTxtAmount.Text.Replace("(", "");
                amountWords = amountWords.Replace(")", "");
                ev.Graphics.DrawString(mskTxtSubtotal.Text, printFont, brush,
                    float.Parse(ThemeConfig.GetValue("subtotalX")), float.Parse(ThemeConfig.GetValue("subtotalY")), new StringFormat());
                ev.Graphics.DrawString(mskTxtTaxTotal.Text, printFont, brush,
                    float.Parse(ThemeConfig.GetValue("ivaX")), float.Parse(ThemeConfig.GetValue("ivaY")), new StringFormat());
                ev.Graphics.DrawString(mskTxtTotal.Text, printFont, brush,
                    float.Parse(ThemeConfig.GetValue("totalX")), float.Parse(ThemeConfig.GetValue("totalY")), new StringFormat());
                ev.Graphics.DrawString(amountWords.ToString(), printFont, brush,
                    float.Parse(ThemeConfig.GetValue("letraX")), float.Parse(ThemeConfig.GetValue("letraY")), new StringFormat());
            }
            // currentPage advances once per page, so the next continuation note names the
            // following folio.
            currentPage++;
            brush.Dispose();
        }
    }
}
