/*
 * Runs the entry-order screen of the form: searching entries, opening one read-only or for
 * editing, preparing a blank one, validating the header, saving a new entry or changes to an
 * existing one, and deleting. The form-level fields are shared state: inId names the entry on the
 * edit or new page, DataTableLines holds its lines, and DataTableTotalLines holds per-currency
 * totals that CalculateTotalLines rebuilds whenever SearchLines reloads the lines. Each helper
 * (inOut, SqlHelper, invOp, inOutLine) is handed the form's DataHelper before use, and query
 * results are read back from DataHelper.DataTable right after each search. AddIn and EditIn write
 * the header, then the lines and totals through grid UpdateData, then the stock and purchase-order
 * follow-up.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Linq;

using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Erp.Forms;
using ESoftware.Utilerias;

using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class AdvInStdForm : TemplateForm
    {
        /// <summary>
        /// Saves changes to the entry inId. It rejects the save when there are no lines, or when
        /// the stored status is 1 and the new status is 0 with an attended line, or when another
        /// entry uses the same code. Otherwise it updates the header, rewrites the totals one
        /// currency at a time, returns stock and removes replenish alerts, and then updates any
        /// related purchase order.
        /// </summary>
        private void EditIn()
        {
            // Filled by PrepareInOutParameters and then handed to inOut.EditInOut.
            Hashtable htParameters = new Hashtable();
            // Stays null unless SqlHelper.TableOf finds another entry with the same code and type.
            object duplicateInOut = null;
            string message = "";

            // Checa que al menos haya un detalle ingresado.
            if ( dgdAdmnProductDetail.CurrentRowIndex == -1 ) {
                // The grid gives -1 when it has no current row, and that is taken to mean no
                // lines. AddIn counts the undeleted rows instead.
                message = @"No se puede guardar la Orden si no hay ningun producto en el detalle de la misma";
                MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Sends the user to the detail tab, where lines are added.
                tabControlAdmnIn.SelectedTab = tabPageAdmnProductDetail;
                return;
            }

            // The loop breaks at the first undeleted line whose activated column is "1", so
            // attendedLines ends as 0 or 1. Only the test attendedLines > 0 uses it.
            int attendedLines = 0;
            foreach ( DataRow drLine in DataTableLines.Rows ) {
                if ( drLine.RowState == DataRowState.Deleted ) continue;
                if ( drLine["activated"].ToString() == "1" ) { attendedLines++; break; }
            }

            // Se valida que la Orden no este cubierta al 100%.
            int lineDeliveryStatus = 0;
            // Reads the status stored before this edit. If no row matches inId, lineDeliveryStatus
            // stays 0 and the cancel check below cannot fire.
            DataHelper.Query("SELECT status FROM inouts WHERE inout_id = '" + inId + "'");
            if ( DataHelper.Next() ) {
                lineDeliveryStatus = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
            }
            

            // Se valida que no se pueda cacelar la Entrada si existen lineas atendidas
            if ( lineDeliveryStatus == 1 && Convert.ToInt32(cmbAdmnStatus.SelectedValue.ToString()) == 0 && attendedLines > 0 ) {
                // Both names are quoted for the message. Each stays "" when its status row is
                // missing.
                string current = "", newSelected = "";
                DataHelper.Query("SELECT name FROM inout_status WHERE inout_status_id = '" + lineDeliveryStatus + "'");
                if ( DataHelper.Next() ) {
                    current = "'" + DataHelper.FieldValue("name").ToString() + "'";
                }
                DataHelper.Query("SELECT name FROM inout_status WHERE inout_status_id = '" + cmbAdmnStatus.SelectedValue.ToString() + "'");
                if ( DataHelper.Next() ) {
                    newSelected = "'" + DataHelper.FieldValue("name").ToString() + "'";
                }
                // The label text of the attended column is reused as the name of the attended
                // state in the warning.
                MessageBox.Show("No se puede cambiar el estatus de " + current + " a " + newSelected + "\n cuando al menos hay una línea " + lblAdmnLineAtended.Text, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Both helpers must share the form's DataHelper before TableOf and EditInOut run, so
            // their queries and DataHelper.exception refer to the same helper this method reads.
            inOut.DataHelper = this.DataHelper;
            SqlHelper.DataHelper = this.DataHelper;


            // VALIDA QUE EL CÓDIGO Y EL TIPO NO SE REPITAN SALVO EN ESTE REGISTRO
            Hashtable ht = new Hashtable();
            // Searches on the code typed in the header and on type "0", the type
            // PrepareInOutParameters writes for every entry.
            ht.Add("code", mskTxtAdmnCode.Text, "True" );
            ht.Add("type", "0", "True");
            // Unlike the three-argument call in AddIn, this one also passes the id column and
            // inId.
            duplicateInOut = SqlHelper.TableOf( "inouts",
                                         "inout_id",
                                         "inout_id",
                                         inId,
                                         ht );

            // A non-null result means another entry already has this code, and the else branch at
            // the end reports it.
            if ( duplicateInOut == null ) {
                PrepareInOutParameters( htParameters );
                // Added after PrepareInOutParameters, which adds @code@ itself only when adding is
                // false, as it is here.
                htParameters.Add( "@inout_id@", inId, "True" );

                //La siguiente instruccion es para eliminar los totales anteriores y reemplazarlos por los nuevos.
                DataHelper.Query("DELETE FROM inout_totals WHERE inout_id = '" + inId + "'");

                //Declarando variables para los totales.
                Single totalCost = 0, totalQty = 0, totalLines = 0, totalBoxes = 0, excRate = 0;
                // Read once and used for every currency pass below. It is compared as an Int32
                // against each total row's currency_id.
                string baseCurrency = DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE is_base_currency = '1'").ToString();


                // Keys are distinct boxes_number texts. The table is not cleared between currency
                // passes, so its count accumulates across currencies.
                Hashtable htGroupBoxes = new Hashtable();

                // Everything in this branch runs only when the header update succeeds. Otherwise
                // the else branch shows DataHelper.exception.
                if ( inOut.EditInOut( htParameters ) ) {
                    dgdAdmnProductDetail.DataHelper = this.DataHelper;

                    //Calcular Acumulados como Costo Total de la Orden, Cantidad Total y Líneas.
                    dgdAdmnProductDetail.UpdateData();

                    // Se debe regresar el producto asociado a la orden de entrada
                    inOutLine.DataHelper = this.DataHelper;
                    // Runs after dgdAdmnProductDetail.UpdateData has written the line changes.
                    inOutLine.BackupToStock(Convert.ToInt32(inId), this.checkFirstPosBackorders);

                    // Se debe remover la alerta de reabastecimiento
                    invOp.DeleteReplenishAlert(cmbAdmnDestinatedWarehouseID.SelectedValue.ToString(), GetProductIds());


                    //Id artificial para control de grops y demás por divisa.
                    ArrayList CurrencyOfDetail = new ArrayList();

                    //Verifica si hubo lineas con diferente divisa a la divisa base.
                    for ( int j = 0; j < DataTableLines.Rows.Count; j++ ) {
                        // Reading a field of a deleted DataRow throws
                        // DeletedRowInaccessibleException, so deleted rows are skipped before
                        // currency_id is touched.
                        if ( DataTableLines.Rows[j].RowState == DataRowState.Deleted ) continue;
                        // Collects each distinct currency id once, as a string.
                        if ( !CurrencyOfDetail.Contains( DataTableLines.Rows[j]["currency_id"].ToString() ) ) {
                            CurrencyOfDetail.Add( DataTableLines.Rows[j]["currency_id"].ToString() );
                        }
                    }
                    // ArrayList.Sort compares these strings as text, so "10" sorts before "2". The
                    // passes below follow that order.
                    CurrencyOfDetail.Sort();


                    // One pass per currency. Each pass adds that currency's total rows to the
                    // running totals and then runs dgdAdmnProductTotal.UpdateData with an insert
                    // command carrying that pass's base-currency amount.
                    for ( int i = 0; i < CurrencyOfDetail.Count; i++ ) {
                        // Snapshot of the running cost, so amountCost below is only this
                        // currency's share. Example: 1000 before the pass and 1500 after gives
                        // 500.
                        Single currencyStartCost = totalCost;
                        for ( int j = 0; j < DataTableTotalLines.Rows.Count; j++ ) {
                            if ( DataTableTotalLines.Rows[j].RowState == DataRowState.Deleted ) continue;
                            if ( DataTableTotalLines.Rows[j]["currency_id"].ToString() == CurrencyOfDetail[i].ToString() ) {
                                //Los totales de lineas, son controles para el usuario.
                                totalQty += Convert.ToSingle( DataTableTotalLines.Rows[j]["total_qty_delivered"].ToString() );
                                // Quantity and line counts are summed over all currencies without
                                // conversion, and they are written to the header at the end.
                                totalLines += Convert.ToSingle( DataTableTotalLines.Rows[j]["total_lines"].ToString() );

                                //Si el Detalle es de distinta divisa a la base, se debe calcular el total cost en divisa base.
                                if ( Convert.ToInt32( baseCurrency ) != Convert.ToInt32( DataTableTotalLines.Rows[j]["currency_id"].ToString() ) ) {
                                    // Takes the newest exchange_rates row by updated, from this
                                    // row's currency to the base currency. Example: total_cost 100
                                    // at rate 17.5 adds 1750 to totalCost.
                                    excRate = Convert.ToSingle( DataHelper.QueryScalar( "SELECT exchange_rate FROM exchange_rates WHERE currency_id = '" + baseCurrency + "' AND source_currency_id = '" + Convert.ToInt32( DataTableTotalLines.Rows[j]["currency_id"].ToString() ) + "' ORDER BY updated DESC LIMIT 1" ) );
                                    totalCost += Convert.ToSingle( DataTableTotalLines.Rows[j]["total_cost"].ToString() ) * excRate;
                                } else
                                    totalCost += Convert.ToSingle( DataTableTotalLines.Rows[j]["total_cost"].ToString() );

                                //La siguiente condicion es para el numero de cajas.
                                if ( DataTableTotalLines.Rows[j].RowState != DataRowState.Deleted )
                                    if ( (!(DataTableTotalLines.Rows[j]["boxes_number"] is DBNull)) &&
                                         DataTableTotalLines.Rows[j]["boxes_number"].ToString() != "" &&
                                         !htGroupBoxes.Contains( DataTableTotalLines.Rows[j]["boxes_number"].ToString() ) ) {
                                        // Only the number of keys is used afterwards, through
                                        // totalBoxes.
                                        htGroupBoxes.Add( DataTableTotalLines.Rows[j]["boxes_number"].ToString(), DataTableTotalLines.Rows[i]["boxes_number"].ToString() );
                                    }
                            }
                        }
                        // Counts the distinct box numbers over every currency handled so far, not
                        // just the current one.
                        totalBoxes = htGroupBoxes.Count;

                        //Convirtiendo totales base a divisa del movimiento.
                        double amountCost = totalCost - currencyStartCost;
                        
                        // The branch tests the currency of the first totals row, so every pass
                        // takes the same branch. When it is taken, this pass's amount is
                        // multiplied by the header exchange rate; for example, 500 with "17.5" in
                        // the box gives 8750. ValidateAdmnFields requires that box to be
                        // non-empty.
                        if ( ( dgdAdmnProductTotal.CurrentRowIndex != -1 ) ) {
                            string detailCurrency =  DataTableTotalLines.Rows[0]["currency_id"].ToString();
                            if ( detailCurrency == "2") {
                                amountCost = ( Convert.ToDouble( amountCost ) * Convert.ToDouble( mskTxtAdmnExchangeRate.Text ) );
                            }
                        }


                        //INSERTA TOTALES DE LA ORDEN
                        //InsertCommand de DataGrid de Ordenes de Entrada.-
                        dgdAdmnProductTotal.InsertCommand = "INSERT INTO inout_totals (inout_id,inout_total_id,currency_id,total_cost,total_qty,total_boxes,total_lines,total_base_currency) " +
                            "VALUES('" + inId + "',NEXTVAL('sq_inout_totals'),@currency_id@,@total_cost@,@total_qty_delivered@,@boxes_number@,@total_lines@,'" + amountCost + "')";

                        // inId and this pass's amountCost are embedded in the command as literals,
                        // while each @...@ placeholder is filled from the total row being
                        // inserted.
                        dgdAdmnProductTotal.DataHelper = this.DataHelper;
                        dgdAdmnProductTotal.UpdateData();
                    }



                    // totalCost here is the converted sum in the base currency, while totalQty and
                    // totalLines are the plain sums over all currencies.
                    DataHelper.Update( "UPDATE inouts SET total_cost = '" + totalCost + "', total_qty = '" + totalQty + "', total_lines = '" + totalLines + "' WHERE inout_id = '" + inId + "'" );

                    // Types "3", "4" and "0" get the purchase-order follow-up. Only type "0" may
                    // also create a new purchase order through InsertInOrderPO.
                    if ( cmbAdmnType.SelectedValue.ToString() == "3" || cmbAdmnType.SelectedValue.ToString() == "4" || cmbAdmnType.SelectedValue.ToString() == "0" ) {
                        POrderOperation pOrder = new POrderOperation();
                        pOrder.DataHelper = this.DataHelper;
                        
                        try {
                            // DataTableReceivedQty is the copy of the lines that PrepareToEdit
                            // took when the entry was opened, that is, the quantities as loaded
                            // before this edit.
                            if ( pOrder.AdviseInOrder( inId, mskTxtAdmnIODocCode.Text, Convert.ToInt32( AppSession.EnvVariables["terminalID"] ), this.DataTableReceivedQty ) ) {
                                if ( cmbAdmnType.SelectedValue.ToString() == "0" ) {
                                    if ( pOrder.InsertInOrderPO( Convert.ToInt32( inId ) ) ) {
                                        MessageBox.Show( "Se ha creado una Orden de Compra para atender la compra realizada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information );
                                    }
                                }
                            }
                        } catch( Exception error ) {
                            // A failure here only warns. The entry changes saved above are kept.
                            MessageBox.Show( "No se pudo actualizar o crear la Orden de Compra relacionada.\n" + error.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        }
                    }


                    // Se debe actualizar el status de la orden de compra
                    if ( mskTxtAdmnIODocCode.Text != "" && mskTxtAdmnIODocCode.Text.Length > 3 ) {
                        // The length test before it keeps Substring(0, 3) in range, and a bare
                        // "PO-" with nothing after it is skipped.
                        if ( mskTxtAdmnIODocCode.Text.Substring( 0, 3 ) == "PO-" ) {
                            UpdatePOStatus();
                            // Cleared after the purchase-order update, as AddIn and PrepareToAdd
                            // also do.
                            pchOrderLoaded = false;
                        }
                    }                        

                    MessageBox.Show( "El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    // Reloads the lines and rebuilds the totals from the database, so the grids
                    // show what was saved. Pending changes are then marked as none.
                    SearchLines();
                    linesChange = false;

                    // With status 2, the status PrepareToEdit locks once saved, the screen moves
                    // straight to a blank new entry.
                    if ( Convert.ToInt32( cmbAdmnStatus.SelectedValue.ToString() ) == 2 ) {
                        PrepareToAdd();
                    }
                }
                else {
                    // DataHelper.exception holds the error that the shared helper recorded for the
                    // failed update.
                    message = "Hubo problemas guardando el registro y es posible que no se haya guardado correctamente.\n" + DataHelper.exception.ToString();
                    MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } else {
                // Reached when TableOf found another entry with the same code and type.
                message = "Lo sentimos, el registro no pudo ser guardado porque ya hay otra Orden de Entrada con el Folio " + mskTxtAdmnCode.Text;
                MessageBox.Show( message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
        }

        /// <summary>
        /// Puts the header page back to the defaults of a blank entry and unbinds its grids.
        /// LoadAdmnFieldsFromInOut calls it first, so any field it doesn't set keeps these
        /// defaults.
        /// </summary>
        private void ResetAdmnFields()
        {
            linesChange = false;
            // Setea Varibles de control de la forma
            cmbAdmnType.SelectedValue = "-1";
            cmbAdmnSourceWarehouseID.SelectedValue = "-1";
            // The destination defaults to the form's warehouse wrhsID, and the status defaults to
            // 2.
            cmbAdmnDestinatedWarehouseID.SelectedValue = wrhsID.ToString();
            cmbAdmnStatus.SelectedValue = 2;
            cmbAdmnTransportID.SelectedValue = "-1";
            cmbAdmnIncomingPortID.SelectedValue = "-1";
            cmbAdmnProjectID.SelectedValue = "-1";

            mskTxtAdmnCode.Text = "";
            mskTxtAdmnIODocCode.Text = "";
            mskTxtAdmnProductCode.Text = "";
            mskTxtAdmnRemark.Text = "";
            mskTxtAdmnSourceID.Text = "";
            mskTxtAdmnInvoiceCode.Text = "";
            mskTxtAdmnInternalDoc.Text = "";
            mskTxtAdmnPedimento.Text = "";
            mskTxtAdmnExchangeRate.Text = "";

            dtpAdmnInvoiceDate.Value = DateTime.Today;
            dtpAdmnPromissedReceptionDate.Value = DateTime.Today;
            dtpAdmnInvoiceDate.Value = DateTime.Today;

            lblBtnAdmnSourceID.Enabled = false;

            // Vuelve a habilitar el combo para escoger a los Almacenes de Origen y Destino.
            cmbAdmnSourceWarehouseID.Enabled = true;
            cmbAdmnDestinatedWarehouseID.Enabled = true;

            // Reiniciar los Grids
            dgdAdmnProductDetail.DataSource = null;
            dgdAdmnProductListTemp.DataSource = null;
            dgdAdmnProductTotal.DataSource = null;

            // Only the grids are unbound. DataTableLines and DataTableTotalLines keep their rows
            // until SearchLines or CalculateTotalLines replace them.
            this.dgdDetProductListTotalsTemp.DataSource = null;

            // Calls the invoice-date ValueChanged handler directly with null arguments, so
            // whatever it derives from the date follows the reset value.
            dtpAdmnInvoiceDate_ValueChanged( null, null );    

        }

        /// <summary>
        /// Checks the header in a fixed order and stops at the first failure with a warning,
        /// focusing the offending control and returning false. It returns true only when every
        /// check passes, including the database checks on line status, the cancelled invoice and
        /// the related document.
        /// </summary>
        private bool ValidateAdmnFields()
        {
            // The header tab is selected up front, so the later checks that don't select a tab
            // still leave the user on the header.
            tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;

            // "-1" is the no-selection value that ResetAdmnFields puts in each combo.
            if ( cmbAdmnType.SelectedValue.ToString() == "-1" ) {
                MessageBox.Show( "Tiene que seleccionar el Concepto de la Orden", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                cmbAdmnType.Focus();
                return false;
            } else if ( cmbAdmnStatus.SelectedValue.ToString() == "-1" ) {
                MessageBox.Show( "Tiene que seleccionar el Estatus de la Orden", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                cmbAdmnStatus.Focus();
                return false;
            }


            // Visibility decides which source control applies, the warehouse combo or the partner
            // text. PrepareInOutParameters and LoadAdmnFieldsFromInOut follow the same rule.
            if ( cmbAdmnSourceWarehouseID.Visible ) {
                if ( cmbAdmnSourceWarehouseID.SelectedValue.ToString() == "-1" ) {
                    MessageBox.Show( "Tiene que seleccionar el Almacén Origen de la Orden", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                    cmbAdmnSourceWarehouseID.Focus();
                    return false;
                }
            }

            if ( mskTxtAdmnSourceID.Visible ) {
                if ( mskTxtAdmnSourceID.Text == "" ) {
                        MessageBox.Show("Tiene que seleccionar el Origen de la Orden", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                        mskTxtAdmnSourceID.Focus();
                        return false;
                }
            }

            if ( cmbAdmnDestinatedWarehouseID.SelectedValue.ToString() == "-1" ) {
                MessageBox.Show( "Tiene que seleccionar el Almacén Destino de la Orden", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                cmbAdmnDestinatedWarehouseID.Focus();
                return false;
            }

            // Types 4, 3, 7 and 0 need an invoice code. Of these, 4 and 7 also need a pedimento
            // number and an incoming port.
            if ( cmbAdmnType.SelectedValue.ToString() == "4" ||
                    cmbAdmnType.SelectedValue.ToString() == "3" ||
                    cmbAdmnType.SelectedValue.ToString() == "7" ||
                    cmbAdmnType.SelectedValue.ToString() == "0" ) {

                if ( mskTxtAdmnInvoiceCode.Text == "" ) {
                    MessageBox.Show( "Tiene que definir el Folio de la Factura", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                    mskTxtAdmnInvoiceCode.Focus();
                    return false;
                }

                if (cmbAdmnType.SelectedValue.ToString() == "4" || cmbAdmnType.SelectedValue.ToString() == "7") {
                    if ( mskTxtAdmnPedimento.Text == "" ) {
                        MessageBox.Show( "Tiene que definir el Número de Pedimento", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                        mskTxtAdmnPedimento.Focus();
                        return false;
                    }

                    if ( cmbAdmnIncomingPortID.SelectedValue.ToString() == "-1" ) {
                        MessageBox.Show( "Tiene que seleccionar el Puerto de Entrada", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                        cmbAdmnIncomingPortID.Focus();
                        return false;
                    }
                }
            }

            // This is the status chosen in the header. It is matched against the undeleted lines
            // whose attended column reads "Si".
            int lineStatus = Convert.ToInt32( cmbAdmnStatus.SelectedValue.ToString() );

            int attendedCount = 0;
            int lineCount = 0;
            foreach ( DataRow drLine in DataTableLines.Rows ) {
                if ( drLine.RowState == DataRowState.Deleted ) continue;
                lineCount++;
                if ( drLine["attended"].ToString() == "Si" ) { attendedCount++; }
            }

            string statusName;
            // Status 2 needs every undeleted line attended; for example, 3 lines with 2 attended
            // fails. Status 0 allows no attended line, and other statuses are not checked here.
            if ( lineStatus == 2 ) {
                if ( lineCount != attendedCount ) {
                    statusName ="";
                    // The status name is looked up only for the warning text.
                    DataHelper.Query( "SELECT name FROM inout_status WHERE inout_status_id = '" + lineStatus + "'" );
                    if ( DataHelper.Next() ) {
                        statusName = DataHelper.FieldValue( "name" ).ToString();
                    }
                    MessageBox.Show( "Para guardar una Entrada con el estatus: " + statusName + "\n todas las Líneas deben estar marcadas como " + lblAdmnLineAtended.Text, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    return false;
                }
            } else if ( lineStatus == 0 ) {
                if ( attendedCount > 0 ) {
                    statusName = "";
                    DataHelper.Query( "SELECT name FROM inout_status WHERE inout_status_id = '" + lineStatus + "'" );
                    if ( DataHelper.Next() ) {
                        statusName = DataHelper.FieldValue( "name" ).ToString();
                    }
                    MessageBox.Show( "Para guardar una Entrada con el estatus: " + statusName + "\n ninguna Línea debe estar marcada como " + lblAdmnLineAtended.Text, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    return false;
                }
            }

            //Si el concepto de la Orden es de Ajustes de Inventario, la Factura será regenerada por la cancelación
            //de otra Salida de Ventas.
            if ( Convert.ToInt32( cmbAdmnType.SelectedValue ) == 9 ) {
                //Es un ajuste de Inventario y necesita checar si la factura está cancelada.
                DataHelper.Query( "select status from sale_invoices where code = '" + mskTxtAdmnInvoiceCode.Text.Replace( "'", "''" ) + "'" );
                // The code is searched with its single quotes doubled. With no match the invoice
                // is reported as not found, and a status other than 5 is reported as not
                // cancelled.
                if ( DataHelper.Next() ) {
                    if ( Convert.ToInt32( DataHelper.FieldValue( "status" ) ) != 5 ) {
                        MessageBox.Show( "La factura que especificó no está cancelada", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        mskTxtAdmnInvoiceCode.Focus();
                        mskTxtAdmnInvoiceCode.Select( 0, mskTxtAdmnInvoiceCode.Text.Length );
                        return false;
                    }
                } else {
                    MessageBox.Show( "No se encontró una factura con el código especificado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    mskTxtAdmnInvoiceCode.Focus();
                    mskTxtAdmnInvoiceCode.Select( 0, mskTxtAdmnInvoiceCode.Text.Length );
                    return false;
                }
            }

            // Validando que el Documento Relacionado exista.
            if ( mskTxtAdmnIODocCode.Text != "" ) {
                // The prefix chooses the validator: "PO-", "TR-", "OO-" or "EX-". Any other
                // non-empty text is rejected outright.
                if ( mskTxtAdmnIODocCode.Text.StartsWith( "PO-" ) ) {
                    // Valida que exista la orden de compra
                    if ( !invOp.ValidatePurchaseOrder( mskTxtAdmnIODocCode.Text ) ) {
                        MessageBox.Show( "La orden de compra que proporcionó como \ndocumento relacionado no existe ", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        mskTxtAdmnIODocCode.Focus();
                        mskTxtAdmnIODocCode.Select( 0, mskTxtAdmnIODocCode.Text.Length );
                        return false;
                    }
                } else if ( mskTxtAdmnIODocCode.Text.StartsWith( "TR-" ) ) {
                    if ( !invOp.ValidateTransaction( mskTxtAdmnIODocCode.Text ) ) {
                        MessageBox.Show( "La Orden de Compra que proporcionó como documento relacionado no existe ", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        mskTxtAdmnIODocCode.Focus();
                        mskTxtAdmnIODocCode.Select( 0, mskTxtAdmnIODocCode.Text.Length );
                        return false;
                    }
                } else if ( mskTxtAdmnIODocCode.Text.StartsWith( "OO-" ) ) {
                    if ( !invOp.ValidateOut( mskTxtAdmnIODocCode.Text ) ) {
                        MessageBox.Show( "La Salida que proporcionó como documento relacionado no existe ", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        mskTxtAdmnIODocCode.Focus();
                        mskTxtAdmnIODocCode.Select( 0, mskTxtAdmnIODocCode.Text.Length );
                        return false;
                    }
                } else if ( mskTxtAdmnIODocCode.Text.StartsWith( "EX-" ) ) {
                    if ( !invOp.ValidateExtraction( mskTxtAdmnIODocCode.Text ) ) {
                        MessageBox.Show( "La Extracción que proporcionó como documento relacionado no existe ", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        mskTxtAdmnIODocCode.Focus();
                        mskTxtAdmnIODocCode.Select( 0, mskTxtAdmnIODocCode.Text.Length );
                        return false;
                    }
                } else {
                    MessageBox.Show( "El código que proporcionó como documento relacionado no existe", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    mskTxtAdmnIODocCode.Focus();
                    mskTxtAdmnIODocCode.Select( 0, mskTxtAdmnIODocCode.Text.Length );
                    return false;
                }
            }

            // The rate is required here, although PrepareInOutParameters would fall back to "1"
            // for an empty box.
            if ( mskTxtAdmnExchangeRate.Text == "" ) {
                MessageBox.Show( "Favor de proporcionar el tipo de cambio", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                mskTxtAdmnExchangeRate.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves a new entry: its header (code IO-warehouse-date-id), its lines and totals, and
        /// applies the attended lines to the stock of the destination warehouse.
        /// </summary>
        private void AddIn()
        {
            string message = "";
            Hashtable htParameters = new Hashtable();

            // Checa que al menos haya un detalle ingresado.
            int liveLines = 0;
            // Counts undeleted rows instead of using the grid's current row as EditIn does, so a
            // table that holds only deleted rows is treated as empty.
            foreach ( DataRow drLine in DataTableLines.Rows ) {
                if ( drLine.RowState != DataRowState.Deleted ) liveLines++;
            }
            if ( liveLines == 0 ) {
                message = @"No se puede guardar la Orden si no hay ningun producto en el detalle de la misma";
                MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControlAdmnIn.SelectedTab = tabPageAdmnProductDetail;
                return;
            }

            // All helpers share the form's DataHelper before the id, code and insert steps below.
            inOut.DataHelper = this.DataHelper;
            SqlHelper.DataHelper = this.DataHelper;
            invOp.DataHelper = this.DataHelper;

            // Lines added before the header was saved hold the id reserved for it.
            if ( inId == "" || inId == "-1" ) {
                // Both "" and "-1" mean no id has been reserved yet; PrepareToAdd and the end of
                // this method set inId to "". After a failed insert, inId keeps its id, so a retry
                // reuses it.
                inId = SqlHelper.NextValue("sq_inouts").ToString();
            }
            // The date comes from the database server as six ddMMyy digits. The code is "IO-",
            // then the warehouse code and those digits with no separator, then "-" and the id; an
            // id of 57 makes it end in "-57".
            string actualDate = DataHelper.QueryScalar("SELECT TO_CHAR(CURRENT_DATE,'ddMMyy')").ToString();
            string wrhsCode = invOp.GetWarehouseCode(Convert.ToInt32(cmbAdmnDestinatedWarehouseID.SelectedValue.ToString()));
            mskTxtAdmnCode.Text = "IO-" + wrhsCode + actualDate + "-" + inId;

            Hashtable search = new Hashtable();
            search.Add("code", mskTxtAdmnCode.Text, "True");
            search.Add("type", "0", "True");
            // The same duplicate search as in EditIn, on code and type "0", but without an entry
            // to exclude.
            if ( SqlHelper.TableOf("inouts", "inout_id", search) != null ) {
                message = "Lo sentimos, el registro no pudo ser guardado porque ya hay otra Orden de Entrada con el Folio " + mskTxtAdmnCode.Text;
                MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // adding is true here, so PrepareInOutParameters leaves out @code@, and the generated
            // code is added right after it.
            PrepareInOutParameters(htParameters);
            htParameters.Add("@inout_id@", inId, "True");
            htParameters.Add("@code@", mskTxtAdmnCode.Text, "True");

            // On failure the method returns before any line, total or stock is written.
            if ( !inOut.AddInOut(htParameters) ) {
                message = "Hubo problemas guardando el registro y es posible que no se haya guardado correctamente.\n" + DataHelper.exception.ToString();
                MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Lines prepared before the header existed get the header id before UpdateData writes
            // them.
            foreach ( DataRow drLine in DataTableLines.Rows ) {
                if ( drLine.RowState != DataRowState.Deleted ) drLine["inout_id"] = Convert.ToInt32(inId);
            }
            dgdAdmnProductDetail.DataHelper = this.DataHelper;
            dgdAdmnProductDetail.UpdateData();

            // The same conversion to the base currency as EditIn, done in one pass over the
            // totals.
            Single totalCost = 0, totalQty = 0, totalLines = 0;
            string baseCurrency = DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE is_base_currency = '1'").ToString();
            foreach ( DataRow drTotal in DataTableTotalLines.Rows ) {
                if ( drTotal.RowState == DataRowState.Deleted ) continue;
                totalQty += Convert.ToSingle(drTotal["total_qty_delivered"].ToString());
                totalLines += Convert.ToSingle(drTotal["total_lines"].ToString());
                // Unlike EditIn, the ids are compared as strings here.
                if ( baseCurrency != drTotal["currency_id"].ToString() ) {
                    object rate = DataHelper.QueryScalar("SELECT exchange_rate FROM exchange_rates WHERE currency_id = '" + baseCurrency + "' AND source_currency_id = '" + Convert.ToInt32(drTotal["currency_id"].ToString()) + "' ORDER BY updated DESC LIMIT 1");
                    // A missing rate counts as 1. For example, 100 in another currency with no
                    // rate row adds 100.
                    totalCost += Convert.ToSingle(drTotal["total_cost"].ToString()) * (rate == null ? 1 : Convert.ToSingle(rate));
                } else {
                    totalCost += Convert.ToSingle(drTotal["total_cost"].ToString());
                }
            }
            // The literal total_base_currency here is the overall base-currency total, the same
            // value in every inserted total row.
            dgdAdmnProductTotal.InsertCommand = "INSERT INTO inout_totals (inout_id,inout_total_id,currency_id,total_cost,total_qty,total_boxes,total_lines,total_base_currency) " +
                "VALUES('" + inId + "',NEXTVAL('sq_inout_totals'),@currency_id@,@total_cost@,@total_qty_delivered@,@boxes_number@,@total_lines@,'" + totalCost + "')";
            dgdAdmnProductTotal.DataHelper = this.DataHelper;
            dgdAdmnProductTotal.UpdateData();
            DataHelper.Update("UPDATE inouts SET total_cost = '" + totalCost + "', total_qty = '" + totalQty + "', total_lines = '" + totalLines + "' WHERE inout_id = '" + inId + "'");

            // Las líneas atendidas entran al inventario del almacén destino.
            inOutLine.DataHelper = this.DataHelper;
            // Runs after the lines, totals and header totals have been written.
            inOutLine.BackupToStock(Convert.ToInt32(inId), this.checkFirstPosBackorders);
            invOp.DeleteReplenishAlert(cmbAdmnDestinatedWarehouseID.SelectedValue.ToString(), GetProductIds());

            if ( mskTxtAdmnIODocCode.Text.Length > 3 && mskTxtAdmnIODocCode.Text.Substring(0, 3) == "PO-" ) {
                // Lo recibido pasa a las líneas de la orden (nada se había recibido con esta entrada) y queda su recepción.
                invOp.SearchInLines(inId, ClothingPOS);
                // The copy keeps the zeroing below off the helper's own result table.
                DataTableReceivedQty = DataHelper.DataTable.Copy();
                foreach ( DataRow drReceived in DataTableReceivedQty.Rows ) drReceived["qty_delivered"] = 0;
                POrderOperation pOrder = new POrderOperation();
                pOrder.DataHelper = this.DataHelper;
                // The same purchase-order follow-up as EditIn, but the result of AdviseInOrder is
                // not checked.
                pOrder.AdviseInOrder(inId, mskTxtAdmnIODocCode.Text, Convert.ToInt32(AppSession.EnvVariables["terminalID"]), DataTableReceivedQty);
                UpdatePOStatus();
                pchOrderLoaded = false;
            }

            // Mailing happens before the print prompt, and only when the checkbox is ticked.
            if ( chkBoxAdmnSendMail.Checked ) {
                MailDocument(inId);
            }

            if ( MessageBox.Show("El registro ha sido guardado exitosamente con el Código '" + mskTxtAdmnCode.Text + "'\n ¿Desea Mandar Imprimir?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes ) {
                PrintDocument(inId);
            }

            // Clears the add state and inId, so the next AddIn reserves a fresh id. It then closes
            // the new-entry page and refreshes the results.
            linesChange = false;
            adding = false;
            editing = false;
            inId = "";
            ResetAdmnFields();
            ShowAdmnLineFields(false);
            tabControlContent.Controls.Remove(tabPageNewIn);
            tabControlContent.SelectedTab = tabPageMaster;
            SearchInOrders();
        }

        /// <summary>
        /// Opens the page of a new entry: the header with its defaults and an empty list of lines.
        /// </summary>
        private void PrepareToAdd()
        {
            // Clears the ids so AddIn reserves a new one, and shows the shared header panel on the
            // new-entry page. SearchLines then maps the empty inId to "-1".
            adding = true;
            editing = false;
            pchOrderLoaded = false;
            inId = "";
            inLineId = "";

            tabControlContent.Controls.Remove(tabPageEditIn);
            // panelAdmnMain is one panel shared by the new and edit pages. Adding it to this
            // page's controls takes it off the edit page, as Windows Forms reparents a control on
            // Add.
            tabPageNewIn.Controls.Add(panelAdmnMain);
            // The check keeps the page from being added to the tab control twice.
            if ( !tabControlContent.Controls.Contains(tabPageNewIn) ) {
                tabControlContent.Controls.Add(tabPageNewIn);
            }
            tabControlContent.SelectedTab = tabPageNewIn;
            tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;

            ResetAdmnFields();
            // The mail checkbox follows the mailChkBoxVisible and mailChkBoxChecked settings.
            // PrepareToEdit hides it.
            chkBoxAdmnSendMail.Visible = mailChkBoxVisible;
            chkBoxAdmnSendMail.Checked = mailChkBoxChecked;
            btnAdmnPrint.Enabled = false;
            btnAdmnPrintLabel.Enabled = false;
            mskTxtAdmnIODocCode.Enabled = true;
            btnAdmnLoadFromDocument.Enabled = true;
            cmbAdmnStatus.Enabled = true;

            // Lines of the new entry: the columns of a saved entry's lines, with none in them.
            SearchLines();
            ShowAdmnLineFields(false);
            EnableDisableUnitaryCost(enableUnitaryCost);
        }

        /// <summary>
        /// Opens the entry selected in the results for editing.
        /// </summary>
        private void PrepareToEdit()
        {
            // Does nothing when no result row is selected.
            if ( dataGridResult.CurrentRowIndex == -1 ) return;

            inOut.DataHelper = this.DataHelper;
            // inId is set before loading and is cleared again if LoadInOut fails.
            inId = dataGridResult.GetCurrentRowId("inout_id").ToString();
            if ( inOut.LoadInOut(Convert.ToInt32(inId)) ) {
                tabControlContent.Controls.Remove(tabPageNewIn);
                tabPageEditIn.Controls.Add(panelAdmnMain);
                if ( !tabControlContent.Controls.Contains(tabPageEditIn) ) {
                    tabControlContent.Controls.Add(tabPageEditIn);
                }
                tabControlContent.SelectedTab = tabPageEditIn;
                tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;
                chkBoxAdmnSendMail.Visible = false;
                // LoadAdmnFieldsFromInOut sets editing, and SearchLines then loads this entry's
                // lines and totals.
                LoadAdmnFieldsFromInOut();
                SearchLines();
                // Snapshot of the lines as loaded. EditIn later hands it to AdviseInOrder.
                DataTableReceivedQty = DataTableLines.Copy();
                ShowAdmnLineFields(false);
                btnAdmnPrint.Enabled = true;
                btnAdmnPrintLabel.Enabled = true;
                // The related document and the load-from-document button cannot change once the
                // entry exists.
                mskTxtAdmnIODocCode.Enabled = false;
                btnAdmnLoadFromDocument.Enabled = false;
                // Una entrada recibida ya no cambia de estatus.
                cmbAdmnStatus.Enabled = inOut.Status != 2;
            } else {
                inId = "";
                MessageBox.Show("Hubo un error cargando el registro de la base de datos", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills the header page from the entry loaded in inOut.
        /// </summary>
        public void LoadAdmnFieldsFromInOut()
        {
            // Resets first, so controls not set below keep their blank-entry defaults.
            ResetAdmnFields();
            editing = true;
            adding = false;

            cmbAdmnType.SelectedValue = inOut.InoutType.ToString();
            mskTxtAdmnCode.Text = inOut.Code;
            mskTxtAdmnIODocCode.Text = inOut.IoDocCode;
            mskTxtAdmnInvoiceCode.Text = inOut.InvoiceCode;
            mskTxtAdmnRemark.Text = inOut.Comments;
            mskTxtAdmnInternalDoc.Text = inOut.InternalDocument;
            mskTxtAdmnPedimento.Text = inOut.InternationalInvoice;
            cmbAdmnTransportID.SelectedValue = inOut.TransportID.ToString();
            cmbAdmnIncomingPortID.SelectedValue = inOut.IncomingPortID.ToString();
            cmbAdmnDestinatedWarehouseID.SelectedValue = inOut.WarehouseID.ToString();
            cmbAdmnStatus.SelectedValue = inOut.Status.ToString();
            cmbAdmnProjectID.SelectedValue = inOut.ProjectID.ToString();
            // Only one source control receives SourceID, chosen by the same visibility rule that
            // ValidateAdmnFields uses.
            if ( cmbAdmnSourceWarehouseID.Visible ) {
                cmbAdmnSourceWarehouseID.SelectedValue = inOut.SourceID.ToString();
            } else if ( mskTxtAdmnSourceID.Visible ) {
                mskTxtAdmnSourceID.Text = inOut.SourceID.ToString();
            }
            dtpAdmnPromissedReceptionDate.Value = inOut.PromRecepDate;
            // A year of 1900 or earlier counts as no invoice date, so today's date from the reset
            // stays. DateTime.MinValue, year 1, is one such case.
            if ( inOut.InvoiceDate.Year > 1900 ) {
                dtpAdmnInvoiceDate.Value = inOut.InvoiceDate;
            }
            // A rate of 0 or less leaves the box empty, and ValidateAdmnFields then refuses to
            // save until a rate is typed.
            if ( inOut.ExchangeRate > 0 ) {
                mskTxtAdmnExchangeRate.Text = inOut.ExchangeRate.ToString();
            }
        }

        /// <summary>
        /// Loads the lines of the entry inId into DataTableLines and its grids.
        /// </summary>
        private void SearchLines()
        {
            // An empty inId is sent as "-1".
            invOp.DataHelper = this.DataHelper;
            invOp.SearchInLines(inId == "" ? "-1" : inId, ClothingPOS);
            // Assigns the helper's result table by reference. AddIn, by contrast, takes a Copy of
            // a later result.
            DataTableLines = DataHelper.DataTable;

            dgdAdmnProductDetail.DataSource = DataTableLines;
            dgdAdmnProductDetail.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdAdmnProductDetail.SetColumnNames();
            dgdAdmnProductDetail.SetColumnSizes();
            SetLinesDataGridTableStyle(dgdAdmnProductDetail);
            SetColumnNamesAndSizes(dgdAdmnProductDetail, true);

            // Both detail grids are bound to the same DataTableLines, so a change in either one
            // shows in both.
            dgdAdmnProductListTemp.DataSource = DataTableLines;
            SetLinesDataGridTableStyle(dgdAdmnProductListTemp);
            SetColumnNamesAndSizes(dgdAdmnProductListTemp, true);

            // The totals are recomputed from the freshly loaded lines, not read from inout_totals.
            CalculateTotalLines();
        }

        /// <summary>
        /// Works out the totals per currency of the lines on screen (DataTableLines).
        /// </summary>
        private void CalculateTotalLines()
        {
            // The search with "-1" supplies the totals table and its column names. Its rows are
            // then added here from DataTableLines.
            invOp.DataHelper = this.DataHelper;
            invOp.SearchTotalLines("-1");
            DataTableTotalLines = DataHelper.DataTable;

            ArrayList currencies = new ArrayList();
            foreach ( DataRow line in DataTableLines.Rows ) {
                if ( line.RowState != DataRowState.Deleted && !currencies.Contains(line["currency_id"].ToString()) ) {
                    currencies.Add(line["currency_id"].ToString());
                }
            }
            // String sort, so currency ids are ordered as text, as in EditIn.
            currencies.Sort();
            foreach ( string currency in currencies ) {
                int lines = 0;
                double qtyDelivered = 0, totalCost = 0;
                string currencyCode = "";
                System.Collections.Hashtable boxes = new System.Collections.Hashtable();
                foreach ( DataRow line in DataTableLines.Rows ) {
                    if ( line.RowState == DataRowState.Deleted || line["currency_id"].ToString() != currency ) continue;
                    lines++;
                    qtyDelivered += Convert.ToDouble(line["qty_delivered"].ToString());
                    totalCost += Convert.ToDouble(line["qty_delivered"].ToString()) * Convert.ToDouble(line["unitary_cost"].ToString());
                    // The code is taken from the last matching line.
                    currencyCode = line["currency_code"].ToString();
                    // Counts distinct non-empty box codes. The fully qualified
                    // System.Collections.Hashtable is needed because the file's Hashtable alias
                    // names the Pritelor one.
                    if ( line["box_code"] != DBNull.Value && line["box_code"].ToString() != "" && !boxes.Contains(line["box_code"].ToString()) ) {
                        boxes.Add(line["box_code"].ToString(), null);
                    }
                }
                DataRow total = DataTableTotalLines.NewRow();
                total["currency_id"] = Convert.ToInt32(currency);
                total["currency_code"] = currencyCode;
                total["total_lines"] = lines;
                total["total_qty_delivered"] = qtyDelivered;
                total["total_cost"] = totalCost;
                // The custom format uses the current culture's group and decimal separators. With
                // comma and period, 57.5 shows as "$57.50" and 1234567.891 as "$1,234,567.89".
                total["total_cost_show"] = totalCost.ToString("$###,###,###,##0.00");
                total["boxes_number"] = boxes.Count;
                // New rows enter in RowState Added. EditIn and AddIn hand this table to
                // dgdAdmnProductTotal.UpdateData with an InsertCommand.
                DataTableTotalLines.Rows.Add(total);
            }

            dgdAdmnProductTotal.DataSource = DataTableTotalLines;
            dgdAdmnProductTotal.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdAdmnProductTotal.SetColumnNames();
            dgdAdmnProductTotal.SetColumnSizes();
            // Both totals grids are bound to the same table.
            dgdAdmnProductListTotalsTemp.DataSource = DataTableTotalLines;
            dgdAdmnProductListTotalsTemp.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdAdmnProductListTotalsTemp.SetColumnNames();
            dgdAdmnProductListTotalsTemp.SetColumnSizes();
        }

        /// <summary>
        /// The header's values for insertInOut and updateInOut.
        /// </summary>
        private void PrepareInOutParameters(Hashtable inoutInfo)
        {
            // When adding, AddIn supplies its generated @code@ itself. When editing, the code in
            // the box is sent.
            if ( !adding ) {
                inoutInfo.Add("@code@", mskTxtAdmnCode.Text, "True");
            }
            // Una entrada (type 0) al almacén destino.
            inoutInfo.Add("@type@", "0", "True");
            // Selected turns a combo with no value into "-1".
            inoutInfo.Add("@inout_type@", Selected(cmbAdmnType), "True");
            inoutInfo.Add("@status@", Selected(cmbAdmnStatus), "True");
            inoutInfo.Add("@wrhs_id@", Selected(cmbAdmnDestinatedWarehouseID), "True");
            // A visible, selected source warehouse wins. Otherwise a visible, non-empty partner is
            // used. Otherwise both are "null". Each "null" goes with "False" in the third
            // argument, and real values go with "True".
            if ( cmbAdmnSourceWarehouseID.Visible && Selected(cmbAdmnSourceWarehouseID) != "-1" ) {
                inoutInfo.Add("@wrhs_from_id@", Selected(cmbAdmnSourceWarehouseID), "True");
                inoutInfo.Add("@bpartner_id@", "null", "False");
            } else if ( mskTxtAdmnSourceID.Visible && mskTxtAdmnSourceID.Text != "" ) {
                inoutInfo.Add("@wrhs_from_id@", "null", "False");
                inoutInfo.Add("@bpartner_id@", mskTxtAdmnSourceID.Text, "True");
            } else {
                inoutInfo.Add("@wrhs_from_id@", "null", "False");
                inoutInfo.Add("@bpartner_id@", "null", "False");
            }
            // Empty related-document and invoice codes become "null" with "False", the same
            // pairing as above.
            inoutInfo.Add("@iodoc_code@", mskTxtAdmnIODocCode.Text != "" ? mskTxtAdmnIODocCode.Text : "null", mskTxtAdmnIODocCode.Text != "" ? "True" : "False");
            inoutInfo.Add("@invoice_code@", mskTxtAdmnInvoiceCode.Text != "" ? mskTxtAdmnInvoiceCode.Text : "null", mskTxtAdmnInvoiceCode.Text != "" ? "True" : "False");
            inoutInfo.Add("@internal_document@", mskTxtAdmnInternalDoc.Text, "True");
            inoutInfo.Add("@international_invoice@", mskTxtAdmnPedimento.Text, "True");
            inoutInfo.Add("@remark@", mskTxtAdmnRemark.Text, "True");
            inoutInfo.Add("@trnprt_id@", Selected(cmbAdmnTransportID), "True");
            inoutInfo.Add("@in_port_id@", Selected(cmbAdmnIncomingPortID), "True");
            inoutInfo.Add("@project_id@", Selected(cmbAdmnProjectID), "True");
            // An empty rate is sent as "1".
            inoutInfo.Add("@exchange_rate@", mskTxtAdmnExchangeRate.Text != "" ? mskTxtAdmnExchangeRate.Text : "1", "True");
            // In a .NET custom format "/" stands for the current culture's date separator, so
            // these dates use that separator rather than always a slash.
            inoutInfo.Add("@invoice_date@", dtpAdmnInvoiceDate.Value.ToString("yyyy/MM/dd"), "True");
            inoutInfo.Add("@prom_recep_date@", dtpAdmnPromissedReceptionDate.Value.ToString("yyyy/MM/dd"), "True");
            // local_id repeats inId.
            inoutInfo.Add("@local_id@", inId, "True");
            inoutInfo.Add("@terminal_id@", terminalID.ToString(), "True");
            inoutInfo.Add("@created_by@", AppSession.UserId.ToString(), "True");
            inoutInfo.Add("@updated_by@", AppSession.UserId.ToString(), "True");
            inoutInfo.Add("@deleted@", "0", "True");
        }

        /// <summary>
        /// The value chosen in the combo, "-1" when it shows none.
        /// </summary>
        private static string Selected(System.Windows.Forms.ComboBox combo)
        {
            // Returns "-1" for a null SelectedValue, the same value the combos use for no choice.
            return combo.SelectedValue == null ? "-1" : combo.SelectedValue.ToString();
        }

        /// <summary>
        /// Searches the entries that match the filter and shows them in the results.
        /// </summary>
        private void SearchInOrders()
        {
            // Each filter becomes a parameter only when it is set. "-1", null and empty values add
            // nothing, so with no filters every parameter is absent.
            Hashtable parameters = new Hashtable();
            if ( cmbSchType.SelectedValue != null && cmbSchType.SelectedValue.ToString() != "-1" )
                parameters.Add("@inout_type@", cmbSchType.SelectedValue.ToString(), "True");
            if ( cmbSchStatus.SelectedValue != null && cmbSchStatus.SelectedValue.ToString() != "-1" )
                parameters.Add("@status@", cmbSchStatus.SelectedValue.ToString(), "True");
            if ( cmbSchDestinatedWarehouseID.SelectedValue != null && cmbSchDestinatedWarehouseID.SelectedValue.ToString() != "-1" )
                parameters.Add("@wrhs_id@", cmbSchDestinatedWarehouseID.SelectedValue.ToString(), "True");
            if ( cmbSchSourceWarehouseID.Visible && cmbSchSourceWarehouseID.SelectedValue != null && cmbSchSourceWarehouseID.SelectedValue.ToString() != "-1" )
                parameters.Add("@wrhs_from_id@", cmbSchSourceWarehouseID.SelectedValue.ToString(), "True");
            if ( mskTxtSchSourceID.Visible && mskTxtSchSourceID.Text != "" )
                parameters.Add("@bpartner_id@", mskTxtSchSourceID.Text, "True");
            if ( cmbSchTransportID.SelectedValue != null && cmbSchTransportID.SelectedValue.ToString() != "-1" )
                parameters.Add("@trnprt_id@", cmbSchTransportID.SelectedValue.ToString(), "True");
            // Text filters are uppercased and wrapped in "%" for a pattern match; for example,
            // "io-12" becomes "%IO-12%".
            if ( mskTxtSchCode.Text != "" )
                parameters.Add("@code@", "%" + mskTxtSchCode.Text.ToUpper() + "%", "True");
            if ( mskTxtSchIODocCode.Text != "" )
                parameters.Add("@iodoc_code@", "%" + mskTxtSchIODocCode.Text.ToUpper() + "%", "True");
            if ( mskTxtSchInvoiceCode.Text != "" )
                parameters.Add("@invoice_code@", "%" + mskTxtSchInvoiceCode.Text.ToUpper() + "%", "True");
            if ( mskTxtSchProductID.Text != "" )
                parameters.Add("@product_id@", mskTxtSchProductID.Text, "True");
            if ( mskTxtSchSerialNumber.Text != "" )
                parameters.Add("@serial_number@", mskTxtSchSerialNumber.Text, "True");
            // Date bounds apply only when their picker is checked. Here "-" is a literal, unlike
            // the "/" in PrepareInOutParameters.
            if ( dtpSchPromRecepDateMin.Checked )
                parameters.Add("@prom_recep_date_min@", dtpSchPromRecepDateMin.Value.ToString("yyyy-MM-dd"), "True");
            if ( dtpSchPromRecepDateMax.Checked )
                parameters.Add("@prom_recep_date_max@", dtpSchPromRecepDateMax.Value.ToString("yyyy-MM-dd"), "True");

            invOp.DataHelper = this.DataHelper;
            // On success the results grid is bound and DbRecords gets the row count. On failure
            // the query text and exception are shown.
            if ( invOp.SearchInOrders(parameters) ) {
                DataTable = DataHelper.DataTable;
                dataGridResult.DataSource = DataTable;
                dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                dataGridResult.SetColumnNames();
                dataGridResult.SetColumnSizes();
                DbRecords = DataTable.Rows.Count;
            } else {
                MessageBox.Show(DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ResetSchFields()
        {
            cmbSchType.SelectedValue = "-1";
            cmbSchStatus.SelectedValue = "-1";
            cmbSchSourceWarehouseID.SelectedValue = "-1";
            // The destination filter defaults to the form's warehouse, as in ResetAdmnFields.
            cmbSchDestinatedWarehouseID.SelectedValue = wrhsID.ToString();
            cmbSchTransportID.SelectedValue = "-1";
            cmbSchIncomingPortID.SelectedValue = "-1";
            cmbSchProject.SelectedValue = "-1";
            cmbSchProductStatusID.SelectedValue = "-1";
            mskTxtSchCode.Text = "";
            mskTxtSchIODocCode.Text = "";
            mskTxtSchInvoiceCode.Text = "";
            mskTxtSchInternalDocument.Text = "";
            mskTxtSchPedimento.Text = "";
            mskTxtSchSourceID.Text = "";
            mskTxtSchProductID.Text = "";
            mskTxtSchProductCode.Text = "";
            mskTxtSchSerialNumber.Text = "";
            dtpSchPromRecepDateMin.Checked = false;
            dtpSchPromRecepDateMax.Checked = false;
            dtpSchExpirationDateMin.Checked = false;
            dtpSchExpirationDateMax.Checked = false;
        }

        private void DeleteIn()
        {
            if ( dataGridResult.CurrentRowIndex == -1 ) return;
            // Compares the status name shown in the grid with the name of status 2. A match blocks
            // deletion, because that entry is already received into stock.
            if ( dataGridResult.GetCurrentCellValue("inout_status").ToString() == DataHelper.QueryScalar("SELECT name FROM inout_status WHERE inout_status_id = 2").ToString() ) {
                MessageBox.Show("La Entrada ya fue recibida en el inventario y no puede ser eliminada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string message = "¿Esta seguro que desea eliminar el registro? una vez borrado el registro no podrá ser recuperado y la información relacionada con el mismo puede perderse.";
            // Nothing is erased unless the user presses OK.
            if ( MessageBox.Show(message, "Aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK ) {
                inOut.DataHelper = this.DataHelper;
                // On success the results are refreshed before the confirmation is shown.
                if ( inOut.Erase(Convert.ToInt32(dataGridResult.GetCurrentRowId("inout_id").ToString())) ) {
                    SearchInOrders();
                    MessageBox.Show("El registro ha sido dado de baja exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else {
                    MessageBox.Show(DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Shows the entry id read-only on the detail page.
        /// </summary>
        private void LoadInForDetail(int inoutId)
        {
            // detInId is set before loading and cleared if the load fails.
            inOut.DataHelper = this.DataHelper;
            detInId = inoutId.ToString();
            if ( !inOut.LoadInOut(inoutId) ) {
                detInId = "";
                MessageBox.Show("Hubo un error cargando el registro de la base de datos", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            watching = true;
            tabPageDetail.Controls.Add(panelDetailContent);
            // Fills the detail page with the panel after it is moved there.
            panelDetailContent.Dock = DockStyle.Fill;
            if ( !tabControlContent.Controls.Contains(tabPageDetail) ) {
                tabControlContent.Controls.Add(tabPageDetail);
            }
            tabControlContent.SelectedTab = tabPageDetail;
            tabControlDet.SelectedTab = tabPageDetHeader;

            cmbDetType.SelectedValue = inOut.InoutType.ToString();
            mskTxtDetCode.Text = inOut.Code;
            mskTxtDetIODocCode.Text = inOut.IoDocCode;
            mskTxtDetInvoiceCode.Text = inOut.InvoiceCode;
            mskTxtDetRemark.Text = inOut.Comments;
            mskTxtDetInternalDocument.Text = inOut.InternalDocument;
            mskTxtDetPedimento.Text = inOut.InternationalInvoice;
            // Unlike the edit page, the rate is shown even when it is 0.
            mskTxtDetExchangeRate.Text = inOut.ExchangeRate.ToString();
            cmbDetTransportID.SelectedValue = inOut.TransportID.ToString();
            cmbDetIncomingPortID.SelectedValue = inOut.IncomingPortID.ToString();
            cmbDetDestinatedWarehouseID.SelectedValue = inOut.WarehouseID.ToString();
            cmbDetStatus.SelectedValue = inOut.Status.ToString();
            cmbDetProjectID.SelectedValue = inOut.ProjectID.ToString();
            // Here a hidden warehouse combo always sends SourceID to the text box, without
            // checking the box's visibility as LoadAdmnFieldsFromInOut does.
            if ( cmbDetSourceWarehouseID.Visible ) {
                cmbDetSourceWarehouseID.SelectedValue = inOut.SourceID.ToString();
            } else {
                mskTxtDetSourceID.Text = inOut.SourceID.ToString();
            }
            dtpDetPromissedReceptionDate.Value = inOut.PromRecepDate;
            if ( inOut.InvoiceDate.Year > 1900 ) {
                dtpDetInvoiceDate.Value = inOut.InvoiceDate;
            }

            invOp.DataHelper = this.DataHelper;
            // The detail page has its own tables, so DataTableLines and DataTableTotalLines on the
            // edit page are left alone.
            invOp.SearchInLines(detInId, ClothingPOS);
            DataTableDetLines = DataHelper.DataTable;
            dgdDetProductDetail.DataSource = DataTableDetLines;
            dgdDetProductDetail.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdDetProductDetail.SetColumnNames();
            dgdDetProductDetail.SetColumnSizes();
            dgdDetProductListTemp.DataSource = DataTableDetLines;
            dgdDetProductListTemp.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdDetProductListTemp.SetColumnNames();
            dgdDetProductListTemp.SetColumnSizes();

            // The totals here are read for the real id, instead of being rebuilt from the lines as
            // CalculateTotalLines does.
            invOp.SearchTotalLines(detInId);
            DataTableDetTotalLines = DataHelper.DataTable;
            dgdDetProductTotal.DataSource = DataTableDetTotalLines;
            dgdDetProductTotal.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdDetProductTotal.SetColumnNames();
            dgdDetProductTotal.SetColumnSizes();
            dgdDetProductListTotalsTemp.DataSource = DataTableDetTotalLines;
            dgdDetProductListTotalsTemp.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdDetProductListTotalsTemp.SetColumnNames();
            dgdDetProductListTotalsTemp.SetColumnSizes();
        }
    }
}
