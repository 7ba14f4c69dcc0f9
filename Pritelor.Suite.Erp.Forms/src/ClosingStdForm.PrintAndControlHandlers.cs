/*
 * Prints the cash closing ticket and handles the other buttons and controls of the closing form.
 * btnPrint_Click reads the payment and total tables already on the form and builds the ticket line
 * by line in the receipt printer's buffer. It then sends the ticket and sets closingPrinted, which
 * OnClosing checks before it lets the form close without a printout. The grid click handler sets
 * closingid, which the print puts on the ticket, while the load, refresh and clear handlers call
 * the detail or closing handlers or reset the filter fields.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing.Printing;

using System.Windows.Forms;

using System.ComponentModel;

using Pritelor.Api.IO.Devices;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
    public partial class ClosingStdForm : Pritelor.Suite.Forms.TemplateForm  
    {
        #region "Handlers"


        #region "Button Handlers"
        public void btnPrint_Click(object sender, EventArgs e)
        {
            // Both tables must hold rows, because later lines read the last row of dataTableTotal
            // and row 0 of both tables without further checks.
            if (dataTablePayments.Rows.Count > 0 && dataTableTotal.Rows.Count > 0)
            {
                // This runs before the header loop below reads headerLines.
                this.GetNewTicketHeaders(storeID);
                Pritelor.Api.IO.Devices.ReceiptPrinter printer = new ReceiptPrinter();
                string defPrinter = "";
                bool changeDefaultPrinter = false;
                try
                {
                    // A missing or unreadable theme setting is ignored and leaves the flag false.
                    changeDefaultPrinter = Convert.ToBoolean(this.ThemeConfig.GetValue("PrintOnDefaultPrinter").ToString());
                }
                catch { }
                // para reetiquetar la impresora por default
                string impresoraDefault = "";
                try
                {
                    // If the session has no namePrintTicket variable, the name stays empty.
                    impresoraDefault = this.AppSession.EnvVariables["namePrintTicket"].ToString();
                }
                catch { }
                //pregunta en la bd por el puerto default de impresion
                changeDefaultPrinter = !(Convert.ToBoolean(this.DataHelper.
                     QueryScalar("select value from store_variables where name like 'CustomerTicketOnLPT1' AND store_id = "+storeID)));
                // The flag tested here is the negated store_variables value, so a store with
                // CustomerTicketOnLPT1 false prints on the named ticket printer.
                if (changeDefaultPrinter)
                {
                    printer.Printer = Pritelor.Api.IO.Devices.Printer.StarDiligenceBA22;
                    PrinterSettings psettings = new PrinterSettings();
                    // A new PrinterSettings starts on the system default printer, so its name is
                    // the one to restore after printing.
                    defPrinter = psettings.PrinterName;
                    printer.ChangeDefaultPrinter(impresoraDefault);

                }
                else
                    printer.Printer = Pritelor.Api.IO.Devices.Printer.Printer1;


                // Exactly eight header slots are read. Empty ones are skipped, and a "-" prints as
                // a blank line.
                for (int i = 0; i < 8; i++)
                {
                    if (headerLines[i] != "")
                    {
                        if (headerLines[i] == "-")
                            printer.Buffer.Add("");
                        else
                            printer.Buffer.Add(headerLines[i]);
                    }
                }

                printer.Buffer.Add("");
                printer.Buffer.Add("           Corte de Caja ");
                printer.Buffer.Add("");
                printer.Buffer.Add("       CORTE FOLIO # " + closingid);
                printer.Buffer.Add("");
                printer.Buffer.Add("Folios de " + lblFirst.Text + " a " + lblLast.Text);
                printer.Buffer.Add("Fecha: De "+dteFrom.Text+" a");


                printer.Buffer.Add(dteTo.Text);

                printer.Buffer.Add("");
                printer.Buffer.Add("       Punto de Venta        Cajero");
                printer.Buffer.Add("");

                string dataLine = "";
                int length = 0;

                for (int i = 0; i < dataTablePayments.Rows.Count; i++)
                {
                    printer.Buffer.Add(dataTablePayments.Rows[i][1].ToString());
                    dataLine = dataTablePayments.Rows[i][3].ToString();
                    // The line is 35 characters wide, and length is the room left after column 3's
                    // text. For example, "250" gives 32, so column 2 goes in at 15 and column 3 at
                    // 31.
                    length = 35 - dataLine.Length;
                    dataLine = "                                   ";
                    // If column 3's text is longer than 18 characters, length - 17 is negative and
                    // Insert throws ArgumentOutOfRangeException.
                    dataLine = dataLine.Insert(length - 17, Convert.ToDouble(dataTablePayments.Rows[i][2]).ToString());
                    dataLine = dataLine.Insert(length - 1, Convert.ToDouble(dataTablePayments.Rows[i][3]).ToString());
                    // The two inserts lengthen the line by the width of both numbers, and removing
                    // that many characters from index 35 trims it back to 35. In the example, 41
                    // characters become 35.
                    dataLine = dataLine.Remove(35, Convert.ToDouble(dataTablePayments.Rows[i][2]).ToString().Length + Convert.ToDouble(dataTablePayments.Rows[i][3]).ToString().Length);
                    printer.Buffer.Add(dataLine);
                }

                printer.Buffer.Add("");
                printer.Buffer.Add("TOTAL");


                // The TOTAL line uses the last row of the totals table, sized by column 4, with
                // column 4 placed first and column 2 right-aligned.
                dataLine = dataTableTotal.Rows[dataTableTotal.Rows.Count - 1][4].ToString();
                length = 35 - dataLine.Length;
                dataLine = "                                   ";
                dataLine = dataLine.Insert(length - 17, Convert.ToDouble(dataTableTotal.Rows[dataTableTotal.Rows.Count - 1][4]).ToString());
                dataLine = dataLine.Insert(length - 1, Convert.ToDouble(dataTableTotal.Rows[dataTableTotal.Rows.Count - 1][2]).ToString());
                dataLine = dataLine.Remove(35, Convert.ToDouble(dataTableTotal.Rows[dataTableTotal.Rows.Count - 1][2]).ToString().Length + Convert.ToDouble(dataTableTotal.Rows[dataTableTotal.Rows.Count - 1][4]).ToString().Length);

                printer.Buffer.Add(dataLine);
                printer.Buffer.Add("");
                // The difference is column 2 minus column 1 of the first totals row, formatted as
                // currency in the current culture.
                double dif = Convert.ToDouble(dataTableTotal.Rows[0][2]) - Convert.ToDouble(dataTableTotal.Rows[0][1]);

                printer.Buffer.Add("DIFERENCIA Pesos  " + dif.ToString("C"));
                printer.Buffer.Add("");

                // Chequecjas si va lo de totales o no 
                if (this.showTotals)
                {
                    printer.Buffer.Add("Subtotal Grabado:     $"+this.subtotalTable.Rows[0][3].ToString());
                    printer.Buffer.Add("Total Excento:        $"+this.unTaxedDTable.Rows[0][3].ToString());
                    printer.Buffer.Add("Total Grabado:        $"+this.totalTaxedTable.Rows[0][3].ToString());
                    printer.Buffer.Add("Total Impuestos:      $"+this.taxAmtTable.Rows[0][3].ToString());
                    printer.Buffer.Add("Total Por Pagar:      $" + this.totalAnticipoTable.Rows[0][3].ToString());

                    // An empty total keeps the final total worked out on screen.
                    if (this.dataTable.Rows[0][3].ToString() != "")
                        totalfinal = Convert.ToSingle(this.dataTable.Rows[0][3].ToString()) - Convert.ToSingle(this.totalAnticipoTable.Rows[0][3].ToString());
                    // totalfinal is a form field, so the value printed is either the one computed
                    // just above or the one left from the screen.
                    printer.Buffer.Add("Total Final:          $" + totalfinal.ToString("N2")); 
                    printer.Buffer.Add ("Total Comisiones:     $"+this.totalComisionTable.Rows[0][3].ToString());
                }


                printer.Buffer.Add("Cajero: "+ this.cmbUser.Text);
                printer.Buffer.Add("");

                printer.Buffer.Add("Clientes: " + lblTrans.Text);
                printer.Buffer.Add("");

                printer.Buffer.Add("PV: "+this.posName + " Tienda; "+ this.storeName);

                printer.StoreBuffer();
                printer.Print();
                printer.PartialCut();
                // The flag is set only after the print calls, so OnClosing stops asking for
                // confirmation once a ticket has gone out.
                closingPrinted = true;

        if (changeDefaultPrinter)
        {
            // Puts back the default printer saved before the switch.
            printer.ChangeDefaultPrinter(defPrinter);

        }

                // When the form opened straight into the detail view, or can't be cancelled (the
                // closing the cash count opens, which its save closes), printing also closes it:
                // without a Cerrar it stayed open for good after the save and the print. The close
                // warning is skipped because closingPrinted is already true.
                if (showDetailOnOpen || !canCancel)
                    this.Close();
            }

            else
                System.Windows.Forms.MessageBox.Show("No puede imprimir un corte no realizado o con los pagos no registrados");
               
            
        } // end of btnPrint_Click(object sender, EventArgs e)



        /// <summary>
        /// Closing still passes through OnClosing, so an unprinted closing asks for confirmation
        /// first.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets the search filters. Each combo is set back to the form's own store, point of sale
        /// or user only when it has items to select.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {

            this.mskID.Text = "";
            this.mskName.Text = "";
            this.mskKeyWord.Text = "";
            this.cmbTypeOfPayment.SelectedIndex = 0;
            if (this.cmbStore.Items.Count > 0)
                this.cmbStore.SelectedValue = this.storeID;
            if (this.cmbPOS.Items.Count > 0)
                this.cmbPOS.SelectedValue = this.posID;
            if (this.cmbUser.Items.Count > 0)
                this.cmbUser.SelectedValue = this.userID;
            this.mskInitTotal.Text = "";
            this.mskToTotal.Text = "";

        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // Refresh reruns the closing handler with null sender and arguments.
            this.btnClosing_Click(null , null);
        }
        #endregion "Button Handlers"

        #region "Control Handlers"
        private void dgdPayments_Leave(object sender, System.EventArgs e)
        {
            // When the grid loses focus, the current cell moves to column 0 of the current row.
            dgdPayments.CurrentCell = new DataGridCell(dgdPayments.CurrentRowIndex, 0);
        }
        #endregion "Control Handlers"

        private void cmbPOS_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected point of sale is kept as a string in posid.
            this.posid = this.cmbPOS.SelectedValue.ToString();
        }



        private void dataGridResult_Click(object sender, EventArgs e)
        {
 
            // The clicked row's closing_id becomes closingid, which the print puts in the folio
            // line, and local_code is kept alongside it.
            closingid = this.dataGridResult.GetCurrentRowId("closing_id").ToString();
            myLocalCode = this.dataGridResult.GetCurrentCellValue("local_code").ToString();
        }

        /// <summary>
        /// An unprinted closing needs an OK from the user. Cancel sets e.Cancel, which keeps the
        /// form open.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!closingPrinted)
            {
                if (System.Windows.Forms.MessageBox.Show("Cerrará la pantalla de corte y no ha realizado la impresión\n" +
                                                         "Esta seguro que desea Continuar?", "Corte no Impreso",
                                                         System.Windows.Forms.MessageBoxButtons.OKCancel,
                                                         System.Windows.Forms.MessageBoxIcon.Question)
                                                         == System.Windows.Forms.DialogResult.OK)
                    base.OnClosing(e);
                else
                    e.Cancel = true;
            }
        }

        private void ClosingStdForm_Load(object sender, EventArgs e)
        {
            // showDetailOnOpen opens the form straight into the detail view by running the detail
            // button's handler.
            if (showDetailOnOpen)
                this.buttonDetail_Click(null, null);
        }
 
        #endregion







        private void btnRestarOrderNum_Click(object sender, EventArgs e)
        {

            // The order number is reset only after the user confirms with OK.
            if (System.Windows.Forms.MessageBox.Show("Esta acción reiniciará el numero de Orden en los tickets de Venta desde 1\n" +
                                                     "Esta seguro que desea Continuar?", "Reiniciar Numero de Orden",
                                                     System.Windows.Forms.MessageBoxButtons.OKCancel,
                                                     System.Windows.Forms.MessageBoxIcon.Question)
                                                     == System.Windows.Forms.DialogResult.OK)
            {
                // When ResetTicket returns false, the message adds DataHelper.exception to the
                // error text.
                if (this.closing.ResetTicket())
                    System.Windows.Forms.MessageBox.Show("Secuencia de Numero de Orden Reiniciada Exitosamente");
                else
                    System.Windows.Forms.MessageBox.Show("Hubo un error al iniciar la secuencia, contactar al administrador " +
                        this.DataHelper.exception.ToString());
            }
        }
    }
}
