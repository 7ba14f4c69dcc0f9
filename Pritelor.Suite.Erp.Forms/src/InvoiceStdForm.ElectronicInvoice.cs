/*
 * Turns the loaded sale invoice into a stamped electronic invoice (CFDI) and then opens, uploads
 * and mails its files. btnCfd_Click checks the form and builds the CFDI XML from the detail grid,
 * in either the 3.2 or the 3.3 layout. It writes that XML, turns it into the cadena original with
 * an XSLT stylesheet, signs the cadena with openssl and puts the seal into the XML. It then sends
 * the file to the stamping service, stores the returned data in sale_invoices, and renders an HTML
 * template to PDF. The fields serie, folio, folioSerie2 and sello, and the files under
 * ../common/cfd, tie the steps together, so the order of the steps matters. UploadCFD and SendMail
 * reuse the serie-folio file names, and the button handlers call them directly.
 */
using System;
using System.Linq;
using System.IO;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class InvoiceStdForm : Pritelor.Suite.Forms.TemplateForm2
    {
        /// <summary>
        /// Runs the whole issue of one invoice, or only opens its files when the invoice already
        /// carries a seal. Every failed check shows a message and returns before any file is
        /// written. Most checks also move focus to the field at fault. From the wait cursor onward,
        /// the cursor is reset when the user rejects the address, when stamping fails and at the
        /// normal end.
        /// </summary>
        private void btnCfd_Click(object sender, EventArgs e)
        {
            // invID 0 means no invoice is loaded, so there is nothing to generate.
            if (invID == 0)
            {
                System.Windows.Forms.MessageBox.Show("No hay una factura cargada para generar el CFD");
                return;
            }

            // The account number and payment method boxes must hold some text. The message asks
            // the user to pick the unknown entry rather than leave them blank. Both texts go
            // straight into the XML attributes.
            if (mskAccNumber.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Favor de seleccionar número de cuenta o NO IDENTIFICADO en caso de no saberlo");
                mskAccNumber.Focus();
                return;
            }

            if (mskPayMethod.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Favor de seleccionar método de pago o NO IDENTIFICADO en caso de no saberlo");
                mskPayMethod.Focus();
                return;
            }

            // Reads the stored seal and code of the invoice. When DataHelper.Next reports a row,
            // the typed folio must equal the stored code, and a stored seal sends the click to the
            // open-or-download branch. With no row, the click goes on to the field checks.
            DataHelper.Query("select sello,code from sale_invoices where sale_invoice_id=" + invID);
            if (DataHelper.Next())
            {
                // This is a plain string comparison. A typed "0012" therefore fails against a
                // stored "12", even though both parse to the same number.
                if (DataHelper.DataTable.Rows[0]["code"].ToString() != mskTxtInvoiceId.Text)
                {
                    System.Windows.Forms.MessageBox.Show("No se puede timbrar ya que el folio ingresado (" + mskTxtInvoiceId.Text + ") no concuerda con el de la factura que se va timbrar (" + DataHelper.DataTable.Rows[0]["code"] + ").");
                    return;
                }

                // A non-empty sello column means the invoice was stamped earlier. The branch then
                // only tries to show the stored PDF and always returns at its end. Any exception
                // in it is swallowed by the empty outer catch.
                if (DataHelper.DataTable.Rows[0]["sello"].ToString() != "")
                {
                    System.Windows.Forms.MessageBox.Show("El CFD para esa factura ya fue generado.");
                    // Abrir el pdf o visualizarlo //
                    try
                    {
                        // Local files are named serie-folio with the .pdf or .xml extension, under
                        // ../common/cfd/xml relative to the working directory. That is the same
                        // name folioSerie2 gives later for a new invoice.
                        if (File.Exists("../common/cfd/xml/" + serie + "-" + mskTxtInvoiceId.Text + ".pdf"))
                        {

                            System.Diagnostics.Process p = new System.Diagnostics.Process();
                            // AcroRd32.exe is started by file name alone, with the /A open
                            // parameters and the relative PDF path.
                            p.StartInfo.FileName = "AcroRd32.exe";
                            p.StartInfo.Arguments = "/A \"nameddest=Test2=OpenActions\" ../common/cfd/xml/" + serie + "-" + mskTxtInvoiceId.Text + ".pdf";
                            p.Start();
                        }
                        else
                        {
                            // The download runs only when the user answers OK. Cancel leaves the
                            // branch without touching any file.
                            if (System.Windows.Forms.MessageBox.Show("El archivo no esta en el equipo, desea bajarlo del servidor?", "No se pudo abrir el archivo", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
                            {
                                System.Net.WebClient webc = new System.Net.WebClient();
                                try
                                {
                                    // The PDF is fetched first from the FTP route built from
                                    // ftpUser, ftpPassword and ftpRoute. If it fails, control
                                    // jumps to the catch with the "could not download" message,
                                    // and neither the XML download nor the open is tried.
                                    webc.DownloadFile("ftp://" + ftpUser + ":" + ftpPassword + "@" + ftpRoute + "/" + serie + "-" + mskTxtInvoiceId.Text + ".pdf", "../common/cfd/xml/" + serie + "-" + mskTxtInvoiceId.Text + ".pdf");
                                    try
                                    {
                                        // The XML download has its own catch, so its failure still
                                        // lets the code reach the success message and the attempt
                                        // to open the PDF.
                                        webc.DownloadFile("ftp://" + ftpUser + ":" + ftpPassword + "@" + ftpRoute + "/" + serie + "-" + mskTxtInvoiceId.Text + ".xml", "../common/cfd/xml/" + serie + "-" + mskTxtInvoiceId.Text + ".xml");
                                    }
                                    catch (Exception pdfEx)
                                    {
                                        System.Windows.Forms.MessageBox.Show("No se pudo bajar el pdf\n" + pdfEx.Message.ToString());
                                    }
                                    // This message appears once the PDF download has worked,
                                    // whether or not the XML download worked too.
                                    System.Windows.Forms.MessageBox.Show("El CFD fue bajado correctamente.");
                                    // Se le manda al menos tratar de abrirlo //
                                    try
                                    {
                                        System.Diagnostics.Process p = new System.Diagnostics.Process();
                                        p.StartInfo.FileName = "AcroRd32.exe";
                                        p.StartInfo.Arguments = "/A \"nameddest=Test2=OpenActions\" ../common/cfd/xml/" + serie + "-" + mskTxtInvoiceId.Text + ".pdf";
                                        p.Start();
                                    }
                                    catch (Exception al_abrir)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Ocurrio un error al abrir el archivo" + al_abrir.Message.ToString());
                                    }
                                }
                                catch (Exception pdfEx)
                                {
                                    System.Windows.Forms.MessageBox.Show("No se pudo bajar el pdf\n" + pdfEx.Message.ToString());
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    // Leaves the handler in every case of the already-sealed branch, so an
                    // existing seal is never replaced from here.
                    return;
                }
            }

            // The address, customer ID, credit days and IVA percentage must not be blank after
            // trimming. The customer ID check is the only one that does not move focus to a field.
            if (!(mskTxtAddress.Text.Trim().Length > 0))
            {
                System.Windows.Forms.MessageBox.Show("Favor de ingresar la dirección");
                mskTxtAddress.Focus();
                return;
            }

            if(!(mskCustomerID.Text.Trim().Length > 0))
            {
                System.Windows.Forms.MessageBox.Show("Favor de relacionar al cliente ya que no se encuentra su ID");
               return;
            }
            if (!(mskTxtCreditDays.Text.Trim().Length > 0))
            {
                System.Windows.Forms.MessageBox.Show("Favor de ingresar dias de credito");
                mskTxtCreditDays.Focus();
                return;
            }
            // RFC is required only when the type is "1". The non-short-circuit & means
            // cmbType.SelectedValue is read even when an RFC was typed.
            if ((mskTxtRfc.Text == "") & (cmbType.SelectedValue.ToString() == "1"))
            {
                System.Windows.Forms.MessageBox.Show("Favor de ingresar RFC");
                mskTxtRfc.Focus();
                return;
            }

            if (!(mskTxtTax.Text.Trim().Length > 0))
            {
                System.Windows.Forms.MessageBox.Show("Favor de ingresar un porcentaje de IVA");
                mskTxtTax.Focus();
                return;
            }
            
            // "-1" is the "nothing selected" value of the note/invoice combo. The store combo at
            // 165 uses the same value.
            if (cmbType.SelectedValue.ToString().Equals("-1"))
            {
                System.Windows.Forms.MessageBox.Show("Favor de seleccionar Nota o Factura");
                cmbType.Focus();
                return;
            }

            // The || makes Convert.ToInt32 run only on non-empty text. A folio of 0 or less is
            // refused, and the message names a factura for type "1" and a nota otherwise.
            if (mskTxtInvoiceId.Text.Trim().Length <= 0 || Convert.ToInt32(mskTxtInvoiceId.Text) <= 0)
            {
                if (cmbType.SelectedValue.ToString().Equals("1"))
                {
                    System.Windows.Forms.MessageBox.Show("Favor de ingresar el folio de la factura");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Favor de ingresar el folio de la nota");
                }

                mskTxtInvoiceId.Focus();
                return;
            }

            try
            {
                // The total is parsed after trimming '$' from both ends. A total of zero or less
                // gets a message. Text that does not parse returns silently, with no message and
                // without focusing anything.
                if (Convert.ToDouble(mskTxtTotal.Text.Trim('$')) <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("No se puede facturar con el monto especificado");
                    return;
                }
            }
            catch
            {
                return;
            }
            if (cmbStore.SelectedValue.ToString() == "-1")
            {
                System.Windows.Forms.MessageBox.Show("Favor de seleccionar la sucursal que factura");
                cmbStore.Focus();
                return;
            }

            // The wait cursor stays on through signing, stamping and the PDF work. It is reset
            // explicitly on the return paths further down.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Invoice Details * Invoice info
            //---------- GET DETAIL INFO ----------//
            folio = mskTxtInvoiceId.Text;
            // These timestamps are taken again at 389, after the address dialog. The later values
            // are the ones written to the XML, the PDF and the database.
            fechaNow = DateTime.Today.ToString("yyyy-MM-dd");
            horaNow = DateTime.Now.ToString("HH:mm:ss");
            // Each amount is formatted with "n" and then stripped of commas, so the XML gets a
            // plain two-decimal number. With a comma group separator, 1234.5 becomes "1,234.50"
            // and then "1234.50".
            string subtotal = Convert.ToDouble(mskTxtSubtotal.Text.Trim('$')).ToString("n").Replace(",", "");
            string totalC = Convert.ToDouble(mskTxtTotal.Text.Trim('$')).ToString("n").Replace(",", "");
            string totalImpuestos = Convert.ToDouble(mskTxtTaxTotal.Text.Trim('$')).ToString("n").Replace(",", "");
            bool withIva = false;
            bool withIeps = false;

            string amount = Convert.ToDouble(mskDiscount.Text.Trim('$')).ToString("n").Replace(",", "");
            string cantidad = "";
            string unidad = "NA";
            string valorUnitario = "";
            string importe = "";
            string descrip = "";
            // folioSerie2 is the base file name for the generated .xml, .png, .html and .pdf. For
            // serie "A" and folio "12" it is "A-12".
            folioSerie2 = serie + "-" + folio;

            // Conceptos
            string conceptos = "";

            // The placeholder is written into the XML's seal attribute so that the cadena can be
            // built before a real seal exists. At 590 it is replaced by the base64 signature.
            sello = "NOSELLODIG";

            string selloSAT = "";
            string fechaSAT = "";
            string uuid = "";
            string cadenaSAT = "";
            string certSAT = "";
            condiciones = mskPayCond.Text;

            string str_cantidad;
            string str_descr;
            string str_importe;
            // The detail grid comes in two layouts. When there is no unitary_price column, the
            // description, quantity and amount come from product_name, qty_required and
            // total_sale. Otherwise they come from description, qty_saled and line_grand_total.
            if (!(dgdInvoiceDetail.Columns.Contains("unitary_price")))
            {
                str_descr = "product_name";
                str_cantidad = "qty_required";
                str_importe = "total_sale";
            }
            else
            {
                str_descr = "description";
                str_cantidad = "qty_saled";
                str_importe = "line_grand_total";
            }

            string itemTable = "";
            bool odd = false;
            double lineQty;
            // The loop stops at Count - 1, so the last grid row is never read. The same count
            // drives the filler rows at 324.
            for (int i = 0; i < dgdInvoiceDetail.Rows.Count - 1; i++)
            {
                // odd flips on every row read, including rows skipped for zero quantity. The first
                // row gets odd = true and so the "data-b" class in the PDF table.
                if (!odd)
                    odd = true;
                else
                    odd = false;
                // A DBNull quantity counts as 0, and a zero quantity leaves the row out of both
                // the XML and the PDF table.
                lineQty = 0;
                if (dgdInvoiceDetail[str_cantidad, i].Value != DBNull.Value)
                    lineQty = Convert.ToDouble(dgdInvoiceDetail[str_cantidad, i].Value.ToString());

                if (lineQty != 0)
                {
                    //Partidas
                    cantidad = lineQty.ToString("#.##");
                    if (cantidad.StartsWith("."))
                        cantidad = cantidad.Insert(0, "0");
                    // CleanString removes accents and escapes &, quotes and angle brackets, so the
                    // description can sit inside an XML attribute and the HTML table.
                    descrip = dgdInvoiceDetail[str_descr, i].Value.ToString();
                    descrip = CleanString(descrip);
                    unidad = dgdInvoiceDetail["unit", i].Value.ToString();
                    // importe and valorUnitario are declared outside the loop. When a cell is
                    // DBNull, the value of the previous row that had one is kept.
                    if (dgdInvoiceDetail[str_importe, i].Value != DBNull.Value)
                        importe = Convert.ToDouble(dgdInvoiceDetail[str_importe, i].Value.ToString()).ToString("n2").Replace(",", "");

                    // The unit price is always read from column index 3, whichever layout the grid
                    // has. It is formatted "n2" with commas removed, like importe.
                    if (dgdInvoiceDetail[3, i].Value != DBNull.Value)
                        valorUnitario = Convert.ToDouble(dgdInvoiceDetail[3, i].Value.ToString()).ToString("n2").Replace(",", "");


                    // tax_percent holds a percentage. 16 gives tax_percen "0.160000", the
                    // six-decimal rate that the 3.3 TasaOCuota and the PDF detail line use.
                    double tax_val = Convert.ToDouble(dgdInvoiceDetail.Rows[i].Cells["tax_percent"].Value);
                    string tax_percen = Math.Round(tax_val / 100, 6).ToString("n6");
                    string taxLabel = "002 IVA";

                    // Only with chk3 checked does each concept carry its own Impuestos/Traslado,
                    // the 3.3 form. Otherwise the concept is written with the lowercase 3.2
                    // attributes and no taxes.
                    if (chk3.Checked)
                    {
                        // A line at 0% sets withIva, which later adds a zero-rate Traslado to the
                        // summary taxes at 399.
                        if (tax_val == 0)
                            withIva = true;
                        // totalCT recomputes the line total from unit price × quantity × (1 +
                        // rate). totalCT2 is the stored importe plus its tax rounded to cents.
                        // Comparing the two after rounding decides whether the tax is nudged by
                        // one cent.
                        double totalCT = Convert.ToDouble(dgdInvoiceDetail[3, i].Value) * lineQty * (1 + (Convert.ToDouble(tax_val) / 100));
                        double totalCT2 = Convert.ToDouble(importe) + Math.Round(Convert.ToDouble(importe) * (Convert.ToDouble(tax_val) / 100), 2);
                        double base_imp = 0;
                        string clave_imp = "002";
                        // With the non-short-circuit &, a rate strictly between 0 and 16 is
                        // reported as IEPS (code "003") only when isAmigo is set. A rate of 16 or
                        // 0 stays IVA "002".
                        if ((tax_val > 0 & tax_val < 16) & isAmigo)
                        {
                            withIeps = true;
                            clave_imp = "003";
                            taxLabel = "003 IEPS";
                        }
                        // base_imp holds the tax amount written as the Traslado Importe, while
                        // Base is the line importe. Example: unit price 10.01, quantity 1, importe
                        // 10.00 at 16% gives totalCT 11.61 and totalCT2 11.60, so the tax becomes
                        // 1.60 + 0.01 = 1.61.
                        if (Math.Round(totalCT, 2) > Math.Round(totalCT2, 2))
                            base_imp += Math.Round(Convert.ToDouble(importe) * (Convert.ToDouble(tax_val) / 100), 2) + 0.01;
                        else if (Math.Round(totalCT, 2) < Math.Round(totalCT2, 2))
                            base_imp += Math.Round(Convert.ToDouble(importe) * (Convert.ToDouble(tax_val) / 100), 2) - 0.01;
                        else
                            base_imp += Math.Round(Convert.ToDouble(importe) * (Convert.ToDouble(tax_val) / 100), 2);


                        // Concepts are concatenated into one string in grid order. The code,
                        // sat_code and cve_unit cells are inserted as they are, while the
                        // description goes through CleanString.
                        conceptos = conceptos + "<cfdi:Concepto NoIdentificacion=\"" + dgdInvoiceDetail.Rows[i].Cells["code"].Value + "\" ClaveProdServ=\"" + dgdInvoiceDetail.Rows[i].Cells["sat_code"].Value + "\" ClaveUnidad=\"" + dgdInvoiceDetail.Rows[i].Cells["cve_unit"].Value + "\"  Cantidad=\"" + cantidad + "\" Unidad=\"" + unidad + "\" Descripcion=\"" + descrip + "\" ValorUnitario=\"" + valorUnitario + "\" Importe=\"" + importe + "\"><cfdi:Impuestos><cfdi:Traslados><cfdi:Traslado Base=\"" + importe + "\" Impuesto=\"" + clave_imp + "\" TipoFactor=\"Tasa\" TasaOCuota=\"" + tax_percen + "\" Importe=\"" + base_imp + "\"/></cfdi:Traslados></cfdi:Impuestos></cfdi:Concepto>";
                    }
                    else
                    {
                        conceptos = conceptos + "<cfdi:Concepto cantidad=\"" + cantidad + "\" unidad=\"" + unidad + "\" descripcion=\"" + descrip + "\" valorUnitario=\"" + valorUnitario + "\" importe=\"" + importe + "\"></cfdi:Concepto>";
                    }

                    // Se genera la table que aparecera en el pdf
                    if (odd)
                        itemTable += "<tr class=\"data-b\">";
                    else
                        itemTable += "<tr class=\"data-a\">";
                    string sat_code_name = "";
                    try
                    {
                        // Looks up the catalog name of the item's sat_code, doubling quotes inside
                        // the literal. Because the match uses LIKE, % or _ in a code act as
                        // wildcards. Any failure or missing row leaves the name empty.
                        DataHelper.Query("select name from sat_catalog where code like '" + Convert.ToString(dgdInvoiceDetail.Rows[i].Cells["sat_code"].Value).Replace("'", "''") + "'");
                        if (DataHelper.Next())
                        {
                            sat_code_name = DataHelper.DataTable.Rows[0]["name"].ToString();
                        }
                    }
                    catch
                    {
                    }
                    // The tax in the detail row is importe × tax_percen rounded to six places and
                    // shown as currency. It is not the one-cent-adjusted base_imp. For importe
                    // 10.00 at 0.160000 it shows $1.60 even when the XML says 1.61.
                    itemTable += "<td class=\"variable\" valign=\"top\">" + dgdInvoiceDetail.Rows[i].Cells["code"].Value +
                        "</td><td class=\"variable\" valign=\"top\">" + cantidad +
                        "</td><td class=\"variable\" valign=\"top\">" + descrip +
                        "</td><td class=\"variable\" valign=\"top\">" + unidad +
                        "</td><td class=\"variable\" valign=\"top\">" + dgdInvoiceDetail.Rows[i].Cells["sat_code"].Value +
                        "</td><td class=\"variable\" valign=\"top\">" + dgdInvoiceDetail.Rows[i].Cells["cve_unit"].Value + 
                        "</td> <td class=\"variable\" valign=\"top\">" + Convert.ToDouble(valorUnitario).ToString("c") +
                        "</td><td class=\"variable\" valign=\"top\">" + Convert.ToDouble(importe).ToString("c") +
                        "</td></tr><tr><td colspan=\"8\"> Clave Prod. Serv. - " + dgdInvoiceDetail.Rows[i].Cells["sat_code"].Value + " " + sat_code_name + 
                        " - Impuestos - Traslados " + taxLabel + " Base - " + Convert.ToDouble(importe).ToString("c") +
                        " - Tasa - " + tax_percen + " - Importe - " + Math.Round(Convert.ToDouble(importe) * Convert.ToDouble(tax_percen), 6).ToString("c") +
                        "  </td></tr>";

                }
            }

            // The tip appears only in the PDF table, never in the XML. It is skipped only when the
            // text is exactly "0.00".
            if (mskTip.Text != "0.00")
            {
                itemTable += "<td class=\"variable\" valign=\"top\">&nbsp;</td><td class=\"variable\" valign=\"top\">&nbsp;</td><td class=\"variable\" valign=\"top\">PROPINA</td><td class=\"variable\" valign=\"top\">&nbsp;</td><td class=\"variable\" valign=\"top\">&nbsp;</td><td class=\"variable\" valign=\"top\">&nbsp;</td> <td class=\"variable\" valign=\"top\">" + Convert.ToDouble(mskTip.Text).ToString("c") + "</td><td class=\"variable\" valign=\"top\">&nbsp;</td></tr>";
            }
            // Hasta aqui se generan los elementos de la factura

            // Aqui se generan los conceptos de relleno, si es que son necesarios para el pdf
            int maxChecker = 21;
            // Filler rows pad short invoices in the PDF. The loop runs from Count × 3 up to 21, so
            // a grid with Count 4 gets rows 12 to 20, nine blank rows, and a Count of 7 or more
            // adds none.
            if (dgdInvoiceDetail.Rows.Count < 15)
            {
                for (int i = (dgdInvoiceDetail.Rows.Count * 3); i < maxChecker; i++)
                {
                    itemTable += "<td class=\"variable\" valign=\"top\">&nbsp;</td><td class=\"variable\" valign=\"top\">&nbsp;</td><td class=\"variable\" valign=\"top\">&nbsp;</td><td class=\"variable\" valign=\"top\">&nbsp;</td><td class=\"variable\" valign=\"top\">&nbsp;</td><td class=\"variable\" valign=\"top\">&nbsp;</td> <td class=\"variable\" valign=\"top\">&nbsp;</td><td class=\"variable\" valign=\"top\">&nbsp;</td></tr>";
                }
            }

            //------- GET CUSTOMER INFO -------//
            string calle = "";
            string noExt = "";
            string col = "";
            string city = "";
            string state = "";
            string postalCode = "";
            string noInt = "";
            string field = "INT";
            
            //---------- GET DETAIL INFO ----------//
            // Division de calle y numero exterior
            // Comprueba que no estén vacios
            string[] addressParts = new string[50];
            addressParts = mskTxtAddress.Text.Split(',');
            try
            {
                // Each address part is trimmed on both ends. The street also goes through
                // CleanStringn, which drops #, °, quotes, &, < and > before the accents are
                // removed. Any exception here leaves the remaining parts empty, and the defaults
                // below then fill them.
                noExt = mskNoExt.Text.TrimEnd().TrimStart();
                noInt = mskNoInt.Text.TrimEnd().TrimStart();
                calle = CleanStringn(mskTxtAddress.Text.TrimEnd().TrimStart()); //Eliminar caracteres especiales
                col = CleanString(mskNeighborhood.Text.TrimEnd().TrimStart());
                city = CleanString(mskCity.Text.TrimEnd().TrimStart());
                state = CleanString(mskState.Text.TrimEnd().TrimStart());
                postalCode = mskPostalCode.Text.TrimStart();
            }
            catch { }

            // Blank parts become "NA", and blank street numbers become "SN", so that no address
            // attribute in the 3.2 XML is left empty. For state, city and postal code only the
            // empty string is tested.
            if (calle == "" || calle == " ")
                calle = "NA";
            if (noExt == "" || noExt == " ")
                noExt = "SN";
            if (noInt == "" || noInt == " ")  //Tag opcional al cfd 3.2, es obligatorio en el 3.3, le agregue que ponga la palabra SN en caso de no tener informacion
                noInt = "SN";
            if (col == "" || col == " ")
                col = "NA";
            if (state == "")
                state = "NA";
            if (city == "")
                city = "NA";
            if (postalCode == "")
                postalCode = "NA";

            // When autoAdjustment is off, the user confirms the address. HtmlDecode turns the
            // &amp;-style entities from CleanString back into plain characters for the dialog.
            // Answering No resets the cursor and returns before any file is written.
            if (!(autoAdjustment))
            {
                if (System.Windows.Forms.MessageBox.Show(System.Net.WebUtility.HtmlDecode("La dirección es:\nCalle: " + calle +
                    "\nNo: " + noExt + "\n" + field + ": " + noInt +
                    "\nCol: " + col + "\nCiudad: " + city +
                    "\nEstado: " + state + "\nCP: " + postalCode +
                    "\n\nEs correcta?"), "Dirección", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.No)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
            }

            //---------- GET BILL INFO ----------//
            string cadena = "";
            // The date and time are taken again after the confirmation, so the Fecha in the XML
            // and the fecha_cfd stored in the database reflect the moment of issue.
            fechaNow = DateTime.Today.ToString("yyyy-MM-dd");
            horaNow = DateTime.Now.ToString("HH:mm:ss");
            string traslado = "";

            //---------- GET DETAIL INFO ----------//

            if (Convert.ToDouble(totalImpuestos) > 0)
            {
                // The summary Traslado for 3.3 uses tasaGeneral and the form's tax total. It is
                // written only when that total is above zero, so an invoice with only 0% lines
                // gets just the zero-rate entry from withIva.
                traslado += "<cfdi:Traslado Impuesto=\"002\" TipoFactor=\"Tasa\" TasaOCuota=\"" + tasaGeneral + "\" Importe=\"" + totalImpuestos + "\"/>";
            }
            if (withIva)
                traslado += "<cfdi:Traslado Impuesto=\"002\" TipoFactor=\"Tasa\" TasaOCuota=\"0.000000\" Importe=\"0.00\"/>";


            string xml = "";
            xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
                " xsi:schemaLocation=\"http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd\" " +
                "version=\"3.2\" serie=\"" + serie + "\" folio=\"" + folio + "\" fecha=\"" + fechaNow + "T" + horaNow + "\" sello=\"" + sello + "\" " +
                " tipoDeComprobante=\"ingreso\" formaDePago=\"" + formaPago + "\" condicionesDePago=\"" + condiciones + "\" subTotal=\"" + subtotal + "\" total=\"" + totalC + "\" " +
                " TipoCambio=\"1.0\" Moneda=\"MXN\" " +
                " metodoDePago=\"" + mskPayMethod.Text + "\" LugarExpedicion=\"MONTERREY, N.L.\" NumCtaPago=\"" + mskAccNumber.Text + "\"" +
                " noCertificado=\"00001000000405044878\" certificado=\"MIIGJDCCBAygAwIBAgIUMDAwMDEwMDAwMDA0MDUwNDQ4NzgwDQYJKoZIhvcNAQELBQAwggGyMTgwNgYDVQQDDC9BLkMuIGRlbCBTZXJ2aWNpbyBkZSBBZG1pbmlzdHJhY2nDs24gVHJpYnV0YXJpYTEvMC0GA1UECgwmU2VydmljaW8gZGUgQWRtaW5pc3RyYWNpw7NuIFRyaWJ1dGFyaWExODA2BgNVBAsML0FkbWluaXN0cmFjacOzbiBkZSBTZWd1cmlkYWQgZGUgbGEgSW5mb3JtYWNpw7NuMR8wHQYJKoZIhvcNAQkBFhBhY29kc0BzYXQuZ29iLm14MSYwJAYDVQQJDB1Bdi4gSGlkYWxnbyA3NywgQ29sLiBHdWVycmVybzEOMAwGA1UEEQwFMDYzMDAxCzAJBgNVBAYTAk1YMRkwFwYDVQQIDBBEaXN0cml0byBGZWRlcmFsMRQwEgYDVQQHDAtDdWF1aHTDqW1vYzEVMBMGA1UELRMMU0FUOTcwNzAxTk4zMV0wWwYJKoZIhvcNAQkCDE5SZXNwb25zYWJsZTogQWRtaW5pc3RyYWNpw7NuIENlbnRyYWwgZGUgU2VydmljaW9zIFRyaWJ1dGFyaW9zIGFsIENvbnRyaWJ1eWVudGUwHhcNMTcwMjAyMTgyNzI1WhcNMjEwMjAyMTgyNzI1WjCBxDEiMCAGA1UEAxMZSU5GTklUIFNPTFVUSU9OUyBTQSBERSBDVjEiMCAGA1UEKRMZSU5GTklUIFNPTFVUSU9OUyBTQSBERSBDVjEiMCAGA1UEChMZSU5GTklUIFNPTFVUSU9OUyBTQSBERSBDVjElMCMGA1UELRMcSVNPMDkwNjI2REQxIC8gQ09SQzgxMDYxOExMMjEeMBwGA1UEBRMVIC8gQ09SQzgxMDYxOE1ORVJNUjA1MQ8wDQYDVQQLEwZJTkZOSVQwggEiMA0GCSqGSIb3DQEBAQUAA4IBDwAwggEKAoIBAQDGfyz/hh1gyKuss3pcHv0tEmWEyzo/p8xhx9PCHq98HM5PShgSWgvL469EnVnq3lO8qqUJbHR/Mkp74gyIZ+J0ZM8KVFgPnCHrwhZwJ5NvwaTvOUqf9o/lXwmiK3c7uckt347NPdUHY8KicLGJIZvhzRvSk7crmjhZOgr9glsi8r5HDDEF8uQr4uQ09/a1gnyB54PXgdkavQWf5zAD5qcLh7f7HriDAmSWw02rqZxoHkU1tm8BIad3Zc9TKo1UGkkCO1A/6Bl+VeItKVgrxiY++Ev042bp18+WdBEDHxS6cFn3/QrLpGZJOp0yydhvN3awbq3P/KFWkP3aoXcHLUIBAgMBAAGjHTAbMAwGA1UdEwEB/wQCMAAwCwYDVR0PBAQDAgbAMA0GCSqGSIb3DQEBCwUAA4ICAQA9B9BF8U7+RpmC9S3m2zVGWoLNlPDjEo7DeeQ9cmOjxp75XARxXA4On5nMuvyh0N4I5ljiR5Xf7LqjVYe3jx1DgJkYTaUBK3lBBzn7a4RMFsFNY+tsIocdHM7HO3sFpr/q5lsungsOXwp9zxATEkWLS1ZtIxPagiBRqNa3YSwIGq/xi2W1QuRt7f/2P4sJ/qU/hXTpu0SDwdrcdu4cou7HACMEQgQzEfZlSM48GhCkkkcDEvoDVlsTfPX911oJcbjQG7o/HxYtFTL6VjCvE2guC0E6GwGcnXQExcJ4QSy9oUv8BDWAz+BuU0G76lSK8FFd216i8e6uk8UW9X5IUuoD6W7KeITvLmrxaRlIOmkWvbxc0nV0lAqw0Bdd+QI4ov6YndJl048Wr/HOaFIbWTgyIDf6O5EazADNdv+QTVpjkYJ0ZAjB6bCPRr0OhFqsk9xVGKr9znA/cwizlcNF/L1ehJeilGs4+uiRyYnmisr7Z9PpHLfvAzP5H9gW5yRfzzeQ9OzYSqw/WISyPizwLS5nfX2hLv64mD9k3UVcJmWxVYFJir/XqQO7JOqmJn9w9ovPW1jnEFBf6foyB1TmwS+7jGAY+yQu9HwamIPvtpXHv8TlqONjTy6dFs+d23s2VL7rVLe7FtLGtO5vFkhcO593iWv0lKMvTzRNUNYX8sW6pg==\">" +
                "<cfdi:Emisor rfc=\"EJE010101AB1\" nombre=\"EMPRESA EJEMPLO\">" +
                "<cfdi:DomicilioFiscal calle=\"CALLE EJEMPLO\" noExterior=\"100\" " +
                "colonia=\"COLONIA EJEMPLO\" localidad=\"MONTERREY\" municipio=\"MONTERREY\" estado=\"NUEVO LEON\" pais=\"MEXICO\" codigoPostal=\"00000\"/>" +
                "<cfdi:RegimenFiscal Regimen=\"REGIMEN GENERAL DE LEY\"/></cfdi:Emisor>" +
                "<cfdi:Receptor rfc=\"" + mskTxtRfc.Text.Replace("-", "").Trim() + "\" nombre=\"" + CleanString(mskTxtName.Text) + "\">" +
                "<cfdi:Domicilio calle=\"" + calle + "\" noExterior=\"" + noExt + "\" noInterior=\"" + noInt + "\" colonia=\"" + col + "\" localidad=\"" + city + "\" " +
                "municipio=\"" + city + "\" estado=\"" + state + "\" pais=\"MEXICO\" codigoPostal=\"" + postalCode + "\"/>" +
                "</cfdi:Receptor><cfdi:Conceptos>" + conceptos + "</cfdi:Conceptos>" +
                "<cfdi:Impuestos totalImpuestosTrasladados=\"" + totalImpuestos + "\">" +
                "<cfdi:Traslados>" +
                "<cfdi:Traslado impuesto=\"IVA\" tasa=\"16.00\" importe=\"" + totalImpuestos + "\">" +
                "</cfdi:Traslado></cfdi:Traslados></cfdi:Impuestos></cfdi:Comprobante>";

            // chk3 chooses between the 3.3 document and the 3.2 one. In 3.3 the FormaPago is the
            // mskPayMethod text and the MetodoPago is the cmbPMethod value. In 3.2 the formaDePago
            // is the formaPago field and the metodoDePago is the mskPayMethod text.
            if (chk3.Checked)
            {
                // This 3.3 variant carries fixed emitter data, a fixed expedition postal code and
                // a fixed certificate number and certificate text. The receiver gets RFC, name and
                // UsoCFDI but no address, and the summary taxes come from traslado.
                xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><cfdi:Comprobante " +
                    "xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
                    "xsi:schemaLocation=\"http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd\" " +
                    "Version=\"3.3\" Serie=\"" + serie + "\" Folio=\"" + folio + "\" Fecha=\"" + fechaNow + "T" + horaNow + "\" Sello=\"" + sello + "\" " +
                    " TipoDeComprobante=\"I\" FormaPago=\"" + mskPayMethod.Text + "\" CondicionesDePago=\"" + condiciones + "\" SubTotal=\"" + subtotal + "\" Total=\"" + totalC + "\" " +
                    " TipoCambio=\"1\" Moneda=\"MXN\" " +
                    " MetodoPago=\"" + cmbPMethod.SelectedValue + "\" LugarExpedicion=\"00000\" " +
                    " NoCertificado=\"00001000000406330578\" Certificado=\"MIIGKTCCBBGgAwIBAgIUMDAwMDEwMDAwMDA0MDYzMzA1NzgwDQYJKoZIhvcNAQELBQAwggGyMTgwNgYDVQQDDC9BLkMuIGRlbCBTZXJ2aWNpbyBkZSBBZG1pbmlzdHJhY2nDs24gVHJpYnV0YXJpYTEvMC0GA1UECgwmU2VydmljaW8gZGUgQWRtaW5pc3RyYWNpw7NuIFRyaWJ1dGFyaWExODA2BgNVBAsML0FkbWluaXN0cmFjacOzbiBkZSBTZWd1cmlkYWQgZGUgbGEgSW5mb3JtYWNpw7NuMR8wHQYJKoZIhvcNAQkBFhBhY29kc0BzYXQuZ29iLm14MSYwJAYDVQQJDB1Bdi4gSGlkYWxnbyA3NywgQ29sLiBHdWVycmVybzEOMAwGA1UEEQwFMDYzMDAxCzAJBgNVBAYTAk1YMRkwFwYDVQQIDBBEaXN0cml0byBGZWRlcmFsMRQwEgYDVQQHDAtDdWF1aHTDqW1vYzEVMBMGA1UELRMMU0FUOTcwNzAxTk4zMV0wWwYJKoZIhvcNAQkCDE5SZXNwb25zYWJsZTogQWRtaW5pc3RyYWNpw7NuIENlbnRyYWwgZGUgU2VydmljaW9zIFRyaWJ1dGFyaW9zIGFsIENvbnRyaWJ1eWVudGUwHhcNMTcwNTI2MjI0MjUzWhcNMjEwNTI2MjI0MjUzWjCByTEhMB8GA1UEAxMYODc4IFJFU1RBVVJBTlRFIFNBIERFIENWMSEwHwYDVQQpExg4NzggUkVTVEFVUkFOVEUgU0EgREUgQ1YxITAfBgNVBAoTGDg3OCBSRVNUQVVSQU5URSBTQSBERSBDVjElMCMGA1UELRMcT1NPMTAwNDA2NjcyIC8gUk9FRTc4MDcwNUxWMjEeMBwGA1UEBRMVIC8gUk9FRTc4MDcwNUhDTERMRDA5MRcwFQYDVQQLEw44NzggUE4gTk9NSU5BUzCCASIwDQYJKoZIhvcNAQEBBQADggEPADCCAQoCggEBAJDy2WRhT0Jm6sRmosjy5rxv6gcoE1LHJ96eoA7rPp1Aso2HwBAs/WvAuxYP+WFu628irz67aV4hVrdnq5YMzyYEOSlp2acV1XGKjCZgsMoERjYcPpNb4oN2OhAUKWug2GiJDJkXvHhZXI1geKbWOsRw1M2kHrJ5fE6m6wVV9TrSgUtOBPbB1a3HDB0DHHomU1PSacfRCgpkY+oujwZwNMTFOG4y6K1KcW39jacqxsB8ZraL+TFu3G9ZyVx+EPpFM6OhwulV8Fk9s5+d07DeAPNvCkPan8BxRueRz9NiM3kX1QVMC1mRLXSl5yCK+huY2hIl9DPpZm6dWcYGBgQ/i70CAwEAAaMdMBswDAYDVR0TAQH/BAIwADALBgNVHQ8EBAMCBsAwDQYJKoZIhvcNAQELBQADggIBADYdOi0zKdFeqsqdzyJaYGgA2D2f9eB72HVmS8ZGqbWtr9KcUCqjXDiWV6fIYDoIA5LSPzwfNbudPgvnFP5Rj6WM5alMBPqXPDAo8wrTIOS193Y2ATmIjD7ofJTu8a2G/sphLqnTgLeyvnKVH1NgI2vgzrEa9Hs3+SicvBF8EE/WuISTJlokbOGfXYXC+BYcQQNZvfY4M+OMIuZ7bxIJUiYFofcM7sEtyWHr40IyqGqyihBkiXc/yPsJn3dCmb316PVcHC9INttbO4V+iaCUy1TNcBnyCVDkntOrTb6vOX/duPgQzgYFqJ0Z0uda8MYsyWbLRWi1IrYuVqiJHCaXgFpfyVUkjv2sY6vw10LPnWQdWOoyppHfvQ1ovkKb44sMp2AgqooHb0y/2mSAINgpRA2E6FMaKlDdweqCVZ8rAufWJRXSkqQGP21SutQCiZZZratopC7+n7SIM9QICXriY2Mavp5KRU7yQHVxHdOYLFK0wVH4Hs2TaUiEzIZC6MYXhjYHcXMTsplzIIaRGM819qaMaIjTPwZowQ0kdysiP80I/qzP5f9N+yKmcJ4rHgyL39uCVVyH9AZEYe63n5yscjhSbhbQxZOEwNyeJ/1DnTuVdfWCWCYAK9fLxX4rVB6tHmB6btc2+yeVYMDamrPiNmH2vkfIBukprwjoDiC32uq3\">" +
                    "<cfdi:Emisor Rfc=\"NEG010101AB2\" Nombre=\"NEGOCIO EJEMPLO\" RegimenFiscal=\"601\"/>" +
                    "<cfdi:Receptor Rfc=\"" + mskTxtRfc.Text.Replace("-", "").Trim() + "\" Nombre=\"" + CleanString(mskTxtName.Text) + "\" UsoCFDI=\"" + cmbUsage.SelectedValue + "\"/>" +
                    "<cfdi:Conceptos>" + conceptos + "</cfdi:Conceptos>" +
                    "<cfdi:Impuestos TotalImpuestosTrasladados=\"" + totalImpuestos + "\">" +
                    "<cfdi:Traslados>" +
                    traslado +
                    "</cfdi:Traslados></cfdi:Impuestos></cfdi:Comprobante>";
            }
            else
            {
                // The 3.2 variant keeps the receiver's address attributes and an emitter fiscal
                // address. Its summary tax is a single IVA entry at tasa 16.00 for the whole tax
                // total.
                xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><cfdi:Comprobante " +
                      "xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
                      "xsi:schemaLocation=\"http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd\" " +
                      "version=\"3.2\" serie=\"" + serie + "\" folio=\"" + folio + "\" fecha=\"" + fechaNow + "T" + horaNow + "\" sello=\"" + sello + "\" " +
                      " tipoDeComprobante=\"ingreso\" formaDePago=\"" + formaPago + "\" condicionesDePago=\"" + condiciones + "\" subTotal=\"" + subtotal + "\" total=\"" + totalC + "\" " +
                      " TipoCambio=\"1.0\" Moneda=\"MXN\" " +
                      " metodoDePago=\"" + mskPayMethod.Text + "\" LugarExpedicion=\"MONTERREY, N.L.\" NumCtaPago=\"" + mskAccNumber.Text + "\"" +
                      " noCertificado=\"00001000000405044878\" certificado=\"MIIGJDCCBAygAwIBAgIUMDAwMDEwMDAwMDA0MDUwNDQ4NzgwDQYJKoZIhvcNAQELBQAwggGyMTgwNgYDVQQDDC9BLkMuIGRlbCBTZXJ2aWNpbyBkZSBBZG1pbmlzdHJhY2nDs24gVHJpYnV0YXJpYTEvMC0GA1UECgwmU2VydmljaW8gZGUgQWRtaW5pc3RyYWNpw7NuIFRyaWJ1dGFyaWExODA2BgNVBAsML0FkbWluaXN0cmFjacOzbiBkZSBTZWd1cmlkYWQgZGUgbGEgSW5mb3JtYWNpw7NuMR8wHQYJKoZIhvcNAQkBFhBhY29kc0BzYXQuZ29iLm14MSYwJAYDVQQJDB1Bdi4gSGlkYWxnbyA3NywgQ29sLiBHdWVycmVybzEOMAwGA1UEEQwFMDYzMDAxCzAJBgNVBAYTAk1YMRkwFwYDVQQIDBBEaXN0cml0byBGZWRlcmFsMRQwEgYDVQQHDAtDdWF1aHTDqW1vYzEVMBMGA1UELRMMU0FUOTcwNzAxTk4zMV0wWwYJKoZIhvcNAQkCDE5SZXNwb25zYWJsZTogQWRtaW5pc3RyYWNpw7NuIENlbnRyYWwgZGUgU2VydmljaW9zIFRyaWJ1dGFyaW9zIGFsIENvbnRyaWJ1eWVudGUwHhcNMTcwMjAyMTgyNzI1WhcNMjEwMjAyMTgyNzI1WjCBxDEiMCAGA1UEAxMZSU5GTklUIFNPTFVUSU9OUyBTQSBERSBDVjEiMCAGA1UEKRMZSU5GTklUIFNPTFVUSU9OUyBTQSBERSBDVjEiMCAGA1UEChMZSU5GTklUIFNPTFVUSU9OUyBTQSBERSBDVjElMCMGA1UELRMcSVNPMDkwNjI2REQxIC8gQ09SQzgxMDYxOExMMjEeMBwGA1UEBRMVIC8gQ09SQzgxMDYxOE1ORVJNUjA1MQ8wDQYDVQQLEwZJTkZOSVQwggEiMA0GCSqGSIb3DQEBAQUAA4IBDwAwggEKAoIBAQDGfyz/hh1gyKuss3pcHv0tEmWEyzo/p8xhx9PCHq98HM5PShgSWgvL469EnVnq3lO8qqUJbHR/Mkp74gyIZ+J0ZM8KVFgPnCHrwhZwJ5NvwaTvOUqf9o/lXwmiK3c7uckt347NPdUHY8KicLGJIZvhzRvSk7crmjhZOgr9glsi8r5HDDEF8uQr4uQ09/a1gnyB54PXgdkavQWf5zAD5qcLh7f7HriDAmSWw02rqZxoHkU1tm8BIad3Zc9TKo1UGkkCO1A/6Bl+VeItKVgrxiY++Ev042bp18+WdBEDHxS6cFn3/QrLpGZJOp0yydhvN3awbq3P/KFWkP3aoXcHLUIBAgMBAAGjHTAbMAwGA1UdEwEB/wQCMAAwCwYDVR0PBAQDAgbAMA0GCSqGSIb3DQEBCwUAA4ICAQA9B9BF8U7+RpmC9S3m2zVGWoLNlPDjEo7DeeQ9cmOjxp75XARxXA4On5nMuvyh0N4I5ljiR5Xf7LqjVYe3jx1DgJkYTaUBK3lBBzn7a4RMFsFNY+tsIocdHM7HO3sFpr/q5lsungsOXwp9zxATEkWLS1ZtIxPagiBRqNa3YSwIGq/xi2W1QuRt7f/2P4sJ/qU/hXTpu0SDwdrcdu4cou7HACMEQgQzEfZlSM48GhCkkkcDEvoDVlsTfPX911oJcbjQG7o/HxYtFTL6VjCvE2guC0E6GwGcnXQExcJ4QSy9oUv8BDWAz+BuU0G76lSK8FFd216i8e6uk8UW9X5IUuoD6W7KeITvLmrxaRlIOmkWvbxc0nV0lAqw0Bdd+QI4ov6YndJl048Wr/HOaFIbWTgyIDf6O5EazADNdv+QTVpjkYJ0ZAjB6bCPRr0OhFqsk9xVGKr9znA/cwizlcNF/L1ehJeilGs4+uiRyYnmisr7Z9PpHLfvAzP5H9gW5yRfzzeQ9OzYSqw/WISyPizwLS5nfX2hLv64mD9k3UVcJmWxVYFJir/XqQO7JOqmJn9w9ovPW1jnEFBf6foyB1TmwS+7jGAY+yQu9HwamIPvtpXHv8TlqONjTy6dFs+d23s2VL7rVLe7FtLGtO5vFkhcO593iWv0lKMvTzRNUNYX8sW6pg==\">" +
                      "<cfdi:Emisor rfc=\"EJE010101AB1\" nombre=\"EMPRESA EJEMPLO\">" +
                      "<cfdi:DomicilioFiscal calle=\"CALLE EJEMPLO\" noExterior=\"100\" " +
                      "colonia=\"COLONIA EJEMPLO\" localidad=\"MONTERREY\" municipio=\"MONTERREY\" estado=\"NUEVO LEON\" pais=\"MEXICO\" codigoPostal=\"00000\"/>" +
                      "<cfdi:RegimenFiscal Regimen=\"REGIMEN GENERAL DE LEY\"/></cfdi:Emisor>" +
                      "<cfdi:Receptor rfc=\"" + mskTxtRfc.Text.Replace("-", "").Trim() + "\" nombre=\"" + CleanString(mskTxtName.Text) + "\">" +
                      "<cfdi:Domicilio calle=\"" + calle + "\" noExterior=\"" + noExt + "\" noInterior=\"" + noInt + "\" colonia=\"" + col + "\" localidad=\"" + city + "\" " +
                      "municipio=\"" + city + "\" estado=\"" + state + "\" pais=\"MEXICO\" codigoPostal=\"" + postalCode + "\"/>" +
                      "</cfdi:Receptor><cfdi:Conceptos>" + conceptos + "</cfdi:Conceptos>" +
                      "<cfdi:Impuestos totalImpuestosTrasladados=\"" + totalImpuestos + "\">" +
                      "<cfdi:Traslados>" +
                      "<cfdi:Traslado impuesto=\"IVA\" tasa=\"16.00\" importe=\"" + totalImpuestos + "\">" +
                      "</cfdi:Traslado></cfdi:Traslados></cfdi:Impuestos></cfdi:Comprobante>";
            }

            // When emitRFC, certData and emitCP are all non-empty, the document is replaced by a
            // 3.3 one whatever chk3 says. It uses the configured emitter, certSerial, certData and
            // regimeID. The emitter name is uppercased, stripped of commas and dots, and then
            // cleaned.
            if (emitRFC != "" & certData != "" & emitCP != "")
            {
                xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><cfdi:Comprobante " +
                    "xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
                    "xsi:schemaLocation=\"http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd\" " +
                    "Version=\"3.3\" Serie=\"" + serie + "\" Folio=\"" + folio + "\" Fecha=\"" + fechaNow + "T" + horaNow + "\" Sello=\"" + sello + "\" " +
                    " TipoDeComprobante=\"I\" FormaPago=\"" + mskPayMethod.Text + "\" CondicionesDePago=\"" + condiciones + "\" SubTotal=\"" + subtotal + "\" Total=\"" + totalC + "\" " +
                    " TipoCambio=\"1\" Moneda=\"MXN\" " +
                    " MetodoPago=\"" + cmbPMethod.SelectedValue + "\" LugarExpedicion=\"" + emitCP.Trim() + "\" " +
                    " NoCertificado=\"" + certSerial + "\" Certificado=\"" + certData + "\">" +
                    "<cfdi:Emisor Rfc=\"" + emitRFC.ToUpper().Replace("-", "").Trim() + "\" Nombre=\"" + CleanString(emitName.ToUpper().Replace(",", "").Replace(".", "").Trim()) + "\" RegimenFiscal=\"" + regimeID + "\"/>" +
                    "<cfdi:Receptor Rfc=\"" + mskTxtRfc.Text.Replace("-", "").Trim() + "\" Nombre=\"" + CleanString(mskTxtName.Text) + "\" UsoCFDI=\"" + cmbUsage.SelectedValue + "\"/>" +

                    "<cfdi:Conceptos>" + conceptos + "</cfdi:Conceptos>" +
                    "<cfdi:Impuestos TotalImpuestosTrasladados=\"" + totalImpuestos + "\">" +
                    "<cfdi:Traslados>" +
                    traslado +
                    "</cfdi:Traslados></cfdi:Impuestos></cfdi:Comprobante>";
            }
            // Every ampersand in the finished document becomes &amp; (an RFC may hold one), but for
            // the entities CleanString writes (&amp;, &quot;, &lt;, &gt;), which stay as they are.
            xml = System.Text.RegularExpressions.Regex.Replace(xml, "&(?!(amp|quot|lt|gt);)", "&amp;");

            // WRITING THE XML
            FileStream fs = new FileStream("../common/cfd/xml/" + folioSerie2 + ".xml", FileMode.Create, FileAccess.Write);
            // The XML is written with the seal placeholder still in it, because the XSLT at 511
            // must read it from this file. FileMode.Create overwrites any earlier file of the same
            // folio.
            StreamWriter fileWriter = new StreamWriter(fs);
            fileWriter.Write(xml);
            fileWriter.Flush();
            fileWriter.Close();
            fs.Close();
            //---------- LOAD DOCUMENTS ----------//
            StreamReader sr = new StreamReader("../common/cfd/xml/" + folioSerie2 + ".xml");
            // The document is read back from disk rather than from the string, so the stylesheet
            // sees exactly what was saved.
            System.Xml.XPath.XPathDocument myXPathDocument = new System.Xml.XPath.XPathDocument(sr);

            //---------- TRANSFORM FILE ----------//
            System.Xml.Xsl.XslCompiledTransform myXslTransform = new System.Xml.Xsl.XslCompiledTransform();
            // The stylesheet follows chk3 alone. The 3.3 cadena stylesheet is used only when chk3
            // is checked, even if the configured-emitter branch at 467 produced the 3.3 XML.
            if (chk3.Checked)
                myXslTransform.Load("../common/cfd/cadenaoriginal_3_3.xslt");
            else
                myXslTransform.Load("../common/cfd/cadena.xslt");

            StringWriter sw = new StringWriter();
            System.Xml.XmlTextWriter myWriter = new System.Xml.XmlTextWriter(sw);

            // The transform writes the cadena original into sw through the XmlTextWriter, and the
            // cadena is then read from sw as a string.
            myXslTransform.Transform(myXPathDocument, null, myWriter);
            cadena = sw.ToString();
            // The transform writes escaped ampersands, and this reverses that. The stored and
            // signed cadena therefore carries a raw & wherever the XML has &amp;.
            cadena = cadena.Replace("&amp;", "&");
            // WRITING THE CADENA
            fs = new FileStream("../common/cfd/co.txt", FileMode.Create, FileAccess.Write);
            // co.txt is the single shared input to openssl. Each issue overwrites it, so the
            // signature at 529 always covers the cadena just written.
            fileWriter = new StreamWriter(fs);
            fileWriter.Write(cadena);
            fileWriter.Flush();
            fileWriter.Close();
            fs.Close();

            // Creating the sello con el certificado
            //---------- SIGN DOCUMENTS ----------//
            try
            {
                System.Diagnostics.ProcessStartInfo info;
                // The digest and key depend on the document type. chk3 with a configured emitter
                // uses SHA-256 and key.pem. chk3 without one uses SHA-256 and key878.pem.
                // Unchecked chk3 uses SHA-1 and key.pem. The binary signature goes to
                // co.signed.txt.
                if (chk3.Checked)
                {
                    if (emitRFC != "" & certData != "" & emitCP != "")
                    {
                        info = new System.Diagnostics.ProcessStartInfo("../common/cfd/openssl.exe", "dgst -sha256 -sign ../common/cfd/key.pem -out ../common/cfd/co.signed.txt ../common/cfd/co.txt");
                    }
                    else
                        info = new System.Diagnostics.ProcessStartInfo("../common/cfd/openssl.exe", "dgst -sha256 -sign ../common/cfd/key878.pem -out ../common/cfd/co.signed.txt ../common/cfd/co.txt");
                }
                else
                    info = new System.Diagnostics.ProcessStartInfo("../common/cfd/openssl.exe", "dgst -sha1 -sign ../common/cfd/key.pem -out ../common/cfd/co.signed.txt ../common/cfd/co.txt");

                  info.RedirectStandardOutput = true;
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                System.Diagnostics.Process _proc = new System.Diagnostics.Process();
                _proc.StartInfo = info;
                _proc.Start();
                // ReadToEnd waits until openssl closes its output, so co.signed.txt is complete
                // before the base64 step reads it. The text captured here in sello is replaced at
                // 583.
                sello = _proc.StandardOutput.ReadToEnd();
            }
            catch (Exception ex)
            {
                // The exception is discarded, and the steps below go on with whatever
                // co.signed.txt holds at that moment.
                ex.ToString();
            }

            try
            {
                // Verifying signature
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("../common/cfd/openssl.exe",
                    "dgst -sha256 -verify ../common/cfd/key.pem -signature ../common/cfd/co.signed.txt ../common/cfd/co.txt");
                // The verification output is read only to wait for the process. Its result does
                // not change the flow.
                info.RedirectStandardOutput = true;
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                System.Diagnostics.Process _proc = new System.Diagnostics.Process();
                _proc.StartInfo = info;
                _proc.Start();
                string proc = _proc.StandardOutput.ReadToEnd();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            try
            {
                // Getting Sello digital
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("../common/cfd/openssl.exe",
                    "base64 -in  ../common/cfd/co.signed.txt");
                // openssl base64 prints the signature wrapped into lines. The resulting sello
                // therefore contains newlines, which are removed when it goes into the XML at 590.
                info.RedirectStandardOutput = true;
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                System.Diagnostics.Process _proc = new System.Diagnostics.Process();
                _proc.StartInfo = info;
                _proc.Start();
                sello = _proc.StandardOutput.ReadToEnd();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            // Only the placeholder in the in-memory string is replaced. The file on disk still
            // holds "NOSELLODIG" until it is rewritten below.
            xml = xml.Replace("NOSELLODIG", sello.Replace("\n", ""));

            //SAVING INFO IN XML
            fs = new FileStream("../common/cfd/xml/" + folioSerie2 + ".xml", FileMode.Truncate, FileAccess.Write);
            fileWriter = new StreamWriter(fs);
            fileWriter.Write(xml);
            fileWriter.Flush();
            fileWriter.Close();
            fs.Close();

            CYVEVIK.GeneraCFDI timb = new CYVEVIK.GeneraCFDI();
            string lector = System.IO.File.ReadAllText("../common/cfd/xml/" + folioSerie2 + ".xml");

            // With a configured emitter, the stamping uses the timbradoUser and timbradoPassword
            // fields, and the production flag is false for one specific emitter RFC value.
            // Otherwise fixed credentials and production true are passed. Both calls give the XML
            // path, the service address from settings, the output folder and the file name.
            if (emitRFC != "" & certData != "" & emitCP != "")
            {
                bool isProduction = true;
                if (emitRFC == "LAN7008173R5")
                    isProduction = false;
                timb.TimbrarCfdiArchivo("../common/cfd/xml/" + folioSerie2 + ".xml", timbradoUser, timbradoPassword, global::GeneraCFD.Properties.Settings.Default.GeneraCFD_ServiceTimbrado_Service, "../common/cfd/xml/", folioSerie2 + ".xml", isProduction);
            }
            else
                timb.TimbrarCfdiArchivo("../common/cfd/xml/" + folioSerie2 + ".xml", "TIMBRADO_USER", "TIMBRADO_PASSWORD", global::GeneraCFD.Properties.Settings.Default.GeneraCFD_ServiceTimbrado_Service, "../common/cfd/xml/", folioSerie2 + ".xml", true);
            
                // A non-empty MensajeError stops the issue. The seal is not stored in
                // sale_invoices, so the sello column stays empty and a later click builds and
                // stamps the document again instead of taking the branch at 41.
                if(!string.IsNullOrEmpty(timb.MensajeError))
                {
                    System.Windows.Forms.MessageBox.Show(timb.MensajeError, "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

            // The stamping results held by timb feed both the database update and the PDF
            // placeholders. Any of them may be null, which the update below replaces with an empty
            // string.
            selloSAT = timb.SelloSat;
            cadenaSAT = timb.CadenaTimbre;
            fechaSAT = timb.FechaTimbrado;
            certSAT = timb.NoCertificadoPac;
            uuid = timb.UUID;

            // The QR bytes from the stamping object are decoded to an image and drawn onto a new
            // bitmap. The bitmap is saved next to the XML as serie-folio.png, and the HTML
            // template refers to it by that file name at 711.
            MemoryStream qrCodeImageA = new MemoryStream(timb.GenerarQrCode());
            System.Drawing.Image QrCode = System.Drawing.Image.FromStream(qrCodeImageA);
            System.Drawing.Bitmap outputBitmap = new System.Drawing.Bitmap(QrCode);
            System.Drawing.Bitmap outputBitmapG = new System.Drawing.Bitmap((System.Drawing.Image)outputBitmap);
            System.Drawing.Graphics grp = System.Drawing.Graphics.FromImage(outputBitmapG);
            grp.DrawImage(QrCode, 0, 0, QrCode.Width, QrCode.Height);
            outputBitmapG.Save("../common/cfd/xml/" + folioSerie2 + ".png");
            QrCode.Dispose();
            outputBitmap.Dispose();
            outputBitmapG.Dispose();
            grp.Dispose();

            // With no stamping date returned, the local time in "yyyy/MM/dd HH:mm:ss" is stored
            // and printed instead.
            if (fechaSAT == "")
                fechaSAT = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

            // Marks the invoice as authorized and stores the cadena, the seal, the local issue
            // time and the SAT fields. Quotes are doubled, and any "T" in the stamping date
            // becomes a space. Once sello is stored, later clicks take the already-generated
            // branch.
            DataHelper.Query("update sale_invoices set sat_authorization=1,cadena_original='" + cadena.Replace("'", "''") +
                "',sello='" + sello.Replace("'", "''") + "',fecha_cfd='" + fechaNow + " " + horaNow + "',SAT_certificate='" + (certSAT ?? "").Replace("'", "''") +
                "',cadena_original_SAT='" + (cadenaSAT ?? "").Replace("'", "''") + "'" +
                ",sello_SAT='" + (selloSAT ?? "").Replace("'", "''") + "',fecha_cfd_sat='" + fechaSAT.Replace("T", " ").Replace("'", "''") + "',UUID='" + (uuid ?? "").Replace("'", "''") + "' " +
                " where sale_invoice_id=" + invID);
            // DataHelper reports success through the exception message "No Exception". Any other
            // message stops the run before the PDF, the upload and the mail. Stamping has already
            // happened by this point.
            if (DataHelper.exception.Message != "No Exception")
            {
                System.Windows.Forms.MessageBox.Show("No se pudo actualizar la información de la base de datos, hubo un problema al generar el CFDi intentar nuevamente\n" + DataHelper.exception.Message);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                //---- GENERATE PDF ----------//
                // GETTING HTML TEMPLATE
                FileStream readStream;
                // The template follows the same emitter test: TemplateFactura.html with a
                // configured emitter, TemplateFactura878.html without one.
                if (emitRFC != "" & certData != "" & emitCP != "")
                {
                    readStream = new FileStream("../common/cfd/TemplateFactura.html", FileMode.Open, FileAccess.Read);
                }
                else
                    readStream = new FileStream("../common/cfd/TemplateFactura878.html", FileMode.Open, FileAccess.Read);

                StreamReader htmlReader = new StreamReader(readStream);
                string pdfString = htmlReader.ReadToEnd();
                htmlReader.Close();
                readStream.Close();

            // Editing html with CFDI info
            if (emitRFC != "" & certData != "" & emitCP != "")
                {
                    // Emitter placeholders are filled only for the configured emitter. An empty
                    // address, phones or web page value clears its placeholder instead of leaving
                    // the @name@ text in the page.
                    pdfString = pdfString.Replace("@certificado@", certSerial);
                    pdfString = pdfString.Replace("@emit_rfc@", emitRFC);
                    pdfString = pdfString.Replace("@legal_name@", emitName);
                    pdfString = pdfString.Replace("@fiscal_regime@", regimeID + " - " + regime);
                    if (address != "")
                        pdfString = pdfString.Replace("@address@", address);
                    else
                        pdfString = pdfString.Replace("@address@", "");
                    if (address != "")
                        pdfString = pdfString.Replace("@address2@", address2);
                    else
                        pdfString = pdfString.Replace("@address2@", "");
                    if (address != "")
                        pdfString = pdfString.Replace("@address3@", address3);
                    else
                        pdfString = pdfString.Replace("@address3@", "");
                    if (phones != "")
                        pdfString = pdfString.Replace("@phones@", phones);
                    else
                        pdfString = pdfString.Replace("@phones@", "");
                    if (webpage != "")
                        pdfString = pdfString.Replace("@web_page@", webpage);
                    else
                        pdfString = pdfString.Replace("@web_page@", "");
                }
                // itemTable holds both the item rows and any tip and filler rows, all inserted
                // together at @conceptos@.
                pdfString = pdfString.Replace("@conceptos@", itemTable);
                pdfString = pdfString.Replace("@comments@", txtVehicleComments.Text);
                pdfString = pdfString.Replace("@folio@", serie + " " + folio);
                pdfString = pdfString.Replace("@fecha@", fechaNow + " " + horaNow);
                pdfString = pdfString.Replace("@autorizacion@", "240634");
                pdfString = pdfString.Replace("@ano_aut@", "2010");
                pdfString = pdfString.Replace("@fecha_aut@", "11/29/10 11:44:43");
                // string.Replace changes every occurrence. When certSerial was already put in at
                // 671, no @certificado@ is left, and this fixed number is used only with the other
                // template.
                pdfString = pdfString.Replace("@certificado@", "00001000000406330578");
                pdfString = pdfString.Replace("@RFC@", mskTxtRfc.Text.Replace("-", "").Trim());
                pdfString = pdfString.Replace("@Nombre@", CleanString(mskTxtName.Text));
                pdfString = pdfString.Replace("@selloSAT@", selloSAT);
                pdfString = pdfString.Replace("@cadenaSAT@", cadenaSAT);
                pdfString = pdfString.Replace("@fechaSAT@", fechaSAT);
                pdfString = pdfString.Replace("@folioSAT@", uuid);
                pdfString = pdfString.Replace("@certificadoSAT@", certSAT);
                pdfString = pdfString.Replace("@QRCODE@", folioSerie2+".png");
           
                string shownInteriorNumber = "";
                // The "SN" filler stays in the XML but is hidden in the printed address. An
                // address without an interior number therefore ends with a space rather than "SN".
                if (noInt != "SN")
                    shownInteriorNumber = noInt;
                pdfString = pdfString.Replace("@Direccion@", calle + " " + noExt + " " + shownInteriorNumber);

                pdfString = pdfString.Replace("@Colonia@", col);
                pdfString = pdfString.Replace("@ciudad@", city);
                pdfString = pdfString.Replace("@estado@", state);
                pdfString = pdfString.Replace("@CP@", postalCode);
                pdfString = pdfString.Replace("@subtotal@", mskTxtSubtotal.Text);
                pdfString = pdfString.Replace("@iva@", mskTxtTaxTotal.Text);
                pdfString = pdfString.Replace("@total@", mskTxtTotal.Text);
                pdfString = pdfString.Replace("@cantidad@", mskTxtAmount.Text);
                pdfString = pdfString.Replace("@tasa_iva@", tasaGeneral);
                pdfString = pdfString.Replace("@pay_method@", mskPayMethod.Text + " - " + cmbPayMethod.Text);
                pdfString = pdfString.Replace("@acc_number@", mskAccNumber.Text);
                // Accented letters in the combo texts are turned into HTML entities, so the HTML
                // shows them correctly whatever encoding the converter assumes.
                pdfString = pdfString.Replace("@p_method@", cmbPMethod.SelectedValue.ToString() + " - " + cmbPMethod.Text.Replace("ó", "&oacute;"));
                pdfString = pdfString.Replace("@cfdi_usage@", cmbUsage.SelectedValue.ToString() + " - " + cmbUsage.Text.Replace("ó", "&oacute;").Replace("é", "&eacute;"));
                pdfString = pdfString.Replace("@condiciones@", mskPayCond.Text);

                // With isAmigo the PDF leaves out the cadena original. Otherwise the cadena
                // produced by the transform is printed.
                if (isAmigo)
                    pdfString = pdfString.Replace("@cadena@", "");
                else
                    pdfString = pdfString.Replace("@cadena@", cadena);

                pdfString = pdfString.Replace("@sello@", sello);
                // These two placeholders were already replaced at 706 and 707. Because Replace
                // changes every occurrence, the repeat finds nothing more to change.
                pdfString = pdfString.Replace("@selloSAT@", selloSAT);
                pdfString = pdfString.Replace("@cadenaSAT@", cadenaSAT);
               
                // Se guarda el html con los elementos añadidos

                FileStream writeStream = new FileStream("../common/cfd/xml/" + folioSerie2 + ".html", FileMode.Create, FileAccess.Write);
                // The HTML is saved under the serie-folio name, because the converter reads it
                // back from disk through url rather than from the string.
                StreamWriter htmlWriter = new StreamWriter(writeStream);
                htmlWriter.Write(pdfString);
                htmlWriter.Flush();
                htmlWriter.Close();
                writeStream.Close();

                // Se inicia el uso del PDFConverter para hacer el pdf
                    Winnovative.WnvHtmlConvert.PdfConverter pdfConverter = new Winnovative.WnvHtmlConvert.PdfConverter();
                    // A4 pages with 5-point margins, no header, and a footer that shows only the
                    // "Página" page number in size 6 text, with no footer line.
                    // GenerateSelectablePdf keeps the text selectable.
                    pdfConverter.PdfDocumentOptions.PdfPageSize = Winnovative.WnvHtmlConvert.PdfPageSize.A4;
                    pdfConverter.PdfDocumentOptions.PdfCompressionLevel = Winnovative.WnvHtmlConvert.PdfCompressionLevel.Normal;
                    // Turn off header
                    pdfConverter.PdfDocumentOptions.ShowHeader = false;
                    pdfConverter.PdfDocumentOptions.ShowFooter = true;
                    pdfConverter.PdfFooterOptions.FooterText = "";
                    pdfConverter.PdfFooterOptions.PageNumberTextFontSize = 6;

                    pdfConverter.PdfDocumentOptions.LeftMargin = 5;
                    pdfConverter.PdfDocumentOptions.RightMargin = 5;
                    pdfConverter.PdfDocumentOptions.TopMargin = 5;
                    pdfConverter.PdfDocumentOptions.BottomMargin = 5;
                    pdfConverter.PdfDocumentOptions.GenerateSelectablePdf = true;

                    // Settings for footer
                    pdfConverter.PdfFooterOptions.DrawFooterLine = false;
                    pdfConverter.PdfFooterOptions.PageNumberText = "Página";
                    pdfConverter.PdfFooterOptions.ShowPageNumber = true;

                    pdfConverter.LicenseFilePath = AppDomain.CurrentDomain.BaseDirectory;
                    pdfConverter.LicenseKey = "YOUR_PDF_CONVERTER_LICENSE_KEY";

                // url drops the last four characters of the base directory and adds the common
                // folder path, then uppercases the result. "C:\app\bin\" becomes
                // "C:\APP\COMMON\CFD\XML\A-12.HTML", which assumes a three-letter last folder.
                string url = Convert.ToString(pdfConverter.LicenseFilePath.ToString().Substring(0, pdfConverter.LicenseFilePath.ToString().Length - 4) + "common\\cfd\\xml\\" + folioSerie2 + ".html").ToUpper();
                // appPath goes up from the base directory instead of from the working directory
                // that the "../common" paths use. Both point at the same PDF only when those two
                // directories match.
                string appPath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "..\\common\\cfd\\xml\\" + folioSerie2 + ".pdf";

                try
                {
                    // Converting to pdf
                    byte[] pdfBytes = pdfConverter.GetPdfBytesFromHtmlFile(url);

                    // File.Open with Create overwrites any earlier PDF of the folio, and the using
                    // block closes it even if the write throws.
                    using (var writer = new BinaryWriter(File.Open(appPath, FileMode.Create)))
                    {
                        writer.Write(pdfBytes);
                    }
                }
                catch (Exception pdfEx)
                {
                    // If the converter fails, the full exception is shown and wkhtmltopdf.exe from
                    // the base directory is run on the same url and appPath. The code waits for it
                    // to exit, and any failure is ignored.
                    System.Windows.Forms.MessageBox.Show("No se pudo generar el PDF\n" + pdfEx.ToString());
                    // Intentando utilizar wkHtmlToPdf
                    try
                    {
                        var info2 = new System.Diagnostics.ProcessStartInfo();
                        info2.UseShellExecute = false;
                        info2.FileName = AppDomain.CurrentDomain.BaseDirectory.ToString() + "wkhtmltopdf.exe";
                        info2.Arguments = "\"" + url + "\" \"" + appPath + "\"";
                        using (var pro2 = System.Diagnostics.Process.Start(info2))
                        {
                            pro2.WaitForExit();
                        }
                    }
                    catch
                    {

                    }
                }

                // Without autoAdjustment, the user is told the upload is starting and the new PDF
                // is opened. A failure to start the reader only shows its message.
                if(!autoAdjustment)
                {
                    System.Windows.Forms.MessageBox.Show("CFDi Generado, El CFDi será subido al servidor, este proceso puede tomar varios segundos");
                    try
                    {
                        System.Diagnostics.Process Acrobat = new System.Diagnostics.Process();
                        Acrobat.StartInfo.FileName = "AcroRd32.exe";
                        Acrobat.StartInfo.Arguments = "/A \"nameddest=Test2=OpenActions\" ../common/cfd/xml/" + folioSerie2 + ".pdf";
                        Acrobat.Start();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                    }
                }

                // lblCFD is made visible before the FTP upload, which runs next through UploadCFD.
                lblCFD.Visible = true;

                //Subir archivos ftp //
                UploadCFD();

               

                // With no address on file, only a reminder is shown. With autoAdjustment, two
                // fixed support addresses are appended to mskEmail.Text, which also changes the
                // form field, and the mail goes without asking. Otherwise the user confirms first.
                if (mskEmail.Text == "")
                    System.Windows.Forms.MessageBox.Show("No hay ningun correo para enviar el comprobante, favor de agreagarlo y enviarlo con la opción Enviar CFDi Correo");
                else
                {
                    if(autoAdjustment)
                    {
                        mskEmail.Text = mskEmail.Text + ",soporte1@proveedor.example,soporte2@proveedor.example";
                        SendMail();
                    }
                    else
                    {
                        if (System.Windows.Forms.MessageBox.Show("Se tiene registrado el correo " + mskEmail.Text + ", desea enviarlo en este momento?", "Enviar correo", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
                        {
                            SendMail();
                        }
                    }
                }
                // This reset covers the successful path. The failed database update resets the
                // cursor in its own branch.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Drops the accents on the listed vowels, ñ and ü, and escapes &amp;, double quotes, &lt;
        /// and &gt;. &amp; is replaced first, so the entities added after it are not escaped again:
        /// "Té &amp; &lt;b&gt;" becomes "Te &amp;amp; &amp;lt;b&amp;gt;". Single quotes are left as
        /// they are.
        /// </summary>
        private string CleanString(string str)
        {
            return str.Replace("é", "e").Replace("á", "a").Replace("í", "i").Replace("ó", "o").Replace("ú", "u").
                Replace("ñ", "n").Replace("É", "E").Replace("Á", "A").Replace("Í", "I").Replace("Ó", "O").Replace("Ú", "U").Replace("Ñ", "N")
                .Replace("ü", "u").Replace("Ü", "U")
                .Replace("&", "&amp;").Replace("\"", "&quot;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        /// <summary>
        /// CleanString of the text with the characters #, °, quotes, &amp;, &lt; and &gt; removed first.
        /// </summary>
        private string CleanStringn(string str)
        {
            // "Av. Juárez #12 \"B\"" loses the # and quotes and then its accent, giving "Av.
            // Juarez 12 B". Since &, quotes, < and > are already gone, CleanString has nothing
            // left to escape.
            return CleanString(System.Text.RegularExpressions.Regex.Replace(str, "[#°\"'&<>]", ""));
        }

        /// <summary>
        /// Shows the count and the sum of the totals of the invoices in the grid (cancelled ones left
        /// out) on the search tab.
        /// </summary>
        private void SumarizeGrid(Pritelor.Next.Windows.Forms.DataGridView dataGrid)
        {
            decimal total = 0;
            int count = 0;
            // Without a data source or either column, nothing is summed, and the tab shows a count
            // of 0 and a zero amount.
            if (dataGrid.DataSource != null && dataGrid.Columns.Contains("grand_total") && dataGrid.Columns.Contains("statid"))
            {
                foreach (System.Windows.Forms.DataGridViewRow row in dataGrid.Rows)
                {
                    // The grid's new-row placeholder and rows with status "5" are neither summed
                    // nor counted.
                    if (row.IsNewRow || Convert.ToString(row.Cells["statid"].Value) == "5") continue;
                    // A null or DBNull total adds nothing, but its row still counts toward the
                    // number shown.
                    if (row.Cells["grand_total"].Value != null && row.Cells["grand_total"].Value != DBNull.Value)
                        total += Convert.ToDecimal(row.Cells["grand_total"].Value);
                    count++;
                }
            }
            // The total is formatted as currency in the current culture next to the row count in
            // the tab title.
            tabSearchInvoices.Text = "Notas y Facturas (" + count + "): " + total.ToString("c");
        }

        private void UploadCFD()
        {
            System.Net.WebClient myWebClient = new System.Net.WebClient();
            try
            {
                // Uploading happens only when the route, user and password are all set.
                if (ftpRoute != "" & ftpUser != "" & ftpPassword != "")
                {
                    // The PDF is uploaded first, to the FTP URL built from user, password and
                    // route, under the serie-folio name. If it fails, control jumps to the outer
                    // catch, and the XML is not tried.
                    myWebClient.UploadFile("ftp://" + ftpUser + ":" + ftpPassword + "@" + ftpRoute + "/" + serie + "-" + mskTxtInvoiceId.Text + ".pdf",
                        "../common/cfd/xml/" + serie + "-" + mskTxtInvoiceId.Text + ".pdf");
                    try
                    {
                        myWebClient.UploadFile("ftp://" + ftpUser + ":" + ftpPassword + "@" + ftpRoute + "/" + serie + "-" + mskTxtInvoiceId.Text + ".xml",
                            "../common/cfd/xml/" + serie + "-" + mskTxtInvoiceId.Text + ".xml");
                    }
                    catch (Exception e)
                    {
                        // An XML failure shows its own message, and the "uploaded" message below
                        // is still shown afterwards.
                        System.Windows.Forms.MessageBox.Show("No se pudo subir el xml, favor de subirlo mediante el botón Subir CFDi" + "\n" + e.Message);
                    }
                    System.Windows.Forms.MessageBox.Show("El CFDi fue subido al servidor.");
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("No se pudo subir el pdf, favor de subirlo mediante el botón Subir CFDi, es de suma importancia que el archivo se encuentre en el servidor" + "\n" + e.Message);
            }
        }

        /// <summary>
        /// Mails the serie-folio PDF and XML as attachments, with a short body of folio, customer
        /// and total. The To field is the raw mskEmail text, which may be a comma list as built at
        /// 838. The cursor goes back to default in finally, whether or not the send works.
        /// </summary>
        private void SendMail()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                string body = "Estimado Cliente, se ha generado su CFDi \n\n";
                body += "Folio:                 " + serie + "-" + mskTxtInvoiceId.Text + "\n";
                body += "Cliente:               " + mskTxtName.Text + "\n";
                body += "Monto:                 " + mskTxtTotal.Text + "\n";
                Pritelor.Next.Net.Mail email = new Pritelor.Next.Net.Mail();
                // The Mail object is given this configuration file name before sending.
                email.Filename = "EmployeeLoanMail.config";
                email.To = mskEmail.Text;
                email.Subject = "CFDi Folio " + serie + "-" + mskTxtInvoiceId.Text + " generado.";
                email.Body = body;
                email.Attachaments.Add(@"..\common\cfd\xml\" + serie + "-" + mskTxtInvoiceId.Text + ".pdf");
                email.Attachaments.Add(@"..\common\cfd\xml\" + serie + "-" + mskTxtInvoiceId.Text + ".xml");
                email.Send();
                System.Windows.Forms.MessageBox.Show("Correo enviado");
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("No se pudo enviar el correo, motivo: " + e.Message);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Sends the mail only when an invoice is loaded, an address is typed and the serie-folio
        /// XML exists in this computer's cfd folder. The PDF is not checked.
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            if (invID == 0)
                System.Windows.Forms.MessageBox.Show("No hay una factura cargada para enviar por correo el CFDi");
            else if (mskEmail.Text == "")
                System.Windows.Forms.MessageBox.Show("Favor de ingresar el correo");
            else if (!File.Exists("../common/cfd/xml/" + serie + "-" + mskTxtInvoiceId.Text + ".xml"))
                System.Windows.Forms.MessageBox.Show("La factura no tiene CFDi generado en este equipo");
            else
                SendMail();
        }

        /// <summary>
        /// Lets the user repeat the FTP upload for the loaded invoice, for example after UploadCFD
        /// reported a failure during the issue.
        /// </summary>
        private void btnUploadCFD_Click(object sender, EventArgs e)
        {
            if (invID == 0)
                System.Windows.Forms.MessageBox.Show("No hay una factura cargada para subir el CFDi");
            else
                UploadCFD();
        }

        /// <summary>
        /// Generates the CFD of the loaded invoice again, as the CFD button does (an invoice already
        /// sealed only opens its document).
        /// </summary>
        private void btnRegen_Click(object sender, EventArgs e)
        {
            btnCfd_Click(sender, e);
        }

        /// <summary>
        /// Payroll receipts are not issued from the invoice screen.
        /// </summary>
        private void btnNomina_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Los recibos de nómina no se generan desde la pantalla de facturas.");
        }
    }
}
