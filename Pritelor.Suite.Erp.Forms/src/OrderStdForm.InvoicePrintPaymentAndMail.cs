/*
 * Event handlers behind an order form's detail panel, covering five jobs: clearing the entry
 * fields, looking up a customer, sending a selected sale to an invoice dialog, recording a
 * payment, and producing and emailing a quote or sales-order PDF. The print and mail steps share
 * one file-naming scheme. The prefix is "V-" when cmbStatusDet holds "1" and "C-" otherwise,
 * followed by the order id from mskIDDet. btnSendMail only goes ahead once btnPrint has written
 * that PDF. Database work goes through the shared DataHelper. Each call is judged successful by
 * checking whether DataHelper.exception.Message equals "No Exception".
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;
using Pritelor.Suite.Forms;
using Pritelor.Api.Utilities;
using Pritelor.Suite.Core.Operations;
using System.Diagnostics;
using Winnovative.WnvHtmlConvert;
using System.IO;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class OrderStdForm : TemplateForm2
    {
        /// <summary>
        /// Returns the detail panel to a blank new-order state. It reloads an empty line grid,
        /// resets the combos, text boxes and flags, recomputes totals and unlocks the header fields
        /// through editMode(false).
        /// </summary>
        private void btnClean_Click(object sender, System.EventArgs e)
        {
            // The single "@init_condition@" entry with value "0" is the only filter handed to
            // SelectOrderLinesDummy, which reloads the line data that is bound below.
            Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();
            ht.Add("@init_condition@", "0", "False");
            orderOp.SelectOrderLinesDummy(ht);

            // The grid is rebound only on success, so a failed query leaves the previous lines and
            // dtProd in place while every other field is still cleared.
            if (DataHelper.exception.Message == "No Exception")
            {
                dtProd = DataHelper.DataTable;
                dgdOrderLineList.DataSource = dtProd;
                dgdOrderLineList.ColumnHashTable = DataHelper.ColumnHashTable;
                dgdOrderLineList.SetColumnFormat();
            }
            cmbWareHouseDet.SelectedValue = 1;
            // loading is true only while the status changes to 2, so any code that reads loading
            // during that SelectedValue change sees it set.
            loading = true;
            cmbStatusDet.SelectedValue = 2;
            loading = false;
            mskCustomerDet.Text = "";
            mskIDDet.Text = "";
            mskPchOrder.Text = "";
            mskCustomerName.Text = "";
            mskCommentsDet.Text = "";
            dteOrderDateDet.Checked = false;
            // CalcTotals runs after the grid rebind and the field resets, so the totals reflect
            // the reloaded lines.
            CalcTotals();
            chkDelivered.Checked = false;
            chkIsProcessable.Checked = true;

            // editing is cleared so the panel is treated as a fresh order rather than an edit of
            // the previous one.
            editing = false;
            mskPaidAmt.Text = "0";
            mskPayment.Text = "";
            mskReference.Text = "";
            
                cmbProduct.SelectedValue = -1;
                cmbStatusDet.Enabled = true;
                mskEmail.Text = "";
                mskNameDet.Text = "";
                mskPersNum.Text = "";
                editMode(false);
           
        }

        /// <summary>
        /// Resolves the typed customer id into the customer's name and email when focus leaves the
        /// box. An empty box is ignored.
        /// </summary>
        private void mskCustomerDet_Leave(object sender, System.EventArgs e)
        {
            if (mskCustomerDet.Text != "")
            {
                try
                {
                    // long.Parse runs before the id is joined into the SQL text. Input that is not
                    // numeric, or is too large for a long, throws and lands in the catch below.
                    DataHelper.Query("select c.name,bp.emails from  customers c INNER JOIN business_partners bp ON bp.bpartner_id=c.bpartner_id where c.customer_id=" + long.Parse(mskCustomerDet.Text));
                    if (DataHelper.Next())
                    {
                        // Only the first returned row is read. It fills both the name and the
                        // email used later by SendMail.
                        mskCustomerName.Text = DataHelper.FieldValue("name").ToString();
                        mskEmail.Text = DataHelper.FieldValue("emails").ToString();
                    }
                    else
                    {
                        // An unknown id clears the id and the name but leaves mskEmail holding
                        // whatever it had before.
                        mskCustomerName.Text = "";
                        mskCustomerDet.Text = "";
                    }
                }
                catch
                {
                    // A parse or query failure is handled the same way as an unknown id: both
                    // boxes are cleared and no message is shown.
                    mskCustomerName.Text = "";
                    mskCustomerDet.Text = "";
                }


            }


        }      

        /// <summary>
        /// Hands the first selected result row to a new InvoiceStdForm. It works only when cmbType
        /// reads "Venta", the user confirms, and at least one row is selected.
        /// </summary>
        private void buttonApply_Click(object sender, System.EventArgs e)
        {
            if (cmbType.Text!="Venta") { MessageBox.Show("No puede factura una cotización"); return;}

            if (dataGridResult.SelectedRows.Count > 0)
            {
                InvoiceStdForm frmInvoice;

                if (MessageBox.Show("Desea facturar la orden '" + dataGridResult.SelectedRows[0].Cells["order_id"].Value + "'?", "Aviso",MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // The invoice dialog gets this form's DataHelper and a back-reference to this
                    // form, so both work through the same data access object.
                    frmInvoice = new InvoiceStdForm();
                    frmInvoice.DataHelper = DataHelper;
                    frmInvoice.ParentForm = this;
                    frmInvoice.fromEvent = true;
                    try 
                    {
                        // persons_number feeds cantPer. A cell value that Convert.ToInt32 cannot
                        // handle, such as DBNull, throws and falls back to 1.
                        frmInvoice.cantPer = Convert.ToInt32(dataGridResult.SelectedRows[0].Cells["persons_number"].Value); 
                    }
                    catch
                    {
                        frmInvoice.cantPer = 1; 
                    }                    
                  

                    if (!showNum) frmInvoice.chkConsume.Checked = false;
                    // service_order_id must be in Variables before InitializeDialogForm runs,
                    // because that call is the last step before the result list is refreshed.
                    frmInvoice.Variables.Add("service_order_id", dataGridResult.SelectedRows[0].Cells["order_id"].Value);
                    frmInvoice.InitializeDialogForm();
                    // Reruns the search once the dialog call returns, so the result grid reflects
                    // the invoiced order.
                    buttonSearch_Click(null, null);
                }


            }
        }

        /// <summary>
        /// Copies the chosen product id into mskTxtProductID and runs mskProdID_Leave as though the
        /// user had typed it and left the box. An empty SelectedValue string skips both steps.
        /// </summary>
        private void cmbProduct_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbProduct.SelectedValue.ToString() != "")
            {
                mskTxtProductID.Text = cmbProduct.SelectedValue.ToString();

                mskProdID_Leave(null, null);
            }
        }

        /// <summary>
        /// Builds the quote or sales-order document in four stages. It fills placeholders in an
        /// HTML template, saves the result as "&lt;prefix&gt;&lt;id&gt;.html", converts that file
        /// to a PDF with the Winnovative converter, then saves and opens the PDF. Any failure in
        /// these stages goes to the outer catch.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                String htmlFileEntryUrl;
                String htmlText;

                htmlFileEntryUrl = @"../common/quotes/TemplateQuote.html";
                // The template path is relative, so it resolves against the process's current
                // directory rather than the executable's folder.
                FileStream srcU = new FileStream(htmlFileEntryUrl, FileMode.Open, FileAccess.Read);
                StreamReader srd = new StreamReader(srcU);
                htmlText = srd.ReadToEnd();
                srd.Close();srcU.Close();
                htmlText = htmlText.Replace("@folio@",mskIDDet.Text);
                htmlText = htmlText.Replace("@Nombre@", mskCustomerName.Text);
                htmlText = htmlText.Replace("@NombreEvento@", mskNameDet.Text);
                htmlText = htmlText.Replace("@PersNum@", mskPersNum.Text);
                // Dates use the "dd-MMM-yyyy" pattern with the current culture's month
                // abbreviations. @EventDate@ takes the picker value even when dteOrderDateDet is
                // unchecked.
                htmlText = htmlText.Replace("@EventDate@", dteOrderDateDet.Value.ToString("dd-MMM-yyyy"));
                htmlText = htmlText.Replace("@fecha@", DateTime.Now.ToString("dd-MMM-yyyy"));
                htmlText = htmlText.Replace("@emit_rfc@", emitRFC);
                htmlText = htmlText.Replace("@legal_name@", emitName);
                htmlText = htmlText.Replace("@fiscal_regime@", regimeID + " - " + regime);

                // Each company field replaces its placeholder with the stored value or an empty
                // string, so no raw "@...@" marker is left in the output.
                if (address!="") htmlText = htmlText.Replace("@address@", address); else htmlText = htmlText.Replace("@address@", "");
                if (address!="") htmlText = htmlText.Replace("@address2@", address2); else htmlText = htmlText.Replace("@address2@", "");
                if (address!="") htmlText = htmlText.Replace("@address3@", address3); else htmlText = htmlText.Replace("@address3@", "");
                if (phones!="") htmlText = htmlText.Replace("@phones@", phones); else htmlText = htmlText.Replace("@phones@", "");
                if (webpage!="") htmlText = htmlText.Replace("@web_page@", webpage); else htmlText = htmlText.Replace("@web_page@", "");
                htmlText = htmlText.Replace("@subtotal@", mskSubTotalDet.Text);
                htmlText = htmlText.Replace("@iva@", mskTaxDet.Text);
                htmlText = htmlText.Replace("@total@", mskTotalDet.Text);
                string conceptos = "";
                // toggle flips before each row is written, so rows alternate starting with
                // "data-b". For three lines the classes come out as data-b, data-a, data-b.
                bool toggle = false;
                for (int i = 0; i < dgdOrderLineList.Rows.Count; i++)
                {
                    if (!toggle) toggle = true; else toggle = false;
                    if (toggle) conceptos += "<tr class=\"data-b\">"; else conceptos += "<tr class=\"data-a\">";
                    conceptos += "<td class=\"variable\" valign=\"top\">" + dgdOrderLineList.Rows[i].Cells["product_code"].Value + "</td>" +
                    "<td class=\"variable\" valign=\"top\">" + dgdOrderLineList.Rows[i].Cells["qty_ordered"].Value + "</td>" +
                    "<td class=\"variable\" valign=\"top\">" + dgdOrderLineList.Rows[i].Cells["name"].Value + "</td>" +
                    "<td class=\"variable\" valign=\"top\">" + Convert.ToDouble(dgdOrderLineList.Rows[i].Cells["list_price"].Value).ToString("c") + "</td>" +
                    "<td class=\"variable\" valign=\"top\">" + Convert.ToDouble(dgdOrderLineList.Rows[i].Cells["total_line"].Value).ToString("c") + "</td></tr>";
                }
                htmlText = htmlText.Replace("@conceptos@", conceptos);
                string comentarios = "";
                // The comments row is added only when there are comments. It puts the text in the
                // third (description) column and blanks the other four, so @comments@ becomes an
                // empty string otherwise.
                if (mskCommentsDet.Text != "")
                    comentarios = "<tr class=\"data-a\"><td class=\"variable\" valign=\"top\">&nbsp;</td>" +
                        "<td class=\"variable\" valign=\"top\">&nbsp;</td>" +
                        "<td class=\"variable\" valign=\"top\">" + mskCommentsDet.Text + "</td>" +
                        "<td class=\"variable\" valign=\"top\">&nbsp;</td>" +
                        "<td class=\"variable\" valign=\"top\">&nbsp;</td></tr>";
                htmlText = htmlText.Replace("@comments@", comentarios);
                String tipo="C-";
                // Status "1" picks the "V-" prefix and the sales-order heading. Any other status
                // keeps "C-" and the quote heading. The same test appears in btnSendMail and
                // SendMail, and the three must agree for the mail step to find the file.
                if (cmbStatusDet.SelectedValue.ToString() == "1")
                {
                    tipo = "V-";
                    htmlText = htmlText.Replace("@type@", "FOLIO ORDEN DE VENTA:");
                 }else
                    htmlText = htmlText.Replace("@type@", "FOLIO COTIZACIÓN:");
                // Guarda archivo html temporal para iniciar la creación del pdf
                srcU = new FileStream("../common/quotes/" + tipo + mskIDDet.Text + ".html", FileMode.Create, FileAccess.Write);
                // The writer is flushed and closed before conversion starts, because the converter
                // reads the HTML back from disk and not from htmlText.
                StreamWriter sw = new StreamWriter(srcU);
                sw.Write(htmlText);
                sw.Flush();
                sw.Close();
                srcU.Close();
                
                // Asigna parametros para la generación del PDF
                PdfConverter pdfConverter = new PdfConverter(); // Tamaño carta y vertical
                // The PDF is letter size with 5-unit margins, no header, and a footer that carries
                // only a small "Página" page number with no rule line.
                pdfConverter.PdfDocumentOptions.PdfPageSize = PdfPageSize.Letter;
                pdfConverter.PdfDocumentOptions.PdfCompressionLevel = PdfCompressionLevel.Normal;
                pdfConverter.PdfDocumentOptions.ShowHeader = false;
                pdfConverter.PdfDocumentOptions.ShowFooter = true;
                pdfConverter.PdfFooterOptions.FooterText = "";
                pdfConverter.PdfFooterOptions.PageNumberTextFontSize = 6;
                pdfConverter.PdfDocumentOptions.LeftMargin = 5;
                pdfConverter.PdfDocumentOptions.RightMargin = 5;
                pdfConverter.PdfDocumentOptions.TopMargin = 5;
                pdfConverter.PdfDocumentOptions.BottomMargin = 5;
                pdfConverter.PdfDocumentOptions.GenerateSelectablePdf = true;
                pdfConverter.PdfFooterOptions.DrawFooterLine = false;
                pdfConverter.PdfFooterOptions.PageNumberText = "Página";
                pdfConverter.PdfFooterOptions.ShowPageNumber = true;        

                // licencia del componente html a pdf
                pdfConverter.LicenseFilePath = System.AppDomain.CurrentDomain.BaseDirectory;
                pdfConverter.LicenseKey = "YOUR_LICENSE_KEY";
                // The HTML path is rebuilt from the base directory with its last four characters
                // dropped, then "common\quotes\" and the file name are added and the whole path is
                // uppercased. For example, "C:\App\bin\" becomes "C:\App\" and the result is
                // "C:\APP\COMMON\QUOTES\V-15.HTML".
                htmlFileEntryUrl = Convert.ToString(pdfConverter.LicenseFilePath.ToString().Substring(0, pdfConverter.LicenseFilePath.ToString().Length - 4) + "common\\quotes\\" + tipo + mskIDDet.Text  + ".html").ToUpper();
                // convierte el arhivo html en  pdf
                Byte[] downloadBytes = pdfConverter.GetPdfBytesFromHtmlFile(htmlFileEntryUrl);

                // Guarda el archivo pdf
                String SaveFilePath;
                
                // The PDF is written next to the HTML under the base directory's parent.
                // FileMode.Create overwrites an earlier print of the same order and prefix.
                SaveFilePath = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + @"..\common\quotes\" + tipo + mskIDDet.Text + ".pdf";
                using (BinaryWriter Writer = new BinaryWriter(System.IO.File.Open(SaveFilePath, FileMode.Create)))
                {
                    Writer.Write(downloadBytes);
                }
                // The success message appears before the viewer is launched. A viewer failure is
                // reported by its own catch and does not reach the outer one.
                MessageBox.Show("Documento Generado");
                try
                {
                    // Process.Start on a .pdf path opens it with the file type's associated
                    // application.
                    System.Diagnostics.Process.Start(SaveFilePath);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Ocurrió un error al generar el acuse de cancelación:\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Records one payment against the saved order. Checks run in a fixed order: saved order
        /// id, reference, non-quote status, numeric amount, payment type, then the total limit. The
        /// first failure shows a message and stops.
        /// </summary>
        private void btnAddPayType_Click(object sender, System.EventArgs e)
        {
            double payment = 0;
            if (mskIDDet.Text == "")
            {
                MessageBox.Show("Favor de guardar la orden antes de generar el pago");
            }
            else
                if (mskReference.Text == "")
                {
                    MessageBox.Show("Favor de agregar referencia");
                    mskReference.Focus();
                }
                else
                    if (cmbStatusDet.SelectedValue.ToString() == "2")
                    {
                        MessageBox.Show("No puede agregar pagos a una cotización");
                        mskReference.Focus();
                    }
                    else
                    {
                        try
                        {
                            // Double.Parse uses the current culture. Text it cannot read,
                            // including an empty box, shows a message and returns before anything
                            // is written.
                            payment = Double.Parse(mskPayment.Text);
                        }
                        catch
                        {
                            MessageBox.Show("Favor de ingresar un monto válido");
                            return;
                        }

                        if (cmbPayType.SelectedValue.ToString() == "-1")
                        {
                            MessageBox.Show("Favor de seleccionar tipo de pago");
                            cmbPayType.Focus();
                        }
                        else
                        {
                            double paidAmount = 0;
                            try
                            {
                                // The paid amount is shown as currency after each payment, so the
                                // dollar sign is stripped before parsing. If it still fails to
                                // parse, paidAmount stays 0 and only the new payment is checked against
                                // the total.
                                paidAmount = Convert.ToDouble(mskPaidAmt.Text.Replace("$", "")); ;
                            }
                            catch { }
                            // The new payment plus what is already paid may exceed this.total by
                            // up to 1. With a total of 1000 and 600 already paid, a payment of 401
                            // (sum 1001) is accepted and 402 is rejected.
                            if (paidAmount + payment > this.total + 1)
                            {
                                MessageBox.Show("El monto de pago no puede exceder el total de la venta");
                            }
                            else
                            {
                                if (cmbStatusDet.SelectedValue.ToString() == "2")
                                {
                                    if (MessageBox.Show("Al realizar el pago de la orden se cambiará el estatus de la venta a Realizada\nDesea continuar?",
                    "Cambio de Status", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) return;
                                    cmbStatusDet.SelectedValue = 1;
                                }

                                // The Payment collection receives exactly one line here, so the
                                // loop below runs once. It inserts whatever lines the collection
                                // holds.
                                Pritelor.Suite.Core.Operations.Payment records = new Pritelor.Suite.Core.Operations.Payment();
                                PaymentLine paymentLine1 = new PaymentLine();
                                PaymentLine paymentLine2 = new PaymentLine();
                                // Only the type, currency 1, amount and reference are set. The
                                // other PaymentLine members are sent with whatever values a new
                                // PaymentLine holds, with null strings turned into "" or "0"
                                // below.
                                paymentLine1.PaymentTypeID = Convert.ToInt32(cmbPayType.SelectedValue);
                                paymentLine1.CurrencyId = 1;
                                paymentLine1.Amount = Convert.ToDouble(mskPayment.Text);
                                paymentLine1.Reference = mskReference.Text;
                                records.Add(paymentLine1);
                                for (int i = 0; i < records.Count; i ++ )
                                {
                                  string pred="3";
                                  paymentLine2 = (PaymentLine)records[i];
                                      SqlHelper.DataHelper = DataHelper;

                                      // newID comes from the "sq_payment_lines" sequence. It
                                      // becomes both payment_line_id and the last segment of the
                                      // line's local code.
                                      int newID = SqlHelper.NextValue("sq_payment_lines");

                                      // shour is Basic.SecondsFrom(2000) divided by 60 with
                                      // integer division. The Convert.ToInt32 step throws if the
                                      // quotient does not fit in an int.
                                      Int32 shour = Convert.ToInt32((Basic.SecondsFrom(2000) / 60).ToString());
                                      // The line code joins "3", shour and newID with dashes. For
                                      // example, shour 12345678 and newID 42 give "3-12345678-42".
                                      string slocalCode = pred + "-" + shour + "-" + newID;

                                      String sstatus = "1";
                                      String spayType = paymentLine2.PaymentTypeID.ToString();
                                      String sACCR = paymentLine2.AccountReference == null ? "" : paymentLine2.AccountReference;
                                      String sACC = paymentLine2.Account == null ? "" : paymentLine2.Account;
                                      String sreference = paymentLine2.Reference == null ? "" : paymentLine2.Reference;
                                      String scurrencyid = paymentLine2.CurrencyId.ToString();
                                      String spaymentsQty = paymentLine2.PaymentsQuantity.ToString();
                                      String spaymentTermID = paymentLine2.PaymentTermId.ToString();
                                      String scardNum = paymentLine2.CardNumber == null ? "0" : paymentLine2.CardNumber;
                                      String scardName = paymentLine2.CardName == null ? "" : paymentLine2.CardName;
                                      String scardMM = paymentLine2.CardMM == null ? "0" : paymentLine2.CardMM;
                                      String scardYY = paymentLine2.CardYY == null ? "0" : paymentLine2.CardYY;
                                      String scardCompanyID = paymentLine2.CardCompany.ToString() == null ? "0" : paymentLine2.CardCompany.ToString();
                                      String scardtypeID = paymentLine2.CardType.ToString() == null ? "0" : paymentLine2.CardType.ToString();
                                      String sTip = paymentLine2.Tip.ToString() == null ? "0" : paymentLine2.Tip.ToString();
                                      String sTC = "1" == null ? "1" : "1";
                                      String stotal = paymentLine2.Amount.ToString();
                                      Double comAmt = paymentLine2.BankComisionAmt;
                                      String scomAmt = comAmt.ToString();

                                      Pritelor.Next.Collections.Hashtable htp = new Pritelor.Next.Collections.Hashtable();
                                      htp.Clear();
                                      // created, updated and date_trx all take one timestamp read
                                      // from the database's localtimestamp, formatted as
                                      // "yyyy/MM/dd HH:mm:ss", so the row uses the server's clock
                                      // rather than the client's.
                                      string now = Convert.ToDateTime(
                                          DataHelper.QueryScalar("select localtimestamp")).ToString("yyyy/MM/dd HH:mm:ss");
                                      string user = AppSession.UserId;
                                      htp.Add("@updated@", now, "True");
                                      htp.Add("@created@", now, "True");
                                      htp.Add("@updated_by@", user, "False");
                                      htp.Add("@created_by@", user, "False");
                                      htp.Add("@activated@", "1", "True");
                                      htp.Add("@name@", "1", "True");
                                      htp.Add("@description@", sstatus, "True");
                                      htp.Add("@status@", "1", "False");
                                      htp.Add("@payment_type_id@", spayType, "False");
                                      htp.Add("@accountreference@", sACCR, "True");
                                      htp.Add("@account@", sACC, "True");
                                      htp.Add("@reference@", sreference, "True");
                                      htp.Add("@currency_id@", scurrencyid, "False");
                                      htp.Add("@payments_quantity@", spaymentsQty, "False");
                                      htp.Add("@payment_term_id@", spaymentTermID, "False");
                                      htp.Add("@document_no@", "0", "True");
                                      htp.Add("@date_trx@", now, "True");
                                      htp.Add("@card_number@", scardNum, "True");
                                      htp.Add("@card_name@", scardName, "True");
                                      htp.Add("@card_mm@", scardMM, "False");
                                      htp.Add("@card_yy@", scardYY, "False");
                                      htp.Add("@card_type_id@", scardtypeID, "False");
                                      htp.Add("@card_company_id@", scardCompanyID, "False");
                                      htp.Add("@grand_total@", stotal, "False");
                                      htp.Add("@is_approved@", "1", "True");
                                      htp.Add("@is_reconciled@", "1", "True");
                                      htp.Add("@is_allocated@", "1", "True");
                                      htp.Add("@processed@", "1", "True");
                                      htp.Add("@payment_line_id@", newID, "False");
                                      // The order is linked by the id text in mskIDDet. local_code
                                      // takes the form's orderLocalCode field, while
                                      // line_local_code carries the per-line code built above.
                                      htp.Add("@order_id@", mskIDDet.Text , "False");
                                      htp.Add("@deleted@", "0", "True");
                                      htp.Add("@local_code@", orderLocalCode, "True");
                                      htp.Add("@tip_amount@", sTip, "False");
                                      htp.Add("@exchange_rate@", sTC, "False");
                                      htp.Add("@line_local_code@", slocalCode, "True");
                                      htp.Add("@bank_comision_amt@", paymentLine2.BankComisionAmt.ToString(), "False");
                                      htp.Add("@store_id@", "1", "False");
                                      htp.Add("@reference_name@", paymentLine2.ReferenceName, "True");
                                      htp.Add("@reference_remarks@", paymentLine2.ReferenceRemarks, "True");
                                      // All values travel as named "@...@" entries of htp to the
                                      // "insertPaymentLine" command run by DataHelper.
                                      DataHelper.ExecuteCommand("insertPaymentLine", htp);
                                      if (DataHelper.exception.Message.ToString() == "No Exception")
                                      {
                                          MessageBox.Show("El pago fue agregado exitosamente");
                                          // The paid box is updated only on success, by adding
                                          // this line's amount to the value parsed before the
                                          // insert. A failed insert leaves the displayed paid
                                          // amount unchanged.
                                          mskPaidAmt.Text = (paidAmount + paymentLine2.Amount).ToString("c");
                                      }
                                      else
                                          MessageBox.Show("Error al agregar el pago:" + DataHelper.exception.ToString());
                                }
                            }
                        }
                    }
        }

        /// <summary>
        /// Runs the customer lookup again when the customer picker returns, so the name and email
        /// are filled the same way as after typing an id.
        /// </summary>
        private void lblBtnCustomerDet_OpenToReturn(object sender, EventArgs e)
        {
            mskCustomerDet_Leave(null, null);
        }

        /// <summary>
        /// Locks the customer, purchase-order, product-delete, persons and event-name controls when
        /// emode is true, and unlocks the same six when it is false. btnClean_Click calls it with
        /// false.
        /// </summary>
        private void editMode(bool emode)
        {
            if (emode)
            {                
                lblBtnCustomerDet.Enabled = false;
                mskCustomerDet.Enabled = false;
                mskPchOrder.Enabled = false;
                btnDelProd.Enabled = false;
                mskPersNum.Enabled = false;
                mskNameDet.Enabled = false;
            }
            else
            {                
                lblBtnCustomerDet.Enabled = true;
                mskCustomerDet.Enabled = true;
                mskPchOrder.Enabled = true;
                btnDelProd.Enabled = true;
                mskPersNum.Enabled = true;
                mskNameDet.Enabled = true;
            }
        }

        /// <summary>
        /// Emails the document only when a PDF for the current status prefix and id already exists
        /// under the relative quotes folder, and only when an email address is filled in. Otherwise
        /// it points the user to print first or to enter the address.
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            String tipo = "C-";
            if (cmbStatusDet.SelectedValue.ToString() == "1")
                tipo = "V-";
            // This check uses a path relative to the current directory, while btnPrint saves the
            // PDF under the base directory's parent. The check finds the file only when both
            // resolve to the same folder.
            if (System.IO.File.Exists("../common/quotes/" + tipo + mskIDDet.Text + ".pdf"))
            {
                if (mskEmail.Text == "")
                {
                    MessageBox.Show("Favor de ingresar el correo");
                }
                else
                    SendMail();
            }
            else
            {
                MessageBox.Show("Favor de Imprimir para generar el archivo y pueda ser enviado");
                btnPrint.Focus();
            }
        }

        /// <summary>
        /// Sends the PDF as an attachment with a plain-text summary of folio, customer, total and
        /// any comments. The mail settings come from the named config file. Failures are reported
        /// with the inner exception's message when there is one.
        /// </summary>
        private void SendMail()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                string tipo = "C-";
                string label = "cotización";
                String label2 = "Cotización";
                // The same status test as btnPrint picks the prefix and the wording, so the
                // attachment name matches the file that print produced.
                if (cmbStatusDet.SelectedValue.ToString() == "1")
                {
                    tipo = "V-";
                    label = "orden de venta";
                    label2 = "Orden de venta";
                }

                string body = "Estimado Cliente, anexamos la " + label + " solicitada \n\n";
                body += "Folio:                 " + mskIDDet.Text  + "\n";                
                body += "Cliente:               " + mskCustomerName.Text + "\n";                
                body += "Monto:                 " + mskTotalDet.Text + "\n";

                if (mskCommentsDet.Text != "")

                {
                    body += "Comentarios:\n" + mskCommentsDet.Text + "\n";
                }
                // The attachment path is relative and has the same form as the path btnSendMail
                // checked before calling this method.
                Pritelor.Next.Net.Mail mail = new Pritelor.Next.Net.Mail()
                {
                    Filename = "EmployeeLoanMail.config",
                    To = mskEmail.Text,
                    Subject = label2 + " Folio " + mskIDDet.Text + ".",
                    Body = body,
                    Attachaments = { @"..\common\quotes\" + tipo + mskIDDet.Text  + ".pdf" }
                };
                mail.Send();

                MessageBox.Show("Correo enviado");
            }
            catch (Exception exc)
            {
                MessageBox.Show("No se pudo enviar el correo, motivo: " + exc.Message.ToString()+" "+(exc.InnerException != null ? exc.InnerException.Message : ""));
            }
            // Placed after the try/catch, so the wait cursor is restored whether the send succeeds
            // or fails.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Switching the order type reruns the search, so the result list and buttonApply_Click's
        /// "Venta" check work against the current type.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonSearch_Click(null, null);
        }    

    }
}
