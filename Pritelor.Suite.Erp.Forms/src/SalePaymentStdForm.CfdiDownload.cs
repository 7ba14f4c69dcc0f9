/*
 * Opens the payment-complement CFDI PDF for the payment selected in the result grid, fetching it
 * over FTP first when it is not on disk. The handler checks the grid's sello cell and looks for
 * serie-PayId.pdf in the local pagos folder. If the file is missing, it asks the user, downloads
 * the PDF and XML with a WebClient built from the ftpUser, ftpPassword and ftpRoute fields, then
 * launches the PDF.
 */
using System;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class SalePaymentStdForm : TemplateForm
    {
        private void btnCFDI_Click(object sender, EventArgs e)
        {
            // An empty sello cell is treated as a payment without a complement, so nothing is
            // looked up or downloaded.
            if(dataGridResult.GetCurrentCellValue("sello").ToString()=="")
            {
                System.Windows.Forms.MessageBox.Show("El cobro no tiene CFDI de complemento de pago");
            }
            else
            {
                // Any exception not handled by the inner catches is dropped here without a
                // message.
                try
                {
                    System.Net.WebClient cliente;
                    // The name is serie-PayId plus extension, so serie A with PayId 15 gives
                    // A-15.pdf, resolved relative to the working directory.
                    if (System.IO.File.Exists("../common/cfd/xml/pagos/" + serie + "-" + PayId + ".pdf"))
                    {
                        // Process.Start on a file path opens it with the program associated with
                        // its extension.
                        System.Diagnostics.Process.Start(@"..\common\cfd\xml\pagos\" + serie + "-" + PayId + ".pdf");
                    }
                    else
                    {
                        if (System.Windows.Forms.MessageBox.Show("El archivo no esta en el equipo, desea bajarlo del servidor?", "No se pudo abrir el archivo",
                            System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
                        {
                            cliente = new System.Net.WebClient();
                            try
                            {
                                // The PDF is fetched first; if that fails, the catch below reports
                                // it and the XML is never attempted.
                                cliente.DownloadFile("ftp://" + ftpUser + ":" + ftpPassword + "@" + ftpRoute + "/" + serie + "-" + PayId + ".pdf",
                                    "../common/cfd/xml/pagos/" + serie + "-" + PayId + ".pdf");
                                try
                                {
                                    // A failed XML download is reported but still falls through to
                                    // the success message and opens the PDF already saved.
                                    cliente.DownloadFile("ftp://" + ftpUser + ":" + ftpPassword + "@" + ftpRoute + "/" + serie + "-" + PayId + ".xml",
                                   "../common/cfd/xml/pagos/" + serie + "-" + PayId + ".xml");
                                }
                                catch (Exception ex)
                                {
                                    System.Windows.Forms.MessageBox.Show("No se pudo bajar el pdf\n" + ex.Message.ToString());
                                }
                                System.Windows.Forms.MessageBox.Show("El CFD fue bajado correctamente.");
                                try
                                {
                                    System.Diagnostics.Process.Start(@"..\common\cfd\xml\pagos\" + serie + "-" + PayId + ".pdf");
                                }
                                catch (Exception ex)
                                {
                                    System.Windows.Forms.MessageBox.Show("Ocurrio un error al abrir el archivo" + ex.Message.ToString());
                                }
                            }
                            catch(Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show("No se pudo bajar el pdf\n" + ex.Message.ToString());
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
    }
}
