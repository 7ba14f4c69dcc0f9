/*
 * Fills an invoice form's detail tab from the selected row of the invoices grid, manages per-store
 * folio counters, and converts a note into an invoice. btnInvoiceDetail_Click copies the current
 * dgdInvoices row into the detail controls and derives the subtotal and tax from the line rows and
 * the stored grand total. The folio helpers read and advance the invoice_sequence counters through
 * per-store database sequences. btnConvert_Click checks the new folio, then rewrites payment,
 * treasury and sale_invoices records to type 1. Most handlers depend on the current dgdInvoices
 * row, and each base.DataHelper query replaces the helper's DataTable, so results are read right
 * after the query that produced them.
 */
using System;
using System.Data;

using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;

using System.Windows.Forms;
using System.Collections.Generic;
using Pritelor.Next;


using CYVEVIK;
using wnvhtmlconvert;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Linq;


namespace Pritelor.Suite.Erp.Forms
{
    public partial class InvoiceStdForm : TemplateForm2
    {
        private void btnInvoiceDetail_Click(object sender, System.EventArgs e)
        {
            // Does nothing at all when no invoice cell is selected.
            if (dgdInvoices.CurrentCell != null)
            {
                // The detail grid reuses the lines grid's data source and column map, then applies
                // its column formatting.
                dgdInvoiceDetail.DataSource = dgdInvoiceLines.DataSource;
                dgdInvoiceDetail.ColumnHashTable = dgdInvoiceLines.ColumnHashTable;
                dgdInvoiceDetail.SetColumnFormat();
                mskDiscount.Text = Convert.ToDouble(dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["discount"].Value).ToString("n");
                mskTip.Text = Convert.ToDouble(dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["tip_amt"].Value).ToString("n");
                double subtotal = 0;
                double tax = 0;
                double amount;
                // The last grid row is not summed. With 3 rows, only rows 0 and 1 add their
                // total_sale to the subtotal.
                for (int i = 0; i < dgdInvoiceDetail.Rows.Count - 1; i++)
                {
                    subtotal += Convert.ToDouble(dgdInvoiceDetail.Rows[i].Cells["total_sale"].Value.ToString());
                }
                mskTxtName.Text = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["name"].Value.ToString();
                // An empty street means the row only has a single address field. When that
                // happens, the number, neighborhood, city, state and postal code boxes keep
                // whatever they showed before.
                if (dgdInvoices.CurrentRow.Cells["street"].Value.ToString() == "")
                    mskTxtAddress.Text = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["address"].Value.ToString();
                else
                {
                    mskTxtAddress.Text = dgdInvoices.CurrentRow.Cells["street"].Value.ToString();
                    mskNoExt.Text = dgdInvoices.CurrentRow.Cells["no_ext"].Value.ToString();
                    mskNoInt.Text = dgdInvoices.CurrentRow.Cells["no_int"].Value.ToString();
                    mskNeighborhood.Text = dgdInvoices.CurrentRow.Cells["neighborhood"].Value.ToString();
                    mskCity.Text = dgdInvoices.CurrentRow.Cells["city"].Value.ToString();
                    mskState.Text = dgdInvoices.CurrentRow.Cells["state"].Value.ToString();
                    mskPostalCode.Text = dgdInvoices.CurrentRow.Cells["postal_code"].Value.ToString();
                }



                mskTxtRfc.Text = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["legal_code"].Value.ToString();
                mskTxtInvoiceId.Text = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["code"].Value.ToString();
                // invCode and invID record which invoice is loaded in the detail tab, for use
                // outside this method.
                invCode = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["code"].Value.ToString();
                invID = Convert.ToInt32(dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["sale_invoice_id"].Value.ToString());
                // The discount is taken off after the line totals are summed, so the subtotal
                // shown is net of discount.
                if (mskDiscount.Text != "") subtotal -= Convert.ToDouble(mskDiscount.Text);
                mskCustomerID.Text = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["customer_id"].Value.ToString();
                mskEmail.Text = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["emails"].Value.ToString();
                mskTxtSubtotal.Text = subtotal.ToString("c");
                amount = Convert.ToDouble(dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["grand_total"].Value.ToString());
                mskTxtLoadSOData.Text = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["project_id"].Value.ToString();
                // The notes list ends up holding only the project_id value.
                if (lstNotes.Items.Count > 0) lstNotes.Items.Clear();
                lstNotes.Items.Add(mskTxtLoadSOData.Text);
                mskTxtTotal.Text = amount.ToString("c");
                // Tax is not read from the row. It is the grand total minus the discounted
                // subtotal. For example, lines of 100 and 50 with a discount of 10 give a subtotal
                // of 140, and a grand total of 162.40 then gives a tax of 22.40.
                tax = amount - subtotal;
                mskTxtTaxTotal.Text = tax.ToString("c");
                txtVehicleComments.Text = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["description"].Value.ToString();
                // lblCFD is shown only when the sello column has text.
                if (dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["sello"].Value.ToString() == "") lblCFD.Visible = false;
                else lblCFD.Visible = true;
                // This direct cast needs date_invoiced to hold a DateTime value.
                dtpInvoiceDate.Value = (DateTime)dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["date_invoiced"].Value;
                mskTxtCreditDays.Text = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["credit_days"].Value.ToString();
                // When the combo already has this type, assigning it again would not change the
                // selection, so the handler is called directly to run the type-dependent setup
                // either way.
                if (cmbType.SelectedValue.ToString() == dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["typid"].Value.ToString())
                    cmbType_SelectedValueChanged(null, null);
                else
                    cmbType.SelectedValue = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["typid"].Value;
                //Consulta para checar tax
                if (cmbType.SelectedValue.ToString() == "2" & dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["tax_amt"].Value.ToString()!= "0.0000")
                    mskTxtTax.Text = "16";
                mskTxtAmount.Text = convertirNumero(amount, 1);
                tabControlContent.SelectedTab = tabPageDetail;
                // An empty pay method or account number shows the fixed text "NO IDENTIFICADO"
                // instead of a blank.
                if (dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["pay_method"].Value.ToString() == "")
                    mskPayMethod.Text = "NO IDENTIFICADO";
                else
                    mskPayMethod.Text = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["pay_method"].Value.ToString();
                if (dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["acc_number"].Value.ToString() == "")
                    mskAccNumber.Text = "NO IDENTIFICADO";
                else
                    mskAccNumber.Text = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["acc_number"].Value.ToString();
                // Each combo is set only when its column has a value. Otherwise the earlier
                // selection stays.
                if (dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["pay_method_id"].Value.ToString() != "")
                    cmbPayMethod.SelectedValue = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["pay_method_id"].Value;
                if (dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["pay_method_cond"].Value.ToString() != "")
                    cmbPMethod.SelectedValue = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["pay_method_cond"].Value;
                if (dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["cfdi_usage_id"].Value.ToString() != "")
                    cmbUsage.SelectedValue = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["cfdi_usage_id"].Value;
                prepareToPrint(false);
            }
        }

        private void prepareToPrint(bool state)
        {

        }

        
        /// <summary>
        /// Reads the first invoice_sequence row for the store. A store with no row makes Rows[0]
        /// throw.
        /// </summary>
        private int getStoreInvoiceId(int storeID)
        {
            base.DataHelper.Query("SELECT invoice_id FROM invoice_sequence WHERE store_id = '" + storeID + "'");
            return Convert.ToInt32(base.DataHelper.DataTable.Rows[0]["invoice_id"].ToString());
        }

        private int getStoreNoteId(int storeID)
        {
            base.DataHelper.Query("SELECT note_id FROM invoice_sequence WHERE store_id = '" + storeID + "'");
            return Convert.ToInt32(base.DataHelper.DataTable.Rows[0]["note_id"].ToString());
        }

        /// <summary>
        /// Takes the next value from the store's own sequence, whose name ends in the store id
        /// (store 3 uses "sq_sale_invoices_3"). It then stores that value as the store's invoice_id
        /// in invoice_sequence.
        /// </summary>
        private void updateStoreInvoiceId()
        {
            int invoice_id = base.SqlHelper.NextValue("sq_sale_invoices_" + cmbStore.SelectedValue);

            base.DataHelper.Query("update invoice_sequence set invoice_id ='" + invoice_id + "' where store_id = '" + cmbStore.SelectedValue + "'");
        }

        /// <summary>
        /// Works like updateStoreInvoiceId, but uses the "sq_sale_notes_" sequence and the note_id
        /// column.
        /// </summary>
        private void updateStoreNoteId()
        {
            int note_id = base.SqlHelper.NextValue("sq_sale_notes_" + cmbStore.SelectedValue);

            base.DataHelper.Query("update invoice_sequence set note_id ='" + note_id + "' where store_id = '" + cmbStore.SelectedValue + "'");
        }

        private void btnDeleteLine_Click(object sender, System.EventArgs e)
        {
            if (dgdInvoiceDetail.CurrentCell != null)
            {
                // A line can be deleted only while the grid has more than 2 rows. With 3 rows one
                // can go, with 2 rows none can.
                if (dgdInvoiceDetail.Rows.Count > 2)
                {
                    if (System.Windows.Forms.MessageBox.Show("¿Desea eliminar la linea?", "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        dgdInvoiceDetail.Rows.Remove(dgdInvoiceDetail.CurrentRow);
                    }

                }

            }
        }
        private void btnConvert_Click(object sender, System.EventArgs e)
        {
            double taxamt = 0, subt = 0;
            string code = "0";
            if (dgdInvoices.CurrentCell != null)
            {
                // The inputs are checked in a fixed order: folio, RFC, address, then name. Only
                // the first empty one is reported and focused.
                if (mskConvCode.Text == "")
                {
                    MessageBox.Show("Favor de ingresar folio");
                    mskConvCode.Focus();
                }
                else if (txtConvertRFC.Text == "")
                {
                    MessageBox.Show("Favor de ingresar RFC");
                    txtConvertRFC.Focus();
                }
                else if (mskConvAddress.Text == "")
                {
                    MessageBox.Show("Favor de ingresar Direccion");
                    mskConvAddress.Focus();
                }
                else if (mskConvName.Text == "")
                {
                    MessageBox.Show("Favor de ingresar Nombre");
                    mskConvName.Focus();
                }
                else
                {
                    string newCode = mskConvCode.Text;
                    string invoiceID = dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["sale_invoice_id"].Value.ToString();
                    Hashtable variable = new Hashtable();


                    variable.Add("@code@", newCode, "True");
                    variable.Add("@store_id@", dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["store_id"].Value.ToString(), "False");
                    // The duplicate check is read from base.DataHelper.DataTable, so
                    // CheckInvoiceId must leave its rows there. Any row means the folio is already
                    // used in that row's store.
                    invoiceOp.CheckInvoiceId(variable);
                    variable.Remove("@store_id@");
                    if (base.DataHelper.DataTable.Rows.Count > 0)
                    {
                        MessageBox.Show("El folio proporcionado ya existe. Favor de verificarlo");
                        mskConvCode.Focus();
                    }
                    else
                    {
                        // If no sale_invoices row is found, taxamt and subt stay 0 and the
                        // paid-amount prompt is skipped.
                        base.DataHelper.Query("select paid_amt,tax_amt,subtotal,code from sale_invoices where sale_invoice_id=" + invoiceID);
                        if (base.DataHelper.Next())
                        {
                            taxamt = Convert.ToDouble(base.DataHelper.FieldValue("tax_amt").ToString());
                            subt= Convert.ToDouble(base.DataHelper.FieldValue("subtotal").ToString());
                            code = base.DataHelper.FieldValue("code").ToString();
                            // A note that already has payments asks for confirmation. Cancel
                            // leaves every record untouched.
                            if (Convert.ToDouble(base.DataHelper.FieldValue("paid_amt").ToString()) > 0)
                            {
                                if (MessageBox.Show("La nota ya esta pagada, seguro que desea cambiar a factura?",
                                "Factura Pagada", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Cancel)
                                    return;
                            }
                        }
                        // Type "1" rows are refused here. This happens after the paid prompt, so
                        // an invoice can still trigger that prompt first.
                        if (dgdInvoices.Rows[dgdInvoices.CurrentRowIndex].Cells["typid"].Value.ToString() == "1")
                        {
                            MessageBox.Show("No puede convertirse una factura");
                        }
                        else
                        {
                            string amounts = "";
                            // When the stored tax is zero, tax and grand total are recalculated in
                            // SQL at 16% of the stored subtotal. A subtotal of 100 becomes tax 16
                            // and grand total 116.
                            if (taxamt == 0)
                            {
                                taxamt = subt * 0.16;
                                amounts = ",tax_amt=subtotal*.16,grand_total=subtotal*1.16";
                            }
                            // The payment document, the treasury invoice codes and the treasury
                            // affected_docs are relabeled with the new folio before sale_invoices
                            // itself changes. Single quotes in the typed text are doubled before
                            // they go into the SQL.
                            base.DataHelper.Update("update sale_payment_docs set code='" + mskConvCode.Text.Replace("'", "''") + "' where doc_id='" + invoiceID + "'");
                            base.DataHelper.Update("update treasury_incomes_invoices set invoice_code='" + mskConvCode.Text.Replace("'", "''") + "' FROM treasury_incomes ti INNER JOIN sale_payment_docs spd ON spd.sale_payment_id=ti.sale_payment_id "
                                + " where  ti.treasury_incomes_id=treasury_incomes_invoices.treasury_incomes_id AND spd.doc_id="+invoiceID+" ");
                            base.DataHelper.Update("update treasury_incomes set affected_docs='" + mskConvCode.Text.Replace("'", "''") + "' FROM sale_payment_docs spd WHERE spd.sale_payment_id=treasury_incomes.sale_payment_id  AND spd.doc_id=" + invoiceID + " ");
                            // This sets type 1, the RFC text as invoice_doc_code, the new code,
                            // any recalculated amounts, and the customer name and address, all in
                            // one statement.
                            base.DataHelper.Update("update sale_invoices set type=1,invoice_doc_code='" + txtConvertRFC.Text.Replace("'", "''") + "',code='" + newCode.Replace("'", "''") + "' "+amounts+",customer_name='" + mskConvName.Text.Replace("'", "''") + "',customer_address='" + mskConvAddress.Text.Replace("'", "''") + "' where sale_invoice_id=" + invoiceID + "");
                            // Success is judged only by the helper's exception message text after
                            // these updates.
                            if (base.DataHelper.exception.Message == "No Exception")
                            {
                                MessageBox.Show("Nota convertida a factura exitosamente");
                                if (MessageBox.Show("¿Desea imprimir una copia del documento?", "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // To print, the form switches to type 1, reloads the detail
                                    // tab, overwrites the RFC with the one typed for the
                                    // conversion, runs the timer handler, and then prints.
                                    // Declining the print reruns the invoice search instead.
                                    cmbType.SelectedValue = 1;
                                    btnInvoiceDetail_Click(null, null);
                                    mskTxtRfc.Text = txtConvertRFC.Text;
                                    tmr_Tick(null, null);
                                    btnPrint_Click(null, null);
                                }
                                else
                                    btnSchInvoices_Click(null, null);
                            }
                            else
                                System.Windows.Forms.MessageBox.Show("No se pudo realizar la conversion");
                        }
                    }
                }
            }
            else
                MessageBox.Show("Debe seleccionar un registro.");
        }

        private void btnCharge_Click(object sender, System.EventArgs e)
        {
            if (dgdInvoices.CurrentCell == null)
            {
                System.Windows.Forms.MessageBox.Show("Favor de seleccionar un registro.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else
            {
                // Documents with statid 5 cannot be charged. Any other status opens the
                // receivables search dialog, passing the row's customer_id under the "servord"
                // key.
                if (Convert.ToInt32(dgdInvoices.CurrentRow.Cells["statid"].Value.ToString()) != 5)
                {
                    new ReceivableAccountsSearchForm()
                    {
                        DataHelper = base.DataHelper,
                        ParentForm = this,

                        Variables = { 
							{"servord",dgdInvoices.CurrentRow.Cells["customer_id"].Value.ToString()}							
						}
                    }.InitializeDialogForm();
                }

                else
                {
                    System.Windows.Forms.MessageBox.Show("No es posible realizar cobros de un documento cancelado");
                }
            }

        }

        private void mskTxtCreditDays_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The expiration date is the invoice date plus the credit days. For example, 30
                // credit days give a date 30 days after the invoice date.
                dteExpDate.Value = dtpInvoiceDate.Value.AddDays(Convert.ToDouble(mskTxtCreditDays.Text));
            }
            catch { }
        }

        private void btnCustomers_Click(object sender, System.EventArgs e)
        {
            // The customer search tab is added only once and is selected on every click.
            if (!tabControlContent.TabPages.Contains(tabSearchCustomers))
            {
                tabControlContent.TabPages.Add(tabSearchCustomers);
            }
            tabControlContent.SelectedTab = tabSearchCustomers;
            LoadCustomers();
        }
        private void dgdInvoices_CurrentCellChanged(object sender, EventArgs e)
        {
            // Lines are not reloaded while the loading flag is set or no row is current, but the
            // grid summary is recalculated on every cell change.
            if (dgdInvoices.CurrentRow != null && !loading)
            {
                loadLines();
            }
            SumarizeGrid(dgdInvoices);
        }

        /// <summary>
        /// A double-click works the same as pressing the detail button on the current row.
        /// </summary>
        private void dgdInvoices_DoubleClick(object sender, EventArgs e)
        {
            btnInvoiceDetail_Click(null, null);
        }

        private void dgdCustomers_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a customer applies that customer, the same as the apply button.
            btnSchApplyCustomer_Click(null, null);
        }

        private void btnSuggestCode_Click(object sender, EventArgs e)
        {
            GetInvoiceID();
        }

        private void dgdInvoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting by a header can leave row colors out of place, so the colors are reapplied
            // after each header click.
            SetGridColors(dgdInvoices);
        }
    }
}
