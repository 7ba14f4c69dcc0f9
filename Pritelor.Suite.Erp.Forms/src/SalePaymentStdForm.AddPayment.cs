/*
 * Records a customer payment against the selected invoices and notes inside one DataHelper
 * transaction. When a receipt is mandatory or the user asks for one, it also produces a stamped
 * CFDI payment receipt as XML, a QR image, HTML and PDF. AddPayment walks the whole path: it
 * checks the selection, confirms according to the status combo, allocates the id and code, and
 * writes the header, income, document lines and balance updates. It then builds one pago10:Pago
 * fragment per selected line, signs and stamps the XML, and stores the results. Only then does it
 * commit; any exception rolls everything back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.Remoting;
using System.ServiceModel;

using DPFP;
using DPFP.Capture;

using Pritelor.Next.Collections;

using Pritelor.Api.Database;


using Pritelor.Suite.Forms;

using Winnovative.WnvHtmlConvert;		// For windows forms applications
using Pritelor.Next.Net;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;

namespace Pritelor.Suite.Erp.Forms {
	public partial class SalePaymentStdForm : TemplateForm {

		/// <summary>
		/// Every exception below, including those thrown on purpose to abort, reaches the outer
		/// catch, which rolls back and shows only ex.Message. The early returns happen before
		/// DataHelper.Begin, so they leave nothing to undo.
		/// </summary>
		private void AddPayment() {
			string error;
			try {
				Boolean payWholeBalance = false;
				String lstNotesId = "";
				String lstInvoicesId = "";
				Hashtable htNotesIds=new Hashtable();
				Hashtable htInvoicesIds = new Hashtable();
				Hashtable htIncomeIds = new Hashtable();
				// With zero selected rows the method stops before any transaction is opened.
				if (RowsSelected(DataTablePaymentLines) == 0) {
					error = "No se puede guardar la nota si no hay ninguna factura o nota por pagar";
					MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// Counter sales skip the status prompt and always pay the whole balance. Otherwise
				// status 2 confirms and pays the whole balance, status 1 confirms and saves only
				// the header, and any other status goes on silently as header-only.
				if(!(saleOrderIsCounter)) {	//Evaluar primero si es de mostrador porque hay un checkbox modificado en tiempo de ejecucion
					if(Convert.ToInt32(cmbAdmnStatus.SelectedValue.ToString())==2) {		//OK
						if (MessageBox.Show("Al guardar un Cobro  no podrá hacerle más cambios ¿Desea continuar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No) {
							return;
						}
						payWholeBalance = true;
					} else if(Convert.ToInt32(cmbAdmnStatus.SelectedValue.ToString())==1) {
						if (MessageBox.Show("Sólo se guardará el encabezado ¿Desea continuar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No) {
							return;
						}
					}
				} else payWholeBalance =true;
				object paymentWithSameCode;
				String total = "0";
				// Begin opens the transaction that the final Commit or the catch's Rollback
				// closes, so every step run through DataHelper from here on belongs to it.
				DataHelper.Begin();
				
				Hashtable salePayParams = new Hashtable();
				Hashtable uniqueFields = new Hashtable();
				// The id comes from the sq_sale_payments sequence and also ends the code. The date
				// part is the database's CURRENT_DATE in yyMMdd, not the client clock. For id 57
				// the code reads PAY-<yyMMdd>-57.
				PayId=SqlHelper.NextValue("sq_sale_payments").ToString();
				int payNumber = System.Convert.ToInt32(PayId);
				object dateParam = DataHelper.QueryScalar("select CURRENT_DATE");
				String dt = DateTime.Parse(dateParam.ToString()).ToString("yyMMdd");
				mskTxtAdmnCode.Text = "PAY-"+dt+"-"+PayId;
				

				// The header parameters carry the new id, while uniqueFields holds the code that
				// the TableOf duplicate check looks up.
				salePayParams.Add("@sale_payment_id@",PayId,"True");
				uniqueFields.Add("code", mskTxtAdmnCode.Text, "True");
				
				// This must run before salePay.Add, which consumes salePayParams.
				PreparePaymentParameters(salePayParams);
				total =  mskTxtAdmnTotal.Text;
				String ptotal = Convert.ToDouble(mskTxtAdmnAppTotal.Text).ToString("c");
				String pgen = "Cobro Generado \n\n";
				pgen = pgen+ "Folio de Cobro:    "+mskTxtAdmnCode.Text+"\n";
				pgen = pgen+ "Fecha:             "+dtpAdmnCreateDate.Value.ToString("dd-MMM-yyyy")+"\n";
				pgen = pgen+ "Cliente:           "+mskTxtAdmnCustomerName.Text+"\n";
				pgen = pgen+ "Referencia:        "+mskTxtAdmnReference.Text+"\n";
				pgen = pgen+ "Monto del Cobro:   "+ptotal+"\n";
				pgen = pgen+ "Tipo:              "+cmbAdmnType.Text+"\n";
				pgen = pgen+ "Cuenta:            "+cmbBank.Text + " " + cmbAdmnBankAccount.Text+"\n";
				pgen = pgen + "Factura(s) :\n\n"+affDocs;
				// Mail recipients depend on the store combo; store value 2 adds a second
				// recipient.
				Pritelor.Next.Net.Mail envMail = new Pritelor.Next.Net.Mail();
				envMail.Filename="EmployeeLoanMail.config";
				if(cmbStore.SelectedValue.ToString()=="2") 
					envMail.To="cobranza@empresa.example,tesoreria@empresa.example";
				else
					envMail.To="cobranza@empresa.example";
				envMail.Subject = "Cobro por "+ptotal+ " Folio "+mskTxtAdmnCode.Text+" generado.";
				envMail.Body=pgen;
				// TableOf looks for a sale_payments row matching uniqueFields. A non-null result
				// means the code already exists, and the save aborts by throwing into the rollback
				// path.
				paymentWithSameCode=SqlHelper.TableOf("sale_payments","sale_payment_id",uniqueFields);
				if(paymentWithSameCode==null) { 
					// If salePay.Add reports failure, DataHelper's exception text is thrown so the
					// outer catch rolls back.
					if(salePay.Add(salePayParams)==true) {
						if(chkIncome.Checked) {
							PrepareIncomeParameters(htIncomeIds);
							// The treasury helper is pointed at this form's DataHelper so that the
							// income insert runs on the same helper as the rest of the save.
							treasuryOp.SqlHelper.DataHelper=DataHelper;
							if(!treasuryOp.InsertIncome(treasuryIncome,0,AppSession.UserId)) { 
								throw new Exception("Error al agregar income\n" + DataHelper.exception.Message);
							}
						}
						// Only whole-balance saves write document lines and touch balances.
						// Header-only saves go straight to AddCustomerPayment.
						if(payWholeBalance) {
							string userId=AppSession.UserId.ToString();
							{
								dgdAdmnPaymentLines.DataHelper=DataHelper;
					        	// After the selected rows are marked, UpdateData runs
					        	// InsertCommand, filling its @name@ placeholders from the table
					        	// columns. PayId, the user id and the exchange rate are
					        	// concatenated into the text, and total_base_currency is computed
					        	// in SQL as pay_amt times the rate.
					        	AddSelectedRows(ref DataTablePaymentLines,"selected");
							    // The rate is formatted with four decimals, so 17.5 becomes
							    // 17.5000.
							    String strExchangeRate=Convert.ToDecimal(mskExchangeRate.Text).ToString("n4");
							    dgdAdmnPaymentLines.InsertCommand="INSERT INTO sale_payment_docs (sale_payment_id,doc_id,type,total,activated,deleted,updated_by,created_by,updated,created,currency_id,exchange_rate,total_base_currency,project_id,subtotal_base_currency,tax_base_currency,code,invoice_exchange_rate) VALUES ("+PayId+",@doc_id@,@type@,@pay_amt@,'1','0',"+userId+","+userId+",CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,@currency_id@,"+strExchangeRate+",@pay_amt@*"+strExchangeRate+",@project_id@,@subtotal_base@,@tax_base@,@code@,@exchange_rate@)";
							    dgdAdmnPaymentLines.UpdateData();
							    // DataHelper signals success with the text No Exception in
							    // exception.Message, so any other text means the insert failed.
							    if(DataHelper.exception.Message!="No Exception") {
									throw new Exception(DataHelper.exception.Message);
								}
							    // Type 2 selects note ids and type 1 invoice ids. Each non-empty
							    // list gets its balance update first, then its paid-status update;
							    // an empty list skips both calls.
							    lstNotesId = GetSelectedIDs(ref DataTablePaymentLines,2.ToString());
								lstInvoicesId = GetSelectedIDs(ref DataTablePaymentLines,1.ToString());
								if(lstNotesId.Length>0) {
									htNotesIds.Add("@notes_id@",lstNotesId,"False");
									if(!salePayOp.UpdateNotesBalance(htNotesIds)) {
										// A false from any of the four updates throws an exception
										// with no message of its own, so the user sees the default
										// exception text.
										throw new Exception();
									}
									if(!salePayOp.UpdatePaidNotes(htNotesIds)) {
										throw new Exception();
									}
								}
								if(lstInvoicesId.Length>0) {
									htInvoicesIds.Add("@sale_invoices_id@",lstInvoicesId,"False");
									if(!salePayOp.UpdateInvoicesBalance(htInvoicesIds)) {
										throw new Exception();
									}
									if(!salePayOp.UpdatePaidInvoices(htInvoicesIds)) {
										throw new Exception();
									}
								}
								
							}
							
						}
						//agregar cuenta por cobrar
						AddCustomerPayment();
						// Every successful header insert gets AddCustomerPayment; type value 12
						// also applies the payment against a credit balance.
						if(cmbAdmnType.SelectedValue.ToString()== 12.ToString()){
							AddCreditBalancePayment();//aplicar contra anticipo
						}
					} else {
						error = "Hubo problemas guardando el registro\n"+DataHelper.exception.ToString();
						throw new Exception(error);	//Si falló el agregar a la tabla virtual hacer rollback de la tabla nativa
					}
				} else {
					error = "Lo sentimos, el registro no pudo ser guardado porque ya hay otra Orden de Entrada con el Folio "+mskTxtAdmnCode.Text;
					throw new Exception(error);	//Ya está agregado no se puede repetir
				}
				//GENERACION DEL XML 
				//Declaracion de las variables a utilizar 
				string sello = "";
				string hora = "";
				string fecha = "";
				string timbre = "";
				string cadenaSAT = "";
				string fechaSAT = "";
				string uuid = "";
				string folio = "";
				string noCertificadoPAC = "";
				string payments = "";
				string paymentsHtml = "";
				string paymentsHead = "";
				// The single header row for the HTML holds the creation date, formaDePago and the
				// full payment total in currency format.
				paymentsHead += "<td class=\"variable\" valign=\"top\">" +dtpAdmnCreateDate.Value.ToString("dd-MMM-yy HH:mm:ss ") +"</td><td class=\"variable\" valign=\"top\">"+formaDePago+"</td><td class=\"variable\" valign=\"top\">" +Convert.ToDouble(total).ToString("c") +"</td></tr>";
				String missingUuids ="";
				Boolean isPPD = false;
				Boolean generateCFDi = false;
				// parcialidad starts at 1 and keeps its value across loop iterations.
				string parcialidad = "1";

				//Aquí empieza el XML 
				for (int iRowsCounter = 0; iRowsCounter < DataTablePaymentLines.Rows.Count; iRowsCounter++) {
					// Deleted rows are skipped before their columns are read, because reading a
					// deleted DataRow's current values throws. Only rows whose selected column is
					// 1 add XML and HTML.
					if (DataTablePaymentLines.Rows[iRowsCounter].RowState != DataRowState.Deleted) {
						if (DataTablePaymentLines.Rows[iRowsCounter]["selected"].ToString() == "1") {						
							String myUUID = "";
							// The UUID is looked up in sale_invoices by doc_id. When no row comes
							// back, myUUID stays empty and the line is reported in missingUuids.
							DataHelper.Query("select uuid from sale_invoices where sale_invoice_id=" + Convert.ToInt64(DataTablePaymentLines.Rows[iRowsCounter]["doc_id"])).ToString();
							if (DataHelper.Next()) myUUID =  DataHelper.FieldValue("uuid").ToString();
							// NumParcialidad is the count of sale_payment_docs rows for this
							// doc_id that are not deleted and belong to payments whose status is
							// not 3. A count query always yields one row.
							DataHelper.Query("select count(doc_id) as parcialidad from sale_payment_docs spd INNER JOIN  sale_payments sp ON sp.sale_payment_id=spd.sale_payment_id where doc_id=" +Convert.ToInt64(DataTablePaymentLines.Rows[iRowsCounter]["doc_id"])+" AND spd.deleted='0' AND sp.status!=3").ToString();
							if(DataHelper.Next()){
								parcialidad = DataHelper.FieldValue("parcialidad").ToString();
								if(parcialidad!="")parcialidad = Convert.ToInt32(parcialidad).ToString();
							}
							// A single PPD line is enough to make the receipt mandatory below.
							if(DataTablePaymentLines.Rows[iRowsCounter]["pay_method_cond"].ToString() == "PPD") {
								isPPD = true;
							}
							if (myUUID == "") {
								missingUuids += "La factura con Folio: " + DataTablePaymentLines.Rows[iRowsCounter]["code"].ToString()+" no tiene UUID\n";
							}

							//Obtiene valores
							double GLAmountIni = Math.Round(Convert.ToDouble(DataTablePaymentLines.Rows[iRowsCounter]["balance"]), 2);
							// ImpSaldoAnt is the line balance and ImpSaldoInsoluto is what remains
							// after this payment, each rounded to two decimals. Balance 1000.456
							// with pay_amt 400 gives 1000.46, 400 and 600.46.
							double GLPaid = Math.Round(Convert.ToDouble(DataTablePaymentLines.Rows[iRowsCounter]["pay_amt"]), 2);
							double GLAmount = Math.Round(GLAmountIni - GLPaid, 2);
							
							// Each selected line becomes its own Pago node, and each node's Monto
							// is the line amount paid.
							payments += "<pago10:Pago " + "FechaPago=\"" + dtpAdmnCreateDate.Value.ToString("yyyy-MM-ddTHH:mm:ss") + "\" FormaDePagoP=\"" + formaDePago + "\" MonedaP=\"MXN\" Monto=\"" + GLPaid + "\">" +
								"<pago10:DoctoRelacionado " + "IdDocumento=\"" + myUUID + "\" Serie=\"" + serie + "\" Folio=\"" + DataTablePaymentLines.Rows[iRowsCounter]["code"] + "\" " +
								"MonedaDR=\"MXN\" MetodoDePagoDR=\"PPD\" NumParcialidad=\"" + parcialidad + "\" ImpSaldoAnt=\"" + GLAmountIni + "\" " +
								"ImpPagado=\"" + GLPaid + "\" ImpSaldoInsoluto=\"" + GLAmount + "\" />" +
								"</pago10:Pago>";
							// Each selected line also adds one HTML row with the UUID, the code
							// prefixed with A-, PPD, the whole payment total, the previous
							// balance, the remaining balance and the amount paid.
							paymentsHtml += "<td class=\"variable\" valign=\"top\">"+myUUID+"</td>"+
							"<td class=\"variable\" valign=\"top\">A-" + DataTablePaymentLines.Rows[iRowsCounter]["code"]+"</td>"+
							"<td class=\"variable\" valign=\"top\">PPD</td>"+
							"<td class=\"variable\" valign=\"top\">" +Convert.ToDouble(total).ToString("c") +"</td>"+
							"<td class=\"variable\" valign=\"top\">" + GLAmountIni.ToString("c")+"</td>"+ 
							"<td class=\"variable\" valign=\"top\">"+GLAmount.ToString("c")+"</td> "+
							"<td class=\"variable\" valign=\"top\">"+GLPaid.ToString("c")+"</td></tr>";
						}
					}
				}
				// A header-only save generates no receipt.
				// A PPD line requires a payment receipt, so missing UUIDs abort the save.
				// Otherwise the user may still choose to generate the receipt.
				if (!payWholeBalance) {
				} else if (isPPD) {

					// On the mandatory branch the collected message lists each invoice code
					// without a UUID on its own line. When the user opts in on the non-PPD branch,
					// missingUuids is not checked.
					generateCFDi = true;
					if(missingUuids!="")
						throw new Exception(missingUuids);	//El error es que alguna faturas no tiene un uuid valido
				} else {
					if (MessageBox.Show("No es necesario generar complemento de pago\nDesea generalo de todas maneras?", "Generar CFDI", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) generateCFDi = true;
				}
				if (generateCFDi) {
					// NOSELLODIG stands in as the Sello value while the original string is
					// derived; it is swapped for the real seal only after signing.
					sello = "NOSELLODIG";
					folio = "P";
					string phyName = "";
					// fecha and hora come from the local clock, unlike the database date used in
					// the code.
					fecha = DateTime.Today.ToString("yyyy-MM-dd");
					hora = DateTime.Now.ToString("HH:mm:ss");
					cadenaSAT = "";
					fechaSAT = "";
					uuid = "";
					timbre = "";
					noCertificadoPAC = "";
										
					// The document embeds certSerial and certData, the emitter and receiver data
					// and the payment fragments from the loop. SubTotal, Total and the single
					// concept are zero and Moneda is XXX, as receipt type P carries no amounts of
					// its own.
					string Comprobante = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
						"<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd http://www.sat.gob.mx/Pagos http://www.sat.gob.mx/sitio_internet/cfd/Pagos/Pagos10.xsd\" " +
						" xmlns:pago10=\"http://www.sat.gob.mx/Pagos\"" +
						" Version=\"3.3\" Serie=\"" + folio + "\" Folio=\"" + PayId + "\" Fecha=\"" + fecha + "T" +
						hora + "\" Sello=\"" + sello + "\" " +
						" TipoDeComprobante=\"P\" SubTotal=\"0\" Total=\"0\" Moneda=\"XXX\" LugarExpedicion=\"64970\" " +
						" NoCertificado=\"" + certSerial + "\" Certificado=\"" + certData + "\">" +
						"<cfdi:Emisor Rfc=\"" + emitRFC.ToUpper().Replace("-", "").Trim() + "\" Nombre=\"" + CleanString(emitName.ToUpper().Replace(",", "").Replace(".", "").Trim()) + "\" RegimenFiscal=\"" + regimeID + "\"/>" +
						"<cfdi:Receptor Rfc=\"" + mskTxtRfc.Text.Replace("-", "").Trim() + "\" Nombre=\"" + CleanString(mskTxtAdmnCustomerName.Text) + "\" UsoCFDI=\"P01\"/>" +
						"<cfdi:Conceptos><cfdi:Concepto ClaveProdServ=\"84111506\" Cantidad=\"1\" ClaveUnidad=\"ACT\" Descripcion=\"Pago\" ValorUnitario=\"0\" Importe=\"0\"/></cfdi:Conceptos>" +
						"<cfdi:Complemento>" +
						" <pago10:Pagos Version=\"1.0\" xmlns:pago10=\"http://www.sat.gob.mx/Pagos\" xsi:schemaLocation=\"http://www.sat.gob.mx/Pagos http://www.sat.gob.mx/sitio_internet/cfd/Pagos/Pagos10.xsd\">" +
						payments +
						"</pago10:Pagos>" +
						"</cfdi:Complemento></cfdi:Comprobante>";

					// Ampersands are escaped once over the whole text, so any value that already
					// holds an entity such as &amp; would be escaped twice.
					Comprobante = Comprobante.Replace("&", "&amp;");
					phyName = folio + "-" + PayId;
					// The file goes to ../common/cfd/xml/pagos relative to the working directory;
					// PayId 57 gives P-57.xml. FileMode.Create overwrites an existing file with
					// that name.
					FileStream fs = new FileStream(@"../common/cfd/xml/pagos/" + phyName + ".xml", System.IO.FileMode.Create, System.IO.FileAccess.Write);
					StreamWriter m_streamWriter = new StreamWriter(fs);
					m_streamWriter.Write(Comprobante);
					m_streamWriter.Flush();
					m_streamWriter.Close();
					fs.Close();

					StreamReader oXmlReader = new StreamReader(@"../common/cfd/xml/pagos/" + phyName + ".xml");

					XPathDocument oXPathDoc = new XPathDocument(oXmlReader);
					XslCompiledTransform oXslTran = new XslCompiledTransform();
					// The XSLT turns the unsigned XML into the original string. The &amp; escape
					// is then undone so that co.txt, which openssl signs, carries raw ampersands.
					oXslTran.Load(@"../common/cfd/cadenaoriginal_3_3.xslt");
					string cadenaOriginal1 = "";
					StringWriter oSW = new StringWriter();
					XmlTextWriter oXmlW = new XmlTextWriter(oSW); //Transformación de documento XML a texto
					oXslTran.Transform(oXPathDoc, null, oXmlW); //Se realiza la transformación
					cadenaOriginal1 = oSW.ToString();
					cadenaOriginal1 = cadenaOriginal1.Replace("&amp;", "&");
					fs = new FileStream(@"../common/cfd/co.txt", System.IO.FileMode.Create, System.IO.FileAccess.Write);
					m_streamWriter = new StreamWriter(fs);
					m_streamWriter.Write(cadenaOriginal1);
					m_streamWriter.Flush();
					m_streamWriter.Close();
					fs.Close();
					//Generar el archivo de la cadena original por medio de openssl
					//*********************CODIGO PARA GENERAR SELLO*********************
					System.Diagnostics.ProcessStartInfo procStartInfo;

					//Proceso para sellar lacadena
					try {
						// The first openssl run signs co.txt with SHA-256 and key.pem into
						// co.signed.txt. The second base64-encodes that file, and its standard
						// output becomes sello.
						procStartInfo = new System.Diagnostics.ProcessStartInfo("../common/cfd/openssl.exe", "dgst -sha256 -sign ../common/cfd/key.pem -out ../common/cfd/co.signed.txt ../common/cfd/co.txt");
						procStartInfo.RedirectStandardOutput = true;
						procStartInfo.UseShellExecute = false;
						procStartInfo.CreateNoWindow = true;
						System.Diagnostics.Process proc = new System.Diagnostics.Process();
						proc.StartInfo = procStartInfo;
						proc.Start(); 	//Para generar el Sello Digital
						sello = proc.StandardOutput.ReadToEnd();
						//Proceso para leer el texto generado del archivo
						procStartInfo = new System.Diagnostics.ProcessStartInfo("../common/cfd/openssl.exe", "base64 -in  ../common/cfd/co.signed.txt");
						procStartInfo.RedirectStandardOutput = true;
						procStartInfo.UseShellExecute = false;
						procStartInfo.CreateNoWindow = true;
						proc = new System.Diagnostics.Process();
						proc.StartInfo = procStartInfo;
						proc.Start();
						sello = proc.StandardOutput.ReadToEnd();//Se lee la salida

					} catch (Exception objException) {
						objException.ToString();
					}

					// openssl base64 wraps its output across lines, so newlines are stripped
					// before the seal replaces the placeholder. The rewrite below uses Truncate,
					// which needs the file from the first write to exist.
					Comprobante = Comprobante.Replace("NOSELLODIG", sello.Replace("\n", ""));

					//Escribimos el archivo en archivo XML con el sello
					fs = new FileStream(@"../common/cfd/xml/pagos/" + phyName + ".xml", System.IO.FileMode.Truncate, System.IO.FileAccess.Write);
					m_streamWriter = new StreamWriter(fs);
					m_streamWriter.Write(Comprobante);
					m_streamWriter.Flush();
					m_streamWriter.Close();
					fs.Close();

					//Pasar el XML por el Timbrado 
					CYVEVIK.GeneraCFDI generar = new CYVEVIK.GeneraCFDI();//LLAMO EL REFERENCIA DESCARGADA y su libreria esto es para q genere el cfdi timbrado

					string xmlChargue = System.IO.File.ReadAllText(@"../common/cfd/xml/pagos/" + phyName + ".xml");
					Boolean isProduction = true;
					// isProduction is false only for the one emitter RFC checked here and true for
					// all others; it is passed as the last argument of the stamping call.
					if (emitRFC == "LAN7008173R5") isProduction=false;//Por el momento esta empresa siempre se timbra en tests

					// The stamping call receives the sealed file, the credentials, the service URL
					// from settings, and the pagos folder with the file name. A non-empty
					// MensajeError aborts the save and rolls back.
					generar.TimbrarCfdiArchivo(@"../common/cfd/xml/pagos/" + phyName + ".xml", timbradoUser, timbradoPassword, global::GeneraCFD.Properties.Settings.Default.GeneraCFD_ServiceTimbrado_Service, @"../common/cfd/xml/pagos/", phyName + ".xml",isProduction);
					if (!(string.IsNullOrEmpty(generar.MensajeError))) {
						this.Cursor = Cursors.Default;

						throw new Exception("No se pudo timbrar\n"+generar.MensajeError);

					}
					// On success the SAT seal, stamp chain, stamping date, PAC certificate number
					// and UUID are read from the stamping object; they are stored below and
					// printed in the HTML.
					cadenaSAT = generar.SelloSat;
					timbre = generar.CadenaTimbre;
					fechaSAT = generar.FechaTimbrado;
					noCertificadoPAC = generar.NoCertificadoPac;
					uuid = generar.UUID;

					//*******************CODIGO PARA OBTENTER LA IMAGEN********************
					System.IO.MemoryStream ms = new System.IO.MemoryStream(generar.GenerarQrCode());//LLAMO A LA CODIFICACION DEL CODIGO BIDIMENCIONAL
					// GenerarQrCode returns image bytes. They are copied onto a new bitmap and
					// saved as P-<PayId>.png beside the XML, which the HTML template then
					// references by file name.
					System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
					Bitmap bmBMP = new Bitmap(returnImage);
					Bitmap nBMP = new Bitmap(bmBMP);//OBTENGO

					Graphics gGRX = Graphics.FromImage(nBMP);//ADJUNTO

					gGRX.DrawImage(returnImage, 0, 0, returnImage.Width, returnImage.Height);
					nBMP.Save("../common/cfd/xml/pagos/" + phyName + ".png");

					returnImage.Dispose();
					bmBMP.Dispose();
					nBMP.Dispose();
					gGRX.Dispose();
					// An empty stamping date falls back to the local clock in yyyy/MM/dd HH:mm:ss.
					if (fechaSAT == "")
						fechaSAT = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
					// The stamp results go into the payment row inside the same transaction. Text
					// values pass through QuoteSqlText, while fecha, hora and PayId are
					// concatenated as they are, and the T in the SAT date becomes a space.
					DataHelper.Query("update sale_payments set cadena_original='" + QuoteSqlText(cadenaOriginal1) + "',sello='" + QuoteSqlText(sello) +
						"',fecha_cfd='" + fecha + " " + hora + "',SAT_certificate='" + QuoteSqlText(noCertificadoPAC) + "',cadena_original_SAT='" + QuoteSqlText(timbre) + "',sello_SAT='" + QuoteSqlText(cadenaSAT) +
						"',fecha_cfd_sat='" + QuoteSqlText(fechaSAT.Replace("T", " ")) + "',UUID='" + QuoteSqlText(uuid) + "' where sale_payment_id=" + PayId);     
					//***********************Codigo para generar el html****************************
					FileStream afs = new FileStream(@"../common/cfd/TemplatePago.html", System.IO.FileMode.Open, System.IO.FileAccess.Read);
					StreamReader rs = new StreamReader(afs);
					string HtmlBase = rs.ReadToEnd();
					// Template markers have the form @name@, and each Replace swaps every
					// occurrence of its marker in the template.
					HtmlBase = HtmlBase.Replace("@certificado@", certSerial);
					HtmlBase = HtmlBase.Replace("@emit_rfc@", emitRFC);
					HtmlBase = HtmlBase.Replace("@legal_name@", emitName);
					HtmlBase = HtmlBase.Replace("@fiscal_regime@", regimeID + " - " + regime);
					if (address != "") HtmlBase = HtmlBase.Replace("@address@", address); else HtmlBase = HtmlBase.Replace("@address@", "");
					if (address != "") HtmlBase = HtmlBase.Replace("@address2@", address2); else HtmlBase = HtmlBase.Replace("@address2@", "");
					if (address != "") HtmlBase = HtmlBase.Replace("@address3@", address3); else HtmlBase = HtmlBase.Replace("@address3@", "");
					if (phones != "") HtmlBase = HtmlBase.Replace("@phones@", phones); else HtmlBase = HtmlBase.Replace("@phones@", "");
					if (webpage != "") HtmlBase = HtmlBase.Replace("@web_page@", webpage); else HtmlBase = HtmlBase.Replace("@web_page@", "");
					//Reemplazar los conceptos
					String conceptos = "";
					// Conceptos holds one fixed PAGO row with zero amounts, matching the
					// zero-valued concept in the XML.
					conceptos = "<td class=\"variable\" valign=\"top\">&nbsp;</td>"+
						"<td class=\"variable\" valign=\"top\">1</td>"+
						"<td class=\"variable\" valign=\"top\">PAGO</td>"+
						"<td class=\"variable\" valign=\"top\">ACT</td>"+
						"<td class=\"variable\" valign=\"top\">84111506</td>"+
						"<td class=\"variable\" valign=\"top\">ACT</td> "+
						"<td class=\"variable\" valign=\"top\">"+Convert.ToDouble(0).ToString("c") +"</td>"+
						"<td class=\"variable\" valign=\"top\">"+Convert.ToDouble(0).ToString("c") +"</td></tr>";
					HtmlBase = HtmlBase.Replace("@conceptos@", conceptos);
					// @pagos@ receives the per-line rows from the loop and @pago@ the single
					// header row.
					HtmlBase = HtmlBase.Replace("@pagos@", paymentsHtml);
					HtmlBase = HtmlBase.Replace("@pago@", paymentsHead);
					HtmlBase = HtmlBase.Replace("@comments@", "");
					HtmlBase = HtmlBase.Replace("@folio@", folio + " " + PayId);
					HtmlBase = HtmlBase.Replace("@fecha@", fecha + " " + hora);
					HtmlBase = HtmlBase.Replace("@autorizacion@", "240634");
					HtmlBase = HtmlBase.Replace("@ano_aut@", "2010");
					HtmlBase = HtmlBase.Replace("@fecha_aut@", "11/29/10 11:44:43");
					HtmlBase = HtmlBase.Replace("@certificado@", "00001000000406330578");
					HtmlBase = HtmlBase.Replace("@RFC@", mskTxtRfc.Text.Replace("-", "").Trim());
					HtmlBase = HtmlBase.Replace("@Nombre@", CleanString(mskTxtAdmnCustomerName.Text));
					HtmlBase = HtmlBase.Replace("@selloSAT@", cadenaSAT);//sello de SAT
					HtmlBase = HtmlBase.Replace("@cadenaSAT@", timbre);//cadena SAT
					HtmlBase = HtmlBase.Replace("@fechaSAT@", fechaSAT);
					HtmlBase = HtmlBase.Replace("@folioSAT@", uuid);
					HtmlBase = HtmlBase.Replace("@certificadoSAT@", noCertificadoPAC);
					HtmlBase = HtmlBase.Replace("@QRCODE@", phyName + ".png");//FOTO DEL CODIGO QR
					string textCP = mskPostalCode.Text.TrimStart();
					// A blank postal code prints as NA.
					if (textCP == "") textCP = "NA";
					HtmlBase = HtmlBase.Replace("@CP@", textCP);//CODIGO POSTAL

					HtmlBase = HtmlBase.Replace("@cantidad@", convertirNumero(Convert.ToDouble(total), 1));

					// The original string and the client-side seal are printed as produced; the
					// original string already has its &amp; undone.
					HtmlBase = HtmlBase.Replace("@cadena@", cadenaOriginal1);
					HtmlBase = HtmlBase.Replace("@sello@", sello);
					HtmlBase = HtmlBase.Replace("@selloSAT@", cadenaSAT);
					HtmlBase = HtmlBase.Replace("@cadenaSAT@", timbre);

					//Guardar en formato Html 
					fs = new FileStream(@"../common/cfd/xml/pagos/" + phyName + ".html", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
					// The filled template is saved as P-<PayId>.html, which the PDF converter
					// reads back from disk.
					StreamWriter fsHtml = new StreamWriter(fs);
					fsHtml.Write(HtmlBase);
					fsHtml.Flush();
					fsHtml.Close();
					fs.Close();

					// The PDF is rendered from that HTML file at A4, with margins of 5, selectable
					// text and a footer that numbers pages with the label Página.
					PdfConverter pdfConverter = new PdfConverter();
					pdfConverter.PdfDocumentOptions.PdfPageSize = PdfPageSize.A4;
					pdfConverter.PdfDocumentOptions.PdfCompressionLevel = PdfCompressionLevel.Normal;
					pdfConverter.PdfDocumentOptions.ShowHeader = false;


					//*********** SI SE QUIERE QUE APAREZCA EL NUMERO DE HOJAS EN EL PDF COLOCA TRUE O SINO FALSE
					pdfConverter.PdfDocumentOptions.ShowFooter = true; //algo asi como una pagina 1 de 5
					pdfConverter.PdfFooterOptions.FooterText = "";
					pdfConverter.PdfFooterOptions.PageNumberTextFontSize = 6;  //TAMAÑO DE LETRA EN EL PIE DE PAGINA (PAGINA)
					///////////// dimenciones margenes del pdf
					pdfConverter.PdfDocumentOptions.LeftMargin = 5;
					pdfConverter.PdfDocumentOptions.RightMargin = 5;
					pdfConverter.PdfDocumentOptions.TopMargin = 5;
					pdfConverter.PdfDocumentOptions.BottomMargin = 5;
					pdfConverter.PdfDocumentOptions.GenerateSelectablePdf = true;
					pdfConverter.PdfFooterOptions.DrawFooterLine = false;
					pdfConverter.PdfFooterOptions.PageNumberText = "Página";
					pdfConverter.PdfFooterOptions.ShowPageNumber = true;
					// htmlPath is the base directory minus its last four characters, plus
					// common\cfd\xml\pagos and the file name, upper-cased. For a base directory
					// ending in bin\ it points at the sibling common folder, which the relative
					// ../common paths also reach when the working directory is that bin folder.
					pdfConverter.LicenseFilePath = AppDomain.CurrentDomain.BaseDirectory;
					pdfConverter.LicenseKey = "YOUR_PDF_CONVERTER_LICENSE_KEY";
					//--------------AQUI EMPIEZA EL CODIGO DEL CONVERTIDOR DE HTML A PDF QUE SERA ENVIADO POR CORREO------------------For converting a html file into file on local file system
					String htmlPath = Convert.ToString(pdfConverter.LicenseFilePath.ToString().Substring(0, pdfConverter.LicenseFilePath.ToString().Length - 4) + "common\\cfd\\xml\\pagos\\" + phyName + ".html").ToUpper();

					try {
						// A PDF failure only shows a message; the save still goes on to opening,
						// upload, mail and commit.
						byte[] downloadedData = pdfConverter.GetPdfBytesFromHtmlFile(htmlPath);
						string outPath = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"..\common\cfd\xml\pagos\" + phyName + ".pdf";
						using (BinaryWriter file = new BinaryWriter(File.Open(outPath, FileMode.Create))) {
							file.Write(downloadedData);
						}

					} catch (Exception objException) {
						MessageBox.Show("No se pudo generar el PDF\n"+objException.ToString());
					}
					MessageBox.Show("CFDi de Pago Generado, El CFDi será subido al servidor, este proceso puede tomar varios segundos");
					try {
						// Process.Start opens the PDF with its associated application. If no PDF
						// was produced, the resulting error is only shown.
						System.Diagnostics.Process.Start("..\\common\\cfd\\xml\\pagos\\" + phyName + ".pdf");
					} catch (Exception exception) {
						MessageBox.Show(exception.Message.ToString());
					}

					// UploadCFD runs before the optional mail, which is offered only when mskEmail
					// has text.
					UploadCFD();
					if (mskEmail.Text == "") MessageBox.Show("No hay ningun correo para enviar el comprobante, favor de agreagarlo y enviarlo con la opción Enviar CFDi Correo");
					else {
						if(MessageBox.Show("Se tiene registrado el correo "+mskEmail.Text+", desea enviarlo en este momento?", "Enviar correo", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) {	
							SendMail(mskTxtAdmnCustomerName.Text, total,mskEmail.Text);
						}
					}
				}
				// Commit comes only after stamping, files, upload and mail, so the transaction
				// stays open the whole time, including while the message boxes above wait for the
				// user.
				DataHelper.Commit();	//terminar transacción exitosamente
				MessageBox.Show("El registro ha sido guardado exitosamente con el Código '" + mskTxtAdmnCode.Text + "'" , "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// After a successful save the form is cleared: the grid is detached, the lines
				// table replaced, PayId reset to -1, and SearchLines reloads the lines.
				ResetAdmnFields();
				dgdAdmnPaymentLines.DataSource = null;
				DataTablePaymentLines = new DataTable();
				PayId = "-1";			
				SearchLines();
			} catch (Exception ex) {
				ex.ToString();
				// A failing Rollback is swallowed so that the original error still reaches the
				// user. Rollback does not undo files written under ../common/cfd or a stamping
				// that has already completed.
				try {
					DataHelper.Rollback();
				} catch {
				}
				error = ex.Message;
				MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Doubles each single quote so the text can sit inside a single-quoted SQL literal; it's
		/// becomes it''s. Null comes back as null, which string concatenation in the update turns
		/// into an empty literal.
		/// </summary>
		private static string QuoteSqlText(string value) {
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
