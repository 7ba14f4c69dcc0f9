/*
 * Connects the invoice form's buttons, tip box, invoice grid and label-buttons to the form's
 * search, load, validation, save and cancel routines, and moves the user between the search tab
 * and the invoice tab. Picking a search result fills shared fields such as invoiceCode, localCode,
 * orderID, isGlobalInvoice and isCanceled before LoadInvoiceTabPage runs, so later handlers work
 * on that invoice. Label-buttons work in two steps: the Click handler fills the shared Variables
 * table, and the OpenToReturn handler reads what was left in Variables afterwards. Customer
 * lookups turn a returned bpartner_id into a customer or legal code through DataHelper queries.
 */
#region Using directives
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
#endregion Using directives

namespace Pritelor.Suite.Erp.Forms
{
    public partial class POSInvoiceStdForm : SuiteForm
    {    
        #region Events

        private void btnClean_Click(object sender, System.EventArgs e)
        {
            CleanSearchFields();
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            InvoiceSearch();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            InvoiceSearch();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the invoice tab in new, non-global mode; the mode reaches LoadInvoiceTabPage
        /// through its second argument, and isGlobalInvoice is set only after that call returns.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {            
            LoadInvoiceTabPage(false, false);
            isGlobalInvoice = false;
            LoadAccDetail();
        }

        private void btnLoadSaleOrder_Click(object sender, System.EventArgs e)
        {
            LoadSaleOrder(false);    
        }

        /// <summary>
        /// Goes back from the invoice tab to the search tab and clears the reload flags, including
        /// firstReload, which is set when a cancelled invoice is reissued, so the next invoice
        /// starts fresh.
        /// </summary>
        private void btnCancelInvoice_Click(object sender, System.EventArgs e)
        {
            SwapPage(tabPageSearch, tabPageInvoice);
            invoiceReloaded = false;
            firstReload = false;
            CleanSearchFields();
        }

        private void btnDetail_Click(object sender, System.EventArgs e)
        {
            // Needs both a current row and at least one selected row; otherwise the user is only
            // told to pick a record.
            if (dgdInvoicesResults.CurrentRowIndex >= 0 && dgdInvoicesResults.SelectedDataRows.Count > 0)
            {
                // A sale_invoice_type of "2" marks a global invoice, which is not tied to one sale
                // order, so localCode and orderID are cleared for it below.
                isGlobalInvoice = dgdInvoicesResults.GetCurrentCellValue("sale_invoice_type").ToString() == "2";
                invoiceLocalCode = dgdInvoicesResults.GetCurrentCellValue("invoice_local_code").ToString();
                invoiceCode = dgdInvoicesResults.GetCurrentCellValue("code").ToString();
                
                if (!isGlobalInvoice)
                {
                    localCode = dgdInvoicesResults.GetCurrentCellValue("local_code").ToString();
                    // With invoiceByOrderId the invoice_doc_code column already holds the order
                    // id; otherwise it is passed as @account_id@ to SearchSaleOrders and the
                    // order_id of the first returned row is used. If that search fails or finds no
                    // rows, orderID keeps whatever value it had before.
                    if (invoiceByOrderId)
                        orderID = Convert.ToInt32(dgdInvoicesResults.GetCurrentCellValue("invoice_doc_code"));
                    else
                    {
                        // parameters is shared by the form's searches, so it is cleared to drop
                        // values left by an earlier search.
                        parameters.Clear();
                        parameters.Add("@account_id@", dgdInvoicesResults.GetCurrentCellValue("invoice_doc_code").ToString(), "False");
                        if (invoiceOp.SearchSaleOrders(parameters) && invoiceOp.DataHelper.Next())
                            orderID = Convert.ToInt32(invoiceOp.DataHelper.FieldValue("order_id"));
                    }
                }
                else
                {
                    localCode = "";
                    orderID = 0;
                }

                // A status of "5" marks the invoice as cancelled; the flag is set before
                // LoadInvoiceTabPage runs.
                isCanceled = dgdInvoicesResults.GetCurrentCellValue("status").ToString() == "5";
                LoadInvoiceTabPage(true, isGlobalInvoice);

                // enableBtnPolicy ends true only when accounting is enabled and
                // plCurrent.LoadByDocument finds a policy for this form's name and the invoice
                // code; each if stores the combined result back. Example: accounting on but no
                // policy found gives false, which hides both btnPolicy and lblPolicyDesc.
                bool enableBtnPolicy = true;
                if (enableBtnPolicy = enableBtnPolicy && accountingEnable)
                {
                    // Cleared first because the lines below append with +=; without it, text from
                    // a previously viewed invoice would stay in the label.
                    lblPolicyDesc.Text = "";
                    if (enableBtnPolicy = enableBtnPolicy && plCurrent.LoadByDocument(this.Name, invoiceCode))
                    {
                        lblPolicyDesc.Text += "Póliza " + plCurrent.Id.ToString() + ", generada el dia " + plCurrent.Date.ToString("yyyy/MM/dd") + ": \n";
                        lblPolicyDesc.Text += plCurrent.Description + "\n";
                    }
                }
                btnPolicy.Visible = enableBtnPolicy;
                lblPolicyDesc.Visible = enableBtnPolicy;
            }
            else
                MessageBox.Show("Favor de seleccionar un registro para poder mostrar su detalle.",
                                "Aviso",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
        }

        private void btnPrintInvoice_Click(object sender, System.EventArgs e)
        {   
            // With no lines to invoice only a notice is shown and nothing is validated or saved.
            if (currentLinesToInvoice == 0)
            {
                MessageBox.Show("No existen líneas para facturar.",
                                "Aviso",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
            else
            {
                // Line checks apply only to non-global invoices, and column types are checked only
                // when the invoice is not for products. Any failed check returns before the
                // legal-info and total checks run.
                if (!isGlobalInvoice)
                {
                    if (!invoiceForProducts)
                        if (!ValidateColumnTypes())
                            return;

                    if (!ValidateConceptLength())
                        return;
                }

                // && short-circuits, so ValidateTotalAmt runs only after ValidateLegalInfo passes,
                // and SavePrintInvoice only when both pass.
                if (ValidateLegalInfo() && ValidateTotalAmt())
                    SavePrintInvoice();
            }
        }

        private void btnDeleteInvoiceLine_Click(object sender, System.EventArgs e)
        {
            // A null DataSource means no lines are bound yet; this check also guards the DataView
            // cast used below.
            if (dgdInvoice.DataSource == null || dgdInvoice.SelectedDataRows.Count == 0)
            {
                MessageBox.Show("Favor de seleccionar una línea para poder eliminarla.",
                                "Aviso",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
            else
            {
                if (MessageBox.Show("¿Esta seguro que desea eliminar la línea seleccionada?",
                                    "Aviso",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    (dgdInvoice.DataSource as DataView).Table.Rows.RemoveAt(dgdInvoice.CurrentRowIndex);
                    // After the row is removed, lastCell and lastCellComments may point past the
                    // last row; each is reset to the grid's current cell when its row number is
                    // above Count - 1. Example: with 3 rows left, a stored row number of 3 is
                    // reset.
                    if (lastCell.RowNumber > (dgdInvoice.DataSource as DataView).Table.Rows.Count - 1)
                        lastCell = dgdInvoice.CurrentCell;
                    if (lastCellComments.RowNumber > (dgdInvoice.DataSource as DataView).Table.Rows.Count - 1)
                        lastCellComments = dgdInvoice.CurrentCell;
                    // The line count and totals are recomputed so the labels match the remaining
                    // rows.
                    RefreshCurrentLinesToInvoice();
                    RefreshTotals();
                    MessageBox.Show("Se eliminó la línea correctamente.",
                                    "Aviso",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }
            }
        }

        private void btnGlobalInvoice_Click(object sender, System.EventArgs e)
        {
            // The global mode reaches LoadInvoiceTabPage through its second argument;
            // isGlobalInvoice is set only after that call returns.
            LoadInvoiceTabPage(false, true);
            isGlobalInvoice = true;
        }

        private void btnLoadGlobalInvoice_Click(object sender, System.EventArgs e)
        {
            LoadSaleOrders(false);
        }

        private void mskTxtInvoiceCode_Leave(object sender, System.EventArgs e)
        {
            ValidateInvoiceCode();
        }

        private void mskTxtTip_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Drops the first character of lblTotal, the currency symbol when that label uses
                // the "c" format, adds the tip and rounds to cents through Convert.ToInt32, which
                // rounds halves to even. Example: a total of $100.50 and a tip of 12.25 give
                // 112.75, shown in the current culture's currency format.
                if (mskTxtTip.Text != "")
                    lblTotalWithTip.Text = (Convert.ToDouble(Convert.ToInt32(((Convert.ToDouble(lblTotal.Text.Remove(0, 1)) + Convert.ToDouble(mskTxtTip.Text))) * 100) / 100d)).ToString("c");
                else
                    lblTotalWithTip.Text = lblTotal.Text;
            }
            catch
            {
                // Any conversion failure, such as a non-numeric tip, resets the tip to 0.00 and
                // shows the plain total.
                mskTxtTip.Text = "0.00";
                lblTotalWithTip.Text = lblTotal.Text;
            }
        }

        private void mskTxtTip_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Normalizes the tip when the box is left, rounding to cents and formatting with
                // "F", which uses the culture's default decimal digits; with two digits, 5.5
                // becomes "5.50".
                mskTxtTip.Text = Convert.ToDouble(Convert.ToInt32(Convert.ToDouble(mskTxtTip.Text) * 100) / 100d).ToString("F");
            }
            catch
            {
                mskTxtTip.Text = "0.00";
                lblTotalWithTip.Text = lblTotal.Text;
            }
        }

        /// <summary>
        /// Runs the same line checks as printing whenever the current cell changes, but their
        /// results are ignored, so an invalid line does not stop the user from moving between
        /// cells.
        /// </summary>
        private void dgdInvoice_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!isGlobalInvoice)
            {
                if (!invoiceForProducts)
                    ValidateColumnTypes();

                ValidateConceptLength();
            }
        }

        /// <summary>
        /// Same checks as on cell change, run when focus leaves the grid; the results are ignored
        /// here too.
        /// </summary>
        private void dgdInvoice_Leave(object sender, System.EventArgs e)
        {
            if (!isGlobalInvoice)
            {
                if (!invoiceForProducts)
                    ValidateColumnTypes();

                ValidateConceptLength();
            }
        }

        private void lblBtnCustomerRFC_Click(object sender, EventArgs e)
        {
            // A fresh table keeps a bpartner_id left by an earlier lookup from being read in
            // OpenToReturn.
            Variables = new Hashtable();
        }

        private void lblBtnCustomerRFC_OpenToReturn(object sender, EventArgs e)
        {
            // Nothing changes if no bpartner_id came back, if it does not parse as a long, or if
            // no customer row matches it. When a customer is found it is loaded, its legal code
            // goes into the RFC box, and lblBtnLoadCustomerInfo.ForceClick is then called with
            // that RFC in place.
            if (Variables.Contains("bpartner_id"))
            {
                long bpartnerId;
                if (long.TryParse(Variables["bpartner_id"].ToString(), out bpartnerId) &&
                    DataHelper.Query(@"SELECT customer_id FROM customers WHERE bpartner_id=" + bpartnerId.ToString(),
                                     new Pritelor.Next.Collections.Hashtable()))
                {
                    if (DataHelper.Next())
                    {
                        customer.DataHelper = DataHelper;
                        // customer shares the form's DataHelper; the customer_id is read from the
                        // current row as the argument before LoadCustomer uses that same helper.
                        customer.LoadCustomer(Convert.ToInt32(DataHelper.FieldValue("customer_id")));
                        mskTxtCustomerRFC.Text = customer.LegalCode;
                        lblBtnLoadCustomerInfo.ForceClick();
                    }
                }
            }
        }

        private void lblBtnLoadCustomerInfo_Click(object sender, EventArgs e)
        {
            // Three cases: an empty RFC with a loaded customer opens the edit window for that
            // customer; a typed RFC either loads the matching customer and sets Cancel, or opens
            // the add window prefilled with the RFC; an empty RFC with no customer sets Cancel and
            // returns focus to the RFC box. Cancel decides whether the label-button goes on after
            // Click.
            if (mskTxtCustomerRFC.Text == "" && customer.CustomerID > 0)
            {
                // Show window to EDIT CUSTOMER INFO
                lblBtnLoadCustomerInfo.Cancel = false;
                Variables = new Hashtable();
                Variables.Add("fromDeliveryService", true);
                Variables.Add("isEdition", true);
                Variables.Add("store_id", storeID);
                Variables.Add("customer", customer);
                Variables.Add("validateLegalInfo", true);
                mskTxtCustomerRFC.Text = "";
            }
            else if (mskTxtCustomerRFC.Text != "")
            {
                if (SearchLegalCustomerInfo())
                {
                    lblBtnLoadCustomerInfo.Cancel = true;
                    LoadCustomerInfo();
                }
                else  // Show window to ADD CUSTOMER INFO
                {
                    lblBtnLoadCustomerInfo.Cancel = false;
                    Variables = new Hashtable();
                    Variables.Add("fromDeliveryService", true);
                    Variables.Add("isEdition", false);
                    Variables.Add("store_id", storeID);
                    Variables.Add("newPhoneNum", "");
                    Variables.Add("validateLegalInfo", true);
                    Variables.Add("rfc", mskTxtCustomerRFC.Text);
                }
                // The RFC box is emptied once its text has been used for the search or copied into
                // Variables.
                mskTxtCustomerRFC.Text = "";
            }
            else
            {
                lblBtnLoadCustomerInfo.Cancel = true;
                mskTxtCustomerRFC.Focus();
            }
        }

        private void lblBtnLoadCustomerInfo_OpenToReturn(object sender, EventArgs e)
        {
            // Both customer label-buttons hand the window's results to OpenToReturnCustomer.
            OpenToReturnCustomer();
        }

        private void lblBtnEditCustomer_OpenToReturn(object sender, EventArgs e)
        {
            OpenToReturnCustomer();        
        }

        private void lblBtnEditCustomer_Click(object sender, EventArgs e)
        {
            // Show window to EDIT CUSTOMER INFO
            Variables = new Hashtable();
            Variables.Add("fromDeliveryService", true);
            Variables.Add("isEdition", true);
            Variables.Add("store_id", storeID);
            Variables.Add("customer", customer);
            Variables.Add("validateLegalInfo", true);        
        }

        private void lblBtnSchCustomerID_OpenToReturn(object sender, EventArgs e)
        {
            // Fills the search RFC box with the chosen business partner's legal code; nothing
            // changes if the id is missing, does not parse or matches no row.
            long bpartnerId;
            if (Variables.Contains("bpartner_id"))
                if (long.TryParse(Variables["bpartner_id"].ToString(), out bpartnerId) &&
                    DataHelper.Query(@"SELECT legal_code FROM business_partners WHERE bpartner_id=" + bpartnerId.ToString(),
                                     new Pritelor.Next.Collections.Hashtable()))
                    if (DataHelper.Next())
                        mskTxtSchCustomerRFC.Text = DataHelper.FieldValue("legal_code").ToString();
        }
        #endregion Events

        #region Methods
        private void lblBtnInvoiceCancel_Click(object sender, EventArgs e)
        {
            Variables = new Hashtable();
            // Result starts as Cancel, so OpenToReturn cancels nothing unless the window sets
            // Result to OK; the unchecked cast there depends on this entry being present.
            Variables.Add("Result", DialogResult.Cancel);
        }

        private void lblBtnInvoiceCancel_OpenToReturn(object sender, EventArgs e)
        {
            if ((DialogResult)Variables["Result"] == DialogResult.OK)
            {
                if (CancelInvoice())
                {
                    // With accounting enabled the linked policy is cancelled once the invoice is.
                    if (accountingEnable)
                        plCurrent.Cancel(plCurrent.LocalCode, Convert.ToInt32(AppSession.UserId));
                    // Global invoices, and a declined prompt, go back to the search tab through
                    // btnCancelInvoice.PerformClick, which also resets the reload flags and search
                    // fields. Accepting sets firstReload before SetNewComponents and
                    // ReLoadCancelInvoice(true), so the cancelled invoice's data is loaded into a
                    // new one.
                    if (!isGlobalInvoice)
                    {
                        if (MessageBox.Show("La Factura se ha cancelado con éxito. \n ¿Desea generar una nueva factura con los datos de la factura cancelada?",
                                            "Factura Cancelada",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            firstReload = true;
                            SetNewComponents();
                            ReLoadCancelInvoice(true);
                        }
                        else
                        {
                            btnCancelInvoice.PerformClick();
                        }
                    }
                    else
                        btnCancelInvoice.PerformClick();
                }
                else
                {
                    MessageBox.Show("La Factura no pudo ser cancelada. \n" +
                                    "Favor intentarlo de nuevo.",
                                    "Error Cancelando Factura",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                }
            }
        }

        private void btnPolicy_Click(object sender, EventArgs e)
        {
            if (plCurrent.Id > 0)
            {
            }
        }
        #endregion Methods
    }
}
