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
        private void EditIn()
        {
            Hashtable htParameters = new Hashtable();
            object tmpObj = null;
            string message = "";

            // Checa que al menos haya un detalle ingresado.
            if ( dgdAdmnProductDetail.CurrentRowIndex == -1 ) {
                message = @"No se puede guardar la Orden si no hay ningun producto en el detalle de la misma";
                MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControlAdmnIn.SelectedTab = tabPageAdmnProductDetail;
                return;
            }

            int attendedLines = 0;
            foreach ( DataRow drLine in DataTableLines.Rows ) {
                if ( drLine.RowState == DataRowState.Deleted ) continue;
                if ( drLine["activated"].ToString() == "1" ) { attendedLines++; break; }
            }

            // Se valida que la Orden no este cubierta al 100%.
            int lineDeliveryStatus = 0;
            DataHelper.Query("SELECT status FROM inouts WHERE inout_id = '" + inId + "'");
            if ( DataHelper.Next() ) {
                lineDeliveryStatus = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
            }
            

            // Se valida que no se pueda cacelar la Entrada si existen lineas atendidas
            if ( lineDeliveryStatus == 1 && Convert.ToInt32(cmbAdmnStatus.SelectedValue.ToString()) == 0 && attendedLines > 0 ) {
                string current = "", newSelected = "";
                DataHelper.Query("SELECT name FROM inout_status WHERE inout_status_id = '" + lineDeliveryStatus + "'");
                if ( DataHelper.Next() ) {
                    current = "'" + DataHelper.FieldValue("name").ToString() + "'";
                }
                DataHelper.Query("SELECT name FROM inout_status WHERE inout_status_id = '" + cmbAdmnStatus.SelectedValue.ToString() + "'");
                if ( DataHelper.Next() ) {
                    newSelected = "'" + DataHelper.FieldValue("name").ToString() + "'";
                }
                MessageBox.Show("No se puede cambiar el estatus de " + current + " a " + newSelected + "\n cuando al menos hay una línea " + lblAdmnLineAtended.Text, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            inOut.DataHelper = this.DataHelper;
            SqlHelper.DataHelper = this.DataHelper;


            // VALIDA QUE EL CÓDIGO Y EL TIPO NO SE REPITAN SALVO EN ESTE REGISTRO
            Hashtable ht = new Hashtable();
            ht.Add("code", mskTxtAdmnCode.Text, "True" );
            ht.Add("type", "0", "True");
            tmpObj = SqlHelper.TableOf( "inouts",
                                         "inout_id",
                                         "inout_id",
                                         inId,
                                         ht );

            if ( tmpObj == null ) {
                PrepareInOutParameters( htParameters );
                htParameters.Add( "@inout_id@", inId, "True" );

                //La siguiente instruccion es para eliminar los totales anteriores y reemplazarlos por los nuevos.
                DataHelper.Query("DELETE FROM inout_totals WHERE inout_id = '" + inId + "'");

                //Declarando variables para los totales.
                Single totalCost = 0, totalQty = 0, totalLines = 0, totalBoxes = 0, excRate = 0;
                string baseCurrency = DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE is_base_currency = '1'").ToString();


                Hashtable htGroupBoxes = new Hashtable();

                if ( inOut.EditInOut( htParameters ) ) {
                    dgdAdmnProductDetail.DataHelper = this.DataHelper;

                    //Calcular Acumulados como Costo Total de la Orden, Cantidad Total y Líneas.
                    dgdAdmnProductDetail.UpdateData();

                    // Se debe regresar el producto asociado a la orden de entrada
                    inOutLine.DataHelper = this.DataHelper;
                    inOutLine.BackupToStock(Convert.ToInt32(inId), this.checkFirstPosBackorders);

                    // Se debe remover la alerta de reabastecimiento
                    invOp.DeleteReplenishAlert(cmbAdmnDestinatedWarehouseID.SelectedValue.ToString(), GetProductIds());


                    //Id artificial para control de grops y demás por divisa.
                    ArrayList CurrencyOfDetail = new ArrayList();

                    //Verifica si hubo lineas con diferente divisa a la divisa base.
                    for ( int j = 0; j < DataTableLines.Rows.Count; j++ ) {
                        if ( DataTableLines.Rows[j].RowState == DataRowState.Deleted ) continue;
                        if ( !CurrencyOfDetail.Contains( DataTableLines.Rows[j]["currency_id"].ToString() ) ) {
                            CurrencyOfDetail.Add( DataTableLines.Rows[j]["currency_id"].ToString() );
                        }
                    }
                    CurrencyOfDetail.Sort();


                    for ( int i = 0; i < CurrencyOfDetail.Count; i++ ) {
                        for ( int j = 0; j < DataTableTotalLines.Rows.Count; j++ ) {
                            if ( DataTableTotalLines.Rows[j].RowState == DataRowState.Deleted ) continue;
                            if ( DataTableLines.Rows[j]["currency_id"].ToString() == CurrencyOfDetail[i].ToString() ) {
                                //Los totales de lineas, son controles para el usuario.
                                totalQty += Convert.ToSingle( DataTableTotalLines.Rows[j]["total_qty_delivered"].ToString() );
                                totalLines += Convert.ToSingle( DataTableTotalLines.Rows[j]["total_lines"].ToString() );

                                //Si el Detalle es de distinta divisa a la base, se debe calcular el total cost en divisa base.
                                if ( Convert.ToInt32( baseCurrency ) != Convert.ToInt32( DataTableTotalLines.Rows[j]["currency_id"].ToString() ) ) {
                                    excRate = Convert.ToSingle( DataHelper.QueryScalar( "SELECT exchange_rate FROM exchange_rates WHERE currency_id = '" + baseCurrency + "' AND source_currency_id = '" + Convert.ToInt32( DataTableTotalLines.Rows[j]["currency_id"].ToString() ) + "' ORDER BY updated DESC LIMIT 1" ) );
                                    totalCost += Convert.ToSingle( DataTableTotalLines.Rows[j]["total_cost"].ToString() ) * excRate;
                                } else
                                    totalCost += Convert.ToSingle( DataTableTotalLines.Rows[j]["total_cost"].ToString() );

                                //La siguiente condicion es para el numero de cajas.
                                if ( DataTableTotalLines.Rows[j].RowState != DataRowState.Deleted )
                                    if ( (!(DataTableTotalLines.Rows[j]["boxes_number"] is DBNull)) &&
                                         DataTableTotalLines.Rows[j]["boxes_number"].ToString() != "" &&
                                         !htGroupBoxes.Contains( DataTableTotalLines.Rows[j]["boxes_number"].ToString() ) ) {
                                        htGroupBoxes.Add( DataTableTotalLines.Rows[j]["boxes_number"].ToString(), DataTableTotalLines.Rows[i]["boxes_number"].ToString() );
                                    }
                            }
                        }
                        totalBoxes = htGroupBoxes.Count;

                        //Convirtiendo totales base a divisa del movimiento.
                        double amountCost = totalCost;
                        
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

                        dgdAdmnProductTotal.DataHelper = this.DataHelper;
                        dgdAdmnProductTotal.UpdateData();
                    }



                    DataHelper.Update( "UPDATE inouts SET total_cost = '" + totalCost + "', total_qty = '" + totalQty + "', total_lines = '" + totalLines + "' WHERE inout_id = '" + inId + "'" );

                    if ( cmbAdmnType.SelectedValue.ToString() == "3" || cmbAdmnType.SelectedValue.ToString() == "4" || cmbAdmnType.SelectedValue.ToString() == "0" ) {
                        POrderOperation pOrder = new POrderOperation();
                        pOrder.DataHelper = this.DataHelper;
                        
                        try {
                            if ( pOrder.AdviseInOrder( inId, mskTxtAdmnIODocCode.Text, Convert.ToInt32( AppSession.EnvVariables["terminalID"] ), this.DataTableReceivedQty ) ) {
                                if ( cmbAdmnType.SelectedValue.ToString() == "0" ) {
                                    if ( pOrder.InsertInOrderPO( Convert.ToInt32( inId ) ) ) {
                                        MessageBox.Show( "Se ha creado una Orden de Compra para atender la compra realizada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information );
                                    }
                                }
                            }
                        } catch( Exception error ) { error.ToString(); }
                    }


                    // Se debe actualizar el status de la orden de compra
                    if ( mskTxtAdmnIODocCode.Text != "" && mskTxtAdmnIODocCode.Text.Length > 3 ) {
                        if ( mskTxtAdmnIODocCode.Text.Substring( 0, 3 ) == "PO-" ) {
                            UpdatePOStatus();
                            pchOrderLoaded = false;
                        }
                    }                        

                    MessageBox.Show( "El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    SearchLines();
                    linesChange = false;

                    if ( Convert.ToInt32( cmbAdmnStatus.SelectedValue.ToString() ) == 2 ) {
                        PrepareToAdd();
                    }
                }
                else {
                    message = "Hubo problemas guardando el registro y es posible que no se haya guardado correctamente.\n" + DataHelper.exception.ToString();
                    MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } else {
                message = "Lo sentimos, el registro no pudo ser guardado porque ya hay otra Orden de Entrada con el Folio " + mskTxtAdmnCode.Text;
                MessageBox.Show( message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
        }

        private void ResetAdmnFields()
        {
            linesChange = false;
            // Setea Varibles de control de la forma
            cmbAdmnType.SelectedValue = "-1";
            cmbAdmnSourceWarehouseID.SelectedValue = "-1";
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

            this.dgdDetProductListTotalsTemp.DataSource = null;

            dtpAdmnInvoiceDate_ValueChanged( null, null );    

        }

        private bool ValidateAdmnFields()
        {
            tabControlAdmnIn.SelectedTab = tabPageAdmnHeader;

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

            int lineStatus = Convert.ToInt32( cmbAdmnStatus.SelectedValue.ToString() );

            int attendedCount = 0;
            foreach ( DataRow drLine in DataTableLines.Rows ) {
                if ( drLine.RowState == DataRowState.Deleted ) continue;
                if ( drLine["attended"].ToString() == "Si" ) { attendedCount++; }
            }

            string statusName;
            if ( lineStatus == 2 ) {
                if ( DataTableLines.Rows.Count != attendedCount ) {
                    statusName ="";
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
                if ( mskTxtAdmnIODocCode.Text.Substring( 0, 3 ) == "PO-" ) {
                    // Valida que exista la orden de compra
                    if ( !invOp.ValidatePurchaseOrder( mskTxtAdmnIODocCode.Text ) ) {
                        MessageBox.Show( "La orden de compra que proporcionó como \ndocumento relacionado no existe ", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        mskTxtAdmnIODocCode.Focus();
                        mskTxtAdmnIODocCode.Select( 0, mskTxtAdmnIODocCode.Text.Length );
                        return false;
                    }
                } else if ( mskTxtAdmnIODocCode.Text.Substring( 0, 3 ) == "TR-" ) {
                    if ( !invOp.ValidateTransaction( mskTxtAdmnIODocCode.Text ) ) {
                        MessageBox.Show( "La Orden de Compra que proporcionó como documento relacionado no existe ", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        mskTxtAdmnIODocCode.Focus();
                        mskTxtAdmnIODocCode.Select( 0, mskTxtAdmnIODocCode.Text.Length );
                        return false;
                    }
                } else if ( mskTxtAdmnIODocCode.Text.Substring( 0, 3 ) == "OO-" ) {
                    if ( !invOp.ValidateOut( mskTxtAdmnIODocCode.Text ) ) {
                        MessageBox.Show( "La Salida que proporcionó como documento relacionado no existe ", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        mskTxtAdmnIODocCode.Focus();
                        mskTxtAdmnIODocCode.Select( 0, mskTxtAdmnIODocCode.Text.Length );
                        return false;
                    }
                } else if ( mskTxtAdmnIODocCode.Text.Substring( 0, 3 ) == "EX-" ) {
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

            if ( mskTxtAdmnExchangeRate.Text == "" ) {
                MessageBox.Show( "Favor de proporcionar el tipo de cambio", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                mskTxtAdmnExchangeRate.Focus();
                return false;
            }

            return true;
        }
    }
}
