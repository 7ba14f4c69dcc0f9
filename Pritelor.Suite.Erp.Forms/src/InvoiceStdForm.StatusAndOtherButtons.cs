/*
 * Produces cancellation receipts and PDFs for invoices, and handles other buttons and selection
 * changes on the invoice form. The status button reads the selected cancelled invoice's
 * cancellation XML. It fills an HTML template with values from that XML, converts the HTML to PDF
 * with the Winnovative converter and opens the PDF in Acrobat Reader. The XML/PDF button runs
 * wkhtmltopdf from the application directory on a chosen XML or HTML file. The remaining handlers
 * set the default button per tab, copy a payment method value, and open customer and configuration
 * forms that share this form's DataHelper.
 */
using System;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Api;
using Pritelor.Api.Database;
using System.Data;
using Pritelor.Next;
using System.IO;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class InvoiceStdForm : TemplateForm2  
	{
		/// <summary>
		/// Builds a cancellation receipt for the selected invoice; without a current row whose
		/// status is "CANCELADA" it only shows a message.
		/// </summary>
		private void btnStatus_Click(object sender, EventArgs e)
		{
			// The status text is uppercased before comparing, so "Cancelada" also passes.
			if (dgdInvoices.CurrentRow != null && dgdInvoices.CurrentRow.Cells["status"].Value.ToString().ToUpper().Equals("CANCELADA"))
			{
				try
				{
					// File names are the invoice code prefixed with "A-": code 123 gives "A-123",
					// so the XML read is ../common/cfd/xml/A-123-CANC, relative to the working
					// directory.
					string strNombreIdFac = "A-" + dgdInvoices.CurrentRow.Cells["code"].Value.ToString();
					string strRutaCFD = "../common/cfd/xml/" + strNombreIdFac + "-CANC";
					if (File.Exists(strRutaCFD) == false)
					{
						MessageBox.Show("No se encuentra el archivo de cancelacion");
						return;
					}
					FileStream fsXML = new FileStream(strRutaCFD, System.IO.FileMode.Open, System.IO.FileAccess.Read);
					StreamReader srXML = new StreamReader(fsXML);

					string strXML = srXML.ReadToEnd();
					fsXML.Close();
					srXML.Close();

					System.Xml.XmlDocument oXML = new System.Xml.XmlDocument();
					// A null resolver keeps LoadXml from fetching external resources referenced by
					// the document.
					oXML.XmlResolver = null;

					oXML.LoadXml(strXML);

					System.Xml.XmlNodeList nodeList;
					// Each lookup takes the first element with that tag name; a missing tag or
					// attribute throws into the outer catch, which shows the full exception.
					nodeList = oXML.GetElementsByTagName("UUID");
					string strUUID = nodeList.Item(0).InnerXml;

					nodeList = oXML.GetElementsByTagName("SignatureValue");
					string strSelloSat = nodeList.Item(0).InnerXml;

					nodeList = oXML.GetElementsByTagName("Cancelacion");
					string strFecha = nodeList.Item(0).Attributes["Fecha"].Value;
					string strRfcEmisor = nodeList.Item(0).Attributes["RfcEmisor"].Value;

					// Every occurrence of @rfcemisor@, @fecha@, @uuid@, @folio@ and @cadenaSAT@ in
					// this template is replaced with the values read above.
					fsXML = new FileStream("../common/cfd/TemplateAcuse.html", System.IO.FileMode.Open, System.IO.FileAccess.Read);
					srXML = new StreamReader(fsXML);

					string strTemplate = srXML.ReadToEnd();

					srXML.Close();
					fsXML.Close();

					strTemplate = strTemplate.Replace("@rfcemisor@", strRfcEmisor);
					strTemplate = strTemplate.Replace("@fecha@", strFecha);
					strTemplate = strTemplate.Replace("@uuid@", strUUID);
					strTemplate = strTemplate.Replace("@folio@", strNombreIdFac);
					strTemplate = strTemplate.Replace("@cadenaSAT@", strSelloSat);

					// The filled template is written beside the XML as A-123-CANC.html, which the
					// converter reads back below.
					fsXML = new FileStream("../common/cfd/xml/" + strNombreIdFac + "-CANC.html", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
					StreamWriter swTemplate = new StreamWriter(fsXML);

					swTemplate.Write(strTemplate);
					swTemplate.Flush();
					swTemplate.Close();
					fsXML.Close();

					var converter = new Winnovative.WnvHtmlConvert.PdfConverter();
					converter.LicenseFilePath = AppDomain.CurrentDomain.BaseDirectory;
					converter.LicenseKey = "YOUR_WNV_LICENSE_KEY";
					converter.PdfDocumentOptions.PdfPageSize = Winnovative.WnvHtmlConvert.PdfPageSize.Letter;
					converter.PdfDocumentOptions.PdfCompressionLevel = Winnovative.WnvHtmlConvert.PdfCompressionLevel.Best;

					// set if header is dislayed in generated PDF document
					converter.PdfDocumentOptions.ShowHeader = false;

					// The footer carries only the page number; its text is empty and its line is
					// turned off.
					converter.PdfDocumentOptions.ShowFooter = true;

					converter.PdfFooterOptions.FooterText = "";
					converter.PdfFooterOptions.PageNumberTextFontSize = 6f;
					converter.PdfDocumentOptions.LeftMargin = 5;
					converter.PdfDocumentOptions.RightMargin = 5;
					converter.PdfDocumentOptions.TopMargin = 5;
					converter.PdfDocumentOptions.BottomMargin = 5;
					converter.PdfDocumentOptions.GenerateSelectablePdf = true;


					converter.PdfFooterOptions.DrawFooterLine = false;
					//FOOTER INFO
					converter.PdfFooterOptions.PageNumberText = "Página";
					converter.PdfFooterOptions.ShowPageNumber = true;

					// The converter's HTML path drops the last four characters of the base
					// directory: "C:\App\bin\" becomes "C:\App\" plus
					// "common\cfd\xml\A-123-CANC.html", all uppercased.
					strRutaCFD = System.Convert.ToString(converter.LicenseFilePath.ToString().Substring(0, converter.LicenseFilePath.ToString().Length - 4) + "common\\cfd\\xml\\" + strNombreIdFac + "-CANC.html").ToUpper();
					byte[] pdfBytes = converter.GetPdfBytesFromHtmlFile(strRutaCFD);
					// FileMode.Create overwrites any earlier PDF at base directory plus
					// ..\common\cfd\xml.
					string pdfSavePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "..\\common\\cfd\\xml\\" + strNombreIdFac + "-CANC.pdf";

					using (BinaryWriter binWriter = new BinaryWriter(File.Open(pdfSavePath, FileMode.Create)))
					{
						binWriter.Write(pdfBytes);
					}

					MessageBox.Show("Acuse Generado");

					// The PDF already exists here, so a failure to launch the reader only shows
					// its message.
					try
					{
						System.Diagnostics.Process starter = new System.Diagnostics.Process();
						starter.StartInfo.FileName = "AcroRd32.exe";
                        // The arguments are Acrobat's /A open parameters followed by the quoted
                        // PDF path, relative to the working directory.
                        starter.StartInfo.Arguments = @"/A ""nameddest=Test2=OpenActions"" " + "\"../common/cfd/xml/" + strNombreIdFac + "-CANC.pdf\"";
                        starter.Start();
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message.ToString());
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show("Ocurrió un error al generar el acuse de cancelación:\n" + ex.ToString());
				}
			}
			else
				MessageBox.Show("La factura no está cancelada");
		}


		private void tabControlContent_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each search tab makes its search button respond to Enter and focuses its search box;
			// other tabs leave AcceptButton unchanged.
			if (tabControlContent.SelectedTab == tabSearchInvoices)
			{
				this.AcceptButton = btnSchInvoices;
				this.mskTxtSchInvoiceId.Select();
			}
			if (tabControlContent.SelectedTab == tabSearchCustomers)
			{
				this.AcceptButton = btnSchSearchCustomers;
				this.mskTxtSchCustomer.Select();
			}
		}

		private void cmbPayMethod_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 is skipped, so the first list entry never overwrites the mask text.
			if (cmbPayMethod.SelectedIndex.ToString() != "0")
				mskPayMethod.Text = cmbPayMethod.SelectedValue.ToString();
		}

		/// <summary>
		/// Opens the business partner form modally with this form's DataHelper and a new SqlHelper.
		/// </summary>
		private void btnAddCust_Click(object sender, EventArgs e)
		{
			BPartnerStdForm f = new BPartnerStdForm();

			f.DataHelper = DataHelper;
			f.ParentForm = this;
			f.SqlHelper = new Pritelor.Api.Database.SqlHelper();
			f.ShowDialog();
		}

		private void btnConfig_Click(object sender, EventArgs e)
		{
			// The DataHelper is assigned before InitializeForm receives this form.
			Admin.InvoiceConfigForm confForm = new Admin.InvoiceConfigForm();

			confForm.DataHelper = DataHelper;
			confForm.InitializeForm(this);

		}

		/// <summary>
		/// The lowercased extension of the chosen file picks a branch: .xml or .html; any other
		/// file does nothing.
		/// </summary>
		private void btnPdfXml_Click(object sender, EventArgs e)
		{
			OpenFileDialog opd = new OpenFileDialog();
			opd.Title = "Cargar Archivo XML";
			opd.Filter = "XML |*.xml;*.html;";

			if (opd.ShowDialog() == DialogResult.OK)
			{
				if (opd.FileName.ToLower().EndsWith(".xml"))
				{
					
					var serializer = new System.Xml.Serialization.XmlSerializer(typeof(Comprobante));
					using (var reader = new StreamReader(opd.FileName))
					{
						var xmlSettings = new System.Xml.XmlReaderSettings();
						// Ignoring DTDs and nulling the resolver keeps the reader from processing
						// document type declarations or loading external entities.
						xmlSettings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
						xmlSettings.XmlResolver = null;
						var factura = (Comprobante)serializer.Deserialize(System.Xml.XmlReader.Create(reader, xmlSettings));


						// Any complement node whose name contains TimbreFiscalDigital is
						// deserialized on its own and assigned, so a later match replaces an
						// earlier one.
						foreach (var complemento in factura.Complemento)
						{
							foreach (var any in complemento.Any)
								if (any.Name.Contains("TimbreFiscalDigital"))
								{
									var xmlTimbreFiscal = new System.Xml.Serialization.XmlSerializer(typeof(TimbreFiscalDigital));
									using (var timbreFiscalReader = new StringReader(any.OuterXml))
									{
										factura.TimbreFiscalDigital = (TimbreFiscalDigital)xmlTimbreFiscal.Deserialize(timbreFiscalReader);
									}
								}
						}


						string strTemplateHtml = "";


						// The HTML holds only an image whose source is factura.QR, 155 pixels
						// wide, saved next to the XML with an .html extension.
						strTemplateHtml = "<img src=\"" + factura.QR + "\" width=155>";

						File.WriteAllText(Path.ChangeExtension(opd.FileName, ".html"), strTemplateHtml);
						try
						{
							var oStartInfo = new System.Diagnostics.ProcessStartInfo();
							// wkhtmltopdf runs without the shell and this thread waits for it,
							// blocking the form; invoice.xml yields invoice.html and invoice.pdf
							// in one folder, and launch errors are swallowed.
							oStartInfo.UseShellExecute = false;
							oStartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory.ToString() + "wkhtmltopdf.exe";
							oStartInfo.Arguments = "\"" + Path.ChangeExtension(opd.FileName, ".html") + "\" \"" + Path.ChangeExtension(opd.FileName, ".pdf") + "\"";
							using (var oProcess = System.Diagnostics.Process.Start(oStartInfo))
							{
								oProcess.WaitForExit();
							}
						}
						catch
						{
						}
					}
				}
				// An HTML file is converted straight to a PDF of the same name, with errors
				// swallowed as in the XML branch.
				if (opd.FileName.ToLower().EndsWith(".html"))
				{
					try
					{
						var oStartInfo = new System.Diagnostics.ProcessStartInfo();
						oStartInfo.UseShellExecute = false;
						oStartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory.ToString() + "wkhtmltopdf.exe";
						oStartInfo.Arguments = "\"" + opd.FileName + "\" \"" + Path.ChangeExtension(opd.FileName, ".pdf") + "\"";
						using (var oProcess = System.Diagnostics.Process.Start(oStartInfo))
						{
							oProcess.WaitForExit();
						}

					}
					catch
					{
					}
				}
			}
		}
	}
}
